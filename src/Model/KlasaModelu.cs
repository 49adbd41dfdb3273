namespace ALLARA.Model
{
    /// <summary>
    /// Klasa bazowa wszystkich obiektów modelu danych.
    /// </summary>
    public abstract class KlasaModelu
    {
        /// <summary>Wymusza odświeżenie wszystkich danych (ponowne zgłoszenie zdarzeń zmian).</summary>
        internal virtual void OdswiezWszystkieDane()
        {
        }

        /// <summary>
        /// Sprawdza czy dane sa poprawne.
        /// </summary>
        /// <returns>Nazwa pierwszego nieprawidlowego parametru albo pusty ciąg.</returns>
        internal virtual string Sprawdz()
        {
            return string.Empty;
        }

        /// <summary>
        /// Płytka kopia obiektu: listy i obiekty podrzędne są wspólne z oryginałem,
        /// wywołujący sami podmieniają je na kopie.
        /// </summary>
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
