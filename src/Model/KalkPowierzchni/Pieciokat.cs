/*
 * Computes a regular pentagon's area from side A, negated when Odejmij is set; side 2 gives about
 * 6.88.
 */
using System;

namespace ALLARA.Model.KalkPowierzchni
{
    public class Pieciokat: WielokatForemny
    {

        public Pieciokat()
        {
        }
        internal override float PowierzchniaJednostkowa()
        {
            // Any validation message, such as an unreadable side, yields zero area.
            if (Sprawdz() == string.Empty)
                return (Odejmij ? -1 : 1) * (float)(Math.Pow(BokA_NUM,2) * Math.Sqrt(5 * (5 + 2 * Math.Sqrt(5))) / 4);
            else
                return 0.0f;
        }
    }
}
