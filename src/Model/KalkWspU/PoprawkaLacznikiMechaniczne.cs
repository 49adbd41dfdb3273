/*
 * Holds the user's inputs for a mechanical-fastener correction as raw text, together with the ISO
 * 6946 edition, the fastener type and a recessed flag, and raises a separate change event for each
 * input. Numeric inputs are stored as strings so the user's text is kept as typed. Each one has a
 * _NUM getter that parses it to float and a _NAZWA getter that returns its display name. Sprawdz
 * reads the _NUM values to report the first missing or invalid input for the selected edition.
 * OdswiezDane re-raises every event so listeners can reload all values at once.
 */
using System;

namespace ALLARA.Model.KalkWspU {
    public class PoprawkaLacznikiMechaniczne : Poprawka, ICloneable {
        #region Stałe
        /// <summary>
        /// Returned by the _NUM getters when parsing fails. Because the value is 0, an empty field,
        /// unparseable text and a literal "0" all look the same to Sprawdz.
        /// </summary>
        private const float wspolczynnikAlfaLacznika_NIEPOPRAWNY = 0;
        /// <summary>
        /// Unlike the private alpha constant, these sentinels are internal and so can be read
        /// elsewhere in the assembly.
        /// </summary>
        internal const float wspolczynnikLambdaLacznika_NIEPOPRAWNY = 0;
        internal const float liczbaLacznikow_NIEPOPRAWNY = 0;
        internal const float polePrzekrojuLacznika_NIEPOPRAWNY = 0;
        internal const float dlugoscLacznika_NIEPOPRAWNY = 0;
        internal const float liczbaPorzadkowaIzolacji_NIEPOPRAWNY = 0;
        #endregion

        #region Prywatne pola
        // Wersja normy ISO 6946
        private Norma6946 wersjaNormy6946;
        // Typ łączników mechanicznych
        private TypyLacznikowMechanicznych typLacznika;
        // Nazwa typu łączników mechanicznych (w przypadku TypyLacznikowMechanicznych.Inny)
        private string nazwaTypuLacznika;
        // Współczynnik dyfuzyjności łącznika (α) [W/mK]
        private string wspolczynnikAlfaLacznika;
        // Współczynnik przewodzenia ciepła łącznika(λ) [W/mK]
        private string wspolczynnikLambdaLacznika;
        // Liczba łączników na 1 m2 [1/m2]
        private string liczbaLacznikow;
        // Pole przekroju poprzecznego pojedynczego łącznika [m2]
        private string polePrzekrojuLacznika;
        // Czy łącznik jest wpuszczony w izolację
        private bool czyLacznikWpuszczony;
        // Długość łącznika
        private string dlugoscLacznika;
        // Liczba porządkowa warstwy izolacji, do której jest wpuszczony łącznik
        private string liczbaPorzadkowaIzolacji;
        #endregion
        #region Konstruktor i metody
        // Konstruktor
        public PoprawkaLacznikiMechaniczne() {
            // Ustawienia domyślne
            wersjaNormy6946 = Norma6946.ISO2004;
            // typLacznika is not assigned here, so it keeps the enum's default value. Every
            // numeric field starts empty except lambda, which starts as "58" and so already passes
            // the lambda check in Sprawdz.
            nazwaTypuLacznika = "";
            wspolczynnikAlfaLacznika = "";
            wspolczynnikLambdaLacznika = "58";
            liczbaLacznikow = "";
            polePrzekrojuLacznika = "";
            czyLacznikWpuszczony = false;
            dlugoscLacznika = "";
            liczbaPorzadkowaIzolacji = "";
        }

