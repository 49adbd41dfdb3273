/*
 * Edits a MaterialWlasnyBD record through a FormularzMaterialBD. Each text box or checkbox change
 * is written at once into the linked material. B_Zatwierdz validates before closing with OK, and
 * closing any other way asks for confirmation. PrzepiszDaneWarstwyMaterialowej can prefill the
 * material from a WarstwaMaterialowa. PodlinkujObiektDanych must link the material before that
 * copy or any control event, and OdsubskrybujSieOdKontrolek needs the form set by
 * ZasubskrybujSieNaKontrolki.
 */
using System;
using ALLARA.Model.KalkWspU;
using ALLARA.Widok.KalkWspU;
using System.Windows.Forms;

namespace ALLARA.Kontroler.KalkWspU
{
    class K_MaterialBD : KlasaKontrolna
    {

        MaterialWlasnyBD material;
        protected FormularzMaterialBD formularz;

        /// <summary>
        /// Copies the name, both lambda values, density, specific heat, thickness and insulation
        /// flag from the layer into material; no control is touched here.
        /// </summary>
        internal void PrzepiszDaneWarstwyMaterialowej(WarstwaMaterialowa wm)
        {
            material.Nazwa = wm.Nazwa;
            material.LambdaSredniowilgotne = wm.LambdaSredniowilgotne;
            material.LambdaWilgotne = wm.LambdaWilgotne;
            material.GestoscObjetosciowa = wm.GestoscObjetosciowa;
            material.CieploWlasciwe = wm.CieploWlasciwe;
            material.Grubosc = wm.Grubosc;
            material.Izolacyjna = wm.Izolacyjna;
        }

        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
 	        // The cast throws InvalidCastException if the view is not a FormularzMaterialBD; the
 	        // field set here is read by every handler below.
 	        formularz = (FormularzMaterialBD)form;
 	        formularz.TB_NazwaMaterialu.TextChanged+=new EventHandler(TB_NazwaMaterialu_TextChanged); 
            formularz.TB_LambdaSW.TextChanged+=new EventHandler(TB_LambdaSW_TextChanged); 
            formularz.TB_LambdaW.TextChanged+=new EventHandler(TB_LambdaW_TextChanged); 
            formularz.TB_Gestosc.TextChanged+=new EventHandler(TB_Gestosc_TextChanged); 
            formularz.TB_CieploWlasciwe.TextChanged+=new EventHandler(TB_CieploWlasciwe_TextChanged); 
            formularz.TB_Grubosc.TextChanged+=new EventHandler(TB_Grubosc_TextChanged); 
            formularz.CHB_Izolacyjna.CheckedChanged+=new EventHandler(CHB_Izolacyjna_CheckedChanged); 
 	        formularz.B_Zatwierdz.Click+=new EventHandler(B_Zatwierdz_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }


        /// <summary>
        /// The handlers read text from formularz rather than from sender, so they rely on formularz
        /// having been set when subscribing.
        /// </summary>
        private void TB_NazwaMaterialu_TextChanged(object sender, EventArgs e)
        {
            material.Nazwa = formularz.TB_NazwaMaterialu.Text;
        }

        private void TB_LambdaSW_TextChanged(object sender, EventArgs e)
        {
            material.LambdaSredniowilgotne = formularz.TB_LambdaSW.Text;
        }

        private void TB_LambdaW_TextChanged(object sender, EventArgs e)
        {
            material.LambdaWilgotne = formularz.TB_LambdaW.Text;
        }

        private void TB_Gestosc_TextChanged(object sender, EventArgs e)
        {
            material.GestoscObjetosciowa = formularz.TB_Gestosc.Text;
        }

        private void TB_CieploWlasciwe_TextChanged(object sender, EventArgs e)
        {
            material.CieploWlasciwe = formularz.TB_CieploWlasciwe.Text;
        }

        private void TB_Grubosc_TextChanged(object sender, EventArgs e)
        {
            material.Grubosc = formularz.TB_Grubosc.Text;
        }

        private void CHB_Izolacyjna_CheckedChanged(object sender, EventArgs e)
        {
            material.Izolacyjna = formularz.CHB_Izolacyjna.Checked;
        }

 	    private void B_Zatwierdz_Click(object sender, EventArgs e)
        {
            // An empty result means valid; any other text is logged as an error and the form stays
            // open.
            string wynikSprawdzenia = material.Sprawdz();
            if (wynikSprawdzenia != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}",wynikSprawdzenia),IstotnosciLogow.Blad);
                return;
            }

            // DialogResult is set before Close so formularz_FormClosing lets the close through
            // without asking.
            formularz.DialogResult = DialogResult.OK;
            formularz.Close();
        }


        void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // For any close without OK, the user is asked whether to leave without saving to the
            // database. The default button is No, so pressing Enter keeps the form open, and
            // answering No cancels the close.
            if (formularz.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian w bazie danych?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        public override void OdsubskrybujSieOdKontrolek()
        {
            // New delegates remove the earlier ones because delegates with the same target and
            // method compare equal; formularz must already be set.
            formularz.TB_NazwaMaterialu.TextChanged -= new EventHandler(TB_NazwaMaterialu_TextChanged); 
            formularz.TB_LambdaSW.TextChanged -= new EventHandler(TB_LambdaSW_TextChanged); 
            formularz.TB_LambdaW.TextChanged -= new EventHandler(TB_LambdaW_TextChanged); 
            formularz.TB_Gestosc.TextChanged -= new EventHandler(TB_Gestosc_TextChanged); 
            formularz.TB_CieploWlasciwe.TextChanged -= new EventHandler(TB_CieploWlasciwe_TextChanged); 
            formularz.TB_Grubosc.TextChanged -= new EventHandler(TB_Grubosc_TextChanged); 
            formularz.CHB_Izolacyjna.CheckedChanged -= new EventHandler(CHB_Izolacyjna_CheckedChanged); 
            formularz.B_Zatwierdz.Click -= new EventHandler(B_Zatwierdz_Click);
            formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
        }

        public override void PodlinkujObiektDanych(ALLARA.Model.KalkWspU.KlasaModelu obiektDanych)
        {
            // The cast throws InvalidCastException if the object is not a MaterialWlasnyBD.
            material = (MaterialWlasnyBD)obiektDanych;
        }
    }

}
