namespace ALLARA.Model
{
    /// <summary>
    /// Accumulates results for openings; every sum starts at zero and every array starts as 13 zero
    /// entries.
    /// </summary>
    public class WynikiOtwor
    {
        public WynikiOtwor()
        {
        }
        
        public decimal powierzchniaLaczna = 0;

        // zyski ciepła od słońca przez całą przegrodę
        public decimal[] zyskiCieplaOdSlonca = new decimal [13];
        /// <summary>
        /// The _bp and _CHLOD arrays keep the same 13-entry length as the base array, so one index
        /// serves all three.
        /// </summary>
        public decimal[] zyskiCieplaOdSlonca_bp = new decimal[13];
        public decimal[] zyskiCieplaOdSlonca_CHLOD = new decimal[13];
            
        // współczynnik strat ciepła przez przenikanie całej przegrody
        public decimal wspStratCieplaPrzezPrzenikanieBezML = 0;
        public decimal wspStratCieplaPrzezPrzenikanieBezML_MOC = 0;

        public decimal wspStratCieplaPrzezPrzenikanie = 0;
        public decimal wspStratCieplaPrzezPrzenikanie_MOC = 0;

        // warwtość współczynnika strat ciepła liczmy że wg wzoru 2-47 normy PN-EN ISO 13790
        // albo wg wzoru z excela MS Office
        public decimal wspStratCieplaPrzezPrzenikanieDoSumowania = 0;

        public decimal[] stratyCieplaPrzezPrzenikanie = new decimal [13];
        public decimal[] stratyCieplaPrzezPrzenikanie_bp = new decimal[13];
        public decimal[] stratyCieplaPrzezPrzenikanie_CHLOD = new decimal[13];

    }
}
