/*
 * Shows one cost-estimate item in a fixed-size dialog and keeps its controls in step with a
 * PozycjaKosztorysu model object. ZasubskrybujSieNaWlasciwosci stores the model in the pozycja
 * field and hooks five change events, and each handler copies one model property into its matching
 * control. OdsubskrybujSieOdWlasciwosci unhooks the same five handlers from that stored object, so
 * it must run after a subscribe call. The bottom button panel paints its own vertical gradient and
 * repaints it whenever it is resized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    public partial class FormularzPozycjaKosztorysu : Form, KlasaWidoku
    {
        #region Zmienne prywatne

        private PozycjaKosztorysu pozycja;

        #endregion

        public FormularzPozycjaKosztorysu( bool edycja, bool ukryjWstawianieMocy )
        {
            InitializeComponent();
            // Capping the maximum at the designed size keeps the dialog from growing beyond its
            // layout.
            MaximumSize = this.Size;
            Text = Stale.NazwaProgramu + " - pozycja kosztorysu";
            // With edycja true, Dodaj is disabled, so OK is the only enabled button left in the
            // bottom panel.
            if ( edycja )
                B_Dodaj.Enabled = false;
            if ( ukryjWstawianieMocy )
                B_WstawMoc.Visible = false;
        }
        public void ReinicjalizujKomponenty()
        {

        }
        public void ZasubskrybujSieNaWlasciwosci( KlasaModelu obiektModelu )
        {
            // The cast throws if obiektModelu is not a PozycjaKosztorysu; the stored field is read
            // again when unsubscribing.
            pozycja = ( PozycjaKosztorysu ) obiektModelu;
            pozycja.NazwaChanged += new PozycjaKosztorysu.NazwaDelegate( pozycja_NazwaChanged );
            pozycja.IloscChanged += new PozycjaKosztorysu.IloscDelegate( pozycja_IloscChanged );
            pozycja.JednostkaIlosciChanged += new PozycjaKosztorysu.JednostkaIlosciDelegate( pozycja_JednostkaIlosciChanged );
            pozycja.KosztJednostkowyNettoChanged += new PozycjaKosztorysu.KosztJednostkowyNettoDelegate( pozycja_KosztJednostkowyNettoChanged );
            pozycja.StawkaVATChanged += new PozycjaKosztorysu.StawkaVATDelegate( pozycja_StawkaVATChanged );
        }

        private void pozycja_StawkaVATChanged( object sender, EventArgs e )
        {
            CB_VAT.Text = ( sender as PozycjaKosztorysu ).StawkaVAT;
        }

        private void pozycja_KosztJednostkowyNettoChanged( object sender, EventArgs e )
        {
            TB_Koszt.Text = ( sender as PozycjaKosztorysu ).KosztJednostkowyNetto;
        }

        private void pozycja_JednostkaIlosciChanged( object sender, EventArgs e )
        {
            CB_JednostkaIlosci.Text = ( sender as PozycjaKosztorysu ).JednostkaIlosci;
            // An empty unit restores the designer's "zł/?" label; a unit such as "m²" yields
            // "zł/m²".
            if ( ( sender as PozycjaKosztorysu ).JednostkaIlosci != String.Empty )
                L_Koszt_J.Text = "zł/" + ( sender as PozycjaKosztorysu ).JednostkaIlosci;
            else
                L_Koszt_J.Text = "zł/?";
        }

        private void pozycja_IloscChanged( object sender, EventArgs e )
        {
            TB_Ilosc.Text = ( sender as PozycjaKosztorysu ).Ilosc;
        }

        private void pozycja_NazwaChanged( object sender, EventArgs e )
        {
            CB_Nazwa.Text = ( sender as PozycjaKosztorysu ).Nazwa;
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // Removing a freshly created delegate works because delegates for the same method and
            // target compare equal.
            pozycja.NazwaChanged -= new PozycjaKosztorysu.NazwaDelegate( pozycja_NazwaChanged );
            pozycja.IloscChanged -= new PozycjaKosztorysu.IloscDelegate( pozycja_IloscChanged );
            pozycja.JednostkaIlosciChanged -= new PozycjaKosztorysu.JednostkaIlosciDelegate( pozycja_JednostkaIlosciChanged );
            pozycja.KosztJednostkowyNettoChanged -= new PozycjaKosztorysu.KosztJednostkowyNettoDelegate( pozycja_KosztJednostkowyNettoChanged );
            pozycja.StawkaVATChanged -= new PozycjaKosztorysu.StawkaVATDelegate( pozycja_StawkaVATChanged );
        }

        private void P_OKanuluj_Paint( object sender, PaintEventArgs e )
        {
            Rectangle r = new Rectangle( 0, 0, ( sender as Panel ).Width, ( sender as Panel ).Height );
            Brush gradient = new System.Drawing.Drawing2D.LinearGradientBrush( r, Color.FromArgb( 223, 230, 235 ), Color.FromArgb( 150, 173, 189 ), System.Drawing.Drawing2D.LinearGradientMode.Vertical );
            e.Graphics.FillRectangle( gradient, r );
        }

        /// <summary>
        /// Invalidating on resize makes the gradient repaint across the whole new panel size rather
        /// than only the newly exposed strips.
        /// </summary>
        private void P_OKanuluj_Resize( object sender, EventArgs e )
        {
            ( sender as Panel ).Invalidate();
        }
    }
}
