/*
 * Builds the report lines for the mechanical-ventilation section, the optimal-variant summary and
 * the table-of-contents marker, and runs the whole sequence that fills every report section.
 * PrzygotujDaneDoRaportu calls the fill methods in a fixed order and passes a running section
 * number that goes up only when a section will have content, so printed headings stay consecutive.
 * Each fill method here clears its own list field before adding CRD_LiniaRaportu entries, so
 * calling it again rebuilds the list instead of appending to it. The ventilation and summary lines
 * read their values from the optymalizacja results and the certyfikat building data.
 */
using ALLARA.Kontroler;
using ALLARA.Model;
using System;
using System.Windows.Forms;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
  internal partial class GeneratorWydrukuOptymalizacji
  {
    /// <summary>
    /// Fills L_Wentylacja with up to six numbered parts: unit fees, descriptions of each
    /// improvement, a before/after table per changed room, an air-stream and demand table, cost
    /// estimates, and results that end with the chosen improvement. Headings are numbered
    /// lpSekcji.lpSection for parts, then .j for improvements, then .lp for rooms; lpSection goes
    /// up once per part, so with lpSekcji 4 the parts are 4.1 to 4.5.
    /// </summary>
    private void WypelnijWentylacje(int lpSekcji)
    {
      CRD_LiniaRaportu linia = null;
      int lpSection = 0;
      int lpTabela = 0;
      L_Wentylacja.Clear();

      // This condition must match the one PrzygotujDaneDoRaportu uses to decide whether to raise
      // the section number; if they differ, the heading number printed here will not line up with
      // the other sections. When it holds, the list's only entry is one Dummy-style line, so the
      // list is not empty.
      if(!czyDrukowacWentylacje || optymalizacja.UsprawnieniaWentMech.Count == 0)
      {
        linia = new CRD_LiniaRaportu(StylLiniRaportu.Dummy);
        L_Wentylacja.Add(linia);
      }
      else
      {
        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, lpSekcji + ".", "WENTYLACJA MECHANICZNA");
        L_Wentylacja.Add(linia);
        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
        // lpTabela numbers the four fee and cost rows 1. to 4.; each value is rounded to two
        // decimals and given a fixed unit suffix.
        linia.Pole01 = (++lpTabela) + ".";
        linia.Pole02 = "Opłata stała";
        linia.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataStala, 2).ToString("0.00") + " zł/MWmc";
        L_Wentylacja.Add(linia);
        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
        linia.Pole01 = (++lpTabela) + ".";
        linia.Pole02 = "Opłata zmienna";
        linia.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataZmienna, 2).ToString("0.00") + " zł/GJ";
        L_Wentylacja.Add(linia);
        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
        linia.Pole01 = (++lpTabela) + ".";
        linia.Pole02 = "Abonament";
        linia.Pole03 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.abonament, 2).ToString("0.00") + " zł/mc";
        L_Wentylacja.Add(linia);
        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
        linia.Pole01 = (++lpTabela) + ".";
        linia.Pole02 = "Koszty ciepła";
        // Index 0 exists because the guard above requires at least one improvement; the heat cost
        // before any change is read from the first improvement's results.
        linia.Pole03 = Math.Round(optymalizacja.UsprawnieniaWentMech[0].wyniki.kosztyPrzed, 2).ToString("0.00") + " zł/a";
        L_Wentylacja.Add(linia);

        //opisy ulepszeń
        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lpSection) + ".", "Opisy ulepszeń");
        L_Wentylacja.Add(linia);

        // j numbers the improvement subheadings inside this part, e.g. lpSekcji 4, lpSection 2 and
        // the third improvement give "4.2.3.".
        int j = 0;
        foreach (UsprawnienieWentMech uWM in optymalizacja.UsprawnieniaWentMech)
        {
          UsprawnienieWentMech uwm = uWM;

          // The constructor gets only the number here, so the title is written into Pole02
          // afterwards.
          linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + lpSection + "." + (++j) + ".");
          linia.Pole02 = "Ulepszenie wentylacji - " + uwm.Nazwa;
          L_Wentylacja.Add(linia);
          linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, uwm.Opis);
          L_Wentylacja.Add(linia);
        }

        // pomieszczenia ze zmienioną wentylacją
        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lpSection) + ".", "Pomieszczenia ze zmienioną wentylacją");
        L_Wentylacja.Add(linia);

        // j restarts so this part numbers its improvements from 1 again; lp numbers the rooms
        // listed under each improvement.
        j = 0;
        int lp = 0;
        foreach(UsprawnienieWentMech uWM in optymalizacja.UsprawnieniaWentMech)
        {
          UsprawnienieWentMech uwm = uWM;

          linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + lpSection + "." + (++j) + ".");
          linia.Pole02 = "Ulepszenie wentylacji - " + uwm.Nazwa;
          L_Wentylacja.Add(linia);

          lp = 0;
          // Each path refers to a room whose ventilation this improvement may change; the room
          // itself is looked up through the certificate controller.
          foreach(SciezkaPomieszczenia sPom in uwm.WentylacjaWpomieszczeniach)
          {
            // Only rooms flagged as changed are listed, so lp counts listed rooms only and skipped
            // rooms leave no gap in the numbering.
            if(sPom.CzyWentylacjaZmieniona)
            {
              Pomieszczenie pom = Program.k_CertyfikatEnergetyczny.PomieszczeniePoSciezce(sPom);
              Lokal lklP = null;
              // Finds the first Lokal of the building whose Pomieszczenia list contains the room;
              // lklP is used without a null check below, so every changed room is expected to
              // belong to some Lokal.
              for(int iBL = 0; iBL < certyfikat.budynek.Lokale.Count; iBL++)
              {
                if(-1 < certyfikat.budynek.Lokale[iBL].Pomieszczenia.IndexOf(pom))
                {
                  lklP = certyfikat.budynek.Lokale[iBL];
                  break;
                }
              }
              // The room name follows the number in the same heading text, and the clean or dirty
              // suffix below is appended to Pole01.
              linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, lpSekcji + "." + lpSection + "." + j + "." + (++lp) + ". " + pom.Nazwa);
              // The clean or dirty label is shown only for heated residential dwellings; other
              // dwelling types get the bare room name.
              if(lklP.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
              {
                if(pom.Brudne)
                {
                  linia.Pole01 += " - pomieszczenie brudne (" + pom.RodzajBrudnego + ")";
                }
                else
                {
                  linia.Pole01 += " - pomieszczenie czyste";
                }
              }
              L_Wentylacja.Add(linia);

              int lpTB = 0;
              // Bold header row of the four-column table; the data columns are the state before
              // (the room) and the state after (the path's ventilation parameters).
              linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny, EfektLiniRaportu.Bold);
              linia.Pole01 = "Lp.";
              linia.Pole02 = "Parametr";
              linia.Pole03 = "Stan przed";
              linia.Pole04 = "Stan po";
              L_Wentylacja.Add(linia);

              // The ventilation-type row is always printed and always numbered 1.
              linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
              linia.Pole01 = (++lpTB) + ".";
              linia.Pole02 = "Rodzaj wentylacji";
              linia.Pole03 = pom.RodzajWentylacji;
              linia.Pole04 = sPom.ParametryWentylacji.RodzajWentylacji;
              L_Wentylacja.Add(linia);

              // Each optional row starts with "-" in both state columns; the branches below fill
              // whichever columns apply, and a row is printed only if at least one column no
              // longer holds "-".
              CRD_LiniaRaportu krotnoscNieklimBrudne = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
              krotnoscNieklimBrudne.Pole02 = "Krotność wymian do zapotrzebowania na energię [1/h]";
              krotnoscNieklimBrudne.Pole03 = "-";
              krotnoscNieklimBrudne.Pole04 = "-";

              CRD_LiniaRaportu krotnoscKlimBrudne = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
              krotnoscKlimBrudne.Pole02 = "Krotność wymian do projektowego obciążenia cieplnego [1/h]";
              krotnoscKlimBrudne.Pole03 = "-";
              krotnoscKlimBrudne.Pole04 = "-";

              CRD_LiniaRaportu wymaganaWymianaBrudne = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
              wymaganaWymianaBrudne.Pole02 = "Wymagana wymiana powietrza [m³/h]";
              wymaganaWymianaBrudne.Pole03 = "-";
              wymaganaWymianaBrudne.Pole04 = "-";

              CRD_LiniaRaportu wymianaNaOsobe = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
              wymianaNaOsobe.Pole02 = "Wymiana na osobę [m³]";
              wymianaNaOsobe.Pole03 = "-";
              wymianaNaOsobe.Pole04 = "-";

              CRD_LiniaRaportu liczbaOsob = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
              liczbaOsob.Pole02 = "Liczba osób";
              liczbaOsob.Pole03 = "-";
              liczbaOsob.Pole04 = "-";

              CRD_LiniaRaportu powNawiew = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
              powNawiew.Pole02 = "Strumień powietrza nawiewanego (mechanicznie) [m³/h]";
              powNawiew.Pole03 = "-";
              powNawiew.Pole04 = "-";

              CRD_LiniaRaportu powWywiew = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
              powWywiew.Pole02 = "Strumień powietrza wywiewanego (mechanicznie) [m³/h]";
              powWywiew.Pole03 = "-";
              powWywiew.Pole04 = "-";

              CRD_LiniaRaportu skutecznoscWymiennikaDoOdzyskuCiepla = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
              skutecznoscWymiennikaDoOdzyskuCiepla.Pole02 = "Skuteczność wymiennika do odzysku ciepła z powietrza wywiewanego [%]";
              skutecznoscWymiennikaDoOdzyskuCiepla.Pole03 = "-";
              skutecznoscWymiennikaDoOdzyskuCiepla.Pole04 = "-";

              CRD_LiniaRaportu skutecznoscGruntowegoPowietrznegoWymiennikaCiepla = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
              skutecznoscGruntowegoPowietrznegoWymiennikaCiepla.Pole02 = "Skuteczność gruntowego powietrznego wymiennika ciepła [%]";
              skutecznoscGruntowegoPowietrznegoWymiennikaCiepla.Pole03 = "-";
              skutecznoscGruntowegoPowietrznegoWymiennikaCiepla.Pole04 = "-";

              CRD_LiniaRaportu udzialCzasuWlaczeniaWentylatorow = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
              udzialCzasuWlaczeniaWentylatorow.Pole02 = "Udział czasu włączenia wentylatorów [h/doba]";
              udzialCzasuWlaczeniaWentylatorow.Pole03 = "-";
              udzialCzasuWlaczeniaWentylatorow.Pole04 = "-";

              CRD_LiniaRaportu strPowKanaly = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
              strPowKanaly.Pole02 = "Strumień powietrza wentylacji kanałowej [m³/h]";
              strPowKanaly.Pole03 = "-";
              strPowKanaly.Pole04 = "-";

              // The state before comes from the room, using exact case-sensitive string matches on
              // the ventilation type; a type that matches none of the listed strings fills no
              // optional row for this column.
              if(pom.RodzajWentylacji.Equals("naturalna"))
              {
                // The design-heat-load air-change rate is shown only for dwellings flagged
                // WentylacjaWg12831, and it can appear next to the rows chosen by dwelling type.
                if(lklP.WentylacjaWg12831)
                {
                  krotnoscKlimBrudne.Pole03 = Math.Round(pom.KrotnoscWymianMoc_NUM, 1).ToString("0.0");
                }
                // Heated residential dwellings show the required exchange for dirty rooms and the
                // air-change rate for clean rooms; heated non-residential dwellings show either
                // the air-change rate or the per-person exchange together with the number of
                // people; other dwelling types add nothing here.
                if(lklP.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
                {
                  if(pom.Brudne)
                  {
                    wymaganaWymianaBrudne.Pole03 = Math.Round(pom.WymaganaWymianaBrudnego_NUM, 0).ToString("0");
                  }
                  else
                  {
                    krotnoscNieklimBrudne.Pole03 = Math.Round(pom.KrotnoscWymian_NUM, 1).ToString("0.0");
                  }
                }
                else if(lklP.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyNiemieszkalny)
                {
                  if(!pom.LiczZwymianyNaOsobe)
                  {
                    krotnoscNieklimBrudne.Pole03 = Math.Round(pom.KrotnoscWymian_NUM, 1).ToString("0.0");
                  }
                  else
                  {
                    wymianaNaOsobe.Pole03 = Math.Round(pom.WymianaNaOsobe_NUM, 1).ToString("0.0");
                    liczbaOsob.Pole03 = Math.Round(pom.LiczbaOsob, 0).ToString("0");
                  }
                }
              }
              else if(pom.RodzajWentylacji.Equals("mechaniczna nawiewna") ||
                  pom.RodzajWentylacji.Equals("mechaniczna wywiewna") ||
                  pom.RodzajWentylacji.Equals("mechaniczna nawiewno-wywiewna") ||
                  pom.RodzajWentylacji.Equals("mechaniczna nawiewno-wywiewna działająca okresowo"))
              {
                // All four mechanical types show the supply and exhaust streams; only the
                // supply-and-exhaust types can add heat-recovery efficiencies, and only the
                // periodic one adds fan running share and duct air stream.
                powNawiew.Pole03 = Math.Round(pom.StrumienPowNawiewMech_NUM, 1).ToString("0.0");
                powWywiew.Pole03 = Math.Round(pom.StrumienPowWywiewMech_NUM, 1).ToString("0.0");
                if(pom.RodzajWentylacji.Equals("mechaniczna nawiewno-wywiewna") || pom.RodzajWentylacji.Equals("mechaniczna nawiewno-wywiewna działająca okresowo"))
                {
                  // Both efficiencies are filled only when heat-recovery devices are present;
                  // otherwise their rows stay "-" for this column.
                  if(pom.ObecnoscUrzadzenDoOdzyskuCiepla)
                  {
                    skutecznoscWymiennikaDoOdzyskuCiepla.Pole03 = Math.Round(pom.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew, 0).ToString("0");
                    skutecznoscGruntowegoPowietrznegoWymiennikaCiepla.Pole03 = Math.Round(pom.SkutecznoscGruntowegoPowWymCiepla, 0).ToString("0");
                  }
                  if(pom.RodzajWentylacji.Equals("mechaniczna nawiewno-wywiewna działająca okresowo"))
                  {
                    udzialCzasuWlaczeniaWentylatorow.Pole03 = Math.Round(pom.UdzialCzasuWlaczeniaWentylatorow_NUM, 2).ToString("0.00");
                    strPowKanaly.Pole03 = Math.Round(pom.StrumienPowPrzezKanaly_NUM, 1).ToString("0.0");
                  }
                }
              }

              // The state after repeats the same branching on the path's ventilation parameters,
              // but the dwelling type and the WentylacjaWg12831 flag are still taken from the same
              // Lokal as for the state before.
              if(sPom.ParametryWentylacji.RodzajWentylacji.Equals("naturalna"))
              {
                if(lklP.WentylacjaWg12831)
                {
                  krotnoscKlimBrudne.Pole04 = Math.Round(sPom.ParametryWentylacji.KrotnoscWymianMoc_NUM, 1).ToString("0.0");
                }
                if(lklP.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
                {
                  if(sPom.ParametryWentylacji.Brudne)
                  {
                    wymaganaWymianaBrudne.Pole04 = Math.Round(sPom.ParametryWentylacji.WymaganaWymianaBrudnego_NUM, 0).ToString("0");
                  }
                  else
                  {
                    krotnoscNieklimBrudne.Pole04 = Math.Round(sPom.ParametryWentylacji.KrotnoscWymian_NUM, 1).ToString("0.0");
                  }
                }
                else if(lklP.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyNiemieszkalny)
                {
                  if(!sPom.ParametryWentylacji.LiczZwymianyNaOsobe)
                  {
                    krotnoscNieklimBrudne.Pole04 = Math.Round(sPom.ParametryWentylacji.KrotnoscWymian_NUM, 1).ToString("0.0");
                  }
                  else
                  {
                    wymianaNaOsobe.Pole04 = Math.Round(sPom.ParametryWentylacji.WymianaNaOsobe_NUM, 1).ToString("0.0");
                    liczbaOsob.Pole04 = Math.Round(sPom.ParametryWentylacji.LiczbaOsob, 0).ToString("0");
                  }
                }
              }
              else if(sPom.ParametryWentylacji.RodzajWentylacji.Equals("mechaniczna nawiewna") ||
                  sPom.ParametryWentylacji.RodzajWentylacji.Equals("mechaniczna wywiewna") ||
                  sPom.ParametryWentylacji.RodzajWentylacji.Equals("mechaniczna nawiewno-wywiewna") ||
                  sPom.ParametryWentylacji.RodzajWentylacji.Equals("mechaniczna nawiewno-wywiewna działająca okresowo"))
              {
                powNawiew.Pole04 = Math.Round(sPom.ParametryWentylacji.StrumienPowNawiewMech_NUM, 1).ToString("0.0");
                powWywiew.Pole04 = Math.Round(sPom.ParametryWentylacji.StrumienPowWywiewMech_NUM, 1).ToString("0.0");
                if(sPom.ParametryWentylacji.RodzajWentylacji.Equals("mechaniczna nawiewno-wywiewna") || sPom.ParametryWentylacji.RodzajWentylacji.Equals("mechaniczna nawiewno-wywiewna działająca okresowo"))
                {
                  if(sPom.ParametryWentylacji.ObecnoscUrzadzenDoOdzyskuCiepla)
                  {
                    skutecznoscWymiennikaDoOdzyskuCiepla.Pole04 = Math.Round(sPom.ParametryWentylacji.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew, 0).ToString("0");
                    skutecznoscGruntowegoPowietrznegoWymiennikaCiepla.Pole04 = Math.Round(sPom.ParametryWentylacji.SkutecznoscGruntowegoPowWymCiepla, 0).ToString("0");
                  }
                  if(sPom.ParametryWentylacji.RodzajWentylacji.Equals("mechaniczna nawiewno-wywiewna działająca okresowo"))
                  {
                    udzialCzasuWlaczeniaWentylatorow.Pole04 = Math.Round(sPom.ParametryWentylacji.UdzialCzasuWlaczeniaWentylatorow_NUM, 2).ToString("0.00");
                    strPowKanaly.Pole04 = Math.Round(sPom.ParametryWentylacji.StrumienPowPrzezKanaly_NUM, 1).ToString("0.0");
                  }
                }
              }

              // Rows are printed in this fixed order and lpTB continues from the ventilation-type
              // row, so numbering has no gaps; e.g. if only the supply and exhaust streams have
              // values, they are numbered 2. and 3.
              if(krotnoscNieklimBrudne.Pole03 != "-" || krotnoscNieklimBrudne.Pole04 != "-")
              {
                krotnoscNieklimBrudne.Pole01 = (++lpTB) + ".";
                L_Wentylacja.Add(krotnoscNieklimBrudne);
              }
              if(krotnoscKlimBrudne.Pole03 != "-" || krotnoscKlimBrudne.Pole04 != "-")
              {
                krotnoscKlimBrudne.Pole01 = (++lpTB) + ".";
                L_Wentylacja.Add(krotnoscKlimBrudne);
              }
              if(wymaganaWymianaBrudne.Pole03 != "-" || wymaganaWymianaBrudne.Pole04 != "-")
              {
                wymaganaWymianaBrudne.Pole01 = (++lpTB) + ".";
                L_Wentylacja.Add(wymaganaWymianaBrudne);
              }
              if(wymianaNaOsobe.Pole03 != "-" || wymianaNaOsobe.Pole04 != "-")
              {
                wymianaNaOsobe.Pole01 = (++lpTB) + ".";
                L_Wentylacja.Add(wymianaNaOsobe);
              }
              if(liczbaOsob.Pole03 != "-" || liczbaOsob.Pole04 != "-")
              {
                liczbaOsob.Pole01 = (++lpTB) + ".";
                L_Wentylacja.Add(liczbaOsob);
              }
              if(powNawiew.Pole03 != "-" || powNawiew.Pole04 != "-")
              {
                powNawiew.Pole01 = (++lpTB) + ".";
                L_Wentylacja.Add(powNawiew);
              }
              if(powWywiew.Pole03 != "-" || powWywiew.Pole04 != "-")
              {
                powWywiew.Pole01 = (++lpTB) + ".";
                L_Wentylacja.Add(powWywiew);
              }
              if(skutecznoscWymiennikaDoOdzyskuCiepla.Pole03 != "-" || skutecznoscWymiennikaDoOdzyskuCiepla.Pole04 != "-")
              {
                skutecznoscWymiennikaDoOdzyskuCiepla.Pole01 = (++lpTB) + ".";
                L_Wentylacja.Add(skutecznoscWymiennikaDoOdzyskuCiepla);
              }
              if(skutecznoscGruntowegoPowietrznegoWymiennikaCiepla.Pole03 != "-" || skutecznoscGruntowegoPowietrznegoWymiennikaCiepla.Pole04 != "-")
              {
                skutecznoscGruntowegoPowietrznegoWymiennikaCiepla.Pole01 = (++lpTB) + ".";
                L_Wentylacja.Add(skutecznoscGruntowegoPowietrznegoWymiennikaCiepla);
              }
              if(udzialCzasuWlaczeniaWentylatorow.Pole03 != "-" || udzialCzasuWlaczeniaWentylatorow.Pole04 != "-")
              {
                udzialCzasuWlaczeniaWentylatorow.Pole01 = (++lpTB) + ".";
                L_Wentylacja.Add(udzialCzasuWlaczeniaWentylatorow);
              }
              if(strPowKanaly.Pole03 != "-" || strPowKanaly.Pole04 != "-")
              {
                strPowKanaly.Pole01 = (++lpTB) + ".";
                L_Wentylacja.Add(strPowKanaly);
              }
            }
          }
        }

        // strumień powietrza, zapotrzebowanie na ciepło i moc na wentylację
        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lpSection) + ".", "Strumień powietrza, zapotrzebowanie na ciepło i moc na wentylację");
        L_Wentylacja.Add(linia);

        // Five-column table: row "0." is the current building and one row follows per improvement
        // in list order.
        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn, EfektLiniRaportu.Bold);
        linia.Pole01 = "Lp.";
        linia.Pole02 = "Nazwa";
        linia.Pole03 = "Vnom\n\n[m³/h]";
        linia.Pole04 = "Zapotrzebowanie na ciepło\n[GJ/a]";
        linia.Pole05 = "Zapotrzebowanie na moc\n[kW]";
        L_Wentylacja.Add(linia);
        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
        linia.Pole01 = "0.";
        linia.Pole02 = "Stan aktualny";
        // The current nominal stream is the sum of the _P and _D components from the certificate
        // results.
        linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.strumienPowWentVnom_P + certyfikat.budynek.wynikiCertyfikat.strumienPowWentVnom_D, 2).ToString("0.00");
        linia.Pole04 = Math.Round(optymalizacja.wyniki.zapotrzebowanieNaCieploNaWentBudynku, 2).ToString("0.00");
        // The stored power demand is multiplied by 1000 before rounding so it matches the kW
        // column; each improvement row below scales its value the same way.
        linia.Pole05 = Math.Round(optymalizacja.wyniki.zapotrzebowanieNaMocNaWentBudynku * 1000, 2).ToString("0.00");
        L_Wentylacja.Add(linia);

        // k is reused as the row counter for several tables below and is reset before each one.
        int k = 0;
        foreach(UsprawnienieWentMech uWM in optymalizacja.UsprawnieniaWentMech)
        {
          UsprawnienieWentMech uwm = uWM;

          linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
          linia.Pole01 = (++k) + ".";
          linia.Pole02 = uwm.Nazwa;
          linia.Pole03 = Math.Round(uwm.wyniki.strumienVnom, 2).ToString("0.00");
          linia.Pole04 = Math.Round(uwm.wyniki.zapotrzebowanieNaCieplo, 2).ToString("0.00");
          linia.Pole05 = Math.Round(uwm.wyniki.zapotrzebowanieNaMocCieplna * 1000, 2).ToString("0.00");
          L_Wentylacja.Add(linia);
        }

        // koszty
        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lpSection) + ".", "Kosztorysy");
        L_Wentylacja.Add(linia);

        // indPoz numbers one subheading per improvement, each followed by its own cost table.
        int indPoz = 0;
        foreach(UsprawnienieWentMech uWM in optymalizacja.UsprawnieniaWentMech)
        {
          UsprawnienieWentMech uwm = uWM;

          linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + lpSection + "." + (++indPoz) + ".", "Ulepszenie wentylacji - " + uwm.Nazwa);
          L_Wentylacja.Add(linia);

          linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_8Kolumn, EfektLiniRaportu.Bold);
          linia.Pole01 = "Lp.";
          linia.Pole02 = "Nazwa";
          linia.Pole03 = "Ilość";
          linia.Pole04 = "Jednostka";
          linia.Pole05 = "Koszt jedn. (netto)\n[zł]";
          linia.Pole06 = "Koszt (netto)\n[zł]";
          linia.Pole07 = "VAT\n\n[%]";
          linia.Pole08 = "Koszt (brutto)\n[zł]";
          L_Wentylacja.Add(linia);

          // k restarts for each improvement, so every cost table numbers its items from 1.
          k = 0;
          foreach(PozycjaKosztorysu poz in uwm.Koszty)
          {
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_8Kolumn);
            linia.Pole01 = (++k) + ".";
            linia.Pole02 = poz.Nazwa;
            linia.Pole03 = Math.Round(poz.Ilosc_NUM, 2).ToString("0.00");
            linia.Pole04 = poz.JednostkaIlosci;
            linia.Pole05 = Math.Round(poz.KosztJednostkowyNetto_NUM, 2).ToString("0.00");
            linia.Pole06 = Math.Round(poz.KosztCalkowityNetto, 2).ToString("0.00");
            // The VAT rate is rounded to whole percent, while the amounts keep two decimals.
            linia.Pole07 = Math.Round(poz.StawkaVAT_NUM, 0).ToString("0");
            linia.Pole08 = Math.Round(poz.KosztCalkowityBrutto, 2).ToString("0.00");
            L_Wentylacja.Add(linia);
          }
        }

        // wartości końcowe
        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++lpSection) + ".", "Wyniki obliczeń");
        L_Wentylacja.Add(linia);

        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn, EfektLiniRaportu.Bold);
        linia.Pole01 = "Lp.";
        linia.Pole02 = "Nazwa";
        linia.Pole03 = "Koszty ciepła\n\n[zł/a]";
        linia.Pole04 = "Oszczędność kosztów\n[zł/a]";
        linia.Pole05 = "Nakłady\n\n[zł]";
        linia.Pole06 = "SPBT\n\n[a]";
        L_Wentylacja.Add(linia);

        // One results row per improvement, in the same order and numbering as the earlier tables,
        // so the number printed for the optimal choice below matches its row here.
        k = 0;
        foreach(UsprawnienieWentMech uWM in optymalizacja.UsprawnieniaWentMech)
        {
          UsprawnienieWentMech uwm = uWM;

          linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
          linia.Pole01 = (++k) + ".";
          linia.Pole02 = uwm.Nazwa;
          linia.Pole03 = Math.Round(uwm.wyniki.kosztyPo, 2).ToString("0.00");
          linia.Pole04 = Math.Round(uwm.wyniki.oszczednoscKosztow, 2).ToString("0.00");
          linia.Pole05 = Math.Round(uwm.wyniki.lacznaCenaUsprawnienia, 2).ToString("0.00");
          linia.Pole06 = Math.Round(uwm.wyniki.spbt, 2).ToString("0.00");
          L_Wentylacja.Add(linia);
        }

        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3);
        // The stored index is zero-based, so 1 is added to match the printed row numbers; the
        // index is used directly and must point into UsprawnieniaWentMech.
        linia.Pole02 = "Optymalne ulepszenie: " + (optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaWM + 1) + " - " + optymalizacja.UsprawnieniaWentMech[optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaWM].Nazwa;
        L_Wentylacja.Add(linia);

        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3);
        linia.Pole02 = "Nakłady: " + Math.Round(optymalizacja.UsprawnieniaWentMech[optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaWM].wyniki.lacznaCenaUsprawnienia, 2).ToString("0.00") + " zł";
        L_Wentylacja.Add(linia);

        linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3);
        linia.Pole02 = "SPBT: " + Math.Round(optymalizacja.UsprawnieniaWentMech[optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaWM].wyniki.spbt, 2).ToString("0.00") + " a";
        L_Wentylacja.Add(linia);
      }
    }

    /// <summary>
    /// Fills L_WariantOptymalny with one row per improvement of the first entry of wynikiWarianty,
    /// followed by that variant's total outlay. Name, kind, outlay and payback of each row come
    /// from K_OptymalizacjaHelper. Unlike the other sections this one has no empty-case branch, so
    /// wynikiWarianty must hold at least one variant.
    /// </summary>
    private void WypelnijWariantOptymalny(int lpSekcji)
    {
      CRD_LiniaRaportu linia = new CRD_LiniaRaportu();
      int lpTab = 0;

      L_WariantOptymalny.Clear();

      linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, lpSekcji + ".", "ZESTAWIENIE ULEPSZEŃ OPTYMALNYCH");
      L_WariantOptymalny.Add(linia);

      linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn, EfektLiniRaportu.Bold);
      linia.Pole01 = "Lp.";
      linia.Pole02 = "Nazwa ulepszenia";
      linia.Pole03 = "Rodzaj ulepszenia";
      linia.Pole04 = "Nakłady\n[zł]";
      linia.Pole05 = "SPBT\n[a]";
      L_WariantOptymalny.Add(linia);

      WariantOptymalizacyjny wariantStandardowy = optymalizacja.wynikiWarianty[0];
      foreach(UlepszenieOpt uo in wariantStandardowy.ulepszenia)
      {
        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
        linia.Pole01 = (++lpTab) + ".";
        linia.Pole02 = K_OptymalizacjaHelper.NazwaUlepszenia(uo);
        linia.Pole03 = K_OptymalizacjaHelper.RodzajUlepszenia(uo);
        linia.Pole04 = Math.Round(K_OptymalizacjaHelper.NakladyUlepszenia(uo), 2).ToString("0.00");
        linia.Pole05 = Math.Round(K_OptymalizacjaHelper.SPBTulepszenia(uo), 2).ToString("0.00");
        L_WariantOptymalny.Add(linia);
      }

      // The heading gets an empty number string, so the total appears as an unnumbered line under
      // the table.
      linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "", "Nakłady łącznie: " + Math.Round(optymalizacja.wynikiWarianty[0].Naklady(), 2).ToString("0.00") + " zł");
      L_WariantOptymalny.Add(linia);
    }

    /// <summary>
    /// Stores which sections are enabled as a string of digits in Pole10 of one Dummy-style line: 1
    /// for heating, 2 for hot water, 3 for partitions, 4 for joinery and 5 for ventilation. The
    /// digits always appear in that ascending order whatever the print order is, e.g. heating,
    /// partitions and ventilation give "135". The digits depend only on the czyDrukowac flags, not
    /// on the content checks PrzygotujDaneDoRaportu uses for numbering.
    /// </summary>
    private void WypelnijSpisTresci()
    {
      CRD_LiniaRaportu linia;

      L_SpisTresci.Clear();
      linia = new CRD_LiniaRaportu(StylLiniRaportu.Dummy);
      linia.Pole10 = "";
      if(czyDrukowacCO)
      {
        linia.Pole10 += "1";
      }
      if(czyDrukowacCWU)
      {
        linia.Pole10 += "2";
      }
      if(czyDrukowacPrzegrody)
      {
        linia.Pole10 += "3";
      }
      if(czyDrukowacStolarke)
      {
        linia.Pole10 += "4";
      }
      if(czyDrukowacWentylacje)
      {
        linia.Pole10 += "5";
      }
      L_SpisTresci.Add(linia);
    }

    /// <summary>
    /// Returns true if any ungrouped partition or any partition group has CzyOptymalizowac equal to
    /// Bool3.Tak; any other Bool3 value counts as no, and two empty lists give false.
    /// </summary>
    private Boolean SprawdzCzyDrukowacPrzegrody()
    {
      bool czyDrukowac = false;

      foreach(PGPopt pgOpt in optymalizacja.PrzegrodyNiezgrupowane)
      {
        if(pgOpt.CzyOptymalizowac == Bool3.Tak)
        {
          czyDrukowac = true;
          break;
        }
      }

      foreach(PGPopt pgOpt in optymalizacja.GrupyPrzegrod)
      {
        if(pgOpt.CzyOptymalizowac == Bool3.Tak)
        {
          czyDrukowac = true;
          break;
        }
      }

      return czyDrukowac;
    }

    /// <summary>
    /// Same test as for partitions, applied to the ungrouped openings and the opening groups: true
    /// once any of them is marked Bool3.Tak for optimisation.
    /// </summary>
    private Boolean SprawdzCzyDrukowacStolarke()
    {
      bool czyDrukowac = false;

      foreach(OGOopt ogOpt in optymalizacja.OtworyNiezgrupowane)
      {
        if(ogOpt.CzyOptymalizowac == Bool3.Tak)
        {
          czyDrukowac = true;
          break;
        }
      }

      foreach(OGOopt ogOpt in optymalizacja.GrupyOtworow)
      {
        if(ogOpt.CzyOptymalizowac == Bool3.Tak)
        {
          czyDrukowac = true;
          break;
        }
      }

      return czyDrukowac;
    }


    /// <summary>
    /// Fills every report list in print order and records the last section number used. Every
    /// section fill method is called whether or not its section prints; the counter goes up only
    /// when that section's own condition holds, so skipped sections leave no gap. For example, heat
    /// sources get 1, partitions with content 2, no joinery keeps 2, ventilation 3, no hot water or
    /// heating keeps 3, and the optimal variant gets 4.
    /// </summary>
    public void PrzygotujDaneDoRaportu()
    {
      int lpSekcji = 0;

      WypelnijNaglowekIStopke();
      WypelnijStroneTytulowa();
      // The heat-source section is always numbered 1 because the counter is raised before the call
      // without any condition.
      WypelnijZrodlaCiepla(++lpSekcji);
      // Partitions count only when printing is enabled and at least one element is marked for
      // optimisation; the other sections below use their own flag together with a non-empty
      // improvement list.
      if(czyDrukowacPrzegrody && SprawdzCzyDrukowacPrzegrody())
      {
        lpSekcji++;
      }
      WypelnijPrzegrody(lpSekcji);
      if(czyDrukowacStolarke && SprawdzCzyDrukowacStolarke())
      {
        lpSekcji++;
      }
      WypelnijStolarke(lpSekcji);
      if(czyDrukowacWentylacje && optymalizacja.UsprawnieniaWentMech.Count > 0)
      {
        lpSekcji++;
      }
      WypelnijWentylacje(lpSekcji);
      if(czyDrukowacCWU && optymalizacja.UsprawnieniaCWU.Count>0)
      {
        lpSekcji++;
      }
      WypelnijCWU(lpSekcji);
      if(czyDrukowacCO && optymalizacja.UsprawnieniaCO.Count > 0)
      {
        lpSekcji++;
      }
      WypelnijCO(lpSekcji);
      // The optimal-variant summary always prints, so it always takes the next number.
      WypelnijWariantOptymalny(++lpSekcji);

      // The table-of-contents marker is built last; it reads only the print flags.
      WypelnijSpisTresci();

      // lpOstatniejSekcji keeps the number of the final section, which is the optimal-variant
      // summary.
      lpOstatniejSekcji = lpSekcji;
    }
  }
}
