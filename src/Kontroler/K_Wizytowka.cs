/*
 * Binds the FormularzWizytowka window to a Wizytowka model object, copying each edit in the two
 * text boxes straight into the model and guarding the window against closing unconfirmed.
 * PodlinkujObiektDanych must supply the model before the form's text changes, because every
 * handler writes through the wizytowka field. The subscriptions made in ZasubskrybujSieNaKontrolki
 * are removed in OdsubskrybujSieOdKontrolek using the same handler methods.
 */
using System;
using ALLARA.Model;
using ALLARA.Widok;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    class K_Wizytowka : KlasaKontrolna
    {
        #region Odwołania

        private Wizytowka wizytowka;

        #endregion Odwołania

        #region Subskrybowanie kontrolek

        #region Odwołania

        protected FormularzWizytowka formularz;

        #endregion Odwołania

        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // The form must be a FormularzWizytowka; for any other type the as cast yields null
            // and the subscriptions below throw.
            formularz = form as FormularzWizytowka;

            //zasubskrybowanie...
            formularz.TB_Certyfikator.TextChanged += new System.EventHandler(TB_Certyfikator_TextChanged);
            formularz.TB_Numer.TextChanged += new System.EventHandler(TB_Numer_TextChanged);
            formularz.B_OK.Click += new System.EventHandler(B_OK_Click);
            formularz.FormClosing += new System.Windows.Forms.FormClosingEventHandler(formularz_FormClosing);
        }

        #region Eventu

        private void TB_Certyfikator_TextChanged(Object sender, EventArgs e)
        {
            wizytowka.Certyfikator = (sender as TextBox).Text;
        }

        private void TB_Numer_TextChanged(object sender, EventArgs e)
        {
            wizytowka.UprawnieniaCertyfikatora = (sender as TextBox).Text;
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to OK before Close lets formularz_FormClosing skip its
            // confirmation prompt.
            formularz.DialogResult = DialogResult.OK;
            formularz.Close();
        }

        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any other close asks for confirmation with No as the default button (Button2), and
            // answering No cancels the close so the window stays open.
            if (formularz.DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        public override void OdsubskrybujSieOdKontrolek()
        {
            // Guarded so it is harmless when nothing was subscribed; removing with a new delegate
            // works because delegates with the same target and method compare equal.
            if (formularz != null)
            {
                //  WAŻNE - odsubskrybowanie
                formularz.TB_Certyfikator.TextChanged -= new System.EventHandler(TB_Certyfikator_TextChanged);
                formularz.TB_Numer.TextChanged -= new System.EventHandler(TB_Numer_TextChanged);
                formularz.B_OK.Click -= new System.EventHandler(B_OK_Click);
                formularz.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(formularz_FormClosing);
            }
        }

        #endregion Subskrybowanie kontrolek

        #region Linkowanie kontrolki do pola klasy modelu danych

        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            wizytowka = (Wizytowka)obiektDanych;
        }

        #endregion Linkowanie kontrolki do pola klasy modelu danych
    }
}
