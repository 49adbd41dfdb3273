using ALLARA.Model;

namespace ALLARA.Model
{
    /// <summary>
    /// Element pojemnościowy będący składnikiem pochłaniającym lub wydzielającym ciepło w budynku.
    /// </summary>
    public class ElementPojemnosciowy : KlasaModelu
    {
        /// <summary>
        /// All four fields start empty, so a new element fails Sprawdz on capacity until a value is
        /// entered.
        /// </summary>
        private string opis = "";
        private string pojemnosc = "";
        private string stratyCiepla = "";
        private string zrodloCiepla = "";

        #region Konstruktor, metody wewnętrzne

        /// <summary>
        /// Tworzy nową instancję klasy ElementPojemnosciowy.
        /// </summary>
        public ElementPojemnosciowy() { }

        /// <summary>
        /// Zgłasza zdarzenia zmiany wszystkich właściwości.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // Raises every change event in turn, so listeners reload all four values at once.
            this.FireOpisChangedEvent(System.EventArgs.Empty);
            this.FirePojemnoscChangedEvent(System.EventArgs.Empty);
            this.FireStratyCieplaChangedEvent(System.EventArgs.Empty);
            this.FireZrodloCieplaChangedEvent(System.EventArgs.Empty);
        }

        /// <summary>
        /// Sprawdza poprawność danych w obiekcie.
        /// </summary>
        /// <returns></returns>
        internal override string Sprawdz()
        {
            // Zero is the invalid marker, so empty, unparsable and typed "0" values all fail.
            // Capacity is checked before heat losses, and only the first failing name is returned.
            if (this.Pojemnosc_NUM.Equals(pojemnosc_NIEPOPRAWNY))
                return Pojemnosc_NAZWA;

            if (this.StratyCiepla_NUM.Equals(stratyCiepla_NIEPOPRAWNY))
                return StratyCiepla_NAZWA;

            return string.Empty;
        }

        /// <summary>
        /// Sprawdza poprawność danych w obiekcie.
        /// </summary>
        internal string SprawdzZeZrodlem()
        {
            // Runs the same checks as Sprawdz and also requires a heat source. A source made only
            // of spaces counts as missing.
            string wynik = Sprawdz();

            if (wynik != string.Empty) return wynik;

            if (this.ZrodloCiepla.Trim() == string.Empty) return ZrodloCiepla_NAZWA;

            return string.Empty;
        }

        /// <summary>
        /// Sprawdza czy wartości właściwości tego obiektu
        /// są identyczne z właściwościami obiektu kandydat.
        /// </summary>
        internal bool CzyIdentyczny(ElementPojemnosciowy kandydat)
        {
            // Descriptions are compared after trimming and numbers by value, so "2" and "2.0"
            // match. ZrodloCiepla is not compared. Two unparsable values both read as 0 and also
            // match.
            if (this.Opis.Trim().Equals(kandydat.Opis.Trim()) &&
                this.Pojemnosc_NUM.Equals(kandydat.Pojemnosc_NUM) &&
                this.StratyCiepla_NUM.Equals(kandydat.StratyCiepla_NUM))
                return true;
            return false;
        }

        #endregion // Konstruktor, metody wewnętrzne

        #region Właściwości

        /// <summary>
        /// Nazwa właściwości Opis.
        /// </summary>
        internal const string Opis_NAZWA = "opis";

        /// <summary>
        /// Wartość domyślna właściwości opis.
        /// </summary>
        internal const string Opis_DOMYSLNA = "";

