/*
 * Builds the rows of a seven-column report table that compares the current state of an OtworOpt,
 * or of a GrupaOtworow, with up to four improvement variants. The current values come from the
 * source's own results and coefficients, and the source is chosen once at the start, with the
 * single opening taking precedence. A bold header row and 25 numbered parameter rows are appended
 * first, with the current state in the third column. Their indices are then revisited to fill
 * columns four to seven, one per improvement, taken consecutively from the improvement list
 * starting at the requested index. Infiltration or ventilation figures are shown for an
 * improvement depending on a flag from the opening and one from the improvement. Every number is
 * formatted to text here, with a dash where a value does not apply or is marked -1.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using ALLARA.Kontroler;
using ALLARA.Model;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    internal partial class GeneratorWydrukuOptymalizacji
    {
        #region Wydruk: Usprawnienia stolarki

        /// <summary>
        /// Returns 26 rows: index 0 is the header and index k holds the row labelled "k." for k
        /// from 1 to 25, which is why later code addresses rows as dt[k]. Pole03 is the current
        /// state and Pole04 to Pole07 take the improvements at indeksPierwszegoUsprawnienia through
        /// indeksPierwszegoUsprawnienia + 3. At least one of otworOpt and grupaOtworow must be
        /// non-null, since the improvement list and the results object are dereferenced with no
        /// null check.
        /// </summary>
        private List<CRD_LiniaRaportu> WypelnijUsprawnieniaStolarki(OtworOpt otworOpt, GrupaOtworow grupaOtworow, int indeksPierwszegoUsprawnienia)
        {
            // Row order is fixed by the Add calls that follow; the improvement blocks then write
            // to dt[1] through dt[25] by hard-coded index, so inserting, removing or reordering a
            // row means updating every index in all four blocks.
            List<CRD_LiniaRaportu> dt = new List<CRD_LiniaRaportu>();
            CRD_LiniaRaportu linia = null;

            // Cursor into the improvement list, advanced once after each of the four column
            // blocks, so block n reads element indeksPierwszegoUsprawnienia + n - 1. It must not
            // be negative, because a negative value passes the Count test and the list indexer
            // then throws.
            int i_iter_usprawnienie = indeksPierwszegoUsprawnienia;

            Otwor otwor = null;
            WynikiOptymalizacjiOGO wyniki = null;

            // When both sources are passed, the single opening wins because it is tested first;
            // every later branch repeats this same precedence, so they must stay in step. If
            // neither is passed, otwor, wyniki and the list all remain null.
            if (otworOpt != null)
            {
                otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(otworOpt.Otwor);
                wyniki = otworOpt.wyniki;
            }
            else if (grupaOtworow != null)
            {
                // A group is looked up through its first member, so Otwory must hold at least one
                // element.
                otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(grupaOtworow.Otwory[0]);
                wyniki = grupaOtworow.wyniki;
            }

            // Opening-level infiltration flag, computed once and OR-ed with each improvement's own
            // flag in the column blocks; for a group it again comes from Otwory[0] alone.
            bool czyInfiltracjaOtworu = false;
            List<UsprawnienieOGO> lst_usprawnienie = null;

            if (otworOpt != null)
            {
                czyInfiltracjaOtworu = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(otworOpt.Otwor);
                lst_usprawnienie = otworOpt.Usprawnienia;
            }
            else if (grupaOtworow != null)
            {
                czyInfiltracjaOtworu = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(grupaOtworow.Otwory[0]);
                lst_usprawnienie = grupaOtworow.Usprawnienia;
            }

            // Nagłówek
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn, EfektLiniRaportu.Bold);
            // Header row: the first three captions are fixed and the next four carry the names of
            // the improvements shown in this table.
            linia.Pole01 = "Lp.";
            linia.Pole02 = "Parametr";
            linia.Pole03 = "Stan aktualny";
            // Each caption is guarded on its own, so a list of 6 improvements with a starting
            // index of 4 names only columns four and five; the same bounds decide which value
            // blocks run further down.
            if (i_iter_usprawnienie < lst_usprawnienie.Count) linia.Pole04 = lst_usprawnienie[i_iter_usprawnienie].Nazwa;
            if (i_iter_usprawnienie + 1 < lst_usprawnienie.Count) linia.Pole05 = lst_usprawnienie[i_iter_usprawnienie + 1].Nazwa;
            if (i_iter_usprawnienie + 2 < lst_usprawnienie.Count) linia.Pole06 = lst_usprawnienie[i_iter_usprawnienie + 2].Nazwa;
            if (i_iter_usprawnienie + 3 < lst_usprawnienie.Count) linia.Pole07 = lst_usprawnienie[i_iter_usprawnienie + 3].Nazwa;

            // Becomes dt[0], so each parameter row that follows lands at the index equal to its Lp
            // number.
            dt.Add(linia);

            // 1
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "1.";
            linia.Pole02 = "Współczynnik przenikania ciepła [W/m²K]";

            if (otworOpt != null)
            {
                // The single opening's current U comes from the Otwor found by OtworPoSciezce,
                // while rows 2 to 5 read otworOpt directly. Math.Round defaults to
                // round-half-to-even, so 0.0625 is shown as "0.062" and 0.1875 as "0.188".
                linia.Pole03 = Math.Round(otwor.WspU_NUM, 3).ToString("0.000");
            }
            else if (grupaOtworow != null)
            {
                // For a group, CzyUsredniowazone chooses between a U value computed by
                // K_OptymalizacjaHelper.ObliczSredniowazoneU and the group's own WspU_NUM; both go
                // through the same three-decimal format.
                linia.Pole03 = grupaOtworow.CzyUsredniowazone ? Math.Round(K_OptymalizacjaHelper.ObliczSredniowazoneU(grupaOtworow), 3).ToString("0.000") :
                                                            Math.Round(grupaOtworow.WspU_NUM, 3).ToString("0.000");
            }
            

            dt.Add(linia);

            // 2
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "2.";
            linia.Pole02 = "Współczynnik przepływu [m³/mhdaPa²/³]";

            if (otworOpt != null)
            {
                // Rows 2 and 3 show the current flow coefficient and slot length to two decimals
                // whatever the infiltration flags are; only the improvement columns switch them to
                // a dash.
                linia.Pole03 = Math.Round(otworOpt.WspPrzeplywu_a_NUM, 2).ToString("0.00");
            }
            else if (grupaOtworow != null)
            {
                linia.Pole03 = Math.Round(grupaOtworow.WspPrzeplywu_a_NUM, 2).ToString("0.00");
            }
            
            dt.Add(linia);

            // 3
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "3.";
            linia.Pole02 = "Długość szczelin przylgowych [m/m²]";
            
            if (otworOpt != null)
            {
                linia.Pole03 = Math.Round(otworOpt.DlugoscSzczelin_l_NUM, 2).ToString("0.00");
            }
            else if (grupaOtworow != null)
            {
                linia.Pole03 = Math.Round(grupaOtworow.DlugoscSzczelin_l_NUM, 2).ToString("0.00");
            }
            
            dt.Add(linia);

            // 4
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "4.";
            linia.Pole02 = "Współczynnik cr";

            if (otworOpt != null)
            {
                // -1m marks an unset coefficient and is shown as "-"; any other value, zero
                // included, is printed, e.g. 1.005 as "1.00" under half-to-even rounding.
                linia.Pole03 = otworOpt.WspCr_NUM != -1m ? Math.Round(otworOpt.WspCr_NUM, 2).ToString("0.00") : "-";
            }
            else if (grupaOtworow != null)
            {
                linia.Pole03 = grupaOtworow.WspCr_NUM != -1m ? Math.Round(grupaOtworow.WspCr_NUM, 2).ToString("0.00") : "-";
            }

            dt.Add(linia);

            // 5
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "5.";
            linia.Pole02 = "Współczynnik cm";

            if (otworOpt != null)
            {
                linia.Pole03 = otworOpt.WspCm_NUM != -1m ? Math.Round(otworOpt.WspCm_NUM, 2).ToString("0.00") : "-";
            }
            else if (grupaOtworow != null)
            {
                linia.Pole03 = grupaOtworow.WspCm_NUM != -1m ? Math.Round(grupaOtworow.WspCm_NUM, 2).ToString("0.00") : "-";
            }
            
            dt.Add(linia);

            // 6
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "6.";
            linia.Pole02 = "Powierzchnia zamurowania [m²]";
            // Rows 6 and 7 get no current value in Pole03; only the improvement columns fill them.
            dt.Add(linia);

            // 7
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "7.";
            linia.Pole02 = "Powierzchnia po zamurowaniu [m²]";
            dt.Add(linia);

            // 8
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "8.";
            linia.Pole02 = "Zapotrzebowanie na ciepło – przenikanie [GJ/a]";
            // Rows 8 to 17 of the current column come straight from the chosen wyniki, and unlike
            // the improvement columns both the infiltration rows and the ventilation rows receive
            // a value here.
            linia.Pole03 = Math.Round(wyniki.zapNaCieploPrzenikanie, 2).ToString("0.00");
            dt.Add(linia);

            // 9
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "9.";
            linia.Pole02 = "Zapotrzebowanie na ciepło – infiltracja [GJ/a]";
            linia.Pole03 = Math.Round(wyniki.zapNaCieploInfiltracja, 2).ToString("0.00");
            dt.Add(linia);

            // 10
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "10.";
            linia.Pole02 = "Zapotrzebowanie na ciepło – wentylacja [GJ/a]";
            linia.Pole03 = Math.Round(wyniki.zapNaCieploWentylacja, 2).ToString("0.00");
            dt.Add(linia);

            // 11
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "11.";
            linia.Pole02 = "Zapotrzebowanie na ciepło łączne: przenikanie + infiltracja [GJ/a]";
            // The current column uses the separate combined fields zapNaCieploLaczneINF and
            // zapNaCieploLaczneWENT for rows 11 and 12, whereas each improvement puts its single
            // zapNaCieplo into just one of them.
            linia.Pole03 = Math.Round(wyniki.zapNaCieploLaczneINF, 2).ToString("0.00");
            dt.Add(linia);

            // 12
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "12.";
            linia.Pole02 = "Zapotrzebowanie na ciepło łączne: przenikanie + wentylacja [GJ/a]";
            linia.Pole03 = Math.Round(wyniki.zapNaCieploLaczneWENT, 2).ToString("0.00");
            dt.Add(linia);

            // 13
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "13.";
            linia.Pole02 = "Zapotrzebowanie na moc – przenikanie [kW]";
            // Power values are multiplied by 1000 before rounding, so 0.0123456 stored in wyniki
            // is shown as "12.35".
            linia.Pole03 = Math.Round(wyniki.zapNaMocPrzenikanie * 1000, 2).ToString("0.00");
            dt.Add(linia);

            // 14
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "14.";
            linia.Pole02 = "Zapotrzebowanie na moc – infiltracja [kW]";
            linia.Pole03 = Math.Round(wyniki.zapNaMocInfiltracja * 1000, 2).ToString("0.00");
            dt.Add(linia);

            // 15
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "15.";
            linia.Pole02 = "Zapotrzebowanie na moc – wentylacja [kW]";
            linia.Pole03 = Math.Round(wyniki.zapNaMocWentylacja * 1000, 2).ToString("0.00");
            dt.Add(linia);

            // 16
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "16.";
            linia.Pole02 = "Zapotrzebowanie na moc łączne: przenikanie + infiltracja [kW]";
            // As with heat, rows 16 and 17 here read zapNaMocLaczneINF and zapNaMocLaczneWENT
            // separately, while an improvement puts zapNaMoc into only one of them.
            linia.Pole03 = Math.Round(wyniki.zapNaMocLaczneINF * 1000, 2).ToString("0.00");
            dt.Add(linia);

            // 17
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "17.";
            linia.Pole02 = "Zapotrzebowanie na moc łączne: przenikanie + wentylacja [kW]";
            linia.Pole03 = Math.Round(wyniki.zapNaMocLaczneWENT * 1000, 2).ToString("0.00");
            dt.Add(linia);

            // 18
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "18.";
            linia.Pole02 = "Łączny koszt wymiany stolarki [zł]";
            // Cost rows 18 to 21, like rows 24 and 25, leave the current column as an empty
            // string; rows 6, 7 and 23 do not assign Pole03 at all.
            linia.Pole03 = "";
            dt.Add(linia);

            // 19
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "19.";
            linia.Pole02 = "Łączny koszt zamurowania stolarki [zł]";
            linia.Pole03 = "";
            dt.Add(linia);

            // 20
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "20.";
            linia.Pole02 = "Łączny koszt modernizacji wentylacji [zł]";
            linia.Pole03 = "";
            dt.Add(linia);

            // 21
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "21.";
            linia.Pole02 = "Nakłady [zł]";
            linia.Pole03 = "";
            dt.Add(linia);

            // 22
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "22.";
            linia.Pole02 = "Koszty ciepła [zł/a]";


            if (otworOpt != null)
            {
                // The current heat cost is kosztyPrzed from Usprawnienia[0], the first improvement
                // in the whole list rather than the one at the starting index, so calls with
                // different starting indices show the same figure; the list must not be empty.
                linia.Pole03 = Math.Round(otworOpt.Usprawnienia[0].wyniki.kosztyPrzed, 2).ToString("0.00");
            }
            else if (grupaOtworow != null)
            {
                linia.Pole03 = Math.Round(grupaOtworow.Usprawnienia[0].wyniki.kosztyPrzed, 2).ToString("0.00");
            }
            dt.Add(linia);

            // 23
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "23.";
            linia.Pole02 = "Podstawy przyjęcia wyceny";
            // Row 23 has no current value; the improvement columns hold each improvement's
            // PodstawaPrzyjeciaWyceny text without formatting.
            dt.Add(linia);

            // 24
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "24.";
            linia.Pole02 = "Oszczędność kosztów [zł/a]";
            linia.Pole03 = "";
            dt.Add(linia);

            // 25
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "25.";
            linia.Pole02 = "SPBT [a]";
            linia.Pole03 = "";
            // After this Add, dt holds 26 rows, which the blocks below rely on when indexing up to
            // dt[25].
            dt.Add(linia);

            // Iteracja (dla czterech usprawnień)
            UsprawnienieOGO usprawnienie;
            // Shared by all four blocks; each block reassigns both before reading them.
            bool czyInfiltracja;

            // First column block, Pole04. The four blocks are identical except for the target
            // field, so any change to a row's formatting has to be repeated in each of them.
            if(i_iter_usprawnienie < lst_usprawnienie.Count)
            {
                usprawnienie = lst_usprawnienie[i_iter_usprawnienie];
                // Improvement-level infiltration flag, combined below with the opening's flag.
                czyInfiltracja = K_UsprawnienieOGO.CzyInfiltracja(usprawnienie);

                // A fully bricked-up improvement (Pelne) shows "zamur." in place of a U value; any
                // other Zamurowanie value prints WspU_NUM to three decimals.
                dt[1].Pole04 = usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Pelne ? "zamur." : Math.Round(usprawnienie.WspU_NUM, 3).ToString("0.000");
                dt[4].Pole04 = usprawnienie.WspCr_NUM != -1m ? Math.Round(usprawnienie.WspCr_NUM, 2).ToString("0.00") : "-";
                dt[5].Pole04 = usprawnienie.WspCm_NUM != -1m ? Math.Round(usprawnienie.WspCm_NUM, 2).ToString("0.00") : "-";

                // Rows 6 and 7 show the areas from the improvement's own results only when
                // Zamurowanie is not Brak; with Brak both are a dash.
                dt[6].Pole04 = usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Brak ? "-" : Math.Round(usprawnienie.wyniki.powierzchniaZamurowania, 2).ToString("0.00");
                dt[7].Pole04 = usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Brak ? "-" : Math.Round(usprawnienie.wyniki.powierzchniaPoZamurowaniu, 2).ToString("0.00");

                dt[8].Pole04 = Math.Round(usprawnienie.wyniki.zapNaCieploPrzenikanie, 2).ToString("0.00");

                // Decides whether the shared InfLubWent and total figures go to the infiltration
                // rows 9, 11, 14 and 16 or to the ventilation rows 10, 12, 15 and 17, with dashes
                // in the other set. Either flag is enough: opening false and improvement true
                // still take this branch.
                if (czyInfiltracjaOtworu || czyInfiltracja)
                {
                    // Flow coefficient and slot length appear only in this branch, each with the
                    // -1 dash rule.
                    dt[2].Pole04 = usprawnienie.WspPrzeplywu_a_NUM.Equals(-1m) ? "-" : Math.Round(usprawnienie.WspPrzeplywu_a_NUM, 2).ToString("0.00");
                    dt[3].Pole04 = usprawnienie.DlugoscSzczelin_l_NUM.Equals(-1m) ? "-" : Math.Round(usprawnienie.DlugoscSzczelin_l_NUM, 2).ToString("0.00");

                    // zapNaCieploInfLubWent and zapNaCieplo fill rows 9 and 11 here and rows 10
                    // and 12 in the else branch, so the same results field lands in a different
                    // row depending on the flags.
                    dt[9].Pole04 = Math.Round(usprawnienie.wyniki.zapNaCieploInfLubWent, 2).ToString("0.00");
                    dt[11].Pole04 = Math.Round(usprawnienie.wyniki.zapNaCieplo, 2).ToString("0.00");

                    dt[14].Pole04 = Math.Round(usprawnienie.wyniki.zapNaMocInfLubWent * 1000, 2).ToString("0.00");
                    dt[16].Pole04 = Math.Round(usprawnienie.wyniki.zapNaMoc * 1000, 2).ToString("0.00");

                    // The rows of the other kind get an explicit dash rather than being left
                    // unset.
                    dt[10].Pole04 = "-";
                    dt[12].Pole04 = "-";

                    dt[15].Pole04 = "-";
                    dt[17].Pole04 = "-";
                }
                else
                {
                    // Neither the opening nor the improvement is flagged: flow and slot rows show
                    // dashes and the shared figures move to the ventilation rows.
                    dt[2].Pole04 = "-";
                    dt[3].Pole04 = "-";

                    dt[10].Pole04 = Math.Round(usprawnienie.wyniki.zapNaCieploInfLubWent, 2).ToString("0.00");
                    dt[12].Pole04 = Math.Round(usprawnienie.wyniki.zapNaCieplo, 2).ToString("0.00");
                
                    dt[15].Pole04 = Math.Round(usprawnienie.wyniki.zapNaMocInfLubWent * 1000, 2).ToString("0.00");
                    dt[17].Pole04 = Math.Round(usprawnienie.wyniki.zapNaMoc * 1000, 2).ToString("0.00");
                
                    dt[9].Pole04 = "-";
                    dt[11].Pole04 = "-";

                    dt[14].Pole04 = "-";
                    dt[16].Pole04 = "-";
                }
                
                // Filled the same way in both branches: transmission power, the three cost parts
                // and their total lacznaCenaUsprawnienia, heat cost after the change (kosztyPo,
                // beside kosztyPrzed in the current column), savings and SPBT.
                dt[13].Pole04 = Math.Round(usprawnienie.wyniki.zapNaMocPrzenikanie * 1000, 2).ToString("0.00");
                dt[18].Pole04 = Math.Round(usprawnienie.wyniki.cenaWymianyOkien, 2).ToString("0.00");
                dt[19].Pole04 = Math.Round(usprawnienie.wyniki.cenaZamurowania, 2).ToString("0.00");
                dt[20].Pole04 = Math.Round(usprawnienie.wyniki.cenaModernizacjiWentylacji, 2).ToString("0.00");
                dt[21].Pole04 = Math.Round(usprawnienie.wyniki.lacznaCenaUsprawnienia, 2).ToString("0.00");
                dt[22].Pole04 = Math.Round(usprawnienie.wyniki.kosztyPo, 2).ToString("0.00");
                dt[23].Pole04 = usprawnienie.PodstawaPrzyjeciaWyceny;
                dt[24].Pole04 = Math.Round(usprawnienie.wyniki.oszczednoscKosztow, 2).ToString("0.00");
                dt[25].Pole04 = Math.Round(usprawnienie.wyniki.spbt, 2).ToString("0.00");
            }

            // Advanced even when the block above was skipped; once the index reaches Count every
            // later test fails as well, so the remaining columns stay unfilled.
            i_iter_usprawnienie++;

            // Second block, Pole05, for the improvement one past the starting index; same logic as
            // the Pole04 block.
            if (i_iter_usprawnienie < lst_usprawnienie.Count)
            {
                usprawnienie = lst_usprawnienie[i_iter_usprawnienie];
                czyInfiltracja = K_UsprawnienieOGO.CzyInfiltracja(usprawnienie);

                dt[1].Pole05 = usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Pelne ? "zamur." : Math.Round(usprawnienie.WspU_NUM, 3).ToString("0.000");
                dt[4].Pole05 = usprawnienie.WspCr_NUM != -1m ? Math.Round(usprawnienie.WspCr_NUM, 2).ToString("0.00") : "-";
                dt[5].Pole05 = usprawnienie.WspCm_NUM != -1m ? Math.Round(usprawnienie.WspCm_NUM, 2).ToString("0.00") : "-";
                dt[6].Pole05 = usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Brak ? "-" : Math.Round(usprawnienie.wyniki.powierzchniaZamurowania, 2).ToString("0.00");
                dt[7].Pole05 = usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Brak ? "-" : Math.Round(usprawnienie.wyniki.powierzchniaPoZamurowaniu, 2).ToString("0.00");

                dt[8].Pole05 = Math.Round(usprawnienie.wyniki.zapNaCieploPrzenikanie, 2).ToString("0.00");

                if (czyInfiltracjaOtworu || czyInfiltracja)
                {
                    dt[2].Pole05 = usprawnienie.WspPrzeplywu_a_NUM.Equals(-1m) ? "-" : Math.Round(usprawnienie.WspPrzeplywu_a_NUM, 2).ToString("0.00");
                    dt[3].Pole05 = usprawnienie.DlugoscSzczelin_l_NUM.Equals(-1m) ? "-" : Math.Round(usprawnienie.DlugoscSzczelin_l_NUM, 2).ToString("0.00");

                    dt[9].Pole05 = Math.Round(usprawnienie.wyniki.zapNaCieploInfLubWent, 2).ToString("0.00");
                    dt[11].Pole05 = Math.Round(usprawnienie.wyniki.zapNaCieplo, 2).ToString("0.00");

                    dt[14].Pole05 = Math.Round(usprawnienie.wyniki.zapNaMocInfLubWent * 1000, 2).ToString("0.00");
                    dt[16].Pole05 = Math.Round(usprawnienie.wyniki.zapNaMoc * 1000, 2).ToString("0.00");

                    dt[10].Pole05 = "-";
                    dt[12].Pole05 = "-";

                    dt[15].Pole05 = "-";
                    dt[17].Pole05 = "-";
                }
                else
                {
                    dt[2].Pole05 = "-";
                    dt[3].Pole05 = "-";

                    dt[10].Pole05 = Math.Round(usprawnienie.wyniki.zapNaCieploInfLubWent, 2).ToString("0.00");
                    dt[12].Pole05 = Math.Round(usprawnienie.wyniki.zapNaCieplo, 2).ToString("0.00");

                    dt[15].Pole05 = Math.Round(usprawnienie.wyniki.zapNaMocInfLubWent * 1000, 2).ToString("0.00");
                    dt[17].Pole05 = Math.Round(usprawnienie.wyniki.zapNaMoc * 1000, 2).ToString("0.00");

                    dt[9].Pole05 = "-";
                    dt[11].Pole05 = "-";

                    dt[14].Pole05 = "-";
                    dt[16].Pole05 = "-";
                }

                dt[13].Pole05 = Math.Round(usprawnienie.wyniki.zapNaMocPrzenikanie * 1000, 2).ToString("0.00");
                dt[18].Pole05 = Math.Round(usprawnienie.wyniki.cenaWymianyOkien, 2).ToString("0.00");
                dt[19].Pole05 = Math.Round(usprawnienie.wyniki.cenaZamurowania, 2).ToString("0.00");
                dt[20].Pole05 = Math.Round(usprawnienie.wyniki.cenaModernizacjiWentylacji, 2).ToString("0.00");
                dt[21].Pole05 = Math.Round(usprawnienie.wyniki.lacznaCenaUsprawnienia, 2).ToString("0.00");
                dt[22].Pole05 = Math.Round(usprawnienie.wyniki.kosztyPo, 2).ToString("0.00");
                dt[23].Pole05 = usprawnienie.PodstawaPrzyjeciaWyceny;
                dt[24].Pole05 = Math.Round(usprawnienie.wyniki.oszczednoscKosztow, 2).ToString("0.00");
                dt[25].Pole05 = Math.Round(usprawnienie.wyniki.spbt, 2).ToString("0.00");
            }

            i_iter_usprawnienie++;

            // Third block, Pole06, for the starting index + 2.
            if (i_iter_usprawnienie < lst_usprawnienie.Count)
            {
                usprawnienie = lst_usprawnienie[i_iter_usprawnienie];
                czyInfiltracja = K_UsprawnienieOGO.CzyInfiltracja(usprawnienie);

                dt[1].Pole06 = usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Pelne ? "zamur." : Math.Round(usprawnienie.WspU_NUM, 3).ToString("0.000");
                dt[4].Pole06 = usprawnienie.WspCr_NUM != -1m ? Math.Round(usprawnienie.WspCr_NUM, 2).ToString("0.00") : "-";
                dt[5].Pole06 = usprawnienie.WspCm_NUM != -1m ? Math.Round(usprawnienie.WspCm_NUM, 2).ToString("0.00") : "-";
                dt[6].Pole06 = usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Brak ? "-" : Math.Round(usprawnienie.wyniki.powierzchniaZamurowania, 2).ToString("0.00");
                dt[7].Pole06 = usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Brak ? "-" : Math.Round(usprawnienie.wyniki.powierzchniaPoZamurowaniu, 2).ToString("0.00");

                dt[8].Pole06 = Math.Round(usprawnienie.wyniki.zapNaCieploPrzenikanie, 2).ToString("0.00");

                if (czyInfiltracjaOtworu || czyInfiltracja)
                {
                    dt[2].Pole06 = usprawnienie.WspPrzeplywu_a_NUM.Equals(-1m) ? "-" : Math.Round(usprawnienie.WspPrzeplywu_a_NUM, 2).ToString("0.00");
                    dt[3].Pole06 = usprawnienie.DlugoscSzczelin_l_NUM.Equals(-1m) ? "-" : Math.Round(usprawnienie.DlugoscSzczelin_l_NUM, 2).ToString("0.00");

                    dt[9].Pole06 = Math.Round(usprawnienie.wyniki.zapNaCieploInfLubWent, 2).ToString("0.00");
                    dt[11].Pole06 = Math.Round(usprawnienie.wyniki.zapNaCieplo, 2).ToString("0.00");

                    dt[14].Pole06 = Math.Round(usprawnienie.wyniki.zapNaMocInfLubWent * 1000, 2).ToString("0.00");
                    dt[16].Pole06 = Math.Round(usprawnienie.wyniki.zapNaMoc * 1000, 2).ToString("0.00");

                    dt[10].Pole06 = "-";
                    dt[12].Pole06 = "-";

                    dt[15].Pole06 = "-";
                    dt[17].Pole06 = "-";
                }
                else
                {
                    dt[2].Pole06 = "-";
                    dt[3].Pole06 = "-";

                    dt[10].Pole06 = Math.Round(usprawnienie.wyniki.zapNaCieploInfLubWent, 2).ToString("0.00");
                    dt[12].Pole06 = Math.Round(usprawnienie.wyniki.zapNaCieplo, 2).ToString("0.00");

                    dt[15].Pole06 = Math.Round(usprawnienie.wyniki.zapNaMocInfLubWent * 1000, 2).ToString("0.00");
                    dt[17].Pole06 = Math.Round(usprawnienie.wyniki.zapNaMoc * 1000, 2).ToString("0.00");

                    dt[9].Pole06 = "-";
                    dt[11].Pole06 = "-";

                    dt[14].Pole06 = "-";
                    dt[16].Pole06 = "-";
                }

                dt[13].Pole06 = Math.Round(usprawnienie.wyniki.zapNaMocPrzenikanie * 1000, 2).ToString("0.00");
                dt[18].Pole06 = Math.Round(usprawnienie.wyniki.cenaWymianyOkien, 2).ToString("0.00");
                dt[19].Pole06 = Math.Round(usprawnienie.wyniki.cenaZamurowania, 2).ToString("0.00");
                dt[20].Pole06 = Math.Round(usprawnienie.wyniki.cenaModernizacjiWentylacji, 2).ToString("0.00");
                dt[21].Pole06 = Math.Round(usprawnienie.wyniki.lacznaCenaUsprawnienia, 2).ToString("0.00");
                dt[22].Pole06 = Math.Round(usprawnienie.wyniki.kosztyPo, 2).ToString("0.00");
                dt[23].Pole06 = usprawnienie.PodstawaPrzyjeciaWyceny;
                dt[24].Pole06 = Math.Round(usprawnienie.wyniki.oszczednoscKosztow, 2).ToString("0.00");
                dt[25].Pole06 = Math.Round(usprawnienie.wyniki.spbt, 2).ToString("0.00");
            }

            i_iter_usprawnienie++;

            // Fourth and last block, Pole07, for the starting index + 3; improvements beyond that
            // are not shown in this table.
            if (i_iter_usprawnienie < lst_usprawnienie.Count)
            {
                usprawnienie = lst_usprawnienie[i_iter_usprawnienie];
                czyInfiltracja = K_UsprawnienieOGO.CzyInfiltracja(usprawnienie);

                dt[1].Pole07 = usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Pelne ? "zamur." : Math.Round(usprawnienie.WspU_NUM, 3).ToString("0.000");
                dt[4].Pole07 = usprawnienie.WspCr_NUM != -1m ? Math.Round(usprawnienie.WspCr_NUM, 2).ToString("0.00") : "-";
                dt[5].Pole07 = usprawnienie.WspCm_NUM != -1m ? Math.Round(usprawnienie.WspCm_NUM, 2).ToString("0.00") : "-";
                dt[6].Pole07 = usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Brak ? "-" : Math.Round(usprawnienie.wyniki.powierzchniaZamurowania, 2).ToString("0.00");
                dt[7].Pole07 = usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Brak ? "-" : Math.Round(usprawnienie.wyniki.powierzchniaPoZamurowaniu, 2).ToString("0.00");

                dt[8].Pole07 = Math.Round(usprawnienie.wyniki.zapNaCieploPrzenikanie, 2).ToString("0.00");

                if (czyInfiltracjaOtworu || czyInfiltracja)
                {
                    dt[2].Pole07 = usprawnienie.WspPrzeplywu_a_NUM.Equals(-1m) ? "-" : Math.Round(usprawnienie.WspPrzeplywu_a_NUM, 2).ToString("0.00");
                    dt[3].Pole07 = usprawnienie.DlugoscSzczelin_l_NUM.Equals(-1m) ? "-" : Math.Round(usprawnienie.DlugoscSzczelin_l_NUM, 2).ToString("0.00");

                    dt[9].Pole07 = Math.Round(usprawnienie.wyniki.zapNaCieploInfLubWent, 2).ToString("0.00");
                    dt[11].Pole07 = Math.Round(usprawnienie.wyniki.zapNaCieplo, 2).ToString("0.00");

                    dt[14].Pole07 = Math.Round(usprawnienie.wyniki.zapNaMocInfLubWent * 1000, 2).ToString("0.00");
                    dt[16].Pole07 = Math.Round(usprawnienie.wyniki.zapNaMoc * 1000, 2).ToString("0.00");

                    dt[10].Pole07 = "-";
                    dt[12].Pole07 = "-";

                    dt[15].Pole07 = "-";
                    dt[17].Pole07 = "-";
                }
                else
                {
                    dt[2].Pole07 = "-";
                    dt[3].Pole07 = "-";

                    dt[10].Pole07 = Math.Round(usprawnienie.wyniki.zapNaCieploInfLubWent, 2).ToString("0.00");
                    dt[12].Pole07 = Math.Round(usprawnienie.wyniki.zapNaCieplo, 2).ToString("0.00");

                    dt[15].Pole07 = Math.Round(usprawnienie.wyniki.zapNaMocInfLubWent * 1000, 2).ToString("0.00");
                    dt[17].Pole07 = Math.Round(usprawnienie.wyniki.zapNaMoc * 1000, 2).ToString("0.00");

                    dt[9].Pole07 = "-";
                    dt[11].Pole07 = "-";

                    dt[14].Pole07 = "-";
                    dt[16].Pole07 = "-";
                }

                dt[13].Pole07 = Math.Round(usprawnienie.wyniki.zapNaMocPrzenikanie * 1000, 2).ToString("0.00");
                dt[18].Pole07 = Math.Round(usprawnienie.wyniki.cenaWymianyOkien, 2).ToString("0.00");
                dt[19].Pole07 = Math.Round(usprawnienie.wyniki.cenaZamurowania, 2).ToString("0.00");
                dt[20].Pole07 = Math.Round(usprawnienie.wyniki.cenaModernizacjiWentylacji, 2).ToString("0.00");
                dt[21].Pole07 = Math.Round(usprawnienie.wyniki.lacznaCenaUsprawnienia, 2).ToString("0.00");
                dt[22].Pole07 = Math.Round(usprawnienie.wyniki.kosztyPo, 2).ToString("0.00");
                dt[23].Pole07 = usprawnienie.PodstawaPrzyjeciaWyceny;
                dt[24].Pole07 = Math.Round(usprawnienie.wyniki.oszczednoscKosztow, 2).ToString("0.00");
                dt[25].Pole07 = Math.Round(usprawnienie.wyniki.spbt, 2).ToString("0.00");
            }
            
            // With fewer than four improvements left from the starting index, the trailing columns
            // keep whatever the CRD_LiniaRaportu constructor gave them.
            return dt;
        }
        #endregion
    }
}
