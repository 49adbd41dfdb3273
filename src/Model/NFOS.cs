/*
 * Holds a set of yes/no flags and text entries for one part of the model. Each entry is kept in a
 * private field and exposed through a property whose setter writes the field and then raises that
 * property's own change event. Five text entries hold numbers: their setters store only empty text
 * or text that parses to a decimal of zero or more. A companion _NUM property re-parses the stored
 * text on each read and returns a negative sentinel when it does not parse. OdswiezWszystkieDane
 * raises every change event without changing any value, so listeners can re-read the whole state
 * in one pass.
 */
using System;

namespace ALLARA.Model
{
    /// <summary>
    /// Pomoc/Wsparcie przy opracowywaniu NFOS
    /// </summary>
    public class NFOS : KlasaModelu
    {
        #region Stałe i zmienne prywatne (składowe)

        /// <summary>
        /// Each entry has a NAZWA text and a DOMYSLNA value. The field initializers below repeat
        /// the same literals instead of reading these constants, so changing a DOMYSLNA here does
        /// not change what a new instance starts with.
        /// </summary>
        internal const string CzyPrzedstawionoOswiadczenie_NAZWA = "czy przedstawiono oświadczenie projektanta";
        internal const bool CzyPrzedstawionoOswiadczenie_DOMYSLNA = false;
        internal const string CzyProjektZawieraCzesc_NAZWA = "czy projekt zawiera część opisową, rysunkową i obliczeniową";
        internal const bool CzyProjektZawieraCzesc_DOMYSLNA = false;
        internal const string CzyObliczenZapotrzebowaniaNaCieplo_NAZWA = "";
        internal const bool CzyObliczenZapotrzebowaniaNaCieplo_DOMYSLNA = false;
        internal const string CzyObliczeniaMostkowCieplnych_NAZWA = "";
        internal const bool CzyObliczeniaMostkowCieplnych_DOMYSLNA = false;
        internal const string CzyObliczeniaInstalacji_NAZWA = "";
        internal const bool CzyObliczeniaInstalacji_DOMYSLNA = false;
        internal const string CzyUrzadzenGrzewczych_NAZWA = "";
        internal const bool CzyUrzadzenGrzewczych_DOMYSLNA = false;
        internal const string CzyElementowGrzejnych_NAZWA = "";
        internal const bool CzyElementowGrzejnych_DOMYSLNA = false;
        internal const string CzyNapedowIsilnikow_NAZWA = "";
        internal const bool CzyNapedowIsilnikow_DOMYSLNA = false;
        internal const string CzyPomp_NAZWA = "";
        internal const bool CzyPomp_DOMYSLNA = false;
        internal const string CzyInstalacjiKolektorow_NAZWA = "";
        internal const bool CzyInstalacjiKolektorow_DOMYSLNA = false;
        internal const string CzyInnychUrzadzen_NAZWA = "";
        internal const bool CzyInnychUrzadzen_DOMYSLNA = false;
        internal const string CzyObliczeniaZostalyUdokumentowane_NAZWA = "";
        internal const bool CzyObliczeniaZostalyUdokumentowane_DOMYSLNA = false;
        internal const string WentKlasaSprawnosci_NAZWA = "wentylacja - klasa sprawności zastosowanych napędów elektrycznych";
        internal const string WentKlasaSprawnosci_DOMYSLNA = "";
        internal const string WentWspPoboruMocyElektr_NAZWA = "wentylacja - współczynnik poboru mocy elektrycznej";
        internal const string WentWspPoboruMocyElektr_DOMYSLNA = "";
        /// <summary>
        /// WentWspPoboruMocyElektr_NUM returns this value when the stored text does not parse. The
        /// constructor call sets the sign flag, so the value is below zero. The setter never stores
        /// text that parses below zero, so callers can test the _NUM result for less than zero to
        /// detect an empty or unparsable entry.
        /// </summary>
        internal static readonly decimal wentWspPoboruMocyElektr_NIEPOPRAWNY = new decimal(-1, -1, -1, true, 0);
        internal const string WentWspNakladuEnergiiElektr_NAZWA = "wentylacja - współczynnik nakładu energii elektrycznej";
        internal const string WentWspNakladuEnergiiElektr_DOMYSLNA = "";
        /// <summary>
        /// Same kind of negative sentinel, used by WentWspNakladuEnergiiElektr_NUM. Each numeric
        /// entry has its own static readonly copy; the copies compare equal but are separate
        /// fields.
        /// </summary>
        internal static readonly decimal wentWspNakladuEnergiiElektr_NIEPOPRAWNY = new decimal(-1, -1, -1, true, 0);
        internal const string WentGruboscIzolacjiPrzewodow_NAZWA = "wentylacja - grubość izolacji przewodów";
        internal const string WentGruboscIzolacjiPrzewodow_DOMYSLNA = "";
        /// <summary>
        /// Sentinel for WentGruboscIzolacjiPrzewodow_NUM, built the same way so it is also below
        /// any value the setter accepts.
        /// </summary>
        internal static readonly decimal wentGruboscIzolacjiPrzewodow_NIEPOPRAWNY = new decimal(-1, -1, -1, true, 0);
        internal const string WentCzyAutomatykaSterujaca_NAZWA = "wentylacja - czy automatyka sterująca";
        internal const bool WentCzyAutomatykaSterujaca_DOMYSLNA = false;
        internal const string COGruboscIzolacji_NAZWA = "c.o. - grubość izolacji cieplnej rurociągów i armatury";
        internal const string COGruboscIzolacji_DOMYSLNA = "";
        /// <summary>
        /// Sentinel for COGruboscIzolacji_NUM; being negative, it cannot be confused with a stored
        /// thickness, since negatives are rejected on set.
        /// </summary>
        internal static readonly decimal coGruboscIzolacji_NIEPOPRAWNY = new decimal(-1, -1, -1, true, 0);
        internal const string COKlasaSprawnosci_NAZWA = "c.o. - klasa sprawności zastosowanych napędów elektrycznych";
        internal const string COKlasaSprawnosci_DOMYSLNA = "";
        internal const string COKlasaEfektywnosciEnergetycznejPomp_NAZWA = "c.o. - klasa efektywności energetycznej pomp";
        internal const string COKlasaEfektywnosciEnergetycznejPomp_DOMYSLNA = "";
        internal const string COCzyAutomatyka_NAZWA = "c.o. - czy automatyka";
        internal const bool COCzyAutomatyka_DOMYSLNA = false;
        internal const string CWUGruboscIzolacji_NAZWA = "c.w.u. - grubość izolacji cieplnej rurociągów i armatury";
        internal const string CWUGruboscIzolacji_DOMYSLNA = "";
        /// <summary>
        /// Sentinel for CWUGruboscIzolacji_NUM, the last of the five numeric entries.
        /// </summary>
        internal static readonly decimal cwuGruboscIzolacji_NIEPOPRAWNY = new decimal(-1, -1, -1, true, 0);
        internal const string CWUKlasaSprawnosci_NAZWA = "c.w.u. - klasa sprawności zastosowanych napędów elektrycznych";
        internal const string CWUKlasaSprawnosci_DOMYSLNA = "";
        internal const string CWUKlasaEfektywnosciEnergetycznejPomp_NAZWA = "c.w.u. - klasa efektywności energetycznej pomp";
        internal const string CWUKlasaEfektywnosciEnergetycznejPomp_DOMYSLNA = "";
        internal const string CWUCzyAutomatyka_NAZWA = "c.w.u. - czy automatyka";
        internal const bool CWUCzyAutomatyka_DOMYSLNA = false;

