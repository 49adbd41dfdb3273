/*
 * A label tied to a room: it keeps the room in its own field and mirrors it into the base
 * ElementBudynku. It builds its heading, its short text and a multi-line description from the
 * room's data. Setting the room raises the base's active-state and element events. Kopiuj makes a
 * copy that points to the same room and passes that copy through the base KopiujDo.
 */
using System;
using System.Drawing;

namespace ALLARA.Model.Obrysowywanie
{
    /// <summary>
    /// Etykieta z danymi o pomieszczeniu obrysowywanym na PDF.
    /// </summary>
    public class EtykietaPomieszczenia : Etykieta
    {
        /// <summary>
        /// Reprezentacja pomieszczenia.
        /// </summary>
        public Pomieszczenie Pomieszczenie
        {
            get { return pomieszczenie; }
            // The room is stored both here and as the base ElementBudynku, and then both events
            // fire. A null room is accepted and makes all three text methods return an empty
            // string.
            set
            {
                pomieszczenie = value;
                ElementBudynku = value;
                FireCzyEtykietaAktywnaChangedEvent(EventArgs.Empty);
                FireElementBudynkuChangedEvent(EventArgs.Empty);
            }
        }
        Pomieszczenie pomieszczenie = null;

        public EtykietaPomieszczenia()
            : base()
        { }

        public EtykietaPomieszczenia(Pomieszczenie pomieszczenie)
        {
            Pomieszczenie = pomieszczenie;
        }

        public EtykietaPomieszczenia(Point punktZaczepienia, Pomieszczenie pomieszczenie)
        {
            PunktZaczepienia = punktZaczepienia;
            // The label box starts 15 units to the right of its anchor at the same height, so an
            // anchor at (100,40) gives (115,40).
            Lokalizacja = new Point(punktZaczepienia.X + 15, punktZaczepienia.Y);
            Pomieszczenie = pomieszczenie;
        }

        public EtykietaPomieszczenia Kopiuj()
        {
            // The copy refers to the same Pomieszczenie object. The variable typed as the base
            // class exists because KopiujDo takes a ref Etykieta, and pom itself is what gets
            // returned.
            EtykietaPomieszczenia pom = new EtykietaPomieszczenia(Pomieszczenie);
            Etykieta etyk = pom;
            KopiujDo(ref etyk);
            return pom;
        }

        /// <summary>
        /// Dodatkowa etykieta informacyjna na etykiecie pierwotnej.
        /// </summary>
        /// <returns>Informacja do wyświetlenia jako dodatkowy tekst.</returns>
        public override string Tekst()
        {
            string wynik = string.Empty;
            if (!(null == pomieszczenie))
                wynik = pomieszczenie.Nazwa;
            return wynik;
        }

        /// <summary>
        /// Nagłówek informacji o pomieszczeniu będący etykietą etykiety (ok, ale i tak nie jest to elegancki opis, niestety).
        /// </summary>
        public override string getInfoNaglowek()
        {
            string wynik = string.Empty;
            if (!(null == pomieszczenie))
                wynik = pomieszczenie.Nazwa;
            return wynik;
        }

        /// <summary>
        /// Informacja o pomieszczeniu wyświetlana, np. w oknie właściwości pomieszczenia.
        /// </summary>
        public override string getInfo()
        {
            // This stays empty when no room is set.
            string wynik = string.Empty;
            if (!(null == pomieszczenie))
            {
                wynik = "Powierzchnia: " + pomieszczenie.Powierzchnia + " m²" +
                    "\nPrzeznaczenie: " + pomieszczenie.Przeznaczenie;
                // A dirty room also shows its kind of dirtiness after "TAK - ".
                if (pomieszczenie.Brudne)
                    wynik += "\nBrudne: TAK - " + pomieszczenie.RodzajBrudnego;
                else
                    wynik += "\nBrudne: NIE";
                wynik += "\nWentylacja: " + pomieszczenie.RodzajWentylacji +
                "\nTemperatury (zima/lato): " + pomieszczenie.TemperaturaWewnetrzna + "°C / ";
                // The summer temperature and the cooling line appear only when the room has at
                // least one cooling source. Otherwise the line ends in "-", for example
                // "Temperatury (zima/lato): 20°C / -".
                if (0 < pomieszczenie.ZrodlaChlodu.Count)
                    wynik += pomieszczenie.TemperaturaWewnetrznaChlodzenie + "°C\nInstalacja chłodzenia: TAK";
                else
                    wynik += "-";
            }
            return wynik;
        }
    }
}
