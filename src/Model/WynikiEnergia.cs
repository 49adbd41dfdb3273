/*
 * Holds energy results: three 13-slot decimal arrays and three scalar totals, all starting at
 * zero.
 */
namespace ALLARA.Model
{
    public class WynikiEnergia
    {
        public decimal[] ogrzewanieIwentylacja = new decimal[13];
        public decimal[] chlodzenie = new decimal[13];
        public decimal cieplaWoda = 0M;
        public decimal urzadzeniaPomocnicze = 0M;
        public decimal oswietlenieWbudowane = 0M;
        public decimal[] razem = new decimal[13];

        public WynikiEnergia()
        {
            
        }
    }
}
