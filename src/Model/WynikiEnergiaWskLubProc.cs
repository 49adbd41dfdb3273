namespace ALLARA.Model
{
    /// <summary>
    /// Roczne wskaźniki energii [kWh/m²rok] albo udziały procentowe [%] w podziale na przeznaczenie.
    /// </summary>
    public class WynikiEnergiaWskLubProc
    {
        public decimal ogrzewanieIwentylacja = 0M;
        public decimal chlodzenie = 0M;
        public decimal cieplaWoda = 0M;
        public decimal urzadzeniaPomocnicze = 0M;
        public decimal oswietlenieWbudowane = 0M;
        public decimal razem = 0M;

        public WynikiEnergiaWskLubProc()
        {

        }
    }
}
