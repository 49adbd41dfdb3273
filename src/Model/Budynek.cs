/*
 * Holds the input data of one building: descriptive texts, classification enums, numeric inputs
 * kept as text, the list of Lokal units, and optional optimisation, NFOŚ and result objects.
 * Nearly every value sits in a private field behind a public property whose setter stores the
 * value and then raises a matching ...Changed event, so subscribed views stay in step, while
 * OdswiezWszystkieDane raises most of these events at once without changing anything. Numeric
 * inputs are kept as the text that was entered, accepted by the setter only when they parse to a
 * non-negative number, and read back as numbers through the ..._NUM getters, which fall back to a
 * ..._NIEPOPRAWNY constant. XmlIgnore and XmlElement attributes shape what XmlSerializer writes,
 * with the photo carried as a byte array. The internal aggregate members walk lokale and their
 * Pomieszczenia to sum heated area, mechanically ventilated volume and supply and exhaust air
 * flows.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ALLARA.Model.KalkPowierzchni;
using ALLARA.Model.KalkKubatury;
using ALLARA.Model.KalkN50;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;

namespace ALLARA.Model
{
    /// <summary>
    /// Derives from KlasaModelu and overrides its OdswiezWszystkieDane and Sprawdz. Each editable
    /// value follows one pattern: a _NAZWA label constant, a _DOMYSLNA default constant, for
    /// numeric text also a _NIEPOPRAWNY fallback, then a private field, a public property, a
    /// delegate type, an event and a private Fire method that invokes the event only when it has at
    /// least one handler.
    /// </summary>
    public class Budynek : KlasaModelu
    {
        //Variables Budynek 
        //PUNKT 1 WARUNKI TECHNICZNE

        //nazwa budynku
        internal const string NazwaBudynku_NAZWA = "nazwa budynku";
        /// <summary>
        /// Each _DOMYSLNA constant here is matched by a literal in the field initializers further
        /// down, not by a reference to the constant, so changing a default means changing both the
        /// constant and the initializer or the two drift apart.
        /// </summary>
        internal const string NazwaBudynku_DOMYSLNA = "";

        //właściciel budynku
        internal const string WlascicielBudynku_NAZWA = "właściciel budynku";
        internal const string WlascicielBudynku_DOMYSLNA = "";

        //przeznaczenie budynku (w wersji STR)
        internal const string PrzeznaczenieBudynkuSTR_NAZWA = "przeznaczenie budynku";
        /// <summary>
        /// PrzeznaczenieBudynkuSTR_NAZWA, PrzeznaczenieBudynku_NAZWA and
        /// PrzeznaczenieBudynkuWT2014_NAZWA all hold the same text, so the label alone cannot tell
        /// the free-text purpose, the PrzeznaczeniaBudynku enum and the PrzeznaczenieBudynku2014
        /// enum apart.
        /// </summary>
        internal const string PrzeznaczenieBudynkuSTR_DOMYSLNA = "";

        //przeznaczenie budynku
        internal const string PrzeznaczenieBudynku_NAZWA = "przeznaczenie budynku";
        /// <summary>
        /// Default for the PrzeznaczeniaBudynku enum. The property that holds this enum raises no
        /// change event, and the residential checks further down read PrzeznaczenieBudynkuWT2014
        /// rather than this value.
        /// </summary>
        internal const PrzeznaczeniaBudynku PrzeznaczenieBudynku_DOMYSLNA = PrzeznaczeniaBudynku.InnyNiemieszkalny;

        //rodzaj budynku
        internal const string RodzajBudynku_NAZWA = "rodzaj budynku";
        internal const string RodzajBudynku_DOMYSLNA = "";

        //przeznaczenie budynku
        internal const string PrzeznaczenieBudynkuWT2014_NAZWA = "przeznaczenie budynku";
        /// <summary>
        /// Nieokreslone is the starting purpose; with it CzyBudynekStricteMieszkalny and
        /// CzyBudynekMieszkalnyLubMieszkalnoUslugowy both return false and
        /// RodzajBudynkuMieszkalnegoNfos returns Nieokreslony.
        /// </summary>
        internal const PrzeznaczenieBudynku2014 PrzeznaczenieBudynkuWT2014_DOMYSLNA = PrzeznaczenieBudynku2014.Nieokreslone;

        //rodzaj budynku mieszkalnego
        internal const string RodzajBudynkuMieszkalnego_NAZWA = "rodzaj budynku mieszkalnego";
        /// <summary>
        /// Default for the stored rodzajBudynkuMieszkalnego field, which is set on its own and is
        /// separate from the RodzajBudynkuMieszkalnegoNfos getter that derives the same enum type
        /// from PrzeznaczenieBudynkuWT2014, so the two can hold different values.
        /// </summary>
        internal const RodzajBudynkuMieszkalnegoNFOS RodzajBudynkuMieszkalnego_DOMYSLNA = RodzajBudynkuMieszkalnegoNFOS.Nieokreslony;

        //konstrukcja budynku
        internal const string KonstrukcjaBudynku_NAZWA = "konstrukcja budynku";
        internal const string KonstrukcjaBudynku_DOMYSLNA = "";

        //rodzaj gruntu
        internal const string RodzajGruntu_NAZWA = "rodzaj gruntu";
        internal const string RodzajGruntu_DOMYSLNA = "";

        //klasa budynku wg NFOSiGW
        internal const string KlasaWgNfos_NAZWA = "klasa budynku wg NFOŚ";
        /// <summary>
        /// Default for klasaWgNfos; the property for this value raises KlasaWgNfosChanged, while
        /// its delegate type is named KlasaBudynkuWgNfosDelegate.
        /// </summary>
        internal const KlasaBudynkuNFOS KlasaWgNfos_DOMYSLNA = KlasaBudynkuNFOS.Nieokreslona;

        //warunki techniczne
        internal const string WarunkiTechniczne_NAZWA = "warunki techniczne";
        /// <summary>
        /// WT2014 is also the initial value of the warunkiTechniczne field; WarunkiTechniczne is
        /// the name of both the enum type and the property, and C# resolves each use by context.
        /// </summary>
        internal const WarunkiTechniczne WarunkiTechniczne_DOMYSLNA = WarunkiTechniczne.WT2014;

        //liczba kondygnacji
        internal const string LiczbaKondygnacji_NAZWA = "liczba kondygnacji";
        /// <summary>
        /// Default of one storey; the LiczbaKondygnacji setter takes any uint without a range
        /// check, so 0 is accepted as well.
        /// </summary>
        internal const uint LiczbaKondygnacji_DOMYSLNA = 1;

        //rok zakończenia budowy budynku
        internal const string RokZakonczeniaBudowy_NAZWA = "rok zakończenia budowy";
        internal const string RokZakonczeniaBudowy_DOMYSLNA = "";
        /// <summary>
        /// Returned by RokZakonczeniaBudowy_NUM when the stored text does not parse as a uint;
        /// since it is 0, a caller cannot tell a cleared or unparsable year from an entered "0".
        /// </summary>
        internal const uint rokZakonczeniaBudowy_NIEPOPRAWNY = 0;

        //rok oddania budynku do użytkowania
        internal const string RokOddaniaDoUzytkowania_NAZWA = "rok oddania do użytkowania";
        internal const string RokOddaniaDoUzytkowania_DOMYSLNA = "";
        /// <summary>
        /// Same fallback role for RokOddaniaDoUzytkowania_NUM: any text that uint.TryParse rejects
        /// reads as 0.
        /// </summary>
        internal const uint rokOddaniaDoUzytkowania_NIEPOPRAWNY = 0;

        //termomodernizacja

        //rok budowy instalacji
        internal const string RokBudowyInstalacji_NAZWA = "rok budowy instalacji";
        internal const string RokBudowyInstalacji_DOMYSLNA = "";
        /// <summary>
        /// Fallback for RokBudowyInstalacji_NUM, returned whenever the stored text is cleared or
        /// fails uint parsing.
        /// </summary>
        internal const uint rokBudowyInstalacji_NIEPOPRAWNY = 0;

        //rok modernizacji instalacji
        internal const string RokModernizacjiInstalacji_NAZWA = "rok modernizacji instalacji";
        internal const string RokModernizacjiInstalacji_DOMYSLNA = "";
        /// <summary>
        /// Fallback for RokModernizacjiInstalacji_NUM, 0 like the other year fallbacks.
        /// </summary>
        internal const uint rokModernizacjiInstalacji_NIEPOPRAWNY = 0;

        //osłona budynku
        internal const string OslonaBudynku_NAZWA = "osłona budynku";
        internal const string OslonaBudynku_DOMYSLNA = "";

        //instalacja C.O.
        internal const string InstalacjaCO_NAZWA = "instalacja c.o.";
        internal const string InstalacjaCO_DOMYSLNA = "";

        //instalacja wentylacji
        internal const string InstalacjaWentylacji_NAZWA = "instalacja wentylacji";
        internal const string InstalacjaWentylacji_DOMYSLNA = "";

        //instalacja chłodzenia
        internal const string InstalacjaChlodzenia_NAZWA = "instalacja chłodzenia";
        internal const string InstalacjaChlodzenia_DOMYSLNA = "";

        //instalacja C.W.U.
        internal const string InstalacjaCWU_NAZWA = "instalacja c.w.u.";
        internal const string InstalacjaCWU_DOMYSLNA = "";

        //instalacja oświetlenia wbudowanego
        internal const string InstalacjaOswietleniaWbudowanego_NAZWA = "instalacja oświetlenia wbudowanego";
        internal const string InstalacjaOswietleniaWbudowanego_DOMYSLNA = "";

        //pozostałe wskaźniki charakterystyczne budynku

        //krotność wymiany powietrza n50
        internal const string KrotnoscWymianyPowietrza_n50_NAZWA = "krotność wymiany powietrza n50";
        internal const string KrotnoscWymianyPowietrza_n50_DOMYSLNA = "";
        /// <summary>
        /// Returned by KrotnoscWymianyPowietrza_n50_NUM when the text is cleared or fails decimal
        /// parsing, so any caller using the _NUM getter sees n50 as 0 in that case.
        /// </summary>
        internal const decimal krotnoscWymianyPowietrza_n50_NIEPOPRAWNY = 0;

        //VARIABLE DO WIELU WYLICZEŃ

        //klasa osłonięcia
        internal const string KlasaOsloniecia_NAZWA = "klasa osłonięcia";
        internal const string KlasaOsloniecia_DOMYSLNA = "";

        //ilość nieosłoniętych fasad, w zależności od których budynek znajduje się w zabudowie zwartej
        internal const string IloscNieoslonietychFasad_NAZWA = "ilość nieosłoniętych fasad";
        /// <summary>
        /// The count of unshielded facades is kept as free text, and unlike the shielding
        /// coefficients e and f it has no numeric parsing or fallback constant.
        /// </summary>
        internal const string IloscNieoslonietychFasad_DOMYSLNA = "";

        //współczynnik osłonięcia e
        internal const string WspolczynnikOsloniecia_e_NAZWA = "współczynnik osłonięcia e";
        internal const string WspolczynnikOsloniecia_e_DOMYSLNA = "";
        /// <summary>
        /// Fallback for WspolczynnikOsloniecia_e_NUM when the stored text does not parse as a
        /// decimal.
        /// </summary>
        internal const decimal wspolczynnikOsloniecia_e_NIEPOPRAWNY = 0;

        //współczynnik osłonięcia f
        internal const string WspolczynnikOsloniecia_f_NAZWA = "współczynnik osłonięcia f";
        internal const string WspolczynnikOsloniecia_f_DOMYSLNA = "";
        /// <summary>
        /// Fallback for WspolczynnikOsloniecia_f_NUM, used the same way as the e coefficient's.
        /// </summary>
        internal const decimal wspolczynnikOsloniecia_f_NIEPOPRAWNY = 0;

        //współczynnik zacienienia, misec 3-8 włącznie
        internal const string WspolczynnikZacienienia_Z_NAZWA = "współczynnik zacienienia";
        /// <summary>
        /// The only numeric default held as a decimal rather than as text, because
        /// wspolczynnikZacienienia_Z is stored and edited as a decimal with no parsing step.
        /// </summary>
        internal const decimal WspolczynnikZacienienia_Z_DOMYSLNA = 1m;

        //średnia moc jednostkowa wewnętrznych zysków ciepła qint
        internal const string SredniaMocJednostkowaWewnZyskowCiepla_qint_NAZWA = 
            "średnia moc jednostkowa wewnętrznych zysków ciepła qint";
        internal const string SredniaMocJednostkowaWewnZyskowCiepla_qint_DOMYSLNA = "";
        /// <summary>
        /// Fallback for SredniaMocJednostkowaWewnZyskowCiepla_qint_NUM when its text fails decimal
        /// parsing.
        /// </summary>
        internal const decimal sredniaMocJednostkowaWewnZyskowCiepla_qint_NIEPOPRAWNY = 0;

        //powierzchnia rzutu parteru Ag
        internal const string PowierzchniaRzutuParteru_Ag_NAZWA = "powierzchnia rzutu parteru budynku lub szeregu Ag";
        internal const string PowierzchniaRzutuParteru_Ag_DOMYSLNA = "";
        /// <summary>
        /// Fallback for PowierzchniaRzutuParteru_Ag_NUM, read as 0 when the Ag text is cleared or
        /// invalid.
        /// </summary>
        internal const decimal powierzchniaRzutuParteru_Ag_NIEPOPRAWNY = 0;

        //obwód budynku (P) lub suma długości ścian zewnętrznych oddzielających szereg od środowiska zewnętrznego
        internal const string ObwodBudynku_P_NAZWA = "obwód budynku lub suma długości ścian zewnętrznych oddzielających szereg od środowiska zewn.";
        internal const string ObwodBudynku_P_DOMYSLNA = "";
        /// <summary>
        /// Fallback for ObwodBudynku_P_NUM, 0 when the perimeter text is cleared or invalid.
        /// </summary>
        internal const decimal obwodBudynku_P_NIEPOPRAWNY = 0;

        //przyjmij wartości obliczeniowe geometrii budynku
        internal const string PrzyjmijWartosciObliczenioweGeometrii_NAZWA = "przyjmij wartości obliczeniowe geometrii budynku";
        /// <summary>
        /// Default true for przyjmijWartosciObliczenioweGeometrii; this class only stores and
        /// announces the flag and does not itself choose between computed and entered geometry.
        /// </summary>
        internal const bool PrzyjmijWartosciObliczenioweGeometrii_DOMYSLNA = true;

        //ogrzewana powierzchnia użytkowa (Au)
        internal const string OgrzewanaPowierzchniaUzytkowa_NAZWA = "ogrzewana powierzchnia użytkowa";
        internal const string OgrzewanaPowierzchniaUzytkowa_DOMYSLNA = "";
        /// <summary>
        /// Fallback for OgrzewanaPowierzchniaUzytkowa_NUM; note that the internal
        /// PowierzchniaOgrzewana sum does not read this text at all.
        /// </summary>
        internal const decimal ogrzewanaPowierzchniaUzytkowa_NIEPOPRAWNY = 0;

        //powierzchnia użytkowa (Af)
        internal const string PowierzchniaUzytkowa_NAZWA = "powierzchnia użytkowa";
        internal const string PowierzchniaUzytkowa_DOMYSLNA = "";
        /// <summary>
        /// Fallback for PowierzchniaUzytkowa_NUM when the Af text does not parse.
        /// </summary>
        internal const decimal powierzchniaUzytkowa_NIEPOPRAWNY = 0;

        //kubatura budynku (Ve)
        internal const string Kubatura_NAZWA = "kubatura budynku";
        internal const string Kubatura_DOMYSLNA = "";
        /// <summary>
        /// Fallback for Kubatura_NUM when the Ve text does not parse.
        /// </summary>
        internal const decimal kubatura_NIEPOPRAWNY = 0;

        //WSKAZÓWKI

        //WSKAZÓWKA 1 pkt Sposób ogrzewania oraz typ i lokalizacja grzejników (UZUPEŁNIA ENERGETYK NA PODSTAWIE PROJEKTU BUDOWLANEGO
        internal const string SposobOgrzewania_NAZWA = "sposób ogrzewania oraz typ i lokalizacja grzejników";
        /// <summary>
        /// Text fields from here on to ZmianyInne are stored as given, with no validation, and each
        /// raises its own change event.
        /// </summary>
        internal const string SposobOgrzewania_DOMYSLNA = "";

        //WSKAZÓWKA 2 pkt
        //możliwe zmiany w zakresie:

        //osłony zewnętrznej budynku
        internal const string ZmianyOslona_NAZWA = "możliwe zmiany w zakresie osłony zewnętrznej budynku";
        internal const string ZmianyOslona_DOMYSLNA = "";

        //techniki instalacyjnej, w tym źródła energii
        internal const string ZmianyTechnikaInstalacyjna_NAZWA = "możliwe zmiany w zakresie techniki instalacyjnej i źródła energii";
        internal const string ZmianyTechnikaInstalacyjna_DOMYSLNA = "";

        //oświetlenia wbudowanego
        internal const string ZmianyOswietlenie_NAZWA = "możliwe zmiany w zakresie oświetlenia wbudowanego";
        internal const string ZmianyOswietlenie_DOMYSLNA = "";

        //ograniczające zapotrzebowanie na energię końcową w czasie eksploatacji budynku
        internal const string ZmianyEksploatacja_NAZWA = "możliwe zmiany ograniczające zapotrzebowanie na energię końcową w czasie eksploatacji budynku";
        internal const string ZmianyEksploatacja_DOMYSLNA = "";

        //ograniczające zapotrzebowanie na energię końcową związane w korzystaniem z c.w.u.
        internal const string ZmianyCWU_NAZWA = "możliwe zmiany ograniczające zapotrzebowanie na energię końcową związane w korzystaniem z c.w.u.";
            internal const string ZmianyCWU_DOMYSLNA = "";

        //Inne uwagi osoby sporządzającej świadectwo charakterystyki energetycznej
        internal const string ZmianyInne_NAZWA = "inne uwagi osoby sporządzającej świadectwo charakterystyki energetycznej";
        /// <summary>
        /// Last of the free-text remark fields; like the others its property accepts any string,
        /// null included.
        /// </summary>
        internal const string ZmianyInne_DOMYSLNA = "";

        //VARIABLES LOKALE
        internal const string Lokale_NAZWA = "lokale";

        //VARIABLES OPTYMALIZACJA ENERGETYCZNA
        internal const string Opty_NAZWA = "optymalizacja";
        /// <summary>
        /// In C# a const of a reference type other than string can only be null, so the
        /// optimisation and NFOŚ defaults are both null and match the initial values of opty and
        /// nfos.
        /// </summary>
        internal const Optymalizacja Opty_DOMYSLNA = null;

        //VARIABLES NFOS
        internal const string Nfos_NAZWA = "NFOŚ";
        /// <summary>
        /// Matches the null start of nfos, so the Nfos getter returns null until something is
        /// assigned.
        /// </summary>
        internal const NFOS Nfos_DOMYSLNA = null;

        //obrazek z budynkiem
        private Bitmap zdjecieBudynku;

        /// <summary>
        /// kosztyWody and kosztySciekow are plain public fields with no property or change event;
        /// as public fields they are picked up by XmlSerializer together with the properties.
        /// </summary>
        public String kosztyWody;
        public String kosztySciekow;

        //--PUNKT 1 WARUNKI TECHNICZNE--//
        //nazwa budynku
        private String nazwaBudynku = "";

        //właściciel budynku
        private String wlascicielBudynku = "";

        //PRZEZNACZENIE BUDYNKU
        private String przeznaczenieBudynkuSTR = "";
        /// <summary>
        /// przeznaczenieBudynku is the only enum field here whose property raises no change event.
        /// </summary>
        private PrzeznaczeniaBudynku przeznaczenieBudynku = PrzeznaczeniaBudynku.InnyNiemieszkalny;

        //rodzaj budynku
        private String rodzajBudynku = "";

        //przeznaczenie budynku
        private PrzeznaczenieBudynku2014 przeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.Nieokreslone;

        //rodzaj budynku mieszkalnego
        private RodzajBudynkuMieszkalnegoNFOS rodzajBudynkuMieszkalnego = RodzajBudynkuMieszkalnegoNFOS.Nieokreslony;

        //konstrukcja budynku
        private String konstrukcjaBudynku = "";

        //rodzaj gruntu
        private String rodzajGruntu = "";

        //KLASA BUDYNKU WG NFOŚiGW
        private KlasaBudynkuNFOS klasaWgNfos = KlasaBudynkuNFOS.Nieokreslona;

        //WARUNKI TECHNICZNE
        private WarunkiTechniczne warunkiTechniczne = WarunkiTechniczne.WT2014;

        //LICZBA KONDYGNACJI
        private uint liczbaKondygnacji = 1;

        //ROK ZAKOŃCZENIA BUDOWY
        private String rokZakonczeniaBudowy = "";

        //ROK ODDANIA DO UŻYTKOWANIA
        private String rokOddaniaDoUzytkowania = "";

        //TERMOMODERNIZACJA

        //ROK BUDOWY INSTALACJI
        private String rokBudowyInstalacji = "";

        //ROK MODERNIZACJI INSTALACJI
        private String rokModernizacjiInstalacji = "";

        //OSŁONA BUDYNKU
        private String oslonaBudynku = "";

        //INSTALACJA C.O.
        private String instalacjaCO = "";

        //INSTALACJA WENTYLACJI
        private String instalacjaWentylacji = "";

        //INSTALACJA CHŁODZENIA
        private String instalacjaChlodzenia = "";

        //INSTALACJA C.W.U.
        private String instalacjaCWU = "";

        //INSTALACJA OŚWIETLENIA WBUDOWANEGO
        private String instalacjaOswietleniaWbudowanego = "";

        //POZOSTAŁE WSKAŹNIKI CHARAKTERYSTYCZNE budynku

        //krotność wymiany powietrza n50
        private String krotnoscWymianyPowietrza_n50 = "";
        /// <summary>
        /// Public field of the n50 calculator type, null until assigned by other code; nothing in
        /// this class reads it, and KrotnoscWymianyPowietrza_n50_NUM parses only the string field
        /// above.
        /// </summary>
        public KalkN50.K_N50 k_N50 = null;

        //VARIABLE DO WIELU WYLICZEŃ
        private String klasaOsloniecia = "";
        private String iloscNieoslonietychFasad = "";
        /// <summary>
        /// The shielding coefficients e and f are kept as entered text; their setters accept only
        /// text that parses to a non-negative decimal.
        /// </summary>
        private String wspolczynnikOsloniecia_e = "";
        private String wspolczynnikOsloniecia_f = "";
        /// <summary>
        /// new decimal(1.00) converts the double 1.00 to exactly 1, the same value as
        /// WspolczynnikZacienienia_Z_DOMYSLNA.
        /// </summary>
        private decimal wspolczynnikZacienienia_Z = new decimal(1.00);
        private String sredniaMocJednostkowaWewnZyskowCiepla_qint = "";
        private String powierzchniaRzutuParteru_Ag = "";
        /// <summary>
        /// Public field kept next to powierzchniaRzutuParteru_Ag, null by default; this class does
        /// not read it, and PowierzchniaRzutuParteru_Ag_NUM uses only the string.
        /// </summary>
        public KalkPowierzchni.KP powierzchniaRzutuParteru_KP = null;
        private String obwodBudynku_P = "";
        /// <summary>
        /// Starts true, matching PrzyjmijWartosciObliczenioweGeometrii_DOMYSLNA.
        /// </summary>
        private bool przyjmijWartosciObliczenioweGeometrii = true;
        private String ogrzewanaPowierzchniaUzytkowa = "";
        /// <summary>
        /// Kept next to ogrzewanaPowierzchniaUzytkowa and, like powierzchniaUzytkowa_KP below, null
        /// by default and not read by this class.
        /// </summary>
        public KalkPowierzchni.KP ogrzewanaPowierzchniaUzytkowa_KP = null;
        private String powierzchniaUzytkowa = "";
        public KalkPowierzchni.KP powierzchniaUzytkowa_KP = null;
        private String kubatura = "";
        /// <summary>
        /// Kept next to kubatura and null by default; Kubatura_NUM reads only the string field,
        /// never this object.
        /// </summary>
        public KalkKubatury.KK kubatura_KK = null;

        //WSKAZÓWKI
        private String sposobOgrzewania = "";
        /// <summary>
        /// The remark texts have no _NUM counterpart; they are only stored and announced.
        /// </summary>
        private String zmianyOslona = "";
        private String zmianyTechnikaInstalacyjna = "";
        private String zmianyOswietlenie = "";
        private String zmianyEksploatacja = "";
        private String zmianyCWU = "";
        private String zmianyInne = "";

        //LISTA LOKALI
        private List<Lokal> lokale = new List<Lokal>();

        //OPTYMALIZACJA ENERGETYCZNA
        private Optymalizacja opty = null;

        //NFOS
        private NFOS nfos = null;

        //WYNIKI
        public WynikiBudynekCertyfikat wynikiCertyfikat = null;

        /// <summary>
        /// XmlIgnore keeps wynikiTymczasowePorcjaEK out of the saved XML, while wynikiEKzgrupowana
        /// and wynikiMoc below carry no such attribute and are written as public fields.
        /// </summary>
        [XmlIgnore]
        public List<WynikiTymczasowePorcjaEK> wynikiTymczasowePorcjaEK = null;
        /// <summary>
        /// Null until filled by other code; since it has no XmlIgnore, whatever it holds is saved
        /// with the building.
        /// </summary>
        public List<WynikiEKzgrupowana> wynikiEKzgrupowana = null;

        /// <summary>
        /// Power results for the building, also a saved public field that is null by default.
        /// </summary>
        public WynikiMoc_LokalBudynek wynikiMoc = null;

        //-------------------------------

        public Budynek()
        {
        }

        /// <summary>
        /// Raises the change events of the listed properties with EventArgs.Empty without changing
        /// any value, so every subscriber re-reads current values in one pass; events fire in the
        /// order written, photo first and lokale last. The PrzeznaczenieBudynkuSTR,
        /// RodzajBudynkuMieszkalnego, Opty and Nfos events are not among them.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireZdjecieBudynkuChangedEvent(EventArgs.Empty);
            FireNazwaBudynkuChangedEvent(EventArgs.Empty);
            FireWlascicielBudynkuChangedEvent(EventArgs.Empty);
            FireWarunkiTechniczneChangedEvent(EventArgs.Empty);
            FireKlasaWgNfosChangedEvent(EventArgs.Empty);
            FirePrzeznaczenieBudynkuWT2014ChangedEvent(EventArgs.Empty);
            FireRodzajBudynkuChangedEvent(EventArgs.Empty);
            FireRodzajGruntuChangedEvent(EventArgs.Empty);
            FireKonstrukcjaBudynkuChangedEvent(EventArgs.Empty);
            FireLiczbaKondygnacjiChangedEvent(EventArgs.Empty);
            FireRokZakonczeniaBudowyChangedEvent(EventArgs.Empty);
            FireRokOddaniaDoUzytkowaniaChangedEvent(EventArgs.Empty);
            FireRokBudowyInstalacjiChangedEvent(EventArgs.Empty);
            FireRokModernizacjiInstalacjiChangedEvent(EventArgs.Empty);
            FireOslonaBudynkuChangedEvent(EventArgs.Empty);
            FireInstalacjaCOChangedEvent(EventArgs.Empty);
            FireInstalacjaWentylacjiChangedEvent(EventArgs.Empty);
            FireInstalacjaChlodzeniaChangedEvent(EventArgs.Empty);
            FireInstalacjaCWUChangedEvent(EventArgs.Empty);
            FireInstalacjaOswietleniaWbudowanegoChangedEvent(EventArgs.Empty);
            FireKrotnoscWymianyPowietrza_n50ChangedEvent(EventArgs.Empty);
            FireKlasaOslonieciaChangedEvent(EventArgs.Empty);
            FireIloscNieoslonietychFasadChangedEvent(EventArgs.Empty);
            FireWspolczynnikOsloniecia_eChangedEvent(EventArgs.Empty);
            FireWspolczynnikOsloniecia_fChangedEvent(EventArgs.Empty);
            FireWspolczynnikZacienienia_ZChangedEvent(EventArgs.Empty);
            FireSredniaMocJednostkowaWewnZyskowCiepla_qintChangedEvent(EventArgs.Empty);
            FirePowierzchniaRzutuParteru_AgChangedEvent(EventArgs.Empty);
            FireObwodBudynku_PChangedEvent(EventArgs.Empty);
            FirePrzyjmijWartosciObliczenioweGeometriiChangedEvent(EventArgs.Empty);
            FireOgrzewanaPowierzchniaUzytkowaChangedEvent(EventArgs.Empty);
            FirePowierzchniaUzytkowaChangedEvent(EventArgs.Empty);
            FireKubaturaChangedEvent(EventArgs.Empty);
            FireSposobOgrzewaniaChangedEvent(EventArgs.Empty);
            FireZmianyOslonaChangedEvent(EventArgs.Empty);
            FireZmianyTechnikaInstalacyjnaChangedEvent(EventArgs.Empty);
            FireZmianyOswietlenieChangedEvent(EventArgs.Empty);
            FireZmianyEksploatacjaChangedEvent(EventArgs.Empty);
            FireZmianyCWUChangedEvent(EventArgs.Empty);
            FireZmianyInneChangedEvent(EventArgs.Empty);
            FireLokaleChangedEvent(EventArgs.Empty);
            // The refresh is passed on to the optimisation object only when one is attached; opty
            // starts as null.
            if (opty != null)
            {
                opty.OdswiezWszystkieDane();
            }
        }

        /// <summary>
        /// Returns String.Empty whatever the field values are; none of the data stored here is
        /// examined.
        /// </summary>
        internal override String Sprawdz()
        {
            return String.Empty;
        }

        /// <summary>
        /// True only for MieszkalnyJednorodzinny and MieszkalnyWielorodzinny; every other
        /// PrzeznaczenieBudynku2014 value, Nieokreslone included, gives false.
        /// </summary>
        internal Boolean CzyBudynekStricteMieszkalny
        {
            get { return ((PrzeznaczenieBudynkuWT2014 == PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny) ||
                          (PrzeznaczenieBudynkuWT2014 == PrzeznaczenieBudynku2014.MieszkalnyWielorodzinny)); }
        }

        /// <summary>
        /// Adds the two MieszkalnoUslugowy kinds to CzyBudynekStricteMieszkalny, so
        /// MieszkalnoUslugowyJednorodzinny, for example, gives true here but false in the stricter
        /// check.
        /// </summary>
        internal Boolean CzyBudynekMieszkalnyLubMieszkalnoUslugowy
        {
            get { return ((PrzeznaczenieBudynkuWT2014 == PrzeznaczenieBudynku2014.MieszkalnoUslugowyJednorodzinny) ||
                          (PrzeznaczenieBudynkuWT2014 == PrzeznaczenieBudynku2014.MieszkalnoUslugowyWielorodzinny) ||
                          CzyBudynekStricteMieszkalny); }
        }

        /// <summary>
        /// Derives the single- or multi-family kind from PrzeznaczenieBudynkuWT2014, not from the
        /// stored rodzajBudynkuMieszkalnego field.
        /// </summary>
        internal RodzajBudynkuMieszkalnegoNFOS RodzajBudynkuMieszkalnegoNfos
        {
            get 
            {
                // Both Jednorodzinny purposes, residential and mixed, map to Jednorodzinny; both
                // Wielorodzinny purposes map to Wielorodzinny; any other purpose falls through to
                // Nieokreslony.
                if ((PrzeznaczenieBudynkuWT2014 == PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny) ||
                    (PrzeznaczenieBudynkuWT2014 == PrzeznaczenieBudynku2014.MieszkalnoUslugowyJednorodzinny))
                {
                    return RodzajBudynkuMieszkalnegoNFOS.Jednorodzinny;
                }
                else if ((PrzeznaczenieBudynkuWT2014 == PrzeznaczenieBudynku2014.MieszkalnyWielorodzinny) ||
                        (PrzeznaczenieBudynkuWT2014 == PrzeznaczenieBudynku2014.MieszkalnoUslugowyWielorodzinny))
                {
                    return RodzajBudynkuMieszkalnegoNFOS.Wielorodzinny;
                }
                else { return RodzajBudynkuMieszkalnegoNFOS.Nieokreslony; }
            }
        }



        /*
         * Public parameters
         */
        [XmlIgnore]
        public Bitmap ZdjecieBudynku
        {
            // The Bitmap itself is excluded from XML by XmlIgnore; the photo is saved and loaded
            // through ZdjecieBudynkuTablicaBajtow instead.
            get { return zdjecieBudynku; }
            set
            {
                zdjecieBudynku = value;
                // Raised on every assignment, including null or the same image, so a view can
                // clear or redraw its picture.
                FireZdjecieBudynkuChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void ZdjecieBudynkuDelegate(object sender, EventArgs e);
        public event ZdjecieBudynkuDelegate ZdjecieBudynkuChanged;
        /// <summary>
        /// As with every Fire method here, the event is invoked only when at least one handler is
        /// attached; with none, raising it does nothing.
        /// </summary>
        private void FireZdjecieBudynkuChangedEvent(EventArgs e)
        {
            if (ZdjecieBudynkuChanged != null)
            {
                ZdjecieBudynkuChanged(this, e);
            }
        }

        /// <summary>
        /// XmlSerializer writes this byte array under the element name ZdjecieBudynku, so the photo
        /// is stored as bytes rather than through the Bitmap property.
        /// </summary>
        [XmlElement("ZdjecieBudynku")]
        public byte[] ZdjecieBudynkuTablicaBajtow
        {
            get
            {
                if (zdjecieBudynku != null)
                {
                    // The TypeDescriptor converter for the bitmap's runtime type turns the image
                    // into encoded bytes; with no photo the getter returns null and produces no
                    // bytes.
                    TypeConverter tc = TypeDescriptor.GetConverter(zdjecieBudynku.GetType());
                    return (byte[])tc.ConvertTo(zdjecieBudynku, typeof(byte[]));
                }
                else { return null; }
            }
            set
            {
                // Rebuilds the Bitmap from the bytes through a MemoryStream, and bytes that are
                // not a valid image make the Bitmap constructor throw ArgumentException. Unlike
                // the ZdjecieBudynku setter this raises no ZdjecieBudynkuChanged, so views learn
                // of a loaded photo through OdswiezWszystkieDane or a later assignment.
                if (value != null) zdjecieBudynku = new Bitmap(new MemoryStream(value));
                else zdjecieBudynku = null;
            }
        }

        public String NazwaBudynku
        {
            get { return nazwaBudynku; }
            // Stores any string, null included, with no check, and raises NazwaBudynkuChanged on
            // every assignment even when the text is unchanged; the other plain text properties
            // below behave the same way.
            set
            {
                nazwaBudynku = value;
                FireNazwaBudynkuChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Each property has its own delegate type with the (sender, EventArgs) shape; handlers get
        /// this Budynek as sender and always EventArgs.Empty, so they must read the new value from
        /// the property.
        /// </summary>
        public delegate void NazwaBudynkuDelegate(object sender, EventArgs e);
        public event NazwaBudynkuDelegate NazwaBudynkuChanged;
        private void FireNazwaBudynkuChangedEvent(EventArgs e)
        {
            if (NazwaBudynkuChanged != null)
            {
                NazwaBudynkuChanged(this, e);
            }
        }

        public String WlascicielBudynku
        {
            get { return wlascicielBudynku; }
            set
            {
                wlascicielBudynku = value;
                FireWlascicielBudynkuChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void WlascicielBudynkuDelegate(object sender, EventArgs e);
        public event WlascicielBudynkuDelegate WlascicielBudynkuChanged;
        private void FireWlascicielBudynkuChangedEvent(EventArgs e)
        {
            if (WlascicielBudynkuChanged != null)
            {
                WlascicielBudynkuChanged(this, e);
            }
        }

        /// <summary>
        /// Free-text purpose, separate from the two enum purposes; its change event is raised by
        /// this setter but not by OdswiezWszystkieDane.
        /// </summary>
        public String PrzeznaczenieBudynkuSTR
        {
            get { return przeznaczenieBudynkuSTR; }
            set
            {
                przeznaczenieBudynkuSTR = value;
                FirePrzeznaczenieBudynkuSTRChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void PrzeznaczenieBudynkuSTRDelegate(object sender, EventArgs e);
        public event PrzeznaczenieBudynkuSTRDelegate PrzeznaczenieBudynkuSTRChanged;
        private void FirePrzeznaczenieBudynkuSTRChangedEvent(EventArgs e)
        {
            if (PrzeznaczenieBudynkuSTRChanged != null)
            {
                PrzeznaczenieBudynkuSTRChanged(this, e);
            }
        }

        /// <summary>
        /// Setting this enum raises no event and OdswiezWszystkieDane does not announce it either,
        /// so a view showing it has to read it on its own.
        /// </summary>
        public PrzeznaczeniaBudynku PrzeznaczenieBudynku
        {
            get { return przeznaczenieBudynku; }
            set { przeznaczenieBudynku = value; }
        }

        public String RodzajBudynku
        {
            get { return rodzajBudynku; }
            set
            {
                rodzajBudynku = value;
                FireRodzajBudynkuChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void RodzajBudynkuDelegate(object sender, EventArgs e);
        public event RodzajBudynkuDelegate RodzajBudynkuChanged;
        private void FireRodzajBudynkuChangedEvent(EventArgs e)
        {
            if (RodzajBudynkuChanged != null)
            {
                RodzajBudynkuChanged(this, e);
            }
        }

        /// <summary>
        /// CzyBudynekStricteMieszkalny, CzyBudynekMieszkalnyLubMieszkalnoUslugowy and
        /// RodzajBudynkuMieszkalnegoNfos are all derived from this value, and a change raises only
        /// PrzeznaczenieBudynkuWT2014Changed, so anything showing those derived values must listen
        /// to this event.
        /// </summary>
        public PrzeznaczenieBudynku2014 PrzeznaczenieBudynkuWT2014
        {
            get { return przeznaczenieBudynkuWT2014; }
            set
            {
                przeznaczenieBudynkuWT2014 = value;
                FirePrzeznaczenieBudynkuWT2014ChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void PrzeznaczenieBudynkuWT2014Delegate(object sender, EventArgs e);
        public event PrzeznaczenieBudynkuWT2014Delegate PrzeznaczenieBudynkuWT2014Changed;
        private void FirePrzeznaczenieBudynkuWT2014ChangedEvent(EventArgs e)
        {
            if (PrzeznaczenieBudynkuWT2014Changed != null)
            {
                PrzeznaczenieBudynkuWT2014Changed(this, e);
            }
        }

        /// <summary>
        /// Setting this field does not change PrzeznaczenieBudynkuWT2014, and setting
        /// PrzeznaczenieBudynkuWT2014 does not update this field.
        /// </summary>
        public RodzajBudynkuMieszkalnegoNFOS RodzajBudynkuMieszkalnego
        {
            get { return rodzajBudynkuMieszkalnego; }
            set
            {
                rodzajBudynkuMieszkalnego = value;
                FireRodzajBudynkuMieszkalnegoChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void RodzajBudynkuMieszkalnegoDelegate(object sender, EventArgs e);
        public event RodzajBudynkuMieszkalnegoDelegate RodzajBudynkuMieszkalnegoChanged;
        private void FireRodzajBudynkuMieszkalnegoChangedEvent(EventArgs e)
        {
            if (RodzajBudynkuMieszkalnegoChanged != null)
            {
                RodzajBudynkuMieszkalnegoChanged(this, e);
            }
        }

        public String KonstrukcjaBudynku
        {
            get { return konstrukcjaBudynku; }
            set
            {
                konstrukcjaBudynku = value;
                FireKonstrukcjaBudynkuChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void KonstrukcjaBudynkuDelegate(object sender, EventArgs e);
        public event KonstrukcjaBudynkuDelegate KonstrukcjaBudynkuChanged;
        private void FireKonstrukcjaBudynkuChangedEvent(EventArgs e)
        {
            if (KonstrukcjaBudynkuChanged != null)
            {
                KonstrukcjaBudynkuChanged(this, e);
            }
        }

        public String RodzajGruntu
        {
            get { return rodzajGruntu; }
            set
            {
                rodzajGruntu = value;
                FireRodzajGruntuChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void RodzajGruntuDelegate(object sender, EventArgs e);
        public event RodzajGruntuDelegate RodzajGruntuChanged;
        private void FireRodzajGruntuChangedEvent(EventArgs e)
        {
            if (RodzajGruntuChanged != null)
            {
                RodzajGruntuChanged(this, e);
            }
        }

        public KlasaBudynkuNFOS KlasaWgNfos
        {
            get { return klasaWgNfos; }
            set
            {
                klasaWgNfos = value;
                FireKlasaWgNfosChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void KlasaBudynkuWgNfosDelegate(object sender, EventArgs e);
        public event KlasaBudynkuWgNfosDelegate KlasaWgNfosChanged;
        private void FireKlasaWgNfosChangedEvent(EventArgs e)
        {
            if (KlasaWgNfosChanged != null)
            {
                KlasaWgNfosChanged(this, e);
            }
        }

        public WarunkiTechniczne WarunkiTechniczne
        {
            get { return warunkiTechniczne; }
            set
            {
                warunkiTechniczne = value;
                FireWarunkiTechniczneChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void WarunkiTechniczneDelegate(object sender, EventArgs e);
        public event WarunkiTechniczneDelegate WarunkiTechniczneChanged;
        private void FireWarunkiTechniczneChangedEvent(EventArgs e)
        {
            if (WarunkiTechniczneChanged != null)
            {
                WarunkiTechniczneChanged(this, e);
            }
        }

        /// <summary>
        /// Accepts any uint, 0 included, with no range check, unlike the year and numeric text
        /// properties, which parse their input.
        /// </summary>
        public uint LiczbaKondygnacji
        {
            get { return liczbaKondygnacji; }
            set
            {
                liczbaKondygnacji = value;
                FireLiczbaKondygnacjiChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void LiczbaKondygnacjiDelegate(object sender, EventArgs e);
        public event LiczbaKondygnacjiDelegate LiczbaKondygnacjiChanged;
        private void FireLiczbaKondygnacjiChangedEvent(EventArgs e)
        {
            if (LiczbaKondygnacjiChanged != null)
            {
                LiczbaKondygnacjiChanged(this, e);
            }
        }

        /// <summary>
        /// Parses the stored year text on every read: "1998" gives 1998, while cleared or
        /// unparsable text gives rokZakonczeniaBudowy_NIEPOPRAWNY. Being get-only, it is not
        /// written by XmlSerializer.
        /// </summary>
        public uint RokZakonczeniaBudowy_NUM
        {
            get
            {
                uint result;
                if (uint.TryParse(rokZakonczeniaBudowy, out result)) return result;
                else return rokZakonczeniaBudowy_NIEPOPRAWNY;
            }
        }

        public String RokZakonczeniaBudowy
        {
            get { return rokZakonczeniaBudowy; }
            set
            {
                // A non-empty value is kept only if uint.TryParse accepts it: "2015" is stored,
                // while "-5", "20a5" or a number above uint.MaxValue leave the previous text in
                // place. The text is stored exactly as given, so " 2015" keeps its space, because
                // TryParse allows surrounding white space. An empty string clears the year, and
                // null throws on value.Length.
                if (value.Length > 0)
                {
                    uint result;
                    if (uint.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            rokZakonczeniaBudowy = value;
                        }
                    }
                }
                else { rokZakonczeniaBudowy = ""; }
                // Raised in every case, rejected input included, so a bound view re-reads the
                // property and shows the text that was actually kept.
                FireRokZakonczeniaBudowyChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void RokZakonczeniaBudowyDelegate(object sender, EventArgs e);
        public event RokZakonczeniaBudowyDelegate RokZakonczeniaBudowyChanged;
        private void FireRokZakonczeniaBudowyChangedEvent(EventArgs e)
        {
            if (RokZakonczeniaBudowyChanged != null)
            {
                RokZakonczeniaBudowyChanged(this, e);
            }
        }

        /// <summary>
        /// Same parse-on-read as RokZakonczeniaBudowy_NUM: "2003" gives 2003, anything that
        /// uint.TryParse rejects gives rokOddaniaDoUzytkowania_NIEPOPRAWNY.
        /// </summary>
        public uint RokOddaniaDoUzytkowania_NUM
        {
            get
            {
                uint result;
                if (uint.TryParse(rokOddaniaDoUzytkowania, out result)) return result;
                else return rokOddaniaDoUzytkowania_NIEPOPRAWNY;
            }
        }

        public String RokOddaniaDoUzytkowania
        {
            get { return rokOddaniaDoUzytkowania; }
            set
            {
                // Same acceptance rule as the completion year: non-empty text must parse as a uint
                // or the old value stays, and empty text clears the field.
                if (value.Length > 0)
                {
                    uint result;
                    if (uint.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            rokOddaniaDoUzytkowania = value;
                        }
                    }
                }
                else { rokOddaniaDoUzytkowania = ""; }
                // Fires after both accepted and rejected input, so a view showing "abc" would be
                // refreshed back to the kept year.
                FireRokOddaniaDoUzytkowaniaChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void RokOddaniaDoUzytkowaniaDelegate(object sender, EventArgs e);
        public event RokOddaniaDoUzytkowaniaDelegate RokOddaniaDoUzytkowaniaChanged;
        private void FireRokOddaniaDoUzytkowaniaChangedEvent(EventArgs e)
        {
            if (RokOddaniaDoUzytkowaniaChanged != null)
            {
                RokOddaniaDoUzytkowaniaChanged(this, e);
            }
        }

        /// <summary>
        /// Converts the installation build year text to a uint on each read, with
        /// rokBudowyInstalacji_NIEPOPRAWNY as the fallback.
        /// </summary>
        public uint RokBudowyInstalacji_NUM
        {
            get
            {
                uint result;
                if (uint.TryParse(rokBudowyInstalacji, out result)) return result;
                else return rokBudowyInstalacji_NIEPOPRAWNY;
            }
        }

        public String RokBudowyInstalacji
        {
            get { return rokBudowyInstalacji; }
            set
            {
                // Rejected text, for example "19x0", leaves rokBudowyInstalacji unchanged but
                // still reaches the change event below.
                if (value.Length > 0)
                {
                    uint result;
                    if (uint.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            rokBudowyInstalacji = value;
                        }
                    }
                }
                else { rokBudowyInstalacji = ""; }
                FireRokBudowyInstalacjiChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void RokBudowyInstalacjiDelegate(object sender, EventArgs e);
        public event RokBudowyInstalacjiDelegate RokBudowyInstalacjiChanged;
        private void FireRokBudowyInstalacjiChangedEvent(EventArgs e)
        {
            if (RokBudowyInstalacjiChanged != null)
            {
                RokBudowyInstalacjiChanged(this, e);
            }
        }

        /// <summary>
        /// Parses the modernisation year on each read; an unparsable or cleared value reads as
        /// rokModernizacjiInstalacji_NIEPOPRAWNY.
        /// </summary>
        public uint RokModernizacjiInstalacji_NUM
        {
            get
            {
                uint result;
                if (uint.TryParse(rokModernizacjiInstalacji, out result)) return result;
                else return rokModernizacjiInstalacji_NIEPOPRAWNY;
            }
        }

        public String RokModernizacjiInstalacji
        {
            get { return rokModernizacjiInstalacji; }
            set
            {
                // Same rule as the other year setters: only uint-parsable non-empty text replaces
                // the stored value, and empty text clears it.
                if (value.Length > 0)
                {
                    uint result;
                    if (uint.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            rokModernizacjiInstalacji = value;
                        }
                    }
                }
                else { rokModernizacjiInstalacji = ""; }
                FireRokModernizacjiInstalacjiChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void RokModernizacjiInstalacjiDelegate(object sender, EventArgs e);
        public event RokModernizacjiInstalacjiDelegate RokModernizacjiInstalacjiChanged;
        private void FireRokModernizacjiInstalacjiChangedEvent(EventArgs e)
        {
            if (RokModernizacjiInstalacjiChanged != null)
            {
                RokModernizacjiInstalacjiChanged(this, e);
            }
        }

        /// <summary>
        /// The envelope description is free text with no validation; the setter stores it and
        /// notifies.
        /// </summary>
        public String OslonaBudynku
        {
            get { return oslonaBudynku; }
            set
            {
                oslonaBudynku = value;
                FireOslonaBudynkuChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void OslonaBudynkuDelegate(object sender, EventArgs e);
        public event OslonaBudynkuDelegate OslonaBudynkuChanged;
        private void FireOslonaBudynkuChangedEvent(EventArgs e)
        {
            if (OslonaBudynkuChanged != null)
            {
                OslonaBudynkuChanged(this, e);
            }
        }

        public String InstalacjaCO
        {
            get { return instalacjaCO; }
            set
            {
                instalacjaCO = value;
                FireInstalacjaCOChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void InstalacjaCODelegate(object sender, EventArgs e);
        public event InstalacjaCODelegate InstalacjaCOChanged;
        private void FireInstalacjaCOChangedEvent(EventArgs e)
        {
            if (InstalacjaCOChanged != null)
            {
                InstalacjaCOChanged(this, e);
            }
        }

        public String InstalacjaWentylacji
        {
            get { return instalacjaWentylacji; }
            set
            {
                instalacjaWentylacji = value;
                FireInstalacjaWentylacjiChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void InstalacjaWentylacjiDelegate(object sender, EventArgs e);
        public event InstalacjaWentylacjiDelegate InstalacjaWentylacjiChanged;
        private void FireInstalacjaWentylacjiChangedEvent(EventArgs e)
        {
            if (InstalacjaWentylacjiChanged != null)
            {
                InstalacjaWentylacjiChanged(this, e);
            }
        }

        public String InstalacjaChlodzenia
        {
            get { return instalacjaChlodzenia; }
            set
            {
                instalacjaChlodzenia = value;
                FireInstalacjaChlodzeniaChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void InstalacjaChlodzeniaDelegate(object sender, EventArgs e);
        public event InstalacjaChlodzeniaDelegate InstalacjaChlodzeniaChanged;
        private void FireInstalacjaChlodzeniaChangedEvent(EventArgs e)
        {
            if (InstalacjaChlodzeniaChanged != null)
            {
                InstalacjaChlodzeniaChanged(this, e);
            }
        }

        public String InstalacjaCWU
        {
            get { return instalacjaCWU; }
            set
            {
                instalacjaCWU = value;
                FireInstalacjaCWUChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void InstalacjaCWUDelegate(object sender, EventArgs e);
        public event InstalacjaCWUDelegate InstalacjaCWUChanged;
        private void FireInstalacjaCWUChangedEvent(EventArgs e)
        {
            if (InstalacjaCWUChanged != null)
            {
                InstalacjaCWUChanged(this, e);
            }
        }

        public String InstalacjaOswietleniaWbudowanego
        {
            get { return instalacjaOswietleniaWbudowanego; }
            set
            {
                instalacjaOswietleniaWbudowanego = value;
                FireInstalacjaOswietleniaWbudowanegoChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void InstalacjaOswietleniaWbudowanegoDelegate(object sender, EventArgs e);
        public event InstalacjaOswietleniaWbudowanegoDelegate InstalacjaOswietleniaWbudowanegoChanged;
        private void FireInstalacjaOswietleniaWbudowanegoChangedEvent(EventArgs e)
        {
            if (InstalacjaOswietleniaWbudowanegoChanged != null)
            {
                InstalacjaOswietleniaWbudowanegoChanged(this, e);
            }
        }

        /// <summary>
        /// decimal.TryParse here uses the current culture, as does the setter, so the decimal
        /// separator follows the culture; text accepted under one culture may fail under another
        /// and then read as krotnoscWymianyPowietrza_n50_NIEPOPRAWNY.
        /// </summary>
        public decimal KrotnoscWymianyPowietrza_n50_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(krotnoscWymianyPowietrza_n50, out result)) return result;
                else return krotnoscWymianyPowietrza_n50_NIEPOPRAWNY;
            }
        }

        public String KrotnoscWymianyPowietrza_n50
        {
            get { return krotnoscWymianyPowietrza_n50; }
            set
            {
                // Non-empty text is stored only when it parses as a decimal of zero or more: "2"
                // is stored, "-1" parses but fails the >= 0 check so the old text stays, and "x"
                // fails parsing so the old text stays. Empty text clears the field.
                if (value.Length > 0)
                {
                    decimal result;
                    if (decimal.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            krotnoscWymianyPowietrza_n50 = value;
                        }
                    }
                }
                else { krotnoscWymianyPowietrza_n50 = ""; }
                // Raised whether or not the value was accepted, so listeners must read
                // KrotnoscWymianyPowietrza_n50 back instead of assuming their input was stored.
                FireKrotnoscWymianyPowietrza_n50ChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void KrotnoscWymianyPowietrza_n50Delegate(object sender, EventArgs e);
        public event KrotnoscWymianyPowietrza_n50Delegate KrotnoscWymianyPowietrza_n50Changed;
        private void FireKrotnoscWymianyPowietrza_n50ChangedEvent(EventArgs e)
        {
            if (KrotnoscWymianyPowietrza_n50Changed != null)
            {
                KrotnoscWymianyPowietrza_n50Changed(this, e);
            }
        }

        /// <summary>
        /// Shielding class is free text; this setter performs no check, unlike the numeric e and f
        /// coefficients below.
        /// </summary>
        public String KlasaOsloniecia
        {
            get { return klasaOsloniecia; }
            set
            {
                klasaOsloniecia = value;
                FireKlasaOslonieciaChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void KlasaOslonieciaDelegate(object sender, EventArgs e);
        public event KlasaOslonieciaDelegate KlasaOslonieciaChanged;
        private void FireKlasaOslonieciaChangedEvent(EventArgs e)
        {
            if (KlasaOslonieciaChanged != null)
            {
                KlasaOslonieciaChanged(this, e);
            }
        }

        /// <summary>
        /// Stored as any text without parsing, so a non-numeric count is kept as entered.
        /// </summary>
        public String IloscNieoslonietychFasad
        {
            get { return iloscNieoslonietychFasad; }
            set
            {
                iloscNieoslonietychFasad = value;
                FireIloscNieoslonietychFasadChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void IloscNieoslonietychFasadDelegate(object sender, EventArgs e);
        public event IloscNieoslonietychFasadDelegate IloscNieoslonietychFasadChanged;
        private void FireIloscNieoslonietychFasadChangedEvent(EventArgs e)
        {
            if (IloscNieoslonietychFasadChanged != null)
            {
                IloscNieoslonietychFasadChanged(this, e);
            }
        }

        /// <summary>
        /// Returns the e coefficient as a decimal, or wspolczynnikOsloniecia_e_NIEPOPRAWNY when the
        /// stored text is cleared or does not parse in the current culture.
        /// </summary>
        public decimal WspolczynnikOsloniecia_e_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(wspolczynnikOsloniecia_e, out result)) return result;
                else return wspolczynnikOsloniecia_e_NIEPOPRAWNY;
            }
        }

        public String WspolczynnikOsloniecia_e
        {
            get { return wspolczynnikOsloniecia_e; }
            set
            {
                // Accepts only non-empty text parsing to a decimal of zero or more; for example
                // "0" is stored, while "-0.1" is rejected and the previous text stays.
                if (value.Length > 0)
                {
                    decimal result;
                    if (decimal.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            wspolczynnikOsloniecia_e = value;
                        }
                    }
                }
                else { wspolczynnikOsloniecia_e = ""; }
                FireWspolczynnikOsloniecia_eChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void WspolczynnikOsloniecia_eDelegate(object sender, EventArgs e);
        public event WspolczynnikOsloniecia_eDelegate WspolczynnikOsloniecia_eChanged;
        private void FireWspolczynnikOsloniecia_eChangedEvent(EventArgs e)
        {
            if (WspolczynnikOsloniecia_eChanged != null)
            {
                WspolczynnikOsloniecia_eChanged(this, e);
            }
        }

        /// <summary>
        /// Parse-on-read for the f coefficient, with wspolczynnikOsloniecia_f_NIEPOPRAWNY as the
        /// fallback.
        /// </summary>
        public decimal WspolczynnikOsloniecia_f_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(wspolczynnikOsloniecia_f, out result)) return result;
                else return wspolczynnikOsloniecia_f_NIEPOPRAWNY;
            }
        }

        public String WspolczynnikOsloniecia_f
        {
            get { return wspolczynnikOsloniecia_f; }
            set
            {
                // Same validation as the e coefficient: negative or unparsable text is ignored,
                // empty text clears, and null throws on value.Length.
                if (value.Length > 0)
                {
                    decimal result;
                    if (decimal.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            wspolczynnikOsloniecia_f = value;
                        }
                    }
                }
                else { wspolczynnikOsloniecia_f = ""; }
                FireWspolczynnikOsloniecia_fChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void WspolczynnikOsloniecia_fDelegate(object sender, EventArgs e);
        public event WspolczynnikOsloniecia_fDelegate WspolczynnikOsloniecia_fChanged;
        private void FireWspolczynnikOsloniecia_fChangedEvent(EventArgs e)
        {
            if (WspolczynnikOsloniecia_fChanged != null)
            {
                WspolczynnikOsloniecia_fChanged(this, e);
            }
        }

        /// <summary>
        /// Stored directly as a decimal, so any value, negative included, is accepted, and no _NUM
        /// getter is needed; OdswiezWszystkieDane announces it with the rest.
        /// </summary>
        public decimal WspolczynnikZacienienia_Z
        {
            get { return wspolczynnikZacienienia_Z; }
            set
            {
                wspolczynnikZacienienia_Z = value;
                FireWspolczynnikZacienienia_ZChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void WspolczynnikZacienienia_ZDelegate(object sender, EventArgs e);
        public event WspolczynnikZacienienia_ZDelegate WspolczynnikZacienienia_ZChanged;
        private void FireWspolczynnikZacienienia_ZChangedEvent(EventArgs e)
        {
            if (WspolczynnikZacienienia_ZChanged != null)
            {
                WspolczynnikZacienienia_ZChanged(this, e);
            }
        }

        /// <summary>
        /// Internal heat gain qint as a decimal, or
        /// sredniaMocJednostkowaWewnZyskowCiepla_qint_NIEPOPRAWNY when the text is cleared or
        /// invalid.
        /// </summary>
        public decimal SredniaMocJednostkowaWewnZyskowCiepla_qint_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(sredniaMocJednostkowaWewnZyskowCiepla_qint, out result)) return result;
                else return sredniaMocJednostkowaWewnZyskowCiepla_qint_NIEPOPRAWNY;
            }
        }

        public String SredniaMocJednostkowaWewnZyskowCiepla_qint
        {
            get { return sredniaMocJednostkowaWewnZyskowCiepla_qint; }
            set
            {
                // Keeps the previous qint text when the new text does not parse or is negative;
                // only an empty string clears it.
                if (value.Length > 0)
                {
                    decimal result;
                    if (decimal.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            sredniaMocJednostkowaWewnZyskowCiepla_qint = value;
                        }
                    }
                }
                else { sredniaMocJednostkowaWewnZyskowCiepla_qint = ""; }
                FireSredniaMocJednostkowaWewnZyskowCiepla_qintChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void SredniaMocJednostkowaWewnZyskowCiepla_qintDelegate(object sender, EventArgs e);
        public event SredniaMocJednostkowaWewnZyskowCiepla_qintDelegate SredniaMocJednostkowaWewnZyskowCiepla_qintChanged;
        private void FireSredniaMocJednostkowaWewnZyskowCiepla_qintChangedEvent(EventArgs e)
        {
            if (SredniaMocJednostkowaWewnZyskowCiepla_qintChanged != null)
            {
                SredniaMocJednostkowaWewnZyskowCiepla_qintChanged(this, e);
            }
        }

        /// <summary>
        /// Ground-floor area Ag as a decimal, parsed from the stored text each time, with
        /// powierzchniaRzutuParteru_Ag_NIEPOPRAWNY as the fallback.
        /// </summary>
        public decimal PowierzchniaRzutuParteru_Ag_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(powierzchniaRzutuParteru_Ag, out result)) return result;
                else return powierzchniaRzutuParteru_Ag_NIEPOPRAWNY;
            }
        }

        public String PowierzchniaRzutuParteru_Ag
        {
            get { return powierzchniaRzutuParteru_Ag; }
            set
            {
                // Same non-negative decimal rule as the other numeric text setters; the
                // powierzchniaRzutuParteru_KP field is not touched here.
                if (value.Length > 0)
                {
                    decimal result;
                    if (decimal.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            powierzchniaRzutuParteru_Ag = value;
                        }
                    }
                }
                else { powierzchniaRzutuParteru_Ag = ""; }
                FirePowierzchniaRzutuParteru_AgChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void PowierzchniaRzutuParteru_AgDelegate(object sender, EventArgs e);
        public event PowierzchniaRzutuParteru_AgDelegate PowierzchniaRzutuParteru_AgChanged;
        private void FirePowierzchniaRzutuParteru_AgChangedEvent(EventArgs e)
        {
            if (PowierzchniaRzutuParteru_AgChanged != null)
            {
                PowierzchniaRzutuParteru_AgChanged(this, e);
            }
        }

        /// <summary>
        /// Perimeter P as a decimal, or obwodBudynku_P_NIEPOPRAWNY when the text does not parse.
        /// </summary>
        public decimal ObwodBudynku_P_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(obwodBudynku_P, out result)) return result;
                else return obwodBudynku_P_NIEPOPRAWNY;
            }
        }

        public String ObwodBudynku_P
        {
            get { return obwodBudynku_P; }
            set 
            {
                // A negative perimeter such as "-10" parses but fails the >= 0 check, so the
                // stored text is left as it was.
                if (value.Length > 0)
                {
                    decimal result;
                    if (decimal.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            obwodBudynku_P = value;
                        }
                    }
                }
                else { obwodBudynku_P = ""; }
                FireObwodBudynku_PChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void ObwodBudynku_PDelegate(object sender, EventArgs e);
        public event ObwodBudynku_PDelegate ObwodBudynku_PChanged;
        private void FireObwodBudynku_PChangedEvent(EventArgs e)
        {
            if (ObwodBudynku_PChanged != null)
            {
                ObwodBudynku_PChanged(this, e);
            }
        }

        /// <summary>
        /// Stores the flag and notifies; no geometry value in this class is recalculated when it
        /// changes.
        /// </summary>
        public bool PrzyjmijWartosciObliczenioweGeometrii
        {
            get { return przyjmijWartosciObliczenioweGeometrii; }
            set
            {
                przyjmijWartosciObliczenioweGeometrii = value;
                FirePrzyjmijWartosciObliczenioweGeometriiChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void PrzyjmijWartosciObliczenioweGeometriiDelegate(object sender, EventArgs e);
        public event PrzyjmijWartosciObliczenioweGeometriiDelegate PrzyjmijWartosciObliczenioweGeometriiChanged;
        private void FirePrzyjmijWartosciObliczenioweGeometriiChangedEvent(EventArgs e)
        {
            if (PrzyjmijWartosciObliczenioweGeometriiChanged != null)
            {
                PrzyjmijWartosciObliczenioweGeometriiChanged(this, e);
            }
        }

        /// <summary>
        /// Heated usable area Au read from its text, with ogrzewanaPowierzchniaUzytkowa_NIEPOPRAWNY
        /// as the fallback; PowierzchniaOgrzewana further down sums units instead and does not use
        /// this value.
        /// </summary>
        public decimal OgrzewanaPowierzchniaUzytkowa_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(ogrzewanaPowierzchniaUzytkowa, out result)) return result;
                else return ogrzewanaPowierzchniaUzytkowa_NIEPOPRAWNY;
            }
        }

        public String OgrzewanaPowierzchniaUzytkowa
        {
            get { return ogrzewanaPowierzchniaUzytkowa; }
            set
            {
                // Only non-empty text parsing to a non-negative decimal replaces
                // ogrzewanaPowierzchniaUzytkowa; the change event is raised either way.
                if (value.Length > 0)
                {
                    decimal result;
                    if (decimal.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            ogrzewanaPowierzchniaUzytkowa = value;
                        }
                    }
                }
                else { ogrzewanaPowierzchniaUzytkowa = ""; }
                FireOgrzewanaPowierzchniaUzytkowaChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void OgrzewanaPowierzchniaUzytkowaDelegate(object sender, EventArgs e);
        public event OgrzewanaPowierzchniaUzytkowaDelegate OgrzewanaPowierzchniaUzytkowaChanged;
        private void FireOgrzewanaPowierzchniaUzytkowaChangedEvent(EventArgs e)
        {
            if (OgrzewanaPowierzchniaUzytkowaChanged != null)
            {
                OgrzewanaPowierzchniaUzytkowaChanged(this, e);
            }
        }

        /// <summary>
        /// Usable area Af as a decimal, or powierzchniaUzytkowa_NIEPOPRAWNY when the text is
        /// cleared or invalid.
        /// </summary>
        public decimal PowierzchniaUzytkowa_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(powierzchniaUzytkowa, out result)) return result;
                else return powierzchniaUzytkowa_NIEPOPRAWNY;
            }
        }

        public String PowierzchniaUzytkowa
        {
            get { return powierzchniaUzytkowa; }
            set
            {
                // Same acceptance rule as the other area setters; powierzchniaUzytkowa_KP is left
                // untouched.
                if (value.Length > 0)
                {
                    decimal result;
                    if (decimal.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            powierzchniaUzytkowa = value;
                        }
                    }
                }
                else { powierzchniaUzytkowa = ""; }
                FirePowierzchniaUzytkowaChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void PowierzchniaUzytkowaDelegate(object sender, EventArgs e);
        public event PowierzchniaUzytkowaDelegate PowierzchniaUzytkowaChanged;
        private void FirePowierzchniaUzytkowaChangedEvent(EventArgs e)
        {
            if (PowierzchniaUzytkowaChanged != null)
            {
                PowierzchniaUzytkowaChanged(this, e);
            }
        }

        /// <summary>
        /// Building volume Ve as a decimal, or kubatura_NIEPOPRAWNY for unparsable text; it does
        /// not consult kubatura_KK.
        /// </summary>
        public decimal Kubatura_NUM
        {
            get
            {
                decimal result;
                if (decimal.TryParse(kubatura, out result)) return result;
                else return kubatura_NIEPOPRAWNY;
            }
        }

        public String Kubatura
        {
            get { return kubatura; }
            set
            {
                // Rejects negative or unparsable volume text and keeps the old value, while an
                // empty string clears it.
                if (value.Length > 0)
                {
                    decimal result;
                    if (decimal.TryParse(value, out result))
                    {
                        if (result >= 0)
                        {
                            kubatura = value;
                        }
                    }
                }
                else { kubatura = ""; }
                FireKubaturaChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void KubaturaDelegate(object sender, EventArgs e);
        public event KubaturaDelegate KubaturaChanged;
        private void FireKubaturaChangedEvent(EventArgs e)
        {
            if (KubaturaChanged != null)
            {
                KubaturaChanged(this, e);
            }
        }

        /// <summary>
        /// Free-text description of the heating; stored without validation and announced.
        /// </summary>
        public String SposobOgrzewania
        {
            get { return sposobOgrzewania; }
            set
            {
                sposobOgrzewania = value;
                FireSposobOgrzewaniaChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void SposobOgrzewaniaDelegate(object sender, EventArgs e);
        public event SposobOgrzewaniaDelegate SposobOgrzewaniaChanged;
        private void FireSposobOgrzewaniaChangedEvent(EventArgs e)
        {
            if (SposobOgrzewaniaChanged != null)
            {
                SposobOgrzewaniaChanged(this, e);
            }
        }

        /// <summary>
        /// Remark texts from here on are stored as given and announced, each through its own event.
        /// </summary>
        public String ZmianyOslona
        {
            get { return zmianyOslona; }
            set
            {
                zmianyOslona = value;
                FireZmianyOslonaChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void ZmianyOslonaDelegate(object sender, EventArgs e);
        public event ZmianyOslonaDelegate ZmianyOslonaChanged;
        private void FireZmianyOslonaChangedEvent(EventArgs e)
        {
            if (ZmianyOslonaChanged != null)
            {
                ZmianyOslonaChanged(this, e);
            }
        }

        public String ZmianyTechnikaInstalacyjna
        {
            get { return zmianyTechnikaInstalacyjna; }
            set
            {
                zmianyTechnikaInstalacyjna = value;
                FireZmianyTechnikaInstalacyjnaChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void ZmianyTechnikaInstalacyjnaDelegate(object sender, EventArgs e);
        public event ZmianyTechnikaInstalacyjnaDelegate ZmianyTechnikaInstalacyjnaChanged;
        private void FireZmianyTechnikaInstalacyjnaChangedEvent(EventArgs e)
        {
            if (ZmianyTechnikaInstalacyjnaChanged != null)
            {
                ZmianyTechnikaInstalacyjnaChanged(this, e);
            }
        }

        public String ZmianyOswietlenie
        {
            get { return zmianyOswietlenie; }
            set
            {
                zmianyOswietlenie = value;
                FireZmianyOswietlenieChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void ZmianyOswietlenieDelegate(object sender, EventArgs e);
        public event ZmianyOswietlenieDelegate ZmianyOswietlenieChanged;
        private void FireZmianyOswietlenieChangedEvent(EventArgs e)
        {
            if (ZmianyOswietlenieChanged != null)
            {
                ZmianyOswietlenieChanged(this, e);
            }
        }

        public String ZmianyEksploatacja
        {
            get { return zmianyEksploatacja; }
            set
            {
                zmianyEksploatacja = value;
                FireZmianyEksploatacjaChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void ZmianyEksploatacjaDelegate(object sender, EventArgs e);
        public event ZmianyEksploatacjaDelegate ZmianyEksploatacjaChanged;
        private void FireZmianyEksploatacjaChangedEvent(EventArgs e)
        {
            if (ZmianyEksploatacjaChanged != null)
            {
                ZmianyEksploatacjaChanged(this, e);
            }
        }

        public String ZmianyCWU
        {
            get { return zmianyCWU; }
            set
            {
                zmianyCWU = value;
                FireZmianyCWUChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void ZmianyCWUDelegate(object sender, EventArgs e);
        public event ZmianyCWUDelegate ZmianyCWUChanged;
        private void FireZmianyCWUChangedEvent(EventArgs e)
        {
            if (ZmianyCWUChanged != null)
            {
                ZmianyCWUChanged(this, e);
            }
        }

        /// <summary>
        /// Last remark field; OdswiezWszystkieDane announces it just before the lokale event.
        /// </summary>
        public String ZmianyInne
        {
            get { return zmianyInne; }
            set
            {
                zmianyInne = value;
                FireZmianyInneChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void ZmianyInneDelegate(object sender, EventArgs e);
        public event ZmianyInneDelegate ZmianyInneChanged;
        private void FireZmianyInneChangedEvent(EventArgs e)
        {
            if (ZmianyInneChanged != null)
            {
                ZmianyInneChanged(this, e);
            }
        }

        /// <summary>
        /// Returns the live list, so callers that add or remove items on it directly bypass
        /// LokaleChanged, and assigning a new list raises no event either; XmlSerializer saves and
        /// loads the units through this property.
        /// </summary>
        public List<Lokal> Lokale
        {
            get { return lokale; }
            set { lokale = value; }
        }

        /// <summary>
        /// Appends at the end with no null or duplicate check, so the same Lokal can be added
        /// twice, then raises LokaleChanged.
        /// </summary>
        public void DodajLokal(Lokal lokal)
        {
            lokale.Add(lokal);
            FireLokaleChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Ignores an index outside 0..Count-1, for example 3 on a three-item list, and then raises
        /// no event; a valid index removes the unit and notifies.
        /// </summary>
        public void UsunLokal(int indeks)
        {
            if (indeks >= 0 && indeks < lokale.Count)
            { 
                lokale.RemoveAt(indeks);
                FireLokaleChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Swaps the unit at indeks with the one above it: for [A, B, C] and indeks 1 the list
        /// becomes [B, A, C] and true is returned. indeks 0 or an index past the end returns false
        /// with no event.
        /// </summary>
        public Boolean PrzesunLokalWgore(int indeks)
        {
            if (indeks >= 1 && indeks < lokale.Count)
            {
                Lokal temp = lokale[indeks - 1];
                lokale[indeks - 1] = lokale[indeks];
                lokale[indeks] = temp;
                FireLokaleChangedEvent(EventArgs.Empty);
                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// Swaps downward: for [A, B, C] and indeks 1 the list becomes [A, C, B]. The last index, 2
        /// here, returns false because nothing is below it, and on an empty list Count - 1 is -1,
        /// so every index fails.
        /// </summary>
        public Boolean PrzesunLokalWdol(int indeks)
        {
            if (indeks >= 0 && indeks < lokale.Count - 1)
            {
                Lokal temp = lokale[indeks + 1];
                lokale[indeks + 1] = lokale[indeks];
                lokale[indeks] = temp;
                FireLokaleChangedEvent(EventArgs.Empty);
                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// Replaces the unit at indeks by removing and inserting at the same position, so the rest
        /// keep their order. An index outside 0..Count-1 makes RemoveAt throw
        /// ArgumentOutOfRangeException before the list changes, and then no event is raised.
        /// </summary>
        public void PodmienLokal(int indeks, Lokal lokal)
        {
            lokale.RemoveAt(indeks);
            lokale.Insert(indeks, lokal);
            FireLokaleChangedEvent(EventArgs.Empty);
        }

        public delegate void LokaleDelegate(object sender, EventArgs e);
        /// <summary>
        /// Raised by every list helper that changes the list and by OdswiezWszystkieDane, but not
        /// by the Lokale setter or by direct edits to the returned list.
        /// </summary>
        public event LokaleDelegate LokaleChanged;
        private void FireLokaleChangedEvent(EventArgs e)
        {
            if (LokaleChanged != null)
            {
                LokaleChanged(this, e);
            }
        }

        /// <summary>
        /// Assigning raises OptyChanged but does not call opty.OdswiezWszystkieDane; that refresh
        /// is passed on only inside this class's OdswiezWszystkieDane.
        /// </summary>
        public Optymalizacja Opty
        {
            get { return opty; }
            set 
            { 
                opty = value;
                FireOptyChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void OptyDelegate(object sender, EventArgs e);
        public event OptyDelegate OptyChanged;
        private void FireOptyChangedEvent(EventArgs e)
        {
            if (OptyChanged != null)
            {
                OptyChanged(this, e);
            }
        }

        /// <summary>
        /// nfos is only stored and announced here; no member of this class reads it.
        /// </summary>
        public NFOS Nfos
        {
            get { return nfos; }
            set 
            {
                nfos = value;
                FireNfosChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void NfosDelegate(object sender, EventArgs e);
        public event NfosDelegate NfosChanged;
        private void FireNfosChangedEvent(EventArgs e)
        {
            if (NfosChanged != null)
            {
                NfosChanged(this, e);
            }
        }

        /*
         * Internal properties
         */

        internal decimal PowierzchniaOgrzewana
        {
            // Sums over all units on every read, with no cached total; an empty list gives 0.
            get
            {
                decimal result = 0;
                foreach (Lokal lokal in lokale)
                {
                    // Only units whose CzyLokalOgrzewany is true count: heated units of 50 and 30
                    // plus an unheated one give 80.
                    if (lokal.CzyLokalOgrzewany)
                    {
                        result += lokal.PowierzchniaOgrzewana();
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Adds Kubatura_NUM of every room in a heated unit whose RodzajWentylacji is any text
        /// other than exactly "naturalna". The comparison is ordinal and case-sensitive, so
        /// "Naturalna" or a null value count as mechanical. Rooms in unheated units are skipped.
        /// Example: a heated unit with a 40 room on mechanical ventilation and a 20 "naturalna"
        /// room gives 40.
        /// </summary>
        internal decimal KubaturaWentylowanaMechanicznie()
        {
            decimal result = 0;
            foreach (Lokal lokal in lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                    {
                        if (pom.RodzajWentylacji != "naturalna")
                        {
                            result += pom.Kubatura_NUM;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same unit and room filter as KubaturaWentylowanaMechanicznie but sums
        /// StrumienPowNawiewMech_NUM, so volume, supply and exhaust all cover the same set of
        /// rooms; changing the filter in one of the three without the others would make them count
        /// different rooms.
        /// </summary>
        internal decimal StrumienPowNawiew()
        {
            decimal result = 0;
            foreach (Lokal lokal in lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                    {
                        if (pom.RodzajWentylacji != "naturalna")
                        {
                            result += pom.StrumienPowNawiewMech_NUM;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Exhaust counterpart of StrumienPowNawiew with the same filter; with no heated units, or
        /// no rooms other than "naturalna" ones, it returns 0 just like the other two sums.
        /// </summary>
        internal decimal StrumienPowWywiew()
        {
            decimal result = 0;
            foreach (Lokal lokal in lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                    {
                        if (pom.RodzajWentylacji != "naturalna")
                        {
                            result += pom.StrumienPowWywiewMech_NUM;
                        }
                    }
                }
            }
            return result;
        }
    }
}
