using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ALLARA.Kontroler;
using ALLARA.Model;
using ALLARA.Widok;
using Xunit;

namespace ALLARA.Tests
{
    /// <summary>
    /// Builds the main window and its three controllers as Program.Main does and drives the main window's jobs
    /// through its own controls. Modal windows (message boxes, the unit dialog) are answered as a person would:
    /// by filling their fields and clicking their buttons.
    /// </summary>
    public class MainWindowTests
    {
        private const BindingFlags Prywatne = BindingFlags.NonPublic | BindingFlags.Static;

        /// <summary>
        /// Runs the test body on an STA thread, as Program.Main runs the window, and passes its failure on.
        /// </summary>
        internal static void NaWatkuOkna(Action<FormularzGlowny> test)
        {
            Exception blad = null;
            Thread watek = new Thread(() =>
            {
                FormularzGlowny okno = null;
                System.Windows.Forms.Timer straznik = Straznik(o => blad = blad ?? new Exception("Okno czekało bez odpowiedzi: " + o.GetType().Name + " " + o.Text));
                try
                {
                    okno = UruchomOknoGlowne();
                    test(okno);
                }
                catch (Exception e) { blad = blad ?? e; }
                finally
                {
                    straznik.Dispose();
                    if (okno != null) okno.Dispose();
                }
            });
            watek.SetApartmentState(ApartmentState.STA);
            watek.Start();
            watek.Join();
            if (blad != null) throw new Exception(blad.Message, blad);
        }

        /// <summary>
        /// The steps of Program.Main from the configuration to Application.Run: reference data read into their
        /// tables, the main window and its controllers created, and the window shown, whose Load starts a new
        /// project.
        /// </summary>
        private static FormularzGlowny UruchomOknoGlowne()
        {
            Konfiguracja.ReinicjalizujKonfiguracje();
            ZainstalujDane();
            typeof(Program).GetMethod("SpopulujBazyDanych", Prywatne).Invoke(null, null);
            FormularzGlowny okno = new FormularzGlowny();
            typeof(Program).GetField("formularzGlowny", Prywatne).SetValue(null, okno);
            Program.k_Menu = new KontrolerMenu();
            Program.k_Certyfikator = new Certyfikator();
            Program.k_CertyfikatEnergetyczny = new K_CertyfikatEnergetyczny();
            okno.Show();
            Application.DoEvents();
            return okno;
        }

        /// <summary>
        /// Puts the reference data in place with the repository's own installer, as README's start command does.
        /// </summary>
        private static void ZainstalujDane()
        {
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            while (katalog != null && !Directory.Exists(Path.Combine(katalog, "dane", "InstalujDane")))
            {
                katalog = Path.GetDirectoryName(katalog.TrimEnd(Path.DirectorySeparatorChar));
            }
            Type instalator = Type.GetType("ALLARA.InstalujDane.Program, InstalujDane");
            instalator.GetMethod("Main", Prywatne).Invoke(null, new object[] { new string[] { Path.Combine(katalog, "dane") } });
        }

        /// <summary>
        /// Answers the next modal window of the given kind with the given action, from the window's own message loop.
        /// </summary>
        internal static void OdpowiedzNaOkno(Func<Form, bool> ktore, Action<Form> odpowiedz)
        {
            System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer();
            zegar.Interval = 200;
            zegar.Tick += (s, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && ktore(f));
                if (okno != null)
                {
                    zegar.Stop();
                    zegar.Dispose();
                    odpowiedz(okno);
                }
            };
            zegar.Start();
        }

        /// <summary>
        /// Closes, as its close box would, a modal window that nothing answered within ten seconds, so a test that
        /// meets an unexpected question fails instead of waiting for ever.
        /// </summary>
        private static System.Windows.Forms.Timer Straznik(Action<Form> zglos)
        {
            Form ostatnie = null;
            int sekundy = 0;
            System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer();
            zegar.Interval = 1000;
            zegar.Tick += (s, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                sekundy = okno != null && okno == ostatnie ? sekundy + 1 : 0;
                ostatnie = okno;
                if (sekundy >= 10)
                {
                    zglos(okno);
                    okno.Close();
                }
            };
            zegar.Start();
            return zegar;
        }

        /// <summary>
        /// A message box (its window comes from the Windows Forms library itself).
        /// </summary>
        internal static bool Komunikat(Form f)
        {
            return f.GetType().Assembly == typeof(Form).Assembly;
        }

