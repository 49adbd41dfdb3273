using System;

namespace ALLARA.Model.KalkKubatury
{
    /// <summary>
    /// Bryła w kształcie wielościanu foremnego.
    /// </summary>
    public abstract class WieloscianForemny : Bryla
    {
        /// <summary>
        /// Wartość niepoprawna właściwości KrawedzA.
        /// </summary>
        internal const float krawedzA_NIEPOPRAWNY = 0f;

        /// <summary>
        /// Raw text as typed. The numeric value is parsed again on every read of KrawedzA_NUM.
        /// </summary>
        private string krawedzA;

        #region Konstruktor, metody wewnętrzne

        /// <summary>
        /// Tworzy nową instancję klasy WieloscianForemny.
        /// </summary>
        public WieloscianForemny()
            : base()
        {
            this.krawedzA = System.String.Empty;
        }

        /// <summary>
        /// Sprawdza poprawność danych w obiekcie.
        /// </summary>
        /// <returns></returns>
        internal override string Sprawdz()
        {
            // The base checks run first, so a base error name is reported before the edge.
            string wynik = base.Sprawdz();

            if (wynik != string.Empty) return wynik;

            // Zero doubles as the invalid marker. Unparsable text and a typed "0" both fail here,
            // although the setter accepts "0".
            if (this.KrawedzA_NUM.Equals(krawedzA_NIEPOPRAWNY))
                return KrawedzA_NAZWA;

            return string.Empty;
        }

        internal override void OdswiezDane()
        {
            base.OdswiezDane();
            // The base refresh runs first, then this class adds its own edge event.
            FireKrawedzAChangedEvent(EventArgs.Empty);
        }

        #endregion // Konstruktor, metody wewnętrzne

        #region Właściwości

        /// <summary>
        /// Krawędź wielościanu foremnego.
        /// </summary>
        public float KrawedzA_NUM
        {
            get
            {
                float wynik;
                // Parsing uses the current culture's decimal separator. An empty text returns 0.
                if (float.TryParse(this.krawedzA, out wynik))
                    return wynik;
                else
                    return krawedzA_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Nazwa fizycznej wielkości jaką reprezentuje właściwość KrawedzA.
        /// </summary>
        public string KrawedzA_NAZWA
        {
            get { return "krawędź"; }
        }

        /// <summary>
        /// Krawędź wielościanu foremnego.
        /// </summary>
        public string KrawedzA
        {
            get
            {
                return this.krawedzA;
            }
            set
            {
                // Non-numeric or negative text is dropped and the old value stays. The change
                // event still fires, so bound controls show the kept value again.
                if (value.Length > 0)
                {
                    float wynik;
                    if (float.TryParse(value, out wynik))
                        if (wynik >= 0)
                            this.krawedzA = value;
                }
                else
                {
                    this.krawedzA = "";
                }
                FireKrawedzAChangedEvent(EventArgs.Empty);
            }
        }

        #endregion // Właściwości

        #region Obsługa zdarzenia KrawedzAChanged

        /// <summary>
        /// Sygnatura zdarzenia KrawedzAChanged.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        public delegate void KrawedzADelegate(object sender, EventArgs e);

        /// <summary>
        /// Zdarzenie zachodzące gdy wartość właściwości krawedzA jest zmieniana.
        /// </summary>
        public event KrawedzADelegate KrawedzAChanged;

        /// <summary>
        /// Zgłoszenie zdarzenia krawedzAChanged.
        /// </summary>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void FireKrawedzAChangedEvent(EventArgs e)
        {
            if (KrawedzAChanged != null)
            {
                KrawedzAChanged(this, e);
            }
        }

        #endregion // Obsługa zdarzenia KrawedzAChanged
    }
}
