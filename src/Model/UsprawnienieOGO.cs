/*
 * Keeps the editable data of one improvement entry and reports the first required field that is
 * missing or unusable. Numeric inputs are stored as the strings the user typed. Each numeric
 * setter accepts only text that parses as a non-negative decimal, or an empty string. A matching
 * _NUM getter parses the stored text again on every read and returns a per-field sentinel when
 * parsing fails. Every setter raises its own Changed event, and OdswiezWszystkieDane raises all of
 * them together. Sprawdz(bool, bool) compares the _NUM values with the sentinels in a fixed order
 * and returns the _NAZWA label of the first field that fails.
 */
using ALLARA.Model.KalkPowierzchni;
using ALLARA.Model.KalkUw;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALLARA.Model {
    /// <summary>
    /// Derives from KlasaModelu and overrides its OdswiezWszystkieDane and parameterless Sprawdz.
    /// The checks that depend on infiltration settings are in the two-flag Sprawdz overload, so
    /// callers must supply those flags themselves.
    /// </summary>
    public class UsprawnienieOGO : KlasaModelu {
        #region Stale
        #region Nazwa

        /// <summary>
        /// Each _NAZWA constant is the readable label of a field, and Sprawdz(bool, bool) returns
        /// these labels to name the failing field. Editing the text therefore changes what callers
        /// of Sprawdz receive. The _DOMYSLNA values seed the backing fields.
        /// </summary>
        internal const string Nazwa_NAZWA = "nazwa";
        internal const string Nazwa_DOMYSLNA = "";

        #endregion
        #region SposobRealizacja

        internal const string SposobRealizacji_NAZWA = "sposób realizacji";
        internal const string SposobRealizacji_DOMYSLNA = "";

        #endregion
        #region Zamurowanie

        internal const string Zamurowanie_NAZWA = "zamurowanie";
        /// <summary>
        /// The default Brak is not Pelne, so a new entry must have U and g filled in before Sprawdz
        /// passes.
        /// </summary>
        internal const RodzajeZamurowanStolarki Zamurowanie_DOMYSLNA = RodzajeZamurowanStolarki.Brak;

        #endregion
        #region RodzajWentylacji

        internal const string RodzajWentylacji_NAZWA = "rodzaj wentylacji";
        internal const string RodzajWentylacji_DOMYSLNA = "";

        #endregion
        #region WspU

        internal const string WspU_NAZWA = "współczynnik przenikania ciepła";
        internal const string WspU_DOMYSLNA = "";
        /// <summary>
        /// WspU_NUM returns this sentinel when the stored text does not parse. Because it is 0
        /// rather than -1, a typed 0 (or 0.00, since decimal equality compares by value) also
        /// equals it. Example: with WspU = "0", WspU_NUM is 0, and Sprawdz returns WspU_NAZWA
        /// whenever Zamurowanie is not Pelne.
        /// </summary>
        internal static readonly decimal wspU_NIEPOPRAWNY = 0;

        #endregion
        #region Wsp_g

        internal const string Wsp_g_NAZWA = "współczynnik przepuszczalności energii promieniowania słonecznego przez oszklenie";
        internal const string Wsp_g_DOMYSLNA = "";
        /// <summary>
        /// The setters reject negative numbers, so a -1 sentinel can only come from text that does
        /// not parse, normally the empty string. A typed 0 is a valid value for every field that
        /// uses -1.
        /// </summary>
        internal static readonly decimal wsp_g_NIEPOPRAWNY = -1;

        #endregion
        #region WspPrzeplywu_a

        internal const string WspPrzeplywu_a_NAZWA = "współczynnik przepływu";
        internal const string WspPrzeplywu_a_DOMYSLNA = "";
        /// <summary>
        /// This field is checked only when infiltration is on for at least one of the two flags
        /// passed to Sprawdz.
        /// </summary>
        internal static readonly decimal wspPrzeplywu_a_NIEPOPRAWNY = -1;

        #endregion
        #region WspCr

        internal const string WspCr_NAZWA = "współczynnik cr";
        internal const string WspCr_DOMYSLNA = "";
        /// <summary>
        /// The cr and cm sentinels are checked only when both infiltration flags are false, so they
        /// work as the alternative to a and l.
        /// </summary>
        internal static readonly decimal wspCr_NIEPOPRAWNY = -1;

        #endregion
        #region WspCm

        internal const string WspCm_NAZWA = "współczynnik cm";
        internal const string WspCm_DOMYSLNA = "";
        internal static readonly decimal wspCm_NIEPOPRAWNY = -1;

        #endregion
        #region DlugoscSzczelin_l

        internal const string DlugoscSzczelin_l_NAZWA = "długość zewnętrznych szczelin przylgowych";
        internal const string DlugoscSzczelin_l_DOMYSLNA = "";
        internal static readonly decimal dlugoscSzczelin_l_NIEPOPRAWNY = -1;

        #endregion
        #region NazwaWymiaruTypowego

        internal const string NazwaWymiaruTypowego_NAZWA = "nazwa wymiaru typowego";
        internal const string NazwaWymiaruTypowego_DOMYSLNA = "";

        #endregion
        #region Szerokosc

        internal const string Szerokosc_NAZWA = "szerokość";
        internal const string Szerokosc_DOMYSLNA = "";
        /// <summary>
        /// This is a zero sentinel like wspU: empty text and a typed 0 both read back as 0 from
        /// Szerokosc_NUM. Sprawdz does not check width or height.
        /// </summary>
        internal static readonly decimal szerokosc_NIEPOPRAWNY = 0;

        #endregion
        #region Wysokosc

        internal const string Wysokosc_NAZWA = "wysokość";
        internal const string Wysokosc_DOMYSLNA = "";
        internal static readonly decimal wysokosc_NIEPOPRAWNY = 0;

        #endregion
        #region Powierzchnia

        internal const string Powierzchnia_NAZWA = "powierzchnia";
        internal const string Powierzchnia_DOMYSLNA = "";
        /// <summary>
        /// Checked only when Zamurowanie is Czesciowe. Empty text or a typed 0 then makes Sprawdz
        /// return Powierzchnia_NAZWA.
        /// </summary>
        internal static readonly decimal powierzchnia_NIEPOPRAWNY = 0;

        #endregion
        #region UdzialPowierzchniSzklonej

        internal const string UdzialPowierzchniSzklonej_NAZWA = "udział pola powierzchni płaszczyzny szklonej do całkowitego pola powierzchni okna";
        /// <summary>
        /// Unlike the string-backed numeric fields, this value is a decimal with a default of 70,
        /// and there is no text to parse or sentinel to compare against.
        /// </summary>
        internal static readonly decimal UdzialPowierzchniSzklonej_DOMYSLNA = 70;

        #endregion
        #region Ilosc

        internal const string Ilosc_NAZWA = "ilość";
        /// <summary>
        /// Being unsigned, a count cannot be negative. The default is 1, and 0 is allowed.
        /// </summary>
        internal const uint Ilosc_DOMYSLNA = 1;

        #endregion
        #region KosztTermomodernizacjaStolarki

        internal const string KosztTermomodernizacjaStolarki_NAZWA = "koszt - termomodernizacja stolarki";
        internal const string KosztTermomodernizacjaStolarki_DOMYSLNA = "";
        /// <summary>
        /// All four cost sentinels are -1 and are checked unconditionally, so a cost of nothing
        /// must be typed as 0 rather than left empty.
        /// </summary>
        internal static readonly decimal kosztTermomodernizacjaStolarki_NIEPOPRAWNY = -1;

        #endregion
        #region KosztMontazStolarki

        internal const string KosztMontazStolarki_NAZWA = "koszt - montaż stolarki";
        internal const string KosztMontazStolarki_DOMYSLNA = "";
        internal static readonly decimal kosztMontazStolarki_NIEPOPRAWNY = -1;

        #endregion
        #region KosztZamurowanieStolarki

        internal const string KosztZamurowanieStolarki_NAZWA = "koszt - zamurowanie stolarki";
        internal const string KosztZamurowanieStolarki_DOMYSLNA = "";
        internal static readonly decimal kosztZamurowanieStolarki_NIEPOPRAWNY = -1;

        #endregion
        #region KosztModernizacjaWentylacji

        internal const string KosztModernizacjaWentylacji_NAZWA = "koszt - modernizacja wentylacji";
        internal const string KosztModernizacjaWentylacji_DOMYSLNA = "";
        internal static readonly decimal kosztModernizacjaWentylacji_NIEPOPRAWNY = -1;

        #endregion
        #region StawkaVAT

        internal const string StawkaVAT_NAZWA = "stawka VAT";
        internal const string StawkaVAT_DOMYSLNA = "";
        /// <summary>
        /// Sprawdz always checks the VAT rate last, whatever the flags or Zamurowanie are.
        /// </summary>
        internal static readonly decimal stawkaVAT_NIEPOPRAWNY = -1;

        #endregion
        #region PodstawaPrzyjeciaWyceny

        internal const string PodstawaPrzyjeciaWyceny_NAZWA = "podstawa przyjęcia wyceny";
        internal const string PodstawaPrzyjeciaWyceny_DOMYSLNA = "";

        #endregion
        #region UwagiDoProjektowania

        internal const string UwagiDoProjektowania_NAZWA = "uwagi";
        internal const string UwagiDoProjektowania_DOMYSLNA = "";

        #endregion
        #region WentylacjaWpomieszczeniach

        /// <summary>
        /// There is no _DOMYSLNA here because the list starts empty instead of from a constant.
        /// </summary>
        internal const string WentylacjaWpomieszczeniach_NAZWA = "wentylacja w pomieszczeniach";

        #endregion
        #endregion

        #region Nazwa

        private string nazwa = UsprawnienieOGO.Nazwa_DOMYSLNA;
        /// <summary>
        /// Each property declares its own delegate type with the (sender, EventArgs) shape. The
        /// handlers look alike, but the delegate types are distinct and cannot be assigned to one
        /// another.
        /// </summary>
        public delegate void NazwaDelegate(object sender, EventArgs e);
        public event NazwaDelegate NazwaChanged;

        /// <summary>
        /// Stores any string and raises NazwaChanged on every assignment, even when the value is
        /// unchanged. Sprawdz calls Trim on this value, so it expects a name that is not null.
        /// </summary>
        public string Nazwa {
            get { return this.nazwa; }
            set {
                this.nazwa = value;
                FireNazwaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Checks for subscribers before invoking, because invoking an event with no handlers would
        /// throw NullReferenceException. Every Fire method here follows the same pattern and passes
        /// this as the sender.
        /// </summary>
        private void FireNazwaChangedEvent(EventArgs e) {
            if(this.NazwaChanged != null) {
                this.NazwaChanged(this, e);
            }
        }
        #endregion
        #region SposobRealizacji

        private string sposobRealizacji = UsprawnienieOGO.SposobRealizacji_DOMYSLNA;
        public delegate void SposobRealizacjiDelegate(object sender, EventArgs e);
        public event SposobRealizacjiDelegate SposobRealizacjiChanged;

        public string SposobRealizacji {
            get { return this.sposobRealizacji; }
            set {
                this.sposobRealizacji = value;
                FireSposobRealizacjiChangedEvent(EventArgs.Empty);
            }
        }

        private void FireSposobRealizacjiChangedEvent(EventArgs e) {
            if(this.SposobRealizacjiChanged != null) {
                this.SposobRealizacjiChanged(this, e);
            }
        }
        #endregion
        #region Zamurowanie

        private RodzajeZamurowanStolarki zamurowanie = UsprawnienieOGO.Zamurowanie_DOMYSLNA;
        public delegate void ZamurowanieDelegate(object sender, EventArgs e);
        public event ZamurowanieDelegate ZamurowanieChanged;

        /// <summary>
        /// This value steers Sprawdz. Pelne skips the U, g, a and l checks, and Czesciowe adds the
        /// Powierzchnia check.
        /// </summary>
        public RodzajeZamurowanStolarki Zamurowanie {
            get { return this.zamurowanie; }
            set {
                this.zamurowanie = value;
                FireZamurowanieChangedEvent(EventArgs.Empty);
            }
        }

        private void FireZamurowanieChangedEvent(EventArgs e) {
            if(this.ZamurowanieChanged != null) {
                this.ZamurowanieChanged(this, e);
            }
        }
        #endregion
        #region RodzajWentylacji

        private string rodzajWentylacji = UsprawnienieOGO.RodzajWentylacji_DOMYSLNA;
        public delegate void RodzajWentylacjiDelegate(object sender, EventArgs e);
        public event RodzajWentylacjiDelegate RodzajWentylacjiChanged;

        /// <summary>
        /// Free text that Sprawdz only requires to be non-blank after trimming.
        /// </summary>
        public string RodzajWentylacji {
            get { return this.rodzajWentylacji; }
            set {
                this.rodzajWentylacji = value;
                FireRodzajWentylacjiChangedEvent(EventArgs.Empty);
            }
        }

        private void FireRodzajWentylacjiChangedEvent(EventArgs e) {
            if(this.RodzajWentylacjiChanged != null) {
                this.RodzajWentylacjiChanged(this, e);
            }
        }
        #endregion
        #region WspU

        private string wspU = UsprawnienieOGO.WspU_DOMYSLNA;

        /// <summary>
        /// Parses on every read with decimal.TryParse, which uses the current culture's number
        /// format, so the decimal separator the user must type depends on that culture. A parse
        /// failure, including empty text, yields wspU_NIEPOPRAWNY (0).
        /// </summary>
        public decimal WspU_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.wspU, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.wspU_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// A public field of type WspUw that starts null. Assigning it raises no event, unlike the
        /// properties around it.
        /// </summary>
        public ALLARA.Model.KalkUw.WspUw kalkulatorUw = null;
        public delegate void WspUDelegate(object sender, EventArgs e);
        public event WspUDelegate WspUChanged;

        /// <summary>
        /// Keeps the exact text entered, surrounding spaces included, when it parses as a decimal
        /// of zero or more, and empty text clears the field. Text that fails either test is
        /// dropped, the previous value stays, and no error is reported. Example: with "1.1" stored,
        /// setting "abc" or "-2" leaves "1.1", while setting "" stores "". A null value throws when
        /// its Length is read.
        /// </summary>
        public string WspU {
            get { return this.wspU; }
            set
            {
                // Empty input needs its own branch because TryParse would fail on it and the text
                // would be dropped, so this is the only way to clear the field.
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        // Zero passes this test, but for WspU it then equals the sentinel, so it
                        // is stored yet treated as missing.
                        if (wynik >= 0)
                        {
                            this.wspU = value;
                        }
                    }
                }
                else
                {
                    this.wspU = "";
                }
                // This call sits outside the checks, so the event fires for accepted, cleared and
                // rejected input alike, and listeners re-read the value that was actually kept.
                FireWspUChangedEvent(EventArgs.Empty);
            }
        }

        private void FireWspUChangedEvent(EventArgs e) {
            if(this.WspUChanged != null) {
                this.WspUChanged(this, e);
            }
        }
        #endregion
        #region Wsp_g

        private string wsp_g = UsprawnienieOGO.Wsp_g_DOMYSLNA;
        /// <summary>
        /// Returns -1 when the text does not parse. Since the setter stores only non-negative
        /// numbers or "", -1 means the field has no usable value.
        /// </summary>
        public decimal Wsp_g_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.wsp_g, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.wsp_g_NIEPOPRAWNY;
            }
        }


        public delegate void Wsp_gDelegate(object sender, EventArgs e);
        public event Wsp_gDelegate Wsp_gChanged;
        /// <summary>
        /// Uses the same accept-or-keep rule as WspU. A g of 0 is stored and passes Sprawdz,
        /// because its sentinel is -1.
        /// </summary>
        public string Wsp_g {
            get { return this.wsp_g; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.wsp_g = value;
                        }
                    }
                }
                else
                {
                    this.wsp_g = "";
                }
                FireWsp_gChangedEvent(EventArgs.Empty);
            }
        }

        private void FireWsp_gChangedEvent(EventArgs e) {
            if(this.Wsp_gChanged != null) {
                this.Wsp_gChanged(this, e);
            }
        }
        #endregion
        #region WspPrzeplywu_a

        private string wspPrzeplywu_a = UsprawnienieOGO.WspPrzeplywu_a_DOMYSLNA;

        /// <summary>
        /// Sprawdz checks this value only when the entry is not Pelne and at least one infiltration
        /// flag is true.
        /// </summary>
        public decimal WspPrzeplywu_a_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.wspPrzeplywu_a, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.wspPrzeplywu_a_NIEPOPRAWNY;
            }
        }

        public delegate void WspPrzeplywu_aDelegate(object sender, EventArgs e);
        public event WspPrzeplywu_aDelegate WspPrzeplywu_aChanged;
        /// <summary>
        /// Uses the same accept-or-keep rule as WspU, so rejected text still raises
        /// WspPrzeplywu_aChanged.
        /// </summary>
        public string WspPrzeplywu_a {
            get { return this.wspPrzeplywu_a; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.wspPrzeplywu_a = value;
                        }
                    }
                }
                else
                {
                    this.wspPrzeplywu_a = "";
                }
                FireWspPrzeplywu_aChangedEvent(EventArgs.Empty);
            }
        }

        private void FireWspPrzeplywu_aChangedEvent(EventArgs e) {
            if(this.WspPrzeplywu_aChanged != null) {
                this.WspPrzeplywu_aChanged(this, e);
            }
        }
        #endregion
        #region WspCr

        private string wspCr = UsprawnienieOGO.WspCr_DOMYSLNA;
        /// <summary>
        /// Sprawdz requires this value only when both infiltration flags are false. That check
        /// ignores Zamurowanie, so even a Pelne entry needs cr in that case.
        /// </summary>
        public decimal WspCr_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.wspCr, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.wspCr_NIEPOPRAWNY;
            }
        }
        public delegate void WspCrDelegate(object sender, EventArgs e);
        public event WspCrDelegate WspCrChanged;
        public string WspCr {
            get { return this.wspCr; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.wspCr = value;
                        }
                    }
                }
                else
                {
                    this.wspCr = "";
                }
                FireWspCrChangedEvent(EventArgs.Empty);
            }
        }

        private void FireWspCrChangedEvent(EventArgs e) {
            if(this.WspCrChanged != null) {
                this.WspCrChanged(this, e);
            }
        }
        #endregion
        #region WspCm

        private string wspCm = UsprawnienieOGO.WspCm_DOMYSLNA;

        /// <summary>
        /// Checked under the same condition as WspCr and immediately after it, so a missing cr is
        /// reported before a missing cm.
        /// </summary>
        public decimal WspCm_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.wspCm, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.wspCm_NIEPOPRAWNY;
            }
        }

        public delegate void WspCmDelegate(object sender, EventArgs e);
        public event WspCmDelegate WspCmChanged;
        public string WspCm {
            get { return this.wspCm; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.wspCm = value;
                        }
                    }
                }
                else
                {
                    this.wspCm = "";
                }
                FireWspCmChangedEvent(EventArgs.Empty);
            }
        }

        private void FireWspCmChangedEvent(EventArgs e) {
            if(this.WspCmChanged != null) {
                this.WspCmChanged(this, e);
            }
        }
        #endregion
        #region DlugoscSzczelin_l

        private string dlugoscSzczelin_l = UsprawnienieOGO.DlugoscSzczelin_l_DOMYSLNA;
        /// <summary>
        /// Paired with WspPrzeplywu_a: Sprawdz requires both under the same conditions and checks a
        /// first.
        /// </summary>
        public decimal DlugoscSzczelin_l_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.dlugoscSzczelin_l, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.dlugoscSzczelin_l_NIEPOPRAWNY;
            }
        }
        public delegate void DlugoscSzczelin_lDelegate(object sender, EventArgs e);
        public event DlugoscSzczelin_lDelegate DlugoscSzczelin_lChanged;
        public string DlugoscSzczelin_l {
            get { return this.dlugoscSzczelin_l; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.dlugoscSzczelin_l = value;
                        }
                    }
                }
                else
                {
                    this.dlugoscSzczelin_l = "";
                }
                FireDlugoscSzczelin_lChangedEvent(EventArgs.Empty);
            }
        }

        private void FireDlugoscSzczelin_lChangedEvent(EventArgs e) {
            if(this.DlugoscSzczelin_lChanged != null) {
                this.DlugoscSzczelin_lChanged(this, e);
            }
        }
        #endregion

        #region NazwaWymiaruTypowego

        private string nazwaWymiaruTypowego = UsprawnienieOGO.NazwaWymiaruTypowego_DOMYSLNA;
        public delegate void NazwaWymiaruTypowegoDelegate(object sender, EventArgs e);
        public event NazwaWymiaruTypowegoDelegate NazwaWymiaruTypowegoChanged;

        /// <summary>
        /// Plain text with no validation, which Sprawdz does not read.
        /// </summary>
        public string NazwaWymiaruTypowego {
            get { return this.nazwaWymiaruTypowego; }
            set {
                this.nazwaWymiaruTypowego = value;
                FireNazwaWymiaruTypowegoChangedEvent(EventArgs.Empty);
            }
        }

        private void FireNazwaWymiaruTypowegoChangedEvent(EventArgs e) {
            if(this.NazwaWymiaruTypowegoChanged != null) {
                this.NazwaWymiaruTypowegoChanged(this, e);
            }
        }
        #endregion
        #region Szerokosc

        private string szerokosc = UsprawnienieOGO.Szerokosc_DOMYSLNA;
        /// <summary>
        /// Width, height and Powierzchnia are set independently, and nothing in this class derives
        /// the area from the other two.
        /// </summary>
        public decimal Szerokosc_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.szerokosc, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.szerokosc_NIEPOPRAWNY;
            }
        }
        public delegate void SzerokoscDelegate(object sender, EventArgs e);
        public event SzerokoscDelegate SzerokoscChanged;

        public string Szerokosc {
            get { return this.szerokosc; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.szerokosc = value;
                        }
                    }
                }
                else
                {
                    this.szerokosc = "";
                }
                FireSzerokoscChangedEvent(EventArgs.Empty);
            }
        }

        private void FireSzerokoscChangedEvent(EventArgs e) {
            if(this.SzerokoscChanged != null) {
                this.SzerokoscChanged(this, e);
            }
        }
        #endregion
        #region Wysokosc

        private string wysokosc = UsprawnienieOGO.Wysokosc_DOMYSLNA;
        /// <summary>
        /// Returns 0 for empty or unparsable text, so a missing height and a typed 0 read the same.
        /// </summary>
        public decimal Wysokosc_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.wysokosc, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.wysokosc_NIEPOPRAWNY;
            }
        }
        public delegate void WysokoscDelegate(object sender, EventArgs e);
        public event WysokoscDelegate WysokoscChanged;
        public string Wysokosc {
            get { return this.wysokosc; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.wysokosc = value;
                        }
                    }
                }
                else
                {
                    this.wysokosc = "";
                }
                FireWysokoscChangedEvent(EventArgs.Empty);
            }
        }

        private void FireWysokoscChangedEvent(EventArgs e) {
            if(this.WysokoscChanged != null) {
                this.WysokoscChanged(this, e);
            }
        }
        #endregion

        #region Powierzchnia
        
        private string powierzchnia = UsprawnienieOGO.Powierzchnia_DOMYSLNA;
        public decimal Powierzchnia_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.powierzchnia, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.powierzchnia_NIEPOPRAWNY;
            }
        }
        public delegate void PowierzchniaDelegate(object sender, EventArgs e);
        public event PowierzchniaDelegate PowierzchniaChanged;
        /// <summary>
        /// A public field of type KP that starts null and raises no event when assigned.
        /// </summary>
        public ALLARA.Model.KalkPowierzchni.KP powierzchnia_KP = null;

        /// <summary>
        /// Uses the same accept-or-keep rule as WspU. A typed 0 is stored but reads back equal to
        /// powierzchnia_NIEPOPRAWNY.
        /// </summary>
        public string Powierzchnia {
            get { return this.powierzchnia; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.powierzchnia = value;
                        }
                    }
                }
                else
                {
                    this.powierzchnia = "";
                }
                FirePowierzchniaChangedEvent(EventArgs.Empty);
            }
        }

        private void FirePowierzchniaChangedEvent(EventArgs e) {
            if(this.PowierzchniaChanged != null) {
                this.PowierzchniaChanged(this, e);
            }
        }
        #endregion
        #region UdzialPowierzchniSzklonej

        private decimal udzialPowierzchniSzklonej = UsprawnienieOGO.UdzialPowierzchniSzklonej_DOMYSLNA;
        public delegate void UdzialPowierzchniSzklonejDelegate(object sender, EventArgs e);
        public event UdzialPowierzchniSzklonejDelegate UdzialPowierzchniSzklonejChanged;

        /// <summary>
        /// Assigns any decimal, negative values included, with no range check, and always raises
        /// the event.
        /// </summary>
        public decimal UdzialPowierzchniSzklonej {
            get { return this.udzialPowierzchniSzklonej; }
            set {
                this.udzialPowierzchniSzklonej = value;
                FireUdzialPowierzchniSzklonejChangedEvent(EventArgs.Empty);
            }
        }

        private void FireUdzialPowierzchniSzklonejChangedEvent(EventArgs e) {
            if(this.UdzialPowierzchniSzklonejChanged != null) {
                this.UdzialPowierzchniSzklonejChanged(this, e);
            }
        }
        #endregion
        #region Ilosc

        private uint ilosc = UsprawnienieOGO.Ilosc_DOMYSLNA;
        public delegate void IloscDelegate(object sender, EventArgs e);
        public event IloscDelegate IloscChanged;

        /// <summary>
        /// Sprawdz does not check the count, so 0 passes validation.
        /// </summary>
        public uint Ilosc {
            get { return this.ilosc; }
            set {
                this.ilosc = value;
                FireIloscChangedEvent(EventArgs.Empty);
            }
        }

        private void FireIloscChangedEvent(EventArgs e) {
            if(this.IloscChanged != null) {
                this.IloscChanged(this, e);
            }
        }
        #endregion
        #region KosztTermomodernizacjaStolarki

        private string kosztTermomodernizacjaStolarki = UsprawnienieOGO.KosztTermomodernizacjaStolarki_DOMYSLNA;

        /// <summary>
        /// Returns -1 for empty text. Sprawdz checks the four costs in the order termomodernizacja,
        /// montaż, zamurowanie, wentylacja, so only the first empty one is reported.
        /// </summary>
        public decimal KosztTermomodernizacjaStolarki_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.kosztTermomodernizacjaStolarki, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.kosztTermomodernizacjaStolarki_NIEPOPRAWNY;
            }
        }

        public delegate void KosztTermomodernizacjaStolarkiDelegate(object sender, EventArgs e);
        public event KosztTermomodernizacjaStolarkiDelegate KosztTermomodernizacjaStolarkiChanged;
        /// <summary>
        /// Uses the same accept-or-keep rule as WspU. The text is stored as entered, and no
        /// rounding to currency precision happens here.
        /// </summary>
        public string KosztTermomodernizacjaStolarki {
            get { return this.kosztTermomodernizacjaStolarki; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.kosztTermomodernizacjaStolarki = value;
                        }
                    }
                }
                else
                {
                    this.kosztTermomodernizacjaStolarki = "";
                }
                FireKosztTermomodernizacjaStolarkiChangedEvent(EventArgs.Empty);
            }
        }

        private void FireKosztTermomodernizacjaStolarkiChangedEvent(EventArgs e) {
            if(this.KosztTermomodernizacjaStolarkiChanged != null) {
                this.KosztTermomodernizacjaStolarkiChanged(this, e);
            }
        }
        #endregion
        #region KosztMontazStolarki

        private string kosztMontazStolarki = UsprawnienieOGO.KosztMontazStolarki_DOMYSLNA;
        public decimal KosztMontazStolarki_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.kosztMontazStolarki, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.kosztMontazStolarki_NIEPOPRAWNY;
            }
        }
        public delegate void KosztMontazStolarkiDelegate(object sender, EventArgs e);
        public event KosztMontazStolarkiDelegate KosztMontazStolarkiChanged;
        /// <summary>
        /// Uses the same accept-or-keep rule. Sprawdz checks this cost right after the
        /// termomodernizacja cost.
        /// </summary>
        public string KosztMontazStolarki {
            get { return this.kosztMontazStolarki; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.kosztMontazStolarki = value;
                        }
                    }
                }
                else
                {
                    this.kosztMontazStolarki = "";
                }
                FireKosztMontazStolarkiChangedEvent(EventArgs.Empty);
            }
        }

        private void FireKosztMontazStolarkiChangedEvent(EventArgs e) {
            if(this.KosztMontazStolarkiChanged != null) {
                this.KosztMontazStolarkiChanged(this, e);
            }
        }
        #endregion
        #region KosztZamurowanieStolarki

        private string kosztZamurowanieStolarki = UsprawnienieOGO.KosztZamurowanieStolarki_DOMYSLNA;
        public decimal KosztZamurowanieStolarki_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.kosztZamurowanieStolarki, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.kosztZamurowanieStolarki_NIEPOPRAWNY;
            }
        }
        public delegate void KosztZamurowanieStolarkiDelegate(object sender, EventArgs e);
        public event KosztZamurowanieStolarkiDelegate KosztZamurowanieStolarkiChanged;
        /// <summary>
        /// This cost is required by Sprawdz even when Zamurowanie is Brak, so an entry without
        /// bricking up still needs a value, for instance 0.
        /// </summary>
        public string KosztZamurowanieStolarki {
            get { return this.kosztZamurowanieStolarki; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.kosztZamurowanieStolarki = value;
                        }
                    }
                }
                else
                {
                    this.kosztZamurowanieStolarki = "";
                }
                FireKosztZamurowanieStolarkiChangedEvent(EventArgs.Empty);
            }
        }

        private void FireKosztZamurowanieStolarkiChangedEvent(EventArgs e) {
            if(this.KosztZamurowanieStolarkiChanged != null) {
                this.KosztZamurowanieStolarkiChanged(this, e);
            }
        }
        #endregion
        #region KosztModernizacjaWentylacji

        private string kosztModernizacjaWentylacji = UsprawnienieOGO.KosztModernizacjaWentylacji_DOMYSLNA;
        public decimal KosztModernizacjaWentylacji_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.kosztModernizacjaWentylacji, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.kosztModernizacjaWentylacji_NIEPOPRAWNY;
            }
        }
        public delegate void KosztModernizacjaWentylacjiDelegate(object sender, EventArgs e);
        public event KosztModernizacjaWentylacjiDelegate KosztModernizacjaWentylacjiChanged;
        /// <summary>
        /// The last cost that Sprawdz checks before the VAT rate.
        /// </summary>
        public string KosztModernizacjaWentylacji {
            get { return this.kosztModernizacjaWentylacji; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.kosztModernizacjaWentylacji = value;
                        }
                    }
                }
                else
                {
                    this.kosztModernizacjaWentylacji = "";
                }
                FireKosztModernizacjaWentylacjiChangedEvent(EventArgs.Empty);
            }
        }

        private void FireKosztModernizacjaWentylacjiChangedEvent(EventArgs e) {
            if(this.KosztModernizacjaWentylacjiChanged != null) {
                this.KosztModernizacjaWentylacjiChanged(this, e);
            }
        }
        #endregion
        #region StawkaVAT

        private string stawkaVAT = UsprawnienieOGO.StawkaVAT_DOMYSLNA;
        /// <summary>
        /// Returns the rate as typed. Nothing here limits its range or converts it to a fraction.
        /// </summary>
        public decimal StawkaVAT_NUM {
            get {
                decimal wynik;
                if (decimal.TryParse(this.stawkaVAT, out wynik)) {
                    return wynik;
                }
                return UsprawnienieOGO.stawkaVAT_NIEPOPRAWNY;
            }
        }
        public delegate void StawkaVATDelegate(object sender, EventArgs e);
        public event StawkaVATDelegate StawkaVATChanged;
        /// <summary>
        /// Uses the same accept-or-keep rule as WspU, so a negative rate is silently dropped.
        /// </summary>
        public string StawkaVAT {
            get { return this.stawkaVAT; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                        {
                            this.stawkaVAT = value;
                        }
                    }
                }
                else
                {
                    this.stawkaVAT = "";
                }
                FireStawkaVATChangedEvent(EventArgs.Empty);
            }
        }

        private void FireStawkaVATChangedEvent(EventArgs e) {
            if(this.StawkaVATChanged != null) {
                this.StawkaVATChanged(this, e);
            }
        }
        #endregion
        #region PodstawaPrzyjeciaWyceny

        private string podstawaPrzyjeciaWyceny = UsprawnienieOGO.PodstawaPrzyjeciaWyceny_DOMYSLNA;
        public delegate void PodstawaPrzyjeciaWycenyDelegate(object sender, EventArgs e);
        public event PodstawaPrzyjeciaWycenyDelegate PodstawaPrzyjeciaWycenyChanged;

        /// <summary>
        /// Free text with no validation, which Sprawdz does not read.
        /// </summary>
        public string PodstawaPrzyjeciaWyceny {
            get { return this.podstawaPrzyjeciaWyceny; }
            set {
                this.podstawaPrzyjeciaWyceny = value;
                FirePodstawaPrzyjeciaWycenyChangedEvent(EventArgs.Empty);
            }
        }

        private void FirePodstawaPrzyjeciaWycenyChangedEvent(EventArgs e) {
            if(this.PodstawaPrzyjeciaWycenyChanged != null) {
                this.PodstawaPrzyjeciaWycenyChanged(this, e);
            }
        }
        #endregion
        #region UwagiDoProjektowania

        private string uwagiDoProjektowania = UwagiDoProjektowania_DOMYSLNA;
        public delegate void UwagiDoProjektowaniaDelegate(object sender, EventArgs e);
        public event UwagiDoProjektowaniaDelegate UwagiDoProjektowaniaChanged;

        /// <summary>
        /// Free text with no validation. Its initial value comes from UwagiDoProjektowania_DOMYSLNA
        /// like the other fields.
        /// </summary>
        public string UwagiDoProjektowania {
            get { return this.uwagiDoProjektowania; }
            set {
                this.uwagiDoProjektowania = value;
                FireUwagiDoProjektowaniaChangedEvent(EventArgs.Empty);
            }
        }

        private void FireUwagiDoProjektowaniaChangedEvent(EventArgs e) {
            if(this.UwagiDoProjektowaniaChanged != null) {
                this.UwagiDoProjektowaniaChanged(this, e);
            }
        }
        #endregion
        #region WentylacjaWpomieszczeniach

        /// <summary>
        /// Starts as an empty list so that the add, remove and move methods below work on a new
        /// entry without a null check.
        /// </summary>
        private List<SciezkaPomieszczenia> wentylacjaWpomieszczeniach = new List<SciezkaPomieszczenia>();

        /// <summary>
        /// Returns the live list, so callers that change it directly bypass
        /// WentylacjaWpomieszczeniachChanged. The setter swaps the whole list without raising the
        /// event, and assigning null makes the list methods below throw.
        /// </summary>
        public List<SciezkaPomieszczenia> WentylacjaWpomieszczeniach {
            get { return this.wentylacjaWpomieszczeniach; }
            set {
                this.wentylacjaWpomieszczeniach = value;
            }
        }

        /// <summary>
        /// Appends to the end and raises the event. Duplicates are not filtered.
        /// </summary>
        public void DodajWentylacjeWpomieszczeniach(SciezkaPomieszczenia wentylacja) {
            this.wentylacjaWpomieszczeniach.Add(wentylacja);
            FireWentylacjaWpomieszczeniachChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Out-of-range indexes are ignored and raise no event, so the caller cannot tell whether
        /// anything was removed.
        /// </summary>
        public void UsunWentylacjeWpomieszczeniach(int indeks)
        {
            if ((indeks >= 0) && (indeks < this.wentylacjaWpomieszczeniach.Count))
            {
                this.wentylacjaWpomieszczeniach.RemoveAt(indeks);
                FireWentylacjaWpomieszczeniachChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Swaps the item with the one before it. Index 0 has no predecessor, hence the lower bound
        /// of 1. Example: [A, B, C] with indeks 2 becomes [A, C, B] and the method returns true.
        /// With indeks 0 it returns false and raises nothing. After a true result the moved item
        /// sits at indeks - 1.
        /// </summary>
        public bool PrzesunWentylacjeWpomieszczeniachWgore(int indeks)
        {
            if ((indeks >= 1) && (indeks < this.wentylacjaWpomieszczeniach.Count))
            {
                SciezkaPomieszczenia tmp = this.wentylacjaWpomieszczeniach[indeks - 1];
                this.wentylacjaWpomieszczeniach[indeks - 1] = this.wentylacjaWpomieszczeniach[indeks];
                this.wentylacjaWpomieszczeniach[indeks] = tmp;
                FireWentylacjaWpomieszczeniachChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Mirrors the move up. The bound Count - 1 excludes the last item, and on an empty list
        /// that bound is -1, so no index passes. Example: [A, B, C] with indeks 0 becomes [B, A, C]
        /// and returns true.
        /// </summary>
        public bool PrzesunWentylacjeWpomieszczeniachWdol(int indeks)
        {
            if ((indeks >= 0) && (indeks < this.wentylacjaWpomieszczeniach.Count - 1))
            {
                SciezkaPomieszczenia tmp = this.wentylacjaWpomieszczeniach[indeks + 1];
                this.wentylacjaWpomieszczeniach[indeks + 1] = this.wentylacjaWpomieszczeniach[indeks];
                this.wentylacjaWpomieszczeniach[indeks] = tmp;
                FireWentylacjaWpomieszczeniachChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces the item at indeks by removing it and inserting the new one at the same
        /// position, so the other items keep their order. There is no bounds check: an index
        /// outside 0..Count-1 makes RemoveAt throw ArgumentOutOfRangeException before anything
        /// changes, and no event fires.
        /// </summary>
        public void PodmienWentylacjeWpomieszczeniach(int indeks, SciezkaPomieszczenia wentylacja)
        {
            this.wentylacjaWpomieszczeniach.RemoveAt(indeks);
            this.wentylacjaWpomieszczeniach.Insert(indeks, wentylacja);
            FireWentylacjaWpomieszczeniachChangedEvent(EventArgs.Empty);
        }

        public delegate void WentylacjaWpomieszczeniachDelegate(object sender, EventArgs e);
        public event WentylacjaWpomieszczeniachDelegate WentylacjaWpomieszczeniachChanged;

        private void FireWentylacjaWpomieszczeniachChangedEvent(EventArgs e) {
            if(this.WentylacjaWpomieszczeniachChanged != null) {
                this.WentylacjaWpomieszczeniachChanged(this, e);
            }
        }
        #endregion

        /// <summary>
        /// A public field for optimisation results that starts null. It is not touched by
        /// OdswiezWszystkieDane or Sprawdz and raises no event.
        /// </summary>
        public WektorOptymalizacjiOGO wyniki = null;

        /// <summary>
        /// All state comes from the field initializers, so a new instance holds the _DOMYSLNA
        /// values and an empty room list.
        /// </summary>
        public UsprawnienieOGO() { }

        /// <summary>
        /// Raises every Changed event without changing any value, so subscribers re-read the whole
        /// object. Ilosc is raised before NazwaWymiaruTypowego, which differs from the declaration
        /// order. A new property must get its Fire call added here too, or its listeners will miss
        /// this refresh.
        /// </summary>
        internal override void OdswiezWszystkieDane() {
            this.FireNazwaChangedEvent(EventArgs.Empty);
            this.FireSposobRealizacjiChangedEvent(EventArgs.Empty);
            this.FireZamurowanieChangedEvent(EventArgs.Empty);
            this.FireRodzajWentylacjiChangedEvent(EventArgs.Empty);
            this.FireWspUChangedEvent(EventArgs.Empty);
            this.FireWsp_gChangedEvent(EventArgs.Empty);
            this.FireWspPrzeplywu_aChangedEvent(EventArgs.Empty);
            this.FireWspCrChangedEvent(EventArgs.Empty);
            this.FireWspCmChangedEvent(EventArgs.Empty);
            this.FireDlugoscSzczelin_lChangedEvent(EventArgs.Empty);
            this.FireIloscChangedEvent(EventArgs.Empty);
            this.FireNazwaWymiaruTypowegoChangedEvent(EventArgs.Empty);
            this.FireSzerokoscChangedEvent(EventArgs.Empty);
            this.FireWysokoscChangedEvent(EventArgs.Empty);
            this.FirePowierzchniaChangedEvent(EventArgs.Empty);
            this.FireUdzialPowierzchniSzklonejChangedEvent(EventArgs.Empty);
            this.FireKosztTermomodernizacjaStolarkiChangedEvent(EventArgs.Empty);
            this.FireKosztMontazStolarkiChangedEvent(EventArgs.Empty);
            this.FireKosztZamurowanieStolarkiChangedEvent(EventArgs.Empty);
            this.FireKosztModernizacjaWentylacjiChangedEvent(EventArgs.Empty);
            this.FireStawkaVATChangedEvent(EventArgs.Empty);
            this.FirePodstawaPrzyjeciaWycenyChangedEvent(EventArgs.Empty);
            this.FireUwagiDoProjektowaniaChangedEvent(EventArgs.Empty);
            this.FireWentylacjaWpomieszczeniachChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// The parameterless override always reports no problem, because the real checks need the
        /// infiltration flags.
        /// </summary>
        internal override string Sprawdz() {
            return string.Empty;
        }

        /// <summary>
        /// Returns the _NAZWA label of the first failing field, or an empty string when every
        /// applicable check passes. Checks stop at the first failure, so one call reports at most
        /// one problem. Example: Nazwa "X", RodzajWentylacji "Y", Zamurowanie Pelne, both flags
        /// false and WspCr "". WspCr_NUM is then -1, which equals wspCr_NIEPOPRAWNY, so the result
        /// is "współczynnik cr".
        /// </summary>
        internal string Sprawdz(bool czyInfiltracjaPo, bool czyInfiltracjaPrzed)
        {
            // Trim makes a name made only of spaces count as missing.
            if (this.Nazwa.Trim() == string.Empty)
            {
                return UsprawnienieOGO.Nazwa_NAZWA;
            }
            else if (this.RodzajWentylacji.Trim() == string.Empty)
            {
                return UsprawnienieOGO.RodzajWentylacji_NAZWA;
            }
            else if ((this.Zamurowanie != RodzajeZamurowanStolarki.Pelne ) &&  (this.WspU_NUM.Equals(wspU_NIEPOPRAWNY)))
            {
                // Only a Pelne entry skips this check, and here empty text and a typed 0 both
                // fail.
                return UsprawnienieOGO.WspU_NAZWA;
            }
            else if ((this.Zamurowanie != RodzajeZamurowanStolarki.Pelne) && (this.Wsp_g_NUM.Equals(wsp_g_NIEPOPRAWNY)))
            {
                return UsprawnienieOGO.Wsp_g_NAZWA;
            }
            else if ((this.Zamurowanie != RodzajeZamurowanStolarki.Pelne) && (czyInfiltracjaPo || czyInfiltracjaPrzed) && ( this.WspPrzeplywu_a_NUM.Equals(wspPrzeplywu_a_NIEPOPRAWNY)))
            {
                // a and l are required when at least one infiltration flag is set and the entry is
                // not Pelne. a is checked before l.
                return UsprawnienieOGO.WspPrzeplywu_a_NAZWA;
            }
            else if ((this.Zamurowanie != RodzajeZamurowanStolarki.Pelne) && (czyInfiltracjaPo || czyInfiltracjaPrzed) && (this.DlugoscSzczelin_l_NUM.Equals(dlugoscSzczelin_l_NIEPOPRAWNY)))
            {
                return UsprawnienieOGO.DlugoscSzczelin_l_NAZWA;
            }
            else if ((!czyInfiltracjaPo && !czyInfiltracjaPrzed) && (this.WspCr_NUM.Equals(wspCr_NIEPOPRAWNY)))
            {
                // cr and cm replace a and l when neither flag is set, and this branch does not
                // look at Zamurowanie.
                return UsprawnienieOGO.WspCr_NAZWA;
            }
            else if ((!czyInfiltracjaPo && !czyInfiltracjaPrzed) && (this.WspCm_NUM.Equals(wspCm_NIEPOPRAWNY)))
            {
                return UsprawnienieOGO.WspCm_NAZWA;
            }
            else if ((this.Zamurowanie == RodzajeZamurowanStolarki.Czesciowe) && (this.Powierzchnia_NUM.Equals(powierzchnia_NIEPOPRAWNY)))
            {
                // The area is needed only for Czesciowe, so any other Zamurowanie passes with no
                // area at all.
                return UsprawnienieOGO.Powierzchnia_NAZWA;
            }
            else if (this.KosztTermomodernizacjaStolarki_NUM.Equals(kosztTermomodernizacjaStolarki_NIEPOPRAWNY))
            {
                // From here on the costs and VAT are checked regardless of the flags or
                // Zamurowanie.
                return UsprawnienieOGO.KosztTermomodernizacjaStolarki_NAZWA;
            }
            else if (this.KosztMontazStolarki_NUM.Equals(kosztMontazStolarki_NIEPOPRAWNY))
            {
                return UsprawnienieOGO.KosztMontazStolarki_NAZWA;
            }
            else if (this.KosztZamurowanieStolarki_NUM.Equals(kosztZamurowanieStolarki_NIEPOPRAWNY))
            {
                return UsprawnienieOGO.KosztZamurowanieStolarki_NAZWA;
            }
            else if (this.KosztModernizacjaWentylacji_NUM.Equals(kosztModernizacjaWentylacji_NIEPOPRAWNY))
            {
                return UsprawnienieOGO.KosztModernizacjaWentylacji_NAZWA;
            }
            else if (this.StawkaVAT_NUM.Equals(stawkaVAT_NIEPOPRAWNY))
            {
                // The VAT rate is the last check, so it is reported only after every earlier field
                // passes.
                return UsprawnienieOGO.StawkaVAT_NAZWA;
            }
            else
                return string.Empty;
        }
    }
}
