/*
 * Holds the two input parameters of the correction for leaks in a wall's thermal insulation layer:
 * the leak level and the insulation layer's ordinal number. Both are stored as the text the user
 * typed. The `_NUM` properties parse that text into numbers on each read and return a marker value
 * when it does not parse. The setters accept only empty text or text that parses to a non-negative
 * number, and they raise a change event for their parameter. `Sprawdz` uses the parsed values to
 * report which parameter is still invalid.
 */
using System;

namespace ALLARA.Model.KalkWspU
{
    /// <summary>
    /// Klasa przechowująca dane na temat poprawki przewidującej wpływ nieszczelności
    /// warstwy izolacji termicznej przegrody - zgodnie z normą PN-EN ISO 6946:2007
    /// Załącznik F.
    /// W klasie przechowywane są parametry obliczeniowe nie będące podwalinami obliczeń
    /// (np. poziom nieszczenośći).
    /// </summary>
    public class PoprawkaNieszczelnoscIzolacji : Poprawka, ICloneable
    {
        #region "Pola prywatne i konstanty"

        /// <summary>
        /// NaN marks a leak level that does not parse. `Sprawdz` finds it with `Equals`, because
        /// `NaN == NaN` is false but `float.Equals` treats NaN as equal to itself.
        /// </summary>
        internal const float poziomNieszczelnosci_NIEPOPRAWNY = float.NaN;
        /// <summary>
        /// Zero marks an ordinal that does not parse, so the text "0" is treated the same as empty
        /// or unparseable text, and `Sprawdz` reports it as invalid.
        /// </summary>
        internal const float liczbaPorzadkowaIzolacji_NIEPOPRAWNY = 0;

        /// <summary>
        /// Kept as the entered text rather than a number, so an empty field stays empty instead of
        /// becoming a default number.
        /// </summary>
        private string poziomNieszczelnosci;
        private string liczbaPorzadkowaIzolacji;

        #endregion "Pola prywatne i konstanty"

        #region "Konstruktor"

        /// <summary>
        /// Both values start empty, so a new instance fails `Sprawdz` at the ordinal check until
        /// the values are filled in.
        /// </summary>
        public PoprawkaNieszczelnoscIzolacji()
        {
            poziomNieszczelnosci = "";
            liczbaPorzadkowaIzolacji = "";
        }

        #endregion "Konstruktor"

        #region "metoda IClonedable"
        /// <summary>
        /// `MemberwiseClone` also copies the two private delegate fields, so a clone starts with
        /// the same event subscribers as the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion "metoda IClonedable"

        #region "OdswiezDane()"
        /// <summary>
        /// Powiadamia o zmianie parametrów obliczeniowych poprawki.
        /// </summary>
        internal void OdswiezDane()
        {
            // Raises both change events without changing any value, so listeners reload the
            // current state of both parameters.
            FirePoziomNieszczelnosciChangedEvent(EventArgs.Empty);
            FireLiczbaPorzadkowaIzolacjiChangedEvent(EventArgs.Empty);
        }
        #endregion "OdswiezDane()"

        #region "Sprawdz()"

        /// <summary>
        /// Returns the display name of the first invalid parameter, checking the ordinal before the
        /// level, or an empty string when both are valid. Example: ordinal "2" with an empty level
        /// gives the level's name.
        /// </summary>
        internal string Sprawdz()
        {            
            if (LiczbaPorzadkowaIzolacji_NUM.Equals(liczbaPorzadkowaIzolacji_NIEPOPRAWNY))
            {
                return this.LiczbaPorzadkowaIzolacji_NAZWA;
            }
            if (PoziomNieszczelnosci_NUM.Equals(float.NaN))
            {
                return this.PoziomNieszczelnosci_NAZWA;
            }

            return string.Empty;
        }
        #endregion "Sprawdz()"

        #region "Implementacja zmiennych wejściowych"

