/*
 * Builds the demonstration export from three parts. The certificate generator is chosen by whether
 * a unit (lokal) is given and by its type. A project-solutions printout is added only for a whole
 * building. The calculation record comes from a DrukarzObliczen, so its lines must be added before
 * exporting. EksportujWydruki exports each part to a memory stream, merges them into one PDF,
 * stamps every page with a demonstration notice, and applies metadata and passwords. Szyfrant then
 * compresses and encrypts the result into the data file. If the certificate or calculation export
 * fails, nothing is merged and that failure code is returned.
 */
using System.Deployment.Application;
using System.Text;

using ALLARA.Model;

using PDF4Ex = O2S.Components.PDF4NET.PDFFile.PDFFile;
using PDF4 = O2S.Components.PDF4NET;


namespace ALLARA.Wydruki.GeneratorWydrukow
{
    class EksporterWydrukow
    {
        CertyfikatEnergetyczny certyfikat = null;
        string plikZDanymi = "";
        Lokal lokal = null;
        GeneratorCertyfikatu generatorCertyfikatu = null;
        /// <summary>
        /// Same instance as DrukarzObliczen.GeneratorWydruku, not a new one, so lines added through
        /// the DrukarzObliczen appear in this export.
        /// </summary>
        GeneratorWydrukuObliczen generatorWydrukuObliczen = null;
        /// <summary>
        /// Stays null when a unit is given; EksportujWydruki then leaves the project-solutions part
        /// out.
        /// </summary>
        GeneratorWydrukuProjektu generatorWydrukuProjektu = null;

