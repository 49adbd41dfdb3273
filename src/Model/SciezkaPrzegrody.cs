using System;

namespace ALLARA.Model
{
	/// <summary>
	/// Obiekt SciezkaPrzegrody przechowuje informacje wymagane do 
	/// zdefiniowania przegrody: nazwę lokalu, nazwę pomieszczenia i nazwę przegrody.
	/// </summary>
	public class SciezkaPrzegrody : KlasaModelu
	{
        #region --- Stałe ---

        /// <summary>
        /// These labels are what Sprawdz returns to say which name is missing.
        /// </summary>
        internal const string Lokal_NAZWA = "nazwa lokalu";
        /// <summary>
        /// All three names default to empty, so a new path fails Sprawdz on Lokal first.
        /// </summary>
        internal const string Lokal_DOMYSLNA = "";

        internal const string Pomieszczenie_NAZWA = "nazwa pomieszczenia";
        internal const string Pomieszczenie_DOMYSLNA = "";

        internal const string Przegroda_NAZWA = "nazwa przegrody";
        internal const string Przegroda_DOMYSLNA = "";

        #endregion

        #region --- Zmienne wewnętrzne ---

        private string lokal = SciezkaPrzegrody.Lokal_DOMYSLNA;
        private string pomieszczenie = SciezkaPrzegrody.Pomieszczenie_DOMYSLNA;
        private string przegroda = SciezkaPrzegrody.Przegroda_DOMYSLNA;

        #endregion

        #region --- Konstruktory ---

        /// <summary>
        /// Konstruktor niejawny.
        /// </summary>
        public SciezkaPrzegrody()
		{
		}

        /// <summary>
        /// Inicjalizuje dane, zapewniając stronie logicznej informowanie o zmianie danych.
        /// </summary>
        internal void Inicjalizuj(string nazwaLokalu, string nazwaPomieszczenia, string nazwaPrzegrody)
        {
            // Assigns through the properties rather than the fields, so each change raises its own
            // event. The events fire one by one in this order, so a LokalChanged handler still
            // sees the previous room and partition names.
            this.Lokal = nazwaLokalu;
            this.Pomieszczenie = nazwaPomieszczenia;
            this.Przegroda = nazwaPrzegrody;
        }

        /// <summary>
        /// Odświeża wszystkie dane obiektu. Wywoływane, gdy dane zostały
        /// zmienione inną drogą niż poprzez właściwość publiczną.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // Uaktualnienie pozostałych stanów obiektu
            FireLokalChangedEvent(System.EventArgs.Empty);
            // Same order as Inicjalizuj: unit, room, partition. Each event fires even if its value
            // did not change.
            FirePomieszczenieChangedEvent(System.EventArgs.Empty);
            FirePrzegrodaChangedEvent(System.EventArgs.Empty);
        }

        #endregion

        #region --- Sprawdzanie obiektu ---

        /// <summary>
        /// Checks the unit, then the room, then the partition, and returns the label of the first
        /// empty one, or string.Empty when all three are set.
        /// </summary>
        internal override string Sprawdz()
        {
            // The comparison is exact. Unlike K_N50, the text is not trimmed, so a name made only
            // of spaces passes this check, and so does null.
            if (this.Lokal == string.Empty)
            {
                return SciezkaPrzegrody.Lokal_NAZWA;
            }
            else if (this.Pomieszczenie == string.Empty)
            {
                return SciezkaPrzegrody.Pomieszczenie_NAZWA;
            }
            else if (this.Przegroda == string.Empty)
            {
                return SciezkaPrzegrody.Przegroda_NAZWA;
            }

            return string.Empty;
        }

        #endregion

        #region --- Właściwości publiczne ---

        /// <summary>
        /// Nazwa lokalu.
        /// </summary>
        public string Lokal
        {
            get
            {
                return lokal;
            }
            set
            {
                // Stored before notifying, so handlers read the new value; there is no check for
                // an unchanged value.
                lokal = value;
                FireLokalChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości lokal.
        /// </summary>
        public delegate void LokalDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości lokal.
        /// </summary>
        public event LokalDelegate LokalChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości lokal.
        /// </summary>
        private void FireLokalChangedEvent(EventArgs e)
        {
            if (LokalChanged != null)
            {
                LokalChanged(this, e);
            }
        }

        /// <summary>
        /// Room name. Follows the same store-then-notify rule as Lokal.
        /// </summary>
        public string Pomieszczenie
        {
            get
            {
                return pomieszczenie;
            }
            set
            {
                pomieszczenie = value;
                FirePomieszczenieChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości pomieszczenie.
        /// </summary>
        public delegate void PomieszczenieDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości pomieszczenie.
        /// </summary>
        public event PomieszczenieDelegate PomieszczenieChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości pomieszczenie.
        /// </summary>
        private void FirePomieszczenieChangedEvent(EventArgs e)
        {
            if (PomieszczenieChanged != null)
            {
                PomieszczenieChanged(this, e);
            }
        }

        /// <summary>
        /// Nazwa przegrody.
        /// </summary>
        public string Przegroda
        {
            get
            {
                return przegroda;
            }
            set
            {
                przegroda = value;
                FirePrzegrodaChangedEvent(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delegat zdarzenia informującego o zmianie wartości właściwości przegroda.
        /// </summary>
        public delegate void PrzegrodaDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości przegroda.
        /// </summary>
        public event PrzegrodaDelegate PrzegrodaChanged;

        /// <summary>
        /// Zdarzenie informujące o zmianie wartości właściwości przegroda.
        /// </summary>
        private void FirePrzegrodaChangedEvent(EventArgs e)
        {
            if (PrzegrodaChanged != null)
            {
                PrzegrodaChanged(this, e);
            }
        }

        #endregion
    }
}
