/*
 * Computes a right prism's or cylinder's volume as base area times height.
 */
using System;

namespace ALLARA.Model.KalkKubatury
{
    // Graniastosłup prosty i Walec
    public class GraniastoslupProstyWalec : BrylaGpWOS
    {
        public GraniastoslupProstyWalec() { }


        /// <summary>
        /// For base 3 and height 2 this returns 6, or -6 when Odejmij is set. It returns 0 when
        /// Sprawdz reports an invalid field.
        /// </summary>
        internal override float KubaturaJednostkowa()
        {
            if (Sprawdz() == String.Empty)
                return (this.Odejmij ? -1 : +1) * (float)(this.PolePodstawy_NUM * this.WysokoscH_NUM);
            return 0f;
        }
    }
}