        // Metoda do implementacji interfejsu ICloneable.
        public object Clone() {
            // MemberwiseClone makes a shallow copy. Strings, enums and the bool carry over, and so
            // do the event backing fields, so the clone starts with the same handlers attached as
            // the original.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, returning that input's _NAZWA
        /// text; string.Empty means every check passed. For example, with ISO2008, lambda "58",
        /// count "4", area "1", the recessed flag false and an empty layer number, the length check
        /// is skipped and LiczbaPorzadkowaIzolacji_NAZWA is returned.
        /// </summary>
        internal string Sprawdz() {
            // The fastener type is only checked under ISO2004, where Brak is rejected before any
            // number is looked at. Under ISO2008 any type passes.
            if (WersjaNormy6946 == Norma6946.ISO2004 && TypLacznika == TypyLacznikowMechanicznych.Brak) {
                return NazwaTypuLacznika_NAZWA;
            } else if (WspolczynnikLambdaLacznika_NUM.Equals(wspolczynnikLambdaLacznika_NIEPOPRAWNY)) {
                return WspolczynnikLambdaLacznika_NAZWA;
            } else if (LiczbaLacznikow_NUM.Equals(liczbaLacznikow_NIEPOPRAWNY)) {
                return LiczbaLacznikow_NAZWA;
            } else if (PolePrzekrojuLacznika_NUM.Equals(polePrzekrojuLacznika_NIEPOPRAWNY)) {
                return PolePrzekrojuLacznika_NAZWA;
            } else if (WersjaNormy6946 == Norma6946.ISO2008 && CzyLacznikWpuszczony && DlugoscLacznika_NUM.Equals(dlugoscLacznika_NIEPOPRAWNY)) {
                return DlugoscLacznika_NAZWA;
            } else if (WersjaNormy6946 == Norma6946.ISO2008 && LiczbaPorzadkowaIzolacji_NUM.Equals(liczbaPorzadkowaIzolacji_NIEPOPRAWNY)) {
                return LiczbaPorzadkowaIzolacji_NAZWA;
            }
            return string.Empty;
        }

