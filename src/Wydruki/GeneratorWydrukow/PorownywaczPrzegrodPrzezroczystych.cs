using System;
using System.Collections.Generic;

namespace ALLARA.Wydruki.GeneratorWydrukow
{
    class PorownywaczPrzegrodPrzezroczystych : IComparer<CRD_Wiersz>
    {
        public int Compare(CRD_Wiersz wiersz1, CRD_Wiersz wiersz2)
        {
            // Openings are ordered by U and then by gc, both rounded to the printout precision, so
            // rows that show the same values compare equal.
            int wynik = Math.Round(wiersz1.U, UstawieniaWydruku.RoundWspU_W_m2K).CompareTo(Math.Round(wiersz2.U, UstawieniaWydruku.RoundWspU_W_m2K));

            if (0 == wynik)
                wynik = Math.Round(wiersz1.G, UstawieniaWydruku.RoundWspolczynnikG).CompareTo(Math.Round(wiersz2.G, UstawieniaWydruku.RoundWspolczynnikG));

            return wynik;
        }
    }
}
