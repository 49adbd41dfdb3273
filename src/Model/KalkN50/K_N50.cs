using System;

namespace ALLARA.Model.KalkN50
{
    /// <summary>
    /// Obiekt KalkN50, czyli specyficzne dane wejściowe do modułu oceny wymaganej 
    /// szczelności powietrzowej przegród budowli lub jej części
    /// </summary>
    public class K_N50 : KlasaModelu
    {
        #region --- Stałe ---

        /// <summary>
        /// Label returned by Sprawdz when the construction type is blank.
        /// </summary>
        internal const string TypKonstrukcji_NAZWA = "typ konstrukcji";
        /// <summary>
        /// Defaults to empty, so a newly created object fails Sprawdz until TypKonstrukcji is
        /// assigned.
        /// </summary>
        internal const string TypKonstrukcji_DOMYSLNA = "";

        /// <summary>
        /// Every condition flag defaults to false, so a new object describes a building with none
        /// of these leakage conditions present. Sprawdz never reports these flags, so it does not
        /// use their label constants.
        /// </summary>
        internal const string O_zleUszczelnienieSpoin_NAZWA = "";
        internal const bool O_zleUszczelnienieSpoin_DOMYSLNA = false;

        internal const string O_brakWarstwyPolietylenowej_NAZWA = "";
        internal const bool O_brakWarstwyPolietylenowej_DOMYSLNA = false;

        internal const string O_podpiwniczenie_NAZWA = "";
        internal const bool O_podpiwniczenie_DOMYSLNA = false;

        internal const string O_otwartyPrzewodSpalinowy_NAZWA = "";
        internal const bool O_otwartyPrzewodSpalinowy_DOMYSLNA = false;

        internal const string O_zlozonyRzutKondygnacji_NAZWA = "";
        internal const bool O_zlozonyRzutKondygnacji_DOMYSLNA = false;

        internal const string O_oknaDrzwiBezTasm_NAZWA = "";
        internal const bool O_oknaDrzwiBezTasm_DOMYSLNA = false;

        internal const string O_nieuszczelnionePrzejsciaInstalacyjne_NAZWA = "";
        internal const bool O_nieuszczelnionePrzejsciaInstalacyjne_DOMYSLNA = false;

        internal const string O_przewodowyObiegPowietrza_NAZWA = "";
        internal const bool O_przewodowyObiegPowietrza_DOMYSLNA = false;


        internal const string O_polowaDomuBlizniaczego_NAZWA = "";
        internal const bool O_polowaDomuBlizniaczego_DOMYSLNA = false;

        internal const string O_pojedynczyDomSzeregowy_NAZWA = "";
        internal const bool O_pojedynczyDomSzeregowy_DOMYSLNA = false;

        internal const string O_izolacjaMuruSzczelinowego_NAZWA = "";
        internal const bool O_izolacjaMuruSzczelinowego_DOMYSLNA = false;

        internal const string O_scianyOtynkowane_NAZWA = "";
        internal const bool O_scianyOtynkowane_DOMYSLNA = false;

        internal const string O_uszczelnioneRamyOkienDrzwi_NAZWA = "";
        internal const bool O_uszczelnioneRamyOkienDrzwi_DOMYSLNA = false;

        #endregion

        #region --- Zmienne wewnętrzne ---

