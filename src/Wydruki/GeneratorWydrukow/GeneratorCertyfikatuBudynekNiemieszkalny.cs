/*
 * Builds the printable content of an energy performance certificate for a non-residential building
 * by overriding the section-filling steps of GeneratorCertyfikatu. Each override reads fields of
 * the certyfikat model (building data, address, calculated results and environment) and turns them
 * into CRD_LiniaRaportu rows. For each row it picks a StylLiniRaportu, fills numbered Pole fields
 * and sometimes an EfektLini, then adds the row to a section list such as L_Tytul or L_Uwagi.
 * Numbers are rounded and formatted through UstawieniaWydruku settings, several empty text fields
 * print as "-", and the chart section embeds an image drawn by MalarzWykresow. Seven of the nine
 * overrides clear their list before filling it, while NarysujWykres and DopiszInformacjeDodatkowe
 * only append.
 */
using System;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    /// <summary>
    /// Certificate generator for a building as a whole. It keeps no state of its own and works only
    /// through members inherited from GeneratorCertyfikatu: the certyfikat model, the section lists
    /// and przeskalujObrazek.
    /// </summary>
    class GeneratorCertyfikatuBudynekNiemieszkalny : GeneratorCertyfikatu
    {
        /// <summary>
        /// Hands the certificate model, the unit (Lokal) and the output file name to the base
        /// constructor unchanged; nothing else is set here.
        /// </summary>
        public GeneratorCertyfikatuBudynekNiemieszkalny(ALLARA.Model.CertyfikatEnergetyczny certyfikat,
            ALLARA.Model.Lokal lokal, string plikCertyfikatu)
            : base(certyfikat, lokal, plikCertyfikatu)
        {
        }
        /// <summary>
        /// Rebuilds the header/footer section as exactly one row: a caption naming the building and
        /// its address, plus the building photo as the row's image.
        /// </summary>
        protected override void WypelnijNaglowekIStopke()
        {
            CRD_LiniaRaportu LinieRap = null;

            // Clearing first means a repeated call replaces the earlier header instead of adding a
            // second one.
            L_NaglowekIStopka.Clear();

            LinieRap = new CRD_LiniaRaportu();
            LinieRap.Pole01 = "Świadectwo charakterystyki energetycznej budynku, ";
            // Address parts are joined with fixed separators: ", " before the street, a space
            // between street and number, ", " before the postal code and a space before the town.
            // None of these parts is checked for emptiness, so an empty part leaves a doubled
            // space or comma in the caption.
            LinieRap.Pole01 += certyfikat.budynek.NazwaBudynku + ", " + certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku + ", " +
                certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;

            // The photo is scaled against the maximum width and height from UstawieniaWydruku
            // before it becomes the row's Logo image.
            LinieRap.Logo = przeskalujObrazek(certyfikat.budynek.ZdjecieBudynku,
                UstawieniaWydruku.MaxSzerokoscZdjeciaBudynku, UstawieniaWydruku.MaxWysokoscZdjeciaBudynku);

            L_NaglowekIStopka.Add(LinieRap);
        }
        /// <summary>
        /// Rebuilds the title section as one Naglowek1 row that carries the building line, the
        /// certificate expiry date and, when present, the certificate number.
        /// </summary>
        protected override void WypelnijTytul()
        {
            CRD_LiniaRaportu LinieRap = null;

            L_Tytul.Clear();

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1);
            LinieRap.Pole01 = "dla budynku, ";
            LinieRap.Pole01 += certyfikat.budynek.NazwaBudynku + ", " + certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku + ", " +
                certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;
            // ToShortDateString formats the expiry date with the current thread culture, so the
            // printed date pattern depends on the machine's regional settings.
            LinieRap.Pole02 = certyfikat.budynek.wynikiCertyfikat.dataWaznosciCertyfikatu.ToShortDateString();
            //
            //Numer certyfikatu
            //
            if (!certyfikat.Numer.Equals(""))
            {
                LinieRap.Pole03 = "Numer: " + certyfikat.Numer;            
            }
            L_Tytul.Add(LinieRap);
        }
        /// <summary>
        /// Rebuilds the "Budynek oceniany" block: a heading followed by three-column table rows,
        /// each holding a label and its value in Pole02. The last row gets a bottom border that
        /// closes the block.
        /// </summary>
        protected override void WypelnijDanePodstawowe()
        {
            CRD_LiniaRaportu LinieRap = null;

            L_DanePodstawowe.Clear();

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Budynek oceniany");
            L_DanePodstawowe.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny,
                "Rodzaj budynku:");
            LinieRap.Pole02 = certyfikat.budynek.RodzajBudynku;
            L_DanePodstawowe.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny,
                "Adres budynku:");
            // The "\n" splits the address cell into two lines: street and number first, then
            // postal code and town.
            LinieRap.Pole02 = certyfikat.adresBudynku.Ulica + " " + certyfikat.adresBudynku.NumerBudynku + "\n" + 
                certyfikat.adresBudynku.KodPocztowy + " " + certyfikat.adresBudynku.Miejscowosc;
            L_DanePodstawowe.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny,
                "Całość / część budynku:");
            // The scope is always printed as the whole building; no model field is read for it.
            // The explanatory text added in WypelnijObjasnienia refers to this same "całość/część
            // budynku" field.
            LinieRap.Pole02 = "całość";
            L_DanePodstawowe.Add(LinieRap);

            //
            //rok zakonczenia budowy i rok oddania budynku
            //
            string RokZakonczeniaBudowy = "";
            string RokOddaniaDoUzytkowania = "";
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny,
                "Rok zakończenia budowy / rok oddania do użytkowania:");
            // Each missing year is replaced by "-" independently. For example, a completion year
            // of "1998" with an empty commissioning year prints "1998 / -". A null value would
            // throw here instead of printing "-".
            if (certyfikat.budynek.RokZakonczeniaBudowy.Equals(""))
            {
                RokZakonczeniaBudowy = "-";
            }
            else
            {
                RokZakonczeniaBudowy = certyfikat.budynek.RokZakonczeniaBudowy;
            }

            if (certyfikat.budynek.RokOddaniaDoUzytkowania.Equals(""))
            {
                RokOddaniaDoUzytkowania = "-";
            }
            else
            {
                RokOddaniaDoUzytkowania = certyfikat.budynek.RokOddaniaDoUzytkowania;
            }
            
            LinieRap.Pole02 = RokZakonczeniaBudowy + " / " + RokOddaniaDoUzytkowania;
            L_DanePodstawowe.Add(LinieRap);

            //
            //Rok budowy instalacji / rok modernizacji instalacji
            //


            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny,
                "Rok budowy instalacji / rok modernizacji instalacji:");

            if (certyfikat.budynek.RokBudowyInstalacji.Equals(""))
            {
                RokZakonczeniaBudowy = "-";
            }
            else
            {
                RokZakonczeniaBudowy = certyfikat.budynek.RokBudowyInstalacji;
            }

            if (certyfikat.budynek.RokModernizacjiInstalacji.Equals(""))
            {
                RokOddaniaDoUzytkowania = "-";
            }
            else
            {
                RokOddaniaDoUzytkowania = certyfikat.budynek.RokModernizacjiInstalacji;
            }
            
            LinieRap.Pole02 = RokZakonczeniaBudowy + " / " + RokOddaniaDoUzytkowania;
            L_DanePodstawowe.Add(LinieRap);


            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny,
                "Liczba lokali użytkowych:");
            // Adds the heated non-residential unit count to the residential unit count, then casts
            // the sum to int. The cast drops any fraction toward zero, so 2.5 + 1 prints "3".
            LinieRap.Pole02 = ((int)(certyfikat.budynek.wynikiCertyfikat.liczbaLokaliNiemieszkalnychOgrzewanych
                + certyfikat.budynek.wynikiCertyfikat.liczbaLokaliMieszkalnych)).ToString();
                L_DanePodstawowe.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny,
                "Powierzchnia użytkowa (Af):");
            // This row shows powierzchniaUzytkowa. The characteristics section instead shows
            // powierzchniaUzytkowaBudynku and powierzchniaUzytkowaOgrzewanaBudynku, which are
            // separate result fields.
            LinieRap.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUzytkowa,
                UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia )+ " m²";
            L_DanePodstawowe.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny,
                "Cel wykonania świadectwa:");
            LinieRap.Pole02 = certyfikat.CelWykonania;
            LinieRap.EfektLini = EfektLiniRaportu.BottomBorder;
            L_DanePodstawowe.Add(LinieRap);
        }
        /// <summary>
        /// Builds the rating section: a chart image, a heading naming the technical requirements,
        /// EP and EK values for the assessed building, the EP reference value, and numbered notes.
        /// L_Wykres is not cleared here, so these rows are appended after whatever the list already
        /// holds.
        /// </summary>
        protected override void NarysujWykres()
        {
            CRD_LiniaRaportu LinieRap = null;
            ALLARA.Wydruki.GeneratorWykresow.MalarzWykresow malarz = new ALLARA.Wydruki.GeneratorWykresow.MalarzWykresow();
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Wykres);

            // The chart receives the technical-conditions value, three series captions, the
            // assessed EP total, the EP reference values for a new and a rebuilt building, and the
            // max1000 scale. The image it returns becomes the row's Logo.
            LinieRap.Logo = malarz.Wykres(certyfikat.budynek.WarunkiTechniczne,
                "EP - budynek oceniany",
                "budynek nowy",
                "budynek przebudowywany",
                certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem,
                certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef,
                certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef,
                ALLARA.Wydruki.GeneratorWykresow.SkalaWykresu.max1000);

            L_Wykres.Add(LinieRap);

            // The "²" after the requirements name matches the note added below whose Pole09 is
            // "2".
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                "Stwierdzenie dotrzymania wymagań wg " +
                certyfikat.budynek.WarunkiTechniczne.ToString() + "²");
            L_Wykres.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny,
                "Zapotrzebowanie na energię pierwotną (EP)",
                "Zapotrzebowanie na energię końcową (EK)");

            // Pole09 holds a long run of spaces ending in "3"; this links the EK column header to
            // the note whose Pole09 is "3".
            LinieRap.Pole09 = "                                                                                                                             3";
            L_Wykres.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            LinieRap.Pole01 = "Budynek oceniany";
            LinieRap.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole03 = "kWh/(m²rok)";

            LinieRap.Pole04 = "Budynek oceniany";
            // The EK shown is the total minus built-in lighting, cooling and auxiliary devices.
            // For example, a total of 120 with lighting 10, cooling 5 and auxiliary 3 prints 120 −
            // 10 − 5 − 3 = 102 after rounding with RoundEnergia.
            LinieRap.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.razem
                - certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.oswietlenieWbudowane
                - certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.chlodzenie
                - certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze, UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole06 = "kWh/(m²rok)";
            L_Wykres.Add(LinieRap);

            // Only the new-building reference EP goes into this row, in Pole02. The
            // rebuilt-building reference is passed to the chart but is not printed as a number
            // here.
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
            LinieRap.Pole01 = "Budynek wg " + certyfikat.budynek.WarunkiTechniczne.ToString();
            LinieRap.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole03 = "kWh/(m²rok)";
            LinieRap.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Wykres.Add(LinieRap);


            // Each TytulTabeli note row passes an empty first text and the note body as the second
            // text, then sets Pole09 to the note's marker number: "1", "2" and "3" below.
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli,  "",
                "Charakterystyka energetyczna budynku określana jest na podstawie porównania jednostkowej ilości nieodnawialnej energii pierwotnej "
                + "EP niezbędnej do zaspokojenia potrzeb energetycznych budynku w zakresie ogrzewania, chłodzenia, wentylacji i ciepłej wody "
                + "użytkowej (efektywność całkowita) z odpowiednią wartością referencyjną.");
            LinieRap.Pole09 = "1";
            L_Wykres.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "",
                "Rozporządzenie Ministra Infrastruktury z dnia 12 kwietnia 2002 r. w sprawie warunków technicznych, jakim powinny odpowiadać budynki "
                + "i ich usytuowanie (Dz. U. Nr 75, poz. 690, z późn. zm.), spełnienie warunków jest wymagane tylko dla części budynku nowego lub przebudowanego.");
            LinieRap.Pole09 = "2";
            L_Wykres.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli, "",
                "Bez chłodzenia i oświetlenia");
            LinieRap.Pole09 = "3";
            L_Wykres.Add(LinieRap);


            // Pole01 += continues the sentence given to the constructor with the weather station
            // name, so this one row reads as a single sentence.
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.TytulTabeli,
                "Uwaga: charakterystyka energetyczna określana jest dla warunków klimatycznych odniesienia – stacja ");
            LinieRap.Pole01 += certyfikat.srodowisko.StacjaMeteorologiczna + " oraz dla normalnych warunków eksploatacji budynku podanych na str. 2.";
            L_Wykres.Add(LinieRap);
        }
        /// <summary>
        /// Rebuilds the technical and usage characteristics section. Two-column rows carry the
        /// label first and the value in Pole03. After them come pairs of a Naglowek3 heading and a
        /// bordered Paragraf holding the building's free-text description of its envelope and of
        /// each installation.
        /// </summary>
        protected override void WypelnijCharakterystyke()
        {
            CRD_LiniaRaportu LinieRap = null;

            L_Charakterystyka.Clear();

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Charakterystyka techniczno-użytkowa budynku");
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny,
                "Przeznaczenie budynku:");
            // The purpose text comes from Program.PrzeznaczenieBudynku2014enumNaNapis applied to
            // PrzeznaczenieBudynkuWT2014, not from a stored string.
            LinieRap.Pole03 = Program.PrzeznaczenieBudynku2014enumNaNapis(certyfikat.budynek.PrzeznaczenieBudynkuWT2014);
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny,
                "Liczba kondygnacji:");
            LinieRap.Pole03 = certyfikat.budynek.LiczbaKondygnacji.ToString();
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny,
                "Powierzchnia użytkowa budynku:");
            LinieRap.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUzytkowaBudynku,
                UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny,
                "Powierzchnia użytkowa o regulowanej temperaturze (Af):");
            LinieRap.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.powierzchniaUzytkowaOgrzewanaBudynku,
                UstawieniaWydruku.RoundPowierzchnia).ToString(UstawieniaWydruku.FormatPowierzchnia) + " m²";
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny,
                "Normalne temperatury eksploatacyjne (zima/lato):");
            // The winter temperature is printed as given, followed by " °C". Only the cooling
            // temperature is checked: empty prints "/ -", otherwise "/ <value> °C". For example,
            // 20 and 25 give "20 °C / 25 °C".
            LinieRap.Pole03 = certyfikat.srodowisko.TemperaturaWewnetrzna + " °C";
            if (certyfikat.srodowisko.TemperaturaWewnetrznaChlodzenie.Equals(""))
            {
                LinieRap.Pole03 += " / -";
            }
            else
            {
                LinieRap.Pole03 += " / " + certyfikat.srodowisko.TemperaturaWewnetrznaChlodzenie + " °C";
            }
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny,
                "Kubatura budynku:");
            LinieRap.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.kubaturaBudynku, UstawieniaWydruku.RoundKubatura).ToString(
                UstawieniaWydruku.FormatKubatura) + " m³";
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny,
                "Wskaźnik zwartości budynku A/Ve:");
            // The A/Ve compactness ratio is rounded and formatted with the volume settings
            // (RoundKubatura, FormatKubatura), not with a setting of its own.
            LinieRap.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.wskaznikZwartosci_AdoVe,
                UstawieniaWydruku.RoundKubatura).ToString(UstawieniaWydruku.FormatKubatura);
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny,
                "Rodzaj konstrukcji budynku:");
            LinieRap.Pole03 = certyfikat.budynek.KonstrukcjaBudynku;
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny,
                "Liczba użytkowników:");
            // The user count always uses one decimal place with a fixed "0.0" format, independent
            // of UstawieniaWydruku. For example, 12.46 prints "12.5".
            LinieRap.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.liczbaUzytkownikowLokaliOgrzewanych, 1).ToString("0.0");
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Osłona budynku");
            L_Charakterystyka.Add(LinieRap);
            // Each Paragraf after an installation heading gets a bottom border, so every
            // description block is closed by a line.
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.OslonaBudynku);
            LinieRap.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja ogrzewania");
            L_Charakterystyka.Add(LinieRap);
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaCO);
            LinieRap.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja wentylacji");
            L_Charakterystyka.Add(LinieRap);
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaWentylacji);
            LinieRap.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja chłodzenia");
            L_Charakterystyka.Add(LinieRap);
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaChlodzenia);
            LinieRap.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(LinieRap);
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja przygotowania ciepłej wody użytkowej");
            L_Charakterystyka.Add(LinieRap);
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaCWU);
            LinieRap.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Instalacja oświetlenia wbudowanego");
            L_Charakterystyka.Add(LinieRap);
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, certyfikat.budynek.InstalacjaOswietleniaWbudowanego);
            LinieRap.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Charakterystyka.Add(LinieRap);
        }
        /// <summary>
        /// Rebuilds the calculated demand section. It starts with a per-carrier final-energy table,
        /// then breaks usable, final and primary energy down by use, and ends with a summary line
        /// of total non-renewable primary energy.
        /// </summary>
        protected override void WypelnijObliczenioweZapotrzebowanie()
        {
            CRD_LiniaRaportu LinieRap = null;
            L_ObliczenioweZapotrzebowanie.Clear();
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Obliczeniowe zapotrzebowanie na energię");
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                "Roczne jednostkowe zapotrzebowanie na energię końcową [kWh/(m²rok)]");
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);

            // Bold header row of the seven-column table. Every later data row must keep the same
            // column order: carrier, heating/ventilation, hot water, auxiliary, cooling, lighting,
            // sum.
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            LinieRap.EfektLini = EfektLiniRaportu.Bold;
            LinieRap.Pole01 = "Nośnik energii";
            LinieRap.Pole02 = "Ogrzewanie i wentylacja";
            LinieRap.Pole03 = "Ciepła woda";
            LinieRap.Pole04 = "Urządzenia pomocnicze";
            LinieRap.Pole05 = "Chłodzenie";
            LinieRap.Pole06 = "Oświetlenie wbudowane";
            LinieRap.Pole07 = "Suma";
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);

            // One row is added per grouped carrier result; an empty collection leaves the table
            // with just its header. The carrier label carries the factor w, rounded to one decimal
            // with a fixed "0.0" format; for example, 1.15 prints "1.2".
            foreach (ALLARA.Model.WynikiEKzgrupowana wynik in certyfikat.budynek.wynikiEKzgrupowana)
            {
                LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
                LinieRap.Pole01 = wynik.nazwaNosnika
                    + " (w = " + Math.Round(wynik.wsp_w, 1).ToString("0.0") + ")";
                LinieRap.Pole02 = Math.Round(wynik.EKogrzewanieIwentylacja,
                    UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                LinieRap.Pole03 = Math.Round(wynik.EKcieplaWoda,
                    UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                LinieRap.Pole04 = Math.Round(wynik.EKurzadzeniaPomocnicze,
                    UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                LinieRap.Pole05 = Math.Round(wynik.EKchlodzenie,
                    UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                LinieRap.Pole06 = Math.Round(wynik.EKoswietlenieWbudowane,
                    UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                LinieRap.Pole07 = Math.Round(wynik.EKrazem,
                    UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
                L_ObliczenioweZapotrzebowanie.Add(LinieRap);
            }

            // A blank line separates the per-carrier table from the demand breakdown tables.
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, "Podział zapotrzebowania na energię");
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                "Roczne jednostkowe zapotrzebowanie na energię użytkową");
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);


            // Pole01 is left empty in these header rows because the first column holds the row
            // captions ("Wartość" or "Udział") of the rows that follow.
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            LinieRap.EfektLini = EfektLiniRaportu.Bold;
            LinieRap.Pole02 = "Ogrzewanie i wentylacja";
            LinieRap.Pole03 = "Ciepła woda";
            LinieRap.Pole04 = "Urządzenia pomocnicze";
            LinieRap.Pole05 = "Chłodzenie";
            LinieRap.Pole06 = "Oświetlenie wbudowane";
            LinieRap.Pole07 = "Suma";
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            LinieRap.Pole01 = "Wartość [kWh/(m²rok)]";
            LinieRap.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.ogrzewanieIwentylacja,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.cieplaWoda,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);

            // Zero is detected by text, not by value. The rounded, formatted value is compared
            // with 0 rounded and formatted the same way, so anything that displays as zero prints
            // "-". For example, if RoundEnergia were 1 and the format "0.0", a value of 0.04 would
            // format to "0.0", match, and print "-".
            if (!Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.urzadzeniaPomocnicze,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia).Equals(Math.Round(0M,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia)))
            {
                LinieRap.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.urzadzeniaPomocnicze,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            }
            else
            {
                LinieRap.Pole04 = "-";
            }

            // Cooling has no zero check, so a zero cooling demand prints as a formatted number
            // rather than "-".
            LinieRap.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.chlodzenie,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);

            if (!Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.oswietlenieWbudowane,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia).Equals(Math.Round(0M,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia)))
            {
                LinieRap.Pole06 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.oswietlenieWbudowane,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            }
            else
            {
                LinieRap.Pole06 = "-";
            }

            LinieRap.Pole07 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);

            // Share row: heating/ventilation, hot water and sum use the percent rounding and
            // format. The auxiliary, cooling and lighting cells, including their zero checks, use
            // the energy rounding and format.
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            LinieRap.Pole01 = "Udział [%]";
            LinieRap.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.ogrzewanieIwentylacja,
                UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            LinieRap.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.cieplaWoda
                , UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);

            if (!Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.urzadzeniaPomocnicze,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia).Equals(Math.Round(0M,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia)))
            {
            LinieRap.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.urzadzeniaPomocnicze,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            }
            else
            {
                LinieRap.Pole04 = "-";
            }

            LinieRap.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.chlodzenie
                , UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);

            if (!Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.oswietlenieWbudowane,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia).Equals(Math.Round(0M,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia)))
            {
                LinieRap.Pole06 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.oswietlenieWbudowane
                , UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            }
            else
            {
                LinieRap.Pole06 = "-";
            }
            

            LinieRap.Pole07 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.razem,
                UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);

            // The final-energy breakdown prints all five uses as numbers; unlike the usable-energy
            // rows above, it has no "-" substitution for zero values.
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                "Roczne jednostkowe zapotrzebowanie na energię końcową");
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);


            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            LinieRap.EfektLini = EfektLiniRaportu.Bold;
            LinieRap.Pole02 = "Ogrzewanie i wentylacja";
            LinieRap.Pole03 = "Ciepła woda";
            LinieRap.Pole04 = "Urządzenia pomocnicze";
            LinieRap.Pole05 = "Chłodzenie";
            LinieRap.Pole06 = "Oświetlenie wbudowane";
            LinieRap.Pole07 = "Suma";
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            LinieRap.Pole01 = "Wartość [kWh/(m²rok)]";
            LinieRap.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.ogrzewanieIwentylacja,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.cieplaWoda,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.chlodzenie,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole06 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.oswietlenieWbudowane,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole07 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.razem,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            LinieRap.Pole01 = "Udział [%]";
            LinieRap.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.ogrzewanieIwentylacja,
                UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            LinieRap.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.cieplaWoda,
                UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            LinieRap.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.urzadzeniaPomocnicze,
                UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            LinieRap.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.chlodzenie,
                UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            // In this share row the lighting cell is formatted with the energy settings, while the
            // other cells use the percent settings.
            LinieRap.Pole06 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.oswietlenieWbudowane,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole07 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.razem,
                UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                "Roczne jednostkowe zapotrzebowanie na energię pierwotną");
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            LinieRap.EfektLini = EfektLiniRaportu.Bold;
            LinieRap.Pole02 = "Ogrzewanie i wentylacja";
            LinieRap.Pole03 = "Ciepła woda";
            LinieRap.Pole04 = "Urządzenia pomocnicze";
            LinieRap.Pole05 = "Chłodzenie";
            LinieRap.Pole06 = "Oświetlenie wbudowane";
            LinieRap.Pole07 = "Suma";
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            LinieRap.Pole01 = "Wartość [kWh/(m²rok)]";
            LinieRap.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.ogrzewanieIwentylacja,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.cieplaWoda,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.urzadzeniaPomocnicze,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.chlodzenie,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole06 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.oswietlenieWbudowane,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole07 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);

            // Primary-energy share row. It follows the same formatting pattern as the final-energy
            // share row above, including energy settings for the lighting cell.
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_7Kolumn);
            LinieRap.Pole01 = "Udział [%]";
            LinieRap.Pole02 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.ogrzewanieIwentylacja,
                UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            LinieRap.Pole03 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.cieplaWoda,
                UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            LinieRap.Pole04 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.urzadzeniaPomocnicze,
                UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            LinieRap.Pole05 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.chlodzenie,
                UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            LinieRap.Pole06 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.oswietlenieWbudowane,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia);
            LinieRap.Pole07 = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.razem,
                UstawieniaWydruku.RoundProcent).ToString(UstawieniaWydruku.FormatProcent);
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);
            // The heading text is split between the constructor and Pole01 +=, which adds
            // "pierwotną:" and the rounded EP total in kWh/(m²rok). The constructor text must end
            // with a space for the words to stay apart.
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                "Sumaryczne roczne jednostkowe zapotrzebowanie na nieodnawialną energię ");
            LinieRap.Pole01 += "pierwotną: " + Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem,
                UstawieniaWydruku.RoundEnergia).ToString(UstawieniaWydruku.FormatEnergia) + " kWh/(m²rok)";
            L_ObliczenioweZapotrzebowanie.Add(LinieRap);
        }
        /// <summary>
        /// Rebuilds the remarks section: six numbered Naglowek3 headings, each followed by a
        /// Paragraf holding the matching free-text recommendation from the building model. Only the
        /// last paragraph gets a bottom border.
        /// </summary>
        protected override void WypelnijUwagi()
        {
            CRD_LiniaRaportu LinieRap = null;
            L_Uwagi.Clear();

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1,
                "Uwagi w zakresie możliwości zmniejszenia zapotrzebowania na energię końcową");
            L_Uwagi.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "1)",
                "Możliwe zmiany w zakresie osłony zewnętrznej budynku");
            L_Uwagi.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            // The trailing "\n" adds a line break after each remark paragraph. A null field
            // concatenates as empty, so the paragraph then holds only the line break.
            LinieRap.Pole02 = certyfikat.budynek.ZmianyOslona + "\n";
            L_Uwagi.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "2)",
                "Możliwe zmiany w zakresie techniki instalacyjnej i źródła energii");
            L_Uwagi.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            LinieRap.Pole02 = certyfikat.budynek.ZmianyTechnikaInstalacyjna + "\n";
            L_Uwagi.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "3)",
                "Możliwe zmiany w zakresie oświetlenia wbudowanego");
            L_Uwagi.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            LinieRap.Pole02 = certyfikat.budynek.ZmianyOswietlenie + "\n";
            L_Uwagi.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "4)",
                "Możliwe zmiany ograniczające zapotrzebowanie na energię końcową w czasie eksploatacji budynku");
            L_Uwagi.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            LinieRap.Pole02 = certyfikat.budynek.ZmianyEksploatacja + "\n";
            L_Uwagi.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "5)",
                "Możliwe zmiany ograniczające zapotrzebowanie na energię końcową związane z korzystaniem z ciepłej wody użytkowej");
            L_Uwagi.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            LinieRap.Pole02 = certyfikat.budynek.ZmianyCWU + "\n";
            L_Uwagi.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "6)",
                "Inne uwagi osoby sporządzającej świadectwo energetyczne");
            L_Uwagi.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
            LinieRap.Pole02 = certyfikat.budynek.ZmianyInne + "\n";
            LinieRap.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Uwagi.Add(LinieRap);
        }
        /// <summary>
        /// Rebuilds the explanations section from fixed text only; no model data is read. It
        /// consists of four headed paragraphs, with a bottom border on the last one.
        /// </summary>
        protected override void WypelnijObjasnienia()
        {
            
            CRD_LiniaRaportu LinieRap = null;
            L_Objasnienia.Clear();
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1,
                "Objaśnienia");
            L_Objasnienia.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Zapotrzebowanie na energię");
            L_Objasnienia.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
            "Zapotrzebowanie na energię w świadectwie energetycznym jest wyrażane poprzez roczne zapotrzebowanie nieodnawialnej "
            +"energii pierwotnej i poprzez zapotrzebowanie energii końcowej. Wartości te są wyznaczone obliczeniowo na podstawie jednolitej metodologii. "
            +"Dane do obliczeń określa się na podstawie dokumentacji budowlanej lub obmiaru budynku istniejącego i przyjmuje się standardowe warunki brzegowe "
            +"(np. standardowe warunki klimatyczne, zdefiniowany sposób eksploatacji, standardową temperaturę wewnętrzną i wewnętrzne zyski ciepła itp.). "
            +"Z uwagi na standardowe warunki brzegowe, uzyskane wartości zużycia energii nie pozwalają wnioskować o rzeczywistym zużyciu energii budynku.\n");
            L_Objasnienia.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Zapotrzebowanie na nieodnawialną energię pierwotną");
            L_Objasnienia.Add(LinieRap);
                
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                "Zapotrzebowanie na nieodnawialną energię pierwotną określa efektywność całkowitą budynku. Uwzględnia ona "
                +"obok energii końcowej, dodatkowe nakłady nieodnawialnej energii pierwotnej na dostarczenie do granicy budynku każdego "
                +"wykorzystanego nośnika energii (np. oleju opałowego, gazu, energii elektrycznej, energii odnawialnych itp.). Uzyskane "
                +"małe wartości wskazują na nieznaczne zapotrzebowanie i tym samym wysoką efektywność i użytkowanie energii chroniące "
                +"zasoby i środowisko. Jednocześnie ze zużyciem energii można podawać odpowiadającą emisję dwutlenku węgla budynku.\n");
            L_Objasnienia.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Zapotrzebowanie na energię końcową");
            L_Objasnienia.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                "Zapotrzebowanie na energię końcową określa roczną ilość energii dla ogrzewania (ewentualnie chłodzenia), "
                +"wentylacji i przygotowania ciepłej wody użytkowej. Jest ona obliczana dla standardowych warunków klimatycznych "
                +"i standardowych warunków użytkowania i jest miarą efektywności energetycznej budynku i jego techniki instalacyjnej. "
                +"Zapotrzebowanie energii końcowej jest to ilość energii bilansowana na granicy budynku, która powinna być dostarczone " 
                +"do budynku przy standardowych warunkach z uwzględnieniem wszystkich strat, aby zapewnić utrzymanie obliczeniowej temperatury "
                +"wewnętrznej, niezbędnej wentylacji i dostarczenie ciepłej wody użytkowej. Małe wartości sygnalizują niskie zapotrzebowanie i tym samym wysoką efektywność.\n");
            L_Objasnienia.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, "Budynek z lokalami usługowymi");
            L_Objasnienia.Add(LinieRap);

            // This paragraph refers to the whole/part field, which WypelnijDanePodstawowe always
            // fills with "całość".
            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                "Świadectwo charakterystyki energetycznej budynku niemieszkalnego, w którym znajdują sie cześci budynku stanowiące samodzielną całość "     
                +"techniczno-użytkową (lokale o różnej funkcji i różniącym się zapotrzebowaniu na energię) może być wystawione dla całego budynku oraz oddzielnie "
                +"dla każdej części budynku stanowiącej samodzielną całość techniczno-użytkową o odmiennej funkcji użytkowej. Fakt ten należy zaznaczyć na "
                +"stronie tytułowej w rubryce (całość/część budynku).\n");
            LinieRap.EfektLini = EfektLiniRaportu.BottomBorder;
            L_Objasnienia.Add(LinieRap);


        }
        /// <summary>
        /// Adds two fixed notes numbered "4)" and "5)", with a bottom border after the second.
        /// L_InformacjeDodatkowe is not cleared here, so they are appended after whatever entries
        /// the list already holds.
        /// </summary>
        protected override void DopiszInformacjeDodatkowe()
        {
            CRD_LiniaRaportu LinieRap = null;


            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "4)",
                "Ustalona w świadectwie skala do oceny właściwości energetycznych "
                + "budynku wyraża porównanie jego oceny energetycznej  z  oceną energetyczną "
                + "budynku spełniającego wymagania warunków technicznych.");
            L_InformacjeDodatkowe.Add(LinieRap);

            LinieRap = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, "5)",
                            "Wyższą efektywność energetyczną budynku można uzyskać przez poprawienie jego cech technicznych "
                            + "wykonując modernizację w zakresie obudowy budynku, techniki instalacyjnej, sposobu zasilania w energię lub zmieniając"
                            + " parametry eksploatacyjne.");
            LinieRap.EfektLini = EfektLiniRaportu.BottomBorder;
            L_InformacjeDodatkowe.Add(LinieRap);
        }

    }
}
