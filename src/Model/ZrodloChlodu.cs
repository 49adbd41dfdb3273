using System;

namespace ALLARA.Model
{
    /// <summary>
    /// Dane dotyczące systemu produkcji i dostarczenia chłodu.
    /// </summary>
    public class ZrodloChlodu : ZrodloCieplaNaCOlubWent
    {
        ///<summary>Nazwa parameteru ESEER wyświetlana w komunikatach o błędzie.</summary>
        internal const string WspESEER_NAZWA = "współczynnik efektywności energetycznej wytworzenia chłodu ESEER";
        internal const string WspESEER_DOMYSLNA = "";

        ///<summary>Nazwa parameteru CzyESEERobliczeniowy wyświetlana w komunikatach o błędzie.</summary>
        internal const string CzyESEERobliczeniowy_NAZWA = "";
        internal const bool CzyESEERobliczeniowy_DOMYSLNA = false;

        ///<summary>Nazwa parameteru EER100 wyświetlana w komunikatach o błędzie.</summary>
        internal const string WspEER100_NAZWA = "współczynnik efektywności energetycznej wytworzenia chłodu przy 100% obciążeniu";
        internal const string WspEER100_DOMYSLNA = "";
        
        ///<summary>Nazwa parameteru EER75 wyświetlana w komunikatach o błędzie.</summary>
        internal const string WspEER75_NAZWA = "współczynnik efektywności energetycznej wytworzenia chłodu przy 75% obciążeniu";
        internal const string WspEER75_DOMYSLNA = "";

        ///<summary>Nazwa parameteru EER50 wyświetlana w komunikatach o błędzie.</summary>
        internal const string WspEER50_NAZWA = "współczynnik efektywności energetycznej wytworzenia chłodu przy 50% obciążeniu";
        internal const string WspEER50_DOMYSLNA = "";

        ///<summary>Nazwa parameteru EER25 wyświetlana w komunikatach o błędzie.</summary>
        internal const string WspEER25_NAZWA = "współczynnik efektywności energetycznej wytworzenia chłodu przy 25% obciążeniu";
        internal const string WspEER25_DOMYSLNA = "";

        ///<summary>Deleguje metodę obslugującą zdarzenie ustawienia wartości współczynnika ESEER.</summary>
        public delegate void WspESEERDelegate(object sender, EventArgs e);

        /// <summary> Deleguje metodę obslugującą zdarzenie ustawienia wartości parametru CzyESEERobliczeniowy.</summary>
        public delegate void CzyESEERobliczeniowyDelegate(object sender, EventArgs e);

        ///<summary>Deleguje metodę obslugującą zdarzenie ustawienia wartości współczynnika EER.</summary>
        public delegate void WspEER100Delegate(object sender, EventArgs e);
        ///<summary>Deleguje metodę obslugującą zdarzenie ustawienia wartości współczynnika EER.</summary>
        public delegate void WspEER75Delegate(object sender, EventArgs e);
        ///<summary>Deleguje metodę obslugującą zdarzenie ustawienia wartości współczynnika EER.</summary>
        public delegate void WspEER50Delegate(object sender, EventArgs e);
        ///<summary>Deleguje metodę obslugującą zdarzenie ustawienia wartości współczynnika EER.</summary>
        public delegate void WspEER25Delegate(object sender, EventArgs e);

        ///<summary>Współczynnik efektywności energetycznej wytworzenia chłodu - WspESEER.</summary>
        private string wspESEER = "";
        /// <summary> Parametr definiujący czy wartość ESEER jest obliczeniowa.</summary>
        private bool czyESEERobliczeniowy = false;
        ///<summary>Współczynnik EER dla 100% obciążenia.</summary>
        private string wspEER100 = "";
        ///<summary>Współczynnik EER dla 75% obciążenia.</summary>
        private string wspEER75 = "";
        ///<summary>Współczynnik EER dla 50% obciążenia.</summary>
        private string wspEER50 = "";
        ///<summary>Współczynnik EER dla 25% obciążenia.</summary>
        private string wspEER25 = "";

        ///<summary>Deleguje metodę obslugującą zdarzenie ustawienia wartości WspESEER.</summary>
        private WspESEERDelegate wspESEERChanged;

        /// <summary>Zdarzenie generowane, gdy zainicjowana jest procedura zmiany wartości parameteru WspESEER.</summary>
        public event WspESEERDelegate WspESEERChanged {
            // Subscriptions go into the private delegate field that the matching Fire method
            // invokes.
            add { wspESEERChanged += value; }
            remove { wspESEERChanged -= value; }
        }
        
