/*
 * Shows a read-only list that pairs an insulation thickness with a combined unit cost. The caller
 * fills it one row at a time through DodajKoszt. The bottom panel is painted with a vertical
 * gradient and repainted on every resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model;

using ALLARA.Widok;

namespace ALLARA.Widok
{
    public partial class FormularzKosztScalonyDocieplenia : Form
    {
        public FormularzKosztScalonyDocieplenia()
        {
            InitializeComponent();

            // Caps the window at its designed size so it cannot be enlarged.
            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaProgramu + " - koszt scalony";
        }

        internal void DodajKoszt(decimal gruboscDocieplenia, uint kosztScalony)
        {
            // Two columns: thickness with two decimals in the current culture (0.1 shows as 0.10,
            // or 0,10 under Polish), then the cost as a whole number.
            LV_Koszt.Items.Add(new ListViewItem(new string[]{
                gruboscDocieplenia.ToString("0.00"),
                kosztScalony.ToString()
            }));
        }

        #region panel dolny
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r,Color.FromArgb(223,230,235), Color.FromArgb(150,173,189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        /// <summary>
        /// The gradient rectangle depends on the panel size, so the whole panel is repainted on
        /// resize rather than only the newly exposed strip.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
        #endregion
    }
}
