/*
 * Holds one thermal zone's heating and cooling design temperatures, its rooms and its result
 * objects, and sums the rooms' areas into the zone's floor area.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Model
{
    public class StrefaTermiczna : ICloneable
    {
        public decimal tempWewnetrznaGrzanie = 0;//Wartość tempWewnetrznaGrzanie  zdefiniowana przez projektanta dla strefy.
        public decimal tempWewnetrznaChlodzenie = 0;//Wartość tempWewnetrznaChlodzenie  zdefiniowana przez projektanta dla strefy.
        public string nazwa = string.Empty;
        public Boolean chlodzona = false;

        public List<Pomieszczenie> pomieszczenia = new List<Pomieszczenie>();
        
        public WynikiCieplo wynikiCieplo = new WynikiCieplo();
        public WynikiPrzerwy wynikiPrzerwy = new WynikiPrzerwy();
        public WynikiWentylacja wynikiWentylacja = new WynikiWentylacja();
        public WynikiEnergiaOgrzewanieIwentylacjaLubChlodzenie wynikiEnergiaOgrzewanieIwentylacja_bp = new WynikiEnergiaOgrzewanieIwentylacjaLubChlodzenie();
        public WynikiEnergiaOgrzewanieIwentylacjaLubChlodzenie wynikiEnergiaOgrzewanieIwentylacja = new WynikiEnergiaOgrzewanieIwentylacjaLubChlodzenie();
		public WynikiEnergiaOgrzewanieIwentylacjaLubChlodzenie wynikiEnergiaChlodzenie = new WynikiEnergiaOgrzewanieIwentylacjaLubChlodzenie();

        public StrefaTermiczna() { }
        /// <summary>
        /// Sets only the cooling flag; both design temperatures stay at 0 and the name stays empty.
        /// </summary>
        public StrefaTermiczna(Boolean chlodzona) { this.chlodzona = chlodzona; }
        public object Clone()
        {
            // The copy is shallow, so it shares the same room list and result objects with the
            // original, and changes made through either zone show in both.
            return this.MemberwiseClone();
        }
        /// <summary>
        /// Adds up Powierzchnia_NUM over all rooms, so rooms of 12.5 and 20 give 32.5, and a zone
        /// with no rooms gives 0.
        /// </summary>
        internal decimal PowierzchniaStrefy()
        {
            decimal powierzchnia = 0;
            foreach (Pomieszczenie pom in this.pomieszczenia)
            {
                powierzchnia += pom.Powierzchnia_NUM;
            }
            return powierzchnia;
        }
    }
}
