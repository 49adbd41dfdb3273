/*
 * Shows a portal notice whose link text comes from the caller and is opened through the system
 * when clicked. The bottom panel is filled with a vertical gradient that is redrawn on every
 * resize.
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
    /// Points the student to the CERTO STUDENT portal; the link opens through the system, as the other links do.
    /// </summary>
    public partial class FormularzCERTOstudent : Form
    {
        public FormularzCERTOstudent(string link)
        {
            InitializeComponent();

            MaximumSize = Size;
            LL_Portal.Text = link;
        }

        private void LL_Portal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The label's text is the target, so whatever string the constructor received is what
            // gets started.
            System.Diagnostics.Process.Start(LL_Portal.Text);
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // The fill covers the whole panel, and the Resize handler invalidates it so the
            // gradient is recomputed for the new height.
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush b = new LinearGradientBrush(r, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
