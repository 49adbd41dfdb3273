/*
 * Wraps a GeneratorWydrukuNFOS that the constructor builds from the certificate, the NFOS object
 * and the output path. GenerujWydruk hands rendering to that generator. For PDF output it then
 * reopens the written file, sets its title, subject and creator metadata, and saves it back to the
 * same path. Results are integer codes: 0 for success, the generator's own nonzero code passed
 * through unchanged, -1 when anything throws, and -3 when there is no generator.
 */
using System;
using ALLARA.Wydruki;
using ALLARA.Model;
using O2S.Components.PDF4NET;
using System.Deployment.Application;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    class DrukarzNFOS
    {
        #region Zmienne prywatne

        /// <summary>
        /// Kept alongside the generator, which receives the same certificate in the constructor.
        /// </summary>
        private CertyfikatEnergetyczny certyfikat = null;
        internal string plikWydruku = "";
        private GeneratorWydrukuNFOS generatorWydruku = null;
        #endregion

        #region Konstruktor

        public DrukarzNFOS(string plikWydruku, CertyfikatEnergetyczny certyfikat, NFOS nfos)
        {
            this.plikWydruku = plikWydruku;
            this.certyfikat = certyfikat;
            this.generatorWydruku = new GeneratorWydrukuNFOS(certyfikat,nfos, plikWydruku);


        }
        #endregion


        /// <summary>
        /// Generuje wydruk z wczytanego pliku
        /// </summary>
        public int GenerujWydruk()
        {
            // Defaults to PDF, so the metadata stamping step below runs on this path.
            return this.GenerujWydruk(TypGenerowanegoPliku.PDF);
        }

        /// <summary>
        /// Generuje wydruk z wczytanego pliku
        /// </summary>
        /// <param name="typ">Typ generowanego pliku</param>
        /// 
        public int GenerujWydruk(TypGenerowanegoPliku typ)
        {
            // Fallback version used when the application is not a network (ClickOnce) deployment.
            string VersionNumber = "7.0.0.2";
            if (null != this.generatorWydruku)
                try
                {
                    Loger.Loguj("Generacja listy sprawdzającej rozpoczęta...", IstotnosciLogow.Informacja);
                    int wynik = generatorWydruku.GenerujWydruk(typ);
                    // A failure code from the generator is returned as-is, and the PDF metadata
                    // step is skipped.
                    if (0 != wynik)
                        return wynik;
                    if (TypGenerowanegoPliku.PDF == typ)
                    {
                        if (ApplicationDeployment.IsNetworkDeployed)
                        {
                            
                            VersionNumber = ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                        }
                        // Relies on the generator having already written a complete PDF at
                        // plikWydruku; the file is read and then overwritten in place.
                        PDFDocument pdfDoc = new PDFDocument(plikWydruku);
                        pdfDoc.DocumentInformation.Title = "Lista sprawdzająca";
                        pdfDoc.DocumentInformation.Creator = Stale.NazwaProgramu + " " + VersionNumber + " (" + UstawieniaWydruku.UrlCerto + ")";
                        pdfDoc.DocumentInformation.Subject = "Lista sprawdzająca";
                        pdfDoc.Save(plikWydruku);
                    }
                    Loger.Loguj("Wydruk listy sprawdzającej został pomyślnie wygenerowany", IstotnosciLogow.WaznaInformacja);
                    return 0;
                }
                catch (Exception)
                {
                    // The exception is discarded and only a generic error is logged, so callers
                    // see just -1.
                    Loger.Loguj("Generacja listy sprawdzającej nie powiodła się", IstotnosciLogow.Blad);
                    return -1;
                }
            else
            {
                Loger.Loguj("Wydruki tego typu nie sa jeszcze wspierane", IstotnosciLogow.Blad);
                return -3;
            }
        }


    }

}
