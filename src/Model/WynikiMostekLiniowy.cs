/*
 * Holds one decimal heat-transfer loss coefficient result, initially zero.
 */
namespace ALLARA.Model
{
    public class WynikiMostekLiniowy
    {
        public decimal wspStratCieplaPrzezPrzenikanie = 0;

        public WynikiMostekLiniowy()
        { 
        }   
    }
}
