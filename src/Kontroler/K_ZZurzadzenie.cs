/*
 * Binds the controls of a device heat-gain form to one ZZurzadzenie model object. Every text box
 * and numeric field writes its value straight into that object as it changes. B_Dodaj validates
 * the object and adds a clone to either a room or an adjacent-zone gains list. B_OK closes the
 * form, and the FormClosing handler blocks every other way of closing. PodlinkujObiektDanych must
 * set zrodlo before any control event fires, because every handler dereferences it.
 */
using System;
using System.Windows.Forms;
using ALLARA.Widok;
using ALLARA.Model;

namespace ALLARA.Kontroler
{
    class K_ZZurzadzenie : KlasaKontrolna
    {
        /// <summary>
        /// Model object bound to the form; each handler writes into it, so it always holds the
        /// form's latest input.
        /// </summary>
        private ZZurzadzenie zrodlo;
        protected FormularzZZurzadzenie formularz;
        /// <summary>
        /// Only one of pomieszczenie and zyski is set, depending on which constructor was used, and
        /// that decides where B_Dodaj adds new entries.
        /// </summary>
        private Pomieszczenie pomieszczenie;
        private ZyskiWprzyleglejStrefie zyski;
        /// <summary>
        /// When true, B_OK validates before closing; when false, B_OK closes without calling
        /// Sprawdz.
        /// </summary>
        private bool edycja = false; // określa czy kontroler użyty w edycji obecnego źródła

        #region Konstruktory
        public K_ZZurzadzenie(Pomieszczenie pomieszczenie, bool edycja) : base()
        {
            this.pomieszczenie = pomieszczenie;
            this.edycja = edycja;
        }

        public K_ZZurzadzenie(ZyskiWprzyleglejStrefie zyski, bool edycja) : base()
        {
            this.zyski = zyski;
            this.edycja = edycja;
        }
        #endregion

        protected override void ZasubskrybujSieNaKontrolki(Widok.KlasaWidoku form)
        {
            // Throws InvalidCastException if the view is not a FormularzZZurzadzenie.
            formularz = (FormularzZZurzadzenie)form;

            formularz.TB_Nazwa.TextChanged += new EventHandler(TB_Nazwa_TextChanged);
            formularz.TB_Ilosc.TextChanged += new EventHandler(TB_Ilosc_TextChanged);
            formularz.NUD_CzasWdzien.ValueChanged += new EventHandler(NUD_CzasWdzien_ValueChanged);
            formularz.NUD_CzasWnocy.ValueChanged += new EventHandler(NUD_CzasWnocy_ValueChanged);
            formularz.NUD_DniWtygodniu.ValueChanged += new EventHandler(NUD_DniWtygodniu_ValueChanged);
            formularz.TB_Moc.TextChanged += new EventHandler(TB_Moc_TextChanged);
            formularz.TB_WspJednoczesnosciPracy.TextChanged += new EventHandler(TB_WspJednoczesnosciPracy_TextChanged);
            formularz.TB_StosunekMocy.TextChanged += new EventHandler(TB_StosunekMocy_TextChanged);
            formularz.B_Dodaj.Click += new EventHandler(B_Dodaj_Click);
            formularz.B_OK.Click += new EventHandler(B_OK_Click);

            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        #region Obsluga eventow

        private void TB_Nazwa_TextChanged(object sender, EventArgs e)
        {
            // Text is stored unparsed; numeric checks are left to Sprawdz on the model.
            zrodlo.Nazwa = (sender as TextBox).Text;
        }

        private void TB_Ilosc_TextChanged(object sender, EventArgs e)
        {
            zrodlo.Ilosc = (sender as TextBox).Text;
        }

        private void NUD_CzasWdzien_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal; the cast to uint drops any fractional part.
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

        private void TB_Moc_TextChanged(object sender, EventArgs e)
        {
            zrodlo.Moc = (sender as TextBox).Text;
        }

        private void TB_WspJednoczesnosciPracy_TextChanged(object sender, EventArgs e)
        {
            zrodlo.WspJednoczesnosci = (sender as TextBox).Text;
        }

        private void TB_StosunekMocy_TextChanged(object sender, EventArgs e)
        {
            // Only electrical devices keep the power ratio; for other device types the text is
            // ignored.
            if (zrodlo is ZZurzadzenieElektryczne)
            {
                (zrodlo as ZZurzadzenieElektryczne).StosunekMocy = (sender as TextBox).Text;
            }
        }

        private void B_Dodaj_Click(object sender, EventArgs e)
        {
            // An empty string means valid; any other result is shown to the user as the name of
            // the faulty data.
            string blad = zrodlo.Sprawdz();
            if (blad != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", blad), IstotnosciLogow.Blad);
                return;
            }
            else
            {
                // A clone is added instead of zrodlo itself, because zrodlo stays bound to the
                // form and keeps receiving edits; this lets one form add several entries in a row.
                ZZurzadzenie zrodloNowe = (ZZurzadzenie)zrodlo.Clone();

                // The room takes precedence; if neither target was given, nothing is added and no
                // message is shown.
                if (pomieszczenie != null)
                {
                    pomieszczenie.DodajZrodloZyskow(zrodloNowe);
                }
                else if (zyski != null)
                {
                    zyski.DodajZrodloZyskow(zrodloNowe);
                }
            }
        }
        
        private void B_OK_Click(object sender, EventArgs e)
        {
            if (edycja)
            {
                string blad = zrodlo.Sprawdz();
                if (blad != string.Empty)
                {
                    Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", blad), IstotnosciLogow.Blad);
                    return;
                }
                else
                {
                    // DialogResult is set before Close so that formularz_FormClosing lets the
                    // close go through.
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
        #endregion
        #region Obsluga zamykania formularza
        /// <summary>
        /// A close without DialogResult.OK, such as the title-bar button, is cancelled, so OK is
        /// the only way out.
        /// </summary>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (formularz.DialogResult != DialogResult.OK)
            {
                Loger.LogujEkran("Skorzystaj z przycisku OK.", IstotnosciLogow.WaznaInformacja);
                e.Cancel = true;
            }
        }
        #endregion
        /// <summary>
        /// Removing a newly created delegate works because delegates compare equal when their
        /// target and method match.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            if (null != formularz)
            {
                formularz.TB_Nazwa.TextChanged -= new EventHandler(TB_Nazwa_TextChanged);
                formularz.TB_Ilosc.TextChanged -= new EventHandler(TB_Ilosc_TextChanged);
                formularz.NUD_CzasWdzien.ValueChanged -= new EventHandler(NUD_CzasWdzien_ValueChanged);
                formularz.NUD_CzasWnocy.ValueChanged -= new EventHandler(NUD_CzasWnocy_ValueChanged);
                formularz.NUD_DniWtygodniu.ValueChanged -= new EventHandler(NUD_DniWtygodniu_ValueChanged);
                formularz.TB_Moc.TextChanged -= new EventHandler(TB_Moc_TextChanged);
                formularz.TB_WspJednoczesnosciPracy.TextChanged -= new EventHandler(TB_WspJednoczesnosciPracy_TextChanged);
                formularz.TB_StosunekMocy.TextChanged -= new EventHandler(TB_StosunekMocy_TextChanged);
                formularz.B_Dodaj.Click -= new EventHandler(B_Dodaj_Click);
                formularz.B_OK.Click -= new EventHandler(B_OK_Click);

                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }

        public override void PodlinkujObiektDanych(Model.KlasaModelu obiektDanych)
        {
            zrodlo = (ZZurzadzenie)obiektDanych;
        }
    }
}
