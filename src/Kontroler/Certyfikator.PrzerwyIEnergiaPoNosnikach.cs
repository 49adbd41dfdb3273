/*
 * Works out each thermal zone's monthly design temperatures for heating and cooling, taking
 * account of breaks in temperature control, and writes them to the calculation report. It also
 * turns monthly heat-balance terms into seasonal sums. It groups final energy by carrier and then
 * totals it per lokal and per building, and it sets the building's heated area and volume. The
 * zone sums feed StalaCzasowa, whose result picks how each month's breaks are handled. The lokal
 * grouping must run before the building grouping, which reads the lokal results.
 */
using O2S.Components.PDF4NET.Graphics.Shapes;
using System;
using System.Collections.Generic;
using O2S.Components.PDF4NET;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Kontroler
{
    internal partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        /// <summary>
        /// Builds heating (_H) and cooling (_C) design temperatures for every zone and month. It
        /// first sums room values into zone totals, then starts every month from the zone setpoint.
        /// Next it changes months that have breaks, either by time-averaging the temperature or by
        /// flagging the month and storing the fraction of time without breaks. Last it prints the
        /// result for each zone.
        /// </summary>
        private void UwzglednijPrzerwyWregulacjiTemperatury(Lokal lokal)
        {
            // sumowanie składników stałej czasowej
            foreach (StrefaTermiczna strefa in lokal.strefyTermiczne)
            {
                // Zone totals are built with +=, so they include whatever the zone fields held
                // before this call.
                foreach (Pomieszczenie pom in strefa.pomieszczenia)
                {
                    // Heat capacity and both loss coefficients are summed so the time constant
                    // below can be computed for the whole zone.
                    strefa.wynikiCieplo.pojemnoscCieplna += pom.wynikiCieplo.pojemnoscCieplna;
                    strefa.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem += pom.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem;
                    strefa.wynikiWentylacja.wspStratCieplaPrzezWentylacje += pom.wynikiWentylacja.wspStratCieplaPrzezWentylacje;
                }
            }

            // na początku wszędzie wstawiam tempWewnętrzną. Później będę zmieniał dla odpowiedniej strefy.
            foreach (StrefaTermiczna strefa in lokal.strefyTermiczne)
            {
                // The _H and _C arrays are indexed from zero, so month m sits at m - 1.
                for (int m = 1; m <= 12; m++)
                {
                    // Every month starts at the heating setpoint, and only months with breaks are
                    // changed below.
                    strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1] = strefa.tempWewnetrznaGrzanie;

                    // The cooling array is filled only for cooled zones. Cooled zones are the only
                    // ones whose _C values are used below and printed.
                    if(strefa.chlodzona)
                    {
                       strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[m - 1] = strefa.tempWewnetrznaChlodzenie;
                    }
                }
            }


            // The heading uses the current step numbers before KolejnyKrok is called at the end.
            this.drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. Temperatury obliczeniowe stref", this.numerKrokuP1, numerKrokuP2)));

            foreach (StrefaTermiczna strefa in lokal.strefyTermiczne)
            {
                // Cooled zones always get the heating-break analysis. Zones without cooling get it
                // only when the certificate enables heating breaks.
                if (strefa.chlodzona || certyfikat.UwzgledniajPrzerwyWogrzewaniu)
                {
                    // The time constant is in hours and is the same for all twelve months of the
                    // zone. For example, C_m = 36,000,000 J/K with H_tr + H_ve = 100 W/K gives
                    // 36,000,000 / 3600 / 100 = 100 h.
                    Decimal stalaCzasowa = StalaCzasowa(strefa.wynikiCieplo.pojemnoscCieplna, strefa.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem, strefa.wynikiWentylacja.wspStratCieplaPrzezWentylacje);


                    for (int m = 1; m <= 12; m++)
                    {

                        // Only the first room's break schedule is used for the whole zone. A month
                        // needs an entry and a positive share of its hours under breaks before any
                        // change is made.
                        if (strefa.pomieszczenia[0].PrzerwyWogrzewaniu[m - 1] != null && strefa.pomieszczenia[0].PrzerwyWogrzewaniu[m - 1].CzescMiesiacaZprzerwami(liczbaGodzinWmiesiacu[m - 1]) > 0)
                        {
                            // The temperature is averaged when the setback is small (under 3
                            // degrees below the setpoint) or the zone reacts fast (time constant
                            // under 0.2 of the shortest break). For example, a 20 degree setpoint
                            // with a lowest break temperature of 18 gives a gap of 2, so the
                            // average is used. Likewise, a 10 h time constant against a 60 h
                            // shortest break gives 10 < 12, so the average is used too.
                            if (strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1] - strefa.pomieszczenia[0].PrzerwyWogrzewaniu[m - 1].NajnizszaTemperatura() < 3 || stalaCzasowa < Convert.ToDecimal(0.2) * strefa.pomieszczenia[0].PrzerwyWogrzewaniu[m - 1].DlugoscNajkrotszejPrzerwy())
                            {
                                // The setpoint is passed in as the value for the hours outside
                                // breaks, and the weighted result replaces it for this month.
                                strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1] = strefa.pomieszczenia[0].PrzerwyWogrzewaniu[m - 1].TemperaturaSredniowazonaPoCzasie
                                    (liczbaGodzinWmiesiacu[m - 1], strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1]);
                            }
                            else
                            {
                                // A slow zone, with a time constant over three times the longest
                                // break, ignores the breaks. The month keeps the setpoint and is
                                // not flagged.
                                if (stalaCzasowa > 3 * strefa.pomieszczenia[0].PrzerwyWogrzewaniu[m - 1].DlugoscNajdluzszejPrzerwy())
                                    continue; // żadna część dla danego miesiąca nie będzie uwzględniana

                                // In this branch the temperature stays at the setpoint, and the
                                // breaks are shown only by the flag and the fraction below.
                                strefa.wynikiPrzerwy.ogrzewanieZprzerwami[m - 1] = true;
                                // Fraction of the month without breaks. For example, breaks
                                // covering 0.25 of the month's hours give 0.75.
                                strefa.wynikiPrzerwy.ulamekCzasuBezPrzerwWogrzewaniu_fHhr[m - 1] = 1 -
                                    strefa.pomieszczenia[0].PrzerwyWogrzewaniu[m - 1].CzescMiesiacaZprzerwami(liczbaGodzinWmiesiacu[m - 1]);
                            }
                        }
                    }
                }
            }

            // Mirrors the heating pass, but only for cooled zones, using the cooling break
            // schedule of the first room.
            foreach (StrefaTermiczna strefa in lokal.strefyTermiczne)
            {
                if (strefa.chlodzona)
                {
                    Decimal stalaCzasowa = StalaCzasowa(strefa.wynikiCieplo.pojemnoscCieplna, strefa.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem, strefa.wynikiWentylacja.wspStratCieplaPrzezWentylacje);

                    for (int m = 1; m <= 12; m++)
                    {
                        if (strefa.pomieszczenia[0].PrzerwyWchlodzeniu[m - 1] != null && strefa.pomieszczenia[0].PrzerwyWchlodzeniu[m - 1].CzescMiesiacaZprzerwami(liczbaGodzinWmiesiacu[m - 1]) > 0)
                        {
                            // The gap is measured upward here (highest break temperature minus
                            // cooling setpoint), since cooling breaks let the zone warm. The other
                            // tests match heating.
                            if (strefa.pomieszczenia[0].PrzerwyWchlodzeniu[m - 1].NajwyzszaTemperatura() - strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[m - 1] < 3 || stalaCzasowa < Convert.ToDecimal(0.2) * strefa.pomieszczenia[0].PrzerwyWchlodzeniu[m - 1].DlugoscNajkrotszejPrzerwy())
                            {
                                strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[m - 1] = strefa.pomieszczenia[0].PrzerwyWchlodzeniu[m - 1].TemperaturaSredniowazonaPoCzasie
                                    (liczbaGodzinWmiesiacu[m - 1], strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[m - 1]);
                            }
                            else
                            {
                                // A slow zone keeps the cooling setpoint for this month and no
                                // flag is set.
                                if (stalaCzasowa > 3 * strefa.pomieszczenia[0].PrzerwyWchlodzeniu[m - 1].DlugoscNajdluzszejPrzerwy())
                                    continue; // żadna część dla danego miesiąca nie będzie uwzględniana

                                strefa.wynikiPrzerwy.chlodzenieZprzerwami[m - 1] =  true;
                                strefa.wynikiPrzerwy.ulamekCzasuBezPrzerwWchlodzeniu_fCday[m - 1] = 1 -
                                    strefa.pomieszczenia[0].PrzerwyWchlodzeniu[m - 1].CzescMiesiacaZprzerwami(liczbaGodzinWmiesiacu[m - 1]);
                            }
                        }
                    }
                }
            }



            // Numbers the zone paragraphs from 1 in the order of lokal.strefyTermiczne.
            int numerStrefy = 1;

            foreach (StrefaTermiczna strefa in lokal.strefyTermiczne)
            {
                this.drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("{0}. Strefa {1}", numerStrefy++, strefa.nazwa)));

                String lineH = string.Empty;
                String lineC = string.Empty;
                // Each month is written as "[m] value " rounded to one decimal place, so every
                // entry ends with a space.
                for (int m = 1; m <= 12; m++)
                {
                    lineH += string.Format("[{0}] {1} ", m, Math.Round(strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1],1).ToString("0.0"));
                    lineC += string.Format("[{0}] {1} ", m, Math.Round(strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[m - 1], 1).ToString("0.0"));
                }
                // Strips the trailing space. After twelve entries the string is never empty, so
                // Remove cannot fail.
                lineH = lineH.Remove(lineH.Length - 1);
                lineC = lineC.Remove(lineC.Length - 1);
                this.drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("[OGRZEWANIE] {0}", lineH)));
                // The cooling line is built for every zone but printed only for cooled zones,
                // whose _C values were set above.
                if (strefa.chlodzona)
                {
                    this.drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("[CHŁODZENIE ] {0}", lineC)));
                }
            }

            KolejnyKrok(numerKrokuP2, 2);
        }



        /// <summary>
        /// Oblicza wartość stałej czasowej pomieszczenia lub strefy.
        /// </summary>
        /// <param name="pojemnoscCieplna_Cm">Pojemność cieplna budynku C_m. Jednostka J/K.</param>
        /// <param name="wspHtr">Współczynnik transferu ciepła na drodze przewodzenia H_tr. Jednostka W/K.</param>
        /// <param name="wspHve">Współczynnik transferu ciepła na drodze wymiany powietrza H_ve. Jednostka W/K.</param>
        /// <returns>Stała czasowa we wzorze od PN-EN ISO 13790:2008. Jednostka [h]</returns>
        private Decimal StalaCzasowa(Decimal pojemnoscCieplna_Cm, Decimal wspHtr, Decimal wspHve)
        {
            // unikam dzielenia przez zero
            if (wspHtr + wspHve == 0)
                return 0;

            // stała czasowa jest w godzinach
            return (pojemnoscCieplna_Cm / 3600) / (wspHtr + wspHve);
        }

        /// <summary>
        /// Dla przypadków gdy w certyfikacji jest obliczana EKpor gdyż KorygujOsezonGrzewczy = false, ta metoda zwraca '0' gdy miesiąc należy do okresu pozaogrzewczego
        /// (wakacyjnego) w odnośnej procedurze można pominąć wtedy np zyski od słońca i wewnętrzne zyski ciepła.
        /// </summary>
        private Decimal DlugoscTrwaniaSezonuOgrzewczego(Lokal lokal, int numerMiesiaca)
        {
            // With correction on, the lokal's own season-length value for the month is used.
            // Without it, a fixed 0/1 weight treats June to August as outside the heating season.
            if (certyfikat.KorygujOsezonGrzewczy)
                // dla Ak i Bk
                return lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[numerMiesiaca];
            else
            {
                // okres pozaogrzewczy to czerwiec, lipiec i sierpień
                if (numerMiesiaca >= 6 && numerMiesiaca <= 8)
                    return 0;
                else
                    return 1;
            }
        }

        /// <summary>
        /// Dla przypadków gdy w certyfikacji jest obliczana EKpor gdyż KorygujOsezonChlodniczy = false, ta metoda zwraca '1' gdyż przyjmuje się, że w całym roku występuje sezon chłodniczy.
        /// </summary>
        private Decimal DlugoscTrwaniaSezonuChlodnieczego(Lokal lokal, int numerMiesiaca)
        {
            // With correction off, every month counts fully toward the cooling season.
            if (certyfikat.KorygujOsezonChlodniczy)
                return lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[numerMiesiaca];
            else
                return 1;
        }

        /// <summary>
        /// Sumuje całoroczne składniki bilansu ciepła lokalu dla ogrzewania i chłodzenia, z uwzględnieniem długości trwania sezonów.
        /// </summary>
        private void ObliczLokalQHskladowe(Lokal lokal)
        {
            // The monthly arrays read here are indexed by the month number m itself, not m - 1.
            // The totals are added with +=, so they start from their current values.
            for (int m = 1; m <= 12; m++)
            {
                // Each heating term is weighted by the month's heating-season value. With the
                // fixed weights, June to August add nothing.
                lokal.wynikiQHskladowe.zyskiCieplaOdSlonca += lokal.wynikiCieplo.zyskiCieplaOdSlonca[m] * DlugoscTrwaniaSezonuOgrzewczego(lokal, m);
                lokal.wynikiQHskladowe.wewnetrzneZyskiCiepla += lokal.wynikiCieplo.wewnetrzneZyskiCiepla[m] * DlugoscTrwaniaSezonuOgrzewczego(lokal, m);
                lokal.wynikiQHskladowe.zyskiLaczne += lokal.wynikiCieplo.zyskiCieplaRazem[m] * DlugoscTrwaniaSezonuOgrzewczego(lokal, m);
                lokal.wynikiQHskladowe.stratyCieplaPrzezPrzenikanieRazem += lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[m] * DlugoscTrwaniaSezonuOgrzewczego(lokal, m);
                lokal.wynikiQHskladowe.stratyCieplaPrzezWentylacje += lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje[m] * DlugoscTrwaniaSezonuOgrzewczego(lokal, m);
                // Total losses are the sum of transmission and ventilation losses for the month,
                // weighted once.
                lokal.wynikiQHskladowe.stratyLaczne += (lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[m] + lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje[m]) * DlugoscTrwaniaSezonuOgrzewczego(lokal, m);

                // Cooling terms come from the separate _CHLOD arrays and are weighted by the
                // cooling-season value.
                lokal.wynikiQHskladowe_CHLOD.zyskiCieplaOdSlonca += lokal.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[m] * DlugoscTrwaniaSezonuChlodnieczego(lokal, m);
                lokal.wynikiQHskladowe_CHLOD.wewnetrzneZyskiCiepla += lokal.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[m] * DlugoscTrwaniaSezonuChlodnieczego(lokal, m);
                lokal.wynikiQHskladowe_CHLOD.zyskiLaczne += lokal.wynikiCieplo.zyskiCieplaRazem_CHLOD[m] * DlugoscTrwaniaSezonuChlodnieczego(lokal, m);
                lokal.wynikiQHskladowe_CHLOD.stratyCieplaPrzezPrzenikanieRazem += lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[m] * DlugoscTrwaniaSezonuChlodnieczego(lokal, m);
                lokal.wynikiQHskladowe_CHLOD.stratyCieplaPrzezWentylacje += lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[m] * DlugoscTrwaniaSezonuChlodnieczego(lokal, m);
                lokal.wynikiQHskladowe_CHLOD.stratyLaczne += (lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[m] + lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[m]) * DlugoscTrwaniaSezonuChlodnieczego(lokal, m);
            }
        }

        /// <summary>
        /// System oblicza EK lokalu na podstawie zsumowania wszystkich porcji EK w układzie lokalu.
        /// </summary>
        private void ObliczEKzgrupowanaPoNosnikach(Lokal lokal)
        {
            // wyliczenie wynikiTymczasowePorcjaEK - zgrupowanie wszystkich porcji EK w układzie lokalu
            // ogrzewanie
            if (lokal.CzyLokalOgrzewany == true)
            {
                // Every heating and ventilation source at the lokal level adds one portion with
                // its carrier, its factor w and its QK().
                foreach (ZrodloCieplaNaCOlubWent zrodloCO in lokal.ZrodlaCieplaNaCO)
                    lokal.wynikiTymczasowePorcjaEK.Add(new WynikiTymczasowePorcjaEK(PrzeznaczeniaEK.OgrzewanieIwentylacja,
                        zrodloCO.NosnikEnergiiKoncowej, zrodloCO.WspolczynnikNakladu_w_NUM, zrodloCO.QK()));
                // Ventilation sources are tagged with the same OgrzewanieIwentylacja purpose as
                // heating, so they share one total.
                foreach (ZrodloCieplaNaCOlubWent zrodloWENT in lokal.ZrodlaCieplaNaWent)
                    lokal.wynikiTymczasowePorcjaEK.Add(new WynikiTymczasowePorcjaEK(PrzeznaczeniaEK.OgrzewanieIwentylacja,
                        zrodloWENT.NosnikEnergiiKoncowej, zrodloWENT.WspolczynnikNakladu_w_NUM, zrodloWENT.QK()));

                // Rooms can add their own sources on top of the lokal-level ones.
                foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                {
                    // Room sources are added only when the room's flag for them is true.
                    if (pom.IndywidualneZrodlaCieplaNaCO == true)
                    {
                        foreach (ZrodloCieplaNaCOlubWent zrodloCO in pom.ZrodlaCieplaNaCO)
                            lokal.wynikiTymczasowePorcjaEK.Add(new WynikiTymczasowePorcjaEK(PrzeznaczeniaEK.OgrzewanieIwentylacja,
                    zrodloCO.NosnikEnergiiKoncowej, zrodloCO.WspolczynnikNakladu_w_NUM, zrodloCO.QK()));
                    }
                    if (pom.IndywidualneZrodlaCieplaNaWent == true)
                    {
                        foreach (ZrodloCieplaNaCOlubWent zrodloWENT in pom.ZrodlaCieplaNaWent)
                            lokal.wynikiTymczasowePorcjaEK.Add(new WynikiTymczasowePorcjaEK(PrzeznaczeniaEK.OgrzewanieIwentylacja,
                    zrodloWENT.NosnikEnergiiKoncowej, zrodloWENT.WspolczynnikNakladu_w_NUM, zrodloWENT.QK()));
                    }

                    // Room cooling sources are collected in the same room loop, so they are only
                    // gathered inside the heated-lokal branch.
                    foreach (ZrodloChlodu zrodloChlodu in pom.ZrodlaChlodu)
                        lokal.wynikiTymczasowePorcjaEK.Add(new WynikiTymczasowePorcjaEK(PrzeznaczeniaEK.Chlodzenie,
                zrodloChlodu.NosnikEnergiiKoncowej, zrodloChlodu.WspolczynnikNakladu_w_NUM, zrodloChlodu.QK()));
                }
            }

            // wyliczenie wynikow EKzgrupowana
            foreach (WynikiTymczasowePorcjaEK porcjaEK in lokal.wynikiTymczasowePorcjaEK)
            {
                // Groups are keyed by both carrier name and factor w. The same carrier name with
                // two different w values gives two separate groups.
                int indeksGrupyNosnikaEK = IndeksGrupyNosnikaEK(porcjaEK.nazwaNosnika, porcjaEK.wsp_w, lokal);

                // The first portion with a new name and w pair creates an empty group at the end
                // of the list, and its index is then used.
                if (indeksGrupyNosnikaEK == -1) // jeszcze nie ma wyliczonej EK dla nośnika o nazwie porcjaEK.nazwaNosnika
                {
                    // A new group's totals start from whatever the WynikiEKzgrupowana constructor
                    // sets. Portions are then added with +=.
                    lokal.wynikiEKzgrupowana.Add(new WynikiEKzgrupowana(porcjaEK.nazwaNosnika, porcjaEK.wsp_w));
                    indeksGrupyNosnikaEK = lokal.wynikiEKzgrupowana.Count - 1;
                }

                // The portion's purpose picks which of the five totals it adds to. A purpose
                // outside these five adds nothing.
                if (porcjaEK.przeznaczenieEK == PrzeznaczeniaEK.CieplaWoda)
                    lokal.wynikiEKzgrupowana[indeksGrupyNosnikaEK].EKcieplaWoda += porcjaEK.porcjaEK;
                else if (porcjaEK.przeznaczenieEK == PrzeznaczeniaEK.OgrzewanieIwentylacja)
                    lokal.wynikiEKzgrupowana[indeksGrupyNosnikaEK].EKogrzewanieIwentylacja += porcjaEK.porcjaEK;
                else if (porcjaEK.przeznaczenieEK == PrzeznaczeniaEK.Chlodzenie)
                    lokal.wynikiEKzgrupowana[indeksGrupyNosnikaEK].EKchlodzenie += porcjaEK.porcjaEK;
                else if (porcjaEK.przeznaczenieEK == PrzeznaczeniaEK.OswietlenieWbudowane)
                    lokal.wynikiEKzgrupowana[indeksGrupyNosnikaEK].EKoswietlenieWbudowane += porcjaEK.porcjaEK;
                else if (porcjaEK.przeznaczenieEK == PrzeznaczeniaEK.UrzadzeniaPomocnicze)
                    lokal.wynikiEKzgrupowana[indeksGrupyNosnikaEK].EKurzadzeniaPomocnicze += porcjaEK.porcjaEK;
            }
            // Sorting happens after all groups have been filled, since the index lookup assumes
            // the list does not move while portions are being added.
            lokal.wynikiEKzgrupowana.Sort(new PorownywaczNosnikowEK());

            // normalizacja przez powierzchnię
            foreach (WynikiEKzgrupowana zgrupowanaEK in lokal.wynikiEKzgrupowana)
            {
                // Divides by the lokal area to give energy per square metre. A zero area makes the
                // decimal division throw DivideByZeroException.
                zgrupowanaEK.EKogrzewanieIwentylacja = zgrupowanaEK.EKogrzewanieIwentylacja / lokal.wynikiCertyfikat.powierzchnia;
                zgrupowanaEK.EKchlodzenie = zgrupowanaEK.EKchlodzenie / lokal.wynikiCertyfikat.powierzchnia;
                zgrupowanaEK.EKcieplaWoda = zgrupowanaEK.EKcieplaWoda / lokal.wynikiCertyfikat.powierzchnia;
                zgrupowanaEK.EKurzadzeniaPomocnicze = zgrupowanaEK.EKurzadzeniaPomocnicze / lokal.wynikiCertyfikat.powierzchnia;
                zgrupowanaEK.EKoswietlenieWbudowane = zgrupowanaEK.EKoswietlenieWbudowane / lokal.wynikiCertyfikat.powierzchnia;
            }

            // sumowanie składników
            foreach (WynikiEKzgrupowana zgrupowanaEK in lokal.wynikiEKzgrupowana)
                zgrupowanaEK.EKrazem = zgrupowanaEK.EKogrzewanieIwentylacja + zgrupowanaEK.EKchlodzenie + zgrupowanaEK.EKcieplaWoda + zgrupowanaEK.EKurzadzeniaPomocnicze + zgrupowanaEK.EKoswietlenieWbudowane;
        }






        /// <summary>
        /// System oblicza EK budynku jako zsumowanie wszystkich porcji EK w układzie budynku.
        /// </summary>
        private void ObliczEKzgrupowanaPoNosnikach(Budynek budynek)
        {
            // Reads each lokal's per-area groups, so the lokal version must have run for every
            // lokal first.
            foreach (Lokal lokal in budynek.Lokale)
            {
                // wyliczenie wynikow EKzgrupowana
                foreach (WynikiEKzgrupowana porcjaEK in lokal.wynikiEKzgrupowana)
                {
                    // Groups across lokale by the same name and w pair as in the lokal version.
                    int indeksGrupyNosnikaEK = IndeksGrupyNosnikaEK(porcjaEK.nazwaNosnika, porcjaEK.wsp_w, budynek);

                    if (indeksGrupyNosnikaEK == -1) // jeszcze nie ma wyliczonej EK dla nośnika o nazwie porcjaEK.nazwaNosnika
                    {
                        budynek.wynikiEKzgrupowana.Add(new WynikiEKzgrupowana(porcjaEK.nazwaNosnika, porcjaEK.wsp_w));
                        indeksGrupyNosnikaEK = budynek.wynikiEKzgrupowana.Count - 1;
                    }

                    // Each per-area value is multiplied by its lokal's area to get an absolute
                    // amount again before summing.
                    budynek.wynikiEKzgrupowana[indeksGrupyNosnikaEK].EKogrzewanieIwentylacja += porcjaEK.EKogrzewanieIwentylacja * lokal.wynikiCertyfikat.powierzchnia;
                    budynek.wynikiEKzgrupowana[indeksGrupyNosnikaEK].EKchlodzenie += porcjaEK.EKchlodzenie * lokal.wynikiCertyfikat.powierzchnia;
                    budynek.wynikiEKzgrupowana[indeksGrupyNosnikaEK].EKcieplaWoda += porcjaEK.EKcieplaWoda * lokal.wynikiCertyfikat.powierzchnia;
                    budynek.wynikiEKzgrupowana[indeksGrupyNosnikaEK].EKurzadzeniaPomocnicze += porcjaEK.EKurzadzeniaPomocnicze * lokal.wynikiCertyfikat.powierzchnia;
                    budynek.wynikiEKzgrupowana[indeksGrupyNosnikaEK].EKoswietlenieWbudowane += porcjaEK.EKoswietlenieWbudowane * lokal.wynikiCertyfikat.powierzchnia;
                    // The building total is built from the lokal totals in the same way, not added
                    // up again from the five parts.
                    budynek.wynikiEKzgrupowana[indeksGrupyNosnikaEK].EKrazem += porcjaEK.EKrazem * lokal.wynikiCertyfikat.powierzchnia;
                }
            }

            // The comparer keeps the building list in the same order as the lokal lists.
            budynek.wynikiEKzgrupowana.Sort(new PorownywaczNosnikowEK());

            // normalizacja przez powierzchnię
            foreach (WynikiEKzgrupowana zgrupowanaEK in budynek.wynikiEKzgrupowana)
            {
                // Dividing by the building area gives an area-weighted average. For example, lokal
                // A with 50 m² at 100 and lokal B with 150 m² at 60, over a 200 m² building, give
                // (5000 + 9000) / 200 = 70.
                zgrupowanaEK.EKogrzewanieIwentylacja = zgrupowanaEK.EKogrzewanieIwentylacja / budynek.wynikiCertyfikat.powierzchnia;
                zgrupowanaEK.EKchlodzenie = zgrupowanaEK.EKchlodzenie / budynek.wynikiCertyfikat.powierzchnia;
                zgrupowanaEK.EKcieplaWoda = zgrupowanaEK.EKcieplaWoda / budynek.wynikiCertyfikat.powierzchnia;
                zgrupowanaEK.EKurzadzeniaPomocnicze = zgrupowanaEK.EKurzadzeniaPomocnicze / budynek.wynikiCertyfikat.powierzchnia;
                zgrupowanaEK.EKoswietlenieWbudowane = zgrupowanaEK.EKoswietlenieWbudowane / budynek.wynikiCertyfikat.powierzchnia;
                // EKrazem is normalised too, because in this method it was summed as an absolute
                // amount.
                zgrupowanaEK.EKrazem = zgrupowanaEK.EKrazem / budynek.wynikiCertyfikat.powierzchnia;
            }
        }

        /// <summary>
        /// Wyszukuje na liście indeks żądanego nośnika. Lista zawiera obiekty klasy WynikiEKzgrupowana.
        /// </summary>
        /// <param name="nazwaNosnika">Nazwa nośnika.</param>
        /// <param name="wsp_w">Współczynnik nakładu nieodnawialnej energii pierwotnej w.</param>
        /// <param name="lokal">Lokal, w którego wynikach jest wyszukiwany nośnik.</param>
        /// <returns>Indeks wyszukiwanego nośnika na liście. Jeżeli na liście nie ma nośnika to zwraca -1.</returns>
        private int IndeksGrupyNosnikaEK(string nazwaNosnika, Decimal wsp_w, Lokal lokal)
        {
            // Linear search that returns the first match. Name and w must both be exactly equal
            // (ordinal string comparison and exact decimal comparison).
            for (int indeks = 0; indeks < lokal.wynikiEKzgrupowana.Count; ++indeks)
            {
                if (lokal.wynikiEKzgrupowana[indeks].nazwaNosnika == nazwaNosnika && lokal.wynikiEKzgrupowana[indeks].wsp_w == wsp_w)
                    return indeks;
            }
            // -1 tells the caller to add a new group.
            return -1;
        }

        /// <summary>
        /// Wyszukuje na liście indeks żądanego nośnika. Lista zawiera obiekty klasy WynikiEKzgrupowana.
        /// </summary>
        /// <param name="nazwaNosnika">Nazwa nośnika.</param>
        /// <param name="wsp_w">Współczynnik nakładu nieodnawialnej energii pierwotnej w.</param>
        /// <returns>Indeks wyszukiwanego nośnika na liście. Jeżeli na liście nie ma nośnika to zwraca -1.</returns>
        private int IndeksGrupyNosnikaEK(string nazwaNosnika, Decimal wsp_w, Budynek budynek)
        {
            // Same search as the lokal version, but over the building's list.
            for (int indeks = 0; indeks < budynek.wynikiEKzgrupowana.Count; ++indeks)
            {
                if (budynek.wynikiEKzgrupowana[indeks].nazwaNosnika == nazwaNosnika && budynek.wynikiEKzgrupowana[indeks].wsp_w == wsp_w)
                    return indeks;
            }
            return -1;
        }

        /// <summary>
        /// Stores the building's heated usable area and volume in the given lokal's results, not in
        /// the building.
        /// </summary>
        private void WyznaczGeometrieBudynku(Budynek budynek, Lokal lokal)
        {
            // jeżeli chcemy to korzystamy z wartości obliczonych ręcznie, w przeciwnym wypadku korzystamy z wartość obliczonych przez system
            if (budynek.PrzyjmijWartosciObliczenioweGeometrii)
            {
                // Both values are reset first so that repeated calls do not keep adding room
                // values.
                lokal.wynikiCertyfikat.powierzchniaUzytkowaOgrzewanaBudynku = 0;
                lokal.wynikiCertyfikat.kubaturaBudynku = 0;
                foreach (Lokal lokalBudynku in budynek.Lokale)
                {
                    foreach (Pomieszczenie pom in lokalBudynku.Pomieszczenia)
                    {
                        // Area counts only rooms whose Przeznaczenie is exactly "użytkowe" in
                        // lokale marked as heated.
                        if (lokalBudynku.CzyLokalOgrzewany == true && pom.Przeznaczenie == "użytkowe")
                            lokal.wynikiCertyfikat.powierzchniaUzytkowaOgrzewanaBudynku += pom.Powierzchnia_NUM;
                        // Volume counts every room in every lokal, whatever its purpose or
                        // heating.
                        lokal.wynikiCertyfikat.kubaturaBudynku += pom.Kubatura_NUM;
                    }
                }
            }
            else
            {
                // Otherwise the building-level values are copied as they stand.
                lokal.wynikiCertyfikat.powierzchniaUzytkowaOgrzewanaBudynku = budynek.OgrzewanaPowierzchniaUzytkowa_NUM;
                lokal.wynikiCertyfikat.kubaturaBudynku = budynek.Kubatura_NUM;
            }
        }
    }
}
