/*
 * Holds results for a certificate as public mutable fields with no behaviour of its own: areas,
 * volumes, heating and cooling season parameters, energy totals and the indicators derived from
 * them. Every field starts at zero, a zero-filled array or a freshly created result object, so a
 * new instance shows defaults rather than nulls until other code fills it in.
 */
namespace ALLARA.Model
{
    public class WynikiLokalCertyfikat
    {
        /// <summary>
        /// Defaults to DateTime.MinValue rather than a nullable type, so an unset date reads as
        /// that minimum value, not as null.
        /// </summary>
        public System.DateTime dataWaznosciCertyfikatu = System.DateTime.MinValue;
        public decimal powierzchniaUzytkowa = 0;
        public decimal powierzchniaUslugowa = 0;
        public decimal powierzchniaRuchu = 0;
        public decimal powierzchnia = 0;
        public decimal kubaturaUzytkowa = 0;
        public decimal kubaturaUslugowa = 0;
        public decimal kubaturaRuchu = 0;
        public decimal kubatura = 0;

        public decimal stalaCzasowa_tau_H = 0;
        public decimal parametrNumeryczny_aH = 0;
        /// <summary>
        /// Both heating season-length arrays have 13 slots, one more than the twelve-element arrays
        /// in WynikiPrzerwy, and every slot starts at zero.
        /// </summary>
        public decimal[] dlugoscTrwaniaSezonuGrzewczego = new decimal[13];
        public decimal[] dlugoscTrwaniaSezonuGrzewczego_bp = new decimal[13];

        public decimal stalaCzasowa_tau_C = 0;
        public decimal parametrNumeryczny_aC = 0;
        /// <summary>
        /// Same 13-slot, zero-filled shape as the heating season arrays.
        /// </summary>
        public decimal[] dlugoscTrwaniaSezonuChlodniczego = new decimal[13];

        // obliczenia dla budynków projektowanych
        public WynikiEnergiaOgrzewanieIwentylacjaLubChlodzenie energiaOgrzewanieIwentylacja_bp = new WynikiEnergiaOgrzewanieIwentylacjaLubChlodzenie();
        /// <summary>
        /// Each result object is created along with the field, so these references are not null on
        /// a new instance unless something reassigns them.
        /// </summary>
        public WynikiEnergia energiaUzytkowa = new WynikiEnergia();
        public WynikiEnergia energiaKoncowa = new WynikiEnergia();
        public WynikiEnergia energiaPierwotna = new WynikiEnergia();

        /// <summary>
        /// The Wsk and Proc groups share the WynikiEnergiaWskLubProc type, with one object for each
        /// of the Uzytkowa, Koncowa and Pierwotna levels.
        /// </summary>
        public WynikiEnergiaWskLubProc energiaUzytkowaWsk = new WynikiEnergiaWskLubProc();
        public WynikiEnergiaWskLubProc energiaKoncowaWsk = new WynikiEnergiaWskLubProc();
        public WynikiEnergiaWskLubProc energiaPierwotnaWsk = new WynikiEnergiaWskLubProc();

        public WynikiEnergiaWskLubProc energiaUzytkowaProc = new WynikiEnergiaWskLubProc();
        public WynikiEnergiaWskLubProc energiaKoncowaProc = new WynikiEnergiaWskLubProc();
        public WynikiEnergiaWskLubProc energiaPierwotnaProc = new WynikiEnergiaWskLubProc();

        /// <summary>
        /// powierzchnia z przegród budowlanych pomieszczeń nieogrzewanych
        /// </summary>
        public decimal powierzchniaPrzegrodNieogrzewanych_A = 0;
        /// <summary>
        /// wskaźnik zwartości formy budynku względem budynków nieogrzewanych
        /// </summary>
        public decimal wskaznikZwartosci_AdoVe = 0;
        public decimal powierzchniaScianZewnetrznych_Awe = 0;
        public decimal dodatekNaJednostkoweZapNaNieodnEnPierCWU_deltaEPW = 0;
        public decimal dodatekNaJednostkoweZapNaNieodnEnPierOswWbud_deltaEPL = 0;
        public decimal dodatekNaJednostkoweZapNaNieodnEnPier_deltaEP = 0;

        public decimal energiaPierwotnaWskBudynekNowyRef = 0;
        public decimal energiaPierwotnaWskBudynekPrzebudRef = 0;

        /// <summary>
        /// powierzchnia użytkowa pomieszczeń ogrzewanych (powierzchnia użytkowa pomieszczeń określona 
        /// zgodnie z PN-70/B-02365)
        /// </summary>
        public decimal powierzchniaUzytkowaOgrzewanaBudynku = 0;
        public decimal kubaturaBudynku = 0;

    }
}
