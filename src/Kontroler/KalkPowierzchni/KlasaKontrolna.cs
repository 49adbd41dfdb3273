using ALLARA.Widok.KalkPowierzchni;

namespace ALLARA.Kontroler.KalkPowierzchni
{
    /// <summary>
    /// Klasa podstawowa dla wszystkich kontrolerów klas kontrolnych.
    /// Kontroler integruje dane i widok. Komunikuje widok z klasą danych.
    /// </summary>
    abstract class KlasaKontrolna
    {
        protected abstract void ZasubskrybujSieNaKontrolki(KlasaWidoku form);

        public abstract void OdsubskrybujSieOdKontrolek();

        public abstract void PodlinkujObiektDanych(ALLARA.Model.KalkPowierzchni.KlasaModelu obiektDanych);

        /// <summary>
        /// Controls are subscribed before the data object is linked, so any event raised in between
        /// reaches a controller with no linked object.
        /// </summary>
        public void ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(KlasaWidoku form, ALLARA.Model.KalkPowierzchni.KlasaModelu obiektDanych)
        {
            ZasubskrybujSieNaKontrolki(form);
            PodlinkujObiektDanych(obiektDanych);
        }
    }
}
