/*
 * Keeps optimization input state for a KlasaModelu object: nine lists, three free-text
 * assessments, two prices held as text and one boolean flag. Each of these fifteen pieces of state
 * has its own Changed event. Lists are edited through Dodaj, Usun, Przesun and Podmien methods,
 * which change the list first and then raise that list's event, so handlers that re-read the
 * property see the new contents. The Cicho variants, present for some lists, make the same change
 * without an event. Prices are checked when assigned and read as numbers through the _NUM
 * properties. OdswiezWszystkieDane raises all fifteen events at once so listeners can catch up.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Model
{
    /// <summary>
    /// Derives from KlasaModelu and overrides its internal OdswiezWszystkieDane and Sprawdz.
    /// Everything else repeats one block per piece of state: a backing field, a property, optional
    /// list mutators, an event and a private Fire method. A new piece of state added in the same
    /// style also needs its Fire call in OdswiezWszystkieDane, or that refresh will not reach its
    /// listeners.
    /// </summary>
    public class Optymalizacja : KlasaModelu
    {
        #region Delegaty

            
        /// <summary>
        /// All fifteen delegates share the (sender, EventArgs) shape. The class always passes
        /// itself as sender and EventArgs.Empty as arguments, so a handler learns which piece of
        /// state changed only from which event fired, never the old or new value.
        /// </summary>
        public delegate void PrzegrodyNiezgrupowaneDelegate(object sender, EventArgs e);
        public delegate void GrupyPrzegrodDelegate(object sender, EventArgs e);
        public delegate void OtworyNiezgrupowaneDelegate(object sender, EventArgs e);
        public delegate void GrupyOtworowDelegate(object sender, EventArgs e);
        public delegate void ZrodlaCieplaNaCOiWentDelegate(object sender, EventArgs e);
        public delegate void ZrodlaCieplaNaCWUDelegate(object sender, EventArgs e);
        public delegate void OcenaStanuCODelegate(object sender, EventArgs e);
        public delegate void UsprawnieniaCODelegate(object sender, EventArgs e);
        public delegate void OcenaStanuCWUDelegate(object sender, EventArgs e);
        public delegate void KosztyWodyDelegate(object sender, EventArgs e);
        public delegate void KosztySciekowDelegate(object sender, EventArgs e);
        public delegate void UsprawnieniaCWUDelegate(object sender, EventArgs e);
        public delegate void OcenaStanuWentMechDelegate(object sender, EventArgs e);
        public delegate void UsprawnieniaWentMechDelegate(object sender, EventArgs e);
        public delegate void CzyPriorytetCODelegate(object sender, EventArgs e);
        
        #endregion

        #region Stałe klasy

        /// <summary>
        /// The _NAZWA strings are text labels, one for each piece of state, matched by prefix to
        /// the property with the same name.
        /// </summary>
        internal const string PrzegrodyNiezgrupowane_NAZWA = "przegrody niezgrupowane";
        internal const string GrupyPrzegrod_NAZWA = "grupy przegród";
        internal const string OtworyNiezgrupowane_NAZWA = "otwory niezgrupowane";
        internal const string GrupyOtworow_NAZWA = "grupy otworów";
        internal const string ZrodlaCieplaNaCOiWent_NAZWA = "źródła ciepła na c.o. i wentylację";
        internal const string ZrodlaCieplaNaCWU_NAZWA = "źródła ciepła na c.w.u.";
        internal const string OcenaStanuCO_NAZWA = "ocena stanu technicznego systemu grzewczego";
        /// <summary>
        /// The _DOMYSLNA values are used by the field initializers below, so every new object
        /// starts with these contents.
        /// </summary>
        internal const string OcenaStanuCO_DOMYSLNA = "";
        internal const string UsprawnieniaCO_NAZWA = "ulepszenia systemu grzewczego";
        internal const string OcenaStanuCWU_NAZWA = "ocena stanu technicznego c.w.u.";
        internal const string OcenaStanuCWU_DOMYSLNA = "";
        internal const string KosztyWody_NAZWA = "cena wody";
        internal const string KosztyWody_DOMYSLNA = "";
        /// <summary>
        /// This is the sentinel returned by KosztyWody_NUM when the stored text does not parse.
        /// decimal.MinValue is negative and the KosztyWody setter never stores a negative price, so
        /// comparing against this field tells a missing or unreadable price from a real one.
        /// </summary>
        internal readonly static decimal kosztyWody_NIEPOPRAWNY = decimal.MinValue;
        internal const string KosztySciekow_NAZWA = "cena ścieków";
        internal const string KosztySciekow_DOMYSLNA = "";
        internal readonly static decimal kosztySciekow_NIEPOPRAWNY = decimal.MinValue;
        internal const string UsprawnieniaCWU_NAZWA = "ulepszenia c.w.u.";
        internal const string OcenaStanuWentMech_NAZWA = "ocena stanu technicznego instalacji wentylacji pod kątem wentylacji mechanicznej";
        internal const string OcenaStanuWentMech_DOMYSLNA = "";
        internal const string UsprawnieniaWentMech_NAZWA = "ulepszenia związane z wentylacją mechaniczną";
        internal const string CzyPriorytetCO_NAZWA = "czy priorytet dla optymalnego ulepszenia systemu grzewczego";
        /// <summary>
        /// A new object starts with the priority flag set to true.
        /// </summary>
        internal const bool CzyPriorytetCO_DOMYSLNA = true;

        #endregion
        #region Pola

        /// <summary>
        /// Every list starts empty, so the list properties return null only if a caller assigns
        /// null through a setter.
        /// </summary>
        List<PrzegrodaOpt> przegrodyNiezgrupowane = new List<PrzegrodaOpt>();
        List<GrupaPrzegrod> grupyPrzegrod = new List<GrupaPrzegrod>();
        List<OtworOpt> otworyNiezgrupowane = new List<OtworOpt>();
        List<GrupaOtworow> grupyOtworow = new List<GrupaOtworow>();
        List<ZrodlaCiepla> zrodlaCieplaNaCOiWent = new List<ZrodlaCiepla>();
        List<ZrodlaCiepla> zrodlaCieplaNaCWU = new List<ZrodlaCiepla>();
        /// <summary>
        /// Assessment texts are stored exactly as given; their setters do no validation.
        /// </summary>
        string ocenaStanuCO = OcenaStanuCO_DOMYSLNA;
        List<UsprawnienieCO> usprawnieniaCO = new List<UsprawnienieCO>();
        string ocenaStanuCWU = OcenaStanuCWU_DOMYSLNA;
        /// <summary>
        /// Prices are kept as the entered text rather than as decimals, so the exact input is kept.
        /// The _NUM properties parse that text again on every read.
        /// </summary>
        string kosztyWody = KosztyWody_DOMYSLNA;
        string kosztySciekow = KosztySciekow_DOMYSLNA;
        List<UsprawnienieCWU> usprawnieniaCWU = new List<UsprawnienieCWU>();
        string ocenaStanuWentMech = OcenaStanuWentMech_DOMYSLNA;
        List<UsprawnienieWentMech> usprawnieniaWentMech = new List<UsprawnienieWentMech>();
        bool czyPriorytetCO = CzyPriorytetCO_DOMYSLNA;
        
        #endregion

        /// <summary>
        /// These are public fields, not properties: assigning them raises no event, and
        /// OdswiezWszystkieDane does not announce them. n50wariantow starts as an empty list.
        /// </summary>
        public List<decimal> n50wariantow = new List<decimal>();
        /// <summary>
        /// wynikiWarianty and the result fields below start as null and are not set anywhere in
        /// this class, so code that reads them must handle null.
        /// </summary>
        public List<WariantOptymalizacyjny> wynikiWarianty = null;
        
        public WynikiOptymalizacji wyniki = null;
        
        public WynikiOplatyJednostkowe wynikiOplatyJednostkoweCOiWent = null;
        public WynikiOplatyJednostkowe wynikiOplatyJednostkoweCWU = null;

        public WynikiPrzerwyIsprawnosc wynikiPrzerwyIsprawnosc = null;

        #region Właściwości

        /// <summary>
        /// The getter returns the live list, not a copy, so calling Add or Remove on it directly
        /// changes the model without raising PrzegrodyNiezgrupowaneChanged. The setter swaps in a
        /// whole new list, also without the event; OdswiezWszystkieDane can announce such changes
        /// afterwards.
        /// </summary>
        public List<PrzegrodaOpt> PrzegrodyNiezgrupowane
        {
            get
            {
                return this.przegrodyNiezgrupowane;
            }
            set
            {
                this.przegrodyNiezgrupowane = value;
            }
        }


        #region Metody

        /// <summary>
        /// Appends without raising the event. After a run of silent edits, listeners only find out
        /// once some event fires, for example from OdswiezWszystkieDane.
        /// </summary>
        public void DodajPrzegrodeNiezgrupowanaCicho(PrzegrodaOpt przegroda)
        {
            this.przegrodyNiezgrupowane.Add(przegroda);
        }

        /// <summary>
        /// Appends first and raises the event second; this order matters because handlers re-read
        /// the list and must find the new item already at the end.
        /// </summary>
        public void DodajPrzegrodeNiezgrupowana(PrzegrodaOpt przegroda)
        {
            this.DodajPrzegrodeNiezgrupowanaCicho(przegroda);
            this.FirePrzegrodyNiezgrupowaneChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// There is no bounds check here: an index outside 0..Count-1 makes List.RemoveAt throw
        /// ArgumentOutOfRangeException. UsunPrzegrodeNiezgrupowana checks the bounds first.
        /// </summary>
        public void UsunPrzegrodeNiezgrupowanaCicho(int indeks)
        {
            this.przegrodyNiezgrupowane.RemoveAt(indeks);
        }

        /// <summary>
        /// Out-of-range indexes, including negative ones, are ignored: nothing is removed and no
        /// event fires. With 3 items, index 2 removes the last one and index 3 does nothing.
        /// </summary>
        public void UsunPrzegrodeNiezgrupowana(int indeks)
        {
            if (indeks >= 0 && indeks < (this.przegrodyNiezgrupowane.Count))
            {
                this.UsunPrzegrodeNiezgrupowanaCicho(indeks);
                this.FirePrzegrodyNiezgrupowaneChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Swaps the item with the one before it. Index 0 is already first, so valid indexes start
        /// at 1. With 4 items, index 3 becomes 2 and the method returns true; index 0 or 4 returns
        /// false with no event.
        /// </summary>
        public bool PrzesunPrzegrodeNiezgrupowanaWgore(int indeks)
        {
            if (indeks >= 1 && indeks < (this.przegrodyNiezgrupowane.Count))
            {
                PrzegrodaOpt temp = this.przegrodyNiezgrupowane[indeks - 1];
                this.przegrodyNiezgrupowane[indeks - 1] = this.przegrodyNiezgrupowane[indeks];
                this.przegrodyNiezgrupowane[indeks] = temp;
                this.FirePrzegrodyNiezgrupowaneChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// This mirrors the upward move. The last item has no successor, so the upper bound is
        /// Count - 1. With 4 items, indexes 0 to 2 move and return true, and 3 returns false. On an
        /// empty list Count - 1 is -1, so every index fails.
        /// </summary>
        public bool PrzesunPrzegrodeNiezgrupowanaWdol(int indeks)
        {
            if (indeks >= 0 && indeks < (this.przegrodyNiezgrupowane.Count - 1))
            {
                PrzegrodaOpt temp = this.przegrodyNiezgrupowane[indeks + 1];
                this.przegrodyNiezgrupowane[indeks + 1] = this.przegrodyNiezgrupowane[indeks];
                this.przegrodyNiezgrupowane[indeks] = temp;
                this.FirePrzegrodyNiezgrupowaneChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Replaces one item by removing and inserting at the same index, so the other items keep
        /// their positions. There is no bounds check: a bad index makes RemoveAt throw before the
        /// list changes, and no event fires. The event fires only after the insert, so handlers see
        /// the new item.
        /// </summary>
        public void PodmienPrzegrodeNiezgrupowana(int indeks, PrzegrodaOpt przegroda)
        {
            this.przegrodyNiezgrupowane.RemoveAt(indeks);
            this.przegrodyNiezgrupowane.Insert(indeks, przegroda);
            this.FirePrzegrodyNiezgrupowaneChangedEvent(EventArgs.Empty);
        }

        #endregion
        #region Zdarzenia

        public event PrzegrodyNiezgrupowaneDelegate PrzegrodyNiezgrupowaneChanged;
        /// <summary>
        /// Tests the event for null and then invokes it. Handlers therefore run synchronously
        /// before the mutating method returns. An exception thrown by a handler reaches the caller
        /// after the list has already changed.
        /// </summary>
        private void FirePrzegrodyNiezgrupowaneChangedEvent(EventArgs e)
        {
            if (this.PrzegrodyNiezgrupowaneChanged != null)
            {
                this.PrzegrodyNiezgrupowaneChanged(this, e);
            }
        }

        #endregion


        /// <summary>
        /// Works like PrzegrodyNiezgrupowane: changes made to the returned list, or a new list
        /// assigned here, raise no GrupyPrzegrodChanged event.
        /// </summary>
        public List<GrupaPrzegrod> GrupyPrzegrod
        {
            get
            {
                return this.grupyPrzegrod;
            }
            set
            {
                this.grupyPrzegrod = value;
            }
        }


        #region Metody

        /// <summary>
        /// Silent counterpart of DodajGrupePrzegrod; listeners are not told about the added group.
        /// </summary>
        public void DodajGrupePrzegrodCicho(GrupaPrzegrod grupa)
        {
            this.grupyPrzegrod.Add(grupa);
        }

        public void DodajGrupePrzegrod(GrupaPrzegrod grupa)
        {
            this.DodajGrupePrzegrodCicho(grupa);
            this.FireGrupyPrzegrodChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index outside the list; the non-silent
        /// UsunGrupePrzegrod checks bounds first.
        /// </summary>
        public void UsunGrupePrzegrodCicho(int indeks)
        {
            this.grupyPrzegrod.RemoveAt(indeks);
        }

        /// <summary>
        /// Invalid indexes are ignored with no return value, so a caller that needs to know whether
        /// a group was removed has to compare Count before and after.
        /// </summary>
        public void UsunGrupePrzegrod(int indeks)
        {
            if (indeks >= 0 && indeks < (this.grupyPrzegrod.Count))
            {
                this.UsunGrupePrzegrodCicho(indeks);
                this.FireGrupyPrzegrodChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns false, with no event, for index 0 and for any index that is not below Count.
        /// </summary>
        public bool PrzesunGrupePrzegrodWgore(int indeks)
        {
            if (indeks >= 1 && indeks < (this.grupyPrzegrod.Count))
            {
                GrupaPrzegrod temp = this.grupyPrzegrod[indeks - 1];
                this.grupyPrzegrod[indeks - 1] = this.grupyPrzegrod[indeks];
                this.grupyPrzegrod[indeks] = temp;
                this.FireGrupyPrzegrodChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns false for the last index, for negative indexes and for every index of an empty
        /// list.
        /// </summary>
        public bool PrzesunGrupePrzegrodWdol(int indeks)
        {
            if (indeks >= 0 && indeks < (this.grupyPrzegrod.Count - 1))
            {
                GrupaPrzegrod temp = this.grupyPrzegrod[indeks + 1];
                this.grupyPrzegrod[indeks + 1] = this.grupyPrzegrod[indeks];
                this.grupyPrzegrod[indeks] = temp;
                this.FireGrupyPrzegrodChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Throws for an index outside the list; the event fires only after a successful
        /// replacement.
        /// </summary>
        public void PodmienGrupePrzegrod(int indeks, GrupaPrzegrod grupa)
        {
            this.grupyPrzegrod.RemoveAt(indeks);
            this.grupyPrzegrod.Insert(indeks, grupa);
            this.FireGrupyPrzegrodChangedEvent(EventArgs.Empty);
        }

        #endregion
        #region Zdarzenia

        public event GrupyPrzegrodDelegate GrupyPrzegrodChanged;
        /// <summary>
        /// Raises GrupyPrzegrodChanged with this object as sender, or does nothing when no handler
        /// is attached.
        /// </summary>
        private void FireGrupyPrzegrodChangedEvent(EventArgs e)
        {
            if (this.GrupyPrzegrodChanged != null)
            {
                this.GrupyPrzegrodChanged(this, e);
            }
        }

        #endregion


        /// <summary>
        /// The live list is returned and replaced without an event, following the same rule as
        /// PrzegrodyNiezgrupowane.
        /// </summary>
        public List<OtworOpt> OtworyNiezgrupowane
        {
            get
            {
                return this.otworyNiezgrupowane;
            }
            set
            {
                this.otworyNiezgrupowane = value;
            }
        }


        #region Metody

        /// <summary>
        /// Appends without raising OtworyNiezgrupowaneChanged.
        /// </summary>
        public void DodajOtworNiezgrupowanyCicho(OtworOpt otwor)
        {
            this.otworyNiezgrupowane.Add(otwor);
        }

        /// <summary>
        /// The add is delegated to the silent method, so both paths append the same way; only this
        /// one notifies listeners.
        /// </summary>
        public void DodajOtworNiezgrupowany(OtworOpt otwor)
        {
            this.DodajOtworNiezgrupowanyCicho(otwor);
            this.FireOtworyNiezgrupowaneChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// An invalid index throws here; only UsunOtworNiezgrupowany guards against it.
        /// </summary>
        public void UsunOtworNiezgrupowanyCicho(int indeks)
        {
            this.otworyNiezgrupowane.RemoveAt(indeks);
        }

        /// <summary>
        /// Removes only when 0 &lt;= indeks &lt; Count; with an empty list every call is a no-op
        /// with no event.
        /// </summary>
        public void UsunOtworNiezgrupowany(int indeks)
        {
            if (indeks >= 0 && indeks < (this.otworyNiezgrupowane.Count))
            {
                this.UsunOtworNiezgrupowanyCicho(indeks);
                this.FireOtworyNiezgrupowaneChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// With 2 items, only index 1 moves (to 0) and returns true.
        /// </summary>
        public bool PrzesunOtworNiezgrupowanyWgore(int indeks)
        {
            if (indeks >= 1 && indeks < (this.otworyNiezgrupowane.Count))
            {
                OtworOpt temp = this.otworyNiezgrupowane[indeks - 1];
                this.otworyNiezgrupowane[indeks - 1] = this.otworyNiezgrupowane[indeks];
                this.otworyNiezgrupowane[indeks] = temp;
                this.FireOtworyNiezgrupowaneChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// With 2 items, only index 0 moves (to 1) and returns true.
        /// </summary>
        public bool PrzesunOtworNiezgrupowanyWdol(int indeks)
        {
            if (indeks >= 0 && indeks < (this.otworyNiezgrupowane.Count - 1))
            {
                OtworOpt temp = this.otworyNiezgrupowane[indeks + 1];
                this.otworyNiezgrupowane[indeks + 1] = this.otworyNiezgrupowane[indeks];
                this.otworyNiezgrupowane[indeks] = temp;
                this.FireOtworyNiezgrupowaneChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Remove then insert at the same index: with 3 items, index 2 is removed, and the insert
        /// at 2 then equals Count, which List.Insert accepts as an append, so the new item ends up
        /// last again.
        /// </summary>
        public void PodmienOtworNiezgrupowany(int indeks, OtworOpt otwor)
        {
            this.otworyNiezgrupowane.RemoveAt(indeks);
            this.otworyNiezgrupowane.Insert(indeks, otwor);
            this.FireOtworyNiezgrupowaneChangedEvent(EventArgs.Empty);
        }

        #endregion
        #region Zdarzenia

        public event OtworyNiezgrupowaneDelegate OtworyNiezgrupowaneChanged;
        /// <summary>
        /// Fired by every non-silent mutator above and by OdswiezWszystkieDane.
        /// </summary>
        private void FireOtworyNiezgrupowaneChangedEvent(EventArgs e)
        {
            if (this.OtworyNiezgrupowaneChanged != null)
            {
                this.OtworyNiezgrupowaneChanged(this, e);
            }
        }

        #endregion


        /// <summary>
        /// Getter and setter raise no GrupyOtworowChanged; only the methods below and
        /// OdswiezWszystkieDane do.
        /// </summary>
        public List<GrupaOtworow> GrupyOtworow
        {
            get
            {
                return this.grupyOtworow;
            }
            set
            {
                this.grupyOtworow = value;
            }
        }


        #region Metody

        /// <summary>
        /// Silent append; no event.
        /// </summary>
        public void DodajGrupeOtworowCicho(GrupaOtworow grupa)
        {
            this.grupyOtworow.Add(grupa);
        }

        public void DodajGrupeOtworow(GrupaOtworow grupa)
        {
            this.DodajGrupeOtworowCicho(grupa);
            this.FireGrupyOtworowChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Unchecked removal, so a bad index throws ArgumentOutOfRangeException.
        /// </summary>
        public void UsunGrupeOtworowCicho(int indeks)
        {
            this.grupyOtworow.RemoveAt(indeks);
        }

        /// <summary>
        /// Checks bounds, then removes through the silent method and raises the event only when
        /// something was removed.
        /// </summary>
        public void UsunGrupeOtworow(int indeks)
        {
            if (indeks >= 0 && indeks < (this.grupyOtworow.Count))
            {
                this.UsunGrupeOtworowCicho(indeks);
                this.FireGrupyOtworowChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Swaps with the previous group; valid indexes are 1..Count-1.
        /// </summary>
        public bool PrzesunGrupeOtworowWgore(int indeks)
        {
            if (indeks >= 1 && indeks < (this.grupyOtworow.Count))
            {
                GrupaOtworow temp = this.grupyOtworow[indeks - 1];
                this.grupyOtworow[indeks - 1] = this.grupyOtworow[indeks];
                this.grupyOtworow[indeks] = temp;
                this.FireGrupyOtworowChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Swaps with the next group; valid indexes are 0..Count-2.
        /// </summary>
        public bool PrzesunGrupeOtworowWdol(int indeks)
        {
            if (indeks >= 0 && indeks < (this.grupyOtworow.Count - 1))
            {
                GrupaOtworow temp = this.grupyOtworow[indeks + 1];
                this.grupyOtworow[indeks + 1] = this.grupyOtworow[indeks];
                this.grupyOtworow[indeks] = temp;
                this.FireGrupyOtworowChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Throws for a bad index before any change; otherwise replaces the item and then notifies.
        /// </summary>
        public void PodmienGrupeOtworow(int indeks, GrupaOtworow grupa)
        {
            this.grupyOtworow.RemoveAt(indeks);
            this.grupyOtworow.Insert(indeks, grupa);
            this.FireGrupyOtworowChangedEvent(EventArgs.Empty);
        }

        #endregion
        #region Zdarzenia

        public event GrupyOtworowDelegate GrupyOtworowChanged;
        private void FireGrupyOtworowChangedEvent(EventArgs e)
        {
            if (this.GrupyOtworowChanged != null)
            {
                this.GrupyOtworowChanged(this, e);
            }
        }

        #endregion


        /// <summary>
        /// Unlike the four lists above, this one has no silent add, so every add through
        /// DodajZrodloCieplaNaCOiWent raises ZrodlaCieplaNaCOiWentChanged. Edits through the
        /// returned list still raise nothing.
        /// </summary>
        public List<ZrodlaCiepla> ZrodlaCieplaNaCOiWent
        {
            get
            {
                return this.zrodlaCieplaNaCOiWent;
            }
            set
            {
                this.zrodlaCieplaNaCOiWent = value;
            }
        }


        #region Metody

        public void DodajZrodloCieplaNaCOiWent(ZrodlaCiepla zrodlo)
        {
            this.zrodlaCieplaNaCOiWent.Add(zrodlo);
            this.FireZrodlaCieplaNaCOiWentChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Silent and unchecked: an index outside the list throws ArgumentOutOfRangeException.
        /// </summary>
        public void UsunZrodloCieplaNaCOiWentCicho(int indeks)
        {
            this.zrodlaCieplaNaCOiWent.RemoveAt(indeks);
        }

        /// <summary>
        /// Checks bounds, then removes silently and raises the event; invalid indexes change
        /// nothing.
        /// </summary>
        public void UsunZrodloCieplaNaCOiWent(int indeks)
        {
            if (indeks >= 0 && indeks < (this.zrodlaCieplaNaCOiWent.Count))
            {
                this.UsunZrodloCieplaNaCOiWentCicho(indeks);
                this.FireZrodlaCieplaNaCOiWentChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Valid indexes are 1..Count-1; any other index returns false without an event.
        /// </summary>
        public bool PrzesunZrodloCieplaNaCOiWentWgore(int indeks)
        {
            if (indeks >= 1 && indeks < (this.zrodlaCieplaNaCOiWent.Count))
            {
                ZrodlaCiepla temp = this.zrodlaCieplaNaCOiWent[indeks - 1];
                this.zrodlaCieplaNaCOiWent[indeks - 1] = this.zrodlaCieplaNaCOiWent[indeks];
                this.zrodlaCieplaNaCOiWent[indeks] = temp;
                this.FireZrodlaCieplaNaCOiWentChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Valid indexes are 0..Count-2; on a one-item list nothing can move down.
        /// </summary>
        public bool PrzesunZrodloCieplaNaCOiWentWdol(int indeks)
        {
            if (indeks >= 0 && indeks < (this.zrodlaCieplaNaCOiWent.Count - 1))
            {
                ZrodlaCiepla temp = this.zrodlaCieplaNaCOiWent[indeks + 1];
                this.zrodlaCieplaNaCOiWent[indeks + 1] = this.zrodlaCieplaNaCOiWent[indeks];
                this.zrodlaCieplaNaCOiWent[indeks] = temp;
                this.FireZrodlaCieplaNaCOiWentChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Throws for an index outside the list; the event fires after the replacement is in place.
        /// </summary>
        public void PodmienZrodloCieplaNaCOiWent(int indeks, ZrodlaCiepla zrodlo)
        {
            this.zrodlaCieplaNaCOiWent.RemoveAt(indeks);
            this.zrodlaCieplaNaCOiWent.Insert(indeks, zrodlo);
            this.FireZrodlaCieplaNaCOiWentChangedEvent(EventArgs.Empty);
        }

        #endregion
        #region Zdarzenia

        public event ZrodlaCieplaNaCOiWentDelegate ZrodlaCieplaNaCOiWentChanged;
        /// <summary>
        /// Handlers attached here hear only about this list, not about ZrodlaCieplaNaCWU, even
        /// though both lists hold ZrodlaCiepla items.
        /// </summary>
        private void FireZrodlaCieplaNaCOiWentChangedEvent(EventArgs e)
        {
            if (this.ZrodlaCieplaNaCOiWentChanged != null)
            {
                this.ZrodlaCieplaNaCOiWentChanged(this, e);
            }
        }

        #endregion


        /// <summary>
        /// A separate list with the same element type as ZrodlaCieplaNaCOiWent; its changes raise
        /// only ZrodlaCieplaNaCWUChanged.
        /// </summary>
        public List<ZrodlaCiepla> ZrodlaCieplaNaCWU
        {
            get
            {
                return this.zrodlaCieplaNaCWU;
            }
            set
            {
                this.zrodlaCieplaNaCWU = value;
            }
        }


        #region Metody

        /// <summary>
        /// Like the CO and ventilation list, there is no silent add; each call raises the event.
        /// </summary>
        public void DodajZrodloCieplaNaCWU(ZrodlaCiepla zrodlo)
        {
            this.zrodlaCieplaNaCWU.Add(zrodlo);
            this.FireZrodlaCieplaNaCWUChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Silent, unchecked removal. Its name ends in lowercase "cicho", unlike the other silent
        /// methods.
        /// </summary>
        public void UsunZrodloCieplaNaCWUcicho(int indeks)
        {
            this.zrodlaCieplaNaCWU.RemoveAt(indeks);
        }

        /// <summary>
        /// Checks bounds before delegating, so an invalid index is a quiet no-op instead of an
        /// exception.
        /// </summary>
        public void UsunZrodloCieplaNaCWU(int indeks)
        {
            if (indeks >= 0 && indeks < (this.zrodlaCieplaNaCWU.Count))
            {
                this.UsunZrodloCieplaNaCWUcicho(indeks);
                this.FireZrodlaCieplaNaCWUChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns true only for indexes 1..Count-1, after swapping with the previous source.
        /// </summary>
        public bool PrzesunZrodloCieplaNaCWUWgore(int indeks)
        {
            if (indeks >= 1 && indeks < (this.zrodlaCieplaNaCWU.Count))
            {
                ZrodlaCiepla temp = this.zrodlaCieplaNaCWU[indeks - 1];
                this.zrodlaCieplaNaCWU[indeks - 1] = this.zrodlaCieplaNaCWU[indeks];
                this.zrodlaCieplaNaCWU[indeks] = temp;
                this.FireZrodlaCieplaNaCWUChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns true only for indexes 0..Count-2, after swapping with the next source.
        /// </summary>
        public bool PrzesunZrodloCieplaNaCWUWdol(int indeks)
        {
            if (indeks >= 0 && indeks < (this.zrodlaCieplaNaCWU.Count - 1))
            {
                ZrodlaCiepla temp = this.zrodlaCieplaNaCWU[indeks + 1];
                this.zrodlaCieplaNaCWU[indeks + 1] = this.zrodlaCieplaNaCWU[indeks];
                this.zrodlaCieplaNaCWU[indeks] = temp;
                this.FireZrodlaCieplaNaCWUChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Throws for an index outside the list; otherwise replaces in place and notifies.
        /// </summary>
        public void PodmienZrodloCieplaNaCWU(int indeks, ZrodlaCiepla zrodlo)
        {
            this.zrodlaCieplaNaCWU.RemoveAt(indeks);
            this.zrodlaCieplaNaCWU.Insert(indeks, zrodlo);
            this.FireZrodlaCieplaNaCWUChangedEvent(EventArgs.Empty);
        }

        #endregion
        #region Zdarzenia

        public event ZrodlaCieplaNaCWUDelegate ZrodlaCieplaNaCWUChanged;
        private void FireZrodlaCieplaNaCWUChangedEvent(EventArgs e)
        {
            if (this.ZrodlaCieplaNaCWUChanged != null)
            {
                this.ZrodlaCieplaNaCWUChanged(this, e);
            }
        }

        #endregion


        /// <summary>
        /// The setter stores any value, including null, and raises the event on every assignment,
        /// even when the text is unchanged. A handler that writes back to this property would
        /// therefore trigger itself again.
        /// </summary>
        public String OcenaStanuCO
        {
            get
            {
                return this.ocenaStanuCO;
            }
            set
            {
                this.ocenaStanuCO = value;
                this.FireOcenaStanuCOChangedEvent(EventArgs.Empty);
            }
        }


        #region Zdarzenia

        public event OcenaStanuCODelegate OcenaStanuCOChanged;
        private void FireOcenaStanuCOChangedEvent(EventArgs e)
        {
            if (this.OcenaStanuCOChanged != null)
            {
                this.OcenaStanuCOChanged(this, e);
            }
        }

        #endregion


        /// <summary>
        /// This list has no silent mutators; every method below that changes it raises
        /// UsprawnieniaCOChanged.
        /// </summary>
        public List<UsprawnienieCO> UsprawnieniaCO
        {
            get
            {
                return this.usprawnieniaCO;
            }
            set
            {
                this.usprawnieniaCO = value;
            }
        }


        #region Metody

        /// <summary>
        /// Appends and notifies in one step; there is no way to add quietly except through the live
        /// list returned by UsprawnieniaCO.
        /// </summary>
        public void DodajUsprawnienieCO(UsprawnienieCO usprawnienie)
        {
            this.usprawnieniaCO.Add(usprawnienie);
            this.FireUsprawnieniaCOChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Bounds are checked as in the other Usun methods, but the removal is done directly
        /// because there is no silent remove to call.
        /// </summary>
        public void UsunUsprawnienieCO(int indeks)
        {
            if (indeks >= 0 && indeks < (this.usprawnieniaCO.Count))
            {
                this.usprawnieniaCO.RemoveAt(indeks);
                this.FireUsprawnieniaCOChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Moves the improvement one place toward the front; index 0 and indexes &gt;= Count return
        /// false.
        /// </summary>
        public bool PrzesunUsprawnienieCOWgore(int indeks)
        {
            if (indeks >= 1 && indeks < (this.usprawnieniaCO.Count))
            {
                UsprawnienieCO temp = this.usprawnieniaCO[indeks - 1];
                this.usprawnieniaCO[indeks - 1] = this.usprawnieniaCO[indeks];
                this.usprawnieniaCO[indeks] = temp;
                this.FireUsprawnieniaCOChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Moves the improvement one place toward the end; the last index returns false.
        /// </summary>
        public bool PrzesunUsprawnienieCOWdol(int indeks)
        {
            if (indeks >= 0 && indeks < (this.usprawnieniaCO.Count - 1))
            {
                UsprawnienieCO temp = this.usprawnieniaCO[indeks + 1];
                this.usprawnieniaCO[indeks + 1] = this.usprawnieniaCO[indeks];
                this.usprawnieniaCO[indeks] = temp;
                this.FireUsprawnieniaCOChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// No bounds check: an index outside the list throws from RemoveAt and raises no event.
        /// </summary>
        public void PodmienUsprawnienieCO(int indeks, UsprawnienieCO usprawnienie)
        {
            this.usprawnieniaCO.RemoveAt(indeks);
            this.usprawnieniaCO.Insert(indeks, usprawnienie);
            this.FireUsprawnieniaCOChangedEvent(EventArgs.Empty);
        }

        #endregion
        #region Zdarzenia

        public event UsprawnieniaCODelegate UsprawnieniaCOChanged;
        private void FireUsprawnieniaCOChangedEvent(EventArgs e)
        {
            if (this.UsprawnieniaCOChanged != null)
            {
                this.UsprawnieniaCOChanged(this, e);
            }
        }

        #endregion


        /// <summary>
        /// Stores any string, including null, and notifies on every assignment without comparing to
        /// the old value.
        /// </summary>
        public String OcenaStanuCWU
        {
            get
            {
                return this.ocenaStanuCWU;
            }
            set
            {
                this.ocenaStanuCWU = value;
                this.FireOcenaStanuCWUChangedEvent(EventArgs.Empty);
            }
        }

        #region Zdarzenia

        public event OcenaStanuCWUDelegate OcenaStanuCWUChanged;
        /// <summary>
        /// Raised only by the OcenaStanuCWU setter and by OdswiezWszystkieDane.
        /// </summary>
        private void FireOcenaStanuCWUChangedEvent(EventArgs e)
        {
            if (this.OcenaStanuCWUChanged != null)
            {
                this.OcenaStanuCWUChanged(this, e);
            }
        }

        #endregion

        /// <summary>
        /// Parses the stored text on every read with decimal.TryParse, which uses the current
        /// culture's number format. Text that does not parse, such as the empty text left by
        /// clearing the price, yields kosztyWody_NIEPOPRAWNY. Under a culture that uses comma
        /// decimals, stored "12,5" reads as 12.5. This property is read-only; the price changes
        /// only through KosztyWody.
        /// </summary>
        public decimal KosztyWody_NUM
        {
            get
            {
                decimal temp;
                if (Decimal.TryParse(this.kosztyWody, out temp))
                {
                    return temp;
                }
                else
                {
                    return kosztyWody_NIEPOPRAWNY;
                }
            }
        }

        /// <summary>
        /// Returns the text exactly as it was last accepted, not a formatted number.
        /// </summary>
        public String KosztyWody
        {
            get
            {
                return this.kosztyWody;
            }
            // Handles three cases. Empty text clears the price. Text that parses to zero or more
            // is stored exactly as typed. Anything else, unparsable or negative, leaves the old
            // value. With "5" stored, assigning "-1" or "abc" keeps "5". A null value is not
            // handled: reading its Length throws NullReferenceException before anything changes.
            set
            {
                if (value.Length > 0)
                {
                    decimal temp;
                    // Parsing uses the current culture, the same as KosztyWody_NUM, so text
                    // accepted here parses again on read as long as the culture is unchanged.
                    if (decimal.TryParse(value, out temp))
                    {
                        // Zero is accepted; only negative amounts are rejected.
                        if (temp >= 0)
                        {
                            this.kosztyWody = value;
                        }
                    }
                }
                else
                {
                    this.kosztyWody = "";
                }
                // This call sits outside the if, so the event fires even when the input was
                // rejected. A view that re-reads KosztyWody then shows the value that was kept.
                this.FireKosztyWodyChangedEvent(EventArgs.Empty);
            }
        }



        #region Zdarzenia
        public event KosztyWodyDelegate KosztyWodyChanged;
        /// <summary>
        /// Raised by every assignment to KosztyWody and by OdswiezWszystkieDane.
        /// </summary>
        private void FireKosztyWodyChangedEvent(EventArgs e)
        {
            if (this.KosztyWodyChanged != null)
            {
                this.KosztyWodyChanged(this, e);
            }
        }

        #endregion

        /// <summary>
        /// Same parsing as KosztyWody_NUM, but on kosztySciekow with kosztySciekow_NIEPOPRAWNY as
        /// the sentinel. Because parsing happens at read time, text stored under one culture can
        /// fail to parse after a culture change and then reads as the sentinel.
        /// </summary>
        public decimal KosztySciekow_NUM
        {
            get
            {
                decimal temp;
                if (Decimal.TryParse(this.kosztySciekow, out temp))
                {
                    return temp;
                }
                else
                {
                    return kosztySciekow_NIEPOPRAWNY;
                }
            }
        }

        public String KosztySciekow
        {
            get
            {
                return this.kosztySciekow;
            }
            // Same rules as KosztyWody: empty text clears, non-negative numbers are stored as
            // typed, other input is dropped. A null value throws at the Length check.
            set
            {
                if (value.Length > 0)
                {
                    decimal temp;
                    if (decimal.TryParse(value, out temp))
                    {
                        // A negative number is rejected here, so a stored price never reads below
                        // zero and never collides with the sentinel.
                        if (temp >= 0)
                        {
                            this.kosztySciekow = value;
                        }
                    }
                }
                else
                {
                    this.kosztySciekow = "";
                }
                // Fires whether or not the input was stored, so listeners are told even about
                // rejected input.
                this.FireKosztySciekowChangedEvent(EventArgs.Empty);
            }
        }



        #region Zdarzenia
        public event KosztySciekowDelegate KosztySciekowChanged;
        /// <summary>
        /// Raised by every assignment to KosztySciekow and by OdswiezWszystkieDane.
        /// </summary>
        private void FireKosztySciekowChangedEvent(EventArgs e)
        {
            if (this.KosztySciekowChanged != null)
            {
                this.KosztySciekowChanged(this, e);
            }
        }

        #endregion


        /// <summary>
        /// The live list is returned and replaced without an event; only the methods below raise
        /// UsprawnieniaCWUChanged.
        /// </summary>
        public List<UsprawnienieCWU> UsprawnieniaCWU
        {
            get
            {
                return this.usprawnieniaCWU;
            }
            set
            {
                this.usprawnieniaCWU = value;
            }
        }


        #region Metody

        /// <summary>
        /// Appends and then notifies; there is no silent add for this list.
        /// </summary>
        public void DodajUsprawnienieCWU(UsprawnienieCWU usprawnienie)
        {
            this.usprawnieniaCWU.Add(usprawnienie);
            this.FireUsprawnieniaCWUChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// An invalid index, including any index on an empty list, is ignored with no event.
        /// </summary>
        public void UsunUsprawnienieCWU(int indeks)
        {
            if (indeks >= 0 && indeks < (this.usprawnieniaCWU.Count))
            {
                this.usprawnieniaCWU.RemoveAt(indeks);
                this.FireUsprawnieniaCWUChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Swaps with the previous improvement; returns false for index 0 or any index &gt;= Count.
        /// </summary>
        public bool PrzesunUsprawnienieCWUWgore(int indeks)
        {
            if (indeks >= 1 && indeks < (this.usprawnieniaCWU.Count))
            {
                UsprawnienieCWU temp = this.usprawnieniaCWU[indeks - 1];
                this.usprawnieniaCWU[indeks - 1] = this.usprawnieniaCWU[indeks];
                this.usprawnieniaCWU[indeks] = temp;
                this.FireUsprawnieniaCWUChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Swaps with the next improvement; returns false for the last index and for negative
        /// indexes.
        /// </summary>
        public bool PrzesunUsprawnienieCWUWdol(int indeks)
        {
            if (indeks >= 0 && indeks < (this.usprawnieniaCWU.Count - 1))
            {
                UsprawnienieCWU temp = this.usprawnieniaCWU[indeks + 1];
                this.usprawnieniaCWU[indeks + 1] = this.usprawnieniaCWU[indeks];
                this.usprawnieniaCWU[indeks] = temp;
                this.FireUsprawnieniaCWUChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Throws for a bad index before the list changes; after a successful replacement,
        /// listeners are notified.
        /// </summary>
        public void PodmienUsprawnienieCWU(int indeks, UsprawnienieCWU usprawnienie)
        {
            this.usprawnieniaCWU.RemoveAt(indeks);
            this.usprawnieniaCWU.Insert(indeks, usprawnienie);
            this.FireUsprawnieniaCWUChangedEvent(EventArgs.Empty);
        }

        #endregion
        #region Zdarzenia

        public event UsprawnieniaCWUDelegate UsprawnieniaCWUChanged;
        private void FireUsprawnieniaCWUChangedEvent(EventArgs e)
        {
            if (this.UsprawnieniaCWUChanged != null)
            {
                this.UsprawnieniaCWUChanged(this, e);
            }
        }

        #endregion


        /// <summary>
        /// Like the other assessment texts, any value is stored and the event fires on every
        /// assignment.
        /// </summary>
        public String OcenaStanuWentMech
        {
            get
            {
                return this.ocenaStanuWentMech;
            }
            set
            {
                this.ocenaStanuWentMech = value;
                this.FireOcenaStanuWentMechChangedEvent(EventArgs.Empty);
            }
        }


        #region Zdarzenia

        public event OcenaStanuWentMechDelegate OcenaStanuWentMechChanged;
        /// <summary>
        /// Raised only by the OcenaStanuWentMech setter and by OdswiezWszystkieDane.
        /// </summary>
        private void FireOcenaStanuWentMechChangedEvent(EventArgs e)
        {
            if (this.OcenaStanuWentMechChanged != null)
            {
                this.OcenaStanuWentMechChanged(this, e);
            }
        }

        #endregion


        /// <summary>
        /// The live list is returned and replaced without an event; only the methods below raise
        /// UsprawnieniaWentMechChanged.
        /// </summary>
        public List<UsprawnienieWentMech> UsprawnieniaWentMech
        {
            get
            {
                return this.usprawnieniaWentMech;
            }
            set
            {
                this.usprawnieniaWentMech = value;
            }
        }


        #region Metody

        /// <summary>
        /// Appends and notifies; there are no silent variants for this list.
        /// </summary>
        public void DodajUsprawnienieWentMech(UsprawnienieWentMech usprawnienie)
        {
            this.usprawnieniaWentMech.Add(usprawnienie);
            this.FireUsprawnieniaWentMechChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Checks bounds and then removes directly; out-of-range indexes change nothing.
        /// </summary>
        public void UsunUsprawnienieWentMech(int indeks)
        {
            if (indeks >= 0 && indeks < (this.usprawnieniaWentMech.Count))
            {
                this.usprawnieniaWentMech.RemoveAt(indeks);
                this.FireUsprawnieniaWentMechChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Valid indexes are 1..Count-1; with 3 items, index 2 moves to 1 and returns true.
        /// </summary>
        public bool PrzesunUsprawnienieWentMechWgore(int indeks)
        {
            if (indeks >= 1 && indeks < (this.usprawnieniaWentMech.Count))
            {
                UsprawnienieWentMech temp = this.usprawnieniaWentMech[indeks - 1];
                this.usprawnieniaWentMech[indeks - 1] = this.usprawnieniaWentMech[indeks];
                this.usprawnieniaWentMech[indeks] = temp;
                this.FireUsprawnieniaWentMechChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Valid indexes are 0..Count-2; with 3 items, index 2 returns false because it is already
        /// last.
        /// </summary>
        public bool PrzesunUsprawnienieWentMechWdol(int indeks)
        {
            if (indeks >= 0 && indeks < (this.usprawnieniaWentMech.Count - 1))
            {
                UsprawnienieWentMech temp = this.usprawnieniaWentMech[indeks + 1];
                this.usprawnieniaWentMech[indeks + 1] = this.usprawnieniaWentMech[indeks];
                this.usprawnieniaWentMech[indeks] = temp;
                this.FireUsprawnieniaWentMechChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index outside the list; the event fires only
        /// after the new item is inserted.
        /// </summary>
        public void PodmienUsprawnienieWentMech(int indeks, UsprawnienieWentMech usprawnienie)
        {
            this.usprawnieniaWentMech.RemoveAt(indeks);
            this.usprawnieniaWentMech.Insert(indeks, usprawnienie);
            this.FireUsprawnieniaWentMechChangedEvent(EventArgs.Empty);
        }

        #endregion
        #region Zdarzenia

        public event UsprawnieniaWentMechDelegate UsprawnieniaWentMechChanged;
        private void FireUsprawnieniaWentMechChangedEvent(EventArgs e)
        {
            if (this.UsprawnieniaWentMechChanged != null)
            {
                this.UsprawnieniaWentMechChanged(this, e);
            }
        }

        #endregion


        /// <summary>
        /// Raises CzyPriorytetCOChanged on every assignment, even when the value stays the same.
        /// </summary>
        public bool CzyPriorytetCO
        {
            get
            {
                return this.czyPriorytetCO;
            }
            set
            {
                this.czyPriorytetCO = value;
                this.FireCzyPriorytetCOChangedEvent(EventArgs.Empty);
            }
        }


        #region Zdarzenia

        public event CzyPriorytetCODelegate CzyPriorytetCOChanged;
        private void FireCzyPriorytetCOChangedEvent(EventArgs e)
        {
            if (this.CzyPriorytetCOChanged != null)
            {
                this.CzyPriorytetCOChanged(this, e);
            }
        }

        #endregion


        #endregion
        #region Przesłonięte metody

        /// <summary>
        /// Raises all fifteen change events, one for each piece of state, in declaration order,
        /// without changing any data. Listeners that re-read on each event are thus brought up to
        /// date after silent edits, direct edits to the returned lists or whole lists assigned
        /// through setters. The public result fields have no events and are not covered.
        /// </summary>
        override internal void OdswiezWszystkieDane()
        {
            this.FirePrzegrodyNiezgrupowaneChangedEvent(EventArgs.Empty);
            this.FireGrupyPrzegrodChangedEvent(EventArgs.Empty);
            this.FireOtworyNiezgrupowaneChangedEvent(EventArgs.Empty);
            this.FireGrupyOtworowChangedEvent(EventArgs.Empty);
            this.FireZrodlaCieplaNaCOiWentChangedEvent(EventArgs.Empty);
            this.FireZrodlaCieplaNaCWUChangedEvent(EventArgs.Empty);
            this.FireOcenaStanuCOChangedEvent(EventArgs.Empty);
            this.FireUsprawnieniaCOChangedEvent(EventArgs.Empty);
            this.FireOcenaStanuCWUChangedEvent(EventArgs.Empty);
            this.FireKosztyWodyChangedEvent(EventArgs.Empty);
            this.FireKosztySciekowChangedEvent(EventArgs.Empty);
            this.FireUsprawnieniaCWUChangedEvent(EventArgs.Empty);
            this.FireOcenaStanuWentMechChangedEvent(EventArgs.Empty);
            this.FireUsprawnieniaWentMechChangedEvent(EventArgs.Empty);
            this.FireCzyPriorytetCOChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Overrides the base check without inspecting any field; it returns String.Empty for every
        /// state of the object.
        /// </summary>
        override internal String Sprawdz()
        {
            return String.Empty;
        }

        #endregion
    }
}
