/*
 * Holds a triangle's three sides as text, validates them and computes the area with Heron's
 * formula. Setters keep text only when it is empty or parses as a non-negative float, and each
 * setter raises its side's changed event whatever it kept. The _NUM properties parse the stored
 * text on each read and fall back to zero. Sprawdz uses those values to reject zero sides and
 * lengths that break the triangle inequality. PowierzchniaJednostkowa runs Sprawdz first and
 * yields zero while any check fails.
 */
using System;

namespace ALLARA.Model.KalkPowierzchni
{
    public class Trojkat : ALLARA.Model.KalkPowierzchni.Wielokat
    {
        #region Pola prywatne

        /// <summary>
        /// Zero is the fallback the _NUM getters return for empty or unparsable text, so an entered
        /// zero and missing input look the same to Sprawdz.
        /// </summary>
        internal const float bokA_NIEPOPRAWNY = 0;
        internal const float bokB_NIEPOPRAWNY = 0;
        internal const float bokC_NIEPOPRAWNY = 0;
        //Boki sa przechowywane jako string zeby mozna bylo ich analizowac w locie, a nie dopiero jak sa wprowadzone
        private string bokA;
        private string bokB;
        private string bokC;

        #endregion

        /// <summary>
        /// All sides start empty, so a fresh triangle fails Sprawdz on side A unless a base check
        /// fails first.
        /// </summary>
        public Trojkat()
        {
            bokA = string.Empty;
            bokB = string.Empty;
            bokC = string.Empty;
        }

        #region Metody prywatne

        /// <summary>
        /// Returns the name of the first invalid side, or an empty string when all sides pass; base
        /// checks go first. Empty or unparsable side text reads as zero, so it is reported like a
        /// zero side. A side longer than the other two together makes no triangle and is reported
        /// too.
        /// </summary>
        internal override string Sprawdz()
        {
            String wynik = base.Sprawdz();
            if (wynik != String.Empty)
            {
                return wynik;
            }
            if (BokA_NUM.Equals(bokA_NIEPOPRAWNY))
            {
                return BokA_NAZWA;
            }
            if (BokB_NUM.Equals(bokB_NIEPOPRAWNY))
            {
                return BokB_NAZWA;
            }
            if (BokC_NUM.Equals(bokC_NIEPOPRAWNY))
            {
                return BokC_NAZWA;
            }
            // The strict comparison lets flat triangles pass: sides 1, 2 and 3 pass every check,
            // and Heron's formula then gives area 0.
            if (BokA_NUM > BokB_NUM + BokC_NUM)
            {
                return BokA_NAZWA;
            }
            if (BokB_NUM > BokA_NUM + BokC_NUM)
            {
                return BokB_NAZWA;
            }
            if (BokC_NUM > BokA_NUM + BokB_NUM)
            {
                return BokC_NAZWA;
            }

            return String.Empty;
        }

        /// <summary>
        /// After the base refresh, raises all three side events so listeners re-read every side
        /// even when no value changed.
        /// </summary>
        internal override void OdswiezDane()
        {
            base.OdswiezDane();

            FireBokAChangedEvent(EventArgs.Empty);
            FireBokBChangedEvent(EventArgs.Empty);
            FireBokCChangedEvent(EventArgs.Empty);
        }

        #endregion

        #region Publiczne zmienne

        public string BokA_NAZWA
        {
            get { return "bok A"; }
        }

        public float BokA_NUM
        {
            get { 
                float i;
                // The text is parsed on every read rather than cached, so the number always
                // follows the current text, under the current-culture rules of Single.TryParse.
                if (Single.TryParse(bokA, out i)) {
                    return i;
                }
                else {
                    return bokA_NIEPOPRAWNY;
                }
            }
        }

        public string BokA
        {
            get { return bokA; }
            // Text that does not parse or is negative is dropped and the previous value stays;
            // e.g. with "5" stored, setting "-2" keeps "5". Zero is accepted here but rejected
            // later by Sprawdz.
            set
            {
                if (value.Length > 0)
                {
                    float i;
                    if (Single.TryParse(value, out i))
                    {
                        if (i >= 0)
                        {
                            bokA = value;
                        }
                    }   
                }
                else
                {
                    bokA = "";
                }

                // Raised on every set, including rejected input, so listeners then read back the
                // kept text rather than what was typed.
                FireBokAChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void BokADelegate(object sender, EventArgs e);
        public event BokADelegate BokAChanged;
        /// <summary>
        /// Invokes subscribers only when at least one is attached; with none it does nothing.
        /// </summary>
        private void FireBokAChangedEvent(EventArgs e)
        {
            if (BokAChanged != null)
            {
                BokAChanged(this, e);
            }
        }

        public string BokB_NAZWA
        {
            get { return "bok B"; }
        }

        public float BokB_NUM
        {
            get
            {
                float i;
                if (Single.TryParse(bokB, out i))
                {
                    return i;
                }
                else
                {
                    return bokB_NIEPOPRAWNY;
                }
            }
        }

        public string BokB
        {
            get { return bokB; }
            // Same rules as the BokA setter: rejected text leaves bokB unchanged, and the event
            // still fires.
            set
            {
                if (value.Length > 0)
                {
                    float i;
                    if (Single.TryParse(value, out i))
                    {
                        if (i >= 0)
                        {
                            bokB = value;
                        }
                    }
                }
                else
                {
                    bokB = "";
                }

                FireBokBChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void BokBDelegate(object sender, EventArgs e);
        public event BokBDelegate BokBChanged;
        private void FireBokBChangedEvent(EventArgs e)
        {
            if (BokBChanged != null)
            {
                BokBChanged(this, e);
            }
        }

        public string BokC_NAZWA
        {
            get { return "bok C"; }
        }

        public float BokC_NUM
        {
            get
            {
                float i;
                if (Single.TryParse(bokC, out i))
                {
                    return i;
                }
                else
                {
                    return bokC_NIEPOPRAWNY;
                }
            }
        }

        public string BokC
        {
            get { return bokC; }
            // Same rules as the BokA setter: rejected text leaves bokC unchanged, and the event
            // still fires.
            set
            {
                if (value.Length > 0)
                {
                    float i;
                    if (Single.TryParse(value, out i))
                    {
                        if (i >= 0)
                        {
                            bokC = value;
                        }
                    }
                }
                else
                {
                    bokC = "";
                }

                FireBokCChangedEvent(EventArgs.Empty);
            }
        }

        public delegate void BokCDelegate(object sender, EventArgs e);
        public event BokCDelegate BokCChanged;
        private void FireBokCChangedEvent(EventArgs e)
        {
            if (BokCChanged != null)
            {
                BokCChanged(this, e);
            }
        }

        internal override float PowierzchniaJednostkowa()
        {
            if (Sprawdz() == String.Empty)
            {
                // Heron's formula with p as half the perimeter; for sides 3, 4 and 5: p = 6,
                // product 6·3·2·1 = 36, area 6.
                float p = (this.BokA_NUM + this.BokB_NUM + this.BokC_NUM) / 2;
                // Odejmij turns the area negative, e.g. -6 for the 3, 4, 5 triangle.
                return (Odejmij ? -1 : 1) * (float)Math.Sqrt(p * (p - this.BokA_NUM) * (p - this.BokB_NUM) * (p - this.BokC_NUM));
            }
            else
            {
                return 0;
            }
        }

        #endregion
    }
}
