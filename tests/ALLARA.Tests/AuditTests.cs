using System;
using System.Linq;
using System.Reflection;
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
    /// The energy audit (optimisation of improvements) and the NFOŚ check, on a project with one heated unit, one
    /// room and one outer wall whose U and calculation results are set as the project's calculation leaves them.
    /// The audit's steps run through K_Optymalizacja's own methods in the order B_Wyniki_Click runs them; dialogs
    /// are joined to their controllers as the optimisation window joins them and answered as a person would.
    /// </summary>
    public class AuditTests
    {
        private const BindingFlags Prywatne = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Heating days of the months January to December and their mean outdoor temperatures.</summary>
        private static readonly uint[] DniOgrzewania = { 31, 28, 31, 30, 10, 0, 0, 0, 10, 31, 30, 31 };
        private static readonly decimal[] TemperaturyZewn = { -2, -1, 3, 8, 13, 16, 18, 17, 13, 8, 3, -1 };

        /// <summary>
        /// A project with one outer wall "SZ1" of the given U in room "P1" of unit "L1", registered with
        /// the program's controllers as the main window registers an open project.
        /// </summary>
        private static CertyfikatEnergetyczny Projekt(decimal wspU)
        {
            CertyfikatEnergetyczny certyfikat = new CertyfikatEnergetyczny();
            certyfikat.srodowisko.TemperaturaZewnetrzna = -20;
            Lokal lokal = new Lokal();
            lokal.NazwaLokalu = "L1";
            Pomieszczenie pomieszczenie = new Pomieszczenie();
            pomieszczenie.Nazwa = "P1";
            Przegroda sciana = new Przegroda();
            sciana.Nazwa = "SZ1";
            sciana.RodzajPrzegrody = RodzajePrzegrod.ScianaZewnetrzna;
            sciana.WspU = wspU;
            sciana.wyniki = new WynikiPrzegroda();
            sciana.wyniki.wspBTR = 1;
            sciana.wyniki.tempSasiedniejPrzestrzeniNieogrz = (decimal[])TemperaturyZewn.Clone();
            pomieszczenie.Przegrody.Add(sciana);
            lokal.Pomieszczenia.Add(pomieszczenie);
            certyfikat.budynek.DodajLokal(lokal);

            Program.certyfikat = certyfikat;
            Program.k_CertyfikatEnergetyczny = new K_CertyfikatEnergetyczny();
            Program.k_CertyfikatEnergetyczny.CertyfikatSet(certyfikat);
            return certyfikat;
        }

        /// <summary>
        /// Insulation of the wall with 0.04 W/mK material: 40 zł/m² labour, 10 zł/m² equipment, 200 zł/m³ material,
        /// 15 zł/m² other material, 8% VAT, inside temperature 20°C.
        /// </summary>
        private static PrzegrodaOpt Docieplenie()
        {
            PrzegrodaOpt p = new PrzegrodaOpt("L1", "P1", "SZ1");
            p.CzyOptymalizowac = Bool3.Tak;
            p.TempWewn = TrybyTempWewn.Inna;
            p.TempWewnWartosc = "20";
            p.PowDocieplenia = "100";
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
            return p;
        }

        /// <summary>
        /// The audit controller linked to its data, with the building-wide results B_Wyniki_Click computes before
        /// the variants: the heating days of the audit station and the unit charges of heat (50 zł/GJ, 3000 zł/MW a
        /// month, no subscription).
        /// </summary>
        private static K_Optymalizacja Audyt(CertyfikatEnergetyczny certyfikat, Optymalizacja optymalizacja)
        {
            K_Optymalizacja kontroler = new K_Optymalizacja(certyfikat, TypGenerowanegoPliku.PDF);
            kontroler.PodlinkujObiektDanych(optymalizacja);
            optymalizacja.wyniki = new WynikiOptymalizacji();
            optymalizacja.wyniki.liczbyDniOgrzewania = (uint[])DniOgrzewania.Clone();
            optymalizacja.wynikiOplatyJednostkoweCOiWent = new WynikiOplatyJednostkowe();
            optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataZmienna = 50;
            optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataStala = 3000;
            return kontroler;
        }

        private static void Wywolaj(K_Optymalizacja kontroler, string metoda, params object[] argumenty)
        {
            try
            {
                typeof(K_Optymalizacja).GetMethod(metoda, Prywatne, null, argumenty.Select(a => a.GetType()).ToArray(), null).Invoke(kontroler, argumenty);
            }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// The hand-made project of CalculationTests, registered with the program's controllers and computed as the
        /// results window has it when it opens the audit.
        /// </summary>
        internal static CertyfikatEnergetyczny ObliczonyProjekt(Action<CertyfikatEnergetyczny> zmiana = null)
        {
            WczytajBazyDanych();
            CertyfikatEnergetyczny certyfikat = CalculationTests.ProjektRecznie(0.05m);
            if (zmiana != null) zmiana(certyfikat);
            Program.certyfikat = certyfikat;
            Program.k_CertyfikatEnergetyczny = new K_CertyfikatEnergetyczny();
            Program.k_CertyfikatEnergetyczny.CertyfikatSet(certyfikat);
            Certyfikator certyfikator = new Certyfikator();
            certyfikator.PodlinkujObiektDanych(certyfikat);
            certyfikator.WynikiObliczenBudynku(false);
            return certyfikat;
        }

        /// <summary>
        /// The audit window joined as WynikiObliczenBudynku joins it for a new audit, with the project's heat sources,
        /// partitions and openings read in.
        /// </summary>
        internal static FormularzOptymalizacja OknoAudytu(CertyfikatEnergetyczny certyfikat, Optymalizacja optymalizacja, TypGenerowanegoPliku typ, out K_Optymalizacja kontroler)
        {
            kontroler = new K_Optymalizacja(certyfikat, typ);
            FormularzOptymalizacja form = new FormularzOptymalizacja(kontroler);
            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, optymalizacja);
            form.ZasubskrybujSieNaWlasciwosci(optymalizacja);
            kontroler.OdswiezZrodlaCiepla();
            kontroler.ObliczZrodlaCieplaMocIenergia();
            kontroler.ObliczZrodlaCieplaOplatyJednostkowe();
            kontroler.OdswiezPrzegrody();
            kontroler.OdswiezStolarke();
            optymalizacja.OdswiezWszystkieDane();
            return form;
        }

        /// <summary>
        /// Heat bought at 50 zł/GJ and 3000 zł/MW a month for every source; water and sewage prices.
        /// </summary>
        internal static void KupioneCieplo(Optymalizacja optymalizacja, K_Optymalizacja kontroler)
        {
            foreach (ZrodlaCiepla z in optymalizacja.ZrodlaCieplaNaCOiWent.Concat(optymalizacja.ZrodlaCieplaNaCWU))
            {
                z.Koszty.RodzajZrodla = TypyZrodelCiepla.Cieplownia;
                z.Koszty.KosztyZmienne_C = "50";
                z.Koszty.KosztyStale_C = "3000";
                z.Koszty.Abonament_C = "0";
            }
            kontroler.ObliczZrodlaCieplaOplatyJednostkowe();
            optymalizacja.KosztyWody = "10";
            optymalizacja.KosztySciekow = "8";
        }

        [Fact]
        public void AudytObliczonegoProjektuWskazujeOptymalneUlepszenia()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = ObliczonyProjekt();
                Assert.True(WeryfikatorModelu.SprawdzBudynekPrzedOptymalizacja(certyfikat, new System.Collections.Generic.List<string>()));

                Optymalizacja optymalizacja = new Optymalizacja();
                K_Optymalizacja kontroler;
                FormularzOptymalizacja form = OknoAudytu(certyfikat, optymalizacja, TypGenerowanegoPliku.PDF, out kontroler);
                KupioneCieplo(optymalizacja, kontroler);
                // The three outer walls are insulated; the roofs, floors and the window stay as they are.
                foreach (PrzegrodaOpt p in optymalizacja.PrzegrodyNiezgrupowane)
                {
                    PrzegrodaOpt wzor = Docieplenie();
                    bool sciana = p.Przegroda.Przegroda.StartsWith("ściana");
                    p.CzyOptymalizowac = sciana ? Bool3.Tak : Bool3.Nie;
                    if (!sciana) continue;
                    p.TempWewn = TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku;
                    p.PowDocieplenia = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(p.Przegroda).Powierzchnia;
                    p.MatDociepleniowy = wzor.MatDociepleniowy;
                    p.WspLambdaMatDoc = wzor.WspLambdaMatDoc;
                    p.WspLambdaMatDocWilgotne = wzor.WspLambdaMatDocWilgotne;
                    p.GestoscObjetosciowa = wzor.GestoscObjetosciowa;
                    p.CieploWlasciwe = wzor.CieploWlasciwe;
                    p.KosztRobocizna = wzor.KosztRobocizna;
                    p.KosztSprzet = wzor.KosztSprzet;
                    p.KosztMaterialDoc = wzor.KosztMaterialDoc;
                    p.KosztMaterialNiezalezny = wzor.KosztMaterialNiezalezny;
                    p.StawkaVAT = wzor.StawkaVAT;
                }
                foreach (OtworOpt o in optymalizacja.OtworyNiezgrupowane) o.CzyOptymalizowac = Bool3.Nie;
                // Two boiler replacements, built on the building's sources as the "add" button builds them: a
                // cheaper 96% boiler and a dearer 99% one.
                optymalizacja.OcenaStanuCO = "dostateczny";
                foreach (decimal sprawnosc in new[] { 96m, 99m })
                {
                    UsprawnienieCO kociol = new UsprawnienieCO();
                    kociol.Nazwa = "kocioł " + sprawnosc;
                    kociol.Opis = "wymiana kotła";
                    Wywolaj(kontroler, "UtworzZrodlaCiepla", kociol);
                    kociol.ZrodlaCiepla[0].Zrodlo.SprawnoscWytworzenia = sprawnosc;
                    PozycjaKosztorysu pozycja = new PozycjaKosztorysu();
                    pozycja.Nazwa = "kocioł";
                    pozycja.Ilosc = "1";
                    pozycja.JednostkaIlosci = "szt.";
                    pozycja.KosztJednostkowyNetto = sprawnosc == 96m ? "8000" : "15000";
                    pozycja.StawkaVAT = "8";
                    kociol.DodajPozycjeKosztorysu(pozycja);
                    optymalizacja.DodajUsprawnienieCO(kociol);
                }

                string[][] wiersze = null;
                string tytul = null;
                OdpowiedzNaOkno(okno =>
                {
                    tytul = okno.Text;
                    if (okno is FormularzWynikiOpytmalizacji)
                        wiersze = ((FormularzWynikiOpytmalizacji)okno).LV_Ulepszenia.Items.Cast<ListViewItem>()
                            .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
                    okno.Close();
                });
                form.Show();
                form.B_Wyniki.PerformClick();
                kontroler.OdsubskrybujSieOdKontrolek();
                form.OdsubskrybujSieOdWlasciwosci();
                form.Close();
                Assert.Equal(Stale.NazwaProgramu + " - wyniki optymalizacji", tytul);

                // Each variant's saving and SPBT follow from its sources and costs; the 96% boiler pays back sooner.
                UsprawnienieCO k96 = optymalizacja.UsprawnieniaCO[0], k99 = optymalizacja.UsprawnieniaCO[1];
                Assert.True(k99.wyniki.oszczednoscKosztow > k96.wyniki.oszczednoscKosztow);
                Assert.Equal(8640m / k96.wyniki.oszczednoscKosztow, k96.wyniki.spbt, 10);
                Assert.True(k96.wyniki.spbt < k99.wyniki.spbt);
                Assert.Equal(0, optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCO);
                // The results list the optimal boiler and the three wall insulations with their SPBT.
                Assert.Equal(4, wiersze.Length);
                Assert.Contains(wiersze, w => w[1] == "kocioł 96" && w[5] == Math.Round(k96.wyniki.spbt, 2).ToString("0.00"));
                foreach (PrzegrodaOpt p in optymalizacja.PrzegrodyNiezgrupowane.Where(p => p.CzyOptymalizowac == Bool3.Tak))
                {
                    Assert.Contains(wiersze, w => w[2] == p.Przegroda.Przegroda && w[5] == Math.Round(K_OptymalizacjaHelper.SPBTulepszenia(p), 2).ToString("0.00"));
                }
            });
        }

        /// <summary>
        /// The audit station picked in the main window is the one the audit of the computed project reads: Wałcz
        /// gives its own heating days and other results than "j.w." for the certificate's station, Warszawa. The
        /// choice is saved with the project and shown again when the project opens.
        /// </summary>
        [Fact]
        public void StacjaAudytuWybranaWOknieGlownymZmieniaWynikiIZostajeWProjekcie()
        {
            NaWatkuOkna(okno =>
            {
                Program.OtworzProjekt(CalculationTests.ProjektRecznie(0.05m));
                CertyfikatEnergetyczny certyfikat = Program.certyfikat;
                Program.k_Certyfikator.WynikiObliczenBudynku(false);
                // The audit window joined as WynikiObliczenBudynku joins it, heat bought at 50 zł/GJ and 3000 zł/MW a
                // month, water and sewage prices, no improvement, and its results asked for with its button.
                Func<WynikiOptymalizacji> audyt = () =>
                {
                    Optymalizacja optymalizacja = new Optymalizacja();
                    K_Optymalizacja kontroler;
                    FormularzOptymalizacja form = OknoAudytu(certyfikat, optymalizacja, TypGenerowanegoPliku.PDF, out kontroler);
                    KupioneCieplo(optymalizacja, kontroler);
                    foreach (PrzegrodaOpt p in optymalizacja.PrzegrodyNiezgrupowane) p.CzyOptymalizowac = Bool3.Nie;
                    foreach (OtworOpt o in optymalizacja.OtworyNiezgrupowane) o.CzyOptymalizowac = Bool3.Nie;
                    OdpowiedzNaOkno(wyniki => wyniki.Close());
                    form.Show();
                    form.B_Wyniki.PerformClick();
                    kontroler.OdsubskrybujSieOdKontrolek();
                    form.OdsubskrybujSieOdWlasciwosci();
                    form.Close();
                    return optymalizacja.wyniki;
                };
                WynikiOptymalizacji warszawa = audyt();

                okno.CB_StacjaMeteorologicznaOptymalizacja.SelectedItem = "Wałcz";
                WynikiOptymalizacji walcz = audyt();

                Assert.Equal("Warszawa", warszawa.stacjaMeteorologiczna);
                Assert.Equal("Wałcz", walcz.stacjaMeteorologiczna);
                // Wałcz's heating days are read, not twelve zeros, and they change the ventilation heat demand.
                Assert.Equal(31u, walcz.liczbyDniOgrzewania[0]);
                Assert.NotEqual(warszawa.liczbyDniOgrzewania, walcz.liczbyDniOgrzewania);
                Assert.NotEqual(warszawa.zapotrzebowanieNaCieploNaWentBudynku, walcz.zapotrzebowanieNaCieploNaWentBudynku);

                string plik = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AuditTests" + Stale.RozszerzeniePliku);
                Program.k_Menu.ZapiszProjekt(Program.certyfikat, plik);
                OdpowiedzNaOkno(Komunikat, Kliknij("Nie", "No"));
                okno.MI_Nowy.PerformClick();
                Assert.Equal("j.w.", okno.CB_StacjaMeteorologicznaOptymalizacja.SelectedItem);
                Program.k_Menu.OtworzProjekt(plik);
                Assert.Equal("Wałcz", Program.certyfikat.srodowisko.StacjaMeteorologicznaOptymalizacja);
                Assert.Equal("Wałcz", okno.CB_StacjaMeteorologicznaOptymalizacja.SelectedItem);
            });
        }

        [Fact]
        public void OknoAudytuPokazujeBrakDanychJakoZnakZapytaniaLubKreske()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = ObliczonyProjekt();
                Optymalizacja optymalizacja = new Optymalizacja();
                K_Optymalizacja kontroler;
                FormularzOptymalizacja form = OknoAudytu(certyfikat, optymalizacja, TypGenerowanegoPliku.PDF, out kontroler);
                Func<ListView, int, string[]> komorki = (lv, od) => lv.Items.Cast<ListViewItem>()
                    .SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(od).Select(s => s.Text)).ToArray();

                // No heat costs and no window audit data: the charges show "?", the window's a, l, cr and cm "-".
                Assert.NotEmpty(form.LV_StolarkaNiezgrupowana.Items);
                Assert.All(komorki(form.LV_StolarkaNiezgrupowana, 10), t => Assert.Equal("-", t));
                Assert.All(new[] { 5, 7, 8 }, k => Assert.Equal("?", form.LV_ZrodlaCieplaCOiWent.Items[0].SubItems[k].Text));

                foreach (ZrodlaCiepla z in optymalizacja.ZrodlaCieplaNaCOiWent)
                {
                    z.Koszty.KosztyZmienne_C = "50";
                    z.Koszty.KosztyStale_C = "3000";
                    z.Koszty.Abonament_C = "12";
                }
                kontroler.ObliczZrodlaCieplaOplatyJednostkowe();
                optymalizacja.OtworyNiezgrupowane[0].WspPrzeplywu_a = "0,5";
                form.OdswiezZrodlaCieplaNaCOiWent();
                form.OdswiezStolarkeNiezgrupowana();
                Assert.Equal(new[] { "50,00", "3000,00", "12,00" }, new[] { 5, 7, 8 }.Select(k => form.LV_ZrodlaCieplaCOiWent.Items[0].SubItems[k].Text));
                Assert.Equal("0,5", form.LV_StolarkaNiezgrupowana.Items[0].SubItems[10].Text);
                kontroler.OdsubskrybujSieOdKontrolek();
                form.OdsubskrybujSieOdWlasciwosci();
                form.Close();
            });
        }

        [Fact]
        public void OszczednoscWariantuWynikaZPoprawionegoU()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = Projekt(1.0m);
                Optymalizacja optymalizacja = new Optymalizacja();
                PrzegrodaOpt docieplenie = Docieplenie();
                optymalizacja.PrzegrodyNiezgrupowane.Add(docieplenie);
                K_Optymalizacja kontroler = Audyt(certyfikat, optymalizacja);

                Wywolaj(kontroler, "OptymalizujPrzegrodeNiezgrupowana", docieplenie, certyfikat);

                // 10 cm of 0.04 W/mK adds 2.5 m²K/W: U falls from 1 to 1/3.5.
                WektorOptymalizacjiPGP wariant = docieplenie.wyniki.macierzOptymalizacji[9];
                Assert.Equal(0.10m, wariant.gruboscDodatkowejIzolacji);
                Assert.Equal(1 / 3.5m, wariant.wspolczynnikU, 10);
                decimal stopniodni = Enumerable.Range(0, 12).Sum(m => (20 - TemperaturyZewn[m]) * DniOgrzewania[m]);
                Assert.Equal(stopniodni, docieplenie.wyniki.liczbaStopniodni);
                decimal spadekU = 1 - 1 / 3.5m;
                decimal oszczednoscCiepla = 8.64e-5m * stopniodni * 100 * spadekU;
                decimal oszczednoscMocy = 1e-6m * 100 * (20 - (-20)) * spadekU;
                Assert.Equal(oszczednoscCiepla * 50 + 12 * oszczednoscMocy * 3000, wariant.oszczednoscKosztow, 6);
                Assert.Equal(wariant.kosztyPrzed - wariant.kosztyPo, wariant.oszczednoscKosztow);
                // Price of 1 m² with VAT: (40 + 10 + 200 · 0.1 + 15) · 1.08; SPBT is the price of 100 m² over the saving.
                Assert.Equal(91.8m, wariant.jednostkowaCenaUsprawnienia);
                Assert.Equal(9180m / wariant.oszczednoscKosztow, wariant.spbt, 10);
            });
        }

        [Fact]
        public void OptymalneDocieplenieToNajkrotszySPBTSposrodSpelniajacychMinimalnyOpor()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = Projekt(1.0m);
                Optymalizacja optymalizacja = new Optymalizacja();
                PrzegrodaOpt docieplenie = Docieplenie();
                optymalizacja.PrzegrodyNiezgrupowane.Add(docieplenie);
                K_Optymalizacja kontroler = Audyt(certyfikat, optymalizacja);

                Wywolaj(kontroler, "OptymalizujPrzegrodeNiezgrupowana", docieplenie, certyfikat);

                WynikiOptymalizacjiPGP wyniki = docieplenie.wyniki;
                // WT 2014 requires R ≥ 4 m²K/W of an outer wall, reached from 12 cm on; 11 cm pays back sooner but
                // falls short of it, so 12 cm is the optimum.
                Assert.Equal(4.0m, wyniki.minimalnyOporCieplny);
                Assert.True(wyniki.macierzOptymalizacji[10].spbt < wyniki.macierzOptymalizacji[11].spbt);
                Assert.True(wyniki.macierzOptymalizacji[10].oporCieplny < 4.0m);
                Assert.Equal(11, wyniki.indeksOptymalnegoDocieplenia);
                Assert.Equal(0.12m, wyniki.macierzOptymalizacji[wyniki.indeksOptymalnegoDocieplenia].gruboscDodatkowejIzolacji);
                Assert.Equal(K_OptymalizacjaHelper.SPBTulepszenia(docieplenie), wyniki.macierzOptymalizacji[11].spbt);
            });
        }

        [Fact]
        public void OptymalnyWariantKotlaToNajkrotszySPBTWariantuZOszczednoscia()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = Projekt(1.0m);
                Optymalizacja optymalizacja = new Optymalizacja();
                K_Optymalizacja kontroler = Audyt(certyfikat, optymalizacja);
                // Variant 1 costs more to run than today (a negative SPBT), variant 2 pays back in 8 years, variant 3
                // in 5.
                decimal[,] wariant = { { -2000, 10000 }, { 2500, 20000 }, { 4000, 20000 } };
                for (int i = 0; i < 3; i++)
                {
                    UsprawnienieCO kociol = new UsprawnienieCO();
                    kociol.Nazwa = "kocioł " + (i + 1);
                    kociol.wyniki = new WynikiOptymalizacjiCOcwuWM();
                    kociol.wyniki.oszczednoscKosztow = wariant[i, 0];
                    kociol.wyniki.lacznaCenaUsprawnienia = wariant[i, 1];
                    kociol.wyniki.spbt = wariant[i, 1] / wariant[i, 0];
                    optymalizacja.UsprawnieniaCO.Add(kociol);
                }

                Wywolaj(kontroler, "OdnajdzOptymalneUsprawnienieCO");

                Assert.Equal(2, optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCO);
            });
        }

        [Fact]
        public void PozycjeKosztorysuKotlaTrafiajaDoWariantu()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = Projekt(1.0m);
                Optymalizacja optymalizacja = new Optymalizacja();
                UsprawnienieCO kociol = new UsprawnienieCO();
                // Joined as the boiler variant's "add item" button joins the cost item dialog.
                PozycjaKosztorysu pozycja = new PozycjaKosztorysu();
                FormularzPozycjaKosztorysu form = new FormularzPozycjaKosztorysu(false, false);
                K_PozycjaKosztorysu kontroler = new K_PozycjaKosztorysu(kociol, null, false, optymalizacja);
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, pozycja);
                form.ZasubskrybujSieNaWlasciwosci(pozycja);
                kontroler.UstawWartoscDomyslnaStawkiVAT();
                pozycja.OdswiezWszystkieDane();

                OdpowiedzNaOkno(okno =>
                {
                    form.CB_Nazwa.Text = "materiał";
                    form.TB_Ilosc.Text = "1";
                    form.CB_JednostkaIlosci.Text = "kpl.";
                    form.TB_Koszt.Text = "12000";
                    form.CB_VAT.Text = "8";
                    form.B_Dodaj.PerformClick();
                    form.CB_Nazwa.Text = "robocizna";
                    form.TB_Ilosc.Text = "2";
                    form.CB_JednostkaIlosci.Text = "szt.";
                    form.TB_Koszt.Text = "1500";
                    form.CB_VAT.Text = "8";
                    form.B_OK.PerformClick();
                });
                DialogResult wynik = form.ShowDialog();
                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();

                Assert.Equal(DialogResult.OK, wynik);
                Assert.Equal(new[] { "materiał", "robocizna" }, kociol.Koszty.Select(k => k.Nazwa).ToArray());
                // The variant's price is the sum of its gross items: (12000 + 2 · 1500) · 1.08.
                Assert.Equal(16200m, kociol.Koszty.Sum(k => k.KosztCalkowityBrutto));
            });
        }

        /// <summary>
        /// A unit that uses no hot water gives no final energy for hot water: the building's and the water-meter
        /// variant's efficiencies fall back to 0, and the variant is priced without heat instead of stopping the audit.
        /// </summary>
        [Fact]
        public void WariantCWUBezZuzyciaWodyNiePrzerywaAudytu()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = ObliczonyProjekt(c => c.budynek.Lokale[0].ZuzycieCWU = "0");
                Optymalizacja optymalizacja = new Optymalizacja();
                K_Optymalizacja kontroler;
                FormularzOptymalizacja form = OknoAudytu(certyfikat, optymalizacja, TypGenerowanegoPliku.PDF, out kontroler);
                KupioneCieplo(optymalizacja, kontroler);
                foreach (PrzegrodaOpt p in optymalizacja.PrzegrodyNiezgrupowane) p.CzyOptymalizowac = Bool3.Nie;
                foreach (OtworOpt o in optymalizacja.OtworyNiezgrupowane) o.CzyOptymalizowac = Bool3.Nie;
                UsprawnienieCWU wodomierze = new UsprawnienieCWU();
                wodomierze.Nazwa = "wodomierze";
                wodomierze.Opis = "wodomierze w lokalu";
                wodomierze.CzyWodomierze = true;
                wodomierze.OszczednoscWodyWodomierze = 10;
                Wywolaj(kontroler, "UtworzZrodlaCiepla", wodomierze);
                optymalizacja.DodajUsprawnienieCWU(wodomierze);

                string tytul = null;
                OdpowiedzNaOkno(okno =>
                {
                    tytul = okno.Text;
                    okno.Close();
                });
                form.Show();
                form.B_Wyniki.PerformClick();
                kontroler.OdsubskrybujSieOdKontrolek();
                form.OdsubskrybujSieOdWlasciwosci();
                form.Close();

                Assert.Equal(Stale.NazwaProgramu + " - wyniki optymalizacji", tytul);
                Assert.Equal(0m, optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU);
                Assert.Equal(0m, wodomierze.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU);
                Assert.Equal(0m, wodomierze.wyniki.zapotrzebowanieNaCieplo);
            });
        }

        [Fact]
        public void MocZrodelBezWynikowToZnakZapytania()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = ObliczonyProjekt();
                Optymalizacja optymalizacja = new Optymalizacja();
                K_Optymalizacja kontroler = new K_Optymalizacja(certyfikat, TypGenerowanegoPliku.PDF);
                kontroler.PodlinkujObiektDanych(optymalizacja);
                kontroler.OdswiezZrodlaCiepla();
                UsprawnienieCO kociol = new UsprawnienieCO();
                Wywolaj(kontroler, "UtworzZrodlaCiepla", kociol);
                // The variant's sources have no power computed yet; the cost item's "insert power" lists them with
                // its first row ticked, as K_PozycjaKosztorysu opens the list.
                FormularzZrodlaCieplaMoc form = new FormularzZrodlaCieplaMoc(kociol.ZrodlaCiepla, new System.Collections.Generic.List<int> { 0 });
                string[][] wiersze = null;
                DialogResult wynik = Pokaz(form, () =>
                {
                    wiersze = form.LV.Items.Cast<ListViewItem>().Select(i => new[] { i.SubItems[4].Text, i.SubItems[5].Text }).ToArray();
                    // The D row is ticked as well.
                    form.LV.Items[1].Checked = true;
                    KliknijW(form, "B_OK");
                });

                Assert.Equal(DialogResult.OK, wynik);
                Assert.Equal(new[] { "P", "?" }, wiersze[0]);
                Assert.Equal(new[] { "D", "?" }, wiersze[1]);
                Assert.Equal("0,00", form.L_MocLacznaWartosc.Text);
            });
        }

        [Fact]
        public void UjemnaLambdaJestOdrzucanaAOKNieZamykaOkna()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = Projekt(1.0m);
                Optymalizacja optymalizacja = new Optymalizacja();
                K_Optymalizacja kOpty = Audyt(certyfikat, optymalizacja);
                PrzegrodaOpt p = new PrzegrodaOpt("L1", "P1", "SZ1");
                p.MostekLiniowyStolarki = new MostekLiniowy(100, true);
                // The dialog is joined as LV_PrzegrodyNiezgrupowane_DoubleClick joins it.
                FormularzPGPopt form = new FormularzPGPopt(p, kOpty);
                K_PGPopt kontroler = new K_PGPopt(null, String.Empty);
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, p);
                form.ZasubskrybujSieNaWlasciwosci(p);
                kontroler.UstawWartoscDomyslnaStawkiVAT();
                kontroler.OdswiezMostkiLiniowe();
                p.OdswiezWszystkieDane();

                bool zostaloOtwarte = false;
                string komunikat = null;
                string lambdaPoWpisaniu = null;
                OdpowiedzNaOkno(okno =>
                {
                    form.RB_OptymalizacjaTak.Checked = true;
                    form.CB_MaterialDociepleniowy.Text = "styropian";
                    form.TB_WspLambda.Text = "-0,04";
                    lambdaPoWpisaniu = form.TB_WspLambda.Text;
                    OdpowiedzNaOkno(blad =>
                    {
                        komunikat = blad.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>()))
                            .Select(c => c.Text).FirstOrDefault(t => t.StartsWith("Niepoprawne dane"));
                        Kliknij("OK")(blad);
                        zostaloOtwarte = form.Visible;
                        OdpowiedzNaOkno(Kliknij("Tak", "Yes"));
                        form.B_Anuluj.PerformClick();
                    });
                    form.B_OK.PerformClick();
                });
                DialogResult wynik = form.ShowDialog();
                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();

                Assert.Equal(string.Empty, p.WspLambdaMatDoc);
                Assert.Equal(string.Empty, lambdaPoWpisaniu);
                Assert.True(zostaloOtwarte);
                Assert.Equal(DialogResult.Cancel, wynik);
                Assert.Equal(PGPopt.WspLambdaMatDoc_NAZWA, p.Sprawdz());
            });
        }

        [Fact]
        public void NFOSWskazujeScianePonadLimitKlasy()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = Projekt(0.20m);
                certyfikat.budynek.KlasaWgNfos = KlasaBudynkuNFOS.NF40;

                FormularzNFOS form = new FormularzNFOS(certyfikat);

                // NF40 allows 0.15 W/m²K for walls; the 0.20 wall is listed in red with its U.
                Assert.Equal("0,150", form.Controls.Find("L_UmaxPrzegrodySciany", true)[0].Text);
                ListViewItem wiersz = form.LV_PrzegrodySciany.Items.Cast<ListViewItem>().Single();
                Assert.Equal(Program.RodzajPrzegrodyLiteralNaNapis(RodzajePrzegrod.ScianaZewnetrzna), wiersz.SubItems[0].Text);
                Assert.Equal("0,200", wiersz.SubItems[1].Text);
                Assert.Equal(System.Drawing.Color.Red, wiersz.SubItems[1].ForeColor);
                form.Dispose();
            });
        }

        [Fact]
        public void NFOSZaznaczaZakladkiSpelnionychWymagan()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = Projekt(0.10m);
                certyfikat.budynek.KlasaWgNfos = KlasaBudynkuNFOS.NF40;

                FormularzNFOS form = new FormularzNFOS(certyfikat);

                // The 0.10 wall is within the 0.15 limit and no opening or bridge fails: the three tabs are ticked.
                Assert.Equal("☑ Przegrody", form.Controls.Find("TP_Przegrody", true)[0].Text);
                Assert.Equal("☑ Stolarka", form.Controls.Find("TP_Stolarka", true)[0].Text);
                Assert.Equal("☑ Mostki", form.Controls.Find("TP_Mostki", true)[0].Text);
                form.Dispose();
            });
        }
    }
}
