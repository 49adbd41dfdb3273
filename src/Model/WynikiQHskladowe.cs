namespace ALLARA.Model
{
    /// <summary>
    /// Sezonowe (roczne) składniki bilansu ciepła lokalu: zyski i straty ciepła [kWh/rok].
    /// </summary>
    public class WynikiQHskladowe
    {
        public decimal zyskiCieplaOdSlonca = 0M;
        public decimal wewnetrzneZyskiCiepla = 0M;
        public decimal zyskiLaczne = 0M;
        public decimal stratyCieplaPrzezPrzenikanieRazem = 0M;
        public decimal stratyCieplaPrzezWentylacje = 0M;
        public decimal stratyLaczne = 0M;

        public WynikiQHskladowe()
        {

        }
    }
}
