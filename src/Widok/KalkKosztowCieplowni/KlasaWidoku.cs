/*
 * Implemented by views that reset their components and attach to or detach from a KlasaModelu.
 */
using ALLARA.Model.KalkKosztowCieplowni;

namespace ALLARA.Widok.KalkKosztowCieplowni
{
    internal interface KlasaWidoku
    {
        void ReinicjalizujKomponenty();

        void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektDanych);

        void OdsubskrybujSieOdWlasciwosci();
    }
}
