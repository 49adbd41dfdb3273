/*
 * Generates the partition-construction printout with a GeneratorWydrukuPrzegrod built once in the
 * constructor. For PDF output it then reopens the written file, sets its author, title, creator
 * and subject, and saves it back to the same path. The generator and the metadata step share the
 * file path, so both must refer to the same file. Results come back as integer codes, and each
 * stage is logged.
 */
using System;
using System.Windows.Forms;
using System.Deployment.Application;

using O2S.Components.PDF4NET;
using O2S.Components.PDF4NET.Graphics;

using ALLARA.Model;

using ALLARA.Wydruki.GeneratorWydrukow.Raporty;
using ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Przegrody;

namespace ALLARA.Wydruki.GeneratorWydrukow
    {
    class DrukarzPrzegrod
        {

        /// <summary>
        /// Source of the certifier name and qualifications written into the PDF Author field.
        /// </summary>
        CertyfikatEnergetyczny certyfikat;
        /// <summary>
        /// Path that the generator writes to and that the metadata step reopens and saves over.
        /// </summary>
        internal string plikWydruku = "";
        GeneratorWydrukuPrzegrod generatorWydruku = null;


        /// <summary>
        /// The generator is created here, so after construction the field is non-null and
        /// GenerujWydruk takes the generation branch.
        /// </summary>
        public DrukarzPrzegrod(CertyfikatEnergetyczny certyfikat, Lokal lokal, String plikWydruku)
            {
            this.plikWydruku = plikWydruku;
            this.certyfikat = certyfikat;

            generatorWydruku = new GeneratorWydrukuPrzegrod(certyfikat, lokal, plikWydruku);

            }

        /// <summary>
        /// Defaults to PDF, the only output type that also gets document metadata.
        /// </summary>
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
            // Fallback version for the Creator field, replaced by the deployment version when the
            // application runs as a network (ClickOnce) deployment.
            String version = "7.0.0.2";
            if (null != generatorWydruku)
                {
                try
                    {
                    /////////////////////////////////////////// GENERUJ WYDRUK
                    Loger.Loguj("Generacja zestawienia konstrukcji przegród rozpoczęta...", IstotnosciLogow.Informacja);
                    int wynik = generatorWydruku.GenerujWydruk(typ);
                    // A non-zero code means there is no finished file to tag, so the code is
                    // passed up and the PDF is not touched.
                    if (0 != wynik)
                        return wynik;

                    /////////////////////////////////////////// WLASCIWOSCI DOKUMENTU PDF
                    if (TypGenerowanegoPliku.PDF == typ)
                        {
                        if (ApplicationDeployment.IsNetworkDeployed)
                            {
                            version = ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                            }
                        // open the PDF document
                        PDFDocument pdfdoc = new PDFDocument(plikWydruku);
                        pdfdoc.DocumentInformation.Author  = certyfikat.wizytowka.Certyfikator + " (" + certyfikat.wizytowka.UprawnieniaCertyfikatora + ")";
                        pdfdoc.DocumentInformation.Title   = "Konstrukcja przegród";
                        pdfdoc.DocumentInformation.Creator = Stale.NazwaProgramu + " " + version + " (" + UstawieniaWydruku.UrlCerto + ")";
                        pdfdoc.DocumentInformation.Subject = "Konstrukcja przegród";

                        // Writes the tagged document back under the same path, so callers find the
                        // metadata in the file they asked for.
                        pdfdoc.Save(plikWydruku);
                        }

                    Loger.Loguj("Wydruk zestawienia konstrukcji przegród został pomyślnie wygenerowany", IstotnosciLogow.WaznaInformacja);
                    return 0;
                    }
                catch (Exception)
                    {
                    // The exception itself is dropped, so a log entry and -1 are all that remain,
                    // whether generation or tagging failed.
                    Loger.Loguj("Generacja zestawienia konstrukcji przegród nie powiodła się", IstotnosciLogow.Blad);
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