        /// <seealso cref="CzyESEERobliczeniowy"/>
        private CzyESEERobliczeniowyDelegate czyESEERobliczeniowyChanged;

        /// <summary>Zdarzenie generowane, gdy zainicjowana jest procedura zmiany wartości parameteru CzyESEERobliczeniowy.</summary>
        public event CzyESEERobliczeniowyDelegate CzyESEERobliczeniowyChanged {
            add { czyESEERobliczeniowyChanged += value; }
            remove { czyESEERobliczeniowyChanged -= value; }
        }

        /// <summary>Deleguje metodę obslugującą zdarzenie, które jest generowane, gdy zainicjowana jest procedura zmiany wartości Eer100.</summary>
        /// <seealso cref="WspEER100"/>
        private WspEER100Delegate wspEER100Changed;

        /// <summary>Zdarzenie generowane, gdy zainicjowana jest procedura zmiany wartości Eer100.</summary>
        public event WspEER100Delegate WspEER100Changed {
            add { wspEER100Changed += value; }
            remove { wspEER100Changed -= value; }
        }

        /// <seealso cref="WspEER75"/>
        private WspEER75Delegate wspEER75Changed;

        /// <summary>Zdarzenie generowane, gdy zainicjowana jest procedura zmiany wartości Eer75.</summary>
        public event WspEER75Delegate WspEER75Changed {
            add { wspEER75Changed += value; }
            remove { wspEER75Changed -= value; }
        }

        /// <seealso cref="WspEER50"/>
        private WspEER50Delegate wspEER50Changed;

        /// <summary>Zdarzenie generowane, gdy zainicjowana jest procedura zmiany wartości Eer50.</summary>
        public event WspEER50Delegate WspEER50Changed {
            add { wspEER50Changed += value; }
            remove { wspEER50Changed -= value; }
        }

        /// <seealso cref="WspEER25"/>
        private WspEER25Delegate wspEER25Changed;

        /// <summary>Zdarzenie generowane, gdy zainicjowana jest procedura zmiany wartości Eer25.</summary>
        public event WspEER25Delegate WspEER25Changed {
            add { wspEER25Changed += value; }
            remove { wspEER25Changed -= value; }
        }

        /// <summary>
        /// A new instance starts with every coefficient as empty text. Each _NUM property therefore
        /// reads 0, and Sprawdz reports the ESEER name until a value is assigned.
        /// </summary>
        public ZrodloChlodu()
        {
        }

