/*
 * Models one improvement variant with a name, a description, a list of room paths, a list of
 * cost-estimate items and a public results field. Both lists follow the same pattern: an add, a
 * bounds-checked remove, swaps with the neighbour above or below that report whether anything
 * moved, and an in-place replace. Each of these raises the list's change event. Assigning a whole
 * list through its property only swaps the reference and raises no event, so listeners see it only
 * after OdswiezWszystkieDane. Sprawdz accepts the variant once it has a non-blank name and at
 * least one cost item.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Model
{
    public class UsprawnienieWentMech : UlepszenieOpt
    {
        /// <summary>
        /// The _NAZWA labels name fields for Sprawdz; the check below returns only the name and
        /// cost labels.
        /// </summary>
        internal const string Nazwa_NAZWA = "nazwa";
        internal const string Nazwa_DOMYSLNA = "";
        //------------------------------------------
        internal const string Opis_NAZWA = "opis";
        internal const string Opis_DOMYSLNA = "";
        //------------------------------------------
        internal const string WentylacjaWpomieszczeniach_NAZWA = "wentylacja w pomieszczeniach";
        //------------------------------------------
        internal const string Koszty_NAZWA = "koszty";

        #region Properties and their events

        private string nazwa = Nazwa_DOMYSLNA;
        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
                FireNazwaChangedEvent(EventArgs.Empty);
            }
        }
        public event NazwaDelegate NazwaChanged;
        private void FireNazwaChangedEvent(EventArgs e)
        {
            if (NazwaChanged != null) NazwaChanged(this, e);
        }
        //------------------------------------------

        private string opis = Opis_DOMYSLNA;
        public string Opis
        {
            get
            {
                return opis;
            }
            set
            {
                opis = value;
                FireOpisChangedEvent(EventArgs.Empty);
            }
        }
        public event OpisDelegate OpisChanged;
        private void FireOpisChangedEvent(EventArgs e)
        {
            if (OpisChanged != null) OpisChanged(this, e);
        }
        //------------------------------------------

        private List<SciezkaPomieszczenia> wentylacjaWpomieszczeniach = new List<SciezkaPomieszczenia>();

        /// <summary>
        /// The getter returns the live list, so edits made directly on it skip
        /// WentylacjaWpomieszczeniachChanged. The setter replaces the list without raising that
        /// event either.
        /// </summary>
        public List<SciezkaPomieszczenia> WentylacjaWpomieszczeniach
        {
            get
            {
                return wentylacjaWpomieszczeniach;
            }
            set
            {
                wentylacjaWpomieszczeniach = value;
            }
        }
        public void DodajWentylacjeWpomieszczeniach(SciezkaPomieszczenia wentylacja)
        {
            wentylacjaWpomieszczeniach.Add(wentylacja);
            FireWentylacjaWpomieszczeniachChangedEvent(EventArgs.Empty);
        }
        public void UsunWentylacjeWpomieszczeniach(int indeks)
        {
            // An out-of-range index is ignored silently and raises no event.
            if (indeks >= 0 && indeks < wentylacjaWpomieszczeniach.Count)
            {
                wentylacjaWpomieszczeniach.RemoveAt(indeks);
                FireWentylacjaWpomieszczeniachChangedEvent(EventArgs.Empty);
            }
        }
        public bool PrzesunWentylacjeWpomieszczeniachWgore(int indeks)
        {
            // Index 0 has nothing above it, so it returns false. With [A, B, C], moving index 2 up
            // gives [A, C, B] and returns true.
            if (indeks >= 1 && indeks < wentylacjaWpomieszczeniach.Count)
            {
                SciezkaPomieszczenia w = wentylacjaWpomieszczeniach[indeks - 1];
                wentylacjaWpomieszczeniach[indeks - 1] = wentylacjaWpomieszczeniach[indeks];
                wentylacjaWpomieszczeniach[indeks] = w;
                FireWentylacjaWpomieszczeniachChangedEvent(EventArgs.Empty);
                return true;
            }
            else return false;
        }
        public bool PrzesunWentylacjeWpomieszczeniachWdol(int indeks)
        {
            // The last index cannot move down, hence Count - 1. An empty or one-item list always
            // returns false.
            if (indeks >= 0 && indeks < wentylacjaWpomieszczeniach.Count - 1)
            {
                SciezkaPomieszczenia w = wentylacjaWpomieszczeniach[indeks + 1];
                wentylacjaWpomieszczeniach[indeks + 1] = wentylacjaWpomieszczeniach[indeks];
                wentylacjaWpomieszczeniach[indeks] = w;
                FireWentylacjaWpomieszczeniachChangedEvent(EventArgs.Empty);
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Replaces in place by RemoveAt then Insert at the same index, keeping the order of the
        /// other entries. The index must lie within the list: otherwise RemoveAt throws
        /// ArgumentOutOfRangeException before anything changes or any event is raised.
        /// </summary>
        public void PodmienWentylacjeWpomieszczeniach(int indeks, SciezkaPomieszczenia wentylacja)
        {
            wentylacjaWpomieszczeniach.RemoveAt(indeks);
            wentylacjaWpomieszczeniach.Insert(indeks, wentylacja);
            FireWentylacjaWpomieszczeniachChangedEvent(EventArgs.Empty);
        }
        
        public event WentylacjaWpomieszczeniachDelegate WentylacjaWpomieszczeniachChanged;
        private void FireWentylacjaWpomieszczeniachChangedEvent(EventArgs e)
        {
            if (WentylacjaWpomieszczeniachChanged != null) WentylacjaWpomieszczeniachChanged(this, e);
        }
        //------------------------------------------

        private List<PozycjaKosztorysu> koszty = new List<PozycjaKosztorysu>();

        /// <summary>
        /// Exposes the live list just as WentylacjaWpomieszczeniach does, and the setter raises no
        /// KosztyChanged.
        /// </summary>
        public List<PozycjaKosztorysu> Koszty
        {
            get
            {
                return koszty;
            }
            set
            {
                koszty = value;
            }
        }
        public void DodajPozycjeKosztorysu(PozycjaKosztorysu pozycja)
        {
            koszty.Add(pozycja);
            FireKosztyChangedEvent(EventArgs.Empty);
        }
        public void UsunPozycjeKosztorysu(int indeks)
        {
            // Uses the same silent bounds check as the room list.
            if (indeks >= 0 && indeks < koszty.Count)
            {
                koszty.RemoveAt(indeks);
                FireKosztyChangedEvent(EventArgs.Empty);
            }
        }
        public bool PrzesunPozycjeKosztorysuWgore(int indeks)
        {
            if (indeks >= 1 && indeks < koszty.Count)
            {
                PozycjaKosztorysu p = koszty[indeks - 1];
                koszty[indeks - 1] = koszty[indeks];
                koszty[indeks] = p;
                FireKosztyChangedEvent(EventArgs.Empty);
                return true;
            }
            else return false;
        }
        public bool PrzesunPozycjeKosztorysuWdol(int indeks)
        {
            if (indeks >= 0 && indeks < koszty.Count - 1)
            {
                PozycjaKosztorysu p = koszty[indeks + 1];
                koszty[indeks + 1] = koszty[indeks];
                koszty[indeks] = p;
                FireKosztyChangedEvent(EventArgs.Empty);
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Uses the same RemoveAt-then-Insert replacement as the room list, with the same
        /// requirement that the index exists.
        /// </summary>
        public void PodmienPozycjeKosztorysu(int indeks, PozycjaKosztorysu pozycja)
        {
            koszty.RemoveAt(indeks);
            koszty.Insert(indeks, pozycja);
            FireKosztyChangedEvent(EventArgs.Empty);
        }

        public event KosztyDelegate KosztyChanged;
        private void FireKosztyChangedEvent(EventArgs e)
        {
            if (KosztyChanged != null) KosztyChanged(this, e);
        }
        //------------------------------------------

        public WynikiOptymalizacjiCOcwuWM wyniki = null;
        #endregion

        #region Private functions

        /// <summary>
        /// Raises all four change events so listeners reload the name, the description and both
        /// lists, including lists assigned through the setters.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireNazwaChangedEvent(EventArgs.Empty);
            FireOpisChangedEvent(EventArgs.Empty);
            FireWentylacjaWpomieszczeniachChangedEvent(EventArgs.Empty);
            FireKosztyChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Checks only the name and the presence of cost items; it does not consult the items' own
        /// Sprawdz or the room list, so a variant with one invalid item still passes. The name is
        /// checked first, so a blank name hides an empty cost list.
        /// </summary>
        internal override string Sprawdz()
        {
            if (Nazwa.Trim() == string.Empty)
                return Nazwa_NAZWA;
            if (Koszty.Count == 0)
                return Koszty_NAZWA;
            return string.Empty;
        }

        #endregion

        #region Delegate definitions

        /// <summary>
        /// Each event type has the EventHandler signature. Sender is always the variant and the
        /// arguments are always EventArgs.Empty.
        /// </summary>
        public delegate void NazwaDelegate(object sender, EventArgs e);
        public delegate void OpisDelegate(object sender, EventArgs e);
        public delegate void WentylacjaWpomieszczeniachDelegate(object sender, EventArgs e);
        public delegate void KosztyDelegate(object sender, EventArgs e);
        #endregion
    }
}
