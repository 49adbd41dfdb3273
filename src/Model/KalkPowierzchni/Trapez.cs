/*
 * Models a trapezoid whose two bases and height are kept as the text the user entered, checked
 * when set and parsed to float only when read. Each setter accepts an empty string or a parsable
 * non-negative number, then raises that dimension's change event. Sprawdz runs the base class
 * check first and then names the first dimension whose parsed value is zero.
 * PowierzchniaJednostkowa computes the area only when that check passes, and OdswiezDane re-raises
 * all three change events after the base refresh.
 */
using System;

namespace ALLARA.Model.KalkPowierzchni
{
    /// <summary>
    /// reprezentuje wielokąt typu trapez
    /// </summary>
    public class Trapez : Wielokat
    {

        #region "zmienne wewnętrzne dotyczące modelu danych"

        /// <summary>
        /// Zero marks a missing or invalid dimension: the _NUM getters return it for text that does
        /// not parse, and Sprawdz treats an exact zero as invalid, so a typed "0" fails the same
        /// way as an empty field.
        /// </summary>
        internal const float podstawaA_NIEPOPRAWNY = 0;
        internal const float podstawaB_NIEPOPRAWNY = 0;
        internal const float wysokoscH_NIEPOPRAWNY = 0;

        #endregion

        #region "konstruktory"

        /// <summary>
        /// tworzy instancję domyślną klasy
        /// </summary>
        public Trapez()
        {
            // Starting from empty text makes every _NUM getter return 0, so a new instance fails
            // Sprawdz at "podstawa A" once the base check passes.
            podstawaA = string.Empty;
            podstawaB = string.Empty;
            wysokoscH = string.Empty;
        }

        #endregion

        #region "metody przesłonięte z klasy bazowej"

        /// <summary>
        /// sprawdza dane wprowadzone, gdy wszystko jest w porządku zwraca string.Empty
        /// w przeciwnym wypadku zwraca nazwę pierwszej niepoprawnej wartości
        /// </summary>
        internal override string Sprawdz()
        {
            // A non-empty result from the base check is returned unchanged, and none of this
            // class's dimensions are examined.
            string wynik = base.Sprawdz();
            if (wynik != string.Empty)
            {
                return wynik;
            }
            else
            {
                // The order A, then B, then height decides which name is reported when several
                // dimensions are zero, and only the first one found is returned.
                if (PodstawaA_NUM.Equals(podstawaA_NIEPOPRAWNY))
                {
                    return PodstawaA_NAZWA;
                }
                else if (PodstawaB_NUM.Equals(podstawaB_NIEPOPRAWNY))
                {
                    return PodstawaB_NAZWA;
                }
                else if (WysokoscH_NUM.Equals(wysokoscH_NIEPOPRAWNY))
                {
                    return WysokoscH_NAZWA;
                }
                else return string.Empty;
            }
        }

        /// <summary>
        /// odświeża dane powiązane ze wszystkimi właściwościami klasy
        /// </summary>
        internal override void OdswiezDane()
        {
            // The base refresh runs first, and then one event per dimension is raised so
            // subscribers re-read the current text.
            base.OdswiezDane();
            FirePodstawaAChangedEvent(EventArgs.Empty);
            FirePodstawaBChangedEvent(EventArgs.Empty);
            FireWysokoscHChangedEvent(EventArgs.Empty);
        }

        #endregion

        #region "właściwości"

        #region "długość podstawy A"

        /// <summary>
        /// zwraca nazwę długości podstawy A
        /// </summary>
        public string PodstawaA_NAZWA
        {
            get { return "podstawa A"; }
        }

        /// <summary>
        /// odczytuje długość podstawy A
        /// </summary>
        public float PodstawaA_NUM
        {
            get
            {
                float num;
                // The parse uses the current culture, so whether "2.5" or "2,5" is accepted
                // depends on the machine's settings.
                if (float.TryParse(podstawaA, out num))
                {
                    return num;
                }
                else
                {
                    return podstawaA_NIEPOPRAWNY;
                }
            }
        }

