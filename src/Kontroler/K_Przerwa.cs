/*
 * Connects a break-editing form to a Przerwa model object. Each edit in a text box, radio button
 * or numeric field is copied straight into the model as it happens. On OK the model is checked
 * with Sprawdz, and the form closes only when the check passes. Any other close asks for
 * confirmation first. The model must be linked through PodlinkujObiektDanych before any control
 * raises an event, because every handler writes to it.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;

namespace ALLARA.Kontroler
{
    class K_Przerwa : KlasaKontrolna
    {
        /// <summary>
        /// Written by every control handler and set only in PodlinkujObiektDanych; while it is
        /// null, any control event throws NullReferenceException.
        /// </summary>
        private Przerwa przerwa;
        protected FormularzPrzerwa formularz;

        /// <summary>
        /// The cast throws InvalidCastException if the view is not a FormularzPrzerwa. The four
        /// radio buttons share one handler, and OdsubskrybujSieOdKontrolek detaches exactly this
        /// set.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            formularz = (FormularzPrzerwa)form;
            formularz.TB_Dlugosc.TextChanged += TB_Dlugosc_TextChanged;
            formularz.TB_Temperatura.TextChanged += TB_Temperatura_TextChanged;
            formularz.RB_OkresCodziennie.CheckedChanged += RB_Okres_CheckedChanged;
            formularz.RB_OkresDniRobocze.CheckedChanged += RB_Okres_CheckedChanged;
            formularz.RB_OkresWeekendy.CheckedChanged += RB_Okres_CheckedChanged;
            formularz.RB_OkresInna.CheckedChanged += RB_Okres_CheckedChanged;
            formularz.NUD_OkresInna.ValueChanged += NUD_OkresInna_ValueChanged;
            formularz.B_OK.Click += B_OK_Click;
            formularz.FormClosing += formularz_FormClosing;
        }

        /// <summary>
        /// The raw text is passed on without parsing, so any conversion or rejection happens in the
        /// model's setter.
        /// </summary>
        private void TB_Dlugosc_TextChanged(object sender, EventArgs e)
        {
            przerwa.Dlugosc = (sender as TextBox).Text;
        }

        private void TB_Temperatura_TextChanged(object sender, EventArgs e)
        {
            przerwa.TempWewnetrzna = (sender as TextBox).Text;
        }

        /// <summary>
        /// CheckedChanged fires on both the button being cleared and the one being set, so this
        /// reads all four buttons rather than sender. The one left checked wins, and if none is
        /// checked Okresowosc keeps its old value.
        /// </summary>
        private void RB_Okres_CheckedChanged(object sender, EventArgs e)
        {
            if (formularz.RB_OkresCodziennie.Checked)
            {
                przerwa.Okresowosc = OkresyPrzerw.Codziennie;
            }
            else if (formularz.RB_OkresDniRobocze.Checked)
            {
                przerwa.Okresowosc = OkresyPrzerw.DniRobocze;
            }
            else if (formularz.RB_OkresWeekendy.Checked)
            {
                przerwa.Okresowosc = OkresyPrzerw.Weekendy;
            }
            else if (formularz.RB_OkresInna.Checked)
            {
                przerwa.Okresowosc = OkresyPrzerw.Indywidualnie;
            }
        }

        private void NUD_OkresInna_ValueChanged(object sender, EventArgs e)
        {
            przerwa.IloscOkresow = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Sprawdz returns an empty string when the data is valid, or otherwise the label of the
        /// failing field, which is logged. Setting DialogResult to OK before Close lets
        /// formularz_FormClosing skip its prompt.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            string bledneDane = przerwa.Sprawdz();
            if (bledneDane != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", bledneDane), IstotnosciLogow.Blad);
                return;
            }
            formularz.DialogResult = DialogResult.OK;
            formularz.Close(); 
        }

        /// <summary>
        /// The default button is No, so pressing Enter keeps the window open. Edits are already in
        /// przerwa, so answering Yes closes the window without undoing them here.
        /// </summary>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (formularz.DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// The null check lets this run even when ZasubskrybujSieNaKontrolki never ran.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            if (formularz != null)
            {
                formularz.TB_Dlugosc.TextChanged -= TB_Dlugosc_TextChanged;
                formularz.TB_Temperatura.TextChanged -= TB_Temperatura_TextChanged;
                formularz.RB_OkresCodziennie.CheckedChanged -= RB_Okres_CheckedChanged;
                formularz.RB_OkresDniRobocze.CheckedChanged -= RB_Okres_CheckedChanged;
                formularz.RB_OkresWeekendy.CheckedChanged -= RB_Okres_CheckedChanged;
                formularz.RB_OkresInna.CheckedChanged -= RB_Okres_CheckedChanged;
                formularz.NUD_OkresInna.ValueChanged -= NUD_OkresInna_ValueChanged;
                formularz.B_OK.Click -= B_OK_Click;
                formularz.FormClosing -= formularz_FormClosing;
            }        
        }

        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            przerwa = (Przerwa)obiektDanych;
        }

    }
}
