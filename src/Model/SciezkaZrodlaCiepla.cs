/*
 * Describes the path to a heat source as a kind, a unit name, a room name, a source name and a
 * share. Every property setter raises its own change event, even when the value has not changed.
 * OdswiezWszystkieDane fires all five events so that listeners can re-read the whole object.
 * Sprawdz returns the display name of the first missing field in a fixed order, or an empty string
 * when the path is complete.
 */
using System;

namespace ALLARA.Model
{
    public class SciezkaZrodlaCiepla : KlasaModelu
    {
        #region Definicja pol i metod potrzebnych do wlasciwego dzialania

        #region 'Rodzaj'
        /// <summary>
        /// Each _NAZWA constant is the text that Sprawdz returns to identify the missing field.
        /// </summary>
        internal const string Rodzaj_NAZWA = "rodzaj";
        internal const RodzajeZrodelCiepla Rodzaj_DOMYSLNA = RodzajeZrodelCiepla.Nieokreslony;
        /// <summary>
        /// Starts as Nieokreslony, so Sprawdz fails until a kind is chosen.
        /// </summary>
        private RodzajeZrodelCiepla rodzaj = RodzajeZrodelCiepla.Nieokreslony;
        public event RodzajDelegate RodzajChanged;
        public delegate void RodzajDelegate(object sender, EventArgs e);
        private void FireRodzajChangedEvent(EventArgs e)
        {
            // The null check skips raising the event when nothing is subscribed.
            if (RodzajChanged != null)
            {
                RodzajChanged(this, e);
            }
        }
        #endregion

        #region 'Lokal'
        internal const string Lokal_NAZWA = "nazwa lokalu";
        internal const string Lokal_DOMYSLNA = "";
        private string lokal = Lokal_DOMYSLNA;
        public event LokalDelegate LokalChanged;
        public delegate void LokalDelegate(object sender, EventArgs e);
        private void FireLokalChangedEvent(EventArgs e)
        {
            if (LokalChanged != null)
            {
                LokalChanged(this, e);
            }
        }
        #endregion

        #region 'Pomieszczenie'
        internal const string Pomieszczenie_NAZWA = "nazwa pomieszczenia";
        internal const string Pomieszczenie_DOMYSLNA = "";
        private string pomieszczenie = Pomieszczenie_DOMYSLNA;
        public event PomieszczenieDelegate PomieszczenieChanged;
        public delegate void PomieszczenieDelegate(object sender, EventArgs e);
        private void FirePomieszczenieChangedEvent(EventArgs e)
        {
            if (PomieszczenieChanged != null)
            {
                PomieszczenieChanged(this, e);
            }
        }
        #endregion

        #region 'Zrodlo'
        internal const string Zrodlo_NAZWA = "nazwa źródła";
        internal const string Zrodlo_DOMYSLNA = "";
        private string zrodlo = Zrodlo_DOMYSLNA;
        public event ZrodloDelegate ZrodloChanged;
        public delegate void ZrodloDelegate(object sender, EventArgs e);
        private void FireZrodloChangedEvent(EventArgs e)
        {
            if (ZrodloChanged != null)
            {
                ZrodloChanged(this, e);
            }
        }
        #endregion

        #region 'UdzialZrodla'
        internal const string UdzialZrodla_NAZWA = "udział źródła";
        internal const decimal UdzialZrodla_DOMYSLNA = 100;
        /// <summary>
        /// Starts at 100; Sprawdz never checks this value, so any decimal, including 0 or a
        /// negative one, is accepted.
        /// </summary>
        private decimal udzialZrodla = UdzialZrodla_DOMYSLNA;
        public event UdzialZrodlaDelegate UdzialZrodlaChanged;
        public delegate void UdzialZrodlaDelegate(object sender, EventArgs e);
        private void FireUdzialZrodlaChangedEvent(EventArgs e)
        {
            if (UdzialZrodlaChanged != null)
            {
                UdzialZrodlaChanged(this, e);
            }
        }
        #endregion

        internal override void OdswiezWszystkieDane()
        {
            // Fired in declaration order; listeners that depend on each other see Rodzaj first.
            FireRodzajChangedEvent(EventArgs.Empty);
            FireLokalChangedEvent(EventArgs.Empty);
            FirePomieszczenieChangedEvent(EventArgs.Empty);
            FireZrodloChangedEvent(EventArgs.Empty);
            FireUdzialZrodlaChangedEvent(EventArgs.Empty);
        }

        internal override string Sprawdz()
        {
            // Checks run in order and stop at the first failure; for example, COpomieszczenie with
            // Lokal "A" and an empty Pomieszczenie returns "nazwa pomieszczenia".
            if (Rodzaj == RodzajeZrodelCiepla.Nieokreslony)
            {
                return Rodzaj_NAZWA;
            }
            // A null name is not equal to string.Empty, so only an empty string fails this check.
            if (Lokal == string.Empty)
            {
                return Lokal_NAZWA;
            }
            // A room name is required only for the two room-level kinds; other kinds pass with an
            // empty room.
            if (((Rodzaj == RodzajeZrodelCiepla.COpomieszczenie)
                || (Rodzaj == RodzajeZrodelCiepla.WentylacjaPomieszczenie)) 
                && (Pomieszczenie == string.Empty))
            {
                return Pomieszczenie_NAZWA;
            }
            if (Zrodlo == string.Empty)
            {
                return Zrodlo_NAZWA;
            }
            return string.Empty;
        }
        #endregion
        #region Konstruktory
        public SciezkaZrodlaCiepla()
        { }
        /// <summary>
        /// Assigns through the properties; while the constructor runs, no handlers can be attached
        /// yet, so the events fire with no listeners.
        /// </summary>
        public SciezkaZrodlaCiepla(RodzajeZrodelCiepla rodzaj, string nazwaLokalu, string nazwaPomieszczenia,
            string nazwaZrodla, decimal udzial)
            : this()
        {
            Rodzaj = rodzaj;
            Lokal = nazwaLokalu;
            Pomieszczenie = nazwaPomieszczenia;
            Zrodlo = nazwaZrodla;
            UdzialZrodla = udzial;
        }
        #endregion
        #region Wlasciwosci
        public RodzajeZrodelCiepla Rodzaj
        {
            get { return rodzaj ; }
            // The event fires on every assignment, including when the value is unchanged.
            set { rodzaj = value; FireRodzajChangedEvent(EventArgs.Empty); }
        }
        public string Lokal
        {
            get { return lokal ; }
            set { lokal = value; FireLokalChangedEvent(EventArgs.Empty); }
        }
        public string Pomieszczenie
        {
            get { return pomieszczenie ; }
            set { pomieszczenie = value; FirePomieszczenieChangedEvent(EventArgs.Empty); }
        }
        public string Zrodlo
        {
            get { return zrodlo ; }
            set { zrodlo = value; FireZrodloChangedEvent(EventArgs.Empty); }
        }
        public decimal UdzialZrodla
        {
            get { return udzialZrodla ; }
            set { udzialZrodla = value; FireUdzialZrodlaChangedEvent(EventArgs.Empty); }
        }
        #endregion
    }
}
