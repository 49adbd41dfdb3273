/*
 * Mirrors every control of the mechanical-fasteners correction form into one
 * PoprawkaLacznikiMechaniczne object. Combo boxes listen to both TextChanged and
 * SelectedIndexChanged, so both typed and picked values reach the model. The fastener type name is
 * mapped back to its enum through the form's name dictionary, and the matching alpha coefficient
 * is then copied in. B_Zakoncz runs the model check plus an extra rule for the ISO 2008 norm
 * before closing with OK. Closing any other way asks for confirmation. PodlinkujObiektDanych must
 * run before the controls raise events.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model.KalkWspU;
using ALLARA.Widok.KalkWspU;


namespace ALLARA.Kontroler.KalkWspU
{
    class K_LacznikiMechaniczne :KlasaKontrolna
    {
        /// <summary>
        /// Model object edited by this form; the handlers store the control values in it as text or
        /// flags.
        /// </summary>
        private PoprawkaLacznikiMechaniczne poprawka;
        protected FormularzLacznikiMechaniczne formularz;

        protected override void ZasubskrybujSieNaKontrolki(Widok.KalkWspU.KlasaWidoku form)
        {
            formularz = (FormularzLacznikiMechaniczne)form;

            // Both radio buttons share one handler, which reads the state of both, so it does not
            // matter which button raised the event.
            formularz.RB_Norma2004.CheckedChanged += new EventHandler(RB_Norma_CheckedChanged);
            formularz.RB_Norma2008.CheckedChanged += new EventHandler(RB_Norma_CheckedChanged);

            formularz.CB_TypLacznikow.TextChanged += new EventHandler(CB_TypLacznikow_TextChanged);
            // The same handler is attached to both events, so a selection may run it twice; it
            // only reassigns the same values, so the repeat is harmless.
            formularz.CB_TypLacznikow.SelectedIndexChanged += new EventHandler(CB_TypLacznikow_TextChanged);

            formularz.CB_WspolczynnikLambdaLacznika.SelectedIndexChanged += new EventHandler(CB_WspolczynnikLambdaLacznika_Changed);
            formularz.CB_WspolczynnikLambdaLacznika.TextChanged += new EventHandler(CB_WspolczynnikLambdaLacznika_Changed);

            formularz.TB_LiczbaLacznikow.TextChanged += new EventHandler(TB_LiczbaLacznikow_TextChanged);

            formularz.TB_PolePrzekrojuLacznika.TextChanged += new EventHandler(TB_PolePrzekrojuLacznika_TextChanged);

            formularz.CHB_LacznikWpuszczony.CheckedChanged += new EventHandler(CHB_LacznikWpuszczony_CheckedChanged);

            formularz.TB_DlugoscLacznika.TextChanged += new EventHandler(TB_DlugoscLacznika_TextChanged);

            formularz.CB_LpWarstwyIzolacji.TextChanged += new EventHandler(CB_LpWarstwyIzolacji_Changed); ;
            formularz.CB_LpWarstwyIzolacji.SelectedIndexChanged += new EventHandler(CB_LpWarstwyIzolacji_Changed);

            formularz.B_Zakoncz.Click += new EventHandler(B_Zakoncz_Click);

            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        #region Obsluga eventow

        /// <summary>
        /// If neither radio button is checked, the norm version keeps its previous value.
        /// </summary>
        private void RB_Norma_CheckedChanged(object sender, EventArgs e)
        {
            if (formularz.RB_Norma2004.Checked)
            {
                poprawka.WersjaNormy6946 = Norma6946.ISO2004;
            }
            else if (formularz.RB_Norma2008.Checked)
            {
                poprawka.WersjaNormy6946 = Norma6946.ISO2008;
            }
        }
        private void CB_TypLacznikow_TextChanged(object sender, EventArgs e)
        {
            // The raw combo text is stored even when it matches no known type.
            poprawka.NazwaTypuLacznika = formularz.CB_TypLacznikow.Text;

            // The dictionary maps type keys to display names, so a name-to-type lookup needs the
            // linear scan below.
            if (formularz.slownikTypyLacznikow_Nazwy.ContainsValue(poprawka.NazwaTypuLacznika))
            {
                TypyLacznikowMechanicznych typLacznika = TypyLacznikowMechanicznych.Brak;

                foreach (System.Collections.DictionaryEntry para in formularz.slownikTypyLacznikow_Nazwy)
                {
                    if ((string)para.Value == poprawka.NazwaTypuLacznika)
                    {
                        // The key's string form is parsed as an enum name, which works whether the
                        // key is the enum value itself or its name.
                        typLacznika = (TypyLacznikowMechanicznych)Enum.Parse(typeof(TypyLacznikowMechanicznych), para.Key.ToString());
                        break;
                    }
                }

                poprawka.TypLacznika = typLacznika;
                // Alpha is taken from a second dictionary keyed by the resolved type and stored as
                // text.
                poprawka.WspolczynnikAlfaLacznika = formularz.slownikTypyLacznikow_Alfa[typLacznika].ToString();
            }
            else
            {
                // For an unknown name, the type resets to Brak and alpha is cleared, so no alpha
                // from the previously chosen type is left behind.
                poprawka.TypLacznika = TypyLacznikowMechanicznych.Brak;
                poprawka.WspolczynnikAlfaLacznika = "";
            }
        }
        private void CB_WspolczynnikLambdaLacznika_Changed(object sender, EventArgs e)
        {
            poprawka.WspolczynnikLambdaLacznika = formularz.CB_WspolczynnikLambdaLacznika.Text;
        }
        private void TB_LiczbaLacznikow_TextChanged(object sender, EventArgs e)
        {
            poprawka.LiczbaLacznikow = formularz.TB_LiczbaLacznikow.Text;
        }
        private void TB_PolePrzekrojuLacznika_TextChanged(object sender, EventArgs e)
        {
            poprawka.PolePrzekrojuLacznika = formularz.TB_PolePrzekrojuLacznika.Text;
        }
        private void CHB_LacznikWpuszczony_CheckedChanged(object sender, EventArgs e)
        {
            poprawka.CzyLacznikWpuszczony = formularz.CHB_LacznikWpuszczony.Checked;
        }
        private void TB_DlugoscLacznika_TextChanged(object sender, EventArgs e)
        {
            poprawka.DlugoscLacznika = formularz.TB_DlugoscLacznika.Text;
        }
        private void CB_LpWarstwyIzolacji_Changed(object sender, EventArgs e)
        {
            poprawka.LiczbaPorzadkowaIzolacji = formularz.CB_LpWarstwyIzolacji.Text;
        }
        private void B_Zakoncz_Click(object sender, EventArgs e)
        {
            // The model's own check runs first, and its message names the first invalid field.
            string blad = poprawka.Sprawdz();
            if (blad != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", blad), IstotnosciLogow.Blad);
                return;
            }
            else if ((poprawka.WersjaNormy6946 == Norma6946.ISO2008) && (formularz.CB_LpWarstwyIzolacji.Text == string.Empty))
            {
                // Under ISO 2008 an empty layer number is rejected even when Sprawdz passed; the
                // message uses the field's display name constant.
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", poprawka.LiczbaPorzadkowaIzolacji_NAZWA), IstotnosciLogow.Blad);
                return;
            }
            else
            {
                // Setting DialogResult before Close lets formularz_FormClosing close the form
                // without asking.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }
        #endregion
        #region Obsluga zamykania formularza
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (formularz.DialogResult != DialogResult.OK)
            {
                // Button2 (No) is the default, so pressing Enter keeps the form open; only an
                // explicit Yes discards the edits.
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?",
                    Stale.NazwaProgramu,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Mirrors the subscriptions one to one; delegate equality by target and method lets the
        /// new delegates remove the originals.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            if (null != formularz)
            {
                formularz.RB_Norma2004.CheckedChanged -= new EventHandler(RB_Norma_CheckedChanged);
                formularz.RB_Norma2008.CheckedChanged -= new EventHandler(RB_Norma_CheckedChanged);

                formularz.CB_TypLacznikow.TextChanged -= new EventHandler(CB_TypLacznikow_TextChanged);
                formularz.CB_TypLacznikow.SelectedIndexChanged -= new EventHandler(CB_TypLacznikow_TextChanged);

                formularz.CB_WspolczynnikLambdaLacznika.SelectedIndexChanged -= new EventHandler(CB_WspolczynnikLambdaLacznika_Changed);
                formularz.CB_WspolczynnikLambdaLacznika.TextChanged -= new EventHandler(CB_WspolczynnikLambdaLacznika_Changed);

                formularz.TB_LiczbaLacznikow.TextChanged -= new EventHandler(TB_LiczbaLacznikow_TextChanged);

                formularz.TB_PolePrzekrojuLacznika.TextChanged -= new EventHandler(TB_PolePrzekrojuLacznika_TextChanged);

                formularz.CHB_LacznikWpuszczony.CheckedChanged -= new EventHandler(CHB_LacznikWpuszczony_CheckedChanged);

                formularz.TB_DlugoscLacznika.TextChanged -= new EventHandler(TB_DlugoscLacznika_TextChanged);

                formularz.CB_LpWarstwyIzolacji.TextChanged -= new EventHandler(CB_LpWarstwyIzolacji_Changed);
                formularz.CB_LpWarstwyIzolacji.SelectedIndexChanged -= new EventHandler(CB_LpWarstwyIzolacji_Changed);

                formularz.B_Zakoncz.Click -= new EventHandler(B_Zakoncz_Click);

                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }

        public override void PodlinkujObiektDanych(Model.KalkWspU.KlasaModelu obiektDanych)
        {
            poprawka = (PoprawkaLacznikiMechaniczne)obiektDanych;
        }
    }
}
