using System.Collections.Generic;

namespace ALLARA.Model
{
    /*
     * Klasa przechowuje wyniki dla pojedynczej strefy budynku lub dla calego budynku.
     */
    public class WynikiWentylacja
    {
        public decimal wspStratCieplaPrzezWentylacje = 0;
        public decimal wspStratCieplaPrzezWentylacje_CHLOD = 0;
        /// <summary>
        /// Monthly arrays have 13 slots; the code here does not fix what each index holds.
        /// </summary>
        public decimal[] stratyCieplaPrzezWentylacje = new decimal[13];
        public decimal[] stratyCieplaPrzezWentylacje_bp = new decimal[13];
        public decimal[] stratyCieplaPrzezWentylacje_CHLOD = new decimal[13];
        /// <summary>
        /// Starts as an empty list, never null.
        /// </summary>
        public List<WynikiStrumienPowietrza> strumienie = new List<WynikiStrumienPowietrza>(); // lista strumieni wenylacyjnych                        
    }
}
