/*
 * Builds nine shading correction tables once, when the type is first used, and answers lookups by
 * latitude, angle and orientation. The static constructor hands each pair of coarse rows (one for
 * 45°, one for 55°) to Tabela. Tabela uses Interpoluj to fill every whole angle from 0 to 90, then
 * blends between the two rows for latitudes 49–54. Otoczenie, Poziom and Pion each read their own
 * S, EW and N trio and average two tables for intercardinal orientations. They turn latitude into
 * a column through SzerokoscGeograficznaNaIdeks. Only the constructor writes the tables.
 */
using System;

namespace ALLARA.Model {
    
    internal static class ZewnetrzneElementyZacieniajace {        
        /// <summary>
        /// Each table is indexed [angle in whole degrees 0–90, latitude minus 49], giving 91 rows
        /// and 6 columns. This trio is read by Otoczenie.
        /// </summary>
        private static decimal[,] FzewnS;
        private static decimal[,] FzewnEW;
        private static decimal[,] FzewnN;

        /// <summary>
        /// Same layout, read by Poziom.
        /// </summary>
        private static decimal[,] FpoziomS;
        private static decimal[,] FpoziomEW;
        private static decimal[,] FpoziomN;

        /// <summary>
        /// Same layout, read by Pion.
        /// </summary>
        private static decimal[,] FpionS;
        private static decimal[,] FpionEW;
        private static decimal[,] FpionN;

        /// <summary>
        /// Współczynniki korekcyjne zacienienia wg PN-EN ISO 13790, tabele G.3 (otoczenie), G.4 (elementy poziome)
        /// i G.5 (elementy pionowe), podane tam dla szerokości 45° i 55° N; wiersze tabel to kąty 0–90°, kolumny
        /// szerokości 49–54°, wartości pośrednie interpolowane liniowo, kąty ponad ostatni podany przyjmują jego wartość.
        /// </summary>
        static ZewnetrzneElementyZacieniajace() {
            // These breakpoints end at 40, so every angle from 40 to 90 gets the 40° value.
            int[] katyOtoczenia = { 0, 10, 20, 30, 40 };
            FzewnS = Tabela(katyOtoczenia, new decimal[] { 1.00m, 0.97m, 0.85m, 0.62m, 0.46m }, new decimal[] { 1.00m, 0.94m, 0.68m, 0.49m, 0.40m });
            FzewnEW = Tabela(katyOtoczenia, new decimal[] { 1.00m, 0.95m, 0.82m, 0.70m, 0.61m }, new decimal[] { 1.00m, 0.92m, 0.75m, 0.62m, 0.56m });
            FzewnN = Tabela(katyOtoczenia, new decimal[] { 1.00m, 1.00m, 0.98m, 0.94m, 0.90m }, new decimal[] { 1.00m, 0.99m, 0.95m, 0.92m, 0.89m });
            // These breakpoints end at 60, so angles from 60 to 90 reuse the 60° value.
            int[] katyElementow = { 0, 30, 45, 60 };
            FpoziomS = Tabela(katyElementow, new decimal[] { 1.00m, 0.90m, 0.74m, 0.50m }, new decimal[] { 1.00m, 0.93m, 0.80m, 0.60m });
            FpoziomEW = Tabela(katyElementow, new decimal[] { 1.00m, 0.89m, 0.76m, 0.58m }, new decimal[] { 1.00m, 0.91m, 0.79m, 0.61m });
            FpoziomN = Tabela(katyElementow, new decimal[] { 1.00m, 0.91m, 0.80m, 0.66m }, new decimal[] { 1.00m, 0.91m, 0.80m, 0.65m });
            FpionS = Tabela(katyElementow, new decimal[] { 1.00m, 0.94m, 0.84m, 0.72m }, new decimal[] { 1.00m, 0.94m, 0.86m, 0.74m });
            FpionEW = Tabela(katyElementow, new decimal[] { 1.00m, 0.92m, 0.84m, 0.75m }, new decimal[] { 1.00m, 0.91m, 0.83m, 0.75m });
            FpionN = Tabela(katyElementow, new decimal[] { 1.00m, 1.00m, 1.00m, 1.00m }, new decimal[] { 1.00m, 0.99m, 0.99m, 0.99m });
        }

