/*
 * Draws the anchor point of a C_Etykieta as a small circle and lets the user drag it. A plain drag
 * moves only this control and the model's PunktZaczepienia. A Shift drag hands each delta to the
 * label's PrzesunEtykiete, which moves the label and the anchor together. A right click opens a
 * menu that unhides the label, and the tooltip repeats the label model's info. The owning label
 * creates this control in its constructor and later forwards its colours to it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Obrysowywanie.Widok
{
    public class C_PunktZaczepieniaEtykiety : System.Windows.Forms.Control
    {
        #region Atrybuty prywatne

        /// <summary>
        /// The owning label; the tooltip, menu handler and every move reach the model through it.
        /// </summary>
        C_Etykieta c_etykieta = null;
        private Point punktKlikniecia;
        int shiftX = 0, shiftY = 0;
        private bool czyPrzesuwacPunkt = false;
        private bool czyPrzesuwacWszystko = false;
        private System.Windows.Forms.ToolTip TT_Info;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Konstruktory

        public C_PunktZaczepieniaEtykiety()
        {
            InitializeComponent();
        }

        public C_PunktZaczepieniaEtykiety(C_Etykieta c_etykieta)
        {
            // Set before OdswiezToolTip and the Location line, which read the label's model. The
            // tooltip and menu are filled only after InitializeComponent creates TT_Info and the
            // menu.
            this.C_Etykieta = c_etykieta;
            this.Enabled = true;
            InitializeComponent();
            this.OdswiezToolTip();
            this.UtworzMenuKontekstowe();
            this.Location = c_etykieta.Etykieta.PunktZaczepienia;
            // These are the label's colours at that moment; later changes reach this control
            // through the label's BackColor and ForeColor overrides.
            this.BackColor = this.C_Etykieta.BackColor;
            this.ForeColor = this.C_Etykieta.ForeColor;
        }

        #endregion

        #region Atrybuty publiczne

        public C_Etykieta C_Etykieta
        {
            get { return c_etykieta; }
            set { c_etykieta = value; }
        }

        #endregion

        #region Metody prywatne

        #region Menu kontekstowe

        ToolStripMenuItem TSMI_PokazEtykiete = new ToolStripMenuItem();
        protected ContextMenuStrip CMS_OperacjePunktuZaczepieniaEtykiety = null;

        private void UtworzMenuKontekstowe()
        {
            TSMI_PokazEtykiete.AutoSize = true;
            TSMI_PokazEtykiete.Text = "Pokaż etykietę";
            TSMI_PokazEtykiete.Click += new EventHandler(TSMI_PokazEtykiete_Click);
            CMS_OperacjePunktuZaczepieniaEtykiety.Items.Add(TSMI_PokazEtykiete);
        }

        private void TSMI_PokazEtykiete_Click(Object sender, EventArgs e)
        {
            // Only the model flag is cleared; the label shows again through its own
            // CzyEtykietaUkrytaChanged handler.
            this.c_etykieta.Etykieta.CzyEtykietaUkryta = false;
            this.c_etykieta.BringToFront();
        }

        #endregion

        #region Obsługa ToolTipa

        public void OdswiezToolTip()
        {
            this.TT_Info.SetToolTip(this, this.c_etykieta.Etykieta.getInfo());
            this.TT_Info.ToolTipTitle = this.c_etykieta.Etykieta.getInfoNaglowek();
        }

        #endregion

        #region Obsługa myszki

        private void C_PunktZaczepienia_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void C_PunktZaczepienia_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.punktKlikniecia = this.Parent.PointToClient(this.PointToScreen(e.Location));

                // An exact match, as on the label: Shift together with another modifier starts an
                // anchor-only drag.
                if (Control.ModifierKeys == Keys.Shift)
                {
                    this.czyPrzesuwacWszystko = true;
                }
                else
                {
                    this.czyPrzesuwacPunkt = true;
                }

                this.Cursor = Cursors.SizeAll;
            }

            if (e.Button == MouseButtons.Right)
            {
                // Shown unconditionally, since UtworzMenuKontekstowe always adds its one item.
                this.CMS_OperacjePunktuZaczepieniaEtykiety.Show(this, e.Location);
            }

            this.c_etykieta.BringToFront();
            // The label is raised first and this control second, so the anchor stays above its
            // label.
            this.BringToFront();
        }

        private void C_PunktZaczepienia_MouseUp(object sender, MouseEventArgs e)
        {
            this.czyPrzesuwacPunkt = false;
            this.czyPrzesuwacWszystko = false;
            this.Cursor = Cursors.Default;

            this.Invalidate();
        }

        #endregion

        #region Obsługa obiektu

        protected override void OnPaint(PaintEventArgs pe)
        {

            // Nothing is drawn here; the circle that appears is the control's background, clipped
            // by the Region set below.
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddEllipse(new Rectangle(0, 0, 8, 8));
            // The bounds of the 8x8 ellipse give 8x8, so the control ends up 9x9 with its region
            // clipped to the circle. Size and region are set only when they differ: each change
            // repaints the control, so setting them on every paint never lets painting end.
            Size rozmiar = gp.GetBounds().Size.ToSize();
            if (this.Size != new Size(rozmiar.Height + 1, rozmiar.Width + 1) || null == this.Region)
            {
                this.Size = new Size(rozmiar.Height + 1, rozmiar.Width + 1);
                this.Region = new Region(gp);
            }
        }

        private void C_PunktZaczepienia_MouseMove(object sender, MouseEventArgs e)
        {
            Point nowyPunktKlikniecia = this.Parent.PointToClient(this.PointToScreen(e.Location));
            Point przesuniecie = new Point(nowyPunktKlikniecia.X - punktKlikniecia.X, nowyPunktKlikniecia.Y - punktKlikniecia.Y);
            this.punktKlikniecia = nowyPunktKlikniecia;
            // Shift takes precedence: the label moves everything, and this branch never moves the
            // anchor on its own.
            if (this.czyPrzesuwacWszystko)
            {
                this.c_etykieta.PrzesunEtykiete(przesuniecie, this.czyPrzesuwacWszystko);
            }
            else if (this.czyPrzesuwacPunkt)
            {
                // Only the anchor moves. The label keeps its place, and the model's
                // PunktZaczepienia shifts by the same delta.
                this.Location = new Point(this.Location.X + przesuniecie.X, this.Location.Y + przesuniecie.Y);
                this.c_etykieta.Etykieta.PunktZaczepienia = new Point(
                    this.c_etykieta.Etykieta.PunktZaczepienia.X + przesuniecie.X,
                    this.c_etykieta.Etykieta.PunktZaczepienia.Y + przesuniecie.Y);
            }

        }

        #endregion
        #endregion

        #region Metody chronione

        /// <summary>
        /// Wykonuje definicji przestrzeni zasobów na obiekcie System.Windows.Forms.Control.
        /// </summary>
        /// <param name="disposing">True, jeżeli pola nieinterpretowane w przestrzeni zarządzanej powinny być usunięte
        /// zasobów.; w przeciwnym razie, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that InitializeComponent last assigned to components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.SuspendLayout();
            // 
            // TT_Info
            // 
            this.TT_Info.IsBalloon = true;
            // 
            // C_PunktZaczepieniaEtykiety
            // 
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.MinimumSize = new System.Drawing.Size(8, 8);
            this.Size = new System.Drawing.Size(8, 8);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.C_PunktZaczepienia_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.C_PunktZaczepienia_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.C_PunktZaczepienia_MouseUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.C_PunktZaczepienia_MouseClick);
            this.ResumeLayout(false);

            components = new System.ComponentModel.Container();
            this.SuspendLayout();

            //
            // CMS_OperacjePunktuZaczepieniaEtykiety
            //
            this.CMS_OperacjePunktuZaczepieniaEtykiety = new ContextMenuStrip(components);
            this.CMS_OperacjePunktuZaczepieniaEtykiety.Name = "CMS_OperacjePunktuZaczepieniaEtykiety";

            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
