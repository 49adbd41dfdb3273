/*
 * Plain result holder for the optimisation. The twelve-element array starts with all zeros, and
 * the three improvement indexes start at int.MaxValue, which no list index reaches, until a choice
 * is stored.
 */
namespace ALLARA.Model
{
    public class WynikiOptymalizacji
    {
        public decimal tempWewnSredPoKubCzBud_P = 0.0M;
        public decimal tempWewnSredPoKubCzBud_D = 0.0M;
        public string stacjaMeteorologiczna = string.Empty;
        public uint[] liczbyDniOgrzewania = new uint[12];
        public int indeksOptymalnegoUsprawnieniaCO = int.MaxValue;
        public int indeksOptymalnegoUsprawnieniaWM = int.MaxValue;
        public int indeksOptymalnegoUsprawnieniaCWU = int.MaxValue;
        public decimal wspCW = 0.0M;
        public decimal zapotrzebowanieNaCieploNaWentBudynku = 0.0M;
        public decimal zapotrzebowanieNaMocNaWentBudynku = 0.0M;
    }
}
