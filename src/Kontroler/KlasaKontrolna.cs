/*
 * Abstract controller base in which subclasses subscribe to a view form's controls, link a model
 * object and unsubscribe; the combined public entry point runs subscription first, then linking.
 */
using System.Windows.Forms;
using ALLARA.Properties;
using ALLARA.Widok;
using ALLARA.Model;

namespace ALLARA.Kontroler 
{
    abstract class KlasaKontrolna
    {
        protected abstract void ZasubskrybujSieNaKontrolki(KlasaWidoku form);
        public abstract void OdsubskrybujSieOdKontrolek();  
        public abstract void PodlinkujObiektDanych(KlasaModelu obiektDanych);
        public void ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(KlasaWidoku form, KlasaModelu obiektDanych)
        {
            // The form's controls are always subscribed before the data object is linked.
            this.ZasubskrybujSieNaKontrolki(form);
            this.PodlinkujObiektDanych(obiektDanych);
        }
    }

    /// <summary>
    /// Abstrakcyjna klasa dla głównego formularza.
    /// </summary>
    abstract class KlasaKontrolnaFormularzGlowny : KlasaKontrolna
    {
        protected FormularzGlowny formularz;
    }
}
