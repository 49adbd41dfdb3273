/*
 * Binds an auxiliary-device form to an UrzadzeniePomocnicze model object. Each control change is
 * copied into the model at once, and two buttons open helper dialogs whose chosen value is written
 * into the model as text. OK validates the model before closing the form. PodlinkujObiektDanych
 * must supply the model before any control event fires, because every handler writes to urzadzenie
 * without a null check. ZasubskrybujSieNaKontrolki attaches fifteen handlers, and
 * OdsubskrybujSieOdKontrolek detaches the same fifteen.
 */
using ALLARA.Model;
using ALLARA.Widok;
using System;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    class K_UrzadzeniePomocnicze : KlasaKontrolna
    {
        /// <summary>
        /// Model edited by every handler. It is set only by PodlinkujObiektDanych and must be
        /// linked before the form raises events.
        /// </summary>
        UrzadzeniePomocnicze urzadzenie;
        /// <summary>
        /// Null until ZasubskrybujSieNaKontrolki runs, which is why OdsubskrybujSieOdKontrolek
        /// checks it first.
        /// </summary>
        protected FormularzUrzadzeniePomocnicze formularz;

        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            formularz = (FormularzUrzadzeniePomocnicze)form;
            // TextChanged and SelectedIndexChanged go to one handler, so both typed text and a
            // list pick reach the model.
            formularz.CB_WspomaganySystem.TextChanged += new EventHandler(CB_WspomaganySystem_Changed);
            formularz.CB_WspomaganySystem.SelectedIndexChanged += new EventHandler(CB_WspomaganySystem_Changed);
            formularz.TB_NazwaUrzadzenia.TextChanged += new EventHandler(TB_NazwaUrzadzenia_TextChanged);
            formularz.CB_NosnikEnergii.TextChanged += new EventHandler(CB_NosnikEnergii_Changed);
            formularz.CB_NosnikEnergii.SelectedIndexChanged += new EventHandler(CB_NosnikEnergii_Changed);
            formularz.TB_WspolczynnikNakladu.TextChanged += new EventHandler(TB_WspolczynnikNakladu_TextChanged);
            formularz.TB_ZapotrzebowanieMocy.TextChanged += new EventHandler(TB_ZapotrzebowanieMocy_TextChanged);
            formularz.RB_W.CheckedChanged += new EventHandler(RB_JednostkaMocy_CheckedChanged);
            formularz.RB_Wna_mKwadrat.CheckedChanged += new EventHandler(RB_JednostkaMocy_CheckedChanged);
            formularz.B_ZapotrzebowanieMocy.Click += new EventHandler(B_ZapotrzebowanieMocy_Click);
            formularz.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.CheckedChanged += new EventHandler(CHB_CzasDzialaniaRownaOkresowiGrzewczemu_CheckedChanged);
            formularz.TB_CzasDzialania.TextChanged += new EventHandler(TB_CzasDzialania_TextChanged);
            formularz.B_CzasDzialania.Click += new EventHandler(B_CzasDzialania_Click);
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        #region Changed
        private void CB_WspomaganySystem_Changed(object sender, EventArgs e)
        {
            urzadzenie.WspomaganySystem = ((ComboBox)sender).Text;
            // For these two systems the model flag tying run time to the heating-season length is
            // forced off. For any other system the flag is left as it was.
            if (urzadzenie.WspomaganySystem == "c.w.u." || urzadzenie.WspomaganySystem == "oświetlenie")
            {
                urzadzenie.CzasDzialaniaDlugoscOkresuGrzewczego = false;
            }
        }

        private void TB_NazwaUrzadzenia_TextChanged(object sender, EventArgs e)
        {
            urzadzenie.NazwaUrzadzenia = ((TextBox)sender).Text;
        }

        private void CB_NosnikEnergii_Changed(object sender, EventArgs e)
        {
            urzadzenie.NosnikEnergiiKoncowej = ((ComboBox)sender).Text;
            // An empty lookup result leaves the current factor untouched, so a carrier with no
            // known factor keeps whatever value was there before.
            string wartosc = Program.WspNakladu(urzadzenie.NosnikEnergiiKoncowej);
            if (wartosc != string.Empty)
            {
                urzadzenie.WspolczynnikNakladu_w = wartosc;
            }
        }

        private void TB_WspolczynnikNakladu_TextChanged(object sender, EventArgs e)
        {
            urzadzenie.WspolczynnikNakladu_w = ((TextBox)sender).Text;
            // The typed value is stored first and then overwritten whenever the carrier has a
            // looked-up factor. A manual entry therefore sticks only for carriers that yield an
            // empty lookup.
            string wartosc = Program.WspNakladu(urzadzenie.NosnikEnergiiKoncowej);
            if (wartosc != string.Empty)
            {
                urzadzenie.WspolczynnikNakladu_w = wartosc;
            }
        }

        private void TB_ZapotrzebowanieMocy_TextChanged(object sender, EventArgs e)
        {
            urzadzenie.ZapotrzebowanieMocyElektr_qel = ((TextBox)sender).Text;
        }

        private void RB_JednostkaMocy_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, and it reads RB_W instead of sender. The
            // stored flag is then the same whichever button of the pair raised the event: true
            // when RB_W is checked, false otherwise.
            urzadzenie.MocWwatach = (formularz.RB_W.Checked);
        }
        private void B_ZapotrzebowanieMocy_Click(object sender, EventArgs e)
        {
            PomocUrzadzeniePomocniczeMoc widok = new PomocUrzadzeniePomocniczeMoc();
            if (widok.ShowDialog() == DialogResult.OK)
            {
                // Two decimals in the current culture's format, e.g. 12.5 becomes "12.50".
                // Cancelling the dialog leaves the stored value unchanged.
                urzadzenie.ZapotrzebowanieMocyElektr_qel = widok.wybranaWartosc.ToString("0.00");
            }
        }
        private void CHB_CzasDzialaniaRownaOkresowiGrzewczemu_CheckedChanged(object sender, EventArgs e)
        {
            urzadzenie.CzasDzialaniaDlugoscOkresuGrzewczego = ((CheckBox)sender).Checked;
        }
        private void TB_CzasDzialania_TextChanged(object sender, EventArgs e)
        {
            urzadzenie.CzasDzialania_tel = ((TextBox)sender).Text;

        }
        private void B_CzasDzialania_Click(object sender, EventArgs e)
        {
            PomocUrzadzeniePomocniczeCzas widok = new PomocUrzadzeniePomocniczeCzas();
            if (widok.ShowDialog() == DialogResult.OK)
            {
                // The "0" format rounds to a whole number, e.g. 1234.6 becomes "1235".
                urzadzenie.CzasDzialania_tel = widok.wybranaWartosc.ToString("0");
            }
        }
        #endregion

        private void B_OK_Click(object sender, EventArgs e)
        {
            // Sprawdz returns an empty string when the data is valid. Otherwise the message is
            // logged to the screen and the form stays open for correction.
            string blad = urzadzenie.Sprawdz();
            if(blad != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", blad), IstotnosciLogow.Blad);
            }
            else
            {
                // DialogResult is set to OK before Close so that formularz_FormClosing sees it and
                // skips the confirmation prompt.
                formularz.DialogResult = System.Windows.Forms.DialogResult.OK;
                formularz.Close();
            }
        }

        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close without a prior OK asks for confirmation. The default button is the second
            // one (No), so pressing Enter keeps the form open, and answering No cancels the close.
            if (formularz.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                DialogResult odp = MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (odp == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        public override void OdsubskrybujSieOdKontrolek()
        {
            // The form may never have been subscribed, in which case there is nothing to detach.
            if (formularz != null)
            {
                formularz.CB_WspomaganySystem.TextChanged -= CB_WspomaganySystem_Changed;
                formularz.CB_WspomaganySystem.SelectedIndexChanged -= CB_WspomaganySystem_Changed;
                formularz.TB_NazwaUrzadzenia.TextChanged -= TB_NazwaUrzadzenia_TextChanged;
                formularz.CB_NosnikEnergii.TextChanged -= CB_NosnikEnergii_Changed;
                formularz.CB_NosnikEnergii.SelectedIndexChanged -= CB_NosnikEnergii_Changed;
                formularz.TB_WspolczynnikNakladu.TextChanged -= TB_WspolczynnikNakladu_TextChanged;
                formularz.TB_ZapotrzebowanieMocy.TextChanged -= TB_ZapotrzebowanieMocy_TextChanged;
                formularz.RB_W.CheckedChanged -= RB_JednostkaMocy_CheckedChanged;
                formularz.RB_Wna_mKwadrat.CheckedChanged -= RB_JednostkaMocy_CheckedChanged;
                formularz.B_ZapotrzebowanieMocy.Click -= B_ZapotrzebowanieMocy_Click;
                formularz.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.CheckedChanged -= CHB_CzasDzialaniaRownaOkresowiGrzewczemu_CheckedChanged;
                formularz.TB_CzasDzialania.TextChanged -= TB_CzasDzialania_TextChanged;
                formularz.B_CzasDzialania.Click -= B_CzasDzialania_Click;
                formularz.B_OK.Click -= B_OK_Click;
                formularz.FormClosing -= formularz_FormClosing;
            }
        }

        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // The cast throws InvalidCastException if a model of another type is passed.
            urzadzenie = (UrzadzeniePomocnicze)obiektDanych;
        }
    }
}
