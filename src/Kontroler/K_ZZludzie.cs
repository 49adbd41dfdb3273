/*
 * Keeps a ZZludzie model object in step with a FormularzZZludzie and adds validated copies of it
 * to a room or to a zone's gains. PodlinkujObiektDanych supplies the model and
 * ZasubskrybujSieNaKontrolki hooks the controls. Each change handler then writes one control's
 * value straight into that model, so the model must be linked before the form raises any event.
 * B_Dodaj adds a copy, B_OK closes the form, and the closing handler refuses any close that did
 * not first set DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using ALLARA;
using ALLARA.Kontroler;
using ALLARA.Model;
using ALLARA.Widok;

namespace ALLARA.Kontroler
{
	class K_ZZludzie : KlasaKontrolna
	{
        private ZZludzie zrodlo;
        protected FormularzZZludzie formularz;

        /// <summary>
        /// Each constructor sets just one of pomieszczenie and zyski and leaves the other null;
        /// that choice decides where B_Dodaj_Click adds entries.
        /// </summary>
        private Pomieszczenie pomieszczenie;
        private ZyskiWprzyleglejStrefie zyski;
        /// <summary>
        /// When true, B_OK_Click validates the model before closing; when false it closes without
        /// validating.
        /// </summary>
        bool edycja;

        public K_ZZludzie(Pomieszczenie pomieszczenie, bool edycja)
        {
            this.pomieszczenie = pomieszczenie;
            this.edycja = edycja;
        }
        public K_ZZludzie(ZyskiWprzyleglejStrefie zyski, bool edycja)
        {
            this.zyski = zyski;
            this.edycja = edycja;
        }

        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            formularz = (FormularzZZludzie)form;

            formularz.TB_Nazwa.TextChanged += new EventHandler(TB_Nazwa_TextChanged);
            formularz.TB_Ilosc.TextChanged += new EventHandler(TB_Ilosc_TextChanged);
            formularz.NUD_CzasWdzien.ValueChanged += new EventHandler(NUD_CzasWdzien_ValueChanged);
            formularz.NUD_CzasWnocy.ValueChanged += new EventHandler(NUD_CzasWnocy_ValueChanged);
            formularz.NUD_DniWtygodniu.ValueChanged += new EventHandler(NUD_DniWtygodniu_ValueChanged);
            formularz.TB_WspJednoczesnosci.TextChanged += new EventHandler(TB_WspJednoczesnosci_TextChanged);
            formularz.B_WspJednoczesnosci.Click += new EventHandler(B_WspJednoczesnosci_Click);
            formularz.CB_RodzajPracy.SelectedIndexChanged += new EventHandler(CB_RodzajPracy_Changed);
            // Both events feed one handler, so a choice from the list and typed text both reach
            // RodzajPracy; a selection may raise both, and the second write stores the same text.
            formularz.CB_RodzajPracy.TextChanged += new EventHandler(CB_RodzajPracy_Changed);
            formularz.B_Dodaj.Click += new EventHandler(B_Dodaj_Click);
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new System.Windows.Forms.FormClosingEventHandler(formularz_FormClosing);
        }

        private void TB_Nazwa_TextChanged(object sender, EventArgs e)
        {
            zrodlo.Nazwa = (sender as TextBox).Text;
        }
           
        private void TB_Ilosc_TextChanged(object sender, EventArgs e)
        {
            zrodlo.Ilosc = (sender as TextBox).Text;
        }

        private void NUD_CzasWdzien_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value is decimal, and the cast to uint drops any fraction (7.9 becomes
            // 7); a negative value throws OverflowException.
            zrodlo.CzasWdzien = (uint)(sender as NumericUpDown).Value;
        }

        private void NUD_CzasWnocy_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.CzasWnocy = (uint)(sender as NumericUpDown).Value;
        }

        private void NUD_DniWtygodniu_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.DniWtygodniu = (uint)(sender as NumericUpDown).Value;
        }

        private void TB_WspJednoczesnosci_TextChanged(object sender, EventArgs e)
        {
            zrodlo.WspJednoczesnosci = (sender as TextBox).Text;
        }

        private void B_WspJednoczesnosci_Click(object sender, EventArgs e)
        {
            PomocWspJednoczesnosciLudzie pwj = new PomocWspJednoczesnosciLudzie();
            // The helper's value is taken only when its dialog closes with OK, formatted to three
            // decimals with the current culture's separator (0.85 becomes "0.850"); it is written
            // to the model only, not to TB_WspJednoczesnosci.
            if (pwj.ShowDialog() == DialogResult.OK)
            {
                // przepisz wybrany wskaźnik
                zrodlo.WspJednoczesnosci = pwj.wybranaWartosc.ToString("0.000");
            }
        }

        private void CB_RodzajPracy_Changed(object sender, EventArgs e)
        {
           zrodlo.RodzajPracy = (sender as ComboBox).Text;
        }


        
        private void B_Dodaj_Click(object sender, EventArgs e)
        {
            // Sprawdz returns an empty string for valid data, otherwise a description that is
            // logged as an error, and nothing is added.
            string wynikSprawdzenia = zrodlo.Sprawdz();
            if (wynikSprawdzenia != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}",wynikSprawdzenia),IstotnosciLogow.Blad);
            }
            else
            {
                // The entry added is the result of Clone rather than zrodlo itself, which stays
                // bound to the form and keeps taking edits, so one form can add several entries.
                ZZludzie z = (ZZludzie) zrodlo.Clone();
                // pomieszczenie is checked first; with neither target set, the click adds nothing.
                if (pomieszczenie != null)
                {
                    pomieszczenie.DodajZrodloZyskow(z);   
                }
                else if (zyski != null)
                {
                    zyski.DodajZrodloZyskow(z);                   
                }
                else return;
            }
           
        }

        
        private void B_OK_Click(object sender, EventArgs e)
        {
            if (edycja)
            {
                string wynikSprawdzenia = zrodlo.Sprawdz();
                if (wynikSprawdzenia != string.Empty)
                {
                    Loger.LogujEkran(string.Format("Niepoprawne dane: {0}",wynikSprawdzenia),IstotnosciLogow.Blad);
                    return;
                }
                else
                {
                    // DialogResult must be OK before Close, or formularz_FormClosing cancels the
                    // close.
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


        void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close without DialogResult OK, such as from the title-bar button, is cancelled
            // with a hint to use the OK button.
            if (formularz.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                Loger.LogujEkran("Skorzystaj z przycisku OK.",IstotnosciLogow.WaznaInformacja);
                e.Cancel = true;
                return;
            }
        }

        public override void OdsubskrybujSieOdKontrolek()
        {
            // formularz is null if ZasubskrybujSieNaKontrolki never ran, and then there is nothing
            // to remove.
            if (formularz != null)
            {
                // A new delegate removes the earlier one because delegates with the same target
                // and method compare equal.
                formularz.TB_Nazwa.TextChanged -= new EventHandler(TB_Nazwa_TextChanged);
                formularz.TB_Ilosc.TextChanged -= new EventHandler(TB_Ilosc_TextChanged);
                formularz.NUD_CzasWdzien.ValueChanged -= new EventHandler(NUD_CzasWdzien_ValueChanged);
                formularz.NUD_CzasWnocy.ValueChanged -= new EventHandler(NUD_CzasWnocy_ValueChanged);
                formularz.NUD_DniWtygodniu.ValueChanged -= new EventHandler(NUD_DniWtygodniu_ValueChanged);
                formularz.TB_WspJednoczesnosci.TextChanged -= new EventHandler(TB_WspJednoczesnosci_TextChanged);
                formularz.B_WspJednoczesnosci.Click -= new EventHandler(B_WspJednoczesnosci_Click);
                formularz.CB_RodzajPracy.SelectedIndexChanged -= new EventHandler(CB_RodzajPracy_Changed);
                formularz.CB_RodzajPracy.TextChanged -= new EventHandler(CB_RodzajPracy_Changed);
                formularz.B_Dodaj.Click -= new EventHandler(B_Dodaj_Click);
                formularz.B_OK.Click -= new EventHandler(B_OK_Click);
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);  
            }
            return;
        }

        
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // The cast throws InvalidCastException if the object is not a ZZludzie.
            zrodlo = (ZZludzie) obiektDanych;
        }
	}
}
