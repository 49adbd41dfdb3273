/*
 * Shows a dialog for a window's heat-transfer coefficient (Uw) and keeps its controls in step with
 * a WspUw model object. After construction, the caller hands the model to
 * ZasubskrybujSieNaWlasciwosci, which stores it and hooks four change events. Each handler reads
 * the changed property from the sender and sets the matching radio button or combo box.
 * OdsubskrybujSieOdWlasciwosci detaches the same handlers from the stored model. The bottom button
 * panel paints its own vertical gradient and repaints it on resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Model.KalkUw;


namespace ALLARA.Widok.KalkUw
{
    public partial class FormularzKalkUw : Form, KlasaWidoku
    {
        private WspUw wspUw;

        public FormularzKalkUw(bool czyZglownegoMenu)
        {
            InitializeComponent();

            MaximumSize = Size; // fixed dialog box natywna opcja nie tworzy blokady na powiekszanie formularza!

            Text = Stale.NazwaKalkulatoraUw + " [W/(m²*K)]";
            // When opened from the main menu, only OK is shown; moving it 41 px takes it from 193
            // to 234, which centers the 75-px button in the 542-px panel ((542-75)/2 ≈ 234).
            if (czyZglownegoMenu)
            {
                B_Anuluj.Visible = false;
                TT.SetToolTip(B_OK, string.Empty);
                B_OK.Location = new Point(B_OK.Location.X + 41, B_OK.Location.Y);
            }
        }

        public void ReinicjalizujKomponenty()
        {
            return;
        }

        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
        {
            // The cast throws InvalidCastException for any other model type; the reference is kept
            // so the same object can be unsubscribed later.
            wspUw = (WspUw)obiektModelu;

            // Po uaktualnieniu obiektWspUw ma uaktualnić się i widok
            wspUw.UdzialSzybyChanged += new WspUw.UdzialSzybyDelegate(wspUw_UdzialSzybyChanged);
            wspUw.RamkaDystansowaChanged += new WspUw.RamkaDystansowaDelegate(wspUw_RamkaDystansowaChanged);
            wspUw.WspUfChanged += new WspUw.WspUfDelegate(wspUw_WspUfChanged);
            wspUw.WspUgChanged += new WspUw.WspUgDelegate(wspUw_WspUgChanged);
        }

        void wspUw_UdzialSzybyChanged(object sender, EventArgs e)
        {
            // A value other than the two handled leaves both radio buttons as they were.
            if ((sender as WspUw).UdzialSzyby == UdzialySzyb.Udzial70)
            {
                RB_UdzialSzyby70.Checked = true;
            }
            else if ((sender as WspUw).UdzialSzyby == UdzialySzyb.Udzial80)
            {
                RB_UdzialSzyby80.Checked = true;
            }
        }

        void wspUw_RamkaDystansowaChanged(object sender, EventArgs e)
        {
            if ((sender as WspUw).RamkaDystansowa == RodzajeRamekDystansowych.Normalne)
            {
                RB_RamkaDystansowaNormalna.Checked = true;
            }
            else if ((sender as WspUw).RamkaDystansowa == RodzajeRamekDystansowych.Ulepszone)
            {
                RB_RamkaDystansowaUlepszona.Checked = true;
            }
        }

        void wspUw_WspUfChanged(object sender, EventArgs e)
        {
            CB_Uf.Text = (sender as WspUw).WspUf;
        }

        void wspUw_WspUgChanged(object sender, EventArgs e)
        {
            CB_Ug.Text = (sender as WspUw).WspUg;
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // Removal works with new delegate instances because delegates compare equal by target
            // and method; wspUw is null until subscription, so this must follow
            // ZasubskrybujSieNaWlasciwosci.
            wspUw.UdzialSzybyChanged -= new WspUw.UdzialSzybyDelegate(wspUw_UdzialSzybyChanged);
            wspUw.RamkaDystansowaChanged -= new WspUw.RamkaDystansowaDelegate(wspUw_RamkaDystansowaChanged);
            wspUw.WspUfChanged -= new WspUw.WspUfDelegate(wspUw_WspUfChanged);
            wspUw.WspUgChanged -= new WspUw.WspUgDelegate(wspUw_WspUgChanged);
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle prostokat = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);

            System.Drawing.Brush pedzel = new System.Drawing.Drawing2D.LinearGradientBrush(prostokat, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(pedzel, prostokat);
        }

        /// <summary>
        /// Invalidating the whole panel makes the gradient redraw across the new size rather than
        /// only in newly exposed strips.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
