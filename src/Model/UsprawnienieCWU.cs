/*
 * Extends UsprawnienieCO with two water-saving measures, water meters and water-saving fittings.
 * Each is stored as an on/off flag plus a decimal reduction in water use, defaulting to 20 and 15
 * respectively. Every setter stores its value and raises its own change event.
 * OdswiezWszystkieDane first refreshes the base class and then fires the four events added here,
 * and Sprawdz only forwards the base validation. The reduction values are kept whether or not the
 * matching flag is set, so switching a measure off and on again restores the last value entered.
 */
using System;

namespace ALLARA.Model
{
    public class UsprawnienieCWU : UsprawnienieCO
    {
        #region zdefiniowane stałe
        // pod czas zmiany nazwy właściwości nie trzeba zmieniac stałej
        // nie można inicjować właściwości odwołując się do innej właśności
        // stąd stały odwołujemy się do stałej a nie do właściwości

        internal const string CzyWodomierze_NAZWA = "";
        internal const bool CzyWodomierze_DOMYSLNA = false;

        internal const string OszczednoscWodyWodomierze_NAZWA = "zmniejszenie zużycia wody - wodomierze";
        /// <summary>
        /// Declared static readonly rather than const. Its value of 20 seeds
        /// oszczednoscWodyWodomierze for every new instance.
        /// </summary>
        internal static readonly decimal OszczednoscWodyWodomierze_DOMYSLNA = 20;

        internal const string CzyArmaturaWodooszczedna_NAZWA = "";
        internal const bool CzyArmaturaWodooszczedna_DOMYSLNA = false;

        internal const string OszczednoscWodyArmaturaWodooszczedna_NAZWA = "zmniejszenie zużycia wody - armatura wodooszczędna";
        /// <summary>
        /// Default reduction for water-saving fittings, copied into
        /// oszczednoscWodyArmaturaWodooszczedna when an instance is created.
        /// </summary>
        internal static readonly decimal OszczednoscWodyArmaturaWodooszczedna_DOMYSLNA = 15;

        #endregion

        #region definicje evetów
        public delegate void CzyWodomierzeDelegate(object sender, EventArgs e);
        public delegate void OszczednoscWodyWodomierzeDelegate(object sender, EventArgs e);
        public delegate void CzyArmaturaWodooszczednaDelegate(object sender, EventArgs e);
        public delegate void OszczednoscWodyArmaturaWodooszczednaDelegate(object sender, EventArgs e);
        #endregion

        #region pola prywatne
        /// <summary>
        /// One private delegate per property, exposed through explicit add and remove events so
        /// only this class raises them.
        /// </summary>
        private CzyWodomierzeDelegate czyWodomierzeChanged;

        private OszczednoscWodyWodomierzeDelegate oszczednoscWodyWodomierzeChanged;

        private CzyArmaturaWodooszczednaDelegate czyArmaturaWodooszczednaChanged;

        private OszczednoscWodyArmaturaWodooszczednaDelegate oszczednoscWodyArmaturaWodooszczednaChanged;


        /// <summary>
        /// Starts false, the same value as CzyWodomierze_DOMYSLNA.
        /// </summary>
        private bool czyWodomierze = false;

        private decimal oszczednoscWodyWodomierze = OszczednoscWodyWodomierze_DOMYSLNA;

        /// <summary>
        /// Starts false, the same value as CzyArmaturaWodooszczedna_DOMYSLNA.
        /// </summary>
        private bool czyArmaturaWodooszczedna = false;

        private decimal oszczednoscWodyArmaturaWodooszczedna = OszczednoscWodyArmaturaWodooszczedna_DOMYSLNA;
        #endregion

        #region konstruktory
        /// <summary>
        /// Adds no logic. In C# the field initialisers above run before the UsprawnienieCO
        /// constructor, so the four new fields already hold their defaults during base
        /// construction.
        /// </summary>
        public UsprawnienieCWU()
            : base()
        {

        }
        #endregion

