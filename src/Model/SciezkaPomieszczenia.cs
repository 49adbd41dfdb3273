/*
 * Holds a room's location as two strings, lokal and pomieszczenie, together with a
 * ventilation-changed flag and a Wentylacja reference, and raises a separate change event for
 * each. Every setter stores the value and then fires its event even when the value is unchanged,
 * so subscribers see each assignment. OdswiezWszystkieDane fires all four events without changing
 * anything, which lets newly attached subscribers load the current state. Sprawdz accepts any
 * state.
 */
using System;

namespace ALLARA.Model
{
    public class SciezkaPomieszczenia : KlasaModelu
    {
        #region zdefiniowane stałe
        // pod czas zmiany nazwy właściwości nie trzeba zmieniac stałej
        // nie można inicjować właściwości odwołując się do innej właśności
        // stąd stały odwołujemy się do stałej a nie do właściwości 

        internal const string Lokal_NAZWA = "nazwa lokalu";
        internal const string Lokal_DOMYSLNA = "";

        internal const string Pomieszczenie_NAZWA = "nazwa pomieszczenia";
        internal const string Pomieszczenie_DOMYSLNA = "";

        internal const string CzyWentylacjaZmieniona_NAZWA = "czy wentylacja zmieniona?";
        internal const bool CzyWentylacjaZmieniona_DOMYSLNA = false;

        /// <summary>
        /// Unlike the other properties, this one has no _DOMYSLNA constant; its field starts as
        /// null.
        /// </summary>
        internal const string ParametryWentylacji_NAZWA = "parametry wentylacji";
        #endregion

        #region definicje evetów
        public delegate void LokalDelegate(object sender, EventArgs e);
        public delegate void PomieszczenieDelegate(object sender, EventArgs e);
        public delegate void CzyWentylacjaZmienionaDelegate(object sender, EventArgs e);
        public delegate void ParametryWentylacjiDelegate(object sender, EventArgs e);
        #endregion

        #region pola prywatne

        /// <summary>
        /// Each event keeps its handlers in a private delegate field reached through explicit add
        /// and remove accessors, so only this class can invoke them.
        /// </summary>
        private LokalDelegate lokalChanged;

        private PomieszczenieDelegate pomieszczenieChanged;

        private CzyWentylacjaZmienionaDelegate czyWentylacjaZmienionaChanged;

        private ParametryWentylacjiDelegate parametryWentylacjiChanged;


        private string lokal = Lokal_DOMYSLNA;

        private string pomieszczenie = Pomieszczenie_DOMYSLNA;

        private bool czyWentylacjaZmieniona = CzyWentylacjaZmieniona_DOMYSLNA;

        /// <summary>
        /// No Wentylacja is created by default, so code reading ParametryWentylacji has to handle
        /// null.
        /// </summary>
        private Wentylacja parametryWentylacji = null;

        #endregion

        #region właściwości podstawowe
        public string Lokal
        {
            get { return lokal; }
            set
            {
                // There is no comparison with the old value, so assigning the same name still
                // raises LokalChanged.
                lokal = value;
                FireLokalChangedEvent(EventArgs.Empty);
            }
        }

        public event LokalDelegate LokalChanged
        {
            add { lokalChanged += value; }
            remove { lokalChanged -= value; }
        }

        private void FireLokalChangedEvent(EventArgs e)
        {
            // Invoking a null delegate throws NullReferenceException, so the check skips the call
            // when nobody is subscribed.
            if (lokalChanged != null)
            {
                lokalChanged(this, e);
            }
        }

        public string Pomieszczenie
        {
            get { return pomieszczenie; }
            set
            {
                pomieszczenie = value;
                FirePomieszczenieChangedEvent(EventArgs.Empty);
            }
        }

        public event PomieszczenieDelegate PomieszczenieChanged
        {
            add { pomieszczenieChanged += value; }
            remove { pomieszczenieChanged -= value; }
        }

        private void FirePomieszczenieChangedEvent(EventArgs e)
        {
            if (pomieszczenieChanged != null)
            {
                pomieszczenieChanged(this, e);
            }
        }

        public bool CzyWentylacjaZmieniona
        {
            get { return czyWentylacjaZmieniona; }
            set
            {
                czyWentylacjaZmieniona = value;
                FireCzyWentylacjaZmienionaChangedEvent(EventArgs.Empty);
            }
        }

        public event CzyWentylacjaZmienionaDelegate CzyWentylacjaZmienionaChanged
        {
            add { czyWentylacjaZmienionaChanged += value; }
            remove { czyWentylacjaZmienionaChanged -= value; }
        }

        private void FireCzyWentylacjaZmienionaChangedEvent(EventArgs e)
        {
            if (czyWentylacjaZmienionaChanged != null)
            {
                czyWentylacjaZmienionaChanged(this, e);
            }
        }

        public Wentylacja ParametryWentylacji
        {
            get { return parametryWentylacji; }
            set
            {
                // The reference is stored as given, including null. Changes made inside the
                // Wentylacja object itself do not raise this event, because only this setter and
                // OdswiezWszystkieDane invoke it.
                parametryWentylacji = value;
                FireParametryWentylacjiChangedEvent(EventArgs.Empty);
            }
        }

        public event ParametryWentylacjiDelegate ParametryWentylacjiChanged
        {
            add { parametryWentylacjiChanged += value; }
            remove { parametryWentylacjiChanged -= value; }
        }

        private void FireParametryWentylacjiChangedEvent(EventArgs e)
        {
            if (parametryWentylacjiChanged != null)
            {
                parametryWentylacjiChanged(this, e);
            }
        }
        #endregion

        #region konstruktory
        public SciezkaPomieszczenia()
        {

        }
        /// <summary>
        /// Goes through the property setters, but a new instance has no subscribers yet, so the
        /// events fired here reach nobody. The flag and the ventilation keep their defaults.
        /// </summary>
        public SciezkaPomieszczenia(string lokal, string pomieszczenie)
            : this()
        {
            this.Lokal = lokal;
            this.Pomieszczenie = pomieszczenie;
        }
        #endregion

        #region metody
        /// <summary>
        /// Fires in the fixed order Lokal, Pomieszczenie, flag, ventilation, so handlers that
        /// depend on one another see the values in that order.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireLokalChangedEvent(EventArgs.Empty);
            FirePomieszczenieChangedEvent(EventArgs.Empty);
            FireCzyWentylacjaZmienionaChangedEvent(EventArgs.Empty);
            FireParametryWentylacjiChangedEvent(EventArgs.Empty);
        }

        internal override string Sprawdz()
        {
            // No validation is done. Any names, including empty or null ones, and a null
            // ventilation pass, since an empty result means no error.
            return String.Empty;
        }
        #endregion
    }
}
