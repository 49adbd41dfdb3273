/*
 * Turns results already stored on each pom of a Lokal into lokal-level heat and ventilation
 * totals, and writes a step-numbered calculation trace through drukarzObliczen. ObliczLokal_Q adds
 * each pom's heat coefficients and monthly arrays into lokal.wynikiCieplo and prints them.
 * ObliczWentylacje_Qve first computes each pom's monthly ventilation loss from zone temperatures
 * and outdoor averages, then sums these into lokal.wynikiWentylacja. Monthly result arrays keep
 * months at indices 1 to 12 and the annual total at index 0, while input temperature and hour
 * arrays are read at month minus one. ObliczVoWentylacjaNat is separate and static: it appends a
 * natural-ventilation air stream Vo to each naturally ventilated pom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Kontroler
{
    internal partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        #region ObliczLokal_Q
        /// <summary>
        /// Sums every pom's heat results into lokal.wynikiCieplo with +=, so those lokal totals
        /// must be zero on entry; running it twice for the same lokal would count each pom twice.
        /// After summing, it prints the coefficients, twelve monthly values plus the annual index-0
        /// value for each loss and gain series, and the heat capacity.
        /// </summary>
        void ObliczLokal_Q(Lokal lokal, Budynek budynek)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                    string.Format("{0}.{1}. CIEPŁO - LOKAL", numerKrokuP1, numerKrokuP2)));
            // Entries of lokal.Pomieszczenia must already carry their own computed wynikiCieplo
            // values, because this loop only adds them up.
            foreach (var pom in lokal.Pomieszczenia)
            {
                lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikanieOkna += pom.wynikiCieplo.wspStratCieplaPrzezPrzenikanieOkna;
                lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikaniePrzegrody += pom.wynikiCieplo.wspStratCieplaPrzezPrzenikaniePrzegrody;
                lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem += pom.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem;
                // Cooling coefficient totals take only pom for which CzyPomieszczenieJestChlodzone
                // is true: with coefficients of 10 and 6 W/K in two pom, of which only the second
                // is cooled, Htr becomes 16 and Htr _CHLOD becomes 6.
                if (CzyPomieszczenieJestChlodzone(pom))
                {
                    lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikanieOkna_CHLOD += pom.wynikiCieplo.wspStratCieplaPrzezPrzenikanieOkna;
                    lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikaniePrzegrody_CHLOD += pom.wynikiCieplo.wspStratCieplaPrzezPrzenikaniePrzegrody;
                    lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem_CHLOD += pom.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem;
                }
                // The loop starts at 0, so each pom's annual value at index 0 is summed too
                // instead of being recomputed from the lokal's monthly sums; every array here
                // needs at least 13 elements.
                for (int mies = 0; mies <= 12; mies++)
                {
                    lokal.wynikiCieplo.zyskiCieplaOdSlonca[mies] += pom.wynikiCieplo.zyskiCieplaOdSlonca[mies];
                    // The _bp series are summed here but this method never prints them.
                    lokal.wynikiCieplo.zyskiCieplaOdSlonca_bp[mies] += pom.wynikiCieplo.zyskiCieplaOdSlonca_bp[mies];
                    lokal.wynikiCieplo.wewnetrzneZyskiCiepla[mies] += pom.wynikiCieplo.wewnetrzneZyskiCiepla[mies];
                    lokal.wynikiCieplo.zyskiCieplaRazem[mies] += pom.wynikiCieplo.zyskiCieplaRazem[mies];
                    lokal.wynikiCieplo.zyskiCieplaRazem_bp[mies] += pom.wynikiCieplo.zyskiCieplaRazem_bp[mies];
                    lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna[mies] += pom.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna[mies];
                    lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna_bp[mies] += pom.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna_bp[mies];
                    lokal.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody[mies] += pom.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody[mies];
                    lokal.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody_bp[mies] += pom.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody_bp[mies];
                    lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[mies] += pom.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[mies];
                    lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_bp[mies] += pom.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_bp[mies];

                    // The monthly _CHLOD arrays are added for every pom, without the cooled check
                    // that the coefficients and heat capacity use.
                    lokal.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[mies] += pom.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[mies];
                    lokal.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[mies] += pom.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[mies];
                    lokal.wynikiCieplo.zyskiCieplaRazem_CHLOD[mies] += pom.wynikiCieplo.zyskiCieplaRazem_CHLOD[mies];
                    lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna_CHLOD[mies] += pom.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna_CHLOD[mies];
                    lokal.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody_CHLOD[mies] += pom.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody_CHLOD[mies];
                    lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[mies] += pom.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[mies];
                }
                lokal.wynikiCieplo.pojemnoscCieplna += pom.wynikiCieplo.pojemnoscCieplna;
                if (CzyPomieszczenieJestChlodzone(pom))
                {
                    // Cooled heat capacity reuses the pom's general pojemnoscCieplna, since a pom
                    // has no separate cooling capacity here.
                    lokal.wynikiCieplo.pojemnoscCieplna_CHLOD += pom.wynikiCieplo.pojemnoscCieplna;
                }
            }
            /*wspolczynnik strat ciepla przez przenikanie przez okna dla calego lokalu*/
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Wsp. strat ciepła przez przenikanie przez otwory (Htr,o) = {0} [W/K]", 
                    lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikanieOkna.ToString("0.00"))));
            /*wspolczynnik strat ciepla przez przenikanie przez przegrody dla calego lokalu*/
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                   string.Format("Wsp. strat ciepła przez przenikanie przez przegrody (Htr,p) = {0} [W/K]", 
                   lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikaniePrzegrody.ToString("0.00"))));
            /*wspolczynnik strat ciepla przez przenikanie dla calego lokalu*/
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Wsp. strat ciepła przez przenikanie (Htr) = {0} [W/K]",
                    lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem.ToString("0.00"))));
            /*straty cieplne przez okna*/
            for (var mies = 1; mies <= 12; mies++)
            {
                // The month is the second format argument, so {1} in the text is the month number
                // and {0} the value.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                      string.Format("Straty ciepła przez przenikanie przez otwory (Qtr,o) dla miesiąca {1} = {0} [kWh/mc]",
                      lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna[mies].ToString("0.00"), mies)));
            }
            // Index 0 holds the annual sum built up in the aggregation loop, which is why it is
            // printed as kWh/rok.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                     string.Format("Straty ciepła przez przenikanie przez otwory (Qtr,o) = {0} [kWh/rok]",
                     lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna[0].ToString("0.00"))));
            /*straty cieplne przez przegrody*/
            for (var mies = 1; mies <= 12; mies++)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                     string.Format("Straty ciepła przez przenikanie przez przegrody (Qtr,p) dla miesiąca {1} = {0} [kWh/mc]",
                     lokal.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody[mies].ToString("0.00"), mies)));
            }
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                     string.Format("Straty ciepła przez przenikanie przez przegrody (Qtr,p) = {0} [kWh/rok]",
                     lokal.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody[0].ToString("0.00"))));
            /*straty cieplne przez przenikanie*/
            for (var mies = 1; mies <= 12; mies++)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Straty ciepła przez przenikanie (Qtr) dla miesiąca {1} = {0} [kWh/mc]",
                    lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[mies].ToString("0.00"), mies)));
            }
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                   string.Format("Straty ciepła przez przenikanie (Qtr) = {0} [kWh/rok]",
                   lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[0].ToString("0.00"))));
            /*wewnetrzne zyski ciepla*/
            for (var mies = 1; mies <= 12; mies++)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                  string.Format("Wewnętrzne zyski ciepła (Qint) dla miesiąca {1} = {0} [kWh/mc]",
                  lokal.wynikiCieplo.wewnetrzneZyskiCiepla[mies].ToString("0.00"), mies)));
            }
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                   string.Format("Wewnętrzne zyski ciepła (Qint) = {0} [kWh/rok]",
                   lokal.wynikiCieplo.wewnetrzneZyskiCiepla[0].ToString("0.00"))));
            /*zyski cieple od slonca*/
            for (var mies = 1; mies <= 12; mies++)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                  string.Format("Zyski ciepła od słońca (Qsol) dla miesiąca {1} = {0} [kWh/mc]",
                  lokal.wynikiCieplo.zyskiCieplaOdSlonca[mies].ToString("0.00"), mies)));
            }
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                   string.Format("Zyski ciepła od słońca (Qsol) = {0} [kWh/rok]",
                   lokal.wynikiCieplo.zyskiCieplaOdSlonca[0].ToString("0.00"))));
            /*zyski ciepla*/
            for (var mies = 1; mies <= 12; mies++)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Zyski ciepła (QH,gn) dla miesiąca {1} = {0} [kWh/mc]",
                    lokal.wynikiCieplo.zyskiCieplaRazem[mies].ToString("0.00"), mies)));
            }
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                   string.Format("Zyski ciepła (QH,gn)= {0} [kWh/rok]",
                   lokal.wynikiCieplo.zyskiCieplaRazem[0].ToString("0.00"))));
            /*pojemnosc cieplna*/
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Pojemność cieplna (Cm) = {0} [J/K]",
                    lokal.wynikiCieplo.pojemnoscCieplna.ToString("0"))));
            #region PojemnoscCieplna_CHLOD
            // The cooling block depends on the lokal-wide mode from JakiTrybObliczen, while the
            // cooled sums above were filled per pom regardless of that mode.
            if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie)
            {
                /*wspolczynnik strat ciepla przez przenikanie przez okna dla calego lokalu*/
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("[CHŁODZENIE] Wsp. strat ciepła przez przenikanie przez otwory (Htr,o) = {0} [W/K]",
                        lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikanieOkna_CHLOD.ToString("0.00"))));
                /*wspolczynnik strat ciepla przez przenikanie przez przegrody dla calego lokalu*/
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                       string.Format("[CHŁODZENIE] Wsp. strat ciepła przez przenikanie przez przegrody (Htr,p) = {0} [W/K]",
                       lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikaniePrzegrody_CHLOD.ToString("0.00"))));
                /*wspolczynnik strat ciepla przez przenikanie dla calego lokalu*/
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("[CHŁODZENIE] Wsp. strat ciepła przez przenikanie (Htr) = {0} [W/K]",
                        lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem_CHLOD.ToString("0.00"))));
                /*straty cieplne przez okna*/
                for (var mies = 1; mies <= 12; mies++)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                          string.Format("[CHŁODZENIE] Straty ciepła przez przenikanie przez otwory (Qtr,o) dla miesiąca {1} = {0} [kWh/mc]",
                          lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna_CHLOD[mies].ToString("0.00"), mies)));
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                         string.Format("[CHŁODZENIE] Straty ciepła przez przenikanie przez otwory (Qtr,o) = {0} [kWh/rok]",
                         lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieOkna_CHLOD[0].ToString("0.00"))));
                /*straty cieplne przez przegrody*/
                for (var mies = 1; mies <= 12; mies++)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                         string.Format("[CHŁODZENIE] Straty ciepła przez przenikanie przez przegrody (Qtr,p) dla miesiąca {1} = {0} [kWh/mc]",
                         lokal.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody_CHLOD[mies].ToString("0.00"), mies)));
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                         string.Format("[CHŁODZENIE] Straty ciepła przez przenikanie przez przegrody (Qtr,p) = {0} [kWh/rok]",
                         lokal.wynikiCieplo.stratyCieplaPrzezPrzenikaniePrzegrody_CHLOD[0].ToString("0.00"))));
                /*straty cieplne przez przenikanie*/
                for (var mies = 1; mies <= 12; mies++)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("[CHŁODZENIE] Straty ciepła przez przenikanie (Qtr) dla miesiąca {1} = {0} [kWh/mc]",
                        lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[mies].ToString("0.00"), mies)));
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                       string.Format("[CHŁODZENIE] Straty ciepła przez przenikanie (Qtr) = {0} [kWh/rok]",
                       lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[0].ToString("0.00"))));
                /*wewnetrzne zyski ciepla*/
                for (var mies = 1; mies <= 12; mies++)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                      string.Format("[CHŁODZENIE] Wewnętrzne zyski ciepła (Qint) dla miesiąca {1} = {0} [kWh/mc]",
                      lokal.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[mies].ToString("0.00"), mies)));
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                       string.Format("[CHŁODZENIE] Wewnętrzne zyski ciepła (Qint) = {0} [kWh/rok]",
                       lokal.wynikiCieplo.wewnetrzneZyskiCiepla_CHLOD[0].ToString("0.00"))));
                /*zyski cieple od slonca*/
                for (var mies = 1; mies <= 12; mies++)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                      string.Format("[CHŁODZENIE] Zyski ciepła od słońca (Qsol) dla miesiąca {1} = {0} [kWh/mc]",
                      lokal.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[mies].ToString("0.00"), mies)));
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                       string.Format("[CHŁODZENIE] Zyski ciepła od słońca (Qsol) = {0} [kWh/rok]",
                       lokal.wynikiCieplo.zyskiCieplaOdSlonca_CHLOD[0].ToString("0.00"))));
                /*zyski ciepla*/
                for (var mies = 1; mies <= 12; mies++)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("[CHŁODZENIE] Zyski ciepła (QH,gn) dla miesiąca {1} = {0} [kWh/mc]",
                        lokal.wynikiCieplo.zyskiCieplaRazem_CHLOD[mies].ToString("0.00"), mies)));
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                       string.Format("[CHŁODZENIE] Zyski ciepła (QH,gn)= {0} [kWh/rok]",
                       lokal.wynikiCieplo.zyskiCieplaRazem_CHLOD[0].ToString("0.00"))));
                /*pojemnosc cieplna*/
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("[CHŁODZENIE] Pojemność cieplna (Cm) = {0} [J/K]",
                        lokal.wynikiCieplo.pojemnoscCieplna_CHLOD.ToString("0"))));
            }
            #endregion
            /*koniec ciepla*/
            KolejnyKrok(numerKrokuP2, 2);
        }
        #endregion ObliczLokal_Q 
        #region ObliczWentylacje_Qve
        /// <summary>
        /// For each pom of each zone in lokal.strefyTermiczne, computes monthly Qve = Hve·(θint −
        /// θe)·tM/1000 in kWh, stores it in pom.wynikiWentylacja and prints the derivation; then
        /// sums all of lokal.Pomieszczenia into lokal.wynikiWentylacja. Hve and the zone's
        /// temperaturyObliczeniowe arrays must be filled beforehand. Example: Hve 50 W/K, θint 20
        /// °C, θe 0 °C, tM 744 h gives 50·20·744/1000 = 744 kWh.
        /// </summary>
        void ObliczWentylacje_Qve(Lokal lokal, Srodowisko srodowisko)
        {
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                    string.Format("{0}.{1}. WENTYLACJA - Qve", numerKrokuP1, numerKrokuP2)));
            // Pom are reached through their zones because each needs its zone's wynikiPrzerwy
            // temperatures, tempWewnetrznaGrzanie and chlodzona flag.
            foreach (var strefa in lokal.strefyTermiczne)
            {
                foreach (var pom in strefa.pomieszczenia)
                {
                     // numerKrokuP3 numbers each pom within this step and is passed to KolejnyKrok
                     // after every pom.
                     drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3, 
                            string.Format("{0}.{1}.{2}. Pomieszczenie: {3} - wentylacja {4}", numerKrokuP1, numerKrokuP2, numerKrokuP3, pom.Nazwa, pom.RodzajWentylacji)));

                     drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                     string.Format("Liczę straty ciepła na wentylację (Qve) ze wzoru: {0}\ngdzie: (1) wsp. Hve = {1} [W/K]",
                     "Qve = Hve * (θint,H - θe) * tM / 1000",
                     pom.wynikiWentylacja.wspStratCieplaPrzezWentylacje.ToString("0.00"))));
                     // Result arrays use months 1 to 12, but temperaturyObliczeniowe_H,
                     // SrednieWieloletnieTemperatury and liczbaGodzinWmiesiacu are read at mies -
                     // 1, so they are 0-based with twelve entries.
                     for (int mies = 1; mies <= 12; mies++)
                     {
                         drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                            string.Format("Dane dla miesiąca {0}: (2) temp. wewn. (θint,H) = {1} [°C]; (3) temp. zewn. (θe) = {2} [°C]; (4) liczba h w m-c (tM) = {3}",
                             mies, strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[mies - 1].ToString("0.00"),
                             srodowisko.SrednieWieloletnieTemperatury[mies - 1].ToString("0.00"), liczbaGodzinWmiesiacu[mies - 1])));
                         // The value is not clamped at zero: when the outdoor average exceeds
                         // θint,H, the month comes out negative and lowers the annual sum.
                         // Multiplying by 10^-3 turns Wh into kWh.
                         pom.wynikiWentylacja.stratyCieplaPrzezWentylacje[mies] = pom.wynikiWentylacja.wspStratCieplaPrzezWentylacje *
                             (strefa.wynikiPrzerwy.temperaturyObliczeniowe_H[mies - 1] - srodowisko.SrednieWieloletnieTemperatury[mies - 1]) * 
                             liczbaGodzinWmiesiacu[mies - 1] * (decimal)(Math.Pow(10, -3));
                         drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                            string.Format("Wynik dla miesiąca {0}: {1} [kWh/mc]",
                             mies, pom.wynikiWentylacja.stratyCieplaPrzezWentylacje[mies].ToString("0.00"))));
                         // The _bp variant uses the zone's single tempWewnetrznaGrzanie for every
                         // month instead of the monthly computed temperature; it is stored and
                         // summed but not printed.
                         pom.wynikiWentylacja.stratyCieplaPrzezWentylacje_bp[mies] = pom.wynikiWentylacja.wspStratCieplaPrzezWentylacje *
                             (strefa.tempWewnetrznaGrzanie - srodowisko.SrednieWieloletnieTemperatury[mies - 1]) *
                             liczbaGodzinWmiesiacu[mies - 1] * (decimal)(Math.Pow(10, -3));
                     }
                     // Monthly entries were overwritten with =, but the annual total is added with
                     // += into index 0, so index 0 must be zero on entry, or a second call adds
                     // the year on top of the old total.
                     for (int mies = 1; mies <= 12; mies++)
                     {
                         pom.wynikiWentylacja.stratyCieplaPrzezWentylacje[0] += pom.wynikiWentylacja.stratyCieplaPrzezWentylacje[mies];
                         pom.wynikiWentylacja.stratyCieplaPrzezWentylacje_bp[0] += pom.wynikiWentylacja.stratyCieplaPrzezWentylacje_bp[mies];
                     }
                     drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                            string.Format("Suma roczna: {0} [kWh/rok]",
                             pom.wynikiWentylacja.stratyCieplaPrzezWentylacje[0].ToString("0.00"))));
                    #region ObliczWentylacje_Qve_CHLOD
                     // Cooling results are computed per zone from strefa.chlodzona, independent of
                     // the lokal-wide mode that later decides whether lokal cooling totals are
                     // printed.
                     if (strefa.chlodzona)
                     {
                         drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                             string.Format("[CHŁODZENIE] Liczę straty ciepła na wentylację (Qve) ze wzoru: {0}\ngdzie: (1) wsp. Hve = {1} [W/K]",
                         "Qve = Hve * (θint,C - θe) * tM / 1000",
                         pom.wynikiWentylacja.wspStratCieplaPrzezWentylacje.ToString("0.00"))));
                         for (int mies = 1; mies <= 12; mies++)
                         {
                             drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                                string.Format("Dane dla miesiąca {0}: (2) temp. wewn. (θint,C) = {1} [°C]; (3) temp. zewn. (θe) = {2} [°C]; (4) liczba h w m-c (tM) = {3}",
                                 mies, strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[mies - 1].ToString("0.00"),
                                 srodowisko.SrednieWieloletnieTemperatury[mies - 1].ToString("0.00"), liczbaGodzinWmiesiacu[mies - 1])));
                             // Same formula with the cooling temperatures
                             // temperaturyObliczeniowe_C; with θe above θint,C the month's result
                             // is negative.
                             pom.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[mies] = pom.wynikiWentylacja.wspStratCieplaPrzezWentylacje *
                                 (strefa.wynikiPrzerwy.temperaturyObliczeniowe_C[mies - 1] - srodowisko.SrednieWieloletnieTemperatury[mies - 1]) *
                                 liczbaGodzinWmiesiacu[mies - 1] * (decimal)(Math.Pow(10, -3));
                             drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                                string.Format("Wynik dla miesiąca {0}: {1} [kWh/mc]",
                                 mies, pom.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[mies].ToString("0.00"))));
                         }
                         // The annual cooling total is built up in index 0 the same way, so it too
                         // must start at zero.
                         for (int mies = 1; mies <= 12; mies++)
                         {
                             pom.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[0] += pom.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[mies];
                         }
                         drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                                string.Format("Suma roczna: {0} [kWh/rok]",
                             pom.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[0].ToString("0.00"))));
                     }
                     #endregion ObliczWentylacje_Qve_CHLOD
                    // Advances the third-level counter after each pom, so the next pom heading
                    // gets the next number.
                    KolejnyKrok(numerKrokuP3, 3);
                }
            }
            // The lokal summary heading uses numerKrokuP3 as it stands after the last pom.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3,
                    string.Format("{0}.{1}.{2}. Cały lokal", numerKrokuP1, numerKrokuP2, numerKrokuP3)));
            //Nad strefami termicznymi pokazuje wyniki dla calego lokalu
            foreach (var pom in lokal.Pomieszczenia)
            {
                // Sums over lokal.Pomieszczenia rather than over the zones, index 0 included, so
                // lokal.wynikiWentylacja must start at zero and each pom's totals are taken as
                // stored.
                for (int mies = 0; mies <= 12; mies++)
                {
                    lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje[mies] += pom.wynikiWentylacja.stratyCieplaPrzezWentylacje[mies];
                    lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje_bp[mies] += pom.wynikiWentylacja.stratyCieplaPrzezWentylacje_bp[mies];
                    // _CHLOD is added for every pom, though this method writes it only for pom in
                    // zones that are chlodzona.
                    lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[mies] += pom.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[mies];
                }
            }
            for (var mies = 1; mies <= 12; mies++)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                   string.Format("Łączne straty ciepła na wentylację (Qve) dla miesiąca {0} = {1} [kWh/mc]",
                    mies, lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje[mies].ToString("0.00"))));
            }
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                   string.Format("Łączne straty ciepła na wentylację (Qve) = {0} [kWh/rok]",
                    lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje[0].ToString("0.00"))));
            // Cooling totals are printed only when the lokal-wide mode is Chlodzenie, although
            // they were summed in every case.
            if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie)
            {
                for (var mies = 1; mies <= 12; mies++)
                {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                       string.Format("[CHŁODZENIE] Łączne straty ciepła na wentylację (Qve) dla miesiąca {0} = {1} [kWh/mc]",
                        mies, lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[mies].ToString("0.00"))));
                }
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                       string.Format("[CHŁODZENIE] Łączne straty ciepła na wentylację (Qve) = {0} [kWh/rok]",
                        lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[0].ToString("0.00"))));
            }
            // Advances the third-level counter and then the second-level one, closing the lokal
            // summary subsection and then the whole ventilation step.
            KolejnyKrok(numerKrokuP3, 3);
            KolejnyKrok(numerKrokuP2, 2);

        }
        #endregion ObliczWentylacje_Qve

        /// <summary>
        /// Oblicza wentylację naturalną kanałową.
        /// </summary>
        internal static void ObliczVoWentylacjaNat(List<Lokal> lokale, PrzeznaczenieBudynku2014 przeznaczenieBudynku)
        {
            // For each lokal, a first pass over naturally ventilated pom totals the required flows
            // of dry and Brudne pom and their floor areas. A second pass gives each eligible pom
            // its share as a WynikiStrumienPowietrza with efficiency 1. These five accumulators
            // are reset at the start of every lokal, so no value carries over between lokale.
            decimal VoSuche_wymaganyStrumienOpow = 0;
            decimal VoMokre_WymaganyStrumienWymianyPowietrza = 0;

            decimal powSuche = 0;
            decimal powMokre = 0;
            bool istniejaPomSuche = false;
            foreach (var lokal in lokale)
            {
                VoSuche_wymaganyStrumienOpow = 0;
                VoMokre_WymaganyStrumienWymianyPowietrza = 0;
                istniejaPomSuche = false;
                powSuche = 0;
                powMokre = 0;
                // Totals are collected only for heated residential lokale with natural
                // ventilation; for any other lokal they stay zero and istniejaPomSuche stays
                // false.
                if (lokal.TypLokalu2014(przeznaczenieBudynku) == TypyLokali.OgrzewanyMieszkalny && CzyWlokaluWystepujeWentNat(lokal))
                {
                    foreach (var pom in lokal.Pomieszczenia)
                    {
                        // Only pom whose RodzajWentylacji equals the lowercase string exactly
                        // count, since == on strings is an ordinal, case-sensitive comparison.
                        if (pom.RodzajWentylacji == "naturalna")
                        {
                            if (pom.Brudne)
                            {
                                // Brudne pom add their fixed required exchange and their area to
                                // the wet totals.
                                VoMokre_WymaganyStrumienWymianyPowietrza += pom.WymaganaWymianaBrudnego_NUM;
                                powMokre += pom.Powierzchnia_NUM;
                            }
                            else
                            {

                                // Other pom add KrotnoscWymian_NUM times Kubatura_NUM: a rate of
                                // 0.5 and a volume of 40 add 20 to the dry total.
                                VoSuche_wymaganyStrumienOpow += pom.KrotnoscWymian_NUM * pom.Kubatura_NUM;
                                istniejaPomSuche = true;
                                powSuche += pom.Powierzchnia_NUM;
                            }
                        }
                    }
                }
                
                // The second pass runs for every lokal and must come after the first, which fills
                // the totals used for the shares.
                foreach (var pom in lokal.Pomieszczenia)
                {
                    if (pom.RodzajWentylacji == "naturalna")
                    {
                        // Heated non-residential lokale give each pom its own flow instead of a
                        // share of a lokal total.
                        if (lokal.TypLokalu2014(przeznaczenieBudynku) == TypyLokali.OgrzewanyNiemieszkalny)
                        {
                            decimal sprawnoscWentylacji = 1;
                            decimal Vo = 0;
                            // The flow is volume times exchange rate, or, when LiczZwymianyNaOsobe
                            // is set, LiczbaOsob times the per-person exchange; 4 persons at 30
                            // give 120.
                            if (!pom.LiczZwymianyNaOsobe)
                            {
                                Vo = pom.Kubatura_NUM * pom.KrotnoscWymian_NUM;
                            }
                            else
                            {
                                Vo = pom.LiczbaOsob * pom.WymianaNaOsobe_NUM;
                            }
                            // Adds to the existing stream list, so calling the method again adds a
                            // second stream instead of replacing the first.
                            pom.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowWentylacjiNaturalnejKanalowej_Vo, sprawnoscWentylacji, Vo));
                        }
                        else//Wentylacja naturalna kanalowa
                        {
                            // && binds tighter than ||, so this reads (dry pom exist and this pom
                            // is dry) or (no dry pom and this pom is Brudne): when any dry pom
                            // exists, only dry pom receive the flow, otherwise the Brudne pom do.
                            if (istniejaPomSuche && !pom.Brudne || !istniejaPomSuche && pom.Brudne)
                            {
                                // The share is the pom's area over the total area of its own
                                // group, so the shares within that group add up to one.
                                decimal ratio = pom.Brudne ? pom.Powierzchnia_NUM / powMokre : pom.Powierzchnia_NUM / powSuche;
                                decimal sprawnoscWentylacji = 1;
                                // With a dry total of 120 and a wet total of 150, the larger
                                // value, 150, is shared: a dry pom of 20 m² out of 60 m² of dry
                                // area gets 150 × 20/60 = 50.
                                decimal Vo = Math.Max(VoSuche_wymaganyStrumienOpow, VoMokre_WymaganyStrumienWymianyPowietrza) * ratio;
                                pom.wynikiWentylacja.strumienie.Add(new WynikiStrumienPowietrza(RodzajeStrumieniPowietrza.StrumienPowWentylacjiNaturalnejKanalowej_Vo, sprawnoscWentylacji, Vo));
                            }
                            
                        }
                    }
                }
                
                
            }
        }
    }
}
