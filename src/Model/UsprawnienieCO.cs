using System.Collections.Generic;

namespace ALLARA.Model
{
    /// <summary>
    /// Ulepszenie będące usprawnieniem systemu grzewczego.
    /// </summary>
    public class UsprawnienieCO : UlepszenieOpt
    {
        #region Wyniki

        /// <summary>
        /// Wyniki optymalizacji ulepszenia.
        /// </summary>
        public WynikiOptymalizacjiCOcwuWM wyniki = null;
        /// <summary>
        /// Like wyniki, these result holders start as null. They are not raised by
        /// OdswiezWszystkieDane and not checked by Sprawdz.
        /// </summary>
        public WynikiOplatyJednostkowe wynikiOplatyJednostkowe = null;
        public WynikiPrzerwyIsprawnosc wynikiPrzerwyIsprawnosc = null;

        #endregion

        /// <summary>
        /// Pusty konstruktor.
        /// </summary>
        public UsprawnienieCO() { }

        /// <summary>
        /// Re-raises all six text and list events, even when nothing changed, so listeners can
        /// reload the whole upgrade. The result fields have no events.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireNazwaChangedEvent(System.EventArgs.Empty);
            FireOpisChangedEvent(System.EventArgs.Empty);
            FireZrodlaCieplaChangedEvent(System.EventArgs.Empty);
            FireKosztyChangedEvent(System.EventArgs.Empty);
            FireIstniejacePrzerwyChangedEvent(System.EventArgs.Empty);
            FireNowePrzerwyChangedEvent(System.EventArgs.Empty);
        }

        /// <summary>
        /// Returns the name of the first missing part, in this order: name, heat sources, each
        /// source's costs, cost items. An empty string means the upgrade passed. Existing and new
        /// interruptions may both be empty.
        /// </summary>
        internal override string Sprawdz()
        {
            if (Nazwa.Trim() == string.Empty)
                return Nazwa_NAZWA;
            if (ZrodlaCiepla.Count == 0)
                return ZrodlaCiepla_NAZWA;
            // Reached only with at least one heat source, because an empty list was rejected
            // above. This step returns a literal description rather than a _NAZWA constant.
            if (!CzyOkreslonoKosztyCiepla())
                return "koszty ciepła przynajmniej jednego źródła w budynku po termomodernizacji";
            if (Koszty.Count == 0)
                return Koszty_NAZWA;
            return string.Empty;
        }
        /// <summary>
        /// True when every heat source's cost check returns an empty string. An empty list also
        /// gives true.
        /// </summary>
        private bool CzyOkreslonoKosztyCiepla()
        {
            // ZrodlaCiepla names both the element type and the list property, and C# resolves each
            // by its position: the type before the variable, the property after "in".
            foreach (ZrodlaCiepla zrodlo in ZrodlaCiepla)
                if (zrodlo.Koszty.Sprawdz() != string.Empty)
                    return false;
            return true;
        }

