/*
 * Builds the printable content of an energy performance certificate for a residential building. It
 * does this by overriding the section-filling hooks of GeneratorCertyfikatu. Each override reads
 * the inherited certyfikat (building data, address, calculated results, climate data) and turns
 * values into CRD_LiniaRaportu lines. Each line carries a style, text fields Pole01 to Pole09, an
 * optional Logo image and an EfektLini effect, and is appended to one of the inherited section
 * lists such as L_Tytul or L_Wykres. Most overrides clear their list first, so calling them again
 * rebuilds the section. NarysujWykres and DopiszInformacjeDodatkowe only append.
 */
using System;
using ALLARA.Model;
using ALLARA.Wydruki.GeneratorWykresow;

namespace ALLARA.Wydruki.GeneratorWydrukow {
    /// <summary>
    /// Residential variant of the certificate generator. Its wording is fixed to "budynek
    /// mieszkalny", the scope row always reads "całość", and the EP chart is drawn on
    /// SkalaWykresu.max500. It declares no fields, so every value it prints comes from state held
    /// by the base class.
    /// </summary>
    class GeneratorCertyfikatuBudynekMieszkalny : GeneratorCertyfikatu {


        /// <summary>
        /// Hands the certificate, the lokal and the output file name straight to the base
        /// constructor and does nothing else. The lokal is not read anywhere in this class.
        /// </summary>
        public GeneratorCertyfikatuBudynekMieszkalny(CertyfikatEnergetyczny certyfikat, Lokal lokal, string plikCertyfikatu)
            : base(certyfikat, lokal, plikCertyfikatu) {
        }


        
        /// <summary>
        /// Produces exactly one line for the header/footer list. That line holds the certificate
        /// title followed by the building name and address, with the building photo as its image.
        /// </summary>
        protected override void WypelnijNaglowekIStopke() {
            CRD_LiniaRaportu linia_Raportu = null;

            // The list is emptied first, so a repeated call replaces the header instead of adding
            // a second one.
            this.L_NaglowekIStopka.Clear();

            linia_Raportu = new CRD_LiniaRaportu();
            linia_Raportu.Pole01 = "Świadectwo charakterystyki energetycznej budynku mieszkalnego, ";
            // The parts are joined in a fixed order: name, street and number, then postcode and
            // town, with ", " between groups. An empty part keeps its separators, so an empty name
            // yields the title text followed directly by ", " and the street.
            linia_Raportu.Pole01 += certyfikat.budynek.NazwaBudynku + ", " + certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku + ", " + certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;
            // przeskalujObrazek is the base-class helper that fits the photo within the maximum
            // width and height set in UstawieniaWydruku. The result goes into Logo, not into a
            // text field.
            linia_Raportu.Logo = przeskalujObrazek(certyfikat.budynek.ZdjecieBudynku, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynku, UstawieniaWydruku.MaxWysokoscZdjeciaBudynku);
            this.L_NaglowekIStopka.Add(linia_Raportu);
        }
        

        /// <summary>
        /// The title is a single Naglowek1 line. Pole01 holds the description and address, Pole02
        /// the validity date, and Pole03 the certificate number when there is one.
        /// </summary>
        protected override void WypelnijTytul() {
            CRD_LiniaRaportu linia_Raportu = null;
            this.L_Tytul.Clear();

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1);
            linia_Raportu.Pole01 = "dla budynku mieszkalnego, ";
            linia_Raportu.Pole01 += certyfikat.budynek.NazwaBudynku + ", " + certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku + ", " + certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;
            // ToShortDateString follows the current culture's short date pattern, so the printed
            // date format depends on the machine's regional settings.
            linia_Raportu.Pole02 = certyfikat.budynek.wynikiCertyfikat.dataWaznosciCertyfikatu.ToShortDateString();
            // Numer is compared through its own Equals, so it has to be non-null here. When it is
            // empty, Pole03 keeps whatever the constructor left in it, and no "Numer:" label is
            // printed.
            if(!certyfikat.Numer.Equals("")) { linia_Raportu.Pole03 = "Numer: " + certyfikat.Numer; }
            this.L_Tytul.Add(linia_Raportu);
        }
        

