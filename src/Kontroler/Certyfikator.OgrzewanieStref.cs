/*
 * Computes each thermal zone's useful energy demand for heating and ventilation, month by month
 * and as a yearly sum. Each room's monthly losses and gains are first added into the zone. A time
 * constant τ, the parameter aH, the gain ratio γH and the utilisation factor ηH,gn then give each
 * month's demand, and every positive monthly value is handed out to the heat sources through the
 * Zapamietaj… methods. ObliczStrefa_QHnd writes results to the main arrays and logs every step to
 * drukarzObliczen. ObliczStrefa_QHnd_bp repeats the arithmetic silently on the _bp arrays and
 * applies no interrupted-heating reduction. ObliczStrefy_QCnd only writes the cooling headings
 * around a per-zone call.
 */
using ALLARA.Model;
using System;
using System.Linq;
using ALLARA.Wydruki.GeneratorWydrukow;
using O2S.Components.PDFRender4NET;
using O2S.Components.PDF4NET;
using O2S.Components.PDF4NET.PDFFile;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Wykonuje obliczenia na podstawie wprowadzonych danych i wyświetla wyniki obliczeń
    /// </summary>
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        /// <summary>
        /// Writes the cooling section heading, then handles only zones with chlodzona set: each
        /// gets a numbered level-3 heading built from numerKrokuP1–P3, followed by
        /// ObliczStrefa_QCnd. Zones that are not cooled get no heading and no KolejnyKrok call.
        /// </summary>
        void ObliczStrefy_QCnd(Lokal lokal)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, String.Format("{0}.{1}. CHŁODZENIE - STREFY", this.numerKrokuP1, this.numerKrokuP2)));

            foreach (StrefaTermiczna strefa in lokal.strefyTermiczne)
            {
                if (strefa.chlodzona)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, String.Format("{0}.{1}.{2}. Strefa: {3}",
                        this.numerKrokuP1, this.numerKrokuP2, this.numerKrokuP3, strefa.nazwa)));

                    ObliczStrefa_QCnd(lokal, strefa);

                    // Called with the level-3 counter once per cooled zone. The level-2 call after
                    // the loop runs once even when no zone is cooled.
                    KolejnyKrok(numerKrokuP3, 3);
                }
            }

            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Silent variant of ObliczStrefa_QHnd working on the _bp arrays. It writes no report
        /// lines, does not store ηH,gn, and always uses a reduction factor of 1, so interrupted
        /// heating is ignored here.
        /// </summary>
        void ObliczStrefa_QHnd_bp(Lokal lokal, StrefaTermiczna strefa)
        {
            int i;


            // Sums with +=, so the zone's _bp arrays must hold their starting values before the
            // call, and a second call on the same zone adds the rooms again. Internal gains
            // (wewnetrzneZyskiCiepla) are not summed in this variant.
            foreach (Pomieszczenie pomieszczenie in strefa.pomieszczenia)
            {

                // Indices 0 to 12 inclusive are summed, so every array here needs at least 13
                // elements. Months use 1 to 12.
                for (i = 0; i <= 12; i++)
                {

                    strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_bp[i] +=
                        pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_bp[i];
                    strefa.wynikiCieplo.zyskiCieplaOdSlonca_bp[i] +=
                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca_bp[i];
                    strefa.wynikiCieplo.zyskiCieplaRazem_bp[i] +=
                        pomieszczenie.wynikiCieplo.zyskiCieplaRazem_bp[i];

                    strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje_bp[i] +=
                        pomieszczenie.wynikiWentylacja.stratyCieplaPrzezWentylacje_bp[i];

                }
            }

            decimal tau_bp = new decimal();
            decimal aH_bp = new decimal();

            // τ is built from the zone's non-_bp coefficients (Cm, Htr, Hve), the same ones the
            // main calculation uses. Only the monthly losses and gains differ between the two
            // variants.
            tau_bp = StalaCzasowa(strefa.wynikiCieplo.pojemnoscCieplna,
                strefa.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem,
                strefa.wynikiWentylacja.wspStratCieplaPrzezWentylacje);

            // Example: with wsp_aX0 = 1, wsp_tauX0 = 15 and τ = 30 h, aH = 1 + 30/15 = 3.
            aH_bp = wsp_aX0 + tau_bp / wsp_tauX0;


            // Index 0 is skipped, so only the twelve months are evaluated.
            for (i = 1; i <= 12; i++)
            {

                // Monthly heat loss QH,ht is transmission plus ventilation. QH,gn is the total
                // gains, which here exclude the unsummed internal gains.
                decimal QH_ht = strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_bp[i] + strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje_bp[i];
                decimal QH_gn = strefa.wynikiCieplo.zyskiCieplaRazem_bp[i];

                decimal gammaH;
                // With zero losses γH becomes 0, which makes ηH,gn 0. The demand QH,ht − ηH,gn·QH,gn
                // is then 0, not above 0, so nothing is stored for that month.
                if (QH_ht != 0)
                    gammaH = QH_gn / QH_ht;
                else
                    gammaH = 0;

                decimal etaH_gn;
                // γH = 1 is split off because the general formula would divide 0 by 0 there. γH <
                // 0 (negative gains) goes to the 1/γH branch, and γH = 0 gives η = 0.
                if (gammaH > 0 && gammaH != 1)
                {
                    try
                    {
                    // Worked example: γH = 0.5 and aH = 3 give (1 − 0.125)/(1 − 0.0625) =
                    // 0.875/0.9375 ≈ 0.933. The power is computed in double and cast back to
                    // decimal. That cast throws when the result is NaN, infinite or beyond decimal
                    // range, for example a very large γH raised to aH.
                    etaH_gn = (1 - (decimal)Math.Pow((double)gammaH, (double)aH_bp)) / (1 - (decimal)Math.Pow((double)gammaH, (double)aH_bp + 1));
                    }
                    catch
                    {
                    // Any exception from the line above leaves η at 0.9 for that month.
                    etaH_gn = (decimal) 0.9;
                    }
                }
                else if (gammaH == 1)
                {
                    // Limit of the general formula as γH approaches 1. For aH = 3 this gives 3/4 =
                    // 0.75.
                    etaH_gn = (aH_bp) / (aH_bp + 1);
                }
                else
                {
                    if (gammaH == 0)
                    {
                        etaH_gn = 0;
                    }
                    else
                    {
                        // Reached only for negative γH. For example, γH = −0.5 gives η = −2, so
                        // η·QH,gn becomes positive and reduces the demand.
                        etaH_gn = (decimal)1 / gammaH;
                    }
                }

                // Months 6, 7 and 8 are skipped. Their energiaUzytkowa entries keep whatever value
                // they held, and no source receives a share for them.
                if (i > 5 && i < 9)
                {
                    //w miesiacach letnich ogrzewanie wylaczone
                }
                else
                {
                    // Demand is stored only when losses exceed the utilised gains. Example: QH,ht
                    // = 1000, QH,gn = 500, η ≈ 0.933 gives 1000 − 466.7 ≈ 533.3 kWh. A result of
                    // zero or below writes nothing and triggers no source distribution.
                    if ((QH_ht - (etaH_gn * QH_gn)) > 0)
                    {
                        decimal aH_red = 1;

                        strefa.wynikiEnergiaOgrzewanieIwentylacja_bp.energiaUzytkowa[i] =
                            (((QH_ht - (etaH_gn * QH_gn))) * (aH_red));

                        // energiaUzytkowa[0] accumulates the yearly sum, so it must hold its
                        // starting value before the loop.
                        strefa.wynikiEnergiaOgrzewanieIwentylacja_bp.energiaUzytkowa[0] +=
                            strefa.wynikiEnergiaOgrzewanieIwentylacja_bp.energiaUzytkowa[i];

                        // Must come after the month's value has been stored, because the
                        // distribution reads energiaUzytkowa[i] back from the zone.
                        ZapamietajQHndPoszczegolnychZrodel_bp(strefa, lokal, i);
                    }
                }

            }
        }


        /// <summary>
        /// Splits one month's zone demand from the _bp results among the heat sources, room by
        /// room. For each room, heating sources and ventilation sources are chosen independently.
        /// The room's own lists are used when its Indywidualne… flag is set, otherwise the lokal's
        /// building-wide lists. Each resulting share is added to the source's wyniki_bp under the
        /// zone name and month.
        /// </summary>
        internal static void ZapamietajQHndPoszczegolnychZrodel_bp(StrefaTermiczna strefa, Lokal lokal, int numerMiesiaca)
        {
            // The zone's combined transmission and ventilation loss is passed as the same last
            // argument to every call, for both heating and ventilation sources.
            decimal straty_przenikanie_wentylacja = strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_bp[numerMiesiaca]
                                        + strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje_bp[numerMiesiaca];
            // The initial zero is never read; every use is preceded by an assignment in the loops.
            decimal udzial_zapotrzebowania = new decimal(0);

            foreach (Pomieszczenie pom in strefa.pomieszczenia)
            {
                // Heating (CO) sources take the room's transmission loss as their room-level
                // figure.
                if (pom.IndywidualneZrodlaCieplaNaCO)
                {
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in pom.ZrodlaCieplaNaCO)
                    {
                        ZrodloCieplaNaCOlubWent zrodloCieplaWPomieszczeniu = zrodlo;

                        // Arguments are, in order: the source's UdzialZrodla, the zone's monthly
                        // demand, this room's transmission loss and the zone's total loss. How
                        // they are combined is decided inside
                        // ZapotrzebowanieNaEnergieUzytkowaZrodla.
                        udzial_zapotrzebowania = ZapotrzebowanieNaEnergieUzytkowaZrodla(
                            zrodloCieplaWPomieszczeniu.UdzialZrodla,
                            strefa.wynikiEnergiaOgrzewanieIwentylacja_bp.energiaUzytkowa[numerMiesiaca],
                            pom.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_bp[numerMiesiaca],
                            straty_przenikanie_wentylacja);
                        zrodloCieplaWPomieszczeniu.wyniki_bp.ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(strefa.nazwa, numerMiesiaca, udzial_zapotrzebowania);
                    }
                }
                else
                {
                    // This loop sits inside the room loop. Each building-level source is therefore
                    // called once per room without its own sources, each time with that room's
                    // loss, and collects the zone demand in per-room portions.
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaCO)
                    {
                        ZrodloCieplaNaCOlubWent zrodloCieplaWBudynku = zrodlo;

                        udzial_zapotrzebowania = ZapotrzebowanieNaEnergieUzytkowaZrodla(
                            zrodloCieplaWBudynku.UdzialZrodla,
                            strefa.wynikiEnergiaOgrzewanieIwentylacja_bp.energiaUzytkowa[numerMiesiaca],
                            pom.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_bp[numerMiesiaca],
                            straty_przenikanie_wentylacja);
                        zrodloCieplaWBudynku.wyniki_bp.ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(strefa.nazwa, numerMiesiaca, udzial_zapotrzebowania);
                    }
                }

                // The ventilation choice is made separately from the heating choice. A room can
                // use its own heating sources and the building's ventilation sources, or the
                // reverse.
                if (pom.IndywidualneZrodlaCieplaNaWent)
                {
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in pom.ZrodlaCieplaNaWent)
                    {
                        ZrodloCieplaNaCOlubWent zrodloCieplaWPomieszczeniu = zrodlo;

                        // Ventilation sources take the room's ventilation loss instead of its
                        // transmission loss. The denominator is still the zone's combined loss.
                        udzial_zapotrzebowania = ZapotrzebowanieNaEnergieUzytkowaZrodla(
                            zrodloCieplaWPomieszczeniu.UdzialZrodla,
                            strefa.wynikiEnergiaOgrzewanieIwentylacja_bp.energiaUzytkowa[numerMiesiaca],
                            pom.wynikiWentylacja.stratyCieplaPrzezWentylacje_bp[numerMiesiaca],
                            straty_przenikanie_wentylacja);
                        zrodloCieplaWPomieszczeniu.wyniki_bp.ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(strefa.nazwa, numerMiesiaca, udzial_zapotrzebowania);
                    }
                }
                else
                {
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaWent)
                    {
                        ZrodloCieplaNaCOlubWent zrodloCieplaWBudynku = zrodlo;

                        udzial_zapotrzebowania = ZapotrzebowanieNaEnergieUzytkowaZrodla(
                            zrodloCieplaWBudynku.UdzialZrodla,
                            strefa.wynikiEnergiaOgrzewanieIwentylacja_bp.energiaUzytkowa[numerMiesiaca],
                            pom.wynikiWentylacja.stratyCieplaPrzezWentylacje_bp[numerMiesiaca],
                            straty_przenikanie_wentylacja);
                        zrodloCieplaWBudynku.wyniki_bp.ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(strefa.nazwa, numerMiesiaca, udzial_zapotrzebowania);
                    }

                }
            }

        }

        /// <summary>
        /// Main heating and ventilation demand for one zone, with a report trail. Every
        /// intermediate value is written to drukarzObliczen as a formula line, a data line and a
        /// result line. The results go to the zone's main arrays, ηH,gn goes to
        /// wspWykorzystaniaZyskowCiepla_etaHgn, and positive months are distributed to sources. The
        /// step counters P1–P5 number the report headings.
        /// </summary>
        void ObliczStrefa_QHnd(Lokal lokal, StrefaTermiczna strefa)
        {
            int i;

            //sumowanie miesięcznych strat i zysków ciepła i miesięcznego zapotrzebowania na energię do ogrzewania i wentylacji
            //na podstawie danych z poszczególnych pomieszczeń

            foreach (Pomieszczenie pomieszczenie in strefa.pomieszczenia)
            {

                // Same += summation as the _bp variant, but this one also sums internal gains. The
                // zone arrays must again hold their starting values, and indices 0 to 12 are
                // required.
                for (i = 0; i <= 12; i++)
                {

                    strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[i] +=
                        pomieszczenie.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[i];
                    strefa.wynikiCieplo.zyskiCieplaOdSlonca[i] +=
                        pomieszczenie.wynikiCieplo.zyskiCieplaOdSlonca[i];
                    strefa.wynikiCieplo.wewnetrzneZyskiCiepla[i] +=
                        pomieszczenie.wynikiCieplo.wewnetrzneZyskiCiepla[i];
                    strefa.wynikiCieplo.zyskiCieplaRazem[i] +=
                        pomieszczenie.wynikiCieplo.zyskiCieplaRazem[i];

                    strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje[i] +=
                        pomieszczenie.wynikiWentylacja.stratyCieplaPrzezWentylacje[i];

                }
            }

            decimal tau = new decimal(0);
            decimal aH = new decimal(0);

            // The data line prints Cm with no decimals and Htr and Hve with two. These are
            // display-only roundings; the calculation uses the unrounded decimals.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                String.Format("Liczę stałą czasową (τ) ze wzoru: {0}",
                "τ = (Cm / 3600) / (Htr + Hve)")));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                String.Format("Dane: (1) pojemność cieplna (Cm) = {0} [J/K]; (2) wsp. Htr = {1} [W/K]; (3) wsp. Hve = {2} [W/K]",
                strefa.wynikiCieplo.pojemnoscCieplna.ToString("0"),
                strefa.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem.ToString("0.00"),
                strefa.wynikiWentylacja.wspStratCieplaPrzezWentylacje.ToString("0.00"))));
            tau = StalaCzasowa(strefa.wynikiCieplo.pojemnoscCieplna,
                strefa.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem,
                strefa.wynikiWentylacja.wspStratCieplaPrzezWentylacje);
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                String.Format("Wynik: {0} [h]",
                tau.ToString("0.00"))));


            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                String.Format("Liczę parametr numeryczny aH ze wzoru: {0}",
                "aH = aH,0 + τ / τH,0")));
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                String.Format("Dane: (1) wsp. aH,0 = {0}; (2) stała czasowa (τ) = {1} [h]; (3) wsp. τH,0 = {2} [h]",
                wsp_aX0.ToString("0.00"),
                tau.ToString("0.00"),
                wsp_tauX0.ToString("0.00"))));
            // wsp_tauX0 must be non-zero because this is a decimal division.
            aH = wsp_aX0 + tau / wsp_tauX0;
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,

                String.Format("Wynik: {0}",
                aH.ToString("0.00"))));


            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3,
                String.Format("{0}.{1}.{2}.{3}. Energia użytkowa - obliczenia miesięczne",
                this.numerKrokuP1, this.numerKrokuP2, this.numerKrokuP3, this.numerKrokuP4)));



            // Each month gets its own level-5 heading. Every path through the month body below
            // calls KolejnyKrok for level 5 exactly once.
            for (int miesiac = 1; miesiac <= 12; miesiac++)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4,
                    String.Format("{0}.{1}.{2}.{3}.{4}. Obliczenia dla miesiąca {5}",
                    this.numerKrokuP1, this.numerKrokuP2, this.numerKrokuP3, this.numerKrokuP4, this.numerKrokuP5, miesiac)));


                // The month's transmission plus ventilation loss, which the report calls QH,ht.
                decimal QH_ht = strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[miesiac]
                        + strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje[miesiac];
                decimal QH_gn = strefa.wynikiCieplo.zyskiCieplaRazem[miesiac];

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                String.Format("Liczę udział potrzeb ogrzewczych (γH) ze wzoru: {0}",
                "γH = QH,gn / QH,ht")));
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    String.Format("Dane: (1) zyski ciepła (QH,gn) = {0} [kWh/mc]; (2) straty ciepła (QH,ht) = {1} [kWh/mc]",
                    QH_gn.ToString("0.00"),
                    QH_ht.ToString("0.00"))));

                decimal gammaH;
                // With zero losses, γH is printed and used as 0, which leads to η = 0 further
                // down.
                if (QH_ht != 0)
                    gammaH = QH_gn / QH_ht;
                else
                    gammaH = 0;
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                String.Format("Wynik: {0}",
                gammaH.ToString("0.00"))));


                decimal etaH_gn;
                // Same branch choice as in the _bp variant. The report formula line shown depends
                // on the branch taken.
                if (gammaH > 0 && gammaH != 1)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        String.Format("Liczę wsp. efektywności wykorzystania zysków ciepła (ηH,gn) ze wzoru: {0}",
                        "ηH,gn = (1 - γH^aH) / (1 - γH^(aH+1))")));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        String.Format("Dane: (1) udział potrzeb ogrzewczych (γH) = {0}; (2) parametr numeryczny aH = {1}",
                        gammaH.ToString("0.00"),
                        aH.ToString("0.00"))));
                    try 
                    { 
                    // Same double round trip and 0.9 fallback as in the _bp variant. The catch
                    // writes no report line, so the printed result is the fallback value.
                    etaH_gn = (1 - (decimal)Math.Pow((double)gammaH, (double)aH)) / (1 - (decimal)Math.Pow((double)gammaH, (double)aH + 1));
                    }
                    catch
                    {
                    etaH_gn = (decimal) 0.9;
                    }
                }
                else if (gammaH == 1)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        String.Format("Liczę wsp. efektywności wykorzystania zysków ciepła (ηH,gn) ze wzoru: {0}",
                        "ηH,gn = aH / (aH + 1)")));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        String.Format("Dane: (1) parametr numeryczny aH = {0}",
                        aH.ToString("0.00"))));
                    etaH_gn = (aH) / (aH + 1);
                }
                else
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        String.Format("Liczę wsp. efektywności wykorzystania zysków ciepła (ηH,gn) ze wzoru: {0}",
                        "ηH,gn = 1 / γH")));
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        String.Format("Dane: (1) udział potrzeb ogrzewczych (γH) = {0}",
                        gammaH.ToString("0.00"),
                        aH.ToString("0.00"))));
                    if (gammaH == 0)
                    {
                        etaH_gn = 0;
                    }
                    else
                    {
                        etaH_gn = (decimal)1 / gammaH;
                    }
                }
                // This array is 0-based (month 1 goes to index 0), unlike the 13-element month
                // arrays. It is written for every month, summer included.
                strefa.wynikiCieplo.wspWykorzystaniaZyskowCiepla_etaHgn[miesiac - 1] = etaH_gn;

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    String.Format("Wynik: {0}",
                    etaH_gn.ToString("0.00"))));

                // Summer months still consume a level-5 step number, so the month headings stay
                // aligned with their numbers.
                if (miesiac > 5 && miesiac < 9)
                {
                    //w miesiacach letnich ogrzewanie wylaczone

                    KolejnyKrok(numerKrokuP5, 5);
                }
                else
                {
                    // A non-positive difference stores nothing for the month and skips source
                    // distribution, but still advances the step.
                    if ((QH_ht - (etaH_gn * QH_gn)) <= 0)
                    {

                        KolejnyKrok(numerKrokuP5, 5);
                    }
                    else
                    {
                        decimal aH_red = 1; //wsp. do uwzględnienia przerw w ogrzewaniu

                        // The interruption flag and fH,hr are 0-based arrays, hence miesiac − 1.
                        if (strefa.wynikiPrzerwy.ogrzewanieZprzerwami[miesiac - 1])
                        {
                            //wsp. dla ogrzewania przerywanego ze stałym wyłączeniem podczas przerwy lub
                            //przy założeniach uproszczonych (jedna przerwa w ciągu doby)

                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                                String.Format("Liczę wsp. redukcyjny dla ogrzewania przerywanego (aH,red) ze wzoru: {0}",
                                "aH,red = 1 - bH,red * (τH,0/τ) * γH * (1 - fH,hr)")));
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                                String.Format("Dane: (1) empiryczny wsp. korelacyjny (bH,red) = {0}; (2) wsp. τH,0 = {1} [h]; (3) stała czasowa (τ) = {2} [h]; (4) udział potrzeb ogrzewczych (γH) = {3}; (5) ułamek czasu bez przerw (fH,hr) = {4}",
                                wsp_bXred.ToString("0"),
                                wsp_tauX0.ToString("0"),
                                tau.ToString("0.00"),
                                gammaH.ToString("0.00"),
                                strefa.wynikiPrzerwy.ulamekCzasuBezPrzerwWogrzewaniu_fHhr[miesiac - 1].ToString("0.00"))));


                            // Example: bH,red = 3, τH,0 = 15 h, τ = 45 h, γH = 0.5 and fH,hr = 0.7
                            // give 1 − 3·(1/3)·0.5·0.3 = 0.85. τ must be non-zero here, since
                            // decimal division by zero throws.
                            aH_red = 1 - wsp_bXred * (wsp_tauX0 / tau) * gammaH * (1 - strefa.wynikiPrzerwy.ulamekCzasuBezPrzerwWogrzewaniu_fHhr[miesiac - 1]);

                            // The printed result is the unclamped value. The clamp that follows
                            // can change what is actually used.
                            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                                String.Format("Wynik: {0}",
                                aH_red.ToString("0.00"))));

                            //ograniczenie przedziału aH_red
                                aH_red = Math.Min(Math.Max(aH_red, strefa.wynikiPrzerwy.ulamekCzasuBezPrzerwWogrzewaniu_fHhr[miesiac - 1]), 1);

                        }

                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                            String.Format("Liczę zapotrzebowanie na energię użytkową na ogrzewanie i wentylację (QH,nd) ze wzoru: {0}",
                            "\nQH,nd = (QH,ht - ηH,gn * QH,gn) * aH,red")));
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                            String.Format("Dane: (1) straty ciepła przez przenikanie i wentylację (QH,ht) = {0} [kWh/mc]; (2) wsp. efektywności wykorzystania zysków ciepła (ηH,gn) = {1}; (3) zyski ciepła (QH,gn) = {2} [kWh/mc]; (4) wsp. redukcyjny dla ogrzewania przerywanego (aH,red) = {3}",
                            QH_ht.ToString("0.00"),
                            etaH_gn.ToString("0.00"),
                            QH_gn.ToString("0.00"),
                            aH_red.ToString("0.00"))));

                        // With aH,red = 1 this matches the _bp formula. Interrupted heating scales
                        // the month down by the clamped factor.
                        strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa[miesiac] =
                            (((QH_ht - (etaH_gn * QH_gn))) * (aH_red));
                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                            String.Format("Wynik: {0} [kWh/mc]",
                            strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa[miesiac].ToString("0.00"))));

                        // Yearly total at index 0, printed in the annual section after the loop.
                        strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa[0] +=
                            strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa[miesiac];
                        
                        // Runs after the month's value is stored, because the distribution reads
                        // energiaUzytkowa[miesiac] back.
                        ZapamietajQHndPoszczegolnychZrodel(strefa, lokal, miesiac);

                        KolejnyKrok(numerKrokuP5, 5);
                    }
                }
            }

            // Level 4 is advanced twice, once here and once after the annual sum, so the monthly
            // section and the yearly section get different level-4 numbers.
            KolejnyKrok(numerKrokuP4, 4);

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3,
                String.Format("{0}.{1}.{2}.{3}. Energia użytkowa - suma roczna",
                this.numerKrokuP1, this.numerKrokuP2, this.numerKrokuP3, this.numerKrokuP4)));

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                String.Format("Zapotrzebowanie na energię użytkową na ogrzewanie i wentylację (QH,nd) = {0} [kWh/rok]",
                strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa[0].ToString("0.00"))));


            KolejnyKrok(numerKrokuP4, 4);

        }


        /// <summary>
        /// Same distribution as the _bp variant, but it reads the main loss and demand arrays and
        /// adds the shares to each source's wyniki instead of wyniki_bp.
        /// </summary>
        internal static void ZapamietajQHndPoszczegolnychZrodel(StrefaTermiczna strefa, Lokal lokal, int numerMiesiaca)
        {
            decimal straty_przenikanie_wentylacja = strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[numerMiesiaca]
                                        + strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje[numerMiesiaca];
            decimal udzial_zapotrzebowania = new decimal(0);

            foreach (Pomieszczenie pom in strefa.pomieszczenia)
            {
                // Rooms with their own heating sources use them. All other rooms fall back to
                // lokal.ZrodlaCieplaNaCO, with this room's transmission loss.
                if (pom.IndywidualneZrodlaCieplaNaCO)
                {
                    foreach(ZrodloCieplaNaCOlubWent zrodlo in pom.ZrodlaCieplaNaCO)
                    {
                        ZrodloCieplaNaCOlubWent zrodloCieplaWPomieszczeniu = zrodlo;
                            udzial_zapotrzebowania = ZapotrzebowanieNaEnergieUzytkowaZrodla(
                                zrodloCieplaWPomieszczeniu.UdzialZrodla,
                                strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa[numerMiesiaca],
                                pom.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[numerMiesiaca],
                                straty_przenikanie_wentylacja);
                            zrodloCieplaWPomieszczeniu.wyniki.ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(strefa.nazwa, numerMiesiaca, udzial_zapotrzebowania);
                    }
                }
                else
                {
                    // Building-level sources are called once per room that lacks its own heating
                    // sources, so they gather the zone demand through repeated per-room calls.
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaCO)
                    {
                        ZrodloCieplaNaCOlubWent zrodloCieplaWBudynku = zrodlo;

                            udzial_zapotrzebowania = ZapotrzebowanieNaEnergieUzytkowaZrodla(
                                zrodloCieplaWBudynku.UdzialZrodla,
                                strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa[numerMiesiaca],
                                pom.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[numerMiesiaca],
                                straty_przenikanie_wentylacja);
                            zrodloCieplaWBudynku.wyniki.ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(strefa.nazwa, numerMiesiaca, udzial_zapotrzebowania);
                    }
                }

                // The ventilation source choice is independent of the heating choice above.
                if (pom.IndywidualneZrodlaCieplaNaWent)
                {
                     foreach (ZrodloCieplaNaCOlubWent zrodlo in pom.ZrodlaCieplaNaWent)
                    {
                        ZrodloCieplaNaCOlubWent zrodloCieplaWPomieszczeniu = zrodlo;

                            udzial_zapotrzebowania = ZapotrzebowanieNaEnergieUzytkowaZrodla(
                                zrodloCieplaWPomieszczeniu.UdzialZrodla,
                                strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa[numerMiesiaca],
                                pom.wynikiWentylacja.stratyCieplaPrzezWentylacje[numerMiesiaca],
                                straty_przenikanie_wentylacja);
                            zrodloCieplaWPomieszczeniu.wyniki.ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(strefa.nazwa, numerMiesiaca, udzial_zapotrzebowania);
                    }
                }
                else
                {
                    // Building ventilation sources receive this room's ventilation loss together
                    // with the zone's combined loss.
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaWent)
                    {
                        ZrodloCieplaNaCOlubWent zrodloCieplaWBudynku = zrodlo;

                            udzial_zapotrzebowania = ZapotrzebowanieNaEnergieUzytkowaZrodla(
                                zrodloCieplaWBudynku.UdzialZrodla,
                                strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa[numerMiesiaca],
                                pom.wynikiWentylacja.stratyCieplaPrzezWentylacje[numerMiesiaca],
                                straty_przenikanie_wentylacja);
                            zrodloCieplaWBudynku.wyniki.ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(strefa.nazwa, numerMiesiaca, udzial_zapotrzebowania);
                    }

                }
            }      

        }

    }
}
