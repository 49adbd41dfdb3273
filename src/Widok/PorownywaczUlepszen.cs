/*
 * Orders UlepszenieOpt items for sorting in three stages, each stage deciding only when the
 * earlier ones tie. First, optionally, comes a priority group; then the CzyUlepszenieZpcb flag;
 * then the SPBTulepszenia value. Both helper checks come from FormularzWynikiOpytmalizacji.
 */
using System.Collections.Generic;

using System.Collections;
using ALLARA.Model;

namespace ALLARA.Widok
{
    public class PorownywaczUlepszen : IComparer<UlepszenieOpt>
    {
        private bool czyCOpriorytetowe = false;

        public PorownywaczUlepszen(bool czyCOpriorytetowe)
        {
            this.czyCOpriorytetowe = czyCOpriorytetowe;
        }

        public int Compare(UlepszenieOpt u1, UlepszenieOpt u2)
        {
            // With the flag set, an UsprawnienieCO that is not an UsprawnienieCWU sorts before
            // anything else, and two such items count as equal.
            if (czyCOpriorytetowe)
            {
                if (u1 is UsprawnienieCO && u2 is UsprawnienieCO && !(u1 is UsprawnienieCWU) && !(u2 is UsprawnienieCWU))
                {
                    return 0;
                }
                else if (u1 is UsprawnienieCO && !(u1 is UsprawnienieCWU))
                {
                    return -1;
                }
                else if (u2 is UsprawnienieCO && !(u2 is UsprawnienieCWU))
                {
                    return 1;
                }
            }

            // Items for which CzyUlepszenieZpcb is true go after those for which it is false.
            if (FormularzWynikiOpytmalizacji.CzyUlepszenieZpcb(u1) && !FormularzWynikiOpytmalizacji.CzyUlepszenieZpcb(u2))
            {
                return 1;
            }
            else if (!FormularzWynikiOpytmalizacji.CzyUlepszenieZpcb(u1) && FormularzWynikiOpytmalizacji.CzyUlepszenieZpcb(u2))
            {
                return -1;
            }
            else
            {
                decimal spbt1 = FormularzWynikiOpytmalizacji.SPBTulepszenia(u1);
                decimal spbt2 = FormularzWynikiOpytmalizacji.SPBTulepszenia(u2);

                // Non-negative values come first in ascending order, then negatives with the value
                // nearest zero first, e.g. 2, 7, -1, -5.
                if (spbt1 == spbt2) return 0;
                else if (spbt1 >= 0 && spbt2 >= 0)
                {
                    if (spbt1 > spbt2) return 1;
                    else return -1;
                }
                else if (spbt1 < 0 && spbt2 < 0)
                {
                    if (spbt1 > spbt2) return -1;
                    else return 1;
                }
                else if (spbt1 >= 0 && spbt2 < 0) return -1;
                else if (spbt1 < 0 && spbt2 >= 0) return 1;
                else return 0;
            }
        }
    }
}
