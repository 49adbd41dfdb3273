/*
 * Models a motor-driven device as a heat-gain source: five factors are kept as the text the user
 * typed, parsed to decimals on demand, and combined in Cieplo with the quantity from the base
 * class and the motor efficiency. Each text setter stores only non-empty text that parses to a
 * non-negative decimal, falls back to the empty default on empty input, and raises its change
 * event on every call. OdswiezWszystkieDane re-raises every event after the base class does.
 * Sprawdz reports the first factor whose parsed value is zero, after the base class checks have
 * passed.
 */
using System;

namespace ALLARA.Model
{
    public class ZZurzadzenieZsilnikiem : ZrodloZyskow
    {
        #region Pola
        internal const string Moc_NAZWA = "moc zainstalowana";
        internal const string Moc_DOMYSLNA = "";
        /// <summary>
        /// Value Moc_NUM returns when the text does not parse; because it is zero, a typed "0" and
        /// an unparseable or empty entry look the same, and Sprawdz rejects both.
        /// </summary>
        internal static readonly decimal moc_NIEPOPRAWNY = 0.0M;
        public delegate void MocDelegate(object sender, EventArgs e);
        public event MocDelegate MocChanged;
        /// <summary>
        /// Raw text of the power; it starts empty, so Moc_NUM yields 0 and Sprawdz reports this
        /// field until a value is entered.
        /// </summary>
        private string moc = Moc_DOMYSLNA;
        
        internal const string WspWykorzystaniaMocy_NAZWA = "współczynnik wykorzystania zainstalowanej mocy";
        internal const string WspWykorzystaniaMocy_DOMYSLNA = "";
        internal static readonly decimal wspWykorzystaniaMocy_NIEPOPRAWNY = 0.0M;
        public delegate void WspWykorzystaniaMocyDelegate(object sender, EventArgs e);
        public event WspWykorzystaniaMocyDelegate WspWykorzystaniaMocyChanged;
        private string wspWykorzystaniaMocy = WspWykorzystaniaMocy_DOMYSLNA;
        
        internal const string WspObciazenia_NAZWA = "współczynnik obciążenia";
        internal const string WspObciazenia_DOMYSLNA = "";
        internal static readonly decimal wspObciazenia_NIEPOPRAWNY = 0.0M;
        public delegate void WspObciazeniaDelegate(object sender, EventArgs e);
        public event WspObciazeniaDelegate WspObciazeniaChanged;
        private string wspObciazenia = WspObciazenia_DOMYSLNA;
        
        internal const string WspJednoczesnosci_NAZWA = "współczynnik jednoczesności pracy";
        internal const string WspJednoczesnosci_DOMYSLNA = "";
        internal static readonly decimal wspJednoczesnosci_NIEPOPRAWNY = 0.0M;
        public delegate void WspJednoczesnosciDelegate(object sender, EventArgs e);
        public event WspJednoczesnosciDelegate WspJednoczesnosciChanged;
        private string wspJednoczesnosci = WspJednoczesnosci_DOMYSLNA;
        
        internal const string WspPrzyswajaniaCiepla_NAZWA = "współczynnik przyswajania ciepła";
        internal const string WspPrzyswajaniaCiepla_DOMYSLNA = "";
        internal static readonly decimal wspPrzyswajaniaCiepla_NIEPOPRAWNY = 0.0M;
        public delegate void WspPrzyswajaniaCieplaDelegate(object sender, EventArgs e);
        public event WspPrzyswajaniaCieplaDelegate WspPrzyswajaniaCieplaChanged;
        private string wspPrzyswajaniaCiepla = WspPrzyswajaniaCiepla_DOMYSLNA;

        internal const string SprawnoscSilnika_NAZWA = "sprawność silnika";
        /// <summary>
        /// Percent, not a fraction: Cieplo divides by this value over 100, so the default 85 acts
        /// as a factor of 0.85.
        /// </summary>
        internal static readonly decimal SprawnoscSilnika_DOMYSLNA = 85.0M; //[%]
        public delegate void SprawnoscSilnikaDelegate(object sender, EventArgs e);
        public event SprawnoscSilnikaDelegate SprawnoscSilnikaChanged;
        private decimal sprawnoscSilnika = SprawnoscSilnika_DOMYSLNA; //[%]
        #endregion

