/*
 * Holds the input data of an auxiliary device: the supported system, the device name, the final
 * energy carrier, the non-renewable primary energy factor w, the electric power demand qel, an
 * in-watts flag, a flag tying the run time to the heating season, and the run time tel. Numeric
 * inputs are kept as the text that was entered. Each setter stores its value and raises a matching
 * change event, but the numeric setters keep the old text when the new one does not parse or is
 * negative. The _NUM properties turn the stored text into a decimal or a sentinel value; Sprawdz
 * uses them to name the first invalid field, and OdswiezWszystkieDane raises every change event
 * again so listeners can reload all values.
 */
using System;

namespace ALLARA.Model
{ // namespace=ALLARA.Model

    public class UrzadzeniePomocnicze : KlasaModelu
    {
        #region Stałe

        /// <summary>
        /// The _NAZWA labels of the checked fields are what Sprawdz returns for an invalid field;
        /// the _DOMYSLNA values seed the private fields below.
        /// </summary>
        internal const string WspomaganySystem_NAZWA = "wspomagany system";
        internal const string WspomaganySystem_DOMYSLNA = "";
        internal const string NazwaUrzadzenia_NAZWA = "nazwa urządzenia";
        internal const string NazwaUrzadzenia_DOMYSLNA = "";
        internal const string NosnikEnergiiKoncowej_NAZWA = "nośnik energii końcowej";
        /// <summary>
        /// The carrier has a non-empty default, so a new device passes the carrier check in Sprawdz
        /// straight away.
        /// </summary>
        internal const string NosnikEnergiiKoncowej_DOMYSLNA = "energia elektryczna - produkcja mieszana";
        internal const string WspolczynnikNakladu_w_NAZWA = "współczynnik nakładu nieodnawialnej energii pierwotnej";
        /// <summary>
        /// The default factor is text; Decimal.TryParse follows the current culture, so whether
        /// "3,0" reads as 3.0 depends on that culture's decimal separator.
        /// </summary>
        internal const string WspolczynnikNakladu_w_DOMYSLNA = "3,0";
        /// <summary>
        /// WspolczynnikNakladu_w_NUM returns this when the text is empty or does not parse. The
        /// setter rejects negatives, so stored text never parses to this value, which lets it mark
        /// only bad input.
        /// </summary>
        internal const decimal wspolczynnikNakladu_w_NIEPOPRAWNY = Decimal.MinValue;
        internal const string ZapotrzebowanieMocyElektr_qel_NAZWA = "zapotrzebowanie mocy elektrycznej";
        internal const string ZapotrzebowanieMocyElektr_qel_DOMYSLNA = "";
        /// <summary>
        /// Zero serves as the invalid marker here, so a qel entered as 0 reads the same as empty or
        /// unparsable text, and Sprawdz reports it too.
        /// </summary>
        internal const decimal zapotrzebowanieMocyElektr_qel_NIEPOPRAWNY = 0M;
        internal const string MocWwatach_NAZWA = "zapotrzebowanie mocy elektrycznej w W";
        internal const Boolean MocWwatach_DOMYSLNA = false;
        internal const string CzasDzialaniaDlugoscOkresuGrzewczego_NAZWA = "czas działania równy długości okresu grzewczego";
        internal const Boolean CzasDzialaniaDlugoscOkresuGrzewczego_DOMYSLNA = false;
        internal const string CzasDzialania_tel_NAZWA = "czas działania";
        internal const string CzasDzialania_tel_DOMYSLNA = "";
        /// <summary>
        /// As with qel, a run time entered as 0 cannot be told apart from a missing one.
        /// </summary>
        internal const decimal czasDzialania_tel_NIEPOPRAWNY = 0M;

        #endregion

        #region Definicje pól i zdarzeń

