/*
 * Holds one room's ventilation settings as a model object that raises a change event for every
 * property it stores. Numeric inputs are kept as the text that was entered. Each setter accepts
 * only empty text or text that parses as a non-negative decimal. A matching _NUM property turns
 * the stored text back into a number, or into a per-field sentinel when it does not parse. Values
 * move between this object and a Pomieszczenie through the copying constructor and KopiujDo, and
 * CzyIdentyczny compares only the fields the selected ventilation type uses. The three-argument
 * Sprawdz returns the display name of the first required field that is missing, and
 * OdswiezWszystkieDane re-raises every event so listeners can reload all values.
 */
using System;

namespace ALLARA.Model
{
    /// <summary>
    /// Each setting below follows one pattern: a display name that Sprawdz returns, a default that
    /// initialises the backing field, and an event raised by the setter. Numbers kept as text also
    /// get a sentinel, which the _NUM getter returns when the text does not parse.
    /// </summary>
    public class Wentylacja : KlasaModelu
    {
        internal const string RodzajWentylacji_NAZWA = "rodzaj wentylacji";
        /// <summary>
        /// CzyIdentyczny and Sprawdz treat equality with this default as the natural-ventilation
        /// case, so changing the text changes which fields they compare and require.
        /// </summary>
        internal const string RodzajWentylacji_DOMYSLNA = "naturalna";
        /// <summary>
        /// Raised by the RodzajWentylacji setter on every assignment, even when the value is
        /// unchanged, and again by OdswiezWszystkieDane.
        /// </summary>
        public event RodzajWentylacjiDelegate RodzajWentylacjiChanged;
        public delegate void RodzajWentylacjiDelegate
            (object sender, EventArgs e);

        internal const string KrotnoscWymian_NAZWA =
            "krotność wymian do zapotrzebowania na energię";
        /// <summary>
        /// Empty text makes KrotnoscWymian_NUM fall back to the sentinel below, so a new object
        /// fails Sprawdz on this field until a number is entered.
        /// </summary>
        internal const string KrotnoscWymian_DOMYSLNA = "";
        public event KrotnoscWymianDelegate KrotnoscWymianChanged;
        public delegate void KrotnoscWymianDelegate
            (object sender, EventArgs e);
        /// <summary>
        /// The setter rejects negatives, so a stored text can never parse to decimal.MinValue.
        /// Equality with this sentinel therefore means the field is empty.
        /// </summary>
        internal static readonly decimal krotnoscWymian_NIEPOPRAWNY =
            decimal.MinValue;

        internal const string KrotnoscWymianMoc_NAZWA =
            "krotność wymian do projektowego obciążenia cieplnego";
        internal const string KrotnoscWymianMoc_DOMYSLNA = "";
        public event KrotnoscWymianMocDelegate KrotnoscWymianMocChanged;
        public delegate void KrotnoscWymianMocDelegate
            (object sender, EventArgs e);
        /// <summary>
        /// Same role as the sentinel above, for the design-load air change rate that Sprawdz
        /// requires when wentylacjaWg12831 is set.
        /// </summary>
        internal static readonly decimal krotnoscWymianMoc_NIEPOPRAWNY =
            decimal.MinValue;

        internal const string Brudne_NAZWA =
            "pomieszczenie brudne";
        /// <summary>
        /// For residential premises with natural ventilation, this flag decides what Sprawdz
        /// requires. When it is false, the air change rate is required; when it is true, the
        /// dirty-room kind and the required exchange are required instead.
        /// </summary>
        internal const bool Brudne_DOMYSLNA = false;
        public event BrudneDelegate BrudneChanged;
        public delegate void BrudneDelegate
            (object sender, EventArgs e);

        internal const string RodzajBrudnego_NAZWA =
            "rodzaj pomieszczenia brudnego";
        /// <summary>
        /// Empty means no kind chosen. Sprawdz compares RodzajBrudnego with String.Empty directly,
        /// without trimming, so a value of only spaces counts as chosen.
        /// </summary>
        internal const string RodzajBrudnego_DOMYSLNA = "";
        public event RodzajBrudnegoDelegate RodzajBrudnegoChanged;
        public delegate void RodzajBrudnegoDelegate
            (object sender, EventArgs e);

        internal const string WymaganaWymianaBrudnego_NAZWA =
            "wymagana wymiana pomieszczenia brudnego";
        internal const string WymaganaWymianaBrudnego_DOMYSLNA = "";
        public event WymaganaWymianaBrudnegoDelegate
            WymaganaWymianaBrudnegoChanged;
        public delegate void WymaganaWymianaBrudnegoDelegate
            (object sender, EventArgs e);
        /// <summary>
        /// This sentinel is 0, unlike the decimal.MinValue used elsewhere. A stored "0" and an
        /// empty field both make WymaganaWymianaBrudnego_NUM equal it, so Sprawdz reports both as
        /// missing.
        /// </summary>
        internal static readonly decimal wymaganaWymianaBrudnego_NIEPOPRAWNY =
            0;

        internal const string LiczZwymianyNaOsobe_NAZWA =
            "licz z wymiany na osobę";
        /// <summary>
        /// When true, non-residential natural ventilation is validated through WymianaNaOsobe
        /// instead of KrotnoscWymian.
        /// </summary>
        internal const bool LiczZwymianyNaOsobe_DOMYSLNA = false;
        public event LiczZwymianyNaOsobeDelegate LiczZwymianyNaOsobeChanged;
        public delegate void LiczZwymianyNaOsobeDelegate
            (object sender, EventArgs e);

