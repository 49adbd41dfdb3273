/*
 * Holds the results of one optimisation variant, with no logic of its own. The fields cover heat
 * and power demand savings (split into transmission and infiltration or ventilation parts), the
 * walled-up area, costs before and after, the upgrade prices, and spbt. Every field is public and
 * starts at zero.
 */
using System;

namespace ALLARA.Model
{
    public class WektorOptymalizacjiOGO
    {
        public Decimal zapNaCieploPrzenikanie = 0m;
        public Decimal zapNaCieploInfLubWent = 0m;
        public Decimal zapNaCieplo = 0m;

        public Decimal zapNaMocPrzenikanie = 0m;
        public Decimal zapNaMocInfLubWent = 0m;
        public Decimal zapNaMoc = 0m;

        public Decimal powierzchniaZamurowania = 0m;
        public Decimal powierzchniaPoZamurowaniu = 0m;

        public Decimal kosztyPrzed = 0m;
        public Decimal kosztyPo = 0m;
        public Decimal oszczednoscKosztow = 0m;

        public Decimal cenaWymianyOkien = 0m;
        public Decimal cenaZamurowania = 0m;
        public Decimal cenaModernizacjiWentylacji = 0m;

        public Decimal lacznaCenaUsprawnienia = 0m;
        public Decimal spbt = 0m;

        public WektorOptymalizacjiOGO()
        { }
    }
}
