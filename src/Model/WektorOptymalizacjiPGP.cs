/*
 * Mutable record of twelve public decimal fields, all starting at zero: insulation thickness,
 * thermal resistance and its increase, U value, heat and power demand, costs before and after,
 * savings, prices and spbt.
 */
namespace ALLARA.Model
{
    public class WektorOptymalizacjiPGP
    {
        public decimal gruboscDodatkowejIzolacji = 0;
        public decimal zwiekszenieOporuCieplnego = 0;
        public decimal oporCieplny = 0;
        public decimal wspolczynnikU = 0;
        public decimal zapotrzebowanieNaCieplo = 0;
        public decimal zapotrzebowanieNaMocCieplna = 0;
        public decimal kosztyPrzed = 0;
        public decimal kosztyPo = 0;
        public decimal oszczednoscKosztow = 0;
        public decimal jednostkowaCenaUsprawnienia = 0;
        public decimal lacznaCenaUsprawnienia = 0;
        public decimal spbt = 0;

        public WektorOptymalizacjiPGP()
        { 
        }

    }
}
