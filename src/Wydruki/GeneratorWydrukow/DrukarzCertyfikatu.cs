/*
 * Builds an energy-performance certificate printout from a report definition. GeneratorCertyfikatu
 * fills one list of report lines per section through overridable fill methods, binds each list to
 * the main report or to a named subreport, and exports the result to a file or a stream. When an
 * export throws, it is retried with the header logo rescaled to slightly larger limits, and then
 * once more with no logo. DrukarzCertyfikatu picks the generator subclass from the unit or
 * building type and runs the export. For PDF output it then reopens the file, sets metadata and
 * encryption permissions, and saves it back to the same path. Callers get integer status codes
 * instead of exceptions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CrystalDecisions.CrystalReports.Engine;
using ALLARA.Model;
using System.IO;
using O2S.Components.PDF4NET;
using O2S.Components.PDF4NET.Security;
using System.Deployment.Application;
using CrystalDecisions.Shared;
using System.CodeDom;
using System.Drawing;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    /// <summary>
    /// Base generator that subclasses specialise by overriding the fill hooks. All data is prepared
    /// in the constructor, so an instance is ready to export as soon as it is built.
    /// </summary>
    class GeneratorCertyfikatu
    {
        /// <summary>
        /// Loaded once in the constructor and disposed in the finally block of both export methods,
        /// so each generator instance serves a single export.
        /// </summary>
        private ReportDocument certyfikatRaport = null;

        /// <summary>
        /// The certificate supplies the signature data and the building photo used as the logo
        /// fallback when no unit is given.
        /// </summary>
        protected CertyfikatEnergetyczny certyfikat = null;
        private string plikCertyfikatu = "";
        /// <summary>
        /// When not null, the unit's photo is used for the header logo instead of the building's
        /// photo.
        /// </summary>
        protected Lokal lokal = null;

        //zmienne na ktorych pracuja podraporty
        protected List<CRD_LiniaRaportu> L_NaglowekIStopka = new List<CRD_LiniaRaportu>();
        /// <summary>
        /// Each list below feeds exactly one subreport, bound by file name in WypelnijRaportDanymi.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_Tytul = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_DanePodstawowe = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_Wykres = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_Charakterystyka = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_ObliczenioweZapotrzebowanie = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_Uwagi = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_Objasnienia = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_InformacjeDodatkowe = new List<CRD_LiniaRaportu>();


        /// <summary>
        /// Stores the inputs, loads the report definition, and immediately fills and binds all
        /// sections. Virtual fill methods therefore run from inside this base constructor.
        /// </summary>
        public GeneratorCertyfikatu(CertyfikatEnergetyczny certyfikat, Lokal lokal, string plikCertyfikatu)
        {
            this.certyfikat = certyfikat;
            this.plikCertyfikatu = plikCertyfikatu;
            this.lokal = lokal;

 	        certyfikatRaport = new ReportDocument();

            try
            {
                // The definition path comes from global configuration, not from a constructor
                // argument.
                certyfikatRaport.Load(Konfiguracja.PlikDefinicjaWydruku);
            }
            catch (Exception ex)
            {
                // A load failure is only logged and not rethrown, so construction continues and
                // WypelnijRaportDanymi still runs.
                Loger.Loguj("Generacja wydruku nie powiodła się. Wystąpił błąd poczas wczytywania pliku definicji wydruku", IstotnosciLogow.Blad);
            }

            WypelnijRaportDanymi();
        }

        /// <summary>
        /// Runs every fill method first, so that all lists are populated before any of them is
        /// attached to the report or its subreports.
        /// </summary>
        private void WypelnijRaportDanymi()
        {
            ReportDocument podRaport, podRaport1, podRaport2, podRaport3, podRaport4, podRaport5, podRaport6, podRaport7;
            podRaport = podRaport1 = podRaport2 = podRaport3 = podRaport4 = podRaport5 = podRaport6 = podRaport7 = null;

            // The fill calls are independent of each other; each one clears or appends only to its
            // own list.
            WypelnijTytul();
            WypelnijNaglowekIStopke();
            WypelnijDanePodstawowe();
            WypelnijWykres();
            WypelnijCharakterystyke();
            WypelnijObliczenioweZapotrzebowanie();
            WypelnijUwagi();
            WypelnijObjasnienia();
            WypelnijInformacjeDodatkowe();
                        
            // The main report's own data source is the header/footer list. Its first element's
            // Logo is later swapped in the export retry paths.
            certyfikatRaport.SetDataSource(L_NaglowekIStopka);
            // Subreport names must match those embedded in the definition file for OpenSubreport
            // to find them.
            podRaport = certyfikatRaport.OpenSubreport("CRT_T2_PierwszaStrona_Tytul.rpt");
            podRaport.SetDataSource(L_Tytul);

            podRaport1 = certyfikatRaport.OpenSubreport("CRT_T1_DanePodstawowe.rpt");
            podRaport1.SetDataSource(L_DanePodstawowe);

            podRaport2 = certyfikatRaport.OpenSubreport("CRT_T3_PierwszaStrona_Wykres.rpt");
            podRaport2.SetDataSource(L_Wykres);

            podRaport3 = certyfikatRaport.OpenSubreport("CRT_T1_Charakterystyka.rpt");
            podRaport3.SetDataSource(L_Charakterystyka);

            podRaport4 = certyfikatRaport.OpenSubreport("CRT_T1_ObliczenioweZapotrzebowanie.rpt");
            podRaport4.SetDataSource(L_ObliczenioweZapotrzebowanie);

            podRaport5 = certyfikatRaport.OpenSubreport("CRT_T1_Uwagi.rpt");

            podRaport5.SetDataSource(L_Uwagi);

            podRaport6 = certyfikatRaport.OpenSubreport("CRT_T1_Objasnienia.rpt");
            podRaport6.SetDataSource(L_Objasnienia);

            podRaport7 = certyfikatRaport.OpenSubreport("CRT_T1_InformacjeDodatkowe.rpt");
            podRaport7.SetDataSource(L_InformacjeDodatkowe);

        }
        /// <summary>
        /// Exports to plikCertyfikatu in the requested format. It returns 0 on success, -2 for an
        /// unmapped format (no export is attempted), and -1 when every retry fails.
        /// </summary>
        public int GenerujWydruk(TypGenerowanegoPliku typ)
        {
            int bstatus = 0;
            CrystalDecisions.Shared.ExportFormatType plikDocelowy= CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
            // Only PDF, DOC, RTF, XLS and HTML are mapped. Any other value sets -2, which skips
            // the export but still reaches the finally block.
            switch (typ)
            {
                case TypGenerowanegoPliku.PDF:
                    plikDocelowy = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                    break;
                case TypGenerowanegoPliku.DOC:
                    plikDocelowy = CrystalDecisions.Shared.ExportFormatType.WordForWindows;
                    break;
                case TypGenerowanegoPliku.RTF:
                    plikDocelowy = CrystalDecisions.Shared.ExportFormatType.RichText;
                    break;
                case TypGenerowanegoPliku.XLS:
                    plikDocelowy = CrystalDecisions.Shared.ExportFormatType.Excel;
                    break;
                case TypGenerowanegoPliku.HTML:
                    plikDocelowy = CrystalDecisions.Shared.ExportFormatType.HTML40;
                    break;
                default:
                    bstatus = -2;
                    break;
            }

            try
            {
                if (0 == bstatus)
                {
                    // First attempt, made with the logo as the subclass prepared it.
                    certyfikatRaport.ExportToDisk(plikDocelowy, plikCertyfikatu);
                }
            }
            catch (Exception ex)
            {
                bool udany_wydruk = false;
                // Up to five retries, with i running from 1 to 5. The loop stops as soon as one
                // export succeeds.
                for (int i = 1; i < 6 && !udany_wydruk; i++)
                {
                    try
                    {
                        //przeskalowanie logo na prawa stronie certyfikatu
                        if (null != lokal)
                        {
                            // The size limits grow by i on each pass. For example, with a maximum
                            // width of 200, the passes use widths 201, 202 and so on up to 205.
                            // Indexing [0] requires the header list to hold at least one line; if
                            // it is empty, the exception is swallowed by the inner catch like any
                            // other failed attempt.
                            L_NaglowekIStopka[0].Logo = EdytorObrazkow.przeskalujObrazek(lokal.ZdjecieLokalu, UstawieniaWydruku.MaxSzerokoscZdjeciaLokalu + i, UstawieniaWydruku.MaxWysokoscZdjeciaLokalu + i);
                        }
                        else
                        {
                            // Without a unit, the building photo is rescaled with the
                            // building-specific size limits.
                            L_NaglowekIStopka[0].Logo = EdytorObrazkow.przeskalujObrazek(certyfikat.budynek.ZdjecieBudynku, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynku + i, UstawieniaWydruku.MaxWysokoscZdjeciaBudynku + i);
                        }


                        // The header list is bound again after its logo changes, before exporting
                        // again.
                        certyfikatRaport.SetDataSource(L_NaglowekIStopka);
                        certyfikatRaport.ExportToDisk(plikDocelowy, plikCertyfikatu);
                        udany_wydruk = true;
                    }
                    catch (Exception ex2)
                    {

                    }
                }
                if (!udany_wydruk)
                {
                    //ostatnia proba, wykonanie wydruku bez obrazka w stopce
                    try
                    {
                        // Last fallback: the logo is cleared and the export is tried once more.
                        // Only a failure here is logged and turned into -1.
                        L_NaglowekIStopka[0].Logo = null;
                        certyfikatRaport.SetDataSource(L_NaglowekIStopka);
                        certyfikatRaport.ExportToDisk(plikDocelowy, plikCertyfikatu);
                    }
                    catch (Exception ex2)
                    {
                        Loger.Loguj("Generacja wydruku certyfikatu nie powiodła się", IstotnosciLogow.Blad);
                        bstatus = -1;
                    }
                }
            }
            finally
            {
                // Disposal happens on every path, including success and the -2 case, so calling an
                // export method a second time on the same instance would use a disposed report.
                certyfikatRaport.Dispose();
            }


            return bstatus;
        }
        /// <summary>
        /// Convenience overload that always exports as PDF.
        /// </summary>
        public int GenerujWydruk()
        {
            return GenerujWydruk(TypGenerowanegoPliku.PDF);
        }

        /// <summary>
        /// Same retry sequence as GenerujWydruk, but always in PDF and into a stream returned
        /// through the out parameter. It returns 0 on success and -1 on final failure.
        /// </summary>
        public int EksportujWydruk(out Stream stream)
        {
            int bstatus = 0;
            CrystalDecisions.Shared.ExportFormatType plikDocelowy;


            plikDocelowy = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
            // Assigned up front so the out parameter has a value even if every export attempt
            // throws.
            stream = new MemoryStream();

            try
            {
                stream = certyfikatRaport.ExportToStream(plikDocelowy);
            }
            catch (Exception ex)
            {
                bool udany_wydruk = false;
                for (int i = 1; i < 6 && !udany_wydruk; i++)
                {
                    try
                    {
                        //przeskalowanie logo na prawa stronie certyfikatu
                        if (null != lokal)
                        {
                            // The logo limits grow by i exactly as in the file export path.
                            L_NaglowekIStopka[0].Logo = EdytorObrazkow.przeskalujObrazek(lokal.ZdjecieLokalu, UstawieniaWydruku.MaxSzerokoscZdjeciaLokalu + i, UstawieniaWydruku.MaxWysokoscZdjeciaLokalu + i);
                        }
                        else
                        {
                            L_NaglowekIStopka[0].Logo = EdytorObrazkow.przeskalujObrazek(certyfikat.budynek.ZdjecieBudynku, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynku + i, UstawieniaWydruku.MaxWysokoscZdjeciaBudynku + i);
                        }

                        certyfikatRaport.SetDataSource(L_NaglowekIStopka);
                        stream = certyfikatRaport.ExportToStream(plikDocelowy);
                        udany_wydruk = true;
                    }
                    catch (Exception ex2)
                    {

                    }
                }
                if (!udany_wydruk)
                {
                    //ostatnia proba, wykonanie wydruku bez obrazka w stopce
                    try
                    {
                        L_NaglowekIStopka[0].Logo = null;
                        certyfikatRaport.SetDataSource(L_NaglowekIStopka);
                        stream = certyfikatRaport.ExportToStream(plikDocelowy);
                    }
                    catch (Exception ex2)
                    {
                        // Reached only when the no-logo attempt also fails.
                        Loger.Loguj("Przygotowanie danych do wydruku certyfikatu nie powiodło się.", IstotnosciLogow.Blad);
                        bstatus = -1;
                    }
                }
            }
            finally
            {
                certyfikatRaport.Dispose();
            }


            return bstatus;
        }


        /// <summary>
        /// Hooks left empty here for subclasses to override. Since the base does nothing, a
        /// subclass that skips one leaves that section's list empty.
        /// </summary>
        protected virtual void WypelnijNaglowekIStopke()
        { }

        protected virtual void WypelnijTytul()
        {           
        }

        protected virtual void WypelnijDanePodstawowe()
        {         
        }

        /// <summary>
        /// Not virtual: it always writes the section heading, lets the subclass add the chart
        /// through NarysujWykres, and then appends the signature line. The chart therefore sits
        /// between those two lines.
        /// </summary>
        protected void WypelnijWykres()
        {
            CRD_LiniaRaportu linia = null;
            GeneratorWykresow.MalarzWykresow generatorWykresow = new GeneratorWykresow.MalarzWykresow();

            // Clearing first keeps the list from accumulating lines if the method runs more than
            // once.
            L_Wykres.Clear();


            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Obliczeniowe zapotrzebowanie na nieodnawialną energię pierwotną");
            linia.Pole09 = "                                                                                                                                                                               1";
            L_Wykres.Add(linia);

            NarysujWykres();

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Podpis);
            // The signature line takes the certifier and their qualifications from the
            // certificate, plus the issue date in the current culture's short date format.
            linia.Pole01 = certyfikat.wizytowka.Certyfikator;
            linia.Pole02 = certyfikat.wizytowka.UprawnieniaCertyfikatora;
            linia.Pole03 = certyfikat.DataWystawienia.ToShortDateString();
            L_Wykres.Add(linia);

        }

        /// <summary>
        /// Subclass hook for adding chart lines to L_Wykres.
        /// </summary>
        protected virtual void NarysujWykres()
        { }

        protected virtual void WypelnijCharakterystyke()
        { }

        protected virtual void WypelnijObliczenioweZapotrzebowanie()
        {}

        protected virtual void WypelnijUwagi()
        {}

        protected virtual void WypelnijObjasnienia()
        {}

        /// <summary>
        /// Not virtual: it always writes the heading and three fixed numbered legal paragraphs,
        /// then lets subclasses append more lines through DopiszInformacjeDodatkowe.
        /// </summary>
        protected void WypelnijInformacjeDodatkowe()
        {
            CRD_LiniaRaportu linia = null;

            L_InformacjeDodatkowe.Clear();
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Informacje dodatkowe");
            L_InformacjeDodatkowe.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "1)", "Niniejsze świadectwo energetyczne budynku zostało wydane na podstawie dokonanej oceny energetycznej budynku zgodnie z przepisami ustawy z dnia 7 lipca 1994 r. – Prawo budowlane oraz Rozporządzenia Ministra Infrastruktury z dnia 6 listopada 2008r. w sprawie metodologii obliczania charakterystyki energetycznej budynku i lokalu mieszkalnego lub części budynku stanowiącego samodzielną całość techniczno-użytkową oraz sposobu sporządzania i wzorów świadectw ich charakterystyki energetycznej.");
            L_InformacjeDodatkowe.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "2)", "Świadectwo traci ważność po upływie terminu podanego na str. 1 oraz w przypadku, o którym mowa w art. 63 ust. 3 pkt. 2 ustawy z dnia 7 lipca 1994 r. - Prawo budowlane");
            L_InformacjeDodatkowe.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "3)", "Obliczona w świadectwie charakterystyka energetyczna „EP” wyrażona w [kWh/(m²rok)] jest wartością obliczeniową przedstawiającą szacunkowe zużycie nieodnawialnej energii pierwotnej dla przyjętego sposobu użytkowania i standardowych warunków klimatycznych i jako taka nie może być podstawą do naliczania opłat za rzeczywiste zużycie energii w budynku.");
            L_InformacjeDodatkowe.Add(linia);


            // Called last, so any lines a subclass adds follow the three fixed paragraphs.
            DopiszInformacjeDodatkowe();

        }

        protected virtual void DopiszInformacjeDodatkowe()
        {}

        /// <summary>
        /// Thin wrapper that gives subclasses the image scaler, returning the scaled image as a
        /// byte array for a report line.
        /// </summary>
        protected byte[] przeskalujObrazek(Bitmap obrazek, int maxWidth, int maxHeight)
        {
            return EdytorObrazkow.przeskalujObrazek(obrazek, maxWidth, maxHeight);
        }
    }





    /// <summary>
    /// Public entry point. It chooses a generator subclass for the certificate and post-processes
    /// PDF output.
    /// </summary>
    public class DrukarzCertyfikatu
    {
        private CertyfikatEnergetyczny certyfikat = null;
        private string plikCertyfikatu = "";
        private Lokal lokal = null;

        GeneratorCertyfikatu generatorCertyfikatu = null;

        /// <summary>
        /// Selects the generator. With a unit, the unit's type is derived from the building's
        /// purpose; without one, the building's residential flag decides.
        /// </summary>
        public DrukarzCertyfikatu(CertyfikatEnergetyczny certyfikat, Lokal lokal, string plikCertyfikatu)
        {
            this.certyfikat = certyfikat;
            this.plikCertyfikatu = plikCertyfikatu;
            this.lokal = lokal;
            
            if (null != lokal)
            {
                // TypLokalu2014 is evaluated separately in each check. A unit whose type matches
                // neither value leaves generatorCertyfikatu null, which later yields -3.
                if (TypyLokali.OgrzewanyMieszkalny == lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
                {
                    generatorCertyfikatu = new GeneratorCertyfikatuLokalMieszkalny(certyfikat, lokal, plikCertyfikatu);
                }
                if (TypyLokali.OgrzewanyNiemieszkalny == lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
                {
                    generatorCertyfikatu = new GeneratorCertyfikatuCzescBudynku(certyfikat, lokal, plikCertyfikatu);
                }                
            }
            else
            {
                // Buildings are split in two, so a generator is always created when there is no
                // unit.
                if (certyfikat.budynek.CzyBudynekStricteMieszkalny)
                {
                    generatorCertyfikatu = new GeneratorCertyfikatuBudynekMieszkalny(certyfikat, lokal, plikCertyfikatu);
                }
                else
                {
                    generatorCertyfikatu = new GeneratorCertyfikatuBudynekNiemieszkalny(certyfikat, lokal, plikCertyfikatu);
                }
            }
        }

        public int GenerujWydruk()
        {
            return GenerujWydruk(TypGenerowanegoPliku.PDF);
        }
        /// <summary>
        /// Returns 0 on success, -1 on any generation or PDF post-processing failure, and -3 when
        /// no generator was chosen.
        /// </summary>
        public int GenerujWydruk(TypGenerowanegoPliku typ)
        {
            // The fallback version text is replaced only when the application runs as a network
            // deployment.
            string appVersion = "7.0.0.2"; //domyslny nr wersji, uzywany gdy aplikacja nie jest zainstalowana przez ClickOnce
            if (null != generatorCertyfikatu)
            {
                try
                {
                    Loger.Loguj("Generacja wydruku rozpoczęta...", IstotnosciLogow.Informacja);

                    // Any non-zero status from the generator, including -2 for an unsupported
                    // format, is reported here as -1.
                    if (0 != generatorCertyfikatu.GenerujWydruk(typ))
                    {
                        Loger.Loguj("Generacja wydruku nie powiodła się", IstotnosciLogow.Blad);
                        return -1;
                    }

                    // Metadata and encryption are applied only to PDF output; other formats are
                    // left exactly as exported.
                    if (TypGenerowanegoPliku.PDF == typ)
                    {
                        //okreslam aktualny nr wersji aplikacji
                        if (ApplicationDeployment.IsNetworkDeployed)
                        {
                            appVersion = ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                        }

                        //podpinm sie pod wygenerowany plik PDF
                        PDFDocument pdfDocument = new PDFDocument(plikCertyfikatu);

                        //uzupelniam wystawce certyfikatu
                        pdfDocument.DocumentInformation.Author = certyfikat.wizytowka.Certyfikator + " (" + certyfikat.wizytowka.UprawnieniaCertyfikatora + ")";
                        // The title and subject are fixed texts. The author line combines the
                        // certifier with their qualifications in parentheses.
                        pdfDocument.DocumentInformation.Title = "Świadectwo charakterystyki energetycznej";
                        //podpisuje dokument
                        pdfDocument.DocumentInformation.Creator = Stale.NazwaProgramu + " " + appVersion + " (" + UstawieniaWydruku.UrlCerto + ")";

                        pdfDocument.DocumentInformation.Subject = "Świadectwo charakterystyki energetycznej";


                        // The security settings take effect when the document is saved.
                        pdfDocument.SecurityManager = new PDFSecurityManager();
                        pdfDocument.SecurityManager.KeySize = EncryptionKeySize.Key128;
                        // The owner password is converted with ASCII encoding, so any non-ASCII
                        // characters in the setting would not be kept as typed.
                        pdfDocument.SecurityManager.OwnerPassword = Encoding.ASCII.GetBytes(UstawieniaWydruku.PdfOwnerPassword);

                        // Printing is allowed at full quality, while the settings below block
                        // modification, content extraction, form filling, interactive editing and
                        // page assembly.
                        pdfDocument.SecurityManager.AllowPrint = true;
                        pdfDocument.SecurityManager.FullQualityPrint = true;

                        pdfDocument.SecurityManager.AllowModifyDocument = false;
                        pdfDocument.SecurityManager.AllowExtractContent = false;                        
                        pdfDocument.SecurityManager.AllowInteractiveEdit = false;
                        pdfDocument.SecurityManager.AllowFormsFill = false;
                        pdfDocument.SecurityManager.AllowAccessibilityExtractContent = false;
                        pdfDocument.SecurityManager.AllowAssembleDocument = false;
                        // Encryption uses AES with the 128-bit key size set above.
                        pdfDocument.SecurityManager.EncryptionAlgorithm = EncryptionAlgorithm.AES;

                        // The saved file overwrites the exported file at the same path.
                        pdfDocument.Save(plikCertyfikatu);
                    }

                    Loger.Loguj("Wydruk został pomyślnie wygenerowany", IstotnosciLogow.WaznaInformacja);

                    return 0;
                }
                catch (Exception ex)
                {
                    // Covers exceptions from opening, securing or saving the PDF, which the
                    // generator's own retries do not handle.
                    Loger.Loguj("Generacja wydruku nie powiodła się", IstotnosciLogow.Blad);
                    return -1;
                }

            }
            else
            {
                // Reached only when the constructor found no matching generator for the unit type.
                Loger.Loguj("Wydruki tego typu certyfikatów nie sa jeszcze wspierane", IstotnosciLogow.Blad);
                return -3;
            }
        }
}
}
