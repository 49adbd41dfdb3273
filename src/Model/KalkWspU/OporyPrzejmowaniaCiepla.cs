/*
 * Keeps two thermal resistance values, Rsi and Rse, as text and raises a change event for each.
 * Each setter stores only an empty string or text that parses to a non-negative float. Invalid
 * text leaves the old value in place, but the event still fires. Rsi_NUM and Rse_NUM re-parse the
 * stored text on every read and give NaN when it is empty or unparseable. OdswiezDane re-raises
 * both events without changing any state.
 */
using System;

namespace ALLARA.Model.KalkWspU
{
    public class OporyPrzejmowaniaCiepla : KlasaModelu
    {
        #region Komponenty

        /// <summary>
        /// NaN never compares equal to itself, so a value must be tested against these constants
        /// with float.IsNaN, not ==.
        /// </summary>
        internal const float rsi_NIEPOPRAWNY = float.NaN;
        private const float rse_NIEPOPRAWNY = float.NaN;

        #endregion

        public OporyPrzejmowaniaCiepla()
        {
            // Both values start empty, so Rsi_NUM and Rse_NUM return NaN until a valid value is
            // set.
            rsi = "";
            rse = "";
        }

        #region Akcje wykonywane w klasie

        /// <summary>
        /// Raises RsiChanged and then RseChanged so that subscribers re-read both values, even
        /// though nothing has changed.
        /// </summary>
        internal void OdswiezDane()
        {
            FireRsiChangedEvent(EventArgs.Empty);
            FireRseChangedEvent(EventArgs.Empty);
        }

        public object Clone()     
        {
            // MemberwiseClone also copies the private handler fields, so the copy raises its
            // events to the same subscribers as the original.
            return this.MemberwiseClone();
        }

        #endregion



        #region Rsi - opór przejmowania ciepla wewnątrz

        private string rsi;
        public string Rsi_NAZWA
        {
            get
            {
                return "opór cieplny Rsi";
            }
        }
        public float Rsi_NUM
        {
            get
            {
                float d;
                // Parsing uses the current culture. For example, "0.13" gives 0.13f and "" gives
                // NaN.
                if(float.TryParse(rsi,out d))
                {
                    return d;
                }
                return float.NaN;
            }
        }
        public string Rsi
        {
            get
            {
                return rsi;
            }
            set
            {
                // A null value throws here. "-1" and "abc" fail the checks below and leave rsi
                // unchanged. "NaN" parses, but NaN >= 0 is false, so it is rejected too.
                if(value.Length>0)
                {
                    float d;
                    if(float.TryParse(value,out d))
                    {
                        if(d>=0)
                        {
                            this.rsi=value;
                        }
                    }
                }
                else
                {
                    this.rsi="";
                }
                // Fires whether or not the value was accepted, so subscribers can read Rsi back
                // and see the value that was kept.
                FireRsiChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Typ delegata dla zdarzenia wywoływanego przy zmienionej wartości RsiChanged
        /// </summary>
        /// <param name="sender">OporyPrzejmowaniaCiepla</param>
        /// <param name="e">EventArgs</param>
        public delegate void RsiDelegate(object sender, EventArgs e);

        /// <summary>
        /// This single delegate field holds all RsiChanged subscribers; the custom accessors below
        /// combine and remove them.
        /// </summary>
        private RsiDelegate RsiChangedEventHandler;
        
        /// <summary>
        /// Zdarzenie wywoływane przy zmianie wartości Rsi
        /// </summary>
        public event RsiDelegate RsiChanged
        {
            // Synchronized makes each accessor lock on this instance, so concurrent add and remove
            // calls do not lose subscribers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { RsiChangedEventHandler += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { RsiChangedEventHandler -= value; }
        }

        /// <summary>
        /// Wywołuje event handler dla event-a wywoływanego przy zmianie wartości RsiChanged
        /// </summary>
        /// <param name="e"></param>
        private void FireRsiChangedEvent(EventArgs e)
        {
            // With no subscribers the field is null, and firing does nothing.
            if (RsiChangedEventHandler != null) RsiChangedEventHandler(this, e);
        }

        #endregion

        #region Rse - opór przejmowania ciepla z zewnątrz

        private string rse;
        public string Rse_NAZWA
        {
            get
            {
                return "opór cieplny Rse";
            }
        }
        public float Rse_NUM
        {
            get
            {
                float d;
                if (float.TryParse(rse, out d))
                {
                    return d;
                }
                return float.NaN;
            }
        }
        public string Rse
        {
            get
            {
                return rse;
            }
            set
            {
                // Uses the same rules as Rsi: empty text clears the value, and only text that
                // parses to a non-negative float replaces it.
                if (value.Length > 0)
                {
                    float d;
                    if (float.TryParse(value, out d))
                    {
                        if (d >= 0)
                        {                            
                            this.rse = value;
                        }
                    }
                }
                else
                {
                    this.rse = "";
                }
                // Fires after rejected input as well, so subscribers can read back the rse value
                // that was kept.
                FireRseChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Typ delegata dla zdarzenia wywoływanego przy zmienionej wartości RseChanged
        /// </summary>
        /// <param name="sender">OporyPrzejmowaniaCiepla</param>
        /// <param name="e">EventArgs</param>
        public delegate void RseDelegate(object sender, EventArgs e);

        private RseDelegate RseChangedEventHandler;
        
        /// <summary>
        /// Zdarzenie wywoływane przy zmianie wartości Rse
        /// </summary>
        public event RseDelegate RseChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { RseChangedEventHandler += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { RseChangedEventHandler -= value; }
        }

        /// <summary>
        /// Wywołuje event handler dla event-a wywoływanego przy zmianie wartości RseChanged
        /// </summary>
        /// <param name="e"></param>
        private void FireRseChangedEvent(EventArgs e)
        {
            // Does nothing when no one is subscribed to RseChanged.
            if (RseChangedEventHandler != null) RseChangedEventHandler(this, e);
        }
        
        #endregion
    }
}
