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
using Okno = ALLARA.Tests.MainWindowTests;

namespace ALLARA.Tests
{
    /// <summary>
    /// Drives the plan-tracing window as a person does: from the main window's "Rzuty budynku" button, through the
    /// plan's own dialogs, menus and the working panel's handlers.
    /// </summary>
    public class RzutyTests
    {
        private const BindingFlags Wszystkie = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static T Pole<T>(object obiekt, string nazwa)
        {
            for (Type t = obiekt.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo pole = t.GetField(nazwa, Wszystkie | BindingFlags.DeclaredOnly);
                if (pole != null) return (T)pole.GetValue(obiekt);
            }
            throw new MissingFieldException(obiekt.GetType().Name, nazwa);
        }

        private static void Wywolaj(Control kontrolka, string metoda, EventArgs argumenty)
        {
            typeof(Control).GetMethod(metoda, Wszystkie).Invoke(kontrolka, new object[] { argumenty });
            Application.DoEvents();
        }

        /// <summary>A click of the mouse button on the working panel at the given point of its client area.</summary>
        private static void KliknijPanel(C_PanelRoboczy panel, MouseButtons przycisk, int x, int y)
        {
            MouseEventArgs e = new MouseEventArgs(przycisk, 1, x, y, 0);
            Wywolaj(panel, "OnMouseDown", e);
            Wywolaj(panel, "OnMouseClick", e);
        }

        /// <summary>Drops a node of the building tree on the working panel, at the given client point.</summary>
        private static void UpuscWezel(C_PanelRoboczy panel, TreeNode wezel, int x, int y)
        {
            Point ekran = panel.PointToScreen(new Point(x, y));
            DataObject dane = new DataObject(wezel);
            Wywolaj(panel, "OnDragEnter", new DragEventArgs(dane, 0, ekran.X, ekran.Y, DragDropEffects.Move, DragDropEffects.None));
            Wywolaj(panel, "OnDragDrop", new DragEventArgs(dane, 0, ekran.X, ekran.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        private static ToolStripItem Pozycja(ContextMenuStrip menu, string tekst)
        {
            return menu.Items.Cast<ToolStripItem>().First(i => i.Text == tekst && i.Visible != false);
        }

        private static string Podklad()
        {
            string plik = Path.Combine(Path.GetTempPath(), "RzutyTestsPodklad.png");
            using (Bitmap obraz = new Bitmap(400, 300))
            {
                using (Graphics g = Graphics.FromImage(obraz)) g.Clear(Color.LightBlue);
                obraz.Save(plik, System.Drawing.Imaging.ImageFormat.Png);
            }
            return plik;
        }

        [Fact]
        public void Zwiad()
        {
            Okno.NaWatkuOkna(okno =>
            {
                okno.CB_Przeznaczenie.SelectedItem = "mieszkalny wielorodzinny";
                Okno.PokazZakladke(okno, "TP_Lokale");
                Okno.DodajLokalPrzyciskiem(okno.B_DodajLokal, "Lokal A");
                Lokal lokal = Program.certyfikat.budynek.Lokale[0];
                Pomieszczenie pokoj = new Pomieszczenie();
                pokoj.Nazwa = "Pokój";
                lokal.DodajPomieszczenie(pokoj);
                Przegroda sciana = new Przegroda();
                sciana.Nazwa = "Ściana";
                sciana.RodzajPrzegrody = RodzajePrzegrod.ScianaZewnetrzna;
                pokoj.DodajPrzegrode(sciana);

                okno.TSB_RzutyBudynku.PerformClick();
                Application.DoEvents();
                FormularzObrysowywanie rzuty = Application.OpenForms.OfType<FormularzObrysowywanie>().Single();
                TabControl zakladki = Pole<TabControl>(rzuty, "TC_Rzuty");

                string podklad = Podklad();
                Okno.OdpowiedzNaOkno(f => f is FormularzRzut, dialog =>
                {
                    Okno.Wpisz(dialog, "TB_NazwaRzutu", "Parter");
                    Okno.Wpisz(dialog, "TB_PlikPodkladu", podklad);
                    ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
                });
                Pole<ToolStripButton>(rzuty, "TSB_NowyRzut").PerformClick();
                C_PanelRoboczy panel = (C_PanelRoboczy)zakladki.SelectedTab;
                Assert.Equal("Parter", panel.PanelRoboczy.Nazwa);
                PictureBox pb = Pole<PictureBox>(panel, "pb_podklad");
                Assert.NotNull(pb.Image);

                C_DrzewoBudynku drzewo = Pole<C_DrzewoBudynku>(rzuty, "TV_DrzewoBudynku");
                TreeNode wezelPokoju = drzewo.Nodes[0].Nodes[0];
                TreeNode wezelSciany = wezelPokoju.Nodes[0];
                UpuscWezel(panel, wezelPokoju, 50, 40);
                UpuscWezel(panel, wezelSciany, 200, 40);
                Assert.Same(pokoj, panel.PanelRoboczy.EtykietyPomieszczen.Single().Pomieszczenie);
                Assert.Same(sciana, panel.PanelRoboczy.EtykietyPrzegrod.Single().Przegroda);

                C_EtykietaPrzegrody etykieta = (C_EtykietaPrzegrody)panel.ZnajdzKontrolkeEtykietyPrzegrody(sciana);
                Pozycja(Pole<ContextMenuStrip>(etykieta, "CMS_OperacjeEtykiety"), "Dodaj linię pomiaru").PerformClick();
                KliknijPanel(panel, MouseButtons.Left, 10, 100);
                KliknijPanel(panel, MouseButtons.Left, 110, 100);
                Okno.OdpowiedzNaOkno(f => f is FormularzDlugoscLiniPomiaru, dialog =>
                {
                    Okno.Wpisz(dialog, "TB_WymiarA", "5");
                    ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
                });
                ContextMenuStrip menuPanelu = Pole<ContextMenuStrip>(panel, "CMS_OperacjePaneluRoboczego");
                KliknijPanel(panel, MouseButtons.Right, 300, 200);
                Pozycja(menuPanelu, "Zakończ rysowanie linii pomiaru i wstaw pomiar jako szerokość przegrody").PerformClick();
                menuPanelu.Close();
                Assert.Equal(0.05M, panel.PanelRoboczy.Skala);
                Assert.Equal("5,00", sciana.WymiarA);

                KliknijPanel(panel, MouseButtons.Right, 300, 200);
                Pozycja(menuPanelu, "Dodaj notatkę").PerformClick();
                menuPanelu.Close();
                Assert.Single(panel.PanelRoboczy.Notatki);

                rzuty.Close();
            });
        }
    }
}
