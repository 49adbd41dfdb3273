/*
 * Builds the report lines for the optimisation printout as CRD_LiniaRaportu records.
 * WypelnijWynikiOptymalizacji turns one optimisation result (for a single partition or a partition
 * group) into a seven-column comparison table, then adds a summary of the chosen variant and the
 * design notes. It returns the lines to the caller. WypelnijStolarke instead rebuilds the
 * class-level L_Stolarka list for openings and opening groups, reading the optymalizacja field. It
 * hands each item's detail block to WypelnijSzczegolyStolarki and shares a numbering counter with
 * it by reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALLARA.Model;
using O2S.Components.PDF4NET;
using O2S.Components.PDF4NET.Graphics.Fonts;
using O2S.Components.PDF4NET.Graphics.Shapes;
using O2S.Components.PDF4NET.Graphics;
using ALLARA.Kontroler;
using CrystalDecisions.Shared;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    partial class GeneratorWydrukuOptymalizacji
    {
        /// <summary>
        /// Builds a table whose column 3 holds the current state and whose columns 4 to 7 show four
        /// consecutive entries of macierzOptymalizacji chosen around indeksDocieplenia. The window
        /// keeps the chosen variant visible and, where the matrix allows, fills all four columns.
        /// Rows sit at fixed list positions: 0 is the header and 1 to 11 are the parameters. The
        /// second pass writes variant values by those positions, so adding, removing or reordering
        /// rows means updating every l_CRD[n] index below. Needs at least one matrix entry, because
        /// row 7 always reads element 0.
        /// </summary>
        private List<CRD_LiniaRaportu> WypelnijWynikiOptymalizacji(int indeksDocieplenia, WynikiOptymalizacjiPGP wynikiOptymalizacjiPGP, PrzegrodaOpt przegroda, GrupaPrzegrod grupaPrzegrod)
        {
            List<CRD_LiniaRaportu> l_CRD = new List<CRD_LiniaRaportu>();

            // Holds the column position (1 to 4) of the chosen variant inside the four-column
            // window, as text. It is printed in the "Wybrane ulepszenie" summary line below.
            string lpCustom = "";
            int indeksWybranegoWariantu = indeksDocieplenia;
            int indUlepszenie1;
            int indUlepszenie2;
            int indUlepszenie3;
            int indUlepszenie4;
            // The first variant opens the window, so the window covers indices 0..3 and the chosen
            // one sits in column 1.
            if (0 == indeksWybranegoWariantu)
            {
                indUlepszenie1 = indeksWybranegoWariantu;
                indUlepszenie2 = indeksWybranegoWariantu + 1;
                indUlepszenie3 = indeksWybranegoWariantu + 2;
                indUlepszenie4 = indeksWybranegoWariantu + 3;
                lpCustom = "1";
            }
            else
            {
                // With more than four entries, the window is shifted left near the end so that all
                // four columns stay filled. Example with Count 6: index 5 gives 2..5 (column "4"),
                // index 4 gives 2..5 (column "3"), and index 2 gives 1..4 (column "2"). The
                // indices never go below 1 here, because index 5 of 6 minus 3 is still 2.
                if (wynikiOptymalizacjiPGP.macierzOptymalizacji.Count > 4)
                {
                    if (indeksWybranegoWariantu == wynikiOptymalizacjiPGP.macierzOptymalizacji.Count - 1)
                    {
                        indUlepszenie1 = indeksWybranegoWariantu - 3;
                        indUlepszenie2 = indeksWybranegoWariantu - 2;
                        indUlepszenie3 = indeksWybranegoWariantu - 1;
                        indUlepszenie4 = indeksWybranegoWariantu;
                        lpCustom = "4";
                    }
                    else
                        if (indeksWybranegoWariantu == wynikiOptymalizacjiPGP.macierzOptymalizacji.Count - 2)
                        {
                            indUlepszenie1 = indeksWybranegoWariantu - 2;
                            indUlepszenie2 = indeksWybranegoWariantu - 1;
                            indUlepszenie3 = indeksWybranegoWariantu;
                            indUlepszenie4 = indeksWybranegoWariantu + 1;
                            lpCustom = "3";
                        }
                        else
                        {
                            indUlepszenie1 = indeksWybranegoWariantu - 1;
                            indUlepszenie2 = indeksWybranegoWariantu;
                            indUlepszenie3 = indeksWybranegoWariantu + 1;
                            indUlepszenie4 = indeksWybranegoWariantu + 2;
                            lpCustom = "2";
                        }
                }
                else
                {
                    // With four or fewer entries there is no shifting, so trailing indices can
                    // pass the end. Example with Count 3 and index 2: the window is 1..4, only 1
                    // and 2 are in range, and columns 6 and 7 stay empty.
                    indUlepszenie1 = indeksWybranegoWariantu - 1;
                    indUlepszenie2 = indeksWybranegoWariantu;
                    indUlepszenie3 = indeksWybranegoWariantu + 1;
                    indUlepszenie4 = indeksWybranegoWariantu + 2;
                    lpCustom = "2";
                }
            }

            // Only the upper bound of each window index is checked. Columns whose index is at or
            // past Count keep no heading, and the matching value block further down is also
            // skipped.
            CRD_LiniaRaportu l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn, EfektLiniRaportu.Bold);
            l_OptimTmp.Pole01 = "Lp.";
            l_OptimTmp.Pole02 = "Parametr";
            l_OptimTmp.Pole03 = "Stan aktualny";
            if (indUlepszenie1 < wynikiOptymalizacjiPGP.macierzOptymalizacji.Count)
                l_OptimTmp.Pole04 = "Ulepszenie\n1";
            if (indUlepszenie2 < wynikiOptymalizacjiPGP.macierzOptymalizacji.Count)
                l_OptimTmp.Pole05 = "Ulepszenie\n2";
            if (indUlepszenie3 < wynikiOptymalizacjiPGP.macierzOptymalizacji.Count)
                l_OptimTmp.Pole06 = "Ulepszenie\n3";
            if (indUlepszenie4 < wynikiOptymalizacjiPGP.macierzOptymalizacji.Count)
                l_OptimTmp.Pole07 = "Ulepszenie\n4";
            l_CRD.Add(l_OptimTmp);

            // Parameter rows get only their number and label here. The current-state column is set
            // only where a current value exists, and the variant columns are filled afterwards by
            // list position.
            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            l_OptimTmp.Pole01 = "1.";
            l_OptimTmp.Pole02 = "Grubość dodatkowej izolacji [m]";
            l_CRD.Add(l_OptimTmp);

            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            l_OptimTmp.Pole01 = "2.";
            l_OptimTmp.Pole02 = "Zwiększenie oporu cieplnego [m²K/W]";
            l_CRD.Add(l_OptimTmp);

            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            l_OptimTmp.Pole01 = "3.";
            l_OptimTmp.Pole02 = "Opór cieplny [m²K/W]";
            // Current values come from the result object itself rather than the matrix. Each value
            // is rounded, then formatted with a fixed number of decimals, so trailing zeros are
            // kept (e.g. 0.5 prints as 0.500).
            l_OptimTmp.Pole03 = Math.Round(wynikiOptymalizacjiPGP.aktualnyOporCieplny, 3).ToString("0.000");
            l_CRD.Add(l_OptimTmp);

            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            l_OptimTmp.Pole01 = "4.";
            l_OptimTmp.Pole02 = "Współczynnik U [W/m²K]";
            // The current U value comes from the referenced partition when one is given, resolved
            // through PrzegrodaPoSciezce. Otherwise it comes from the group: the weighted average
            // when CzyUsredniowazone is set, else WspU_NUM. If both arguments are null, the cell
            // stays unset.
            Przegroda przegrodaCER;
            if (null != przegroda)
            {
                przegrodaCER = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(przegroda.Przegroda);
                l_OptimTmp.Pole03 = Math.Round(przegrodaCER.WspU, 3).ToString("0.000");
            }
            else
            {
                if (null != grupaPrzegrod)
                {
                    l_OptimTmp.Pole03 = grupaPrzegrod.CzyUsredniowazone ? Math.Round(K_OptymalizacjaHelper.ObliczSredniowazoneU(grupaPrzegrod), 3).ToString("0.000") : Math.Round(grupaPrzegrod.WspU_NUM, 3).ToString("0.000");
                }
            }
            l_CRD.Add(l_OptimTmp);

            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            l_OptimTmp.Pole01 = "5.";
            l_OptimTmp.Pole02 = "Zapotrzebowanie na ciepło [GJ/a]";
            l_OptimTmp.Pole03 = Math.Round(wynikiOptymalizacjiPGP.aktualneZapotrzebowanieNaCieplo, 2).ToString("0.00");
            l_CRD.Add(l_OptimTmp);

            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            l_OptimTmp.Pole01 = "6.";
            l_OptimTmp.Pole02 = "Zapotrzebowanie na moc cieplną [MW]";
            l_OptimTmp.Pole03 = Math.Round(wynikiOptymalizacjiPGP.aktualneZapotrzebowanieNaMocCieplna, 4).ToString("0.0000");
            l_CRD.Add(l_OptimTmp);

            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            l_OptimTmp.Pole01 = "7.";
            l_OptimTmp.Pole02 = "Koszty ciepła [zł]";
            // The cost before the improvement is read from matrix entry 0. An empty matrix fails
            // here, before any variant column is filled.
            l_OptimTmp.Pole03 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[0].kosztyPrzed, 2).ToString("0.00");
            l_CRD.Add(l_OptimTmp);

            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            l_OptimTmp.Pole01 = "8.";
            l_OptimTmp.Pole02 = "Oszczędność kosztów [zł/a]";
            l_CRD.Add(l_OptimTmp);

            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            l_OptimTmp.Pole01 = "9.";
            l_OptimTmp.Pole02 = "Jednostkowa cena ulepszenia [zł/m²]";
            l_CRD.Add(l_OptimTmp);

            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            l_OptimTmp.Pole01 = "10.";
            l_OptimTmp.Pole02 = "Nakłady [zł]";
            l_CRD.Add(l_OptimTmp);

            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            l_OptimTmp.Pole01 = "11.";
            l_OptimTmp.Pole02 = "SPBT [a]";
            l_CRD.Add(l_OptimTmp);

            // Fills column 4 from the first window index. The three blocks below repeat this for
            // columns 5, 6 and 7, each guarded by the same bound check as its heading. Decimal
            // places per row match the current-state column: 2 for thickness, heat demand, costs
            // and SPBT; 3 for resistances and U; 4 for power.
            if (indUlepszenie1 < wynikiOptymalizacjiPGP.macierzOptymalizacji.Count)
            {
                l_CRD[1].Pole04 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie1].gruboscDodatkowejIzolacji, 2).ToString("0.00");
                l_CRD[2].Pole04 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie1].zwiekszenieOporuCieplnego, 3).ToString("0.000");
                l_CRD[3].Pole04 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie1].oporCieplny, 3).ToString("0.000");
                l_CRD[4].Pole04 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie1].wspolczynnikU, 3).ToString("0.000");
                l_CRD[5].Pole04 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie1].zapotrzebowanieNaCieplo, 2).ToString("0.00");
                l_CRD[6].Pole04 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie1].zapotrzebowanieNaMocCieplna, 4).ToString("0.0000");
                l_CRD[7].Pole04 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie1].kosztyPo, 2).ToString("0.00");
                l_CRD[8].Pole04 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie1].oszczednoscKosztow, 2).ToString("0.00");
                l_CRD[9].Pole04 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie1].jednostkowaCenaUsprawnienia, 2).ToString("0.00");
                l_CRD[10].Pole04 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie1].lacznaCenaUsprawnienia, 2).ToString("0.00");
                l_CRD[11].Pole04 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie1].spbt, 2).ToString("0.00");
            }
            if (indUlepszenie2 < wynikiOptymalizacjiPGP.macierzOptymalizacji.Count)
            {
                l_CRD[1].Pole05 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie2].gruboscDodatkowejIzolacji, 2).ToString("0.00");
                l_CRD[2].Pole05 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie2].zwiekszenieOporuCieplnego, 3).ToString("0.000");
                l_CRD[3].Pole05 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie2].oporCieplny, 3).ToString("0.000");
                l_CRD[4].Pole05 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie2].wspolczynnikU, 3).ToString("0.000");
                l_CRD[5].Pole05 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie2].zapotrzebowanieNaCieplo, 2).ToString("0.00");
                l_CRD[6].Pole05 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie2].zapotrzebowanieNaMocCieplna, 4).ToString("0.0000");
                l_CRD[7].Pole05 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie2].kosztyPo, 2).ToString("0.00");
                l_CRD[8].Pole05 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie2].oszczednoscKosztow, 2).ToString("0.00");
                l_CRD[9].Pole05 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie2].jednostkowaCenaUsprawnienia, 2).ToString("0.00");
                l_CRD[10].Pole05 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie2].lacznaCenaUsprawnienia, 2).ToString("0.00");
                l_CRD[11].Pole05 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie2].spbt, 2).ToString("0.00");
            }
            if (indUlepszenie3 < wynikiOptymalizacjiPGP.macierzOptymalizacji.Count)
            {
                l_CRD[1].Pole06 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie3].gruboscDodatkowejIzolacji, 2).ToString("0.00");
                l_CRD[2].Pole06 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie3].zwiekszenieOporuCieplnego, 3).ToString("0.000");
                l_CRD[3].Pole06 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie3].oporCieplny, 3).ToString("0.000");
                l_CRD[4].Pole06 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie3].wspolczynnikU, 3).ToString("0.000");
                l_CRD[5].Pole06 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie3].zapotrzebowanieNaCieplo, 2).ToString("0.00");
                l_CRD[6].Pole06 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie3].zapotrzebowanieNaMocCieplna, 4).ToString("0.0000");
                l_CRD[7].Pole06 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie3].kosztyPo, 2).ToString("0.00");
                l_CRD[8].Pole06 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie3].oszczednoscKosztow, 2).ToString("0.00");
                l_CRD[9].Pole06 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie3].jednostkowaCenaUsprawnienia, 2).ToString("0.00");
                l_CRD[10].Pole06 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie3].lacznaCenaUsprawnienia, 2).ToString("0.00");
                l_CRD[11].Pole06 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie3].spbt, 2).ToString("0.00");
            }
            if (indUlepszenie4 < wynikiOptymalizacjiPGP.macierzOptymalizacji.Count)
            {
                l_CRD[1].Pole07 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie4].gruboscDodatkowejIzolacji, 2).ToString("0.00");
                l_CRD[2].Pole07 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie4].zwiekszenieOporuCieplnego, 3).ToString("0.000");
                l_CRD[3].Pole07 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie4].oporCieplny, 3).ToString("0.000");
                l_CRD[4].Pole07 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie4].wspolczynnikU, 3).ToString("0.000");
                l_CRD[5].Pole07 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie4].zapotrzebowanieNaCieplo, 2).ToString("0.00");
                l_CRD[6].Pole07 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie4].zapotrzebowanieNaMocCieplna, 4).ToString("0.0000");
                l_CRD[7].Pole07 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie4].kosztyPo, 2).ToString("0.00");
                l_CRD[8].Pole07 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie4].oszczednoscKosztow, 2).ToString("0.00");
                l_CRD[9].Pole07 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie4].jednostkowaCenaUsprawnienia, 2).ToString("0.00");
                l_CRD[10].Pole07 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie4].lacznaCenaUsprawnienia, 2).ToString("0.00");
                l_CRD[11].Pole07 = Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indUlepszenie4].spbt, 2).ToString("0.00");
            }

            // The summary lines read indeksDocieplenia directly rather than the window indices. It
            // must therefore be a valid matrix index, and lpCustom tells the reader which table
            // column it corresponds to.
            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "", "Wybrane ulepszenie: " + lpCustom + " - docieplenie grubości " + Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indeksDocieplenia].gruboscDodatkowejIzolacji, 2).ToString("0.00") + " m");
            l_CRD.Add(l_OptimTmp);

            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "", "Nakłady: " + Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indeksDocieplenia].lacznaCenaUsprawnienia, 2).ToString("0.00") + " zł");
            l_CRD.Add(l_OptimTmp);

            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "", "SPBT: " + Math.Round(wynikiOptymalizacjiPGP.macierzOptymalizacji[indeksDocieplenia].spbt, 2).ToString("0.00") + " a");
            l_CRD.Add(l_OptimTmp);

            // The notes heading is always added, even when no notes text is found below.
            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "", "Uwagi: ");
            l_CRD.Add(l_OptimTmp);

            // The notes paragraph takes UwagiDoProjektowania from the partition if one is given,
            // otherwise from the group. When both are null, an empty Paragraf line is still added
            // after the heading.
            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            if (null != przegroda)
            {
                l_OptimTmp.Pole01 = przegroda.UwagiDoProjektowania;
            }
            else
            {
                if (null != grupaPrzegrod)
                {
                    l_OptimTmp.Pole01 = grupaPrzegrod.UwagiDoProjektowania;
                }
            }
            l_CRD.Add(l_OptimTmp);

            return l_CRD;
        }

        /// <summary>
        /// Rebuilds L_Stolarka from scratch on each call. When printing is turned off, either by
        /// the czyDrukowacStolarke field or by SprawdzCzyDrukowacStolarke, the list gets a single
        /// Dummy line and nothing else, so it is never left empty. Otherwise it adds the section
        /// heading, a summary table and a details subsection. lpSekcji is the section number used
        /// as the prefix of every heading.
        /// </summary>
        private void WypelnijStolarke(int lpSekcji)
        {
            CRD_LiniaRaportu l_OptimTmp = null;

            // lp_Tmp numbers the subsections and is pre-incremented, so headings read "N.1." and
            // "N.2.". indPrzez numbers the summary-table rows continuously across ungrouped
            // openings and groups.
            int lp_Tmp = 0;
            int indPrzez = 1;

            L_Stolarka.Clear();

            // Both conditions must hold to print. The flag is tested first, so
            // SprawdzCzyDrukowacStolarke is not called when the flag is already false.
            if (false == czyDrukowacStolarke || false == SprawdzCzyDrukowacStolarke())
            {
                l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.Dummy);
                L_Stolarka.Add(l_OptimTmp);
                return;
            }

            //naglowek sekcji
            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, lpSekcji + ".", "PRZEGRODY PRZEZROCZYSTE I WENTYLACJA NATURALNA");
            L_Stolarka.Add(l_OptimTmp);

            //podsumowanie w tabeli - zal 4.4
            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lp_Tmp) + ".", "Podsumowanie ulepszeń przegród przezroczystych i wentylacji naturalnej");
            // For lpSekcji 5 this heading is labelled "5.1.", and lp_Tmp becomes 1 for the details
            // subsection that follows.
            L_Stolarka.Add(l_OptimTmp);
            // Header of the summary table: current U (U0), area (F), U after the chosen
            // improvement (U1), outlay and SPBT.
            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn, EfektLiniRaportu.Bold);
            l_OptimTmp.Pole01 = "Lp.";
            l_OptimTmp.Pole02 = "Nazwa";
            l_OptimTmp.Pole03 = "U0\n[W/m²K]";
            l_OptimTmp.Pole04 = "F\n[m²]";
            l_OptimTmp.Pole05 = "U1\n[W/m²K]";
            l_OptimTmp.Pole06 = "Nakłady\n[zł]";
            l_OptimTmp.Pole07 = "SPBT\n[a]";
            L_Stolarka.Add(l_OptimTmp);

            //optymalizowalne otwory niezgrupowane
            OtworOpt l_OtworOpt;
            Otwor l_Otwor;
            //optymalizowalne grupy otworow
            GrupaOtworow l_GrupaOtworow;
            // Ungrouped openings come first. Only those whose three-valued CzyOptymalizowac equals
            // Bool3.Tak get a row; any other value skips the item without consuming a row number.
            foreach (var l_linia in optymalizacja.OtworyNiezgrupowane)
            {
                l_OtworOpt = l_linia;
                if (l_OtworOpt.CzyOptymalizowac != Bool3.Tak)
                    continue;

                // The displayed name, U0 and area come from the opening looked up by path, not
                // from the optimisation wrapper.
                l_Otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(l_OtworOpt.Otwor);

                l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
                l_OptimTmp.Pole01 = indPrzez++ + ".";
                l_OptimTmp.Pole02 = l_Otwor.Nazwa;
                l_OptimTmp.Pole03 = Math.Round(l_Otwor.WspU_NUM, 3).ToString("0.000");
                l_OptimTmp.Pole04 = Math.Round(l_Otwor.wyniki.powierzchniaLaczna, 2).ToString("0.00");
                // U1, outlay and SPBT all come from the improvement at
                // wyniki.indeksOptymalnegoUsprawnienia. When that improvement is a full walling-up
                // (RodzajeZamurowanStolarki.Pelne), the text "zamur." replaces the U value.
                l_OptimTmp.Pole05 = l_OtworOpt.Usprawnienia[l_OtworOpt.wyniki.indeksOptymalnegoUsprawnienia].Zamurowanie == RodzajeZamurowanStolarki.Pelne ? "zamur." : Math.Round(l_OtworOpt.Usprawnienia[l_OtworOpt.wyniki.indeksOptymalnegoUsprawnienia].WspU_NUM, 3).ToString("0.000");
                l_OptimTmp.Pole06 = Math.Round(l_OtworOpt.Usprawnienia[l_OtworOpt.wyniki.indeksOptymalnegoUsprawnienia].wyniki.lacznaCenaUsprawnienia, 2).ToString("0.00");
                l_OptimTmp.Pole07 = Math.Round(l_OtworOpt.Usprawnienia[l_OtworOpt.wyniki.indeksOptymalnegoUsprawnienia].wyniki.spbt, 2).ToString("0.00");
                L_Stolarka.Add(l_OptimTmp);
            }

            // Groups follow the ungrouped openings, with the same Bool3.Tak filter, and indPrzez
            // continues from where the first loop stopped.
            foreach (var l_linia in optymalizacja.GrupyOtworow)
            {
                l_GrupaOtworow = l_linia;
                if (l_GrupaOtworow.CzyOptymalizowac != Bool3.Tak)
                    continue;

                l_Otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(l_GrupaOtworow.Otwory[0]);

                l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
                l_OptimTmp.Pole01 = indPrzez++ + ".";
                l_OptimTmp.Pole02 = l_GrupaOtworow.Nazwa;
                // A group's U0 is the weighted average when CzyUsredniowazone is set, otherwise
                // its own WspU_NUM. Its area is the total computed by PowierzchniaCalkowita over
                // the group rather than a single opening's area.
                l_OptimTmp.Pole03 = l_GrupaOtworow.CzyUsredniowazone ? Math.Round(K_OptymalizacjaHelper.ObliczSredniowazoneU(l_GrupaOtworow), 3).ToString("0.000") : Math.Round(l_GrupaOtworow.WspU_NUM, 3).ToString("0.000");
                l_OptimTmp.Pole04 = Math.Round(K_OptymalizacjaHelper.PowierzchniaCalkowita(l_GrupaOtworow), 2).ToString("0.00");
                // As for single openings, U1, outlay and SPBT come from the group's optimal
                // improvement, and a full walling-up prints "zamur.".
                l_OptimTmp.Pole05 = l_GrupaOtworow.Usprawnienia[l_GrupaOtworow.wyniki.indeksOptymalnegoUsprawnienia].Zamurowanie == RodzajeZamurowanStolarki.Pelne ? "zamur." : Math.Round(l_GrupaOtworow.Usprawnienia[l_GrupaOtworow.wyniki.indeksOptymalnegoUsprawnienia].WspU_NUM, 3).ToString("0.000");
                l_OptimTmp.Pole06 = Math.Round(l_GrupaOtworow.Usprawnienia[l_GrupaOtworow.wyniki.indeksOptymalnegoUsprawnienia].wyniki.lacznaCenaUsprawnienia, 2).ToString("0.00");
                l_OptimTmp.Pole07 = Math.Round(l_GrupaOtworow.Usprawnienia[l_GrupaOtworow.wyniki.indeksOptymalnegoUsprawnienia].wyniki.spbt, 2).ToString("0.00");
                L_Stolarka.Add(l_OptimTmp);
            }


            //szczegoly stolarki - zal 4.4
            l_OptimTmp = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lp_Tmp) + ".", "Charakterystyka ulepszeń przegród przezroczystych i wentylacji naturalnej");
            // The second subsection heading. lp_Tmp becomes 2 here and is passed unchanged to
            // every detail call, so all detail blocks share this subsection number.
            L_Stolarka.Add(l_OptimTmp);

            // This counter is passed by ref, so each WypelnijSzczegolyStolarki call can advance it
            // and the numbering runs on from ungrouped openings into groups. These loops apply no
            // CzyOptymalizowac filter, so every item reaches the callee.
            int iterator_GeneratorWydrukuOptymalizacji = 1;
            foreach (var l_linia in optymalizacja.OtworyNiezgrupowane)
            {
                l_OtworOpt = l_linia;
                // Exactly one of the last two arguments is non-null: the opening here, the group
                // in the loop below.
                WypelnijSzczegolyStolarki(lpSekcji, lp_Tmp, ref iterator_GeneratorWydrukuOptymalizacji, l_OtworOpt, null);
            }

            foreach (var l_linia in optymalizacja.GrupyOtworow)
            {
                l_GrupaOtworow = l_linia;
                WypelnijSzczegolyStolarki(lpSekcji, lp_Tmp, ref iterator_GeneratorWydrukuOptymalizacji, null, l_GrupaOtworow);
            }
        }
    }
}
