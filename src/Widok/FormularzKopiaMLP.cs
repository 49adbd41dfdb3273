/*
 * Shows a fixed-size dialog that lists linear thermal bridges, one row each with unit, room, wall,
 * bridge name, type and length. A caller fills it through DodajMostek before showing it. Each call
 * appends to the ListView and to mostki in the same order, so a selected row index picks the
 * matching entry. OK closes with DialogResult.OK only for a single selected row.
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
    /// Picker of a linear thermal bridge to copy; mostki runs parallel to the LV_Mostki rows.
    /// </summary>
    public partial class FormularzKopiaMLP : Form
    {
        internal List<MostekPrzegrodaPomieszczenieLokal> mostki = new List<MostekPrzegrodaPomieszczenieLokal>();

        public FormularzKopiaMLP()
        {
            InitializeComponent();

            // Capping MaximumSize at the designer size stops the window from growing past its
            // initial layout.
            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - kopia mostka liniowego";
        }

        internal void DodajMostek(MostekLiniowy mostek, Przegroda przegroda, Pomieszczenie pomieszczenie, Lokal lokal)
        {
            // Length is rounded to two places and formatted in the current culture, so 3.456
            // appears as "3.46" or "3,46".
            LV_Mostki.Items.Add(new ListViewItem(new string[] { lokal.NazwaLokalu, pomieszczenie.Nazwa, przegroda.Nazwa, mostek.Nazwa, mostek.Typ, Math.Round(mostek.Dlugosc_NUM, 2).ToString("0.00") }));
            // Appended right after the row so list index and row index stay equal; adding one
            // without the other would shift every later selection.
            mostki.Add(new MostekPrzegrodaPomieszczenieLokal(mostek, przegroda, pomieszczenie, lokal));
        }

        /// <summary>
        /// With no row selected the dialog stays open.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            if (LV_Mostki.SelectedIndices.Count == 1)
            {
                DialogResult = DialogResult.OK;
                Close();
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
