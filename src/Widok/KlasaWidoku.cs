using ALLARA.Model;

namespace ALLARA.Widok
{
    /// <summary>
    /// Wszystko co się da zasubskrybować wykorzystuje ten interfejs
    /// </summary>
    interface KlasaWidoku
    {
        /// <summary>
        /// Reinicjalizuje komponenty formularza.
        /// </summary>
        void ReinicjalizujKomponenty();
        /// <summary>
        /// OdsubskrybujSieOdWlasciwosci takes no argument, so an implementation has to keep the
        /// object it subscribed to.
        /// </summary>
        void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektDanych);
        void OdsubskrybujSieOdWlasciwosci();

    }
}
