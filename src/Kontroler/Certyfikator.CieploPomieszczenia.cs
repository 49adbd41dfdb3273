/*
 * Works out one room's monthly and annual heat balance for the certificate calculation, writing
 * into the room's wynikiCieplo arrays, where index 0 holds the annual total and indices 1 to 12
 * hold the months. It first adds up transmission losses and solar gains already computed for the
 * room's partitions and openings, so those per-element results must exist before this runs. In
 * cooling mode it then adds solar and internal gains that reach the room from adjacent unheated
 * spaces. It resolves the room's internal gain density, turns it into monthly energy, and adds
 * heating network and capacitive element contributions. Three parallel result sets are kept:
 * plain, _bp and _CHLOD, and each step writes explanatory lines to drukarzObliczen.
 */
using System;
using System.Windows.Forms;
using ALLARA.Widok;
using ALLARA.Kontroler;
using ALLARA.Model;
using ALLARA.Wydruki;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        #region metody

        #region Obliczenia cieplo

        /// <summary>
        /// Fills pomieszczenie.wynikiCieplo from the room's own elements, from neighbouring
        /// unheated rooms and from the internal gain settings found in pomieszczenie, lokal and
        /// budynek. strefa supplies the cooled flag and the heating and cooling indoor
        /// temperatures. Every update uses +=, so any values already in the result arrays stay in
        /// the sums. Running the method twice on the same room without clearing the arrays
        /// therefore adds everything a second time.
        /// </summary>
        private void ObliczPomieszczenieCieplo(Budynek budynek, Lokal lokal, Pomieszczenie pomieszczenie, StrefaTermiczna strefa)
        {
            // This loop also covers index 0, so the room's annual totals come straight from the
            // partitions' and openings' own index-0 totals rather than from adding up months 1 to
            // 12 here.
            for (int m = 0; m <= 12; m++)
            {
                foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                {
                    // Opaque transmission losses are summed per partition for each of the three
                    // variants. The _CHLOD sums are collected whether or not the zone is cooled.
                    pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody[m] += przegroda.wyniki.stratyCieplaPrzezPrzenikanie[m];
                    pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody_bp[m] += przegroda.wyniki.stratyCieplaPrzezPrzenikanie_bp[m];
                    pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody_CHLOD[m] += przegroda.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[m];

                    // Openings sit inside partitions, so each window is reached through the
                    // partition that holds it. Its solar gains and transmission losses go into the
                    // room's window sums.
                    foreach (Otwor okno in przegroda.Otwory)
                    {
                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca[m] += okno.wyniki.zyskiCieplaOdSlonca[m];
                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_bp[m] += okno.wyniki.zyskiCieplaOdSlonca_bp[m];
                        pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna[m] += okno.wyniki.stratyCieplaPrzezPrzenikanie[m];
                        pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna_bp[m] += okno.wyniki.stratyCieplaPrzezPrzenikanie_bp[m];

                        //pkt 4.5.7 
                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[m] += okno.wyniki.zyskiCieplaOdSlonca_CHLOD[m];
                        pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna_CHLOD[m] += okno.wyniki.stratyCieplaPrzezPrzenikanie_CHLOD[m];
                    }
                }
            }

            // Total transmission is the sum of windows plus opaque partitions, per index and per
            // variant. For example, 120 kWh through windows and 380 kWh through partitions give
            // 500 kWh.
            for (int m = 0; m <= 12; m++)
            {
                pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[m] = pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna[m] + pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody[m];
                pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_bp[m] = pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna_bp[m] + pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody_bp[m];
                pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[m] = pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna_CHLOD[m] + pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody_CHLOD[m];
            }

            #region zyski ciepla od slonca

            //pkt 4.5.7 obsluga chlodzenia
            if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie) 
            {
                // Gains from adjacent unheated spaces are only considered when the unit is
                // calculated in cooling mode. Partitions that are floors on the ground or walls in
                // the ground pass nothing on.
                foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                {
                    //pkt 4.5.7.3 nie dodajemy zyskow od slonca jezeli tylko przegrody pod ziemia z przylegla strefa
                    if (przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
                    {
                        //bierzemy sasiednia strefe nieogrz. jezeli BTR dokladnie, nie obliczeniowy
                        if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana && przegroda.WspRedukcyjny_Btr < 1 && !przegroda.CzyBTRobliczeniowy)
                        {
                            // This is the case of a given Btr below 1. In flat-rate mode the
                            // neighbouring zone supplies a single monthly solar value, and the
                            // fraction (1 − Btr) of it is credited to this room.
                            if (przegroda.ZyskiZprzyleglejStrefy.ZyskiSloneczneTryb == TrybZyskow.Zryczaltowany)
                            {
                                for (int m = 1; m <= 12; m++)
                                {
                                    // Converts power times hours to kWh. Example: Btr 0.4, a
                                    // neighbour value of 50 for January and 744 hours give 0.6 ×
                                    // 50 × 744 / 1000 = 22.32.
                                    decimal zyskiSloneczne = (1 - przegroda.WspRedukcyjny_Btr) * przegroda.ZyskiZprzyleglejStrefy.ZyskiOdSlonca((uint)m) * liczbaGodzinWmiesiacu[m - 1] / 1000; // wzor (4.6)
                                    pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca[m] += zyskiSloneczne;
                                    // Months 1 to 12 are added here one by one, so the annual slot
                                    // is kept in step by adding the same amount to index 0.
                                    pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca[0] += zyskiSloneczne;

                                    // The _bp sums receive exactly the same amount as the plain
                                    // sums.
                                    pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_bp[m] += zyskiSloneczne;
                                    pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_bp[0] += zyskiSloneczne;

                                    //pkt 4.5.7.3 jak jest wylaczona chlodzona to sie powtarzaja wartosci (liczbowo takie same dane, w systemie 1og sie powtarzaja, bez zwiazku merytorycznego)
                                    if (strefa.chlodzona)
                                    {
                                        // The cooling variant only receives the adjacent-zone gain
                                        // when the zone is cooled.
                                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[m] += zyskiSloneczne;
                                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[0] += zyskiSloneczne;
                                    }

                                }
                            }
                            else if (przegroda.ZyskiZprzyleglejStrefy.ZyskiSloneczneTryb == TrybZyskow.Obliczeniowy)
                            {
                                // In computed mode the gain is built from the openings listed for
                                // the neighbouring zone. Each opening's monthly solar result is
                                // scaled by (1 − Btr).
                                foreach (Otwor okno in przegroda.ZyskiZprzyleglejStrefy.Otwory)
                                {
                                    for (int m = 1; m <= 12; m++)
                                    {
                                        // Both the plain and the _bp arrays add the opening's
                                        // plain zyskiCieplaOdSlonca value. Only the _CHLOD branch
                                        // reads the opening's _CHLOD value.
                                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca[m] += (1 - przegroda.WspRedukcyjny_Btr) * okno.wyniki.zyskiCieplaOdSlonca[m];
                                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca[0] += (1 - przegroda.WspRedukcyjny_Btr) * okno.wyniki.zyskiCieplaOdSlonca[m];

                                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_bp[m] += (1 - przegroda.WspRedukcyjny_Btr) * okno.wyniki.zyskiCieplaOdSlonca[m];
                                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_bp[0] += (1 - przegroda.WspRedukcyjny_Btr) * okno.wyniki.zyskiCieplaOdSlonca[m];

                                        //pkt 4.5.7.3 jak jest wylaczona chlodzona to sie powtarzaja wartosci (liczbowo takie same dane, w systemie 1og sie powtarzaja, bez zwiazku merytorycznego)
                                        if (strefa.chlodzona)
                                        {
                                            pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[m] += (1 - przegroda.WspRedukcyjny_Btr) * okno.wyniki.zyskiCieplaOdSlonca_CHLOD[m];
                                            pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[0] += (1 - przegroda.WspRedukcyjny_Btr) * okno.wyniki.zyskiCieplaOdSlonca_CHLOD[m];
                                        }
                                    }
                                }
                            }
                        }
                        else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana && przegroda.CzyBTRobliczeniowy)
                        {
                            //jezeli btr obliczeniowy to musimy sasiedniej strefie wyliczyc zyski od slonca
                            Pomieszczenie pomNieogrz = SasiedniePomieszczenieNieogrzewane(przegroda.NazwaSasiedniegoLokaluBTR, przegroda.NazwaSasiedniegoPomieszczeniaBTR, budynek);

                            //sumaryczna powierzchnia przegrod z sasiednim pomieszczeniem przyjete dla strefy obliczanej oraz strefy przyleglej
                            decimal powierzchnia_sum_przegrod_sasiednich = PowPrzegrodSasiadujacych(pomNieogrz, budynek);

                            //wsp podzialu
                            decimal wsp_k = przegroda.Powierzchnia_NUM / powierzchnia_sum_przegrod_sasiednich;

                            // With a computed Btr, all openings of the neighbouring unheated room
                            // contribute. Each is weighted by (1 − wsp_b) and by wsp_k, this
                            // partition's share of all partition area bordering that room.
                            // Example: a 10 m² partition out of 40 m² gives wsp_k 0.25; with wsp_b
                            // 0.6 and an opening gain of 100, the room gets 0.4 × 0.25 × 100 = 10.
                            // If the bordering area totals zero, the decimal division computing
                            // wsp_k throws.
                            foreach (Przegroda przegrodaSasiadNieogrz in pomNieogrz.Przegrody)
                            {
                                foreach (Otwor okno in przegrodaSasiadNieogrz.Otwory)
                                {
                                    for (int m = 1; m <= 12; m++)
                                    {
                                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca[m] += (1 - pomNieogrz.wynikiNieogrz.wsp_b) * wsp_k * okno.wyniki.zyskiCieplaOdSlonca[m];
                                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca[0] += (1 - pomNieogrz.wynikiNieogrz.wsp_b) * wsp_k * okno.wyniki.zyskiCieplaOdSlonca[m];

                                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_bp[m] += (1 - pomNieogrz.wynikiNieogrz.wsp_b) * wsp_k * okno.wyniki.zyskiCieplaOdSlonca[m];
                                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_bp[0] += (1 - pomNieogrz.wynikiNieogrz.wsp_b) * wsp_k * okno.wyniki.zyskiCieplaOdSlonca[m];

                                        //pkt 4.5.7.3 jak jest wylaczona chlodzona to sie powtarzaja wartosci (liczbowo takie same dane, w systemie 1og sie powtarzaja, bez zwiazku merytorycznego)
                                        if (strefa.chlodzona)
                                        {
                                            pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[m] += (1 - pomNieogrz.wynikiNieogrz.wsp_b) * wsp_k * okno.wyniki.zyskiCieplaOdSlonca_CHLOD[m];
                                            pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[0] += (1 - pomNieogrz.wynikiNieogrz.wsp_b) * wsp_k * okno.wyniki.zyskiCieplaOdSlonca_CHLOD[m];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            #region zyski ciepla wewnetrzne
            // qint_m is a gain density per square metre of floor area (W/m² per the report text).
            // If none of the mode branches below matches, it stays 0.
            decimal qint_m = 0;
            decimal qint_m_chlodzenie = 0;
            // The source of the value is resolved from the room first, then the unit, then the
            // building. A room in shared mode defers to the unit, and a unit in shared mode defers
            // to the building.
            if (pomieszczenie.TrybWewnetrznychZyskow == TrybyDanych.Wspolny)
            {
                //bierzemy z budynku
                if (lokal.TrybWewnetrznychZyskow == TrybyDanych.Wspolny)
                {
                    // For the building-wide value, the cooling density is the same number as the
                    // heating density.
                    qint_m = budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint_NUM;
                    
                    //4.5.7 wariant chlodzenia
                    if (strefa.chlodzona)
                    {
                        qint_m_chlodzenie = qint_m;
                    }
                }
                else
                {
                    //bierzemy z danych lokalu
                    if (lokal.TrybWewnetrznychZyskow == TrybyDanych.Indywidualny)
                    {
                        // An individual unit value is used only when the unit mode is exactly
                        // Indywidualny. Any other unit mode leaves the density at 0.
                        qint_m = lokal.MocWewnetrznychZyskow_NUM;

                        //4.5.7 wariant chlodzenia
                        if (strefa.chlodzona)
                        {
                            qint_m_chlodzenie = qint_m;
                        }
                    }
                }
            }
            else
            {
                //bierzemy z pomieszczenia
                if (pomieszczenie.TrybWewnetrznychZyskow == TrybyDanych.Indywidualny)
                {
                    // An individual room value overrides anything set on the unit or the building.
                    qint_m = pomieszczenie.MocWewnetrznychZyskow_NUM;

                    //4.5.7 wariant chlodzenia
                    if (strefa.chlodzona)
                    {
                        qint_m_chlodzenie = qint_m;
                    }
                }
                else
                {
                    // Computed mode splits into two ways of working: residential units add up
                    // per-flat streams, and other units add up listed heat sources.
                    if (pomieszczenie.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy)
                    {
                        //czy jest mieszkalny
                        if (lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
                        {
                            // These two variables are reused by each of the five gain types below
                            // and reset before each one.
                            decimal udzial_strumien;
                            decimal powierzchnia_sum_srum;

                            // Each gain type is split only among the unit's rooms that carry the
                            // matching flag. This room's share is its area over the total area of
                            // the flagged rooms.
                            if (pomieszczenie.ZyskiMieszkancy)
                            {
                                udzial_strumien = 0;
                                powierzchnia_sum_srum = 0;
                                foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                                {
                                    if (pom.ZyskiMieszkancy)
                                    {
                                        powierzchnia_sum_srum += pom.Powierzchnia_NUM;
                                    }
                                }
                                // This room is itself flagged here, so its area is part of the
                                // total. If all flagged areas are positive, the shares of the
                                // flagged rooms add up to 1. Example: 20 m² out of 40 m² flagged
                                // gives 0.5.
                                udzial_strumien = pomieszczenie.Powierzchnia_NUM / powierzchnia_sum_srum;
                                // The constants 86400/1e9/24/3.6*1000 reduce to exactly 0.001.
                                // Occupants come either from LiczbaOsob_NUM or, when
                                // PoliczJOzPowUz is set, from usable area divided by area per
                                // person. Example: stream 1000, 4 persons, share 0.5 and 20 m²
                                // give 1000 × 4 × 0.5 / 1000 / 20 = 0.1 added to qint_m.
                                qint_m += 86400 / (decimal)Math.Pow(10, 9) * lokal.StrumienMieszkancy_NUM * (!lokal.PoliczJOzPowUz ? lokal.LiczbaOsob_NUM : (lokal.wynikiCertyfikat.powierzchniaUzytkowa / lokal.UdzialPowUzNaOsobe_NUM)) * udzial_strumien / 24 / (decimal)3.6 * 1000 / pomieszczenie.Powierzchnia_NUM; //wzor 4.6 + Wzor 4.42
                            }

                            if (pomieszczenie.ZyskiCWU)
                            {
                                udzial_strumien = 0;
                                powierzchnia_sum_srum = 0;
                                foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                                {
                                    if (pom.ZyskiCWU)
                                    {
                                        powierzchnia_sum_srum += pom.Powierzchnia_NUM;
                                    }
                                }
                                udzial_strumien = pomieszczenie.Powierzchnia_NUM / powierzchnia_sum_srum;
                                // The hot water stream has a per-flat part plus a per-occupant
                                // part multiplied by the same occupant count as above.
                                qint_m += 86400 / (decimal)Math.Pow(10, 9) * (lokal.StrumienCWUnaMieszkanie_NUM + lokal.StrumienCWUnaMieszkanca_NUM * (!lokal.PoliczJOzPowUz ? lokal.LiczbaOsob_NUM : (lokal.wynikiCertyfikat.powierzchniaUzytkowa / lokal.UdzialPowUzNaOsobe_NUM))) * udzial_strumien / 24 / (decimal)3.6 * 1000 / pomieszczenie.Powierzchnia_NUM; //wzor 4.6 + Wzor 4.42
                            }
                            
                            if (pomieszczenie.ZyskiGotowanie)
                            {
                                udzial_strumien = 0;
                                powierzchnia_sum_srum = 0;
                                foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                                {
                                    if (pom.ZyskiGotowanie)
                                    {
                                        powierzchnia_sum_srum += pom.Powierzchnia_NUM;
                                    }
                                }
                                udzial_strumien = pomieszczenie.Powierzchnia_NUM / powierzchnia_sum_srum;
                                // Cooking gain is a per-flat stream only, with no occupant
                                // multiplier, and goes through the same 0.001 factor, area share
                                // and area division.
                                qint_m += 86400 / (decimal)Math.Pow(10, 9) * lokal.StrumienGotowanieNaMieszkanie_NUM * udzial_strumien / 24 / (decimal)3.6 * 1000 / pomieszczenie.Powierzchnia_NUM; //wzor 4.6 + Wzor 4.42
                            }
                            
                            if (pomieszczenie.ZyskiOswietlenie)
                            {
                                udzial_strumien = 0;
                                powierzchnia_sum_srum = 0;
                                foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                                {
                                    if (pom.ZyskiOswietlenie)
                                    {
                                        powierzchnia_sum_srum += pom.Powierzchnia_NUM;
                                    }
                                }
                                udzial_strumien = pomieszczenie.Powierzchnia_NUM / powierzchnia_sum_srum;
                                // Lighting follows the cooking pattern: a per-flat stream split by
                                // the share of area among rooms flagged for lighting.
                                qint_m += 86400 / (decimal)Math.Pow(10, 9) * lokal.StrumienOswietlenieNaMieszkanie_NUM * udzial_strumien / 24 / (decimal)3.6 * 1000 / pomieszczenie.Powierzchnia_NUM; //wzor 4.6 + Wzor 4.42
                            }
                            
                            if (pomieszczenie.ZyskiUrzadzeniaElektr)
                            {
                                udzial_strumien = 0;
                                powierzchnia_sum_srum = 0;
                                foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                                {
                                    if (pom.ZyskiUrzadzeniaElektr)
                                    {
                                        powierzchnia_sum_srum += pom.Powierzchnia_NUM;
                                    }
                                }
                                udzial_strumien = pomieszczenie.Powierzchnia_NUM / powierzchnia_sum_srum;
                                // Electrical appliances follow the same per-flat pattern. The five
                                // contributions all accumulate into qint_m.
                                qint_m += 86400 / (decimal)Math.Pow(10, 9) * lokal.StrumienUrzadzeniaElektrNaMieszkanie_NUM * udzial_strumien / 24 / (decimal)3.6 * 1000 / pomieszczenie.Powierzchnia_NUM; //wzor 4.6 + Wzor 4.42
                            }

                            //4.5.7 wariant chlodzenia
                            if (strefa.chlodzona)
                            {
                                // For residential units the cooling density is simply the finished
                                // heating density.
                                qint_m_chlodzenie = qint_m;
                            }
                        }
                        else
                        {
                            //jezeli nie jest mieszkalny to liczony jest od liczby zrodel ciepla
                            foreach (ZrodloZyskow zrodloZyskowCiepla in pomieszczenie.ZrodlaZyskowCiepla)
                            {
                                // Each heat source is evaluated at the zone's heating indoor
                                // temperature.
                                qint_m += zrodloZyskowCiepla.Zyski(strefa.tempWewnetrznaGrzanie);

                                //4.5.7 wariant chlodzenia
                                if (strefa.chlodzona)
                                {
                                    // The cooling variant evaluates the same sources at the
                                    // cooling indoor temperature, so the two densities can differ
                                    // here.
                                    qint_m_chlodzenie += zrodloZyskowCiepla.Zyski(strefa.tempWewnetrznaChlodzenie);
                                }
                            }
                            // The summed value is spread over 365 × 24 = 8760 hours and divided by
                            // floor area. Example: a sum of 876 in a 10 m² room gives 876 × 1000 /
                            // 8760 / 10 = 10.
                            qint_m = qint_m * 1000 / 365 / 24 / pomieszczenie.Powierzchnia_NUM; //wzor 4.6 domyslnego narzuconego wymiaru [dniem]

                            //4.5.7 wariant chlodzenia
                            if (strefa.chlodzona)
                            {
                                qint_m_chlodzenie = qint_m_chlodzenie * 1000 / 365 / 24 / pomieszczenie.Powierzchnia_NUM;
                            }
                        }
                    }
                }
            }
            // The report shows the final density and area used by the monthly formula that
            // follows.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Liczę wewnętrzne zyski ciepła (Qint) ze wzoru: {0}\ngdzie: (1) obciążenie cieplne zyskami wewn. (qint) = {1} [W/m²]; (2) powierzchnia (Af) = {2} [m²]",
                    "Qint = qint * Af * tM /1000",qint_m.ToString("0.00"),pomieszczenie.Powierzchnia_NUM.ToString("0.00"))));

            // liczbaGodzinWmiesiacu is indexed from 0, so month m reads entry m − 1.
            for (int m = 1; m <= 12; m++)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane dla miesiąca {0}: (3) liczba godzin w miesiącu (tM) = {1}", m, liczbaGodzinWmiesiacu[m - 1])));

                // Qint for a month is density × area × hours / 1000. Example: 5 × 20 m² × 744 h /
                // 1000 = 74.4 kWh.
                pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[m] = qint_m * pomieszczenie.Powierzchnia_NUM * liczbaGodzinWmiesiacu[m - 1] * (decimal)Math.Pow(10, -3);

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik dla miesiąca {0}: {1} [kWh/mc]",
                    m, pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[m].ToString("0.00"))));

                //suma
                pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[0] += pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[m];
            }

            //4.5.7 wariant chlodzenia
            if (strefa.chlodzona)
            {
                // The cooling internal gains are reported and computed separately only for a
                // cooled zone. Otherwise the _CHLOD internal gains get nothing from the room's own
                // density.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("[CHŁODZENIE] Liczę wewnętrzne zyski ciepła (Qint) ze wzoru: {0}\ngdzie: (1) obciążenie cieplne zyskami wewn. (qint) = {1} [W/m²]; (2) powierzchnia (Af) = {2} [m²]",
                    "Qint = qint * Af * tM /1000", qint_m_chlodzenie.ToString("0.00"), pomieszczenie.Powierzchnia_NUM.ToString("0.00"))));


                for (int m = 1; m <= 12; m++)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Dane dla miesiąca {0}: (3) liczba godzin w miesiącu (tM) = {1}", m, liczbaGodzinWmiesiacu[m - 1])));

                    // This uses the same formula as the heating variant, with the cooling density.
                    pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[m] = qint_m_chlodzenie * pomieszczenie.Powierzchnia_NUM * liczbaGodzinWmiesiacu[m - 1] * (decimal)Math.Pow(10, -3);

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Wynik dla miesiąca {0}: {1} [kWh/mc]",
                        m, pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[m].ToString("0.00"))));

                    //suma
                    pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[0] += pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[m];
                }
            }

            //pkt 4.5.7.3 tabela 12 uwzglednienie zyskow od strefy nieogrz lub przestrzenu nieosw - jezeli chlodzenie
            if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie)
            {
                // This second pass over the partitions applies the same cooling-mode and
                // ground-contact filters as the solar pass, this time for internal gains of
                // adjacent unheated spaces.
                foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                {
                    //pkt 4.5.7.3 nie dodajemy zyskow jezeli tylko przegrody pod ziemia z przylegla strefa
                    if (przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
                    {
                        //bierzemy sasiednia strefe nieogrz. jezeli BTR dokladnie, nie obliczeniowy
                        if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana && przegroda.WspRedukcyjny_Btr < 1 && !przegroda.CzyBTRobliczeniowy)
                        {
                            //pkt 4.5.7.3 wzor 14 i 15 
                            decimal wewnetrzneZyskiSasStrefy = 0;
                            // In flat-rate mode ZyskiWewnetrzne_NUM is taken as it stands. Unlike
                            // the room's own qint_m, it is not multiplied by any floor area below.
                            if (przegroda.ZyskiZprzyleglejStrefy.ZyskiWewnetrzneTryb == TrybZyskow.Zryczaltowany)
                            {
                                wewnetrzneZyskiSasStrefy = przegroda.ZyskiZprzyleglejStrefy.ZyskiWewnetrzne_NUM;
                            }
                            else if (przegroda.ZyskiZprzyleglejStrefy.ZyskiWewnetrzneTryb == TrybZyskow.Obliczeniowy)
                            {
                                foreach (ZrodloZyskow zrodloZyskowCiepla in przegroda.ZyskiZprzyleglejStrefy.ZrodlaZyskowCiepla)
                                {
                                    // Sources in the adjacent zone are evaluated at the annual
                                    // mean dry-bulb outdoor temperature from the certificate
                                    // environment, not at the zone's indoor temperatures.
                                    wewnetrzneZyskiSasStrefy += zrodloZyskowCiepla.Zyski(Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego);
                                }
                                // The sum is spread over 8760 hours without dividing by an area,
                                // consistent with the flat-rate value not being per square metre.
                                wewnetrzneZyskiSasStrefy = wewnetrzneZyskiSasStrefy * 1000 / 365 / 24;
                            }

                            //ponizej wzor 12 i 13
                            for (int m = 1; m <= 12; m++)
                            {
                                // Example: Btr 0.5, a neighbour value of 200 and 720 hours give
                                // 0.5 × 200 × 720 / 1000 = 72 kWh. This goes into the plain
                                // internal gains, which also feed the _bp total later.
                                decimal zyskiWewnetrzne = (1 - przegroda.WspRedukcyjny_Btr) * wewnetrzneZyskiSasStrefy * liczbaGodzinWmiesiacu[m - 1] * (decimal)Math.Pow(10, -3);
                                pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[m] += zyskiWewnetrzne;
                                pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[0] += zyskiWewnetrzne;


                                //pkt 4.5.7.3 jak jest wylaczona chlodzona to sie powtarzaja wartosci (liczbowo takie same dane, w systemie 1og sie powtarzaja, bez zwiazku merytorycznego)
                                if (strefa.chlodzona)
                                {
                                    pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[m] += zyskiWewnetrzne;
                                    pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[0] += zyskiWewnetrzne;
                                }
                            }
                        }
                        else if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana && przegroda.CzyBTRobliczeniowy)
                        {
                            //jezeli btr obliczeniowy to musimy sasiedniej strefie wyliczyc zyski wewnetrzne
                            Pomieszczenie pomNieogrz = SasiedniePomieszczenieNieogrzewane(przegroda.NazwaSasiedniegoLokaluBTR, przegroda.NazwaSasiedniegoPomieszczeniaBTR, budynek);

                            //sumaryczna powierzchnia przegrod z sasiednim pomieszczeniem przyjete dla strefy obliczanej oraz strefy przyleglej
                            decimal powierzchnia_sum_przegrod_sasiednich = PowPrzegrodSasiadujacych(pomNieogrz, budynek);

                            //wsp podzialu
                            decimal udzial = przegroda.Powierzchnia_NUM / powierzchnia_sum_przegrod_sasiednich;

                            // The neighbouring unit is looked up separately because its mode
                            // decides where the density comes from when the neighbour room is in
                            // shared mode.
                            Lokal lokalsasniegonieogrz = SasiedniLokalNieogrz(przegroda.NazwaSasiedniegoLokaluBTR, budynek);

                            // This mirrors the room, unit and building chain used for the room's
                            // own qint_m, applied to the neighbour and without a residential
                            // branch.
                            decimal wewnetrzneZyskiSasStrefy = 0; //pkt 4.5.2.4
                            if (pomNieogrz.TrybWewnetrznychZyskow == TrybyDanych.Wspolny)
                            {
                                //bierzemy z budynku
                                if (lokalsasniegonieogrz.TrybWewnetrznychZyskow == TrybyDanych.Wspolny)
                                {
                                    wewnetrzneZyskiSasStrefy = budynek.SredniaMocJednostkowaWewnZyskowCiepla_qint_NUM;
                                }
                                else
                                {
                                    //bierzemy z danych lokalu
                                    if (lokalsasniegonieogrz.TrybWewnetrznychZyskow == TrybyDanych.Indywidualny)
                                    {
                                        wewnetrzneZyskiSasStrefy = lokalsasniegonieogrz.MocWewnetrznychZyskow_NUM;
                                    }
                                }
                            }
                            else
                            {
                                //bierzemy z pomieszczenia
                                if (pomNieogrz.TrybWewnetrznychZyskow == TrybyDanych.Indywidualny)
                                {
                                    wewnetrzneZyskiSasStrefy = pomNieogrz.MocWewnetrznychZyskow_NUM;
                                }
                                else
                                {
                                    if (pomNieogrz.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy)
                                    {
                                        //liczony od liczby zrodel ciepla
                                        foreach (ZrodloZyskow zrodloZyskowCiepla in pomNieogrz.ZrodlaZyskowCiepla)
                                        {
                                            wewnetrzneZyskiSasStrefy += zrodloZyskowCiepla.Zyski(Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego);
                                        }
                                        // This value is divided by the neighbour's area to give a
                                        // density, because the monthly formula below multiplies by
                                        // that area again.
                                        wewnetrzneZyskiSasStrefy = wewnetrzneZyskiSasStrefy * 1000 / 365 / 24 / pomNieogrz.Powierzchnia_NUM;
                                    }
                                }
                            }

                            //ponizej wzor 12 i 13
                            for (int m = 1; m <= 12; m++)
                            {
                                // Example: wsp_b 0.6, share 0.25, density 4, 30 m² and 744 h give
                                // 0.4 × 0.25 × 4 × 30 × 744 / 1000 = 8.928 kWh.
                                decimal zyskiWewnetrzne = (1 - pomNieogrz.wynikiNieogrz.wsp_b) * udzial * wewnetrzneZyskiSasStrefy * pomNieogrz.Powierzchnia_NUM * liczbaGodzinWmiesiacu[m - 1] * (decimal)Math.Pow(10, -3);
                                pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[m] += zyskiWewnetrzne;
                                pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[0] += zyskiWewnetrzne;


                                //pkt 4.5.7.3 jak jest wylaczona chlodzona to sie powtarzaja wartosci (liczbowo takie same dane, w systemie 1og sie powtarzaja, bez zwiazku merytorycznego)
                                if (strefa.chlodzona)
                                {
                                    pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[m] += zyskiWewnetrzne;
                                    pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[0] += zyskiWewnetrzne;
                                }
                            }
                        }
                    }
                }
            }
            

            //obliczanie straty i zyski ciepla z sieci c.o.
            //wynik/miesiac = druga czesc wyniku (Odcinki) / 12
            for (int m = 1; m <= 12; m++)
            {
                //sieci
                foreach (OdcinekSieci odcinek in pomieszczenie.OdcinkiSieci)
                {
                    // Each network segment's result for CzasUzytkowania_NUM × 24 hours is split
                    // evenly over 12 months. Example: a result of 120 adds 10 to each month and,
                    // over the loop, 120 to index 0. This is added in every calculation mode.
                    decimal stratyZyskiCiepla = odcinek.StratyZyskiCiepla(lokal.CzasUzytkowania_NUM * 24) / 12;
                    pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[m] += stratyZyskiCiepla;
                    pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[0] += stratyZyskiCiepla;


                    //pkt 4.5.7.3 jak jest wylaczona chlodzona to sie powtarzaja wartosci (liczbowo takie same dane, w systemie 1og sie powtarzaja, bez zwiazku merytorycznego)
                    if (strefa.chlodzona)
                    {
                        pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[m] += stratyZyskiCiepla;
                        pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[0] += stratyZyskiCiepla;
                    }
                }
                //pojemnościowe (Załącznik Nr 4, pkt 12.2)
                foreach (ElementPojemnosciowy elementPojemnosciowy in pomieszczenie.ElementyPojemnosciowe)
                {
                    // Capacitive elements are handled the same way: an even twelfth per month,
                    // added to the plain internal gains and, for a cooled zone, to _CHLOD.
                    decimal stratyZyskiCiepla = elementPojemnosciowy.StratyZyskiCiepla(lokal.CzasUzytkowania_NUM * 24) / 12;
                    pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[m] += stratyZyskiCiepla;
                    pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[0] += stratyZyskiCiepla;

                    //pkt 4.5.7.3 jak jest wylaczona chlodzona to sie powtarzaja wartosci (liczbowo takie same dane, w systemie 1og sie powtarzaja, bez zwiazku merytorycznego)
                    if (strefa.chlodzona)
                    {
                        pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[m] += stratyZyskiCiepla;
                        pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[0] += stratyZyskiCiepla;
                    }
                }
            }


            // Index 0 is included, so annual total gains come from the annual internal and solar
            // totals built above.
            for (int m = 0; m <= 12; m++)
            {
                pomieszczenie.wynikiCieplo.zyskiCieplaRazem[m] = pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[m] + pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca[m];
                
                // The _bp total pairs the plain internal gains with the _bp solar gains, since no
                // separate _bp internal gain array is filled.
                pomieszczenie.wynikiCieplo.zyskiCieplaRazem_bp[m] = pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[m] + pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_bp[m];
                
                // For an uncooled zone the _CHLOD internal gains get nothing from this method. The
                // _CHLOD total then holds only the solar gains collected for it.
                pomieszczenie.wynikiCieplo.zyskiCieplaRazem_CHLOD[m] = pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[m] + pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[m];
            }

            #endregion
            // These annual figures include the adjacent-zone, network and capacitive additions
            // made after the monthly lines were printed, so they can exceed the sum of those
            // printed lines.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączne roczne wewnętrzne zyski ciepła (Qint): {0} [kWh/rok]", pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[0].ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączne roczne zyski ciepła od słońca (Qsol): {0} [kWh/rok]", pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca[0].ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączne roczne zyski ciepła (QH,gn): {0} [kWh/rok]", pomieszczenie.wynikiCieplo.zyskiCieplaRazem[0].ToString("0.00"))));
            
            // The Htr coefficients are only read and printed here; this method does not set them.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączny wsp. strat ciepła przez przenikanie (Htr) przez przegrody nieprzezroczyste: {0} [W/K]", pomieszczenie.wynikiCieplo.wspStratCieplaPrzezPrzenikaniePrzegrody.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączny wsp. strat ciepła przez przenikanie (Htr) przez przegrody przezroczyste: {0} [W/K]", pomieszczenie.wynikiCieplo.wspStratCieplaPrzezPrzenikanieOkna.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączny wsp. strat ciepła przez przenikanie (Htr): {0} [W/K]", pomieszczenie.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem.ToString("0.00"))));

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączne roczne straty ciepła przez przenikanie (Qtr) przez przegrody nieprzezroczyste: {0} [kWh/rok]", pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody[0].ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączne roczne straty ciepła przez przenikanie (Qtr) przez przegrody przezroczyste: {0} [kWh/rok]", pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna[0].ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączne roczne straty ciepła przez przenikanie (Qtr): {0} [kWh/rok]", pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[0].ToString("0.00"))));

            // Heat capacity is printed with no decimals and, like Htr, is not computed in this
            // method.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączna pojemność cieplna przegród pomieszczenia: {0} [J/K]", pomieszczenie.wynikiCieplo.pojemnoscCieplna.ToString("0"))));

            //4.5.7 wariant chlodzenia
            if (strefa.chlodzona)
            {
                // For a cooled zone the cooling-variant annual totals are reported as well.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("[CHŁODZENIE] Łączne roczne wewnętrzne zyski ciepła (Qint): {0} [kWh/rok]", pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[0].ToString("0.00"))));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("[CHŁODZENIE] Łączne roczne zyski ciepła od słońca (Qsol): {0} [kWh/rok]", pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[0].ToString("0.00"))));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("[CHŁODZENIE] Łączne roczne zyski ciepła (QH,gn): {0} [kWh/rok]", pomieszczenie.wynikiCieplo.zyskiCieplaRazem_CHLOD[0].ToString("0.00"))));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("[CHŁODZENIE] Łączne roczne straty ciepła przez przenikanie (Qtr) przez przegrody nieprzezroczyste: {0} [kWh/rok]", pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody_CHLOD[0].ToString("0.00"))));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("[CHŁODZENIE] Łączne roczne straty ciepła przez przenikanie (Qtr) przez przegrody przezroczyste: {0} [kWh/rok]", pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna_CHLOD[0].ToString("0.00"))));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("[CHŁODZENIE] Łączne roczne straty ciepła przez przenikanie (Qtr): {0} [kWh/rok]", pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[0].ToString("0.00"))));
            }
        }


        #endregion
 
        #endregion
    }
}
