/*
 * Drives the n50 calculator window by binding a model object and a form, copying each checkbox
 * state into a matching boolean on the model, and rewriting the result label whenever the
 * construction type or any checkbox changes. The numbers live in the form's controls: choosing a
 * construction type writes a base value into L_n50podstawowe and an adjustment value into each
 * checkbox's Text, and Oblicz adds the base to the adjustments of the ticked boxes.
 * PodlinkujObiektDanych must run before any control event fires, since every handler dereferences
 * kalkulator. The OK button and the closing handler both depend on czyZglownegoMenu: when it is
 * false, OK requires the model's Sprawdz to pass, and closing without OK asks for confirmation.
 */
using System;
using System.Windows.Forms;
using ALLARA.Widok.KalkN50;
using ALLARA.Widok;
using ALLARA.Model.KalkN50;
using ALLARA.Model;

namespace ALLARA.Kontroler.KalkN50
{
    /// <summary>
    /// Holds no numeric state of its own beyond the model's flags; the current base and adjustment
    /// values are read back from control text on each recalculation.
    /// </summary>
    class K_KalkulatorN50 : KlasaKontrolna
    {
        /// <summary>
        /// Model that receives the construction type and checkbox flags; assigned only in
        /// PodlinkujObiektDanych and null until then.
        /// </summary>
        K_N50 kalkulator;
        /// <summary>
        /// Typed view of the form passed to ZasubskrybujSieNaKontrolki; OdsubskrybujSieOdKontrolek
        /// checks it for null because it stays unset if subscription never happened.
        /// </summary>
        protected FormularzK_N50 formularz;

        /// <summary>
        /// Selects the OK and closing behaviour: true skips validation in B_OK_Click and skips the
        /// unsaved-changes prompt in formularz_FormClosing.
        /// </summary>
        bool czyZglownegoMenu;
        public K_KalkulatorN50(bool czyZglownegoMenu)
        {
            this.czyZglownegoMenu = czyZglownegoMenu;
        }

