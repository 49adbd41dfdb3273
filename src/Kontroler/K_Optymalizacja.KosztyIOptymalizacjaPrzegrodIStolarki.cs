/*
 * Computes heating cost components and unit charges, reads monthly heating-day counts for a
 * weather station, and optimises openings and partitions. OptymalizujStolarke and OptymalizujPGP
 * work out heat and power demand for the current state and for each variant: an improvement from
 * the opening's list, or an insulation thickness of 1 to 50 cm. Each variant is priced through
 * ObliczOszczednoscKosztow against optymalizacja.wynikiOplatyJednostkoweCOiWent and gets a simple
 * payback (SPBT). IndeksOptymalnegoWariantu then picks the winner for openings, partitions and the
 * UsprawnieniaCO, UsprawnieniaCWU and UsprawnieniaWentMech lists. Partition and opening wyniki,
 * heating-day counts and unit charges are read here, so they must be filled in before these
 * methods run.
 */
using ALLARA.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    partial class K_Optymalizacja : KlasaKontrolna
    {
        #region METODY ILOŚCIOWE

        /// <summary>
        /// Splits boiler costs into shared and total fixed and variable parts. The shared sums come
        /// from the cost fields of kosztyCiepla, and the fuel part depends on RodzajPaliwa_K and
        /// the tariff group. Fixed fuel cost is computed only for gas and electricity. Variable
        /// fuel cost covers gas, the four fuels grouped as "stale", and electricity. Any other fuel
        /// type leaves that fuel part at 0, so the totals equal the shared sums.
        /// </summary>
        private void ObliczSkladnikiKosztowKotlowni(KosztyCiepla kosztyCiepla, decimal obliczenioweZapNaMocCieplna, decimal SezZap_Spr,
            out decimal sumaWspolnychKosztowStalych, out decimal sumaWspolnychKosztowZmiennych, out decimal sumaKosztowStalych, out decimal sumaKosztowZmiennych)
        {
            // Start at 0 so fuel types that match no branch below add nothing to the totals.
            decimal kosztStalyPaliwa = 0;
            decimal kosztZmiennyPaliwa = 0;

            sumaWspolnychKosztowStalych = SumaWspolnychKosztowStalych(kosztyCiepla.KosztyStaleOsobowe_K_NUM, kosztyCiepla.KosztyStaleAmortyzacja_K_NUM,
                                                                      kosztyCiepla.KosztyStaleRemonty_K_NUM, kosztyCiepla.KosztyStaleFinansowe_K_NUM,
                                                                      kosztyCiepla.KosztyStaleOgolne_K_NUM, kosztyCiepla.KosztyStaleInne_K_NUM);

            sumaWspolnychKosztowZmiennych = SumaWspolnychKosztowZmiennych(kosztyCiepla.KosztyZmienneEnEl_K_NUM, kosztyCiepla.KosztyZmienneEmisja_K_NUM,
                                                                          kosztyCiepla.KosztyZmiennePozostale_K_NUM, kosztyCiepla.KosztyZmienneInne_K_NUM);

            if (kosztyCiepla.RodzajPaliwa_K == RodzajePaliw.Gaz)
            {
                // For gas, W1W4 uses a flat monthly charge, and every other group uses the W5W8
                // formula, which depends on the design power demand.
                if (kosztyCiepla.GrupaTaryfowa_Kgaz == GrupyTaryfoweGaz.W1W4)
                {
                    kosztStalyPaliwa = KosztStalyPaliwaGazW1W4(kosztyCiepla.KosztyStaleDystrybucja_Kgaz_NUM);
                }
                else
                {
                    kosztStalyPaliwa = KosztStalyPaliwaGazW5W8(obliczenioweZapNaMocCieplna, kosztyCiepla.KosztyStaleDystrybucja_Kgaz_NUM);
                }
            }
            else if (kosztyCiepla.RodzajPaliwa_K == RodzajePaliw.EnergiaElektryczna)
            {
                // For electricity, G11G12G12g is the fallback for any group that is not one of the
                // two named groups.
                if (kosztyCiepla.GrupaTaryfowa_Kelektr == GrupyTaryfoweElektr.A23B11B21B22)
                {
                    kosztStalyPaliwa = KosztStalyWgTaryfyEnergetycznejA23B11B21B22(kosztyCiepla.KosztyStaleStawkaSieciowa_Kelektr_NUM, obliczenioweZapNaMocCieplna);
                }
                else if (kosztyCiepla.GrupaTaryfowa_Kelektr == GrupyTaryfoweElektr.C21C22aC22bC11C12aC12bO11O12)
                {
                    kosztStalyPaliwa = KosztStalyWgTaryfyEnergetycznejC21C22aC22bC11C12aC12bO11O12(kosztyCiepla.KosztyStaleStawkaSieciowa_Kelektr_NUM, obliczenioweZapNaMocCieplna);
                }
                else
                {
                    kosztStalyPaliwa = KosztStalyWgTaryfyEnergetycznejG11G12G12g(kosztyCiepla.KosztyStaleStawkaSieciowa_Kelektr_NUM);
                }
            }

            if (kosztyCiepla.RodzajPaliwa_K == RodzajePaliw.Gaz)
            {
                kosztZmiennyPaliwa = KosztZmiennyPaliwaGaz(SezZap_Spr, kosztyCiepla.KosztyZmiennePaliwo_Kgaz_NUM, kosztyCiepla.KosztyZmienneDystrybucja_Kgaz_NUM, kosztyCiepla.WartoscOpalowaPaliwa_K_NUM);
            }
            else if (kosztyCiepla.RodzajPaliwa_K == RodzajePaliw.OlejOpalowy || kosztyCiepla.RodzajPaliwa_K == RodzajePaliw.PaliwoStale || kosztyCiepla.RodzajPaliwa_K == RodzajePaliw.GazPlynny || kosztyCiepla.RodzajPaliwa_K == RodzajePaliw.Biomasa)
            {
                // Oil, solid fuel, LPG and biomass share one formula that is priced per unit of
                // fuel and scaled by calorific value.
                kosztZmiennyPaliwa = KosztZmiennyPaliwaStale(SezZap_Spr, kosztyCiepla.KosztyZmiennePaliwo_Kinne_NUM, kosztyCiepla.WartoscOpalowaPaliwa_K_NUM,
                                                             kosztyCiepla.KosztyZmienneZakupPaliwa_Kinne_NUM, kosztyCiepla.KosztyZmienneTransportPaliwa_Kinne_NUM);
            }
            else if (kosztyCiepla.RodzajPaliwa_K == RodzajePaliw.EnergiaElektryczna)
            {
                // Only A23B11B21B22 gets the extra factor of 10⁻³; every other electricity group
                // uses the unscaled formula.
                if (kosztyCiepla.GrupaTaryfowa_Kelektr == GrupyTaryfoweElektr.A23B11B21B22)
                {
                    kosztZmiennyPaliwa = KosztZmiennySieciowyA23B11B21B22(SezZap_Spr, kosztyCiepla.KosztyZmienneOplataSystemowa_Kelektr_NUM,
                                                                          kosztyCiepla.KosztyZmienneStawkaSieciowa_Kelektr_NUM);
                }
                else
                {
                    kosztZmiennyPaliwa = KosztZmiennySieciowyPozostaleTaryfy(SezZap_Spr, kosztyCiepla.KosztyZmienneOplataSystemowa_Kelektr_NUM,
                                                                             kosztyCiepla.KosztyZmienneStawkaSieciowa_Kelektr_NUM);
                }
            }

            // Fixed and variable totals are the shared sums plus the fuel-specific part; these
            // feed ObliczOplatyJednostkowe.
            sumaKosztowStalych = sumaWspolnychKosztowStalych + kosztStalyPaliwa;
            sumaKosztowZmiennych = sumaWspolnychKosztowZmiennych + kosztZmiennyPaliwa;
        }

        internal decimal KosztStalyPaliwaGazW1W4(decimal kosztStalyUslugiDystrybucyjne)
        {
            // Twelve times the monthly distribution charge gives the annual fixed cost.
            return 12 * kosztStalyUslugiDystrybucyjne;
        }

        internal decimal KosztStalyPaliwaGazW5W8(decimal obliczenioweZapNaMocCieplna, decimal kosztStalyUslugiDystrybucyjne)
        {
            // Example: design demand 50, rate 0.2 gives 50 / 10 = 5, then 5 · 0.2 · 720 · 12 =
            // 8640.
            return obliczenioweZapNaMocCieplna / 10 * kosztStalyUslugiDystrybucyjne * 720 * 12;
        }

        internal decimal KosztStalyWgTaryfyEnergetycznejA23B11B21B22(decimal kosztStalyStawkaSieciowa, decimal obliczenioweZapNaMocCieplna)
        {
            // Example: rate 10 and design demand 200 give 10 · 12 · 200 · 0.001 = 24; the C-group
            // formula below is the same without the 10⁻³ factor, so the same inputs give 24000.
            return kosztStalyStawkaSieciowa * 12 * obliczenioweZapNaMocCieplna * (decimal)Math.Pow(10, -3);
        }

        internal decimal KosztStalyWgTaryfyEnergetycznejC21C22aC22bC11C12aC12bO11O12(decimal kosztStalyStawkaSieciowa, decimal obliczenioweZapNaMocCieplna)
        {
            return kosztStalyStawkaSieciowa * 12 * obliczenioweZapNaMocCieplna;
        }

        internal decimal KosztStalyWgTaryfyEnergetycznejG11G12G12g(decimal kosztStalyStawkaSieciowa)
        {
            // Annual fixed cost for the G groups does not depend on demand, only on the monthly
            // network rate.
            return kosztStalyStawkaSieciowa * 12;
        }

        internal decimal KosztZmiennyPaliwaGaz(decimal SezZap_Spr, decimal kosztZmiennyPaliwo, decimal kosztZmiennyUslugiDystrybucyjne, decimal wartoscOpalowaPaliwa)
        {
            // Fuel price and variable distribution charge are added and divided by the calorific
            // value, then scaled by seasonal demand. A calorific value of 0 throws
            // DivideByZeroException.
            return SezZap_Spr * ((kosztZmiennyPaliwo + kosztZmiennyUslugiDystrybucyjne) / wartoscOpalowaPaliwa);
        }

        internal decimal KosztZmiennyPaliwaStale(decimal SezZap_Spr, decimal kosztZmiennyPaliwo, decimal wartoscOpalowaPaliwa, decimal kosztZmiennyZakupPaliwa, decimal kosztZmiennyTransportPaliwa)
        {
            // Only the fuel price is scaled by demand and calorific value; purchase and transport
            // costs are added as they stand. A calorific value of 0 throws DivideByZeroException.
            return SezZap_Spr * (kosztZmiennyPaliwo / wartoscOpalowaPaliwa) + kosztZmiennyZakupPaliwa + kosztZmiennyTransportPaliwa;
        }

        internal decimal KosztZmiennySieciowyA23B11B21B22(decimal SezZap_Spr, decimal kosztZmiennyOplataSystemowa, decimal kosztZmiennyStawkaSieciowa)
        {
            // Example: demand 36, charges summing to 0.5 give 36 · 0.5 = 18, then 18 / 0.0036 =
            // 5000, then · 0.001 = 5.
            return SezZap_Spr * (kosztZmiennyOplataSystemowa + kosztZmiennyStawkaSieciowa) / new decimal(0.0036) * (decimal)Math.Pow(10, -3);
        }

        internal decimal KosztZmiennySieciowyPozostaleTaryfy(decimal SezZap_Spr, decimal kosztZmiennyOplataSystemowa, decimal kosztZmiennyStawkaSieciowa)
        {
            // Same as the A23B11B21B22 formula without the final 10⁻³ factor, so the same inputs
            // give 5000.
            return SezZap_Spr * (kosztZmiennyOplataSystemowa + kosztZmiennyStawkaSieciowa) / new decimal(0.0036);
        }

        internal decimal SumaWspolnychKosztowStalych(decimal osobowe, decimal amortyzacja, decimal odpisyNaRemonty, decimal finansowe, decimal ogolne, decimal inne)
        {
            return osobowe + amortyzacja + odpisyNaRemonty + finansowe + ogolne + inne;
        }

        internal decimal SumaWspolnychKosztowZmiennych(decimal energiaElektryczna, decimal emisjaZanieczyszczen, decimal pozostale, decimal inne)
        {
            return energiaElektryczna + emisjaZanieczyszczen + pozostale + inne;
        }

        internal void ObliczOplatyJednostkowe(decimal sumaKosztowStalych, decimal sumaKosztowZmiennych, decimal q, decimal Qspr, out decimal oplataStala, out decimal oplataZmienna)
        {
            // Fixed charge per month per unit of power: example costs 2400 and q = 200 give 12 ·
            // 200 · 0.001 = 2.4, then 2400 / 2.4 = 1000. A q of 0 gives 0 instead of a division
            // error.
            oplataStala = q == 0 ? 0 : sumaKosztowStalych / (12 * q * (decimal)Math.Pow(10, -3));
            // Variable charge per unit of heat: 5000 / 1000 = 5. A Qspr of 0 gives 0.
            oplataZmienna = Qspr == 0 ? 0 : sumaKosztowZmiennych / Qspr;
        }

        /// <summary>
        /// Returns the 12 monthly heating-day counts of the first table row whose station name
        /// matches. If no row matches, all counts stay 0.
        /// </summary>
        private uint[] OdczytajLiczbyDniOgrzewania(string nazwaStacjiMeteoAudyt)
        {
            uint[] r = new uint[12];
            DataTable dtStacjeMeteorologiczneAudyt = Program.BazaDanych.Tables[Konfiguracja.TabelaStacjeMeteorologiczneAudyt];

            foreach (DataRow dr in dtStacjeMeteorologiczneAudyt.Rows)
                if (nazwaStacjiMeteoAudyt == dr[Konfiguracja.PoleStacjaMeteorologiczna_TabelaStacjeMeteorologiczneAudyt].ToString()
                    || (nazwaStacjiMeteoAudyt == "Morskie Oko" && dr[Konfiguracja.PoleStacjaMeteorologiczna_TabelaStacjeMeteorologiczneAudyt].ToString() == "Zakopane"))
                {
                    for (int m = 1; m <= 12; m++)
                        r[m - 1] = uint.Parse(dr[Konfiguracja.PoleLiczbaDniOgrzewania_TabelaTabelaStacjeMeteorologiczneAudyt + m.ToString()].ToString());
                    // Stop at the first match so a later row with the same name cannot overwrite
                    // the counts.
                    break;
                }
            return r;
        }

        /// <summary>
        /// Maps a certificate station name onto the name used in the audit station table. Three
        /// audit stations are kept as they are, whatever the certificate says. Certificate names
        /// that are not listed pass through unchanged.
        /// </summary>
        private string SkorygowanaNazwaStacjiMeteo(string stacjaCertyfikat, string stacjaAudyt)
        {
            // These audit stations take priority over any mapping of the certificate station
            // below.
            if (stacjaAudyt == "Aleksandrowice" || stacjaAudyt == "Wałcz" || stacjaAudyt == "Zgorzelec")
                return stacjaAudyt;
            if (stacjaCertyfikat == "Gdańsk Port Północny")
                return "Gdańsk";
            else if (stacjaCertyfikat == "Kielce Suków")
                return "Kielce";
            else if (stacjaCertyfikat == "Kraków Balice")
                return "Kraków";
            else if (stacjaCertyfikat == "Leszno Strzyrzowice")
                return "Leszno";
            else if (stacjaCertyfikat == "Lublin Radawiec")
                return "Lublin";
            else if (stacjaCertyfikat == "Łódź Lublinek")
                return "Łódź";
            else if (stacjaCertyfikat == "Płock Trzepowo")
                return "Płock";
            else if (stacjaCertyfikat == "Racibórz Studzienna")
                return "Racibórz";
            else if (stacjaCertyfikat == "Rzeszów Jasionka")
                return "Rzeszów";
            else if (stacjaCertyfikat == "Szczecin Dąbie")
                return "Szczecin";
            else if (stacjaCertyfikat == "Warszawa Okęcie")
                return "Warszawa";
            else if (stacjaCertyfikat == "Bielsko Biała")
                return "Zakopane";
            else if (stacjaCertyfikat == "Krosno")
                return "Lesko";
            else if (stacjaCertyfikat == "Piła")
                return "Bydgoszcz";
            else if (stacjaCertyfikat == "Sulejów")
                return "Łódź";
            else if (stacjaCertyfikat == "Ustka")
                return "Łeba";
            else
                return stacjaCertyfikat; // np. Kasprowy Wierch
        }

        private void OptymalizujStolarkeNiezgrupowana(OtworOpt otwor, CertyfikatEnergetyczny certyfikat)
        {
            // Single openings and groups share one routine; OptymalizujStolarke tells them apart
            // by runtime type.
            OptymalizujStolarke(otwor, certyfikat);
        }

        /// <summary>
        /// A group of openings is priced like one opening: its total area, its U (area-weighted
        /// when CzyUsredniowazone) and the partition of its first opening.
        /// </summary>
        private void OptymalizujGrupeStolarki(GrupaOtworow grupa, CertyfikatEnergetyczny certyfikat)
        {
            OptymalizujStolarke(grupa, certyfikat);
        }

        /// <summary>
        /// Computes the current heat and power demand of an opening or group, in ventilation and
        /// infiltration forms. It then evaluates each improvement: window replacement with no, full
        /// or partial bricking-up, its demand, saving, gross price and SPBT. Finally it marks the
        /// optimal improvement.
        /// </summary>
        private void OptymalizujStolarke(OGOopt otwor, CertyfikatEnergetyczny certyfikat)
        {
            // Any value other than Bool3.Tak clears the results of the opening and of all its
            // improvements, so later code must handle null wyniki.
            if (!(otwor.CzyOptymalizowac == Bool3.Tak))
            {
                otwor.wyniki = null;
                foreach (UsprawnienieOGO u in otwor.Usprawnienia)
                    u.wyniki = null;
            }
            else
            {
                otwor.wyniki = new WynikiOptymalizacjiOGO();

                bool czyGrupa = otwor is GrupaOtworow;
                // A group takes its partition and base opening from its first member; an empty
                // group fails at that index.
                SciezkaOtworu sciezka = czyGrupa ? (otwor as GrupaOtworow).Otwory[0] : (otwor as OtworOpt).Otwor;
                Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezka);
                Model.Otwor bazowyOtwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(sciezka);
                bool infiltracja = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(otwor);
                string nazwa = czyGrupa ? (otwor as GrupaOtworow).Nazwa : bazowyOtwor.Nazwa;
                // For a single opening, the area is read from the opening's earlier results, so
                // those must already be computed.
                decimal powierzchnia = czyGrupa ? K_OptymalizacjaHelper.PowierzchniaCalkowita(otwor as GrupaOtworow) : bazowyOtwor.wyniki.powierzchniaLaczna;
                decimal wspU = !czyGrupa ? bazowyOtwor.WspU_NUM :
                    ((otwor as GrupaOtworow).CzyUsredniowazone ? K_OptymalizacjaHelper.ObliczSredniowazoneU(otwor as GrupaOtworow) : (otwor as GrupaOtworow).WspU_NUM);

                otwor.wyniki.temperaturaWewnetrzna = czyGrupa ?
                    WyznaczTemperatureWewnetrznaGrupaOtworow(otwor.TempWewn, otwor as GrupaOtworow, przegroda, certyfikat.budynek) :
                    WyznaczTemperatureWewnetrzna(otwor.TempWewn, otwor.TempWewnWartosc_NUM, przegroda, certyfikat.budynek);
                // For a single opening, degree-days are keyed by the partition name, while the
                // infiltration degree-days on the next line use the opening or group name.
                otwor.wyniki.liczbaStopniodni = ObliczStopniodni(czyGrupa, czyGrupa ? nazwa : przegroda.Nazwa, otwor.wyniki.temperaturaWewnetrzna, przegroda.wyniki.tempSasiedniejPrzestrzeniNieogrz, optymalizacja.wyniki.liczbyDniOgrzewania);
                otwor.wyniki.liczbaStopniodniINF = ObliczStopniodniINF(czyGrupa, nazwa, otwor.wyniki.temperaturaWewnetrzna, przegroda.wyniki.tempSasiedniejPrzestrzeniNieogrz, optymalizacja.wyniki.liczbyDniOgrzewania);
                // Transmission heat demand is linear in degree-days, area and U, which lets the
                // improvements below rescale it by a ratio of U values.
                otwor.wyniki.zapNaCieploPrzenikanie = new decimal(8.64) * (decimal)Math.Pow(10, -5) * otwor.wyniki.liczbaStopniodni * powierzchnia * wspU;
                // Infiltration depends on the flow coefficient a and on the joint length l
                // multiplied by the area.
                otwor.wyniki.zapNaCieploInfiltracja = new decimal(1.43) * (decimal)Math.Pow(10, -6) * otwor.WspPrzeplywu_a_NUM * (otwor.DlugoscSzczelin_l_NUM * powierzchnia) * otwor.wyniki.liczbaStopniodniINF;

                // The ventilation form and its total are computed only without infiltration;
                // otherwise those fields are left as the fresh results object holds them.
                if (!infiltracja) {
                    otwor.wyniki.zapNaCieploWentylacja = new decimal(2.94) * (decimal)Math.Pow(10, -5) * otwor.WspCr_NUM * optymalizacja.wyniki.wspCW * otwor.StrumienVnom_NUM * otwor.wyniki.liczbaStopniodni;
                    otwor.wyniki.zapNaCieploLaczneWENT = otwor.wyniki.zapNaCieploPrzenikanie + otwor.wyniki.zapNaCieploWentylacja;
                }

                otwor.wyniki.zapNaCieploLaczneINF = otwor.wyniki.zapNaCieploPrzenikanie + otwor.wyniki.zapNaCieploInfiltracja;

                // Power demand uses the difference between indoor and outdoor design temperatures,
                // times U and the partition's bTR factor.
                otwor.wyniki.zapNaMocPrzenikanie = (decimal)Math.Pow(10, -6) * powierzchnia * (otwor.wyniki.temperaturaWewnetrzna - certyfikat.srodowisko.TemperaturaZewnetrzna) * wspU * przegroda.wyniki.wspBTR;
                otwor.wyniki.zapNaMocInfiltracja = new decimal(1.65) * (decimal)Math.Pow(10, -8) * otwor.WspPrzeplywu_a_NUM * (otwor.DlugoscSzczelin_l_NUM * powierzchnia) * (decimal)Math.Pow((double)(otwor.wyniki.temperaturaWewnetrzna - certyfikat.srodowisko.TemperaturaZewnetrzna), 1) * przegroda.wyniki.wspBTR;

                if (!infiltracja)
                {
                    otwor.wyniki.zapNaMocWentylacja = new decimal(3.4) * (decimal)Math.Pow(10, -7) * otwor.StrumienVnom_NUM * otwor.WspCm_NUM * (otwor.wyniki.temperaturaWewnetrzna - certyfikat.srodowisko.TemperaturaZewnetrzna) * przegroda.wyniki.wspBTR;
                    otwor.wyniki.zapNaMocLaczneWENT = otwor.wyniki.zapNaMocPrzenikanie + otwor.wyniki.zapNaMocWentylacja;
                }

                otwor.wyniki.zapNaMocLaczneINF = otwor.wyniki.zapNaMocPrzenikanie + otwor.wyniki.zapNaMocInfiltracja;

                foreach (UsprawnienieOGO u in otwor.Usprawnienia)
                {
                    u.wyniki = new WektorOptymalizacjiOGO();

                    // The improvement may switch the opening to infiltration on its own; together
                    // with infiltracja this decides which demand terms are compared.
                    bool infiltracjaZamurowania = K_UsprawnienieOGO.CzyInfiltracja(u);

                    if (u.Zamurowanie == RodzajeZamurowanStolarki.Brak)
                    {
                        u.wyniki.powierzchniaZamurowania = 0;
                        u.wyniki.powierzchniaPoZamurowaniu = powierzchnia;
                        // Without bricking-up, the new demand is the current demand scaled by
                        // U_new / U, with the area unchanged. A current U of 0 throws
                        // DivideByZeroException.
                        u.wyniki.zapNaCieploPrzenikanie = otwor.wyniki.zapNaCieploPrzenikanie / wspU * u.WspU_NUM;
                        u.wyniki.zapNaMocPrzenikanie = otwor.wyniki.zapNaMocPrzenikanie / wspU * u.WspU_NUM;
                    }
                    else if (u.Zamurowanie == RodzajeZamurowanStolarki.Pelne)
                    {
                        u.wyniki.powierzchniaZamurowania = powierzchnia;
                        u.wyniki.powierzchniaPoZamurowaniu = 0;
                        // Full bricking-up puts the whole area at the partition's U, so no window
                        // area is left.
                        u.wyniki.zapNaCieploPrzenikanie = otwor.wyniki.zapNaCieploPrzenikanie / wspU * przegroda.WspU;
                        u.wyniki.zapNaMocPrzenikanie = otwor.wyniki.zapNaMocPrzenikanie / wspU * przegroda.WspU;
                    }
                    else if (u.Zamurowanie == RodzajeZamurowanStolarki.Czesciowe)
                    {
                        // Example: area 10, Ilosc 2 and Powierzchnia_NUM 3 give 6 m² of new
                        // windows and 4 m² bricked up.
                        u.wyniki.powierzchniaZamurowania = powierzchnia - u.Ilosc * u.Powierzchnia_NUM;
                        u.wyniki.powierzchniaPoZamurowaniu = u.Ilosc * u.Powierzchnia_NUM;
                        // Demand per unit of U·A times the mixed U·A. For the example above that
                        // is the current demand / U / 10 · (U_new · 6 + U_partition · 4).
                        u.wyniki.zapNaCieploPrzenikanie = otwor.wyniki.zapNaCieploPrzenikanie / wspU / powierzchnia * (u.WspU_NUM * u.wyniki.powierzchniaPoZamurowaniu + przegroda.WspU * u.wyniki.powierzchniaZamurowania);
                        u.wyniki.zapNaMocPrzenikanie = otwor.wyniki.zapNaMocPrzenikanie / wspU / powierzchnia * (u.WspU_NUM * u.wyniki.powierzchniaPoZamurowaniu + przegroda.WspU * u.wyniki.powierzchniaZamurowania);
                    }

                    // The ventilation term applies only when neither the opening nor the
                    // improvement uses infiltration.
                    if (!infiltracja && !infiltracjaZamurowania)
                    {
                        u.wyniki.zapNaCieploInfLubWent = new decimal(2.94) * (decimal)Math.Pow(10, -5) * u.WspCr_NUM * optymalizacja.wyniki.wspCW * otwor.StrumienVnom_NUM * otwor.wyniki.liczbaStopniodni;
                        u.wyniki.zapNaMocInfLubWent = new decimal(3.4) * (decimal)Math.Pow(10, -7) * otwor.StrumienVnom_NUM * u.WspCm_NUM * (otwor.wyniki.temperaturaWewnetrzna - certyfikat.srodowisko.TemperaturaZewnetrzna) * przegroda.wyniki.wspBTR;
                    }
                    else
                    {

                        if (u.Zamurowanie == RodzajeZamurowanStolarki.Pelne)
                        {
                            // A fully bricked-up opening has no joints left, so its infiltration
                            // is 0.
                            u.wyniki.zapNaCieploInfLubWent = 0;
                            u.wyniki.zapNaMocInfLubWent = 0;
                        }
                        else
                        {
                            // Infiltration is recomputed over the remaining window area with the
                            // improvement's own a and l.
                            u.wyniki.zapNaCieploInfLubWent = new decimal(1.43) * (decimal)Math.Pow(10, -6) * u.WspPrzeplywu_a_NUM * (u.DlugoscSzczelin_l_NUM * u.wyniki.powierzchniaPoZamurowaniu) * otwor.wyniki.liczbaStopniodniINF;
                            u.wyniki.zapNaMocInfLubWent = new decimal(1.65) * (decimal)Math.Pow(10, -8) * u.WspPrzeplywu_a_NUM * (u.DlugoscSzczelin_l_NUM * u.wyniki.powierzchniaPoZamurowaniu) * (decimal)Math.Pow((double)(otwor.wyniki.temperaturaWewnetrzna - certyfikat.srodowisko.TemperaturaZewnetrzna), 1) * przegroda.wyniki.wspBTR;
                        }
                    }

                    u.wyniki.zapNaCieplo = u.wyniki.zapNaCieploPrzenikanie + u.wyniki.zapNaCieploInfLubWent;
                    u.wyniki.zapNaMoc = u.wyniki.zapNaMocPrzenikanie + u.wyniki.zapNaMocInfLubWent;

                    decimal zapNaCieplo = 0;
                    decimal zapNaMoc = 0;

                    // The "before" total uses the same condition as the "after" terms, so both
                    // sides compare ventilation with ventilation or infiltration with
                    // infiltration.
                    if (!infiltracja && !infiltracjaZamurowania)
                    {
                        zapNaCieplo = otwor.wyniki.zapNaCieploLaczneWENT;
                        zapNaMoc = otwor.wyniki.zapNaMocLaczneWENT;
                    }
                    else
                    {
                        zapNaCieplo = otwor.wyniki.zapNaCieploLaczneINF;
                        zapNaMoc = otwor.wyniki.zapNaMocLaczneINF;
                    }

                    u.wyniki.oszczednoscKosztow = ObliczOszczednoscKosztow(zapNaCieplo, zapNaMoc, u.wyniki.zapNaCieplo,
                        u.wyniki.zapNaMoc, optymalizacja.wynikiOplatyJednostkoweCOiWent, out u.wyniki.kosztyPrzed, out u.wyniki.kosztyPo);

                    // Replacement is priced on the remaining window area only. VAT is a
                    // percentage, so 23 gives a factor of 1.23.
                    u.wyniki.cenaWymianyOkien = (u.KosztTermomodernizacjaStolarki_NUM + u.KosztMontazStolarki_NUM) * u.wyniki.powierzchniaPoZamurowaniu * ((new decimal(100) + u.StawkaVAT_NUM) / new decimal(100));
                    u.wyniki.cenaZamurowania = u.wyniki.powierzchniaZamurowania * u.KosztZamurowanieStolarki_NUM * ((new decimal(100) + u.StawkaVAT_NUM) / new decimal(100));
                    u.wyniki.cenaModernizacjiWentylacji = u.KosztModernizacjaWentylacji_NUM * ((new decimal(100) + u.StawkaVAT_NUM) / new decimal(100));
                    u.wyniki.lacznaCenaUsprawnienia = u.wyniki.cenaWymianyOkien + u.wyniki.cenaZamurowania + u.wyniki.cenaModernizacjiWentylacji;

                    // A zero saving gets decimal.MaxValue, so it can never be the shortest
                    // payback.
                    if (u.wyniki.oszczednoscKosztow == 0) //USPRAWNIENIE NIE PRZYNOSI OSZCZEDNOSCI
                    {
                        u.wyniki.spbt = decimal.MaxValue;
                    }
                    else
                    {
                        // Example: price 1000 and saving 200 give an SPBT of 5. A negative saving
                        // gives a negative SPBT, but IndeksOptymalnegoWariantu skips any variant
                        // that does not save.
                        u.wyniki.spbt = u.wyniki.lacznaCenaUsprawnienia / u.wyniki.oszczednoscKosztow;
                    }
                }
                // Without improvements there is nothing to choose, and
                // indeksOptymalnegoUsprawnienia keeps whatever the fresh results object holds.
                if (otwor.Usprawnienia.Count > 0)
                    OdnajdzOptymalneUsprawnienieOGO(otwor);
            }
        }
        /// <summary>
        /// Grubości docieplenia sprawdzane w optymalizacji: od 1 cm do 50 cm co 1 cm (te same,
        /// które pokazuje koszt scalony docieplenia).
        /// </summary>
        internal const int LiczbaGrubosciDocieplenia = 50;

        private void OptymalizujPrzegrodeNiezgrupowana(PrzegrodaOpt przegroda, CertyfikatEnergetyczny certyfikat)
        {
            // Single partitions and groups share OptymalizujPGP, which tells them apart by runtime
            // type.
            OptymalizujPGP(przegroda, certyfikat);
        }

        private void OptymalizujGrupePrzegrod(GrupaPrzegrod grupa, CertyfikatEnergetyczny certyfikat)
        {
            OptymalizujPGP(grupa, certyfikat);
        }

        /// <summary>
        /// Builds one variant per insulation thickness: the added resistance d/lambda (the wet
        /// lambda for ground partitions), the new U, heat and power demand, the saving against the
        /// current state, the price and SPBT. A group uses its first partition for temperatures
        /// and the minimum resistance, and its U (area-weighted when CzyUsredniowazone).
        /// </summary>
        private void OptymalizujPGP(PGPopt pgp, CertyfikatEnergetyczny certyfikat)
        {
            // Any value other than Bool3.Tak clears the results and skips the partition.
            if (pgp.CzyOptymalizowac != Bool3.Tak)
            {
                pgp.wyniki = null;
                return;
            }
            pgp.wyniki = new WynikiOptymalizacjiPGP();

            bool czyGrupa = pgp is GrupaPrzegrod;
            GrupaPrzegrod grupa = pgp as GrupaPrzegrod;
            // A group takes its partition from the first member path; an empty group fails at that
            // index.
            Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(czyGrupa ? grupa.Przegrody[0] : (pgp as PrzegrodaOpt).Przegroda);
            decimal wspU = !czyGrupa ? przegroda.WspU : (grupa.CzyUsredniowazone ? K_OptymalizacjaHelper.ObliczSredniowazoneU(grupa) : grupa.WspU_NUM);
            // The insulated area excludes openings; the group overload and the partition overload
            // each work out which openings to subtract.
            decimal powierzchnia = czyGrupa ? PowierzchniaDociepleniaBezOtworow(pgp.PowDocieplenia_NUM, grupa) : PowierzchniaDociepleniaBezOtworow(pgp.PowDocieplenia_NUM, przegroda);

            WynikiOptymalizacjiPGP w = pgp.wyniki;
            w.czyPGPgruntowa = CzyPrzegrodaJestGruntowa(przegroda);
            w.temperaturaWewnetrzna = czyGrupa ?
                WyznaczTemperatureWewnetrznaGrupaPrzegrod(pgp.TempWewn, grupa, przegroda, certyfikat.budynek) :
                WyznaczTemperatureWewnetrzna(pgp.TempWewn, pgp.TempWewnWartosc_NUM, przegroda, certyfikat.budynek);
            w.liczbaStopniodni = ObliczStopniodni(czyGrupa, czyGrupa ? grupa.Nazwa : przegroda.Nazwa, w.temperaturaWewnetrzna, przegroda.wyniki.tempSasiedniejPrzestrzeniNieogrz, optymalizacja.wyniki.liczbyDniOgrzewania);
            w.minimalnyOporCieplny = MinimalnyOporCieplny(przegroda, certyfikat.budynek.WarunkiTechniczne);
            // Current resistance is 1 / U; a U of 0 throws DivideByZeroException.
            w.aktualnyOporCieplny = 1 / wspU;
            w.aktualneZapotrzebowanieNaCieplo = ZapotrzebowanieNaCieplo(w.liczbaStopniodni, powierzchnia, w.aktualnyOporCieplny);
            w.aktualneZapotrzebowanieNaMocCieplna = ZapotrzebowanieNaMocCieplnaPGP(w, powierzchnia, w.aktualnyOporCieplny, przegroda, certyfikat);

            // Ground partitions use the wet lambda of the insulation material, all others the dry
            // lambda.
            decimal lambda = w.czyPGPgruntowa ? pgp.WspLambdaMatDocWilgotne_NUM : pgp.WspLambdaMatDoc_NUM;
            for (int i = 1; i <= LiczbaGrubosciDocieplenia; i++)
            {
                WektorOptymalizacjiPGP v = new WektorOptymalizacjiPGP();
                // Thickness in metres: i = 1 gives 0.01 and i = 50 gives 0.50, so
                // macierzOptymalizacji holds 50 variants in thickness order.
                v.gruboscDodatkowejIzolacji = (decimal)i / 100;
                // Example: 0.10 m at lambda 0.04 adds 2.5 to the resistance. A lambda of 0 throws
                // DivideByZeroException.
                v.zwiekszenieOporuCieplnego = v.gruboscDodatkowejIzolacji / lambda;
                v.oporCieplny = w.aktualnyOporCieplny + v.zwiekszenieOporuCieplnego;
                v.wspolczynnikU = 1 / v.oporCieplny;
                v.zapotrzebowanieNaCieplo = ZapotrzebowanieNaCieplo(w.liczbaStopniodni, powierzchnia, v.oporCieplny);
                v.zapotrzebowanieNaMocCieplna = ZapotrzebowanieNaMocCieplnaPGP(w, powierzchnia, v.oporCieplny, przegroda, certyfikat);
                v.oszczednoscKosztow = ObliczOszczednoscKosztow(w.aktualneZapotrzebowanieNaCieplo, w.aktualneZapotrzebowanieNaMocCieplna,
                    v.zapotrzebowanieNaCieplo, v.zapotrzebowanieNaMocCieplna, optymalizacja.wynikiOplatyJednostkoweCOiWent, out v.kosztyPrzed, out v.kosztyPo);
                v.jednostkowaCenaUsprawnienia = JednostkowaCenaUsprawnienia(pgp, v.gruboscDodatkowejIzolacji);
                v.lacznaCenaUsprawnienia = v.jednostkowaCenaUsprawnienia * powierzchnia;
                // Zero saving gets decimal.MaxValue, as for openings, so that variant is never
                // chosen.
                v.spbt = v.oszczednoscKosztow == 0 ? decimal.MaxValue : v.lacznaCenaUsprawnienia / v.oszczednoscKosztow;
                w.macierzOptymalizacji.Add(v);
            }

            // The optimum is the variant with the shortest payback among those that reach the
            // minimum thermal resistance; if none reaches it, the thickest one.
            List<WektorOptymalizacjiPGP> m = w.macierzOptymalizacji;
            List<int> spelniajace = Enumerable.Range(0, m.Count).Where(i => m[i].oporCieplny >= w.minimalnyOporCieplny).ToList();
            // IndeksOptymalnegoWariantu returns a position within spelniajace, which is mapped
            // back to a matrix index. If none of the qualifying variants saves anything, the
            // thinnest qualifying variant is taken.
            w.indeksOptymalnegoDocieplenia = spelniajace.Count == 0 ? m.Count - 1 : spelniajace[IndeksOptymalnegoWariantu(
                spelniajace.Select(i => m[i].spbt).ToList(), spelniajace.Select(i => m[i].oszczednoscKosztow).ToList())];
            // The thickness the user chose when the optimisation is not automatic.
            w.indeksWybranegoDocieplenia = Math.Min(Math.Max((int)Math.Round(pgp.GruboscDocieplenia * 100) - 1, 0), w.macierzOptymalizacji.Count - 1);
        }

        /// <summary>
        /// Power demand of the partition: for ground partitions from the mean annual outdoor
        /// temperature, otherwise 10⁻⁶ · A · (tempWewn − outdoor design temperature) / R · bTR, as
        /// for openings.
        /// </summary>
        private decimal ZapotrzebowanieNaMocCieplnaPGP(WynikiOptymalizacjiPGP w, decimal powierzchnia, decimal oporCieplny, Przegroda przegroda, CertyfikatEnergetyczny certyfikat)
        {
            if (w.czyPGPgruntowa)
                return ZapotrzebowanieNaMocCieplnaGrunt(w.temperaturaWewnetrzna, powierzchnia, oporCieplny, certyfikat.srodowisko.SredniaRocznaTemperaturaZewnetrzna);
            // A resistance of 0 here would throw DivideByZeroException; the callers pass 1 / U or
            // a larger value.
            return (decimal)Math.Pow(10, -6) * powierzchnia * (w.temperaturaWewnetrzna - certyfikat.srodowisko.TemperaturaZewnetrzna) / oporCieplny * przegroda.wyniki.wspBTR;
        }

        /// <summary>
        /// Gross price of 1 m² of insulation of the given thickness [m]: labour, equipment and the
        /// thickness-independent material per m², plus the insulation material per m³ times the
        /// thickness, with VAT. Example: 40 + 10 + 200 · 0.1 + 15 at 8% gives 91.80.
        /// </summary>
        internal static decimal JednostkowaCenaUsprawnienia(PGPopt pgp, decimal gruboscDocieplenia)
        {
            // Only the material cost per m³ is multiplied by the thickness; the other three costs
            // are per m² regardless of thickness.
            return (pgp.KosztRobocizna_NUM + pgp.KosztSprzet_NUM + pgp.KosztMaterialDoc_NUM * gruboscDocieplenia + pgp.KosztMaterialNiezalezny_NUM)
                * (100 + pgp.StawkaVAT_NUM) / 100;
        }

        /// <summary>
        /// Annual costs before and after a change of heat and power demand, priced like the
        /// ventilation variants: heat at the variable charge, power at the monthly fixed charge,
        /// plus the monthly subscription. Returns the saving (before − after).
        /// </summary>
        private decimal ObliczOszczednoscKosztow(decimal zapNaCieploPrzed, decimal zapNaMocPrzed, decimal zapNaCieploPo, decimal zapNaMocPo,
            WynikiOplatyJednostkowe oplaty, out decimal kosztyPrzed, out decimal kosztyPo)
        {
            // The 12 · abonament term appears on both sides and cancels, so it affects kosztyPrzed
            // and kosztyPo but not the saving.
            kosztyPrzed = zapNaCieploPrzed * oplaty.oplataZmienna + 12 * zapNaMocPrzed * oplaty.oplataStala + 12 * oplaty.abonament;
            kosztyPo = zapNaCieploPo * oplaty.oplataZmienna + 12 * zapNaMocPo * oplaty.oplataStala + 12 * oplaty.abonament;
            // A positive result means the variant lowers annual costs; zero or negative results
            // are never chosen as optimal.
            return kosztyPrzed - kosztyPo;
        }

        /// <summary>
        /// Index of the optimal variant: the shortest SPBT among the variants that save anything;
        /// the first variant when none does. Ties keep the earlier variant.
        /// </summary>
        private static int IndeksOptymalnegoWariantu(IList<decimal> spbt, IList<decimal> oszczednosci)
        {
            // Starts at −1 to mean "nothing chosen yet". Example: SPBT [5, 3, 3] with savings
            // [100, 0, 50] picks 0 first, skips 1 because it saves nothing, then picks 2 since 3 <
            // 5.
            int indeks = -1;
            for (int i = 0; i < spbt.Count; i++)
            {
                // The strict < keeps the earlier variant on equal SPBT.
                if (oszczednosci[i] > 0 && (indeks < 0 || spbt[i] < spbt[indeks]))
                    indeks = i;
            }
            // When no variant saves, or the lists are empty, 0 is returned; callers must not index
            // an empty list with it.
            return indeks < 0 ? 0 : indeks;
        }

        private void OdnajdzOptymalneUsprawnienieOGO(OGOopt otwor)
        {
            // Each improvement's wyniki must already be filled in, or the selectors fail on null.
            otwor.wyniki.indeksOptymalnegoUsprawnienia = IndeksOptymalnegoWariantu(
                otwor.Usprawnienia.Select(u => u.wyniki.spbt).ToList(), otwor.Usprawnienia.Select(u => u.wyniki.oszczednoscKosztow).ToList());
        }

        private void OdnajdzOptymalneUsprawnienieCO()
        {
            // Same choice rule applied to the UsprawnieniaCO list; each element's wyniki must
            // already be computed.
            optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCO = IndeksOptymalnegoWariantu(
                optymalizacja.UsprawnieniaCO.Select(u => u.wyniki.spbt).ToList(), optymalizacja.UsprawnieniaCO.Select(u => u.wyniki.oszczednoscKosztow).ToList());
        }

        private void OdnajdzOptymalneUsprawnienieCWU()
        {
            // Same choice rule applied to the UsprawnieniaCWU list.
            optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCWU = IndeksOptymalnegoWariantu(
                optymalizacja.UsprawnieniaCWU.Select(u => u.wyniki.spbt).ToList(), optymalizacja.UsprawnieniaCWU.Select(u => u.wyniki.oszczednoscKosztow).ToList());
        }

        private void OdnajdzOptymalneUsprawnienieWM()
        {
            // Same choice rule applied to the UsprawnieniaWentMech list.
            optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaWM = IndeksOptymalnegoWariantu(
                optymalizacja.UsprawnieniaWentMech.Select(u => u.wyniki.spbt).ToList(), optymalizacja.UsprawnieniaWentMech.Select(u => u.wyniki.oszczednoscKosztow).ToList());
        }
        #endregion
    }
}
