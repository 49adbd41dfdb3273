/*
 * Stores the cost inputs for a heat source. Each cost figure is kept as the text that was set,
 * next to a _NUM property that parses that text to a decimal or returns a marker value when it
 * does not parse. Every setter raises its own changed event. OdswiezWszystkieDane raises all of
 * those events in one pass, so every subscriber gets the current state. Sprawdz checks only the
 * fields that apply to the chosen RodzajZrodla (and, for Kotlownia, to RodzajPaliwa_K) and returns
 * the name of the first one that is missing or invalid. SkorygujWtWd and CzyWtWdObliczeniowe
 * compare the product of PrzerwyDobowe and PrzerwyTygodniowe with a product passed in by the
 * caller.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model.KalkKosztowCieplowni;


namespace ALLARA.Model
{
    /// <summary>
    /// Overrides OdswiezWszystkieDane and Sprawdz from KlasaModelu. Every other member follows one
    /// repeated per-field pattern: a _NAZWA name string, a _DOMYSLNA default, an optional
    /// _NIEPOPRAWNY marker, a backing field, a public property, a delegate type, an event and a
    /// private Fire method that raises the event.
    /// </summary>
    public class KosztyCiepla : KlasaModelu
    {
        /// <summary>
        /// Sprawdz never returns this name. RodzajZrodla is an enum field that always holds a
        /// value, and its only role in Sprawdz is to select which other fields get checked.
        /// </summary>
        internal const string RodzajZrodla_NAZWA = "rodzaj źródła";
        /// <summary>
        /// Because the default is Cieplownia, a new object's Sprawdz first checks the three _C
        /// fields. Those start as empty text, so the first result on a fresh object is
        /// KosztyZmienne_C_NAZWA.
        /// </summary>
        internal const TypyZrodelCiepla RodzajZrodla_DOMYSLNA = TypyZrodelCiepla.Cieplownia;
        private TypyZrodelCiepla rodzajZrodla = RodzajZrodla_DOMYSLNA;
        public TypyZrodelCiepla RodzajZrodla
        {
            get { return rodzajZrodla; }
            // The setter does not compare against the old value, so assigning the current source
            // type again still raises RodzajZrodlaChanged. Switching the type clears nothing:
            // values entered under another source type stay stored and are simply no longer
            // checked by Sprawdz.
            set
            {
                rodzajZrodla = value;
                FireRodzajZrodlaChangedEvent(new EventArgs());
            }
        }
        /// <summary>
        /// Has the same signature as EventHandler. Each property in this class declares its own
        /// delegate type of this shape instead of sharing one.
        /// </summary>
        public delegate void RodzajZrodlaDelegate(object sender, EventArgs e);
        public event RodzajZrodlaDelegate RodzajZrodlaChanged;
        /// <summary>
        /// Invokes the handlers only when at least one is attached. Handlers run synchronously, so
        /// when a setter returns, every handler has already seen the new state.
        /// </summary>
        private void FireRodzajZrodlaChangedEvent(EventArgs e)
        {
            if (RodzajZrodlaChanged != null)
                RodzajZrodlaChanged(this, e);
        }


        /// <summary>
        /// Sprawdz returns this name when RodzajZrodla is Cieplownia or Kolektor and the stored
        /// text does not parse.
        /// </summary>
        internal const string KosztyZmienne_C_NAZWA = "koszty zmienne";
        /// <summary>
        /// With an empty default, this check fails on a new object until some value is set.
        /// </summary>
        internal const string KosztyZmienne_C_DOMYSLNA = "";
        /// <summary>
        /// decimal.MinValue marks text that could not be parsed. The setter stores only
        /// non-negative numbers, so a value that parses successfully can never be equal to this
        /// marker.
        /// </summary>
        internal static readonly decimal kosztyZmienne_C_NIEPOPRAWNY = decimal.MinValue;
        /// <summary>
        /// Parses the stored text again on every read. Empty or unparsable text returns the marker;
        /// for example "12.5" gives 12.5 under a culture that uses a dot as the decimal separator,
        /// and "" gives decimal.MinValue.
        /// </summary>
        public decimal KosztyZmienne_C_NUM
        {
            get
            {
                decimal val;
                // decimal.TryParse follows the current culture. Whether "12,5" or "12.5" parses
                // therefore depends on the culture at the moment of reading, which can differ from
                // the culture in effect when the text was stored.
                if (decimal.TryParse(this.kosztyZmienne_C, out val))
                    return val;
                else
                    return kosztyZmienne_C_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Holds either "" or text that parsed to a value of zero or more when it was assigned. The
        /// original text is kept, not the normalised number.
        /// </summary>
        private string kosztyZmienne_C = KosztyZmienne_C_DOMYSLNA;
        public string KosztyZmienne_C
        {
            get { return kosztyZmienne_C; }
            // The value must not be null, because its Length is read before anything else.
            set
            {
                decimal val;
                // An empty string is the only way to clear the field. It is stored directly, and
                // the _NUM read then returns the marker.
                if (value.Length > 0)
                {
                    // Non-empty text is stored only if it parses and is not negative; otherwise
                    // the previous text stays unchanged. For example, with "100" stored, setting
                    // "-5" or "abc" leaves "100" in place, while "0" is accepted.
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyZmienne_C = value;
                }
                else
                    kosztyZmienne_C = "";
                // The event fires even when the new text was rejected. Handlers that read the
                // property at that point get the kept old text, not the text that was just
                // offered.
                FireKosztyZmienne_CChangedEvent(new EventArgs());
            }
        }
        /// <summary>
        /// Delegate type used only by the KosztyZmienne_CChanged event.
        /// </summary>
        public delegate void KosztyZmienne_CDelegate(object sender, EventArgs e);
        public event KosztyZmienne_CDelegate KosztyZmienne_CChanged;
        private void FireKosztyZmienne_CChangedEvent(EventArgs e)
        {
            if (KosztyZmienne_CChanged != null)
                KosztyZmienne_CChanged(this, e);
        }


        /// <summary>
        /// Sprawdz checks this field second, directly after KosztyZmienne_C, under the same
        /// Cieplownia or Kolektor condition.
        /// </summary>
        internal const string KosztyStale_C_NAZWA = "koszty stałe";
        internal const string KosztyStale_C_DOMYSLNA = "";
        /// <summary>
        /// Same decimal.MinValue marker as the other _C fields. Sprawdz compares the _NUM result
        /// against it with Equals.
        /// </summary>
        internal static readonly decimal kosztyStale_C_NIEPOPRAWNY = decimal.MinValue;
        /// <summary>
        /// Returns the parsed stored text, or kosztyStale_C_NIEPOPRAWNY for "" and for text the
        /// current culture cannot parse.
        /// </summary>
        public decimal KosztyStale_C_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyStale_C, out val))
                    return val;
                else
                    return kosztyStale_C_NIEPOPRAWNY;
            }
        }
        private string kosztyStale_C = KosztyStale_C_DOMYSLNA;
        /// <summary>
        /// Same setter rules as KosztyZmienne_C: "" clears the field, negative or unparsable text
        /// is dropped, and the changed event fires in every case.
        /// </summary>
        public string KosztyStale_C
        {
            get { return kosztyStale_C; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyStale_C = value;
                }
                else
                    kosztyStale_C = "";
                // Raised once per assignment, whether the value was accepted, rejected or cleared.
                FireKosztyStale_CChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyStale_CDelegate(object sender, EventArgs e);
        public event KosztyStale_CDelegate KosztyStale_CChanged;
        private void FireKosztyStale_CChangedEvent(EventArgs e)
        {
            if (KosztyStale_CChanged != null)
                KosztyStale_CChanged(this, e);
        }


        /// <summary>
        /// Uses the same text as Abonament_Kgaz_NAZWA. When Sprawdz returns "abonament", the caller
        /// needs RodzajZrodla to tell which of the two fields is meant.
        /// </summary>
        internal const string Abonament_C_NAZWA = "abonament";
        internal const string Abonament_C_DOMYSLNA = "";
        /// <summary>
        /// Marker for unparsable text. Only the Cieplownia or Kolektor branch of Sprawdz compares
        /// against it.
        /// </summary>
        internal static readonly decimal abonament_C_NIEPOPRAWNY = decimal.MinValue;
        /// <summary>
        /// Returns the parsed value, or abonament_C_NIEPOPRAWNY when the stored text is empty or
        /// does not parse.
        /// </summary>
        public decimal Abonament_C_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.abonament_C, out val))
                    return val;
                else
                    return abonament_C_NIEPOPRAWNY;
            }
        }
        private string abonament_C = Abonament_C_DOMYSLNA;
        /// <summary>
        /// Third and last of the _C fields that Sprawdz checks. It defaults to "", so it has to be
        /// set before a Cieplownia or Kolektor source can pass.
        /// </summary>
        public string Abonament_C
        {
            get { return abonament_C; }
            set
            {
                decimal val;
                // The length test runs before parsing, so "" skips TryParse and clears the field,
                // while " " goes to TryParse.
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            abonament_C = value;
                }
                else
                    abonament_C = "";
                FireAbonament_CChangedEvent(new EventArgs());
            }
        }
        public delegate void Abonament_CDelegate(object sender, EventArgs e);
        public event Abonament_CDelegate Abonament_CChanged;
        private void FireAbonament_CChangedEvent(EventArgs e)
        {
            if (Abonament_CChanged != null)
                Abonament_CChanged(this, e);
        }

        public KKC kalkKC_C = null;

        /// <summary>
        /// Sprawdz returns this name for a Kotlownia source while RodzajPaliwa_K is still
        /// Nieokreslone. That check comes before every other Kotlownia check.
        /// </summary>
        internal const string RodzajPaliwa_K_NAZWA = "rodzaj paliwa";
        /// <summary>
        /// Because the default is Nieokreslone, a Kotlownia source fails Sprawdz here until a fuel
        /// is chosen. The chosen value also decides which of the _Kgaz, _Kelektr or _Kinne groups
        /// Sprawdz checks afterwards.
        /// </summary>
        internal const RodzajePaliw RodzajPaliwa_K_DOMYSLNA = RodzajePaliw.Nieokreslone;
        private RodzajePaliw rodzajPaliwa_K = RodzajPaliwa_K_DOMYSLNA;
        public RodzajePaliw RodzajPaliwa_K
        {
            get { return rodzajPaliwa_K; }
            set
            {
                // No validation: any enum value, Nieokreslone included, is stored and the event is
                // raised.
                rodzajPaliwa_K = value;
                FireRodzajPaliwa_KChangedEvent(new EventArgs());
            }
        }
        public delegate void RodzajPaliwa_KDelegate(object sender, EventArgs e);
        public event RodzajPaliwa_KDelegate RodzajPaliwa_KChanged;
        private void FireRodzajPaliwa_KChangedEvent(EventArgs e)
        {
            if (RodzajPaliwa_KChanged != null)
                RodzajPaliwa_KChanged(this, e);
        }

        /// <summary>
        /// Sprawdz checks this field for a Kotlownia source, directly after RodzajPaliwa_K.
        /// </summary>
        internal const string NazwaPaliwa_K_NAZWA = "nazwa paliwa";
        /// <summary>
        /// The empty default counts as missing, because Sprawdz compares this text with
        /// String.Empty.
        /// </summary>
        internal const string NazwaPaliwa_K_DOMYSLNA = "";
        private string nazwaPaliwa_K = NazwaPaliwa_K_DOMYSLNA;
        public string NazwaPaliwa_K
        {
            get { return nazwaPaliwa_K; }
            set
            {
                // Free text with no parsing. Only an exact empty string fails Sprawdz, so text
                // made only of spaces passes.
                nazwaPaliwa_K = value;
                FireNazwaPaliwa_KChangedEvent(new EventArgs());
            }
        }
        public delegate void NazwaPaliwa_KDelegate(object sender, EventArgs e);
        public event NazwaPaliwa_KDelegate NazwaPaliwa_KChanged;
        /// <summary>
        /// OdswiezWszystkieDane saves WartoscOpalowaPaliwa_K before raising this event and restores
        /// it afterwards, so handlers of this event cannot leave that field changed during a
        /// refresh.
        /// </summary>
        private void FireNazwaPaliwa_KChangedEvent(EventArgs e)
        {
            if (NazwaPaliwa_KChanged != null)
                NazwaPaliwa_KChanged(this, e);
        }

        /// <summary>
        /// Sprawdz checks this field for a Kotlownia source, right after NazwaPaliwa_K.
        /// </summary>
        internal const string WartoscOpalowaPaliwa_K_NAZWA = "wartość opałowa paliwa";
        internal const string WartoscOpalowaPaliwa_K_DOMYSLNA = "";
        /// <summary>
        /// The marker here is 0, not decimal.MinValue. The _NUM read therefore returns 0 both for
        /// "" and for a stored "0", and Sprawdz counts either as missing. For example, setting "0"
        /// is accepted (0 &gt;= 0), _NUM gives 0, that equals the marker, and Sprawdz returns
        /// "wartość opałowa paliwa".
        /// </summary>
        internal static readonly decimal wartoscOpalowaPaliwa_K_NIEPOPRAWNY = 0;
        /// <summary>
        /// Returns the parsed text, or 0 when the text is empty or does not parse. A stored value
        /// of 0 is indistinguishable from no value.
        /// </summary>
        public decimal WartoscOpalowaPaliwa_K_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.wartoscOpalowaPaliwa_K, out val))
                    return val;
                else
                    return wartoscOpalowaPaliwa_K_NIEPOPRAWNY;
            }
        }
        private string wartoscOpalowaPaliwa_K = WartoscOpalowaPaliwa_K_DOMYSLNA;
        /// <summary>
        /// Same setter rules as the other numeric text fields. OdswiezWszystkieDane writes the
        /// saved text back through this setter, so that text passes the same validation a second
        /// time.
        /// </summary>
        public string WartoscOpalowaPaliwa_K
        {
            get { return wartoscOpalowaPaliwa_K; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            wartoscOpalowaPaliwa_K = value;
                }
                else
                    wartoscOpalowaPaliwa_K = "";
                // When OdswiezWszystkieDane restores the saved text, this call raises
                // WartoscOpalowaPaliwa_KChanged once. The refresh then raises it a second time
                // directly.
                FireWartoscOpalowaPaliwa_KChangedEvent(new EventArgs());
            }
        }
        public delegate void WartoscOpalowaPaliwa_KDelegate(object sender, EventArgs e);
        public event WartoscOpalowaPaliwa_KDelegate WartoscOpalowaPaliwa_KChanged;
        private void FireWartoscOpalowaPaliwa_KChangedEvent(EventArgs e)
        {
            if (WartoscOpalowaPaliwa_KChanged != null)
                WartoscOpalowaPaliwa_KChanged(this, e);
        }

        /// <summary>
        /// Unlike the _C fields, the _K cost fields default to "0". That parses to 0, which differs
        /// from their decimal.MinValue marker, so a Kotlownia source passes these checks until the
        /// text is cleared or replaced.
        /// </summary>
        internal const string KosztyZmienneEnEl_K_NAZWA = "koszty zmienne - energia elektryczna";
        /// <summary>
        /// "0" as the default lets a Kotlownia source pass Sprawdz without entering this cost.
        /// </summary>
        internal const string KosztyZmienneEnEl_K_DOMYSLNA = "0";
        /// <summary>
        /// Only a cleared (empty) field, or text that no longer parses under the current culture,
        /// makes the _NUM read return this marker.
        /// </summary>
        internal static readonly decimal kosztyZmienneEnEl_K_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyZmienneEnEl_K_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyZmienneEnEl_K, out val))
                    return val;
                else
                    return kosztyZmienneEnEl_K_NIEPOPRAWNY;
            }
        }
        private string kosztyZmienneEnEl_K = KosztyZmienneEnEl_K_DOMYSLNA;
        /// <summary>
        /// Sprawdz checks this field for Kotlownia after WartoscOpalowaPaliwa_K and before the
        /// other _K costs. Setting "" is the only way a user makes it fail.
        /// </summary>
        public string KosztyZmienneEnEl_K
        {
            get { return kosztyZmienneEnEl_K; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyZmienneEnEl_K = value;
                }
                else
                    kosztyZmienneEnEl_K = "";
                FireKosztyZmienneEnEl_KChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyZmienneEnEl_KDelegate(object sender, EventArgs e);
        public event KosztyZmienneEnEl_KDelegate KosztyZmienneEnEl_KChanged;
        private void FireKosztyZmienneEnEl_KChangedEvent(EventArgs e)
        {
            if (KosztyZmienneEnEl_KChanged != null)
                KosztyZmienneEnEl_KChanged(this, e);
        }


        /// <summary>
        /// Second of the four variable _K costs in Sprawdz order, under the Kotlownia condition
        /// alone.
        /// </summary>
        internal const string KosztyZmienneEmisja_K_NAZWA = "koszty zmienne - emisja zanieczyszczeń";
        /// <summary>
        /// Default "0" passes Sprawdz, as for the other _K costs.
        /// </summary>
        internal const string KosztyZmienneEmisja_K_DOMYSLNA = "0";
        internal static readonly decimal kosztyZmienneEmisja_K_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyZmienneEmisja_K_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyZmienneEmisja_K, out val))
                    return val;
                else
                    return kosztyZmienneEmisja_K_NIEPOPRAWNY;
            }
        }
        private string kosztyZmienneEmisja_K = KosztyZmienneEmisja_K_DOMYSLNA;
        /// <summary>
        /// Accepts "" or a non-negative number as text and raises KosztyZmienneEmisja_KChanged
        /// after every assignment.
        /// </summary>
        public string KosztyZmienneEmisja_K
        {
            get { return kosztyZmienneEmisja_K; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyZmienneEmisja_K = value;
                }
                else
                    kosztyZmienneEmisja_K = "";
                FireKosztyZmienneEmisja_KChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyZmienneEmisja_KDelegate(object sender, EventArgs e);
        public event KosztyZmienneEmisja_KDelegate KosztyZmienneEmisja_KChanged;
        private void FireKosztyZmienneEmisja_KChangedEvent(EventArgs e)
        {
            if (KosztyZmienneEmisja_KChanged != null)
                KosztyZmienneEmisja_KChanged(this, e);
        }


        /// <summary>
        /// Third variable _K cost in Sprawdz order.
        /// </summary>
        internal const string KosztyZmiennePozostale_K_NAZWA = "koszty zmienne - pozostałe";
        internal const string KosztyZmiennePozostale_K_DOMYSLNA = "0";
        internal static readonly decimal kosztyZmiennePozostale_K_NIEPOPRAWNY = decimal.MinValue;
        /// <summary>
        /// A stored "0" returns 0 here and passes Sprawdz, because the marker is decimal.MinValue,
        /// not 0 as it is for WartoscOpalowaPaliwa_K.
        /// </summary>
        public decimal KosztyZmiennePozostale_K_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyZmiennePozostale_K, out val))
                    return val;
                else
                    return kosztyZmiennePozostale_K_NIEPOPRAWNY;
            }
        }
        private string kosztyZmiennePozostale_K = KosztyZmiennePozostale_K_DOMYSLNA;
        /// <summary>
        /// Same accept-or-keep setter: a rejected value leaves the earlier text and still raises
        /// the event.
        /// </summary>
        public string KosztyZmiennePozostale_K
        {
            get { return kosztyZmiennePozostale_K; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyZmiennePozostale_K = value;
                }
                else
                    kosztyZmiennePozostale_K = "";
                FireKosztyZmiennePozostale_KChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyZmiennePozostale_KDelegate(object sender, EventArgs e);
        public event KosztyZmiennePozostale_KDelegate KosztyZmiennePozostale_KChanged;
        private void FireKosztyZmiennePozostale_KChangedEvent(EventArgs e)
        {
            if (KosztyZmiennePozostale_KChanged != null)
                KosztyZmiennePozostale_KChanged(this, e);
        }


        /// <summary>
        /// Last of the variable _K costs that Sprawdz checks.
        /// </summary>
        internal const string KosztyZmienneInne_K_NAZWA = "koszty zmienne - inne";
        internal const string KosztyZmienneInne_K_DOMYSLNA = "0";
        internal static readonly decimal kosztyZmienneInne_K_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyZmienneInne_K_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyZmienneInne_K, out val))
                    return val;
                else
                    return kosztyZmienneInne_K_NIEPOPRAWNY;
            }
        }
        private string kosztyZmienneInne_K = KosztyZmienneInne_K_DOMYSLNA;
        /// <summary>
        /// Defaults to "0". Clearing it with "" makes Sprawdz return "koszty zmienne - inne" for a
        /// Kotlownia source.
        /// </summary>
        public string KosztyZmienneInne_K
        {
            get { return kosztyZmienneInne_K; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyZmienneInne_K = value;
                }
                else
                    kosztyZmienneInne_K = "";
                FireKosztyZmienneInne_KChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyZmienneInne_KDelegate(object sender, EventArgs e);
        public event KosztyZmienneInne_KDelegate KosztyZmienneInne_KChanged;
        private void FireKosztyZmienneInne_KChangedEvent(EventArgs e)
        {
            if (KosztyZmienneInne_KChanged != null)
                KosztyZmienneInne_KChanged(this, e);
        }


        /// <summary>
        /// First fixed _K cost in Sprawdz order, checked after all four variable _K costs.
        /// </summary>
        internal const string KosztyStaleOsobowe_K_NAZWA = "koszty stałe - osobowe";
        /// <summary>
        /// The "0" default passes Sprawdz. The field fails only once it has been cleared.
        /// </summary>
        internal const string KosztyStaleOsobowe_K_DOMYSLNA = "0";
        internal static readonly decimal kosztyStaleOsobowe_K_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyStaleOsobowe_K_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyStaleOsobowe_K, out val))
                    return val;
                else
                    return kosztyStaleOsobowe_K_NIEPOPRAWNY;
            }
        }
        private string kosztyStaleOsobowe_K = KosztyStaleOsobowe_K_DOMYSLNA;
        /// <summary>
        /// Text setter with the usual rule: "" clears, a non-negative number is stored, anything
        /// else is ignored, and the event fires every time.
        /// </summary>
        public string KosztyStaleOsobowe_K
        {
            get { return kosztyStaleOsobowe_K; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyStaleOsobowe_K = value;
                }
                else
                    kosztyStaleOsobowe_K = "";
                FireKosztyStaleOsobowe_KChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyStaleOsobowe_KDelegate(object sender, EventArgs e);
        public event KosztyStaleOsobowe_KDelegate KosztyStaleOsobowe_KChanged;
        private void FireKosztyStaleOsobowe_KChangedEvent(EventArgs e)
        {
            if (KosztyStaleOsobowe_KChanged != null)
                KosztyStaleOsobowe_KChanged(this, e);
        }


        /// <summary>
        /// Second fixed _K cost in Sprawdz order.
        /// </summary>
        internal const string KosztyStaleAmortyzacja_K_NAZWA = "koszty stałe - amortyzacja";
        internal const string KosztyStaleAmortyzacja_K_DOMYSLNA = "0";
        internal static readonly decimal kosztyStaleAmortyzacja_K_NIEPOPRAWNY = decimal.MinValue;
        /// <summary>
        /// Returns the parsed text, or kosztyStaleAmortyzacja_K_NIEPOPRAWNY for empty or unparsable
        /// text.
        /// </summary>
        public decimal KosztyStaleAmortyzacja_K_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyStaleAmortyzacja_K, out val))
                    return val;
                else
                    return kosztyStaleAmortyzacja_K_NIEPOPRAWNY;
            }
        }
        private string kosztyStaleAmortyzacja_K = KosztyStaleAmortyzacja_K_DOMYSLNA;
        public string KosztyStaleAmortyzacja_K
        {
            get { return kosztyStaleAmortyzacja_K; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyStaleAmortyzacja_K = value;
                }
                else
                    kosztyStaleAmortyzacja_K = "";
                FireKosztyStaleAmortyzacja_KChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyStaleAmortyzacja_KDelegate(object sender, EventArgs e);
        public event KosztyStaleAmortyzacja_KDelegate KosztyStaleAmortyzacja_KChanged;
        private void FireKosztyStaleAmortyzacja_KChangedEvent(EventArgs e)
        {
            if (KosztyStaleAmortyzacja_KChanged != null)
                KosztyStaleAmortyzacja_KChanged(this, e);
        }


        /// <summary>
        /// Third fixed _K cost in Sprawdz order.
        /// </summary>
        internal const string KosztyStaleRemonty_K_NAZWA = "koszty stałe - odpisy na remonty";
        internal const string KosztyStaleRemonty_K_DOMYSLNA = "0";
        internal static readonly decimal kosztyStaleRemonty_K_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyStaleRemonty_K_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyStaleRemonty_K, out val))
                    return val;
                else
                    return kosztyStaleRemonty_K_NIEPOPRAWNY;
            }
        }
        private string kosztyStaleRemonty_K = KosztyStaleRemonty_K_DOMYSLNA;
        /// <summary>
        /// For example, setting "1500" stores that text and _NUM returns 1500; setting "-1"
        /// afterwards keeps "1500".
        /// </summary>
        public string KosztyStaleRemonty_K
        {
            get { return kosztyStaleRemonty_K; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyStaleRemonty_K = value;
                }
                else
                    kosztyStaleRemonty_K = "";
                FireKosztyStaleRemonty_KChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyStaleRemonty_KDelegate(object sender, EventArgs e);
        public event KosztyStaleRemonty_KDelegate KosztyStaleRemonty_KChanged;
        private void FireKosztyStaleRemonty_KChangedEvent(EventArgs e)
        {
            if (KosztyStaleRemonty_KChanged != null)
                KosztyStaleRemonty_KChanged(this, e);
        }


        /// <summary>
        /// Fourth fixed _K cost in Sprawdz order.
        /// </summary>
        internal const string KosztyStaleFinansowe_K_NAZWA = "koszty stałe - finansowe";
        internal const string KosztyStaleFinansowe_K_DOMYSLNA = "0";
        internal static readonly decimal kosztyStaleFinansowe_K_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyStaleFinansowe_K_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyStaleFinansowe_K, out val))
                    return val;
                else
                    return kosztyStaleFinansowe_K_NIEPOPRAWNY;
            }
        }
        private string kosztyStaleFinansowe_K = KosztyStaleFinansowe_K_DOMYSLNA;
        /// <summary>
        /// Same validation and event behaviour as the other numeric text properties.
        /// </summary>
        public string KosztyStaleFinansowe_K
        {
            get { return kosztyStaleFinansowe_K; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyStaleFinansowe_K = value;
                }
                else
                    kosztyStaleFinansowe_K = "";
                FireKosztyStaleFinansowe_KChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyStaleFinansowe_KDelegate(object sender, EventArgs e);
        public event KosztyStaleFinansowe_KDelegate KosztyStaleFinansowe_KChanged;
        private void FireKosztyStaleFinansowe_KChangedEvent(EventArgs e)
        {
            if (KosztyStaleFinansowe_KChanged != null)
                KosztyStaleFinansowe_KChanged(this, e);
        }


        /// <summary>
        /// Fifth fixed _K cost in Sprawdz order.
        /// </summary>
        internal const string KosztyStaleOgolne_K_NAZWA = "koszty stałe - ogólne";
        internal const string KosztyStaleOgolne_K_DOMYSLNA = "0";
        internal static readonly decimal kosztyStaleOgolne_K_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyStaleOgolne_K_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyStaleOgolne_K, out val))
                    return val;
                else
                    return kosztyStaleOgolne_K_NIEPOPRAWNY;
            }
        }
        private string kosztyStaleOgolne_K = KosztyStaleOgolne_K_DOMYSLNA;
        /// <summary>
        /// Defaults to "0". Clearing it makes Sprawdz return "koszty stałe - ogólne" for a
        /// Kotlownia source.
        /// </summary>
        public string KosztyStaleOgolne_K
        {
            get { return kosztyStaleOgolne_K; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyStaleOgolne_K = value;
                }
                else
                    kosztyStaleOgolne_K = "";
                FireKosztyStaleOgolne_KChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyStaleOgolne_KDelegate(object sender, EventArgs e);
        public event KosztyStaleOgolne_KDelegate KosztyStaleOgolne_KChanged;
        private void FireKosztyStaleOgolne_KChangedEvent(EventArgs e)
        {
            if (KosztyStaleOgolne_KChanged != null)
                KosztyStaleOgolne_KChanged(this, e);
        }


        /// <summary>
        /// Last field checked for every Kotlownia source regardless of fuel. The fuel-specific
        /// groups are checked after it.
        /// </summary>
        internal const string KosztyStaleInne_K_NAZWA = "koszty stałe - inne";
        internal const string KosztyStaleInne_K_DOMYSLNA = "0";
        internal static readonly decimal kosztyStaleInne_K_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyStaleInne_K_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyStaleInne_K, out val))
                    return val;
                else
                    return kosztyStaleInne_K_NIEPOPRAWNY;
            }
        }
        private string kosztyStaleInne_K = KosztyStaleInne_K_DOMYSLNA;
        /// <summary>
        /// Same validation and event behaviour as the other numeric text properties. Clearing this
        /// field makes it fail Sprawdz.
        /// </summary>
        public string KosztyStaleInne_K
        {
            get { return kosztyStaleInne_K; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyStaleInne_K = value;
                }
                else
                    kosztyStaleInne_K = "";
                FireKosztyStaleInne_KChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyStaleInne_KDelegate(object sender, EventArgs e);
        public event KosztyStaleInne_KDelegate KosztyStaleInne_KChanged;
        private void FireKosztyStaleInne_KChangedEvent(EventArgs e)
        {
            if (KosztyStaleInne_KChanged != null)
                KosztyStaleInne_KChanged(this, e);
        }


        /// <summary>
        /// Uses the same text as GrupaTaryfowa_Kelektr_NAZWA. Sprawdz never checks either tariff
        /// group, because the enums always hold a value.
        /// </summary>
        internal const string GrupaTaryfowa_Kgaz_NAZWA = "grupa taryfowa";
        /// <summary>
        /// Default used until a group is chosen. It is never validated.
        /// </summary>
        internal const GrupyTaryfoweGaz GrupaTaryfowa_Kgaz_DOMYSLNA = GrupyTaryfoweGaz.W1W4;
        private GrupyTaryfoweGaz grupaTaryfowa_Kgaz = GrupaTaryfowa_Kgaz_DOMYSLNA;
        public GrupyTaryfoweGaz GrupaTaryfowa_Kgaz
        {
            get { return grupaTaryfowa_Kgaz; }
            set
            {
                // Stores any enum value and raises GrupaTaryfowa_KgazChanged.
                grupaTaryfowa_Kgaz = value;
                FireGrupaTaryfowa_KgazChangedEvent(new EventArgs());
            }
        }
        public delegate void GrupaTaryfowa_KgazDelegate(object sender, EventArgs e);
        public event GrupaTaryfowa_KgazDelegate GrupaTaryfowa_KgazChanged;
        private void FireGrupaTaryfowa_KgazChangedEvent(EventArgs e)
        {
            if (GrupaTaryfowa_KgazChanged != null)
                GrupaTaryfowa_KgazChanged(this, e);
        }

        /// <summary>
        /// Checked first in the gas group, and only when RodzajZrodla is Kotlownia and
        /// RodzajPaliwa_K is Gaz. An exact empty string counts as missing.
        /// </summary>
        internal const string NazwaTaryfy_Kgaz_NAZWA = "nazwa taryfy";
        /// <summary>
        /// Uses the same name text as NazwaTaryfy_Kelektr_NAZWA, so the result of Sprawdz is
        /// ambiguous without RodzajPaliwa_K.
        /// </summary>
        internal const string NazwaTaryfy_Kgaz_DOMYSLNA = "";
        private string nazwaTaryfy_Kgaz = NazwaTaryfy_Kgaz_DOMYSLNA;
        public string NazwaTaryfy_Kgaz
        {
            get { return nazwaTaryfy_Kgaz; }
            set
            {
                // Free text with no validation. Sprawdz only tests it against String.Empty.
                nazwaTaryfy_Kgaz = value;
                FireNazwaTaryfy_KgazChangedEvent(new EventArgs());
            }
        }
        public delegate void NazwaTaryfy_KgazDelegate(object sender, EventArgs e);
        public event NazwaTaryfy_KgazDelegate NazwaTaryfy_KgazChanged;
        private void FireNazwaTaryfy_KgazChangedEvent(EventArgs e)
        {
            if (NazwaTaryfy_KgazChanged != null)
                NazwaTaryfy_KgazChanged(this, e);
        }

        /// <summary>
        /// Same name text as Abonament_C_NAZWA. It is checked only for a Kotlownia source using
        /// Gaz.
        /// </summary>
        internal const string Abonament_Kgaz_NAZWA = "abonament";
        /// <summary>
        /// The gas cost fields default to "", unlike the _K costs. Selecting Gaz therefore makes
        /// Sprawdz fail until each of them is filled.
        /// </summary>
        internal const string Abonament_Kgaz_DOMYSLNA = "";
        internal static readonly decimal abonament_Kgaz_NIEPOPRAWNY = decimal.MinValue;
        /// <summary>
        /// Returns the parsed text, or decimal.MinValue when it is empty or unparsable.
        /// </summary>
        public decimal Abonament_Kgaz_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.abonament_Kgaz, out val))
                    return val;
                else
                    return abonament_Kgaz_NIEPOPRAWNY;
            }
        }
        private string abonament_Kgaz = Abonament_Kgaz_DOMYSLNA;
        public string Abonament_Kgaz
        {
            get { return abonament_Kgaz; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            abonament_Kgaz = value;
                }
                else
                    abonament_Kgaz = "";
                FireAbonament_KgazChangedEvent(new EventArgs());
            }
        }
        public delegate void Abonament_KgazDelegate(object sender, EventArgs e);
        public event Abonament_KgazDelegate Abonament_KgazChanged;
        private void FireAbonament_KgazChangedEvent(EventArgs e)
        {
            if (Abonament_KgazChanged != null)
                Abonament_KgazChanged(this, e);
        }

        /// <summary>
        /// Same name text as KosztyZmiennePaliwo_Kinne_NAZWA. Which field is meant follows from
        /// RodzajPaliwa_K.
        /// </summary>
        internal const string KosztyZmiennePaliwo_Kgaz_NAZWA = "koszty zmienne - paliwo";
        internal const string KosztyZmiennePaliwo_Kgaz_DOMYSLNA = "";
        internal static readonly decimal kosztyZmiennePaliwo_Kgaz_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyZmiennePaliwo_Kgaz_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyZmiennePaliwo_Kgaz, out val))
                    return val;
                else
                    return kosztyZmiennePaliwo_Kgaz_NIEPOPRAWNY;
            }
        }
        private string kosztyZmiennePaliwo_Kgaz = KosztyZmiennePaliwo_Kgaz_DOMYSLNA;
        /// <summary>
        /// Checked for Kotlownia with Gaz, after Abonament_Kgaz. It uses the same accept-or-keep
        /// setter as the other numeric text properties.
        /// </summary>
        public string KosztyZmiennePaliwo_Kgaz
        {
            get { return kosztyZmiennePaliwo_Kgaz; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyZmiennePaliwo_Kgaz = value;
                }
                else
                    kosztyZmiennePaliwo_Kgaz = "";
                FireKosztyZmiennePaliwo_KgazChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyZmiennePaliwo_KgazDelegate(object sender, EventArgs e);
        public event KosztyZmiennePaliwo_KgazDelegate KosztyZmiennePaliwo_KgazChanged;
        private void FireKosztyZmiennePaliwo_KgazChangedEvent(EventArgs e)
        {
            if (KosztyZmiennePaliwo_KgazChanged != null)
                KosztyZmiennePaliwo_KgazChanged(this, e);
        }


        /// <summary>
        /// Fourth check in the gas group.
        /// </summary>
        internal const string KosztyZmienneDystrybucja_Kgaz_NAZWA = "koszty zmienne - usługi dystrybucyjne";
        internal const string KosztyZmienneDystrybucja_Kgaz_DOMYSLNA = "";
        internal static readonly decimal kosztyZmienneDystrybucja_Kgaz_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyZmienneDystrybucja_Kgaz_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyZmienneDystrybucja_Kgaz, out val))
                    return val;
                else
                    return kosztyZmienneDystrybucja_Kgaz_NIEPOPRAWNY;
            }
        }
        private string kosztyZmienneDystrybucja_Kgaz = KosztyZmienneDystrybucja_Kgaz_DOMYSLNA;
        /// <summary>
        /// Accepts "" or a non-negative number as text. Anything else leaves the stored text
        /// unchanged but still raises the event.
        /// </summary>
        public string KosztyZmienneDystrybucja_Kgaz
        {
            get { return kosztyZmienneDystrybucja_Kgaz; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyZmienneDystrybucja_Kgaz = value;
                }
                else
                    kosztyZmienneDystrybucja_Kgaz = "";
                FireKosztyZmienneDystrybucja_KgazChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyZmienneDystrybucja_KgazDelegate(object sender, EventArgs e);
        public event KosztyZmienneDystrybucja_KgazDelegate KosztyZmienneDystrybucja_KgazChanged;
        private void FireKosztyZmienneDystrybucja_KgazChangedEvent(EventArgs e)
        {
            if (KosztyZmienneDystrybucja_KgazChanged != null)
                KosztyZmienneDystrybucja_KgazChanged(this, e);
        }


        /// <summary>
        /// Last check in the gas group. After it, Sprawdz moves on to the electricity fields, which
        /// apply only when RodzajPaliwa_K is EnergiaElektryczna.
        /// </summary>
        internal const string KosztyStaleDystrybucja_Kgaz_NAZWA = "koszty stałe - usługi dystrybucyjne";
        internal const string KosztyStaleDystrybucja_Kgaz_DOMYSLNA = "";
        internal static readonly decimal kosztyStaleDystrybucja_Kgaz_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyStaleDystrybucja_Kgaz_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyStaleDystrybucja_Kgaz, out val))
                    return val;
                else
                    return kosztyStaleDystrybucja_Kgaz_NIEPOPRAWNY;
            }
        }
        private string kosztyStaleDystrybucja_Kgaz = KosztyStaleDystrybucja_Kgaz_DOMYSLNA;
        /// <summary>
        /// Defaults to "", so it blocks a gas Kotlownia in Sprawdz until it is set to a number of
        /// zero or more.
        /// </summary>
        public string KosztyStaleDystrybucja_Kgaz
        {
            get { return kosztyStaleDystrybucja_Kgaz; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyStaleDystrybucja_Kgaz = value;
                }
                else
                    kosztyStaleDystrybucja_Kgaz = "";
                FireKosztyStaleDystrybucja_KgazChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyStaleDystrybucja_KgazDelegate(object sender, EventArgs e);
        public event KosztyStaleDystrybucja_KgazDelegate KosztyStaleDystrybucja_KgazChanged;
        private void FireKosztyStaleDystrybucja_KgazChangedEvent(EventArgs e)
        {
            if (KosztyStaleDystrybucja_KgazChanged != null)
                KosztyStaleDystrybucja_KgazChanged(this, e);
        }


        /// <summary>
        /// Never checked by Sprawdz. Its name text is shared with GrupaTaryfowa_Kgaz_NAZWA.
        /// </summary>
        internal const string GrupaTaryfowa_Kelektr_NAZWA = "grupa taryfowa";
        internal const GrupyTaryfoweElektr GrupaTaryfowa_Kelektr_DOMYSLNA = GrupyTaryfoweElektr.A23B11B21B22;
        private GrupyTaryfoweElektr grupaTaryfowa_Kelektr = GrupaTaryfowa_Kelektr_DOMYSLNA;
        public GrupyTaryfoweElektr GrupaTaryfowa_Kelektr
        {
            get { return grupaTaryfowa_Kelektr; }
            set
            {
                // Stores any enum value without validation and raises the event.
                grupaTaryfowa_Kelektr = value;
                FireGrupaTaryfowa_KelektrChangedEvent(new EventArgs());
            }
        }
        public delegate void GrupaTaryfowa_KelektrDelegate(object sender, EventArgs e);
        public event GrupaTaryfowa_KelektrDelegate GrupaTaryfowa_KelektrChanged;
        private void FireGrupaTaryfowa_KelektrChangedEvent(EventArgs e)
        {
            if (GrupaTaryfowa_KelektrChanged != null)
                GrupaTaryfowa_KelektrChanged(this, e);
        }

        /// <summary>
        /// Checked first in the electricity group, for a Kotlownia source with RodzajPaliwa_K equal
        /// to EnergiaElektryczna. An exact empty string counts as missing.
        /// </summary>
        internal const string NazwaTaryfy_Kelektr_NAZWA = "nazwa taryfy";
        internal const string NazwaTaryfy_Kelektr_DOMYSLNA = "";
        private string nazwaTaryfy_Kelektr = NazwaTaryfy_Kelektr_DOMYSLNA;
        public string NazwaTaryfy_Kelektr
        {
            get { return nazwaTaryfy_Kelektr; }
            set
            {
                // Free text with no parsing, like NazwaTaryfy_Kgaz.
                nazwaTaryfy_Kelektr = value;
                FireNazwaTaryfy_KelektrChangedEvent(new EventArgs());
            }
        }
        public delegate void NazwaTaryfy_KelektrDelegate(object sender, EventArgs e);
        public event NazwaTaryfy_KelektrDelegate NazwaTaryfy_KelektrChanged;
        private void FireNazwaTaryfy_KelektrChangedEvent(EventArgs e)
        {
            if (NazwaTaryfy_KelektrChanged != null)
                NazwaTaryfy_KelektrChanged(this, e);
        }


        /// <summary>
        /// Second check in the electricity group.
        /// </summary>
        internal const string KosztyZmienneOplataSystemowa_Kelektr_NAZWA = "koszty zmienne - opłata systemowa";
        /// <summary>
        /// Empty default: selecting EnergiaElektryczna makes Sprawdz fail here until the field is
        /// set.
        /// </summary>
        internal const string KosztyZmienneOplataSystemowa_Kelektr_DOMYSLNA = "";
        internal static readonly decimal kosztyZmienneOplataSystemowa_Kelektr_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyZmienneOplataSystemowa_Kelektr_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyZmienneOplataSystemowa_Kelektr, out val))
                    return val;
                else
                    return kosztyZmienneOplataSystemowa_Kelektr_NIEPOPRAWNY;
            }
        }
        private string kosztyZmienneOplataSystemowa_Kelektr = KosztyZmienneOplataSystemowa_Kelektr_DOMYSLNA;
        /// <summary>
        /// Same text validation and unconditional changed event as the other numeric text
        /// properties.
        /// </summary>
        public string KosztyZmienneOplataSystemowa_Kelektr
        {
            get { return kosztyZmienneOplataSystemowa_Kelektr; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyZmienneOplataSystemowa_Kelektr = value;
                }
                else
                    kosztyZmienneOplataSystemowa_Kelektr = "";
                FireKosztyZmienneOplataSystemowa_KelektrChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyZmienneOplataSystemowa_KelektrDelegate(object sender, EventArgs e);
        public event KosztyZmienneOplataSystemowa_KelektrDelegate KosztyZmienneOplataSystemowa_KelektrChanged;
        private void FireKosztyZmienneOplataSystemowa_KelektrChangedEvent(EventArgs e)
        {
            if (KosztyZmienneOplataSystemowa_KelektrChanged != null)
                KosztyZmienneOplataSystemowa_KelektrChanged(this, e);
        }


        /// <summary>
        /// Third check in the electricity group.
        /// </summary>
        internal const string KosztyZmienneStawkaSieciowa_Kelektr_NAZWA = "koszty zmienne - stawka sieciowa";
        internal const string KosztyZmienneStawkaSieciowa_Kelektr_DOMYSLNA = "";
        internal static readonly decimal kosztyZmienneStawkaSieciowa_Kelektr_NIEPOPRAWNY = decimal.MinValue;
        /// <summary>
        /// Returns the parsed text, or the decimal.MinValue marker when the text is empty or does
        /// not parse.
        /// </summary>
        public decimal KosztyZmienneStawkaSieciowa_Kelektr_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyZmienneStawkaSieciowa_Kelektr, out val))
                    return val;
                else
                    return kosztyZmienneStawkaSieciowa_Kelektr_NIEPOPRAWNY;
            }
        }
        private string kosztyZmienneStawkaSieciowa_Kelektr = KosztyZmienneStawkaSieciowa_Kelektr_DOMYSLNA;
        public string KosztyZmienneStawkaSieciowa_Kelektr
        {
            get { return kosztyZmienneStawkaSieciowa_Kelektr; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyZmienneStawkaSieciowa_Kelektr = value;
                }
                else
                    kosztyZmienneStawkaSieciowa_Kelektr = "";
                FireKosztyZmienneStawkaSieciowa_KelektrChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyZmienneStawkaSieciowa_KelektrDelegate(object sender, EventArgs e);
        public event KosztyZmienneStawkaSieciowa_KelektrDelegate KosztyZmienneStawkaSieciowa_KelektrChanged;
        private void FireKosztyZmienneStawkaSieciowa_KelektrChangedEvent(EventArgs e)
        {
            if (KosztyZmienneStawkaSieciowa_KelektrChanged != null)
                KosztyZmienneStawkaSieciowa_KelektrChanged(this, e);
        }


        /// <summary>
        /// Last check in the electricity group.
        /// </summary>
        internal const string KosztyStaleStawkaSieciowa_Kelektr_NAZWA = "koszty stałe - stawka sieciowa";
        internal const string KosztyStaleStawkaSieciowa_Kelektr_DOMYSLNA = "";
        internal static readonly decimal kosztyStaleStawkaSieciowa_Kelektr_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyStaleStawkaSieciowa_Kelektr_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyStaleStawkaSieciowa_Kelektr, out val))
                    return val;
                else
                    return kosztyStaleStawkaSieciowa_Kelektr_NIEPOPRAWNY;
            }
        }
        private string kosztyStaleStawkaSieciowa_Kelektr = KosztyStaleStawkaSieciowa_Kelektr_DOMYSLNA;
        /// <summary>
        /// Same accept-or-keep setter. Clearing with "" makes Sprawdz report this field again.
        /// </summary>
        public string KosztyStaleStawkaSieciowa_Kelektr
        {
            get { return kosztyStaleStawkaSieciowa_Kelektr; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyStaleStawkaSieciowa_Kelektr = value;
                }
                else
                    kosztyStaleStawkaSieciowa_Kelektr = "";
                FireKosztyStaleStawkaSieciowa_KelektrChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyStaleStawkaSieciowa_KelektrDelegate(object sender, EventArgs e);
        public event KosztyStaleStawkaSieciowa_KelektrDelegate KosztyStaleStawkaSieciowa_KelektrChanged;
        private void FireKosztyStaleStawkaSieciowa_KelektrChangedEvent(EventArgs e)
        {
            if (KosztyStaleStawkaSieciowa_KelektrChanged != null)
                KosztyStaleStawkaSieciowa_KelektrChanged(this, e);
        }


        /// <summary>
        /// First check in the group that applies to the fuels Biomasa, GazPlynny, OlejOpalowy and
        /// PaliwoStale under Kotlownia. Its name text is shared with
        /// KosztyZmiennePaliwo_Kgaz_NAZWA.
        /// </summary>
        internal const string KosztyZmiennePaliwo_Kinne_NAZWA = "koszty zmienne - paliwo";
        /// <summary>
        /// Empty default, so any of those four fuels fails Sprawdz here until a number is set.
        /// </summary>
        internal const string KosztyZmiennePaliwo_Kinne_DOMYSLNA = "";
        internal static readonly decimal kosztyZmiennePaliwo_Kinne_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyZmiennePaliwo_Kinne_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyZmiennePaliwo_Kinne, out val))
                    return val;
                else
                    return kosztyZmiennePaliwo_Kinne_NIEPOPRAWNY;
            }
        }
        private string kosztyZmiennePaliwo_Kinne = KosztyZmiennePaliwo_Kinne_DOMYSLNA;
        /// <summary>
        /// Same text validation and event behaviour as the other numeric text properties.
        /// </summary>
        public string KosztyZmiennePaliwo_Kinne
        {
            get { return kosztyZmiennePaliwo_Kinne; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyZmiennePaliwo_Kinne = value;
                }
                else
                    kosztyZmiennePaliwo_Kinne = "";
                FireKosztyZmiennePaliwo_KinneChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyZmiennePaliwo_KinneDelegate(object sender, EventArgs e);
        public event KosztyZmiennePaliwo_KinneDelegate KosztyZmiennePaliwo_KinneChanged;
        private void FireKosztyZmiennePaliwo_KinneChangedEvent(EventArgs e)
        {
            if (KosztyZmiennePaliwo_KinneChanged != null)
                KosztyZmiennePaliwo_KinneChanged(this, e);
        }


        /// <summary>
        /// Second check in the group for Biomasa, GazPlynny, OlejOpalowy and PaliwoStale.
        /// </summary>
        internal const string KosztyZmienneZakupPaliwa_Kinne_NAZWA = "koszty zmienne - zakup paliwa";
        internal const string KosztyZmienneZakupPaliwa_Kinne_DOMYSLNA = "";
        internal static readonly decimal kosztyZmienneZakupPaliwa_Kinne_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyZmienneZakupPaliwa_Kinne_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyZmienneZakupPaliwa_Kinne, out val))
                    return val;
                else
                    return kosztyZmienneZakupPaliwa_Kinne_NIEPOPRAWNY;
            }
        }
        private string kosztyZmienneZakupPaliwa_Kinne = KosztyZmienneZakupPaliwa_Kinne_DOMYSLNA;
        /// <summary>
        /// Stores "" or a non-negative number as text. Rejected text keeps the previous value and
        /// still raises the event.
        /// </summary>
        public string KosztyZmienneZakupPaliwa_Kinne
        {
            get { return kosztyZmienneZakupPaliwa_Kinne; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyZmienneZakupPaliwa_Kinne = value;
                }
                else
                    kosztyZmienneZakupPaliwa_Kinne = "";
                FireKosztyZmienneZakupPaliwa_KinneChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyZmienneZakupPaliwa_KinneDelegate(object sender, EventArgs e);
        public event KosztyZmienneZakupPaliwa_KinneDelegate KosztyZmienneZakupPaliwa_KinneChanged;
        private void FireKosztyZmienneZakupPaliwa_KinneChangedEvent(EventArgs e)
        {
            if (KosztyZmienneZakupPaliwa_KinneChanged != null)
                KosztyZmienneZakupPaliwa_KinneChanged(this, e);
        }


        /// <summary>
        /// Last field Sprawdz checks before it returns String.Empty.
        /// </summary>
        internal const string KosztyZmienneTransportPaliwa_Kinne_NAZWA = "koszty zmienne - transport paliwa";
        internal const string KosztyZmienneTransportPaliwa_Kinne_DOMYSLNA = "";
        internal static readonly decimal kosztyZmienneTransportPaliwa_Kinne_NIEPOPRAWNY = decimal.MinValue;
        public decimal KosztyZmienneTransportPaliwa_Kinne_NUM
        {
            get
            {
                decimal val;
                if (decimal.TryParse(this.kosztyZmienneTransportPaliwa_Kinne, out val))
                    return val;
                else
                    return kosztyZmienneTransportPaliwa_Kinne_NIEPOPRAWNY;
            }
        }
        private string kosztyZmienneTransportPaliwa_Kinne = KosztyZmienneTransportPaliwa_Kinne_DOMYSLNA;
        /// <summary>
        /// Empty default. The field must hold a number of zero or more before one of the four fuels
        /// in this group can pass Sprawdz.
        /// </summary>
        public string KosztyZmienneTransportPaliwa_Kinne
        {
            get { return kosztyZmienneTransportPaliwa_Kinne; }
            set
            {
                decimal val;
                if (value.Length > 0)
                {
                    if (decimal.TryParse(value, out val))
                        if (val >= 0)
                            kosztyZmienneTransportPaliwa_Kinne = value;
                }
                else
                    kosztyZmienneTransportPaliwa_Kinne = "";
                FireKosztyZmienneTransportPaliwa_KinneChangedEvent(new EventArgs());
            }
        }
        public delegate void KosztyZmienneTransportPaliwa_KinneDelegate(object sender, EventArgs e);
        public event KosztyZmienneTransportPaliwa_KinneDelegate KosztyZmienneTransportPaliwa_KinneChanged;
        private void FireKosztyZmienneTransportPaliwa_KinneChangedEvent(EventArgs e)
        {
            if (KosztyZmienneTransportPaliwa_KinneChanged != null)
                KosztyZmienneTransportPaliwa_KinneChanged(this, e);
        }


        /// <summary>
        /// Unlike the cost fields, this is a decimal property rather than text. It has no parse
        /// step and no marker, and Sprawdz does not check it.
        /// </summary>
        internal const string PrzerwyDobowe_NAZWA = "przerwy dobowe";
        /// <summary>
        /// Both interval factors default to 1, so their product starts at 1.00.
        /// </summary>
        internal static readonly decimal PrzerwyDobowe_DOMYSLNA = 1m;
        private decimal przerwyDobowe = PrzerwyDobowe_DOMYSLNA;
        public decimal PrzerwyDobowe
        {
            get { return przerwyDobowe; }
            set
            {
                // Any decimal is stored, including zero or negative values. SkorygujWtWd writes to
                // this setter, so it raises PrzerwyDoboweChanged too.
                przerwyDobowe = value;
                FirePrzerwyDoboweChangedEvent(new EventArgs());
            }
        }
        public delegate void PrzerwyDoboweDelegate(object sender, EventArgs e);
        public event PrzerwyDoboweDelegate PrzerwyDoboweChanged;
        private void FirePrzerwyDoboweChangedEvent(EventArgs e)
        {
            if (PrzerwyDoboweChanged != null)
                PrzerwyDoboweChanged(this, e);
        }

        internal const string PrzerwyTygodniowe_NAZWA = "przerwy tygodniowe";
        /// <summary>
        /// Default of 1, matching PrzerwyDobowe, so that the initial product is 1.
        /// </summary>
        internal static readonly decimal PrzerwyTygodniowe_DOMYSLNA = 1m;
        private decimal przerwyTygodniowe = PrzerwyTygodniowe_DOMYSLNA;
        public decimal PrzerwyTygodniowe
        {
            get { return przerwyTygodniowe; }
            set
            {
                // Stores the value unchecked and raises PrzerwyTygodnioweChanged. During
                // SkorygujWtWd this runs after PrzerwyDobowe has already changed.
                przerwyTygodniowe = value;
                FirePrzerwyTygodnioweChangedEvent(new EventArgs());
            }
        }
        public delegate void PrzerwyTygodnioweDelegate(object sender, EventArgs e);
        public event PrzerwyTygodnioweDelegate PrzerwyTygodnioweChanged;
        private void FirePrzerwyTygodnioweChangedEvent(EventArgs e)
        {
            if (PrzerwyTygodnioweChanged != null)
                PrzerwyTygodnioweChanged(this, e);
        }


        /// <summary>
        /// Makes PrzerwyDobowe times PrzerwyTygodniowe match iloczynWtWd by splitting the target
        /// evenly: both factors become its square root rounded to two decimals. It does nothing
        /// when CzyWtWdObliczeniowe would return true for the same argument.
        /// </summary>
        internal void SkorygujWtWd(decimal iloczynWtWd)
        {
            // Both sides are rounded to two decimals (decimal Math.Round defaults to
            // round-half-to-even) and a gap of up to 0.01 counts as equal. For example, factors 1
            // and 1 against a target of 0.81 give |1.00 - 0.81| = 0.19, which is more than 0.01,
            // so the correction runs.
            if (Math.Abs(Math.Round(PrzerwyDobowe * PrzerwyTygodniowe, 2) - Math.Round(iloczynWtWd, 2)) > 0.01m)
            {
                // iloczynWtWd must not be negative: Math.Sqrt then returns NaN, and converting NaN
                // to decimal throws OverflowException. For example, a target of 0.81 gives 0.9,
                // and a target of 0.5 gives 0.7071…, rounded to 0.71, whose square 0.5041 rounds
                // back to 0.50.
                decimal sqrtIloczynuWtWd = Math.Round((decimal)Math.Sqrt((double)iloczynWtWd), 2);
                // The two assignments raise two separate events. A handler of PrzerwyDoboweChanged
                // sees the new daily factor combined with the old weekly factor.
                PrzerwyDobowe = sqrtIloczynuWtWd;
                PrzerwyTygodniowe = sqrtIloczynuWtWd;
            }
        }

        /// <summary>
        /// True when the rounded product of the two factors is within 0.01 of the rounded
        /// iloczynWtWd. This is the exact negation of the condition in SkorygujWtWd, so after a
        /// successful correction it normally returns true for the same argument.
        /// </summary>
        internal bool CzyWtWdObliczeniowe(decimal iloczynWtWd)
        {
            // For example, factors 0.71 and 0.71 against 0.5: the product 0.5041 rounds to 0.50,
            // the difference is 0, and the result is true.
            return Math.Abs(Math.Round(PrzerwyDobowe * PrzerwyTygodniowe, 2) - Math.Round(iloczynWtWd, 2)) <= 0.01m;
        }


        /// <summary>
        /// Raises every changed event in declaration order without altering any value, except that
        /// WartoscOpalowaPaliwa_K is saved before the NazwaPaliwa_K event and written back after
        /// it.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // The source type is announced first, before any field that depends on it.
            FireRodzajZrodlaChangedEvent(new EventArgs());
            FireKosztyZmienne_CChangedEvent(new EventArgs());
            FireKosztyStale_CChangedEvent(new EventArgs());
            FireAbonament_CChangedEvent(new EventArgs());
            FireRodzajPaliwa_KChangedEvent(new EventArgs());
            // The text is saved before NazwaPaliwa_KChanged fires, so that whatever its handlers
            // do to WartoscOpalowaPaliwa_K can be undone.
            string woplp = WartoscOpalowaPaliwa_K;
            FireNazwaPaliwa_KChangedEvent(new EventArgs());
            // Writing back through the setter raises WartoscOpalowaPaliwa_KChanged here. The saved
            // text was accepted by this setter before (or is ""), so it is stored again.
            WartoscOpalowaPaliwa_K = woplp;
            // The event is raised a second time here, so listeners get it twice per refresh.
            FireWartoscOpalowaPaliwa_KChangedEvent(new EventArgs());
            FireKosztyZmienneEnEl_KChangedEvent(new EventArgs());
            FireKosztyZmienneEmisja_KChangedEvent(new EventArgs());
            FireKosztyZmiennePozostale_KChangedEvent(new EventArgs());
            FireKosztyZmienneInne_KChangedEvent(new EventArgs());
            FireKosztyStaleOsobowe_KChangedEvent(new EventArgs());
            FireKosztyStaleAmortyzacja_KChangedEvent(new EventArgs());
            FireKosztyStaleRemonty_KChangedEvent(new EventArgs());
            FireKosztyStaleFinansowe_KChangedEvent(new EventArgs());
            FireKosztyStaleOgolne_KChangedEvent(new EventArgs());
            FireKosztyStaleInne_KChangedEvent(new EventArgs());
            FireGrupaTaryfowa_KgazChangedEvent(new EventArgs());
            FireNazwaTaryfy_KgazChangedEvent(new EventArgs());
            FireAbonament_KgazChangedEvent(new EventArgs());
            FireKosztyZmiennePaliwo_KgazChangedEvent(new EventArgs());
            FireKosztyZmienneDystrybucja_KgazChangedEvent(new EventArgs());
            FireKosztyStaleDystrybucja_KgazChangedEvent(new EventArgs());
            FireGrupaTaryfowa_KelektrChangedEvent(new EventArgs());
            FireNazwaTaryfy_KelektrChangedEvent(new EventArgs());
            FireKosztyZmienneOplataSystemowa_KelektrChangedEvent(new EventArgs());
            FireKosztyZmienneStawkaSieciowa_KelektrChangedEvent(new EventArgs());
            FireKosztyStaleStawkaSieciowa_KelektrChangedEvent(new EventArgs());
            FireKosztyZmiennePaliwo_KinneChangedEvent(new EventArgs());
            FireKosztyZmienneZakupPaliwa_KinneChangedEvent(new EventArgs());
            FireKosztyZmienneTransportPaliwa_KinneChangedEvent(new EventArgs());
            // The two interval factors are announced last, after all cost fields.
            FirePrzerwyDoboweChangedEvent(new EventArgs());
            FirePrzerwyTygodnioweChangedEvent(new EventArgs());
        }

        /// <summary>
        /// Returns the name string of the first field that is missing or does not parse, or
        /// String.Empty when nothing applicable is missing. The checks run in a fixed order and
        /// stop at the first failure, so fixing one field can reveal the next. Several name texts
        /// are shared between groups, so RodzajZrodla and RodzajPaliwa_K are needed to tell which
        /// field is meant.
        /// </summary>
        internal override string Sprawdz()
        {
            // The _C fields are checked only for Cieplownia or Kolektor. For any other source type
            // these three checks are skipped, and so are the values stored in those fields.
            if ((RodzajZrodla == TypyZrodelCiepla.Cieplownia || RodzajZrodla == TypyZrodelCiepla.Kolektor) && KosztyZmienne_C_NUM.Equals(kosztyZmienne_C_NIEPOPRAWNY))
                return KosztyZmienne_C_NAZWA;
            if ((RodzajZrodla == TypyZrodelCiepla.Cieplownia || RodzajZrodla == TypyZrodelCiepla.Kolektor) && KosztyStale_C_NUM.Equals(kosztyStale_C_NIEPOPRAWNY))
                return KosztyStale_C_NAZWA;
            if ((RodzajZrodla == TypyZrodelCiepla.Cieplownia || RodzajZrodla == TypyZrodelCiepla.Kolektor) && Abonament_C_NUM.Equals(abonament_C_NIEPOPRAWNY))
                return Abonament_C_NAZWA;

            // For Kotlownia the fuel type is checked first, because every later fuel-specific
            // group depends on it.
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && RodzajPaliwa_K == RodzajePaliw.Nieokreslone)
                return RodzajPaliwa_K_NAZWA;
            // Only an exact empty string counts as missing. Any other text, including spaces,
            // passes.
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && NazwaPaliwa_K == String.Empty)
                return NazwaPaliwa_K_NAZWA;
            // Because this field's marker is 0, a value of 0 is reported here just like an empty
            // field.
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && WartoscOpalowaPaliwa_K_NUM.Equals(wartoscOpalowaPaliwa_K_NIEPOPRAWNY))
                return WartoscOpalowaPaliwa_K_NAZWA;
            // The eleven _K cost checks apply to every Kotlownia source whatever the fuel. With
            // their "0" defaults they pass until a field is cleared.
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && KosztyZmienneEnEl_K_NUM.Equals(kosztyZmienneEnEl_K_NIEPOPRAWNY))
                return KosztyZmienneEnEl_K_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && KosztyZmienneEmisja_K_NUM.Equals(kosztyZmienneEmisja_K_NIEPOPRAWNY))
                return KosztyZmienneEmisja_K_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && KosztyZmiennePozostale_K_NUM.Equals(kosztyZmiennePozostale_K_NIEPOPRAWNY))
                return KosztyZmiennePozostale_K_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && KosztyZmienneInne_K_NUM.Equals(kosztyZmienneInne_K_NIEPOPRAWNY))
                return KosztyZmienneInne_K_NAZWA;

            // Fixed _K costs come after all variable _K costs. The order of these checks is the
            // order in which missing fields are reported.
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && KosztyStaleOsobowe_K_NUM.Equals(kosztyStaleOsobowe_K_NIEPOPRAWNY))
                return KosztyStaleOsobowe_K_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && KosztyStaleAmortyzacja_K_NUM.Equals(kosztyStaleAmortyzacja_K_NIEPOPRAWNY))
                return KosztyStaleAmortyzacja_K_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && KosztyStaleRemonty_K_NUM.Equals(kosztyStaleRemonty_K_NIEPOPRAWNY))
                return KosztyStaleRemonty_K_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && KosztyStaleFinansowe_K_NUM.Equals(kosztyStaleFinansowe_K_NIEPOPRAWNY))
                return KosztyStaleFinansowe_K_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && KosztyStaleOgolne_K_NUM.Equals(kosztyStaleOgolne_K_NIEPOPRAWNY))
                return KosztyStaleOgolne_K_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && KosztyStaleInne_K_NUM.Equals(kosztyStaleInne_K_NIEPOPRAWNY))
                return KosztyStaleInne_K_NAZWA;

            // Gas fields are checked only when the fuel is Gaz. GrupaTaryfowa_Kgaz is not checked
            // at all.
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && RodzajPaliwa_K == RodzajePaliw.Gaz && NazwaTaryfy_Kgaz == String.Empty)
                return NazwaTaryfy_Kgaz_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && RodzajPaliwa_K == RodzajePaliw.Gaz && Abonament_Kgaz_NUM.Equals(abonament_Kgaz_NIEPOPRAWNY))
                return Abonament_Kgaz_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && RodzajPaliwa_K == RodzajePaliw.Gaz && KosztyZmiennePaliwo_Kgaz_NUM.Equals(kosztyZmiennePaliwo_Kgaz_NIEPOPRAWNY))
                return KosztyZmiennePaliwo_Kgaz_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && RodzajPaliwa_K == RodzajePaliw.Gaz && KosztyZmienneDystrybucja_Kgaz_NUM.Equals(kosztyZmienneDystrybucja_Kgaz_NIEPOPRAWNY))
                return KosztyZmienneDystrybucja_Kgaz_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && RodzajPaliwa_K == RodzajePaliw.Gaz && KosztyStaleDystrybucja_Kgaz_NUM.Equals(kosztyStaleDystrybucja_Kgaz_NIEPOPRAWNY))
                return KosztyStaleDystrybucja_Kgaz_NAZWA;

            // Electricity fields are checked only when the fuel is EnergiaElektryczna.
            // GrupaTaryfowa_Kelektr is not checked.
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && RodzajPaliwa_K == RodzajePaliw.EnergiaElektryczna && NazwaTaryfy_Kelektr == String.Empty)
                return NazwaTaryfy_Kelektr_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && RodzajPaliwa_K == RodzajePaliw.EnergiaElektryczna && KosztyZmienneOplataSystemowa_Kelektr_NUM.Equals(kosztyZmienneOplataSystemowa_Kelektr_NIEPOPRAWNY))
                return KosztyZmienneOplataSystemowa_Kelektr_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && RodzajPaliwa_K == RodzajePaliw.EnergiaElektryczna && KosztyZmienneStawkaSieciowa_Kelektr_NUM.Equals(kosztyZmienneStawkaSieciowa_Kelektr_NIEPOPRAWNY))
                return KosztyZmienneStawkaSieciowa_Kelektr_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && RodzajPaliwa_K == RodzajePaliw.EnergiaElektryczna && KosztyStaleStawkaSieciowa_Kelektr_NUM.Equals(kosztyStaleStawkaSieciowa_Kelektr_NIEPOPRAWNY))
                return KosztyStaleStawkaSieciowa_Kelektr_NAZWA;

            // Biomasa, GazPlynny, OlejOpalowy and PaliwoStale share these three checks. A
            // Kotlownia using any fuel value other than those four, Gaz or EnergiaElektryczna gets
            // no fuel-specific checks.
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && (RodzajPaliwa_K == RodzajePaliw.Biomasa || RodzajPaliwa_K == RodzajePaliw.GazPlynny || RodzajPaliwa_K == RodzajePaliw.OlejOpalowy || RodzajPaliwa_K == RodzajePaliw.PaliwoStale) && KosztyZmiennePaliwo_Kinne_NUM.Equals(kosztyZmiennePaliwo_Kinne_NIEPOPRAWNY))
                return KosztyZmiennePaliwo_Kinne_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && (RodzajPaliwa_K == RodzajePaliw.Biomasa || RodzajPaliwa_K == RodzajePaliw.GazPlynny || RodzajPaliwa_K == RodzajePaliw.OlejOpalowy || RodzajPaliwa_K == RodzajePaliw.PaliwoStale) && KosztyZmienneZakupPaliwa_Kinne_NUM.Equals(kosztyZmienneZakupPaliwa_Kinne_NIEPOPRAWNY))
                return KosztyZmienneZakupPaliwa_Kinne_NAZWA;
            if (RodzajZrodla == TypyZrodelCiepla.Kotlownia && (RodzajPaliwa_K == RodzajePaliw.Biomasa || RodzajPaliwa_K == RodzajePaliw.GazPlynny || RodzajPaliwa_K == RodzajePaliw.OlejOpalowy || RodzajPaliwa_K == RodzajePaliw.PaliwoStale) && KosztyZmienneTransportPaliwa_Kinne_NUM.Equals(kosztyZmienneTransportPaliwa_Kinne_NIEPOPRAWNY))
                return KosztyZmienneTransportPaliwa_Kinne_NAZWA;

            // Also reached when RodzajZrodla is none of Cieplownia, Kolektor or Kotlownia, because
            // then none of the checks above apply.
            return String.Empty;
        }


    }
}
