using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Kontroler;
using ALLARA.Model;
using ALLARA.Widok;
using ALLARA.Wydruki.GeneratorWydrukow;
using Xunit;
using static ALLARA.Tests.Pomocnicy;

namespace ALLARA.Tests
{
    /// <summary>
    /// The printouts of the hand-made project of CalculationTests (one heated unit with two rooms), opened in the
    /// main window by the program's own opening code. Each printout starts where a person starts it, or, behind a
    /// licence check, at the method the check guards (DrukujRaportDlaBudynku, DrukujRaportDlaLokalu,
    /// DrukujObliczeniaLokalu). The format is chosen in the settings menu; the written file is then read back and
    /// must hold the project's own figures. PDFs are read with poppler's pdftotext.
    /// </summary>
    public class PrintoutsTests
    {
        /// <summary>
        /// Answers every modal window that shows up while the printout runs (the missing certifier's card
        /// question) with its Yes button, as a person who wants the printout does.
        /// </summary>
        private static System.Windows.Forms.Timer OdpowiadajTak()
        {
            System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer();
            zegar.Interval = 200;
            zegar.Tick += (s, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (okno == null) return;
                okna += " [" + TekstyOkna(okno) + "]";
                Button tak = Przyciski(okno).FirstOrDefault(b => new[] { "Tak", "Yes" }.Contains(b.Text.Replace("&", string.Empty)));
                if (tak != null) tak.PerformClick(); else okno.Close();
            };
            zegar.Start();
            return zegar;
        }

        /// <summary>The program's messages while the last printout ran, shown when a file is missing.</summary>
        private static string komunikaty = string.Empty;

        /// <summary>The texts of the windows answered while the last printout ran.</summary>
        private static string okna = string.Empty;

        /// <summary>
        /// Opens the project, picks the format in the settings menu as a person does, runs the printout and
        /// returns the one file it wrote whose name ends with the suffix.
        /// </summary>
        private static string Drukuj(CertyfikatEnergetyczny certyfikat, Func<FormularzGlowny, ToolStripMenuItem> format,
            Action<FormularzGlowny> drukuj, string koncowka, Func<string> katalog = null)
        {
            string plik = null;
            komunikaty = okna = string.Empty;
            NaWatku(() =>
            {
                FormularzGlowny okno = OknoZProjektem(certyfikat);
                try
                {
                    if (format != null && !format(okno).Checked) format(okno).PerformClick();
                    string gdzie = katalog == null ? Konfiguracja.SciezkaWydrukow : katalog();
                    DateTime start = DateTime.Now.AddSeconds(-1);
                    System.Windows.Forms.Timer zegar = OdpowiadajTak();
                    drukuj(okno);
                    zegar.Stop();
                    komunikaty = string.Join("\n", FormularzListaKomunikacyjna.PobierzInstancje().LV_Komunikaty.Items.Cast<ListViewItem>().Select(i => i.Text));
                    plik = Directory.Exists(gdzie) ? Directory.GetFiles(gdzie).Where(f => f.EndsWith(koncowka) && File.GetLastWriteTime(f) >= start)
                        .OrderBy(f => File.GetLastWriteTime(f)).LastOrDefault() : null;
                }
                finally { okno.Dispose(); }
            });
            return plik;
        }

        /// <summary>
        /// The text of a PDF as pdftotext reads it; the printouts' PDFs are protected by the owner password of the
        /// printout settings.
        /// </summary>
        private static string TekstPdf(string plik, string haslo = "-opw")
        {
            // A copy under a plain name: the printouts' folder is named the program's way, with backslashes.
            string kopia = Path.Combine(Path.GetTempPath(), "PrintoutsTests.pdf");
            File.Copy(plik, kopia, true);
            ProcessStartInfo start = new ProcessStartInfo("pdftotext", haslo + " " + UstawieniaWydruku.PdfOwnerPassword + " -enc UTF-8 \"" + kopia + "\" -");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.StandardOutputEncoding = System.Text.Encoding.UTF8;
            using (Process p = Process.Start(start))
            {
                string tekst = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
                return tekst;
            }
        }

        private static string Liczba(decimal wartosc, int miejsca)
        {
            return Math.Round(wartosc, miejsca).ToString("0." + new string('0', miejsca));
        }

