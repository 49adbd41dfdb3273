/*
 * Returns PolePodstawy_NUM times WysokoscH_NUM halved, negated when Odejmij is set, or zero when
 * Sprawdz returns any non-empty string.
 */
namespace ALLARA.Model.KalkKubatury
{
    public class BrylaDach : BrylaGpWOS
    {

        public BrylaDach()
        {
        }

        internal override float KubaturaJednostkowa()
        {
            if (Sprawdz() == string.Empty)
                return (Odejmij ? -1 : 1) * (float)(PolePodstawy_NUM * WysokoscH_NUM / 2f);
            else
                return 0;
        }
    }
}
