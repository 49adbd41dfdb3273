using System;
using System.Xml.Serialization;

namespace ALLARA.Model
{
    /// <summary>
    /// Zawiera dane, jakie musi zawierać certyfikat energetyczny
    /// </summary>
    public class CertyfikatEnergetyczny : KlasaModelu
    {
        #region Nazwy i wartości domyślne
        internal const string DataWystawienia_NAZWA = "data wystawienia certyfikatu";
        /// <summary>
        /// Evaluated once, when the type is first initialised. Every certificate created during the
        /// same run of the program starts with that same moment, not with the time of its own
        /// creation.
        /// </summary>
        internal static DateTime DataWystawienia_DOMYSLNA = DateTime.Now;
        internal const string CelWykonania_NAZWA = "cel wykonania certyfikatu";
        internal const string CelWykonania_DOMYSLNA = "budynek nowy";
        internal const string Numer_NAZWA = "numer certyfikatu";
        internal const string Numer_DOMYSLNA = "";
        internal const string KorygujOsezonGrzewczy_NAZWA = "";
        internal const bool KorygujOsezonGrzewczy_DOMYSLNA = true;
        internal const string KorygujOsezonChlodniczy_NAZWA = "";
        internal const bool KorygujOsezonChlodniczy_DOMYSLNA = true;
        internal const string UwzgledniajPrzerwyWogrzewaniu_NAZWA = "uwzględniaj przerwy w ogrzewaniu w pomieszczeniach niechłodzonych";
        internal const bool UwzgledniajPrzerwyWogrzewaniu_DOMYSLNA = false;
        internal const string LiczPojCieplDoPierwszejIzolacji_NAZWA = "licz pojemność cieplną do pierwszej warstwy izolacyjnej";
        internal const bool LiczPojCieplDoPierwszejIzolacji_DOMYSLNA = false;
        #endregion

        #region Wersja cennika
        /// <summary>
        /// Wersja programu, używana przy porównywaniu wersji cennika
        /// </summary>
        [XmlAttribute("wersja_programu")]
        public string wersjaProgramu;

        /// <summary>
        /// Data wersji danych z cennika
        /// </summary>
        [XmlAttribute("wersja_danych")]
        public string wersjaDanych;
        #endregion

        #region Dane wprowadzane przez certyfikatora
        /// <summary>
        /// Imię i nazwisko certyfikatora
        /// </summary>
        [XmlAttribute("certyfikator_imie_nazwisko")]
        public string certyfikatorImieNazwisko;

        /// <summary>
        /// Uprawnienia certyfikatora
        /// </summary>
        [XmlAttribute("certyfikator_uprawnienia")]
        public string certyfikatorUprawnienia;

        #endregion

        #region Informacje o pliku
        /// <summary>
        /// Czy certyfikat utworzono w wersji demonstracyjnej
        /// </summary>
        [XmlAttribute("utworzony_w_demo")]
        public bool utworzonyWdemo = false;

        /// <summary>
        /// Czy certyfikat utworzono bez licencji na chłodzenie
        /// </summary>
        [XmlAttribute("utworzony_bez_licencji_na_chlodzenie")]
        public bool utworzonyBezLicencjiNaChlodzenie = false;

        /// <summary>
        /// Czy plik jest wariantem optymalizacyjnym
        /// </summary>
        [XmlAttribute("plik_wariantu_optymalizacyjnego")]
        public bool plikWariantuOptymalizacyjnego = false;
        #endregion

        #region Dane o budynku podawane podczas wystawiania certyfikatu
        /// <summary>
        /// Data wystawienia certyfikatu energetycznego
        /// <remarks> Parametr chroniony</remarks>
        /// </summary>
        private DateTime dataWystawienia = DataWystawienia_DOMYSLNA;
        /// <summary>
        /// Cel wykonania certyfikatu energetycznego
        /// <remarks> Parametr chroniony</remarks>
        /// </summary>
        private string celWykonania = CelWykonania_DOMYSLNA;
        /// <summary>
        /// Numer seryjny certyfikatu energetycznego wypełniany przez certyfikatora
        /// <remarks> Parametr chroniony</remarks>
        /// </summary>
        private string numer = Numer_DOMYSLNA;
        /// <summary>
        /// Korygowanie obliczeń zapotrzebowania energii na ogrzewanie budynku o współczynnik uzysków ciepła 
        /// wewnętrznych, zgodnie z Rozporządzeniem Ministra Infrastruktury z dnia 21 kwietnia 2005 r. w sprawie 
        /// świadectw oraz systemów ich uznawania. Certyfikator wybiera czy korygować - domyślna wartość true.
        /// <remarks> Parametr chroniony</remarks>
        /// </summary>
        private bool korygujOsezonGrzewczy = KorygujOsezonGrzewczy_DOMYSLNA;
        /// <summary>
        /// Korygowanie obliczeń zapotrzebowania energii na chłodzenie budynku o współczynnik uzysków ciepła 
        /// wewnętrznych i zysków od nasłonecznienia, zgodnie z Rozporządzeniem Ministra Infrastruktury z dnia 21
        /// kwietnia 2005 r. w sprawie świadectw oraz systemów ich uznawania. Certyfikator wybiera czy korygować
        /// - domyślna wartość true.
        /// <remarks> Parametr chroniony</remarks>
        /// </summary>
        private bool korygujOsezonChlodniczy = KorygujOsezonChlodniczy_DOMYSLNA;

