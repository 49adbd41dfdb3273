using System;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Kontroler klasy zrodla zyskow od oswietlenia dla pomieszczenia
    /// </summary>
    class K_ZZoswietlenie : KlasaKontrolna
    {
        #region Zmienne prywatne
        ///<summary>
        ///Model mojego widoku
        ///</summary>
        private Model.ZZoswietlenie zrodlo;
        /// <summary>
        /// Zmienne odwołujące się do mojego widoku
        /// </summary>
        protected Widok.FormularzZZoswietlenie formularz;
        /// <summary>
        /// Sprawdzanie podłaczenia do pomieszczenia
        /// </summary>
        private Model.Pomieszczenie pomieszczenie;
        /// <summary>
        /// Ustawianie zródła zysków odnoszącego się do całej strefy
        /// </summary>
        private Model.ZyskiWprzyleglejStrefie zyski;
        /// <summary>
        /// Chooses whether OK validates the data before closing.
        /// </summary>
        private bool edycja;
        #endregion
        #region Procedury
        #region Inicjalizacja
        /// <summary>
        /// konstruktor kontrolera
        /// </summary>
        /// <param name="pomieszczenie">sprawdzanie poprawności podlączenia do pomieszczenia </param>
        /// <param name="edycja">incjalizacja formularza w trybie dodawania i edycji zysków</param>
        public K_ZZoswietlenie(Model.Pomieszczenie pomieszczenie, bool edycja)
        {
            // Only the room is set; zyski stays null, so added entries go to this room.
            this.pomieszczenie = pomieszczenie;
            this.edycja = edycja;
        }

        /// <summary>
        /// konstruktor kontrolera
        /// </summary>
        /// <param name="zyski">sprawdzanie poprawności podlączenia do wszytskich pomieszczeń strefy</param>
        /// <param name="edycja">incjalizacja formularza w trybie edycji zysków</param>
        public K_ZZoswietlenie(Model.ZyskiWprzyleglejStrefie zyski, bool edycja)
        {
            // Only the zone gains are set; pomieszczenie stays null, so added entries go to the
            // zone.
            this.zyski = zyski;
            this.edycja = edycja;
        }

        /// <summary>
        /// Zasubskrybowanie Kontrolera do eventow Widoku.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(Widok.KlasaWidoku form)
        {
            #region ZaSubscrybowanie eventow do mojego widoku
            // Throws InvalidCastException if the view is not a FormularzZZoswietlenie.
            formularz = (Widok.FormularzZZoswietlenie)form;

            //Nazwa
            formularz.TB_Nazwa.TextChanged += new EventHandler(TB_Nazwa_TextChanged);

            //ilosc
            formularz.TB_Ilosc.TextChanged += new EventHandler(TB_Ilosc_TextChanged);

            //dzienny czas oświetlenia
            formularz.NUD_CzasWdzien.ValueChanged += new EventHandler(NUD_CzasWdzien_ValueChanged);

            //nocny czas oświetleni
            formularz.NUD_CzasWnocy.ValueChanged += new EventHandler(NUD_CzasWnocy_ValueChanged);

            //dni w tygodniu
            formularz.NUD_DniWtygodniu.ValueChanged += new EventHandler(NUD_DniWtygodniu_ValueChanged);

            //moc 
            formularz.TB_Moc.TextChanged += new EventHandler(TB_Moc_TextChanged);

            //wsp jednocz.
            formularz.TB_WspJednoczesnosci.TextChanged +=new EventHandler(TB_WspJednoczesnosci_TextChanged);
            formularz.B_WspJednoczesnosci.Click += new EventHandler(B_WspJednoczesnosci_Click);
            
            //wsp alfa
            formularz.NUD_WspAlfa.ValueChanged += new EventHandler(NUD_WspAlfa_ValueChanged);
            formularz.B_WspAlfa.Click += new EventHandler(B_WspAlfa_Click);

            //wsp beta
            formularz.NUD_WspBeta.ValueChanged += new EventHandler(NUD_WspBeta_ValueChanged);
            formularz.B_WspBeta.Click += new EventHandler(B_WspBeta_Click);

            //wsp akumulacji
            formularz.TB_WspAkumulacji.TextChanged += new EventHandler(TB_WspAkumulacji_TextChanged);

            //przyciski
            formularz.B_Dodaj.Click += new EventHandler(B_Dodaj_Click);
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            #endregion

            #region Eventy wstawione bezposrednio
            //zamykanie
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
            #endregion
        }
        #endregion
        #region Funkcje przetwarzajace eventy
        /// <summary>
        /// Nazwa
        /// </summary>
        private void TB_Nazwa_TextChanged(object sender, EventArgs e)
        {
            // Every handler writes straight into zrodlo. PodlinkujObiektDanych must run before the
            // first event, or a NullReferenceException follows.
            zrodlo.Nazwa = (sender as TextBox).Text;
        }

        //Ilosc
        private void TB_Ilosc_TextChanged(object sender, EventArgs e)
        {
            // Ilosc, Moc, WspJednoczesnosci and WspAkumulacji are kept as raw text. Their format
            // is checked only when Sprawdz is called.
            zrodlo.Ilosc = (sender as TextBox).Text;
        }

        /// <summary>
        /// Czas dzien
        /// </summary>
        private void NUD_CzasWdzien_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value from NumericUpDown is cast to uint. Any fraction is dropped, so
            // 7.5 becomes 7, and a negative value throws OverflowException.
            zrodlo.CzasWdzien = (uint)(sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Czas noc
        /// </summary>
        private void NUD_CzasWnocy_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.CzasWnocy = (uint)(sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Dni w tygodniu
        /// </summary>
        private void NUD_DniWtygodniu_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.DniWtygodniu = (uint)(sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Moc
        /// </summary>
        private void TB_Moc_TextChanged(object sender, EventArgs e)
        {
            zrodlo.Moc = (sender as TextBox).Text;
        }


        /// <summary>
        /// UsWspolczynnika jednoczesnosci
        /// </summary>
        private void TB_WspJednoczesnosci_TextChanged(object sender, EventArgs e)
        {
            zrodlo.WspJednoczesnosci = (sender as TextBox).Text;
        }


        /// <summary>
        /// Wsparcie dla wartosci wspolczynnika jednoczesnosci
        /// </summary>
        private void B_WspJednoczesnosci_Click(object sender, EventArgs e)
        {
            // A new picker window is created on every click. The model changes only when the
            // picker returns OK.
            Widok.PomocWspJednoczesnosciOswietlenie okno = new Widok.PomocWspJednoczesnosciOswietlenie();
            if (okno.ShowDialog() == DialogResult.OK)
                zrodlo.WspJednoczesnosci = okno.wybranaWartosc.ToString("0.000");
        }

        /// <summary>
        /// Wsparcie wartosci alfa
        /// </summary>
        private void NUD_WspAlfa_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.WspAlfa = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Pomoc dla wspolczynnika alfa
        /// </summary>
        private void B_WspAlfa_Click(object sender, EventArgs e)
        {
             Widok.PomocWspAlfa okno = new Widok.PomocWspAlfa();
             if (okno.ShowDialog() == DialogResult.OK)
                 zrodlo.WspAlfa = okno.wybranaWartosc;
        }

        /// <summary>
        /// wsparcie wartosci wspolczynnika beta
        /// </summary>
        private void NUD_WspBeta_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.WspBeta = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// pomoc dla wspolczynnika beta
        /// </summary>
        private void B_WspBeta_Click(object sender, EventArgs e)
        {
            Widok.PomocWspBeta okno = new Widok.PomocWspBeta();
            if (okno.ShowDialog() == DialogResult.OK)
                zrodlo.WspBeta = okno.wybranaWartosc;
        }

        /// <summary>
        /// wsparcie wartosci wspolczynnika akumulacji
        /// </summary>
        private void TB_WspAkumulacji_TextChanged(object sender, EventArgs e)
        {
            zrodlo.WspAkumulacji = (sender as TextBox).Text;
        }

        /// <summary>
        /// Dodawanie zrodla zyskow
        /// </summary>
        private void B_Dodaj_Click(object sender, EventArgs e)
        {
            //Sprawdzanie poprawnosci wprowadzonych danych
            String komunikat = zrodlo.Sprawdz();
            // Sprawdz returns an empty string when the data is valid. Any other text is shown to
            // the user, and nothing is added.
            if (komunikat != String.Empty)
            {
                Loger.LogujEkran("Niepoprawne dane: " + komunikat, IstotnosciLogow.Blad);
                return;
            }
            else
            {
                //dodawanie nowego skladnika
                Model.ZZoswietlenie nowe_zrodlo = (Model.ZZoswietlenie)zrodlo.Clone();
                // The room has precedence over the zone. Each constructor sets only one of them,
                // so at most one is non-null. If both are null, nothing is added and no message is
                // shown.
                if (pomieszczenie != null)
                    pomieszczenie.DodajZrodloZyskow(nowe_zrodlo);
                else
                    if (zyski != null)
                        zyski.DodajZrodloZyskow(nowe_zrodlo);
            }
        }

        /// <summary>
        /// Okienko powiodlo sie - zamknij je
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            // Only in edit mode must the data pass Sprawdz before the window may close.
            if (edycja == true)
            {
                String komunikat = zrodlo.Sprawdz();
                if (komunikat != String.Empty)
                {
                    Loger.LogujEkran("Niepoprawne dane: " + komunikat, IstotnosciLogow.Blad);
                    return;
                }
                else
                {
                    // DialogResult must be set before Close. Otherwise formularz_FormClosing
                    // cancels the close and the window stays open.
                    formularz.DialogResult = DialogResult.OK;
                    formularz.Close();
                }
            }
            else
            {
                // When edycja is false, OK closes without calling Sprawdz, so whatever is still on
                // the form is not checked. Entries are added to the room or zone only through
                // B_Dodaj_Click.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }
        #endregion

        #region EventyWstawioneBezpośrednio
        
        /// <summary>
        /// Wymuszanie zamykania okna przez uzytkownika.
        /// </summary>
        void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Jesli zamykamy okno nie uzywajac przycisku OK, nie puszczamy zeby sie zamknelo
            if (formularz.DialogResult != DialogResult.OK)
            {
                Loger.LogujEkran("Skorzystaj z przycisku OK.", IstotnosciLogow.WaznaInformacja);
                // Cancelling here keeps the window open for any close that did not set
                // DialogResult to OK first, including the title-bar button and Alt+F4. B_OK_Click
                // relies on this by setting DialogResult before calling Close.
                e.Cancel = true;
            }
        }
        #endregion
        /// <summary>
        /// Odsubskrybowanie kontrolera od eventow Widoku.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // Unsubscribing may be called before any view was attached, in which case there is
            // nothing to remove.
            if (formularz != null)
            {
                #region OdSubscrybowanie eventow od mojego widoku
                // A new delegate removes the earlier one because delegates compare equal by target
                // and method.
                formularz.TB_Nazwa.TextChanged -= new EventHandler(TB_Nazwa_TextChanged);
                formularz.TB_Ilosc.TextChanged -= new EventHandler(TB_Ilosc_TextChanged);

                //dzienny czas oświetlenia
                formularz.NUD_CzasWdzien.ValueChanged -= new EventHandler(NUD_CzasWdzien_ValueChanged);

                //nocny czas oświetleni
                formularz.NUD_CzasWnocy.ValueChanged -= new EventHandler(NUD_CzasWnocy_ValueChanged);

                //dni w tygodniu
                formularz.NUD_DniWtygodniu.ValueChanged -= new EventHandler(NUD_DniWtygodniu_ValueChanged);

                //moc 
                formularz.TB_Moc.TextChanged -= new EventHandler(TB_Moc_TextChanged);

                //wsp jednocz.
                formularz.TB_WspJednoczesnosci.TextChanged -= new EventHandler(TB_WspJednoczesnosci_TextChanged);
                formularz.B_WspJednoczesnosci.Click -= new EventHandler(B_WspJednoczesnosci_Click);

                //wsp alfa
                formularz.NUD_WspAlfa.ValueChanged -= new EventHandler(NUD_WspAlfa_ValueChanged);
                formularz.B_WspAlfa.Click -= new EventHandler(B_WspAlfa_Click);

                //wsp beta
                formularz.NUD_WspBeta.ValueChanged -= new EventHandler(NUD_WspBeta_ValueChanged);
                formularz.B_WspBeta.Click -= new EventHandler(B_WspBeta_Click);

                //wsp akumulacji
                formularz.TB_WspAkumulacji.TextChanged -= new EventHandler(TB_WspAkumulacji_TextChanged);

                //przyciski
                formularz.B_Dodaj.Click -= new EventHandler(B_Dodaj_Click);
                formularz.B_OK.Click -= new EventHandler(B_OK_Click);
                #endregion

                #region Eventy wstawione bezposrednio
                //zamykanie
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
                #endregion
            }
        }
        /// <summary>
        /// Podłączenie modelu do widoku przez kontroler.
        /// </summary>
        public override void PodlinkujObiektDanych(Model.KlasaModelu obiektDanych)
        {
            // Throws InvalidCastException if the object is not a ZZoswietlenie.
            zrodlo = (Model.ZZoswietlenie)obiektDanych;
        }
        #endregion
    }
}
