namespace ALLARA.Kontroler.KalkPowierzchni
{
    using System;
    using System.Windows.Forms;
    using ALLARA.Model.KalkPowierzchni;
    using ALLARA.Widok.KalkPowierzchni;

    /// <summary>
    /// Klasa reprezentuje kontroler dla figury wykorzystywanej w kalkulatorze powierzchni.
    /// </summary>
    /// <remarks>Klasa ta jest przygotowana do uruchomienia w trybie dodawania figur (B_Dodaj dodaje kopię poprawnie wprowadzonej figury
    /// do kalkulatora w czasie pracy okna) jak i w trybie edycyjnym (B_OK zamyka okno po sprawdzeniu poprawności danych).</remarks>
    internal class K_FiguraGeometryczna : KlasaKontrolna
    {
        /// <summary>
        /// Przechowuje dane figury.
        /// </summary>
        private FiguraGeometryczna figura;

        /// <summary>
        /// Przechowuje formularz warstwy prezentacji.
        /// </summary>
        protected FormularzKalkulatorP_Figura formularz;

        /// <summary>
        /// Wskazuje na obiekt kalkulatora.
        /// </summary>
        private KP kp;

        /// <summary>
        /// Wskazuje, czy okno działa w trybie edycyjnym.
        /// </summary>
        private bool edycja;

        /// <summary>
        /// Inicjalizuje kontroler.
        /// </summary>
        /// <param name="kalkulator">Kalkulator, do którego figura nale¿y.</param>
        /// <param name="trybEdycyjny">True oznacza, ¿e okno ma dzia³aæ w trybie Ok powoduj¹cemu przeniesienie danych do podlinkowanego obiektu danych
        /// (z mo¿liwoœci¹ dodania figury w trybie podgl¹du). False oznacza, ¿e okno czasowo dodaje i usuwa figury, aby pokazaæ
        /// u¿ytkownikowi wyniki obliczeñ.</param>
        public K_FiguraGeometryczna(KP kalkulator, bool trybEdycyjny)
        {
            // In edit mode B_OK validates the figure before closing; otherwise B_OK closes without
            // checking, since copies were already handed to the calculator by B_Dodaj.
            this.kp = kalkulator;
            this.edycja = trybEdycyjny;
        }

