/*
 * Result record for an air stream: its kind, correction factor b and stream value. The
 * parameterless constructor leaves the kind Nieokreslony and both numbers at zero; the other
 * constructor sets all three.
 */
namespace ALLARA.Model
{
    public class WynikiStrumienPowietrza
    {
        public RodzajeStrumieniPowietrza rodzajStrumienia = RodzajeStrumieniPowietrza.Nieokreslony;
        public decimal wspKorekcyjny_b = 0;
        public decimal strumien = 0;

        public WynikiStrumienPowietrza()
        { 
        }

        public WynikiStrumienPowietrza(RodzajeStrumieniPowietrza rodzajStrumienia, decimal wspKorekcyjny_b, decimal strumien)
        {
            this.rodzajStrumienia = rodzajStrumienia;
            this.wspKorekcyjny_b = wspKorekcyjny_b;
            this.strumien = strumien;
        }
    }
}
