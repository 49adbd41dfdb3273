using System;

namespace ALLARA.Model
{
    /// <summary>
    /// Abstract heat-gain source for appliances. Power and simultaneity factor are kept as the text
    /// entered, and the _NUM properties parse them for calculation.
    /// </summary>
    public abstract class ZZurzadzenie : ZrodloZyskow
    {
        #region Pole 'moc'
        internal const string Moc_NAZWA = "moc zainstalowana";
        internal const string Moc_DOMYSLNA = "";
        /// <summary>
        /// Do obliczenia poprawności danych
        /// </summary>
        internal static readonly decimal moc_NIEPOPRAWNY = 0;
        /// <summary>
        /// Privat field holdings the value of the 'moc' property
        /// </summary>
        private string moc = "";
        /// <summary>
        /// Delegate se odosołujący do powiadamiania o zmianie na polu 'moc'
        /// </summary>
        /// <param name="sender">nadawca</param>
        /// <param name="e">argumenty</param>
        public delegate void MocDelegate(object sender, EventArgs e);
        /// <summary>
        /// Event powiadomiający o zmianie na polu 'moc'
        /// </summary>
        public event MocDelegate MocChanged;

        /// <summary>
        /// Method used to fire the 'MocChanged' event.
        /// </summary>
        /// <param name="e">Arguments of the event being fired.</param>
        private void FireMocChangedEvent(System.EventArgs e)
        {
            if (MocChanged != null)
                MocChanged(this, e);
        }

        /// <summary>
        /// Wartość uproszczona, w formie osobnego pola ułatwiająca obliczenia
        /// </summary>
        public decimal Moc_NUM
        {
            get
            {
                decimal moc;
                // decimal.TryParse uses the current culture's decimal separator. Anything it
                // cannot parse counts as 0.
                if (decimal.TryParse(this.moc, out moc))
                {
                    return moc;
                }
                else return moc_NIEPOPRAWNY;
            }
        }
        /// <summary>
        /// Property zawierające informacje o mocy zainstalowanej w urządzeniu
        /// </summary>
        public string Moc
        {
            get
            {
                return this.moc;
            }
            set
            {
                // Value must not be null, because Length is read before any other check. An empty
                // string clears the field.
                if (value.Length > 0)
                {
                    decimal val;
                    if (decimal.TryParse(value, out val))
                    {
                        // Negative or unparseable input is dropped, and the previously stored text
                        // stays in place.
                        if (val >= 0)
                            this.moc = value;
                    }
                }
                else this.moc = "";
                // This fires on every assignment, even when the input was rejected and nothing
                // changed.
                FireMocChangedEvent(EventArgs.Empty);
            }
        }
        #endregion
        
        #region Pole 'wspJednoczesnosci'
        internal const string WspJednoczesnosci_NAZWA = "współczynnik jednoczesności wykorzystania mocy zainstalowanej";
        internal const string WspJednoczesnosci_DOMYSLNA = "";
        internal static readonly decimal wspJednoczesnosci_NIEPOPRAWNY = 0;
        /// <summary>
        /// Prywatne pole recordu 'wspJednoczesnosci'
        /// </summary>
        private string wspJednoczesnosci = "";

        /// <summary>
        /// Delegat odwołujący się do powiadamiania o zmianie na polu 'wspJednoczesnosci'
        /// </summary>
        /// <param name="sender">nadawca</param>
        /// <param name="e">argumenty</param>
        public delegate void WspJednoczesnosciDelegate(object sender, EventArgs e);
        /// <summary>
        /// Event powiadamiający o zmianie na polu 'wspJednoczesnosci'
        /// </summary>
        public event WspJednoczesnosciDelegate WspJednoczesnosciChanged;

        /// <summary>
        /// Method used to fire the 'WspJednoczesnosciChanged' event.
        /// </summary>
        /// <param name="e">Arguments of the event being fired.</param>
        private void FireWspJednoczesnosciChangedEvent(System.EventArgs e)
        {
            if (WspJednoczesnosciChanged != null)
                WspJednoczesnosciChanged(this, e);
        }

        /// <summary>
        /// Wartość uproszczona w formie osobnego pola ułatwiająca obliczenia
        /// </summary>
        public decimal WspJednoczesnosci_NUM
        {
            get
            {
                decimal wspJednoczesnosci;
                if (decimal.TryParse(this.wspJednoczesnosci, out wspJednoczesnosci))
                {
                    return wspJednoczesnosci;
                }
                else return wspJednoczesnosci_NIEPOPRAWNY;
            }
        }
        /// <summary>
        /// Property zawierające informacje o współczynniku jednoczesności pracy urządzeń
        /// </summary>
        public string WspJednoczesnosci
        {
            get
            {
                return this.wspJednoczesnosci;
            }
            set
            {
                // Same rules as Moc: empty clears the field, and negative or unparseable input
                // keeps the old text.
                if (value.Length > 0)
                {
                    decimal val;
                    if (decimal.TryParse(value, out val))
                    {
                        if (val >= 0)
                            this.wspJednoczesnosci = value;
                    }
                }
                else this.wspJednoczesnosci = "";
                FireWspJednoczesnosciChangedEvent(EventArgs.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Przekazuje dane do zrodloZyskow.odswiezWszystkieDane()
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // Base fields are refreshed first, then the events for this class's two fields.
            base.OdswiezWszystkieDane();
            this.FireMocChangedEvent(EventArgs.Empty);
            this.FireWspJednoczesnosciChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Returns the name of the first field that is missing, or String.Empty when all are set.
        /// Errors from the base class take precedence, then power, then the simultaneity factor.
        /// </summary>
        internal override string Sprawdz()
        {
            string komunikat = base.Sprawdz();
            if (komunikat != String.Empty)
            {
                return komunikat;
            }
            else
            {
                if (Moc_NUM.Equals(moc_NIEPOPRAWNY))
                {
                    return Moc_NAZWA;
                }
                else if (WspJednoczesnosci_NUM.Equals(wspJednoczesnosci_NIEPOPRAWNY))
                {
                    return WspJednoczesnosci_NAZWA;
                }
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// Metoda obliczająca roczne zapotrzebowanie na ciepła dla danego urządzenia.
        /// </summary>
        /// <param name="tempWewn"> temperatura wewnętrzna [st. C]</param>
        /// <returns> ilość ciepła [MWh]</returns>
        internal override decimal Cieplo(decimal tempWewn)
        {
            // Count times power times simultaneity factor, divided by 1000. For example, 3 units
            // at 2000 with factor 0.5 give 3 × 2000 × 0.5 / 1000 = 3.
            return this.Ilosc_NUM * this.Moc_NUM * this.WspJednoczesnosci_NUM / 1000;
        }
    }
}
