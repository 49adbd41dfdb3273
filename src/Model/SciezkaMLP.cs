/*
 * Extends SciezkaPrzegrody with an integer IndeksMostka that starts at -1 and fails validation
 * until it is set to zero or more. Each assignment to IndeksMostka, and each OdswiezWszystkieDane
 * call, raises IndeksMostkaChanged. Sprawdz runs the base checks first and checks the index only
 * when they pass.
 */
using System;

namespace ALLARA.Model
{
    public class SciezkaMLP : SciezkaPrzegrody
    {
        #region Stale i Zmienne

        internal const string IndeksMostka_NAZWA = "indeks mostka";
        internal const int IndeksMostka_DOMYSLNA = -1;

        public delegate void IndeksMostkaDelegate(object sender, EventArgs e);

        /// <summary>
        /// Backing delegate for the explicit event accessors; it stays null until a handler is
        /// added, which is why firing checks for null.
        /// </summary>
        IndeksMostkaDelegate indeksMostkaChanged = null;


        int indeksMostka = IndeksMostka_DOMYSLNA;

        #endregion

        #region Konstruktory

        public SciezkaMLP()
            :base()
        {

        }

        /// <summary>
        /// Assigns through the properties, so setting IndeksMostka here already raises the change
        /// event, with no subscribers attached at that point.
        /// </summary>
        internal SciezkaMLP(string nazwaLokalu, string nazwaPomieszczenia, string nazwaPrzegrody, int indeksMostka)
        {
            Lokal = nazwaLokalu;
            Pomieszczenie = nazwaPomieszczenia;
            Przegroda = nazwaPrzegrody;
            IndeksMostka = indeksMostka;
        }

        #endregion

        #region Zdarzenia

        public event IndeksMostkaDelegate IndeksMostkaChanged
        {
            add { indeksMostkaChanged += value; }
            remove { indeksMostkaChanged -= value; }
        }

        /// <summary>
        /// Wywołuje zdarzenie IndeksMostkaChanged
        /// </summary>
        /// <param name="e"></param>
        private void FireIndeksMostkaChangedEvent(EventArgs e)
        {
            if (indeksMostkaChanged != null)
            {
                indeksMostkaChanged(this, e);
            }
        }

        #endregion

        #region Przesłonięcia

        public override string ToString()
        {
            // The index is not part of the text, so two paths differing only in IndeksMostka print
            // the same.
            return this.Lokal + " | " + this.Pomieszczenie + " | " + this.Przegroda;
        }

        internal override void OdswiezWszystkieDane()
        {
            base.OdswiezWszystkieDane();
            FireIndeksMostkaChangedEvent(EventArgs.Empty);
        }

        internal override string Sprawdz()
        {
            string wynik = base.Sprawdz();
            if (wynik != string.Empty)
            { return wynik; }

            // Returns the field name as the error text, so the default of -1 is reported under
            // that name.
            if (IndeksMostka < 0)
            { return IndeksMostka_NAZWA; }

            return string.Empty;
        }

        #endregion

        #region Właściwości

        public int IndeksMostka
        {
            get { return indeksMostka; }
            set
            {
                // The event fires on every assignment, even when the new value equals the old one.
                indeksMostka = value;
                FireIndeksMostkaChangedEvent(EventArgs.Empty);
            }
        }

        #endregion
    }
}
