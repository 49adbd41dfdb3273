/*
 * Builds a GeneratorWydrukuMostkow once in the constructor from the certificate, the unit and the
 * target path, and hands it all the file writing. GenerujWydruk first lets that generator write
 * the file. For PDF output it then reopens the written file with PDF4NET, fills in author, title,
 * creator and subject, and saves it back over the same path. The parameterless overload asks for
 * PDF.
 */
using System;
using System.Deployment.Application;

using O2S.Components.PDF4NET;

using ALLARA.Model;

namespace ALLARA.Wydruki.GeneratorWydrukow
    {
    /// <summary>
    /// Produces the thermal bridge printout of the building (lokal null) or of one unit and, for
    /// PDF output, sets the document properties.
    /// </summary>
    class DrukarzMostkow
        {

        CertyfikatEnergetyczny certyfikat;
        internal string plikWydruku = "";
        GeneratorWydrukuMostkow generatorWydruku = null;


        public DrukarzMostkow(CertyfikatEnergetyczny certyfikat, Lokal lokal, String plikWydruku)
            {
            this.plikWydruku = plikWydruku;
            this.certyfikat = certyfikat;

            generatorWydruku = new GeneratorWydrukuMostkow(certyfikat, lokal, plikWydruku);
            }

        public int GenerujWydruk()
            {
            return GenerujWydruk(TypGenerowanegoPliku.PDF);
            }

        /// <summary>
        /// Returns 0 on success, the generator's code when it wrote no file, -1 when any step
        /// throws, and -3 when there is no generator.
        /// </summary>
        public int GenerujWydruk(TypGenerowanegoPliku typ)
            {
            // Version text shown in the PDF Creator field. It stays fixed unless the program runs
            // as a ClickOnce network deployment, in which case the deployment's current version
            // replaces it.
            String version = "7.0.0.2";
            if (null != generatorWydruku)
                {
                try
                    {
                    Loger.Loguj("Generacja zestawienia mostków cieplnych rozpoczęta...", IstotnosciLogow.Informacja);
                    int wynik = generatorWydruku.GenerujWydruk(typ);
                    // A nonzero code means the generator wrote no file. The code is passed up
                    // unchanged and the PDF step, which needs that file, is skipped.
                    if (0 != wynik)
                        return wynik;

                    if (TypGenerowanegoPliku.PDF == typ)
                        {
                        if (ApplicationDeployment.IsNetworkDeployed)
                            {
                            version = ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                            }
                        // The generator's output is reopened from plikWydruku and saved to the
                        // same path. If this step throws, the generator's file is already on disk
                        // but the method still returns -1.
                        PDFDocument pdfdoc = new PDFDocument(plikWydruku);
                        // Gives an author such as "Name (licence)" from the certificate's
                        // wizytowka, which must be set by this point.
                        pdfdoc.DocumentInformation.Author  = certyfikat.wizytowka.Certyfikator + " (" + certyfikat.wizytowka.UprawnieniaCertyfikatora + ")";
                        pdfdoc.DocumentInformation.Title   = "Zestawienie mostków cieplnych";
                        pdfdoc.DocumentInformation.Creator = Stale.NazwaProgramu + " " + version + " (" + UstawieniaWydruku.UrlCerto + ")";
                        pdfdoc.DocumentInformation.Subject = "Zestawienie mostków cieplnych";
                        pdfdoc.Save(plikWydruku);
                        }

                    Loger.Loguj("Wydruk zestawienia mostków cieplnych został pomyślnie wygenerowany", IstotnosciLogow.WaznaInformacja);
                    return 0;
                    }
                catch (Exception)
                    {
                    Loger.Loguj("Generacja zestawienia mostków cieplnych nie powiodła się", IstotnosciLogow.Blad);
                    return -1;
                    }
                }
            else
                {
                Loger.Loguj("Wydruki tego typu nie sa jeszcze wspierane", IstotnosciLogow.Blad);
                return -3;
                }
            }
        }
    }
