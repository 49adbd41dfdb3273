/*
 * Collects report lines, binds them to a Crystal Reports definition with three subreports, and
 * exports the result either to a file in a chosen format or to a PDF stream. Callers first add
 * lines through DodajLinie and DodajDaneObiektu. GenerujWydruk or EksportujWydruk then call
 * WypelnijRaportDanymi, which rebuilds the header/footer line, loads the definition file and
 * attaches each list to its subreport. The line lists are never cleared here, so lines added
 * before one export remain in later exports. Results are integer codes: 0 for success, negative
 * values for missing data or failures, and each failure is logged.
 */
using System.Collections.Generic;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;

namespace ALLARA.Wydruki.GeneratorWydrukow
{ 
    class GeneratorWydrukuObliczen
    {
        /// <summary>
        /// Holds the report built by the latest WypelnijRaportDanymi call; every export path
        /// disposes it, and the next fill replaces it.
        /// </summary>
        private ReportDocument raport = null;
        /// <summary>
        /// Target path passed to ExportToDisk; the stream export does not use it.
        /// </summary>
        private string plikWydrukuObliczen = "";


        /// <summary>
        /// Data source of the main report; each fill clears it and refills it with a single line.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_NaglowekIStopka = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_WydrukObliczen = new List<CRD_LiniaRaportu>();
        /// <summary>
        /// Holds only heading lines, in the order they were added, so the table of contents follows
        /// the order of the calculation body.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_SpisTresci = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_DaneObiektu = new List<CRD_LiniaRaportu>();

        public GeneratorWydrukuObliczen(string plikWydrukuObliczen)
        {
            this.plikWydrukuObliczen = plikWydrukuObliczen;
        }

        public void DodajLinie(CRD_LiniaRaportu liniaRaportu)
        {
            L_WydrukObliczen.Add(liniaRaportu);
            // A line styled Naglowek1 or Naglowek2 is placed in both lists; every other style goes
            // only into the calculation list.
            if ((StylLiniRaportu.Naglowek1 == liniaRaportu.StylLini) || (StylLiniRaportu.Naglowek2 == liniaRaportu.StylLini))
            {
                L_SpisTresci.Add(liniaRaportu);
            }
        }

        public void DodajDaneObiektu(CRD_LiniaRaportu liniaRaportu)
        {
            L_DaneObiektu.Add(liniaRaportu);
        }

        private void WypelnijNaglowekIStopke()
        {
            CRD_LiniaRaportu liniaRaportu = null;
            string wersjaCEPRO = "7.0.0.2";
            L_NaglowekIStopka.Clear();
            liniaRaportu = new CRD_LiniaRaportu();
            // When the program runs from a network deployment, the installed version replaces the
            // fallback version text.
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                wersjaCEPRO = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            }
            // Only Pole02 is set; it holds the program name, the version and the URL, separated by
            // a space and " - ".
            liniaRaportu.Pole02 = Stale.NazwaProgramu + " " + wersjaCEPRO + " - " + UstawieniaWydruku.UrlCerto;
            L_NaglowekIStopka.Add(liniaRaportu);
        }

        private int WypelnijRaportDanymi()
        {
            // Disposes the previous report first, so repeated fills do not keep older instances
            // alive.
            if (null != raport) raport.Dispose();
            raport = new ReportDocument();
            ReportDocument subRaportWydrukuObliczen = null;
            ReportDocument subRaportSpisuTresci = null;
            ReportDocument subRaportDanychObiektu = null;

            // Wypelnij naglowek/stropke i dane obiektu
            WypelnijNaglowekIStopke();
            // An empty object-data list gets one PustaLinia line, so that subreport is never bound
            // to an empty list; this happens even when the method then returns -1.
            if (0 == L_DaneObiektu.Count)
            {
                L_DaneObiektu.Add(new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia));
            }

            // Jeśli nie ma danych obliczeniowych to sie pnchaj
            if (0 == L_WydrukObliczen.Count)
            {
                return -1;
            }

