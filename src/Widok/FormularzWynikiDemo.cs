/*
 * Shows a results dialog for an unlicensed run: the constructor draws a chart of primary energy
 * demand with MalarzWykresow and fills the labels with the assessed and required values. The
 * buttons either save the project with its balance through Program.k_Menu, or set czyOptymalizowac
 * or czyNfos and close the form, so that choice stays readable on the form after Close.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Wydruki.GeneratorWykresow;
using System.IO;

namespace ALLARA.Widok
{
    public partial class FormularzWynikiDemo : Form
    {
        /// <summary>
        /// The chart scale depends only on czyMieszkalny (max500 for residential, max1000
        /// otherwise), while czyBudynek switches the captions between building and unit. A
        /// non-residential unit is labelled as a part of a building but compared with building
        /// references.
        /// </summary>
        public FormularzWynikiDemo(WarunkiTechniczne wt, bool czyBudynek, bool czyMieszkalny, decimal epOceniany, decimal epNowy, decimal epPrzebudowa, bool czyWidocznyPrzyciskOptymalizacja)
        {
            this.InitializeComponent();
            System.Drawing.Bitmap Wykres;
            // Setting this right after InitializeComponent caps the form at its designed size.
            this.MaximumSize = this.Size;
            ALLARA.Wydruki.GeneratorWykresow.MalarzWykresow MalWyk = new ALLARA.Wydruki.GeneratorWykresow.MalarzWykresow();
            this.Text = Stale.NazwaProgramu + " - wyniki obliczeń (BRAK STOSOWNEJ LICENCJI)";
            B_Optymalizuj.Visible = czyWidocznyPrzyciskOptymalizacja;
            if (czyBudynek == true)
            {
                this.L_BudynekLokal.Text = "Budynek oceniany:";
                if (czyMieszkalny == true)
                {
                    Wykres = MalWyk.RysujWykres(wt, "EP - budynek oceniany", "budynek nowy", "budynek przebudowywany", epOceniany, epNowy, epPrzebudowa, SkalaWykresu.max500);
                }
                else
                {
                    Wykres = MalWyk.RysujWykres(wt, "EP - budynek oceniany", "budynek nowy", "budynek przebudowywany", epOceniany, epNowy, epPrzebudowa, SkalaWykresu.max1000);
                }
            }
            else
            {
                this.L_BudynekLokal.Text = "Lokal oceniany:";
                if (czyMieszkalny == true)
                {
                    Wykres = MalWyk.RysujWykres(wt, "EP - lokal oceniany", "lokal nowy", "lokal przebudowany", epOceniany, epNowy, epPrzebudowa, SkalaWykresu.max500);
                }
                else
                {
                    Wykres = MalWyk.RysujWykres(wt, "EP - część budynku oceniana", "budynek nowy", "budynek przebudowywany", epOceniany, epNowy, epPrzebudowa, SkalaWykresu.max1000);
                }
            }
            this.PB_Wykres.Image = Wykres;
            // Values are rounded to two places and then formatted, so 123.456 shows as 123.46,
            // with the decimal separator taken from the current culture.
            this.L_BudynekLokalOceniany.Text = Math.Round(epOceniany, 2).ToString("0.00");
            this.L_WgWTnowyWartosc.Text = Math.Round(epNowy, 2).ToString("0.00");
            // Only WT2008 has a renovation row. For other standards both renovation labels are
            // hidden, so epPrzebudowa then reaches only the chart.
            if (wt == WarunkiTechniczne.WT2008)
            {
                this.L_WgWTnowy.Text = (czyBudynek == true ? "Budynek" : "Lokal") + " nowy wg wymagań WT2008:";
                this.L_WgWTprzebudowa.Text = (czyBudynek == true ? "Budynek" : "Lokal") + " przebudowywany wg wymagań WT2008:";
                this.L_WgWTprzebudowaWartosc.Text = Math.Round(epPrzebudowa, 2).ToString("0.00");
            }
            else
            {
                this.L_WgWTnowy.Text = (czyBudynek == true ? "Budynek" : "Lokal") + " wg wymagań " + wt.ToString() + ":";
                this.L_WgWTprzebudowa.Visible = false;
                this.L_WgWTprzebudowaWartosc.Visible = false;
            }
        }

        internal bool czyOptymalizowac = false;
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // Paints a vertical gradient across the whole panel on every Paint.
            Rectangle wielkoscPanelu = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush tloPanelu = new LinearGradientBrush(wielkoscPanelu, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(tloPanelu, wielkoscPanelu);
        }

        /// <summary>
        /// Invalidating on resize repaints the full panel, so the gradient is drawn again for the
        /// new height instead of only in newly exposed strips.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        private void B_ZapiszREMA_Click(object sender, EventArgs e)
        {
            // A default name is taken from the open project's path, without its extension, only
            // while the dialog has no name yet. After a save, the dialog keeps the name the user
            // chose.
            if (SFD_REMa.FileName == String.Empty)
            {
                if (Program.k_Menu.sciezkaPlikuProjektu != String.Empty)
                {
                    SFD_REMa.FileName = Path.GetFileNameWithoutExtension(Program.k_Menu.sciezkaPlikuProjektu);
                }
            }
            if (SFD_REMa.ShowDialog() == DialogResult.OK)
            {
                Program.k_Menu.ZapiszProjekt(SFD_REMa.FileName, false, TrybyZapisuProjektu.BezOptymalizacji);
            }
        }

        private void B_Optymalizuj_Click(object sender, EventArgs e)
        {
            // The flag is set before Close so it already holds when closing finishes.
            czyOptymalizowac = true;
            this.Close();
        }

        internal bool czyNfos = false;
        private void B_Nfos_Click(object sender, EventArgs e)
        {
            czyNfos = true;
            this.Close();
        }

    }
}