        private string wspomaganySystem = UrzadzeniePomocnicze.WspomaganySystem_DOMYSLNA;
        private string nazwaUrzadzenia = UrzadzeniePomocnicze.NazwaUrzadzenia_DOMYSLNA;
        private string nosnikEnergiiKoncowej = UrzadzeniePomocnicze.NosnikEnergiiKoncowej_DOMYSLNA;
        /// <summary>
        /// Numbers are kept as strings so the exact entered text can be shown back and compared;
        /// the _NUM properties parse it again on every read.
        /// </summary>
        private string wspolczynnikNakladu_w = UrzadzeniePomocnicze.WspolczynnikNakladu_w_DOMYSLNA;
        private string zapotrzebowanieMocyElektr_qel = UrzadzeniePomocnicze.ZapotrzebowanieMocyElektr_qel_DOMYSLNA;
        private Boolean mocWwatach = UrzadzeniePomocnicze.MocWwatach_DOMYSLNA;
        private Boolean czasDzialaniaDlugoscOkresuGrzewczego = UrzadzeniePomocnicze.CzasDzialaniaDlugoscOkresuGrzewczego_DOMYSLNA;
        private string czasDzialania_tel = UrzadzeniePomocnicze.CzasDzialania_tel_DOMYSLNA;

        #region wspomagany system

        /// <summary>
        /// Each data property has a delegate, an event and a private Fire method; the Fire method
        /// raises the event only when a handler is attached, and passes this as sender.
        /// </summary>
        public delegate void WspomaganySystemDelegate(object sender, EventArgs e);
        public event WspomaganySystemDelegate WspomaganySystemChanged;
        private void FireWspomaganySystemChangedEvent(EventArgs e)
        {
            if (WspomaganySystemChanged != null)
            {
                WspomaganySystemChanged(this, e);
            }
        }
        #endregion
        #region nazwa urzadzenia

        public delegate void NazwaUrzadzeniaDelegate(object sender, EventArgs e);
        public event NazwaUrzadzeniaDelegate NazwaUrzadzeniaChanged;
        private void FireNazwaUrzadzeniaChangedEvent(EventArgs e)
        {
            if (NazwaUrzadzeniaChanged != null)
            {
                NazwaUrzadzeniaChanged(this, e);
            }
        }
        #endregion
        #region nosnik energii koncowej

        public delegate void NosnikEnergiiKoncowejDelegate(object sender, EventArgs e);
        public event NosnikEnergiiKoncowejDelegate NosnikEnergiiKoncowejChanged;
        private void FireNosnikEnergiiKoncowejChangedEvent(EventArgs e)
        {
            if (NosnikEnergiiKoncowejChanged != null)
            {
                NosnikEnergiiKoncowejChanged(this, e);
            }
        }
        #endregion
        #region wspolczynnik nakladu w

        public delegate void WspolczynnikNakladu_wDelegate(object sender, EventArgs e);
        public event WspolczynnikNakladu_wDelegate WspolczynnikNakladu_wChanged;
        private void FireWspolczynnikNakladu_wChangedEvent(EventArgs e)
        {
            if (WspolczynnikNakladu_wChanged != null)
            {
                WspolczynnikNakladu_wChanged(this, e);
            }
        }
        #endregion
        #region zapotrzebowanie mocy elektrycznej qel

        public delegate void ZapotrzebowanieMocyElektr_qelDelegate(object sender, EventArgs e);
        public event ZapotrzebowanieMocyElektr_qelDelegate ZapotrzebowanieMocyElektr_qelChanged;
        private void FireZapotrzebowanieMocyElektr_qelChangedEvent(EventArgs e)
        {
            if (ZapotrzebowanieMocyElektr_qelChanged != null)
            {
                ZapotrzebowanieMocyElektr_qelChanged(this, e);
            }
        }
        #endregion
        #region zapotrzebowanie mocy w watach

        public delegate void MocWwatachDelegate(object sender, EventArgs e);
        public event MocWwatachDelegate MocWwatachChanged;
        private void FireMocWwatachChangedEvent(EventArgs e)
        {
            if (MocWwatachChanged != null)
            {
                MocWwatachChanged(this, e);
            }
        }
        #endregion
        #region czas dzialania rowny dlugosci okresu grzewczego

        public delegate void CzasDzialaniaDlugoscOkresuGrzewczegoDelegate(object sender, EventArgs e);
        public event CzasDzialaniaDlugoscOkresuGrzewczegoDelegate CzasDzialaniaDlugoscOkresuGrzewczegoChanged;
        private void FireCzasDzialaniaDlugoscOkresuGrzewczegoChangedEvent(EventArgs e)
        {
            if (CzasDzialaniaDlugoscOkresuGrzewczegoChanged != null)
            {
                CzasDzialaniaDlugoscOkresuGrzewczegoChanged(this, e);
            }
        }
        #endregion
        #region czas dzialania

