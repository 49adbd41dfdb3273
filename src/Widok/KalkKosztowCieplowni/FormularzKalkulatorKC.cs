/*
 * Keeps a heat-cost calculator dialog in sync with a KKC model object.
 * ZasubskrybujSieNaWlasciwosci stores the model and attaches a handler to each of its change
 * events. Each input handler copies the matching string property from the sender into its text box
 * or the VAT combo box. The result handler rounds the three gross totals to two places for the
 * result labels. OdsubskrybujSieOdWlasciwosci detaches the same handlers through the stored model,
 * so it must come after a subscribe call. The button panel paints its own gradient and repaints on
 * every resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Properties;

namespace ALLARA.Widok.KalkKosztowCieplowni
{
    /// <summary>
    /// Kalkulator kosztów ciepła.
    /// </summary>
    public partial class FormularzKalkulatorKC : Form, KlasaWidoku
    {
        /// <summary>
        /// Obiekt modelu kalkulatora kosztow cieplowni.
        /// </summary>
        private ALLARA.Model.KalkKosztowCieplowni.KKC kkc;

        /// <summary>
        /// Konstruktor formularza.
        /// </summary>
        /// <param name="czyZglownegoMenu"></param>
        public FormularzKalkulatorKC(Boolean czyZglownegoMenu)
        {
            this.InitializeComponent();

            // Pins the maximum size to the size left by InitializeComponent, so the dialog cannot
            // grow beyond its designed layout.
            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaKalkulatoraKC;

            // When opened from the main menu only OK remains, so its tooltip about saving changes
            // is cleared. The button shifts 41 px right: from x=134 to x=175, spanning 175–250,
            // near the centre of the old OK–Cancel pair at 134–290.
            if (czyZglownegoMenu)
            {
                this.B_Anuluj.Visible = false;
                this.TT.SetToolTip(this.B_OK, string.Empty);
                this.B_OK.Location = new System.Drawing.Point(this.B_OK.Location.X + 41, this.B_OK.Location.Y);
            }
        }

        /// <summary>
        /// Reinicjalizuje komponenty po zmianie języka.
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
        }

        public void ZasubskrybujSieNaWlasciwosci(ALLARA.Model.KalkKosztowCieplowni.KlasaModelu obiektModelu)
        {
            // The explicit cast throws if the model passed in is not a KKC; the stored reference
            // is reused later by the unsubscribe method.
            kkc = (ALLARA.Model.KalkKosztowCieplowni.KKC)obiektModelu;

            kkc.OplataZmiennaPrzesylChanged += new ALLARA.Model.KalkKosztowCieplowni.KKC.OplataZmiennaPrzesylDelegate(kkc_OplataZmiennaPrzesylChanged);
            kkc.OplataZmiennaZuzycieChanged += new ALLARA.Model.KalkKosztowCieplowni.KKC.OplataZmiennaZuzycieDelegate(kkc_OplataZmiennaZuzycieChanged);
            kkc.OplataStalaPrzesylChanged += new ALLARA.Model.KalkKosztowCieplowni.KKC.OplataStalaPrzesylDelegate(kkc_OplataStalaPrzesylChanged);
            kkc.OplataStalaMocZamowionaChanged += new ALLARA.Model.KalkKosztowCieplowni.KKC.OplataStalaMocZamowionaDelegate(kkc_OplataStalaMocZamowionaChanged);
            kkc.AbonamentChanged += new ALLARA.Model.KalkKosztowCieplowni.KKC.AbonamentDelegate(kkc_AbonamentChanged);
            kkc.StawkaVATChanged += new ALLARA.Model.KalkKosztowCieplowni.KKC.StawkaVATDelegate(kkc_StawkaVATChanged);

            kkc.WynikChanged += new ALLARA.Model.KalkKosztowCieplowni.KKC.WynikDelegate(kkc_WynikChanged);
        }

        private void kkc_OplataZmiennaPrzesylChanged(object sender, EventArgs e)
        {
            // Every input handler expects the sender to be the KKC instance and writes its string
            // value straight into the control, replacing whatever the user typed.
            this.TB_OplataZmiennaZaPrzesyl.Text = (sender as ALLARA.Model.KalkKosztowCieplowni.KKC).OplataZmiennaPrzesyl;
        }

        private void kkc_OplataZmiennaZuzycieChanged(object sender, EventArgs e)
        {
            this.TB_OplataZmiennaZaZuzycie.Text = (sender as ALLARA.Model.KalkKosztowCieplowni.KKC).OplataZmiennaZuzycie;
        }

        private void kkc_OplataStalaPrzesylChanged(object sender, EventArgs e)
        {
            this.TB_OplataStalaZaPrzesyl.Text = (sender as ALLARA.Model.KalkKosztowCieplowni.KKC).OplataStalaPrzesyl;
        }

        private void kkc_OplataStalaMocZamowionaChanged(object sender, EventArgs e)
        {
            this.TB_OplataStalaZaMoc.Text = (sender as ALLARA.Model.KalkKosztowCieplowni.KKC).OplataStalaMocZamowiona;
        }

        private void kkc_AbonamentChanged(object sender, EventArgs e)
        {
            this.TB_Abonament.Text = (sender as ALLARA.Model.KalkKosztowCieplowni.KKC).Abonament;
        }

        private void kkc_StawkaVATChanged(object sender, EventArgs e)
        {
            this.CB_StawkaVAT.Text = (sender as ALLARA.Model.KalkKosztowCieplowni.KKC).StawkaVAT;
        }

        private void kkc_WynikChanged(object sender, EventArgs e)
        {
            // Math.Round's default rule sends exact halves to the even digit, so 2.125 shows as
            // "2.12". The "0.00" format then pads to two places with the current culture's decimal
            // separator.
            this.L_OplataZmiennaWartosc.Text = Math.Round((sender as ALLARA.Model.KalkKosztowCieplowni.KKC).WynikZmiennaBrutto, 2).ToString("0.00");
            this.L_OplataStalaWartosc.Text = Math.Round((sender as ALLARA.Model.KalkKosztowCieplowni.KKC).WynikStalaBrutto, 2).ToString("0.00");
            this.L_AbonamentWartosc.Text = Math.Round((sender as ALLARA.Model.KalkKosztowCieplowni.KKC).WynikAbonamentBrutto, 2).ToString("0.00");
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // A fresh delegate removes the earlier one because delegates compare equal by target
            // and method; each line must name the same event and handler as the subscribe call.
            kkc.OplataZmiennaPrzesylChanged -= new ALLARA.Model.KalkKosztowCieplowni.KKC.OplataZmiennaPrzesylDelegate(kkc_OplataZmiennaPrzesylChanged);
            kkc.OplataZmiennaZuzycieChanged -= new ALLARA.Model.KalkKosztowCieplowni.KKC.OplataZmiennaZuzycieDelegate(kkc_OplataZmiennaZuzycieChanged);
            kkc.OplataStalaPrzesylChanged -= new ALLARA.Model.KalkKosztowCieplowni.KKC.OplataStalaPrzesylDelegate(kkc_OplataStalaPrzesylChanged);
            kkc.OplataStalaMocZamowionaChanged -= new ALLARA.Model.KalkKosztowCieplowni.KKC.OplataStalaMocZamowionaDelegate(kkc_OplataStalaMocZamowionaChanged);
            kkc.AbonamentChanged -= new ALLARA.Model.KalkKosztowCieplowni.KKC.AbonamentDelegate(kkc_AbonamentChanged);
            kkc.StawkaVATChanged -= new ALLARA.Model.KalkKosztowCieplowni.KKC.StawkaVATDelegate(kkc_StawkaVATChanged);

            kkc.WynikChanged -= new ALLARA.Model.KalkKosztowCieplowni.KKC.WynikDelegate(kkc_WynikChanged);
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle covers the whole panel, so the fill tracks the panel's current width
            // and height.
            Rectangle rect = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);

            // A vertical gradient runs between two fixed colours from the top edge to the bottom
            // edge of the rectangle.
            System.Drawing.Brush bgBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect,
                Color.FromArgb(0xDF, 0xE6, 0xEB), Color.FromArgb(0x96, 0xAD, 0xBD),
                System.Drawing.Drawing2D.LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(bgBrush, rect);
        }

        /// <summary>
        /// Invalidating forces a full repaint, so the gradient is rebuilt for the new size instead
        /// of leaving stale parts drawn for the old one.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
