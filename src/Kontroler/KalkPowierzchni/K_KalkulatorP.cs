/*
 * Sums the areas of geometric figures held in a KP object. Each figure button opens a figure
 * window with a new shape of that type; the figure's controller adds it to kp, and this controller
 * recomputes LacznaPowierzchnia after the window closes. Double-clicking a row edits a clone,
 * which replaces the original only on OK. The Delete key or the delete button removes the selected
 * row. Rows of LV_Figury are taken to follow kp.Figury index for index.
 */
namespace ALLARA.Kontroler.KalkPowierzchni
{
    using System;
    using System.Windows.Forms;
    using ALLARA.Model.KalkPowierzchni;
    using ALLARA.Widok.KalkPowierzchni;

    /// <summary>
    /// Klasa reprezentuje kontroler dla kalkulatora powierzchni figur z kalkulatorem jako takim.
    /// </summary>
    internal class K_KalkulatorP : KlasaKontrolna
    {
        /// <summary>
        /// Przechowuje dane kalkulatora powierzchni.
        /// </summary>
        private KP kp;

        /// <summary>
        /// Przechowuje formularz warstwy prezentacji.
        /// </summary>
        protected FormularzKalkulatorP formularz;

        /// <summary>
        /// Okno uruchomione z menu głównego zamyka się bez pytania.
        /// </summary>
        private bool czyZglownegoMenu;

        /// <summary>
        /// Inicjalizuje kontroler.
        /// </summary>
        /// <param name="czyZglownegoMenu">Czy kalkulator uruchomiono z menu głównego.</param>
        public K_KalkulatorP(bool czyZglownegoMenu)
        {
            // Decides whether closing without OK asks for confirmation.
            this.czyZglownegoMenu = czyZglownegoMenu;
        }

        /// <summary>
        /// Subskrybuje kontrolki formularza.
        /// </summary>
        /// <param name="form">Kontrolki formularza.</param>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // The cast throws InvalidCastException for any view other than FormularzKalkulatorP.
            // The ten figure buttons differ only in the shape they pass to DodajFigure.
            this.formularz = (FormularzKalkulatorP)form;
            this.formularz.B_WycinekKola.Click += new EventHandler(this.B_WycinekKola_Click);
            this.formularz.B_OdcinekKola.Click += new EventHandler(this.B_OdcinekKola_Click);
            this.formularz.B_Kolo.Click += new EventHandler(this.B_Kolo_Click);
            this.formularz.B_TrojkatRownoboczny.Click += new EventHandler(this.B_TrojkatRownoboczny_Click);
            this.formularz.B_Pieciokat.Click += new EventHandler(this.B_Pieciokat_Click);
            this.formularz.B_Szesciokat.Click += new EventHandler(this.B_Szesciokat_Click);
            this.formularz.B_Prostokat.Click += new EventHandler(this.B_Prostokat_Click);
            this.formularz.B_Trojkat.Click += new EventHandler(this.B_Trojkat_Click);
            this.formularz.B_Rownoleglobok.Click += new EventHandler(this.B_Rownoleglobok_Click);
            this.formularz.B_Trapez.Click += new EventHandler(this.B_Trapez_Click);
            this.formularz.B_Usun.Click += new EventHandler(this.B_Usun_Click);
            this.formularz.LV_Figury.DoubleClick += new EventHandler(this.LV_Figury_DoubleClick);
            this.formularz.LV_Figury.KeyDown += new KeyEventHandler(this.LV_Figury_KeyDown);
            this.formularz.FormClosing += new FormClosingEventHandler(this.formularz_FormClosing);
        }

        private void B_WycinekKola_Click(object sender, EventArgs e)
        {
            this.DodajFigure(new WycinekKola());
        }

        private void B_OdcinekKola_Click(object sender, EventArgs e)
        {
            this.DodajFigure(new OdcinekKola());
        }

        private void B_Kolo_Click(object sender, EventArgs e)
        {
            this.DodajFigure(new Kolo());
        }

        private void B_TrojkatRownoboczny_Click(object sender, EventArgs e)
        {
            this.DodajFigure(new TrojkatRownoboczny());
        }

        private void B_Pieciokat_Click(object sender, EventArgs e)
        {
            this.DodajFigure(new Pieciokat());
        }

        private void B_Szesciokat_Click(object sender, EventArgs e)
        {
            this.DodajFigure(new Szesciokat());
        }

        private void B_Prostokat_Click(object sender, EventArgs e)
        {
            this.DodajFigure(new Prostokat());
        }

        private void B_Trojkat_Click(object sender, EventArgs e)
        {
            this.DodajFigure(new Trojkat());
        }

        private void B_Rownoleglobok_Click(object sender, EventArgs e)
        {
            this.DodajFigure(new Rownoleglobok());
        }

        private void B_Trapez_Click(object sender, EventArgs e)
        {
            this.DodajFigure(new Trapez());
        }

