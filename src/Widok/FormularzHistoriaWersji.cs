/*
 * Shows a fixed-size, read-only dialog with the program name, its version and a list of earlier
 * versions described in the help documents. The constructor fills the text once the designer
 * layout exists, and the bottom panel paints its own vertical gradient, redrawn on every resize.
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
    /// Version history shown on the first run of an update and from the Help menu.
    /// </summary>
    public partial class FormularzHistoriaWersji : Form
    {
        public FormularzHistoriaWersji()
        {
            InitializeComponent();

            // Caps the window at its size after InitializeComponent, so it cannot grow larger.
            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - historia wersji";
            // Placeholder {2} is the newline; doubled after the version it leaves one blank line.
            TB_Historia.Text = string.Format("{0}, wersja {1}{2}{2}Zmiany wprowadzone w kolejnych wersjach programu opisują dokumenty \"Co nowego\" dostępne w menu Pomoc | Poradniki i nowości:{2}- wersja 5.5{2}- wersja 5.4{2}- wersja 4.2{2}- wersja 3.5{2}- wersja 3.1{2}- wersja 2.2.9{2}- wersja 2.2{2}- wersja 2",
                Stale.NazwaProgramu, Stale.WersjaProgramu, Environment.NewLine);
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush b = new LinearGradientBrush(r, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        /// <summary>
        /// Forces a full repaint so the gradient is recomputed over the whole new panel size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
