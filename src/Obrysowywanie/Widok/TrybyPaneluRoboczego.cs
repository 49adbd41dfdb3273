namespace Obrysowywanie.Widok
{
    /// <summary>
    /// Domyslny comes first, so it is the zero value any new or default-initialised field holds.
    /// Add new modes at the end so existing numeric values stay unchanged.
    /// </summary>
    public enum TrybyPaneluRoboczego
    {
        /// <summary>
        /// Tryb zwykłego rysowania
        /// </summary>
        Domyslny,

        /// <summary>
        /// przypadek w którym program jest w stanie 
        /// wstawić nowy punkt zaczepienia
        /// </summary>
        DodawaniePunktuZaczepieniaNotatki,

        /// <summary>
        /// Przypadek w którym program jest w stanie
        /// ciągłego dodawania linii pomiaru
        /// </summary>
        DodajLiniePomiaru,

        /// <summary>
        /// przypadek w którym program jest w stanie 
        /// dowolnego wstawiania punktu istniejącej linii pomiaru 
        /// nadal pozostaje stan ciągłego dodawania linii
        /// </summary>
        DodawaniePunktuDoLiniPomiaru,

        /// <summary>
        /// przypadek w którym program jest w stanie 
        /// wstawiania punktu linii pomiaru opierając się
        /// na zaczepieniach
        /// </summary>
        WstawPunktLiniPomiaru,

        /// <summary>
        /// przypadek w którym program jest w stanie
        /// ciągłego dodawania etykiet
        /// </summary>
        DodawanieEtykiety,

        /// <summary>
        /// przypadek w którym program jest w stanie chwytania obiektów i przesuwania ich
        /// </summary>
        Lapka
    }
}
