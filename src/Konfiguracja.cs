/*
 * Holds the fixed names the program uses to reach its data. These cover table, column and relation
 * names for the shipped catalogue data, database, table and column names for the user's own
 * databases, and the absolute paths of program, report, help, data and settings files. Each name
 * sits in a private static string set by its initializer, is read through a getter without a
 * setter, and is never assigned again in this class. Path getters cache nothing. They rebuild
 * their string on every read from the program folder, the Documents or local application data
 * folder, the TEMP variable, or the deployment's data folder.
 */
using System;
using System.Windows.Forms;
using System.Deployment.Application;

namespace ALLARA
{
    /// <summary>
    /// Klasa wykorzystywana do przechowywania stalych parametrow konfiguracji programu
    /// </summary>
    public static class Konfiguracja
    {
        #region Pola

         // Pola i właściwości z nazwami bazy danych ##############################################################

        private static string nazwaAtrybutuWersjaDanych = "wersja_danych";

        /// <summary>
        /// These are the table names of the shipped catalogue data, and each is read back through
        /// the matching Tabela property in the next region. The user databases further down reuse
        /// two of these strings, T_Materialy and T_MostkiLiniowe, under their own constants. The
        /// catalogue and local sets can therefore be renamed independently, but a change to one
        /// copy does not follow to the other.
        /// </summary>
        private static string tabelaStolarkaTypowa = "T_StolarkaTypowa";
        /// <summary>
        /// T_Wycinki holds column names that largely repeat those of T_Warstwy. The comparison is
        /// noted at the cut-out columns.
        /// </summary>
        private static string tabelaWycinki = "T_Wycinki";
        private static string tabelaKotly = "T_Kotly";
        private static string tabelaMaterialy = "T_Materialy";
        private static string tabelaGrupyMaterialow = "T_GrupyMaterialow";
        private static string tabelaWarstwy = "T_Warstwy";
        private static string tabelaPrzegrodyTypowe = "T_PrzegrodyTypowe";
        private static string tabelaPoprawkiStropodachy = "T_PoprawkiStropodachy";
        /// <summary>
        /// The three correction tables, PoprawkiStropodachy, PoprawkiNieszczelnosci and
        /// PoprawkiLaczniki, each list id_przegrody as their first column constant below.
        /// </summary>
        private static string tabelaPoprawkiNieszczelnosci = "T_PoprawkiNieszczelnosci";
        private static string tabelaPoprawkiLaczniki = "T_PoprawkiLaczniki";
        private static string tabelaPomieszczeniaTypowe = "T_PomieszczeniaTypowe";
        private static string tabelaMostkiLiniowe = "T_MostkiLiniowe";
        private static string tabelaStacjeMeteorologiczneAudyt = "T_StacjeMeteorologiczneAudyt";
        /// <summary>
        /// The next three tables form one connector group. Two hold connector descriptions and the
        /// third holds psi_eq values, as their column lists below show.
        /// </summary>
        private static string tabelaSchockTypyLacznikow = "T_SchockTypyLacznikow";
        private static string tabelaSchockLaczniki = "T_SchockLaczniki";
        private static string tabelaSchockPsiEq = "T_SchockPsiEq";

        /// <summary>
        /// The relation string reads FK_, then T_Materialy, then T_GrupyMaterialow, so the
        /// materials table is named before the groups table. The property name puts the groups
        /// first. Whatever matches this relation by name sees exactly this string, with this order
        /// and case.
        /// </summary>
        private static string relacjaGrupaMaterialow_Materialy = "FK_T_Materialy_T_GrupyMaterialow";

        /// <summary>
        /// Columns of the connector-type table are rodzaj_mostka, typ_lacznika,
        /// informacja_techniczna and czy_zwiekszona_izolacja. Only typ_lacznika also appears in the
        /// connector table below, with the same string but under a separate constant.
        /// </summary>
        private static string poleRodzajMostka_TabelaSchockTypyLacznikow = "rodzaj_mostka";
        private static string poleTypLacznika_TabelaSchockTypyLacznikow = "typ_lacznika";
        private static string poleInformacjaTechniczna_TabelaSchockTypyLacznikow = "informacja_techniczna";
        private static string poleCzyZwiekszonaIzolacja_TabelaSchockTypyLacznikow = "czy_zwiekszona_izolacja";

        /// <summary>
        /// The connector table has six columns. They are the type, poziom_nosnosci,
        /// wariant_sily_poprzecznej, wysokosc_isokorb, and two lambda_eq values.
        /// </summary>
        private static string poleTypLacznika_TabelaSchockLaczniki = "typ_lacznika";
        private static string polePoziomNosnosci_TabelaSchockLaczniki = "poziom_nosnosci";
        private static string poleWariantSilyPoprzecznej_TabelaSchockLaczniki = "wariant_sily_poprzecznej";
        private static string poleWysokoscIsokorb_TabelaSchockLaczniki = "wysokosc_isokorb";
        private static string poleLambdaEq_TabelaSchockLaczniki = "lambda_eq";
        /// <summary>
        /// This column differs from lambda_eq only by the _pozar suffix. Both live in the same
        /// table, so each keeps its own constant.
        /// </summary>
        private static string poleLambdaEqPozar_TabelaSchockLaczniki = "lambda_eq_pozar";

        /// <summary>
        /// The psi_eq table has five columns: grubosc_lacznika, u_przegrody, lambda_eq, psi_eq and
        /// frsi. The C# names in this group spell the table Shock, while the table constant and the
        /// two groups above spell it Schock. A text search for one spelling does not find the
        /// other.
        /// </summary>
        private static string poleGruboscLacznika_TabelaShockPsiEq = "grubosc_lacznika";
        private static string poleUPrzegrody_TabelaShockPsiEq = "u_przegrody";
        /// <summary>
        /// lambda_eq here is the same string as in the connector table above. Each table still has
        /// its own constant and property.
        /// </summary>
        private static string poleLambdaEq_TabelaShockPsiEq = "lambda_eq";
        private static string polePsiEq_TabelaShockPsiEq = "psi_eq";
        private static string poleFRsi_TabelaShockPsiEq = "frsi";

        // Pola z nazwami pol dla tabeli stolarka typowa
        private static string poleNazwa_TabelaStolarkaTypowa = "nazwa";
        /// <summary>
        /// The stored values keep mixed case, with a capital U in wsp_U and lower case in wsp_g and
        /// wsp_a. Any case-sensitive column lookup must use them exactly as written.
        /// </summary>
        private static string poleWspU_TabelaStolarkaTypowa = "wsp_U";
        private static string poleWsp_g_TabelaStolarkaTypowa = "wsp_g";
        private static string poleWsp_a_TabelaStolarkaTypowa = "wsp_a";

        #region Baza stolarka typowa

        /// <summary>
        /// Zwraca wartość pola nazwa dla tabeli stolarka typowa
        /// </summary>
        public static string PoleNazwa_TabelaStolarkaTypowa
        {
            // The getter returns the field as initialized. There is no setter, so this column name
            // changes only by editing the initializer.
            get { return poleNazwa_TabelaStolarkaTypowa; }
        }
        /// <summary>
        /// Zwraca wartość pola wsp_U dla tabeli stolarka typowa
        /// </summary>
        public static string PoleWspU_TabelaStolarkaTypowa
        {
            get { return poleWspU_TabelaStolarkaTypowa; }
        }
        /// <summary>
        /// Zwraca wartość pola wsp_g dla tabeli stolarka typowa
        /// </summary>
        public static string PoleWsp_g_TabelaStolarkaTypowa
        {
            get { return poleWsp_g_TabelaStolarkaTypowa; }
        }
        /// <summary>
        /// Zwraca wartość pola wsp_a dla tabeli stolarka typowa
        /// </summary>
        public static string PoleWsp_a_TabelaStolarkaTypowa
        {
            get { return poleWsp_a_TabelaStolarkaTypowa; }
        }

        #endregion

        /// <summary>
        /// The fuel and tariff tables fall into three parallel sets: rodzaje paliw with paliwa,
        /// then the EE tariff groups with EE tariffs, then the gas tariff groups with gas tariffs.
        /// </summary>
        private static string tabelaRodzajePaliw = "T_RodzajePaliw";
        private static string tabelaGrupyTaryfoweEE = "T_GrupyTaryfoweEE";
        private static string tabelaGrupyTaryfoweGaz = "T_GrupyTaryfoweGaz";
        private static string tabelaPaliwa = "T_Paliwa";
        private static string tabelaTaryfyEE = "T_TaryfyEE";
        /// <summary>
        /// Their properties are declared after the connector groups in the next region, although
        /// these fields come earlier. Look there by name, not by position.
        /// </summary>
        private static string tabelaTaryfyGaz = "T_TaryfyGaz";

