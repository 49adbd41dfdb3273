/*
 * Holds a model's climate and indoor-temperature settings: climate zone, latitude, weather station
 * names, outdoor and dry-bulb averages, monthly temperature and sky-temperature arrays, solar
 * radiation tables, and heating and cooling setpoints. Zone, latitude, both station names and both
 * setpoints raise a change event on every set, and OdswiezWszystkieDane re-raises all six of them.
 * The cooling setpoint is stored as text and parsed on each read, with -1 as the result when
 * parsing fails. The array properties hand out and accept references directly, and three of them
 * are marked XmlIgnore so XmlSerializer leaves them out.
 */
using System;
using System.Xml.Serialization;

namespace ALLARA.Model
{
    public class Srodowisko : KlasaModelu
    {
        #region Deklaracje stałych

        /// <summary>
        /// Each _NAZWA string is a readable label for one property, and each _DOMYSLNA member is
        /// that property's starting value.
        /// </summary>
        internal const string StrefaKlimatyczna_NAZWA = "strefa klimatyczna";
        /// <summary>
        /// Same value as the initialiser of strefaKlimatyczna.
        /// </summary>
        internal const StrefyKlimatyczne StrefaKlimatyczna_DOMYSLNA = StrefyKlimatyczne.Nieokreslona;

        internal const string SzerokoscGeograficzna_NAZWA = "szerokość geograficzna";
        internal const string SzerokoscGeograficzna_DOMYSLNA = "";

        internal const string TemperaturaZewnetrzna_NAZWA = "temperatura zewnętrzna";
        /// <summary>
        /// Used as the initial value of temperaturaZewnetrzna.
        /// </summary>
        internal static readonly decimal TemperaturaZewnetrzna_DOMYSLNA = -1;

        internal const string SredniaRocznaTemperaturaZewnetrzna_NAZWA = "średnia roczna temperatura zewnętrzna";
        internal static readonly decimal SredniaRocznaTemperaturaZewnetrzna_DOMYSLNA = -1;

        internal const string StacjaMeteorologiczna_NAZWA = "stacja meteorologiczna";
        internal const string StacjaMeteorologiczna_DOMYSLNA = "";

        /// <summary>
        /// Carries the same label text as StacjaMeteorologiczna_NAZWA.
        /// </summary>
        internal const string StacjaMeteorologicznaOptymalizacja_NAZWA = "stacja meteorologiczna";
        /// <summary>
        /// j.w. - jak wyżej w zakładce "Obliczenia" wczytaj stację meteorologiczną
        /// </summary>
        internal const string StacjaMeteorologicznaOptymalizacja_DOMYSLNA = "j.w.";

        internal const string SredniaRocznaTemperaturaTermometruSuchego_NAZWA = "średnia roczna temperatura termometru suchego";
        internal static readonly decimal SredniaRocznaTemperaturaTermometruSuchego_DOMYSLNA = -1;

        internal const string SrednieWieloletnieTemperatury_NAZWA = "średnie wieloletnie temperatury";

        internal const string SrednieTemperaturyNiebosklonu_NAZWA = "średnie temperatury nieboskłonu";

        internal const string PromieniowanieSlonecznePion_NAZWA = "promieniowanie słoneczne na płaszczyznę pionową";

        internal const string PromieniowanieSlonecznePoziom_NAZWA = "promieniowanie słoneczne na płaszczyznę poziomą";

        /// <summary>
        /// Initial heating setpoint; the setter applies no range check.
        /// </summary>
        internal const string TemperaturaWewnetrzna_NAZWA = "temperatura zadana dla trybu ogrzewania";
        internal static readonly decimal TemperaturaWewnetrzna_DOMYSLNA = 20;

        internal const string TemperaturaWewnetrznaChlodzenie_NAZWA = "temperatura zadana dla trybu chłodzenia";
        internal const string TemperaturaWewnetrznaChlodzenie_DOMYSLNA = "";
        /// <summary>
        /// TemperaturaWewnetrznaChlodzenie_NUM returns this when the text does not parse. A stored
        /// "-1" therefore reads the same as empty or "-" text.
        /// </summary>
        internal static readonly decimal temperaturaWewnetrznaChlodzenie_NIEPOPRAWNY = -1;

        #endregion

        #region Deklaracje zmiennych

        /// <summary>
        /// Written out directly here rather than through StrefaKlimatyczna_DOMYSLNA, though both
        /// hold the same value.
        /// </summary>
        private StrefyKlimatyczne strefaKlimatyczna = StrefyKlimatyczne.Nieokreslona;

        /// <summary>
        /// Starts empty; the setter stores any string it gets, including null.
        /// </summary>
        private String szerokoscGeograficzna = "";

