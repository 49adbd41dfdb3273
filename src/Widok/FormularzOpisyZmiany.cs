/*
 * Shows the stored descriptions and changes of one category in a list, copies the selected one's
 * text into TB_Tresc, and can delete an entry from the shared user table. The list items and
 * wiersze stay index-aligned: the constructor fills both together, and deletion removes the same
 * index from each.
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
    /// Lists the stored descriptions / changes of one category from the user's table; OK hands the chosen text back in TB_Tresc.
    /// </summary>
    public partial class FormularzOpisyZmiany : Form
    {
        /// <summary>
        /// Taken once when the form is built; the Tables indexer returns the DataSet's own table,
        /// so deletions below change it for the whole program.
        /// </summary>
        private System.Data.DataTable tabelaOpisZmian = Program.BazaDanychUzytkownika_OpisyZmiany.Tables[Konfiguracja.TabelaLokalnaOpisyZmiany];
        /// <summary>
        /// Parallel to LV_Opisy rows.
        /// </summary>
        private List<System.Data.DataRow> wiersze = new List<System.Data.DataRow>();

        public FormularzOpisyZmiany(KategorieOpisowZmian kategoria)
        {
            InitializeComponent();

            // Caps the form at its designer size so it cannot be enlarged.
            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - baza opisów i zmian";
            foreach (System.Data.DataRow row in tabelaOpisZmian.Rows)
            {
                // Matches by text: the stored category must print exactly as the enum name of
                // kategoria, and rows of other categories are skipped.
                if (row[Konfiguracja.PoleKategoria_TabelaLokalnaOpisyZmiany].ToString() == kategoria.ToString())
                {
                    // The identifier becomes the item's Text, which the delete prompt shows. The
                    // row goes into wiersze at the same index.
                    LV_Opisy.Items.Add(new ListViewItem(new string[] { row[Konfiguracja.PoleId_TabelaLokalnaOpisyZmiany].ToString(), row[Konfiguracja.PoleTresc_TabelaLokalnaOpisyZmiany].ToString() }));
                    wiersze.Add(row);
                }
            }
        }

        private void LV_Opisy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no item or several items selected, TB_Tresc keeps its previous text.
            if (LV_Opisy.SelectedIndices.Count == 1)
            {
                // The text is read from the DataRow, not from the list item's second column.
                TB_Tresc.Text = wiersze[LV_Opisy.SelectedIndices[0]][Konfiguracja.PoleTresc_TabelaLokalnaOpisyZmiany].ToString();
            }
        }

        private void LV_Opisy_DoubleClick(object sender, EventArgs e)
        {
            // Closing with OK hands back whatever TB_Tresc holds at that moment.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void B_UsunZBazy_Click(object sender, EventArgs e)
        {
            if (LV_Opisy.SelectedIndices.Count == 1)
            {
                int indeks = LV_Opisy.SelectedIndices[0];
                // Button2 (No) is the default, so pressing Enter does not delete.
                if (MessageBox.Show(string.Format("Czy na pewno chcesz usunąć z bazy danych opis / zmianę o identyfikatorze {0}?", LV_Opisy.Items[indeks].Text), Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The row is looked up in wiersze before that entry is removed. AcceptChanges
                    // then commits the table's pending changes.
                    tabelaOpisZmian.Rows.Remove(wiersze[indeks]);
                    tabelaOpisZmian.AcceptChanges();
                    // The same index is removed from both lists so the later items stay matched to
                    // their rows.
                    wiersze.RemoveAt(indeks);
                    LV_Opisy.Items.RemoveAt(indeks);
                    TB_Tresc.Text = string.Empty;
                }
            }
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole panel with a vertical gradient, lighter at the top and darker at the
            // bottom.
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush b = new LinearGradientBrush(r, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        /// <summary>
        /// Repaints on resize so the gradient is redrawn across the panel's new size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
