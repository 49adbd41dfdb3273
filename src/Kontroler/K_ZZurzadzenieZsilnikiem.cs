/*
 * Binds a motor-driven device form to its data object. The caller links the object through
 * PodlinkujObiektDanych and has the base class subscribe to the form's controls. Each control
 * change then writes its text or numeric value straight into that object. The add button validates
 * the object and passes a clone to either the room or the adjacent-zone gains, whichever the
 * constructor received. OK closes the form, validating first only in edit mode, and any other way
 * of closing is cancelled.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;

namespace ALLARA.Kontroler
{
    class K_ZZurzadzenieZsilnikiem : KlasaKontrolna
    {
        /// <summary>
        /// Set only by PodlinkujObiektDanych, and every handler dereferences it, so it must be
        /// linked before the form raises any control event.
        /// </summary>
        private ZZurzadzenieZsilnikiem zrodlo;
        protected FormularzZZurzadzenieZsilnikiem formularz;
        /// <summary>
        /// Each constructor sets only one of pomieszczenie and zyski, so the other stays null and
        /// picks the target in B_Dodaj_Click.
        /// </summary>
        private Pomieszczenie pomieszczenie;
        private ZyskiWprzyleglejStrefie zyski;
        /// <summary>
        /// When true, B_OK_Click validates before closing; when false it closes without checking.
        /// </summary>
        private bool edycja; 

        public K_ZZurzadzenieZsilnikiem(Pomieszczenie pomieszczenie, bool edycja)
        {
            this.pomieszczenie = pomieszczenie;
            this.edycja = edycja;
        }

        public K_ZZurzadzenieZsilnikiem(ZyskiWprzyleglejStrefie zyski, bool edycja)
        {
            this.zyski = zyski;
            this.edycja = edycja; 
        }

        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // A form of any other type makes this cast throw InvalidCastException.
            formularz = (FormularzZZurzadzenieZsilnikiem)form;

            formularz.TB_Nazwa.TextChanged += TB_Nazwa_TextChanged;
            formularz.TB_Ilosc.TextChanged += TB_Ilosc_TextChanged;
            formularz.NUD_CzasWdzien.ValueChanged += NUD_CzasWdzien_ValueChanged;
            formularz.NUD_CzasWnocy.ValueChanged += NUD_CzasWnocy_ValueChanged;
            formularz.NUD_DniWtygodniu.ValueChanged += NUD_DniWtygodniu_ValueChanged;
            formularz.TB_MocSilnika.TextChanged += TB_MocSilnika_TextChanged;
            formularz.TB_WspJednoczesnosciPracy.TextChanged += TB_WspJednoczesnosciPracy_TextChanged;
            formularz.TB_WspWykorzystaniaMocy.TextChanged += TB_WspWykorzystaniaMocy_TextChanged;
            formularz.TB_WspObciazenia.TextChanged += TB_WspObciazenia_TextChanged;
            formularz.TB_WspPrzyswajaniaCiepla.TextChanged += TB_WspPrzyswajaniaCiepla_TextChanged;
            formularz.B_WspPrzyswajaniaCiepla.Click += B_WspPrzyswajaniaCiepla_Click;
            formularz.NUD_SprawnoscSilnika.ValueChanged += NUD_SprawnoscSilnika_ValueChanged;
            formularz.B_Dodaj.Click += B_Dodaj_Click; 
            formularz.B_OK.Click += B_OK_Click;
            formularz.FormClosing += formularz_FormClosing; 
        }


        private void TB_Nazwa_TextChanged(object sender, EventArgs e)
        {
            // Text fields are stored as raw strings, so parsing and range checks are left to
            // Sprawdz.
            zrodlo.Nazwa = (sender as TextBox).Text; 
        }
        private void TB_Ilosc_TextChanged(object sender, EventArgs e)
        {
            zrodlo.Ilosc = (sender as TextBox).Text; 
        }
        private void NUD_CzasWdzien_ValueChanged(object sender, EventArgs e)
        {
            // The cast from decimal to uint truncates toward zero, so for example 7.9 would be
            // stored as 7.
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
        private void TB_MocSilnika_TextChanged(object sender, EventArgs e)
        {
            zrodlo.Moc = (sender as TextBox).Text; 
        }
        private void TB_WspJednoczesnosciPracy_TextChanged(object sender, EventArgs e)
        {
            zrodlo.WspJednoczesnosci = (sender as TextBox).Text; 
        }
        private void TB_WspWykorzystaniaMocy_TextChanged(object sender, EventArgs e)
        {
            zrodlo.WspWykorzystaniaMocy = (sender as TextBox).Text; 
        }
        private void TB_WspObciazenia_TextChanged(object sender, EventArgs e)
        {
            zrodlo.WspObciazenia = (sender as TextBox).Text; 
        }
        private void TB_WspPrzyswajaniaCiepla_TextChanged(object sender, EventArgs e)
        {
            zrodlo.WspPrzyswajaniaCiepla = (sender as TextBox).Text; 
        }
        private void B_WspPrzyswajaniaCiepla_Click(object sender, EventArgs e)
        {
            PomocWspPrzyswajaniaCiepla pomoc = new PomocWspPrzyswajaniaCiepla();
            if (pomoc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen value is formatted with exactly three decimals in the current
                // culture, so 0.5 becomes "0.500" or "0,500".
                zrodlo.WspPrzyswajaniaCiepla = pomoc.wybranaWartosc.ToString("0.000"); 
            }
        }
        private void NUD_SprawnoscSilnika_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the hour and day counts, efficiency keeps its full decimal value.
            zrodlo.SprawnoscSilnika = (sender as NumericUpDown).Value;
        }
        private void B_Dodaj_Click(object sender, EventArgs e)
        {
            // Sprawdz returns an empty string when the data is valid. Otherwise the message is
            // shown and nothing is added.
            string blad = zrodlo.Sprawdz();
            if (blad != string.Empty)
            {
                Loger.LogujEkran(String.Format("Niepoprawne dane: {0}", blad), IstotnosciLogow.Blad);
                return;
            }
            // The clone is handed over instead of zrodlo itself, so the form keeps editing its own
            // object after each add.
            ZZurzadzenieZsilnikiem zyskCloned = (ZZurzadzenieZsilnikiem)zrodlo.Clone(); 
            // The room takes precedence. If neither target was set, the click adds nothing and
            // reports nothing.
            if (pomieszczenie != null)
                pomieszczenie.DodajZrodloZyskow(zyskCloned); 
            else
                if (zyski != null)
                    zyski.DodajZrodloZyskow(zyskCloned); 
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            //nie wolno klikac jak nie poprawne 
            if (edycja)
            {
                string blad = zrodlo.Sprawdz();
                if (blad != string.Empty)
                {
                    Loger.LogujEkran(String.Format("Niepoprawne dane: {0}", blad), IstotnosciLogow.Blad);
                    return;
                }
                // DialogResult must be OK before Close, or formularz_FormClosing would cancel the
                // close.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
            else 
            {
                formularz.DialogResult = DialogResult.OK;
                formularz.Close(); 
            }
        }
        void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close without an OK result, such as the window's close button, is cancelled with
            // a hint. This leaves B_OK as the only way out.
            if (formularz.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                Loger.LogujEkran("Skorzystaj z przycisku OK.", IstotnosciLogow.WaznaInformacja);
                e.Cancel = true;
            }
        }
        public override void OdsubskrybujSieOdKontrolek()
        {
            // This guard covers unsubscribing when subscription never ran and formularz is still
            // null.
            if (formularz != null)
            {
                formularz.TB_Nazwa.TextChanged -= TB_Nazwa_TextChanged;
                formularz.TB_Ilosc.TextChanged -= TB_Ilosc_TextChanged;
                formularz.NUD_CzasWdzien.ValueChanged -= NUD_CzasWdzien_ValueChanged;
                formularz.NUD_CzasWnocy.ValueChanged -= NUD_CzasWnocy_ValueChanged;
                formularz.NUD_DniWtygodniu.ValueChanged -= NUD_DniWtygodniu_ValueChanged;
                formularz.TB_MocSilnika.TextChanged -= TB_MocSilnika_TextChanged;
                formularz.TB_WspJednoczesnosciPracy.TextChanged -= TB_WspJednoczesnosciPracy_TextChanged;
                formularz.TB_WspWykorzystaniaMocy.TextChanged -= TB_WspWykorzystaniaMocy_TextChanged;
                formularz.TB_WspObciazenia.TextChanged -= TB_WspObciazenia_TextChanged;
                formularz.TB_WspPrzyswajaniaCiepla.TextChanged -= TB_WspPrzyswajaniaCiepla_TextChanged;
                formularz.B_WspPrzyswajaniaCiepla.Click -= B_WspPrzyswajaniaCiepla_Click;
                formularz.NUD_SprawnoscSilnika.ValueChanged -= NUD_SprawnoscSilnika_ValueChanged;
                formularz.B_Dodaj.Click -= B_Dodaj_Click; 
                formularz.B_OK.Click -= B_OK_Click;
                formularz.FormClosing -= formularz_FormClosing;
            }
        }
        /// <summary>
        /// A model object of any other type makes this cast throw InvalidCastException.
        /// </summary>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            zrodlo = (ZZurzadzenieZsilnikiem)obiektDanych;
        }
    }
}