        // Pola z nazwami pol dla tabeli rodzaje paliw
        private static string poleNazwa_TabelaRodzajePaliw = "nazwa";
        // Pola z nazwami pol dla tabeli grupy taryfowe EE
        private static string poleNazwa_TabelaGrupyTaryfoweEE = "nazwa";
        // Pola z nazwami pol dla tabeli grupy taryfowe gaz
        private static string poleNazwa_TabelaGrupyTaryfoweGaz = "nazwa";
        // Pola z nazwami pol dla tabeli paliwa
        private static string poleWartoscOpalowa_TabelaPaliwa = "wartosc_opalowa";
        /// <summary>
        /// All six fuel and tariff tables store their name in the same string, nazwa, yet each has
        /// its own constant. The translation columns that follow are named literal in the three
        /// group tables. In paliwa the column is rodzaj_literal, and in the two tariff tables it is
        /// grupa_literal.
        /// </summary>
        private static string poleNazwa_TabelaPaliwa = "nazwa";
        // Pola z nazwami pol dla tabeli taryfy EE
        private static string poleNazwa_TabelaTaryfyEE = "nazwa";
        // Pola z nazwami pol dla tabeli taryfy gaz
        private static string poleNazwa_TabelaTaryfyGaz = "nazwa";

         // Pola wykorzystywane do tlumaczenia slownikow ##########################################################

        // Pola z nazwami pol dla tabeli rodzaje paliw
        private static string poleLiteral_TabelaRodzajePaliw = "literal";
        // Pola z nazwami pol dla tabeli paliwa
        private static string poleRodzajLiteral_TabelaPaliwa = "rodzaj_literal";
        // Pola z nazwami pol dla tabeli grupy taryfowe gaz
        private static string poleLiteral_TabelaGrupyTaryfoweGaz = "literal";
        // Pola z nazwami pol dla tabeli taryfy gaz
        private static string poleGrupaLiteral_TabelaTaryfyGaz = "grupa_literal";
        // Pola z nazwami pol dla tabeli grupy taryfowe EE
        private static string poleLiteral_TabelaGrupyTaryfoweEE = "literal";
        // Pola z nazwami pol dla tabeli taryfy EE
        private static string poleGrupaLiteral_TabelaTaryfyEE = "grupa_literal";

        // Pola z nazwami pol dla tabeli grupy materialów
        private static string poleNazwaGrupy_TabelaGrupyMaterialow = "nazwa_grupy";

        // Pola z nazwami pol dla tabeli materialy
        private static string poleNazwaMaterialu_TabelaMaterialy = "nazwa_materialu";
        /// <summary>
        /// The materials table holds a material name, its group, two lambda values
        /// (lambda_sredniowilgotne and lambda_wilgotne), bulk density, specific heat, thickness and
        /// izolacyjny. The local materials table of the user database repeats every one of these
        /// strings except nazwa_grupy, for which it has no constant.
        /// </summary>
        private static string poleNazwaGrupy_TabelaMaterialy = "nazwa_grupy";
        /// <summary>
        /// Both lambda column strings also appear, as lambda_sw and lambda_w, in the layer and
        /// cut-out tables. Those are shorter strings, not the same columns by name.
        /// </summary>
        private static string poleLambdaSrednioWilgotne_TabelaMaterialy = "lambda_sredniowilgotne";
        private static string poleLambdaWilgotne_TabelaMaterialy = "lambda_wilgotne";
        private static string poleGestoscObjetosciowa_TabelaMaterialy = "gestosc_objetosciowa";
        private static string poleCieploWlasciwe_TabelaMaterialy = "cieplo_wlasciwe";
        private static string poleGrubosc_TabelaMaterialy = "grubosc";
        /// <summary>
        /// The stored value is izolacyjny, while the layer and cut-out tables use izolacyjna. The
        /// two spellings name different columns, so a constant from one table does not fit the
        /// other.
        /// </summary>
        private static string poleIzolacyjny_TabelaMaterialy = "izolacyjny";

        // Pola z nazwami pol dla tabeli przegrody typowe
        private static string poleGrupaTechnologii_TabelaPrzegrodyTypowe = "grupa_technologii";
        /// <summary>
        /// id_przegrody is the same string in six tables: this one, the layers, the cut-outs and
        /// the three correction tables. Each table still reads it through its own property, so a
        /// change to one constant leaves the others pointing at the old name.
        /// </summary>
        private static string poleRodzajPrzegrody_TabelaPrzegrodyTypowe = "rodzaj_przegrody";
        private static string poleNazwaPrzegrody_TabelaPrzegrodyTypowe = "nazwa_przegrody";
        private static string poleIdPrzegrody_TabelaPrzegrodyTypowe = "id_przegrody";
        private static string poleOpisPrzegrody_TabelaPrzegrodyTypowe = "opis_przegrody";
        /// <summary>
        /// wartosc_poprawki_wlasnej is the only correction-related column kept directly on the
        /// partition table. The three correction tables hold theirs separately.
        /// </summary>
        private static string poleWartoscPoprawkiWlasnej_TabelaPrzegrodyTypowe = "wartosc_poprawki_wlasnej";

        // Pola z nazwami pol dla tabeli warstwy
        private static string poleIdPrzegrody_TabelaWarstwy = "id_przegrody";
        /// <summary>
        /// The layer table lists twelve columns. lp_warstwy and nazwa_warstwy appear with the same
        /// strings in the cut-out table.
        /// </summary>
        private static string poleLpWarstwy_TabelaWarstwy = "lp_warstwy";
        private static string poleNazwaWarstwy_TabelaWarstwy = "nazwa_warstwy";
        private static string poleRodzajWarstwy_TabelaWarstwy = "rodzaj_warstwy";
        private static string poleTypWarstwyPowietrza_TabelaWarstwy = "typ_warstwy_powietrza";
        /// <summary>
        /// grubosc is the same string here and in the materials table. The cut-out table has no
        /// grubosc constant and uses pole_powierzchni instead.
        /// </summary>
        private static string poleGrubosc_TabelaWarstwy = "grubosc";
        private static string poleLambdaW_TabelaWarstwy = "lambda_w";
        private static string poleLambdaSW_TabelaWarstwy = "lambda_sw";
        /// <summary>
        /// opor appears only in the layer table. Neither the cut-outs nor the materials have a
        /// column constant with this string.
        /// </summary>
        private static string poleOpor_TabelaWarstwy = "opor";
        private static string poleGestosc_TabelaWarstwy = "gestosc";
        private static string poleCieploWlasciwe_TabelaWarstwy = "cieplo_wlasciwe";
        private static string poleIzolacyjna_TabelaWarstwy = "izolacyjna";

        // Pola z nazwami pol dla tabeli wycinki
        private static string poleIdPrzegrody_TabelaWycinki = "id_przegrody";
        /// <summary>
        /// The cut-out columns repeat the layer strings id_przegrody, lp_warstwy, nazwa_warstwy,
        /// typ_warstwy_powietrza, lambda_w, lambda_sw, gestosc, cieplo_wlasciwe and izolacyjna.
        /// Where the layers have grubosc, the cut-outs have pole_powierzchni. They have no
        /// rodzaj_warstwy or opor column.
        /// </summary>
        private static string poleLpWarstwy_TabelaWycinki = "lp_warstwy";
        private static string poleNazwaWarstwy_TabelaWycinki = "nazwa_warstwy";
        private static string poleTypWarstwyPowietrza_TabelaWycinki = "typ_warstwy_powietrza";
        private static string polePolePowierzchni_TabelaWycinki = "pole_powierzchni";
        private static string poleLambdaW_TabelaWycinki = "lambda_w";
        private static string poleLambdaSW_TabelaWycinki = "lambda_sw";
        private static string poleGestosc_TabelaWycinki = "gestosc";
        private static string poleCieploWlasciwe_TabelaWycinki = "cieplo_wlasciwe";
        private static string poleIzolacyjna_TabelaWycinki = "izolacyjna";

        // Pola z nazwami pol dla tabeli poprawki laczniki
        private static string poleIdPrzegrody_TabelaPoprawkiLaczniki = "id_przegrody";
        /// <summary>
        /// The connector corrections hold the connector type, its lambda, the connector count and
        /// the connector area. Like the other correction tables, they sit beside id_przegrody.
        /// typ_lacznika here matches the string used in both connector tables above.
        /// </summary>
        private static string poleTypLacznika_TabelaPoprawkiLaczniki = "typ_lacznika";
        private static string poleWspLambdaLacznika_TabelaPoprawkiLaczniki = "wsp_lambda_lacznika";
        private static string poleLiczbaLacznikow_TabelaPoprawkiLaczniki = "liczba_lacznikow";
        private static string polePoleLacznika_TabelaPoprawkiLaczniki = "pole_lacznika";

        // Pola z nazwami pol dla tabeli poprawki stropodachy
        private static string poleIdPrzegrody_TabelaPoprawkiStropodachy = "id_przegrody";
        /// <summary>
        /// The flat-roof corrections have four value columns after id_przegrody. lp_membrany shares
        /// the lp_ prefix with lp_warstwy and lp_izolacji but is a separate column.
        /// </summary>
        private static string poleWielkoscOpadu_TabelaPoprawkiStropodachy = "wielkosc_opadu";
        private static string poleWspFiltracji_TabelaPoprawkiStropodachy = "wsp_filtracji";
        private static string poleWspStrat_TabelaPoprawkiStropodachy = "wsp_strat";
        private static string poleLpMembrany_TabelaPoprawkiStropodachy = "lp_membrany";

