/*
 * Holds six decimal power results, mocCO and mocCWU overall and for the primary and additional
 * building parts, all starting at zero.
 */
namespace ALLARA.Model
{
    public class WynikiMoc_LokalBudynek
    {
        public decimal mocCO = 0M;
        public decimal mocCWU = 0M;

        public decimal mocCO_PodstawowaCzescBudynku = 0M;
        public decimal mocCWU_PodstawowaCzescBudynku = 0M;

        public decimal mocCO_DodatkowaCzescBudynku = 0M;
        public decimal mocCWU_DodatkowaCzescBudynku = 0M;
    }
}
