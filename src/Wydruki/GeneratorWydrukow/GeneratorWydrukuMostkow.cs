/*
 * Builds a thermal-bridge summary report with Crystal Reports for a whole building, or for one
 * unit when a Lokal is given, and writes it to a file or a stream. Three lists of CRD_LiniaRaportu
 * rows are filled first: header/footer, title page, and bridge cards with summary tables.
 * WypelnijRaportDanymi then loads the report definition and binds each list to the main report or
 * to a named subreport. The bridge rows come from dictionaries that group bridge paths by bridge
 * key and by partition key, and Htr, length and area are summed from the model objects each path
 * resolves to. If export throws, the title photo is rescaled and export is retried, and the report
 * is disposed at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ALLARA.Kontroler;
using ALLARA.Model;
using ALLARA.Properties;
using ALLARA.Widok;
using System.ComponentModel;
using System.Deployment.Application;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    internal class GeneratorWydrukuMostkow
    {
        /// <summary>
        /// Crystal report currently in use; WypelnijRaportDanymi disposes it and creates a new one
        /// on every call, and both export methods dispose it in their finally block.
        /// </summary>
        private ReportDocument raport = null;
        private string plikWydruku = "";
        private CertyfikatEnergetyczny cert = null;
        private Lokal lokal = null;
        /// <summary>
        /// Data source of the main report: one row holding the page header text and the footer
        /// program line.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_NaglowekIStopka = new List<CRD_LiniaRaportu>();
        /// <summary>
        /// Data source of the title-page subreport: exactly one row, which the export fallbacks
        /// reach as element 0 to swap the photo.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_StronaTytulowa = new List<CRD_LiniaRaportu>();
        /// <summary>
        /// Data source of the bridge subreport: section headers, card rows, table rows and notes,
        /// in print order.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_KartyMostkow = new List<CRD_LiniaRaportu>();

        /// <summary>
        /// A null lokal selects the whole-building report: every unit of cert.budynek is scanned
        /// and the title page shows the building's owner, date and photo.
        /// </summary>
        public GeneratorWydrukuMostkow(CertyfikatEnergetyczny cert, Lokal lokal, string plikWydruku)
        {
            this.plikWydruku = plikWydruku;
            this.cert = cert;
            this.lokal = lokal;
        }

        /// <summary>
        /// Rebuilds the single title-page row. Pole03 joins the building name, street with number,
        /// and postal code with town on separate lines. Pole02 (unit name) is set only for a unit
        /// report.
        /// </summary>
        private void WypelnijStroneTytulowa()
        {
            CRD_LiniaRaportu wydLin;
            L_StronaTytulowa.Clear();
            wydLin = new CRD_LiniaRaportu();
            wydLin.Pole01 = "Zestawienie mostków cieplnych " + (lokal == null ? "budynku" : "lokalu");
            wydLin.Pole03 = cert.budynek.NazwaBudynku + "\n" + cert.adresBudynku.Ulica + " " + cert.adresBudynku.NumerBudynku + "\n" + cert.adresBudynku.KodPocztowy + " " + cert.adresBudynku.Miejscowosc;

            if (lokal == null)
            {
                wydLin.Pole04 = cert.budynek.WlascicielBudynku;
                wydLin.Pole06 = cert.DataWystawienia.ToShortDateString();
                // The photo is scaled to the same width and height limits that the export
                // fallbacks later grow by 1 to 5.
                wydLin.Logo = EdytorObrazkow.przeskalujObrazek(cert.budynek.ZdjecieBudynku, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce, UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce);
            }
            else
            {
                wydLin.Pole02 = lokal.NazwaLokalu;
                wydLin.Pole04 = lokal.WlascicielLokalu;
                wydLin.Pole06 = lokal.DataWystawieniaCertyfikatu.ToShortDateString();
                wydLin.Logo = EdytorObrazkow.przeskalujObrazek(lokal.ZdjecieLokalu, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce, UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce);
            }
            wydLin.Pole05 = cert.wizytowka.Certyfikator + "\n" + cert.wizytowka.UprawnieniaCertyfikatora;
            L_StronaTytulowa.Add(wydLin);
        }

        /// <summary>
        /// Rebuilds the header/footer row: Pole01 holds the building address, Pole02 holds the
        /// program name, version and UrlCerto.
        /// </summary>
        private void WypelnijNaglowekIStopke()
        {
            CRD_LiniaRaportu wydLin;
            string wersjaProgramu = "7.0.0.2";
            L_NaglowekIStopka.Clear();
            wydLin = new CRD_LiniaRaportu();
            wydLin.Pole01 = "Mostki cieplne: " + cert.adresBudynku.Ulica + " " + cert.adresBudynku.NumerBudynku + ", " + cert.adresBudynku.KodPocztowy + " " + cert.adresBudynku.Miejscowosc;

            // A ClickOnce network-deployed install reports its own deployment version. Otherwise
            // the literal set above is printed.
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                wersjaProgramu = ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            }
            wydLin.Pole02 = Stale.NazwaProgramu + " " + wersjaProgramu + " - " + UstawieniaWydruku.UrlCerto;
            L_NaglowekIStopka.Add(wydLin);
        }

        /// <summary>
        /// Replaces the card list contents with freshly generated rows; it does not append.
        /// </summary>
        private void WypelnijKartyKatalogoweMostkow()
        {
            L_KartyMostkow.Clear();
            L_KartyMostkow.AddRange(GenerujKartyKatalogoweMostkow());
        }


        /// <summary>
        /// Generates the rows for up to three numbered sections (roman numerals taken from
        /// listaNumeracji via numerSekcji): bridge cards, bridge shares in the building's
        /// transmission loss, and bridge shares per partition. All three appear only when the
        /// heated units have at least one bridge on a partition that passes the filter. Otherwise
        /// the list is empty.
        /// </summary>
        private List<CRD_LiniaRaportu> GenerujKartyKatalogoweMostkow()
        {
            string[] listaNumeracji = { "I", "II", "III", "IV" };

            List<CRD_LiniaRaportu> kartyKatalogowe = new List<CRD_LiniaRaportu>();
            CRD_LiniaRaportu wydLin;

            int liczbaMostkow = 0;

            List<Lokal> lokaleOgrzewane = new List<Lokal>();
            List<Lokal> lokaleNieOgrzewane = new List<Lokal>();
            // Sorts units by CzyLokalOgrzewany: every unit of the building when lokal is null,
            // otherwise only lokal itself.
            if (lokal == null) foreach (Lokal l in cert.budynek.Lokale) if (!l.CzyLokalOgrzewany) lokaleNieOgrzewane.Add(l); else lokaleOgrzewane.Add(l); else if (!lokal.CzyLokalOgrzewany) lokaleNieOgrzewane.Add(lokal); else lokaleOgrzewane.Add(lokal);

            // Groups bridge paths by KluczMostka. Every path under one key becomes one card, so
            // the enumeration order of this dictionary sets the card numbers.
            Dictionary<KluczMostka, List<SciezkaPrzegrody>> slownikMostkowOgrzewanych = UtworzSlownikMostkow(lokaleOgrzewane);
            Dictionary<KluczMostka, List<SciezkaPrzegrody>> slownikMostkowNieOgrzewanych = UtworzSlownikMostkow(lokaleNieOgrzewane);

            int numerSekcji = 0;

            if (slownikMostkowOgrzewanych.Count > 0)
            {
                #region '' KARTY KATALOGOWE MOSTKÓW CIEPLNYCH
                wydLin = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, listaNumeracji[numerSekcji++] + ".", "KARTY KATALOGOWE MOSTKÓW CIEPLNYCH");
                kartyKatalogowe.Add(wydLin);

                foreach (KeyValuePair<KluczMostka, List<SciezkaPrzegrody>> kvp in slownikMostkowOgrzewanych)
                {
                    // liczbaMostkow is pre-incremented, so cards are numbered 1, 2, 3 in
                    // dictionary order. The later tables recover the same number from the same
                    // dictionary.
                    wydLin = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, (++liczbaMostkow).ToString() + ".", (kvp.Key.zrodloDanych == ZrodlaDanych.Schock ? "ŁĄCZNIK SCHŐCK" : "MOSTEK CIEPLNY") + ": " + kvp.Key.nazwa + "\nGRUPA: " + kvp.Key.rodzaj);
                    kartyKatalogowe.Add(wydLin);

                    #region ** parametry mostka
                    // Source note for Ψ. The database source gets a fixed standard and the Schock
                    // source gets a fixed calculation note. Own-database and manual bridges use
                    // the PsiWg text of the first path's bridge, and only when that text is
                    // non-empty.
                    string dopiskaPSI = String.Empty;
                    if (kvp.Key.zrodloDanych == ZrodlaDanych.BazaDanychProgramu) dopiskaPSI = " wg PN-EN ISO 14683:2008";
                    else if (kvp.Key.zrodloDanych == ZrodlaDanych.BazaDanychWlasna || kvp.Key.zrodloDanych == ZrodlaDanych.Zreki)
                    {
                        MostekLiniowy ml = MostekPoSciezce(kvp.Value[0]);
                        if (ml.PsiWg != String.Empty) dopiskaPSI = " wg " + ml.PsiWg;
                    }
                    else if (kvp.Key.zrodloDanych == ZrodlaDanych.Schock)
                    {
                        dopiskaPSI = " wg PN-EN ISO 10211:2008; obliczenia z użyciem programu SOLIDO PHYSIBEL";
                    }
                    
                    wydLin = new CRD_LiniaRaportu(StylLiniRaportu.ParametryMostka);
                    wydLin.EfektLini = EfektLiniRaportu.Bold;
                    // The asterisk on the Ψ header appears only when a note was chosen, and the
                    // note row added below begins with the matching asterisk.
                    wydLin.Pole01 = "Wsp. przenikania ciepła Ψ" + (dopiskaPSI != String.Empty ? "*" : "");
                    wydLin.Pole02 = "Długość";
                    wydLin.Pole03 = "Wsp. strat ciepła Htr";
                    wydLin.Pole04 = "Min. czynnik temperaturowy fRsi";
                    kartyKatalogowe.Add(wydLin);

                    // Length is the sum of Dlugosc_NUM × Udzial / 100 over all paths of this key.
                    // Htr is the b-weighted sum of each bridge's result (see WspHtrMostkow).
                    decimal dlugoscMostkow = DlugoscMostkow(kvp.Value);
                    decimal wspHtrMostkow = WspHtrMostkow(kvp.Value);

                    wydLin = new CRD_LiniaRaportu(StylLiniRaportu.ParametryMostka);
                    wydLin.Pole01 = Math.Round(kvp.Key.wspPsi, 3).ToString("0.000") + " W/(mK)";
                    wydLin.Pole02 = Math.Round(dlugoscMostkow, 2).ToString("0.00") + " m";
                    wydLin.Pole03 = Math.Round(wspHtrMostkow, 2).ToString("0.00") + " W/K";
                    // A zero fRsi prints as "-" rather than 0.00.
                    wydLin.Pole04 = kvp.Key.frsi == 0 ? "-" : Math.Round(kvp.Key.frsi, 2).ToString("0.00");
                    kartyKatalogowe.Add(wydLin);

                    if (dopiskaPSI != String.Empty)
                    {
                        wydLin = new CRD_LiniaRaportu(StylLiniRaportu.Adnotacja);
                        wydLin.Pole01 = "*" + dopiskaPSI;
                        kartyKatalogowe.Add(wydLin);                        
                    }


                    #endregion
                    #region ** tabela przegród
                    // Distinct partitions and openings that carry this bridge. A partition path
                    // gives a key with only p set and an opening path gives one with only o set.
                    // Contains relies on KluczPrzegrody equality, so the same partition reached by
                    // several paths is listed once.
                    List<KluczPrzegrody> listaPrzegrod = new List<KluczPrzegrody>();
                    foreach (SciezkaPrzegrody sp in kvp.Value)
                    {
                        Przegroda p = null;
                        Otwor o = null;
                        if (sp is SciezkaMLP) p = K_OptymalizacjaHelper.PrzegrodaPoSciezce(sp, cert.budynek);
                        else if (sp is SciezkaMLO) o = K_OptymalizacjaHelper.OtworPoSciezce(sp as SciezkaOtworu, cert.budynek);
                        KluczPrzegrody kp = new KluczPrzegrody(p, o);
                        if (!listaPrzegrod.Contains(kp)) listaPrzegrod.Add(kp);
                    }

                    // The table layout depends on the data source: one text column for own and
                    // manual bridges, text plus connector drawing and temperature map for Schock,
                    // and text plus drawing for the program database. Other sources get no table.
                    if (kvp.Key.zrodloDanych == ZrodlaDanych.Zreki || kvp.Key.zrodloDanych == ZrodlaDanych.BazaDanychWlasna)
                    {
                        // zawartość
                        wydLin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_1Kolumna);
                        wydLin.EfektLini = EfektLiniRaportu.Bold;
                        wydLin.Pole01 = "Przegrody, w których występuje mostek";
                        kartyKatalogowe.Add(wydLin);

                        wydLin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_1Kolumna);

                        foreach (KluczPrzegrody kp in listaPrzegrod)
                        {
                            // All partitions go into one cell as bullet lines, each ending with a
                            // newline.
                            wydLin.Pole01 += "• " + kp.ToString() + "\n";
                        }

                        kartyKatalogowe.Add(wydLin);
                    }
                    else if (kvp.Key.zrodloDanych == ZrodlaDanych.Schock)
                    {
                        wydLin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny);
                        wydLin.EfektLini = EfektLiniRaportu.Bold;
                        wydLin.Pole01 = "Przegrody, w których występuje mostek";
                        wydLin.Pole02 = "Schemat łącznika";
                        wydLin.Pole03 = "Rozkład temperatury*";
                        kartyKatalogowe.Add(wydLin);

                        wydLin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_Schematy);

                        foreach (KluczPrzegrody kp in listaPrzegrod)
                        {
                            wydLin.Pole01 += "• " + kp.ToString() + "\n";
                        }

                        // schemat
                        string nazwaSchematuSchock = "schock_" + kvp.Key.typSchock.Replace('-', '_');
                        nazwaSchematuSchock = nazwaSchematuSchock.Replace('+', '_');
                        System.Resources.ResourceManager rm = Resources.ResourceManager;
                        // The bitmap comes from the project resources by that name and is passed
                        // as Logo.
                        Bitmap schematMostkaSchock = (Bitmap)rm.GetObject(nazwaSchematuSchock);
                        wydLin.Logo = PrzeskalowanySchemat(schematMostkaSchock);

                        // rozkład temp.
                        MostekLiniowy ml = MostekPoSciezce(kvp.Value[0]);
                        // The thermogram symbol is chosen from the first path's bridge and that
                        // path's U (partition WspU or opening WspU_NUM), and is looked up in the
                        // separate ResourcesSchock set.
                        string nazwaTermogramuSchock = FormularzMostekLiniowy.SymbolTermogramuSchock(ml, WspU(kvp.Value[0]));
                        System.Resources.ResourceManager rmT = ResourcesSchock.ResourceManager;
                        Bitmap termogram = (Bitmap)rmT.GetObject(nazwaTermogramuSchock);
                        wydLin.Obrazek = PrzeskalowanySchemat(termogram);

                        kartyKatalogowe.Add(wydLin);

                        wydLin = new CRD_LiniaRaportu(StylLiniRaportu.Adnotacja);
                        wydLin.Pole01 = "* rozkład właściwy dla tw=20°C i tz=-20°C";
                        kartyKatalogowe.Add(wydLin);
                    }
                    else if (kvp.Key.zrodloDanych == ZrodlaDanych.BazaDanychProgramu)
                    {
                        // zawartość
                        wydLin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny);
                        wydLin.EfektLini = EfektLiniRaportu.Bold;
                        wydLin.Pole01 = "Przegrody, w których występuje mostek";
                        wydLin.Pole02 = "Schemat mostka";
                        kartyKatalogowe.Add(wydLin);

                        wydLin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_2Kolumny_Schemat);

                        foreach (KluczPrzegrody kp in listaPrzegrod)
                        {
                            wydLin.Pole01 += "• " + kp.ToString() + "\n";
                        }

                        // Derives the drawing resource name from the bridge name. "-2008" becomes
                        // "_2008" so that dash is not found. Then the text before the first
                        // remaining '-' is kept, minus the one character just before it, and
                        // trimmed. For example "W1 - okno" has the dash at index 3, Substring(0,
                        // 2) gives "W1".
                        string numerMostkaZBazy = kvp.Key.nazwa.Replace("-2008", "_2008");
                        int pozMysl = numerMostkaZBazy.IndexOf("-");
                        string nazwa = numerMostkaZBazy.Substring(0, pozMysl - 1).Trim();

                        // schemat
                        System.Resources.ResourceManager rm = Resources.ResourceManager;
                        Bitmap schematMostka = (Bitmap)rm.GetObject(nazwa);
                        wydLin.Logo = PrzeskalowanySchemat(schematMostka);

                        kartyKatalogowe.Add(wydLin);
                    }

                    #endregion

                    // An empty row separates consecutive cards.
                    wydLin = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
                    kartyKatalogowe.Add(wydLin);
                }

                #endregion

                // TABELA RESUMUJĄCA UDZIAŁ W STRATACH PRZENIKANIA
                #region '' UDZIAŁ MOSTKÓW W STRATACH CIEPŁA BUDYNKU PRZEZ PRZENIKANIE

                wydLin = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, listaNumeracji[numerSekcji++] + ".", "UDZIAŁ MOSTKÓW W STRATACH CIEPŁA BUDYNKU PRZEZ PRZENIKANIE");
                // Sections use numerSekcji++ in sequence, so this one is II after the cards' I.
                kartyKatalogowe.Add(wydLin);

                decimal htrOgrzewanyBudynek = 0;
                // Reference total for this section: transmission Htr summed over every heated unit
                // of cert.budynek. This sum is independent of lokal, even in a unit report.
                foreach (Lokal l in cert.budynek.Lokale) if (l.CzyLokalOgrzewany) htrOgrzewanyBudynek += l.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem;

                wydLin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                wydLin.EfektLini = EfektLiniRaportu.Bold;
                wydLin.Pole01 = "Nr";
                wydLin.Pole02 = "Nazwa";
                wydLin.Pole03 = "Wsp. Ψ\n\n[W/(mK)]";
                wydLin.Pole04 = "Wsp. Htr,m\n\n[W/K]";
                wydLin.Pole05 = "Udział w ∑Htr mostków";
                // The building total is printed in the header of the last column so that each
                // percentage below can be checked against it.
                wydLin.Pole06 = String.Format("Udział w ∑Htr budynku\n={0} W/K", Math.Round(htrOgrzewanyBudynek, 2).ToString("0.00"));
                kartyKatalogowe.Add(wydLin);

                // Totals over all heated bridge keys, used for the share column and the RAZEM row.
                decimal wspHtrWszystkichMostkow = WspHtrMostkow(slownikMostkowOgrzewanych);
                decimal dlugoscWszystkichMostkow = DlugoscMostkow(slownikMostkowOgrzewanych);
                // A snapshot of key order, so that rows sorted by Htr can still print each
                // bridge's card number.
                List<KluczMostka> kolejnoscMostkow = slownikMostkowOgrzewanych.Keys.ToList();
                // Rows are printed largest Htr first. Nr is the card position + 1 from the
                // unsorted key list, so Nr values appear out of order.
                foreach (KeyValuePair<KluczMostka, List<SciezkaPrzegrody>> kvp in MostkiPosortowanePoHtr(slownikMostkowOgrzewanych))
                {
                    decimal wspHtrMostka = WspHtrMostkow(kvp.Value);

                    wydLin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                    wydLin.Pole01 = (kolejnoscMostkow.IndexOf(kvp.Key) + 1).ToString();
                    wydLin.Pole02 = kvp.Key.nazwa;
                    wydLin.Pole03 = Math.Round(kvp.Key.wspPsi, 3).ToString("0.000");
                    wydLin.Pole04 = Math.Round(wspHtrMostka, 2).ToString("0.00");

                    // Share of this bridge in all bridges' Htr, one decimal; for example 2.5 of 10
                    // W/K gives 25.0%. A zero total prints "-".
                    wydLin.Pole05 = wspHtrWszystkichMostkow == 0 ? "-" : Math.Round((wspHtrMostka / wspHtrWszystkichMostkow * 100), 1).ToString("0.0") + "%";
                    wydLin.Pole06 = htrOgrzewanyBudynek == 0 ? "-" : Math.Round((wspHtrMostka / htrOgrzewanyBudynek * 100), 1).ToString("0.0") + "%";

                    kartyKatalogowe.Add(wydLin);
                }
                wydLin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                wydLin.EfektLini = EfektLiniRaportu.Bold;
                wydLin.Pole01 = "RAZEM";
                wydLin.Pole02 = "wszystkie mostki";
                // The total Ψ is the length-weighted mean Htr / length; for example 12 W/K over 40
                // m gives 0.300. A zero length prints "-".
                wydLin.Pole03 = dlugoscWszystkichMostkow == 0 ? "-" : Math.Round(wspHtrWszystkichMostkow / dlugoscWszystkichMostkow, 3).ToString("0.000");
                wydLin.Pole04 = Math.Round(wspHtrWszystkichMostkow, 2).ToString("0.00");
                // The share of all bridges in their own sum is written as a fixed text with a
                // comma decimal.
                wydLin.Pole05 = "100,0%";
                wydLin.Pole06 = htrOgrzewanyBudynek == 0 ? "-" : Math.Round((wspHtrWszystkichMostkow / htrOgrzewanyBudynek * 100), 1).ToString("0.0") + "%";

                kartyKatalogowe.Add(wydLin);

                wydLin = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
                kartyKatalogowe.Add(wydLin);
                #endregion
                #region '' UDZIAŁ MOSTKÓW W STRATACH PRZEGRÓD

                // Section III: one row per partition or opening key, with its bridges listed
                // inside the row's cells.
                wydLin = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, listaNumeracji[numerSekcji++] + ".", "UDZIAŁ MOSTKÓW W STRATACH CIEPŁA PRZEGRÓD");
                kartyKatalogowe.Add(wydLin);

                // Every filtered partition and each of its openings gets its own entry, even with
                // no bridges. Such entries produce the "-" rows below.
                Dictionary<KluczPrzegrody, Dictionary<KluczMostka, List<SciezkaPrzegrody>>> slownikPrzgrodOgrzewanych = UtworzSlownikPrzegrod(lokaleOgrzewane);

                // Pole07 and Pole08 (area, partition Htr) are set before Pole02 to Pole06 only in
                // assignment order; column placement comes from the report layout.
                wydLin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_Naglowek);
                wydLin.EfektLini = EfektLiniRaportu.Bold;
                wydLin.Pole01 = "Przegroda";
                wydLin.Pole07 = "A\n[m²]";
                wydLin.Pole08 = "Htr,p\n[W/K]";
                wydLin.Pole02 = "Nr mostka";
                wydLin.Pole03 = "Ψ\n[W/(mK)]";
                wydLin.Pole04 = "l\n[m]";
                wydLin.Pole05 = "Htr,m\n[W/K]";
                wydLin.Pole06 = "Htr,m/Htr";
                kartyKatalogowe.Add(wydLin);

                foreach (KeyValuePair<KluczPrzegrody, Dictionary<KluczMostka, List<SciezkaPrzegrody>>> kvpP in slownikPrzgrodOgrzewanych)
                {
                    // Area and Htr without bridges for every partition or opening that matches
                    // this key in the heated units, not only the one instance the dictionary was
                    // built from.
                    decimal powierzchniaPrzegrody = PowierzchniaPrzegrod(kvpP.Key, lokaleOgrzewane);
                    decimal htrPrzegrody = WspHtrPrzegrod(kvpP.Key, lokaleOgrzewane);

                    wydLin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_Naglowek);
                    wydLin.Pole01 = kvpP.Key.ToString();
                    wydLin.Pole07 = Math.Round(powierzchniaPrzegrody, 2).ToString("0.00");
                    wydLin.Pole08 = Math.Round(htrPrzegrody, 2).ToString("0.00");

                    // A first pass sums this key's bridges, because each bridge's share in the
                    // second pass divides by the partition Htr plus all its bridges' Htr.
                    decimal htrMostkowNaPrzegrodzie = 0;
                    decimal dlugoscMostkowNaPrzegrodzie = 0;
                    foreach (KeyValuePair<KluczMostka, List<SciezkaPrzegrody>> kvpM in MostkiPosortowanePoHtr(kvpP.Value))
                    {
                        htrMostkowNaPrzegrodzie += WspHtrMostkow(kvpM.Value);
                        dlugoscMostkowNaPrzegrodzie += DlugoscMostkow(kvpM.Value);
                    }
                    foreach (KeyValuePair<KluczMostka, List<SciezkaPrzegrody>> kvpM in MostkiPosortowanePoHtr(kvpP.Value))
                    {
                        // Each bridge adds one line to each of the five cells, so the lines stay
                        // aligned across columns. The bridge number is its card number from the
                        // heated dictionary.
                        wydLin.Pole02 = wydLin.Pole02 + NumerMostka(kvpM.Key, slownikMostkowOgrzewanych) + "\n";
                        wydLin.Pole03 = wydLin.Pole03 + Math.Round(kvpM.Key.wspPsi, 3).ToString("0.000") + "\n";
                        decimal dlugosc = DlugoscMostkow(kvpM.Value);
                        wydLin.Pole04 = wydLin.Pole04 + Math.Round(dlugosc, 2).ToString("0.00") + "\n";
                        decimal htr = WspHtrMostkow(kvpM.Value);
                        wydLin.Pole05 = wydLin.Pole05 + Math.Round(htr, 2).ToString("0.00") + "\n";
                        // Share relative to partition plus bridges; for example a partition Htr of
                        // 20 with bridges of 4 and 1 gives 4 / 25 = 16.0% for the first.
                        wydLin.Pole06 = wydLin.Pole06 + Math.Round((htr / (htrPrzegrody + htrMostkowNaPrzegrodzie) * 100), 1).ToString("0.0") + "%\n";
                    }
                    // A RAZEM line is added only with two or more bridges. With exactly one
                    // bridge, its line already equals the total.
                    if (kvpP.Value != null && kvpP.Value.Count > 1)
                    {
                        wydLin.Pole02 += "RAZEM";
                        // The partition's Ψ total is again Htr / length, or "-" for zero length.
                        wydLin.Pole03 += dlugoscMostkowNaPrzegrodzie == 0 ? "-" : Math.Round(htrMostkowNaPrzegrodzie / dlugoscMostkowNaPrzegrodzie, 3).ToString("0.000");
                        wydLin.Pole04 += Math.Round(dlugoscMostkowNaPrzegrodzie, 2).ToString("0.00");
                        wydLin.Pole05 += Math.Round(htrMostkowNaPrzegrodzie, 2).ToString("0.00");
                        wydLin.Pole06 = wydLin.Pole06 + Math.Round((htrMostkowNaPrzegrodzie / (htrPrzegrody + htrMostkowNaPrzegrodzie) * 100), 1).ToString("0.0") + "%";
                    }
                    else if (kvpP.Value == null || kvpP.Value.Count == 0)
                    {
                        wydLin.Pole02 = "-";
                        wydLin.Pole03 = "-";
                        wydLin.Pole04 = "-";
                        wydLin.Pole05 = "-";
                        wydLin.Pole06 = "-";
                    }

                    kartyKatalogowe.Add(wydLin);
                }

                decimal sredniowazonyWspUBudynku, powierzchniaPrzegrodBudynku, htrPrzegrodBudynku;

                // The building-wide partition figures come from the same filtered partitions and
                // their openings, summed in one pass.
                ParametryOslonyBudynku(lokaleOgrzewane, out sredniowazonyWspUBudynku, out powierzchniaPrzegrodBudynku, out htrPrzegrodBudynku);

                wydLin = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_Naglowek);
                wydLin.EfektLini = EfektLiniRaportu.Bold;
                // The weighted U appears inside the label text, and the area and Htr columns hold
                // the envelope totals.
                wydLin.Pole01 = String.Format("RAZEM - średnioważony wsp. Uk osłony budynku = {0} W/(m²K)", Math.Round(sredniowazonyWspUBudynku, 3).ToString("0.000"));
                wydLin.Pole07 = Math.Round(powierzchniaPrzegrodBudynku, 2).ToString("0.00");
                wydLin.Pole08 = Math.Round(htrPrzegrodBudynku, 2).ToString("0.00");
                wydLin.Pole02 = "RAZEM";
                wydLin.Pole03 = dlugoscWszystkichMostkow == 0 ? "-" : Math.Round(wspHtrWszystkichMostkow / dlugoscWszystkichMostkow, 3).ToString("0.000");
                wydLin.Pole04 = Math.Round(dlugoscWszystkichMostkow, 2).ToString("0.00");
                wydLin.Pole05 = Math.Round(wspHtrWszystkichMostkow, 2).ToString("0.00");
                // The last column is all bridges' share in envelope Htr plus bridge Htr, one
                // decimal.
                wydLin.Pole06 = Math.Round(wspHtrWszystkichMostkow / (htrPrzegrodBudynku + wspHtrWszystkichMostkow) * 100, 1).ToString("0.0") + "%";
                kartyKatalogowe.Add(wydLin);

                #endregion
            }
            return kartyKatalogowe;
        }

        /// <summary>
        /// Sums the envelope figures over the given units' partitions and their openings.
        /// Area-weighted U is Σ(U × A) / ΣA; for example 10 m² at 0.2 and 5 m² at 1.4 give (2 + 7)
        /// / 15 = 0.600. When the area sum is zero, the result is 0. The Htr used excludes linear
        /// bridges.
        /// </summary>
        private void ParametryOslonyBudynku(List<Lokal> lokale, out decimal sredniowazonyWspUBudynku, out decimal powierzchniaPrzegrodBudynku, out decimal htrPrzegrodBudynku)
        {
            decimal sumWspUStrata = 0;
            decimal powierzchniaPrzegrodBudynkuTemp = 0;
            decimal htrPrzegrodBudynkuTemp = 0;
            foreach (Lokal l in lokale)
                foreach (Pomieszczenie pom in l.Pomieszczenia)
                    foreach (Przegroda pr in pom.Przegrody)
                    {
                        // The filter shared by all the walkers in this class: a partition is kept
                        // only when Sasiedztwo is PrzestrzenNieogrzewana or RodzajPrzegrody is
                        // PodlogaNaGruncie or ScianaWgruncie. Openings are counted only on kept
                        // partitions.
                        if (pr.Sasiedztwo != SasiedztwaPrzegrody.PrzestrzenNieogrzewana && pr.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && pr.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie) continue;

                        // Partitions contribute their area without openings. Each opening then
                        // adds its own U_NUM × area, so no area is counted twice.
                        sumWspUStrata += pr.WspU * pr.wyniki.powierzchniaBezOtworow;
                        powierzchniaPrzegrodBudynkuTemp += pr.wyniki.powierzchniaBezOtworow;
                        htrPrzegrodBudynkuTemp += pr.wyniki.wspStratCieplaPrzezPrzenikanieBezML;

                        foreach (Otwor ot in pr.Otwory)
                        {
                            sumWspUStrata += ot.WspU_NUM * ot.wyniki.powierzchniaLaczna;
                            powierzchniaPrzegrodBudynkuTemp += ot.wyniki.powierzchniaLaczna;
                            htrPrzegrodBudynkuTemp += ot.wyniki.wspStratCieplaPrzezPrzenikanieBezML;
                        }
                    }
            sredniowazonyWspUBudynku = powierzchniaPrzegrodBudynkuTemp == 0 ? 0 : sumWspUStrata / powierzchniaPrzegrodBudynkuTemp;
            powierzchniaPrzegrodBudynku = powierzchniaPrzegrodBudynkuTemp;
            htrPrzegrodBudynku = htrPrzegrodBudynkuTemp;
        }

        /// <summary>
        /// Resolves every instance that matches the key into paths, then sums their areas.
        /// </summary>
        private decimal PowierzchniaPrzegrod(KluczPrzegrody kluczPrzegrody, List<Lokal> lokale)
        {
            List<SciezkaPrzegrody> listaPrzegrod = UtworzListePrzegrod(kluczPrzegrody, lokale);
            return PowierzchniaPrzegrod(listaPrzegrod);
        }
        /// <summary>
        /// Same path collection as above, summing Htr without bridges instead of area.
        /// </summary>
        private decimal WspHtrPrzegrod(KluczPrzegrody kluczPrzegrody, List<Lokal> lokale)
        {
            List<SciezkaPrzegrody> listaPrzegrod = UtworzListePrzegrod(kluczPrzegrody, lokale);
            return WspHtrPrzegrod(listaPrzegrod);
        }

        /// <summary>
        /// Builds a plain partition path for each filtered partition whose key equals
        /// kluczPrzegrody, and an opening path for each opening on those partitions whose key
        /// equals it. A key may match both kinds only if KluczPrzegrody equality allows it.
        /// </summary>
        private List<SciezkaPrzegrody> UtworzListePrzegrod(KluczPrzegrody kluczPrzegrody, List<Lokal> lokale)
        {
            List<SciezkaPrzegrody> lisKP = new List<SciezkaPrzegrody>();

            foreach (Lokal lok in lokale)
                foreach (Pomieszczenie pom in lok.Pomieszczenia)
                    foreach (Przegroda pr in pom.Przegrody)
                    {
                        if (pr.Sasiedztwo != SasiedztwaPrzegrody.PrzestrzenNieogrzewana && pr.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && pr.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie) continue;

                        KluczPrzegrody kp = new KluczPrzegrody(pr, null);
                        if (kluczPrzegrody.Equals(kp))
                        {
                            SciezkaPrzegrody scp = new SciezkaPrzegrody();
                            scp.Inicjalizuj(lok.NazwaLokalu, pom.Nazwa, pr.Nazwa);
                            lisKP.Add(scp);
                        }

                        foreach (Otwor o in pr.Otwory)
                        {
                            KluczPrzegrody kpO = new KluczPrzegrody(null, o);
                            if (kluczPrzegrody.Equals(kpO))
                            {
                                SciezkaOtworu scp = new SciezkaOtworu();
                                scp.Inicjalizuj(lok.NazwaLokalu, pom.Nazwa, pr.Nazwa, o.Nazwa);
                                lisKP.Add(scp);
                            }
                        }
                    }

            return lisKP;
        }
        /// <summary>
        /// Opening paths add the opening's total area. Other paths resolve to their partition and
        /// add its area without openings.
        /// </summary>
        private decimal PowierzchniaPrzegrod(List<SciezkaPrzegrody> listaPrzegrod)
        {
            decimal powierzchniaPrzegrod = 0;
            foreach (SciezkaPrzegrody s in listaPrzegrod)
            {
                if (s is SciezkaOtworu)
                {
                    Otwor o = K_OptymalizacjaHelper.OtworPoSciezce(s as SciezkaOtworu, cert.budynek);
                    powierzchniaPrzegrod += o.wyniki.powierzchniaLaczna;
                }
                else
                {
                    Przegroda p = K_OptymalizacjaHelper.PrzegrodaPoSciezce(s, cert.budynek);
                    powierzchniaPrzegrod += p.wyniki.powierzchniaBezOtworow;
                }
            }
            return powierzchniaPrzegrod;
        }
        /// <summary>
        /// Same split as PowierzchniaPrzegrod, summing wspStratCieplaPrzezPrzenikanieBezML, the Htr
        /// without linear bridges.
        /// </summary>
        private decimal WspHtrPrzegrod(List<SciezkaPrzegrody> listaPrzegrod)
        {
            decimal htrMostkow = 0;
            foreach (SciezkaPrzegrody s in listaPrzegrod)
            {
                if (s is SciezkaOtworu)
                {
                    Otwor o = K_OptymalizacjaHelper.OtworPoSciezce(s as SciezkaOtworu, cert.budynek);
                    htrMostkow += o.wyniki.wspStratCieplaPrzezPrzenikanieBezML;
                }
                else
                {
                    Przegroda p = K_OptymalizacjaHelper.PrzegrodaPoSciezce(s, cert.budynek);
                    htrMostkow += p.wyniki.wspStratCieplaPrzezPrzenikanieBezML;
                }
            }
            return htrMostkow;
        }

        /// <summary>
        /// Returns the 1-based position of the key in the dictionary's enumeration, which matches
        /// the card numbering. A key that is not present returns Count + 1.
        /// </summary>
        private string NumerMostka(KluczMostka kluczMostka, Dictionary<KluczMostka, List<SciezkaPrzegrody>> slownikMostkowOgrzewanych)
        {
            int liczbaMostkow = 1;
            foreach (KeyValuePair<KluczMostka, List<SciezkaPrzegrody>> kvp in slownikMostkowOgrzewanych)
            {
                if (kvp.Key.Equals(kluczMostka)) break;
                else liczbaMostkow++;
            }
            return liczbaMostkow.ToString();
        }

        /// <summary>
        /// Maps each filtered partition and each of its openings to its own bridge dictionary.
        /// Partitions get keys with only the partition set, and openings get keys with only the
        /// opening set. Instances with equal keys share one entry, so their bridges accumulate
        /// together.
        /// </summary>
        private Dictionary<KluczPrzegrody, Dictionary<KluczMostka, List<SciezkaPrzegrody>>> UtworzSlownikPrzegrod(List<Lokal> lokale)
        {
            Dictionary<KluczPrzegrody, Dictionary<KluczMostka, List<SciezkaPrzegrody>>> slownik = new Dictionary<KluczPrzegrody, Dictionary<KluczMostka, List<SciezkaPrzegrody>>>();
            foreach (Lokal l in lokale)
                foreach (Pomieszczenie pom in l.Pomieszczenia)
                    foreach (Przegroda pr in pom.Przegrody)
                    {
                        if (pr.Sasiedztwo != SasiedztwaPrzegrody.PrzestrzenNieogrzewana && pr.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && pr.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie) continue;

                        KluczPrzegrody kp = new KluczPrzegrody(pr, null);
                        if (!slownik.ContainsKey(kp)) slownik.Add(kp, new Dictionary<KluczMostka, List<SciezkaPrzegrody>>());

                        foreach (MostekLiniowy ml in pr.MostkiLiniowe)
                        {
                            // Partition bridges are keyed with the partition's WspU. Opening
                            // bridges use -1 in that place.
                            KluczMostka km = new KluczMostka(ml, pr.WspU);
                            if (!slownik[kp].ContainsKey(km)) slownik[kp].Add(km, new List<SciezkaPrzegrody>());
                            // The path stores unit, room and partition names plus the bridge's
                            // index in MostkiLiniowe, so that MostekPoSciezce can find the bridge
                            // again.
                            slownik[kp][km].Add(new SciezkaMLP(l.NazwaLokalu, pom.Nazwa, pr.Nazwa, pr.MostkiLiniowe.IndexOf(ml)));
                        }

                        foreach (Otwor o in pr.Otwory)
                        {
                            KluczPrzegrody kpO = new KluczPrzegrody(null, o);
                            if (!slownik.ContainsKey(kpO)) slownik.Add(kpO, new Dictionary<KluczMostka, List<SciezkaPrzegrody>>());

                            foreach (MostekLiniowy ml in o.MostkiLiniowe)
                            {
                                KluczMostka km = new KluczMostka(ml, -1);
                                if (!slownik[kpO].ContainsKey(km)) slownik[kpO].Add(km, new List<SciezkaPrzegrody>());
                                slownik[kpO][km].Add(new SciezkaMLO(l.NazwaLokalu, pom.Nazwa, pr.Nazwa, o.Nazwa, o.MostkiLiniowe.IndexOf(ml)));
                            }
                        }
                    }
            return slownik;
        }

        /// <summary>
        /// Same traversal and keys as UtworzSlownikPrzegrod, but flattened: bridges from different
        /// partitions and openings that produce equal KluczMostka keys end up in one list, which
        /// becomes one card.
        /// </summary>
        private Dictionary<KluczMostka, List<SciezkaPrzegrody>> UtworzSlownikMostkow(List<Lokal> lokale)
        {
            Dictionary<KluczMostka, List<SciezkaPrzegrody>> slownik = new Dictionary<KluczMostka, List<SciezkaPrzegrody>>();
            foreach (Lokal l in lokale)
                foreach (Pomieszczenie pom in l.Pomieszczenia)
                    foreach (Przegroda pr in pom.Przegrody)
                    {
                        if (pr.Sasiedztwo != SasiedztwaPrzegrody.PrzestrzenNieogrzewana && pr.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie && pr.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie) continue;

                        foreach (MostekLiniowy ml in pr.MostkiLiniowe)
                        {
                            KluczMostka km = new KluczMostka(ml, pr.WspU);
                            if (!slownik.ContainsKey(km)) slownik.Add(km, new List<SciezkaPrzegrody>());
                            slownik[km].Add(new SciezkaMLP(l.NazwaLokalu, pom.Nazwa, pr.Nazwa, pr.MostkiLiniowe.IndexOf(ml)));
                        }

                        foreach (Otwor o in pr.Otwory)
                        {
                            foreach (MostekLiniowy ml in o.MostkiLiniowe)
                            {
                                KluczMostka km = new KluczMostka(ml, -1);
                                if (!slownik.ContainsKey(km)) slownik.Add(km, new List<SciezkaPrzegrody>());
                                slownik[km].Add(new SciezkaMLO(l.NazwaLokalu, pom.Nazwa, pr.Nazwa, o.Nazwa, o.MostkiLiniowe.IndexOf(ml)));
                            }
                        }
                    }
            return slownik;
        }

        /// <summary>
        /// A lazy LINQ query: each enumeration re-evaluates Htr for every key. Because
        /// OrderByDescending is stable, equal Htr keeps dictionary order.
        /// </summary>
        private IEnumerable<KeyValuePair<KluczMostka, List<SciezkaPrzegrody>>> MostkiPosortowanePoHtr(Dictionary<KluczMostka, List<SciezkaPrzegrody>> slownikMostkow)
        {
            return slownikMostkow.OrderByDescending(m => WspHtrMostkow(m.Value));
        }

        /// <summary>
        /// Sum over all keys of the per-list Htr below.
        /// </summary>
        private decimal WspHtrMostkow(Dictionary<KluczMostka, List<SciezkaPrzegrody>> slownikMostkow)
        {
            decimal htrMostkow = 0;
            foreach (KeyValuePair<KluczMostka, List<SciezkaPrzegrody>> kvp in slownikMostkow)
            {
                htrMostkow += WspHtrMostkow(kvp.Value);
            }
            return htrMostkow;
        }
        /// <summary>
        /// For each path, Htr = b × the bridge's wspStratCieplaPrzezPrzenikanie. b is 1 when the
        /// partition resolved from the path is a ground partition, otherwise that partition's
        /// wspBTR. Bridges whose wyniki is null add nothing; for example b = 0.8 and 5 W/K give 4
        /// W/K.
        /// </summary>
        private decimal WspHtrMostkow(List<SciezkaPrzegrody> listaMostkow)
        {
            decimal htrMostkow = 0;
            foreach (SciezkaPrzegrody s in listaMostkow)
            {
                MostekLiniowy ml = MostekPoSciezce(s);
                Przegroda p = K_OptymalizacjaHelper.PrzegrodaPoSciezce(s, cert.budynek);
                if (ml.wyniki != null)
                {
                    decimal wspb = 1;
                    if (!K_Optymalizacja.CzyPrzegrodaJestGruntowa(p)) wspb = p.wyniki.wspBTR;
                    htrMostkow += wspb * ml.wyniki.wspStratCieplaPrzezPrzenikanie;
                }
            }
            return htrMostkow;
        }

        /// <summary>
        /// Sum over all keys of the per-list length below.
        /// </summary>
        private decimal DlugoscMostkow(Dictionary<KluczMostka, List<SciezkaPrzegrody>> slownikMostkow)
        {
            decimal dlugosc = 0;
            foreach (KeyValuePair<KluczMostka, List<SciezkaPrzegrody>> kvp in slownikMostkow)
            {
                dlugosc += DlugoscMostkow(kvp.Value);
            }
            return dlugosc;
        }
        /// <summary>
        /// Each path adds the bridge's counted length, Dlugosc_NUM scaled by Udzial as a
        /// percentage; for example 12 m at 50 gives 6 m.
        /// </summary>
        private decimal DlugoscMostkow(List<SciezkaPrzegrody> listaMostkow)
        {
            decimal dlugosc = 0;
            foreach (SciezkaPrzegrody s in listaMostkow)
            {
                MostekLiniowy ml = MostekPoSciezce(s);
                dlugosc += ml.Dlugosc_NUM * ml.Udzial / 100;
            }
            return dlugosc;
        }

        /// <summary>
        /// Partition-bridge paths index into the partition's MostkiLiniowe and opening-bridge paths
        /// into the opening's. Any other path kind returns null.
        /// </summary>
        private MostekLiniowy MostekPoSciezce(SciezkaPrzegrody sciezka)
        {
            if (sciezka is SciezkaMLP)
            {
                Przegroda przegroda = K_OptymalizacjaHelper.PrzegrodaPoSciezce(sciezka, cert.budynek);
                return przegroda.MostkiLiniowe[(sciezka as SciezkaMLP).IndeksMostka];
            }
            else if (sciezka is SciezkaMLO)
            {
                Otwor otwor = K_OptymalizacjaHelper.OtworPoSciezce(sciezka as SciezkaOtworu, cert.budynek);
                return otwor.MostkiLiniowe[(sciezka as SciezkaMLO).IndeksMostka];
            }
            else return null;
        }
        /// <summary>
        /// Returns the U of the element carrying the bridge: WspU for a partition path, WspU_NUM
        /// for an opening path, and 0 for any other kind.
        /// </summary>
        private decimal WspU(SciezkaPrzegrody sciezka)
        {
            if (sciezka is SciezkaMLP)
            {
                Przegroda przegroda = K_OptymalizacjaHelper.PrzegrodaPoSciezce(sciezka, cert.budynek);
                return przegroda.WspU;
            }
            else if (sciezka is SciezkaMLO)
            {
                Otwor otwor = K_OptymalizacjaHelper.OtworPoSciezce(sciezka as SciezkaOtworu, cert.budynek);
                return otwor.WspU_NUM;
            }
            else return 0;
        }

        /// <summary>
        /// Converts the bitmap to a byte array through the converter that TypeDescriptor returns
        /// for its type. No resizing happens here, and a null bitmap reaches schemat.GetType().
        /// </summary>
        private byte[] PrzeskalowanySchemat(Bitmap schemat)
        {
            TypeConverter converter = TypeDescriptor.GetConverter(schemat.GetType());
            return (byte[])converter.ConvertTo(schemat, typeof(byte[]));
        }

        /// <summary>
        /// Fills all three data lists. This must run before WypelnijRaportDanymi, which binds these
        /// lists.
        /// </summary>
        private void PrzygotujDaneDoRaportu()
        {
            WypelnijNaglowekIStopke();
            WypelnijStroneTytulowa();
            WypelnijKartyKatalogoweMostkow();
        }

        /// <summary>
        /// Returns 0 when the definition loads and all three bindings succeed, and -2 on any
        /// exception. The bindings that ran before the failure stay in place.
        /// </summary>
        public int WypelnijRaportDanymi()
        {
            int wynik = 0;
            if (null != raport)
            {
                raport.Dispose();
            }
            raport = new ReportDocument();

            ReportDocument podraport = null;
            ReportDocument spis = null;

            try
            {
                // Wczytania definicji drukow...
                raport.Load(Konfiguracja.PlikDefinicjaWydrukuMostkow);
                // The main report reads the header/footer list. The title page and bridge cards go
                // to the two subreports, opened by file name.
                raport.SetDataSource(L_NaglowekIStopka);

                podraport = raport.OpenSubreport("Podraport_StronaTytulowa.rpt");
                podraport.SetDataSource(L_StronaTytulowa);

                spis = raport.OpenSubreport("CRT_T1_WspolczynnikiU.rpt");
                spis.SetDataSource(L_KartyMostkow);
            }
            catch (Exception)
            {

                wynik = -2;
            }

            return wynik;
        }

        /// <summary>
        /// Result codes: 0 when written, -2 when the definition failed to load, -3 for an
        /// unsupported type, -4 when every export attempt failed. Export runs only while the code
        /// is still 0.
        /// </summary>
        public int GenerujWydruk(TypGenerowanegoPliku typ)
        {
            ExportFormatType typDok = ExportFormatType.PortableDocFormat;

            PrzygotujDaneDoRaportu();
            // The data is prepared once. The fallback below only changes the title photo and
            // rebinds.
            int wynik = WypelnijRaportDanymi();

            if (-2 == wynik)
            {
                Loger.Loguj("Generacja zestawienia mostków cieplnych nie powiodła się. Wystąpił błąd poczas wczytywania pliku definicji wydruku.", IstotnosciLogow.Blad);
            }

            // Maps the requested file type to a Crystal export format. An unknown type sets -3, so
            // nothing is exported.
            switch (typ)
            {
                case TypGenerowanegoPliku.PDF:
                    typDok = ExportFormatType.PortableDocFormat;
                    break;
                case TypGenerowanegoPliku.DOC:
                    typDok = ExportFormatType.WordForWindows;
                    break;
                case TypGenerowanegoPliku.RTF:
                    typDok = ExportFormatType.RichText;
                    break;
                case TypGenerowanegoPliku.XLS:
                    typDok = ExportFormatType.Excel;
                    break;
                case TypGenerowanegoPliku.HTML:
                    typDok = ExportFormatType.HTML40;
                    break;
                default:
                    wynik = -3;
                    break;
            }

            try
            {
                if (0 == wynik)
                {
                    raport.ExportToDisk(typDok, plikWydruku);
                }
            }
            catch (Exception)
            {
                // Fallback when export fails. The title-page photo is rescaled with both limits
                // grown by i = 1..5 and the report is rebound after each change, for at most five
                // attempts. After that, one last attempt is made with no photo at all.
                bool wygenerowano = false;
                for (int i = 1; i <= 5 && !wygenerowano; ++i)
                {
                    try
                    {
                        // Both limits grow by i, and the photo is rescaled from the original
                        // image, not from the previous attempt's result.
                        L_StronaTytulowa[0].Logo = EdytorObrazkow.przeskalujObrazek(null == lokal ? cert.budynek.ZdjecieBudynku : lokal.ZdjecieLokalu, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce + i, UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce + i);
                        // Rebinding disposes and reloads the report, so each attempt exports a
                        // fresh document.
                        WypelnijRaportDanymi();
                        raport.ExportToDisk(typDok, plikWydruku);
                        // Set only after ExportToDisk returns, which ends the loop.
                        wygenerowano = true;
                    }
                    catch (Exception)
                    {
                    }
                }                
                if (!wygenerowano)
                {
                    try
                    {
                        // The last attempt prints the title page without a photo.
                        L_StronaTytulowa[0].Logo = null;
                        WypelnijRaportDanymi();
                        raport.ExportToDisk(typDok, plikWydruku);
                    }
                    catch (Exception)
                    {
                        Loger.Loguj("Generacja zestawienia mostków cieplnych nie powiodła się.", IstotnosciLogow.Blad);
                        wynik = -4;
                    }                    
                }
            }
            finally
            {
                // Runs on every path, including the early exit when wynik is not 0.
                raport.Dispose();
            }
            return wynik;
        }

        /// <summary>
        /// Like GenerujWydruk but always PDF into a stream. stream starts as an empty MemoryStream,
        /// so callers get an empty stream when no export ran. The return codes are the same, except
        /// that -3 cannot occur.
        /// </summary>
        public int EksportujWydruk(out Stream stream)
        {
            PrzygotujDaneDoRaportu();
            int wynik = WypelnijRaportDanymi();

            stream = new MemoryStream();

            if (-2 == wynik)
            {
                Loger.Loguj("Wystąpił błąd poczas zapisywania danych do zestawienia mostków cieplnych", IstotnosciLogow.Blad);
            }

            try
            {
                if (0 == wynik)
                {
                    // On success the empty MemoryStream is replaced by the stream Crystal returns.
                    stream = raport.ExportToStream(ExportFormatType.PortableDocFormat);
                }
            }
            catch (Exception)
            {
                // Same fallback as in GenerujWydruk: photo limits grown by 1 to 5 with a rebind
                // each time, then one attempt without the photo.
                bool wygenerowano = false;
                for (int i = 1; i <= 5 && !wygenerowano; ++i)
                {
                    try
                    {
                        L_StronaTytulowa[0].Logo = EdytorObrazkow.przeskalujObrazek(null == lokal ? cert.budynek.ZdjecieBudynku : lokal.ZdjecieLokalu, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce + i, UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce + i);
                        WypelnijRaportDanymi();
                        stream = raport.ExportToStream(ExportFormatType.PortableDocFormat);
                        wygenerowano = true;
                    }
                    catch (Exception)
                    {
                    }
                }
                if (!wygenerowano)
                {
                    try
                    {
                        L_StronaTytulowa[0].Logo = null;
                        WypelnijRaportDanymi();
                        stream = raport.ExportToStream(ExportFormatType.PortableDocFormat);
                    }
                    catch (Exception)
                    {
                        Loger.Loguj("Zapis danych do zestawienia mostków cieplnych nie powiodł się", IstotnosciLogow.Blad);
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
        /// Convenience overload that exports PDF to the path given to the constructor.
        /// </summary>
        public int GenerujWydruk()
        {
            return GenerujWydruk(TypGenerowanegoPliku.PDF);
        }

    }
}
