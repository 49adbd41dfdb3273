/*
 * Describes one break during which a reduced set temperature applies. Length and temperature are
 * kept as typed text, alongside a recurrence mode and a count of breaks. Each setter raises its
 * own change event. Sprawdz names the first invalid field, and CzyIdentyczy compares two breaks by
 * their parsed values. CzescMiesiacaZprzerwami turns a break into the fraction of a month's hours
 * it covers.
 */
using System;

namespace ALLARA.Model
{
    public class Przerwa : KlasaModelu
    {
        internal const string Dlugosc_NAZWA = "długość przerwy";
        internal const string Dlugosc_DOMYSLNA = "";
        /// <summary>
        /// Unlike the other sentinels this one is 0. A stored length of "0" parses to the same
        /// value, so Sprawdz reports it as invalid just like empty text.
        /// </summary>
        internal const decimal dlugosc_NIEPOPRAWNY = 0;

        internal const string TempWewnetrzna_NAZWA = "zredukowana temperatura zadana";
        internal const string TempWewnetrzna_DOMYSLNA = "";
        internal const decimal tempWewnetrzna_NIEPOPRAWNY = decimal.MinValue;

        internal const string Okresowosc_NAZWA = "okresowość";
        internal const OkresyPrzerw Okresowosc_DOMYSLNA = OkresyPrzerw.Codziennie;

        internal const string IloscOkresow_NAZWA = "ilość przerw";
        /// <summary>
        /// Read only by CzescMiesiacaZprzerwami and OkresowoscNapis in Indywidualnie mode; its
        /// setter accepts any decimal.
        /// </summary>
        internal const decimal IloscOkresow_DOMYSLNA = 1;

        private string dlugosc = Dlugosc_DOMYSLNA;
        public delegate void DlugoscDelegate(object sender, EventArgs e);
        public event DlugoscDelegate DlugoscChanged;
        private void FireDlugoscChangedEvent(EventArgs e)
        {
            if (DlugoscChanged != null)
                DlugoscChanged(this, e);
        }

        private string tempWewnetrzna = TempWewnetrzna_DOMYSLNA;
        public delegate void TempWewnetrznaDelegate(object sender, EventArgs e);
        public event TempWewnetrznaDelegate TempWewnetrznaChanged;
        private void FireTempWewnetrznaChangedEvent(EventArgs e)
        {
            if (TempWewnetrznaChanged != null)
                TempWewnetrznaChanged(this, e);
        }

        private OkresyPrzerw okresowosc = Okresowosc_DOMYSLNA;
        public delegate void OkresowoscDelegate(object sender, EventArgs e);
        public event OkresowoscDelegate OkresowoscChanged;
        private void FireOkresowoscChangedEvent(EventArgs e)
        {
            if (OkresowoscChanged != null)
                OkresowoscChanged(this, e);
        }

        private decimal iloscOkresow = IloscOkresow_DOMYSLNA;
        public delegate void IloscOkresowDelegate(object sender, EventArgs e);
        public event IloscOkresowDelegate IloscOkresowChanged;
        private void FireIloscOkresowChangedEvent(EventArgs e)
        {
            if (IloscOkresowChanged != null)
                IloscOkresowChanged(this, e);
        }

        public Przerwa()
        {
        }

        /// <summary>
        /// Assigns through the properties rather than the fields, so the setters' validation
        /// applies. For example, a negative dlugosc is rejected and the length stays empty.
        /// </summary>
        public Przerwa(string dlugosc, string temp, OkresyPrzerw okresowosc, decimal liczbaOkresow)
            : this()
        {
            Dlugosc = dlugosc;
            TempWewnetrzna = temp;
            Okresowosc = okresowosc;
            IloscOkresow = liczbaOkresow;
        }