        internal const string WymianaNaOsobe_NAZWA = "wymiana na osobę";
        internal const string WymianaNaOsobe_DOMYSLNA = "";
        public event WymianaNaOsobeDelegate WymianaNaOsobeChanged;
        public delegate void WymianaNaOsobeDelegate
            (object sender, EventArgs e);
        /// <summary>
        /// Also 0, so Sprawdz reports an entered per-person rate of zero the same way as an empty
        /// one.
        /// </summary>
        internal static readonly decimal wymianaNaOsobe_NIEPOPRAWNY = 0;

        internal const string LiczbaOsob_NAZWA = "liczba osób";
        /// <summary>
        /// The person count is stored as a decimal, not as text, so it has no _NUM form or
        /// sentinel, and Sprawdz never checks it.
        /// </summary>
        internal static readonly decimal LiczbaOsob_DOMYSLNA = 1;
        public event LiczbaOsobDelegate LiczbaOsobChanged;
        public delegate void LiczbaOsobDelegate
            (object sender, EventArgs e);

        internal const string StrumienPowWywiewMech_NAZWA =
            "strumień powietrza wywiewanego mechanicznie";
        internal const string StrumienPowWywiewMech_DOMYSLNA = "";
        public event StrumienPowWywiewMechDelegate StrumienPowWywiewMechChanged;
        public delegate void StrumienPowWywiewMechDelegate
            (object sender, EventArgs e);
        /// <summary>
        /// Both mechanical airflows use decimal.MinValue. Zero is therefore an accepted airflow,
        /// while empty text is reported by Sprawdz for every mechanical type.
        /// </summary>
        internal static readonly decimal strumienPowWywiewMech_NIEPOPRAWNY =
            decimal.MinValue;

        internal const string StrumienPowNawiewMech_NAZWA =
            "strumień powietrza nawiewanego mechanicznie";
        internal const string StrumienPowNawiewMech_DOMYSLNA = "";
        public event StrumienPowNawiewMechDelegate StrumienPowNawiewMechChanged;
        public delegate void StrumienPowNawiewMechDelegate
            (object sender, EventArgs e);
        internal static readonly decimal strumienPowNawiewMech_NIEPOPRAWNY =
            decimal.MinValue;

        internal const string ObecnoscUrzadzenDoOdzyskuCiepla_NAZWA =
            "obecność urządzeń do odzysku ciepła";
        /// <summary>
        /// CzyIdentyczny compares this flag and the two efficiencies after it only for the two
        /// supply-and-exhaust types. Sprawdz does not check any of them.
        /// </summary>
        internal const bool ObecnoscUrzadzenDoOdzyskuCiepla_DOMYSLNA = false;
        public event ObecnoscUrzadzenDoOdzyskuCieplaDelegate
            ObecnoscUrzadzenDoOdzyskuCieplaChanged;
        public delegate void ObecnoscUrzadzenDoOdzyskuCieplaDelegate
            (object sender, EventArgs e);

        internal const string SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew_NAZWA =
            "skuteczność wymiennika do odzysku ciepła z powietrza wywiewanego";
        /// <summary>
        /// The efficiencies are plain decimals with no range check; their setters store any decimal
        /// as given.
        /// </summary>
        internal static readonly decimal
            SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew_DOMYSLNA = 0;
        public event SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewDelegate
            SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged;
        public delegate void SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewDelegate
            (object sender, EventArgs e);

        internal const string SkutecznoscGruntowegoPowWymCiepla_NAZWA =
            "skuteczność gruntowego powietrznego wymiennika ciepła";
        internal static readonly decimal
            SkutecznoscGruntowegoPowWymCiepla_DOMYSLNA = 0;
        public event SkutecznoscGruntowegoPowWymCieplaDelegate
            SkutecznoscGruntowegoPowWymCieplaChanged;
        public delegate void SkutecznoscGruntowegoPowWymCieplaDelegate
            (object sender, EventArgs e);

        internal const string UdzialCzasuWlaczeniaWentylatorow_NAZWA =
            "udział czasu włączenia wentylatorów";
        internal const string UdzialCzasuWlaczeniaWentylatorow_DOMYSLNA = "";
        public event UdzialCzasuWlaczeniaWentylatorowDelegate
            UdzialCzasuWlaczeniaWentylatorowChanged;
        public delegate void UdzialCzasuWlaczeniaWentylatorowDelegate
            (object sender, EventArgs e);
        /// <summary>
        /// With sentinel 0, Sprawdz treats a fan-on share of zero as missing for periodically
        /// operating ventilation. The duct airflow below uses decimal.MinValue and so accepts zero.
        /// </summary>
        internal static readonly decimal udzialCzasuWlaczeniaWentylatorow_NIEPOPRAWNY = 0;

        internal const string StrumienPowPrzezKanaly_NAZWA =
            "strumień powietrza wentylacji kanałowej przy wyłączonych wentylatorach";
        internal const string StrumienPowPrzezKanaly_DOMYSLNA = "";
        public event StrumienPowPrzezKanalyDelegate
            StrumienPowPrzezKanalyChanged;
        public delegate void StrumienPowPrzezKanalyDelegate
            (object sender, EventArgs e);
        internal static readonly decimal strumienPowPrzezKanaly_NIEPOPRAWNY =
            decimal.MinValue;

        /// <summary>
        /// Backing fields start at the defaults above. Because the text fields start empty, a fresh
        /// object fails Sprawdz at the first numeric field its ventilation type requires.
        /// </summary>
        private String rodzajWentylacji = RodzajWentylacji_DOMYSLNA;

        private String krotnoscWymian = KrotnoscWymian_DOMYSLNA;

        private String krotnoscWymianMoc = KrotnoscWymianMoc_DOMYSLNA;

