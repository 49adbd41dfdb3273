using System;
using System.Collections.Generic;


namespace ALLARA.Model
{
    /// <summary>
    /// Holds solar gains, either as twelve monthly texts or as a list of openings, and internal
    /// gains, either as one text or as a list of sources. Numbers are kept as the text entered and
    /// parsed on each read. Every setter and list method raises its own change event, and Sprawdz
    /// names the first invalid property for the current modes.
    /// </summary>
    public class ZyskiWprzyleglejStrefie : KlasaModelu
    {
        /// <summary>
        /// The _NAZWA texts are what Sprawdz returns to name the first invalid property.
        /// </summary>
        internal const string ZyskiSloneczneTryb_NAZWA = "tryb słonecznych zysków ciepła";
        /// <summary>
        /// New objects take their state from the literals in the field initializers, not from the
        /// _DOMYSLNA constants. Changing a default here does not change what the fields start with.
        /// </summary>
        internal const TrybZyskow ZyskiSloneczneTryb_DOMYSLNA = TrybZyskow.Zryczaltowany;
        internal const string Otwory_NAZWA = "otwory";
        internal const string ZyskiOdSlonca_1_NAZWA = "strumień ciepła przekazywany przez źródło promieniowania słonecznego - I";
        internal const string ZyskiOdSlonca_1_DOMYSLNA = "0";
        /// <summary>
        /// decimal.MinValue marks stored text that does not parse. No accepted input can be equal
        /// to it, because the setters reject negative numbers. The same value is used for every
        /// month and for internal gains.
        /// </summary>
        internal static readonly decimal zyskiOdSlonca_1_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZyskiOdSlonca_2_NAZWA = "strumień ciepła przekazywany przez źródło promieniowania słonecznego - II";
        internal const string ZyskiOdSlonca_2_DOMYSLNA = "0";
        internal static readonly decimal zyskiOdSlonca_2_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZyskiOdSlonca_3_NAZWA = "strumień ciepła przekazywany przez źródło promieniowania słonecznego - III";
        internal const string ZyskiOdSlonca_3_DOMYSLNA = "0";
        internal static readonly decimal zyskiOdSlonca_3_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZyskiOdSlonca_4_NAZWA = "strumień ciepła przekazywany przez źródło promieniowania słonecznego - IV";
        internal const string ZyskiOdSlonca_4_DOMYSLNA = "0";
        internal static readonly decimal zyskiOdSlonca_4_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZyskiOdSlonca_5_NAZWA = "strumień ciepła przekazywany przez źródło promieniowania słonecznego - V";
        internal const string ZyskiOdSlonca_5_DOMYSLNA = "0";
        internal static readonly decimal zyskiOdSlonca_5_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZyskiOdSlonca_6_NAZWA = "strumień ciepła przekazywany przez źródło promieniowania słonecznego - VI";
        internal const string ZyskiOdSlonca_6_DOMYSLNA = "0";
        internal static readonly decimal zyskiOdSlonca_6_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZyskiOdSlonca_7_NAZWA = "strumień ciepła przekazywany przez źródło promieniowania słonecznego - VII";
        internal const string ZyskiOdSlonca_7_DOMYSLNA = "0";
        internal static readonly decimal zyskiOdSlonca_7_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZyskiOdSlonca_8_NAZWA = "strumień ciepła przekazywany przez źródło promieniowania słonecznego - VIII";
        internal const string ZyskiOdSlonca_8_DOMYSLNA = "0";
        internal static readonly decimal zyskiOdSlonca_8_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZyskiOdSlonca_9_NAZWA = "strumień ciepła przekazywany przez źródło promieniowania słonecznego - IX";
        internal const string ZyskiOdSlonca_9_DOMYSLNA = "0";
        internal static readonly decimal zyskiOdSlonca_9_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZyskiOdSlonca_10_NAZWA = "strumień ciepła przekazywany przez źródło promieniowania słonecznego - X";
        internal const string ZyskiOdSlonca_10_DOMYSLNA = "0";
        internal static readonly decimal zyskiOdSlonca_10_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZyskiOdSlonca_11_NAZWA = "strumień ciepła przekazywany przez źródło promieniowania słonecznego - XI";
        internal const string ZyskiOdSlonca_11_DOMYSLNA = "0";
        internal static readonly decimal zyskiOdSlonca_11_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZyskiOdSlonca_12_NAZWA = "strumień ciepła przekazywany przez źródło promieniowania słonecznego - XII";
        internal const string ZyskiOdSlonca_12_DOMYSLNA = "0";
        internal static readonly decimal zyskiOdSlonca_12_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZyskiWewnetrzneTryb_NAZWA = "tryb wewnętrznych zysków ciepła";
        internal const TrybZyskow ZyskiWewnetrzneTryb_DOMYSLNA = TrybZyskow.Zryczaltowany;
        internal const string ZyskiWewnetrzne_NAZWA = "strumień ciepła przekazywany przez wewnętrzne źródło ciepła";
        internal const string ZyskiWewnetrzne_DOMYSLNA = "0";
        internal static readonly decimal zyskiWewnetrzne_NIEPOPRAWNY = decimal.MinValue;
        internal const string ZrodlaZyskowCiepla_NAZWA = "źródła zysków ciepła";

