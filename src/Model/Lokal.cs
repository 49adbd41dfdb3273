using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;

using ALLARA.Model.KalkKubatury;

namespace ALLARA.Model
{
    /// <summary>
    /// One premises in a building: certificate details, inputs for heating, cooling, hot water,
    /// ventilation and lighting, lists of heat sources, auxiliary devices and rooms, and slots for
    /// calculation results. Nearly every editable value raises its own change event on each
    /// assignment. Numeric inputs the user types are kept as text, so an empty field can be told
    /// apart from a number. Each of these has a _NUM getter that returns a sentinel when the text
    /// is empty or does not parse. The _NAZWA constants are the display names that Sprawdz returns
    /// to point at the first missing input.
    /// </summary>
    public class Lokal : KlasaModelu
    {
        #region Zmienne+metody z atrybutami

        #region --- DataWystawieniaCertyfikatu

        internal const string DataWystawienia_NAZWA = "data wystawienia certyfikatu";
        /// <summary>
        /// Evaluated once, when the class is first used. Every Lokal created in the same run
        /// therefore starts with that same moment, not its own creation time. The field is static
        /// but not readonly, so assigning to it changes the starting date of every premises created
        /// afterwards.
        /// </summary>
        internal static DateTime DataWystawienia_DOMYSLNA = DateTime.Now;

        private DateTime dataWystawienia = DataWystawienia_DOMYSLNA;

