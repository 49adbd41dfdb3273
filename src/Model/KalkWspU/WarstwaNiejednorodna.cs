/*
 * Models a non-uniform layer built from slices, where each slice's Grubosc_NUM is read as its
 * relative area share rather than a thickness. Sprawdz accepts the layer only with a non-zero
 * thickness, at least one slice and shares summing to 1. The list-editing methods change the list
 * in place and raise WycinkiChanged, and OdswiezDane re-raises the slice and insulation events.
 * CzyIdentyczny compares scalar fields and then the slices pairwise in list order.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Model.KalkWspU {
    public class WarstwaNiejednorodna : WarstwaZ_Gruboscia, KlasaModelu, ICloneable {
        public Single lambdaBis;
        private Boolean izolacyjna;
        private List<WarstwaZ_Gruboscia> wycinki;

        public WarstwaNiejednorodna() : base() {
            this.wycinki = new List<WarstwaZ_Gruboscia>();
        }
        /// <summary>
        /// Re-raising both events after the base refresh lets listeners resynchronise with the
        /// current slices and insulation flag.
        /// </summary>
        internal override void OdswiezDane() {
            base.OdswiezDane();
            this.FireWycinkiChangedEvent(EventArgs.Empty);
            this.FireIzolacyjnaChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Checks run in order: thickness, empty list, then the sum of shares. Shares 0.3 and 0.7
        /// pass. Shares 0.3 and 0.6 sum to 0.9 and return the message. Rounding to 5 decimals
        /// absorbs float error such as 0.99999994.
        /// </summary>
        internal String Sprawdz() {
            Single powierzchniaWzgledna = 0;
            foreach (WarstwaZ_Gruboscia wycinek in this.Wycinki) powierzchniaWzgledna += wycinek.Grubosc_NUM;
            if (this.Grubosc_NUM.Equals(0)) return this.Grubosc_NAZWA;
            if (this.Wycinki.Count == 0) return this.Wycinki_NAZWA;
            if (Math.Round(powierzchniaWzgledna, 5) != 1) return "względne powierzchnie wycinków nie sumują się do 1";
            return String.Empty;
        }
        internal override bool CzyIdentyczny(Warstwa warstwa) {
            // The type check comes first, so the later casts cannot yield null. Slices are
            // compared by position, so the same slices in another order count as different.
            if (this.GetType() == warstwa.GetType() && this.Nazwa == (warstwa as WarstwaNiejednorodna).Nazwa && this.OporCieplny == (warstwa as WarstwaNiejednorodna).OporCieplny && this.Grubosc == (warstwa as WarstwaNiejednorodna).Grubosc && this.czyWycinek == (warstwa as WarstwaNiejednorodna).czyWycinek && this.lambdaBis == (warstwa as WarstwaNiejednorodna).lambdaBis && this.Izolacyjna == (warstwa as WarstwaNiejednorodna).Izolacyjna && this.Wycinki.Count == (warstwa as WarstwaNiejednorodna).Wycinki.Count) {
                for (int i = 0; i < this.Wycinki.Count; i++) if (!(this.Wycinki)[i].CzyIdentyczny((warstwa as WarstwaNiejednorodna).Wycinki[i])) return false;
                return true;
            }
            else return false;
        }

        #region Właściwości
        #region Izolacyjna
        public Boolean Izolacyjna {
            get {
                return this.izolacyjna;
            }
            set {
                this.izolacyjna = value;
                this.FireIzolacyjnaChangedEvent(EventArgs.Empty);
            }
        }
        public event IzolacyjnaDelegate IzolacyjnaChanged;
        private void FireIzolacyjnaChangedEvent(EventArgs e) {
            if (this.IzolacyjnaChanged != null) IzolacyjnaChanged(this, e);
        }
        public delegate void IzolacyjnaDelegate(object sender, EventArgs e);
        #endregion
        #region Wycinki
        public String Wycinki_NAZWA {
            get {
                return "wycinki";
            }
        }
        /// <summary>
        /// The setter swaps the list reference without raising WycinkiChanged. The getter hands out
        /// the live list, so edits made through it also bypass the event.
        /// </summary>
        public List<WarstwaZ_Gruboscia> Wycinki {
            get {
                return this.wycinki;
            }
            set {
                this.wycinki = value;
            }
        }
        #endregion
        #endregion

        #region Metody
        #region Wycinki
        public void DodajWycinek(WarstwaZ_Gruboscia wycinek) {
            this.wycinki.Add(wycinek);
            this.FireWycinkiChangedEvent(EventArgs.Empty);
        }
        public void UsunWycinek(Int32 indeks) {
            // An out-of-range index is ignored silently and no event fires.
            if (indeks >= 0 && indeks < this.wycinki.Count) {
                this.wycinki.RemoveAt(indeks);
                this.FireWycinkiChangedEvent(EventArgs.Empty);
            }
        }
        public Boolean PrzesunWycinekW_Gore(Int32 indeks) {
            // Swaps with the previous slice. For example, [A,B,C] at index 2 becomes [A,C,B].
            // Index 0 cannot move up, and false tells the caller nothing changed.
            if (indeks >= 1 && indeks < this.wycinki.Count) {
                WarstwaZ_Gruboscia wycinek = this.wycinki[indeks - 1];
                this.wycinki[indeks - 1] = this.wycinki[indeks];
                this.wycinki[indeks] = wycinek;
                this.FireWycinkiChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        public Boolean PrzesunWycinekW_Dol(Int32 indeks) {
            // Swaps with the next slice. The last index cannot move down and returns false.
            if (indeks >= 0 && indeks < this.wycinki.Count - 1) {
                WarstwaZ_Gruboscia wycinek = this.wycinki[indeks + 1];
                this.wycinki[indeks + 1] = this.wycinki[indeks];
                this.wycinki[indeks] = wycinek;
                this.FireWycinkiChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Replaces the slice at the same position. There is no bounds check, so an index outside
        /// the list makes RemoveAt throw ArgumentOutOfRangeException before anything is changed.
        /// </summary>
        public void PodmienWycinek(Int32 indeks, WarstwaZ_Gruboscia wycinek) {
            this.wycinki.RemoveAt(indeks);
            this.wycinki.Insert(indeks, wycinek);
            this.FireWycinkiChangedEvent(EventArgs.Empty);
        }
        public event WycinkiDelegate WycinkiChanged;
        private void FireWycinkiChangedEvent(EventArgs e) {
            if (this.WycinkiChanged != null) WycinkiChanged(this, e);
        }
        public delegate void WycinkiDelegate(object sender, EventArgs e);
        #endregion
        #endregion
    }
}
