/*
 * Supplies the shielding coefficients e and f from fixed lookup tables keyed on a shielding class
 * ("brak", "średnie", "dobre") and a count string ("0", "1", ">1"), and combines them with volume,
 * n50 and fan flows into an infiltration airflow. The room pass walks every thermal zone of a
 * dwelling and every room inside it, writes numbered report headings through drukarzObliczen and
 * hands each room to ObliczPomieszczenieCieplo. The heading numbers come from the shared fields
 * numerKrokuP1 to numerKrokuP3, which KolejnyKrok is called on as the loops finish.
 */
using System;
using ALLARA.Model;
using ALLARA.Wydruki;

namespace ALLARA.Kontroler
{
    partial class Certyfikator
        : KlasaKontrolnaFormularzGlowny
    {
        #region WSPÓŁCZYNNIKI TEORETYCZNE
        /// <summary>
        /// Matching is exact and case-sensitive, so a string outside the table (including null)
        /// gets no match and falls through to the 0.03 default.
        /// </summary>
        internal static decimal WspOsloniecia_e(string klasaOsloniecia, string iloscOdslonietychOtworow)
        {
            #region 0. Nietypowe zadeklarowane wartości
            // An empty class or count gives 0.03, the same value as one exposed opening with no
            // shielding.
            if (klasaOsloniecia == string.Empty || iloscOdslonietychOtworow == string.Empty)
            {
                return 0.03m;
            }
            #endregion

            #region 1. Ilość odsłoniętych otworów = 0
            // No exposed openings gives zero, whatever the shielding class.
            if (iloscOdslonietychOtworow == "0")
            {
                return Decimal.Parse("0");
            }
            #endregion

            #region 2. Ilość odsłoniętych otworów = 1
            else if (iloscOdslonietychOtworow == "1")
            {
                if (klasaOsloniecia == "brak")
                {
                    return 0.03m;
                }
                else if (klasaOsloniecia == "średnie")
                {
                    return 0.02m;
                }
                else if (klasaOsloniecia == "dobre")
                {
                    return 0.01m;
                }
            }
            #endregion

            #region 3. Ilość odsłoniętych otworów > 1
            else if (iloscOdslonietychOtworow == ">1")
            {
                if (klasaOsloniecia == "brak")
                {
                    return 0.05m;
                }
                else if (klasaOsloniecia == "średnie")
                {
                    return 0.03m;
                }
                else if (klasaOsloniecia == "dobre")
                {
                    return 0.02m;
                }
            }
            #endregion

            #region 4. Nietypowe zadeklarowane wartości
            // Reached when the count is not "0", "1" or ">1", or when the class is not one of the
            // three known values.
            return 0.03m;
            #endregion
        }

        /// <summary>
        /// Divides V·n50·e by 1 + (f/e)·((supply − exhaust)/(V·n50))². Example: V=100, n50=3,
        /// e=0.02, f=15, supply 60, exhaust 30 gives V·n50=300 and a ratio of 0.1, squared to 0.01.
        /// With f/e=750 the denominator is 8.5, so the result is 6/8.5 ≈ 0.706.
        /// </summary>
        decimal StrumienPowInfiltrujacegoDodatkowyWentylatoryWlaczone_Vx(decimal kubatura, decimal krotnosc_n50, decimal wsp_e, decimal wsp_f, decimal strumien_nawiew, decimal strumien_wywiew)
        {
            // wsp_e and kubatura·krotnosc_n50 must be nonzero, or decimal division throws
            // DivideByZeroException. The square is computed in double and converted back to
            // decimal.
            return kubatura * krotnosc_n50 * wsp_e /
                (1 + wsp_f / wsp_e * (decimal)Math.Pow((double)((strumien_nawiew - strumien_wywiew) / (kubatura * krotnosc_n50)), 2));
        }

        /// <summary>
        /// The value grows with less shielding and with more unshielded facades, from 0.01 up to
        /// 0.10.
        /// </summary>
        decimal WspOslonieciaBudynku_e(string klasaOsloniecia, string iloscNieoslonietychFasad)
        {
            #region 1. Nieosłonięte fasady = 1
            if (iloscNieoslonietychFasad == "1")
            {
                if (klasaOsloniecia == "dobre")
                {
                    return 0.01m;
                }
                else if (klasaOsloniecia == "średnie")
                {
                    return 0.02m;
                }
                else if (klasaOsloniecia == "brak")
                {
                    return 0.03m;
                }
            }
            #endregion

            #region 2. Nieosłonięte fasady > 1
            else if (iloscNieoslonietychFasad == ">1")
            {
                if (klasaOsloniecia == "dobre")
                {
                    return 0.04m;
                }
                else if (klasaOsloniecia == "średnie")
                {
                    return 0.07m;
                }
                else if (klasaOsloniecia == "brak")
                {
                    return 0.10m;
                }
            }
            #endregion

            #region 3. Nietypowe zadeklarowane wartości
            // -1 marks an unrecognised facade count or shielding class, so a caller can tell it
            // apart from any table value.
            return -1;
            #endregion
        }

        /// <summary>
        /// Only the exact string "&gt;1" gives 15; "1", empty, null or anything else gives 20.
        /// </summary>
        decimal WspOslonieciaBudynku_f(string iloscNieoslonietychFasad)
        {
            if (iloscNieoslonietychFasad == ">1")
            {
                return 15;
            }
            else
            {
                return 20;
            }
        }

        #endregion 

        #region OBLICZENIA

        #region 1. POMIESZCZENIA Q
        /// <summary>
        /// Obliczanie współczynnika Q dla wszystkich pomieszczeń w lokalu.
        /// </summary>
        /// <param name="budynek">Obiekt budynku.</param>
        /// <param name="lokal">Obiekt wybranego lokalu, dla którego prowadzone są obliczania.</param>
        void ObliczPomieszczenia_Q(ALLARA.Model.Budynek budynek, ALLARA.Model.Lokal lokal)
        {
            #region 2. Dodanie linii raportu "CIEPŁO - POMIESZCZENIA"
            // The section heading uses only the first two step levels; room headings below add the
            // third.
            drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek2, string.Format("{0}.{1}. {2}", numerKrokuP1, numerKrokuP2, "CIEPŁO - POMIESZCZENIA")));
            #endregion