        /// <summary>
        /// Builds the "Budynek oceniany" table: a heading followed by three-column rows. In each
        /// row the constructor puts the label into Pole01 and the code sets the value in Pole02.
        /// </summary>
        protected override void WypelnijDanePodstawowe() {
            CRD_LiniaRaportu linia_Raportu = null;
            this.L_DanePodstawowe.Clear();
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Budynek oceniany");
            this.L_DanePodstawowe.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Rodzaj budynku:");
            linia_Raportu.Pole02 = certyfikat.budynek.RodzajBudynku;
            this.L_DanePodstawowe.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Adres budynku:");
            // The "\n" splits the address into two printed lines: street and number on the first,
            // postcode and town on the second.
            linia_Raportu.Pole02 = certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku +
                                   "\n" + certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;
            this.L_DanePodstawowe.Add(linia_Raportu);

            // The scope is a constant. This generator always describes the whole building, never a
            // part of it.
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Całość / część budynku:");
            linia_Raportu.Pole02 = "całość";
            this.L_DanePodstawowe.Add(linia_Raportu);


            // temp1 and temp2 are reused for two rows. Every branch below assigns both of them, so
            // the second row never shows a leftover value from the first.
            string temp1 = "";
            string temp2 = "";
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Rok zakończenia budowy / rok oddania do użytkowania:");
            // The years are strings, and an empty one is shown as "-". For example, "1975" and ""
            // become "1975 / -". A null year would throw, because Equals is called on the value
            // itself.
            if (certyfikat.budynek.RokZakonczeniaBudowy.Equals("")) temp1 = "-";
            else temp1 = certyfikat.budynek.RokZakonczeniaBudowy;
            
            if (certyfikat.budynek.RokOddaniaDoUzytkowania.Equals("")) temp2 = "-";
            else temp2 = certyfikat.budynek.RokOddaniaDoUzytkowania;

            linia_Raportu.Pole02 = temp1 + " / " + temp2;
            this.L_DanePodstawowe.Add(linia_Raportu);

            // Same empty-to-dash rule as the construction years, applied to the installation build
            // and modernisation years.
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Rok budowy instalacji / rok modernizacji instalacji:");
            if (certyfikat.budynek.RokBudowyInstalacji.Equals("")) temp1 = "-";
            else temp1 = certyfikat.budynek.RokBudowyInstalacji;

            if (certyfikat.budynek.RokModernizacjiInstalacji.Equals("")) temp2 = "-";
            else temp2 = certyfikat.budynek.RokModernizacjiInstalacji;

            linia_Raportu.Pole02 = temp1 + " / " + temp2;
            this.L_DanePodstawowe.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Liczba lokali mieszkalnych:");
            // Casting to int drops the fractional part toward zero, so a stored 12.9 prints as
            // "12".
            linia_Raportu.Pole02 = ((int)certyfikat.budynek.wynikiCertyfikat.liczbaLokaliMieszkalnych).ToString();
            this.L_DanePodstawowe.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Powierzchnia użytkowa (Af):");
            // Math.Round on decimals uses banker's rounding by default. With two places, 84.125
            // becomes 84.12 and 84.135 becomes 84.14. The value is then formatted with
            // FormatPowierzchnia and given the " m²" unit.
            linia_Raportu.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUzytkowa, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            this.L_DanePodstawowe.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Cel wykonania świadectwa:");
            linia_Raportu.Pole02 = certyfikat.CelWykonania;
            // The bottom border on the last row closes the table visually. Rows added after it
            // would appear below that border.
            linia_Raportu.EfektLini = EfektLiniRaportu.BottomBorder;
            this.L_DanePodstawowe.Add(linia_Raportu);
        }



        /// <summary>
        /// Appends the EP chart, the requirements table and three footnote lines to L_Wykres. It
        /// does not clear the list first, so each call adds another complete set.
        /// </summary>
        protected override void NarysujWykres() {
            CRD_LiniaRaportu linia_Raportu = null;
            MalarzWykresow malarzWykresow = new MalarzWykresow();

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Wykres);
            // The painter receives the technical-conditions setting, three series labels and the
            // three EP values: the assessed building, the new-building reference and the
            // rebuilt-building reference. The returned image is stored as the line's Logo.
            linia_Raportu.Logo = malarzWykresow.Wykres(
                certyfikat.budynek.WarunkiTechniczne, //Warunki techniczne
                "EP - budynek oceniany",
                "budynek nowy",
                "budynek przebudowywany",
                certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem,
                certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef,
                certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef,
                SkalaWykresu.max500);
            L_Wykres.Add(linia_Raportu);

