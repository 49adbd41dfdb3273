/*
 * Tests the model layer on its own: helpers build a wall of three material layers, a window and a
 * one-room, one-unit project, and each test checks a value the model derives from them. Only the
 * save-and-open test needs a window, because OtworzProjekt replaces Program.certyfikat and renames
 * the main window; the rest work on plain objects. All number fields are strings written with a
 * comma as decimal separator, and the expected values below are traced from those inputs.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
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
    /// The model layer's jobs: a project saved and opened again by the program's own save and open code keeps
    /// what was typed; Sprawdz names a missing and a wrong value; derived values (thicknesses, areas, volumes,
    /// a source's final energy) follow from their inputs.
    /// </summary>
    public class ModelTests
    {
        /// <summary>
        /// Inner and outer surface resistances in m²K/W, added once to the sum of the layers'
        /// resistances in every U value checked here.
        /// </summary>
        private const float Rsi = 0.13f, Rse = 0.04f;

        /// <summary>
        /// Both moisture lambdas get the same value, so the U value comes out the same whichever
        /// one the calculator uses.
        /// </summary>
        private static WarstwaMaterialowa Material(string nazwa, string grubosc, string lambda, bool izolacyjna)
        {
            WarstwaMaterialowa w = new WarstwaMaterialowa();
            w.Nazwa = nazwa;
            w.Grubosc = grubosc;
            w.LambdaSredniowilgotne = lambda;
            w.LambdaWilgotne = lambda;
            w.Izolacyjna = izolacyjna;
            return w;
        }

        /// <summary>
        /// An outer wall of plaster, brick and wool (from the inside).
        /// </summary>
        private static Przegroda ScianaZewnetrzna()
        {
            Przegroda sciana = new Przegroda();
            sciana.RodzajPrzegrody = RodzajePrzegrod.ScianaZewnetrzna;
            sciana.Nazwa = "SZ1";
            sciana.Orientacja = "S";
            sciana.Powierzchnia = "12,5";
            sciana.kalkulatorU = new KWPC();
            // The wall's U calculator gets the surface resistances first; the layers follow in
            // order from the inside out.
            sciana.kalkulatorU.ZainicjalizujOpory(Rsi, Rse);
            sciana.kalkulatorU.DodajWarstwe(Material("tynk", "0,015", "0,82", false));
            sciana.kalkulatorU.DodajWarstwe(Material("cegła", "0,25", "0,77", false));
            sciana.kalkulatorU.DodajWarstwe(Material("wełna", "0,10", "0,04", true));
            return sciana;
        }

        private static Otwor Okno()
        {
            Otwor okno = new Otwor();
            okno.Nazwa = "O1";
            okno.WspU = "1,1";
            okno.Wsp_g = "0,6";
            okno.Szerokosc = "1,2";
            okno.Wysokosc = "1,5";
            okno.Powierzchnia = "1,8";
            return okno;
        }

        /// <summary>
        /// A certificate with a building, a unit, a room, a partition and an opening in it.
        /// </summary>
        private static CertyfikatEnergetyczny Projekt()
        {
            CertyfikatEnergetyczny certyfikat = new CertyfikatEnergetyczny("7.0.0.2", "1.0");
            certyfikat.budynek.NazwaBudynku = "Dom modelowy";
            certyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny;
            Lokal lokal = new Lokal();
            lokal.NazwaLokalu = "Lokal 1";
            certyfikat.budynek.DodajLokal(lokal);
            Pomieszczenie pokoj = new Pomieszczenie(20m, "25", "2,5");
            pokoj.Nazwa = "Pokój";
            pokoj.Powierzchnia = "20,5";
            pokoj.Kubatura = "51,25";
            lokal.DodajPomieszczenie(pokoj);
            Przegroda sciana = ScianaZewnetrzna();
            K_KalkulatorU.ObliczU(sciana.kalkulatorU);
            // The rounded result becomes the wall's stored U: 1 / 3.013 ≈ 0.3319, which rounds to
            // 0.332.
            sciana.WspU = (decimal)Math.Round(sciana.kalkulatorU.WspolczynnikU, 3);
            sciana.DodajOtwor(Okno());
            pokoj.DodajPrzegrode(sciana);
            return certyfikat;
        }

        private static string Xml(CertyfikatEnergetyczny certyfikat)
        {
            StringWriter tekst = new StringWriter();
            // The project's own serializer is used, so the comparison covers exactly what a saved
            // file holds.
            WeryfikatorModelu.UtworzSerializatorProjektu().Serialize(tekst, certyfikat);
            return tekst.ToString();
        }

        [Fact]
        public void ProjektZapisanyIOtwartyWracaTakiSam()
        {
            NaWatkuOkna(okno =>
            {
                string plik = Path.Combine(Path.GetTempPath(), "ModelTests" + Stale.RozszerzeniePliku);
                CertyfikatEnergetyczny zapisany = Projekt();
                // Saving and opening go through the menu controller, so this also covers
                // encryption, compression and the update of the title.
                Program.k_Menu.ZapiszProjekt(zapisany, plik);
                Program.k_Menu.OtworzProjekt(plik);

                CertyfikatEnergetyczny otwarty = Program.certyfikat;
                // Opening must build a new object, not hand back the one that was saved.
                Assert.NotSame(zapisany, otwarty);
                // XmlSerializer gives every list member an instance on reading, so the two result lists that
                // were null before saving come back empty; everything else is written the same.
                Assert.Equal(Xml(zapisany), Regex.Replace(Xml(otwarty), @"\s*<(wynikiEKzgrupowana|strefyTermiczne) />", string.Empty));
                Pomieszczenie pokoj = otwarty.budynek.Lokale[0].Pomieszczenia[0];
                Przegroda sciana = pokoj.Przegrody[0];
                Assert.Equal("Dom modelowy", otwarty.budynek.NazwaBudynku);
                Assert.Equal("Lokal 1", otwarty.budynek.Lokale[0].NazwaLokalu);
                // The string 51,25 comes back as the decimal 51.25.
                Assert.Equal(51.25m, pokoj.Kubatura_NUM);
                Assert.Equal(RodzajePrzegrod.ScianaZewnetrzna, sciana.RodzajPrzegrody);
                Assert.Equal(3, sciana.kalkulatorU.Warstwy.Count);
                // The stored, rounded U value survives the round trip; it is not computed again
                // from the layers.
                Assert.Equal(0.332m, sciana.WspU);
                Assert.Equal("O1", sciana.Otwory[0].Nazwa);
                Assert.Equal(0.6m, sciana.Otwory[0].Wsp_g_NUM);
                Assert.Equal(Stale.NazwaProgramu + " - ModelTests", okno.Text);
            });
        }

        [Fact]
        public void SprawdzOtworuNazywaBrakujacaIBlednaWartosc()
        {
            Otwor okno = Okno();
            // An empty string means that nothing is at fault.
            Assert.Equal(string.Empty, okno.Sprawdz());

            okno.Nazwa = string.Empty;
            // When something is wrong, Sprawdz returns the constant that names the field at fault,
            // here the missing name.
            Assert.Equal(Otwor.Nazwa_NAZWA, okno.Sprawdz());

            okno.Nazwa = "O1";
            // A U value of 0 is rejected as a wrong value, not as a missing one.
            okno.WspU = "0";
            Assert.Equal(Otwor.WspU_NAZWA, okno.Sprawdz());
        }

        [Fact]
        public void SprawdzPrzegrodyNazywaBrakujacaWartosc()
        {
            Przegroda sciana = ScianaZewnetrzna();
            // U is set so that the missing orientation is the only error left to report.
            sciana.WspU = 0.332m;
            sciana.Orientacja = string.Empty;
            Assert.Equal(Przegroda.Orientacja_NAZWA, sciana.Sprawdz(true));
        }

        [Fact]
        public void WarstwyPrzegrodyDajaJejGruboscIU()
        {
            Przegroda sciana = ScianaZewnetrzna();
            K_KalkulatorU.ObliczU(sciana.kalkulatorU);

            // 0.015 + 0.25 + 0.10 = 0.365 m.
            Assert.Equal(0.365m, sciana.GruboscPrzegrody);
            // The edge insulation is the outermost insulating layer.
            Assert.Equal(0.10m, sciana.GruboscIzolacjiKrawedziowej);
            // 0.10 m / 0.04 W/mK = 2.5 m²K/W.
            Assert.Equal(2.5m, sciana.OporCieplnyIzolacjiKrawedziowej);
            // 0.13 + 0.0183 + 0.3247 + 2.5 + 0.04 ≈ 3.013, so U ≈ 0.3319, checked to four decimal
            // places.
            float r = Rsi + 0.015f / 0.82f + 0.25f / 0.77f + 0.10f / 0.04f + Rse;
            Assert.Equal(1 / r, sciana.kalkulatorU.WspolczynnikU, 4);
        }

        [Fact]
        public void IzolacjaKrawedziowaLiczySieTezZWarstwyNiejednorodnej()
        {
            Przegroda sciana = ScianaZewnetrzna();
            // A 0.05 m insulating layer made of two slices that have the same lambda of 0.04 is
            // added outside the wool.
            WarstwaNiejednorodna wn = new WarstwaNiejednorodna();
            wn.Grubosc = "0,05";
            wn.Izolacyjna = true;
            foreach (string pole in new[] { "0,3", "0,7" })
            {
                WarstwaMaterialowa wycinek = Material("wełna", pole, "0,04", true);
                wycinek.czyWycinek = true;
                wn.DodajWycinek(wycinek);
            }
            sciana.kalkulatorU.DodajWarstwe(wn);
            K_KalkulatorU.ObliczU(sciana.kalkulatorU);

            // The edge insulation now spans both outer insulating layers: 0.10 + 0.05 = 0.15 m.
            Assert.Equal(0.15m, sciana.GruboscIzolacjiKrawedziowej);
            // 2.5 from the wool plus 0.05 / 0.04 = 1.25 from the mixed layer gives 3.75.
            Assert.Equal(3.75m, Math.Round(sciana.OporCieplnyIzolacjiKrawedziowej, 3));
        }

        [Fact]
        public void ZyskiSloneczneZPustymiMiesiacamiNieSaZyskami()
        {
            ZyskiWprzyleglejStrefie zyski = new ZyskiWprzyleglejStrefie();
            // Only the first month has a value; the other two are empty strings.
            zyski.ZyskiOdSlonca_1 = "10";
            zyski.ZyskiOdSlonca_2 = "";
            zyski.ZyskiOdSlonca_3 = "";

            // A single value among empty months is not taken as lump-sum solar gains.
            Assert.False(zyski.CzySaZyskiSloneczneZryczaltowane());
        }

        [Fact]
        public void PowierzchnieIKubaturySumujaSieZPomieszczen()
        {
            Lokal lokal = new Lokal();
            Pomieszczenie p1 = new Pomieszczenie(20m, "25", "2,5");
            p1.Powierzchnia = "12,5";
            p1.Kubatura = "31,25";
            Pomieszczenie p2 = new Pomieszczenie(20m, "25", "2,5");
            p2.Powierzchnia = "20";
            p2.Kubatura = "50";
            lokal.DodajPomieszczenie(p1);
            lokal.DodajPomieszczenie(p2);
            Budynek budynek = new Budynek();
            budynek.DodajLokal(lokal);

            // Areas add up per room, 12.5 + 20 = 32.5, and the building's area is the sum over its
            // units.
            Assert.Equal(32.5m, lokal.PowierzchniaOgrzewana());
            // 31.25 + 50 = 81.25.
            Assert.Equal(81.25m, lokal.KubaturaLokalu());
            Assert.Equal(32.5m, budynek.PowierzchniaOgrzewana);
        }

        [Fact]
        public void EnergiaKoncowaZrodlaToSumaZapotrzebowaniaStrefPrzezSprawnosc()
        {
            ZrodloCieplaNaCOlubWent zrodlo = new ZrodloCieplaNaCOlubWent();
            zrodlo.wyniki = new WynikiZrodloCiepla();
            // The efficiency is given in percent, so 80 means a factor of 0.80.
            zrodlo.wyniki.sprawnoscZrodla = 80m;
            zrodlo.wyniki.ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd("strefa 20", 1, 600m);
            zrodlo.wyniki.ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd("strefa 20", 2, 200m);
            zrodlo.wyniki.ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd("strefa 16", 1, 200m);

            // Index 0 is the sum over all zones and months: 600 + 200 + 200 = 1000.
            Assert.Equal(1000m, zrodlo.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(0));
            // Index 1 adds both zones' month-1 entries: 600 + 200 = 800.
            Assert.Equal(800m, zrodlo.wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(1));
            // 1000 / 0.80 = 1250.
            Assert.Equal(1250m, zrodlo.QK());
            // Only the zone and month asked for count: 600 / 0.80 = 750.
            Assert.Equal(750m, zrodlo.QK("strefa 20", 1));
        }
    }
}
