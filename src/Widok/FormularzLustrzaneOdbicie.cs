/*
 * Dialog that asks whether to mirror the building horizontally or vertically. After a confirmed OK
 * it stores the choice in rodzajOdbicia and closes with DialogResult.OK, for the caller to read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public partial class FormularzLustrzaneOdbicie : Form
    {
        /// <summary>
        /// Keeps the default Poziome if neither radio button is checked when OK is confirmed.
        /// </summary>
        internal RodzajeOdbicLustrzanych rodzajOdbicia = RodzajeOdbicLustrzanych.Poziome;

        public FormularzLustrzaneOdbicie()
        {
            InitializeComponent();
            // Caps the window at its designed size.
            this.MaximumSize = this.Size;
            this.Text = "CERTO - lustrzane odbicie budynku";
        }

        private void P_OKanuluj_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Vertical gradient across the whole panel, running from light at the top to darker at
            // the bottom.
            Rectangle obszarPaintowaniaPanelu = new Rectangle(0, 0, ((Panel)sender).Width, ((Panel)sender).Height);
            System.Drawing.Brush szczoteczka = new System.Drawing.Drawing2D.LinearGradientBrush(obszarPaintowaniaPanelu, System.Drawing.Color.FromArgb(223, 230, 235), System.Drawing.Color.FromArgb((150), (173), (189)), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(szczoteczka, obszarPaintowaniaPanelu);
        }

        /// <summary>
        /// Repainting on resize keeps the gradient spanning the panel's new size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, System.EventArgs e)
        {
            ((Panel)sender).Invalidate();
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to No. Answering No leaves the dialog open with nothing
            // changed.
            if (MessageBox.Show("Czy na pewno chcesz wykonać lustrzane odbicie budynku?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (this.RB_OdbiciePoziome.Checked)
                {
                    this.rodzajOdbicia = RodzajeOdbicLustrzanych.Poziome;
                }
                else if (this.RB_OdbiciePionowe.Checked)
                {
                    this.rodzajOdbicia = RodzajeOdbicLustrzanych.Pionowe;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
