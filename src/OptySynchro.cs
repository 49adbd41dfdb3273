/*
 * Keeps one static, initially empty list of NazwySynchronizowanychElementow values, each pairing a
 * staraNazwa with a nowaNazwa, two extra strings and two enum kinds. Because the element is a
 * struct, items read from the list are copies, so a change must be written back by index.
 */
using System.Collections.Generic;

namespace ALLARA
{
    static class OptySynchro
    {
        internal static List<NazwySynchronizowanychElementow> lista 
            = new List<NazwySynchronizowanychElementow>();
    }

    struct NazwySynchronizowanychElementow
    {
        internal string staraNazwa;
        internal string nowaNazwa;

        internal string dodatkoweInfo1;
        internal string dodatkoweInfo2;

        internal RodzajeZrodelCiepla rodzajZrodlaCiepla;
        internal RodzajeSynchronizowanychElementow rodzaj;

        /// <summary>
        /// Copies each argument into the same-named field without checks, so null strings are
        /// stored as given.
        /// </summary>
        internal NazwySynchronizowanychElementow
            (string staraNazwa,
            string nowaNazwa,
            string dodatkoweInfo1,
            string dodatkoweInfo2,

            RodzajeZrodelCiepla rodzajZrodlaCiepla,
            RodzajeSynchronizowanychElementow rodzaj)
        {
            this.staraNazwa=staraNazwa;
            this.nowaNazwa=nowaNazwa;

            this.dodatkoweInfo1=dodatkoweInfo1;
            this.dodatkoweInfo2=dodatkoweInfo2;

            this.rodzajZrodlaCiepla=rodzajZrodlaCiepla;
            this.rodzaj =rodzaj;
        }
    }
}