        private bool brudne = Brudne_DOMYSLNA;

        private String rodzajBrudnego = RodzajBrudnego_DOMYSLNA;

        private String wymaganaWymianaBrudnego = WymaganaWymianaBrudnego_DOMYSLNA;

        private bool liczZwymianyNaOsobe = LiczZwymianyNaOsobe_DOMYSLNA;

        private String wymianaNaOsobe = WymianaNaOsobe_DOMYSLNA;

        private decimal liczbaOsob = LiczbaOsob_DOMYSLNA;

        private String strumienPowWywiewMech =
            StrumienPowWywiewMech_DOMYSLNA;

        private String strumienPowNawiewMech =
            StrumienPowNawiewMech_DOMYSLNA;

        private bool obecnoscUrzadzenDoOdzyskuCiepla =
            ObecnoscUrzadzenDoOdzyskuCiepla_DOMYSLNA;

        private decimal skutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew =
            SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew_DOMYSLNA;

        private decimal skutecznoscGruntowegoPowWymCiepla =
            SkutecznoscGruntowegoPowWymCiepla_DOMYSLNA;

        private String udzialCzasuWlaczeniaWentylatorow =
            UdzialCzasuWlaczeniaWentylatorow_DOMYSLNA;

        private String strumienPowPrzezKanaly =
            StrumienPowPrzezKanaly_DOMYSLNA;

        /// <summary>
        /// Leaves every field at its default and raises no events.
        /// </summary>
        public Wentylacja()
        {
        }

        /// <summary>
        /// Copies through the public setters, so each numeric text from the room is parsed again.
        /// Non-empty text that is not a non-negative decimal is dropped, and that field keeps its
        /// empty default. A null text from the room throws inside its setter, and each assignment
        /// raises its event.
        /// </summary>
        public Wentylacja(Pomieszczenie pomieszczenie)
            : this()
        {
            RodzajWentylacji = pomieszczenie.RodzajWentylacji;
            KrotnoscWymian = pomieszczenie.KrotnoscWymian;
            KrotnoscWymianMoc = pomieszczenie.KrotnoscWymianMoc;
            Brudne = pomieszczenie.Brudne;
            RodzajBrudnego = pomieszczenie.RodzajBrudnego;
            WymaganaWymianaBrudnego = pomieszczenie.WymaganaWymianaBrudnego;
            LiczZwymianyNaOsobe = pomieszczenie.LiczZwymianyNaOsobe;
            WymianaNaOsobe = pomieszczenie.WymianaNaOsobe;
            LiczbaOsob = pomieszczenie.LiczbaOsob;
            StrumienPowNawiewMech = pomieszczenie.StrumienPowNawiewMech;
            StrumienPowWywiewMech = pomieszczenie.StrumienPowWywiewMech;
            ObecnoscUrzadzenDoOdzyskuCiepla =
                    pomieszczenie.ObecnoscUrzadzenDoOdzyskuCiepla;
            SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew =
                    pomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew;
            SkutecznoscGruntowegoPowWymCiepla =
                    pomieszczenie.SkutecznoscGruntowegoPowWymCiepla;
            UdzialCzasuWlaczeniaWentylatorow =
                    pomieszczenie.UdzialCzasuWlaczeniaWentylatorow;
            StrumienPowPrzezKanaly =
                    pomieszczenie.StrumienPowPrzezKanaly;
        }

        /// <summary>
        /// Writes every field back into the room, in the same order the constructor reads them,
        /// with mechanical supply before exhaust.
        /// </summary>
        internal void KopiujDo(Pomieszczenie pomieszczenie)
        {
            pomieszczenie.RodzajWentylacji = RodzajWentylacji;
            pomieszczenie.KrotnoscWymian = KrotnoscWymian;
            pomieszczenie.KrotnoscWymianMoc = KrotnoscWymianMoc;
            pomieszczenie.Brudne = Brudne;
            pomieszczenie.RodzajBrudnego = RodzajBrudnego;
            pomieszczenie.WymaganaWymianaBrudnego = WymaganaWymianaBrudnego;
            pomieszczenie.LiczZwymianyNaOsobe = LiczZwymianyNaOsobe;
            pomieszczenie.WymianaNaOsobe = WymianaNaOsobe;
            pomieszczenie.LiczbaOsob = LiczbaOsob;
            pomieszczenie.StrumienPowNawiewMech = StrumienPowNawiewMech;
            pomieszczenie.StrumienPowWywiewMech = StrumienPowWywiewMech;
            pomieszczenie.ObecnoscUrzadzenDoOdzyskuCiepla =
                    ObecnoscUrzadzenDoOdzyskuCiepla;
            pomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew =
                    SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew;
            pomieszczenie.SkutecznoscGruntowegoPowWymCiepla =
                    SkutecznoscGruntowegoPowWymCiepla;
            pomieszczenie.UdzialCzasuWlaczeniaWentylatorow =
                    UdzialCzasuWlaczeniaWentylatorow;
            pomieszczenie.StrumienPowPrzezKanaly =
                    StrumienPowPrzezKanaly;
        }