        /// <summary>
        /// Metoda zasubskrybuje na kontrolki potrzebne nam wewn¹trz kontrolera - jest to jedyna przyzwoita metoda, jeœli chcemy by GC zagarnia³o klasê
        /// potomn¹ (z klasy abstrakcynej).
        /// </summary>
        /// <param name="form">Kontrolki formularza.</param>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // Every text box is subscribed whatever figure is linked. Each handler below filters
            // by the figure's type, so panels that do not match the figure are ignored.
            this.formularz = (FormularzKalkulatorP_Figura)form;
            this.formularz.TB_Opis.TextChanged += new EventHandler(this.TB_Opis_TextChanged);
            this.formularz.NUD_Ilosc.ValueChanged += new EventHandler(this.NUD_Ilosc_ValueChanged);
            this.formularz.CHB_Odejmij.CheckedChanged += new EventHandler(this.CHB_Odejmij_CheckedChanged);
            this.formularz.TB_PromienCzescKola.TextChanged += new EventHandler(this.TB_PromienCzescKola_TextChanged);
            this.formularz.NUD_KatSrodkowyCzescKola.ValueChanged += new EventHandler(this.NUD_KatSrodkowyCzescKola_ValueChanged);
            this.formularz.TB_PromienKolo.TextChanged += new EventHandler(this.TB_PromienKolo_TextChanged);
            this.formularz.TB_BokWielokatForemny.TextChanged += new EventHandler(this.TB_BokWielokatForemny_TextChanged);
            this.formularz.TB_BokA_Prostokat.TextChanged += new EventHandler(this.TB_BokA_Prostokat_TextChanged);
            this.formularz.TB_BokB_Prostokat.TextChanged += new EventHandler(this.TB_BokB_Prostokat_TextChanged);
            this.formularz.TB_BokA_Trojkat.TextChanged += new EventHandler(this.TB_BokA_Trojkat_TextChanged);
            this.formularz.TB_BokB_Trojkat.TextChanged += new EventHandler(this.TB_BokB_Trojkat_TextChanged);
            this.formularz.TB_BokC_Trojkat.TextChanged += new EventHandler(this.TB_BokC_Trojkat_TextChanged);
            this.formularz.TB_PodstawaRownoleglobok.TextChanged += new EventHandler(this.TB_PodstawaRownoleglobok_TextChanged);
            this.formularz.TB_WysokoscRownoleglobok.TextChanged += new EventHandler(this.TB_WysokoscRownoleglobok_TextChanged);
            this.formularz.TB_PodstawaA_Trapez.TextChanged += new EventHandler(this.TB_PodstawaA_Trapez_TextChanged);
            this.formularz.TB_PodstawaB_Trapez.TextChanged += new EventHandler(this.TB_PodstawaB_Trapez_TextChanged);
            this.formularz.TB_WysokoscTrapez.TextChanged += new EventHandler(this.TB_WysokoscTrapez_TextChanged);
            this.formularz.B_Dodaj.Click += new EventHandler(this.B_Dodaj_Click);
            this.formularz.B_OK.Click += new EventHandler(this.B_OK_Click);
            this.formularz.FormClosing += new FormClosingEventHandler(this.formularz_FormClosing);
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia opisu.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_Opis_TextChanged(object sender, EventArgs e)
        {
            // Every handler dereferences figura, so PodlinkujObiektDanych must have run before the
            // first control event fires, or a NullReferenceException follows.
            this.figura.Opis = this.formularz.TB_Opis.Text;
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia krotnoœci figury.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void NUD_Ilosc_ValueChanged(object sender, EventArgs e)
        {
            // Decimal to uint conversion drops the fraction (2.7 becomes 2) and throws
            // OverflowException for a negative value, so NUD_Ilosc must not allow values below
            // zero.
            this.figura.Krotnosc = (uint)this.formularz.NUD_Ilosc.Value;
        }

        /// <summary>
        /// Podpina zdarzenie od odejmowania figury.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void CHB_Odejmij_CheckedChanged(object sender, EventArgs e)
        {
            this.figura.Odejmij = this.formularz.CHB_Odejmij.Checked;
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia promienia czêœci ko³a.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_PromienCzescKola_TextChanged(object sender, EventArgs e)
        {
            // Raw text is stored without parsing. Whether it is a valid number is decided later by
            // Sprawdz, when the figure is added or confirmed.
            if (this.figura is CzescKola)
            {
                (this.figura as CzescKola).PromienR = this.formularz.TB_PromienCzescKola.Text; 
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia k¹ta œrodkowego (stopnie na powierzchnie wypuk³¹).
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void NUD_KatSrodkowyCzescKola_ValueChanged(object sender, EventArgs e)
        {
            // Same conversion rule as for the multiplicity: a fraction is truncated and a negative
            // value throws, so the control's minimum must stay at zero or above.
            if (this.figura is CzescKola)
            {
                (this.figura as CzescKola).KatSrodkowy = (uint)this.formularz.NUD_KatSrodkowyCzescKola.Value;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia promienia ko³a.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_PromienKolo_TextChanged(object sender, EventArgs e)
        {
            // The Kolo check matters because a single form serves every figure type. A circle
            // panel edit on a different figure must not write anywhere.
            if (this.figura is Kolo)
            {
                (this.figura as Kolo).PromienR = this.formularz.TB_PromienKolo.Text;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia d³ugoœci boku wielok¹ta foremnego.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_BokWielokatForemny_TextChanged(object sender, EventArgs e)
        {
            if (this.figura is WielokatForemny)
            {
                (this.figura as WielokatForemny).BokA = this.formularz.TB_BokWielokatForemny.Text;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia boku A prostok¹ta.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_BokA_Prostokat_TextChanged(object sender, EventArgs e)
        {
            if (this.figura is Prostokat)
            {
                (this.figura as Prostokat).BokA = this.formularz.TB_BokA_Prostokat.Text;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia boku B prostok¹ta.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_BokB_Prostokat_TextChanged(object sender, EventArgs e)
        {
            if (this.figura is Prostokat)
            {
                (this.figura as Prostokat).BokB = this.formularz.TB_BokB_Prostokat.Text;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia boku A trójk¹ta.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_BokA_Trojkat_TextChanged(object sender, EventArgs e)
        {
            if (this.figura is Trojkat)
            {
                (this.figura as Trojkat).BokA = this.formularz.TB_BokA_Trojkat.Text;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia boku B trójk¹ta.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_BokB_Trojkat_TextChanged(object sender, EventArgs e)
        {
            if (this.figura is Trojkat)
            {
                (this.figura as Trojkat).BokB = this.formularz.TB_BokB_Trojkat.Text;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia boku C trójk¹ta.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_BokC_Trojkat_TextChanged(object sender, EventArgs e)
        {
            if (this.figura is Trojkat)
            {
                (this.figura as Trojkat).BokC = this.formularz.TB_BokC_Trojkat.Text;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia podstawy równoległoboku.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_PodstawaRownoleglobok_TextChanged(object sender, EventArgs e)
        {
            if (this.figura is Rownoleglobok)
            {
                (this.figura as Rownoleglobok).Podstawa = this.formularz.TB_PodstawaRownoleglobok.Text;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia wysokoœci równoleg³oboku.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_WysokoscRownoleglobok_TextChanged(object sender, EventArgs e)
        {
            if (this.figura is Rownoleglobok)
            {
                (this.figura as Rownoleglobok).Wysokosc = this.formularz.TB_WysokoscRownoleglobok.Text;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia pierwszej podstawy trapezu.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_PodstawaA_Trapez_TextChanged(object sender, EventArgs e)
        {
            if (this.figura is Trapez)
            {
                (this.figura as Trapez).PodstawaA = this.formularz.TB_PodstawaA_Trapez.Text;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia drugiej podstawy trapezu.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_PodstawaB_Trapez_TextChanged(object sender, EventArgs e)
        {
            if (this.figura is Trapez)
            {
                (this.figura as Trapez).PodstawaB = this.formularz.TB_PodstawaB_Trapez.Text;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wprowadzenia wysokoœci trapezu.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void TB_WysokoscTrapez_TextChanged(object sender, EventArgs e)
        {
            if (this.figura is Trapez)
            {
                (this.figura as Trapez).WysokoscH = this.formularz.TB_WysokoscTrapez.Text;
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wciœniêcia B_Dodaj.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void B_Dodaj_Click(object sender, EventArgs e)
        {
            // Sprawdz returns an empty string when the data is valid; any other text lists the
            // errors and blocks adding.
            string bledy = this.figura.Sprawdz();
            if (bledy != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", bledy), IstotnosciLogow.Blad);
                return;
            }

            // Each click adds an independent clone. Later edits in the dialog change only
            // this.figura and never the copies already in the calculator, so pressing B_Dodaj
            // several times gives separate entries.
            FiguraGeometryczna fg = (FiguraGeometryczna)this.figura.Clone();

            // The flag is raised before DodajFigure so that it is already set while the calculator
            // handles the new figure.
            this.kp.dodanieFigury = true;
            this.kp.DodajFigure(fg);
        }

        /// <summary>
        /// Podpina zdarzenie od wciœniêcia B_OK.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void B_OK_Click(object sender, EventArgs e)
        {
            if (this.edycja == true)
            {
                string bledy = this.figura.Sprawdz();
                if (bledy != string.Empty)
                {
                    Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", bledy), IstotnosciLogow.Blad);
                    return;
                }

                // DialogResult must be OK before Close. Otherwise formularz_FormClosing cancels
                // the close.
                this.formularz.DialogResult = DialogResult.OK;
                this.formularz.Close();
            }
            else
            {
                // No validation here, so an invalid figure can still close the window. Only
                // figures that passed Sprawdz in B_Dodaj reached the calculator.
                this.formularz.DialogResult = DialogResult.OK;
                this.formularz.Close();
            }
        }

        /// <summary>
        /// Podpina zdarzenie zamkniêcia okna.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close not started by B_OK is refused, including the title bar X, so B_OK is
            // the only way out of this window.
            if (this.formularz.DialogResult != DialogResult.OK)
            {
                Loger.LogujEkran("Skorzystaj z przycisku OK.", IstotnosciLogow.WaznaInformacja);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Odsubskrybuje z kontrolek formularza.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // The list must mirror ZasubskrybujSieNaKontrolki exactly. Removal by a fresh delegate
            // works because delegates compare by target and method, and any handler left attached
            // keeps this controller reachable from the form.
            this.formularz.TB_Opis.TextChanged -= new EventHandler(this.TB_Opis_TextChanged);
            this.formularz.NUD_Ilosc.ValueChanged -= new EventHandler(this.NUD_Ilosc_ValueChanged);
            this.formularz.CHB_Odejmij.CheckedChanged -= new EventHandler(this.CHB_Odejmij_CheckedChanged);
            this.formularz.TB_PromienCzescKola.TextChanged -= new EventHandler(this.TB_PromienCzescKola_TextChanged);
            this.formularz.NUD_KatSrodkowyCzescKola.ValueChanged -= new EventHandler(this.NUD_KatSrodkowyCzescKola_ValueChanged);
            this.formularz.TB_PromienKolo.TextChanged -= new EventHandler(this.TB_PromienKolo_TextChanged);
            this.formularz.TB_BokWielokatForemny.TextChanged -= new EventHandler(this.TB_BokWielokatForemny_TextChanged);
            this.formularz.TB_BokA_Prostokat.TextChanged -= new EventHandler(this.TB_BokA_Prostokat_TextChanged);
            this.formularz.TB_BokB_Prostokat.TextChanged -= new EventHandler(this.TB_BokB_Prostokat_TextChanged);
            this.formularz.TB_BokA_Trojkat.TextChanged -= new EventHandler(this.TB_BokA_Trojkat_TextChanged);
            this.formularz.TB_BokB_Trojkat.TextChanged -= new EventHandler(this.TB_BokB_Trojkat_TextChanged);
            this.formularz.TB_BokC_Trojkat.TextChanged -= new EventHandler(this.TB_BokC_Trojkat_TextChanged);
            this.formularz.TB_PodstawaRownoleglobok.TextChanged -= new EventHandler(this.TB_PodstawaRownoleglobok_TextChanged);
            this.formularz.TB_WysokoscRownoleglobok.TextChanged -= new EventHandler(this.TB_WysokoscRownoleglobok_TextChanged);
            this.formularz.TB_PodstawaA_Trapez.TextChanged -= new EventHandler(this.TB_PodstawaA_Trapez_TextChanged);
            this.formularz.TB_PodstawaB_Trapez.TextChanged -= new EventHandler(this.TB_PodstawaB_Trapez_TextChanged);
            this.formularz.TB_WysokoscTrapez.TextChanged -= new EventHandler(this.TB_WysokoscTrapez_TextChanged);
            this.formularz.B_Dodaj.Click -= new EventHandler(this.B_Dodaj_Click);
            this.formularz.B_OK.Click -= new EventHandler(this.B_OK_Click);
            this.formularz.FormClosing -= new FormClosingEventHandler(this.formularz_FormClosing);
        }

        /// <summary>
        /// Podlinkowywuje obiekt danych dla tego widoku.
        /// </summary>
        /// <param name="obiektDanych">Obiekt danych, z którego chcemy korzystaæ w tym widoku.</param>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // The cast throws InvalidCastException for a model that is not a FiguraGeometryczna.
            // The figure is edited in place, so the caller sees every change even if the window is
            // closed.
            this.figura = (FiguraGeometryczna)obiektDanych;
        }
    }
}