        internal const string Nazwa_NAZWA = "nazwa";
        internal const string Nazwa_DOMYSLNA = "";
        private string nazwa = "";
        /// <summary>
        /// Nazwa ulepszenia.
        /// </summary>
        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                // Stored as given, without trimming, because Sprawdz treats a whitespace-only name
                // as missing. The event fires on every assignment.
                nazwa = value;
                FireNazwaChangedEvent(System.EventArgs.Empty);
            }
        }

        public delegate void NazwaDelegate(object sender, System.EventArgs e);
        private NazwaDelegate nazwaHandler;
        /// <summary>
        /// Zdarzenie informujące o zmianie nazwy ulepszenia.
        /// </summary>
        public event NazwaDelegate NazwaChanged { add { nazwaHandler += value; } remove { nazwaHandler -= value; } }
        private void FireNazwaChangedEvent(System.EventArgs e)
        {
            if (null != nazwaHandler) nazwaHandler(this, e);
        }

        internal const string Opis_NAZWA = "opis";
        internal const string Opis_DOMYSLNA = "";
        private string opis = "";
        /// <summary>
        /// Opis ulepszenia.
        /// </summary>
        public string Opis
        {
            get
            {
                return opis;
            }
            set
            {
                opis = value;
                FireOpisChangedEvent(System.EventArgs.Empty);
            }
        }

        public delegate void OpisDelegate(object sender, System.EventArgs e);
        private OpisDelegate opisHandler;
        /// <summary>
        /// Zdarzenie informujące o zmianie opisu ulepszenia.
        /// </summary>
        public event OpisDelegate OpisChanged { add { opisHandler += value; } remove { opisHandler -= value; } }
        private void FireOpisChangedEvent(System.EventArgs e)
        {
            if (null != opisHandler) opisHandler(this, e);
        }

        internal const string ZrodlaCiepla_NAZWA = "źródła ciepła";
        private List<ZrodlaCiepla> zrodlaCiepla = new List<ZrodlaCiepla>();
        /// <summary>
        /// Źródła ciepła ulepszenia.
        /// </summary>
        public List<ZrodlaCiepla> ZrodlaCiepla
        {
            // The getter hands out the live list, so items added or removed through it raise no
            // event. The setter also replaces the list without raising ZrodlaCieplaChanged.
            get { return zrodlaCiepla; }
            set { zrodlaCiepla = value; }
        }
        /// <summary>
        /// Dodaje źródło ciepła oraz informuje o tym nasłuchujących.
        /// </summary>
        /// <param name="zrodla">dodawane źródło ciepła</param>
        public void DodajZrodlaCiepla(ZrodlaCiepla zrodla)
        {
            zrodlaCiepla.Add(zrodla);
            FireZrodlaCieplaChangedEvent(System.EventArgs.Empty);
        }
        /// <summary>
        /// Usuwa określone źródło ciepła, ale tylko jeśli indeks odpowiada jednemu ze źródeł ciepła w lisćie.
        /// </summary>
        /// <param name="indeks">indeks usuwanego źródła ciepła</param>
        public void UsunZrodlaCiepla(int indeks)
        {
            // An index outside 0..Count-1 is ignored and no event is raised.
            if (indeks >= 0 && indeks < zrodlaCiepla.Count)
            {
                zrodlaCiepla.RemoveAt(indeks);
                FireZrodlaCieplaChangedEvent(System.EventArgs.Empty);
            }
        }
        /// <summary>
        /// Przenosi źródło ciepła wyżej, zamieniając miejscami z wyższa w hierarchii.
        /// </summary>
        /// <param name="indeks">indeks przenoszonego źródła ciepła</param>
        /// <returns>"true" jeśli przeniesiono źródło, "false" jeśli nie przeniesiono</returns>
        public bool PrzesunZrodlaCieplaWgore(int indeks)
        {
            // Swaps with the previous item, so [A, B, C] with indeks 2 becomes [A, C, B]. Index 0
            // or an index out of range returns false and raises nothing.
            if ((indeks >= 1) && (indeks < zrodlaCiepla.Count))
            {
                ZrodlaCiepla tymcz = zrodlaCiepla[indeks - 1];
                zrodlaCiepla[indeks - 1] = zrodlaCiepla[indeks];
                zrodlaCiepla[indeks] = tymcz;
                FireZrodlaCieplaChangedEvent(System.EventArgs.Empty);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Przenosi źródło ciepła niżej, zamieniając miejscami z niższą w hierarchii.
        /// </summary>
        /// <param name="indeks">indeks przenoszonego źródła ciepła</param>
        /// <returns>"true" jeśli przeniesiono źródło, "false" jeśli nie przeniesiono</returns>
        public bool PrzesunZrodlaCieplaWdol(int indeks)
        {
            // Swaps with the next item. The last index returns false, and so does any index on an
            // empty list, where Count - 1 is -1.
            if ((indeks >= 0) && (indeks < zrodlaCiepla.Count - 1))
            {
                ZrodlaCiepla tymcz = zrodlaCiepla[indeks + 1];
                zrodlaCiepla[indeks + 1] = zrodlaCiepla[indeks];
                zrodlaCiepla[indeks] = tymcz;
                FireZrodlaCieplaChangedEvent(System.EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Podmienia źródło ciepła w lisćie.
        /// </summary>
        /// <param name="indeks">indeks źródła ciepła do zastąpienia</param>
        /// <param name="zrodla">nowe źródło ciepła</param>
        public void PodmienZrodlaCiepla(int indeks, ZrodlaCiepla zrodla)
        {
            // There is no bounds check: an index outside 0..Count-1 makes RemoveAt throw
            // ArgumentOutOfRangeException before the list changes. Removing and then inserting at
            // the same index puts the new source in the old position.
            zrodlaCiepla.RemoveAt(indeks);
            zrodlaCiepla.Insert(indeks, zrodla);
            FireZrodlaCieplaChangedEvent(System.EventArgs.Empty);
        }

        /// <summary>
        /// Handlers run synchronously, in subscription order, after the list has already been
        /// changed.
        /// </summary>
        public delegate void ZrodlaCieplaDelegate(object sender, System.EventArgs e);
        private ZrodlaCieplaDelegate zrodlaCieplaHandler;
        /// <summary>
        /// Zdarzenie informujące poprzez zwrotke, że źródłaa cieplne ulepszenia zostały zmienione.
        /// </summary>
        public event ZrodlaCieplaDelegate ZrodlaCieplaChanged { add { zrodlaCieplaHandler += value; } remove { zrodlaCieplaHandler -= value; } }
        private void FireZrodlaCieplaChangedEvent(System.EventArgs e)
        {
            if (null != zrodlaCieplaHandler) zrodlaCieplaHandler(this, e);
        }

        internal const string Koszty_NAZWA = "koszty";
        private List<PozycjaKosztorysu> koszty = new List<PozycjaKosztorysu>();
        /// <summary>
        /// Pozycje kosztorysu realizacji ulepszenia.
        /// </summary>
        public List<PozycjaKosztorysu> Koszty
        {
            // As with ZrodlaCiepla, edits made through the returned list, or a replaced list,
            // raise no KosztyChanged.
            get { return koszty; }
            set { koszty = value; }
        }
        /// <summary>
        /// Dodaje kosztorysową pozycję kosztów.
        /// </summary>
        /// <param name="pozycja">dodawana pozycja</param>
        public void DodajPozycjeKosztorysu(PozycjaKosztorysu pozycja)
        {
            koszty.Add(pozycja);
            FireKosztyChangedEvent(System.EventArgs.Empty);
        }
        /// <summary>
        /// Usuwa określoną pozycję kosztorysu.
        /// </summary>
        /// <param name="indeks">indeks usuwanej pozycji</param>
        public void UsunPozycjeKosztorysu(int indeks)
        {
            // An out-of-range index is ignored and no event is raised.
            if (indeks >= 0 && indeks < koszty.Count)
            {
                koszty.RemoveAt(indeks);
                FireKosztyChangedEvent(System.EventArgs.Empty);
            }
        }
        /// <summary>
        /// Przeunięcie pozycji kosztowej w hierarchii wgórę.
        /// </summary>
        /// <param name="indeks">indeks przenoszonej pozycji</param>
        /// <returns>"true" jeśli przeniesiono źródło, "false" jeśli nie przeniesiono</returns>
        public bool PrzesunPozycjeKosztorysuWgore(int indeks)
        {
            // Same swap rules as PrzesunZrodlaCieplaWgore: index 0 or an index out of range
            // returns false.
            if ((indeks >= 1) && (indeks < koszty.Count))
            {
                PozycjaKosztorysu tymcz = koszty[indeks - 1];
                koszty[indeks - 1] = koszty[indeks];
                koszty[indeks] = tymcz;
                FireKosztyChangedEvent(System.EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Przenosi pozycję kosztorysu w liście niżej - zmienia jej miejsce w hierarchii.
        /// </summary>
        /// <param name="indeks">indeks przenoszonej pozycji</param>
        /// <returns>"true" jeśli przeniesiono źródło, "false" jeśli nie przeniesiono</returns>
        public bool PrzesunPozycjeKosztorysuWdol(int indeks)
        {
            // Same swap rules as PrzesunZrodlaCieplaWdol: the last index or an empty list returns
            // false.
            if ((indeks >= 0) && (indeks < koszty.Count - 1))
            {
                PozycjaKosztorysu tymcz = koszty[indeks + 1];
                koszty[indeks + 1] = koszty[indeks];
                koszty[indeks] = tymcz;
                FireKosztyChangedEvent(System.EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Podmienia pozycję kosztorysu na nową w określonym miejscu.
        /// </summary>
        /// <param name="indeks">indeks pozycji do zastąpienia</param>
        /// <param name="pozycja">nowa pozycja w miejsce istniejącej w lisćie</param>
        public void PodmienPozycjeKosztorysu(int indeks, PozycjaKosztorysu pozycja)
        {
            // An invalid index throws from RemoveAt before the list changes. A valid index keeps
            // the new item in the same position.
            koszty.RemoveAt(indeks);
            koszty.Insert(indeks, pozycja);
            FireKosztyChangedEvent(System.EventArgs.Empty);
        }

        public delegate void KosztyDelegate(object sender, System.EventArgs e);
        private KosztyDelegate kosztyHandler;
        /// <summary>
        /// Zdarzenie infromujące o zmianie pozycji kosztorysowych ulepszenia.
        /// </summary>
        public event KosztyDelegate KosztyChanged { add { kosztyHandler += value; } remove { kosztyHandler -= value; } }
        private void FireKosztyChangedEvent(System.EventArgs e)
        {
            if (null != kosztyHandler) kosztyHandler(this, e);
        }

        internal const string IstniejacePrzerwy_NAZWA = "istniejące przerwy";
        private List<PrzerwaWulepszeniuIstniejaca> istniejacePrzerwy = new List<PrzerwaWulepszeniuIstniejaca>();
        /// <summary>
        /// Przerwy wulepszalne istniejące, w obrębie ulepszenia.
        /// </summary>
        public List<PrzerwaWulepszeniuIstniejaca> IstniejacePrzerwy
        {
            // Edits through the returned list, or a replaced list, raise no
            // IstniejacePrzerwyChanged.
            get { return istniejacePrzerwy; }
            set { istniejacePrzerwy = value; }
        }
        /// <summary>
        /// Dodaje przerwę do listy istniejących przerw wulepszalnych.
        /// </summary>
        /// <param name="przerwa">dodawana przerwa</param>
        public void DodajPrzerweIstniejaca(PrzerwaWulepszeniuIstniejaca przerwa)
        {
            istniejacePrzerwy.Add(przerwa);
            FireIstniejacePrzerwyChangedEvent(System.EventArgs.Empty);
        }
        /// <summary>
        /// Usuwa wybraną istniejącą przerwę wulepszalną.
        /// </summary>
        /// <param name="indeks">indeks usuwanej przerwy wulepszalnej istniejącej</param>
        public void UsunPrzerweIstniejaca(int indeks)
        {
            // An out-of-range index is ignored and no event is raised.
            if (indeks >= 0 && indeks < istniejacePrzerwy.Count)
            {
                istniejacePrzerwy.RemoveAt(indeks);
                FireIstniejacePrzerwyChangedEvent(System.EventArgs.Empty);
            }
        }
        /// <summary>
        /// Przenosi w hierarchii istniejącą przerwę wulepszaną wgórę.
        /// </summary>
        /// <param name="indeks">indeks przenoszonej przerwy</param>
        /// <returns>"true" jeśli przeniesiono źródło, "false" jeśli nie przeniesiono</returns>
        public bool PrzesunPrzerweIstniejacaWgore(int indeks)
        {
            // Same swap rules as PrzesunZrodlaCieplaWgore.
            if ((indeks >= 1) && (indeks < istniejacePrzerwy.Count))
            {
                PrzerwaWulepszeniuIstniejaca tymcz = istniejacePrzerwy[indeks - 1];
                istniejacePrzerwy[indeks - 1] = istniejacePrzerwy[indeks];
                istniejacePrzerwy[indeks] = tymcz;
                FireIstniejacePrzerwyChangedEvent(System.EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Przenosi w hierarchii istniejącą przerwę wulepszaną wdół.
        /// </summary>
        /// <param name="indeks">indeks przenoszonej przerwy</param>
        /// <returns>"true" jeśli przeniesiono źródło, "false" jeśli nie przeniesiono</returns>
        public bool PrzesunPrzerweIstniejacaWdol(int indeks)
        {
            // Same swap rules as PrzesunZrodlaCieplaWdol.
            if ((indeks >= 0) && (indeks < istniejacePrzerwy.Count - 1))
            {
                PrzerwaWulepszeniuIstniejaca tymcz = istniejacePrzerwy[indeks + 1];
                istniejacePrzerwy[indeks + 1] = istniejacePrzerwy[indeks];
                istniejacePrzerwy[indeks] = tymcz;
                FireIstniejacePrzerwyChangedEvent(System.EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Podmienia istniejącą przerwę wulepszaną na inną zadaną.
        /// </summary>
        /// <param name="indeks">indeks podmienianej przerwy</param>
        /// <param name="przerwa">podmieniający pozycję obiekt przerwy</param>
        public void PodmienPrzerweIstniejaca(int indeks, PrzerwaWulepszeniuIstniejaca przerwa)
        {
            // An invalid index throws from RemoveAt before the list changes.
            istniejacePrzerwy.RemoveAt(indeks);
            istniejacePrzerwy.Insert(indeks, przerwa);
            FireIstniejacePrzerwyChangedEvent(System.EventArgs.Empty);
        }

        public delegate void IstniejacePrzerwyDelegate(object sender, System.EventArgs e);
        private IstniejacePrzerwyDelegate istniejacePrzerwyHandler;
        /// <summary>
        /// Zdarzenie informujące o zmianie listy istniejących przerw wulepszalnych.
        /// </summary>
        public event IstniejacePrzerwyDelegate IstniejacePrzerwyChanged { add { istniejacePrzerwyHandler += value; } remove { istniejacePrzerwyHandler -= value; } }
        private void FireIstniejacePrzerwyChangedEvent(System.EventArgs e)
        {
            if (null != istniejacePrzerwyHandler) istniejacePrzerwyHandler(this, e);
        }

        internal const string NowePrzerwy_NAZWA = "nowe przerwy";
        private List<PrzerwaWulepszeniu> nowePrzerwy = new List<PrzerwaWulepszeniu>();
        /// <summary>
        /// Przerwy wulepszalne nowe kontruowane w obrębie ulepszenia.
        /// </summary>
        public List<PrzerwaWulepszeniu> NowePrzerwy
        {
            // Edits through the returned list, or a replaced list, raise no NowePrzerwyChanged.
            get { return nowePrzerwy; }
            set { nowePrzerwy = value; }
        }
        /// <summary>
        /// Dodaje przerwę do list nowych przerw wulepszalnych.
        /// </summary>
        /// <param name="przerwa">dodawana pozycja</param>
        public void DodajNowaPrzerwe(PrzerwaWulepszeniu przerwa)
        {
            nowePrzerwy.Add(przerwa);
            FireNowePrzerwyChangedEvent(System.EventArgs.Empty);
        }
        /// <summary>
        /// Usuwa zadaną pozycję przerwy wulepszalnej w nowych.
        /// </summary>
        /// <param name="indeks">indeks usuwanej przerwy</param>
        public void UsunNowaPrzerwe(int indeks)
        {
            // An out-of-range index is ignored and no event is raised.
            if (indeks >= 0 && indeks < nowePrzerwy.Count)
            {
                nowePrzerwy.RemoveAt(indeks);
                FireNowePrzerwyChangedEvent(System.EventArgs.Empty);
            }
        }
        /// <summary>
        /// Przenosi przerwę nową wyżej w hierarchii.
        /// </summary>
        /// <param name="indeks">indeks przenoszonego źródła ciepła</param>
        /// <returns>"true" jeśli przeniesiono źródło, "false" jeśli nie przeniesiono</returns>
        public bool PrzesunNowaPrzerweWgore(int indeks)
        {
            // Same swap rules as PrzesunZrodlaCieplaWgore.
            if ((indeks >= 1) && (indeks < nowePrzerwy.Count))
            {
                PrzerwaWulepszeniu tymcz = nowePrzerwy[indeks - 1];
                nowePrzerwy[indeks - 1] = nowePrzerwy[indeks];
                nowePrzerwy[indeks] = tymcz;
                FireNowePrzerwyChangedEvent(System.EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Przenosi przerwę nową niżej w hierarchii.
        /// </summary>
        /// <param name="indeks">indeks przenoszonego źródła ciepła</param>
        /// <returns>"true" jeśli przeniesiono źródło, "false" jeśli nie przeniesiono</returns>
        public bool PrzesunNowaPrzerweWdol(int indeks)
        {
            // Same swap rules as PrzesunZrodlaCieplaWdol.
            if ((indeks >= 0) && (indeks < nowePrzerwy.Count - 1))
            {
                PrzerwaWulepszeniu tymcz = nowePrzerwy[indeks + 1];
                nowePrzerwy[indeks + 1] = nowePrzerwy[indeks];
                nowePrzerwy[indeks] = tymcz;
                FireNowePrzerwyChangedEvent(System.EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Podmienia start pozycję przerwy w szczególonym miejscu na inną pozycję przerwy.
        /// </summary>
        /// <param name="indeks">indeks podmienianej przerwy</param>
        /// <param name="przerwa">przerwa zastępująca daną pozycję</param>
        public void PodmienNowaPrzerwe(int indeks, PrzerwaWulepszeniu przerwa)
        {
            // An invalid index throws from RemoveAt before the list changes.
            nowePrzerwy.RemoveAt(indeks);
            nowePrzerwy.Insert(indeks, przerwa);
            FireNowePrzerwyChangedEvent(System.EventArgs.Empty);
        }

        public delegate void NowePrzerwyDelegate(object sender, System.EventArgs e);
        private NowePrzerwyDelegate nowePrzerwyHandler;
        /// <summary>
        /// Zdarzenie informujące o zmianie listy przerw wulepszalnych nowych.
        /// </summary>
        public event NowePrzerwyDelegate NowePrzerwyChanged { add { nowePrzerwyHandler += value; } remove { nowePrzerwyHandler -= value; } }
        private void FireNowePrzerwyChangedEvent(System.EventArgs e)
        {
            if (null != nowePrzerwyHandler) nowePrzerwyHandler(this, e);
        }
    }
}