        /// <summary>Wymusza odświeżenie wszystkich danych.</summary>
        internal override void OdswiezWszystkieDane()
        {
            // The inherited data is refreshed first, so subscribers to base class values are
            // notified before those of the cooling coefficients.
            base.OdswiezWszystkieDane();

            // Raised in a fixed order: ESEER, then its calculated flag, then EER at 100, 75, 50
            // and 25 percent load. No stored value changes here.
            FireWspESEERChangedEvent(EventArgs.Empty);
            FireCzyESEERobliczeniowyChangedEvent(EventArgs.Empty);
            FireWspEER100ChangedEvent(EventArgs.Empty);
            FireWspEER75ChangedEvent(EventArgs.Empty);
            FireWspEER50ChangedEvent(EventArgs.Empty);
            FireWspEER25ChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Sprawdza czy dane sa poprawne.
        /// </summary>
        /// <returns>Nazwa pierwszego nieprawidlowego parametru.</returns>
        internal override string Sprawdz() {
            // Errors from the base class win. The cooling coefficients are checked only when the
            // base check returns an empty string, and only the first failing name is returned. An
            // empty result means every parameter passed.
            string err = base.Sprawdz();
            if (err != String.Empty) {
                return err;
            } else if (WspESEER_NUM.Equals(wspESEER_NIEPOPRAWNY)) {
                // ESEER is always required. Empty text, unparsable text and a stored "0" all read
                // as the sentinel 0, so "", "abc" and "0" each fail here with this name.
                return WspESEER_NAZWA;
            } else if (CzyESEERobliczeniowy && WspEER100_NUM.Equals(wspEER100_NIEPOPRAWNY)) {
                // The four part-load EER values are checked only when ESEER is marked as
                // calculated. For a catalogue ESEER they are never required. They are tested from
                // 100 down to 25 percent, so with EER100 and EER25 both missing only the EER100
                // name is returned.
                return WspEER100_NAZWA;
            } else if (CzyESEERobliczeniowy && WspEER75_NUM.Equals(wspEER75_NIEPOPRAWNY)) {
                return WspEER75_NAZWA;
            } else if (CzyESEERobliczeniowy && WspEER50_NUM.Equals(wspEER50_NIEPOPRAWNY)) {
                return WspEER50_NAZWA;
            } else if (CzyESEERobliczeniowy && WspEER25_NUM.Equals(wspEER25_NIEPOPRAWNY)) {
                return WspEER25_NAZWA;
            } else
                return String.Empty;
        }

        /// <summary>Porównuje zródło chłodu</summary>
        internal bool CzyIdentyczny(ZrodloChlodu kandydat) {
            // Coefficients are compared as parsed numbers, so "3" and "3,0" match, and an empty
            // coefficient matches "0". Nazwa takes part in the comparison, UdzialZrodla does not.
            // The EER values count even when ESEER is catalogue. kandydat must not be null.
            if (
                this.NosnikEnergiiKoncowej == kandydat.NosnikEnergiiKoncowej
                && this.WspolczynnikNakladu_w == kandydat.WspolczynnikNakladu_w
                && this.Nazwa == kandydat.Nazwa
                && this.SprawnoscAkumulacji == kandydat.SprawnoscAkumulacji
                && this.SprawnoscTransportu == kandydat.SprawnoscTransportu
                && this.SprawnoscRegulacjiIwykorzystania == kandydat.SprawnoscRegulacjiIwykorzystania
                && this.WspESEER_NUM == kandydat.WspESEER_NUM
                && this.CzyESEERobliczeniowy == kandydat.CzyESEERobliczeniowy
                && this.WspEER100_NUM == kandydat.WspEER100_NUM
                && this.WspEER75_NUM == kandydat.WspEER75_NUM
                && this.WspEER50_NUM == kandydat.WspEER50_NUM
                && this.WspEER25_NUM == kandydat.WspEER25_NUM
                        )
            {
                         return true;
            }
                     return false;
        }

        /// <summary>Porównuje zródło chłodu z innym źródłem chłodu pomijając nazwę zrodła</summary>
        internal bool CzyIdentyczny_PodzialNaStrefy(ZrodloChlodu kandydat) {
            // Same fields as CzyIdentyczny, except that Nazwa is left out and UdzialZrodla is
            // compared instead. Two sources that differ only in name count as identical here.
            if (
               this.NosnikEnergiiKoncowej == kandydat.NosnikEnergiiKoncowej
               && this.WspolczynnikNakladu_w == kandydat.WspolczynnikNakladu_w
               && this.UdzialZrodla == kandydat.UdzialZrodla
               && this.SprawnoscAkumulacji == kandydat.SprawnoscAkumulacji
               && this.SprawnoscTransportu == kandydat.SprawnoscTransportu
               && this.SprawnoscRegulacjiIwykorzystania == kandydat.SprawnoscRegulacjiIwykorzystania
               && this.WspESEER_NUM == kandydat.WspESEER_NUM
               && this.CzyESEERobliczeniowy == kandydat.CzyESEERobliczeniowy
               && this.WspEER100_NUM == kandydat.WspEER100_NUM
               && this.WspEER75_NUM == kandydat.WspEER75_NUM
               && this.WspEER50_NUM == kandydat.WspEER50_NUM
               && this.WspEER25_NUM == kandydat.WspEER25_NUM
                       )
            {
                        return true;
            }
                    return false;
        }
        #region wspESEER METODY
        
        /// <summary>Pobranie wartości współczynnika wytworzenia chłodu w wymiarze oczekiwanym przez inne klasy.</summary>
        ///<returns>Wartość typu decimal reprezentująca całą liczbę zapisaną w tekście lub 0,
        ///jeśli tekst nie może zostać poprawnie zinterpretowany.</returns>
        public decimal WspESEER_NUM {
            get {
                decimal a;
                // Without a culture argument, decimal.TryParse uses the current culture, so the
                // accepted decimal separator follows the system settings. Failure, including empty
                // text, yields the sentinel 0, which cannot be told apart from a stored "0".
                if (decimal.TryParse(wspESEER, out a)) {
                    return a;
                } else
                    return wspESEER_NIEPOPRAWNY;
            }
        }

        /// <summary>Pobranie lub ustawienie współczynnika ESEER.</summary>
        /// <value>Ciąg znaków nie mogący przedstawiać liczby ujemnej. Próba przypisania
        /// liczby ujemnej lub tekstu niebędącego liczbą pozostawia dotychczasową wartość.</value>
        public string WspESEER {
            get {
                return wspESEER;
            }
            set {
                // value must not be null, because Length is read first. Empty text clears the
                // coefficient. Other text is kept only if it parses to zero or more. For example,
                // with "3,2" stored, assigning "-1" or "abc" leaves "3,2".
                if (value.Length > 0) {
                    decimal temp;
                    // The text is stored exactly as typed, not reformatted. It is parsed again on
                    // every read of WspESEER_NUM.
                    if (decimal.TryParse(value, out temp))
                        if (temp >= 0)
                            wspESEER = value;
                } else
                    wspESEER = "";
                // Raised after every assignment, including rejected ones, so subscribers are
                // notified even when the stored text has not changed.
                FireWspESEERChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>Metoda uruchamiana gdy zainicjowana jest procedura zmiany wartości współczynnika ESEER.</summary>
        private void FireWspESEERChangedEvent(EventArgs e) {
            // The delegate field is null while no handler is subscribed.
            if (wspESEERChanged != null) {
                wspESEERChanged(this, e);
            }
        }
        #endregion

        #region CzyESEERobliczeniowy METODY

        /// <summary>Pobranie lub ustawienie typu ESEER (obliczeniowy/katalogowy).</summary>
        /// <value><c>true</c> gdy ESEER jest obliczeniowy, <c>false</c> gdy ESEER jest katalogowy.</value>
        public bool CzyESEERobliczeniowy {
            get {
                return czyESEERobliczeniowy;
            }
            set {
                // Stored without comparison, so assigning the current value still raises the
                // event. This flag decides whether Sprawdz requires the four EER values.
                czyESEERobliczeniowy = value;
                FireCzyESEERobliczeniowyChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>Metoda uruchamiana gdy zainicjowana jest procedura zmiany wartości CzyESEERobliczeniowy.</summary>
        private void FireCzyESEERobliczeniowyChangedEvent(EventArgs e) {
            if (czyESEERobliczeniowyChanged != null) {
                czyESEERobliczeniowyChanged(this, e);
            }
        }
        #endregion

        #region EER100 METODY
        /// <summary>Pobiera Eer przy 100% obciążeniu w wymiarze oczekiwanym przez inne klasy.</summary>
        ///<returns>Wartość typu decimal reprezentująca całą liczbę zapisaną w tekście lub 0,
        ///jeśli tekst nie może zostać poprawnie zinterpretowany.</returns>
        public decimal WspEER100_NUM {
            get {
                decimal a;
                // Same parsing as WspESEER_NUM: current culture, with 0 for empty or unparsable
                // text.
                if (decimal.TryParse(wspEER100, out a)) {
                    return a;
                } else
                    return wspEER100_NIEPOPRAWNY;
            }
        }

        /// <summary>Pobranie lub ustawienie współczynnika EER przy 100% obciążeniu.</summary>
        /// <value>Ciąg znaków nie mogący przedstawiać liczby ujemnej. Próba przypisania
        /// liczby ujemnej lub tekstu niebędącego liczbą pozostawia dotychczasową wartość.</value>
        public string WspEER100 {
            get {
                return wspEER100;
            }
            set {
                // Same rules as WspESEER: null is not accepted, empty text clears, negative or
                // unparsable text keeps the old value, and the event fires in every case.
                if (value.Length > 0) {
                    decimal temp;
                    if (decimal.TryParse(value, out temp))
                        if (temp >= 0)
                            wspEER100 = value;
                } else
                    wspEER100 = "";
                FireWspEER100ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>Metoda uruchamiana gdy zainicjowana jest procedura zmiany wartości Eer100.</summary>
        private void FireWspEER100ChangedEvent(EventArgs e) {
            if (wspEER100Changed != null) {
                wspEER100Changed(this, e);
            }
        }
        #endregion

        #region EER75 METODY
        /// <summary>Pobiera Eer przy 75% obciążeniu w wymiarze oczekiwanym przez inne klasy.</summary>
        ///<returns>Wartość typu decimal reprezentująca całą liczbę zapisaną w tekście lub 0,
        ///jeśli tekst nie może zostać poprawnie zinterpretowany.</returns>
        public decimal WspEER75_NUM {
            get {
                decimal a;
                // Same parsing as WspESEER_NUM: current culture, with 0 for empty or unparsable
                // text.
                if (decimal.TryParse(wspEER75, out a)) {
                    return a;
                } else
                    return wspEER75_NIEPOPRAWNY;
            }
        }

        /// <summary>Pobranie lub ustawienie współczynnika EER przy 75% obciążeniu.</summary>
        /// <value>Ciąg znaków nie mogący przedstawiać liczby ujemnej. Próba przypisania
        /// liczby ujemnej lub tekstu niebędącego liczbą pozostawia dotychczasową wartość.</value>
        public string WspEER75 {
            get {
                return wspEER75;
            }
            set {
                // Same rules as WspESEER: null is not accepted, empty text clears, negative or
                // unparsable text keeps the old value, and the event fires in every case.
                if (value.Length > 0) {
                    decimal temp;
                    if (decimal.TryParse(value, out temp))
                        if (temp >= 0)
                            wspEER75 = value;
                } else
                    wspEER75 = "";
                FireWspEER75ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>Metoda uruchamiana gdy zainicjowana jest procedura zmiany wartości Eer75.</summary>
        private void FireWspEER75ChangedEvent(EventArgs e) {
            if (wspEER75Changed != null) {
                wspEER75Changed(this, e);
            }
        }
        #endregion

        #region EER50 METODY
        /// <summary>Pobiera Eer przy 50% obciążeniu w wymiarze oczekiwanym przez inne klasy.</summary>
        ///<returns>Wartość typu decimal reprezentująca całą liczbę zapisaną w tekście lub 0,
        ///jeśli tekst nie może zostać poprawnie zinterpretowany.</returns>
        public decimal WspEER50_NUM {
            get {
                decimal a;
                // Same parsing as WspESEER_NUM: current culture, with 0 for empty or unparsable
                // text.
                if (decimal.TryParse(wspEER50, out a)) {
                    return a;
                } else
                    return wspEER50_NIEPOPRAWNY;
            }
        }

        /// <summary>Pobranie lub ustawienie współczynnika EER przy 50% obciążeniu.</summary>
        /// <value>Ciąg znaków nie mogący przedstawiać liczby ujemnej. Próba przypisania
        /// liczby ujemnej lub tekstu niebędącego liczbą pozostawia dotychczasową wartość.</value>
        public string WspEER50 {
            get {
                return wspEER50;
            }
            set {
                // Same rules as WspESEER: null is not accepted, empty text clears, negative or
                // unparsable text keeps the old value, and the event fires in every case.
                if (value.Length > 0) {
                    decimal temp;
                    if (decimal.TryParse(value, out temp))
                        if (temp >= 0)
                            wspEER50 = value;
                } else
                    wspEER50 = "";
                FireWspEER50ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>Metoda uruchamiana gdy zainicjowana jest procedura zmiany wartości Eer50.</summary>
        private void FireWspEER50ChangedEvent(EventArgs e) {
            if (wspEER50Changed != null) {
                wspEER50Changed(this, e);
            }
        }
        #endregion

        #region EER25 METODY
        /// <summary>Pobiera Eer przy 25% obciążeniu w wymiarze oczekiwanym przez inne klasy.</summary>
        ///<returns>Wartość typu decimal reprezentująca całą liczbę zapisaną w tekście lub 0,
        ///jeśli tekst nie może zostać poprawnie zinterpretowany.</returns>
        public decimal WspEER25_NUM {
            get {
                decimal a;
                // Same parsing as WspESEER_NUM: current culture, with 0 for empty or unparsable
                // text.
                if (decimal.TryParse(wspEER25, out a)) {
                    return a;
                } else 
                    return wspEER25_NIEPOPRAWNY;
            }
        }

        /// <summary>Pobranie lub ustawienie współczynnika EER przy 25% obciążeniu.</summary>
        /// <value>Ciąg znaków nie mogący przedstawiać liczby ujemnej. Próba przypisania
        /// liczby ujemnej lub tekstu niebędącego liczbą pozostawia dotychczasową wartość.</value>
        public string WspEER25 {
            get {
                return wspEER25;
            }
            set {
                // Same rules as WspESEER: null is not accepted, empty text clears, negative or
                // unparsable text keeps the old value, and the event fires in every case.
                if (value.Length > 0) {
                    decimal temp;
                    if (decimal.TryParse(value, out temp))
                        if (temp >= 0)
                            wspEER25 = value;
                } else
                    wspEER25 = "";
                FireWspEER25ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>Metoda uruchamiana gdy zainicjowana jest procedura zmiany wartości Eer25.</summary>
        private void FireWspEER25ChangedEvent(EventArgs e) {
            if (wspEER25Changed != null) {
                wspEER25Changed(this, e);
            }
        }
        #endregion

        /// <summary>
        /// Zero marks a missing or unparsable coefficient. Sprawdz compares each _NUM value with
        /// these constants, so they must equal what the getters return on parse failure.
        /// </summary>
        internal const decimal wspESEER_NIEPOPRAWNY = 0;
        internal const decimal wspEER100_NIEPOPRAWNY = 0;
        internal const decimal wspEER75_NIEPOPRAWNY = 0;
        internal const decimal wspEER50_NIEPOPRAWNY = 0;
        internal const decimal wspEER25_NIEPOPRAWNY = 0;
    }
}
