/*
 * Drives the form for one solid in the volume calculator. Control handlers write the description,
 * count, subtract flag and dimensions into the linked Bryla, and the buttons validate it before
 * adding a copy to the KK calculator or closing. Dimension boxes only reach the model when the
 * linked solid is of the matching subtype. The form can only be closed with an OK result; any
 * other close is cancelled with a hint to use the OK button.
 */
using System;
using System.Windows.Forms;

namespace ALLARA.Kontroler.KalkKubatury
{
    class K_Bryla : KlasaKontrolna
    {
        Model.KalkKubatury.Bryla bryla;
        protected Widok.KalkKubatury.FormularzKalkulatorK_Bryla formularz;
        Model.KalkKubatury.KK kk;
        /// <summary>
        /// In edit mode the OK button validates the solid before closing; otherwise it closes
        /// without any check.
        /// </summary>
        bool edycja;

        #region Konstruktory

        public K_Bryla(Model.KalkKubatury.KK kalkulator, bool trybEdycyjny)
        {
            kk = kalkulator;
            edycja = trybEdycyjny;
        }

        #endregion

        protected override void ZasubskrybujSieNaKontrolki(Widok.KalkKubatury.KlasaWidoku form)
        {
            formularz = (Widok.KalkKubatury.FormularzKalkulatorK_Bryla)form;

            formularz.TB_Opis.TextChanged += new EventHandler(TB_Opis_TextChanged);
            formularz.NUD_Ilosc.ValueChanged += new EventHandler(NUD_Ilosc_ValueChanged);
            formularz.CHB_Odejmij.CheckedChanged += new EventHandler(CHB_Odejmij_CheckedChanged);
            formularz.TB_KrawedzWieloscianForemny.TextChanged += new EventHandler(TB_KrawedzWieloscianForemny_TextChanged);
            formularz.TB_WysokoscGpWOS.TextChanged += new EventHandler(TB_WysokoscGpWOS_TextChanged);
            formularz.TB_PolePodstawyGpWOS.TextChanged += new EventHandler(TB_PolePodstawyGpWOS_TextChanged);
            formularz.B_Dodaj.Click += new EventHandler(B_Dodaj_Click);
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        void TB_Opis_TextChanged(object sender, EventArgs e)
        {
            bryla.Opis = formularz.TB_Opis.Text;
        }

        void NUD_Ilosc_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal; the cast drops any fraction before the count is
            // stored.
            bryla.Krotnosc = (uint)formularz.NUD_Ilosc.Value;
        }

        void CHB_Odejmij_CheckedChanged(object sender, EventArgs e)
        {
            bryla.Odejmij = formularz.CHB_Odejmij.Checked;
        }

        void TB_KrawedzWieloscianForemny_TextChanged(object sender, EventArgs e)
        {
            // Text typed here is ignored unless the linked solid is a WieloscianForemny; the two
            // boxes below follow the same rule for BrylaGpWOS.
            if (bryla is Model.KalkKubatury.WieloscianForemny)
            {
                (bryla as Model.KalkKubatury.WieloscianForemny).KrawedzA = formularz.TB_KrawedzWieloscianForemny.Text;
            }
        }

        void TB_WysokoscGpWOS_TextChanged(object sender, EventArgs e)
        {
            if (bryla is Model.KalkKubatury.BrylaGpWOS)
            {
                (bryla as Model.KalkKubatury.BrylaGpWOS).WysokoscH = formularz.TB_WysokoscGpWOS.Text;
            }
        }

        void TB_PolePodstawyGpWOS_TextChanged(object sender, EventArgs e)
        {
            if (bryla is Model.KalkKubatury.BrylaGpWOS)
            {
                (bryla as Model.KalkKubatury.BrylaGpWOS).PolePodstawy = formularz.TB_PolePodstawyGpWOS.Text;
            }
        }

        void B_ObliczPolePodstawy_Click(object sender, EventArgs e)
        {
            
        }

        void B_Dodaj_Click(object sender, EventArgs e)
        {
            // Sprawdz returns an empty string when the data is valid and a description of the
            // problem otherwise, which is shown to the user.
            String sprawdzenie = bryla.Sprawdz();

            if (sprawdzenie!=String.Empty)
            {
                Loger.LogujEkran(String.Format("Niepoprawne dane: {0}",sprawdzenie),IstotnosciLogow.Blad);
                return;
            }

            // A clone is added so that later edits on this form change only the form's own solid,
            // not the one already handed to the calculator; pressing the button again adds another
            // separate copy.
            Model.KalkKubatury.Bryla noweDane = (Model.KalkKubatury.Bryla)bryla.Clone();

            // The flag is set before DodajBryle is called, so it is already true while the
            // calculator adds the solid.
            kk.dodanieBryly = true;

            kk.DodajBryle(noweDane);
        }

        void B_OK_Click(object sender, EventArgs e)
        {
            if (edycja)
            {
                String sprawdzenie = bryla.Sprawdz();

                if (sprawdzenie != String.Empty)
                {
                    Loger.LogujEkran(String.Format("Niepoprawne dane: {0}", sprawdzenie), IstotnosciLogow.Blad);
                    return;
                }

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
            // B_OK_Click is the only place here that sets DialogResult to OK, so any other close,
            // such as the title bar button, is cancelled.
            if (formularz.DialogResult != DialogResult.OK)
            {
                Loger.LogujEkran("Skorzystaj z przycisku OK.", IstotnosciLogow.WaznaInformacja);
                e.Cancel = true;
            }
        }

        public override void OdsubskrybujSieOdKontrolek()
        {
            formularz.TB_Opis.TextChanged -= new EventHandler(TB_Opis_TextChanged);
            formularz.NUD_Ilosc.ValueChanged -= new EventHandler(NUD_Ilosc_ValueChanged);
            formularz.CHB_Odejmij.CheckedChanged -= new EventHandler(CHB_Odejmij_CheckedChanged);
            formularz.TB_KrawedzWieloscianForemny.TextChanged -= new EventHandler(TB_KrawedzWieloscianForemny_TextChanged);
            formularz.TB_WysokoscGpWOS.TextChanged -= new EventHandler(TB_WysokoscGpWOS_TextChanged);
            formularz.TB_PolePodstawyGpWOS.TextChanged -= new EventHandler(TB_PolePodstawyGpWOS_TextChanged);
            formularz.B_Dodaj.Click -= new EventHandler(B_Dodaj_Click);
            formularz.B_OK.Click -= new EventHandler(B_OK_Click);
            formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
        }

        public override void PodlinkujObiektDanych(Model.KalkKubatury.KlasaModelu obiektDanych)
        {
            bryla = (Model.KalkKubatury.Bryla)obiektDanych;
        }
    }
}
