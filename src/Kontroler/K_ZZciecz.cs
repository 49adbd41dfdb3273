/*
 * Drives the FormularzZZciecz window for a ZZciecz gain source. Each field edit is copied into the
 * linked zrodlo object as it happens. B_Dodaj validates zrodlo and adds a clone of it either to a
 * room or to an adjacent-zone gains object, and B_OK closes the window. The constructor chosen
 * decides that target, and edycja decides whether OK validates first. The closing handler cancels
 * every close not marked OK, so B_OK is the only way out. PodlinkujObiektDanych has to run before
 * any control changes, since every handler writes through zrodlo.
 */
using System;
using ALLARA.Model;
using ALLARA.Widok;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    class K_ZZciecz : KlasaKontrolna
    {
        #region Odwołania

        private ZZciecz zrodlo;

        #endregion Odwołania

        #region Logika

        /// <summary>
        /// Targets a room: B_Dodaj adds sources to pomieszczenie, and zyski stays null.
        /// </summary>
        public K_ZZciecz(Pomieszczenie pomieszczenie, Boolean edycja)
        {
            this.pomieszczenie = pomieszczenie;
            this.edycja = edycja;
        }

        /// <summary>
        /// Targets a gains object instead; pomieszczenie stays null, so B_Dodaj falls through to
        /// zyski.
        /// </summary>
        public K_ZZciecz(ZyskiWprzyleglejStrefie zyski, Boolean edycja)
        {
            this.zyski = zyski;
            this.edycja = edycja;
        }

        #endregion Logika

        #region Subskrybowanie kontrolek

        #region Odwołania

        protected FormularzZZciecz formularz;
        private Pomieszczenie pomieszczenie;
        private ZyskiWprzyleglejStrefie zyski;
        /// <summary>
        /// When true, B_OK checks zrodlo with Sprawdz before closing; when false it closes without
        /// checking.
        /// </summary>
        private Boolean edycja;

        #endregion Odwołania

        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // A form of any other type leaves formularz null and the subscriptions below throw.
            formularz = form as FormularzZZciecz;

            //zasubskrybowanie...
            formularz.TB_Nazwa.TextChanged += new System.EventHandler(TB_Nazwa_TextChanged);
            formularz.TB_Ilosc.TextChanged += new System.EventHandler(TB_Ilosc_TextChanged);
            formularz.NUD_CzasWdzien.ValueChanged += new System.EventHandler(NUD_CzasWdzien_ValueChanged);
            formularz.NUD_CzasWnocy.ValueChanged += new System.EventHandler(NUD_CzasWnocy_ValueChanged);
            formularz.NUD_DniWtygodniu.ValueChanged += new System.EventHandler(NUD_DniWtygodniu_ValueChanged);
            formularz.TB_PredkoscPowietrza.TextChanged += new System.EventHandler(TB_PredkoscPowietrza_TextChanged);
            formularz.TB_TempPowierzchniCieczy.TextChanged += new System.EventHandler(TB_TempPowierzchniCieczy_TextChanged);
            formularz.TB_PowierzchniaCieczy.TextChanged += new System.EventHandler(TB_PowierzchniaCieczy_TextChanged);
            formularz.B_Dodaj.Click += new EventHandler(B_Dodaj_Click);
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        #region Eventu

        private void TB_Nazwa_TextChanged(Object sender, EventArgs e)
        {
            zrodlo.Nazwa = (sender as TextBox).Text;
        }

        private void TB_Ilosc_TextChanged(object sender, EventArgs e)
        {
            zrodlo.Ilosc = (sender as TextBox).Text;
        }

        private void NUD_CzasWdzien_ValueChanged(object sender, EventArgs e)
        {
            // The explicit decimal-to-UInt32 cast drops any fraction, so a spinner value of 7.5 is
            // stored as 7.
            zrodlo.CzasWdzien = (UInt32)(sender as NumericUpDown).Value;
        }

        private void NUD_CzasWnocy_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.CzasWnocy = (UInt32)(sender as NumericUpDown).Value;
        }

        private void NUD_DniWtygodniu_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.DniWtygodniu = (UInt32)(sender as NumericUpDown).Value;
        }

        private void TB_PredkoscPowietrza_TextChanged(object sender, EventArgs e)
        {
            zrodlo.PredkoscPowietrza = (sender as TextBox).Text;
        }

        private void TB_TempPowierzchniCieczy_TextChanged(object sender, EventArgs e)
        {
            zrodlo.TempPowierzchniCieczy = (sender as TextBox).Text;
        }

        private void TB_PowierzchniaCieczy_TextChanged(object sender, EventArgs e)
        {
            zrodlo.PowierzchniaCieczy = (sender as TextBox).Text;
        }

        private void B_Dodaj_Click(object sender, EventArgs e)
        {
            // Sprawdz signals success with String.Empty; any other text is treated as the problem,
            // shown on screen at Blad importance, and nothing is added.
            String sprawdz = zrodlo.Sprawdz();
            if (sprawdz != String.Empty)
            {
                Loger.LogujEkran(String.Format("Niepoprawne dane: {0}", sprawdz), IstotnosciLogow.Blad);
            }
            else
            {
                // The Clone result is added rather than zrodlo itself, so zrodlo remains the
                // object bound to the form and can be edited further for the next entry.
                ZZciecz daneZDuzejLitery = (ZZciecz)zrodlo.Clone();
                // pomieszczenie takes precedence when set; if neither target is set, the validated
                // clone is not added anywhere.
                if (this.pomieszczenie != null)
                {
                    this.pomieszczenie.DodajZrodloZyskow(daneZDuzejLitery);
                }
                else if (this.zyski != null)
                {
                    this.zyski.DodajZrodloZyskow(daneZDuzejLitery);
                }
            }
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // In edit mode invalid data keeps the window open with an on-screen error; in add mode
            // OK closes without calling Sprawdz at all.
            if (edycja)
            {
                String sprawdz = zrodlo.Sprawdz();
                if (sprawdz != String.Empty)
                {
                    Loger.LogujEkran(String.Format("Niepoprawne dane: {0}", sprawdz), IstotnosciLogow.Blad);
                }
                else
                {
                    formularz.DialogResult = DialogResult.OK;
                    formularz.Close();
                }
            }
            else
            {
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close marked OK by B_OK_Click passes; every other attempt shows a reminder to
            // use OK at WaznaInformacja importance and is cancelled, with no option to discard
            // changes.
            if (formularz.DialogResult != DialogResult.OK)
            {
                Loger.LogujEkran("Skorzystaj z przycisku OK.", IstotnosciLogow.WaznaInformacja);
                e.Cancel = true;
            }
        }

        #endregion

        public override void OdsubskrybujSieOdKontrolek()
        {
            // Skipped when no form was subscribed; each handler is removed with a fresh delegate,
            // which matches the one added because delegate equality compares target and method.
            if (formularz != null)
            {
                //  WAŻNE - odsubskrybowanie
                formularz.TB_Nazwa.TextChanged -= new System.EventHandler(TB_Nazwa_TextChanged);
                formularz.TB_Ilosc.TextChanged -= new System.EventHandler(TB_Ilosc_TextChanged);
                formularz.NUD_CzasWdzien.ValueChanged -= new System.EventHandler(NUD_CzasWdzien_ValueChanged);
                formularz.NUD_CzasWnocy.ValueChanged -= new System.EventHandler(NUD_CzasWnocy_ValueChanged);
                formularz.NUD_DniWtygodniu.ValueChanged -= new System.EventHandler(NUD_DniWtygodniu_ValueChanged);
                formularz.TB_PredkoscPowietrza.TextChanged -= new System.EventHandler(TB_PredkoscPowietrza_TextChanged);
                formularz.TB_TempPowierzchniCieczy.TextChanged -= new System.EventHandler(TB_TempPowierzchniCieczy_TextChanged);
                formularz.TB_PowierzchniaCieczy.TextChanged -= new System.EventHandler(TB_PowierzchniaCieczy_TextChanged);
                formularz.B_Dodaj.Click -= new EventHandler(B_Dodaj_Click);
                formularz.B_OK.Click -= new EventHandler(B_OK_Click);
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }

        #endregion Subskrybowanie kontrolek

        #region Linkowanie kontrolki do pola klasy modelu danych

        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // Throws InvalidCastException if the object is not a ZZciecz.
            zrodlo = (ZZciecz)obiektDanych;
        }

        #endregion Linkowanie kontrolki do pola klasy modelu danych
    }
}
