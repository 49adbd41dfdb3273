/*
 * Fills the about dialog's name, version and mode labels from program constants when it is
 * constructed, and paints the button strip with a gradient.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    /// <summary>
    /// About box: program name, version and the mode the program runs in.
    /// </summary>
    public partial class FormularzOprogramie : Form
    {
        public FormularzOprogramie()
        {
            InitializeComponent();

            // Caps the form at its designer size.
            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - o programie";
            L_NazwaProgramu.Text = Stale.NazwaProgramu;
            L_Wersja.Text = "Wersja " + Stale.WersjaProgramu;
            // Shows the demo-mode text only when Program.CzyDemo(true) returns
            // WersjaProgramu.Demo; any other result shows full mode.
            L_Tryb.Text = Program.CzyDemo(true) == WersjaProgramu.Demo ? "Program działa w trybie demonstracyjno-edukacyjnym." : "Program działa w trybie pełnym.";
        }

        /// <summary>
        /// Draws the same vertical gradient across the panel's full size, lighter at the top and
        /// darker at the bottom.
        /// </summary>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush b = new LinearGradientBrush(r, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        /// <summary>
        /// Invalidates so the gradient is redrawn at the panel's new size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
