/*
 * Connects an edit form for one model object to that object, writing every control change straight
 * into it as soon as it happens. ZasubskrybujSieNaKontrolki takes the form and attaches all
 * handlers, and PodlinkujObiektDanych stores the object; the handlers dereference ogo, so the
 * object must be linked before any control raises an event. Radio groups become enum values, and
 * helper dialogs fill coefficients as two-decimal text. OK closes the form only after a unique
 * group name and a passing Sprawdz, and any other close asks for confirmation because the object
 * already holds the edits.
 */
using System;
using ALLARA.Widok;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Kontroler {
    class K_OGOopt : KlasaKontrolna {
        /// <summary>
        /// Object being edited; the name, U-coefficient and weighting handlers cast it with as to
        /// GrupaOtworow and use the result directly, so they expect that type.
        /// </summary>
        private OGOopt ogo;
        protected FormularzOGOopt formularz;
        private Optymalizacja optymalizacja;
        /// <summary>
        /// Group name at the moment the form opened, so that B_OK_Click does not report the edited
        /// group as clashing with its own unchanged name.
        /// </summary>
        private string oryginalnaNazwaGS;

        /// <summary>
        /// Only stores the arguments; the form and the edited object arrive later through the
        /// overrides.
        /// </summary>
        public K_OGOopt(Optymalizacja optymalizacja, string oryginalnaNazwaGS) {
            this.oryginalnaNazwaGS = oryginalnaNazwaGS;
            this.optymalizacja = optymalizacja;
        }
        /// <summary>
        /// The cast throws InvalidCastException for any other form type. Every subscription here
        /// has a matching removal in OdsubskrybujSieOdKontrolek, and the two lists must be kept in
        /// step.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form) {
            formularz = (FormularzOGOopt)form;

            formularz.TB_Nazwa.TextChanged += new EventHandler(TB_Nazwa_TextChanged);
            formularz.TB_OcenaStanu.TextChanged += new EventHandler(TB_OcenaStanu_TextChanged);

            // The three buttons share one handler, and CheckedChanged fires on the button being
            // unchecked as well as on the one being checked, so the handler reads the state of all
            // buttons rather than the sender.
            formularz.RB_OptymalizacjaNieOkreslono.CheckedChanged += new EventHandler(RB_Optymalizacja_CheckedChanged);
            formularz.RB_OptymalizacjaTak.CheckedChanged += new EventHandler(RB_Optymalizacja_CheckedChanged);
            formularz.RB_OptymalizacjaNie.CheckedChanged += new EventHandler(RB_Optymalizacja_CheckedChanged);

            formularz.RB_TWsredKubBud.CheckedChanged += new System.EventHandler(this.RB_TW_CheckedChanged);
            formularz.RB_TWsredKubPom.CheckedChanged += new System.EventHandler(this.RB_TW_CheckedChanged);
            formularz.RB_TWpom.CheckedChanged += new System.EventHandler(this.RB_TW_CheckedChanged);
            formularz.RB_TWstref.CheckedChanged += new System.EventHandler(this.RB_TW_CheckedChanged);
            formularz.RB_TWinna.CheckedChanged += new System.EventHandler(this.RB_TW_CheckedChanged);
            formularz.TB_TW.TextChanged += new System.EventHandler(this.TB_TW_TextChanged);

            formularz.CHB_WspUsredniowazony.CheckedChanged += new EventHandler(CHB_WspUsredniowazony_CheckedChanged);
            // Both events are handled so that a typed value and a value picked from the list both
            // reach WspU.
            formularz.CB_WspUwartosc.TextChanged += new EventHandler(CB_WspUwartosc_Changed);
            formularz.CB_WspUwartosc.SelectedIndexChanged += new EventHandler(CB_WspUwartosc_Changed);
            formularz.TB_WspPrzeplywu.TextChanged += new EventHandler(TB_WspPrzeplywu_TextChanged);
            formularz.B_WspPrzeplywu.Click += new EventHandler(B_WspPrzeplywu_Click);
            formularz.TB_DlugoscSzczelin.TextChanged += new EventHandler(TB_DlugoscSzczelin_TextChanged);
            formularz.TB_WspCR.TextChanged += new EventHandler(TB_WspCR_TextChanged);
            formularz.B_WspCR.Click += new EventHandler(B_WspCR_Click);
            formularz.TB_WspCM.TextChanged += new EventHandler(TB_WspCM_TextChanged);
            formularz.B_WspCM.Click += new EventHandler(B_WspCM_Click);

            formularz.RB_VnomCzesciBudynku.CheckedChanged += new EventHandler(RB_Vnom_CheckedChanged);
            formularz.RB_VnomPomieszczenOtworow.CheckedChanged += new EventHandler(RB_Vnom_CheckedChanged);
            formularz.RB_VnomZreki.CheckedChanged += new EventHandler(RB_Vnom_CheckedChanged);
            formularz.TB_Vnom.TextChanged += new EventHandler(TB_Vnom_TextChanged);

            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        void TB_Nazwa_TextChanged(object sender, EventArgs e) {
            (ogo as GrupaOtworow).Nazwa = ((TextBox)sender).Text;
        }
        void TB_OcenaStanu_TextChanged(object sender, EventArgs e) {
            ogo.OcenaStanu = ((TextBox)sender).Text;
        }
        /// <summary>
        /// If no button is checked, CzyOptymalizowac is left as it was.
        /// </summary>
        void RB_Optymalizacja_CheckedChanged(object sender, EventArgs e) {
            if (formularz.RB_OptymalizacjaNieOkreslono.Checked) {
                ogo.CzyOptymalizowac = Bool3.Nieokreslono;
            }
            else if (formularz.RB_OptymalizacjaTak.Checked) {
                ogo.CzyOptymalizowac = Bool3.Tak;
            }
            else if (formularz.RB_OptymalizacjaNie.Checked) {
                ogo.CzyOptymalizowac = Bool3.Nie;
            }
        }
        /// <summary>
        /// The first checked button in this order decides the mode; with none checked, TempWewn
        /// keeps its previous value, and the calculation below still runs on it.
        /// </summary>
        void RB_TW_CheckedChanged(object sender, EventArgs e) {
            if (formularz.RB_TWsredKubBud.Checked) {
                ogo.TempWewn = TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku;
            }
            else if (formularz.RB_TWsredKubPom.Checked) {
                ogo.TempWewn = TrybyTempWewn.SredniowazonaPoKubaturzePomieszczen;
            }
            else if (formularz.RB_TWpom.Checked) {
                ogo.TempWewn = TrybyTempWewn.Pomieszczenia;
            }
            else if (formularz.RB_TWstref.Checked) {
                ogo.TempWewn = TrybyTempWewn.StrefyObliczeniowej;
            }
            else if (formularz.RB_TWinna.Checked) {
                ogo.TempWewn = TrybyTempWewn.Inna;
            }

            // For every mode except Inna the temperature is computed rather than typed. Math.Round
            // on decimal rounds halves to even, so 20.455 becomes 20.46 and 20.445 becomes 20.44,
            // and ToString uses the current culture's decimal separator.
            if (ogo.TempWewn != TrybyTempWewn.Inna) {
                // This value is what gets stored when ogo is neither GrupaOtworow nor OtworOpt.
                decimal t = -123.45m;
                if (ogo is GrupaOtworow) {
                    // A group's partition is looked up from the path of its first opening only.
                    var p = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce((ogo as GrupaOtworow).Otwory[0]);
                    t = K_Optymalizacja.WyznaczTemperatureWewnetrznaGrupaOtworow(ogo.TempWewn, ogo as GrupaOtworow, p, Program.certyfikat.budynek);
                }
                else if (ogo is OtworOpt) {
                    var p = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce((ogo as OtworOpt).Otwor);
                    // A single opening also passes its current numeric temperature to the
                    // calculation.
                    t = K_Optymalizacja.WyznaczTemperatureWewnetrzna(ogo.TempWewn, (ogo as OtworOpt).TempWewnWartosc_NUM, p, Program.certyfikat.budynek);
                }
                ogo.TempWewnWartosc = Math.Round(t, 2).ToString("0.00");
            }
        }
        /// <summary>
        /// Text is stored as typed; it is checked only by Sprawdz when OK is pressed.
        /// </summary>
        void TB_TW_TextChanged(object sender, EventArgs e) {
            ogo.TempWewnWartosc = ((TextBox)sender).Text;
        }
        void CHB_WspUsredniowazony_CheckedChanged(object sender, EventArgs e) {
            (ogo as GrupaOtworow).CzyUsredniowazone = ((CheckBox)sender).Checked;
        }
        void CB_WspUwartosc_Changed(object sender, EventArgs e) {
            (ogo as GrupaOtworow).WspU = ((ComboBox)sender).Text;
        }
        void TB_WspPrzeplywu_TextChanged(object sender, EventArgs e) {
            ogo.WspPrzeplywu_a = ((TextBox)sender).Text;
        }
        /// <summary>
        /// Only an OK result from the helper dialog changes the object, storing the chosen value as
        /// "0.00" text; cancelling leaves WspPrzeplywu_a as it was.
        /// </summary>
        void B_WspPrzeplywu_Click(object sender, EventArgs e) {
            PomocWspPrzeplywu pomoc = new PomocWspPrzeplywu();
            if (pomoc.ShowDialog() == DialogResult.OK) {
                //zapisz zmiany
                ogo.WspPrzeplywu_a = pomoc.wybranaWartosc.ToString("0.00");
            }
        }
        void TB_DlugoscSzczelin_TextChanged(object sender, EventArgs e) {
            ogo.DlugoscSzczelin_l = ((TextBox)sender).Text;
        }
        void TB_WspCR_TextChanged(object sender, EventArgs e) {
            ogo.WspCr = ((TextBox)sender).Text;
        }
        /// <summary>
        /// Same pattern as B_WspPrzeplywu_Click, for WspCr.
        /// </summary>
        void B_WspCR_Click(object sender, EventArgs e) {
            PomocWspCR pomoc = new PomocWspCR();
            if (pomoc.ShowDialog() == DialogResult.OK) {
                //zapisz zmiany
                ogo.WspCr = pomoc.wybranaWartosc.ToString("0.00");
            }
        }
        void TB_WspCM_TextChanged(object sender, EventArgs e) {
            ogo.WspCm = ((TextBox)sender).Text;
        }
        /// <summary>
        /// Same pattern as B_WspPrzeplywu_Click, for WspCm.
        /// </summary>
        void B_WspCM_Click(object sender, EventArgs e) {
            PomocWspCM pomoc = new PomocWspCM();
            if (pomoc.ShowDialog() == DialogResult.OK) {
                //zapisz zmiany
                ogo.WspCm = pomoc.wybranaWartosc.ToString("0.00");
            }
        }

        /// <summary>
        /// As with the other radio groups, the current state is read; with none checked TrybVnom is
        /// unchanged.
        /// </summary>
        void RB_Vnom_CheckedChanged(object sender, EventArgs e) {
            if (formularz.RB_VnomCzesciBudynku.Checked) {
                ogo.TrybVnom = TrybyVnom.CzesciBudynku;
            }
            else if (formularz.RB_VnomPomieszczenOtworow.Checked) {
                ogo.TrybVnom = TrybyVnom.PomieszczenOtworow;
            }
            else if (formularz.RB_VnomZreki.Checked) {
                ogo.TrybVnom = TrybyVnom.Zreki;
            }
        }

        void TB_Vnom_TextChanged(object sender, EventArgs e) {
            ogo.StrumienVnom = ((TextBox)sender).Text;
        }
        /// <summary>
        /// For a group, the name is compared case-sensitively with every group in
        /// optymalizacja.GrupyOtworow, and a match counts as a clash only if it differs from the
        /// original name. Renaming "G1" to "G2" while "G2" exists logs an error and returns,
        /// leaving the form open; keeping "G1" passes even though the list holds the group itself.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e) {
            if (ogo is GrupaOtworow) {
                foreach (var gs in optymalizacja.GrupyOtworow) {
                    if (gs.Nazwa == (ogo as GrupaOtworow).Nazwa && gs.Nazwa != this.oryginalnaNazwaGS) {
                        Loger.LogujEkran("Nazwa grupy musi być unikalna", IstotnosciLogow.Blad);
                        return;
                    }
                }
            }

            // The infiltration flag is passed to Sprawdz, which returns an empty string when the
            // data is valid and otherwise a message that is shown after the prefix.
            bool czyInfiltracja = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(ogo);

            string e2 = ogo.Sprawdz(czyInfiltracja);
            if (e2 != string.Empty) {
                Loger.LogujEkran("Niepoprawne dane: " + e2, IstotnosciLogow.Blad);
            }
            else {
                // DialogResult is set before Close so that formularz_FormClosing sees OK and
                // closes without asking.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }

        }
        /// <summary>
        /// Runs for every close, including the one from B_OK_Click; only a result other than OK
        /// triggers the question, with "No" as the default button.
        /// </summary>
        void formularz_FormClosing(object sender, FormClosingEventArgs e) {
            if (formularz.DialogResult != DialogResult.OK) {
                //tutaj potwierdzenie, bo wszystkie zmiany w kontrolkach uaktualniają wartości w obiektach
                //trzeba wrócić do wartości oryginalnych
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) {
                    // Cancelling keeps the form open with the values already written into the
                    // object.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Odsubskrybuje się od kontrolek
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek() {
            // The check covers the case where ZasubskrybujSieNaKontrolki never ran. Removing with
            // a new delegate instance works because delegates compare equal when their target and
            // method match.
            if (formularz != null) {
                formularz.TB_Nazwa.TextChanged -= new EventHandler(TB_Nazwa_TextChanged);
                formularz.TB_OcenaStanu.TextChanged -= new EventHandler(TB_OcenaStanu_TextChanged);

                formularz.RB_OptymalizacjaNieOkreslono.CheckedChanged -= new EventHandler(RB_Optymalizacja_CheckedChanged);
                formularz.RB_OptymalizacjaTak.CheckedChanged -= new EventHandler(RB_Optymalizacja_CheckedChanged);
                formularz.RB_OptymalizacjaNie.CheckedChanged -= new EventHandler(RB_Optymalizacja_CheckedChanged);

                formularz.RB_TWsredKubBud.CheckedChanged -= new System.EventHandler(this.RB_TW_CheckedChanged);
                formularz.RB_TWsredKubPom.CheckedChanged -= new System.EventHandler(this.RB_TW_CheckedChanged);
                formularz.RB_TWpom.CheckedChanged -= new System.EventHandler(this.RB_TW_CheckedChanged);
                formularz.RB_TWstref.CheckedChanged -= new System.EventHandler(this.RB_TW_CheckedChanged);
                formularz.RB_TWinna.CheckedChanged -= new System.EventHandler(this.RB_TW_CheckedChanged);
                formularz.TB_TW.TextChanged -= new System.EventHandler(this.TB_TW_TextChanged);

                formularz.CHB_WspUsredniowazony.CheckedChanged -= new EventHandler(CHB_WspUsredniowazony_CheckedChanged);
                formularz.CB_WspUwartosc.TextChanged -= new EventHandler(CB_WspUwartosc_Changed);
                formularz.CB_WspUwartosc.SelectedIndexChanged -= new EventHandler(CB_WspUwartosc_Changed);
                formularz.TB_WspPrzeplywu.TextChanged -= new EventHandler(TB_WspPrzeplywu_TextChanged);
                formularz.B_WspPrzeplywu.Click -= new EventHandler(B_WspPrzeplywu_Click);
                formularz.TB_DlugoscSzczelin.TextChanged -= new EventHandler(TB_DlugoscSzczelin_TextChanged);
                formularz.TB_WspCR.TextChanged -= new EventHandler(TB_WspCR_TextChanged);
                formularz.B_WspCR.Click -= new EventHandler(B_WspCR_Click);
                formularz.TB_WspCM.TextChanged -= new EventHandler(TB_WspCM_TextChanged);
                formularz.B_WspCM.Click -= new EventHandler(B_WspCM_Click);

                formularz.RB_VnomCzesciBudynku.CheckedChanged -= new EventHandler(RB_Vnom_CheckedChanged);
                formularz.RB_VnomPomieszczenOtworow.CheckedChanged -= new EventHandler(RB_Vnom_CheckedChanged);
                formularz.RB_VnomZreki.CheckedChanged -= new EventHandler(RB_Vnom_CheckedChanged);
                formularz.TB_Vnom.TextChanged -= new EventHandler(TB_Vnom_TextChanged);

                formularz.B_OK.Click -= new EventHandler(B_OK_Click);
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }
        /// <summary>
        /// Try to assign a reference of passed in object to private member.
        /// </summary>
        /// <param name="obiektDanych"></param>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych) {
            // The cast throws InvalidCastException for any other model type. Only the reference is
            // kept, so all handler changes land in the caller's object.
            ogo = (OGOopt)obiektDanych;
        }
    }
}
