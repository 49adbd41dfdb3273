/*
 * Builds the window and door part of the optimisation printout for one opening (oIter) or one
 * group of openings (grupaOtworow), taking values from whichever is not null and preferring oIter.
 * Lines are written only when the chosen source's CzyOptymalizowac is Bool3.Tak. Each line is
 * appended to the class member L_Stolarka: a numbered header, then for a group the distinct names
 * of its member openings, then a numbered table of thermal, airflow and tariff values. After the
 * table come the comparison lines from WypelnijUsprawnieniaStolarki and the details of the
 * selected improvement. The lp counter is passed by ref, so the caller's next sequence number
 * advances only when a header is actually written.
 */
using System;
using System.Collections.Generic;
using ALLARA.Model;
using ALLARA.Kontroler;
using ALLARA.Wydruki;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    internal partial class GeneratorWydrukuOptymalizacji
    {
        #region Metody prywatne
        /// <summary>
        /// Metoda wypełnia szczegóły stolarki.
        /// </summary>
        /// <param name="lpSekcji">The lp sekcji.</param>
        /// <param name="lp_podsekcji">The lp_podsekcji.</param>
        /// <param name="lp">The lp.</param>
        /// <param name="oIter">The o iter.</param>
        /// <param name="grupaOtworow">The grupa otworow.</param>
        private void WypelnijSzczegolyStolarki(int lpSekcji, int lp_podsekcji, ref int lp,
            OtworOpt oIter, GrupaOtworow grupaOtworow)
        {
            
            // One variable is reused for every line, but a new CRD_LiniaRaportu is created before
            // each Add, so the list never receives the same object twice.
            CRD_LiniaRaportu linieRaportu = null;
            // Numbers the rows of the parameter table; it is set to 1 again just before the table
            // starts.
            int n = 1; //Licznik numeru porządkowego

            //Inicjuj szczegóły płatów
            Bool3 czyOptymalizowac = Bool3.Nieokreslono;
            Otwor otwor = null;
            string rodzajStolarki = string.Empty;
            string nazwa = string.Empty;

            // When both arguments are given, the single opening wins and the group is ignored.
            if (null != oIter)
            {
                czyOptymalizowac = oIter.CzyOptymalizowac;
                // The path stored in oIter is resolved to the opening object, whose name, U value
                // and area are read later.
                otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(oIter.Otwor);
                // The "INF"/"WENT" choice later decides whether the Vnom row appears and whether
                // cr and cm are printed or replaced by "-".
                rodzajStolarki = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(oIter) ? "INF" : "WENT";
                nazwa = otwor.Nazwa;
            }
            else if (null != grupaOtworow)
            {
                czyOptymalizowac = grupaOtworow.CzyOptymalizowac;
                // The group's first path is used for the lookup, so indexing an empty Otwory list
                // throws here.
                otwor = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(grupaOtworow.Otwory[0]);
                rodzajStolarki = Program.k_CertyfikatEnergetyczny.CzyInfiltracja(grupaOtworow) ? "INF" : "WENT";
                // For a group, the heading shows the group's own name rather than the name of the
                // first opening.
                nazwa = grupaOtworow.Nazwa;
            }

            // Any value other than Tak (Nie or Nieokreslono) skips the whole section.
            if (Bool3.Tak == czyOptymalizowac)
            {
                //Dopisz pierwszy wiersz
                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3,
                    lpSekcji + "." + lp_podsekcji + "." + lp++ + ".",
                    nazwa);
                L_Stolarka.Add(linieRaportu);

                // Only groups get the list of member openings, because a single opening is already
                // named in the header.
                if (null != grupaOtworow)
                {
                    linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, EfektLiniRaportu.Bold);
                    linieRaportu.Pole01 = "Ulepszenie obejmuje przegrody przezroczyste:";
                    L_Stolarka.Add(linieRaportu);

                    List<String> przezroczysteNazwy = new List<string>();

                    String x;
                    foreach(SciezkaOtworu sciezka in grupaOtworow.Otwory){
                        // Each path is resolved against certyfikat.budynek through the helper.
                        // Trimming makes names that differ only by surrounding spaces count as
                        // one.
                        x = K_OptymalizacjaHelper.OtworPoSciezce(sciezka, certyfikat.budynek).Nazwa.Trim();

                        // Duplicates are dropped while first-seen order is kept. Paths naming
                        // "O1", "O2 ", "O1" give the list O1, O2.
                        if (-1 == przezroczysteNazwy.IndexOf(x))
                        {
                            przezroczysteNazwy.Add(x);
                        }
                    }

                    linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
                    foreach (String x2 in przezroczysteNazwy)
                    {
                        // Every name, including the last, is followed by "; ". The example above
                        // prints "O1; O2; ".
                        linieRaportu.Pole01 += x2 + "; ";
                    }
                    L_Stolarka.Add(linieRaportu);

                    linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
                    L_Stolarka.Add(linieRaportu);
                }

                // Table rows restart at 1 for every opening or group.
                n = 1;

                //Dopisz dane stolarki
                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Współczynnik przenikania ciepła";
                
                if(null != oIter){
                    // Math.Round uses its default midpoint-to-even rule before the fixed format,
                    // so 1.23456 prints as "1.235 W/m²K".
                    linieRaportu.Pole03 = Math.Round(otwor.WspU_NUM,3).ToString("0.000")+" W/m²K";
                }
                else if (null != grupaOtworow)
                {
                    // When CzyUsredniowazone is set, the printed U comes from
                    // K_OptymalizacjaHelper.ObliczSredniowazoneU instead of the group's stored
                    // WspU_NUM.
                    if (grupaOtworow.CzyUsredniowazone)
                    {
                        linieRaportu.Pole03 = Math.Round(K_OptymalizacjaHelper.ObliczSredniowazoneU(grupaOtworow),3).ToString("0.000")+" W/m²K";
                    }
                    else
                    {
                        linieRaportu.Pole03 = Math.Round(grupaOtworow.WspU_NUM, 3).ToString("0.000")+" W/m²K";
                    }
                }

                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Powierzchnia";
                if (null != oIter)
                {
                    // A single opening takes its area from its computed results; a group's area is
                    // obtained from the helper.
                    linieRaportu.Pole03 = Math.Round(otwor.wyniki.powierzchniaLaczna,2).ToString("0.00") + " m²";
                }
                else if (null != grupaOtworow)
                {
                    linieRaportu.Pole03 = Math.Round(K_OptymalizacjaHelper.PowierzchniaCalkowita(grupaOtworow),2).ToString("0.00")+" m²";
                }
                L_Stolarka.Add(linieRaportu);

                #region Strumień Vnom
                // This row exists only for "WENT", so every later row number shifts by one.
                // "Współczynnik przepływu" is row 3 for "INF" and row 4 for "WENT".
                if (rodzajStolarki.Equals("WENT"))
                {
                    linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                    linieRaportu.Pole01 = (n++) + ".";
                    linieRaportu.Pole02 = "Strumień Vnom";
                    if (null != oIter)
                    {
                        // The opening and the group each keep their own Vnom value, printed with
                        // two decimals.
                        linieRaportu.Pole03 = Math.Round(oIter.StrumienVnom_NUM,2).ToString("0.00") + " m³/h";
                    }
                    else if (null != grupaOtworow)
                    {
                        linieRaportu.Pole03 = Math.Round(grupaOtworow.StrumienVnom_NUM,2).ToString("0.00") + " m³/h";
                    }
                    L_Stolarka.Add(linieRaportu);
                }
                #endregion Srumień Vnom

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Współczynnik przepływu";
                if (null != oIter)
                {
                    // The flow coefficient is printed with one decimal, for example 2.46 as "2.5".
                    linieRaportu.Pole03 = Math.Round(oIter.WspPrzeplywu_a_NUM,1).ToString("0.0") + " m³/mhdaPa²/³";
                }
                else if (null != grupaOtworow)
                {
                    linieRaportu.Pole03 = Math.Round(grupaOtworow.WspPrzeplywu_a_NUM,1).ToString("0.0") + " m³/mhdaPa²/³";
                }
                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Długość szczelin przylgowych";
                if (null != oIter)
                {
                    linieRaportu.Pole03 = Math.Round(oIter.DlugoscSzczelin_l_NUM,2).ToString("0.00") + " m/m²";
                }
                else if (null != grupaOtworow)
                {
                    linieRaportu.Pole03 = Math.Round(grupaOtworow.DlugoscSzczelin_l_NUM,2).ToString("0.00") + " m/m²";
                }
                L_Stolarka.Add(linieRaportu);
                
                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Współczynnik cr";
                if (null != oIter)
                {
                    // For "INF" the row keeps its number but shows "-" instead of the cr value.
                    linieRaportu.Pole03 = rodzajStolarki == "INF" ? "-" : Math.Round(oIter.WspCr_NUM,2).ToString("0.00") ;
                }
                else if (null != grupaOtworow)
                {
                    linieRaportu.Pole03 = rodzajStolarki == "INF" ? "-" : Math.Round(grupaOtworow.WspCr_NUM,2).ToString("0.00") ;
                }
                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Współczynnik cm";
                if (null != oIter)
                {
                    // Same rule as cr: "INF" prints "-", otherwise the rounded cm value with two
                    // decimals and no unit.
                    linieRaportu.Pole03 = rodzajStolarki == "INF" ? "-" : Math.Round(oIter.WspCm_NUM,2).ToString("0.00") ;
                }
                else if (null != grupaOtworow)
                {
                    linieRaportu.Pole03 = rodzajStolarki == "INF" ? "-" : Math.Round(grupaOtworow.WspCm_NUM,2).ToString("0.00") ;
                }
                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Współczynnik cw";

                //Wszędzie ta sama wartość WspC - ze strony 2 wydruku opcji.
                //Ma znaczenie tylko w przypadku wygenerowania certyfikatu
                linieRaportu.Pole03 = Math.Round(optymalizacja.wyniki.wspCW,2).ToString("0.00");

                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Temperatura wewnętrzna";
                if (null != oIter)
                {
                    //Temperatura wewnętrzna bierze się z conditions-u - nie z przegrody
                    linieRaportu.Pole03 = Math.Round(oIter.wyniki.temperaturaWewnetrzna,2).ToString("0.00") + " °C"
                        + Program.TrybyTempWewnLiteralNaNapis(oIter.TempWewn);
                }
                else if (null != grupaOtworow)
                {
                    //Temperatura wewnętrzna bierze się z conditions-u - nie z przegrody
                    linieRaportu.Pole03 = Math.Round(grupaOtworow.wyniki.temperaturaWewnetrzna,2).ToString("0.00") + " °C"
                        + Program.TrybyTempWewnLiteralNaNapis(grupaOtworow.TempWewn);
                }
                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Temperatura zewnętrzna";

                //Temperatura zewnętrzna taka sama dla wszystkich
                linieRaportu.Pole03 = certyfikat.srodowisko.TemperaturaZewnetrzna + " °C";

                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Liczba stopniodni";
                if (null != oIter)
                {
                    //Takie same dla przegrody i dla otworu
                    linieRaportu.Pole03 = Math.Round(oIter.wyniki.liczbaStopniodni,1).ToString("0.0");
                }
                else if (null != grupaOtworow)
                {
                    //Takie same dla przegrody i dla grupy Otworów
                    linieRaportu.Pole03 = Math.Round(grupaOtworow.wyniki.liczbaStopniodni,1).ToString("0.0");
                }
                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Opłata stała";

                //Ta sama dla zerowej oraz otworu
                linieRaportu.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataStala,2).ToString("0.00") + " zł/MWmc";

                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Opłata zmienna";

                //Ta sama dla zerowej oraz otworu
                linieRaportu.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataZmienna,2).ToString("0.00") + " zł/GJ";

                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                linieRaportu.Pole01 = (n++) + ".";
                linieRaportu.Pole02 = "Abonament";

                //Ta sama dla zerowej oraz otworu
                linieRaportu.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.abonament,2).ToString("0.00") + " zł/mc";

                L_Stolarka.Add(linieRaportu);

                // The heading has an empty number field, so it takes no part in the lp numbering.
                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "", "Porównanie ulepszeń");
                L_Stolarka.Add(linieRaportu);

                //Linie raportu dla wszystkich usprawnień
                if (null != oIter)
                {
                    // The improvement rows are produced by WypelnijUsprawnieniaStolarki, with the
                    // unused source passed as null, and are appended after the heading in the
                    // order returned.
                    L_Stolarka.AddRange(WypelnijUsprawnieniaStolarki(oIter, null, 0));
                }
                else if (null != grupaOtworow)
                {
                    L_Stolarka.AddRange(WypelnijUsprawnieniaStolarki(null, grupaOtworow, 0));
                }

                // The -1 starting value is replaced in both branches, because reaching this point
                // requires oIter or grupaOtworow to be non-null.
                UsprawnienieOGO usprawnienie=null;
                int usprawnienieIndex = -1;
                if (null != oIter)
                {
                    // The stored index is used directly on Usprawnienia, so it must lie inside the
                    // list; a negative or too large value throws.
                    usprawnienieIndex = oIter.wyniki.indeksOptymalnegoUsprawnienia;
                    usprawnienie = oIter.Usprawnienia[usprawnienieIndex];
                }
                else if (null != grupaOtworow)
                {
                    usprawnienieIndex = grupaOtworow.wyniki.indeksOptymalnegoUsprawnienia;
                    usprawnienie = grupaOtworow.Usprawnienia[usprawnienieIndex];
                }


                // The displayed number is one-based: index 0 prints as "Wybrane ulepszenie: 1 - "
                // followed by the improvement's name.
                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "", "Wybrane ulepszenie: " + (usprawnienieIndex+1) + " - " + usprawnienie.Nazwa);
                L_Stolarka.Add(linieRaportu);

                // The cost in zł and SPBT in years ("a") both come from the selected improvement's
                // own results, rounded to two decimals.
                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "", "Nakłady: " + Math.Round(usprawnienie.wyniki.lacznaCenaUsprawnienia,2).ToString("0.00") + " zł");
                L_Stolarka.Add(linieRaportu);


                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "", "SPBT: " + Math.Round(usprawnienie.wyniki.spbt,2).ToString("0.00") + " a");
                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "", "Sposób realizacji:");
                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
                // The implementation text is copied unchanged into a paragraph under its heading.
                linieRaportu.Pole01 = usprawnienie.SposobRealizacji;
                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "", "Uwagi:");
                L_Stolarka.Add(linieRaportu);

                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
                // The design remarks are copied unchanged, like the implementation text above.
                linieRaportu.Pole01 = usprawnienie.UwagiDoProjektowania;
                L_Stolarka.Add(linieRaportu);

                // The blank line separates this block from whatever the next call appends to
                // L_Stolarka.
                linieRaportu = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
                L_Stolarka.Add(linieRaportu);

            }
        } 
        #endregion Metody prywatne
    }
}