        /// <summary>
        /// Each field starts from its _DOMYSLNA constant; change defaults there so the constants
        /// and the fields stay in step.
        /// </summary>
        private string typKonstrukcji = TypKonstrukcji_DOMYSLNA;
        private bool o_zleUszczelnienieSpoin = O_zleUszczelnienieSpoin_DOMYSLNA;
        private bool o_brakWarstwyPolietylenowej = O_brakWarstwyPolietylenowej_DOMYSLNA;
        private bool o_podpiwniczenie = O_podpiwniczenie_DOMYSLNA;
        private bool o_otwartyPrzewodSpalinowy = O_otwartyPrzewodSpalinowy_DOMYSLNA;
        private bool o_zlozonyRzutKondygnacji = O_zlozonyRzutKondygnacji_DOMYSLNA;
        private bool o_oknaDrzwiBezTasm = O_oknaDrzwiBezTasm_DOMYSLNA;
        private bool o_nieuszczelnionePrzejsciaInstalacyjne = O_nieuszczelnionePrzejsciaInstalacyjne_DOMYSLNA;
        private bool o_przewodowyObiegPowietrza = O_przewodowyObiegPowietrza_DOMYSLNA;
        private bool o_polowaDomuBlizniaczego = O_polowaDomuBlizniaczego_DOMYSLNA;
        private bool o_pojedynczyDomSzeregowy = O_pojedynczyDomSzeregowy_DOMYSLNA;
        private bool o_izolacjaMuruSzczelinowego = O_izolacjaMuruSzczelinowego_DOMYSLNA;
        private bool o_scianyOtynkowane = O_scianyOtynkowane_DOMYSLNA;
        private bool o_uszczelnioneRamyOkienDrzwi = O_uszczelnioneRamyOkienDrzwi_DOMYSLNA;

        #endregion

        #region --- Konstruktory ---

        /// <summary>
        /// Konstruktor niejawny.
        /// </summary>
        public K_N50()
        {
        }

        /// <summary>
        /// Odświeża wszystkie dane obiektu. Wywoływane, gdy dane zostały
        /// zmienione inną drogą niż poprzez właściwość publiczną.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // Uaktualnienie pozostałych stanów obiektu
            FireTypKonstrukcjiChangedEvent(System.EventArgs.Empty);
            // Raises every notification whether or not its value changed, in field declaration
            // order, starting with the construction type. Handlers therefore have to accept
            // repeated notifications carrying the same value. A property added to this class needs
            // its Fire call added here as well, otherwise its listeners stay stale after data is
            // set without going through the setters.
            FireO_zleUszczelnienieSpoinChangedEvent(System.EventArgs.Empty);
            FireO_brakWarstwyPolietylenowejChangedEvent(System.EventArgs.Empty);
            FireO_podpiwniczenieChangedEvent(System.EventArgs.Empty);
            FireO_otwartyPrzewodSpalinowyChangedEvent(System.EventArgs.Empty);
            FireO_zlozonyRzutKondygnacjiChangedEvent(System.EventArgs.Empty);
            FireO_oknaDrzwiBezTasmChangedEvent(System.EventArgs.Empty);
            FireO_nieuszczelnionePrzejsciaInstalacyjneChangedEvent(System.EventArgs.Empty);
            FireO_przewodowyObiegPowietrzaChangedEvent(System.EventArgs.Empty);
            FireO_polowaDomuBlizniaczegoChangedEvent(System.EventArgs.Empty);
            FireO_pojedynczyDomSzeregowyChangedEvent(System.EventArgs.Empty);
            FireO_izolacjaMuruSzczelinowegoChangedEvent(System.EventArgs.Empty);
            FireO_scianyOtynkowaneChangedEvent(System.EventArgs.Empty);
            FireO_uszczelnioneRamyOkienDrzwiChangedEvent(System.EventArgs.Empty);

        }

        #endregion

        #region --- Sprawdzanie obiektu ---

        /// <summary>
        /// Returns the label of the field that makes the object incomplete, or string.Empty when it
        /// is complete. Only the construction type is validated; the flags are not, since either
        /// bool value is a valid answer.
        /// </summary>
        internal override string Sprawdz()
        {
            // Whitespace-only text counts as missing. The value must not be null at this point,
            // because Trim is called on it and the setter accepts null without replacing it.
            if (this.TypKonstrukcji.Trim() == string.Empty)
            {
                // Returns the label rather than a message or a bool, so the caller can name the
                // missing field.
                return TypKonstrukcji_NAZWA;
            }


            // An empty result means the object passed, so any label returned above has to be
            // non-empty to be told apart from success.
            return string.Empty;
        }