        /// <summary>
        /// Gets or sets the DataWystawieniaCertyfikatu value.
        /// </summary>
        public DateTime DataWystawieniaCertyfikatu
        {
            get { return dataWystawienia; }
            set
            {
                dataWystawienia = value;
                // Raised on every assignment, including one that repeats the current value.
                FireDataWystawieniaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="DataWystawieniaChanged"/> event.
        /// </summary>
        public delegate void DataWystawieniaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// DataWystawieniaChanged event.
        /// </summary>
        public event DataWystawieniaDelegate DataWystawieniaChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireDataWystawieniaChangedEvent(EventArgs e)
        {
            // Handlers run synchronously before the setter returns; with no subscribers nothing
            // happens. Every Fire method in this class follows this pattern.
            if (DataWystawieniaChanged != null)
            {
                DataWystawieniaChanged(this, e);
            }
        }

        #endregion

        #region --- CelWykonaniaCertyfikatu

        internal const string CelWykonania_NAZWA = "cel wykonania certyfikatu";
        internal const string CelWykonania_DOMYSLNA = "budynek nowy";

        private string celWykonania = CelWykonania_DOMYSLNA;

        /// <summary>
        /// Gets or sets the CelWykonaniaCertyfikatu value.
        /// </summary>
        public string CelWykonaniaCertyfikatu
        {
            get { return celWykonania; }
            set
            {
                celWykonania = value;
                FireCelWykonaniaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="CelWykonaniaChanged"/> event.
        /// </summary>
        public delegate void CelWykonaniaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// CelWykonaniaChanged event.
        /// </summary>
        public event CelWykonaniaDelegate CelWykonaniaChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireCelWykonaniaChangedEvent(EventArgs e)
        {
            if (CelWykonaniaChanged != null)
            {
                CelWykonaniaChanged(this, e);
            }
        }

        #endregion

        #region --- NumerCertyfikatu

        internal const string NumerCertyfikatu_NAZWA = "numer certyfikatu";
        internal const string NumerCertyfikatu_DOMYSLNA = "";

        private string numerCertyfikatu = NumerCertyfikatu_DOMYSLNA;

        /// <summary>
        /// Gets or sets the NumerCertyfikatu value.
        /// </summary>
        public string NumerCertyfikatu
        {
            get { return numerCertyfikatu; }
            set
            {
                numerCertyfikatu = value;
                FireNumerCertyfikatuChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="NumerCertyfikatuChanged"/> event.
        /// </summary>
        public delegate void NumerCertyfikatuDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// NumerCertyfikatuChanged event.
        /// </summary>
        public event NumerCertyfikatuDelegate NumerCertyfikatuChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireNumerCertyfikatuChangedEvent(EventArgs e)
        {
            if (NumerCertyfikatuChanged != null)
            {
                NumerCertyfikatuChanged(this, e);
            }
        }

        #endregion


        #region --- ZdjecieLokalu

        /// <summary>
        /// Gets or sets the ZdjecieLokalu value.
        /// </summary>
        [XmlIgnore()]
        public Bitmap ZdjecieLokalu
        {
            get { return zdjecieLokalu; }
            set
            {
                zdjecieLokalu = value;
                FireZdjecieLokaluChangedEvent(EventArgs.Empty);
            }
        }
        private Bitmap zdjecieLokalu;

        /// <summary>
        /// Represents the method that will handle the <see cref="ZdjecieLokaluChanged"/> event.
        /// </summary>
        public delegate void ZdjecieLokaluDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// ZdjecieLokaluChanged event.
        /// </summary>
        public event ZdjecieLokaluDelegate ZdjecieLokaluChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireZdjecieLokaluChangedEvent(EventArgs e)
        {
            if (ZdjecieLokaluChanged != null)
            {
                ZdjecieLokaluChanged(this, e);
            }
        }

        /// <summary>
        /// Sets and gets wartosc obrazka w postaci tablicy bajtow. Do uzytku w serializacji.
        /// </summary>
        [XmlElement("ZdjecieLokalu")]
        public Byte[] ZdjecieLokaluTablicaBajtow
        {
            // XmlSerializer cannot write a Bitmap, so ZdjecieLokalu is excluded and the picture
            // travels through this byte-array property under the same element name. XmlSerializer
            // writes a byte array as base64 text. The getter encodes the image again on every call
            // and returns a new array each time. With no picture it returns null, and no element
            // is written.
            get
            {
                if (zdjecieLokalu != null)
                {
                    // The converter is looked up for the runtime type of the picture. For Bitmap,
                    // the standard converter turns the image into encoded bytes that the Bitmap
                    // stream constructor in the setter can read back.
                    System.ComponentModel.TypeConverter conv = System.ComponentModel.TypeDescriptor.GetConverter(zdjecieLokalu.GetType());
                    return (Byte[])conv.ConvertTo(zdjecieLokalu, typeof(byte[]));
                }
                else
                    return null;
            }
            set
            {
                // GDI+ needs the source stream to stay open for as long as a Bitmap built from it
                // is alive, so the MemoryStream must not be disposed here. This setter writes the
                // field directly and raises no ZdjecieLokaluChanged; OdswiezWszystkieDane raises
                // it afterwards. A byte array that is not a valid image makes the Bitmap
                // constructor throw ArgumentException, and the previous picture is kept.
                if (value != null)
                    zdjecieLokalu = new Bitmap(new System.IO.MemoryStream(value));
                else
                    zdjecieLokalu = null;
            }
        }

        #endregion

        #region ---- CzyPrzeznaczenieZgodneZbudynkiem

        internal const string CzyPrzeznaczenieZgodneZbudynkiem_NAZWA = "czy przeznaczenie lokalu zgodne z przeznaczeniem budynku";
        /// <summary>
        /// Default true: a new premises takes the building's purpose, counts as heated, and its own
        /// PrzeznaczenieLokaluWT2014 is ignored.
        /// </summary>
        internal const bool CzyPrzeznaczenieZgodneZbudynkiem_DOMYSLNA = true;

        private bool czyPrzeznaczenieZgodneZbudynkiem = CzyPrzeznaczenieZgodneZbudynkiem_DOMYSLNA;

        /// <summary>
        /// Gets or sets the CzyPrzeznaczenieZgodneZbudynkiem value.
        /// </summary>
        public bool CzyPrzeznaczenieZgodneZbudynkiem
        {
            get { return czyPrzeznaczenieZgodneZbudynkiem; }
            set
            {
                czyPrzeznaczenieZgodneZbudynkiem = value;
                FireCzyPrzeznaczenieZgodneZbudynkiemChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="CzyPrzeznaczenieZgodneZbudynkiemChanged"/> event.
        /// </summary>
        public delegate void CzyPrzeznaczenieZgodneZbudynkiemDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// CzyPrzeznaczenieZgodneZbudynkiemChanged event.
        /// </summary>
        public event CzyPrzeznaczenieZgodneZbudynkiemDelegate CzyPrzeznaczenieZgodneZbudynkiemChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireCzyPrzeznaczenieZgodneZbudynkiemChangedEvent(EventArgs e)
        {
            if (CzyPrzeznaczenieZgodneZbudynkiemChanged != null)
            {
                CzyPrzeznaczenieZgodneZbudynkiemChanged(this, e);
            }
        }

        #endregion

        #region ---- PrzeznaczenieLokaluWT2014

        internal const string PrzeznaczenieLokaluWT2014_NAZWA = "przeznaczenie lokalu";
        /// <summary>
        /// Used only when CzyPrzeznaczenieZgodneZbudynkiem is false. Left at Nieokreslone, it makes
        /// Sprawdz stop at its first check.
        /// </summary>
        internal const PrzeznaczenieBudynku2014 PrzeznaczenieLokaluWT2014_DOMYSLNA = PrzeznaczenieBudynku2014.Nieokreslone;

        private PrzeznaczenieBudynku2014 przeznaczenieLokaluWT2014 = PrzeznaczenieLokaluWT2014_DOMYSLNA;

        /// <summary>
        /// Gets or sets the PrzeznaczenieLokaluWT2014 value.
        /// </summary>
        public PrzeznaczenieBudynku2014 PrzeznaczenieLokaluWT2014
        {
            get { return przeznaczenieLokaluWT2014; }
            set
            {
                przeznaczenieLokaluWT2014 = value;
                FirePrzeznaczenieLokaluWT2014ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="PrzeznaczenieLokaluWT2014Changed"/> event.
        /// </summary>
        public delegate void PrzeznaczenieLokaluWT2014Delegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// PrzeznaczenieLokaluWT2014Changed event.
        /// </summary>
        public event PrzeznaczenieLokaluWT2014Delegate PrzeznaczenieLokaluWT2014Changed;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FirePrzeznaczenieLokaluWT2014ChangedEvent(EventArgs e)
        {
            if (PrzeznaczenieLokaluWT2014Changed != null)
            {
                PrzeznaczenieLokaluWT2014Changed(this, e);
            }
        }

        #endregion

        #region --- NazwaLokaluLokalizacja

        internal const string NazwaLokalu_NAZWA = "nazwa lokalu";
        internal const string NazwaLokalu_DOMYSLNA = "";

        private string nazwaLokalu = NazwaLokalu_DOMYSLNA;

        /// <summary>
        /// Gets or sets the NazwaLokalu value.
        /// </summary>
        public string NazwaLokalu
        {
            get { return nazwaLokalu; }
            set
            {
                nazwaLokalu = value;
                FireNazwaLokaluChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="NazwaLokaluChanged"/> event.
        /// </summary>
        public delegate void NazwaLokaluDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// NazwaLokaluChanged event.
        /// </summary>
        public event NazwaLokaluDelegate NazwaLokaluChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireNazwaLokaluChangedEvent(EventArgs e)
        {
            if (NazwaLokaluChanged != null)
            {
                NazwaLokaluChanged(this, e);
            }
        }

        #endregion

        #region --- WlascicielLokalu

        internal const string WlascicielLokalu_NAZWA = "właściciel lokalu";
        internal const string WlascicielLokalu_DOMYSLNA = "";

        private string wlascicielLokalu = WlascicielLokalu_DOMYSLNA;

        /// <summary>
        /// Gets or sets the WlascicielLokalu value.
        /// </summary>
        public string WlascicielLokalu
        {
            get { return wlascicielLokalu; }
            set
            {
                wlascicielLokalu = value;
                FireWlascicielLokaluChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="WlascicielLokaluChanged"/> event.
        /// </summary>
        public delegate void WlascicielLokaluDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// WlascicielLokaluChanged event.
        /// </summary>
        public event WlascicielLokaluDelegate WlascicielLokaluChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireWlascicielLokaluChangedEvent(EventArgs e)
        {
            if (WlascicielLokaluChanged != null)
            {
                WlascicielLokaluChanged(this, e);
            }
        }

        #endregion

        #region --- UsytuowanieLokalu

        internal const string UsytuowanieLokalu_NAZWA = "usytuowanie lokalu w budynku";
        internal const string UsytuowanieLokalu_DOMYSLNA = "";

        private string usytuowanieLokalu = UsytuowanieLokalu_DOMYSLNA;

        /// <summary>
        /// Gets or sets the UsytuowanieLokalu value.
        /// </summary>
        public string UsytuowanieLokalu
        {
            get { return usytuowanieLokalu; }
            set
            {
                usytuowanieLokalu = value;
                FireUsytuowanieLokaluChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="UsytuowanieLokaluChanged"/> event.
        /// </summary>
        public delegate void UsytuowanieLokaluDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// UsytuowanieLokaluChanged event.
        /// </summary>
        public event UsytuowanieLokaluDelegate UsytuowanieLokaluChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireUsytuowanieLokaluChangedEvent(EventArgs e)
        {
            if (UsytuowanieLokaluChanged != null)
            {
                UsytuowanieLokaluChanged(this, e);
            }
        }

        #endregion

        #region --- CzyPodstawowaCzescBudynku

        internal const string CzyPodstawowaCzescBudynku_NAZWA = "czy lokal jest w podstawowej czesci budynku";
        internal const bool CzyPodstawowaCzescBudynku_DOMYSLNA = true;

        private bool czyPodstawowaCzescBudynku = CzyPodstawowaCzescBudynku_DOMYSLNA;

        /// <summary>
        /// Gets or sets the CzyPodstawowaCzescBudynku value.
        /// </summary>
        public bool CzyPodstawowaCzescBudynku
        {
            get { return czyPodstawowaCzescBudynku; }
            set
            {
                czyPodstawowaCzescBudynku = value;
                FireCzyPodstawowaCzescBudynkuChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="CzyPodstawowaCzescBudynkuChanged"/> event.
        /// </summary>
        public delegate void CzyPodstawowaCzescBudynkuDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// CzyPodstawowaCzescBudynkuChanged event.
        /// </summary>
        public event CzyPodstawowaCzescBudynkuDelegate CzyPodstawowaCzescBudynkuChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireCzyPodstawowaCzescBudynkuChangedEvent(EventArgs e)
        {
            if (CzyPodstawowaCzescBudynkuChanged != null)
            {
                CzyPodstawowaCzescBudynkuChanged(this, e);
            }
        }

        #endregion

        #region ---

        internal const string TypLokaluSTR_NAZWA = "typ lokalu";
        internal const string TypLokaluSTR_DOMYSLNA = "";

        private string typLokaluSTR = TypLokaluSTR_DOMYSLNA;

        /// <summary>
        /// Gets or sets the TypLokaluSTR value.
        /// </summary>
        public string TypLokaluSTR
        {
            get { return typLokaluSTR; }
            set
            {
                typLokaluSTR = value;
                FireTypLokaluSTRChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="TypLokaluSTRChanged"/> event.
        /// </summary>
        public delegate void TypLokaluSTRDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// TypLokaluSTRChanged event.
        /// </summary>
        public event TypLokaluSTRDelegate TypLokaluSTRChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireTypLokaluSTRChangedEvent(EventArgs e)
        {
            if (TypLokaluSTRChanged != null)
            {
                TypLokaluSTRChanged(this, e);
            }
        }

        #endregion

        #region ----

        /// <summary>
        /// Same display name as TypLokaluSTR. Neither Sprawdz nor TypLokalu2014 reads TypLokalu;
        /// they derive the type from the purpose instead.
        /// </summary>
        internal const string TypLokalu_NAZWA = "typ lokalu";
        internal const TypyLokali TypLokalu_DOMYSLNA = TypyLokali.Nieokreslony;

        private TypyLokali typLokalu = TypLokalu_DOMYSLNA;

        /// <summary>
        /// Gets or sets the TypLokalu value.
        /// </summary>
        public TypyLokali TypLokalu
        {
            get { return typLokalu; }
            set
            {
                // Unlike the other setters in this class, no change event is raised, and
                // OdswiezWszystkieDane has nothing to raise for this value.
                typLokalu = value;
            }
        }

        #endregion

        #region --- TemperaturaWewnetrznaObliczeniowaLokalu

        internal const string TemperaturaWewnetrzna_NAZWA = "temperatura zadana dla trybu ogrzewania";
        internal readonly static decimal TemperaturaWewnetrzna_DOMYSLNA = (decimal)20;

        private decimal temperaturaWewnetrzna = TemperaturaWewnetrzna_DOMYSLNA;

        /// <summary>
        /// Gets or sets the TemperaturaWewnetrzna value.
        /// </summary>
        public decimal TemperaturaWewnetrzna
        {
            get { return temperaturaWewnetrzna; }
            // A plain decimal with no range check, unlike the text-backed numbers: any value,
            // including a negative one, is stored and announced. WspEpsilon and the three lighting
            // factors below behave the same way.
            set
            {
                temperaturaWewnetrzna = value;
                FireTemperaturaWewnetrznaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="TemperaturaWewnetrznaChanged"/> event.
        /// </summary>
        public delegate void TemperaturaWewnetrznaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// TemperaturaWewnetrznaChanged event.
        /// </summary>
        public event TemperaturaWewnetrznaDelegate TemperaturaWewnetrznaChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireTemperaturaWewnetrznaChangedEvent(EventArgs e)
        {
            if (TemperaturaWewnetrznaChanged != null)
            {
                TemperaturaWewnetrznaChanged(this, e);
            }
        }

        #endregion

        #region --- TemperaturaWewnetrznaChlodzenieLokalu

        internal const string TemperaturaWewnetrznaChlodzenie_NAZWA = "temperatura zadana dla trybu chłodzenia";
        internal const string TemperaturaWewnetrznaChlodzenie_DOMYSLNA = "";
        /// <summary>
        /// Returned by TemperaturaWewnetrznaChlodzenie_NUM for an empty field, for "-", and for any
        /// text that does not parse.
        /// </summary>
        internal readonly static decimal temperaturaWewnetrznaChlodzenie_NIEPOPRAWNY = -1;

        private string temperaturaWewnetrznaChlodzenie = TemperaturaWewnetrznaChlodzenie_DOMYSLNA;

        public decimal TemperaturaWewnetrznaChlodzenie_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.temperaturaWewnetrznaChlodzenie, out wartosc))
                    return wartosc;
                else
                    return temperaturaWewnetrznaChlodzenie_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the TemperaturaWewnetrznaChlodzenie value.
        /// </summary>
        public string TemperaturaWewnetrznaChlodzenie
        {
            get { return temperaturaWewnetrznaChlodzenie; }
            set
            {
                // value.Length throws NullReferenceException for null, before anything is stored
                // or any event is raised. An empty string clears the field. Non-empty text is
                // stored only if it parses in the current culture; otherwise the previous text
                // stays.
                if (value.Length > 0)
                {
                    decimal wartosc;
                    // A lone "-" is kept even though it does not parse, which lets a negative
                    // number be entered one character at a time. While "-" is stored,
                    // TemperaturaWewnetrznaChlodzenie_NUM returns -1. Unlike the other text-backed
                    // numbers, this setter accepts negative values. A stored "-1" therefore also
                    // reads back as -1 and cannot be told apart from an empty or unusable entry
                    // through the _NUM getter alone.
                    if (Decimal.TryParse(value, out wartosc) || value == "-")
                        temperaturaWewnetrznaChlodzenie = value;
                    // else value is not a number - leave temperaturaWewnetrznaChlodzenie unchanged
                }
                else
                    temperaturaWewnetrznaChlodzenie = "";

                // Raised whether the text was stored, cleared or rejected. Listeners always get a
                // notification and must re-read the property to learn which value is actually in
                // effect.
                FireTemperaturaWewnetrznaChlodzenieChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="TemperaturaWewnetrznaChlodzenieChanged"/> event.
        /// </summary>
        public delegate void TemperaturaWewnetrznaChlodzenieDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// TemperaturaWewnetrznaChlodzenieChanged event.
        /// </summary>
        public event TemperaturaWewnetrznaChlodzenieDelegate TemperaturaWewnetrznaChlodzenieChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireTemperaturaWewnetrznaChlodzenieChangedEvent(EventArgs e)
        {
            if (TemperaturaWewnetrznaChlodzenieChanged != null)
            {
                TemperaturaWewnetrznaChlodzenieChanged(this, e);
            }
        }

        #endregion

        #region --- wysokosc lokalu

        internal const string Wysokosc_NAZWA = "wysokość lokalu";
        internal const string Wysokosc_DOMYSLNA = "";
        /// <summary>
        /// 0 doubles as the "missing" value, so an entered 0 and an empty field read the same
        /// through Wysokosc_NUM.
        /// </summary>
        internal readonly static decimal wysokosc_NIEPOPRAWNY = (decimal)0;

        private string wysokosc = Wysokosc_DOMYSLNA;

        /// <summary>
        /// Gets the value of Wysokosc as decimal.
        /// </summary>
        public decimal Wysokosc_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.wysokosc, out wartosc))
                    return wartosc;
                else
                    return wysokosc_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the Wysokosc value.
        /// </summary>
        public string Wysokosc
        {
            get { return wysokosc; }
            set
            {
                // Null throws NullReferenceException here, before any change or event. The same
                // holds for every text-backed numeric setter in this class.
                if (value.Length > 0)
                {
                    decimal wartosc;
                    // Negative numbers are rejected along with text that does not parse. The
                    // stored text is therefore always empty or a non-negative number, and the same
                    // holds for every text-backed number below except the cooling temperature. For
                    // those fields a -1 sentinel can only mean "empty or unparsable", never a real
                    // entry. Parsing uses the current culture, so whether "2,5" or "2.5" is
                    // accepted depends on the system settings. Text stored under one culture may
                    // also parse differently, or not at all, under another.
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        wysokosc = value;
                    // else value is not a number - leave wysokosc unchanged
                }
                else
                    wysokosc = "";

                // Raised even when the text was rejected, so listeners that re-read the property
                // see the previous value restored.
                FireWysokoscChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="WysokoscChanged"/> event.
        /// </summary>
        public delegate void WysokoscDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// WysokoscChanged event.
        /// </summary>
        public event WysokoscDelegate WysokoscChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireWysokoscChangedEvent(EventArgs e)
        {
            if (WysokoscChanged != null)
            {
                WysokoscChanged(this, e);
            }
        }

        #endregion

        #region --- WspEpsilonLokalu

        internal const string WspEpsilon_NAZWA = "współczynnik poprawkowy ze względu na wysokość";
        internal readonly static decimal WspEpsilon_DOMYSLNA = 1.0M;

        private decimal wspEpsilon = WspEpsilon_DOMYSLNA;

        /// <summary>
        /// Gets or sets the WspEpsilon value.
        /// </summary>
        public decimal WspEpsilon
        {
            get { return wspEpsilon; }
            set
            {
                wspEpsilon = value;
                FireWspEpsilonChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="WspEpsilonChanged"/> event.
        /// </summary>
        public delegate void WspEpsilonDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// WspEpsilonChanged event.
        /// </summary>
        public event WspEpsilonDelegate WspEpsilonChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireWspEpsilonChangedEvent(EventArgs e)
        {
            if (WspEpsilonChanged != null)
            {
                WspEpsilonChanged(this, e);
            }
        }

        #endregion

        #region --- kubatura ogrzewana

        internal const string KubaturaOgrzewana_Ve_NAZWA = "kubatura Ve";
        internal const string KubaturaOgrzewana_Ve_DOMYSLNA = "";
        /// <summary>
        /// Because 0 is the sentinel, Sprawdz reports the volume of a heated premises as missing
        /// both when the field is empty and when it holds 0.
        /// </summary>
        internal readonly static decimal kubaturaOgrzewana_Ve_NIEPOPRAWNY = (decimal)0;

        private string kubaturaOgrzewana_Ve = KubaturaOgrzewana_Ve_DOMYSLNA;

        public KalkKubatury.KK kubaturaOgrzewana_Ve_KK = null;

        /// <summary>
        /// Gets the value of KubaturaOgrzewana_Ve as decimal.
        /// </summary>
        public decimal KubaturaOgrzewana_Ve_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.kubaturaOgrzewana_Ve, out wartosc))
                    return wartosc;
                else
                    return kubaturaOgrzewana_Ve_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the KubaturaOgrzewana_Ve value.
        /// </summary>
        public string KubaturaOgrzewana_Ve
        {
            get { return kubaturaOgrzewana_Ve; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        kubaturaOgrzewana_Ve = value;
                    // else value is not a number - leave kubaturaOgrzewana_Ve unchanged
                }
                else
                    kubaturaOgrzewana_Ve = "";

                FireKubaturaOgrzewana_VeChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="KubaturaOgrzewana_VeChanged"/> event.
        /// </summary>
        public delegate void KubaturaOgrzewana_VeDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// KubaturaOgrzewana_VeChanged event.
        /// </summary>
        public event KubaturaOgrzewana_VeDelegate KubaturaOgrzewana_VeChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireKubaturaOgrzewana_VeChangedEvent(EventArgs e)
        {
            if (KubaturaOgrzewana_VeChanged != null)
            {
                KubaturaOgrzewana_VeChanged(this, e);
            }
        }

        #endregion


        #region --- PodzialNaStrefy

        internal const string PodzialNaStrefy_NAZWA = "podział na strefy";
        internal const PodzialyNaStrefy PodzialNaStrefy_DOMYSLNA = PodzialyNaStrefy.LokalJestStrefa;

        private PodzialyNaStrefy podzialNaStrefy = PodzialNaStrefy_DOMYSLNA;

        /// <summary>
        /// Gets or sets the PodzialNaStrefy value.
        /// </summary>
        public PodzialyNaStrefy PodzialNaStrefy
        {
            get { return podzialNaStrefy; }
            set
            {
                podzialNaStrefy = value;
                FirePodzialNaStrefyChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="PodzialNaStrefyChanged"/> event.
        /// </summary>
        public delegate void PodzialNaStrefyDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// PodzialNaStrefyChanged event.
        /// </summary>
        public event PodzialNaStrefyDelegate PodzialNaStrefyChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FirePodzialNaStrefyChangedEvent(EventArgs e)
        {
            if (PodzialNaStrefyChanged != null)
            {
                PodzialNaStrefyChanged(this, e);
            }
        }

        #endregion

        #region --- WentylacjaWg12831

        internal const string WentylacjaWg12831_NAZWA = "czy wentylacja wg 12831";
        internal const bool WentylacjaWg12831_DOMYSLNA = false;

        private bool wentylacjaWg12831 = WentylacjaWg12831_DOMYSLNA;

        /// <summary>
        /// Gets or sets the WentylacjaWg12831 value.
        /// </summary>
        public bool WentylacjaWg12831
        {
            get { return wentylacjaWg12831; }
            set
            {
                wentylacjaWg12831 = value;
                FireWentylacjaWg12831ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="WentylacjaWg12831Changed"/> event.
        /// </summary>
        public delegate void WentylacjaWg12831Delegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// WentylacjaWg12831Changed event.
        /// </summary>
        public event WentylacjaWg12831Delegate WentylacjaWg12831Changed;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireWentylacjaWg12831ChangedEvent(EventArgs e)
        {
            if (WentylacjaWg12831Changed != null)
            {
                WentylacjaWg12831Changed(this, e);
            }
        }

        #endregion

        #region --- TrybWewnetrznychZyskow

        internal const string TrybWewnetrznychZyskow_NAZWA = "tryb wewnętrznych zysków ciepła";
        internal const TrybyDanych TrybWewnetrznychZyskow_DOMYSLNA = TrybyDanych.Wspolny;

        private TrybyDanych trybWewnetrznychZyskow = TrybWewnetrznychZyskow_DOMYSLNA;

        /// <summary>
        /// Gets or sets the TrybWewnetrznychZyskow value.
        /// </summary>
        public TrybyDanych TrybWewnetrznychZyskow
        {
            get { return trybWewnetrznychZyskow; }
            set
            {
                trybWewnetrznychZyskow = value;
                FireTrybWewnetrznychZyskowChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="TrybWewnetrznychZyskowChanged"/> event.
        /// </summary>
        public delegate void TrybWewnetrznychZyskowDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// TrybWewnetrznychZyskowChanged event.
        /// </summary>
        public event TrybWewnetrznychZyskowDelegate TrybWewnetrznychZyskowChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireTrybWewnetrznychZyskowChangedEvent(EventArgs e)
        {
            if (TrybWewnetrznychZyskowChanged != null)
            {
                TrybWewnetrznychZyskowChanged(this, e);
            }
        }

        #endregion

        #region --- MocWewnetrznychZyskow

        internal const string MocWewnetrznychZyskow_NAZWA = "moc wewnętrznych zysków ciepła";
        internal const string MocWewnetrznychZyskow_DOMYSLNA = "";
        /// <summary>
        /// The setter never stores a negative, so -1 here means only "empty or unparsable". Sprawdz
        /// requires this value only in Indywidualny mode.
        /// </summary>
        internal readonly static decimal mocWewnetrznychZyskow_NIEPOPRAWNY = -1;

        private string mocWewnetrznychZyskow = MocWewnetrznychZyskow_DOMYSLNA;

        /// <summary>
        /// Gets the value of MocWewnetrznychZyskow as decimal.
        /// </summary>
        public decimal MocWewnetrznychZyskow_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.mocWewnetrznychZyskow, out wartosc))
                    return wartosc;
                else
                    return mocWewnetrznychZyskow_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the MocWewnetrznychZyskow value.
        /// </summary>
        public string MocWewnetrznychZyskow
        {
            get { return mocWewnetrznychZyskow; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        mocWewnetrznychZyskow = value;
                    // else value is not a number - leave mocWewnetrznychZyskow unchanged
                }
                else
                    mocWewnetrznychZyskow = "";

                FireMocWewnetrznychZyskowChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="MocWewnetrznychZyskowChanged"/> event.
        /// </summary>
        public delegate void MocWewnetrznychZyskowDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// MocWewnetrznychZyskowChanged event.
        /// </summary>
        public event MocWewnetrznychZyskowDelegate MocWewnetrznychZyskowChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireMocWewnetrznychZyskowChangedEvent(EventArgs e)
        {
            if (MocWewnetrznychZyskowChanged != null)
            {
                MocWewnetrznychZyskowChanged(this, e);
            }
        }

        #endregion

        #region --- StrumienMieszkancy

        internal const string StrumienMieszkancy_NAZWA = "strumień cieplny od mieszkańców";
        /// <summary>
        /// StrumienMieszkancy, the two hot-water flows, cooking and electrical appliances all start
        /// with non-empty text. They pass the missing-value checks in Sprawdz until the user clears
        /// them.
        /// </summary>
        internal const string StrumienMieszkancy_DOMYSLNA = "65";
        internal readonly static decimal strumienMieszkancy_NIEPOPRAWNY = -1;

        private string strumienMieszkancy = StrumienMieszkancy_DOMYSLNA;

        /// <summary>
        /// Gets the value of StrumienMieszkancy as decimal.
        /// </summary>
        public decimal StrumienMieszkancy_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.strumienMieszkancy, out wartosc))
                    return wartosc;
                else
                    return strumienMieszkancy_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the StrumienMieszkancy value.
        /// </summary>
        public string StrumienMieszkancy
        {
            get { return strumienMieszkancy; }
            set
            {
                // Clearing this field with "" replaces the default, and Sprawdz then reports it
                // missing in Obliczeniowy mode.
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        strumienMieszkancy = value;
                    // else value is not a number - leave strumienMieszkancy unchanged
                }
                else
                    strumienMieszkancy = "";

                FireStrumienMieszkancyChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="StrumienMieszkancyChanged"/> event.
        /// </summary>
        public delegate void StrumienMieszkancyDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// StrumienMieszkancyChanged event.
        /// </summary>
        public event StrumienMieszkancyDelegate StrumienMieszkancyChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireStrumienMieszkancyChangedEvent(EventArgs e)
        {
            if (StrumienMieszkancyChanged != null)
            {
                StrumienMieszkancyChanged(this, e);
            }
        }

        #endregion

        #region --- StrumienCWUnaMieszkanca

        internal const string StrumienCWUnaMieszkanca_NAZWA = "strumień cieplny od c.w.u. na mieszkańca";
        internal const string StrumienCWUnaMieszkanca_DOMYSLNA = "15";
        internal readonly static decimal strumienCWUnaMieszkanca_NIEPOPRAWNY = -1;

        private string strumienCWUnaMieszkanca = StrumienCWUnaMieszkanca_DOMYSLNA;

        /// <summary>
        /// Gets the value of StrumienCWUnaMieszkanca as decimal.
        /// </summary>
        public decimal StrumienCWUnaMieszkanca_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.strumienCWUnaMieszkanca, out wartosc))
                    return wartosc;
                else
                    return strumienCWUnaMieszkanca_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the StrumienCWUnaMieszkanca value.
        /// </summary>
        public string StrumienCWUnaMieszkanca
        {
            get { return strumienCWUnaMieszkanca; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        strumienCWUnaMieszkanca = value;
                    // else value is not a number - leave strumienCWUnaMieszkanca unchanged
                }
                else
                    strumienCWUnaMieszkanca = "";

                FireStrumienCWUnaMieszkancaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="StrumienCWUnaMieszkancaChanged"/> event.
        /// </summary>
        public delegate void StrumienCWUnaMieszkancaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// StrumienCWUnaMieszkancaChanged event.
        /// </summary>
        public event StrumienCWUnaMieszkancaDelegate StrumienCWUnaMieszkancaChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireStrumienCWUnaMieszkancaChangedEvent(EventArgs e)
        {
            if (StrumienCWUnaMieszkancaChanged != null)
            {
                StrumienCWUnaMieszkancaChanged(this, e);
            }
        }

        #endregion

        #region --- StrumienCWUnaMieszkanie

        internal const string StrumienCWUnaMieszkanie_NAZWA = "strumień cieplny od c.w.u. na mieszkanie";
        internal const string StrumienCWUnaMieszkanie_DOMYSLNA = "25";
        internal readonly static decimal strumienCWUnaMieszkanie_NIEPOPRAWNY = -1;

        private string strumienCWUnaMieszkanie = StrumienCWUnaMieszkanie_DOMYSLNA;

        /// <summary>
        /// Gets the value of StrumienCWUnaMieszkanie as decimal.
        /// </summary>
        public decimal StrumienCWUnaMieszkanie_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.strumienCWUnaMieszkanie, out wartosc))
                    return wartosc;
                else
                    return strumienCWUnaMieszkanie_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the StrumienCWUnaMieszkanie value.
        /// </summary>
        public string StrumienCWUnaMieszkanie
        {
            get { return strumienCWUnaMieszkanie; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        strumienCWUnaMieszkanie = value;
                    // else value is not a number - leave strumienCWUnaMieszkanie unchanged
                }
                else
                    strumienCWUnaMieszkanie = "";

                FireStrumienCWUnaMieszkanieChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="StrumienCWUnaMieszkanieChanged"/> event.
        /// </summary>
        public delegate void StrumienCWUnaMieszkanieDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// StrumienCWUnaMieszkanieChanged event.
        /// </summary>
        public event StrumienCWUnaMieszkanieDelegate StrumienCWUnaMieszkanieChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireStrumienCWUnaMieszkanieChangedEvent(EventArgs e)
        {
            if (StrumienCWUnaMieszkanieChanged != null)
            {
                StrumienCWUnaMieszkanieChanged(this, e);
            }
        }

        #endregion

        #region ---

        internal const string StrumienGotowanieNaMieszkanie_NAZWA = "strumień cieplny od gotowania na mieszkanie";
        internal const string StrumienGotowanieNaMieszkanie_DOMYSLNA = "110";
        internal readonly static decimal strumienGotowanieNaMieszkanie_NIEPOPRAWNY = -1;

        private string strumienGotowanieNaMieszkanie = StrumienGotowanieNaMieszkanie_DOMYSLNA;

        /// <summary>
        /// Gets the value of StrumienGotowanieNaMieszkanie as decimal.
        /// </summary>
        public decimal StrumienGotowanieNaMieszkanie_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.strumienGotowanieNaMieszkanie, out wartosc))
                    return wartosc;
                else
                    return strumienGotowanieNaMieszkanie_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the StrumienGotowanieNaMieszkanie value.
        /// </summary>
        public string StrumienGotowanieNaMieszkanie
        {
            get { return strumienGotowanieNaMieszkanie; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        strumienGotowanieNaMieszkanie = value;
                    // else value is not a number - leave strumienGotowanieNaMieszkanie unchanged
                }
                else
                    strumienGotowanieNaMieszkanie = "";

                FireStrumienGotowanieNaMieszkanieChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="StrumienGotowanieNaMieszkanieChanged"/> event.
        /// </summary>
        public delegate void StrumienGotowanieNaMieszkanieDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// StrumienGotowanieNaMieszkanieChanged event.
        /// </summary>
        public event StrumienGotowanieNaMieszkanieDelegate StrumienGotowanieNaMieszkanieChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireStrumienGotowanieNaMieszkanieChangedEvent(EventArgs e)
        {
            if (StrumienGotowanieNaMieszkanieChanged != null)
            {
                StrumienGotowanieNaMieszkanieChanged(this, e);
            }
        }

        #endregion

        #region ---

        internal const string StrumienOswietlenieNaMieszkanie_NAZWA = "strumień cieplny od oświetlenia na mieszkanie";
        /// <summary>
        /// Starts empty, unlike its neighbours, so in Obliczeniowy mode Sprawdz stops on this field
        /// until a value is entered.
        /// </summary>
        internal const string StrumienOswietlenieNaMieszkanie_DOMYSLNA = "";
        internal readonly static decimal strumienOswietlenieNaMieszkanie_NIEPOPRAWNY = -1;

        private string strumienOswietlenieNaMieszkanie = StrumienOswietlenieNaMieszkanie_DOMYSLNA;

        /// <summary>
        /// Gets the value of StrumienOswietlenieNaMieszkanie as decimal.
        /// </summary>
        public decimal StrumienOswietlenieNaMieszkanie_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.strumienOswietlenieNaMieszkanie, out wartosc))
                    return wartosc;
                else
                    return strumienOswietlenieNaMieszkanie_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the StrumienOswietlenieNaMieszkanie value.
        /// </summary>
        public string StrumienOswietlenieNaMieszkanie
        {
            get { return strumienOswietlenieNaMieszkanie; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        strumienOswietlenieNaMieszkanie = value;
                    // else value is not a number - leave strumienOswietlenieNaMieszkanie unchanged
                }
                else
                    strumienOswietlenieNaMieszkanie = "";

                FireStrumienOswietlenieNaMieszkanieChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="StrumienOswietlenieNaMieszkanieChanged"/> event.
        /// </summary>
        public delegate void StrumienOswietlenieNaMieszkanieDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// StrumienOswietlenieNaMieszkanieChanged event.
        /// </summary>
        public event StrumienOswietlenieNaMieszkanieDelegate StrumienOswietlenieNaMieszkanieChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireStrumienOswietlenieNaMieszkanieChangedEvent(EventArgs e)
        {
            if (StrumienOswietlenieNaMieszkanieChanged != null)
            {
                StrumienOswietlenieNaMieszkanieChanged(this, e);
            }
        }

        #endregion

        #region --- StrumienUrzadzeniaElektrNaMieszkanie

        internal const string StrumienUrzadzeniaElektrNaMieszkanie_NAZWA = "strumień cieplny od urządzeń elektrycznych na mieszkanie";
        internal const string StrumienUrzadzeniaElektrNaMieszkanie_DOMYSLNA = "95";
        internal readonly static decimal strumienUrzadzeniaElektrNaMieszkanie_NIEPOPRAWNY = -1;

        private string strumienUrzadzeniaElektrNaMieszkanie = StrumienUrzadzeniaElektrNaMieszkanie_DOMYSLNA;

        /// <summary>
        /// Gets the value of StrumienUrzadzeniaElektrNaMieszkanie as decimal.
        /// </summary>
        public decimal StrumienUrzadzeniaElektrNaMieszkanie_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.strumienUrzadzeniaElektrNaMieszkanie, out wartosc))
                    return wartosc;
                else
                    return strumienUrzadzeniaElektrNaMieszkanie_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the StrumienUrzadzeniaElektrNaMieszkanie value.
        /// </summary>
        public string StrumienUrzadzeniaElektrNaMieszkanie
        {
            get { return strumienUrzadzeniaElektrNaMieszkanie; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        strumienUrzadzeniaElektrNaMieszkanie = value;
                    // else value is not a number - leave strumienUrzadzeniaElektrNaMieszkanie unchanged
                }
                else
                    strumienUrzadzeniaElektrNaMieszkanie = "";

                FireStrumienUrzadzeniaElektrNaMieszkanieChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="StrumienUrzadzeniaElektrNaMieszkanieChanged"/> event.
        /// </summary>
        public delegate void StrumienUrzadzeniaElektrNaMieszkanieDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// StrumienUrzadzeniaElektrNaMieszkanieChanged event.
        /// </summary>
        public event StrumienUrzadzeniaElektrNaMieszkanieDelegate StrumienUrzadzeniaElektrNaMieszkanieChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireStrumienUrzadzeniaElektrNaMieszkanieChangedEvent(EventArgs e)
        {
            if (StrumienUrzadzeniaElektrNaMieszkanieChanged != null)
            {
                StrumienUrzadzeniaElektrNaMieszkanieChanged(this, e);
            }
        }

        #endregion

        #region --- instalacja grzewcza w lokalu

        internal const string InstalacjaCO_NAZWA = "instalacja c.o. - opis";
        internal const string InstalacjaCO_DOMYSLNA = "";

        private string instalacjaCO = InstalacjaCO_DOMYSLNA;

        /// <summary>
        /// Gets or sets the InstalacjaCO value.
        /// </summary>
        public string InstalacjaCO
        {
            get { return instalacjaCO; }
            set
            {
                instalacjaCO = value;
                FireInstalacjaCOChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="InstalacjaCOChanged"/> event.
        /// </summary>
        public delegate void InstalacjaCODelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// InstalacjaCOChanged event.
        /// </summary>
        public event InstalacjaCODelegate InstalacjaCOChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireInstalacjaCOChangedEvent(EventArgs e)
        {
            if (InstalacjaCOChanged != null)
            {
                InstalacjaCOChanged(this, e);
            }
        }

        #endregion

        #region --- instalacja chlodzenia

        internal const string InstalacjaChlodzenia_NAZWA = "instalacja chłodzenia";
        internal const string InstalacjaChlodzenia_DOMYSLNA = "";

        private string instalacjaChlodzenia = InstalacjaChlodzenia_DOMYSLNA;

        /// <summary>
        /// Gets or sets the InstalacjaChlodzenia value.
        /// </summary>
        public string InstalacjaChlodzenia
        {
            get { return instalacjaChlodzenia; }
            set
            {
                instalacjaChlodzenia = value;
                FireInstalacjaChlodzeniaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="InstalacjaChlodzeniaChanged"/> event.
        /// </summary>
        public delegate void InstalacjaChlodzeniaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// InstalacjaChlodzeniaChanged event.
        /// </summary>
        public event InstalacjaChlodzeniaDelegate InstalacjaChlodzeniaChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireInstalacjaChlodzeniaChangedEvent(EventArgs e)
        {
            if (InstalacjaChlodzeniaChanged != null)
            {
                InstalacjaChlodzeniaChanged(this, e);
            }
        }

        #endregion

        #region --- ZrodlaCieplaNaCOlubWent

        internal const string ZrodlaCieplaNaCO_NAZWA = "źródła ciepła na c.o.";

        private List<ZrodloCieplaNaCOlubWent> zrodlaCieplaNaCO = new List<ZrodloCieplaNaCOlubWent>();

        /// <summary>
        /// Gets or sets the ZrodlaCieplaNaCO value.
        /// </summary>
        public List<ZrodloCieplaNaCOlubWent> ZrodlaCieplaNaCO
        {
            get { return zrodlaCieplaNaCO; }
            // Replacing the list raises no ZrodlaCieplaNaCOChanged and keeps no link to the old
            // list. Code that swaps the list can notify listeners through OdswiezZrodlaCieplaNaCO.
            // If null is assigned, the Dodaj, Usun, Przesun and Podmien methods throw
            // NullReferenceException.
            set
            {
                zrodlaCieplaNaCO = value;
            }
        }
        /// <summary>
        /// Appends at the end. List&lt;T&gt; accepts null entries and the same object twice, and
        /// nothing here rejects either.
        /// </summary>
        public void DodajZrodloCieplaNaCO(ZrodloCieplaNaCOlubWent zrodlo)
        {
            zrodlaCieplaNaCO.Add(zrodlo);
            FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
        }
        public void UsunZrodloCieplaNaCO(Int32 indeks)
        {
            // An index outside 0..Count-1 is ignored silently, and no event is raised.
            if (indeks >= 0 && indeks < zrodlaCieplaNaCO.Count)
            {
                zrodlaCieplaNaCO.RemoveAt(indeks);
                FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Moves the entry one place towards the start. It returns false and changes nothing for
        /// index 0 or any index out of range. Example: [A, B, C] with indeks 2 becomes [A, C, B].
        /// </summary>
        public Boolean PrzesunZrodloCieplaNaCOWgore(Int32 indeks)
        {
            if (indeks >= 1 && indeks < zrodlaCieplaNaCO.Count)
            {
                ZrodloCieplaNaCOlubWent zbior = zrodlaCieplaNaCO[indeks - 1];
                zrodlaCieplaNaCO[indeks - 1] = zrodlaCieplaNaCO[indeks];
                zrodlaCieplaNaCO[indeks] = zbior;
                FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Moves the entry one place towards the end. It returns false for the last index or any
        /// index out of range. Example: [A, B, C] with indeks 0 becomes [B, A, C]. With an empty
        /// list the upper bound is -1, so every index fails.
        /// </summary>
        public Boolean PrzesunZrodloCieplaNaCOWdol(Int32 indeks)
        {
            if (indeks >= 0 && indeks < zrodlaCieplaNaCO.Count - 1)
            {
                ZrodloCieplaNaCOlubWent zbior = zrodlaCieplaNaCO[indeks + 1];
                zrodlaCieplaNaCO[indeks + 1] = zrodlaCieplaNaCO[indeks];
                zrodlaCieplaNaCO[indeks] = zbior;
                FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// There is no range check. An index outside 0..Count-1 makes RemoveAt throw
        /// ArgumentOutOfRangeException before the list changes. Removing and then inserting at the
        /// same index keeps the position: [A, B, C] with indeks 1 and X becomes [A, X, C].
        /// </summary>
        public void PodmienZrodloCieplaNaCO(Int32 indeks, ZrodloCieplaNaCOlubWent zrodlo)
        {
            zrodlaCieplaNaCO.RemoveAt(indeks);
            zrodlaCieplaNaCO.Insert(indeks, zrodlo);
            FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="ZrodlaCieplaNaCOChanged"/> event.
        /// </summary>
        public delegate void ZrodlaCieplaNaCODelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// ZrodlaCieplaNaCOChanged event.
        /// </summary>
        public event ZrodlaCieplaNaCODelegate ZrodlaCieplaNaCOChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireZrodlaCieplaNaCOChangedEvent(EventArgs e)
        {
            if (ZrodlaCieplaNaCOChanged != null)
            {
                ZrodlaCieplaNaCOChanged(this, e);
            }
        }

        #endregion

        #region ---

        #region --- OgrzewanieInneNizWbudynku

        internal const string OgrzewanieInneNizWbudynku_NAZWA = "sposób ogrzewania inny niż przyjęto dla budynku";
        internal const bool OgrzewanieInneNizWbudynku_DOMYSLNA = false;

        private bool ogrzewanieInneNizWbudynku = OgrzewanieInneNizWbudynku_DOMYSLNA;

        /// <summary>
        /// Gets or sets the OgrzewanieInneNizWbudynku value.
        /// </summary>
        public bool OgrzewanieInneNizWbudynku
        {
            get { return ogrzewanieInneNizWbudynku; }
            set
            {
                ogrzewanieInneNizWbudynku = value;
                FireOgrzewanieInneNizWbudynkuChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="OgrzewanieInneNizWbudynkuChanged"/> event.
        /// </summary>
        public delegate void OgrzewanieInneNizWbudynkuDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// OgrzewanieInneNizWbudynkuChanged event.
        /// </summary>
        public event OgrzewanieInneNizWbudynkuDelegate OgrzewanieInneNizWbudynkuChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireOgrzewanieInneNizWbudynkuChangedEvent(EventArgs e)
        {
            if (OgrzewanieInneNizWbudynkuChanged != null)
            {
                OgrzewanieInneNizWbudynkuChanged(this, e);
            }
        }

        #endregion

        #region --- SposobOgrzewania

        internal const string SposobOgrzewania_NAZWA = "sposób ogrzewania oraz typ i lokalizacja grzejników";
        internal const string SposobOgrzewania_DOMYSLNA = "";

        private string sposobOgrzewania = SposobOgrzewania_DOMYSLNA;

        /// <summary>
        /// Gets or sets the SposobOgrzewania value.
        /// </summary>
        public string SposobOgrzewania
        {
            get { return sposobOgrzewania; }
            set
            {
                sposobOgrzewania = value;
                FireSposobOgrzewaniaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="SposobOgrzewaniaChanged"/> event.
        /// </summary>
        public delegate void SposobOgrzewaniaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// SposobOgrzewaniaChanged event.
        /// </summary>
        public event SposobOgrzewaniaDelegate SposobOgrzewaniaChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireSposobOgrzewaniaChangedEvent(EventArgs e)
        {
            if (SposobOgrzewaniaChanged != null)
            {
                SposobOgrzewaniaChanged(this, e);
            }
        }

        #endregion

        #endregion

        #region ---

        #region --- InstalacjaCWU

        internal const string InstalacjaCWU_NAZWA = "instalacja c.w.u. - opis";
        internal const string InstalacjaCWU_DOMYSLNA = "";

        private string instalacjaCWU = InstalacjaCWU_DOMYSLNA;

        /// <summary>
        /// Gets or sets the InstalacjaCWU value.
        /// </summary>
        public string InstalacjaCWU
        {
            get { return instalacjaCWU; }
            set
            {
                instalacjaCWU = value;
                FireInstalacjaCWUChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="InstalacjaCWUChanged"/> event.
        /// </summary>
        public delegate void InstalacjaCWUDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// InstalacjaCWUChanged event.
        /// </summary>
        public event InstalacjaCWUDelegate InstalacjaCWUChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireInstalacjaCWUChangedEvent(EventArgs e)
        {
            if (InstalacjaCWUChanged != null)
            {
                InstalacjaCWUChanged(this, e);
            }
        }

        #endregion

        #region --- ZuzycieCWU

        internal const string ZuzycieCWU_NAZWA = "jednostkowe dobowe zużycie c.w.u.";
        /// <summary>
        /// Starts empty, so Sprawdz stops here for every heated premises until a value is entered.
        /// </summary>
        internal const string ZuzycieCWU_DOMYSLNA = "";
        internal readonly static decimal zuzycieCWU_NIEPOPRAWNY = -1;

        private string zuzycieCWU = ZuzycieCWU_DOMYSLNA;

        /// <summary>
        /// Gets the value of ZuzycieCWU as decimal.
        /// </summary>
        public decimal ZuzycieCWU_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.zuzycieCWU, out wartosc))
                    return wartosc;
                else
                    return zuzycieCWU_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the ZuzycieCWU value.
        /// </summary>
        public string ZuzycieCWU
        {
            get { return zuzycieCWU; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        zuzycieCWU = value;
                    // else value is not a number - leave zuzycieCWU unchanged
                }
                else
                    zuzycieCWU = "";

                FireZuzycieCWUChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="ZuzycieCWUChanged"/> event.
        /// </summary>
        public delegate void ZuzycieCWUDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// ZuzycieCWUChanged event.
        /// </summary>
        public event ZuzycieCWUDelegate ZuzycieCWUChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireZuzycieCWUChangedEvent(EventArgs e)
        {
            if (ZuzycieCWUChanged != null)
            {
                ZuzycieCWUChanged(this, e);
            }
        }

        #endregion

        #region --- LiczbaOsob

        internal const string LiczbaOsob_NAZWA = "liczba osób";
        /// <summary>
        /// Parsed as decimal, so fractional counts such as "2.5" are accepted. The count is
        /// required by Sprawdz only for heated premises with PoliczJOzPowUz cleared.
        /// </summary>
        internal const string LiczbaOsob_DOMYSLNA = "";
        internal readonly static decimal liczbaOsob_NIEPOPRAWNY = -1;

        private string liczbaOsob = LiczbaOsob_DOMYSLNA;

        /// <summary>
        /// Gets the value of LiczbaOsob as decimal.
        /// </summary>
        public decimal LiczbaOsob_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.liczbaOsob, out wartosc))
                    return wartosc;
                else
                    return liczbaOsob_NIEPOPRAWNY; // -1 oznacza blad
            }
        }

        /// <summary>
        /// Gets or sets the LiczbaOsob value.
        /// </summary>
        public string LiczbaOsob
        {
            get { return liczbaOsob; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        liczbaOsob = value;
                    // else value is not a number - leave liczbaOsob unchanged
                }
                else
                    liczbaOsob = "";

                FireLiczbaOsobChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="LiczbaOsobChanged"/> event.
        /// </summary>
        public delegate void LiczbaOsobDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// LiczbaOsobChanged event.
        /// </summary>
        public event LiczbaOsobDelegate LiczbaOsobChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireLiczbaOsobChangedEvent(EventArgs e)
        {
            if (LiczbaOsobChanged != null)
            {
                LiczbaOsobChanged(this, e);
            }
        }

        #endregion

        #region --- PoliczJOzPowUz

        internal const string PoliczJOzPowUz_NAZWA = "policz j.o. z udziału powierzchni użytkowej na j.o.";
        /// <summary>
        /// Chooses which input Sprawdz requires for heated premises. When set, UdzialPowUzNaOsobe
        /// is required; when clear, LiczbaOsob is required.
        /// </summary>
        internal const bool PoliczJOzPowUz_DOMYSLNA = false;

        private bool policzJOzPowUz = PoliczJOzPowUz_DOMYSLNA;

        /// <summary>
        /// Gets or sets the PoliczJOzPowUz value.
        /// </summary>
        public bool PoliczJOzPowUz
        {
            get { return policzJOzPowUz; }
            set
            {
                policzJOzPowUz = value;
                FirePoliczJOzPowUzChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="PoliczJOzPowUzChanged"/> event.
        /// </summary>
        public delegate void PoliczJOzPowUzDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// PoliczJOzPowUzChanged event.
        /// </summary>
        public event PoliczJOzPowUzDelegate PoliczJOzPowUzChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FirePoliczJOzPowUzChangedEvent(EventArgs e)
        {
            if (PoliczJOzPowUzChanged != null)
            {
                PoliczJOzPowUzChanged(this, e);
            }
        }

        #endregion

        #region --- UdzialPowUzNaOsobe

        internal const string UdzialPowUzNaOsobe_NAZWA = "udział powierzchni użytkowej na j.o.";
        internal const string UdzialPowUzNaOsobe_DOMYSLNA = "";
        /// <summary>
        /// 0 is the sentinel. With PoliczJOzPowUz set, an entered 0 is reported as missing, the
        /// same as an empty field.
        /// </summary>
        internal readonly static decimal udzialPowUzNaOsobe_NIEPOPRAWNY = 0;

        private string udzialPowUzNaOsobe = UdzialPowUzNaOsobe_DOMYSLNA;

        /// <summary>
        /// Gets the value of UdzialPowUzNaOsobe as decimal.
        /// </summary>
        public decimal UdzialPowUzNaOsobe_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.udzialPowUzNaOsobe, out wartosc))
                    return wartosc;
                else
                    return udzialPowUzNaOsobe_NIEPOPRAWNY; // 0 oznacza blad
            }
        }

        /// <summary>
        /// Gets or sets the UdzialPowUzNaOsobe value.
        /// </summary>
        public string UdzialPowUzNaOsobe
        {
            get { return udzialPowUzNaOsobe; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        udzialPowUzNaOsobe = value;
                    // else value is not a number - leave udzialPowUzNaOsobe unchanged
                }
                else
                    udzialPowUzNaOsobe = "";

                FireUdzialPowUzNaOsobeChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="UdzialPowUzNaOsobeChanged"/> event.
        /// </summary>
        public delegate void UdzialPowUzNaOsobeDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// UdzialPowUzNaOsobeChanged event.
        /// </summary>
        public event UdzialPowUzNaOsobeDelegate UdzialPowUzNaOsobeChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireUdzialPowUzNaOsobeChangedEvent(EventArgs e)
        {
            if (UdzialPowUzNaOsobeChanged != null)
            {
                UdzialPowUzNaOsobeChanged(this, e);
            }
        }

        #endregion

        #region --- CzasUzytkowania

        internal const string CzasUzytkowania_NAZWA = "czas użytkowania";
        /// <summary>
        /// Starts empty and is required for every heated premises.
        /// </summary>
        internal const string CzasUzytkowania_DOMYSLNA = "";
        internal readonly static decimal czasUzytkowania_NIEPOPRAWNY = -1;

        private string czasUzytkowania = CzasUzytkowania_DOMYSLNA;

        /// <summary>
        /// Gets the value of CzasUzytkowania as decimal.
        /// </summary>
        public decimal CzasUzytkowania_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.czasUzytkowania, out wartosc))
                    return wartosc;
                else
                    return czasUzytkowania_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the CzasUzytkowania value.
        /// </summary>
        public string CzasUzytkowania
        {
            get { return czasUzytkowania; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        czasUzytkowania = value;
                    // else value is not a number - leave czasUzytkowania unchanged
                }
                else
                    czasUzytkowania = "";

                FireCzasUzytkowaniaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="CzasUzytkowaniaChanged"/> event.
        /// </summary>
        public delegate void CzasUzytkowaniaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// CzasUzytkowaniaChanged event.
        /// </summary>
        public event CzasUzytkowaniaDelegate CzasUzytkowaniaChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireCzasUzytkowaniaChangedEvent(EventArgs e)
        {
            if (CzasUzytkowaniaChanged != null)
            {
                CzasUzytkowaniaChanged(this, e);
            }
        }

        #endregion

        #region --- CzasNagrzewaniaCWU

        internal const string CzasNagrzewaniaCWU_NAZWA = "czas nagrzewania na c.w.u.";
        internal const string CzasNagrzewaniaCWU_DOMYSLNA = "";
        /// <summary>
        /// Sprawdz also rejects values above 24, a limit this setter does not enforce. For example,
        /// "30" is stored here and then reported as invalid.
        /// </summary>
        internal readonly static decimal czasNagrzewaniaCWU_NIEPOPRAWNY = -1;

        private string czasNagrzewaniaCWU = CzasNagrzewaniaCWU_DOMYSLNA;

        /// <summary>
        /// Gets the value of CzasNagrzewaniaCWU as decimal.
        /// </summary>
        public decimal CzasNagrzewaniaCWU_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.czasNagrzewaniaCWU, out wartosc))
                    return wartosc;
                else
                    return czasNagrzewaniaCWU_NIEPOPRAWNY; // -1 oznacza blad
            }
        }

        /// <summary>
        /// Gets or sets the CzasNagrzewaniaCWU value.
        /// </summary>
        public string CzasNagrzewaniaCWU
        {
            get { return czasNagrzewaniaCWU; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        czasNagrzewaniaCWU = value;
                    // else value is not a number - leave czasNagrzewaniaCWU unchanged
                }
                else
                    czasNagrzewaniaCWU = "";

                FireCzasNagrzewaniaCWUChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="CzasNagrzewaniaCWUChanged"/> event.
        /// </summary>
        public delegate void CzasNagrzewaniaCWUDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// CzasNagrzewaniaCWUChanged event.
        /// </summary>
        public event CzasNagrzewaniaCWUDelegate CzasNagrzewaniaCWUChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireCzasNagrzewaniaCWUChangedEvent(EventArgs e)
        {
            if (CzasNagrzewaniaCWUChanged != null)
            {
                CzasNagrzewaniaCWUChanged(this, e);
            }
        }

        #endregion

        #region --- ZrodlaCieplaNaCWU

        internal const string ZrodlaCieplaNaCWU_NAZWA = "źródła ciepła na c.w.u.";

        private List<ZrodloCieplaNaCWU> zrodlaCieplaNaCWU = new List<ZrodloCieplaNaCWU>();
        

        /// <summary>
        /// Gets or sets the ZrodlaCieplaNaCWU value.
        /// </summary>
        public List<ZrodloCieplaNaCWU> ZrodlaCieplaNaCWU
        {
            get { return zrodlaCieplaNaCWU; }
            // Same rules as the heating source list: replacing raises no event, and null breaks
            // the methods below.
            set
            {
                zrodlaCieplaNaCWU = value;
            }
        }
        public void DodajZrodloCieplaNaCWU(ZrodloCieplaNaCWU zrodlo)
        {
            zrodlaCieplaNaCWU.Add(zrodlo);
            FireZrodlaCieplaNaCWUChangedEvent(EventArgs.Empty);
        }
        public void UsunZrodloCieplaNaCWU(Int32 indeks)
        {
            if (indeks >= 0 && indeks < zrodlaCieplaNaCWU.Count)
            {
                zrodlaCieplaNaCWU.RemoveAt(indeks);
                FireZrodlaCieplaNaCWUChangedEvent(EventArgs.Empty);
            }
        }
        public Boolean PrzesunZrodloCieplaNaCWUWgore(Int32 indeks)
        {
            if (indeks >= 1 && indeks < zrodlaCieplaNaCWU.Count)
            {
                ZrodloCieplaNaCWU zbior = zrodlaCieplaNaCWU[indeks - 1];
                zrodlaCieplaNaCWU[indeks - 1] = zrodlaCieplaNaCWU[indeks];
                zrodlaCieplaNaCWU[indeks] = zbior;
                FireZrodlaCieplaNaCWUChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }
        public Boolean PrzesunZrodloCieplaNaCWUWdol(Int32 indeks)
        {
            if (indeks >= 0 && indeks < zrodlaCieplaNaCWU.Count - 1)
            {
                ZrodloCieplaNaCWU zbior = zrodlaCieplaNaCWU[indeks + 1];
                zrodlaCieplaNaCWU[indeks + 1] = zrodlaCieplaNaCWU[indeks];
                zrodlaCieplaNaCWU[indeks] = zbior;
                FireZrodlaCieplaNaCWUChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// As with the heating sources, an out-of-range index throws before anything changes, and
        /// the replacement keeps the position.
        /// </summary>
        public void PodmienZrodloCieplaNaCWU(Int32 indeks, ZrodloCieplaNaCWU zrodlo)
        {
            zrodlaCieplaNaCWU.RemoveAt(indeks);
            zrodlaCieplaNaCWU.Insert(indeks, zrodlo);
            FireZrodlaCieplaNaCWUChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="ZrodlaCieplaNaCWUChanged"/> event.
        /// </summary>
        public delegate void ZrodlaCieplaNaCWUDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// ZrodlaCieplaNaCWUChanged event.
        /// </summary>
        public event ZrodlaCieplaNaCWUDelegate ZrodlaCieplaNaCWUChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireZrodlaCieplaNaCWUChangedEvent(EventArgs e)
        {
            if (ZrodlaCieplaNaCWUChanged != null)
            {
                ZrodlaCieplaNaCWUChanged(this, e);
            }
        }

        #endregion

        #endregion


        #region --- instalacja wentylacji - opis

        internal const string InstalacjaWentylacji_NAZWA = "instalacja wentylacji - opis";
        internal const string InstalacjaWentylacji_DOMYSLNA = "";

        private string instalacjaWentylacji = InstalacjaWentylacji_DOMYSLNA;

        /// <summary>
        /// Gets or sets the InstalacjaWentylacji value.
        /// </summary>
        public string InstalacjaWentylacji
        {
            get { return instalacjaWentylacji; }
            set
            {
                instalacjaWentylacji = value;
                FireInstalacjaWentylacjiChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="InstalacjaWentylacjiChanged"/> event.
        /// </summary>
        public delegate void InstalacjaWentylacjiDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// InstalacjaWentylacjiChanged event.
        /// </summary>
        public event InstalacjaWentylacjiDelegate InstalacjaWentylacjiChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireInstalacjaWentylacjiChangedEvent(EventArgs e)
        {
            if (InstalacjaWentylacjiChanged != null)
            {
                InstalacjaWentylacjiChanged(this, e);
            }
        }

        #endregion

        #region --- ZrodlaCieplaNaCOlubWent

        internal const string ZrodlaCieplaNaWent_NAZWA = "źródła ciepła na wentylację";

        private List<ZrodloCieplaNaCOlubWent> zrodlaCieplaNaWent = new List<ZrodloCieplaNaCOlubWent>();

        /// <summary>
        /// Gets or sets the ZrodlaCieplaNaWent value.
        /// </summary>
        public List<ZrodloCieplaNaCOlubWent> ZrodlaCieplaNaWent
        {
            get { return zrodlaCieplaNaWent; }
            // Same rules as the heating source list; the two lists are independent even though
            // they hold the same element type.
            set
            {
                zrodlaCieplaNaWent = value;
            }
        }
        public void DodajZrodloCieplaNaWent(ZrodloCieplaNaCOlubWent zrodlo)
        {
            zrodlaCieplaNaWent.Add(zrodlo);
            FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
        }
        public void UsunZrodloCieplaNaWent(Int32 indeks)
        {
            if (indeks >= 0 && indeks < zrodlaCieplaNaWent.Count)
            {
                zrodlaCieplaNaWent.RemoveAt(indeks);
                FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
            }
        }
        public Boolean PrzesunZrodloCieplaNaWentWgore(Int32 indeks)
        {
            if (indeks >= 1 && indeks < zrodlaCieplaNaWent.Count)
            {
                ZrodloCieplaNaCOlubWent zbior = zrodlaCieplaNaWent[indeks - 1];
                zrodlaCieplaNaWent[indeks - 1] = zrodlaCieplaNaWent[indeks];
                zrodlaCieplaNaWent[indeks] = zbior;
                FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }
        public Boolean PrzesunZrodloCieplaNaWentWdol(Int32 indeks)
        {
            if (indeks >= 0 && indeks < zrodlaCieplaNaWent.Count - 1)
            {
                ZrodloCieplaNaCOlubWent zbior = zrodlaCieplaNaWent[indeks + 1];
                zrodlaCieplaNaWent[indeks + 1] = zrodlaCieplaNaWent[indeks];
                zrodlaCieplaNaWent[indeks] = zbior;
                FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Out-of-range indexes throw, and the position is kept, as in PodmienZrodloCieplaNaCO.
        /// </summary>
        public void PodmienZrodloCieplaNaWent(Int32 indeks, ZrodloCieplaNaCOlubWent zrodlo)
        {
            zrodlaCieplaNaWent.RemoveAt(indeks);
            zrodlaCieplaNaWent.Insert(indeks, zrodlo);
            FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="ZrodlaCieplaNaWentChanged"/> event.
        /// </summary>
        public delegate void ZrodlaCieplaNaWentDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// ZrodlaCieplaNaWentChanged event.
        /// </summary>
        public event ZrodlaCieplaNaWentDelegate ZrodlaCieplaNaWentChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireZrodlaCieplaNaWentChangedEvent(EventArgs e)
        {
            if (ZrodlaCieplaNaWentChanged != null)
            {
                ZrodlaCieplaNaWentChanged(this, e);
            }
        }

        #endregion

        #region --- UrzadzeniaPomocnicze

        internal const string UrzadzeniaPomocnicze_NAZWA = "urządzenia pomocnicze";

        private List<UrzadzeniePomocnicze> urzadzeniaPomocnicze = new List<UrzadzeniePomocnicze>();

        /// <summary>
        /// Gets or sets the UrzadzeniaPomocnicze value.
        /// </summary>
        public List<UrzadzeniePomocnicze> UrzadzeniaPomocnicze
        {
            get { return urzadzeniaPomocnicze; }
            // Same rules as the heating source list. Auxiliary devices have no separate refresh
            // method besides OdswiezWszystkieDane.
            set
            {
                urzadzeniaPomocnicze = value;
            }
        }
        public void DodajUrzadzeniePomocnicze(UrzadzeniePomocnicze urzadzenie)
        {
            urzadzeniaPomocnicze.Add(urzadzenie);
            FireUrzadzeniaPomocniczeChangedEvent(EventArgs.Empty);
        }
        public void UsunUrzadzeniePomocnicze(Int32 indeks)
        {
            if (indeks >= 0 && indeks < urzadzeniaPomocnicze.Count)
            {
                urzadzeniaPomocnicze.RemoveAt(indeks);
                FireUrzadzeniaPomocniczeChangedEvent(EventArgs.Empty);
            }
        }
        public Boolean PrzesunUrzadzeniePomocniczeWgore(Int32 indeks)
        {
            if (indeks >= 1 && indeks < urzadzeniaPomocnicze.Count)
            {
                UrzadzeniePomocnicze zbior = urzadzeniaPomocnicze[indeks - 1];
                urzadzeniaPomocnicze[indeks - 1] = urzadzeniaPomocnicze[indeks];
                urzadzeniaPomocnicze[indeks] = zbior;
                FireUrzadzeniaPomocniczeChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }
        public Boolean PrzesunUrzadzeniePomocniczeWdol(Int32 indeks)
        {
            if (indeks >= 0 && indeks < urzadzeniaPomocnicze.Count - 1)
            {
                UrzadzeniePomocnicze zbior = urzadzeniaPomocnicze[indeks + 1];
                urzadzeniaPomocnicze[indeks + 1] = urzadzeniaPomocnicze[indeks];
                urzadzeniaPomocnicze[indeks] = zbior;
                FireUrzadzeniaPomocniczeChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Out-of-range indexes throw, and the position is kept, as for the source lists.
        /// </summary>
        public void PodmienUrzadzeniePomocnicze(Int32 indeks, UrzadzeniePomocnicze urzadzenie)
        {
            urzadzeniaPomocnicze.RemoveAt(indeks);
            urzadzeniaPomocnicze.Insert(indeks, urzadzenie);
            FireUrzadzeniaPomocniczeChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="UrzadzeniaPomocniczeChanged"/> event.
        /// </summary>
        public delegate void UrzadzeniaPomocniczeDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// UrzadzeniaPomocniczeChanged event.
        /// </summary>
        public event UrzadzeniaPomocniczeDelegate UrzadzeniaPomocniczeChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireUrzadzeniaPomocniczeChangedEvent(EventArgs e)
        {
            if (UrzadzeniaPomocniczeChanged != null)
            {
                UrzadzeniaPomocniczeChanged(this, e);
            }
        }

        #endregion

        #region --- instalacja oświetlenia

        internal const string InstalacjaOswietlenia_NAZWA = "instalacja oświetlenia - opis";
        internal const string InstalacjaOswietlenia_DOMYSLNA = "";

        private string instalacjaOswietlenia = InstalacjaOswietlenia_DOMYSLNA;

        /// <summary>
        /// Gets or sets the InstalacjaOswietlenia value.
        /// </summary>
        public string InstalacjaOswietlenia
        {
            get { return instalacjaOswietlenia; }
            set
            {
                instalacjaOswietlenia = value;
                FireInstalacjaOswietleniaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="InstalacjaOswietleniaChanged"/> event.
        /// </summary>
        public delegate void InstalacjaOswietleniaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// InstalacjaOswietleniaChanged event.
        /// </summary>
        public event InstalacjaOswietleniaDelegate InstalacjaOswietleniaChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireInstalacjaOswietleniaChangedEvent(EventArgs e)
        {
            if (InstalacjaOswietleniaChanged != null)
            {
                InstalacjaOswietleniaChanged(this, e);
            }
        }

        #endregion

        #region --- MocOswietlenia_PN

        internal const string MocOswietlenia_PN_NAZWA = "moc jednostkowa opraw oświetlenia podstawowego wbudowanego";
        /// <summary>
        /// Required by Sprawdz for non-residential premises, unheated ones included; it starts
        /// empty.
        /// </summary>
        internal const string MocOswietlenia_PN_DOMYSLNA = "";
        internal readonly static decimal mocOswietlenia_PN_NIEPOPRAWNY = -1;

        private string mocOswietlenia_PN = MocOswietlenia_PN_DOMYSLNA;

        /// <summary>
        /// Gets the value of MocOswietlenia_PN as decimal.
        /// </summary>
        public decimal MocOswietlenia_PN_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.mocOswietlenia_PN, out wartosc))
                    return wartosc;
                else
                    return mocOswietlenia_PN_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Gets or sets the MocOswietlenia_PN value.
        /// </summary>
        public string MocOswietlenia_PN
        {
            get { return mocOswietlenia_PN; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        mocOswietlenia_PN = value;
                    // else value is not a number - leave mocOswietlenia_PN unchanged
                }
                else
                    mocOswietlenia_PN = "";

                FireMocOswietlenia_PNChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="MocOswietlenia_PNChanged"/> event.
        /// </summary>
        public delegate void MocOswietlenia_PNDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// MocOswietlenia_PNChanged event.
        /// </summary>
        public event MocOswietlenia_PNDelegate MocOswietlenia_PNChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireMocOswietlenia_PNChangedEvent(EventArgs e)
        {
            if (MocOswietlenia_PNChanged != null)
            {
                MocOswietlenia_PNChanged(this, e);
            }
        }

        #endregion

        #region --- CzasUzytkowanaOswietleniaDzien_tD

        internal const string CzasUzytkowanaOswietleniaDzien_tD_NAZWA = "czas użytkowania oświetlenia w ciągu dnia";
        /// <summary>
        /// Required for non-residential premises; an empty field reads as -1.
        /// </summary>
        internal const string CzasUzytkowanaOswietleniaDzien_tD_DOMYSLNA = "";
        internal readonly static decimal czasUzytkowanaOswietleniaDzien_tD_NIEPOPRAWNY = -1;

        private string czasUzytkowanaOswietleniaDzien_tD = CzasUzytkowanaOswietleniaDzien_tD_DOMYSLNA;

        /// <summary>
        /// Gets the value of CzasUzytkowanaOswietleniaDzien_tD as decimal.
        /// </summary>
        public decimal CzasUzytkowanaOswietleniaDzien_tD_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.czasUzytkowanaOswietleniaDzien_tD, out wartosc))
                    return wartosc;
                else
                    return czasUzytkowanaOswietleniaDzien_tD_NIEPOPRAWNY; // -1 oznacza blad
            }
        }

        /// <summary>
        /// Gets or sets the CzasUzytkowanaOswietleniaDzien_tD value.
        /// </summary>
        public string CzasUzytkowanaOswietleniaDzien_tD
        {
            get { return czasUzytkowanaOswietleniaDzien_tD; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        czasUzytkowanaOswietleniaDzien_tD = value;
                    // else value is not a number - leave czasUzytkowanaOswietleniaDzien_tD unchanged
                }
                else
                    czasUzytkowanaOswietleniaDzien_tD = "";

                FireCzasUzytkowanaOswietleniaDzien_tDChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="CzasUzytkowanaOswietleniaDzien_tDChanged"/> event.
        /// </summary>
        public delegate void CzasUzytkowanaOswietleniaDzien_tDDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// CzasUzytkowanaOswietleniaDzien_tDChanged event.
        /// </summary>
        public event CzasUzytkowanaOswietleniaDzien_tDDelegate CzasUzytkowanaOswietleniaDzien_tDChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireCzasUzytkowanaOswietleniaDzien_tDChangedEvent(EventArgs e)
        {
            if (CzasUzytkowanaOswietleniaDzien_tDChanged != null)
            {
                CzasUzytkowanaOswietleniaDzien_tDChanged(this, e);
            }
        }

        #endregion

        #region --- CzasUzytkowanaOswietleniaNoc_tN

        internal const string CzasUzytkowanaOswietleniaNoc_tN_NAZWA = "czas użytkowania oświetlenia w ciągu nocy";
        /// <summary>
        /// Required for non-residential premises, like the daytime value.
        /// </summary>
        internal const string CzasUzytkowanaOswietleniaNoc_tN_DOMYSLNA = "";
        internal readonly static decimal czasUzytkowanaOswietleniaNoc_tN_NIEPOPRAWNY = -1;

        private string czasUzytkowanaOswietleniaNoc_tN = CzasUzytkowanaOswietleniaNoc_tN_DOMYSLNA;

        /// <summary>
        /// Gets the value of CzasUzytkowanaOswietleniaNoc_tN as decimal.
        /// </summary>
        public decimal CzasUzytkowanaOswietleniaNoc_tN_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.czasUzytkowanaOswietleniaNoc_tN, out wartosc))
                    return wartosc;
                else
                    return czasUzytkowanaOswietleniaNoc_tN_NIEPOPRAWNY; // -1 oznacza blad
            }
        }

        /// <summary>
        /// Gets or sets the CzasUzytkowanaOswietleniaNoc_tN value.
        /// </summary>
        public string CzasUzytkowanaOswietleniaNoc_tN
        {
            get { return czasUzytkowanaOswietleniaNoc_tN; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        czasUzytkowanaOswietleniaNoc_tN = value;
                    // else value is not a number - leave czasUzytkowanaOswietleniaNoc_tN unchanged
                }
                else
                    czasUzytkowanaOswietleniaNoc_tN = "";

                FireCzasUzytkowanaOswietleniaNoc_tNChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="CzasUzytkowanaOswietleniaNoc_tNChanged"/> event.
        /// </summary>
        public delegate void CzasUzytkowanaOswietleniaNoc_tNDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// CzasUzytkowanaOswietleniaNoc_tNChanged event.
        /// </summary>
        public event CzasUzytkowanaOswietleniaNoc_tNDelegate CzasUzytkowanaOswietleniaNoc_tNChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireCzasUzytkowanaOswietleniaNoc_tNChangedEvent(EventArgs e)
        {
            if (CzasUzytkowanaOswietleniaNoc_tNChanged != null)
            {
                CzasUzytkowanaOswietleniaNoc_tNChanged(this, e);
            }
        }

        #endregion

        #region --- WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF

        internal const string WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF_NAZWA = "współczynnik utrzymania poziomu natężenia oświetlenia";
        /// <summary>
        /// The three lighting factors start at 1 and accept any decimal as given.
        /// </summary>
        internal readonly static decimal WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF_DOMYSLNA = 1M;

        private decimal wspUtrzymaniaPoziomuNatezeniaOswietlenia_MF = WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF_DOMYSLNA;

        /// <summary>
        /// Gets or sets the WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF value.
        /// </summary>
        public decimal WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF
        {
            get { return wspUtrzymaniaPoziomuNatezeniaOswietlenia_MF; }
            set
            {
                wspUtrzymaniaPoziomuNatezeniaOswietlenia_MF = value;
                FireWspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged"/> event.
        /// </summary>
        public delegate void WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged event.
        /// </summary>
        public event WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFDelegate WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireWspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChangedEvent(EventArgs e)
        {
            if (WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged != null)
            {
                WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged(this, e);
            }
        }

        #endregion

        #region --- WspNieobecnoscUzytkownikow_FO

        internal const string WspNieobecnoscUzytkownikow_FO_NAZWA = "współczynnik uwzględniający nieobecność użytkowników w miejscu pracy";
        internal readonly static decimal WspNieobecnoscUzytkownikow_FO_DOMYSLNA = 1M;

        private decimal wspNieobecnoscUzytkownikow_FO = WspNieobecnoscUzytkownikow_FO_DOMYSLNA;

        /// <summary>
        /// Gets or sets the WspNieobecnoscUzytkownikow_FO value.
        /// </summary>
        public decimal WspNieobecnoscUzytkownikow_FO
        {
            get { return wspNieobecnoscUzytkownikow_FO; }
            set
            {
                wspNieobecnoscUzytkownikow_FO = value;
                FireWspNieobecnoscUzytkownikow_FOChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="WspNieobecnoscUzytkownikow_FOChanged"/> event.
        /// </summary>
        public delegate void WspNieobecnoscUzytkownikow_FODelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// WspNieobecnoscUzytkownikow_FOChanged event.
        /// </summary>
        public event WspNieobecnoscUzytkownikow_FODelegate WspNieobecnoscUzytkownikow_FOChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireWspNieobecnoscUzytkownikow_FOChangedEvent(EventArgs e)
        {
            if (WspNieobecnoscUzytkownikow_FOChanged != null)
            {
                WspNieobecnoscUzytkownikow_FOChanged(this, e);
            }
        }

        #endregion

        #region --- WspWykorzystanieSwiatlaDziennego_FD

        internal const string WspWykorzystanieSwiatlaDziennego_FD_NAZWA = "współczynnik uwzględniający wykorzystanie światła dziennego w oświetleniu";
        internal readonly static decimal WspWykorzystanieSwiatlaDziennego_FD_DOMYSLNA = 1M;

        private decimal wspWykorzystanieSwiatlaDziennego_FD = WspWykorzystanieSwiatlaDziennego_FD_DOMYSLNA;

        /// <summary>
        /// Gets or sets the WspWykorzystanieSwiatlaDziennego_FD value.
        /// </summary>
        public decimal WspWykorzystanieSwiatlaDziennego_FD
        {
            get { return wspWykorzystanieSwiatlaDziennego_FD; }
            set
            {
                wspWykorzystanieSwiatlaDziennego_FD = value;
                FireWspWykorzystanieSwiatlaDziennego_FDChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="WspWykorzystanieSwiatlaDziennego_FDChanged"/> event.
        /// </summary>
        public delegate void WspWykorzystanieSwiatlaDziennego_FDDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// WspWykorzystanieSwiatlaDziennego_FDChanged event.
        /// </summary>
        public event WspWykorzystanieSwiatlaDziennego_FDDelegate WspWykorzystanieSwiatlaDziennego_FDChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireWspWykorzystanieSwiatlaDziennego_FDChangedEvent(EventArgs e)
        {
            if (WspWykorzystanieSwiatlaDziennego_FDChanged != null)
            {
                WspWykorzystanieSwiatlaDziennego_FDChanged(this, e);
            }
        }

        #endregion

        #region --- CzyMocOswietleniaRefProjektowa

        /// <summary>
        /// The display name is empty, and Sprawdz never returns it. The flag only decides whether
        /// MocOswietlenia_PNref is required.
        /// </summary>
        internal const string CzyMocOswietleniaRefProjektowa_NAZWA = "";
        internal const bool CzyMocOswietleniaRefProjektowa_DOMYSLNA = true;

        private bool czyMocOswietleniaRefProjektowa = CzyMocOswietleniaRefProjektowa_DOMYSLNA;

        /// <summary>
        /// Gets or sets the CzyMocOswietleniaRefProjektowa value.
        /// </summary>
        public bool CzyMocOswietleniaRefProjektowa
        {
            get { return czyMocOswietleniaRefProjektowa; }
            set
            {
                czyMocOswietleniaRefProjektowa = value;
                FireCzyMocOswietleniaRefProjektowaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="CzyMocOswietleniaRefProjektowaChanged"/> event.
        /// </summary>
        public delegate void CzyMocOswietleniaRefProjektowaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// CzyMocOswietleniaRefProjektowaChanged event.
        /// </summary>
        public event CzyMocOswietleniaRefProjektowaDelegate CzyMocOswietleniaRefProjektowaChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireCzyMocOswietleniaRefProjektowaChangedEvent(EventArgs e)
        {
            if (CzyMocOswietleniaRefProjektowaChanged != null)
            {
                CzyMocOswietleniaRefProjektowaChanged(this, e);
            }
        }

        #endregion

        #region --- MocOswietlenia_PNref

        internal const string MocOswietlenia_PNref_NAZWA = "moc jednostkowa opraw oświetlenia podstawowego wbudowanego - referencyjna";
        internal const string MocOswietlenia_PNref_DOMYSLNA = "";
        /// <summary>
        /// Required only for non-residential premises when CzyMocOswietleniaRefProjektowa is false.
        /// In that case an entered 0 counts as missing, because 0 is the sentinel.
        /// </summary>
        internal readonly static decimal mocOswietlenia_PNref_NIEPOPRAWNY = 0;

        private string mocOswietlenia_PNref = MocOswietlenia_PNref_DOMYSLNA;

        /// <summary>
        /// Gets the value of MocOswietlenia_PNref as decimal.
        /// </summary>
        public decimal MocOswietlenia_PNref_NUM
        {
            get
            {
                decimal wartosc;
                if (Decimal.TryParse(this.mocOswietlenia_PNref, out wartosc))
                    return wartosc;
                else
                    return mocOswietlenia_PNref_NIEPOPRAWNY; // 0 oznacza blad
            }
        }

        /// <summary>
        /// Gets or sets the MocOswietlenia_PNref value.
        /// </summary>
        public string MocOswietlenia_PNref
        {
            get { return mocOswietlenia_PNref; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wartosc;
                    if (Decimal.TryParse(value, out wartosc) && wartosc >= (decimal)0)
                        mocOswietlenia_PNref = value;
                    // else value is not a number - leave mocOswietlenia_PNref unchanged
                }
                else
                    mocOswietlenia_PNref = "";

                FireMocOswietlenia_PNrefChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="MocOswietlenia_PNrefChanged"/> event.
        /// </summary>
        public delegate void MocOswietlenia_PNrefDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// MocOswietlenia_PNrefChanged event.
        /// </summary>
        public event MocOswietlenia_PNrefDelegate MocOswietlenia_PNrefChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireMocOswietlenia_PNrefChangedEvent(EventArgs e)
        {
            if (MocOswietlenia_PNrefChanged != null)
            {
                MocOswietlenia_PNrefChanged(this, e);
            }
        }

        #endregion


        #region --- ZmianyEksploatacja

        internal const string ZmianyEksploatacja_NAZWA = "możliwe zmiany ograniczające zapotrzebowanie na energię końcową w czasie eksploatacji lokalu";
        internal const string ZmianyEksploatacja_DOMYSLNA = "";

        private string zmianyEksploatacja = ZmianyEksploatacja_DOMYSLNA;

        /// <summary>
        /// Gets or sets the ZmianyEksploatacja value.
        /// </summary>
        public string ZmianyEksploatacja
        {
            get { return zmianyEksploatacja; }
            set
            {
                zmianyEksploatacja = value;
                FireZmianyEksploatacjaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="ZmianyEksploatacjaChanged"/> event.
        /// </summary>
        public delegate void ZmianyEksploatacjaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// ZmianyEksploatacjaChanged event.
        /// </summary>
        public event ZmianyEksploatacjaDelegate ZmianyEksploatacjaChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireZmianyEksploatacjaChangedEvent(EventArgs e)
        {
            if (ZmianyEksploatacjaChanged != null)
            {
                ZmianyEksploatacjaChanged(this, e);
            }
        }

        #endregion

        #region --- ZmianyCWU

        internal const string ZmianyCWU_NAZWA = "możliwe zmiany ograniczające zapotrzebowanie na energię końcową związane w korzystaniem z c.w.u.";
        internal const string ZmianyCWU_DOMYSLNA = "";

        private string zmianyCWU = ZmianyCWU_DOMYSLNA;

        /// <summary>
        /// Gets or sets the ZmianyCWU value.
        /// </summary>
        public string ZmianyCWU
        {
            get { return zmianyCWU; }
            set
            {
                zmianyCWU = value;
                FireZmianyCWUChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="ZmianyCWUChanged"/> event.
        /// </summary>
        public delegate void ZmianyCWUDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// ZmianyCWUChanged event.
        /// </summary>
        public event ZmianyCWUDelegate ZmianyCWUChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireZmianyCWUChangedEvent(EventArgs e)
        {
            if (ZmianyCWUChanged != null)
            {
                ZmianyCWUChanged(this, e);
            }
        }

        #endregion

        #region --- ZmianyInne

        internal const string ZmianyInne_NAZWA = "inne uwagi osoby sporządzającej świadectwo charakterystyki energetycznej";
        internal const string ZmianyInne_DOMYSLNA = "";

        private string zmianyInne = ZmianyInne_DOMYSLNA;

        /// <summary>
        /// Gets or sets the ZmianyInne value.
        /// </summary>
        public string ZmianyInne
        {
            get { return zmianyInne; }
            set
            {
                zmianyInne = value;
                FireZmianyInneChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="ZmianyInneChanged"/> event.
        /// </summary>
        public delegate void ZmianyInneDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// ZmianyInneChanged event.
        /// </summary>
        public event ZmianyInneDelegate ZmianyInneChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FireZmianyInneChangedEvent(EventArgs e)
        {
            if (ZmianyInneChanged != null)
            {
                ZmianyInneChanged(this, e);
            }
        }

        #endregion


        #region --- Pomieszczenia

        internal const string Pomieszczenia_NAZWA = "pomieszczenia";

        private List<Pomieszczenie> pomieszczenia = new List<Pomieszczenie>();
        /// <summary>
        /// These result holders start as null, and nothing in this class assigns them, so readers
        /// must handle null until they are filled. As public fields they are written by
        /// XmlSerializer along with the inputs.
        /// </summary>
        public WynikiWentylacja wynikiWentylacja = null;
        public WynikiCieplo wynikiCieplo = null;
        public WynikiLokalCertyfikat wynikiCertyfikat = null;
        /// <summary>
        /// Only this result list is kept out of the saved XML, so after loading it is null until it
        /// is filled again.
        /// </summary>
        [XmlIgnore()]
        public List<WynikiTymczasowePorcjaEK> wynikiTymczasowePorcjaEK = null;
        public List<WynikiEKzgrupowana> wynikiEKzgrupowana = null;
        public WynikiQHskladowe wynikiQHskladowe = null;
        public WynikiQHskladowe wynikiQHskladowe_CHLOD = null;
        public List<StrefaTermiczna> strefyTermiczne = null;
        public WynikiMoc_LokalBudynek wynikiMoc = null;

        /// <summary>
        /// Gets or sets the Pomieszczenia value.
        /// </summary>
        public List<Pomieszczenie> Pomieszczenia
        {
            get { return pomieszczenia; }
            // Replacing the room list raises no PomieszczeniaChanged, and OdswiezWszystkieDane
            // does not raise it either. The area and volume totals below read whichever list is in
            // place when they are called.
            set
            {
                pomieszczenia = value;
            }
        }
        public void DodajPomieszczenie(Pomieszczenie pomieszczenie)
        {
            pomieszczenia.Add(pomieszczenie);
            FirePomieszczeniaChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Out-of-range indexes are ignored without an event, as for the source lists. Dodaj and
        /// the two Przesun methods follow the same rules as well.
        /// </summary>
        public void UsunPomieszczenie(Int32 indeks)
        {
            if (indeks >= 0 && indeks < pomieszczenia.Count)
            {
                pomieszczenia.RemoveAt(indeks);
                FirePomieszczeniaChangedEvent(EventArgs.Empty);
            }
        }
        public Boolean PrzesunPomieszczenieWgore(Int32 indeks)
        {
            if (indeks >= 1 && indeks < pomieszczenia.Count)
            {
                Pomieszczenie zbior = pomieszczenia[indeks - 1];
                pomieszczenia[indeks - 1] = pomieszczenia[indeks];
                pomieszczenia[indeks] = zbior;
                FirePomieszczeniaChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }
        public Boolean PrzesunPomieszczenieWdol(Int32 indeks)
        {
            if (indeks >= 0 && indeks < pomieszczenia.Count - 1)
            {
                Pomieszczenie zbior = pomieszczenia[indeks + 1];
                pomieszczenia[indeks + 1] = pomieszczenia[indeks];
                pomieszczenia[indeks] = zbior;
                FirePomieszczeniaChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// An out-of-range index throws ArgumentOutOfRangeException before the list changes. The
        /// new room takes the old one's position.
        /// </summary>
        public void PodmienPomieszczenie(Int32 indeks, Pomieszczenie pomieszczenie)
        {
            pomieszczenia.RemoveAt(indeks);
            pomieszczenia.Insert(indeks, pomieszczenie);
            FirePomieszczeniaChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Represents the method that will handle the <see cref="PomieszczeniaChanged"/> event.
        /// </summary>
        public delegate void PomieszczeniaDelegate(object sender, EventArgs e);

        /// <summary>
        /// The function used to hook up the
        /// PomieszczeniaChanged event.
        /// </summary>
        public event PomieszczeniaDelegate PomieszczeniaChanged;

        /// <param name="e">Event data to pass onto the delegates.</param>
        private void FirePomieszczeniaChangedEvent(EventArgs e)
        {
            if (PomieszczeniaChanged != null)
            {
                PomieszczeniaChanged(this, e);
            }
        }

        #endregion

        #endregion


        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object when
        /// loading. Every value keeps its declared default until the serializer assigns it.
        /// </summary>
        public Lokal()
        {
        }

        /// <summary>
        /// The certificate date, purpose, number, owner and heating temperature are written
        /// straight to their backing fields, so no events are raised for them. The cooling
        /// temperature alone goes through its property. It therefore gets the setter's validation:
        /// text that does not parse, other than "-", leaves it empty, and null throws
        /// NullReferenceException. Every other value keeps its declared default.
        /// </summary>
        public Lokal(DateTime dataWystawienia, string celWykonania, string numerCertyfikatu, string wlasciciel, decimal tempWewnetrzna, string tempWewnetrznaChlodzenie)
        {
            this.dataWystawienia = dataWystawienia;
            this.celWykonania = celWykonania;
            this.numerCertyfikatu = numerCertyfikatu;
            wlascicielLokalu = wlasciciel;
            temperaturaWewnetrzna = tempWewnetrzna;
            // Raises TemperaturaWewnetrznaChlodzenieChanged, but no outside handler can be
            // attached yet while the constructor runs.
            TemperaturaWewnetrznaChlodzenie = tempWewnetrznaChlodzenie;
        }

        /// <summary>
        /// Raises every change event once, so that listeners re-read all values after data was put
        /// in place without the setters. Examples are the picture bytes, replaced lists and fields
        /// written directly by the constructor. Handlers run synchronously in the order listed.
        /// TypLokaluSTRChanged and PomieszczeniaChanged are not raised here, and TypLokalu has no
        /// event, so listeners of those need another trigger.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireDataWystawieniaChangedEvent(EventArgs.Empty);
            FireCelWykonaniaChangedEvent(EventArgs.Empty);
            FireNumerCertyfikatuChangedEvent(EventArgs.Empty);
            // The picture set through ZdjecieLokaluTablicaBajtow raises nothing of its own, so
            // this is the notification that reaches picture listeners.
            FireZdjecieLokaluChangedEvent(EventArgs.Empty);
            FireCzyPrzeznaczenieZgodneZbudynkiemChangedEvent(EventArgs.Empty);
            FirePrzeznaczenieLokaluWT2014ChangedEvent(EventArgs.Empty);
            FireWysokoscChangedEvent(EventArgs.Empty);
            FireWspEpsilonChangedEvent(EventArgs.Empty);
            FireKubaturaOgrzewana_VeChangedEvent(EventArgs.Empty);
            FireNazwaLokaluChangedEvent(EventArgs.Empty);
            FireWlascicielLokaluChangedEvent(EventArgs.Empty);
            FireUsytuowanieLokaluChangedEvent(EventArgs.Empty);
            FireCzyPodstawowaCzescBudynkuChangedEvent(EventArgs.Empty);
            FireTemperaturaWewnetrznaChangedEvent(EventArgs.Empty);
            FireTemperaturaWewnetrznaChlodzenieChangedEvent(EventArgs.Empty);
            FirePodzialNaStrefyChangedEvent(EventArgs.Empty);
            FireWentylacjaWg12831ChangedEvent(EventArgs.Empty);
            FireTrybWewnetrznychZyskowChangedEvent(EventArgs.Empty);
            FireMocWewnetrznychZyskowChangedEvent(EventArgs.Empty);
            FireStrumienMieszkancyChangedEvent(EventArgs.Empty);
            FireStrumienCWUnaMieszkancaChangedEvent(EventArgs.Empty);
            FireStrumienCWUnaMieszkanieChangedEvent(EventArgs.Empty);
            FireStrumienGotowanieNaMieszkanieChangedEvent(EventArgs.Empty);
            FireStrumienOswietlenieNaMieszkanieChangedEvent(EventArgs.Empty);
            FireStrumienUrzadzeniaElektrNaMieszkanieChangedEvent(EventArgs.Empty);
            FireInstalacjaCOChangedEvent(EventArgs.Empty);
            FireInstalacjaChlodzeniaChangedEvent(EventArgs.Empty);
            FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
            FireOgrzewanieInneNizWbudynkuChangedEvent(EventArgs.Empty);
            FireSposobOgrzewaniaChangedEvent(EventArgs.Empty);
            FireInstalacjaCWUChangedEvent(EventArgs.Empty);
            FireZuzycieCWUChangedEvent(EventArgs.Empty);
            FireLiczbaOsobChangedEvent(EventArgs.Empty);
            FirePoliczJOzPowUzChangedEvent(EventArgs.Empty);
            FireUdzialPowUzNaOsobeChangedEvent(EventArgs.Empty);
            FireCzasUzytkowaniaChangedEvent(EventArgs.Empty);
            FireCzasNagrzewaniaCWUChangedEvent(EventArgs.Empty);
            FireZrodlaCieplaNaCWUChangedEvent(EventArgs.Empty);
            FireInstalacjaWentylacjiChangedEvent(EventArgs.Empty);
            FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
            FireUrzadzeniaPomocniczeChangedEvent(EventArgs.Empty);
            FireInstalacjaOswietleniaChangedEvent(EventArgs.Empty);
            FireMocOswietlenia_PNChangedEvent(EventArgs.Empty);
            FireCzasUzytkowanaOswietleniaDzien_tDChangedEvent(EventArgs.Empty);
            FireCzasUzytkowanaOswietleniaNoc_tNChangedEvent(EventArgs.Empty);
            FireWspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChangedEvent(EventArgs.Empty);
            FireWspNieobecnoscUzytkownikow_FOChangedEvent(EventArgs.Empty);
            FireWspWykorzystanieSwiatlaDziennego_FDChangedEvent(EventArgs.Empty);
            FireCzyMocOswietleniaRefProjektowaChangedEvent(EventArgs.Empty);
            FireMocOswietlenia_PNrefChangedEvent(EventArgs.Empty);
            FireZmianyEksploatacjaChangedEvent(EventArgs.Empty);
            FireZmianyCWUChangedEvent(EventArgs.Empty);
            FireZmianyInneChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Lets other code notify listeners after it changes a source object inside the list,
        /// because edits to list items raise nothing here.
        /// </summary>
        internal void OdswiezZrodlaCieplaNaCO()
        {
            FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Same purpose as OdswiezZrodlaCieplaNaCO, for the ventilation sources.
        /// </summary>
        internal void OdswiezZrodlaCieplaNaWent()
        {
            FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
        }

        internal String Sprawdz(PrzeznaczenieBudynku2014 przeznaczenieBudynku)
        {
            Boolean CzyLokalOgrzewany = PrzeznaczenieLokaluWT2014przyjete(przeznaczenieBudynku) != PrzeznaczenieBudynku2014.Nieogrzewany;
            // The two mixed residential-service purposes are refused here. TypLokalu2014 maps them
            // to Nieokreslony, which leaves no way to choose between the residential and
            // non-residential checks further down. The effective purpose comes from the building
            // whenever CzyPrzeznaczenieZgodneZbudynkiem is set, and that is the default, so for a
            // new premises this first check depends only on the argument. The calculated internal
            // gains mode (Obliczeniowy) is refused for non-residential premises. In that mode
            // every per-dwelling heat flow must be present. StrumienOswietlenieNaMieszkanie starts
            // empty, so switching a new premises to Obliczeniowy fails on that field until a value
            // is entered. The other flows start with non-empty text and pass unless cleared.
            if (PrzeznaczenieLokaluWT2014przyjete(przeznaczenieBudynku) == PrzeznaczenieBudynku2014.Nieokreslone)
                return Lokal.PrzeznaczenieLokaluWT2014_NAZWA;
            else
                if (PrzeznaczenieLokaluWT2014przyjete(przeznaczenieBudynku) == PrzeznaczenieBudynku2014.MieszkalnoUslugowyJednorodzinny ||
                PrzeznaczenieLokaluWT2014przyjete(przeznaczenieBudynku) == PrzeznaczenieBudynku2014.MieszkalnoUslugowyWielorodzinny)
                return "przeznaczenie lokalu musi być albo mieszkalne albo niemieszkalne";
            else
                    if (NazwaLokalu.Trim() == String.Empty)
                return Lokal.NazwaLokalu_NAZWA;
            else
                        if (CzyLokalOgrzewany && KubaturaOgrzewana_Ve_NUM.Equals(kubaturaOgrzewana_Ve_NIEPOPRAWNY))
                return Lokal.KubaturaOgrzewana_Ve_NAZWA;
            else
                            if (CzyLokalNiemieszkalny(przeznaczenieBudynku) && TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy)
                return Lokal.TrybWewnetrznychZyskow_NAZWA;
            else
                                if (TrybWewnetrznychZyskow == TrybyDanych.Indywidualny && MocWewnetrznychZyskow_NUM.Equals(mocWewnetrznychZyskow_NIEPOPRAWNY))
                return Lokal.MocWewnetrznychZyskow_NAZWA;
            else
                                    if (TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy && StrumienMieszkancy_NUM.Equals(strumienMieszkancy_NIEPOPRAWNY))
                return Lokal.StrumienMieszkancy_NAZWA;
            else
                                        if (TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy && StrumienCWUnaMieszkanca_NUM.Equals(strumienCWUnaMieszkanca_NIEPOPRAWNY))
                return Lokal.StrumienCWUnaMieszkanca_NAZWA;
            else
                                            if (TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy && StrumienCWUnaMieszkanie_NUM.Equals(strumienCWUnaMieszkanie_NIEPOPRAWNY))
                return Lokal.StrumienCWUnaMieszkanie_NAZWA;
            else
                                                if (TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy && StrumienGotowanieNaMieszkanie_NUM.Equals(strumienGotowanieNaMieszkanie_NIEPOPRAWNY))
                return Lokal.StrumienGotowanieNaMieszkanie_NAZWA;
            else
                                                    if (TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy && StrumienOswietlenieNaMieszkanie_NUM.Equals(strumienOswietlenieNaMieszkanie_NIEPOPRAWNY))
                return Lokal.StrumienOswietlenieNaMieszkanie_NAZWA;
            else
                                                        if (TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy && StrumienUrzadzeniaElektrNaMieszkanie_NUM.Equals(strumienUrzadzeniaElektrNaMieszkanie_NIEPOPRAWNY))
                return Lokal.StrumienUrzadzeniaElektrNaMieszkanie_NAZWA;
            else
                                                            if (CzyLokalOgrzewany && OgrzewanieInneNizWbudynku && SposobOgrzewania.Equals(String.Empty))
                return Lokal.SposobOgrzewania_NAZWA;
            else
                                                                if (CzyLokalOgrzewany && ZuzycieCWU_NUM.Equals(zuzycieCWU_NIEPOPRAWNY))
                return Lokal.ZuzycieCWU_NAZWA;
            else
                                                                    if (CzyLokalOgrzewany && !PoliczJOzPowUz && LiczbaOsob_NUM.Equals(liczbaOsob_NIEPOPRAWNY))
                return Lokal.LiczbaOsob_NAZWA;
            else
                                                                        if (CzyLokalOgrzewany && PoliczJOzPowUz && UdzialPowUzNaOsobe_NUM.Equals(udzialPowUzNaOsobe_NIEPOPRAWNY))
                return Lokal.UdzialPowUzNaOsobe_NAZWA;
            else
                                                                            if (CzyLokalOgrzewany && CzasUzytkowania_NUM.Equals(czasUzytkowania_NIEPOPRAWNY))
                return Lokal.CzasUzytkowania_NAZWA;
            else
                                                                                if (CzyLokalOgrzewany && (CzasNagrzewaniaCWU_NUM.Equals(czasNagrzewaniaCWU_NIEPOPRAWNY) || CzasNagrzewaniaCWU_NUM > 24))
                return Lokal.CzasNagrzewaniaCWU_NAZWA;
            else
                                                                                    if (CzyLokalNiemieszkalny(przeznaczenieBudynku) && MocOswietlenia_PN_NUM.Equals(mocOswietlenia_PN_NIEPOPRAWNY))
                return Lokal.MocOswietlenia_PN_NAZWA;
            else
                                                                                        if (CzyLokalNiemieszkalny(przeznaczenieBudynku) && CzasUzytkowanaOswietleniaDzien_tD_NUM.Equals(czasUzytkowanaOswietleniaDzien_tD_NIEPOPRAWNY))
                return Lokal.CzasUzytkowanaOswietleniaDzien_tD_NAZWA;
            else
                                                                                            if (CzyLokalNiemieszkalny(przeznaczenieBudynku) && CzasUzytkowanaOswietleniaNoc_tN_NUM.Equals(czasUzytkowanaOswietleniaNoc_tN_NIEPOPRAWNY))
                return Lokal.CzasUzytkowanaOswietleniaNoc_tN_NAZWA;
            else
                                                                                                if (CzyLokalNiemieszkalny(przeznaczenieBudynku) && czyMocOswietleniaRefProjektowa == false && MocOswietlenia_PNref_NUM.Equals(mocOswietlenia_PNref_NIEPOPRAWNY))
                return Lokal.MocOswietlenia_PNref_NAZWA;
            else
                return String.Empty;
        }

        internal Boolean CzyLokalNiemieszkalny(PrzeznaczenieBudynku2014 przeznaczenieBudynku)
        {
            // Unheated premises count as non-residential, so the lighting checks in Sprawdz apply
            // to them as well. The Nieokreslony test returns the same false the comparisons below
            // would give. The type is computed afresh on each call.
            if (TypLokalu2014(przeznaczenieBudynku) == TypyLokali.Nieokreslony)
                return false;
            else
                return (TypLokalu2014(przeznaczenieBudynku) == TypyLokali.OgrzewanyNiemieszkalny ||
                    TypLokalu2014(przeznaczenieBudynku) == TypyLokali.NieogrzewanyNiemieszkalny);
        }

        internal Boolean CzyLokalMieszkalny(PrzeznaczenieBudynku2014 przeznaczenieBudynku)
        {
            // Only heated residential premises qualify; the mapping has no unheated residential
            // type.
            if (TypLokalu2014(przeznaczenieBudynku) == TypyLokali.Nieokreslony)
                return false;
            else
                return (TypLokalu2014(przeznaczenieBudynku) == TypyLokali.OgrzewanyMieszkalny);
        }

        internal Boolean CzyLokalOgrzewany
        {
            get
            {
                // When the premises follows the building it counts as heated, and this getter has
                // no way to consult the building's purpose. Only an own purpose of Nieogrzewany
                // makes the premises unheated; an own purpose of Nieokreslone still counts as
                // heated.
                if (czyPrzeznaczenieZgodneZbudynkiem)
                    return true;
                else
                    return (przeznaczenieLokaluWT2014 != PrzeznaczenieBudynku2014.Nieogrzewany);
            }
        }
        /// <summary>
        /// Maps the effective purpose to a premises type. Nieokreslone and both mixed
        /// residential-service purposes give Nieokreslony. Nieogrzewany gives
        /// NieogrzewanyNiemieszkalny. The two residential purposes give OgrzewanyMieszkalny. Any
        /// other value gives OgrzewanyNiemieszkalny.
        /// </summary>
        internal TypyLokali TypLokalu2014(PrzeznaczenieBudynku2014 przeznaczenieBudynku)
        {
            // Computed once and reused, so the flag and the two purposes are read a single time
            // per call.
            PrzeznaczenieBudynku2014 przeznaczenie = PrzeznaczenieLokaluWT2014przyjete(przeznaczenieBudynku);

            if (przeznaczenie == PrzeznaczenieBudynku2014.Nieokreslone ||
                    przeznaczenie == PrzeznaczenieBudynku2014.MieszkalnoUslugowyJednorodzinny ||
                    przeznaczenie == PrzeznaczenieBudynku2014.MieszkalnoUslugowyWielorodzinny)
                return TypyLokali.Nieokreslony;
            else
                if (przeznaczenie == PrzeznaczenieBudynku2014.Nieogrzewany)
                return TypyLokali.NieogrzewanyNiemieszkalny;
            else
                    if (przeznaczenie == PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny ||
                przeznaczenie == PrzeznaczenieBudynku2014.MieszkalnyWielorodzinny)
                return TypyLokali.OgrzewanyMieszkalny;
            else
                return TypyLokali.OgrzewanyNiemieszkalny;
        }

        internal String TypLokalu2014napis(PrzeznaczenieBudynku2014 przeznaczenieBudynku)
        {
            TypyLokali typLokalu = TypLokalu2014(przeznaczenieBudynku);

            // Nieokreslony and any value not listed here fall through to "nieokreślony".
            if (typLokalu == TypyLokali.OgrzewanyMieszkalny)
                return "mieszkalny (ogrzewany)";
            else
                if (typLokalu == TypyLokali.OgrzewanyNiemieszkalny)
                return "niemieszkalny (ogrzewany)";
            else
                    if (typLokalu == TypyLokali.NieogrzewanyNiemieszkalny)
                return "nieogrzewany";
            else
                return "nieokreślony";
        }

        internal PrzeznaczenieBudynku2014 PrzeznaczenieLokaluWT2014przyjete(PrzeznaczenieBudynku2014 przeznaczenieBudynku)
        {
            // Whenever CzyPrzeznaczenieZgodneZbudynkiem is set, the building's purpose wins. The
            // premises' own PrzeznaczenieLokaluWT2014 is kept but ignored, so clearing the flag
            // brings the stored value back into effect.
            if (czyPrzeznaczenieZgodneZbudynkiem)
                return przeznaczenieBudynku;
            else
                return przeznaczenieLokaluWT2014;
        }
        /// <summary>
        /// Sums Kubatura_NUM over all rooms; with no rooms the result is 0. This total is separate
        /// from KubaturaOgrzewana_Ve, which is entered as text and checked by Sprawdz, and it does
        /// not update that field. A null room makes the loop throw NullReferenceException.
        /// </summary>
        internal decimal KubaturaLokalu()
        {
            decimal kuba = 0;

            foreach (Pomieszczenie pomieszczenie in Pomieszczenia)
            {
                kuba += pomieszczenie.Kubatura_NUM;
            }
            return kuba;
        }
        /// <summary>
        /// Every room counts, whatever its purpose and whether or not it has a heat source. Rooms
        /// of 12.5 and 20 give 32.5.
        /// </summary>
        internal decimal PowierzchniaOgrzewana()
        {
            decimal pow = 0;

            foreach (Pomieszczenie pom in Pomieszczenia)
            {
                pow += pom.Powierzchnia_NUM;
            }
            return pow;
        }
        /// <summary>
        /// Only rooms with at least one cooling source count. A room of 12.5 with one source and a
        /// room of 20 with none give 12.5.
        /// </summary>
        internal decimal PowierzchniaChlodzona()
        {
            decimal pow = 0;

            foreach (Pomieszczenie pom in Pomieszczenia)
            {
                if (pom.ZrodlaChlodu.Count > 0)
                    pow += pom.Powierzchnia_NUM;
            }
            return pow;
        }
        internal decimal PowierzchniaUzytkowa()
        {
            decimal pow = 0;

            foreach (Pomieszczenie pom in Pomieszczenia)
            {
                // Exact, case-sensitive comparison with the Polish text, including its diacritic.
                // Any other spelling, or extra spaces, leaves the room out of the usable area.
                if (pom.Przeznaczenie == "użytkowe")
                    pow += pom.Powierzchnia_NUM;
            }
            return pow;
        }
    }
}