        /// <summary>
        /// The project of CalculationTests with the descriptions a printout needs (the certificate's text fields of
        /// the building and of the unit, which the exact check of the printouts asks for).
        /// </summary>
        private static CertyfikatEnergetyczny Projekt()
        {
            CertyfikatEnergetyczny certyfikat = CalculationTests.ProjektRecznie(0.15m);
            Budynek b = certyfikat.budynek;
            b.OslonaBudynku = "ściany murowane ocieplone wełną";
            b.InstalacjaCO = b.InstalacjaWentylacji = b.InstalacjaCWU = "kocioł gazowy";
            b.InstalacjaChlodzenia = b.InstalacjaOswietleniaWbudowanego = "brak";
            b.ZmianyOslona = b.ZmianyTechnikaInstalacyjna = b.ZmianyOswietlenie = b.ZmianyEksploatacja = b.ZmianyCWU = b.ZmianyInne = "brak";
            Lokal l = b.Lokale[0];
            l.UsytuowanieLokalu = "parter";
            l.InstalacjaCO = l.InstalacjaWentylacji = l.InstalacjaCWU = "kocioł gazowy";
            l.InstalacjaChlodzenia = l.InstalacjaOswietlenia = "brak";
            l.ZmianyEksploatacja = l.ZmianyCWU = l.ZmianyInne = "brak";
            // Each floor on the ground is taken with its room's outer wall, as the floor window asks.
            foreach (Pomieszczenie p in l.Pomieszczenia)
            {
                Przegroda podloga = p.Przegrody.First(x => x.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie);
                podloga.SkorelowanaSciana = p.Przegrody.First(x => x.RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna);
                podloga.SumaDlugosciScianZewnetrznych = "10";
            }
            return certyfikat;
        }

        /// <summary>
        /// The project with a linear thermal bridge at the window of the south wall.
        /// </summary>
        private static CertyfikatEnergetyczny ProjektZMostkiem()
        {
            CertyfikatEnergetyczny certyfikat = Projekt();
            MostekLiniowy mostek = new MostekLiniowy();
            mostek.Nazwa = "W01-2008 - okno w płaszczyźnie izolacji";
            mostek.Rodzaj = "okna";
            mostek.LiniowyWspPrzenikaniaCiepla = 0.15m;
            mostek.Dlugosc = "6";
            certyfikat.budynek.Lokale[0].Pomieszczenia[0].Przegrody[0].DodajMostekLiniowy(mostek);
            return certyfikat;
        }

        [Fact]
        public void CertyfikatBudynkuMieszkalnegoNosiJegoEP()
        {
            CertyfikatEnergetyczny certyfikat = Projekt();
            string plik = Drukuj(certyfikat, o => o.MI_HTML, o => Program.k_Certyfikator.DrukujRaportDlaBudynku(RodzajRaportu.Certyfikat), " CERTYFIKAT.htm");

            Assert.True(plik != null, komunikaty + okna);
            string tekst = File.ReadAllText(plik);
            Assert.StartsWith("<!DOCTYPE html>", tekst);
            Assert.Contains("Świadectwo charakterystyki energetycznej budynku mieszkalnego", tekst);
            Assert.Contains("Leśna 7", tekst);
            decimal ep = certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem;
            Assert.True(ep > 0);
            Assert.Contains(Liczba(ep, 2), tekst);
        }

        [Fact]
        public void RodzajBudynkuWybieraGeneratorCertyfikatu()
        {
            CertyfikatEnergetyczny certyfikat = Projekt();
            Drukuj(certyfikat, o => o.MI_HTML, o => Program.k_Certyfikator.DrukujRaportDlaBudynku(RodzajRaportu.Certyfikat), " CERTYFIKAT.htm");
            string plik = Path.Combine(Path.GetTempPath(), "PrintoutsTests niemieszkalny.htm");

            // The same computed building, now of a non-residential kind: the certificate printer picks the
            // non-residential generator, whose title names no residential building.
            certyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.UzytecznosciPublicznej;
            Assert.False(certyfikat.budynek.CzyBudynekStricteMieszkalny);
            Assert.Equal(0, new DrukarzCertyfikatu(certyfikat, null, plik).GenerujWydruk(TypGenerowanegoPliku.HTML));

            string tekst = File.ReadAllText(plik);
            Assert.Contains("Świadectwo charakterystyki energetycznej budynku, ", tekst);
            Assert.DoesNotContain("budynku mieszkalnego", tekst);
        }