        public delegate void ZyskiSloneczneTrybDelegate(object sender, EventArgs e);
        public delegate void OtworyDelegate(object sender, EventArgs e);
        public delegate void ZyskiOdSlonca_1Delegate(object sender, EventArgs e);
        public delegate void ZyskiOdSlonca_2Delegate(object sender, EventArgs e);
        public delegate void ZyskiOdSlonca_3Delegate(object sender, EventArgs e);
        public delegate void ZyskiOdSlonca_4Delegate(object sender, EventArgs e);
        public delegate void ZyskiOdSlonca_5Delegate(object sender, EventArgs e);
        public delegate void ZyskiOdSlonca_6Delegate(object sender, EventArgs e);
        public delegate void ZyskiOdSlonca_7Delegate(object sender, EventArgs e);
        public delegate void ZyskiOdSlonca_8Delegate(object sender, EventArgs e);
        public delegate void ZyskiOdSlonca_9Delegate(object sender, EventArgs e);
        public delegate void ZyskiOdSlonca_10Delegate(object sender, EventArgs e);
        public delegate void ZyskiOdSlonca_11Delegate(object sender, EventArgs e);
        public delegate void ZyskiOdSlonca_12Delegate(object sender, EventArgs e);
        public delegate void ZyskiWewnetrzneTrybDelegate(object sender, EventArgs e);
        public delegate void ZyskiWewnetrzneDelegate(object sender, EventArgs e);
        public delegate void ZrodlaZyskowCieplaDelegate(object sender, EventArgs e);

        private TrybZyskow zyskiSloneczneTryb = TrybZyskow.Zryczaltowany;
        private List<Otwor> otwory = new List<Otwor>();
        private string zyskiOdSlonca_1 = "0";
        private string zyskiOdSlonca_2 = "0";
        private string zyskiOdSlonca_3 = "0";
        private string zyskiOdSlonca_4 = "0";
        private string zyskiOdSlonca_5 = "0";
        private string zyskiOdSlonca_6 = "0";
        private string zyskiOdSlonca_7 = "0";
        private string zyskiOdSlonca_8 = "0";
        private string zyskiOdSlonca_9 = "0";
        private string zyskiOdSlonca_10 = "0";
        private string zyskiOdSlonca_11 = "0";
        private string zyskiOdSlonca_12 = "0";
        private TrybZyskow zyskiWewnetrzneTryb = TrybZyskow.Zryczaltowany;
        private string zyskiWewnetrzne = "0";
        private List<ZrodloZyskow> zrodlaZyskowCiepla = new List<ZrodloZyskow>();

        public ZyskiWprzyleglejStrefie() : base()
        {
        }