        public ZZurzadzenieZsilnikiem()
            : base()
        {   
        }
        /// <summary>
        /// Runs the base refresh first, then raises the event for every property here, so each
        /// listener re-reads its value even though nothing changed.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            base.OdswiezWszystkieDane();
            FireMocChangedEvent(EventArgs.Empty);
            FireWspJednoczesnosciChangedEvent(EventArgs.Empty);
            FireWspWykorzystaniaMocyChangedEvent(EventArgs.Empty);
            FireWspObciazeniaChangedEvent(EventArgs.Empty);
            FireWspPrzyswajaniaCieplaChangedEvent(EventArgs.Empty);
            FireSprawnoscSilnikaChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Returns the display name of the first invalid field, or an empty string when all pass;
        /// SprawnoscSilnika is not checked here.
        /// </summary>
        internal override string Sprawdz()
        {
            String wynik = base.Sprawdz();
            // Errors from the base class take precedence, so only one field name is ever reported.
            if (wynik != String.Empty) return wynik;
            // Decimal equality ignores trailing zeros, so text such as "0.00" parses to a value
            // equal to 0.0M and is rejected as well.
            if (Moc_NUM.Equals(moc_NIEPOPRAWNY)) return Moc_NAZWA;
            if (WspWykorzystaniaMocy_NUM.Equals(wspWykorzystaniaMocy_NIEPOPRAWNY)) return WspWykorzystaniaMocy_NAZWA;
            if (WspObciazenia_NUM.Equals(wspObciazenia_NIEPOPRAWNY)) return WspObciazenia_NAZWA;
            if (WspJednoczesnosci_NUM.Equals(wspJednoczesnosci_NIEPOPRAWNY)) return WspJednoczesnosci_NAZWA; 
            if (WspPrzyswajaniaCiepla_NUM.Equals(wspPrzyswajaniaCiepla_NIEPOPRAWNY)) return WspPrzyswajaniaCiepla_NAZWA;
            return String.Empty;
        }
        #region Moc
        /// <summary>
        /// Parses the stored text on every read; the overload used follows the current culture, so
        /// the accepted decimal separator depends on it.
        /// </summary>
        public decimal Moc_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(moc, out wynik))
                {
                    return wynik;
                }
                else
                {
                    return (moc_NIEPOPRAWNY);
                }
            }
        }
        public string Moc
        {
            get
            {
                return moc;
            }
            set
            {
                // Length is read directly, so the setter expects a non-null string.
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        // Negative or unparseable text leaves the previous value in place; for
                        // example, with "12" stored, setting "-3" or "abc" keeps "12".
                        if (wynik >= 0.0M)
                        {
                            // Stores the text exactly as given rather than the parsed decimal, so
                            // the getter returns what was typed.
                            moc = value;
                        }
                    }
                }
                else
                {
                    moc = Moc_DOMYSLNA;
                }
                // Raised whether the input was accepted or not, so a listener re-reading Moc after
                // a rejected entry sees the kept value.
                FireMocChangedEvent(EventArgs.Empty);
            }
        }
        private void FireMocChangedEvent(EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            MocDelegate MocChanged_ = MocChanged;
            if (MocChanged_ != null)
                MocChanged_(this, e);
        }
        #endregion

        #region WspWykorzystaniaMocy
        /// <summary>
        /// Same parse rule as Moc_NUM: text that does not parse, including the empty default, reads
        /// as zero.
        /// </summary>
        public decimal WspWykorzystaniaMocy_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(wspWykorzystaniaMocy, out wynik))
                {
                    return wynik;
                }
                else
                {
                    return (wspWykorzystaniaMocy_NIEPOPRAWNY);
                }
            }
        }
        public string WspWykorzystaniaMocy
        {
            get
            {
                return wspWykorzystaniaMocy;
            }
            set
            {
                // Same acceptance rule as Moc: empty resets to the default, non-negative decimal
                // text is stored, anything else is ignored.
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0M)
                        {
                            wspWykorzystaniaMocy = value;
                        }
                    }
                }
                else
                {
                    wspWykorzystaniaMocy = WspWykorzystaniaMocy_DOMYSLNA;
                }
                FireWspWykorzystaniaMocyChangedEvent(EventArgs.Empty);
            }
        }
        private void FireWspWykorzystaniaMocyChangedEvent(EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            WspWykorzystaniaMocyDelegate WspWykorzystaniaMocyChanged_ = WspWykorzystaniaMocyChanged;
            if (WspWykorzystaniaMocyChanged_ != null)
                WspWykorzystaniaMocyChanged_(this, e);
        }        
        #endregion

         #region WspObciazenia
        /// <summary>
        /// Reads as zero when the stored text does not parse, which Sprawdz treats as missing.
        /// </summary>
        public decimal WspObciazenia_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(wspObciazenia, out wynik))
                {
                    return wynik;
                }
                else
                {
                    return (wspObciazenia_NIEPOPRAWNY);
                }
            }
        }
        public string WspObciazenia
        {
            get
            {
                return wspObciazenia;
            }
            // Same acceptance rule as Moc, and the change event is raised on every call.
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0M)
                        {
                            wspObciazenia = value;
                        }
                    }
                }
                else
                {
                    wspObciazenia = WspObciazenia_DOMYSLNA;
                }
                 FireWspObciazeniaChangedEvent(EventArgs.Empty);
            }
        }
        private void FireWspObciazeniaChangedEvent(EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            WspObciazeniaDelegate WspObciazeniaChanged_ = WspObciazeniaChanged;
            if (WspObciazeniaChanged_ != null)
                WspObciazeniaChanged_(this, e);
        }  
        #endregion

        #region WspJednoczesnosci
        /// <summary>
        /// Reads as zero when the stored text does not parse, which Sprawdz treats as missing.
        /// </summary>
        public decimal WspJednoczesnosci_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(wspJednoczesnosci, out wynik))
                {
                    return wynik;
                }
                else
                {
                    return (wspJednoczesnosci_NIEPOPRAWNY);
                }
            }
        }
        public string WspJednoczesnosci
        {
            get
            {
                return wspJednoczesnosci;
            }
            // Same acceptance rule as Moc, and the change event is raised on every call.
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0M)
                        {
                            wspJednoczesnosci = value;
                        }
                    }
                }
                else
                {
                    wspJednoczesnosci = WspJednoczesnosci_DOMYSLNA;
                }
                FireWspJednoczesnosciChangedEvent(EventArgs.Empty);
            }
        }
        private void FireWspJednoczesnosciChangedEvent(EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            WspJednoczesnosciDelegate WspJednoczesnosciChanged_ = WspJednoczesnosciChanged;
            if (WspJednoczesnosciChanged_ != null)
                WspJednoczesnosciChanged_(this, e);
        }  
        #endregion

        #region WspPrzyswajaniaCiepla
        /// <summary>
        /// Reads as zero when the stored text does not parse, which Sprawdz treats as missing.
        /// </summary>
        public decimal WspPrzyswajaniaCiepla_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(wspPrzyswajaniaCiepla, out wynik))
                {
                    return wynik;
                }
                else
                {
                    return (wspPrzyswajaniaCiepla_NIEPOPRAWNY);
                }
            }
        }
        public string WspPrzyswajaniaCiepla
        {
            get
            {
                return wspPrzyswajaniaCiepla;
            }
            // Same acceptance rule as Moc, and the change event is raised on every call.
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0.0M)
                        {
                            wspPrzyswajaniaCiepla = value;
                        }
                    }
                }
                else
                {
                    wspPrzyswajaniaCiepla = WspPrzyswajaniaCiepla_DOMYSLNA;
                }
                FireWspPrzyswajaniaCieplaChangedEvent(EventArgs.Empty);
            }
        }
        private void FireWspPrzyswajaniaCieplaChangedEvent(EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            WspPrzyswajaniaCieplaDelegate WspPrzyswajaniaCieplaChanged_ = WspPrzyswajaniaCieplaChanged;
            if (WspPrzyswajaniaCieplaChanged_ != null)
                WspPrzyswajaniaCieplaChanged_(this, e);
        }
         #endregion

        #region SprawnoscSilnika
        /// <summary>
        /// Unlike the other factors this is a decimal with no range check; a value of 0 makes
        /// Cieplo divide by zero and throw DivideByZeroException.
        /// </summary>
        public decimal SprawnoscSilnika
        {
            get
            {
                return sprawnoscSilnika;
            }
            set
            {
                sprawnoscSilnika = value;
                FireSprawnoscSilnikaChangedEvent(EventArgs.Empty);
            }
        }
        private void FireSprawnoscSilnikaChangedEvent(EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            SprawnoscSilnikaDelegate SprawnoscSilnikaChanged_ = SprawnoscSilnikaChanged;
            if (SprawnoscSilnikaChanged_ != null)
                SprawnoscSilnikaChanged_(this, e);
        }
        #endregion

        /// <summary>
        /// Product of the base-class quantity and the five parsed factors, divided by the
        /// efficiency fraction and then by 1000, in left-to-right order. Example: Ilosc 2, Moc 5,
        /// factors 0.8, 0.5, 1, 1 and efficiency 85 give 2*5*0.8*0.5 = 4, then 4 / 0.85 ≈ 4.7059,
        /// then ≈ 0.0047059. Any factor left at zero makes the result zero.
        /// </summary>
        internal override decimal Cieplo(decimal tempWewn)
        {
            return Ilosc_NUM * Moc_NUM * WspWykorzystaniaMocy_NUM * WspObciazenia_NUM * WspJednoczesnosci_NUM * WspPrzyswajaniaCiepla_NUM / (SprawnoscSilnika/100) / 1000;
        }
    }
}