        [Fact]
        public void NieudanyEksportCertyfikatuIProjektuNieJestSukcesem()
        {
            CertyfikatEnergetyczny certyfikat = Projekt();
            Drukuj(certyfikat, o => o.MI_HTML, o => Program.k_Certyfikator.DrukujRaportDlaBudynku(RodzajRaportu.Certyfikat), " CERTYFIKAT.htm");
            // A folder that is not there: the HTML export writes no file, and the printers must say so.
            string plik = Path.Combine(Path.GetTempPath(), "PrintoutsTests brak", "wydruk.htm");

            Assert.NotEqual(0, new DrukarzCertyfikatu(certyfikat, null, plik).GenerujWydruk(TypGenerowanegoPliku.HTML));
            Assert.NotEqual(0, new DrukarzProjektu(plik, certyfikat).GenerujWydruk(TypGenerowanegoPliku.HTML));
            Assert.False(File.Exists(plik));
        }

        [Fact]
        public void CertyfikatLokaluNosiEPLokalu()
        {
            CertyfikatEnergetyczny certyfikat = Projekt();
            Lokal lokal = certyfikat.budynek.Lokale[0];
            string plik = Drukuj(certyfikat, o => o.MI_RTF, o => Program.k_Certyfikator.DrukujRaportDlaLokalu(lokal, RodzajRaportu.Certyfikat), " CERTYFIKAT Mieszkanie.rtf");

            Assert.True(plik != null, komunikaty + okna);
            string tekst = File.ReadAllText(plik);
            Assert.StartsWith("{\\rtf1", tekst);
            // The letters outside ASCII are RTF's \uN escapes: "lokalu mieszkalnego" is plain.
            Assert.Contains("lokalu mieszkalnego", tekst);
            Assert.Contains(Liczba(lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem, 2), tekst);
        }

        [Fact]
        public void ObliczeniaLokaluSaChronionymPdfZAdresemIKrokamiObliczen()
        {
            CertyfikatEnergetyczny certyfikat = Projekt();
            Lokal lokal = certyfikat.budynek.Lokale[0];
            string plik = Drukuj(certyfikat, null, o => Program.k_Certyfikator.DrukujObliczeniaLokalu(lokal), " OBLICZENIA.pdf");

            Assert.True(plik != null, komunikaty + okna);
            string tekst = TekstPdf(plik);
            Assert.Contains("Leśna 7 / Mieszkanie", tekst);
            Assert.Contains("Obliczenia wstępne", tekst);
            Assert.Contains("pokój", tekst);
            Assert.Contains("kuchnia", tekst);
        }

        [Fact]
        public void CharakterystykaNosiUPrzegrodIEPBudynku()
        {
            CertyfikatEnergetyczny certyfikat = Projekt();
            string plik = Drukuj(certyfikat, o => o.MI_HTML, o => Program.k_Certyfikator.DrukujRaportDlaBudynku(RodzajRaportu.Projekt), " CHARAKTERYSTYKA.htm");

            Assert.True(plik != null, komunikaty + okna);
            string tekst = File.ReadAllText(plik);
            Przegroda sciana = certyfikat.budynek.Lokale[0].Pomieszczenia[0].Przegrody[0];
            Assert.Contains("Osłona budynku", tekst);
            Assert.Contains(Liczba(sciana.wyniki.wspU, UstawieniaWydruku.RoundWspU_W_m2K), tekst);
            Assert.Contains(Liczba(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem, 2), tekst);
        }

        [Fact]
        public void CharakterystykaDrukowanaDrugiRazNumerujeSekcjeOdJedynki()
        {
            CertyfikatEnergetyczny certyfikat = Projekt();
            Drukuj(certyfikat, o => o.MI_HTML, o => Program.k_Certyfikator.DrukujRaportDlaBudynku(RodzajRaportu.Projekt), " CHARAKTERYSTYKA.htm");
            string plik = Path.Combine(Path.GetTempPath(), "PrintoutsTests charakterystyka.htm");

            // The same generator writes the printout twice: the second file numbers its sections as the first.
            GeneratorWydrukuProjektu generator = new GeneratorWydrukuProjektu(plik, certyfikat);
            Assert.Equal(0, generator.GenerujWydruk(TypGenerowanegoPliku.HTML));
            string pierwszy = File.ReadAllText(plik);
            Assert.Equal(0, generator.GenerujWydruk(TypGenerowanegoPliku.HTML));
            string drugi = File.ReadAllText(plik);

            Assert.Contains(">1. Geometria<", pierwszy);
            Assert.Equal(pierwszy, drugi);
        }