        /// <summary>
        /// Raises all ten change events in field order without changing any value, so handlers
        /// attached after the values were set can read every property again.
        /// </summary>
        internal void OdswiezDane() {
            FireWersjaNormy6946ChangedEvent(EventArgs.Empty);
            FireTypLacznikaChangedEvent(EventArgs.Empty);
            FireNazwaTypuLacznikaChangedEvent(EventArgs.Empty);
            FireWspolczynnikAlfaLacznikaChangedEvent(EventArgs.Empty);
            FireWspolczynnikLambdaLacznikaChangedEvent(EventArgs.Empty);
            FireLiczbaLacznikowChangedEvent(EventArgs.Empty);
            FirePolePrzekrojuLacznikaChangedEvent(EventArgs.Empty);
            FireCzyLacznikWpuszczonyChangedEvent(EventArgs.Empty);
            FireDlugoscLacznikaChangedEvent(EventArgs.Empty);
            FireLiczbaPorzadkowaIzolacjiChangedEvent(EventArgs.Empty);
        }
        #endregion
        #region Właściwości i delegaty zdarzeń
        // Wersja normy ISO 6946
        public Norma6946 WersjaNormy6946 {
            get { return wersjaNormy6946; }
            // There is no equality test, so assigning the current value still raises the event.
            set {
                wersjaNormy6946 = value;
                FireWersjaNormy6946ChangedEvent(EventArgs.Empty);
            }
        }
        public event WersjaNormy6946Delegate WersjaNormy6946Changed;
        private void FireWersjaNormy6946ChangedEvent(EventArgs e) {
            // The null test skips raising the event when no handler is attached.
            if (WersjaNormy6946Changed != null)
                WersjaNormy6946Changed(this, e);
        }
        // Typ łączników mechanicznych
        public TypyLacznikowMechanicznych TypLacznika {
            get { return typLacznika; }
            set {
                typLacznika = value;
                FireTypLacznikaChangedEvent(EventArgs.Empty);
            }
        }
        public event TypLacznikaDelegate TypLacznikaChanged;
        private void FireTypLacznikaChangedEvent(EventArgs e) {
            if (TypLacznikaChanged != null)
                TypLacznikaChanged(this, e);
        }
        // Nazwa typu łączników mechanicznych (w przypadku TypyLacznikowMechanicznych.Inny)
        public string NazwaTypuLacznika_NAZWA {
            get { return "typ łączników"; }
        }
        /// <summary>
        /// Any string is accepted here without the parse checks used by the numeric properties.
        /// </summary>
        public string NazwaTypuLacznika {
            get { return nazwaTypuLacznika; }
            set {
                nazwaTypuLacznika = value;
                FireNazwaTypuLacznikaChangedEvent(EventArgs.Empty);
            }
        }
        public event NazwaTypuLacznikaDelegate NazwaTypuLacznikaChanged;
        private void FireNazwaTypuLacznikaChangedEvent(EventArgs e) {
            if (NazwaTypuLacznikaChanged != null)
                NazwaTypuLacznikaChanged(this, e);
        }
        // Współczynnik dyfuzyjności łącznika (α) [W/mK]
        public string WspolczynnikAlfaLacznika_NAZWA {
            get { return "współczynnik alfa łącznika"; }
        }
        /// <summary>
        /// float.TryParse uses the current culture, so the decimal separator the text needs depends
        /// on it. For example, under a comma-decimal culture "0,5" gives 0.5, while "0.5" may fail
        /// and yield the sentinel 0.
        /// </summary>
        public float WspolczynnikAlfaLacznika_NUM {
            get {
                float wyn;
                if (float.TryParse(wspolczynnikAlfaLacznika, out wyn))
                    return wyn;
                else
                    return wspolczynnikAlfaLacznika_NIEPOPRAWNY;
            }
        }
        public string WspolczynnikAlfaLacznika {
            get { return wspolczynnikAlfaLacznika; }
            set {
                // A null value throws at value.Length, and an empty string clears the field. Text
                // that parses to a number of zero or more is stored exactly as given. Negative or
                // unparseable text leaves the previous text in place, so "-3" is dropped and the
                // old value survives. The event is raised in every case that does not throw.
                if (value.Length > 0) {
                    float tmp;
                    if (float.TryParse(value, out tmp)) {
                        if (tmp >= 0) {
                            wspolczynnikAlfaLacznika = value;
                        }
                    }
                } else {
                    wspolczynnikAlfaLacznika = "";
                }
                FireWspolczynnikAlfaLacznikaChangedEvent(EventArgs.Empty);
            }
        }
        public event WspolczynnikAlfaLacznikaDelegate WspolczynnikAlfaLacznikaChanged;
        private void FireWspolczynnikAlfaLacznikaChangedEvent(EventArgs e) {
            if (WspolczynnikAlfaLacznikaChanged != null)
                WspolczynnikAlfaLacznikaChanged(this, e);
        }
        // Współczynnik przewodzenia ciepła łącznika(λ) [W/mK]
        public string WspolczynnikLambdaLacznika_NAZWA {
            get { return "współczynnik lambda łącznika"; }
        }
        /// <summary>
        /// Lambda follows the same parse-or-sentinel rule as alpha, but Sprawdz does check it.
        /// </summary>
        public float WspolczynnikLambdaLacznika_NUM {
            get {
                float wyn;
                if (float.TryParse(wspolczynnikLambdaLacznika, out wyn))
                    return wyn;
                else
                    return wspolczynnikLambdaLacznika_NIEPOPRAWNY;
            }
        }
        /// <summary>
        /// Same acceptance rules as the alpha setter: empty clears, text that parses to zero or
        /// more is stored as given, and anything else is ignored.
        /// </summary>
        public string WspolczynnikLambdaLacznika {
            get { return wspolczynnikLambdaLacznika; }
            set {
                if (value.Length > 0) {
                    float tmp;
                    if (float.TryParse(value, out tmp)) {
                        if (tmp >= 0) {
                            wspolczynnikLambdaLacznika = value;
                        }
                    }
                } else {
                    wspolczynnikLambdaLacznika = "";
                }
                FireWspolczynnikLambdaLacznikaChangedEvent(EventArgs.Empty);
            }
        }
        public event WspolczynnikLambdaLacznikaDelegate WspolczynnikLambdaLacznikaChanged;
        private void FireWspolczynnikLambdaLacznikaChangedEvent(EventArgs e) {
            if (WspolczynnikLambdaLacznikaChanged != null)
                WspolczynnikLambdaLacznikaChanged(this, e);
        }
        // Liczba łączników na 1 m2 [1/m2]
        public string LiczbaLacznikow_NAZWA {
            get { return "liczba łączników na m²"; }
        }
        /// <summary>
        /// The count is parsed as a float, so fractional counts such as "2,5" under a comma culture
        /// are accepted.
        /// </summary>
        public float LiczbaLacznikow_NUM {
            get {
                float wyn;
                if (float.TryParse(liczbaLacznikow, out wyn))
                    return wyn;
                else
                    return liczbaLacznikow_NIEPOPRAWNY;
            }
        }
        public string LiczbaLacznikow {
            get { return liczbaLacznikow; }
            set {
                // "0" passes this check and is stored, but Sprawdz then reports the count as
                // invalid because it equals the sentinel.
                if (value.Length > 0) {
                    float tmp;
                    if (float.TryParse(value, out tmp)) {
                        if (tmp >= 0) {
                            liczbaLacznikow = value;
                        }
                    }
                } else {
                    liczbaLacznikow = "";
                }
                FireLiczbaLacznikowChangedEvent(EventArgs.Empty);
            }
        }
        public event LiczbaLacznikowDelegate LiczbaLacznikowChanged;
        private void FireLiczbaLacznikowChangedEvent(EventArgs e) {
            if (LiczbaLacznikowChanged != null)
                LiczbaLacznikowChanged(this, e);
        }
        // Pole przekroju poprzecznego pojedynczego łącznika [m2]
        public string PolePrzekrojuLacznika_NAZWA {
            get { return "pole przekroju jednego łącznika"; }
        }
        /// <summary>
        /// A stored "0" or an empty string both make this return 0, so Sprawdz treats them alike.
        /// </summary>
        public float PolePrzekrojuLacznika_NUM {
            get {
                float wyn;
                if (float.TryParse(polePrzekrojuLacznika, out wyn))
                    return wyn;
                else
                    return polePrzekrojuLacznika_NIEPOPRAWNY;
            }
        }
        public string PolePrzekrojuLacznika {
            get { return polePrzekrojuLacznika; }
            set {
                // Same rules as the other numeric setters: empty clears, negative or unparseable
                // text is ignored, and the event is raised in every case that does not throw.
                if (value.Length > 0) {
                    float tmp;
                    if (float.TryParse(value, out tmp)) {
                        if (tmp >= 0) {
                            polePrzekrojuLacznika = value;
                        }
                    }
                } else {
                    polePrzekrojuLacznika = "";
                }
                FirePolePrzekrojuLacznikaChangedEvent(EventArgs.Empty);
            }
        }
        public event PolePrzekrojuLacznikaDelegate PolePrzekrojuLacznikaChanged;
        private void FirePolePrzekrojuLacznikaChangedEvent(EventArgs e) {
            if (PolePrzekrojuLacznikaChanged != null)
                PolePrzekrojuLacznikaChanged(this, e);
        }
        // Czy łącznik jest wpuszczony w izolację
        public bool CzyLacznikWpuszczony {
            get { return czyLacznikWpuszczony; }
            set {
                // Changing this flag does not clear the stored length, so the old length text
                // comes back into use if the flag is set again.
                czyLacznikWpuszczony = value;
                FireCzyLacznikWpuszczonyChangedEvent(EventArgs.Empty);
            }
        }
        public event CzyLacznikWpuszczonyDelegate CzyLacznikWpuszczonyChanged;
        private void FireCzyLacznikWpuszczonyChangedEvent(EventArgs e) {
            if (CzyLacznikWpuszczonyChanged != null)
                CzyLacznikWpuszczonyChanged(this, e);
        }
        // Długość łącznika
        public string DlugoscLacznika_NAZWA {
            get { return "długość łącznika"; }
        }
        /// <summary>
        /// Sprawdz reads this value only when the ISO2008 edition is selected and the recessed flag
        /// is set.
        /// </summary>
        public float DlugoscLacznika_NUM {
            get {
                float wyn;
                if (float.TryParse(dlugoscLacznika, out wyn))
                    return wyn;
                else
                    return dlugoscLacznika_NIEPOPRAWNY;
            }
        }
        public string DlugoscLacznika {
            get { return dlugoscLacznika; }
            set {
                // Same rules as the other numeric setters, applied whatever the edition or
                // recessed flag.
                if (value.Length > 0) {
                    float tmp;
                    if (float.TryParse(value, out tmp)) {
                        if (tmp >= 0) {
                            dlugoscLacznika = value;
                        }
                    }
                } else {
                    dlugoscLacznika = "";
                }
                FireDlugoscLacznikaChangedEvent(EventArgs.Empty);
            }
        }
        public event DlugoscLacznikaDelegate DlugoscLacznikaChanged;
        private void FireDlugoscLacznikaChangedEvent(EventArgs e) {
            if (DlugoscLacznikaChanged != null)
                DlugoscLacznikaChanged(this, e);
        }
        // Liczba porządkowa warstwy izolacji, do której jest wpuszczony łącznik
        public string LiczbaPorzadkowaIzolacji_NAZWA {
            get { return "liczba porządkowa warstwy izolacyjnej"; }
        }
        /// <summary>
        /// The layer number is parsed as a float, not an integer, so "1,5" under a comma culture
        /// passes the parse and is stored.
        /// </summary>
        public float LiczbaPorzadkowaIzolacji_NUM {
            get {
                float wyn;
                if (float.TryParse(liczbaPorzadkowaIzolacji, out wyn))
                    return wyn;
                else
                    return liczbaPorzadkowaIzolacji_NIEPOPRAWNY;
            }
        }
        public string LiczbaPorzadkowaIzolacji {
            get { return liczbaPorzadkowaIzolacji; }
            set {
                // Same rules as the other numeric setters: empty clears, negative or unparseable
                // text is ignored, and the event is raised in every case that does not throw.
                if (value.Length > 0) {
                    float tmp;
                    if (float.TryParse(value, out tmp)) {
                        if (tmp >= 0) {
                            liczbaPorzadkowaIzolacji = value;
                        }
                    }
                } else {
                    liczbaPorzadkowaIzolacji = "";
                }
                FireLiczbaPorzadkowaIzolacjiChangedEvent(EventArgs.Empty);
            }
        }
        public event LiczbaPorzadkowaIzolacjiDelegate LiczbaPorzadkowaIzolacjiChanged;
        /// <summary>
        /// The last of the raise helpers. OdswiezDane calls it after all the others.
        /// </summary>
        private void FireLiczbaPorzadkowaIzolacjiChangedEvent(EventArgs e) {
            if (LiczbaPorzadkowaIzolacjiChanged != null)
                LiczbaPorzadkowaIzolacjiChanged(this, e);
        }
        // Delegaty zdarzeń
        public delegate void WersjaNormy6946Delegate(object sender, EventArgs e);
        public delegate void TypLacznikaDelegate(object sender, EventArgs e);
        public delegate void NazwaTypuLacznikaDelegate(object sender, EventArgs e);
        public delegate void WspolczynnikAlfaLacznikaDelegate(object sender, EventArgs e);
        public delegate void WspolczynnikLambdaLacznikaDelegate(object sender, EventArgs e);
        public delegate void LiczbaLacznikowDelegate(object sender, EventArgs e);
        public delegate void PolePrzekrojuLacznikaDelegate(object sender, EventArgs e);
        public delegate void CzyLacznikWpuszczonyDelegate(object sender, EventArgs e);
        public delegate void DlugoscLacznikaDelegate(object sender, EventArgs e);
        public delegate void LiczbaPorzadkowaIzolacjiDelegate(object sender, EventArgs e);
        #endregion
    }
}
