/*
 * Groups a MostekLiniowy with a Przegroda, a Pomieszczenie and a Lokal in one object; the
 * constructor stores each reference as passed, with no null checks.
 */
using ALLARA.Model;

namespace ALLARA.Widok {
  internal class MostekPrzegrodaPomieszczenieLokal {
    internal MostekLiniowy mostek;

    internal Przegroda przegroda;

    internal Pomieszczenie pomieszczenie;

    internal Lokal lokal;

    public MostekPrzegrodaPomieszczenieLokal(MostekLiniowy mostek, Przegroda przegroda, Pomieszczenie pomieszczenie, Lokal lokal) {
      this.mostek = mostek;
      this.przegroda = przegroda;
      this.pomieszczenie = pomieszczenie;
      this.lokal = lokal;
    }
  }
}
