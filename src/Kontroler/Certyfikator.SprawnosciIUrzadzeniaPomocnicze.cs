/*
 * Computes the auxiliary-device energy and the heat and cold source efficiencies of one dwelling,
 * and writes every step into the calculation report through drukarzObliczen. The numbered headings
 * come from the shared counters numerKrokuP1 to numerKrokuP5, which KolejnyKrok moves on as
 * sections close. ObliczLokalEnergiaUrzadzeniaPomocnicze first fills each zone's monthly heating
 * and cooling run-times. ObliczUrzadzeniePomocnicze then reads those run-times, so it must come
 * after them; the NO variant skips that step and uses whatever the zones already hold. The lookup
 * helpers find unheated dwellings and rooms by name, and PowPrzegrodSasiadujacych uses them to sum
 * partition areas facing one unheated room.
 */
using System;
using System.Windows.Forms;

using O2S.Components.PDF4NET;
using ALLARA.Model;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Sprawności i urządzenia pomocnicze - ETAP 5 głównego formularza 
    /// </summary>
    partial class Certyfikator
    {        
        //------------------------  Sprawnosci  ----------------------------------------------

        /// <summary>
        /// Zwraca pomieszczenie nieogrzewane, do którego przylega właśnie liczone pomieszczenie ogrzewane
        /// </summary>
        /// <param name="nazwaLokalu">Nazwa lokalu nieogrzewanego</param>
        /// <param name="budynek">Pelna struktura budynku</param>
        /// <returns>Lokal nieogrzewany</returns>
        internal static Lokal SasiedniLokalNieogrz(string nazwaLokalu, Budynek budynek)
        {
            // Only unheated dwellings are candidates. A heated dwelling with the same name is
            // passed over, and the first unheated match in list order wins.
            foreach (Lokal lokalNieogrz in budynek.Lokale)
                if( !lokalNieogrz.CzyLokalOgrzewany )
                    if( lokalNieogrz.NazwaLokalu == nazwaLokalu)
                        return lokalNieogrz;
            // No unheated dwelling has that exact name (string == is ordinal and case-sensitive),
            // so callers must handle null.
            return null;
        }

        /// <summary>
        /// Metoda zwróci wartość powierzchni przegród za swiatłem, które sąsiadują z przegrodą innego pomieszczenia,
        /// które przylega do pomieszczenia parametru metody
        /// </summary>
        /// <param name="sasiedniePomNieogrz">Pomieszczenie nieogrzewane</param>
        /// <param name="budynek">Pelna struktura budynku</param>
        /// <returns>Suma powierzchni przegród za światłem</returns>
        private decimal PowPrzegrodSasiadujacych(Pomieszczenie sasiedniePomNieogrz, Budynek budynek)
        {
            // Running total of partition areas from every room of every heated dwelling that faces
            // the given unheated room.
            decimal pow = 0;
            // iteracja po lokalach ogrzewanych
            foreach (Lokal lokalOgrzewany in budynek.Lokale)
                if (lokalOgrzewany.CzyLokalOgrzewany)
                    foreach (Pomieszczenie pom in lokalOgrzewany.Pomieszczenia)
                        foreach (Przegroda przeg in pom.Przegrody)
                            if (przeg.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie
                                && przeg.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
                                //jezeli przegroda przylegla do pomieszczenia nieogrzewanego to dodaj ja do OGOLNE...
                                if (przeg.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana
                                    && przeg.CzyBTRobliczeniowy == true)
                                {
                                    // The partition's neighbour is resolved by its stored dwelling
                                    // and room names, then compared with the room passed in. Only
                                    // partitions marked as facing unheated space with the BTR flag
                                    // set reach this point; ground floors and walls in ground are
                                    // excluded above.
                                    if (sasiedniePomNieogrz == SasiedniePomieszczenieNieogrzewane(przeg.NazwaSasiedniegoLokaluBTR, przeg.NazwaSasiedniegoPomieszczeniaBTR, budynek))
                                    {
                                        // Powierzchnia_NUM is added as is. For example, two
                                        // partitions of 12.5 and 8 m² facing the same unheated
                                        // room give 20.5.
                                        pow += przeg.Powierzchnia_NUM;
                                    }
                                }
            // Returns 0 when no heated partition points at the room, including when the building
            // has no heated dwellings.
            return pow;
        }

        /// <summary>
        /// Finds a room by dwelling name and room name, searching only unheated dwellings. Returns
        /// the first match, or null when either name has no match.
        /// </summary>
        internal static Pomieszczenie SasiedniePomieszczenieNieogrzewane(string nazwaLokalu, string nazwaPomieszczenia,
                                                                       Budynek budynek)
        {
            // If several unheated dwellings share the name, each is searched in turn until a room
            // with the right name turns up.
            foreach (Lokal lokalNieogrz in budynek.Lokale)
                if (!lokalNieogrz.CzyLokalOgrzewany)
                    if (lokalNieogrz.NazwaLokalu == nazwaLokalu)
                        foreach (Pomieszczenie pomieszczenieNieogrz in lokalNieogrz.Pomieszczenia)
                            if (pomieszczenieNieogrz.Nazwa == nazwaPomieszczenia)
                                return pomieszczenieNieogrz;
            // Null means the names stored on a partition point at no existing unheated room.
            return null;
        }

        //---------------------------  Urzadzenia pomocnicze  --------------------------------

        private void ObliczLokalEnergiaUrzadzeniaPomocnicze(Lokal lokal, Budynek budynek)
        {
            // Level-2 heading for the whole auxiliary-devices section, numbered from the current
            // P1.P2 counters.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. URZĄDZENIA POMOCNICZE",
                                    numerKrokuP1, numerKrokuP2)));
            

            //modyfikacja czasow dzialania urzadzen pomocniczych, uwzględnienie
            //stosowania przerw w grzaniu
            foreach (StrefaTermiczna strefa in lokal.strefyTermiczne)
            {
                // Months run from 1 to 12, while every per-month array is read at i - 1.
                for(int i=1; i<=12; i++)
                {
                    // Heating run-times are cut only for cooled zones or when the certificate asks
                    // for heating breaks; otherwise each month gets the full number of hours.
                    if (strefa.chlodzona || certyfikat.UwzgledniajPrzerwyWogrzewaniu)
                    {
                        // Break data is taken from the zone's first room alone, so each zone needs
                        // at least one room. With no break entry, or an empty list, the month
                        // counts in full. Only the flagged-break case shortens it: 744 h × fHhr
                        // 0.7 gives 520.8 h. Every other outcome stores the full month hours.
                        if ((strefa.pomieszczenia[0].PrzerwyWogrzewaniu[i - 1] == null) 
                            || (strefa.pomieszczenia[0].PrzerwyWogrzewaniu[i - 1].Przerwy.Count == 0))
                            strefa.wynikiPrzerwy.czasDzialaniaUrzadzenPomocniczych_H[i - 1] = liczbaGodzinWmiesiacu[i - 1];
                        else if (strefa.wynikiPrzerwy.ogrzewanieZprzerwami[i - 1])
                            strefa.wynikiPrzerwy.czasDzialaniaUrzadzenPomocniczych_H[i - 1] = liczbaGodzinWmiesiacu[i - 1] *
                                strefa.wynikiPrzerwy.ulamekCzasuBezPrzerwWogrzewaniu_fHhr[i - 1];
                        else if (strefa.tempWewnetrznaGrzanie != strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[i - 1])
                            strefa.wynikiPrzerwy.czasDzialaniaUrzadzenPomocniczych_H[i - 1] = liczbaGodzinWmiesiacu[i - 1];
                        else
                            strefa.wynikiPrzerwy.czasDzialaniaUrzadzenPomocniczych_H[i - 1] = liczbaGodzinWmiesiacu[i - 1];
                    }
                    else
                        strefa.wynikiPrzerwy.czasDzialaniaUrzadzenPomocniczych_H[i - 1] = liczbaGodzinWmiesiacu[i - 1];

                    // A zone that is not cooled gets zero cooling hours. A cooled zone follows the
                    // same pattern as heating, using the first room's cooling breaks and the fCday
                    // fraction.
                    if (!strefa.chlodzona)
                        strefa.wynikiPrzerwy.czasDzialaniaUrzadzenPomocniczych_C[i - 1] = 0;
                    else
                    {
                        // Cooling break data also comes only from pomieszczenia[0].
                        if ((strefa.pomieszczenia[0].PrzerwyWchlodzeniu[i - 1] == null) 
                            || (strefa.pomieszczenia[0].PrzerwyWchlodzeniu[i - 1].Przerwy.Count == 0))
                            strefa.wynikiPrzerwy.czasDzialaniaUrzadzenPomocniczych_C[i - 1] = liczbaGodzinWmiesiacu[i - 1];
                        else if (strefa.wynikiPrzerwy.chlodzenieZprzerwami[i - 1])
                            strefa.wynikiPrzerwy.czasDzialaniaUrzadzenPomocniczych_C[i - 1] = liczbaGodzinWmiesiacu[i - 1] *
                                strefa.wynikiPrzerwy.ulamekCzasuBezPrzerwWchlodzeniu_fCday[i - 1];
                        else if (strefa.tempWewnetrznaChlodzenie != strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[i - 1])
                            strefa.wynikiPrzerwy.czasDzialaniaUrzadzenPomocniczych_C[i - 1] = liczbaGodzinWmiesiacu[i - 1];
                        else
                            strefa.wynikiPrzerwy.czasDzialaniaUrzadzenPomocniczych_C[i - 1] = liczbaGodzinWmiesiacu[i - 1];
                    

                    }


                }
            }
            
            
            // Per-device results are added with += into the dwelling totals, which are not reset
            // here, so they build on whatever value they hold when the method starts.
            foreach (UrzadzeniePomocnicze up in lokal.UrzadzeniaPomocnicze)
            {
                // dla budynkow absolutnie mieszkalnych nie rozliczamy tej uslugi
                // (projektanci zapewne zwyczajnie nie chcieli zmieniac numeracji zmiennych stosowanych w plikach xml
                // - ten warunek naprawde nie przeszkadza, nic nie rozliczamy tam)
                if (budynek.CzyBudynekStricteMieszkalny && up.WspomaganySystem == "oświetlenie")
                    continue;

                // Computes and reports one device and fills up.wyniki, which the next two
                // statements read.
                ObliczUrzadzeniePomocnicze(up, lokal);
                // Final energy is summed in kWh/year over every device that was not skipped.
                lokal.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze +=
                    up.wyniki.zapotrzebowanieNaEnergieKoncowa;
                // Primary energy is summed the same way; each device has already applied its own
                // wel factor.
                lokal.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze +=
                    up.wyniki.zapotrzebowanieNaEnergiePierwotna;

            }

            // Summary heading printed after the loop, under the P3 number reached after the last
            // device.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2} Wszystkie urządzenia pomocnicze razem",
                        numerKrokuP1, numerKrokuP2, numerKrokuP3)));

            // Both totals are printed with two decimals.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię końcową (EKel,pom) = {0} [kWh/rok]",
                    lokal.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię pierwotną (EPel,pom) = {0} [kWh/rok]",
                    lokal.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze.ToString("0.00"))));
            // Moves on the level-3 counter, then the level-2 counter, closing this section for
            // whatever follows.
            KolejnyKrok(numerKrokuP3, 3);
            // Must come after the level-3 step so the next level-2 section starts with fresh
            // sub-numbering.
            KolejnyKrok(numerKrokuP2, 2);

        }

        /// <summary> 
        /// Jak powyżej, ale bez modyfikacji czasów działania urządzeń pomocniczych w strefach termicznych
        /// </summary>
        /// <param name="lokal">Struktura lokalu wraz z wynikami</param>
        /// <param name="budynek">Pelna struktura budynku</param>
        private void ObliczLokalEnergiaUrzadzeniaPomocniczeNO(Lokal lokal, Budynek budynek)
        {
            // Same heading and flow as the method above, but the zone run-times are not rebuilt.
            // Devices that derive their time from the heating season therefore use the run-times
            // already stored on the zones.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. URZĄDZENIA POMOCNICZE",
                                    numerKrokuP1, numerKrokuP2)));     
            // Same lighting skip and summing into the dwelling totals as in the main variant; the
            // totals are again not reset.
            foreach (UrzadzeniePomocnicze up in lokal.UrzadzeniaPomocnicze)
            {
                // dla budynkow absolutnie mieszkalnych nie rozliczamy tej uslugi
                // (projektanci zapewne zwyczajnie nie chcieli zmieniac numeracji zmiennych stosowanych w plikach xml
                // - ten warunek naprawde nie przeszkadza, nic nie rozliczamy tam)
                if (budynek.CzyBudynekStricteMieszkalny && up.WspomaganySystem == "oświetlenie")
                    continue;

                // Each device appends its own entry to wynikiTymczasowePorcjaEK inside this call.
                ObliczUrzadzeniePomocnicze(up, lokal);
                lokal.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze +=
                    up.wyniki.zapotrzebowanieNaEnergieKoncowa;
                lokal.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze +=
                    up.wyniki.zapotrzebowanieNaEnergiePierwotna;

            }

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2} Wszystkie urządzenia pomocnicze razem",
                        numerKrokuP1, numerKrokuP2, numerKrokuP3)));

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię końcową (EKel,pom) = {0} [kWh/rok]",
                    lokal.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię pierwotną (EPel,pom) = {0} [kWh/rok]",
                    lokal.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze.ToString("0.00"))));

            // Same closing order as the main variant: level 3 first, then level 2.
            KolejnyKrok(numerKrokuP3, 3);
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Procedura oblicza dla jednego "Urządzenei pomocniczego"
        /// </summary>
        /// <param name="up">Urządzenie pomocnicze</param>
        /// <param name="lokal">Struktura lokalu wraz z wynikami</param>
        private void ObliczUrzadzeniePomocnicze(UrzadzeniePomocnicze up, Lokal lokal)
        {
            // Report block for one device: a heading, the formula, the inputs, then the results
            // for final and primary energy.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2} Urządzenie: {3} ",
                        numerKrokuP1, numerKrokuP2, numerKrokuP3, up.NazwaUrzadzenia)));

            // Formula shown to the reader; the code below computes qel × tel × 0.001.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię końcową (EKel,pom) ze wzoru: {0}",
                "EKel,pom = qel * tel / 1000")));

            // Yearly operating time in hours, built from the months or taken straight from the
            // device.
            decimal czasDzialania = 0;

            // Per-month time weighted by zone area; it is reset at the start of each month.
            decimal czasDzialaniaDlaStrefy = 0;

            //jezeli obliczyny czas pracy grzejnikow zgodnie z nowym, poprawnym algorytmem
            if (up.CzasDzialaniaDlugoscOkresuGrzewczego)
            {
                // Season-based mode, taken when CzasDzialaniaDlugoscOkresuGrzewczego is set. For
                // any system other than "c.o.", "wentylacja" or "chłodzenie", neither branch runs
                // and the time stays 0, which gives zero energy.
                for (int i = 1; i <= 12; i++)
                {
                    //czas dzialania dla danej strefy
                    czasDzialaniaDlaStrefy = 0;
                    
                    // Heating and ventilation devices both use the zones' heating run-times.
                    if (up.WspomaganySystem == "c.o." || up.WspomaganySystem == "wentylacja")
                    {
                        // Each zone's hours are weighted by its share of the dwelling's heated
                        // area. For zones of 60 and 40 m² out of 100 m², with 744 and 372 h:
                        // 744×0.6 + 372×0.4 = 595.2.
                        foreach (StrefaTermiczna strefa in lokal.strefyTermiczne)
                        {
                            
                            // Guards the division below. The test is per dwelling, so with no
                            // heated area every zone is skipped and the month adds 0.
                            if (lokal.PowierzchniaOgrzewana() <= 0)
                                continue;
                            // The weights add to 1 only if the zone areas add up to
                            // PowierzchniaOgrzewana.
                            czasDzialaniaDlaStrefy += strefa.wynikiPrzerwy.czasDzialaniaUrzadzenPomocniczych_H[i - 1] *
                                strefa.PowierzchniaStrefy() / lokal.PowierzchniaOgrzewana();
                        }   
                        // The area-weighted hours are scaled by the month's entry in
                        // dlugoscTrwaniaSezonuGrzewczego, read at index i, and added to the yearly
                        // total.
                        czasDzialania += czasDzialaniaDlaStrefy * lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[i];
                    }
                    else if (up.WspomaganySystem == "chłodzenie")
                    {
                        // Cooling devices weight the zones' cooling run-times by the dwelling's
                        // cooled area.
                        foreach (StrefaTermiczna strefa in lokal.strefyTermiczne)
                        {
                            
                            // With no cooled area, every zone is skipped and the month adds 0.
                            if (lokal.PowierzchniaChlodzona() <= 0)
                                continue;
                            czasDzialaniaDlaStrefy += strefa.wynikiPrzerwy.czasDzialaniaUrzadzenPomocniczych_C[i - 1] *
                                strefa.PowierzchniaStrefy() / lokal.PowierzchniaChlodzona();                            
                        }
                        // Scaled by dlugoscTrwaniaSezonuChlodniczego at index i, in the same way
                        // as heating.
                        czasDzialania += czasDzialaniaDlaStrefy * lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[i];                        
                    }
                }    
                    
            }
            else
                czasDzialania = up.CzasDzialania_tel_NUM;

            // Power is in W when MocWwatach is set; otherwise qel is per unit area and is
            // multiplied by powierzchniaUzytkowa (0.5 × 120 m² = 60 W). This printed expression
            // must match the one used in the calculation.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, 
                    string.Format("Dane: (1) zapotrzebowanie mocy elektrycznej (qel) = {0} [W]; (2) czas działania (tel) = {1} [h/rok]",
                    (
                    up.MocWwatach ? up.ZapotrzebowanieMocyElektr_qel_NUM : (up.ZapotrzebowanieMocyElektr_qel_NUM * lokal.wynikiCertyfikat.powierzchniaUzytkowa)
                    ).ToString("0.00"), czasDzialania.ToString("0.00"))));

            // Math.Pow(10, -3) is 0.001, turning Wh into kWh. For example, 50 W × 2000 h × 0.001 =
            // 100 kWh/year.
            up.wyniki.zapotrzebowanieNaEnergieKoncowa =
                ((up.MocWwatach ? up.ZapotrzebowanieMocyElektr_qel_NUM : (up.ZapotrzebowanieMocyElektr_qel_NUM * lokal.wynikiCertyfikat.powierzchniaUzytkowa)) 
                * czasDzialania) * (decimal)Math.Pow(10, -3);

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, 
                    string.Format("Wynik: {0} [kWh/rok]", up.wyniki.zapotrzebowanieNaEnergieKoncowa.ToString("0.00"))));


            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię pierwotną (EPel,pom) ze wzoru: {0}",
                "EPel,pom = wel * EKel,pom")));

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, 
                    string.Format("Dane: (1) wsp. nakładu (wel) = {0}; (2) EKel,pom = {1} [kWh/rok]",
                    up.WspolczynnikNakladu_w_NUM.ToString("0.00"), up.wyniki.zapotrzebowanieNaEnergieKoncowa.ToString("0.00"))));
            
            // Primary energy is final energy times the input factor wel; 100 kWh × 3.0 gives 300
            // kWh/year.
            up.wyniki.zapotrzebowanieNaEnergiePierwotna = up.wyniki.zapotrzebowanieNaEnergieKoncowa *
                up.WspolczynnikNakladu_w_NUM;

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, 
                    string.Format("Wynik: {0} [kWh/rok]", up.wyniki.zapotrzebowanieNaEnergiePierwotna.ToString("0.00"))));

            // Records final energy with its carrier and factor under the auxiliary-devices
            // purpose. There is one entry per computed device; skipped lighting devices add none.
            lokal.wynikiTymczasowePorcjaEK.Add(new WynikiTymczasowePorcjaEK(
                PrzeznaczeniaEK.UrzadzeniaPomocnicze,
                up.NosnikEnergiiKoncowej,
                up.WspolczynnikNakladu_w_NUM,
                up.wyniki.zapotrzebowanieNaEnergieKoncowa
                ));

            // Moves on the level-3 counter so the next device heading gets its own number.
            KolejnyKrok(numerKrokuP3, 3);
        }

        //------------------------  Sprawnosci cd  -------------------------------------------

        /// <summary>
        /// Procedura liczy Zapotrzebowanie na energię końcową, wtórną i pierwotną przez wszystkie 
        /// podsystemy i części systemów grzewczych, chłodniczych, wentylacyjnych ze wszystkich stref lokalu.
        /// </summary>
        /// <param name="lokal">Stuktura lokalu wraz z wynikami</param>
        private void ObliczZrodla_Spr(Lokal lokal, Budynek budynek)
        {           
           
            // Level-2 heading, then six level-3 sections in a fixed order: shared and individual
            // heating, shared and individual ventilation, cooling, and hot water. Reordering them
            // changes the report numbering.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. ŹRÓDŁA CIEPŁA I CHŁODU - SPRAWNOŚCI",
                    numerKrokuP1, numerKrokuP2)));
            #region Np: 3.2.1 ŹRÓDŁA CIEPŁA NA OGRZEWANIE[c.o.] - SPRAWNOŚCI

            // Shared heating sources are held on the dwelling; each gets a level-4 heading.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Wspólne źródła ciepła na ogrzewanie",
                    numerKrokuP1, numerKrokuP2, numerKrokuP3)));
            // A source whose name is blank after trimming is labelled "- " followed by its energy
            // carrier.
            foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaCO)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}.{3}. Źródło {4}",
                    numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4,
                    zrodlo.Nazwa.Trim() != string.Empty ? zrodlo.Nazwa.Trim() : ("- " + zrodlo.NosnikEnergiiKoncowej))));

                // Heating sources are computed with the dwelling and the building passed in.
                ObliczZrodloCieplaLubChlodu(zrodlo, lokal, budynek);
                KolejnyKrok(numerKrokuP4, 4);
            }
            KolejnyKrok(numerKrokuP3, 3);
            #endregion

            #region Np: 3.2.2 INDYWIDUALNE ŹRODŁA CIEPŁA NA OGRZEWANIE[c.o.] - SPRAWNOŚCI

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Indywidualne źródła ciepła na ogrzewanie",
                    numerKrokuP1, numerKrokuP2, numerKrokuP3)));

            // Individual heating sources are listed per room, and only for rooms whose
            // IndywidualneZrodlaCieplaNaCO flag is set.
            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                // Rooms without the flag get no heading and do not move the level-4 counter.
                if (pomieszczenie.IndywidualneZrodlaCieplaNaCO)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}.{3}. Pomieszczenie: {4}",
                        numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4,
                        pomieszczenie.Nazwa)));
                    // Each room's sources sit at level 5; the level-5 step follows each source and
                    // the level-4 step follows each flagged room.
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in pomieszczenie.ZrodlaCieplaNaCO)
                    {
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}.{3}.{4}. Źródło {5}",
                        numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4, numerKrokuP5,
                        zrodlo.Nazwa.Trim() != string.Empty ? zrodlo.Nazwa.Trim() : ("- " + zrodlo.NosnikEnergiiKoncowej))));
                        ObliczZrodloCieplaLubChlodu(zrodlo, lokal, budynek);
                        KolejnyKrok(numerKrokuP5, 5);
                    }
                    KolejnyKrok(numerKrokuP4, 4);
                }
            }
            KolejnyKrok(numerKrokuP3, 3);
            #endregion

            #region  Np: 3.2.1 ŹRÓDŁA CIEPŁA NA WENTYLACJĘ [wX.] - SPRAWNOŚCI
            
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Wspólne źródła ciepła na wentylację",
                    numerKrokuP1, numerKrokuP2, numerKrokuP3)));
            // Shared ventilation heat sources follow the same pattern as shared heating sources.
            foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaWent)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}.{3}. Źródło {4}",
                    numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4,
                    zrodlo.Nazwa.Trim() != string.Empty ? zrodlo.Nazwa.Trim() : ("- " + zrodlo.NosnikEnergiiKoncowej))));

                ObliczZrodloCieplaLubChlodu(zrodlo, lokal, budynek);
                KolejnyKrok(numerKrokuP4, 4);
            }
            KolejnyKrok(numerKrokuP3, 3);
            #endregion

            #region Np: 3.2.2 INDYWIDUALNE ŹRODŁA CIEPŁA NA  WENTYLACJĘ [wX.] - SPRAWNOŚCI

            // Individual ventilation sources are listed for rooms with
            // IndywidualneZrodlaCieplaNaWent set, one level deeper per source.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Indywidualne źródła ciepła na wentylację",
                    numerKrokuP1, numerKrokuP2, numerKrokuP3)));

            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                if (pomieszczenie.IndywidualneZrodlaCieplaNaWent)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}.{3}. Pomieszczenie: {4}",
                        numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4,
                        pomieszczenie.Nazwa)));
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in pomieszczenie.ZrodlaCieplaNaWent)
                    {
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}.{3}.{4}. Źródło {5}",
                        numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4, numerKrokuP5,
                        zrodlo.Nazwa.Trim() != string.Empty ? zrodlo.Nazwa.Trim() : ("- " + zrodlo.NosnikEnergiiKoncowej))));
                        ObliczZrodloCieplaLubChlodu(zrodlo, lokal, budynek);
                        KolejnyKrok(numerKrokuP5, 5);
                    }
                    KolejnyKrok(numerKrokuP4, 4);
                }
            }
            KolejnyKrok(numerKrokuP3, 3);
            #endregion

            #region Np: 3.3.1 ŹRÓDŁA CHŁODU [cX.] - SPRAWNOŚCI

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Źródła chłodu",
                    numerKrokuP1, numerKrokuP2, numerKrokuP3)));

            // Cooling sources have no room flag, so every room gets a heading, even one with an
            // empty ZrodlaChlodu list.
            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}.{3}. Pomieszczenie: {4}",
                    numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4,
                    pomieszczenie.Nazwa)));
                // Each cooling source gets a level-5 heading using the same blank-name fallback.
                foreach (ZrodloChlodu zrodlo in pomieszczenie.ZrodlaChlodu)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}.{3}.{4}. Źródło {5}",
                           numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4, numerKrokuP5,
                           zrodlo.Nazwa.Trim() != string.Empty ? zrodlo.Nazwa.Trim() : ("- " + zrodlo.NosnikEnergiiKoncowej))));
                    // Cooling sources are computed with null for both the dwelling and the
                    // building.
                    ObliczZrodloCieplaLubChlodu(zrodlo, null, null);
                    KolejnyKrok(numerKrokuP5, 5);
                }
                KolejnyKrok(numerKrokuP4, 4);
            }
            KolejnyKrok(numerKrokuP3, 3);
            #endregion

            #region Np: 3.4.1 ŹRÓDŁA CIEPŁA NA WODĘ [wX.] - SPRAWNOŚCI

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Źródła ciepła na wodę",
                    numerKrokuP1, numerKrokuP2, numerKrokuP3)));
            // Hot-water sources are held on the dwelling and computed like shared heating sources.
            foreach (ZrodloCieplaNaCWU zrodlo in lokal.ZrodlaCieplaNaCWU)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}.{3}. Źródło {4}",
                    numerKrokuP1, numerKrokuP2, numerKrokuP3, numerKrokuP4,
                    zrodlo.Nazwa.Trim() != string.Empty ? zrodlo.Nazwa.Trim() : ("- " + zrodlo.NosnikEnergiiKoncowej))));
                ObliczZrodloCieplaLubChlodu(zrodlo, lokal, budynek);
                KolejnyKrok(numerKrokuP4, 4);

            }
            KolejnyKrok(numerKrokuP3, 3);

            #endregion

            // Closes the whole source-efficiency section by moving on the level-2 counter after
            // the last level-3 step.
            KolejnyKrok(numerKrokuP2, 2);

        }

        
    }
}
