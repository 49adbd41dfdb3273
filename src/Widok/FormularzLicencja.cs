/*
 * Fills a read-only box with licence terms and paints the dialog's button strip. The constructor
 * strips tags and entities from the configured terms file, or shows a short notice naming that
 * path if the file is absent; the panel's Paint and Resize handlers redraw a vertical gradient at
 * its current size.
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
    /// Shows the licence terms (Konfiguracja.PlikWarunkiKorzystania) before the first run on a computer.
    /// </summary>
    public partial class FormularzLicencja : Form
    {
        public FormularzLicencja()
        {
            InitializeComponent();

            Text = Stale.NazwaProgramu + " - warunki licencji";
            // The terms page is HTML; its text is shown without the markup.
            if (System.IO.File.Exists(Konfiguracja.PlikWarunkiKorzystania))
            {
                // Tags are stripped before HtmlDecode, so an entity decoded to "<" is not then
                // removed as markup.
                string tekst = System.Text.RegularExpressions.Regex.Replace(System.IO.File.ReadAllText(Konfiguracja.PlikWarunkiKorzystania), "<[^>]*>", string.Empty);
                // Both CRLF and bare LF end up as Environment.NewLine, which the multiline box
                // needs to break lines.
                TB_Warunki.Text = System.Net.WebUtility.HtmlDecode(tekst).Trim().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            }
            else
            {
                TB_Warunki.Text = string.Format("Program {0} jest chroniony prawem autorskim. Bez zarejestrowanego klucza licencyjnego działa w trybie demonstracyjno-edukacyjnym.{1}{1}Pełna treść warunków licencji: {2}", Stale.NazwaProgramu, Environment.NewLine, Konfiguracja.PlikWarunkiKorzystania);
            }
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush b = new LinearGradientBrush(r, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        /// <summary>
        /// Repaints the whole panel so the gradient stays scaled to the new size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