        // Pola z nazwami pol dla tabeli poprawki nieszczelnosci
        private static string poleIdPrzegrody_TabelaPoprawkiNieszczelnosci = "id_przegrody";
        /// <summary>
        /// The leak corrections carry only two columns besides id_przegrody: poziom_nieszczelnosci
        /// and lp_izolacji.
        /// </summary>
        private static string polePoziomNieszczelnosci_TabelaPoprawkiNieszczelnosci = "poziom_nieszczelnosci";
        private static string poleLpIzolacji_TabelaPoprawkiNieszczelnosci = "lp_izolacji";

        // Pola z nazwami pol dla tabeli pomieszczen typowych
        private static string poleTrybKalkPom_TabelaPomieszczeniaTypowe = "tryb_kalk_pom";
        /// <summary>
        /// The typical-room table lists thirteen columns. These are the calculation mode, name,
        /// krotnosc_wymian, wymiana_na_osobe, typ_brudnego, wymagana_wymiana_brudnego,
        /// przeznaczenie, four attributes (mieszkalne, ogrzewane, z_dziecmi, uzytkowane_pow_12h),
        /// liczba_osob and krotnosc_n_min.
        /// </summary>
        private static string poleNazwa_TabelaPomieszczeniaTypowe = "nazwa";
        private static string poleKrotnoscWymian_TabelaPomieszczeniaTypowe = "krotnosc_wymian";
        private static string poleWymianaNaOsobe_TabelaPomieszczeniaTypowe = "wymiana_na_osobe";
        private static string poleTypBrudnego_TabelaPomieszczeniaTypowe = "typ_brudnego";
        private static string poleWymaganaWymianaBrudnego_TabelaPomieszczeniaTypowe = "wymagana_wymiana_brudnego";
        /// <summary>
        /// przeznaczenie is also the string of the boilers table's column. The two are kept as
        /// separate constants.
        /// </summary>
        private static string polePrzeznaczenie_TabelaPomieszczeniaTypowe = "przeznaczenie";
        private static string poleMieszkalne_TabelaPomieszczeniaTypowe = "mieszkalne";
        private static string poleOgrzewane_TabelaPomieszczeniaTypowe = "ogrzewane";
        private static string poleZ_Dziecmi_TabelaPomieszczeniaTypowe = "z_dziecmi";
        private static string poleUzytkowanePow12h_TabelaPomieszczeniaTypowe = "uzytkowane_pow_12h";
        private static string poleLiczbaOsob_TabelaPomieszczeniaTypowe = "liczba_osob";
        /// <summary>
        /// The constant's name and the stored string differ: callers use
        /// PoleKrotnoscWg12831_TabelaPomieszczeniaTypowe, and that reads the column krotnosc_n_min.
        /// Renaming either side leaves the other untouched.
        /// </summary>
        private static string poleKrotnoscWg12831_TabelaPomieszczeniaTypowe = "krotnosc_n_min";
       
        // Pola z nazwami pol dla tabeli mostki liniowe
        private static string poleNazwaGrupy_TabelaMostkiLiniowe = "nazwa_grupy";
        /// <summary>
        /// The catalogue and local bridge constants share the PoleNazwaMostka name. Here the value
        /// is nazwa_katalogowa, while in the user's local bridge table it is nazwa_mostka, so the
        /// two tables do not share this column name.
        /// </summary>
        private static string poleNazwaMostka_TabelaMostkiLiniowe = "nazwa_katalogowa";
        private static string poleWspPsi_TabelaMostkiLiniowe = "wsp_psi";

        // Pola z nazwami pol dla tabeli kotly
        private static string poleProducent_TabelaKotly = "producent";
        /// <summary>
        /// The boiler table has five columns: producent, nosnik_energii, przeznaczenie, nazwa and
        /// sprawnosc.
        /// </summary>
        private static string poleNosnikEnergii_TabelaKotly = "nosnik_energii";
        private static string polePrzeznaczenie_TabelaKotly = "przeznaczenie";
        private static string poleNazwa_TabelaKotly = "nazwa";
        private static string poleSprawnosc_TabelaKotly = "sprawnosc";

        // Pola z nazwami pol dla tabeli DaneSrodowiskowe
        private static string poleStacjaMeteorologiczna_TabelaStacjeMeteorologiczneAudyt = "stacja_meteo";
        /// <summary>
        /// The trailing underscore is part of the stored string. The same holds for two temperature
        /// columns of the local station table, so these values must be kept exactly, underscore
        /// included, when edited.
        /// </summary>
        private static string poleLiczbaDniOgrzewania_TabelaTabelaStacjeMeteorologiczneAudyt = "liczba_dni_ogrzewania_";

        #endregion
        #region Właściwości z nazwami bazy danych

        /// <summary>
        /// Every property from here to the end of the region returns its private field unchanged,
        /// and none has a setter. The strings can therefore change only at their initializers
        /// above.
        /// </summary>
        public static string NazwaAtrybutuWersjaDanych { get { return nazwaAtrybutuWersjaDanych; } }

        /// <summary>
        /// There are sixteen table properties, in the same order as the sixteen table fields they
        /// return.
        /// </summary>
        public static string TabelaStolarkaTypowa { get { return tabelaStolarkaTypowa; } }
        public static string TabelaWycinki { get { return tabelaWycinki; } }
        public static string TabelaKotly { get { return tabelaKotly; } }
        public static string TabelaMaterialy { get { return tabelaMaterialy; } }
        public static string TabelaGrupyMaterialow { get { return tabelaGrupyMaterialow; } }
        public static string TabelaWarstwy { get { return tabelaWarstwy; } }
        public static string TabelaPrzegrodyTypowe { get { return tabelaPrzegrodyTypowe; } }
        public static string TabelaPoprawkiStropodachy { get { return tabelaPoprawkiStropodachy; } }
        public static string TabelaPoprawkiNieszczelnosci { get { return tabelaPoprawkiNieszczelnosci; } }
        public static string TabelaPoprawkiLaczniki { get { return tabelaPoprawkiLaczniki; } }
        public static string TabelaPomieszczeniaTypowe { get { return tabelaPomieszczeniaTypowe; } }
        public static string TabelaMostkiLiniowe { get { return tabelaMostkiLiniowe; } }
        public static string TabelaStacjeMeteorologiczneAudyt { get { return tabelaStacjeMeteorologiczneAudyt; } }
        public static string TabelaSchockTypyLacznikow { get { return tabelaSchockTypyLacznikow; } }
        public static string TabelaSchockLaczniki { get { return tabelaSchockLaczniki; } }
        public static string TabelaSchockPsiEq { get { return tabelaSchockPsiEq; } }

        /// <summary>
        /// The property returns the relation string unchanged. Note that its name orders the tables
        /// groups-then-materials while the value orders them materials-then-groups.
        /// </summary>
        public static string RelacjaGrupaMaterialow_Materialy { get { return relacjaGrupaMaterialow_Materialy; } }

        public static string PoleRodzajMostka_TabelaSchockTypyLacznikow { get { return poleRodzajMostka_TabelaSchockTypyLacznikow; } }
        public static string PoleTypLacznika_TabelaSchockTypyLacznikow { get { return poleTypLacznika_TabelaSchockTypyLacznikow; } }
        public static string PoleInformacjaTechniczna_TabelaSchockTypyLacznikow { get { return poleInformacjaTechniczna_TabelaSchockTypyLacznikow; } }
        public static string PoleCzyZwiekszonaIzolacja_TabelaSchockTypyLacznikow { get { return poleCzyZwiekszonaIzolacja_TabelaSchockTypyLacznikow; } }

        /// <summary>
        /// typ_lacznika is returned here and by the connector-type property above. These are two
        /// properties with the same value, kept apart per table.
        /// </summary>
        public static string PoleTypLacznika_TabelaSchockLaczniki { get { return poleTypLacznika_TabelaSchockLaczniki; } }
        public static string PolePoziomNosnosci_TabelaSchockLaczniki { get { return polePoziomNosnosci_TabelaSchockLaczniki; } }
        public static string PoleWariantSilyPoprzecznej_TabelaSchockLaczniki { get { return poleWariantSilyPoprzecznej_TabelaSchockLaczniki; } }
        public static string PoleWysokoscIsokorb_TabelaSchockLaczniki { get { return poleWysokoscIsokorb_TabelaSchockLaczniki; } }
        public static string PoleLambdaEq_TabelaSchockLaczniki { get { return poleLambdaEq_TabelaSchockLaczniki; } }
        public static string PoleLambdaEqPozar_TabelaSchockLaczniki { get { return poleLambdaEqPozar_TabelaSchockLaczniki; } }

        /// <summary>
        /// These five properties carry the Shock spelling of their fields, so they sit apart from
        /// the Schock table property in any name search.
        /// </summary>
        public static string PoleGruboscLacznika_TabelaShockPsiEq { get { return poleGruboscLacznika_TabelaShockPsiEq; } }
        public static string PoleUPrzegrody_TabelaShockPsiEq { get { return poleUPrzegrody_TabelaShockPsiEq; } }
        public static string PoleLambdaEq_TabelaShockPsiEq { get { return poleLambdaEq_TabelaShockPsiEq; } }
        public static string PolePsiEq_TabelaShockPsiEq { get { return polePsiEq_TabelaShockPsiEq; } }
        public static string PoleFRsi_TabelaShockPsiEq { get { return poleFRsi_TabelaShockPsiEq; } }

