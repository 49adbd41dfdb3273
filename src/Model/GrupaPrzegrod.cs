/*
 * Holds a named group of SciezkaPrzegrody entries with an averaging flag and a U coefficient kept
 * as text. Each setter and list edit raises its own changed event, and OdswiezWszystkieDane raises
 * them all at once after the base class. Sprawdz returns the label of the first invalid field, or
 * an empty string. The file also holds WynikiPrzerwyIsprawnosc, a plain set of decimal results
 * that start at zero. It also holds SciezkaPomieszczeniaPrzerwy, which pairs two names with a
 * twelve-slot Zmiany array and always passes Sprawdz.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALLARA.Model
{
    public class GrupaPrzegrod : PGPopt
    {
        /// <summary>
        /// Each _NAZWA constant is the label Sprawdz returns for its field, and each _DOMYSLNA
        /// constant is the field's starting value.
        /// </summary>
        internal const string Nazwa_NAZWA = "nazwa";
        internal const string Nazwa_DOMYSLNA = "";

        internal const string CzyUsredniowazone_NAZWA = "czy U średnioważone";
        internal const bool CzyUsredniowazone_DOMYSLNA = true;

        internal const string WspU_NAZWA = "współczynnik przenikania ciepła";
        internal const string WspU_DOMYSLNA = "";
        /// <summary>
        /// WspU_NUM returns this when the text does not parse. A typed "0" also gives 0, so when
        /// CzyUsredniowazone is false Sprawdz rejects "0" just as it rejects empty text.
        /// </summary>
        internal static readonly decimal wspU_NIEPOPRAWNY = 0;

        internal const string Przegrody_NAZWA = "przegrody";
        
        private string nazwa = Nazwa_DOMYSLNA;
        /// <summary>
        /// Each field has the same pattern: a delegate, an event, and a helper that invokes it only
        /// when something is subscribed.
        /// </summary>
        public delegate void NazwaDelegate(object sender, EventArgs e);
        public event NazwaDelegate NazwaChanged;
        private void FireNazwaChangedEvent(EventArgs e)
        {
            if (NazwaChanged != null)
            {
                NazwaChanged(this, e);
            }
        }

        private bool czyUsredniowazone = CzyUsredniowazone_DOMYSLNA;
        public delegate void CzyUsredniowazoneDelegate(object sender, EventArgs e);
        public event CzyUsredniowazoneDelegate CzyUsredniowazoneChanged;
        private void FireCzyUsredniowazoneChangedEvent(EventArgs e)
        {
            if (CzyUsredniowazoneChanged != null)
            {
                CzyUsredniowazoneChanged(this, e);
            }
        }

        private string wspU = WspU_DOMYSLNA;
        public delegate void WspUDelegate(object sender, EventArgs e);
        public event WspUDelegate WspUChanged;
        private void FireWspUChangedEvent(EventArgs e)
        {
            if (WspUChanged != null)
            {
                WspUChanged(this, e);
            }
        }
       
        /// <summary>
        /// Parses with the current culture on each read. For example, "" gives 0, and "0,85" in a
        /// comma-decimal culture gives 0.85.
        /// </summary>
        public decimal WspU_NUM
        {
            get
            {
                decimal result;
                bool sukces = decimal.TryParse(wspU, out result);
                if (sukces)
                    return result;
                else
                    return wspU_NIEPOPRAWNY;
            }
        }

        private List<SciezkaPrzegrody> przegrody = new List<SciezkaPrzegrody>();
        public delegate void PrzegrodyDelegate(object sender, EventArgs e);
        public event PrzegrodyDelegate PrzegrodyChanged;
        private void FirePrzegrodyChangedEvent(EventArgs e)
        {
            if (PrzegrodyChanged != null)
            {
                PrzegrodyChanged(this, e);
            }
        }
        
        public GrupaPrzegrod() { }
        /// <summary>
        /// Setting Nazwa through the property raises NazwaChanged. The parameterless constructor
        /// leaves every field at its default.
        /// </summary>
        public GrupaPrzegrod(string nazwaGrupy) : this() 
        {
            Nazwa = nazwaGrupy;
            TempWewn = TrybyTempWewn.SredniowazonaPoKubaturzePomieszczen;
        }
        /// <summary>
        /// The base refresh runs first, then all four events of this class fire even if nothing
        /// changed.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            base.OdswiezWszystkieDane();
            FireNazwaChangedEvent(EventArgs.Empty);
            FireCzyUsredniowazoneChangedEvent(EventArgs.Empty);
            FireWspUChangedEvent(EventArgs.Empty);
            FirePrzegrodyChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// The checks run in a fixed order and the first failure wins. WspU is required only when
        /// CzyUsredniowazone is false, and at least one entry must be in Przegrody.
        /// </summary>
        internal override string Sprawdz()
        {
            string baza = base.Sprawdz();
            if (baza != string.Empty)
                return baza;
            if (Nazwa == string.Empty)
                return Nazwa_NAZWA;
            if (!CzyUsredniowazone && WspU_NUM.Equals(wspU_NIEPOPRAWNY))
                return WspU_NAZWA;
            if (Przegrody.Count == 0)
                return Przegrody_NAZWA;
            return string.Empty;
        }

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

        public bool CzyUsredniowazone
        {
            get
            {
                return czyUsredniowazone;
            }
            set
            {
                czyUsredniowazone = value;
                FireCzyUsredniowazoneChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// An empty string clears the value. Non-empty text is stored only if it parses as a
        /// decimal of at least 0, so "-1" or "abc" leaves the previous text in place. The event
        /// fires in every case, so bound views re-read and show the kept value. A null value throws
        /// at value.Length.
        /// </summary>
        public string WspU
        {
            get
            {
                return wspU;
            }
            set
            {
                decimal tmp;
                if (value.Length>0)
                {
                    bool sukces = decimal.TryParse(value, out tmp);
                    if ((sukces) && (tmp >= 0))
                        wspU = value;
                }
                else wspU = "";
                FireWspUChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Replacing the whole list raises no PrzegrodyChanged event.
        /// </summary>
        public List<SciezkaPrzegrody> Przegrody
        {
            get
            {
                return przegrody;
            }
            set
            {
                przegrody = value;
            }
        }
        /// <summary>
        /// Adds without raising PrzegrodyChanged. DodajPrzegrode is the same add followed by the
        /// event.
        /// </summary>
        public void DodajPrzegrodeCicho(SciezkaPrzegrody sciezka)
        {
            przegrody.Add(sciezka);
        }
        public void DodajPrzegrode(SciezkaPrzegrody sciezka)
        {
            DodajPrzegrodeCicho(sciezka);
            FirePrzegrodyChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// An out-of-range index is ignored without error and raises no event.
        /// </summary>
        public void UsunPrzegrode(int indeks)
        {
            if ((indeks >= 0) && (indeks < przegrody.Count))
            {
                przegrody.RemoveAt(indeks);
                FirePrzegrodyChangedEvent(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Swaps the entry with the one before it. For example, index 2 in a list of three swaps
        /// positions 1 and 2. Index 0, or any index out of range, returns false with no event.
        /// </summary>
        public bool PrzesunPrzegrodeWgore(int indeks)
        {
            if ((indeks >= 1) && (indeks < przegrody.Count))
            {
                SciezkaPrzegrody tmp = przegrody[indeks - 1];
                przegrody[indeks - 1] = przegrody[indeks];
                przegrody[indeks] = tmp;
                FirePrzegrodyChangedEvent(EventArgs.Empty);
                return true;
            } 
            return false;
        }
        /// <summary>
        /// The upper bound is Count - 1, so the last entry cannot move down. In an empty list the
        /// bound is -1, so the method always returns false.
        /// </summary>
        public bool PrzesunPrzegrodeWdol(int indeks)
        {
            if ((indeks >= 0) && (indeks < przegrody.Count - 1))
            {
                SciezkaPrzegrody tmp = przegrody[indeks + 1];
                przegrody[indeks + 1] = przegrody[indeks];
                przegrody[indeks] = tmp;
                FirePrzegrodyChangedEvent(EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// There is no bounds check: an invalid index makes RemoveAt throw
        /// ArgumentOutOfRangeException before the list changes.
        /// </summary>
        public void PodmienPrzegrode(int indeks, SciezkaPrzegrody sciezka)
        {
            przegrody.RemoveAt(indeks);
            przegrody.Insert(indeks, sciezka);
            FirePrzegrodyChangedEvent(EventArgs.Empty);
        }
    }

    /// <summary>
    /// A passive result holder with public fields, no events and no validation.
    /// </summary>
    public class WynikiPrzerwyIsprawnosc
    {
        public decimal przerwyDobowe_wd = 0;
        public decimal przerwyTygodniowe_wt = 0;

        public decimal sprawnoscCalkowitaCOiWent = 0;
        public decimal sprawnoscWytworzeniaCOiWent = 0;
        public decimal sprawnoscAkumulacjiCOiWent = 0;
        public decimal sprawnoscTransportuCOiWent = 0;
        public decimal sprawnoscRegulacjiIwykorzystaniaCOiWent = 0;

        public decimal sprawnoscCalkowitaCWU = 0;
        public decimal sprawnoscWytworzeniaCWU = 0;
        public decimal sprawnoscAkumulacjiCWU = 0;
        public decimal sprawnoscTransportuCWU = 0;
    }
    public class SciezkaPomieszczeniaPrzerwy : KlasaModelu
    {
        internal const string Lokal_NAZWA = "nazwa lokalu";
        internal const string Lokal_DOMYSLNA = "";
        
        internal const string Pomieszczenie_NAZWA = "nazwa pomieszczenia";
        internal const string Pomieszczenie_DOMYSLNA = "";

        private string lokal = Lokal_DOMYSLNA;
        public delegate void LokalDelegate(object sender, EventArgs e);
        public event LokalDelegate LokalChanged;
        private void FireLokalChangedEvent(EventArgs e)
        {
            if (LokalChanged != null)
            {
                LokalChanged(this, e);
            }
        }

        private string pomieszczenie = Pomieszczenie_DOMYSLNA;
        public delegate void PomieszczenieDelegate(object sender, EventArgs e);
        public event PomieszczenieDelegate PomieszczenieChanged;
        private void FirePomieszczenieChangedEvent(EventArgs e)
        {
            if (PomieszczenieChanged != null)
            {
                PomieszczenieChanged(this, e);
            }
        }

        /// <summary>
        /// Holds twelve elements, each at its type's default value. Neither constructor sets them,
        /// and neither OdswiezWszystkieDane nor Sprawdz reads them.
        /// </summary>
        public Bool3[] Zmiany = new Bool3[12];

        public SciezkaPomieszczeniaPrzerwy() { }
        public SciezkaPomieszczeniaPrzerwy(string lokal, string pomieszczenie)
            : this()
        {
            this.Lokal = lokal;
            this.Pomieszczenie = pomieszczenie;
        }
        /// <summary>
        /// Does not call a base refresh and raises only its own two events.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            //tutaj żadnych zależności z innymi pgopt
            FireLokalChangedEvent(EventArgs.Empty);
            FirePomieszczenieChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Every state counts as valid, including empty names.
        /// </summary>
        internal override string Sprawdz()
        {
            return string.Empty;
        }

        public string Lokal
        {
            get
            {
                return lokal;
            }
            set
            {
                lokal = value;
                FireLokalChangedEvent(EventArgs.Empty);
            }
        }
        public string Pomieszczenie
        {
            get
            {
                return pomieszczenie;
            }
            set
            {
                pomieszczenie = value;
                FirePomieszczenieChangedEvent(EventArgs.Empty);
            }
        }
    }
}
