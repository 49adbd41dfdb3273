/*
 * Holds one heat-cost calculation's tariff inputs as the text the user typed, and turns that text
 * into numbers on request. Each input property keeps its raw string, accepts only an empty string
 * or a non-negative number, and raises its own change event after every assignment. Matching _NUM
 * properties parse that string again on each read and return NaN, or decimal.MinValue for VAT,
 * when it does not parse. Sprawdz reads those numbers to find the first unusable input,
 * OdswiezDane re-raises every input event, and three brutto result properties share one
 * WynikChanged event.
 */
using System;

namespace ALLARA.Model.KalkKosztowCieplowni
{


    /// <summary>
    /// Change notification is per property: each input has its own delegate type and event, while
    /// the three result values share one.
    /// </summary>
    public class KKC : KlasaModelu, ICloneable
    {

        /// <summary>
        /// These invalid markers are NaN, the same value the _NUM getters return when their string
        /// does not parse.
        /// </summary>
        internal const float oplataZmiennaPrzesyl_NIEPOPRAWNY = float.NaN;
        internal const float oplataZmiennaZuzycie_NIEPOPRAWNY = float.NaN;
        internal const float oplataStalaPrzesyl_NIEPOPRAWNY = float.NaN;
        internal const float oplataStalaMocZamowiona_NIEPOPRAWNY = float.NaN;
        internal const float abonament_NIEPOPRAWNY = float.NaN;
        /// <summary>
        /// Sprawdz returns this label when the VAT rate is unusable, since VAT has no _NAZWA
        /// property of its own.
        /// </summary>
        internal const string StawkaVAT_NAZWA = "stawka VAT";
        internal const string StawkaVAT_DOMYSLNA = "23";
        /// <summary>
        /// A decimal cannot hold NaN, so the smallest decimal marks a VAT string that does not
        /// parse.
        /// </summary>
        internal static readonly decimal stawkaVAT_NIEPOPRAWNY = decimal.MinValue;

        /// <summary>
        /// All five fees start empty, so their _NUM values read as NaN and Sprawdz reports a fee
        /// until one is entered, while VAT starts at its default text.
        /// </summary>
        public KKC()
        {

            oplataZmiennaPrzesyl = string.Empty;
            oplataZmiennaZuzycie = string.Empty;
            oplataStalaPrzesyl = string.Empty;
            oplataStalaMocZamowiona = string.Empty;
            abonament = string.Empty;

        }

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone copies the strings and result floats field by field, and it also copies
        /// the event delegate fields, so the clone starts with the same subscribers as the
        /// original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion

        /// <summary>
        /// Returns the label of the first input that does not parse, or an empty string when every
        /// checked input does; checks run in a fixed order, so with all fees valid and VAT set to
        /// "" the result is "stawka VAT". Abonament is not among the checked inputs.
        /// </summary>
        internal string Sprawdz()
        {
            // Equals is used rather than ==, because NaN == NaN is false while
            // float.NaN.Equals(float.NaN) is true, so only Equals detects the NaN from a failed
            // parse.
            if (this.OplataZmiennaPrzesyl_NUM.Equals(float.NaN))
            {
                return this.OplataZmiennaPrzesyl_NAZWA;
            }
            if (this.OplataZmiennaZuzycie_NUM.Equals(float.NaN))
            {
                return this.OplataZmiennaZuzycie_NAZWA;
            }
            if (this.OplataStalaPrzesyl_NUM.Equals(float.NaN))
            {
                return this.OplataStalaPrzesyl_NAZWA;
            }
            if (this.OplataStalaMocZamowiona_NUM.Equals(float.NaN))
            {
                return this.OplataStalaMocZamowiona_NAZWA;
            }
            // A VAT text that fails decimal.TryParse, including the empty string, comes back as
            // the MinValue marker and is caught here.
            if (this.StawkaVAT_NUM.Equals(KKC.stawkaVAT_NIEPOPRAWNY))
            {
                return KKC.StawkaVAT_NAZWA;
            }
            return string.Empty;
        }

