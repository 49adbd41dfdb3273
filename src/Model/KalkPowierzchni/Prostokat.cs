/*
 * Models a rectangle whose two sides are kept as typed text and parsed to float only when read.
 * Each side setter stores only empty text or a non-negative number, and raises that side's change
 * event whether or not the input was kept. Sprawdz runs the base check first, then reports the
 * first side that parses to 0. PowierzchniaJednostkowa multiplies the two sides only when Sprawdz
 * finds nothing.
 */
using System;

namespace ALLARA.Model.KalkPowierzchni
{
    public class Prostokat : Wielokat
    {
        #region Deklaracje stałych
        /// <summary>
        /// BokA_NUM returns this for unparseable text, and Sprawdz compares against it, so an
        /// entered side of exactly 0 is reported just like an empty one.
        /// </summary>
        internal const float bokA_NIEPOPRAWNY = 0;
        internal const float bokB_NIEPOPRAWNY = 0;
        #endregion

        #region Deklaracje zmiennych

        /// <summary>
        /// Raw text of side A; it starts empty and only ever holds empty text or text that parsed
        /// to a non-negative float.
        /// </summary>
        private string bokA;
        private string bokB;

        #endregion

        #region Implementacja zdarzeń

        public string BokA_NAZWA
        {
            get
            {
                return "bok A";
            }
        }

        /// <summary>
        /// Parsed on every read with float.TryParse under the current culture, so "4" gives 4 and
        /// "" gives 0.
        /// </summary>
        public float BokA_NUM
        {
            get
            {
                float value;
                if (float.TryParse(this.bokA, out value))
                    return value;
                return bokA_NIEPOPRAWNY;
            }
        }

        public string BokA
        {
            get
            {
                return bokA;
            }
            set
            {
                // Non-empty input is kept only if it parses and is not negative; "-3" or "x" leave
                // the previous text in place, yet the event below still fires. A null value throws
                // at Length.
                if (value.Length > 0)
                {
                    float floatValue;
                    if (float.TryParse(value, out floatValue))
                    {
                        if (floatValue >= 0)
                        {
                            this.bokA = value;
                        }
                    }
                }
                else
                {
                    this.bokA = "";
                }
                FireBokAChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// The delegate used by clients of the class
        /// to subscribe/unsubscribe.
        /// </summary>
        public delegate void BokADelegate(object sender, EventArgs e);

        /// <summary>
        /// The event the class provides for clients.
        /// </summary>
        public event BokADelegate BokAChanged;

        /// <summary>
        /// Called when the zdarzenie needs to be raised.
        /// </summary>
        private void FireBokAChangedEvent(EventArgs e)
        {
            // An event with no subscribers is null, so it is checked before invoking.
            if (BokAChanged != null)
            {
                BokAChanged(this, e);
            }
        }



        public string BokB_NAZWA
        {
            get
            {
                return "bok B";
            }
        }

        public float BokB_NUM
        {
            get
            {
                float value;
                if (float.TryParse(this.bokB, out value))
                    return value;
                return bokB_NIEPOPRAWNY;
            }
        }

        public string BokB
        {
            get
            {
                return bokB;
            }
            set
            {
                // Same filter as side A: only empty text or a non-negative number replaces the
                // stored value, and the event fires even when the input is rejected.
                if (value.Length > 0)
                {
                    float floatValue;
                    if (float.TryParse(value, out floatValue))
                    {
                        if (floatValue >= 0)
                        {
                            this.bokB = value;
                        }
                    }
                }
                else
                {
                    this.bokB = "";
                }
                FireBokBChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// The delegate used by clients of the class
        /// to subscribe/unsubscribe.
        /// </summary>
        public delegate void BokBDelegate(object sender, EventArgs e);

        /// <summary>
        /// The event the class provides for clients.
        /// </summary>
        public event BokBDelegate BokBChanged;

        /// <summary>
        /// Called when the zdarzenie needs to be raised.
        /// </summary>
        private void FireBokBChangedEvent(EventArgs e)
        {
            if (BokBChanged != null)
            {
                BokBChanged(this, e);
            }
        }

        #endregion

        #region Implementacja metod

        public Prostokat()
        {
            bokA = string.Empty;
            bokB = string.Empty;
        }

        /// <summary>
        /// Returns an empty string when valid, otherwise a field name. Any base error wins, then
        /// side A is checked before side B. With A = "3" and B = "" the result is "bok B".
        /// </summary>
        internal override string Sprawdz()
        {
            string blad = base.Sprawdz();
            if (blad != string.Empty)
                return blad;
            if (this.BokA_NUM.Equals(bokA_NIEPOPRAWNY))
                return BokA_NAZWA;
            if (this.BokB_NUM.Equals(bokB_NIEPOPRAWNY))
                return BokB_NAZWA;
            return string.Empty;
        }


        /// <summary>
        /// The base refresh runs first, then both side events are raised so listeners re-read A and
        /// B.
        /// </summary>
        internal override void OdswiezDane()
        {
            base.OdswiezDane();
            FireBokAChangedEvent(EventArgs.Empty);
            FireBokBChangedEvent(EventArgs.Empty);
        }

        internal override float PowierzchniaJednostkowa()
        {
            if (Sprawdz() == string.Empty)
            {
                // With A = "3" and B = "2" this yields 6, or -6 when Odejmij is true.
                return (Odejmij ? -1 : 1) * this.BokA_NUM * this.BokB_NUM;
            }
            // Reached whenever Sprawdz names a field.
            return 0;
        }

        #endregion
    }
}