        internal override void OdswiezWszystkieDane()
        {
            FireDlugoscChangedEvent(EventArgs.Empty);
            FireTempWewnetrznaChangedEvent(EventArgs.Empty);
            FireOkresowoscChangedEvent(EventArgs.Empty);
            FireIloscOkresowChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Compares parsed values, so "8" and "8.0" match. Two unparsable temperatures also match,
        /// because both map to the same sentinel. A null kandydat throws.
        /// </summary>
        internal bool CzyIdentyczy(Przerwa kandydat)
        {
            if ((Dlugosc_NUM == kandydat.Dlugosc_NUM) &&
                (TempWewnetrzna_NUM == kandydat.TempWewnetrzna_NUM) &&
                (Okresowosc == kandydat.Okresowosc) &&
                (IloscOkresow == kandydat.IloscOkresow))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checks length before temperature and returns the first failing name, or an empty string
        /// when both parse to usable values.
        /// </summary>
        internal override string Sprawdz()
        {
            if (Dlugosc_NUM.Equals(dlugosc_NIEPOPRAWNY))
                return Dlugosc_NAZWA;
            else if (TempWewnetrzna_NUM.Equals(tempWewnetrzna_NIEPOPRAWNY))
                return TempWewnetrzna_NAZWA;
            else
                return string.Empty;
        }

        public decimal Dlugosc_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(dlugosc, out wynik))
                    return wynik;
                else
                    return dlugosc_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Same rules as the numeric text properties of OGOopt: empty clears, non-negative numbers
        /// are stored, other input keeps the old text, and the event fires either way.
        /// </summary>
        public string Dlugosc
        {
            get { return dlugosc; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if(wynik >= 0)
                            dlugosc = value;
                    }
                }
                else
                    dlugosc = string.Empty;
                FireDlugoscChangedEvent(EventArgs.Empty);
            }
        }

        public decimal TempWewnetrzna_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(tempWewnetrzna, out wynik))
                    return wynik;
                else
                    return tempWewnetrzna_NIEPOPRAWNY;
            }
        }

        public string TempWewnetrzna
        {
            get { return tempWewnetrzna; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    // Unlike the length, any parsable number is kept, negatives included. A lone
                    // "-" is also stored, although TempWewnetrzna_NUM still returns the sentinel
                    // for it.
                    if (decimal.TryParse(value, out wynik) || value == "-")
                        tempWewnetrzna = value;
                }
                else
                    tempWewnetrzna = string.Empty;
                FireTempWewnetrznaChangedEvent(EventArgs.Empty);
            }
        }

        public OkresyPrzerw Okresowosc
        {
            get { return okresowosc; }
            set 
            {
                okresowosc = value;
                FireOkresowoscChangedEvent(EventArgs.Empty);
            }
        }

        public decimal IloscOkresow
        {
            get { return iloscOkresow; }
            set 
            {
                iloscOkresow = value;
                FireIloscOkresowChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns the share of the month's hours covered by breaks. Codziennie: length × whole
        /// days / hours; for example 8 h in a 720 h month gives 8 × 30 / 720 ≈ 0.333. DniRobocze
        /// and Weekendy scale a yearly day count from Stale to the month and then divide by the
        /// same hours, so the month length cancels out. Indywidualnie: length × IloscOkresow /
        /// hours, e.g. 2 × 3 / 720. A zero-hour month makes the decimal division throw
        /// DivideByZeroException.
        /// </summary>
        internal decimal CzescMiesiacaZprzerwami(uint liczbaGodzinWmiesiacu)
        {
            // Integer division drops leftover hours, so a 730-hour month counts as 30 days.
            uint liczbaDobWmiesiacu = liczbaGodzinWmiesiacu / 24;

            if (Okresowosc == OkresyPrzerw.Codziennie)
                return (Dlugosc_NUM * liczbaDobWmiesiacu) / liczbaGodzinWmiesiacu;
            else if (Okresowosc == OkresyPrzerw.DniRobocze)
                return (Dlugosc_NUM * Stale.LiczbaDniRobocze * liczbaGodzinWmiesiacu / Stale.LiczbaGodzinWroku) / liczbaGodzinWmiesiacu;
            else if (Okresowosc == OkresyPrzerw.Weekendy)
                return (Dlugosc_NUM * Stale.LiczbaDniWeekendy * liczbaGodzinWmiesiacu / Stale.LiczbaGodzinWroku) / liczbaGodzinWmiesiacu;
            else if (Okresowosc == OkresyPrzerw.Indywidualnie)
                return (Dlugosc_NUM * IloscOkresow) / liczbaGodzinWmiesiacu;
            else
                return 0;

        }

        /// <summary>
        /// Text for display. In Indywidualnie mode the count is converted with the current culture,
        /// so 3 gives "3 przerwa/m-c".
        /// </summary>
        internal string OkresowoscNapis()
        {
            if (Okresowosc == OkresyPrzerw.Codziennie)
                return "codziennie";
            else if (Okresowosc == OkresyPrzerw.DniRobocze)
                return "dni robocze";
            else if (Okresowosc == OkresyPrzerw.Weekendy)
                return "weekendy";
            else if (Okresowosc == OkresyPrzerw.Indywidualnie)
                return IloscOkresow + " przerwa/m-c";
            else
                return string.Empty;
        }

    }
}