        public static string TabelaRodzajePaliw { get { return tabelaRodzajePaliw; } }
        public static string TabelaGrupyTaryfoweEE { get { return tabelaGrupyTaryfoweEE; } }
        public static string TabelaGrupyTaryfoweGaz { get { return tabelaGrupyTaryfoweGaz; } }
        public static string TabelaPaliwa { get { return tabelaPaliwa; } }
        public static string TabelaTaryfyEE { get { return tabelaTaryfyEE; } }
        public static string TabelaTaryfyGaz { get { return tabelaTaryfyGaz; } }

        /// <summary>
        /// Each of the six name properties returns the string nazwa. They are still distinct
        /// members, so code can switch one table without touching the rest.
        /// </summary>
        public static string PoleNazwa_TabelaRodzajePaliw { get { return poleNazwa_TabelaRodzajePaliw; } }
        public static string PoleNazwa_TabelaGrupyTaryfoweEE { get { return poleNazwa_TabelaGrupyTaryfoweEE; } }
        public static string PoleNazwa_TabelaGrupyTaryfoweGaz { get { return poleNazwa_TabelaGrupyTaryfoweGaz; } }
        public static string PoleWartoscOpalowa_TabelaPaliwa { get { return poleWartoscOpalowa_TabelaPaliwa; } }
        public static string PoleNazwa_TabelaPaliwa { get { return poleNazwa_TabelaPaliwa; } }
        public static string PoleNazwa_TabelaTaryfyEE { get { return poleNazwa_TabelaTaryfyEE; } }
        public static string PoleNazwa_TabelaTaryfyGaz { get { return poleNazwa_TabelaTaryfyGaz; } }

        /// <summary>
        /// Three of these translation properties return literal. The other three return
        /// rodzaj_literal or grupa_literal, matching the fields declared in the translation
        /// section.
        /// </summary>
        public static string PoleLiteral_TabelaRodzajePaliw { get { return poleLiteral_TabelaRodzajePaliw; } }
        public static string PoleRodzajLiteral_TabelaPaliwa { get { return poleRodzajLiteral_TabelaPaliwa; } }
        public static string PoleLiteral_TabelaGrupyTaryfoweGaz { get { return poleLiteral_TabelaGrupyTaryfoweGaz; } }
        public static string PoleGrupaLiteral_TabelaTaryfyGaz { get { return poleGrupaLiteral_TabelaTaryfyGaz; } }
        public static string PoleLiteral_TabelaGrupyTaryfoweEE { get { return poleLiteral_TabelaGrupyTaryfoweEE; } }
        public static string PoleGrupaLiteral_TabelaTaryfyEE { get { return poleGrupaLiteral_TabelaTaryfyEE; } }

        public static string PoleNazwaGrupy_TabelaGrupyMaterialow { get { return poleNazwaGrupy_TabelaGrupyMaterialow; } }

        public static string PoleNazwaMaterialu_TabelaMaterialy { get { return poleNazwaMaterialu_TabelaMaterialy; } }
        public static string PoleNazwaGrupy_TabelaMaterialy { get { return poleNazwaGrupy_TabelaMaterialy; } }
        public static string PoleLambdaSrednioWilgotne_TabelaMaterialy { get { return poleLambdaSrednioWilgotne_TabelaMaterialy; } }
        public static string PoleLambdaWilgotne_TabelaMaterialy { get { return poleLambdaWilgotne_TabelaMaterialy; } }
        public static string PoleGestoscObjetosciowa_TabelaMaterialy { get { return poleGestoscObjetosciowa_TabelaMaterialy; } }
        public static string PoleCieploWlasciwe_TabelaMaterialy { get { return poleCieploWlasciwe_TabelaMaterialy; } }
        public static string PoleGrubosc_TabelaMaterialy { get { return poleGrubosc_TabelaMaterialy; } }
        public static string PoleIzolacyjny_TabelaMaterialy { get { return poleIzolacyjny_TabelaMaterialy; } }

        /// <summary>
        /// These are the partition properties. PoleIdPrzegrody exists under this name for six
        /// tables, and all six return id_przegrody.
        /// </summary>
        public static string PoleGrupaTechnologii_TabelaPrzegrodyTypowe { get { return poleGrupaTechnologii_TabelaPrzegrodyTypowe; } }
        public static string PoleRodzajPrzegrody_TabelaPrzegrodyTypowe { get { return poleRodzajPrzegrody_TabelaPrzegrodyTypowe; } }
        public static string PoleNazwaPrzegrody_TabelaPrzegrodyTypowe { get { return poleNazwaPrzegrody_TabelaPrzegrodyTypowe; } }
        public static string PoleIdPrzegrody_TabelaPrzegrodyTypowe { get { return poleIdPrzegrody_TabelaPrzegrodyTypowe; } }
        public static string PoleOpisPrzegrody_TabelaPrzegrodyTypowe { get { return poleOpisPrzegrody_TabelaPrzegrodyTypowe; } }
        public static string PoleWartoscPoprawkiWlasnej_TabelaPrzegrodyTypowe { get { return poleWartoscPoprawkiWlasnej_TabelaPrzegrodyTypowe; } }

        /// <summary>
        /// The layer properties return the twelve layer columns in field order.
        /// </summary>
        public static string PoleIdPrzegrody_TabelaWarstwy { get { return poleIdPrzegrody_TabelaWarstwy; } }
        public static string PoleLpWarstwy_TabelaWarstwy { get { return poleLpWarstwy_TabelaWarstwy; } }
        public static string PoleNazwaWarstwy_TabelaWarstwy { get { return poleNazwaWarstwy_TabelaWarstwy; } }
        public static string PoleRodzajWarstwy_TabelaWarstwy { get { return poleRodzajWarstwy_TabelaWarstwy; } }
        public static string PoleTypWarstwyPowietrza_TabelaWarstwy { get { return poleTypWarstwyPowietrza_TabelaWarstwy; } }
        public static string PoleGrubosc_TabelaWarstwy { get { return poleGrubosc_TabelaWarstwy; } }
        public static string PoleLambdaW_TabelaWarstwy { get { return poleLambdaW_TabelaWarstwy; } }
        public static string PoleLambdaSW_TabelaWarstwy { get { return poleLambdaSW_TabelaWarstwy; } }
        public static string PoleOpor_TabelaWarstwy { get { return poleOpor_TabelaWarstwy; } }
        public static string PoleGestosc_TabelaWarstwy { get { return poleGestosc_TabelaWarstwy; } }
        public static string PoleCieploWlasciwe_TabelaWarstwy { get { return poleCieploWlasciwe_TabelaWarstwy; } }
        public static string PoleIzolacyjna_TabelaWarstwy { get { return poleIzolacyjna_TabelaWarstwy; } }

        /// <summary>
        /// The cut-out properties mirror the layer ones except for PolePolePowierzchni. They have
        /// no Rodzaj or Opor property.
        /// </summary>
        public static string PoleIdPrzegrody_TabelaWycinki { get { return poleIdPrzegrody_TabelaWycinki; } }
        public static string PoleLpWarstwy_TabelaWycinki { get { return poleLpWarstwy_TabelaWycinki; } }
        public static string PoleNazwaWarstwy_TabelaWycinki { get { return poleNazwaWarstwy_TabelaWycinki; } }
        public static string PoleTypWarstwyPowietrza_TabelaWycinki { get { return poleTypWarstwyPowietrza_TabelaWycinki; } }
        public static string PolePolePowierzchni_TabelaWycinki { get { return polePolePowierzchni_TabelaWycinki; } }
        public static string PoleLambdaW_TabelaWycinki { get { return poleLambdaW_TabelaWycinki; } }
        public static string PoleLambdaSW_TabelaWycinki { get { return poleLambdaSW_TabelaWycinki; } }
        public static string PoleGestosc_TabelaWycinki { get { return poleGestosc_TabelaWycinki; } }
        public static string PoleCieploWlasciwe_TabelaWycinki { get { return poleCieploWlasciwe_TabelaWycinki; } }
        public static string PoleIzolacyjna_TabelaWycinki { get { return poleIzolacyjna_TabelaWycinki; } }

        /// <summary>
        /// The three correction groups each start with their own PoleIdPrzegrody property.
        /// </summary>
        public static string PoleIdPrzegrody_TabelaPoprawkiLaczniki { get { return poleIdPrzegrody_TabelaPoprawkiLaczniki; } }
        public static string PoleTypLacznika_TabelaPoprawkiLaczniki { get { return poleTypLacznika_TabelaPoprawkiLaczniki; } }
        public static string PoleWspLambdaLacznika_TabelaPoprawkiLaczniki { get { return poleWspLambdaLacznika_TabelaPoprawkiLaczniki; } }
        public static string PoleLiczbaLacznikow_TabelaPoprawkiLaczniki { get { return poleLiczbaLacznikow_TabelaPoprawkiLaczniki; } }
        public static string PolePoleLacznika_TabelaPoprawkiLaczniki { get { return polePoleLacznika_TabelaPoprawkiLaczniki; } }

