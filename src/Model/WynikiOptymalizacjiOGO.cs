namespace ALLARA.Model
{
    /// <summary>
    /// Wyniki optymalizacji obliczeń OGO po usprawnieniu charakterystyki energetycznej dla danych miesięcznych
    /// </summary>
    public class WynikiOptymalizacjiOGO
    {
        /// <summary>
        /// These values start at zero like every other field, so a result that was never filled in
        /// reads as zero demand rather than as missing.
        /// </summary>
        public decimal temperaturaWewnetrzna = 0;
        public decimal liczbaStopniodni = 0;
        public decimal liczbaStopniodniINF = 0;
        /// <summary>
        /// Zapotrzebowanie na ciepło z tytułu przenikania dla danych miesięcznych w MWh
        /// </summary>
        public decimal zapNaCieploPrzenikanie = 0;
        /// <summary>
        /// Zapotrzebowanie na ciepło z tytułu infiltracji dla danych miesięcznych w MWh
        /// </summary>
        public decimal zapNaCieploInfiltracja = 0;
        /// <summary>
        /// Zapotrzebowanie na ciepło z tytułu wentylacji dla danych miesięcznych w MWh
        /// </summary>
        public decimal zapNaCieploWentylacja = 0;
        /// <summary>
        /// Zapotrzebowanie na ciepło z tytułu wentylacji i przenikania dla danych miesięcznych w MWh
        /// </summary>
        public decimal zapNaCieploLaczneWENT = 0;
        /// <summary>
        /// Zapotrzebowanie na ciepło z tytułu infiltracji i przenikania dla danych miesięcznych w MWh
        /// </summary>
        public decimal zapNaCieploLaczneINF = 0;
        /// <summary>
        /// Zapotrzebowanie na moc dla danych miesięcznych na przenikanie w MW
        /// </summary>
        public decimal zapNaMocPrzenikanie = 0;
        /// <summary>
        /// Zapotrzebowanie na moc dla danych miesięcznych na infiltracje w MW
        /// </summary>
        public decimal zapNaMocInfiltracja = 0;
        /// <summary>
        /// Zapotrzebowanie na moc dla danych miesięcznych na wentylacje w MW
        /// </summary>
        public decimal zapNaMocWentylacja = 0;
        /// <summary>
        /// Zapotrzebowanie na moc dla danych miesięcznych na przenikanie i wentylacje w MW
        /// </summary>
        public decimal zapNaMocLaczneWENT = 0;
        /// <summary>
        /// Zapotrzebowanie na moc dla danych miesięcznych na przenikanie i infiltracje w MW
        /// </summary>
        public decimal zapNaMocLaczneINF = 0;
        /// <summary>
        /// Starts at int.MaxValue rather than 0, so a fresh result never points at a real first
        /// improvement (index 0). Compare against int.MaxValue before using it as an index.
        /// </summary>
        public int indeksOptymalnegoUsprawnienia = int.MaxValue;
    }
}
