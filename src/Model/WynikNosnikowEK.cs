using System.Collections.Generic;

namespace ALLARA.Model
{
    /// <summary>
    /// Final-energy results for one energy carrier, with one sum per use. Every sum starts at 0, so
    /// a carrier with no results totals zero.
    /// </summary>
    public class WynikiEKzgrupowana
    {
        public string nazwaNosnika;
        public decimal wsp_w = 0;
        public decimal EKogrzewanieIwentylacja = 0;
        public decimal EKchlodzenie = 0;
        public decimal EKcieplaWoda = 0;
        public decimal EKurzadzeniaPomocnicze = 0;
        public decimal EKoswietlenieWbudowane = 0;
        public decimal EKrazem = 0;

        public WynikiEKzgrupowana()
        {
        }
        public WynikiEKzgrupowana(string nazwaNosnika, decimal wsp_w)
            :this()
        {
            this.nazwaNosnika = nazwaNosnika;
            this.wsp_w = wsp_w;
        }
    }

    public class PorownywaczNosnikowEK : IComparer<WynikiEKzgrupowana>
    {
        /// <summary>
        /// Porównuje współczynniki ważenia nośników na podstawie których sortowane będą wyniki EK pomiędzy nośnikami.
        /// </summary>
        /// <param name="nosnik1"> porównywany obiekt WynikiEKzgrupowana1</param>
        /// <param name="nosnik2"> porównywany obiekt WynikiEKzgrupowana2</param>
        /// <returns> -1 jeżeli nosnik1.wsp_w lub 0 jeżeli nosnik1.wsp_w == nosnik2.wsp_w lub 1 jeżeli nosnik1.wsp_w > nosnik2.wsp_w</returns>
        public int Compare(WynikiEKzgrupowana nosnik1, WynikiEKzgrupowana nosnik2)
        {
            // Sorts in ascending order of wsp_w. Equal factors return 0, and List.Sort is
            // unstable, so groups with the same factor can end up in any order. Null arguments
            // throw.
            if (nosnik1.wsp_w == nosnik2.wsp_w)
                return 0;
            else if (nosnik1.wsp_w > nosnik2.wsp_w)
                return 1;
            else
                return -1;
        }
    }
}