        /// <summary>
        /// Dowolny opis przeznaczenia tego elementu pojemnościowego.
        /// </summary>
        public string Opis
        {
            get { return this.opis; }
            set
            {
                // Stored as given, with no trimming or validation. Trimming happens only in
                // CzyIdentyczny.
                this.opis = value;
                this.FireOpisChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Nazwa właściwości Pojemnosc.
        /// </summary>
        internal const string Pojemnosc_NAZWA = "pojemność";

        /// <summary>
        /// Wartość niepoprawna właściwości Pojemnosc.
        /// </summary>
        internal static readonly decimal pojemnosc_NIEPOPRAWNY = 0;

        /// <summary>
        /// Wartość domyślna właściwości Pojemnosc.
        /// </summary>
        internal const string Pojemnosc_DOMYSLNA = "";

        /// <summary>
        /// Pojemność cieplna.
        /// </summary>
        public decimal Pojemnosc_NUM
        {
            get
            {
                decimal wynik;
                // Parsing uses the current culture. A failed parse returns the invalid marker 0
                // instead of throwing.
                if (decimal.TryParse(this.pojemnosc, out wynik))
                    return wynik;
                else
                    return pojemnosc_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Pojemność cieplna.
        /// </summary>
        public string Pojemnosc
        {
            get
            {
                return this.pojemnosc;
            }
            set
            {
                // Non-numeric or negative text is ignored and the previous value kept, while an
                // empty string clears the field. The event fires in every case, so a bound control
                // shows the kept value again.
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                        if (wynik >= 0)
                            this.pojemnosc = value;
                }
                else
                {
                    this.pojemnosc = "";
                }
                FirePojemnoscChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Nazwa właściwości StratyCiepla.
        /// </summary>
        internal const string StratyCiepla_NAZWA = "straty ciepła";

        /// <summary>
        /// Wartość niepoprawna właściwości StratyCiepla.
        /// </summary>
        internal static readonly decimal stratyCiepla_NIEPOPRAWNY = 0;

        /// <summary>
        /// Wartość domyślna właściwości StratyCiepla.
        /// </summary>
        internal const string StratyCiepla_DOMYSLNA = "";

        /// <summary>
        /// Straty ciepła elementu pojemnościowago.
        /// </summary>
        public decimal StratyCiepla_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(this.stratyCiepla, out wynik))
                    return wynik;
                else
                    return stratyCiepla_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Straty ciepła elementu pojemnościowago.
        /// </summary>
        public string StratyCiepla
        {
            get
            {
                return this.stratyCiepla;
            }
            set
            {
                // Same rule as Pojemnosc: rejected text keeps the old value, empty text clears it,
                // and the event always fires.
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                        if (wynik >= 0)
                            this.stratyCiepla = value;
                }
                else
                {
                    this.stratyCiepla = "";
                }
                FireStratyCieplaChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Nazwa właściwości ZrodloCiepla.
        /// </summary>
        internal const string ZrodloCiepla_NAZWA = "źródło ciepła";

        /// <summary>
        /// Wartość domyślna właściwości ZrodloCiepla.
        /// </summary>
        internal const string ZrodloCiepla_DOMYSLNA = "";

        /// <summary>
        /// Źródło ciepła.
        /// </summary>
        public string ZrodloCiepla
        {
            get
            {
                return this.zrodloCiepla;
            }
            set
            {
                // Accepted without any check. Only SprawdzZeZrodlem requires it to be non-blank.
                this.zrodloCiepla = value;
                FireZrodloCieplaChangedEvent(System.EventArgs.Empty);
            }
        }

        #endregion // Właściwości

        #region Obsługa zdarzenia OpisChanged

        /// <summary>
        /// Sygnatura zdarzenia OpisChanged.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        public delegate void OpisDelegate(object sender, System.EventArgs e);

        /// <summary>
        /// Zdarzenie zachodzące gdy wartość właściwości Opis jest zmieniana.
        /// </summary>
        public event OpisDelegate OpisChanged;

        /// <summary>
        /// Zgłoszenie zdarzenia OpisChanged.
        /// </summary>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void FireOpisChangedEvent(System.EventArgs e)
        {
            if (OpisChanged != null)
            {
                OpisChanged(this, e);
            }
        }

        #endregion // Obsługa zdarzenia OpisChanged

        #region Obsługa zdarzenia PojemnoscChanged

        /// <summary>
        /// Sygnatura zdarzenia PojemnoscChanged.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        public delegate void PojemnoscDelegate(object sender, System.EventArgs e);

        /// <summary>
        /// Zdarzenie zachodzące gdy wartość właściwości Pojemnosc jest zmieniana.
        /// </summary>
        public event PojemnoscDelegate PojemnoscChanged;

        /// <summary>
        /// Zgłoszenie zdarzenia PojemnoscChanged.
        /// </summary>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void FirePojemnoscChangedEvent(System.EventArgs e)
        {
            if (PojemnoscChanged != null)
            {
                PojemnoscChanged(this, e);
            }
        }

        #endregion // Obsługa zdarzenia PojemnoscChanged

        #region Obsługa zdarzenia StratyCieplaChanged

        /// <summary>
        /// Sygnatura zdarzenia StratyCieplaChanged.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        public delegate void StratyCieplaDelegate(object sender, System.EventArgs e);

        /// <summary>
        /// Zdarzenie zachodzące gdy wartość właściwości StratyCiepla jest zmieniana.
        /// </summary>
        public event StratyCieplaDelegate StratyCieplaChanged;

        /// <summary>
        /// Zgłoszenie zdarzenia StratyCieplaChanged.
        /// </summary>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void FireStratyCieplaChangedEvent(System.EventArgs e)
        {
            if (StratyCieplaChanged != null)
            {
                StratyCieplaChanged(this, e);
            }
        }

        #endregion // Obsługa zdarzenia StratyCieplaChanged

        #region Obsługa zdarzenia ZrodloCieplaChanged

        /// <summary>
        /// Sygnatura zdarzenia ZrodloCieplaChanged.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        public delegate void ZrodloCieplaDelegate(object sender, System.EventArgs e);

        /// <summary>
        /// Zdarzenie zachodzące gdy wartość właściwości ZrodloCiepla jest zmieniana.
        /// </summary>
        public event ZrodloCieplaDelegate ZrodloCieplaChanged;

        /// <summary>
        /// Zgłoszenie zdarzenia ZrodloCieplaChanged.
        /// </summary>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void FireZrodloCieplaChangedEvent(System.EventArgs e)
        {
            if (ZrodloCieplaChanged != null)
            {
                ZrodloCieplaChanged(this, e);
            }
        }

        #endregion // Obsługa zdarzenia ZrodloCieplaChanged

        #region StratyZyskiCiepla()

        /// <summary>
        /// Oblicza straty lub zyski ciepła pomieszczenia.
        /// </summary>
        /// <param name="czasDzialania">Czas przez dzień w którym dane pomieszczenie w budynku jest ogrzewane</param>
        /// <returns>Straty lub zyski ciepła pomieszczenia w MWh.</returns>
        internal decimal StratyZyskiCiepla(decimal czasDzialania)
        {
            // Multiplies before dividing by 1000. Fields that fail to parse count as 0, so the
            // result is 0. Example: capacity 2, losses 50 and czasDzialania 10 give 2 * 50 * 10 /
            // 1000 = 1.
            return this.Pojemnosc_NUM * this.StratyCiepla_NUM * czasDzialania / 1000;
        }

        #endregion // StratyZyskiCiepla()
    }
}
