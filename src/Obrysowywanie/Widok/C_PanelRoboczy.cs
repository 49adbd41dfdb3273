/*
 * Shows one floor-plan sheet as a scrollable tab page. It rebuilds the label, anchor,
 * measurement-line and note controls from the sheet model and draws connector and measurement
 * lines over an optional image or PDF background. Mouse clicks, drag-and-drop from the building
 * tree and context-menu commands change both the sheet model and the certificate's building data.
 * The model stores positions in unscrolled content coordinates, and each control placement
 * converts them to client coordinates by adding AutoScrollPosition. A mode field, set by label
 * events and menu items, decides what the next left click does, and the context menu is refilled
 * from that mode each time it opens. Actions logged through ZalogujAkcjeUzytkownika go on a list
 * of at most ten, newest first, which CofnijAkcjeUzytkownika undoes one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ALLARA;
using ALLARA.Model.Obrysowywanie;
using ALLARA.Widok.Obrysowywanie;
using ALLARA.Model;
using ALLARA.Kontroler;
using ALLARA.Obrysowywanie.Widok;
using O2S.Components.PDFRender4NET;
using System.Drawing;

namespace Obrysowywanie.Widok
{
    /// <summary>
    /// The TabPage itself is the drawing surface. Its child controls are the labels, their anchor
    /// points, the measurement-line points and the notes, plus one picture box that holds the
    /// background image behind them.
    /// </summary>
    public class C_PanelRoboczy : TabPage, ALLARA.Widok.KlasaWidoku
    {
        #region Zmienne

        /// <summary>
        /// Current interaction mode, read by the click handler and by the menu's Opening handler.
        /// Writing through the TrybPaneluRoboczego property also changes the cursor; the places
        /// that assign this field directly leave the cursor as it was.
        /// </summary>
        private TrybyPaneluRoboczego trybPaneluRoboczego = TrybyPaneluRoboczego.Domyslny;
        /// <summary>
        /// Sheet model holding the persistent label and note lists, the active selections, the
        /// scale and the zoom. OdtworzPanelRoboczy builds every control on this page from it.
        /// </summary>
        private ALLARA.Model.Obrysowywanie.PanelRoboczy panelRoboczy = null;
        /// <summary>
        /// Wall label whose measurement line is being drawn or edited. It is assigned only in
        /// c_etykietaPrzegrody_DodajLiniePomiaru, and the measurement-line menu commands and click
        /// modes all work on it.
        /// </summary>
        private ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody wybranaEtykietaPrzegrody = null;
        /// <summary>
        /// Building tree shown alongside the sheet. It is null until C_drzewoBudynku is set; after
        /// that, add, paste and edit commands call its ReinicjalizujKomponenty so new elements show
        /// up in the tree.
        /// </summary>
        private ALLARA.Widok.Obrysowywanie.C_DrzewoBudynku c_drzewoBudynku = null;
        // podklad 
        private PictureBox pb_podklad = null;
        // zmienne do menu kontekstowego paneli roboczych
        #region Zmienne do menu kontekstowego panelu roboczego
        private ContextMenuStrip CMS_OperacjePaneluRoboczego;
        /// <summary>
        /// Client-coordinate point of the last mouse press of any button. A right click stores it
        /// before the context menu opens, so menu commands and paste place new items where the menu
        /// was called up.
        /// </summary>
        private Point punktKlikniecia = new Point(0, 0);
        /// <summary>
        /// Pointer position from the previous hand-drag step; the difference to the current
        /// position gives how far the content scrolls.
        /// </summary>
        private Point prevScrollPoint = new Point(0, 0);

        /// <summary>
        /// Menu items are created once and kept for the page's lifetime; the Opening handler clears
        /// the strip and re-adds only those that apply at that moment.
        /// </summary>
        private ToolStripMenuItem TSMI_dodajLokal = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_dodajPomieszczenie = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_dodajPrzegrode = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_dodajOtwor = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_dodajNotatke = new ToolStripMenuItem();
        private ToolStripSeparator TSMI_Separator = new ToolStripSeparator();
        private ToolStripMenuItem TSMI_wklej = new ToolStripMenuItem();

        private ToolStripMenuItem TSMI_wlasciwosciPaneluRoboczego = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_usunPanelRoboczy = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_domknijLiniePomiaru = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_wyjdzZTrybuRysowaniaLiniPomiaru = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruA = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruB = new ToolStripMenuItem();
        #endregion
        // listy etykiet
        private List<C_EtykietaLokalu> L_C_EtykietyLokali = new List<C_EtykietaLokalu>();
        /// <summary>
        /// View controls that match the sheet model's label lists one to one. Painting, lookups and
        /// unsubscribing iterate these lists, not the model.
        /// </summary>
        private List<C_EtykietaPomieszczenia> L_C_EtykietyPomieszczen = new List<C_EtykietaPomieszczenia>();
        private List<C_EtykietaPrzegrody> L_C_EtykietyPrzegrod = new List<C_EtykietaPrzegrody>();
        private List<C_EtykietaOtworu> L_C_EtykietyOtworow = new List<C_EtykietaOtworu>();
        /// <summary>
        /// Note controls; each owns its anchor-point controls, which are added to this page as
        /// separate children.
        /// </summary>
        private List<C_Notatka> L_C_Notatki = new List<C_Notatka>();

        /// <summary>
        /// Clipboard passed in by the owner and shared with the copy handlers of the label
        /// controls. Every use checks it for null, and when it is null copy and paste do nothing.
        /// </summary>
        private SchowekPaneliRoboczych schowek = null;
        /// <summary>
        /// Undo history with the newest entry at index 0, capped at ten entries by
        /// ZalogujAkcjeUzytkownika.
        /// </summary>
        private List<AkcjaUzytkownika> L_AkcjeUzytkownika = new List<AkcjaUzytkownika>();
        /// <summary>
        /// Set when a note asks for an anchor point; the next left click in
        /// DodawaniePunktuZaczepieniaNotatki mode attaches the point to this note.
        /// </summary>
        private C_Notatka aktywnaNotatka = null;       // wybrana aktywna notatka na rzucie
        private CertyfikatEnergetyczny certyfikat = null;
        /// <summary>
        /// Owns the context menu strip created in InitializeComponent, so Dispose(bool) releases it
        /// together with the page.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Konstruktory
        /// <summary>
        /// Runs only InitializeComponent: panelRoboczy, certyfikat and the background picture box
        /// stay null, so the methods that read them need the three-argument constructor.
        /// </summary>
        public C_PanelRoboczy() { InitializeComponent(); }

        public C_PanelRoboczy(
            ALLARA.Model.Obrysowywanie.PanelRoboczy panelRoboczy,
            ALLARA.Model.CertyfikatEnergetyczny certyfikat,
            SchowekPaneliRoboczych schowek)
        {
            // The three fields must be set before OdtworzPanelRoboczy runs below, because that
            // method reads panelRoboczy throughout.
            this.certyfikat = certyfikat;
            this.panelRoboczy = panelRoboczy;
            this.schowek = schowek;
            InitializeComponent();

            // The picture box sizes itself to its image, so with AutoScroll on, a large plan
            // extends the scrollable area. It stays disabled and at the back so labels and points
            // remain above it.
            pb_podklad = new PictureBox();
            pb_podklad.SizeMode = PictureBoxSizeMode.AutoSize;
            pb_podklad.Dock = DockStyle.None;
            pb_podklad.Enabled = false;
            pb_podklad.Location = new Point(0, 0);
            pb_podklad.SendToBack();
            // The picture box covers the page surface, so connector and measurement lines are also
            // painted onto it, in its own coordinates, to stay visible over the image.
            pb_podklad.Paint += new PaintEventHandler(pb_podklad_Paint);

            // Invalidating the page also invalidates the picture box, which keeps the lines on
            // both surfaces in step.
            this.Invalidated += new InvalidateEventHandler(C_PanelRoboczy_Invalidated);
            this.Controls.Add(pb_podklad);
            // The tab caption shows the sheet name; the properties dialog later updates the
            // caption and the model name together.
            this.Text = this.panelRoboczy.Nazwa;
            // Builds the background, labels and notes from the model. C_drzewoBudynku is still
            // null at this point, so the tree steps of the rebuild are skipped.
            OdtworzPanelRoboczy();
            UtworzMenuKontekstowe();
        }
        #endregion

        #region metody

        /// <summary>
        /// Sets the text and click handler of each reusable item. Which items actually appear is
        /// decided later, each time the menu opens.
        /// </summary>
        private void UtworzMenuKontekstowe()
        {
            CMS_OperacjePaneluRoboczego.AutoSize = true;

            TSMI_dodajLokal.AutoSize = true;
            TSMI_dodajLokal.Text = "Dodaj lokal";
            TSMI_dodajLokal.Click += new EventHandler(TSMI_dodajLokal_Click);

            TSMI_dodajPomieszczenie.AutoSize = true;
            TSMI_dodajPomieszczenie.Text = "Dodaj pomieszczenie do aktywnego lokalu";
            TSMI_dodajPomieszczenie.Click += new EventHandler(TSMI_dodajPomieszczenie_Click);

            TSMI_dodajPrzegrode.AutoSize = true;
            TSMI_dodajPrzegrode.Text = "Dodaj przegrodę do aktywnego pomieszczenia";
            TSMI_dodajPrzegrode.Click += new EventHandler(TSMI_dodajPrzegrode_Click);

            TSMI_dodajOtwor.AutoSize = true;
            TSMI_dodajOtwor.Text = "Dodaj otwór do przegrody aktywnej";
            TSMI_dodajOtwor.Click += new EventHandler(TSMI_dodajOtwor_Click);

            TSMI_dodajNotatke.AutoSize = true;
            TSMI_dodajNotatke.Text = "Dodaj notatkę";
            TSMI_dodajNotatke.Click += new EventHandler(TSMI_dodajNotatke_Click);

            TSMI_wklej.AutoSize = true;
            TSMI_wklej.Text = "Wklej";
            TSMI_wklej.Click += new EventHandler(TSMI_wklej_Click);

            TSMI_wlasciwosciPaneluRoboczego.AutoSize = true;
            TSMI_wlasciwosciPaneluRoboczego.Text = "Właściwości arkusza";
            TSMI_wlasciwosciPaneluRoboczego.Click += new EventHandler(TSMI_wlasciwosciPaneluRoboczego_Click);

            TSMI_usunPanelRoboczy.AutoSize = true;
            TSMI_usunPanelRoboczy.Text = "Usuń arkusz";
            TSMI_usunPanelRoboczy.Image = ALLARA.Properties.Resources.usun_rzut;
            TSMI_usunPanelRoboczy.Click += new EventHandler(TSMI_usunPanelRoboczy_Click);

            TSMI_wyjdzZTrybuRysowaniaLiniPomiaru.AutoSize = true;
            TSMI_wyjdzZTrybuRysowaniaLiniPomiaru.Text = "Zakończ rysowanie linii pomiaru (bez pomiaru)";
            TSMI_wyjdzZTrybuRysowaniaLiniPomiaru.Click += new EventHandler(TSMI_wyjdzZTrybuRysowaniaLiniPomiaru_Click);

            TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruA.AutoSize = true;
            TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruA.Text = "Zakończ rysowanie linii pomiaru i wstaw pomiar jako szerokość przegrody";
            TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruA.Click += new EventHandler(TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruA_Click);

            TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruB.AutoSize = true;
            TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruB.Text = "Zakończ rysowanie linii pomiaru i wstaw pomiar jako wysokość przegrody";
            TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruB.Click += new EventHandler(TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruB_Click);

            TSMI_domknijLiniePomiaru.AutoSize = true;
            TSMI_domknijLiniePomiaru.Text = "Domknij linię pomiaru";
            TSMI_domknijLiniePomiaru.Click += new EventHandler(TSMI_domknijLiniePomiaru_Click);

            // Before the strip is shown, this handler refills it according to the current mode and
            // selection.
            CMS_OperacjePaneluRoboczego.Opening += new System.ComponentModel.CancelEventHandler(CMS_OperacjePaneluRoboczego_Opening);
        }

        /// <summary>
        /// Pastes the clipboard's single element at the point where the menu was opened. Each model
        /// branch copies the element through a helper dialog and takes the last item of the target
        /// collection as the new copy. It then creates a model label at the click point converted
        /// to content coordinates, adds its control and activates it. Nothing happens when the
        /// clipboard holds zero or several elements.
        /// </summary>
        private void TSMI_wklej_Click(object sender, EventArgs e)
        {
            if (null != schowek)
            {
                if (1 == schowek.Count)
                {
                    if (schowek.Element is ALLARA.Model.Lokal)
                    {
                        Lokal lokal = (Lokal)schowek.Element;
                        // kopiowanie lokalu
                        int indeks_lokalu = certyfikat.budynek.Lokale.IndexOf(lokal);
                        if (-1 < indeks_lokalu)
                        {
                            CertyfikatEnergetycznyHelper helper = new CertyfikatEnergetycznyHelper();
                            if (DialogResult.OK == helper.KopiujLokal(certyfikat, indeks_lokalu))
                            {
                                // The model position is the click point minus AutoScrollPosition.
                                // Example: a click at (50, 20) while scrolled down 100 px has
                                // AutoScrollPosition (0, -100), so the label is stored at (50,
                                // 120).
                                EtykietaLokalu nowa_etykieta = new EtykietaLokalu(
                                    new Point(punktKlikniecia.X - this.AutoScrollPosition.X, punktKlikniecia.Y - this.AutoScrollPosition.Y),
                                    certyfikat.budynek.Lokale[certyfikat.budynek.Lokale.Count - 1],
                                    certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
                                panelRoboczy.EtykietyLokali.Add(nowa_etykieta);
                                // The control gets the raw client click point, which equals the
                                // stored model point plus AutoScrollPosition, so the control and
                                // the model agree.
                                DodajKontrolkeEtykietyLokalu(nowa_etykieta).Location = punktKlikniecia;
                                // The label is activated only after its control has subscribed, so
                                // the activation handler records it as the sheet's active dwelling
                                // label.
                                nowa_etykieta.CzyEtykietaAktywna = true;
                                // The tree is rebuilt and the sheet model is asked to refresh its
                                // data, so the new dwelling appears outside this page as well.
                                c_drzewoBudynku.ReinicjalizujKomponenty();
                                panelRoboczy.OdswiezWszystkieDane();
                            }
                        }
                    }

                    if (schowek.Element is ALLARA.Model.Pomieszczenie)
                    {
                        Pomieszczenie pomieszczenie = (Pomieszczenie)schowek.Element;

                        // A room is pasted into the sheet's active dwelling, not into the dwelling
                        // it came from. Without an active dwelling, the user is told to pick one.
                        if (null != panelRoboczy.AktywnyLokal)
                        {
                            // kopiowanie pomieszczenia
                            Lokal lokal = panelRoboczy.AktywnyLokal;
                            int indeks_lokalu = certyfikat.budynek.Lokale.IndexOf(lokal);
                            if (-1 < indeks_lokalu)
                            {
                                CertyfikatEnergetycznyHelper helper = new CertyfikatEnergetycznyHelper();
                                // KopiujPomieszczenie receives the target dwelling and its index;
                                // on OK the copy is read back as that dwelling's last room.
                                if (DialogResult.OK == helper.KopiujPomieszczenie(certyfikat, lokal, pomieszczenie, indeks_lokalu))
                                {
                                    EtykietaPomieszczenia nowa_etykieta = new EtykietaPomieszczenia(
                                        new Point(punktKlikniecia.X - this.AutoScrollPosition.X, punktKlikniecia.Y - this.AutoScrollPosition.Y),
                                        lokal.Pomieszczenia[lokal.Pomieszczenia.Count - 1]);
                                    panelRoboczy.EtykietyPomieszczen.Add(nowa_etykieta);
                                    DodajKontrolkeEtykietyPomieszczenia(nowa_etykieta).Location = punktKlikniecia;
                                    nowa_etykieta.CzyEtykietaAktywna = true;
                                    c_drzewoBudynku.ReinicjalizujKomponenty();
                                    panelRoboczy.OdswiezWszystkieDane();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Wybierz lokal aktywny do którego ma zostać skopiowane pomieszczenie.", Stale.NazwaProgramu, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                    if (schowek.Element is ALLARA.Model.Przegroda)
                    {
                        Przegroda przegroda = (Przegroda)schowek.Element;

                        // A wall goes into the active room. ZnajdzIndeksLokaluIPomieszczenia
                        // locates the room's dwelling, and only the dwelling index, the first
                        // entry, is tested before it is used.
                        if (null != panelRoboczy.AktywnePomieszczenie)
                        {
                            K_PomieszczenieHelper helper = new K_PomieszczenieHelper();
                            CertyfikatEnergetycznyHelper helper2 = new CertyfikatEnergetycznyHelper();
                            Pomieszczenie pomieszczenie = panelRoboczy.AktywnePomieszczenie;
                            List<int> L_indeksy = helper2.ZnajdzIndeksLokaluIPomieszczenia(certyfikat, pomieszczenie);
                            if (-1 < L_indeksy[0])
                            {
                                // On OK the copy is read back as the active room's last wall and
                                // labelled at the menu point.
                                if (DialogResult.OK == helper.KopiujWybranaPrzegrode(certyfikat, przegroda, panelRoboczy.AktywnePomieszczenie, certyfikat.budynek.Lokale[L_indeksy[0]], null))
                                {
                                    EtykietaPrzegrody nowa_etykieta = new EtykietaPrzegrody(
                                        new Point(punktKlikniecia.X - this.AutoScrollPosition.X, punktKlikniecia.Y - this.AutoScrollPosition.Y),
                                        pomieszczenie.Przegrody[pomieszczenie.Przegrody.Count - 1]);
                                    panelRoboczy.EtykietyPrzegrod.Add(nowa_etykieta);
                                    DodajKontrolkeEtykietyPrzegrody(nowa_etykieta).Location = punktKlikniecia;
                                    nowa_etykieta.CzyEtykietaAktywna = true;
                                    c_drzewoBudynku.ReinicjalizujKomponenty();
                                    panelRoboczy.OdswiezWszystkieDane();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Wybierz pomieszczenie aktywne do którego ma zostać skopiowana przegroda.", Stale.NazwaProgramu, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                    if (schowek.Element is ALLARA.Model.Otwor)
                    {
                        Otwor otwor = (Otwor)schowek.Element;

                        // An opening goes into the active wall; the copy helper needs the dwelling
                        // found through that wall's index chain.
                        if (null != panelRoboczy.AktywnaPrzegroda)
                        {
                            K_PomieszczenieHelper helper = new K_PomieszczenieHelper();
                            // znajdowanie indeksow lokalu, pomieszczenia i przegrody
                            List<int> L_indeksy = helper.ZnajdzIndeksLokaluPomieszczeniaIPrzegrody(certyfikat, panelRoboczy.AktywnaPrzegroda);

                            // On OK the new opening is taken as the active wall's last opening.
                            if (DialogResult.OK == helper.KopiujWybranyOtwor(panelRoboczy.AktywnaPrzegroda, otwor, certyfikat.budynek.Lokale[L_indeksy[0]]))
                            {
                                EtykietaOtworu nowa_etykieta = new EtykietaOtworu(
                                    new Point(punktKlikniecia.X - this.AutoScrollPosition.X, punktKlikniecia.Y - this.AutoScrollPosition.Y),
                                    panelRoboczy.AktywnaPrzegroda.Otwory[panelRoboczy.AktywnaPrzegroda.Otwory.Count - 1]);
                                panelRoboczy.EtykietyOtworow.Add(nowa_etykieta);
                                DodajKontrolkeEtykietyOtworu(nowa_etykieta).Location = punktKlikniecia;
                                nowa_etykieta.CzyEtykietaAktywna = true;
                                c_drzewoBudynku.ReinicjalizujKomponenty();
                                panelRoboczy.OdswiezWszystkieDane();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Wybierz przegrodę aktywną do której ma zostać skopiowany otwór.", Stale.NazwaProgramu, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                    // A copied measurement line is pasted onto the active wall label. The model
                    // line is cloned with Kopiuj, and a new line control is built for it and made
                    // the label's selected line. Its point controls take the old points'
                    // positions, and if the old line had a selected point, the whole line is
                    // shifted so that point's centre lands on the click.
                    if (schowek.Element is ALLARA.Obrysowywanie.Widok.C_LiniaPomiaru)
                    {
                        if (null != panelRoboczy.AktywnaEtykietaPrzegrody)
                        {
                            C_LiniaPomiaru stara_linia_pomiaru = ((ALLARA.Obrysowywanie.Widok.C_LiniaPomiaru)schowek.Element);
                            LiniaPomiaru linia_pomiaru = stara_linia_pomiaru.LiniaPomiaru.Kopiuj();
                            // Uses the overload that matches the control's Etykieta reference. A
                            // wall label without a control on this page gives null and stops the
                            // paste.
                            C_EtykietaPrzegrody c_etykieta_przegrody = ZnajdzKontrolkeEtykietyPrzegrody(panelRoboczy.AktywnaEtykietaPrzegrody);
                            if (null != c_etykieta_przegrody)
                            {
                                c_etykieta_przegrody.EtykietaPrzegrody.LiniePomiaru.Add(linia_pomiaru);
                                ALLARA.Obrysowywanie.Widok.C_LiniaPomiaru c_wybrana = new ALLARA.Obrysowywanie.Widok.C_LiniaPomiaru(linia_pomiaru, c_etykieta_przegrody);
                                c_etykieta_przegrody.C_LiniePomiaru.Add(c_wybrana);
                                c_etykieta_przegrody.WybranaLiniaPomiaru = c_wybrana;
                                // The loop bound takes the shorter of the two point lists, so
                                // neither list is indexed past its end when the counts differ.
                                for (int i = 0; i < c_wybrana.L_C_PunktyLiniPomiaru.Count && i < stara_linia_pomiaru.L_C_PunktyLiniPomiaru.Count; i++)
                                {
                                    c_wybrana.L_C_PunktyLiniPomiaru[i].Location = new System.Drawing.Point(
                                        stara_linia_pomiaru.L_C_PunktyLiniPomiaru[i].Location.X,
                                        stara_linia_pomiaru.L_C_PunktyLiniPomiaru[i].Location.Y);
                                    // Point controls are children of this page, not of the line,
                                    // so each one is added here and raised above the labels.
                                    this.Controls.Add(c_wybrana.L_C_PunktyLiniPomiaru[i]);
                                    c_wybrana.L_C_PunktyLiniPomiaru[i].BringToFront();
                                }

                                if (null != stara_linia_pomiaru.WybranyPunktLiniPomiaru)
                                {
                                    // Offset from the old selected point's centre to the click.
                                    // Example: centre (40, 40) and click (100, 70) give (60, 30),
                                    // and PrzesunLiniePomiaru moves every point by that amount.
                                    Point przesuniecie = new Point(punktKlikniecia.X - stara_linia_pomiaru.WybranyPunktLiniPomiaru.SrodekPunktu.X, punktKlikniecia.Y - stara_linia_pomiaru.WybranyPunktLiniPomiaru.SrodekPunktu.Y);
                                    c_wybrana.PrzesunLiniePomiaru(przesuniecie);
                                }
                                // The repaint draws the new path; the length is then recomputed
                                // from the moved points.
                                this.Invalidate();
                                c_wybrana.OdswiezDlugoscLiniPomiaru();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear search for the control whose Etykieta is the given model label. It returns the
        /// first match, or null when that label has no control on this page.
        /// </summary>
        private ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody ZnajdzKontrolkeEtykietyPrzegrody(EtykietaPrzegrody etykieta)
        {
            C_EtykietaPrzegrody result = null;

            foreach (C_EtykietaPrzegrody c_etykieta in L_C_EtykietyPrzegrod)
            {
                if (c_etykieta.Etykieta == etykieta)
                {
                    result = c_etykieta;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Opens the sheet properties dialog. On OK the trimmed name goes to the model and the tab
        /// caption, the background path and page number are stored, and the background is reloaded
        /// at the current zoom.
        /// </summary>
        private void TSMI_wlasciwosciPaneluRoboczego_Click(object sender, EventArgs e)
        {
            ALLARA.Obrysowywanie.FormularzWlasciwosciRzutu WinForm = new ALLARA.Obrysowywanie.FormularzWlasciwosciRzutu(panelRoboczy);
            if (DialogResult.OK == WinForm.ShowDialog())
            {
                panelRoboczy.Nazwa = WinForm.NazwaRzutu.Trim();
                this.Text = panelRoboczy.Nazwa;
                panelRoboczy.SciezkaDoPlikuPodkladu = WinForm.PlikPodkladu.Trim();
                panelRoboczy.NumerStronyPodkladu = WinForm.NumerStronyPodkladu;
                // An empty path means no background. The old image is released and cleared here
                // because OdtworzPodklad keeps the previous image whenever it cannot load a new
                // one.
                if (panelRoboczy.SciezkaDoPlikuPodkladu.Equals(""))
                {
                    if (null != this.pb_podklad.Image)
                    {
                        this.pb_podklad.Image.Dispose();
                    }
                    this.pb_podklad.Image = null;
                }
                OdtworzPodklad();
            }
        }

        /// <summary>
        /// Leaves line-drawing mode and marks the selected line as carrying no dimension, so its
        /// length is not transferred to the wall.
        /// </summary>
        private void TSMI_wyjdzZTrybuRysowaniaLiniPomiaru_Click(object sender, EventArgs e)
        {
            TrybPaneluRoboczego = TrybyPaneluRoboczego.Domyslny;

            if (null != wybranaEtykietaPrzegrody && null != wybranaEtykietaPrzegrody.WybranaLiniaPomiaru)
            {
                wybranaEtykietaPrzegrody.WybranaLiniaPomiaru.LiniaPomiaru.TypWymiaru = ALLARA.Model.Obrysowywanie.TypyWymiaru.bezWymiaru;
            }
        }

        private void TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruA_Click(object sender, EventArgs e)
        {
            WyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaru(TypyWymiaru.wymiarA);
        }

        private void TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruB_Click(object sender, EventArgs e)
        {
            WyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaru(TypyWymiaru.wymiarB);
        }

        /// <summary>
        /// Shared by the A and B menu items. In point-adding mode it tags the selected line with
        /// the dimension type and transfers the line's length to the wall. Without a scale, the
        /// user first enters the real length, which fixes the scale; with a scale, the label
        /// recomputes its dimensions directly. The mode returns to default in every case.
        /// </summary>
        private void WyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaru(TypyWymiaru typWymiaru)
        {
            if (TrybyPaneluRoboczego.DodawaniePunktuDoLiniPomiaru == TrybPaneluRoboczego)
            {
                if (null != panelRoboczy.AktywnaEtykietaPrzegrody
                    && null != wybranaEtykietaPrzegrody
                    && null != wybranaEtykietaPrzegrody.WybranaLiniaPomiaru)
                {
                    wybranaEtykietaPrzegrody.WybranaLiniaPomiaru.LiniaPomiaru.TypWymiaru = typWymiaru;

                    if (!panelRoboczy.CzySkalaUstawiona)
                    {
                        PokazOknoUstawianiaSkaliPaneluIPrzeniesWymiar();
                    }
                    else
                    {
                        wybranaEtykietaPrzegrody.OdswiezWymiaryZLiniPomiaru();
                        wybranaEtykietaPrzegrody.ReinicjalizujKomponenty();
                    }
                }
            }
            TrybPaneluRoboczego = TrybyPaneluRoboczego.Domyslny;
        }

        /// <summary>
        /// Asks for the real length of the selected line and sets the sheet scale to the entered
        /// length divided by the line's drawn length. Example: entering 5 for a line whose drawn
        /// length is 250 gives a scale of 0.02, after which the wall label recomputes its
        /// dimensions from its lines.
        /// </summary>
        private void PokazOknoUstawianiaSkaliPaneluIPrzeniesWymiar()
        {
            ALLARA.Widok.Obrysowywanie.FormularzDlugoscLiniPomiaru WinForm = new ALLARA.Widok.Obrysowywanie.FormularzDlugoscLiniPomiaru(wybranaEtykietaPrzegrody.EtykietaPrzegrody);
            if (DialogResult.OK == WinForm.ShowDialog())
            {
                decimal decimalEntry;
                // Parsing uses the current culture's decimal separator. Text that does not parse
                // leaves the scale unchanged even though the dialog was confirmed, while the
                // dimension type set earlier stays on the line.
                if (decimal.TryParse(WinForm.TB_WymiarA.Text, out decimalEntry))
                {
                    panelRoboczy.Skala = decimalEntry / wybranaEtykietaPrzegrody.WybranaLiniaPomiaru.LiniaPomiaru.DlugoscLiniDoPrzeskalowania();
                    wybranaEtykietaPrzegrody.OdswiezWymiaryZLiniPomiaru();
                    wybranaEtykietaPrzegrody.ReinicjalizujKomponenty();
                }
            }
        }

        /// <summary>
        /// Closes the line being drawn by appending a point at the first point's model coordinates
        /// and giving its control the first control's location, so the last segment returns to the
        /// start. At least one point must already exist.
        /// </summary>
        private void TSMI_domknijLiniePomiaru_Click(object sender, EventArgs e)
        {
            if (TrybyPaneluRoboczego.DodawaniePunktuDoLiniPomiaru == TrybPaneluRoboczego)
            {
                if (null != panelRoboczy.AktywnaEtykietaPrzegrody
                    && null != wybranaEtykietaPrzegrody
                    && null != wybranaEtykietaPrzegrody.WybranaLiniaPomiaru
                    && 0 < wybranaEtykietaPrzegrody.WybranaLiniaPomiaru.LiniaPomiaru.Punkty.Count)
                {
                    C_PunktLiniPomiaru nowy_punkt = wybranaEtykietaPrzegrody.WybranaLiniaPomiaru.DodajPunktLiniPomiaru(wybranaEtykietaPrzegrody.WybranaLiniaPomiaru.LiniaPomiaru.Punkty[0]);
                    nowy_punkt.Location = wybranaEtykietaPrzegrody.WybranaLiniaPomiaru.L_C_PunktyLiniPomiaru[0].Location;
                    this.Controls.Add(nowy_punkt);
                    nowy_punkt.BringToFront();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Adds an empty note at the menu point, stored in content coordinates. The note is
        /// activated after DodajKontrolkeNotatki has subscribed Notatka_CzyNotatkaAktywnaChanged to
        /// its activation change.
        /// </summary>
        private void TSMI_dodajNotatke_Click(object sender, EventArgs e)
        {
            Notatka notatka = new Notatka(new Point(punktKlikniecia.X - this.AutoScrollPosition.X, punktKlikniecia.Y - this.AutoScrollPosition.Y), "");
            panelRoboczy.DodajNotatke(notatka);
            DodajKontrolkeNotatki(notatka);
            notatka.CzyNotatkaAktywna = true;
        }

        /// <summary>
        /// Opens the add-opening dialog for the active wall. All three indices (dwelling, room,
        /// wall) must be found; on OK the wall's last opening is taken as the new one and a label
        /// for it is placed at the menu point.
        /// </summary>
        private void TSMI_dodajOtwor_Click(object sender, EventArgs e)
        {
            K_PomieszczenieHelper helper = new K_PomieszczenieHelper();
            // dodawanie otworu do przegrody
            if (null != panelRoboczy.AktywnaPrzegroda)
            {
                // znajdowanie indeksow lokalu, pomieszczenia i przegrody
                List<int> L_indeksy = helper.ZnajdzIndeksLokaluPomieszczeniaIPrzegrody(
                    certyfikat,
                    panelRoboczy.AktywnaPrzegroda);

                if ((-1 < L_indeksy[0]) && (-1 < L_indeksy[1]) && (-1 < L_indeksy[2]))
                {
                    // An unheated dwelling always gets Nieokreslona (no NFOS class).
                    ALLARA.KlasaBudynkuNFOS klasaBudynkuBudynku = (certyfikat.budynek.Lokale[L_indeksy[0]].CzyLokalOgrzewany) ?
                        certyfikat.budynek.KlasaWgNfos :
                        ALLARA.KlasaBudynkuNFOS.Nieokreslona;
                    // otwarcie okna dodawania otworu
                    if (DialogResult.OK == helper.OtworzOknoDodajOtwor(
                            certyfikat.budynek.Lokale[L_indeksy[0]].Pomieszczenia[L_indeksy[1]],
                            L_indeksy[2],
                            klasaBudynkuBudynku))
                    {
                        // Count - 1 is -1 when the wall still has no openings after the dialog,
                        // and the next check rejects that.
                        int indeks_otworu = certyfikat.budynek.Lokale[L_indeksy[0]].Pomieszczenia[L_indeksy[1]].Przegrody[L_indeksy[2]].Otwory.Count - 1;
                        if (-1 < indeks_otworu)
                        {
                            EtykietaOtworu nowo_dodana_etykieta = new EtykietaOtworu(
                                new Point(punktKlikniecia.X - this.AutoScrollPosition.X, punktKlikniecia.Y - this.AutoScrollPosition.Y),
                                certyfikat.budynek.Lokale[L_indeksy[0]].Pomieszczenia[L_indeksy[1]].Przegrody[L_indeksy[2]].Otwory[indeks_otworu]);
                            panelRoboczy.EtykietyOtworow.Add(nowo_dodana_etykieta);
                            DodajKontrolkeEtykietyOtworu(nowo_dodana_etykieta);
                            c_drzewoBudynku.ReinicjalizujKomponenty();
                            panelRoboczy.OdswiezWszystkieDane();
                            nowo_dodana_etykieta.CzyEtykietaAktywna = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for walls: the active room's dwelling and room indices are resolved, the
        /// add-wall dialog opens with a null third argument, and the room's last wall is labelled
        /// at the menu point.
        /// </summary>
        private void TSMI_dodajPrzegrode_Click(object sender, EventArgs e)
        {
            K_PomieszczenieHelper helper = new K_PomieszczenieHelper();
            CertyfikatEnergetycznyHelper helper2 = new CertyfikatEnergetycznyHelper();
            // dodawanie przegrody
            if (null != panelRoboczy.AktywnePomieszczenie)
            {
                // znajdowanie indeksow lokalu i pomieszczenia
                List<int> L_indeksy = helper2.ZnajdzIndeksLokaluIPomieszczenia(
                    certyfikat,
                    panelRoboczy.AktywnePomieszczenie);

                if ((-1 < L_indeksy[0]) && (-1 < L_indeksy[1]))
                {
                    // otwarcie okna dodawania przegrody
                    if (DialogResult.OK == helper.OtworzOknoDodajPrzegrode(
                            certyfikat.budynek.Lokale[L_indeksy[0]],
                            certyfikat.budynek.Lokale[L_indeksy[0]].Pomieszczenia[L_indeksy[1]], null))
                    {
                        int indeks_przegrody = certyfikat.budynek.Lokale[L_indeksy[0]].Pomieszczenia[L_indeksy[1]].Przegrody.Count - 1;
                        if (-1 < indeks_przegrody)
                        {
                            EtykietaPrzegrody nowo_dodana_etykieta = new EtykietaPrzegrody(
                                new Point(punktKlikniecia.X - this.AutoScrollPosition.X, punktKlikniecia.Y - this.AutoScrollPosition.Y),
                                certyfikat.budynek.Lokale[L_indeksy[0]].Pomieszczenia[L_indeksy[1]].Przegrody[indeks_przegrody]);
                            panelRoboczy.EtykietyPrzegrod.Add(nowo_dodana_etykieta);
                            DodajKontrolkeEtykietyPrzegrody(nowo_dodana_etykieta);
                            c_drzewoBudynku.ReinicjalizujKomponenty();
                            panelRoboczy.OdswiezWszystkieDane();
                            nowo_dodana_etykieta.CzyEtykietaAktywna = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for rooms, using the active dwelling's position in the building's dwelling
        /// list.
        /// </summary>
        private void TSMI_dodajPomieszczenie_Click(object sender, EventArgs e)
        {
            CertyfikatEnergetycznyHelper helper = new CertyfikatEnergetycznyHelper();
            if (null != panelRoboczy.AktywnyLokal)
            {
                int indeks_lokalu = certyfikat.budynek.Lokale.IndexOf(panelRoboczy.AktywnyLokal);
                if (-1 < indeks_lokalu)
                {
                    // otwarcie okna dodawania pomieszczenia
                    if (DialogResult.OK == helper.OtworzOknoDodajPomieszczenie(certyfikat, indeks_lokalu))
                    {
                        int indeks_pomieszczenia = certyfikat.budynek.Lokale[indeks_lokalu].Pomieszczenia.Count - 1;
                        if (-1 < indeks_pomieszczenia)
                        {
                            EtykietaPomieszczenia nowa_etykieta = new EtykietaPomieszczenia(
                                new Point(punktKlikniecia.X - this.AutoScrollPosition.X, punktKlikniecia.Y - this.AutoScrollPosition.Y),
                                certyfikat.budynek.Lokale[indeks_lokalu].Pomieszczenia[indeks_pomieszczenia]);
                            panelRoboczy.EtykietyPomieszczen.Add(nowa_etykieta);
                            DodajKontrolkeEtykietyPomieszczenia(nowa_etykieta);
                            c_drzewoBudynku.ReinicjalizujKomponenty();
                            panelRoboczy.OdswiezWszystkieDane();
                            nowa_etykieta.CzyEtykietaAktywna = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a dwelling through the helper dialog and labels the building's last dwelling. It
        /// needs no active selection, so the default menu always offers it.
        /// </summary>
        private void TSMI_dodajLokal_Click(object sender, EventArgs e)
        {
            CertyfikatEnergetycznyHelper helper = new CertyfikatEnergetycznyHelper();
            if (DialogResult.OK == helper.OtworzOknoNowegoLokalu(certyfikat))
            {
                if (0 < certyfikat.budynek.Lokale.Count)
                {
                    Lokal nowododany_lokal = certyfikat.budynek.Lokale[certyfikat.budynek.Lokale.Count - 1];
                    EtykietaLokalu nowa_etykieta = new EtykietaLokalu(
                        new Point(punktKlikniecia.X - this.AutoScrollPosition.X, punktKlikniecia.Y - this.AutoScrollPosition.Y),
                        nowododany_lokal,
                        certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
                    panelRoboczy.EtykietyLokali.Add(nowa_etykieta);
                    DodajKontrolkeEtykietyLokalu(nowa_etykieta);
                    c_drzewoBudynku.ReinicjalizujKomponenty();
                    panelRoboczy.OdswiezWszystkieDane();
                    nowa_etykieta.CzyEtykietaAktywna = true;
                }
            }
        }

        /// <summary>
        /// After confirmation the sheet model is removed from the certificate's list of plans and
        /// this page disposes itself, which also removes it from its parent tab control.
        /// </summary>
        private void TSMI_usunPanelRoboczy_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć aktywny panel roboczy?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                certyfikat.rzutyBudynku.ListaRzutow.Remove(this.PanelRoboczy);
                // Focus goes to the tab strip first: under Mono, removing the page that holds the
                // focus makes the tab strip read its old selected index past the remaining pages.
                Parent.Focus();
                Dispose();
            }
        }

        #region podklady
        /// <summary>
        /// Keeps the background picture box repainting together with the page, since lines are
        /// drawn on both surfaces.
        /// </summary>
        void C_PanelRoboczy_Invalidated(object sender, InvalidateEventArgs e)
        {
            if (null != pb_podklad)
            {
                pb_podklad.Invalidate();
            }
        }


        /// <summary>
        /// Draws the lines on the picture box with the scroll offset subtracted. This converts page
        /// client points into the picture box's own coordinates, because the picture box moves with
        /// the scrolled content.
        /// </summary>
        void pb_podklad_Paint(object sender, PaintEventArgs e)
        {
            RysujLinieNaPodkladzie(e.Graphics, true);
        }

        /// <summary>
        /// metoda wczytująca obraz podkładu z pliku graficznego lub ze strony pliku PDF
        /// </summary>
        private Image ObrazNaPodklad()
        {
            Bitmap obraz = null;
            // Returns null when the path is empty, the file is missing, the extension is not one
            // of those listed, the PDF cannot be opened, or the page number is not below the page
            // count. ToLower makes the extension match case-insensitive.
            if (!panelRoboczy.SciezkaDoPlikuPodkladu.Equals("") && System.IO.File.Exists(panelRoboczy.SciezkaDoPlikuPodkladu))
            {
                PDFFile plik_pdf = null;
                switch (System.IO.Path.GetExtension(panelRoboczy.SciezkaDoPlikuPodkladu).ToLower())
                {
                    case ".jpg":
                    case ".jpeg":
                    case ".bmp":
                    case ".png":
                    case ".gif":
                    case ".wmf":
                        // Raster and metafile formats are loaded straight into a Bitmap; only the
                        // PDF branch catches errors.
                        obraz = new Bitmap(panelRoboczy.SciezkaDoPlikuPodkladu);
                        break;
                    case ".pdf":
                        // The PDF is opened inside try, so a failure shows an error box and yields
                        // null. The finally block disposes the file whether or not a page was
                        // rendered.
                        try
                        {
                            plik_pdf = PDFFile.Open(panelRoboczy.SciezkaDoPlikuPodkladu);
                            plik_pdf.SerialNumber = "YOUR-PDFRENDER4NET-SERIAL-NUMBER";
                            // Only page numbers below PageCount are rendered; for a three-page
                            // file that means 0, 1 and 2. The selected page is rendered at 96 DPI.
                            if (panelRoboczy.NumerStronyPodkladu < plik_pdf.PageCount)
                            {
                                obraz = plik_pdf.GetPageImage(panelRoboczy.NumerStronyPodkladu, 96);
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Nie można otworzyć pliku PDF będącego podkładem arkusza", Stale.NazwaProgramu, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            obraz = null;
                        }
                        finally
                        {
                            if (null != plik_pdf)
                            {
                                plik_pdf.Dispose();
                            }
                        }
                        break;
                }
            }
            return obraz;
        }

        /// <summary>
        /// Loads the background and scales it by the sheet zoom percentage. Example: zoom 150 on an
        /// 800 x 600 image gives 1200 x 900. The unscaled image and the previous picture-box image
        /// are disposed after the new one is assigned; when nothing loads, the current image stays.
        /// </summary>
        private void OdtworzPodklad()
        {
            Image obraz = ObrazNaPodklad();
            if (null != obraz)
            {
                float skala = panelRoboczy.Zoom / 100f;
                // Convert.ToInt32 rounds to the nearest integer, and exact halves round to even.
                Size nowy_rozmiar = new Size(Convert.ToInt32(obraz.Width * skala), Convert.ToInt32(obraz.Height * skala));
                Image stary_obraz = pb_podklad.Image;
                pb_podklad.Image = SkalujObrazek(obraz, nowy_rozmiar);
                obraz.Dispose();
                if (null != stary_obraz) stary_obraz.Dispose();
                pb_podklad.SendToBack();
            }
        }

        /// <summary>
        /// Returns a new bitmap of the requested size drawn from the source image; the caller still
        /// owns and disposes the source.
        /// </summary>
        public Image SkalujObrazek(Image obrazek, Size nowyRozmiar)
        {
            Bitmap wynik = new Bitmap(obrazek, nowyRozmiar.Width, nowyRozmiar.Height);
            Graphics grafika = Graphics.FromImage(wynik);
            grafika.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            return wynik;
        }

        /// <summary>
        /// Zoom is a percentage. Changing it rebuilds the page through OdtworzPanelRoboczy, which
        /// reloads the background at the new scale.
        /// </summary>
        public void UstawPowiekszenie(int procentPowiekszenia)
        {
            panelRoboczy.Zoom = procentPowiekszenia;
            OdtworzPanelRoboczy();
        }
        #endregion

        private void PanelRoboczy_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// metoda rysująca w panelu roboczym linie łączące punkty zaczepienia z etykietami
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The page draws with zero shift because control locations are already in its client
            // coordinates.
            base.OnPaint(pe);
            RysujLinieNaPodkladzie(pe.Graphics, false);
        }

        /// <summary>
        /// Draws connector lines from each label's anchor to the label centre, then the
        /// measurement-line paths of wall labels, then note connectors. czyObrazWTle selects the
        /// surface: false for the page itself, true for the picture box, where AutoScrollPosition
        /// is subtracted.
        /// </summary>
        private void RysujLinieNaPodkladzie(Graphics graphics, bool czyObrazWTle)
        {
            int shift_X = 0;
            int shift_Y = 0;
            if (czyObrazWTle)
            {
                shift_X = this.AutoScrollPosition.X;
                shift_Y = this.AutoScrollPosition.Y;
            }

            foreach (C_EtykietaLokalu c_etykieta in L_C_EtykietyLokali)
            {
                C_Etykieta etk = c_etykieta as C_Etykieta;
                RysujLinieDoPunktuZaczepieniaEtykiety(etk, graphics, shift_X, shift_Y);
            }

            foreach (C_EtykietaPomieszczenia c_etykieta in L_C_EtykietyPomieszczen)
            {
                C_Etykieta etk = c_etykieta as C_Etykieta;
                RysujLinieDoPunktuZaczepieniaEtykiety(etk, graphics, shift_X, shift_Y);
            }

            foreach (C_EtykietaPrzegrody c_etykieta in L_C_EtykietyPrzegrod)
            {
                C_Etykieta etk = c_etykieta as C_Etykieta;
                RysujLinieDoPunktuZaczepieniaEtykiety(etk, graphics, shift_X, shift_Y);
            }

            foreach (C_EtykietaOtworu c_etykieta in L_C_EtykietyOtworow)
            {
                C_Etykieta etk = c_etykieta as C_Etykieta;
                RysujLinieDoPunktuZaczepieniaEtykiety(etk, graphics, shift_X, shift_Y);
            }

            foreach (C_EtykietaPrzegrody c_etykieta_przegrody in L_C_EtykietyPrzegrod)
            {
                RysujLiniePomiaru(c_etykieta_przegrody, graphics, shift_X, shift_Y);
            }

            foreach (C_Notatka c_notatka in L_C_Notatki)
            {
                RysujLinieDoPunktuZaczepieniaNotatki(c_notatka, graphics, shift_X, shift_Y);
            }
        }

        /// <summary>
        /// Draws each measurement line of the wall label as a 3-px open path through its points'
        /// centres, in the label's line colour. Nothing is drawn when the label's lines are hidden.
        /// </summary>
        private void RysujLiniePomiaru(C_EtykietaPrzegrody c_etykieta_przegrody, Graphics graphics, int shift_X, int shift_Y)
        {
            if (!c_etykieta_przegrody.EtykietaPrzegrody.CzyLiniePomiaruUkryte)
            {
                System.Drawing.Pen pen = new System.Drawing.Pen(c_etykieta_przegrody.KolorLini, 3);

                for (int i = 0; i < c_etykieta_przegrody.EtykietaPrzegrody.LiniePomiaru.Count; i++)
                {
                    System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();

                    // Segments join consecutive points, so n points give n - 1 segments and a
                    // one-point line adds none. The model line count bounds the outer loop and is
                    // also used to index C_LiniePomiaru, so the two lists must stay the same
                    // length.
                    for (int j = 0; j < c_etykieta_przegrody.C_LiniePomiaru[i].L_C_PunktyLiniPomiaru.Count - 1; j++)
                    {
                        graphicsPath.AddLine(
                            new System.Drawing.Point(
                                    c_etykieta_przegrody.C_LiniePomiaru[i].L_C_PunktyLiniPomiaru[j].SrodekPunktu.X - shift_X,
                                    c_etykieta_przegrody.C_LiniePomiaru[i].L_C_PunktyLiniPomiaru[j].SrodekPunktu.Y - shift_Y),
                            new System.Drawing.Point(
                                    c_etykieta_przegrody.C_LiniePomiaru[i].L_C_PunktyLiniPomiaru[j + 1].SrodekPunktu.X - shift_X,
                                    c_etykieta_przegrody.C_LiniePomiaru[i].L_C_PunktyLiniPomiaru[j + 1].SrodekPunktu.Y - shift_Y));
                    }

                    graphics.DrawPath(pen, graphicsPath);
                    graphicsPath.Dispose();
                }

                pen.Dispose();
            }
        }

        /// <summary>
        /// Draws one 1-px line from the centre of the anchor control to the centre of the label
        /// control; hidden labels draw nothing. Example: an anchor at (10, 10) sized 6 x 6 and a
        /// label at (100, 50) sized 80 x 20 give a line from (13, 13) to (140, 60).
        /// </summary>
        private void RysujLinieDoPunktuZaczepieniaEtykiety(C_Etykieta c_etykieta, Graphics graphics, int shift_X, int shift_Y)
        {
            if (!c_etykieta.Etykieta.CzyEtykietaUkryta)
            {
                System.Drawing.Pen pen = new System.Drawing.Pen(c_etykieta.KolorLini, 1);
                C_PunktZaczepieniaEtykiety c_punktZaczepieniaEtykiety = c_etykieta.C_punktZaczepieniaEtykiety;

                System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
                graphicsPath.AddLine(
                    new System.Drawing.Point(
                        c_punktZaczepieniaEtykiety.Location.X + c_punktZaczepieniaEtykiety.Width / 2 - shift_X,
                        c_punktZaczepieniaEtykiety.Location.Y + c_punktZaczepieniaEtykiety.Height / 2 - shift_Y),
                    new System.Drawing.Point(
                        c_etykieta.Location.X + c_etykieta.Width / 2 - shift_X,
                        c_etykieta.Location.Y + c_etykieta.Height / 2 - shift_Y));

                graphics.DrawPath(pen, graphicsPath);

                pen.Dispose();
                graphicsPath.Dispose();
            }
        }

        /// <summary>
        /// Works like the label connector, but a note may have several anchors, and each is joined
        /// to the note centre in the note's text colour.
        /// </summary>
        private void RysujLinieDoPunktuZaczepieniaNotatki(C_Notatka c_notatka, Graphics graphics, int shift_X, int shift_Y)
        {
            if (!c_notatka.Notatka.CzyNotatkaUkryta)
            {
                System.Drawing.Pen pen = new System.Drawing.Pen(c_notatka.ForeColor, 1);

                foreach (C_PunktZaczepieniaNotatki c_PunktZaczepieniaNotatki in c_notatka.C_PunktyZaczepieniaNotatki)
                {
                    System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
                    graphicsPath.AddLine(
                        new System.Drawing.Point(
                            c_PunktZaczepieniaNotatki.Location.X + c_PunktZaczepieniaNotatki.Width / 2 - shift_X,
                            c_PunktZaczepieniaNotatki.Location.Y + c_PunktZaczepieniaNotatki.Height / 2 - shift_Y),
                        new System.Drawing.Point(
                            c_notatka.Location.X + c_notatka.Width / 2 - shift_X,
                            c_notatka.Location.Y + c_notatka.Height / 2 - shift_Y));

                    graphics.DrawPath(pen, graphicsPath);

                    graphicsPath.Dispose();
                }

                pen.Dispose();
            }
        }

        /// <summary>
        /// Left clicks act according to the mode, and right clicks open the context menu at the
        /// pointer. The page takes focus first so keyboard input goes to it.
        /// </summary>
        private void C_PanelRoboczy_Click(object sender, MouseEventArgs e)
        {
            this.Focus();
            if (MouseButtons.Left == e.Button)
            {
                switch (trybPaneluRoboczego)
                {
                    // One-shot mode: adds one anchor to the note that asked for it, then returns
                    // to default even when no note was set.
                    case TrybyPaneluRoboczego.DodawaniePunktuZaczepieniaNotatki:
                        if (null != aktywnaNotatka)
                        {
                            C_PunktZaczepieniaNotatki nowy_punkt = aktywnaNotatka.DodajPunktZaczepienia(new Point(e.X - this.AutoScrollPosition.X, e.Y - this.AutoScrollPosition.Y));
                            nowy_punkt.Location = e.Location;
                            this.Controls.Add(nowy_punkt);
                            nowy_punkt.BringToFront();
                            this.Invalidate();
                        }
                        TrybPaneluRoboczego = TrybyPaneluRoboczego.Domyslny;
                        break;
                    // Inserts a point after the selected one. The returned control's Location is
                    // shifted by AutoScrollPosition into client coordinates before it is added,
                    // and the insertion is logged for undo. The mode stays set when no wall label
                    // is selected.
                    case TrybyPaneluRoboczego.WstawPunktLiniPomiaru:
                        if (null != panelRoboczy.AktywnaEtykietaPrzegrody && null != wybranaEtykietaPrzegrody && null != wybranaEtykietaPrzegrody.WybranaLiniaPomiaru)
                        {
                            C_PunktLiniPomiaru nowy_punkt = wybranaEtykietaPrzegrody.WybranaLiniaPomiaru.DodajPunktLiniPomiaruPoWybranym(new Point(e.X - this.AutoScrollPosition.X, e.Y - this.AutoScrollPosition.Y));
                            if (null != nowy_punkt)
                            {
                                nowy_punkt.Location = new Point(nowy_punkt.Location.X + this.AutoScrollPosition.X, nowy_punkt.Location.Y + this.AutoScrollPosition.Y);
                                this.Controls.Add(nowy_punkt);
                                nowy_punkt.BringToFront();
                                this.Invalidate();
                                ZalogujAkcjeUzytkownika(ALLARA.Widok.Obrysowywanie.RodzajeAkcji.DodajPunktLiniPomiaru, nowy_punkt, null);
                            }
                            TrybPaneluRoboczego = TrybyPaneluRoboczego.Domyslny;
                        }
                        break;
                    // First click of a new line: the selected wall label creates the line and the
                    // click becomes its first point. The line creation is logged so that undo
                    // removes the whole line. The field is then set directly to point-adding mode,
                    // which keeps the cross cursor already shown.
                    case TrybyPaneluRoboczego.DodajLiniePomiaru:
                        if (null != panelRoboczy.AktywnaEtykietaPrzegrody && null != wybranaEtykietaPrzegrody)
                        {
                            ALLARA.Obrysowywanie.Widok.C_LiniaPomiaru stara_linia = wybranaEtykietaPrzegrody.UtworzNowaLiniePomiaru();
                            C_PunktLiniPomiaru nowy_punkt = wybranaEtykietaPrzegrody.WybranaLiniaPomiaru.DodajPunktLiniPomiaru(new Point(e.X - this.AutoScrollPosition.X, e.Y - this.AutoScrollPosition.Y));
                            nowy_punkt.Location = new Point(nowy_punkt.Location.X + this.AutoScrollPosition.X, nowy_punkt.Location.Y + this.AutoScrollPosition.Y);
                            this.Controls.Add(nowy_punkt);
                            nowy_punkt.BringToFront();
                            this.Invalidate();
                            ZalogujAkcjeUzytkownika(ALLARA.Widok.Obrysowywanie.RodzajeAkcji.DodajLiniePomiaru, stara_linia, null);
                        }
                        trybPaneluRoboczego = TrybyPaneluRoboczego.DodawaniePunktuDoLiniPomiaru;
                        break;
                    // Each further left click appends a point. Within this class, the mode ends
                    // through the context-menu items that finish drawing.
                    case TrybyPaneluRoboczego.DodawaniePunktuDoLiniPomiaru:
                        if (null != panelRoboczy.AktywnaEtykietaPrzegrody && null != wybranaEtykietaPrzegrody)
                        {
                            C_PunktLiniPomiaru nowy_punkt = wybranaEtykietaPrzegrody.WybranaLiniaPomiaru.DodajPunktLiniPomiaru(new Point(e.X - this.AutoScrollPosition.X, e.Y - this.AutoScrollPosition.Y));
                            nowy_punkt.Location = new Point(nowy_punkt.Location.X + this.AutoScrollPosition.X, nowy_punkt.Location.Y + this.AutoScrollPosition.Y);
                            this.Controls.Add(nowy_punkt);
                            nowy_punkt.BringToFront();
                            this.Invalidate();
                            ZalogujAkcjeUzytkownika(ALLARA.Widok.Obrysowywanie.RodzajeAkcji.DodajPunktLiniPomiaru, nowy_punkt, null);
                        }
                        break;
                    default: break;
                }
            }
            else if (MouseButtons.Right == e.Button)
            {
                // The menu is shown explicitly at the pointer; its Opening handler chooses the
                // items.
                CMS_OperacjePaneluRoboczego.Show(this, e.Location);
            }
        }

        /// <summary>
        /// Only building-tree nodes are accepted. The mode field is set directly, so the cursor
        /// does not change here.
        /// </summary>
        private void C_PanelRoboczy_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(BudynekTreeNode)))
            {
                e.Effect = DragDropEffects.Move;
                trybPaneluRoboczego = TrybyPaneluRoboczego.DodawanieEtykiety;
            }
        }

        /// <summary>
        /// Drops a building-tree node as a label for its dwelling, room, wall or opening, keeping
        /// at most one label per element on a sheet. If a label already exists, the user is told
        /// and, on OK, that label is reactivated, unhidden and raised instead of a new one being
        /// made.
        /// </summary>
        private void C_PanelRoboczy_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(BudynekTreeNode)))
            {
                BudynekTreeNode btn = (BudynekTreeNode)e.Data.GetData(typeof(BudynekTreeNode));
                C_Etykieta c_etykieta = null;

                // dodawanie etykiety lokalu
                if (btn.ElementBudynku is Lokal)
                {
                    c_etykieta = ZnajdzKontrolkeEtykietyLokalu(btn.ElementBudynku as Lokal);
                    // sprawdzenie czy na aktywnym rzucie istnieje etykieta danego lokalu
                    if (null == c_etykieta)
                    {
                        // Drag coordinates are screen coordinates. Subtracting AutoScrollPosition
                        // before PointToClient gives the same result as subtracting it after,
                        // since both are plain offsets. Example: a drop at client (30, 40) while
                        // scrolled down 200 px stores (30, 240).
                        EtykietaLokalu nowa_etykieta = new EtykietaLokalu(this.PointToClient(new Point(e.X - this.AutoScrollPosition.X, e.Y - this.AutoScrollPosition.Y)), btn.ElementBudynku as Lokal, certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
                        panelRoboczy.EtykietyLokali.Add(nowa_etykieta);
                        ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu c_nowa_etykieta = DodajKontrolkeEtykietyLokalu(nowa_etykieta);
                        // Logged so that undo can remove the new label.
                        ZalogujAkcjeUzytkownika(ALLARA.Widok.Obrysowywanie.RodzajeAkcji.DodajEtykieteLokalu, c_nowa_etykieta, null);
                        nowa_etykieta.CzyEtykietaAktywna = true;
                    }
                }

                // dodawanie etykiety pomieszczenia
                if (btn.ElementBudynku is Pomieszczenie)
                {
                    c_etykieta = ZnajdzKontrolkeEtykietyPomieszczenia(btn.ElementBudynku as Pomieszczenie);
                    // sprawdzenie czy na aktywnym rzucie istnieje etykieta danego pomieszczenia
                    if (null == c_etykieta)
                    {
                        EtykietaPomieszczenia nowa_etykieta = new EtykietaPomieszczenia(this.PointToClient(new Point(e.X - this.AutoScrollPosition.X, e.Y - this.AutoScrollPosition.Y)), btn.ElementBudynku as Pomieszczenie);
                        panelRoboczy.EtykietyPomieszczen.Add(nowa_etykieta);
                        ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia c_nowa_etykieta = DodajKontrolkeEtykietyPomieszczenia(nowa_etykieta);
                        ZalogujAkcjeUzytkownika(ALLARA.Widok.Obrysowywanie.RodzajeAkcji.DodajEtykietePomieszczenia, c_nowa_etykieta, null);
                        nowa_etykieta.CzyEtykietaAktywna = true;
                    }
                }

                // dodawanie etykiety przegrody
                if (btn.ElementBudynku is Przegroda)
                {
                    c_etykieta = ZnajdzKontrolkeEtykietyPrzegrody(btn.ElementBudynku as Przegroda);
                    // sprawdzenie czy na aktywnym rzucie istnieje etykieta danej przegrody
                    if (null == c_etykieta)
                    {
                        EtykietaPrzegrody nowa_etykieta = new EtykietaPrzegrody(this.PointToClient(new Point(e.X - this.AutoScrollPosition.X, e.Y - this.AutoScrollPosition.Y)), btn.ElementBudynku as Przegroda);
                        panelRoboczy.EtykietyPrzegrod.Add(nowa_etykieta);
                        ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody c_nowa_etykieta = DodajKontrolkeEtykietyPrzegrody(nowa_etykieta);
                        ZalogujAkcjeUzytkownika(ALLARA.Widok.Obrysowywanie.RodzajeAkcji.DodajEtykietePrzegrody, c_nowa_etykieta, null);
                        nowa_etykieta.CzyEtykietaAktywna = true;
                    }
                }

                // dodawanie etykiety otworu
                if (btn.ElementBudynku is Otwor)
                {
                    c_etykieta = ZnajdzKontrolkeEtykietyOtworu(btn.ElementBudynku as Otwor);
                    // sprawdzenie czy na aktywnym rzucie istnieje etykieta danego otworu
                    if (null == c_etykieta)
                    {
                        EtykietaOtworu nowa_etykieta = new EtykietaOtworu(this.PointToClient(new Point(e.X - this.AutoScrollPosition.X, e.Y - this.AutoScrollPosition.Y)), btn.ElementBudynku as Otwor);
                        panelRoboczy.EtykietyOtworow.Add(nowa_etykieta);
                        ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu c_nowa_etykieta = DodajKontrolkeEtykietyOtworu(nowa_etykieta);
                        ZalogujAkcjeUzytkownika(ALLARA.Widok.Obrysowywanie.RodzajeAkcji.DodajEtykieteOtworu, c_nowa_etykieta, null);
                        nowa_etykieta.CzyEtykietaAktywna = true;
                    }
                }

                // informowanie użytkownika o istniejącej już etykiecie
                if (null != c_etykieta)
                {
                    if (DialogResult.OK == MessageBox.Show("Wybrany element posiada już etykietę na aktywnym rzucie.", Stale.NazwaProgramu, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1))
                    {
                        c_etykieta.Etykieta.CzyEtykietaAktywna = true;
                        c_etykieta.Etykieta.CzyEtykietaUkryta = false;
                        c_etykieta.BringToFront();
                    }
                }
            }
        }

        /// <summary>
        /// In hand mode with the left button held, the content scrolls by the pointer's movement
        /// since the last event, so it follows the cursor. AutoScrollPosition is read as negative
        /// but set as positive, hence the sign flip. Example: at AutoScrollPosition.X = -200, a 15
        /// px move to the right sets the offset to 185.
        /// </summary>
        private void C_PanelRoboczy_MouseMove(object sender, MouseEventArgs e)
        {
            if ((TrybyPaneluRoboczego.Lapka == TrybPaneluRoboczego) && (MouseButtons.Left == e.Button))
            {
                int shift_X = e.X - prevScrollPoint.X;
                int shift_Y = e.Y - prevScrollPoint.Y;
                int X = -this.AutoScrollPosition.X;
                int Y = -this.AutoScrollPosition.Y;
                X -= shift_X;
                Y -= shift_Y;
                this.AutoScrollPosition = new Point(X, Y);
                prevScrollPoint = e.Location;
            }
        }

        /// <summary>
        /// Both points are taken on the press: punktKlikniecia for menu commands and paste,
        /// prevScrollPoint as the start of a hand drag.
        /// </summary>
        private void C_PanelRoboczy_MouseDown(object sender, MouseEventArgs e)
        {
            punktKlikniecia = e.Location;
            if (MouseButtons.Left == e.Button)
            {
                prevScrollPoint = e.Location;
            }
        }
        #endregion

        #region metody dodające formanty na rzut budynku
        public void ReinicjalizujKomponenty() { }

        /// <summary>
        /// metoda usuwająca istniejące formanty i odtwarzająca je na podstawie danych panelu roboczego
        /// </summary>
        public void OdtworzPanelRoboczy()
        {
            // Unsubscribing runs while the view lists still hold the old controls, because
            // OdsubskrybujSieOdWlasciwosci walks those lists. Clearing them first would leave
            // handlers attached to controls that are then disposed.
            if (null != c_drzewoBudynku)
            {
                c_drzewoBudynku.OdsubskrybujSieOdWlasciwosci();
            }
            OdsubskrybujSieOdWlasciwosci();

            // Each label's anchor control is disposed with it. Wall labels also dispose their line
            // controls, and notes dispose their anchor controls.
            foreach (ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu c_etykietaLokalu in L_C_EtykietyLokali)
            {
                c_etykietaLokalu.C_punktZaczepieniaEtykiety.Dispose();
                c_etykietaLokalu.Dispose();
            }

            foreach (ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia c_etykietaPomieszczenia in L_C_EtykietyPomieszczen)
            {
                c_etykietaPomieszczenia.C_punktZaczepieniaEtykiety.Dispose();
                c_etykietaPomieszczenia.Dispose();
            }

            foreach (ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody c_etykietaPrzegrody in L_C_EtykietyPrzegrod)
            {
                foreach (ALLARA.Obrysowywanie.Widok.C_LiniaPomiaru c_linia_pomiaru in c_etykietaPrzegrody.C_LiniePomiaru)
                {
                    c_linia_pomiaru.Dispose();
                }
                c_etykietaPrzegrody.C_punktZaczepieniaEtykiety.Dispose();
                c_etykietaPrzegrody.Dispose();
            }

            foreach (ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu c_etykietaOtworu in L_C_EtykietyOtworow)
            {
                c_etykietaOtworu.C_punktZaczepieniaEtykiety.Dispose();
                c_etykietaOtworu.Dispose();
            }

            foreach (ALLARA.Obrysowywanie.Widok.C_Notatka c_notatka in L_C_Notatki)
            {
                foreach (C_PunktZaczepieniaNotatki c_PunktZaczepieniaNotatki in c_notatka.C_PunktyZaczepieniaNotatki)
                {
                    c_PunktZaczepieniaNotatki.Dispose();
                }
                c_notatka.Dispose();
            }

            L_C_EtykietyLokali.Clear();
            L_C_EtykietyPrzegrod.Clear();
            L_C_EtykietyPomieszczen.Clear();
            L_C_EtykietyOtworow.Clear();
            L_C_Notatki.Clear();

            // Model events are subscribed again after the unsubscribe above, so repeated rebuilds
            // do not stack handlers.
            ZasubskrybujSieNaWlasciwosci(panelRoboczy);
            if (null != c_drzewoBudynku)
            {
                // The tree receives this page's model through its property, so it follows the same
                // sheet.
                c_drzewoBudynku.PanelRoboczy = PanelRoboczy;
            }

            // The background is reloaded at the current zoom before labels are added.
            OdtworzPodklad();

            // Controls are created in model order: dwellings, rooms, walls, openings, then notes.
            // Lines are painted later from the rebuilt lists.
            foreach (EtykietaLokalu etykieta_lokalu in panelRoboczy.EtykietyLokali)
            {
                DodajKontrolkeEtykietyLokalu(etykieta_lokalu);
            }

            foreach (EtykietaPomieszczenia etykieta_pomieszczenia in panelRoboczy.EtykietyPomieszczen)
            {
                DodajKontrolkeEtykietyPomieszczenia(etykieta_pomieszczenia);
            }

            foreach (EtykietaPrzegrody etykieta_przegrody in panelRoboczy.EtykietyPrzegrod)
            {
                DodajKontrolkeEtykietyPrzegrody(etykieta_przegrody);
            }

            foreach (EtykietaOtworu etykieta_otworu in panelRoboczy.EtykietyOtworow)
            {
                DodajKontrolkeEtykietyOtworu(etykieta_otworu);
            }

            foreach (Notatka notatka in panelRoboczy.Notatki)
            {
                DodajKontrolkeNotatki(notatka);
            }

            // Labels and notes were added after the background, so the picture box is sent to the
            // back again to stay beneath them.
            if (null != pb_podklad)
            {
                pb_podklad.SendToBack();
            }
            panelRoboczy.OdswiezWszystkieDane();
            this.Invalidate();
        }

        #region obserwator właściwości panelu roboczego
        /// <summary>
        /// Subscribes this page to the sheet model's label-removed, background-visibility and
        /// line-visibility events; OdsubskrybujSieOdWlasciwosci removes the same three.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(ALLARA.Model.KlasaModelu obiektDanych)
        {
            panelRoboczy.UsunietoEtykieteChanged += new ALLARA.Model.Obrysowywanie.PanelRoboczy.UsunietoEtykieteDelegate(panelRoboczy_UsunietoEtykieteChanged);
            panelRoboczy.WidocznoscPodkladuChanged += new ALLARA.Model.Obrysowywanie.PanelRoboczy.WidocznoscPodkladuDelegate(panelRoboczy_WidocznoscPodkladuChanged);
            panelRoboczy.WidocznoscLiniPomiaruChanged += new ALLARA.Model.Obrysowywanie.PanelRoboczy.WidocznoscLiniPomiaruDelegate(panelRoboczy_WidocznoscLiniPomiaruChanged);
        }

        /// <summary>
        /// Measurement lines are painted rather than held as separate controls, so a repaint is
        /// enough to show or hide them.
        /// </summary>
        void panelRoboczy_WidocznoscLiniPomiaruChanged(object sender, System.EventArgs e)
        {
            this.Invalidate();
        }

        void panelRoboczy_WidocznoscPodkladuChanged(object sender, System.EventArgs e)
        {
            // Shows or hides the picture box from the layer table, keeps it at the back and
            // repaints the lines drawn over it.
            if (null != pb_podklad)
            {
                // Layer visibility is read by the index of the RodzajeWarstwRzutu value.
                pb_podklad.Visible = panelRoboczy.WidocznoscWarstw[(int)ALLARA.Model.Obrysowywanie.RodzajeWarstwRzutu.Podklad];
                pb_podklad.SendToBack();
                this.Invalidate();
            }
        }
        #endregion

        /// <summary>
        /// metoda tworząca obiekt notatki i subskrybująca się do niego
        /// </summary>
        private C_Notatka DodajKontrolkeNotatki(Notatka notatka)
        {
            // Creates the note control with this page as owner and subscribes to it. The note is
            // placed at its stored position plus AutoScrollPosition, its anchor controls are
            // shifted the same way and added first, and the note is added last and raised above
            // them.
            ALLARA.Obrysowywanie.Widok.C_Notatka c_notatka = new C_Notatka(notatka, this);
            ZasubskrybujSieNaWlasciwosciNotatki(c_notatka);
            c_notatka.Location = new Point(notatka.Lokalizacja.X + this.AutoScrollPosition.X, notatka.Lokalizacja.Y + this.AutoScrollPosition.Y);
            L_C_Notatki.Add(c_notatka);

            foreach (C_PunktZaczepieniaNotatki c_PunktZaczepieniaNotatki in c_notatka.C_PunktyZaczepieniaNotatki)
            {
                c_PunktZaczepieniaNotatki.Location = new Point(c_PunktZaczepieniaNotatki.Location.X + this.AutoScrollPosition.X, c_PunktZaczepieniaNotatki.Location.Y + this.AutoScrollPosition.Y);
                this.Controls.Add(c_PunktZaczepieniaNotatki);
            }
            this.Controls.Add(c_notatka);
            c_notatka.BringToFront();

            return c_notatka;
        }
        #region zdarzenia dotyczące notatki
        /// <summary>
        /// Four subscriptions that OdsubskrybujSieOdWlasciwosciNotatki must mirror exactly, because
        /// removal matches on the same handler methods.
        /// </summary>
        private void ZasubskrybujSieNaWlasciwosciNotatki(C_Notatka c_notatka)
        {
            c_notatka.DodajPunktZaczepieniaNotatki += new C_Notatka.DodajPunktZaczepieniaNotatkiDelegate(c_notatka_DodajPunktZaczepieniaNotatki);
            c_notatka.Notatka.CzyNotatkaAktywnaChanged += new Notatka.CzyNotatkaAktywnaDelegate(Notatka_CzyNotatkaAktywnaChanged);
            c_notatka.UsunNotatke += new C_Notatka.UsunNotatkeDelegate(c_notatka_UsunNotatke);
            c_notatka.OdswiezPodklad += new C_Notatka.OdswiezPodkladDelegate(c_notatka_OdswiezPodklad);
        }

        private void OdsubskrybujSieOdWlasciwosciNotatki(C_Notatka c_notatka)
        {
            c_notatka.DodajPunktZaczepieniaNotatki -= new C_Notatka.DodajPunktZaczepieniaNotatkiDelegate(c_notatka_DodajPunktZaczepieniaNotatki);
            c_notatka.Notatka.CzyNotatkaAktywnaChanged -= new Notatka.CzyNotatkaAktywnaDelegate(Notatka_CzyNotatkaAktywnaChanged);
            c_notatka.UsunNotatke -= new C_Notatka.UsunNotatkeDelegate(c_notatka_UsunNotatke);
            c_notatka.OdswiezPodklad -= new C_Notatka.OdswiezPodkladDelegate(c_notatka_OdswiezPodklad);
        }

        void c_notatka_OdswiezPodklad(object sender, System.EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Confirmed deletion: the note control drops its own handlers and the sheet forgets it as
        /// the active note. The model and view lists then lose it, its anchors and the note are
        /// disposed, and the page is repainted to erase the connectors.
        /// </summary>
        void c_notatka_UsunNotatke(object sender, System.EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć notatkę?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                (sender as C_Notatka).OdsubskrybujSieOdWlasciwosci();
                if (panelRoboczy.AktywnaNotatka == (sender as C_Notatka).Notatka)
                {
                    panelRoboczy.AktywnaNotatka = null;
                }
                panelRoboczy.Notatki.Remove((sender as C_Notatka).Notatka);
                L_C_Notatki.Remove(sender as C_Notatka);
                foreach (C_PunktZaczepieniaNotatki c_PunktZaczepieniaNotatki in (sender as C_Notatka).C_PunktyZaczepieniaNotatki)
                {
                    c_PunktZaczepieniaNotatki.Dispose();
                }
                (sender as C_Notatka).Dispose();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Only activation is recorded; a note turning inactive leaves AktywnaNotatka as it is.
        /// </summary>
        private void Notatka_CzyNotatkaAktywnaChanged(object sender, EventArgs e)
        {
            if ((sender as Notatka).CzyNotatkaAktywna)
            {
                panelRoboczy.AktywnaNotatka = sender as Notatka;
            }
        }
        #endregion

        #region zdarzenia dotyczące etykiety lokalu i przegrody
        /// <summary>
        /// Linear search by reference of the dwelling object, returning the first label control for
        /// it or null. Drag-and-drop relies on it to keep one label per element on the sheet.
        /// </summary>
        public C_Etykieta ZnajdzKontrolkeEtykietyLokalu(Lokal lokal)
        {
            C_Etykieta result = null;
            foreach (ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu c_etykietaLokalu in L_C_EtykietyLokali)
            {
                if (lokal == c_etykietaLokalu.EtykietaLokalu.Lokal)
                {
                    result = c_etykietaLokalu;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Same search for rooms, by reference of the room object.
        /// </summary>
        public C_Etykieta ZnajdzKontrolkeEtykietyPomieszczenia(Pomieszczenie pomieszczenie)
        {
            C_Etykieta result = null;
            foreach (ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia c_etykietaPomieszczenia in L_C_EtykietyPomieszczen)
            {
                if (pomieszczenie == c_etykietaPomieszczenia.EtykietaPomieszczenia.Pomieszczenie)
                {
                    result = c_etykietaPomieszczenia;
                    break;
                }
            }

            return result;
        }

        public C_Etykieta ZnajdzKontrolkeEtykietyPrzegrody(Przegroda przegroda)
        {
            C_Etykieta result = null;
            foreach (ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody c_etykieta_przegrody in L_C_EtykietyPrzegrod)
            {
                if (przegroda == c_etykieta_przegrody.EtykietaPrzegrody.Przegroda)
                {
                    result = c_etykieta_przegrody;
                    break;
                }
            }

            return result;
        }

        public C_Etykieta ZnajdzKontrolkeEtykietyOtworu(Otwor otwor)
        {
            C_Etykieta result = null;
            foreach (ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu c_etykieta_otworu in L_C_EtykietyOtworow)
            {
                if (otwor == c_etykieta_otworu.EtykietaOtworu.Otwor)
                {
                    result = c_etykieta_otworu;
                    break;
                }
            }

            return result;
        }

        #region c_etykietaLokalu
        /// <summary>
        /// metoda tworząca obiekty etykiet pomieszczeń i subskrybująca się do nich
        /// </summary>
        private ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia DodajKontrolkeEtykietyPomieszczenia(EtykietaPomieszczenia etykieta_pomieszczenia)
        {
            // Creates a room label control owned by this page and subscribes to it. The label and
            // its anchor are placed at their stored content positions plus AutoScrollPosition,
            // then recorded and added. The label is raised before the anchor, so the anchor ends
            // up on top.
            ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia c_etykietaPomieszczenia = new ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia(etykieta_pomieszczenia, this);
            ZasubskrybujSieNaWlasciwosciEtykietyPomieszczenia(c_etykietaPomieszczenia);
            c_etykietaPomieszczenia.Location = new Point(etykieta_pomieszczenia.Lokalizacja.X + this.AutoScrollPosition.X, etykieta_pomieszczenia.Lokalizacja.Y + this.AutoScrollPosition.Y);
            c_etykietaPomieszczenia.C_punktZaczepieniaEtykiety.Location = new Point(etykieta_pomieszczenia.PunktZaczepienia.X + this.AutoScrollPosition.X, etykieta_pomieszczenia.PunktZaczepienia.Y + this.AutoScrollPosition.Y);
            L_C_EtykietyPomieszczen.Add(c_etykietaPomieszczenia);
            this.Controls.Add(c_etykietaPomieszczenia);
            this.Controls.Add(c_etykietaPomieszczenia.C_punktZaczepieniaEtykiety);
            c_etykietaPomieszczenia.BringToFront();
            c_etykietaPomieszczenia.C_punktZaczepieniaEtykiety.BringToFront();

            return c_etykietaPomieszczenia;
        }

        /// <summary>
        /// metoda tworząca obiekty etykiet lokali i subskrybująca się do nich
        /// </summary>
        private ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu DodajKontrolkeEtykietyLokalu(EtykietaLokalu etykieta_lokalu)
        {
            // Dwelling version of DodajKontrolkeEtykietyPomieszczenia, with the same steps in the
            // same order.
            ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu c_etykietaLokalu = new ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu(etykieta_lokalu, this);
            ZasubskrybujSieNaWlasciwosciEtykietyLokalu(c_etykietaLokalu);
            c_etykietaLokalu.Location = new Point(etykieta_lokalu.Lokalizacja.X + this.AutoScrollPosition.X, etykieta_lokalu.Lokalizacja.Y + this.AutoScrollPosition.Y);
            c_etykietaLokalu.C_punktZaczepieniaEtykiety.Location = new Point(etykieta_lokalu.PunktZaczepienia.X + this.AutoScrollPosition.X, etykieta_lokalu.PunktZaczepienia.Y + this.AutoScrollPosition.Y);
            L_C_EtykietyLokali.Add(c_etykietaLokalu);
            this.Controls.Add(c_etykietaLokalu);
            this.Controls.Add(c_etykietaLokalu.C_punktZaczepieniaEtykiety);
            c_etykietaLokalu.BringToFront();
            c_etykietaLokalu.C_punktZaczepieniaEtykiety.BringToFront();

            return c_etykietaLokalu;
        }

        /// <summary>
        /// metoda tworząca obiekty etykiet przegród wraz z punktami linii pomiaru i subskrybująca się do nich
        /// </summary>
        private ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody DodajKontrolkeEtykietyPrzegrody(EtykietaPrzegrody etykieta_przegrody)
        {
            // Walls also carry measurement lines. Each line's point controls get the scroll offset
            // and are added and raised before the label, so the label and its anchor end up above
            // them.
            ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody c_etykietaPrzegrody = new ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody(etykieta_przegrody, this);
            ZasubskrybujSieNaWlasciwosciEtykietyPrzegrody(c_etykietaPrzegrody);
            c_etykietaPrzegrody.Location = new Point(etykieta_przegrody.Lokalizacja.X + this.AutoScrollPosition.X, etykieta_przegrody.Lokalizacja.Y + this.AutoScrollPosition.Y);
            c_etykietaPrzegrody.C_punktZaczepieniaEtykiety.Location = new Point(etykieta_przegrody.PunktZaczepienia.X + this.AutoScrollPosition.X, etykieta_przegrody.PunktZaczepienia.Y + this.AutoScrollPosition.Y);
            L_C_EtykietyPrzegrod.Add(c_etykietaPrzegrody);
            this.Controls.Add(c_etykietaPrzegrody);
            this.Controls.Add(c_etykietaPrzegrody.C_punktZaczepieniaEtykiety);
            foreach (ALLARA.Obrysowywanie.Widok.C_LiniaPomiaru c_linia_pomiaru in c_etykietaPrzegrody.C_LiniePomiaru)
            {
                foreach (ALLARA.Obrysowywanie.Widok.C_PunktLiniPomiaru c_punkt in c_linia_pomiaru.L_C_PunktyLiniPomiaru)
                {
                    c_punkt.Location = new Point(c_punkt.Location.X + this.AutoScrollPosition.X, c_punkt.Location.Y + this.AutoScrollPosition.Y);
                    this.Controls.Add(c_punkt);
                    c_punkt.BringToFront();
                }
            }
            c_etykietaPrzegrody.BringToFront();
            c_etykietaPrzegrody.C_punktZaczepieniaEtykiety.BringToFront();

            return c_etykietaPrzegrody;
        }

        /// <summary>
        /// metoda tworząca obiekty etykiet otworów i subskrybująca się do nich
        /// </summary>
        private ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu DodajKontrolkeEtykietyOtworu(EtykietaOtworu etykieta_otworu)
        {
            ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu c_etykietaOtworu = new ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu(etykieta_otworu, this);
            ZasubskrybujSieNaWlasciwosciEtykietyOtworu(c_etykietaOtworu);
            c_etykietaOtworu.Location = new Point(etykieta_otworu.Lokalizacja.X + this.AutoScrollPosition.X, etykieta_otworu.Lokalizacja.Y + this.AutoScrollPosition.Y);
            c_etykietaOtworu.C_punktZaczepieniaEtykiety.Location = new Point(etykieta_otworu.PunktZaczepienia.X + this.AutoScrollPosition.X, etykieta_otworu.PunktZaczepienia.Y + this.AutoScrollPosition.Y);
            L_C_EtykietyOtworow.Add(c_etykietaOtworu);
            this.Controls.Add(c_etykietaOtworu);
            this.Controls.Add(c_etykietaOtworu.C_punktZaczepieniaEtykiety);
            c_etykietaOtworu.BringToFront();
            c_etykietaOtworu.C_punktZaczepieniaEtykiety.BringToFront();

            return c_etykietaOtworu;
        }

        private void Etykieta_ElementBudynkuChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Puts the dwelling object into the shared clipboard; the actual copy is made only when
        /// TSMI_wklej_Click pastes it.
        /// </summary>
        private void c_etykietaLokalu_KopiujLokal(object sender, EventArgs e)
        {
            if (null != schowek)
            {
                schowek.WstawElement((sender as ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu).EtykietaLokalu.Lokal);
            }
        }

        void c_etykietaLokalu_OdswiezPodklad(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Removes only the label after confirmation; the dwelling itself stays in the building.
        /// </summary>
        private void c_etykietaLokalu_UsunEtykieteLokalu(object sender, System.EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć etykietę lokalu?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                UsunKontrolkeEtykietyLokalu(sender as ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Deletes the dwelling: first every label linked to it on all plans, then the dwelling
        /// itself by its index in the building list.
        /// </summary>
        void c_etykietaLokalu_UsunLokal(object sender, System.EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony lokal?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                // usuniecie powiazanych etykiet
                certyfikat.rzutyBudynku.UsunEtykietyPowiazaneZLokalem((sender as C_EtykietaLokalu).EtykietaLokalu.Lokal);
                certyfikat.budynek.UsunLokal(certyfikat.budynek.Lokale.IndexOf((sender as C_EtykietaLokalu).EtykietaLokalu.Lokal));
            }
        }

        void UsunKontrolkeEtykietyLokalu(ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu c_etykieta)
        {
            // Detaches and disposes one dwelling label. The control's own handlers go first, and
            // the sheet's active label is cleared if it was this one. The model and view lists
            // then drop it, and the anchor and label are disposed.
            if (null != c_etykieta)
            {
                c_etykieta.OdsubskrybujSieOdWlasciwosci();
                if (panelRoboczy.AktywnaEtykietaLokalu == c_etykieta.EtykietaLokalu)
                {
                    panelRoboczy.AktywnaEtykietaLokalu = null;
                }
                panelRoboczy.EtykietyLokali.Remove(c_etykieta.EtykietaLokalu);
                L_C_EtykietyLokali.Remove(c_etykieta);
                c_etykieta.C_punktZaczepieniaEtykiety.Dispose();
                c_etykieta.Dispose();
            }
        }

        /// <summary>
        /// Opens the dwelling editor for the label's dwelling; on OK the tree and the sheet data
        /// are refreshed.
        /// </summary>
        private void c_etykietaLokalu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CertyfikatEnergetycznyHelper helper = new CertyfikatEnergetycznyHelper();
            int indeks_lokalu = certyfikat.budynek.Lokale.IndexOf((sender as ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu).EtykietaLokalu.Lokal);
            if (DialogResult.OK == helper.OtworzOknoEdycjiLokalu(ref certyfikat, indeks_lokalu))
            {
                c_drzewoBudynku.ReinicjalizujKomponenty();
                panelRoboczy.OdswiezWszystkieDane();
            }
        }

        /// <summary>
        /// Runs on each change of the label's active flag and stores the sender as the active
        /// dwelling label without reading the flag's new value.
        /// </summary>
        private void EtykietaLokalu_CzyEtykietaAktywnaChanged(object sender, EventArgs e)
        {
            PanelRoboczy.AktywnaEtykietaLokalu = sender as EtykietaLokalu;
        }

        /// <summary>
        /// Six subscriptions mirrored one for one by OdsubskrybujSieOdWlasciwosciEtykietyLokalu.
        /// The activation handler listens on the model label and the rest listen on the control.
        /// </summary>
        private void ZasubskrybujSieNaWlasciwosciEtykietyLokalu(ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu c_etykietaLokalu)
        {
            c_etykietaLokalu.Etykieta.CzyEtykietaAktywnaChanged += new ALLARA.Model.Obrysowywanie.Etykieta.CzyEtykietaAktywnaDelegate(EtykietaLokalu_CzyEtykietaAktywnaChanged);
            c_etykietaLokalu.MouseDoubleClick += new MouseEventHandler(c_etykietaLokalu_MouseDoubleClick);
            c_etykietaLokalu.UsunEtykieteLokalu += new C_EtykietaLokalu.UsunEtykieteLokaluDelegate(c_etykietaLokalu_UsunEtykieteLokalu);
            c_etykietaLokalu.KopiujLokal += new C_EtykietaLokalu.KopiujLokalDelegate(c_etykietaLokalu_KopiujLokal);
            c_etykietaLokalu.OdswiezPodklad += new C_Etykieta.OdswiezPodkladDelegate(c_etykietaLokalu_OdswiezPodklad);
            c_etykietaLokalu.UsunLokal += new C_EtykietaLokalu.UsunLokalDelegate(c_etykietaLokalu_UsunLokal);
        }

        private void OdsubskrybujSieOdWlasciwosciEtykietyLokalu(ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu c_etykietaLokalu)
        {
            c_etykietaLokalu.Etykieta.CzyEtykietaAktywnaChanged -= new ALLARA.Model.Obrysowywanie.Etykieta.CzyEtykietaAktywnaDelegate(EtykietaLokalu_CzyEtykietaAktywnaChanged);
            c_etykietaLokalu.MouseDoubleClick -= new MouseEventHandler(c_etykietaLokalu_MouseDoubleClick);
            c_etykietaLokalu.UsunEtykieteLokalu -= new C_EtykietaLokalu.UsunEtykieteLokaluDelegate(c_etykietaLokalu_UsunEtykieteLokalu);
            c_etykietaLokalu.KopiujLokal -= new C_EtykietaLokalu.KopiujLokalDelegate(c_etykietaLokalu_KopiujLokal);
            c_etykietaLokalu.OdswiezPodklad -= new C_Etykieta.OdswiezPodkladDelegate(c_etykietaLokalu_OdswiezPodklad);
            c_etykietaLokalu.UsunLokal -= new C_EtykietaLokalu.UsunLokalDelegate(c_etykietaLokalu_UsunLokal);
        }
        #endregion

        #region c_etykietaPomieszczenia
        void c_etykietaPomieszczenia_OdswiezPodklad(object sender, EventArgs e)
        {
            this.Invalidate();
        }
        
        /// <summary>
        /// Removes only the room label after confirmation; the room stays in its dwelling.
        /// </summary>
        private void c_etykietaPomieszczenia_UsunEtykietePomieszczenia(object sender, System.EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć etykietę pomieszczenia?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                UsunKontrolkeEtykietyPomieszczenia(sender as ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia);
            }
        }

        /// <summary>
        /// Room version of the label removal. It repaints at the end so the connector line
        /// disappears.
        /// </summary>
        void UsunKontrolkeEtykietyPomieszczenia(ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia c_etykieta)
        {
            c_etykieta.OdsubskrybujSieOdWlasciwosci();
            if (panelRoboczy.AktywnaEtykietaPomieszczenia == c_etykieta.EtykietaPomieszczenia)
            {
                panelRoboczy.AktywnaEtykietaPomieszczenia = null;
            }
            panelRoboczy.EtykietyPomieszczen.Remove(c_etykieta.EtykietaPomieszczenia);
            L_C_EtykietyPomieszczen.Remove(c_etykieta);
            c_etykieta.C_punktZaczepieniaEtykiety.Dispose();
            c_etykieta.Dispose();
            this.Invalidate();
        }

        /// <summary>
        /// Deletes the room from its dwelling when both indices are found. It then removes the
        /// room's labels on every plan, a step that runs even when the room was not located.
        /// </summary>
        private void c_etykietaPomieszczenia_UsunPomieszczenie(object sender, System.EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone pomieszczenie?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                // usuniecie danego pomieszczenia
                ALLARA.Kontroler.CertyfikatEnergetycznyHelper helper = new ALLARA.Kontroler.CertyfikatEnergetycznyHelper();
                List<int> L_indeksy = helper.ZnajdzIndeksLokaluIPomieszczenia(certyfikat, (sender as ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia).EtykietaPomieszczenia.Pomieszczenie);
                if (-1 < L_indeksy[0] && -1 < L_indeksy[1])
                {
                    certyfikat.budynek.Lokale[L_indeksy[0]].UsunPomieszczenie(L_indeksy[1]);
                }
                // usuniecie powiazanych etykiet
                certyfikat.rzutyBudynku.UsunEtykietyPowiazaneZPomieszczeniem((sender as C_EtykietaPomieszczenia).EtykietaPomieszczenia.Pomieszczenie);
            }
        }

        private void c_etykietaPomieszczenia_KopiujPomieszczenie(object sender, EventArgs e)
        {
            if (null != schowek)
            {
                schowek.WstawElement((sender as ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia).EtykietaPomieszczenia.Pomieszczenie);
            }
        }

        /// <summary>
        /// Opens the room editor when the room is found in the building; the dialog result is not
        /// acted on here.
        /// </summary>
        private void c_etykietaPomieszczenia_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            List<int> l_indeksy;
            int indeks_lokalu = -1;
            int indeks_pomieszczenia = -1;
            ALLARA.Kontroler.CertyfikatEnergetycznyHelper helper = new ALLARA.Kontroler.CertyfikatEnergetycznyHelper();
            l_indeksy = helper.ZnajdzIndeksLokaluIPomieszczenia(certyfikat, (sender as ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia).EtykietaPomieszczenia.Pomieszczenie);
            indeks_lokalu = l_indeksy[0];
            indeks_pomieszczenia = l_indeksy[1];

            if ((-1 < indeks_lokalu) && (-1 < indeks_pomieszczenia))
            {
                if (DialogResult.OK == helper.OtworzOknoEdycjiPomieszczenia(ref certyfikat, indeks_lokalu, indeks_pomieszczenia)) { }
            }
        }

        private void EtykietaPomieszczenia_CzyEtykietaAktywnaChanged(object sender, EventArgs e)
        {
            PanelRoboczy.AktywnaEtykietaPomieszczenia = sender as EtykietaPomieszczenia;
        }

        /// <summary>
        /// Room label subscriptions; OdsubskrybujSieOdWlasciwosciEtykietyPomieszczenia must remove
        /// the same six.
        /// </summary>
        private void ZasubskrybujSieNaWlasciwosciEtykietyPomieszczenia(ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia c_etykietaPomieszczenia)
        {
            c_etykietaPomieszczenia.Etykieta.CzyEtykietaAktywnaChanged += new ALLARA.Model.Obrysowywanie.Etykieta.CzyEtykietaAktywnaDelegate(EtykietaPomieszczenia_CzyEtykietaAktywnaChanged);
            c_etykietaPomieszczenia.MouseDoubleClick += new MouseEventHandler(c_etykietaPomieszczenia_MouseDoubleClick);
            c_etykietaPomieszczenia.KopiujPomieszczenie += new C_EtykietaPomieszczenia.KopiujPomieszczenieDelegate(c_etykietaPomieszczenia_KopiujPomieszczenie);
            c_etykietaPomieszczenia.UsunEtykietePomieszczenia += new C_EtykietaPomieszczenia.UsunEtykietePomieszczeniaDelegate(c_etykietaPomieszczenia_UsunEtykietePomieszczenia);
            c_etykietaPomieszczenia.OdswiezPodklad += new C_Etykieta.OdswiezPodkladDelegate(c_etykietaPomieszczenia_OdswiezPodklad);
            c_etykietaPomieszczenia.UsunPomieszczenie += new C_EtykietaPomieszczenia.UsunPomieszczenieDelegate(c_etykietaPomieszczenia_UsunPomieszczenie);
        }

        private void OdsubskrybujSieOdWlasciwosciEtykietyPomieszczenia(ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia c_etykietaPomieszczenia)
        {
            c_etykietaPomieszczenia.Etykieta.CzyEtykietaAktywnaChanged -= new ALLARA.Model.Obrysowywanie.Etykieta.CzyEtykietaAktywnaDelegate(EtykietaPomieszczenia_CzyEtykietaAktywnaChanged);
            c_etykietaPomieszczenia.MouseDoubleClick -= new MouseEventHandler(c_etykietaPomieszczenia_MouseDoubleClick);
            c_etykietaPomieszczenia.KopiujPomieszczenie -= new C_EtykietaPomieszczenia.KopiujPomieszczenieDelegate(c_etykietaPomieszczenia_KopiujPomieszczenie);
            c_etykietaPomieszczenia.UsunEtykietePomieszczenia -= new C_EtykietaPomieszczenia.UsunEtykietePomieszczeniaDelegate(c_etykietaPomieszczenia_UsunEtykietePomieszczenia);
            c_etykietaPomieszczenia.OdswiezPodklad -= new C_Etykieta.OdswiezPodkladDelegate(c_etykietaPomieszczenia_OdswiezPodklad);
            c_etykietaPomieszczenia.UsunPomieszczenie -= new C_EtykietaPomieszczenia.UsunPomieszczenieDelegate(c_etykietaPomieszczenia_UsunPomieszczenie);
        }
        #endregion

        #region c_etykietaPrzegrody
        /// <summary>
        /// Puts the label's selected line control, not a model line, into the clipboard; the
        /// C_LiniaPomiaru branch of the paste expects exactly that.
        /// </summary>
        private void c_etykietaPrzegrody_SkopiujWybranaLiniePomiaru(object sender, EventArgs e)
        {
            if (null != schowek)
            {
                if (null != (sender as ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody).WybranaLiniaPomiaru)
                {
                    schowek.WstawElement((sender as ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody).WybranaLiniaPomiaru);
                }
            }
        }

        /// <summary>
        /// Sets insert mode, so the next left click on the page inserts a point after the selected
        /// one.
        /// </summary>
        void c_etykietaPrzegrody_WstawPunktLiniPomiaruZaWybranym(object sender, EventArgs e)
        {
            TrybPaneluRoboczego = TrybyPaneluRoboczego.WstawPunktLiniPomiaru;
        }

        /// <summary>
        /// Metoda otwierająca okno z zapytaniem o wartość skali oraz przenoszącą wymiary z linii pomiaru do wymiarów geometrii przegrody
        /// </summary>
        void c_etykietaPrzegrody_UstawSkalePaneluRoboczego(object sender, EventArgs e)
        {
            // Needs at least two points, so that the line has a length to divide the entered value
            // by.
            if (null != panelRoboczy.AktywnaEtykietaPrzegrody && null != wybranaEtykietaPrzegrody && 1 < wybranaEtykietaPrzegrody.WybranaLiniaPomiaru.LiniaPomiaru.Punkty.Count)
            {
                PokazOknoUstawianiaSkaliPaneluIPrzeniesWymiar();
            }
        }

        private void c_etykietaPrzegrody_OdswiezPodklad(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Puts the wall object reference into the shared clipboard for a later paste into the
        /// active room.
        /// </summary>
        private void c_etykietaPrzegrody_KopiujPrzegrode(object sender, System.EventArgs e)
        {
            if (null != schowek)
            {
                schowek.WstawElement((sender as ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody).EtykietaPrzegrody.Przegroda);
            }
        }

        void c_etykietaPrzegrody_UsunEtykietePrzegrody(object sender, System.EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć etykietę przegrody?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                UsunKontrolkeEtykietyPrzegrody(sender as ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody);
            }
        }

        /// <summary>
        /// Wall version of the label removal. It also disposes the wall's measurement-line controls
        /// before the label itself and repaints.
        /// </summary>
        void UsunKontrolkeEtykietyPrzegrody(ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody c_etykieta)
        {
            c_etykieta.OdsubskrybujSieOdWlasciwosci();
            if (panelRoboczy.AktywnaEtykietaPrzegrody == c_etykieta.EtykietaPrzegrody)
            {
                panelRoboczy.AktywnaEtykietaPrzegrody = null;
            }
            panelRoboczy.EtykietyPrzegrod.Remove(c_etykieta.EtykietaPrzegrody);
            L_C_EtykietyPrzegrod.Remove(c_etykieta);
            c_etykieta.C_punktZaczepieniaEtykiety.Dispose();
            foreach (ALLARA.Obrysowywanie.Widok.C_LiniaPomiaru c_linia_pomiaru in c_etykieta.C_LiniePomiaru)
            {
                c_linia_pomiaru.Dispose();
            }
            c_etykieta.Dispose();
            this.Invalidate();
        }

        /// <summary>
        /// Deletes the wall from its room when the dwelling, room and wall indices are all found,
        /// then removes its labels on every plan.
        /// </summary>
        private void c_etykietaPrzegrody_UsunPrzegrode(object sender, System.EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć zaznaczoną przegrodę?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                // usuniecie danej przegrody
                ALLARA.Kontroler.K_PomieszczenieHelper helper = new ALLARA.Kontroler.K_PomieszczenieHelper();
                List<int> L_indeksy = helper.ZnajdzIndeksLokaluPomieszczeniaIPrzegrody(certyfikat, (sender as ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody).EtykietaPrzegrody.Przegroda);
                if (-1 < L_indeksy[0] && -1 < L_indeksy[1] && -1 < L_indeksy[2])
                {
                    certyfikat.budynek.Lokale[L_indeksy[0]].Pomieszczenia[L_indeksy[1]].UsunPrzegrode(L_indeksy[2]);
                }
                // usuniecie powiazanych etykiet
                certyfikat.rzutyBudynku.UsunEtykietyPowiazaneZPrzegroda((sender as ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody).EtykietaPrzegrody.Przegroda);
            }
        }

        /// <summary>
        /// Opens the wall editor with the wall, its room, its dwelling, its index and the
        /// certificate's plans by reference; the result is not acted on.
        /// </summary>
        void c_etykietaPrzegrody_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            K_PomieszczenieHelper helper = new K_PomieszczenieHelper();
            Przegroda przegroda = (sender as ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody).EtykietaPrzegrody.Przegroda;
            List<int> L_indeksy = helper.ZnajdzIndeksLokaluPomieszczeniaIPrzegrody(certyfikat, przegroda);

            if (-1 < L_indeksy[0] && -1 < L_indeksy[1] && -1 < L_indeksy[2])
            {
                if (DialogResult.OK == helper.OtworzOknoEdycjiPrzegrody(
                    przegroda,
                    certyfikat.budynek.Lokale[L_indeksy[0]].Pomieszczenia[L_indeksy[1]],
                    certyfikat.budynek.Lokale[L_indeksy[0]],
                    L_indeksy[2],
                    ref certyfikat.rzutyBudynku,
                    null))
                { }
            }
        }

        /// <summary>
        /// Arms line-creation mode and remembers the requesting label for the click that follows.
        /// </summary>
        private void c_etykietaPrzegrody_DodajLiniePomiaru(object sender, EventArgs e)
        {
            TrybPaneluRoboczego = TrybyPaneluRoboczego.DodajLiniePomiaru;
            wybranaEtykietaPrzegrody = sender as ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody;
        }

        private void EtykietaPrzegrody_CzyEtykietaAktywnaChanged(object sender, EventArgs e)
        {
            PanelRoboczy.AktywnaEtykietaPrzegrody = sender as EtykietaPrzegrody;
        }

        private void ZasubskrybujSieNaWlasciwosciEtykietyPrzegrody(ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody c_etykietaPrzegrody)
        {
            // Ten subscriptions; OdsubskrybujSieOdWlasciwosciEtykietyPrzegrody must mirror every
            // one of them.
            c_etykietaPrzegrody.Etykieta.CzyEtykietaAktywnaChanged += new ALLARA.Model.Obrysowywanie.Etykieta.CzyEtykietaAktywnaDelegate(EtykietaPrzegrody_CzyEtykietaAktywnaChanged);
            c_etykietaPrzegrody.DodajLiniePomiaru += new C_EtykietaPrzegrody.DodajLiniePomiaruDelegate(c_etykietaPrzegrody_DodajLiniePomiaru);
            c_etykietaPrzegrody.MouseDoubleClick += new MouseEventHandler(c_etykietaPrzegrody_MouseDoubleClick);
            c_etykietaPrzegrody.UsunEtykietePrzegrody += new C_EtykietaPrzegrody.UsunEtykietePrzegrodyDelegate(c_etykietaPrzegrody_UsunEtykietePrzegrody);
            c_etykietaPrzegrody.UsunPrzegrode += new C_EtykietaPrzegrody.UsunPrzegrodeDelegate(c_etykietaPrzegrody_UsunPrzegrode);
            c_etykietaPrzegrody.KopiujPrzegrode += new C_EtykietaPrzegrody.KopiujPrzegrodeDelegate(c_etykietaPrzegrody_KopiujPrzegrode);
            c_etykietaPrzegrody.OdswiezPodklad += new C_Etykieta.OdswiezPodkladDelegate(c_etykietaPrzegrody_OdswiezPodklad);
            c_etykietaPrzegrody.WstawPunktLiniPomiaruZaWybranym += new C_EtykietaPrzegrody.WstawPunktLiniPomiaruZaWybranymDelegate(c_etykietaPrzegrody_WstawPunktLiniPomiaruZaWybranym);
            c_etykietaPrzegrody.UstawSkalePaneluRoboczego += new C_EtykietaPrzegrody.UstawSkalePaneluRoboczegoDelegate(c_etykietaPrzegrody_UstawSkalePaneluRoboczego);
            c_etykietaPrzegrody.SkopiujWybranaLiniePomiaru += new C_EtykietaPrzegrody.SkopiujWybranaLiniePomiaruDelegate(c_etykietaPrzegrody_SkopiujWybranaLiniePomiaru);
        }

        private void OdsubskrybujSieOdWlasciwosciEtykietyPrzegrody(ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody c_etykietaPrzegrody)
        {
            c_etykietaPrzegrody.Etykieta.CzyEtykietaAktywnaChanged -= new ALLARA.Model.Obrysowywanie.Etykieta.CzyEtykietaAktywnaDelegate(EtykietaPrzegrody_CzyEtykietaAktywnaChanged);
            c_etykietaPrzegrody.DodajLiniePomiaru -= new C_EtykietaPrzegrody.DodajLiniePomiaruDelegate(c_etykietaPrzegrody_DodajLiniePomiaru);
            c_etykietaPrzegrody.MouseDoubleClick -= new MouseEventHandler(c_etykietaPrzegrody_MouseDoubleClick);
            c_etykietaPrzegrody.UsunEtykietePrzegrody -= new C_EtykietaPrzegrody.UsunEtykietePrzegrodyDelegate(c_etykietaPrzegrody_UsunEtykietePrzegrody);
            c_etykietaPrzegrody.UsunPrzegrode -= new C_EtykietaPrzegrody.UsunPrzegrodeDelegate(c_etykietaPrzegrody_UsunPrzegrode);
            c_etykietaPrzegrody.KopiujPrzegrode -= new C_EtykietaPrzegrody.KopiujPrzegrodeDelegate(c_etykietaPrzegrody_KopiujPrzegrode);
            c_etykietaPrzegrody.OdswiezPodklad -= new C_Etykieta.OdswiezPodkladDelegate(c_etykietaPrzegrody_OdswiezPodklad);
            c_etykietaPrzegrody.WstawPunktLiniPomiaruZaWybranym -= new C_EtykietaPrzegrody.WstawPunktLiniPomiaruZaWybranymDelegate(c_etykietaPrzegrody_WstawPunktLiniPomiaruZaWybranym);
            c_etykietaPrzegrody.UstawSkalePaneluRoboczego -= new C_EtykietaPrzegrody.UstawSkalePaneluRoboczegoDelegate(c_etykietaPrzegrody_UstawSkalePaneluRoboczego);
            c_etykietaPrzegrody.SkopiujWybranaLiniePomiaru -= new C_EtykietaPrzegrody.SkopiujWybranaLiniePomiaruDelegate(c_etykietaPrzegrody_SkopiujWybranaLiniePomiaru);
        }
        #endregion

        #region c_etykietaOtworu
        private void c_etykietaOtworu_UsunEtykieteOtworu(object sender, System.EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć etykietę otworu?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                UsunKontrolkeEtykietyOtworu(sender as ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu);
            }
        }

        /// <summary>
        /// Opening version of the label removal: clears the active opening label if needed, drops
        /// the label from both lists, disposes the anchor and the label, and repaints.
        /// </summary>
        void UsunKontrolkeEtykietyOtworu(ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu c_etykieta)
        {
            c_etykieta.OdsubskrybujSieOdWlasciwosci();
            if (panelRoboczy.AktywnaEtykietaOtworu == c_etykieta.EtykietaOtworu)
            {
                panelRoboczy.AktywnaEtykietaOtworu = null;
            }
            panelRoboczy.EtykietyOtworow.Remove(c_etykieta.EtykietaOtworu);
            L_C_EtykietyOtworow.Remove(c_etykieta);
            c_etykieta.C_punktZaczepieniaEtykiety.Dispose();
            c_etykieta.Dispose();
            this.Invalidate();
        }

        private void c_etykietaOtworu_KopiujOtwor(object sender, System.EventArgs e)
        {
            if (null != schowek)
            {
                schowek.WstawElement((sender as ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu).EtykietaOtworu.Otwor);
            }
        }

        /// <summary>
        /// Deletes the opening when all four indices (dwelling, room, wall, opening) are found in
        /// the building, then removes its linked labels on every plan.
        /// </summary>
        private void c_etykietaOtworu_UsunOtwor(object sender, System.EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony otwór?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                // usuniecie danego otworu
                ALLARA.Kontroler.K_PomieszczenieHelper helper = new ALLARA.Kontroler.K_PomieszczenieHelper();
                List<int> L_indeksy = helper.ZnajdzIndeksLokaluPomieszczeniaPrzegrodyIOtworu(certyfikat.budynek, (sender as ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu).EtykietaOtworu.Otwor);
                if ((-1 < L_indeksy[0]) && (-1 < L_indeksy[1]) && (-1 < L_indeksy[2] && (-1 < L_indeksy[3])))
                {
                    certyfikat.budynek.Lokale[L_indeksy[0]].Pomieszczenia[L_indeksy[1]].Przegrody[L_indeksy[2]].UsunOtwor(L_indeksy[3]);
                }
                // usuniecie powiazanych etykiet
                certyfikat.rzutyBudynku.UsunEtykietyPowiazaneZOtworem((sender as ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu).EtykietaOtworu.Otwor);
            }
        }

        private void c_etykietaOtworu_OdswiezPodklad(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Opens the opening editor with its full chain of parents, both indices and the plans by
        /// reference; the result is not acted on.
        /// </summary>
        private void c_etykietaOtworu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            K_PomieszczenieHelper helper = new K_PomieszczenieHelper();
            Otwor otwor = (sender as ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu).EtykietaOtworu.Otwor;
            List<int> L_indeksy = helper.ZnajdzIndeksLokaluPomieszczeniaPrzegrodyIOtworu(certyfikat.budynek, otwor);

            if ((-1 < L_indeksy[0]) && (-1 < L_indeksy[1]) && (-1 < L_indeksy[2]) && (-1 < L_indeksy[3]))
            {
                if (DialogResult.OK == helper.OtworzOknoEdycjiOtworu(
                    otwor,
                    certyfikat.budynek.Lokale[L_indeksy[0]].Pomieszczenia[L_indeksy[1]].Przegrody[L_indeksy[2]],
                    certyfikat.budynek.Lokale[L_indeksy[0]].Pomieszczenia[L_indeksy[1]],
                    certyfikat.budynek.Lokale[L_indeksy[0]],
                    L_indeksy[2],
                    L_indeksy[3],
                    ref certyfikat.rzutyBudynku))
                { }
            }
        }

        private void EtykietaOtworu_CzyEtykietaAktywnaChanged(object sender, EventArgs e)
        {
            PanelRoboczy.AktywnaEtykietaOtworu = sender as EtykietaOtworu;
        }

        private void ZasubskrybujSieNaWlasciwosciEtykietyOtworu(ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu c_etykietaOtworu)
        {
            c_etykietaOtworu.Etykieta.CzyEtykietaAktywnaChanged += new ALLARA.Model.Obrysowywanie.Etykieta.CzyEtykietaAktywnaDelegate(EtykietaOtworu_CzyEtykietaAktywnaChanged);
            c_etykietaOtworu.MouseDoubleClick += new MouseEventHandler(c_etykietaOtworu_MouseDoubleClick);
            c_etykietaOtworu.UsunOtwor += new C_EtykietaOtworu.UsunOtworDelegate(c_etykietaOtworu_UsunOtwor);
            c_etykietaOtworu.UsunEtykieteOtworu += new C_EtykietaOtworu.UsunEtykieteOtworuDelegate(c_etykietaOtworu_UsunEtykieteOtworu);
            c_etykietaOtworu.KopiujOtwor += new C_EtykietaOtworu.KopiujOtworDelegate(c_etykietaOtworu_KopiujOtwor);
            c_etykietaOtworu.OdswiezPodklad += new C_Etykieta.OdswiezPodkladDelegate(c_etykietaOtworu_OdswiezPodklad);
        }

        private void OdsubskrybujSieOdWlasciwosciEtykietyOtworu(ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu c_etykietaOtworu)
        {
            c_etykietaOtworu.Etykieta.CzyEtykietaAktywnaChanged -= new ALLARA.Model.Obrysowywanie.Etykieta.CzyEtykietaAktywnaDelegate(EtykietaOtworu_CzyEtykietaAktywnaChanged);
            c_etykietaOtworu.MouseDoubleClick -= new MouseEventHandler(c_etykietaOtworu_MouseDoubleClick);
            c_etykietaOtworu.UsunOtwor -= new C_EtykietaOtworu.UsunOtworDelegate(c_etykietaOtworu_UsunOtwor);
            c_etykietaOtworu.UsunEtykieteOtworu -= new C_EtykietaOtworu.UsunEtykieteOtworuDelegate(c_etykietaOtworu_UsunEtykieteOtworu);
            c_etykietaOtworu.KopiujOtwor -= new C_EtykietaOtworu.KopiujOtworDelegate(c_etykietaOtworu_KopiujOtwor);
            c_etykietaOtworu.OdswiezPodklad -= new C_Etykieta.OdswiezPodkladDelegate(c_etykietaOtworu_OdswiezPodklad);
        }
        #endregion

        #endregion

        #region obserwator etykiety panelu roboczego
        /// <summary>
        /// metoda obsługująca usunięcie etykiety z panelu roboczego
        /// </summary>
        private void panelRoboczy_UsunietoEtykieteChanged(object sender, EventArgs e)
        {
            // Any label removal in the model rebuilds the whole page from the model, then
            // refreshes the sheet data.
            OdtworzPanelRoboczy();
            panelRoboczy.OdswiezWszystkieDane();
        }

        /// <summary>
        /// Detaches this page from the model's three events and from every label and note control
        /// still in the view lists.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            // własciwości panelu roboczego
            panelRoboczy.UsunietoEtykieteChanged -= new ALLARA.Model.Obrysowywanie.PanelRoboczy.UsunietoEtykieteDelegate(panelRoboczy_UsunietoEtykieteChanged);
            panelRoboczy.WidocznoscPodkladuChanged -= new ALLARA.Model.Obrysowywanie.PanelRoboczy.WidocznoscPodkladuDelegate(panelRoboczy_WidocznoscPodkladuChanged);
            panelRoboczy.WidocznoscLiniPomiaruChanged -= new ALLARA.Model.Obrysowywanie.PanelRoboczy.WidocznoscLiniPomiaruDelegate(panelRoboczy_WidocznoscLiniPomiaruChanged);

            foreach (ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu c_etykietaLokalu in L_C_EtykietyLokali)
            {
                OdsubskrybujSieOdWlasciwosciEtykietyLokalu(c_etykietaLokalu);
            }

            foreach (ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia c_etykietaPomieszczenia in L_C_EtykietyPomieszczen)
            {
                OdsubskrybujSieOdWlasciwosciEtykietyPomieszczenia(c_etykietaPomieszczenia);
            }

            foreach (ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody c_etykietaPrzegrody in L_C_EtykietyPrzegrod)
            {
                OdsubskrybujSieOdWlasciwosciEtykietyPrzegrody(c_etykietaPrzegrody);
            }

            foreach (ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu c_etykietaOtworu in L_C_EtykietyOtworow)
            {
                OdsubskrybujSieOdWlasciwosciEtykietyOtworu(c_etykietaOtworu);
            }

            foreach (ALLARA.Obrysowywanie.Widok.C_Notatka c_notatka in L_C_Notatki)
            {
                OdsubskrybujSieOdWlasciwosciNotatki(c_notatka);
            }
        }
        #endregion
        #endregion

        #region metody do menu kontekstowego arkusza

        void CMS_OperacjePaneluRoboczego_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Chooses the item set each time the menu opens: the line-drawing set while points are
            // being added, and the default set otherwise.
            switch (trybPaneluRoboczego)
            {
                case TrybyPaneluRoboczego.DodawaniePunktuDoLiniPomiaru:
                    UstawMenuKontekstoweWTrybieLiniPomiaru();
                    break;
                default:
                    UstawMenuKontekstoweWTrybieDomyslnym();
                    break;
            }
        }

        private void UstawMenuKontekstoweWTrybieLiniPomiaru()
        {
            // Finishing without a measurement is always offered. The two measurement items and
            // close-line appear only when the selected line has at least two points. Their texts
            // say width and height for interior, exterior and ground walls, and A and B for other
            // walls.
            CMS_OperacjePaneluRoboczego.Items.Clear();
            CMS_OperacjePaneluRoboczego.Items.Add(TSMI_wyjdzZTrybuRysowaniaLiniPomiaru);
            if (null != panelRoboczy.AktywnaEtykietaPrzegrody
                    && null != wybranaEtykietaPrzegrody
                    && null != wybranaEtykietaPrzegrody.WybranaLiniaPomiaru
                    && 1 < wybranaEtykietaPrzegrody.WybranaLiniaPomiaru.L_C_PunktyLiniPomiaru.Count)
            {
                // zmiana opisów pozycji menu kontekstowego w zależności od typu przegrody
                if ((ALLARA.RodzajePrzegrod.ScianaWewnetrzna == wybranaEtykietaPrzegrody.EtykietaPrzegrody.Przegroda.RodzajPrzegrody) ||
                    (ALLARA.RodzajePrzegrod.ScianaZewnetrzna == wybranaEtykietaPrzegrody.EtykietaPrzegrody.Przegroda.RodzajPrzegrody) ||
                    (ALLARA.RodzajePrzegrod.ScianaWgruncie == wybranaEtykietaPrzegrody.EtykietaPrzegrody.Przegroda.RodzajPrzegrody))
                {
                    TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruA.Text = "Zakończ rysowanie linii pomiaru i wstaw pomiar jako szerokość przegrody";
                    TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruB.Text = "Zakończ rysowanie linii pomiaru i wstaw pomiar jako wysokość przegrody";
                } else {
                    TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruA.Text = "Zakończ rysowanie linii pomiaru i wstaw pomiar jako wymiar A przegrody";
                    TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruB.Text = "Zakończ rysowanie linii pomiaru i wstaw pomiar jako wymiar B przegrody";
                }
                
                CMS_OperacjePaneluRoboczego.Items.Add(TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruA);
                CMS_OperacjePaneluRoboczego.Items.Add(TSMI_wyjdzZTrybuRysowaniaLiniPomiaruIUzyjPomiaruB);
                CMS_OperacjePaneluRoboczego.Items.Add(TSMI_domknijLiniePomiaru);
            }
        }

        private void UstawMenuKontekstoweWTrybieDomyslnym()
        {
            // Add dwelling, note, properties and delete are always present. Add room, wall or
            // opening appear only when a dwelling, room or wall is active, and paste only when the
            // clipboard is not empty, although paste acts only on exactly one element. One
            // separator instance is reused, while the other two are created anew on each opening.
            CMS_OperacjePaneluRoboczego.Items.Clear();
            CMS_OperacjePaneluRoboczego.Items.Add(TSMI_dodajLokal);
            if (null != panelRoboczy.AktywnyLokal) CMS_OperacjePaneluRoboczego.Items.Add(TSMI_dodajPomieszczenie);
            if (null != panelRoboczy.AktywnePomieszczenie) CMS_OperacjePaneluRoboczego.Items.Add(TSMI_dodajPrzegrode);
            if (null != panelRoboczy.AktywnaPrzegroda) CMS_OperacjePaneluRoboczego.Items.Add(TSMI_dodajOtwor);
            CMS_OperacjePaneluRoboczego.Items.Add(TSMI_Separator);
            if (null != schowek)
            {
                if (0 < schowek.Count) CMS_OperacjePaneluRoboczego.Items.Add(TSMI_wklej);
            }
            CMS_OperacjePaneluRoboczego.Items.Add(TSMI_dodajNotatke);
            CMS_OperacjePaneluRoboczego.Items.Add(new ToolStripSeparator());
            CMS_OperacjePaneluRoboczego.Items.Add(TSMI_wlasciwosciPaneluRoboczego);
            CMS_OperacjePaneluRoboczego.Items.Add(new ToolStripSeparator());
            CMS_OperacjePaneluRoboczego.Items.Add(TSMI_usunPanelRoboczy);
        }

        #endregion

        #region metody obsługujące linie pomiarów (dodawanie i usuwanie linii i punktów)

        /// <summary>
        /// zmienia typ obiektu kursora myszy dla danego trybu pracy
        /// </summary>
        public TrybyPaneluRoboczego TrybPaneluRoboczego
        {
            get { return trybPaneluRoboczego; }
            set
            {
                // Stores the mode and maps it to a cursor: a cross for note anchors, measurement
                // lines and label dropping, a hand for panning, and the default cursor for any
                // other mode.
                trybPaneluRoboczego = value;
                switch (value)
                {
                    case TrybyPaneluRoboczego.DodawaniePunktuZaczepieniaNotatki:
                        this.Cursor = Cursors.Cross;
                        break;
                    case TrybyPaneluRoboczego.DodajLiniePomiaru:
                    case TrybyPaneluRoboczego.DodawaniePunktuDoLiniPomiaru:
                    case TrybyPaneluRoboczego.WstawPunktLiniPomiaru:
                        this.Cursor = Cursors.Cross;
                        break;
                    case TrybyPaneluRoboczego.DodawanieEtykiety:
                        this.Cursor = Cursors.Cross;
                        break;
                    case TrybyPaneluRoboczego.Lapka:
                        this.Cursor = Cursors.Hand;
                        break;

                    default:
                        this.Cursor = Cursors.Default;
                        break;
                }
            }
        }

        private void c_notatka_DodajPunktZaczepieniaNotatki(object sender, EventArgs e)
        {
            // Called when a note asks for an anchor: arms one-shot anchor mode and remembers which
            // note asked.
            TrybPaneluRoboczego = TrybyPaneluRoboczego.DodawaniePunktuZaczepieniaNotatki;
            aktywnaNotatka = sender as C_Notatka;
        }
        #endregion

        #region atrybuty
        public ALLARA.Widok.Obrysowywanie.C_DrzewoBudynku C_drzewoBudynku
        {
            // Assigning the tree does not trigger a rebuild; the next OdtworzPanelRoboczy hands it
            // the model.
            get { return c_drzewoBudynku; }
            set { c_drzewoBudynku = value; }
        }

        public ALLARA.Model.Obrysowywanie.PanelRoboczy PanelRoboczy
        {
            // Replacing the model rebuilds every control on the page immediately.
            get { return panelRoboczy; }
            set { panelRoboczy = value; OdtworzPanelRoboczy(); }
        }
        #endregion

        public void ZalogujAkcjeUzytkownika(ALLARA.Widok.Obrysowywanie.RodzajeAkcji rodzajAkcji, object objektAkcji, object obiektNadrzedny)
        {
            // Pushes an action to the front of the history and drops the eleventh entry. Example:
            // with ten entries stored, the new one goes to index 0 and the oldest, now at index
            // 10, is removed.
            AkcjaUzytkownika akcja = new AkcjaUzytkownika();
            akcja.RodzajAkcji = rodzajAkcji;
            akcja.ObiektAkcji = objektAkcji;
            akcja.ObiektNadrzedny = obiektNadrzedny;
            L_AkcjeUzytkownika.Insert(0, akcja);
            if (10 < L_AkcjeUzytkownika.Count) L_AkcjeUzytkownika.RemoveAt(10);
        }

        public void CofnijAkcjeUzytkownika()
        {
            // Undoes the newest action and removes it from the history. For moves, ObiektNadrzedny
            // holds the earlier position, and the offset back is the earlier position minus the
            // current one. Example: a label now at (150, 80) that was at (100, 60) moves by (-50,
            // -20). Any exception is swallowed, and the entry is then left in place.
            try
            {
                if (0 < L_AkcjeUzytkownika.Count)
                {
                    AkcjaUzytkownika akcja = L_AkcjeUzytkownika[0];
                    switch (akcja.RodzajAkcji)
                    {
                        // A label addition is undone by removing the label control and its model
                        // label, without confirmation.
                        case RodzajeAkcji.DodajEtykieteLokalu:
                            if (akcja.ObiektAkcji is ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu) UsunKontrolkeEtykietyLokalu(akcja.ObiektAkcji as ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu);
                            break;
                        case RodzajeAkcji.DodajEtykietePomieszczenia:
                            if (akcja.ObiektAkcji is ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia) UsunKontrolkeEtykietyPomieszczenia(akcja.ObiektAkcji as ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia);
                            break;
                        case RodzajeAkcji.DodajEtykietePrzegrody:
                            if (akcja.ObiektAkcji is ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody) UsunKontrolkeEtykietyPrzegrody(akcja.ObiektAkcji as ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody);
                            break;
                        case RodzajeAkcji.DodajEtykieteOtworu:
                            if (akcja.ObiektAkcji is ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu) UsunKontrolkeEtykietyOtworu(akcja.ObiektAkcji as ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu);
                            break;
                        case RodzajeAkcji.DodajLiniePomiaru:
                            // A new line is undone by its wall label removing it without asking;
                            // an added point is undone by its line removing that point.
                            if (akcja.ObiektAkcji is ALLARA.Obrysowywanie.Widok.C_LiniaPomiaru) (akcja.ObiektAkcji as ALLARA.Obrysowywanie.Widok.C_LiniaPomiaru).C_Etykieta.UsunLiniePomiaruBezPytania(akcja.ObiektAkcji as ALLARA.Obrysowywanie.Widok.C_LiniaPomiaru);
                            break;
                        case RodzajeAkcji.DodajPunktLiniPomiaru:
                            if (akcja.ObiektAkcji is ALLARA.Obrysowywanie.Widok.C_PunktLiniPomiaru) (akcja.ObiektAkcji as ALLARA.Obrysowywanie.Widok.C_PunktLiniPomiaru).C_LiniaPomiaru.UsunPunktLiniPomiaru(akcja.ObiektAkcji as ALLARA.Obrysowywanie.Widok.C_PunktLiniPomiaru);
                            break;
                        case RodzajeAkcji.PrzesunEtykiete:
                            // false moves the label alone; the next case passes true to move its
                            // anchor along with it.
                            if (akcja.ObiektAkcji is C_Etykieta) 
                            {
                                Point przesuniecie = new Point(((Point)akcja.ObiektNadrzedny).X - (akcja.ObiektAkcji as C_Etykieta).Location.X, ((Point)akcja.ObiektNadrzedny).Y - (akcja.ObiektAkcji as C_Etykieta).Location.Y);
                                (akcja.ObiektAkcji as C_Etykieta).PrzesunEtykiete(przesuniecie, false);
                            }
                            break;
                        case RodzajeAkcji.PrzesunEtykieteIPunktZaczepienia:
                            if (akcja.ObiektAkcji is C_Etykieta) 
                            {
                                Point przesuniecie = new Point(((Point)akcja.ObiektNadrzedny).X - (akcja.ObiektAkcji as C_Etykieta).Location.X, ((Point)akcja.ObiektNadrzedny).Y - (akcja.ObiektAkcji as C_Etykieta).Location.Y);
                                (akcja.ObiektAkcji as C_Etykieta).PrzesunEtykiete(przesuniecie, true);
                            }
                            break;
                        case RodzajeAkcji.PrzesunLiniePomiaru:
                            // The whole line is shifted back, using the recorded point's earlier
                            // location as the reference.
                            if (akcja.ObiektAkcji is C_PunktLiniPomiaru)
                            {
                                Point przesuniecie = new Point(((Point)akcja.ObiektNadrzedny).X - (akcja.ObiektAkcji as C_PunktLiniPomiaru).Location.X, ((Point)akcja.ObiektNadrzedny).Y - (akcja.ObiektAkcji as C_PunktLiniPomiaru).Location.Y);
                                (akcja.ObiektAkcji as C_PunktLiniPomiaru).C_LiniaPomiaru.PrzesunLiniePomiaru(przesuniecie);
                                this.Invalidate();
                            }
                            break;
                        case RodzajeAkcji.PrzesunPunktLiniPomiaru:
                            if (akcja.ObiektAkcji is C_PunktLiniPomiaru) 
                            {
                                Point przesuniecie = new Point(((Point)akcja.ObiektNadrzedny).X - (akcja.ObiektAkcji as C_PunktLiniPomiaru).Location.X, ((Point)akcja.ObiektNadrzedny).Y - (akcja.ObiektAkcji as C_PunktLiniPomiaru).Location.Y);
                                (akcja.ObiektAkcji as C_PunktLiniPomiaru).PrzesunPunktLiniPomiaru(przesuniecie);
                            }
                            break;
                        case RodzajeAkcji.PrzesunPunktZaczepieniaEtykiety:
                            break;
                        default:
                            break;
                    }
                    L_AkcjeUzytkownika.RemoveAt(0);
                }
            }
            catch { }
        }

        #region formanty
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, and the context menu strip with it, before the
            // base TabPage disposes its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enables dropping tree nodes and automatic scrolling, and routes mouse and drag events to
        /// the handlers above; MouseClick goes to C_PanelRoboczy_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CMS_OperacjePaneluRoboczego = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // CMS_OperacjePaneluRoboczego
            // 
            this.CMS_OperacjePaneluRoboczego.Name = "CMS_OperacjePaneluRoboczego";
            this.CMS_OperacjePaneluRoboczego.Size = new System.Drawing.Size(61, 4);
            this.CMS_OperacjePaneluRoboczego.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_OperacjePaneluRoboczego_Opening);
            // 
            // C_PanelRoboczy
            // 
            this.AllowDrop = true;
            this.AutoScroll = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.C_PanelRoboczy_DragDrop);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.C_PanelRoboczy_Click);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.C_PanelRoboczy_DragEnter);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.C_PanelRoboczy_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.C_PanelRoboczy_MouseDown);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
