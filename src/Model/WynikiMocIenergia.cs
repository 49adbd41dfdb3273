/*
 * Plain result holder for power and energy values, grouped by the region comments. Every field
 * starts at zero.
 */
namespace ALLARA.Model
{
    public class WynikiMocIenergia
    {
        #region dotyczace powietrza wentylacyjnego
        public decimal moc = 0.0M;
        public decimal Qnd = 0.0M;
        public decimal QHnd_bp = 0.0M;
        #endregion
        #region dotyczace wody c.w.
        public decimal mocPCB = 0.0M;
        public decimal mocDCB = 0.0M;
        public decimal QK = 0.0M;
        public decimal QP = 0.0M;
        #endregion
    }
}
