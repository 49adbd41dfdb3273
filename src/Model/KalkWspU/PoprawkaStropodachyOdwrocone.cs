/*
 * Holds four numeric inputs as text, each with a display name, a parsed float view and its own
 * change event. Each setter keeps a new string only if it is empty or parses to a non-negative
 * float, and raises that field's event either way. The _NUM getters parse the stored text back and
 * turn failures into a 0.0f sentinel. Sprawdz reports the first field whose parsed value hits that
 * sentinel, and OdswiezDane re-raises all four events so listeners re-read every field.
 */
using System;

namespace ALLARA.Model.KalkWspU {
    public class PoprawkaStropodachyOdwrocone : Poprawka, ICloneable {

        #region KONTRUKTORY

        /// <summary>
        /// Every field starts as "" rather than null, so each _NUM getter returns the sentinel and
        /// Sprawdz on a fresh object returns the membrane name.
        /// </summary>
        public PoprawkaStropodachyOdwrocone() {
            sredniaWielkoscOpadu = "";
            wspolczynnikFiltracji = "";
            wspolczynnikDlaZwiekszonychStratCiepla = "";
            membranaWodochronna = "";
        }

        #endregion KONTRUKTORY

        #region OPERACJE METODY I KONWERSJE

        /// <summary>
        /// MemberwiseClone copies the field-like event backing fields too, so the clone keeps the
        /// same subscribers as the source.
        /// </summary>
        public object Clone() {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// sprawdza poprawk¹, zwraca nazwe bledne
        /// </summary>
        /// <returns></returns>
        internal string Sprawdz() {
            // Checks run in a fixed order (membrane, precipitation, filtration, heat loss) and
            // only the first match is returned. With all four fields empty, only the membrane name
            // comes back. A field holding "0" parses to 0.0f and matches the sentinel just like an
            // empty one.
            if (MembranaWodochronna_NUM.Equals(membranaWodochronna_NIEPOPRAWNY)) {
                return MembranaWodochronna_NAZWA;
            }
            else if (SredniaWielkoscOpadu_NUM.Equals(sredniaWielkoscOpadu_NIEPOPRAWNY)) {
                return SredniaWielkoscOpadu_NAZWA;
            }
            else if (WspolczynnikFiltracji_NUM.Equals(wspolczynnikFiltracji_NIEPOPRAWNY)) {
                return WspolczynnikFiltracji_NAZWA;
            }
            else if (WspolczynnikDlaZwiekszonychStratCiepla_NUM.Equals(wspolczynnikDlaZwiekszonychStratCiepla_NIEPOPRAWNY)) {
                return WspolczynnikDlaZwiekszonychStratCiepla_NAZWA;
            }
            // Reached only when all four fields parse to a value other than 0.0f.
            return string.Empty;
        }

        /// <summary>
        /// wyrzuca eventy odœwie¿ajace dla wszystkich danych
        /// </summary>
        internal void OdswiezDane() {
            // Raises the four events in this order without touching any stored value.
            FireSredniaWielkoscOpaduChangedEvent(EventArgs.Empty);
            FireWspolczynnikFiltracjiChangedEvent(EventArgs.Empty);
            FireWspolczynnikDlaZwiekszonychStratCieplaChangedEvent(EventArgs.Empty);
            FireMembranaWodochronnaChangedEvent(EventArgs.Empty);

        }
        #endregion OPERACJE I KONWERSJE

        #region DANE I ICH USTAWIANIE

