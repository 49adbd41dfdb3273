/*
 * Lists heat sources as checkable rows and shows the total power of the checked rows in kW. The
 * constructor builds one or two rows per source, depending on which design powers are positive,
 * then pre-checks rows by index. Each check change re-sums the power column by parsing its
 * displayed text. Closing without OK asks for confirmation and can cancel the close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    public partial class FormularzZrodlaCieplaMoc : Form
    {
        #region metody
        /// <summary>
        /// indeksyWybranych refers to rows of LV, not to entries of lista, because one source can
        /// produce two rows.
        /// </summary>
        public FormularzZrodlaCieplaMoc(List<ZrodlaCiepla> lista,List<int> indeksyWybranych)
        {
            InitializeComponent();

            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaProgramu + " - źródła ciepła";
            ListViewItem lvi;

            string rodzaj;
            bool maPompe;
            ZrodloCiepla zrodlo;
            decimal moc = 0;

            foreach(ZrodlaCiepla zc in lista){
                // Heat plants and collectors get a fixed label, replaced by "?" when
                // Koszty.Sprawdz returns a non-empty message. All other sources are labelled as a
                // boiler house with their fuel name.
                if (zc.Koszty.RodzajZrodla == TypyZrodelCiepla.Cieplownia
                    || zc.Koszty.RodzajZrodla ==TypyZrodelCiepla.Kolektor)
                {
                    if (zc.Koszty.RodzajZrodla == TypyZrodelCiepla.Cieplownia)
                        rodzaj = "Ciepłownia";
                    else
                        rodzaj = "Kolektor";
                    if (zc.Koszty.Sprawdz() != String.Empty)
                        rodzaj = "?";
                }
                else
                    rodzaj = "Kotłownia - " + zc.Koszty.NazwaPaliwa_K;

                // Name, Id and energy carrier come from the source resolved for the first entry of
                // zc.Zrodla.
                zrodlo = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zc.Zrodla[0],null,out maPompe);
                // Both powers positive, or no results at all, gives a P row and a D row. Otherwise
                // there is one row with whichever is positive, falling back to D when neither is.
                if (zc.wynikiMocIenergia == null || (zc.wynikiMocIenergia.mocPCB > 0 && zc.wynikiMocIenergia.mocDCB > 0))
                {
                    lvi = new ListViewItem(new string[6]);
                    lvi.SubItems[0].Text = zrodlo.Nazwa;
                    lvi.SubItems[1].Text = zrodlo.Id;
                    lvi.SubItems[2].Text = zrodlo.NosnikEnergiiKoncowej;
                    lvi.SubItems[3].Text = rodzaj;
                    lvi.SubItems[4].Text = "P";
                    // Power is shown in kW with two decimals, using banker's rounding: 12345 gives
                    // 12.345, shown as 12.34. Without results the cell shows "?", which later
                    // fails to parse and adds nothing to the total.
                    lvi.SubItems[5].Text = zc.wynikiMocIenergia != null ? Math.Round(zc.wynikiMocIenergia.mocPCB / 1000, 2).ToString("0.00") : "?";
                    LV.Items.Add(lvi);

                    lvi = new ListViewItem(new string[6]);
                    lvi.SubItems[0].Text = zrodlo.Nazwa;
                    lvi.SubItems[1].Text = zrodlo.Id;
                    lvi.SubItems[2].Text = zrodlo.NosnikEnergiiKoncowej;
                    lvi.SubItems[3].Text = rodzaj;
                    lvi.SubItems[4].Text = "D";
                    lvi.SubItems[5].Text = zc.wynikiMocIenergia != null ? Math.Round(zc.wynikiMocIenergia.mocDCB / 1000, 2).ToString("0.00") : "?";
                    LV.Items.Add(lvi);
                }
                else
                {
                    // For example, mocPCB 0 and mocDCB 8000 give one row "D" with 8.00. If both
                    // are zero, the row is also "D" with 0.00.
                    moc = zc.wynikiMocIenergia.mocPCB>0 ? zc.wynikiMocIenergia.mocPCB : zc.wynikiMocIenergia.mocDCB;
                    lvi = new ListViewItem(new string[6]);
                    lvi.SubItems[0].Text = zrodlo.Nazwa;
                    lvi.SubItems[1].Text = zrodlo.Id;
                    lvi.SubItems[2].Text = zrodlo.NosnikEnergiiKoncowej;
                    lvi.SubItems[3].Text = rodzaj;
                    lvi.SubItems[4].Text = zc.wynikiMocIenergia.mocPCB > 0 ? "P" : "D";
                    lvi.SubItems[5].Text = Math.Round(moc/1000, 2).ToString("0.00");
                    LV.Items.Add(lvi);
                }

            }

            // An index past the last row throws, and the empty catch skips that index.
            foreach(int idx in indeksyWybranych)
            {
                try
                {
                    LV.Items[idx].Checked = true;
                }
                catch { }
            }

        }
        #endregion

        #region wnetrze okna
        private void FormularzZrodlaCieplaMoc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only B_OK sets DialogResult.OK. Any other close asks first, with "No" as the default
            // button, and answering No keeps the window open.
            if (this.DialogResult != DialogResult.OK
                   &&
                   MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No
                )
            {
                e.Cancel = true;
                return;
            }
        }
        #endregion

        #region lista źródeł
        private void LV_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            decimal moc = 0;
            decimal wartosc;
            foreach (ListViewItem lvi in LV.Items)
            {
                // Parsing uses the same current culture as the formatting, so values round-trip.
                // Rows whose text is "?" are skipped. For example, checked 12.34 and 8.00 give
                // 20.34.
                if (lvi.Checked && decimal.TryParse(lvi.SubItems[5].Text, out wartosc))
                    moc += wartosc;
            }

            L_MocLacznaWartosc.Text = Math.Round(moc,2).ToString("0.00");
        }
        #endregion

        #region panel dolny
        /// <summary>
        /// Fills the panel from a light blue-grey at the top to a darker one at the bottom.
        /// </summary>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        /// <summary>
        /// Repaints the whole panel so the gradient stretches to its new height.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
        #endregion
    }
}