        /// <summary>
        /// odczytuje i zapisuje dane dot. długości podstawy A
        /// </summary>
        public string PodstawaA
        {
            get
            {
                return podstawaA;
            }
            set
            {
                // Non-empty text is stored only if it parses to a value of at least zero. For
                // example, with "4" stored, setting "-1" or "abc" keeps "4". Empty text clears the
                // field.
                if (value.Length > 0)
                {
                    float num;
                    if (float.TryParse(value, out num))
                    {
                        if (num >= 0)
                        {
                            podstawaA = value;
                        }
                    }
                }
                else
                {
                    podstawaA = "";
                }
                // The event fires even when the new text was rejected, so a bound view can read
                // back the text that was actually kept.
                FirePodstawaAChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void PodstawaADelegate(object sender, EventArgs e);
        public event PodstawaADelegate PodstawaAChanged;
        private void FirePodstawaAChangedEvent(EventArgs e)
        {
            // When there are no subscribers, raising the event is skipped.
            if (PodstawaAChanged != null)
            {
                PodstawaAChanged(this, e);
            }
        }

        #endregion

        #region "długość podstawy B"

        /// <summary>
        /// zwraca nazwę długości podstawy B
        /// </summary>
        public string PodstawaB_NAZWA
        {
            get { return "podstawa B"; }
        }

        /// <summary>
        /// odczytuje długość podstawy B
        /// </summary>
        public float PodstawaB_NUM
        {
            get
            {
                float num;
                if (float.TryParse(podstawaB, out num))
                {
                    return num;
                }
                else
                {
                    return podstawaB_NIEPOPRAWNY;
                }
            }
        }

        /// <summary>
        /// odczytuje i zapisuje dane dot. długości podstawy B
        /// </summary>
        public string PodstawaB
        {
            get
            {
                return podstawaB;
            }
            set
            {
                // Uses the same acceptance rule as PodstawaA: empty text clears the field,
                // negative or unparsable text leaves the old value.
                if (value.Length > 0)
                {
                    float num;
                    if (float.TryParse(value, out num))
                    {
                        if (num >= 0)
                        {
                            podstawaB = value;
                        }
                    }
                }
                else
                {
                    podstawaB = "";
                }
                FirePodstawaBChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void PodstawaBDelegate(object sender, EventArgs e);
        public event PodstawaBDelegate PodstawaBChanged;
        private void FirePodstawaBChangedEvent(EventArgs e)
        {
            if (PodstawaBChanged != null)
            {
                PodstawaBChanged(this, e);
            }
        }

        #endregion

        #region "wysokość H"

        /// <summary>
        /// zwraca nazwę długości wysokości H
        /// </summary>
        public string WysokoscH_NAZWA
        {
            get { return "wysokość"; }
        }

        /// <summary>
        /// odczytuje długość wysokości H
        /// </summary>
        public float WysokoscH_NUM
        {
            get
            {
                float num;
                if (float.TryParse(wysokoscH, out num))
                {
                    return num;
                }
                else
                {
                    return wysokoscH_NIEPOPRAWNY;
                }
            }
        }

        /// <summary>
        /// odczytuje i zapisuje dane dot. długości wysokości H
        /// </summary>
        public string WysokoscH
        {
            get { return wysokoscH; }
            set
            {
                // Uses the same acceptance rule as the bases, so the height can be empty, zero or
                // positive, but never negative.
                if (value.Length > 0)
                {
                    float num;
                    if (float.TryParse(value, out num))
                    {
                        if (num >= 0)
                        {
                            wysokoscH = value;
                        }
                    }
                }
                else
                {
                    wysokoscH = "";
                }
                FireWysokoscHChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void WysokoscHDelegate(object sender, EventArgs e);
        public event WysokoscHDelegate WysokoscHChanged;
        private void FireWysokoscHChangedEvent(EventArgs e)
        {
            if (WysokoscHChanged != null)
            {
                WysokoscHChanged(this, e);
            }
        }

        #endregion

        #endregion

        #region "zmienne i metody wewnętrzne"

        /// <summary>
        /// Reruns the full validation on every call instead of caching a result, so the area always
        /// reflects the current text.
        /// </summary>
        internal override float PowierzchniaJednostkowa()
        {
            if (Sprawdz() == string.Empty)
            {
                // For A=3, B=5 and H=2 the result is (3+5)*2/2 = 8. When Odejmij is true the same
                // shape returns -8.
                return (Odejmij ? -1 : 1) * ((PodstawaA_NUM + PodstawaB_NUM) * WysokoscH_NUM / 2);
            }
            else
            {
                // Any validation failure, including one from the base class, yields an area of 0.
                return 0;
            }
        }        

        #endregion

        #region "zmienne dot. modelu danych"

        /// <summary>
        /// The raw text is kept rather than the number, so the getters return exactly what was
        /// accepted, for example "2.50" rather than 2.5.
        /// </summary>
        string podstawaA;
        string podstawaB;
        string wysokoscH;

        #endregion
   }
}
