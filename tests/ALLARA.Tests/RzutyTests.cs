/*
 * UI tests of the plan-tracing window that build a small project, open the window from the main
 * window and act on it only through its own buttons, menus, dialogs and protected event methods.
 * OtworzRzut makes the shared starting state: a unit, a room holding an external wall, and a new
 * plan "Parter" over a picture written to the temp folder. The private helpers reach fields and
 * event methods by reflection, pump the message queue after each step and set a dialog's answer
 * before the action that opens it. Each test then checks the panel's model through the labels,
 * scale, notes and project plan list.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Model.Obrysowywanie;
using ALLARA.Obrysowywanie;
using ALLARA.Obrysowywanie.Widok;
using ALLARA.Widok;
using ALLARA.Widok.Obrysowywanie;
using Obrysowywanie.Widok;
using Xunit;
using Okno = ALLARA.Tests.Pomocnicy;

namespace ALLARA.Tests
{
    /// <summary>
    /// Drives the plan-tracing window as a person does: the main window's "Rzuty budynku" button, the new plan's
    /// dialog, nodes of the building tree dropped on the working panel, the labels' and the panel's context menus,
    /// mouse clicks on the panel and the window's undo and save buttons. The mouse reaches the panel through its
    /// own event methods (OnMouseDown, OnMouseClick, OnDragDrop), as the window system would deliver it.
    /// </summary>
    public class RzutyTests
    {
        /// <summary>
        /// Includes non-public members, so Pole reaches private designer fields and Zdarzenie
        /// reaches Control's protected On... methods.
        /// </summary>
        private const BindingFlags Wszystkie = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The plan window opened on a project with a unit (added through its dialog), a room and an external wall,
        /// and a new plan "Parter" laid over a picture.
        /// </summary>
        private class Rzut
        {
            /// <summary>
            /// The window, its new plan's tab (which is itself the working panel) and the model
            /// objects the test placed in the project.
            /// </summary>
            public FormularzObrysowywanie Formularz;
            public C_PanelRoboczy Panel;
            public Pomieszczenie Pokoj;
            public Przegroda Sciana;
            public string Podklad;

            /// <summary>
            /// First child of the building tree's first root node: the room, under the unit added
            /// by OtworzRzut.
            /// </summary>
            public TreeNode WezelPokoju
            {
                get { return Pole<C_DrzewoBudynku>(Formularz, "TV_DrzewoBudynku").Nodes[0].Nodes[0]; }
            }

            /// <summary>
            /// The room node's first child, which is the external wall added to that room.
            /// </summary>
            public TreeNode WezelSciany
            {
                get { return WezelPokoju.Nodes[0]; }
            }
        }

        /// <summary>
        /// Each test calls this first; all later steps rely on it having left "Parter" as the
        /// selected tab.
        /// </summary>
        private static Rzut OtworzRzut(FormularzGlowny okno)
        {
            Rzut rzut = new Rzut();
            okno.CB_Przeznaczenie.SelectedItem = "mieszkalny wielorodzinny";
            Okno.PokazZakladke(okno, "TP_Lokale");
            Okno.DodajLokalPrzyciskiem(okno.B_DodajLokal, "Lokal A");
            // The room and wall go straight into the model, not through dialogs; they exist before
            // the plan window opens so its building tree shows them.
            rzut.Pokoj = new Pomieszczenie();
            rzut.Pokoj.Nazwa = "Pokój";
            Program.certyfikat.budynek.Lokale[0].DodajPomieszczenie(rzut.Pokoj);
            rzut.Sciana = new Przegroda();
            rzut.Sciana.Nazwa = "Ściana";
            rzut.Sciana.RodzajPrzegrody = RodzajePrzegrod.ScianaZewnetrzna;
            rzut.Pokoj.DodajPrzegrode(rzut.Sciana);

            // DoEvents lets the window finish opening before the search, and Last takes the most
            // recently opened plan window.
            okno.TSB_RzutyBudynku.PerformClick();
            Application.DoEvents();
            rzut.Formularz = Application.OpenForms.OfType<FormularzObrysowywanie>().Last();

            // A 400×300 plain light-blue PNG is enough as a background; tests that load the plan
            // back compare paths with this exact string.
            rzut.Podklad = Path.Combine(Path.GetTempPath(), "RzutyTestsPodklad.png");
            using (Bitmap obraz = new Bitmap(400, 300))
            {
                using (Graphics g = Graphics.FromImage(obraz)) g.Clear(Color.LightBlue);
                obraz.Save(rzut.Podklad, System.Drawing.Imaging.ImageFormat.Png);
            }
            // The answer is set before TSB_NowyRzut is clicked, because the new-plan dialog opens
            // inside that click.
            Okno.OdpowiedzNaOkno(f => f is FormularzRzut, dialog =>
            {
                Okno.Wpisz(dialog, "TB_NazwaRzutu", "Parter");
                Okno.Wpisz(dialog, "TB_PlikPodkladu", rzut.Podklad);
                ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
            });
            Pole<ToolStripButton>(rzut.Formularz, "TSB_NowyRzut").PerformClick();
            // The tab of the plan just made is the selected one, and the tab control's pages are
            // the working panels themselves.
            rzut.Panel = (C_PanelRoboczy)Pole<TabControl>(rzut.Formularz, "TC_Rzuty").SelectedTab;
            return rzut;
        }

        /// <summary>
        /// GetField on a derived type does not return private fields declared in base types, so
        /// each type up the chain is searched with DeclaredOnly. A name found on no type throws
        /// MissingFieldException, so a renamed field fails the test at once.
        /// </summary>
        private static T Pole<T>(object obiekt, string nazwa)
        {
            for (Type t = obiekt.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo pole = t.GetField(nazwa, Wszystkie | BindingFlags.DeclaredOnly);
                if (pole != null) return (T)pole.GetValue(obiekt);
            }
            // Reached only after the loop has walked past System.Object with no match.
            throw new MissingFieldException(obiekt.GetType().Name, nazwa);
        }

        private static void Zdarzenie(Control kontrolka, string metoda, EventArgs argumenty)
        {
            // The method comes from Control, but Invoke on a virtual method runs the most derived
            // override, so the panel's own handling happens. DoEvents then runs anything the
            // handler posted, such as invalidation or delayed work.
            typeof(Control).GetMethod(metoda, Wszystkie).Invoke(kontrolka, new object[] { argumenty });
            Application.DoEvents();
        }

        /// <summary>A click of the mouse button on the working panel at a point of its client area.</summary>
        private static void KliknijPanel(C_PanelRoboczy panel, MouseButtons przycisk, int x, int y)
        {
            // One click, wheel delta zero; the same arguments serve both events, as a real click
            // delivers down and then click at one point.
            MouseEventArgs e = new MouseEventArgs(przycisk, 1, x, y, 0);
            // MouseDown first: the panel's click handling may rely on state recorded on mouse
            // down.
            Zdarzenie(panel, "OnMouseDown", e);
            Zdarzenie(panel, "OnMouseClick", e);
        }

        /// <summary>A node dragged from the building tree and dropped on the working panel at a client point.</summary>
        private static void UpuscWezel(C_PanelRoboczy panel, TreeNode wezel, int x, int y)
        {
            // DragEventArgs carry screen coordinates, so the client point is converted and the
            // panel maps it back.
            Point ekran = panel.PointToScreen(new Point(x, y));
            // The data object holds the TreeNode itself, the way a drag started from the tree
            // carries it.
            DataObject dane = new DataObject(wezel);
            // DragEnter comes first with no effect allowed yet; DragDrop then allows Move.
            Zdarzenie(panel, "OnDragEnter", new DragEventArgs(dane, 0, ekran.X, ekran.Y, DragDropEffects.Move, DragDropEffects.None));
            Zdarzenie(panel, "OnDragDrop", new DragEventArgs(dane, 0, ekran.X, ekran.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        /// <summary>Right-clicks the panel and chooses an item of the menu that opens.</summary>
        private static void WybierzZMenuPanelu(C_PanelRoboczy panel, int x, int y, string pozycja)
        {
            // The menu is the panel's private designer field, taken before the click so the item
            // can be found after the right-click shows it.
            ContextMenuStrip menu = Pole<ContextMenuStrip>(panel, "CMS_OperacjePaneluRoboczego");
            KliknijPanel(panel, MouseButtons.Right, x, y);
            // First throws if no item has this exact text, so a changed menu caption fails here.
            ToolStripItem wybrana = menu.Items.Cast<ToolStripItem>().First(i => i.Text == pozycja);
            // The menu is closed before the item runs so an open menu does not stay on screen
            // while the item's action opens its own dialogs.
            menu.Close();
            wybrana.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Draws, on the wall's label, a measure line from (x1, y) to (x2, y) and ends it with the menu item that puts
        /// its length into the wall's width ("szerokość") or height ("wysokość").
        /// </summary>
        private static void NarysujLiniePomiaru(Rzut rzut, int x1, int x2, int y, string wymiar)
        {
            // The wall's label must already be on the panel; the label control is looked up by the
            // wall it shows.
            C_EtykietaPrzegrody etykieta = (C_EtykietaPrzegrody)rzut.Panel.ZnajdzKontrolkeEtykietyPrzegrody(rzut.Sciana);
            Pole<ContextMenuStrip>(etykieta, "CMS_OperacjeEtykiety").Items.Cast<ToolStripItem>()
                .First(i => i.Text == "Dodaj linię pomiaru").PerformClick();
            // Two left clicks mark the line's two ends; both share y, so the length is simply x2 -
            // x1 points.
            KliknijPanel(rzut.Panel, MouseButtons.Left, x1, y);
            KliknijPanel(rzut.Panel, MouseButtons.Left, x2, y);
            // The menu is opened at (300, 250), away from the line and the labels placed by the
            // tests.
            WybierzZMenuPanelu(rzut.Panel, 300, 250, "Zakończ rysowanie linii pomiaru i wstaw pomiar jako " + wymiar + " przegrody");
        }

        /// <summary>Answers the measure line's length dialog with the given length.</summary>
        private static void PodajDlugosc(string dlugosc)
        {
            // Must be called before NarysujLiniePomiaru, since the length dialog opens during its
            // final menu choice.
            Okno.OdpowiedzNaOkno(f => f is FormularzDlugoscLiniPomiaru, dialog =>
            {
                Okno.Wpisz(dialog, "TB_WymiarA", dlugosc);
                ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
            });
        }

        /// <summary>
        /// A room and a wall dropped from the tree become labels bound to those very model objects.
        /// </summary>
        [Fact]
        public void EtykietyUpuszczoneZDrzewaWiazaSieZElementami()
        {
            Okno.NaWatkuOkna(okno =>
            {
                Rzut rzut = OtworzRzut(okno);
                UpuscWezel(rzut.Panel, rzut.WezelPokoju, 50, 40);
                UpuscWezel(rzut.Panel, rzut.WezelSciany, 200, 40);

                EtykietaPomieszczenia etykietaPokoju = rzut.Panel.PanelRoboczy.EtykietyPomieszczen.Single();
                Assert.Same(rzut.Pokoj, etykietaPokoju.Pomieszczenie);
                // The anchor point is the client point of the drop, unchanged by any coordinate
                // conversion.
                Assert.Equal(new Point(50, 40), etykietaPokoju.PunktZaczepienia);
                Assert.Same(rzut.Sciana, rzut.Panel.PanelRoboczy.EtykietyPrzegrod.Single().Przegroda);
                Assert.Equal("Ściana", rzut.Panel.ZnajdzKontrolkeEtykietyPrzegrody(rzut.Sciana).Text);
                // The label just placed is the active one, and so is its wall.
                Assert.Same(rzut.Sciana, rzut.Panel.PanelRoboczy.AktywnaPrzegroda);
                // The window is closed at the end of each test so the next test's Last() finds its
                // own window.
                rzut.Formularz.Close();
            });
        }

        /// <summary>
        /// Dropping the room a second time must not make a second label.
        /// </summary>
        [Fact]
        public void DrugaEtykietaTegoSamegoElementuNiePowstaje()
        {
            Okno.NaWatkuOkna(okno =>
            {
                Rzut rzut = OtworzRzut(okno);
                UpuscWezel(rzut.Panel, rzut.WezelPokoju, 50, 40);
                UpuscWezel(rzut.Panel, rzut.WezelSciany, 200, 40);
                // "The element already has a label on the active plan" - OK brings the existing one back.
                Okno.OdpowiedzNaOkno(Okno.Komunikat, Okno.Kliknij("OK"));
                // Dropped at a new spot; the single label keeps its old anchor (50, 40), so no new
                // label was made or moved.
                UpuscWezel(rzut.Panel, rzut.WezelPokoju, 300, 200);

                Assert.Equal(new Point(50, 40), rzut.Panel.PanelRoboczy.EtykietyPomieszczen.Single().PunktZaczepienia);
                Assert.Same(rzut.Pokoj, rzut.Panel.PanelRoboczy.AktywnePomieszczenie);
                rzut.Formularz.Close();
            });
        }

        /// <summary>
        /// The first measure line sets the plan's scale from a typed length; later lines use that
        /// scale.
        /// </summary>
        [Fact]
        public void LiniaPomiaruZadanejDlugosciSkalujeRzut()
        {
            Okno.NaWatkuOkna(okno =>
            {
                Rzut rzut = OtworzRzut(okno);
                UpuscWezel(rzut.Panel, rzut.WezelSciany, 200, 40);

                // A line of 100 points said to be 5 m long: 0.05 m a point, and the wall is 5 m wide.
                PodajDlugosc("5");
                NarysujLiniePomiaru(rzut, 10, 110, 100, "szerokość");
                Assert.Equal(0.05M, rzut.Panel.PanelRoboczy.Skala);
                // The width is stored as text with two decimals and a comma as decimal separator.
                Assert.Equal("5,00", rzut.Sciana.WymiarA);

                // The next line is measured by that scale without asking: 60 points are 3 m.
                NarysujLiniePomiaru(rzut, 10, 70, 150, "wysokość");
                Assert.Equal("3,00", rzut.Sciana.WymiarB);
                // Both lines are kept on the same wall label, whichever dimension they went to.
                Assert.Equal(2, rzut.Panel.PanelRoboczy.EtykietyPrzegrod.Single().LiniePomiaru.Count);
                rzut.Formularz.Close();
            });
        }

        /// <summary>
        /// A typed length of zero leaves the wall's width as it was.
        /// </summary>
        [Fact]
        public void ZerowaDlugoscLiniNieZmieniaWymiaruPrzegrody()
        {
            Okno.NaWatkuOkna(okno =>
            {
                Rzut rzut = OtworzRzut(okno);
                // The width is set as "4", not "4,00", so the check below also shows it was not
                // rewritten in any format.
                rzut.Sciana.WymiarA = "4";
                UpuscWezel(rzut.Panel, rzut.WezelSciany, 200, 40);

                PodajDlugosc("0");
                NarysujLiniePomiaru(rzut, 10, 110, 100, "szerokość");

                Assert.Equal("4", rzut.Sciana.WymiarA);
                rzut.Formularz.Close();
            });
        }

        /// <summary>
        /// Each undo takes back only the latest action, in reverse order of the drops.
        /// </summary>
        [Fact]
        public void CofnijZabieraOstatniaAkcje()
        {
            Okno.NaWatkuOkna(okno =>
            {
                Rzut rzut = OtworzRzut(okno);
                ToolStripButton cofnij = Pole<ToolStripButton>(rzut.Formularz, "TSB_Cofnij");
                UpuscWezel(rzut.Panel, rzut.WezelPokoju, 50, 40);
                UpuscWezel(rzut.Panel, rzut.WezelSciany, 200, 40);

                cofnij.PerformClick();
                Assert.Empty(rzut.Panel.PanelRoboczy.EtykietyPrzegrod);
                // The label's control is gone from the panel as well as the label from the model.
                Assert.Null(rzut.Panel.ZnajdzKontrolkeEtykietyPrzegrody(rzut.Sciana));
                Assert.Same(rzut.Pokoj, rzut.Panel.PanelRoboczy.EtykietyPomieszczen.Single().Pomieszczenie);

                cofnij.PerformClick();
                Assert.Empty(rzut.Panel.PanelRoboczy.EtykietyPomieszczen);
                rzut.Formularz.Close();
            });
        }

        /// <summary>
        /// A plan with a background, labels, a measure line and a note survives saving the project,
        /// starting a new one and opening the saved file from the recent-files menu.
        /// </summary>
        [Fact]
        public void RzutPrzetrwaZapisIOdczytProjektu()
        {
            Okno.NaWatkuOkna(okno =>
            {
                Rzut rzut = OtworzRzut(okno);
                Assert.NotNull(Pole<PictureBox>(rzut.Panel, "pb_podklad").Image);
                UpuscWezel(rzut.Panel, rzut.WezelPokoju, 50, 40);
                UpuscWezel(rzut.Panel, rzut.WezelSciany, 200, 40);
                PodajDlugosc("5");
                NarysujLiniePomiaru(rzut, 10, 110, 100, "szerokość");
                // The note is placed at the point of the right-click that opened the menu.
                WybierzZMenuPanelu(rzut.Panel, 300, 200, "Dodaj notatkę");

                string plik = Path.Combine(Path.GetTempPath(), "RzutyTests" + Stale.RozszerzeniePliku);
                // Setting the project path directly makes the save button write to this temp file
                // without asking for a name.
                Program.k_Menu.sciezkaPlikuProjektu = plik;
                // The demo notice of a manual save.
                Okno.OdpowiedzNaOkno(Okno.Komunikat, Okno.Kliknij("OK"));
                Pole<ToolStripButton>(rzut.Formularz, "TSB_Zapisz").PerformClick();
                rzut.Formularz.Close();
                // "Save before a new project?" - No.
                Okno.OdpowiedzNaOkno(Okno.Komunikat, Okno.Kliknij("Nie", "No"));
                okno.MI_Nowy.PerformClick();
                // After a new project the plan list is empty, so whatever appears later is read
                // back from the file.
                Assert.Empty(Program.certyfikat.rzutyBudynku.ListaRzutow);
                okno.MI_OstatniPlik1.PerformClick();

                okno.TSB_RzutyBudynku.PerformClick();
                Application.DoEvents();
                FormularzObrysowywanie formularz = Application.OpenForms.OfType<FormularzObrysowywanie>().Last();
                TabControl zakladki = Pole<TabControl>(formularz, "TC_Rzuty");
                // Index 1 is "Parter"; the plan list also holds "Rzut 1", which stays first.
                zakladki.SelectedIndex = 1;
                Application.DoEvents();
                C_PanelRoboczy panel = (C_PanelRoboczy)zakladki.SelectedTab;
                // The room is taken from the reloaded project, since the objects from before
                // saving are no longer the project's.
                Pomieszczenie pokoj = Program.certyfikat.budynek.Lokale[0].Pomieszczenia[0];
                Assert.Equal("Parter", panel.Text);
                Assert.Equal(rzut.Podklad, panel.PanelRoboczy.SciezkaDoPlikuPodkladu);
                Assert.NotNull(Pole<PictureBox>(panel, "pb_podklad").Image);
                Assert.Equal(0.05M, panel.PanelRoboczy.Skala);
                Assert.Same(pokoj, panel.PanelRoboczy.EtykietyPomieszczen.Single().Pomieszczenie);
                Assert.Equal(new Point(50, 40), panel.PanelRoboczy.EtykietyPomieszczen.Single().PunktZaczepienia);
                EtykietaPrzegrody etykietaSciany = panel.PanelRoboczy.EtykietyPrzegrod.Single();
                Assert.Same(pokoj.Przegrody[0], etykietaSciany.Przegroda);
                // The line's end points are saved as the panel points clicked: (10, 100) and (110,
                // 100).
                Assert.Equal(new[] { new Point(10, 100), new Point(110, 100) }, etykietaSciany.LiniePomiaru.Single().Punkty);
                Assert.Equal(new Point(300, 200), panel.PanelRoboczy.Notatki.Single().Lokalizacja);
                Assert.Equal("Pokój", panel.ZnajdzKontrolkeEtykietyPomieszczenia(pokoj).Text);
                formularz.Close();
            });
        }

        /// <summary>
        /// A two-page PDF as background makes the new-plan dialog ask which page to use.
        /// </summary>
        [Fact]
        public void PodkladZWielostronicowegoPdfPytaOStrone()
        {
            Okno.NaWatkuOkna(okno =>
            {
                Rzut rzut = OtworzRzut(okno);
                string pdf = Path.Combine(Path.GetTempPath(), "RzutyTestsPodklad.pdf");
                // PdfSharp writes a PDF with two blank pages; nothing more is needed for the page
                // question to appear.
                PdfSharp.Pdf.PdfDocument dokument = new PdfSharp.Pdf.PdfDocument();
                dokument.AddPage();
                dokument.AddPage();
                dokument.Save(pdf);

                // The page dialog's answer is set inside the plan dialog's answer because it opens
                // while the plan dialog's OK is handled.
                Okno.OdpowiedzNaOkno(f => f is FormularzRzut, dialog =>
                {
                    Okno.Wpisz(dialog, "TB_NazwaRzutu", "Piętro");
                    Okno.Wpisz(dialog, "TB_PlikPodkladu", pdf);
                    // The file has two pages: the second is chosen.
                    Okno.OdpowiedzNaOkno(f => f is FormularzNumerStronyPodkladu, strony =>
                    {
                        ((NumericUpDown)strony.Controls.Find("NUD_NumerStrony", true)[0]).Value = 2;
                        ((Button)strony.Controls.Find("B_OK", true)[0]).PerformClick();
                    });
                    ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
                });
                Pole<ToolStripButton>(rzut.Formularz, "TSB_NowyRzut").PerformClick();

                C_PanelRoboczy panel = (C_PanelRoboczy)Pole<TabControl>(rzut.Formularz, "TC_Rzuty").SelectedTab;
                Assert.Equal("Piętro", panel.Text);
                Assert.Equal(pdf, panel.PanelRoboczy.SciezkaDoPlikuPodkladu);
                // Page 2 was chosen and 1 is stored, so the stored page number counts from zero.
                Assert.Equal(1, panel.PanelRoboczy.NumerStronyPodkladu);
                Assert.NotNull(Pole<PictureBox>(panel, "pb_podklad").Image);
                rzut.Formularz.Close();
            });
        }

        /// <summary>
        /// A plan without a background file is made and shows no picture.
        /// </summary>
        [Fact]
        public void RzutBezPodkladuPowstaje()
        {
            Okno.NaWatkuOkna(okno =>
            {
                Rzut rzut = OtworzRzut(okno);
                // The background file is left empty: the plan is made without a picture.
                Okno.OdpowiedzNaOkno(f => f is FormularzRzut, dialog =>
                {
                    Okno.Wpisz(dialog, "TB_NazwaRzutu", "Piwnica");
                    ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
                });
                Pole<ToolStripButton>(rzut.Formularz, "TSB_NowyRzut").PerformClick();

                C_PanelRoboczy panel = (C_PanelRoboczy)Pole<TabControl>(rzut.Formularz, "TC_Rzuty").SelectedTab;
                Assert.Equal("Piwnica", panel.Text);
                // Three plans: "Rzut 1", "Parter" from OtworzRzut and this one.
                Assert.Equal(3, Program.certyfikat.rzutyBudynku.ListaRzutow.Count);
                Assert.Null(Pole<PictureBox>(panel, "pb_podklad").Image);
                rzut.Formularz.Close();
            });
        }

        /// <summary>
        /// Removing the active sheet removes its plan from the project and its tab from the window.
        /// </summary>
        [Fact]
        public void UsunietyArkuszZnikaZProjektu()
        {
            Okno.NaWatkuOkna(okno =>
            {
                Rzut rzut = OtworzRzut(okno);
                TabControl zakladki = Pole<TabControl>(rzut.Formularz, "TC_Rzuty");
                // "Rzut 1" plus "Parter", so the removal below can be checked by what is left.
                Assert.Equal(2, Program.certyfikat.rzutyBudynku.ListaRzutow.Count);

                // "Do you really want to remove the active working panel?" - Yes.
                Okno.OdpowiedzNaOkno(Okno.Komunikat, Okno.Kliknij("Tak", "Yes"));
                WybierzZMenuPanelu(rzut.Panel, 300, 250, "Usuń arkusz");

                // Only "Rzut 1" is left, so it was "Parter", the active sheet, that went.
                Assert.Equal(new[] { "Rzut 1" }, Program.certyfikat.rzutyBudynku.ListaRzutow.Select(p => p.Nazwa).ToArray());
                Assert.Equal(1, zakladki.TabCount);
                rzut.Formularz.Close();
            });
        }

        /// <summary>
        /// Undoing a label's move puts it back where it was and leaves its anchor point alone.
        /// </summary>
        [Fact]
        public void CofnijOddajeEtykieciePoprzednieMiejsce()
        {
            Okno.NaWatkuOkna(okno =>
            {
                Rzut rzut = OtworzRzut(okno);
                UpuscWezel(rzut.Panel, rzut.WezelPokoju, 50, 40);
                EtykietaPomieszczenia etykieta = rzut.Panel.PanelRoboczy.EtykietyPomieszczen.Single();
                // The label's location is read before the drag; only the difference is checked.
                Point miejsce = etykieta.Lokalizacja;

                // The label is dragged by a point inside it 30 right and 20 down.
                C_Etykieta kontrolka = rzut.Panel.ZnajdzKontrolkeEtykietyPomieszczenia(rzut.Pokoj);
                // Label-local coordinates: pressed at (4, 3), moved to (34, 23), a shift of 30
                // right and 20 down.
                Zdarzenie(kontrolka, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 4, 3, 0));
                Zdarzenie(kontrolka, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 34, 23, 0));
                Zdarzenie(kontrolka, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 34, 23, 0));
                Assert.Equal(new Point(miejsce.X + 30, miejsce.Y + 20), etykieta.Lokalizacja);

                Pole<ToolStripButton>(rzut.Formularz, "TSB_Cofnij").PerformClick();
                Assert.Equal(miejsce, etykieta.Lokalizacja);
                // Both the model's location and the control's Location go back, so undo updates
                // the screen too.
                Assert.Equal(miejsce, kontrolka.Location);
                // The anchor stays where the label was dropped.
                Assert.Equal(new Point(50, 40), etykieta.PunktZaczepienia);
                rzut.Formularz.Close();
            });
        }
    }
}