        /// <summary>
        /// Uwzględnienie przerw w ogrzewaniu w pomieszczeniach niechłodzonych.
        /// <remarks> Parametr chroniony</remarks>
        /// </summary>
        private bool uwzgledniajPrzerwyWogrzewaniu = UwzgledniajPrzerwyWogrzewaniu_DOMYSLNA;

        /// <summary>
        /// Uwzględnij przerwy w ogrzewaniu w pomieszczeniach niechłodzonych.
        /// </summary>
        public bool UwzgledniajPrzerwyWogrzewaniu
        {
            get
            {
                return uwzgledniajPrzerwyWogrzewaniu;
            }
            set
            {
                // The value is stored first and the event raised second, as in the other setters.
                // Assigning the same value again still raises
                // UwzgledniajPrzerwyWogrzewaniuChanged.
                uwzgledniajPrzerwyWogrzewaniu = value;
                FireUwzgledniajPrzerwyWogrzewaniuChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Licz pojemność cieplną do pierwszej warstwy izolacyjnej
        /// <remarks> Parametr chroniony</remarks>
        /// </summary>
        private bool liczPojCieplDoPierwszejIzolacji = LiczPojCieplDoPierwszejIzolacji_DOMYSLNA;

        /// <summary>
        /// Licz pojemność cieplną do pierwszej warstwy izolacyjnej
        /// </summary>
        public bool LiczPojCieplDoPierwszejIzolacji
        {
            get
            {
                return liczPojCieplDoPierwszejIzolacji;
            }
            set
            {
                // The value is stored first and then announced. A repeated value still raises
                // LiczPojCieplDoPierwszejIzolacjiChanged.
                liczPojCieplDoPierwszejIzolacji = value;
                FireLiczPojCieplDoPierwszejIzolacjiChangedEvent(EventArgs.Empty);
            }
        }

        #endregion

        #region WIZYTÓWKA

        /// <summary>
        /// Informacje wizytówki
        /// </summary>
        public Wizytowka wizytowka = new Wizytowka();

        #endregion

        #region ADRES BUDYNKU

        /// <summary>
        /// Informacje o lokalizacji budynku
        /// </summary>
        public Adres adresBudynku = new Adres();

        #endregion

        #region INFORMACJE O ŚRODOWISKU

        /// <summary>
        /// Informacje o środowisku
        /// </summary>
        public Srodowisko srodowisko = new Srodowisko();

        #endregion

        #region INFORMACJE O BUDYNKU

        /// <summary>
        /// Klasa przechowująca wszystkie informacje dotyczące budynku
        /// </summary>
        public Budynek budynek = new Budynek();
        #endregion

        #region Informacje o rzutach budynku

        /// <summary>
        /// Informacje o rzutach budynku
        /// </summary>
        public ALLARA.Model.Obrysowywanie.Rzuty rzutyBudynku = new ALLARA.Model.Obrysowywanie.Rzuty();
        
        #endregion

        #region Konstruktory

        /// <summary>
        /// Konstruktor domyślny (bezparametrowy)
        /// </summary>
        public CertyfikatEnergetyczny()
        {
        }

        /// <summary>
        /// Konstruktor dwuparametrowy
        /// </summary>
        /// <param name="wersjaProgramu">Obecna wersja programu</param>
        /// <param name="wersjaDanych">Wersja danych z cennika</param>
        public CertyfikatEnergetyczny(string wersjaProgramu, string wersjaDanych)
        {
            // Both versions are stored as passed, with no check, and null is accepted. The
            // parameterless constructor, which XmlSerializer requires, leaves both fields null.
            this.wersjaProgramu = wersjaProgramu;
            this.wersjaDanych = wersjaDanych;
        }
        #endregion

        #region Metody Interfejsu

        /// <summary>
        /// Wysyła eventy o zmianie wszystkich właściwości oraz odświeża dane adresu, środowiska i budynku
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // Raises all seven of this class's own change events every time, whether or not any
            // value changed. Only after that are the address, environment and building asked to do
            // the same, so listeners on this object are notified before those on its children.
            FireDataWystawieniaChangedEvent(EventArgs.Empty);
            FireCelWykonaniaChangedEvent(EventArgs.Empty);
            FireNumerChangedEvent(EventArgs.Empty);
            FireKorygujOsezonGrzewczyChangedEvent(EventArgs.Empty);
            FireKorygujOsezonChlodniczyChangedEvent(EventArgs.Empty);
            FireUwzgledniajPrzerwyWogrzewaniuChangedEvent(EventArgs.Empty);
            FireLiczPojCieplDoPierwszejIzolacjiChangedEvent(EventArgs.Empty);
            // Only the address, environment and building are refreshed. The business card and the
            // floor plans get no call here. These are public fields, so if one has been set to
            // null, this call throws NullReferenceException.
            adresBudynku.OdswiezWszystkieDane();
            srodowisko.OdswiezWszystkieDane();
            budynek.OdswiezWszystkieDane();
        }


        /// <summary>
        /// Sprawdza dane certyfikatu.
        /// </summary>
        /// <returns>Pusty ciąg - brak wyjątków</returns>
        internal override string Sprawdz()
        {
            // Always returns an empty string, which the doc comment reads as no errors found. The
            // certificate's own fields and its child objects are not examined here.
            return String.Empty;
        }

        #endregion
        #region Właściwości i eventy

        /// <summary>
        /// Zmiana daty wystawienia certyfikatu energetycznego.
        /// </summary>
        public DateTime DataWystawienia
        {
            get
            {
                return dataWystawienia;
            }
            set
            {
                // The field is assigned before the event is raised, so handlers that read
                // DataWystawienia see the new value. There is no equality check, so assigning the
                // current value still notifies. XmlSerializer also loads through this public
                // setter, when a freshly created object usually has no subscribers yet. Listeners
                // attached later get the values through OdswiezWszystkieDane.
                dataWystawienia = value;
                FireDataWystawieniaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat dla pojawienia się daty wystawienia certyfikatu energetycznego.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void DataWystawieniaDelegate(object sender, EventArgs e);

        /// <summary>
        /// Pojawienia się daty wystawienia certyfikatu energetycznego.
        /// </summary>
        public event DataWystawieniaDelegate DataWystawieniaChanged;

        /// <summary>
        /// Wysyła event o zmianie daty wystawienia certyfikatu energetycznego
        /// </summary>
        /// <param name="e"></param>
        private void FireDataWystawieniaChangedEvent(EventArgs e)
        {
            // With no subscribers the event field is null, and invoking it would throw
            // NullReferenceException. When no one listens, the change is simply not announced.
            if (DataWystawieniaChanged != null)
            {
                DataWystawieniaChanged(this, e);
            }
        }


        /// <summary>
        /// Zmiana celu wykonania certyfikatu energetycznego
        /// </summary>
        public string CelWykonania
        {
            get
            {
                return celWykonania;
            }
            set
            {
                // Any string, including null, is stored unchanged. Handlers must cope with values
                // other than CelWykonania_DOMYSLNA.
                celWykonania = value;
                FireCelWykonaniaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat dla pojawienia się celu wykonania certyfikatu energetycznego
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void CelWykonaniaDelegate(object sender, EventArgs e);
        /// <summary>
        /// Pojawienia się celu wykonania certyfikatu energetycznego
        /// </summary>
        public event CelWykonaniaDelegate CelWykonaniaChanged;

        /// <summary>
        /// Wysyła event o zmianie celu wykonania certyfikatu energetycznego
        /// </summary>
        /// <param name="e"></param>
        private void FireCelWykonaniaChangedEvent(EventArgs e)
        {
            if (CelWykonaniaChanged != null)
            {
                CelWykonaniaChanged(this, e);
            }
        }

        /// <summary>
        /// Zmiana Numeru seryjnego certyfikatu energetycznego wpisywanego przez certyfikatora
        /// </summary>
        public string Numer
        {
            get
            {
                return numer;
            }
            set
            {
                // Stored as given, with no format or uniqueness check, then announced through
                // NumerChanged.
                numer = value;
                FireNumerChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zmiany numeru seryjnego
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void NumerDelegate(object sender, EventArgs e);
        /// <summary>
        ///  Pojawieniasię zmiany numeru seryjnego
        /// </summary>
        public event NumerDelegate NumerChanged;

        /// <summary>
        /// Wysyła event o zmianie numeru seryjnego certyfikatu energetycznego
        /// </summary>
        /// <param name="e"></param>
        private void FireNumerChangedEvent(EventArgs e)
        {
            if (NumerChanged != null)
            {
                NumerChanged(this, e);
            }
        }

        /// <summary>
        /// Zmiana korekty obliczeń zapotrzebowania energii na ogrzewanie budynku.
        /// </summary>
        public bool KorygujOsezonGrzewczy
        {
            get
            {
                return korygujOsezonGrzewczy;
            }
            set
            {
                // Starts as KorygujOsezonGrzewczy_DOMYSLNA (true) until the certifier changes it.
                // Every assignment raises the event, even an unchanged one.
                korygujOsezonGrzewczy = value;
                FireKorygujOsezonGrzewczyChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zmiany korekty uzysków ciepła do obliczeń zapotrzebowania na ogrzewanie.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void KorygujOsezonGrzewczyDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zmiana korekty uzysków ciepła do obliczeń zapotrzebowania na ogrzewanie.
        /// </summary>
        public event KorygujOsezonGrzewczyDelegate KorygujOsezonGrzewczyChanged;

        /// <summary>
        /// Wysyła event o zmianie korekty obliczeń zapotrzebowania energii na ogrzewanie budynku
        /// </summary>
        /// <param name="e"></param>
        private void FireKorygujOsezonGrzewczyChangedEvent(EventArgs e)
        {
            if (KorygujOsezonGrzewczyChanged != null)
            {
                KorygujOsezonGrzewczyChanged(this, e);
            }
        }

        /// <summary>
        /// Zmiana korekty obliczeń zapotrzebowania energii na chłodzenie budynku.
        /// </summary>
        public bool KorygujOsezonChlodniczy
        {
            get
            {
                return korygujOsezonChlodniczy;
            }
            set
            {
                // Starts as KorygujOsezonChlodniczy_DOMYSLNA (true). It is set and announced
                // independently of the heating correction, and neither flag changes the other.
                korygujOsezonChlodniczy = value;
                FireKorygujOsezonChlodniczyChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zmiany korekty uzysków ciepła i zysków od nasłonecznienia do obliczeń zapotrzebowania na chłodzenie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void KorygujOsezonChlodniczyDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zmiana korekty uzysków ciepła i zysków od nasłonecznienia do obliczeń zapotrzebowania na chłodzenie
        /// </summary>
        public event KorygujOsezonChlodniczyDelegate KorygujOsezonChlodniczyChanged;

        /// <summary>
        /// Wysyła event o zmianie korekty uzysków ciepła i zysków od nasłonecznienia do obliczeń zapotrzebowania na 
        /// chłodzenie.
        /// </summary>
        /// <param name="e"></param>
        private void FireKorygujOsezonChlodniczyChangedEvent(EventArgs e)
        {
            if (KorygujOsezonChlodniczyChanged != null)
            {
                KorygujOsezonChlodniczyChanged(this, e);
            }
        }

        /// <summary>
        /// Delegat zmiany uwzględnienia przerw w ogrzewaniu w pomieszczeniach niechłodzonych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void UwzgledniajPrzerwyWogrzewaniuDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zmiana uwzględnienia przerw w ogrzewaniu w pomieszczeniach niechłodzonych
        /// </summary>
        public event UwzgledniajPrzerwyWogrzewaniuDelegate UwzgledniajPrzerwyWogrzewaniuChanged;

        /// <summary>
        /// Wysyła event o zmianie korekty uwzględnija przerwy w ogrzewaniu w pomieszczeniach niechłodzonych
        /// </summary>
        /// <param name="e"></param>
        private void FireUwzgledniajPrzerwyWogrzewaniuChangedEvent(EventArgs e)
        {
            // Also called from OdswiezWszystkieDane, so subscribers must accept this event without
            // an actual change of value.
            if (UwzgledniajPrzerwyWogrzewaniuChanged != null)
            {
                UwzgledniajPrzerwyWogrzewaniuChanged(this, e);
            }
        }

        /// <summary>
        /// Delegat zmiany warstwy pojemności cieplnej
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void LiczPojCieplDoPierwszejIzolacjiDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zmiana warstwy pojemności cieplnej
        /// </summary>
        public event LiczPojCieplDoPierwszejIzolacjiDelegate LiczPojCieplDoPierwszejIzolacjiChanged;

        /// <summary>
        /// Wysyła event o zmianie warstwy pojemności cieplnej
        /// </summary>
        /// <param name="e"></param>
        private void FireLiczPojCieplDoPierwszejIzolacjiChangedEvent(EventArgs e)
        {
            // Like the other Fire methods, this can run from the setter or from
            // OdswiezWszystkieDane. Handlers get EventArgs.Empty and must read the property for
            // the current value.
            if (LiczPojCieplDoPierwszejIzolacjiChanged != null)
            {
                LiczPojCieplDoPierwszejIzolacjiChanged(this, e);
            }
        }
        #endregion
    }
}
