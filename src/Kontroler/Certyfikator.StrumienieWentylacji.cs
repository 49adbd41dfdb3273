/*
 * Works out the ventilation heat-transfer coefficient Hve for every room of a dwelling (lokal) and
 * for the dwelling as a whole, and writes each step as numbered lines of the calculation report
 * through drukarzObliczen. A pre-pass totals the clean and dirty naturally ventilated rooms so
 * that the per-room loop can share a dwelling-level flow out by floor area. The per-room loop
 * builds each room's list of (correction factor b, air flow) pairs, one list per ventilation type,
 * and turns their weighted sum into Hve. In the same loop it fills the room's wynikiMocCO flows
 * and coefficients used for the heating design load. A final loop adds the room coefficients into
 * the dwelling totals, so it must run after every room is done.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using ALLARA.Model;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {

        #region OBLICZENIA - WENTYLACJA

        /// <summary>
        /// Takes the dwelling and its building. It reads room geometry, ventilation settings and
        /// building airtightness, and writes results into each room's wynikiWentylacja and
        /// wynikiMocCO and into the dwelling's wynikiWentylacja. The report headings use
        /// numerKrokuP1 to numerKrokuP3, which KolejnyKrok advances at the end of each room and at
        /// the end of the method.
        /// </summary>
        private void ObliczWentylacje_Hve(Lokal lokal, Budynek budynek)
        {
            // Second-level heading for the whole ventilation step. Its numbers come from the
            // shared step counters, not from anything computed here.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, String.Format("{0}.{1}. WENTYLACJA - Hve", numerKrokuP1, numerKrokuP2)));

            // Working variables reused by every branch below. Each stream sets b and the flow,
            // prints b × flow as its result and records the pair, and then the next stream
            // overwrites both. Code after the branches therefore sees only the last stream's
            // values.
            decimal wsp_korekcyjny, strumien, udzial_cz;
            // Sum of air-change rate × volume over the clean naturally ventilated rooms. It is
            // filled only by the pre-pass and stays 0 otherwise.
            decimal Vo_max_glowny = 0;
            // Sum of the required extract flows of the dirty naturally ventilated rooms. It is
            // filled only by the pre-pass and stays 0 otherwise.
            decimal Vo_max_pomocniczy = 0;
            // Set to true when the pre-pass meets at least one clean naturally ventilated room. It
            // decides which group of rooms receives the shared flow.
            bool istniejaPomCzyste = false;
            decimal powierzchnia_czyste = 0;
            decimal powierzchnia_brudne = 0;

            // The pre-pass runs only for a heated residential dwelling in which natural
            // ventilation occurs. For any other dwelling the totals and the flag keep their zero
            // or false starting values.
            if (lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny && CzyWlokaluWystepujeWentNat(lokal))
            {
                // Looks only at rooms whose type string is exactly "naturalna". Mechanically
                // ventilated rooms do not contribute to the shared totals.
                foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                {
                    if (pomieszczenie.RodzajWentylacji == "naturalna")
                    {
                        if (pomieszczenie.Brudne)
                        {
                            // A dirty room contributes its own required extract flow and its floor
                            // area. The area is later the denominator of each dirty room's share.
                            Vo_max_pomocniczy += pomieszczenie.WymaganaWymianaBrudnego_NUM;
                            powierzchnia_brudne += pomieszczenie.Powierzchnia_NUM;
                        }
                        else
                        {
                            // A clean room contributes kw × V, for example 1.5 [1/h] × 40 m³ = 60
                            // m³/h, together with its floor area, which becomes the denominator of
                            // each clean room's share.
                            Vo_max_glowny += pomieszczenie.KrotnoscWymian_NUM * pomieszczenie.Kubatura_NUM;
                            istniejaPomCzyste = true;
                            powierzchnia_czyste += pomieszczenie.Powierzchnia_NUM;
                        }
                    }
                }
            }

            // Main per-room loop. Each pass writes one room's report section, appends that room's
            // streams, computes its Hve and its design-load coefficients, and then moves the
            // third-level counter on.
            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, String.Format("{0}.{1}.{2}. Pomieszczenie: {3} - wentylacja {4}", numerKrokuP1, numerKrokuP2, numerKrokuP3, pomieszczenie.Nazwa, pomieszczenie.RodzajWentylacji)));

                // Infiltration flow for the design load, computed for every room before the branch
                // split because both branches use it. For example, V = 50 m³, n50 = 4, e = 0.03
                // and ε = 1 give 2 × 50 × 4 × 0.03 × 1 = 12 m³/h. The e factor comes from the
                // room's count of exposed openings, not from the building facades.
                pomieszczenie.wynikiMocCO.strumienVinf = 2 * pomieszczenie.Kubatura_NUM * budynek.KrotnoscWymianyPowietrza_n50_NUM * WspOsloniecia_e(budynek.KlasaOsloniecia, pomieszczenie.IloscOdslonietychOtworow) * lokal.WspEpsilon;

                // Exact, case-sensitive string match. Any other value, including every mechanical
                // type, goes to the else branch.
                if (pomieszczenie.RodzajWentylacji == "naturalna")
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany strumień powietrza infiltrującego (Vinf,b) ze wzoru: {0}",
                        "Vinf,b = b * 0,05 * n50 * V")));

                    // Every natural-ventilation stream uses b = 1. This also keeps the later
                    // division strumien / wsp_korekcyjny nonzero in this branch.
                    wsp_korekcyjny = 1;
                    // Infiltration stream for natural ventilation. For example, n50 = 4 and V = 50
                    // m³ give 0.05 × 4 × 50 = 10 m³/h. It is recorded for every naturally
                    // ventilated room whatever the dwelling type.
                    strumien = (decimal)0.05 * budynek.KrotnoscWymianyPowietrza_n50_NUM * pomieszczenie.Kubatura_NUM;

                    // Appends to the room's stream list. This method never clears the list, so the
                    // Vs_sum below counts every entry it holds.
                    pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowInfiltrujacego_Vinf, wsp_korekcyjny, strumien));

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) wsp. korekcyjny b = {0}; (2) krotność n50 = {1} [1/h]; (3) kubatura pomieszczenia (V) = {2} [m³]",
                            wsp_korekcyjny.ToString("0.00"),
                            budynek.KrotnoscWymianyPowietrza_n50_NUM.ToString("0.00"),
                            pomieszczenie.Kubatura_NUM.ToString("0.00"))));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                        (strumien * wsp_korekcyjny).ToString("0.00"))));

                    // A heated non-residential dwelling gets a per-room Vo computed from the
                    // room's own data. Every other dwelling type goes to the shared clean/dirty
                    // split in the else branch.
                    if (lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyNiemieszkalny)
                    {
                        wsp_korekcyjny = 1;
                        // Chooses the basis for Vo. With LiczZwymianyNaOsobe false the flow is
                        // volume × air-change rate, otherwise it is number of people × flow per
                        // person.
                        if (pomieszczenie.LiczZwymianyNaOsobe == false)
                        {
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany strumień powietrza wentylacji naturalnej kanałowej (Vo,b) ze wzoru: {0}",
                            "Vo,b = b * V * kw")));

                            // Volume-based Vo. For example, 60 m³ × 2 [1/h] = 120 m³/h, with b =
                            // 1.
                            strumien = pomieszczenie.Kubatura_NUM * pomieszczenie.KrotnoscWymian_NUM;
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) wsp. korekcyjny b = {0}; (2) kubatura pomieszczenia (V) = {1} [m³]; (3) krotność wymian (kw) = {2} [1/h]",
                                wsp_korekcyjny.ToString("0.00"),
                                pomieszczenie.Kubatura_NUM.ToString("0.00"),
                                pomieszczenie.KrotnoscWymian_NUM.ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                                (strumien * wsp_korekcyjny).ToString("0.00"))));
                        }
                        else
                        {
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany strumień powietrza wentylacji naturalnej kanałowej (Vo,b) ze wzoru: {0}",
                            "Vo,b = b * L * wo")));

                            // Occupancy-based Vo. For example, 4 people × 20 m³/(h·person) = 80
                            // m³/h.
                            strumien = pomieszczenie.LiczbaOsob * pomieszczenie.WymianaNaOsobe_NUM;
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) wsp. korekcyjny b = {0}; (2) liczba osób (L) = {1} [os]; (3) wymiana na osobę (wo) = {2} [m³/(h*os)]",
                                wsp_korekcyjny.ToString("0.00"),
                                pomieszczenie.LiczbaOsob.ToString("0.00"),
                                pomieszczenie.WymianaNaOsobe_NUM.ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                                (strumien * wsp_korekcyjny).ToString("0.00"))));
                        }

                        // Recorded once, after either formula, so a non-residential room gets
                        // exactly two natural streams: Vinf and Vo.
                        pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowWentylacjiNaturalnejKanalowej_Vo, wsp_korekcyjny, strumien));
                    }
                    else
                    {
                        // Within heated residential dwellings, only one group of naturally
                        // ventilated rooms takes the dwelling's flow. If any clean room exists,
                        // clean rooms get it and dirty rooms get none. Dirty rooms get it only
                        // when there are no clean rooms. The totals and the istniejaPomCzyste flag come
                        // from the pre-pass above, which runs only for heated residential
                        // dwellings with natural ventilation. Otherwise they stay at zero and
                        // false.
                        if ((!pomieszczenie.Brudne && istniejaPomCzyste) || (pomieszczenie.Brudne && !istniejaPomCzyste))
                        {
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany strumień powietrza wentylacji naturalnej kanałowej (Vo,b) ze wzoru: {0}",
                             "Vo,b = b * MAX(sc, sb) * u")));

                            // The room's share is its floor area over the total area of its own
                            // group, computed in the pre-pass. For example, clean rooms of 20 m²
                            // and 10 m² give the 20 m² room a share of 20 / 30 ≈ 0.67.
                            udzial_cz = pomieszczenie.Brudne ? pomieszczenie.Powierzchnia_NUM / powierzchnia_brudne : pomieszczenie.Powierzchnia_NUM / powierzchnia_czyste;
                            wsp_korekcyjny = 1;
                            // The larger of the clean-room total and the dirty-room total is split
                            // by area. For example, totals of 120 and 150 m³/h and a share of 0.67
                            // give 150 × 0.67 ≈ 100 m³/h for this room.
                            strumien = Math.Max(Vo_max_glowny, Vo_max_pomocniczy) * udzial_cz;

                            pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowWentylacjiNaturalnejKanalowej_Vo, wsp_korekcyjny, strumien));

                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) wsp. korekcyjny b = {0}; (2) strumień czysty (sc) = {1} [m³/h]; (3) strumień brudny (sb) = {2} [m³/h]; (4) udział powierzchni (u) = {3}",
                                wsp_korekcyjny.ToString("0.00"),
                                Vo_max_glowny.ToString("0.00"),
                                Vo_max_pomocniczy.ToString("0.00"),
                                udzial_cz.ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                                (strumien * wsp_korekcyjny).ToString("0.00"))));
                        }
                    }

                    // Chooses the minimum flow for the design load. With WentylacjaWg12831 set it
                    // comes from the room's design air-change rate; otherwise it comes from the
                    // stream computed last above.
                    if(lokal.WentylacjaWg12831)
                    {
                        // For example, a design rate of 0.5 [1/h] × 50 m³ = 25 m³/h.
                        pomieszczenie.wynikiMocCO.strumienVmin = pomieszczenie.KrotnoscWymianMoc_NUM * pomieszczenie.Kubatura_NUM;
                    }
                    else
                    {
                        // Here b is always 1, so this is the last flow assigned. That is Vo when
                        // one was computed. For a room left out by the clean/dirty rule, it is
                        // still the infiltration flow from the start of this branch.
                        pomieszczenie.wynikiMocCO.strumienVmin = strumien / wsp_korekcyjny;
                    }


                    // Room-level design flow is the larger of infiltration and minimum flow. For
                    // example, Vinf = 30 and Vmin = 20 give 30.
                    pomieszczenie.wynikiMocCO.strumienV_pom = Math.Max(pomieszczenie.wynikiMocCO.strumienVinf, pomieszczenie.wynikiMocCO.strumienVmin);
                    // The building-level flow takes only half of the infiltration before the
                    // comparison. With the same numbers, max(15, 20) = 20.
                    pomieszczenie.wynikiMocCO.strumienV_bud = Math.Max(((decimal)0.5 * pomieszczenie.wynikiMocCO.strumienVinf), pomieszczenie.wynikiMocCO.strumienVmin);
                }
                else // mechaniczna nawiewna || mechaniczna wywiewna || mechaniczna nawiewno-wywiewna || mechaniczna nawiewno-wywiewna dzialajaca okresowo
                {
                    // Heat-recovery efficiency starts at 0 and is set only for balanced systems
                    // with recovery devices. It stays 0 for exhaust-only and supply-only rooms, so
                    // their design-load flows below use the full supply flow.
                    decimal skutecznosc_odzysku_ciepla_Voc = 0;
                    // Each mechanical type is matched by its exact string. A room whose type
                    // matches none of them adds no stream here but still gets the design-load
                    // flows after this chain.
                    if (pomieszczenie.RodzajWentylacji == "mechaniczna wywiewna")
                    {
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany strumień powietrza wywiewanego mechanicznie (Vex,b) ze wzoru: {0}",
                            "Vex,b = b * Vex")));

                        wsp_korekcyjny = 1;
                        // The exhaust-only stream is the entered exhaust flow, taken as it is with
                        // b = 1.
                        strumien = pomieszczenie.StrumienPowWywiewMech_NUM;

                        pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowWywiewanegoMechanicznie_Vex, wsp_korekcyjny, strumien));

                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) wsp. korekcyjny b = {0}; (2) strumień powietrza wywiewanego mechanicznie (Vex) = {1} [m³/h]",
                                wsp_korekcyjny.ToString("0.00"),
                                pomieszczenie.StrumienPowWywiewMech_NUM.ToString("0.00"))));
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                            (strumien * wsp_korekcyjny).ToString("0.00"))));

                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany dodatkowy strumień powietrza infiltrującego (Vx,b) ze wzoru: {0}",
                        "\nVx,b = b * V * n50 * e / {1 + f / e * [(Vsu - Vex) / (V * n50)]²}")));

                        wsp_korekcyjny = 1;
                        // Extra infiltration with fans running, from the helper. It gets room
                        // volume, building n50, the building shielding factors e (from shielding
                        // class and unshielded facade count) and f (from facade count), and the
                        // room's supply and exhaust flows. The b factor is 1.
                        strumien = StrumienPowInfiltrujacegoDodatkowyWentylatoryWlaczone_Vx(pomieszczenie.Kubatura_NUM,
                            budynek.KrotnoscWymianyPowietrza_n50_NUM,
                            WspOslonieciaBudynku_e(budynek.KlasaOsloniecia, budynek.IloscNieoslonietychFasad),
                            WspOslonieciaBudynku_f(budynek.IloscNieoslonietychFasad),
                            pomieszczenie.StrumienPowNawiewMech_NUM,
                            pomieszczenie.StrumienPowWywiewMech_NUM);

                        pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowInfiltrujacegoDodatkowyWentylatoryWlaczone_Vx, wsp_korekcyjny, strumien));

                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) wsp. korekcyjny b = {0}; (2) kubatura pomieszczenia = {1} [m²]; (3) krotność n50 = {2} [1/h], (4) wsp. osłonięcia e = {3}; (5) wsp. osłonięcia f = {4}; (6) strumień powietrza nawiewanego mechanicznie (Vsu) = {5} [m³/h]; (7) strumień powietrza wywiewanego mechanicznie (Vex) = {6} [m³/h]",
                                wsp_korekcyjny.ToString("0.00"),
                                pomieszczenie.Kubatura_NUM.ToString("0.00"),
                                budynek.KrotnoscWymianyPowietrza_n50_NUM.ToString("0.00"),
                                WspOslonieciaBudynku_e(budynek.KlasaOsloniecia, budynek.IloscNieoslonietychFasad).ToString("0.00"),
                                WspOslonieciaBudynku_f(budynek.IloscNieoslonietychFasad).ToString("0"),
                                pomieszczenie.StrumienPowNawiewMech_NUM.ToString("0.00"),
                                pomieszczenie.StrumienPowWywiewMech_NUM.ToString("0.00"))));
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                            (strumien * wsp_korekcyjny).ToString("0.00"))));

                    }
                    else if (pomieszczenie.RodzajWentylacji == "mechaniczna nawiewna")
                    {
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany strumień powietrza nawiewanego mechanicznie (Vsu,b) ze wzoru: {0}",
                            "Vsu,b = b * Vsu")));

                        wsp_korekcyjny = 1;
                        // The supply-only stream is the entered supply flow, with b = 1, followed
                        // by the same extra-infiltration stream as the exhaust-only case.
                        strumien = pomieszczenie.StrumienPowNawiewMech_NUM;

                        pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowNawiewanegoMechanicznie_Vsu, wsp_korekcyjny, strumien));

                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) wsp. korekcyjny b = {0}; (2) strumień powietrza nawiewanego mechanicznie (Vsu) = {1} [m³/h]",
                                wsp_korekcyjny.ToString("0.00"),
                                pomieszczenie.StrumienPowNawiewMech_NUM.ToString("0.00"))));
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                            (strumien * wsp_korekcyjny).ToString("0.00"))));

                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany dodatkowy strumień powietrza infiltrującego (Vx,b) ze wzoru: {0}",
                        "\nVx,b = b * V * n50 * e / {1 + f / e * [(Vsu - Vex) / (V * n50)]²}")));

                        wsp_korekcyjny = 1;
                        // The arguments match the exhaust-only case, so for the same inputs both
                        // types record the same Vx value.
                        strumien = StrumienPowInfiltrujacegoDodatkowyWentylatoryWlaczone_Vx(pomieszczenie.Kubatura_NUM,
                            budynek.KrotnoscWymianyPowietrza_n50_NUM,
                            WspOslonieciaBudynku_e(budynek.KlasaOsloniecia, budynek.IloscNieoslonietychFasad),
                            WspOslonieciaBudynku_f(budynek.IloscNieoslonietychFasad),
                            pomieszczenie.StrumienPowNawiewMech_NUM,
                            pomieszczenie.StrumienPowWywiewMech_NUM);

                        pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowInfiltrujacegoDodatkowyWentylatoryWlaczone_Vx, wsp_korekcyjny, strumien));

                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) wsp. korekcyjny b = {0}; (2) kubatura pomieszczenia (V) = {1} [m³]; (3) krotność n50 = {2} [1/h], (4) wsp. osłonięcia e = {3}; (5) wsp. osłonięcia f = {4}; (6) strumień powietrza nawiewanego mechanicznie (Vsu) = {5} [m³/h]; (7) strumień powietrza wywiewanego mechanicznie (Vex) = {6} [m³/h]",
                                wsp_korekcyjny.ToString("0.00"),
                                pomieszczenie.Kubatura_NUM.ToString("0.00"),
                                budynek.KrotnoscWymianyPowietrza_n50_NUM.ToString("0.00"),
                                WspOslonieciaBudynku_e(budynek.KlasaOsloniecia, budynek.IloscNieoslonietychFasad).ToString("0.00"),
                                WspOslonieciaBudynku_f(budynek.IloscNieoslonietychFasad).ToString("0"),
                                pomieszczenie.StrumienPowNawiewMech_NUM.ToString("0.00"),
                                pomieszczenie.StrumienPowWywiewMech_NUM.ToString("0.00"))));
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                            (strumien * wsp_korekcyjny).ToString("0.00"))));
                    }
                    else if (pomieszczenie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna" || pomieszczenie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
                    {
                        // Without recovery devices ηoc stays 0, so the (1 - ηoc) factors below
                        // equal 1.
                        if (pomieszczenie.ObecnoscUrzadzenDoOdzyskuCiepla)
                        {
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skuteczność odzysku ciepła z powietrza wywiewanego (ηoc) ze wzoru: {0}",
                                                    "\nηoc = [1 - (1 - ηoc1) * (1 - ηGWC)]")));

                            // Both efficiencies are entered as percentages and converted to
                            // fractions before they are combined in series. For example, a 60 %
                            // exchanger and a 20 % ground exchanger give 1 - 0.4 × 0.8 = 0.68.
                            skutecznosc_odzysku_ciepla_Voc = 1 - (1 - pomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew / 100) * (1 - pomieszczenie.SkutecznoscGruntowegoPowWymCiepla / 100);
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) skuteczność wymiennika do odzysku ciepła z powietrza wywiewanego (ηoc1) = {0}; (2) skuteczność gruntowego powietrznego wymiennika ciepła (ηGWC) = {1}",
                                (pomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew / (decimal)100.0).ToString("0.00"),
                                (pomieszczenie.SkutecznoscGruntowegoPowWymCiepla / (decimal)100.0).ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0}", skutecznosc_odzysku_ciepla_Voc.ToString("0.00"))));
                        }

                        // The continuous balanced system records two streams: the recovery-reduced
                        // fan flow Vf and the extra infiltration Vx.
                        if (pomieszczenie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna")
                        {
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany strumień powietrza większy z nawiew. i wywiew. (Vf,b) ze wzoru: {0}",
                            "Vf,b = (1 - ηoc) * MAX(Vsu, Vex)")));

                            // The recovered part of the heat is taken out through b. For example,
                            // ηoc = 0.68 gives b = 0.32, and a larger flow of 200 m³/h then counts
                            // as 64 m³/h.
                            wsp_korekcyjny = 1 - skutecznosc_odzysku_ciepla_Voc;
                            // Only the larger of supply and exhaust is used, not their sum.
                            strumien = Math.Max(pomieszczenie.StrumienPowNawiewMech_NUM, pomieszczenie.StrumienPowWywiewMech_NUM);

                            pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowWiekszyZnawiewnaegoIwywiewanego_Vf, wsp_korekcyjny, strumien));

                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) skuteczność odzysku ciepła (ηoc) = {0}; (2) strumień powietrza nawiewanego (Vsu) = {1} [m³/h]; (3) strumień powietrza wywiewanego (Vex) = {2} [m³/h]",
                                skutecznosc_odzysku_ciepla_Voc.ToString("0.00"),
                                pomieszczenie.StrumienPowNawiewMech_NUM.ToString("0.00"),
                                pomieszczenie.StrumienPowWywiewMech_NUM.ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                                (strumien * wsp_korekcyjny).ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany dodatkowy strumień powietrza infiltrującego (Vx,b) ze wzoru: {0}",
                          "\nVx,b = b * V * n50 * e / {1 + f / e * [(Vsu - Vex) / (V * n50)]²}")));

                            wsp_korekcyjny = 1;
                            // Vx with b = 1, computed with the same helper and arguments as the
                            // other mechanical types.
                            strumien = StrumienPowInfiltrujacegoDodatkowyWentylatoryWlaczone_Vx(pomieszczenie.Kubatura_NUM,
                                budynek.KrotnoscWymianyPowietrza_n50_NUM,
                                WspOslonieciaBudynku_e(budynek.KlasaOsloniecia, budynek.IloscNieoslonietychFasad),
                                WspOslonieciaBudynku_f(budynek.IloscNieoslonietychFasad),
                                pomieszczenie.StrumienPowNawiewMech_NUM,
                                pomieszczenie.StrumienPowWywiewMech_NUM);

                            pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowInfiltrujacegoDodatkowyWentylatoryWlaczone_Vx, wsp_korekcyjny, strumien));

                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) wsp. korekcyjny b = {0}; (2) kubatura pomieszczenia (V) = {1} [m³]; (3) krotność n50 = {2} [1/h], (4) wsp. osłonięcia e = {3}; (5) wsp. osłonięcia f = {4}; (6) strumień powietrza nawiewanego mechanicznie (Vsu) = {5} [m³/h]; (7) strumień powietrza wywiewanego mechanicznie (Vex) = {6} [m³/h]",
                                    wsp_korekcyjny.ToString("0.00"),
                                    pomieszczenie.Kubatura_NUM.ToString("0.00"),
                                    budynek.KrotnoscWymianyPowietrza_n50_NUM.ToString("0.00"),
                                    WspOslonieciaBudynku_e(budynek.KlasaOsloniecia, budynek.IloscNieoslonietychFasad).ToString("0.00"),
                                    WspOslonieciaBudynku_f(budynek.IloscNieoslonietychFasad).ToString("0"),
                                    pomieszczenie.StrumienPowNawiewMech_NUM.ToString("0.00"),
                                    pomieszczenie.StrumienPowWywiewMech_NUM.ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                                (strumien * wsp_korekcyjny).ToString("0.00"))));

                        }
                        else if (pomieszczenie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
                        {
                            // The fan running time is entered in hours per day and turned into the
                            // fraction β. For example, 6 h / 24 = 0.25.
                            decimal udzial_czasu_wentylatorow = pomieszczenie.UdzialCzasuWlaczeniaWentylatorow_NUM / 24;

                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany strumień powietrza większy z nawiewanego i wywiewanego (Vf,b) ze wzoru: {0}",
                                            "Vf,b = β * (1 - ηoc) * MAX(Vsu, Vex)")));

                            // Fan flow weighted by running time and by recovery. For example, β =
                            // 0.25 and ηoc = 0.6 give b = 0.25 × 0.4 = 0.1.
                            wsp_korekcyjny = udzial_czasu_wentylatorow * (1 - skutecznosc_odzysku_ciepla_Voc);
                            strumien = Math.Max(pomieszczenie.StrumienPowNawiewMech_NUM, pomieszczenie.StrumienPowWywiewMech_NUM);

                            pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowWiekszyZnawiewnaegoIwywiewanego_Vf, wsp_korekcyjny, strumien));

                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) udział czasu włączenia wentylatorów (β) = {0}; (2) skuteczność odzysku ciepła (ηoc) = {1}; (3) strumień powietrza nawiewanego (Vsu) = {2} [m³/h]; (4) strumień powietrza wywiewanego (Vex) = {3} [m³/h]",
                                udzial_czasu_wentylatorow.ToString("0.00"),
                                skutecznosc_odzysku_ciepla_Voc.ToString("0.00"),
                                pomieszczenie.StrumienPowNawiewMech_NUM.ToString("0.00"),
                                pomieszczenie.StrumienPowWywiewMech_NUM.ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                                (strumien * wsp_korekcyjny).ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany dodatkowy strumień powietrza infiltrującego (Vx,b) ze wzoru: {0}",
                        "\nVx,b = β * V * n50 * e / {1 + f / e * [(Vsu - Vex) / (V * n50)]²}")));

                            // Extra infiltration counts only while the fans run, so b is β instead
                            // of 1.
                            wsp_korekcyjny = udzial_czasu_wentylatorow;
                            strumien = StrumienPowInfiltrujacegoDodatkowyWentylatoryWlaczone_Vx(pomieszczenie.Kubatura_NUM,
                                budynek.KrotnoscWymianyPowietrza_n50_NUM,
                                WspOslonieciaBudynku_e(budynek.KlasaOsloniecia, budynek.IloscNieoslonietychFasad),
                                WspOslonieciaBudynku_f(budynek.IloscNieoslonietychFasad),
                                pomieszczenie.StrumienPowNawiewMech_NUM,
                                pomieszczenie.StrumienPowWywiewMech_NUM);

                            pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowInfiltrujacegoDodatkowyWentylatoryWlaczone_Vx, wsp_korekcyjny, strumien));

                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) udział czasu włączenia wentylatorów (β) = {0}; (2) kubatura pomieszczenia (V) = {1} [m³]; (3) krotność n50 = {2} [1/h], (4) wsp. osłonięcia e = {3}; (5) wsp. osłonięcia f = {4}; (6) strumień powietrza nawiewanego mechanicznie (Vsu) = {5} [m³/h]; (7) strumień powietrza wywiewanego mechanicznie (Vex) = {6} [m³/h]",
                                    udzial_czasu_wentylatorow.ToString("0.00"),
                                    pomieszczenie.Kubatura_NUM.ToString("0.00"),
                                    budynek.KrotnoscWymianyPowietrza_n50_NUM.ToString("0.00"),
                                    WspOslonieciaBudynku_e(budynek.KlasaOsloniecia, budynek.IloscNieoslonietychFasad).ToString("0.00"),
                                    WspOslonieciaBudynku_f(budynek.IloscNieoslonietychFasad).ToString("0"),
                                    pomieszczenie.StrumienPowNawiewMech_NUM.ToString("0.00"),
                                    pomieszczenie.StrumienPowWywiewMech_NUM.ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                                (strumien * wsp_korekcyjny).ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany strumień powietrza wentylacji kanałowej przy wyłączonych wentylatorach (Vo,b) ze wzoru: {0}",
                                    "\nVo,b = (1 - β) * (1 - ηoc) * Vo")));

                            // The duct flow with fans off is weighted by the off-time fraction and
                            // still reduced by recovery. For example, (1 - 0.25) × (1 - 0.6) =
                            // 0.3.
                            wsp_korekcyjny = (1 - udzial_czasu_wentylatorow) * (1 - skutecznosc_odzysku_ciepla_Voc);
                            strumien = pomieszczenie.StrumienPowPrzezKanaly_NUM;

                            pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowWentylacjiKanalowejWentylatoryWylaczone_VoPrim, wsp_korekcyjny, strumien));

                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) udział czasu włączenia wentylatorów (β) = {0}; (2) skuteczność odzysku ciepła (ηoc) = {1}; (3) strumień powietrza wentylacji kanałowej (Vo) = {2} [m³/h]",
                                    udzial_czasu_wentylatorow.ToString("0.00"),
                                    skutecznosc_odzysku_ciepla_Voc.ToString("0.00"),
                                    pomieszczenie.StrumienPowPrzezKanaly_NUM.ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                                (strumien * wsp_korekcyjny).ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę skorygowany dodatkowy strumień powietrza infiltrującego przy wyłączonych wentylatorach (Vx',b) ze wzoru: {0}",
                                    "\nVx',b = (1 - β) * V * n50 * e")));


                            // Infiltration with fans off is weighted by the off-time fraction
                            // only. For example, 1 - 0.25 = 0.75. This is the fourth stream
                            // recorded for a periodic system.
                            wsp_korekcyjny = 1 - udzial_czasu_wentylatorow;
                            // Plain V × n50 × e, without the helper's correction for the
                            // supply/exhaust imbalance.
                            strumien = pomieszczenie.Kubatura_NUM * budynek.KrotnoscWymianyPowietrza_n50_NUM * WspOslonieciaBudynku_e(budynek.KlasaOsloniecia, budynek.IloscNieoslonietychFasad);

                            pomieszczenie.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowInfiltrujacegoDodatkowyWentylatoryWylaczone_VxPrim, wsp_korekcyjny, strumien));

                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) udział czasu włączenia wentylatorów (β) = {0}; (2) kubatura pomieszczenia (V) = {1} [m³]; (3) krotność n50 = {2} [1/h]; (4) wsp. osłonięcia e = {3}",
                                udzial_czasu_wentylatorow.ToString("0.00"),
                                pomieszczenie.Kubatura_NUM.ToString("0.00"),
                                budynek.KrotnoscWymianyPowietrza_n50_NUM.ToString("0.00"),
                                WspOslonieciaBudynku_e(budynek.KlasaOsloniecia, budynek.IloscNieoslonietychFasad).ToString("0.00"))));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [m³/h]",
                                (strumien * wsp_korekcyjny).ToString("0.00"))));
                        }
                    }

                    // The room's part of the building's exhaust surplus, split by volume over the
                    // mechanically ventilated volume. For example, building exhaust 500, supply
                    // 300, room volume 50 and mechanically ventilated volume 250 give 200 × 50 /
                    // 250 = 40 m³/h. A surplus on the supply side counts as 0.
                    decimal skladnik_mocoCO = Math.Max(budynek.StrumienPowWywiew() - budynek.StrumienPowNawiew(), 0) * pomieszczenie.Kubatura_NUM / budynek.KubaturaWentylowanaMechanicznie();
                    // Room-level design flow: infiltration, plus supply reduced by recovery, plus
                    // the exhaust-surplus part. For example, 12 + (1 - 0.6) × 100 + 40 = 92 m³/h.
                    pomieszczenie.wynikiMocCO.strumienV_pom = pomieszczenie.wynikiMocCO.strumienVinf + (1 - skutecznosc_odzysku_ciepla_Voc) * pomieszczenie.StrumienPowNawiewMech_NUM + skladnik_mocoCO;
                    // Same as the room-level flow but with half the infiltration. With the numbers
                    // above that is 6 + 40 + 40 = 86 m³/h.
                    pomieszczenie.wynikiMocCO.strumienV_bud = (decimal)0.5 * pomieszczenie.wynikiMocCO.strumienVinf + (1 - skutecznosc_odzysku_ciepla_Voc) * pomieszczenie.StrumienPowNawiewMech_NUM + skladnik_mocoCO;
                }

                // Sum of b × flow over every recorded stream of this room. A natural room has one
                // or two entries, exhaust-only, supply-only and continuous balanced rooms have
                // two, and a periodic one has four.
                decimal Vs_sum = 0;
                foreach (WynikiStrumienPowietrza strumienPowietrza in pomieszczenie.wynikiWentylacja.strumienie)
                {
                    // Each entry is weighted by its own correction factor, so the total matches
                    // the "Wynik" values printed for the streams.
                    Vs_sum += strumienPowietrza.wspKorekcyjny_b * strumienPowietrza.strumien;
                }

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę wsp. strat ciepła na wentylację (Hve) ze wzoru: {0}",
                         "Hve = 1200 / 3600 * s")));

                // Converts the corrected flow in m³/h into W/K using the pojemnoscCieplnaPowietrza
                // field. The printed formula shows 1200, so if the field holds 1200, a sum of 90
                // m³/h gives 1200 / 3600 × 90 = 30 W/K.
                pomieszczenie.wynikiWentylacja.wspStratCieplaPrzezWentylacje = (pojemnoscCieplnaPowietrza / 3600) * Vs_sum;

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane: (1) suma skorygowanych strumieni (s) = {0} [m³/h]",
                            Vs_sum.ToString("0.00"))));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik: {0} [W/K]",
                    pomieszczenie.wynikiWentylacja.wspStratCieplaPrzezWentylacje.ToString("0.00"))));

                // Design-load coefficients are the room-level and building-level flows computed in
                // the branch above, times 0.34. They are kept apart from the Hve on the energy
                // side.
                pomieszczenie.wynikiMocCO.wspHV_pom = (decimal)0.34 * pomieszczenie.wynikiMocCO.strumienV_pom;
                pomieszczenie.wynikiMocCO.wspHV_bud = (decimal)0.34 * pomieszczenie.wynikiMocCO.strumienV_bud;

                // Called once per room, after its report lines, with the third-level counter that
                // the room headings use.
                KolejnyKrok(numerKrokuP3, 3);
            }

            //// pomieszczenia - Koniec ////

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, String.Format("{0}.{1}.{2}. Cały lokal", numerKrokuP1, numerKrokuP2, numerKrokuP3)));

            // Runs only after every room has its Hve, because it reads the values the per-room
            // loop stored.
            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                // Adds onto the dwelling's existing total. The method does not reset it, so each
                // call adds onto whatever the lokal already holds.
                lokal.wynikiWentylacja.wspStratCieplaPrzezWentylacje += pomieszczenie.wynikiWentylacja.wspStratCieplaPrzezWentylacje;

                // The cooling total adds up only rooms that CzyPomieszczenieJestChlodzone reports
                // as cooled, so it is a subset of the total above.
                if (CzyPomieszczenieJestChlodzone(pomieszczenie))
                {
                    lokal.wynikiWentylacja.wspStratCieplaPrzezWentylacje_CHLOD += pomieszczenie.wynikiWentylacja.wspStratCieplaPrzezWentylacje;
                }
            }

            // Both dwelling totals are printed under the "whole dwelling" heading, the heating one
            // first and then the cooling one.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączny wsp. strat ciepła na wentylację (Hve) = {0} [W/K]",
                        lokal.wynikiWentylacja.wspStratCieplaPrzezWentylacje.ToString("0.00"))));

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("[CHŁODZENIE] Łączny wsp. strat ciepła na wentylację (Hve) = {0} [W/K]",
                        lokal.wynikiWentylacja.wspStratCieplaPrzezWentylacje_CHLOD.ToString("0.00"))));

            // Closes the dwelling subsection and then the whole ventilation step, advancing the
            // third-level counter and then the second-level one.
            KolejnyKrok(numerKrokuP3, 3);

            KolejnyKrok(numerKrokuP2, 2);
        }
        #endregion
    }
}