        public static string PoleIdPrzegrody_TabelaPoprawkiStropodachy { get { return poleIdPrzegrody_TabelaPoprawkiStropodachy; } }
        public static string PoleWielkoscOpadu_TabelaPoprawkiStropodachy { get { return poleWielkoscOpadu_TabelaPoprawkiStropodachy; } }
        public static string PoleWspFiltracji_TabelaPoprawkiStropodachy { get { return poleWspFiltracji_TabelaPoprawkiStropodachy; } }
        public static string PoleWspStrat_TabelaPoprawkiStropodachy { get { return poleWspStrat_TabelaPoprawkiStropodachy; } }
        public static string PoleLpMembrany_TabelaPoprawkiStropodachy { get { return poleLpMembrany_TabelaPoprawkiStropodachy; } }

        public static string PoleIdPrzegrody_TabelaPoprawkiNieszczelnosci { get { return poleIdPrzegrody_TabelaPoprawkiNieszczelnosci; } }
        public static string PolePoziomNieszczelnosci_TabelaPoprawkiNieszczelnosci { get { return polePoziomNieszczelnosci_TabelaPoprawkiNieszczelnosci; } }
        public static string PoleLpIzolacji_TabelaPoprawkiNieszczelnosci { get { return poleLpIzolacji_TabelaPoprawkiNieszczelnosci; } }

        /// <summary>
        /// The room properties return the thirteen room columns in field order. The last one
        /// returns krotnosc_n_min despite its name.
        /// </summary>
        public static string PoleTrybKalkPom_TabelaPomieszczeniaTypowe { get { return poleTrybKalkPom_TabelaPomieszczeniaTypowe; } }
        public static string PoleNazwa_TabelaPomieszczeniaTypowe { get { return poleNazwa_TabelaPomieszczeniaTypowe; } }
        public static string PoleKrotnoscWymian_TabelaPomieszczeniaTypowe { get { return poleKrotnoscWymian_TabelaPomieszczeniaTypowe; } }
        public static string PoleWymianaNaOsobe_TabelaPomieszczeniaTypowe { get { return poleWymianaNaOsobe_TabelaPomieszczeniaTypowe; } }
        public static string PoleTypBrudnego_TabelaPomieszczeniaTypowe { get { return poleTypBrudnego_TabelaPomieszczeniaTypowe; } }
        public static string PoleWymaganaWymianaBrudnego_TabelaPomieszczeniaTypowe { get { return poleWymaganaWymianaBrudnego_TabelaPomieszczeniaTypowe; } }
        public static string PolePrzeznaczenie_TabelaPomieszczeniaTypowe { get { return polePrzeznaczenie_TabelaPomieszczeniaTypowe; } }
        public static string PoleMieszkalne_TabelaPomieszczeniaTypowe { get { return poleMieszkalne_TabelaPomieszczeniaTypowe; } }
        public static string PoleOgrzewane_TabelaPomieszczeniaTypowe { get { return poleOgrzewane_TabelaPomieszczeniaTypowe; } }
        public static string PoleZ_Dziecmi_TabelaPomieszczeniaTypowe { get { return poleZ_Dziecmi_TabelaPomieszczeniaTypowe; } }
        public static string PoleUzytkowanePow12h_TabelaPomieszczeniaTypowe { get { return poleUzytkowanePow12h_TabelaPomieszczeniaTypowe; } }
        public static string PoleLiczbaOsob_TabelaPomieszczeniaTypowe { get { return poleLiczbaOsob_TabelaPomieszczeniaTypowe; } }
        public static string PoleKrotnoscWg12831_TabelaPomieszczeniaTypowe { get { return poleKrotnoscWg12831_TabelaPomieszczeniaTypowe; } }

        /// <summary>
        /// PoleNazwaMostka_TabelaMostkiLiniowe returns nazwa_katalogowa, unlike the local-table
        /// property of the same stem, which returns nazwa_mostka.
        /// </summary>
        public static string PoleNazwaGrupy_TabelaMostkiLiniowe { get { return poleNazwaGrupy_TabelaMostkiLiniowe; } }
        public static string PoleNazwaMostka_TabelaMostkiLiniowe { get { return poleNazwaMostka_TabelaMostkiLiniowe; } }
        public static string PoleWspPsi_TabelaMostkiLiniowe { get { return poleWspPsi_TabelaMostkiLiniowe; } }

        public static string PoleProducent_TabelaKotly { get { return poleProducent_TabelaKotly; } }
        public static string PoleNosnikEnergii_TabelaKotly { get { return poleNosnikEnergii_TabelaKotly; } }
        public static string PolePrzeznaczenie_TabelaKotly { get { return polePrzeznaczenie_TabelaKotly; } }
        public static string PoleNazwa_TabelaKotly { get { return poleNazwa_TabelaKotly; } }
        public static string PoleSprawnosc_TabelaKotly { get { return poleSprawnosc_TabelaKotly; } }

        public static string PoleStacjaMeteorologiczna_TabelaStacjeMeteorologiczneAudyt { get { return poleStacjaMeteorologiczna_TabelaStacjeMeteorologiczneAudyt; } }
        /// <summary>
        /// The doubled Tabela in this property's name is as declared. The value it returns ends in
        /// an underscore.
        /// </summary>
        public static string PoleLiczbaDniOgrzewania_TabelaTabelaStacjeMeteorologiczneAudyt { get { return poleLiczbaDniOgrzewania_TabelaTabelaStacjeMeteorologiczneAudyt; } }

        #endregion
        #region Pola z nazwami bazy danych użytkownika

        // Pola z nazwami bazy danych uzytkownika ################################################################

        // Pola z nazwami bazy danych uzytkownika - materialy wlasne #############################################
        private static string nazwaBazyDanychUzytkownikaMaterialy = "CERTO_DU_Materialy";
        /// <summary>
        /// The local materials table has the same name as the catalogue one, T_Materialy. The two
        /// are told apart only by the database name returned by
        /// NazwaBazyDanychUzytkownikaMaterialy.
        /// </summary>
        private static string tabelaLokalnaMaterialy = "T_Materialy";
        private static string poleNazwaMaterialu_TabelaLokalnaMaterialy = "nazwa_materialu";
        private static string poleLambdaSrednioWilgotne_TabelaLokalnaMaterialy = "lambda_sredniowilgotne";
        private static string poleLambdaWilgotne_TabelaLokalnaMaterialy = "lambda_wilgotne";
        private static string poleGestoscObjetosciowa_TabelaLokalnaMaterialy = "gestosc_objetosciowa";
        private static string poleCieploWlasciwe_TabelaLokalnaMaterialy = "cieplo_wlasciwe";
        private static string poleGrubosc_TabelaLokalnaMaterialy = "grubosc";
        private static string poleIzolacyjny_TabelaLokalnaMaterialy = "izolacyjny";

        // Pola z nazwami bazy danych uzytkownika - mostki liniowe ###############################################   
        private static string nazwaBazyDanychUzytkownikaMostkiLiniowe = "CERTO_DU_MostkiLiniowe";
        /// <summary>
        /// The local bridge table adds typ and psi_wg, which the catalogue bridge list does not
        /// have. It also names its bridge column nazwa_mostka rather than nazwa_katalogowa.
        /// </summary>
        private static string tabelaLokalnaMostkiLiniowe = "T_MostkiLiniowe";
        private static string poleNazwaGrupy_TabelaLokalnaMostkiLiniowe = "nazwa_grupy";
        private static string poleNazwaMostka_TabelaLokalnaMostkiLiniowe = "nazwa_mostka";
        private static string poleTyp_TabelaLokalnaMostkiLiniowe = "typ";
        private static string poleWspPsi_TabelaLokalnaMostkiLiniowe = "wsp_psi";
        private static string polePsiWg_TabelaLokalnaMostkiLiniowe = "psi_wg";
        // Pola z nazwami bazy danych uzytkownika - opisy zmian #################################################
        private static string nazwaBazyDanychUzytkownikaOpisyZmiany = "CERTO_DU_OpisyZmiany";
        /// <summary>
        /// The change-description database has one table, with columns kategoria, id and tresc.
        /// </summary>
        private static string tabelaLokalnaOpisyZmiany = "T_OpisyZmiany";
        private static string poleKategoria_TabelaLokalnaOpisyZmiany = "kategoria";
        private static string poleId_TabelaLokalnaOpisyZmiany = "id";
        private static string poleTresc_TabelaLokalnaOpisyZmiany = "tresc";

        // Pola z nazwami bazy danych uzytkownika - dane srodowiskowe
        private static string nazwaBazyDanychUzytkownikaDaneSrodowiskowe = "CERTO_DU_DaneSrodowiskowe";
        /// <summary>
        /// The environmental-data database holds two tables. Both store the station in
        /// stacja_meteo, the same string as the catalogue's audit station column. Two of its
        /// temperature column strings end in an underscore.
        /// </summary>
        private static string tabelaLokalnaStacjeMeteorologiczne = "T_StacjeMeteorologiczne";
        private static string poleStacjaMeteorologiczna_TabelaLokalnaStacjeMeteorologiczne = "stacja_meteo";
        private static string poleSredniaRocznaTempTermSuch_TabelaLokalnaStacjeMeteorologiczne = "srednia_roczna_temp_term_such";
        private static string poleSredniaTempPowZewn_TabelaLokalnaStacjeMeteorologiczne = "srednia_temp_pow_zewn_";
        private static string poleSredniaTempNiebosklonu_TabelaLokalnaStacjeMeteorologiczne = "srednia_temp_niebo_";
        /// <summary>
        /// The solar-radiation table has columns for station, miesiac, orientacja, promieniowanie
        /// and nachylenie. Its station column string matches that of the station table above.
        /// </summary>
        private static string tabelaLokalnaPromieniowanieSloneczne = "T_PromieniowanieSloneczne"; 
        private static string poleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne = "stacja_meteo";
        private static string poleMiesiac_TabelaLokalnaPromieniowanieSloneczne = "miesiac";
        private static string poleOrientacja_TabelaLokalnaPromieniowanieSloneczne = "orientacja";
        private static string polePromieniowanie_TabelaLokalnaPromieniowanieSloneczne = "promieniowanie";
        private static string poleNachylenie_TabelaLokalnaPromieniowanieSloneczne = "nachylenie";

