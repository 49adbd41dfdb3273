/*
 * Builds the hot-water (c.w.u.) part of the optimisation printout as an ordered list of report
 * lines in the shared field L_CWU, which is cleared on entry. Each line gets a style and fields
 * Pole01…Pole08. When printing is off or there are no hot-water improvements, it emits a single
 * Dummy line and stops. Otherwise it writes a fixed series of numbered subsections, each built by
 * looping over optymalizacja.UsprawnieniaCWU in list order, so every table lists the improvements
 * in the same sequence. Baseline values come from the certyfikat and optymalizacja fields.
 * Per-source cost blocks come from WypiszKosztyZrodlaCiepla.
 */
#region Using directives

using ALLARA.Model;

using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    /// <summary>
    /// Klasa - generator wydruków do optymalizacji.
    /// </summary>
    internal partial class GeneratorWydrukuOptymalizacji
    {
        /// <summary>
        ///     Wypełnia wydruk informacji CWU.
        /// </summary>
        private void WypelnijCWU(int lpSekcji)
        {
            // Counters for the dotted heading numbers: ileWSekcji is the subsection under
            // lpSekcji, ileWewnatrz the item within it, and ileWewnatrzC/ileWewnatrzK number heat
            // sources and table rows, each reset before the loop that uses it.
            CRD_LiniaRaportu liniaRaportu = null;
            int ileWSekcji = 0, ileWewnatrzC = 0, ileWewnatrzK = 0, ileWewnatrz = 0;

            // Clearing first means a repeated call replaces the previous content of L_CWU instead
            // of appending a second copy.
            L_CWU.Clear();

            // Besides honouring the print flag, this early return protects the later indexing
            // UsprawnieniaCWU[0] and UsprawnieniaCWU[indeks…], which would throw on an empty list.
            if (!czyDrukowacCWU || optymalizacja.UsprawnieniaCWU.Count == 0)
            {
                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Dummy);
                L_CWU.Add(liniaRaportu);
                return;
            }

            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, lpSekcji + ".", "CIEPŁA WODA UŻYTKOWA");
            L_CWU.Add(liniaRaportu);

            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, "", "Dane podstawowe");
            L_CWU.Add(liniaRaportu);

            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_3Kolumny_3);
            liniaRaportu.Pole01 = "1.";
            liniaRaportu.Pole02 = "Koszty zużycia i przygotowania c.w.u.";
            // The "before" cost is read from the first improvement's results; the value is rounded
            // to two places and formatted, so 1234.567 prints as "1234.57 zł/a".
            liniaRaportu.Pole03 = System.Math.Round(optymalizacja.UsprawnieniaCWU[0].wyniki.kosztyPrzed, 2).ToString("0.00") + " zł/a";
            L_CWU.Add(liniaRaportu);

            // The pre-increment gives the first subsection number 1. With lpSekcji = 5, this
            // heading reads "5.1." and the descriptions below are "5.1.1.", "5.1.2." and so on.
            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++ileWSekcji) + ".", "Opisy ulepszeń");
            L_CWU.Add(liniaRaportu);

            ileWewnatrz = 0;

            foreach (UsprawnienieCWU usprawnienie in optymalizacja.UsprawnieniaCWU)
            {
                UsprawnienieCWU ulepszenieCWU;

                ulepszenieCWU = usprawnienie;

                // ileWewnatrz restarts at 1 in each section. Item n here therefore matches row n
                // in the later tables, because every loop walks the same list in the same order.
                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + ileWSekcji + "." + (++ileWewnatrz) + ".");
                liniaRaportu.Pole02 = "Ulepszenie c.w.u - " + ulepszenieCWU.Nazwa;
                L_CWU.Add(liniaRaportu);

                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, ulepszenieCWU.Opis);
                L_CWU.Add(liniaRaportu);
            }

            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++ileWSekcji) + ".", "Zapotrzebowanie na ciepło i moc oraz sprawności");
            L_CWU.Add(liniaRaportu);

            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_8Kolumn, EfektLiniRaportu.Bold);
            liniaRaportu.Pole01 = "Lp.";
            liniaRaportu.Pole02 = "Nazwa";
            liniaRaportu.Pole03 = "Zapotrzebowanie na ciepło\n[GJ/a]";
            liniaRaportu.Pole04 = "Zapotrzebowanie na moc\n\n[kW]";
            liniaRaportu.Pole05 = "Sprawność wytworzenia\n\n[%]";
            liniaRaportu.Pole06 = "Sprawność akumulacji\n\n[%]";
            liniaRaportu.Pole07 = "Sprawność transportu\n\n[%]";
            liniaRaportu.Pole08 = "Sprawność całkowita\n\n[%]";
            L_CWU.Add(liniaRaportu);

            // Row "0." is the current state. Heat demand and power come from the certificate's
            // building results for the base part of the building, and the power is divided by 1000
            // before rounding to one decimal. The efficiencies come from the optimisation's own
            // results.
            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_8Kolumn);
            liniaRaportu.Pole01 = "0.";
            liniaRaportu.Pole02 = "Stan aktualny";
            liniaRaportu.Pole03 = System.Math.Round(certyfikat.budynek.wynikiCertyfikat.QWnd_PodstawowaCzescBudynku, 2).ToString("0.00");
            liniaRaportu.Pole04 = System.Math.Round(certyfikat.budynek.wynikiMoc.mocCWU_PodstawowaCzescBudynku / 1000, 1).ToString("0.0");
            liniaRaportu.Pole05 = System.Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscWytworzeniaCWU, 1).ToString("0.0");
            liniaRaportu.Pole06 = System.Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscAkumulacjiCWU, 1).ToString("0.0");
            liniaRaportu.Pole07 = System.Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscTransportuCWU, 1).ToString("0.0");
            liniaRaportu.Pole08 = System.Math.Round(optymalizacja.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU, 1).ToString("0.0");
            L_CWU.Add(liniaRaportu);

            ileWewnatrz = 0;

            foreach (UsprawnienieCWU usprawnienie in optymalizacja.UsprawnieniaCWU)
            {
                UsprawnienieCWU ulepszenieCWU;

                ulepszenieCWU = usprawnienie;

                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_8Kolumn);
                // Improvement rows are numbered 1, 2, … after the "0." baseline row.
                liniaRaportu.Pole01 = (++ileWewnatrz) + ".";
                liniaRaportu.Pole02 = ulepszenieCWU.Nazwa;
                // The heat demand shown is the improvement's demand scaled by its total efficiency
                // expressed as a fraction. For example, 40 GJ/a at 80 % prints as 32.00.
                liniaRaportu.Pole03 = System.Math.Round(ulepszenieCWU.wyniki.zapotrzebowanieNaCieplo * (ulepszenieCWU.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU / 100), 2).ToString("0.00");
                // The power value is multiplied by 1000 and shown to two decimals, while the
                // efficiencies in this row use one decimal.
                liniaRaportu.Pole04 = System.Math.Round(ulepszenieCWU.wyniki.zapotrzebowanieNaMocCieplna * 1000, 2).ToString("0.00");
                liniaRaportu.Pole05 = System.Math.Round(ulepszenieCWU.wynikiPrzerwyIsprawnosc.sprawnoscWytworzeniaCWU, 1).ToString("0.0");
                liniaRaportu.Pole06 = System.Math.Round(ulepszenieCWU.wynikiPrzerwyIsprawnosc.sprawnoscAkumulacjiCWU, 1).ToString("0.0");
                liniaRaportu.Pole07 = System.Math.Round(ulepszenieCWU.wynikiPrzerwyIsprawnosc.sprawnoscTransportuCWU, 1).ToString("0.0");
                liniaRaportu.Pole08 = System.Math.Round(ulepszenieCWU.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU, 1).ToString("0.0");
                L_CWU.Add(liniaRaportu);
            }

            // The scan stops at the first improvement with more than one heat source. Only then is
            // the per-source efficiency subsection written, which shifts the numbers of every
            // later subsection by one.
            bool byloUlepszenieZbiornika = false;
            foreach (UsprawnienieCWU usprawnienie in optymalizacja.UsprawnieniaCWU)
            {
                UsprawnienieCWU ulepszenieCWU = usprawnienie;
                if (ulepszenieCWU.ZrodlaCiepla.Count > 1)
                {
                    byloUlepszenieZbiornika = true;
                    break;
                }
            }

            if (byloUlepszenieZbiornika)
            {
                // This subsection takes the next ileWSekcji number only when it is printed.
                // Without it, "Oszczędność wody" or "Opłaty" takes that number.
                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + (++ileWSekcji) + ".", "Sprawności poszczególnych źródeł ciepła");
                L_CWU.Add(liniaRaportu);

                ileWewnatrz = 0;

                // Only multi-source improvements get a table here, and ileWewnatrz counts only
                // those. Its numbers therefore do not match the improvement numbering used in the
                // other sections.
                foreach (UsprawnienieCWU inneUsprawnienie in optymalizacja.UsprawnieniaCWU)
                {
                    UsprawnienieCWU ulepszenieCWU2 = inneUsprawnienie;

                    if (ulepszenieCWU2.ZrodlaCiepla.Count > 1)
                    {
                        liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, lpSekcji + "." + ileWSekcji + "." + (++ileWewnatrz) + ".", "Sprawności dla ulepszenia: " + ulepszenieCWU2.Nazwa);
                        L_CWU.Add(liniaRaportu);

                        liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn, EfektLiniRaportu.Bold);
                        liniaRaportu.Pole01 = "Lp.";
                        liniaRaportu.Pole02 = "Nazwa";
                        liniaRaportu.Pole03 = "Sprawność wytworzenia\n\n[%]";
                        liniaRaportu.Pole04 = "Sprawność akumulacji\n\n[%]";
                        liniaRaportu.Pole05 = "Sprawność transportu\n\n[%]";
                        liniaRaportu.Pole06 = "Sprawność całkowita\n\n[%]";
                        L_CWU.Add(liniaRaportu);

                        // Source rows restart at 1 for each improvement's table.
                        ileWewnatrzK = 0;

                        foreach (ZrodlaCiepla zrodloCiepla in ulepszenieCWU2.ZrodlaCiepla)
                        {
                            ZrodlaCiepla zrodloCieplaCWU = zrodloCiepla;

                            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                            liniaRaportu.Pole01 = (++ileWewnatrzK) + ".";
                            liniaRaportu.Pole02 = zrodloCieplaCWU.Zrodlo.Nazwa;
                            // Per-source efficiencies are printed to two decimals. The total
                            // column comes from the source's computed results, not from its input
                            // fields.
                            liniaRaportu.Pole03 = System.Math.Round(zrodloCieplaCWU.Zrodlo.SprawnoscWytworzenia, 2).ToString("0.00");
                            liniaRaportu.Pole04 = System.Math.Round(zrodloCieplaCWU.Zrodlo.SprawnoscAkumulacji, 2).ToString("0.00");
                            liniaRaportu.Pole05 = System.Math.Round(zrodloCieplaCWU.Zrodlo.SprawnoscTransportu, 2).ToString("0.00");
                            liniaRaportu.Pole06 = System.Math.Round(zrodloCieplaCWU.Zrodlo.wyniki.sprawnoscZrodla, 2).ToString("0.00");
                            L_CWU.Add(liniaRaportu);
                        }

                        // The summary row repeats the improvement-level efficiencies already shown
                        // in the main table, here to two decimals instead of one.
                        liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn, EfektLiniRaportu.Bold);
                        liniaRaportu.Pole01 = "";
                        liniaRaportu.Pole02 = "Razem (wartości średnioważone)";
                        liniaRaportu.Pole03 = System.Math.Round(ulepszenieCWU2.wynikiPrzerwyIsprawnosc.sprawnoscWytworzeniaCWU, 2).ToString("0.00");
                        liniaRaportu.Pole04 = System.Math.Round(ulepszenieCWU2.wynikiPrzerwyIsprawnosc.sprawnoscAkumulacjiCWU, 2).ToString("0.00");
                        liniaRaportu.Pole05 = System.Math.Round(ulepszenieCWU2.wynikiPrzerwyIsprawnosc.sprawnoscTransportuCWU, 2).ToString("0.00");
                        liniaRaportu.Pole06 = System.Math.Round(ulepszenieCWU2.wynikiPrzerwyIsprawnosc.sprawnoscCalkowitaCWU, 2).ToString("0.00");
                        L_CWU.Add(liniaRaportu);
                    }
                }
            }

            // The detection uses the same three expressions as the table rows below. Meter and
            // fitting savings count only when their flags are set. The total is 100 −
            // wspOszczednosciWody·100, rounded to a whole number. For example, a factor of 0.85
            // gives 15 and triggers the section, while 0.996 gives 0.4, which rounds to 0 and does
            // not.
            bool byloUlepszenieOszczednosciWody = false;
            foreach (UsprawnienieCWU usprawnienie in optymalizacja.UsprawnieniaCWU)
            {
                UsprawnienieCWU ulepszenieCWU = usprawnienie;
                if ((ulepszenieCWU.CzyWodomierze ? System.Math.Round(ulepszenieCWU.OszczednoscWodyWodomierze, 0) : 0) > 0 ||
                    (ulepszenieCWU.CzyArmaturaWodooszczedna ? System.Math.Round(ulepszenieCWU.OszczednoscWodyArmaturaWodooszczedna, 0) : 0) > 0 ||
                    System.Math.Round(100 - ulepszenieCWU.wyniki.wspOszczednosciWody * 100, 0) > 0)
                {
                    byloUlepszenieOszczednosciWody = true;
                    break;
                }
            }
            if (byloUlepszenieOszczednosciWody)
            {
                // When printed, this subsection consumes the next ileWSekcji number. Otherwise
                // "Opłaty" takes it.
                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++ileWSekcji) + ".", "Oszczędność wody");
                L_CWU.Add(liniaRaportu);

                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn, EfektLiniRaportu.Bold);
                liniaRaportu.Pole01 = "Lp.";
                liniaRaportu.Pole02 = "Nazwa";
                liniaRaportu.Pole03 = "Wodomierze\n[%]";
                liniaRaportu.Pole04 = "Armatura\n\n[%]";
                liniaRaportu.Pole05 = "Razem\n\n[%]";
                L_CWU.Add(liniaRaportu);

                ileWewnatrz = 0;

                // Once the section is shown, every improvement gets a row, including ones with
                // zero savings, so the rows stay aligned with the numbering of the other tables.
                foreach (UsprawnienieCWU usprawnienie in optymalizacja.UsprawnieniaCWU)
                {
                    UsprawnienieCWU ulepszenieCWU;

                    ulepszenieCWU = usprawnienie;

                    liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
                    liniaRaportu.Pole01 = (++ileWewnatrz) + ".";
                    liniaRaportu.Pole02 = ulepszenieCWU.Nazwa;
                    // When a flag is off the column shows "0", even if the stored saving value is
                    // non-zero.
                    liniaRaportu.Pole03 = ulepszenieCWU.CzyWodomierze ? System.Math.Round(ulepszenieCWU.OszczednoscWodyWodomierze, 0).ToString("0") : "0";
                    liniaRaportu.Pole04 = ulepszenieCWU.CzyArmaturaWodooszczedna ? System.Math.Round(ulepszenieCWU.OszczednoscWodyArmaturaWodooszczedna, 0).ToString("0") : "0";
                    liniaRaportu.Pole05 = System.Math.Round(100 - ulepszenieCWU.wyniki.wspOszczednosciWody * 100, 0).ToString("0");
                    L_CWU.Add(liniaRaportu);
                }
            }

            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++ileWSekcji) + ".", "Opłaty");
            L_CWU.Add(liniaRaportu);

            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn, EfektLiniRaportu.Bold);
            liniaRaportu.Pole01 = "Lp.";
            liniaRaportu.Pole02 = "Nazwa";
            liniaRaportu.Pole03 = "Opłata stała\n[zł/MWmc]";
            liniaRaportu.Pole04 = "Opłata zmienna\n[zł/GJ]";
            liniaRaportu.Pole05 = "Abonament\n[zł/mc]";
            L_CWU.Add(liniaRaportu);

            // The baseline tariff row uses the optimisation-level unit charges for hot water. The
            // rows below use each improvement's own unit charges.
            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
            liniaRaportu.Pole01 = "0.";
            liniaRaportu.Pole02 = "Stan aktualny";
            liniaRaportu.Pole03 = System.Math.Round(optymalizacja.wynikiOplatyJednostkoweCWU.oplataStala, 2).ToString("0.00");
            liniaRaportu.Pole04 = System.Math.Round(optymalizacja.wynikiOplatyJednostkoweCWU.oplataZmienna, 2).ToString("0.00");
            liniaRaportu.Pole05 = System.Math.Round(optymalizacja.wynikiOplatyJednostkoweCWU.abonament, 2).ToString("0.00");
            L_CWU.Add(liniaRaportu);

            ileWewnatrz = 0;

            foreach (UsprawnienieCWU usprawnienie in optymalizacja.UsprawnieniaCWU)
            {
                UsprawnienieCWU ulepszenieCWU;

                ulepszenieCWU = usprawnienie;

                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
                liniaRaportu.Pole01 = (++ileWewnatrz) + ".";
                liniaRaportu.Pole02 = ulepszenieCWU.Nazwa;
                liniaRaportu.Pole03 = System.Math.Round(ulepszenieCWU.wynikiOplatyJednostkowe.oplataStala, 2).ToString("0.00");
                liniaRaportu.Pole04 = System.Math.Round(ulepszenieCWU.wynikiOplatyJednostkowe.oplataZmienna, 2).ToString("0.00");
                liniaRaportu.Pole05 = System.Math.Round(ulepszenieCWU.wynikiOplatyJednostkowe.abonament, 2).ToString("0.00");
                L_CWU.Add(liniaRaportu);
            }

            // This is numbered as a subsection but styled as a level-3 heading, like the
            // efficiency subsection above.
            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + (++ileWSekcji) + ".", "Składowe opłat dla poszczególnych źródeł ciepła");
            L_CWU.Add(liniaRaportu);

            ileWewnatrz = 0;

            foreach (UsprawnienieCWU usprawnienie in optymalizacja.UsprawnieniaCWU)
            {
                UsprawnienieCWU ulepszenieCWU = usprawnienie;

                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + ileWSekcji + "." + (++ileWewnatrz) + ".", "Ulepszenie: " + ulepszenieCWU.Nazwa);
                L_CWU.Add(liniaRaportu);

                // ileWewnatrzC restarts for each improvement. It is pre-incremented and passed to
                // WypiszKosztyZrodlaCiepla, so each source block is numbered
                // lpSekcji.ileWSekcji.ileWewnatrz.n. The lines that call returns are appended in
                // source order.
                ileWewnatrzC = 0;

                foreach (ZrodlaCiepla zrodloCiepla in ulepszenieCWU.ZrodlaCiepla)
                {
                    ZrodlaCiepla zrodloCieplaCWU;

                    zrodloCieplaCWU = zrodloCiepla;

                    L_CWU.AddRange(WypiszKosztyZrodlaCiepla(lpSekcji, ileWSekcji, ileWewnatrz, ++ileWewnatrzC, zrodloCieplaCWU));
                }

                // Aggregated charges are written only when an improvement has more than one
                // source. Single-source improvements show only the block from
                // WypiszKosztyZrodlaCiepla.
                if (ulepszenieCWU.ZrodlaCiepla.Count > 1)
                {
                    // The counter continues after the source blocks, so with two sources the
                    // aggregate becomes "…3. Zagregowane opłaty". The number and title are passed
                    // as one string here, not as separate arguments.
                    liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, lpSekcji + "." + ileWSekcji + "." + ileWewnatrz + "." + (++ileWewnatrzC) + ". Zagregowane opłaty");
                    L_CWU.Add(liniaRaportu);

                    liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn, EfektLiniRaportu.Bold);
                    liniaRaportu.Pole01 = "Lp.";
                    liniaRaportu.Pole02 = "Nazwa";
                    liniaRaportu.Pole03 = "Opłata stała\n[zł/MWmc]";
                    liniaRaportu.Pole04 = "Opłata zmienna\n[zł/GJ]";
                    liniaRaportu.Pole05 = "Abonament\n[zł/mc]";
                    L_CWU.Add(liniaRaportu);

                    // ileWewnatrzK restarts so each aggregate table numbers its sources from 1.
                    ileWewnatrzK = 0;

                    foreach (ZrodlaCiepla zrodloCiepla in ulepszenieCWU.ZrodlaCiepla)
                    {
                        ZrodlaCiepla zrodloCieplaCWU;

                        zrodloCieplaCWU = zrodloCiepla;

                        liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
                        liniaRaportu.Pole01 = (++ileWewnatrzK) + ".";
                        liniaRaportu.Pole02 = zrodloCieplaCWU.Zrodlo.Nazwa;
                        // The per-source rows read each source's unit charges, and the total row
                        // then shows the improvement-level charges labelled as weighted averages.
                        liniaRaportu.Pole03 = System.Math.Round(zrodloCieplaCWU.wynikiOplatyJednostkowe.oplataStala, 2).ToString("0.00");
                        liniaRaportu.Pole04 = System.Math.Round(zrodloCieplaCWU.wynikiOplatyJednostkowe.oplataZmienna, 2).ToString("0.00");
                        liniaRaportu.Pole05 = System.Math.Round(zrodloCieplaCWU.wynikiOplatyJednostkowe.abonament, 2).ToString("0.00");
                        L_CWU.Add(liniaRaportu);
                    }

                    // Pole01 is not set on the total row, so its number cell is left to the line's
                    // default.
                    liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_5Kolumn);
                    liniaRaportu.Pole02 = "RAZEM (wartości średnioważone)";
                    liniaRaportu.Pole03 = System.Math.Round(ulepszenieCWU.wynikiOplatyJednostkowe.oplataStala, 2).ToString("0.00");
                    liniaRaportu.Pole04 = System.Math.Round(ulepszenieCWU.wynikiOplatyJednostkowe.oplataZmienna, 2).ToString("0.00");
                    liniaRaportu.Pole05 = System.Math.Round(ulepszenieCWU.wynikiOplatyJednostkowe.abonament, 2).ToString("0.00");
                    L_CWU.Add(liniaRaportu);
                }
            }

            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++ileWSekcji) + ".", "Kosztorysy");
            L_CWU.Add(liniaRaportu);

            ileWewnatrz = 0;

            foreach (UsprawnienieCWU usprawnienie in optymalizacja.UsprawnieniaCWU)
            {
                UsprawnienieCWU ulepszenieCWU;

                ulepszenieCWU = usprawnienie;

                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, lpSekcji + "." + ileWSekcji + "." + (++ileWewnatrz) + ".", "Ulepszenie c.w.u. - " + ulepszenieCWU.Nazwa);
                L_CWU.Add(liniaRaportu);

                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_8Kolumn, EfektLiniRaportu.Bold);
                liniaRaportu.Pole01 = "Lp.";
                liniaRaportu.Pole02 = "Nazwa";
                liniaRaportu.Pole03 = "Ilość";
                liniaRaportu.Pole04 = "Jednostka";
                liniaRaportu.Pole05 = "Koszt jedn. (netto)\n[zł]";
                liniaRaportu.Pole06 = "Koszt (netto)\n[zł]";
                liniaRaportu.Pole07 = "VAT\n\n[%]";
                liniaRaportu.Pole08 = "Koszt (brutto)\n[zł]";
                L_CWU.Add(liniaRaportu);

                // Cost-estimate rows restart at 1 for each improvement. VAT is rounded to a whole
                // percent and the money fields to two decimals.
                ileWewnatrzK = 0;

                foreach (PozycjaKosztorysu pozycjaKosztorysu in ulepszenieCWU.Koszty)
                {
                    liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_8Kolumn);
                    liniaRaportu.Pole01 = (++ileWewnatrzK) + ".";
                    liniaRaportu.Pole02 = pozycjaKosztorysu.Nazwa;
                    liniaRaportu.Pole03 = System.Math.Round(pozycjaKosztorysu.Ilosc_NUM, 2).ToString("0.00");
                    liniaRaportu.Pole04 = pozycjaKosztorysu.JednostkaIlosci;
                    liniaRaportu.Pole05 = System.Math.Round(pozycjaKosztorysu.KosztJednostkowyNetto_NUM, 2).ToString("0.00");
                    liniaRaportu.Pole06 = System.Math.Round(pozycjaKosztorysu.KosztCalkowityNetto, 2).ToString("0.00");
                    liniaRaportu.Pole07 = System.Math.Round(pozycjaKosztorysu.StawkaVAT_NUM, 0).ToString("0");
                    liniaRaportu.Pole08 = System.Math.Round(pozycjaKosztorysu.KosztCalkowityBrutto, 2).ToString("0.00");
                    L_CWU.Add(liniaRaportu);
                }
            }

            // The results table holds the cost after the improvement, the saving, the investment
            // and SPBT for each improvement. These rows have no "0." baseline row because the
            // baseline cost already appears in "Dane podstawowe".
            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, lpSekcji + "." + (++ileWSekcji) + ".", "Wyniki obliczeń");
            L_CWU.Add(liniaRaportu);

            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn, EfektLiniRaportu.Bold);
            liniaRaportu.Pole01 = "Lp.";
            liniaRaportu.Pole02 = "Nazwa";
            liniaRaportu.Pole03 = "Koszty zużycia i przygotowania c.w.u.\n[zł/a]";
            liniaRaportu.Pole04 = "Oszczędność kosztów\n[zł/a]";
            liniaRaportu.Pole05 = "Nakłady\n\n[zł]";
            liniaRaportu.Pole06 = "SPBT\n\n[a]";
            L_CWU.Add(liniaRaportu);

            ileWewnatrz = 0;

            foreach (UsprawnienieCWU usprawnienie in optymalizacja.UsprawnieniaCWU)
            {
                UsprawnienieCWU ulepszenieCWU;

                ulepszenieCWU = usprawnienie;

                liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.WierszTabeli_6Kolumn);
                liniaRaportu.Pole01 = (++ileWewnatrz) + ".";
                liniaRaportu.Pole02 = ulepszenieCWU.Nazwa;
                liniaRaportu.Pole03 = System.Math.Round(ulepszenieCWU.wyniki.kosztyPo, 2).ToString("0.00");
                liniaRaportu.Pole04 = System.Math.Round(ulepszenieCWU.wyniki.oszczednoscKosztow, 2).ToString("0.00");
                liniaRaportu.Pole05 = System.Math.Round(ulepszenieCWU.wyniki.lacznaCenaUsprawnienia, 2).ToString("0.00");
                liniaRaportu.Pole06 = System.Math.Round(ulepszenieCWU.wyniki.spbt, 2).ToString("0.00");
                L_CWU.Add(liniaRaportu);
            }

            // This heading has an empty number, so it stands outside the dotted numbering of the
            // section.
            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, "", "Optymalne ulepszenie ciepłej wody użytkowej");
            L_CWU.Add(liniaRaportu);

            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3);
            // indeksOptymalnegoUsprawnieniaCWU is a zero-based index into UsprawnieniaCWU and must
            // lie within the list. It is shown plus one to match the table numbering, so index 2
            // prints as "Optymalne ulepszenie: 3 - …".
            liniaRaportu.Pole02 = "Optymalne ulepszenie: " + (optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCWU + 1) + " - " + optymalizacja.UsprawnieniaCWU[optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCWU].Nazwa;
            L_CWU.Add(liniaRaportu);

            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3);
            // Investment and SPBT are read again from the chosen improvement's results and rounded
            // to two decimals, with "zł" and "a" appended as units.
            liniaRaportu.Pole02 = "Nakłady: " + System.Math.Round(optymalizacja.UsprawnieniaCWU[optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCWU].wyniki.lacznaCenaUsprawnienia, 2).ToString("0.00") + " zł";
            L_CWU.Add(liniaRaportu);

            liniaRaportu = new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3);
            liniaRaportu.Pole02 = "SPBT: " + System.Math.Round(optymalizacja.UsprawnieniaCWU[optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCWU].wyniki.spbt, 2).ToString("0.00") + " a";
            L_CWU.Add(liniaRaportu);
        }
    }
}
