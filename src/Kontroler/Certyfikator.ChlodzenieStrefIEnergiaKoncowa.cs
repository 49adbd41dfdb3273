/*
 * Works out, for one thermal zone and then for the whole dwelling, the monthly and annual final
 * (końcowa) and primary (pierwotna) energy for heating/ventilation and for cooling, plus the
 * zone's useful cooling energy, and writes every step to the calculation report through
 * drukarzObliczen. The energy arrays hold the annual total at index 0 and the months at 1–12, and
 * every method adds into them with +=, so they must start at zero and each method must run once
 * per calculation. ObliczStrefa_QCnd gathers the room heat balances into the zone, derives τ, aC,
 * γC, ηC,ls and aC,red, sets the useful cooling need and splits it across the rooms' cooling
 * sources. ObliczStrefa_QKCiQPC reports the annual useful total that ObliczStrefa_QCnd leaves in
 * the zone, so it belongs after it. The ObliczLokal methods add finished zone results into the
 * dwelling totals, and heading numbers come from the numerKrokuP1–P5 fields, with KolejnyKrok
 * called after each month and each section.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Sql;
using ALLARA.Model;
using ALLARA.Wydruki;

namespace ALLARA.Kontroler
{
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        /// <summary>
        /// Sums, for each month, the final and primary heating/ventilation energy reported by the
        /// heat sources serving the zone: the dwelling-level central-heating and ventilation
        /// sources, plus the sources of rooms flagged as having their own. Each value is added both
        /// to its month slot and to the annual slot 0, so afterwards slot 0 equals the sum of slots
        /// 1–12. The method only adds, so the zone's arrays must be zero on entry.
        /// </summary>
        void ObliczStrefa_QKHiQPH(Lokal lokal, StrefaTermiczna strefa)
        {
            #region drukarzObliczen
            // Level-4 heading opening the monthly part, numbered from the counters as they stand
            // on entry.
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, string.Format("{0}.{1}.{2}.{3}. Energia końcowa i pierwotna - obliczenia miesięczne",
                    numerKrokuP1,
                    numerKrokuP2,
                    numerKrokuP3,
                    numerKrokuP4
                    )));
            #endregion

            // m runs from 1 to 12 because index 0 of the result arrays is reserved for the annual
            // total.
            for (int m = 1; m <= 12; m++)
            {

                #region drukarzObliczen
                // The month heading is printed before the summer check below, so June to August
                // still get a heading, with no figures under it.
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Naglowek5, string.Format("{0}.{1}.{2}.{3}.{4}. Obliczenia dla miesiąca {5}",
                        numerKrokuP1,
                        numerKrokuP2,
                        numerKrokuP3,
                        numerKrokuP4,
                        numerKrokuP5,
                        m
                        )));
                #endregion
                // Months 6, 7 and 8 get no heating or ventilation energy: nothing is added for
                // them, and the annual total is the sum of the other nine months only.
                if (m > 5 && m < 9)
                {
                    // KolejnyKrok is called for skipped months too, just as at the end of a
                    // computed month, so the calls per month are the same for all twelve and later
                    // headings stay numbered in step.
                    KolejnyKrok(numerKrokuP5, 5);
                    continue;
                }
                // QK and QP are each called twice per source, once for the month slot and once for
                // the annual slot. Both calls take the zone name and month, so what gets added is
                // that source's figure for this zone.
                foreach (var zrodlo in lokal.ZrodlaCieplaNaCO)
                {
                    strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa[m] += zrodlo.QK(strefa.nazwa, m);
                    strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa[0] += zrodlo.QK(strefa.nazwa, m);
                    strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna[m] += zrodlo.QP(strefa.nazwa, m);
                    strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna[0] += zrodlo.QP(strefa.nazwa, m);
                }
                // Dwelling-level ventilation heat sources are handled exactly like central-heating
                // ones, and both add into the same heating-and-ventilation arrays.
                foreach (var zrodlo in lokal.ZrodlaCieplaNaWent)
                {
                    strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa[m] += zrodlo.QK(strefa.nazwa, m);
                    strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa[0] += zrodlo.QK(strefa.nazwa, m);
                    strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna[m] += zrodlo.QP(strefa.nazwa, m);
                    strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna[0] += zrodlo.QP(strefa.nazwa, m);
                }
                // Room-level sources count only when the room's flag is set. A room whose flag is
                // false adds nothing here, even if its source lists are not empty.
                foreach (var item in strefa.pomieszczenia)
                {
                    if (item.IndywidualneZrodlaCieplaNaCO)
                    {
                        foreach (var zrodlo in item.ZrodlaCieplaNaCO)
                        {
                            strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa[m] += zrodlo.QK(strefa.nazwa, m);
                            strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa[0] += zrodlo.QK(strefa.nazwa, m);
                            strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna[m] += zrodlo.QP(strefa.nazwa, m);
                            strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna[0] += zrodlo.QP(strefa.nazwa, m);
                        }
                    }
                    if (item.IndywidualneZrodlaCieplaNaWent)
                    {
                        foreach (var zrodlo in item.ZrodlaCieplaNaWent)
                        {
                            strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa[m] += zrodlo.QK(strefa.nazwa, m);
                            strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa[0] += zrodlo.QK(strefa.nazwa, m);
                            strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna[m] += zrodlo.QP(strefa.nazwa, m);
                            strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna[0] += zrodlo.QP(strefa.nazwa, m);
                        }
                    }
                }
                #region drukarzObliczen
                // The formula lines are report text only. The figure printed after each one is the
                // sum of the sources' QK or QP, not a value computed from that formula here.
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię końcową na ogrzewanie i wentylację (QK,H) ze wzoru: {0}",
                        "QK,H = QH,nd / ηH,tot"
                        )));
                // Example: sources giving 120.5 and 30.25 kWh for the month print as 150.75, with
                // two decimals in the current culture's format.
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("QK,H: {0} [kWh/mc]",
                        strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa[m].ToString("0.00")
                        )));
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię pierwotną na ogrzewanie i wentylację (QP,H) ze wzoru: {0}",
                        "QP,H = QK,H * w"
                        )));
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("QP,H: {0} [kWh/mc]",
                        strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna[m].ToString("0.00")
                        )));
                #endregion
                KolejnyKrok(numerKrokuP5, 5);
            }
            // Ends the monthly section; the matching call after the annual lines ends that section
            // too.
            KolejnyKrok(numerKrokuP4, 4);

            #region drukarzObliczen
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, string.Format("{0}.{1}.{2}.{3}. Energia użytkowa, końcowa i pierwotna - sumy roczne",
                    numerKrokuP1,
                    numerKrokuP2,
                    numerKrokuP3,
                    numerKrokuP4
                    )));
            // The useful energy QH,nd is only read here. Its annual slot is filled by other code,
            // so it prints as 0.00 if that has not run.
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię użytkową na ogrzewanie i wentylację (QH,nd) = {0} [kWh/rok]",
                    strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa[0].ToString("0.00")
                    )));
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię końcową na ogrzewanie i wentylację (QK,H) = {0} [kWh/rok]",
                    strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa[0].ToString("0.00")
                    )));
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię pierwotną na ogrzewanie i wentylację (QP,H) = {0} [kWh/rok]",
                    strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna[0].ToString("0.00")
                    )));
            #endregion
            KolejnyKrok(numerKrokuP4, 4);
        }

        /// <summary>
        /// Follows the heating method's pattern, but takes sources only from each room's
        /// ZrodlaChlodu list, with no dwelling-level cooling sources and no month skipped. Each
        /// month's QK and QP go into the month slot and into annual slot 0. The arrays must be zero
        /// on entry, since they are only added to.
        /// </summary>
        void ObliczStrefa_QKCiQPC(Lokal lokal, StrefaTermiczna strefa)
        {
            #region drukarzObliczen
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, string.Format("{0}.{1}.{2}.{3}. Energia końcowa i pierwotna - obliczenia miesięczne",
                    numerKrokuP1,
                    numerKrokuP2,
                    numerKrokuP3,
                    numerKrokuP4
                    )));
            #endregion

            for (int m = 1; m <= 12; m++)
            {

                #region drukarzObliczen
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Naglowek5, string.Format("{0}.{1}.{2}.{3}.{4}. Obliczenia dla miesiąca {5}",
                        numerKrokuP1,
                        numerKrokuP2,
                        numerKrokuP3,
                        numerKrokuP4,
                        numerKrokuP5,
                        m
                        )));
                #endregion

                // Every room in the zone is included, with no flag check; a room with an empty
                // list adds nothing.
                foreach (var item in strefa.pomieszczenia)
                {
                    foreach (var zrodlo in item.ZrodlaChlodu)
                    {
                        strefa.wynikiEnergiaChlodzenie.energiaKoncowa[m] += zrodlo.QK(strefa.nazwa, m);
                        strefa.wynikiEnergiaChlodzenie.energiaKoncowa[0] += zrodlo.QK(strefa.nazwa, m);
                        strefa.wynikiEnergiaChlodzenie.energiaPierwotna[m] += zrodlo.QP(strefa.nazwa, m);
                        strefa.wynikiEnergiaChlodzenie.energiaPierwotna[0] += zrodlo.QP(strefa.nazwa, m);
                    }
                }

                #region drukarzObliczen
                // As for heating, these formula lines describe the method, while the printed
                // values are the summed source results.
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię końcową na chłodzenie (QK,C) ze wzoru: {0}",
                        "QK,C = QC,nd / ηC,tot"
                        )));
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("QK,C: {0} [kWh/mc]",
                        strefa.wynikiEnergiaChlodzenie.energiaKoncowa[m].ToString("0.00")
                        )));
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię pierwotną na chłodzenie (QP,C) ze wzoru: {0}",
                        "QP,C = QK,C * w"
                        )));
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("QP,C: {0} [kWh/mc]",
                        strefa.wynikiEnergiaChlodzenie.energiaPierwotna[m].ToString("0.00")
                        )));
                #endregion
                KolejnyKrok(numerKrokuP5, 5);
            }
            KolejnyKrok(numerKrokuP4, 4);

            #region drukarzObliczen
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, string.Format("{0}.{1}.{2}.{3}. Energia użytkowa, końcowa i pierwotna - sumy roczne",
                    numerKrokuP1,
                    numerKrokuP2,
                    numerKrokuP3,
                    numerKrokuP4
                    )));
            // energiaUzytkowa[0] is the annual total built by ObliczStrefa_QCnd, so that method
            // has to run for the zone first for this figure to mean anything.
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię użytkową na chłodzenie (QC,nd) = {0} [kWh/rok]",
                    strefa.wynikiEnergiaChlodzenie.energiaUzytkowa[0].ToString("0.00")
                    )));
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię końcową na chłodzenie (QK,C) = {0} [kWh/rok]",
                    strefa.wynikiEnergiaChlodzenie.energiaKoncowa[0].ToString("0.00")
                    )));
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię pierwotną na chłodzenie (QP,C) = {0} [kWh/rok]",
                    strefa.wynikiEnergiaChlodzenie.energiaPierwotna[0].ToString("0.00")
                    )));
            #endregion
            KolejnyKrok(numerKrokuP4, 4);
        }


        /// <summary>
        /// Splits a zone's useful energy onto one source: its percentage share of the zone demand,
        /// scaled by the room's loss or gain as a fraction of the zone's. Example: share 50, zone
        /// demand 200, room gains 30 and zone gains 120 give 50/100 × 200 × 30/120 = 25. Decimal
        /// operators run left to right, so the share is divided by 100 first.
        /// </summary>
        static decimal ZapotrzebowanieNaEnergieUzytkowaZrodla(decimal udzialZrodla, decimal zapNaEnergUzytkowaStrefy, decimal stratyLubZyskiCieplaPomieszczenia, decimal stratyLubZyskiCieplaStrefy)
        {
            // A zero zone total would make the decimal division throw DivideByZeroException, so
            // the source gets 0 instead. Negative totals go straight into the division.
            if (stratyLubZyskiCieplaStrefy == 0)
            {
                return 0;
            }
            else
            {
                return udzialZrodla / 100 * zapNaEnergUzytkowaStrefy * stratyLubZyskiCieplaPomieszczenia / stratyLubZyskiCieplaStrefy;
            }
        }

        /// <summary>
        /// Works out the zone's monthly useful cooling energy QC,nd and hands it on to the rooms'
        /// cooling sources. It first adds each room's cooling-season losses and gains into the
        /// zone, then derives τ and aC once. Per month it then finds the gain-to-loss ratio γC, the
        /// utilisation factor ηC,ls, the reduction for intermittent cooling aC,red and the demand
        /// itself. Room results must already exist, and the zone arrays must start at zero.
        /// </summary>
        void ObliczStrefa_QCnd(Lokal lokal, StrefaTermiczna strefa)
        {
            foreach (var item in strefa.pomieszczenia)
            {
                // Here m starts at 0, so the rooms' annual slots are added into the zone's annual
                // slots along with the months.
                for (int m = 0; m <= 12; m++)
                {
                    strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[m] += item.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[m];
                    strefa.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[m] += item.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[m];
                    strefa.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[m] += item.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[m];
                    // Zone gains become the sum of the room gains. The source split further down
                    // relies on this, since each room's weight is its gains over this total.
                    strefa.wynikiCieplo.zyskiCieplaRazem_CHLOD[m] += item.wynikiCieplo.zyskiCieplaRazem_CHLOD[m];
                    strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[m] += item.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[m];
                }
            }

            decimal tau = 0;
            decimal aC = 0;

            #region drukarzObliczen
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę stałą czasową (τ) ze wzoru: {0}",
                    "τ = (Cm / 3600) / (Htr + Hve)"
                    )));
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) pojemność cieplna (Cm) = {0} [J/K]; (2) wsp. Htr = {1} [W/K]; (3) wsp. Hve = {2} [W/K]",
                    strefa.wynikiCieplo.pojemnoscCieplna.ToString("0"),
                    strefa.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem.ToString("0.00"),
                    strefa.wynikiWentylacja.wspStratCieplaPrzezWentylacje.ToString("0.00")
                    )));
            #endregion

            // τ comes from StalaCzasowa using the zone's heat capacity and its transmission and
            // ventilation coefficients. It is worked out once and reused for every month.
            tau = StalaCzasowa(strefa.wynikiCieplo.pojemnoscCieplna,
                                                strefa.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem,
                                                strefa.wynikiWentylacja.wspStratCieplaPrzezWentylacje);

            #region drukarzObliczen
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [h]",
                    tau.ToString("0.00")
                    )));
            #endregion

            #region drukarzObliczen
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę parametr numeryczny aC ze wzoru: {0}",
                    "aC = aC,0 + τ / τC,0"
                    )));
            #endregion

            // aC,0 = 1 and τC,0 = 15 h. Example: τ = 30 h gives aC = 3.
            aC = wsp_aX0 + tau / wsp_tauX0;                                 /// Uproszczone liczenie aC

            #region drukarzObliczen
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) wsp. aC,0 = {0}; (2) stała czasowa (τ) = {1} [h]; (3) wsp. τC,0 = {2} [h]",
                    wsp_aX0.ToString("0.00"),
                    tau.ToString("0.00"),
                    wsp_tauX0.ToString("0.00")
                    )));
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0}",
                    aC.ToString("0.00")
                    )));
            #endregion

            #region drukarzObliczen
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, string.Format("{0}.{1}.{2}.{3}. Energia użytkowa - obliczenia miesięczne",
                    numerKrokuP1,
                    numerKrokuP2,
                    numerKrokuP3,
                    numerKrokuP4
                    )));
            #endregion

            for (int m = 1; m <= 12; m++)
            {

                #region drukarzObliczen
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Naglowek5, string.Format("{0}.{1}.{2}.{3}.{4}. Obliczenia dla miesiąca {5}",
                        numerKrokuP1,
                        numerKrokuP2,
                        numerKrokuP3,
                        numerKrokuP4,
                        numerKrokuP5,
                        m
                        )));
                #endregion

                // The month's losses are transmission plus ventilation, both in the cooling
                // variant; the gains are the combined cooling gains total.
                decimal stratyCieplaRazem = strefa.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[m] + strefa.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[m];
                decimal zyskiCieplaRazem = strefa.wynikiCieplo.zyskiCieplaRazem_CHLOD[m];

                decimal wsp_gamaC;

                #region drukarzObliczen
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę udział potrzeb chłodniczych (γC) ze wzoru: {0}",
                        "γC = QC,gn / QC,ht"
                        )));
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) zyski ciepła (QC,gn) = {0} [kWh/mc]; (2) straty ciepła (QC,ht) = {1} [kWh/mc]",
                        zyskiCieplaRazem.ToString("0.00"),
                        stratyCieplaRazem.ToString("0.00")
                        )));
                #endregion

                // With no losses γC is set to 0. That sends the code to the ηC,ls = 1 branch below
                // instead of dividing by zero.
                if (stratyCieplaRazem != 0)
                {
                    wsp_gamaC = zyskiCieplaRazem / stratyCieplaRazem;
                }
                else
                {
                    wsp_gamaC = 0;
                }

                #region drukarzObliczen
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0}",
                        wsp_gamaC.ToString("0.00")
                        )));
                #endregion

                decimal wsp_etaCls;

                    // Three cases: a positive γC other than 1 uses the general formula. Exactly 1
                    // uses its limit, because the top and bottom of the general formula are both 0
                    // there. Zero or negative γC gives ηC,ls = 1.
                    if (wsp_gamaC > 0 && wsp_gamaC != 1)
                    {

                        #region drukarzObliczen
                        drukarzObliczen.DodajLinie(
                                new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wsp. efektywności wykorzystania strat ciepła (ηC,ls) ze wzoru: {0}",
                                "ηC,ls = (1 - γC^(-aC)) / (1 - γC^(-(aC+1)))"
                                )));
                        drukarzObliczen.DodajLinie(
                                new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) udział potrzeb chłodniczych (γC) = {0}; (2) parametr numeryczny aC = {1}",
                                wsp_gamaC.ToString("0.00"),
                                aC.ToString("0.00")
                                )));
                        #endregion

                        try
                        {
                            // The powers are worked out in double and cast back to decimal.
                            // Example: γC = 2 and aC = 3 give (1 − 0.125) / (1 − 0.0625) ≈ 0.933.
                            wsp_etaCls = (decimal)((1 - Math.Pow((double)wsp_gamaC, (double)(-aC))) / (1 - Math.Pow((double)wsp_gamaC, (double)(-(aC + 1)))));
                        }
                        catch
                        {
                            // The cast from double to decimal throws OverflowException for NaN,
                            // infinity or values beyond decimal range. The bare catch turns any
                            // exception here into a fixed 0.9.
                            wsp_etaCls = new decimal(0.9);
                        }
                    }
                    else
                        if (wsp_gamaC == 1)
                        {

                            #region drukarzObliczen
                            drukarzObliczen.DodajLinie(
                                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wsp. efektywności wykorzystania strat ciepła (ηC,ls) ze wzoru: {0}",
                                    "ηC,ls = aC / (aC + 1)"
                                    )));
                            drukarzObliczen.DodajLinie(
                                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) parametr numeryczny aC = {0}",
                                    aC.ToString("0.00")
                                    )));
                            #endregion

                            // Example: aC = 3 gives 3 / 4 = 0.75, the value the general formula
                            // approaches as γC nears 1.
                            wsp_etaCls = aC / (aC + 1);
                        }
                        else
                        {

                            #region drukarzObliczen
                            drukarzObliczen.DodajLinie(
                                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wsp. efektywności wykorzystania strat ciepła (ηC,ls) ze wzoru: {0}",
                                    "ηC,ls = 1"
                                    )));
                            #endregion

                            // Reached when γC is 0 or negative, including the zero-loss case set
                            // above.
                            wsp_etaCls = 1;
                        }

                // This array is indexed from 0 for January, unlike the energy arrays whose slot 0
                // is the annual total. It is written before the check below, so months with no
                // cooling need still get their ηC,ls stored.
                strefa.wynikiCieplo.wspWykorzystaniaStratCiepla_etaCls[m - 1] = wsp_etaCls;



                decimal wsp_aCred;

                #region drukarzObliczen
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0}",
                        wsp_etaCls.ToString("0.00")
                        )));
                #endregion

                // When gains do not exceed the utilised losses there is no cooling need.
                // energiaUzytkowa[m] keeps whatever it held, nothing is added to the annual total,
                // and no source gets a share for that month. Example: gains 300, ηC,ls 0.9 and
                // losses 400 give 300 − 360 < 0.
                if ((zyskiCieplaRazem - wsp_etaCls * stratyCieplaRazem) <= 0)
                {
                    KolejnyKrok(numerKrokuP5, 5);
                    continue;
                }

                // The intermittent-cooling flags and the fractions of time without breaks are
                // indexed from 0 per month, hence m − 1.
                if (strefa.wynikiPrzerwy.chlodzenieZprzerwami[m - 1])
                {
                    #region drukarzObliczen
                    drukarzObliczen.DodajLinie(
                            new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę wsp. redukcyjny dla chłodzenia przerywanego (aC,red) ze wzoru: {0}",
                            "aC,red = 1 - bC,red * (τC,0/τ) * γC * (1 - fC,day)"
                            )));
                    drukarzObliczen.DodajLinie(
                            new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) empiryczny wsp. korelacyjny (bC,red) = {0}; (2) wsp. τC,0 = {1} [h]; (3) stała czasowa (τ) = {2} [h]; (4) udział potrzeb chłodniczych (γC) = {3}; (5) ułamek czasu bez przerw (fC,day) = {4}",
                            wsp_bXred.ToString("0"),
                            wsp_tauX0.ToString("0"),
                            tau.ToString("0.00"),
                            wsp_gamaC.ToString("0.00"),
                            strefa.wynikiPrzerwy.ulamekCzasuBezPrzerwWchlodzeniu_fCday[m - 1].ToString("0.00")
                            )));
                    #endregion

                    // tau must be non-zero, because decimal division by zero throws
                    // DivideByZeroException. Example: τ = 30, γC = 1.5 and fC,day = 0.6 give 1 − 3 ×
                    // 0.5 × 1.5 × 0.4 = 0.1.
                    wsp_aCred = 1 - wsp_bXred * (wsp_tauX0 / tau) * wsp_gamaC * (1 - strefa.wynikiPrzerwy.ulamekCzasuBezPrzerwWchlodzeniu_fCday[m - 1]);

                    #region drukarzObliczen
                    drukarzObliczen.DodajLinie(
                            new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0}",
                            wsp_aCred.ToString("0.00")
                            )));
                    #endregion

                    // The reduction is clamped between fC,day and 1, and the figure printed just
                    // above is the value before clamping. Example: a raw 0.1 with fC,day = 0.6
                    // becomes 0.6; if fC,day were above 1 the result would be 1.
                    wsp_aCred = Math.Min(Math.Max(wsp_aCred, strefa.wynikiPrzerwy.ulamekCzasuBezPrzerwWchlodzeniu_fCday[m - 1]), (decimal)1);
                }
                else
                {
                    // Months cooled without breaks get no reduction.
                    wsp_aCred = 1;
                }

                #region drukarzObliczen
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Liczę zapotrzebowanie na energię użytkową na chłodzenie (QC,nd) ze wzoru: {0}",
                        "QC,nd = (QC,gn - ηC,ls * QC,ht) * aC,red"
                        )));
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Dane: (1) zyski ciepła (QC,gn) = {0} [kWh/mc]; (2) wsp. efektywności wykorzystania strat ciepła (ηC,ls) = {1}; (3) straty ciepła (QC,ht) = {2} [kWh/mc]; (4) wsp. redukcyjny dla chłodzenia przerywanego (aC,red) = {3}",
                        zyskiCieplaRazem.ToString("0.00"),
                        wsp_etaCls.ToString("0.00"),
                        stratyCieplaRazem.ToString("0.00"),
                        wsp_aCred.ToString("0.00")
                        )));
                #endregion

                // Assigned, not added, so the month slot is set afresh. Example: gains 500, ηC,ls
                // 0.9, losses 400 and aC,red 0.6 give (500 − 360) × 0.6 = 84 kWh.
                strefa.wynikiEnergiaChlodzenie.energiaUzytkowa[m] = (zyskiCieplaRazem - wsp_etaCls * stratyCieplaRazem) * wsp_aCred;

                #region drukarzObliczen
                drukarzObliczen.DodajLinie(
                        new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Wynik: {0} [kWh/mc]",
                        strefa.wynikiEnergiaChlodzenie.energiaUzytkowa[m].ToString("0.00")
                        )));
                #endregion

                // Only months that reach this point add to the annual slot, so it is the sum of
                // the months with a cooling need.
                strefa.wynikiEnergiaChlodzenie.energiaUzytkowa[0] += strefa.wynikiEnergiaChlodzenie.energiaUzytkowa[m];

                decimal energiaUzytkowa;
                foreach (var item in strefa.pomieszczenia)
                {
                    #region Z?des?a ch?odu
                     
                    // Each cooling source gets its share of this month's zone demand, weighted by
                    // the room's gains against the zone gains. The zone gains are the sum of the
                    // room gains, so the weights over all rooms add up to 1. When each room's
                    // shares total 100, the whole month's demand is handed out.
                    foreach (var zrodlo in item.ZrodlaChlodu)
                    {

                        energiaUzytkowa = ZapotrzebowanieNaEnergieUzytkowaZrodla(zrodlo.UdzialZrodla,
                           strefa.wynikiEnergiaChlodzenie.energiaUzytkowa[m],
                           item.wynikiCieplo.zyskiCieplaRazem_CHLOD[m],
                           zyskiCieplaRazem
                           );
                        // The amount goes to the source's result object, keyed by zone name and
                        // month.
                        zrodlo.wyniki.ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(strefa.nazwa, m, energiaUzytkowa);
                    }
                    #endregion
                }


                KolejnyKrok(numerKrokuP5, 5);
            }
            // Ends the monthly section; the call at the end of the method ends the annual one.
            KolejnyKrok(numerKrokuP4, 4);

            #region drukarzObliczen
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Naglowek4, string.Format("{0}.{1}.{2}.{3}. Energia użytkowa - suma roczna",
                    numerKrokuP1,
                    numerKrokuP2,
                    numerKrokuP3,
                    numerKrokuP4
                    )));
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię użytkową na chłodzenie (QC,nd) = {0} [kWh/rok]",
                    strefa.wynikiEnergiaChlodzenie.energiaUzytkowa[0].ToString("0.00")
                    )));
            #endregion
            KolejnyKrok(numerKrokuP4, 4);
        }


        /// <summary>
        /// Adds every zone's heating and ventilation final and primary energy into the dwelling's
        /// certificate results, for the annual slot and all twelve months. It only adds, so the
        /// zone methods must have run first and the dwelling arrays must start at zero; a second
        /// call would double the totals.
        /// </summary>
        void ObliczLokal_QKHiQPH(Lokal lokal)
        {
            #region drukarzObliczen
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. OGRZEWANIE I WENTYLACJA - LOKAL",
                    numerKrokuP1,
                    numerKrokuP2
                    )));
            #endregion

            // m starts at 0, so each zone's annual total is carried over directly rather than
            // summed again from its months.
            for (int m = 0; m <= 12; m++)
            {
                foreach (var item in lokal.strefyTermiczne)
                {
                    lokal.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[m] += item.wynikiEnergiaOgrzewanieIwentylacja.energiaKoncowa[m];
                    lokal.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[m] += item.wynikiEnergiaOgrzewanieIwentylacja.energiaPierwotna[m];
                }
            }

            #region drukarzObliczen
            // The dwelling's useful-energy figure is printed here but not filled by this method.
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię użytkową na ogrzewanie i wentylację (QH,nd) = {0} [kWh/rok]",
                    lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0].ToString("0.00")
                    )));
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię końcową na ogrzewanie i wentylację (QK,H) = {0} [kWh/rok]",
                    lokal.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0].ToString("0.00")
                    )));
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię pierwotną na ogrzewanie i wentylację (QP,H) = {0} [kWh/rok]",
                    lokal.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[0].ToString("0.00")
                    )));
            #endregion
            // Called once, after the whole dwelling heating section.
            KolejnyKrok(numerKrokuP2, 2);
        }

        /// <summary>
        /// Cooling counterpart of the heating method above. It sums each zone's cooling final and
        /// primary energy into the dwelling results, with the same preconditions.
        /// </summary>
        void ObliczLokal_QKCiQPC(Lokal lokal)
        {
            #region drukarzObliczen
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. CHŁODZENIE - LOKAL",
                    numerKrokuP1,
                    numerKrokuP2
                    )));
            #endregion

            for (int m = 0; m <= 12; m++)
            {
                foreach (var item in lokal.strefyTermiczne)
                {
                    lokal.wynikiCertyfikat.energiaKoncowa.chlodzenie[m] += item.wynikiEnergiaChlodzenie.energiaKoncowa[m];
                    lokal.wynikiCertyfikat.energiaPierwotna.chlodzenie[m] += item.wynikiEnergiaChlodzenie.energiaPierwotna[m];
                }
            }

            #region drukarzObliczen
            // As with heating, the dwelling's useful cooling energy is printed but not summed
            // here.
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię użytkową na chłodzenie (QC,nd) = {0} [kWh/rok]",
                    lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0].ToString("0.00")
                    )));
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię końcową na chłodzenie (QK,C) = {0} [kWh/rok]",
                    lokal.wynikiCertyfikat.energiaKoncowa.chlodzenie[0].ToString("0.00")
                    )));
            drukarzObliczen.DodajLinie(
                    new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Zapotrzebowanie na energię pierwotną na chłodzenie (QP,H) = {0} [kWh/rok]",
                    lokal.wynikiCertyfikat.energiaPierwotna.chlodzenie[0].ToString("0.00")
                    )));
            #endregion
            KolejnyKrok(numerKrokuP2, 2);
        }
    }
}