        #region metody
        internal override void OdswiezWszystkieDane()
        {
            // The base refresh comes first, so subscribers receive the inherited values before the
            // four water-saving ones.
            base.OdswiezWszystkieDane();
            FireCzyWodomierzeChangedEvent(EventArgs.Empty);
            FireOszczednoscWodyWodomierzeChangedEvent(EventArgs.Empty);
            FireCzyArmaturaWodooszczednaChangedEvent(EventArgs.Empty);
            FireOszczednoscWodyArmaturaWodooszczednaChangedEvent(EventArgs.Empty);
        }

        internal override string Sprawdz()
        {
            string ret;
            // Both branches return the base result unchanged: a base message is passed through,
            // and otherwise the empty string means valid. None of the four water-saving values is
            // checked, so a negative reduction is accepted.
            ret = base.Sprawdz();
            if (ret != String.Empty)
            {
                return ret;
            }
            return String.Empty;
        }
        #endregion

        #region właściwości podstawowe
        public bool CzyWodomierze
        {
            get { return czyWodomierze; }
            set
            {
                // There is no comparison with the old value, so every assignment raises
                // CzyWodomierzeChanged.
                czyWodomierze= value;
                FireCzyWodomierzeChangedEvent(EventArgs.Empty);
            }
        }

        public event CzyWodomierzeDelegate CzyWodomierzeChanged
        {
            add { czyWodomierzeChanged += value; }
            remove { czyWodomierzeChanged -= value; }
        }

        private void FireCzyWodomierzeChangedEvent(EventArgs e)
        {
            // The null check avoids a NullReferenceException when no handler is attached.
            if (czyWodomierzeChanged != null)
            {
                czyWodomierzeChanged(this, e);
            }
        }

         public decimal OszczednoscWodyWodomierze
        {
            get { return oszczednoscWodyWodomierze; }
            set
            {
                // Decimal keeps the scale entered, but 20 and 20.0 are equal values. The event
                // fires on every assignment, whatever the state of the flag.
                oszczednoscWodyWodomierze= value;
                FireOszczednoscWodyWodomierzeChangedEvent(EventArgs.Empty);
            }
        }

        public event OszczednoscWodyWodomierzeDelegate OszczednoscWodyWodomierzeChanged
        {
            add { oszczednoscWodyWodomierzeChanged += value; }
            remove { oszczednoscWodyWodomierzeChanged -= value; }
        }

        private void FireOszczednoscWodyWodomierzeChangedEvent(EventArgs e)
        {
            if (oszczednoscWodyWodomierzeChanged != null)
            {
                oszczednoscWodyWodomierzeChanged(this, e);
            }
        }

        public bool CzyArmaturaWodooszczedna
        {
            get { return czyArmaturaWodooszczedna; }
            set
            {
                czyArmaturaWodooszczedna= value;
                FireCzyArmaturaWodooszczednaChangedEvent(EventArgs.Empty);
            }
        }

        public event CzyArmaturaWodooszczednaDelegate CzyArmaturaWodooszczednaChanged
        {
            add { czyArmaturaWodooszczednaChanged += value; }
            remove { czyArmaturaWodooszczednaChanged -= value; }
        }

        private void FireCzyArmaturaWodooszczednaChangedEvent(EventArgs e)
        {
            if (czyArmaturaWodooszczednaChanged != null)
            {
                czyArmaturaWodooszczednaChanged(this, e);
            }
        }

        public decimal OszczednoscWodyArmaturaWodooszczedna
        {
            get { return oszczednoscWodyArmaturaWodooszczedna; }
            set
            {
                // Independent of CzyArmaturaWodooszczedna: the value is kept and its event raised
                // even while the flag is false.
                oszczednoscWodyArmaturaWodooszczedna= value;
                FireOszczednoscWodyArmaturaWodooszczednaChangedEvent(EventArgs.Empty);
            }
        }

        public event OszczednoscWodyArmaturaWodooszczednaDelegate OszczednoscWodyArmaturaWodooszczednaChanged
        {
            add { oszczednoscWodyArmaturaWodooszczednaChanged += value; }
            remove { oszczednoscWodyArmaturaWodooszczednaChanged -= value; }
        }

        private void FireOszczednoscWodyArmaturaWodooszczednaChangedEvent(EventArgs e)
        {
            if (oszczednoscWodyArmaturaWodooszczednaChanged != null)
            {
                oszczednoscWodyArmaturaWodooszczednaChanged(this, e);
            }
        }
        #endregion
    }

}
