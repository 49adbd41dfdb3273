/*
 * Holds one cost-estimate line: a name, a unit, and the net unit cost, quantity and VAT rate kept
 * as the text the user typed. Each numeric field has a _NUM getter that parses its text with
 * decimal.TryParse and falls back to a sentinel when parsing fails. The gross, VAT and total
 * properties are built on those getters. Every setter raises its own change event. Sprawdz uses
 * the same sentinels to name the first field that is missing or unusable.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Model
{
    public class PozycjaKosztorysu : KlasaModelu
    {

        /// <summary>
        /// Each field has a _NAZWA label, which Sprawdz returns to name a failing field, and a
        /// _DOMYSLNA default. The empty default text makes the matching _NUM getter fall back to
        /// its sentinel.
        /// </summary>
        internal const string Nazwa_NAZWA = "nazwa";
        internal const string Nazwa_DOMYSLNA = "";
        //---------------------------------------------
        internal const string KosztJednostkowyNetto_NAZWA = "koszt jednostkowy netto";
        internal const string KosztJednostkowyNetto_DOMYSLNA = "";
        /// <summary>
        /// Sentinel for an unparsable cost. Because it is 0, a cost entered as 0 cannot be told
        /// apart from a missing one, both in Sprawdz and in the totals.
        /// </summary>
        internal static readonly decimal kosztJednostkowyNetto_NIEPOPRAWNY = 0;
        //---------------------------------------------
        internal const string Ilosc_NAZWA = "ilość";
        internal const string Ilosc_DOMYSLNA = "";
        internal static readonly decimal ilosc_NIEPOPRAWNY = 0;
        //---------------------------------------------
        internal const string JednostkaIlosci_NAZWA = "jednostka ilości";
        internal const string JednostkaIlosci_DOMYSLNA = "";
        //---------------------------------------------
        internal const string StawkaVAT_NAZWA = "stawka VAT";
        internal const string StawkaVAT_DOMYSLNA = "";
        /// <summary>
        /// The rate uses decimal.MinValue rather than 0 because 0 is a real rate. The setter
        /// refuses negative text, so a stored rate can never parse to this value, and the sentinel
        /// only marks empty or unparsable text.
        /// </summary>
        internal static readonly decimal stawkaVAT_NIEPOPRAWNY = decimal.MinValue;
        //---------------------------------------------

        #region Properties and thier events

        private string nazwa = Nazwa_DOMYSLNA;
        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
                // The event fires on every assignment, even when the text is unchanged.
                FireNazwaChangedEvent(EventArgs.Empty);
            }
        }
        public event NazwaDelegate NazwaChanged;
        private void FireNazwaChangedEvent(EventArgs e)
        {
            if (NazwaChanged != null) NazwaChanged(this, e);
        }
        //---------------------------------------------

        private string kosztJednostkowyNetto = KosztJednostkowyNetto_DOMYSLNA;
        public decimal KosztJednostkowyNetto_NUM
        {
            get
            {
                decimal k;
                // The text is parsed again on every read with the current culture, so the accepted
                // decimal and group separators depend on the culture at the moment of reading.
                if (decimal.TryParse(kosztJednostkowyNetto, out k)) return k; else return kosztJednostkowyNetto_NIEPOPRAWNY;
            }
        }
        public string KosztJednostkowyNetto
        {
            get
            {
                return kosztJednostkowyNetto;
            }
            set
            {
                // Non-empty text is stored only if it parses and is not negative; otherwise the
                // previous text is kept, so setting "-5" or "abc" over "10" leaves "10". Empty
                // text resets the field to the default.
                if (value.Length > 0)
                {
                    decimal k;
                    if (decimal.TryParse(value, out k))
                        if (k >= 0)
                            kosztJednostkowyNetto = value;
                }
                else
                {
                    kosztJednostkowyNetto = KosztJednostkowyNetto_DOMYSLNA;
                }
                // Raised even when the new text was rejected, so bound listeners re-read the
                // getter and see the kept value.
                FireKosztJednostkowyNettoChangedEvent(EventArgs.Empty);
            }
        }
        public event KosztJednostkowyNettoDelegate KosztJednostkowyNettoChanged;
        private void FireKosztJednostkowyNettoChangedEvent(EventArgs e)
        {
            if (KosztJednostkowyNettoChanged != null) KosztJednostkowyNettoChanged(this, e);
        }

        //---------------------------------------------

        private string ilosc = Ilosc_DOMYSLNA;
        public decimal Ilosc_NUM
        {
            get
            {
                decimal k;
                // A quantity of 0 parses successfully yet equals the sentinel, so Sprawdz reports
                // it exactly as it reports empty text.
                if (decimal.TryParse(ilosc, out k)) return k; else return ilosc_NIEPOPRAWNY;
            }
        }
        public string Ilosc
        {
            get
            {
                return ilosc;
            }
            set
            {
                // Same acceptance rule as KosztJednostkowyNetto: rejected text leaves the old
                // quantity, and the event below still fires.
                if (value.Length > 0)
                {
                    decimal k;
                    if (decimal.TryParse(value, out k))
                        if (k >= 0)
                            ilosc = value;
                }
                else
                {
                    ilosc = Ilosc_DOMYSLNA;
                }
                FireIloscChangedEvent(EventArgs.Empty);
            }
        }
        public event IloscDelegate IloscChanged;
        private void FireIloscChangedEvent(EventArgs e)
        {
            if (IloscChanged != null) IloscChanged(this, e);
        }
        //---------------------------------------------

        private string jednostkaIlosci = JednostkaIlosci_DOMYSLNA;
        public string JednostkaIlosci
        {
            get
            {
                return jednostkaIlosci;
            }
            set
            {
                // Free text with no validation; only Sprawdz checks that it is not blank.
                jednostkaIlosci = value;
                FireJednostkaIlosciChangedEvent(EventArgs.Empty);
            }
        }
        public event JednostkaIlosciDelegate JednostkaIlosciChanged;
        private void FireJednostkaIlosciChangedEvent(EventArgs e)
        {
            if (JednostkaIlosciChanged != null) JednostkaIlosciChanged(this, e);
        }
        //-------------------

        private string stawkaVAT = StawkaVAT_DOMYSLNA;
        public decimal StawkaVAT_NUM
        {
            get
            {
                decimal k;
                // A rate of 0 parses to 0 and counts as valid, unlike a cost or quantity of 0.
                if (decimal.TryParse(stawkaVAT, out k)) return k; else return stawkaVAT_NIEPOPRAWNY;
            }
        }
        public string StawkaVAT
        {
            get
            {
                return stawkaVAT;
            }
            set
            {
                if (value.Length > 0)
                {
                    decimal k;
                    if (decimal.TryParse(value, out k))
                    {
                        if (k >= 0)
                            stawkaVAT = value;
                    }
                }
                else
                {
                    stawkaVAT = StawkaVAT_DOMYSLNA;
                }
                FireStawkaVATChangedEvent(EventArgs.Empty);
            }
        }
        public event StawkaVATDelegate StawkaVATChanged;
        private void FireStawkaVATChangedEvent(EventArgs e)
        {
            if (StawkaVATChanged != null) StawkaVATChanged(this, e);
        }

        #endregion

        #region Public functions

        public decimal KosztJednostkowyBrutto
        {
            get
            {
                // With the rate unset, 0 is returned. An overflow is also caught and returns 0.
                try
                {
                    if (StawkaVAT_NUM == stawkaVAT_NIEPOPRAWNY) return 0;
                    // The rate is a percentage: net 100 at rate 23 gives 100 * 123 / 100 = 123,
                    // and at rate 8 it gives 108.
                    return KosztJednostkowyNetto_NUM * (100 + StawkaVAT_NUM) / 100;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// VAT on one unit, not on the whole quantity. Net 100 at rate 23 gives 23. An unset rate
        /// returns 0 as in KosztJednostkowyBrutto.
        /// </summary>
        public decimal KwotaVAT
        {
            get
            {
                try
                {
                    if (StawkaVAT_NUM == stawkaVAT_NIEPOPRAWNY) return 0;
                    return KosztJednostkowyNetto_NUM * StawkaVAT_NUM / 100;
                }
                catch
                {
                    return 0;
                }
            }
        }

        public decimal KosztCalkowityNetto
        {
            get
            {
                // No sentinel check is needed because both fallbacks are 0, so a missing cost or
                // quantity yields 0. For example, cost 12.50 times quantity 4 gives 50.00. Unlike
                // the per-unit gross and VAT properties, this catches no exception.
                return KosztJednostkowyNetto_NUM * Ilosc_NUM;
            }
        }

        public decimal KosztCalkowityBrutto
        {
            get
            {
                // Builds on the per-unit gross, so an unset rate makes this 0 even when cost and
                // quantity are set. Net 100 at rate 23 with quantity 2 gives 123 * 2 = 246.
                return KosztJednostkowyBrutto * Ilosc_NUM;
            }
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Raises all five change events without changing any value, so listeners re-read every
        /// field at once.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireNazwaChangedEvent(EventArgs.Empty);
            FireKosztJednostkowyNettoChangedEvent(EventArgs.Empty);
            FireIloscChangedEvent(EventArgs.Empty);
            FireJednostkaIlosciChangedEvent(EventArgs.Empty);
            FireStawkaVATChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Checks in a fixed order and returns the _NAZWA label of the first failing field, or an
        /// empty string when all checks pass. A blank name is therefore reported before a bad
        /// quantity. Name and unit fail only when they are blank after trimming.
        /// </summary>
        internal override string Sprawdz()
        {
            if (Nazwa.Trim() == string.Empty)
                return Nazwa_NAZWA;
            else if (Ilosc_NUM.Equals(ilosc_NIEPOPRAWNY))
                return Ilosc_NAZWA;
            else if (JednostkaIlosci.Trim() == string.Empty)
                return JednostkaIlosci_NAZWA;
            else if (KosztJednostkowyNetto_NUM.Equals(kosztJednostkowyNetto_NIEPOPRAWNY))
                return KosztJednostkowyNetto_NAZWA;
            else if (StawkaVAT_NUM.Equals(stawkaVAT_NIEPOPRAWNY))
                return StawkaVAT_NAZWA;
            else return string.Empty;
        }

        /// <summary>
        /// Public list created empty, so callers can add indices without a null check.
        /// </summary>
        public List<int> indeksyZrodelMoc = new List<int>();

        #endregion

        #region Delegate definitions

        /// <summary>
        /// Every change event has its own delegate type with the EventHandler signature. The
        /// raisers in this class always pass the item itself as sender and EventArgs.Empty as
        /// arguments.
        /// </summary>
        public delegate void KosztJednostkowyNettoDelegate (object sender, EventArgs e);
        public delegate void NazwaDelegate                 (object sender, EventArgs e);
        public delegate void IloscDelegate                 (object sender, EventArgs e);
        public delegate void JednostkaIlosciDelegate       (object sender, EventArgs e);
        public delegate void StawkaVATDelegate             (object sender, EventArgs e);
        #endregion

    }
}
