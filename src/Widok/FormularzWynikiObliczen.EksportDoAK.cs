using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ALLARA.Kontroler;
using ALLARA.Model;

namespace ALLARA.Widok
{
 partial class FormularzWynikiObliczen
 {
  private void EksportujWynikiDoAK(bool czyDlaBudynku, String nazwaWybranegoLokalu) {
   FormularzEksportDoAK formularzEksport = new FormularzEksportDoAK(czyDlaBudynku);
   if (formularzEksport.ShowDialog() == DialogResult.OK) {
    bool czyZaokraglac = formularzEksport.CHB_OpcjaZaokraglajLiczby.Checked;
    decimal[] rok = new decimal[13];
    if (SFD_WynikiObliczen.ShowDialog() == DialogResult.OK) {
     String nazwaPliku = SFD_WynikiObliczen.FileName;
     try {
      FileStream fs = new FileStream(nazwaPliku, FileMode.Create, FileAccess.Write);
      StreamWriter sw = new StreamWriter(fs, Encoding.Unicode);
      sw.WriteLine("Lokal\tStrefa\tPomieszczenie\tNazwa\tSymbol\tJedn.\tI\tII\tIII\tIV\tV\tVI\tVII\tVIII\tIX\tX\tXI\tXII\tROK\t");
      // Średnie wieloletnie temperatury zewnętrze (środowisko)
      rok = new decimal[13];
      for (int m = 1; m <= 12; m++) {
       rok[m] = certyfikat.srodowisko.SrednieWieloletnieTemperatury[m - 1];
      }
      DrukujParametr(sw, "-", "-", "-", "średnia temperatura powietrza zewnętrznego", "θe", "°C", rok, czyZaokraglac, 1, "0.0", false);
      // Liczba godzin
      rok = new decimal[13];
      for (int m = 1; m <= 12; m++) {
       rok[m] = Certyfikator.liczbaGodzinWmiesiacu[m - 1];
       rok[0] += Certyfikator.liczbaGodzinWmiesiacu[m - 1];
      }
      DrukujParametr(sw, "-", "-", "-", "liczba godzin", "tM", "h", rok, czyZaokraglac, 0, "0", true);
      // Lokale
      foreach (Lokal lokal in certyfikat.budynek.Lokale) {
       if (lokal.CzyLokalOgrzewany) {
        if (czyDlaBudynku || (!czyDlaBudynku && lokal.NazwaLokalu == nazwaWybranegoLokalu)) {
         foreach (StrefaTermiczna strefa in lokal.strefyTermiczne) {
          foreach (Pomieszczenie pomieszczenie in strefa.pomieszczenia) {
           // Pomieszczenia
           if (formularzEksport.CHB_EksportDlaPomieszczenia.Checked && (lokal.PodzialNaStrefy != PodzialyNaStrefy.PomieszczenieJestStrefa || (lokal.PodzialNaStrefy == PodzialyNaStrefy.PomieszczenieJestStrefa && !formularzEksport.CHB_EksportDlaStrefy.Checked))) {
            rok = new decimal[13];
            for (int m = 1; m <= 12; m++) {
             rok[m] = pomieszczenie.TemperaturaWewnetrzna;
            }
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "temperatura wewnętrzna", "θint,H", "°C", rok, czyZaokraglac, 1, "0.0", false);
            rok = new decimal[13];
            for (int m = 1; m <= 12; m++) {
             rok[m] = pomieszczenie.TemperaturaWewnetrzna - certyfikat.srodowisko.SrednieWieloletnieTemperatury[m - 1];
            }
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "różnica temperatur", "θint,H-θe", "°C", rok, czyZaokraglac, 1, "0.0", false);
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "straty ciepła przez przenikanie", "Qtr", "kWh", pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem, czyZaokraglac, 3, "0.000", true);
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "straty ciepła przez wentylację", "Qve", "kWh", pomieszczenie.wynikiWentylacja.stratyCieplaPrzezWentylacje, czyZaokraglac, 3, "0.000", true);
            rok = new decimal[13];
            for (int m = 0; m <= 12; m++) {
             rok[m] = pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[m] + pomieszczenie.wynikiWentylacja.stratyCieplaPrzezWentylacje[m];
            }
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "straty ciepła", "QH,ht", "kWh", rok, czyZaokraglac, 3, "0.000", true);
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "zyski ciepła od nasłonecznienia", "Qsol", "kWh", pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca, czyZaokraglac, 3, "0.000", true);
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "zyski ciepła wewnętrzne", "Qint", "kWh", pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla, czyZaokraglac, 3, "0.000", true);
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "zyski ciepła", "QH,gn", "kWh", pomieszczenie.wynikiCieplo.zyskiCieplaRazem, czyZaokraglac, 3, "0.000", true);
            rok = new decimal[13];
            for (int m = 0; m <= 12; m++) {
             decimal temp = pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[m] + pomieszczenie.wynikiWentylacja.stratyCieplaPrzezWentylacje[m];
             if (temp == 0) {
              rok[m] = 0;
             } else {
              rok[m] = pomieszczenie.wynikiCieplo.zyskiCieplaRazem[m] / temp;
             }
            }
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "udział potrzeb grzewczych", "γH", "-", rok, czyZaokraglac, 3, "0.000", true);
            if (pomieszczenie.ZrodlaChlodu.Count > 0) {
             rok = new decimal[13];
             for (int m = 1; m <= 12; m++) {
              rok[m] = pomieszczenie.TemperaturaWewnetrznaChlodzenie_NUM;
             }
             DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "[C] temperatura wewnętrzna", "θint,C", "°C", rok, czyZaokraglac, 1, "0.0", false);
             rok = new decimal[13];
             for (int m = 1; m <= 12; m++) {
              rok[m] = pomieszczenie.TemperaturaWewnetrznaChlodzenie_NUM - certyfikat.srodowisko.SrednieWieloletnieTemperatury[m - 1];
             }
             DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "[C] różnica temperatur", "θint,C-θe", "°C", rok, czyZaokraglac, 1, "0.0", false);
             DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "[C] straty ciepła przez przenikanie", "Qtr", "kWh", pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD, czyZaokraglac, 3, "0.000", true);
             DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "[C] straty ciepła przez wentylację", "Qve", "kWh", pomieszczenie.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD, czyZaokraglac, 3, "0.000", true);
             rok = new decimal[13];
             for (int m = 0; m <= 12; m++) {
              rok[m] = pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[m] + pomieszczenie.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[m];
             }
             DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "[C] straty ciepła", "QC,ht", "kWh", rok, czyZaokraglac, 3, "0.000", true);
             DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "[C] zyski ciepła od nasłonecznienia", "Qsol", "kWh", pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD, czyZaokraglac, 3, "0.000", true);
             DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "[C] zyski ciepła wewnętrzne", "Qint", "kWh", pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD, czyZaokraglac, 3, "0.000", true);
             DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "[C] zyski ciepła", "QC,gn", "kWh", pomieszczenie.wynikiCieplo.zyskiCieplaRazem_CHLOD, czyZaokraglac, 3, "0.000", true);
             rok = new decimal[13];
             for (int m = 0; m <= 12; m++) {
              decimal temp = pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[m] + pomieszczenie.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[m];
              if (temp == 0) {
               rok[m] = 0;
              } else {
               rok[m] = pomieszczenie.wynikiCieplo.zyskiCieplaRazem_CHLOD[m] / temp;
              }
             }
             DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, pomieszczenie.Nazwa, "[C] udział potrzeb chłodniczych", "γC", "-", rok, czyZaokraglac, 3, "0.000", true);
            }
           }
          }
          // Strefy
          if (formularzEksport.CHB_EksportDlaStrefy.Checked) {
           rok = new decimal[13];
           for (int m = 1; m <= 12; m++) {
            rok[m] = strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1];
           }
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "temperatura wewnętrzna", "θint,H", "°C", rok, czyZaokraglac, 1, "0.0", false);
           rok = new decimal[13];
           for (int m = 1; m <= 12; m++) {
            rok[m] = strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[m - 1] - certyfikat.srodowisko.SrednieWieloletnieTemperatury[m - 1];
           }
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "różnica temperatur", "θint,H-θe", "°C", rok, czyZaokraglac, 1, "0.0", false);
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "straty ciepła przez przenikanie", "Qtr", "kWh", strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem, czyZaokraglac, 3, "0.000", true);
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "straty ciepła przez wentylację", "Qve", "kWh", strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje, czyZaokraglac, 3, "0.000", true);
           rok = new decimal[13];
           for (int m = 0; m <= 12; m++) {
            rok[m] = strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[m] + strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje[m];
           }
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "straty ciepła", "QH,ht", "kWh", rok, czyZaokraglac, 3, "0.000", true);
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "zyski ciepła od nasłonecznienia", "Qsol", "kWh", strefa.wynikiCieplo.zyskiCieplaOdSlonca, czyZaokraglac, 3, "0.000", true);
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "zyski ciepła wewnętrzne", "Qint", "kWh", strefa.wynikiCieplo.wewnetrzneZyskiCiepla, czyZaokraglac, 3, "0.000", true);
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "zyski ciepła", "QH,gn", "kWh", strefa.wynikiCieplo.zyskiCieplaRazem, czyZaokraglac, 3, "0.000", true);
           rok = new decimal[13];
           for (int m = 0; m <= 12; m++) {
            decimal temp = strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[m] + strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje[m];
            if (temp == 0) {
             rok[m] = 0M;
            } else {
             rok[m] = strefa.wynikiCieplo.zyskiCieplaRazem[m] / temp;
            }
           }
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "udział potrzeb grzewczych", "γH", "-", rok, czyZaokraglac, 3, "0.000", true);
           rok = new decimal[13];
           for (int m = 1; m <= 12; m++) {
            rok[m] = strefa.wynikiCieplo.wspWykorzystaniaZyskowCiepla_etaHgn[m - 1];
           }
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "wsp. wykorzystania zysków ciepła", "ηH,gn", "-", rok, czyZaokraglac, 3, "0.000", false);
           if (strefa.chlodzona) {
            rok = new decimal[13];
            for (int m = 1; m <= 12; m++) {
             rok[m] = strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[m - 1];
            }
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "[C] temperatura wewnętrzna", "θint,C", "°C", rok, czyZaokraglac, 1, "0.0", false);
            rok = new decimal[13];
            for (int m = 1; m <= 12; m++) {
             rok[m] = strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[m - 1] - certyfikat.srodowisko.SrednieWieloletnieTemperatury[m - 1];
            }
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "[C] różnica temperatur", "θint,C-θe", "°C", rok, czyZaokraglac, 1, "0.0", false);
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "[C] straty ciepła przez przenikanie", "Qtr", "kWh", strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD, czyZaokraglac, 3, "0.000", true);
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "[C] straty ciepła przez wentylację", "Qve", "kWh", strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD, czyZaokraglac, 3, "0.000", true);
            rok = new decimal[13];
            for (int m = 0; m <= 12; m++) {
             rok[m] = strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[m] + strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[m];
            }
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "[C] straty ciepła", "QC,ht", "kWh", rok, czyZaokraglac, 3, "0.000", true);
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "[C] zyski ciepła od nasłonecznienia", "Qsol", "kWh", strefa.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD, czyZaokraglac, 3, "0.000", true);
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "[C] zyski ciepła wewnętrzne", "Qint", "kWh", strefa.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD, czyZaokraglac, 3, "0.000", true);
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "[C] zyski ciepła", "QC,gn", "kWh", strefa.wynikiCieplo.zyskiCieplaRazem_CHLOD, czyZaokraglac, 3, "0.000", true);
            rok = new decimal[13];
            for (int m = 0; m <= 12; m++) {
             decimal temp = strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[m] + strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[m];
             if (temp == 0) {
              rok[m] = temp;
             } else {
              rok[m] = strefa.wynikiCieplo.zyskiCieplaRazem_CHLOD[m] / temp;
             }
            }
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "[C] udział potrzeb chłodniczych", "γC", "-", rok, czyZaokraglac, 3, "0.000", true);
            rok = new decimal[13];
            for (int m = 1; m <= 12; m++) {
             rok[m] = strefa.wynikiCieplo.wspWykorzystaniaStratCiepla_etaCls[m - 1];
            }
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "[C] wsp. wykorzystania strat ciepła", "ηC,ls", "-", rok, czyZaokraglac, 3, "0.000", false);
           }
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "zap. energii użytkowej - system grzewczy", "QH,nd", "kWh", strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa, czyZaokraglac, 3, "0.000", true);
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "zap. energii końcowej - system grzewczy", "QK,H", "kWh", strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa, czyZaokraglac, 3, "0.000", true);
           DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "zap. energii pierwotnej (bez u.p.) - system grzewczy", "QP,H", "kWh", strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna, czyZaokraglac, 3, "0.000", true);
           if (strefa.chlodzona) {
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "zap. energii użytkowej - chłodzenie", "QC,nd", "kWh", strefa.wynikiEnergiaChlodzenie.energiaUzytkowa, czyZaokraglac, 3, "0.000", true);
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "zap. energii końcowej - chłodzenie", "QK,C", "kWh", strefa.wynikiEnergiaChlodzenie.energiaKoncowa, czyZaokraglac, 3, "0.000", true);
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "zap. energii pierwotnej (bez u.p.) - chłodzenie", "QP,C", "kWh", strefa.wynikiEnergiaChlodzenie.energiaPierwotna, czyZaokraglac, 3, "0.000", true);
            rok = new decimal[13];
            for (int m = 0; m <= 12; m++) {
             rok[m] = strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa[m] + strefa.wynikiEnergiaChlodzenie.energiaUzytkowa[m];
            }
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "zap. energii użytkowej", "QH,nd+QC,nd", "kWh", rok, czyZaokraglac, 3, "0.000", true);
            rok = new decimal[13];
            for (int m = 0; m <= 12; m++) {
             rok[m] = strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa[m] + strefa.wynikiEnergiaChlodzenie.energiaKoncowa[m];
            }
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "zap. energii końcowej", "QK,H+QK,C", "kWh", rok, czyZaokraglac, 3, "0.000", true);
            rok = new decimal[13];
            for (int m = 0; m <= 12; m++) {
             rok[m] = strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna[m] + strefa.wynikiEnergiaChlodzenie.energiaPierwotna[m];
            }
            DrukujParametr(sw, lokal.NazwaLokalu, strefa.nazwa, "-", "zap. energii pierwotnej (bez u.p.)", "QP,H+QP,C", "kWh", rok, czyZaokraglac, 3, "0.000", true);
           }
          }
         }
         // Lokale
         if (formularzEksport.CHB_EksportDlaLokale.Checked) {
          rok = new decimal[13];
          for (int m = 1; m <= 12; m++) {
           rok[m] = lokal.TemperaturaWewnetrzna;
          }
          DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "temperatura wewnętrzna", "θint,H", "°C", rok, czyZaokraglac, 1, "0.0", false);
          rok = new decimal[13];
          for (int m = 1; m <= 12; m++) {
           rok[m] = lokal.TemperaturaWewnetrzna - certyfikat.srodowisko.SrednieWieloletnieTemperatury[m - 1];
          }
          DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "różnica temperatur", "θint,H-θe", "°C", rok, czyZaokraglac, 1, "0.0", false);
          DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "straty ciepła przez przenikanie", "Qtr", "kWh", lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem, czyZaokraglac, 3, "0.000", true);
          DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "straty ciepła przez wentylację", "Qve", "kWh", lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje, czyZaokraglac, 3, "0.000", true);
          rok = new decimal[13];
          for (int m = 0; m <= 12; m++) {
           rok[m] = lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[m] + lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje[m];
          }
          DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "straty ciepła", "QH,ht", "kWh", rok, czyZaokraglac, 3, "0.000", true);
          DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "zyski ciepła od nasłonecznienia", "Qsol", "kWh", lokal.wynikiCieplo.zyskiCieplaOdSlonca, czyZaokraglac, 3, "0.000", true);
          DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "zyski ciepła wewnętrzne", "Qint", "kWh", lokal.wynikiCieplo.wewnetrzneZyskiCiepla, czyZaokraglac, 3, "0.000", true);
          DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "zyski ciepła", "QH,gn", "kWh", lokal.wynikiCieplo.zyskiCieplaRazem, czyZaokraglac, 3, "0.000", true);
          rok = new decimal[13];
          for (int m = 0; m <= 12; m++) {
           decimal temp = lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[m] + lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje[m];
           if (temp == 0) {
            rok[m] = 0;
           } else {
            rok[m] = lokal.wynikiCieplo.zyskiCieplaRazem[m] / temp;
           }
          }
          DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "udział potrzeb grzewczych", "γH", "-", rok, czyZaokraglac, 3, "0.000", true);
          // Chlodzenie
          if (WeryfikatorModelu.CzyLokalChlodzony(lokal)) {
           if (lokal.TemperaturaWewnetrznaChlodzenie_NUM != decimal.MinValue) {
            rok = new decimal[13];
            for (int m = 1; m <= 12; m++) {
             rok[m] = lokal.TemperaturaWewnetrznaChlodzenie_NUM;
            }
            DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "[C] temperatura wewnętrzna", "θint,C", "°C", rok, czyZaokraglac, 1, "0.0", false);
            rok = new decimal[13];
            for (int m = 1; m <= 12; m++) {
             rok[m] = lokal.TemperaturaWewnetrznaChlodzenie_NUM - certyfikat.srodowisko.SrednieWieloletnieTemperatury[m - 1];
            }
            DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "[C] różnica temperatur", "θint,C-θe", "°C", rok, czyZaokraglac, 1, "0.0", false);
           }
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "[C] straty ciepła przez przenikanie", "Qtr", "kWh", lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD, czyZaokraglac, 3, "0.000", true);
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "[C] straty ciepła przez wentylację", "Qve", "kWh", lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD, czyZaokraglac, 3, "0.000", true);
           rok = new decimal[13];
           for (int m = 0; m <= 12; m++) {
            rok[m] = lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[m] + lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[m];
           }
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "[C] straty ciepła", "QC,ht", "kWh", rok, czyZaokraglac, 3, "0.000", true);
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "[C] zyski ciepła od nasłonecznienia", "Qsol", "kWh", lokal.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD, czyZaokraglac, 3, "0.000", true);
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "[C] zyski ciepła wewnętrzne", "Qint", "kWh", lokal.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD, czyZaokraglac, 3, "0.000", true);
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "[C] zyski ciepła", "QC,gn", "kWh", lokal.wynikiCieplo.zyskiCieplaRazem_CHLOD, czyZaokraglac, 3, "0.000", true);
           rok = new decimal[13];
           for (int m = 0; m <= 12; m++) {
            decimal temp = lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[m] + lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[m];
            if (temp == 0) {
             rok[m] = 0M;
            } else {
             rok[m] = lokal.wynikiCieplo.zyskiCieplaRazem_CHLOD[m] / temp;
            }
           }
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "[C] udział potrzeb chłodniczych", "γC", "-", rok, czyZaokraglac, 3, "0.000", true);
          }
          DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "zap. energii użytkowej - system grzewczy", "QH,nd", "kWh", lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja, czyZaokraglac, 3, "0.000", true);
          DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "zap. energii końcowej - system grzewczy", "QK,H", "kWh", lokal.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja, czyZaokraglac, 3, "0.000", true);
          DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "zap. energii pierwotnej (bez u.p.) - system grzewczy", "QP,H", "kWh", lokal.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja, czyZaokraglac, 3, "0.000", true);
          // Chlodzenie
          if (WeryfikatorModelu.CzyLokalChlodzony(lokal)) {
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "zap. energii użytkowej - chłodzenie", "QC,nd", "kWh", lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie, czyZaokraglac, 3, "0.000", true);
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "zap. energii końcowej - chłodzenie", "QK,C", "kWh", lokal.wynikiCertyfikat.energiaKoncowa.chlodzenie, czyZaokraglac, 3, "0.000", true);
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "zap. energii pierwotnej (bez u.p.) - chłodzenie", "QP,C", "kWh", lokal.wynikiCertyfikat.energiaPierwotna.chlodzenie, czyZaokraglac, 3, "0.000", true);
           rok = new decimal[13];
           for (int m = 0; m <= 12; m++) {
            rok[m] = lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[m] + lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[m];
           }
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "zap. energii użytkowej", "QH,nd+QC,nd", "kWh", rok, czyZaokraglac, 3, "0.000", true);
           rok = new decimal[13];
           for (int m = 0; m <= 12; m++) {
            rok[m] = lokal.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[m] + lokal.wynikiCertyfikat.energiaKoncowa.chlodzenie[m];
           }
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "zap. energii końcowej", "QK,H+QK,C", "kWh", rok, czyZaokraglac, 3, "0.000", true);
           rok = new decimal[13];
           for (int m = 0; m <= 12; m++) {
            rok[m] = lokal.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[m] + lokal.wynikiCertyfikat.energiaPierwotna.chlodzenie[m];
           }
           DrukujParametr(sw, lokal.NazwaLokalu, "-", "-", "zap. energii pierwotnej (bez u.p.)", "QP,H+QP,C", "kWh", rok, czyZaokraglac, 3, "0.000", true);
          }
         }
        }
       }
      }
      // Budynek
      if (formularzEksport.CHB_EksportDlaBudynek.Checked) {
       DrukujParametr(sw, "CAŁY BUDYNEK", "-", "-", "zap. energii użytkowej - system grzewczy", "QH,nd", "kWh", certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja, czyZaokraglac, 3, "0.000", true);
       DrukujParametr(sw, "CAŁY BUDYNEK", "-", "-", "zap. energii końcowej - system grzewczy", "QK,H", "kWh", certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja, czyZaokraglac, 3, "0.000", true);
       DrukujParametr(sw, "CAŁY BUDYNEK", "-", "-", "zap. energii pierwotnej (bez u.p.) - system grzewczy", "QP,H", "kWh", certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja, czyZaokraglac, 3, "0.000", true);
       if (WeryfikatorModelu.CzyBudynekChlodzony(certyfikat.budynek)) {
        DrukujParametr(sw, "CAŁY BUDYNEK", "-", "-", "zap. energii użytkowej - chłodzenie", "QC,nd", "kWh", certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.chlodzenie, czyZaokraglac, 3, "0.000", true);
        DrukujParametr(sw, "CAŁY BUDYNEK", "-", "-", "zap. energii końcowej - chłodzenie", "QK,C", "kWh", certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.chlodzenie, czyZaokraglac, 3, "0.000", true);
        DrukujParametr(sw, "CAŁY BUDYNEK", "-", "-", "zap. energii pierwotnej (bez u.p.) - chłodzenie", "QP,C", "kWh", certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.chlodzenie, czyZaokraglac, 3, "0.000", true);
        rok = new decimal[13];
        for (int m = 0; m <= 12; m++) {
         rok[m] = certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[m] + certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.chlodzenie[m];
        }
        DrukujParametr(sw, "CAŁY BUDYNEK", "-", "-", "zap. energii użytkowej", "QH,nd+QC,nd", "kWh", rok, czyZaokraglac, 3, "0.000", true);
        rok = new decimal[13];
        for (int m = 0; m <= 12; m++) {
         rok[m] = certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[m] + certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.chlodzenie[m];
        }
        DrukujParametr(sw, "CAŁY BUDYNEK", "-", "-", "zap. energii końcowej", "QK,H+QK,C", "kWh", rok, czyZaokraglac, 3, "0.000", true);
        rok = new decimal[13];
        for (int m = 0; m <= 12; m++) {
         rok[m] = certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[m] + certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.chlodzenie[m];
        }
        DrukujParametr(sw, "CAŁY BUDYNEK", "-", "-", "zap. energii pierwotnej (bez u.p.)", "QP,H+QP,C", "kWh", rok, czyZaokraglac, 3, "0.000", true);
       }
      }
      sw.Close();
      Loger.LogujEkran("Wyniki obliczeń zostały pomyślnie wyeksportowane do arkusza kalkulacyjnego", IstotnosciLogow.WaznaInformacja);
      try {
       System.Diagnostics.Process.Start(nazwaPliku);
      } catch {}
     } catch {
      Loger.LogujEkran("Eksport wyników obliczeń do arkusza kalkulacyjnego zakończył się niepowodzeniem", IstotnosciLogow.Blad);
     }
    }
   }
  }
 }
}
