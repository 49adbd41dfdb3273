/*
 * Collects optimisation results: the PGP flag, input parameters, current resistance and demand
 * values, and a list of WektorOptymalizacjiPGP rows.
 */
using System.Collections.Generic;

namespace ALLARA.Model
{
    public class WynikiOptymalizacjiPGP
    {
        public bool czyPGPgruntowa = false;

        public decimal temperaturaWewnetrzna = 0M;
        public decimal liczbaStopniodni = 0M;
        public decimal minimalnyOporCieplny = 0M;

        public decimal aktualnyOporCieplny = 0M;
        public decimal aktualneZapotrzebowanieNaCieplo = 0M;
        public decimal aktualneZapotrzebowanieNaMocCieplna = 0M;

        public List<WektorOptymalizacjiPGP> macierzOptymalizacji = new List<WektorOptymalizacjiPGP>();
        /// <summary>
        /// int.MaxValue means no index is set, which is beyond any list's range. Check for it
        /// before indexing macierzOptymalizacji.
        /// </summary>
        public int indeksOptymalnegoDocieplenia = int.MaxValue;
        public int indeksWybranegoDocieplenia = int.MaxValue;

        public WynikiOptymalizacjiPGP()
        {

        }
    }
}