        /// <summary>
        /// Bool fields start false and text fields start empty. On a new instance every _NUM getter
        /// therefore returns its sentinel until a value is set.
        /// </summary>
        private bool czyPrzedstawionoOswiadczenie = false;
        private bool czyProjektZawieraCzesc = false;
        private bool czyObliczenZapotrzebowaniaNaCieplo = false;
        private bool czyObliczeniaMostkowCieplnych = false;
        private bool czyObliczeniaInstalacji = false;
        private bool czyUrzadzenGrzewczych = false;
        private bool czyElementowGrzejnych = false;
        private bool czyNapedowIsilnikow = false;
        private bool czyPomp = false;
        private bool czyInstalacjiKolektorow = false;
        private bool czyInnychUrzadzen = false;
        private bool czyObliczeniaZostalyUdokumentowane = false;
        private string wentKlasaSprawnosci = "";
        /// <summary>
        /// Holds either the empty string or text that parsed to zero or more when it was assigned.
        /// The text itself is kept, not a number, and the _NUM getter parses it again on every
        /// read.
        /// </summary>
        private string wentWspPoboruMocyElektr = "";
        private string wentWspNakladuEnergiiElektr = "";
        private string wentGruboscIzolacjiPrzewodow = "";
        private bool wentCzyAutomatykaSterujaca = false;
        private string coGruboscIzolacji = "";
        private string coKlasaSprawnosci = "";
        private string coKlasaEfektywnosciEnergetycznejPomp = "";
        private bool coCzyAutomatyka = false;
        private string cwuGruboscIzolacji = "";
        private string cwuKlasaSprawnosci = "";
        private string cwuKlasaEfektywnosciEnergetycznejPomp = "";
        private bool cwuCzyAutomatyka = false;
        
