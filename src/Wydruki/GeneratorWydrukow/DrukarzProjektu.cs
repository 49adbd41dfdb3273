/*
 * Produces the printout of a certificate's designed energy characteristics by delegating file
 * generation to GeneratorWydrukuProjektu and, for PDF output, reopening the saved file to set its
 * author, title, creator and subject. Results come back as integer codes: 0 for success, the
 * generator's own non-zero code passed through, -1 when an exception is thrown and -3 when no
 * generator exists. The two structs here build value keys from a bridge or from a partition or
 * opening, and the partition key's ToString gives a readable label.
 */
using System;
using O2S.Components.PDF4NET;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    class DrukarzProjektu
    {
        Model.CertyfikatEnergetyczny certyfikat;
        internal string plikWydruku = "";
        /// <summary>
        /// Created in the constructor from the same file path and certificate, so it writes the
        /// file that the PDF step later reopens.
        /// </summary>
        GeneratorWydrukuProjektu generatorWydruku = null;

        public DrukarzProjektu(string plikWydruku, Model.CertyfikatEnergetyczny certyfikat)
        {
            this.plikWydruku = plikWydruku;
            generatorWydruku = new GeneratorWydrukuProjektu(plikWydruku, certyfikat);

            this.certyfikat = certyfikat;
        }

        /// <summary>
        /// Tworzy plik wydruku
        /// </summary>
        /// <returns>zwraca kod wykonania kończących się sukcesem:
        /// 0-plik zostal wygenerowany poprawnie</returns>
        public int GenerujWydruk()
        {
            return GenerujWydruk(TypGenerowanegoPliku.PDF);
        }

        /// <summary>
        /// Tworzy plik wydruku <paramref name="typ"/>
        /// </summary>
        /// <param name="typ">Typ wydruku</param>
        /// <returns>zwraca kod wykonania kończących się sukcesem:
        /// 0-plik zostal wygenerowany poprawnie</returns>
        public int GenerujWydruk(TypGenerowanegoPliku typ)
        {
            string wersja = "7.0.0.2";         
            if (null != generatorWydruku)
            {
                try
                {
                    Loger.Loguj("Generacja wydruku projektowanej charakterystyki energetycznej budynku rozpoczęta...", IstotnosciLogow.Informacja);
                    int wynik = generatorWydruku.GenerujWydruk(typ);
                    if (0 != wynik)
                        return wynik;

                    if (TypGenerowanegoPliku.PDF == typ)
                    {
                        // When the application runs as a network deployment, the installed version
                        // replaces the literal in the creator text.
                        if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                        {
                            wersja = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                        }
                        // The PDF is reopened from the path the generator just wrote and saved
                        // back over it with the metadata added; non-PDF types skip this step.
                        PDFDocument pdf = new PDFDocument(plikWydruku);

                        pdf.DocumentInformation.Author = certyfikat.wizytowka.Certyfikator + " (" + certyfikat.wizytowka.UprawnieniaCertyfikatora + ")";
                        pdf.DocumentInformation.Title = "Projektowana charakterystyka energetyczna budynku";
                        pdf.DocumentInformation.Creator = Stale.NazwaProgramu + " " + wersja +" (" + UstawieniaWydruku.UrlCerto + ")";
                        pdf.DocumentInformation.Subject = "Projektowana charakterystyka energetyczna budynku";
                        pdf.Save(plikWydruku);
                    }

                    Loger.Loguj("Wydruk projektowanej charakterystyki energetycznej budynku został pomyślnie wygenerowany", IstotnosciLogow.WaznaInformacja);
                    return 0;
                }
                catch (Exception)
                {
                    // Every exception, including one from the metadata step, ends here, so a file
                    // may already exist on disk when -1 is returned.
                    Loger.Loguj("Generacja wydruku projektowanej charakterystyki energetycznej budynku nie powiodła się", IstotnosciLogow.Blad);
                    return -1;
                }
            }
            else {
                Loger.Loguj("Wydruki tego typu nie sa jeszcze wspierane", IstotnosciLogow.Blad);
                return -3;
            }
        }
    }

    internal struct KluczMostka
    {
        public KluczMostka(Model.MostekLiniowy mostek, decimal uPrzegrody)
        {
            this.zrodloDanych=mostek.ZrodloDanych;
            this.rodzaj=mostek.RodzajNapis;
            this.nazwa = mostek.NazwaNapis;
            this.typSchock = mostek.TypSchock;
            // Psi and fRsi are computed for the given partition U, so the same bridge yields
            // different keys in partitions with different U values.
            this.wspPsi = mostek.WspPsi(uPrzegrody);
            this.frsi = mostek.FRsi(uPrzegrody);
        }
 
        /// <summary>
        /// As a struct, two keys with equal fields compare equal under the default
        /// ValueType.Equals.
        /// </summary>
        public ZrodlaDanych zrodloDanych;
        public string rodzaj;
        public string nazwa;
        public string typSchock;
        public decimal wspPsi;
        public decimal frsi;
    }

    internal struct KluczPrzegrody
    {
        public KluczPrzegrody(Model.Przegroda p, Model.Otwor o)
        {
            // With a partition, the opening values are zero; without one, the kind is Nieokreslony
            // and the U and g values come from the opening.
            if (p != null)
            {
                this.rodzajPrzegrody = p.RodzajPrzegrody;
                this.uPrzegrody = p.WspU;
                this.nazwaPrzegrody = p.kalkulatorU.NazwaPrzegrody;
                this.uOtworu = 0;
                this.gOtworu = 0;
            }
            else
            {
                this.rodzajPrzegrody = RodzajePrzegrod.Nieokreslony;
                this.uPrzegrody = 0;
                this.nazwaPrzegrody = String.Empty;
                this.uOtworu = o.WspU_NUM;
                this.gOtworu = o.Wsp_g_NUM;
            }
        }

        public RodzajePrzegrod rodzajPrzegrody;
        public decimal uPrzegrody;
        public string nazwaPrzegrody;
        public decimal uOtworu;
        public decimal gOtworu;

        public override string ToString()
        {
            // Nieokreslony selects the opening label, so a key of that kind always prints as the
            // stolarka text.
            if (rodzajPrzegrody != RodzajePrzegrod.Nieokreslony)
            {
                string nazwaP = (nazwaPrzegrody == String.Empty) ? "" : " '" + nazwaPrzegrody+"'";
                // Example: a partition named N with U = 0.25 prints its kind text, then the quoted
                // name, then o U=0.250 W/(m²K); an empty name adds nothing.
                return String.Format("{0}{1} o U={2} W/(m²K)",Program.RodzajPrzegrodyLiteralNaNapis(rodzajPrzegrody),nazwaP,Math.Round(uPrzegrody,3).ToString("0.000"));
            }
            else
            {
                // Math.Round on a decimal rounds halves to even, so g = 0.625 prints as 0.62.
                return String.Format("stolarka o U={0} W/(m²K) i g={1}",Math.Round(uOtworu,3).ToString("0.000"),Math.Round(gOtworu,2).ToString("0.00"));
            }
        }
    }
}
