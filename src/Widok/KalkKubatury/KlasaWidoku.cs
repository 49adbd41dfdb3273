/*
 * Views implement this to reset components and to subscribe to, then unsubscribe from, a
 * KlasaModelu.
 */
using ALLARA.Model.KalkKubatury;

namespace ALLARA.Widok.KalkKubatury
{
    internal interface KlasaWidoku
    {
        void ReinicjalizujKomponenty();

        void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektDanych);

        void OdsubskrybujSieOdWlasciwosci();
    }
}
