/*
 * Builds the rows of an energy-optimisation printout as lists of CRD_LiniaRaportu, one list per
 * report part, for a Crystal Reports document. The constructor only stores the certificate, the
 * optimisation results and five print flags, and fills none of the lists. Each Wypelnij method
 * clears its own list and refills it from those objects, so calling one again replaces its rows
 * instead of appending to them. Section numbers are strings built from a section number passed in
 * plus local counters. Source names and efficiencies come from a lookup on
 * Program.k_CertyfikatEnergetyczny, while per-system costs and the weighted totals come from the
 * optimisation object.
 */
using System;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ALLARA.Model;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    internal partial class GeneratorWydrukuOptymalizacji
    {
        // Właściwości

        public int LpOstatniejSekcji { get { return lpOstatniejSekcji; } set { lpOstatniejSekcji = value; } }

        // Listy

        public List<CRD_LiniaRaportu> ZrodlaCiepla { get { return L_ZrodlaCiepla; } }
        /// <summary>
        /// Like ZrodlaCiepla above, each getter returns the list field itself, not a copy, so a
        /// caller sees rows added by later Wypelnij calls, and anything it adds or removes changes
        /// what gets printed.
        /// </summary>
        public List<CRD_LiniaRaportu> CO { get { return L_CO; } }
        public List<CRD_LiniaRaportu> CWU { get { return L_CWU; } }
        public List<CRD_LiniaRaportu> Przegrody { get { return L_Przegrody; } }
        public List<CRD_LiniaRaportu> Stolarka { get { return L_Stolarka; } }
        public List<CRD_LiniaRaportu> Wentylacja { get { return L_Wentylacja; } }
        public List<CRD_LiniaRaportu> WariantOptymalny { get { return L_WariantOptymalny; } }

        /// <summary>
        /// Starts as null; the constructor does not set it.
        /// </summary>
        private ReportDocument raport = null;
        private String plikWydruku = "";

        private CertyfikatEnergetyczny certyfikat = null;
        private Optymalizacja optymalizacja = null;

        /// <summary>
        /// The header/footer, title-page and contents lists have no public getter here; they are
        /// protected like most section lists, while L_WariantOptymalny is private.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_NaglowekIStopka = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_StronaTytulowa = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_SpisTresci = new List<CRD_LiniaRaportu>();

        protected List<CRD_LiniaRaportu> L_ZrodlaCiepla = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_CO = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_CWU = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_Przegrody = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_Stolarka = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_Wentylacja = new List<CRD_LiniaRaportu>();
        private List<CRD_LiniaRaportu> L_WariantOptymalny = new List<CRD_LiniaRaportu>();

        /// <summary>
        /// Backing field for LpOstatniejSekcji, starting at 0.
        /// </summary>
        private int lpOstatniejSekcji = 0;

        /// <summary>
        /// Set once in the constructor. In this file they decide only which digits go into Pole10
        /// of the header line.
        /// </summary>
        private bool czyDrukowacCO = false;
        private bool czyDrukowacCWU = false;
        private bool czyDrukowacPrzegrody = false;
        private bool czyDrukowacStolarke = false;
        private bool czyDrukowacWentylacje = false;

        /// <summary>
        /// Only stores references to certyfikat and optymalizacja, so any later change to those
        /// objects shows up in rows built afterwards. Both must be non-null before any Wypelnij
        /// method runs, because every one of them dereferences them.
        /// </summary>
        public GeneratorWydrukuOptymalizacji(String plikWydruku, CertyfikatEnergetyczny certyfikat, Optymalizacja optymalizacja, bool czyDrukowacCO, bool czyDrukowacCWU, bool czyDrukowacPrzegrody, bool czyDrukowacStolarke, bool czyDrukowacWentylacje)
        {
            this.plikWydruku = plikWydruku;
            this.certyfikat = certyfikat;
            this.optymalizacja = optymalizacja;

            this.czyDrukowacCO = czyDrukowacCO;
            this.czyDrukowacCWU = czyDrukowacCWU;
            this.czyDrukowacPrzegrody = czyDrukowacPrzegrody;
            this.czyDrukowacStolarke = czyDrukowacStolarke;
            this.czyDrukowacWentylacje = czyDrukowacWentylacje;
        }

        // Strona tytułowa

        private void WypelnijStroneTytulowa()
        {
            CRD_LiniaRaportu linia = null;

            // Clearing first keeps a second call from duplicating the single title-page row.
            L_StronaTytulowa.Clear();

            linia = new CRD_LiniaRaportu();
            linia.Pole01 = "Wyniki optymalizacji energetycznej budynku";
            // Three lines joined with "\n": building name, then street and number, then postcode
            // and town. The report field must allow multi-line text to show them stacked.
            linia.Pole03 = certyfikat.budynek.NazwaBudynku + "\n" + 
                           certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku + "\n" + 
                           certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;
            linia.Pole04 = certyfikat.wizytowka.Certyfikator;
            // The building photo is scaled to the maximum width and height from UstawieniaWydruku,
            // so a large photo cannot overflow its area on the title page.
            linia.Logo = EdytorObrazkow.przeskalujObrazek(certyfikat.budynek.ZdjecieBudynku, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce, UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce);
            L_StronaTytulowa.Add(linia);
        }

        private void WypelnijNaglowekIStopke()
        {
            CRD_LiniaRaportu linia = null;
            // This fallback is printed whenever the application was not started as a network
            // (ClickOnce) deployment, for example when run from a build folder.
            String wersja = "7.0.0.2";

            L_NaglowekIStopka.Clear();

            linia = new CRD_LiniaRaportu();
            linia.Pole01 = "Optymalizacja energetyczna budynku: " + certyfikat.adresBudynku.Ulica + " " +
                certyfikat.adresBudynku.NumerBudynku + ", " + certyfikat.adresBudynku.KodPocztowy + " " +
                certyfikat.adresBudynku.Miejscowosc;

            // ApplicationDeployment.CurrentDeployment throws if the application is not
            // network-deployed, so the version is read only after this check.
            if(ApplicationDeployment.IsNetworkDeployed)
            {
                wersja = ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            }
            // The footer text joins the program name, the version found above and the URL from
            // UstawieniaWydruku.
            linia.Pole02 = Stale.NazwaProgramu + " " + wersja + " - " + UstawieniaWydruku.UrlCerto;
            linia.Pole10 = "";
            // Pole10 collects one digit per enabled part, always in the order 1 to 5. For example,
            // with CO and Przegrody enabled and the rest disabled, it ends up as "13"; with
            // nothing enabled it stays empty.
            if (czyDrukowacCO) { linia.Pole10 += "1"; }
            if (czyDrukowacCWU) { linia.Pole10 += "2"; }
            if (czyDrukowacPrzegrody) { linia.Pole10 += "3"; }
            if (czyDrukowacStolarke) { linia.Pole10 += "4"; }
            if (czyDrukowacWentylacje) { linia.Pole10 += "5"; }
            L_NaglowekIStopka.Add(linia);
        }

        // ŹRÓDŁA CIEPŁA

        private void WypelnijZrodlaCiepla(int lpSekcji)
        {
            CRD_LiniaRaportu linia = null;
            int podLp = 0;
            int lp = 0;

            // The list is cleared so that rebuilding the section replaces the old rows. podLp
            // numbers the subsections and lp numbers the sub-subsections inside the current
            // subsection.
            L_ZrodlaCiepla.Clear();

            // Nagłówek tabeli
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, String.Concat(lpSekcji, "."), "ŹRÓDŁA CIEPŁA");
            // Example with lpSekcji = 4: this heading is "4.", the next is "4.1." and the first
            // table heading below it is "4.1.1.".
            L_ZrodlaCiepla.Add(linia);

            // 1. (L) System grzewczy
            linia = new CRD_LiniaRaportu(
                StylLiniRaportu.Naglowek2,
                String.Concat(lpSekcji, ".", ++podLp, "."),
                "System grzewczy");
            L_ZrodlaCiepla.Add(linia);

            // 1.1. (L) SPRAWNOŚCI ŹRÓDEŁ CIEPŁA
            linia = new CRD_LiniaRaportu(
                StylLiniRaportu.Naglowek3,
                String.Concat(lpSekcji, ".", podLp, ".", ++lp, "."),
                "Sprawności źródeł ciepła");
            L_ZrodlaCiepla.Add(linia);

            // Nagłówek tabeli
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_8Kolumn, EfektLiniRaportu.Bold);
            linia.Pole01 = "Lp.";
            linia.Pole02 = "Nazwa";
            linia.Pole03 = "Nośnik energii";
            linia.Pole04 = "Sprawność wytworzenia\n\n[%]";
            linia.Pole05 = "Sprawność akumulacji\n\n[%]";
            linia.Pole06 = "Sprawność transportu\n\n[%]";
            linia.Pole07 = "Sprawność regulacji i wykorzystania\n[%]";
            linia.Pole08 = "Sprawność całkowita\n\n[%]";
            L_ZrodlaCiepla.Add(linia);

            // Dane o poszczególnych źródłach
            Int32 indeks = 0;
            // Each system in the heating-and-ventilation collection gives one row, and indeks
            // numbers the rows from 1.
            foreach (ZrodlaCiepla zCiepla in optymalizacja.ZrodlaCieplaNaCOiWent)
            {
                // Szukamy systemu zawierającego źródło o żądanym ID
                // Only the first entry of Zrodla is resolved, so a system with several sources is
                // printed under that one's name and efficiencies, and an empty Zrodla throws. The
                // lookup goes through Program.k_CertyfikatEnergetyczny rather than the certyfikat
                // field, and the simplified flag is discarded. The same holds for every loop
                // below.
                ZrodloCiepla zrodloCiepla = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zCiepla.Zrodla[0], null, out bool simplified);

                // Dane techniczne do wydruku
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_8Kolumn);
                // indeks is incremented before it is joined, so the first row reads "1." and the
                // second "2.".
                linia.Pole01 = String.Concat(++indeks, ".");
                linia.Pole02 = zrodloCiepla.Nazwa;
                linia.Pole03 = zrodloCiepla.NosnikEnergiiKoncowej;
                // Each value is rounded to two places and padded to two decimals, so 87.456 prints
                // as 87.46 and 90 as 90.00. The "0.00" format uses the current culture's decimal
                // separator.
                linia.Pole04 = Math.Round(zrodloCiepla.SprawnoscWytworzenia, 2).ToString("0.00");
                linia.Pole05 = Math.Round(zrodloCiepla.SprawnoscAkumulacji, 2).ToString("0.00");
                linia.Pole06 = Math.Round(zrodloCiepla.SprawnoscTransportu, 2).ToString("0.00");
                // Only this subtype has the regulation-and-use efficiency, so the source is cast
                // to read it. The hot-water table further down has no such column.
                linia.Pole07 = Math.Round((zrodloCiepla as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania, 2).ToString("0.00");
                linia.Pole08 = Math.Round(zrodloCiepla.wyniki.sprawnoscZrodla, 2).ToString("0.00");
                L_ZrodlaCiepla.Add(linia);
            }

            // Dane łączne do wydruku
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_8Kolumn, EfektLiniRaportu.Bold);
            // In the totals row, Pole01 and Pole03 are left unset, so the Lp and carrier cells
            // stay blank. The figures are aggregates precomputed in optymalizacja, not sums of the
            // rows above.
            linia.Pole02 = "RAZEM (wartości średnioważone)";
            linia.Pole04 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscWytworzeniaCOiWent, 2).ToString("0.00");
            linia.Pole05 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscAkumulacjiCOiWent, 2).ToString("0.00");
            linia.Pole06 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscTransportuCOiWent, 2).ToString("0.00");
            linia.Pole07 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscRegulacjiIwykorzystaniaCOiWent, 2).ToString("0.00");
            linia.Pole08 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCOiWent, 2).ToString("0.00");
            L_ZrodlaCiepla.Add(linia);

            // 1.2. (O) PRZERWY W OGRZEWANIU
            linia = new CRD_LiniaRaportu(
                StylLiniRaportu.Naglowek3,
                String.Concat(lpSekcji, ".", podLp, ".", ++lp, "."),
                "Przerwy w ogrzewaniu (obliczone zgodnie z PN-EN ISO 13790:2009)");
            // lp is incremented before use, so this heading becomes the second sub-subsection, for
            // example "4.1.2.".
            L_ZrodlaCiepla.Add(linia);

            // Nagłówek tabeli
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny, EfektLiniRaportu.Bold);
            linia.Pole01 = "Lp.";
            linia.Pole02 = "Nazwa";
            linia.Pole03 = "Przerwy dobowe";
            linia.Pole04 = "Przerwy tygodniowe";
            L_ZrodlaCiepla.Add(linia);

            // Dane o poszczególnych źródłach
            indeks = 0;
            // This is a second pass over the same collection in the same order, so row n here
            // refers to the same system as row n in the efficiency table.
            foreach (ZrodlaCiepla zCiepla in optymalizacja.ZrodlaCieplaNaCOiWent)
            {
                // Szukamy systemu zawierającego źródło o żądanym ID
                ZrodlaCiepla systemZrodlaCieplaGrzewczego = zCiepla;
                ZrodloCiepla zrodloCiepla = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(systemZrodlaCieplaGrzewczego.Zrodla[0], null, out bool simplified);

                // Dane techniczne do wydruku
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
                linia.Pole01 = String.Concat(++indeks, ".");
                linia.Pole02 = zrodloCiepla.Nazwa;
                // The daily and weekly breaks come from the system's own Koszty, while the
                // looked-up source supplies only the name.
                linia.Pole03 = Math.Round(systemZrodlaCieplaGrzewczego.Koszty.PrzerwyDobowe, 2).ToString("0.00");
                linia.Pole04 = Math.Round(systemZrodlaCieplaGrzewczego.Koszty.PrzerwyTygodniowe, 2).ToString("0.00");
                L_ZrodlaCiepla.Add(linia);
            }

            // Dane łączne do wydruku
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny, EfektLiniRaportu.Bold);
            linia.Pole02 = "RAZEM (wartości średnioważone)";
            // As with the efficiencies, the totals row shows aggregate break values from
            // optymalizacja instead of adding up the rows.
            linia.Pole03 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.przerwyDobowe_wd, 2).ToString("0.00");
            linia.Pole04 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.przerwyTygodniowe_wt, 2).ToString("0.00");
            L_ZrodlaCiepla.Add(linia);

            // 1.3. (L) OPŁATY
            linia = new CRD_LiniaRaportu(
                StylLiniRaportu.Naglowek3,
                String.Concat(lpSekcji, ".", podLp, ".", ++lp, "."),
                "Opłaty");
            L_ZrodlaCiepla.Add(linia);

            // Nagłówek tabeli
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn, EfektLiniRaportu.Bold);
            linia.Pole01 = "Lp.";
            linia.Pole02 = "Nazwa";
            linia.Pole03 = "Nośnik energii";
            linia.Pole04 = "Opłata zmienna\n[zł/GJ]";
            linia.Pole05 = "Opłata stała\n\n[zł/MWmc]";
            linia.Pole06 = "Abonament\n\n[zł/mc]";
            L_ZrodlaCiepla.Add(linia);

            // Dane o poszczególnych źródłach
            indeks = 0;
            // Third pass in the same order. The fees are read from the system's unit-fee results,
            // and the source supplies only the name and carrier.
            foreach (ZrodlaCiepla zCiepla in optymalizacja.ZrodlaCieplaNaCOiWent)
            {
                // Szukamy systemu zawierającego źródło o żądanym ID
                ZrodlaCiepla systemZrodlaCieplaGrzewczego = zCiepla;
                ZrodloCiepla zrodloCiepla = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(systemZrodlaCieplaGrzewczego.Zrodla[0], null, out bool simplified);

                // Dane techniczne do wydruku
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                linia.Pole01 = String.Concat(++indeks, ".");
                linia.Pole02 = zrodloCiepla.Nazwa;
                linia.Pole03 = zrodloCiepla.NosnikEnergiiKoncowej;
                linia.Pole04 = Math.Round(systemZrodlaCieplaGrzewczego.wynikiOplatyJednostkowe.oplataZmienna, 2).ToString("0.00");
                linia.Pole05 = Math.Round(systemZrodlaCieplaGrzewczego.wynikiOplatyJednostkowe.oplataStala, 2).ToString("0.00");
                linia.Pole06 = Math.Round(systemZrodlaCieplaGrzewczego.wynikiOplatyJednostkowe.abonament, 2).ToString("0.00");
                L_ZrodlaCiepla.Add(linia);
            }

            // Dane łączne do wydruku
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn, EfektLiniRaportu.Bold);
            linia.Pole02 = "RAZEM (wartości średnioważone)";
            // The totals come from the heating-and-ventilation unit fees in optymalizacja, kept
            // separate from the hot-water ones used later.
            linia.Pole04 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataZmienna, 2).ToString("0.00");
            linia.Pole05 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.oplataStala, 2).ToString("0.00");
            linia.Pole06 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCOiWent.abonament, 2).ToString("0.00");
            L_ZrodlaCiepla.Add(linia);

            // 1.4. (O/B) SKŁADOWE OPŁAT dla ogrzewania
            linia = new CRD_LiniaRaportu(
                StylLiniRaportu.Naglowek3,
                String.Concat(lpSekcji, ".", podLp, ".", ++lp, "."),
                "Składowe opłat");
            L_ZrodlaCiepla.Add(linia);

            // Dane o poszczególnych źródłach
            indeks = 0;
            // Unlike the tables above, this block gets no header row and no totals row. Every row
            // comes from WypiszKosztyZrodlaCiepla, which is given the current section, subsection
            // and sub-subsection numbers plus the system's 1-based index.
            foreach (ZrodlaCiepla zCiepla in optymalizacja.ZrodlaCieplaNaCOiWent)
            {
                // Dane techniczne do wydruku
                L_ZrodlaCiepla.AddRange(
                    WypiszKosztyZrodlaCiepla(lpSekcji, podLp, lp, ++indeks, zCiepla)
                    );
            }

            // Reset liczników
            lp = 0;

            // 2. (L) Ciepła woda użytkowa
            linia = new CRD_LiniaRaportu(
                StylLiniRaportu.Naglowek2,
                String.Concat(lpSekcji, ".", ++podLp, "."),
                "Ciepła woda użytkowa");
            // podLp is incremented to 2, and lp was reset just before, so this part's headings
            // start again at ".1.", for example "4.2." and then "4.2.1.".
            L_ZrodlaCiepla.Add(linia);

            // 2.1. (L) SPRAWNOŚCI ŹRÓDEŁ CIEPŁA
            linia = new CRD_LiniaRaportu(
                StylLiniRaportu.Naglowek3,
                String.Concat(lpSekcji, ".", podLp, ".", ++lp, "."),
                "Sprawności źródeł ciepła");
            L_ZrodlaCiepla.Add(linia);

            // Nagłówek tabeli
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn, EfektLiniRaportu.Bold);
            // This is a seven-column layout, one column fewer than the heating table because the
            // regulation efficiency is not printed for hot water.
            linia.Pole01 = "Lp.";
            linia.Pole02 = "Nazwa";
            linia.Pole03 = "Nośnik energii";
            linia.Pole04 = "Sprawność wytworzenia\n[%]";
            linia.Pole05 = "Sprawność akumulacji\n[%]";
            linia.Pole06 = "Sprawność transportu\n[%]";
            linia.Pole07 = "Sprawność całkowita\n[%]";
            L_ZrodlaCiepla.Add(linia);

            // Dane o poszczególnych źródłach
            indeks = 0;
            // This loop and the ones below read the hot-water collection, so their rows and
            // indices are independent of the heating systems listed above.
            foreach (ZrodlaCiepla zCiepla in optymalizacja.ZrodlaCieplaNaCWU)
            {
                // Szukamy systemu zawierającego źródło o żądanym ID
                ZrodloCiepla zrodloCiepla = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zCiepla.Zrodla[0], null, out bool simplified);

                // Dane techniczne do wydruku
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
                linia.Pole01 = String.Concat(++indeks, ".");
                linia.Pole02 = zrodloCiepla.Nazwa;
                linia.Pole03 = zrodloCiepla.NosnikEnergiiKoncowej;
                linia.Pole04 = Math.Round(zrodloCiepla.SprawnoscWytworzenia, 2).ToString("0.00");
                linia.Pole05 = Math.Round(zrodloCiepla.SprawnoscAkumulacji, 2).ToString("0.00");
                linia.Pole06 = Math.Round(zrodloCiepla.SprawnoscTransportu, 2).ToString("0.00");
                // The total efficiency is read from the source's computed results, not from the
                // three partial efficiencies in the same row.
                linia.Pole07 = Math.Round(zrodloCiepla.wyniki.sprawnoscZrodla, 2).ToString("0.00");
                L_ZrodlaCiepla.Add(linia);
            }

            // Dane łączne do wydruku
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn, EfektLiniRaportu.Bold);
            linia.Pole02 = "RAZEM (wartości średnioważone)";
            // The weighted totals here are the hot-water fields of the same result object used for
            // heating.
            linia.Pole04 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscWytworzeniaCWU, 2).ToString("0.00");
            linia.Pole05 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscAkumulacjiCWU, 2).ToString("0.00");
            linia.Pole06 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscTransportuCWU, 2).ToString("0.00");
            linia.Pole07 = Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU, 2).ToString("0.00");
            L_ZrodlaCiepla.Add(linia);

            // 2.2. (L) OPŁATY
            linia = new CRD_LiniaRaportu(
                StylLiniRaportu.Naglowek3,
                String.Concat(lpSekcji, ".", podLp, ".", ++lp, "."),
                "Opłaty");
            L_ZrodlaCiepla.Add(linia);

            // Nagłówek tabeli
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn, EfektLiniRaportu.Bold);
            linia.Pole01 = "Lp.";
            linia.Pole02 = "Nazwa";
            linia.Pole03 = "Nośnik energii";
            linia.Pole04 = "Opłata zmienna\n[zł/GJ]";
            linia.Pole05 = "Opłata stała\n\n[zł/MWmc]";
            linia.Pole06 = "Abonament\n\n[zł/mc]";
            L_ZrodlaCiepla.Add(linia);

            // Dane o poszczególnych źródłach
            indeks = 0;
            // The same pattern as the heating fee table: fees per system and names from the
            // looked-up source, in the same order as the hot-water efficiency table.
            foreach (ZrodlaCiepla zCiepla in optymalizacja.ZrodlaCieplaNaCWU)
            {
                // Szukamy systemu zawierającego źródło o żądanym ID
                ZrodlaCiepla systemZrodlaCieplaGrzewczego = zCiepla;
                ZrodloCiepla zrodloCiepla = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(systemZrodlaCieplaGrzewczego.Zrodla[0], null, out bool simplified);

                // Dane techniczne do wydruku
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                linia.Pole01 = String.Concat(++indeks, ".");
                linia.Pole02 = zrodloCiepla.Nazwa;
                linia.Pole03 = zrodloCiepla.NosnikEnergiiKoncowej;
                linia.Pole04 = Math.Round(systemZrodlaCieplaGrzewczego.wynikiOplatyJednostkowe.oplataZmienna, 2).ToString("0.00");
                linia.Pole05 = Math.Round(systemZrodlaCieplaGrzewczego.wynikiOplatyJednostkowe.oplataStala, 2).ToString("0.00");
                linia.Pole06 = Math.Round(systemZrodlaCieplaGrzewczego.wynikiOplatyJednostkowe.abonament, 2).ToString("0.00");
                L_ZrodlaCiepla.Add(linia);
            }

            // Dane łączne do wydruku
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn, EfektLiniRaportu.Bold);
            linia.Pole02 = "RAZEM (wartości średnioważone)";
            // The totals use the separate hot-water unit-fee result, not the
            // heating-and-ventilation one.
            linia.Pole04 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCWU.oplataZmienna, 2).ToString("0.00");
            linia.Pole05 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCWU.oplataStala, 2).ToString("0.00");
            linia.Pole06 = Math.Round(optymalizacja.wynikiOplatyJednostkoweCWU.abonament, 2).ToString("0.00");
            L_ZrodlaCiepla.Add(linia);

            // 2.3. (O/B) SKŁADOWE OPŁAT CWU
            linia = new CRD_LiniaRaportu(
                StylLiniRaportu.Naglowek3,
                String.Concat(lpSekcji, ".", podLp, ".", ++lp, "."),
                "Składowe opłat");
            L_ZrodlaCiepla.Add(linia);

            // Dane o poszczególnych źródłach
            indeks = 0;
            // As in the heating part, these rows come only from WypiszKosztyZrodlaCiepla, with lp
            // pointing at the third hot-water sub-subsection. No totals row follows, and the
            // section ends here.
            foreach (ZrodlaCiepla zCiepla in optymalizacja.ZrodlaCieplaNaCWU)
            {
                // Dane techniczne do wydruku
                L_ZrodlaCiepla.AddRange(
                    WypiszKosztyZrodlaCiepla(lpSekcji, podLp, lp, ++indeks, zCiepla)
                    );
            }
        }
    }
}
