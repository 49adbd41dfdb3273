/*
 * Gathers helpers and constant tables for the certification calculation. The helpers decide
 * whether a building or unit is computed with cooling, count heated units, detect natural
 * ventilation and pace a progress bar between calculation steps. The class detaches its click
 * handlers from the main form and receives its energy certificate through the data-linking
 * override. The constructor fills a Stefan–Boltzmann value and an 8 by 3 coefficient table. Three
 * comparers order rooms by internal temperature, ascending or descending, or by ventilation air
 * stream, descending.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Wydruki.GeneratorWydrukow;
using CrystalDecisions.CrystalReports.Engine;
using System.Threading;
using ALLARA.Wydruki;
using ALLARA.Wydruki.GeneratorWydrukow.Raporty;

namespace ALLARA.Kontroler
{
    internal partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        /// <summary>
        /// Skips units that are not heated and returns cooling mode at the first heated unit found
        /// to be cooled, so only heated units affect the result. A building with no units, or with
        /// no heated cooled unit, gets BezChlodzenia.
        /// </summary>
        private TrybObliczen JakiTrybObliczen(Budynek budynek)
        {
            foreach (Lokal lokal in budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    if (JakiTrybObliczen(lokal) == TrybObliczen.Chlodzenie)
                        return TrybObliczen.Chlodzenie;
                }
            }
            return TrybObliczen.BezChlodzenia;
        }

        /// <summary>
        /// A unit is calculated in cooling mode as soon as one of its rooms has a cooling source.
        /// </summary>
        private TrybObliczen JakiTrybObliczen(Lokal lokal)
        {
            return WeryfikatorModelu.CzyLokalChlodzony(lokal) ? TrybObliczen.Chlodzenie : TrybObliczen.BezChlodzenia;
        }

        /// <summary>
        /// A room counts as cooled when its list of cooling sources has at least one entry; an
        /// empty list gives false.
        /// </summary>
        private static bool CzyPomieszczenieJestChlodzone(Pomieszczenie pomieszczenie)
        {
            return pomieszczenie.ZrodlaChlodu.Count > 0;
        }

        /// <summary>
        /// True when at least one room of the unit is ventilated naturally.
        /// </summary>
        private static bool CzyWlokaluWystepujeWentNat(Lokal lokal)
        {
            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                // C# string equality is ordinal and case sensitive, so only the exact value
                // "naturalna" matches; any other casing or spelling counts as not natural.
                if (pomieszczenie.RodzajWentylacji == "naturalna") return true;
            }
            return false;
        }

        /// <summary>
        /// Counts units whose CzyLokalOgrzewany flag is set; a building without units gives 0.
        /// </summary>
        private int IloscLokaliOgrzewanych(Budynek budynek)
        {
            int ilosc = 0;
            foreach (Lokal lokal in budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany) ilosc++;
            }
            return ilosc;
        }

        /// <summary>
        /// Advances the form's progress bar by one step, wrapping it back to 0 once it has reached
        /// Maximum. It also throttles the loop so that consecutive calls are at least
        /// minCzasKrokuObliczeniowego milliseconds apart.
        /// </summary>
        private void ZinkrementujPasekPostepu(ref DateTime poczatekObliczen)
        {
            DateTime teraz = DateTime.Now;
            TimeSpan roznica = teraz.Subtract(poczatekObliczen);

            if (formularz.TSPB_Obliczenia.Value == formularz.TSPB_Obliczenia.Maximum)
                formularz.TSPB_Obliczenia.Value = 0;
            else
                formularz.TSPB_Obliczenia.PerformStep();

            // For example, with a minimum of 100 ms and a call 30 ms after the previous one, the
            // thread sleeps 70 ms; when the gap already exceeds the minimum, it does not sleep.
            if (roznica.TotalMilliseconds < minCzasKrokuObliczeniowego)
                Thread.Sleep(minCzasKrokuObliczeniowego - (int)roznica.TotalMilliseconds);

            // The stored start is the time read before sleeping, so the sleep counts toward the
            // next interval. After the 70 ms sleep above, a call 40 ms later measures 110 ms and
            // does not sleep.
            poczatekObliczen = teraz;
        }

        #region Stałe

        private static readonly decimal pojemnoscCieplnaPowietrza = 1200M;
        private static readonly decimal wsp_aX0 = 1M;
        private static readonly decimal wsp_tauX0 = 15M;
        private static readonly decimal wsp_bXred = 3M;
        private static readonly decimal cieploWlasciweWody = 4.19M;
        private static readonly decimal gestoscWody = 1000M;
        private static readonly decimal tempZimnejWodyWzaworzeCzerpalnym = 10M;
        private static readonly decimal wsp_w_el = 3M;

        #endregion

        /// <summary>
        /// Hours in each month, indexed 0 to 11 as marked inline. February is fixed at 672 hours
        /// (28 days), so the twelve entries add up to 8760 with no leap-year case.
        /// </summary>
        internal static uint[] liczbaGodzinWmiesiacu = { 31 * 24/*0*/, 28 * 24/*1*/, 31 * 24/*2*/, 30 * 24/*3*/, 31 * 24/*4*/, 30 * 24/*5*/, 
                                                           31 * 24/*6*/, 31 * 24/*7*/, 30 * 24/*8*/, 31 * 24/*9*/, 30 * 24/*10*/, 31 * 24/*11*/ };
        private static uint liczbaGodzinWsezonieOgrzewczym = 6552;

        /// <summary>
        /// Each menu item and its toolbar button share one handler, so both are detached. A null
        /// form skips the whole step.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            if (formularz != null)
            {
                formularz.MI_CertyfikatBudynku.Click -= CertyfikatBudynku_Click;
                formularz.TSB_CertyfikatBudynku.Click -= CertyfikatBudynku_Click;
                formularz.MI_WynikiObliczenBudynku.Click -= WynikiObliczenBudynku_Click;
                formularz.TSB_WynikiObliczenBudynku.Click -= WynikiObliczenBudynku_Click;
                formularz.B_CertyfikatLokalu.Click -= B_CertyfikatLokalu_Click;
                formularz.B_WynikiObliczenLokalu.Click -= B_WynikiObliczenLokalu_Click;
                formularz.MI_ObliczeniaBudynku.Click -= ObliczeniaBudynku_Click;
                formularz.TSB_ObliczeniaBudynku.Click -= ObliczeniaBudynku_Click;
                formularz.B_ObliczeniaLokalu.Click -= B_ObliczeniaLokalu_Click;
                formularz.MI_CharakterystykaEnergetyczna.Click -= CharakterystykaEnergetyczna_Click;
                formularz.TSB_CharakterystykaEnergetyczna.Click -= CharakterystykaEnergetyczna_Click;
                formularz.MI_KonstrukcjaPrzegrod.Click -= MI_KonstrukcjaPrzegrod_Click;
                formularz.B_KonstrukcjaPrzegrodLokalu.Click -= B_KonstrukcjaPrzegrodLokalu_Click;
                formularz.MI_MostkiCieplne.Click -= MI_MostkiCieplne_Click;
                formularz.B_MostkiCieplneLokalu.Click -= B_MostkiCieplneLokalu_Click;
                formularz.MI_EksportujWykres.Click -= MI_EksportujWykres_Click;
                formularz.MI_WydrukStudent.Click -= EksportujDaneDoWydrukuDlaBudynku_Click;
                formularz.TSB_WydrukStudent.Click -= EksportujDaneDoWydrukuDlaBudynku_Click;
                formularz.B_WydrukStudentLokalu.Click -= EksportujDaneDoWydrukuDlaLokalu_Click;
            }
        }

        /// <summary>
        /// The direct cast throws InvalidCastException for any model object that is not a
        /// CertyfikatEnergetyczny; a null argument is stored as null.
        /// </summary>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            certyfikat = (CertyfikatEnergetyczny)obiektDanych;
        }

        public Certyfikator()
        {
            // Math.Pow works in double, so 10 to the power -8 is converted to decimal before being
            // multiplied by 5.67.
            stalaStefanaBoltzmanna = 5.67M * (decimal)Math.Pow(10, -8);

            // Eight rows by three columns. Rows 0, 1 and 7 hold identical values, and rows 3 to 6
            // are 1.1 in every column.
            kAlfa = new decimal[8, 3];
            kAlfa[0, 0] = 1.4M; kAlfa[0, 1] = 1.2M; kAlfa[0, 2] = 1.1M;
            kAlfa[1, 0] = 1.4M; kAlfa[1, 1] = 1.2M; kAlfa[1, 2] = 1.1M;
            kAlfa[2, 0] = 1.3M; kAlfa[2, 1] = 1.2M; kAlfa[2, 2] = 1.2M;
            kAlfa[3, 0] = 1.1M; kAlfa[3, 1] = 1.1M; kAlfa[3, 2] = 1.1M;
            kAlfa[4, 0] = 1.1M; kAlfa[4, 1] = 1.1M; kAlfa[4, 2] = 1.1M;
            kAlfa[5, 0] = 1.1M; kAlfa[5, 1] = 1.1M; kAlfa[5, 2] = 1.1M;
            kAlfa[6, 0] = 1.1M; kAlfa[6, 1] = 1.1M; kAlfa[6, 2] = 1.1M;
            kAlfa[7, 0] = 1.4M; kAlfa[7, 1] = 1.2M; kAlfa[7, 2] = 1.1M;
        }
    }

    /// <summary>
    /// Orders rooms by TemperaturaWewnetrzna ascending, so a sort puts the lowest temperature
    /// first.
    /// </summary>
    public class PorownywaczPomieszczenPoTempGrzania : IComparer<Pomieszczenie>
    {
        public int Compare(global::ALLARA.Model.Pomieszczenie pom1, global::ALLARA.Model.Pomieszczenie pom2)
        {
            if (pom1.TemperaturaWewnetrzna == pom2.TemperaturaWewnetrzna)
                return 0;
            else if (pom1.TemperaturaWewnetrzna > pom2.TemperaturaWewnetrzna)
                return 1;
            else
                return -1;
        }
    }

    /// <summary>
    /// Reverses the heating order, so rooms with the higher TemperaturaWewnetrzna sort first.
    /// </summary>
    public class PorownywaczPomieszczenPoTempChlodzenia : IComparer<Pomieszczenie>
    {
        public int Compare(global::ALLARA.Model.Pomieszczenie pom1, global::ALLARA.Model.Pomieszczenie pom2)
        {
            if (pom1.TemperaturaWewnetrzna == pom2.TemperaturaWewnetrzna)
                return 0;
            else if (pom1.TemperaturaWewnetrzna < pom2.TemperaturaWewnetrzna)
                return 1;
            else
                return -1;
        }
    }

    /// <summary>
    /// Orders rooms by ventilation air stream, largest first. The unit and building purpose given
    /// to the constructor are passed to every StrumienPowWentylacyjnego call.
    /// </summary>
    public class PorownywaczPomieszczenPoStrumPowWent : IComparer<Pomieszczenie>
    {
        private Lokal lokal;
        PrzeznaczenieBudynku2014 przeznaczenieBudynku;
        public PorownywaczPomieszczenPoStrumPowWent(Lokal lokal, PrzeznaczenieBudynku2014 przeznaczenieBudynku)
        {
            this.lokal = lokal;
            this.przeznaczenieBudynku = przeznaczenieBudynku;
        }

        public int Compare(global::ALLARA.Model.Pomieszczenie pom1, global::ALLARA.Model.Pomieszczenie pom2)
        {
            // Each comparison recomputes the stream for both rooms, up to four calls, instead of
            // keeping the values.
            if (pom1.StrumienPowWentylacyjnego(lokal, przeznaczenieBudynku) == pom2.StrumienPowWentylacyjnego(lokal, przeznaczenieBudynku))
                return 0;
            else if (pom1.StrumienPowWentylacyjnego(lokal, przeznaczenieBudynku) < pom2.StrumienPowWentylacyjnego(lokal, przeznaczenieBudynku))
                return 1;
            else
                return -1;
        }
    }
}
