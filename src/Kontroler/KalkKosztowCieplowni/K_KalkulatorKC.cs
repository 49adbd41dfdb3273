/*
 * Connects the heating cost calculator form to its KKC model. Each fee text box and the VAT rate
 * combo box copies its raw text into the model and then recomputes the three gross results.
 * PodlinkujObiektDanych must supply the model before any control raises an event, because every
 * handler writes to kKC. OdsubskrybujSieOdKontrolek removes the same handlers that
 * ZasubskrybujSieNaKontrolki adds, and the closing handler asks for confirmation when the window
 * is left without an OK result.
 */
using System;
using System.Windows.Forms;

namespace ALLARA.Kontroler.KalkKosztowCieplowni
{
    class K_KalkulatorKC : KlasaKontrolna
    {
        Model.KalkKosztowCieplowni.KKC kKC;
        protected Widok.KalkKosztowCieplowni.FormularzKalkulatorKC formularz;
        /// <summary>
        /// True when the window was opened from the main menu; closing then skips the
        /// unsaved-changes question entirely.
        /// </summary>
        bool czyZglownegoMenu;

        #region Konstruktor

        public K_KalkulatorKC(bool czyZglownegoMenu)
        {
            this.czyZglownegoMenu = czyZglownegoMenu;
        }

        #endregion

        protected override void ZasubskrybujSieNaKontrolki(Widok.KalkKosztowCieplowni.KlasaWidoku form)
        {
            formularz = (Widok.KalkKosztowCieplowni.FormularzKalkulatorKC)form;

            formularz.TB_OplataZmiennaZaPrzesyl.TextChanged += new EventHandler(TB_OplataZmiennaZaPrzesyl_TextChanged);
            formularz.TB_OplataZmiennaZaZuzycie.TextChanged += new EventHandler(TB_OplataZmiennaZaZuzycie_TextChanged);
            formularz.TB_OplataStalaZaPrzesyl.TextChanged += new EventHandler(TB_OplataStalaZaPrzesyl_TextChanged);
            formularz.TB_OplataStalaZaMoc.TextChanged += new EventHandler(TB_OplataStalaZaMoc_TextChanged);
            formularz.TB_Abonament.TextChanged += new EventHandler(TB_Abonament_TextChanged);
            // The VAT rate listens to both SelectedIndexChanged and TextChanged, so picking from
            // the list and typing a value both reach the model; one change may trigger two
            // recalculations, which give the same result.
            formularz.CB_StawkaVAT.SelectedIndexChanged += new EventHandler(CB_StawkaVAT_Changed);
            formularz.CB_StawkaVAT.TextChanged += new EventHandler(CB_StawkaVAT_Changed);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        /// <summary>
        /// Stores the text as typed; PrzeliczWyniki reads the matching _NUM values from the model
        /// rather than this text.
        /// </summary>
        void TB_OplataZmiennaZaPrzesyl_TextChanged(object sender, EventArgs e)
        {
            kKC.OplataZmiennaPrzesyl = formularz.TB_OplataZmiennaZaPrzesyl.Text;
            PrzeliczWyniki();
        }

        void TB_OplataZmiennaZaZuzycie_TextChanged(object sender, EventArgs e)
        {
            kKC.OplataZmiennaZuzycie = formularz.TB_OplataZmiennaZaZuzycie.Text;
            PrzeliczWyniki();
        }

        void TB_OplataStalaZaPrzesyl_TextChanged(object sender, EventArgs e)
        {
            kKC.OplataStalaPrzesyl = formularz.TB_OplataStalaZaPrzesyl.Text;
            PrzeliczWyniki();
        }

        void TB_OplataStalaZaMoc_TextChanged(object sender, EventArgs e)
        {
            kKC.OplataStalaMocZamowiona = formularz.TB_OplataStalaZaMoc.Text;
            PrzeliczWyniki();
        }

        void TB_Abonament_TextChanged(object sender, EventArgs e)
        {
            kKC.Abonament = formularz.TB_Abonament.Text;
            PrzeliczWyniki();
        }

        void CB_StawkaVAT_Changed(object sender, EventArgs e)
        {
            kKC.StawkaVAT = formularz.CB_StawkaVAT.Text;
            PrzeliczWyniki();
        }

        void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!czyZglownegoMenu)
            {
                // Cancel only happens when the user answers No; No is the default button, so
                // pressing Enter keeps the window open.
                if (formularz.DialogResult != DialogResult.OK)
                {
                    if (System.Windows.Forms.MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian i przeniesienia wyników?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    { e.Cancel = true; }
                }
            }
        }

