/*
 * Builds the heating-system chapter of the optimisation printout by appending styled
 * CRD_LiniaRaportu lines, in reading order, to the shared list L_CO, taking every figure from the
 * optymalizacja and certyfikat fields. WypelnijCO walks through fixed blocks in turn: basic
 * building data, improvement descriptions, efficiency and heating-break tables, an optional
 * per-source breakdown, fee tables, per-source fee components produced by
 * WypiszKosztyZrodlaCiepla, cost estimates, calculated results and the optimal improvement. Each
 * comparison table pairs a "0." row for the current state with rows 1..n for the improvements in
 * list order. Heading numbers are built from the caller's section number plus local counters, so
 * the order of the blocks fixes the numbering.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    partial class GeneratorWydrukuOptymalizacji
    {
        /// <summary>
        /// Only reads results already stored on optymalizacja, its improvements and certyfikat, and
        /// computes nothing beyond rounding and formatting; lpSekcji becomes the leading part of
        /// every numbered heading in the chapter.
        /// </summary>
        private void WypelnijCO(int lpSekcji)
        {
            // LR is reused for each line: a new object is created, filled and added before the
            // variable is overwritten.
            CRD_LiniaRaportu LR = null;
            // Subsection counter; it is pre-incremented each time a numbered second-level block
            // starts.
            int lpPodsekcji = 0;
            // Numbers the per-improvement blocks inside a subsection, independently of lp.
            int lpWykresu = 0;
            // Row or item counter, reset to 0 before each numbered list.
            int lp = 0;

            // Clearing first means a repeated call replaces the chapter instead of appending a
            // second copy.
            L_CO.Clear();

            // When the chapter is switched off or there are no heating improvements, the list
            // still gets one Dummy line, so it is never empty; this check also guarantees that the
            // [0] lookup below finds an element.
            if (!czyDrukowacCO || optymalizacja.UsprawnieniaCO.Count == 0)
            {
                LR = new CRD_LiniaRaportu(StylLiniRaportu.Dummy);
                L_CO.Add(LR);
                return;
            }

            //\\
            //NAGLOWEK - ZADROGOWA////
            //\\
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, lpSekcji + ".", "SYSTEM GRZEWCZY");
            L_CO.Add(LR);

            // Passed an empty number, so this subheading does not consume a subsection number.
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "", "Dane podstawowe");
            L_CO.Add(LR);



            LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3, "1.");
            LR.Pole02 = "Zapotrzebowanie na ciepło";
            // Rounded to two decimals and formatted with "0.00", so 12.3 prints "12.30"; ToString
            // follows the current culture, so the decimal separator depends on the thread's
            // culture.
            LR.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.QHnd_PodstawowaCzescBudynku_bp, 2).ToString("0.00") + " GJ/a";
            L_CO.Add(LR);
            LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3, "2.");
            LR.Pole02 = "Zapotrzebowanie na moc cieplną";
            // The power is divided by 1000 before the kW label and shown with one decimal: 12345
            // becomes 12.345 and prints "12.3".
            LR.Pole03 = Math.Round((certyfikat.budynek.wynikiMoc.mocCO_PodstawowaCzescBudynku / 1000), 1).ToString("0.0") + " kW";
            L_CO.Add(LR);
            LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3, "3.");
            LR.Pole02 = "Koszty ciepła";
            // The pre-improvement heat cost is read from the first improvement's results; the
            // guard at the top ensures index 0 exists.
            LR.Pole03 = Math.Round(optymalizacja.UsprawnieniaCO[0].wyniki.kosztyPrzed, 2).ToString("0.00") + " zł";
            L_CO.Add(LR);
            /////
            //ULEPSZENIA
            /////
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lpPodsekcji) + ".", "Opisy ulepszeń");
            L_CO.Add(LR);

            // lp numbers the improvements under the current subsection, giving "5.1.1.", "5.1.2."
            // and so on; lpPodsekcji is only read inside the loop.
            lp = 0;
            foreach (ALLARA.Model.UsprawnienieCO u in optymalizacja.UsprawnieniaCO)
            {
                ALLARA.Model.UsprawnienieCO usprawnienieCO = u;

                LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + lpPodsekcji + "." + (++lp) + ".");
                LR.Pole02 = "Ulepszenie systemu grzewczego - " + usprawnienieCO.Nazwa;
                L_CO.Add(LR);

                // Each description becomes one Paragraf line, placed directly under its
                // improvement heading.
                LR = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, usprawnienieCO.Opis);
                L_CO.Add(LR);
            }
            /////
            //SPRAWNOSCI
            /////
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lpPodsekcji) + ".", "Sprawności");
            L_CO.Add(LR);
            //SPRAWNOSCI-RAPORT0//
            LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn, EfektLiniRaportu.Bold);
            LR.Pole01 = "Lp.";
            LR.Pole02 = "Nazwa";
            LR.Pole03 = "Sprawność wytworzenia\n" + "[%]";
            LR.Pole04 = "Sprawność akumulacji\n" + "[%]";
            LR.Pole05 = "Sprawność transportu\n" + "[%]";
            LR.Pole06 = "Sprawność regulacji i wykorzystania\n" + "[%]";
            LR.Pole07 = "Sprawność całkowita\n" + "[%]";
            L_CO.Add(LR);
            // Row "0." holds the current-state efficiencies from optymalizacja itself, so
            // improvement rows numbered from 1 match their position in UsprawnieniaCO plus one,
            // the same convention the optimal-improvement summary uses at the end.
            LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            LR.Pole01 = "0.";
            LR.Pole02 = "Stan aktualny";
            LR.Pole03 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscWytworzeniaCOiWent, 2).ToString("0.00");
            LR.Pole04 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscAkumulacjiCOiWent, 2).ToString("0.00");
            LR.Pole05 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscTransportuCOiWent, 2).ToString("0.00");
            LR.Pole06 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscRegulacjiIwykorzystaniaCOiWent, 2).ToString("0.00");
            LR.Pole07 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCOiWent, 2).ToString("0.00");
            L_CO.Add(LR);
            lp = 0;
            foreach (ALLARA.Model.UsprawnienieCO u in optymalizacja.UsprawnieniaCO)
            {
                ALLARA.Model.UsprawnienieCO usprawnienieCO = u;

                LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
                LR.Pole01 = (++lp) + ".";
                LR.Pole02 = usprawnienieCO.Nazwa;
                LR.Pole03 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.sprawnoscWytworzeniaCOiWent, 2).ToString("0.00");
                LR.Pole04 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.sprawnoscAkumulacjiCOiWent, 2).ToString("0.00");
                LR.Pole05 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.sprawnoscTransportuCOiWent, 2).ToString("0.00");
                LR.Pole06 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.sprawnoscRegulacjiIwykorzystaniaCOiWent, 2).ToString("0.00");
                LR.Pole07 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCOiWent, 2).ToString("0.00");
                L_CO.Add(LR);
            }
            /////
            //PRZERWY
            /////
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lpPodsekcji) + ".", "Przerwy w ogrzewaniu");
            L_CO.Add(LR);
            //PRZERWY-RAPORT0//
            LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny, EfektLiniRaportu.Bold);
            LR.Pole01 = "Lp.";
            LR.Pole02 = "Nazwa";
            LR.Pole03 = "Przerwy dobowe";
            LR.Pole04 = "Przerwy tygodniowe";
            L_CO.Add(LR);
            // Current-state break values come from optymalizacja, improvement rows from each
            // improvement's own wynikiPrzerwyIsprawnosc.
            LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
            LR.Pole01 = "0.";
            LR.Pole02 = "Stan aktualny";
            LR.Pole03 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.przerwyDobowe_wd, 2).ToString("0.00");
            LR.Pole04 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.przerwyTygodniowe_wt, 2).ToString("0.00");
            L_CO.Add(LR);
            lp = 0;
            foreach (ALLARA.Model.UsprawnienieCO u in optymalizacja.UsprawnieniaCO)
            {
                ALLARA.Model.UsprawnienieCO usprawnienieCO = u;

                LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
                LR.Pole01 = (++lp) + ".";
                LR.Pole02 = usprawnienieCO.Nazwa;
                LR.Pole03 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.przerwyDobowe_wd, 2).ToString("0.00");
                LR.Pole04 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.przerwyTygodniowe_wt, 2).ToString("0.00");
                L_CO.Add(LR);
            }
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Adnotacja, "Przerwy dla stanu aktualnego obliczono zgodnie z normą PN-EN ISO 13790:2009.\nPrzerwy w ulepszeniach przyjęto wg RMI w sprawie szczegółowego zakresu i form audytu energetycznego.");
            L_CO.Add(LR);

            //////////////
            //SPRAWNOSCI-PRZERWY-WYLISTOWANIE POSZCZEGOLNYCH ZRODEŁ CIEPŁA
            /////////////
            #region Sprawności i przerwy w ogrzewaniu poszczególnych źródeł ciepła
            bool podraportDoWykonania = false;
            // One pass checks whether any improvement has more than one heat source; only then is
            // the per-source subsection added, so it never appears as a heading without tables and
            // lpPodsekcji is only advanced in that case.
            foreach (ALLARA.Model.UsprawnienieCO u in optymalizacja.UsprawnieniaCO)
            {
                ALLARA.Model.UsprawnienieCO usprawnienieCO = u;
                if (usprawnienieCO.ZrodlaCiepla.Count > 1)
                {
                    podraportDoWykonania = true;
                    break;
                }
            }

            if (podraportDoWykonania)
            {
                LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + (++lpPodsekcji) + ".", "Sprawności i przerwy w ogrzewaniu poszczególnych źródeł ciepła");
                L_CO.Add(LR);
                    lpWykresu = 0;
                    // Improvements with one source are skipped; lpWykresu counts only those with
                    // two or more, so their numbers stay consecutive even when single-source
                    // improvements sit between them.
                    foreach (ALLARA.Model.UsprawnienieCO u in optymalizacja.UsprawnieniaCO)
                    {
                        ALLARA.Model.UsprawnienieCO usprawnienieCO = u;
                        if (usprawnienieCO.ZrodlaCiepla.Count > 1)
                        {
                        //SPRAWNOSCI//
                        LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, lpSekcji + "." + lpPodsekcji + "." + (++lpWykresu) + ".", "Sprawności dla ulepszenia: " + usprawnienieCO.Nazwa);
                            L_CO.Add(LR);
                        LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn, EfektLiniRaportu.Bold);
                        LR.Pole01 = "Lp.";
                        LR.Pole02 = "Nazwa";
                        LR.Pole03 = "Sprawność wytworzenia\n" + "\n" + "[%]";
                        LR.Pole04 = "Sprawność akumulacji\n" + "\n" + "[%]";
                        LR.Pole05 = "Sprawność transportu\n" + "\n" + "[%]";
                        LR.Pole06 = "Sprawność regulacji i wykorzystania\n" + "[%]";
                        LR.Pole07 = "Sprawność całkowita\n" + "\n" + "[%]";
                        L_CO.Add(LR);
                        lp = 0;
                        // One row per heat source with that source's own efficiencies; lp restarts
                        // at 1 for every improvement.
                        foreach (ALLARA.Model.ZrodlaCiepla zc in usprawnienieCO.ZrodlaCiepla)
                        {
                            ALLARA.Model.ZrodlaCiepla ZC = zc;

                            LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
                            LR.Pole01 = (++lp) + ".";
                            LR.Pole02 = ZC.Zrodlo.Nazwa;
                            LR.Pole03 = Math.Round(ZC.Zrodlo.SprawnoscWytworzenia, 2).ToString("0.00");
                            LR.Pole04 = Math.Round(ZC.Zrodlo.SprawnoscAkumulacji, 2).ToString("0.00");
                            LR.Pole05 = Math.Round(ZC.Zrodlo.SprawnoscTransportu, 2).ToString("0.00");
                            // The regulation efficiency is read through an as cast to
                            // ZrodloCieplaNaCOlubWent; for a source of any other type the cast
                            // yields null and the property read throws NullReferenceException, so
                            // every source reaching this line must be of that type.
                            LR.Pole06 = Math.Round((ZC.Zrodlo as ALLARA.Model.ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania, 2).ToString("0.00");
                            // The total efficiency column uses the source's computed result rather
                            // than its input fields.
                            LR.Pole07 = Math.Round(ZC.Zrodlo.wyniki.sprawnoscZrodla, 2).ToString("0.00");
                            L_CO.Add(LR);
                        }

                        // The bold total row repeats the improvement-level weighted values already
                        // shown for this improvement in the Sprawności table, with an empty Lp.
                        // cell.
                        LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn, EfektLiniRaportu.Bold);
                        LR.Pole01 = "";
                        LR.Pole02 = "Razem (wartości średnioważone)";
                        LR.Pole03 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.sprawnoscWytworzeniaCOiWent, 2).ToString("0.00");
                        LR.Pole04 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.sprawnoscAkumulacjiCOiWent, 2).ToString("0.00");
                        LR.Pole05 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.sprawnoscTransportuCOiWent, 2).ToString("0.00");
                        LR.Pole06 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.sprawnoscRegulacjiIwykorzystaniaCOiWent, 2).ToString("0.00");
                        LR.Pole07 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCOiWent, 2).ToString("0.00");
                        L_CO.Add(LR);
                        //PRZERWY//
                        LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "Przerwy w ogrzewaniu dla ulepszenia: " + usprawnienieCO.Nazwa, "");
                            L_CO.Add(LR);
                        LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny, EfektLiniRaportu.Bold);
                        LR.Pole01 = "Lp.";
                        LR.Pole02 = "Nazwa";
                        LR.Pole03 = "Przerwy dobowe";
                        LR.Pole04 = "Przerwy tygodniowe";
                        L_CO.Add(LR);
                        lp = 0;
                        foreach (ALLARA.Model.ZrodlaCiepla zc in usprawnienieCO.ZrodlaCiepla)
                        {
                            ALLARA.Model.ZrodlaCiepla ZC = zc;

                            LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
                            LR.Pole01 = (++lp) + ".";
                            LR.Pole02 = ZC.Zrodlo.Nazwa;
                            // Per-source break values come from ZC.Koszty, while the total row
                            // below reads the improvement's wynikiPrzerwyIsprawnosc.
                            LR.Pole03 = Math.Round(ZC.Koszty.PrzerwyDobowe, 2).ToString("0.00");
                            LR.Pole04 = Math.Round(ZC.Koszty.PrzerwyTygodniowe, 2).ToString("0.00");
                            L_CO.Add(LR);
                        }

                        LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny, EfektLiniRaportu.Bold);
                        LR.Pole02 = "RAZEM (wartości średnioważone)";
                        LR.Pole03 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.przerwyDobowe_wd, 2).ToString("0.00");
                        LR.Pole04 = Math.Round(usprawnienieCO.wynikiPrzerwyIsprawnosc.przerwyTygodniowe_wt, 2).ToString("0.00");
                        L_CO.Add(LR);
                        }
                    }
            }
            #endregion;
            /////
            //OPLATY
            /////
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lpPodsekcji) + ".", "Opłaty");
            L_CO.Add(LR);
            //OPLATY-RAPORT0//
            LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn, EfektLiniRaportu.Bold);
            LR.Pole01 = "Lp.";
            LR.Pole02 = "Nazwa";
            LR.Pole03 = "Opłata stała\n[zł/MWmc]";
            LR.Pole04 = "Opłata zmienna\n[zł/GJ]";
            LR.Pole05 = "Abonament\n[zł/mc]";
            L_CO.Add(LR);
            // Current-state fees come from optymalizacja.wynikiOplatyJednostkoweCOiWent;
            // improvement rows use each improvement's wynikiOplatyJednostkowe.
            LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
            LR.Pole01 = "0.";
            LR.Pole02 = "Stan aktualny";
            LR.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataStala, 2).ToString("0.00");
            LR.Pole04 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataZmienna, 2).ToString("0.00");
            LR.Pole05 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.abonament, 2).ToString("0.00");
            L_CO.Add(LR);
            lp = 0;
            foreach (ALLARA.Model.UsprawnienieCO u in optymalizacja.UsprawnieniaCO)
            {
                ALLARA.Model.UsprawnienieCO usprawnienieCO = u;

                LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
                LR.Pole01 = (++lp) + ".";
                LR.Pole02 = usprawnienieCO.Nazwa;
                LR.Pole03 = Math.Round(usprawnienieCO.wynikiOplatyJednostkowe.oplataStala, 2).ToString("0.00");
                LR.Pole04 = Math.Round(usprawnienieCO.wynikiOplatyJednostkowe.oplataZmienna, 2).ToString("0.00");
                LR.Pole05 = Math.Round(usprawnienieCO.wynikiOplatyJednostkowe.abonament, 2).ToString("0.00");
                L_CO.Add(LR);
            }
            //OPLATY-RAPORT1//
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + (++lpPodsekcji) + ".", "Składowe opłat dla poszczególnych źródeł ciepła");
            L_CO.Add(LR);
            //OPLATY//
            lpWykresu = 0;
            lp = 0;
            foreach (ALLARA.Model.UsprawnienieCO u in optymalizacja.UsprawnieniaCO)
            {
                ALLARA.Model.UsprawnienieCO usprawnienieCO = u;

                LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + lpPodsekcji + "." + (++lpWykresu) + ".", "Ulepszenie: " + usprawnienieCO.Nazwa);
                L_CO.Add(LR);
                lp = 0;
                foreach (ALLARA.Model.ZrodlaCiepla zc in usprawnienieCO.ZrodlaCiepla)
                {
                    ALLARA.Model.ZrodlaCiepla ZC = zc;

                    // For each source WypiszKosztyZrodlaCiepla returns ready-made lines numbered
                    // from the four values passed in, and AddRange appends them in order; ++lp
                    // gives the sources 1..n.
                    L_CO.AddRange(WypiszKosztyZrodlaCiepla(lpSekcji, lpPodsekcji, lpWykresu, ++lp, ZC));
                }
                // The aggregated table takes the number after the last source: with lpSekcji 5,
                // subsection 6, improvement 2 and three sources it is headed "5.6.2.4. Zagregowane
                // opłaty".
                if (usprawnienieCO.ZrodlaCiepla.Count > 1)//dodaj aggregacje kosztów
                {
                    LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, lpSekcji + "." + lpPodsekcji + "." + lpWykresu + "." + (++lp) + ". Zagregowane opłaty");
                    L_CO.Add(LR);
                    LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn, EfektLiniRaportu.Bold);
                    LR.Pole01 = "Lp.";
                    LR.Pole02 = "Nazwa";
                    LR.Pole03 = "Opłata stała\n[zł/MWmc]";
                    LR.Pole04 = "Opłata zmienna\n[zł/GJ]";
                    LR.Pole05 = "Abonament\n[zł/mc]";
                    L_CO.Add(LR);
                    // lp is reset only after the aggregated heading has used the continued value,
                    // so the table rows count from 1 again.
                    lp = 0;
                    foreach (ALLARA.Model.ZrodlaCiepla zc in usprawnienieCO.ZrodlaCiepla)
                    {
                        ALLARA.Model.ZrodlaCiepla ZC = zc;

                        LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
                        LR.Pole01 = (++lp) + ".";
                        LR.Pole02 = ZC.Zrodlo.Nazwa;
                        LR.Pole03 = Math.Round(ZC.wynikiOplatyJednostkowe.oplataStala, 2).ToString("0.00");
                        LR.Pole04 = Math.Round(ZC.wynikiOplatyJednostkowe.oplataZmienna, 2).ToString("0.00");
                        LR.Pole05 = Math.Round(ZC.wynikiOplatyJednostkowe.abonament, 2).ToString("0.00");
                        L_CO.Add(LR);
                    }
                    // The total row shows the improvement's weighted unit fees, the same values as
                    // its row in the Opłaty table.
                    LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
                    LR.Pole02 = "RAZEM (wartości średnioważone)";
                    LR.Pole03 = Math.Round(usprawnienieCO.wynikiOplatyJednostkowe.oplataStala, 2).ToString("0.00");
                    LR.Pole04 = Math.Round(usprawnienieCO.wynikiOplatyJednostkowe.oplataZmienna, 2).ToString("0.00");
                    LR.Pole05 = Math.Round(usprawnienieCO.wynikiOplatyJednostkowe.abonament, 2).ToString("0.00");
                    L_CO.Add(LR);
                }
            }
            /////
            //KOSZTORYS
            /////
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lpPodsekcji) + ".", "Kosztorysy");
            L_CO.Add(LR);
            // A separate counter numbers the estimates, one third-level heading per improvement
            // under the current subsection.
            int lpKosztorysu = 0;
            foreach (ALLARA.Model.UsprawnienieCO u in optymalizacja.UsprawnieniaCO)
            {
                ALLARA.Model.UsprawnienieCO usprawnienieCO = u;

                LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + lpPodsekcji + "." + (++lpKosztorysu) + ".", "Ulepszenie systemu grzewczego - " + usprawnienieCO.Nazwa);
                L_CO.Add(LR);
                LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_8Kolumn, EfektLiniRaportu.Bold);
                LR.Pole01 = "Lp.";
                LR.Pole02 = "Nazwa";
                LR.Pole03 = "Ilość";
                LR.Pole04 = "Jednostka";
                LR.Pole05 = "Koszt jedn. (netto)\n[zł]";
                LR.Pole06 = "Koszt (netto)\n[zł]";
                LR.Pole07 = "VAT\n" + "\n" + "[%]";
                LR.Pole08 = "Koszt (brutto)\n[zł]";
                L_CO.Add(LR);
                lp = 0;
                // One row per item in usprawnienieCO.Koszty; an improvement with no items gets
                // only the header row.
                foreach (ALLARA.Model.PozycjaKosztorysu pk in usprawnienieCO.Koszty)
                {
                    LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_8Kolumn);
                    LR.Pole01 = (++lp) + ".";
                    LR.Pole02 = pk.Nazwa;
                    LR.Pole03 = Math.Round(pk.Ilosc_NUM, 2).ToString("0.00");
                    LR.Pole04 = pk.JednostkaIlosci;
                    LR.Pole05 = Math.Round(pk.KosztJednostkowyNetto_NUM, 2).ToString("0.00");
                    // Net and gross totals are read from the item as stored, not recomputed here
                    // from quantity and unit price.
                    LR.Pole06 = Math.Round(pk.KosztCalkowityNetto, 2).ToString("0.00");
                    // The VAT rate is rounded to a whole percent with Math.Round's default
                    // round-half-to-even rule, so 22.5 prints "22" and 23.5 prints "24".
                    LR.Pole07 = Math.Round(pk.StawkaVAT_NUM, 0).ToString("0");
                    LR.Pole08 = Math.Round(pk.KosztCalkowityBrutto, 2).ToString("0.00");
                    L_CO.Add(LR);
                }
            }

            /////
            //WYNIKI OBLICZEN
            /////
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lpPodsekcji) + ".", "Wyniki obliczeń");
            L_CO.Add(LR);
            LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn, EfektLiniRaportu.Bold);
            LR.Pole01 = "Lp.";
            LR.Pole02 = "Nazwa";
            LR.Pole03 = "Koszty ciepła" + "\n" + "\n" + "[zł/a]";
            LR.Pole04 = "Oszczędność kosztów\n[zł/a]";
            LR.Pole05 = "Nakłady" + "\n" + "\n" + "[zł]";
            LR.Pole06 = "SPBT" + "\n" + "\n" + "[a]";
            L_CO.Add(LR);
            // One row per improvement with cost after the change, yearly saving, outlay and SPBT,
            // numbered as in the other tables.
            lp = 0;
            foreach (ALLARA.Model.UsprawnienieCO u in optymalizacja.UsprawnieniaCO)
            {
                ALLARA.Model.UsprawnienieCO usprawnienieCO = u;

                LR = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                LR.Pole01 = (++lp) + ".";
                LR.Pole02 = usprawnienieCO.Nazwa;
                LR.Pole03 = Math.Round(usprawnienieCO.wyniki.kosztyPo, 2).ToString("0.00");
                LR.Pole04 = Math.Round(usprawnienieCO.wyniki.oszczednoscKosztow, 2).ToString("0.00");
                LR.Pole05 = Math.Round(usprawnienieCO.wyniki.lacznaCenaUsprawnienia, 2).ToString("0.00");
                LR.Pole06 = Math.Round(usprawnienieCO.wyniki.spbt, 2).ToString("0.00");
                L_CO.Add(LR);
            }

            /////
            //OPTYMALNE ULEPSZENIE
            /////
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "", "Optymalne ulepszenie systemu grzewczego");
            L_CO.Add(LR);
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3);
            // indeksOptymalnegoUsprawnieniaCO is a zero-based index into UsprawnieniaCO and must
            // be valid; adding 1 matches the table row numbers, so index 0 prints "1 - " followed
            // by that improvement's name.
            LR.Pole02 = "Optymalne ulepszenie: " + (optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCO + 1) + " - " + optymalizacja.UsprawnieniaCO[optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCO].Nazwa;
            L_CO.Add(LR);
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3);
            // The same element is looked up again by index for its outlay, and below for its SPBT.
            LR.Pole02 = "Nakłady: " + Math.Round(optymalizacja.UsprawnieniaCO[optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCO].wyniki.lacznaCenaUsprawnienia, 2).ToString("0.00") + " zł";
            L_CO.Add(LR);
            LR = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3);
            LR.Pole02 = "SPBT: " + Math.Round(optymalizacja.UsprawnieniaCO[optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCO].wyniki.spbt, 2).ToString("0.00") + " a";
            L_CO.Add(LR);
        }
    }
}
