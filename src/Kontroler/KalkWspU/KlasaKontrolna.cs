/*
 * Links a leak-correction editing form to its model object, so that what the user types or picks
 * in the form is written into the model at once. The shared base class subscribes to the form's
 * controls first and then links the model. The handlers write into the model, so no control event
 * should fire before the model is linked. Pressing the finish button checks the data and either
 * logs an error or closes the form with an OK result. Closing the form any other way asks for
 * confirmation.
 */
using System;
using System.Windows.Forms;
using System.Xml.Xsl;

using ALLARA.Model;
using ALLARA.Widok;

namespace ALLARA.Kontroler.KalkWspU
{
    internal abstract class KlasaKontrolna
    {
        protected abstract void ZasubskrybujSieNaKontrolki(ALLARA.Widok.KalkWspU.KlasaWidoku form);
        public abstract void OdsubskrybujSieOdKontrolek();
        public abstract void PodlinkujObiektDanych(ALLARA.Model.KalkWspU.KlasaModelu obiektDanych);
        /// <summary>
        /// Subscribes before linking. Between the two calls an event would reach handlers whose
        /// model is not yet set.
        /// </summary>
        public void ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(ALLARA.Widok.KalkWspU.KlasaWidoku form, ALLARA.Model.KalkWspU.KlasaModelu obiektDanych)
        {
            ZasubskrybujSieNaKontrolki(form);
            PodlinkujObiektDanych(obiektDanych);
        }
    }

    internal class K_Nieszczelnosc : KlasaKontrolna
    {
        private ALLARA.Model.KalkWspU.PoprawkaNieszczelnoscIzolacji poprawka;
        protected ALLARA.Widok.KalkWspU.FormularzNieszczelnosc formularz;

        protected override void ZasubskrybujSieNaKontrolki(ALLARA.Widok.KalkWspU.KlasaWidoku form)
        {
            // The cast throws InvalidCastException if the form passed in is not this concrete form
            // type.
            formularz = (ALLARA.Widok.KalkWspU.FormularzNieszczelnosc)form;

            // Both events point to the same handler, so typing and choosing from the list both
            // copy the current text into the model.
            formularz.CB_LpWarstwyIzolacji.TextChanged += new EventHandler(CB_LpWarstwyIzolacji_Changed);
            formularz.CB_LpWarstwyIzolacji.SelectedIndexChanged += new EventHandler(CB_LpWarstwyIzolacji_Changed);
            formularz.CB_PoziomNieszczelnosci.TextChanged += new EventHandler(CB_PoziomNieszczelnosci_TextChanged);
            formularz.CB_PoziomNieszczelnosci.SelectedIndexChanged += new EventHandler(CB_PoziomNieszczelnosci_TextChanged);

            formularz.B_PoziomNieszczelnosci.Click += new EventHandler(B_PoziomNieszczelnosci_Click);
            formularz.B_Zakoncz.Click += new EventHandler(B_Zakoncz_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        private void CB_LpWarstwyIzolacji_Changed(object sender, EventArgs e)
        {
            poprawka.LiczbaPorzadkowaIzolacji = formularz.CB_LpWarstwyIzolacji.Text;
        }

        private void CB_PoziomNieszczelnosci_TextChanged(object sender, EventArgs e)
        {
            poprawka.PoziomNieszczelnosci = formularz.CB_PoziomNieszczelnosci.Text;
        }

        private void B_PoziomNieszczelnosci_Click(object sender, EventArgs e)
        {
            ALLARA.Widok.KalkWspU.PomocNieszczelnosciIzolacji f = new ALLARA.Widok.KalkWspU.PomocNieszczelnosciIzolacji();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The value from the help dialog is stored as text with two decimals, so 1.5
                // becomes 1.50, using the current culture's decimal separator. Cancelling the
                // dialog leaves the model unchanged.
                poprawka.PoziomNieszczelnosci = f.wybranaWartosc.ToString("0.00");
            }
        }

        private void B_Zakoncz_Click(object sender, EventArgs e)
        {
            // An empty string from Sprawdz means the model found no error. Any other text names
            // the problem and is shown to the user.
            string wynikSp = poprawka.Sprawdz();

            if(wynikSp != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", wynikSp), IstotnosciLogow.Blad);
            }
            else
            if (formularz.CB_LpWarstwyIzolacji.Text == string.Empty)
            {
                // The layer number is checked separately against the form's text. When it is
                // empty, the logged message gives the property's display name.
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", poprawka.LiczbaPorzadkowaIzolacji_NAZWA), IstotnosciLogow.Blad);
            }
            else
            {
                // DialogResult is set before Close so that the FormClosing handler sees OK and
                // skips the confirmation prompt.
                formularz.DialogResult = DialogResult.OK;
            	formularz.Close();
            }
        }

        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (formularz.DialogResult == DialogResult.OK)
            	return;
            // No is the default button, and answering No cancels the close. This guards against
            // losing edits by accident.
            if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            	e.Cancel = true;
        }

        public override void OdsubskrybujSieOdKontrolek()
        {
            if(formularz != null)
            {
                // Removing a newly created delegate works because delegates compare equal when
                // they share the same target and method.
                formularz.CB_LpWarstwyIzolacji.TextChanged -= new EventHandler(CB_LpWarstwyIzolacji_Changed);
                formularz.CB_LpWarstwyIzolacji.SelectedIndexChanged -= new EventHandler(CB_LpWarstwyIzolacji_Changed);
                formularz.CB_PoziomNieszczelnosci.TextChanged -= new EventHandler(CB_PoziomNieszczelnosci_TextChanged);
                formularz.CB_PoziomNieszczelnosci.SelectedIndexChanged -= new EventHandler(CB_PoziomNieszczelnosci_TextChanged);

                formularz.B_PoziomNieszczelnosci.Click -= new EventHandler(B_PoziomNieszczelnosci_Click);
                formularz.B_Zakoncz.Click -= new EventHandler(B_Zakoncz_Click);
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }

        public override void PodlinkujObiektDanych(ALLARA.Model.KalkWspU.KlasaModelu obiektDanych)
        {
            // The model is kept for the handlers above to write into. A model of the wrong type
            // throws InvalidCastException here.
            poprawka = (ALLARA.Model.KalkWspU.PoprawkaNieszczelnoscIzolacji)obiektDanych;
        }
    }
}
