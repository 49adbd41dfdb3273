/*
 * A small Windows Forms control marks one vertex of a measurement line on the work panel. It lets
 * the user drag that vertex, drag the whole line, or run line operations from a right-click menu.
 * The parameterised constructor takes the owning C_LiniaPomiaru and a vertex, shifts the control
 * by (9,9) so the vertex lands on its centre, and borrows colours and tooltip text from the line's
 * label. The mouse handlers share the last pointer position in parent coordinates and two drag
 * flags: MouseDown sets them, MouseMove turns pointer travel into a shift of this vertex or of the
 * whole line, and MouseUp clears them. Menu handlers and drags pass their work to C_LiniaPomiaru,
 * and OnPaint sizes and clips the control to its outline when these do not yet match.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model.Obrysowywanie;
using ALLARA.Properties;

namespace ALLARA.Obrysowywanie.Widok 
{
    /// <summary>. Klasa prezentująca widok punktu linii pomiaru</summary>
    public class C_PunktLiniPomiaru : Control
    {
        #region Private Fields
        #region Controls
        /// <summary>
        /// Created in InitializeComponent inside the components container, so it exists only after
        /// that call and is disposed with the container.
        /// </summary>
        private ToolTip TT_Info;
        /// <summary>
        /// Also created inside the components container; UtworzMenuKontekstowe fills it with items,
        /// and MouseDown shows it on a right click.
        /// </summary>
        private ContextMenuStrip CMS_OperacjePunktu;
        private ToolStripMenuItem TSMI_usunPunkt = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_usunLiniePomiaru = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_wstawNowyPunktZaObecnym = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_ustawSkalePaneluRoboczegoNaPodstawieLini = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_kopiujLiniePomiaru = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_zmienRodzajLiniPomiaru = new ToolStripMenuItem();
        /// <summary>
        /// Radio items of the "change type" submenu; their captions and check marks are set again
        /// each time the submenu opens.
        /// </summary>
        private ALLARA.Widok.Obrysowywanie.ToolStripRadioButtonMenuItem TSRBMI_zmienRodzajLiniPomiaruNaBezPomiaru = new ALLARA.Widok.Obrysowywanie.ToolStripRadioButtonMenuItem();
        private ALLARA.Widok.Obrysowywanie.ToolStripRadioButtonMenuItem TSRBMI_zmienRodzajLiniPomiaruNaWymiarA = new ALLARA.Widok.Obrysowywanie.ToolStripRadioButtonMenuItem();
        private ALLARA.Widok.Obrysowywanie.ToolStripRadioButtonMenuItem TSRBMI_zmienRodzajLiniPomiaruNaWymiarB = new ALLARA.Widok.Obrysowywanie.ToolStripRadioButtonMenuItem();
        #endregion

        #region Helper Fields
        /// <summary>
        /// Owning line view; the parameterised constructor and every handler read through it, so it
        /// must be set before the control is shown or clicked.
        /// </summary>
        private C_LiniaPomiaru c_liniaPomiaru = null;

        /// <summary>Czy przesun¹æ punkt linii pomiaru</summary>
        private bool czyPrzesuwacPunkt = false;

        /// <summary>
        /// Set by a left press with only Shift held; while true, MouseMove shifts the whole line
        /// instead of this vertex. Any MouseUp resets it.
        /// </summary>
        private bool czyPrzesuwacLiniePomiaru = false;
        /// <summary>Aktualny punkt klikniêcia</summary>
        private Point punktKlikniecia = new Point(0, 0);
        /// <summary>Przesuniecie w stoñ punktu wzglêdem jego œrodka</summary>
        private Point przesuniecieDoSrodkaPuktu = new Point(9, 9);
        #endregion
        #endregion

        #region Public Constructor(s)
        /// <summary>Pusty konstruktor</summary>
        public C_PunktLiniPomiaru()
        {
            // Designer constructor: leaves the line null, sets no tooltip and builds no menu
            // items.
            InitializeComponent();
        }
        /// <summary>Konstruktor punktu linii pomiaru</summary>
        /// <param name="c_liniaPomiaru">Kontroka linii pomiaru</param>
        /// <param name="punkt">Punkt linii pomiaru</param>
        public C_PunktLiniPomiaru(C_LiniaPomiaru c_liniaPomiaru, Point punkt)
        {
            // Must come before the tooltip and colour lines below, which read through this
            // property.
            this.C_LiniaPomiaru = c_liniaPomiaru;

            // Creates TT_Info and CMS_OperacjePunktu; SetToolTip and UtworzMenuKontekstowe need
            // both, so this call must run first.
            InitializeComponent();

            //ustawienie informacji wyœwietlanych po najechaniu kursorem lini pomiaru
            TT_Info.SetToolTip(this, this.c_liniaPomiaru.C_Etykieta.Etykieta.getInfoNaglowek());

            //ustaw sposwa³ poloenia punktu linii pomiaru
            this.Location = new Point(punkt.X - this.przesuniecieDoSrodkaPuktu.X,
                                      punkt.Y - this.przesuniecieDoSrodkaPuktu.Y);


            //ustwienie w³aœciwoœci punktu
            UtworzMenuKontekstowe();
            // The point takes the label's background and line colours, so it matches the rest of
            // its measurement line.
            this.BackColor = C_LiniaPomiaru.C_Etykieta.KolorTla;
            this.ForeColor = C_LiniaPomiaru.C_Etykieta.KolorLini;
        }
        #endregion

        #region Public Property(es)
        /// <summary>Kontroka linii pomiaru</summary>
        public C_LiniaPomiaru C_LiniaPomiaru 
        {
            get { return c_liniaPomiaru; }
            set { c_liniaPomiaru = value; }
        }
        /// <summary>Współrzędna środka punktu linii pomiaru</summary>
        public Point SrodekPunktu
        {
            // Reverses the constructor's placement: vertex (100,50) gives Location (91,41), and
            // this returns (100,50) again. The offset 9 lies inside the drawn cross, whose bars
            // meet at x and y 8..10.
            get { return new Point(this.Location.X + przesuniecieDoSrodkaPuktu.X, 
                                   this.Location.Y + przesuniecieDoSrodkaPuktu.Y); }
        }
        #endregion

        #region Private Method(s)
        /// <summary>Uzupe³nia menu kontekstowe wiersza</summary>
        private void UtworzMenuKontekstowe()
        {
            //Dodaj da³szy punkt linii pomiaru
            this.TSMI_wstawNowyPunktZaObecnym.Name = "TSMI_wstawNowyPunktZaObecnym";
            // Items are added in display order: add point, remove point, separator, scale, type
            // submenu, separator, copy, separator, delete line.
            this.TSMI_wstawNowyPunktZaObecnym.AutoSize = true;
            this.TSMI_wstawNowyPunktZaObecnym.Text = "Dodaj punkt linii pomiaru za zaznaczonym";
            this.TSMI_wstawNowyPunktZaObecnym.Image = Resources.dodaj_punkt_lini_pomiaru;
            this.TSMI_wstawNowyPunktZaObecnym.Click += new EventHandler(this.TSMI_wstawNowyPunktZaObecnym_Click);
            this.CMS_OperacjePunktu.Items.Add(this.TSMI_wstawNowyPunktZaObecnym);

            //Dodaj punkt usuniêcia aktualnego punktu wymiaru
            this.TSMI_usunPunkt.Name = "TSMI_usunPunkt";
            this.TSMI_usunPunkt.AutoSize = true;
            this.TSMI_usunPunkt.Text = "Usuń punkt linii pomiaru";
            this.TSMI_usunPunkt.Image = Resources.usun_punkt_lini_pomiaru;
            this.TSMI_usunPunkt.Click += new EventHandler(this.TSMI_usunPunkt_Click);
            this.CMS_OperacjePunktu.Items.Add(this.TSMI_usunPunkt);

            // Each separator is a new instance because a ToolStripItem can belong to only one
            // strip at a time.
            this.CMS_OperacjePunktu.Items.Add(new ToolStripSeparator());

            //ustaw skalê panelu roboczego na podstwie linii pomiaru
            this.TSMI_ustawSkalePaneluRoboczegoNaPodstawieLini.AutoSize = true;
            this.TSMI_ustawSkalePaneluRoboczegoNaPodstawieLini.Text = "Ustaw skalę arkusza na podstawie linii pomiaru";
            // The scale request goes through the label, not the line, by way of
            // ZglosUstawienieSkaliPaneluRoboczego.
            this.TSMI_ustawSkalePaneluRoboczegoNaPodstawieLini.Click += new EventHandler(this.TSMI_ustawSkalePaneluRoboczegoNaPodstawieLini_Click);
            this.CMS_OperacjePunktu.Items.Add(this.TSMI_ustawSkalePaneluRoboczegoNaPodstawieLini);

            //Konteksotwe menu zmiany typu wymiaru
            this.TSRBMI_zmienRodzajLiniPomiaruNaBezPomiaru.Text = "Nie wykorzystuj do wymiarowania";
            // Each of the three type items calls ZmienTypWymiaru with its own TypyWymiaru value;
            // the captions set here are replaced when the submenu first opens.
            this.TSRBMI_zmienRodzajLiniPomiaruNaBezPomiaru.Click += new EventHandler(this.TSRBMI_zmienRodzajLiniPomiaruNaBezPomiaru_Click);

            this.TSRBMI_zmienRodzajLiniPomiaruNaWymiarA.Text = "Wymiar A";
            this.TSRBMI_zmienRodzajLiniPomiaruNaWymiarA.Click += new EventHandler(this.TSRBMI_zmienRodzajLiniPomiaruNaWymiarA_Click);

            this.TSRBMI_zmienRodzajLiniPomiaruNaWymiarB.Text = "Wymiar B";
            this.TSRBMI_zmienRodzajLiniPomiaruNaWymiarB.Click += new EventHandler(this.TSRBMI_zmienRodzajLiniPomiaruNaWymiarB_Click);

            this.TSMI_zmienRodzajLiniPomiaru.AutoSize = true;
            this.TSMI_zmienRodzajLiniPomiaru.Text = "Zmień rodzaj linii pomiaru";
            this.TSMI_zmienRodzajLiniPomiaru.DropDownItems.Add(this.TSRBMI_zmienRodzajLiniPomiaruNaBezPomiaru);
            this.TSMI_zmienRodzajLiniPomiaru.DropDownItems.Add(this.TSRBMI_zmienRodzajLiniPomiaruNaWymiarA);
            this.TSMI_zmienRodzajLiniPomiaru.DropDownItems.Add(this.TSRBMI_zmienRodzajLiniPomiaruNaWymiarB);
            // Captions and check marks are refreshed on each opening, so they follow any change to
            // the partition kind or line type made elsewhere.
            this.TSMI_zmienRodzajLiniPomiaru.DropDownOpening += new EventHandler(TSMI_zmienRodzajLiniPomiaru_DropDownOpening);
            this.CMS_OperacjePunktu.Items.Add(this.TSMI_zmienRodzajLiniPomiaru);

            this.CMS_OperacjePunktu.Items.Add(new ToolStripSeparator());

            //Kopiuj liniê pomiaru
            this.TSMI_kopiujLiniePomiaru.Name = "TSMI_kopiujLiniePomiaru";
            this.TSMI_kopiujLiniePomiaru.AutoSize = true;
            this.TSMI_kopiujLiniePomiaru.Text = "Kopiuj linię pomiaru";
            this.TSMI_kopiujLiniePomiaru.Image = Resources.CopyHS;
            this.TSMI_kopiujLiniePomiaru.Click += new EventHandler(TSMI_kopiujLiniePomiaru_Click);
            this.CMS_OperacjePunktu.Items.Add(this.TSMI_kopiujLiniePomiaru);

            this.CMS_OperacjePunktu.Items.Add(new ToolStripSeparator());

            //Usuń linię pomiaru
            this.TSMI_usunLiniePomiaru.Name = "TSMI_usunLiniePomiaru";
            this.TSMI_usunLiniePomiaru.AutoSize = true;
            this.TSMI_usunLiniePomiaru.Text = "Usuń linię pomiaru";
            this.TSMI_usunLiniePomiaru.Image = Resources.usun_linie_pomiaru;
            this.TSMI_usunLiniePomiaru.Click += new EventHandler(this.TSMI_usunLiniePomiaru_Click);
            this.CMS_OperacjePunktu.Items.Add(this.TSMI_usunLiniePomiaru);
        }

        private void TSRBMI_zmienRodzajLiniPomiaruNaWymiarB_Click(object sender, EventArgs e)
        {
            // The line view carries out the type change; this control only picks the value.
            this.C_LiniaPomiaru.ZmienTypWymiaru(TypyWymiaru.wymiarB);
        }

        private void TSRBMI_zmienRodzajLiniPomiaruNaWymiarA_Click(object sender, EventArgs e)
        {
            this.C_LiniaPomiaru.ZmienTypWymiaru(TypyWymiaru.wymiarA);
        }

        private void TSRBMI_zmienRodzajLiniPomiaruNaBezPomiaru_Click(object sender, EventArgs e)
        {
            this.C_LiniaPomiaru.ZmienTypWymiaru(TypyWymiaru.bezWymiaru);
        }

        /// <summary>
        /// Runs before the submenu is displayed. For inner, outer and in-ground walls, A and B are
        /// captioned as width and height; every other partition kind gets the generic A/B wording.
        /// </summary>
        private void TSMI_zmienRodzajLiniPomiaru_DropDownOpening(object sender, EventArgs e)
        {
            //Ustaw odpowiedni zapis w zaleznoci od typu przegrody
            if (RodzajePrzegrod.ScianaWewnetrzna == this.C_LiniaPomiaru.C_Etykieta.EtykietaPrzegrody.Przegroda.RodzajPrzegrody ||
                RodzajePrzegrod.ScianaZewnetrzna == this.C_LiniaPomiaru.C_Etykieta.EtykietaPrzegrody.Przegroda.RodzajPrzegrody ||
                RodzajePrzegrod.ScianaWgruncie == this.C_LiniaPomiaru.C_Etykieta.EtykietaPrzegrody.Przegroda.RodzajPrzegrody)
            {
                TSRBMI_zmienRodzajLiniPomiaruNaWymiarA.Text = "Szerokość przegrody";
                TSRBMI_zmienRodzajLiniPomiaruNaWymiarB.Text = "Wysokość przegrody";
            }
            else 
            {
                TSRBMI_zmienRodzajLiniPomiaruNaWymiarA.Text = "Wymiar A przegrody";
                TSRBMI_zmienRodzajLiniPomiaruNaWymiarB.Text = "Wymiar B przegrody";
            }

            //Zaznacz aktualny typ linii pomiaru
            switch (this.C_LiniaPomiaru.LiniaPomiaru.TypWymiaru)
            {
                // Marks the item for the line's current type. For a value outside the three cases
                // no item is touched, so earlier check marks stay as they were.
                case TypyWymiaru.bezWymiaru:
                    TSRBMI_zmienRodzajLiniPomiaruNaBezPomiaru.Checked = true;
                    break;
                case TypyWymiaru.wymiarA:
                    TSRBMI_zmienRodzajLiniPomiaruNaWymiarA.Checked = true;
                    break;
                case TypyWymiaru.wymiarB:
                    TSRBMI_zmienRodzajLiniPomiaruNaWymiarB.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Copy and add-after both pass this point, so the line knows which vertex the command came
        /// from.
        /// </summary>
        private void TSMI_kopiujLiniePomiaru_Click(object sender, EventArgs e)
        {
            //Powiadom widok o kopiowaniu aktualnej lini pomiaru
            c_liniaPomiaru.ZglosSkopiowanieLiniPomiaru(this);
        }

        private void TSMI_wstawNowyPunktZaObecnym_Click(object sender, EventArgs e)
        {
            //Wyœlij zgloszenie o wstawienie nowego punktu linii pomiaru
            c_liniaPomiaru.ZglosDodaniePunktuLiniPomiaruZaWybranym(this);
        }

        private void TSMI_usunPunkt_Click (object sender, EventArgs e)
        {
            // The line removes this vertex, both the control and the model entry.
            c_liniaPomiaru.UsunPunktLiniPomiaru(this);
        }

        private void TSMI_usunLiniePomiaru_Click(object sender, EventArgs e)
        {
            // Deleting the whole line takes no argument, since it does not depend on which vertex
            // was clicked.
            c_liniaPomiaru.ZglosUsuniecieLiniPomiaru();
        }

        private void TSMI_ustawSkalePaneluRoboczegoNaPodstawieLini_Click(object sender, EventArgs e)
        {
            this.c_liniaPomiaru.C_Etykieta.ZglosUstawienieSkaliPaneluRoboczego();
        }

        /// <summary>
        /// Order matters here. The press position is stored for every button, and the drag mode is
        /// chosen only for left presses. After that the label, then the line selection, then this
        /// point are brought forward, so the point ends up above its label.
        /// </summary>
        private void C_PunktLiniPomiaru_MouseDown(object sender, MouseEventArgs e)
        {
            // Stored in parent coordinates because this control moves while dragging. Coordinates
            // relative to the control would shift under the pointer and distort the next delta.
            this.punktKlikniecia = Parent.PointToClient(this.PointToScreen(e.Location));

            if (MouseButtons.Left == e.Button)
            {
                // Exact comparison: only Shift alone drags the whole line; Shift with Ctrl or Alt
                // falls through to dragging this vertex.
                if (ModifierKeys == Keys.Shift)
                {
                    // Both drag kinds log the current Location before anything moves.
                    this.czyPrzesuwacLiniePomiaru = true;

                    //zaloguj akcjê u¿ytkownia
                    C_LiniaPomiaru.C_PanelRoboczy.ZalogujAkcjeUzytkownika(ALLARA.Widok.Obrysowywanie.RodzajeAkcji.PrzesunLiniePomiaru, this, this.Location);
                }
                else
                {
                    this.czyPrzesuwacPunkt = true;

                    //zaloguj akcjê u¿ytkownia
                    C_LiniaPomiaru.C_PanelRoboczy.ZalogujAkcjeUzytkownika(ALLARA.Widok.Obrysowywanie.RodzajeAkcji.PrzesunPunktLiniPomiaru, this, this.Location);
                }
                
            }
            //wywolanie menu kontekstowego punktu lini pomiaru
            else if (MouseButtons.Right == e.Button)
            {
                // The menu opens at the click position, relative to this control.
                this.CMS_OperacjePunktu.Show(this, e.Location);
            }

            //ustaw prymat etykiety nad widokiem lini pomiaru
            this.c_liniaPomiaru.C_Etykieta.BringToFront();

            //pzrejdŸ na zakldkê liniii pomiaru
            this.c_liniaPomiaru.UstawLiniePomiaruJakoWybrana();

            //przerzuæ punkt na wierzch
            this.BringToFront();
        }

        private void C_PunktLiniPomiaru_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a finished vertex drag changes the line's length; moving the whole line keeps
            // it, so no refresh happens then.
            if (czyPrzesuwacPunkt && MouseButtons.Left == e.Button)//czy jest to przesuniêcie punktu
                c_liniaPomiaru.OdswiezDlugoscLiniPomiaru();

            // Both flags are cleared on any button release, so a right click cannot leave a drag
            // active.
            czyPrzesuwacPunkt = false;
            czyPrzesuwacLiniePomiaru = false;

            this.Invalidate();
        }

        /// <summary>
        /// Draws a plus-shaped frame from ptsRamka and clips the control to the ptsTlo polygon, so
        /// painting and mouse hits are limited to that shape.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Create path
            System.Drawing.Drawing2D.GraphicsPath myPath = new System.Drawing.Drawing2D.GraphicsPath();

            //t³o
            PointF[] ptsTlo = new PointF[12];

            // Background polygon; its bounds run from 0 to 18 on both axes, so GetBounds gives
            // 18x18 and the control becomes 19x19.
            ptsTlo[0] = new PointF(0, 8);
            ptsTlo[1] = new PointF(8, 8);
            ptsTlo[2] = new PointF(8, 0);
            ptsTlo[3] = new PointF(11, 0);
            ptsTlo[4] = new PointF(11, 8);
            ptsTlo[5] = new PointF(18, 8);
            ptsTlo[6] = new PointF(18, 10);
            ptsTlo[7] = new PointF(10, 18);
            ptsTlo[8] = new PointF(8, 18);
            ptsTlo[9] = new PointF(8, 11);
            ptsTlo[10] = new PointF(0, 11);
            ptsTlo[11] = new PointF(0, 8);

            // Frame outline: a horizontal bar at y 8..10 across x 0..17 and a vertical bar at x
            // 8..10 across y 0..17, closed by repeating the first point.
            PointF[] ptsRamka = new PointF[13];

            ptsRamka[0] = new PointF(0, 8);
            ptsRamka[1] = new PointF(8, 8);
            ptsRamka[2] = new PointF(8, 0);
            ptsRamka[3] = new PointF(10, 0);
            ptsRamka[4] = new PointF(10, 8);
            ptsRamka[5] = new PointF(17, 8);
            ptsRamka[6] = new PointF(17, 10);
            ptsRamka[7] = new PointF(10, 10);
            ptsRamka[8] = new PointF(10, 17);
            ptsRamka[9] = new PointF(8, 17);
            ptsRamka[10] = new PointF(8, 10);
            ptsRamka[11] = new PointF(0, 10);
            ptsRamka[12] = new PointF(0, 8);

            // Only the background polygon goes into the path, so the size and the Region both come
            // from it.
            myPath.AddPolygon(ptsTlo);

            //dopasuj rozmiar kontrolki do kształtu punktu
            System.Drawing.Size rozmiar = myPath.GetBounds().Size.ToSize();

            // Width and height are swapped here. The outline is square, so the result is the same.
            // Size and Region are set only when they differ: each change repaints the control, so
            // setting them on every paint never lets painting end.
            bool czyZmienic = this.Size != new System.Drawing.Size(rozmiar.Height + 1, rozmiar.Width + 1) || null == Region;
            // The control starts at the designer size 9x9 with no Region, so the first paint
            // resizes it to 19x19 and sets the Region.
            if (czyZmienic) this.Size = new System.Drawing.Size(rozmiar.Height + 1, rozmiar.Width + 1);

            //rysuj ramkê otaczajac¹ punkt linii pomiaru
            Pen myPen = new Pen(Color.DarkGray, 1);
            // The pen is created on each paint and disposed right after drawing.
            pe.Graphics.DrawPolygon(myPen, ptsRamka);
            myPen.Dispose();

            // The Region is built from the same fixed outline.
            if (czyZmienic) Region = new Region(myPath);
        }

        /// <summary>
        /// MouseMove also fires with no button pressed; then both flags are false and only the
        /// stored position changes.
        /// </summary>
        private void C_PunktLiniPomiaru_MouseMove(object sender, MouseEventArgs e)
        {
            Point punktPrzesuniecia = Parent.PointToClient(this.PointToScreen(e.Location));

            // Delta since the last event: a pointer moving from (100,100) to (103,98) gives
            // (3,-2).
            Point przesuniecie = new Point(punktPrzesuniecia.X - this.punktKlikniecia.X,
                                            punktPrzesuniecia.Y - this.punktKlikniecia.Y);

            // Updated before moving, so each event adds only its own step and the drag stays level
            // with the pointer.
            this.punktKlikniecia = punktPrzesuniecia;

            //jeżeli przesuwam punkt
            if (czyPrzesuwacPunkt)
            {
                przesuniecie = PrzesunPunktLiniPomiaru(przesuniecie);
            }
            //jezeli przesuwam liniê pomiaru
            else if (czyPrzesuwacLiniePomiaru)
            {
                // The line view shifts every vertex; Parent is redrawn so the segments follow.
                c_liniaPomiaru.PrzesunLiniePomiaru(przesuniecie);
                Parent.Invalidate();
            }
        }

        /// <summary>Metoda przesunie punkt linii pomiaru</summary>
        /// <param name="przesuniecie">Przesuniêcie z poprzedniego MouseEventArgs</param>
        /// <returns>Przesunięcie punktu</returns>
        public Point PrzesunPunktLiniPomiaru(Point przesuniecie)
        {
            //znajdz aktualny punkt na liscie i go przesuñ
            int indexAktualnegoPunktu = c_liniaPomiaru.L_C_PunktyLiniPomiaru.IndexOf(this);

            // The index in the view list is used as the index into the model's Punkty, so both
            // must keep the same order. If the point is not found (-1), nothing moves and the
            // delta comes back unchanged.
            if (-1 < indexAktualnegoPunktu)
            {
                // The control and the model vertex get the same delta, so the offset between them
                // does not change.
                this.Location = new Point(this.Location.X + przesuniecie.X,
                                          this.Location.Y + przesuniecie.Y);

                //przesuñ punkty na modelu
                c_liniaPomiaru.LiniaPomiaru.Punkty[indexAktualnegoPunktu] =
                    new Point(c_liniaPomiaru.LiniaPomiaru.Punkty[indexAktualnegoPunktu].X + przesuniecie.X,
                              c_liniaPomiaru.LiniaPomiaru.Punkty[indexAktualnegoPunktu].Y + przesuniecie.Y);
                // Parent is redrawn so the line segments that touch this vertex follow it.
                Parent.Invalidate();
            }
            // Returned whether or not a move was made.
            return przesuniecie;
        }
        #endregion

        #region Component Designer generated code
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // components holds TT_Info and CMS_OperacjePunktu, so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code generated by the Windows Form Designer

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TT_Info = new System.Windows.Forms.ToolTip(this.components);
            this.CMS_OperacjePunktu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // CMS_OperacjePunktu
            // 
            this.CMS_OperacjePunktu.Name = "CMS_OperacjePunktu";
            // 
            // C_PunktLiniPomiaru
            // 
            this.Size = new System.Drawing.Size(9, 9);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(C_PunktLiniPomiaru_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.C_PunktLiniPomiaru_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.C_PunktLiniPomiaru_MouseUp);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
