/*
 * Shows one anchor point of a note as a small square control on its parent, placed at the note
 * model's stored point for the given index. A left drag moves only this point and writes the same
 * offset back into the model's list, a Shift+left drag passes the offset to the owning C_Notatka
 * to move everything, and a right click opens a menu to show a hidden note or remove this point.
 * The constructor subscribes to the model's active-state event to recolour the square, and
 * OdsubskrybujSieOdWlasciwosci must be called to detach that handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ALLARA.Widok;

using ALLARA.Obrysowywanie.Widok;
using ALLARA.Model.Obrysowywanie;

using ALLARA.Model;

namespace Obrysowywanie.Widok
{
    public partial class C_PunktZaczepieniaNotatki : Control, KlasaWidoku
    {
        private C_Notatka c_notatka = null;
        /// <summary>
        /// Used only by the constructor to pick the starting location; dragging looks up this
        /// control's current position in c_notatka.C_PunktyZaczepieniaNotatki instead.
        /// </summary>
        private Int32 indeksPunktu = 0;

        /// <summary>
        /// Set on a left press and cleared on release; at most one of the two flags is true at a
        /// time.
        /// </summary>
        Boolean czyPrzesuwacPunkt = false;
        Boolean czyPrzesuwacWszystko = false;
        /// <summary>
        /// Last mouse position in the parent's client coordinates; MouseMove updates it on every
        /// move, pressed or not, so each drag step is measured from the previous position.
        /// </summary>
        Point punktKlikniecia = new Point(0,0);

        ToolStripMenuItem TSMI_pokazNotatke = new ToolStripMenuItem();
        ToolStripMenuItem TSMI_usunPunktZaczepieniaNotatki = new ToolStripMenuItem();

        public C_PunktZaczepieniaNotatki()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads c_notatka.Notatka at once, so the note must not be null and indeksPunktu must be a
        /// valid index into PunktyZaczepienia.
        /// </summary>
        public C_PunktZaczepieniaNotatki(C_Notatka c_notatka, Int32 indeksPunktu)
        {
            this.c_notatka = c_notatka;
            this.indeksPunktu = indeksPunktu;

            // Must come before the lines below, because TT_Info and the context menu are created
            // here.
            InitializeComponent();
            
            this.TT_Info.SetToolTip(this, this.c_notatka.Notatka.Tekst);
            this.Location = c_notatka.Notatka.PunktyZaczepienia[indeksPunktu];

            this.CMS_OperacjePunktuZaczepieniaNotatki.AutoSize = true;

            this.TSMI_pokazNotatke.Name = "TSMI_pokazNotatke";
            this.TSMI_pokazNotatke.AutoSize = true;
            this.TSMI_pokazNotatke.Text = "Pokaż notatkę";
            // Only an initial value; the menu's Opening handler sets it again before each display.
            this.TSMI_pokazNotatke.Visible = !this.c_notatka.Notatka.CzyNotatkaUkryta;
            this.TSMI_pokazNotatke.Click += new EventHandler(TSMI_pokazNotatke_Click);
            this.CMS_OperacjePunktuZaczepieniaNotatki.Items.Add(this.TSMI_pokazNotatke);

            this.TSMI_usunPunktZaczepieniaNotatki.Name = "TSMI_usunPunktZaczepieniaNotatki";
            this.TSMI_usunPunktZaczepieniaNotatki.AutoSize = true;
            this.TSMI_usunPunktZaczepieniaNotatki.Text = "Usuń punkt zaczepienia notatki";

            
            this.TSMI_usunPunktZaczepieniaNotatki.Image = ALLARA.Properties.Resources.DeleteHS;
            this.TSMI_usunPunktZaczepieniaNotatki.Click += new EventHandler(TSMI_usunPunktZaczepieniaNotatki_Click);
            this.CMS_OperacjePunktuZaczepieniaNotatki.Items.Add(this.TSMI_usunPunktZaczepieniaNotatki);

            // Pairs with OdsubskrybujSieOdWlasciwosci, which removes this handler.
            this.ZasubskrybujSieNaWlasciwosci(this.c_notatka.Notatka);

            if (this.c_notatka.Notatka.CzyNotatkaAktywna == true)
            {
                this.BackColor = UstawieniaWygladuEtykiet.NotatkaAktywnaBackgroundColor;
                this.ForeColor = UstawieniaWygladuEtykiet.NotatkaAktywnaFrontColor;
            }
            else
            {
                this.BackColor = UstawieniaWygladuEtykiet.NotatkaBackgroundColor;
                this.ForeColor = UstawieniaWygladuEtykiet.NotatkaFrontColor;
            }
        }

        private void TSMI_usunPunktZaczepieniaNotatki_Click(Object sender, EventArgs e)
        {
            // Removal is left to the note, which receives this control.
            this.c_notatka.UsunPunktZaczepieniaNotatki(this);
        }

        private void C_PunktZaczepienia_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button)
            {
                // Exact comparison: Shift together with Ctrl or Alt counts as a single-point move.
                if (Control.ModifierKeys == Keys.Shift)
                    this.czyPrzesuwacWszystko = true;
                else
                    this.czyPrzesuwacPunkt = true;
            }
            else
            {
                if (e.Button == MouseButtons.Right)
                {
                    // The menu opens at the click position, which is in this control's
                    // coordinates.
                    this.CMS_OperacjePunktuZaczepieniaNotatki.Show(this, e.Location);
                }
            }

            // Runs for every button, including the middle one, so any press activates the note and
            // raises this square.
            this.c_notatka.Notatka.CzyNotatkaAktywna = true;
            this.BringToFront();
        }

        private void C_PunktZaczepienia_MouseUp(object sender, MouseEventArgs e)
        {
            this.czyPrzesuwacPunkt = false;
            this.czyPrzesuwacWszystko = false;

            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            GraphicsPath graphPath = new GraphicsPath();
            // The shape is a fixed 8x8 square, so its bounds give 8x8 and the target Size is 9x9.
            graphPath.AddRectangle(new Rectangle(0, 0, 8, 8));

            Size rozmiar = graphPath.GetBounds().Size.ToSize();

            // Size and Region are set only when they differ: each change repaints the control, so
            // setting them on every paint never lets painting end.
            bool czyZmienic = this.Size != new Size(rozmiar.Height + 1, rozmiar.Width + 1) || null == Region;
            if (czyZmienic) this.Size = new Size(rozmiar.Height + 1, rozmiar.Width + 1);
            
            Pen pioro = new Pen(Color.DarkGray,1f);
            // The border spans pixels 0 to 7, inside the 8x8 region set below.
            pe.Graphics.DrawRectangle(pioro, new Rectangle(0,0,7,7));
            pioro.Dispose();

            if (czyZmienic) Region = new Region(graphPath);
        }


        private void C_PunktZaczepienia_MouseMove(object sender, MouseEventArgs e)
        {
            // Parent coordinates do not change when this control moves, so the step stays correct
            // while the square follows the cursor. Example: previous (100,50), now (103,48) gives
            // (3,-2).
            Point lokalizujSzerokosc = this.Parent.PointToClient(PointToScreen(e.Location));
            Point znajdzKlik = new Point(lokalizujSzerokosc.X - punktKlikniecia.X, lokalizujSzerokosc.Y - this.punktKlikniecia.Y);

            this.punktKlikniecia = lokalizujSzerokosc;

            if (this.czyPrzesuwacPunkt)
            {
                Int32 indeksPunktuNaLiscie = this.c_notatka.C_PunktyZaczepieniaNotatki.IndexOf(this);
                // IndexOf returns -1 when this control is not in the note's list; in that case
                // nothing moves.
                if (indeksPunktuNaLiscie > -1)
                {
                    this.Location = new Point(this.Location.X + znajdzKlik.X, this.Location.Y + znajdzKlik.Y);
                    // The model point is shifted by the same step as Location, keeping the two in
                    // step without converting coordinates.
                    this.c_notatka.Notatka.PunktyZaczepienia[indeksPunktuNaLiscie] = new Point(
                        this.c_notatka.Notatka.PunktyZaczepienia[indeksPunktuNaLiscie].X + znajdzKlik.X,
                        this.c_notatka.Notatka.PunktyZaczepienia[indeksPunktuNaLiscie].Y + znajdzKlik.Y);
                    
                    // Repaints the parent so it redraws with the moved point.
                    this.Parent.Invalidate();
                }
            }
            else if (this.czyPrzesuwacWszystko)
            {
                // The flag passed is always true in this branch.
                c_notatka.PrzesunNotatke(znajdzKlik, czyPrzesuwacWszystko);
            }
        }

        private void CMS_OpcjePunktuZaczepieniaNotatki_Opening(object sender, CancelEventArgs e)
        {
            // The show item appears only while the note is hidden.
            if (this.c_notatka.Notatka.CzyNotatkaUkryta)
            {
                this.TSMI_pokazNotatke.Visible = true;
            }
            else
            {
                this.TSMI_pokazNotatke.Visible = false;
            }
        }

        private void TSMI_pokazNotatke_Click(object sender, EventArgs e)
        {
            // Only clears the hidden flag; nothing else happens here.
            this.c_notatka.Notatka.CzyNotatkaUkryta = false;
        }

    #region Implementacja interfejsu KlasaWidoku
        /// <summary>
        /// Left empty; this control has nothing to rebuild.
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
        }

        /// <summary>
        /// Casts with as, so an argument that is not a Notatka leads to a NullReferenceException.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektDanych)
        {
            (obiektDanych as Notatka).CzyNotatkaAktywnaChanged += new Notatka.CzyNotatkaAktywnaDelegate(Notatka_CzyNotatkaAktywnaChanged);
        }

        private void Notatka_CzyNotatkaAktywnaChanged(object sender, EventArgs e)
        {
            // Same colour choice as the constructor, so the look always matches the model's active
            // flag.
            if ((sender as Notatka).CzyNotatkaAktywna == true)
            {
                this.BackColor = UstawieniaWygladuEtykiet.NotatkaAktywnaBackgroundColor;
                this.ForeColor = UstawieniaWygladuEtykiet.NotatkaAktywnaFrontColor;

                // An activated note's anchor is raised above sibling controls.
                this.BringToFront();
            }
            else
            {
                this.BackColor = UstawieniaWygladuEtykiet.NotatkaBackgroundColor;
                this.ForeColor = UstawieniaWygladuEtykiet.NotatkaFrontColor;
            }
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // A new delegate with the same target and method compares equal, so this removes the
            // handler added in the constructor.
            this.c_notatka.Notatka.CzyNotatkaAktywnaChanged -= new Notatka.CzyNotatkaAktywnaDelegate(Notatka_CzyNotatkaAktywnaChanged);
        }
    #endregion
    }
}
