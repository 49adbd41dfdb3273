/*
 * Keeps a solid's height and base area as the raw text the user typed, parses each to a float when
 * read, and raises a change event on every set. Sprawdz runs the base check first, then returns
 * the display name of the first of these two fields that is zero or unparsable, or an empty string
 * if all pass. Subclasses call Sprawdz before computing volume. OdswiezDane re-raises both change
 * events after the base refresh so listeners re-read the values.
 */
using System;

namespace ALLARA.Model.KalkKubatury
{
    // Bryła geometryczna o jednakowym polu podstawy i stałej wysokości
    // WOS - Wielokąt Ogólny ( FO - Wielokąt Foremny wygodniej kalkulować jako wrysowane w okrąg )
    public abstract class BrylaGpWOS : Bryla
    {
        /// <summary>
        /// Zero doubles as the invalid marker: unparsable text and a typed "0" both read as zero,
        /// so Sprawdz rejects a zero height just as it rejects garbage.
        /// </summary>
        internal const float wysokoscH_NIEPOPRAWNY = 0f;
        internal const float polePodstawy_NIEPOPRAWNY = 0f;

        private string wysokoscH;
        public delegate void WysokoscHDelegate(Object sender, EventArgs e);
        public event WysokoscHDelegate WysokoscHChanged;

        private string polePodstawy;
        public delegate void PolePodstawyDelegate(Object sender, EventArgs e);
        public event PolePodstawyDelegate PolePodstawyChanged;

        public BrylaGpWOS()
        {
            this.wysokoscH = String.Empty;
            this.polePodstawy = String.Empty;
        }

        /// <summary>
        /// The order sets priority: a base-class error wins, then height, then base area, and only
        /// the first failing field's name is returned.
        /// </summary>
        internal override string Sprawdz()
        {
            string komunikat = base.Sprawdz();
            if (komunikat != String.Empty)
                return komunikat;
            else if (this.WysokoscH_NUM.Equals(wysokoscH_NIEPOPRAWNY))
                return this.WysokoscH_NAZWA;
            else if (this.PolePodstawy_NUM.Equals(polePodstawy_NIEPOPRAWNY))
                return this.PolePodstawy_NAZWA;
            return String.Empty;
        }

        internal override void OdswiezDane()
        {
            base.OdswiezDane();
            this.FireWysokoscHChangedEvent(EventArgs.Empty);
            this.FirePolePodstawyChangedEvent(EventArgs.Empty);
        }
        //__________________________________________________________________________
        // wysokosc
        public string WysokoscH_NAZWA
        {
            get
            {
                return "wysokość";
            }
        }

        /// <summary>
        /// float.TryParse uses the current culture, so whether "2.5" or "2,5" is accepted depends
        /// on the thread's number format.
        /// </summary>
        public float WysokoscH_NUM
        {
            get
            {
                float result;
                if (float.TryParse(this.wysokoscH, out result) == true)
                    return result;
                return wysokoscH_NIEPOPRAWNY;
            }
        }

        public string WysokoscH
        {
            get { return this.wysokoscH; }
            // Non-empty text that fails to parse or is negative is ignored and the old value
            // stays. Empty text clears the field. The event fires either way, so bound views can
            // re-read and show the kept value.
            set 
            {
                if (value.Length > 0)
                {
                    float result;
                    if (float.TryParse(value, out result) == true)
                        if (result >= 0)
                            this.wysokoscH = value;
                }
                else
                    this.wysokoscH = "";
                FireWysokoscHChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// The null check skips the call when no handler is subscribed.
        /// </summary>
        private void FireWysokoscHChangedEvent(EventArgs e)
        {
            if (WysokoscHChanged != null)
                this.WysokoscHChanged(this, e);
        }
        //__________________________________________________________________________
        public string PolePodstawy_NAZWA
        {
            get
            {
                return "pole podstawy";
            }
        }
        // polePodstawy
        public float PolePodstawy_NUM
        {
            get
            {
                float result;
                if (float.TryParse(polePodstawy, out result) == true)
                    return result;
                return polePodstawy_NIEPOPRAWNY;
            }
        }

        public string PolePodstawy
        {
            get { return this.polePodstawy; }
            // This follows the same rules as the WysokoscH setter: rejected input keeps the old
            // value, empty input clears it, and the event always fires.
            set
            {
                if (value.Length > 0)
                {
                    float result;
                    if (float.TryParse(value, out result) == true)
                        if (result >= 0)
                            this.polePodstawy = value;
                }
                else
                    this.polePodstawy = "";
                FirePolePodstawyChangedEvent(EventArgs.Empty);
            }
        }

        private void FirePolePodstawyChangedEvent(EventArgs e)
        {
            if (PolePodstawyChanged != null)
                this.PolePodstawyChanged(this, e);
        }
        //__________________________________________________________________________

    }
}
