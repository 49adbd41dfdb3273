/*
 * Shows a dialog for picking either a climate zone, by clicking areas of a map image, or a
 * latitude, by clicking one of six buttons; the constructor flag chooses which. The Paint handler
 * defines the clickable map areas in picture-box coordinates, and the mouse handlers test them
 * only in zone mode. A valid click stores the choice, sets DialogResult to OK and closes the form.
 * The caller then reads WybranaStrefa or WybranaSzerokosc. Zones IV and V each have two separate
 * areas.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public partial class FormularzStrefyTermiczne : Form
    {
        /// <summary>
        /// These stay as empty rectangles until the first Paint, so until then Contains is false
        /// and no click selects a zone.
        /// </summary>
        private Rectangle obszarStrefyI;
        private Rectangle obszarStrefyII;
        private Rectangle obszarStrefyIII;
        private Rectangle obszarStrefyIVa;
        private Rectangle obszarStrefyIVb;
        private Rectangle obszarStrefyVa;
        private Rectangle obszarStrefyVb;
        private StrefyKlimatyczne wybranaStrefa;
        /// <summary>
        /// Stays 0 unless a latitude button is clicked.
        /// </summary>
        private uint wybranaSzerokosc;
        private bool szerokosc = false;

        public FormularzStrefyTermiczne(bool szerokosc)
        {
            InitializeComponent();
            this.szerokosc = szerokosc;
            // Latitude mode keeps the buttons at x=508 visible with width 560, while zone mode
            // shrinks to 510 and hides them.
            if (this.szerokosc)
            {
                Width = 560;
                Text = "Szerokości geograficzne";
                TT.SetToolTip(PB_StrefyTermiczne, Properties.Resources.ResourceManager.GetString("wszer"));
            }
            else
            {
                Width = 510;
                Text = "Strefy klimatyczne";
                B_49.Visible = false;
                B_50.Visible = false;
                B_51.Visible = false;
                B_52.Visible = false;
                B_53.Visible = false;
                B_54.Visible = false;
            }
            // Caps the size at the width just chosen, so the user cannot enlarge the window.
            MaximumSize = Size;
        }

        private void PB_StrefyTermiczne_Paint(object sender, PaintEventArgs e)
        {
            // Uses picture-box coordinates, matching the e.X and e.Y that the picture box's mouse
            // events report. The values are rebuilt on every paint.
            obszarStrefyI = new Rectangle(new Point(44, 80), new Size(76, 32));
            obszarStrefyII = new Rectangle(new Point(125, 160), new Size(76, 33));
            obszarStrefyIII = new Rectangle(new Point(270, 215), new Size(90, 45));
            obszarStrefyIVa = new Rectangle(new Point(300, 110), new Size(62, 22));
            obszarStrefyIVb = new Rectangle(new Point(250, 420), new Size(57, 19));
            obszarStrefyVa = new Rectangle(new Point(370, 55), new Size(58, 23));
            obszarStrefyVb = new Rectangle(new Point(270, 435), new Size(62, 20));
            base.OnPaint(e);
        }

        private void PB_StrefyTermiczne_MouseMove(object sender, MouseEventArgs e)
        {
            if (!szerokosc)
            {
                // The hand cursor appears only over a zone area and only in zone mode.
                if (obszarStrefyI.Contains(e.X, e.Y) || obszarStrefyII.Contains(e.X, e.Y) || obszarStrefyIII.Contains(e.X, e.Y)
                    || obszarStrefyIVa.Contains(e.X, e.Y) || obszarStrefyIVb.Contains(e.X, e.Y) || obszarStrefyVa.Contains(e.X, e.Y)
                    || obszarStrefyVb.Contains(e.X, e.Y))
                {
                    Cursor.Current = Cursors.Hand;
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void PB_StrefyTermiczne_MouseClick(object sender, MouseEventArgs e)
        {
            if (!szerokosc)
            {
                // The first match wins. IVb (x 250–306, y 420–438) and Vb (x 270–331, y 435–454)
                // overlap. A click at (280, 436) is in both areas and yields StrefaIV. A click
                // outside every area leaves the dialog open.
                if (obszarStrefyI.Contains(e.X, e.Y))
                {
                    wybranaStrefa = StrefyKlimatyczne.StrefaI;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (obszarStrefyII.Contains(e.X, e.Y))
                {
                    wybranaStrefa = StrefyKlimatyczne.StrefaII;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (obszarStrefyIII.Contains(e.X, e.Y))
                {
                    wybranaStrefa = StrefyKlimatyczne.StrefaIII;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (obszarStrefyIVa.Contains(e.X, e.Y) || obszarStrefyIVb.Contains(e.X, e.Y))
                {
                    wybranaStrefa = StrefyKlimatyczne.StrefaIV;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (obszarStrefyVa.Contains(e.X, e.Y) || obszarStrefyVb.Contains(e.X, e.Y))
                {
                    wybranaStrefa = StrefyKlimatyczne.StrefaV;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// Holds the enum's default until a zone is clicked, so read it only after an OK result.
        /// </summary>
        public StrefyKlimatyczne WybranaStrefa
        {
            get
            {
                return wybranaStrefa;
            }
        }

        public uint WybranaSzerokosc
        {
            get
            {
                return wybranaSzerokosc;
            }
        }

        private void B_SZEROKOSC_Click(object sender, EventArgs e)
        {
            // All six buttons share this handler. It strips the degree sign from the caption, so
            // "52°" parses to 52.
            wybranaSzerokosc = uint.Parse((sender as Button).Text.Replace("°", ""));
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
