using ALLARA.Model.KalkKosztowCieplowni;
using ALLARA.Widok.KalkKosztowCieplowni;

namespace ALLARA.Kontroler.KalkKosztowCieplowni
{
    /// <summary>
    /// Klasa abstrakcyjna łącząca w sobie Model, Widok i Kontroler.
    /// </summary>
    /// <remarks>
    /// Kontroler w programie jest podzielony na klasy, które obsługują pojedyncze kontrolki widoku.
    /// </remarks>
    internal abstract class KlasaKontrolna
    {
        /// <summary>
        /// Zasubskrybuj się na zdarzenia kontrolek widoku
        /// </summary>
        protected abstract void ZasubskrybujSieNaKontrolki(KlasaWidoku form);

        /// <summary>
        /// Odsubskrybujsię od zdarzeń kontrolek widoku
        /// </summary>
        public abstract void OdsubskrybujSieOdKontrolek();

        /// <summary>
        /// Podlinkuj obiekt danych modelu i załaduj wartości do kontorolek widoku.
        /// </summary>
        public abstract void PodlinkujObiektDanych(KlasaModelu obiektDanych);

        /// <summary>
        /// Zasubskrybuj się na zdarzenia kontrolek widoku i podlinkuj obiekt danych modelu.
        /// </summary>
        public void ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(KlasaWidoku form, KlasaModelu obiektDanych)
        {
            // Subscription comes before linking. Control events raised while the data object is
            // linked and loaded into the view therefore already reach the handlers. Derived
            // handlers must cope with an object not yet linked.
            ZasubskrybujSieNaKontrolki(form);
            PodlinkujObiektDanych(obiektDanych);
        }
    }
}
