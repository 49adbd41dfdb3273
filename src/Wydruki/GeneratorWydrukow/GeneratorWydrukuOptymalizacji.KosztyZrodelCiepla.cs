/*
 * Builds the report lines describing the cost parameters of one heat source within an optimisation
 * printout, as one part of the partial class GeneratorWydrukuOptymalizacji.
 * WypiszKosztyZrodlaCiepla emits a numbered fourth-level heading for the source, then one
 * three-field table row per cost item; the set of rows is chosen by the source type in
 * zcIter.Koszty and, for boiler houses, by the fuel and tariff group. The small private mapping
 * methods at the end turn fuel, tariff-group and source-type enum values into Polish display text
 * and unit labels. Those mappings feed the rows as they are built. The method returns a fresh list
 * for the caller to append to the report, and it keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALLARA.Model;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    internal partial class GeneratorWydrukuOptymalizacji
    {
        #region Koszty źródeł ciepła

        /// <summary>
        /// Funkcja pomocnicza do wypisania kosztów źródła ciepła.
        /// </summary>
        /// <param name="lpSekcji">Numer porządkowy sekcji z wypisywaniem kosztów</param>
        /// <param name="lp_podsekcji">Numer porządkowy podsekcji</param>
        /// <param name="lp_podsekcji2">Numer porządkowy podsekcji drugiego poziomu zagnieżdżenia</param>
        /// <param name="lp">Numer porządkowy potomka konkretnej podsekcji (najczęściej będzie to 1)</param>
        /// <param name="zcIter">Iterator do biężącej analizowanej kombinacji źródeł ciepła</param>
        private List<CRD_LiniaRaportu> WypiszKosztyZrodlaCiepla(int lpSekcji, int lp_podsekcji, int lp_podsekcji2, int lp, ZrodlaCiepla zcIter)
        {
            // Collects the lines in output order; the heading is always the first element, and the
            // cost rows follow in the order the code adds them.
            List<CRD_LiniaRaportu> lista = new List<CRD_LiniaRaportu>();
            CRD_LiniaRaportu liniaRaportu;

            bool odnalezionoDopasowanie;
            // Row counter shared by every branch. It is pre-incremented before each row is
            // numbered, so the first row reads "1." and numbering stays consecutive even when
            // optional rows are skipped. For example, if a boiler house has zero electricity and
            // emission costs, the "Koszty zmienne - pozostałe" row becomes "4." instead of "6.".
            int lpKolumny = 0;

            #region #### Źródło ciepła ####

            // Looks up the source by the path held in the first element of zcIter.Zrodla, so
            // Zrodla must contain at least one element or the index throws. The second argument is
            // passed as null and the match flag is returned through the out parameter. Only the
            // returned object is used here, and it may be null.
            ZrodloCiepla zcWskazane = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zcIter.Zrodla[0], null, out odnalezionoDopasowanie);
            string nazwaZrodla = "";
            // Prefers the name of the source found by the lookup; when the lookup returns null the
            // name falls back to zcIter.Zrodlo.Nazwa, so the heading always gets some name as long
            // as Zrodlo is set.
            if (null != zcWskazane)
                nazwaZrodla = zcWskazane.Nazwa;
            else
                nazwaZrodla = zcIter.Zrodlo.Nazwa;

            // The heading number joins the four ordinals with dots. With lpSekcji=3,
            // lp_podsekcji=2, lp_podsekcji2=1 and lp=1, the text is "3.2.1.1. " followed by the
            // source name. This heading is added even when no cost rows follow.
            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, string.Concat(
                lpSekcji,
                ".",
                lp_podsekcji,
                ".",
                lp_podsekcji2,
                ".",
                lp,
                ". ",
                nazwaZrodla));

            lista.Add(liniaRaportu);

            // The branch is chosen by RodzajZrodla stored in the cost data, not by the looked-up
            // source object. Any type not handled below produces only the heading.
            switch (zcIter.Koszty.RodzajZrodla)
            {
                #region #### Ciepłownia ####

                // District heating plant: all three rows are written unconditionally, so zero
                // values still appear as "0.00". This differs from the solar collector branch,
                // which hides rows that round to zero.
                case TypyZrodelCiepla.Cieplownia:
                    {
                        // Every row uses the three-column style: Pole01 holds the ordinal, Pole02
                        // the label and Pole03 the formatted value with its unit.
                        liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                        liniaRaportu.Pole02 = "Opłata zmienna";
                        // The value is rounded to two decimals and then formatted with "0.00", so
                        // a whole number such as 25 prints as "25.00". Math.Round without a mode
                        // rounds midpoints to even, and ToString uses the current culture's
                        // decimal separator.
                        liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmienne_C_NUM, 2).ToString("0.00") + " zł/GJ";
                        lista.Add(liniaRaportu);

                        liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                        liniaRaportu.Pole02 = "Opłata stała";
                        liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyStale_C_NUM, 2).ToString("0.00") + " zł/MWmc";
                        lista.Add(liniaRaportu);

                        liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                        liniaRaportu.Pole02 = "Abonament";
                        liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.Abonament_C_NUM, 2).ToString("0.00") + " zł/mc";
                        lista.Add(liniaRaportu);
                        break;
                    }

                #endregion

                #region #### Kotłownia ####

                // Boiler house: the fuel type, fuel name and calorific value rows are always
                // written. Each following cost row appears only when its value, rounded to two
                // decimals, is greater than zero. The fuel-specific block at the end depends on
                // RodzajPaliwa_K.
                case TypyZrodelCiepla.Kotlownia:
                    {
                        liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                        liniaRaportu.Pole02 = "Rodzaj paliwa";
                        // An unrecognised fuel value is printed as "nieokreślony" by the mapping
                        // method.
                        liniaRaportu.Pole03 = RodzajPaliwaLiteralNaNapis(zcIter.Koszty.RodzajPaliwa_K);
                        lista.Add(liniaRaportu);

                        liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                        liniaRaportu.Pole02 = "Nazwa paliwa";
                        liniaRaportu.Pole03 = zcIter.Koszty.NazwaPaliwa_K;
                        lista.Add(liniaRaportu);

                        liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                        liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                        liniaRaportu.Pole02 = "Wartość opałowa";
                        // The calorific value keeps four decimals. Its unit comes from the fuel
                        // type, so for example 0.0345 for gas prints as "0.0345 GJ/m³". An
                        // unrecognised fuel gets "nieokreślony" as its unit.
                        liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.WartoscOpalowaPaliwa_K_NUM, 4).ToString("0.0000") + " " + WartoscOpalowaJednostkiPaliwaNaNazwe(zcIter.Koszty.RodzajPaliwa_K);
                        lista.Add(liniaRaportu);

                        // The test uses the rounded value, so an amount such as 0.004 rounds to 0
                        // and its row is omitted. Negative amounts are omitted as well. Each of
                        // the annual cost rows below follows the same rule.
                        if (0 < Math.Round(zcIter.Koszty.KosztyZmienneEnEl_K_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Koszty zmienne - energia elektryczna";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmienneEnEl_K_NUM, 2).ToString("0.00") + " zł/rok";
                            lista.Add(liniaRaportu);
                        }

                        if (0 < Math.Round(zcIter.Koszty.KosztyZmienneEmisja_K_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Koszty zmienne - emisja";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmienneEmisja_K_NUM, 2).ToString("0.00") + " zł/rok";
                            lista.Add(liniaRaportu);
                        }
                        if (0 < Math.Round(zcIter.Koszty.KosztyZmiennePozostale_K_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Koszty zmienne - pozostałe";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmiennePozostale_K_NUM, 2).ToString("0.00") + " zł/rok";
                            lista.Add(liniaRaportu);
                        }

                        if (0 < Math.Round(zcIter.Koszty.KosztyZmienneInne_K_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Koszty zmienne - inne";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmienneInne_K_NUM, 2).ToString("0.00") + " zł/rok";
                            lista.Add(liniaRaportu);
                        }

                        if (0 < Math.Round(zcIter.Koszty.KosztyStaleOsobowe_K_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Koszty stałe - osobowe";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyStaleOsobowe_K_NUM, 2).ToString("0.00") + " zł/rok";
                            lista.Add(liniaRaportu);
                        }

                        if (0 < Math.Round(zcIter.Koszty.KosztyStaleAmortyzacja_K_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Koszty stałe - amortyzacja";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyStaleAmortyzacja_K_NUM, 2).ToString("0.00") + " zł/rok";
                            lista.Add(liniaRaportu);
                        }

                        if (0 < Math.Round(zcIter.Koszty.KosztyStaleRemonty_K_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Koszty stałe - remonty";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyStaleRemonty_K_NUM, 2).ToString("0.00") + " zł/rok";
                            lista.Add(liniaRaportu);
                        }

                        if (0 < Math.Round(zcIter.Koszty.KosztyStaleFinansowe_K_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Koszty stałe - finansowe";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyStaleFinansowe_K_NUM, 2).ToString("0.00") + " zł/rok";
                            lista.Add(liniaRaportu);
                        }

                        if (0 < Math.Round(zcIter.Koszty.KosztyStaleOgolne_K_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Koszty stałe - ogólne";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyStaleOgolne_K_NUM, 2).ToString("0.00") + " zł/rok";
                            lista.Add(liniaRaportu);
                        }

                        if (0 < Math.Round(zcIter.Koszty.KosztyStaleInne_K_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Koszty stałe - inne";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyStaleInne_K_NUM, 2).ToString("0.00") + " zł/rok";
                            lista.Add(liniaRaportu);
                        }

                        // Fuels bought by mass or volume share one block; the unit of the price
                        // row depends on the fuel. Electricity and network gas have their own
                        // blocks. Any other fuel value adds no fuel-specific rows.
                        if ((RodzajePaliw.Biomasa == zcIter.Koszty.RodzajPaliwa_K) ||
                            (RodzajePaliw.GazPlynny == zcIter.Koszty.RodzajPaliwa_K) ||
                            (RodzajePaliw.OlejOpalowy == zcIter.Koszty.RodzajPaliwa_K) ||
                            (RodzajePaliw.PaliwoStale == zcIter.Koszty.RodzajPaliwa_K))
                        {
                            string ciagDoklejkowy0 = "";

                            // Solid fuel and biomass are priced per tonne, liquid gas per kilogram
                            // and heating oil per litre. The default branch cannot be reached
                            // because the enclosing condition admits only these four fuels.
                            switch (zcIter.Koszty.RodzajPaliwa_K)
                            {
                                case RodzajePaliw.PaliwoStale:
                                case RodzajePaliw.Biomasa: { ciagDoklejkowy0 = " zł/t"; break; }
                                case RodzajePaliw.GazPlynny: { ciagDoklejkowy0 = " zł/kg"; break; }
                                case RodzajePaliw.OlejOpalowy: { ciagDoklejkowy0 = " zł/l"; break; }
                                default: break;
                            }

                            if (0 < Math.Round(zcIter.Koszty.KosztyZmiennePaliwo_Kinne_NUM, 2))
                            {
                                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                                liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                                liniaRaportu.Pole02 = "Cena paliwa";
                                // Only the unit price carries the per-unit suffix chosen above;
                                // the purchase and transport rows that follow are annual totals
                                // and always use "zł/rok".
                                liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmiennePaliwo_Kinne_NUM, 2).ToString("0.00") + ciagDoklejkowy0;
                                lista.Add(liniaRaportu);
                            }

                            if (0 < Math.Round(zcIter.Koszty.KosztyZmienneZakupPaliwa_Kinne_NUM, 2))
                            {
                                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                                liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                                liniaRaportu.Pole02 = "Zakup paliwa";
                                liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmienneZakupPaliwa_Kinne_NUM, 2).ToString("0.00") + " zł/rok";
                                lista.Add(liniaRaportu);
                            }

                            if (0 < Math.Round(zcIter.Koszty.KosztyZmienneTransportPaliwa_Kinne_NUM, 2))
                            {
                                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                                liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                                liniaRaportu.Pole02 = "Transport paliwa";
                                liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmienneTransportPaliwa_Kinne_NUM, 2).ToString("0.00") + " zł/rok";
                                lista.Add(liniaRaportu);
                            }
                        }
                        else if (RodzajePaliw.EnergiaElektryczna == zcIter.Koszty.RodzajPaliwa_K)
                        {
                            // The electricity tariff name is always printed, even when it is
                            // empty, and it appears before any rate row.
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Taryfa";
                            liniaRaportu.Pole03 = zcIter.Koszty.NazwaTaryfy_Kelektr;
                            lista.Add(liniaRaportu);

                            string ciagDoklejkowy0 = "";
                            string ciagDoklejkowy1 = "";

                            // The tariff group picks two suffixes: ciagDoklejkowy0 for the
                            // variable rates and ciagDoklejkowy1 for the fixed network rate. The
                            // group A23B11B21B22 is priced per MWh, and the other two groups per
                            // kWh. An unmatched group leaves both suffixes empty, so the values
                            // print without a unit.
                            switch (zcIter.Koszty.GrupaTaryfowa_Kelektr)
                            {
                                case GrupyTaryfoweElektr.A23B11B21B22: { ciagDoklejkowy0 = " zł/MWh"; ciagDoklejkowy1 = " zł/(MW*m-c)"; break; }
                                case GrupyTaryfoweElektr.C21C22aC22bC11C12aC12bO11O12: { ciagDoklejkowy0 = " zł/kWh"; ciagDoklejkowy1 = " zł/(kW*m-c)"; break; }
                                case GrupyTaryfoweElektr.G11G12G12g: { ciagDoklejkowy0 = " zł/kWh"; ciagDoklejkowy1 = " zł/m-c"; break; }
                                default: break;
                            }

                            if (0 < Math.Round(zcIter.Koszty.KosztyZmienneOplataSystemowa_Kelektr_NUM, 2))
                            {
                                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                                liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                                liniaRaportu.Pole02 = "Opłata systemowa";
                                liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmienneOplataSystemowa_Kelektr_NUM, 2).ToString("0.00") + ciagDoklejkowy0;
                                lista.Add(liniaRaportu);
                            }

                            if (0 < Math.Round(zcIter.Koszty.KosztyZmienneStawkaSieciowa_Kelektr_NUM, 2))
                            {
                                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                                liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                                liniaRaportu.Pole02 = "Stawka sieciowa";
                                liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmienneStawkaSieciowa_Kelektr_NUM, 2).ToString("0.00") + ciagDoklejkowy0;
                                lista.Add(liniaRaportu);
                            }

                            // This row has the same label as the variable network rate above; only
                            // the unit suffix tells the two apart in the printout. With group
                            // G11G12G12g the suffix is " zł/m-c".
                            if (0 < Math.Round(zcIter.Koszty.KosztyStaleStawkaSieciowa_Kelektr_NUM, 2))
                            {
                                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                                liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                                liniaRaportu.Pole02 = "Stawka sieciowa";
                                liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyStaleStawkaSieciowa_Kelektr_NUM, 2).ToString("0.00") + ciagDoklejkowy1;
                                lista.Add(liniaRaportu);
                            }
                        }
                        else if (RodzajePaliw.Gaz == zcIter.Koszty.RodzajPaliwa_K)
                        {
                            // The gas tariff group and tariff name rows are always written. An
                            // unrecognised group is shown as an empty string.
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Grupa taryfowa";
                            liniaRaportu.Pole03 = GrupyTaryfoweGazNaNazwe(zcIter.Koszty.GrupaTaryfowa_Kgaz);
                            lista.Add(liniaRaportu);

                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Taryfa";
                            liniaRaportu.Pole03 = zcIter.Koszty.NazwaTaryfy_Kgaz;
                            lista.Add(liniaRaportu);

                            if (0 < Math.Round(zcIter.Koszty.Abonament_Kgaz_NUM, 2))
                            {
                                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                                liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                                liniaRaportu.Pole02 = "Abonament";
                                liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.Abonament_Kgaz_NUM, 2).ToString("0.00") + " zł/mc";
                                lista.Add(liniaRaportu);
                            }

                            if (0 < Math.Round(zcIter.Koszty.KosztyZmiennePaliwo_Kgaz_NUM, 2))
                            {
                                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                                liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                                liniaRaportu.Pole02 = "Cena paliwa";
                                // The gas price and the variable distribution rate are both per
                                // cubic metre, while the fixed distribution charge below is per
                                // month under the same "Dystrybucja" label.
                                liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmiennePaliwo_Kgaz_NUM, 2).ToString("0.00") + " zł/m³";
                                lista.Add(liniaRaportu);
                            }

                            if (0 < Math.Round(zcIter.Koszty.KosztyZmienneDystrybucja_Kgaz_NUM, 2))
                            {
                                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                                liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                                liniaRaportu.Pole02 = "Dystrybucja";
                                liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmienneDystrybucja_Kgaz_NUM, 2).ToString("0.00") + " zł/m³";
                                lista.Add(liniaRaportu);
                            }

                            if (0 < Math.Round(zcIter.Koszty.KosztyStaleDystrybucja_Kgaz_NUM, 2))
                            {
                                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                                liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                                liniaRaportu.Pole02 = "Dystrybucja";
                                liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyStaleDystrybucja_Kgaz_NUM, 2).ToString("0.00") + " zł/mc";
                                lista.Add(liniaRaportu);
                            }
                        }
                        break;
                    }

                #endregion

                #region #### Kolektor słoneczny ####

                // Solar collector: the three fields and units are the same as for the district
                // heating plant, but each row is written only when its value rounds to more than
                // zero. A collector with all-zero costs therefore yields just the heading.
                case TypyZrodelCiepla.Kolektor:
                    {
                        if (0 < Math.Round(zcIter.Koszty.KosztyZmienne_C_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Opłata zmienna";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyZmienne_C_NUM, 2).ToString("0.00") + " zł/GJ";
                            lista.Add(liniaRaportu);
                        }

                        if (0 < Math.Round(zcIter.Koszty.KosztyStale_C_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Opłata stała";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.KosztyStale_C_NUM, 2).ToString("0.00") + " zł/MWmc";
                            lista.Add(liniaRaportu);
                        }

                        if (0 < Math.Round(zcIter.Koszty.Abonament_C_NUM, 2))
                        {
                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
                            liniaRaportu.Pole01 = string.Concat((++lpKolumny), ".");
                            liniaRaportu.Pole02 = "Abonament";
                            liniaRaportu.Pole03 = Math.Round(zcIter.Koszty.Abonament_C_NUM, 2).ToString("0.00") + " zł/mc";
                            lista.Add(liniaRaportu);
                        }
                        break;
                    }

                #endregion

                // Source types other than the three handled above add no rows.
                default: break;
            }
            #endregion
            // The list always holds at least the heading line. The caller decides where to place
            // it in the report.
            return lista;
        }

        /// <summary>
        /// Maps the gas tariff group to its printed label. Values other than W1W4 and W5W8 give an
        /// empty string, so the "Grupa taryfowa" row then shows no text.
        /// </summary>
        private string GrupyTaryfoweGazNaNazwe(GrupyTaryfoweGaz grupyTaryfoweGaz)
        {
            if (GrupyTaryfoweGaz.W1W4 == grupyTaryfoweGaz)
                return "W1-W4";
            else if (GrupyTaryfoweGaz.W5W8 == grupyTaryfoweGaz)
                return "W5-W8";
            else
                return "";
        }

        /// <summary>
        /// Maps each electricity tariff group to a comma-separated list of the tariff codes it
        /// covers. An unmatched value gives an empty string.
        /// </summary>
        private string GrupyTaryfoweElektrNaNazwe(GrupyTaryfoweElektr grupyTaryfoweElektr)
        {
            if (GrupyTaryfoweElektr.A23B11B21B22 == grupyTaryfoweElektr)
                return "A23, B11, B21, B22";
            else if (GrupyTaryfoweElektr.C21C22aC22bC11C12aC12bO11O12 == grupyTaryfoweElektr)
                return "C21, C22a, C22b, C11, C12a, C12b, O11, O12";
            else if (GrupyTaryfoweElektr.G11G12G12g == grupyTaryfoweElektr)
                return "G11, G12, G12g";
            else
                return "";
        }

        /// <summary>
        /// Returns the unit used for a fuel's calorific value, matching how that fuel is measured:
        /// per tonne for solid fuel and biomass, per cubic metre for gas, per kilogram for liquid
        /// gas, per litre for oil and per kWh for electricity. An unknown fuel gives
        /// "nieokreślony", which is printed directly after the number.
        /// </summary>
        private string WartoscOpalowaJednostkiPaliwaNaNazwe(RodzajePaliw rodzajPaliwa)
        {
            if (RodzajePaliw.Biomasa == rodzajPaliwa)
                return "GJ/t";
            else if (RodzajePaliw.EnergiaElektryczna == rodzajPaliwa)
                return "GJ/kWh";
            else if (RodzajePaliw.Gaz == rodzajPaliwa)
                return "GJ/m³";
            else if (RodzajePaliw.GazPlynny == rodzajPaliwa)
                return "GJ/kg";
            else if (RodzajePaliw.OlejOpalowy == rodzajPaliwa)
                return "GJ/l";
            else if (RodzajePaliw.PaliwoStale == rodzajPaliwa)
                return "GJ/t";
            else
                return "nieokreślony";
        }

        /// <summary>
        /// Converts the fuel enum to its lower-case Polish name for the "Rodzaj paliwa" row.
        /// Unmatched values fall back to "nieokreślony", the same fallback the unit mapping uses.
        /// </summary>
        private string RodzajPaliwaLiteralNaNapis(RodzajePaliw rodzajPaliwa)
        {
            if (RodzajePaliw.Biomasa == rodzajPaliwa)
                return "biomasa";
            else if (RodzajePaliw.EnergiaElektryczna == rodzajPaliwa)
                return "energia elektryczna";
            else if (RodzajePaliw.Gaz == rodzajPaliwa)
                return "gaz";
            else if (RodzajePaliw.GazPlynny == rodzajPaliwa)
                return "gaz płynny";
            else if (RodzajePaliw.OlejOpalowy == rodzajPaliwa)
                return "olej opałowy";
            else if (RodzajePaliw.PaliwoStale == rodzajPaliwa)
                return "paliwo stałe";
            else
                return "nieokreślony";
        }

        /// <summary>
        /// Converts the heat source type to its lower-case Polish display name. Unmatched types
        /// give an empty string rather than the "nieokreślony" fallback used for fuels.
        /// </summary>
        private string RodzajZrodelCieplaLiteralNaNapis(TypyZrodelCiepla typZrodlaCiepla)
        {
            if (TypyZrodelCiepla.Cieplownia == typZrodlaCiepla)
                return "ciepłownia";
            else if (TypyZrodelCiepla.Kotlownia == typZrodlaCiepla)
                return "lokalna kotłownia";
            else if (TypyZrodelCiepla.Kolektor == typZrodlaCiepla)
                return "kolektor słoneczny";
            else
                return "";
        }
        #endregion
    }
}