        /// <summary>
        /// Wyzwól zdarzenia, signalizujące zmianę dowolnej z własności
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // Raises every event even when nothing changed, in this fixed order: solar mode,
            // months I–XII, openings, internal mode, internal value, sources. Handlers run
            // synchronously, one after another, in that order.
            FireZyskiSloneczneTrybChangedEvent(EventArgs.Empty);
            FireZyskiOdSlonca_1ChangedEvent(EventArgs.Empty);
            FireZyskiOdSlonca_2ChangedEvent(EventArgs.Empty);
            FireZyskiOdSlonca_3ChangedEvent(EventArgs.Empty);
            FireZyskiOdSlonca_4ChangedEvent(EventArgs.Empty);
            FireZyskiOdSlonca_5ChangedEvent(EventArgs.Empty);
            FireZyskiOdSlonca_6ChangedEvent(EventArgs.Empty);
            FireZyskiOdSlonca_7ChangedEvent(EventArgs.Empty);
            FireZyskiOdSlonca_8ChangedEvent(EventArgs.Empty);
            FireZyskiOdSlonca_9ChangedEvent(EventArgs.Empty);
            FireZyskiOdSlonca_10ChangedEvent(EventArgs.Empty);
            FireZyskiOdSlonca_11ChangedEvent(EventArgs.Empty);
            FireZyskiOdSlonca_12ChangedEvent(EventArgs.Empty);
            FireOtworyChangedEvent(EventArgs.Empty);
            FireZyskiWewnetrzneTrybChangedEvent(EventArgs.Empty);
            FireZyskiWewnetrzneChangedEvent(EventArgs.Empty);
            FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Metoda dokonuje sprawdzenia poprawności własności klasy
        /// </summary>
        /// <returns>Zwraca nazwę niepoprawnej właściwości
        /// lub pusty ciąg jeżeli wszystkie właściwosci są poprawne</returns>
        internal override String Sprawdz()
        {
            // Internal gains are checked before solar gains, and checking stops at the first
            // failure. Only one property name is returned even when several are invalid.
            if (ZyskiWewnetrzneTryb == TrybZyskow.Zryczaltowany)
            {
                // ZyskiWewnetrzne_NUM returns decimal.MinValue only when the stored text does not
                // parse. The setter never stores a parsed negative number, so a match here means
                // unparsable text, such as the empty string the setter accepts.
                if (ZyskiWewnetrzne_NUM.Equals(zyskiWewnetrzne_NIEPOPRAWNY))
                    return ZyskiWewnetrzne_NAZWA;
            }
            else if (ZyskiWewnetrzneTryb == TrybZyskow.Obliczeniowy)
            {
                // Only emptiness is checked; the sources in the list are not validated here.
                if (ZrodlaZyskowCiepla.Count == 0)
                    return ZrodlaZyskowCiepla_NAZWA;
            }
            if (ZyskiSloneczneTryb == TrybZyskow.Zryczaltowany)
            {
                if (ZyskiOdSlonca_1_NUM.Equals(zyskiOdSlonca_1_NIEPOPRAWNY))
                    return ZyskiOdSlonca_1_NAZWA;
                if (ZyskiOdSlonca_2_NUM.Equals(zyskiOdSlonca_2_NIEPOPRAWNY))
                    return ZyskiOdSlonca_2_NAZWA;
                if (ZyskiOdSlonca_3_NUM.Equals(zyskiOdSlonca_3_NIEPOPRAWNY))
                    return ZyskiOdSlonca_3_NAZWA;
                if (ZyskiOdSlonca_4_NUM.Equals(zyskiOdSlonca_4_NIEPOPRAWNY))
                    return ZyskiOdSlonca_4_NAZWA;
                if (ZyskiOdSlonca_5_NUM.Equals(zyskiOdSlonca_5_NIEPOPRAWNY))
                    return ZyskiOdSlonca_5_NAZWA;
                if (ZyskiOdSlonca_6_NUM.Equals(zyskiOdSlonca_6_NIEPOPRAWNY))
                    return ZyskiOdSlonca_6_NAZWA;
                if (ZyskiOdSlonca_7_NUM.Equals(zyskiOdSlonca_7_NIEPOPRAWNY))
                    return ZyskiOdSlonca_7_NAZWA;
                if (ZyskiOdSlonca_8_NUM.Equals(zyskiOdSlonca_8_NIEPOPRAWNY))
                    return ZyskiOdSlonca_8_NAZWA;
                if (ZyskiOdSlonca_9_NUM.Equals(zyskiOdSlonca_9_NIEPOPRAWNY))
                    return ZyskiOdSlonca_9_NAZWA;
                if (ZyskiOdSlonca_10_NUM.Equals(zyskiOdSlonca_10_NIEPOPRAWNY))
                    return ZyskiOdSlonca_10_NAZWA;
                if (ZyskiOdSlonca_11_NUM.Equals(zyskiOdSlonca_11_NIEPOPRAWNY))
                    return ZyskiOdSlonca_11_NAZWA;
                if (ZyskiOdSlonca_12_NUM.Equals(zyskiOdSlonca_12_NIEPOPRAWNY))
                    return ZyskiOdSlonca_12_NAZWA;
            }
            else if (ZyskiSloneczneTryb == TrybZyskow.Obliczeniowy)
            {
                // Only emptiness is checked; the openings themselves are not validated here.
                if (Otwory.Count == 0)
                    return Otwory_NAZWA;
            }

            // An empty string means every checked property is valid.
            return String.Empty;
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności ZyskiSloneczneTryb
        /// </summary>
        public event ZyskiSloneczneTrybDelegate ZyskiSloneczneTrybChanged;

        /// <summary>
        /// Tryb wyznaczania słonecznych zysków ciepła
        /// </summary>
        public TrybZyskow ZyskiSloneczneTryb
        {
            get { return zyskiSloneczneTryb; }
            set 
            {
                // The mode is stored and the event raised even when the value equals the current
                // one. Switching the mode clears nothing: the monthly values and the openings stay
                // as they are.
                zyskiSloneczneTryb = value;
                FireZyskiSloneczneTrybChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiSloneczneTryb
        /// </summary>
        private void FireZyskiSloneczneTrybChangedEvent(EventArgs e)
        {
            // With no handler attached, nothing is raised and no exception occurs.
            if (ZyskiSloneczneTrybChanged != null)
                ZyskiSloneczneTrybChanged(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// Otwory
        /// </summary>
        public event OtworyDelegate OtworyChanged;

        /// <summary>
        /// Lista otworów uwzględnianych przy zyskach od promieniowania słonecznego
        /// </summary>
        public List<Otwor> Otwory
        {
            get { return otwory; }
            // Assigning a list here raises no OtworyChanged event, unlike DodajOtwor and the other
            // list methods. The getter returns the field itself, so changes made through it raise
            // no event either.
            set { otwory = value; }
        }
        /// <summary>
        /// Metoda dodaje nowy otwór do listy
        /// </summary>
        /// <param name="otwor">Dodawany otwór</param>
        public void DodajOtwor(Otwor otwor)
        {
            // Null and duplicate entries are added as they are; nothing here filters them.
            otwory.Add(otwor);
            FireOtworyChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Metoda usuwa otwór
        /// </summary>
        /// <param name="indeks">Indeks otworu</param>
        public void UsunOtwor(Int32 indeks)
        {
            // An out-of-range index is ignored, with no exception and no event.
            if (indeks >= 0 && indeks < otwory.Count)
            {
                otwory.RemoveAt(indeks);
                FireOtworyChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Metoda zmienia kolejność otworów - aktualny otwór staje 
        /// się poprzednikiem otworu o indeksie wcześniejszym o jeden
        /// w stosunku do bieżącego
        /// </summary>
        /// <param name="indeks">Indeks bieżącego otworu</param>
        public bool PrzesunOtworWgore(Int32 indeks)
        {
            // Index 0 has no predecessor, so it returns false. For [A, B, C] and indeks 2, the
            // element swaps with the one before it, the list becomes [A, C, B] and the method
            // returns true.
            if (indeks >= 1 && indeks < otwory.Count)
            {
                Otwor biezacyOtwor = otwory[indeks - 1];
                otwory[indeks - 1] = otwory[indeks];
                otwory[indeks] = biezacyOtwor;
                FireOtworyChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Metoda zmienia kolejność otworów - aktualny otwór staje 
        /// się następnikiem otworu o indeksie wyższym o jeden
        /// w stosunku do bieżącego
        /// </summary>
        /// <param name="indeks">Indeks bieżącego otworu</param>
        public bool PrzesunOtworWdol(Int32 indeks)
        {
            // The last index has no successor, and on an empty list Count - 1 is -1, so no index
            // passes. For [A, B, C] and indeks 0, the list becomes [B, A, C].
            if (indeks >= 0 && indeks < otwory.Count - 1)
            {
                Otwor biezacyOtwor = otwory[indeks + 1];
                otwory[indeks + 1] = otwory[indeks];
                otwory[indeks] = biezacyOtwor;
                FireOtworyChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Metoda podmienia otwór w liście
        /// </summary>
        /// <param name="indeks">Indeks otworu</param>
        /// <param name="otwor">Nowy otwór</param>
        public void PodmienOtwor(Int32 indeks, Otwor otwor)
        {
            // There is no bounds check. An index outside 0..Count-1 makes RemoveAt throw
            // ArgumentOutOfRangeException before the list changes and before any event. Because of
            // this, indeks equal to Count cannot be used to append. Removing and then inserting at
            // the same index keeps the position: for [A, B, C], indeks 1 and X give [A, X, C].
            otwory.RemoveAt(indeks);
            otwory.Insert(indeks, otwor);
            FireOtworyChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// Otwory
        /// </summary>
        private void FireOtworyChangedEvent(EventArgs e)
        {
            if (OtworyChanged != null)
                OtworyChanged(this, e);
        }

        /// <summary>
        /// Metoda zwraca strumień ciepła od promieniowania słonecznego
        /// w danym miesiącu
        /// </summary>
        /// <param name="numerMiesiaca">Numer miesiąca w zakresie 1 - 12</param>
        internal decimal ZyskiOdSlonca(UInt32 numerMiesiaca)
        {
            // Any number outside 1–12, including 0, returns decimal.MinValue. That is the same
            // value an unparsable month gives, so a caller cannot tell the two apart:
            // ZyskiOdSlonca(13) and an empty March both yield decimal.MinValue.
            switch (numerMiesiaca)
            {
                case 1: return ZyskiOdSlonca_1_NUM;
                case 2: return ZyskiOdSlonca_2_NUM;
                case 3: return ZyskiOdSlonca_3_NUM;
                case 4: return ZyskiOdSlonca_4_NUM;
                case 5: return ZyskiOdSlonca_5_NUM;
                case 6: return ZyskiOdSlonca_6_NUM;
                case 7: return ZyskiOdSlonca_7_NUM;
                case 8: return ZyskiOdSlonca_8_NUM;
                case 9: return ZyskiOdSlonca_9_NUM;
                case 10: return ZyskiOdSlonca_10_NUM;
                case 11: return ZyskiOdSlonca_11_NUM;
                case 12: return ZyskiOdSlonca_12_NUM;
                default: return decimal.MinValue;
            }
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiOdSlonca_1
        /// </summary>
        public event ZyskiOdSlonca_1Delegate ZyskiOdSlonca_1Changed;

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: styczeń
        /// </summary>
        public decimal ZyskiOdSlonca_1_NUM
        {
            get
            {
                decimal result;
                // The text is parsed again on every read and nothing is cached. Text that does not
                // parse gives the sentinel instead of an exception.
                if (decimal.TryParse(zyskiOdSlonca_1, out result))
                    return result;
                else
                    return zyskiOdSlonca_1_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: styczeń
        /// </summary>
        public String ZyskiOdSlonca_1
        {
            get { return zyskiOdSlonca_1; }
            set
            {
                // Null is not accepted: value.Length throws NullReferenceException before any
                // parsing. Empty text is stored as it is and later reads as
                // zyskiOdSlonca_1_NIEPOPRAWNY through ZyskiOdSlonca_1_NUM.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    // Text that does not parse, or that parses to a negative number, leaves the
                    // previous value in place; zero is accepted. The text is stored exactly as
                    // entered, not normalised, and decimal.TryParse reads it with the current
                    // culture, both here and in ZyskiOdSlonca_1_NUM.
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if (nowaWartosc >= 0)
                            zyskiOdSlonca_1 = value;
                    }
                }
                else
                {
                    zyskiOdSlonca_1 = "";
                }
                // Raised on every assignment, including rejected input and an unchanged value, so
                // a subscriber can re-read the value actually kept.
                FireZyskiOdSlonca_1ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiOdSlonca_1
        /// </summary>
        private void FireZyskiOdSlonca_1ChangedEvent(EventArgs e)
        {
            if (ZyskiOdSlonca_1Changed != null)
                ZyskiOdSlonca_1Changed(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiOdSlonca_2
        /// </summary>
        public event ZyskiOdSlonca_2Delegate ZyskiOdSlonca_2Changed;

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: luty
        /// </summary>
        public decimal ZyskiOdSlonca_2_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(zyskiOdSlonca_2, out result))
                    return result;
                else
                    return zyskiOdSlonca_2_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: luty
        /// </summary>
        public String ZyskiOdSlonca_2
        {
            get { return zyskiOdSlonca_2; }
            set
            {
                // Same rules as the January setter: null throws, empty text is stored, and
                // unparsable or negative text is ignored.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if(nowaWartosc >= 0)
                            zyskiOdSlonca_2 = value;
                    }
                }
                else
                {
                    zyskiOdSlonca_2 = "";
                }
                FireZyskiOdSlonca_2ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiOdSlonca_2
        /// </summary>
        private void FireZyskiOdSlonca_2ChangedEvent(EventArgs e)
        {
            if (ZyskiOdSlonca_2Changed != null)
                ZyskiOdSlonca_2Changed(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiOdSlonca_3
        /// </summary>
        public event ZyskiOdSlonca_3Delegate ZyskiOdSlonca_3Changed;

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: marzec
        /// </summary>
        public decimal ZyskiOdSlonca_3_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(zyskiOdSlonca_3, out result))
                    return result;
                else
                    return zyskiOdSlonca_3_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: marzec
        /// </summary>
        public String ZyskiOdSlonca_3
        {
            get { return zyskiOdSlonca_3; }
            set
            {
                // Same rules as the January setter: null throws, empty text is stored, and
                // unparsable or negative text is ignored.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if (nowaWartosc >= 0)
                            zyskiOdSlonca_3 = value;
                    }
                }
                else
                {
                    zyskiOdSlonca_3 = "";
                }
                FireZyskiOdSlonca_3ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiOdSlonca_3
        /// </summary>
        private void FireZyskiOdSlonca_3ChangedEvent(EventArgs e)
        {
            if (ZyskiOdSlonca_3Changed != null)
                ZyskiOdSlonca_3Changed(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiOdSlonca_4
        /// </summary>
        public event ZyskiOdSlonca_4Delegate ZyskiOdSlonca_4Changed;

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: kwiecień
        /// </summary>
        public decimal ZyskiOdSlonca_4_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(zyskiOdSlonca_4, out result))
                    return result;
                else
                    return zyskiOdSlonca_4_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: kwiecień
        /// </summary>
        public String ZyskiOdSlonca_4
        {
            get { return zyskiOdSlonca_4; }
            set
            {
                // Same rules as the January setter: null throws, empty text is stored, and
                // unparsable or negative text is ignored.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if (nowaWartosc >= 0)
                            zyskiOdSlonca_4 = value;
                    }
                }
                else
                {
                    zyskiOdSlonca_4 = "";
                }
                FireZyskiOdSlonca_4ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiOdSlonca_4
        /// </summary>
        private void FireZyskiOdSlonca_4ChangedEvent(EventArgs e)
        {
            if (ZyskiOdSlonca_4Changed != null)
                ZyskiOdSlonca_4Changed(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiOdSlonca_5
        /// </summary>
        public event ZyskiOdSlonca_5Delegate ZyskiOdSlonca_5Changed;

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: maj
        /// </summary>
        public decimal ZyskiOdSlonca_5_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(zyskiOdSlonca_5, out result))
                    return result;
                else
                    return zyskiOdSlonca_5_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: maj
        /// </summary>
        public String ZyskiOdSlonca_5
        {
            get { return zyskiOdSlonca_5; }
            set
            {
                // Same rules as the January setter: null throws, empty text is stored, and
                // unparsable or negative text is ignored.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if (nowaWartosc >= 0)
                            zyskiOdSlonca_5 = value;
                    }
                }
                else
                {
                    zyskiOdSlonca_5 = "";
                }
                FireZyskiOdSlonca_5ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiOdSlonca_5
        /// </summary>
        private void FireZyskiOdSlonca_5ChangedEvent(EventArgs e)
        {
            if (ZyskiOdSlonca_5Changed != null)
                ZyskiOdSlonca_5Changed(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiOdSlonca_6
        /// </summary>
        public event ZyskiOdSlonca_6Delegate ZyskiOdSlonca_6Changed;

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: czerwiec
        /// </summary>
        public decimal ZyskiOdSlonca_6_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(zyskiOdSlonca_6, out result))
                    return result;
                else
                    return zyskiOdSlonca_6_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: czerwiec
        /// </summary>
        public String ZyskiOdSlonca_6
        {
            get { return zyskiOdSlonca_6; }
            set
            {
                // Same rules as the January setter: null throws, empty text is stored, and
                // unparsable or negative text is ignored.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if (nowaWartosc >= 0)
                            zyskiOdSlonca_6 = value;
                    }
                }
                else
                {
                    zyskiOdSlonca_6 = "";
                }
                FireZyskiOdSlonca_6ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiOdSlonca_6
        /// </summary>
        private void FireZyskiOdSlonca_6ChangedEvent(EventArgs e)
        {
            if (ZyskiOdSlonca_6Changed != null)
                ZyskiOdSlonca_6Changed(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiOdSlonca_7
        /// </summary>
        public event ZyskiOdSlonca_7Delegate ZyskiOdSlonca_7Changed;

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: lipiec
        /// </summary>
        public decimal ZyskiOdSlonca_7_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(zyskiOdSlonca_7, out result))
                    return result;
                else
                    return zyskiOdSlonca_7_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: lipiec
        /// </summary>
        public String ZyskiOdSlonca_7
        {
            get { return zyskiOdSlonca_7; }
            set
            {
                // Same rules as the January setter: null throws, empty text is stored, and
                // unparsable or negative text is ignored.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if (nowaWartosc >= 0)
                            zyskiOdSlonca_7 = value;
                    }
                }
                else
                {
                    zyskiOdSlonca_7 = "";
                }
                FireZyskiOdSlonca_7ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiOdSlonca_7
        /// </summary>
        private void FireZyskiOdSlonca_7ChangedEvent(EventArgs e)
        {
            if (ZyskiOdSlonca_7Changed != null)
                ZyskiOdSlonca_7Changed(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiOdSlonca_8
        /// </summary>
        public event ZyskiOdSlonca_8Delegate ZyskiOdSlonca_8Changed;

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: sierpień
        /// </summary>
        public decimal ZyskiOdSlonca_8_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(zyskiOdSlonca_8, out result))
                    return result;
                else
                    return zyskiOdSlonca_8_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: sierpień
        /// </summary>
        public String ZyskiOdSlonca_8
        {
            get { return zyskiOdSlonca_8; }
            set
            {
                // Same rules as the January setter: null throws, empty text is stored, and
                // unparsable or negative text is ignored.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if (nowaWartosc >= 0)
                            zyskiOdSlonca_8 = value;
                    }
                }
                else
                {
                    zyskiOdSlonca_8 = "";
                }
                FireZyskiOdSlonca_8ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiOdSlonca_8
        /// </summary>
        private void FireZyskiOdSlonca_8ChangedEvent(EventArgs e)
        {
            if (ZyskiOdSlonca_8Changed != null)
                ZyskiOdSlonca_8Changed(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiOdSlonca_9
        /// </summary>
        public event ZyskiOdSlonca_9Delegate ZyskiOdSlonca_9Changed;

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: wrzesień
        /// </summary>
        public decimal ZyskiOdSlonca_9_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(zyskiOdSlonca_9, out result))
                    return result;
                else
                    return zyskiOdSlonca_9_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: wrzesień
        /// </summary>
        public String ZyskiOdSlonca_9
        {
            get { return zyskiOdSlonca_9; }
            set
            {
                // Same rules as the January setter: null throws, empty text is stored, and
                // unparsable or negative text is ignored.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if (nowaWartosc >= 0)
                            zyskiOdSlonca_9 = value;
                    }
                }
                else
                {
                    zyskiOdSlonca_9 = "";
                }
                FireZyskiOdSlonca_9ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiOdSlonca_9
        /// </summary>
        private void FireZyskiOdSlonca_9ChangedEvent(EventArgs e)
        {
            if (ZyskiOdSlonca_9Changed != null)
                ZyskiOdSlonca_9Changed(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiOdSlonca_10
        /// </summary>
        public event ZyskiOdSlonca_10Delegate ZyskiOdSlonca_10Changed;

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: październik
        /// </summary>
        public decimal ZyskiOdSlonca_10_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(zyskiOdSlonca_10, out result))
                    return result;
                else
                    return zyskiOdSlonca_10_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: październik
        /// </summary>
        public String ZyskiOdSlonca_10
        {
            get { return zyskiOdSlonca_10; }
            set
            {
                // Same rules as the January setter: null throws, empty text is stored, and
                // unparsable or negative text is ignored.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if (nowaWartosc >= 0)
                            zyskiOdSlonca_10 = value;
                    }
                }
                else
                {
                    zyskiOdSlonca_10 = "";
                }
                FireZyskiOdSlonca_10ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiOdSlonca_10
        /// </summary>
        private void FireZyskiOdSlonca_10ChangedEvent(EventArgs e)
        {
            if (ZyskiOdSlonca_10Changed != null)
                ZyskiOdSlonca_10Changed(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiOdSlonca_11
        /// </summary>
        public event ZyskiOdSlonca_11Delegate ZyskiOdSlonca_11Changed;

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: listopad
        /// </summary>
        public decimal ZyskiOdSlonca_11_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(zyskiOdSlonca_11, out result))
                    return result;
                else
                    return zyskiOdSlonca_11_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: listopad
        /// </summary>
        public String ZyskiOdSlonca_11
        {
            get { return zyskiOdSlonca_11; }
            set
            {
                // Same rules as the January setter: null throws, empty text is stored, and
                // unparsable or negative text is ignored.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if (nowaWartosc >= 0)
                            zyskiOdSlonca_11 = value;
                    }
                }
                else
                {
                    zyskiOdSlonca_11 = "";
                }
                FireZyskiOdSlonca_11ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiOdSlonca_11
        /// </summary>
        private void FireZyskiOdSlonca_11ChangedEvent(EventArgs e)
        {
            if (ZyskiOdSlonca_11Changed != null)
                ZyskiOdSlonca_11Changed(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiOdSlonca_12
        /// </summary>
        public event ZyskiOdSlonca_12Delegate ZyskiOdSlonca_12Changed;

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: grudzień
        /// </summary>
        public decimal ZyskiOdSlonca_12_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(zyskiOdSlonca_12, out result))
                    return result;
                else
                    return zyskiOdSlonca_12_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od promieniowania słonecznego 
        /// dla miesiąca: grudzień
        /// </summary>
        public String ZyskiOdSlonca_12
        {
            get { return zyskiOdSlonca_12; }
            set
            {
                // Same rules as the January setter: null throws, empty text is stored, and
                // unparsable or negative text is ignored.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if (nowaWartosc >= 0)
                            zyskiOdSlonca_12 = value;
                    }
                }
                else
                {
                    zyskiOdSlonca_12 = "";
                }
                FireZyskiOdSlonca_12ChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiOdSlonca_12
        /// </summary>
        private void FireZyskiOdSlonca_12ChangedEvent(EventArgs e)
        {
            if (ZyskiOdSlonca_12Changed != null)
                ZyskiOdSlonca_12Changed(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiWewnetrzneTryb
        /// </summary>
        public event ZyskiWewnetrzneTrybDelegate ZyskiWewnetrzneTrybChanged;

        /// <summary>
        /// Tryb wyznaczania wewnętrznych zysków ciepła
        /// </summary>
        public TrybZyskow ZyskiWewnetrzneTryb
        {
            get { return zyskiWewnetrzneTryb; }
            set
            {
                // The event is raised even when the mode is unchanged. Switching the mode clears
                // neither the single value nor the list of sources.
                zyskiWewnetrzneTryb = value;
                FireZyskiWewnetrzneTrybChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiWewnetrzneTryb
        /// </summary>
        private void FireZyskiWewnetrzneTrybChangedEvent(EventArgs e)
        {
            if (ZyskiWewnetrzneTrybChanged != null)
                ZyskiWewnetrzneTrybChanged(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZyskiWewnetrzne
        /// </summary>
        public event ZyskiWewnetrzneDelegate ZyskiWewnetrzneChanged;

        /// <summary>
        /// Własność określa strumień ciepła od wewnętrznych źródeł ciepła
        /// </summary>
        public decimal ZyskiWewnetrzne_NUM
        {
            get
            {
                decimal result;
                // Text that does not parse gives zyskiWewnetrzne_NIEPOPRAWNY instead of an
                // exception. The text is parsed again on every read.
                if (decimal.TryParse(zyskiWewnetrzne, out result))
                    return result;
                else
                    return zyskiWewnetrzne_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Własność określa strumień ciepła od wewnętrznych źródeł ciepła
        /// </summary>
        public String ZyskiWewnetrzne
        {
            get { return zyskiWewnetrzne; }
            set
            {
                // Same rules as the monthly setters. Null throws, and empty text is stored and
                // later reads as invalid. Unparsable or negative text keeps the previous value,
                // zero is accepted, and the event fires in every case.
                if (value.Length > 0)
                {
                    decimal nowaWartosc;
                    if (decimal.TryParse(value, out nowaWartosc))
                    {
                        if(nowaWartosc >= 0)
                            zyskiWewnetrzne = value;
                    }
                }
                else
                {
                    zyskiWewnetrzne = "";
                }
                FireZyskiWewnetrzneChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZyskiWewnetrzne
        /// </summary>
        private void FireZyskiWewnetrzneChangedEvent(EventArgs e)
        {
            if (ZyskiWewnetrzneChanged != null)
                ZyskiWewnetrzneChanged(this, e);
        }

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości własności
        /// ZrodlaZyskowCiepla
        /// </summary>
        public event ZrodlaZyskowCieplaDelegate ZrodlaZyskowCieplaChanged;

        /// <summary>
        /// Źródła zysków ciepła
        /// </summary>
        public List<ZrodloZyskow> ZrodlaZyskowCiepla
        {
            get { return zrodlaZyskowCiepla; }
            // Assigning here raises no ZrodlaZyskowCieplaChanged event. The getter returns the
            // field itself, so changes made through it raise none either.
            set { zrodlaZyskowCiepla = value; }
        }

        /// <summary>
        /// Dodaje źródło zysków ciepła
        /// </summary>
        public void DodajZrodloZyskow(ZrodloZyskow zrodlo)
        {
            // Null and duplicate sources are added as they are.
            zrodlaZyskowCiepla.Add(zrodlo);
            FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Usuwa źródło zysków ciepła
        /// </summary>
        /// <param name="indeks">Indeks źródła</param>
        public void UsunZrodloZyskow(Int32 indeks)
        {
            // An out-of-range index is ignored, with no exception and no event.
            if (indeks >= 0 && indeks < zrodlaZyskowCiepla.Count)
            {
                zrodlaZyskowCiepla.RemoveAt(indeks);
                FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Przesuwa źródło zysków w górę listy źródeł
        /// </summary>
        /// <param name="indeks">Indeks bieżącego źródła</param>
        public bool PrzesunZrodloZyskowWgore(Int32 indeks)
        {
            // Index 0 returns false. For [A, B, C] and indeks 1, the list becomes [B, A, C].
            if (indeks >= 1 && indeks < zrodlaZyskowCiepla.Count)
            {
                ZrodloZyskow biezaceZrodlo = zrodlaZyskowCiepla[indeks - 1];
                zrodlaZyskowCiepla[indeks - 1] = zrodlaZyskowCiepla[indeks];
                zrodlaZyskowCiepla[indeks] = biezaceZrodlo;
                FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Przesuwa źródło zysków w dół listy źródeł
        /// </summary>
        /// <param name="indeks">Indeks bieżącego źródła</param>
        public bool PrzesunZrodloZyskowWdol(Int32 indeks)
        {
            // The last index returns false, and on an empty list no index passes. For [A, B, C]
            // and indeks 1, the list becomes [A, C, B].
            if (indeks >= 0 && indeks < zrodlaZyskowCiepla.Count - 1)
            {
                ZrodloZyskow biezaceZrodlo = zrodlaZyskowCiepla[indeks + 1];
                zrodlaZyskowCiepla[indeks + 1] = zrodlaZyskowCiepla[indeks];
                zrodlaZyskowCiepla[indeks] = biezaceZrodlo;
                FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Zastępuje źródło zysków w liście
        /// </summary>
        /// <param name="indeks">Indeks źródła</param>
        /// <param name="zrodlo">Zródło</param>
        public void PodmienZrodloZyskow(Int32 indeks, ZrodloZyskow zrodlo)
        {
            // No bounds check: an index outside 0..Count-1 throws ArgumentOutOfRangeException from
            // RemoveAt with the list unchanged and no event. Removing and inserting at the same
            // index keeps the position.
            zrodlaZyskowCiepla.RemoveAt(indeks);
            zrodlaZyskowCiepla.Insert(indeks, zrodlo);
            FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Wywołanie zdarzenia informującego o zmianie warości własności
        /// ZrodlaZyskowCiepla
        /// </summary>
        private void FireZrodlaZyskowCieplaChangedEvent(EventArgs e)
        {
            if (ZrodlaZyskowCieplaChanged != null)
                ZrodlaZyskowCieplaChanged(this, e);
        }

        /// <summary>
        /// Metoda sprawdza czy w przypadku zryczałtowanego trybu
        /// obliczenia słonecznych zysków ciepła suma miesięcznych 
        /// ilości jest większa od zera.
        /// </summary>
        internal bool CzySaZyskiSloneczneZryczaltowane()
        {
            // Sums all twelve months whatever the current solar mode is. Any month whose text does
            // not parse makes the result false before anything is summed. Zero in every month also
            // gives false, since 12 × 0 = 0 is not greater than zero.
            for (UInt32 miesiac = 1; miesiac <= 12; miesiac++)
                if (ZyskiOdSlonca(miesiac) == decimal.MinValue)
                    return false;
            return 
                ZyskiOdSlonca_1_NUM + 
                ZyskiOdSlonca_2_NUM + 
                ZyskiOdSlonca_3_NUM +
                ZyskiOdSlonca_4_NUM +
                ZyskiOdSlonca_5_NUM +
                ZyskiOdSlonca_6_NUM +
                ZyskiOdSlonca_7_NUM +
                ZyskiOdSlonca_8_NUM +
                ZyskiOdSlonca_9_NUM +
                ZyskiOdSlonca_10_NUM +
                ZyskiOdSlonca_11_NUM +
                ZyskiOdSlonca_12_NUM > 0;
        }
    }
}