        #endregion

        #region Konstruktory i destruktory

        // --- konstruktory
        public NFOS() : base() { }  // konstruktor domyślny

        #endregion

        #region Operatory

        #endregion

        #region Metody i funkcje prywatne i chronione

        #endregion

        #region Metody i funkcje publiczne (dostępne na zewnątrz klasy)

        /// <summary>
        /// Raises all 25 change events in field order without changing any field, so each
        /// subscriber re-reads its property. Handlers run one after another inside this call. A
        /// handler that assigns another property raises that property's event an extra time, in
        /// addition to its turn in this list.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireCzyPrzedstawionoOswiadczenieChangedEvent(EventArgs.Empty);
            FireCzyProjektZawieraCzescChangedEvent(EventArgs.Empty);
            FireCzyObliczenZapotrzebowaniaNaCieploChangedEvent(EventArgs.Empty);
            FireCzyObliczeniaMostkowCieplnychChangedEvent(EventArgs.Empty);
            FireCzyObliczeniaInstalacjiChangedEvent(EventArgs.Empty);
            FireCzyUrzadzenGrzewczychChangedEvent(EventArgs.Empty);
            FireCzyElementowGrzejnychChangedEvent(EventArgs.Empty);
            FireCzyNapedowIsilnikowChangedEvent(EventArgs.Empty);
            FireCzyPompChangedEvent(EventArgs.Empty);
            FireCzyInstalacjiKolektorowChangedEvent(EventArgs.Empty);
            FireCzyInnychUrzadzenChangedEvent(EventArgs.Empty);
            FireCzyObliczeniaZostalyUdokumentowaneChangedEvent(EventArgs.Empty);
            FireWentKlasaSprawnosciChangedEvent(EventArgs.Empty);
            FireWentWspPoboruMocyElektrChangedEvent(EventArgs.Empty);
            FireWentWspNakladuEnergiiElektrChangedEvent(EventArgs.Empty);
            FireWentGruboscIzolacjiPrzewodowChangedEvent(EventArgs.Empty);
            FireWentCzyAutomatykaSterujacaChangedEvent(EventArgs.Empty);
            FireCOGruboscIzolacjiChangedEvent(EventArgs.Empty);
            FireCOKlasaSprawnosciChangedEvent(EventArgs.Empty);
            FireCOKlasaEfektywnosciEnergetycznejPompChangedEvent(EventArgs.Empty);
            FireCOCzyAutomatykaChangedEvent(EventArgs.Empty);
            FireCWUGruboscIzolacjiChangedEvent(EventArgs.Empty);
            FireCWUKlasaSprawnosciChangedEvent(EventArgs.Empty);
            FireCWUKlasaEfektywnosciEnergetycznejPompChangedEvent(EventArgs.Empty);
            FireCWUCzyAutomatykaChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// The result is collected in blad and returned as is. Nothing is appended, so the method
        /// returns an empty string for every state of the object.
        /// </summary>
        internal override string Sprawdz()
        {
            string blad = string.Empty;

            return blad;
        }

