/*
 * Plain container of five public decimal coefficients, each starting at zero.
 */
namespace ALLARA.Model
{
    public class WynikiNieogrz
    {
        public decimal wspHTue = 0;
        public decimal wspHTiu = 0;
        public decimal wspHue = 0;
        public decimal wspHiu = 0;
        public decimal wsp_b = 0;
    }
}