        /// <summary>
        /// Casts the view to FormularzK_N50, so passing any other KlasaWidoku throws
        /// InvalidCastException here. Every handler attached below is removed again in
        /// OdsubskrybujSieOdKontrolek, and the two lists follow the same order.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(Widok.KlasaWidoku form)
        {
            formularz = (FormularzK_N50)form;

            // Both events lead to the same handler because a list selection can raise both, while
            // TextChanged also covers text typed into the box; the handler writes the same values
            // each time, so a second run yields the same result.
            formularz.CB_TypKonstrukcji.TextChanged += new EventHandler(CB_TypKonstrukcji_Changed);
            formularz.CB_TypKonstrukcji.SelectedIndexChanged += new EventHandler(CB_TypKonstrukcji_Changed);
            formularz.CHB_ZleUszczelnienieSpoin.CheckedChanged += new EventHandler(CHB_ZleUszczelnienieSpoin_CheckedChanged);
            formularz.CHB_BrakWarstwyPolietylenowej.CheckedChanged += new EventHandler(CHB_BrakWarstwyPolietylenowej_CheckedChanged);
            formularz.CHB_Podpiwniczenie.CheckedChanged += new EventHandler(CHB_Podpiwniczenie_CheckedChanged);
            formularz.CHB_OtwartyPrzewodSpalinowy.CheckedChanged += new EventHandler(CHB_OtwartyPrzewodSpalinowy_CheckedChanged);
            formularz.CHB_ZlozonyRzutKondygnacji.CheckedChanged += new EventHandler(CHB_ZlozonyRzutKondygnacji_CheckedChanged);
            formularz.CHB_OknaDrzwiBezTasmUszczelniajacych.CheckedChanged += new EventHandler(CHB_OknaDrzwiBezTasmUszczelniajacych_CheckedChanged);
            formularz.CHB_NieuszczelnionePrzejsciaInstalacyjne.CheckedChanged += new EventHandler(CHB_NieuszczelnionePrzejsciaInstalacyjne_CheckedChanged);
            formularz.CHB_PrzewodowyObiegPowietrza.CheckedChanged += new EventHandler(CHB_PrzewodowyObiegPowietrza_CheckedChanged);
            formularz.CHB_PolowaDomuBlizniaczego.CheckedChanged += new EventHandler(CHB_PolowaDomuBlizniaczego_CheckedChanged);
            formularz.CHB_PojedynczyDomSzeregowy.CheckedChanged += new EventHandler(CHB_PojedynczyDomSzeregowy_CheckedChanged);
            formularz.CHB_IzolacjaMuruSzczelinowego.CheckedChanged += new EventHandler(CHB_IzolacjaMuruSzczelinowego_CheckedChanged);
            formularz.CHB_ScianyOtynkowane.CheckedChanged += new EventHandler(CHB_ScianyOtynkowane_CheckedChanged);
            formularz.CHB_UszczelnioneRamyOkienDrzwi.CheckedChanged += new EventHandler(CHB_UszczelnioneRamyOkienDrzwi_CheckedChanged);

            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        #region Wydarzenia

        /// <summary>
        /// Maps the construction type text to one base value and thirteen adjustment strings, then
        /// recalculates. Only exact matches of the three known strings select a table; any other
        /// text, including a half-typed name, falls to the else branch, where every value is 0,0
        /// and the result becomes 0. Checkbox states are not touched, so options already ticked
        /// immediately take the new type's adjustments.
        /// </summary>
        private void CB_TypKonstrukcji_Changed(object sender, EventArgs e)
        {
            kalkulator.TypKonstrukcji = (sender as ComboBox).Text;
            if (kalkulator.TypKonstrukcji == "Rama drewniana izolowana, budynek niski")
            {
                // Values are strings with a comma decimal separator, and Oblicz parses them with
                // decimal.Parse under the current culture, so they read as 3.0 and so on only
                // where comma is the decimal separator. An entry of 0,0 leaves the sum unchanged
                // even when its box is ticked.
                formularz.L_n50podstawowe.Text = "3,0";
                formularz.CHB_ZleUszczelnienieSpoin.Text = "0,0";
                formularz.CHB_BrakWarstwyPolietylenowej.Text = "+3,0";
                formularz.CHB_Podpiwniczenie.Text = "+1,0";
                formularz.CHB_OtwartyPrzewodSpalinowy.Text = "+1,0";
                formularz.CHB_ZlozonyRzutKondygnacji.Text = "+1,0";
                formularz.CHB_OknaDrzwiBezTasmUszczelniajacych.Text = "+1,0";
                formularz.CHB_NieuszczelnionePrzejsciaInstalacyjne.Text = "+1,0";
                formularz.CHB_PrzewodowyObiegPowietrza.Text = "+2,0";
                formularz.CHB_PolowaDomuBlizniaczego.Text = "-0,5";
                formularz.CHB_PojedynczyDomSzeregowy.Text = "-1,0";
                formularz.CHB_IzolacjaMuruSzczelinowego.Text = "0,0";
                formularz.CHB_ScianyOtynkowane.Text = "0,0";
                formularz.CHB_UszczelnioneRamyOkienDrzwi.Text = "-1,0";
            }
            else if (kalkulator.TypKonstrukcji == "Cegła i blok, budynek niski")
            {
                formularz.L_n50podstawowe.Text = "8,0";
                formularz.CHB_ZleUszczelnienieSpoin.Text = "0,0";
                formularz.CHB_BrakWarstwyPolietylenowej.Text = "+3,0";
                formularz.CHB_Podpiwniczenie.Text = "+1,0";
                formularz.CHB_OtwartyPrzewodSpalinowy.Text = "+1,0";
                formularz.CHB_ZlozonyRzutKondygnacji.Text = "+1,0";
                formularz.CHB_OknaDrzwiBezTasmUszczelniajacych.Text = "+1,0";
                formularz.CHB_NieuszczelnionePrzejsciaInstalacyjne.Text = "+1,0";
                formularz.CHB_PrzewodowyObiegPowietrza.Text = "+2,0";
                formularz.CHB_PolowaDomuBlizniaczego.Text = "-1,0";
                formularz.CHB_PojedynczyDomSzeregowy.Text = "-2,0";
                formularz.CHB_IzolacjaMuruSzczelinowego.Text = "-1,0";
                formularz.CHB_ScianyOtynkowane.Text = "-1,0";
                formularz.CHB_UszczelnioneRamyOkienDrzwi.Text = "-1,0";
            }
            else if (kalkulator.TypKonstrukcji == "Beton / ściana osłonowa, budynek wysoki")
            {
                formularz.L_n50podstawowe.Text = "3,0";
                formularz.CHB_ZleUszczelnienieSpoin.Text = "+5,0";
                formularz.CHB_BrakWarstwyPolietylenowej.Text = "0,0";
                formularz.CHB_Podpiwniczenie.Text = "0,0";
                formularz.CHB_OtwartyPrzewodSpalinowy.Text = "+1,0";
                formularz.CHB_ZlozonyRzutKondygnacji.Text = "+1,0";
                formularz.CHB_OknaDrzwiBezTasmUszczelniajacych.Text = "+1,0";
                formularz.CHB_NieuszczelnionePrzejsciaInstalacyjne.Text = "+1,0";
                formularz.CHB_PrzewodowyObiegPowietrza.Text = "+2,0";
                formularz.CHB_PolowaDomuBlizniaczego.Text = "0,0";
                formularz.CHB_PojedynczyDomSzeregowy.Text = "0,0";
                formularz.CHB_IzolacjaMuruSzczelinowego.Text = "0,0";
                formularz.CHB_ScianyOtynkowane.Text = "-1,0";
                formularz.CHB_UszczelnioneRamyOkienDrzwi.Text = "-1,0";
            }
            else
            {
                formularz.L_n50podstawowe.Text = "0,0";
                formularz.CHB_ZleUszczelnienieSpoin.Text = "0,0";
                formularz.CHB_BrakWarstwyPolietylenowej.Text = "0,0";
                formularz.CHB_Podpiwniczenie.Text = "0,0";
                formularz.CHB_OtwartyPrzewodSpalinowy.Text = "0,0";
                formularz.CHB_ZlozonyRzutKondygnacji.Text = "0,0";
                formularz.CHB_OknaDrzwiBezTasmUszczelniajacych.Text = "0,0";
                formularz.CHB_NieuszczelnionePrzejsciaInstalacyjne.Text = "0,0";
                formularz.CHB_PrzewodowyObiegPowietrza.Text = "0,0";
                formularz.CHB_PolowaDomuBlizniaczego.Text = "0,0";
                formularz.CHB_PojedynczyDomSzeregowy.Text = "0,0";
                formularz.CHB_IzolacjaMuruSzczelinowego.Text = "0,0";
                formularz.CHB_ScianyOtynkowane.Text = "0,0";
                formularz.CHB_UszczelnioneRamyOkienDrzwi.Text = "0,0";
            }
            Oblicz();
        }

        /// <summary>
        /// Each checkbox handler follows the same pattern: copy Checked into the matching model
        /// flag, then recalculate. Oblicz reads the flag, not the checkbox, so the flag must be set
        /// first.
        /// </summary>
        private void CHB_ZleUszczelnienieSpoin_CheckedChanged(object sender, EventArgs e)
        {
            // The as-cast relies on this handler being attached only to a CheckBox; any other
            // sender yields null and the Checked access throws.
            kalkulator.O_zleUszczelnienieSpoin = (sender as CheckBox).Checked;
            Oblicz();
        }

        private void CHB_BrakWarstwyPolietylenowej_CheckedChanged(object sender, EventArgs e)
        {
            kalkulator.O_brakWarstwyPolietylenowej = (sender as CheckBox).Checked;
            Oblicz();
        }

        private void CHB_Podpiwniczenie_CheckedChanged(object sender, EventArgs e)
        {
            kalkulator.O_podpiwniczenie = (sender as CheckBox).Checked;
            Oblicz();
        }

        private void CHB_OtwartyPrzewodSpalinowy_CheckedChanged(object sender, EventArgs e)
        {
            kalkulator.O_otwartyPrzewodSpalinowy = (sender as CheckBox).Checked;
            Oblicz();
        }

        private void CHB_ZlozonyRzutKondygnacji_CheckedChanged(object sender, EventArgs e)
        {
            kalkulator.O_zlozonyRzutKondygnacji = (sender as CheckBox).Checked;
            Oblicz();
        }

        private void CHB_OknaDrzwiBezTasmUszczelniajacych_CheckedChanged(object sender, EventArgs e)
        {
            kalkulator.O_oknaDrzwiBezTasm = (sender as CheckBox).Checked;
            Oblicz();
        }

        private void CHB_NieuszczelnionePrzejsciaInstalacyjne_CheckedChanged(object sender, EventArgs e)
        {
            kalkulator.O_nieuszczelnionePrzejsciaInstalacyjne = (sender as CheckBox).Checked;
            Oblicz();
        }

        private void CHB_PrzewodowyObiegPowietrza_CheckedChanged(object sender, EventArgs e)
        {
            kalkulator.O_przewodowyObiegPowietrza = (sender as CheckBox).Checked;
            Oblicz();
        }

        private void CHB_PolowaDomuBlizniaczego_CheckedChanged(object sender, EventArgs e)
        {
            kalkulator.O_polowaDomuBlizniaczego= (sender as CheckBox).Checked;
            Oblicz();
        }

        private void CHB_PojedynczyDomSzeregowy_CheckedChanged(object sender, EventArgs e)
        {
            kalkulator.O_pojedynczyDomSzeregowy = (sender as CheckBox).Checked;
            Oblicz();
        }

        private void CHB_IzolacjaMuruSzczelinowego_CheckedChanged(object sender, EventArgs e)
        {
            kalkulator.O_izolacjaMuruSzczelinowego = (sender as CheckBox).Checked;
            Oblicz();
        }

        private void CHB_ScianyOtynkowane_CheckedChanged(object sender, EventArgs e)
        {
            kalkulator.O_scianyOtynkowane = (sender as CheckBox).Checked;
            Oblicz();
        }

        private void CHB_UszczelnioneRamyOkienDrzwi_CheckedChanged(object sender, EventArgs e)
        {
            kalkulator.O_uszczelnioneRamyOkienDrzwi = (sender as CheckBox).Checked;
            Oblicz();
        }

        /// <summary>
        /// When czyZglownegoMenu is true, the form closes with OK at once; otherwise it closes only
        /// if the model's Sprawdz returns an empty string.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            if (czyZglownegoMenu)
            {
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
            else
            {
                // A non-empty string is the error description: it is logged on screen at Blad
                // level, and the method returns with the form still open so the input can be
                // corrected.
                string sprawdz = kalkulator.Sprawdz();
                if (sprawdz != string.Empty)
                {
                    Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", sprawdz), IstotnosciLogow.Blad);
                    return;
                }
                // DialogResult is set before Close so that formularz_FormClosing sees OK and skips
                // its confirmation prompt.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        /// <summary>
        /// Runs on every close attempt, including the Close calls in B_OK_Click. It asks only when
        /// czyZglownegoMenu is false and the result is not OK; Button2 makes No the default, and
        /// answering No cancels the close.
        /// </summary>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!czyZglownegoMenu)
            {
                if (formularz.DialogResult != DialogResult.OK)
                {
                    if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?",
                        Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Sums the base label value and, for each flag set on the model, the number parsed from
        /// the matching checkbox text, then rounds to one decimal place and writes the result to
        /// L_n50wynikowe. For example, with Cegła i blok, a base of 8,0 plus ticked Podpiwniczenie
        /// +1,0, ScianyOtynkowane -1,0 and PojedynczyDomSzeregowy -2,0 gives 8 + 1 - 1 - 2 = 6.0.
        /// Every value in the current tables has one decimal, so the rounding changes nothing. Any
        /// text decimal.Parse cannot read throws FormatException here.
        /// </summary>
        private void Oblicz()
        {
            formularz.L_n50wynikowe.Text = Math.Round(
                decimal.Parse(formularz.L_n50podstawowe.Text) +
                (kalkulator.O_zleUszczelnienieSpoin ? decimal.Parse(formularz.CHB_ZleUszczelnienieSpoin.Text) : 0) +
                (kalkulator.O_brakWarstwyPolietylenowej ? decimal.Parse(formularz.CHB_BrakWarstwyPolietylenowej.Text) : 0) +
                (kalkulator.O_podpiwniczenie ? decimal.Parse(formularz.CHB_Podpiwniczenie.Text) : 0) +
                (kalkulator.O_otwartyPrzewodSpalinowy ? decimal.Parse(formularz.CHB_OtwartyPrzewodSpalinowy.Text) : 0) +
                (kalkulator.O_zlozonyRzutKondygnacji ? decimal.Parse(formularz.CHB_ZlozonyRzutKondygnacji.Text) : 0) +
                (kalkulator.O_oknaDrzwiBezTasm ? decimal.Parse(formularz.CHB_OknaDrzwiBezTasmUszczelniajacych.Text) : 0) +
                (kalkulator.O_nieuszczelnionePrzejsciaInstalacyjne ? decimal.Parse(formularz.CHB_NieuszczelnionePrzejsciaInstalacyjne.Text) : 0) +
                (kalkulator.O_przewodowyObiegPowietrza ? decimal.Parse(formularz.CHB_PrzewodowyObiegPowietrza.Text) : 0) +
                (kalkulator.O_polowaDomuBlizniaczego ? decimal.Parse(formularz.CHB_PolowaDomuBlizniaczego.Text) : 0) +
                (kalkulator.O_pojedynczyDomSzeregowy ? decimal.Parse(formularz.CHB_PojedynczyDomSzeregowy.Text) : 0) +
                (kalkulator.O_izolacjaMuruSzczelinowego ? decimal.Parse(formularz.CHB_IzolacjaMuruSzczelinowego.Text) : 0) +
                (kalkulator.O_scianyOtynkowane ? decimal.Parse(formularz.CHB_ScianyOtynkowane.Text) : 0) +
                (kalkulator.O_uszczelnioneRamyOkienDrzwi ? decimal.Parse(formularz.CHB_UszczelnioneRamyOkienDrzwi.Text) : 0)
                , 1).ToString();
        }

        /// <summary>
        /// Removes each handler attached in ZasubskrybujSieNaKontrolki. A fresh delegate works for
        /// removal because delegates compare equal when their target and method match. The whole
        /// block is skipped when formularz is null, since then no subscription took place.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            if (formularz != null)
            {
                formularz.CB_TypKonstrukcji.TextChanged -= new EventHandler(CB_TypKonstrukcji_Changed);
                formularz.CB_TypKonstrukcji.SelectedIndexChanged -= new EventHandler(CB_TypKonstrukcji_Changed);
                formularz.CHB_ZleUszczelnienieSpoin.CheckedChanged -= new EventHandler(CHB_ZleUszczelnienieSpoin_CheckedChanged);
                formularz.CHB_BrakWarstwyPolietylenowej.CheckedChanged -= new EventHandler(CHB_BrakWarstwyPolietylenowej_CheckedChanged);
                formularz.CHB_Podpiwniczenie.CheckedChanged -= new EventHandler(CHB_Podpiwniczenie_CheckedChanged);
                formularz.CHB_OtwartyPrzewodSpalinowy.CheckedChanged -= new EventHandler(CHB_OtwartyPrzewodSpalinowy_CheckedChanged);
                formularz.CHB_ZlozonyRzutKondygnacji.CheckedChanged -= new EventHandler(CHB_ZlozonyRzutKondygnacji_CheckedChanged);
                formularz.CHB_OknaDrzwiBezTasmUszczelniajacych.CheckedChanged -= new EventHandler(CHB_OknaDrzwiBezTasmUszczelniajacych_CheckedChanged);
                formularz.CHB_NieuszczelnionePrzejsciaInstalacyjne.CheckedChanged -= new EventHandler(CHB_NieuszczelnionePrzejsciaInstalacyjne_CheckedChanged);
                formularz.CHB_PrzewodowyObiegPowietrza.CheckedChanged -= new EventHandler(CHB_PrzewodowyObiegPowietrza_CheckedChanged);
                formularz.CHB_PolowaDomuBlizniaczego.CheckedChanged -= new EventHandler(CHB_PolowaDomuBlizniaczego_CheckedChanged);
                formularz.CHB_PojedynczyDomSzeregowy.CheckedChanged -= new EventHandler(CHB_PojedynczyDomSzeregowy_CheckedChanged);
                formularz.CHB_IzolacjaMuruSzczelinowego.CheckedChanged -= new EventHandler(CHB_IzolacjaMuruSzczelinowego_CheckedChanged);
                formularz.CHB_ScianyOtynkowane.CheckedChanged -= new EventHandler(CHB_ScianyOtynkowane_CheckedChanged);
                formularz.CHB_UszczelnioneRamyOkienDrzwi.CheckedChanged -= new EventHandler(CHB_UszczelnioneRamyOkienDrzwi_CheckedChanged);

                formularz.B_OK.Click -= new EventHandler(B_OK_Click);
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }

        /// <summary>
        /// Supplies the model that all handlers write to. It must be called before the form raises
        /// any control event, and a non-K_N50 object throws InvalidCastException on the cast.
        /// </summary>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            kalkulator = (K_N50)obiektDanych;
        }
    }
}
