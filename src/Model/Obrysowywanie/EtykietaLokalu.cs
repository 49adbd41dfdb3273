/*
 * Label for a unit (Lokal) in the outline view. Its text and header are the unit's name, and its
 * info lists the unit type, resolved against the building purpose given at construction, and the
 * unit's placement. Setting Lokal also sets the base ElementBudynku and raises the active and
 * element changed events. All text methods return an empty string while no unit is set.
 */
using System;
using System.Drawing;

namespace ALLARA.Model.Obrysowywanie
{
    public class EtykietaLokalu : Etykieta
    {
        /// <summary>
        /// Read by getInfo to name the unit type and passed on by Kopiuj.
        /// </summary>
        PrzeznaczenieBudynku2014 przeznaczenieBudynku;
        #region Pola prywatne

        private Lokal lokal = null;

        #endregion

        /// <summary>
        /// Leaves Lokal null, so all text methods return empty strings.
        /// </summary>
        public EtykietaLokalu()
        {
        }

        public EtykietaLokalu(Lokal lokal, PrzeznaczenieBudynku2014 przeznaczenieBudynku)
        {
            Lokal = lokal;
            this.przeznaczenieBudynku = przeznaczenieBudynku;
        }

        public EtykietaLokalu(Point punktZaczepienia, Lokal lokal, PrzeznaczenieBudynku2014 przeznaczenieBudynku)
        {
            this.PunktZaczepienia = punktZaczepienia;
            // The label sits 15 units to the right of the anchor, on the same Y.
            this.Lokalizacja = new Point(punktZaczepienia.X + 15, punktZaczepienia.Y);

            Lokal = lokal;
            this.przeznaczenieBudynku = przeznaczenieBudynku;
        }

        /// <summary>
        /// Builds a copy with the same unit and purpose, then lets the base class copy its own
        /// state onto it.
        /// </summary>
        public EtykietaLokalu Kopiuj()
        {
            EtykietaLokalu kopia = new EtykietaLokalu(Lokal, przeznaczenieBudynku);
            Etykieta bazowaKopia = kopia;
            base.KopiujDo(ref bazowaKopia);
            return kopia;
        }

        #region Metody publiczne

        public Lokal Lokal
        {
            get { return lokal; }
            set
            {
                // Also assigned to ElementBudynku; both events fire only after both fields are
                // set, so handlers read the new values.
                lokal = value;
                ElementBudynku = value;
                FireCzyEtykietaAktywnaChangedEvent(EventArgs.Empty);
                FireElementBudynkuChangedEvent(EventArgs.Empty);
            }
        }

        public override string Tekst()
        {
            string wynik = string.Empty;

            if (null != lokal)
            {
                wynik = lokal.NazwaLokalu;  
            }

            return wynik;
        }

        public override string getInfo()
        {
            string wynik = string.Empty;

            if (null != lokal)
            {
                // The type text depends on the building purpose, so the same unit can read
                // differently under different purposes.
                wynik = "Typ lokalu: " + lokal.TypLokalu2014napis(przeznaczenieBudynku);
                wynik += "\nUsytuowanie: " + lokal.UsytuowanieLokalu;
            }

            return wynik;
        }

        public override string getInfoNaglowek()
        {
            string wynik = string.Empty;

            if (null != lokal)
            {
                wynik = lokal.NazwaLokalu;
            }

            return wynik;
        }

        #endregion
    }
}
