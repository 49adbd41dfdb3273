/*
 * Shows the shape list of a KP object as rows in the list view, each with a number, its
 * description, unit and total area, count, and a type-specific icon. Selecting rows sums their
 * total areas into the label below the list. The bottom button panel draws its own vertical
 * gradient and repaints whenever it is resized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model.KalkPowierzchni;

namespace ALLARA.Widok.KalkKubatury
{
    public partial class FormularzKalkulatorK_Figury : Form
    {
        /// <summary>
        /// Same list instance as kp.Figury; rows are added in its order and never re-sorted, so a
        /// list-view index maps straight to an entry here.
        /// </summary>
        List<FiguraGeometryczna> figury;

        public FormularzKalkulatorK_Figury(KP kp)
        {
            InitializeComponent();
            // Caps the window at its designed size so it cannot be enlarged.
            this.MaximumSize = this.Size;

            this.figury = kp.Figury;
            LV_Figury.Items.Clear();

            ListViewItem nowy;
            int nr = 1;
            foreach (FiguraGeometryczna o in kp.Figury)
            {
                nowy = new ListViewItem(new string[] {
                                                            nr.ToString() + ".",
                                                            o.Opis,
                                                            (Math.Round(o.PowierzchniaJednostkowa(), 2)).ToString("0.00"),
                                                            (o.Krotnosc).ToString(),
                                                            (Math.Round(o.PowierzchniaLaczna, 2)).ToString("0.00") });
                // The first matching type wins, so if one shape class derives from another, the
                // derived class must be tested earlier; an unmatched type gets no icon.
                if (o is WycinekKola)
                {
                    nowy.ImageKey = "wycinek_kola.png";
                }
                else if (o is OdcinekKola)
                {
                    nowy.ImageKey = "odcinek_kola.png";
                }
                else if (o is Kolo)
                {
                    nowy.ImageKey = "kolo.png";
                }
                else if (o is TrojkatRownoboczny)
                {
                    nowy.ImageKey = "trojkat_rownoboczny.png";
                }
                else if (o is Pieciokat)
                {
                    nowy.ImageKey = "pieciokat.png";
                }
                else if (o is Szesciokat)
                {
                    nowy.ImageKey = "szesciokat.png";
                }
                else if (o is Prostokat)
                {
                    nowy.ImageKey = "prostokat.png";
                }
                else if (o is Trojkat)
                {
                    nowy.ImageKey = "trojkat_nierownoboczny.png";
                }
                else if (o is Rownoleglobok)
                {
                    nowy.ImageKey = "rownoleglobok.png";
                }
                else if (o is Trapez)
                {
                    nowy.ImageKey = "trapez.png";
                }
                LV_Figury.Items.Add(nowy);
                nr++;
            }
        }

        private void LV_Figury_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected the loop is skipped and the label shows 0.00.
            float powierzchniaLaczna = 0;
            foreach (Int32 idx in LV_Figury.SelectedIndices)
            {
                powierzchniaLaczna += this.figury[idx].PowierzchniaLaczna;
            }
            // Example: selected totals 1.25 and 2.5 give 3.75, shown as "3.75".
            L_PowierzchniaLacznaWartosc.Text = (Math.Round(powierzchniaLaczna, 2)).ToString("0.00");
        }


        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rec = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            // Spans the whole panel, light at the top and darker at the bottom.
            Brush br = new LinearGradientBrush(rec, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(br, rec);
        }

        /// <summary>
        /// Forces a repaint so the gradient is redrawn at the new height.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

    }
}