            // The "²" at the end of the heading matches the footnote line below whose Pole09 is
            // "2".
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "Stwierdzenie dotrzymania wymagań wg " + certyfikat.budynek.WarunkiTechniczne.ToString() + "²");
            L_Wykres.Add(linia_Raportu);

            // The two-column row heads the table: EP on the left, EK on the right. The six-column
            // rows that follow give each side three cells: label, value and unit.
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Zapotrzebowanie na energię pierwotną (EP)", "Zapotrzebowanie na energię końcową (EK)");
            L_Wykres.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            linia_Raportu.Pole01 = "Budynek oceniany";
            linia_Raportu.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia_Raportu.Pole03 = "kWh/(m²rok)";
            linia_Raportu.Pole04 = "Budynek oceniany";
            // EK for the assessed building is printed as razem minus urzadzeniaPomocnicze,
            // subtracted before rounding. For example, 120.4 − 3.1 gives 117.3. The EK table in
            // WypelnijObliczenioweZapotrzebowanie prints razem unchanged, so the two figures
            // differ whenever the auxiliary part is non-zero.
            linia_Raportu.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.razem - certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia_Raportu.Pole06 = "kWh/(m²rok)";
            L_Wykres.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            // The reference row fills only the EP side, leaving Pole04 to Pole06 empty, and uses
            // the new-building reference. The rebuilt-building reference appears only in the
            // chart.
            linia_Raportu.Pole01 = "Budynek wg " + certyfikat.budynek.WarunkiTechniczne.ToString();
            linia_Raportu.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia_Raportu.Pole03 = "kWh/(m²rok)";
            linia_Raportu.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Wykres.Add(linia_Raportu);

            // Footnote lines leave Pole01 empty, put the text in Pole02 and put the footnote
            // number in Pole09.
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "", "Charakterystyka energetyczna budynku określana jest na podstawie porównania jednostkowej ilości nieodnawialnej energii pierwotnej EP niezbędnej do zaspokojenia potrzeb energetycznych budynku w zakresie ogrzewania, chłodzenia, wentylacji i ciepłej wody użytkowej (efektywność całkowita) z odpowiednią wartością referencyjną.");
            linia_Raportu.Pole09 = "1";
            L_Wykres.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "", "Rozporządzenie Ministra Infrastruktury z dnia 12 kwietnia 2002 r. w sprawie warunków technicznych, jakim powinny odpowiadać budynki i ich usytuowanie (Dz. U. Nr 75, poz. 690, z późn. zm.), spełnienie warunków jest wymagane tylko dla części budynku nowego lub przebudowanego.");
            linia_Raportu.Pole09 = "2";
            L_Wykres.Add(linia_Raportu);

            // With a single text argument the constructor fills Pole01. The next statement appends
            // the weather station name from srodowisko to it.
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "Uwaga: charakterystyka energetyczna określana jest dla warunków klimatycznych odniesienia – stacja ");
            linia_Raportu.Pole01 += certyfikat.srodowisko.StacjaMeteorologiczna + " oraz dla normalnych warunków eksploatacji budynku podanych na str. 2.";
            L_Wykres.Add(linia_Raportu);
        }



        /// <summary>
        /// Builds the technical and usage characteristics: two-column label rows, then five
        /// Naglowek3 + Paragraf blocks. In these two-column rows the value goes into Pole03, not
        /// Pole02 as in the three-column table.
        /// </summary>
        protected override void WypelnijCharakterystyke() {
            CRD_LiniaRaportu linia_Raportu = null;
            L_Charakterystyka.Clear();

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Charakterystyka techniczno-użytkowa budynku");
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Przeznaczenie budynku:");
            // PrzeznaczenieBudynkuWT2014 is passed to Program.PrzeznaczenieBudynku2014enumNaNapis,
            // which supplies the text that is printed.
            linia_Raportu.Pole03 = Program.PrzeznaczenieBudynku2014enumNaNapis(certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Liczba kondygnacji:");
            linia_Raportu.Pole03 = certyfikat.budynek.LiczbaKondygnacji.ToString();
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Powierzchnia użytkowa budynku:");
            linia_Raportu.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUzytkowaBudynku, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Powierzchnia użytkowa o regulowanej temperaturze (Af):");
            linia_Raportu.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUzytkowaOgrzewanaBudynku, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Normalne temperatury eksploatacyjne (zima/lato):");
            // The winter temperature is always printed with " °C". An empty cooling temperature
            // produces " / -", so the cell reads "20 °C / -".
            linia_Raportu.Pole03 = certyfikat.srodowisko.TemperaturaWewnetrzna + " °C";
            if (certyfikat.srodowisko.TemperaturaWewnetrznaChlodzenie.Equals("")) linia_Raportu.Pole03 += " / -";
            else linia_Raportu.Pole03 += " / " + certyfikat.srodowisko.TemperaturaWewnetrznaChlodzenie + "°C";
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Podział powierzchni użytkowej (mieszkalna / niemieszkalna):");
            // The residential and heated non-residential areas are rounded separately. With two
            // places, 50.005 and 30.005 each round to .00 (banker's rounding), while their exact
            // sum 80.01 would not.
            linia_Raportu.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUzytkowaMieszkalna, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m² / "
                                   + Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUzytkowaNiemieszkalnaOgrzewana, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Kubatura budynku:");
            linia_Raportu.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.kubaturaBudynku, UstawieniaWydruku.RoundKubatura).ToString(UstawieniaWydruku.FormatKubatura) + " m³";
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Wskaźnik zwartości budynku A/Ve:");
            // The A/Ve ratio reuses the cubature rounding and format settings instead of settings
            // of its own.
            linia_Raportu.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.wskaznikZwartosci_AdoVe, UstawieniaWydruku.RoundKubatura).ToString(UstawieniaWydruku.FormatKubatura);
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Rodzaj konstrukcji budynku:");
            linia_Raportu.Pole03 = certyfikat.budynek.KonstrukcjaBudynku;
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Liczba użytkowników / mieszkańców:");
            // The number of users is always shown with one decimal. For example, 3.45 rounds to
            // 3.4 under banker's rounding and prints as "3.4".
            linia_Raportu.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.liczbaUzytkownikowLokaliOgrzewanych, 1).ToString("0.0");
            L_Charakterystyka.Add(linia_Raportu);


            // Each of the five descriptive blocks is a Naglowek3 title followed by the building's
            // free text, printed as is, with a bottom border below each text.
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Osłona budynku");
            L_Charakterystyka.Add(linia_Raportu);
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.OslonaBudynku);
            linia_Raportu.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja ogrzewania");
            L_Charakterystyka.Add(linia_Raportu);
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaCO);
            linia_Raportu.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja wentylacji");
            L_Charakterystyka.Add(linia_Raportu);
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaWentylacji);
            linia_Raportu.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja chłodzenia");
            L_Charakterystyka.Add(linia_Raportu);
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaChlodzenia);
            linia_Raportu.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja przygotowania ciepłej wody użytkowej");
            L_Charakterystyka.Add(linia_Raportu);
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaCWU);
            linia_Raportu.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(linia_Raportu);

        }

        /// <summary>
        /// Builds the calculated-demand section. First comes an EK table with one row per energy
        /// carrier. Then come three breakdown blocks (useful, final, primary energy), each with a
        /// bold header row, a value row and a share row. It ends with the total EP sentence and the
        /// cooling footnote.
        /// </summary>
        protected override void WypelnijObliczenioweZapotrzebowanie() {
            CRD_LiniaRaportu linia_Raportu = null;
            L_ObliczenioweZapotrzebowanie.Clear();


            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Obliczeniowe zapotrzebowanie na energię");
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "Roczne jednostkowe zapotrzebowanie na energię końcową [kWh/(m²rok)]");
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            // Header rows are marked bold through EfektLini. Only this first header names column
            // one. The later header rows leave Pole01 empty, because their data rows put "Wartość"
            // or "Udział" there.
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn); linia_Raportu.EfektLini = EfektLiniRaportu.Bold;
            linia_Raportu.Pole01 = "Nośnik energii";
            linia_Raportu.Pole02 = "Ogrzewanie i wentylacja";
            linia_Raportu.Pole03 = "Ciepła woda";
            linia_Raportu.Pole04 = "Urządzenia pomocnicze*";
            linia_Raportu.Pole05 = "Suma";
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            // Adds one row per entry of wynikiEKzgrupowana, in collection order. An empty
            // collection leaves the bold header followed directly by the footnote.
            foreach (WynikiEKzgrupowana wynik in certyfikat.budynek.wynikiEKzgrupowana) {
                linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
                // The carrier coefficient w is rounded to one decimal. For example, 0.25 becomes
                // 0.2 under banker's rounding, giving "(w = 0.2)".
                linia_Raportu.Pole01 = wynik.nazwaNosnika + " (w = " + Math.Round(wynik.wsp_w, 1).ToString("0.0") + ")";
                linia_Raportu.Pole02 = Math.Round(wynik.EKogrzewanieIwentylacja, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                linia_Raportu.Pole03 = Math.Round(wynik.EKcieplaWoda, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                // The auxiliary column adds EKchlodzenie to EKurzadzeniaPomocnicze. The asterisk
                // footnote below ("including room cooling") refers to this.
                linia_Raportu.Pole04 = Math.Round(wynik.EKurzadzeniaPomocnicze + wynik.EKchlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                linia_Raportu.Pole05 = Math.Round(wynik.EKrazem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);
            }

            // The footnote ends this table. The blank line that follows separates it from the next
            // Naglowek1.
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Adnotacja, "* Łącznie z chłodzeniem pomieszczeń");
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Podział zapotrzebowania na energię");
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "Roczne jednostkowe zapotrzebowanie na energię użytkową");
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn); linia_Raportu.EfektLini = EfektLiniRaportu.Bold;
            linia_Raportu.Pole02 = "Ogrzewanie i wentylacja";
            linia_Raportu.Pole03 = "Ciepła woda";
            linia_Raportu.Pole04 = "Urządzenia pomocnicze*";
            linia_Raportu.Pole05 = "Suma";
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
            linia_Raportu.Pole01 = "Wartość [kWh/(m²rok)]";
            linia_Raportu.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.ogrzewanieIwentylacja, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia_Raportu.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.cieplaWoda, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            // A dash replaces the value when the formatted, rounded sum is the same string as zero
            // formatted the same way. For example, with two places, 0.004 gives "0.00", which
            // matches, so "-" is printed, while 0.006 gives "0.01" and is printed.
            if (!Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.urzadzeniaPomocnicze + certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.chlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia).Equals(Math.Round(new decimal(0), UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia)))
                linia_Raportu.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.urzadzeniaPomocnicze + certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.chlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            else linia_Raportu.Pole04 = "-";
            linia_Raportu.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
            linia_Raportu.Pole01 = "Udział [%]";
            linia_Raportu.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.ogrzewanieIwentylacja, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            linia_Raportu.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.cieplaWoda, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            // This share cell applies the same dash test as the row above. Here, both the test and
            // the printed Pole04 use the energy rounding and format settings, while the other
            // share cells use RoundProcent and FormatProcent.
            if (!Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.urzadzeniaPomocnicze + certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.chlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia).Equals(Math.Round(new decimal(0), UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia)))
                linia_Raportu.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.urzadzeniaPomocnicze + certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.chlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            else linia_Raportu.Pole04 = "-";
            linia_Raportu.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.razem, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);


            // In the final-energy block no dash is substituted, so a zero auxiliary part prints as
            // formatted zero.
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "Roczne jednostkowe zapotrzebowanie na energię końcową");
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn); linia_Raportu.EfektLini = EfektLiniRaportu.Bold;
            linia_Raportu.Pole02 = "Ogrzewanie i wentylacja";
            linia_Raportu.Pole03 = "Ciepła woda";
            linia_Raportu.Pole04 = "Urządzenia pomocnicze*";
            linia_Raportu.Pole05 = "Suma";
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
            linia_Raportu.Pole01 = "Wartość [kWh/(m²rok)]";
            linia_Raportu.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.ogrzewanieIwentylacja, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia_Raportu.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.cieplaWoda, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            // The auxiliary-plus-cooling sum is repeated here, and razem is printed unchanged,
            // unlike the EK figure next to the chart.
            linia_Raportu.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze + certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.chlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia_Raportu.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
            linia_Raportu.Pole01 = "Udział [%]";
            linia_Raportu.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.ogrzewanieIwentylacja, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            linia_Raportu.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.cieplaWoda, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            linia_Raportu.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.urzadzeniaPomocnicze + certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.chlodzenie, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            linia_Raportu.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.razem, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            // The primary-energy block follows the same layout and shows a zero auxiliary part as
            // a number, not a dash.
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "Roczne jednostkowe zapotrzebowanie na energię pierwotną");
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn); linia_Raportu.EfektLini = EfektLiniRaportu.Bold;
            linia_Raportu.Pole02 = "Ogrzewanie i wentylacja";
            linia_Raportu.Pole03 = "Ciepła woda";
            linia_Raportu.Pole04 = "Urządzenia pomocnicze*";
            linia_Raportu.Pole05 = "Suma";
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
            linia_Raportu.Pole01 = "Wartość [kWh/(m²rok)]";
            linia_Raportu.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.ogrzewanieIwentylacja, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia_Raportu.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.cieplaWoda, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia_Raportu.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.urzadzeniaPomocnicze + certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.chlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            linia_Raportu.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
            linia_Raportu.Pole01 = "Udział [%]";
            linia_Raportu.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.ogrzewanieIwentylacja, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            linia_Raportu.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.cieplaWoda, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            linia_Raportu.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.urzadzeniaPomocnicze + certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.chlodzenie, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            linia_Raportu.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.razem, UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            // The header text is completed with the total EP. This is the same value the chart and
            // the assessed-building row print.
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "Sumaryczne roczne jednostkowe zapotrzebowanie na nieodnawialną energię ");
            linia_Raportu.Pole01 += "pierwotną: " + Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia) + " kWh/(m²rok)";
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Adnotacja, "* Łącznie z chłodzeniem pomieszczeń");
            L_ObliczenioweZapotrzebowanie.Add(linia_Raportu);
        }

        /// <summary>
        /// Builds the remarks section: five numbered subsections. Each Naglowek3 line carries the
        /// number in Pole01 and the title in Pole02. The Paragraf below it puts the text in Pole02,
        /// leaving Pole01 empty so the text sits under the title.
        /// </summary>
        protected override void WypelnijUwagi() {
            CRD_LiniaRaportu linia_Raportu = null;
            L_Uwagi.Clear();

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Uwagi w zakresie możliwości zmniejszenia zapotrzebowania na energię końcową");
            L_Uwagi.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "1)", "Możliwe zmiany w zakresie osłony zewnętrznej budynku");
            L_Uwagi.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            // The trailing "\n" adds a line break after each remark. An empty remark still
            // produces that break.
            linia_Raportu.Pole02 = certyfikat.budynek.ZmianyOslona + "\n";
            L_Uwagi.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "2)", "Możliwe zmiany w zakresie techniki instalacyjnej i źródła energii");
            L_Uwagi.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            linia_Raportu.Pole02 = certyfikat.budynek.ZmianyTechnikaInstalacyjna + "\n";
            L_Uwagi.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "3)", "Możliwe zmiany ograniczające zapotrzebowanie na energię końcową w czasie eksploatacji budynku");
            L_Uwagi.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            linia_Raportu.Pole02 = certyfikat.budynek.ZmianyEksploatacja + "\n";
            L_Uwagi.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "4)", "Możliwe zmiany ograniczające zapotrzebowanie na energię końcową związane z korzystaniem z ciepłej wody użytkowej");
            L_Uwagi.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            linia_Raportu.Pole02 = certyfikat.budynek.ZmianyCWU + "\n";
            L_Uwagi.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "5)", "Inne uwagi osoby sporządzającej świadectwo energetyczne");
            L_Uwagi.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            linia_Raportu.Pole02 = certyfikat.budynek.ZmianyInne + "\n";
            // Only the fifth remark gets the bottom border, which closes the whole remarks
            // section.
            linia_Raportu.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Uwagi.Add(linia_Raportu);
        }

        /// <summary>
        /// Fills the explanations section with four headed paragraphs of fixed text. No certificate
        /// data is read here.
        /// </summary>
        protected override void WypelnijObjasnienia() {
            CRD_LiniaRaportu linia_Raportu = null;
            L_Objasnienia.Clear();

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Objaśnienia");
            L_Objasnienia.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Zapotrzebowanie na energię");
            L_Objasnienia.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Zapotrzebowanie na energię w świadectwie energetycznym jest wyrażane poprzez roczne zapotrzebowanie nieodnawialnej energii pierwotnej i poprzez zapotrzebowanie energii końcowej. Wartości te są wyznaczone obliczeniowo na podstawie jednolitej metodologii. Dane do obliczeń określa się na podstawie dokumentacji budowlanej lub obmiaru budynku istniejącego i przyjmuje się standardowe warunki brzegowe (np. standardowe warunki klimatyczne, zdefiniowany sposób eksploatacji, standardową temperaturę wewnętrzną i wewnętrzne zyski ciepła itp.). Z uwagi na standardowe warunki brzegowe, uzyskane wartości zużycia energii nie pozwalają wnioskować o rzeczywistym zużyciu energii budynku." + "\n");
            L_Objasnienia.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Zapotrzebowanie na nieodnawialną energię pierwotną");
            L_Objasnienia.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Zapotrzebowanie na nieodnawialną energię pierwotną określa efektywność całkowitą budynku. Uwzględnia ona obok energii końcowej, dodatkowe nakłady nieodnawialnej energii pierwotnej na dostarczenie do granicy budynku każdego wykorzystanego nośnika energii (np. oleju opałowego, gazu, energii elektrycznej, energii odnawialnych itp.). Uzyskane małe wartości wskazują na nieznaczne zapotrzebowanie i tym samym wysoką efektywność i użytkowanie energii chroniące zasoby i środowisko. Jednocześnie ze zużyciem energii można podawać odpowiadającą emisję dwutlenku węgla budynku." + "\n");
            L_Objasnienia.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Zapotrzebowanie na energię końcową");
            L_Objasnienia.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Zapotrzebowanie na energię końcową określa roczną ilość energii dla ogrzewania (ewentualnie chłodzenia), wentylacji i przygotowania ciepłej wody użytkowej. Jest ona obliczana dla standardowych warunków klimatycznych i standardowych warunków użytkowania i jest miarą efektywności energetycznej budynku i jego techniki instalacyjnej. Zapotrzebowanie energii końcowej jest to ilość energii bilansowana na granicy budynku, która powinna być dostarczone do budynku przy standardowych warunkach z uwzględnieniem wszystkich strat, aby zapewnić utrzymanie obliczeniowej temperatury wewnętrznej, niezbędnej wentylacji i dostarczenie ciepłej wody użytkowej. Małe wartości sygnalizują niskie zapotrzebowanie i tym samym wysoką efektywność." + "\n");
            L_Objasnienia.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Budynek mieszkalny z lokalami usługowymi");
            L_Objasnienia.Add(linia_Raportu);

            // The last explanation carries the bottom border that ends the section.
            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Świadectwo charakterystyki energetycznej budynku mieszkalnego, w którym znajdują się lokale o funkcji niemieszkalnej może być sporządzone dla całego budynku lub oddzielnie dla części mieszkalnej i dla każdej pozostałej części budynku stanowiącej samodzielną całość techniczno-użytkową o odmiennej funkcji użytkowej. Fakt ten należy zaznaczyć na stronie tytułowej w rubryce (całość/część budynku)." + "\n");
            linia_Raportu.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Objasnienia.Add(linia_Raportu);
        }

        /// <summary>
        /// Adds notes "4)" and "5)" to L_InformacjeDodatkowe without clearing it first. They land
        /// after any lines already in the list, and a repeated call adds them again.
        /// </summary>
        protected override void DopiszInformacjeDodatkowe() {
            CRD_LiniaRaportu linia_Raportu = null;

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "4)", "Ustalona w świadectwie skala do oceny właściwości energetycznych budynku wyraża porównanie jego oceny energetycznej  z  oceną energetyczną budynku spełniającego wymagania warunków technicznych.");
            L_InformacjeDodatkowe.Add(linia_Raportu);

            linia_Raportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "5)", "Wyższą efektywność energetyczną budynku można uzyskać przez poprawienie jego cech technicznych wykonując modernizację w zakresie obudowy budynku, techniki instalacyjnej, sposobu zasilania w energię lub zmieniając parametry eksploatacyjne.");
            // The bottom border goes on the last added note, closing the additional-information
            // block.
            linia_Raportu.EfektLini = EfektLiniRaportu.BottomBorder;
            L_InformacjeDodatkowe.Add(linia_Raportu);
        }
    }
}
