/*
 * Controller for the ventilation dialog that copies every edit on the form's controls into a
 * ventilation model object and validates it on OK. The owner must call PodlinkujObiektDanych
 * before any control event fires, because every handler writes straight into the model reference
 * it stores. ZasubskrybujSieNaKontrolki keeps the form and wires the handlers, and
 * OdsubskrybujSieOdKontrolek removes the same set. Helper buttons fill airflow and exchange fields
 * from the room volume, from the room's own computed airflow, or from small help dialogs. The OK
 * button closes the form only when the model check passes and a ventilation type is entered, and
 * any other close asks for confirmation first.
 */
using System;
using ALLARA.Model;
using ALLARA.Widok;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{ /// <summary>
  /// klasta kontrolna formularza wentylacja
  /// </summary>
    class K_Wentylacja : KlasaKontrolna
    {
        /// <summary>
        /// Model being edited, set only in PodlinkujObiektDanych; every change handler dereferences
        /// it, so it must be linked before the form raises events.
        /// </summary>
        Wentylacja wentylacja;
        /// <summary>
        /// Premises that own the room; used to get the premises type for validation and to
        /// recompute the room's original airflow.
        /// </summary>
        Lokal lokalPomieszczenia;
        /// <summary>
        /// Room whose ventilation is edited; its RodzajWentylacji decides whether the "insert
        /// original" buttons do anything.
        /// </summary>
        Pomieszczenie pomieszczenie;
        /// <summary>
        /// Room volume given by the caller; the percent buttons derive airflow from it and skip
        /// when it is zero.
        /// </summary>
        decimal kubaturaPomieszczenia;
        /// <summary>
        /// Building purpose passed on to the premises type check and the room airflow calculation.
        /// </summary>
        PrzeznaczenieBudynku2014 przeznaczenieBudynku;
        /// <summary>
        /// Form cast from the view in ZasubskrybujSieNaKontrolki; stays null until then, which is
        /// why unsubscribing checks it.
        /// </summary>
        protected FormularzWentylacja formularz;


        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="lokal"></param>
        /// <param name="kubaturaPomieszczenia"></param>
        /// <param name="pomieszczenie"></param>
        internal K_Wentylacja(Lokal lokal, decimal kubaturaPomieszczenia, Pomieszczenie pomieszczenie, PrzeznaczenieBudynku2014 przeznaczenieBudynku)
        {
            // Only stores the context values; the model is linked later through
            // PodlinkujObiektDanych.
            this.lokalPomieszczenia = lokal;
            this.kubaturaPomieszczenia = kubaturaPomieszczenia;
            this.pomieszczenie = pomieszczenie;
            this.przeznaczenieBudynku = przeznaczenieBudynku;

        }
        /// <summary>
        /// podlinkowanei do zdarzeń w formularzu
        /// </summary>
        /// <param name="form"></param>
        protected override void ZasubskrybujSieNaKontrolki(Widok.KlasaWidoku form)
        {
            // The cast throws if a different view type is passed, so this controller works only
            // with FormularzWentylacja.
            formularz = (FormularzWentylacja)form;
            // Both text and selection events go to the same handler, so a typed value and a value
            // picked from the list each reach the model.
            formularz.CB_Wentylacja.TextChanged += new EventHandler(CB_Wentylacja_Changed);
            formularz.CB_Wentylacja.SelectedIndexChanged += new EventHandler(CB_Wentylacja_Changed);
            formularz.TB_KrotnoscWymian.TextChanged += new EventHandler(TB_KrotnoscWymian_TextChanged);
            formularz.TB_KrotnoscWymianDoMocy.TextChanged += new EventHandler(TB_KrotnoscWymianDoMocy_TextChanged);
            formularz.B_KrotnoscWymianDoMocy.Click += new EventHandler(B_KrotnoscWymianDoMocy_Click);
            formularz.CHB_PomieszczenieBrudne.CheckedChanged += new EventHandler(CHB_PomieszczenieBrudne_CheckedChanged);
            formularz.CB_RodzajBrudnego.TextChanged += new EventHandler(CB_RodzajBrudnego_Changed);
            formularz.CB_RodzajBrudnego.SelectedIndexChanged += new EventHandler(CB_RodzajBrudnego_Changed);
            formularz.TB_WymaganaWymiana.TextChanged += new EventHandler(TB_WymaganaWymiana_TextChanged);
            formularz.CHB_LiczZwymianyNaOsobe.CheckedChanged += new EventHandler(CHB_LiczZwymianyNaOsobe_CheckedChanged);
            formularz.TB_WymianaNaOsobe.TextChanged += new EventHandler(TB_WymianaNaOsobe_TextChanged);
            formularz.NUD_LiczbaOsob.ValueChanged += new EventHandler(NUD_LiczbaOsob_ValueChanged);
            formularz.TB_StrumienPowNawiewanego.TextChanged += new EventHandler(TB_StrumienPowNawiewanego_TextChanged);
            formularz.B_StrumienPowNawiewanego_Procent.Click += new EventHandler(B_StrumienPowNawiewanego_Procent_Click);
            formularz.B_WstawOryginalnyStrumienN.Click += new EventHandler(B_WstawOryginalnyStrumienN_Click);
            formularz.TB_StrumienPowWywiewanego.TextChanged += new EventHandler(TB_StrumienPowWywiewanego_TextChanged);
            formularz.B_StrumienPowWywiewanego_Procent.Click += new EventHandler(B_StrumienPowWywiewanego_Procent_Click);
            formularz.B_WstawOryginalnyStrumienW.Click += new EventHandler(B_WstawOryginalnyStrumienW_Click);
            formularz.CHB_UrzadzeniaDoOdzyskuCiepla.CheckedChanged += new EventHandler(CHB_UrzadzeniaDoOdzyskuCiepla_CheckedChanged);
            formularz.NUD_SkutecznoscWymiennika.ValueChanged += new EventHandler(NUD_SkutecznoscWymiennika_ValueChanged);
            formularz.B_SkutecznoscWymiennika.Click += new EventHandler(B_SkutecznoscWymiennika_Click);
            formularz.NUD_SkutecznoscGruntowegoWymiennika.ValueChanged += new EventHandler(NUD_SkutecznoscGruntowegoWymiennika_ValueChanged);
            formularz.TB_UdzialCzasuWlaczeniaWent.TextChanged += new EventHandler(TB_UdzialCzasuWlaczeniaWent_TextChanged);
            formularz.TB_StrumienPowPrzezKanaly.TextChanged += new EventHandler(TB_StrumienPowPrzezKanaly_TextChanged);
            formularz.B_StrumienPowPrzezKanaly_Procent.Click += new EventHandler(B_StrumienPowPrzezKanaly_Procent_Click);
            // OK runs validation; closing by any other route goes through the confirmation in
            // formularz_FormClosing.
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }
        void CB_Wentylacja_Changed(object sender, EventArgs e)
        {
            // The combo text is copied as is, including an empty string; B_OK_Click rejects an
            // empty type later.
            wentylacja.RodzajWentylacji = ((ComboBox)sender).Text;
        }
        void TB_KrotnoscWymian_TextChanged(object sender, EventArgs e)
        {
            wentylacja.KrotnoscWymian = ((TextBox)sender).Text;
        }
        void TB_KrotnoscWymianDoMocy_TextChanged(object sender, EventArgs e)
        {
            wentylacja.KrotnoscWymianMoc = ((TextBox)sender).Text;
        }
        void B_KrotnoscWymianDoMocy_Click(object sender, EventArgs e)
        {
            PomocMinimalnaKrotnosc formularzPomocMinimalnaKrotnosc = new PomocMinimalnaKrotnosc();
            if (formularzPomocMinimalnaKrotnosc.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result writes the picked value, formatted with one decimal place in
                // the current culture, e.g. 2 becomes "2.0"; cancelling leaves the model as it
                // was.
                wentylacja.KrotnoscWymianMoc = formularzPomocMinimalnaKrotnosc.wybranaWartosc.ToString("0.0");
            }
        }
        void CHB_PomieszczenieBrudne_CheckedChanged(object sender, EventArgs e)
        {
            // This and the other handlers pass raw control values on without parsing or range
            // checks, so checking is left to wentylacja.Sprawdz on OK.
            wentylacja.Brudne = ((CheckBox)sender).Checked;
        }
        void CB_RodzajBrudnego_Changed(object sender, EventArgs e)
        {
            wentylacja.RodzajBrudnego = ((ComboBox)sender).Text;
        }
        void TB_WymaganaWymiana_TextChanged(object sender, EventArgs e)
        {
            wentylacja.WymaganaWymianaBrudnego = ((TextBox)sender).Text;
        }
        void CHB_LiczZwymianyNaOsobe_CheckedChanged(object sender, EventArgs e)
        {
            wentylacja.LiczZwymianyNaOsobe = ((CheckBox)sender).Checked;
        }
        void TB_WymianaNaOsobe_TextChanged(object sender, EventArgs e)
        {
            wentylacja.WymianaNaOsobe = ((TextBox)sender).Text;
        }
        void NUD_LiczbaOsob_ValueChanged(object sender, EventArgs e)
        {
            wentylacja.LiczbaOsob = ((NumericUpDown)sender).Value;
        }
        void TB_StrumienPowNawiewanego_TextChanged(object sender, EventArgs e)
        {
            wentylacja.StrumienPowNawiewMech = ((TextBox)sender).Text;
        }
        void B_StrumienPowNawiewanego_Procent_Click(object sender, EventArgs e)
        {
            // A zero volume would give a zero airflow, so the button does nothing in that case.
            if (!kubaturaPomieszczenia.Equals(0))
            {
                // Sets the supply airflow equal to the room volume with two decimals, e.g. a
                // volume of 120.5 gives "120.50", which is one air change per hour of the volume.
                wentylacja.StrumienPowNawiewMech = kubaturaPomieszczenia.ToString("0.00");
            }
        }
        void B_WstawOryginalnyStrumienN_Click(object sender, EventArgs e)
        {
            // The original airflow is recomputed only for rooms whose stored ventilation type is
            // exactly "naturalna"; for any other value the click has no effect.
            if (pomieszczenie.RodzajWentylacji == "naturalna")
            {
                // The rounding to two places happens before formatting, so the "0.00" format only
                // pads, e.g. 12.3 becomes "12.30".
                wentylacja.StrumienPowNawiewMech = Math.Round(pomieszczenie.StrumienPowWentylacyjnego(lokalPomieszczenia, przeznaczenieBudynku), 2).ToString("0.00");
            }
        }
        void TB_StrumienPowWywiewanego_TextChanged(object sender, EventArgs e)
        {
            wentylacja.StrumienPowWywiewMech = ((TextBox)sender).Text;
        }
        void B_StrumienPowWywiewanego_Procent_Click(object sender, EventArgs e)
        {
            // Same zero-volume guard as for supply air.
            if (!kubaturaPomieszczenia.Equals(0))
            {
                wentylacja.StrumienPowWywiewMech = kubaturaPomieszczenia.ToString("0.00");
            }
        }
        void B_WstawOryginalnyStrumienW_Click(object sender, EventArgs e)
        {
            if (pomieszczenie.RodzajWentylacji == "naturalna")
            {
                // Mirror of the supply-side button, writing the recomputed room airflow into the
                // exhaust field.
                wentylacja.StrumienPowWywiewMech = Math.Round(pomieszczenie.StrumienPowWentylacyjnego(lokalPomieszczenia, przeznaczenieBudynku),2).ToString("0.00");
            }
        }
        void CHB_UrzadzeniaDoOdzyskuCiepla_CheckedChanged(object sender, EventArgs e)
        {
            wentylacja.ObecnoscUrzadzenDoOdzyskuCiepla = ((CheckBox)sender).Checked;
        }
        void NUD_SkutecznoscWymiennika_ValueChanged(object sender, EventArgs e)
        {
            wentylacja.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew = ((NumericUpDown)sender).Value;
        }
        void B_SkutecznoscWymiennika_Click(object sender, EventArgs e)
        {
            PomocSkutecznoscWymiennikaWywiewanego formularzPomoc = new PomocSkutecznoscWymiennikaWywiewanego();
            if (formularzPomoc.ShowDialog() == DialogResult.OK)
            {
                // The help dialog's chosen efficiency replaces the model value only when the
                // dialog returns OK.
                wentylacja.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew = formularzPomoc.wybranaWartosc;
            }
        }
        void NUD_SkutecznoscGruntowegoWymiennika_ValueChanged(object sender, EventArgs e)
        {
            wentylacja.SkutecznoscGruntowegoPowWymCiepla = ((NumericUpDown) sender).Value;
        }
        void TB_UdzialCzasuWlaczeniaWent_TextChanged(object sender, EventArgs e)
        {
            wentylacja.UdzialCzasuWlaczeniaWentylatorow = ((TextBox) sender).Text;
        }
        void TB_StrumienPowPrzezKanaly_TextChanged(object sender, EventArgs e)
        {
            wentylacja.StrumienPowPrzezKanaly = ((TextBox) sender).Text;
        }
        void B_StrumienPowPrzezKanaly_Procent_Click(object sender, EventArgs e)
        {
            if (!kubaturaPomieszczenia.Equals(0))
            {
                // Duct airflow is set to ten percent of the room volume, e.g. a volume of 250
                // gives 0.1 × 250 = 25, stored as "25.00".
                wentylacja.StrumienPowPrzezKanaly = (0.1m * kubaturaPomieszczenia).ToString("0.00");
            }
        }
        void B_OK_Click(object sender, EventArgs e)
        {

            // Stays false unless the premises type for this building purpose is heated
            // residential; it is passed on to the model check.
            bool ogrzewanyMieszkalny = false;
            if(lokalPomieszczenia.TypLokalu2014(przeznaczenieBudynku)==TypyLokali.OgrzewanyMieszkalny)
            {
                ogrzewanyMieszkalny=true;

            }

            // Always true here, so the model check always includes the method check.
            bool sprawdzajMetode= true;
            // An empty status string means the model passed; any other text names the invalid
            // data.
            string status = wentylacja.Sprawdz(sprawdzajMetode, ogrzewanyMieszkalny, lokalPomieszczenia.WentylacjaWg12831);
            if (status != string.Empty)
            {
                // The message is shown and the form stays open so the user can correct the data.
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", status), IstotnosciLogow.Blad);
            }
            else if (formularz.CB_Wentylacja.Text == string.Empty)
            {
                // The model check can pass while the ventilation type combo is still empty, so
                // this second check keeps the form open until a type is entered.
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", "rodzaj wentylacji"), IstotnosciLogow.Blad);
            }
            else
            {
                // DialogResult is set before Close so that formularz_FormClosing sees OK and skips
                // the confirmation prompt.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }
        void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close without an OK result, such as the window's close button, asks before
            // discarding edits.
            if (formularz.DialogResult != DialogResult.OK)
            {
                // The second button, No, is the default, so pressing Enter keeps the window open.
                DialogResult dr = MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu,
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                {
                    // Cancelling the close keeps the dialog open with its current values.
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// odsubskrybowanie zdarzeń
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // Guards the case where the controller is released before ZasubskrybujSieNaKontrolki
            // ran and the form was never stored.
            if (formularz != null)
            {
                // Removal works with new delegate instances because delegates are equal when they
                // point to the same method on the same object; this list must match the subscribed
                // one, or handlers stay attached.
                formularz.CB_Wentylacja.TextChanged -= new EventHandler(CB_Wentylacja_Changed);
                formularz.CB_Wentylacja.SelectedIndexChanged -= new EventHandler(CB_Wentylacja_Changed);
                formularz.TB_KrotnoscWymian.TextChanged -= new EventHandler(TB_KrotnoscWymian_TextChanged);
                formularz.TB_KrotnoscWymianDoMocy.TextChanged -= new EventHandler(TB_KrotnoscWymianDoMocy_TextChanged);
                formularz.B_KrotnoscWymianDoMocy.Click -= new EventHandler(B_KrotnoscWymianDoMocy_Click);
                formularz.CHB_PomieszczenieBrudne.CheckedChanged -= new EventHandler(CHB_PomieszczenieBrudne_CheckedChanged);
                formularz.CB_RodzajBrudnego.TextChanged -= new EventHandler(CB_RodzajBrudnego_Changed);
                formularz.CB_RodzajBrudnego.SelectedIndexChanged -= new EventHandler(CB_RodzajBrudnego_Changed);
                formularz.TB_WymaganaWymiana.TextChanged -= new EventHandler(TB_WymaganaWymiana_TextChanged);
                formularz.CHB_LiczZwymianyNaOsobe.CheckedChanged -= new EventHandler(CHB_LiczZwymianyNaOsobe_CheckedChanged);
                formularz.TB_WymianaNaOsobe.TextChanged -= new EventHandler(TB_WymianaNaOsobe_TextChanged);
                formularz.NUD_LiczbaOsob.ValueChanged -= new EventHandler(NUD_LiczbaOsob_ValueChanged);
                formularz.TB_StrumienPowNawiewanego.TextChanged -= new EventHandler(TB_StrumienPowNawiewanego_TextChanged);
                formularz.B_StrumienPowNawiewanego_Procent.Click -= new EventHandler(B_StrumienPowNawiewanego_Procent_Click);
                formularz.B_WstawOryginalnyStrumienN.Click -= new EventHandler(B_WstawOryginalnyStrumienN_Click);
                formularz.TB_StrumienPowWywiewanego.TextChanged -= new EventHandler(TB_StrumienPowWywiewanego_TextChanged);
                formularz.B_StrumienPowWywiewanego_Procent.Click -= new EventHandler(B_StrumienPowWywiewanego_Procent_Click);
                formularz.B_WstawOryginalnyStrumienW.Click -= new EventHandler(B_WstawOryginalnyStrumienW_Click);
                formularz.CHB_UrzadzeniaDoOdzyskuCiepla.CheckedChanged -= new EventHandler(CHB_UrzadzeniaDoOdzyskuCiepla_CheckedChanged);
                formularz.NUD_SkutecznoscWymiennika.ValueChanged -= new EventHandler(NUD_SkutecznoscWymiennika_ValueChanged);
                formularz.B_SkutecznoscWymiennika.Click -= new EventHandler(B_SkutecznoscWymiennika_Click);
                formularz.NUD_SkutecznoscGruntowegoWymiennika.ValueChanged -= new EventHandler(NUD_SkutecznoscGruntowegoWymiennika_ValueChanged);
                formularz.TB_UdzialCzasuWlaczeniaWent.TextChanged -= new EventHandler(TB_UdzialCzasuWlaczeniaWent_TextChanged);
                formularz.TB_StrumienPowPrzezKanaly.TextChanged -= new EventHandler(TB_StrumienPowPrzezKanaly_TextChanged);
                formularz.B_StrumienPowPrzezKanaly_Procent.Click -= new EventHandler(B_StrumienPowPrzezKanaly_Procent_Click);
                formularz.B_OK.Click -= new EventHandler(B_OK_Click);
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }

        /// <summary>
        /// Podlinkowanie klasy modelu
        /// </summary>
        /// <param name="obiektDanych"></param>
        public override void PodlinkujObiektDanych(Model.KlasaModelu obiektDanych)
        {
            // The cast throws for any other model type; all change handlers write into this
            // object, so it must be set before the form raises events.
            wentylacja = (Wentylacja)obiektDanych;
        }
    }
}