        #endregion

        #region --- Właściwości publiczne ---

        /// <summary>
        /// Typ konstrukcji, do której przynależy przegroda.
        /// </summary>
        public string TypKonstrukcji
        {
            get
            {
                return typKonstrukcji;
            }
            set
            {
                // The field is stored before notifying, so a handler that reads TypKonstrukcji
                // sees the new value.
                typKonstrukcji = value;
                // Fires on every assignment, including one that repeats the current value; there
                // is no equality check.
                FireTypKonstrukcjiChangedEvent(System.EventArgs.Empty);
            }
        }

		/// <summary>
		/// Delegat zdarzenia informującego o zmianie wartości właściwości typKonstrukcji.
		/// </summary>
		public delegate void TypKonstrukcjiDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości typKonstrukcji.
        /// </summary>
		public event TypKonstrukcjiDelegate TypKonstrukcjiChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości typKonstrukcji.
        /// </summary>
        private void FireTypKonstrukcjiChangedEvent(EventArgs e)
        {
			// With no subscribers the event is null and nothing is raised.
			if (TypKonstrukcjiChanged != null)
			{
				// Handlers run synchronously inside the setter. An exception thrown by a handler
				// leaves the setter with the field already holding the new value.
				TypKonstrukcjiChanged(this, e);
			}
        }

