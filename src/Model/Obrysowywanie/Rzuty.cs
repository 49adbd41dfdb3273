/*
 * Keeps the list of drawing panels (PanelRoboczy) that make up a set of projections, and keeps the
 * labels on those panels pointing at the right model objects. Assigning a whole new list through
 * ListaRzutow raises ListaRzutowChanged, but adding to or removing from the returned list does
 * not. The Podmien methods walk every panel and repoint labels from an old lokal, room, partition
 * or opening to its replacement. The Usun methods pass removal of labels tied to an object on to
 * each panel in turn.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Model.Obrysowywanie
{
    public class Rzuty : KlasaModelu
    {
        #region Zdarzenia

        public delegate void ListaRzutowDelegate(object sender, EventArgs e);
        /// <summary>
        /// Raised only by the ListaRzutow setter, with EventArgs.Empty; changes made to the list's
        /// contents go unreported.
        /// </summary>
        public event ListaRzutowDelegate ListaRzutowChanged;

        private void FireListaRzutowChangedEvent(EventArgs e)
        {
            if (ListaRzutowChanged != null) ListaRzutowChanged(this, e);
        }

        #endregion

        #region Pola

        /// <summary>
        /// The getter returns this list itself rather than a copy, so callers that add or remove
        /// panels change this object directly.
        /// </summary>
        List<PanelRoboczy> L_Rzuty = new List<PanelRoboczy>();

        #endregion

        #region Konstruktory

        public Rzuty()
        {

        }

        #endregion

        #region Właściwości

        public List<PanelRoboczy> ListaRzutow
        {
            get { return L_Rzuty; }
            set { L_Rzuty = value; FireListaRzutowChangedEvent(EventArgs.Empty); }
        }

        #endregion

        #region Metody

        /// <summary>
        /// Builds a new instance whose list holds the result of each panel's own Kopiuj, in the
        /// same order, so both objects can be changed without sharing the list.
        /// </summary>
        public Rzuty Kopiuj()
        {
            Rzuty nowyObiekt = new Rzuty();
            PanelRoboczy nowyPanel;
            foreach (PanelRoboczy panel in this.ListaRzutow)
            {
                nowyPanel = panel.Kopiuj();
                // Adding through the getter leaves ListaRzutowChanged unraised on the new object.
                nowyObiekt.ListaRzutow.Add(nowyPanel);
            }
            return nowyObiekt;
        }

        internal override void OdswiezWszystkieDane()
        {
                        
        }

        internal override string Sprawdz()
        {
            return string.Empty;
        }

        /// <summary>
        /// Within each panel only the first label that refers to staryLokal is repointed, because
        /// the inner loop breaks after it; a second label for the same lokal in that panel keeps
        /// the old reference.
        /// </summary>
        public void PodmienLokal(Lokal staryLokal, Lokal nowyLokal)
        {
            foreach (Model.Obrysowywanie.PanelRoboczy panel in this.ListaRzutow)
            {
                foreach (Model.Obrysowywanie.EtykietaLokalu etykieta in panel.EtykietyLokali)
                {
                    if (etykieta.Lokal == staryLokal)
                    {
                        etykieta.Lokal = nowyLokal;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Works like PodmienLokal, on room labels: at most one label per panel is changed.
        /// </summary>
        public void PodmienPomieszczenie(Pomieszczenie starePomieszczenie, Pomieszczenie nowePomieszczenie)
        {
            foreach (Model.Obrysowywanie.PanelRoboczy panel in this.ListaRzutow)
            {
                foreach (Model.Obrysowywanie.EtykietaPomieszczenia etykieta in panel.EtykietyPomieszczen)
                {
                    if (etykieta.Pomieszczenie == starePomieszczenie)
                    {
                        etykieta.Pomieszczenie = nowePomieszczenie;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Repoints the first matching partition label in each panel, then passes the partition's
        /// openings on to PodmienOtwor.
        /// </summary>
        public void PodmienPrzegrode(Przegroda staraPrzegroda, Przegroda nowaPrzegroda)
        {
            foreach (Model.Obrysowywanie.PanelRoboczy panel in this.ListaRzutow)
            {
                foreach (Model.Obrysowywanie.EtykietaPrzegrody etykieta in panel.EtykietyPrzegrod)
                {
                    if (etykieta.Przegroda == staraPrzegroda)
                    {
                        etykieta.Przegroda = nowaPrzegroda;
                        break;
                    }
                }
            }
            // Openings are paired by index up to the shorter list: with 3 old and 2 new openings,
            // only indexes 0 and 1 are swapped, and labels of the third old opening stay as they
            // are.
            for (int i = 0; i < staraPrzegroda.Otwory.Count && i < nowaPrzegroda.Otwory.Count; i++)
            {
                PodmienOtwor(staraPrzegroda.Otwory[i], nowaPrzegroda.Otwory[i]);
            }
        }

        public void PodmienOtwor(Otwor staryOtwor, Otwor nowyOtwor)
        {
            foreach (Model.Obrysowywanie.PanelRoboczy panel in this.ListaRzutow)
            {
                foreach (Model.Obrysowywanie.EtykietaOtworu etykieta in panel.EtykietyOtworow)
                {
                    if (etykieta.Otwor == staryOtwor)
                    {
                        etykieta.Otwor = nowyOtwor;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each Usun method does no matching itself; the panel decides which of its labels are tied
        /// to the object.
        /// </summary>
        public void UsunEtykietyPowiazaneZOtworem(Otwor otwor)
        {
            foreach (Model.Obrysowywanie.PanelRoboczy panel in this.ListaRzutow)
            {
                panel.UsunEtykietyPowiazaneZOtworem(otwor);
            }
        }

        public void UsunEtykietyPowiazaneZPrzegroda(Przegroda przegroda)
        {
            foreach (Model.Obrysowywanie.PanelRoboczy panel in this.ListaRzutow)
            {
                panel.UsunEtykietyPowiazaneZPrzegroda(przegroda);
            }
        }

        public void UsunEtykietyPowiazaneZPomieszczeniem(Pomieszczenie pomieszczenie)
        {
            foreach (Model.Obrysowywanie.PanelRoboczy panel in this.ListaRzutow)
            {
                panel.UsunEtykietyPowiazaneZPomieszczeniem(pomieszczenie);
            }
        }

        public void UsunEtykietyPowiazaneZLokalem(Lokal lokal)
        {
            foreach (Model.Obrysowywanie.PanelRoboczy panel in this.ListaRzutow)
            {
                panel.UsunEtykietyPowiazaneZLokalem(lokal);
            }
        }

        #endregion        
    }
}