        /// <summary>
        /// Raises all sixteen change events with EventArgs.Empty without touching any value, so
        /// every subscriber can re-read its property. The order is the one below, which puts supply
        /// airflow before exhaust airflow.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireRodzajWentylacjiChangedEvent
                (EventArgs.Empty);
            FireKrotnoscWymianChangedEvent
                (EventArgs.Empty);
            FireKrotnoscWymianMocChangedEvent
                    (EventArgs.Empty);
            FireBrudneChangedEvent
                (EventArgs.Empty);
            FireRodzajBrudnegoChangedEvent
                (EventArgs.Empty);
            FireWymaganaWymianaBrudnegoChangedEvent
                (EventArgs.Empty);
            FireLiczZwymianyNaOsobeChangedEvent
                (EventArgs.Empty);
            FireWymianaNaOsobeChangedEvent
                (EventArgs.Empty);
            FireLiczbaOsobChangedEvent
                (EventArgs.Empty);
            FireStrumienPowNawiewMechChangedEvent
                (EventArgs.Empty);
            FireStrumienPowWywiewMechChangedEvent
                (EventArgs.Empty);
            FireObecnoscUrzadzenDoOdzyskuCieplaChangedEvent
                (EventArgs.Empty);
            FireSkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChangedEvent
                (EventArgs.Empty);
            FireSkutecznoscGruntowegoPowWymCieplaChangedEvent
                (EventArgs.Empty);
            FireUdzialCzasuWlaczeniaWentylatorowChangedEvent
                (EventArgs.Empty);
            FireStrumienPowPrzezKanalyChangedEvent
                (EventArgs.Empty);
        }

        /// <summary>
        /// After the types match, compares with another Wentylacja only the fields the current type
        /// uses, so differences in unused fields are ignored. Numeric fields compare as stored text
        /// with string equality, so "1.5" and "1.50" differ, while LiczbaOsob compares decimal
        /// values. A type other than the default and the four mechanical names returns false even
        /// when every field is equal.
        /// </summary>
        internal bool CzyIdentyczny(Wentylacja wentylacja)
        {
            // Types are compared with ordinal string equality, so any difference in case or
            // spacing counts as a different type.
            if(RodzajWentylacji != wentylacja.RodzajWentylacji)
                return false;

            // In the natural case, mechanical airflows and heat recovery values are not compared.
            // Example: two natural objects that agree on the eight fields below but have
            // StrumienPowNawiewMech "100" and "200" are identical.
            if(RodzajWentylacji == RodzajWentylacji_DOMYSLNA)
                return KrotnoscWymian.Equals(wentylacja.KrotnoscWymian)
                       && KrotnoscWymianMoc.Equals(
                            wentylacja.KrotnoscWymianMoc)
                       && Brudne.Equals(wentylacja.Brudne)
                       && RodzajBrudnego.Equals(wentylacja.RodzajBrudnego)
                       && WymaganaWymianaBrudnego.Equals(
                            wentylacja.WymaganaWymianaBrudnego)
                       && LiczZwymianyNaOsobe.Equals(
                            wentylacja.LiczZwymianyNaOsobe)
                       && WymianaNaOsobe.Equals(wentylacja.WymianaNaOsobe)
                       && LiczbaOsob.Equals(
                            wentylacja.LiczbaOsob);

            // Both single-direction types compare both airflows. This matches Sprawdz, which
            // requires both airflows for every mechanical type.
            if(RodzajWentylacji == "mechaniczna wywiewna"
               || RodzajWentylacji == "mechaniczna nawiewna")
                return StrumienPowNawiewMech.Equals(
                            wentylacja.StrumienPowNawiewMech)
                       && StrumienPowWywiewMech.Equals(
                            wentylacja.StrumienPowWywiewMech);

            // Continuous supply-and-exhaust compares the heat recovery flag and both efficiencies
            // in addition to the two airflows.
            if(RodzajWentylacji
               == "mechaniczna nawiewno-wywiewna")
                return StrumienPowNawiewMech.Equals(
                            wentylacja.StrumienPowNawiewMech)
                       && StrumienPowWywiewMech.Equals(
                            wentylacja.StrumienPowWywiewMech)
                       && ObecnoscUrzadzenDoOdzyskuCiepla.Equals(
                            wentylacja.ObecnoscUrzadzenDoOdzyskuCiepla)
                       && SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew.Equals(
                            wentylacja.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew)
                       && SkutecznoscGruntowegoPowWymCiepla.Equals(
                            wentylacja.SkutecznoscGruntowegoPowWymCiepla);

            // Periodic operation compares everything the continuous case does, plus the fan-on
            // share and the duct airflow with fans off.
            if(RodzajWentylacji
               == "mechaniczna nawiewno-wywiewna działająca okresowo")
                return StrumienPowNawiewMech.Equals(
                            wentylacja.StrumienPowNawiewMech)
                       && StrumienPowWywiewMech.Equals(
                            wentylacja.StrumienPowWywiewMech)
                       && ObecnoscUrzadzenDoOdzyskuCiepla.Equals(
                            wentylacja.ObecnoscUrzadzenDoOdzyskuCiepla)
                       && SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew.Equals(
                            wentylacja.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew)
                       && SkutecznoscGruntowegoPowWymCiepla.Equals(
                            wentylacja.SkutecznoscGruntowegoPowWymCiepla)
                       && UdzialCzasuWlaczeniaWentylatorow.Equals(
                            wentylacja.UdzialCzasuWlaczeniaWentylatorow)
                       && StrumienPowPrzezKanaly.Equals(
                            wentylacja.StrumienPowPrzezKanaly);

            // Reached for any type not handled above, including an empty type, because the first
            // check only required the two types to be equal.
            return false;
        }

