/*
 * Shows the model's list of solids and their total volume in a modal form.
 * ZasubskrybujSieNaWlasciwosci stores the model, casting it to KK, and attaches handlers to its
 * two change events; OdsubskrybujSieOdWlasciwosci detaches them, so it must run only after a
 * subscribe has set kk. The list-change handler rebuilds every row and restores a sensible
 * selection, while the total-change handler rewrites only the total label. The bottom OK/Cancel
 * panel is painted with a vertical gradient and repainted whenever it resizes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using ALLARA.Model.KalkKubatury;

namespace ALLARA.Widok.KalkKubatury
{
    /// <summary> Klasa odpowiedzialna za wyświetlenie na ekranie formularza służącego do obliczania kubatury.  
    /// Formularz zaprojektowany jako okno modalne. </summary>
    public partial class FormularzKalkulatorK : Form, KlasaWidoku
    {
        /// <summary> Wskaźnik na obiekt modelu.
        /// Przechowuje informacje na temat listy brył i łącznej kubatury. </summary>
        KK kk;

        /// <summary> Konstruktor formularza. </summary>
        /// <param name="czyZglownegoMenu"> Określa, czy okno zostało wywołane z głównego menu.</param>
        public FormularzKalkulatorK(bool czyZglownegoMenu)
        {
            InitializeComponent();

            // Freezing the maximum at the designer size stops the form growing, which matches the
            // FixedDialog border.
            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaKalkulatoraK;

            // From the main menu only OK is shown: Cancel is hidden, the OK tooltip is cleared and
            // OK moves 41 px right, from X 140 to 181.
            if (czyZglownegoMenu)
            {
                B_AnulujElement.Visible = false;
                TT.SetToolTip(this.B_Zakoncz, string.Empty);
                B_Zakoncz.Location = new Point(B_Zakoncz.Location.X + Convert.ToInt32(41), B_Zakoncz.Location.Y);
            }
        }

        public void ReinicjalizujKomponenty() { }

        public void ZasubskrybujSieNaWlasciwosci(Model.KalkKubatury.KlasaModelu obiektModelu)
        {
            // Throws InvalidCastException if the model passed in is not a KK.
            kk = (KK)obiektModelu;

            kk.LacznaKubaturaChanged += new KK.LacznaKubaturaDelegate(kk_LacznaKubaturaChanged);
            kk.BrylyChanged += new KK.BrylyDelegate(kk_BrylyChanged);
        }

        private void kk_LacznaKubaturaChanged(object sender, EventArgs e)
        {
            // Formats with the current culture, so a total of 3.14159 shows as "3.14" or "3,14".
            L_KubaturaLacznaWartosc.Text = Math.Round(kk.LacznaKubatura,2).ToString("0.00");
        }

        private void kk_BrylyChanged(object sender, EventArgs e)
        {
            // Keeps the selected index, or -1 if none, because Items.Clear below drops the
            // selection.
            int tmp = -1;

            if (LV_Bryly.SelectedIndices.Count == 1)
            {
                tmp = LV_Bryly.SelectedIndices[0];
            }

            LV_Bryly.Items.Clear();
            
            ListViewItem lvi;
            int i = 1;

            foreach (Bryla bryla in kk.Bryly)
            {
                // The cells follow the column order: ordinal, description, unit volume, count,
                // total volume.
                lvi = new ListViewItem(new string[] {
                                                        i.ToString()+".",
                                                        bryla.Opis,
                                                        Math.Round(bryla.KubaturaJednostkowa(),2).ToString("0.00"),
                                                        bryla.Krotnosc.ToString(),
                                                        Math.Round(bryla.KubaturaLaczna,2).ToString("0.00"),
                                                    });

                // Keys must match the names in IL_Ikonki; a solid of any other type gets no icon.
                if (bryla is Czworoscian) { lvi.ImageKey = "czworoscian.png"; }
                else if (bryla is Szescian) { lvi.ImageKey = "szescian.png"; }
                else if (bryla is GraniastoslupProstyWalec) { lvi.ImageKey = "graniastoslup.png"; }
                else if (bryla is OstroslupStozek) { lvi.ImageKey = "ostroslup.png"; }
                else if (bryla is BrylaDach) { lvi.ImageKey = "dach.png"; }

                LV_Bryly.Items.Add(lvi);
                i++;
            }

            // After an add, the last row is selected and the flag is reset, so later refreshes
            // keep the user's choice instead.
            if (kk.dodanieBryly)
            {
                if (LV_Bryly.Items.Count >= 1)
                {
                    LV_Bryly.SelectedIndices.Add(LV_Bryly.Items.Count - 1);
                    LV_Bryly.EnsureVisible(LV_Bryly.Items.Count - 1);
                }

                kk.dodanieBryly = false;
            }
            else if (tmp == -1)
            {
                // With nothing selected before, the last row becomes selected.
                if (LV_Bryly.Items.Count >= 1)
                {
                    LV_Bryly.SelectedIndices.Add(LV_Bryly.Items.Count - 1);
                    LV_Bryly.EnsureVisible(LV_Bryly.Items.Count - 1);
                }
            }
            else
            {
                if (LV_Bryly.Items.Count >= 1)
                {
                    // Clamps a stale index: if row index 4 of 5 was selected and one row was
                    // removed, Count is 4, so index 3 is chosen.
                    if (LV_Bryly.Items.Count <= tmp)
                    {
                        LV_Bryly.SelectedIndices.Add(LV_Bryly.Items.Count - 1);
                        LV_Bryly.EnsureVisible(LV_Bryly.Items.Count - 1);
                    }
                    else
                    {
                        LV_Bryly.SelectedIndices.Add(tmp);
                        LV_Bryly.EnsureVisible(tmp);
                    }
                }
            }
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // A new delegate with the same target and method removes the handler added at
            // subscribe time.
            kk.LacznaKubaturaChanged -= new KK.LacznaKubaturaDelegate(kk_LacznaKubaturaChanged);
            kk.BrylyChanged -= new KK.BrylyDelegate(kk_BrylyChanged);
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Rectangle rect = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            // Fills the panel from light at the top to darker at the bottom.
            System.Drawing.Brush blendBrush = new LinearGradientBrush(rect, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(blendBrush, rect);
        }

        /// <summary>
        /// Invalidating the whole panel redraws the gradient across the new height rather than only
        /// in the newly exposed strip.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
