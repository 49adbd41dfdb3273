/*
 * Fills a sorted, single-select list with the names, without extension, of design files in the
 * Privorio folder; OK, Enter or a double-click turns the selected name back into a full path in
 * nazwaWybranegoPliku and closes the dialog with an OK result.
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
    /// Lists the Privorio standard designs kept in the user data folder; OK exposes the chosen file in nazwaWybranegoPliku.
    /// </summary>
    public partial class FormularzProjektyPrivorio : Form
    {
        /// <summary>
        /// Stays empty unless B_OK_Click accepts a selection.
        /// </summary>
        internal string nazwaWybranegoPliku = string.Empty;

        private static string SciezkaProjektow { get { return Konfiguracja.SciezkaProjektowTypowychPrivorioProjekty; } }

        public FormularzProjektyPrivorio()
        {
            InitializeComponent();

            // Keeps the form from growing beyond its designed size.
            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - projekty typowe Privorio";
            // Creates the folder on first use, so GetFiles does not throw.
            if (!System.IO.Directory.Exists(SciezkaProjektow))
            {
                System.IO.Directory.CreateDirectory(SciezkaProjektow);
            }
            foreach (string plik in System.IO.Directory.GetFiles(SciezkaProjektow, "*" + Stale.RozszerzeniePliku))
            {
                LV_Projekty.Items.Add(System.IO.Path.GetFileNameWithoutExtension(plik));
            }
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // With nothing selected, the dialog simply stays open.
            if (LV_Projekty.SelectedIndices.Count == 1)
            {
                // Plain concatenation, so the folder path must end with a separator.
                nazwaWybranegoPliku = SciezkaProjektow + LV_Projekty.SelectedItems[0].Text + Stale.RozszerzeniePliku;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void LL_www_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.producent.example/soft/certo-h/projekty/privorio/");
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush b = new LinearGradientBrush(r, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        /// <summary>
        /// Repaints the whole panel so the gradient spans its new size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
