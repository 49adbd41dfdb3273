/*
 * Keeps the four parts of an address (street, building number, postal code and town) as strings,
 * each behind a property whose setter stores the value and then raises that property's own change
 * event. The events use four separate delegate types, and each private Fire helper raises its
 * event only when a handler is attached. OdswiezWszystkieDane raises all four events in a row so
 * listeners can re-read every current value. Sprawdz reports no problems.
 */
using System;

namespace ALLARA.Model
{
    /// <summary>
    /// Klasa Adres zawiera obs³ugê adresu
    /// </summary>
    public class Adres : KlasaModelu
    {
        #region SkÅ‚adowe klasy

        /// <summary>
        /// Each part has a _NAZWA text and a _DOMYSLNA starting value; the empty defaults make a
        /// new Adres start with four empty strings rather than nulls.
        /// </summary>
        internal const string Ulica_NAZWA = "ulica";
        internal const string Ulica_DOMYSLNA = "";
        internal const string NumerBudynku_NAZWA = "numer budynku";
        internal const string NumerBudynku_DOMYSLNA = "";
        internal const string KodPocztowy_NAZWA = "kod pocztowy";
        internal const string KodPocztowy_DOMYSLNA = "";
        internal const string Miejscowosc_NAZWA = "miejscowość";
        internal const string Miejscowosc_DOMYSLNA = "";
        private string ulica = Ulica_DOMYSLNA;
        private string numerBudynku = NumerBudynku_DOMYSLNA;
        private string kodPocztowy = KodPocztowy_DOMYSLNA;
        private string miejscowosc = Miejscowosc_DOMYSLNA;

        #endregion

        #region Konstruktory

        public Adres()
        {
        }

        #endregion

        #region Funkcje prywatne

        /// <summary>
        /// Raises the events without changing any field, so handlers see the same values they would
        /// read after a setter.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireUlicaChangedEvent(EventArgs.Empty);
            FireNumerBudynkuChangedEvent(EventArgs.Empty);
            FireKodPocztowyChangedEvent(EventArgs.Empty);
            FireMiejscowoscChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Returns an empty string without inspecting any field.
        /// </summary>
        internal override string Sprawdz()
        {
            return String.Empty;
        }

        #endregion

        #region Funkcje publiczne

        #region Correspondant 
        public string Ulica
        {
            get
            {
                return ulica;
            }
            set
            {
                // The value is stored as given, including null or an unchanged value, and the
                // event below is raised either way.
                ulica = value;
                FireUlicaChangedEvent(EventArgs.Empty);
            }
        }

        public event UlicaDelegate UlicaChanged;

        private void FireUlicaChangedEvent(EventArgs e)
        {
            // The null test is needed because raising an event with no subscribers would throw a
            // NullReferenceException.
            if (UlicaChanged != null)
                UlicaChanged(this, e);
        }

        public string NumerBudynku
        {
            get
            {
                return numerBudynku;
            }
            set
            {
                numerBudynku = value;
                FireNumerBudynkuChangedEvent(EventArgs.Empty);
            }
        }

        public event NumerBudynkuDelegate NumerBudynkuChanged;

        private void FireNumerBudynkuChangedEvent(EventArgs e)
        {
            if (NumerBudynkuChanged != null)
                NumerBudynkuChanged(this, e);
        }

        public string KodPocztowy
        {
            get
            {
                return kodPocztowy;
            }
            set
            {
                kodPocztowy = value;
                FireKodPocztowyChangedEvent(EventArgs.Empty);
            }
        }

        public event KodPocztowyDelegate KodPocztowyChanged;

        private void FireKodPocztowyChangedEvent(EventArgs e)
        {
            if (KodPocztowyChanged != null)
                KodPocztowyChanged(this, e);
        }

        public string Miejscowosc
        {
            get
            {
                return miejscowosc;
            }
            set
            {
                miejscowosc = value;
                FireMiejscowoscChangedEvent(EventArgs.Empty);
            }
        }

        public event MiejscowoscDelegate MiejscowoscChanged;

        private void FireMiejscowoscChangedEvent(EventArgs e)
        {
            if (MiejscowoscChanged != null)
                MiejscowoscChanged(this, e);
        }

        #endregion

        #endregion

        #region Delegaty

        #region Correspondant
        /// <summary>
        /// All four delegates have the same (sender, EventArgs) shape, and every Fire helper passes
        /// this object as the sender.
        /// </summary>
        public delegate void UlicaDelegate(object sender, EventArgs e);

        public delegate void NumerBudynkuDelegate(object sender, EventArgs e);

        public delegate void KodPocztowyDelegate(object sender, EventArgs e);

        public delegate void MiejscowoscDelegate(object sender, EventArgs e);
        #endregion

        #endregion
    }
}
