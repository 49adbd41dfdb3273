/*
 * Builds the printed content of an energy performance certificate for one part of a building that
 * forms a self-contained technical and functional unit. Each override fills one section list
 * inherited from GeneratorCertyfikatu with CRD_LiniaRaportu rows. A row carries a layout style,
 * text slots Pole01 to Pole09, an optional image in Logo and an optional line effect. Values come
 * from two sources: building-wide data on certyfikat (budynek, adresBudynku, srodowisko) and
 * per-unit data and results on lokal. Most methods clear their list before adding rows, so calling
 * one again rebuilds its section. NarysujWykres and DopiszInformacjeDodatkowe add rows without
 * clearing their lists first.
 */
using System;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    /// <summary>
    /// Certificate generator for a building part. It changes only what goes into each section, not
    /// how sections are assembled or rendered.
    /// </summary>
    class GeneratorCertyfikatuCzescBudynku : GeneratorCertyfikatu
    {
        /// <summary>
        /// Passes the certificate, the unit and the output file name straight to the base
        /// constructor. Every method below reads the certyfikat and lokal members that the base
        /// class holds.
        /// </summary>
        public GeneratorCertyfikatuCzescBudynku(Model.CertyfikatEnergetyczny certyfikat, Model.Lokal lokal, string plikCertyfikatu) : base(certyfikat, lokal, plikCertyfikatu) { }

        /// <summary>
        /// Fills L_NaglowekIStopka with exactly one row. That row holds the header caption and the
        /// unit photo as its logo.
        /// </summary>
        protected override void WypelnijNaglowekIStopke()
        {
            CRD_LiniaRaportu wiersz = null;

            L_NaglowekIStopka.Clear();

            wiersz = new CRD_LiniaRaportu();
            // The caption is set only when TypLokalu2014 classifies the unit as
            // OgrzewanyNiemieszkalny for the building's purpose. For any other type, Pole01 stays
            // as the parameterless constructor leaves it. For example, NazwaLokalu "A", Ulica "B",
            // NumerBudynku "1", KodPocztowy "K" and Miejscowosc "M" give the fixed prefix followed
            // by "A, B 1, K M".
            if (TypyLokali.OgrzewanyNiemieszkalny == lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
            {
                wiersz.Pole01 = "Świadectwo charakterystyki energetycznej części budynku stanowiącej samodzielną całość techniczno-użytkową, ";
                wiersz.Pole01 += lokal.NazwaLokalu + ", " + certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku + ", " + certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;
            }
            // The photo is set for every unit type. It is scaled to fit the maximum width and
            // height taken from UstawieniaWydruku.
            wiersz.Logo = przeskalujObrazek(lokal.ZdjecieLokalu, UstawieniaWydruku.MaxSzerokoscZdjeciaLokalu, UstawieniaWydruku.MaxWysokoscZdjeciaLokalu);

            L_NaglowekIStopka.Add(wiersz);
        }

        /// <summary>
        /// Fills L_Tytul with one Naglowek1 row holding the caption, the validity date and the
        /// certificate number.
        /// </summary>
        protected override void WypelnijTytul()
        {
            CRD_LiniaRaportu wiersz = null;

            L_Tytul.Clear();

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1);
            // Uses the same type test and the same address format as the header. A unit of another
            // type therefore gets no caption text in Pole01.
            if (TypyLokali.OgrzewanyNiemieszkalny == lokal.TypLokalu2014(certyfikat.budynek.PrzeznaczenieBudynkuWT2014))
            {
                 wiersz.Pole01 = "dla części budynku stanowiącej samodzielną całość techniczno-użytkową, ";
                 wiersz.Pole01 += lokal.NazwaLokalu + ", " + certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku + ", " + certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;
            }
            // The expiry date is printed with ToShortDateString, so its format follows the current
            // culture.
            wiersz.Pole02 = lokal.wynikiCertyfikat.dataWaznosciCertyfikatu.ToShortDateString();
            // The "Numer: " label is written only for a non-empty number, which leaves Pole03
            // unset otherwise. NumerCertyfikatu must not be null, because Equals is called on it
            // directly.
            if (!lokal.NumerCertyfikatu.Equals("")) wiersz.Pole03 = "Numer: " + lokal.NumerCertyfikatu;
            
            L_Tytul.Add(wiersz);
        }

        /// <summary>
        /// Fills L_DanePodstawowe with a section heading and six three-column rows. The last row
        /// closes the section with a bottom border.
        /// </summary>
        protected override void WypelnijDanePodstawowe()
        {
            CRD_LiniaRaportu wiersz = null;
            string rok1, rok2;
            
            L_DanePodstawowe.Clear();

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Cześć budynku oceniana");
            L_DanePodstawowe.Add(wiersz);


            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Rodzaj budynku:");
            wiersz.Pole02 = certyfikat.budynek.RodzajBudynku;
            L_DanePodstawowe.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Adres budynku:");
            // The "\n" splits the address across two lines inside one cell: street and number
            // first, then postcode and town.
            wiersz.Pole02 = certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku + "\n";
            wiersz.Pole02 += certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;
            L_DanePodstawowe.Add(wiersz);
            
            
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Rok zakończenia budowy / rok oddania do użytkowania:");
            // An empty year is printed as "-", so the cell always has two parts around " / ". For
            // example, a completion year "X" with an empty commissioning year gives "X / -". As
            // with the number above, these strings are expected to be non-null.
            if (certyfikat.budynek.RokZakonczeniaBudowy.Equals("")) rok1 = "-";
            else rok1 = certyfikat.budynek.RokZakonczeniaBudowy;
            if (certyfikat.budynek.RokOddaniaDoUzytkowania.Equals("")) rok2 = "-";
            else rok2 = certyfikat.budynek.RokOddaniaDoUzytkowania;
            wiersz.Pole02 = rok1 + " / " + rok2;
            L_DanePodstawowe.Add(wiersz);

            // The installation build and modernization years reuse rok1 and rok2 from the row
            // above. Both are reassigned on every branch, so no value carries over.
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Rok budowy instalacji / rok modernizacji instalacji:");
            if (certyfikat.budynek.RokBudowyInstalacji.Equals("")) rok1 = "-";
            else rok1 = certyfikat.budynek.RokBudowyInstalacji;
            if (certyfikat.budynek.RokModernizacjiInstalacji.Equals("")) rok2 = "-";
            else rok2 = certyfikat.budynek.RokModernizacjiInstalacji;
            wiersz.Pole02 = rok1 + " / " + rok2;
            L_DanePodstawowe.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Powierzchnia użytkowa (Af):");
            // The area is rounded to RoundPowierzchnia decimals before being formatted with
            // FormatPowierzchnia. Math.Round rounds halves to even by default. This is the unit's
            // own area, not the building's.
            wiersz.Pole02 = Math.Round(lokal.wynikiCertyfikat.powierzchniaUzytkowa, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_DanePodstawowe.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, "Cel wykonania świadectwa:");
            wiersz.Pole02 = lokal.CelWykonaniaCertyfikatu;
            // A bottom border closes the basic-data section.
            wiersz.EfektLini = EfektLiniRaportu.BottomBorder;
            L_DanePodstawowe.Add(wiersz);
        }

        /// <summary>
        /// Adds the EP chart image, a comparison table against the reference values, and numbered
        /// footnotes to L_Wykres. It appends after whatever L_Wykres already holds.
        /// </summary>
        protected override void NarysujWykres()
        {
            CRD_LiniaRaportu wiersz = null;
            // A new chart painter is created on each call and is not kept.
            GeneratorWykresow.MalarzWykresow malarz = new GeneratorWykresow.MalarzWykresow();

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Wykres);
            // Draws the chart from three EP values: the unit's total, the new-building reference
            // and the rebuilt-building reference. The scale is fixed at max1000, and the three
            // captions name the plotted series.
            wiersz.Logo = malarz.Wykres(certyfikat.budynek.WarunkiTechniczne, "EP - część budynku oceniana", "budynek nowy", "budynek przebudowywany",
                lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem, lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef, lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef, GeneratorWykresow.SkalaWykresu.max1000);
            L_Wykres.Add(wiersz);

            // The trailing "²" is the marker for footnote 2 below, which cites the technical
            // conditions regulation.
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "Stwierdzenie dotrzymania wymagań wg " + certyfikat.budynek.WarunkiTechniczne.ToString() + "²");
            L_Wykres.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Zapotrzebowanie na energię pierwotną (EP)", "Zapotrzebowanie na energię końcową (EK)");
            // The leading spaces in Pole09 push marker 3 to the right. There it sits next to the
            // EK column, which footnote 3 qualifies.
            wiersz.Pole09 = "                                                                                                                             3";
            L_Wykres.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            wiersz.Pole01 = "Część budynku oceniana";
            wiersz.Pole02 = Math.Round(lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            wiersz.Pole03 = "kWh/(m²rok)";
            wiersz.Pole04 = "Część budynku oceniana";
            // The EK shown for the unit is the total minus built-in lighting, cooling and
            // auxiliary devices. For example, razem 120, lighting 10, cooling 5 and auxiliary 3
            // give 102 before rounding and formatting.
            wiersz.Pole05 = Math.Round(lokal.wynikiCertyfikat.energiaKoncowaWsk.razem - lokal.wynikiCertyfikat.energiaKoncowaWsk.oswietlenieWbudowane - lokal.wynikiCertyfikat.energiaKoncowaWsk.chlodzenie - lokal.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            wiersz.Pole06 = "kWh/(m²rok)";
            L_Wykres.Add(wiersz);

            // The reference row fills only the EP columns (Pole01 to Pole03). The EK side of the
            // table has no reference value. Its bottom border closes the table.
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            wiersz.Pole01 = "Część budynku wg " + certyfikat.budynek.WarunkiTechniczne.ToString();
            wiersz.Pole02 = Math.Round(lokal.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            wiersz.Pole03 = "kWh/(m²rok)";
            wiersz.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Wykres.Add(wiersz);

            // Each footnote row leaves Pole01 empty, puts its text in Pole02 and its number in
            // Pole09. Numbers 1 to 3 match the markers used above.
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "", "Charakterystyka energetyczna lokalu określana jest na podstawie porównania jednostkowej ilości nieodnawialnej energii pierwotnej EP niezbędnej do zaspokojenia potrzeb energetycznych budynku w zakresie ogrzewania, chłodzenia, wentylacji i ciepłej wody użytkowej (efektywność całkowita) z odpowiednią wartością referencyjną.");
            wiersz.Pole09 = "1";
            L_Wykres.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "", "Rozporządzenie Ministra Infrastruktury z dnia 12 kwietnia 2002 r. w sprawie warunków technicznych, jakim powinny odpowiadać budynki i ich usytuowanie (Dz. U. Nr 75, poz. 690, z późn. zm.), spełnienie warunków jest wymagane tylko dla części budynku nowego lub przebudowanego.");
            wiersz.Pole09 = "2";
            L_Wykres.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "", "Bez chłodzenia i oświetlenia");
            wiersz.Pole09 = "3";
            L_Wykres.Add(wiersz);

            // The note is split around the weather station name, which is appended to Pole01 along
            // with the rest of the sentence.
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "Uwaga: charakterystyka energetyczna określana jest dla warunków klimatycznych odniesienia – stacja ");
            wiersz.Pole01 += certyfikat.srodowisko.StacjaMeteorologiczna + " oraz dla normalnych warunków eksploatacji budynku podanych na str. 2.";
            L_Wykres.Add(wiersz);
        }

        /// <summary>
        /// Fills L_Charakterystyka with building and unit parameters in two-column rows. Six
        /// heading and paragraph pairs follow, each paragraph closed by a bottom border.
        /// </summary>
        protected override void WypelnijCharakterystyke()
        {
            CRD_LiniaRaportu wiersz = null;

            L_Charakterystyka.Clear();

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Charakterystyka techniczno-użytkowa budynku/części budynku");
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Przeznaczenie budynku:");
            // The building purpose enum is turned into display text by a Program helper, not by
            // ToString.
            wiersz.Pole03 = Program.PrzeznaczenieBudynku2014enumNaNapis(certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Liczba kondygnacji:");
            wiersz.Pole03 = certyfikat.budynek.LiczbaKondygnacji.ToString();
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Powierzchnia użytkowa budynku o regulowanej temperaturze (Af):");
            // This is the heated area of the whole building. The unit's own area follows a few
            // rows later, so both appear on the page.
            wiersz.Pole03 = Math.Round(lokal.wynikiCertyfikat.powierzchniaUzytkowaOgrzewanaBudynku, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Normalne temperatury eksploatacyjne (zima/lato):");
            // The winter temperature is always printed. The summer part is "-" when the cooling
            // temperature is empty. Otherwise it is appended with no space before the unit: for
            // example "20 °C / 24°C", or "20 °C / -".
            wiersz.Pole03 = certyfikat.srodowisko.TemperaturaWewnetrzna +" °C";
            if (certyfikat.srodowisko.TemperaturaWewnetrznaChlodzenie.Equals("")) wiersz.Pole03 += " / -";
            else wiersz.Pole03 += " / " + certyfikat.srodowisko.TemperaturaWewnetrznaChlodzenie + "°C";
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Kubatura budynku:");
            // The volume is rounded and formatted with its own Kubatura settings, separate from
            // the area settings.
            wiersz.Pole03 = Math.Round(lokal.wynikiCertyfikat.kubaturaBudynku, UstawieniaWydruku.RoundKubatura).ToString(UstawieniaWydruku.FormatKubatura) + " m³";
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Powierzchnia użytkowa lokalu:");
            wiersz.Pole03 = Math.Round(lokal.wynikiCertyfikat.powierzchniaUzytkowa, UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Usytuowanie części budynku stanowiącej samodzielną całość techniczno-użytkową w budynku:");
            // The position of the unit within the building comes straight from lokal as stored
            // text.
            wiersz.Pole03 = lokal.UsytuowanieLokalu;
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Rodzaj konstrukcji budynku:");
            wiersz.Pole03 = certyfikat.budynek.KonstrukcjaBudynku;
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny, "Liczba użytkowników:");
            // LiczbaOsob is placed as is, so the stored string is printed without any numeric
            // formatting.
            wiersz.Pole03 = lokal.LiczbaOsob;
            L_Charakterystyka.Add(wiersz);

            // The building envelope text comes from certyfikat.budynek. The installation
            // paragraphs that follow are read from lokal, so they describe this unit.
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Osłona budynku");
            L_Charakterystyka.Add(wiersz);
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.OslonaBudynku);
            wiersz.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja ogrzewania");
            L_Charakterystyka.Add(wiersz);
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, lokal.InstalacjaCO);
            wiersz.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja wentylacji");
            L_Charakterystyka.Add(wiersz);
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, lokal.InstalacjaWentylacji);
            wiersz.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja chłodzenia");
            L_Charakterystyka.Add(wiersz);
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, lokal.InstalacjaChlodzenia);
            wiersz.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja przygotowania ciepłej wody użytkowej");
            L_Charakterystyka.Add(wiersz);
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, lokal.InstalacjaCWU);
            wiersz.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja oświetlenia wbudowanego");
            L_Charakterystyka.Add(wiersz);
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, lokal.InstalacjaOswietlenia);
            wiersz.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(wiersz);
        } 

        /// <summary>
        /// Fills L_ObliczenioweZapotrzebowanie with the final energy table by energy carrier,
        /// followed by the total primary energy line.
        /// </summary>
        protected override void WypelnijObliczenioweZapotrzebowanie()
        {
            CRD_LiniaRaportu wiersz = null;
            L_ObliczenioweZapotrzebowanie.Clear();

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Obliczeniowe zapotrzebowanie na energię");
            L_ObliczenioweZapotrzebowanie.Add(wiersz);


            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "Roczne jednostkowe zapotrzebowanie na energię końcową [kWh/(m²rok)]");
            L_ObliczenioweZapotrzebowanie.Add(wiersz);

            // The bold row holds seven column titles, in the same order as the values in each
            // carrier row below.
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            wiersz.EfektLini = EfektLiniRaportu.Bold;
            wiersz.Pole01 = "Nośnik energii";
            wiersz.Pole02 = "Ogrzewanie i wentylacja";
            wiersz.Pole03 = "Ciepła woda";
            wiersz.Pole04 = "Urządzenia pomocnicze";
            wiersz.Pole05 = "Chłodzenie";
            wiersz.Pole06 = "Oświetlenie wbudowane";
            wiersz.Pole07 = "Suma";
            L_ObliczenioweZapotrzebowanie.Add(wiersz);

            // Adds one row per grouped result in lokal.wynikiEKzgrupowana. An empty collection
            // leaves the table with only its title row.
            foreach (Model.WynikiEKzgrupowana wynik in lokal.wynikiEKzgrupowana)
            {
                wiersz = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
                // The carrier name gets its weighting factor rounded to one decimal. For example,
                // wsp_w 1.1 gives " (w = 1.1)". The decimal separator follows the current culture,
                // so under Polish settings it is a comma.
                wiersz.Pole01 = wynik.nazwaNosnika + " (w = " + Math.Round(wynik.wsp_w, 1).ToString("0.0") + ")";
                wiersz.Pole02 = Math.Round(wynik.EKogrzewanieIwentylacja, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                wiersz.Pole03 = Math.Round(wynik.EKcieplaWoda, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                wiersz.Pole04 = Math.Round(wynik.EKurzadzeniaPomocnicze, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                wiersz.Pole05 = Math.Round(wynik.EKchlodzenie, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                wiersz.Pole06 = Math.Round(wynik.EKoswietlenieWbudowane, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                // The sum column prints the stored EKrazem. It is not recomputed from the five
                // columns, and rounding each cell separately can make the printed cells not add up
                // exactly.
                wiersz.Pole07 = Math.Round(wynik.EKrazem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                L_ObliczenioweZapotrzebowanie.Add(wiersz);
            }

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "Sumaryczne roczne jednostkowe zapotrzebowanie na nieodnawialną energię ");
            // The sentence is split across the constructor text and an appended Pole01 part.
            // Together they end with the unit's total EP in kWh/(m²rok).
            wiersz.Pole01 += "pierwotną: " + Math.Round(lokal.wynikiCertyfikat.energiaPierwotnaWsk.razem, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia) + " kWh/(m²rok)";
            L_ObliczenioweZapotrzebowanie.Add(wiersz);
        } 
        
        /// <summary>
        /// Fills L_Uwagi with three numbered subsections. Each has a Naglowek3 heading and a
        /// Paragraf holding the matching free text from lokal.
        /// </summary>
        protected override void WypelnijUwagi()
        {
            CRD_LiniaRaportu wiersz = null;
            L_Uwagi.Clear();

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Uwagi w zakresie możliwości zmniejszenia zapotrzebowania na energię końcową");
            L_Uwagi.Add(wiersz);

            // In this heading the number goes into Pole01 and the title into Pole02. The paragraph
            // below likewise uses Pole02, which keeps its text in the same column as the title.
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "1)", "Możliwe zmiany ograniczające zapotrzebowanie na energię końcową w czasie eksploatacji");
            L_Uwagi.Add(wiersz);
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            // The appended "\n" leaves a blank line after each remark block.
            wiersz.Pole02 = lokal.ZmianyEksploatacja + "\n";
            L_Uwagi.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "2)", "Możliwe zmiany ograniczające zapotrzebowanie na energię końcową związane z korzystaniem z ciepłej wody użytkowej");
            L_Uwagi.Add(wiersz);
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            wiersz.Pole02 = lokal.ZmianyCWU + "\n";
            L_Uwagi.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "3)", "Inne uwagi osoby sporządzającej świadectwo energetyczne");
            L_Uwagi.Add(wiersz);
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            wiersz.Pole02 = lokal.ZmianyInne + "\n";
            // Only the last remark block gets the bottom border that closes the section.
            wiersz.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Uwagi.Add(wiersz);
        } 
        
        /// <summary>
        /// Fills L_Objasnienia with fixed explanatory text: a heading and four heading and
        /// paragraph pairs, none of which depends on certyfikat or lokal.
        /// </summary>
        protected override void WypelnijObjasnienia()
        {
            CRD_LiniaRaportu wiersz = null;
            L_Objasnienia.Clear();
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Objaśnienia");
            L_Objasnienia.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Zapotrzebowanie na energię");
            L_Objasnienia.Add(wiersz);
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Zapotrzebowanie na energię w świadectwie energetycznym jest wyrażane poprzez roczne zapotrzebowanie nieodnawialnej energii pierwotnej i poprzez zapotrzebowanie energii końcowej. Wartości te są wyznaczone obliczeniowo na podstawie jednolitej metodologii. Dane do obliczeń określa się na podstawie dokumentacji budowlanej lub obmiaru budynku istniejącego i przyjmuje się standardowe warunki brzegowe (np. standardowe warunki klimatyczne, zdefiniowany sposób eksploatacji, standardową temperaturę wewnętrzną i wewnętrzne zyski ciepła itp.). Z uwagi na standardowe warunki brzegowe, uzyskane wartości zużycia energii nie pozwalają wnioskować o rzeczywistym zużyciu energii budynku.\n");
            L_Objasnienia.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Zapotrzebowanie na nieodnawialną energię pierwotną");
            L_Objasnienia.Add(wiersz);
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Zapotrzebowanie na nieodnawialną energię pierwotną określa efektywność całkowitą budynku. Uwzględnia ona obok energii końcowej, dodatkowe nakłady nieodnawialnej energii pierwotnej na dostarczenie do granicy budynku każdego wykorzystanego nośnika energii (np. oleju opałowego, gazu, energii elektrycznej, energii odnawialnych itp.). Uzyskane małe wartości wskazują na nieznaczne zapotrzebowanie i tym samym wysoką efektywność i użytkowanie energii chroniące zasoby i środowisko. Jednocześnie ze zużyciem energii można podawać odpowiadającą emisję dwutlenku węgla budynku.\n");
            L_Objasnienia.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Zapotrzebowanie na energię końcową");
            L_Objasnienia.Add(wiersz);
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Zapotrzebowanie na energię końcową określa roczną ilość energii dla ogrzewania (ewentualnie chłodzenia), wentylacji i przygotowania ciepłej wody użytkowej. Jest ona obliczana dla standardowych warunków klimatycznych i standardowych warunków użytkowania i jest miarą efektywności energetycznej budynku i jego techniki instalacyjnej. Zapotrzebowanie energii końcowej jest to ilość energii bilansowana na granicy budynku, która powinna być dostarczone do budynku przy standardowych warunkach z uwzględnieniem wszystkich strat, aby zapewnić utrzymanie obliczeniowej temperatury wewnętrznej, niezbędnej wentylacji i dostarczenie ciepłej wody użytkowej. Małe wartości sygnalizują niskie zapotrzebowanie i tym samym wysoką efektywność.\n");
            L_Objasnienia.Add(wiersz);

            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Budynek z lokalami usługowymi");
            L_Objasnienia.Add(wiersz);
            // This paragraph explains certificates for parts of non-residential buildings and
            // carries the bottom border that ends the section.
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "Świadectwo charakterystyki energetycznej budynku niemieszkalnego, w którym znajdują się części budynku stanowiące samodzielną całość techniczno-użytkową (lokale o różnej funkcji i różniącym się zapotrzebowaniu na energię) może być wystawione dla całego budynku oraz oddzielnie dla każdej części budynku stanowiącej samodzielną całość techniczno-użytkową o odmiennej funkcji użytkowej. Fakt ten należy zaznaczyć na stronie tytułowej w rubryce (całość/część budynku).\n");
            wiersz.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Objasnienia.Add(wiersz);
        }

        /// <summary>
        /// Appends footnote 4 about the rating scale of a building part to L_InformacjeDodatkowe.
        /// The list is not cleared, so this row follows any rows already there.
        /// </summary>
        protected override void DopiszInformacjeDodatkowe()
        {
            CRD_LiniaRaportu wiersz = null;

            // The marker "4)" goes into Pole01 and the footnote text into Pole02, continuing the
            // numbering after footnotes 1 to 3 in L_Wykres.
            wiersz = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,"4)", "Ustalona w świadectwie skala do oceny właściwości energetycznych części budynku stanowiącej samodzielną całość techniczno użytkową wyraża porównanie jej oceny energetycznej  z  oceną energetyczną takiej części spełniającej wymagania warunków technicznych.");
            wiersz.EfektLini = EfektLiniRaportu.BottomBorder;
            L_InformacjeDodatkowe.Add(wiersz);
        }
    }
}
