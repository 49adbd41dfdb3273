/*
 * Builds a Crystal Reports printout of partition constructions for a certificate, covering either
 * the whole building (when no Lokal is given) or a single Lokal. PrzygotujDaneDoRaportu fills
 * three lists of CRD_LiniaRaportu rows: one header/footer row, one title-page row and the rows of
 * every partition section. WypelnijRaportDanymi then loads the report definition and binds these
 * lists to the main report and its two subreports. GenerujWydruk writes the result to a file and
 * EksportujWydruk to a PDF stream. If export throws, both retry with a re-scaled title image and
 * then with none, always dispose the report, and return 0, -2, -3 or -4 instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using ALLARA.Model;
using KalkWspU = ALLARA.Model.KalkWspU;


namespace ALLARA.Wydruki.GeneratorWydrukow
{
    /// <summary>
    /// One instance serves one certificate and output path; the three row lists and the report
    /// object are rebuilt on each export call.
    /// </summary>
    class GeneratorWydrukuPrzegrod
    {
        /// <summary>
        /// Owned by this class: replaced and disposed by WypelnijRaportDanymi on each fill, and
        /// disposed again at the end of every export call.
        /// </summary>
        private ReportDocument raport = null;
        /// <summary>
        /// Target path used only by GenerujWydruk; EksportujWydruk ignores it and returns a stream
        /// instead.
        /// </summary>
        private string plikWydruku = "";
        private CertyfikatEnergetyczny cert = null;
        private Lokal lokal = null;

        /// <summary>
        /// Holds exactly one row after WypelnijNaglowekIStopke; it is bound as the main report's
        /// data source.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_NaglowekIStopka = new List<CRD_LiniaRaportu>();
        /// <summary>
        /// Holds exactly one row after WypelnijStroneTytulowa; the export retry code reaches it as
        /// element 0 to swap its Logo.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_StronaTytulowa = new List<CRD_LiniaRaportu>();
        /// <summary>
        /// Flat sequence of styled rows for all partition sections, bound to the
        /// CRT_T1_WspolczynnikiU.rpt subreport in the order they were added.
        /// </summary>
        protected List<CRD_LiniaRaportu> L_WspolczynnikiU = new List<CRD_LiniaRaportu>();

        #region Konstruktory i inne metody dostępowe

        /// <summary>
        /// A null lokal switches every part of the printout to building mode: title fields, photo
        /// source and the set of partitions gathered.
        /// </summary>
        public GeneratorWydrukuPrzegrod(
            CertyfikatEnergetyczny cert, Lokal lokal, String plikWydruku)
        {
            this.plikWydruku = plikWydruku;
            this.cert = cert;
            this.lokal = lokal;
        }

        #endregion Konstruktory i inne metody dostępowe

        #region Przygotowanie danych do raportu

        /// <summary>
        /// Builds the single title-page row; address, Pole05 and Pole01 come from the certificate
        /// in both modes, while Pole02, Pole04, Pole06 and the photo depend on whether a Lokal was
        /// given.
        /// </summary>
        private void WypelnijStroneTytulowa()
        {
            CRD_LiniaRaportu lrapDana = null;
            L_StronaTytulowa.Clear();

            lrapDana = new CRD_LiniaRaportu();
            #region Linia: Określenie charakterystyki audytu
            // Only the final word of the title changes with the mode; the rest of the literal is
            // shared.
            lrapDana.Pole01 = "Konstrukcja przegród " + (null == this.lokal ? "budynku" : "lokalu");
            #region Linia: Określenie charakterystyki audytu - Pole 03: Dane: Adres charakteryzowanego budynku/lokalu
            // Three lines joined with "\n" so the report field shows name, street line and postal
            // line one under another.
            lrapDana.Pole03 = cert.budynek.NazwaBudynku + "\n" +
                cert.adresBudynku.Ulica + " " + cert.adresBudynku.NumerBudynku + "\n" +
                cert.adresBudynku.KodPocztowy + " " + cert.adresBudynku.Miejscowosc;
            #endregion Linia: Określenie charakterystyki audytu - Pole 03: Dane: Adres charakteryzowanego budynku/lokalu
            // Building mode reads owner, date and photo from cert; Lokal mode reads them from
            // this.lokal and also fills Pole02, which building mode leaves unset.
            if (null == this.lokal)
            {
            #region Linia: Określenie charakterystyki audytu - Pole 04: Dane: Adres właściciela budynku
                lrapDana.Pole04 = cert.budynek.WlascicielBudynku;
            #endregion Linia: Określenie charakterystyki audytu - Pole 04: Dane: Adres właściciela budynku
            #region Linia: Określenie charakterystyki audytu - Pole 06: Dane: Data wystawienia certyfikatu
                lrapDana.Pole06 = cert.DataWystawienia.ToShortDateString();
            #endregion Linia: Określenie charakterystyki audytu - Pole 06: Dane: Data wystawienia certyfikatu
            #region Linia: Określenie charakterystyki audytu - Logo: Dane: Zdjęcie budynku
            // The photo is shrunk to the settings' maximum width and height; the export retry code
            // repeats this call with limits enlarged by 1 to 5 when export fails.
            System.Drawing.Bitmap obrazek = cert.budynek.ZdjecieBudynku;
            lrapDana.Logo = EdytorObrazkow.przeskalujObrazek(obrazek, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce,
                UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce);
            #endregion Linia: Określenie charakterystyki audytu - Logo: Dane: Zdjęcie budynku
            } else
            {
            #region Linia: Określenie charakterystyki audytu - Pole 02: Dane: Nazwa charakteryzowanego lokalu
                lrapDana.Pole02 = this.lokal.NazwaLokalu;
            #endregion Linia: Określenie charakterystyki audytu - Pole 02: Dane: Nazwa charakteryzowanego lokalu
            #region Linia: Określenie charakterystyki audytu - Pole 04: Dane: Adres właściciela lokalu
                lrapDana.Pole04 = this.lokal.WlascicielLokalu;
            #endregion Linia: Określenie charakterystyki audytu - Pole 04: Dane: Adres właściciela lokalu
            #region Linia: Określenie charakterystyki audytu - Pole 06: Dane: Data wystawienia certyfikatu
                lrapDana.Pole06 = this.lokal.DataWystawieniaCertyfikatu.ToShortDateString();
            #endregion Linia: Określenie charakterystyki audytu - Pole 06: Dane: Data wystawienia certyfikatu
            #region Linia: Określenie charakterystyki audytu - Logo: Dane: Zdjęcie lokalu
            System.Drawing.Bitmap obrazek = this.lokal.ZdjecieLokalu;
            lrapDana.Logo = EdytorObrazkow.przeskalujObrazek(obrazek, UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce,
                UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce);
            #endregion Linia: Określenie charakterystyki audytu - Logo: Dane: Zdjęcie lokalu
            }
        #region Linia: Określenie charakterystyki audytu - Pole 05: Dane: Certyfikator/uprawnienia certyfikatora
            // Set after the branch so both modes share the same certifier line and rights line.
            lrapDana.Pole05 = cert.wizytowka.Certyfikator + "\n" +
                cert.wizytowka.UprawnieniaCertyfikatora;
        #endregion Linia: Określenie charakterystyki audytu - Pole 05: Dane: Certyfikator/uprawnienia certyfikatora
            #endregion Linia: Określenie charakterystyki audytu
            L_StronaTytulowa.Add(lrapDana);
        }

        /// <summary>
        /// Builds the single page header row: the address line in Pole01 and the program name,
        /// version and UrlCerto in Pole02.
        /// </summary>
        private void WypelnijNaglowekIStopke()
        {
            CRD_LiniaRaportu lrapDana = null;
            String wersja = "7.0.0.2";

            L_NaglowekIStopka.Clear();
            lrapDana = new CRD_LiniaRaportu();
            #region Linia: Nagłówek strony raportu
            #region Linia: Nagłówek strony raportu - Pole 01: Dane: Adres budynku/lokalu
            lrapDana.Pole01 = "Konstrukcja przegród: " + cert.adresBudynku.Ulica + " " + cert.adresBudynku.NumerBudynku + ", " +
                cert.adresBudynku.KodPocztowy + " " + cert.adresBudynku.Miejscowosc;
            #endregion Linia: Nagłówek strony raportu - Pole 01: Dane: Adres budynku/lokalu
            #region Linia: Nagłówek strony raportu - Pole 02: Dane: Nazwa programu i wersja
            // When the application runs as a ClickOnce network deployment, its deployed version
            // replaces the built-in default string; otherwise the literal above is printed.
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                wersja = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            }
            lrapDana.Pole02 = Stale.NazwaProgramu + " "+ wersja + " - " + UstawieniaWydruku.UrlCerto;
            #endregion Linia: Nagłówek strony raportu - Pole 02: Dane: Nazwa programu i wersja
            #endregion Linia: Nagłówek strony raportu
            L_NaglowekIStopka.Add(lrapDana);
        }

        /// <summary>
        /// Clears first so repeated export calls on the same instance do not append a second copy
        /// of the sections.
        /// </summary>
        private void WypelnijWspolczynnikiU()
        {
            L_WspolczynnikiU.Clear();
            L_WspolczynnikiU.AddRange(GenerujWspolczynnikiU());
        }

        /// <summary>
        /// Groups partitions whose U calculators are identical into one section, then emits for
        /// each group a heading, the member names, working conditions and surface resistances, a
        /// layer table and the U value with its corrections, followed by an empty line.
        /// </summary>
        private List<CRD_LiniaRaportu> GenerujWspolczynnikiU()
        {
            List<CRD_LiniaRaportu> liniaWyniku = new List<CRD_LiniaRaportu>();

            List<Przegroda> przegrody = new List<Przegroda>();
            List<List<String>> nazwyPrzegrod = new List<List<String>>();

            CRD_LiniaRaportu lrapDana = null;

            Int32 nrPrzegrody = 0;
            Int32 nrWiersza = 0;

            // Building mode gathers partitions from every Lokal of cert.budynek; Lokal mode only
            // from the given one.
            List<Lokal> lokale = new List<Lokal>();
            if (null == this.lokal)
            {
                foreach (Lokal lok in cert.budynek.Lokale)
                    lokale.Add(lok);
            } else
            {
                lokale.Add(this.lokal);
            }

            foreach (Lokal lok in lokale)
            {
                foreach (Pomieszczenie pom in lok.Pomieszczenia)
                {
                    foreach (Przegroda przeg in pom.Przegrody)
                    {
                        Przegroda przegroda = przeg;
                        bool znaleziono = false;

                        // Linear search over the groups found so far: the first partition of a
                        // group is its representative and its data fills the whole section.
                        // Example: "SZ1 " in two rooms and "SZ2" with an identical calculator give
                        // one group listing "SZ1; SZ2; ".
                        for (Int32 i = 0; i < przegrody.Count; i++)
                        {
                            if (przegrody[i].kalkulatorU.CzyIdentyczny(przegroda.kalkulatorU))
                            {
                                znaleziono = true;
                                // Names are trimmed before the comparison, so "SZ1" and "SZ1 "
                                // count as one; the comparison is exact and case-sensitive.
                                if (-1 == nazwyPrzegrod[i].IndexOf(przegroda.Nazwa.Trim()))
                                {
                                    nazwyPrzegrod[i].Add(przegroda.Nazwa.Trim());
                                }
                                break;
                            }
                        }

                        // No identical calculator was found, so a new group starts; przegrody and
                        // nazwyPrzegrod grow together and must keep the same index for the same
                        // group.
                        if (!znaleziono)
                        {
                            przegrody.Add(przegroda);
                            nazwyPrzegrod.Add(new List<string>() { przegroda.Nazwa.Trim() });
                        }
                    }
                }
            }

            // nrPrzegrody numbers the sections 1, 2, 3… in the order the groups were first met;
            // subsections are then numbered n.1, n.2 and n.3.
            for (Int32 i = 0; i < przegrody.Count; i++)
            {
                Przegroda przegroda = przegrody[i];
                #region Linia: WYNIK: Współczynniki U - nagłówek, W(...) Typ przegrody
                // The pre-increment makes the first section "1." and leaves nrPrzegrody equal to
                // the current section for the subsection labels below.
                lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, (++nrPrzegrody).ToString() + ".", 
                    "WSPÓŁCZYNNIK PRZENIKANIA CIEPŁA: " + Program.RodzajPrzegrodyLiteralNaNapis(przegroda.RodzajPrzegrody));
                liniaWyniku.Add(lrapDana);

                lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "", "Obejmuje przegrody:");
                liniaWyniku.Add(lrapDana);
                // All member names go into one paragraph, each followed by "; ", so the list
                // always ends with a trailing separator.
                lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf);
                foreach (string nazwaPrzegrody in nazwyPrzegrod[i])
                {
                    lrapDana.Pole01 = lrapDana.Pole01 + nazwaPrzegrody + "; ";
                }
                liniaWyniku.Add(lrapDana);

                // nrWiersza restarts for every table; it is reset again before the layer table and
                // the U table.
                nrWiersza = 0;
                #region Parametry przegrody
                lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, nrPrzegrody.ToString() + ".1.", "Charakterystyka przegrody");
                liniaWyniku.Add(lrapDana);
                #region Warunki pracy
                lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, (++nrWiersza).ToString() + ".", "Warunki pracy");
                // The same WarunkiWilgotne flag later picks which lambda column is shown for
                // material layers.
                if (przegroda.kalkulatorU.WarunkiWilgotne)
                {
                    lrapDana.Pole03 = "wilgotne";
                }
                else
                {
                    lrapDana.Pole03 = "średniowilgotne";
                }
                liniaWyniku.Add(lrapDana);
                #endregion Warunki pracy
                #region Opór Rsi
                lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, (++nrWiersza).ToString() + ".", "Opór Rsi");
                // Rsi and Rse both use the RoundFRsi/FormatFRsi settings, so changing one setting
                // alters both rows.
                lrapDana.Pole03 = (Math.Round(przegroda.kalkulatorU.Opory.Rsi_NUM, UstawieniaWydruku.RoundFRsi)).ToString(UstawieniaWydruku.FormatFRsi) + " m²∙K/W";
                liniaWyniku.Add(lrapDana);
                #endregion Opór Rsi
                #region Opór Rse
                lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, (++nrWiersza).ToString() + ".", "Opór Rse");
                lrapDana.Pole03 = (Math.Round(przegroda.kalkulatorU.Opory.Rse_NUM, UstawieniaWydruku.RoundFRsi)).ToString(UstawieniaWydruku.FormatFRsi) + " m²∙K/W";
                liniaWyniku.Add(lrapDana);
                #endregion Opór Rse
                #endregion Parametry przegrody
                #region TABELA: WYNIKI OBLICZEŃ W(...)
                #region TABELA: WYNIKI OBLICZEŃ W(...): Nagłówek
                lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, nrPrzegrody.ToString() + ".2.", "Warstwy przegrody");
                liniaWyniku.Add(lrapDana);
                // Bold column-title row of the five-column layer table; each layer row below must
                // fill the same five fields in the same order.
                lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
                lrapDana.EfektLini = EfektLiniRaportu.Bold;
                lrapDana.Pole01 = "Lp.";
                lrapDana.Pole02 = "Warstwa";
                lrapDana.Pole03 = "Lambda\n[W/(m∙K)]";
                lrapDana.Pole04 = "d [m]";
                lrapDana.Pole05 = "R [m²K/W]";
                liniaWyniku.Add(lrapDana);
                #endregion TABELA: WYNIKI OBLICZEŃ W(...): Nagłówek
                #region TABELA: WYNIKI OBLICZEŃ W(...): Cała tabela
                // Layers are listed in the calculator's own order, numbered from 1.
                nrWiersza = 0;
                foreach (KalkWspU.Warstwa warstwa in przegroda.kalkulatorU.Warstwy)
                {
                    #region TABELA: WYNIKI OBLICZEŃ W(...): Poszczególne wiersze [Kolumna: Lambda, Kolumna: Grubość, Kolumna: OporCieplny, Kolumna: Nazwa]
                    // Material layers show the lambda string that matches the working conditions,
                    // heterogeneous layers their lambdaBis to three decimals (0.04 prints as
                    // 0.040, with the current culture's separator), and any other layer kind shows
                    // "-".
                    String lambda = "";
                    if (warstwa is KalkWspU.WarstwaMaterialowa)
                    {
                        if (przegroda.kalkulatorU.WarunkiWilgotne)
                        {
                            lambda = (warstwa as KalkWspU.WarstwaMaterialowa).LambdaWilgotne;
                        }
                        else
                        {
                            lambda = (warstwa as KalkWspU.WarstwaMaterialowa).LambdaSredniowilgotne;
                        }
                    }
                    else if (warstwa is KalkWspU.WarstwaNiejednorodna)
                    {
                        lambda = (warstwa as KalkWspU.WarstwaNiejednorodna).lambdaBis.ToString("0.000");
                    }
                    else
                    {
                        lambda = "-";
                    }
                    
                    String opor_cieplny = "";
                    // Every layer gets its resistance to three decimals first; only slightly
                    // ventilated air layers then have it replaced by "-".
                    opor_cieplny = warstwa.OporCieplny.ToString("0.000");
                    if (warstwa is KalkWspU.WarstwaPowietrza)
                    {
                        // JakiRodzajWarstwyPowietrza folds the three slightly ventilated variants
                        // into one case, so a single comparison covers them all.
                        if (JakiRodzajWarstwyPowietrza(warstwa as KalkWspU.WarstwaPowietrza) == RodzajWarstwyPowietrza.SlaboWentylowana)
                        {
                            opor_cieplny = "-";
                        }
                    }

                    // Layers with a thickness show their Grubosc string, roof spaces show "-", and
                    // any other layer kind leaves the cell empty.
                    String grubosc = "";
                    if (warstwa is KalkWspU.WarstwaZ_Gruboscia)
                    {
                        grubosc = (warstwa as KalkWspU.WarstwaZ_Gruboscia).Grubosc;
                    }
                    else if (warstwa is KalkWspU.PrzestrzenDachowa)
                    {
                        grubosc = "-";
                    }

                    lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
                    lrapDana.Pole01 = (++nrWiersza).ToString() + ".";
                    // Heterogeneous layers are shown with a fixed label instead of their own
                    // Nazwa.
                    if (warstwa is KalkWspU.WarstwaNiejednorodna)
                    {
                        lrapDana.Pole02 = "Warstwa niejednorodna";
                    }
                    else
                    {
                        lrapDana.Pole02 = warstwa.Nazwa;
                    }
                    lrapDana.Pole03 = lambda;
                    lrapDana.Pole04 = grubosc;
                    lrapDana.Pole05 = opor_cieplny;
                    
                    liniaWyniku.Add(lrapDana);
                    #endregion TABELA: WYNIKI OBLICZEŃ W(...): Poszczególne wiersze [Kolumna: Lambda, Kolumna: Grubość, Kolumna: OporCieplny, Kolumna: Nazwa]
                }
                #endregion TABELA: WYNIKI OBLICZEŃ W(...): Cała tabela
                #endregion TABELA: WYNIKI OBLICZEŃ W(...)
                #region Grupa: Wyznaczenie U: Współczynnik przenikania ciepła
                lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, nrPrzegrody.ToString() + ".3.", "Współczynnik U");
                liniaWyniku.Add(lrapDana);

                nrWiersza = 0;
                // True if any of the four corrections is on; it only adds the "as below" note to
                // the design U row, while each correction row is added separately below.
                bool czyZPoprawkami = przegroda.kalkulatorU.CzyPoprawkaWlasna ||
                    przegroda.kalkulatorU.CzyPoprawkaLaczniki ||
                    przegroda.kalkulatorU.CzyPoprawkaNieszczelnosc ||
                    przegroda.kalkulatorU.CzyPoprawkaStropodachy;
                // Row numbers go on through the optional rows. Example: with the own correction
                // and the fastener correction set, the rows are 1 (U), 2 (own), 3 (fasteners).
                lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, (++nrWiersza).ToString() + ".");
                lrapDana.Pole02 = "U konstrukcyjny";
                if (czyZPoprawkami)
                    lrapDana.Pole02 += " (z poprawkami jak niżej)";
                lrapDana.Pole03 = (Math.Round(przegroda.kalkulatorU.WspolczynnikU, 
                    UstawieniaWydruku.RoundWspU_W_m2K)).ToString(UstawieniaWydruku.FormatWspU_W_m2K) + " W/(m²∙K)";
                liniaWyniku.Add(lrapDana);
                #region Grupa: Wyznaczenie U: Współczynnik przenikania ciepła: Parametry przegrody: poprawki
                // Each correction row appears only when its flag is set and uses the same rounding
                // and format as the design U value.
                if (przegroda.kalkulatorU.CzyPoprawkaWlasna)
                {
                    lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, (++nrWiersza).ToString() + ".");
                    lrapDana.Pole02 = "Wartość poprawki własnej";
                    lrapDana.Pole03 = (Math.Round(przegroda.kalkulatorU.WartoscPoprawkiWlasnej_NUM, 
                        UstawieniaWydruku.RoundWspU_W_m2K)).ToString(UstawieniaWydruku.FormatWspU_W_m2K) + " W/(m²∙K)";
                    liniaWyniku.Add(lrapDana);
                }
                if (przegroda.kalkulatorU.CzyPoprawkaLaczniki)
                {
                    lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, (++nrWiersza).ToString() + ".");
                    lrapDana.Pole02 = "Wartość poprawki dla łączników mechanicznych";
                    lrapDana.Pole03 = (Math.Round(przegroda.kalkulatorU.PoprawkaLaczniki.WartoscPoprawki, 
                        UstawieniaWydruku.RoundWspU_W_m2K)).ToString(UstawieniaWydruku.FormatWspU_W_m2K) + " W/(m²∙K)";
                    liniaWyniku.Add(lrapDana);
                }
                if (przegroda.kalkulatorU.CzyPoprawkaNieszczelnosc)
                {
                    lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, (++nrWiersza).ToString() + ".");
                    lrapDana.Pole02 = "Wartość poprawki dla nieszczelności";
                    lrapDana.Pole03 = (Math.Round(przegroda.kalkulatorU.PoprawkaNieszczelnosc.WartoscPoprawki, 
                        UstawieniaWydruku.RoundWspU_W_m2K)).ToString(UstawieniaWydruku.FormatWspU_W_m2K) + " W/(m²∙K)";
                    liniaWyniku.Add(lrapDana);
                }
                if (przegroda.kalkulatorU.CzyPoprawkaStropodachy)
                {
                    lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, (++nrWiersza).ToString() + ".");
                    lrapDana.Pole02 = "Wartość poprawki dla stropodachu odwróconego";
                    lrapDana.Pole03 = (Math.Round(przegroda.kalkulatorU.PoprawkaStropodachy.WartoscPoprawki, 
                        UstawieniaWydruku.RoundWspU_W_m2K)).ToString(UstawieniaWydruku.FormatWspU_W_m2K) + " W/(m²∙K)";
                    liniaWyniku.Add(lrapDana);
                }
                // Only floors on ground and walls in ground get the extra Uequiv row, read from
                // przegroda.wyniki rather than from the calculator.
                if (przegroda.RodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie ||
                    przegroda.RodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie)
                {
                    lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny, (++nrWiersza).ToString() + ".");
                    lrapDana.Pole02 = "Uequiv - do strat ciepła";
                    // The printed text "brak danych" replaces the value when results are missing,
                    // so printing does not depend on whether a loss calculation exists.
                    if (null != przegroda.wyniki)
                    {
                        lrapDana.Pole03 = (Math.Round(przegroda.wyniki.wspU,
                            UstawieniaWydruku.RoundWspU_W_m2K)).ToString(UstawieniaWydruku.FormatWspU_W_m2K) + " W/(m²∙K)";
                    }
                    else
                        lrapDana.Pole03 = "brak danych";
                    liniaWyniku.Add(lrapDana);
                }
                #endregion Grupa: Wyznaczenie U: Współczynnik przenikania ciepła: Parametry przegrody: poprawki
                #endregion Grupa: Wyznaczenie U: Współczynnik przenikania ciepła
                // Empty line separating this section from the next.
                lrapDana = new CRD_LiniaRaportu(StylLiniRaportu.PustaLinia);
                liniaWyniku.Add(lrapDana);
                #endregion Linia: WYNIK: Współczynniki U - nagłówek, W(...) Typ przegrody
            }

            return liniaWyniku;
        }

        /// <summary>
        /// Maps the model's air-layer kinds onto three groups; any kind other than well ventilated
        /// or one of the three slightly ventilated variants ends up as Niewentylowana.
        /// </summary>
        private RodzajWarstwyPowietrza JakiRodzajWarstwyPowietrza(ALLARA.Model.KalkWspU.WarstwaPowietrza warstwa)
        {
            if (warstwa.Rodzaj == WarstwyPowietrza.DobrzeWentylowana)
            {
                return RodzajWarstwyPowietrza.DobrzeWentylowana;
            }
            else if (warstwa.Rodzaj == WarstwyPowietrza.SlaboWentylowanaPoziomy ||
                    warstwa.Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Dol ||
                    warstwa.Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Gore)
            {
                return RodzajWarstwyPowietrza.SlaboWentylowana;
            }
            else
            {
                return RodzajWarstwyPowietrza.Niewentylowana;
            }
        }

        /// <summary>
        /// Fills all three lists; it must run before WypelnijRaportDanymi, which only binds the
        /// lists as they stand.
        /// </summary>
        private void PrzygotujDaneDoRaportu()
        {
            WypelnijNaglowekIStopke();
            WypelnijStroneTytulowa();
            WypelnijWspolczynnikiU();
        }

        #endregion Przygotowanie danych do raportu

        #region Generowanie wydruku

        /// <summary>
        /// Recreates the report from the definition file and binds the lists: header/footer rows to
        /// the main report and the two other lists to subreports opened by file name. Returns 0 on
        /// success or -2 if loading or binding throws.
        /// </summary>
        public int WypelnijRaportDanymi()
        {
            int wynik = 0;

            // Releases the previous report before replacing it, since each retry of an export
            // calls this method again.
            if (null != raport)
            {
                raport.Dispose();
            }

            raport = new ReportDocument();
            ReportDocument raportPodrap = null;
            ReportDocument raportWynikow = null;

            try
            {
                // Any failure here, such as a missing definition file or an unknown subreport
                // name, is caught below and reported only as -2; the report object stays assigned
                // so callers can still dispose it.
                raport.Load(Konfiguracja.PlikDefinicjaWydrukuPrzegrod);
                raport.SetDataSource(this.L_NaglowekIStopka);
                raportPodrap = raport.OpenSubreport("Podraport_StronaTytulowa.rpt");
                raportPodrap.SetDataSource(this.L_StronaTytulowa);
                raportWynikow = raport.OpenSubreport("CRT_T1_WspolczynnikiU.rpt");
                raportWynikow.SetDataSource(this.L_WspolczynnikiU);
            }
            catch (Exception )
            {
                wynik = -2;
            }
            return wynik;
        }

        /// <summary>
        /// Prepares data, binds it and exports to plikWydruku in the chosen format. Returns 0, -2
        /// (load or bind failure), -3 (unsupported type) or -4 (every export attempt failed).
        /// </summary>
        public int GenerujWydruk(TypGenerowanegoPliku typ)
        {
            ExportFormatType eFTyp = ExportFormatType.PortableDocFormat;
            PrzygotujDaneDoRaportu();
            int wynik = WypelnijRaportDanymi();
            // A load failure is only logged here; because wynik is no longer 0, the export step
            // below is skipped and -2 is returned.
            if (-2 == wynik)
            {
                Loger.Loguj("Generacja zestawienia konstrukcji przegród nie powiodła się. Wystąpił błąd poczas wczytywania pliku definicji wydruku.", IstotnosciLogow.Blad);
            }
            switch (typ)
            {
                case TypGenerowanegoPliku.PDF:
                    eFTyp = ExportFormatType.PortableDocFormat;
                    break;
                case TypGenerowanegoPliku.DOC:
                    eFTyp = ExportFormatType.WordForWindows;
                    break;
                case TypGenerowanegoPliku.RTF:
                    eFTyp = ExportFormatType.RichText;
                    break;
                case TypGenerowanegoPliku.XLS:
                    eFTyp = ExportFormatType.Excel;
                    break;
                case TypGenerowanegoPliku.HTML:
                    eFTyp = ExportFormatType.HTML40;
                    break;
                // An unmapped type sets -3, which also skips the export, so no file is written.
                default:
                    wynik = -3;
                    break;
            }
            try
            {
                try
                {
                    // Export runs only when binding succeeded and the format was recognised.
                    if (0 == wynik)
                    {   // Dodana możliwość ominięcia wyjątku - usunięcia loga ze strony tytułowej o zbyt dużych wymiarach
                        raport.ExportToDisk(eFTyp, plikWydruku);
                    }
                }
                catch (Exception )
                {   // Wyjątek mógł być spowodowany zbyt dużymi wymiarami wklejonego obrazka, próbujemy generować wydruk ze zmienionym obrazkiem
                    // Fallback path: tries up to five exports, each with the photo re-scaled to
                    // limits enlarged by i (1 to 5), and stops at the first success.
                    Boolean czyEksportUdany = false;
                    for (Int32 i = 1; i <= 5 && !czyEksportUdany; i++)
                    {
                        try
                        {
                            // Works because L_StronaTytulowa always holds exactly one row and
                            // rebinding in WypelnijRaportDanymi picks up the changed Logo.
                            L_StronaTytulowa[0].Logo = EdytorObrazkow.przeskalujObrazek(null == this.lokal ? cert.budynek.ZdjecieBudynku : this.lokal.ZdjecieLokalu, 
                                UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce + i,
                                UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce + i);
                            // Its return code is not checked here; a failed reload shows up as an
                            // exception from the export on the next line, which moves on to the
                            // next attempt.
                            WypelnijRaportDanymi();
                            raport.ExportToDisk(eFTyp, plikWydruku);
                            czyEksportUdany = true;
                        }
                        catch (Exception )
                        {
                        }
                    }

                    // Last resort: drop the title-page image entirely and export once more.
                    if (!czyEksportUdany)
                    {
                        try
                        {
                            L_StronaTytulowa[0].Logo = null;
                            WypelnijRaportDanymi();
                            raport.ExportToDisk(eFTyp, plikWydruku);
                        }
                        catch (Exception)
                        {
                            Loger.Loguj("Generacja zestawienia konstrukcji przegród nie powiodła się.", IstotnosciLogow.Blad);
                            // Only this final failure is reported to the caller; errors from
                            // earlier attempts are swallowed.
                            wynik = -4;
                        }
                    }
                }
            }
            finally
            {
                // Runs on every path, including skipped exports, so the report is always released;
                // a later call creates a fresh one in WypelnijRaportDanymi.
                raport.Dispose();
            }
            return wynik;
        }

        /// <summary>
        /// Same preparation, retry and disposal sequence as GenerujWydruk, but always exports PDF
        /// into a stream and never returns -3.
        /// </summary>
        public int EksportujWydruk(out Stream stream)
        {
            PrzygotujDaneDoRaportu();
            int wynik = WypelnijRaportDanymi();

            // The caller always receives a stream: an empty MemoryStream when binding failed or
            // every export attempt threw, otherwise the stream returned by the export.
            stream = new MemoryStream();
            if (-2 == wynik)
            {
                Loger.Loguj("Wystąpił błąd poczas zapisywania danych do zestawienia konstrukcji przegród", IstotnosciLogow.Blad);
            }
            try
            {
                try
                {
                    if (0 == wynik)
                    {   // Dodana możliwość ominięcia wyjątku - usunięcia loga ze strony tytułowej o zbyt dużych wymiarach
                        // Replaces the empty stream created above with the one returned by the
                        // report engine.
                        stream = raport.ExportToStream(ExportFormatType.PortableDocFormat);
                    }
                }
                catch (Exception)
                {   // Wyjątek mógł być spowodowany zbyt dużymi wymiarami wklejonego obrazka, próbujemy generować wydruk ze zmienionym obrazkiem
                    // Same image-rescaling retries as in GenerujWydruk, with limits enlarged by 1
                    // to 5.
                    Boolean czyEksportUdany = false;
                    for (Int32 i = 1; i <= 5 && !czyEksportUdany; i++)
                    {
                        try
                        {
                            L_StronaTytulowa[0].Logo = EdytorObrazkow.przeskalujObrazek(null == this.lokal ? cert.budynek.ZdjecieBudynku : this.lokal.ZdjecieLokalu,
                                UstawieniaWydruku.MaxSzerokoscZdjeciaBudynkuWCharakterystyce + i,
                                UstawieniaWydruku.MaxWysokoscZdjeciaBudynkuWCharakterystyce + i);
                            WypelnijRaportDanymi();
                            stream = raport.ExportToStream(ExportFormatType.PortableDocFormat);
                            czyEksportUdany = true;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Final attempt without the title-page image; if it throws too, the stream
                    // stays empty and -4 is returned.
                    if (!czyEksportUdany)
                    {
                        try
                        {
                            L_StronaTytulowa[0].Logo = null;
                            WypelnijRaportDanymi();
                            stream = raport.ExportToStream(ExportFormatType.PortableDocFormat);
                        }
                        catch (Exception)
                        {
                            Loger.Loguj("Zapis danych do zestawienia konstrukcji przegród nie powiódł się", IstotnosciLogow.Blad);
                            wynik = -4;
                        }
                    }
                }
            }
            finally
            {
                // The report is disposed after the stream has been produced.
                raport.Dispose();
            }
            return wynik;
        }

        /// <summary>
        /// Shortcut that writes a PDF file to plikWydruku.
        /// </summary>
        public int GenerujWydruk()
        {
            return GenerujWydruk(TypGenerowanegoPliku.PDF);
        }

        #endregion Generowanie wydruku
    }
}