        #endregion
        #region Właściwości z nazwami bazy danych użytkownika

        /// <summary>
        /// The user-database properties follow field order: each database name comes first, then
        /// its tables, then their columns.
        /// </summary>
        public static string NazwaBazyDanychUzytkownikaMaterialy { get { return nazwaBazyDanychUzytkownikaMaterialy; } }
        public static string TabelaLokalnaMaterialy { get { return tabelaLokalnaMaterialy; } }
        public static string PoleNazwaMaterialu_TabelaLokalnaMaterialy { get { return poleNazwaMaterialu_TabelaLokalnaMaterialy; } }
        public static string PoleLambdaSrednioWilgotne_TabelaLokalnaMaterialy { get { return poleLambdaSrednioWilgotne_TabelaLokalnaMaterialy; } }
        public static string PoleLambdaWilgotne_TabelaLokalnaMaterialy { get { return poleLambdaWilgotne_TabelaLokalnaMaterialy; } }
        public static string PoleGestoscObjetosciowa_TabelaLokalnaMaterialy { get { return poleGestoscObjetosciowa_TabelaLokalnaMaterialy; } }
        public static string PoleCieploWlasciwe_TabelaLokalnaMaterialy { get { return poleCieploWlasciwe_TabelaLokalnaMaterialy; } }
        public static string PoleGrubosc_TabelaLokalnaMaterialy { get { return poleGrubosc_TabelaLokalnaMaterialy; } }
        public static string PoleIzolacyjny_TabelaLokalnaMaterialy { get { return poleIzolacyjny_TabelaLokalnaMaterialy; } }

        public static string NazwaBazyDanychUzytkownikaMostkiLiniowe { get { return nazwaBazyDanychUzytkownikaMostkiLiniowe; } }
        public static string TabelaLokalnaMostkiLiniowe { get { return tabelaLokalnaMostkiLiniowe; } }
        public static string PoleNazwaGrupy_TabelaLokalnaMostkiLiniowe { get { return poleNazwaGrupy_TabelaLokalnaMostkiLiniowe; } }
        public static string PoleNazwaMostka_TabelaLokalnaMostkiLiniowe { get { return poleNazwaMostka_TabelaLokalnaMostkiLiniowe; } }
        public static string PoleTyp_TabelaLokalnaMostkiLiniowe { get { return poleTyp_TabelaLokalnaMostkiLiniowe; } }
        public static string PoleWspPsi_TabelaLokalnaMostkiLiniowe { get { return poleWspPsi_TabelaLokalnaMostkiLiniowe; } }
        public static string PolePsiWg_TabelaLokalnaMostkiLiniowe { get { return polePsiWg_TabelaLokalnaMostkiLiniowe; } }

        public static string NazwaBazyDanychUzytkownikaOpisyZmiany { get { return nazwaBazyDanychUzytkownikaOpisyZmiany; } }
        public static string TabelaLokalnaOpisyZmiany { get { return tabelaLokalnaOpisyZmiany; } }
        public static string PoleKategoria_TabelaLokalnaOpisyZmiany { get { return poleKategoria_TabelaLokalnaOpisyZmiany; } }
        public static string PoleId_TabelaLokalnaOpisyZmiany { get { return poleId_TabelaLokalnaOpisyZmiany; } }
        public static string PoleTresc_TabelaLokalnaOpisyZmiany { get { return poleTresc_TabelaLokalnaOpisyZmiany; } }

        /// <summary>
        /// The environmental-data database is the only user database here with two tables: stacje
        /// meteorologiczne and promieniowanie sloneczne.
        /// </summary>
        public static string NazwaBazyDanychUzytkownikaDaneSrodowiskowe { get { return nazwaBazyDanychUzytkownikaDaneSrodowiskowe; } }
        public static string TabelaLokalnaStacjeMeteorologiczne { get { return tabelaLokalnaStacjeMeteorologiczne; } }
        public static string PoleStacjaMeteorologiczna_TabelaLokalnaStacjeMeteorologiczne { get { return poleStacjaMeteorologiczna_TabelaLokalnaStacjeMeteorologiczne; } }
        public static string PoleSredniaRocznaTempTermSuch_TabelaLokalnaStacjeMeteorologiczne { get { return poleSredniaRocznaTempTermSuch_TabelaLokalnaStacjeMeteorologiczne; } }
        public static string PoleSredniaTempPowZewn_TabelaLokalnaStacjeMeteorologiczne { get { return poleSredniaTempPowZewn_TabelaLokalnaStacjeMeteorologiczne; } }
        public static string PoleSredniaTempNiebosklonu_TabelaLokalnaStacjeMeteorologiczne { get { return poleSredniaTempNiebosklonu_TabelaLokalnaStacjeMeteorologiczne; } }
        public static string TabelaLokalnaPromieniowanieSloneczne { get { return tabelaLokalnaPromieniowanieSloneczne; } }
        public static string PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne { get { return poleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne; } }
        public static string PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne { get { return poleMiesiac_TabelaLokalnaPromieniowanieSloneczne; } }
        public static string PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne { get { return poleOrientacja_TabelaLokalnaPromieniowanieSloneczne; } }
        public static string PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne { get { return polePromieniowanie_TabelaLokalnaPromieniowanieSloneczne; } }
        public static string PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne { get { return poleNachylenie_TabelaLokalnaPromieniowanieSloneczne; } }

        #endregion
        #region Pola z sciezkami do plikow programu

        // Pola z sciezkami do plikow programu ###################################################################

        private static string SciezkaProgramu
        {
            // The path is recomputed on every read and nothing is cached. Every report, help and
            // licence-terms path built on it picks up the same base folder each time.
            get
            {
                // The folder the program was started from, given its separator at the end
                // ("C:\Prog\"), also when another host (a test runner) loads the program from it.
                string sciezkaProgramu = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
                // Cut after the last backslash (or slash, as Mono gives) and keep it (lastIndex + 1),
                // so callers can append a file or subfolder name without adding a separator.
                int lastIndex = sciezkaProgramu.LastIndexOfAny(new[] { '\\', '/' });
                // For a base directory of C:\Prog, the string becomes C:\Prog\, with the last
                // separator at index 7, so Substring(0, 8) returns C:\Prog\.
                // PlikDefinicjaWydrukuObliczen then yields
                // C:\Prog\Wydruki\GeneratorWydrukow\Raporty\Obliczenia.rpt. The report subfolders
                // are written with backslashes, not the platform separator.
                return sciezkaProgramu.Substring(0, lastIndex + 1);
            }
        }

        // Plik z pomoca
        private static string plikPomoc = "Pomoc CERTO H.chm";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z pomocą
        /// </summary>
        public static string PlikPomoc { get { return SciezkaProgramu + plikPomoc; } }

        // Plik z definicja wydruku
        private static string plikDefinicjaWydruku = "CERTO H.rpt";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z definicją wydruku
        /// </summary>
        public static string PlikDefinicjaWydruku { get { return SciezkaProgramu + "Wydruki\\GeneratorWydrukow\\Raporty\\" + plikDefinicjaWydruku; } }

        // plik z definicją wydruku obliczen
        private static string plikDefinicjaWydrukuObliczen = "Obliczenia.rpt";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z definicją wydruku obliczen
        /// </summary>
        public static string PlikDefinicjaWydrukuObliczen { get { return SciezkaProgramu + "Wydruki\\GeneratorWydrukow\\Raporty\\" + plikDefinicjaWydrukuObliczen; } }

        // Plik z definicja wydruku projektu
        private static string plikDefinicjaWydrukuProjektu = "Projekt.rpt";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z definicją wydruku projektu
        /// </summary>
        public static string PlikDefinicjaWydrukuProjektu { get { return SciezkaProgramu + "Wydruki\\GeneratorWydrukow\\Raporty\\" + plikDefinicjaWydrukuProjektu; } }

        // Plik z definicja wydruku przegrod
        private static string plikDefinicjaWydrukuPrzegrod  = "Przegrody.rpt";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z definicją wydruku przegrod
        /// </summary>
        public static string PlikDefinicjaWydrukuPrzegrod { get { return SciezkaProgramu + "Wydruki\\GeneratorWydrukow\\Raporty\\" + plikDefinicjaWydrukuPrzegrod; } }

