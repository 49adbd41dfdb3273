/*
 * Holds the input for working out the Uw coefficient: a glass-share choice, a spacer-frame type,
 * and two heat transfer coefficients (Uf and Ug) kept as the text the user typed. Each property
 * setter stores its value and then raises its own change event. The *_NUM properties parse the
 * stored text when they are read. Sprawdz uses those parsed values to report the first coefficient
 * that is still missing. OdswiezWszystkieDane raises all four events at once so that listeners can
 * reload every value.
 */
#region Uzyte przestrzenie nazw
using System;
using ALLARA.Model.KalkUw;
#endregion

namespace ALLARA.Model.KalkUw
{
    /// <summary>
    /// Klasa danych procedury wyznaczania wspolczynnika Uw
    /// </summary>
    public class WspUw : KlasaModelu
    {
        #region Pola private
        /// <summary>
        /// The *_NAZWA strings are user-facing parameter names. Sprawdz returns the Uf or Ug name
        /// to say which input is incomplete. The *_DOMYSLNA constants match the field initialisers
        /// below.
        /// </summary>
        internal const String UdzialSzyby_NAZWA = "udział pola powierzchni szyby w całym polu powierzchni okna";
        internal const UdzialySzyb UdzialSzyby_DOMYSLNA = UdzialySzyb.Udzial70;
        internal const String RamkaDystansowa_NAZWA = "rodzaj ramki dystansowej";
        internal const RodzajeRamekDystansowych RamkaDystansowa_DOMYSLNA = RodzajeRamekDystansowych.Normalne;
        internal const String WspUf_NAZWA = "wsp. przenikania ciepła ramki dystansowej";
        internal const String WspUf_DOMYSLNA = "";
        internal const String WspUg_NAZWA = "wsp. przenikania ciepła szyby";
        internal const String WspUg_DOMYSLNA = "";
        /// <summary>
        /// Zero also marks "no valid value": the *_NUM getters return it for text that does not
        /// parse, and Sprawdz compares against it. So a coefficient genuinely entered as "0" is
        /// also reported as incomplete.
        /// </summary>
        internal static readonly decimal wspUf_NIEPOPRAWNY = 0M;
        internal static readonly decimal wspUg_NIEPOPRAWNY = 0M;


        private UdzialySzyb udzialSzyby = UdzialySzyb.Udzial70;
        private RodzajeRamekDystansowych ramkaDystansowa = RodzajeRamekDystansowych.Normalne;
        /// <summary>
        /// The coefficients are stored as the raw typed text, so the exact string the user entered
        /// is kept. An empty string means not entered.
        /// </summary>
        private String wspUf = "";
        private String wspUg = "";
        #endregion

        #region Konstruktory i finalizatory
        /// <summary>
        /// Konstruktor
        /// </summary>
        public WspUw()
        {
        }
        #endregion

        #region Wlasciwosci
        /// <summary>
        /// Udzial pola powierzchni szyby w całym polu powierzchni okna
        /// </summary>
        public UdzialySzyb UdzialSzyby
        {
            get { return udzialSzyby; }
            set
            {
                udzialSzyby = value;
                // The event fires on every assignment, even when the new value equals the old one.
                FireUdzialSzybyChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Rodzaj ramki dystansowej
        /// </summary>
        public RodzajeRamekDystansowych RamkaDystansowa
        {
            get { return ramkaDystansowa; }
            set
            {
                ramkaDystansowa = value;
                FireRamkaDystansowaChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Wspolczynnik przenikania ciepła ramki dystansowej
        /// </summary>
        public Decimal WspUf_NUM
        {
            get
            {
                Decimal val;
                // Decimal.TryParse reads the text using the current culture. An empty or
                // non-numeric string fails and yields the zero marker; for example, "abc" gives 0.
                if (Decimal.TryParse(wspUf, out val))
                    return val;
                else
                    return wspUf_NIEPOPRAWNY;
            }
        }

        public String WspUf
        {
            get { return wspUf; }
            set
            {
                // An empty string clears the value. Non-empty text is stored only if it parses to
                // a number ≥ 0; for example, "-0.5" or "x" leaves the previous text in place.
                if (value.Length > 0)
                {
                    Decimal val;
                    if (Decimal.TryParse(value, out val))
                    {
                        if (val >= 0m)
                            wspUf = value;
                    }
                }
                else wspUf = "";

                // The event fires even when the new text was rejected, so listeners re-read the
                // property and show the text that is still stored.
                FireWspUfChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Wspolczynnik przenikania ciepła szyby
        /// </summary>
        public Decimal WspUg_NUM
        {
            get
            {
                Decimal val;
                if (Decimal.TryParse(wspUg, out val))
                    return val;
                else
                    return wspUg_NIEPOPRAWNY;
            }
        }

        public String WspUg
        {
            get { return wspUg; }
            set
            {
                if (value.Length > 0)
                {
                    Decimal val;
                    if (Decimal.TryParse(value, out val))
                    {
                        // Zero passes this check, even though Sprawdz later treats a parsed zero
                        // as missing.
                        if (val >= 0m)
                            wspUg = value;
                    }
                }
                else wspUg = "";
                // As with Uf, the event fires whether or not the text was accepted.
                FireWspUgChangedEvent(EventArgs.Empty);
            }
        }
        #endregion

        #region Metody chronione i prywatne
        /// <summary>
        /// Odswieza wszystkie dane
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // All four events fire in a fixed order regardless of the current state, so every
            // bound view can resynchronise.
            FireUdzialSzybyChangedEvent(EventArgs.Empty);
            FireRamkaDystansowaChangedEvent(EventArgs.Empty);
            FireWspUfChangedEvent(EventArgs.Empty);
            FireWspUgChangedEvent(EventArgs.Empty);
        }


        /// <summary>
        /// Sprawdza czy dane są kompletne.
        /// </summary>
        /// <returns>Zwraca nazwę parametru który prawdopodobnie zawiera niekompletne dane</returns>
        internal override String Sprawdz()
        {
            // Uf is checked before Ug, so only the first missing coefficient is named. An empty
            // result means both parsed to a non-zero value.
            if (WspUf_NUM.Equals(wspUf_NIEPOPRAWNY))
            {
                return WspUf_NAZWA;
            }
            else if (WspUg_NUM.Equals(wspUg_NIEPOPRAWNY))
            {
                return WspUg_NAZWA;
            }
            return String.Empty;
        }
        #endregion

        #region Delegaty i zdarzenia

        public delegate void UdzialSzybyDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Initialising each event with an empty delegate lets the Fire methods invoke it without a
        /// null check, even when nothing has subscribed.
        /// </summary>
        public event UdzialSzybyDelegate UdzialSzybyChanged = delegate { };
        private void FireUdzialSzybyChangedEvent(EventArgs e) { UdzialSzybyChanged(this, e); }

        public delegate void RamkaDystansowaDelegate(Object sender, EventArgs e);
        public event RamkaDystansowaDelegate RamkaDystansowaChanged = delegate { };
        private void FireRamkaDystansowaChangedEvent(EventArgs e) { RamkaDystansowaChanged(this, e); }

        public delegate void WspUfDelegate(Object sender, EventArgs e);
        public event WspUfDelegate WspUfChanged = delegate { };
        private void FireWspUfChangedEvent(EventArgs e) { WspUfChanged(this, e); }

        public delegate void WspUgDelegate(Object sender, EventArgs e);
        public event WspUgDelegate WspUgChanged = delegate { };
        private void FireWspUgChangedEvent(EventArgs e) { WspUgChanged(this, e); }

        #endregion
    }
}
