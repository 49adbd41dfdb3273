/*
 * Holds parallel twelve-element arrays for interrupted heating and for interrupted cooling,
 * starting at zero or false.
 */
namespace ALLARA.Model
{
    public class WynikiPrzerwy
    {
        public decimal[] temperaturyObliczeniowe_H = new decimal[12];
        /// <summary>
        /// Flags align index by index with neighbouring arrays.
        /// </summary>
        public bool[] ogrzewanieZprzerwami = new bool[12];
        public decimal[] ulamekCzasuBezPrzerwWogrzewaniu_fHhr = new decimal[12];
        public decimal[] czasDzialaniaUrzadzenPomocniczych_H = new decimal[12];
        public decimal[] temperaturyObliczeniowe_C = new decimal[12];
        public bool[] chlodzenieZprzerwami = new bool[12];
        public decimal[] ulamekCzasuBezPrzerwWchlodzeniu_fCday = new decimal[12];
        public decimal[] czasDzialaniaUrzadzenPomocniczych_C = new decimal[12];
    }
}