        // Plik z definicja wydruku mostkow
        private static string plikDefinicjaWydrukuMostkow = "Mostki.rpt";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z definicją wydruku mostkow
        /// </summary>
        public static string PlikDefinicjaWydrukuMostkow { get { return SciezkaProgramu + "Wydruki\\GeneratorWydrukow\\Raporty\\" + plikDefinicjaWydrukuMostkow; } }

        // Plik z definicja wydruku NFOS
        private static string plikDefinicjaWydrukuNFOS = "NFOS.rpt";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z definicją wydruku NFOS
        /// </summary>
        public static string PlikDefinicjaWydrukuNFOS { get { return SciezkaProgramu + "Wydruki\\GeneratorWydrukow\\Raporty\\" + plikDefinicjaWydrukuNFOS; } }

        // Plik z definicja wydruku optymalizacji
        private static string plikDefinicjaWydrukuOptymalizacji = "Optymalizacja.rpt";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z definicją wydruku optymalizacji
        /// </summary>
        public static string PlikDefinicjaWydrukuOptymalizacji { get { return SciezkaProgramu + "Wydruki\\GeneratorWydrukow\\Raporty\\" + plikDefinicjaWydrukuOptymalizacji; } }

        // Plik z warunkami korzystania
        private static string plikWarunkiKorzystania = "04_warunki_licencji.html";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z warunkami korzystania
        /// </summary>
        public static string PlikWarunkiKorzystania { get { return SciezkaProgramu + "pomoc\\" + plikWarunkiKorzystania; } }

        #endregion
        #region Pola z sciezkami do katalogow programu

        // Pola z sciezkami do plikow programu ###################################################################

        //KatalogMojeDokumenty
        private static string KatalogMojeDokumenty
        {
            // The user's Personal folder is read on each call. The suffix fields joined to it,
            // katalogWydrukow and katalogAutozapisu, begin with a backslash to supply the
            // separator.
            get
            {
                // Take Documents at D:\Docs and the program name N from Stale. SciezkaWydrukow is
                // D:\Docs\N - wydruki\, and SciezkaAutozapisu is D:\Docs\N - autozapis\.
                // SciezkaWykresow is D:\Docs\N - wydruki\N - wykresy\, because katalogWykresow has
                // no leading backslash and relies on SciezkaWydrukow's trailing one.
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
        }

        // Sciezka do katalogu z wydrukami
        private static string katalogWydrukow = "\\" + Stale.NazwaProgramuStara + " - wydruki\\";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do katalogu z wydrukami programu CERTO H
        /// </summary>
        public static string SciezkaWydrukow { get { return KatalogMojeDokumenty + katalogWydrukow; } }

        // Sciezka do katalogu z autozapisem
        private static string katalogAutozapisu = "\\" + Stale.NazwaProgramuStara + " - autozapis\\";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do katalogu z autozapisem programu CERTO H
        /// </summary>
        public static string SciezkaAutozapisu { get { return KatalogMojeDokumenty + katalogAutozapisu; } }

        // Sciezka do katalogu z wykresami
        private static string katalogWykresow = Stale.NazwaProgramuStara + " - wykresy\\";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do katalogu z wykresami programu CERTO H
        /// </summary>
        public static string SciezkaWykresow { get { return SciezkaWydrukow + katalogWykresow; } }

        // Katalogi lokalne dla danego użytkownika, w ktorych przechowywane sa ustawienia, biblioteki itp.

        //KatalogLokalnyDaneAplikacji
        private static string KatalogLokalnyDaneAplikacji
        {
            // The local application data folder is read on each call. SciezkaDanychUzytkownika
            // appends \N\dane_uzytkownika\ to it, where N is the program name from Stale, fixed
            // when the class initializes.
            get { return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); }
        }

        // Sciezka do katalogu z danymi uzytkownika
        private static string katalogDanychUzytkownika = "\\" + Stale.NazwaProgramuStara + "\\dane_uzytkownika\\";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do katalogu z danymi uzytkownika
        /// </summary>
        public static string SciezkaDanychUzytkownika { get { return KatalogLokalnyDaneAplikacji + katalogDanychUzytkownika; } }

        //KatalogTymczasowy
        private static string KatalogTymczasowy
        {
            // GetEnvironmentVariable returns null when TEMP is not set. PlikDaneStacji then
            // concatenates null as an empty string and yields \stacja_meteo.txt, a path from the
            // current drive's root.
            get { return Environment.GetEnvironmentVariable("TEMP"); }
        }

        // Sciezka do katalogu z danymi
        private static string katalogDanych = "\\dane\\";
        /// <summary>
        /// This suffix is used only outside a ClickOnce deployment. Unlike katalogDanych, it adds a
        /// program-name folder, because the local application data folder is shared by all
        /// programs.
        /// </summary>
        private static string katalogDanychBezClickOnce = "\\" + Stale.NazwaProgramuStara + "\\dane\\";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do katalogu z danymi 
        /// </summary>
        public static string SciezkaDanych
        {
            // The branch is taken again on every read. Every catalogue file path below, and
            // PlikDaneSrodowiskoweUzytkownika, follows whichever deployment mode is detected at
            // that moment.
            get
            {
                // CurrentDeployment is read only inside this branch, because
                // ApplicationDeployment.CurrentDeployment throws when the program is not
                // network-deployed.
                if (ApplicationDeployment.IsNetworkDeployed == true)
                {
                    // The deployment's data directory gets \dane\ appended. With a data directory
                    // D, the result is D\dane\, and PlikMaterialy becomes D\dane\materialy.xml.
                    return ApplicationDeployment.CurrentDeployment.DataDirectory + katalogDanych;
                }
                else
                {
                    // With local application data at L and program name N, the result is
                    // L\N\dane\. PlikKotly then becomes L\N\dane\kotly.xml.
                    return KatalogLokalnyDaneAplikacji + katalogDanychBezClickOnce;
                }
            }
        }

        // Sciezki do bibliotek projektow typowych

        // Biblioteki SELVANOR
        private static string katalogProjektowTypowychSelvaNor = "selvanor\\";
        /// <summary>
        /// There are four typical-project libraries. Each has its own folder under
        /// SciezkaDanychUzytkownika. Three of them have a jpg\ subfolder for visualisations, and
        /// all four have a project subfolder with the same name.
        /// </summary>
        private static string katalogProjektowTypowychSelvaNorWizualizacje = "jpg\\";
        private static string katalogProjektowTypowychSelvaNorProjekty = "certoh\\";
        /// <summary>
        /// These download locations are public static fields rather than getter properties, so
        /// other code can assign them. They end in a slash, so a file name can be appended
        /// directly.
        /// </summary>
        public static string LinkProjektowTypowychSelvaNorWizualizacje = "http://www.downloads.example/soft/certo-h/projekty/selvanor/jpg/";
        public static string LinkProjektowTypowychSelvaNorProjekty = "http://www.downloads.example/soft/certo-h/projekty/selvanor/certoh/";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do katalogu wizualizacji projektów typowych SELVANOR
        /// </summary>
        public static string SciezkaProjektowTypowychSelvaNorWizualizacje
        {
            // The path joins SciezkaDanychUzytkownika, the library folder and jpg\. Each part ends
            // with a backslash, so the result is a folder path ending in one.
            get { return SciezkaDanychUzytkownika + katalogProjektowTypowychSelvaNor + katalogProjektowTypowychSelvaNorWizualizacje; }
        }
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do katalogu projektow typowych SELVANOR
        /// </summary>
        public static string SciezkaProjektowTypowychSelvaNorProjekty
        {
            // The project path uses the same library folder as the visualisation path, differing
            // only in the last subfolder.
            get { return SciezkaDanychUzytkownika + katalogProjektowTypowychSelvaNor + katalogProjektowTypowychSelvaNorProjekty; }
        }

        // Biblioteki Domy HORYZONT
        private static string katalogProjektowTypowychHoryzont = "horyzont\\";
        /// <summary>
        /// This library has the same layout: a visualisation subfolder, a project subfolder and two
        /// download fields.
        /// </summary>
        private static string katalogProjektowTypowychHoryzontWizualizacje = "jpg\\";
        private static string katalogProjektowTypowychHoryzontProjekty = "certoh\\";
        public static string LinkProjektowTypowychHoryzontWizualizacje = "http://www.downloads.example/soft/certo-h/projekty/horyzont/jpg/";
        public static string LinkProjektowTypowychHoryzontProjekty = "http://www.downloads.example/soft/certo-h/projekty/horyzont/certoh/";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do katalogu wizualizacji projektów typowych HORYZONT
        /// </summary>
        public static string SciezkaProjektowTypowychHoryzontWizualizacje
        {
            get { return SciezkaDanychUzytkownika + katalogProjektowTypowychHoryzont + katalogProjektowTypowychHoryzontWizualizacje; }
        }
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do katalogu projektow typowych HORYZONT
        /// </summary>
        public static string SciezkaProjektowTypowychHoryzontProjekty
        {
            get { return SciezkaDanychUzytkownika + katalogProjektowTypowychHoryzont + katalogProjektowTypowychHoryzontProjekty; }
        }

