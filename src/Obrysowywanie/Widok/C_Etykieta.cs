/*
 * Shows one Etykieta model on the working panel as a bordered, auto-sized Label and keeps the
 * control and the model in step. Mouse input flows into the model. A click marks it active. A
 * left-button drag first logs the label's place to C_PanelRoboczy, then shifts the control and
 * Lokalizacja; with Shift it also shifts the anchor control and PunktZaczepienia. Model events
 * flow back: CzyEtykietaAktywna changes the font and z-order, CzyEtykietaUkryta changes Visible,
 * and ElementBudynkuChanged rebuilds the text and tooltips. Moves, anchor changes and hiding raise
 * OdswiezPodklad so that listeners can redraw the background.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Widok;
using ALLARA.Widok.Obrysowywanie;
using ALLARA.Model;

namespace Obrysowywanie.Widok
{
    /// <summary>
    /// Each instance owns one C_PunktZaczepieniaEtykiety, created in the model constructor, and
    /// pushes its colours to it. Subclasses can add menu items, colour refresh and active or
    /// inactive looks through the virtual members.
    /// </summary>
    public class C_Etykieta : Label, KlasaWidoku
    {
        #region Atrybuty prywatny

        /// <summary>
        /// Stays null after the parameterless constructor, yet the mouse handlers, UstawJakoAktywna
        /// and PrzesunEtykiete all dereference it.
        /// </summary>
        private ALLARA.Model.Obrysowywanie.Etykieta etykieta = null;
        private C_PanelRoboczy c_panelRoboczy = null;
        private C_PunktZaczepieniaEtykiety c_punktZaczepieniaEtykiety = null;
        private System.Windows.Forms.ToolTip TT_Info;
        private System.Drawing.Color kolorTla = System.Drawing.Color.White;
        /// <summary>
        /// Bold and regular forms of one Verdana 8.25pt font. The regular one equals the font
        /// InitializeComponent sets, so an inactive label keeps its designed look.
        /// </summary>
        private System.Drawing.Font fontEtykietyAktywnej = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        private System.Drawing.Font fontEtykietyNieaktywnej = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        private System.Drawing.Color kolorLini = System.Drawing.Color.Black;

        #endregion

        #region Konstruktory

        public C_Etykieta()
        {
            InitializeComponent();
        }

        public C_Etykieta(ALLARA.Model.Obrysowywanie.Etykieta etykieta, C_PanelRoboczy c_panelRoboczy)
        {
            // Set first because Location, Text, Visible and the anchor control's constructor all
            // read the model.
            this.Etykieta = etykieta;
            this.C_PanelRoboczy = c_panelRoboczy;
            this.Location = this.etykieta.Lokalizacja;
            this.Text = this.etykieta.Tekst();
            this.DoubleBuffered = true;

            this.Enabled = true;
            this.Visible = !etykieta.CzyEtykietaUkryta;
            // Created before InitializeComponent so that the BackColor and ForeColor set there
            // reach the anchor through the overrides below. The anchor's constructor copies this
            // label's colours, which are not yet the designed ones at that moment.
            this.c_punktZaczepieniaEtykiety = new C_PunktZaczepieniaEtykiety(this);
            
            InitializeComponent();

            // Must follow InitializeComponent: CMS_OperacjeEtykiety is null until
            // InitializeComponent creates it, and TT_Info below is too.
            this.UtworzMenuKontekstowe();

            TT_Info.SetToolTip(this, this.etykieta.getInfo());
            TT_Info.ToolTipTitle = etykieta.getInfoNaglowek();

            // Hooks the model's events so that later changes reach this control; the cast inside
            // requires the model type.
            ZasubskrybujSieNaWlasciwosci(this.Etykieta);
            
            // The first look is set directly, because no CzyEtykietaAktywnaChanged has fired for
            // this control yet.
            if (this.Etykieta.CzyEtykietaAktywna)
            {
                UstawWygladEtykietyAktywnej(this.Etykieta);
                
                this.BringToFront();
            }
            else
            {
                UstawWygladEtykietyNieaktywnej(this.Etykieta);
            }
        }
        #endregion

        #region Atrybuty publiczne

        /// <summary>
        /// Kolor tla etykiety, z wykorzystaniem tego koloru powinny być rysowane dla niej obrysy.
        /// Rozwiązanie tymczasowe, którego celem jest uniknięcie problemów z wykorzystaniem meteody "Invalidate", 
        /// która z niewyjaśnionych przyczyn nadpisywała kolory elementów rysowanych wcześniej na podkładzie.
        /// </summary>
        public System.Drawing.Color KolorTla
        {
            get { return kolorTla; }
            set { kolorTla = value; }
        }

        public System.Drawing.Color KolorLini
        {
            get { return kolorLini; }
            set { kolorLini = value; }
        }
        
        public C_PanelRoboczy C_PanelRoboczy
        {
            get { return c_panelRoboczy; }
            set { c_panelRoboczy = value; }
        }

        public C_PunktZaczepieniaEtykiety C_punktZaczepieniaEtykiety
        {
            get { return c_punktZaczepieniaEtykiety; }
        }

        internal ALLARA.Model.Obrysowywanie.Etykieta Etykieta
        {
            get
            {
                return (etykieta);
            }
            set
            {
                etykieta = value;
            }
        }
        #endregion

        #region Atrybuty prywatne
        bool czyPrzesuwacEtykiete = false;
        bool czyPrzesuwacWszystko = false;
        #endregion

        #region Metody prywatne

        #region Menu kontekstowe

        ToolStripMenuItem TSMI_UkryjEtykiete = new ToolStripMenuItem();
        protected ContextMenuStrip CMS_OperacjeEtykiety = null;

        /// <summary>
        /// Virtual so subclasses can add their own items. The right-button handler shows the menu
        /// only when it holds at least one item.
        /// </summary>
        protected virtual void UtworzMenuKontekstowe()
        {
            this.TSMI_UkryjEtykiete.AutoSize = true;
            this.TSMI_UkryjEtykiete.Text = "Ukryj etykietę";
            this.TSMI_UkryjEtykiete.Click += new EventHandler(TSMI_UkryjEtykiete_Click);
            this.CMS_OperacjeEtykiety.Items.Add(this.TSMI_UkryjEtykiete);
        }

        private void TSMI_UkryjEtykiete_Click(Object sender, EventArgs e)
        {
            // Visible is not touched here; the label hides through
            // etykieta_CzyEtykietaUkrytaChanged when the model raises its event.
            this.Etykieta.CzyEtykietaUkryta = true;
        }
        #endregion

        #endregion

        #region Metody publiczne

        #region Metody Widoku Etykiety


        /// <summary>
        /// Only the setter is overridden, so reads still use the base getter. The null check covers
        /// the parameterless constructor, where InitializeComponent sets colours and no anchor
        /// exists.
        /// </summary>
        public override System.Drawing.Color BackColor
        {
            set
            {
                base.BackColor = value;
                if (this.C_punktZaczepieniaEtykiety != null)
                {
                    this.C_punktZaczepieniaEtykiety.BackColor = value;
                }
            }
        }

        public override System.Drawing.Color ForeColor
        {
            set
            {
                base.ForeColor = value;
                if (this.C_punktZaczepieniaEtykiety != null)
                {
                    this.C_punktZaczepieniaEtykiety.ForeColor = value;
                }
            }
        }
        #endregion

        #region Obsługa myszy

        #region Administracja stanem aktywności etykiety
        private void Etykieta_MouseClick(object sender, MouseEventArgs e)
        {
            this.UstawJakoAktywna(true);
        }

        private void Etykieta_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.UstawJakoAktywna(true);
            }
        }

        /// <summary>
        /// Only the model flag is set; the font and z-order change in
        /// etykieta_CzyEtykietaAktywnaChanged when the model raises that event.
        /// </summary>
        public void UstawJakoAktywna(bool czyAktywna)
        {
            this.etykieta.CzyEtykietaAktywna = czyAktywna;
        }
        #endregion

        #region Obsługa przemieszczania etykiety
        /// <summary>
        /// Last pointer position in the parent's client coordinates, shared by MouseDown and
        /// MouseMove to measure drag deltas.
        /// </summary>
        Point punktKlikniecia;
        private void Etykieta_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Parent coordinates are used because the label moves under the pointer, and its
                // own client coordinates would shift with it. This requires a Parent.
                this.punktKlikniecia = this.Parent.PointToClient(this.PointToScreen(e.Location));

                // The comparison is exact: Shift held together with Ctrl or Alt does not match, so
                // it starts a label-only drag.
                if (Control.ModifierKeys == Keys.Shift)
                {
                    this.czyPrzesuwacWszystko = true;

                    // The label's place is logged before any movement, with the action kind
                    // depending on whether the anchor point moves too: undo moves the label back
                    // by its place minus its Location then.
                    C_PanelRoboczy.ZalogujAkcjeUzytkownika(RodzajeAkcji.PrzesunEtykieteIPunktZaczepienia, this,
                        new Point(this.Location.X, this.Location.Y));
                }
                else
                {
                    this.czyPrzesuwacEtykiete = true;

                    C_PanelRoboczy.ZalogujAkcjeUzytkownika(RodzajeAkcji.PrzesunEtykiete, this,
                        new Point(this.Location.X, this.Location.Y));
                }

                this.Cursor = Cursors.SizeAll;
            }
            
            if (e.Button == MouseButtons.Right)
            {
                this.UstawJakoAktywna(true);
                // The menu is shown only if UtworzMenuKontekstowe or a subclass put items in it.
                if (0 < this.CMS_OperacjeEtykiety.Items.Count)
                {
                    this.CMS_OperacjeEtykiety.Show(this, e.X, e.Y);
                }
            }

            // Runs for every button, so the pressed label rises above its siblings.
            this.BringToFront();
        }

        private void Etykieta_MouseUp(object sender, MouseEventArgs e)
        {
            // Both flags are cleared whichever button is released, so any later MouseMove only
            // updates punktKlikniecia.
            this.czyPrzesuwacEtykiete = false;
            this.czyPrzesuwacWszystko = false;
            this.Cursor = Cursors.Default;

            this.Invalidate();
        }

        private void Etykieta_MouseMove(object sender, MouseEventArgs e)
        {
            Point punktAktualny = this.Parent.PointToClient(this.PointToScreen(e.Location));
            Point przesuniecie =
                new Point(punktAktualny.X - punktKlikniecia.X, punktAktualny.Y - punktKlikniecia.Y);

            // Updated on every move, dragging or not, so each delta counts from the previous
            // event. For example, a pointer at (100,50) and then at (104,47) gives (4,-3), and a
            // label at (90,40) moves to (94,37).
            this.punktKlikniecia = punktAktualny;
            if (this.czyPrzesuwacEtykiete || this.czyPrzesuwacWszystko)
            {
                this.PrzesunEtykiete(przesuniecie, this.czyPrzesuwacWszystko);
            }
        }

        /// <summary>
        /// Adds one delta to the control and to the model's Lokalizacja. With the flag set, it also
        /// adds the delta to the anchor control and PunktZaczepienia, so the distance from label to
        /// anchor stays the same. Called from this label's MouseMove and from the anchor's Shift
        /// drag.
        /// </summary>
        public void PrzesunEtykiete(Point przesuniecie, bool czyPrzesunacPunktZaczepieniaEtykiety)
        {
            this.Location =
                new Point(this.Location.X + przesuniecie.X, this.Location.Y + przesuniecie.Y);
            etykieta.Lokalizacja =
                new Point(etykieta.Lokalizacja.X + przesuniecie.X, etykieta.Lokalizacja.Y + przesuniecie.Y);

            if (czyPrzesunacPunktZaczepieniaEtykiety)
            {
                this.C_punktZaczepieniaEtykiety.Location =
                    new Point(this.C_punktZaczepieniaEtykiety.Location.X + przesuniecie.X, this.C_punktZaczepieniaEtykiety.Location.Y + przesuniecie.Y);
                etykieta.PunktZaczepienia =
                   new Point(etykieta.PunktZaczepienia.X + przesuniecie.X, etykieta.PunktZaczepienia.Y + przesuniecie.Y);
            }

            // Raised once per call, after all positions are updated.
            this.FireOdswiezPodkladEvent(EventArgs.Empty);
        }

        #endregion
        #endregion

        #region Metody Widoku

        protected virtual void OdswiezKolory()
        {
            // Kolory elementu. Dowoloy obiekt zależny od Controlki tu powinien uaktualniać kolory swoich prymityw
            // tymczasowe w celu obejścia problemu z poprawnym odrysowaniem niektórych prymitywów.
        }

        /// <summary>
        /// Rebuilds everything that comes from the model: the text, this tooltip, the anchor's
        /// tooltip and subclass colours. It then repaints.
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
            this.Text = Etykieta.Tekst();
            TT_Info.SetToolTip(this, this.Etykieta.getInfo());
            this.TT_Info.ToolTipTitle = Etykieta.getInfoNaglowek();
            this.c_punktZaczepieniaEtykiety.OdswiezToolTip();
            this.OdswiezKolory();
            this.Invalidate();
        }

        /// <summary>
        /// Overriding methods should call this one so that the handlers unhooked in
        /// OdsubskrybujSieOdWlasciwosci are hooked in the first place.
        /// </summary>
        public virtual void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektDanych)
        {
            // The argument must be an ALLARA.Model.Obrysowywanie.Etykieta; any other KlasaModelu
            // throws InvalidCastException here. This also replaces the label's model.
            etykieta = (ALLARA.Model.Obrysowywanie.Etykieta)obiektDanych;
            etykieta.CzyEtykietaAktywnaChanged += new ALLARA.Model.Obrysowywanie.Etykieta.CzyEtykietaAktywnaDelegate(etykieta_CzyEtykietaAktywnaChanged);
            etykieta.CzyEtykietaUkrytaChanged += new ALLARA.Model.Obrysowywanie.Etykieta.CzyEtykietaUkrytaDelegate(etykieta_CzyEtykietaUkrytaChanged);
            etykieta.LokalizacjaChanged += new ALLARA.Model.Obrysowywanie.Etykieta.LokalizacjaDelegate(etykieta_LokalizacjaChanged);
            etykieta.PunktZaczepieniaChanged += new ALLARA.Model.Obrysowywanie.Etykieta.PunktZaczepieniaDelegate(etykieta_PunktZaczepieniaChanged);
            etykieta.ElementBudynkuChanged += new ALLARA.Model.Obrysowywanie.Etykieta.ElementBudynkuDelegate(etykieta_ElementBudynkuChanged);
        }

        private void etykieta_ElementBudynkuChanged(object sender, EventArgs e)
        {
            this.ReinicjalizujKomponenty();
        }

        #region Zdarzenie informujące o konieczności odświeżenia podkładu i wszystkich jego etykiet.

        public delegate void OdswiezPodkladDelegate(Object sender, EventArgs e);
        public event OdswiezPodkladDelegate OdswiezPodklad = null;

        /// <summary>
        /// The sender is always this label. With no subscriber, nothing happens.
        /// </summary>
        protected void FireOdswiezPodkladEvent(EventArgs e)
        {
            if (null != OdswiezPodklad)
            {
                OdswiezPodklad(this, e);
            }
        }

        #endregion

        private void etykieta_PunktZaczepieniaChanged(object sender, EventArgs e)
        {
            FireOdswiezPodkladEvent(EventArgs.Empty);
        }

        private void etykieta_LokalizacjaChanged(object sender, EventArgs e)
        {
        }

        private void etykieta_CzyEtykietaUkrytaChanged(object sender, EventArgs e)
        {
            // The sender must be an Etykieta. With any other sender, the as-cast yields null and
            // reading CzyEtykietaUkryta throws.
            this.Visible = !(sender as ALLARA.Model.Obrysowywanie.Etykieta).CzyEtykietaUkryta;
            FireOdswiezPodkladEvent(EventArgs.Empty);
        }

        protected virtual void etykieta_CzyEtykietaAktywnaChanged(object sender, EventArgs e)
        {
            if ((sender as ALLARA.Model.Obrysowywanie.Etykieta).CzyEtykietaAktywna)
            {
                this.UstawWygladEtykietyAktywnej();
                // The anchor is raised after the label so that it stays above it.
                this.BringToFront();
                this.c_punktZaczepieniaEtykiety.BringToFront();
            }
            else
            {
                UstawWygladEtykietyNieaktywnej();
            }
        }

        protected virtual void UstawWygladEtykietyNieaktywnej(ALLARA.Model.Obrysowywanie.Etykieta etykieta)
        {
            this.Font = this.fontEtykietyNieaktywnej;
        }

        protected virtual void UstawWygladEtykietyAktywnej(ALLARA.Model.Obrysowywanie.Etykieta etykieta)
        {
            this.Font = this.fontEtykietyAktywnej;
        }

        /// <summary>
        /// These parameterless forms pass the current model to the virtual overloads, so subclasses
        /// only need to override the overloads that take an Etykieta.
        /// </summary>
        protected void UstawWygladEtykietyNieaktywnej()
        {
            UstawWygladEtykietyNieaktywnej(this.Etykieta);
        }

        protected void UstawWygladEtykietyAktywnej()
        {
            UstawWygladEtykietyAktywnej(this.Etykieta);
        }

        /// <summary>
        /// New delegate instances remove the handlers because delegates compare equal by target and
        /// method. This detaches from the current etykieta, so it must run before that field
        /// changes, or the old model keeps calling this control.
        /// </summary>
        public virtual void OdsubskrybujSieOdWlasciwosci()
        {
            etykieta.CzyEtykietaAktywnaChanged -= new ALLARA.Model.Obrysowywanie.Etykieta.CzyEtykietaAktywnaDelegate(etykieta_CzyEtykietaAktywnaChanged);
            etykieta.CzyEtykietaUkrytaChanged -= new ALLARA.Model.Obrysowywanie.Etykieta.CzyEtykietaUkrytaDelegate(etykieta_CzyEtykietaUkrytaChanged);
            etykieta.LokalizacjaChanged -= new ALLARA.Model.Obrysowywanie.Etykieta.LokalizacjaDelegate(etykieta_LokalizacjaChanged);
            etykieta.PunktZaczepieniaChanged -= new ALLARA.Model.Obrysowywanie.Etykieta.PunktZaczepieniaDelegate(etykieta_PunktZaczepieniaChanged);
            etykieta.ElementBudynkuChanged -= new ALLARA.Model.Obrysowywanie.Etykieta.ElementBudynkuDelegate(etykieta_ElementBudynkuChanged);
        }

        #endregion

        #endregion

        #region Constructor

        #region InitializeComponent()

        /// <summary>
        /// Wymagana metoda podpowryjąca używane na formatce - nie należy modyfikować
        /// zawartość tej metody z edytorem kodu
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.TT_Info = new System.Windows.Forms.ToolTip(this.components);
            this.CMS_OperacjeEtykiety = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // TT_Info
            // 
            this.TT_Info.IsBalloon = true;
            // 
            // CMS_OperacjeEtykiety
            // 
            this.CMS_OperacjeEtykiety.Name = "CMS_OperacjeEtykiety";
            this.CMS_OperacjeEtykiety.Size = new System.Drawing.Size(61, 4);
            // 
            // Etykieta
            // 
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Margin = new System.Windows.Forms.Padding(3);
            // No MinimumSize: under Mono an auto-sized label takes its minimum width as the width
            // to wrap its text in, so the name stood one letter a line.
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(10, 10);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Etykieta_MouseMove);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Etykieta_MouseDoubleClick);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Etykieta_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Etykieta_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Etykieta_MouseUp);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        #region Destructor
        /// <summary>
        /// Wykonuje definicji przestrzeni zasobów na obiekcie System.Windows.Forms.Control.
        /// </summary>
        /// <param name="disposing">True, jeżeli pola nieinterpretowane w przestrzeni zarządzanej powinny być usunięte
        /// zasobów.; w przeciwnym razie, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns TT_Info and CMS_OperacjeEtykiety, so disposing it disposes both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Region pola danych
        /// <summary>
        /// Filled in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

    }
}
