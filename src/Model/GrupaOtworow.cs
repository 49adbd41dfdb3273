/*
 * Model of a named group of openings, held as a list of SciezkaOtworu name paths, whose own U
 * coefficient is required only when CzyUsredniowazone is false. Every property setter and list
 * change raises a matching event so a bound form can refresh, and OdswiezWszystkieDane raises them
 * all after the base class's. Sprawdz extends the base check with the group's own rules and
 * returns the name of the first failing field.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Model
{
    /// <summary>
    /// Klasa modelu grupy otworów.
    /// </summary>
    [Serializable()]
    public class GrupaOtworow : OGOopt
    {
        #region Pola i stałe

        // definicje delegatów i zdarzeń
        public delegate void NazwaDelegate(Object sender, EventArgs e);

        public delegate void CzyUsredniowazoneDelegate(Object sender, EventArgs e);

        public delegate void WspUDelegate(Object sender, EventArgs e);

        public delegate void OtworyDelegate(Object sender, EventArgs e);

        /// <summary>
        /// field: puts NonSerialized on the event's backing delegate field, keeping subscribers out
        /// of the serialized data; after deserialization the event has no subscribers.
        /// </summary>
        [field: NonSerialized()]
        public event NazwaDelegate NazwaChanged;

        [field: NonSerialized()]
        public event CzyUsredniowazoneDelegate CzyUsredniowazoneChanged;

        [field: NonSerialized()]
        public event WspUDelegate WspUChanged;

        [field: NonSerialized()]
        public event OtworyDelegate OtworyChanged;

        //pola

        private String nazwa = "";
        /// <summary>
        /// New groups start with CzyUsredniowazone true, so WspU is not required until the flag is
        /// cleared.
        /// </summary>
        private Boolean czyUsredniowazone = CzyUsredniowazone_DOMYSLNA;
        /// <summary>
        /// Kept as typed text; WspU_NUM parses it on each read.
        /// </summary>
        private String wspU = "";
        /// <summary>
        /// Holds name paths rather than opening references, so openings are identified by unit,
        /// room, partition and opening names.
        /// </summary>
        private List<SciezkaOtworu> otwory = new List<SciezkaOtworu>();

        internal static readonly Decimal wspU_NIEPOPRAWNY = 0;

        //atrybuty

        internal const String Nazwa_NAZWA = "nazwa";
        internal const String Nazwa_DOMYSLNA = "";

        internal const String CzyUsredniowazone_NAZWA = "czy U średnioważone";
        internal const Boolean CzyUsredniowazone_DOMYSLNA = true;
        
        internal const String WspU_NAZWA = "współczynnik przenikania ciepła";
        internal const String WspU_DOMYSLNA = "";

        /// <summary>
        /// Returned by Sprawdz when the opening list is empty.
        /// </summary>
        internal const String Otwory_NAZWA = "otwory";

        #endregion Pola i stałe

        #region Konstruktory

        public GrupaOtworow()
        {
        }

        /// <summary>
        /// Besides naming the group, sets the inherited TempWewn to the room-volume-weighted mode;
        /// the parameterless constructor does not set it.
        /// </summary>
        public GrupaOtworow(String nazwaGrupy)
            : this()
        {
            this.Nazwa = nazwaGrupy;
            this.TempWewn = TrybyTempWewn.SredniowazonaPoKubaturzePomieszczen;
        }

        #endregion

        /// <summary>
        /// Odswieza wszystkie dane, czyli odpala wszystkie eventy, które mają za zadanie
        /// zaktualizować stan wyświetlanych danych w formularzu.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // Base events fire first, then this class's four, so listeners see base fields
            // refreshed before group fields.
            base.OdswiezWszystkieDane();
            this.FireNazwaChangedEvent(EventArgs.Empty);
            this.FireCzyUsredniowazoneChangedEvent(EventArgs.Empty);
            this.FireWspUChangedEvent(EventArgs.Empty);
            this.FireOtworyChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Sprawdza poprawność danych zawartych w obiekcie. Jeśli wszystkie dane w obiekcie są poprawne,
        /// to metoda zwraca wartość String.Empty, w przeciwnym razie zwraca nazwę pola, które ma nieprawidłową wartość.
        /// </summary>
        /// <param name="czyInfiltracja">Parametr określa czy usuwając błędy chodzi o dane wymagane do przeprowadzenia obliczeń.</param>
        /// <returns>Nazwa pola abo String.Empty.</returns>
        internal override String Sprawdz(Boolean czyInfiltracja)
        {
            // Checks run in order and the first failure is returned: base data, empty name, U,
            // then an empty opening list. E.g. a group named G1 with CzyUsredniowazone false and
            // WspU "" returns WspU_NAZWA, because WspU_NUM reads empty text as zero.
            String odpowiedz = base.Sprawdz(czyInfiltracja);
            if (odpowiedz != String.Empty)
            {
                return odpowiedz;
            }
            else if (Nazwa == String.Empty)
            {
                return Nazwa_NAZWA;
            }
            else if (!this.CzyUsredniowazone && this.WspU_NUM.Equals(Decimal.Zero))
            {
                return WspU_NAZWA;
            }
            else if (Otwory.Count == 0)
            {
                return Otwory_NAZWA;
            }
            return String.Empty;
        }

        #region Aksesory

        //właściwości

        public String Nazwa
        {
            get { return nazwa; }
            set
            {
                nazwa = value;
                this.FireNazwaChangedEvent(EventArgs.Empty);
            }
        }

        private void FireNazwaChangedEvent(EventArgs e)
        {
            if (NazwaChanged != null)
            {
                NazwaChanged(this, e);
            }
        }

        public Boolean CzyUsredniowazone
        {
            get { return czyUsredniowazone; }
            set
            {
                czyUsredniowazone = value;
                this.FireCzyUsredniowazoneChangedEvent(EventArgs.Empty);
            }
        }

        private void FireCzyUsredniowazoneChangedEvent(EventArgs e)
        {
            if (CzyUsredniowazoneChanged != null)
            {
                CzyUsredniowazoneChanged(this, e);
            }
        }

        /// <summary>
        /// Reads zero for empty or unparsable text, so an explicit 0 and a missing value both fail
        /// Sprawdz when U is required; parsing follows the current culture's decimal separator.
        /// </summary>
        public Decimal WspU_NUM
        {
            get
            {
                Decimal temp;
                if (Decimal.TryParse(this.wspU, out temp))
                {
                    return temp;
                }
                else
                {
                    return Decimal.Zero;
                }
            }
        }

        public String WspU
        {
            get { return wspU; }
            set
            {
                // Non-empty text is stored only if it parses as a decimal of at least zero; e.g.
                // "-1" or "abc" leaves the previous value in place. Empty text clears it.
                if (value.Length > 0)
                {
                    Decimal temp;
                    if (Decimal.TryParse(value, out temp))
                    {
                        if (temp >= Decimal.Zero)
                        {
                            wspU = value;
                        }
                    }
                }
                else
                {
                    wspU = "";
                }
                // Fires even when the value was rejected, so listeners read back the unchanged
                // stored value.
                this.FireWspUChangedEvent(EventArgs.Empty);
            }
        }

        private void FireWspUChangedEvent(EventArgs e)
        {
            if (WspUChanged != null)
            {
                WspUChanged(this, e);
            }
        }

        //Lista wszystkich otworów w danej grupie

        public List<SciezkaOtworu> Otwory
        {
            get { return otwory; }
            // Replacing the list raises no OtworyChanged event.
            set { otwory = value; }
        }

        /// <summary>
        /// Adds without raising OtworyChanged; DodajOtwor does the same add and then raises it.
        /// </summary>
        public void DodajOtworCicho(SciezkaOtworu sciezka)
        {
            otwory.Add(sciezka);
        }

        public void DodajOtwor(SciezkaOtworu sciezka)
        {
            DodajOtworCicho(sciezka);
            FireOtworyChangedEvent(EventArgs.Empty);
        }

        public void UsunOtwor(Int32 indeks)
        {
            // An index outside 0..Count-1 is ignored, with no event.
            if (indeks >= 0 && indeks < otwory.Count)
            {
                otwory.RemoveAt(indeks);
                FireOtworyChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Zmienia miejsce otworu z tym wyżej na liście.
        /// </summary>
        /// <param name="indeks">Indeks otworu do przesunięcia.</param>
        /// <returns>Zwraca False jeśli nie udało się wykonać operacji, true w przeciwnym wypadku.</returns>
        public Boolean PrzesunOtworWgore(Int32 indeks)
        {
            // Index 0 has no upper neighbour and returns false. E.g. [A, B, C] with indeks 2
            // becomes [A, C, B] and returns true.
            if (indeks >= 1 && indeks < otwory.Count)
            {
                SciezkaOtworu temp = otwory[indeks - 1];
                otwory[indeks - 1] = otwory[indeks];
                otwory[indeks] = temp;
                this.FireOtworyChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Zmienia miejsce otworu z tym niżej na liście.
        /// </summary>
        /// <param name="indeks">Indeks otworu do przesunięcia.</param>
        /// <returns>Zwraca False jeśli nie udało się wykonać operacji, true w przeciwnym wypadku.</returns>
        public Boolean PrzesunOtworWdol(Int32 indeks)
        {
            // indeks must be below Count-1, so for three openings only 0 and 1 succeed.
            if (indeks >= 0 && indeks < otwory.Count - 1)
            {
                SciezkaOtworu temp = otwory[indeks + 1];
                otwory[indeks + 1] = otwory[indeks];
                otwory[indeks] = temp;
                this.FireOtworyChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }

        public void PodmienOtwor(Int32 indeks, SciezkaOtworu sciezka)
        {
            // Removing then inserting keeps the replacement at the same position; indeks must
            // already be valid, as RemoveAt throws ArgumentOutOfRangeException otherwise.
            otwory.RemoveAt(indeks);
            otwory.Insert(indeks, sciezka);
            FireOtworyChangedEvent(EventArgs.Empty);
        }

        private void FireOtworyChangedEvent(EventArgs e)
        {
            if (this.OtworyChanged != null)
            {
                OtworyChanged(this, e);
            }
        }

        #endregion Aksesory

    }
}