        // Biblioteki Domy PRIVORIO
        private static string katalogProjektowTypowychPrivorio = "privorio\\";
        /// <summary>
        /// This library has only a project subfolder. There is no visualisation path and no
        /// download field for it.
        /// </summary>
        private static string katalogProjektowTypowychPrivorioProjekty = "certoh\\";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do katalogu projektow typowych PRIVORIO
        /// </summary>
        public static string SciezkaProjektowTypowychPrivorioProjekty
        {
            get { return SciezkaDanychUzytkownika + katalogProjektowTypowychPrivorio + katalogProjektowTypowychPrivorioProjekty; }
        }

        // Biblioteki Domy LIPINSCY
        private static string katalogProjektowTypowychLipinscy = "lipinscy\\";
        /// <summary>
        /// This library has the full layout, with both subfolders and both download fields, like
        /// the first two.
        /// </summary>
        private static string katalogProjektowTypowychLipinscyWizualizacje = "jpg\\";
        private static string katalogProjektowTypowychLipinscyProjekty = "certoh\\";
        public static string LinkProjektowTypowychLipinscyWizualizacje = "http://www.downloads.example/soft/certo-h/projekty/lipinscy/jpg/";
        public static string LinkProjektowTypowychLipinscyProjekty = "http://www.downloads.example/soft/certo-h/projekty/lipinscy/certoh/";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do katalogu wizualizacji projektów typowych LIPINSCY
        /// </summary>
        public static string SciezkaProjektowTypowychLipinscyWizualizacje
        {
            get { return SciezkaDanychUzytkownika + katalogProjektowTypowychLipinscy + katalogProjektowTypowychLipinscyWizualizacje; }
        }
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do katalogu projektow typowych LIPINSCY
        /// </summary>
        public static string SciezkaProjektowTypowychLipinscyProjekty
        {
            // Like the other library paths, it is recomputed on each read from
            // SciezkaDanychUzytkownika, so it follows the current local application data folder.
            get { return SciezkaDanychUzytkownika + katalogProjektowTypowychLipinscy + katalogProjektowTypowychLipinscyProjekty; }
        }

        // Pliki programu w katalogach uzytkownika

        // Plik tymczasowy z danymi stacji
        private static string plikDaneStacji = "stacja_meteo.txt";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku tymczasowego z danymi stacji
        /// </summary>
        public static string PlikDaneStacji  { get { return KatalogTymczasowy + "\\" + plikDaneStacji; } }

        // Plik z kluczem licencyjnym
        private static string plikKluczLicencyjny = "klucz_licencyjny.txt";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z kluczem licencyjnym
        /// </summary>
        public static string PlikKluczLicencyjny { get { return SciezkaDanychUzytkownika + plikKluczLicencyjny; } }

        // Plik z ostatnimi projektami
        private static string plikOstatnieProjekty = "ostatnie_projekty.txt";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z ostatnimi projektami
        /// </summary>
        public static string PlikOstatnieProjekty { get { return SciezkaDanychUzytkownika + plikOstatnieProjekty; } }

        // Plik z ustawieniami
        private static string plikUstawienia = "ustawienia.txt";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z ustawieniami
        /// </summary>
        public static string PlikUstawienia { get { return SciezkaDanychUzytkownika + plikUstawienia; } }

        // Plik z wizytowka
        private static string plikWizytowka = "wizytowka.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z wizytowką uzytkownika
        /// </summary>
        public static string PlikWizytowka { get { return SciezkaDanychUzytkownika + plikWizytowka; } }

        // Plik z licencja
        private static string plikLicencja = Stale.NazwaProgramuStara + ".lic";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z licencja uzytkownika
        /// </summary>
        public static string PlikLicencja { get { return SciezkaDanychUzytkownika + plikLicencja; } }

        // Pliki z bazami wlasnymi uzytkownika
        private static string plikMaterialyUzytkownika = "materialy_wlasne.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z materialami wlasnymi uzytkownika
        /// </summary>
        public static string PlikMaterialyUzytkownika { get { return SciezkaDanychUzytkownika + plikMaterialyUzytkownika; } }
        /// <summary>
        /// The user's own bridge file sits in SciezkaDanychUzytkownika beside the materials,
        /// partitions and settings files.
        /// </summary>
        private static string plikMostkiLinioweUzytkownika = "mostki_liniowe_wlasne.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z mostkami liniowymi wlasnymi uzytkownika
        /// </summary>
        public static string PlikMostkiLinioweUzytkownika { get { return SciezkaDanychUzytkownika + plikMostkiLinioweUzytkownika; } }

        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z danymi srodowiskowymi wlasnymi uzytkownika
        /// </summary>
        private static string plikDaneSrodowiskoweUzytkownika = "dane_srodowiskowe_wlasne.xml";
        /// <summary>
        /// This file is built on SciezkaDanych, not SciezkaDanychUzytkownika like the other user
        /// files. It therefore sits beside the shipped catalogue files and follows the ClickOnce
        /// branch there.
        /// </summary>
        public static string PlikDaneSrodowiskoweUzytkownika { get { return SciezkaDanych + plikDaneSrodowiskoweUzytkownika; } }

        /// <summary>
        /// The user's partitions file is joined to SciezkaDanychUzytkownika, which already ends in
        /// a backslash.
        /// </summary>
        private static string plikPrzegrodyUzytkownika = "przegrody_wlasne.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z przegrodami wlasnymi uzytkownika
        /// </summary>
        public static string PlikPrzegrodyUzytkownika { get { return SciezkaDanychUzytkownika + plikPrzegrodyUzytkownika; } }

        // Plik z opisami zmiany uzytkownika
        private static string plikOpisyZmianyUzytkownika = "opisy_zmiany.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z opisami zmiany uzytkownika
        /// </summary>
        public static string PlikOpisyZmianyUzytkownika { get { return SciezkaDanychUzytkownika + plikOpisyZmianyUzytkownika; } }

        // Pliki programu w katalogach danych
        
        // Pliki z bazami

        #region Pliki z bazami

        // Pliki z bazami z katalogu SciezkaDanych
        private static string plikStolarkaTypowa = "stolarka_typowa.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku ze stolarką typową
        /// </summary>
        public static string PlikStolarkaTypowa { get { return SciezkaDanych + plikStolarkaTypowa; } }

        /// <summary>
        /// Every catalogue file from here on is joined to SciezkaDanych. That path already ends in
        /// a backslash, so the file names carry no separator.
        /// </summary>
        private static string plikRodzajePaliw = "rodzaje_paliw.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z rodzajami paliw
        /// </summary>
        public static string PlikRodzajePaliw { get { return SciezkaDanych + plikRodzajePaliw; } }

        private static string plikGrupyTaryfoweEE = "grupy_taryfowe_ee.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z grupami taryfowymi ee
        /// </summary>
        public static string PlikGrupyTaryfoweEE { get { return SciezkaDanych + plikGrupyTaryfoweEE; } }

        private static string plikGrupyTaryfoweGaz = "grupy_taryfowe_gaz.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z grupami taryfowymi gaz
        /// </summary>
        public static string PlikGrupyTaryfoweGaz { get { return SciezkaDanych + plikGrupyTaryfoweGaz; } }

        /// <summary>
        /// kotly.xml supplies the boiler catalogue whose columns are named by the boiler constants
        /// above.
        /// </summary>
        private static string plikKotly = "kotly.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z katalogiem kotlów
        /// </summary>
        public static string PlikKotly { get { return SciezkaDanych + plikKotly; } }

        /// <summary>
        /// materialy.xml is the catalogue counterpart of the user file materialy_wlasne.xml. The
        /// two lie in different folders, SciezkaDanych and SciezkaDanychUzytkownika.
        /// </summary>
        private static string plikMaterialy = "materialy.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z katalogiem materialow
        /// </summary>
        public static string PlikMaterialy { get { return SciezkaDanych + plikMaterialy; } }

        private static string plikPrzegrodyTypowe = "przegrody_typowe.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z przegrodami typowymi
        /// </summary>
        public static string PlikPrzegrodyTypowe { get { return SciezkaDanych + plikPrzegrodyTypowe; } }

        /// <summary>
        /// mostki_liniowe.xml is the catalogue counterpart of mostki_liniowe_wlasne.xml, which
        /// lives in SciezkaDanychUzytkownika.
        /// </summary>
        private static string plikMostkiLiniowe = "mostki_liniowe.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z mostkami liniowymi
        /// </summary>
        public static string PlikMostkiLiniowe { get { return SciezkaDanych + plikMostkiLiniowe; } }

        private static string plikPomieszczeniaTypowe = "pomieszczenia_typowe.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku z katalogiem pomieszczen typowych
        /// </summary>
        public static string PlikPomieszczeniaTypowe { get { return SciezkaDanych + plikPomieszczeniaTypowe; } }

        /// <summary>
        /// The stored file name ends in optymalizacja, while the property is named for the audit
        /// station list. Code reading PlikStacjeMeteoAudyt gets this file.
        /// </summary>
        private static string plikStacjeMeteoAudyt = "stacje_meteo_optymalizacja.xml";
        /// <summary>
        /// Zwraca pełną bezwzględną sciezkę do pliku ze stacjami meteorologicznymi na potrzeby audytu
        /// </summary>
        public static string PlikStacjeMeteoAudyt { get { return SciezkaDanych + plikStacjeMeteoAudyt; } }

        #endregion

        #endregion

        #region Konstruktor

        internal static void ReinicjalizujKonfiguracje()
        {
        }

        #endregion
    }
}
