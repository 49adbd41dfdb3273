/*
 * Sorts CRD_Wiersz rows by the string form of RodzajPrzegrody, then by U rounded to
 * UstawieniaWydruku.RoundWspU_W_m2K decimal places.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    class PorownywaczPrzegrodNieprzezroczystych : IComparer<CRD_Wiersz>
    {
        public int Compare(CRD_Wiersz wiersz1, CRD_Wiersz wiersz2)
        {
            // Kinds are compared as converted strings, so the ordering between kinds follows
            // string.CompareTo, which is culture-sensitive.
            if (Program.RodzajPrzegrodyLiteralNaNapis(wiersz1.RodzajPrzegrody).Equals(Program.RodzajPrzegrodyLiteralNaNapis(wiersz2.RodzajPrzegrody)))
            {
                // Rounding first makes near-equal values tie: with RoundWspU_W_m2K of 2, U values
                // 0.301 and 0.304 both become 0.30 and return 0.
                if (Math.Round(wiersz1.U, UstawieniaWydruku.RoundWspU_W_m2K) == Math.Round(wiersz2.U, UstawieniaWydruku.RoundWspU_W_m2K))
                    return 0;

                else if (Math.Round(wiersz1.U, UstawieniaWydruku.RoundWspU_W_m2K) > Math.Round(wiersz2.U, UstawieniaWydruku.RoundWspU_W_m2K))
                    return 1;

                else
                    return -1;
            }
            else
                return Program.RodzajPrzegrodyLiteralNaNapis(wiersz1.RodzajPrzegrody).CompareTo(Program.RodzajPrzegrodyLiteralNaNapis(wiersz2.RodzajPrzegrody));
        }
    }
}
