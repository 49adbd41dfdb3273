/*
 * Dialog for a capacity element. The constructor adjusts the layout for edit mode and for elements
 * belonging to a heat source, and otherwise fills the source list from the dwelling.
 * ZasubskrybujSieNaWlasciwosci binds the form to a model object, and each change event copies the
 * new value into its field. OdsubskrybujSieOdWlasciwosci detaches through the stored element, so
 * it must follow a subscribe. Focus in the description box shows its tooltip in the status bar.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    public partial class FormularzElementPojemnosciowy : Form, KlasaWidoku
    {
        private ElementPojemnosciowy element;

        public FormularzElementPojemnosciowy(bool edycja, bool zeZrodla, Lokal lokal)
        {
            InitializeComponent();
            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - element pojemnościowy";
            // In edit mode "Dodaj", which adds another element without closing, is disabled.
            if (edycja)
            {
                B_Dodaj.Enabled = false;
            }
            // An element of a heat source belongs to that source, so no source is chosen here.
            if (zeZrodla)
            {
                L_ZrodloCiepla.Visible = false;
                CB_ZrodloCiepla.Visible = false;
                // Returns before the list is filled, since the combo box stays hidden; lokal is
                // only read past this point.
                return;
            }
            foreach (ZrodloCieplaNaCWU zrodlo in lokal.ZrodlaCieplaNaCWU)
            {
                // Names that are empty or whitespace only, such as "  ", are skipped, so they
                // never show up as choices.
                if (zrodlo.Nazwa.Trim() != string.Empty)
                {
                    CB_ZrodloCiepla.Items.Add(zrodlo.Nazwa);
                }
            }
        }

        public void ReinicjalizujKomponenty()
        {
        }

        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektDanych)
        {
            // The cast throws InvalidCastException for any other model type; the reference kept
            // here is the one later detached from.
            element = (ElementPojemnosciowy)obiektDanych;
            element.OpisChanged += new ElementPojemnosciowy.OpisDelegate(element_OpisChanged);
            element.PojemnoscChanged += new ElementPojemnosciowy.PojemnoscDelegate(element_PojemnoscChanged);
            element.StratyCieplaChanged += new ElementPojemnosciowy.StratyCieplaDelegate(element_StratyCieplaChanged);
            element.ZrodloCieplaChanged += new ElementPojemnosciowy.ZrodloCieplaDelegate(element_ZrodloCieplaChanged);
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // If no subscribe came first, element is still null and this line throws
            // NullReferenceException.
            element.OpisChanged -= new ElementPojemnosciowy.OpisDelegate(element_OpisChanged);
            element.PojemnoscChanged -= new ElementPojemnosciowy.PojemnoscDelegate(element_PojemnoscChanged);
            element.StratyCieplaChanged -= new ElementPojemnosciowy.StratyCieplaDelegate(element_StratyCieplaChanged);
            element.ZrodloCieplaChanged -= new ElementPojemnosciowy.ZrodloCieplaDelegate(element_ZrodloCieplaChanged);
        }

        private void element_OpisChanged(object sender, EventArgs e)
        {
            // Each handler reads from sender rather than the stored field, so it shows the value
            // of whichever object raised the event.
            TB_Opis.Text = ((ElementPojemnosciowy)sender).Opis;
        }

        private void element_PojemnoscChanged(object sender, EventArgs e)
        {
            TB_Pojemnosc.Text = ((ElementPojemnosciowy)sender).Pojemnosc;
        }

        private void element_StratyCieplaChanged(object sender, EventArgs e)
        {
            TB_Straty.Text = ((ElementPojemnosciowy)sender).StratyCiepla;
        }

        private void element_ZrodloCieplaChanged(object sender, EventArgs e)
        {
            // Setting Text also shows a name that is not among the items, because the default
            // combo box style is editable.
            CB_ZrodloCiepla.Text = ((ElementPojemnosciowy)sender).ZrodloCiepla;
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush brush = new LinearGradientBrush(rect, Color.FromArgb(150, 173, 189), Color.FromArgb(223, 230, 235), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rect);
        }

        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        private void KontrolkaTT_Enter(object sender, EventArgs e)
        {
            // Leave clears this text, so the bar stays empty once focus moves on.
            TSSL.Text = TT.GetToolTip((Control)sender);
        }

        private void KontrolkaTT_Leave(object sender, EventArgs e)
        {
            TSSL.Text = string.Empty;
        }
    }
}