        [Fact]
        public void KonstrukcjaPrzegrodNosiUWarstwyKazdejKonstrukcji()
        {
            CertyfikatEnergetyczny certyfikat = Projekt();
            string plik = Drukuj(certyfikat, o => o.MI_XLS, o => o.MI_KonstrukcjaPrzegrod.PerformClick(), " PRZEGRODY.xls");

            Assert.True(plik != null, komunikaty + okna);
            string tekst = File.ReadAllText(plik);
            Assert.Contains("<Workbook", tekst);
            Przegroda sciana = certyfikat.budynek.Lokale[0].Pomieszczenia[0].Przegrody[0];
            Przegroda dach = certyfikat.budynek.Lokale[0].Pomieszczenia[0].Przegrody[2];
            Assert.Contains(Liczba((decimal)sciana.kalkulatorU.WspolczynnikU, 3), tekst);
            Assert.Contains(Liczba((decimal)dach.kalkulatorU.WspolczynnikU, 3), tekst);
            Assert.Contains("wełna mineralna", tekst);
        }

        [Fact]
        public void MostkiCieplneNosiPsiDlugoscIHtrMostka()
        {
            CertyfikatEnergetyczny certyfikat = ProjektZMostkiem();
            string plik = Drukuj(certyfikat, o => o.MI_PDF, o => o.MI_MostkiCieplne.PerformClick(), " MOSTKI.pdf");

            Assert.True(plik != null, komunikaty + okna);
            string tekst = TekstPdf(plik);
            Assert.Contains("W01-2008 - okno w płaszczyźnie izolacji", tekst);
            MostekLiniowy mostek = certyfikat.budynek.Lokale[0].Pomieszczenia[0].Przegrody[0].MostkiLiniowe[0];
            Assert.Contains("0,150 W/(mK)", tekst);
            // The length counts the bridge's share in the partition, and Htr is the calculation's.
            Assert.Contains(Liczba(mostek.Dlugosc_NUM * mostek.Udzial / 100, 2) + " m", tekst);
            Assert.True(mostek.wyniki.wspStratCieplaPrzezPrzenikanie > 0);
            Assert.Contains(Liczba(mostek.wyniki.wspStratCieplaPrzezPrzenikanie, 2) + " W/K", tekst);
        }

        [Fact]
        public void WykresToObrazSkaliEP()
        {
            CertyfikatEnergetyczny certyfikat = Projekt();
            string plik = Drukuj(certyfikat, null, o => Program.k_Certyfikator.DrukujRaportDlaBudynku(RodzajRaportu.Wykres), " WYKRES.jpg", () => Konfiguracja.SciezkaWykresow);

            Assert.True(plik != null, komunikaty + okna);
            using (Image obraz = Image.FromStream(new MemoryStream(File.ReadAllBytes(plik))))
            {
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, obraz.RawFormat.Guid);
                Assert.Equal(new Size(1760, 600), obraz.Size);
            }
        }

        [Fact]
        public void WydrukStudentaToChronionyPdfZeZnakiemWodnymIEP()
        {
            CertyfikatEnergetyczny certyfikat = Projekt();
            string plik = Drukuj(certyfikat, null, o => o.MI_WydrukStudent.PerformClick(), " DANE_DO_WYDRUKU" + Stale.RozszerzeniePlikuStudent);

            Assert.True(plik != null, komunikaty + okna);
            string pdf = Path.Combine(Path.GetTempPath(), "PrintoutsTests student.pdf");
            File.WriteAllBytes(pdf, Szyfrant.OdszyfrujI_ZdekompresujPlik(plik).ToArray());
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
            // Opening needs the password: the demonstration copy is closed to readers without it.
            string tekst = TekstPdf(pdf, "-upw");
            Assert.Contains("WYDRUK DEMONSTRACYJNY Z PROGRAMU CERTO - WYLACZNIE DO CELOW EDUKACYJNYCH", tekst);
            Assert.Contains("Świadectwo charakterystyki energetycznej budynku mieszkalnego", tekst);
            Assert.Contains(Liczba(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem, 2), tekst);
        }

