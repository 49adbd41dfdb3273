/*
 * Computes, for one dwelling unit (Lokal), the annual useful energy for heating with ventilation
 * and for cooling by summing its thermal zones, and the share of each month that belongs to the
 * heating and cooling seasons. Month arrays on the lokal use index 0 for the annual total and 1 to
 * 12 for the months, while the local gamma arrays run 0 to 11 with January at 0. Each season
 * calculation takes the same path: a monthly gains/losses ratio, a limit from the numeric
 * parameter a, negative ratios replaced from the nearest positive month, start-of-month and
 * end-of-month averages with the neighbouring months (wrapping December to January), then a
 * fraction from 0 to 1 per month, summed into index 0. The reporting methods write each step to
 * drukarzObliczen and finish with KolejnyKrok, except when the cooling one returns early.
 * ObliczSezonGrzewczy_bp reports nothing and reads parametrNumeryczny_aH stored by
 * ObliczSezonGrzewczy, so it must run after that method for the same lokal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALLARA.Model;
using System.Data.SqlClient;
using O2S.Components.PDFRender4NET;
using System.Windows.Forms;
using ALLARA.Widok;



namespace ALLARA.Kontroler
{
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny {

        //zapotrzebowanie na OGRZEWANIE i WENTYLACJĘ
        //zapotrzebowanie na chłodzenie
        //sezon grzewczy
        //sezon chłodniczy

        #region OGRZEWANIE I WENTYLACJA


        private void ObliczLokal_QHnd(Lokal lokal) {
            
            // Adds the zones' heating and ventilation useful energy into the lokal for both the
            // real building and the reference (_bp) building, then reports only the real
            // building's annual value.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                string.Format("{0}.{1}. OGRZEWANIE I WENTYLACJA - LOKAL", numerKrokuP1, numerKrokuP2)));

                // The loop starts at 0, so each zone's annual total at index 0 is summed along
                // with months 1 to 12; the lokal's index 0 is a sum of zone totals, not a sum of
                // its own months. Values are added with +=, so the lokal arrays must be zero
                // before the call, and a second call would double them. Example: zones holding
                // 1200 and 800 kWh at index 0 give 2000 kWh.
                for (int miesiac = 0; miesiac <= 12; miesiac++) {
                 
                    // A lokal with no zones leaves its totals unchanged.
                    foreach (StrefaTermiczna strefa in lokal.strefyTermiczne) {
                        //podliczam łączną energię używaną na ogrzewanie i wentylację lokalu
                        lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[miesiac] += strefa.wynikiEnergiaOgrzewanieIwentylacja.energiaUzytkowa[miesiac];

                        //i to samo dla budynku referencyjnego
                        lokal.wynikiCertyfikat.energiaOgrzewanieIwentylacja_bp.energiaUzytkowa[miesiac] += strefa.wynikiEnergiaOgrzewanieIwentylacja_bp.energiaUzytkowa[miesiac];
                    }
                }

                //i wypisuję na ekran
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Zapotrzebowanie na energię użytkową na ogrzewanie i wentylację (QH,nd) = {0} [kWh/rok]",
                    lokal.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0].ToString("0.00"))));

       
            KolejnyKrok(numerKrokuP2, 2);
        }

        #endregion

        #region CHŁODZENIE
        /// <summary>
        /// The cooling counterpart of ObliczLokal_QHnd adds each zone's cooling useful energy,
        /// indices 0 to 12, into energiaUzytkowa.chlodzenie with +=, so that array must also start
        /// at zero. It reports the annual value from index 0. No reference-building cooling sum is
        /// kept here.
        /// </summary>
        private void ObliczLokal_QCnd(Lokal lokal) {
            
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                string.Format("{0}.{1}. CHŁODZENIE - LOKAL", numerKrokuP1, numerKrokuP2)));

                //dodaję przyrosty do zmiennych lokalu
                for (int miesiac = 0; miesiac <= 12; miesiac++) {

                    foreach (StrefaTermiczna strefa in lokal.strefyTermiczne) {
                        //podliczam łączną energię używaną na CHŁODZENIE
                        lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[miesiac] += strefa.wynikiEnergiaChlodzenie.energiaUzytkowa[miesiac];
                    }
                }


                //i wypisuję na ekran
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Zapotrzebowanie na energię użytkową na chłodzenie (QC,nd) = {0} [kWh/rok]",
                    lokal.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0].ToString("0.00"))));

            KolejnyKrok(numerKrokuP2, 2);
        }

        #endregion


        #region SEZON GRZEWCZY - TEST 1

       
        /// <summary>
        /// Silently repeats the heating-season steps for the reference building, using the _bp
        /// losses and gains and writing the monthly fractions and their sum into
        /// dlugoscTrwaniaSezonuGrzewczego_bp. It derives no τ or aH of its own: it reuses the
        /// parametrNumeryczny_aH that ObliczSezonGrzewczy stored, so the two results share one
        /// limit.
        /// </summary>
        private void ObliczSezonGrzewczy_bp(Lokal lokal)
        {

            #region Liczę parametr gammaH dla bp
            // Indexed from 0 (January at 0), unlike the lokal arrays indexed by month number,
            // hence every miesiac-1 below.
            decimal[] gammaH = new decimal[12];

            for (int miesiac = 1; miesiac <= 12; miesiac++)
            {
                    decimal mianownikQH_ht = lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_bp[miesiac] + lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje_bp[miesiac];
                    decimal licznikQH_gn = lokal.wynikiCieplo.zyskiCieplaRazem_bp[miesiac];

                    // The ratio is gains over losses. A month with zero losses gets 0 instead of a
                    // division error. Example: gains 400 kWh and losses 1000 kWh give 0.4.
                    gammaH[miesiac-1] = (mianownikQH_ht == 0) ? 0 : licznikQH_gn / mianownikQH_ht;
            }
            #endregion

            #region Liczę lim(gammaH)

            // For aH = 3 the limit is 4/3 ≈ 1.33. An aH of zero would throw DivideByZeroException
            // here.
            decimal gammaH_lim = (lokal.wynikiCertyfikat.parametrNumeryczny_aH + 1) / lokal.wynikiCertyfikat.parametrNumeryczny_aH;

             //i do kolejnych obliczeń tworzę sobie kopie zmiennej gammaH
            decimal[] kopiaGammaH = new decimal[12];
            decimal[] gammaH_k = new decimal[12];
            decimal[] gammaH_p = new decimal[12];
            // The neighbour search reads this untouched copy, so a month already replaced in
            // gammaH never becomes the source for another negative month.
            gammaH.CopyTo(kopiaGammaH, 0);

            //te kopie zmiennej pochodzącej z lokalu gdzie do kolejnych gammaH wpisuje 
            //poprzednią dodatnią wartość jeżeli pojawi się kolejna wartość ujemna gammaH
            //to elegancko brana jest poprzedli wartość dodatnia
            //to jest taka obsługa patologii gammaH ujemnego.



            for (int miesiac = 1; miesiac <= 12; miesiac++)
            {
                // Only strictly negative ratios are replaced; a zero ratio, for example one from
                // zero losses, stays as it is.
                if (gammaH[miesiac-1] < 0)
                {
                    gammaH[miesiac-1] = GammaHdodatniaNajblizszegoMiesiaca(miesiac, kopiaGammaH);     
                }
            }
            #endregion

            #region średnie gammaH z poprzednim i następnym miesiącem
            // The boundary values average each month with its neighbour: for January, p = (Jan +
            // Dec) / 2 and k = (Jan + Feb) / 2. December's next month wraps to January.
            for (int miesiac = 1; miesiac <= 12; miesiac++)
            {
                int poprzedniMiesiac = (miesiac == 1) ? 12 : miesiac - 1;
                int nastepnyMiesiac = (miesiac == 12) ? 1 : miesiac + 1;

                gammaH_p[miesiac-1] = (gammaH[miesiac-1] + gammaH[poprzedniMiesiac-1]) / 2;
                gammaH_k[miesiac-1] = (gammaH[miesiac-1] + gammaH[nastepnyMiesiac-1]) / 2;
            }
            #endregion

            #region wynik lH
            for (int miesiac = 1; miesiac <= 12; miesiac++)
            {
                // A month counts fully (1) when both of its boundary values are below the limit,
                // and not at all (0) when both are above. Otherwise the limit lies between them,
                // and the fraction is interpolated linearly within the half-month where the ratio
                // crosses the limit.
                if ((System.Math.Max(gammaH_p[miesiac-1], gammaH_k[miesiac-1]) < gammaH_lim))
                {
                    lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego_bp[miesiac] = 1;
                }
                else
                    if ((System.Math.Min(gammaH_p[miesiac-1], gammaH_k[miesiac-1]) > gammaH_lim))
                    {
                        lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego_bp[miesiac] = 0;
                    }
                    else
                        if ((gammaH[miesiac-1] > gammaH_lim))
                        {
                            // The month's own value is above the limit, so the crossing lies in
                            // the lower half, between the smaller boundary and the month value.
                            // Example with limit 4/3: p = 1.0, γ = 1.5, k = 1.8 gives 0.5 × (1.333
                            // − 1.0) / (1.5 − 1.0) ≈ 0.33.
                            lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego_bp[miesiac] = 0.5M * (gammaH_lim - System.Math.Min(gammaH_p[miesiac-1], gammaH_k[miesiac-1])) / (gammaH[miesiac-1] - System.Math.Min(gammaH_p[miesiac-1], gammaH_k[miesiac-1]));
                        }
                        else
                        {
                            // The month's value is at or below the limit, so at least half the
                            // month counts, plus the part of the upper half below the limit.
                            // Example: p = 1.0, γ = 1.2, k = 1.6 with limit 4/3 gives 0.5 + 0.5 ×
                            // 0.133 / 0.4 ≈ 0.67.
                            lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego_bp[miesiac] = 0.5M + 0.5M * (gammaH_lim - gammaH[miesiac-1]) / (System.Math.Max(gammaH_p[miesiac-1], gammaH_k[miesiac-1]) - gammaH[miesiac-1]);
                        }
            }
            #endregion

            #region wyjątek
            for (int miesiac = 1; miesiac <= 12; miesiac++)
            {

                // When the certificate flag is set, June to August are forced to 0 before they are
                // added, so the annual sum leaves them out.
                if (certyfikat.KorygujOsezonGrzewczy == true)
                {                  
                    if (miesiac >= 6 && miesiac <= 8) 
                    {
                        lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego_bp[miesiac] = 0;
                    }
                }

                // Index 0 accumulates with +=, so it must start at zero; calling the method again
                // adds the year a second time.
                lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego_bp[0] += lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego_bp[miesiac];
            }
            #endregion
        }


        #endregion


        #region SEZON GRZEWCZY
        
        /// <summary>
        /// The reported heating-season calculation for the real building. It first stores the time
        /// constant τ and aH on the lokal, then runs the same monthly steps as the _bp version and
        /// writes every input and intermediate value to the report.
        /// </summary>
        private void ObliczSezonGrzewczy(Lokal lokal) {
            
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                string.Format("{0}.{1}. SEZON OGRZEWCZY", numerKrokuP1, numerKrokuP2)));


            #region Liczę stałą czasową

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Liczę stałą czasową (τ) ze wzoru: {0}", "τ = (Cm / 3600) / (Htr + Hve)")));

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Dane: (1) pojemność cieplna (Cm) = {0} [J/K]; (2) wsp. Htr = {1} [W/K]; (3) wsp. Hve = {2} [W/K]",
                    lokal.wynikiCieplo.pojemnoscCieplna.ToString("0"),
                    lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem.ToString("0.00"),
                    lokal.wynikiWentylacja.wspStratCieplaPrzezWentylacje.ToString("0.00"))));

                // τ is stored before aH is derived, because aH reads it back from the lokal.
                lokal.wynikiCertyfikat.stalaCzasowa_tau_H = StalaCzasowa(
                    lokal.wynikiCieplo.pojemnoscCieplna,
                    lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem,
                    lokal.wynikiWentylacja.wspStratCieplaPrzezWentylacje);

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Wynik: {0} [h]", lokal.wynikiCertyfikat.stalaCzasowa_tau_H.ToString("0.00"))));

            #endregion

            #region Liczę parametr numeryczny aH

                // aH is kept on lokal.wynikiCertyfikat rather than in a local, so
                // ObliczSezonGrzewczy_bp can reuse it later.
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Liczę parametr numeryczny aH ze wzoru: {0}", "aH = aH,0 + τ / τH,0")));

                // Example: τ = 30 h gives aH = 1 + 30/15 = 3.
                lokal.wynikiCertyfikat.parametrNumeryczny_aH = wsp_aX0 + lokal.wynikiCertyfikat.stalaCzasowa_tau_H / wsp_tauX0;

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Dane: (1) wsp. aH,0 = {0}; (2) stała czasowa (τ) = {1} [h]; (3) wsp. τH,0 = {2} [h]",
                    wsp_aX0.ToString("0.00"),
                    lokal.wynikiCertyfikat.stalaCzasowa_tau_H.ToString("0.00"),
                    wsp_tauX0.ToString("0.00"))));

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Wynik: {0}", lokal.wynikiCertyfikat.parametrNumeryczny_aH.ToString("0.00"))));

            #endregion

            #region Liczę parametr gammaH

                // Holds gains/losses ratios with January at index 0.
                decimal[] gammaH = new decimal[12];

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Liczę udział potrzeb ogrzewczych (γH) ze wzoru: {0}", "γH = QH,gn / QH,ht")));

                for (int miesiac = 1; miesiac <= 12; miesiac++) {
                        decimal mianownikQH_ht = lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem[miesiac] + lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje[miesiac];
                        decimal licznikQH_gn = lokal.wynikiCieplo.zyskiCieplaRazem[miesiac];

                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                            string.Format("Dane dla miesiąca {0}: (1) zyski ciepła (QH,gn) = {1} [kWh/mc]; (2) straty ciepła (QH,ht) = {2} [kWh/mc]",
                            miesiac,
                            licznikQH_gn.ToString("0.00"),
                            mianownikQH_ht.ToString("0.00"))));

                        // Zero losses give a ratio of 0 rather than an exception; the printed
                        // value is the same one stored.
                        decimal wynikKoncowyGammaH = (mianownikQH_ht == 0) ? 0 : licznikQH_gn / mianownikQH_ht;

                        drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                            string.Format("Wynik: {0}", wynikKoncowyGammaH.ToString("0.00"))));

                        gammaH[miesiac-1] = wynikKoncowyGammaH;
                }

            #endregion

            #region Liczę lim(gammaH)
 
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Liczę udział graniczny potrzeb cieplnych (γH,lim) ze wzoru: {0}", "γH,lim = (aH + 1) / aH")));

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Dane: (1) parametr numeryczny aH = {0}", lokal.wynikiCertyfikat.parametrNumeryczny_aH.ToString("0.00"))));

                // For aH = 3 this is 1.33. Months whose ratio stays below this value count as
                // heating months.
                decimal gammaH_lim = (lokal.wynikiCertyfikat.parametrNumeryczny_aH + 1) / lokal.wynikiCertyfikat.parametrNumeryczny_aH;

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Wynik: {0}", gammaH_lim.ToString("0.00"))));
           
            #endregion

            #region Obsługuję patologię
            decimal[] kopiaGammaH = new decimal[12];
            decimal[] gammaH_k = new decimal[12];
            decimal[] gammaH_p = new decimal[12];
            // The copy keeps the original values, so replacements are always taken from
            // uncorrected ratios.
            gammaH.CopyTo(kopiaGammaH, 0);

            //te kopie zmiennej pochodzącej z lokalu gdzie do kolejnych gammaH wpisuje 
            //poprzednią dodatnią wartość jeżeli pojawi się kolejna wartość ujemna gammaH
            //to elegancko brana jest poprzedli wartość dodatnia
            //to jest taka obsługa patologii gammaH ujemnego.

            for (int miesiac = 1; miesiac <= 12; miesiac++)
            {
                if (gammaH[miesiac-1] < 0)
                {
                    // The replacement is taken from the nearest month with a positive original
                    // value. The report line shows the value used.
                    gammaH[miesiac-1] = GammaHdodatniaNajblizszegoMiesiaca(miesiac, kopiaGammaH);

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Koryguję ujemną wartość γH dla miesiąca {0} wartością dodatnią {1}",
                    miesiac, gammaH[miesiac-1].ToString("0.00"))));
                }
            }
            #endregion


            #region średnie gammaH z poprzednim i następnym miesiącem

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Liczę udziały potrzeb grzewczych (γH) na początku/końcu każdego miesiąca jako średnie arytmetyczne potrzeb aktualnego i poprzedniego/następnego miesiąca")));

                // The averages use the corrected ratios, so a replaced month also shifts its
                // neighbours' boundary values.
                for (int miesiac = 1; miesiac <= 12; miesiac++) {
                    int poprzedniMiesiac = (miesiac == 1) ? 12 : miesiac - 1;
                    int nastepnyMiesiac = (miesiac == 12) ? 1 : miesiac + 1;

                    gammaH_p[miesiac-1] = (gammaH[miesiac-1] + gammaH[poprzedniMiesiac-1]) / 2;
                    gammaH_k[miesiac-1] = (gammaH[miesiac-1] + gammaH[nastepnyMiesiac-1]) / 2;
                }

                // Printed in a separate loop, because each month's p and k are only final after
                // the previous loop has finished.
                for (int miesiac = 1; miesiac <= 12; miesiac++) {
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format(
                        "Miesiąc {0}: początek = {1}; całość = {2}; koniec = {3}",
                        miesiac, gammaH_p[miesiac-1].ToString("0.00"), gammaH[miesiac-1].ToString("0.00"), gammaH_k[miesiac-1].ToString("0.00"))));
                }

            #endregion


            #region Liczę parametr lH, czyli część miesiąca będącą składową sezonu grzewczego
                        
                // These are the same four cases as in ObliczSezonGrzewczy_bp: fully inside when
                // both boundaries are below the limit, fully outside when both are above,
                // otherwise interpolated within the half-month where the limit is crossed.
                for (int miesiac = 1; miesiac <= 12; miesiac++) {
                    if ((System.Math.Max(gammaH_p[miesiac-1], gammaH_k[miesiac-1]) < gammaH_lim)) {
                        lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[miesiac] = 1M;
                    }
                    else
                        if ((System.Math.Min(gammaH_p[miesiac-1], gammaH_k[miesiac-1]) > gammaH_lim))
                        {
                            lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[miesiac] = 0M;
                        }
                        else
                            if ((gammaH[miesiac-1] > gammaH_lim)) {
                                lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[miesiac] = 0.5M * (gammaH_lim - System.Math.Min(gammaH_p[miesiac-1], gammaH_k[miesiac-1])) / (gammaH[miesiac-1] - System.Math.Min(gammaH_p[miesiac-1], gammaH_k[miesiac-1]));
                            }
                            else {
                                lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[miesiac] = 0.5M + 0.5M * (gammaH_lim - gammaH[miesiac-1]) / (System.Math.Max(gammaH_p[miesiac-1], gammaH_k[miesiac-1]) - gammaH[miesiac-1]);
                            }

                    // Prints the fraction before any June to August override, so the report can
                    // show a nonzero value that the next region then zeroes.
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Część miesiąca {0} będąca składową sezonu grzewczego (fH) = {1}",
                        miesiac, lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[miesiac].ToString("0.00"))));
                }
             
            #endregion




            #region Opcja wyjątku
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Dla czerwca, lipca i sierpnia - zeruję część miesiąca będącą składową sezonu grzewczego (fH)")));

                for (int miesiac = 1; miesiac <= 12; miesiac++) {

                    // With the flag set, June to August are zeroed before they are summed; without
                    // it, all twelve fractions go into the total.
                    if (certyfikat.KorygujOsezonGrzewczy == true){                  
                        if (miesiac >= 6 && miesiac <= 8) {
                            lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[miesiac] = 0;
                        }
                    }

                    // The annual length LH is the sum of the monthly fractions added onto index 0.
                    // Example: seven full months plus 0.67 and 0.33 give 8.
                    lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[0] += lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[miesiac];
                    
                }

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Długość trwania sezonu ogrzewczego (LH) = {0}",
                    lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuGrzewczego[0].ToString("0.00"))));
                
            #endregion
        
                // Called only after the whole section has been reported.
                KolejnyKrok(numerKrokuP2, 2);
        }
        #endregion

        #region SEZON CHŁODNICZY
        /// <summary>
        /// The cooling season uses the _CHLOD heat-capacity, loss and gain values. Its ratio is
        /// losses over gains (1/γC), so the same below-the-limit test that marks heating months
        /// marks cooling months here. The results go into dlugoscTrwaniaSezonuChlodniczego and
        /// parametrNumeryczny_aC.
        /// </summary>
        private void ObliczSezonChlodniczy(Lokal lokal) {

            //jeżeli budynek nie jest chłodzony to rezygnuję z sezonu chłodniczego
            TrybObliczen trybObliczenLokalu = JakiTrybObliczen(lokal);

            // For a lokal without cooling, nothing is written: no header, no season values, and
            // KolejnyKrok is not called.
            if (trybObliczenLokalu == TrybObliczen.BezChlodzenia)
            {
                return;
            }

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2,
                string.Format("{0}.{1}. SEZON CHŁODNICZY", numerKrokuP1, numerKrokuP2)));


            #region Liczę stałą czasową

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                string.Format("Liczę stałą czasową (τ) ze wzoru: {0}", "τ = (Cm / 3600) / (Htr + Hve)")));

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                string.Format("Dane: (1) pojemność cieplna (Cm) = {0} [J/K]; (2) wsp. Htr = {1} [W/K]; (3) wsp. Hve = {2} [W/K]",
                    lokal.wynikiCieplo.pojemnoscCieplna_CHLOD.ToString("0"),
                    lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem_CHLOD.ToString("0.00"),
                    lokal.wynikiWentylacja.wspStratCieplaPrzezWentylacje_CHLOD.ToString("0.00"))));

            // τC is stored before aC is derived from it.
            lokal.wynikiCertyfikat.stalaCzasowa_tau_C = StalaCzasowa(
                lokal.wynikiCieplo.pojemnoscCieplna_CHLOD,
                lokal.wynikiCieplo.wspStratCieplaPrzezPrzenikanieRazem_CHLOD,
                lokal.wynikiWentylacja.wspStratCieplaPrzezWentylacje_CHLOD);

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                string.Format("Wynik: {0} [h]", lokal.wynikiCertyfikat.stalaCzasowa_tau_C.ToString("0.00"))));

            #endregion

            #region Liczę parametr numeryczny aС

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                string.Format("Liczę parametr numeryczny aC ze wzoru: {0}", "aC = aC,0 + τ / τC,0")));

            // Example: τ = 30 h gives aC = 3.
            lokal.wynikiCertyfikat.parametrNumeryczny_aC = wsp_aX0 + lokal.wynikiCertyfikat.stalaCzasowa_tau_C / wsp_tauX0;

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                string.Format("Dane: (1) wsp. aC,0 = {0}; (2) stała czasowa (τ) = {1} [h]; (3) wsp. τC,0 = {2} [h]",
                wsp_aX0.ToString("0.00"),
                lokal.wynikiCertyfikat.stalaCzasowa_tau_C.ToString("0.00"),
                wsp_tauX0.ToString("0.00"))));

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                string.Format("Wynik: {0}", lokal.wynikiCertyfikat.parametrNumeryczny_aC.ToString("0.00"))));

            #endregion

            #region Liczę parametr gammaC

            // Stores 1/γC, i.e. losses over gains, with January at index 0.
            decimal[] gammaC = new decimal[12];

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                string.Format("Liczę udział potrzeb chłodniczych (1/γC) ze wzoru: {0}", "1/γC = QC,ht / QC,gn")));

            for (int miesiac = 1; miesiac <= 12; miesiac++) {               
                    decimal licznikQC_ht = lokal.wynikiCieplo.stratyCieplaPrzezPrzenikanieRazem_CHLOD[miesiac] + lokal.wynikiWentylacja.stratyCieplaPrzezWentylacje_CHLOD[miesiac];
                    decimal mianownikQC_gn = lokal.wynikiCieplo.zyskiCieplaRazem_CHLOD[miesiac];

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("Dane dla miesiąca {0}: (1) straty ciepła (QC,ht) = {1} [kWh/mc]; (2) zyski ciepła (QC,gn) = {2} [kWh/mc]",
                        miesiac,
                        licznikQC_ht.ToString("0.00"),
                        mianownikQC_gn.ToString("0.00"))));

                    // Zero gains give 0. Example: losses 300 kWh and gains 600 kWh give 0.5. A
                    // value below the limit later means losses are small against gains.
                    decimal wynikKoncowy1dzielGammaC = (mianownikQC_gn == 0) ? 0 : licznikQC_ht / mianownikQC_gn;

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                        string.Format("Wynik: {0}", wynikKoncowy1dzielGammaC.ToString("0.00"))));

                    gammaC[miesiac-1] = wynikKoncowy1dzielGammaC;
            }

            #endregion

            #region Liczę parametr lim(1/gammaC)
            
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                string.Format("Liczę udział graniczny potrzeb cieplnych ((1/γC)lim) ze wzoru: {0}", "(1/γC)lim = (aC + 1) / aC")));

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                string.Format("Dane: (1) parametr numeryczny aC = {0}", lokal.wynikiCertyfikat.parametrNumeryczny_aC.ToString("0.00"))));

            // Example: aC = 3 gives (3 + 1) / 3 ≈ 1.33. An aC of zero would throw
            // DivideByZeroException.
            decimal gammaC_lim = (lokal.wynikiCertyfikat.parametrNumeryczny_aC + 1) / lokal.wynikiCertyfikat.parametrNumeryczny_aC;

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Wynik: {0}", gammaC_lim.ToString("0.00"))));

            #endregion

            #region Obsługuję patologię

            decimal[] kopiaGammaC = new decimal[12];
            decimal[] gammaC_k = new decimal[12];
            decimal[] gammaC_p = new decimal[12];
            // Negative ratios are replaced by the same nearest-positive-month search used for
            // heating, and it reads this unchanged copy.
            gammaC.CopyTo(kopiaGammaC, 0);

            //te kopie zmiennej pochodzącej z lokalu gdzie do kolejnych gammaH wpisuje 
            //poprzednią dodatnią wartość jeżeli pojawi się kolejna wartość ujemna gammaH
            //to elegancko brana jest poprzedli wartość dodatnia
            //to jest taka obsługa patologii gammaH ujemnego.

            for (int miesiac = 1; miesiac <= 12; miesiac++)
            {
                if (gammaC[miesiac-1] < 0)
                {
                    gammaC[miesiac-1] = GammaHdodatniaNajblizszegoMiesiaca(miesiac, kopiaGammaC);

                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                    string.Format("Koryguję ujemną wartość 1/γC dla miesiąca {0} wartością dodatnia {1}",
                     miesiac, gammaC[miesiac-1].ToString("0.00"))));
                }
            }
            #endregion

            #region średnie gammaH z poprzednim i następnym miesiącem

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                string.Format("Liczę udziały potrzeb chlodniczych (1/γC) na początku/końcu każdego miesiąca jako średnie arytmetyczne potrzeb aktualnego i poprzedniego/następnego miesiąca")));

            // Boundary averages wrap around the year, as in the heating calculation: January's
            // previous month is December.
            for (int miesiac = 1; miesiac <= 12; miesiac++)
            {
                int poprzedniMiesiac = (miesiac == 1) ? 12 : miesiac - 1;
                int nastepnyMiesiac = (miesiac == 12) ? 1 : miesiac + 1;

                gammaC_p[miesiac-1] = (gammaC[miesiac-1] + gammaC[poprzedniMiesiac-1]) / 2;
                gammaC_k[miesiac-1] = (gammaC[miesiac-1] + gammaC[nastepnyMiesiac-1]) / 2;
            }

            for (int miesiac = 1; miesiac <= 12; miesiac++)
            {
                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format(
                    "Miesiąc {0}: początek = {1}; całość = {2}; koniec = {3}",
                    miesiac, gammaC_p[miesiac - 1].ToString("0.00"), gammaC[miesiac - 1].ToString("0.00"), gammaC_k[miesiac - 1].ToString("0.00"))));
            }

            #endregion

            #region Liczę parametr lC, czyli część miesiąca będącą składową sezonu chłodniczego

            // A month counts fully toward cooling when both of its boundary values are below the
            // limit and not at all when both are above; otherwise the fraction is interpolated
            // within the half-month where the limit is crossed.
            for (int miesiac = 1; miesiac <= 12; miesiac++)
            {
                if ((System.Math.Max(gammaC_p[miesiac - 1], gammaC_k[miesiac - 1]) < gammaC_lim))
                {
                    lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[miesiac] = 1M;
                }
                else
                    if ((System.Math.Min(gammaC_p[miesiac - 1], gammaC_k[miesiac - 1]) > gammaC_lim))
                    {
                        lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[miesiac] = 0M;
                    }
                    else
                        if ((gammaC[miesiac - 1] > gammaC_lim))
                        {
                            lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[miesiac] = 0.5M * (gammaC_lim - System.Math.Min(gammaC_p[miesiac - 1], gammaC_k[miesiac - 1])) / (gammaC[miesiac - 1] - System.Math.Min(gammaC_p[miesiac - 1], gammaC_k[miesiac - 1]));
                        }
                        else
                        {
                            lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[miesiac] = 0.5M + 0.5M * (gammaC_lim - gammaC[miesiac - 1]) / (System.Math.Max(gammaC_p[miesiac - 1], gammaC_k[miesiac - 1]) - gammaC[miesiac - 1]);
                        }

                drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf, string.Format("Część miesiąca {0} będąca składową sezonu chłodniczego (fC) = {1}",
                    miesiac, lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[miesiac].ToString("0.00"))));
            }

            #endregion

            #region Opcja wyjątku
            // Cooling has no June to August override. All twelve fractions are added onto index 0
            // with +=, so it must start at zero.
            for (int miesiac = 1; miesiac <= 12; miesiac++)
            {
                lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[0] += lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[miesiac];
            }

            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Paragraf,
                string.Format("Długość trwania sezonu chłodniczego (LC) = {0}",
                lokal.wynikiCertyfikat.dlugoscTrwaniaSezonuChlodniczego[0].ToString("0.00"))));

            #endregion


            KolejnyKrok(numerKrokuP2, 2);
        } 
        #endregion


        /// <summary>
        /// Returns the positive original ratio closest in time to the given month (1 to 12),
        /// looking outward in both directions with the year wrapping. At equal distance the earlier
        /// month wins, because it is tested first. Example for month 3: February −0.1 and April 0.5
        /// give 0.5, even if January is positive, since April is only one month away.
        /// </summary>
        private decimal GammaHdodatniaNajblizszegoMiesiaca(int numerMiesiaca, decimal[] gammaH)
        {

            // The two cursors start one month before and one month after, wrapping between
            // December and January.
            int miesiacPrzed = (numerMiesiaca == 1) ? 12 : numerMiesiaca - 1;
            int miesiacPo = (numerMiesiaca == 12) ? 1 : numerMiesiaca + 1;

            // Each pass moves both cursors one month further out, and the search stops when they
            // land on the same month.
            while (miesiacPrzed != miesiacPo)
            {
                // Zero is not accepted; only a strictly positive value ends the search.
                if (gammaH[miesiacPrzed - 1] > 0)
                {
                    return gammaH[miesiacPrzed - 1];
                }

                if (gammaH[miesiacPo - 1] > 0)
                {
                    return gammaH[miesiacPo - 1];
                }


                miesiacPrzed = (miesiacPrzed == 1) ? 12 : miesiacPrzed - 1;
                miesiacPo = (miesiacPo == 12) ? 1 : miesiacPo + 1;
            }

            // Returned when the search finds no positive month. This very large value then feeds
            // the averages and the season fractions.
            return 39614081257132168796771975167M;
        }
    }
}
