/*
 * Builds one sample house project in memory, runs the program's energy calculation on it through
 * Certyfikator, and checks how the computed indicators relate to each other and to the inputs.
 * ProjektRecznie creates a fresh project for every test. Oblicz links it to a new Certyfikator and
 * computes it, and the results are then read back from the same project objects. Some tests go
 * through the main window or the results forms instead, using helpers from Pomocnicy, and the
 * message-list singleton is shared by every test. Each test body is passed to NaWatku.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Kontroler;
using ALLARA.Kontroler.KalkWspU;
using ALLARA.Model;
using ALLARA.Model.KalkWspU;
using ALLARA.Widok;
using Xunit;
using static ALLARA.Tests.Pomocnicy;

namespace ALLARA.Tests
{
    /// <summary>
    /// The energy calculation of a project made by hand: one heated unit with two rooms, outer walls, a window, a
    /// roof and a floor on the ground, heated and supplied with hot water by a gas boiler. The calculation starts
    /// behind the licence check, at the methods it guards: Certyfikator.WynikiObliczenBudynku for the building and
    /// the detailed results form built on the computed project; the toolbar and the unit's results button of the main
    /// window show, in the demo, the limited results form, as the code decides.
    /// </summary>
    public class CalculationTests
    {
        // Warsaw-like climate: monthly mean temperatures [°C] and mean monthly solar irradiance [W/m²].
        private static readonly decimal[] Temperatury = { -3.0m, -2.0m, 2.0m, 8.0m, 13.5m, 17.0m, 18.5m, 18.0m, 13.0m, 8.0m, 3.0m, -1.0m };
        /// <summary>
        /// Each of the three irradiance series has 12 entries indexed by month 0 to 11, like
        /// Temperatury; the loop in ProjektRecznie copies them into the project's environment.
        /// </summary>
        private static readonly uint[] PromieniowaniePoziom = { 26, 49, 86, 139, 192, 206, 200, 169, 108, 62, 28, 19 };
        private static readonly uint[] PromieniowaniePoludnie = { 50, 73, 95, 111, 118, 114, 117, 120, 100, 81, 43, 36 };
        private static readonly uint[] PromieniowaniePolnoc = { 15, 25, 36, 53, 73, 83, 79, 62, 43, 27, 17, 11 };

        /// <summary>
        /// A partition with the layers its U comes from, computed by the program's own U calculator as the partition
        /// window does.
        /// </summary>
        private static Przegroda Przegroda(string nazwa, RodzajePrzegrod rodzaj, decimal powierzchnia, string orientacja,
            params Tuple<string, string, string, string, string>[] warstwy)
        {
            // Resistances are given as text with a decimal comma, the same form every numeric
            // string in this file uses.
            KWPC kwpc = new KWPC();
            kwpc.Opory.Rsi = "0,13";
            kwpc.Opory.Rse = "0,04";
            // Each tuple becomes one layer: Item1 is the name, Item2 the thickness, Item3 lambda,
            // Item4 density and Item5 specific heat. Layers are added in the order they are
            // passed.
            foreach (var w in warstwy)
            {
                WarstwaMaterialowa warstwa = new WarstwaMaterialowa();
                warstwa.Nazwa = w.Item1;
                warstwa.Grubosc = w.Item2;
                warstwa.LambdaSredniowilgotne = w.Item3;
                // The same lambda is used for both moisture states, so U does not depend on which
                // of the two the calculator picks.
                warstwa.LambdaWilgotne = w.Item3;
                warstwa.GestoscObjetosciowa = w.Item4;
                warstwa.CieploWlasciwe = w.Item5;
                kwpc.Warstwy.Add(warstwa);
            }
            // ObliczU fills kwpc.WspolczynnikU, which is read below, so it has to run before the
            // partition is built.
            K_KalkulatorU.ObliczU(kwpc);

            Przegroda przegroda = new Przegroda("glina i ił");
            przegroda.Nazwa = nazwa;
            przegroda.RodzajPrzegrody = rodzaj;
            przegroda.Powierzchnia = powierzchnia.ToString();
            przegroda.Orientacja = orientacja;
            przegroda.kalkulatorU = kwpc;
            // U is stored rounded to three decimals; for example, 0.23456 becomes 0.235.
            przegroda.WspU = (decimal)Math.Round(kwpc.WspolczynnikU, 3);
            // Every partition except a floor on the ground is set to border PrzestrzenNieogrzewana
            // with Btr = 1. The floor keeps the constructor's neighbourhood, and a test can still
            // override Sasiedztwo after this returns.
            if (rodzaj != RodzajePrzegrod.PodlogaNaGruncie)
            {
                przegroda.Sasiedztwo = SasiedztwaPrzegrody.PrzestrzenNieogrzewana;
                przegroda.WspRedukcyjny_Btr = 1;
            }
            return przegroda;
        }

        /// <summary>
        /// Only the thickness is a number here; it is turned into text with ToString, while lambda,
        /// density and heat are passed as text already.
        /// </summary>
        private static Tuple<string, string, string, string, string> Warstwa(string nazwa, decimal grubosc, string lambda, string gestosc, string cieplo)
        {
            return Tuple.Create(nazwa, grubosc.ToString(), lambda, gestosc, cieplo);
        }

        private static Pomieszczenie Pomieszczenie(string nazwa, decimal powierzchnia)
        {
            // The "2,7" given to the constructor matches the 2.7 factor used for Kubatura below.
            Pomieszczenie pomieszczenie = new Pomieszczenie(20m, string.Empty, "2,7");
            pomieszczenie.Nazwa = nazwa;
            pomieszczenie.Przeznaczenie = "użytkowe";
            pomieszczenie.Powierzchnia = powierzchnia.ToString();
            // Volume is area times 2.7: 35 m² gives 94.5 and 25 m² gives 67.5, together the 162
            // set as the unit's KubaturaOgrzewana_Ve.
            pomieszczenie.Kubatura = (powierzchnia * 2.7m).ToString();
            pomieszczenie.IloscOdslonietychOtworow = ">1";
            pomieszczenie.KrotnoscWymian = "0,5";
            return pomieszczenie;
        }

        /// <summary>
        /// Each call returns a new source object, so the heating list and the ventilation list
        /// never share one instance. Efficiencies are whole percentages.
        /// </summary>
        private static ZrodloCieplaNaCOlubWent KociolGazowy()
        {
            ZrodloCieplaNaCOlubWent kociol = new ZrodloCieplaNaCOlubWent();
            kociol.Nazwa = "kocioł gazowy";
            kociol.Producent = "producent";
            kociol.NosnikEnergiiKoncowej = "gaz ziemny";
            kociol.WspolczynnikNakladu_w = "1,1";
            kociol.UdzialZrodla = 100;
            kociol.SprawnoscWytworzenia = 92;
            kociol.SprawnoscAkumulacji = 100;
            kociol.SprawnoscTransportu = 96;
            kociol.SprawnoscRegulacjiIwykorzystania = 89;
            return kociol;
        }

        /// <summary>
        /// A sample single-family house in Warszawa, built field by field; only the wall insulation's thickness [m] is a parameter.
        /// </summary>
        internal static CertyfikatEnergetyczny ProjektRecznie(decimal gruboscIzolacjiScian)
        {
            CertyfikatEnergetyczny certyfikat = new CertyfikatEnergetyczny("7.0.0.2", "1.0");
            certyfikat.adresBudynku.Ulica = "Leśna";
            certyfikat.adresBudynku.NumerBudynku = "7";
            certyfikat.adresBudynku.KodPocztowy = "00-950";
            certyfikat.adresBudynku.Miejscowosc = "Warszawa";

            Budynek budynek = certyfikat.budynek;
            budynek.NazwaBudynku = "Dom jednorodzinny";
            budynek.WlascicielBudynku = "Jan Kowalski";
            budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny;
            budynek.RodzajBudynku = "wolnostojący";
            budynek.KonstrukcjaBudynku = "murowana";
            budynek.RokZakonczeniaBudowy = "2010";
            budynek.RokOddaniaDoUzytkowania = "2011";
            budynek.RokBudowyInstalacji = "2010";
            budynek.RokModernizacjiInstalacji = "2015";
            budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint = "6,8";
            budynek.KrotnoscWymianyPowietrza_n50 = "3";
            budynek.KlasaOsloniecia = "średnie";
            budynek.IloscNieoslonietychFasad = ">1";
            // Ag = 60 equals the two rooms' floor areas, 35 + 25, and the
            // PowierzchniaPlytyPodlogowej of both floors.
            budynek.PowierzchniaRzutuParteru_Ag = "60";
            budynek.ObwodBudynku_P = "32";
            budynek.PrzyjmijWartosciObliczenioweGeometrii = true;

            Srodowisko srodowisko = certyfikat.srodowisko;
            srodowisko.StrefaKlimatyczna = StrefyKlimatyczne.StrefaIII;
            srodowisko.TemperaturaZewnetrzna = -20m;
            srodowisko.SredniaRocznaTemperaturaZewnetrzna = 7.6m;
            srodowisko.StacjaMeteorologiczna = "Warszawa";
            // Only the north and south vertical cells, at second index 0 and 4 with third index 3,
            // are written here.
            for (int m = 0; m < 12; m++)
            {
                srodowisko.SrednieWieloletnieTemperatury[m] = Temperatury[m];
                srodowisko.PromieniowanieSlonecznePoziom[m] = PromieniowaniePoziom[m];
                srodowisko.PromieniowanieSlonecznePion[m, 0, 3] = PromieniowaniePolnoc[m];
                srodowisko.PromieniowanieSlonecznePion[m, 4, 3] = PromieniowaniePoludnie[m];
            }

            Lokal lokal = new Lokal(DateTime.Today, "sprzedaż", "1/2024", "Jan Kowalski", 20m, string.Empty);
            lokal.NazwaLokalu = "Mieszkanie";
            // 162 = 94.5 + 67.5, the sum of the rooms' Kubatura values.
            lokal.KubaturaOgrzewana_Ve = "162";
            // ZuzycieCWU 50, LiczbaOsob 3 and CzasUzytkowania 329 are the factors the hot-water
            // test rebuilds its expected value from.
            lokal.ZuzycieCWU = "50";
            lokal.LiczbaOsob = "3";
            lokal.CzasUzytkowania = "329";
            lokal.CzasNagrzewaniaCWU = "18";

            // The boiler heats the rooms and the ventilation air.
            lokal.DodajZrodloCieplaNaCO(KociolGazowy());
            lokal.DodajZrodloCieplaNaWent(KociolGazowy());

            // The hot-water boiler has its own efficiencies; its TemperaturaWody 55 is the 55 in
            // the hot-water test's (55 - 10) K.
            ZrodloCieplaNaCWU kociolCWU = new ZrodloCieplaNaCWU();
            kociolCWU.Nazwa = "kocioł gazowy";
            kociolCWU.Producent = "producent";
            kociolCWU.NosnikEnergiiKoncowej = "gaz ziemny";
            kociolCWU.WspolczynnikNakladu_w = "1,1";
            kociolCWU.UdzialZrodla = 100;
            kociolCWU.SprawnoscWytworzenia = 90;
            kociolCWU.SprawnoscAkumulacji = 85;
            kociolCWU.SprawnoscTransportu = 60;
            kociolCWU.TemperaturaWody = 55;
            lokal.DodajZrodloCieplaNaCWU(kociolCWU);

            // All thicknesses are in metres; only the wall insulation, welna, takes the parameter,
            // so only the three outer walls change between calls.
            var tynk = Warstwa("tynk", 0.015m, "0,82", "1850", "840");
            var cegla = Warstwa("cegła", 0.25m, "0,77", "1800", "880");
            var welna = Warstwa("wełna mineralna", gruboscIzolacjiScian, "0,04", "80", "750");
            var strop = Warstwa("żelbet", 0.15m, "1,7", "2500", "840");
            var welnaDach = Warstwa("wełna mineralna", 0.2m, "0,04", "80", "750");
            var posadzka = Warstwa("posadzka", 0.05m, "1", "2000", "840");
            var styropian = Warstwa("styropian", 0.1m, "0,04", "30", "1460");

            Pomieszczenie pokoj = Pomieszczenie("pokój", 35m);
            pokoj.DodajPrzegrode(Przegroda("ściana S", RodzajePrzegrod.ScianaZewnetrzna, 27m, "S", tynk, cegla, welna));
            pokoj.DodajPrzegrode(Przegroda("ściana W", RodzajePrzegrod.ScianaZewnetrzna, 16m, "W", tynk, cegla, welna));
            // Two 1.8 m² windows are set on one opening (Ilosc = 2).
            Otwor okno = new Otwor(90);
            okno.Nazwa = "okno";
            okno.WspU = "1,1";
            okno.Wsp_g = "0,6";
            okno.Powierzchnia = "1,8";
            okno.Ilosc = 2;
            // Przegrody[0] is the south wall because it was added first; these indices follow the
            // order of the DodajPrzegrode calls, so reordering them moves the window or the flat
            // flag.
            pokoj.Przegrody[0].Otwory.Add(okno);
            pokoj.DodajPrzegrode(Przegroda("dach", RodzajePrzegrod.Stropodach, 35m, string.Empty, strop, welnaDach));
            // Index 2 is the roof, the third partition added to the room.
            pokoj.Przegrody[2].Plaska = true;
            // The ground floor keeps its default neighbourhood and gets the ground-specific fields
            // instead; its slab area 60 is the whole ground plan, not the room's 35 m².
            Przegroda podloga = Przegroda("podłoga", RodzajePrzegrod.PodlogaNaGruncie, 35m, string.Empty, posadzka, styropian, strop);
            podloga.PowierzchniaPlytyPodlogowej = "60";
            podloga.DlugoscScianWewn = "0";
            podloga.Zaglebienie = "0";
            podloga.SzerokoscWarstwyKrawedziowej = "0";
            pokoj.DodajPrzegrode(podloga);
            lokal.DodajPomieszczenie(pokoj);

            Pomieszczenie kuchnia = Pomieszczenie("kuchnia", 25m);
            kuchnia.DodajPrzegrode(Przegroda("ściana N", RodzajePrzegrod.ScianaZewnetrzna, 27m, "N", tynk, cegla, welna));
            kuchnia.DodajPrzegrode(Przegroda("dach", RodzajePrzegrod.Stropodach, 25m, string.Empty, strop, welnaDach));
            // Index 1 is the kitchen roof, the second partition added there.
            kuchnia.Przegrody[1].Plaska = true;
            Przegroda podlogaKuchni = Przegroda("podłoga", RodzajePrzegrod.PodlogaNaGruncie, 25m, string.Empty, posadzka, styropian, strop);
            podlogaKuchni.PowierzchniaPlytyPodlogowej = "60";
            podlogaKuchni.DlugoscScianWewn = "0";
            podlogaKuchni.Zaglebienie = "0";
            podlogaKuchni.SzerokoscWarstwyKrawedziowej = "0";
            kuchnia.DodajPrzegrode(podlogaKuchni);
            lokal.DodajPomieszczenie(kuchnia);

            budynek.DodajLokal(lokal);
            return certyfikat;
        }

        /// <summary>
        /// The building's results as WynikiObliczenBudynku computes them when it is not to show them.
        /// </summary>
        private static WynikiBudynekCertyfikat Oblicz(CertyfikatEnergetyczny certyfikat)
        {
            // The project has to be linked before WynikiObliczenBudynku runs. The results are
            // written onto the project itself, which is why they are read from certyfikat.budynek
            // rather than from the Certyfikator.
            Certyfikator certyfikator = new Certyfikator();
            certyfikator.PodlinkujObiektDanych(certyfikat);
            certyfikator.WynikiObliczenBudynku(false);
            return certyfikat.budynek.wynikiCertyfikat;
        }

        /// <summary>
        /// The rows of the program's message list.
        /// </summary>
        private static string[] Komunikaty()
        {
            // Reads whatever the singleton list holds at that moment; nothing here clears it, so
            // checks on it cover every message added so far.
            return FormularzListaKomunikacyjna.PobierzInstancje().LV_Komunikaty.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Opens the project in the main window, does there what a person does to get results, and reads the modal
        /// results window that answers: its type and its EP label. The window is closed after reading, as a person does.
        /// </summary>
        private static Tuple<string, string> WynikiZOkna(CertyfikatEnergetyczny certyfikat, Action<FormularzGlowny> klikniecie)
        {
            FormularzGlowny okno = OknoZProjektem(certyfikat);
            try
            {
                Tuple<string, string> odczyt = null;
                // The results form is modal, so PerformClick returns only after it closes. The
                // timer is started first and fires from the modal loop every 200 ms until it finds
                // the form, reads it and closes it, which lets the click return. If no visible
                // modal form appeared, odczyt stays null.
                System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer();
                zegar.Interval = 200;
                zegar.Tick += (s, e) =>
                {
                    // LastOrDefault takes the most recently opened form that is both modal and
                    // visible.
                    Form wyniki = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (wyniki == null) return;
                    // The timer is stopped before reading so that no second tick reads or closes
                    // again while Close runs.
                    zegar.Stop();
                    zegar.Dispose();
                    // Find searches child controls recursively; the [0] needs a control with that
                    // name to exist, otherwise the tick throws.
                    odczyt = Tuple.Create(wyniki.GetType().Name, wyniki.Controls.Find("L_BudynekLokalOceniany", true)[0].Text);
                    wyniki.Close();
                };
                zegar.Start();
                klikniecie(okno);
                return odczyt;
            }
            finally { okno.Dispose(); }
        }

        /// <summary>
        /// Compares the 0.05 m and 0.20 m versions of the same house. Element [0] of the
        /// transmission losses must fall, and EU and EP must fall with it.
        /// </summary>
        [Fact]
        public void GrubszaIzolacjaScianObnizaEU()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny cienka = ProjektRecznie(0.05m);
                CertyfikatEnergetyczny gruba = ProjektRecznie(0.20m);
                WynikiBudynekCertyfikat wynikCienka = Oblicz(cienka);
                WynikiBudynekCertyfikat wynikGruba = Oblicz(gruba);

                Assert.True(gruba.budynek.Lokale[0].wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[0] < cienka.budynek.Lokale[0].wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[0]);
                Assert.True(wynikGruba.energiaUzytkowaWsk.razem > 0);
                Assert.True(wynikGruba.energiaUzytkowaWsk.razem < wynikCienka.energiaUzytkowaWsk.razem);
                // The gas boiler's losses and its primary energy factor 1,1 follow EU into EK and EP.
                Assert.True(wynikGruba.energiaKoncowaWsk.razem > wynikGruba.energiaUzytkowaWsk.razem);
                // The heating, ventilation and hot-water sources all have WspolczynnikNakladu_w
                // 1,1, so EP equals 1.1 times EK however EK is split. Both sides are rounded to
                // six places before comparing.
                Assert.Equal(Math.Round(1.1m * wynikGruba.energiaKoncowaWsk.razem, 6), Math.Round(wynikGruba.energiaPierwotnaWsk.razem, 6));
                Assert.True(wynikGruba.energiaPierwotnaWsk.razem < wynikCienka.energiaPierwotnaWsk.razem);
            });
        }

        /// <summary>
        /// The first unit is selected before the click, so the unit's results button acts on it.
        /// </summary>
        [Fact]
        public void WynikiLokaluZGlownegoOknaWDemo()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = ProjektRecznie(0.10m);
                Tuple<string, string> wyniki = WynikiZOkna(certyfikat, okno =>
                {
                    okno.LV_Lokale.Items[0].Selected = true;
                    PokazNaZakladce(okno.B_WynikiObliczenLokalu);
                    // WinForms Button.PerformClick raises Click only when the button can be
                    // selected, which is why PokazNaZakladce runs first.
                    okno.B_WynikiObliczenLokalu.PerformClick();
                });

                // Without a licence the limited results window shows the unit's EP.
                WynikiLokalCertyfikat lokal = certyfikat.budynek.Lokale[0].wynikiCertyfikat;
                // The reader returns GetType().Name, so the type is compared by name.
                Assert.Equal(typeof(FormularzWynikiDemo).Name, wyniki.Item1);
                Assert.True(lokal.energiaPierwotnaWsk.razem > lokal.energiaUzytkowaWsk.razem);
                // The label has to show the unit's EP rounded to two places in the "0.00" format
                // of the current culture.
                Assert.Equal(Math.Round(lokal.energiaPierwotnaWsk.razem, 2).ToString("0.00"), wyniki.Item2);
            });
        }

        [Fact]
        public void WynikiBudynkuZPaskaNarzedziWDemo()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = ProjektRecznie(0.10m);
                // Clicking through the window computes the same project object, so the building's
                // EP is read from certyfikat afterwards.
                Tuple<string, string> wyniki = WynikiZOkna(certyfikat, okno => okno.TSB_WynikiObliczenBudynku.PerformClick());

                Assert.Equal(typeof(FormularzWynikiDemo).Name, wyniki.Item1);
                Assert.Equal(Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem, 2).ToString("0.00"), wyniki.Item2);
            });
        }

        [Fact]
        public void SzczegoloweWynikiBudynkuPokazujaObliczoneWskazniki()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = ProjektRecznie(0.10m);
                WynikiBudynekCertyfikat wynik = Oblicz(certyfikat);
                // Show raises the form's Load event before the lists are read. Rows 3 and 9 in
                // column 2 are taken to hold the EU and EK indicators, so a change in the row
                // layout breaks this test.
                using (FormularzWynikiObliczen okno = new FormularzWynikiObliczen(certyfikat, true, null))
                {
                    okno.Show();
                    Assert.Equal(Math.Round(wynik.energiaUzytkowaWsk.razem, 2).ToString("0.00"), okno.LV_BudynekEnergia.Items[3].SubItems[2].Text);
                    Assert.Equal(Math.Round(wynik.energiaKoncowaWsk.razem, 2).ToString("0.00"), okno.LV_BudynekEnergia.Items[9].SubItems[2].Text);
                    Assert.Equal("Mieszkanie", okno.LV_Lokale.Items[0].Text);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void CieplaWodaWedlugZuzyciaIOsob()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = ProjektRecznie(0.10m);
                WynikiBudynekCertyfikat wynik = Oblicz(certyfikat);
                // QW,nd = 50 dm³ * 3 osoby * 4,19 * (55 - 10) K * 329 dób / 3600 per 60 m².
                decimal qwnd = 50m * 3m * 4.19m * (55m - 10m) * 329m / 3600m;
                Assert.Equal(Math.Round(qwnd / 60m, 4), Math.Round(wynik.energiaUzytkowaWsk.cieplaWoda, 4));
            });
        }

        /// <summary>
        /// A wall with a door between the unit's room and a heated room of a second unit, both at 20 °C: for the design
        /// load the neighbour is taken at the mean of its temperature and the annual mean outdoor 7,6 °C, 13,8 °C, so
        /// btr = (20 - 13,8) / (20 + 20) = 0,155 for the wall and for the door.
        /// </summary>
        [Fact]
        public void ScianaDoInnegoLokaluDoMocyWedlugSredniejTemperatur()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = ProjektRecznie(0.10m);
                // The neighbour is a second copy of the sample unit. It is renamed to match
                // NazwaSasiedniegoLokalu, and its first room is already named "pokój".
                Lokal sasiad = ProjektRecznie(0.10m).budynek.Lokale[0];
                sasiad.NazwaLokalu = "Sąsiad";
                certyfikat.budynek.DodajLokal(sasiad);
                Przegroda sciana = Przegroda("ściana do sąsiada", RodzajePrzegrod.ScianaWewnetrzna, 10m, string.Empty,
                    Warstwa("tynk", 0.015m, "0,82", "1850", "840"), Warstwa("cegła", 0.25m, "0,77", "1800", "880"));
                // Replaces the neighbourhood that the Przegroda helper set for a non-ground
                // partition.
                sciana.Sasiedztwo = SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu;
                sciana.NazwaSasiedniegoLokalu = "Sąsiad";
                sciana.NazwaSasiedniegoPomieszczenia = "pokój";
                Otwor drzwi = new Otwor(90);
                drzwi.Nazwa = "drzwi";
                drzwi.WspU = "1,5";
                drzwi.Wsp_g = "0";
                drzwi.Powierzchnia = "2";
                drzwi.Ilosc = 1;
                sciana.Otwory.Add(drzwi);
                certyfikat.budynek.Lokale[0].Pomieszczenia[0].DodajPrzegrode(sciana);
                Oblicz(certyfikat);

                // The comparison is exact: (20 − 13.8) / 40 = 6.2 / 40 = 0.155. The wall uses its
                // area without openings, and the door gives 0.155 × 2 × 1.5 = 0.465.
                Assert.Equal(0.155m * sciana.wyniki.powierzchniaBezOtworow * sciana.wyniki.wspU, sciana.wyniki.wspStratCieplaPrzezPrzenikanie_MOC);
                Assert.Equal(0.155m * 2m * 1.5m, drzwi.wyniki.wspStratCieplaPrzezPrzenikanie_MOC);
            });
        }

        /// <summary>
        /// Both rooms set back to 16 °C on weekends with a heat-up time of 6 h, which the room window offers: the reheat
        /// table of a dwelling ends at 4 h, whose row gives fRH = 13 W/m² for a setback of more than 2 K.
        /// </summary>
        [Fact]
        public void CzasNagrzewaniaPonad4GodzinyBierzeWiersz4Godzin()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = ProjektRecznie(0.10m);
                foreach (Pomieszczenie pomieszczenie in certyfikat.budynek.Lokale[0].Pomieszczenia)
                {
                    // Each month gets its own PrzerwyWregulowaniuTemperatury object, so months
                    // share no setback list.
                    for (int m = 0; m < 12; m++)
                    {
                        PrzerwyWregulowaniuTemperatury przerwy = new PrzerwyWregulowaniuTemperatury();
                        przerwy.DodajPrzerwe(new Przerwa("48", "16", OkresyPrzerw.Weekendy, 1));
                        pomieszczenie.UstawPrzerwyWogrzewaniu(m, przerwy);
                    }
                    pomieszczenie.CzasNagrzewaniaCO = "6";
                }
                Oblicz(certyfikat);

                Pomieszczenie pokoj = certyfikat.budynek.Lokale[0].Pomieszczenia[0];
                // For the 35 m² room, 35 × 13 = 455.
                Assert.Equal(35m * 13m, pokoj.wynikiMocCO.nadwyzkaMocyCieplnej_FIRH);
            });
        }

        [Fact]
        public void BrakKrotnosciN50JestOdrzucany()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = ProjektRecznie(0.10m);
                // The empty n50 makes the calculation stop: the unit's wynikiCieplo stays null and
                // the message list names the missing field.
                certyfikat.budynek.KrotnoscWymianyPowietrza_n50 = string.Empty;
                Oblicz(certyfikat);

                Assert.Null(certyfikat.budynek.Lokale[0].wynikiCieplo);
                Assert.Contains("[Budynek] Brak danych: krotność wymiany powietrza n50", Komunikaty());
            });
        }

        /// <summary>
        /// A room cooled by an air conditioner, with the weather station picked in the main window from the environmental
        /// data file: the model check passes, the detailed results show a cooling need, and the final energy for cooling
        /// follows the source's ESEER (EK = QC,nd / ESEER with the other efficiencies at 100%).
        /// </summary>
        [Fact]
        public void ChlodzeniePokojuWedlugESEER()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny certyfikat = ProjektRecznie(0.10m);
                Lokal lokal = certyfikat.budynek.Lokale[0];
                // The cooling set point is given both on the unit and on the cooled room.
                lokal.TemperaturaWewnetrznaChlodzenie = "25";
                lokal.Pomieszczenia[0].TemperaturaWewnetrznaChlodzenie = "25";
                ZrodloChlodu klimatyzator = new ZrodloChlodu();
                klimatyzator.Nazwa = "klimatyzator";
                klimatyzator.Producent = "producent";
                klimatyzator.NosnikEnergiiKoncowej = "energia elektryczna - produkcja mieszana";
                klimatyzator.WspolczynnikNakladu_w = "3";
                klimatyzator.UdzialZrodla = 100;
                klimatyzator.SprawnoscAkumulacji = 100;
                klimatyzator.SprawnoscTransportu = 100;
                klimatyzator.SprawnoscRegulacjiIwykorzystania = 100;
                klimatyzator.WspESEER = "3";
                lokal.Pomieszczenia[0].DodajZrodloChlodu(klimatyzator);

                FormularzGlowny okno = OknoZProjektem(certyfikat);
                try
                {
                    // The station is chosen by its exact text. DoEvents then processes the
                    // messages queued by the selection before any calculation runs.
                    okno.CB_StacjaMeteorologiczna.SelectedIndex = okno.CB_StacjaMeteorologiczna.FindStringExact("Warszawa Okęcie");
                    Application.DoEvents();
                    // The rows "chłodzenie" of useful (1) and final (5) energy [kWh/rok] in the detailed results.
                    Func<string[]> chlodzenie = () =>
                    {
                        Oblicz(certyfikat);
                        Assert.DoesNotContain("[Budynek] Brak danych klimatycznych dla trybu chłodzenia", Komunikaty());
                        using (FormularzWynikiObliczen wyniki = new FormularzWynikiObliczen(certyfikat, true, null))
                        {
                            wyniki.Show();
                            return new[] { wyniki.LV_BudynekEnergia.Items[1].SubItems[1].Text, wyniki.LV_BudynekEnergia.Items[5].SubItems[1].Text };
                        }
                    };
                    string[] eseer3 = chlodzenie();
                    // QC,nd is taken after the first run; the cooling need does not depend on
                    // ESEER, so the same value checks both runs. For example, 900 kWh would show
                    // EK 300.00 at ESEER 3 and 200.00 at 4.5.
                    decimal qcnd = certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0];
                    klimatyzator.WspESEER = "4,5";
                    string[] eseer45 = chlodzenie();

                    Assert.True(qcnd > 0);
                    Assert.Equal(Math.Round(qcnd, 2).ToString("0.00"), eseer3[0]);
                    Assert.Equal(Math.Round(qcnd / 3m, 2).ToString("0.00"), eseer3[1]);
                    Assert.Equal(Math.Round(qcnd / 4.5m, 2).ToString("0.00"), eseer45[1]);
                }
                finally { okno.Dispose(); }
            });
        }
    }
}
