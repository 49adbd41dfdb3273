/*
 * Keeps an ordered list of geometric figures that make up a room's surface, plus a stored total
 * area, and raises an event whenever either one changes. The add, remove, move and replace methods
 * edit the list in place and then fire FiguryChanged. Setting LacznaPowierzchnia fires
 * LacznaPowierzchniaChanged. The class never works out the area from the figures itself; the value
 * is whatever a caller assigns. OdswiezDane fires both events without changing any data.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Model.KalkPowierzchni
{
    public class KP : KlasaModelu, ICloneable
    {
        protected List<FiguraGeometryczna> figury = null;//figury geometryczne
        internal bool dodanieFigury = false;
        

        #region konstruktory, typowe metody
        public KP()
        {
            figury = new List<FiguraGeometryczna>();
        }



        #region Clone
        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the copy shares the same figure list and the
        /// same event subscribers as the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion

        #region Odwieżenie danych
        /// <summary>
        /// Both events fire with nothing changed, so subscribers re-read and show the current
        /// figures and area.
        /// </summary>
        internal void OdswiezDane()
        {
            FireFiguryChangedEvent(EventArgs.Empty);
            FireLacznaPowierzchniaChangedEvent(EventArgs.Empty);
        }
        #endregion


        #endregion konstruktory, typowe metody

        #region właściwości

        #region *** figury geometryczne ***

        public string Figury_NAZWA
        {
            get { return "figury geometryczne"; }
        }



        /// <summary>
        /// tablica figur geometrycznych składających się na powierzchnię pomieszczenia
        /// </summary>
        public List<FiguraGeometryczna> Figury
        {
            get
            {
                return figury;
            }
            // Assigning a new list raises no event, so subscribers are not told the figures were
            // replaced.
            set
            {
                figury = value;
            }
        }
        public void DodajFigure(FiguraGeometryczna figura)
        {
            figury.Add(figura);
            FireFiguryChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// An index outside 0..Count-1 is ignored: nothing is removed and no event fires.
        /// </summary>
        public void UsunFigure(int indeks)
        {
            if (indeks >= 0 && indeks < figury.Count)
            {
                figury.RemoveAt(indeks);
                FireFiguryChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Swaps the figure with the one before it; for example, [A,B,C] with indeks 2 becomes
        /// [A,C,B]. Index 0 or out of range returns false and fires no event.
        /// </summary>
        public bool PrzesunFigureW_Gore(int indeks)
        {
            if (indeks >= 1 && indeks < figury.Count)
            {
                FiguraGeometryczna tymczasowa = figury[indeks - 1];
                figury[indeks - 1] = figury[indeks];
                figury[indeks] = tymczasowa;
                FireFiguryChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// The last index, or any out-of-range one, returns false; on an empty list Count-1 is -1,
        /// so no index passes.
        /// </summary>
        public bool PrzesunFigureW_Dol(int indeks)
        {
            if (indeks >= 0 && indeks < figury.Count - 1)
            {
                FiguraGeometryczna tymczasowa = figury[indeks + 1];
                figury[indeks + 1] = figury[indeks];
                figury[indeks] = tymczasowa;
                FireFiguryChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// There is no bounds check here: RemoveAt throws for an invalid index before anything
        /// changes. Inserting at the same index keeps the new figure in the old one's position.
        /// </summary>
        public void PodmienFigure(int indeks, FiguraGeometryczna figura)
        {
            figury.RemoveAt(indeks);
            figury.Insert(indeks, figura);
            FireFiguryChangedEvent(EventArgs.Empty);
        }

        #region zdarzenie wystąpiącze gdy zostanie zmieniona lista figur i konieczna jest aktualizacja danych
        public delegate void FiguryDelegate(object sender, EventArgs e);
        public event FiguryDelegate FiguryChanged;
        /// <summary>
        /// With no subscribers the delegate is null, so nothing is raised.
        /// </summary>
        private void FireFiguryChangedEvent(EventArgs e)
        {
            if (FiguryChanged != null) FiguryChanged(this, e);
        }
        #endregion

        #endregion

        #region *** pole powierzchni ***
        float lacznaPowierzchnia = 0;
        public float LacznaPowierzchnia
        {
            get { return lacznaPowierzchnia; }
            // The event fires on every assignment, even when the value is unchanged.
            set
            {
                lacznaPowierzchnia = value;
                FireLacznaPowierzchniaChangedEvent(EventArgs.Empty);
            }
        }

        #region zdarzenie wystąpiącze gdy zostanie zmieniona wyliczona wartość lącznej powierzchni
        public delegate void LacznaPowierzchniaDelegate(object sender, EventArgs e);
        public event LacznaPowierzchniaDelegate LacznaPowierzchniaChanged;
        private void FireLacznaPowierzchniaChangedEvent(EventArgs e)
        {
            if (LacznaPowierzchniaChanged != null) LacznaPowierzchniaChanged(this, e);
        }
        #endregion

        #endregion



        #endregion właściwości

        internal string Sprawdz()
        {
            return "";
        }

    }
}
