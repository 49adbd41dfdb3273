/*
 * Holds one temporary result made of a PrzeznaczeniaEK value, a name, wsp_w and porcjaEK, in
 * public mutable fields that the constructor fills and any caller can overwrite.
 */
using System.Windows.Forms;

namespace ALLARA.Model
{
    public class WynikiTymczasowePorcjaEK
    {
        public PrzeznaczeniaEK przeznaczenieEK;
        public string nazwaNosnika;
        public decimal wsp_w;
        public decimal porcjaEK;

        public WynikiTymczasowePorcjaEK(PrzeznaczeniaEK przeznaczenieEK,
            string nazwaNosnika,
            decimal wsp_w,
            decimal porcjaEK)
        {
            this.przeznaczenieEK = przeznaczenieEK;
            this.nazwaNosnika = nazwaNosnika;
            this.wsp_w = wsp_w;
            this.porcjaEK = porcjaEK;
        }
    }
}