        public override void OdsubskrybujSieOdKontrolek()
        {
            // Removal with a new delegate works because delegates compare equal when they wrap the
            // same method on the same instance.
            formularz.TB_OplataZmiennaZaPrzesyl.TextChanged -= new EventHandler(TB_OplataZmiennaZaPrzesyl_TextChanged);
            formularz.TB_OplataZmiennaZaZuzycie.TextChanged -= new EventHandler(TB_OplataZmiennaZaZuzycie_TextChanged);
            formularz.TB_OplataStalaZaPrzesyl.TextChanged -= new EventHandler(TB_OplataStalaZaPrzesyl_TextChanged);
            formularz.TB_OplataStalaZaMoc.TextChanged -= new EventHandler(TB_OplataStalaZaMoc_TextChanged);
            formularz.TB_Abonament.TextChanged -= new EventHandler(TB_Abonament_TextChanged);
            formularz.CB_StawkaVAT.SelectedIndexChanged -= new EventHandler(CB_StawkaVAT_Changed);
            formularz.CB_StawkaVAT.TextChanged -= new EventHandler(CB_StawkaVAT_Changed);
            formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
        }

        public override void PodlinkujObiektDanych(Model.KalkKosztowCieplowni.KlasaModelu obiektDanych)
        {
            kKC = (Model.KalkKosztowCieplowni.KKC)obiektDanych;
        }

        /// <summary>
        /// Sums the net fees of each group, skips any fee that is NaN, and multiplies each sum by
        /// the VAT factor. Example: rate 23 with a variable transmission fee of 10 and a NaN usage
        /// fee gives a net 10, a factor of 1.23 and a gross 12.3; the fixed fees and the
        /// subscription are handled the same way.
        /// </summary>
        internal void PrzeliczWyniki()
        {
            //na podstawie kKC przelicz nową wartość wyników brutto
            // With the rate unset the gross results are 0, as for a cost item.
            float mnoznikVAT = kKC.StawkaVAT_NUM.Equals(Model.KalkKosztowCieplowni.KKC.stawkaVAT_NIEPOPRAWNY) ? 0f : 1f + (float)kKC.StawkaVAT_NUM / 100f;
            float kKC2wynikZmiennaNETTO=0;
            // Single.Equals treats NaN as equal to NaN, so this test does skip a NaN fee, which
            // then adds nothing to the sum.
            if (!kKC.OplataZmiennaPrzesyl_NUM.Equals(Single.NaN))
            {
                kKC2wynikZmiennaNETTO += kKC.OplataZmiennaPrzesyl_NUM;
            }

            if (!kKC.OplataZmiennaZuzycie_NUM.Equals(Single.NaN))
            {
                kKC2wynikZmiennaNETTO += kKC.OplataZmiennaZuzycie_NUM;
            }

            kKC.WynikZmiennaBrutto = kKC2wynikZmiennaNETTO * mnoznikVAT;

            float kKC2wynikStalaNETTO = 0;
            if (!kKC.OplataStalaPrzesyl_NUM.Equals(Single.NaN))
            {
                kKC2wynikStalaNETTO += kKC.OplataStalaPrzesyl_NUM;
            }

            if (!kKC.OplataStalaMocZamowiona_NUM.Equals(Single.NaN))
            {
                kKC2wynikStalaNETTO += kKC.OplataStalaMocZamowiona_NUM;
            }

            // The fixed group combines the transmission fee and the ordered-capacity fee; the
            // subscription is kept as a third, separate gross result.
            kKC.WynikStalaBrutto = kKC2wynikStalaNETTO * mnoznikVAT;

            float kKC2wynikAbonamnetNETTO = 0;
            if (!kKC.Abonament_NUM.Equals(Single.NaN))
            {
                kKC2wynikAbonamnetNETTO += kKC.Abonament_NUM;
            }

            kKC.WynikAbonamentBrutto = kKC2wynikAbonamnetNETTO * mnoznikVAT;
        }
    }
}
