/*
 * Holds two public strings, lokal and pomieszczenie, which the constructor stores as given, nulls
 * included.
 */
using System;

namespace ALLARA.Widok
{
    public class PomieszczenieLokalu
    {
        public String lokal;
        public String pomieszczenie;
        public PomieszczenieLokalu(String lokal, String pomieszczenie) {
            this.lokal = lokal;
            this.pomieszczenie = pomieszczenie;
        }
    }
}