        // w °C - temperatura powietrza zewnętrznego - dostępna tylko jeżeli szerokość geograficzna == "", "NaN"
        // przy szerokości geograficznej z tabeli STACJE-KLIMATYCZNE jest niedostępna dla programisty (trzymana w tle), ale widoczna dla użytkownika
        private decimal temperaturaZewnetrzna = TemperaturaZewnetrzna_DOMYSLNA;

        /// <summary>
        /// Set only through its plain property, which raises no event.
        /// </summary>
        private decimal sredniaRocznaTemperaturaZewnetrzna = SredniaRocznaTemperaturaZewnetrzna_DOMYSLNA;

        /// <summary>
        /// Starts empty; the setter stores any string and raises StacjaMeteorologicznaChanged.
        /// </summary>
        private String stacjaMeteorologiczna = "";

        /// <summary>
        /// Initialised from the constant documented above, not from an empty string.
        /// </summary>
        private String stacjaMeteorologicznaOptymalizacja = StacjaMeteorologicznaOptymalizacja_DOMYSLNA;

        /// <summary>
        /// No event and not covered by OdswiezWszystkieDane.
        /// </summary>
        private decimal sredniaRocznaTemperaturaTermometruSuchego = SredniaRocznaTemperaturaTermometruSuchego_DOMYSLNA;

        /// <summary>
        /// Twelve monthly values, all zero at first; SredniaRocznaTemperaturaZewnetrznaStacji reads
        /// indexes 0 to 11 through the property.
        /// </summary>
        private decimal[] srednieWieloletnieTemperatury = new decimal[12];

        /// <summary>
        /// Twelve entries, zero until filled; marked XmlIgnore through its property, so it is not
        /// written to XML.
        /// </summary>
        private decimal[] srednieTemperaturyNiebosklonu = new decimal[12];

        // W/m^2 - średnie miesięczne wartości promieniowania nasłonecznienia na płaszczyzny skierowane na:
        // 1 - północ, 2 - północny wschód, 3 - wschód, 4 - południowy wschód
        // 5 - południe, 6 - południowy zachód, 7 - zachód, 8 - północny zachód 
        private uint[, ,] promieniowanieSlonecznePion = new uint[12, 8, 4];

        // j.w. tyle że na płaszczyznę poziomą
        private uint[] promieniowanieSlonecznePoziom = new uint[12];

        // tua - temperatura jest równa odpowiednio °C
        private decimal temperaturaWewnetrzna = TemperaturaWewnetrzna_DOMYSLNA;

        /// <summary>
        /// Raw text of the cooling setpoint; empty at first, so TemperaturaWewnetrznaChlodzenie_NUM
        /// reads -1.
        /// </summary>
        private String temperaturaWewnetrznaChlodzenie = TemperaturaWewnetrznaChlodzenie_DOMYSLNA;

        #endregion

        #region Implementacja zdarzeń

