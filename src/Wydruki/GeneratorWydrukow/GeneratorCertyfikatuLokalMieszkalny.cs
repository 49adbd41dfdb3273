/*
 * Builds the content of a printed energy performance certificate for one residential unit by
 * filling report-line lists inherited from GeneratorCertyfikatu. Each override creates
 * CRD_LiniaRaportu objects, gives each a line style and text fields taken from the certificate's
 * building, address and environment data and from the unit's computed results, and adds them to
 * one section list. Figures are rounded and formatted with digit counts and format strings from
 * UstawieniaWydruku, and empty text values are printed as "-". The methods do not call one
 * another; they share only the inherited lists and the certyfikat and lokal data handed to the
 * constructor.
 */
using System;
using ALLARA.Wydruki.GeneratorWykresow;
using ALLARA.Model;
using System.Windows.Forms;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    /// <summary>
    /// Specialises the generic certificate generator for a residential unit; every override fills
    /// exactly one of the inherited section lists.
    /// </summary>
    class GeneratorCertyfikatuLokalMieszkalny : GeneratorCertyfikatu
    {
        //konstruktor
        public GeneratorCertyfikatuLokalMieszkalny
            (CertyfikatEnergetyczny certyfikat, Lokal lokal, String plikCertyfikatu) :
            base(certyfikat, lokal, plikCertyfikatu) {  }

        /// <summary>
        /// Fills the header/footer list with a single line carrying the unit's address text and its
        /// scaled photo.
        /// </summary>
        protected override void WypelnijNaglowekIStopke()
        {
            CRD_LiniaRaportu linia = null;

            // Clearing first means a repeated call replaces the header line instead of adding a
            // second one.
            L_NaglowekIStopka.Clear();

            linia = new CRD_LiniaRaportu();

            // The address text is written only when the unit, classified against the building's
            // 2014 purpose, is a heated residential unit; for any other type Pole01 keeps whatever
            // the constructor gave it, while the photo is still set below.
            if (TypyLokali.OgrzewanyMieszkalny == lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
            {
                linia.Pole01 = "Świadectwo charakterystyki energetycznej lokalu mieszkalnego, ";
                // Address format is "street number / unit name, postcode town", e.g. "Polna 5 /
                // 12, 00-001 Miasto".
                linia.Pole01 += certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku + " / " + lokal.NazwaLokalu + ", " +
                        certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;
            }

            // The unit photo is scaled to the print limits from UstawieniaWydruku before it
            // becomes the line's image.
            linia.Logo = przeskalujObrazek(lokal.ZdjecieLokalu, UstawieniaWydruku.MaxSzerokoscZdjeciaLokalu, UstawieniaWydruku.MaxWysokoscZdjeciaLokalu);

            L_NaglowekIStopka.Add(linia);
        }
        //-------------------------------------------------------------------------------
        //tytul
        protected override void WypelnijTytul()

        {
            // Builds the title line: the unit address, the certificate expiry date and, when
            // present, its number.
            CRD_LiniaRaportu linia = null;

            L_Tytul.Clear();

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1);

            // Same heated-residential check as in the header, so the title address and the header
            // address appear or are absent together.
            if (TypyLokali.OgrzewanyMieszkalny == lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
            {
                linia.Pole01 = "dla lokalu mieszkalnego, ";
                linia.Pole01 += certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku + " / " + lokal.NazwaLokalu + ", " +
                        certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;
            }

            // ToShortDateString formats the expiry date with the current culture's short date
            // pattern.
            linia.Pole02 = lokal.wynikiCertyfikat.dataWaznosciCertyfikatu.ToShortDateString();
            // NumerCertyfikatu must not be null, since Equals is called on it; an empty number
            // leaves Pole03 unset, so no "Numer:" label is printed.
            if (!lokal.NumerCertyfikatu.Equals(""))
                linia.Pole03 = "Numer: " + lokal.NumerCertyfikatu;

            L_Tytul.Add(linia);
        }
 
        //---------------------------------------------------------------------------
        protected override void WypelnijDanePodstawowe()
        {
            // Builds the basic data table: building type, address, construction and installation
            // years, usable area and purpose of the certificate.
            CRD_LiniaRaportu linia = null;
            // These two variables are reused below for the installation years once the
            // construction years have been written into their line.
            string rokZakonczeniaBudowy;
            string rokOddaniaDoUzytkowania;

            L_DanePodstawowe.Clear();


            //lokal oceniany
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Lokal oceniany");
            // The one-string constructor is used for section headings; the three-column rows put
            // their value in Pole02.
            L_DanePodstawowe.Add(linia);

            //rodzaj budynku
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Rodzaj budynku:");
            linia.Pole02 = certyfikat.budynek.RodzajBudynku;
            L_DanePodstawowe.Add(linia);

            //adres
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Adres lokalu:");
            // Unlike the header and title, the address here breaks the line with "\n" between the
            // street part and the postcode part.
            linia.Pole02 = certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku + " / " + lokal.NazwaLokalu + "\n" +
                        certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;
            L_DanePodstawowe.Add(linia);

            //rok zakonczenia budowy/oddania do uzytkowania
            if (certyfikat.budynek.RokZakonczeniaBudowy.Equals("")) rokZakonczeniaBudowy = "-";
            else rokZakonczeniaBudowy = certyfikat.budynek.RokZakonczeniaBudowy;
            // Each year is replaced by "-" when empty, e.g. "1975" and "" print as "1975 / -";
            // both values must be non-null strings for Equals to be called.
            if (certyfikat.budynek.RokOddaniaDoUzytkowania.Equals("")) rokOddaniaDoUzytkowania = "-";
            else rokOddaniaDoUzytkowania = certyfikat.budynek.RokOddaniaDoUzytkowania;

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Rok zakończenia budowy / rok oddania do użytkowania:");
            linia.Pole02 = rokZakonczeniaBudowy + " / " + rokOddaniaDoUzytkowania;
            L_DanePodstawowe.Add(linia);

            //rok budowy instalacji/modernizacji instalacji
            if (certyfikat.budynek.RokBudowyInstalacji.Equals("")) rokZakonczeniaBudowy = "-";
            else rokZakonczeniaBudowy = certyfikat.budynek.RokBudowyInstalacji;
            // Same empty-to-"-" rule for the installation years, e.g. "" and "2010" print as "- /
            // 2010".
            if (certyfikat.budynek.RokModernizacjiInstalacji.Equals("")) rokOddaniaDoUzytkowania = "-";
            else rokOddaniaDoUzytkowania = certyfikat.budynek.RokModernizacjiInstalacji;

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Rok budowy instalacji / rok modernizacji instalacji:");
            linia.Pole02 = rokZakonczeniaBudowy + " / " + rokOddaniaDoUzytkowania;
            L_DanePodstawowe.Add(linia);

            //powierzchnia uzytkowa
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Powierzchnia użytkowa (Af):");
            // The area is rounded to RoundPowierzchnia decimal places and then formatted with
            // FormatPowierzchnia; with two places 54.567 becomes 54.57 before formatting.
            linia.Pole02 = Math.Round(lokal.wynikiCertyfikat.powierzchniaUzytkowa, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_DanePodstawowe.Add(linia);

            //Cel wykonania świadectwa:
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Cel wykonania świadectwa:");
            linia.Pole02 = lokal.CelWykonaniaCertyfikatu;
            // The bottom border closes the basic data table after its last row.
            linia.EfektLini = EfektLiniRaportu.BottomBorder;
            L_DanePodstawowe.Add(linia);
        }
        //--------------------------------------------------------------------------------
        protected override void NarysujWykres()
        {
            // Builds the energy chart and the requirement-check table beneath it, then the
            // footnotes.
            CRD_LiniaRaportu linia = null;
            MalarzWykresow malarz = new MalarzWykresow();

            //rysujemy wykres
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Wykres);
            // The chart plots three values in order: the assessed unit's primary energy indicator,
            // the reference value for a new unit and the reference for a rebuilt unit, on the
            // scale named max500.
            linia.Logo = malarz.Wykres
                        (certyfikat.budynek.WarunkiTechniczne,
                        "EP - lokal oceniany", "lokal nowy", "lokal przebudowany",
                        lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem,
                        lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef,
                        lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef,
                        SkalaWykresu.max500);
            // This method appends to L_Wykres without clearing it, so any lines already in the
            // list remain ahead of these.
            L_Wykres.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                "Stwierdzenie dotrzymania wymagań wg " + certyfikat.budynek.WarunkiTechniczne.ToString() + "²");
            L_Wykres.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny,
                "Zapotrzebowanie na energię pierwotną (EP)", "Zapotrzebowanie na energię końcową (EK)");
            L_Wykres.Add(linia);

            // Six columns hold two label/value/unit triples: primary energy on the left, final
            // energy on the right.
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            linia.Pole01 = "Lokal oceniany";
            linia.Pole02 = Math.Round(lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia.Pole03 = "kWh/(m²rok)";
            linia.Pole04 = "Lokal oceniany";
            // Final energy shown here is the total minus auxiliary devices, e.g. 120.0 − 5.0
            // prints as 115.0 (before formatting).
            linia.Pole05 = Math.Round(lokal.wynikiCertyfikat.energiaKoncowaWsk.razem-lokal.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia.Pole06 = "kWh/(m²rok)";
            L_Wykres.Add(linia);

            // Only the left triple is filled in this row, since the reference value is given only
            // for primary energy.
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            linia.Pole01 = "Lokal wg " + certyfikat.budynek.WarunkiTechniczne.ToString();
            linia.Pole02 = Math.Round(lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia.Pole03 = "kWh/(m²rok)";
            linia.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Wykres.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "", 
                "Charakterystyka energetyczna lokalu określana jest na podstawie porównania jednostkowej ilości nieodnawialnej energii pierwotnej EP niezbędnej do zaspokojenia potrzeb energetycznych budynku w zakresie ogrzewania, chłodzenia, wentylacji i ciepłej wody użytkowej (efektywność całkowita) z odpowiednią wartością referencyjną.");
            // Pole09 carries the footnote marker, so this explanation is note 1.
            linia.Pole09="1";
            L_Wykres.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "",
                "Rozporządzenie Ministra Infrastruktury z dnia 12 kwietnia 2002 r. w sprawie warunków technicznych, jakim powinny odpowiadać budynki i ich usytuowanie (Dz. U. Nr 75, poz. 690, z późn. zm.), spełnienie warunków jest wymagane tylko dla lokalu nowego lub przebudowanego.");
            // Note 2 holds the legal basis text that the "²" in the heading points to.
            linia.Pole09 = "2";
            L_Wykres.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "Uwaga: charakterystyka energetyczna określana jest dla warunków klimatycznych odniesienia – stacja ");
            // The one-string constructor put the opening of the sentence into Pole01, so +=
            // completes it with the weather station name.
            linia.Pole01 += certyfikat.srodowisko.StacjaMeteorologiczna + " oraz dla normalnych warunków eksploatacji budynku podanych na str. 2.";
            L_Wykres.Add(linia);
        }
        //---------------------------------------------------------------------------------
        protected override void WypelnijCharakterystyke()
        {
            // Builds the technical and usage characteristics table, followed by one heading and
            // paragraph per installation type.
            CRD_LiniaRaportu linia = null;

            L_Charakterystyka.Clear();

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Charakterystyka techniczno-użytkowa budynku/lokalu");
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Przeznaczenie budynku:");
            // Two-column rows in this section put their value in Pole03, unlike the basic data
            // rows, which use Pole02.
            linia.Pole03 = Program.PrzeznaczenieBudynku2014enumNaNapis(certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Liczba kondygnacji:");
            linia.Pole03 = certyfikat.budynek.LiczbaKondygnacji.ToString();
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Powierzchnia użytkowa budynku o regulowanej temperaturze (Af):");
            // This is the heated usable area of the whole building, while the later row shows the
            // area of the unit alone.
            linia.Pole03 = Math.Round(lokal.wynikiCertyfikat.powierzchniaUzytkowaOgrzewanaBudynku, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Normalne temperatury eksploatacyjne (zima/lato):");
            // The winter temperature is printed as given; the summer value falls back to "-", e.g.
            // "20" and "" give "20 °C / -" and "20" and "25" give "20 °C / 25 °C".
            linia.Pole03 = lokal.TemperaturaWewnetrzna + " °C";
            if (lokal.TemperaturaWewnetrznaChlodzenie.Equals("")) linia.Pole03 += " / -";
            else linia.Pole03 += " / " + lokal.TemperaturaWewnetrznaChlodzenie + " °C";
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Kubatura budynku:");
            // Volume is rounded and formatted with its own RoundKubatura and FormatKubatura
            // settings, separate from the area settings.
            linia.Pole03 = Math.Round(lokal.wynikiCertyfikat.kubaturaBudynku, UstawieniaWydruku.RoundKubatura).ToString(UstawieniaWydruku.FormatKubatura) + " m³";
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Powierzchnia użytkowa lokalu:");
            linia.Pole03 = Math.Round(lokal.wynikiCertyfikat.powierzchniaUzytkowa, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Usytuowanie lokalu w budynku:");
            linia.Pole03 = lokal.UsytuowanieLokalu;
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Rodzaj konstrukcji budynku:");
            linia.Pole03 = certyfikat.budynek.KonstrukcjaBudynku;
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Liczba użytkowników lokalu:");
            // The number of occupants is taken as stored text, with no numeric formatting.
            linia.Pole03 = lokal.LiczbaOsob;
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja ogrzewania");
            L_Charakterystyka.Add(linia);

            // Each installation description is printed as a single paragraph and closed with a
            // bottom border to separate it from the next heading.
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, lokal.InstalacjaCO);
            linia.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja wentylacji");
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, lokal.InstalacjaWentylacji);
            linia.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja chłodzenia");
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, lokal.InstalacjaChlodzenia);
            linia.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja przygotowania ciepłej wody użytkowej");
            L_Charakterystyka.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, lokal.InstalacjaCWU);
            linia.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(linia);
        }
        //---------------------------------------------------------------------
        protected override void WypelnijObliczenioweZapotrzebowanie()

        {
            // Builds the final energy table per energy carrier and the total primary energy line.
            CRD_LiniaRaportu linia = null;

            L_ObliczenioweZapotrzebowanie.Clear();

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Obliczeniowe zapotrzebowanie na energię");
            L_ObliczenioweZapotrzebowanie.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "Roczne jednostkowe zapotrzebowanie na energię końcową [kWh/(m²rok)]");
            L_ObliczenioweZapotrzebowanie.Add(linia);

            // The bold header row names the five columns the loop below fills for each carrier.
            linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
            linia.EfektLini = EfektLiniRaportu.Bold;
            linia.Pole01 = "Nośnik energii";
            linia.Pole02 = "Ogrzewanie i wentylacja";
            linia.Pole03 = "Ciepła woda";
            linia.Pole04 = "Urządzenia pomocnicze*";
            linia.Pole05 = "Suma";
            L_ObliczenioweZapotrzebowanie.Add(linia);

            // One row is added per grouped carrier result; an empty collection leaves only the
            // header row in the table.
            foreach (WynikiEKzgrupowana wynikiGrupa in lokal.wynikiEKzgrupowana)
            {
                linia = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
                // The weighting factor w is rounded to one decimal and always shown with one
                // decimal digit, e.g. 1.1 prints as "1.1" and 3.04 prints as "3.0".
                linia.Pole01 = wynikiGrupa.nazwaNosnika + " (w = " + Math.Round(wynikiGrupa.wsp_w, 1).ToString("0.0") + ")";
                linia.Pole02 = Math.Round(wynikiGrupa.EKogrzewanieIwentylacja, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                linia.Pole03 = Math.Round(wynikiGrupa.EKcieplaWoda, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                // The auxiliary column adds cooling to auxiliary devices, e.g. 2.0 + 1.5 prints as
                // 3.5, which is why the footnote below says cooling is included.
                linia.Pole04 = Math.Round(wynikiGrupa.EKurzadzeniaPomocnicze + wynikiGrupa.EKchlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                // The sum column prints the stored EKrazem directly rather than adding up the
                // printed columns, so rounding can make the columns differ slightly from the sum.
                linia.Pole05 = Math.Round(wynikiGrupa.EKrazem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                L_ObliczenioweZapotrzebowanie.Add(linia);
            }

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "Sumaryczne roczne jednostkowe zapotrzebowanie na nieodnawialną energię ");
            // The heading's opening text was placed in Pole01 by the constructor; += adds the
            // rounded primary energy total and its unit.
            linia.Pole01 += "pierwotną: " + Math.Round(lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia) + " kWh/(m²rok)";
            L_ObliczenioweZapotrzebowanie.Add(linia);

            // This annotation explains the asterisk on the auxiliary devices column header.
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Adnotacja, "* Łącznie z chłodzeniem pomieszczeń");
            L_ObliczenioweZapotrzebowanie.Add(linia);
        }
        //---------------------------------------------------------------------------
        protected override void WypelnijUwagi()
        {
            // Builds the remarks section: three numbered headings, each followed by a paragraph of
            // the unit's free text.
            CRD_LiniaRaportu linia = null;

            L_Uwagi.Clear();

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Uwagi w zakresie możliwości zmniejszenia zapotrzebowania na energię końcową");
            L_Uwagi.Add(linia);

            // Numbered headings use two strings: the number "1)" first and the heading text
            // second.
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "1)", "Możliwe zmiany ograniczające zapotrzebowanie na energię końcową w czasie eksploatacji lokalu");
            L_Uwagi.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            // The text goes into Pole02, and the appended "\n" leaves a blank line after each
            // remark; a null remark concatenates as an empty string.
            linia.Pole02 = lokal.ZmianyEksploatacja + "\n";
            L_Uwagi.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "2)", "Możliwe zmiany ograniczające zapotrzebowanie na energię końcową związane z korzystaniem z ciepłej wody użytkowej");
            L_Uwagi.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            linia.Pole02 = lokal.ZmianyCWU + "\n";
            L_Uwagi.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "3)", "Inne uwagi osoby sporządzającej świadectwo energetyczne");
            L_Uwagi.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            linia.Pole02 = lokal.ZmianyInne + "\n";
            // Only the last remark gets the bottom border, which closes the whole section.
            linia.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Uwagi.Add(linia);

        }
        //--------------------------------------------------------------------------
        protected override void WypelnijObjasnienia()
        {
            // Fills the explanations section with fixed text only; no unit or certificate data is
            // used.
            CRD_LiniaRaportu linia = null;

            L_Objasnienia.Clear();         

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Objaśnienia");
            L_Objasnienia.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Zapotrzebowanie na energię");
            L_Objasnienia.Add(linia);

            // Each paragraph ends with "\n", giving a blank line before the next heading.
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                "Zapotrzebowanie na energię w świadectwie energetycznym jest wyrażane poprzez roczne " +
                "zapotrzebowanie nieodnawialnej energii pierwotnej i poprzez zapotrzebowanie energii końcowej. " +
                "Wartości te są wyznaczone obliczeniowo na podstawie jednolitej metodologii. " +
                "Dane do obliczeń określa się na podstawie dokumentacji budowlanej lub obmiaru budynku istniejącego " +
                "i przyjmuje się standardowe warunki brzegowe (np. standardowe warunki klimatyczne, " +
                "zdefiniowany sposób eksploatacji, standardową temperaturę wewnętrzną i wewnętrzne zyski ciepła itp.). " +
                "Z uwagi na standardowe warunki brzegowe, uzyskane wartości zużycia energii nie pozwalają " +
                "wnioskować o rzeczywistym zużyciu energii budynku.\n");
            L_Objasnienia.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Zapotrzebowanie na nieodnawialną energię pierwotną");
            L_Objasnienia.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, 
                "Zapotrzebowanie na nieodnawialną energię pierwotną określa efektywność całkowitą budynku. " +
                "Uwzględnia ona obok energii końcowej, dodatkowe nakłady nieodnawialnej energii pierwotnej " +
                "na dostarczenie do granicy budynku każdego wykorzystanego nośnika " +
                "energii (np. oleju opałowego, gazu, energii elektrycznej, energii odnawialnych itp.). " +
                "Uzyskane małe wartości wskazują na nieznaczne zapotrzebowanie i tym samym wysoką efektywność i użytkowanie " +
                "energii chroniące zasoby i środowisko. Jednocześnie ze zużyciem energii można podawać odpowiadającą " +
                "emisję dwutlenku węgla budynku.\n");
            L_Objasnienia.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Zapotrzebowanie na energię końcową");
            L_Objasnienia.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, 
                "Zapotrzebowanie na energię końcową określa roczną ilość energii dla ogrzewania (ewentualnie chłodzenia), " +
                "wentylacji i przygotowania ciepłej wody użytkowej. Jest ona obliczana dla standardowych warunków " +
                "klimatycznych i standardowych warunków użytkowania i jest miarą efektywności energetycznej budynku " +
                "i jego techniki instalacyjnej. Zapotrzebowanie " +
                "energii końcowej jest to ilość energii bilansowana na granicy budynku, która powinna być dostarczone do " +
                "budynku przy standardowych warunkach z uwzględnieniem wszystkich strat, aby zapewnić " +
                "utrzymanie obliczeniowej temperatury wewnętrznej, niezbędnej wentylacji i dostarczenie ciepłej wody " +
                "użytkowej. Małe wartości sygnalizują niskie zapotrzebowanie i tym samym wysoką efektywność.\n");
            L_Objasnienia.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Budynek mieszkalny z lokalami usługowymi");
            L_Objasnienia.Add(linia);

            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, 
                "Świadectwo energetyczne budynku mieszkalnego, w którym znajdują się lokale o funkcji niemieszkalnej " +
                "może być wystawione dla całego budynku lub oddzielnie dla części mieszkalnej i dla każdej pozostałej " +
                "części budynku o odmiennej funkcji użytkowej. Fakt ten należy zaznaczyć na stronie tytułowej w rubryce " +
                "(całość/część budynku) w świadectwie energetycznym całego budynku.\n");
            // The border is set only on the last paragraph, closing the explanations section.
            linia.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Objasnienia.Add(linia);
        }
        //------------------------------------------------------------------------------
        protected override void DopiszInformacjeDodatkowe()
        {
            // Adds note 4) about the rating scale to the additional information list.
            CRD_LiniaRaportu linia = null;

            // The number goes in the first string and the note text in the second, following the
            // same two-string layout as the numbered remarks.
            linia = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "4)", 
                "Ustalona w świadectwie skala do oceny właściwości energetycznych lokalu wyraża porównanie jego oceny energetycznej " +
                " z  oceną energetyczną lokalu spełniającego wymagania warunków technicznych.");
                linia.EfektLini = EfektLiniRaportu.BottomBorder;
            // L_InformacjeDodatkowe is not cleared here, so each call appends another copy of this
            // note after the existing lines.
            this.L_InformacjeDodatkowe.Add(linia);
        }
    }
}