        [Fact]
        public void WydrukLokaluZawieraTylkoTenLokal()
        {
            // A second, unheated unit: its partitions' printout is made straight from its partitions, as the
            // unit's button does for an unheated unit.
            CertyfikatEnergetyczny certyfikat = Projekt();
            Lokal garaz = new Lokal(DateTime.Today, "sprzedaż", "2/2024", "Jan Kowalski", 5m, string.Empty);
            garaz.NazwaLokalu = "Garaż";
            garaz.CzyPrzeznaczenieZgodneZbudynkiem = false;
            garaz.PrzeznaczenieLokaluWT2014 = PrzeznaczenieBudynku2014.Nieogrzewany;
            Pomieszczenie stanowisko = new Pomieszczenie(5m, string.Empty, "2,5");
            stanowisko.Nazwa = "stanowisko";
            Przegroda sciana = new Przegroda();
            sciana.Nazwa = "ściana garażu";
            sciana.RodzajPrzegrody = RodzajePrzegrod.ScianaZewnetrzna;
            sciana.Powierzchnia = "12";
            sciana.kalkulatorU = (Model.KalkWspU.KWPC)certyfikat.budynek.Lokale[0].Pomieszczenia[0].Przegrody[0].kalkulatorU.Clone();
            stanowisko.DodajPrzegrode(sciana);
            garaz.DodajPomieszczenie(stanowisko);
            certyfikat.budynek.DodajLokal(garaz);

            string plik = Drukuj(certyfikat, o => o.MI_HTML, o => Program.k_Certyfikator.DrukujZestawieniePrzegrod(garaz), " PRZEGRODY.htm");

            Assert.True(plik != null, komunikaty + okna);
            string tekst = File.ReadAllText(plik);
            Assert.Contains("Konstrukcja przegród lokalu", tekst);
            Assert.Contains("Garaż", tekst);
            Assert.Contains("ściana garażu", tekst);
            Assert.DoesNotContain("ściana S", tekst);
            Assert.DoesNotContain("Mieszkanie", tekst);
        }

        [Fact]
        public void ListaSprawdzajacaNfosNosiUPrzegrodIUmax()
        {
            // The NFOS window as Certyfikator opens it, with its controller and a new NFOS object; its checklist
            // button prints in the format of the settings menu (HTML here).
            CertyfikatEnergetyczny certyfikat = Projekt();
            certyfikat.budynek.KlasaWgNfos = KlasaBudynkuNFOS.NF40;
            Przegroda sciana = certyfikat.budynek.Lokale[0].Pomieszczenia[0].Przegrody[0];
            string plik = Drukuj(certyfikat, null, o =>
            {
                K_NFOS kontroler = new K_NFOS(TypGenerowanegoPliku.HTML, certyfikat);
                FormularzNFOS nfosOkno = new FormularzNFOS(certyfikat);
                NFOS nfos = new NFOS();
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(nfosOkno, nfos);
                nfosOkno.ZasubskrybujSieNaWlasciwosci(nfos);
                nfos.OdswiezWszystkieDane();
                nfosOkno.Show();
                nfosOkno.B_ListaSprawdzajaca.PerformClick();
                nfosOkno.Close();
            }, " LISTA SPRAWDZAJĄCA NFOŚ.htm");

            Assert.True(plik != null, komunikaty + okna);
            string tekst = File.ReadAllText(plik);
            Assert.Contains(Liczba(sciana.WspU, 3), tekst);
            decimal umax = FormularzPrzegroda.Umax(KlasaBudynkuNFOS.NF40, certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, certyfikat.srodowisko.StrefaKlimatyczna,
                RodzajePrzegrod.ScianaZewnetrzna, SasiedztwaPrzegrody.PrzestrzenNieogrzewana);
            Assert.Contains(Liczba(umax, 3), tekst);
        }

