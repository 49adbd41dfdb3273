/*
 * Pairs a MostekLiniowy with a Przegroda in one object, storing both references as passed.
 */
using ALLARA.Model;

namespace ALLARA.Widok {
  internal class MostekPrzegroda {
    internal MostekLiniowy mostek;

    internal Przegroda przegroda;

    public MostekPrzegroda(MostekLiniowy mostek, Przegroda przegroda) {
      this.mostek = mostek;
      this.przegroda = przegroda;
    }
  }
}
