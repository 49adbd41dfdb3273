/*
 * Holds three 13-entry decimal arrays, energiaUzytkowa, energiaKoncowa and energiaPierwotna, each
 * zero-filled at construction.
 */
namespace ALLARA.Model
{
    public class WynikiEnergiaOgrzewanieIwentylacjaLubChlodzenie
    {
        // energia
        public decimal[] energiaUzytkowa = new decimal[13];
        public decimal[] energiaKoncowa = new decimal[13];
        public decimal[] energiaPierwotna = new decimal[13];
    }
}
