using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    /// <summary>
    /// Shows the registration number of this computer and takes the licence key; KontrolerMenu stores and checks the key.
    /// </summary>
    public partial class FormularzRejestracja : Form
    {
        public FormularzRejestracja()
        {
            InitializeComponent();

            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - rejestracja";
            // The registration number is the volume serial that the licence key is derived from.
            try
            {
                TB_NumerRejestracyjny.Text = Program.OdczytajSerialDysku(Konfiguracja.SciezkaDanych.Substring(0, 1)).ToString();
            }
            catch
            {
                TB_NumerRejestracyjny.Text = string.Empty;
            }
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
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
