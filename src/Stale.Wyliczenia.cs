namespace ALLARA
{
    /// <summary>
    /// Kierunki strumienia cieplnego
    /// </summary>
    public enum KierunkiStrumieniaCieplnego
    {
        /// <summary>
        /// Strumień ciepła w górę
        /// </summary>
        W_Gore,

        /// <summary>
        /// Strumień ciepła poziomy
        /// </summary>
        Poziomy,

        /// <summary>
        /// Strumień ciepła w dół
        /// </summary>
        W_Dol,
    }

    /// <summary>
    /// Wartość logiczna z możliwością braku określenia
    /// </summary>
    public enum Bool3
    {
        /// <summary>
        /// Nieokreslono is 0, so a default Bool3 means unspecified rather than Tak or Nie.
        /// </summary>
        Nieokreslono,
        Tak,
        Nie
    }

    /// <summary>
    /// Określa sposób postępowania z danymi w forumlarzu/oknie kontrolnym
    /// </summary>
    public enum TrybyDanych
    {
        /// <summary>
        /// Dane wspólne
        /// </summary>
        Wspolny,

        /// <summary>
        /// Dane indywidualne
        /// </summary>
        Indywidualny,

        /// <summary>
        /// Dane obliczeniowe
        /// </summary>
        Obliczeniowy,
    }

    /// <summary>
    /// Tryby uwzględniania wentylacji i infiltracji
    /// </summary>
    public enum TrybyWentylacji
    {
        /// <summary>
        /// Wentylacja i infiltracja
        /// </summary>
        Wszystkie,

        /// <summary>
        /// Tylko wentylacja
        /// </summary>
        TylkoWENT,

        /// <summary>
        /// Tylko infiltracja
        /// </summary>
        TylkoINF,
    }

    /// <summary>
    /// Sprecyzowanie sposobu wyboru/obliczania temperatury wewnętrznej
    /// </summary>
    public enum TrybyTempWewn
    {
        /// <summary>
        /// Średnia ważona po kubaturze dla części budynku
        /// </summary>
        SredniowazonaPoKubaturzeCzesciBudynku,

        /// <summary>
        /// Średnia ważona po kubaturze dla pomieszczeń
        /// </summary>
        SredniowazonaPoKubaturzePomieszczen,

        /// <summary>
        /// Pomieszczenia
        /// </summary>
        Pomieszczenia,

        /// <summary>
        /// Strefy obliczeniowe
        /// </summary>
        StrefyObliczeniowej,

        /// <summary>
        /// Inna
        /// </summary>
        Inna,
    }

    /// <summary>
    /// Rodzaje strumieni powietrza w budynku
    /// </summary>
    public enum RodzajeStrumieniPowietrza
    {
        /// <summary>
        /// Nieokreslony is 0 and acts as the default. The suffixes after the underscore are part of
        /// the names.
        /// </summary>
        Nieokreslony,
        StrumienPowWentylacjiNaturalnejKanalowej_Vo,
        StrumienPowInfiltrujacego_Vinf,
        StrumienPowNawiewanegoMechanicznie_Vsu,
        StrumienPowWywiewanegoMechanicznie_Vex,
        StrumienPowWiekszyZnawiewnaegoIwywiewanego_Vf,
        StrumienPowInfiltrujacegoDodatkowyWentylatoryWlaczone_Vx,
        StrumienPowInfiltrujacegoDodatkowyWentylatoryWylaczone_VxPrim,
        StrumienPowWentylacjiKanalowejWentylatoryWylaczone_VoPrim,
    }

    /// <summary>
    /// Identyfikuje rodzaj ogrzewanej przestrzeni lokalu.
    /// </summary>
    public enum TypyLokali
    {
        /// <summary>
        /// Nie określony
        /// </summary>
        Nieokreslony,

        /// <summary>
        /// Ogrzewany mieszkalny
        /// </summary>
        OgrzewanyMieszkalny,

        /// <summary>
        /// Ogrzewany niemieszkalny
        /// </summary>
        OgrzewanyNiemieszkalny,

        /// <summary>
        /// Nieogrzewany niemieszkalny
        /// </summary>
        NieogrzewanyNiemieszkalny
    }

    /// <summary>
    /// Typy wydruków jakie obsługuje program
    /// </summary>
    public enum FormatyWydrukow
    {
        /// <summary>
        /// Adobe PDF
        /// </summary>
        PDF,
        /// <summary>
        /// Microsoft Word Document
        /// </summary>
        DOC,
        /// <summary>
        /// Rich Text Format
        /// </summary>
        RTF,
        /// <summary>
        /// Microsoft Excel 
        /// </summary>
        XLS,
        /// <summary>
        /// HyperText Markup Language
        /// </summary>
        HTML
    }

    /// <summary>
    /// Źródła danych
    /// </summary>
    public enum ZrodlaDanych
    {
        /// <summary>
        /// Baza danych programu
        /// </summary>
        BazaDanychProgramu,
        
        /// <summary>
        /// Baza danych użytkownika
        /// </summary>
        BazaDanychWlasna,
        
        /// <summary>
        /// Wprowadzone ręcznie
        /// </summary>
        Zreki,

        /// <summary>
        /// Schock
        /// </summary>
        Schock,

        /// <summary>
        /// Brak źródła danych
        /// </summary>
        Brak
    }

    /// <summary>
    /// Strumienie objętościowe powietrza - wentylacja
    /// </summary>
    public enum TrybyVnom
    {
        /// <summary>
        /// The values are implicit, counting from 0, so CzesciBudynku is the default. The same
        /// holds for the other enums here without explicit numbers.
        /// </summary>
        CzesciBudynku,
        PomieszczenOtworow,
        Zreki
    }

    /// <summary>
    /// Wersje programu
    /// </summary>
    public enum WersjaProgramu
    {
        /// <summary>
        /// Wersja DEMO 
        /// </summary>
        Demo,

        /// <summary>
        /// Wersja pełna bez chłodzenia
        /// </summary>
        PelnaBezChlodzenia,

        /// <summary>
        /// Wersja pełna z chłodzeniem
        /// </summary>
        PelnaZchlodzeniem
    }

    /// <summary>
    /// Warstwy powietrzne
    /// </summary>
    public enum WarstwyPowietrza
    {
        /// <summary>
        /// Three directions for each of the first two kinds, in the order of
        /// KierunkiStrumieniaCieplnego. Within a group the offset equals the direction, e.g.
        /// SlaboWentylowanaPoziomy = 3 + 1 = 4.
        /// </summary>
        NiewentylowanaW_Gore,
        NiewentylowanaPoziomy,
        NiewentylowanaW_Dol,
        
        SlaboWentylowanaW_Gore,
        SlaboWentylowanaPoziomy,
        SlaboWentylowanaW_Dol,

        /// <summary>
        /// A well-ventilated layer has a single member with no direction.
        /// </summary>
        DobrzeWentylowana
    }


    /// <summary>
    /// Wersje normy 6946
    /// </summary>
    public enum Norma6946
    {
        /// <summary>
        /// ISO2004 is 0, so it is the default.
        /// </summary>
        ISO2004, ISO2008
    }

    /// <summary>
    /// Grupy technologii wznoszenia budynków w programie NFOS
    /// </summary>
    public enum GrupyTechnologiiWznoszenia
    {
        WielkaPlyta,
        Tradycyjna
    }

    /// <summary>
    /// Klasy budynków w programie NFOS
    /// </summary>
    public enum KlasaBudynkuNFOS
    {
        /// <summary>
        /// Nieokreslona = 0 marks an unset class. NF15 is 1 and NF40 is 2.
        /// </summary>
        Nieokreslona,
        NF15,
        NF40
    }

    /// <summary>
    /// Enumerator rodzaju paliwa do programu NFOS
    /// </summary>
    public enum RodzajPaliwaNFOS
    {
        /// <summary>
        /// Nieokreslony is 0 and Inny is last (9). New fuels inserted before Inny shift its number.
        /// </summary>
        Nieokreslony,
        Wegiel,
        Biomasa,
        GazZiemny,
        GazPlynny,
        OlejOpalowy,
        PompaCiepla,
        SystemCieplowniczy,
        EnergiaElektryczna,
        Inny
    }

    /// <summary>
    /// Rodzaje budynków mieszkalnych w programie NFOS
    /// </summary>
    public enum RodzajBudynkuMieszkalnegoNFOS
    {
        Nieokreslony,
        Jednorodzinny,
        Wielorodzinny
    }

    /// <summary>
    /// Kategorie przegród w programie NFOS
    /// </summary>
    public enum KategoriaPrzegrodyNFOS
    {
        Nieokreslona,
        Sciany,
        Dachy,
        Stropy
    }

    /// <summary>
    /// Kategorie opisów i zmian
    /// </summary>
    public enum KategorieOpisowZmian
    {
        /// <summary>
        /// The first six are descriptions and the last six are changes. Inserting a member shifts
        /// the numbers of those after it.
        /// </summary>
        OpisyOslonaBudynku,
        OpisyCO,
        OpisyWentylacja,
        OpisyChlodzenie,
        OpisyCWU,
        OpisyOswietlenieWbudowane,
        ZmianyOslonaBudynku,
        ZmianyTechnikaInstalacyjnaIzrodlaEnergii,
        ZmianyOswietlenieWbudowane,
        ZmianyEksploatacjaBudynku,
        ZmianyKorzystanieZcwu,
        ZmianyInne
    }

    /// <summary>
    /// Przeznaczenia budynku
    /// </summary>
    public enum PrzeznaczeniaBudynku
    {
        /// <summary>
        /// The first member is InnyNiemieszkalny, so a default value means that purpose, not an
        /// unspecified one.
        /// </summary>
        InnyNiemieszkalny,
        Mieszkalny,
        MieszkalnoUslugowy,
        SzkolnoOswiatowy,
        Przedszkolny,
        Samorzadowy,
        UzytecznosciPublicznej,
        SluzbyZdrowia,
        DomPomocySpolecznej,        
        DomKultury,
        Kino
    }

    /// <summary>
    /// Nowa normatywna klasyfikacja budynków 2014
    /// </summary>
    public enum PrzeznaczenieBudynku2014
    {
        /// <summary>
        /// Nieokreslone = 0 is the default, unlike in PrzeznaczeniaBudynku.
        /// </summary>
        Nieokreslone,
        MieszkalnyJednorodzinny,
        MieszkalnoUslugowyJednorodzinny,
        MieszkalnyWielorodzinny,
        MieszkalnoUslugowyWielorodzinny,
        OpiekiZdrowotnej,
        UzytecznosciPublicznej,
        OswiatowySzkolnictwaWyzszegoNauki,
        OswiatowySzkolnictwaWyzszegoNaukiSzkolnoOswiatowy,
        OswiatowySzkolnictwaWyzszegoNaukiPrzedszkolny,
        Biurowy,
        Gastronomii,
        Sportu,
        HandluIuslug,
        HandluIuslugDomKultury,
        HandluIuslugKino,
        HandluIuslugSklep,
        ZbiorowegoZamieszkania,
        ZbiorowegoZamieszkaniaDomPomocySpolecznej,
        ZbiorowegoZamieszkaniaHotel,
        Gospodarczy,
        Magazynowy,
        Produkcyjny,
        Nieogrzewany
    }

    /// <summary>
    /// Nowa normatywna klasyfikacja budynków 2014 do WT2014 index EP
    /// </summary>
    public enum PrzeznaczenieBudynkuWT2014doEP
    {
        /// <summary>
        /// Nieokreslone = 0 is the default. The other six are groups of PrzeznaczenieBudynku2014.
        /// </summary>
        Nieokreslone,
        MieszkalnyJednorodzinny,
        MieszkalnyWielorodzinny,
        ZamieszkaniaZbiorowego,
        UzytecznosciPublicznejOpiekiZdrowotnej,
        UzytecznosciPublicznejPozostale,
        GospodarczyMagazynowyProdukcyjny
    }

    /// <summary>
    /// Przeznaczenia źródeł ciepła
    /// </summary>
    public enum PrzeznaczeniaZrodelCiepla
    {
        /// <summary>
        /// COwent = 0 and CWU = 1. CWU is 1 in RodzajeZrodelCiepla too, but 0 there is
        /// Nieokreslony, so an integer cast between the two does not map CO.
        /// </summary>
        COwent,
        CWU
    }

    /// <summary>
    /// Rodzaje źródeł ciepła
    /// </summary>
    public enum RodzajeZrodelCiepla
    {
        Nieokreslony,
        CWU,
        COlokal,
        COpomieszczenie,
        WentylacjaLokal,
        WentylacjaPomieszczenie
    }

    /// <summary>
    /// Strefy klimatyczne
    /// </summary>
    public enum StrefyKlimatyczne
    {
        /// <summary>
        /// Nieokreslona is 0, so each zone's value equals its number, e.g. StrefaIII = 3.
        /// </summary>
        Nieokreslona,
        StrefaI,
        StrefaII,
        StrefaIII,
        StrefaIV,
        StrefaV
    }

    /// <summary>
    /// Warunki techniczne
    /// </summary>
    public enum WarunkiTechniczne
    {
        /// <summary>
        /// Declared in year order, so numeric order follows the year, e.g. WT2014 = 2 &lt; WT2017 =
        /// 3. Nieokreslone = 0 sorts first.
        /// </summary>
        Nieokreslone,
        WT2008,
        WT2014,
        WT2017,
        WT2021
    }

    /// <summary>
    /// Grupy taryfowe Elektryczności
    /// </summary>
    public enum GrupyTaryfoweElektr
    {
        /// <summary>
        /// A23, B11, B21, B22
        /// </summary>
        A23B11B21B22,

        /// <summary>
        /// C21, C22a, C22b, C11, C12a, C12b, O11, O12
        /// </summary>
        C21C22aC22bC11C12aC12bO11O12,

        /// <summary>
        /// G11, G12, G12g
        /// </summary>
        G11G12G12g
    }

    /// <summary>
    /// Grupy taryfowe Gazu
    /// </summary>
    public enum GrupyTaryfoweGaz
    {
        /// <summary>
        /// W-1 oraz W-4
        /// </summary>
        W1W4,

        /// <summary>
        /// W-5 oraz W-8
        /// </summary>
        W5W8
    }

    /// <summary>
    /// Rodzaje paliw
    /// </summary>
    public enum RodzajePaliw
    {
        /// <summary>
        /// Nieokreslone is 0 and is the default.
        /// </summary>
        Nieokreslone,
        Gaz,
        PaliwoStale,
        Biomasa,
        OlejOpalowy,
        GazPlynny,
        EnergiaElektryczna
    }

    /// <summary>
    /// Miary masy budynku
    /// </summary>
    public enum MasyBudynku
    {
        /// <summary>
        /// Niska
        /// </summary>
        Niska, 

        /// <summary>
        /// Średnia
        /// </summary>
        Srednia, 

        /// <summary>
        /// Duża
        /// </summary>
        Duza
    }

    /// <summary>
    /// Grubości izolacji łącznika Schöck
    /// </summary>
    public enum GruboscIzolacjiLacznikaSchock
    {
        /// <summary>
        /// The name is used as it stands. It is 0, so Grubosc8mm = 1, Grubosc10mm = 2 and
        /// Grubosc12mm = 3.
        /// </summary>
        Nieokresolna,

        /// <summary>
        /// 8mm
        /// </summary>
        Grubosc8mm,

        /// <summary>
        /// 10mm
        /// </summary>
        Grubosc10mm,

        /// <summary>
        /// 12mm
        /// </summary>
        Grubosc12mm
    }

    /// <summary>
    /// Rodzaje mostków Schöck
    /// </summary>
    public enum RodzajMostkaSchock
    {
        /// <summary>
        /// Nieokreslony = 0 is the default.
        /// </summary>
        Nieokreslony,
        BalkonWspornikowy,
        BalkonPodparty,
        BalkonWspolpracujacyZeStropem
    }

    /// <summary>
    /// Rodzaje ramek dystansowych
    /// </summary>
    public enum RodzajeRamekDystansowych
    {
        /// <summary>
        /// Ramki dystansowe aluminiowe lub stalowe
        /// </summary>
        Normalne,

        /// <summary>
        /// Poprawione ramki dystansowe
        /// </summary>
        Ulepszone
    }

    /// <summary>
    /// Rodzaje raportów
    /// </summary>
    public enum RodzajRaportu
    {
        /// <summary>
        /// Certyfikat is 0 and is the default.
        /// </summary>
        Certyfikat,
        Obliczenia,
        Projekt,
        Wykres,
        DaneDoWydruku,
        ZestawieniePrzegrod,
        MostkiCieplne
    }

    /// <summary>
    /// Rodzaje warstw przekrojów przegród
    /// </summary>
    public enum RodzajeWarstw
    {
        /// <summary>
        /// WarstwaMaterialowa = 0 is the default.
        /// </summary>
        WarstwaMaterialowa,
        WarstwaPowietrza,
        PrzestrzenDachowa,
        WarstwaNiejednorodna
    }

    /// <summary>
    /// Rodzaje przegród
    /// </summary>
    public enum RodzajePrzegrod
    {
        /// <summary>
        /// Nieokreślony rodzaj
        /// </summary>
        Nieokreslony,

        /// <summary>
        /// Ściana zewnętrzna
        /// </summary>
        ScianaZewnetrzna,

        /// <summary>
        /// Ściana wewnętrzna
        /// </summary>
        ScianaWewnetrzna,

        /// <summary>
        /// Ściana w gruncie
        /// </summary>
        ScianaWgruncie,

        /// <summary>
        /// Podłoga na gruncie
        /// </summary>
        PodlogaNaGruncie,

        /// <summary>
        /// Podłoga wyniesiona
        /// </summary>
        PodlogaWyniesiona,

        /// <summary>
        /// Dach
        /// </summary>
        Dach,

        /// <summary>
        /// Stropodach
        /// </summary>
        Stropodach,

        /// <summary>
        /// Strop przy przepływie ciepła z dołu do góry
        /// </summary>
        StropPrzyPrzeplywieCieplaZdoluDoGory,

        /// <summary>
        /// Strop nad przejazdem
        /// </summary>
        StropNadPrzejazdem,

        /// <summary>
        /// Strop nad pomieszczeniem nieogrzewanym
        /// </summary>
        StropNadPomieszczeniemNieogrzewanym
    }

    /// <summary>
    /// Rodzaje warstw powietrznych w przegrodach
    /// </summary>
    public enum RodzajWarstwyPowietrza 
    { 
        /// <summary>
        /// Same order as the groups in WarstwyPowietrza.
        /// </summary>
        Niewentylowana,
        SlaboWentylowana,
        DobrzeWentylowana
    }

    /// <summary>
    /// Sąsiedztwa przegrody
    /// </summary>
    public enum SasiedztwaPrzegrody
    {
        /// <summary>
        /// Pomieszczenie tego samego lokalu
        /// </summary>
        PomieszczenieTegoSamegoLokalu, 

        /// <summary>
        /// Przestrzeń nieogrzewana
        /// </summary>
        PrzestrzenNieogrzewana, 

        /// <summary>
        /// Pomieszczenie ogrzewane innego lokalu
        /// </summary>
        PomieszczenieOgrzewaneInnegoLokalu, 

        /// <summary>
        /// Pomieszczenie ogrzewane innego budynku
        /// </summary>
        PomieszczenieOgrzewaneInnegoBudynku,

        /// <summary>
        /// Pomieszczenie tego samego lokalu o innej temperaturze wewnętrznej
        /// </summary>
        PomieszczenieTegoSamegoLokaluOinnejTemp
    }

    /// <summary>
    /// Typy współczynników strat ciepła
    /// </summary>
    public enum TypWspStratCiepla
    {
        /// <summary>
        /// Nieokreslony (0) means unset and Brak (1) means explicitly none. The two must not be
        /// merged.
        /// </summary>
        Nieokreslony,
        Brak,
        NaZewnatrz_HTe,
        PrzezNieogrzewane_HTue,
        DoGruntu_HTg,
        DoInnegoPomieszczenia_HTjp,
        DoInnegoLokalu_HTjl_taSamaCzescBudynku,
        DoInnegoLokalu_HTjl_innaCzescBudynku,
        DoInnegoBudynku_HTjb
    }

    /// <summary>
    /// Rodzaje grupowania otworów
    /// </summary>
    public enum TrybyGrupowaniaOtworow
    {
        /// <summary>
        /// Otwory grupowane o takich samych parametrach ("id")
        /// </summary>
        PoId,

        /// <summary>
        /// Otwory grupowane po współczynniku przenikania ciepła
        /// </summary>
        PoWspU,

        /// <summary>
        /// Otwory grupowane po id i współczynniku przenikania ciepła
        /// </summary>
        PoIdOrazWspU,

        /// <summary>
        /// Otwory grupowane po współczynniku przenikania ciepła i orientacji
        /// </summary>
        PoWspUiOrientacji
    }

    /// <summary>
    /// Zgodne = 0 is the default, so an unset result reads as compatible.
    /// </summary>
    public enum RodzajeNiezgodnosciGrupowaniaOtworow
    {
        /// <summary>
        /// Otwory o takich samych parametrach
        /// </summary>
        Zgodne,

        /// <summary>
        /// Otwory w różnych cześciach budynku
        /// </summary>
        CzescBudynku,

        /// <summary>
        /// Otwory o róznych obliczeniowych temperaturach zewnetrznych
        /// </summary>
        OblTempZewn,

        /// <summary>
        /// Otwory wentylowane i niewentylowane
        /// </summary>
        Wentylacja
    }

    /// <summary>
    /// Rodzaje grupowania przegród
    /// </summary>
    public enum TrybyGrupowaniaPrzegrod
    {
        /// <summary>
        /// PoRodzaju = 0 is the default.
        /// </summary>
        PoRodzaju,
        PoWspU,
        PoOrientacji,
        PoWspUiOrientacji,
        PoNazwieKonstrukcji
    }

    /// <summary>
    /// Rodzaje niezgodności w parametrach grupowania przegród
    /// </summary>
    public enum RodzajeNiezgodnosciGrupowaniaPrzegrod
    {
        /// <summary>
        /// Zgodne = 0 is the default, as in the group of openings.
        /// </summary>
        Zgodne,
        Rodzaj,
        CzescBudynku,
        OblTempZewn
    }

    /// <summary>
    /// Tryby zapisu projektu
    /// </summary>
    public enum TrybyZapisuProjektu
    {
        /// <summary>
        /// Ordered from least to most saved. Pelny = 2 is the highest.
        /// </summary>
        BezBilansuIoptymalizacji,
        BezOptymalizacji,
        Pelny
    }

    /// <summary>
    /// Tryby zapisu podkładów
    /// </summary>
    public enum TrybyZapisuPodkladow
    {
        /// <summary>
        /// Brak = 0 is the default.
        /// </summary>
        Brak,
        CERTOP,
        CERTOH
    }

    /// <summary>
    /// Rodzaje okresów przerw w ogrzewaniu - dla obliczeń ogrzewania w okresie przerwy
    /// </summary>
    public enum OkresyPrzerw
    {
        /// <summary>
        /// Codziennie = 0 is the default.
        /// </summary>
        Codziennie, 
        DniRobocze, 
        Weekendy,
        Indywidualnie
    }

    /// <summary>
    /// Typy łączników mechanicznych
    /// </summary>
    public enum TypyLacznikowMechanicznych
    {
        /// <summary>
        /// Brak łączników mechanicznych
        /// </summary>
        Brak,

        /// <summary>
        /// Kotew ścienna między warstwami muru
        /// </summary>
        KotewSciennaMiedzyWarstwamiMuru,

        /// <summary>
        /// Łącznik do płyt dachowych
        /// </summary>
        LacznikDoPlytDachowych
    }

    /// <summary>
    /// Tryb obliczeń - z chłodzeniem albo bez
    /// </summary>
    public enum TrybObliczen
    {
        /// <summary>
        /// BezChlodzenia = 0 is the default.
        /// </summary>
        BezChlodzenia,
        Chlodzenie
    }

    /// <summary>
    /// Tryb liczenia zysków ciepła
    /// </summary>
    public enum TrybZyskow
    {
        /// <summary>
        /// Zryczaltowany = 0 is the default.
        /// </summary>
        Zryczaltowany,
        Obliczeniowy
    }

    /// <summary>
    /// Przeznaczenia zużycia energii
    /// </summary>
    public enum PrzeznaczeniaEK
    {
        /// <summary>
        /// Ogrzewanie i wentylacja
        /// </summary>
        OgrzewanieIwentylacja,

        /// <summary>
        /// Ciepła woda
        /// </summary>
        CieplaWoda,

        /// <summary>
        /// Urządzenia pomocnicze
        /// </summary>
        UrzadzeniaPomocnicze,

        /// <summary>
        /// Oświetlenie wbudowane
        /// </summary>
        OswietlenieWbudowane,

        /// <summary>
        /// Chłodzenie
        /// </summary>
        Chlodzenie
    }

    /// <summary>
    /// Przeznaczenia źródła ciepła na ogrzewanie i wentylację
    /// </summary>
    public enum PrzeznaczeniaZrodlaCieplaCOwent
    {
        /// <summary>
        /// COwspolne = 0 is the default.
        /// </summary>
        COwspolne,
        COindywidualne,
        WentWspolna,
        WentIndywidualna
    }

    /// <summary>
    /// Podziały na strefy
    /// </summary>
    public enum PodzialyNaStrefy
    {
        /// <summary>
        /// LokalJestStrefa
        /// </summary>
        LokalJestStrefa,

        /// <summary>
        /// PomieszczenieJestStrefa
        /// </summary>
        PomieszczenieJestStrefa,

        /// <summary>
        /// Automatyczny
        /// </summary>
        Automatyczny
    }

    /// <summary>
    /// Typy/rodzaje źródeł ciepła
    /// </summary>
    public enum TypyZrodelCiepla
    {
        /// <summary>
        /// Cieplownia = 0 is the default.
        /// </summary>
        Cieplownia,
        Kotlownia,
        Kolektor
    }

    /// <summary>
    /// Rodzaje odbić lustrzanych
    /// </summary>
    public enum RodzajeOdbicLustrzanych
    {
        /// <summary>
        /// Poziome = 0 is the default.
        /// </summary>
        Poziome,
        Pionowe
    }

    /// <summary>
    /// udział szyb dla odpowiednich technologi obliczeń do odejmowania od pow stolarki
    /// </summary>
    public enum UdzialySzyb
    {
        /// <summary>
        /// Values are 0 and 1. The percentage is carried only by the name, not by the number.
        /// </summary>
        Udzial70,
        Udzial80
    }

    /// <summary>
    /// Rodzaje synchronizowanych elementów
    /// </summary>
    enum RodzajeSynchronizowanychElementow
    {
        /// <summary>
        /// Przegroda
        /// </summary>
        Przegroda,
        
        /// <summary>
        /// Otwór
        /// </summary>
        Otwor,

        /// <summary>
        /// Źródło ciepła na cwu
        /// </summary>
        ZrodloCWU,

        /// <summary>
        /// Źródło ciepła na CO lub wentylację
        /// </summary>
        ZrodloCOlubWent
    }

    /// <summary>
    /// Tryby weryfikatora modelu
    /// </summary>
    public enum TrybyWeryfikatoraModelu
    {
        /// <summary>
        /// Standardowy = 0 is the default.
        /// </summary>
        Standardowy,
        Dokladny
    }

    /// <summary>
    /// Rodzaje zamurowań stolarki
    /// </summary>
    public enum RodzajeZamurowanStolarki
    {
        /// <summary>
        /// Brak = 0 is the default.
        /// </summary>
        Brak,
        Pelne,
        Czesciowe
    }
}
