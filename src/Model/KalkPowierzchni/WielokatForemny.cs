/*
 * Keeps side A of a regular polygon as text and accepts only empty input or text that parses to a
 * non-negative float. It offers a numeric view, where 0 marks a missing or invalid side, and adds
 * that check to the base validation. Every assignment and every refresh raises BokAChanged.
 */
using System;
using System.Runtime.CompilerServices;

namespace ALLARA.Model.KalkPowierzchni
{
    public abstract class WielokatForemny: Wielokat
    {
        public string BokA_NAZWA { get { return "bok A"; } }

        internal const float bokA_NIEPOPRAWNY = (float)0.0;
        private string bokA;

        public WielokatForemny()
        {
            bokA = string.Empty;
        }
        internal override string Sprawdz()
        {
            // Base validation runs first, so its message takes precedence over the side check.
            string tmp=base.Sprawdz();
            if (tmp != string.Empty)
                return tmp;
            else if (BokA_NUM.Equals(bokA_NIEPOPRAWNY))
                return BokA_NAZWA;
            return string.Empty;
        }
        public float BokA_NUM
        {
            get
            {
                float bokA_NUMtmp;
                // Empty or unparsable text returns 0, so an entered side of "0" also fails
                // Sprawdz.
                if (Single.TryParse(bokA, out bokA_NUMtmp))
                {
                    return bokA_NUMtmp;
                }
                else
                {
                    return bokA_NIEPOPRAWNY;
                }
            }
        }

        public string BokA
        {
            get
            {
                return bokA;
            }
            set
            {
                // Rejected input such as "abc" or "-3" leaves the previous text in place, while
                // empty input clears it.
                if (value.Length > 0)
                {
                    float b;
                    if (Single.TryParse(value, out b))
                    {
                        if (b >= 0)
                            bokA = value;
                    }
                }
                else
                {
                    bokA = "";
                }

                // Fires even when the value was rejected and bokA is unchanged.
                FireBokAChangedEvent(EventArgs.Empty);
            }
        }
        internal override void OdswiezDane()
        {
            base.OdswiezDane();
            // Re-raised after the base refresh so that subscribers read side A again.
            FireBokAChangedEvent(EventArgs.Empty);
        }
        public delegate void BokADelegate(object sender, EventArgs e);

        private BokADelegate bokAChanged;
        public event BokADelegate BokAChanged
        {
            // Synchronizing on the instance keeps concurrent add and remove calls from losing a
            // handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { bokAChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { bokAChanged -= value; }
        }

        private void FireBokAChangedEvent(EventArgs e)
        {
            // The field is null when nothing is subscribed.
            if (bokAChanged != null)
            {
                bokAChanged(this, e);
            }
        }
    }
}
