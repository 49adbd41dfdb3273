/*
 * Produces the calculation-record printout for an energy performance certificate by wrapping a
 * GeneratorWydrukuObliczen bound to one output path. The constructor first adds the address and
 * the preparation date to the object-data section. Callers then add lines through DodajLinie and
 * DodajDaneObiektu, which pass straight to the wrapped generator, and finally call GenerujWydruk.
 * For PDF output the written file is reopened, given metadata and permission settings, and saved
 * back over itself. GeneratorWydruku exposes the same generator so EksporterWydrukow can export
 * the lines gathered here.
 */
using System;

using System.Text;

using ALLARA.Model;

using PDF4 = O2S.Components.PDF4NET;
using System.Deployment.Application;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    class DrukarzObliczen
    {

        /// <summary>
        /// Output path shared with the wrapped generator; GenerujWydruk reopens and overwrites this
        /// same file when post-processing a PDF.
        /// </summary>
        internal string plikWydrukuObliczen = "";
        private GeneratorWydrukuObliczen generatorWydruku = null;

        /// <summary>
        /// Returns the wrapped instance itself, so another component exporting it sees every line
        /// added through this class.
        /// </summary>
        public GeneratorWydrukuObliczen GeneratorWydruku
        {
            get { return generatorWydruku; }
        }


        /// <summary>
        /// nazwaLokalu must be non-null because it is trimmed. The two object-data lines are handed
        /// to the generator here, before any line a caller adds.
        /// </summary>
        public DrukarzObliczen(string plikWydrukuObliczen, CertyfikatEnergetyczny certyfikat, DateTime dataOpracowania, string nazwaLokalu)
        {
            this.plikWydrukuObliczen = plikWydrukuObliczen;

            this.generatorWydruku = new GeneratorWydrukuObliczen(plikWydrukuObliczen);

            // Address is two lines: street and number, then postal code and town. A non-blank
            // nazwaLokalu is appended after a slash, e.g. number "12" and lokal "5" give "12 / 5",
            // while a blank or whitespace-only lokal leaves just "12".
            DodajDaneObiektu(new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Adres:",
                string.Format("{0} {1}\n{2} {3}",
                    certyfikat.adresBudynku.Ulica,
                    certyfikat.adresBudynku.NumerBudynku + (0 == nazwaLokalu.Trim().Length ? "" : " / " + nazwaLokalu),
                    certyfikat.adresBudynku.KodPocztowy,
                    certyfikat.adresBudynku.Miejscowosc)));
            // The date is formatted with the current culture's short date pattern.
            DodajDaneObiektu(new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Data opracowania:",
                string.Format("{0}",
                    dataOpracowania.ToShortDateString())));
        }


        public void DodajLinie(CRD_LiniaRaportu liniaRaportu)
        {
            this.generatorWydruku.DodajLinie(liniaRaportu);
        }

        public void DodajDaneObiektu(CRD_LiniaRaportu liniaRaportu)
        {
            this.generatorWydruku.DodajDaneObiektu(liniaRaportu);
        }


        /// <summary>
        /// Defaults to PDF, the only type that also gets metadata and permission settings below.
        /// </summary>
        public int GenerujWydruk()
        {
            return GenerujWydruk(TypGenerowanegoPliku.PDF);
        }


        /// <summary>
        /// Returns 0 on success and -1 if generation or the PDF post-processing throws; the
        /// exception is logged only as a generic error and not rethrown. Returns -3 when there is
        /// no generator.
        /// </summary>
        public int GenerujWydruk(TypGenerowanegoPliku typ)
        {
            // Fallback version for the Creator field, used when the application is not network
            // deployed.
            string wersja = "7.0.0.2";

            if (null != this.generatorWydruku)
            {
                try
                {
                    Loger.Loguj("Generacja wydruku zapisu obliczeń do świadectwa charakterystyki energetycznej rozpoczęta...", IstotnosciLogow.Informacja);

                    // Writes the file at plikWydrukuObliczen; the PDF steps below reopen that
                    // file, so this call must complete first.
                    this.generatorWydruku.GenerujWydruk(typ);

                    //Jeśli typ eksportu to PDF, to opiszmy i zabezpieczmy ten dokument.
                    if (TypGenerowanegoPliku.PDF == typ)
                    {
                        if (ApplicationDeployment.IsNetworkDeployed)
                        {
                            wersja = "" + ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                        }

                        // Reopens the file just written so metadata and security can be applied;
                        // the Save at the end overwrites the same path.
                        PDF4.PDFDocument plikDoPokrojenia = new PDF4.PDFDocument(this.plikWydrukuObliczen);
                        plikDoPokrojenia.DocumentInformation.Author = "Biuro Przykładowe (www.biuro.example)";
                        plikDoPokrojenia.DocumentInformation.Title = "Zapis obliczeń do świadectwa charakterystyki energetycznej";

                        plikDoPokrojenia.DocumentInformation.Creator = Stale.NazwaProgramu + " " + wersja + " (" + UstawieniaWydruku.UrlCerto + ")";
                        plikDoPokrojenia.DocumentInformation.Subject = "Zapis obliczeń do świadectwa charakterystyki energetycznej";

                        // Only an owner password is set here, unlike EksporterWydrukow, which also
                        // sets a user password. The flags allow full-quality printing and deny
                        // modification, content extraction, form filling and assembly.
                        plikDoPokrojenia.SecurityManager = new O2S.Components.PDF4NET.Security.PDFSecurityManager();
                        plikDoPokrojenia.SecurityManager.KeySize = O2S.Components.PDF4NET.Security.EncryptionKeySize.Key128Bit;
                        plikDoPokrojenia.SecurityManager.OwnerPassword = System.Text.Encoding.ASCII.GetBytes(UstawieniaWydruku.PdfOwnerPassword);

                        plikDoPokrojenia.SecurityManager.AllowPrint = true;
                        plikDoPokrojenia.SecurityManager.FullQualityPrint = true;
                        plikDoPokrojenia.SecurityManager.AllowModifyDocument = false;
                        plikDoPokrojenia.SecurityManager.AllowExtractContent = false;
                        plikDoPokrojenia.SecurityManager.AllowInteractiveEdit = false;
                        plikDoPokrojenia.SecurityManager.AllowFormsFill = false;
                        plikDoPokrojenia.SecurityManager.AllowAccessibilityExtractContent = false;
                        plikDoPokrojenia.SecurityManager.AllowAssembleDocument = false;

                        plikDoPokrojenia.SecurityManager.EncryptionAlgorithm = O2S.Components.PDF4NET.Security.EncryptionAlgorithm.Encrypt_RC4;

                        plikDoPokrojenia.Save(this.plikWydrukuObliczen);
                    }

                    Loger.Loguj("Wydruk zapisu obliczeń został pomyślnie wygenerowany", IstotnosciLogow.WaznaInformacja);

                    return 0;
                }
                catch (Exception)
                {
                    Loger.Loguj("Generacja wydruku zapisu obliczeń nie powiodła się", IstotnosciLogow.Blad);
                }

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