        /// <summary>
        /// Konstruktor Eksportera Wydrukow.
        /// </summary>
        /// <param name="certyfikat"></param>
        /// <param name="lokal"></param>
        /// <param name="drukarzObliczen"></param>
        /// <param name="plikZWyeksportowanymiDanymi"></param>
        public EksporterWydrukow(CertyfikatEnergetyczny certyfikat, Lokal lokal, DrukarzObliczen drukarzObliczen, string plikZWyeksportowanymiDanymi)
        {
            this.certyfikat = certyfikat;
            this.plikZDanymi = plikZWyeksportowanymiDanymi;
            this.lokal = lokal;

            //Określ, który generator wydruku ma być użyty:
            this.generatorWydrukuProjektu = null; //Ustaw domyślnie, na wszelki wypadek - o ile nie będzie stricte potrzebny, by go nie eksportować.
            // With a unit, the generator follows the unit's 2014 classification under the
            // building's purpose. A heated residential unit gets the residential-unit generator,
            // and a heated non-residential unit gets the building-part generator. Without a unit
            // the whole building is certified, residential or not, and a project-solutions
            // printout is added.
            if (null != lokal)
            {
                if (TypyLokali.OgrzewanyMieszkalny == lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
                { //Lokal mieszkalny.
                    this.generatorCertyfikatu = new GeneratorCertyfikatuLokalMieszkalny(certyfikat, lokal, plikZWyeksportowanymiDanymi);
                }

                if (TypyLokali.OgrzewanyNiemieszkalny == lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
                { //Lokal niemieszkalny.
                    this.generatorCertyfikatu = new GeneratorCertyfikatuCzescBudynku(certyfikat, lokal, plikZWyeksportowanymiDanymi);
                }
            }
            else
            { 
                if (certyfikat.budynek.CzyBudynekStricteMieszkalny)
                {
                    this.generatorCertyfikatu = new GeneratorCertyfikatuBudynekMieszkalny(certyfikat, lokal, plikZWyeksportowanymiDanymi);
                }
                else
                {
                    this.generatorCertyfikatu = new GeneratorCertyfikatuBudynekNiemieszkalny(certyfikat, lokal, plikZWyeksportowanymiDanymi);
                }

                // Built with an empty path; in this class it is only used through EksportujWydruk
                // into a stream.
                this.generatorWydrukuProjektu = new GeneratorWydrukuProjektu("", certyfikat);
            }

            this.generatorWydrukuObliczen = drukarzObliczen.GeneratorWydruku;
        }



        /// <summary>
        /// Returns 0 once the merged file has been handed to Szyfrant. Otherwise it returns the
        /// certificate export's code if that failed, else the calculation export's code. A failed
        /// project-solutions export does not fail the whole export; that part is just left out.
        /// </summary>
        public int EksportujWydruki()
        {
            int zwracanyKod = 0;

            System.IO.Stream globalFileStream = new System.IO.MemoryStream();
            System.IO.Stream obliczeniaFileStream = new System.IO.MemoryStream();
            System.IO.Stream rozwiazaniaProjektoweFileStream = new System.IO.MemoryStream();
            System.IO.Stream outFile = new System.IO.MemoryStream();

            // -10 marks an export that was not run. zwrotEksportRozwProj keeps it when there is no
            // project generator, which keeps that part out of the merge.
            int zwrotEksportCert = -10;
            int zwrotEksportObl = -10;
            int zwrotEksportRozwProj = -10;


            Loger.Loguj("Eksport danych do wydruku edukacyjnego rozpoczęty...", IstotnosciLogow.Informacja);

            // All exports run before any result is checked, so each generator is called even when
            // another has already failed.
            zwrotEksportObl = this.generatorWydrukuObliczen.EksportujWydruk(out obliczeniaFileStream);
            zwrotEksportCert = this.generatorCertyfikatu.EksportujWydruk(out globalFileStream);

            if (null != generatorWydrukuProjektu)
            {
                zwrotEksportRozwProj = this.generatorWydrukuProjektu.EksportujWydruk(out rozwiazaniaProjektoweFileStream);
            }

            if (0 == zwrotEksportCert && 0 == zwrotEksportObl)
            {
                System.IO.Stream[] plikiDoScalenia;
                PDF4.PDFDocument globalFile;
                
                // Merge order is certificate, then project solutions (only if its export returned
                // 0), then calculations.
                if (0 == zwrotEksportRozwProj)
                    plikiDoScalenia = new System.IO.Stream[] { globalFileStream, rozwiazaniaProjektoweFileStream, obliczeniaFileStream };
                else
                    plikiDoScalenia = new System.IO.Stream[] { globalFileStream, obliczeniaFileStream };

                PDF4Ex.MergeFiles(outFile, plikiDoScalenia);

                // Loads the merged stream as a document so its pages can be drawn on and security
                // applied.
                globalFile = new PDF4.PDFDocument(outFile);

                var brush = new O2S.Components.PDF4NET.Graphics.PDFBrush(new O2S.Components.PDF4NET.Graphics.PDFColor(System.Drawing.Color.Gray));
                var font = new O2S.Components.PDF4NET.Graphics.PDFFont(O2S.Components.PDF4NET.Graphics.FontFace.Arial, 10f) { Bold = true };

                var brush2 = new O2S.Components.PDF4NET.Graphics.PDFBrush(new O2S.Components.PDF4NET.Graphics.PDFColor(System.Drawing.Color.LightGray));
                var font2 = new O2S.Components.PDF4NET.Graphics.PDFFont(O2S.Components.PDF4NET.Graphics.FontFace.Arial, 17f) { Bold = true };

                string tekst = "WYDRUK DEMONSTRACYJNY Z PROGRAMU CERTO - WYLACZNIE DO CELOW EDUKACYJNYCH";

                // Each page gets a small grey bold header, centred horizontally 2 units from the
                // top, drawn on the page canvas. It also gets a larger light-grey line rotated 45
                // degrees through the page centre, drawn on the under-canvas so it lies beneath
                // the page content.
                foreach (PDF4.PDFPage strona in globalFile.Pages)
                {
                    strona.Canvas.DrawText(tekst, font,
                        null, brush,
                        strona.Width / 2, 2f, 0, O2S.Components.PDF4NET.Graphics.Shapes.TextAlign.Top | O2S.Components.PDF4NET.Graphics.Shapes.TextAlign.Center);

                    (strona as PDF4.PDFFile.PDFImportedPage).UnderCanvas.DrawText(tekst, font2,
                        null, brush2,
                        strona.Width / 2, strona.Height / 2, 45, O2S.Components.PDF4NET.Graphics.Shapes.TextAlign.Top | O2S.Components.PDF4NET.Graphics.Shapes.TextAlign.VCenter);
                }

                // Stays empty unless the application is network deployed; unlike DrukarzObliczen,
                // there is no fallback version here.
                string wersja = "";


                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    wersja = "" + ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                }

                globalFile.DocumentInformation.Author = "Biuro Przykładowe (www.biuro.example)";
                globalFile.DocumentInformation.Title = tekst;

                globalFile.DocumentInformation.Creator = Stale.NazwaProgramu + " " + wersja + " (" + UstawieniaWydruku.UrlCerto + ")";
                globalFile.DocumentInformation.Subject = tekst;

                // User and owner password are set to the same value. The permission flags below
                // match those in DrukarzObliczen.
                globalFile.SecurityManager = new O2S.Components.PDF4NET.Security.PDFSecurityManager();
                globalFile.SecurityManager.KeySize = O2S.Components.PDF4NET.Security.EncryptionKeySize.Key128Bit;
                globalFile.SecurityManager.OwnerPassword = System.Text.Encoding.ASCII.GetBytes(UstawieniaWydruku.PdfOwnerPassword);
                globalFile.SecurityManager.UserPassword = System.Text.Encoding.ASCII.GetBytes(UstawieniaWydruku.PdfOwnerPassword);

                globalFile.SecurityManager.AllowPrint = true;
                globalFile.SecurityManager.FullQualityPrint = true;
                globalFile.SecurityManager.AllowModifyDocument = false;
                globalFile.SecurityManager.AllowExtractContent = false;
                globalFile.SecurityManager.AllowInteractiveEdit = false;
                globalFile.SecurityManager.AllowFormsFill = false;
                globalFile.SecurityManager.AllowAccessibilityExtractContent = false;
                globalFile.SecurityManager.AllowAssembleDocument = false;

                globalFile.SecurityManager.EncryptionAlgorithm = O2S.Components.PDF4NET.Security.EncryptionAlgorithm.Encrypt_RC4;

                // The protected PDF is saved to memory, not to a file; Szyfrant compresses and
                // encrypts it into plikZDanymi.
                System.IO.MemoryStream output = new System.IO.MemoryStream();
                globalFile.SaveToStream(output);

                Szyfrant.SkompresujI_ZaszyfrujPlik(output, plikZDanymi);

                globalFile.Dispose();
                globalFileStream.Dispose();
                obliczeniaFileStream.Dispose();
                rozwiazaniaProjektoweFileStream.Dispose();
                outFile.Dispose();
            }
            else
            {
                // The certificate result is checked first. For example, certificate -1 with
                // calculations 0 returns -1, and certificate 0 with calculations -1 returns the
                // calculations' -1.
                zwracanyKod = (0 != zwrotEksportCert) ? zwrotEksportCert : zwrotEksportObl;
            }


            return zwracanyKod;
        }
    }
}
