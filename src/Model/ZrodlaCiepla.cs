/*
 * Holds a model's heat-source data: an ordered list of heat-source paths, a cost object and one
 * selected heat source, each with its own change event. List edits go through methods that check
 * the index, change the list, then raise ZrodlaChanged. OdswiezWszystkieDane re-raises all three
 * events so listeners can reload. Two result objects are kept as public fields outside this event
 * scheme. Sprawdz never reports an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace ALLARA.Model
{
    public class ZrodlaCiepla : KlasaModelu
    {
        //-------------------------------------------------------------------------------------
        internal const string Zrodla_NAZWA = "źródła ciepła";
        internal const string Koszty_NAZWA = "koszty ciepła";
        //-------------------------------------------------------------------------------------

        //-------------------------------------------------------------------------------------
        public ZrodlaCiepla() { }
        //-------------------------------------------------------------------------------------

        //-------------------------------------------------------------------------------------
        //-------------------------------------------------------------------------------------
        internal override void OdswiezWszystkieDane()
        {
            // Raised in the order list, costs, selected source; each handler receives this object
            // as sender.
            FireZrodlaChangedEvent(EventArgs.Empty);
            FireKosztyChangedEvent(EventArgs.Empty);
            FireZrodloChangedEvent(EventArgs.Empty);
        }
        //-------------------------------------------------------------------------------------
        //-------------------------------------------------------------------------------------
        internal override string Sprawdz()
        {
            return String.Empty;
        }
        //-------------------------------------------------------------------------------------
        //-------------------------------------------------------------------------------------
        public delegate void ZrodlaDelegate(object sender, System.EventArgs e);
        public delegate void KosztyDelegate(object sender, System.EventArgs e);
        public delegate void ZrodloDelegate(object sender, System.EventArgs e);
        //-------------------------------------------------------------------------------------
        internal const string Zrodlo_NAZWA = "źródło ciepła";
        //-------------------------------------------------------------------------------------
        private List<SciezkaZrodlaCiepla> zrodla = new List<SciezkaZrodlaCiepla>();
        /// <summary>
        /// Assigning a new list raises no event, unlike the mutating methods below.
        /// </summary>
        public List<SciezkaZrodlaCiepla> Zrodla
        {
            get { return zrodla; }
            set
            {
                zrodla = value;
            }
        }
        //-------------------------------------------------------------------------------------
        public void DodajZrodlo(SciezkaZrodlaCiepla zrodlo)
        {
            zrodla.Add(zrodlo);
            FireZrodlaChangedEvent(EventArgs.Empty);
        }
        //-------------------------------------------------------------------------------------
        public void UsunZrodlo(int indeks)
        {
            // An out-of-range index is ignored: nothing is removed and no event is raised.
            if (indeks >= 0 && indeks < zrodla.Count)
            {
                zrodla.RemoveAt(indeks);
                FireZrodlaChangedEvent(EventArgs.Empty);
            }
        }
        //-------------------------------------------------------------------------------------
        public bool PrzesunZrodloWgore(int indeks)
        {
            // Swaps the source with the one at the previous position. Index 0 cannot move up, so
            // the method returns false without raising. For example, in [A,B,C], index 2 gives
            // [A,C,B] and true.
            if (indeks >= 1 && indeks < zrodla.Count)
            {
                SciezkaZrodlaCiepla tmp = zrodla[indeks - 1];
                zrodla[indeks - 1] = zrodla[indeks];
                zrodla[indeks] = tmp;
                FireZrodlaChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        //-------------------------------------------------------------------------------------
        public bool PrzesunZrodloWdol(int indeks)
        {
            // The upper bound is Count - 1, so the last item cannot move down. With three sources,
            // index 2 returns false, while index 0 turns [A,B,C] into [B,A,C].
            if (indeks >= 0 && indeks < zrodla.Count - 1)
            {
                SciezkaZrodlaCiepla tmp = zrodla[indeks + 1];
                zrodla[indeks + 1] = zrodla[indeks];
                zrodla[indeks] = tmp;
                FireZrodlaChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        //-------------------------------------------------------------------------------------
        public void PodmienZrodlo(int indeks, SciezkaZrodlaCiepla zrodlo)
        {
            // There is no range check here: RemoveAt throws ArgumentOutOfRangeException for an
            // index outside the list, so callers must pass an existing position. Removing and then
            // inserting at the same index keeps the other sources in place.
            zrodla.RemoveAt(indeks);
            zrodla.Insert(indeks, zrodlo);
            FireZrodlaChangedEvent(EventArgs.Empty);
        }
        //-------------------------------------------------------------------------------------
        public event ZrodlaDelegate ZrodlaChanged;
        /// <summary>
        /// Listeners receive empty args and must re-read Zrodla to see what changed.
        /// </summary>
        void FireZrodlaChangedEvent(EventArgs e)
        {
            if (ZrodlaChanged != null)
                ZrodlaChanged(this, e);
        }
        //-------------------------------------------------------------------------------------
        //-------------------------------------------------------------------------------------
        private KosztyCiepla koszty = new KosztyCiepla();
        public KosztyCiepla Koszty
        {
            get { return koszty; }
            set
            {
                // Replaces the whole cost object; changes made inside the KosztyCiepla instance
                // itself are not announced by this event.
                koszty = value;
                FireKosztyChangedEvent(EventArgs.Empty);
            }
        }
        //-------------------------------------------------------------------------------------
        public event KosztyDelegate KosztyChanged;
        void FireKosztyChangedEvent(EventArgs e)
        {
            if (KosztyChanged != null)
                KosztyChanged(this, e);
        }
        //-------------------------------------------------------------------------------------
        //-------------------------------------------------------------------------------------
        internal const ZrodloCiepla Zrodlo_DOMYSLNA = null;
        /// <summary>
        /// No source is selected until Zrodlo is set, matching Zrodlo_DOMYSLNA, so ZrodloChanged
        /// handlers must cope with null.
        /// </summary>
        private ZrodloCiepla zrodlo = null;
        public ZrodloCiepla Zrodlo
        {
            get { return zrodlo; }
            set
            {
                zrodlo = value;
                FireZrodloChangedEvent(EventArgs.Empty);
            }
        }
        //-------------------------------------------------------------------------------------
        public event ZrodloDelegate ZrodloChanged;
        void FireZrodloChangedEvent(EventArgs e)
        {
            if (ZrodloChanged != null)
                ZrodloChanged(this, e);
        }
        //-------------------------------------------------------------------------------------
        //-------------------------------------------------------------------------------------
        public WynikiOplatyJednostkowe wynikiOplatyJednostkowe = null;
        /// <summary>
        /// These result fields start null, and no member of this class touches them, including
        /// OdswiezWszystkieDane.
        /// </summary>
        public WynikiMocIenergia wynikiMocIenergia = null;
    }
}