        // --- pola/właściwości
        public bool CzyPrzedstawionoOswiadczenie
        {
            // The setter stores value first and only then raises the event, so a handler that
            // reads the property sees the new value. It raises the event on every assignment, even
            // when the value is unchanged; assigning false to a flag that is already false still
            // notifies listeners.
            get { return czyPrzedstawionoOswiadczenie; }
            set
            {
                czyPrzedstawionoOswiadczenie = value;
                FireCzyPrzedstawionoOswiadczenieChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CzyPrzedstawionoOswiadczenieDelegate(object sender, EventArgs e);
        /// <summary>
        /// Each property has its own delegate type and event, all with the same (sender, EventArgs)
        /// shape. Sender is always this object and the argument is always EventArgs.Empty, so a
        /// handler learns which entry changed only from the event it is attached to.
        /// </summary>
        public event CzyPrzedstawionoOswiadczenieDelegate CzyPrzedstawionoOswiadczenieChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCzyPrzedstawionoOswiadczenieChangedEvent(EventArgs e)
        {
            // An event with no subscribers is null, so this check avoids a NullReferenceException
            // when nothing is listening. When a handler is attached, it runs synchronously inside
            // the setter or inside OdswiezWszystkieDane.
            if (CzyPrzedstawionoOswiadczenieChanged != null)
                CzyPrzedstawionoOswiadczenieChanged(this, e);
        }

        // --- pola/właściwości
        public bool CzyProjektZawieraCzesc
        {
            // Same write-then-notify order as CzyPrzedstawionoOswiadczenie; the matching label and
            // default are CzyProjektZawieraCzesc_NAZWA and _DOMYSLNA.
            get { return czyProjektZawieraCzesc; }
            set
            {
                czyProjektZawieraCzesc = value;
                FireCzyProjektZawieraCzescChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CzyProjektZawieraCzescDelegate(object sender, EventArgs e);
        public event CzyProjektZawieraCzescDelegate CzyProjektZawieraCzescChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCzyProjektZawieraCzescChangedEvent(EventArgs e)
        {
            // Same null guard. Any exception thrown by a handler propagates out of the setter
            // after the field has already been changed.
            if (CzyProjektZawieraCzescChanged != null)
                CzyProjektZawieraCzescChanged(this, e);
        }

        // --- pola/właściwości
        public bool CzyObliczenZapotrzebowaniaNaCieplo
        {
            get { return czyObliczenZapotrzebowaniaNaCieplo; }
            set
            {
                // No check is done on the flag, so both values are stored and announced.
                czyObliczenZapotrzebowaniaNaCieplo = value;
                FireCzyObliczenZapotrzebowaniaNaCieploChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CzyObliczenZapotrzebowaniaNaCieploDelegate(object sender, EventArgs e);
        public event CzyObliczenZapotrzebowaniaNaCieploDelegate CzyObliczenZapotrzebowaniaNaCieploChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCzyObliczenZapotrzebowaniaNaCieploChangedEvent(EventArgs e)
        {
            if (CzyObliczenZapotrzebowaniaNaCieploChanged != null)
                CzyObliczenZapotrzebowaniaNaCieploChanged(this, e);
        }

        // --- pola/właściwości
        public bool CzyObliczeniaMostkowCieplnych
        {
            get { return czyObliczeniaMostkowCieplnych; }
            set
            {
                czyObliczeniaMostkowCieplnych = value;
                FireCzyObliczeniaMostkowCieplnychChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CzyObliczeniaMostkowCieplnychDelegate(object sender, EventArgs e);
        public event CzyObliczeniaMostkowCieplnychDelegate CzyObliczeniaMostkowCieplnychChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCzyObliczeniaMostkowCieplnychChangedEvent(EventArgs e)
        {
            if (CzyObliczeniaMostkowCieplnychChanged != null)
                CzyObliczeniaMostkowCieplnychChanged(this, e);
        }

        // --- pola/właściwości
        public bool CzyObliczeniaInstalacji
        {
            // Like the other flags, this one has no _NUM companion and no validation; reading it
            // never raises an event.
            get { return czyObliczeniaInstalacji; }
            set
            {
                czyObliczeniaInstalacji = value;
                FireCzyObliczeniaInstalacjiChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CzyObliczeniaInstalacjiDelegate(object sender, EventArgs e);
        public event CzyObliczeniaInstalacjiDelegate CzyObliczeniaInstalacjiChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCzyObliczeniaInstalacjiChangedEvent(EventArgs e)
        {
            if (CzyObliczeniaInstalacjiChanged != null)
                CzyObliczeniaInstalacjiChanged(this, e);
        }

        // --- pola/właściwości
        public bool CzyUrzadzenGrzewczych
        {
            get { return czyUrzadzenGrzewczych; }
            set
            {
                czyUrzadzenGrzewczych = value;
                FireCzyUrzadzenGrzewczychChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CzyUrzadzenGrzewczychDelegate(object sender, EventArgs e);
        public event CzyUrzadzenGrzewczychDelegate CzyUrzadzenGrzewczychChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCzyUrzadzenGrzewczychChangedEvent(EventArgs e)
        {
            // Invoked from the setter and from OdswiezWszystkieDane, which are the only places
            // that raise CzyUrzadzenGrzewczychChanged.
            if (CzyUrzadzenGrzewczychChanged != null)
                CzyUrzadzenGrzewczychChanged(this, e);
        }

        // --- pola/właściwości
        public bool CzyElementowGrzejnych
        {
            get { return czyElementowGrzejnych; }
            set
            {
                czyElementowGrzejnych = value;
                FireCzyElementowGrzejnychChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CzyElementowGrzejnychDelegate(object sender, EventArgs e);
        public event CzyElementowGrzejnychDelegate CzyElementowGrzejnychChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCzyElementowGrzejnychChangedEvent(EventArgs e)
        {
            if (CzyElementowGrzejnychChanged != null)
                CzyElementowGrzejnychChanged(this, e);
        }

        // --- pola/właściwości
        public bool CzyNapedowIsilnikow
        {
            get { return czyNapedowIsilnikow; }
            set
            {
                // Assigning the same value twice raises CzyNapedowIsilnikowChanged twice.
                czyNapedowIsilnikow = value;
                FireCzyNapedowIsilnikowChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CzyNapedowIsilnikowDelegate(object sender, EventArgs e);
        public event CzyNapedowIsilnikowDelegate CzyNapedowIsilnikowChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCzyNapedowIsilnikowChangedEvent(EventArgs e)
        {
            if (CzyNapedowIsilnikowChanged != null)
                CzyNapedowIsilnikowChanged(this, e);
        }

        // --- pola/właściwości
        public bool CzyPomp
        {
            get { return czyPomp; }
            set
            {
                czyPomp = value;
                FireCzyPompChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CzyPompDelegate(object sender, EventArgs e);
        public event CzyPompDelegate CzyPompChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCzyPompChangedEvent(EventArgs e)
        {
            // A handler attached more than once runs once per attachment, since the multicast
            // event calls every entry.
            if (CzyPompChanged != null)
                CzyPompChanged(this, e);
        }

        // --- pola/właściwości
        public bool CzyInstalacjiKolektorow
        {
            get { return czyInstalacjiKolektorow; }
            set
            {
                czyInstalacjiKolektorow = value;
                FireCzyInstalacjiKolektorowChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CzyInstalacjiKolektorowDelegate(object sender, EventArgs e);
        public event CzyInstalacjiKolektorowDelegate CzyInstalacjiKolektorowChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCzyInstalacjiKolektorowChangedEvent(EventArgs e)
        {
            if (CzyInstalacjiKolektorowChanged != null)
                CzyInstalacjiKolektorowChanged(this, e);
        }

        // --- pola/właściwości
        public bool CzyInnychUrzadzen
        {
            get { return czyInnychUrzadzen; }
            set
            {
                // Field written before notification, as in every setter here.
                czyInnychUrzadzen = value;
                FireCzyInnychUrzadzenChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CzyInnychUrzadzenDelegate(object sender, EventArgs e);
        public event CzyInnychUrzadzenDelegate CzyInnychUrzadzenChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCzyInnychUrzadzenChangedEvent(EventArgs e)
        {
            if (CzyInnychUrzadzenChanged != null)
                CzyInnychUrzadzenChanged(this, e);
        }

        // --- pola/właściwości
        public bool CzyObliczeniaZostalyUdokumentowane
        {
            get { return czyObliczeniaZostalyUdokumentowane; }
            set
            {
                czyObliczeniaZostalyUdokumentowane = value;
                FireCzyObliczeniaZostalyUdokumentowaneChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CzyObliczeniaZostalyUdokumentowaneDelegate(object sender, EventArgs e);
        /// <summary>
        /// Last of the twelve leading yes/no flags; the ventilation entries follow.
        /// </summary>
        public event CzyObliczeniaZostalyUdokumentowaneDelegate CzyObliczeniaZostalyUdokumentowaneChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCzyObliczeniaZostalyUdokumentowaneChangedEvent(EventArgs e)
        {
            if (CzyObliczeniaZostalyUdokumentowaneChanged != null)
                CzyObliczeniaZostalyUdokumentowaneChanged(this, e);
        }

        // --- pola/właściwości
        public string WentKlasaSprawnosci
        {
            // Free-text entry: the setter stores value as given, with no parsing or length check,
            // so any string, including null, is kept and announced.
            get { return wentKlasaSprawnosci; }
            set
            {
                wentKlasaSprawnosci = value;
                FireWentKlasaSprawnosciChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void WentKlasaSprawnosciDelegate(object sender, EventArgs e);
        public event WentKlasaSprawnosciDelegate WentKlasaSprawnosciChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireWentKlasaSprawnosciChangedEvent(EventArgs e)
        {
            if (WentKlasaSprawnosciChanged != null)
                WentKlasaSprawnosciChanged(this, e);
        }

        // --- pola/właściwości
        public decimal WentWspPoboruMocyElektr_NUM
        {
            // Parses the stored text on every read with decimal.TryParse under the current
            // culture. For example, stored "0,35" gives 0.35 under a culture whose decimal
            // separator is a comma, and 35 under one where the comma groups thousands.
            get
            {
                decimal wartosc = 0;
                // TryParse sets wartosc to 0 when it fails, so the else branch returns the
                // sentinel rather than wartosc; otherwise an empty entry would read as a real
                // zero.
                if (decimal.TryParse(wentWspPoboruMocyElektr, out wartosc)) return wartosc;
                else return wentWspPoboruMocyElektr_NIEPOPRAWNY;
            }
        }
        public string WentWspPoboruMocyElektr
        {
            get { return wentWspPoboruMocyElektr; }
            set
            {
                // Empty text clears the entry. Non-empty text is stored only if it parses and is
                // zero or more. Text that does not parse, such as "abc", or that parses negative,
                // such as "-2", leaves the previous value in place, for example "1.5" stays "1.5".
                // A null value throws at value.Length before anything is stored.
                if (value.Length > 0)
                {
                    decimal wartosc = 0;
                    if (decimal.TryParse(value, out wartosc))
                    {
                        // The caller's text is stored, not the parsed number, so "007" stays "007"
                        // in the getter while WentWspPoboruMocyElektr_NUM returns 7.
                        if (wartosc >= 0) wentWspPoboruMocyElektr = value;
                    }
                }
                else wentWspPoboruMocyElektr = "";
                // Raised whether the value was accepted or rejected. Listeners that re-read the
                // property after rejected input therefore get the kept value back and can restore
                // their display.
                FireWentWspPoboruMocyElektrChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void WentWspPoboruMocyElektrDelegate(object sender, EventArgs e);
        public event WentWspPoboruMocyElektrDelegate WentWspPoboruMocyElektrChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireWentWspPoboruMocyElektrChangedEvent(EventArgs e)
        {
            if (WentWspPoboruMocyElektrChanged != null)
                WentWspPoboruMocyElektrChanged(this, e);
        }

        // --- pola/właściwości
        public decimal WentWspNakladuEnergiiElektr_NUM
        {
            get
            {
                decimal wartosc = 0;
                // Same parse-on-read as WentWspPoboruMocyElektr_NUM; the value is never cached, so
                // a culture change between reads can change the result for the same text.
                if (decimal.TryParse(wentWspNakladuEnergiiElektr, out wartosc)) return wartosc;
                else return wentWspNakladuEnergiiElektr_NIEPOPRAWNY;
            }
        }
        public string WentWspNakladuEnergiiElektr
        {
            get { return wentWspNakladuEnergiiElektr; }
            set
            {
                // Same accept rule: empty clears, a parsed value of zero or more is stored, and
                // anything else keeps the old text.
                if (value.Length > 0)
                {
                    decimal wartosc = 0;
                    if (decimal.TryParse(value, out wartosc))
                    {
                        // Zero passes this test, so "0" is stored and read back as 0, unlike empty
                        // text, which reads back as the sentinel.
                        if (wartosc >= 0) wentWspNakladuEnergiiElektr = value;
                    }
                }
                else wentWspNakladuEnergiiElektr = "";
                // Fires even when input was rejected, matching the other numeric setters.
                FireWentWspNakladuEnergiiElektrChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void WentWspNakladuEnergiiElektrDelegate(object sender, EventArgs e);
        public event WentWspNakladuEnergiiElektrDelegate WentWspNakladuEnergiiElektrChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireWentWspNakladuEnergiiElektrChangedEvent(EventArgs e)
        {
            if (WentWspNakladuEnergiiElektrChanged != null)
                WentWspNakladuEnergiiElektrChanged(this, e);
        }

        // --- pola/właściwości
        public decimal WentGruboscIzolacjiPrzewodow_NUM
        {
            get
            {
                decimal wartosc = 0;
                // An empty entry reads as the sentinel, not as a thickness of zero; callers that
                // need zero must set "0" explicitly.
                if (decimal.TryParse(wentGruboscIzolacjiPrzewodow, out wartosc)) return wartosc;
                else return wentGruboscIzolacjiPrzewodow_NIEPOPRAWNY;
            }
        }
        public string WentGruboscIzolacjiPrzewodow
        {
            get { return wentGruboscIzolacjiPrzewodow; }
            set
            {
                // Clearing with "" is the only way to return this entry to its starting state once
                // a number has been stored.
                if (value.Length > 0)
                {
                    decimal wartosc = 0;
                    if (decimal.TryParse(value, out wartosc))
                    {
                        // Text such as "40" is kept exactly; "40.0" would also be kept as typed,
                        // while both read back through the _NUM getter as 40.
                        if (wartosc >= 0) wentGruboscIzolacjiPrzewodow = value;
                    }
                }
                else wentGruboscIzolacjiPrzewodow = "";
                FireWentGruboscIzolacjiPrzewodowChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void WentGruboscIzolacjiPrzewodowDelegate(object sender, EventArgs e);
        public event WentGruboscIzolacjiPrzewodowDelegate WentGruboscIzolacjiPrzewodowChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireWentGruboscIzolacjiPrzewodowChangedEvent(EventArgs e)
        {
            if (WentGruboscIzolacjiPrzewodowChanged != null)
                WentGruboscIzolacjiPrzewodowChanged(this, e);
        }

        // --- pola/właściwości
        public bool WentCzyAutomatykaSterujaca
        {
            // Plain flag with the same write-then-notify setter as the other bool properties.
            get { return wentCzyAutomatykaSterujaca; }
            set
            {
                wentCzyAutomatykaSterujaca = value;
                FireWentCzyAutomatykaSterujacaChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void WentCzyAutomatykaSterujacaDelegate(object sender, EventArgs e);
        public event WentCzyAutomatykaSterujacaDelegate WentCzyAutomatykaSterujacaChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireWentCzyAutomatykaSterujacaChangedEvent(EventArgs e)
        {
            if (WentCzyAutomatykaSterujacaChanged != null)
                WentCzyAutomatykaSterujacaChanged(this, e);
        }

        // --- pola/właściwości
        public decimal COGruboscIzolacji_NUM
        {
            get
            {
                decimal wartosc = 0;
                // Parse-on-read for the central heating insulation entry; failing text gives
                // coGruboscIzolacji_NIEPOPRAWNY.
                if (decimal.TryParse(coGruboscIzolacji, out wartosc)) return wartosc;
                else return coGruboscIzolacji_NIEPOPRAWNY;
            }
        }
        public string COGruboscIzolacji
        {
            get { return coGruboscIzolacji; }
            set
            {
                // Null check is not done, so a null assignment throws here, before the event
                // fires.
                if (value.Length > 0)
                {
                    decimal wartosc = 0;
                    if (decimal.TryParse(value, out wartosc))
                    {
                        // Negative input such as "-5" is rejected silently, and the old text
                        // stays.
                        if (wartosc >= 0) coGruboscIzolacji = value;
                    }
                }
                else coGruboscIzolacji = "";
                // Raised after the accept or reject decision, in every case except a null value.
                FireCOGruboscIzolacjiChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void COGruboscIzolacjiDelegate(object sender, EventArgs e);
        public event COGruboscIzolacjiDelegate COGruboscIzolacjiChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCOGruboscIzolacjiChangedEvent(EventArgs e)
        {
            if (COGruboscIzolacjiChanged != null)
                COGruboscIzolacjiChanged(this, e);
        }

        // --- pola/właściwości
        public string COKlasaSprawnosci
        {
            // Free text, stored without checks, like WentKlasaSprawnosci.
            get { return coKlasaSprawnosci; }
            set
            {
                coKlasaSprawnosci = value;
                FireCOKlasaSprawnosciChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void COKlasaSprawnosciDelegate(object sender, EventArgs e);
        public event COKlasaSprawnosciDelegate COKlasaSprawnosciChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCOKlasaSprawnosciChangedEvent(EventArgs e)
        {
            if (COKlasaSprawnosciChanged != null)
                COKlasaSprawnosciChanged(this, e);
        }

        // --- pola/właściwości
        public string COKlasaEfektywnosciEnergetycznejPomp
        {
            // Stored as given; nothing here ties this text to any of the numeric entries.
            get { return coKlasaEfektywnosciEnergetycznejPomp; }
            set
            {
                coKlasaEfektywnosciEnergetycznejPomp = value;
                FireCOKlasaEfektywnosciEnergetycznejPompChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void COKlasaEfektywnosciEnergetycznejPompDelegate(object sender, EventArgs e);
        public event COKlasaEfektywnosciEnergetycznejPompDelegate COKlasaEfektywnosciEnergetycznejPompChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCOKlasaEfektywnosciEnergetycznejPompChangedEvent(EventArgs e)
        {
            if (COKlasaEfektywnosciEnergetycznejPompChanged != null)
                COKlasaEfektywnosciEnergetycznejPompChanged(this, e);
        }

        // --- pola/właściwości
        public bool COCzyAutomatyka
        {
            get { return coCzyAutomatyka; }
            set
            {
                // Flag for the central heating group; OdswiezWszystkieDane raises its event right
                // after COKlasaEfektywnosciEnergetycznejPompChanged.
                coCzyAutomatyka = value;
                FireCOCzyAutomatykaChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void COCzyAutomatykaDelegate(object sender, EventArgs e);
        public event COCzyAutomatykaDelegate COCzyAutomatykaChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCOCzyAutomatykaChangedEvent(EventArgs e)
        {
            if (COCzyAutomatykaChanged != null)
                COCzyAutomatykaChanged(this, e);
        }

        // --- pola/właściwości
        public decimal CWUGruboscIzolacji_NUM
        {
            get
            {
                decimal wartosc = 0;
                // Last _NUM getter: the same parse under the current culture and the same sentinel
                // on failure.
                if (decimal.TryParse(cwuGruboscIzolacji, out wartosc)) return wartosc;
                else return cwuGruboscIzolacji_NIEPOPRAWNY;
            }
        }
        public string CWUGruboscIzolacji
        {
            get { return cwuGruboscIzolacji; }
            set
            {
                // Same three outcomes as the other numeric setters: cleared, replaced, or
                // unchanged.
                if (value.Length > 0)
                {
                    decimal wartosc = 0;
                    if (decimal.TryParse(value, out wartosc))
                    {
                        // For example, with stored "25", assigning "30" stores "30", while
                        // assigning "x" keeps "25".
                        if (wartosc >= 0) cwuGruboscIzolacji = value;
                    }
                }
                else cwuGruboscIzolacji = "";
                // Fires in all three outcomes, so a listener cannot tell from the event alone
                // whether the input was accepted.
                FireCWUGruboscIzolacjiChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CWUGruboscIzolacjiDelegate(object sender, EventArgs e);
        public event CWUGruboscIzolacjiDelegate CWUGruboscIzolacjiChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCWUGruboscIzolacjiChangedEvent(EventArgs e)
        {
            if (CWUGruboscIzolacjiChanged != null)
                CWUGruboscIzolacjiChanged(this, e);
        }

        // --- pola/właściwości
        public string CWUKlasaSprawnosci
        {
            // Free text, stored as given.
            get { return cwuKlasaSprawnosci; }
            set
            {
                cwuKlasaSprawnosci = value;
                FireCWUKlasaSprawnosciChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CWUKlasaSprawnosciDelegate(object sender, EventArgs e);
        public event CWUKlasaSprawnosciDelegate CWUKlasaSprawnosciChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCWUKlasaSprawnosciChangedEvent(EventArgs e)
        {
            if (CWUKlasaSprawnosciChanged != null)
                CWUKlasaSprawnosciChanged(this, e);
        }

        // --- pola/właściwości
        public string CWUKlasaEfektywnosciEnergetycznejPomp
        {
            // Stored as given; a null is kept and later returned by the getter.
            get { return cwuKlasaEfektywnosciEnergetycznejPomp; }
            set
            {
                cwuKlasaEfektywnosciEnergetycznejPomp = value;
                FireCWUKlasaEfektywnosciEnergetycznejPompChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CWUKlasaEfektywnosciEnergetycznejPompDelegate(object sender, EventArgs e);
        public event CWUKlasaEfektywnosciEnergetycznejPompDelegate CWUKlasaEfektywnosciEnergetycznejPompChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCWUKlasaEfektywnosciEnergetycznejPompChangedEvent(EventArgs e)
        {
            if (CWUKlasaEfektywnosciEnergetycznejPompChanged != null)
                CWUKlasaEfektywnosciEnergetycznejPompChanged(this, e);
        }

        // --- pola/właściwości
        public bool CWUCzyAutomatyka
        {
            get { return cwuCzyAutomatyka; }
            set
            {
                // Last field written by a setter; its event is also the last one raised by
                // OdswiezWszystkieDane.
                cwuCzyAutomatyka = value;
                FireCWUCzyAutomatykaChangedEvent(EventArgs.Empty);
            }
        }
        // --- zdarzenia
        public delegate void CWUCzyAutomatykaDelegate(object sender, EventArgs e);
        /// <summary>
        /// As with every event here, handlers must be detached by their owner, since the object
        /// keeps a reference to each attached handler.
        /// </summary>
        public event CWUCzyAutomatykaDelegate CWUCzyAutomatykaChanged;
        // --- zdarzenia (wyzwalacze)
        private void FireCWUCzyAutomatykaChangedEvent(EventArgs e)
        {
            // Same null guard as the other Fire methods; with no subscriber, setting
            // CWUCzyAutomatyka only changes the field.
            if (CWUCzyAutomatykaChanged != null)
                CWUCzyAutomatykaChanged(this, e);
        }

        #endregion
    }
}
