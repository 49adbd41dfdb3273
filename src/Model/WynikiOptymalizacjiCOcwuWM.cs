/*
 * Holds decimal results as public mutable fields, each set to zero at construction so that any
 * value never assigned reads as 0 rather than being missing.
 */
namespace ALLARA.Model {
    public class WynikiOptymalizacjiCOcwuWM {
        public decimal zapotrzebowanieNaCieplo = 0M;
        public decimal zapotrzebowanieNaMocCieplna = 0M;
        public decimal kosztyPrzed = 0M;
        public decimal kosztyPo = 0M;
        public decimal oszczednoscKosztow = 0M;
        public decimal lacznaCenaUsprawnienia = 0M;
        public decimal spbt = 0M;
        public decimal wspOszczednosciWody = 0M;
        public decimal strumienVnom = 0M; 
    }
}
