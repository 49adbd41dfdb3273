/*
 * Dialog listing heat sources so the user can pick exactly one. The caller fills it through
 * DodajZrodlo, which adds a row to LV_Zrodla and appends the source to zrodla in the same order.
 * OK closes the dialog with DialogResult.OK only when a row is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;

namespace ALLARA.Widok
{
    public partial class FormularzKopiaKosztowCiepla : Form
    {
        /// <summary>
        /// Kept parallel to LV_Zrodla.Items, so a selected row index also indexes this list.
        /// </summary>
        internal List<ZrodlaCiepla> zrodla = new List<ZrodlaCiepla>();

        public FormularzKopiaKosztowCiepla()
        {
            InitializeComponent();

            // Fixes the form at its designer size so it cannot be enlarged.
            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - kopia kosztów ciepła";
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush brush = new LinearGradientBrush(rect, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rect);
        }

        /// <summary>
        /// Repaints on resize so the gradient is redrawn to the new panel size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1; with nothing selected the dialog stays
            // open.
            if (LV_Zrodla.SelectedIndices.Count == 1)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        internal void DodajZrodlo(ZrodlaCiepla zrodlo, PrzeznaczeniaZrodelCiepla przeznaczenieZrodla)
        {
            bool bb;
            // Only the first entry of zrodlo.Zrodla is looked up, and the out flag is ignored.
            ZrodloCiepla zrd = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zrodlo.Zrodla[0], null, out bb);
            // In the last column, Cieplownia or Kolektor shows "?" when Sprawdz returns non-empty
            // text, otherwise its type name; any other type shows the fuel name.
            ListViewItem elementLV = new ListViewItem(new string[]
                {
                    przeznaczenieZrodla == PrzeznaczeniaZrodelCiepla.COwent ? "c.o. i wentylacja" : "c.w.u.",
                    zrd.Nazwa, zrd.Id, zrd.NosnikEnergiiKoncowej,

                    (zrodlo.Koszty.RodzajZrodla == TypyZrodelCiepla.Cieplownia || 
                    zrodlo.Koszty.RodzajZrodla == TypyZrodelCiepla.Kolektor) ? 
                    
                    (zrodlo.Koszty.Sprawdz() != string.Empty ? "?" :
                    (zrodlo.Koszty.RodzajZrodla == TypyZrodelCiepla.Cieplownia) ? "Ciepłownia" : "Kolektor") : 
                    
                    "Kotłownia - " + zrodlo.Koszty.NazwaPaliwa_K
                });

            LV_Zrodla.Items.Add(elementLV);

            zrodla.Add(zrodlo);
        }
    }
}