        public delegate void CzasDzialania_telDelegate(object sender, EventArgs e);
        public event CzasDzialania_telDelegate CzasDzialania_telChanged;
        private void FireCzasDzialania_telChangedEvent(EventArgs e)
        {
            if (CzasDzialania_telChanged != null)
            {
                CzasDzialania_telChanged(this, e);
            }
        }
        #endregion

        #endregion

        #region Definicje klas danych
        /// <summary>
        /// Starts as null; no member of this class sets it, and CzyIdentyczny does not compare it.
        /// </summary>
        public WynikiUrzadzeniePomocnicze wyniki = null;
        #endregion

        #region Konstruktory
        public UrzadzeniePomocnicze()
        {
        } // constructor

        #endregion

        #region Metody

        /// <summary>
        /// Wywołuje zdarzenia wszystkich właściwości danych.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // Raises every change event once without changing any value, except for the factor
            // step below.
            FireWspomaganySystemChangedEvent(EventArgs.Empty);
            FireNazwaUrzadzeniaChangedEvent(EventArgs.Empty);
            // The factor is saved before the carrier event fires and written back afterwards, so
            // any value a NosnikEnergiiKoncowejChanged handler puts into WspolczynnikNakladu_w is
            // replaced by the value held before. Writing the field directly skips the setter's
            // checks and event, and the factor event then fires once with the kept value.
            string nastepnaWartosc = WspolczynnikNakladu_w;
            FireNosnikEnergiiKoncowejChangedEvent(EventArgs.Empty);
            wspolczynnikNakladu_w = nastepnaWartosc;
            FireWspolczynnikNakladu_wChangedEvent(EventArgs.Empty);
            FireZapotrzebowanieMocyElektr_qelChangedEvent(EventArgs.Empty);
            FireMocWwatachChangedEvent(EventArgs.Empty);
            FireCzasDzialaniaDlugoscOkresuGrzewczegoChangedEvent(EventArgs.Empty);
            FireCzasDzialania_telChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Sprawdza poprawność wprowadzonych danych.
        /// </summary>
        /// <returns>Nazwę parametru, który jest niepoprawny.</returns>
        internal override string Sprawdz()
        {
            // Checks run in a fixed order and the first failure wins: for example, an empty device
            // name together with a bad qel returns NazwaUrzadzenia_NAZWA. Text made only of
            // whitespace counts as empty.
            if (WspomaganySystem.Trim() == string.Empty)
            {
                return UrzadzeniePomocnicze.WspomaganySystem_NAZWA;
            }
            else if (NazwaUrzadzenia.Trim() == string.Empty)
            {
                return UrzadzeniePomocnicze.NazwaUrzadzenia_NAZWA;
            }
            else if (NosnikEnergiiKoncowej.Trim() == string.Empty)
            {
                return UrzadzeniePomocnicze.NosnikEnergiiKoncowej_NAZWA;
            }
            else if (WspolczynnikNakladu_w_NUM.Equals(wspolczynnikNakladu_w_NIEPOPRAWNY))
            {
                // Reached only when the factor text is empty or fails to parse, because the setter
                // never stores a negative.
                return UrzadzeniePomocnicze.WspolczynnikNakladu_w_NAZWA;
            }
            else if (ZapotrzebowanieMocyElektr_qel_NUM.Equals(zapotrzebowanieMocyElektr_qel_NIEPOPRAWNY))
            {
                // Empty text, unparsable text and an entered 0 all parse to the zero sentinel and
                // end up here.
                return UrzadzeniePomocnicze.ZapotrzebowanieMocyElektr_qel_NAZWA;
            }
            else if (!CzasDzialaniaDlugoscOkresuGrzewczego && CzasDzialania_tel_NUM.Equals(czasDzialania_tel_NIEPOPRAWNY))
            {
                // The run time is required only when it is not tied to the heating season; with
                // that flag set, an empty or zero tel passes.
                return UrzadzeniePomocnicze.CzasDzialania_tel_NAZWA;
            }
            else return String.Empty;
        }

