/*
 * Equilateral triangle area a²·√3/4, negated when Odejmij is set and 0 when Sprawdz fails; for
 * example, a=2 gives about 1.732.
 */
using System;

namespace ALLARA.Model.KalkPowierzchni
{
    public class TrojkatRownoboczny : WielokatForemny
    {
        public TrojkatRownoboczny()
            : base()
        { }

        internal override float PowierzchniaJednostkowa()
        {
            if (Sprawdz() == string.Empty)
            {
                return ((Odejmij) ? -1 : 1) * (float)(Math.Pow((double)BokA_NUM, 2) * Math.Sqrt(3) / 4.0);
            }
            else
            {
                return 0;
            }
        }
    }
}