        /// <summary>
        /// For each angle, both source rows are interpolated first. Column i stands for latitude
        /// 49+i and takes w45 + (w55 − w45)·(4+i)/10, rounded to three decimals. Example: FzewnS at
        /// 10° gives 0.97 and 0.94, so latitude 49 (i=0) yields 0.97 − 0.03·0.4 = 0.958 and
        /// latitude 54 yields 0.943.
        /// </summary>
        private static decimal[,] Tabela(int[] katy, decimal[] dla45, decimal[] dla55) {
            decimal[,] tabela = new decimal[91, 6];
            for (int kat = 0; kat <= 90; kat++) {
                decimal w45 = Interpoluj(katy, dla45, kat), w55 = Interpoluj(katy, dla55, kat);
                for (int i = 0; i < 6; i++)
                    tabela[kat, i] = Math.Round(w45 + (w55 - w45) * (49 + i - 45) / 10, 3);
            }
            return tabela;
        }

        /// <summary>
        /// Piecewise linear lookup; it assumes katy ascends from 0 and wartosci has the same
        /// length. It finds the first breakpoint not below kat and interpolates from the one before
        /// it. Example: kat 15 between breakpoints 10 and 20 with values 0.97 and 0.85 gives 0.97 −
        /// 0.12·5/10 = 0.91.
        /// </summary>
        private static decimal Interpoluj(int[] katy, decimal[] wartosci, int kat) {
            for (int i = 1; i < katy.Length; i++)
                if (kat <= katy[i])
                    return wartosci[i - 1] + (wartosci[i] - wartosci[i - 1]) * (kat - katy[i - 1]) / (katy[i] - katy[i - 1]);
            // Reached only for angles past the last breakpoint.
            return wartosci[wartosci.Length - 1];
        }

        /// <summary>
        /// Maps latitudes 49–54 to columns 0–5. Any other latitude gives an index outside the
        /// table, and below 49 the unsigned subtraction wraps or overflows, so the lookup throws.
        /// </summary>
        private static uint SzerokoscGeograficznaNaIdeks(uint szerokoscGeograficzna) {
            return szerokoscGeograficzna - 49;
        }

        /// <summary>
        /// kat must be 0–90, or the row access throws. Intercardinal orientations average a
        /// cardinal table with the EW table; for example, N-E at 20° and latitude 49 averages 0.968
        /// and 0.792 into 0.88. An empty orientation returns the neutral factor 1, while null or
        /// any other string throws.
        /// </summary>
        internal static decimal Otoczenie(uint szerokoscGeograficzna, uint kat, string orientacja) {
            if (orientacja == "N") {
                return FzewnN[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)];
            } else if (orientacja == "E" || orientacja == "W") {
                return FzewnEW[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)];
            } else if (orientacja == "S") {
                return FzewnS[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)];
            } else if (orientacja == "N-E" || orientacja == "N-W") {
                return (FzewnN[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)] + FzewnEW[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)]) / 2;
            } else if (orientacja == "S-E" || orientacja == "S-W") {
                return (FzewnS[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)] + FzewnEW[kat, SzerokoscGeograficznaNaIdeks(szerokoscGeograficzna)]) / 2;
            } else if (orientacja == String.Empty) {
                return 1;
            } else throw new Exception();
        }

        /// <summary>
        /// Same dispatch and rules as Otoczenie, over the Fpoziom tables.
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
        /// Same dispatch over the Fpion tables. Here the north values stay between 0.99 and 1 at
        /// every angle.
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
