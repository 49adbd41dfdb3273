/*
 * Dialog that lists openings, each with the names of its unit, room or zone and partition and its
 * numeric parameters, and lets the user pick exactly one. Rows are added through DodajOtwor, which
 * fills LV_Otwory and the otwory list together, so a selected row index is also an index into
 * otwory. OK closes with DialogResult.OK only when a row is selected, while Anuluj cancels through
 * its DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ALLARA.Widok
{
    public partial class FormularzKopiaOtworu : Form
    {
        /// <summary>
        /// Kept in step with LV_Otwory.Items: item i in the list view shows otwory[i], as long as
        /// both are filled only through DodajOtwor.
        /// </summary>
        internal List<ALLARA.Model.Otwor> otwory = new List<ALLARA.Model.Otwor>();

        public FormularzKopiaOtworu()
        {
            InitializeComponent();

            // Stops the user from enlarging the window past its designed size.
            MaximumSize = Size;

            Text = Stale.NazwaProgramu + " - kopia otworu";
        }
        #region panel ok - anuluj akcje
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush b = new LinearGradientBrush(r, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(b, r);
        }

        /// <summary>
        /// Invalidate forces a full repaint so the gradient spans the new size instead of leaving
        /// stale strips.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
        #endregion

        #region klik ok
        private void B_OK_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing and the dialog stays open; MultiSelect
            // is off, so the count is never above 1.
            if (LV_Otwory.SelectedIndices.Count == 1)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        #region dodawanie otworu
        internal void DodajOtwor(ALLARA.Model.Otwor otwor,ALLARA.Model.Przegroda przegroda,ALLARA.Model.Pomieszczenie pomieszczenie,ALLARA.Model.Lokal lokal)
        {
            ListViewItem lvi;

            String wymiary = "-";
            // A zero width or height leaves the dimensions shown as "-"; otherwise 1.2 by 1.5
            // gives "1.20x1.50".
            if (otwor.Szerokosc_NUM.Equals(new decimal(0)) || otwor.Wysokosc_NUM.Equals(new decimal(0)))
            {
            }
            else
            {
                wymiary = Math.Round(otwor.Szerokosc_NUM, 2).ToString("0.00")
                    + "x" + Math.Round(otwor.Wysokosc_NUM, 2).ToString("0.00");
            }

            // Values follow the column order, with the dimensions column after g; U keeps three
            // decimals, g and area keep two.
            lvi = new ListViewItem(new String[] { 
                    lokal.NazwaLokalu,
                    pomieszczenie.Nazwa,
                    przegroda.Nazwa,
                    otwor.Nazwa,
                    Math.Round(otwor.WspU_NUM, 3).ToString("0.000"),
                    Math.Round(otwor.Wsp_g_NUM,2).ToString("0.00"),
                    wymiary,
                    Math.Round(otwor.Powierzchnia_NUM , 2).ToString("0.00") ,
                    otwor.UdzialPowierzchniSzklonej.ToString(),
                    otwor.Ilosc.ToString() } );
            LV_Otwory.Items.Add(lvi);

            otwory.Add(otwor);
        }
        #endregion
    }
}
