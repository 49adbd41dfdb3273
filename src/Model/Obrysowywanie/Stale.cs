namespace ALLARA.Model.Obrysowywanie
{
    /// <summary>
    /// Rodzaj typu wymiaru - bez wymiaru (tylko kreska), wymiar A, wymiar B
    /// </summary>
    public enum TypyWymiaru
    {
        /// <summary>
        /// Bez wymiaru
        /// </summary>
        bezWymiaru,

        /// <summary>
        /// Wymiar A
        /// </summary>
        wymiarA,

        /// <summary>
        /// Wymiar B
        /// </summary>
        wymiarB
    }

    /// <summary>
    /// Warstwy rzutu
    /// </summary>
    public enum RodzajeWarstwRzutu
    {
        /// <summary>
        /// Obrysy lokali
        /// </summary>
        Lokale,

        /// <summary>
        /// Obrysy pomieszczeń
        /// </summary>
        Pomieszczenia,

        /// <summary>
        /// Przegrody rodzaj nieokreślony
        /// </summary>
        PrzegrodyNieokreslone,

        /// <summary>
        /// Przegrody ściany zewnętrzne
        /// </summary>
        PrzegrodyScianyZewnetrzne,

        /// <summary>
        /// Przegrody ściany wewnętrzne
        /// </summary>
        PrzegrodyScianyWewnetrzne,

        /// <summary>
        /// Przegrody dachy
        /// </summary>
        PrzegrodyDachy,

        /// <summary>
        /// Przegroda stropy
        /// </summary>
        PrzegrodyStropy,

        /// <summary>
        /// Przegroda podłogi
        /// </summary>
        PrzegrodyPodlogi,

        /// <summary>
        /// Otwory okna/drzwi
        /// </summary>
        Otwory,

        /// <summary>
        /// Notatki
        /// </summary>
        Notatki,

        /// <summary>
        /// Linie pomiaru
        /// </summary>
        LiniePomiaru,
        
        /// <summary>
        /// Podkłady
        /// </summary>
        Podklad
    }
    
    /// <summary>
    /// Rodzaje etykiet opisujących warstwy przegrody
    /// </summary>
    public enum RodzajeEtykietPrzegrod
    {
        /// <summary>
        /// Rodzaj przegrody nieokreślony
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
        /// Rodzaj przegrody - dach
        /// </summary>
        Dach,

        /// <summary>
        /// Rodzaj przegrody - strop
        /// </summary>
        Strop,

        /// <summary>
        /// Rodzaj przegrody - podłoga
        /// </summary>
        Podloga
    }
}
