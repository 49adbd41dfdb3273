/*
 * Prepares and runs the per-lokal calculations for the certificate: it resets result objects, runs
 * a building-wide preliminary pass, and runs the final heating-power and energy sequence for a
 * heated lokal. ObliczeniaWstepne first checks that the rooms in each thermal zone share the same
 * heating and cooling breaks. It then fully computes unheated lokale, and then runs stage 1 and
 * stage 2 for heated lokale in two separate loops. Results are stored on the model objects
 * themselves (the wyniki fields), and the report is written through drukarzObliczen, numbered by
 * the shared numerKrokuP1..P7 counters. Several methods add to results with +=, so
 * UtworzNoweObiektyWynikow must run before them or sums carry over from an earlier run.
 */
using System;
using System.Collections.Generic;
using ALLARA.Model;
using ALLARA.Wydruki;
using ALLARA.Kontroler;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        #region glowny

        /// <summary>
        /// Replaces every result object reachable from the lokal with a fresh instance and sets all
        /// seven step counters back to 1, so a repeated calculation starts from zero totals.
        /// Heating-only result objects (sources, wynikiCieplo, wynikiMocCO, zones, power) are
        /// created only for heated lokale, and wynikiNieogrz only for unheated ones; code that
        /// reads the other group for the wrong kind of lokal finds whatever was left there before.
        /// </summary>
        private void UtworzNoweObiektyWynikow(Lokal lokal)
        {
            // wyzerowanie numerKroku
            numerKrokuP1 = 1;
            numerKrokuP2 = 1;
            numerKrokuP3 = 1;
            numerKrokuP4 = 1;
            numerKrokuP5 = 1;
            numerKrokuP6 = 1;
            numerKrokuP7 = 1;

            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                {
                    foreach (MostekLiniowy mostek in przegroda.MostkiLiniowe)
                    {
                        mostek.wyniki = new WynikiMostekLiniowy();
                    }

                    foreach (Otwor otwor in przegroda.Otwory)
                    {
                        foreach (MostekLiniowy mostek in otwor.MostkiLiniowe)
                        {
                            mostek.wyniki = new WynikiMostekLiniowy();
                        }

                        otwor.wyniki = new WynikiOtwor();
                    }// koniec foreach (Otwor otwor in przegroda.Otwory)

                    // Openings listed under the partition's adjacent-zone gains get fresh results
                    // only in a heated lokal; in an unheated lokal they keep their previous
                    // objects.
                    if (lokal.CzyLokalOgrzewany)
                    {
                        foreach (Otwor otwor in przegroda.ZyskiZprzyleglejStrefy.Otwory)
                        {
                            otwor.wyniki = new WynikiOtwor();
                        }
                    }

                    przegroda.wyniki = new WynikiPrzegroda();

                }// koniec foreach (Przegroda przegroda in pomieszczenie.Przegrody)

                if (lokal.CzyLokalOgrzewany)
                {

                    foreach (ZrodloCieplaNaCOlubWent zrodlo in pomieszczenie.ZrodlaCieplaNaWent)
                    {
                        zrodlo.wyniki = new WynikiZrodloCiepla();
                        // Heating and ventilation sources carry two result sets, wyniki and
                        // wyniki_bp, and both are reset; cooling sources below have only wyniki.
                        zrodlo.wyniki_bp = new WynikiZrodloCiepla();
                    }

                    foreach (ZrodloCieplaNaCOlubWent zrodlo in pomieszczenie.ZrodlaCieplaNaCO)
                    {
                        zrodlo.wyniki = new WynikiZrodloCiepla();
                        zrodlo.wyniki_bp = new WynikiZrodloCiepla();
                    }

                    foreach (ZrodloChlodu zrodlo in pomieszczenie.ZrodlaChlodu)
                    {
                        zrodlo.wyniki = new WynikiZrodloCiepla();
                    }

                    pomieszczenie.wynikiCieplo = new WynikiCieplo();
                    pomieszczenie.wynikiWentylacja = new WynikiWentylacja();

                    pomieszczenie.wynikiMocCO = new WynikiMocCO_Pomieszczenie();
                }// koniec if(lokal.CzyLokalOgrzewany)

                // This is the exact complement of the heated branch above, so each room gets
                // either the heated-room result set or wynikiNieogrz, never both.
                if (!lokal.CzyLokalOgrzewany)
                {
                    pomieszczenie.wynikiNieogrz = new WynikiNieogrz();
                }

            }// koniec foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)

            if (lokal.CzyLokalOgrzewany)
            {
                foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaWent)
                {
                    zrodlo.wyniki = new WynikiZrodloCiepla();
                    zrodlo.wyniki_bp = new WynikiZrodloCiepla();
                }

                foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaCO)
                {
                    zrodlo.wyniki = new WynikiZrodloCiepla();
                    zrodlo.wyniki_bp = new WynikiZrodloCiepla();
                }

                foreach (ZrodloCieplaNaCWU zrodlo in lokal.ZrodlaCieplaNaCWU)
                {
                    zrodlo.wyniki = new WynikiZrodloCiepla();
                }

            }// koniec if(lokal.CzyLokalOgrzewany)

            // Auxiliary devices and the certificate-level results are reset whether or not the
            // lokal is heated.
            foreach (UrzadzeniePomocnicze urzadzenie in lokal.UrzadzeniaPomocnicze)
            {
                urzadzenie.wyniki = new WynikiUrzadzeniePomocnicze();
            }

            lokal.wynikiCertyfikat = new WynikiLokalCertyfikat();
            lokal.wynikiTymczasowePorcjaEK = new List<WynikiTymczasowePorcjaEK>();
            lokal.wynikiEKzgrupowana = new List<WynikiEKzgrupowana>();

            if (lokal.CzyLokalOgrzewany)
            {
                lokal.wynikiWentylacja = new WynikiWentylacja();
                lokal.wynikiCieplo = new WynikiCieplo();
                lokal.wynikiQHskladowe = new WynikiQHskladowe();
                lokal.wynikiQHskladowe_CHLOD = new WynikiQHskladowe();
                // The zone list is emptied here and is filled again later by WyznaczStrefy in
                // ObliczeniaWstepne.
                lokal.strefyTermiczne = new List<StrefaTermiczna>();
                lokal.wynikiMoc = new WynikiMoc_LokalBudynek();
            }

        }




        #region LOKAL OGRZEWANY

        /// <summary>
        /// Final calculation sequence for one heated lokal; it expects ObliczeniaWstepne to have
        /// run. The order matters because later calls read results that earlier ones wrote.
        /// Heat-loss and surplus powers come first, then room power, lokal CO and CWU power, and
        /// source power. After that come heating energy per zone and then per lokal, cooling,
        /// auxiliary devices, lighting, totals, and reference values. The outdoor temperature is
        /// taken from certyfikat.srodowisko.
        /// </summary>
        private void ObliczLokal(Lokal lokal, Budynek budynek, Srodowisko srodowisko)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, string.Format("{0}. Obliczenia końcowe dla lokalu: {1}", numerKrokuP1, lokal.NazwaLokalu)));

            // Room losses by transmission and ventilation and the heating surplus must exist
            // before ObliczPomieszczenia_MOC combines them into room power, and that room power is
            // read by ObliczZrodlaCO_MOC afterwards.
            ObliczPomieszczeniaPrzenikanie_MOC(certyfikat.srodowisko.TemperaturaZewnetrzna, lokal);
            ObliczPomieszczeniaWentylacja_MOC(certyfikat.srodowisko.TemperaturaZewnetrzna, lokal);
            ObliczPomieszczeniaNadwyzka_MOC(lokal, budynek);
            ObliczPomieszczenia_MOC(lokal, budynek);
            ObliczLokalCWU_MOC(lokal);
            ObliczLokalCO_MOC(lokal, budynek);
            ObliczZrodlaCO_MOC(lokal);
            ObliczZrodla_Spr(lokal, budynek);


            // Energy figures are computed per zone first and then per lokal, which suggests the
            // lokal step aggregates the zone results.
            ObliczLokal_QKWiQPW(lokal);
            ObliczStrefy_QKHiQPH(lokal);
            ObliczLokal_QKHiQPH(lokal);

            // The cooling need is computed per zone and per lokal before the cooling season is
            // determined; the lokal value is corrected only after the season is known.
            ObliczStrefy_QCnd(lokal);
            ObliczLokal_QCnd(lokal);
            ObliczSezonChlodniczy(lokal);
            SkorygujLokal_QCnd(lokal);

            ObliczStrefy_QKCiQPC(lokal);
            ObliczLokal_QKCiQPC(lokal);

            ObliczLokalEnergiaUrzadzeniaPomocnicze(lokal, budynek);

            // Built-in lighting energy is added only when the building is not strictly
            // residential; the same condition is used for unheated lokale in ObliczeniaWstepne.
            if (!budynek.CzyBudynekStricteMieszkalny)
            {
                ObliczLokalEnergiaOswietlenieWbudowane(lokal, budynek.PrzeznaczenieBudynkuWT2014);
            }

            // The totals must be summed before the indicators and the per-carrier grouping are
            // computed from them.
            ZsumujLokalEnergia(lokal);
            ObliczLokalEnergiaWskIproc(lokal);
            ObliczEKzgrupowanaPoNosnikach(lokal);

            ObliczLokalWzorcowy(lokal, budynek);
            WyznaczGeometrieBudynku(budynek, lokal);
            ObliczLokalQHskladowe(lokal);

            KolejnyKrok(numerKrokuP1, 1);
        }

        /// <summary>
        /// Obliczenie zapotrzebowania na moc zrodel ciepla na CO
        /// </summary>
        /// <param name="lokal">obliczany lokal</param>
        internal static void ObliczZrodlaCO_MOC(Lokal lokal)
        {
            // Distributes each room's heating power to its heating and ventilation sources and
            // adds the shares onto zrodlo.wyniki.moc. Because it adds with +=, a lokal-level
            // source accumulates contributions from every room that does not have its own sources,
            // and the results must be fresh from UtworzNoweObiektyWynikow.
            decimal zapotrzebowanieNaMocZrodla = 0;

            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {

                // A room flagged with individual CO sources feeds only its own sources; otherwise
                // its power goes to the lokal's shared CO sources.
                if (pomieszczenie.IndywidualneZrodlaCieplaNaCO)
                {
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in pomieszczenie.ZrodlaCieplaNaCO)
                    {
                        // The CO share is weighted by transmission loss over total loss; e.g.
                        // share 50, room power 2000, FIT 1200, FIV 400 gives 0.5 × 2000 × 1200 /
                        // 1600 = 750.
                        zapotrzebowanieNaMocZrodla = ZapotrzebowanieNaMocZrodla(zrodlo.UdzialZrodla, pomieszczenie.wynikiMocCO.moc, pomieszczenie.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_pom, pomieszczenie.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_pom + pomieszczenie.wynikiMocCO.strataCieplaWentylacyjna_FIV_pom);
                        zrodlo.wyniki.moc += zapotrzebowanieNaMocZrodla;
                    }
                }
                else
                {
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaCO)
                    {
                        zapotrzebowanieNaMocZrodla = ZapotrzebowanieNaMocZrodla(zrodlo.UdzialZrodla, pomieszczenie.wynikiMocCO.moc, pomieszczenie.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_pom, pomieszczenie.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_pom + pomieszczenie.wynikiMocCO.strataCieplaWentylacyjna_FIV_pom);
                        zrodlo.wyniki.moc += zapotrzebowanieNaMocZrodla;
                    }
                }

                // Ventilation sources take the ventilation part of the same room power; with the
                // numbers above that is 0.5 × 2000 × 400 / 1600 = 250, so 100% CO plus 100%
                // ventilation shares add back up to the full room power.
                if (pomieszczenie.IndywidualneZrodlaCieplaNaWent)
                {
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in pomieszczenie.ZrodlaCieplaNaWent)
                    {
                        zapotrzebowanieNaMocZrodla = ZapotrzebowanieNaMocZrodla(zrodlo.UdzialZrodla, pomieszczenie.wynikiMocCO.moc, pomieszczenie.wynikiMocCO.strataCieplaWentylacyjna_FIV_pom, pomieszczenie.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_pom + pomieszczenie.wynikiMocCO.strataCieplaWentylacyjna_FIV_pom);
                        zrodlo.wyniki.moc += zapotrzebowanieNaMocZrodla;
                    }
                }
                else
                {
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaWent)
                    {
                        zapotrzebowanieNaMocZrodla = ZapotrzebowanieNaMocZrodla(zrodlo.UdzialZrodla, pomieszczenie.wynikiMocCO.moc, pomieszczenie.wynikiMocCO.strataCieplaWentylacyjna_FIV_pom, pomieszczenie.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_pom + pomieszczenie.wynikiMocCO.strataCieplaWentylacyjna_FIV_pom);
                        zrodlo.wyniki.moc += zapotrzebowanieNaMocZrodla;
                    }
                }
            }
        }

        /// <summary>
        /// Returns share/100 × room power × partialLoss / totalLoss, and returns 0 when the total
        /// loss is zero, which avoids a decimal DivideByZeroException for rooms with no losses.
        /// </summary>
        private static decimal ZapotrzebowanieNaMocZrodla(decimal udzialZrodla, decimal zapNaMocPomieszczenia, decimal stratyCieplaPomieszczeniaPlubW, decimal stratyCieplaPomieszczeniaPiW)
        {
            if (stratyCieplaPomieszczeniaPiW == 0)
            {
                return 0;
            }
            else
            {
                // The operators are evaluated left to right in decimal, so the percentage is
                // divided by 100 first; a share of 0 gives 0 regardless of the losses.
                return udzialZrodla / 100 * zapNaMocPomieszczenia * stratyCieplaPomieszczeniaPlubW / stratyCieplaPomieszczeniaPiW;
            }

        }

        /// <summary>
        /// Adds each room's contribution to lokal.wynikiMoc.mocCO: (FIT_lok + FIV_pom) × fh + FIRH.
        /// The transmission term uses the lokal-level loss FIT_lok, unlike room power, which uses
        /// FIT_pom; e.g. FIT_lok 1000, FIV 400, fh 1.0, FIRH 0 adds 1400.
        /// </summary>
        private void ObliczLokalCO_MOC(Lokal lokal, Budynek budynek)
        {
            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                lokal.wynikiMoc.mocCO += (pomieszczenie.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_lok + pomieszczenie.wynikiMocCO.strataCieplaWentylacyjna_FIV_pom) * pomieszczenie.wynikiMocCO.wspPoprawkowyZeWzgleduNaWysokoscPomiesczenia_fh + pomieszczenie.wynikiMocCO.nadwyzkaMocyCieplnej_FIRH;
            }
        }

        private void ObliczLokalCWU_MOC(Lokal lokal)
        {
            // The number of people is either usable area divided by area per person (taken from
            // wynikiCertyfikat, which must already be filled) or the entered count; an area per
            // person of zero makes the decimal division throw.
            decimal liczbaOsob = lokal.PoliczJOzPowUz ? lokal.wynikiCertyfikat.powierzchniaUzytkowa / lokal.UdzialPowUzNaOsobe_NUM : lokal.LiczbaOsob_NUM;

            // -0.0001 is treated as "not entered" and replaced by 18 hours; any other value is
            // used as given.
            decimal czasNagrzewaniaCWUh = lokal.CzasNagrzewaniaCWU_NUM.Equals(-0.0001M) ? 18M : lokal.CzasNagrzewaniaCWU_NUM;
            decimal zuzyciePoDodatkiZCWU = 0M;

            // A heating time of zero leaves the draw at 0, so every CWU source then gets zero
            // power instead of causing a division error.
            if (czasNagrzewaniaCWUh != 0)
            {
                // The draw is daily use spread over the heating time in seconds; e.g. 4 people ×
                // 50 / (18 × 3600) = 200 / 64800 ≈ 0.00309.
                zuzyciePoDodatkiZCWU = liczbaOsob * lokal.ZuzycieCWU_NUM / (czasNagrzewaniaCWUh * 3600);
            }


            foreach (ZrodloCieplaNaCWU zrodlo in lokal.ZrodlaCieplaNaCWU)
            {
                // Each source's power is its percentage share of the draw, heated from
                // tempZimnejWodyWzaworzeCzerpalnym up to the source's own water temperature and
                // scaled by 1000. The value is assigned to the source, not added, but it is added
                // to mocCWU, so mocCWU is the sum over all CWU sources.
                zrodlo.wyniki.moc = zuzyciePoDodatkiZCWU * cieploWlasciweWody * zrodlo.UdzialZrodla / 100 * (zrodlo.TemperaturaWody - tempZimnejWodyWzaworzeCzerpalnym) * 1000;
                lokal.wynikiMoc.mocCWU += zrodlo.wyniki.moc;
            }

        }

        #endregion LOKAL OGRZEWANY

        /// <summary>
        /// Per room, it adds the power-calculation heat-transfer coefficients of partitions and
        /// their openings into separate buckets by loss category. It also adds up the coefficients
        /// and heat capacity used for energy calculations. ObliczeniaWstepne calls it in stage 1
        /// after the bridge, opening and partition coefficient calculations, whose results it
        /// reads.
        /// </summary>
        private void ObliczPomieszczenia_HxCm(Lokal lokal)
        {
            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                // suma strat ciepla przez przenikanie
                foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                {

                    // A partition whose category matches none of these cases adds nothing to the
                    // wynikiMocCO buckets but is still counted in wynikiCieplo below.
                    // DoInnegoBudynku_HTjb is added to wspHTjl_doInnegoBudynku.
                    switch (przegroda.wyniki.typWspStratCiepla)
                    {
                        case TypWspStratCiepla.NaZewnatrz_HTe:
                            pomieszczenie.wynikiMocCO.wspHTe_naZewnatrz += przegroda.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                            break;
                        case TypWspStratCiepla.PrzezNieogrzewane_HTue:
                            pomieszczenie.wynikiMocCO.wspHTue_przezNieogrzewane += przegroda.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                            break;
                        case TypWspStratCiepla.DoGruntu_HTg:
                            pomieszczenie.wynikiMocCO.wspHTg_doGruntu += przegroda.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                            break;
                        case TypWspStratCiepla.DoInnegoPomieszczenia_HTjp:
                            pomieszczenie.wynikiMocCO.wspHTjp_doInnegoPomieszczenia += przegroda.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                            break;
                        case TypWspStratCiepla.DoInnegoLokalu_HTjl_taSamaCzescBudynku:
                            pomieszczenie.wynikiMocCO.wspHTjl_doInnegoLokalu_taSamaCzescBudynku += przegroda.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                            break;
                        case TypWspStratCiepla.DoInnegoLokalu_HTjl_innaCzescBudynku:
                            pomieszczenie.wynikiMocCO.wspHTjl_doInnegoLokalu_innaCzescBudynku += przegroda.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                            break;
                        case TypWspStratCiepla.DoInnegoBudynku_HTjb:
                            pomieszczenie.wynikiMocCO.wspHTjl_doInnegoBudynku += przegroda.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                            break;
                    }

                    // These sums ignore the category and use the partition's own
                    // WspStratCieplaPrzezPrzenikanieDoSumowania, so every partition contributes
                    // here.
                    pomieszczenie.wynikiCieplo.wspStratCieplaPrzezPrzenikaniePrzegrody += przegroda.WspStratCieplaPrzezPrzenikanieDoSumowania;
                    pomieszczenie.wynikiCieplo.pojemnoscCieplna += przegroda.wyniki.pojemnoscCieplna;

                    foreach (Otwor otwor in przegroda.Otwory)
                    {
                        // An opening has no category of its own; it is added to the same bucket as
                        // the partition it sits in.
                        switch (przegroda.wyniki.typWspStratCiepla)
                        {
                            case TypWspStratCiepla.NaZewnatrz_HTe:
                                pomieszczenie.wynikiMocCO.wspHTe_naZewnatrz += otwor.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                                break;
                            case TypWspStratCiepla.PrzezNieogrzewane_HTue:
                                pomieszczenie.wynikiMocCO.wspHTue_przezNieogrzewane += otwor.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                                break;
                            case TypWspStratCiepla.DoGruntu_HTg:
                                pomieszczenie.wynikiMocCO.wspHTg_doGruntu += otwor.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                                break;
                            case TypWspStratCiepla.DoInnegoPomieszczenia_HTjp:
                                pomieszczenie.wynikiMocCO.wspHTjp_doInnegoPomieszczenia += otwor.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                                break;
                            case TypWspStratCiepla.DoInnegoLokalu_HTjl_taSamaCzescBudynku:
                                pomieszczenie.wynikiMocCO.wspHTjl_doInnegoLokalu_taSamaCzescBudynku += otwor.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                                break;
                            case TypWspStratCiepla.DoInnegoLokalu_HTjl_innaCzescBudynku:
                                pomieszczenie.wynikiMocCO.wspHTjl_doInnegoLokalu_innaCzescBudynku += otwor.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                                break;
                            case TypWspStratCiepla.DoInnegoBudynku_HTjb:
                                pomieszczenie.wynikiMocCO.wspHTjl_doInnegoBudynku += otwor.wyniki.wspStratCieplaPrzezPrzenikanie_MOC;
                                break;
                        }

                        // The opening's coefficient for summing depends on its parent partition's
                        // Sasiedztwo and is kept separate from the partition sum until it is added
                        // in below.
                        pomieszczenie.wynikiCieplo.wspStratCieplaPrzezPrzenikanieOkna += otwor.WspStratCieplaPrzezPrzenikanieDoSumowania(przegroda.Sasiedztwo);
                    }
                }

                // The total is assigned after the loops have finished, so it combines the complete
                // window and partition sums for the room.
                pomieszczenie.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem = pomieszczenie.wynikiCieplo.wspStratCieplaPrzezPrzenikanieOkna + pomieszczenie.wynikiCieplo.wspStratCieplaPrzezPrzenikaniePrzegrody;
            }
        }

        /// <summary>
        /// For each room of an unheated lokal, computes the reduction factor b = Hue / (Hiu + Hue)
        /// and writes the steps to the report. Its += sums require wynikiNieogrz to be fresh from
        /// UtworzNoweObiektyWynikow.
        /// </summary>
        private void ObliczPomieszczenia_b(Lokal lokal)
        {
            foreach (Pomieszczenie pom in lokal.Pomieszczenia)
            {
                foreach (Przegroda przegroda in pom.Przegrody)
                {
                    // Only exterior partitions feed HTue, and only partitions to other lokale or
                    // another building feed HTiu. Ground, unheated-space and other-room categories
                    // are left out of both.
                    switch (przegroda.wyniki.typWspStratCiepla)
                    {
                        case TypWspStratCiepla.NaZewnatrz_HTe:
                            pom.wynikiNieogrz.wspHTue += przegroda.wyniki.wspStratCieplaPrzezPrzenikanie;
                            break;
                        case TypWspStratCiepla.DoInnegoLokalu_HTjl_taSamaCzescBudynku:
                        case TypWspStratCiepla.DoInnegoLokalu_HTjl_innaCzescBudynku:
                            pom.wynikiNieogrz.wspHTiu += przegroda.wyniki.wspStratCieplaPrzezPrzenikanie;
                            break;
                        case TypWspStratCiepla.DoInnegoBudynku_HTjb:
                            pom.wynikiNieogrz.wspHTiu += przegroda.wyniki.wspStratCieplaPrzezPrzenikanie;
                            break;
                    }

                    foreach (Otwor otwor in przegroda.Otwory)
                    {
                        switch (przegroda.wyniki.typWspStratCiepla)
                        {
                            case TypWspStratCiepla.NaZewnatrz_HTe:
                                pom.wynikiNieogrz.wspHTue += otwor.wyniki.wspStratCieplaPrzezPrzenikanie;
                                break;
                            case TypWspStratCiepla.DoInnegoLokalu_HTjl_taSamaCzescBudynku:
                            case TypWspStratCiepla.DoInnegoLokalu_HTjl_innaCzescBudynku:
                                pom.wynikiNieogrz.wspHTiu += otwor.wyniki.wspStratCieplaPrzezPrzenikanie;
                                break;
                            case TypWspStratCiepla.DoInnegoBudynku_HTjb:
                                pom.wynikiNieogrz.wspHTiu += otwor.wyniki.wspStratCieplaPrzezPrzenikanie;
                                break;
                        }
                    }
                }
            }
            // Report section heading; each room below gets a numbered sub-heading built from the
            // P1, P2 and P3 counters.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. WSP. REDUKCYJNE", numerKrokuP1, numerKrokuP2)));

            foreach (Pomieszczenie pom in lokal.Pomieszczenia)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, string.Format("{0}.{1}.{2}. Pomieszczenie: {3}", numerKrokuP1, numerKrokuP2, numerKrokuP3, pom.Nazwa)));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wsp. redukcyjny btr ze wzoru: {0}", "btr = Hue / (Hiu + Hue)")));
                // The ventilation term uses the manually entered flow Vue when
                // StrumienPow_Vue_Reczny is set, otherwise the exchange rate times room volume,
                // multiplied by pojemnoscCieplnaPowietrza / 3600.
                pom.wynikiNieogrz.wspHue = pom.wynikiNieogrz.wspHTue + (pom.StrumienPow_Vue_Reczny ? pom.StrumienPow_Vue_NUM : pom.UmownaKrotnoscWymianyPow_nue_NUM * pom.Kubatura_NUM) * pojemnoscCieplnaPowietrza / 3600;
                // The flow towards heated space, Viu, has no alternative input and is always taken
                // from StrumienPow_Viu_NUM.
                pom.wynikiNieogrz.wspHiu = pom.wynikiNieogrz.wspHTiu + pom.StrumienPow_Viu_NUM * pojemnoscCieplnaPowietrza / 3600;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) wsp. do środowiska zewn. (Hue) = {0} [W/K]; (2) wsp. do przestrzeni ogrz. (Hiu) = {1} [W/K]", pom.wynikiNieogrz.wspHue.ToString("0.000"), pom.wynikiNieogrz.wspHiu.ToString("0.000"))));
                // e.g. Hue 30 and Hiu 90 give b = 30 / 120 = 0.25; when both are zero, b is set to
                // 0 instead of dividing.
                if (pom.wynikiNieogrz.wspHiu + pom.wynikiNieogrz.wspHue != 0)
                {
                    pom.wynikiNieogrz.wsp_b = pom.wynikiNieogrz.wspHue / (pom.wynikiNieogrz.wspHiu + pom.wynikiNieogrz.wspHue);
                }
                else
                {
                    pom.wynikiNieogrz.wsp_b = 0;
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0}", pom.wynikiNieogrz.wsp_b.ToString("0.00"))));

                // Closes the room's sub-step; the section step is closed after the loop.
                KolejnyKrok(numerKrokuP3, 3);
            }// koniec foreach (Pomieszczenie pom in lokal.Pomieszczenia)

            KolejnyKrok(numerKrokuP2, 2);
        }



        #endregion glowny

        #region ObliczeniaWstepne

        /// <summary>
        /// Podział lokali na strefy, inne operacje geometryczne (wyznaczenie przylegających stref), normowe obliczenia QH itp. na potrzeby obliczeń MOC
        /// </summary>
        /// <returns></returns>
        private bool ObliczeniaWstepne(Budynek budynek)
        {
            List<StrefaTermiczna> strefy;
            StrefaTermiczna strefa;
            List<StrefaTermiczna> podzialAutomatyczny;
            int pomieszczenieI, miesiac;

            foreach (Lokal lokal in budynek.Lokale)
            {

                if (lokal.CzyLokalOgrzewany)
                {

                    // Builds lokal.strefyTermiczne, which both the check below and the later
                    // stages read.
                    WyznaczStrefy(lokal);

                    // In "lokal is a zone" mode, the zones are copied and split automatically only
                    // to compare the number of zones; the result is used for a warning and never
                    // replaces lokal.strefyTermiczne.
                    if (lokal.PodzialNaStrefy == PodzialyNaStrefy.LokalJestStrefa)
                    {
                        strefy = new List<StrefaTermiczna>();
                        foreach (StrefaTermiczna strefaTermiczna in lokal.strefyTermiczne)
                        {
                            // Each copy gets its own room list so that the automatic split cannot
                            // change the original list; the rooms themselves are the same objects.
                            strefa = (StrefaTermiczna)strefaTermiczna.Clone();
                            strefa.pomieszczenia = new List<Pomieszczenie>();

                            foreach (Pomieszczenie pomieszczenie in strefaTermiczna.pomieszczenia)
                            {
                                strefa.pomieszczenia.Add(pomieszczenie);
                            }// koniec foreach (Pomieszczenie pomieszczenie in strefaTermiczna.pomieszczenia)
                            strefy.Add(strefa);
                        }// koniec foreach (StrefaTermiczna strefaTermiczna in lokal.strefyTermiczne)

                        podzialAutomatyczny = PodzielLokalNaStrefyAutomatycznie(strefy, lokal);

                        // A different zone count only writes a warning to the log and does not
                        // stop the calculation.
                        if (podzialAutomatyczny.Count != lokal.strefyTermiczne.Count)
                        {
                            Loger.Loguj(string.Format("[Menedżer stref] Tryb 'lokal jest strefą' jest prawdopodobnie błędnym trybem podziału lokalu '{0}' na strefy - rozważ zastosowanie trybu automatycznego", lokal.NazwaLokalu), IstotnosciLogow.Ostrzezenie);
                        }

                    }// koniec if (lokal.PodzialNaStrefy == PodzialyNaStrefy.LokalJestStrefa)

                    foreach (StrefaTermiczna strefaTermiczna in lokal.strefyTermiczne)
                    {
                        // Every room is compared with the first room of its zone, starting from
                        // index 1, so zones with zero or one room are never checked.
                        for (pomieszczenieI = 1; pomieszczenieI < strefaTermiczna.pomieszczenia.Count; pomieszczenieI++)
                        {
                            //przerwy co
                            for (miesiac = 1; miesiac <= 12; miesiac++)
                            {
                                // Fails when exactly one of the two rooms has no breaks in this
                                // month, that is, one is interrupted and the other is not.
                                if ((CzyBrakPrzerw(strefaTermiczna.pomieszczenia[0].PrzerwyWogrzewaniu[miesiac - 1]) && !CzyBrakPrzerw(strefaTermiczna.pomieszczenia[pomieszczenieI].PrzerwyWogrzewaniu[miesiac - 1])) || (!CzyBrakPrzerw(strefaTermiczna.pomieszczenia[0].PrzerwyWogrzewaniu[miesiac - 1]) && CzyBrakPrzerw(strefaTermiczna.pomieszczenia[pomieszczenieI].PrzerwyWogrzewaniu[miesiac - 1])))
                                {
                                    return false;
                                }
                                else
                                {
                                    // When neither room has breaks in this month, there is nothing
                                    // to compare.
                                    if (CzyBrakPrzerw(strefaTermiczna.pomieszczenia[0].PrzerwyWogrzewaniu[miesiac - 1]) && CzyBrakPrzerw(strefaTermiczna.pomieszczenia[pomieszczenieI].PrzerwyWogrzewaniu[miesiac - 1]))
                                    {
                                        continue;
                                    }

                                    // Both rooms have breaks, so their schedules must be identical
                                    // under CzyIdentyczny, otherwise the zone is rejected.
                                    if (!strefaTermiczna.pomieszczenia[0].PrzerwyWogrzewaniu[miesiac - 1].CzyIdentyczny(strefaTermiczna.pomieszczenia[pomieszczenieI].PrzerwyWogrzewaniu[miesiac - 1]))
                                    {
                                        return false;
                                    }
                                }
                            }//koniec for(int miesiac = 1; miesiac<=12; miesiac++)

                            //przerwy ch
                            for (miesiac = 1; miesiac <= 12; miesiac++)
                            {
                                // The same three-way comparison repeated for cooling breaks.
                                if ((CzyBrakPrzerw(strefaTermiczna.pomieszczenia[0].PrzerwyWchlodzeniu[miesiac - 1]) && !CzyBrakPrzerw(strefaTermiczna.pomieszczenia[pomieszczenieI].PrzerwyWchlodzeniu[miesiac - 1])) || (!CzyBrakPrzerw(strefaTermiczna.pomieszczenia[0].PrzerwyWchlodzeniu[miesiac - 1]) && CzyBrakPrzerw(strefaTermiczna.pomieszczenia[pomieszczenieI].PrzerwyWchlodzeniu[miesiac - 1])))
                                {
                                    return false;
                                }
                                else
                                {
                                    if (CzyBrakPrzerw(strefaTermiczna.pomieszczenia[0].PrzerwyWchlodzeniu[miesiac - 1]) && CzyBrakPrzerw(strefaTermiczna.pomieszczenia[pomieszczenieI].PrzerwyWchlodzeniu[miesiac - 1]))
                                    {
                                        continue;
                                    }

                                    if (!strefaTermiczna.pomieszczenia[0].PrzerwyWchlodzeniu[miesiac - 1].CzyIdentyczny(strefaTermiczna.pomieszczenia[pomieszczenieI].PrzerwyWchlodzeniu[miesiac - 1]))
                                    {
                                        return false;
                                    }
                                }
                            }//koniec for(int miesiac = 1; miesiac<=12; miesiac++)


                        }// koniec for (pomieszczenieI = 1; pomieszczenieI < strefaTermiczna.pomieszczenia.Count; pomieszczenieI++)

                    }// koniec foreach (StrefaTermiczna strefaTermiczna in lokal.strefyTermiczne)

                }// koniec if (lokal.CzyLokalOgrzewany)

            }// koniec foreach (Lokal lokal in budynek.Lokale)

            // Unheated lokale are computed completely before any heated lokal is touched, so their
            // results, such as wsp_b, are complete when the heated stages run.
            foreach (Lokal lokal in budynek.Lokale)
            {

                if (!lokal.CzyLokalOgrzewany)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, string.Format("{0}. Obliczenia dla lokalu nieogrzewanego: {1}", numerKrokuP1, lokal.NazwaLokalu)));

                    ObliczLokalInwentaryzacja(lokal);
                    ObliczMostkiLiniowe_Htr(lokal);
                    ObliczOtwory_Htr(lokal, budynek, certyfikat.srodowisko);
                    ObliczPrzegrody_HtrCm(lokal, budynek, certyfikat.srodowisko);
                    // Uses the coefficients produced by the three calls just above it, so it must
                    // stay after them.
                    ObliczPomieszczenia_b(lokal);
                    ObliczOtworyNO_Qgn(lokal, budynek, certyfikat.srodowisko);

                    ObliczLokalEnergiaUrzadzeniaPomocniczeNO(lokal, budynek);
                    // Lighting is again limited to buildings that are not strictly residential, as
                    // in ObliczLokal.
                    if (!budynek.CzyBudynekStricteMieszkalny)
                    {
                        ObliczLokalEnergiaOswietlenieWbudowane(lokal, budynek.PrzeznaczenieBudynkuWT2014);
                    }
                    ZsumujLokalEnergia(lokal);
                    ObliczLokalEnergiaWskIproc(lokal);

                    ObliczEKzgrupowanaPoNosnikach(lokal);

                    ObliczLokalWzorcowyNO(lokal, budynek);

                    KolejnyKrok(numerKrokuP1, 1);
                }
            }// koniec foreach (Lokal lokal in budynek.Lokale)

            // Stage 1 computes coefficients, ventilation, room sums and temperature-control breaks
            // for every heated lokal. Stage 2 is a separate loop, so it begins only after stage 1
            // has finished for all heated lokale.
            foreach (Lokal lokal in budynek.Lokale)
            {

                if (lokal.CzyLokalOgrzewany)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, string.Format("{0}. Obliczenia wstępne (etap 1/2) dla lokalu: {1}", numerKrokuP1, lokal.NazwaLokalu)));

                    ObliczLokalInwentaryzacja(lokal);
                    ObliczLokal_QWnd(lokal);
                    ObliczMostkiLiniowe_Htr(lokal);
                    ObliczOtwory_Htr(lokal, budynek, certyfikat.srodowisko);
                    ObliczPrzegrody_HtrCm(lokal, budynek, certyfikat.srodowisko);
                    ObliczWentylacje_Hve(lokal, budynek);
                    // Room sums need the opening, partition and ventilation coefficients computed
                    // just before; the breaks are taken into account only after that.
                    ObliczPomieszczenia_HxCm(lokal);
                    UwzglednijPrzerwyWregulacjiTemperatury(lokal);

                    KolejnyKrok(numerKrokuP1, 1);
                }
            }

            foreach (Lokal lokal in budynek.Lokale)
            {

                if (lokal.CzyLokalOgrzewany)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek1, string.Format("{0}. Obliczenia wstępne (etap 2/2) dla lokalu: {1}", numerKrokuP1, lokal.NazwaLokalu)));

                    ObliczOtwory_Q(lokal, budynek, certyfikat.srodowisko);
                    ObliczPrzegrody_Qtr(lokal, budynek, certyfikat.srodowisko);

                    // Room values are computed before the lokal and ventilation values, and zone
                    // heating need before lokal heating need.
                    ObliczPomieszczenia_Q(budynek, lokal);
                    ObliczLokal_Q(lokal, budynek);
                    ObliczWentylacje_Qve(lokal, certyfikat.srodowisko);
                    ObliczStrefy_QHnd(lokal);
                    ObliczLokal_QHnd(lokal);

                    // The heating season is determined twice, once for the normal results and once
                    // for the _bp variant, before the lokal heating need is corrected.
                    ObliczSezonGrzewczy(lokal);

                    ObliczSezonGrzewczy_bp(lokal);

                    SkorygujLokal_QHnd(lokal);

                    KolejnyKrok(numerKrokuP1, 1);
                }

            }// koniec foreach (Lokal lokal in budynek.Lokale)

            // Reached only when every zone passed the break check and all three loops have run.
            return true;

        }


        /// <summary>
        /// Sets each room's height correction fh and its design heating power. Power is assigned,
        /// not added, so a repeated call gives the same result.
        /// </summary>
        private void ObliczPomieszczenia_MOC(Lokal lokal, Budynek budynek)
        {
            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                pomieszczenie.wynikiMocCO.wspPoprawkowyZeWzgleduNaWysokoscPomiesczenia_fh = DodatekDoPomOduzychWysokosciach_fh(pomieszczenie, lokal, budynek);
                // e.g. FIT 1200, FIV 400, fh 1.05, FIRH 100 give (1600 × 1.05) + 100 = 1780; the
                // surplus FIRH is added after fh is applied, so fh does not scale it.
                pomieszczenie.wynikiMocCO.moc = (pomieszczenie.wynikiMocCO.strataCieplaPrzezPrzenikanie_FIT_pom + pomieszczenie.wynikiMocCO.strataCieplaWentylacyjna_FIV_pom) * pomieszczenie.wynikiMocCO.wspPoprawkowyZeWzgleduNaWysokoscPomiesczenia_fh + pomieszczenie.wynikiMocCO.nadwyzkaMocyCieplnej_FIRH;
            }

        }
        #endregion ObliczeniaWstepne
    }
}
