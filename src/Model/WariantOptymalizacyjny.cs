/*
 * Represents an optimisation variant as a public list of improvements and sums their investment
 * cost in Naklady. The cost is read differently for each improvement type. Refresh and validation
 * do nothing here.
 */
using System;
using System.Collections.Generic;


namespace ALLARA.Model
{
    public class WariantOptymalizacyjny : KlasaModelu
    {
        public List<UlepszenieOpt> ulepszenia = new List<UlepszenieOpt>();

        #region konstruktor

        public WariantOptymalizacyjny()
        {
        }

        #endregion

        #region części klasy modelu

        internal override void OdswiezWszystkieDane()
        {
        }
        internal override string Sprawdz()
        {
            return String.Empty;
        }
        #endregion


        /// <summary>
        /// Type checks run in order and the first match decides. An item matching none of the
        /// listed types adds nothing to the sum.
        /// </summary>
        internal decimal Naklady()
        {
            decimal wyn = 0;
            foreach (UlepszenieOpt u in ulepszenia)
            {
                if (u is UsprawnienieCWU)
                {
                    wyn += (u as UsprawnienieCWU).wyniki.lacznaCenaUsprawnienia;
                }
                else if (u is UsprawnienieCO)
                {
                    wyn += (u as UsprawnienieCO).wyniki.lacznaCenaUsprawnienia;
                }
                else if (u is UsprawnienieWentMech)
                {
                    wyn += (u as UsprawnienieWentMech).wyniki.lacznaCenaUsprawnienia;
                }
                else if (u is OGOopt)
                {
                    // For OGOopt, only the cost of the improvement at the optimal index in
                    // Usprawnienia is counted.
                    wyn += (u as OGOopt).Usprawnienia[(u as OGOopt).wyniki.indeksOptymalnegoUsprawnienia].wyniki.lacznaCenaUsprawnienia;
                }
                else if (u is PGPopt)
                {
                    // PGPopt counts the optimal insulation option when automatic optimisation is
                    // on, and the user-selected one otherwise. Both indexes point into
                    // macierzOptymalizacji.
                    int docieplenie = ((u as PGPopt).CzyOptAutomatyczna) ? (u as PGPopt).wyniki.indeksOptymalnegoDocieplenia : (u as PGPopt).wyniki.indeksWybranegoDocieplenia;
                    wyn += (u as PGPopt).wyniki.macierzOptymalizacji[docieplenie].lacznaCenaUsprawnienia;

                }

            }



            return wyn;
        }

    }
}