            // Any exception from loading the definition or opening a subreport by name becomes -2;
            // the subreport names must match those stored in the definition file.
            try
            {
                // Wypelniamy raport
                raport.Load(Konfiguracja.PlikDefinicjaWydrukuObliczen);
                raport.SetDataSource(L_NaglowekIStopka);
                subRaportDanychObiektu = raport.OpenSubreport("CRT_T1_DaneObiektu.rpt");
                subRaportDanychObiektu.SetDataSource(L_DaneObiektu);
                subRaportSpisuTresci = raport.OpenSubreport("CRT_T2_SpisTresci.rpt");
                subRaportSpisuTresci.SetDataSource(L_SpisTresci);
                subRaportWydrukuObliczen = raport.OpenSubreport("CRT_T1_Obliczenia.rpt");
                subRaportWydrukuObliczen.SetDataSource(L_WydrukObliczen);
            }

            catch (System.Exception wyjatek)
            {
                return -2;
            }

            return 0;
        }

        /// <summary>
        /// Generuje wydruk obliczen w postaci duzego .PDF.
        /// </summary>
        public int GenerujWydruk(TypGenerowanegoPliku typ)
        {
            // Example: if DodajLinie was never called, wynik is -1, the missing-calculations
            // message is logged, and the method returns -1 without writing the output file.
            int wynik = WypelnijRaportDanymi();

            if (-1 == wynik)
            {
                Loger.Loguj("Brak obliczeń do świadectwa charakterystyki energetycznej. Wydruk zapisu obliczeń nie został wygenerowany.", IstotnosciLogow.Blad);
            }

            if (-2 == wynik)
            {
                Loger.Loguj("Generacja wydruku nie powiodła się. Wystąpił błąd poczas wczytywania pliku definicji wydruku obliczeń", IstotnosciLogow.Blad);
            }

            // Handles both -1 and -2: the unfilled or partly filled report is disposed and its
            // code is returned unchanged.
            if (wynik < 0)
            {
                raport.Dispose();
                return wynik;
            }

            try
            {
                // Maps each TypGenerowanegoPliku value to the matching Crystal export format,
                // writing to the path given to the constructor.
                switch (typ)
                { 
                    case TypGenerowanegoPliku.PDF:
                        raport.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, plikWydrukuObliczen);
                        break;
                    case TypGenerowanegoPliku.DOC:
                        raport.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.WordForWindows, plikWydrukuObliczen);
                        break;
                    case TypGenerowanegoPliku.RTF:
                        raport.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.RichText, plikWydrukuObliczen);
                        break;
                    case TypGenerowanegoPliku.XLS:
                        raport.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Excel, plikWydrukuObliczen);
                        break;
                    case TypGenerowanegoPliku.HTML:
                        raport.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.HTML40, plikWydrukuObliczen);
                        break;
                    default:
                        wynik = -3;
                        break;
                }
                wynik = 0;
            }
            catch (System.Exception e)
            {
                Loger.Loguj("Generacja wydruku obliczeń nie powiodła się", IstotnosciLogow.Blad);
                wynik = -4;
            }
            finally
            {
                // The report is disposed whether or not the export succeeded, so every call
                // depends on WypelnijRaportDanymi to build a new one.
                raport.Dispose();
            }

            return wynik; 
        }

        /// <summary>
        /// Eksportuje wydruk obliczeń do strumienia.
        /// </summary>
        public int EksportujWydruk(out Stream stream)
        {
            int wynik = WypelnijRaportDanymi();
            // The caller always receives a stream: an empty MemoryStream for any negative code,
            // otherwise the stream returned by the export.
            stream = new MemoryStream();

            if (-1 == wynik)
            {
                Loger.Loguj("Brak obliczeń do świadectwa charakterystyki energetycznej.", IstotnosciLogow.Blad);
            }

            if (-2 == wynik)
            {
                Loger.Loguj("Wystąpił błąd poczas zapisywania obliczeń", IstotnosciLogow.Blad);
            }

            if (wynik < 0)
            {
                raport.Dispose();
                return wynik;
            }

            try
            {                
                // This path always exports PDF, whatever file type other callers use.
                stream = raport.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat);
                wynik = 0;
            }
            catch (System.Exception e)
            {
                Loger.Loguj("Zapis obliczeń zakończył się niepowodzeniem", IstotnosciLogow.Blad);
                wynik = -4;
            }
            finally
            {
                raport.Dispose();
            }

            return wynik; 
        }

        /// <summary>
        /// Shorthand for a PDF export to the constructor's path.
        /// </summary>
        public int GenerujWydruk()
        {
            return this.GenerujWydruk(TypGenerowanegoPliku.PDF);
        }
    }
}
