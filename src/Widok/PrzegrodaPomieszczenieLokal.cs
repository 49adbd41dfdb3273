/*
 * Groups a Przegroda with a Pomieszczenie and a Lokal from the constructor, keeping all three as
 * internal fields that can change after construction.
 */
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    class PrzegrodaPomieszczenieLokal
    {
        internal Przegroda przegroda;
        internal Pomieszczenie pomieszczenie;
        internal Lokal lokal;

        public PrzegrodaPomieszczenieLokal(Przegroda przegroda, Pomieszczenie pomieszczenie, Lokal lokal)
        {
            this.przegroda = przegroda;
            this.pomieszczenie = pomieszczenie;
            this.lokal = lokal;
        }
    }
}
