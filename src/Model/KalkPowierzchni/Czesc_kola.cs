/*
 * Holds the radius and central angle shared by circle-part figures, and computes a circular
 * sector's area from them. The radius is stored as the text the user typed and is parsed only when
 * a number is needed. Each setter raises its own change event, and Sprawdz must return an empty
 * string before the area is computed.
 */
using System;

namespace ALLARA.Model.KalkPowierzchni
{
    public abstract class CzescKola : FiguraGeometryczna
    {
        public delegate void PromienRDelegate(object sender, EventArgs e);
        public delegate void KatSrodkowyDelegate(object sender, EventArgs e);

        /// <summary>
        /// PromienR_NUM returns this when the text does not parse, so Sprawdz cannot tell an empty,
        /// an unparsable and a zero radius apart.
        /// </summary>
        internal const float promienR_NIEPOPRAWNY = 0;

        private string promienR;
        private uint katSrodkowy;

        public CzescKola()
        {
            promienR = String.Empty;
        }

        internal override string Sprawdz()
        {
            string ret = base.Sprawdz();
            if (ret != string.Empty) { return ret; }

            // A radius of 0 counts as missing: a typed "0" passes the setter but still makes this
            // check return the radius name.
            if (PromienR_NUM.Equals(promienR_NIEPOPRAWNY)) { return PromienR_NAZWA; }

            return String.Empty;
        }

        internal override void OdswiezDane()
        {
            base.OdswiezDane();

            FirePromienRChangedEvent(EventArgs.Empty);
            FireKatSrodkowyChangedEvent(EventArgs.Empty);
        }

        public string PromienR_NAZWA { get { return "promień"; } }
        public float PromienR_NUM
        {
            get
            {
                float tmp;
                if (Single.TryParse(promienR, out tmp)) { return tmp; }
                return promienR_NIEPOPRAWNY;
            }
        }
        public string PromienR 
        { 
            get { return promienR; }
            set
            {
                // A non-empty value that fails to parse, or is negative, leaves the stored text
                // unchanged. The event below still fires, so a bound view redisplays the old
                // value.
                if (value.Length > 0)
                {
                    float tmp;
                    if (Single.TryParse(value, out tmp))
                    {
                        if (tmp >= 0) { promienR = value; }
                    }
                }
                else
                {
                    promienR = "";
                }
                FirePromienRChangedEvent(EventArgs.Empty);
            } 
        }

        public event PromienRDelegate PromienRChanged;
        void FirePromienRChangedEvent(EventArgs e)
        {
            if (PromienRChanged != null)
                PromienRChanged(this, e);
        }

        public string KatSrodkowy_NAZWA { get { return "kąt środkowy"; } }
        public uint KatSrodkowy
        {
            get { return katSrodkowy; }
            set
            {
                katSrodkowy = value;
                FireKatSrodkowyChangedEvent(EventArgs.Empty);
            }
        }

        public event KatSrodkowyDelegate KatSrodkowyChanged;
        void FireKatSrodkowyChangedEvent(EventArgs e)
        {
            if (KatSrodkowyChanged != null)
                KatSrodkowyChanged(this, e);
        }
    }

    public class WycinekKola : CzescKola
    {
        public WycinekKola() : base() { }

        internal override float PowierzchniaJednostkowa()
        {
            if (Sprawdz() == String.Empty)
            {
                // Sector area is the full-circle area scaled by angle/360, negated when Odejmij is
                // set. For example, angle 90 and radius 2 give PI*90/360*4 = PI ≈ 3.1416.
                return (Odejmij ? -1 : 1) * ((float)(System.Math.PI * KatSrodkowy / 360 * System.Math.Pow(PromienR_NUM, 2)));
            }
            else
            {
                return 0;
            }
        }
    }
}
