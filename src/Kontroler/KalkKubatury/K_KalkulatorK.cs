namespace ALLARA.Kontroler.KalkKubatury
{
    using System;
    using System.Windows.Forms;
    using ALLARA.Model.KalkKubatury;
    using ALLARA.Widok.KalkKubatury;

    /// <summary>
    /// Klasa reprezentuje kontroler dla kalkulatora kubatury bry³ z kalkulatorem jako takim.
    /// </summary>
    internal class K_KalkulatorK : KlasaKontrolna
    {
        /// <summary>
        /// Przechowuje dane kalkulatora kubatury.
        /// </summary>
        private KK kk;

        /// <summary>
        /// Przechowuje formularz warstwy prezentacji.
        /// </summary>
        protected FormularzKalkulatorK formularz;

        /// <summary>
        /// Jeœli dane okno zosta³o uruchomione jako wywo³anie kalkulatora z menu g³ównego, to jest to okno g³owne CERTO i nie ma sensu pytaæ siê, czy
        /// na pewno to okno powinno zostaæ zamkniête.
        /// </summary>
        private bool czyZglownegoMenu;

        /// <summary>
        /// Inicjalizuje kontroler.
        /// </summary>
        /// <param name="czyZglownegoMenu">Jeœli dane okno zosta³o uruchomione jako wywo³anie kalkulatora z menu g³ównego, to jest to okno g³owne CERTO i nie ma sensu
        /// pytaæ siê, czy na pewno to okno powinno zostaæ zamkniête (przy standardowym wciœniêciu X). Jest to prostsze rozwi¹zanie ni¿ obs³uga
        /// sprawdzaj¹ca, czy okno jest g³ównym oknem programu.</param>
        public K_KalkulatorK(bool czyZglownegoMenu)
        {
            this.czyZglownegoMenu = czyZglownegoMenu;
        }

        /// <summary>
        /// Metoda zasubskrybuje na kontrolki potrzebne nam wewn¹trz kontrolera - jest to jedyna przyzwoita metoda, jeœli chcemy by GC zagarnia³o klasê
        /// potomn¹ (z klasy abstrakcynej).
        /// </summary>
        /// <param name="form">Kontrolki formularza.</param>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            this.formularz = (FormularzKalkulatorK)form;
            this.formularz.B_Czworoscian.Click += new EventHandler(this.B_Czworoscian_Click);
            this.formularz.B_Szescian.Click += new EventHandler(this.B_Szescian_Click);
            this.formularz.B_GraniastoslupProstyWalec.Click += new EventHandler(this.B_GraniastoslupProstyWalec_Click);
            this.formularz.B_OstroslupStozek.Click += new EventHandler(this.B_OstroslupStozek_Click);
            this.formularz.B_Dach.Click += new EventHandler(this.B_Dach_Click);
            this.formularz.B_Usun.Click += new EventHandler(this.B_Usun_Click);
            this.formularz.LV_Bryly.DoubleClick += new EventHandler(this.LV_Bryly_DoubleClick);
            this.formularz.LV_Bryly.KeyDown += new KeyEventHandler(this.LV_Bryly_KeyDown);
            this.formularz.FormClosing += new FormClosingEventHandler(this.formularz_FormClosing);
        }

        /// <summary>
        /// Podpina zdarzenie od wciœniêcia B_Czworoscian.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void B_Czworoscian_Click(object sender, EventArgs e)
        {
            Czworoscian czw = new Czworoscian();
            this.DodajBryle(czw);
            this.ObliczLacznaKubature();
        }

        /// <summary>
        /// Podpina zdarzenie od wciœniêcia B_Szescian.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void B_Szescian_Click(object sender, EventArgs e)
        {
            Szescian szesc = new Szescian();
            this.DodajBryle(szesc);
            this.ObliczLacznaKubature();
        }

        /// <summary>
        /// Podpina zdarzenie od wciœniêcia B_GraniastoslupProstyWalec.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void B_GraniastoslupProstyWalec_Click(object sender, EventArgs e)
        {
            GraniastoslupProstyWalec graniastoslupProstyWalec = new GraniastoslupProstyWalec();
            this.DodajBryle(graniastoslupProstyWalec);
            this.ObliczLacznaKubature();
        }

        /// <summary>
        /// Podpina zdarzenie od wciœniêcia B_OstroslupStozek.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void B_OstroslupStozek_Click(object sender, EventArgs e)
        {
            OstroslupStozek ostroslupStozek = new OstroslupStozek();
            this.DodajBryle(ostroslupStozek);
            this.ObliczLacznaKubature();
        }

        /// <summary>
        /// Podpina zdarzenie od wciœniêcia B_Dach.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void B_Dach_Click(object sender, EventArgs e)
        {
            BrylaDach bd = new BrylaDach();
            this.DodajBryle(bd);
            this.ObliczLacznaKubature();
        }

        /// <summary>
        /// Podpina zdarzenie od wciœniêcia B_Usun.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void B_Usun_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected; no selection or several rows do nothing.
            // The list view row index is used as the index into kk, so both must keep the same
            // order.
            if (this.formularz.LV_Bryly.SelectedIndices.Count == 1)
            {
                int indeks = this.formularz.LV_Bryly.SelectedIndices[0];
                this.kk.UsunBryle(indeks);
                this.ObliczLacznaKubature();
            }
        }

        /// <summary>
        /// Podpina zdarzenie od dwukrotnego wciœniêcia na listê kszta³tów.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void LV_Bryly_DoubleClick(object sender, EventArgs e)
        {
            if (this.formularz.LV_Bryly.SelectedIndices.Count == 1)
            {
                int indeks = this.formularz.LV_Bryly.SelectedIndices[0];
                // The dialog edits a clone. The stored solid is swapped only on OK, so any other
                // result leaves kk unchanged.
                Bryla bryla = (Bryla)this.kk.Bryly[indeks].Clone();
                FormularzKalkulatorK_Bryla fkb = new FormularzKalkulatorK_Bryla();
                K_Bryla kb = new K_Bryla(this.kk, true);
                kb.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fkb, bryla);
                fkb.ZasubskrybujSieNaWlasciwosci(bryla);
                // Called after the form has subscribed to the solid's properties, so the refreshed
                // values show up in the dialog's controls.
                bryla.OdswiezDane();
                // The edit dialog must not add new solids, because that would append entries while
                // an existing one is being replaced by index.
                fkb.B_Dodaj.Enabled = false;
                if (fkb.ShowDialog() == DialogResult.OK)
                {
                    this.kk.PodmienBryle(indeks, bryla);
                    this.ObliczLacznaKubature();
                }

                // ShowDialog blocks until the window closes, so unsubscribing here runs only after
                // the user has finished.
                fkb.OdsubskrybujSieOdWlasciwosci();
                kb.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Podpina zdarzenie od wciœniêcia klawisza na liœcie.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void LV_Bryly_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key follows the same single-selection rule as B_Usun.
                this.B_Usun_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Podpina zdarzenie zamkniêcia okna.
        /// </summary>
        /// <param name="sender">Wskazuje na obiekt wywo³uj¹cy.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When opened from the main menu the window closes without asking.
            if (!this.czyZglownegoMenu)
            {
                if (this.formularz.DialogResult != DialogResult.OK)
                {
                    string caption = Stale.NazwaProgramu;
                    string message = "Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian i przeniesienia wyniku?";
                    // Button2 (No) is the default, so pressing Enter keeps the window open.
                    // Closing with DialogResult OK never asks.
                    DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Wylicza ³¹czn¹ kubaturê.
        /// </summary>
        private void ObliczLacznaKubature()
        {
            // An empty list gives 0. The sum is a float, for example 2.5 + 4.0 = 6.5. It is
            // recomputed after every add, replace or delete so that LacznaKubatura stays in step
            // with Bryly.
            float lacznaKubatura = 0F;
            foreach (Bryla b in this.kk.Bryly)
            {
                lacznaKubatura += b.KubaturaLaczna;
            }

            this.kk.LacznaKubatura = lacznaKubatura;
        }

        /// <summary>
        /// Dodaje bry³ê do kalkulatora.
        /// </summary>
        /// <param name="bryla">Bry³a do dodania w kalkulatorze.</param>
        private void DodajBryle(Bryla bryla)
        {
            // The solid is never put into kk here and the dialog result is ignored. Anything added
            // during the dialog reaches kk through the K_Bryla controller, which holds kk.
            FormularzKalkulatorK_Bryla formularzKalkBryla = new FormularzKalkulatorK_Bryla();
            K_Bryla kontrolerBryly = new K_Bryla(this.kk, false);
            kontrolerBryly.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzKalkBryla, bryla);
            formularzKalkBryla.ZasubskrybujSieNaWlasciwosci(bryla);
            // Defaults are applied after the property subscription so that they flow into the
            // linked solid.
            formularzKalkBryla.NadajWartosciDomyslne();
            formularzKalkBryla.ShowDialog();
            formularzKalkBryla.OdsubskrybujSieOdWlasciwosci();
            kontrolerBryly.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Odsubskrybuje z kontrolek formularza.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            this.formularz.B_Czworoscian.Click -= new EventHandler(this.B_Czworoscian_Click);
            this.formularz.B_Szescian.Click -= new EventHandler(this.B_Szescian_Click);
            this.formularz.B_GraniastoslupProstyWalec.Click -= new EventHandler(this.B_GraniastoslupProstyWalec_Click);
            this.formularz.B_OstroslupStozek.Click -= new EventHandler(this.B_OstroslupStozek_Click);
            this.formularz.B_Dach.Click -= new EventHandler(this.B_Dach_Click);
            this.formularz.B_Usun.Click -= new EventHandler(this.B_Usun_Click);
            this.formularz.LV_Bryly.DoubleClick -= new EventHandler(this.LV_Bryly_DoubleClick);
            this.formularz.LV_Bryly.KeyDown -= new KeyEventHandler(this.LV_Bryly_KeyDown);
            this.formularz.FormClosing -= new FormClosingEventHandler(this.formularz_FormClosing);
        }

        /// <summary>
        /// Podlinkowywuje obiekt danych dla tego widoku.
        /// </summary>
        /// <param name="obiektDanych">Obiekt danych, z którego chcemy korzystaæ w tym widoku.</param>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // The cast throws InvalidCastException for a model that is not KK. Every handler
            // relies on kk, so it must be linked before any control event fires.
            this.kk = (KK)obiektDanych;
        }
    }
}
