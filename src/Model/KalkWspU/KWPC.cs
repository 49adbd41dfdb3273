/*
 * Holds the inputs and results of one U-value calculation for a building partition: its layers,
 * surface resistances, three optional corrections, a custom correction, a linear bridge for
 * joinery, and names and flags. Most setters store the value and then raise a matching change
 * event, so views stay in sync. OdswiezDane re-announces the current state, either by raising
 * those events or by asking the nested objects to refresh themselves. CzyIdentyczny decides
 * whether two instances describe the same calculation, and Clone gives a shallow copy that shares
 * the nested objects and the layer list with the original.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Model.KalkWspU
{
    /// <summary>
    /// Derives from KlasaModelu and implements ICloneable through Clone. Its public surface follows
    /// one pattern for each item: a backing field, a property, a read-only _NAZWA label, an event,
    /// and a private Fire helper that raises the event.
    /// </summary>
    public class KWPC : KlasaModelu, ICloneable
    {
        /// <summary>
        /// Returns true only when three checks pass in order: the scalar and nested-field block,
        /// then the linear bridge's own CzyIdentyczny, then each layer's CzyIdentyczny compared by
        /// position. A null kandydat, or a null nested object on either side, ends in a
        /// NullReferenceException, not a false result.
        /// </summary>
        internal bool CzyIdentyczny(KWPC kandydat)
        {
            // Every field must match exactly, and floats are compared with ==, so results computed
            // by slightly different arithmetic count as different. Fastener fields depend on the
            // norm version, which is compared first so both sides share it. Under ISO2008 the
            // fastener type, its name and alpha are skipped. Under ISO2004 the recessed flag, the
            // length and the insulation ordinal are skipped. Lambda, count, cross-section and the
            // correction value are always compared. The layer count is checked here so the loop
            // below can index both lists. rodzajPrzegrody is not part of the comparison.
            if
                 (this.WspolczynnikU                              == kandydat.WspolczynnikU                              &&
                  this.OporCieplnySamychWarstw                    == kandydat.OporCieplnySamychWarstw                   &&
                  this.WartoscPoprawkiWlasnej                     == kandydat.WartoscPoprawkiWlasnej                    &&
                  this.CzyPoprawkaWlasna                          == kandydat.CzyPoprawkaWlasna                         &&
                  this.WarunkiWilgotne                            == kandydat.WarunkiWilgotne                           &&
                  this.NazwaPrzegrody                             == kandydat.NazwaPrzegrody                            &&
                  this.OpisPrzegrody                              == kandydat.OpisPrzegrody                             &&
                  this.CzyPoprawkaNieszczelnosc                   == kandydat.CzyPoprawkaNieszczelnosc                  &&
                  this.CzyPoprawkaLaczniki                        == kandydat.CzyPoprawkaLaczniki                       &&
                  this.CzyPoprawkaStropodachy                     == kandydat.CzyPoprawkaStropodachy                    &&

                  this.Opory.Rsi                                  == kandydat.Opory.Rsi                                 &&
                  this.Opory.Rse                                  == kandydat.Opory.Rse                                 &&

                  this.PoprawkaNieszczelnosc.PoziomNieszczelnosci == kandydat.PoprawkaNieszczelnosc.PoziomNieszczelnosci &&
                  this.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji == kandydat.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji &&
                  this.PoprawkaNieszczelnosc.WartoscPoprawki      == kandydat.PoprawkaNieszczelnosc.WartoscPoprawki     &&

                  this.PoprawkaLaczniki.WersjaNormy6946           == kandydat.PoprawkaLaczniki.WersjaNormy6946          &&
                  (this.PoprawkaLaczniki.WersjaNormy6946           == Norma6946.ISO2008 || 
                   this.PoprawkaLaczniki.TypLacznika                == kandydat.PoprawkaLaczniki.TypLacznika)            &&
                  (this.PoprawkaLaczniki.WersjaNormy6946           == Norma6946.ISO2008 ||
                   this.PoprawkaLaczniki.NazwaTypuLacznika          == kandydat.PoprawkaLaczniki.NazwaTypuLacznika)       &&
                  (this.PoprawkaLaczniki.WersjaNormy6946           == Norma6946.ISO2008 ||
                   this.PoprawkaLaczniki.WspolczynnikAlfaLacznika   == kandydat.PoprawkaLaczniki.WspolczynnikAlfaLacznika) &&
                   this.PoprawkaLaczniki.WspolczynnikLambdaLacznika == kandydat.PoprawkaLaczniki.WspolczynnikLambdaLacznika &&
                   this.PoprawkaLaczniki.LiczbaLacznikow       == kandydat.PoprawkaLaczniki.LiczbaLacznikow          &&
                   this.PoprawkaLaczniki.PolePrzekrojuLacznika == kandydat.PoprawkaLaczniki.PolePrzekrojuLacznika    &&
                  (this.PoprawkaLaczniki.WersjaNormy6946     == Norma6946.ISO2004 ||            
                   this.PoprawkaLaczniki.CzyLacznikWpuszczony   == kandydat.PoprawkaLaczniki.CzyLacznikWpuszczony)      &&
                  (this.PoprawkaLaczniki.WersjaNormy6946     == Norma6946.ISO2004 ||            
                   this.PoprawkaLaczniki.DlugoscLacznika    == kandydat.PoprawkaLaczniki.DlugoscLacznika)         &&
                  (this.PoprawkaLaczniki.WersjaNormy6946     == Norma6946.ISO2004 ||            
                   this.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji == kandydat.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji) &&
                   this.PoprawkaLaczniki.WartoscPoprawki       == kandydat.PoprawkaLaczniki.WartoscPoprawki          &&

                   this.PoprawkaStropodachy.SredniaWielkoscOpadu   == kandydat.PoprawkaStropodachy.SredniaWielkoscOpadu      &&
                   this.PoprawkaStropodachy.WspolczynnikFiltracji  == kandydat.PoprawkaStropodachy.WspolczynnikFiltracji     &&
                   this.PoprawkaStropodachy.MembranaWodochronna    == kandydat.PoprawkaStropodachy.MembranaWodochronna       &&
                   this.PoprawkaStropodachy.WspolczynnikDlaZwiekszonychStratCiepla ==
                                               kandydat.PoprawkaStropodachy.WspolczynnikDlaZwiekszonychStratCiepla &&
                   this.PoprawkaStropodachy.WartoscPoprawki        == kandydat.PoprawkaStropodachy.WartoscPoprawki      &&
                   this.Warstwy.Count                              == kandydat.Warstwy.Count
                )
            {
                // w pętli porównujemy listy - tylko w przypadku spełnienia powyższych warunków
                if (this.MostekLiniowyStolarki.CzyIdentyczny(kandydat.MostekLiniowyStolarki))
                {
                    // Layers are paired by position, so the same layers in a different order count
                    // as different. For example, after PrzesunWarstweW_Gore(1) on one side only,
                    // index 0 holds a different layer on each side.
                    for (int i = 0; i < this.Warstwy.Count; i++)
                    {
                        // The first layer that does not match ends the comparison, and the later
                        // layers are not examined.
                        if (! this.Warstwy[i].CzyIdentyczny(kandydat.Warstwy[i]))
                        {
                            return false;
                        }
                    }

                    // This is reached when every pair of layers matches. It is also reached when
                    // both lists are empty, so two partitions with no layers but equal fields are
                    // identical.
                    return true;
                }
                else
                {
                    // If the bridge differs, the method returns false without comparing any layer.
                    return false;
                }
            }
            else
            {
                // One differing field in the block above is enough to reject the candidate.
                return false;
            }
        }

        // tworzy płytką kopię obiektu - wszystkie referencje w tej kopii 
        // będą referencjami na te same (istniejące już) obiekty 
        public Object Clone()
        {
            // MemberwiseClone copies the field values, so the copy and the original share the same
            // layer list, the same resistance object, the same correction objects and the same
            // bridge. The event backing delegates are copied too, so a subscriber of the original
            // is also notified by the copy. Adding a layer through the copy changes the original's
            // list as well. CzyIdentyczny then compares both sides through the same objects.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Re-raises the change events so that listeners re-read the current values, for example
        /// after the fields were filled without going through the setters. The order is: scalar
        /// fields, then resistances, then layers, then the three corrections, then the bridge.
        /// OporyChanged and the three Poprawka...Changed events are not raised here, and neither is
        /// anything for OporCieplnySamychWarstw.
        /// </summary>
        internal void OdswiezDane()
        {
            // This fires even though the value has not changed, because the aim is to push the
            // current state to whoever is listening.
            this.FireWspolczynnikUChangedEvent(EventArgs.Empty);
            this.FireCzyPoprawkaWlasnaChangedEvent(EventArgs.Empty);
            this.FireWartoscPoprawkiWlasnejChangedEvent(EventArgs.Empty);

            this.FireWarunkiWilgotneChangedEvent(EventArgs.Empty);
            this.FireNazwaPrzegrodyChangedEvent(EventArgs.Empty);
            this.FireOpisPrzegrodyChangedEvent(EventArgs.Empty);

            this.FireCzyPoprawkaNieszczelnoscChangedEvent(EventArgs.Empty);
            this.FireCzyPoprawkaLacznikiChangedEvent(EventArgs.Empty);
            this.FireCzyPoprawkaStropodachyChangedEvent(EventArgs.Empty);

            // The resistances are refreshed through their own OdswiezDane. OporyChanged stays for
            // the case where the whole object is replaced.
            this.opory.OdswiezDane();

            this.FireWarstwyChangedEvent(EventArgs.Empty);

            // Each correction object is asked to refresh its own data, the same way the
            // resistances were.
            this.poprawkaNieszczelnosc.OdswiezDane();
            this.poprawkaLaczniki.OdswiezDane();
            this.poprawkaStropodachy.OdswiezDane();

            this.FireMostekLiniowyStolarkiChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Writes into the existing resistance object instead of replacing it, so OporyChanged is
        /// not raised. The floats become text through ToString(), which uses the current culture.
        /// For example, 0.13f becomes "0,13" under a culture that uses a decimal comma.
        /// </summary>
        internal void ZainicjalizujOpory(float rsi, float rse)
        {
            // Rsi and Rse are held as strings on the resistance object, which is why the values
            // are converted before they are stored.
            this.opory.Rsi = rsi.ToString();
            this.opory.Rse = rse.ToString();
        }

        // ----------------------------------------------------------------
        // ----------------------------------------------------------------
        // właściwości obiektu
        // ----------------------------------------------------------------
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // --- wspólczynnik przenikania ciepła
        private float wspolczynnikU;

        /// <summary>
        /// Fixed display label for the field, not its value. Each _NAZWA property in this class
        /// follows the same pattern.
        /// </summary>
        public string WspolczynnikU_NAZWA
        {
            get { return "współczynnik przenikania ciepła w Kalkulatorze U"; }
        }

        public float WspolczynnikU
        {
            get { return this.wspolczynnikU; }
            // The event fires on every assignment, including one that stores the same number
            // again.
            set
            {
                this.wspolczynnikU = value;
                this.FireWspolczynnikUChangedEvent(EventArgs.Empty);
            }
        }

        public event WspolczynnikUDelegate WspolczynnikUChanged;

        /// <summary>
        /// When nothing is subscribed the event field is null and nothing happens. Each Fire helper
        /// below follows this check.
        /// </summary>
        private void FireWspolczynnikUChangedEvent(EventArgs e)
        {
            if (null != this.WspolczynnikUChanged)
            {
                this.WspolczynnikUChanged(this, e);
            }
        }

        // ___ wspólczynnik przenikania ciepła
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // --- opór cieplny samych warstw
        private float oporCieplnySamychWarstw = 0.0f;

        public string OporCieplnySamychWarstw_NAZWA
        {
            get { return "opór cieplny samych warstw"; }
        }

        /// <summary>
        /// Unlike most properties here, this setter raises no event, so a view bound to it does not
        /// learn of changes. CzyIdentyczny still compares it.
        /// </summary>
        public float OporCieplnySamychWarstw
        {
            get { return this.oporCieplnySamychWarstw; }
            set
            {
                this.oporCieplnySamychWarstw = value;
            }
        }

        // ___ opór cieplny samych warstw
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // ---  wartośc poprawki własnej
        private string wartoscPoprawkiWlasnej = "";
        /// <summary>
        /// Returned by WartoscPoprawkiWlasnej_NUM when the stored text is not a number, which
        /// includes the empty text. An empty correction and "0" therefore both read as 0.
        /// </summary>
        internal const float wartoscPoprawkiWlasnej_NIEPOPRAWNY = 0.0f;

        public string WartoscPoprawkiWlasnej_NAZWA
        {
            get { return "dodatek własny"; }
        }

        /// <summary>
        /// Numeric view of the custom correction, parsed from the stored text on each read. For
        /// example, "abc" or "" gives 0.
        /// </summary>
        public float WartoscPoprawkiWlasnej_NUM
        {
            get
            {
                float konwertowana;

                // float.TryParse uses the current culture. Text typed with the other decimal
                // separator may fail here and fall back to 0.
                if (float.TryParse(this.wartoscPoprawkiWlasnej, out konwertowana))
                {
                    return konwertowana;
                }
                else
                {
                    return KWPC.wartoscPoprawkiWlasnej_NIEPOPRAWNY;
                }
            }
        }

        /// <summary>
        /// The value is stored as text so that the exact input survives; it is not rewritten into a
        /// canonical number.
        /// </summary>
        public string WartoscPoprawkiWlasnej
        {
            get { return this.wartoscPoprawkiWlasnej ; }
            // A null value throws at value.Length. Empty text clears the correction. Non-empty
            // text is accepted only when it parses to a number of zero or more. For example, with
            // "2" stored, setting "-1" or "x" leaves "2" in place.
            set
            {
                if (value.Length > 0)
                {
                    float wartoscNumeryczna;
                     
                    if (float.TryParse(value, out wartoscNumeryczna))
                    {
                        // Negative and unparsable input is dropped without an error, and the
                        // previous text stays.
                        if (wartoscNumeryczna >= 0.0f) 
                        {
                            this.wartoscPoprawkiWlasnej = value;
                        }
                    }
                }
                else
                {
                    // Clearing is always allowed, so an input field can be emptied before new text
                    // is typed.
                    this.wartoscPoprawkiWlasnej = "";
                }

                // Raised even when the input was rejected, so that a bound view can re-read the
                // kept value and overwrite the rejected text.
                this.FireWartoscPoprawkiWlasnejChangedEvent(EventArgs.Empty);
            }
        }

        public event WartoscPoprawkiWlasnejDelegate WartoscPoprawkiWlasnejChanged;

        private void FireWartoscPoprawkiWlasnejChangedEvent(EventArgs e)
        {
            if (null != this.WartoscPoprawkiWlasnejChanged)
            {
                this.WartoscPoprawkiWlasnejChanged(this, e);
            }
        }

        // ---  wartośc poprawki własnej
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // ---  czy poprawka własna
        private bool czyPoprawkaWlasna;

        /// <summary>
        /// A flag kept separately from the correction's value. Switching it off keeps the text in
        /// WartoscPoprawkiWlasnej.
        /// </summary>
        public bool CzyPoprawkaWlasna
        {
            get { return this.czyPoprawkaWlasna; }
            set
            {
                this.czyPoprawkaWlasna = value;
                this.FireCzyPoprawkaWlasnaChangedEvent(EventArgs.Empty);
            }
        }

        public event CzyPoprawkaWlasnaDelegate CzyPoprawkaWlasnaChanged;

        private void FireCzyPoprawkaWlasnaChangedEvent(EventArgs e)
        {
            if (null != this.CzyPoprawkaWlasnaChanged)
            {
                this.CzyPoprawkaWlasnaChanged(this, e);
            }
        }

        // ---  czy poprawka własna
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // ---  warunki wilgotne (tylko dla ścian kontaktujących się z gruntem)
        private bool warunkiWilgotne;

        /// <summary>
        /// Stored and announced like the other flags. Nothing in this class reads it apart from
        /// CzyIdentyczny.
        /// </summary>
        public bool WarunkiWilgotne
        {
            get { return this.warunkiWilgotne; }
            set
            {
                this.warunkiWilgotne = value;
                this.FireWarunkiWilgotneChangedEvent(EventArgs.Empty);
            }
        }

        public event WarunkiWilgotneDelegate WarunkiWilgotneChanged;

        private void FireWarunkiWilgotneChangedEvent(EventArgs e)
        {
            if (null != this.WarunkiWilgotneChanged)
            {
                this.WarunkiWilgotneChanged(this, e);
            }
        }

        // ---  warunki wilgotne (tylko dla ścian kontaktujących się z gruntem)
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // --- opis przegrody
        private string opisPrzegrody = "";

        public string OpisPrzegrody_NAZWA
        {
            get { return "opis przegrody"; }
        }

        /// <summary>
        /// Setting the text fires OpisPrzegrodyChanged on each assignment, with no check of the
        /// content.
        /// </summary>
        public string OpisPrzegrody
        {
            get { return this.opisPrzegrody; }
            set
            {
                this.opisPrzegrody = value;
                this.FireOpisPrzegrodyChangedEvent(EventArgs.Empty);
            }
        }

        public event OpisPrzegrodyDelegate OpisPrzegrodyChanged;

        private void FireOpisPrzegrodyChangedEvent(EventArgs e)
        {
            if (null != this.OpisPrzegrodyChanged)
            {
                this.OpisPrzegrodyChanged(this, e);
            }
        }

        // ___ opis przegrody
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // --- nazwa przegrody
        private string nazwaPrzegrody = "";

        public string NazwaPrzegrody_NAZWA
        {
            get { return "nazwa konstrukcji przegrody"; }
        }

        /// <summary>
        /// Like the description, it is compared exactly, case included, in CzyIdentyczny.
        /// </summary>
        public string NazwaPrzegrody
        {
            get { return this.nazwaPrzegrody; }
            set
            {
                this.nazwaPrzegrody = value;
                this.FireNazwaPrzegrodyChangedEvent(EventArgs.Empty);
            }
        }

        public event NazwaPrzegrodyDelegate NazwaPrzegrodyChanged;

        private void FireNazwaPrzegrodyChangedEvent(EventArgs e)
        {
            if (null != this.NazwaPrzegrodyChanged)
            {
                this.NazwaPrzegrodyChanged(this, e);
            }
        }

        // ___nazwa przegrody
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // ---  warstwy
        private List<Warstwa> warstwy;

        public string Warstwy_NAZWA
        {
            get { return "warstwy"; }
        }

        /// <summary>
        /// The getter hands out the live list, so edits made directly to it raise no event. The
        /// setter replaces the list without an event either. After such changes, OdswiezWarstwy or
        /// OdswiezDane has to be called to notify listeners.
        /// </summary>
        public List<Warstwa> Warstwy
        {
            get { return this.warstwy ; }
            set { this.warstwy = value; }
        }

        /// <summary>
        /// Appends at the end, that is, after the current last layer. The same layer object can be
        /// added more than once.
        /// </summary>
        public void DodajWarstwe(Warstwa warstwa)
        {
            this.warstwy.Add(warstwa);
            this.FireWarstwyChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// An index outside the list is ignored with no exception and no event.
        /// </summary>
        public void UsunWarstwe(int indeks)
        {
            if (indeks >= 0 && indeks < this.warstwy.Count)
            {
                this.warstwy.RemoveAt(indeks);
                this.FireWarstwyChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Swaps the layer with the one before it. For example, with 3 layers, indeks 2 swaps
        /// positions 1 and 2 and returns true, while indeks 0 returns false because nothing lies
        /// above it.
        /// </summary>
        public bool PrzesunWarstweW_Gore(int indeks)
        {
            if (indeks >= 1 && indeks < this.warstwy.Count)
            {
                Warstwa temp = this.warstwy[indeks - 1];
                this.warstwy[indeks - 1] = this.warstwy[indeks];
                this.warstwy[indeks] = temp;

                this.FireWarstwyChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Swaps the layer with the one after it. The condition stops the last index from being
        /// swapped. For example, with 3 layers, indeks 1 swaps positions 1 and 2, while indeks 2
        /// returns false.
        /// </summary>
        public bool PrzesunWarstweW_Dol(int indeks)
        {
            if (indeks >= 0 && indeks < this.warstwy.Count - 1)
            {
                Warstwa temp = this.warstwy[indeks + 1];
                this.warstwy[indeks + 1] = this.warstwy[indeks];
                this.warstwy[indeks] = temp;

                this.FireWarstwyChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Replaces the layer at the same position. Unlike UsunWarstwe, it does not check the
        /// index, so an index outside the list makes RemoveAt throw ArgumentOutOfRangeException
        /// before anything changes.
        /// </summary>
        public void PodmienWarstwe(int indeks, Warstwa warstwa)
        {
            this.warstwy.RemoveAt(indeks);
            // Inserting at the index just freed keeps the new layer at the old layer's position.
            this.warstwy.Insert(indeks, warstwa);
            this.FireWarstwyChangedEvent(EventArgs.Empty);
        }

        public event WarstwyDelegate WarstwyChanged;

        private void FireWarstwyChangedEvent(EventArgs e)
        {
            if (null != this.WarstwyChanged)
            {
                this.WarstwyChanged(this, e);
            }
        }

        /// <summary>
        /// Lets other model code announce layer changes made directly on the list, without also
        /// re-raising every other event the way OdswiezDane does.
        /// </summary>
        internal void OdswiezWarstwy()
        {
            this.FireWarstwyChangedEvent(EventArgs.Empty);
        }

        // ---  warstwy
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // --- opory przejmowania ciepła
        private OporyPrzejmowaniaCiepla opory;

        /// <summary>
        /// Replacing the whole object raises OporyChanged. Changing Rsi or Rse on the existing
        /// object, as ZainicjalizujOpory does, does not.
        /// </summary>
        public OporyPrzejmowaniaCiepla Opory
        {
            get { return this.opory; }
            set
            {
                this.opory = value;
                this.FireOporyChangedEvent(EventArgs.Empty);
            }
        }

        public event OporyDelegate OporyChanged;

        private void FireOporyChangedEvent(EventArgs e)
        {
            if (null != this.OporyChanged)
            {
                this.OporyChanged(this, e);
            }
        }

        // ___ opory przejmowania ciepła
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // --- poprawka na nieszczelnosc izolacji
        PoprawkaNieszczelnoscIzolacji poprawkaNieszczelnosc;

        /// <summary>
        /// The setter accepts any object, including null. A null value would later make
        /// CzyIdentyczny and OdswiezDane throw.
        /// </summary>
        public PoprawkaNieszczelnoscIzolacji PoprawkaNieszczelnosc
        {
            get { return this.poprawkaNieszczelnosc; }
            set
            {
                this.poprawkaNieszczelnosc = value;
                this.FirePoprawkaNieszczelnoscChangedEvent(EventArgs.Empty);
            }
        }

        public event PoprawkaNieszczelnoscDelegate PoprawkaNieszczelnoscChanged;

        private void FirePoprawkaNieszczelnoscChangedEvent(EventArgs e)
        {
            if (null != this.PoprawkaNieszczelnoscChanged)
            {
                this.PoprawkaNieszczelnoscChanged(this, e);
            }
        }

        // ---  poprawka na nieszczelnosc izolacji
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // ---  czy poprawka nieszczelnosc
        private bool czyPoprawkaNieszczelnosc;

        /// <summary>
        /// Whether the leakage correction is switched on. The correction's settings stay in
        /// PoprawkaNieszczelnosc whatever this flag says.
        /// </summary>
        public bool CzyPoprawkaNieszczelnosc
        {
            get { return this.czyPoprawkaNieszczelnosc; }
            set
            {
                this.czyPoprawkaNieszczelnosc = value;
                this.FireCzyPoprawkaNieszczelnoscChangedEvent(EventArgs.Empty);
            }
        }

        public event CzyPoprawkaNieszczelnoscDelegate CzyPoprawkaNieszczelnoscChanged;

        private void FireCzyPoprawkaNieszczelnoscChangedEvent(EventArgs e)
        {
            if (null != this.CzyPoprawkaNieszczelnoscChanged)
            {
                this.CzyPoprawkaNieszczelnoscChanged(this, e);
            }
        }

        // ---  czy poprawka nieszczelnosc
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // --- poprawka na laczniki mechaniczne
        PoprawkaLacznikiMechaniczne poprawkaLaczniki;

        /// <summary>
        /// Replacing the fastener correction raises PoprawkaLacznikiChanged. Edits inside the
        /// object reach listeners only through its own OdswiezDane.
        /// </summary>
        public PoprawkaLacznikiMechaniczne PoprawkaLaczniki
        {
            get { return this.poprawkaLaczniki; }
            set
            {
                this.poprawkaLaczniki = value;
                this.FirePoprawkaLacznikiChangedEvent(EventArgs.Empty);
            }
        }

        public event PoprawkaLacznikiDelegate PoprawkaLacznikiChanged;

        private void FirePoprawkaLacznikiChangedEvent(EventArgs e)
        {
            if (null != this.PoprawkaLacznikiChanged)
            {
                this.PoprawkaLacznikiChanged(this, e);
            }
        }

        // ---  poprawka na laczniki mechaniczne
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // ---  czy poprawka laczniki
        private bool czyPoprawkaLaczniki;

        /// <summary>
        /// Whether the fastener correction is switched on, kept separate from its settings.
        /// </summary>
        public bool CzyPoprawkaLaczniki
        {
            get { return this.czyPoprawkaLaczniki; }
            set
            {
                this.czyPoprawkaLaczniki = value;
                this.FireCzyPoprawkaLacznikiChangedEvent(EventArgs.Empty);
            }
        }

        public event CzyPoprawkaLacznikiDelegate CzyPoprawkaLacznikiChanged;

        private void FireCzyPoprawkaLacznikiChangedEvent(EventArgs e)
        {
            if (null != this.CzyPoprawkaLacznikiChanged)
            {
                this.CzyPoprawkaLacznikiChanged(this, e);
            }
        }

        // ---  czy poprawka laczniki
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // --- poprawka na stropodachy odwrócone
        PoprawkaStropodachyOdwrocone poprawkaStropodachy;

        /// <summary>
        /// Replacing the roof correction raises PoprawkaStropodachyChanged, like the other two
        /// correction setters.
        /// </summary>
        public PoprawkaStropodachyOdwrocone PoprawkaStropodachy
        {
            get { return this.poprawkaStropodachy; }
            set
            {
                this.poprawkaStropodachy = value;
                this.FirePoprawkaStropodachyChangedEvent(EventArgs.Empty);
            }
        }

        public event PoprawkaStropodachyDelegate PoprawkaStropodachyChanged;

        private void FirePoprawkaStropodachyChangedEvent(EventArgs e)
        {
            if (null != this.PoprawkaStropodachyChanged)
            {
                this.PoprawkaStropodachyChanged(this, e);
            }
        }

        // ---  poprawka na stropodachy odwrócone
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // ---  czy poprawka stropodachy
        private bool czyPoprawkaStropodachy;

        /// <summary>
        /// Whether the roof correction is switched on, kept separate from its settings.
        /// </summary>
        public bool CzyPoprawkaStropodachy
        {
            get { return this.czyPoprawkaStropodachy; }
            set
            {
                this.czyPoprawkaStropodachy = value;
                this.FireCzyPoprawkaStropodachyChangedEvent(EventArgs.Empty);
            }
        }

        public event CzyPoprawkaStropodachyDelegate CzyPoprawkaStropodachyChanged;

        private void FireCzyPoprawkaStropodachyChangedEvent(EventArgs e)
        {
            if (null != this.CzyPoprawkaStropodachyChanged)
            {
                this.CzyPoprawkaStropodachyChanged(this, e);
            }
        }

        // ---  czy poprawka stropodachy
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // ---  mostek liniowy stolarki
        internal const string MostekLiniowyStolarki_NAZWA = "mostek liniowy stolarki";
        /// <summary>
        /// Each instance gets its own bridge when it is created. The constructor does not replace
        /// it, so a new KWPC always starts with a non-null bridge.
        /// </summary>
        private MostekLiniowy mostekLiniowyStolarki = new MostekLiniowy(100, true);

        /// <summary>
        /// CzyIdentyczny checks the bridge before the layers. Replacing the bridge here raises
        /// MostekLiniowyStolarkiChanged.
        /// </summary>
        public MostekLiniowy MostekLiniowyStolarki
        {
            get { return this.mostekLiniowyStolarki ; }
            set 
            {
                this.mostekLiniowyStolarki = value;
                this.FireMostekLiniowyStolarkiChangedEvent(EventArgs.Empty);
            }
        }

        public event MostekLiniowyStolarkiDelegate MostekLiniowyStolarkiChanged;

        private void FireMostekLiniowyStolarkiChangedEvent(EventArgs e)
        {
            if (null != this.MostekLiniowyStolarkiChanged)
            {
                this.MostekLiniowyStolarkiChanged(this, e);
            }
        }

        // ---  mostek liniowy stolarki
        // ----------------------------------------------------------------


        // ----------------------------------------------------------------
        // --- rodzaj przegrody
        public RodzajePrzegrod rodzajPrzegrody = RodzajePrzegrod.Nieokreslony;
        // --- rodzaj przegrody
        // ----------------------------------------------------------------

        // ----------------------------------------------------------------
        // ---  konstruktory
        public KWPC()
        {
            // The list and the nested objects are created here so that the getters, CzyIdentyczny
            // and OdswiezDane never meet null on a new instance. The three strings repeat their
            // field initializers.
            this.warstwy= new List<Warstwa>();
            this.wartoscPoprawkiWlasnej = "";
            this.nazwaPrzegrody = "";
            this.opisPrzegrody  = "";
            this.poprawkaNieszczelnosc = new PoprawkaNieszczelnoscIzolacji();
            this.poprawkaLaczniki      = new PoprawkaLacznikiMechaniczne();
            this.poprawkaStropodachy   = new PoprawkaStropodachyOdwrocone();
            // The resistances start with their own default values. ZainicjalizujOpory is the way
            // to put in specific Rsi and Rse numbers.
            this.opory                 = new OporyPrzejmowaniaCiepla();
        }
        // ___  konstruktory
        // ----------------------------------------------------------------
        
        // ----------------------------------------------------------------
        // ---  metody obsługi zdarzeń
        public delegate void WspolczynnikUDelegate              (Object sender, EventArgs e);
        /// <summary>
        /// Every delegate has the same (sender, EventArgs) shape. A separate type for each event
        /// keeps the event signatures distinct, while any handler with that shape can subscribe.
        /// </summary>
        public delegate void WartoscPoprawkiWlasnejDelegate     (Object sender, EventArgs e);
        public delegate void CzyPoprawkaWlasnaDelegate          (Object sender, EventArgs e);
        public delegate void WarunkiWilgotneDelegate            (Object sender, EventArgs e);
        public delegate void NazwaPrzegrodyDelegate             (Object sender, EventArgs e);
        public delegate void OpisPrzegrodyDelegate              (Object sender, EventArgs e);

        /// <summary>
        /// Used by WarstwyChanged, which fires on add, remove, move and replace, and from
        /// OdswiezWarstwy.
        /// </summary>
        public delegate void WarstwyDelegate                    (Object sender, EventArgs e);
        public delegate void OporyDelegate                      (Object sender, EventArgs e);

        public delegate void PoprawkaNieszczelnoscDelegate      (Object sender, EventArgs e);
        public delegate void CzyPoprawkaNieszczelnoscDelegate   (Object sender, EventArgs e);
        public delegate void PoprawkaLacznikiDelegate           (Object sender, EventArgs e);
        public delegate void CzyPoprawkaLacznikiDelegate        (Object sender, EventArgs e);
        public delegate void PoprawkaStropodachyDelegate        (Object sender, EventArgs e);
        public delegate void CzyPoprawkaStropodachyDelegate     (Object sender, EventArgs e);
        /// <summary>
        /// Used by MostekLiniowyStolarkiChanged, which is raised by the setter and by OdswiezDane.
        /// </summary>
        public delegate void MostekLiniowyStolarkiDelegate      (Object sender, EventArgs e); 
        // ___  metody obsługi zdarzeń
        // ----------------------------------------------------------------
    }
}
