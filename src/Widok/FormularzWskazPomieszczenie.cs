/*
 * Lists rooms for the user to pick one. The caller adds rows through DodajPomieszczenie, which
 * also appends to two lists kept parallel to the rows, so after OK the selected index maps to a
 * room and its unit name. OK and double-click close the dialog with DialogResult.OK only when a
 * row is selected.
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
    /// Picker of a room; pomieszczenia and nazwyLokali run parallel to the LV_Pomieszczenia rows.
    /// </summary>
    public partial class FormularzWskazPomieszczenie : Form
    {
        internal List<Pomieszczenie> pomieszczenia = new List<Pomieszczenie>();
        internal List<string> nazwyLokali = new List<string>();
        /// <summary>
        /// Rooms of unheated units have no internal temperature to show.
        /// </summary>
        private bool lokaleOgrzewane;

        public FormularzWskazPomieszczenie(bool lokaleOgrzewane)
        {
            InitializeComponent();

            // Caps the window at its designed size so it cannot be enlarged.
            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - wskaż pomieszczenie";
            this.lokaleOgrzewane = lokaleOgrzewane;
        }

        internal void DodajPomieszczenie(Pomieszczenie pomieszczenie, Lokal lokal)
        {
            // Area is rounded, then formatted, so 12.3456 shows as 12.35. A temperature of 20
            // shows as 20.0, or a dash for unheated units.
            LV_Pomieszczenia.Items.Add(new ListViewItem(new string[] {
                lokal.NazwaLokalu,
                pomieszczenie.Nazwa,
                Math.Round(pomieszczenie.Powierzchnia_NUM, 2).ToString("0.00"),
                lokaleOgrzewane ? pomieszczenie.TemperaturaWewnetrzna.ToString("0.0") : "-" }));
            // Appended in the same step as the row, so index i of both lists matches row i of the
            // list view.
            pomieszczenia.Add(pomieszczenie);
            nazwyLokali.Add(lokal.NazwaLokalu);
        }

        /// <summary>
        /// With no row selected the dialog stays open.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            if (LV_Pomieszczenia.SelectedIndices.Count == 1)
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

        /// <summary>
        /// Repaints so the gradient is redrawn over the new panel size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
