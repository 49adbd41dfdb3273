/*
 * Groups three public decimal amounts that start at zero until assigned.
 */
namespace ALLARA.Model
{
    public class WynikiOplatyJednostkowe
    {
        public decimal oplataZmienna = 0;
        public decimal oplataStala = 0;
        public decimal abonament = 0;
    }
}
