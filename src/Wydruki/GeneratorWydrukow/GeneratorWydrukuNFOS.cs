/*
 * Builds a checklist printout that compares a building design's values with the limits for the
 * NF15 and NF40 standards, then exports it through Crystal Reports. Both public export paths first
 * call PrzygotujDaneDoRaportu. That call refills three lists of CRD_LiniaRaportu rows (header and
 * footer, title page, checklist) from the cert and nfos objects given to the constructor.
 * WypelnijRaportDanymi then loads the report definition and binds those lists. In the checklist's
 * limit rows, Pole03 and Pole04 hold the NF15 and NF40 limits, and the actual value goes to Pole05
 * when the requirement is met or to Pole06 when it is not. Results are integer codes: 0 success,
 * -2 definition not loaded, -3 unknown file type, -4 every export attempt failed.
 */
using System;
using System.Collections.Generic;
using ALLARA.Model;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    /// <summary>
    /// An instance is tied to one certificate, one checklist data object and one output path, all
    /// fixed in the constructor. The three row lists live as long as the instance and are cleared
    /// on every preparation pass, so a second export call rebuilds them instead of appending to
    /// them.
    /// </summary>
    class GeneratorWydrukuNFOS
    {
        /// <summary>
        /// WypelnijRaportDanymi creates this report object, after disposing any earlier one. Both
        /// export methods dispose it in their finally blocks, so after an export returns it must be
        /// rebuilt before it can be used again.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument raport = null;
        /// <summary>
        /// Target path passed to ExportToDisk; only GenerujWydruk writes to it, while
        /// EksportujWydruk returns a stream instead.
        /// </summary>
        private string plikWydruku = "";

        /// <summary>
        /// Source of the building, address, climate zone, certifier card and heat source data. It
        /// is only read when the lists are prepared, so a null here surfaces then as a
        /// NullReferenceException on the first member access.
        /// </summary>
        private CertyfikatEnergetyczny cert = null;
        /// <summary>
        /// Checklist answers and entered values: yes/no flags, motor and pump classes, and
        /// insulation and fan figures, each with a text form and a numeric _NUM form that the rows
        /// test or print.
        /// </summary>
        private NFOS nfos = null;

        /// <summary>
        /// Receives one row: Pole01 is the checklist title with the address, Pole02 is the program
        /// name, version and URL. This list is the main report's data source.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_NaglowekIStopka = new List<CRD_LiniaRaportu>();
        /// <summary>
        /// Receives one row for the title page. The retry paths in both export methods write to its
        /// element [0], so it must be filled before they run.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_StronaTytulowa = new List<CRD_LiniaRaportu>();
        /// <summary>
        /// All checklist rows in print order; this list is bound to the subreport opened in
        /// WypelnijRaportDanymi.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_ListaSprawdzajaca = new List<CRD_LiniaRaportu>();

        /// <summary>
        /// Only stores the three arguments; nothing is read or checked until an export method runs.
        /// Changes made to cert or nfos after construction therefore show up in the next export.
        /// </summary>
        public GeneratorWydrukuNFOS(CertyfikatEnergetyczny cert, NFOS nfos, string plikWydruku)
        {
            this.plikWydruku = plikWydruku;
            this.cert = cert;
            this.nfos = nfos;
        }

        /// <summary>
        /// Uzupełnij informacje o stronie tytułowej raportu
        /// </summary>
        private void WypelnijStroneTytulowa()
        {
            // Fills the single title-page row. Clearing the list first keeps exactly one row,
            // however many times the report is prepared.
            CRD_LiniaRaportu lr = null;
            Lokal lokal = null;

            L_StronaTytulowa.Clear();
            lr = new CRD_LiniaRaportu();
            // While lokal is null, as it is here, the text reads "budynku" and the building branch
            // below supplies the remaining fields.
            lr.Pole01 = "Konstrukcja przegród " + (null == lokal ? "budynku" : "lokalu");
            // Pole03 is three lines joined with \n: building name, street and number, then postal
            // code and town.
            lr.Pole03 = cert.budynek.NazwaBudynku + "\n" + cert.adresBudynku.Ulica + " " + cert.adresBudynku.NumerBudynku + "\n" + cert.adresBudynku.KodPocztowy + " " + cert.adresBudynku.Miejscowosc;
            if (null == lokal)
            {
                lr.Pole04 = cert.budynek.WlascicielBudynku;
                // Short date format comes from the current culture; Logo is the building photo
                // scaled to the configured maximum width and height.
                lr.Pole06 = cert.DataWystawienia.ToShortDateString();
                lr.Logo = EdytorObrazkow.przeskalujObrazek(cert.budynek.ZdjecieBudynku, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce, UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce);
            }
            else
            {
                lr.Pole02 = lokal.NazwaLokalu;
                lr.Pole04 = lokal.WlascicielLokalu;
                lr.Pole06 = lokal.DataWystawieniaCertyfikatu.ToShortDateString();
                lr.Logo = EdytorObrazkow.przeskalujObrazek(lokal.ZdjecieLokalu, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce, UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce);
            }
            // Certifier name and qualifications on two lines, taken from the certificate's
            // business card data.
            lr.Pole05 = cert.wizytowka.Certyfikator + "\n" + cert.wizytowka.UprawnieniaCertyfikatora;
            L_StronaTytulowa.Add(lr);
        }
        /// <summary>
        /// Uzupełnij informacje do nagłówka i stopki raportu
        /// </summary>
        private void WypelnijNaglowekIStopke()
        {
            // Fills the single header/footer row. wersja keeps the literal below unless the
            // application runs as a network deployment.
            CRD_LiniaRaportu lr = null;
            string wersja = "7.0.0.2";

            // Cleared so repeated preparation keeps one header row.
            L_NaglowekIStopka.Clear();
            lr = new CRD_LiniaRaportu();
            // The address is written on one line here, with a comma after the building number,
            // unlike the three-line form used on the title page.
            lr.Pole01 = "Lista sprawdzająca: " + cert.adresBudynku.Ulica + " " + cert.adresBudynku.NumerBudynku + ", " + cert.adresBudynku.KodPocztowy + " " + cert.adresBudynku.Miejscowosc;

            // IsNetworkDeployed is true only for ClickOnce-deployed runs; only then is
            // CurrentDeployment queried, and its version replaces the literal.
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                wersja = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            }
            // Footer text has the form "<program name> <version> - <URL>".
            lr.Pole02 = Stale.NazwaProgramu + " " + wersja + " - " + UstawieniaWydruku.UrlCerto;
            L_NaglowekIStopka.Add(lr);
        }
        /// <summary>
        /// Uzupełnij informacje do listy sprawdzającej raportu
        /// </summary>
        private void WypelnijListeSprawdzajaca()
        {
            // Clear followed by AddRange replaces the contents while keeping the same list object,
            // the one the report binds as the subreport source.
            L_ListaSprawdzajaca.Clear();
            L_ListaSprawdzajaca.AddRange(GenerujListeSprawdzajaca());
        }
        /// <summary>
        /// Builds the whole checklist top to bottom into a new list, and row order is print order.
        /// Five numbered sections follow the heading rows: design documents, building envelope,
        /// ventilation, heating, and hot water. Each limit is fetched twice from a Widok helper,
        /// once for NF15 and once for NF40. The building's own class picks which of the two decides
        /// the row: NF40 uses the NF40 value and any other class uses the NF15 value.
        /// </summary>
        private List<CRD_LiniaRaportu> GenerujListeSprawdzajaca()
        {
            List<CRD_LiniaRaportu> linie = new List<CRD_LiniaRaportu>();

            CRD_LiniaRaportu dev = null;
            // Any value other than Jednorodzinny counts as multi-family. The flag changes labels,
            // adds the flat-count row, and puts the building name before the address.
            bool czyBudynekMieszkalnyJednorodzinny = cert.budynek.RodzajBudynkuMieszkalnegoNfos == RodzajBudynkuMieszkalnegoNFOS.Jednorodzinny;

            // Title row over three lines: building type, program name and program part.
            dev = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "Lista Sprawdzająca weryfikacji projektu budowlanego dla budynku " + (czyBudynekMieszkalnyJednorodzinny ? "jednorodzinnego" : "wielorodzinnego") + "\nProgram Priorytetowy: Efektywne wtkorzystanie energii.\nCzęść 3) Dopłaty do kredytów na budowę domów energooszczędnych");
            linie.Add(dev);

            // Blank spacer row between the identification block and the requirements table.
            dev = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            dev.EfektLini = EfektLiniRaportu.Bold;
            // Single-family buildings label the owner as applicant or developer, others as
            // developer only.
            dev.Pole01 = czyBudynekMieszkalnyJednorodzinny ? "Wnioskodawca/Deweloper:" : "Deweloper:";
            dev.Pole02 = cert.budynek.WlascicielBudynku;
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            dev.EfektLini = EfektLiniRaportu.Bold;
            dev.Pole01 = czyBudynekMieszkalnyJednorodzinny ? "Adres przedsięwzięcia:" : "Nazwa i adres przedsięwzięcia:";
            // For multi-family buildings the name precedes the address with a comma; single-family
            // buildings print only street, number, postal code and town.
            dev.Pole02 = (!czyBudynekMieszkalnyJednorodzinny ? cert.budynek.NazwaBudynku + ", " : "") + cert.adresBudynku.Ulica + " " + cert.adresBudynku.NumerBudynku + ", " + cert.adresBudynku.KodPocztowy + " " + cert.adresBudynku.Miejscowosc;
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            dev.EfektLini = EfektLiniRaportu.Bold;
            dev.Pole01 = "Powierzchnia ogrzewana budynku:";
            // Rounded to two places and then formatted with two decimals, e.g. 123.456 becomes
            // "123.46 m²"; the decimal separator comes from the current culture.
            dev.Pole02 = Math.Round(cert.budynek.PowierzchniaOgrzewana, 2).ToString("0.00") + " m²";
            linie.Add(dev);

            // The flat-count row appears only for multi-family buildings.
            if (!czyBudynekMieszkalnyJednorodzinny)
            {
                dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                dev.EfektLini = EfektLiniRaportu.Bold;
                dev.Pole01 = "Liczba lokali mieszkalnych:";
                dev.Pole02 = cert.budynek.wynikiCertyfikat.liczbaLokaliMieszkalnych.ToString();
                linie.Add(dev);
            }

            dev = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            linie.Add(dev);

            // Column heading row: the two class names over the limit columns and the compliance
            // heading over the Pole05/Pole06 pair.
            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_Naglowek);
            dev.EfektLini = EfektLiniRaportu.Bold;
            dev.Pole03 = KlasaBudynkuNFOS.NF15.ToString();
            dev.Pole04 = KlasaBudynkuNFOS.NF40.ToString();
            dev.Pole05 = "Spełnienie wymagania";
            linie.Add(dev);

            // TAK over Pole05 and NIE over Pole06 fix the meaning used in every later limit row: a
            // value printed in Pole05 met the requirement, and one in Pole06 did not.
            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6KolumnZiel34);
            dev.EfektLini = EfektLiniRaportu.Bold;
            dev.Pole01 = "l.p";
            dev.Pole02 = "Standard budynku " + (czyBudynekMieszkalnyJednorodzinny ? "jednorodzinnego" : "wielorodzinnego");
            // An X marks the building's class: NF15 goes to Pole03, and any other class to Pole04.
            if (KlasaBudynkuNFOS.NF15 == cert.budynek.KlasaWgNfos)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            dev.Pole05 = "TAK";
            dev.Pole06 = "NIE";
            linie.Add(dev);

            // lp numbers the sections, lpps the numbered items within a section, and lps the
            // lettered sub-items. Item labels are built as "lp.lpps", so the first items below
            // print 1.1, 1.2 and 1.3.
            int lp = 1;
            int lpps = 1;
            char lps = 'a';

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.EfektLini = EfektLiniRaportu.Bold;
            dev.Pole01 = lp.ToString();
            dev.Pole02 = "Projekt budowlany";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny_2);
            // lpps++ is a post-increment: this row prints 1.1 and leaves lpps at 2 for the next
            // item.
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Przedstawiono oświadczenie projektanta, że projekt jest wykonany zgodnie z Rozporządzeniem Ministra Transportu, Budownictwa i Gospodarki Morskiej z dnia 25 kwietnia 2012 r. w sprawie szczegółowego zakresu i formy projektu budowlanego";
            // Yes/no items put X in Pole03 when the nfos flag is true and in Pole04 when it is
            // false; this four-column style has no limit columns.
            if (nfos.CzyPrzedstawionoOswiadczenie)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny_2);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Projekt zawiera część opisową, rysunkową i obliczeniową";
            if (nfos.CzyProjektZawieraCzesc)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            linie.Add(dev);

            // Item 1.3 is a heading only; its lettered rows follow it, and the numbered sequence
            // resumes afterwards.
            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Część obliczeniowa zawiera dokumentację przebiegu obliczeń cieplnych, w tym w częściach dotyczących:";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny_2);
            // Post-increment on a char prints the current letter and then advances it, so the nine
            // rows under 1.3 read a) to i).
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "- obliczeń zapotrzebowania na ciepło";
            if (nfos.CzyObliczenZapotrzebowaniaNaCieplo)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny_2);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "- obliczenia mostków cieplnych";
            if (nfos.CzyObliczeniaMostkowCieplnych)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny_2);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "- obliczenia instalacji, w tym obliczenia doboru wielkości i mocy";
            if (nfos.CzyObliczeniaInstalacji)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny_2);
            dev.Pole01 = lps++.ToString() + ")";
            // The leading tab indents the entries that break down the installation calculations in
            // the printout.
            dev.Pole02 = "\t- urządzeń grzewczych, w tym kotłów, pomp ciepła, pieców itp.";
            if (nfos.CzyUrzadzenGrzewczych)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny_2);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "\t- elementów grzejnych";
            if (nfos.CzyElementowGrzejnych)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny_2);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "\t- napędów i silników elektrycznych";
            if (nfos.CzyNapedowIsilnikow)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny_2);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "\t- pomp obiegowych, ładujących, cyrkulacyjnych i innych";
            if (nfos.CzyPomp)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny_2);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "\t- instalacji kolektorów słonecznych (o ile dotyczy)";
            if (nfos.CzyInstalacjiKolektorow)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny_2);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "\t- innych urządzeń wytwarzających lub zużywających energię w instalacjach";
            if (nfos.CzyInnychUrzadzen)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny_2);
            // lpps reached 4 through the three numbered items above, so this row prints 1.4.
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Obliczenia zostały udokumentowane w sposób określony w rozdz. II pkt. 3 Wytycznych";
            if (nfos.CzyObliczeniaZostalyUdokumentowane)
                dev.Pole03 = "X";
            else
                dev.Pole04 = "X";
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.EfektLini = EfektLiniRaportu.Bold;
            // Pre-increment moves to section 2 before printing, and lpps is reset just below, so
            // items restart at 2.1.
            dev.Pole01 = (++lp).ToString();
            dev.Pole02 = "Bryła/konstrukcja budynku";
            linie.Add(dev);

            lpps = 1;

            // The partitions come from the form helper for this certificate; WypelnijPrzegrody
            // later picks out one NFOS category at a time.
            List<Przegroda> przegrody = Widok.FormularzNFOS.UtworzListePrzegrod(cert);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Graniczne wartości współczynników przenikania ciepła przegród Umax, W/m²K";
            linie.Add(dev);

            // Letters restart at a) for the envelope element groups under 2.1.
            lps = 'a';

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "Ściany zewnętrzne";
            linie.Add(dev);

            // Each lettered heading is immediately followed by the rows WypelnijPrzegrody appends
            // for one category, so the order of these calls is the print order.
            WypelnijPrzegrody(linie, przegrody, RodzajePrzegrod.ScianaZewnetrzna, KategoriaPrzegrodyNFOS.Sciany);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "Dachy, stropodachy i stropy pod nieogrzewanymi poddaszami lub nad przejazdami";
            linie.Add(dev);

            WypelnijPrzegrody(linie, przegrody, RodzajePrzegrod.Dach, KategoriaPrzegrodyNFOS.Dachy);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "Stropy nad piwnicami nieogrzewanymi i zamkniętymi przestrzeniami podpodłogowymi, podłogi na gruncie";
            linie.Add(dev);

            WypelnijPrzegrody(linie, przegrody, RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym, KategoriaPrzegrodyNFOS.Stropy);

            // Windows and doors come from one list; WypelnijOtwory separates them by the door
            // flag.
            List<Otwor> otwory = Widok.FormularzNFOS.UtworzListeOtworow(cert);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "Okna, okna połaciowe, drzwi balkonowe i powierzchnie przezroczyste nieotwieralne";
            linie.Add(dev);

            // false selects windows and glazed elements, and the call with true below selects
            // external and garage doors. Each call numbers its own rows from 1.
            WypelnijOtwory(linie, otwory, false);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "Drzwi zewnętrzne, garażowe";
            linie.Add(dev);

            WypelnijOtwory(linie, otwory, true);

            // Each entry pairs a thermal bridge with the U value of its partition, which the Psi
            // calculation in WypelnijMostki needs.
            List<Widok.ParaMostekWspUPrzegrody> mostki = Widok.FormularzNFOS.UtworzListeMostkow(cert);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            // lpps moved from 1 to 2 at the Umax heading, so this prints 2.2; the balcony and
            // other bridge groups follow as a) and b).
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Graniczne wartości liniowych współczynników strat ciepła mostków cieplnych, W/mK";
            linie.Add(dev);

            lps = 'a';

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "Płyty balkonowe";
            linie.Add(dev);

            // Balcony bridges are listed first and all remaining bridges second; both calls read
            // the same list and filter it by the balcony flag.
            WypelnijMostki(linie, mostki, true);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lps++.ToString() + ")";
            dev.Pole02 = "Pozostałe mostki cieplne";
            linie.Add(dev);

            WypelnijMostki(linie, mostki, false);

            // Air tightness row, numbered 2.3. Both class limits are shown with two decimals, and
            // the active one decides pass or fail.
            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Szczelność powietrzna budynku n50, 1/h";
            decimal N50max15 = Widok.FormularzGlowny.N50max(KlasaBudynkuNFOS.NF15);
            decimal N50max40 = Widok.FormularzGlowny.N50max(KlasaBudynkuNFOS.NF40);
            decimal N50max = N50max15;

            // Any class other than NF40 keeps the NF15 limit.
            if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                N50max = N50max40;
            dev.Pole03 = Math.Round(N50max15, 2).ToString("0.00");
            dev.Pole04 = Math.Round(N50max40, 2).ToString("0.00");
            // Strictly above the limit fails and equal passes. The comparison uses the unrounded
            // value, so 1.004 against a limit of 1.00 lands in Pole06 while printing "1.00".
            if (cert.budynek.KrotnoscWymianyPowietrza_n50_NUM > N50max)
            {
                dev.Pole06 = Math.Round(cert.budynek.KrotnoscWymianyPowietrza_n50_NUM, 2).ToString("0.00");
            }
            else
            {
                dev.Pole05 = Math.Round(cert.budynek.KrotnoscWymianyPowietrza_n50_NUM, 2).ToString("0.00");
            }
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.EfektLini = EfektLiniRaportu.Bold;
            // Section 3 starts; lpps is reset below, so the ventilation items run 3.1 onwards.
            dev.Pole01 = (++lp).ToString();
            dev.Pole02 = "Układy wentylacji mechanicznej nawiewno-wywiewnej z odzyskiem ciepła";
            linie.Add(dev);

            lpps = 1;

            // Rooms taken from the ventilation helper; each gets one unnumbered sub-row under 3.1.
            List<Pomieszczenie> pomieszczenia = Widok.FormularzNFOS.UtworzListeWentylacji(cert);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Minimalna sprawność odzysku ciepła, %";
            linie.Add(dev);

            // Pole01 stays empty so sub-rows carry no number, and Pole02 shows the room's
            // ventilation type. The minimum recovery efficiency depends on class, building type,
            // climate zone and the room's ground heat exchanger effectiveness, so different rooms
            // can show different limits.
            foreach (Pomieszczenie tmpPom in pomieszczenia)
            {
                decimal minSprOdzysMin = Widok.FormularzPomieszczenie.MinTempSprOdzysku(KlasaBudynkuNFOS.NF15, cert.budynek.RodzajBudynkuMieszkalnegoNfos, cert.srodowisko.StrefaKlimatyczna, tmpPom.SkutecznoscGruntowegoPowWymCiepla);
                decimal minSprOdzysMax = Widok.FormularzPomieszczenie.MinTempSprOdzysku(KlasaBudynkuNFOS.NF40, cert.budynek.RodzajBudynkuMieszkalnegoNfos, cert.srodowisko.StrefaKlimatyczna, tmpPom.SkutecznoscGruntowegoPowWymCiepla);

                decimal minSprOdzys = minSprOdzysMin;
                if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                    minSprOdzys = minSprOdzysMax;

                dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                dev.Pole01 = "";
                dev.Pole02 = tmpPom.RodzajWentylacji;
                // Rounded to whole percent with Math.Round's default banker's rounding for
                // decimal, e.g. 72.5 prints 72 and 73.5 prints 74.
                dev.Pole03 = Math.Round(minSprOdzysMin, 0).ToString();
                dev.Pole04 = Math.Round(minSprOdzysMax, 0).ToString();
                // Strictly below the active minimum fails and equal passes. The unrounded value is
                // compared, so 74.6 against a minimum of 75 lands in Pole06 while printing 75.
                if (tmpPom.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew < minSprOdzys)
                {
                    dev.Pole06 = Math.Round(tmpPom.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew, 0).ToString();
                }
                else
                {
                    dev.Pole05 = Math.Round(tmpPom.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew, 0).ToString();
                }
                linie.Add(dev);
            }

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Minimalna klasa sprawności zastosowanych napędów elektrycznych";
            // Shown as "IE" followed by the integer class for each standard. Pass or fail here
            // comes from SprawdzWentKlasaSprawnosci for the building's class, not from comparing
            // the printed numbers.
            int klSprMin = Widok.FormularzNFOS.WentKlasaSprawnosciMin(KlasaBudynkuNFOS.NF15);
            int klSprMax = Widok.FormularzNFOS.WentKlasaSprawnosciMin(KlasaBudynkuNFOS.NF40);
            int klSpr = klSprMin;
            if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                klSpr = klSprMax;
            dev.Pole03 = "IE" + klSprMin;
            dev.Pole04 = "IE" + klSprMax;
            if (!Widok.FormularzNFOS.SprawdzWentKlasaSprawnosci(nfos, cert.budynek.KlasaWgNfos))
            {
                // On failure an empty entry prints "brak danych" instead of a blank cell; on
                // success the entered text is shown as it is.
                dev.Pole06 = (nfos.WentKlasaSprawnosci == string.Empty ? "brak danych" : nfos.WentKlasaSprawnosci);
            }
            else
            {
                dev.Pole05 = nfos.WentKlasaSprawnosci;
            }
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Maksymalna wartość współczynnika poboru mocy elektrycznej, W/(m³/h)";
            // This maximum depends only on the building type, so both limit columns show the same
            // value.
            decimal wspPoboruMocyMax = Widok.FormularzNFOS.WentWspPoboruMocyMax(cert.budynek.RodzajBudynkuMieszkalnegoNfos);
            dev.Pole03 = Math.Round(wspPoboruMocyMax, 2).ToString("0.00");
            dev.Pole04 = Math.Round(wspPoboruMocyMax, 2).ToString("0.00");
            if (!Widok.FormularzNFOS.SprawdzWentWspPoboruMocyElektr(nfos, cert.budynek.RodzajBudynkuMieszkalnegoNfos))
            {
                // The result of SprawdzWentWspPoboruMocyElektr decides the column. On failure an
                // empty text entry prints "brak danych"; otherwise the numeric _NUM value is
                // printed with two decimals.
                dev.Pole06 = (nfos.WentWspPoboruMocyElektr == string.Empty ? "brak danych" : Math.Round(nfos.WentWspPoboruMocyElektr_NUM, 2).ToString("0.00"));
            }
            else
            {
                dev.Pole05 = Math.Round(nfos.WentWspPoboruMocyElektr_NUM, 2).ToString("0.00");
            }
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Maksymalna wartość współczynnika nakładu energii elektrycznej, Wh/m³";
            // Same pattern as the power row: one limit per building type, shown in both columns
            // and checked by the matching Sprawdz helper.
            decimal wspNakladuMax = Widok.FormularzNFOS.WentWspNakladuMax(cert.budynek.RodzajBudynkuMieszkalnegoNfos);
            dev.Pole03 = Math.Round(wspNakladuMax, 2).ToString("0.00");
            dev.Pole04 = Math.Round(wspNakladuMax, 2).ToString("0.00");
            if (!Widok.FormularzNFOS.SprawdzWentWspNakladuEnergiiElektr(nfos, cert.budynek.RodzajBudynkuMieszkalnegoNfos))
            {
                dev.Pole06 = (nfos.WentWspNakladuEnergiiElektr == string.Empty ? "brak danych" : Math.Round(nfos.WentWspNakladuEnergiiElektr_NUM, 2).ToString("0.00"));
            }
            else
            {
                dev.Pole05 = Math.Round(nfos.WentWspNakladuEnergiiElektr_NUM, 2).ToString("0.00");
            }
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Minimalna grubość izolacji przewodów, cm";
            // Thickness is shown with one decimal, in cm; the limit depends only on the building
            // type.
            decimal gruboscIzolacjiMin = Widok.FormularzNFOS.WentGruboscIzolacjiMin(cert.budynek.RodzajBudynkuMieszkalnegoNfos);
            dev.Pole03 = Math.Round(gruboscIzolacjiMin, 1).ToString("0.0");
            dev.Pole04 = Math.Round(gruboscIzolacjiMin, 1).ToString("0.0");
            if (!Widok.FormularzNFOS.SprawdzWentGruboscIzolacji(nfos, cert.budynek.RodzajBudynkuMieszkalnegoNfos))
            {
                // An empty entry prints "brak danych" on failure; otherwise the numeric value is
                // rounded to one decimal.
                dev.Pole06 = (nfos.WentGruboscIzolacjiPrzewodow == string.Empty ? "brak danych" : Math.Round(nfos.WentGruboscIzolacjiPrzewodow_NUM, 1).ToString("0.0"));
            }
            else
            {
                dev.Pole05 = Math.Round(nfos.WentGruboscIzolacjiPrzewodow_NUM, 1).ToString("0.0");
            }
            linie.Add(dev);

            // Ziel56-style row with TAK required under both classes. Pole05 and Pole06 are both
            // assigned, so exactly one of them holds X.
            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6KolumnZiel56);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Automatyka sterująca, umożliwiająca współpracę z ISD (Infrastruktura Sieci Domowych) w zakresie 60/100/150% wydajności, wyłączenia/włączenia centrali oraz przejścia w tryb letni, sterowanie czasowe";
            dev.Pole03 = "TAK";
            dev.Pole04 = "TAK";
            if (!Widok.FormularzNFOS.SprawdzWentCzyAutomatyka(nfos))
            {
                dev.Pole05 = "";
                dev.Pole06 = "X";
            }
            else
            {
                dev.Pole05 = "X";
                dev.Pole06 = "";
            }
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.EfektLini = EfektLiniRaportu.Bold;
            // Section 4 starts, and the heating items restart at 4.1 after the reset below.
            dev.Pole01 = (++lp).ToString();
            dev.Pole02 = "Układy i instalacje ogrzewania";
            linie.Add(dev);

            lpps = 1;

            // Heat sources for central heating or ventilation; the list feeds two loops, first for
            // distribution efficiency and then for generation efficiency.
            List<ZrodloCieplaNaCOlubWent> zrodlaCO = Widok.FormularzNFOS.UtworzListeZrodelCOwent(cert);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Minimalna wartość sprawności przesyłu, regulacji, akumulacji i dystrybucji instalacji grzewczej, %";
            linie.Add(dev);

            // One unnumbered sub-row per source, labelled with its fuel type text. The minimum
            // depends on class, building type and the source itself.
            foreach (ZrodloCieplaNaCOlubWent tmpZrodloCO in zrodlaCO)
            {
                ZrodloCieplaNaCOlubWent tmp = tmpZrodloCO;
                int minSprOproczWy = Widok.FormularzZrodloCiepla.MinSprOproczWytworzenia(KlasaBudynkuNFOS.NF15, cert.budynek.RodzajBudynkuMieszkalnegoNfos, tmp);
                int minSprOproczWyMax = Widok.FormularzZrodloCiepla.MinSprOproczWytworzenia(KlasaBudynkuNFOS.NF40, cert.budynek.RodzajBudynkuMieszkalnegoNfos, tmp);
                int minSprOproczWyMin = minSprOproczWy;

                if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                    minSprOproczWyMin = minSprOproczWyMax;

                // SprawnosciObliczeniowe chooses between the computed efficiencies stored in
                // wyniki and the values entered on the source; the same choice is made for
                // transport below.
                decimal obliczeniowaSprAkumulacji = (tmpZrodloCO.SprawnosciObliczeniowe ? tmpZrodloCO.wyniki.obliczeniowaSprAkumulacji : tmpZrodloCO.SprawnoscAkumulacji);
                decimal obliczeniowaSprTransportu = (tmpZrodloCO.SprawnosciObliczeniowe ? tmpZrodloCO.wyniki.obliczeniowaSprTransportu : tmpZrodloCO.SprawnoscTransportu);
                // Three percentages multiplied and divided by 10000 give a percentage: 95 × 98 ×
                // 90 / 10000 = 83.79. That prints as 84, but the comparison with the int minimum
                // uses the unrounded 83.79.
                decimal obliczeniowaSprOPC = (obliczeniowaSprAkumulacji * obliczeniowaSprTransportu * tmpZrodloCO.SprawnoscRegulacjiIwykorzystania / 10000);

                dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                dev.Pole01 = "";
                dev.Pole02 = Widok.FormularzZrodloCiepla.RodzajPaliwaWgNfosEnumNaNapis(tmpZrodloCO.RodzajPaliwaWgNfos);
                dev.Pole03 = minSprOproczWy.ToString();
                dev.Pole04 = minSprOproczWyMax.ToString();
                if (obliczeniowaSprOPC < minSprOproczWyMin)
                {
                    dev.Pole06 = Math.Round(obliczeniowaSprOPC, 0).ToString();
                }
                else
                {
                    dev.Pole05 = Math.Round(obliczeniowaSprOPC, 0).ToString();
                }
                linie.Add(dev);
            }

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Minimalne grubości izolacji cieplnej rurociągów i armatury dla materiału o współczynniku przewodzenia ciepła λ=0,035 W/mK, mm";
            // The minimum is fetched for the building's own class and shown unchanged in both
            // limit columns, as whole millimetres.
            int minGruIzol = Widok.FormularzNFOS.COgruboscIzolacjiMin(cert.budynek.KlasaWgNfos);
            dev.Pole03 = minGruIzol.ToString();
            dev.Pole04 = minGruIzol.ToString();
            if (!Widok.FormularzNFOS.SprawdzCOgruboscIzolacji(nfos, cert.budynek.KlasaWgNfos))
            {
                // The "0" format drops decimals after rounding to a whole millimetre; an empty
                // text entry prints "brak danych" on failure.
                dev.Pole06 = (nfos.COGruboscIzolacji == string.Empty ? "brak danych" : Math.Round(nfos.COGruboscIzolacji_NUM, 0).ToString("0"));
            }
            else
            {
                dev.Pole05 = Math.Round(nfos.COGruboscIzolacji_NUM, 0).ToString("0");
            }
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Minimalna, średnioroczna sprawność wytwarzania energii, %";
            linie.Add(dev);

            // Second pass over the same heat sources, this time comparing the normalised
            // generation efficiency.
            foreach (ZrodloCieplaNaCOlubWent tmpZrodloCO in zrodlaCO)
            {
                ZrodloCieplaNaCOlubWent tmp = tmpZrodloCO;
                int minSprWytwrzen = Widok.FormularzZrodloCiepla.MinSprWytworzenia(KlasaBudynkuNFOS.NF15, cert.budynek.RodzajBudynkuMieszkalnegoNfos, tmp);
                int minSprWytwrzenMax = Widok.FormularzZrodloCiepla.MinSprWytworzenia(KlasaBudynkuNFOS.NF40, cert.budynek.RodzajBudynkuMieszkalnegoNfos, tmp);
                int minSprWytwrzenMin = minSprWytwrzen;

                if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                    minSprWytwrzenMin = minSprWytwrzenMax;

                dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                dev.Pole01 = "";
                dev.Pole02 = Widok.FormularzZrodloCiepla.RodzajPaliwaWgNfosEnumNaNapis(tmpZrodloCO.RodzajPaliwaWgNfos);
                dev.Pole03 = minSprWytwrzen.ToString();
                dev.Pole04 = minSprWytwrzenMax.ToString();
                // Strictly below the active minimum fails; the unrounded _NUM value is compared
                // and the whole-percent value is printed.
                if (tmpZrodloCO.SprawnoscWytworzeniaZnormalizowana_NUM < minSprWytwrzenMin)
                {
                    dev.Pole06 = Math.Round(tmpZrodloCO.SprawnoscWytworzeniaZnormalizowana_NUM, 0).ToString();
                }
                else
                {
                    dev.Pole05 = Math.Round(tmpZrodloCO.SprawnoscWytworzeniaZnormalizowana_NUM, 0).ToString();
                }
                linie.Add(dev);
            }

            // Weather-compensation and room control row; Sprawdz helper decides, and X goes to
            // exactly one of Pole05 and Pole06.
            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6KolumnZiel56);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Wyposażenie instalacji w automatykę pogodową i urządzenie umożliwiające regulację temperatury w pomieszczeniach";
            dev.Pole03 = "TAK";
            dev.Pole04 = "TAK";
            if (!Widok.FormularzNFOS.SprawdzCOautomatyka(nfos))
            {
                dev.Pole05 = "";
                dev.Pole06 = "X";
            }
            else
            {
                dev.Pole05 = "X";
                dev.Pole06 = "";
            }
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Minimalna klasa sprawności zastosowanych napędów elektrycznych";
            // The class minimums are decimals printed after "IE"; the active one is picked by
            // class, but pass or fail comes from SprawdzCOklasaSprawnosci.
            decimal klasaSprMin = Widok.FormularzNFOS.COklasaSprawnosciMin(KlasaBudynkuNFOS.NF15);
            decimal klasaSprMax = Widok.FormularzNFOS.COklasaSprawnosciMin(KlasaBudynkuNFOS.NF40);
            decimal klasaSprMinMin = klasaSprMin;
            if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                klasaSprMinMin = klasaSprMax;
            dev.Pole03 = "IE" + klasaSprMin;
            dev.Pole04 = "IE" + klasaSprMax;
            if (!Widok.FormularzNFOS.SprawdzCOklasaSprawnosci(nfos, cert.budynek.KlasaWgNfos))
            {
                dev.Pole06 = (nfos.COKlasaSprawnosci == string.Empty ? "brak danych" : nfos.COKlasaSprawnosci);
            }
            else
            {
                dev.Pole05 = nfos.COKlasaSprawnosci;
            }
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Minimalna klasa efektywności energetycznej pomp cyrkulacyjnych, obiegowych i ładujących";
            // The pump efficiency class is a string and is printed exactly as the helper returns
            // it for each standard.
            string klasaEfektMin = Widok.FormularzNFOS.COklasaEfektywnosciMin(KlasaBudynkuNFOS.NF15);
            string klasaEfektMax = Widok.FormularzNFOS.COklasaEfektywnosciMin(KlasaBudynkuNFOS.NF40);
            string klasaEfektMinMin = klasaEfektMin;
            if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                klasaEfektMinMin = klasaEfektMax;
            dev.Pole03 = klasaEfektMin;
            dev.Pole04 = klasaEfektMax;
            if (!Widok.FormularzNFOS.SprawdzCOklasaEfektywnosci(nfos, cert.budynek.KlasaWgNfos))
            {
                // On failure an empty entry prints "brak danych"; otherwise the entered class text
                // is shown unchanged.
                dev.Pole06 = (nfos.COKlasaEfektywnosciEnergetycznejPomp == string.Empty ? "brak danych" : nfos.COKlasaEfektywnosciEnergetycznejPomp);
            }
            else
            {
                dev.Pole05 = nfos.COKlasaEfektywnosciEnergetycznejPomp;
            }
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.EfektLini = EfektLiniRaportu.Bold;
            // Section 5 covers hot water, with items restarting at 5.1 after the reset below.
            dev.Pole01 = (++lp).ToString();
            dev.Pole02 = "Układy i instalacje do przygotowania ciepłej wody użytkowej";
            linie.Add(dev);

            lpps = 1;

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Minimalne grubości izolacji cieplnej rurociągów i armatury dla materiału o współczynniku przewodzenia ciepła λ=0,035 W/mK, mm";
            // As for heating, the insulation minimum is fetched for the building's own class and
            // printed in both columns.
            int minGruIzolCWU = Widok.FormularzNFOS.CWUgruboscIzolacjiMin(cert.budynek.KlasaWgNfos);
            dev.Pole03 = minGruIzolCWU.ToString();
            dev.Pole04 = minGruIzolCWU.ToString();
            if (!Widok.FormularzNFOS.SprawdzCWUgruboscIzolacji(nfos, cert.budynek.KlasaWgNfos))
            {
                dev.Pole06 = (nfos.CWUGruboscIzolacji == string.Empty ? "brak danych" : Math.Round(nfos.CWUGruboscIzolacji_NUM, 0).ToString("0"));
            }
            else
            {
                dev.Pole05 = Math.Round(nfos.CWUGruboscIzolacji_NUM, 0).ToString("0");
            }
            linie.Add(dev);

            // Hot-water heat sources; MinSprWytworzenia is called with this source type, so the
            // limits can differ from those of the heating sources.
            List<ZrodloCieplaNaCWU> zrodlaCWU = Widok.FormularzNFOS.UtworzListeZrodelCWU(cert);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_LpPlusTekst);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Minimalna, średnioroczna sprawność wytwarzania energii, %";
            linie.Add(dev);

            // One unnumbered sub-row per hot-water source, with fuel label, both class minimums
            // and the normalised efficiency in the pass or fail column.
            foreach (ZrodloCieplaNaCWU tmpZrodloCWU in zrodlaCWU)
            {
                int minSprWytwrzen = Widok.FormularzZrodloCiepla.MinSprWytworzenia(KlasaBudynkuNFOS.NF15, cert.budynek.RodzajBudynkuMieszkalnegoNfos, tmpZrodloCWU);
                int minSprWytwrzenMax = Widok.FormularzZrodloCiepla.MinSprWytworzenia(KlasaBudynkuNFOS.NF40, cert.budynek.RodzajBudynkuMieszkalnegoNfos, tmpZrodloCWU);
                int minSprWytwrzenMin = minSprWytwrzen;

                if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                    minSprWytwrzenMin = minSprWytwrzenMax;

                dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                dev.Pole01 = "";
                dev.Pole02 = Widok.FormularzZrodloCiepla.RodzajPaliwaWgNfosEnumNaNapis(tmpZrodloCWU.RodzajPaliwaWgNfos);
                dev.Pole03 = minSprWytwrzen.ToString();
                dev.Pole04 = minSprWytwrzenMax.ToString();
                // Strictly below the active minimum fails; the value is compared unrounded and
                // printed as a whole percent.
                if (tmpZrodloCWU.SprawnoscWytworzeniaZnormalizowana_NUM < minSprWytwrzenMin)
                {
                    dev.Pole06 = Math.Round(tmpZrodloCWU.SprawnoscWytworzeniaZnormalizowana_NUM, 0).ToString();
                }
                else
                {
                    dev.Pole05 = Math.Round(tmpZrodloCWU.SprawnoscWytworzeniaZnormalizowana_NUM, 0).ToString();
                }
                linie.Add(dev);
            }

            // Circulation control row: TAK required under both classes, and exactly one of Pole05
            // and Pole06 gets X.
            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6KolumnZiel56);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Wyposażenie instalacji w armaturę regulacyjną i systemy elektronicznego sterowania pracą obiegów cyrkulacyjnych";
            dev.Pole03 = "TAK";
            dev.Pole04 = "TAK";
            if (!Widok.FormularzNFOS.SprawdzCWUautomatyka(nfos))
            {
                dev.Pole05 = "";
                dev.Pole06 = "X";
            }
            else
            {
                dev.Pole05 = "X";
                dev.Pole06 = "";
            }
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Minimalna klasa sprawności zastosowanych napędów elektrycznych";
            // Hot-water motor class limits, printed after "IE"; the Sprawdz helper for the
            // building's class decides the column.
            decimal cwuklasaSprMin = Widok.FormularzNFOS.CWUklasaSprawnosciMin(KlasaBudynkuNFOS.NF15);
            decimal cwuklasaSprMax = Widok.FormularzNFOS.CWUklasaSprawnosciMin(KlasaBudynkuNFOS.NF40);
            decimal cwuklasaSprMinMin = cwuklasaSprMin;
            if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                cwuklasaSprMinMin = cwuklasaSprMax;
            dev.Pole03 = "IE" + cwuklasaSprMin;
            dev.Pole04 = "IE" + cwuklasaSprMax;
            if (!Widok.FormularzNFOS.SprawdzCWUklasaSprawnosci(nfos, cert.budynek.KlasaWgNfos))
            {
                dev.Pole06 = (nfos.CWUKlasaSprawnosci == string.Empty ? "brak danych" : nfos.CWUKlasaSprawnosci);
            }
            else
            {
                dev.Pole05 = nfos.CWUKlasaSprawnosci;
            }
            linie.Add(dev);

            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            dev.Pole01 = lp.ToString() + "." + lpps++.ToString();
            dev.Pole02 = "Minimalna klasa efektywności energetycznej pomp cyrkulacyjnych, obiegowych i ładujących";
            // Hot-water pump efficiency classes are strings printed as the helper returns them for
            // each standard.
            string cwuklasaEfektMin = Widok.FormularzNFOS.CWUklasaEfektywnosciMin(KlasaBudynkuNFOS.NF15);
            string cwuklasaEfektMax = Widok.FormularzNFOS.CWUklasaEfektywnosciMin(KlasaBudynkuNFOS.NF40);
            string cwuklasaEfektMinMin = cwuklasaEfektMin;
            if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                cwuklasaEfektMinMin = cwuklasaEfektMax;
            dev.Pole03 = cwuklasaEfektMin;
            dev.Pole04 = cwuklasaEfektMax;
            if (!Widok.FormularzNFOS.SprawdzCWUklasaEfektywnosci(nfos, cert.budynek.KlasaWgNfos))
            {
                dev.Pole06 = (nfos.CWUKlasaEfektywnosciEnergetycznejPomp == string.Empty ? "brak danych" : nfos.CWUKlasaEfektywnosciEnergetycznejPomp);
            }
            else
            {
                dev.Pole05 = nfos.CWUKlasaEfektywnosciEnergetycznejPomp;
            }
            linie.Add(dev);

            // Closing signature row. Pole01 keeps both options of the statement for striking out
            // by hand.
            dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
            dev.Pole01 = "Projekt spełnia / nie spełnia* wytyczne określone dla budynku NF15 / NF40*";
            // The certifier's name is used as verifier; when it is empty, a dotted line for a
            // handwritten name is printed on the next line instead.
            dev.Pole02 = "Imię i nazwisko weryfikatora:" + System.Environment.NewLine + (cert.wizytowka.Certyfikator != string.Empty ? cert.wizytowka.Certyfikator : "\n.............................................................");
            // Date and signature cells are blank dotted lines to be filled in by hand.
            dev.Pole03 = "Data:\n\n...............";
            dev.Pole04 = "Podpis:\n\n...............";
            linie.Add(dev);

            // Footnote that explains the asterisks in the statement row.
            dev = new CRD_LiniaRaportu(StylLiniRaportu.Adnotacja);
            dev.Pole01 = "* - niepotrzebne skreślić";
            linie.Add(dev);

            return linie;
        }

        /// <summary>
        /// Appends one row for each bridge whose balcony flag equals czyBalkonowe. The Psi limits
        /// depend on class and the balcony flag only, so every row in a group shows the same pair
        /// of limits.
        /// </summary>
        private void WypelnijMostki(List<CRD_LiniaRaportu> linie, List<Widok.ParaMostekWspUPrzegrody> mostki, bool czyBalkonowe)
        {
            CRD_LiniaRaportu dev = null;
            decimal minPsi15 = Widok.FormularzMostekLiniowy.PsiMax(KlasaBudynkuNFOS.NF15, czyBalkonowe);
            decimal minPsi40 = Widok.FormularzMostekLiniowy.PsiMax(KlasaBudynkuNFOS.NF40, czyBalkonowe);
            decimal minPsi = minPsi15;

            // Any class other than NF40 keeps the NF15 limit.
            if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                minPsi = minPsi40;

            foreach (Widok.ParaMostekWspUPrzegrody tmpParaMostekWspUPrzegrody in mostki)
            {
                // Bridges of the other kind are skipped here; they are picked up by the call with
                // the opposite flag.
                if (czyBalkonowe == tmpParaMostekWspUPrzegrody.mostek.CzyMostekBalkonowy)
                {
                    dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                    dev.Pole01 = "";
                    dev.Pole02 = tmpParaMostekWspUPrzegrody.mostek.RodzajNapis;
                    // Limits and the actual Psi value are all shown with three decimals.
                    dev.Pole03 = Math.Round(minPsi15, 3).ToString("0.000");
                    dev.Pole04 = Math.Round(minPsi40, 3).ToString("0.000");
                    // WspPsi receives the U value of the partition the bridge belongs to. A value
                    // strictly above the active limit fails; it is evaluated again for the printed
                    // value.
                    if (tmpParaMostekWspUPrzegrody.mostek.WspPsi(tmpParaMostekWspUPrzegrody.wspUPrzegrody) > minPsi)
                    {
                        dev.Pole06 = Math.Round(tmpParaMostekWspUPrzegrody.mostek.WspPsi(tmpParaMostekWspUPrzegrody.wspUPrzegrody), 3).ToString("0.000");
                    }
                    else
                    {
                        dev.Pole05 = Math.Round(tmpParaMostekWspUPrzegrody.mostek.WspPsi(tmpParaMostekWspUPrzegrody.wspUPrzegrody), 3).ToString("0.000");
                    }
                    linie.Add(dev);
                }
            }
        }

        /// <summary>
        /// Appends one row for each opening whose door flag equals czyDrzwi. Umax depends on class,
        /// building type, climate zone and the door flag, so all rows of one call share the same
        /// limits.
        /// </summary>
        private void WypelnijOtwory(List<CRD_LiniaRaportu> linie, List<Otwor> otwory, bool czyDrzwi)
        {
            CRD_LiniaRaportu dev = null;
            decimal umax15 = Widok.FormularzOtwor.Umax(KlasaBudynkuNFOS.NF15, cert.budynek.RodzajBudynkuMieszkalnegoNfos, cert.srodowisko.StrefaKlimatyczna, czyDrzwi);
            decimal umax40 = Widok.FormularzOtwor.Umax(KlasaBudynkuNFOS.NF40, cert.budynek.RodzajBudynkuMieszkalnegoNfos, cert.srodowisko.StrefaKlimatyczna, czyDrzwi);
            decimal umax = umax15;

            if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                umax = umax40;

            // A local counter, separate from the section numbering, restarts at 1 on each call.
            int lp = 1;

            foreach (Otwor tmpOtwor in otwory)
            {
                if (czyDrzwi == tmpOtwor.CzyDrzwiZewnetrzneLubGarazowe)
                {
                    dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                    dev.Pole01 = "";
                    // Labels are generic. The counter advances only for openings that pass the
                    // filter, so the second door listed prints "drzwi 2" whatever its position in
                    // the list.
                    dev.Pole02 = (czyDrzwi ? "drzwi " : "okna ") + lp++.ToString();
                    dev.Pole03 = Math.Round(umax15, 3).ToString("0.000");
                    dev.Pole04 = Math.Round(umax40, 3).ToString("0.000");
                    // WspU_NUM is compared unrounded; strictly above the active Umax fails and
                    // equal passes.
                    if (tmpOtwor.WspU_NUM > umax)
                    {
                        dev.Pole06 = Math.Round(tmpOtwor.WspU_NUM, 3).ToString("0.000");
                    }
                    else
                    {
                        dev.Pole05 = Math.Round(tmpOtwor.WspU_NUM, 3).ToString("0.000");
                    }
                    linie.Add(dev);
                }
            }
        }

        /// <summary>
        /// Limits are fetched for rodzajPrzegrod with the neighbour fixed to an unheated space.
        /// Rows are chosen by the NFOS category the helper derives from each partition's own kind
        /// and neighbour. Every partition in a category is therefore judged against that single
        /// pair of limits.
        /// </summary>
        private void WypelnijPrzegrody(List<CRD_LiniaRaportu> linie, List<Przegroda> przegrody, RodzajePrzegrod rodzajPrzegrod, KategoriaPrzegrodyNFOS kategoriaPrzegrod)
        {
            CRD_LiniaRaportu dev = null;
            decimal umax15 = Widok.FormularzPrzegroda.Umax(KlasaBudynkuNFOS.NF15, cert.budynek.RodzajBudynkuMieszkalnegoNfos, cert.srodowisko.StrefaKlimatyczna, rodzajPrzegrod, SasiedztwaPrzegrody.PrzestrzenNieogrzewana);
            decimal umax40 = Widok.FormularzPrzegroda.Umax(KlasaBudynkuNFOS.NF40, cert.budynek.RodzajBudynkuMieszkalnegoNfos, cert.srodowisko.StrefaKlimatyczna, rodzajPrzegrod, SasiedztwaPrzegrody.PrzestrzenNieogrzewana);
            decimal umax = umax15;

            if (KlasaBudynkuNFOS.NF40 == cert.budynek.KlasaWgNfos)
                umax = umax40;

            foreach (Przegroda tmpPrzegroda in przegrody)
            {
                // A partition whose derived category matches none of the three categories
                // requested by the caller is never printed.
                if (kategoriaPrzegrod == Widok.FormularzPrzegroda.JakaKategoriaPrzegrodyNFOS(tmpPrzegroda.RodzajPrzegrody, tmpPrzegroda.Sasiedztwo))
                {
                    dev = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                    dev.Pole01 = "";
                    // The row label is the display name of the partition kind, so several
                    // partitions of the same kind print identical labels.
                    dev.Pole02 = Program.RodzajPrzegrodyLiteralNaNapis(tmpPrzegroda.RodzajPrzegrody);
                    dev.Pole03 = Math.Round(umax15, 3).ToString("0.000");
                    dev.Pole04 = Math.Round(umax40, 3).ToString("0.000");
                    // Strictly above the active Umax fails; the value is compared unrounded and
                    // printed with three decimals.
                    if (tmpPrzegroda.WspU > umax)
                    {
                        dev.Pole06 = Math.Round(tmpPrzegroda.WspU, 3).ToString("0.000");
                    }
                    else
                    {
                        dev.Pole05 = Math.Round(tmpPrzegroda.WspU, 3).ToString("0.000");
                    }
                    linie.Add(dev);
                }
            }
        }

        /// <summary>
        /// Uzupełnij raport w informacje
        /// </summary>
        private void PrzygotujDaneDoRaportu()
        {
            // Order matters only in that all three lists must be filled before
            // WypelnijRaportDanymi binds them; each fill method clears its own list first.
            WypelnijNaglowekIStopke();
            WypelnijStroneTytulowa();
            WypelnijListeSprawdzajaca();
        }
        /// <summary>
        /// Wypełnia raport danymi. 
        /// </summary>
        public int WypelnijRaportDanymi()
        {
            // Returns 0 when the definition loads and both data sources bind, and -2 when any step
            // throws; the exception itself is discarded. Any earlier report object is disposed
            // first, so repeated calls from the retry paths each start from a fresh document.
            int ret = 0;

            if (null != raport)
            {
                raport.Dispose();
            }
            raport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

            // Holds the subreport that receives the checklist rows.
            CrystalDecisions.CrystalReports.Engine.ReportDocument rdTytulStrony = null;

            try
            {
                // The definition path comes from the configuration; a missing or unreadable file
                // ends in the -2 result.
                raport.Load(Konfiguracja.PlikDefinicjaWydrukuNFOS);
                // The header/footer list feeds the main report.
                raport.SetDataSource(L_NaglowekIStopka);
                
                // The subreport is looked up by name inside the loaded definition; any failure
                // here also gives -2.
                rdTytulStrony = raport.OpenSubreport("CRT_T1_KartaAudytu.rpt");
                rdTytulStrony.SetDataSource(L_ListaSprawdzajaca);
            }
            catch (Exception)
            {
                ret = -2;
            }
            return ret;
        }
        /// <summary>
        /// Generuj raport do pliku PDF/DOC/RTF/XLS/HTML
        /// </summary>
        public int GenerujWydruk(TypGenerowanegoPliku typ)
        {
            // Writes the checklist to plikWydruku in the requested format. Codes: 0 written; -2
            // definition not loaded (logged, export skipped); -3 unsupported type, which overrides
            // -2 because the switch runs afterwards; -4 all export attempts failed. PDF is the
            // initial format, and the PDF case sets it again.
            CrystalDecisions.Shared.ExportFormatType rodzajPliku = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;

            // The lists must be filled before WypelnijRaportDanymi binds them.
            PrzygotujDaneDoRaportu();
            int ret = WypelnijRaportDanymi();

            // A load failure is only logged here; ret stays nonzero, so the export below is
            // skipped and -2 is returned.
            if (-2 == ret)
            {
                Loger.Loguj("Generacja listy sprawdzającej nie powiodła się. Wystąpił błąd poczas wczytywania pliku definicji wydruku.", IstotnosciLogow.Blad);
            }

            // Maps the program's file type to the Crystal export format. Any other value sets -3,
            // which blocks the export.
            switch (typ)
            {
                case TypGenerowanegoPliku.PDF: rodzajPliku = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat; break;
                case TypGenerowanegoPliku.DOC: rodzajPliku = CrystalDecisions.Shared.ExportFormatType.WordForWindows; break;
                case TypGenerowanegoPliku.RTF: rodzajPliku = CrystalDecisions.Shared.ExportFormatType.RichText; break;
                case TypGenerowanegoPliku.XLS: rodzajPliku = CrystalDecisions.Shared.ExportFormatType.Excel; break;
                case TypGenerowanegoPliku.HTML: rodzajPliku = CrystalDecisions.Shared.ExportFormatType.HTML40; break;
                default: ret = -3; break;
            }
            
            try
            {
                // Exports only when loading succeeded and the type was recognised.
                if (0 == ret)
                {
                    raport.ExportToDisk(rodzajPliku, plikWydruku);
                }
            }
            catch (Exception)
            {
                // After a failed export, up to five retries follow. Each one rescales the building
                // photo with the bounds enlarged by i, rebuilds the report and exports again. Once
                // one succeeds, the remaining iterations do nothing, and exceptions inside the
                // loop are discarded.
                bool czySukces = false;

                for (int i = 1; i <= 5 ; i++)
                {
                    if (czySukces == false)
                    {
                        try
                        {
                            // E.g. on the third retry the bounds are the configured maximum width
                            // plus 3 and the maximum height plus 3.
                            L_StronaTytulowa[0].Logo = EdytorObrazkow.przeskalujObrazek(cert.budynek.ZdjecieBudynku, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce + i, UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce + i);
                            // The return value is not checked; a failed reload shows up as an
                            // exception on the export that follows and is caught by the empty
                            // handler.
                            WypelnijRaportDanymi();
                            raport.ExportToDisk(rodzajPliku, plikWydruku);
                            czySukces = true;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // A final attempt clears the photo entirely; if it also throws, the failure is
                // logged and -4 returned.
                if (!czySukces)
                {
                    try
                    {
                        L_StronaTytulowa[0].Logo = null;
                        WypelnijRaportDanymi();
                        raport.ExportToDisk(rodzajPliku, plikWydruku);
                    }
                    catch (Exception)
                    {
                        Loger.Loguj("Generacja listy sprawdzającej nie powiodła się.", IstotnosciLogow.Blad);
                        ret = -4;
                    }
                }
            }
            finally
            {
                // Runs on every path, including success, so the report object is disposed after
                // every call and is rebuilt by the next preparation.
                if (raport != null)
                {
                    raport.Dispose();
                }
            }
            return ret;
        }
        /// <summary>
        /// Eksport raportu do strumienia
        /// </summary>
        public int EksportujWydruk(out System.IO.Stream stream)
        {
            // Exports the checklist as PDF into a stream. Codes: 0 exported, -2 definition not
            // loaded (logged, stream left empty), -4 all attempts failed. The failure handling,
            // retries and final disposal follow the same steps as GenerujWydruk.
            PrzygotujDaneDoRaportu();
            int ret = WypelnijRaportDanymi();

            // Assigned before any export, so the out parameter always holds a stream, an empty
            // MemoryStream when nothing was exported.
            stream = new System.IO.MemoryStream();

            if (-2 == ret)
            {
                Loger.Loguj("Wystąpił błąd poczas zapisywania danych do listy sprawdzającej", IstotnosciLogow.Blad);
            }

            try
            {
                if (0 == ret)
                {
                    // On success the empty stream is replaced by the one returned from the export.
                    stream = raport.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat);
                }
            }
            catch (Exception)
            {
                // Up to five retries with the photo bounds enlarged by i, then one attempt without
                // a photo; exceptions inside the loop are discarded.
                bool czySukces = false;

                for (int i = 1; i <= 5; i++)
                {
                    if (czySukces == false)
                    {
                        try
                        {
                            // E.g. the first retry uses the configured maximum width and height
                            // plus 1.
                            L_StronaTytulowa[0].Logo = EdytorObrazkow.przeskalujObrazek(cert.budynek.ZdjecieBudynku, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce + i, UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce + i);
                            WypelnijRaportDanymi();
                            stream = raport.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat);
                            czySukces = true;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                if (!czySukces)
                {
                    try
                    {
                        // Last attempt without any photo; if it throws, the failure is logged and
                        // -4 returned with the stream from the last assignment.
                        L_StronaTytulowa[0].Logo = null;
                        WypelnijRaportDanymi();
                        stream = raport.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat);
                    }
                    catch (Exception)
                    {
                        Loger.Loguj("Zapis danych do listy sprawdzającej nie powiodł się", IstotnosciLogow.Blad);
                        ret = -4;
                    }
                }
            }
            finally
            {
                // Disposes the report on every path, success included; the next call prepares and
                // loads a new one.
                if (raport != null)
                {
                    raport.Dispose();
                }
            }
            return ret;
        }

        public int GenerujWydruk()
        {
            // Parameterless form that always writes a PDF to plikWydruku and returns the same
            // codes.
            return GenerujWydruk(TypGenerowanegoPliku.PDF);
        }
    }
}
