namespace ALLARA.Model
{
    /*
     * Klasa przechowuje wyniki dla pojedynczej strefy budynku lub dla calego budynku.
     */
    public class WynikiUrzadzeniePomocnicze
    {
        /// <summary>
        /// Both demands start at zero, so an unfilled result reads as no demand.
        /// </summary>
        public decimal zapotrzebowanieNaEnergieKoncowa = 0;
        public decimal zapotrzebowanieNaEnergiePierwotna = 0;
    }
}