        [Fact]
        public void RaportAudytuNosiSPBTOcieplenScian()
        {
            // The audit of the computed project as AuditTests joins it (outer walls insulated with 0.04 W/mK
            // material, heat at 50 zł/GJ), in HTML; the results window's report button, with the content dialog's OK.
            string plik = null;
            string[] spbt = null;
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = AuditTests.ObliczonyProjekt();
                Optymalizacja optymalizacja = new Optymalizacja();
                K_Optymalizacja kontroler;
                FormularzOptymalizacja form = AuditTests.OknoAudytu(certyfikat, optymalizacja, TypGenerowanegoPliku.HTML, out kontroler);
                AuditTests.KupioneCieplo(optymalizacja, kontroler);
                foreach (PrzegrodaOpt p in optymalizacja.PrzegrodyNiezgrupowane)
                {
                    bool sciana = p.Przegroda.Przegroda.StartsWith("ściana");
                    p.CzyOptymalizowac = sciana ? Bool3.Tak : Bool3.Nie;
                    if (!sciana) continue;
                    p.TempWewn = TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku;
                    p.PowDocieplenia = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(p.Przegroda).Powierzchnia;
                    p.MatDociepleniowy = "styropian";
                    p.WspLambdaMatDoc = "0,04";
                    p.WspLambdaMatDocWilgotne = "0,045";
                    p.GestoscObjetosciowa = "20";
                    p.CieploWlasciwe = "1460";
                    p.KosztRobocizna = "40";
                    p.KosztSprzet = "10";
                    p.KosztMaterialDoc = "200";
                    p.KosztMaterialNiezalezny = "15";
                    p.StawkaVAT = "8";
                }
                foreach (OtworOpt o in optymalizacja.OtworyNiezgrupowane) o.CzyOptymalizowac = Bool3.Nie;

                DateTime start = DateTime.Now.AddSeconds(-1);
                System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer();
                zegar.Interval = 200;
                zegar.Tick += (s, e) =>
                {
                    Form wyniki = Application.OpenForms.OfType<FormularzWynikiOpytmalizacji>().FirstOrDefault(f => f.Visible);
                    if (wyniki == null) return;
                    zegar.Stop();
                    // The content dialog: every part of the report stays checked.
                    System.Windows.Forms.Timer tresc = new System.Windows.Forms.Timer();
                    tresc.Interval = 200;
                    tresc.Tick += (s2, e2) =>
                    {
                        FormularzZawartoscRaportuOptymalizacyjnego z = Application.OpenForms.OfType<FormularzZawartoscRaportuOptymalizacyjnego>().FirstOrDefault(f => f.Visible);
                        if (z == null) return;
                        tresc.Stop();
                        z.B_OK.PerformClick();
                    };
                    tresc.Start();
                    ((Button)wyniki.Controls.Find("B_Raport", true)[0]).PerformClick();
                    wyniki.Close();
                };
                zegar.Start();
                form.Show();
                form.B_Wyniki.PerformClick();
                // "Close without keeping the changes?" - yes.
                System.Windows.Forms.Timer tak = OdpowiadajTak();
                form.Close();
                tak.Stop();

                spbt = optymalizacja.PrzegrodyNiezgrupowane.Where(p => p.CzyOptymalizowac == Bool3.Tak)
                    .Select(p => Liczba(K_OptymalizacjaHelper.SPBTulepszenia(p), 2)).ToArray();
                plik = Directory.GetFiles(Konfiguracja.SciezkaWydrukow).Where(f => f.EndsWith(" AUDYT.htm") && File.GetLastWriteTime(f) >= start).LastOrDefault();
            });

            Assert.NotNull(plik);
            string tekst = File.ReadAllText(plik);
            Assert.Contains("styropian", tekst);
            Assert.Equal(3, spbt.Length);
            foreach (string s in spbt) Assert.Contains(s, tekst);
        }

        [Fact]
        public void WersjaDemoNieDrukujeCertyfikatu()
        {
            // No licence file on this machine: the program is the demo, and the certificate's licence check
            // lets no printout through.
            CertyfikatEnergetyczny certyfikat = Projekt();
            string plik = Drukuj(certyfikat, o => o.MI_HTML, o => o.MI_CertyfikatBudynku.PerformClick(), " CERTYFIKAT.htm");

            Assert.Equal(WersjaProgramu.Demo, Program.CzyDemo(true));
            Assert.Null(plik);
        }
    }
}
