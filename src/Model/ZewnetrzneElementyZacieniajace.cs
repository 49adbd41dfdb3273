using System;

namespace ALLARA.Model {
    
    internal static class ZewnetrzneElementyZacieniajace {        
        private static decimal[,] FzewnS;
        private static decimal[,] FzewnEW;
        private static decimal[,] FzewnN;

        private static decimal[,] FpoziomS;
        private static decimal[,] FpoziomEW;
        private static decimal[,] FpoziomN;

        private static decimal[,] FpionS;
        private static decimal[,] FpionEW;
        private static decimal[,] FpionN;

        /// <summary>
        /// Maps latitude to a table column: 49 is column 0, so 52 gives column 3. The subtraction
        /// is unsigned, so a latitude below 49 wraps to a huge value and the lookup throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static uint SzerokoscGeograficznaNaIdeks(uint szerokoscGeograficzna) {
            return szerokoscGeograficzna - 49;
        }

        /// <summary>
        /// Looks up the surroundings factor. kat indexes the rows directly, with no offset.
        /// Orientation matching is exact and case-sensitive, so "n" or "NE" throws.
        /// </summary>
        internal static decimal Otoczenie(uint szerokoscGeograficzna, uint kat, string orientacja) {
            if (orientacja == "N") {
                return FzewnN[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)];
            } else if (orientacja == "E" || orientacja == "W") {
                return FzewnEW[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)];
            } else if (orientacja == "S") {
                return FzewnS[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)];
            } else if (orientacja == "N-E" || orientacja == "N-W") {
                // Intermediate orientations average the two neighbouring tables. For example, 0.80
                // and 0.90 give 0.85, and decimal keeps this exact.
                return (FzewnN[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)] + FzewnEW[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)]) / 2;
            } else if (orientacja == "S-E" || orientacja == "S-W") {
                return (FzewnS[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)] + FzewnEW[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)]) / 2;
            } else if (orientacja == String.Empty) {
                return 1;
            } else throw new Exception();
        }

        /// <summary>
        /// Same orientation and index rules as Otoczenie, applied to overhangs.
        /// </summary>
        internal static decimal Poziom(uint szerokoscGeograficzna, uint kat, string orientacja) {
            if (orientacja == "N") {
                return FpoziomN[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)];
            } else if (orientacja == "E" || orientacja == "W") {
                return FpoziomEW[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)];
            } else if (orientacja == "S") {
                return FpoziomS[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)];
            } else if (orientacja == "N-E" || orientacja == "N-W") {
                return (FpoziomN[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)] + FpoziomEW[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)]) / 2;
            } else if (orientacja == "S-E" || orientacja == "S-W") {
                return (FpoziomS[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)] + FpoziomEW[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)]) / 2;
            } else if (orientacja == String.Empty) {
                return 1;
            } else throw new Exception();
        }

        /// <summary>
        /// Same orientation and index rules as Otoczenie, applied to side fins.
        /// </summary>
        internal static decimal Pion(uint szerokoscGeograficzna, uint kat, string orientacja) {
            if (orientacja == "N") {
                return FpionN[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)];
            } else if (orientacja == "E" || orientacja == "W") {
                return FpionEW[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)];
            } else if (orientacja == "S") {
                return FpionS[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)];
            } else if (orientacja == "N-E" || orientacja == "N-W") {
                return (FpionN[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)] + FpionEW[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)]) / 2;
            } else if (orientacja == "S-E" || orientacja == "S-W") {
                return (FpionS[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)] + FpionEW[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)]) / 2;
            } else if (orientacja == String.Empty) {
                return 1;
            } else throw new Exception();
        }
    }

}