        /// <summary>
        /// Raises every input's change event in turn, whether or not anything changed, so
        /// subscribers can re-read all values; WynikChanged is not raised here.
        /// </summary>
        internal void OdswiezDane()
        {

            FireOplataZmiennaPrzesylChangedEvent(EventArgs.Empty);
            FireOplataZmiennaZuzycieChangedEvent(EventArgs.Empty);
            FireOplataStalaPrzesylChangedEvent(EventArgs.Empty);
            FireOplataStalaMocZamowionaChangedEvent(EventArgs.Empty);
            FireAbonamentChangedEvent(EventArgs.Empty);
            FireStawkaVATChangedEvent(EventArgs.Empty);

        }

        /// <summary>
        /// All seven delegates share the (object sender, EventArgs e) shape, and this class always
        /// passes itself and EventArgs.Empty.
        /// </summary>
        public delegate void OplataZmiennaPrzesylDelegate(object sender, EventArgs e);
        public delegate void OplataZmiennaZuzycieDelegate(object sender, EventArgs e);
        public delegate void OplataStalaPrzesylDelegate(object sender, EventArgs e);
        public delegate void OplataStalaMocZamowionaDelegate(object sender, EventArgs e);
        public delegate void AbonamentDelegate(object sender, EventArgs e);
        public delegate void StawkaVATDelegate(object sender, EventArgs e);
        public delegate void WynikDelegate(object sender, EventArgs e);


        #region OplataZmiennaPrzesyl

        private string oplataZmiennaPrzesyl;

        public string OplataZmiennaPrzesyl_NAZWA
        {
            get
            {
                return "opłata zmienna za przesył";
            }

        }
        /// <summary>
        /// Parsing happens on every read, so the value always follows the stored text; an empty
        /// string fails TryParse and yields NaN.
        /// </summary>
        public float OplataZmiennaPrzesyl_NUM
        {
            get
            {

                float tmp;

                if (float.TryParse(oplataZmiennaPrzesyl, out tmp))
                {

                    return tmp;

                }
                else
                {
                    return float.NaN;
                }

            }
        }

        /// <summary>
        /// Opłata zmienna za przesył
        /// </summary>
        public string OplataZmiennaPrzesyl
        {

            get
            {
                return oplataZmiennaPrzesyl;
            }

            // Assigning null throws NullReferenceException at value.Length, because the length is
            // read before any parsing.
            set
            {

                if (value.Length > 0)
                {

                    float tmp;

                    // A non-empty value that fails to parse, such as "abc", is dropped and the
                    // previous text stays in place.
                    if (float.TryParse(value, out tmp))
                    {

                        // Negative numbers are refused the same way: setting "-5" leaves the old
                        // text unchanged, yet the change event below still fires.
                        if (tmp >= 0)
                        {
                            // The text is stored as typed, not as the parsed number, so the getter
                            // returns exactly what was accepted.
                            oplataZmiennaPrzesyl = value;
                        }

                    }

                }
                else
                {
                    // Clearing the field is the only way back to empty, after which _NUM reads NaN
                    // and Sprawdz reports this fee.
                    oplataZmiennaPrzesyl = "";
                }

                // The event fires after every assignment, accepted or not, so a bound view can
                // show the stored value again in place of rejected input.
                FireOplataZmiennaPrzesylChangedEvent(EventArgs.Empty);

            }
        }

        /// <summary>
        /// Odnosi się do zdarzenia OplataZmiennaPrzesylChanged
        /// </summary>
        public event OplataZmiennaPrzesylDelegate OplataZmiennaPrzesylChanged;

