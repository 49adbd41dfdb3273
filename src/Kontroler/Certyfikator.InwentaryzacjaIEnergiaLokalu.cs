/*
 * Computes per-unit (Lokal) results for an energy certificate and writes each stage to the
 * drukarzObliczen report. A static helper derives a reference lighting power density and a
 * power-weighted lighting usage time from the unit's rooms. The instance methods fill
 * lokal.wynikiCertyfikat with areas and volumes, monthly and annual energy totals, per-area
 * indicators and percentage shares, plus an optional heating-season correction of the monthly
 * heating demand. Energy arrays use index 0 for the annual value and 1..12 for months.
 * ObliczLokalEnergiaWskIproc reads razem[0], which ZsumujLokalEnergia writes, and the totals pick
 * up the corrected heating demand only if SkorygujLokal_QHnd runs before ZsumujLokalEnergia.
 */
using System;

using ALLARA.Model;

using ALLARA.Wydruki;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        #region Wytyczne określenia mocy oświetlenia referencyjnego i czasu użytkowania oświetlenia w lokalu

        #region Wyznaczenie metoda statyczna

        /// <summary>
        /// Returns both outputs through out parameters. The reference power is either an
        /// area-weighted average over rooms or the unit's preset PNref value. The usage time is
        /// always an average of day plus night hours, weighted by lighting power and computed from
        /// the rooms.
        /// </summary>
        static void WyznaczMocOswietleniaRefIczasUzytkowania(Budynek budynek, Lokal lokal,out decimal mocOswietleniaRef, out decimal czasUzytkowaniaOswietlenia)
        {
            // Both outputs start at zero, so any unit that fails the test below gets 0 for power
            // and time.
            mocOswietleniaRef = 0;
            czasUzytkowaniaOswietlenia = 0;
            // Only a non-residential unit in a building that is not strictly residential gets
            // computed values.
            if (!budynek.CzyBudynekStricteMieszkalny && 
                lokal.CzyLokalNiemieszkalny(budynek.PrzeznaczenieBudynkuWT2014))
            {
                decimal PONomX;
                decimal powNomX;

                decimal PONomY;
                decimal czasPracyNomY;
                decimal powNom;
                // When the flag is set, the reference power comes from the rooms' own lighting
                // data. Otherwise the stored PNref value is used unchanged.
                if (lokal.CzyMocOswietleniaRefProjektowa)
                {
                    PONomX = 0;
                    powNomX = 0;
                    foreach (Pomieszczenie p in lokal.Pomieszczenia)
                    {
                        // Each room supplies lighting power in one of three ways: the unit-wide
                        // density times room area, the room's own density times its area, or the
                        // sum over its lighting heat-gain sources.
                        if (p.CzyParametryOswietleniaWspolneDlaLokalu)
                        {
                            PONomX += p.Powierzchnia_NUM * lokal.MocOswietlenia_PN_NUM;
                        }
                        else if (!p.CzyParametryOswietleniaZzyskow)
                        {
                            PONomX += p.Powierzchnia_NUM * p.MocOswietlenia_PN_NUM;
                        }
                        else
                        {
                            // Only sources of type ZZoswietlenie add power. Other heat-gain
                            // sources in the room are ignored.
                            foreach (ZrodloZyskow z in p.ZrodlaZyskowCiepla)
                            {
                                if (z is ZZoswietlenie)
                                {
                                    // This branch adds the fixtures' power directly, with no
                                    // multiplication by area, unlike the two density branches
                                    // above.
                                    PONomX += ((ZZoswietlenie)z).MocOprawDoStrat();
                                }
                            }
                        }
                        // Every room's area goes into the denominator, whichever branch supplied
                        // its power.
                        powNomX += p.Powierzchnia_NUM;
                    }
                    // Requires a nonzero total room area, because decimal division by zero throws.
                    // Example: 20 m² at 10 W/m² and 30 m² at 8 W/m² give (200 + 240) / 50 = 8.8.
                    mocOswietleniaRef = PONomX / powNomX;
                }
                else
                {
                    mocOswietleniaRef = lokal.MocOswietlenia_PNref_NUM;
                }

                // This second pass runs whichever way the reference power was set. It always uses
                // PN densities or fixture power, never PNref, so the time weighting can differ
                // from the power reported above.
                PONomY = 0;
                czasPracyNomY = 0;
                foreach (Pomieszczenie p in lokal.Pomieszczenia)
                {
                    if (p.CzyParametryOswietleniaWspolneDlaLokalu)
                    {
                        // Here powNom holds the room's lighting power (area times density), which
                        // serves as the weight for its day-plus-night hours.
                        powNom = p.Powierzchnia_NUM * lokal.MocOswietlenia_PN_NUM;
                        czasPracyNomY += powNom * (lokal.CzasUzytkowanaOswietleniaDzien_tD_NUM + lokal.CzasUzytkowanaOswietleniaNoc_tN_NUM);
                        PONomY += powNom;
                    }
                    else if (!p.CzyParametryOswietleniaZzyskow)
                    {
                        powNom = p.Powierzchnia_NUM * p.MocOswietlenia_PN_NUM;
                        czasPracyNomY += powNom * (p.CzasUzytkowanaOswietleniaDzien_tD_NUM + p.CzasUzytkowanaOswietleniaNoc_tN_NUM);
                        PONomY += powNom;
                    }
                    else
                    {
                        foreach (ZrodloZyskow z in p.ZrodlaZyskowCiepla)
                        {
                            if (z is ZZoswietlenie)
                            {
                                // A fixture's power weights its own day and night times, so a room
                                // with several lighting sources adds each one separately.
                                powNom = ((ZZoswietlenie)z).MocOprawDoStrat();
                                czasPracyNomY += powNom * (((ZZoswietlenie)z).CzasWdzienDoStrat() + ((ZZoswietlenie)z).CzasWnocyDoStrat());
                                PONomY += powNom;
                            }
                        }
                    }
                }
                // Weighted mean of hours. Example: 200 W at 3000 h and 240 W at 2000 h give
                // (600000 + 480000) / 440 ≈ 2454.5. With no lighting power at all, the time is 0
                // instead of a division by zero.
                if (PONomY > 0) czasUzytkowaniaOswietlenia = czasPracyNomY / PONomY;
                else czasUzytkowaniaOswietlenia = 0;

            }

        }
        #endregion
        #endregion

        #region Algorytm obliczenia cerytfikatu

        #region Lokal

        /// <summary>
        /// Accumulates into wynikiCertyfikat fields with +=, so it relies on them starting at zero
        /// and on running once per unit. A second call would double every area and volume.
        /// </summary>
        private void ObliczLokalInwentaryzacja(Lokal lokal)
        {
            // stworzenie opisu drukarza
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, String.Format("{0}.{1}. GEOMETRIA", numerKrokuP1, numerKrokuP2)));


            // Wyliczenie data waznosci certyfikatu

            lokal.wynikiCertyfikat.dataWaznosciCertyfikatu = lokal.DataWystawieniaCertyfikatu.AddYears(okresWaznosciCertyfikatu);


            // Wyliczenie powierzchni wszystkich pomieszczen
            foreach (Pomieszczenie p in lokal.Pomieszczenia)
            {
                // The totals include every room. The three category totals below include only
                // rooms whose Przeznaczenie matches one of three exact strings, so other rooms
                // count toward the totals alone.
                lokal.wynikiCertyfikat.powierzchnia += p.Powierzchnia_NUM;
                lokal.wynikiCertyfikat.kubatura += p.Kubatura_NUM;

                // The comparison is an exact, case-sensitive string match including Polish
                // diacritics. A differently spelled purpose silently falls into no category.
                if (p.Przeznaczenie == "użytkowe")
                {
                    lokal.wynikiCertyfikat.powierzchniaUzytkowa += p.Powierzchnia_NUM;
                    lokal.wynikiCertyfikat.kubaturaUzytkowa += p.Kubatura_NUM;
                }
                else if (p.Przeznaczenie == "usługowe")
                {
                    lokal.wynikiCertyfikat.powierzchniaUslugowa += p.Powierzchnia_NUM;
                    lokal.wynikiCertyfikat.kubaturaUslugowa += p.Kubatura_NUM;
                }
                else if (p.Przeznaczenie == "ruchu")
                {
                    lokal.wynikiCertyfikat.powierzchniaRuchu += p.Powierzchnia_NUM;
                    lokal.wynikiCertyfikat.kubaturaRuchu += p.Kubatura_NUM;
                }

            }

            // opisanie drukarza
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Powierzchnia użytkowa: {0} [m²]", lokal.wynikiCertyfikat.powierzchniaUzytkowa.ToString("0.00"))));
            // Values are formatted with "0.00" in the current culture, so the decimal separator
            // follows the system locale.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Powierzchnia usługowa: {0} [m²]", lokal.wynikiCertyfikat.powierzchniaUslugowa.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Powierzchnia ruchu: {0} [m²]", lokal.wynikiCertyfikat.powierzchniaRuchu.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Powierzchnia łączna: {0} [m²]", lokal.wynikiCertyfikat.powierzchnia.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Kubatura użytkowa: {0} [m³]", lokal.wynikiCertyfikat.kubaturaUzytkowa.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Kubatura usługowa: {0} [m³]", lokal.wynikiCertyfikat.kubaturaUslugowa.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Kubatura ruchu: {0} [m³]", lokal.wynikiCertyfikat.kubaturaRuchu.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Kubatura łączna: {0} [m³]", lokal.wynikiCertyfikat.kubatura.ToString("0.00"))));

            // Like every instance method here, it ends its report section by calling KolejnyKrok
            // on numerKrokuP2.
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Turns annual energy into per-m² indicators and then into percentage shares of the total.
        /// It needs powierzchnia from ObliczLokalInwentaryzacja to be nonzero, and razem[0] already
        /// filled by ZsumujLokalEnergia.
        /// </summary>
        private void ObliczLokalEnergiaWskIproc(Lokal lokal)
        {
            // stworzenie opisu drukarza
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, String.Format("{0}.{1}. WSKAŹNIKI ENERGII PRZY Af = {2} [m²]", numerKrokuP1, numerKrokuP2, lokal.wynikiCertyfikat.powierzchnia.ToString("0.00"))));

            // Annual values come from index 0 of the monthly arrays. Example: 12000 kWh over 100
            // m² gives 120 kWh/m²rok.
            lokal.wynikiCertyfikat.energiaUzytkowaWsk.ogrzewanieIwentylacja = lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0] / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaUzytkowaWsk.chlodzenie = lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0] / lokal.wynikiCertyfikat.powierzchnia;
            // Hot water, auxiliary devices and built-in lighting are single annual values, not
            // monthly arrays, so they are divided directly.
            lokal.wynikiCertyfikat.energiaUzytkowaWsk.cieplaWoda = lokal.wynikiCertyfikat.energiaUzytkowa.cieplaWoda / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaUzytkowaWsk.urzadzeniaPomocnicze = lokal.wynikiCertyfikat.energiaUzytkowa.urzadzeniaPomocnicze / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaUzytkowaWsk.oswietlenieWbudowane = lokal.wynikiCertyfikat.energiaUzytkowa.oswietlenieWbudowane / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaUzytkowaWsk.razem = lokal.wynikiCertyfikat.energiaUzytkowa.razem[0] / lokal.wynikiCertyfikat.powierzchnia;

            lokal.wynikiCertyfikat.energiaKoncowaWsk.ogrzewanieIwentylacja = lokal.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0] / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaKoncowaWsk.chlodzenie = lokal.wynikiCertyfikat.energiaKoncowa.chlodzenie[0] / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaKoncowaWsk.cieplaWoda = lokal.wynikiCertyfikat.energiaKoncowa.cieplaWoda / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze = lokal.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaKoncowaWsk.oswietlenieWbudowane = lokal.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaKoncowaWsk.razem = lokal.wynikiCertyfikat.energiaKoncowa.razem[0] / lokal.wynikiCertyfikat.powierzchnia;

            lokal.wynikiCertyfikat.energiaPierwotnaWsk.ogrzewanieIwentylacja = lokal.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[0] / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaPierwotnaWsk.chlodzenie = lokal.wynikiCertyfikat.energiaPierwotna.chlodzenie[0] / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaPierwotnaWsk.cieplaWoda = lokal.wynikiCertyfikat.energiaPierwotna.cieplaWoda / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaPierwotnaWsk.urzadzeniaPomocnicze = lokal.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaPierwotnaWsk.oswietlenieWbudowane = lokal.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane / lokal.wynikiCertyfikat.powierzchnia;
            lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem = lokal.wynikiCertyfikat.energiaPierwotna.razem[0] / lokal.wynikiCertyfikat.powierzchnia;

            // opisanie drukarza
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Ogrzewanie i wentylacja [użytkowa / końcowa / pierwotna] = {0} / {1} / {2} [kWh/m²rok]", lokal.wynikiCertyfikat.energiaUzytkowaWsk.ogrzewanieIwentylacja.ToString("0.00"), lokal.wynikiCertyfikat.energiaKoncowaWsk.ogrzewanieIwentylacja.ToString("0.00"), lokal.wynikiCertyfikat.energiaPierwotnaWsk.ogrzewanieIwentylacja.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Chłodzenie [użytkowa / końcowa / pierwotna] = {0} / {1} / {2} [kWh/m²rok]", lokal.wynikiCertyfikat.energiaUzytkowaWsk.chlodzenie.ToString("0.00"), lokal.wynikiCertyfikat.energiaKoncowaWsk.chlodzenie.ToString("0.00"), lokal.wynikiCertyfikat.energiaPierwotnaWsk.chlodzenie.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Ciepła woda użytkowa [użytkowa / końcowa / pierwotna] = {0} / {1} / {2} [kWh/m²rok]", lokal.wynikiCertyfikat.energiaUzytkowaWsk.cieplaWoda.ToString("0.00"), lokal.wynikiCertyfikat.energiaKoncowaWsk.cieplaWoda.ToString("0.00"), lokal.wynikiCertyfikat.energiaPierwotnaWsk.cieplaWoda.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Urządzenia pomocnicze [użytkowa / końcowa / pierwotna] = {0} / {1} / {2} [kWh/m²rok]", lokal.wynikiCertyfikat.energiaUzytkowaWsk.urzadzeniaPomocnicze.ToString("0.00"), lokal.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze.ToString("0.00"), lokal.wynikiCertyfikat.energiaPierwotnaWsk.urzadzeniaPomocnicze.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Oświetlenie wbudowane [użytkowa / końcowa / pierwotna] = {0} / {1} / {2} [kWh/m²rok]", lokal.wynikiCertyfikat.energiaUzytkowaWsk.oswietlenieWbudowane.ToString("0.00"), lokal.wynikiCertyfikat.energiaKoncowaWsk.oswietlenieWbudowane.ToString("0.00"), lokal.wynikiCertyfikat.energiaPierwotnaWsk.oswietlenieWbudowane.ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("RAZEM [użytkowa / końcowa / pierwotna] = {0} / {1} / {2} [kWh/m²rok]", lokal.wynikiCertyfikat.energiaUzytkowaWsk.razem.ToString("0.00"), lokal.wynikiCertyfikat.energiaKoncowaWsk.razem.ToString("0.00"), lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem.ToString("0.00"))));


            // Each share is the component indicator as a percentage of the total indicator,
            // guarded so that a zero total gives 0 instead of throwing. Example: 120 of 200
            // kWh/m²rok gives 60.
            lokal.wynikiCertyfikat.energiaUzytkowaProc.ogrzewanieIwentylacja = (lokal.wynikiCertyfikat.energiaUzytkowaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaUzytkowaWsk.ogrzewanieIwentylacja * 100 / lokal.wynikiCertyfikat.energiaUzytkowaWsk.razem);
            lokal.wynikiCertyfikat.energiaUzytkowaProc.chlodzenie = (lokal.wynikiCertyfikat.energiaUzytkowaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaUzytkowaWsk.chlodzenie * 100 / lokal.wynikiCertyfikat.energiaUzytkowaWsk.razem);
            lokal.wynikiCertyfikat.energiaUzytkowaProc.cieplaWoda = (lokal.wynikiCertyfikat.energiaUzytkowaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaUzytkowaWsk.cieplaWoda * 100 / lokal.wynikiCertyfikat.energiaUzytkowaWsk.razem);
            lokal.wynikiCertyfikat.energiaUzytkowaProc.urzadzeniaPomocnicze = (lokal.wynikiCertyfikat.energiaUzytkowaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaUzytkowaWsk.urzadzeniaPomocnicze * 100 / lokal.wynikiCertyfikat.energiaUzytkowaWsk.razem);
            lokal.wynikiCertyfikat.energiaUzytkowaProc.oswietlenieWbudowane = (lokal.wynikiCertyfikat.energiaUzytkowaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaUzytkowaWsk.oswietlenieWbudowane * 100 / lokal.wynikiCertyfikat.energiaUzytkowaWsk.razem);
            // The total share is set to 100 rather than summed. The components add up to 100 only
            // if razem equals the sum of the five components, as ZsumujLokalEnergia computes it.
            lokal.wynikiCertyfikat.energiaUzytkowaProc.razem = 100;

            lokal.wynikiCertyfikat.energiaKoncowaProc.ogrzewanieIwentylacja = (lokal.wynikiCertyfikat.energiaKoncowaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaKoncowaWsk.ogrzewanieIwentylacja * 100 / lokal.wynikiCertyfikat.energiaKoncowaWsk.razem);
            lokal.wynikiCertyfikat.energiaKoncowaProc.chlodzenie = (lokal.wynikiCertyfikat.energiaKoncowaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaKoncowaWsk.chlodzenie * 100 / lokal.wynikiCertyfikat.energiaKoncowaWsk.razem);
            lokal.wynikiCertyfikat.energiaKoncowaProc.cieplaWoda = (lokal.wynikiCertyfikat.energiaKoncowaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaKoncowaWsk.cieplaWoda * 100 / lokal.wynikiCertyfikat.energiaKoncowaWsk.razem);
            lokal.wynikiCertyfikat.energiaKoncowaProc.urzadzeniaPomocnicze = (lokal.wynikiCertyfikat.energiaKoncowaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze * 100 / lokal.wynikiCertyfikat.energiaKoncowaWsk.razem);
            lokal.wynikiCertyfikat.energiaKoncowaProc.oswietlenieWbudowane = (lokal.wynikiCertyfikat.energiaKoncowaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaKoncowaWsk.oswietlenieWbudowane * 100 / lokal.wynikiCertyfikat.energiaKoncowaWsk.razem);
            lokal.wynikiCertyfikat.energiaKoncowaProc.razem = 100;

            lokal.wynikiCertyfikat.energiaPierwotnaProc.ogrzewanieIwentylacja = (lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaPierwotnaWsk.ogrzewanieIwentylacja * 100 / lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem);
            lokal.wynikiCertyfikat.energiaPierwotnaProc.chlodzenie = (lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaPierwotnaWsk.chlodzenie * 100 / lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem);
            lokal.wynikiCertyfikat.energiaPierwotnaProc.cieplaWoda = (lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaPierwotnaWsk.cieplaWoda * 100 / lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem);
            lokal.wynikiCertyfikat.energiaPierwotnaProc.urzadzeniaPomocnicze = (lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaPierwotnaWsk.urzadzeniaPomocnicze * 100 / lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem);
            lokal.wynikiCertyfikat.energiaPierwotnaProc.oswietlenieWbudowane = (lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem == 0 ? 0 : lokal.wynikiCertyfikat.energiaPierwotnaWsk.oswietlenieWbudowane * 100 / lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem);
            lokal.wynikiCertyfikat.energiaPierwotnaProc.razem = 100;

            KolejnyKrok(numerKrokuP2, 2);
        }
        /// <summary>
        /// Builds monthly and annual totals for useful, final and primary energy. Heating and
        /// cooling come month by month, while the three annual-only components are spread evenly
        /// over the months.
        /// </summary>
        private void ZsumujLokalEnergia(Lokal lokal)
        {
            // stworzenie opisu drukarza
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, String.Format("{0}.{1}. SUMARYCZNE ZAPOTRZEBOWANIE NA ENERGIĘ", numerKrokuP1, numerKrokuP2)));
            // Months are indexes 1..12. Index 0 is reserved for the annual value written after the
            // loop.
            for (int i = 1; i <= 12; i++)
            {
                // RAZEM energie dla [i]-tego miesiąca
                lokal.wynikiCertyfikat.energiaUzytkowa.razem[i] =
                    lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[i]
                    + lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[i]
                    + lokal.wynikiCertyfikat.energiaUzytkowa.cieplaWoda / 12
                    + lokal.wynikiCertyfikat.energiaUzytkowa.urzadzeniaPomocnicze / 12
                    + lokal.wynikiCertyfikat.energiaUzytkowa.oswietlenieWbudowane / 12;

                lokal.wynikiCertyfikat.energiaKoncowa.razem[i] =
                    lokal.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[i]
                    + lokal.wynikiCertyfikat.energiaKoncowa.chlodzenie[i]
                    + lokal.wynikiCertyfikat.energiaKoncowa.cieplaWoda / 12
                    + lokal.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze / 12
                    + lokal.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane / 12;

                lokal.wynikiCertyfikat.energiaPierwotna.razem[i] =
                    lokal.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[i]
                    + lokal.wynikiCertyfikat.energiaPierwotna.chlodzenie[i]
                    + lokal.wynikiCertyfikat.energiaPierwotna.cieplaWoda / 12
                    + lokal.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze / 12
                    + lokal.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane / 12;

                // dopisanie do raportu
                if (lokal.CzyLokalOgrzewany)
                {
                    // Monthly report lines are written only for heated units. The annual totals
                    // below are reported for every unit.
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Miesiąc {0}", i)));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Zapotrzebowanie na energię użytkową: {0} [kWh/mc]", lokal.wynikiCertyfikat.energiaUzytkowa.razem[i].ToString("0.00"))));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Zapotrzebowanie na energię końcową: {0} [kWh/mc]", lokal.wynikiCertyfikat.energiaKoncowa.razem[i].ToString("0.00"))));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Zapotrzebowanie na energię pierwotną: {0} [kWh/mc]", lokal.wynikiCertyfikat.energiaPierwotna.razem[i].ToString("0.00"))));
                }
            }

            // RAZEM energie roczne
            lokal.wynikiCertyfikat.energiaUzytkowa.razem[0] =
                lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0]
                + lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0]
                + lokal.wynikiCertyfikat.energiaUzytkowa.cieplaWoda
                + lokal.wynikiCertyfikat.energiaUzytkowa.urzadzeniaPomocnicze
                + lokal.wynikiCertyfikat.energiaUzytkowa.oswietlenieWbudowane;

            // Annual totals read the [0] entries of heating and cooling instead of summing
            // razem[1..12]. They agree with the monthly totals only while each [0] equals the sum
            // of its months.
            lokal.wynikiCertyfikat.energiaKoncowa.razem[0] =
                    lokal.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0]
                    + lokal.wynikiCertyfikat.energiaKoncowa.chlodzenie[0]
                    + lokal.wynikiCertyfikat.energiaKoncowa.cieplaWoda
                    + lokal.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze
                    + lokal.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane;

            lokal.wynikiCertyfikat.energiaPierwotna.razem[0] =
                    lokal.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[0]
                    + lokal.wynikiCertyfikat.energiaPierwotna.chlodzenie[0]
                    + lokal.wynikiCertyfikat.energiaPierwotna.cieplaWoda
                    + lokal.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze
                    + lokal.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane;

            // dopisanie do raportu
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("RAZEM")));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączne zapotrzebowanie na energię użytkową: {0} [kWh/rok]", lokal.wynikiCertyfikat.energiaUzytkowa.razem[0].ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączne zapotrzebowanie na energię końcową: {0} [kWh/rok]", lokal.wynikiCertyfikat.energiaKoncowa.razem[0].ToString("0.00"))));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączne zapotrzebowanie na energię pierwotną: {0} [kWh/rok]", lokal.wynikiCertyfikat.energiaPierwotna.razem[0].ToString("0.00"))));
                
            // Closes the section by calling KolejnyKrok.
            KolejnyKrok(numerKrokuP2, 2);
        }

        #endregion
        
         

        #region Zdefiniowanie zmienności sezonów grzewczych
        /// <summary>
        /// Scales monthly heating and ventilation demand by per-month season factors, then rebuilds
        /// the annual values. It does all of this for both the main results and the _bp variant.
        /// </summary>
        private void SkorygujLokal_QHnd(Lokal lokal)
        {
           // When the flag is off, nothing happens: no report heading, no change to the results
           // and no KolejnyKrok call.
           if (certyfikat.KorygujOsezonGrzewczy)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, String.Format("{0}.{1}. Korekcja QH,nd o sezon grzewczy", numerKrokuP1,numerKrokuP2)));

                for (int i = 1; i <= 12; i++)
                {
                    // The main demand uses dlugoscTrwaniaSezonuGrzewczego, and the _bp demand uses
                    // its own _bp factor array. Example: 1500 kWh with a factor of 0.5 becomes 750
                    // kWh.
                    lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[i] *=  lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[i];
                    lokal.wynikiCertyfikat.energiaOgrzewanieIwentylacja_bp.energiaUzytkowa[i] *=  lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego_bp[i];

                    // The reported monthly value is the corrected main demand. The _bp values are
                    // changed but not printed.
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Miesiąc {0}: zapotrzebowanie na energię użytkową na ogrzewanie i wentylację (QH,nd) = {1} [kWh/mc]", i, lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[i].ToString("0.00"))));
                }
                // Index 0 still holds the uncorrected annual sum, so it is cleared before
                // re-summing. Without this, the old total would be added to the new months.
                lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0] = 0;
                lokal.wynikiCertyfikat.energiaOgrzewanieIwentylacja_bp.energiaUzytkowa[0] = 0;

                for (int i = 1; i <= 12; i++)
                {
                    // The annual values become the plain sum of the corrected months, which keeps
                    // index 0 consistent with months 1..12 for the later totals.
                    lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0] += lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[i];
                    lokal.wynikiCertyfikat.energiaOgrzewanieIwentylacja_bp.energiaUzytkowa[0] += lokal.wynikiCertyfikat.energiaOgrzewanieIwentylacja_bp.energiaUzytkowa[i];
                }

                // The same factor arrays are passed on for the sources, with true for the main set
                // and false for the _bp set, so both stay scaled alike.
                SkorygujZrodla_QHnd(lokal, lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego, true);
                SkorygujZrodla_QHnd(lokal, lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego_bp, false);


                // The reported annual value is the re-summed corrected demand.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, String.Format("Łączne zapotrzebowanie na energię użytkową na ogrzewanie i wentylację (QH,nd) = {0} [kWh/rok]", lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0].ToString("0.00"))));
                // The section step advances only when the correction actually ran.
                KolejnyKrok(numerKrokuP2, 2);

            }
        }
        #endregion  SkorygujLokal_QHnd
        #endregion
    }
}
