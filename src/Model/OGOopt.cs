/*
 * Holds the editable settings of one optimisation variant, an ordered list of UsprawnienieOGO
 * items and a slot for WynikiOptymalizacjiOGO results. Each setting has its own change event.
 * Numeric inputs are kept as the text the user typed. Each string property has a matching _NUM
 * getter that parses that text on demand and returns decimal.MinValue when it does not parse.
 * Setters store the value and then raise the field's event, and OdswiezWszystkieDane re-raises the
 * scalar events so listeners can reread everything. Sprawdz(bool) reads the parsed values to name
 * the first required field that is still missing.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Model
{
    public class OGOopt : UlepszenieOpt
    {
        /// <summary>
        /// Each _NAZWA string is both a display name and the value Sprawdz(bool) returns to
        /// identify a bad field. Each _DOMYSLNA is the initial field value. An empty default means
        /// the field starts blank, so its _NUM getter reports the sentinel.
        /// </summary>
        internal const string OcenaStanu_NAZWA = "ocena stanu technicznego";
        internal const string OcenaStanu_DOMYSLNA = "";

        internal const string CzyOptymalizowac_NAZWA = "czy optymalizować";
        internal const Bool3 CzyOptymalizowac_DOMYSLNA = Bool3.Nieokreslono;

        internal const string TempWewn_NAZWA = "temperatura wewnętrzna";
        internal const TrybyTempWewn TempWewn_DOMYSLNA = TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku;

        internal const string TempWewnWartosc_NAZWA = "temperatura wewnętrzna - wartość";
        internal const string TempWewnWartosc_DOMYSLNA = "";
        /// <summary>
        /// Sentinel returned by TempWewnWartosc_NUM when the stored text does not parse, and the
        /// value Sprawdz compares against. The setter never stores a negative number, so a stored
        /// value cannot parse to decimal.MinValue.
        /// </summary>
        internal const decimal tempWewnWartosc_NIEPOPRAWNY = decimal.MinValue;

        internal const string DlugoscSzczelin_l_NAZWA = "długość zewnętrznych szczelin przylgowych";
        internal const string DlugoscSzczelin_l_DOMYSLNA = "";
        internal const decimal dlugoscSzczelin_l_NIEPOPRAWNY = decimal.MinValue;

        internal const string WspPrzeplywu_a_NAZWA = "współczynnik przepływu";
        internal const string WspPrzeplywu_a_DOMYSLNA = "";
        internal const decimal wspPrzeplywu_a_NIEPOPRAWNY = decimal.MinValue;

        internal const string WspCr_NAZWA = "współczynnik cr";
        internal const string WspCr_DOMYSLNA = "";
        internal const decimal wspCr_NIEPOPRAWNY = decimal.MinValue;

        internal const string WspCm_NAZWA = "współczynnik cm";
        internal const string WspCm_DOMYSLNA = "";
        internal const decimal wspCm_NIEPOPRAWNY = decimal.MinValue;

        internal const string TrybVnom_NAZWA = "tryb V nom";
        internal const TrybyVnom TrybVnom_DOMYSLNA = TrybyVnom.PomieszczenOtworow;

        internal const string StrumienVnom_NAZWA = "strumień powietrza wentylacyjnego Vnom";
        internal const string StrumienVnom_DOMYSLNA = "";
        internal const decimal strumienVnom_NIEPOPRAWNY = decimal.MinValue;

        internal const string Usprawnienia_NAZWA = "ulepszenia";

        /// <summary>
        /// Every setting below follows the same pattern: a private backing field, an event, and a
        /// Fire method that invokes the event only when it has a subscriber. Raising an event with
        /// no listeners is therefore a no-op.
        /// </summary>
        private string ocenaStanu = OcenaStanu_DOMYSLNA;
        public delegate void OcenaStanuDelegate(object sender, EventArgs e);
        public event OcenaStanuDelegate OcenaStanuChanged;
        private void FireOcenaStanuChangedEvent(EventArgs e)
        {
            if (OcenaStanuChanged != null)
                OcenaStanuChanged(this, e);
        }

        private Bool3 czyOptymalizowac = CzyOptymalizowac_DOMYSLNA;
        public delegate void CzyOptymalizowacDelegate(object sender, EventArgs e);
        public event CzyOptymalizowacDelegate CzyOptymalizowacChanged;
        private void FireCzyOptymalizowacChangedEvent(EventArgs e)
        {
            if (CzyOptymalizowacChanged != null)
                CzyOptymalizowacChanged(this, e);
        }

        private TrybyTempWewn tempWewn = TempWewn_DOMYSLNA;
        public delegate void TempWewnDelegate(object sender, EventArgs e);
        public event TempWewnDelegate TempWewnChanged;
        private void FireTempWewnChangedEvent(EventArgs e)
        {
            if (TempWewnChanged != null)
                TempWewnChanged(this, e);
        }

        private string tempWewnWartosc = TempWewnWartosc_DOMYSLNA;
        public delegate void TempWewnWartoscDelegate(object sender, EventArgs e);
        public event TempWewnWartoscDelegate TempWewnWartoscChanged;
        private void FireTempWewnWartoscChangedEvent(EventArgs e)
        {
            if (TempWewnWartoscChanged != null)
                TempWewnWartoscChanged(this, e);
        }

        private string dlugoscSzczelin_l = DlugoscSzczelin_l_DOMYSLNA;
        public delegate void DlugoscSzczelin_lDelegate(object sender, EventArgs e);
        public event DlugoscSzczelin_lDelegate DlugoscSzczelin_lChanged;
        private void FireDlugoscSzczelin_lChangedEvent(EventArgs e)
        {
            if (DlugoscSzczelin_lChanged != null)
                DlugoscSzczelin_lChanged(this, e);
        }

        private string wspPrzeplywu_a = WspPrzeplywu_a_DOMYSLNA;
        public delegate void WspPrzeplywu_aDelegate(object sender, EventArgs e);
        public event WspPrzeplywu_aDelegate WspPrzeplywu_aChanged;       
        
        private void FireWspPrzeplywu_aChangedEvent(EventArgs e)
        {
            if (WspPrzeplywu_aChanged != null)
                WspPrzeplywu_aChanged(this, e);
        }

        private string wspCr = WspCr_DOMYSLNA;
        public delegate void WspCrDelegate(object sender, EventArgs e);
        public event WspCrDelegate WspCrChanged;
        private void FireWspCrChangedEvent(EventArgs e)
        {
            if (WspCrChanged != null)
                WspCrChanged(this, e);
        }

        private string wspCm = WspCm_DOMYSLNA;
        public delegate void WspCmDelegate(object sender, EventArgs e);
        public event WspCmDelegate WspCmChanged;
        private void FireWspCmChangedEvent(EventArgs e)
        {
            if (WspCmChanged != null)
                WspCmChanged(this, e);
        }

        private TrybyVnom trybVnom = TrybVnom_DOMYSLNA;
        public delegate void TrybVnomDelegate(object sender, EventArgs e);
        public event TrybVnomDelegate TrybVnomChanged;
        private void FireTrybVnomChangedEvent(EventArgs e)
        {
            if (TrybVnomChanged != null)
                TrybVnomChanged(this, e);
        }

        private string strumienVnom = StrumienVnom_DOMYSLNA;
        public delegate void StrumienVnomDelegate(object sender, EventArgs e);
        public event StrumienVnomDelegate StrumienVnomChanged;
        private void FireStrumienVnomChangedEvent(EventArgs e)
        {
            if (StrumienVnomChanged != null)
                StrumienVnomChanged(this, e);
        }

        /// <summary>
        /// Starts as an empty list, so DodajUsprawnienie and the move methods work on a fresh
        /// instance without extra setup.
        /// </summary>
        private List<UsprawnienieOGO> usprawnienia = new List<UsprawnienieOGO>();
        public delegate void UsprawnieniaDelegate(object sender, EventArgs e);
        public event UsprawnieniaDelegate UsprawnieniaChanged;
        private void FireUsprawnieniaChangedEvent(EventArgs e)
        {
            if (UsprawnieniaChanged != null)
                UsprawnieniaChanged(this, e);
        }

        /// <summary>
        /// Public field with no change event; it stays null until other code assigns results to it.
        /// </summary>
        public WynikiOptymalizacjiOGO wyniki = null;

        public OGOopt()
        {
        }

        /// <summary>
        /// Raises the change event of every scalar property in declaration order so bound views can
        /// reread all values. UsprawnieniaChanged is not among them.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireOcenaStanuChangedEvent(EventArgs.Empty);
            FireCzyOptymalizowacChangedEvent(EventArgs.Empty);
            FireTempWewnChangedEvent(EventArgs.Empty);
            FireTempWewnWartoscChangedEvent(EventArgs.Empty);
            FireDlugoscSzczelin_lChangedEvent(EventArgs.Empty);
            FireWspPrzeplywu_aChangedEvent(EventArgs.Empty);
            FireWspCrChangedEvent(EventArgs.Empty);
            FireWspCmChangedEvent(EventArgs.Empty);
            FireTrybVnomChangedEvent(EventArgs.Empty);
            FireStrumienVnomChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// The parameterless override always reports no problem; the checks live in the overload
        /// that takes the infiltration flag.
        /// </summary>
        internal override string Sprawdz()
        {
            return string.Empty;
        }
        /// <summary>
        /// Returns the _NAZWA of the first missing or unparsable input, or an empty string when
        /// nothing is wrong. Nothing is checked unless CzyOptymalizowac is Bool3.Tak. The order is:
        /// TempWewnWartosc (only when TempWewn is Inna), then WspPrzeplywu_a, then
        /// DlugoscSzczelin_l. After those, and only when czyInfiltracja is false, come WspCr, WspCm
        /// and StrumienVnom, the last only in TrybyVnom.Zreki mode. Example: with Tak, Inna and an
        /// empty TempWewnWartosc, the result is TempWewnWartosc_NAZWA even if the other fields are
        /// blank too.
        /// </summary>
        internal virtual string Sprawdz(bool czyInfiltracja)
        {
            if ((czyOptymalizowac == Bool3.Tak) &&
                (tempWewn == TrybyTempWewn.Inna) && 
                (TempWewnWartosc_NUM == tempWewnWartosc_NIEPOPRAWNY))
                return TempWewnWartosc_NAZWA;
            else if ((czyOptymalizowac == Bool3.Tak) &&
                     (WspPrzeplywu_a_NUM == wspPrzeplywu_a_NIEPOPRAWNY))
                return WspPrzeplywu_a_NAZWA;
            else if ((czyOptymalizowac == Bool3.Tak) &&
                     (DlugoscSzczelin_l_NUM == dlugoscSzczelin_l_NIEPOPRAWNY))
                return DlugoscSzczelin_l_NAZWA;
            else if ((czyOptymalizowac == Bool3.Tak) &&
                     (!czyInfiltracja) &&
                     (WspCr_NUM == wspCr_NIEPOPRAWNY))
                return WspCr_NAZWA;
            else if ((czyOptymalizowac == Bool3.Tak) &&
                     (!czyInfiltracja) &&
                     (WspCm_NUM == wspCm_NIEPOPRAWNY))
                return WspCm_NAZWA;
            else if ((czyOptymalizowac == Bool3.Tak) &&
                     (!czyInfiltracja) &&
                     (trybVnom == TrybyVnom.Zreki) && 
                     (StrumienVnom_NUM == strumienVnom_NIEPOPRAWNY))
                return StrumienVnom_NAZWA;
            else 
                return string.Empty;
        }

        public string OcenaStanu
        {
            get { return ocenaStanu; }
            set 
            {
                ocenaStanu = value;
                FireOcenaStanuChangedEvent(EventArgs.Empty);
            }
        }

        public Bool3 CzyOptymalizowac
        {
            get { return czyOptymalizowac; }
            set 
            { 
                czyOptymalizowac = value;
                FireCzyOptymalizowacChangedEvent(EventArgs.Empty);
            }
        }

        public TrybyTempWewn TempWewn
        {
            get { return tempWewn; }
            set 
            {
                tempWewn = value;
                FireTempWewnChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Parses the stored text with decimal.TryParse under the current culture on every read.
        /// Empty or unparsable text yields tempWewnWartosc_NIEPOPRAWNY. The other _NUM getters in
        /// this class work the same way against their own sentinels.
        /// </summary>
        public decimal TempWewnWartosc_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(tempWewnWartosc, out wynik))
                    return wynik;
                else
                    return tempWewnWartosc_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// These setter rules are shared by every numeric string property in this class. An empty
        /// string clears the field. Text that parses to zero or more replaces it. Anything else,
        /// such as "abc" or "-5", leaves the old text in place. The change event fires in every
        /// case, so a bound listener rereads the value actually kept. A null value throws at
        /// value.Length.
        /// </summary>
        public string TempWewnWartosc
        {
            get { return tempWewnWartosc; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                            tempWewnWartosc = value;
                    }
                }
                else
                    tempWewnWartosc = string.Empty;
                FireTempWewnWartoscChangedEvent(EventArgs.Empty);
            }
        }

        public decimal DlugoscSzczelin_l_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(dlugoscSzczelin_l, out wynik))
                    return wynik;
                else
                    return dlugoscSzczelin_l_NIEPOPRAWNY;
            }
        }
        /// <summary>
        /// Same storage and validation rules as TempWewnWartosc: empty clears, non-negative numbers
        /// are stored, other text is ignored, and the event always fires.
        /// </summary>
        public string DlugoscSzczelin_l
        {
            get { return dlugoscSzczelin_l; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                            dlugoscSzczelin_l = value;
                    }
                }
                else
                    dlugoscSzczelin_l = string.Empty;
                FireDlugoscSzczelin_lChangedEvent(EventArgs.Empty);
            }
        }

        public decimal WspPrzeplywu_a_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(wspPrzeplywu_a, out wynik))
                    return wynik;
                else
                    return wspPrzeplywu_a_NIEPOPRAWNY;
            }
        }
        public string WspPrzeplywu_a
        {
            get { return wspPrzeplywu_a; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                            wspPrzeplywu_a = value;
                    }
                }
                else
                    wspPrzeplywu_a = string.Empty;
                FireWspPrzeplywu_aChangedEvent(EventArgs.Empty);
            }
        }

        public decimal WspCr_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(wspCr, out wynik))
                    return wynik;
                else
                    return wspCr_NIEPOPRAWNY;
            }
        }
        public string WspCr
        {
            get { return wspCr; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                            wspCr = value;
                    }
                }
                else
                    wspCr = string.Empty;
                FireWspCrChangedEvent(EventArgs.Empty);
            }
        }

        public decimal WspCm_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(wspCm, out wynik))
                    return wynik;
                else
                    return wspCm_NIEPOPRAWNY;
            }
        }
        public string WspCm
        {
            get { return wspCm; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                            wspCm = value;
                    }
                }
                else
                    wspCm = string.Empty;
                FireWspCmChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// The mode decides whether Sprawdz requires StrumienVnom: only TrybyVnom.Zreki makes that
        /// value mandatory.
        /// </summary>
        public TrybyVnom TrybVnom
        {
            get { return trybVnom; }
            set 
            { 
                trybVnom = value;
                FireTrybVnomChangedEvent(EventArgs.Empty);
            }
        }
        public decimal StrumienVnom_NUM
        {
            get
            {
                decimal wynik;
                if (decimal.TryParse(strumienVnom, out wynik))
                    return wynik;
                else
                    return strumienVnom_NIEPOPRAWNY;
            }
        }
        public string StrumienVnom
        {
            get { return strumienVnom; }
            set
            {
                if (value.Length > 0)
                {
                    decimal wynik;
                    if (decimal.TryParse(value, out wynik))
                    {
                        if (wynik >= 0)
                            strumienVnom = value;
                    }
                }
                else
                    strumienVnom = string.Empty;
                FireStrumienVnomChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Exposes the live list. Changing it directly, or assigning a new list, does not raise
        /// UsprawnieniaChanged; only the methods below raise it.
        /// </summary>
        public List<UsprawnienieOGO> Usprawnienia
        {
            get { return usprawnienia; }
            set { usprawnienia = value; }
        }

        /// <summary>
        /// Appends at the end and raises the list event; a null item is accepted by List.Add and
        /// stored as is.
        /// </summary>
        public void DodajUsprawnienie(UsprawnienieOGO usprawnienie)
        {
            usprawnienia.Add(usprawnienie);
            FireUsprawnieniaChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Out-of-range indices, including negatives and any index on an empty list, are ignored
        /// and raise no event.
        /// </summary>
        public void UsunUsprawnienie(int indeks)
        {
            if ((indeks >= 0) && (indeks < usprawnienia.Count))
            {
                usprawnienia.RemoveAt(indeks);
                FireUsprawnieniaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Swaps the item with its predecessor. Index 0, or an index past the end, returns false
        /// and changes nothing. Example: for [A,B,C] and indeks 2 the list becomes [A,C,B] and the
        /// method returns true.
        /// </summary>
        public bool PrzesunUsprawnienieWgore(int indeks)
        {
            if ((indeks > 0) && (indeks < usprawnienia.Count))
            {
                UsprawnienieOGO zLewej = usprawnienia[indeks - 1];
                usprawnienia[indeks - 1] = usprawnienia[indeks];
                usprawnienia[indeks] = zLewej;
                FireUsprawnieniaChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Mirror of the upward move: the last item has no successor, so the upper bound is
        /// Count-1. For [A,B,C], indeks 0 gives [B,A,C], while indeks 2 returns false. On an empty
        /// list Count-1 is -1, so every index is rejected.
        /// </summary>
        public bool PrzesunUsprawnienieWdol(int indeks)
        {
            if ((indeks >= 0) && (indeks < usprawnienia.Count-1))
            {
                UsprawnienieOGO zPrawej = usprawnienia[indeks + 1];
                usprawnienia[indeks + 1] = usprawnienia[indeks];
                usprawnienia[indeks] = zPrawej;
                FireUsprawnieniaChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Replaces the item at indeks while keeping its position. There is no bounds check here,
        /// so an index outside the list makes List.RemoveAt throw ArgumentOutOfRangeException
        /// before anything changes.
        /// </summary>
        public void PodmienUsprawnienie(int indeks, UsprawnienieOGO usprawnienie)
        {
            usprawnienia.RemoveAt(indeks);
            usprawnienia.Insert(indeks, usprawnienie);
            FireUsprawnieniaChangedEvent(EventArgs.Empty);
        }
    }
}
