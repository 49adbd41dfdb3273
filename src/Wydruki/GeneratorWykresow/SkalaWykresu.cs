namespace ALLARA.Wydruki.GeneratorWykresow
{
    /// <summary>
    /// Typ iteracyjny ze wszystkimi wymaganymi przez program stałymi 
    /// opisującymi sale na poszczególnych skalach wykresu
    /// </summary>
    internal enum SkalaWykresu
    {
        /// <summary>
        /// ustala skale dla zapotrzebowania na ciepło
        /// maksymalnie do 500kW
        /// </summary>
        max500,

        /// <summary>
        /// ustala skale dla zapotrzebowania na ciepło
        /// maksymalnie do 1000kW
        /// </summary>
        max1000
    }
}
