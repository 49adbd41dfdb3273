/*
 * Holds heat-balance results as public fields that calculation code fills in, each starting at
 * zero. Most quantities come in a plain, a _bp and a _CHLOD variant. The Razem fields sit beside
 * the window (Okna) and partition (Przegrody) parts.
 */
namespace ALLARA.Model
{
    /*
     * Klasa przechowuje wyniki dla pojedynczej strefy budynku lub dla calego budynku.
     */
    public class WynikiCieplo
    {
        /// <summary>
        /// The arrays in this and the following groups have 13 elements each.
        /// </summary>
        public decimal[] zyskiCieplaOdSlonca = new decimal[13];
        public decimal[] zyskiCieplaOdSlonca_bp = new decimal[13];
        public decimal[] zyskiCieplaOdSlonca_CHLOD = new decimal[13];
        public decimal[] wewnetrzneZyskiCiepla = new decimal[13];
        public decimal[] wewnetrzneZyskiCiepla_CHLOD = new decimal[13];
        public decimal[] zyskiCieplaRazem = new decimal[13];
        public decimal[] zyskiCieplaRazem_bp = new decimal[13];
        public decimal[] zyskiCieplaRazem_CHLOD = new decimal[13];

        public decimal wspStratCieplaPrzezPrzenikanieOkna = 0;
        public decimal wspStratCieplaPrzezPrzenikanieOkna_CHLOD = 0;
        public decimal wspStratCieplaPrzezPrzenikaniePrzegrody = 0;
        public decimal wspStratCieplaPrzezPrzenikaniePrzegrody_CHLOD = 0;
        public decimal wspStratCieplaPrzezPrzenikanieRazem = 0;
        public decimal wspStratCieplaPrzezPrzenikanieRazem_CHLOD = 0;

        public decimal[] stratyCieplaPrzezPrzenikanieOkna = new decimal[13];
        public decimal[] stratyCieplaPrzezPrzenikanieOkna_bp = new decimal[13];
        public decimal[] stratyCieplaPrzezPrzenikanieOkna_CHLOD = new decimal[13];
        public decimal[] stratyCieplaPrzezPrzenikaniePrzegrody = new decimal[13];
        public decimal[] stratyCieplaPrzezPrzenikaniePrzegrody_bp = new decimal[13];
        public decimal[] stratyCieplaPrzezPrzenikaniePrzegrody_CHLOD = new decimal[13];
        public decimal[] stratyCieplaPrzezPrzenikanieRazem = new decimal[13];
        public decimal[] stratyCieplaPrzezPrzenikanieRazem_bp = new decimal[13];
        public decimal[] stratyCieplaPrzezPrzenikanieRazem_CHLOD = new decimal[13];

        public decimal pojemnoscCieplna = 0;
        public decimal pojemnoscCieplna_CHLOD = 0;

        /// <summary>
        /// These two arrays have only 12 elements, so index 12, valid in the arrays above, throws
        /// IndexOutOfRangeException here.
        /// </summary>
        public decimal[] wspWykorzystaniaZyskowCiepla_etaHgn = new decimal[12];
        public decimal[] wspWykorzystaniaStratCiepla_etaCls = new decimal[12];
    }
}
