/*
 * Computes a regular hexagon's area as 3·√3·a²/2, negated when Odejmij is set.
 */
using System;

namespace ALLARA.Model.KalkPowierzchni
{
    // Sześciokąt foremny
    public class Szesciokat : WielokatForemny
    {

        public Szesciokat() { }

        /// <summary>
        /// For side 2 this gives 3·4·1.732/2 ≈ 10.39. A failed Sprawdz gives 0.
        /// </summary>
        internal override float PowierzchniaJednostkowa()
        {
            if (Sprawdz() == String.Empty)
                return (this.Odejmij ? -1 : +1) * (float)((3 * Math.Pow(this.BokA_NUM, 2) * Math.Sqrt(3)) / 2);
            return 0f;
        }
    }
}
