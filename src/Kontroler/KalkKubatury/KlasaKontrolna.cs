/*
 * Base for volume calculator controllers: the public entry point first attaches handlers to the
 * form's controls and then links the model object, so handlers rely on the link being made before
 * any control event fires, and derived classes undo the subscriptions in
 * OdsubskrybujSieOdKontrolek.
 */
using System.Windows.Forms;

namespace ALLARA.Kontroler.KalkKubatury
{
    abstract class KlasaKontrolna
    {
        public void ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(Widok.KalkKubatury.KlasaWidoku form, Model.KalkKubatury.KlasaModelu obiektDanych)
        {
            ZasubskrybujSieNaKontrolki(form);
            PodlinkujObiektDanych(obiektDanych);
        }

        protected abstract void ZasubskrybujSieNaKontrolki(Widok.KalkKubatury.KlasaWidoku form);
        public abstract void OdsubskrybujSieOdKontrolek();
        public abstract void PodlinkujObiektDanych(Model.KalkKubatury.KlasaModelu obiektDanych);
    }
}
