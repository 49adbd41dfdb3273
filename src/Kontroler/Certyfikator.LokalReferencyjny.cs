/*
 * Computes the reference-unit primary-energy benchmark (EP) for a heated unit
 * (ObliczLokalWzorcowy) and for an unheated unit (ObliczLokalWzorcowyNO), and writes every
 * formula, its inputs and its result as lines to drukarzObliczen. For a heated unit it first walks
 * the rooms and their partitions to total the envelope area A, the external-wall area Aw,e and the
 * cooled usable area Af,c, then derives the compactness ratio A/Ve. It then branches on
 * budynek.WarunkiTechniczne: WT2014, WT2017 and WT2021 add a base value from WyznaczEPhwWT2014 to
 * cooling and lighting surcharges from WyznaczEPcWT2014 and WyznaczDeltaEPLwt2014, while WT2008
 * uses surcharges and a piecewise A/Ve formula. Results go into lokal.wynikiCertyfikat, which
 * later steps read. Both public entry points end with KolejnyKrok once their report lines are
 * added.
 */
using System;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        // FUNKCJA LICZY WSKAŹNIK EP (CERTYFIKATY) / WEEB (WERYFIKACJE) - dla lokalu referencyjnego
        private void ObliczLokalWzorcowy(Model.Lokal lokal, Model.Budynek budynek)
        {
            // informacja na wydruk
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. LOKAL REFERENCYJNY", numerKrokuP1, numerKrokuP2)));

            // Both accumulators are reset because the loop below only adds with +=. Without the
            // reset, a second call on the same unit would add onto the previous totals.
            lokal.wynikiCertyfikat.powierzchniaPrzegrodNieogrzewanych_A = 0;
            lokal.wynikiCertyfikat.powierzchniaScianZewnetrznych_Awe = 0;

            // Af,c is local to this call and is passed on to the surcharge formulas.
            // sumaDlugosciScianZewnetrznych is reused as scratch space by the floor branch and by
            // the ceiling branch.
            decimal powierzchniaUzytkowaChlodzona_Afc = 0, sumaDlugosciScianZewnetrznych;

            // A single partition can match several of the tests below. For example, a floor on the
            // ground adds its own area at the first test and then its edge strip at the second.
            foreach (Model.Pomieszczenie pom in lokal.Pomieszczenia)
            {
                foreach (Model.Przegroda prz in pom.Przegrody)
                {
                    // A collects ground floors, walls in the ground and any partition bordering
                    // unheated space, regardless of its type. An external wall counts toward A
                    // only if its Sasiedztwo is PrzestrzenNieogrzewana.
                    if (prz.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie ||
                        prz.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie ||
                        prz.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana)
                    {
                        lokal.wynikiCertyfikat.powierzchniaPrzegrodNieogrzewanych_A += prz.Powierzchnia_NUM;
                    }
                    if (prz.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
                    {
                        // The sentinel value sumaDlugosciScianZewnetrznych_NIEPOPRAWNY is replaced
                        // by 0, so an invalid length adds nothing to A or Aw,e. The internal-wall
                        // length is still used as given.
                        sumaDlugosciScianZewnetrznych = (prz.SumaDlugosciScianZewnetrznych_NUM.Equals(ALLARA.Model.Przegroda.sumaDlugosciScianZewnetrznych_NIEPOPRAWNY) ? 0 : prz.SumaDlugosciScianZewnetrznych_NUM);
                        // This adds an edge strip of floor thickness times the total wall length.
                        // Example: GruboscPodlogi 0.3, internal walls 10 and external walls 20 add
                        // 0.3 * 30 = 9 m² to A, and the next line adds 0.3 * 20 = 6 m² to Aw,e.
                        lokal.wynikiCertyfikat.powierzchniaPrzegrodNieogrzewanych_A += prz.GruboscPodlogi * (prz.DlugoscScianWewn_NUM + sumaDlugosciScianZewnetrznych);
                        lokal.wynikiCertyfikat.powierzchniaScianZewnetrznych_Awe += prz.GruboscPodlogi * sumaDlugosciScianZewnetrznych;
                    }
                    // Both conditions must hold. Such a ceiling has already added its own area at
                    // the first test through its Sasiedztwo; here it adds a strip sized by
                    // GruboscPrzegrody instead of floor thickness.
                    if (prz.RodzajPrzegrody == RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym &&
                        prz.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana)
                    {
                        sumaDlugosciScianZewnetrznych = prz.SumaDlugosciScianZewnetrznych_NUM.Equals(ALLARA.Model.Przegroda.sumaDlugosciScianZewnetrznych_NIEPOPRAWNY) ? 0 : prz.SumaDlugosciScianZewnetrznych_NUM;
                        lokal.wynikiCertyfikat.powierzchniaPrzegrodNieogrzewanych_A += prz.GruboscPrzegrody * (prz.DlugoscScianWewn_NUM + sumaDlugosciScianZewnetrznych);
                        lokal.wynikiCertyfikat.powierzchniaScianZewnetrznych_Awe += prz.GruboscPrzegrody * sumaDlugosciScianZewnetrznych;
                    }
                    // External walls always feed Aw,e, which is used only by the WT2008 cooling
                    // surcharges.
                    if (prz.RodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna)
                    {
                        lokal.wynikiCertyfikat.powierzchniaScianZewnetrznych_Awe += prz.Powierzchnia_NUM;
                    }
                }
                // A room adds its area to Af,c only if CzyPomieszczenieJestChlodzone accepts it
                // and its Przeznaczenie equals the exact literal below. Any other purpose string
                // leaves that room out of Af,c.
                if (CzyPomieszczenieJestChlodzone(pom))
                {
                    if (pom.Przeznaczenie == "uÅ¼ytkowe")
                    {
                        powierzchniaUzytkowaChlodzona_Afc += pom.Powierzchnia_NUM;
                    }
                }
            }

            // The formula and input lines are printed before the division, so the report shows the
            // inputs even if the computation that follows does not complete.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wskaźnik zwartości (A/Ve) ze wzoru: {0}", "A/Ve = A / Ve")));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) pow. przegród sąsiadujących z przestrzenią nieogrz. (A) = {0} [m²]; (2) kubatura ogrzewana (Ve) = {1} [m³]", lokal.wynikiCertyfikat.powierzchniaPrzegrodNieogrzewanych_A.ToString("0.00"), lokal.KubaturaOgrzewana_Ve_NUM.ToString("0.00"))));

            // "wsk. zwartosci = powierzchnia przegrod sąsiadujących z przestrzenią nieogrz. / kubatura ogrzewana"
            lokal.wynikiCertyfikat.wskaznikZwartosci_AdoVe = lokal.wynikiCertyfikat.powierzchniaPrzegrodNieogrzewanych_A / lokal.KubaturaOgrzewana_Ve_NUM;

            // Example: A = 150 m² and Ve = 500 m³ give A/Ve = 0.30 1/m, printed with two decimals.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [1/m]", lokal.wynikiCertyfikat.wskaznikZwartosci_AdoVe.ToString("0.00"))));
            // koniec - "wsk. zwartosci = powierzchnia przegrod sąsiadujących z przestrzenią nieogrz. / kubatura ogrzewana"

            decimal mocOswietleniaRef_W_m2 = 0, czasUzytkOswiet_h = 0;
            // The zero initial values are overwritten through the out parameters. The values it
            // returns are used in both the WT2014 family branch (t0) and the WT2008
            // non-residential branch (PN and t0).
            WyznaczMocOswietleniaRefIczasUzytkowania(budynek, lokal, out mocOswietleniaRef_W_m2, out czasUzytkOswiet_h);

            // WT2014, WT2017 and WT2021 share one additive scheme, and only the looked-up numbers
            // differ by standard.
            if (budynek.WarunkiTechniczne == WarunkiTechniczne.WT2014 ||
                budynek.WarunkiTechniczne == WarunkiTechniczne.WT2017 ||
                budynek.WarunkiTechniczne == WarunkiTechniczne.WT2021)
            {
                // The unit's own purpose is derived from the building's purpose before the base
                // value EPH+W is looked up. Despite its name, deltaEPH holds that base value, not
                // a surcharge.
                decimal deltaEPH = WyznaczEPhwWT2014(lokal.PrzeznaczenieLokaluWT2014przyjete(budynek.PrzeznaczenieBudynkuWT2014), budynek.WarunkiTechniczne);
                // The residential flag selects the cooling rate per m², and Af,c / Af scales it.
                // The total Af comes from wynikiCertyfikat.powierzchniaUzytkowa, which this method
                // reads but does not compute.
                decimal deltaEPC = WyznaczEPcWT2014(lokal, lokal.CzyLokalMieszkalny(budynek.PrzeznaczenieBudynkuWT2014), budynek.WarunkiTechniczne, powierzchniaUzytkowaChlodzona_Afc, lokal.wynikiCertyfikat.powierzchniaUzytkowa);
                // The lighting surcharge depends only on building type, unit type, standard and
                // t0. For example, it is 0 in a strictly residential building.
                decimal deltaEPL = WyznaczDeltaEPLwt2014(budynek, lokal, czasUzytkOswiet_h);

                // This line and the next print the formula and its inputs before the sum is
                // formed.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Liczę wskaźnik EP ze wzoru: {0} przy powierzchni użytkowej chłodzonej (Af,c) = {1} [m²], powierzchni użytkowej (Af) = {2} [m²] i czasie użytkowania oświetlenia (t0) = {3} [h/rok],", "EP = EPH+W + ΔEPC + ΔEPL", powierzchniaUzytkowaChlodzona_Afc.ToString("0.00"), lokal.wynikiCertyfikat.powierzchniaUzytkowa.ToString("0.00"), czasUzytkOswiet_h.ToString("0.00"))));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Dane: (1) EPH+W = {0} [kWh/m²rok]; (2) ΔEPC = {1} [kWh/m²rok]; (3) ΔEPL = {2} [kWh/m²rok]", deltaEPH.ToString("0.00"), deltaEPC.ToString("0.00"), deltaEPL.ToString("0.00"))));

                // Example: a multifamily unit under WT2014 (base 105) with no cooling surcharge
                // and no lighting surcharge gives EP = 105.
                lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef =
                    deltaEPH + deltaEPC + deltaEPL;

                // Prints the WT2014-family result.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/m²rok]", lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef.ToString("0.00"))));
            }
            else if (budynek.WarunkiTechniczne == WarunkiTechniczne.WT2008)
            {
                // The cooling surcharge stays 0 unless one of the two unit types below is in
                // cooling mode. It is still added into every EP formula further down.
                decimal dodatekCHLODZENIE = 0;
                // Units of any other type get neither surcharge block. The ΔEP field is then not
                // set in this call, and the cooling surcharge remains 0.
                if (lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
                {
                    // Prints the residential hot-water surcharge formula and, on the next line,
                    // its input Af.
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę dodatek ΔEP ze wzoru: {0}", "ΔEP = ΔEPW = 7800 / (300 + 0,1 * Af)")));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) powierzchnia użytkowa (Af) = {0} [m²]", lokal.wynikiCertyfikat.powierzchniaUzytkowa.ToString("0.00"))));

                    // "ΔEP = ΔEPW = 7800 / (300 + 0,1* pow.uzytk.)"
                    lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPierCWU_deltaEPW =
                        new decimal(7800) / (new decimal(300) + new decimal(0.1f) * lokal.wynikiCertyfikat.powierzchniaUzytkowa);

                    // For residential units the total surcharge ΔEP is the hot-water part alone;
                    // no lighting term is added.
                    lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP = lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPierCWU_deltaEPW;
                    // koniec - "ΔEP = ΔEPW = 7800 / (300 + 0,1* pow.uzytk.)"

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/m²rok]", lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP.ToString("0.00"))));

                    // The cooling surcharge is computed only when JakiTrybObliczen reports cooling
                    // mode for the unit.
                    if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie)
                    {
                        // This line and the next print the residential cooling formula and its
                        // four inputs.
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę dodatek na chłodzenie (ΔEPC) ze wzoru: {0}", "ΔEPC = (5 + 15 * Aw,e / Af) * (1 - 0,2 * A/Ve) * Af,c / Af")));
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) powierzchnia ścian zewnętrznych (Aw,e) = {0} [m²]; (2) powierzchnia użytkowa (Af) = {1} [m²]; (3) wskaźnik zwartości (A/Ve) = {2} [1/m]; (4) powierzchnia użytkowa chłodzona (Af,c) = {3} [m²] ",
                            lokal.wynikiCertyfikat.powierzchniaScianZewnetrznych_Awe.ToString("0.00"),
                            lokal.wynikiCertyfikat.powierzchniaUzytkowa.ToString("0.00"),
                            lokal.wynikiCertyfikat.wskaznikZwartosci_AdoVe.ToString("0.00"),
                            powierzchniaUzytkowaChlodzona_Afc.ToString("0.00"))));

                        // "dodatekCHLODZENIE = (5 + 15* suma scian / pow.uzytk.)* ( 1 - 0.2* wsk zwartosci)* powierzchniaUzytkowaChlodzona_Afc / pow.uzytk.;"
                        if (lokal.wynikiCertyfikat.powierzchniaUzytkowa == 0)
                        {
                            // A zero Af gives a zero surcharge instead of dividing by zero in the
                            // formula below.
                            dodatekCHLODZENIE = 0;
                        }
                        else
                        {
                            // Example: Aw,e 60, Af 100, A/Ve 0.5 and Af,c 50 give (5 + 15 * 0.6) *
                            // (1 - 0.1) * 50 / 100 = 14 * 0.9 * 0.5 = 6.3.
                            dodatekCHLODZENIE =
                                (new decimal(5) + new decimal(15) * lokal.wynikiCertyfikat.powierzchniaScianZewnetrznych_Awe / lokal.wynikiCertyfikat.powierzchniaUzytkowa) *
                                (new decimal(1) - new decimal(0.2f) * lokal.wynikiCertyfikat.wskaznikZwartosci_AdoVe) *
                                powierzchniaUzytkowaChlodzona_Afc / lokal.wynikiCertyfikat.powierzchniaUzytkowa;
                        }
                        // koniec - "dodatekCHLODZENIE = (5 + 15* suma scian / pow.uzytk.)* ( 1 - 0.2* wsk zwartosci)* powierzchniaUzytkowaChlodzona_Afc / pow.uzytk.;"

                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/m²rok]", dodatekCHLODZENIE.ToString("0.00"))));
                    }
                }
                else if (lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyNiemieszkalny)
                {
                    // The non-residential surcharge is the sum of a hot-water part and a lighting
                    // part, computed below.
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę dodatek ΔEP ze wzoru: {0}", "ΔEP = EPW + EPL = 1,56 * 19,10 * VCW * bt / a1 + 2,7 * PN * t0 / 1000")));

                    // This holds 1/a1 (persons per m²). It stays 0, which zeroes the hot-water
                    // part, when persons are counted from LiczbaOsob_NUM and Af is 0.
                    decimal procentPowiezchniZajetejPrzezOsoba = 0;
                    // With PoliczJOzPowUz false the ratio is persons / Af; otherwise it is the
                    // inverse of the stored area per person. Example: 10 persons on 200 m² give
                    // 0.05, printed as a1 = 20.
                    if (!lokal.PoliczJOzPowUz)
                    {
                        if (lokal.wynikiCertyfikat.powierzchniaUzytkowa != 0)
                        {
                            procentPowiezchniZajetejPrzezOsoba = lokal.LiczbaOsob_NUM / lokal.wynikiCertyfikat.powierzchniaUzytkowa;
                        }
                    }
                    else
                    {
                        // This path takes the reciprocal of UdzialPowUzNaOsobe_NUM directly.
                        procentPowiezchniZajetejPrzezOsoba = 1 / lokal.UdzialPowUzNaOsobe_NUM;
                    }

                    // "ΔEP = ΔEPW = (19.10 * 1.56) * ZuzycieCWU * CzasUzytkowania / 365 * ( 1 / a1 )"
                    lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPierCWU_deltaEPW =
                        new decimal(29.796) * lokal.ZuzycieCWU_NUM * lokal.CzasUzytkowania_NUM / new decimal(365) * procentPowiezchniZajetejPrzezOsoba;
                    // koniec - "ΔEP = ΔEPW = (19.10 * 1.56) * ZuzycieCWU * CzasUzytkowania / 365 * ( 1 / a1 )"

                    // "ΔEP = EPL = 2,7 * PN * t0 / 1000"
                    lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPierOswWbud_deltaEPL =
                        new decimal(2.7f) * mocOswietleniaRef_W_m2 * czasUzytkOswiet_h / new decimal(1000);
                    // koniec - "ΔEP = EPL = 2,7 * PN * t0 / 1000"

                    // "dodatek ogólny"
                    lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP =
                        lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPierCWU_deltaEPW + lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPierOswWbud_deltaEPL;
                    // koniec - "dodatek ogólny"

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) zużycie c.w.u. (VCW) = {0} [dm³/(j.o.*doba)]; (2) czas użytkowania c.w.u. (bt) = {1}; (3) udział powierzchni na j.o. (a1) = {2} [m²/j.o.]; (4) moc elektryczna (PN) = {3} [W/m²]; (5) czas użytkowania oświetlenia (t0) = {4} [h/rok]",
                        lokal.ZuzycieCWU_NUM.ToString("0.00"), (lokal.CzasUzytkowania_NUM / new decimal(365)).ToString("0.00"), ((procentPowiezchniZajetejPrzezOsoba == 0) ? 0 : 1 / procentPowiezchniZajetejPrzezOsoba).ToString("0.00"), mocOswietleniaRef_W_m2.ToString("0.00"), czasUzytkOswiet_h.ToString("0.00"))));

                    // Example: VCW 5, 300 days of use and 1/a1 0.05 give 29.796 * 5 * 300 / 365 *
                    // 0.05 ≈ 6.12. PN 10 and t0 2000 give EPL = 2.7 * 10 * 2000 / 1000 = 54, so
                    // ΔEP ≈ 60.12.
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/m²rok]", lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP.ToString("0.00"))));

                    // Same cooling gate as for residential units, but the non-residential formula
                    // has larger coefficients.
                    if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie)
                    {
                        // This line and the next print the non-residential cooling formula and its
                        // inputs.
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę dodatek na chłodzenie (ΔEPC) ze wzoru: {0}", "ΔEPC = (10 + 60 * Aw,e / Af) * (1 - 0,2 * A/Ve) * Af,c / Af")));
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) powierzchnia ścian zewnętrznych (Aw,e) = {0} [m²]; (2) powierzchnia użytkowa (Af) = {1} [m²]; (3) wskaźnik zwartości (A/Ve) = {2} [1/m]; (4) powierzchnia użytkowa chłodzona (Af,c) = {3} [m²] ",
                            lokal.wynikiCertyfikat.powierzchniaScianZewnetrznych_Awe.ToString("0.00"),
                            lokal.wynikiCertyfikat.powierzchniaUzytkowa.ToString("0.00"),
                            lokal.wynikiCertyfikat.wskaznikZwartosci_AdoVe.ToString("0.00"),
                            powierzchniaUzytkowaChlodzona_Afc.ToString("0.00"))));

                        // "dodatekCHLODZENIE = (10 + 60* suma scian / pow.uzytk.)*( 1 - 0.2* wsk.zwartosci)*powierzchniaUzytkowaChlodzona_Afc / pow.uzytk.;"
                        if (lokal.wynikiCertyfikat.powierzchniaUzytkowa == 0)
                        {
                            // A zero Af gives a zero surcharge, as in the residential branch.
                            dodatekCHLODZENIE = 0;
                        }
                        else
                        {
                            // Example: Aw,e 60, Af 100, A/Ve 0.5 and Af,c 50 give (10 + 60 * 0.6)
                            // * 0.9 * 0.5 = 46 * 0.45 = 20.7.
                            dodatekCHLODZENIE = (new decimal(10) + new decimal(60) * lokal.wynikiCertyfikat.powierzchniaScianZewnetrznych_Awe / lokal.wynikiCertyfikat.powierzchniaUzytkowa) *
                                (new decimal(1) - new decimal(0.2f) * lokal.wynikiCertyfikat.wskaznikZwartosci_AdoVe) *
                                powierzchniaUzytkowaChlodzona_Afc / lokal.wynikiCertyfikat.powierzchniaUzytkowa;
                        }
                        // koniec - "dodatekCHLODZENIE = (10 + 60* suma scian / pow.uzytk.)*( 1 - 0.2* wsk.zwartosci)*powierzchniaUzytkowaChlodzona_Afc / pow.uzytk.;"

                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/m²rok]", dodatekCHLODZENIE.ToString("0.00"))));
                    }
                }

                // The base value is piecewise in A/Ve, and the three pieces meet at the
                // boundaries. At 0.2, 55 + 90 * 0.2 = 73; at 1.05, 55 + 90 * 1.05 = 149.5. A ratio
                // exactly at a boundary takes the lower branch.
                if (lokal.wynikiCertyfikat.wskaznikZwartosci_AdoVe <= 0.2m)
                {
                    // Prints the constant-73 formula and, on the next line, its inputs.
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wskaźnik EPHC+Wn ze wzoru: {0}", "EPHC+Wn = 73 + ΔEP + ΔEPC")));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) ΔEP = {0} [kWh/m²rok]; (2) ΔEPC = {1} [kWh/m²rok]", lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP.ToString("0.00"), dodatekCHLODZENIE.ToString("0.00"))));

                    // "73 + dodatek(1/a1)*pN*bT*VCW + dodatek15*pN*l15/pp;   +   dodatekCHLODZENIE"
                    lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef =
                        new decimal(73) + lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP + dodatekCHLODZENIE;
                    // koniec - "73 + dodatek(1/a1)*pN*bT*VCW + dodatek15*pN*l15/pp;   +   dodatekCHLODZENIE"
                }
                else if (lokal.wynikiCertyfikat.wskaznikZwartosci_AdoVe <= 1.05m)
                {
                    // Example: A/Ve 0.5, ΔEP 25.16 and no cooling give 55 + 45 + 25.16 = 125.16.
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wskaźnik EPHC+Wn ze wzoru: {0}", "EPHC+Wn = 55 + 90 * A/Ve + ΔEP + ΔEPC")));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) wskaźnik zwartości (A/Ve) = {0} [1/m]; (2) ΔEP = {1} [kWh/m²rok]; (3) ΔEPC = {2} [kWh/m²rok]", lokal.wynikiCertyfikat.wskaznikZwartosci_AdoVe.ToString("0.00"), lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP.ToString("0.00"), dodatekCHLODZENIE.ToString("0.00"))));

                    // "55 + 90 * lokal.wynikiCertyfikat.wskaznikZwartosci_AdoVe + dodatek(1/a1)*pN*bT*VCW + dodatek15*pN*l15/pp   +   dodatekCHLODZENIE"
                    lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef =
                        new decimal(55) + new decimal(90) * lokal.wynikiCertyfikat.wskaznikZwartosci_AdoVe + lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP + dodatekCHLODZENIE;
                    // koniec - "55 + 90 * lokal.wynikiCertyfikat.wskaznikZwartosci_AdoVe + dodatek(1/a1)*pN*bT*VCW + dodatek15*pN*l15/pp   +   dodatekCHLODZENIE"
                }
                else
                {
                    // Above 1.05 the base value is capped at 149.5 plus the surcharges.
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wskaźnik EPHC+Wn ze wzoru: {0}", "EPHC+Wn = 149,5 + ΔEP + ΔEPC")));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) ΔEP = {0} [kWh/m²rok]; (2) ΔEPC = {1} [kWh/m²rok]", lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP.ToString("0.00"), dodatekCHLODZENIE.ToString("0.00"))));

                    // "149,5 + dodatek(1/a1)*pN*bT*VCW + dodatek15*pN*l15/pp + dodatekCHLODZENIE"
                    lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef =
                        new decimal(149.5f) + lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP + dodatekCHLODZENIE;
                    // koniec - "149,5 + dodatek(1/a1)*pN*bT*VCW + dodatek15*pN*l15/pp + dodatekCHLODZENIE"
                }

                // Prints EPn from whichever A/Ve branch ran.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/m²rok]", lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef.ToString("0.00"))));

                // The value for rebuilt units is 1.15 times the new-build value. Example: EPn 100
                // gives EPp 115.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wskaźnik EPHC+Wp ze wzoru: {0}", "EPHC+Wp = 1,15 * EPHC+Wn")));

                // EPw
                lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef =
                    lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef * (decimal)1.15f;
                // koniec - EPw

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/m²rok]", lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef.ToString("0.00"))));
            }

            // Called last, after every report line for this unit has been added.
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Returns the cooling surcharge for the WT2014 family as rate * Af,c / Af. The rate is 10
        /// for residential units under WT2014 and WT2017, 5 under WT2021, and 25 for
        /// non-residential units under all three standards. Any other standard leaves the rate at
        /// 0. Example: a non-residential unit with Af,c 50 and Af 100 gets 25 * 0.5 = 12.5. Outside
        /// cooling mode the result is 0.
        /// </summary>
        private decimal WyznaczEPcWT2014(Model.Lokal lokal, bool czyLokalMieszkalny, WarunkiTechniczne warunkiTechniczne, decimal powierzchniaUzytkowaChlodzona_Afc, decimal powierzchniaUzytkowa_Af)
        {
            // A zero Af also enters this block, but the guard below then returns 0. The result is
            // 0 both outside cooling mode and for a zero Af.
            if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie || powierzchniaUzytkowa_Af == 0)
            {
                decimal dodatkiENERGIA = 0;
                if (czyLokalMieszkalny)
                {
                    if (warunkiTechniczne == WarunkiTechniczne.WT2014) dodatkiENERGIA = new decimal(10);
                    else if (warunkiTechniczne == WarunkiTechniczne.WT2017) dodatkiENERGIA = new decimal(10);
                    else if (warunkiTechniczne == WarunkiTechniczne.WT2021) dodatkiENERGIA = new decimal(5);
                }
                else
                {
                    if (warunkiTechniczne == WarunkiTechniczne.WT2014) dodatkiENERGIA = new decimal(25);
                    else if (warunkiTechniczne == WarunkiTechniczne.WT2017) dodatkiENERGIA = new decimal(25);
                    else if (warunkiTechniczne == WarunkiTechniczne.WT2021) dodatkiENERGIA = new decimal(25);
                }
                // A zero or negative Af returns 0 rather than dividing.
                if (powierzchniaUzytkowa_Af > 0)
                    return dodatkiENERGIA * powierzchniaUzytkowaChlodzona_Afc / powierzchniaUzytkowa_Af;
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Maps the unit's purpose to an EP category with Program.PrzeznaczenieBudynku2014doEP and
        /// returns that category's base EPH+W for the given standard. A category not listed under
        /// WT2014 or WT2017 falls out of its switch to the final return 0. WT2021 returns 0 through
        /// its default case, and any other standard also gets 0.
        /// </summary>
        private decimal WyznaczEPhwWT2014(PrzeznaczenieBudynku2014 przeznaczenieLokalu, WarunkiTechniczne warunkiTechniczne)
        {
            // Each switch below matches against this converted category, not against the purpose
            // passed in.
            PrzeznaczenieBudynkuWT2014doEP przeznaczenieBudynkuWT2014doEP = Program.PrzeznaczenieBudynku2014doEP(przeznaczenieLokalu);
            if (warunkiTechniczne == WarunkiTechniczne.WT2014)
                switch (przeznaczenieBudynkuWT2014doEP)
                {
                    // WT2014 base values follow.
                    case PrzeznaczenieBudynkuWT2014doEP.MieszkalnyJednorodzinny:
                        return 120;
                    case PrzeznaczenieBudynkuWT2014doEP.MieszkalnyWielorodzinny:
                        return 105;
                    case PrzeznaczenieBudynkuWT2014doEP.ZamieszkaniaZbiorowego:
                        return 95;
                    case PrzeznaczenieBudynkuWT2014doEP.UzytecznosciPublicznejOpiekiZdrowotnej:
                        return 390;
                    case PrzeznaczenieBudynkuWT2014doEP.UzytecznosciPublicznejPozostale:
                        return 65;
                    case PrzeznaczenieBudynkuWT2014doEP.GospodarczyMagazynowyProdukcyjny:
                        return 110;
                }
            else if (warunkiTechniczne == WarunkiTechniczne.WT2017)
                switch (przeznaczenieBudynkuWT2014doEP)
                {
                    // WT2017 values are lower than WT2014 for every listed category.
                    case PrzeznaczenieBudynkuWT2014doEP.MieszkalnyJednorodzinny:
                        return 95;
                    case PrzeznaczenieBudynkuWT2014doEP.MieszkalnyWielorodzinny:
                        return 85;
                    case PrzeznaczenieBudynkuWT2014doEP.ZamieszkaniaZbiorowego:
                        return 85;
                    case PrzeznaczenieBudynkuWT2014doEP.UzytecznosciPublicznejOpiekiZdrowotnej:
                        return 290;
                    case PrzeznaczenieBudynkuWT2014doEP.UzytecznosciPublicznejPozostale:
                        return 60;
                    case PrzeznaczenieBudynkuWT2014doEP.GospodarczyMagazynowyProdukcyjny:
                        return 90;
                }
            else if (warunkiTechniczne == WarunkiTechniczne.WT2021)
                switch (przeznaczenieBudynkuWT2014doEP)
                {
                    // WT2021 values; this switch alone has an explicit default case.
                    case PrzeznaczenieBudynkuWT2014doEP.MieszkalnyJednorodzinny:
                        return 70;
                    case PrzeznaczenieBudynkuWT2014doEP.MieszkalnyWielorodzinny:
                        return 65;
                    case PrzeznaczenieBudynkuWT2014doEP.ZamieszkaniaZbiorowego:
                        return 75;
                    case PrzeznaczenieBudynkuWT2014doEP.UzytecznosciPublicznejOpiekiZdrowotnej:
                        return 190;
                    case PrzeznaczenieBudynkuWT2014doEP.UzytecznosciPublicznejPozostale:
                        return 45;
                    case PrzeznaczenieBudynkuWT2014doEP.GospodarczyMagazynowyProdukcyjny:
                        return 70;
                    default:
                        return 0;
                }
            // Reached by any standard other than the three above, or by an unlisted category under
            // WT2014 or WT2017.
            return 0;
        }

        /// <summary>
        /// FUNKCJA LICZY WSKAŹNIK EP (CERTYFIKATY) / WEEB (WERYFIKACJE) - dla lokalu referencyjnego - NIEOGRZEWANYCH
        /// </summary>
        private void ObliczLokalWzorcowyNO(Model.Lokal lokal, Model.Budynek budynek)
        {
            // informacja na wydruk
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. LOKAL REFERENCYJNY", numerKrokuP1, numerKrokuP2)));

            // For unheated units only lighting counts, so PN and t0 are the only inputs fetched.
            decimal mocOswietleniaRef_W_m2 = 0, czasUzytkOswiet_h = 0;
            WyznaczMocOswietleniaRefIczasUzytkowania(budynek, lokal, out mocOswietleniaRef_W_m2, out czasUzytkOswiet_h);

            // As in the heated method, a standard outside WT2008 and the WT2014 family leaves the
            // results unchanged.
            if (budynek.WarunkiTechniczne == WarunkiTechniczne.WT2008)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wskaźnik EPn ze wzoru: {0}", "EPn = EPL = 2,7 * PN * t0 / 1000")));

                // Example: PN 10 W/m² and t0 2000 h give 2.7 * 10 * 2000 / 1000 = 54. That value
                // also becomes ΔEP and EPn.
                lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPierOswWbud_deltaEPL = new decimal(2.7f) * mocOswietleniaRef_W_m2 * czasUzytkOswiet_h / new decimal(1000);
                lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP = lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPierOswWbud_deltaEPL;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) moc elektryczna (PN) = {0} [W/m²]; (2) czas użytkowania oświetlenia (t0) = {1} [h/rok]", mocOswietleniaRef_W_m2.ToString("0.00"), czasUzytkOswiet_h.ToString("0.00"))));

                // EPn
                lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef =
                    lokal.wynikiCertyfikat.dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP;
                // koniec - EPn
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/m²rok]", lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef.ToString("0.00"))));

                // Same 1.15 multiplier as for heated units, applied to the lighting-only EPn.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wskaźnik EPp ze wzoru: {0}", "EPp = 1,15 * EPn")));

                // EPw
                lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef =
                    lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef * (decimal)1.15f;
                // koniec - EPw
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/m²rok]", lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef.ToString("0.00"))));
            }
            else if (budynek.WarunkiTechniczne == WarunkiTechniczne.WT2014 ||
                budynek.WarunkiTechniczne == WarunkiTechniczne.WT2017 ||
                budynek.WarunkiTechniczne == WarunkiTechniczne.WT2021)
            {
                // Under the WT2014 family the unheated EP is the lighting surcharge alone. It is
                // therefore 0 in a strictly residential building or when t0 is 0.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wyznaczam wskaźnik EP ze wzoru: {0} przy czasie użytkowania oświetlenia (t0) = {1} [h/rok]", "EP = EPL", czasUzytkOswiet_h.ToString("0.00"))));
                lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef = WyznaczDeltaEPLwt2014(budynek, lokal, czasUzytkOswiet_h);
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/m²rok]", lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef.ToString("0.00"))));
            }

            // Called last, after the report lines for this unit are added.
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Returns the lighting surcharge for the WT2014 family. It is 0 for a strictly residential
        /// building, for t0 = 0, for a unit that CzyLokalNiemieszkalny does not report as
        /// non-residential, or for a standard outside the three listed. Otherwise t0 below 2500 h
        /// gives the lower of two fixed values for the standard.
        /// </summary>
        private decimal WyznaczDeltaEPLwt2014(Model.Budynek budynek, Model.Lokal lokal, decimal czasUzytkowaniaOswietlenia)
        {
            decimal dodatekOSWIETLENIE = 0;
            // Either condition alone forces 0, whatever the unit type.
            if (budynek.CzyBudynekStricteMieszkalny || czasUzytkowaniaOswietlenia == 0)
            {
                dodatekOSWIETLENIE = 0;
            }
            else
            {
                // Only non-residential units in a building that is not strictly residential get a
                // surcharge.
                if (lokal.CzyLokalNiemieszkalny(budynek.PrzeznaczenieBudynkuWT2014))
                {
                    if (budynek.WarunkiTechniczne == WarunkiTechniczne.WT2014)
                    {
                        // The threshold is strict: t0 = 2500 h already gets 100. Example: 2000 h
                        // under WT2014 gives 50.
                        if (czasUzytkowaniaOswietlenia < new decimal(2500)) dodatekOSWIETLENIE = new decimal(50);
                        else dodatekOSWIETLENIE = 100;
                    }
                    else if (budynek.WarunkiTechniczne == WarunkiTechniczne.WT2017)
                    {
                        if (czasUzytkowaniaOswietlenia < new decimal(2500)) dodatekOSWIETLENIE = new decimal(50);
                        else dodatekOSWIETLENIE = 100;
                    }
                    else if (budynek.WarunkiTechniczne == WarunkiTechniczne.WT2021)
                    {
                        // WT2021 halves both values, giving 25 below 2500 h and 50 from 2500 h.
                        if (czasUzytkowaniaOswietlenia < new decimal(2500)) dodatekOSWIETLENIE = new decimal(25);
                        else dodatekOSWIETLENIE = 50;
                    }
                }
            }
            // The result stays 0 when none of the branches above assigned a value.
            return dodatekOSWIETLENIE;
        }
    }
}