        /// <summary>
        /// Clicks the message box button with one of the given captions.
        /// </summary>
        internal static Action<Form> Kliknij(params string[] napisy)
        {
            return okno => Przyciski(okno).First(b => napisy.Contains(b.Text.Replace("&", string.Empty))).PerformClick();
        }

        private static System.Collections.Generic.IEnumerable<Button> Przyciski(Control c)
        {
            foreach (Control d in c.Controls)
            {
                if (d is Button) yield return (Button)d;
                foreach (Button b in Przyciski(d)) yield return b;
            }
        }

        internal static void Wpisz(Form okno, string pole, string tekst)
        {
            ((TextBox)okno.Controls.Find(pole, true)[0]).Text = tekst;
        }

        /// <summary>
        /// The data a heated residential unit must have before its dialog accepts it (Lokal.Sprawdz).
        /// </summary>
        private static void WpiszDaneLokaluMieszkalnego(Form okno)
        {
            Wpisz(okno, "TB_Kubatura", "250");
            Wpisz(okno, "TB_ZuzycieCWU", "48");
            Wpisz(okno, "TB_LiczbaJO", "3");
            Wpisz(okno, "TB_CzasUzytkowania", "1");
            Wpisz(okno, "TB_CzasNagrzewania", "4");
        }

        /// <summary>
        /// Fills the unit dialog's name and data and presses its OK.
        /// </summary>
        internal static void DodajLokalPrzyciskiem(Button przycisk, string nazwa)
        {
            OdpowiedzNaOkno(f => f is FormularzLokal, okno =>
            {
                Wpisz(okno, "TB_NazwaLokalu", nazwa);
                WpiszDaneLokaluMieszkalnego(okno);
                ((Button)okno.Controls.Find("B_OK", true)[0]).PerformClick();
            });
            przycisk.PerformClick();
        }

        /// <summary>
        /// Clicks a tab of the main window, so the buttons on it can be clicked.
        /// </summary>
        internal static void PokazZakladke(FormularzGlowny okno, string zakladka)
        {
            TabControl zakladki = (TabControl)okno.Controls.Find("TC_Glowny", true)[0];
            zakladki.SelectedTab = (TabPage)zakladki.Controls.Find(zakladka, false)[0];
            Application.DoEvents();
        }