        /// <summary>
        /// Usuwa zaznaczoną figurę.
        /// </summary>
        private void B_Usun_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected; with none or several, nothing happens.
            // The list index is used directly as the index into kp.Figury.
            if (this.formularz.LV_Figury.SelectedIndices.Count == 1)
            {
                int indeks = this.formularz.LV_Figury.SelectedIndices[0];
                this.kp.UsunFigure(indeks);
                // Recomputed after every change, because LacznaPowierzchnia is stored in kp rather
                // than derived on read.
                this.ObliczLacznaPowierzchnie();
            }
        }

        /// <summary>
        /// Edytuje kopię zaznaczonej figury; figura w kalkulatorze jest podmieniana tylko po OK.
        /// </summary>
        private void LV_Figury_DoubleClick(object sender, EventArgs e)
        {
            if (this.formularz.LV_Figury.SelectedIndices.Count == 1)
            {
                int indeks = this.formularz.LV_Figury.SelectedIndices[0];
                // The clone leaves the stored figure untouched while the dialog edits the copy, so
                // Cancel discards every change.
                FiguraGeometryczna figura = (FiguraGeometryczna)this.kp.Figury[indeks].Clone();
                FormularzKalkulatorP_Figura fkf = new FormularzKalkulatorP_Figura();
                // true marks editing for the figure controller, and B_Dodaj is disabled below, so
                // the copy returns only through OK and PodmienFigure.
                K_FiguraGeometryczna kf = new K_FiguraGeometryczna(this.kp, true);
                kf.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fkf, figura);
                fkf.ZasubskrybujSieNaWlasciwosci(figura);
                figura.OdswiezDane();
                fkf.B_Dodaj.Enabled = false;
                if (fkf.ShowDialog() == DialogResult.OK)
                {
                    this.kp.PodmienFigure(indeks, figura);
                    this.ObliczLacznaPowierzchnie();
                }

                // Runs whatever the dialog returned, detaching the window from the figure and the
                // controller from the window.
                fkf.OdsubskrybujSieOdWlasciwosci();
                kf.OdsubskrybujSieOdKontrolek();
            }
        }

        private void LV_Figury_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete reuses the button handler, with the same one-row rule.
                this.B_Usun_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Pyta o zamknięcie okna bez przeniesienia wyniku (poza uruchomieniem z menu głównego).
        /// </summary>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When launched from the main menu, the window closes without asking.
            if (!this.czyZglownegoMenu)
            {
                if (this.formularz.DialogResult != DialogResult.OK)
                {
                    string message = "Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian i przeniesienia wyniku?";
                    DialogResult result = MessageBox.Show(message, Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Wylicza łączną powierzchnię (figura oznaczona do odjęcia ma powierzchnię ujemną).
        /// </summary>
        private void ObliczLacznaPowierzchnie()
        {
            // Example: figures of 12.5 and 3.0 plus one marked for subtraction with
            // PowierzchniaLaczna -2.0 give 13.5, and an empty list gives 0. The sum is float, so
            // it carries single-precision rounding.
            float lacznaPowierzchnia = 0F;
            foreach (FiguraGeometryczna f in this.kp.Figury)
            {
                lacznaPowierzchnia += f.PowierzchniaLaczna;
            }

            this.kp.LacznaPowierzchnia = lacznaPowierzchnia;
        }

        /// <summary>
        /// Otwiera okno figury; figury dodaje do kalkulatora kontroler figury (B_Dodaj).
        /// </summary>
        /// <param name="figura">Nowa figura.</param>
        private void DodajFigure(FiguraGeometryczna figura)
        {
            FormularzKalkulatorP_Figura formularzFigury = new FormularzKalkulatorP_Figura();
            // false marks a new figure; the figure controller does the adding to kp itself.
            K_FiguraGeometryczna kontrolerFigury = new K_FiguraGeometryczna(this.kp, false);
            kontrolerFigury.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzFigury, figura);
            formularzFigury.ZasubskrybujSieNaWlasciwosci(figura);
            formularzFigury.NadajWartosciDomyslne();
            // The dialog result is ignored. Whatever the figure controller added to kp before the
            // window closed is covered by recomputing the total afterwards.
            formularzFigury.ShowDialog();
            formularzFigury.OdsubskrybujSieOdWlasciwosci();
            kontrolerFigury.OdsubskrybujSieOdKontrolek();
            this.ObliczLacznaPowierzchnie();
        }

        /// <summary>
        /// Odsubskrybuje z kontrolek formularza.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // Dereferences formularz without a null check, so it must only follow
            // ZasubskrybujSieNaKontrolki. Each removal matches its subscription because delegates
            // compare equal by target and method.
            this.formularz.B_WycinekKola.Click -= new EventHandler(this.B_WycinekKola_Click);
            this.formularz.B_OdcinekKola.Click -= new EventHandler(this.B_OdcinekKola_Click);
            this.formularz.B_Kolo.Click -= new EventHandler(this.B_Kolo_Click);
            this.formularz.B_TrojkatRownoboczny.Click -= new EventHandler(this.B_TrojkatRownoboczny_Click);
            this.formularz.B_Pieciokat.Click -= new EventHandler(this.B_Pieciokat_Click);
            this.formularz.B_Szesciokat.Click -= new EventHandler(this.B_Szesciokat_Click);
            this.formularz.B_Prostokat.Click -= new EventHandler(this.B_Prostokat_Click);
            this.formularz.B_Trojkat.Click -= new EventHandler(this.B_Trojkat_Click);
            this.formularz.B_Rownoleglobok.Click -= new EventHandler(this.B_Rownoleglobok_Click);
            this.formularz.B_Trapez.Click -= new EventHandler(this.B_Trapez_Click);
            this.formularz.B_Usun.Click -= new EventHandler(this.B_Usun_Click);
            this.formularz.LV_Figury.DoubleClick -= new EventHandler(this.LV_Figury_DoubleClick);
            this.formularz.LV_Figury.KeyDown -= new KeyEventHandler(this.LV_Figury_KeyDown);
            this.formularz.FormClosing -= new FormClosingEventHandler(this.formularz_FormClosing);
        }

        /// <summary>
        /// Podlinkowywuje obiekt danych dla tego widoku.
        /// </summary>
        /// <param name="obiektDanych">Obiekt danych kalkulatora (KP).</param>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // The cast throws InvalidCastException for anything but KP. Every handler here reads
            // kp, so it must be linked before any button is used.
            this.kp = (KP)obiektDanych;
        }
    }
}
