/*
 * Builds the projected building energy performance printout by turning a computed certificate
 * object into lists of report rows and binding them to a Crystal Reports document. Each Wypelnij
 * method clears one section list and refills it from results that are already stored on the
 * building, its units, rooms, partitions and devices. PrzygotujDaneDoRaportu calls these methods
 * in a fixed order and shares one running section number among them, so a section that is left out
 * shifts the numbers of the sections after it. WypelnijRaportDanymi loads the report definition
 * and attaches each list to its subreport. GenerujWydruk and EksportujWydruk then export to a file
 * or to a PDF stream, retry with a resized or removed building photo when export fails, and report
 * the outcome as an integer code.
 */
using System;
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Kontroler;
using System.Deployment.Application;
using CrystalDecisions.Shared;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    /// <summary>
    /// Tells whether cooling is part of the printout. UstalTrybObliczen sets it from the model. The
    /// cooling season and cooling demand sections are filled only under Chlodzenie, and the energy
    /// split tables print "-" in their cooling column under BezChlodzenia. The byte base type only
    /// makes the stored value small; the two members are compared by name and never by number.
    /// </summary>
    enum TrybObliczen : byte
    {
        BezChlodzenia,
        Chlodzenie
    }
    /// <summary>
    /// Owns one list of CRD_LiniaRaportu rows for each report section, plus the header and footer
    /// list and the title page list. Every fill method clears its own list before adding rows, and
    /// PrzygotujDaneDoRaportu resets the section counter, so one instance can produce the printout
    /// again after the certificate data changes. The class computes nothing thermal itself. It only
    /// sums, averages, rounds and formats values that the calculation stored on the model.
    /// </summary>
    class GeneratorWydrukuProjektu
    {
        /// <summary>
        /// Report document that is rebuilt on every WypelnijRaportDanymi call, with any earlier
        /// instance disposed first. Both export methods dispose it in their finally blocks. After
        /// one export it is therefore unusable, and the next export has to go through
        /// WypelnijRaportDanymi again, which both public export methods do.
        /// </summary>
        ReportDocument raport = null;
        /// <summary>
        /// Target path used only by GenerujWydruk through ExportToDisk. EksportujWydruk writes to a
        /// memory stream and ignores this value.
        /// </summary>
        String plikWydruku = "";
        CertyfikatEnergetyczny certyfikat = null;
        /// <summary>
        /// Running number of the top-level section. Each method that writes a Naglowek1 heading
        /// pre-increments it, and its subheadings reuse the same value followed by ".1", ".2" and
        /// so on. Example without cooling or built-in lighting: Geometria 1, Osłona 2, Wentylacja
        /// 3, Sezon ogrzewczy 4, c.o. 5, c.w.u. 6, Urządzenia 7, Podział 8, Sprawdzenie 9. With
        /// cooling, the cooling season takes 5 and every later section moves up.
        /// </summary>
        Int32 lpSekcji = 0;
        /// <summary>
        /// Holds the initial value only until UstalTrybObliczen runs at the start of
        /// PrzygotujDaneDoRaportu. Every method that reads it relies on that call having happened
        /// first.
        /// </summary>
        TrybObliczen trybObliczen = TrybObliczen.BezChlodzenia;

        /// <summary>
        /// Data source of the main report, given to SetDataSource on the report itself and not on a
        /// subreport. WypelnijNaglowekIStopke puts exactly one row in it.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_NaglowekIStopka = new List<CRD_LiniaRaportu>();
        /// <summary>
        /// Always holds exactly one row after WypelnijStroneTytulowa runs. Both export retry paths
        /// index element 0 directly and replace its Logo, so this list must not be left empty.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_StronaTytulowa = new List<CRD_LiniaRaportu>();

        /// <summary>
        /// Section lists for geometry, building envelope and ventilation. Each one is bound to a
        /// subreport of the same topic in WypelnijRaportDanymi.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_Geometria = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_OslonaBudynku = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_Wentylacja = new List<CRD_LiniaRaportu>();

        /// <summary>
        /// Season and demand lists. The two cooling lists receive a single Dummy row, and not the
        /// full section, when the mode is BezChlodzenia.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_SezonOgrzewczy = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_SezonChlodniczy = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_ZapotrzebowanieNaCieploCO = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_ZapotrzebowanieNaChlod = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_ZapotrzebowanieNaCieploCWU = new List<CRD_LiniaRaportu>();

        /// <summary>
        /// Auxiliary devices and built-in lighting. The lighting list always ends up with at least
        /// one row, because a spacer is added when the section is skipped.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_UrzadzeniaPomocnicze = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_OswietlenieWbudowane = new List<CRD_LiniaRaportu>();

        /// <summary>
        /// Energy split tables and the final comparison of the EP indicator against the reference
        /// values.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_PodzialZapotrzebowaniaNaEnergie = new List<CRD_LiniaRaportu>();
        protected List<CRD_LiniaRaportu> L_SprawdzenieWymaganPrawnych = new List<CRD_LiniaRaportu>();

        /// <summary>
        /// Only stores its arguments and computes nothing. The certificate must already contain
        /// calculated results (the wyniki fields on the building, units, partitions, openings and
        /// devices), because every fill method reads those results and none of them triggers a
        /// calculation.
        /// </summary>
        public GeneratorWydrukuProjektu(String plikWydruku, CertyfikatEnergetyczny certyfikat)
        {
            this.plikWydruku = plikWydruku;
            this.certyfikat = certyfikat;
        }

        /// <summary>
        /// Scans rooms of heated units only and switches to Chlodzenie as soon as one room has at
        /// least one cooling source. A cooling source in a room of an unheated unit therefore does
        /// not turn the cooling sections on.
        /// </summary>
        private void UstalTrybObliczen()
        {
            foreach(Lokal lok in certyfikat.budynek.Lokale)
                if(lok.CzyLokalOgrzewany)
                    foreach(Pomieszczenie pom in lok.Pomieszczenia)
                        if(pom.ZrodlaChlodu.Count > 0)
                        {
                            // Returns at the first match. One cooled room is enough, so the
                            // remaining units and rooms are not inspected.
                            trybObliczen = TrybObliczen.Chlodzenie;
                            return;
                        }
            // Reached only when no heated unit has a cooled room. Setting the value explicitly
            // here, and not relying on the field's initial value, means a second run on changed
            // data cannot keep an earlier Chlodzenie.
            trybObliczen = TrybObliczen.BezChlodzenia;
        }

        /// <summary>
        /// Builds the single title page row. Pole03 carries the building name, the street with
        /// number and the postcode with town on three lines joined with "\n". Pole04 holds the
        /// owner, Pole05 the certifier with their qualifications on a second line, and Pole06 the
        /// issue date in short date form. The photo goes into Logo after being scaled to the
        /// maximum size set in UstawieniaWydruku. The export retry loops later rescale it with
        /// slightly larger limits.
        /// </summary>
        private void WypelnijStroneTytulowa()
        {
            CRD_LiniaRaportu linia = null;

            L_StronaTytulowa.Clear();

            linia = new CRD_LiniaRaportu();
            linia.Pole01 = "Projektowana charakterystyka energetyczna budynku";
            linia.Pole03 = certyfikat.budynek.NazwaBudynku + "\n" +
                           certyfikat.adresBudynku.Ulica + " " +
                           certyfikat.adresBudynku.NumerBudynku + "\n" +
                           certyfikat.adresBudynku.KodPocztowy + " " +
                           certyfikat.adresBudynku.Miejscowosc;
            linia.Pole04 = certyfikat.budynek.WlascicielBudynku;
            linia.Pole05 = certyfikat.wizytowka.Certyfikator + "\n" + certyfikat.wizytowka.UprawnieniaCertyfikatora;
            linia.Pole06 = certyfikat.DataWystawienia.ToShortDateString();
            linia.Logo = EdytorObrazkow.przeskalujObrazek(certyfikat.budynek.ZdjecieBudynku,
                                                          UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce,
                                                          UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce);
            L_StronaTytulowa.Add(linia);
        }

        /// <summary>
        /// Builds the single header and footer row. Pole01 holds the building address on one line.
        /// Pole02 holds the program name, a version string and the URL from UstawieniaWydruku.
        /// </summary>
        private void WypelnijNaglowekIStopke()
        {
            CRD_LiniaRaportu linia = null;
            String verPELRETIX = "7.0.0.2";

            L_NaglowekIStopka.Clear();

            linia = new CRD_LiniaRaportu();
            linia.Pole01 = "Charakterystyka energetyczna budynku: " + certyfikat.adresBudynku.Ulica +
                            " " + certyfikat.adresBudynku.NumerBudynku + ", " + certyfikat.adresBudynku.KodPocztowy +
                            " " + certyfikat.adresBudynku.Miejscowosc;
	        // For a network-deployed application the version shown is the deployment's current
	        // version. In every other case the fixed string assigned above is printed as it
	        // stands.
	        if( ApplicationDeployment.IsNetworkDeployed)
            {
                verPELRETIX = ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            }
            linia.Pole02 = Stale.NazwaProgramu + " " + verPELRETIX + " - " + UstawieniaWydruku.UrlCerto;
            L_NaglowekIStopka.Add(linia);
        }

        /// <summary>
        /// Fills the geometry section: an optional block that describes the calculation method,
        /// then floor area split, the heated ventilated space table and compactness. Every number
        /// is rounded with Math.Round to a precision from UstawieniaWydruku and then formatted with
        /// the matching format string from the same class. That keeps the rounding and the
        /// displayed decimals consistent, as long as the two settings agree.
        /// </summary>
        private void WypelnijGeometrie()
        {
            CRD_LiniaRaportu linia = null;

            L_Geometria.Clear();

            // The method description and the list of source documents are printed only when the
            // building has a class other than Nieokreslona. For an unclassified building the
            // section starts directly with the numbered Geometria heading.
            if (KlasaBudynkuNFOS.Nieokreslona != certyfikat.budynek.KlasaWgNfos)
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Opis zastosowanej metody obliczeniowej");
                L_Geometria.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Projektowaną charakterystykę energetyczną obliczono zgodnie z Rozporządzeniem Ministra Infrastruktury z dnia 6 listopada 2008 r. w sprawie metodologii obliczania charakterystyki energetycznej budynku i lokalu mieszkalnego lub części budynku stanowiącej samodzielną całość techniczno-użytkową oraz sposobu sporządzania i wzorów świadectw ich charakterystyki energetycznej.");
                L_Geometria.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Obliczenia w oparciu o:");
                L_Geometria.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "1.\tRozporządzenie Ministra Infrastruktury z dnia 6 listopada 2008 r. w sprawie metodologii obliczania charakterystyki energetycznej budynku i lokalu mieszkalnego lub części budynku stanowiącej samodzielną całość techniczno-użytkową oraz sposobu sporządzania i wzorów świadectw ich charakterystyki energetycznej\n" +
"2.\tRozporządzenie Ministra Infrastruktury z dnia 12 kwietnia 2002 r. (wraz z późniejszymi zmianami) w sprawie warunków technicznych, jakim powinny odpowiadać budynki i ich usytuowanie (Dz. U. Nr 75, poz. 690)\n" +
"3.\tRozporządzenie Ministra Transportu, Budownictwa i Gospodarki Morskiej z dnia 25 kwietnia 2012 r. (z późniejszymi zmianami) w sprawie szczegółowego zakresu i formy projektu budowlanego (Dz. U. 2012 nr 0 poz. 462)\n" +
"4.\tWytyczne NFOŚiGW określające podstawowe wymogi niezbędne do osiągnięcia oczekiwanych standardów energetycznych dla budynków mieszkalnych oraz sposób weryfikacji projektów i sprawdzenia wykonanych domów energooszczędnych\n" +
"5.\tPolska Norma PN-EN ISO 6946:2008 „Komponenty budowlane i elementy budynku. Opór cieplny i współczynnik przenikania ciepła. Metoda obliczania”\n" +
"6.\tPolska Norma PN-EN ISO 13790:2009 „Energetyczne właściwości użytkowe budynków - Obliczanie zużycia energii na potrzeby ogrzewania i chłodzenia”\n" +
"7.\tPolska Norma PN-EN ISO 13370:2008 „Cieplne właściwości użytkowe budynków. Przenoszenie ciepła przez grunt  - Metody obliczania”\n" +
"8.\tPN-EN ISO 10211:2008 „Mostki cieplne w budynkach - Strumienie ciepła i temperatury powierzchni - Obliczenia szczegółowe”\n" +
"9.\tPolska Norma PN-EN 12831:2006 „Instalacje ogrzewcze w budynkach. Metoda obliczania projektowego obciążenia cieplnego”\n" +
"10.\tPN-EN ISO 13789:2008 „Cieplne właściwości użytkowe budynków. Współczynniki przenoszenia ciepła przez przenikanie i wentylację. Metoda obliczania”\n" +
"11.\tPN-EN-ISO 10077-1:2007 „Cieplne właściwości użytkowe okien, drzwi i żaluzji. Obliczanie współczynnika przenikania ciepła”\n" +
"12.\tPN-83 B-03430/Az3:2000 „Wentylacja w budynkach mieszkalnych zamieszkania zbiorowego i użyteczności publicznej”\n" +
"13.\tPN-EN 308: „Wymienniki ciepła. Procedury badawcze wyznaczania wydajności urządzeń do odzyskiwania ciepła w układzie powietrze-powietrze i powietrze-gazy spalinowe”\n" +
"14.\tPN-EN 13829:2002 „Właściwości cieplne budynków. Określanie przepuszczalności powietrznej budynków. Metoda pomiaru ciśnieniowego z użyciem wentylatora”\n" +
"15.\tPN-ISO 9836:1997 „Właściwości użytkowe w budownictwie. Określanie i obliczanie wskaźników powierzchniowych i kubaturowych”\n" +
"16.\tIEC 60034-2-1 „Rotating electrical machines – Part 2-1: Standard methods for determining losses and efficiency from tests (excluding for traction vehicles)” z 2007 roku\n" +
"17.\tPN-EN ISO 10456:2009 „Materiały i wyroby budowlane. Właściwości cieplno-wilgotnościowe. Tabelaryczne wartości obliczeniowe i procedury określania deklarowanych i obliczeniowych wartości cieplnych”\n" +
"18.\tPN-EN ISO 13788:2005 „Cieplno-wilgotnościowe właściwości komponentów budowlanych i elementów budynku. Temperatura powierzchni wewnętrznej konieczna do uniknięcia krytycznej wilgotności powierzchni i kondensacja międzywarstwowa. Metody obliczania”");
                L_Geometria.Add(linia);

                // Adds exactly fourteen PustaLinia rows after the source list, still inside the
                // classified-building branch, so unclassified buildings never get these blank
                // rows.
                for(int i = 1; i <= 14; ++i)
                {
                    linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
                    L_Geometria.Add(linia);
                }
            }

            // The first numbered heading of the report. Because lpSekcji is reset to 0 just before
            // this method runs, Geometria is always section 1, and its subheadings become "1.1",
            // "1.2" and "1.3".
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++lpSekcji) + ". Geometria");
            L_Geometria.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".1. Podział powierzchni");
            L_Geometria.Add(linia);

            // The number of residential units is printed only when residential plus heated
            // non-residential units total more than one. A building with one residential unit and
            // no heated non-residential unit (1 + 0 = 1) shows only the areas, without unit
            // counts.
            if (1 < certyfikat.budynek.wynikiCertyfikat.liczbaLokaliMieszkalnych+certyfikat.budynek.wynikiCertyfikat.liczbaLokaliNiemieszkalnychOgrzewanych)
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Liczba lokali mieszkalnych";
                linia.Pole03 = certyfikat.budynek.wynikiCertyfikat.liczbaLokaliMieszkalnych.ToString();
                L_Geometria.Add(linia);
            }

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Powierzchnia użytkowa mieszkalna";
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUzytkowaMieszkalna,UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_Geometria.Add(linia);

            // Same total as the test above, so the two count rows always appear together or are
            // both left out.
            if(1<certyfikat.budynek.wynikiCertyfikat.liczbaLokaliMieszkalnych+certyfikat.budynek.wynikiCertyfikat.liczbaLokaliNiemieszkalnychOgrzewanych)
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Liczba lokali niemieszkalnych (ogrzewanych)";
                linia.Pole03 = certyfikat.budynek.wynikiCertyfikat.liczbaLokaliNiemieszkalnychOgrzewanych.ToString();
                L_Geometria.Add(linia);
            }

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Powierzchnia użytkowa niemieszkalna (ogrzewana)";
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUzytkowaNiemieszkalnaOgrzewana, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_Geometria.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Liczba użytkowników ogrzewanej części budynku";
            // Fixed precision, not taken from UstawieniaWydruku: one decimal place. For example,
            // 3.46 users prints as "3.5".
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.liczbaUzytkownikowLokaliOgrzewanych, 1).ToString("0.0");
            L_Geometria.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_Geometria.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".2. Przestrzeń ogrzewana wentylowana");
            L_Geometria.Add(linia);

            // Column header row for the 5-column table. Pole01 is left unset so the first column
            // stays blank above the row labels "Powierzchnia" and "Kubatura".
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
            linia.EfektLini = EfektLiniRaportu.Bold;
            linia.Pole02 = "Użytkowa";
            linia.Pole03 = "Usługowa";
            linia.Pole04 = "Ruchu";
            linia.Pole05 = "Razem";
            L_Geometria.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
            linia.Pole01 = "Powierzchnia [m²]";
            // Usable, service and circulation areas, followed by their stored total. The "Razem"
            // column shows wynikiCertyfikat.powierzchnia and is not summed here, so after rounding
            // it may differ slightly from the sum of the three printed values.
            linia.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUzytkowa, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia);
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUslugowa, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia);
            linia.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaRuchu, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia);
            linia.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchnia, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia);
            L_Geometria.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
            linia.Pole01 = "Kubatura [m³]";
            linia.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.kubaturaUzytkowa, UstawieniaWydruku.RoundKubatura).ToString(UstawieniaWydruku.FormatKubatura);
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.kubaturaUslugowa, UstawieniaWydruku.RoundKubatura).ToString(UstawieniaWydruku.FormatKubatura);
            linia.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.kubaturaRuchu, UstawieniaWydruku.RoundKubatura).ToString(UstawieniaWydruku.FormatKubatura);
            linia.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.kubatura, UstawieniaWydruku.RoundKubatura).ToString(UstawieniaWydruku.FormatKubatura);
            L_Geometria.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_Geometria.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".3. Zwartość");
            L_Geometria.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Powierzchnia przegród zewnętrznych (A)";
            // Envelope area A, heated volume Ve and the ratio A/Ve are all taken ready-made from
            // wynikiCertyfikat. The ratio is printed in 1/m, for example 450 m² / 1500 m³ = 0.30
            // 1/m.
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaPrzegrodNieogrzewanych_A, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_Geometria.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Kubatura ogrzewana (Ve)";
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.kubaturaOgrzewana_Ve, UstawieniaWydruku.RoundKubatura).ToString(UstawieniaWydruku.FormatKubatura) + " m³";
            L_Geometria.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Wskaźnik zwartości (A/Ve)";
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.wskaznikZwartosci_AdoVe, UstawieniaWydruku.RoundWskaznikZwartosci).ToString(UstawieniaWydruku.FormatWskaznikZwartosci) + " 1/m";
            L_Geometria.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
            L_Geometria.Add(linia);
        }

        /// <summary>
        /// Builds two tables of envelope elements from partitions of heated units: opaque
        /// partitions and then transparent openings. Elements with the same key are merged into one
        /// CRD_Wiersz by summing area and heat-loss coefficients. Area-weighted quantities (fRsi,
        /// and U for ground elements) are accumulated as value times area and divided by the summed
        /// area at the end. Each table ends with a RAZEM row whose U, fRsi and g values are
        /// area-weighted means over the printed rows.
        /// </summary>
        private void WypelnijOsloneBudynku()
        {
            CRD_LiniaRaportu linia = null;
            List<CRD_Wiersz> zsumowanePrzegrody = new List<CRD_Wiersz>();
            Boolean znaleziono = false;
            CRD_Wiersz wi = null;
            CRD_Wiersz wiPodloga = null;
            CRD_Wiersz wiScianaGrunt = null;
            Decimal sumaA = 0;
            Decimal sumaAU = 0;
            Decimal sumaHtrObiektu_W_K = 0;
            Decimal sumaHtrMostkiLiniowe_W_K = 0;
            Decimal sumaHtrLacznie_W_K = 0;
            Decimal sumaAfRsi = 0;

            L_OslonaBudynku.Clear();

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++lpSekcji) + ". Osłona budynku");
            L_OslonaBudynku.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.OslonaBudynku);
            L_OslonaBudynku.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".1. Przegrody nieprzezroczyste");
            L_OslonaBudynku.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.EfektLini = EfektLiniRaportu.Bold;
            linia.Pole01 = "Rodzaj przegrody";
            linia.Pole02 = "U [W/m²K]";
            linia.Pole03 = "A [m²]";
            linia.Pole04 = "Htr przegrody [W/K]";
            linia.Pole05 = "Htr mostków liniowych [W/K]";
            linia.Pole06 = "Htr łączne [W/K]";
            linia.Pole07 = "fRsi**";
            L_OslonaBudynku.Add(linia);

            // Walks every partition of every room in heated units. Partitions that are neither
            // ground floor nor ground wall and border unheated space are grouped by type and U.
            // Every partition that fails that test goes to the else branch, but only the two
            // ground types are kept there, so other partitions that do not border unheated space
            // are left out of the table.
            foreach(Lokal lok in certyfikat.budynek.Lokale)
                if(lok.CzyLokalOgrzewany)
                    foreach(Pomieszczenie pom in lok.Pomieszczenia)
                        foreach(Przegroda przeg in pom.Przegrody)
                            if((przeg.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie) &&
                               (przeg.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie) &&
                               (przeg.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana))
                            {
                                znaleziono = false;
                                // Linear search that stops at the first matching group. A
                                // partition joins a group when it has the same type and a U value
                                // equal after both are rounded to RoundWspU_W_m2K places. The
                                // group keeps the U of its first member.
                                for(int i = 0; (i < zsumowanePrzegrody.Count) && (!znaleziono); ++i)
                                {
                                    wi = zsumowanePrzegrody[i];
                                    // Example, assuming two decimal places: external walls with U
                                    // 0.2049 and 0.2012 both round to 0.20 and merge, while 0.2051
                                    // rounds to 0.21 and starts a new row. A wall and a roof with
                                    // the same U never merge, because the type must match too.
                                    if((przeg.RodzajPrzegrody == wi.RodzajPrzegrody) && (Math.Round(przeg.wyniki.wspU, UstawieniaWydruku.RoundWspU_W_m2K) == Math.Round(wi.U, UstawieniaWydruku.RoundWspU_W_m2K)))
                                    {
                                        znaleziono = true;
                                        wi.A += przeg.wyniki.powierzchniaBezOtworow;
                                        wi.HtrObiektu += przeg.wyniki.wspStratCieplaPrzezPrzenikanieBezML;
                                        // The linear thermal bridge part is taken as the total
                                        // transmission coefficient minus the coefficient without
                                        // bridges. For example, 35.0 − 31.5 = 3.5 W/K is added to
                                        // HtrMostkowLiniowych.
                                        wi.HtrMostkowLiniowych += (przeg.wyniki.wspStratCieplaPrzezPrzenikanie - przeg.wyniki.wspStratCieplaPrzezPrzenikanieBezML);
                                        wi.HtrLaczne += przeg.wyniki.wspStratCieplaPrzezPrzenikanie;
                                        // fRsi is summed as fRsi × area and is turned into an
                                        // area-weighted mean only when the rows are written. For
                                        // example, 10 m² at 0.80 and 30 m² at 0.90 accumulate to 8
                                        // + 27 = 35.
                                        wi.FRsi += przeg.wyniki.czynnikTemperaturowy_fRsi * przeg.wyniki.powierzchniaBezOtworow;
                                    }
                                }
                                if(!znaleziono)
                                {
                                    wi = new CRD_Wiersz();
                                    wi.RodzajPrzegrody = przeg.RodzajPrzegrody;
                                    wi.A = przeg.wyniki.powierzchniaBezOtworow;
                                    wi.U = przeg.wyniki.wspU;
                                    wi.HtrObiektu = przeg.wyniki.wspStratCieplaPrzezPrzenikanieBezML;
                                    wi.HtrMostkowLiniowych = (przeg.wyniki.wspStratCieplaPrzezPrzenikanie - przeg.wyniki.wspStratCieplaPrzezPrzenikanieBezML);
                                    wi.HtrLaczne = przeg.wyniki.wspStratCieplaPrzezPrzenikanie;
                                    wi.FRsi = przeg.wyniki.czynnikTemperaturowy_fRsi * przeg.wyniki.powierzchniaBezOtworow;
                                    zsumowanePrzegrody.Add(wi);
                                }
                            }
                            else
                            {
                                // All ground floors collapse into one row and all ground walls
                                // into another, whatever their U values. The row is created when
                                // the first element of its type appears, which is why the fields
                                // here use += from the start.
                                if(przeg.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
                                {
                                    if(null == wiPodloga)
                                    {
                                        wiPodloga = new CRD_Wiersz();
                                        wiPodloga.RodzajPrzegrody = przeg.RodzajPrzegrody;
                                    }
                                    wiPodloga.A += przeg.wyniki.powierzchniaBezOtworow;
                                    // For ground elements U is accumulated as U × area so that one
                                    // area-weighted U can be computed below. For example, 40 m² at
                                    // 0.30 and 20 m² at 0.24 give 12 + 4.8 = 16.8.
                                    wiPodloga.U += przeg.wyniki.wspU * przeg.wyniki.powierzchniaBezOtworow;
                                    wiPodloga.HtrObiektu += przeg.wyniki.wspStratCieplaPrzezPrzenikanieBezML;
                                    wiPodloga.HtrMostkowLiniowych += (przeg.wyniki.wspStratCieplaPrzezPrzenikanie - przeg.wyniki.wspStratCieplaPrzezPrzenikanieBezML);
                                    wiPodloga.HtrLaczne += przeg.wyniki.wspStratCieplaPrzezPrzenikanie;
                                    wiPodloga.FRsi += przeg.wyniki.czynnikTemperaturowy_fRsi * przeg.wyniki.powierzchniaBezOtworow;
                                }
                                else
                                {
                                    if(przeg.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie)
                                    {
                                        if(null == wiScianaGrunt)
                                        {
                                            wiScianaGrunt = new CRD_Wiersz();
                                            wiScianaGrunt.RodzajPrzegrody = przeg.RodzajPrzegrody;
                                        }
                                        wiScianaGrunt.A += przeg.wyniki.powierzchniaBezOtworow;
                                        wiScianaGrunt.U += przeg.wyniki.wspU * przeg.wyniki.powierzchniaBezOtworow;
                                        wiScianaGrunt.HtrObiektu += przeg.wyniki.wspStratCieplaPrzezPrzenikanieBezML;
                                        wiScianaGrunt.HtrMostkowLiniowych += (przeg.wyniki.wspStratCieplaPrzezPrzenikanie - przeg.wyniki.wspStratCieplaPrzezPrzenikanieBezML);
                                        wiScianaGrunt.HtrLaczne += przeg.wyniki.wspStratCieplaPrzezPrzenikanie;
                                        wiScianaGrunt.FRsi += przeg.wyniki.czynnikTemperaturowy_fRsi * przeg.wyniki.powierzchniaBezOtworow;
                                    }
                                }
                            }
            // Turns the summed U × area into the weighted mean, for example 16.8 / 60 = 0.28. The
            // ground rows are added to the list only here, after all partitions have been grouped.
            if(null != wiPodloga)
            {
                wiPodloga.U = wiPodloga.U / wiPodloga.A;
                zsumowanePrzegrody.Add(wiPodloga);
            }
            if(null != wiScianaGrunt)
            {
                wiScianaGrunt.U = wiScianaGrunt.U / wiScianaGrunt.A;
                zsumowanePrzegrody.Add(wiScianaGrunt);
            }

            // Orders the merged opaque rows with PorownywaczPrzegrodNieprzezroczystych before
            // printing. The ground rows, appended last, take part in the same sort.
            zsumowanePrzegrody.Sort(new PorownywaczPrzegrodNieprzezroczystych());
            foreach(CRD_Wiersz wie in zsumowanePrzegrody)
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
                linia.Pole01 = Program.RodzajPrzegrodyLiteralNaNapis(wie.RodzajPrzegrody);
                linia.Pole02 = Math.Round(wie.U, UstawieniaWydruku.RoundWspU_W_m2K).ToString(UstawieniaWydruku.FormatWspU_W_m2K);
                linia.Pole03 = Math.Round(wie.A, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia);
                linia.Pole04 = Math.Round(wie.HtrObiektu, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
                linia.Pole05 = Math.Round(wie.HtrMostkowLiniowych, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
                linia.Pole06 = Math.Round(wie.HtrLaczne, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
                // Converts the accumulated fRsi × area into the area-weighted mean stored back on
                // the row. A row with zero area prints 0. With the numbers above, 35 / 40 = 0.875.
                // The value is overwritten in place, so the total below multiplies it by area
                // again.
                wie.FRsi = wie.A == 0 ? 0 : wie.FRsi / wie.A;
                linia.Pole07 = Math.Round(wie.FRsi, UstawieniaWydruku.RoundFRsi).ToString(UstawieniaWydruku.FormatFRsi) + "*";
                // Ground rows get an asterisk after U, matching the footnote that marks
                // area-weighted values, because only their U was averaged. Other rows show the U
                // of the first element in their group.
                if((RodzajePrzegrod.ScianaWgruncie == wie.RodzajPrzegrody) || (RodzajePrzegrod.PodlogaNaGruncie == wie.RodzajPrzegrody))
                {
                    linia.Pole02 = linia.Pole02 + "*";
                }
                L_OslonaBudynku.Add(linia);
                // Building totals: areas and heat-loss coefficients are plain sums, while U and
                // fRsi are collected as value × area for weighting.
                sumaA += wie.A;
                sumaAU += wie.A * wie.U;
                sumaHtrObiektu_W_K += wie.HtrObiektu; 
                sumaHtrMostkiLiniowe_W_K += wie.HtrMostkowLiniowych;
                sumaHtrLacznie_W_K += wie.HtrLaczne;
                sumaAfRsi += wie.FRsi * wie.A;
            }
            // Divides only when there is some area. With no opaque rows the RAZEM line shows zeros
            // and nothing is divided by zero.
            if(sumaA > 0)
            {
                sumaAU /= sumaA;
                sumaAfRsi /= sumaA;
            }
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "RAZEM";
            linia.Pole02 = Math.Round(sumaAU, UstawieniaWydruku.RoundWspU_W_m2K).ToString(UstawieniaWydruku.FormatWspU_W_m2K) + "*";
            linia.Pole03 = Math.Round(sumaA, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia);
            linia.Pole04 = Math.Round(sumaHtrObiektu_W_K, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
            linia.Pole05 = Math.Round(sumaHtrMostkiLiniowe_W_K, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
            linia.Pole06 = Math.Round(sumaHtrLacznie_W_K, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
            linia.Pole07 = Math.Round(sumaAfRsi, UstawieniaWydruku.RoundFRsi).ToString(UstawieniaWydruku.FormatFRsi) + "*";
            L_OslonaBudynku.Add(linia);
            // Footnote row. One asterisk marks area-weighted values, and two asterisks mark the
            // fRsi threshold used for the mould risk remark.
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Adnotacja, "* Wartość średnioważona po powierzchni\n** Ryzyko zagrzybienia nie występuje dla fRsi > 0,72");
            L_OslonaBudynku.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_OslonaBudynku.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".2. Przegrody przezroczyste");
            L_OslonaBudynku.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.EfektLini = EfektLiniRaportu.Bold;
            linia.Pole01 = "L.p.";
            linia.Pole02 = "U [W/m²K]";
            linia.Pole03 = "gc";
            linia.Pole04 = "A [m²]";
            linia.Pole05 = "Htr otworu [W/K]";
            linia.Pole06 = "Htr mostków liniowych [W/K]";
            linia.Pole07 = "Htr łączne [W/K]";
            L_OslonaBudynku.Add(linia);

            // The same totals and the same grouping list are reused for the transparent table, so
            // everything is reset. sumaAfRsi is not used again in this method.
            sumaA = 0;
            sumaAU = 0;
            Decimal sumaAG = 0;
            sumaHtrObiektu_W_K = 0;
            sumaHtrMostkiLiniowe_W_K = 0;
            sumaHtrLacznie_W_K = 0;

            zsumowanePrzegrody.Clear();
            // Collects every opening in partitions of heated units that border unheated space.
            // Partition type is not checked here, so openings in any such partition are included.
            foreach (Lokal lok in certyfikat.budynek.Lokale)
                if (lok.CzyLokalOgrzewany)
                    foreach (Pomieszczenie pom in lok.Pomieszczenia)
                        foreach (Przegroda przeg in pom.Przegrody)
                            if (przeg.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana)
                                foreach (Otwor otw in przeg.Otwory)
                                {
                                    znaleziono = false;
                                    for (int i = 0; (i < zsumowanePrzegrody.Count) && (!znaleziono); ++i)
                                    {
                                        wi = zsumowanePrzegrody[i];
                                        // Openings merge when both U and the product g × fc agree
                                        // after rounding. Each group keeps the values of its first
                                        // opening. Total area and the transmission coefficients
                                        // are summed, and U is not averaged inside a group.
                                        if ((Math.Round(otw.WspU_NUM, UstawieniaWydruku.RoundWspU_W_m2K) == Math.Round(wi.U, UstawieniaWydruku.RoundWspU_W_m2K)) &&
                                            (Math.Round(otw.Wsp_g_NUM * otw.Wsp_fc, UstawieniaWydruku.RoundWspolczynnikG) == Math.Round(wi.G, UstawieniaWydruku.RoundWspolczynnikG)))
                                        {
                                            znaleziono = true;
                                            wi.A += otw.wyniki.powierzchniaLaczna;
                                            wi.HtrObiektu += otw.wyniki.wspStratCieplaPrzezPrzenikanieBezML;
                                            wi.HtrMostkowLiniowych += (otw.wyniki.wspStratCieplaPrzezPrzenikanie - otw.wyniki.wspStratCieplaPrzezPrzenikanieBezML);
                                            wi.HtrLaczne += otw.wyniki.wspStratCieplaPrzezPrzenikanie;
                                        }
                                    }
                                    if (!znaleziono)
                                    {
                                        wi = new CRD_Wiersz();
                                        wi.U = otw.WspU_NUM;
                                        wi.A = otw.wyniki.powierzchniaLaczna;
                                        // The printed gc column is this product. For example, g =
                                        // 0.60 with fc = 0.50 gives 0.30.
                                        wi.G = otw.Wsp_g_NUM * otw.Wsp_fc;
                                        wi.HtrObiektu = otw.wyniki.wspStratCieplaPrzezPrzenikanieBezML;
                                        wi.HtrMostkowLiniowych = (otw.wyniki.wspStratCieplaPrzezPrzenikanie - otw.wyniki.wspStratCieplaPrzezPrzenikanieBezML);
                                        wi.HtrLaczne = otw.wyniki.wspStratCieplaPrzezPrzenikanie;
                                        zsumowanePrzegrody.Add(wi);
                                    }
                                }

            // Sorted with PorownywaczPrzegrodPrzezroczystych. Rows are then numbered from 1 in the
            // sorted order, because openings have no type label to print.
            zsumowanePrzegrody.Sort(new PorownywaczPrzegrodPrzezroczystych());
            Int32 lp = 1;
            foreach (CRD_Wiersz wie in zsumowanePrzegrody)
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
                linia.Pole01 = Convert.ToString(lp++);
                linia.Pole02 = Math.Round(wie.U, UstawieniaWydruku.RoundWspU_W_m2K).ToString(UstawieniaWydruku.FormatWspU_W_m2K);
                linia.Pole03 = Math.Round(wie.G, UstawieniaWydruku.RoundWspolczynnikG).ToString(UstawieniaWydruku.FormatWspolczynnikG);
                linia.Pole04 = Math.Round(wie.A, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia);
                linia.Pole05 = Math.Round(wie.HtrObiektu, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
                linia.Pole06 = Math.Round(wie.HtrMostkowLiniowych, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
                linia.Pole07 = Math.Round(wie.HtrLaczne, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
                L_OslonaBudynku.Add(linia);
                sumaA += wie.A;
                sumaAU += wie.A * wie.U;
                sumaAG += wie.A * wie.G;
                sumaHtrObiektu_W_K += wie.HtrObiektu;
                sumaHtrMostkiLiniowe_W_K += wie.HtrMostkowLiniowych;
                sumaHtrLacznie_W_K += wie.HtrLaczne;
            }
            // Only an area above zero makes the U and gc totals weighted means; otherwise they
            // stay 0.
            if (sumaA > 0)
            {
                sumaAU /= sumaA;
                sumaAG /= sumaA;
            }
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "RAZEM";
            linia.Pole02 = Math.Round(sumaAU, UstawieniaWydruku.RoundWspU_W_m2K).ToString(UstawieniaWydruku.FormatWspU_W_m2K) + "*";
            linia.Pole03 = Math.Round(sumaAG, UstawieniaWydruku.RoundWspolczynnikG).ToString(UstawieniaWydruku.FormatWspolczynnikG) + "*";
            linia.Pole04 = Math.Round(sumaA, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia);
            linia.Pole05 = Math.Round(sumaHtrObiektu_W_K, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
            linia.Pole06 = Math.Round(sumaHtrMostkiLiniowe_W_K, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
            linia.Pole07 = Math.Round(sumaHtrLacznie_W_K, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
            L_OslonaBudynku.Add(linia);
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Adnotacja, "* Wartość średnioważona po powierzchni");
            L_OslonaBudynku.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
            L_OslonaBudynku.Add(linia);
        }

        /// <summary>
        /// Ventilation section: a description paragraph, the building n50, then one row per heated
        /// unit with its ventilation types, required air flow and Hve. A RAZEM row follows when
        /// there is more than one heated unit.
        /// </summary>
        private void WypelnijWentylacje()
        {
            CRD_LiniaRaportu linia = null;
            Int32 liczbaLokaliOgrzewanych = 0;
            decimal wentyMechLacznaSuma = 0;
            decimal wspLacznyStratCiepla = 0;
            String lacznyTypWentylacji = "";
            StylLiniRaportu stylLini = StylLiniRaportu.WierszTabeli_4Kolumny;
            // The 4-column style is used when the unit count of any purpose is above one;
            // otherwise the 3-column variant WierszTabeli_3Kolumny_2 is used. The same four fields
            // are filled in both cases, so the style alone decides the layout.
            if (1 < certyfikat.budynek.wynikiCertyfikat.liczbaLokaliNiemieszkalnychOgrzewanychDowolnegoPrzeznaczenia + certyfikat.budynek.wynikiCertyfikat.liczbaLokaliMieszkalnychDowolnegoPrzeznaczenia)
            {
                stylLini = StylLiniRaportu.WierszTabeli_4Kolumny;
            }else{
                stylLini = StylLiniRaportu.WierszTabeli_3Kolumny_2;
            }

            L_Wentylacja.Clear();

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++lpSekcji) + ". Wentylacja");
            L_Wentylacja.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaWentylacji);
            L_Wentylacja.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Krotność wymiany powietrza w budynku, n50:";
            linia.Pole03 = Math.Round(certyfikat.budynek.KrotnoscWymianyPowietrza_n50_NUM, 1).ToString("0.0") + " 1/h";
            L_Wentylacja.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
            L_Wentylacja.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".1. Wymiana powietrza w lokalach");
            L_Wentylacja.Add(linia);

            linia = new CRD_LiniaRaportu(stylLini);
            linia.EfektLini = EfektLiniRaportu.Bold;
            linia.Pole01 = "Lokal";
            linia.Pole02 = "Typ(y) wentylacji";
            linia.Pole03 = "Wymagana wymiana powietrza [m³/h]";
            linia.Pole04 = "Hve [W/K]";
            L_Wentylacja.Add(linia);

            // liczbaLokaliOgrzewanych counts rows printed here, and that count, not the count used
            // for the style above, decides whether RAZEM is added.
            foreach(Lokal lok in certyfikat.budynek.Lokale)
                if(lok.CzyLokalOgrzewany)
                {
                    liczbaLokaliOgrzewanych++;
                    linia = new CRD_LiniaRaportu(stylLini);
                    linia.Pole01 = lok.NazwaLokalu;
                    foreach(Pomieszczenie pom in lok.Pomieszczenia)
                    {
                        // Duplicates are detected with a substring test on the text built so far.
                        // A type name that already appears inside the accumulated text is not
                        // added again, so the list holds each distinct name once, in order of
                        // first appearance.
                        if(!linia.Pole02.Contains(pom.RodzajWentylacji))
                        {
                            linia.Pole02 = linia.Pole02 + pom.RodzajWentylacji + ", "; 
                        }
                        if(!lacznyTypWentylacji.Contains(pom.RodzajWentylacji))
                        {
                            lacznyTypWentylacji = lacznyTypWentylacji + pom.RodzajWentylacji + ", ";
                        }
                    }
                    // Each name was appended with ", ". Cutting from the last comma removes the
                    // final separator, for example "naturalna, mechaniczna, " becomes "naturalna,
                    // mechaniczna".
                    linia.Pole02 = linia.Pole02.Remove(linia.Pole02.LastIndexOf(','));
                    decimal wentyMechSuma = 0;
                    // Required air flow of a unit. For rooms whose type is exactly "naturalna" it
                    // sums only the stored streams of kind
                    // StrumienPowWentylacjiNaturalnejKanalowej_Vo. Any other type contributes its
                    // mechanical flow.
                    foreach(Pomieszczenie pom in lok.Pomieszczenia)
                    {
                        if(pom.RodzajWentylacji == "naturalna")
                        {
                            foreach(WynikiStrumienPowietrza strumienPow in pom.wynikiWentylacja.strumienie)
                            {
                                if(strumienPow.rodzajStrumienia == RodzajeStrumieniPowietrza.StrumienPowWentylacjiNaturalnejKanalowej_Vo)
                                {
                                    wentyMechSuma += strumienPow.strumien;
                                }
                            }
                        }
                        else
                        {
                            // For a mechanical room the larger of supply and exhaust is counted.
                            // For example, supply 120 m³/h and exhaust 150 m³/h add 150.
                            wentyMechSuma += Math.Max(pom.StrumienPowNawiewMech_NUM, pom.StrumienPowWywiewMech_NUM);
                        }
                    }
                    wentyMechLacznaSuma += wentyMechSuma;
                    // Hve is read from the unit's ventilation results and summed for the RAZEM
                    // row. The flow and Hve use different rounding settings.
                    wspLacznyStratCiepla += lok.wynikiWentylacja.wspStratCieplaPrzezWentylacje;
                    linia.Pole03 = Math.Round(wentyMechSuma, UstawieniaWydruku.RoundWymianaPowietrza).ToString(UstawieniaWydruku.FormatWymianaPowietrza);
                    linia.Pole04 = Math.Round(lok.wynikiWentylacja.wspStratCieplaPrzezWentylacje, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
                    L_Wentylacja.Add(linia);
                }
            // A single heated unit gets no RAZEM row, because it would repeat that unit's own
            // values.
            if (1 < liczbaLokaliOgrzewanych)
            {
                linia = new CRD_LiniaRaportu(stylLini);
                linia.Pole01 = "RAZEM";
                lacznyTypWentylacji = lacznyTypWentylacji.Remove(lacznyTypWentylacji.LastIndexOf(','));
                linia.Pole02 = lacznyTypWentylacji;
                linia.Pole03 = Math.Round(wentyMechLacznaSuma, UstawieniaWydruku.RoundWymianaPowietrza).ToString(UstawieniaWydruku.FormatWymianaPowietrza);
                linia.Pole04 = Math.Round(wspLacznyStratCiepla, UstawieniaWydruku.RoundWspolczynnikH).ToString(UstawieniaWydruku.FormatWspolczynnikH);
                L_Wentylacja.Add(linia);
            }

            linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
            L_Wentylacja.Add(linia);
        }
        
        /// <summary>
        /// Table of heating days per month for each heated unit, with months in Roman numerals
        /// across twelve columns after the unit name.
        /// </summary>
        private void WypelnijSezonOgrzewczy()
        {
            CRD_LiniaRaportu linia = null;
            StylLiniRaportu stylLini = StylLiniRaportu.WierszTabeli_13Kolumn;
            // Chooses the 13-column style for more than one unit of any purpose, and the 12-column
            // variant otherwise. All thirteen fields are filled in both cases.
            if (1 < certyfikat.budynek.wynikiCertyfikat.liczbaLokaliMieszkalnychDowolnegoPrzeznaczenia + certyfikat.budynek.wynikiCertyfikat.liczbaLokaliNiemieszkalnychOgrzewanychDowolnegoPrzeznaczenia)
            {
                stylLini = StylLiniRaportu.WierszTabeli_13Kolumn;
            }
            else
            {
                stylLini = StylLiniRaportu.WierszTabeli_12Kolumn;
            }

            L_SezonOgrzewczy.Clear();

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++lpSekcji) + ". Sezon ogrzewczy");
            L_SezonOgrzewczy.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".1. Liczba dni grzewczych w poszczególnych miesiącach");
            L_SezonOgrzewczy.Add(linia);

            linia = new CRD_LiniaRaportu(stylLini);
            linia.EfektLini = EfektLiniRaportu.Bold;
            linia.Pole01 = "Lokal \\ Miesiąc";
            linia.Pole02 = "I";
            linia.Pole03 = "II";
            linia.Pole04 = "III";
            linia.Pole05 = "IV";
            linia.Pole06 = "V";
            linia.Pole07 = "VI";
            linia.Pole08 = "VII";
            linia.Pole09 = "VIII";
            linia.Pole10 = "IX";
            linia.Pole11 = "X";
            linia.Pole12 = "XI";
            linia.Pole13 = "XII";
            L_SezonOgrzewczy.Add(linia);

            foreach(Lokal lok in certyfikat.budynek.Lokale)
                if(lok.CzyLokalOgrzewany)
                {
                    linia = new CRD_LiniaRaportu(stylLini);
                    linia.Pole01 = lok.NazwaLokalu;
                    // The season length array is indexed 1 to 12 and the hours-per-month array 0
                    // to 11, so month m pairs [m] with [m − 1]. Days = season value × hours in the
                    // month / 24. For example, 0.5 for a 720-hour month gives 0.5 × 720 / 24 = 15
                    // days.
                    linia.Pole02 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[1] * Certyfikator.liczbaGodzinWmiesiacu[0] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                    linia.Pole03 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[2] * Certyfikator.liczbaGodzinWmiesiacu[1] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                    linia.Pole04 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[3] * Certyfikator.liczbaGodzinWmiesiacu[2] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                    linia.Pole05 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[4] * Certyfikator.liczbaGodzinWmiesiacu[3] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                    linia.Pole06 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[5] * Certyfikator.liczbaGodzinWmiesiacu[4] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                    linia.Pole07 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[6] * Certyfikator.liczbaGodzinWmiesiacu[5] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                    linia.Pole08 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[7] * Certyfikator.liczbaGodzinWmiesiacu[6] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                    linia.Pole09 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[8] * Certyfikator.liczbaGodzinWmiesiacu[7] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                    linia.Pole10 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[9] * Certyfikator.liczbaGodzinWmiesiacu[8] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                    linia.Pole11 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[10]* Certyfikator.liczbaGodzinWmiesiacu[9] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                    linia.Pole12 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[11]* Certyfikator.liczbaGodzinWmiesiacu[10] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                    linia.Pole13 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[12]* Certyfikator.liczbaGodzinWmiesiacu[11] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                    L_SezonOgrzewczy.Add(linia);
                 }
            linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
            L_SezonOgrzewczy.Add(linia);
        }
        
        /// <summary>
        /// Same table shape as the heating season, but read from the cooling season lengths. It is
        /// produced only in Chlodzenie mode, and only then does it take a section number.
        /// </summary>
        private void WypelnijSezonChlodniczy()
        {
            CRD_LiniaRaportu linia = null;
            StylLiniRaportu stylLini = StylLiniRaportu.WierszTabeli_13Kolumn;

            L_SezonChlodniczy.Clear();

            if(TrybObliczen.Chlodzenie == trybObliczen)
            {
                if (1 < certyfikat.budynek.wynikiCertyfikat.liczbaLokaliMieszkalnychDowolnegoPrzeznaczenia + certyfikat.budynek.wynikiCertyfikat.liczbaLokaliNiemieszkalnychOgrzewanychDowolnegoPrzeznaczenia)
                {
                    stylLini = StylLiniRaportu.WierszTabeli_13Kolumn;
                }
                else
                {
                    stylLini = StylLiniRaportu.WierszTabeli_12Kolumn;
                }

                linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++lpSekcji) + ". Sezon chłodniczy");
                L_SezonChlodniczy.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".1. Liczba dni chłodniczych w poszczególnych miesiącach");
                L_SezonChlodniczy.Add(linia);

                linia = new CRD_LiniaRaportu(stylLini);
                linia.EfektLini = EfektLiniRaportu.Bold;
                linia.Pole01 = "Lokal \\ Miesiąc";
                linia.Pole02 = "I";
                linia.Pole03 = "II";
                linia.Pole04 = "III";
                linia.Pole05 = "IV";
                linia.Pole06 = "V";
                linia.Pole07 = "VI";
                linia.Pole08 = "VII";
                linia.Pole09 = "VIII";
                linia.Pole10 = "IX";
                linia.Pole11 = "X";
                linia.Pole12 = "XI";
                linia.Pole13 = "XII";
                L_SezonChlodniczy.Add(linia);

                foreach (Lokal lok in certyfikat.budynek.Lokale)
                    if (lok.CzyLokalOgrzewany)
                    {
                        linia = new CRD_LiniaRaportu(stylLini);
                        linia.Pole01 = lok.NazwaLokalu;
                        // Uses the same month pairing and day formula as the heating table, and
                        // also its rounding and format settings (RoundLiczbaDniGrzewczych and
                        // FormatLiczbaDniGrzewczych).
                        linia.Pole02 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[1] * Certyfikator.liczbaGodzinWmiesiacu[0] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                        linia.Pole03 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[2] * Certyfikator.liczbaGodzinWmiesiacu[1] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                        linia.Pole04 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[3] * Certyfikator.liczbaGodzinWmiesiacu[2] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                        linia.Pole05 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[4] * Certyfikator.liczbaGodzinWmiesiacu[3] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                        linia.Pole06 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[5] * Certyfikator.liczbaGodzinWmiesiacu[4] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                        linia.Pole07 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[6] * Certyfikator.liczbaGodzinWmiesiacu[5] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                        linia.Pole08 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[7] * Certyfikator.liczbaGodzinWmiesiacu[6] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                        linia.Pole09 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[8] * Certyfikator.liczbaGodzinWmiesiacu[7] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                        linia.Pole10 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[9] * Certyfikator.liczbaGodzinWmiesiacu[8] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                        linia.Pole11 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[10] * Certyfikator.liczbaGodzinWmiesiacu[9] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                        linia.Pole12 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[11] * Certyfikator.liczbaGodzinWmiesiacu[10] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                        linia.Pole13 = Math.Round(lok.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[12] * Certyfikator.liczbaGodzinWmiesiacu[11] / 24, UstawieniaWydruku.RoundLiczbaDniGrzewczych).ToString(UstawieniaWydruku.FormatLiczbaDniGrzewczych);
                        L_SezonChlodniczy.Add(linia);
                    }

                linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
                L_SezonChlodniczy.Add(linia);
            }
            else
            {
                // Without cooling the list gets a single Dummy row and lpSekcji is not
                // incremented, so the following sections keep consecutive numbers.
                linia = new CRD_LiniaRaportu(StylLiniRaportu.Dummy);
                L_SezonChlodniczy.Add(linia);
            }
        }
        
        /// <summary>
        /// Heating and ventilation section. It sums gains and losses over heated units, optionally
        /// shows QH,nd without heating breaks and the wt·wd factor, then prints the time constant,
        /// heat capacity, the c.o. installation figures and the design heat load.
        /// </summary>
        private void WypelnijZapotrzebowanieNaCieploCO()
        {
            CRD_LiniaRaportu linia = null;
            decimal zyskiCieplaOdSlonca = 0;
            decimal wewnetrzneZyskiCiepla = 0;
            decimal zyskiCieplaRazem = 0;
            decimal straty_przenikanie = 0;
            decimal straty_wentylacja = 0;
            decimal stratyCieplaRazem = 0;

            L_ZapotrzebowanieNaCieploCO.Clear();

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++lpSekcji) + ". Zapotrzebowanie na ciepło na ogrzewanie i wentylację");
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            // Gains and losses are summed over heated units only, from each unit's
            // wynikiQHskladowe. The totals below are sums of these four values.
            foreach(Lokal lok in certyfikat.budynek.Lokale)
                if(lok.CzyLokalOgrzewany)
                {
                    zyskiCieplaOdSlonca += lok.wynikiQHskladowe.zyskiCieplaOdSlonca;
                    wewnetrzneZyskiCiepla += lok.wynikiQHskladowe.wewnetrzneZyskiCiepla;
                    straty_przenikanie += lok.wynikiQHskladowe.stratyCieplaPrzezPrzenikanieRazem;
                    straty_wentylacja += lok.wynikiQHskladowe.stratyCieplaPrzezWentylacje;
                }


            zyskiCieplaRazem = zyskiCieplaOdSlonca + wewnetrzneZyskiCiepla;
            stratyCieplaRazem = straty_przenikanie + straty_wentylacja;
            // QHnd joins the main and the additional part of the building. The _bp pair is the
            // same quantity stored without heating breaks, and it is the basis for the wt·wd ratio
            // below.
            decimal QHnd = certyfikat.budynek.wynikiCertyfikat.QHnd_PodstawowaCzescBudynku + 
                           certyfikat.budynek.wynikiCertyfikat.QHnd_DodatkowaCzescBudynku;
            decimal QHndBezGodzin = certyfikat.budynek.wynikiCertyfikat.QHnd_PodstawowaCzescBudynku_bp +
                                    certyfikat.budynek.wynikiCertyfikat.QHnd_DodatkowaCzescBudynku_bp;
            // The two extra rows appear only when the no-break value is positive, so the ratio
            // below never divides by zero, and only when the building is cooled or the certificate
            // applies heating breaks.
            if ((QHndBezGodzin > 0) && ((WeryfikatorModelu.CzyBudynekChlodzony(certyfikat.budynek)) || (certyfikat.UwzgledniajPrzerwyWogrzewaniu)))
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Zapotrzebowanie na ciepło na ogrzewanie i wentylację, QH,nd\n(bez uwzględnienia przerw w ogrzewaniu)";
                // Dividing by 3.6/1000, that is by 0.0036, turns the stored value into the kWh/rok
                // figure shown. For example, 36 becomes 10 000 kWh/rok.
                linia.Pole03 = Math.Round(QHndBezGodzin / (3.6M / 1000M), UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
                L_ZapotrzebowanieNaCieploCO.Add(linia);

                // Ratio of demand with breaks to demand without them. For example, 8000 / 10000 =
                // 0.80. It is printed with two decimals and a fixed format, not with
                // UstawieniaWydruku settings.
                decimal wtwd=QHnd/QHndBezGodzin;

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Obliczeniowy współczynnik wyrażający wpływ przerw w ogrzewaniu na QH,nd (wg PN-EN ISO 13790:2009), wt*wd";
                linia.Pole03 = Math.Round(wtwd, 2).ToString("0.00");
                L_ZapotrzebowanieNaCieploCO.Add(linia);
            }

            // Heat capacity Cm, Htr and Hve are summed over heated units and used only for the
            // time constant and the capacity row.
            decimal pojemnoscCieplnaCm = 0;
            decimal htr = 0;
            decimal hve = 0;
            foreach (Lokal lok in certyfikat.budynek.Lokale)
            {
                if (lok.CzyLokalOgrzewany)
                {
                    pojemnoscCieplnaCm += lok.wynikiCieplo.pojemnoscCieplna;
                    htr += lok.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem;
                    hve += lok.wynikiWentylacja.wspStratCieplaPrzezWentylacje;
                }
            }

            // τ = (Cm / 3600) / (Htr + Hve). Dividing J/K by 3600 gives Wh/K, and dividing by W/K
            // gives hours. For example, Cm = 36 000 000 J/K gives 10 000 Wh/K, and with Htr + Hve
            // = 200 W/K that is 50 h. The value stays 0 when the coefficients sum to zero or less.
            decimal w1 = 0;
            if (htr + hve > 0)
                w1 = (pojemnoscCieplnaCm / 3600) / (htr + hve);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Zapotrzebowanie na ciepło na ogrzewanie i wentylację, QH,nd";
            // The printed QH,nd is taken from element 0 of energiaUzytkowa.ogrzewanieIwentylacja,
            // not from the QHnd sum computed above, which only serves the wt·wd ratio.
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0], UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Stała czasowa budynku, τ";
            linia.Pole03 = Math.Round(w1, 2).ToString("0.00") + " h";
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Wewnętrzna pojemność cieplna, Cm";
            // Printed as a whole number in J/K, without the division by 3600 used for τ.
            linia.Pole03 = Math.Round(pojemnoscCieplnaCm, 0).ToString("0") + " J/K";
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Zyski ciepła od słońca";
            linia.Pole03 = Math.Round(zyskiCieplaOdSlonca, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Zyski ciepła wewnętrzne";
            linia.Pole03 = Math.Round(wewnetrzneZyskiCiepla, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Zyski ciepła razem";
            linia.Pole03 = Math.Round(zyskiCieplaRazem, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Straty ciepła przez przenikanie";
            linia.Pole03 = Math.Round(straty_przenikanie, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Straty ciepła na wentylację";
            linia.Pole03 = Math.Round(straty_wentylacja, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Straty ciepła razem";
            linia.Pole03 = Math.Round(stratyCieplaRazem, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".1. Instalacja c.o.");
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaCO);
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Zapotrzebowanie energii końcowej na ogrzewanie i wentylację, QK,H";
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0], UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Zapotrzebowanie energii pierwotnej na ogrzewanie i wentylację, QP,H";
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[0], UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok"; ;
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Całkowita średnia sprawność źródeł ciepła na ogrzewanie, ηH,tot";
            // Total efficiency = useful energy / final energy for heating. For example, 9000 /
            // 10000 = 0.90. It prints 0 when final energy is zero, so there is no division by
            // zero.
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0] == 0 ? 0 :
                certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0] / certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0],
                UstawieniaWydruku.RoundSprawnosc).ToString(UstawieniaWydruku.FormatSprawnosc);
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Średni współczynnik nakładu nieodnawialnej energii pierwotnej na ogrzewanie, w";
            // Primary energy factor = primary / final for heating. For example, 11000 / 10000 =
            // 1.10, with the same zero guard as the efficiency.
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0] == 0 ? 0 :
                certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[0] / certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0],
                UstawieniaWydruku.RoundSprawnosc).ToString(UstawieniaWydruku.FormatSprawnosc);
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_ZapotrzebowanieNaCieploCO.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".2. Projektowe obciążenie cieplne (wg PN-EN 12831:2006)");
            L_ZapotrzebowanieNaCieploCO.Add(linia);
            // With more than one heated unit the heat load is listed per unit in kW, followed by
            // the building total. Otherwise a single row shows the building value with " kW"
            // appended.
            if (1 < IloscLokaliOgrzewanych())
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, EfektLiniRaportu.Bold, "Lokal");
                linia.Pole03 = "Projektowe obciążenie cieplne\n[kW]";
                L_ZapotrzebowanieNaCieploCO.Add(linia);

                foreach (Lokal lok in certyfikat.budynek.Lokale)
                    if (lok.CzyLokalOgrzewany)
                    {
                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, lok.NazwaLokalu);
                        // Unit loads are stored in W and divided by 1000 to print kW. For example,
                        // 5430 W prints as "5.43" with two decimals.
                        linia.Pole03 = Math.Round((lok.wynikiMoc.mocCO / 1000.0M), 2).ToString("0.00");
                        L_ZapotrzebowanieNaCieploCO.Add(linia);
                    }

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "RAZEM");
                linia.Pole03 = Math.Round((certyfikat.budynek.wynikiMoc.mocCO / 1000), 2).ToString("0.00");
                L_ZapotrzebowanieNaCieploCO.Add(linia);
            }
            else
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Projektowe obciążenie cieplne");
                linia.Pole03 = Math.Round((certyfikat.budynek.wynikiMoc.mocCO / 1000), 2).ToString("0.00") + " kW";
                L_ZapotrzebowanieNaCieploCO.Add(linia);
            }

            linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
            L_ZapotrzebowanieNaCieploCO.Add(linia);
        }

        /// <summary>
        /// Counts units flagged as heated. It is used to choose between the per-unit table and the
        /// single-value row in both the c.o. and the c.w.u. sections.
        /// </summary>
        private Int32 IloscLokaliOgrzewanych()
        {
            Int32 liczba = 0;
            foreach (Lokal lok in certyfikat.budynek.Lokale)
                if (lok.CzyLokalOgrzewany)
                    liczba++;
            return liczba;
        }

        /// <summary>
        /// Cooling demand section, built only in Chlodzenie mode. It mirrors the heating section,
        /// but reads the _CHLOD gain and loss components and the chlodzenie result arrays.
        /// </summary>
        private void WypelnijZapotrzebowanieNaChlod()
        {
            CRD_LiniaRaportu linia = null;
            decimal zyskiCieplaOdSlonca = 0;
            decimal wewnetrzneZyskiCiepla = 0;
            decimal zyskiCieplaRazem = 0;
            decimal straty_przenikanie = 0;
            decimal straty_wentylacja = 0;
            decimal stratyCieplaRazem = 0;

            L_ZapotrzebowanieNaChlod.Clear();

            if (TrybObliczen.Chlodzenie == trybObliczen)
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++lpSekcji) + ". Zapotrzebowanie na chłód");
                L_ZapotrzebowanieNaChlod.Add(linia);

                foreach (Lokal lok in certyfikat.budynek.Lokale)
                    if (lok.CzyLokalOgrzewany)
                    {
                        // Component sums over heated units come from wynikiQHskladowe_CHLOD, the
                        // cooling-side counterpart of the components used for heating.
                        zyskiCieplaOdSlonca += lok.wynikiQHskladowe_CHLOD.zyskiCieplaOdSlonca;
                        wewnetrzneZyskiCiepla += lok.wynikiQHskladowe_CHLOD.wewnetrzneZyskiCiepla;
                        straty_przenikanie += lok.wynikiQHskladowe_CHLOD.stratyCieplaPrzezPrzenikanieRazem;
                        straty_wentylacja += lok.wynikiQHskladowe_CHLOD.stratyCieplaPrzezWentylacje;
                    }


                zyskiCieplaRazem = zyskiCieplaOdSlonca + wewnetrzneZyskiCiepla;
                stratyCieplaRazem = straty_przenikanie + straty_wentylacja;

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Zapotrzebowanie na chłód, QC,nd";
                // Element 0 of the cooling arrays holds the building-level value printed here, as
                // element 0 does for heating.
                linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0], UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Zyski ciepła od słońca";
                linia.Pole03 = Math.Round(zyskiCieplaOdSlonca, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Zyski ciepła wewnętrzne";
                linia.Pole03 = Math.Round(wewnetrzneZyskiCiepla, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Zyski ciepła razem";
                linia.Pole03 = Math.Round(zyskiCieplaRazem, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Straty ciepła przez przenikanie";
                linia.Pole03 = Math.Round(straty_przenikanie, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Straty ciepła na wentylację";
                linia.Pole03 = Math.Round(straty_wentylacja, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Straty ciepła razem";
                linia.Pole03 = Math.Round(stratyCieplaRazem, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".1. Instalacja chłodzenia");
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaChlodzenia);
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Zapotrzebowanie energii końcowej na chłodzenie, QK,C";
                linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.chlodzenie[0], UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Zapotrzebowanie energii pierwotnej na chłodzenie, QP,C";
                linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.chlodzenie[0], UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok"; ;
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Całkowita średnia sprawność źródeł chłodu, ηC,tot";
                // Cooling efficiency = useful / final for cooling, and primary factor = primary /
                // final. Both fall back to 0 when final cooling energy is zero.
                linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.chlodzenie[0] == 0 ? 0 :
                    certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0] / certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.chlodzenie[0],
                    UstawieniaWydruku.RoundSprawnosc).ToString(UstawieniaWydruku.FormatSprawnosc);
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Średni współczynnik nakładu nieodnawialnej energii pierwotnej na chłodzenie w";
                linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.chlodzenie[0] == 0 ? 0 :
                    certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.chlodzenie[0] / certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.chlodzenie[0],
                    UstawieniaWydruku.RoundSprawnosc).ToString(UstawieniaWydruku.FormatSprawnosc);
                L_ZapotrzebowanieNaChlod.Add(linia);

                linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
                L_ZapotrzebowanieNaChlod.Add(linia);
            }
            else
            {
                // Without cooling the section shrinks to one Dummy row and takes no section
                // number.
                linia = new CRD_LiniaRaportu(StylLiniRaportu.Dummy);
                L_ZapotrzebowanieNaChlod.Add(linia);
            }
        }


        /// <summary>
        /// Domestic hot water section: the demand value, the c.w.u. installation description, final
        /// and primary energy, efficiency and primary factor, and the average power for hot water
        /// per unit or for the whole building.
        /// </summary>
        private void WypelnijZapotrzebowanieNaCieploCWU()
        {
            CRD_LiniaRaportu linia = null;

            L_ZapotrzebowanieNaCieploCWU.Clear();

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++lpSekcji) + ". Zapotrzebowanie na ciepło na ciepłą wodę użytkową");
            L_ZapotrzebowanieNaCieploCWU.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Zapotrzebowanie na ciepło na ciepłą wodę użytkową, QW,nd";
            // Hot water values are scalar fields (cieplaWoda), unlike the heating and cooling
            // values, which are read from element 0 of an array.
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.cieplaWoda, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
            L_ZapotrzebowanieNaCieploCWU.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_ZapotrzebowanieNaCieploCWU.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".1. Instalacja c.w.u.");
            L_ZapotrzebowanieNaCieploCWU.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaCWU);
            L_ZapotrzebowanieNaCieploCWU.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Zapotrzebowanie energii końcowej do podgrzania ciepłej wody, QK,W";
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.cieplaWoda, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok";
            L_ZapotrzebowanieNaCieploCWU.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Zapotrzebowanie energii pierwotnej do podgrzania ciepłej wody, QP,W";
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.cieplaWoda, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok) + " kWh/rok"; ;
            L_ZapotrzebowanieNaCieploCWU.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Całkowita średnia sprawność źródeł ciepła na c.w.u. ηW,tot";
            // Same zero guard as for heating, written with the condition the other way round. The
            // ratio is computed only when final energy is nonzero.
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.cieplaWoda != 0 ?
                certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.cieplaWoda / certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.cieplaWoda : 0,
                UstawieniaWydruku.RoundSprawnosc).ToString(UstawieniaWydruku.FormatSprawnosc);
            L_ZapotrzebowanieNaCieploCWU.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.Pole01 = "Średni współczynnik nakładu nieodnawialnej energii pierwotnej na c.w.u., w";
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.cieplaWoda != 0 ?
                certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.cieplaWoda / certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.cieplaWoda : 0,
                UstawieniaWydruku.RoundSprawnosc).ToString(UstawieniaWydruku.FormatSprawnosc);
            L_ZapotrzebowanieNaCieploCWU.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_ZapotrzebowanieNaCieploCWU.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".2. Średnie zapotrzebowanie na moc do przygotowania c.w.u.\n(wg PN-EN 12831:2006)");
            L_ZapotrzebowanieNaCieploCWU.Add(linia);
            // Same choice as for the heat load. More than one heated unit gives a per-unit table
            // plus RAZEM, otherwise one row with " kW".
            if (1 < IloscLokaliOgrzewanych())
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, EfektLiniRaportu.Bold, "Lokal");
                linia.Pole03 = "Średnie zapotrzebowanie na moc do przygotowania c.w.u.\n[kW]";
                L_ZapotrzebowanieNaCieploCWU.Add(linia);

                foreach (Lokal lok in certyfikat.budynek.Lokale)
                    if (lok.CzyLokalOgrzewany)
                    {
                        linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, lok.NazwaLokalu);
                        linia.Pole03 = Math.Round((lok.wynikiMoc.mocCWU / 1000.0M), 2).ToString("0.00");
                        L_ZapotrzebowanieNaCieploCWU.Add(linia);
                    }

                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "RAZEM");
                linia.Pole03 = Math.Round((certyfikat.budynek.wynikiMoc.mocCWU / 1000), 2).ToString("0.00");
                L_ZapotrzebowanieNaCieploCWU.Add(linia);
            }
            else
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Średnie zapotrzebowanie na moc do przygotowania c.w.u.");
                linia.Pole03 = Math.Round((certyfikat.budynek.wynikiMoc.mocCWU / 1000), 2).ToString("0.00") + " kW";
                L_ZapotrzebowanieNaCieploCWU.Add(linia);
            }

            linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
            L_ZapotrzebowanieNaCieploCWU.Add(linia);
        }

        /// <summary>
        /// Auxiliary devices table with one row for each assisted system among "c.o.", "c.w.u.",
        /// "wentylacja", "chłodzenie" and "oświetlenie", summing power, final energy and primary
        /// energy over devices of every unit. A RAZEM row follows when more than one system row is
        /// printed.
        /// </summary>
        private void WypelnijUrzadzeniaPomocnicze()
        {
            CRD_LiniaRaportu cho = null;
            CRD_LiniaRaportu cwu = null;
            CRD_LiniaRaportu went = null;
            CRD_LiniaRaportu chlo = null;
            CRD_LiniaRaportu oswie = null;

            CRD_LiniaRaportu lin = null;

            Int32 iloscUrzadzenPomocniczychLokalnie = 0;

            decimal mocCalkowita_cho = 0;
            decimal EKcalkowita_cho = 0;
            decimal EPcalkowita_cho = 0;

            decimal mocCalkowita_cwu = 0;
            decimal EKcalkowita_cwu = 0;
            decimal EPcalkowita_cwu = 0;

            decimal mocCalkowita_went = 0;
            decimal EKcalkowita_went = 0;
            decimal EPcalkowita_went = 0;

            decimal mocCalkowita_chlo = 0;
            decimal EKcalkowita_chlo = 0;
            decimal EPcalkowita_chlo = 0;

            decimal mocCalkowita_oswie = 0;
            decimal EKcalkowita_oswie = 0;
            decimal EPcalkowita_oswie = 0;

            decimal mocCalkowita = 0;
            decimal EKcalkowita = 0;
            decimal EPcalkowita = 0;

            L_UrzadzeniaPomocnicze.Clear();

            lin = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++lpSekcji) + ". Urządzenia pomocnicze");
            L_UrzadzeniaPomocnicze.Add(lin);

            lin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
            lin.EfektLini = EfektLiniRaportu.Bold;
            lin.Pole01 = "Wspomagany system";
            lin.Pole02 = "Moc [W]";
            lin.Pole03 = "Zapotrzebowanie na energię końcową [kWh/rok]";
            lin.Pole04 = "Zapotrzebowanie na energię pierwotną [kWh/rok]";
            L_UrzadzeniaPomocnicze.Add(lin);

            // Iterates devices of all units, heated or not, unlike most other sections, which look
            // only at heated units.
            foreach (Lokal lok in certyfikat.budynek.Lokale)
                foreach (UrzadzeniePomocnicze urz in lok.UrzadzeniaPomocnicze)
                {
                    // The system is matched by exact string equality, and the row for a system is
                    // created only when the first device of that system appears. A system without
                    // devices produces no row.
                    if (urz.WspomaganySystem.Equals("c.o."))
                    {
                        if (null == cho)
                            cho = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny, urz.WspomaganySystem);
                        // Power is either taken as stated in watts or, when MocWwatach is false,
                        // treated as per-area and multiplied by the unit's usable area. For
                        // example, 2 W/m² × 120 m² = 240 W.
                        mocCalkowita_cho += (urz.MocWwatach?urz.ZapotrzebowanieMocyElektr_qel_NUM:urz.ZapotrzebowanieMocyElektr_qel_NUM * lok.wynikiCertyfikat.powierzchniaUzytkowa);
                        EKcalkowita_cho += urz.wyniki.zapotrzebowanieNaEnergieKoncowa;
                        EPcalkowita_cho += urz.wyniki.zapotrzebowanieNaEnergiePierwotna;
                    }
                    if (urz.WspomaganySystem.Equals("c.w.u."))
                    {
                        if (null == cwu)
                            cwu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny, urz.WspomaganySystem);
                        mocCalkowita_cwu += (urz.MocWwatach ? urz.ZapotrzebowanieMocyElektr_qel_NUM : urz.ZapotrzebowanieMocyElektr_qel_NUM * lok.wynikiCertyfikat.powierzchniaUzytkowa);
                        EKcalkowita_cwu += urz.wyniki.zapotrzebowanieNaEnergieKoncowa;
                        EPcalkowita_cwu += urz.wyniki.zapotrzebowanieNaEnergiePierwotna;
                    }
                    if (urz.WspomaganySystem.Equals("wentylacja"))
                    {
                        if (null == went)
                            went = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny, urz.WspomaganySystem);
                        mocCalkowita_went += (urz.MocWwatach ? urz.ZapotrzebowanieMocyElektr_qel_NUM : urz.ZapotrzebowanieMocyElektr_qel_NUM * lok.wynikiCertyfikat.powierzchniaUzytkowa);
                        EKcalkowita_went += urz.wyniki.zapotrzebowanieNaEnergieKoncowa;
                        EPcalkowita_went += urz.wyniki.zapotrzebowanieNaEnergiePierwotna;
                    }
                    if (urz.WspomaganySystem.Equals("chłodzenie"))
                    {
                        if (null == chlo)
                            chlo = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny, urz.WspomaganySystem);
                        mocCalkowita_chlo += (urz.MocWwatach ? urz.ZapotrzebowanieMocyElektr_qel_NUM : urz.ZapotrzebowanieMocyElektr_qel_NUM * lok.wynikiCertyfikat.powierzchniaUzytkowa);
                        EKcalkowita_chlo += urz.wyniki.zapotrzebowanieNaEnergieKoncowa;
                        EPcalkowita_chlo += urz.wyniki.zapotrzebowanieNaEnergiePierwotna;
                    }
                    if (urz.WspomaganySystem.Equals("oświetlenie"))
                    {
                        if (null == oswie)
                            oswie = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny, urz.WspomaganySystem);
                        mocCalkowita_oswie += (urz.MocWwatach ? urz.ZapotrzebowanieMocyElektr_qel_NUM : urz.ZapotrzebowanieMocyElektr_qel_NUM * lok.wynikiCertyfikat.powierzchniaUzytkowa);
                        EKcalkowita_oswie += urz.wyniki.zapotrzebowanieNaEnergieKoncowa;
                        EPcalkowita_oswie += urz.wyniki.zapotrzebowanieNaEnergiePierwotna;
                    }
                    // The total adds every device, so a device whose system string matches none of
                    // the five names still counts towards RAZEM without appearing in a row of its
                    // own.
                    mocCalkowita += (urz.MocWwatach ? urz.ZapotrzebowanieMocyElektr_qel_NUM : urz.ZapotrzebowanieMocyElektr_qel_NUM * lok.wynikiCertyfikat.powierzchniaUzytkowa);
                    EKcalkowita += urz.wyniki.zapotrzebowanieNaEnergieKoncowa;
                    EPcalkowita += urz.wyniki.zapotrzebowanieNaEnergiePierwotna;
                }

            // Rows are added in a fixed order (c.o., c.w.u., wentylacja, chłodzenie, oświetlenie),
            // whatever order the devices were found in, and each added row is counted for the
            // RAZEM test.
            if (null != cho)
            {
                ++iloscUrzadzenPomocniczychLokalnie;
                cho.Pole02 = Math.Round(mocCalkowita_cho, UstawieniaWydruku.RoundMoc_W).ToString(UstawieniaWydruku.FormatMoc_W);
                cho.Pole03 = Math.Round(EKcalkowita_cho, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok);
                cho.Pole04 = Math.Round(EPcalkowita_cho, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok);
                L_UrzadzeniaPomocnicze.Add(cho);
            }
            if (null != cwu)
            {
                ++iloscUrzadzenPomocniczychLokalnie;
                cwu.Pole02 = Math.Round(mocCalkowita_cwu, UstawieniaWydruku.RoundMoc_W).ToString(UstawieniaWydruku.FormatMoc_W);
                cwu.Pole03 = Math.Round(EKcalkowita_cwu, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok);
                cwu.Pole04 = Math.Round(EPcalkowita_cwu, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok);
                L_UrzadzeniaPomocnicze.Add(cwu);
            }
            if (null != went)
            {
                ++iloscUrzadzenPomocniczychLokalnie;
                went.Pole02 = Math.Round(mocCalkowita_went, UstawieniaWydruku.RoundMoc_W).ToString(UstawieniaWydruku.FormatMoc_W);
                went.Pole03 = Math.Round(EKcalkowita_went, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok);
                went.Pole04 = Math.Round(EPcalkowita_went, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok);
                L_UrzadzeniaPomocnicze.Add(went);
            }
            if (null != chlo)
            {
                ++iloscUrzadzenPomocniczychLokalnie;
                chlo.Pole02 = Math.Round(mocCalkowita_chlo, UstawieniaWydruku.RoundMoc_W).ToString(UstawieniaWydruku.FormatMoc_W);
                chlo.Pole03 = Math.Round(EKcalkowita_chlo, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok);
                chlo.Pole04 = Math.Round(EPcalkowita_chlo, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok);
                L_UrzadzeniaPomocnicze.Add(chlo);
            }
            if (null != oswie)
            {
                ++iloscUrzadzenPomocniczychLokalnie;
                oswie.Pole02 = Math.Round(mocCalkowita_oswie, UstawieniaWydruku.RoundMoc_W).ToString(UstawieniaWydruku.FormatMoc_W);
                oswie.Pole03 = Math.Round(EKcalkowita_oswie, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok);
                oswie.Pole04 = Math.Round(EPcalkowita_oswie, UstawieniaWydruku.RoundZapotrzebownieNaCieplo_kWh_rok).ToString(UstawieniaWydruku.FormatZapotrzebownieNaCieplo_kWh_rok);
                L_UrzadzeniaPomocnicze.Add(oswie);
            }
            // RAZEM needs at least two system rows. Its energy columns use RoundEnergia and
            // FormatEnergia, while the per-system rows use the kWh/rok settings.
            if (1<iloscUrzadzenPomocniczychLokalnie)
            {
                lin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_4Kolumny);
                lin.Pole01 = "RAZEM";
                lin.Pole02 = Math.Round(mocCalkowita, UstawieniaWydruku.RoundMoc_W).ToString(UstawieniaWydruku.FormatMoc_W);
                lin.Pole03 = Math.Round(EKcalkowita, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                lin.Pole04 = Math.Round(EPcalkowita, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                L_UrzadzeniaPomocnicze.Add(lin);
            }
        }

        /// <summary>
        /// Built-in lighting section, printed only for buildings that are not strictly residential
        /// and that have at least one non-residential unit. It gives one row per such unit with
        /// area-weighted lighting power and usage time, plus final and primary energy.
        /// </summary>
        private void WypelnijOswietlenieWbudowane()
        {
            CRD_LiniaRaportu linia = null;
            Decimal QKoswietlenieWbudowaneLokaleNiemieszkalne = 0;
            Decimal QPoswietlenieWbudowaneLokaleNiemieszkalne = 0;
            StylLiniRaportu stylLini = StylLiniRaportu.WierszTabeli_5Kolumn;
            // Five columns when there are several non-residential units, since only then is RAZEM
            // printed. A single unit uses the 4-column variant WierszTabeli_4Kolumny_2.
            if (1 < LiczbaLokaliNiemieszkalnych(certyfikat.budynek))
            {
                stylLini = StylLiniRaportu.WierszTabeli_5Kolumn;
            }
            else
            {
                stylLini = StylLiniRaportu.WierszTabeli_4Kolumny_2;
            }

            L_OswietlenieWbudowane.Clear();

            if(!certyfikat.budynek.CzyBudynekStricteMieszkalny)
            {
                if (0 < LiczbaLokaliNiemieszkalnych(certyfikat.budynek))
                {
                    // The spacer comes before the heading here, while other sections put it at
                    // their end. When this section is skipped, the single spacer added at the
                    // bottom keeps the spacing.
                    linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
                    L_OswietlenieWbudowane.Add(linia);

                    linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++lpSekcji) + ". Oświetlenie wbudowane");
                    L_OswietlenieWbudowane.Add(linia);

                    linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaOswietleniaWbudowanego);
                    L_OswietlenieWbudowane.Add(linia);

                    linia = new CRD_LiniaRaportu(stylLini);
                    linia.EfektLini = EfektLiniRaportu.Bold;
                    linia.Pole01 = "Lokal";
                    linia.Pole02 = "Moc opraw [W/m²]";
                    linia.Pole03 = "Czas użytkowania [h/rok]";
                    linia.Pole04 = "Zapotrzebowanie na energię końcową [kWh/rok]";
                    linia.Pole05 = "Zapotrzebowanie na energię pierwotną [kWh/rok]";
                    L_OswietlenieWbudowane.Add(linia);

                    // A unit is non-residential according to CzyLokalNiemieszkalny, called with
                    // the building's purpose, the same test that LiczbaLokaliNiemieszkalnych
                    // counts with.
                    foreach(Lokal lok in certyfikat.budynek.Lokale)
                        if(lok.CzyLokalNiemieszkalny(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
                        {
                            QKoswietlenieWbudowaneLokaleNiemieszkalne += lok.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane;
                            QPoswietlenieWbudowaneLokaleNiemieszkalne += lok.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane;

                            Decimal PmocOswietleniaPomieszczenia_PN = 0;
                            Decimal tODDhInne = 0;
                            Decimal powPod = 0;
                            Decimal sredniaMocIczasOswie_PN = 0;
                            Decimal sredniaDlugoscOkresuOswie_tODDh = 0;

                            foreach(Pomieszczenie pom in lok.Pomieszczenia)
                            {
                                // Each room supplies power and time from one of three places: the
                                // unit's shared parameters, the room's lighting gain sources, or
                                // the room's own parameters. Power is added as area × W/m² and
                                // time as area × (day + night hours), so both can be averaged over
                                // area below.
                                if(pom.CzyParametryOswietleniaWspolneDlaLokalu)
                                {
                                    PmocOswietleniaPomieszczenia_PN += pom.Powierzchnia_NUM * lok.MocOswietlenia_PN_NUM;
                                    tODDhInne += pom.Powierzchnia_NUM * (lok.CzasUzytkowanaOswietleniaDzien_tD_NUM + lok.CzasUzytkowanaOswietleniaNoc_tN_NUM);
                                }
                                else
                                {
                                    if(pom.CzyParametryOswietleniaZzyskow)
                                    {
                                        foreach(ZrodloZyskow zz in pom.ZrodlaZyskowCiepla)
                                        {
                                            if(zz is ZZoswietlenie)
                                            {
                                                // For gain-based rooms the power from
                                                // MocOprawDoStrat is added as returned, without
                                                // multiplying by the room area, while the day and
                                                // night time from the same source is multiplied by
                                                // the area.
                                                PmocOswietleniaPomieszczenia_PN += ((zz as ZZoswietlenie).MocOprawDoStrat());
                                                tODDhInne += ((zz as ZZoswietlenie).CzasWdzienDoStrat() + (zz as ZZoswietlenie).CzasWnocyDoStrat()) * pom.Powierzchnia_NUM;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        PmocOswietleniaPomieszczenia_PN += pom.Powierzchnia_NUM * pom.MocOswietlenia_PN_NUM;
                                        tODDhInne += pom.Powierzchnia_NUM * (pom.CzasUzytkowanaOswietleniaDzien_tD_NUM + pom.CzasUzytkowanaOswietleniaNoc_tN_NUM);
                                    }
                                }
                                powPod += pom.Powierzchnia_NUM;
                            }
                            // Area-weighted means, 0 when the unit has no room area. For example,
                            // 20 m² at 10 W/m² and 30 m² at 5 W/m² give (200 + 150) / 50 = 7 W/m².
                            sredniaMocIczasOswie_PN = powPod == 0 ? 0 : PmocOswietleniaPomieszczenia_PN / powPod;
                            sredniaDlugoscOkresuOswie_tODDh = powPod == 0 ? 0 : tODDhInne / powPod;

                            linia = new CRD_LiniaRaportu(stylLini);
                            linia.Pole01 = lok.NazwaLokalu;
                            linia.Pole02 = Math.Round(sredniaMocIczasOswie_PN, UstawieniaWydruku.RoundMoc_W_na_m2).ToString( UstawieniaWydruku.FormatMoc_W_na_m2);
                            linia.Pole03 = Math.Round(sredniaDlugoscOkresuOswie_tODDh, UstawieniaWydruku.RoundCzasUzytkowania_h_na_rok).ToString(UstawieniaWydruku.FormatCzasUzytkowania_h_na_rok);
                            linia.Pole04 = Math.Round(lok.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                            linia.Pole05 = Math.Round(lok.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                            L_OswietlenieWbudowane.Add(linia);
                        }

                    // The RAZEM row prints "-" for power and time, which are not summed, and gives
                    // totals only for the two energy columns.
                    if (1 < LiczbaLokaliNiemieszkalnych(certyfikat.budynek))
                    {
                        linia = new CRD_LiniaRaportu(stylLini);
                        linia.Pole01 = "RAZEM";
                        linia.Pole02 = "-";
                        linia.Pole03 = "-";
                        linia.Pole04 = Math.Round(QKoswietlenieWbudowaneLokaleNiemieszkalne, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                        linia.Pole05 = Math.Round(QPoswietlenieWbudowaneLokaleNiemieszkalne, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                        L_OswietlenieWbudowane.Add(linia);
                    }

                    linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
                    L_OswietlenieWbudowane.Add(linia);
                }
            }
            // If no row was added, because the building is strictly residential or has no
            // non-residential unit, one spacer row is added so the subreport still receives a row
            // and the layout keeps the gap.
            if (0 == L_OswietlenieWbudowane.Count)
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
                L_OswietlenieWbudowane.Add(linia);
            }
        }

        /// <summary>
        /// Counts units that CzyLokalNiemieszkalny flags for the building's purpose. The lighting
        /// section uses it both to decide whether to print and to choose the column layout.
        /// </summary>
        private Int32 LiczbaLokaliNiemieszkalnych(Budynek budynek)
        {
            Int32 liczba = 0;
            foreach(Lokal lok in budynek.Lokale)
                if(lok.CzyLokalNiemieszkalny(budynek.PrzeznaczenieBudynkuWT2014))
                    liczba++;
            return liczba;
        }

        /// <summary>
        /// Energy split section. It has three tables (useful, final and primary energy), each with
        /// per-m² values and percentage shares across five uses plus the sum. After them come a
        /// line with the total primary indicator and a table of final energy per energy carrier.
        /// </summary>
        private void WypelnijPodzialZapotrzebowaniaNaEnergie()
        {
            CRD_LiniaRaportu linia = null;

            L_PodzialZapotrzebowaniaNaEnergie.Clear();

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++lpSekcji) + ". Podział zapotrzebowania na energię");
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".1. Roczne jednostkowe zapotrzebowanie na energię użytkową");
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.EfektLini = EfektLiniRaportu.Bold;
            linia.Pole02 = "Ogrzewanie i wentylacja";
            linia.Pole03 = "Chłodzenie";
            linia.Pole04 = "Ciepła woda";
            linia.Pole05 = "Urządzenia pomocnicze";
            linia.Pole06 = "Oświetlenie wbudowane";
            linia.Pole07 = "Suma";
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "Wartość [kWh/(m²rok)]";
            linia.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.ogrzewanieIwentylacja, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            // The cooling column shows "-" in BezChlodzenia mode, whatever value is stored.
            if (TrybObliczen.Chlodzenie == trybObliczen)
            {
                linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.chlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            }
            else
            {
                linia.Pole03 = "-";
            }
            linia.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.cieplaWoda, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            // A value is replaced by "-" when its formatted text equals the formatted text of
            // zero. This also hides small nonzero values. For example, with one decimal place 0.04
            // formats as "0.0", matches zero and prints "-".
            if (!Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.urzadzeniaPomocnicze, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia).Equals(Math.Round(0m, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia)))
            {
                linia.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.urzadzeniaPomocnicze, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            }
            else
            {
                linia.Pole05 = "-";
            }
            if (!Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.oswietlenieWbudowane, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia).Equals(Math.Round(0m, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia)))
            {
                linia.Pole06 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.oswietlenieWbudowane, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            }
            else
            {
                linia.Pole06 = "-";
            }
            linia.Pole07 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "Udział [%]";
            linia.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.ogrzewanieIwentylacja, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            if (TrybObliczen.Chlodzenie == trybObliczen)
            {
                linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.chlodzenie, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            }
            else
            {
                linia.Pole03 = "-";
            }
            linia.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.cieplaWoda, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            // Share rows use the same zero-text test, but they are rounded and formatted with the
            // energy settings, not the percent settings used by the other share columns.
            if (!Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.urzadzeniaPomocnicze, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia).Equals(Math.Round(0m, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia)))
            {
                linia.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.urzadzeniaPomocnicze, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            }
            else
            {
                linia.Pole05 = "-";
            }
            if (!Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.oswietlenieWbudowane, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia).Equals(Math.Round(0m, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia)))
            {
                linia.Pole06 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.oswietlenieWbudowane, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            }
            else
            {
                linia.Pole06 = "-";
            }
            linia.Pole07 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.razem, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".2. Roczne jednostkowe zapotrzebowanie na energię końcową");
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.EfektLini = EfektLiniRaportu.Bold;
            linia.Pole02 = "Ogrzewanie i wentylacja";
            linia.Pole03 = "Chłodzenie";
            linia.Pole04 = "Ciepła woda";
            linia.Pole05 = "Urządzenia pomocnicze";
            linia.Pole06 = "Oświetlenie wbudowane";
            linia.Pole07 = "Suma";
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "Wartość [kWh/(m²rok)]";
            linia.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.ogrzewanieIwentylacja, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            if (TrybObliczen.Chlodzenie == trybObliczen)
            {
                linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.chlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            }
            else
            {
                linia.Pole03 = "-";
            }
            linia.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.cieplaWoda, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            // In the final and primary tables the lighting column is hidden only for strictly
            // residential buildings. The useful energy table above hides it only when the value
            // formats as zero.
            if (certyfikat.budynek.CzyBudynekStricteMieszkalny)
                linia.Pole06 = "-";
            else
                linia.Pole06 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.oswietlenieWbudowane, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia.Pole07 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "Udział [%]";
            linia.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.ogrzewanieIwentylacja, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            if (TrybObliczen.Chlodzenie == trybObliczen)
            {
                linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.chlodzenie, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            }
            else
            {
                linia.Pole03 = "-";
            }
            linia.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.cieplaWoda, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            linia.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.urzadzeniaPomocnicze, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            if (certyfikat.budynek.CzyBudynekStricteMieszkalny)
                linia.Pole06 = "-";
            else
                linia.Pole06 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.oswietlenieWbudowane, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia.Pole07 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.razem, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".3. Roczne jednostkowe zapotrzebowanie na energię pierwotną");
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.EfektLini = EfektLiniRaportu.Bold;
            linia.Pole02 = "Ogrzewanie i wentylacja";
            linia.Pole03 = "Chłodzenie";
            linia.Pole04 = "Ciepła woda";
            linia.Pole05 = "Urządzenia pomocnicze";
            linia.Pole06 = "Oświetlenie wbudowane";
            linia.Pole07 = "Suma";
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "Wartość [kWh/(m²rok)]";
            linia.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.ogrzewanieIwentylacja, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            if (TrybObliczen.Chlodzenie == trybObliczen)
            {
                linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.chlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            }
            else
            {
                linia.Pole03 = "-";
            }
            linia.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.cieplaWoda, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.urzadzeniaPomocnicze, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            if (certyfikat.budynek.CzyBudynekStricteMieszkalny)
                linia.Pole06 = "-";
            else
                linia.Pole06 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.oswietlenieWbudowane, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia.Pole07 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.Pole01 = "Udział [%]";
            linia.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.ogrzewanieIwentylacja, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            if (TrybObliczen.Chlodzenie == trybObliczen)
            {
                linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.chlodzenie, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            }
            else
            {
                linia.Pole03 = "-";
            }
            linia.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.cieplaWoda, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            linia.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.urzadzeniaPomocnicze, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            if (certyfikat.budynek.CzyBudynekStricteMieszkalny)
                linia.Pole06 = "-";
            else
                linia.Pole06 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.oswietlenieWbudowane, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia.Pole07 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.razem, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            // The heading text is passed to the constructor, which places it in Pole01, and the
            // next line appends "pierwotną: ", the rounded primary energy per m² and the unit to
            // it.
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "Sumaryczne roczne jednostkowe zapotrzebowanie na nieodnawialną energię ");
            linia.Pole01 = linia.Pole01 + "pierwotną: " + Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia) + " kWh/(m²rok)";
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + ".4. Roczne jednostkowe zapotrzebowanie na energię końcową [kWh/(m²rok)]");
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            linia.EfektLini = EfektLiniRaportu.Bold;
            linia.Pole01 = "Nośnik energii";
            linia.Pole02 = "Ogrzewanie i wentylacja";
            linia.Pole03 = "Chłodzenie";
            linia.Pole04 = "Ciepła woda";
            linia.Pole05 = "Urządzenia pomocnicze";
            linia.Pole06 = "Oświetlenie wbudowane";
            linia.Pole07 = "Suma";
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);

            // One row per energy carrier from wynikiEKzgrupowana, in stored order. The list is
            // printed as it is, with no sorting or totals here.
            foreach(WynikiEKzgrupowana wekg in certyfikat.budynek.wynikiEKzgrupowana)
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
                // The carrier name is followed by its primary energy factor at one decimal. For
                // example, a factor of 1.1 prints as "(w = 1.1)".
                linia.Pole01 = wekg.nazwaNosnika + " (w = " + Math.Round(wekg.wsp_w, 1).ToString("0.0") + ")";
                linia.Pole02 = Math.Round(wekg.EKogrzewanieIwentylacja, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                if (TrybObliczen.Chlodzenie == trybObliczen)
                {
                    linia.Pole03 = Math.Round(wekg.EKchlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                }
                else
                {
                    linia.Pole03 = "-";
                }
                linia.Pole04 = Math.Round(wekg.EKcieplaWoda, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                linia.Pole05 = Math.Round(wekg.EKurzadzeniaPomocnicze, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                if (certyfikat.budynek.CzyBudynekStricteMieszkalny)
                    linia.Pole06 = "-";
                else
                    linia.Pole06 = Math.Round(wekg.EKoswietlenieWbudowane, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                linia.Pole07 = Math.Round(wekg.EKrazem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                L_PodzialZapotrzebowaniaNaEnergie.Add(linia);
            }

            linia = new CRD_LiniaRaportu(StylLiniRaportu.OdstepPrzedNaglowkiem1);
            L_PodzialZapotrzebowaniaNaEnergie.Add(linia);
        }

        /// <summary>
        /// Compares the building's EP indicator with the reference values. When WarunkiTechniczne
        /// is WT2008 it prints the values for a new and for a rebuilt building. Otherwise it prints
        /// one reference labelled with the enum name of the chosen conditions.
        /// </summary>
        private void WypelnijSprawdzenieWymaganPrawnych()
        {
            CRD_LiniaRaportu linia = null;

            L_SprawdzenieWymaganPrawnych.Clear();

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++lpSekcji) + ". Sprawdzenie wymagań prawnych");
            L_SprawdzenieWymaganPrawnych.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            linia.EfektLini = EfektLiniRaportu.Bold;;
            linia.Pole01 = "Wskaźnik EP dla budynku projektowanego";
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia) + " kWh/m²rok";
            L_SprawdzenieWymaganPrawnych.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
            if (certyfikat.budynek.WarunkiTechniczne == WarunkiTechniczne.WT2008)
                linia.Pole01 = "Wskaźnik EP dla budynku nowego wg WT2008";
            else
                linia.Pole01 = "Wskaźnik EP dla budynku wg " + certyfikat.budynek.WarunkiTechniczne.ToString();
            linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef , UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia) + " kWh/m²rok";
            L_SprawdzenieWymaganPrawnych.Add(linia);

            if (certyfikat.budynek.WarunkiTechniczne == WarunkiTechniczne.WT2008)
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                linia.Pole01 = "Wskaźnik EP dla budynku przebudowywanego wg WT2008";
                linia.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia) + " kWh/m²rok";
                L_SprawdzenieWymaganPrawnych.Add(linia);
            }
        }

        /// <summary>
        /// Order matters. lpSekcji is reset first, and the mode must be known before the cooling
        /// and energy split methods run. The fill methods then run in the order of the printed
        /// sections, because each one takes the next section number in the order it is called.
        /// </summary>
        private void PrzygotujDaneDoRaportu()
        {
            lpSekcji = 0;
            UstalTrybObliczen();
            WypelnijNaglowekIStopke();
            WypelnijStroneTytulowa();
            WypelnijGeometrie();
            WypelnijOsloneBudynku();
            WypelnijWentylacje();
            WypelnijSezonOgrzewczy();
            WypelnijSezonChlodniczy();
            WypelnijZapotrzebowanieNaCieploCO();
            WypelnijZapotrzebowanieNaChlod();
            WypelnijZapotrzebowanieNaCieploCWU();
            WypelnijUrzadzeniaPomocnicze();
            WypelnijOswietlenieWbudowane();
            WypelnijPodzialZapotrzebowaniaNaEnergie();
            WypelnijSprawdzenieWymaganPrawnych();
        }

        /// <summary>
        /// Returns 0 on success and −2 if loading the definition or binding any subreport throws.
        /// The row lists are filled before the try block, so an exception in a fill method is not
        /// turned into −2 and reaches the caller.
        /// </summary>
        public Int32 WypelnijRaportDanymi()
        {
            Int32 wynik = 0;
            // A report left over from an earlier call is disposed before it is replaced. After the
            // export methods run it has already been disposed in their finally blocks.
            if(null != raport)
                raport.Dispose();

            raport = new ReportDocument();
            ReportDocument podraportStronaTytulowa = null;
            ReportDocument podraportGeometria = null;
            ReportDocument podraportOslonaBudynku = null;
            ReportDocument podraportWentylacja = null;
            ReportDocument podraportSezonOgrzewczy = null;
            ReportDocument podraportSezonChlodniczy = null;
            ReportDocument podraportZapotrzebowanieNaCieploCO = null;
            ReportDocument podraportZapotrzebowanieNaChlod = null;
            ReportDocument podraportZapotrzebowanieNaCieploCWU = null;
            ReportDocument podraportUrzadzeniaPomocnicze = null;
            ReportDocument podraportOswietlenieWbudowane = null;
            ReportDocument podraportPodzialZapotrzebowaniaNaEnergie = null;
            ReportDocument podraportSprawdzenieWymaganPrawnych = null;

            PrzygotujDaneDoRaportu();

            try
            {
                // The definition path comes from Konfiguracja. Each subreport name opened below
                // must exist in that file, because a missing name throws and yields −2.
                raport.Load(Konfiguracja.PlikDefinicjaWydrukuProjektu);

                raport.SetDataSource(L_NaglowekIStopka);

                // Each subreport gets its own list, and the name pairs are fixed. The last
                // subreport is opened under the name CRT_T1_SprawdzenieWymaganNormowych.rpt while
                // its list is L_SprawdzenieWymaganPrawnych.
                podraportStronaTytulowa = raport.OpenSubreport("Podraport_StronaTytulowa.rpt");
                podraportStronaTytulowa.SetDataSource(L_StronaTytulowa);

                podraportGeometria = raport.OpenSubreport("CRT_T1_Geometria.rpt");
                podraportGeometria.SetDataSource(L_Geometria);

                podraportOslonaBudynku = raport.OpenSubreport("CRT_T1_OslonaBudynku.rpt");
                podraportOslonaBudynku.SetDataSource(L_OslonaBudynku);

                podraportWentylacja = raport.OpenSubreport("CRT_T1_Wentylacja.rpt");
                podraportWentylacja.SetDataSource(L_Wentylacja);

                podraportSezonOgrzewczy = raport.OpenSubreport("CRT_T1_SezonOgrzewczy.rpt");
                podraportSezonOgrzewczy.SetDataSource(L_SezonOgrzewczy);

                podraportSezonChlodniczy = raport.OpenSubreport("CRT_T1_SezonChlodniczy.rpt");
                podraportSezonChlodniczy.SetDataSource(L_SezonChlodniczy);

                podraportZapotrzebowanieNaCieploCO = raport.OpenSubreport("CRT_T1_ZapotrzebowanieNaCieploCO.rpt");
                podraportZapotrzebowanieNaCieploCO.SetDataSource(L_ZapotrzebowanieNaCieploCO);

                podraportZapotrzebowanieNaChlod = raport.OpenSubreport("CRT_T1_ZapotrzebowanieNaChlod.rpt");
                podraportZapotrzebowanieNaChlod.SetDataSource(L_ZapotrzebowanieNaChlod);

                podraportZapotrzebowanieNaCieploCWU = raport.OpenSubreport("CRT_T1_ZapotrzebowanieNaCieploCWU.rpt");
                podraportZapotrzebowanieNaCieploCWU.SetDataSource(L_ZapotrzebowanieNaCieploCWU);

                podraportUrzadzeniaPomocnicze = raport.OpenSubreport("CRT_T1_UrzadzeniaPomocnicze.rpt");
                podraportUrzadzeniaPomocnicze.SetDataSource(L_UrzadzeniaPomocnicze);

                podraportOswietlenieWbudowane = raport.OpenSubreport("CRT_T1_OswietlenieWbudowane.rpt");
                podraportOswietlenieWbudowane.SetDataSource(L_OswietlenieWbudowane);

                podraportPodzialZapotrzebowaniaNaEnergie = raport.OpenSubreport("CRT_T1_PodzialZapotrzebowaniaNaEnergie.rpt");
                podraportPodzialZapotrzebowaniaNaEnergie.SetDataSource(L_PodzialZapotrzebowaniaNaEnergie);

                podraportSprawdzenieWymaganPrawnych = raport.OpenSubreport("CRT_T1_SprawdzenieWymaganNormowych.rpt");
                podraportSprawdzenieWymaganPrawnych.SetDataSource(L_SprawdzenieWymaganPrawnych);
            }
            catch(Exception)
            {
                // Any exception during loading or binding is reduced to −2. The report object is
                // kept, and callers skip exporting because the code is nonzero.
                wynik = -2;
            }
            return wynik;
        }

        /// <summary>
        /// Fills and exports the report to plikWydruku in the requested format. It returns 0 on
        /// success, −2 if the report could not be prepared, −3 for an unsupported file type and −4
        /// if every export attempt failed.
        /// </summary>
        public Int32 GenerujWydruk(TypGenerowanegoPliku typ)
        {
            ExportFormatType formatWyjsciowy = ExportFormatType.PortableDocFormat;

            Int32 wynik = WypelnijRaportDanymi();

            // Only logs the failure. The switch below still runs, and a nonzero code means no
            // export is attempted.
            if(-2==wynik)
            {
                Loger.Loguj("Generacja wydruku nie powiodła się. Wystąpił błąd poczas wczytywania pliku definicji wydruku projektowanej charakterystyki energetycznej budynku", IstotnosciLogow.Blad);
            }

            switch(typ)
            {
                case TypGenerowanegoPliku.PDF:
                    formatWyjsciowy = ExportFormatType.PortableDocFormat;
                    break;
                case TypGenerowanegoPliku.DOC:
                    formatWyjsciowy = ExportFormatType.WordForWindows;
                    break;
                case TypGenerowanegoPliku.RTF:
                    formatWyjsciowy = ExportFormatType.RichText;
                    break;
                case TypGenerowanegoPliku.XLS:
                    formatWyjsciowy = ExportFormatType.Excel;
                    break;
                case TypGenerowanegoPliku.HTML:
                    formatWyjsciowy = ExportFormatType.HTML40;
                    break;
                // An enum value outside the five handled types gives −3, but only when preparation
                // succeeded; otherwise the earlier −2 is overwritten.
                default:
                    wynik = -3;
                    break;
            }
            try
            {
                if (0 == wynik)
                {
                    raport.ExportToDisk(formatWyjsciowy, plikWydruku);
                }
            }
            catch (System.Exception)
            {
                // If export throws, the title page photo is rescaled up to five times, with the
                // maximum width and height raised by 1 to 5 pixels at each attempt, and the export
                // is retried after each rescale. The loop ends at the first successful export.
                bool zapisDone = false;
                for (Int32 j = 1; (j <= 5 && !zapisDone); ++j)
                {
                    try
                    {
                        ReportDocument podraportStronaTytulowa = null;
                        podraportStronaTytulowa = raport.OpenSubreport("Podraport_StronaTytulowa.rpt");
                        // Only element 0 of L_StronaTytulowa is changed and re-bound to the title
                        // page subreport. The other sections keep their data from
                        // WypelnijRaportDanymi.
                        L_StronaTytulowa[0].Logo = EdytorObrazkow.przeskalujObrazek(certyfikat.budynek.ZdjecieBudynku, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce + j, UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce + j);
                        podraportStronaTytulowa.SetDataSource(L_StronaTytulowa);
                        raport.ExportToDisk(formatWyjsciowy, plikWydruku);
                        zapisDone = true;
                    }
                    catch (System.Exception)
                    { }
                }
                // The last attempt drops the photo completely by setting Logo to null. If that
                // export also throws, the failure is logged and the code becomes −4.
                if (!zapisDone)
                {
                    try
                    {
                        ReportDocument podraportStronaTytulowa = null;
                        podraportStronaTytulowa = raport.OpenSubreport("Podraport_StronaTytulowa.rpt");
                        L_StronaTytulowa[0].Logo = null;
                        podraportStronaTytulowa.SetDataSource(L_StronaTytulowa);
                        raport.ExportToDisk(formatWyjsciowy, plikWydruku);
                    }
                    catch (System.Exception)
                    {
                        Loger.Loguj("Generacja wydruku projektowanej charakterystyki energetycznej budynku nie powiodła się", IstotnosciLogow.Blad);
                        wynik = -4;
                    }
                }
            }
            finally
            {
                // The report is disposed on every path, including success. Any further use needs a
                // new call that rebuilds it through WypelnijRaportDanymi.
                raport.Dispose();
            }
            return wynik;
        }

        /// <summary>
        /// Same flow as GenerujWydruk, but always exporting PDF into a stream returned through the
        /// out parameter. On failure the caller gets the empty MemoryStream created below, with
        /// code −2 or −4.
        /// </summary>
        public Int32 EksportujWydruk(out System.IO.Stream stream)
        {
            Int32 wynik = WypelnijRaportDanymi();
            // The out parameter is assigned before anything can fail, so the caller always
            // receives a stream object, even when no data was written to it.
            stream = new System.IO.MemoryStream();

            if (-2 == wynik)
            {
                Loger.Loguj("Wystąpił błąd poczas zapisywania danych do projektowanej charakterystyki energetycznej budynku", IstotnosciLogow.Blad);
            }
            try
            {
                if (0 == wynik)
                {
                    // On success the empty stream is replaced by the one returned from
                    // ExportToStream.
                    stream = raport.ExportToStream(ExportFormatType.PortableDocFormat);
                }
            }
            catch (System.Exception)
            {
                bool zapisDone = false;
                for (Int32 j = 1; (j <= 5 && !zapisDone); ++j)
                {
                    try
                    {
                        ReportDocument podraportStronaTytulowa = null;
                        podraportStronaTytulowa = raport.OpenSubreport("Podraport_StronaTytulowa.rpt");
                        L_StronaTytulowa[0].Logo = EdytorObrazkow.przeskalujObrazek(certyfikat.budynek.ZdjecieBudynku, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce + j, UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce + j);
                        podraportStronaTytulowa.SetDataSource(L_StronaTytulowa);
                        stream = raport.ExportToStream(ExportFormatType.PortableDocFormat);
                        zapisDone = true;
                    }
                    catch (System.Exception)
                    { }
                }
                if (!zapisDone)
                {
                    try
                    {
                        ReportDocument podraportStronaTytulowa = null;
                        podraportStronaTytulowa = raport.OpenSubreport("Podraport_StronaTytulowa.rpt");
                        L_StronaTytulowa[0].Logo = null;
                        podraportStronaTytulowa.SetDataSource(L_StronaTytulowa);
                        stream = raport.ExportToStream(ExportFormatType.PortableDocFormat);
                    }
                    catch (System.Exception)
                    {
                        Loger.Loguj("Zapis danych do projektowanej charakterystyki energetycznej budynku nie powiodł się", IstotnosciLogow.Blad);
                        wynik = -4;
                    }
                }
            }
            finally
            {
                raport.Dispose();
            }
            return wynik;
        }

        /// <summary>
        /// Shortcut that exports to plikWydruku as PDF, with the same return codes as the typed
        /// overload.
        /// </summary>
        public Int32 GenerujWydruk()
        {
            return GenerujWydruk(TypGenerowanegoPliku.PDF);
        }
    }
}