        #region poziomNieszczelnosci
        public string PoziomNieszczelnosci_NAZWA
        {
            get{return "poziom nieszczelności warstwy izolacyjnej";}
        }
        public float PoziomNieszczelnosci_NUM
        {
            get
            {
                float val;
                // `float.TryParse` without a culture argument uses the current culture, so the
                // decimal separator accepted here depends on system settings.
                if (float.TryParse(poziomNieszczelnosci, out val))
                {
                    return val;
                }
                else
                {
                    return poziomNieszczelnosci_NIEPOPRAWNY;
                }
            }
        }
        public string PoziomNieszczelnosci
        {
            get
            {
                return this.poziomNieszczelnosci;
            }
            set
            {
                // Non-empty text is stored only if it parses to a value of zero or more. For
                // example, "-1" or "abc" leaves the previous text unchanged, while empty text
                // clears the field.
                if (value.Length > 0)
                {
                    float val;
                    if (float.TryParse(value, out val))
                    {
                        if (val >= 0)
                        {
                            poziomNieszczelnosci = value;
                        }
                    }
                }
                else
                {
                    poziomNieszczelnosci = "";
                }
                // Raised even when the input was rejected, so a bound view can show the kept value
                // again instead of the rejected text.
                FirePoziomNieszczelnosciChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void PoziomNieszczelnosciDelegate(object sender, EventArgs e);
        private PoziomNieszczelnosciDelegate poziomNieszczelnosciChanged;
        public event PoziomNieszczelnosciDelegate PoziomNieszczelnosciChanged
        {
            // `Synchronized` locks this instance, so concurrent subscribe and unsubscribe calls do
            // not lose each other's changes to the delegate.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                poziomNieszczelnosciChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                poziomNieszczelnosciChanged -= value;
            }
        }
        private void FirePoziomNieszczelnosciChangedEvent(EventArgs e)
        {
            if (poziomNieszczelnosciChanged != null) poziomNieszczelnosciChanged(this, e);
        }
        #endregion

        #region liczbaPorzadkowaIzolacji
        public string LiczbaPorzadkowaIzolacji_NAZWA
        {
            get{return "liczba porządkowa warstwy izolacyjnej";}
        }
        public float LiczbaPorzadkowaIzolacji_NUM
        {
            get
            {
                float val;
                if (float.TryParse(liczbaPorzadkowaIzolacji, out val))
                {
                    return val;
                }
                else
                {
                    return liczbaPorzadkowaIzolacji_NIEPOPRAWNY;
                }
            }
        }
        public string LiczbaPorzadkowaIzolacji
        {
            get
            {
                return this.liczbaPorzadkowaIzolacji;
            }
            set
            {
                // Same acceptance rule as the leak-level setter: empty text clears the field, and
                // non-empty text is stored only if it parses to a value of zero or more.
                if (value.Length > 0)
                {
                    float val;
                    if (float.TryParse(value, out val))
                    {
                        if (val >= 0)
                        {
                            liczbaPorzadkowaIzolacji = value;
                        }
                    }
                }
                else
                {
                    liczbaPorzadkowaIzolacji = "";
                }
                FireLiczbaPorzadkowaIzolacjiChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void LiczbaPorzadkowaIzolacjiDelegate(object sender, EventArgs e);
        private LiczbaPorzadkowaIzolacjiDelegate liczbaPorzadkowaIzolacjiChanged;
        public event LiczbaPorzadkowaIzolacjiDelegate LiczbaPorzadkowaIzolacjiChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                liczbaPorzadkowaIzolacjiChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                liczbaPorzadkowaIzolacjiChanged -= value;
            }
        }
        private void FireLiczbaPorzadkowaIzolacjiChangedEvent(EventArgs e)
        {
            if (liczbaPorzadkowaIzolacjiChanged != null) liczbaPorzadkowaIzolacjiChanged(this, e);
        }
        #endregion

        #endregion "Implementacja zmiennych wejściowych"
    }
}