        /// <summary>
        /// The setter has no equality check, so assigning the current value still raises the event.
        /// </summary>
        public StrefyKlimatyczne StrefaKlimatyczna
        {
            get
            {
                return strefaKlimatyczna;
            }
            set
            {
                strefaKlimatyczna = value;
                FireStrefaKlimatycznaChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// The delegate used by clients of the class
        /// to subscribe/unsubscribe.
        /// </summary>
        public delegate void StrefaKlimatycznaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The event the class provides for clients.
        /// </summary>
        public event StrefaKlimatycznaDelegate StrefaKlimatycznaChanged;

        /// <summary>
        /// Called when the zdarzenie needs to be raised.
        /// </summary>
        private void FireStrefaKlimatycznaChangedEvent(EventArgs e)
        {
            // An event with no subscribers is null, so invoking it unchecked would throw.
            if (StrefaKlimatycznaChanged != null)
            {
                StrefaKlimatycznaChanged(this, e);
            }
        }

        /// <summary>
        /// Accepts any string without parsing it, then notifies subscribers.
        /// </summary>
        public String SzerokoscGeograficzna
        {
            get
            {
                return szerokoscGeograficzna;
            }
            set
            {
                szerokoscGeograficzna = value;
                FireSzerokoscGeograficznaChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// The delegate used by clients of the class
        /// to subscribe/unsubscribe.
        /// </summary>
        public delegate void SzerokoscGeograficznaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The event the class provides for clients.
        /// </summary>
        public event SzerokoscGeograficznaDelegate SzerokoscGeograficznaChanged;

        /// <summary>
        /// Called when the zdarzenie needs to be raised.
        /// </summary>
        private void FireSzerokoscGeograficznaChangedEvent(EventArgs e)
        {
            if (SzerokoscGeograficznaChanged != null)
            {
                SzerokoscGeograficznaChanged(this, e);
            }
        }

        /// <summary>
        /// Plain storage with no event, so subscribers are not told of changes and
        /// OdswiezWszystkieDane does not cover it.
        /// </summary>
        public decimal TemperaturaZewnetrzna
        {
            get
            {
                return temperaturaZewnetrzna;
            }
            set
            {
                temperaturaZewnetrzna = value;
            }
        }

        /// <summary>
        /// Stored value only; it is independent of SredniaRocznaTemperaturaZewnetrznaStacji, which
        /// is computed from the monthly array.
        /// </summary>
        public decimal SredniaRocznaTemperaturaZewnetrzna
        {
            get
            {
                return sredniaRocznaTemperaturaZewnetrzna;
            }
            set
            {
                sredniaRocznaTemperaturaZewnetrzna = value;
            }
        }

        /// <summary>
        /// Arithmetic mean of the twelve monthly values, recomputed on every read. For example, six
        /// months at 10 and six at -2 give a sum of 48 and a result of 4. An array shorter than 12
        /// throws IndexOutOfRangeException, and extra elements are ignored.
        /// </summary>
        internal decimal SredniaRocznaTemperaturaZewnetrznaStacji
        {
            get
            {
                decimal sum = 0;
                for (int i = 0 ; i <= 11 ; i++)
                    sum += SrednieWieloletnieTemperatury[i];
                // Decimal division keeps the fraction: a sum of 50 gives 4.1666…, not 4.
                return sum / 12;
            }
        }

        /// <summary>
        /// Any string is stored, and the change event fires on every assignment.
        /// </summary>
        public String StacjaMeteorologiczna
        {
            get
            {
                return stacjaMeteorologiczna;
            }
            set
            {
                stacjaMeteorologiczna = value;
                FireStacjaMeteorologicznaChangedEvent(EventArgs.Empty);
            } 
        }
        /// <summary>
        /// The delegate used by clients of the class
        /// to subscribe/unsubscribe.
        /// </summary>
        public delegate void StacjaMeteorologicznaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The event the class provides for clients.
        /// </summary>
        public event StacjaMeteorologicznaDelegate StacjaMeteorologicznaChanged;

        /// <summary>
        /// Called when the zdarzenie needs to be raised.
        /// </summary>
        private void FireStacjaMeteorologicznaChangedEvent(EventArgs e)
        {
            if (StacjaMeteorologicznaChanged != null)
            {
                StacjaMeteorologicznaChanged(this, e);
            }
        }

        /// <summary>
        /// Starts as "j.w." and accepts any replacement without checks, raising its own change
        /// event.
        /// </summary>
        public String StacjaMeteorologicznaOptymalizacja
        {
            get
            {
                return stacjaMeteorologicznaOptymalizacja;
            }
            set
            {
                stacjaMeteorologicznaOptymalizacja = value;
                FireStacjaMeteorologicznaOptymalizacjaChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// The delegate used by clients of the class
        /// to subscribe/unsubscribe.
        /// </summary>
        public delegate void StacjaMeteorologicznaOptymalizacjaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The event the class provides for clients.
        /// </summary>
        public event StacjaMeteorologicznaOptymalizacjaDelegate StacjaMeteorologicznaOptymalizacjaChanged;

        /// <summary>
        /// Called when the zdarzenie needs to be raised.
        /// </summary>
        private void FireStacjaMeteorologicznaOptymalizacjaChangedEvent(EventArgs e)
        {
            if (StacjaMeteorologicznaOptymalizacjaChanged != null)
            {
                StacjaMeteorologicznaOptymalizacjaChanged(this, e);
            }
        }

        /// <summary>
        /// Plain storage with no event, like the other yearly averages.
        /// </summary>
        public decimal SredniaRocznaTemperaturaTermometruSuchego
        {
            get
            {
                return sredniaRocznaTemperaturaTermometruSuchego;
            }
            set
            {
                sredniaRocznaTemperaturaTermometruSuchego = value;
            }
        }

        /// <summary>
        /// Getter and setter pass the array reference through, so writes to its elements raise no
        /// event. Not marked XmlIgnore, so XmlSerializer includes it.
        /// </summary>
        public decimal[] SrednieWieloletnieTemperatury
        {
            get
            {
                return srednieWieloletnieTemperatury;
            }
            set
            {
                srednieWieloletnieTemperatury = value;
            }
        }

        /// <summary>
        /// Excluded from XML serialization, so a deserialized instance keeps the initialiser's
        /// twelve zeros here until code assigns new values.
        /// </summary>
        [XmlIgnore]
        public decimal[] SrednieTemperaturyNiebosklonu
        {
            get
            {
                return srednieTemperaturyNiebosklonu;
            }
            set
            {
                srednieTemperaturyNiebosklonu = value;
            }
        }

        /// <summary>
        /// A 12 × 8 × 4 array; XmlSerializer cannot handle multidimensional arrays, so without this
        /// attribute serializing the class would fail.
        /// </summary>
        [XmlIgnore]
        public uint[,,] PromieniowanieSlonecznePion
        {
            get
            {
                return promieniowanieSlonecznePion;
            }
            set
            {
                promieniowanieSlonecznePion = value;
            }
        }

        /// <summary>
        /// Twelve entries, excluded from XML serialization like the other radiation table.
        /// </summary>
        [XmlIgnore]
        public uint[] PromieniowanieSlonecznePoziom
        {
            get
            {
                return promieniowanieSlonecznePoziom;
            }
            set
            {
                promieniowanieSlonecznePoziom = value;
            }
        }
        
        /// <summary>
        /// Starts at 20; any decimal is accepted and the change event fires on every set.
        /// </summary>
        public decimal TemperaturaWewnetrzna
        {
            get
            {
                return temperaturaWewnetrzna;
            }
            set
            {
                temperaturaWewnetrzna = value;
                FireTemperaturaWewnetrznaChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// The delegate used by clients of the class
        /// to subscribe/unsubscribe.
        /// </summary>
        public delegate void TemperaturaWewnetrznaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The event the class provides for clients.
        /// </summary>
        public event TemperaturaWewnetrznaDelegate TemperaturaWewnetrznaChanged;

        /// <summary>
        /// Called when the zdarzenie needs to be raised.
        /// </summary>
        private void FireTemperaturaWewnetrznaChangedEvent(EventArgs e)
        {
            if (TemperaturaWewnetrznaChanged != null)
            {
                TemperaturaWewnetrznaChanged(this, e);
            }
        }

        /// <summary>
        /// Parsed on each read with decimal.TryParse under the current culture: "24" gives 24,
        /// while "" or "-" give -1.
        /// </summary>
        public decimal TemperaturaWewnetrznaChlodzenie_NUM
        {
            get
            {
                decimal value;
                if (decimal.TryParse(this.temperaturaWewnetrznaChlodzenie, out value))
                    return value;
                return temperaturaWewnetrznaChlodzenie_NIEPOPRAWNY;
            }
        }

        public String TemperaturaWewnetrznaChlodzenie
        {
            get
            {
                return temperaturaWewnetrznaChlodzenie;
            }
            // A null value throws at Length. Empty text clears the stored value, and the event
            // fires whether or not the input was kept.
            set
            {
                if (value.Length > 0)
                {
                    decimal dodatnia;
                    // Only the success of parsing matters, and negative numbers pass, unlike the
                    // rectangle sides. A lone "-" is also stored even though _NUM reads it as -1.
                    // Any other unparseable text leaves the previous value.
                    if (decimal.TryParse(value, out dodatnia) || value == "-")
                    {
                        this.temperaturaWewnetrznaChlodzenie = value;
                    }
                }
                else
                {
                    this.temperaturaWewnetrznaChlodzenie = "";
                }
                FireTemperaturaWewnetrznaChlodzenieChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// The delegate used by clients of the class
        /// to subscribe/unsubscribe.
        /// </summary>
        public delegate void TemperaturaWewnetrznaChlodzenieDelegate(object sender, EventArgs e);

        /// <summary>
        /// The event the class provides for clients.
        /// </summary>
        public event TemperaturaWewnetrznaChlodzenieDelegate TemperaturaWewnetrznaChlodzenieChanged;

        /// <summary>
        /// Called when the zdarzenie needs to be raised.
        /// </summary>
        private void FireTemperaturaWewnetrznaChlodzenieChangedEvent(EventArgs e)
        {
            if (TemperaturaWewnetrznaChlodzenieChanged != null)
            {
                TemperaturaWewnetrznaChlodzenieChanged(this, e);
            }
        }

        #endregion

        #region Implementacja metod

        /// <summary>
        /// All state comes from the field initialisers.
        /// </summary>
        public Srodowisko()
        {

        }

        /// <summary>
        /// Re-raises the six change events in a fixed order so subscribers re-read those values.
        /// The yearly averages and arrays have no events and are not covered.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireStrefaKlimatycznaChangedEvent(EventArgs.Empty);
            FireStacjaMeteorologicznaChangedEvent(EventArgs.Empty);
            FireStacjaMeteorologicznaOptymalizacjaChangedEvent(EventArgs.Empty);
            FireSzerokoscGeograficznaChangedEvent(EventArgs.Empty);
            FireTemperaturaWewnetrznaChangedEvent(EventArgs.Empty);
            FireTemperaturaWewnetrznaChlodzenieChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Always returns an empty string, so no environment field ever fails validation.
        /// </summary>
        internal override string Sprawdz()
        {
            return string.Empty;
        }

        #endregion
    }
}
