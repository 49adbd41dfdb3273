/*
 * Implements the area-calculator window as a view over a KP model. The constructor builds the
 * controls and hides the cancel button when the window is opened from the main menu.
 * ZasubskrybujSieNaWlasciwosci stores the model and hooks its two change events. From then on, the
 * handlers rebuild the figure table and the total-area label whenever the model raises those
 * events. OdsubskrybujSieOdWlasciwosci reads the stored model, so it must come after a
 * subscription.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using ALLARA.Model.KalkPowierzchni;

namespace ALLARA.Widok.KalkPowierzchni
{
    public partial class FormularzKalkulatorP : Form, KlasaWidoku
    {
        #region Zmienne

        /// <summary>
        /// Stays null until ZasubskrybujSieNaWlasciwosci runs, and both event handlers and the
        /// unsubscribe method dereference it.
        /// </summary>
        KP kp;

        #endregion

        #region Metody

        public FormularzKalkulatorP(bool czyZglownegoMenu)
        {
            InitializeComponent();

            // Pinning the maximum to the designed size, together with the fixed dialog border,
            // keeps the window from growing.
            MaximumSize = Size;

            Text = Stale.NazwaKalkulatoraP;

            if (czyZglownegoMenu)
            {
                B_AnulujElement.Visible = false;
                TT.SetToolTip(B_Zakoncz, String.Empty);

                // Moves OK 41 px to the right, from x=141 to x=182, into part of the space left by
                // the hidden cancel button.
                B_Zakoncz.Location = new Point(B_Zakoncz.Location.X + 41, B_Zakoncz.Location.Y);
            }
        }

        public void ReinicjalizujKomponenty()
        {
        }

        public void ZasubskrybujSieNaWlasciwosci(Model.KalkPowierzchni.KlasaModelu obiektModelu)
        {
            // Throws InvalidCastException if the model passed in is not a KP.
            kp = (KP)obiektModelu;

            kp.LacznaPowierzchniaChanged += new KP.LacznaPowierzchniaDelegate(kp_LacznaPowierzchniaChanged);
            kp.FiguryChanged += new KP.FiguryDelegate(kp_FiguryChanged);
        }

        void kp_LacznaPowierzchniaChanged(object sender, EventArgs e)
        {
            // Rounding and then formatting as "0.00" gives two decimals, so 3.456 becomes 3.46,
            // with the decimal separator of the current culture.
            L_PowierzchniaLacznaWartosc.Text = Math.Round(kp.LacznaPowierzchnia, 2).ToString("0.00");
        }

        void kp_FiguryChanged(object sender, EventArgs e)
        {
            #region Akutalizuj wyświetlanie figur geometrycznych w tabeli
            
            // The selected row is remembered before Clear, because clearing drops the selection;
            // -1 means nothing was selected. Since MultiSelect is off, at most one row can be
            // selected.
            int zaznaczoneID = -1;
            if (LV_Figury.SelectedIndices.Count == 1)
            {   
                zaznaczoneID = LV_Figury.SelectedIndices[0];
            }

            LV_Figury.Items.Clear();

            ListViewItem lvi;
            int i = 1;
            foreach (FiguraGeometryczna fg in kp.Figury)
            {
                lvi = new ListViewItem(new string[]{
                    i.ToString() + ".",
                    fg.Opis,
                    Math.Round(fg.PowierzchniaJednostkowa(), 2).ToString("0.00"),
                    fg.Krotnosc.ToString(),
                    Math.Round(fg.PowierzchniaLaczna, 2).ToString("0.00")
                });

                // The first matching type wins, so a subclass must be tested before its base. A
                // figure that matches none of these types gets no icon. Each key must match a name
                // registered in IL_Ikonki.
                if (fg is WycinekKola)
                {
                    lvi.ImageKey = "wycinek_kola.png";
                }
                else if (fg is OdcinekKola)
                {
                    lvi.ImageKey = "odcinek_kola.png";
                }
                else if (fg is Kolo)
                {
                    lvi.ImageKey = "kolo.png";
                }
                else if (fg is TrojkatRownoboczny)
                {
                    lvi.ImageKey = "trojkat_rownoboczny.png";
                }
                else if (fg is Pieciokat)
                {
                    lvi.ImageKey = "pieciokat.png";
                }
                else if (fg is Szesciokat)
                {
                    lvi.ImageKey = "szesciokat.png";
                }
                else if (fg is Prostokat)
                {
                    lvi.ImageKey = "prostokat.png";
                }
                else if (fg is Trojkat)
                {
                    lvi.ImageKey = "trojkat_nierownoboczny.png";
                }
                else if (fg is Rownoleglobok)
                {
                    lvi.ImageKey = "rownoleglobok.png";
                }
                else if (fg is Trapez)
                {
                    lvi.ImageKey = "trapez.png";
                }

                LV_Figury.Items.Add(lvi);

                i++;
            }

            #endregion

            #region Zaznacz właściwy element w tabeli

            // After an addition, the model sets this flag; the last row is selected and the flag
            // is reset so later refreshes keep the user's choice. With no earlier selection, the
            // last row is selected as well. Otherwise the old index is restored, clamped to the
            // last row if the list shrank: a selected index of 4 with only 4 rows left selects
            // index 3.
            if (kp.dodanieFigury)
            {
                if (LV_Figury.Items.Count >= 1)
                {
                    LV_Figury.SelectedIndices.Add(LV_Figury.Items.Count - 1);
                    LV_Figury.EnsureVisible(LV_Figury.Items.Count - 1);
                }
                kp.dodanieFigury = false;
            }
            else
            if (zaznaczoneID == -1)
            {
                if (LV_Figury.Items.Count >= 1)
                {
                    LV_Figury.SelectedIndices.Add(LV_Figury.Items.Count - 1);
                    LV_Figury.EnsureVisible(LV_Figury.Items.Count - 1);
                }
            }
            else
            {
                if (LV_Figury.Items.Count >= 1)
                {
                    if (LV_Figury.Items.Count <= zaznaczoneID)
                    {
                        LV_Figury.SelectedIndices.Add(LV_Figury.Items.Count - 1);
                        LV_Figury.EnsureVisible(LV_Figury.Items.Count - 1);
                    }
                    else
                    {
                        LV_Figury.SelectedIndices.Add(zaznaczoneID);
                        LV_Figury.EnsureVisible(zaznaczoneID);
                    }
                }
            }

            #endregion
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // Removal works with a fresh delegate because delegates compare equal by target and
            // method.
            kp.LacznaPowierzchniaChanged -= new KP.LacznaPowierzchniaDelegate(kp_LacznaPowierzchniaChanged);
            kp.FiguryChanged -= new KP.FiguryDelegate(kp_FiguryChanged);
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // Definicja obszaru tła
            Rectangle oknoGlowne = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);

            // Definicja pędzla tworzącego tło
            System.Drawing.Brush myBrush =
                new LinearGradientBrush(oknoGlowne, 
                Color.FromArgb(223, 230, 235), 
                Color.FromArgb(150, 173, 189), 
                LinearGradientMode.Vertical);

            // Malowanie tła okna
            e.Graphics.FillRectangle(myBrush, oknoGlowne);            
        }

        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        #endregion
    }
}
