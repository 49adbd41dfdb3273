/*
 * Drives the main window's jobs end to end through its own menus, buttons, fields and lists, and
 * checks both what the window shows and what lands in Program.certyfikat, the project object every
 * test reads. Each test runs inside NaWatkuOkna, which hands it a ready main window. The answer to
 * a modal window is always registered with OdpowiedzNaOkno before the click that opens it, and a
 * nested registration made inside a handler answers the next window opened from that one. Files go
 * to the temp folder under fixed names, so each run overwrites the last.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;
using Xunit;
using static ALLARA.Tests.Pomocnicy;

namespace ALLARA.Tests
{
    /// <summary>
    /// Builds the main window and its three controllers as Program.Main does and drives the main window's jobs
    /// through its own controls. Modal windows (message boxes, the unit dialog) are answered as a person would:
    /// by filling their fields and clicking their buttons.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Reads each row's text in display order, so a test can compare the list's order directly
        /// with the model's order of units.
        /// </summary>
        private static string[] NazwyLokali(FormularzGlowny okno)
        {
            return okno.LV_Lokale.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void StartOtwieraNowyPustyProjekt()
        {
            NaWatkuOkna(okno =>
            {
                // A fresh start must already hold a certificate with a building and no units, so
                // the window has a model to bind to before anything is opened.
                Assert.NotNull(Program.certyfikat);
                Assert.Empty(Program.certyfikat.budynek.Lokale);
                Assert.Empty(okno.LV_Lokale.Items);
                Assert.Equal(string.Empty, okno.TB_NazwaBudynku.Text);
                // With no file behind the project the title is only the program name; after
                // opening a file it gains " - " and the file name (see the save and open test).
                Assert.Equal(Stale.NazwaProgramu, okno.Text);
            });
        }

        [Fact]
        public void WpisanePoleTrafiaDoModelu()
        {
            NaWatkuOkna(okno =>
            {
                // Setting Text and SelectedItem in code raises the same change events as typing or
                // picking, and those events carry the values into the model checked below.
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
                // The file name without its extension is what the title shows after the file is
                // reopened.
                string plik = Path.Combine(Path.GetTempPath(), "MainWindowTests" + Stale.RozszerzeniePliku);
                okno.TB_NazwaBudynku.Text = "Dom zapisany";
                okno.CB_Przeznaczenie.SelectedItem = "mieszkalny jednorodzinny";
                // Setting the project path first lets Save write to this file, so no Save As
                // dialog has to be answered here.
                Program.k_Menu.sciezkaPlikuProjektu = plik;
                // The demo notice of a manual save.
                OdpowiedzNaOkno(Komunikat, Kliknij("OK"));
                // The save is expected to add the file to the recent-files list, which is why
                // MI_OstatniPlik1 later reopens it.
                okno.MI_Zapisz.PerformClick();
                Assert.True(File.Exists(plik));

                // "Save before a new project?" - No.
                OdpowiedzNaOkno(Komunikat, Kliknij("Nie", "No"));
                okno.MI_Nowy.PerformClick();
                // After New, both the model and the field must be empty.
                Assert.Equal(string.Empty, Program.certyfikat.budynek.NazwaBudynku);
                Assert.Equal(string.Empty, okno.TB_NazwaBudynku.Text);

                okno.MI_OstatniPlik1.PerformClick();
                Assert.Equal("Dom zapisany", Program.certyfikat.budynek.NazwaBudynku);
                Assert.Equal("Dom zapisany", okno.TB_NazwaBudynku.Text);
                Assert.Equal(PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny, Program.certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
                // The combo box shows the purpose's display text, while the model holds the enum
                // value checked just above.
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
                // Decrypting and decompressing the saved file gives the plain XML, which must
                // carry data version 1.0 for the rewrite below to find it.
                MemoryStream zapisany = Szyfrant.OdszyfrujI_ZdekompresujPlik(plik);
                zapisany.Position = 0;
                string xml = new StreamReader(zapisany).ReadToEnd();
                Assert.Contains(Konfiguracja.NazwaAtrybutuWersjaDanych + "=\"1.0\"", xml);
                // Replacing 1.0 with 9.0 and encrypting the text back yields a well-formed project
                // file that claims a newer data version than the program writes.
                MemoryStream nowszy = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(
                    xml.Replace(Konfiguracja.NazwaAtrybutuWersjaDanych + "=\"1.0\"", Konfiguracja.NazwaAtrybutuWersjaDanych + "=\"9.0\"")));
                Szyfrant.SkompresujI_ZaszyfrujPlik(nowszy, plik);
                okno.TB_NazwaBudynku.Text = "Dom bieżący";
                // Putting the file straight into the first recent-files slot makes MI_OstatniPlik1
                // open it without a file dialog.
                Program.tabOstatnichProjektow[0] = plik;

                // The version check's own notice and the open command's "made in a newer version" - OK to both.
                OdpowiedzNaOkno(Komunikat, komunikat =>
                {
                    // The answer for the second notice is registered before OK closes the first
                    // one, so it is ready when the second notice opens.
                    OdpowiedzNaOkno(Komunikat, Kliknij("OK"));
                    Kliknij("OK")(komunikat);
                });
                okno.MI_OstatniPlik1.PerformClick();

                // A rejected file must leave the current project and the plain title untouched.
                Assert.Equal("Dom bieżący", Program.certyfikat.budynek.NazwaBudynku);
                Assert.Equal(Stale.NazwaProgramu, okno.Text);
            });
        }

        [Fact]
        public void UszkodzonyPlikPokazujeKomunikatONiepoprawnymProjekcie()
        {
            NaWatkuOkna(okno =>
            {
                // A file that is no encrypted project at all, and an encrypted one whose body is no project.
                string obcy = Path.Combine(Path.GetTempPath(), "MainWindowTestsObcy" + Stale.RozszerzeniePliku);
                // Plain text with no encryption at all, so reading fails before any XML is parsed.
                File.WriteAllText(obcy, "To nie jest projekt.");
                string zlaTresc = Path.Combine(Path.GetTempPath(), "MainWindowTestsZlaTresc" + Stale.RozszerzeniePliku);
                // Encryption and data version are valid here, but the Projekt element holds
                // nothing, so the failure is in reading the project itself.
                Szyfrant.SkompresujI_ZaszyfrujPlik(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(
                    "<?xml version=\"1.0\"?><Projekt " + Konfiguracja.NazwaAtrybutuWersjaDanych + "=\"1.0\" />")), zlaTresc);
                okno.TB_NazwaBudynku.Text = "Dom bieżący";
                foreach (string plik in new[] { obcy, zlaTresc })
                {
                    Program.tabOstatnichProjektow[0] = plik;
                    // The handler stores the notice's text so it can be checked after the click
                    // returns.
                    string komunikat = null;
                    OdpowiedzNaOkno(Komunikat, m =>
                    {
                        komunikat = TekstyOkna(m);
                        Kliknij("OK")(m);
                    });
                    okno.MI_OstatniPlik1.PerformClick();

                    // Both kinds of broken file must produce the same notice, and neither may
                    // replace the open project.
                    Assert.Contains("Wskazany plik nie zawiera poprawnego projektu programu " + Stale.NazwaProgramu, komunikat);
                    Assert.Equal("Dom bieżący", Program.certyfikat.budynek.NazwaBudynku);
                }
            });
        }

        [Fact]
        public void AnulowanyZapiszJakoZostawiaProjekt()
        {
            NaWatkuOkna(okno =>
            {
                okno.TB_NazwaBudynku.Text = "Dom niezapisany";
                // "Save the current project first?" - Yes, then Cancel in the Save As dialog: the project stays.
                OdpowiedzNaOkno(Komunikat, pytanie =>
                {
                    // Closing the Save As dialog without choosing a file acts as Cancel; it is
                    // registered before Yes is clicked, because Yes is what opens it.
                    OdpowiedzNaOkno(zapiszJako => zapiszJako.Close());
                    Kliknij("Tak", "Yes")(pytanie);
                });
                okno.MI_Nowy.PerformClick();
                // A cancelled save stops New, so the unsaved name stays in the model.
                Assert.Equal("Dom niezapisany", Program.certyfikat.budynek.NazwaBudynku);

                // "Save the project before leaving?" - Yes, then Cancel in the Save As dialog: the window stays.
                OdpowiedzNaOkno(Komunikat, pytanie =>
                {
                    OdpowiedzNaOkno(zapiszJako => zapiszJako.Close());
                    Kliknij("Tak", "Yes")(pytanie);
                });
                okno.MI_Zakoncz.PerformClick();
                // A cancelled save also stops Exit: the window is neither disposed nor hidden.
                Assert.False(okno.IsDisposed);
                Assert.True(okno.Visible);
                Assert.Equal("Dom niezapisany", Program.certyfikat.budynek.NazwaBudynku);
            });
        }

        [Fact]
        public void LokalDodanySkopiowanyPrzesunietyIUsunietyWidacNaLiscie()
        {
            NaWatkuOkna(okno =>
            {
                okno.CB_Przeznaczenie.SelectedItem = "mieszkalny wielorodzinny";
                // The unit buttons live on this tab, so it is shown before they are used.
                PokazZakladke(okno, "TP_Lokale");
                // DodajLokalPrzyciskiem clicks the button and fills in the unit dialog with the
                // given name; each new unit goes to the end of the list.
                DodajLokalPrzyciskiem(okno.B_DodajLokal, "Lokal A");
                DodajLokalPrzyciskiem(okno.B_DodajLokal, "Lokal B");
                Assert.Equal(new[] { "Lokal A", "Lokal B" }, NazwyLokali(okno));

                // Clearing before adding leaves exactly one row selected, which is the one copied,
                // moved or deleted.
                okno.LV_Lokale.SelectedIndices.Clear();
                okno.LV_Lokale.SelectedIndices.Add(0);
                // The copy of row 0 gets its own name from the dialog and is added last, not next
                // to the original.
                DodajLokalPrzyciskiem(okno.B_KopiujZaznaczonyLokal, "Lokal C");
                Assert.Equal(new[] { "Lokal A", "Lokal B", "Lokal C" }, NazwyLokali(okno));

                okno.LV_Lokale.SelectedIndices.Clear();
                okno.LV_Lokale.SelectedIndices.Add(2);
                // Moving row 2 up swaps it with row 1, and the model's list of units must be
                // reordered the same way as the view.
                okno.B_Lokal_W_Gore.PerformClick();
                Assert.Equal(new[] { "Lokal A", "Lokal C", "Lokal B" }, NazwyLokali(okno));
                Assert.Equal(new[] { "Lokal A", "Lokal C", "Lokal B" }, Program.certyfikat.budynek.Lokale.Select(l => l.NazwaLokalu).ToArray());

                okno.LV_Lokale.SelectedIndices.Clear();
                okno.LV_Lokale.SelectedIndices.Add(0);
                // Deleting asks for confirmation first; Yes lets row 0 (Lokal A) go.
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
                // The predicate picks out the unit dialog among the modal windows.
                OdpowiedzNaOkno(f => f is FormularzLokal, dialog =>
                {
                    WpiszDaneLokaluMieszkalnego(dialog);
                    // An empty volume is entered after the other unit data so that only this field
                    // is at fault.
                    Wpisz(dialog, "TB_Kubatura", string.Empty);
                    Wpisz(dialog, "TB_NazwaLokalu", "Lokal A");
                    // "Niepoprawne dane: kubatura..." - OK; the unit dialog stays open.
                    OdpowiedzNaOkno(Komunikat, Kliknij("OK"));
                    ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
                    // Read right after the rejected OK, this proves the dialog stayed open instead
                    // of closing with bad data.
                    otwartePoOdmowie = dialog.Visible;
                    // With 250 entered the same OK is accepted and the dialog closes, ending the
                    // click on B_DodajLokal.
                    Wpisz(dialog, "TB_Kubatura", "250");
                    ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
                });
                okno.B_DodajLokal.PerformClick();

                Assert.True(otwartePoOdmowie);
                Assert.Equal(new[] { "Lokal A" }, NazwyLokali(okno));
                // The field text 250 is stored as the decimal 250 in the unit's numeric volume.
                Assert.Equal(250M, Program.certyfikat.budynek.Lokale[0].KubaturaOgrzewana_Ve_NUM);
            });
        }

        [Fact]
        public void UstawieniaWydrukowWracajaPrzyNastepnymStarcie()
        {
            NaWatkuOkna(okno =>
            {
                // Choosing DOC clears PDF, and choosing CERTOP clears Brak; each menu pair acts as
                // one choice.
                okno.MI_DOC.PerformClick();
                okno.MI_ZapisPodkladowCERTOP.PerformClick();
                Assert.False(okno.MI_PDF.Checked);
                Assert.False(okno.MI_ZapisPodkladowBrak.Checked);
            });
            // A second window, started after the first, must show the choices made in the first.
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
                // A fresh GUID keeps the description's id unique, since entries remembered in the
                // description database remain there between runs.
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
                // Clearing the field means only restoring from the database can put the text back.
                okno.TB_OslonaBudynku.Text = string.Empty;

                OdpowiedzNaOkno(f => f is FormularzOpisyZmiany, dialog =>
                {
                    ListView opisy = (ListView)dialog.Controls.Find("LV_Opisy", true)[0];
                    // The row is found by its unique id, so other descriptions in the database do
                    // not matter.
                    opisy.Items.Cast<ListViewItem>().First(i => i.Text == identyfikator).Selected = true;
                    ((Button)dialog.Controls.Find("B_OK", true)[0]).PerformClick();
                });
                okno.B_OpisyBD_OslonaBudynku.PerformClick();

                // Picking a stored description must fill both the model and the field.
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