            #region 3. Największa głębokość enumeracji wewnątrz pętli nie może przekraczać poziomu 4! lp: 2.1.1.3

            #region 3.1 Pętla po strefach termicznych
            // Zones and rooms are processed in collection order, and that order fixes the
            // numbering of the room headings in the report.
            foreach (ALLARA.Model.StrefaTermiczna strefaTermiczna in lokal.strefyTermiczne)
            {
                #region 3.1.1 Pętla po pomieszczeniach                
                foreach (ALLARA.Model.Pomieszczenie pomieszczenie in strefaTermiczna.pomieszczenia)
                {
                    #region 3.1.1.1 Dodanie linii raportu "Pomieszczenie: (nazwa pomieszczenia)"
                    drukarzObliczen.DodajLinie(new CRD_LiniaRaportu(StylLiniRaportu.Naglowek3,
                        string.Format("{0}.{1}.{2}. Pomieszczenie: {3}", numerKrokuP1, numerKrokuP2, numerKrokuP3, pomieszczenie.Nazwa)));
                    #endregion

                    ObliczPomieszczenieCieplo(budynek, lokal, pomieszczenie, strefaTermiczna);

                    #region 3.1.1.11 Zwiększenie kroku (2.1.1.1)
                    // KolejnyKrok is called on the third-level counter after each room, before the
                    // next room's heading is written.
                    KolejnyKrok(numerKrokuP3, 3);
                    #endregion
                }
                #endregion
            }
            #endregion

            #region 3.2 Zwiększenie kroku (2.1.1.2)
            // Called on the second-level counter once, after all zones and rooms are done.
            KolejnyKrok(numerKrokuP2, 2);
            #endregion
            #endregion
        }
        #endregion

        #endregion
    }
}
