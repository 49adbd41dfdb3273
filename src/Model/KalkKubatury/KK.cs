using System;
using System.Collections.Generic;

namespace ALLARA.Model.KalkKubatury
{
    public class KK : KlasaModelu, ICloneable
    {
        #region Komponenty

        internal bool dodanieBryly = false;
        
        #endregion

        public KK()
        {
            bryly = new List<Bryla>();
        }

        #region Akcje wykonywane w klasie

        internal string Sprawdz()
        {
            return String.Empty;

        }
        /// <summary>
        /// Shallow copy: the clone shares the same list of solids and the same subscriber
        /// delegates, so a change made through either object affects both.
        /// </summary>
        public object Clone()     //jeśli nie przesłaniam, wystąpi błąd
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Raises both events without changing any data, so subscribers re-read the list and the
        /// total.
        /// </summary>
        internal void OdswiezDane()
        {
            FireBrylyChangedEvent(EventArgs.Empty);
            FireLacznaKubaturaChangedEvent(EventArgs.Empty);
        }

        #endregion

        #region Bryly - obiekty

        private List<Bryla> bryly;
        public string Bryly_NAZWA
        {
            get
            {
                return "bryły";
            }
        }
        public List<Bryla> Bryly
        {
            get
            {
                return bryly;
            }
            // Replaces the list without raising BrylyChanged.
            set
            {
                bryly = value;
            }
        }
        /// <summary>
        /// Dodaje bryłe na koniec kolekcji brył
        /// </summary>
        /// <param name="figura"></param>
        public void DodajBryle(Bryla figura)
        {
            this.bryly.Add(figura);
            FireBrylyChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Usuwa bryłe o podanym indeksie
        /// </summary>
        /// <param name="indeks"></param>
        public void UsunBryle(int indeks)
        {
            // An index outside 0..Count-1 is ignored and raises no event.
            if(indeks>=0&&indeks<bryly.Count)
            {
                bryly.RemoveAt(indeks);
                FireBrylyChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Modyfikuje kolejność obiektów w kolekcji:
        /// podmienia bryłę we wskazanym indeksie z bryłą znajdującą się w indeks-1
        /// </summary>
        /// <param name="indeks"></param>
        public Boolean PrzesunBryleW_Gore(int indeks)
        {
            // Index 0 has no predecessor, so it returns false without a change. For example,
            // [A,B,C] with indeks 2 becomes [A,C,B].
            if (indeks >= 1&&indeks < bryly.Count)
            {
                Bryla bryla_Przechowanie = bryly[indeks - 1];
                bryly[indeks - 1] = bryly[indeks];
                bryly[indeks] = bryla_Przechowanie;
                FireBrylyChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Modyfikuje kolejność obiektów w kolekcji:
        /// podmienia bryłę we wskazanym indeksie z bryłą znajdującą się w indeks+1
        /// </summary>
        /// <param name="indeks"></param>
        public Boolean PrzesunBryleW_Dol(int indeks)
        {
            // The last index and an empty list (Count-1 = -1) both fail the check and return
            // false. For example, [A,B,C] with indeks 0 becomes [B,A,C].
            if (indeks >= 0 && indeks < bryly.Count-1)
            {
                Bryla bryla_Przechowanie = bryly[indeks + 1];
                bryly[indeks + 1] = bryly[indeks];
                bryly[indeks] = bryla_Przechowanie;
                FireBrylyChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Metoda zastępuje starą bryłę pod podanym indeksem np. nowo utworzoną bryłą (w wyniku edycji)
        /// </summary>
        /// <param name="indeks"></param>
        /// <param name="figura"></param>
        public void PodmienBryle(int indeks, Bryla figura)
        {
            // There is no range check. An index outside 0..Count-1 makes RemoveAt throw before the
            // list changes. Removing and then inserting at the same index keeps the solid's
            // position.
            bryly.RemoveAt(indeks);
            bryly.Insert(indeks, figura);
            FireBrylyChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Typ delegata dla zdarzenia wywoływanego przy zmienionej wartości BrylyChanged
        /// </summary>
        /// <param name="sender">KK</param>
        /// <param name="e">EventArgs</param>
        public delegate void BrylyDelegate(object sender, EventArgs e);

        private BrylyDelegate BrylyChangedEventHandler;
        
        /// <summary>
        /// Zdarzenie wywoływane przy zmianie wartości listy brył
        /// </summary>
        public event BrylyDelegate BrylyChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { BrylyChangedEventHandler += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { BrylyChangedEventHandler -= value; }
        }

        /// <summary>
        /// Wywołuje event handler dla event-a wywoływanego przy zmianie wartości BrylyChanged
        /// </summary>
        /// <param name="e"></param>
        private void FireBrylyChangedEvent(EventArgs e)
        {
            if (BrylyChangedEventHandler != null) BrylyChangedEventHandler(this, e);
        }

        #endregion

        #region Kubatura

        private float lacznaKubatura;
        /// <summary>
        /// Łączna kubatura; zmiana wartości wywołuje zdarzenie LacznaKubaturaChanged
        /// </summary>
        public float LacznaKubatura
        {
            get
            {
                return this.lacznaKubatura;
            }
            set
            {
                // The event fires on every set, even when the value is unchanged.
                this.lacznaKubatura = value;
                FireLacznaKubaturaChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Typ delegata dla zdarzenia wywoływanego przy zmienionej wartości LacznaKubaturaChanged
        /// </summary>
        /// <param name="sender">KK</param>
        /// <param name="e">EventArgs</param>
        public delegate void LacznaKubaturaDelegate(object sender, EventArgs e);

        private LacznaKubaturaDelegate LacznaKubaturaChangedEventHandler;
        
        /// <summary>
        /// Zdarzenie wywoływane przy zmianie wartości łącznej kubatury
        /// </summary>
        public event LacznaKubaturaDelegate LacznaKubaturaChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { LacznaKubaturaChangedEventHandler += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { LacznaKubaturaChangedEventHandler -= value; }
        }

        /// <summary>
        /// Wywołuje event handler dla event-a wywoływanego przy zmianie wartości LacznaKubaturaChanged
        /// </summary>
        /// <param name="e"></param>
        private void FireLacznaKubaturaChangedEvent(EventArgs e)
        {
            if (LacznaKubaturaChangedEventHandler != null) LacznaKubaturaChangedEventHandler(this, e);
        }

        #endregion
    }
}
