/*
 * Computes a cube's volume as its edge cubed, with the sign flipped when Odejmij is set.
 */
using System;

namespace ALLARA.Model.KalkKubatury
{
    // Wielościan foremny Sześcian
    public class Szescian : WieloscianForemny
    {
        public Szescian() { }

        /// <summary>
        /// For edge 2 this returns 8, or -8 when subtracting. A failed Sprawdz gives 0.
        /// </summary>
        internal override float KubaturaJednostkowa()
        {
            if (Sprawdz() == String.Empty)
                return (this.Odejmij ? -1 : +1) * (float)Math.Pow(this.KrawedzA_NUM, 3);
            return 0f;
        }
        
    }
}