        /// <summary>
        /// Applies the same rules as the overload above, reading the room's properties directly, so
        /// no second Wentylacja has to be built. Both overloads must be changed together when a
        /// compared field is added.
        /// </summary>
        internal bool CzyIdentyczny(Pomieszczenie pomieszczenie)
        {
            if(RodzajWentylacji != pomieszczenie.RodzajWentylacji)
                return false;

            if(RodzajWentylacji == RodzajWentylacji_DOMYSLNA)
                return KrotnoscWymian.Equals(pomieszczenie.KrotnoscWymian)
                       && KrotnoscWymianMoc.Equals(
                            pomieszczenie.KrotnoscWymianMoc)
                       && Brudne.Equals(pomieszczenie.Brudne)
                       && RodzajBrudnego.Equals(pomieszczenie.RodzajBrudnego)
                       && WymaganaWymianaBrudnego.Equals(
                            pomieszczenie.WymaganaWymianaBrudnego)
                       && LiczZwymianyNaOsobe.Equals(
                            pomieszczenie.LiczZwymianyNaOsobe)
                       && WymianaNaOsobe.Equals(pomieszczenie.WymianaNaOsobe)
                       && LiczbaOsob.Equals(
                            pomieszczenie.LiczbaOsob);

            if(RodzajWentylacji == "mechaniczna wywiewna"
               || RodzajWentylacji == "mechaniczna nawiewna")
                return StrumienPowNawiewMech.Equals(
                            pomieszczenie.StrumienPowNawiewMech)
                       && StrumienPowWywiewMech.Equals(
                            pomieszczenie.StrumienPowWywiewMech);

            if(RodzajWentylacji
               == "mechaniczna nawiewno-wywiewna")
                return StrumienPowNawiewMech.Equals(
                            pomieszczenie.StrumienPowNawiewMech)
                       && StrumienPowWywiewMech.Equals(
                            pomieszczenie.StrumienPowWywiewMech)
                       && ObecnoscUrzadzenDoOdzyskuCiepla.Equals(
                            pomieszczenie.ObecnoscUrzadzenDoOdzyskuCiepla)
                       && SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew.Equals(
                            pomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew)
                       && SkutecznoscGruntowegoPowWymCiepla.Equals(
                            pomieszczenie.SkutecznoscGruntowegoPowWymCiepla);

            if(RodzajWentylacji
               == "mechaniczna nawiewno-wywiewna działająca okresowo")
                return StrumienPowNawiewMech.Equals(
                            pomieszczenie.StrumienPowNawiewMech)
                       && StrumienPowWywiewMech.Equals(
                            pomieszczenie.StrumienPowWywiewMech)
                       && ObecnoscUrzadzenDoOdzyskuCiepla.Equals(
                            pomieszczenie.ObecnoscUrzadzenDoOdzyskuCiepla)
                       && SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew.Equals(
                            pomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew)
                       && SkutecznoscGruntowegoPowWymCiepla.Equals(
                            pomieszczenie.SkutecznoscGruntowegoPowWymCiepla)
                       && UdzialCzasuWlaczeniaWentylatorow.Equals(
                            pomieszczenie.UdzialCzasuWlaczeniaWentylatorow)
                       && StrumienPowPrzezKanaly.Equals(
                            pomieszczenie.StrumienPowPrzezKanaly);

            return false;
        }

        /// <summary>
        /// The base-class check always returns an empty string here. The real validation is the
        /// three-argument overload, which needs facts about the premises.
        /// </summary>
        internal override String Sprawdz()
        {
            return String.Empty;
        }

