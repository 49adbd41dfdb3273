/*
 * Fills L_Przegrody with the report lines for the opaque partitions section of the optimisation
 * printout. If partition printing is switched off, the list gets a single Dummy line. Otherwise it
 * gets a numbered section heading, then a ten-column summary table, then a detailed subsection for
 * each item. Both the table and the subsections first cover the optimised ungrouped partitions
 * (optymalizacja.PrzegrodyNiezgrupowane) and then the optimised groups
 * (optymalizacja.GrupyPrzegrod), in the same order. For each item, one row of its optimisation
 * matrix is chosen: the automatic optimum or the user-selected index. That row drives the
 * insulation thickness, U, price and payback figures. The method reads shared state of the partial
 * class (certyfikat, optymalizacja, czyDrukowacPrzegrody) and leaves its output in the L_Przegrody
 * field.
 */
using System;
using ALLARA.Model;
using System.Collections.Generic;
using ALLARA.Kontroler;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    internal partial class GeneratorWydrukuOptymalizacji
    {        
        #region [ Wypełnianie danych ]

        /// <summary>
        /// lpSekcji is the section number that prefixes every heading number here. With lpSekcji =
        /// 4, the section heading is "4.", the summary is "4.1.", the details heading is "4.2." and
        /// the first detailed item is "4.2.1.". The list is rebuilt on every call.
        /// </summary>
        private void WypelnijPrzegrody(int lpSekcji)
        {
            // linia is reused for every line built. i counts the level-two subsections and starts
            // at 1 for the summary.
            CRD_LiniaRaportu linia = null;
            int i = 1;

            // Clearing first means a repeated call replaces the previous content instead of
            // appending a second copy of the section.
            L_Przegrody.Clear();

            // Because of short-circuit evaluation, SprawdzCzyDrukowacPrzegrody is called only when
            // the czyDrukowacPrzegrody flag is already true.
            if (! czyDrukowacPrzegrody || ! SprawdzCzyDrukowacPrzegrody())
            {
                // In the skipped case the list holds exactly this one Dummy line rather than being
                // empty.
                linia = new CRD_LiniaRaportu(StylLiniRaportu.Dummy);
                L_Przegrody.Add(linia);
            }
            else
            {
                #region powtórzona tabela z strony podsumowania

                linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, lpSekcji + ".", "PRZEGRODY NIEPRZEZROCZYSTE");
                L_Przegrody.Add(linia);
                // The postfix increment prints 1 here and leaves i at 2 for the details heading
                // further down.
                linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (i++) + ".", "Podsumowanie");
                L_Przegrody.Add(linia);

                // Bold header row of the summary table. The "\n" in each label puts the unit on a
                // second line inside the same cell, and the ten labels line up with Pole01 to
                // Pole10 of the data rows.
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_10Kolumn, EfektLiniRaportu.Bold);
                linia.Pole01 = "L.p.";
                linia.Pole02 = "Nazwa";
                linia.Pole03 = "U0\n[W/m²K]";
                linia.Pole04 = "F\n[m²]";
                linia.Pole05 = "Lambda\n[W/mK]";
                linia.Pole06 = "d\n[m]";
                linia.Pole07 = "U1\n[W/m²K]";
                linia.Pole08 = "Koszt\n[zł/m²]";
                linia.Pole09 = "N\n[zł]";
                linia.Pole10 = "SPBT\n[a]";
                L_Przegrody.Add(linia);

                // nr is not reset between the two loops, so group rows continue the numbering.
                // With three optimised partitions, the first group row is numbered "4.".
                int nr = 1;

                // Only items whose three-state flag equals Bool3.Tak are printed. Any other value
                // skips the item both here and in the detailed loops.
                foreach(PrzegrodaOpt p in optymalizacja.PrzegrodyNiezgrupowane)
                {
                    if(p.CzyOptymalizowac == Bool3.Tak)
                    {
                        // The partition is resolved from its path in the program-wide certificate
                        // controller. Its name and original U come from that object, while area
                        // and lambda come from the optimisation record p.
                        Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(p.Przegroda);
                        // With automatic optimisation the optimal index from the results is used,
                        // otherwise the index the user selected. The same index is used for every
                        // matrix read in this row.
                        int i_optDocieplenia = p.CzyOptAutomatyczna ? p.wyniki.indeksOptymalnegoDocieplenia : p.wyniki.indeksWybranegoDocieplenia;

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_10Kolumn);
                        linia.Pole01 = (nr++) + ".";
                        linia.Pole02 = przegroda.Nazwa;
                        // Each value is rounded and then formatted with a fixed number of
                        // decimals, so 0.27 prints as "0.270" and widths stay uniform down a
                        // column.
                        linia.Pole03 = Math.Round(przegroda.WspU, 3).ToString("0.000");
                        linia.Pole04 = Math.Round(p.PowDocieplenia_NUM, 2).ToString("0.00");
                        linia.Pole05 = Math.Round(p.WspLambdaMatDoc_NUM, 3).ToString("0.000");
                        // Columns six to ten all come from the single matrix row i_optDocieplenia:
                        // added thickness, resulting U, unit price, total price and SPBT.
                        linia.Pole06 = Math.Round(p.wyniki.macierzOptymalizacji[i_optDocieplenia].gruboscDodatkowejIzolacji, 2).ToString("0.00");
                        linia.Pole07 = Math.Round(p.wyniki.macierzOptymalizacji[i_optDocieplenia].wspolczynnikU, 3).ToString("0.000");
                        linia.Pole08 = Math.Round(p.wyniki.macierzOptymalizacji[i_optDocieplenia].jednostkowaCenaUsprawnienia, 2).ToString("0.00");
                        linia.Pole09 = Math.Round(p.wyniki.macierzOptymalizacji[i_optDocieplenia].lacznaCenaUsprawnienia, 2).ToString("0.00");
                        linia.Pole10 = Math.Round(p.wyniki.macierzOptymalizacji[i_optDocieplenia].spbt, 2).ToString("0.00");
                        L_Przegrody.Add(linia);
                    }
                }

                // Groups go after the ungrouped partitions with the same ten-column layout, so
                // they form one continuous table.
                foreach(GrupaPrzegrod g in optymalizacja.GrupyPrzegrod)
                {
                    if(g.CzyOptymalizowac == Bool3.Tak)
                    {
                        Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(g.Przegrody[0]);
                        int i_optDocieplenia = g.CzyOptAutomatyczna ? g.wyniki.indeksOptymalnegoDocieplenia : g.wyniki.indeksWybranegoDocieplenia;

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_10Kolumn);
                        linia.Pole01 = (nr++) + ".";
                        linia.Pole02 = g.Nazwa;
                        // For a group, U0 is the weighted average from K_OptymalizacjaHelper when
                        // CzyUsredniowazone is set, otherwise the group's own WspU_NUM. The same
                        // rule is repeated in the group details below.
                        linia.Pole03 = g.CzyUsredniowazone ? Math.Round(K_OptymalizacjaHelper.ObliczSredniowazoneU(g), 3).ToString("0.000") : Math.Round(g.WspU_NUM, 3).ToString("0.000");
                        linia.Pole04 = Math.Round(g.PowDocieplenia_NUM, 2).ToString("0.00");
                        linia.Pole05 = Math.Round(g.WspLambdaMatDoc_NUM, 3).ToString("0.000");
                        linia.Pole06 = Math.Round(g.wyniki.macierzOptymalizacji[i_optDocieplenia].gruboscDodatkowejIzolacji, 2).ToString("0.00");
                        linia.Pole07 = Math.Round(g.wyniki.macierzOptymalizacji[i_optDocieplenia].wspolczynnikU, 3).ToString("0.000");
                        linia.Pole08 = Math.Round(g.wyniki.macierzOptymalizacji[i_optDocieplenia].jednostkowaCenaUsprawnienia, 2).ToString("0.00");
                        linia.Pole09 = Math.Round(g.wyniki.macierzOptymalizacji[i_optDocieplenia].lacznaCenaUsprawnienia, 2).ToString("0.00");
                        linia.Pole10 = Math.Round(g.wyniki.macierzOptymalizacji[i_optDocieplenia].spbt, 2).ToString("0.00");
                        L_Przegrody.Add(linia);
                    }
                }

                #endregion

                // i is not incremented here, so this heading takes the value 2 left by the summary
                // heading.
                linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + i + ".", "Charakterystyka ulepszeń przegród nieprzezroczystych");
                L_Przegrody.Add(linia);

                // Restarting nr makes the detailed items number from 1 within this subsection,
                // e.g. "4.2.1.". As in the summary, the group loop below continues from where this
                // loop ends.
                nr = 1;

                // Uses the same collection and filter as the summary loop, so the detailed
                // subsections appear in the same order as the table rows.
                foreach (PrzegrodaOpt p in optymalizacja.PrzegrodyNiezgrupowane)
                {
                    if (p.CzyOptymalizowac == Bool3.Tak)
                    {
                        Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(p.Przegroda);
                        int i_optDocieplenia = p.CzyOptAutomatyczna ? p.wyniki.indeksOptymalnegoDocieplenia : p.wyniki.indeksWybranegoDocieplenia;

                        // Three-level number built from the section, subsection and item counters,
                        // followed by the partition name.
                        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + i + "." + (nr++) + ".", przegroda.Nazwa);
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "", "Dane podstawowe");
                        L_Przegrody.Add(linia);

                        // k numbers the rows inside one small table. It is reset to 1 before the
                        // insulation and cost tables so that each table starts again at "1.".
                        int k = 1;

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Rodzaj przegrody";
                        linia.Pole03 = Program.RodzajPrzegrodyLiteralNaNapis(przegroda.RodzajPrzegrody);
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Współczynnik przenikania ciepła U";
                        linia.Pole03 = Math.Round(przegroda.WspU, 3).ToString("0.000") + " W/m²K";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Powierzchnia strat ciepła";
                        // The heat loss area is taken from the partition's own results object and
                        // appended with its default string form, without the rounding used
                        // elsewhere.
                        linia.Pole03 = przegroda.wyniki.powierzchniaBezOtworow + " m²";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Temperatura wewnętrzna";
                        // The rounded indoor temperature is followed by text produced from the
                        // partition's TempWewn mode by Program.TrybyTempWewnLiteralNaNapis.
                        linia.Pole03 = Math.Round(p.wyniki.temperaturaWewnetrzna, 2).ToString("0.00") + " °C" + Program.TrybyTempWewnLiteralNaNapis(p.TempWewn);
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Temperatura zewnętrzna";
                        // The outdoor temperature comes from the certificate environment, so every
                        // partition prints the same value.
                        linia.Pole03 = certyfikat.srodowisko.TemperaturaZewnetrzna + " °C";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Liczba stopniodni";
                        linia.Pole03 = Math.Round(p.wyniki.liczbaStopniodni, 1).ToString("0.0");
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Opłata stała";
                        // The three fee rows come from
                        // optymalizacja.wynikiOplatyJednostkoweCOiWent, which is shared by all
                        // items, so they repeat unchanged in every subsection.
                        linia.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataStala, 2).ToString("0.00") + " zł/MWmc";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Opłata zmienna";
                        linia.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataZmienna, 2).ToString("0.00") + " zł/GJ";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Abonament";
                        linia.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.abonament, 2).ToString("0.00") + " zł/mc";
                        L_Przegrody.Add(linia);

                        // Level-four sub-heading with an empty number field, opening the
                        // insulation data table.
                        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "", "Docieplenie");
                        L_Przegrody.Add(linia);
                        
                        k = 1;

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Materiał dociepleniowy";
                        linia.Pole03 = p.MatDociepleniowy;
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Współczynnik przewodzenia ciepła materiału dociepleniowego";
                        linia.Pole03 = Math.Round(p.WspLambdaMatDoc_NUM, 3).ToString("0.000") + " W/mK";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Powierzchnia docieplenia";
                        linia.Pole03 = Math.Round(p.PowDocieplenia_NUM, 2).ToString("0.00") + " m²";
                        L_Przegrody.Add(linia);

                        // This heading is built by setting Pole01 and Pole02 instead of passing
                        // them to the constructor. Pole01 is set to an empty string so no number
                        // is shown.
                        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4);
                        linia.Pole01 = "";                         
                        linia.Pole02 = "Koszty docieplenia przegrody";
                        L_Przegrody.Add(linia);

                        k = 1;

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Robocizna";
                        linia.Pole03 = Math.Round(p.KosztRobocizna_NUM, 2).ToString("0.00") + " zł/m²";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Sprzęt";
                        linia.Pole03 = Math.Round(p.KosztSprzet_NUM, 2).ToString("0.00") + " zł/m²";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Materiał dociepleniowy";
                        // Unlike the other cost rows, the insulation material cost is given per
                        // cubic metre, because it depends on the thickness.
                        linia.Pole03 = Math.Round(p.KosztMaterialDoc_NUM, 2).ToString("0.00") + " zł/m³";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Materiał niezależny od grubości docieplenia";
                        linia.Pole03 = Math.Round(p.KosztMaterialNiezalezny_NUM, 2).ToString("0.00") + " zł/m²";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Stawka VAT";
                        // The VAT rate is rounded to a whole number and shown without decimals,
                        // e.g. 23 %.
                        linia.Pole03 = Math.Round(p.StawkaVAT_NUM, 0).ToString("0") + " %";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        // The thickness inside the label is appended unformatted. The price beside
                        // it comes from the same matrix row as the summary table's Koszt column.
                        linia.Pole02 = "Cena brutto 1m² docieplenia o grubości " + p.wyniki.macierzOptymalizacji[i_optDocieplenia].gruboscDodatkowejIzolacji + " m";
                        linia.Pole03 = Math.Round(p.wyniki.macierzOptymalizacji[i_optDocieplenia].jednostkowaCenaUsprawnienia, 2).ToString("0.00") + " zł/m²";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Podstawa przyjęcia wyceny";
                        linia.Pole03 = p.PodstawaPrzyjeciaWyceny;
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4);
                        linia.Pole01 = "";
                        linia.Pole02 = "Wyniki optymalizacji";
                        L_Przegrody.Add(linia);                        

                        // The result lines for the chosen row come from
                        // WypelnijWynikiOptymalizacji and are appended in the order it returns
                        // them. For a single partition the record is passed as the third argument
                        // and the group argument is null. The group loop below does the reverse.
                        L_Przegrody.AddRange(WypelnijWynikiOptymalizacji(i_optDocieplenia, p.wyniki, p, null));
                        
                        // An empty line separates consecutive partition subsections.
                        linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
                        L_Przegrody.Add(linia);
                    }
                }

                // The group subsections follow the partition subsections under the same level-two
                // heading, with nr continuing the item numbering.
                foreach(GrupaPrzegrod g in optymalizacja.GrupyPrzegrod)
                {
                    if(g.CzyOptymalizowac == Bool3.Tak)
                    {
                        // The first path of the group supplies the partition type shown below, so
                        // the group must contain at least one path. Indexing element 0 of an empty
                        // collection throws.
                        Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(g.Przegrody[0]);                        
                        int i_optDocieplenia = g.CzyOptAutomatyczna ? g.wyniki.indeksOptymalnegoDocieplenia : g.wyniki.indeksWybranegoDocieplenia;                        

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + i + "." + (nr++) + ".", g.Nazwa);
                        L_Przegrody.Add(linia);

                        // Groups get a bold paragraph listing their member partitions in place of
                        // the "Dane podstawowe" sub-heading that single partitions get.
                        linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, EfektLiniRaportu.Bold);
                        linia.Pole01 = "Ulepszenie obejmuje przegrody:";
                        L_Przegrody.Add(linia);

                        // Names are resolved through K_OptymalizacjaHelper against
                        // certyfikat.budynek and trimmed. A name is added only if IndexOf finds no
                        // equal string, so duplicates are dropped and first-occurrence order is
                        // kept.
                        List<string> ListaNazw = new List<string>();
                        string nazwa = "";

                        foreach (SciezkaPrzegrody sp in g.Przegrody)
                        {
                            nazwa = K_OptymalizacjaHelper.PrzegrodaPoSciezce(sp, certyfikat.budynek).Nazwa.Trim();
                            if (-1 == ListaNazw.IndexOf(nazwa))
                            { ListaNazw.Add(nazwa); }
                        }

                        // Every name is followed by "; ", so names "A" and "B" give "A; B; " with
                        // a trailing separator. If Pole01 starts out null, C# string concatenation
                        // treats it as empty.
                        linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
                        foreach (string nazwaPrzegrody in ListaNazw)
                        {
                            linia.Pole01 = linia.Pole01 + nazwaPrzegrody + "; ";
                        }

                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
                        L_Przegrody.Add(linia);


                        // The group's basic data rows follow directly after the blank line and are
                        // numbered from 1 with k.
                        int k = 1;

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Rodzaj przegrody";
                        linia.Pole03 = Program.RodzajPrzegrodyLiteralNaNapis(przegroda.RodzajPrzegrody);
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Współczynnik przenikania ciepła U";
                        // Same U rule as the summary row: the weighted average when
                        // CzyUsredniowazone is set, otherwise WspU_NUM, followed by the unit.
                        linia.Pole03 = (g.CzyUsredniowazone ? Math.Round(K_OptymalizacjaHelper.ObliczSredniowazoneU(g), 3).ToString("0.000") : Math.Round(g.WspU_NUM, 3).ToString("0.000")) + " W/m²K";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Powierzchnia strat ciepła";
                        // The group's heat loss area is computed by K_OptymalizacjaHelper over the
                        // whole group, unlike the single-partition case, which reads a stored
                        // result.
                        linia.Pole03 = Math.Round(K_OptymalizacjaHelper.PowierzchniaCalkowitaBezOtworow(g), 2).ToString("0.00") + " m²";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Temperatura wewnętrzna";
                        // Temperature and number of degree-days come from the group's own results,
                        // and the mode text comes from the group's TempWewn.
                        linia.Pole03 = Math.Round(g.wyniki.temperaturaWewnetrzna, 2).ToString("0.00") + " °C" + Program.TrybyTempWewnLiteralNaNapis(g.TempWewn);
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Temperatura zewnętrzna";
                        linia.Pole03 = certyfikat.srodowisko.TemperaturaZewnetrzna + " °C";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Liczba stopniodni";
                        linia.Pole03 = Math.Round(g.wyniki.liczbaStopniodni, 1).ToString("0.0");
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Opłata stała";
                        linia.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataStala, 2).ToString("0.00") + " zł/MWmc";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Opłata zmienna";
                        linia.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataZmienna, 2).ToString("0.00") + " zł/GJ";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Abonament";
                        linia.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.abonament, 2).ToString("0.00") + " zł/mc";
                        L_Przegrody.Add(linia);

                        // From here on, the insulation and cost tables match the single-partition
                        // layout but read the group's fields.
                        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "", "Docieplenie");
                        L_Przegrody.Add(linia);

                        k = 1;

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Materiał dociepleniowy";
                        linia.Pole03 = g.MatDociepleniowy;
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Współczynnik przewodzenia ciepła materiału dociepleniowego";
                        linia.Pole03 = Math.Round(g.WspLambdaMatDoc_NUM, 3).ToString("0.000") + " W/mK";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Powierzchnia docieplenia";
                        linia.Pole03 = Math.Round(g.PowDocieplenia_NUM, 2).ToString("0.00") + " m²";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4);
                        linia.Pole01 = "";
                        linia.Pole02 = "Koszty docieplenia przegrody";
                        L_Przegrody.Add(linia);

                        k = 1;

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Robocizna";
                        linia.Pole03 = Math.Round(g.KosztRobocizna_NUM, 2).ToString("0.00") + " zł/m²";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Sprzęt";
                        linia.Pole03 = Math.Round(g.KosztSprzet_NUM, 2).ToString("0.00") + " zł/m²";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Materiał dociepleniowy";
                        linia.Pole03 = Math.Round(g.KosztMaterialDoc_NUM, 2).ToString("0.00") + " zł/m³";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Materiał niezależny od grubości docieplenia";
                        linia.Pole03 = Math.Round(g.KosztMaterialNiezalezny_NUM, 2).ToString("0.00") + " zł/m²";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Stawka VAT";
                        linia.Pole03 = Math.Round(g.StawkaVAT_NUM, 0).ToString("0") + " %";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        // The thickness and unit price come from the group's chosen matrix row,
                        // the same row its summary table line used.
                        linia.Pole02 = "Cena brutto 1m² docieplenia o grubości " + g.wyniki.macierzOptymalizacji[i_optDocieplenia].gruboscDodatkowejIzolacji + " m";
                        linia.Pole03 = Math.Round(g.wyniki.macierzOptymalizacji[i_optDocieplenia].jednostkowaCenaUsprawnienia, 2).ToString("0.00") + " zł/m²";
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        linia.Pole01 = (k++) + ".";
                        linia.Pole02 = "Podstawa przyjęcia wyceny";
                        linia.Pole03 = g.PodstawaPrzyjeciaWyceny;
                        L_Przegrody.Add(linia);

                        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4);
                        linia.Pole01 = "";
                        linia.Pole02 = "Wyniki optymalizacji";
                        L_Przegrody.Add(linia);

                        // For a group, the partition argument is null and the group is passed as
                        // the fourth argument to WypelnijWynikiOptymalizacji.
                        L_Przegrody.AddRange(WypelnijWynikiOptymalizacji(i_optDocieplenia, g.wyniki, null, g));

                        // An empty line closes each group subsection, so the section ends with a
                        // blank line whenever at least one item was printed.
                        linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
                        L_Przegrody.Add(linia);

                    }
                }
            }
        }
        #endregion
    }
}
