/*
 * Fills a Crystal Reports document with prepared data and exports it to a file in the chosen
 * format. WypelnijRaportDanymi replaces the shared raport field, loads the definition file, and
 * binds the main report and eight named subreports to their lists, returning 0 or -2.
 * GenerujWydruk calls it, maps the file type to an export format, and writes plikWydruku, falling
 * back to changed title-page images if the export throws. Results: 0 success, -2 load or binding
 * failure, -3 unsupported type, -4 export failure.
 */
using System;
using ALLARA.Model;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Windows.Forms;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    /// <summary>
    /// Klasa generujapliki wydruków
    /// </summary>
    internal partial class GeneratorWydrukuOptymalizacji
    {
        #region WYPELNIANIE_RAPORTU_DANYMI
        /// <summary>
        /// Wypełnia raport danymi, ale nie tworzy pliku.
        /// </summary>
        /// <returns> Kod błędu. Sukces: 0</returns>

        public int WypelnijRaportDanymi()
        {
            int blad = 0;
            // Releases the previous report before a new one is assigned to the field.
            if (null != raport)
                raport.Dispose();
            raport = new ReportDocument();

            ReportDocument strona_tytulowa = null;
            ReportDocument zrodla_ciepla = null;
            ReportDocument co = null;
            ReportDocument cwu = null;
            ReportDocument przegrody = null;
            ReportDocument stolarka = null;
            ReportDocument wentylacja = null;                        
            ReportDocument WariantOptymalny = null;                        

            // Called outside the try, so an exception from preparing the lists reaches the caller
            // instead of becoming code -2.
            PrzygotujDaneDoRaportu();

            try
            {
                raport.Load(Konfiguracja.PlikDefinicjaWydrukuOptymalizacji);

                raport.SetDataSource(L_NaglowekIStopka);

                // Each subreport is found by the file name under which it is embedded in the
                // definition. A name that does not match throws, ends binding with -2, and leaves
                // the later subreports unbound.
                strona_tytulowa = raport.OpenSubreport("Podraport_StronaTytulowa.rpt");
                strona_tytulowa.SetDataSource(L_StronaTytulowa);

                zrodla_ciepla = raport.OpenSubreport("CRT_T1_ZrodlaCiepla.rpt");
                zrodla_ciepla.SetDataSource(L_ZrodlaCiepla);

                co = raport.OpenSubreport("CRT_T1_CO.rpt");
                co.SetDataSource(L_CO);

                cwu = raport.OpenSubreport("CRT_T1_CWU.rpt");
                cwu.SetDataSource(L_CWU);

                przegrody = raport.OpenSubreport("CRT_T1_Przegrody.rpt");
                przegrody.SetDataSource(L_Przegrody);
                
                stolarka = raport.OpenSubreport("CRT_T1_Stolarka.rpt");
                stolarka.SetDataSource(L_Stolarka);
           
                wentylacja = raport.OpenSubreport("CRT_T1_Wentylacja.rpt");
                wentylacja.SetDataSource(L_Wentylacja);
                
                WariantOptymalny = raport.OpenSubreport("CRT_T1_WariantOptymalny.rpt");
                WariantOptymalny.SetDataSource(L_WariantOptymalny);
                
            }
            catch (Exception)
            {
                // The exception is discarded; callers learn of the failure only through this code.
                blad = -2;
            }

            return blad;
        }

        #endregion

        #region GENEROWANIE_WYDRUKU
        public int GenerujWydruk(TypGenerowanegoPliku typ)
        {

            // -3 = nieznany format raportu.
            ExportFormatType format = ExportFormatType.PortableDocFormat;

            // A -2 is only logged here. The export below is then skipped, because it runs only
            // when blad is 0.
            int blad = WypelnijRaportDanymi();
            if(blad == -2){
                Loger.Loguj("Generacja wydruku nie powiodła się. Wystąpił błąd poczas wczytywania pliku definicji wydruku wyników optymalizacji energetycznej budynku", IstotnosciLogow.Blad);
            }

            switch (typ)
            {
                case TypGenerowanegoPliku.PDF:
                    {
                        format = ExportFormatType.PortableDocFormat;
                        break;
                    }
                case TypGenerowanegoPliku.DOC:
                    {
                        format = ExportFormatType.WordForWindows;
                        break;
                    }
                case TypGenerowanegoPliku.RTF:
                    {
                        format = ExportFormatType.RichText;
                        break;
                    }
                case TypGenerowanegoPliku.XLS:
                    {
                        format = ExportFormatType.Excel;
                        break;
                    }
                case TypGenerowanegoPliku.HTML:
                    {
                        format = ExportFormatType.HTML40;

                        break;
                    }
                // An unmapped type leaves format as PDF but sets -3, which also prevents the
                // export.
                default:
                    {
                        blad = -3;
                        break;
                    }
            }
            try
            {

                // Only exceptions from this export reach the catch below. A nonzero blad skips the
                // export and is returned unchanged.
                if (blad == 0)
                {
                    raport.ExportToDisk(format, plikWydruku);
                }
            }
            catch (Exception ex)
            {
                //spróbuj wygenerować wydruk ze zmniejszonym zdjęciem budynku

                bool czy_wygenerowano = false;
                // Makes up to five attempts and stops at the first successful export. On attempt i
                // the photo is scaled to the configured maximum width and height plus i: plus 1 on
                // the first attempt and plus 5 on the last.
                for (int i = 1; i <= 5 && czy_wygenerowano == false; i++)
                {
                    try
                    {

                        ReportDocument strona_tytulowa = null;
                        strona_tytulowa = raport.OpenSubreport("Podraport_StronaTytulowa.rpt");


                        // Replaces the image on the first title-page row and rebinds the subreport
                        // before exporting again. Any failure, including an empty list, moves on
                        // to the next attempt.
                        L_StronaTytulowa[0].Logo = EdytorObrazkow.przeskalujObrazek(certyfikat.budynek.ZdjecieBudynku, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce + i, UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce + i);
                        strona_tytulowa.SetDataSource(L_StronaTytulowa);

                        raport.ExportToDisk(format, plikWydruku);
                        czy_wygenerowano = true;

                    }
                    catch (Exception ex2)
                    {
                    }
                }
                if (czy_wygenerowano == false)
                {
                    //spróbuj wygenerować wydruk z samą ramką
                    try
                    {
                        ReportDocument strona_tytulowa = null;
                        strona_tytulowa = raport.OpenSubreport("Podraport_StronaTytulowa.rpt");


                        // The final fallback exports the title page with no image.
                        L_StronaTytulowa[0].Logo = null;
                        strona_tytulowa.SetDataSource(L_StronaTytulowa);

                        raport.ExportToDisk(format, plikWydruku);
                    }
                    catch (Exception ex1)
                    {
                        Loger.Loguj("Generacja wydruku wyników optymalizacji energetycznej budynku nie powiodła się", IstotnosciLogow.Blad);
                        // Reached only after the plain export, all five rescaled attempts and the
                        // export without an image have all failed.
                        blad = -4;
                    }
                }
            }
            finally
            {
                // Runs on every path through the try, so the field then holds a disposed document
                // until WypelnijRaportDanymi loads a new one.
                raport.Dispose();
            }

            return blad;

        }

        #endregion
    }
}