        /// <summary>
        /// Czy uszczelnienie złączy wykonano w sposób nieprawidłowy.
        /// </summary>
        public bool O_zleUszczelnienieSpoin
        {
            get
            {
                return o_zleUszczelnienieSpoin;
            }
            set
            {
                // Each flag setter below follows the same rule as TypKonstrukcji: store first,
                // then notify unconditionally. A flag setter changes only its own field, so no
                // flag depends on another flag or on the construction type.
                o_zleUszczelnienieSpoin = value;
                FireO_zleUszczelnienieSpoinChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_zleUszczelnienieSpoin.
        /// </summary>
        public delegate void O_zleUszczelnienieSpoinDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_zleUszczelnienieSpoin.
        /// </summary>
        public event O_zleUszczelnienieSpoinDelegate O_zleUszczelnienieSpoinChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_zleUszczelnienieSpoin.
        /// </summary>
        private void FireO_zleUszczelnienieSpoinChangedEvent(EventArgs e)
        {
            if (O_zleUszczelnienieSpoinChanged != null)
            {
                O_zleUszczelnienieSpoinChanged(this, e);
            }
        }

        /// <summary>
        /// Stwierdza się brak ciągłości warstwy polietylenowej.
        /// </summary>
        public bool O_brakWarstwyPolietylenowej
        {
            get
            {
                return o_brakWarstwyPolietylenowej;
            }
            set
            {
                o_brakWarstwyPolietylenowej = value;
                FireO_brakWarstwyPolietylenowejChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_brakWarstwyPolietylenowej.
        /// </summary>
        public delegate void O_brakWarstwyPolietylenowejDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_brakWarstwyPolietylenowej.
        /// </summary>
        public event O_brakWarstwyPolietylenowejDelegate O_brakWarstwyPolietylenowejChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_brakWarstwyPolietylenowej.
        /// </summary>
        private void FireO_brakWarstwyPolietylenowejChangedEvent(EventArgs e)
        {
            if (O_brakWarstwyPolietylenowejChanged != null)
            {
                O_brakWarstwyPolietylenowejChanged(this, e);
            }
        }

        /// <summary>
        /// W pomieszczeniu zaliczonym do strefy użytkowej istnieje pomieszczenie podpiwniczone (lub piwniczka).
        /// </summary>
        public bool O_podpiwniczenie
        {
            get
            {
                return o_podpiwniczenie;
            }
            set
            {
                o_podpiwniczenie = value;
                FireO_podpiwniczenieChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_podpiwniczenie.
        /// </summary>
        public delegate void O_podpiwniczenieDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_podpiwniczenie.
        /// </summary>
        public event O_podpiwniczenieDelegate O_podpiwniczenieChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_podpiwniczenie.
        /// </summary>
        private void FireO_podpiwniczenieChangedEvent(EventArgs e)
        {
            if (O_podpiwniczenieChanged != null)
            {
                O_podpiwniczenieChanged(this, e);
            }
        }

        /// <summary>
        /// W pomieszczeniu zaliczonym do strefy użytkowej istnieje otwarty (nieszczelny) przewód spalinowy 
        /// - kanał kominowy lub wylot z gazowego przewodu spalinowego z kotła wiszącego.
        /// </summary>
        public bool O_otwartyPrzewodSpalinowy
        {
            get
            {
                return o_otwartyPrzewodSpalinowy;
            }
            set
            {
                o_otwartyPrzewodSpalinowy = value;
                FireO_otwartyPrzewodSpalinowyChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_otwartyPrzewodSpalinowy.
        /// </summary>
        public delegate void O_otwartyPrzewodSpalinowyDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_otwartyPrzewodSpalinowy.
        /// </summary>
        public event O_otwartyPrzewodSpalinowyDelegate O_otwartyPrzewodSpalinowyChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_otwartyPrzewodSpalinowy.
        /// </summary>
        private void FireO_otwartyPrzewodSpalinowyChangedEvent(EventArgs e)
        {
            if (O_otwartyPrzewodSpalinowyChanged != null)
            {
                O_otwartyPrzewodSpalinowyChanged(this, e);
            }
        }

        /// <summary>
        /// Kondygnacja posiada złożony rzut.
        /// </summary>
        public bool O_zlozonyRzutKondygnacji
        {
            get
            {
                return o_zlozonyRzutKondygnacji;
            }
            set
            {
                o_zlozonyRzutKondygnacji = value;
                FireO_zlozonyRzutKondygnacjiChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_zlozonyRzutKondygnacji.
        /// </summary>
        public delegate void O_zlozonyRzutKondygnacjiDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_zlozonyRzutKondygnacji.
        /// </summary>
        public event O_zlozonyRzutKondygnacjiDelegate O_zlozonyRzutKondygnacjiChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_zlozonyRzutKondygnacji.
        /// </summary>
        private void FireO_zlozonyRzutKondygnacjiChangedEvent(EventArgs e)
        {
            if (O_zlozonyRzutKondygnacjiChanged != null)
            {
                O_zlozonyRzutKondygnacjiChanged(this, e);
            }
        }

        /// <summary>
        /// Remont i modernizacja - montaż skrzydeł okiennych i drzwiowych bez taśmowania.
        /// </summary>
        public bool O_oknaDrzwiBezTasm
        {
            get
            {
                return o_oknaDrzwiBezTasm;
            }
            set
            {
                // Nothing in this class stops this and O_uszczelnioneRamyOkienDrzwi from both
                // being true; the two renovation flags are stored independently.
                o_oknaDrzwiBezTasm = value;
                FireO_oknaDrzwiBezTasmChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_oknaDrzwiBezTasm.
        /// </summary>
        public delegate void O_oknaDrzwiBezTasmDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_oknaDrzwiBezTasm.
        /// </summary>
        public event O_oknaDrzwiBezTasmDelegate O_oknaDrzwiBezTasmChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_oknaDrzwiBezTasm.
        /// </summary>
        private void FireO_oknaDrzwiBezTasmChangedEvent(EventArgs e)
        {
            if (O_oknaDrzwiBezTasmChanged != null)
            {
                O_oknaDrzwiBezTasmChanged(this, e);
            }
        }

        /// <summary>
        /// Przejścia instalacyjne są przejściami nieuszczelnionymi (lub ich uszczelnienie jest zniszczone w czasie eksploatacji). 
        /// </summary>
        public bool O_nieuszczelnionePrzejsciaInstalacyjne
        {
            get
            {
                return o_nieuszczelnionePrzejsciaInstalacyjne;
            }
            set
            {
                o_nieuszczelnionePrzejsciaInstalacyjne = value;
                FireO_nieuszczelnionePrzejsciaInstalacyjneChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_nieuszczelnionePrzejsciaInstalacyjne.
        /// </summary>
        public delegate void O_nieuszczelnionePrzejsciaInstalacyjneDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_nieuszczelnionePrzejsciaInstalacyjne.
        /// </summary>
        public event O_nieuszczelnionePrzejsciaInstalacyjneDelegate O_nieuszczelnionePrzejsciaInstalacyjneChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_nieuszczelnionePrzejsciaInstalacyjne.
        /// </summary>
        private void FireO_nieuszczelnionePrzejsciaInstalacyjneChangedEvent(EventArgs e)
        {
            if (O_nieuszczelnionePrzejsciaInstalacyjneChanged != null)
            {
                O_nieuszczelnionePrzejsciaInstalacyjneChanged(this, e);
            }
        }

        /// <summary>
        /// W ścianach wewnętrznych znajduje się przewodowy obieg powietrza (przewody szachtowe, kanały wentylacyjne).
        /// </summary>
        public bool O_przewodowyObiegPowietrza
        {
            get
            {
                return o_przewodowyObiegPowietrza;
            }
            set
            {
                o_przewodowyObiegPowietrza = value;
                FireO_przewodowyObiegPowietrzaChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_przewodowyObiegPowietrza.
        /// </summary>
        public delegate void O_przewodowyObiegPowietrzaDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_przewodowyObiegPowietrza.
        /// </summary>
        public event O_przewodowyObiegPowietrzaDelegate O_przewodowyObiegPowietrzaChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_przewodowyObiegPowietrza.
        /// </summary>
        private void FireO_przewodowyObiegPowietrzaChangedEvent(EventArgs e)
        {
            if (O_przewodowyObiegPowietrzaChanged != null)
            {
                O_przewodowyObiegPowietrzaChanged(this, e);
            }
        }


        /// <summary>
        /// Dotyczy budynku jednorodzinnego wolnostojącego - rozpatrywana jest połowa domu bliźniaczego.
        /// </summary>
        public bool O_polowaDomuBlizniaczego
        {
            get
            {
                return o_polowaDomuBlizniaczego;
            }
            set
            {
                // May be true at the same time as O_pojedynczyDomSzeregowy; this class does not
                // treat the two house-type flags as exclusive.
                o_polowaDomuBlizniaczego = value;
                FireO_polowaDomuBlizniaczegoChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_polowaDomuBlizniaczego.
        /// </summary>
        public delegate void O_polowaDomuBlizniaczegoDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_polowaDomuBlizniaczego.
        /// </summary>
        public event O_polowaDomuBlizniaczegoDelegate O_polowaDomuBlizniaczegoChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_polowaDomuBlizniaczego.
        /// </summary>
        private void FireO_polowaDomuBlizniaczegoChangedEvent(EventArgs e)
        {
            if (O_polowaDomuBlizniaczegoChanged != null)
            {
                O_polowaDomuBlizniaczegoChanged(this, e);
            }
        }

        /// <summary>
        /// Dotyczy budynku jednorodzinnego szeregowego - rozpatrywany jest pojedynczy dom szeregowy.
        /// </summary>
        public bool O_pojedynczyDomSzeregowy
        {
            get
            {
                return o_pojedynczyDomSzeregowy;
            }
            set
            {
                // Setting this does not clear O_polowaDomuBlizniaczego; each flag keeps its own
                // value.
                o_pojedynczyDomSzeregowy = value;
                FireO_pojedynczyDomSzeregowyChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_pojedynczyDomSzeregowy.
        /// </summary>
        public delegate void O_pojedynczyDomSzeregowyDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_pojedynczyDomSzeregowy.
        /// </summary>
        public event O_pojedynczyDomSzeregowyDelegate O_pojedynczyDomSzeregowyChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_pojedynczyDomSzeregowy.
        /// </summary>
        private void FireO_pojedynczyDomSzeregowyChangedEvent(EventArgs e)
        {
            if (O_pojedynczyDomSzeregowyChanged != null)
            {
                O_pojedynczyDomSzeregowyChanged(this, e);
            }
        }

        /// <summary>
        /// Ściana zewnętrzna z pustką powietrzną izolowana jest od wewnątrz styropianem natryskowym, piankami, izolacją wdmuchiwaną per foramina.
        /// </summary>
        public bool O_izolacjaMuruSzczelinowego
        {
            get
            {
                return o_izolacjaMuruSzczelinowego;
            }
            set
            {
                o_izolacjaMuruSzczelinowego = value;
                FireO_izolacjaMuruSzczelinowegoChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_izolacjaMuruSzczelinowego.
        /// </summary>
        public delegate void O_izolacjaMuruSzczelinowegoDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_izolacjaMuruSzczelinowego.
        /// </summary>
        public event O_izolacjaMuruSzczelinowegoDelegate O_izolacjaMuruSzczelinowegoChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_izolacjaMuruSzczelinowego.
        /// </summary>
        private void FireO_izolacjaMuruSzczelinowegoChangedEvent(EventArgs e)
        {
            if (O_izolacjaMuruSzczelinowegoChanged != null)
            {
                O_izolacjaMuruSzczelinowegoChanged(this, e);
            }
        }

        /// <summary>
        /// Ściany wewnętrzne wykończone są tynkiem (nie dotyczy konstrukcji szkieletowych).
        /// </summary>
        public bool O_scianyOtynkowane
        {
            get
            {
                return o_scianyOtynkowane;
            }
            set
            {
                // Stored without looking at TypKonstrukcji, so the class does not keep this flag
                // consistent with the construction type.
                o_scianyOtynkowane = value;
                FireO_scianyOtynkowaneChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_scianyOtynkowane.
        /// </summary>
        public delegate void O_scianyOtynkowaneDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_scianyOtynkowane.
        /// </summary>
        public event O_scianyOtynkowaneDelegate O_scianyOtynkowaneChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_scianyOtynkowane.
        /// </summary>
        private void FireO_scianyOtynkowaneChangedEvent(EventArgs e)
        {
            if (O_scianyOtynkowaneChanged != null)
            {
                O_scianyOtynkowaneChanged(this, e);
            }
        }

        /// <summary>
        /// Remont i modernizacja - uszczelnione ramy okien i drzwi balkonowych.
        /// </summary>
        public bool O_uszczelnioneRamyOkienDrzwi
        {
            get
            {
                return o_uszczelnioneRamyOkienDrzwi;
            }
            set
            {
                // Independent of O_oknaDrzwiBezTasm; setting one leaves the other and its
                // listeners untouched.
                o_uszczelnioneRamyOkienDrzwi = value;
                FireO_uszczelnioneRamyOkienDrzwiChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości O_uszczelnioneRamyOkienDrzwi.
        /// </summary>
        public delegate void O_uszczelnioneRamyOkienDrzwiDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_uszczelnioneRamyOkienDrzwi.
        /// </summary>
        public event O_uszczelnioneRamyOkienDrzwiDelegate O_uszczelnioneRamyOkienDrzwiChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości O_uszczelnioneRamyOkienDrzwi.
        /// </summary>
        private void FireO_uszczelnioneRamyOkienDrzwiChangedEvent(EventArgs e)
        {
            if (O_uszczelnioneRamyOkienDrzwiChanged != null)
            {
                O_uszczelnioneRamyOkienDrzwiChanged(this, e);
            }
        }

        #endregion

    }
}
