/*
 * Shows one Notatka as a yellow box that can be dragged and resized, with editable text and a
 * context menu. Text edits are written to the model. Model events drive the colour, visibility and
 * text shown here. Anchor-point controls sit in a list kept index-aligned with the model's
 * PunktyZaczepienia. Mouse down picks a mode (move, move with anchors, or resize), mouse move
 * applies it step by step, and mouse up clears it. Adding an anchor, deleting the note and
 * redrawing what lies beneath are left to subscribers of this control's events.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using ALLARA.Model.Obrysowywanie;
using Obrysowywanie.Widok;

namespace ALLARA.Obrysowywanie.Widok
{
    /// <summary>
    /// Kontrolka użytkownika - notatka
    /// </summary>
    public partial class C_Notatka : UserControl, ALLARA.Widok.KlasaWidoku
    {
        /// <summary>
        /// Notatka kontrolowana przez panel
        /// </summary>
        internal Notatka Notatka
        {
            get { return notatka; }
        }

        #region Flagi

        /// <summary>
        /// Flaga mówiąca, że przesówanie notatki jest włączone
        /// </summary>
        private bool czyPrzesuwacNotatke = false;

        /// <summary>
        /// Flaga mówiąca, że przesówanie notatki i wszystkich punktów zaczepienia jest włączone
        /// </summary>
        private bool czyPrzesuwacWszystko = false;

        /// <summary>
        /// Flaga mówiąca, że rozciąganie notatki jest włączone
        /// </summary>
        private bool isResizing = false;

        #endregion

        /// <summary>
        /// The work panel is repainted after an anchor point is removed. It stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private C_PanelRoboczy c_PanelRoboczy = null;
        public C_PanelRoboczy C_PanelRoboczy
        {
            get { return c_PanelRoboczy; }
            set { c_PanelRoboczy = value; }
        }

        /// <summary>
        /// Last pointer position in the parent's client coordinates. Each MouseMove measures its
        /// shift from here and then overwrites it, so a drag is applied in small steps rather than
        /// from the original press.
        /// </summary>
        private Point punktKlikniecia;

        /// <summary>
        /// Kolor linii połączenia notatki z punktem zaczepienia
        /// </summary>
        private Color KolorLini = Color.Yellow;

        /// <summary>
        /// Lista punktów zaczepienia notatki
        /// </summary>
        private List<C_PunktZaczepieniaNotatki> L_C_PunktyZaczepieniaNotatki = new List<C_PunktZaczepieniaNotatki>();

        /// <summary>
        /// Entry i must be the control for model point i in Notatka.PunktyZaczepienia.
        /// PrzesunNotatke and UsunPunktZaczepieniaNotatki both rely on this alignment.
        /// </summary>
        public List<C_PunktZaczepieniaNotatki> C_PunktyZaczepieniaNotatki
        {
            get { return L_C_PunktyZaczepieniaNotatki; }
            set { L_C_PunktyZaczepieniaNotatki = value; }
        }

        private Notatka notatka;

        public C_Notatka()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Location is taken from the model before InitializeComponent. The text box is filled
        /// before the model subscription, so its first TextChanged only writes the same text back
        /// to the model. One anchor control is created for each existing model point, passing that
        /// point's index.
        /// </summary>
        public C_Notatka(Notatka notatka, C_PanelRoboczy c_panelRoboczy)
        {
            this.notatka = notatka;
            this.c_PanelRoboczy = c_panelRoboczy;
            this.Location = notatka.Lokalizacja;
            InitializeComponent();
            this.TB_Tresc.Text = notatka.Tekst;
            ZasubskrybujSieNaWlasciwosci(this.notatka);
            //domalowywujemy istniejace punkty na plan
            for (int i = 0; i < this.notatka.PunktyZaczepienia.Count; i++)
            {
                Point p = this.notatka.PunktyZaczepienia[i];
                this.C_PunktyZaczepieniaNotatki.Add(new C_PunktZaczepieniaNotatki(this,i));
            }
        }

        public delegate void OdswiezPodkladDelegate(object sender, EventArgs e);
        /// <summary>
        /// Raised after the note moves or its visibility changes, so subscribers can redraw
        /// whatever lies under the notes.
        /// </summary>
        public event OdswiezPodkladDelegate OdswiezPodklad;
        void FireOdswiezPodkladEvent(EventArgs e)
        {
            if (OdswiezPodklad != null)
            {
                OdswiezPodklad(this, e);
            }
        }

        #region Punkty zaczepienia

        /// <summary>
        /// The point is added to the model first, then its control is built with index Count-1,
        /// which assumes the model appended it at the end. The new control is also returned to the
        /// caller.
        /// </summary>
        public C_PunktZaczepieniaNotatki DodajPunktZaczepienia(Point punkt)
        {
            this.notatka.DodajPunktZaczepienia(punkt);
            C_PunktZaczepieniaNotatki c = new C_PunktZaczepieniaNotatki(this, notatka.PunktyZaczepienia.Count-1);
            C_PunktyZaczepieniaNotatki.Add(c);
            return c;
        }

        public delegate void DodajPunktZaczepieniaNotatkiDelegate(object sender, EventArgs e);
        /// <summary>
        /// Raised by the context menu's add-anchor item. It carries no point, so the subscriber
        /// decides where the anchor goes.
        /// </summary>
        public event DodajPunktZaczepieniaNotatkiDelegate DodajPunktZaczepieniaNotatki;
        void FireDodajPunktZaczepieniaNotatkiEvent(EventArgs e)
        {
            if (DodajPunktZaczepieniaNotatki != null)
            {
                DodajPunktZaczepieniaNotatki(this, e);
            }
        }

        #endregion

        #region Klik na notatce

        /// <summary>
        /// Each edit goes straight to the model, so the model's text is current without any
        /// separate save step.
        /// </summary>
        private void TB_Tresc_TextChanged(object sender, EventArgs e)
        {
            notatka.Tekst = TB_Tresc.Text;
        }

        private void TB_Tresc_Click(object sender, EventArgs e)
        {
            // Only the model flag is set here; the colour change arrives through
            // notatka_CzyNotatkaAktywnaChanged.
            notatka.CzyNotatkaAktywna = true;
        }

        #endregion

        #region Przesuwanie

        /// <summary>
        /// Wired to both this control and its inner TLP_Panel. A left press on the right half
        /// within 5 pixels of the bottom starts resizing; at the designed 114x58 size that means X
        /// &gt; 57 and Y &gt; 53. Any other left press starts a move, which takes the anchors along
        /// only when Shift alone is held. Any button then marks the note active and brings it to
        /// the front.
        /// </summary>
        private void Notatka_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button)
            {
                // Stored in parent coordinates to give the first MouseMove its starting point.
                this.punktKlikniecia = this.Parent.PointToClient(this.PointToScreen(e.Location));
                //wykrycie prawego dolnego rogu notatki
                if (e.X > this.Size.Width/2 && e.Y > this.Size.Height - 5)
                {
                    this.czyPrzesuwacNotatke = false;
                    this.czyPrzesuwacWszystko = false;
                    this.isResizing = true;
                    this.Cursor = Cursors.SizeNWSE;
                }
                else
                {
                    if (Control.ModifierKeys == Keys.Shift)
                    {
                        this.czyPrzesuwacWszystko = true;
                    }
                    else
                    {
                        this.czyPrzesuwacNotatke = true;
                    }
                    this.Cursor = Cursors.SizeAll;
                }
            }
            //włączenie menu kontekstowego
            if (MouseButtons.Right == e.Button)
            {
                this.CMS_OperacjeNotatki.Show(this, e.X, e.Y);
            }
            {
                this.Notatka.CzyNotatkaAktywna = true;
            }
            this.BringToFront();
        }

        private void Notatka_MouseUp(object sender, MouseEventArgs e)
        {
            this.czyPrzesuwacNotatke = false;
            this.czyPrzesuwacWszystko = false;
            this.isResizing = false;
            this.Cursor = Cursors.Default;
            this.Invalidate();
        }

        /// <summary>
        /// Runs on every move, dragging or not, so punktKlikniecia always holds the latest pointer
        /// position. Example: a stored (100,50) and a pointer now at (104,47) give a shift of
        /// (4,-3).
        /// </summary>
        private void Notatka_MouseMove(object sender, MouseEventArgs e)
        {
            Point coords = this.Parent.PointToClient(this.PointToScreen(e.Location));
            Point przesuniecie = new Point(coords.X - punktKlikniecia.X, coords.Y - punktKlikniecia.Y);
            punktKlikniecia = coords;
            if (this.czyPrzesuwacNotatke || czyPrzesuwacWszystko)
            {
                this.PrzesunNotatke(przesuniecie, this.czyPrzesuwacWszystko);
            }
            if (this.isResizing)
            {
                int Width = this.Size.Width;
                int Height = this.Size.Height;

                Point p = new Point();
                // The size is not built from the shift but from the pointer's distance to the
                // top-left corner in parent coordinates, so the lower-right corner follows the
                // pointer. For example, Location (20,30) with the pointer at (150,100) gives
                // 130x70, which is then raised to MinimumSize if smaller.
                p = this.Parent.PointToClient(this.PointToScreen(e.Location));
                Width = p.X - this.Location.X;
                Height = p.Y - this.Location.Y;

                // Do not allow resize less than min-width/min-height
                Width = Math.Max(this.MinimumSize.Width, Width);
                Height = Math.Max(this.MinimumSize.Height, Height);

                this.Size = new Size(Width, Height);
            }


        }

        /// <summary>
        /// Moves the control and the model's Lokalizacja by the same amount, so the two stay equal.
        /// With the flag set, anchor control i and model point i are shifted together, which needs
        /// both lists in step. OdswiezPodklad subscribers are notified at the end.
        /// </summary>
        public void PrzesunNotatke(Point przesuniecie,bool czyPrzesunacPunktyZaczepieniaNotatki)
        {
            this.Location = new Point(this.Location.X + przesuniecie.X, this.Location.Y + przesuniecie.Y);
            this.Notatka.Lokalizacja = new Point(this.Notatka.Lokalizacja.X + przesuniecie.X, this.Notatka.Lokalizacja.Y + przesuniecie.Y);
            // poprawiamy lokalizacje punktow zaczecienia
            if (czyPrzesunacPunktyZaczepieniaNotatki)
            {
                for (int i = 0; i < this.L_C_PunktyZaczepieniaNotatki.Count; i++)
                {
                    this.L_C_PunktyZaczepieniaNotatki[i].Location = new Point(this.L_C_PunktyZaczepieniaNotatki[i].Location.X + przesuniecie.X, this.L_C_PunktyZaczepieniaNotatki[i].Location.Y + przesuniecie.Y);
                    this.Notatka.PunktyZaczepienia[i] = new Point(this.Notatka.PunktyZaczepienia[i].X + przesuniecie.X, Notatka.PunktyZaczepienia[i].Y + przesuniecie.Y);
                }
            }
            this.FireOdswiezPodkladEvent(EventArgs.Empty);
        }

        #endregion

        #region usuwanie

        /// <summary>
        /// Finds the control by reference and does nothing if it is absent. The model point and the
        /// control are removed at the same index to keep the lists aligned. The control is then
        /// disposed and the work panel repainted, which needs C_PanelRoboczy to be set.
        /// </summary>
        public void UsunPunktZaczepieniaNotatki(C_PunktZaczepieniaNotatki c_punkt)
        {
            int index = L_C_PunktyZaczepieniaNotatki.IndexOf(c_punkt);
            if (-1 < index)
            {
                Notatka.PunktyZaczepienia.RemoveAt(index);
                L_C_PunktyZaczepieniaNotatki.RemoveAt(index);
                c_punkt.Dispose();
                this.C_PanelRoboczy.Invalidate();
            }
        }

        private void dodajPunktZaczepieniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FireDodajPunktZaczepieniaNotatkiEvent(EventArgs.Empty);
        }

        public void ReinicjalizujKomponenty()
        {
        }

        #endregion


        /// <summary>
        /// Replaces the held model with the given object, which must be a Notatka or the cast
        /// throws. Earlier subscriptions are not removed here, so OdsubskrybujSieOdWlasciwosci must
        /// run first when switching models.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(Model.KlasaModelu obiektDanych)
        {
            notatka = (Notatka)obiektDanych;
            notatka.CzyNotatkaUkrytaChanged += new Notatka.CzyNotatkaUkrytaDelegate(notatka_CzyNotatkaUkrytaChanged);
            notatka.LokalizacjaChanged += new Notatka.LokalizacjaDelegate(notatka_LokalizacjaChanged);
            notatka.TekstChanged += new Notatka.TekstDelegate(notatka_TekstChanged);
            notatka.CzyNotatkaAktywnaChanged += new Notatka.CzyNotatkaAktywnaDelegate(notatka_CzyNotatkaAktywnaChanged);
        }

        /// <summary>
        /// An active note takes the active colours and comes to the front. An inactive one gets the
        /// normal colours with grey text.
        /// </summary>
        private void notatka_CzyNotatkaAktywnaChanged(object sender, EventArgs e)
        {
            Notatka notatka = sender as Notatka;
            if (notatka.CzyNotatkaAktywna)
            {
                this.BackColor = UstawieniaWygladuEtykiet.NotatkaAktywnaBackgroundColor;
                this.ForeColor = UstawieniaWygladuEtykiet.NotatkaAktywnaFrontColor;
                this.TB_Tresc.BackColor = UstawieniaWygladuEtykiet.NotatkaAktywnaBackgroundColor;
                this.TB_Tresc.ForeColor = Color.Black;

                this.BringToFront();
            }
            else
            {
                this.BackColor = UstawieniaWygladuEtykiet.NotatkaBackgroundColor;
                this.ForeColor = UstawieniaWygladuEtykiet.NotatkaFrontColor;
                this.TB_Tresc.BackColor = UstawieniaWygladuEtykiet.NotatkaBackgroundColor;
                this.TB_Tresc.ForeColor = Color.Gray;
            }
        }

        private void notatka_TekstChanged(object sender, EventArgs e)
        {
            this.TB_Tresc.Text = (sender as Notatka).Tekst;
        }

        private void notatka_LokalizacjaChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hiding goes through the model: the menu sets CzyNotatkaUkryta, this handler updates
        /// Visible, and subscribers are then asked to redraw.
        /// </summary>
        private void notatka_CzyNotatkaUkrytaChanged(object sender, EventArgs e)
        {
            this.Visible = (!(sender as Notatka).CzyNotatkaUkryta);
            this.FireOdswiezPodkladEvent(EventArgs.Empty);
        }

        /// <summary>
        /// New delegate instances still remove the earlier handlers, because delegates compare
        /// equal by target and method.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            notatka.CzyNotatkaUkrytaChanged -= new Notatka.CzyNotatkaUkrytaDelegate(notatka_CzyNotatkaUkrytaChanged);
            notatka.LokalizacjaChanged -= new Notatka.LokalizacjaDelegate(notatka_LokalizacjaChanged);
            notatka.TekstChanged -= new Notatka.TekstDelegate(notatka_TekstChanged);
            notatka.CzyNotatkaAktywnaChanged -= new Notatka.CzyNotatkaAktywnaDelegate(notatka_CzyNotatkaAktywnaChanged);
        }

        private void ukryjNotatkeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.notatka.CzyNotatkaUkryta = true;
        }

        public delegate void UsunNotatkeDelegate(object sender, EventArgs e);
        /// <summary>
        /// Raised by the Delete menu item. The note does not remove itself; the subscriber does.
        /// </summary>
        public event UsunNotatkeDelegate UsunNotatke;
        void FireUsunNotatkeEvent(EventArgs e)
        {
            if (UsunNotatke != null)
            {
                UsunNotatke(this, e);
            }
        }
        private void usunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FireUsunNotatkeEvent(EventArgs.Empty);
        }

    }
}