        /// <summary>
        /// Metoda metoda wywołuje zdarzenie OplataZmiennaPrzesylChanged
        /// </summary>
        private void FireOplataZmiennaPrzesylChangedEvent(EventArgs e)
        {
            // An event with no subscribers is null, so it is invoked only after this check.
            if (this.OplataZmiennaPrzesylChanged != null)
            {
                this.OplataZmiennaPrzesylChanged(this, e);
            }
        }
        #endregion

        #region OplataZmiennaZuzycie

        private string oplataZmiennaZuzycie;

        public string OplataZmiennaZuzycie_NAZWA
        {
            get
            {
                return "opłata zmienna za zużycie ciepła";
            }

        }
        /// <summary>
        /// Same parse rule as the other fees: unparseable or empty text reads as NaN.
        /// </summary>
        public float OplataZmiennaZuzycie_NUM
        {
            get
            {

                float tmp;

                if (float.TryParse(oplataZmiennaZuzycie, out tmp))
                {

                    return tmp;

                }
                else
                {
                    return float.NaN;
                }

            }
        }


        /// <summary>
        /// Opłata zmienna za zużycie ciepła
        /// </summary>
        public string OplataZmiennaZuzycie
        {

            get
            {
                return oplataZmiennaZuzycie;
            }

            // Same acceptance rules as OplataZmiennaPrzesyl: empty clears, negative or unparseable
            // text is ignored, and the event always fires.
            set
            {

                if (value.Length > 0)
                {

                    float tmp;

                    if (float.TryParse(value, out tmp))
                    {

                        if (tmp >= 0)
                        {
                            oplataZmiennaZuzycie = value;
                        }

                    }

                }
                else
                {
                    oplataZmiennaZuzycie = "";
                }

                FireOplataZmiennaZuzycieChangedEvent(EventArgs.Empty);

            }
        }

        /// <summary>
        /// Odnosi się do zdarzenia OplataZmiennaZuzycieChanged
        /// </summary>
        public event OplataZmiennaZuzycieDelegate OplataZmiennaZuzycieChanged;

        /// <summary>
        /// Metoda metoda wywołuje zdarzenie OplataZmiennaZuzycieChanged
        /// </summary>
        private void FireOplataZmiennaZuzycieChangedEvent(EventArgs e)
        {
            if (this.OplataZmiennaZuzycieChanged != null)
            {
                this.OplataZmiennaZuzycieChanged(this, e);
            }
        }
        #endregion

        #region OplataStalaPrzesyl

        private string oplataStalaPrzesyl;

        public string OplataStalaPrzesyl_NAZWA
        {
            get
            {
                return "opłata stała za przesył";
            }

        }
        /// <summary>
        /// Returns NaN when the stored text is empty or not a number.
        /// </summary>
        public float OplataStalaPrzesyl_NUM
        {
            get
            {

                float tmp;

                if (float.TryParse(oplataStalaPrzesyl, out tmp))
                {

                    return tmp;

                }
                else
                {
                    return float.NaN;
                }

            }
        }


        /// <summary>
        /// Opłata stała za przesył
        /// </summary>
        public string OplataStalaPrzesyl
        {

            get
            {
                return oplataStalaPrzesyl;
            }

            // Keeps a value only when it parses to zero or more; anything else except the empty
            // string leaves the old text.
            set
            {

                if (value.Length > 0)
                {

                    float tmp;

                    if (float.TryParse(value, out tmp))
                    {

                        if (tmp >= 0)
                        {
                            oplataStalaPrzesyl = value;
                        }

                    }

                }
                else
                {
                    oplataStalaPrzesyl = "";
                }

                FireOplataStalaPrzesylChangedEvent(EventArgs.Empty);

            }
        }

        /// <summary>
        /// Odnosi się do zdarzenia OplataStalaPrzesylChanged
        /// </summary>
        public event OplataStalaPrzesylDelegate OplataStalaPrzesylChanged;