        /// <summary>
        /// Returns the display name of the first required field that is blank or unparsable, or an
        /// empty string when nothing is missing. Checks run in the order written, so each call
        /// reports at most one problem. lokalMieszkalny chooses between residential rules (air
        /// change rate or dirty-room data) and non-residential rules (air change rate or per-person
        /// exchange). wentylacjaWg12831 also requires the design-load rate for natural ventilation.
        /// </summary>
        internal String Sprawdz
            (bool lokalOgrzewany, bool lokalMieszkalny, bool wentylacjaWg12831)
        {
            // Only a blank or whitespace type is caught here. A non-empty type outside the known
            // names matches none of the rules below and ends with an empty result.
            if(RodzajWentylacji.Trim() == String.Empty)
                return RodzajWentylacji_NAZWA;

            // Residential natural ventilation in a room that is not dirty needs the air change
            // rate. Example: with lokalMieszkalny true, type "naturalna", Brudne false and
            // KrotnoscWymian "", KrotnoscWymian_NUM is decimal.MinValue, equal to the sentinel, so
            // KrotnoscWymian_NAZWA is returned.
            if(lokalMieszkalny
               && RodzajWentylacji == RodzajWentylacji_DOMYSLNA
               && !Brudne
               && KrotnoscWymian_NUM.Equals(krotnoscWymian_NIEPOPRAWNY))
                return KrotnoscWymian_NAZWA;

            // Non-residential natural ventilation needs the air change rate unless it is
            // calculated per person. This branch and the residential one above return the same
            // name.
            if(!lokalMieszkalny
               && RodzajWentylacji == RodzajWentylacji_DOMYSLNA
               && !LiczZwymianyNaOsobe
               && KrotnoscWymian_NUM.Equals(
                    krotnoscWymian_NIEPOPRAWNY))
                return KrotnoscWymian_NAZWA;

            // Checked after the air change rate, so when both rates are empty only the first is
            // reported. It applies to residential and non-residential premises alike.
            if(RodzajWentylacji == RodzajWentylacji_DOMYSLNA
               && wentylacjaWg12831
               && KrotnoscWymianMoc_NUM.Equals(
                    krotnoscWymianMoc_NIEPOPRAWNY))
                return KrotnoscWymianMoc_NAZWA;

            // In dirty residential rooms, the air change rate is replaced by a kind and a required
            // exchange, and the kind is checked first.
            if(lokalMieszkalny
               && RodzajWentylacji == RodzajWentylacji_DOMYSLNA
               && Brudne
               && RodzajBrudnego == String.Empty)
                return RodzajBrudnego_NAZWA;

            // Because this sentinel is 0, a required exchange of "0" fails here exactly like an
            // empty one.
            if(lokalMieszkalny
               && RodzajWentylacji == RodzajWentylacji_DOMYSLNA
               && Brudne
               && WymaganaWymianaBrudnego_NUM.Equals(
                    wymaganaWymianaBrudnego_NIEPOPRAWNY))
                return WymaganaWymianaBrudnego_NAZWA;

            // Per-person mode likewise rejects both empty text and "0". The person count itself is
            // not checked.
            if(!lokalMieszkalny
               && RodzajWentylacji == RodzajWentylacji_DOMYSLNA
               && LiczZwymianyNaOsobe
               && WymianaNaOsobe_NUM.Equals(
                    wymianaNaOsobe_NIEPOPRAWNY))
                return WymianaNaOsobe_NAZWA;

            // Every mechanical type needs both airflows, and supply is checked before exhaust.
            // Either may be "0", because only decimal.MinValue counts as missing.
            if((RodzajWentylacji == "mechaniczna nawiewna"
                || RodzajWentylacji == "mechaniczna wywiewna"
                || RodzajWentylacji
                   == "mechaniczna nawiewno-wywiewna"
                || RodzajWentylacji
                   == "mechaniczna nawiewno-wywiewna działająca okresowo")
               && StrumienPowNawiewMech_NUM.Equals(
                    strumienPowNawiewMech_NIEPOPRAWNY))
                return StrumienPowNawiewMech_NAZWA;

            // The exhaust airflow is reported only after the supply airflow has passed.
            if((RodzajWentylacji == "mechaniczna nawiewna"
                || RodzajWentylacji == "mechaniczna wywiewna"
                || RodzajWentylacji
                   == "mechaniczna nawiewno-wywiewna"
                || RodzajWentylacji
                   == "mechaniczna nawiewno-wywiewna działająca okresowo")
               && StrumienPowWywiewMech_NUM.Equals(
                    strumienPowWywiewMech_NIEPOPRAWNY))
                return StrumienPowWywiewMech_NAZWA;

            // Periodic operation also needs a non-zero fan-on share, and after that the duct
            // airflow with fans off.
            if(RodzajWentylacji
               == "mechaniczna nawiewno-wywiewna działająca okresowo"
               && UdzialCzasuWlaczeniaWentylatorow_NUM.Equals(
                    udzialCzasuWlaczeniaWentylatorow_NIEPOPRAWNY))
                return UdzialCzasuWlaczeniaWentylatorow_NAZWA;

            if(RodzajWentylacji
               == "mechaniczna nawiewno-wywiewna działająca okresowo"
               && StrumienPowPrzezKanaly_NUM.Equals(
                    strumienPowPrzezKanaly_NIEPOPRAWNY))
                return StrumienPowPrzezKanaly_NAZWA;

            // Every field the type requires is present. Values get no range check beyond the
            // setters' non-negative rule.
            return String.Empty;
        }