        private static string[] NazwyLokali(FormularzGlowny okno)
        {
            return okno.LV_Lokale.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void StartOtwieraNowyPustyProjekt()
        {
            NaWatkuOkna(okno =>
            {
                Assert.NotNull(Program.certyfikat);
                Assert.Empty(Program.certyfikat.budynek.Lokale);
                Assert.Empty(okno.LV_Lokale.Items);
                Assert.Equal(string.Empty, okno.TB_NazwaBudynku.Text);
                Assert.Equal(Stale.NazwaProgramu, okno.Text);
            });
        }

        [Fact]
        public void WpisanePoleTrafiaDoModelu()
        {
            NaWatkuOkna(okno =>
            {
                okno.TB_NazwaBudynku.Text = "Dom testowy";
                okno.CB_Przeznaczenie.SelectedItem = "mieszkalny jednorodzinny";
                okno.CB_KlasaNfos.SelectedItem = "NF40";

                Assert.Equal("Dom testowy", Program.certyfikat.budynek.NazwaBudynku);
                Assert.Equal(PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny, Program.certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
                Assert.Equal(KlasaBudynkuNFOS.NF40, Program.certyfikat.budynek.KlasaWgNfos);
                // The n50 limit of the chosen class shows next to the field.
                Assert.Equal("1,0", okno.L_n50maxNFOS.Text);
            });
        }

        [Fact]
        public void NowyZapiszOtworzZachowujePole()
        {
            NaWatkuOkna(okno =>
            {
                string plik = Path.Combine(Path.GetTempPath(), "MainWindowTests" + Stale.RozszerzeniePliku);
                okno.TB_NazwaBudynku.Text = "Dom zapisany";
                okno.CB_Przeznaczenie.SelectedItem = "mieszkalny jednorodzinny";
                Program.k_Menu.sciezkaPlikuProjektu = plik;
                // The demo notice of a manual save.
                OdpowiedzNaOkno(Komunikat, Kliknij("OK"));
                okno.MI_Zapisz.PerformClick();
                Assert.True(File.Exists(plik));

                // "Save before a new project?" - No.
                OdpowiedzNaOkno(Komunikat, Kliknij("Nie", "No"));
                okno.MI_Nowy.PerformClick();
                Assert.Equal(string.Empty, Program.certyfikat.budynek.NazwaBudynku);
                Assert.Equal(string.Empty, okno.TB_NazwaBudynku.Text);

                okno.MI_OstatniPlik1.PerformClick();
                Assert.Equal("Dom zapisany", Program.certyfikat.budynek.NazwaBudynku);
                Assert.Equal("Dom zapisany", okno.TB_NazwaBudynku.Text);
                Assert.Equal(PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny, Program.certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
                Assert.Equal("mieszkalny jednorodzinny", okno.CB_Przeznaczenie.Text);
                Assert.Equal(Stale.NazwaProgramu + " - MainWindowTests", okno.Text);
            });
        }

        [Fact]
        public void PlikZNowszejWersjiJestOdrzucany()
        {
            NaWatkuOkna(okno =>
            {
                string plik = Path.Combine(Path.GetTempPath(), "MainWindowTestsNowszy" + Stale.RozszerzeniePliku);
                Program.k_Menu.ZapiszProjekt(Program.certyfikat, plik);
                MemoryStream zapisany = Szyfrant.OdszyfrujI_ZdekompresujPlik(plik);
                zapisany.Position = 0;
                string xml = new StreamReader(zapisany).ReadToEnd();
                Assert.Contains(Konfiguracja.NazwaAtrybutuWersjaDanych + "=\"1.0\"", xml);
                MemoryStream nowszy = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(
                    xml.Replace(Konfiguracja.NazwaAtrybutuWersjaDanych + "=\"1.0\"", Konfiguracja.NazwaAtrybutuWersjaDanych + "=\"9.0\"")));
                Szyfrant.SkompresujI_ZaszyfrujPlik(nowszy, plik);
                okno.TB_NazwaBudynku.Text = "Dom bieżący";
                Program.tabOstatnichProjektow[0] = plik;

                // The version check's own notice and the open command's "made in a newer version" - OK to both.
                OdpowiedzNaOkno(Komunikat, komunikat =>
                {
                    OdpowiedzNaOkno(Komunikat, Kliknij("OK"));
                    Kliknij("OK")(komunikat);
                });
                okno.MI_OstatniPlik1.PerformClick();

                Assert.Equal("Dom bieżący", Program.certyfikat.budynek.NazwaBudynku);
                Assert.Equal(Stale.NazwaProgramu, okno.Text);
            });
        }

        [Fact]
        public void LokalDodanySkopiowanyPrzesunietyIUsunietyWidacNaLiscie()
        {
            NaWatkuOkna(okno =>
            {
                okno.CB_Przeznaczenie.SelectedItem = "mieszkalny wielorodzinny";
                PokazZakladke(okno, "TP_Lokale");
                DodajLokalPrzyciskiem(okno.B_DodajLokal, "Lokal A");
                DodajLokalPrzyciskiem(okno.B_DodajLokal, "Lokal B");
                Assert.Equal(new[] { "Lokal A", "Lokal B" }, NazwyLokali(okno));

                okno.LV_Lokale.SelectedIndices.Clear();
                okno.LV_Lokale.SelectedIndices.Add(0);
                DodajLokalPrzyciskiem(okno.B_KopiujZaznaczonyLokal, "Lokal C");
                Assert.Equal(new[] { "Lokal A", "Lokal B", "Lokal C" }, NazwyLokali(okno));

                okno.LV_Lokale.SelectedIndices.Clear();
                okno.LV_Lokale.SelectedIndices.Add(2);
                okno.B_Lokal_W_Gore.PerformClick();
                Assert.Equal(new[] { "Lokal A", "Lokal C", "Lokal B" }, NazwyLokali(okno));
                Assert.Equal(new[] { "Lokal A", "Lokal C", "Lokal B" }, Program.certyfikat.budynek.Lokale.Select(l => l.NazwaLokalu).ToArray());

                okno.LV_Lokale.SelectedIndices.Clear();
                okno.LV_Lokale.SelectedIndices.Add(0);
                OdpowiedzNaOkno(Komunikat, Kliknij("Tak", "Yes"));
                okno.B_UsunLokal.PerformClick();
                Assert.Equal(new[] { "Lokal C", "Lokal B" }, NazwyLokali(okno));
            });
        }

        [Fact]
        public void LokalBezKubaturyJestOdrzucany()
        {
            NaWatkuOkna(okno =>
            {
                okno.CB_Przeznaczenie.SelectedItem = "mieszkalny wielorodzinny";
                PokazZakladke(okno, "TP_Lokale");
                bool otwartePoOdmowie = false;
                OdpowiedzNaOkno(f => f is FormularzLokal, dialog =>
                {
                    WpiszDaneLokaluMieszkalnego(dialog);
                    Wpisz(dialog, "TB_Kubatura", string.Empty);
                    Wpisz(dialog, "TB_NazwaLokalu", "Lokal A");
                    // "Niepoprawne dane: kubatura..." - OK; the unit dialog stays open.
                    OdpowiedzNaOkno(Komunikat, Kliknij("OK"));
                    ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
                    otwartePoOdmowie = dialog.Visible;
                    Wpisz(dialog, "TB_Kubatura", "250");
                    ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
                });
                okno.B_DodajLokal.PerformClick();

                Assert.True(otwartePoOdmowie);
                Assert.Equal(new[] { "Lokal A" }, NazwyLokali(okno));
                Assert.Equal(250M, Program.certyfikat.budynek.Lokale[0].KubaturaOgrzewana_Ve_NUM);
            });
        }

        [Fact]
        public void UstawieniaWydrukowWracajaPrzyNastepnymStarcie()
        {
            NaWatkuOkna(okno =>
            {
                okno.MI_DOC.PerformClick();
                okno.MI_ZapisPodkladowCERTOP.PerformClick();
                Assert.False(okno.MI_PDF.Checked);
                Assert.False(okno.MI_ZapisPodkladowBrak.Checked);
            });
            NaWatkuOkna(okno =>
            {
                Assert.True(okno.MI_DOC.Checked);
                Assert.False(okno.MI_PDF.Checked);
                Assert.True(okno.MI_ZapisPodkladowCERTOP.Checked);
                // Back to the defaults for the tests that follow.
                okno.MI_PDF.PerformClick();
                okno.MI_ZapisPodkladowBrak.PerformClick();
            });
        }

        [Fact]
        public void OpisZapamietanyWBazieWracaDoPola()
        {
            NaWatkuOkna(okno =>
            {
                PokazZakladke(okno, "TP_Opisy");
                string identyfikator = "Test " + Guid.NewGuid().ToString("N");
                okno.TB_OslonaBudynku.Text = "Ściany z cegły pełnej, docieplone styropianem.";
                OdpowiedzNaOkno(f => f is FormularzIdOpisuZmiany, dialog =>
                {
                    // "A new description was added to the database" - OK.
                    OdpowiedzNaOkno(Komunikat, Kliknij("OK"));
                    Wpisz(dialog, "TB_Id", identyfikator);
                    ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
                });
                okno.B_ZapamietajOpis_OslonaBudynku.PerformClick();
                okno.TB_OslonaBudynku.Text = string.Empty;

                OdpowiedzNaOkno(f => f is FormularzOpisyZmiany, dialog =>
                {
                    ListView opisy = (ListView)dialog.Controls.Find("LV_Opisy", true)[0];
                    opisy.Items.Cast<ListViewItem>().First(i => i.Text == identyfikator).Selected = true;
                    ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
                });
                okno.B_OpisyBD_OslonaBudynku.PerformClick();

                Assert.Equal("Ściany z cegły pełnej, docieplone styropianem.", Program.certyfikat.budynek.OslonaBudynku);
                Assert.Equal("Ściany z cegły pełnej, docieplone styropianem.", okno.TB_OslonaBudynku.Text);
            });
        }

        [Fact]
        public void ZakonczeniePytaOZapisAAnulujZostawiaOkno()
        {
            NaWatkuOkna(okno =>
            {
                okno.TB_NazwaBudynku.Text = "Dom niezapisany";
                // "Save the project before leaving?" - Cancel.
                OdpowiedzNaOkno(Komunikat, Kliknij("Anuluj", "Cancel"));
                okno.MI_Zakoncz.PerformClick();

                Assert.False(okno.IsDisposed);
                Assert.True(okno.Visible);
                Assert.Equal("Dom niezapisany", Program.certyfikat.budynek.NazwaBudynku);
            });
        }
    }
}