        /// <summary>
        /// Metoda metoda wywołuje zdarzenie OplataStalaPrzesylChanged
        /// </summary>
        private void FireOplataStalaPrzesylChangedEvent(EventArgs e)
        {
            if (this.OplataStalaPrzesylChanged != null)
            {
                this.OplataStalaPrzesylChanged(this, e);
            }
        }
        #endregion

        #region OplataStalaMocZamowiona

        private string oplataStalaMocZamowiona;

        public string OplataStalaMocZamowiona_NAZWA
        {
            get
            {
                return "opłata stała za moc zamówioną";
            }

        }
        /// <summary>
        /// NaN from this getter makes Sprawdz return the label for the ordered-capacity fee.
        /// </summary>
        public float OplataStalaMocZamowiona_NUM
        {
            get
            {

                float tmp;

                if (float.TryParse(oplataStalaMocZamowiona, out tmp))
                {

                    return tmp;

                }
                else
                {
                    return float.NaN;
                }

            }
        }


        /// <summary>
        /// Opłata stała za moc zamówioną
        /// </summary>
        public string OplataStalaMocZamowiona
        {

            get
            {
                return oplataStalaMocZamowiona;
            }

            // Same validation as the other fee setters, ending with its own change event.
            set
            {

                if (value.Length > 0)
                {

                    float tmp;

                    if (float.TryParse(value, out tmp))
                    {

                        if (tmp >= 0)
                        {
                            oplataStalaMocZamowiona = value;
                        }

                    }

                }
                else
                {
                    oplataStalaMocZamowiona = "";
                }

                FireOplataStalaMocZamowionaChangedEvent(EventArgs.Empty);

            }
        }

        /// <summary>
        /// Odnosi się do zdarzenia OplataStalaMocZamowionaChanged
        /// </summary>
        public event OplataStalaMocZamowionaDelegate OplataStalaMocZamowionaChanged;

        /// <summary>
        /// Metoda metoda wywołuje zdarzenie OplataStalaMocZamowionaChanged
        /// </summary>
        private void FireOplataStalaMocZamowionaChangedEvent(EventArgs e)
        {
            if (this.OplataStalaMocZamowionaChanged != null)
            {
                this.OplataStalaMocZamowionaChanged(this, e);
            }
        }
        #endregion

        #region Abonament

        private string abonament;

        public string Abonament_NAZWA
        {
            get
            {
                return "abonament";
            }

        }
        /// <summary>
        /// Read like the other fees, but Sprawdz does not test it, so an empty abonament alone does
        /// not produce a Sprawdz label.
        /// </summary>
        public float Abonament_NUM
        {
            get
            {

                float tmp;

                if (float.TryParse(abonament, out tmp))
                {

                    return tmp;

                }
                else
                {
                    return float.NaN;
                }

            }
        }


        /// <summary>
        /// abonament
        /// </summary>
        public string Abonament
        {

            get
            {
                return abonament;
            }

            // Accepts an empty string or a non-negative number, as the other fee setters do.
            set
            {

                if (value.Length > 0)
                {

                    float tmp;

                    if (float.TryParse(value, out tmp))
                    {

                        if (tmp >= 0)
                        {
                            abonament = value;
                        }

                    }

                }
                else
                {
                    abonament = "";
                }

                FireAbonamentChangedEvent(EventArgs.Empty);

            }
        }

        /// <summary>
        /// Odnosi się do zdarzenia AbonamentChanged
        /// </summary>
        public event AbonamentDelegate AbonamentChanged;

        /// <summary>
        /// Metoda metoda wywołuje zdarzenie
        /// </summary>
        private void FireAbonamentChangedEvent(EventArgs e)
        {
            if (this.AbonamentChanged != null)
            {
                this.AbonamentChanged(this, e);
            }
        }
        #endregion

        #region StawkaVAT

        /// <summary>
        /// Unlike the fees, VAT is not empty at the start but holds the default text, so a fresh
        /// instance passes the VAT check in Sprawdz.
        /// </summary>
        private string stawkaVAT = StawkaVAT_DOMYSLNA;

