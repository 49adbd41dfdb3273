/*
 * Holds the per-room results of a heating-power calculation. The transmission coefficients are
 * split by where the heat goes, and the scoped totals subtract the inner neighbours at each wider
 * scope. For example, with e=10, ue=2, g=3, jp=1, jl same part=2, jl other part=4 and other
 * building=5, the totals are pom 27, lok 26, cz_bud 24 and bud 20.
 */
namespace ALLARA.Model
{
    public class WynikiMocCO_Pomieszczenie
    {
        public decimal wspHTe_naZewnatrz = 0.0M;
        public decimal wspHTue_przezNieogrzewane = 0.0M;
        public decimal wspHTg_doGruntu = 0.0M;
        public decimal wspHTjp_doInnegoPomieszczenia = 0.0M;
        public decimal wspHTjl_doInnegoLokalu_taSamaCzescBudynku = 0.0M;
        public decimal wspHTjl_doInnegoLokalu_innaCzescBudynku = 0.0M;
        public decimal wspHTjl_doInnegoBudynku = 0.0M;

        /// <summary>
        /// Sum of the four transfers to heated neighbours, from the nearest (another room) to the
        /// farthest (another building).
        /// </summary>
        public decimal WspHTj_doSasiedniegoOgrzewanego
        {
            get
            {
                return 
                    wspHTjp_doInnegoPomieszczenia +
                    wspHTjl_doInnegoLokalu_taSamaCzescBudynku +
                    wspHTjl_doInnegoLokalu_innaCzescBudynku +
                    wspHTjl_doInnegoBudynku;
            }
        }
        public decimal WspHT_pom
        {
            get
            {
                return
                    wspHTe_naZewnatrz +
                    wspHTue_przezNieogrzewane +
                    wspHTg_doGruntu +
                    WspHTj_doSasiedniegoOgrzewanego;
            }
        }
        /// <summary>
        /// At unit scope, transfer to other rooms is internal and dropped; each wider total below
        /// drops one more neighbour type.
        /// </summary>
        public decimal WspHT_lok
        {
            get
            {
                return WspHT_pom - wspHTjp_doInnegoPomieszczenia;
            }
        }
        public decimal WspHT_cz_bud
        {
            get
            {
                return WspHT_lok - wspHTjl_doInnegoLokalu_taSamaCzescBudynku;
            }
        }
        /// <summary>
        /// Transfer to another building is never subtracted, so it remains in every scope,
        /// including bud.
        /// </summary>
        public decimal WspHT_bud
        {
            get
            {
                return WspHT_cz_bud - wspHTjl_doInnegoLokalu_innaCzescBudynku;
            }
        }
        public decimal strataCieplaPrzezPrzenikanie_FIT_pom = 0.0M;
        public decimal strataCieplaPrzezPrzenikanie_FIT_lok = 0.0M;
        public decimal strataCieplaPrzezPrzenikanie_FIT_cz_bud = 0.0M;
        public decimal strataCieplaPrzezPrzenikanie_FIT_bud = 0.0M;

        public decimal strumienVinf = 0.0M;
        public decimal strumienVmin = 0.0M;
        public decimal strumienV_pom = 0.0M;
        public decimal strumienV_bud = 0.0M;

        public decimal wspHV_pom = 0.0M;
        public decimal wspHV_bud = 0.0M;

        public decimal strataCieplaWentylacyjna_FIV_pom = 0.0M;
        public decimal strataCieplaWentylacyjna_FIV_bud = 0.0M;

        public decimal nadwyzkaMocyCieplnej_FIRH = 0.0M;

        /// <summary>
        /// Starts at 1.0 while every other field starts at 0.
        /// </summary>
        public decimal wspPoprawkowyZeWzgleduNaWysokoscPomiesczenia_fh = 1.0M;
        public decimal moc = 0.0M;
    }
}
