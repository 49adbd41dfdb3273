/*
 * Shows auxiliary devices in a list so the user can pick one to copy. The caller adds each device
 * with DodajUrzadzenie, which adds a row and stores the device at the same index, so the selected
 * row's index also locates the device in urzadzenia. OK closes the dialog only when a row is
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    public partial class FormularzKopiaUrzadzeniaPomocniczego : Form
    {
        public FormularzKopiaUrzadzeniaPomocniczego()
        {
            InitializeComponent();

            // Setting the maximum size to the designed size keeps the form from growing past it.
            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaProgramu + " - kopia urządzenia pomocniczego";
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle panel = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush pedzel = new System.Drawing.Drawing2D.LinearGradientBrush(panel, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(pedzel, panel);
        }

        /// <summary>
        /// Invalidating makes the gradient repaint across the panel's new size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // With no row selected the click does nothing and the dialog stays open.
            if (LV_Urzadzenia.SelectedIndices.Count == 1)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Kept parallel to the list rows, so both must only be added to together.
        /// </summary>
        internal List<UrzadzeniePomocnicze> urzadzenia = new List<UrzadzeniePomocnicze>();

        internal void DodajUrzadzenie(UrzadzeniePomocnicze urzadzenie, string nazwaLokalu)
        {
            string czas = String.Empty;
            // Systems other than these three leave the time cell empty.
            if (urzadzenie.CzasDzialaniaDlugoscOkresuGrzewczego)
            {
                if ((urzadzenie.WspomaganySystem == "c.o.") || (urzadzenie.WspomaganySystem == "wentylacja"))
                {
                    czas = "okres grzewczy";
                }
                else if (urzadzenie.WspomaganySystem == "chłodzenie")
                {
                    czas = "okres chłodniczy";
                }
            }
            else
            {
                // Rounds to whole hours, so 1234.6 becomes "1235 h/rok".
                czas = (Math.Round(urzadzenie.CzasDzialania_tel_NUM, 0)).ToString() + " h/rok";
            }

            ListViewItem nowyElement = new ListViewItem(new string[] { nazwaLokalu
                                                                     , urzadzenie.WspomaganySystem
                                                                     , urzadzenie.NazwaUrzadzenia
                                                                     , urzadzenie.NosnikEnergiiKoncowej
                                                                     , (Math.Round(urzadzenie.WspolczynnikNakladu_w_NUM, 2)).ToString("0.00")
                                                                     , ((Math.Round(urzadzenie.ZapotrzebowanieMocyElektr_qel_NUM, 2)).ToString("0.00") + (urzadzenie.MocWwatach ? " W" : " W/m²"))
                                                                     , czas
                                                                     });

            // The row is added first and then the device, which keeps both at the same index.
            LV_Urzadzenia.Items.Add(nowyElement);
            urzadzenia.Add(urzadzenie);
        }
    }
}
