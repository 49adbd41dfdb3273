/*
 * Models a circle whose radius is kept as the text the user typed and read back as a number
 * through PromienR_NUM. Sprawdz validates it and PowierzchniaJednostkowa turns it into a signed
 * area, while PromienRChanged fires on every radius assignment and on OdswiezDane.
 */
using System;

namespace ALLARA.Model.KalkPowierzchni {
    public class Kolo : FiguraGeometrycznaPelna {
        /// <summary>
        /// A radius of 0 also marks text that is empty or does not parse, so Sprawdz rejects a real
        /// zero radius as well.
        /// </summary>
        internal const Single promienR_NIEPOPRAWNY = 0;
        private String promienR;

        public Kolo() : base() {
            this.promienR = String.Empty;
        }

        internal override String Sprawdz() {
            String wynik = base.Sprawdz();
            if (wynik != String.Empty) return wynik;
            // The base check runs first, so its message takes priority over the radius message.
            if (this.PromienR_NUM.Equals(Kolo.promienR_NIEPOPRAWNY)) return this.PromienR_NAZWA;
            return String.Empty;
        }
        internal override void OdswiezDane() {
            base.OdswiezDane();
            this.FirePromienRChangedEvent(EventArgs.Empty);
        }

        #region Właściwości
        #region PromienR
        public String PromienR_NAZWA {
            get {
                return "promień";
            }
        }
        public Single PromienR_NUM {
            get {
                Single wynik;
                if (Single.TryParse(this.promienR, out wynik)) return wynik;
                return Kolo.promienR_NIEPOPRAWNY;
            }
        }
        public String PromienR {
            get {
                return this.promienR;
            }
            set {
                // Empty text clears the radius. Non-empty text is stored only if it parses to a
                // non-negative Single; otherwise the previous value stays. The event fires in
                // every case, so listeners can redisplay the kept text.
                if (value.Length > 0) {
                    Single wynik;
                    if (Single.TryParse(value, out wynik)) 
                        if (wynik >= 0) 
                            this.promienR = value; 
                } else this.promienR = "";
                this.FirePromienRChangedEvent(EventArgs.Empty);
            }
        }
        public event PromienRDelegate PromienRChanged;
        private void FirePromienRChangedEvent(EventArgs e) {
            if (this.PromienRChanged != null) PromienRChanged(this, e);
        }
        public delegate void PromienRDelegate(object sender, EventArgs e);
        #endregion
        #endregion

        #region Metody
        internal override Single PowierzchniaJednostkowa() {
            // For radius "2" this gives π·4 ≈ 12.566, or -12.566 when Odejmij is set. Invalid data
            // yields 0.
            if (this.Sprawdz() == String.Empty) return (this.Odejmij ? -1 : 1) * (Single)(Math.PI * Math.Pow(this.PromienR_NUM, 2));
            else return 0;
        }
        #endregion
    }
}