        /// <summary>
        /// Sprawdza, czy wszystkie dane w klasie są identyczne, co dane w klasie kandydata.
        /// </summary>
        /// <param name="kandydat">Kandydat na identyczność danych.</param>
        /// <returns>true - wszystkie dane identyczne; false - w przeciwnym wypadku.</returns>
        internal Boolean CzyIdentyczny(UrzadzeniePomocnicze kandydat)
        {
            // Compares the stored strings, not parsed numbers, so "3" and "3,0" count as
            // different. kandydat must not be null.
            if (WspomaganySystem == kandydat.WspomaganySystem
                && NazwaUrzadzenia == kandydat.NazwaUrzadzenia
                && NosnikEnergiiKoncowej == kandydat.NosnikEnergiiKoncowej
                && WspolczynnikNakladu_w == kandydat.WspolczynnikNakladu_w
                && ZapotrzebowanieMocyElektr_qel == kandydat.ZapotrzebowanieMocyElektr_qel
                && MocWwatach == kandydat.MocWwatach
                && CzasDzialaniaDlugoscOkresuGrzewczego == kandydat.CzasDzialaniaDlugoscOkresuGrzewczego
                && CzasDzialania_tel == kandydat.CzasDzialania_tel
            )
            { return true; }
            else
            { return false; }
        }
        #endregion

        #region Pola dostępowe

        #region wspomagany system

        /// <summary>
        /// Wartość wprowadzona w polu edycyjnym urządzenia systemowego.
        /// </summary>
        public string WspomaganySystem
        {
            get
            {
                return wspomaganySystem;
            }
            set
            {
                // Any string is accepted here, including an empty one; only Sprawdz later reports
                // emptiness.
                wspomaganySystem = value;
                FireWspomaganySystemChangedEvent(EventArgs.Empty);
            }
        }


        #endregion
        #region nazwa urzadzenia

        /// <summary>
        /// Wartość wprowadzona w polu edycyjnym nazwy urządzenia.
        /// </summary>
        public string NazwaUrzadzenia
        {
            get
            {
                return nazwaUrzadzenia;
            }
            set
            {
                nazwaUrzadzenia = value;
                FireNazwaUrzadzeniaChangedEvent(EventArgs.Empty);
            }
        }


        #endregion
        #region nosnik energii koncowej

        /// <summary>
        /// Wartość wybrana z listy rozwijanej noośnika energii końcowej.
        /// </summary>
        public string NosnikEnergiiKoncowej
        {
            get
            {
                return nosnikEnergiiKoncowej;
            }
            set
            {
                nosnikEnergiiKoncowej = value;
                FireNosnikEnergiiKoncowejChangedEvent(EventArgs.Empty);
            }
        }


        #endregion
        #region wspolczynnik nakladu w

        /// <summary>
        /// Parses the stored text on each read with the current culture; empty or unparsable text
        /// gives wspolczynnikNakladu_w_NIEPOPRAWNY instead of throwing.
        /// </summary>
        public decimal WspolczynnikNakladu_w_NUM
        {
            get
            {
                decimal wynik;

                if (Decimal.TryParse(wspolczynnikNakladu_w, out wynik))
                {
                    return wynik;
                }
                else
                {
                    return wspolczynnikNakladu_w_NIEPOPRAWNY;
                }
            }
        }

        /// <summary>
        /// Wartość wprowadzona w polu edycyjnym współczynnika nakładu nieodnawialnej energii pierwotnej w.
        /// </summary>
        public string WspolczynnikNakladu_w
        {
            get
            {
                return wspolczynnikNakladu_w;
            }
            set
            {
                // Empty input clears the field. Non-empty input is stored only if it parses to
                // zero or more, so "-1" or "abc" leave the previous text in place. The change
                // event fires in every case, so listeners are told even when a rejected entry left
                // the value unchanged.
                if (value.Length > 0)
                {
                    decimal liczba;

                    if (Decimal.TryParse(value, out liczba))
                    {
                        if (liczba >= 0)
                        {
                            wspolczynnikNakladu_w = value;
                        }
                    }
                }
                else
                {
                    // The field is cleared to empty, not reset to the default, so _NUM then
                    // returns the sentinel and Sprawdz reports the factor.
                    wspolczynnikNakladu_w = String.Empty;
                }
                FireWspolczynnikNakladu_wChangedEvent(EventArgs.Empty);
            }
        }