        /// <summary>
        /// Sentinel returned by SredniaWielkoscOpadu_NUM on a failed parse; it equals a legitimate
        /// "0", so the two cannot be told apart downstream.
        /// </summary>
        internal const float sredniaWielkoscOpadu_NIEPOPRAWNY = 0.0f;
        public string SredniaWielkoscOpadu_NAZWA {
            get {
                return "średnia wielkość opadu";
            }
        }
        string sredniaWielkoscOpadu;
        /// <summary>
        /// srednia wielkosc opaduString
        /// </summary>
        public float SredniaWielkoscOpadu_NUM {
            get {
                float retA = 0f;
                // float.TryParse uses the current culture, so whether "2,5" or "2.5" is accepted
                // depends on it; "" fails and gives the sentinel.
                if (float.TryParse(sredniaWielkoscOpadu, out retA))
                    return retA;
                else
                    return sredniaWielkoscOpadu_NIEPOPRAWNY;

            }
        }
        public string SredniaWielkoscOpadu {
            get {
                return sredniaWielkoscOpadu;
            }
            set {
                // A null value throws NullReferenceException here, so callers must pass a string;
                // "" is the way to clear the field.
                if (value.Length > 0) {
                    float tempA = 0f;
                    // udalo sie sparsowac i jest wieksza od 0 = dodatnia ci¹gle >= 0f
                    if (float.TryParse(value, out tempA) && tempA >= 0f)
                        sredniaWielkoscOpadu = value;
                }
                else
                    sredniaWielkoscOpadu = "";
                // Fires even when the value was rejected, e.g. "-3" leaves the old "1.5" stored,
                // so a bound view can re-read and show the kept value.
                FireSredniaWielkoscOpaduChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void SredniaWielkoscOpaduDelegate(object sender, EventArgs e);
        public event SredniaWielkoscOpaduDelegate SredniaWielkoscOpaduChanged;

        /// <summary>
        /// The null check skips raising when nobody has subscribed.
        /// </summary>
        void FireSredniaWielkoscOpaduChangedEvent(EventArgs e) {
            if (SredniaWielkoscOpaduChanged != null)
                SredniaWielkoscOpaduChanged(this, e);
        }


        /// <summary>
        /// Same sentinel rule as for precipitation: 0.0f marks an empty, unparsable or zero
        /// filtration value.
        /// </summary>
        internal const float wspolczynnikFiltracji_NIEPOPRAWNY = 0.0f;
        public string WspolczynnikFiltracji_NAZWA {
            get {
                return "współczynnik filtracji";
            }
        }
        string wspolczynnikFiltracji;
        /// <summary>
        /// wspolczynnik filtracji String
        /// </summary>
        public float WspolczynnikFiltracji_NUM {
            get {
                float retA = 0f;
                // Parsing here follows the same culture rules as the precipitation getter.
                if (float.TryParse(wspolczynnikFiltracji, out retA))
                    return retA;
                else
                    return wspolczynnikFiltracji_NIEPOPRAWNY;
            }
        }

        public string WspolczynnikFiltracji {
            get {
                return wspolczynnikFiltracji;
            }
            set {
                // Same acceptance rule: "" clears, a non-negative float string replaces, anything
                // else keeps the previous text.
                if (value.Length > 0) {
                    float tempA = 0f;
                    // udalo sie sparsowac i jest wieksza od 0 = dodatnia ci¹gle >= 0f
                    if (float.TryParse(value, out tempA) && tempA >= 0f)
                        wspolczynnikFiltracji = value;
                }
                else
                    wspolczynnikFiltracji = "";
                // Raised after every set, accepted or not.
                FireWspolczynnikFiltracjiChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void WspolczynnikFiltracjiDelegate(object sender, EventArgs e);
        public event WspolczynnikFiltracjiDelegate WspolczynnikFiltracjiChanged;

        void FireWspolczynnikFiltracjiChangedEvent(EventArgs e) {
            if (WspolczynnikFiltracjiChanged != null)
                WspolczynnikFiltracjiChanged(this, e);
        }



        /// <summary>
        /// Sentinel for the heat-loss coefficient; Sprawdz checks this field last.
        /// </summary>
        internal const float wspolczynnikDlaZwiekszonychStratCiepla_NIEPOPRAWNY = 0.0f;
        public string WspolczynnikDlaZwiekszonychStratCiepla_NAZWA {
            get {
                return "współczynnik dla zwiększonych strat ciepła";
            }
        }
        string wspolczynnikDlaZwiekszonychStratCiepla;
        /// <summary>
        /// wspolczynnikDlaZwiekszonychStratCiepla String
        /// </summary>
        public float WspolczynnikDlaZwiekszonychStratCiepla_NUM {
            get {
                float retA = 0f;
                // An unparsable or empty string gives the sentinel, as for the other fields.
                if (float.TryParse(wspolczynnikDlaZwiekszonychStratCiepla, out retA))
                    return retA;
                else
                    return wspolczynnikDlaZwiekszonychStratCiepla_NIEPOPRAWNY;
            }
        }
        public string WspolczynnikDlaZwiekszonychStratCiepla {
            get {
                return wspolczynnikDlaZwiekszonychStratCiepla;
            }
            set {
                // Same acceptance rule: "" clears, a non-negative float string replaces, anything
                // else keeps the previous text.
                if (value.Length > 0) {
                    float tempA = 0f;
                    // udalo sie sparsowac i jest wieksza od 0 = dodatnia ci¹gle >= 0f
                    if (float.TryParse(value, out tempA) && tempA >= 0f)
                        wspolczynnikDlaZwiekszonychStratCiepla = value;
                }
                else
                    wspolczynnikDlaZwiekszonychStratCiepla = "";
                // Raised after every set, accepted or not.
                FireWspolczynnikDlaZwiekszonychStratCieplaChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void WspolczynnikDlaZwiekszonychStratCieplaDelegate(object sender, EventArgs e);
        public event WspolczynnikDlaZwiekszonychStratCieplaDelegate WspolczynnikDlaZwiekszonychStratCieplaChanged;

        void FireWspolczynnikDlaZwiekszonychStratCieplaChangedEvent(EventArgs e) {
            if (WspolczynnikDlaZwiekszonychStratCieplaChanged != null)
                WspolczynnikDlaZwiekszonychStratCieplaChanged(this, e);
        }



        /// <summary>
        /// Sentinel for the membrane value; Sprawdz checks this field first.
        /// </summary>
        internal const float membranaWodochronna_NIEPOPRAWNY = 0.0f;
        public string MembranaWodochronna_NAZWA {
            get {
                return "membrana wodochronna";
            }
        }
        string membranaWodochronna;
        /// <summary>
        /// membranaWodochronna String
        /// </summary>
        public float MembranaWodochronna_NUM {
            get {
                float retA = 0f;
                // An unparsable or empty string gives the sentinel, as for the other fields.
                if (float.TryParse(membranaWodochronna, out retA))
                    return retA;
                else
                    return membranaWodochronna_NIEPOPRAWNY;

            }
        }
        public string MembranaWodochronna {
            get {
                return membranaWodochronna;
            }
            set {
                // Same acceptance rule: "" clears, a non-negative float string replaces, anything
                // else keeps the previous text.
                if (value.Length > 0) {
                    float tempA = 0f;
                    // udalo sie sparsowac i jest wieksza od 0 = dodatnia ci¹gle >= 0f
                    if (float.TryParse(value, out tempA) && tempA >= 0f)
                        membranaWodochronna = value;
                }
                else
                    membranaWodochronna = "";
                // Raised after every set, accepted or not, so views refresh even when input was
                // refused.
                FireMembranaWodochronnaChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void MembranaWodochronnaDelegate(object sender, EventArgs e);
        public event MembranaWodochronnaDelegate MembranaWodochronnaChanged;

        void FireMembranaWodochronnaChangedEvent(EventArgs e) {
            // Same pattern as the other raisers: it invokes the subscribers only when at least one
            // is attached.
            if (MembranaWodochronnaChanged != null)
                MembranaWodochronnaChanged(this, e);
        }

        #endregion DANE I ICH USTAWIANIE


    }//class

}
