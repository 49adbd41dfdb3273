/*
 * Models a parallelogram whose base and height are held as user-entered strings, exposed both as
 * text and as parsed floats. The setters accept only non-negative numbers or an empty string, and
 * each change raises a per-field event. Sprawdz reports the name of the first invalid field, and
 * PowierzchniaJednostkowa uses that check to return a signed area or zero.
 */
using System;

namespace ALLARA.Model.KalkPowierzchni
{
    public class Rownoleglobok : Wielokat
    {
        /// <summary>
        /// Zero is the value the numeric getters return for unparsable text, so a stored "0" also
        /// fails Sprawdz.
        /// </summary>
        internal const float podstawa_NIEPOPRAWNY = 0.0f;
        internal const float wysokosc_NIEPOPRAWNY = 0.0f;
        public Rownoleglobok() : base() 
        {
            podstawa = string.Empty;
            wysokosc = string.Empty;
        }        
        internal override string Sprawdz()
        {
            // The base class's result takes precedence, so its fields are reported before base and
            // height.
            string wynik = base.Sprawdz();
            if (wynik != string.Empty)
                return wynik;

            if (Podstawa_NUM.Equals(podstawa_NIEPOPRAWNY))
                return Podstawa_NAZWA;
            if (Wysokosc_NUM.Equals(wysokosc_NIEPOPRAWNY))
                return Wysokosc_NAZWA;

            return string.Empty;
        }
        internal override void OdswiezDane()
        {
            // Both events are raised even when nothing changed, so listeners reread the current
            // values.
            base.OdswiezDane();
            FirePodstawaChangedEvent(EventArgs.Empty);
            FireWysokoscChangedEvent(EventArgs.Empty);
        }
        public string Podstawa_NAZWA
        {
            get { return "podstawa"; }
        }
        public float Podstawa_NUM
        {
            get 
            {
                float tmp;
                // An empty or unparsable string yields the zero sentinel instead of throwing.
                if (float.TryParse(podstawa, out tmp))
                    return tmp;
                else
                    return podstawa_NIEPOPRAWNY;
            }
        }
        public string Podstawa
        {
            get
            {
                return podstawa;
            }
            set
            {
                // A non-empty value that fails to parse or is negative is dropped, and the old
                // value stays. The event still fires, so a bound view can restore the old text.
                if (value.Length > 0)
                {
                    float result;
                    if (float.TryParse(value, out result))
                        if (result >= 0.0f)
                            podstawa = value;
                }
                else
                    podstawa = "";

                // Fires after clearing too, not only after an accepted value.
                FirePodstawaChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void PodstawaDelegate(object sender, EventArgs e);
        public event PodstawaDelegate PodstawaChanged;
        private void FirePodstawaChangedEvent(EventArgs e)
        {
            if (PodstawaChanged != null)
                PodstawaChanged(this, e);
        }
        private string podstawa;
        public string Wysokosc_NAZWA
        {
            get { return "wysokość"; }
        }
        public float Wysokosc_NUM
        {
            get
            {
                float tmp;
                if (float.TryParse(wysokosc, out tmp))
                    return tmp;
                else
                    return wysokosc_NIEPOPRAWNY;
            }
        }
        public string Wysokosc
        {
            get
            {
                return wysokosc;
            }
            set
            {
                if (value.Length > 0)
                {
                    float result;
                    if (float.TryParse(value, out result))
                        if (result >= 0.0f)
                            wysokosc = value;
                }

                else
                    wysokosc = "";
                // Fires even when the new value was rejected, just as in the Podstawa setter.
                FireWysokoscChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void WysokoscDelegate(object sender, EventArgs e);
        public event WysokoscDelegate WysokoscChanged;
        private void FireWysokoscChangedEvent(EventArgs e)
        {
            if (WysokoscChanged != null)
                WysokoscChanged(this, e);
        }
        private string wysokosc;        
        internal override float PowierzchniaJednostkowa()
        {
            // With Podstawa "4" and Wysokosc "3" this gives 12, or -12 when Odejmij is true. Any
            // failed check gives 0.
            return Sprawdz() == string.Empty ? (Odejmij == false ? 1 : -1) * Podstawa_NUM * Wysokosc_NUM : 0.0f;            
        }
    }
}
