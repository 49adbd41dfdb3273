/*
 * Gives a pyramid or cone volume as base area times height divided by three, negated when Odejmij
 * is set, zero when Sprawdz fails.
 */
using System;

namespace ALLARA.Model.KalkKubatury
{
    public class OstroslupStozek : BrylaGpWOS
    {
        public OstroslupStozek()
        {
        }

        internal override float KubaturaJednostkowa()
        {
            if (Sprawdz() == String.Empty)
            {
                return (Odejmij ? -1 : 1) * (float)(PolePodstawy_NUM * WysokoscH_NUM / 3);
            }
            else
            {
                return 0;
            }
        }
    }
}