        /// <summary>
        /// Parsed as decimal rather than float, with the MinValue marker in place of NaN for text
        /// that does not parse.
        /// </summary>
        public decimal StawkaVAT_NUM
        {
            get
            {

                decimal tmp;

                if (decimal.TryParse(stawkaVAT, out tmp))
                {

                    return tmp;

                }
                else
                {
                    return stawkaVAT_NIEPOPRAWNY;
                }

            }
        }

        /// <summary>
        /// Stawka VAT
        /// </summary>
        public string StawkaVAT
        {

            get
            {
                return stawkaVAT;
            }

            // Same rules as the fee setters, but with decimal parsing; "-1" is ignored and the
            // previous rate stays.
            set
            {

                if (value.Length > 0)
                {

                    decimal tmp;

                    if (decimal.TryParse(value, out tmp))
                    {

                        if (tmp >= 0)
                        {
                            stawkaVAT = value;
                        }

                    }

                }
                else
                {
                    // An empty VAT makes StawkaVAT_NUM return the invalid marker, which Sprawdz
                    // then reports as "stawka VAT".
                    stawkaVAT = "";
                }

                FireStawkaVATChangedEvent(EventArgs.Empty);

            }
        }

        /// <summary>
        /// Odnosi się do zdarzenia StawkaVATChanged
        /// </summary>
        public event StawkaVATDelegate StawkaVATChanged;

        /// <summary>
        /// Metoda metoda wywołuje zdarzenie StawkaVATChanged
        /// </summary>
        private void FireStawkaVATChangedEvent(EventArgs e)
        {
            if (this.StawkaVATChanged != null)
            {
                this.StawkaVATChanged(this, e);
            }
        }
        #endregion

        #region wyniki

        /// <summary>
        /// Result fields start at zero and are written from outside this class; nothing here
        /// computes them.
        /// </summary>
        private float wynikZmiennaBrutto = 0f;

        /// <summary>
        /// Wynik szczegółowego obliczania kosztu (zmienna brutto)
        /// </summary>
        public float WynikZmiennaBrutto
        {

            get
            {
                return wynikZmiennaBrutto;
            }

            // The value is stored with no range or NaN check, unlike the inputs, and WynikChanged
            // follows every assignment.
            set
            {

                wynikZmiennaBrutto = value;

                FireWynikChangedEvent(EventArgs.Empty);

            }
        }

        private float wynikStalaBrutto = 0f;

        /// <summary>
        /// Wynik szczegółowego obliczania kosztu (stała brutto)
        /// </summary>
        public float WynikStalaBrutto
        {

            get
            {
                return wynikStalaBrutto;
            }

            // Writing this result raises the same shared WynikChanged event as the other two
            // results.
            set
            {

                wynikStalaBrutto = value;

                FireWynikChangedEvent(EventArgs.Empty);

            }
        }

        private float wynikAbonamentBrutto = 0f;

        /// <summary>
        /// Wynik szczegółowego obliczania kosztu (abonament brutto)
        /// </summary>
        public float WynikAbonamentBrutto
        {

            get
            {
                return wynikAbonamentBrutto;
            }

            set
            {

                // Setting all three results one after another raises WynikChanged three times.
                wynikAbonamentBrutto = value;

                FireWynikChangedEvent(EventArgs.Empty);

            }
        }

        /// <summary>
        /// Odnosi się do zdarzenia WynikChanged
        /// </summary>
        public event WynikDelegate WynikChanged;

        /// <summary>
        /// Metoda metoda wywołuje zdarzenie WynikChanged
        /// </summary>
        private void FireWynikChangedEvent(EventArgs e)
        {
            // Handlers cannot tell from the arguments which of the three results changed, because
            // all of them pass EventArgs.Empty.
            if (this.WynikChanged != null)
            {
                this.WynikChanged(this, e);
            }
        }
        #endregion

    }

}