        /// <summary>
        /// Stored as given, with no check against the type names that CzyIdentyczny and Sprawdz
        /// compare with.
        /// </summary>
        public String RodzajWentylacji
        {
            get
            {
                return rodzajWentylacji;
            }

            set
            {
                rodzajWentylacji = value;

                FireRodzajWentylacjiChangedEvent
                    (EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises the event only when at least one handler is attached. Every Fire method below
        /// uses the same null check.
        /// </summary>
        private void FireRodzajWentylacjiChangedEvent(EventArgs e)
        {
            if(RodzajWentylacjiChanged != null)
                RodzajWentylacjiChanged(this, e);
        }

        /// <summary>
        /// Parses the stored text with decimal.TryParse, which follows the current culture's number
        /// format. It falls back to the sentinel when the text is empty or does not parse, and
        /// since the setter keeps only non-negative numbers, the sentinel marks an empty field.
        /// </summary>
        public decimal KrotnoscWymian_NUM
        {
            get
            {
                decimal num;

                if(decimal.TryParse(
                        krotnoscWymian, out num))
                    return num;

                return krotnoscWymian_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// The getter returns the text exactly as the setter accepted it, not a normalised number.
        /// </summary>
        public String KrotnoscWymian
        {
            get
            {
                return krotnoscWymian;
            }

            set
            {
                // This rule is shared by every text-backed number in this class. Empty text clears
                // the field, and text that parses to a non-negative decimal is stored unchanged.
                // Anything else is ignored, so the previous value stays: "3" is stored, while "-1"
                // and "abc" leave the old text. A null value throws on Length before anything is
                // stored.
                if(value.Length > 0)
                {
                    decimal num;

                    if(decimal.TryParse(value, out num))
                        if(num >= 0)
                            krotnoscWymian = value;
                }
                else
                    krotnoscWymian = String.Empty;

                // Fires even when the value was rejected, so a subscriber that re-reads the
                // property sees the kept text rather than the text that was entered.
                FireKrotnoscWymianChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireKrotnoscWymianChangedEvent(EventArgs e)
        {
            if(KrotnoscWymianChanged != null)
                KrotnoscWymianChanged(this, e);
        }

        /// <summary>
        /// Same parsing and sentinel rule as KrotnoscWymian_NUM, for the design-load rate.
        /// </summary>
        public decimal KrotnoscWymianMoc_NUM
        {
            get
            {
                decimal num;

                if(decimal.TryParse(
                        krotnoscWymianMoc, out num))
                    return num;

                return krotnoscWymianMoc_NIEPOPRAWNY;
            }
        }

        public String KrotnoscWymianMoc
        {
            get
            {
                return krotnoscWymianMoc;
            }

            set
            {
                // Same accept-or-ignore rule as KrotnoscWymian.
                if(value.Length > 0)
                {
                    decimal num;

                    if(decimal.TryParse(value, out num))
                        if(num >= 0)
                            krotnoscWymianMoc = value;
                }
                else
                    krotnoscWymianMoc = String.Empty;

                FireKrotnoscWymianMocChangedEvent
                        (EventArgs.Empty);
            }
        }

        private void FireKrotnoscWymianMocChangedEvent(EventArgs e)
        {
            if(KrotnoscWymianMocChanged != null)
                KrotnoscWymianMocChanged(this, e);
        }

        /// <summary>
        /// A plain flag. Turning it off does not clear the stored dirty-room values, and
        /// CzyIdentyczny still compares them for natural ventilation.
        /// </summary>
        public bool Brudne
        {
            get
            {
                return brudne;
            }

            set
            {
                brudne = value;

                FireBrudneChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireBrudneChangedEvent(EventArgs e)
        {
            if(BrudneChanged != null)
                BrudneChanged(this, e);
        }

        /// <summary>
        /// Stored without validation. Sprawdz treats only an exact String.Empty as unset.
        /// </summary>
        public String RodzajBrudnego
        {
            get
            {
                return rodzajBrudnego;
            }

            set
            {
                rodzajBrudnego = value;

                FireRodzajBrudnegoChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireRodzajBrudnegoChangedEvent(EventArgs e)
        {
            if(RodzajBrudnegoChanged != null)
                RodzajBrudnegoChanged(this, e);
        }

        /// <summary>
        /// Returns 0 both for empty or unparsable text and for an entered zero, so callers cannot
        /// tell these cases apart from the number.
        /// </summary>
        public decimal WymaganaWymianaBrudnego_NUM
        {
            get
            {
                decimal num;

                if(decimal.TryParse(
                        wymaganaWymianaBrudnego, out num))
                    return num;

                return wymaganaWymianaBrudnego_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Zero can be stored here, even though Sprawdz then reports the field as missing.
        /// </summary>
        public String WymaganaWymianaBrudnego
        {
            get
            {
                return wymaganaWymianaBrudnego;
            }

            set
            {
                if(value.Length > 0)
                {
                    decimal num;

                    if(decimal.TryParse(value, out num))
                        if(num >= 0)
                            wymaganaWymianaBrudnego = value;
                }
                else
                    wymaganaWymianaBrudnego = String.Empty;

                FireWymaganaWymianaBrudnegoChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireWymaganaWymianaBrudnegoChangedEvent(EventArgs e)
        {
            if(WymaganaWymianaBrudnegoChanged != null)
                WymaganaWymianaBrudnegoChanged(this, e);
        }

        /// <summary>
        /// For non-residential natural ventilation, decides whether Sprawdz requires KrotnoscWymian
        /// or WymianaNaOsobe.
        /// </summary>
        public bool LiczZwymianyNaOsobe
        {
            get
            {
                return liczZwymianyNaOsobe;
            }

            set
            {
                liczZwymianyNaOsobe = value;

                FireLiczZwymianyNaOsobeChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireLiczZwymianyNaOsobeChangedEvent(EventArgs e)
        {
            if(LiczZwymianyNaOsobeChanged != null)
                LiczZwymianyNaOsobeChanged(this, e);
        }

        /// <summary>
        /// Uses a zero sentinel, as the dirty-room exchange does, so empty text and "0" both read
        /// as 0.
        /// </summary>
        public decimal WymianaNaOsobe_NUM
        {
            get
            {
                decimal num;

                if(decimal.TryParse(
                        wymianaNaOsobe, out num))
                    return num;

                return wymianaNaOsobe_NIEPOPRAWNY;
            }
        }

        public String WymianaNaOsobe
        {
            get
            {
                return wymianaNaOsobe;
            }

            set
            {
                if(value.Length > 0)
                {
                    decimal num;

                    if(decimal.TryParse(value, out num))
                        if(num >= 0)
                            wymianaNaOsobe = value;
                }
                else
                    wymianaNaOsobe = String.Empty;

                FireWymianaNaOsobeChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireWymianaNaOsobeChangedEvent(EventArgs e)
        {
            if(WymianaNaOsobeChanged != null)
                WymianaNaOsobeChanged(this, e);
        }

        /// <summary>
        /// Accepts any decimal, including zero and negatives, and raises the event on every set.
        /// </summary>
        public decimal LiczbaOsob
        {
            get
            {
                return liczbaOsob;
            }

            set
            {
                liczbaOsob = value;

                FireLiczbaOsobChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireLiczbaOsobChangedEvent(EventArgs e)
        {
            if(LiczbaOsobChanged != null)
                LiczbaOsobChanged(this, e);
        }

        /// <summary>
        /// Sentinel decimal.MinValue, so a stored "0" returns 0 and passes Sprawdz.
        /// </summary>
        public decimal StrumienPowWywiewMech_NUM
        {
            get
            {
                decimal num;

                if(decimal.TryParse(
                        strumienPowWywiewMech, out num))
                    return num;

                return strumienPowWywiewMech_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Same accept-or-ignore rule as the other text-backed numbers.
        /// </summary>
        public String StrumienPowWywiewMech
        {
            get
            {
                return strumienPowWywiewMech;
            }

            set
            {
                if(value.Length > 0)
                {
                    decimal num;

                    if(decimal.TryParse(value, out num))
                        if(num >= 0)
                            strumienPowWywiewMech = value;
                }
                else
                    strumienPowWywiewMech = String.Empty;

                FireStrumienPowWywiewMechChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireStrumienPowWywiewMechChangedEvent(EventArgs e)
        {
            if(StrumienPowWywiewMechChanged != null)
                StrumienPowWywiewMechChanged(this, e);
        }

        public decimal StrumienPowNawiewMech_NUM
        {
            get
            {
                decimal num;

                if(decimal.TryParse(
                        strumienPowNawiewMech, out num))
                    return num;

                return strumienPowNawiewMech_NIEPOPRAWNY;
            }
        }

        public String StrumienPowNawiewMech
        {
            get
            {
                return strumienPowNawiewMech;
            }

            set
            {
                if(value.Length > 0)
                {
                    decimal num;

                    if(decimal.TryParse(value, out num))
                        if(num >= 0)
                            strumienPowNawiewMech = value;
                }
                else
                    strumienPowNawiewMech = String.Empty;

                FireStrumienPowNawiewMechChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireStrumienPowNawiewMechChangedEvent(EventArgs e)
        {
            if(StrumienPowNawiewMechChanged != null)
                StrumienPowNawiewMechChanged(this, e);
        }

        /// <summary>
        /// CzyIdentyczny compares this flag for both supply-and-exhaust types. Nothing in this
        /// class makes the efficiencies depend on it.
        /// </summary>
        public bool ObecnoscUrzadzenDoOdzyskuCiepla
        {
            get
            {
                return obecnoscUrzadzenDoOdzyskuCiepla;
            }

            set
            {
                obecnoscUrzadzenDoOdzyskuCiepla = value;

                FireObecnoscUrzadzenDoOdzyskuCieplaChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireObecnoscUrzadzenDoOdzyskuCieplaChangedEvent(EventArgs e)
        {
            if(ObecnoscUrzadzenDoOdzyskuCieplaChanged != null)
                ObecnoscUrzadzenDoOdzyskuCieplaChanged(this, e);
        }

        /// <summary>
        /// Assigned without validation: any decimal is stored and the event fires.
        /// </summary>
        public decimal SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew
        {
            get
            {
                return skutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew;
            }

            set
            {
                skutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew = value;

                FireSkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireSkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChangedEvent(EventArgs e)
        {
            if(SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged != null)
                SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged(this, e);
        }

        /// <summary>
        /// Same unchecked assignment as the exchanger efficiency above.
        /// </summary>
        public decimal SkutecznoscGruntowegoPowWymCiepla
        {
            get
            {
                return skutecznoscGruntowegoPowWymCiepla;
            }

            set
            {
                skutecznoscGruntowegoPowWymCiepla = value;

                FireSkutecznoscGruntowegoPowWymCieplaChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireSkutecznoscGruntowegoPowWymCieplaChangedEvent(EventArgs e)
        {
            if(SkutecznoscGruntowegoPowWymCieplaChanged != null)
                SkutecznoscGruntowegoPowWymCieplaChanged(this, e);
        }

        /// <summary>
        /// Returns 0 for empty text, which Sprawdz treats as missing, so a share of zero can never
        /// pass validation.
        /// </summary>
        public decimal UdzialCzasuWlaczeniaWentylatorow_NUM
        {
            get
            {
                decimal num;

                if(decimal.TryParse(
                        udzialCzasuWlaczeniaWentylatorow, out num))
                    return num;

                return udzialCzasuWlaczeniaWentylatorow_NIEPOPRAWNY;
            }
        }

        public String UdzialCzasuWlaczeniaWentylatorow
        {
            get
            {
                return udzialCzasuWlaczeniaWentylatorow;
            }

            set
            {
                if(value.Length > 0)
                {
                    decimal num;

                    if(decimal.TryParse(value, out num))
                        if(num >= 0)
                            udzialCzasuWlaczeniaWentylatorow = value;
                }
                else
                    udzialCzasuWlaczeniaWentylatorow = String.Empty;

                FireUdzialCzasuWlaczeniaWentylatorowChangedEvent
                    (EventArgs.Empty);
            }
        }

        private void FireUdzialCzasuWlaczeniaWentylatorowChangedEvent(EventArgs e)
        {
            if(UdzialCzasuWlaczeniaWentylatorowChanged != null)
                UdzialCzasuWlaczeniaWentylatorowChanged(this, e);
        }

        /// <summary>
        /// Unlike the fan-on share, this uses decimal.MinValue, so an entered 0 is a valid duct
        /// airflow.
        /// </summary>
        public decimal StrumienPowPrzezKanaly_NUM
        {
            get
            {
                decimal num;

                if(decimal.TryParse(
                        strumienPowPrzezKanaly, out num))
                    return num;

                return strumienPowPrzezKanaly_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Same accept-or-ignore rule as the other text-backed numbers; the event fires even when
        /// the input is rejected.
        /// </summary>
        public String StrumienPowPrzezKanaly
        {
            get
            {
                return strumienPowPrzezKanaly;
            }

            set
            {
                if(value.Length > 0)
                {
                    decimal num;

                    if(decimal.TryParse(value, out num))
                        if(num >= 0)
                            strumienPowPrzezKanaly = value;
                }
                else
                    strumienPowPrzezKanaly = String.Empty;

                FireStrumienPowPrzezKanalyChangedEvent
                    (EventArgs.Empty);
            }
        }

        /// <summary>
        /// The last of the null-checked event raisers; OdswiezWszystkieDane also calls it last.
        /// </summary>
        private void FireStrumienPowPrzezKanalyChangedEvent(EventArgs e)
        {
            if(StrumienPowPrzezKanalyChanged != null)
                StrumienPowPrzezKanalyChanged(this, e);
        }
    }
}
