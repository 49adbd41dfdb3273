/*
 * Computes the area of a circular segment as πR²·α/360 − R²/2·sin α, with α in degrees; for
 * example, R=1 and α=180 gives π/2 ≈ 1.571.
 */
using System;

namespace ALLARA.Model.KalkPowierzchni
{
    public class OdcinekKola : CzescKola
    {
        public OdcinekKola()
            : base() { }
        internal override float PowierzchniaJednostkowa()
        {
            if (Sprawdz() == string.Empty)
            {
                //P = Pkola * alfa / 360o – R2/2 * sin alfa
                return (Odejmij ? -1 : 1) * (float)(Math.PI * KatSrodkowy / 360.0 * Math.Pow((double)PromienR_NUM, 2) - Math.Pow((double)PromienR_NUM, 2) / 2.0 * Math.Sin((Math.PI * KatSrodkowy) / 180.0));
            }
            else
            {
                // Invalid input contributes 0 instead of throwing; a valid result is negated when
                // Odejmij is set.
                return 0;
            }
        }
    }
}