        #endregion
        #region zapotrzebowanie mocy elektrycznej qel

        /// <summary>
        /// Same parsing as the factor, but failure gives 0, which is also what a valid "0" parses
        /// to.
        /// </summary>
        public decimal ZapotrzebowanieMocyElektr_qel_NUM
        {
            get
            {
                decimal wynik;

                if (Decimal.TryParse(zapotrzebowanieMocyElektr_qel, out wynik))
                {
                    return wynik;
                }
                else
                {
                    return zapotrzebowanieMocyElektr_qel_NIEPOPRAWNY;
                }
            }
        }

        /// <summary>
        /// Wartość wprowadzona w polu edycyjnym zapotrzebowania mocy elektrycznej.
        /// </summary>
        public string ZapotrzebowanieMocyElektr_qel
        {
            get
            {
                return zapotrzebowanieMocyElektr_qel;
            }
            set
            {
                // Same rule as the factor setter: "12,5" replaces the text if it parses under the
                // current culture, "-3" is ignored and "" clears it. The event fires either way.
                if (value.Length > 0)
                {
                    decimal liczba;

                    if (Decimal.TryParse(value, out liczba))
                    {
                        if (liczba >= 0)
                        {
                            zapotrzebowanieMocyElektr_qel = value;
                        }
                    }
                }
                else
                {
                    zapotrzebowanieMocyElektr_qel = String.Empty;
                }
                FireZapotrzebowanieMocyElektr_qelChangedEvent(EventArgs.Empty);
            }
        }


        #endregion
        #region zapotrzebowanie mocy w watach

        /// <summary>
        /// Umieszczenie lub nie umieszczenie zapotrzebowaia mocy elektrycznej w Watach.
        /// </summary>
        public Boolean MocWwatach
        {
            get
            {
                return mocWwatach;
            }
            set
            {
                // The flag is stored without any check; Sprawdz does not read it.
                mocWwatach = value;
                FireMocWwatachChangedEvent(EventArgs.Empty);
            }
        }


        #endregion
        #region czas dzialania rowny dlugosci okresu grzewczego

        /// <summary>
        /// Zaznaczenie lub nie czasu działania równego długości okresu grzewczego.
        /// </summary>
        public Boolean CzasDzialaniaDlugoscOkresuGrzewczego
        {
            get
            {
                return czasDzialaniaDlugoscOkresuGrzewczego;
            }
            set
            {
                // Setting this to true makes Sprawdz skip the run-time check, whatever tel holds.
                czasDzialaniaDlugoscOkresuGrzewczego = value;
                FireCzasDzialaniaDlugoscOkresuGrzewczegoChangedEvent(EventArgs.Empty);
            }
        }


        #endregion
        #region czas dzialania

        /// <summary>
        /// Failure gives 0, so an entered 0 reads back the same as empty or unparsable text.
        /// </summary>
        public decimal CzasDzialania_tel_NUM
        {
            get
            {
                decimal wynik;

                if (Decimal.TryParse(czasDzialania_tel, out wynik))
                {
                    return wynik;
                }
                else
                {
                    return czasDzialania_tel_NIEPOPRAWNY;
                }
            }
        }

        /// <summary>
        /// Wartość wprowadzona w polu edycyjnym czasu działania.
        /// </summary>
        public string CzasDzialania_tel
        {
            get
            {
                return czasDzialania_tel;
            }
            set
            {
                // Same accept-or-keep rule as the other numeric setters: non-negative parsable
                // text replaces the value, empty text clears it, and anything else is ignored
                // before the event fires.
                if (value.Length > 0)
                {
                    decimal liczba;

                    if (Decimal.TryParse(value, out liczba))
                    {
                        if (liczba >= 0)
                        {
                            czasDzialania_tel = value;
                        }
                    }
                }
                else
                {
                    czasDzialania_tel = String.Empty;
                }
                FireCzasDzialania_telChangedEvent(EventArgs.Empty);
            }
        }


        #endregion

        #endregion

    } // class
} // namespace
