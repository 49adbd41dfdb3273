/*
 * Computes the per-room items of a heating-power calculation and divides a unit's rooms into
 * thermal zones. A height factor fh is chosen from the room's mean height and its heating-mode
 * text. That text is taken from the room, the unit or the building. A reheat surplus per room
 * comes from its setback breaks, heat-up time and the building's mass class. Transmission and
 * ventilation losses are each a stored coefficient times the gap between indoor and outdoor
 * temperature. WyznaczStrefy clears and rebuilds lokal.strefyTermiczne, then writes a log entry
 * and report lines through drukarzObliczen and numerKrokuP1.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ALLARA.Model;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        #region Obliczanie współczynnika fh
        /// <summary>
        /// Returns fh by first deriving the mean room height from volume and floor area, then
        /// matching the heating-mode text exactly against known strings. Any mode text that matches
        /// none of them gives 1.00. Each matched mode has one value up to and including 10 m and
        /// another above 10 m.
        /// </summary>
        private decimal DodatekDoPomOduzychWysokosciach_fh(Pomieszczenie pomieszczenie, Lokal lokal, Budynek budynek)
        {
            //---------------------------------------------------------
            //TABLICA 6.4 W PN EN 15316-2-3:2007
            //ODCZYT Z TABLIC WSPÓŁCZYNNIKA fh W PN EN 15316-2-3:2007
            //W PRZYPADKU POMIESZCZEŃ O WYSOKOŚCI DO 5m:
            //NA PODSTAWIE ANALIZY PN EN 15316-2-3:2007 STWIERDZONO, ŻE
            //NALEŻY PRZYJMOWAĆ fh = 1,00
            //-------------------------------------------------------------
            
            //-------------------------------------------
            //----------------Obliczanie fh--------------
            //-------------------------------------------

            string sposObOgrzew = SposobOgrzewaniaPomieszczenia(pomieszczenie, lokal, budynek);

            // Mean height as volume over floor area, for example 300 m³ / 50 m² = 6 m.
            decimal wysokPom = pomieszczenie.Kubatura_NUM / pomieszczenie.Powierzchnia_NUM; 

            // An empty mode or a height under 5 m gives 1.00. A room exactly 5 m high therefore
            // goes on to the mode checks.
            if( sposObOgrzew == string.Empty || wysokPom < 5 )
            {
                return ((decimal)1.00);
            }

            else if( sposObOgrzew == "GŁÓWNIE PRZEZ PROMIENIOWANIE - Ogrzewanie podłogowe" )
            {
                return ((decimal)1.00);
            }

            else if( sposObOgrzew == "GŁÓWNIE PRZEZ PROMIENIOWANIE - Ogrzewanie sufitowe (poziom temp. < 40 °C)" )
            {
                // The 10 m boundary is inclusive: a 10 m room gets 1.15, and a 10.5 m room gets
                // 1.00.
                if( wysokPom <= 10 )
                {
                    return ((decimal)(1.15));
                }

                else return ((decimal)(1.00));
            }

            else if( sposObOgrzew == "GŁÓWNIE PRZEZ PROMIENIOWANIE - Promienniki o średniej i wysok. temp. umieszcz. na dużej wysok., ku dołowi" )
            {
                // This mode reverses the pattern of the previous ones: 1.00 up to 10 m and 1.15
                // above it.
                if( wysokPom <= 10 )
                {
                    return ((decimal)(1.00));
                }

                else return ((decimal)(1.15));
            }

            else if( sposObOgrzew == "GŁÓWNIE PRZEZ KONWEKCJĘ - Ciepłe powietrze przy konwekcji naturalnej" )
            {
                if( wysokPom <= 10 )
                {
                    return ((decimal)(1.15));
                }

                else return ((decimal)(1.00));
            }

            else if( sposObOgrzew == "GŁÓWNIE POWIETRZNE - Strumień poprzeczny na małej wysokości" )
            {
                // For example, 8 m gives 1.30 and 12 m gives 1.60.
                if( wysokPom <= 10 )
                {
                    return ((decimal)(1.30));
                }

                else return ((decimal)(1.60));
            }

            else if( sposObOgrzew == "GŁÓWNIE POWIETRZNE - Strumień opadający z dużej wysokości" )
            {
                if( wysokPom <= 10 )
                {
                    // For example, 6 m gives 1.21 and 11 m gives 1.45.
                    return ((decimal)(1.21));
                }

                else return ((decimal)(1.45));
            }

            else if( sposObOgrzew == "GŁÓWNIE POWIETRZNE - Poprzeczny strumień powietrza o średniej lub wysokiej temp. ze średniej wysokości" )
            {
                if( wysokPom <= 10 )
                {
                    return ((decimal)(1.15));
                }

                else return ((decimal)(1.30)); //1,30
            }

            else return ((decimal)(1.00));
        }

        #endregion

        #region Sposób ogrzewania

        /// <summary>
        /// Picks the heating-mode text from the first level whose override flag is set: the room,
        /// then the unit, and otherwise the building. When a flag is set, that level's text is
        /// returned even if it is empty. An empty value does not fall through to the next level,
        /// and it then makes fh equal 1.00.
        /// </summary>
        private string SposobOgrzewaniaPomieszczenia(Pomieszczenie pomieszczenie, Lokal lokal, Budynek budynek)
        {
            if (pomieszczenie.OgrzewanieInneNizWlokalu)
            {
                if (pomieszczenie.SposobOgrzewania != string.Empty)
                {
                    return pomieszczenie.SposobOgrzewania;
                }
                else return string.Empty;
            }
            else // dziedziczymy ustawienia systemów dla pomieszczenia z lokalu
            {
                if (lokal.OgrzewanieInneNizWbudynku)
                {
                    if (lokal.SposobOgrzewania != string.Empty)
                    {
                        return lokal.SposobOgrzewania;
                    }
                    else return string.Empty;
                }
                else
                {
                    if (budynek.SposobOgrzewania != string.Empty)
                    {
                        return  budynek.SposobOgrzewania;
                    }
                    else return string.Empty;
                }
            }
        }
        #endregion

        #region Obliczanie nadwyżki mocy
        /// <summary>
        /// Writes nadwyzkaMocyCieplnej_FIRH only for rooms that have at least one month with
        /// breaks. Rooms without breaks are not touched, so their field keeps whatever value it
        /// already held.
        /// </summary>
        private void ObliczPomieszczeniaNadwyzka_MOC(Lokal lokalIter, Budynek budynek)
        {
            int czasNagrzewaniaCO;
            decimal zakladaneObnizenieTempWewn;
            MasyBudynku masaBudynku;
            decimal WspNagrzewania_fRH_Iloczyn_Powierzch;

            foreach (Pomieszczenie item in lokalIter.Pomieszczenia)
            {
                if (CzySaPrzerwyWogrzewaniu(item) == true)
                {
                    // An empty heat-up time defaults to 4 hours. Otherwise the text goes through
                    // int.Parse, so it must hold an integer.
                    czasNagrzewaniaCO = ((item.CzasNagrzewaniaCO == string.Empty ) ? 4 : int.Parse(item.CzasNagrzewaniaCO));  // tylko w przypadku braku wprowadzenia
                    zakladaneObnizenieTempWewn = ZakladaneObnizenieTempWewn(item);
                    // The mass class depends only on the building and its heated units, so every
                    // room in the loop gets the same class.
                    masaBudynku = MasaBudynku(budynek);

                    // The unit's type, taken with the building's purpose, selects the residential
                    // or non-residential table inside WspNagrzewania_fRH.
                    WspNagrzewania_fRH_Iloczyn_Powierzch = WspNagrzewania_fRH(lokalIter.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014),
                        czasNagrzewaniaCO,
                        zakladaneObnizenieTempWewn,
                        masaBudynku);

                    // The surplus is floor area times the factor, for example 20 m² × 11 = 220.
                    item.wynikiMocCO.nadwyzkaMocyCieplnej_FIRH = (item.Powierzchnia_NUM * WspNagrzewania_fRH_Iloczyn_Powierzch);
                }
            }
        }

        /// <summary>
        /// Looks up a reheat factor per unit of floor area from the heat-up time, the setback depth
        /// and, for non-residential units, the mass class. Heat-up times above 4 are clamped to 4,
        /// so they use the 4-hour row. Unit types other than the two handled here return 0.
        /// </summary>
        private int WspNagrzewania_fRH(TypyLokali typLokalu, int czasNagrzewania, decimal zakladaneObnizenieTempWewn, MasyBudynku masaBudynku)
        {
            int[,] tablica;
            // A heat-up time of 0 or less means no setback is used, so there is no extra reheat power.
            if (czasNagrzewania <= 0) // Obniżanie temperatury wewnętrznej nie jest stosowane
            {
                return 0;
            }
            else
            {
                // The earlier check makes the time at least 1, so after clamping the row index
                // czasNagrzewania - 1 is always between 0 and 3.
                czasNagrzewania = Math.Min(czasNagrzewania, 4);
                if (typLokalu == TypyLokali.OgrzewanyMieszkalny)
                {
                    // Rounds the setback up to 1, 2 or 3 K. Anything at or below 1, including
                    // negative values, uses the first column. For example, 1.5 K becomes 2, and
                    // with 2 hours of heat-up the result is tablica[1,1] = 11.
                    if (zakladaneObnizenieTempWewn <= 1)
                    {
                        zakladaneObnizenieTempWewn = 1;
                    }
                    else if (zakladaneObnizenieTempWewn <= 2)
                    {
                        zakladaneObnizenieTempWewn = 2;
                    }
                    else zakladaneObnizenieTempWewn = 3;

                    tablica = new int[,] { { 11, 22, 45 }, { 6, 11, 22 }, { 4, 9, 16 }, { 2, 7, 13 } };

                    // Rows are heat-up times of 1 to 4 hours, and columns are the setback rounded
                    // up to 1, 2 or 3 K. Longer heat-up times use the 4-hour row.
                    return tablica[czasNagrzewania - 1, (int)zakladaneObnizenieTempWewn - 1];
                }

                else
                {
                    if (typLokalu == TypyLokali.OgrzewanyNiemieszkalny)
                    {
                        // The non-residential steps are 2, 3 and 4 K, so the column index is
                        // setback − 2. For example, 2.5 K becomes 3 and uses column 1, while 5 K
                        // is capped at 4 and uses column 2.
                        if (zakladaneObnizenieTempWewn <= 2)
                        {
                            zakladaneObnizenieTempWewn = 2;
                        }
                        else if (zakladaneObnizenieTempWewn <= 3)
                        {
                            zakladaneObnizenieTempWewn = 3;
                        }
                        else zakladaneObnizenieTempWewn = 4;

                        if (masaBudynku == MasyBudynku.Niska)
                        {
                            // For example, 3 hours with a 4.5 K setback becomes row 2, column 2,
                            // giving 18.
                            tablica = new int[,] { { 18, 27, 36 }, { 9, 18, 22 }, { 6, 11, 18 }, { 4, 6, 11 } };

                            return tablica[czasNagrzewania - 1, (int)zakladaneObnizenieTempWewn - 2];
                        }
                        if (masaBudynku == MasyBudynku.Srednia)
                        {
                            tablica = new int[,] { { 23, 30, 27 }, { 16, 20, 24 }, { 13, 16, 18 }, { 11, 13, 16 } };

                            return tablica[czasNagrzewania - 1, (int)zakladaneObnizenieTempWewn - 2];
                        }
                        if (masaBudynku == MasyBudynku.Duza)
                        {
                            tablica = new int[,] { { 25, 27, 31 }, { 22, 23, 25 }, { 18, 18, 18 }, { 16, 16, 16 } };

                            return tablica[czasNagrzewania - 1, (int)zakladaneObnizenieTempWewn - 2];
                        }
                    }
                }
            }
            // Reached when the unit type is neither heated residential nor heated non-residential,
            // or when the mass class matches none of the three checks.
            return 0;
        }

        /// <summary>
        /// Classifies the building by heat capacity per square metre of heated usable floor area,
        /// summed over heated units only. For example, 15,000,000 over 100 m² is 150,000, which is
        /// Srednia. With no heated area the ratio stays 0, which is Niska.
        /// </summary>
        private MasyBudynku MasaBudynku(Budynek budynek)
        {
            decimal powUzytBud = PowierzchniaUzytkowaOgrzewanaBudynku_Af(budynek);
            decimal pojCieplBudPowUztBud = (decimal)0;
            // The check keeps the division away from a zero area.
            if (powUzytBud > 0)
            {
                pojCieplBudPowUztBud = PojemnoscCieplnaBudynku(budynek) / powUzytBud;
            }

            // Both thresholds are inclusive, so exactly 120000 is Niska and exactly 200000 is
            // Srednia.
            if (pojCieplBudPowUztBud <= 120000)
            {
                return MasyBudynku.Niska;
            }
            else if (pojCieplBudPowUztBud <= 200000)
            {
                return MasyBudynku.Srednia;
            }
            else
            {
                return MasyBudynku.Duza;
            }
        }

        /// <summary>
        /// Sums the usable floor area stored in wynikiCertyfikat for units flagged as heated. The
        /// result reflects whatever those stored values hold at the time of the call.
        /// </summary>
        private decimal PowierzchniaUzytkowaOgrzewanaBudynku_Af(Budynek budynek)
        {
            decimal wynik = 0;
            foreach (Lokal itLokal in budynek.Lokale)
            {
                if( itLokal.CzyLokalOgrzewany )
                {
                    wynik = wynik + itLokal.wynikiCertyfikat.powierzchniaUzytkowa;
                }
            }

            return wynik;
        }

        /// <summary>
        /// Sums the heat capacity stored in wynikiCieplo for heated units only, matching the set of
        /// units in the area sum used as the divisor.
        /// </summary>
        private decimal PojemnoscCieplnaBudynku(Budynek budynek)
        {
            decimal wynik = 0;
            foreach (Lokal itLokal in budynek.Lokale)
            {
                if (itLokal.CzyLokalOgrzewany)
                {
                    wynik = wynik + itLokal.wynikiCieplo.pojemnoscCieplna;
                }
            }

            return wynik;
        }

        /// <summary>
        /// The setback is the room's indoor temperature minus the lowest temperature found across
        /// the non-null break entries. For example, 20 °C with a lowest break temperature of 16 °C
        /// gives 4 K.
        /// </summary>
        private decimal ZakladaneObnizenieTempWewn(Pomieszczenie pomieszczenie)
        {
            // Starts at decimal.MaxValue so that any real temperature replaces it. The only caller
            // runs this after CzySaPrzerwyWogrzewaniu returned true, so at least one non-null
            // entry with breaks exists.
            decimal najnizszaTempWewn = decimal.MaxValue;
            foreach (PrzerwyWregulowaniuTemperatury itPrzerwa in pomieszczenie.PrzerwyWogrzewaniu)
            {
                if (itPrzerwa != null)
                {
                    if (itPrzerwa.NajnizszaTemperatura() < najnizszaTempWewn)
                    {
                        najnizszaTempWewn = itPrzerwa.NajnizszaTemperatura();
                    }
                }
            }
            return pomieszczenie.TemperaturaWewnetrzna - najnizszaTempWewn;
        }

        /// <summary>
        /// Returns true as soon as one entry is non-null and has a non-empty list of breaks. An
        /// empty collection gives false.
        /// </summary>
        private bool CzySaPrzerwyWogrzewaniu(Pomieszczenie pomieszczenie)
        {
            foreach( PrzerwyWregulowaniuTemperatury itPrzerwa in pomieszczenie.PrzerwyWogrzewaniu )
            {
                if( ! CzyBrakPrzerw(itPrzerwa) )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A month without an entry, or with an empty list of breaks, has no breaks.
        /// </summary>
        private static bool CzyBrakPrzerw(PrzerwyWregulowaniuTemperatury przerwa)
        {
            return przerwa == null || przerwa.Przerwy.Count == 0;
        }
        #endregion

        /* moc pomieszczeńn */
        #region Obliczanie mocy dla pomieszczeńn
        private void ObliczPomieszczeniaPrzenikanie_MOC(decimal temperaturaZewnetrzna, Lokal lokalIter)
        {
            // Every scope (room, unit, building part and whole building) uses the same temperature
            // gap multiplied by its own WspHT coefficient already stored in wynikiMocCO. For
            // example, 10 × (20 − (−20)) = 400.
            foreach (Pomieszczenie itPomieszczenia in lokalIter.Pomieszczenia)
            {
                itPomieszczenia.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_pom =    itPomieszczenia.wynikiMocCO.WspHT_pom * (itPomieszczenia.TemperaturaWewnetrzna - temperaturaZewnetrzna);
                   
                itPomieszczenia.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_lok =    itPomieszczenia.wynikiMocCO.WspHT_lok * (itPomieszczenia.TemperaturaWewnetrzna - temperaturaZewnetrzna);

                itPomieszczenia.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_cz_bud = itPomieszczenia.wynikiMocCO.WspHT_cz_bud * (itPomieszczenia.TemperaturaWewnetrzna - temperaturaZewnetrzna);

                itPomieszczenia.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_bud =    itPomieszczenia.wynikiMocCO.WspHT_bud * (itPomieszczenia.TemperaturaWewnetrzna - temperaturaZewnetrzna);
            }
        }

        private void ObliczPomieszczeniaWentylacja_MOC(decimal temperaturaZewnetrzna, Lokal lokalIter)
        {
            // The ventilation loss is computed the same way for the room and building scopes,
            // using the stored wspHV coefficients.
            foreach (Pomieszczenie itPomieszczenia in lokalIter.Pomieszczenia)
            {
                itPomieszczenia.wynikiMocCO.strataCieplaWentylacyjna_FIV_pom = itPomieszczenia.wynikiMocCO.wspHV_pom * (itPomieszczenia.TemperaturaWewnetrzna - temperaturaZewnetrzna);
                
                itPomieszczenia.wynikiMocCO.strataCieplaWentylacyjna_FIV_bud = itPomieszczenia.wynikiMocCO.wspHV_bud * (itPomieszczenia.TemperaturaWewnetrzna - temperaturaZewnetrzna);
            }
        }
        #endregion



        /// <summary>
        /// Rebuilds the unit's zone list from scratch according to PodzialNaStrefy. Under
        /// PomieszczenieJestStrefa each room becomes its own zone. The other two modes first form a
        /// non-cooled group and a cooled group. Any other mode value leaves the list empty and the
        /// mode label blank.
        /// </summary>
        private void WyznaczStrefy(Lokal lokal)
        {
            lokal.strefyTermiczne.Clear();
            StrefaTermiczna strefa;
            if (lokal.PodzialNaStrefy == PodzialyNaStrefy.PomieszczenieJestStrefa)
            {
                // Zones in this mode are named 1, 2, 3 and so on, in room order. Their
                // temperatures are copied straight from the room, so the area-weighted averaging
                // below is not applied.
                int licznikStref = 1;
                foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                {
                    strefa = new StrefaTermiczna();
                    strefa.pomieszczenia.Add(pomieszczenie);
                    strefa.tempWewnetrznaGrzanie = pomieszczenie.TemperaturaWewnetrzna;
                    // Only rooms that pass the cooling check get a cooling temperature and the
                    // chlodzona flag. Other zones keep the values set by the constructor.
                    if (CzyPomieszczenieJestChlodzone(pomieszczenie))
                    {
                        strefa.tempWewnetrznaChlodzenie = pomieszczenie.TemperaturaWewnetrznaChlodzenie_NUM;
                        strefa.chlodzona = true;
                    }
                    strefa.nazwa = licznikStref.ToString();
                    lokal.strefyTermiczne.Add(strefa);
                    licznikStref++;
                }
            }
            else if ((lokal.PodzialNaStrefy == PodzialyNaStrefy.Automatyczny) || (lokal.PodzialNaStrefy == PodzialyNaStrefy.LokalJestStrefa))
            {
                List<StrefaTermiczna> strefyPrzedPodzialem = new List<StrefaTermiczna>();
                // This group collects every room that fails the cooling check, and the next group
                // collects every room that passes it. Together they split the rooms into two
                // disjoint sets.
                strefa = new StrefaTermiczna(false);
                foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                {
                    if (!CzyPomieszczenieJestChlodzone(pomieszczenie))
                    {
                        strefa.pomieszczenia.Add(pomieszczenie);
                    }
                }
                // Empty groups are not added, so a unit with no cooled rooms yields a single
                // group.
                if (strefa.pomieszczenia.Count > 0)
                {
                    strefa.nazwa = "LOKAL - część ogrzewana";
                    strefyPrzedPodzialem.Add(strefa);
                }
                strefa = new StrefaTermiczna(true);
                foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                {
                    if (CzyPomieszczenieJestChlodzone(pomieszczenie))
                    {
                        strefa.pomieszczenia.Add(pomieszczenie);
                    }
                }
                if (strefa.pomieszczenia.Count > 0)
                {
                    strefa.nazwa = "LOKAL - część ogrzewano-chłodzona";
                    strefyPrzedPodzialem.Add(strefa);
                }

                // In LokalJestStrefa mode the one or two groups become the final zones and keep
                // the names given above.
                if (lokal.PodzialNaStrefy == PodzialyNaStrefy.LokalJestStrefa)
                {
                    foreach (StrefaTermiczna strefaIter in strefyPrzedPodzialem)
                    {
                        lokal.strefyTermiczne.Add(strefaIter);
                    }
                }
                else
                {
                    // The automatic split empties the room lists of the groups passed in, so only
                    // the returned zones hold the rooms afterwards.
                    List<StrefaTermiczna> strefyPoPodziale = PodzielLokalNaStrefyAutomatycznie(strefyPrzedPodzialem, lokal);
                    foreach (StrefaTermiczna strefaIter in strefyPoPodziale)
                    {
                        lokal.strefyTermiczne.Add(strefaIter);
                    }
                    // Two separate counters number each kind of zone in list order, for example
                    // OGRZEWANA 1, OGRZEWANA 2, OGRZEWANO-CHŁODZONA 1.
                    int licznikStrefOg = 1;
                    int licznikStrefOgCh = 1;
                    foreach (StrefaTermiczna strefaIter in lokal.strefyTermiczne)
                    {
                        if (strefaIter.chlodzona == false)
                        {
                            strefaIter.nazwa = "OGRZEWANA " + licznikStrefOg++;
                        }
                        else
                        {
                            strefaIter.nazwa = "OGRZEWANO-CHŁODZONA " + licznikStrefOgCh++;
                        }
                    }
                }

                // liczenie wsp. tempetratury dla strafy
                foreach (StrefaTermiczna strefaIter in lokal.strefyTermiczne)
                {
                    // Zone temperatures are area-weighted means of their rooms. For example, 10 m²
                    // at 20 °C and 30 m² at 24 °C give (200 + 720) / 40 = 23 °C.
                    decimal powierznchaT = 0;
                    decimal powierChlT = 0;

                    decimal iloczynTempatPowierz = 0;
                    decimal iloczynTempatPowierzCHL = 0;
                    foreach (Pomieszczenie pomieszczenieIter in strefaIter.pomieszczenia)
                    {
                        iloczynTempatPowierz += pomieszczenieIter.Powierzchnia_NUM * pomieszczenieIter.TemperaturaWewnetrzna;
                        powierznchaT += pomieszczenieIter.Powierzchnia_NUM;

                        // In a cooled zone every room is counted, so the cooling average uses the
                        // same area total as the heating average.
                        if (strefaIter.chlodzona)
                        {
                            iloczynTempatPowierzCHL += pomieszczenieIter.Powierzchnia_NUM * pomieszczenieIter.TemperaturaWewnetrznaChlodzenie_NUM;
                            powierChlT += pomieszczenieIter.Powierzchnia_NUM;
                        }
                    }
                    strefaIter.tempWewnetrznaGrzanie = iloczynTempatPowierz / powierznchaT;
                    if (strefaIter.chlodzona)
                    {
                        strefaIter.tempWewnetrznaChlodzenie = iloczynTempatPowierzCHL / powierChlT;
                    }
                }
            }

            // The mode label is used in both the log entry and the report. It stays empty for any
            // mode not listed.
            string trybPodzMema = string.Empty;
            if (lokal.PodzialNaStrefy == PodzialyNaStrefy.LokalJestStrefa)
            {
                trybPodzMema = "lokal jest strefą";
            }
            else if (lokal.PodzialNaStrefy == PodzialyNaStrefy.PomieszczenieJestStrefa)
            {
                trybPodzMema = "pomieszczenie jest strefą";
            }
            else if (lokal.PodzialNaStrefy == PodzialyNaStrefy.Automatyczny)
            {
                trybPodzMema = "automatyczny";
            }

            Loger.Loguj(string.Format("[Menedżer stref] Lokal: '{0}', podział na strefy: '{1}', liczba stref: {2}",
                lokal.NazwaLokalu, trybPodzMema, lokal.strefyTermiczne.Count),
                IstotnosciLogow.WaznaInformacja);

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, numerKrokuP1 + ". Podział na strefy lokalu: " + lokal.NazwaLokalu)); 
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Tryb podziału: " + trybPodzMema + ", liczba stref: " + lokal.strefyTermiczne.Count)); 
            
            int licznik = 1;
            foreach (StrefaTermiczna strefaIter1 in lokal.strefyTermiczne)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, licznik++ + ". Strefa " + strefaIter1.nazwa));

                string opisPomieszczenStrefy = string.Empty;
                foreach (Pomieszczenie pomieszczenieIter in strefaIter1.pomieszczenia)
                {
                    opisPomieszczenStrefy += pomieszczenieIter.Nazwa + ", ";
                }
                // Removes the trailing ", " left by the loop, for example "Kuchnia, Łazienka, "
                // becomes "Kuchnia, Łazienka".
                opisPomieszczenStrefy = opisPomieszczenStrefy.Remove(opisPomieszczenStrefy.Length - 2);
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Pomieszczenia strefy: " + opisPomieszczenStrefy));
            }

            KolejnyKrok(numerKrokuP1, 1); 
        }

        /// <summary>
        /// Runs six successive passes, each splitting every zone from the previous pass. Each pass
        /// takes the first remaining room as a seed, collects every later room that passes that
        /// pass's test against the seed, and repeats until the zone is empty. Rooms are compared
        /// only with the seed, never with each other, so two rooms in one result may fail the test
        /// between themselves. Every intermediate zone, including the input ones, ends with an
        /// empty room list.
        /// </summary>
        private List<StrefaTermiczna> PodzielLokalNaStrefyAutomatycznie(List<StrefaTermiczna> strefyWejsciowe, Lokal lokal)
        {
            List<StrefaTermiczna> wynikStrefyW1  = new List<StrefaTermiczna>();

            StrefaTermiczna nowaStrefa;
            foreach (StrefaTermiczna strefaZTypemLokalu in strefyWejsciowe)
            {
                // The seed is always taken, so each iteration shrinks the list and the loop ends.
                while( ! (strefaZTypemLokalu.pomieszczenia.Count < 1) )
                {
                    nowaStrefa = new StrefaTermiczna(strefaZTypemLokalu.chlodzona);
                    nowaStrefa.pomieszczenia.Add(strefaZTypemLokalu.pomieszczenia[0]);
                    // Taken slots are set to null instead of being removed, so the indices in the
                    // inner loop stay valid. RemoveAll then compacts the list before the next
                    // seed.
                    strefaZTypemLokalu.pomieszczenia[0] = null;

                    for (int k = 1; k < strefaZTypemLokalu.pomieszczenia.Count; k++)
                    {
                        // The first pass groups rooms by CzyIdentyczneZrodlaCieplaNaCO and applies
                        // it to both cooled and non-cooled zones.
                        if (nowaStrefa.pomieszczenia[0].CzyIdentyczneZrodlaCieplaNaCO(strefaZTypemLokalu.pomieszczenia[k], lokal))
                        {
                            nowaStrefa.pomieszczenia.Add(strefaZTypemLokalu.pomieszczenia[k]);
                            strefaZTypemLokalu.pomieszczenia[k] = null;
                        }
                    }
                    strefaZTypemLokalu.pomieszczenia.RemoveAll(delegate(Pomieszczenie item) { return item == null; });
                    wynikStrefyW1.Add(nowaStrefa);  
                }
            }

            //Teraz dzielimy na podstawie źródeł chłodu
            List<StrefaTermiczna> wynikStrefyW2 = new List<StrefaTermiczna>();
            foreach (StrefaTermiczna strefaZTypemLokalu in wynikStrefyW1)
            {
                // Non-cooled zones are copied whole into one new zone, because only cooled zones
                // are split by cooling source.
                if (!strefaZTypemLokalu.chlodzona)
                {
                    nowaStrefa = new StrefaTermiczna(strefaZTypemLokalu.chlodzona);
                    foreach (Pomieszczenie pom in strefaZTypemLokalu.pomieszczenia)
                    {
                        nowaStrefa.pomieszczenia.Add(pom); 
                    }
                    wynikStrefyW2.Add(nowaStrefa);    
                }
                else
                {
                    while (!(strefaZTypemLokalu.pomieszczenia.Count < 1))
                    {
                        nowaStrefa = new StrefaTermiczna(strefaZTypemLokalu.chlodzona);
                        nowaStrefa.pomieszczenia.Add(strefaZTypemLokalu.pomieszczenia[0]);
                        strefaZTypemLokalu.pomieszczenia[0] = null;

                        for (int k = 1; k < strefaZTypemLokalu.pomieszczenia.Count; k++)
                        {
                            if (nowaStrefa.pomieszczenia[0].CzyIdentyczneZrodlaChlodu(strefaZTypemLokalu.pomieszczenia[k], lokal))
                            {
                                nowaStrefa.pomieszczenia.Add(strefaZTypemLokalu.pomieszczenia[k]);
                                strefaZTypemLokalu.pomieszczenia[k] = null;
                            }
                        }
                        strefaZTypemLokalu.pomieszczenia.RemoveAll(delegate(Pomieszczenie item) { return item == null; });
                        wynikStrefyW2.Add(nowaStrefa);
                    }
                }
            }

            //Teraz dzielimy na podstawie typu instalacji wentylacyjnej
            List<StrefaTermiczna> wynikStrefyW3 = new List<StrefaTermiczna>();
            // The third pass splits every zone by CzyIdentyczneZrodlaCieplaNaWentylacje.
            foreach (StrefaTermiczna strefaZTypemLokalu in wynikStrefyW2)
            {
                while (!(strefaZTypemLokalu.pomieszczenia.Count < 1))
                {
                    nowaStrefa = new StrefaTermiczna(strefaZTypemLokalu.chlodzona);
                    nowaStrefa.pomieszczenia.Add(strefaZTypemLokalu.pomieszczenia[0]);
                    strefaZTypemLokalu.pomieszczenia[0] = null;

                    for (int k = 1; k < strefaZTypemLokalu.pomieszczenia.Count; k++)
                    {
                        if (nowaStrefa.pomieszczenia[0].CzyIdentyczneZrodlaCieplaNaWentylacje(strefaZTypemLokalu.pomieszczenia[k], lokal))
                        {
                            nowaStrefa.pomieszczenia.Add(strefaZTypemLokalu.pomieszczenia[k]);
                            strefaZTypemLokalu.pomieszczenia[k] = null;
                        }
                    }
                    strefaZTypemLokalu.pomieszczenia.RemoveAll(delegate(Pomieszczenie item) { return item == null; });
                    wynikStrefyW3.Add(nowaStrefa);
                }
            }

            // teraz sortujemy wg temperatury w pomieszczeniach dla ogrzewania
            foreach (StrefaTermiczna strefaZTypemLokalu in wynikStrefyW3)
            {
                // The sort decides which room becomes the seed in the temperature split that
                // follows.
                strefaZTypemLokalu.pomieszczenia.Sort(new PorownywaczPomieszczenPoTempGrzania());
            }

            List<StrefaTermiczna> wynikStrefyW4 = new List<StrefaTermiczna>();
            // dzielenie
            foreach (StrefaTermiczna strefaZTypemLokalu in wynikStrefyW3)
            {
                while (!(strefaZTypemLokalu.pomieszczenia.Count < 1))
                {
                    nowaStrefa = new StrefaTermiczna(strefaZTypemLokalu.chlodzona);
                    nowaStrefa.pomieszczenia.Add(strefaZTypemLokalu.pomieszczenia[0]);
                    strefaZTypemLokalu.pomieszczenia[0] = null;

                    for (int k = 1; k < strefaZTypemLokalu.pomieszczenia.Count; k++)
                    {
                        // Only how far a room's heating temperature lies above the seed's is
                        // bounded: a room colder than the seed always joins. With a seed at 20 °C,
                        // rooms at 24 °C and 16 °C join, but a room at 24.5 °C does not.
                        if ((strefaZTypemLokalu.pomieszczenia[k].TemperaturaWewnetrzna - nowaStrefa.pomieszczenia[0].TemperaturaWewnetrzna) <= 4)
                        {
                            nowaStrefa.pomieszczenia.Add(strefaZTypemLokalu.pomieszczenia[k]);
                            strefaZTypemLokalu.pomieszczenia[k] = null;
                        }
                    }
                    strefaZTypemLokalu.pomieszczenia.RemoveAll(delegate(Pomieszczenie item) { return item == null; });
                    wynikStrefyW4.Add(nowaStrefa);
                }
            }


            // teraz sortujemy wg temperatury w pomieszczeniach dla chłodzenia
            foreach (StrefaTermiczna strefaZTypemLokalu in wynikStrefyW4)
            {
                if (strefaZTypemLokalu.chlodzona)
                {
                    // Only cooled zones are re-sorted, because only they are split by cooling
                    // temperature.
                    strefaZTypemLokalu.pomieszczenia.Sort(new PorownywaczPomieszczenPoTempChlodzenia());
                }
            }

            // kolejne dzielenie wg temp Tpi_chodz
            List<StrefaTermiczna> wynikStrefyW5 = new List<StrefaTermiczna>();
            // dzielenie
            foreach (StrefaTermiczna strefaZTypemLokalu in wynikStrefyW4)
            {
                if (!strefaZTypemLokalu.chlodzona)
                {
                    nowaStrefa = new StrefaTermiczna(strefaZTypemLokalu.chlodzona);
                    foreach (Pomieszczenie pom in strefaZTypemLokalu.pomieszczenia)
                    {
                        nowaStrefa.pomieszczenia.Add(pom);
                    }
                    wynikStrefyW5.Add(nowaStrefa);
                }
                else
                {
                    while (!(strefaZTypemLokalu.pomieszczenia.Count < 1))
                    {
                        nowaStrefa = new StrefaTermiczna(strefaZTypemLokalu.chlodzona);
                        nowaStrefa.pomieszczenia.Add(strefaZTypemLokalu.pomieszczenia[0]);
                        strefaZTypemLokalu.pomieszczenia[0] = null;

                        for (int k = 1; k < strefaZTypemLokalu.pomieszczenia.Count; k++)
                        {
                            // The bound works in the opposite direction from the heating pass. A
                            // room warmer than the seed always joins, while a room more than 4 K
                            // cooler does not. With a seed at 26 °C, 22 °C joins and 21.5 °C does
                            // not.
                            if ((nowaStrefa.pomieszczenia[0].TemperaturaWewnetrznaChlodzenie_NUM - strefaZTypemLokalu.pomieszczenia[k].TemperaturaWewnetrznaChlodzenie_NUM) <= 4)
                            {
                                nowaStrefa.pomieszczenia.Add(strefaZTypemLokalu.pomieszczenia[k]);
                                strefaZTypemLokalu.pomieszczenia[k] = null;
                            }
                        }
                        strefaZTypemLokalu.pomieszczenia.RemoveAll(delegate(Pomieszczenie item) { return item == null; });
                        wynikStrefyW5.Add(nowaStrefa);
                    }
                }
            }

            
            // teraz sortujemy wg wymaganego strumienia powietrza
            foreach (StrefaTermiczna strefaZTypemLokalu in wynikStrefyW5)
            {
                // The airflow comparer and the test below use the purpose of certyfikat.budynek
                // rather than a building passed in as a parameter.
                strefaZTypemLokalu.pomieszczenia.Sort(new PorownywaczPomieszczenPoStrumPowWent(lokal,certyfikat.budynek.PrzeznaczenieBudynkuWT2014));
            }

            // dzielenie 
            List<StrefaTermiczna> wynikStrefyW6 = new List<StrefaTermiczna>();
            foreach (StrefaTermiczna strefaZTypemLokalu in wynikStrefyW5)
            {
                while (!(strefaZTypemLokalu.pomieszczenia.Count < 1))
                {
                    nowaStrefa = new StrefaTermiczna(strefaZTypemLokalu.chlodzona);
                    nowaStrefa.pomieszczenia.Add(strefaZTypemLokalu.pomieszczenia[0]);
                    strefaZTypemLokalu.pomieszczenia[0] = null;

                    for (int k = 1; k < strefaZTypemLokalu.pomieszczenia.Count; k++)
                    {
                        decimal strumPowWentPomiesz = strefaZTypemLokalu.pomieszczenia[k].StrumienPowWentylacyjnego(lokal, certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
                        decimal strumPowWentStrefy = nowaStrefa.pomieszczenia[0].StrumienPowWentylacyjnego(lokal, certyfikat.budynek.PrzeznaczenieBudynkuWT2014);

                        // A room joins when both airflows are zero, or when the seed's airflow is
                        // positive and the room's airflow is at most four times the seed's. With a
                        // seed at 50, rooms at 200 and 10 join, but a room at 210 does not. When
                        // the seed is zero and the room is not, the room fails.
                        if ((strumPowWentPomiesz == 0 && strumPowWentStrefy == 0) || (strumPowWentStrefy > 0 &&(strumPowWentPomiesz / strumPowWentStrefy) <= 4))
                        {
                            nowaStrefa.pomieszczenia.Add(strefaZTypemLokalu.pomieszczenia[k]);
                            strefaZTypemLokalu.pomieszczenia[k] = null;
                        }
                    }
                    strefaZTypemLokalu.pomieszczenia.RemoveAll(delegate(Pomieszczenie item) { return item == null; });
                    wynikStrefyW6.Add(nowaStrefa);
                }
            }
            return wynikStrefyW6;
        }

    }
}
