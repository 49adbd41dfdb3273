using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Drawing;

namespace ALLARA.Model.Obrysowywanie
{
    /// <summary>
    /// Drawing label linked to a building element. It holds the position of its frame, the point
    /// its arrow starts from, and visibility flags.
    /// </summary>
    public class Etykieta : KlasaModelu
    {
        #region Deklaracje zmiennych
        /// <summary>
        /// Point is a value type, so the label moves only when a whole new Point is assigned.
        /// Assigning through Lokalizacja raises LokalizacjaChanged; the BezZdarzen setter does not.
        /// </summary>
        private Point lokalizacja = new Point(0, 0);
        private Point punktZaczepienia = new Point(0, 0);
        private KlasaModelu elementBudynku = null;
        private bool czyEtykietaUkryta = false;
        // Czy użytkownik jest aktualnie w trakcie przypisywania etykiety do elementu budynku
        private bool czyEtykietaAktywna = false;
        private bool czyPunktZaczepieniaUkryty = false;
        private List<String> sciezkaElementu = new List<String>();
        //W trakcie procedury "Zgraj" w procedurze zapisywania etykiet do elementów "kopiaElementu" ścieżka elementu (klasy modelu) zawujące daną etykietę jest tworzona na nowo ponieważ posiada on inne dane niż oryginał (elementBudynku w aktualnym procesie odwołuje się do "kopiiElementu")
        //i tworzona ścieżka byłaby niepoprawna.
        //Uwaga! w trakcie zgrywania rzutowane zostały Etykiety bez ścieżek na etykiety ze ścieżkami.
        #endregion

        #region Implementacja zdarzeń

        /// <summary>
        /// Ścieżka do KlasaModelu element budynku w aktualnym stanie budynku
        /// </summary>
        public List<String> SciezkaElementu
        {
            get { return sciezkaElementu; }
            set { sciezkaElementu = value; }
        }

        /// <summary>
        /// Powinna wykorzystywana w procesie kopiowania tylko wewnątrz klasy
        /// </summary>
        public void KopiujDo(ref Etykieta kopiaEtykiety)
        {
            //Należy zwrócić uwagę na to aby odwołanie do etykiety oryginalnej zostało przez konkretne klasy przekazane etykiecie kopiującej dopiero po zakończeniu postawu
            kopiaEtykiety.LokalizacjaBezZdarzen = this.Lokalizacja;
            // Like the location above, the anchor goes through the setter without an event. The
            // copy therefore raises no position events.
            kopiaEtykiety.PunktZaczepieniaBezZdarzen = this.PunktZaczepienia;
            // The copy refers to the same building element object. SciezkaElementu is not copied.
            kopiaEtykiety.ElementBudynku = this.ElementBudynku;
            // These two setters do raise their change events on the copy, reaching any handlers
            // already attached to it.
            kopiaEtykiety.CzyEtykietaUkryta = this.CzyEtykietaUkryta;
            kopiaEtykiety.CzyEtykietaAktywna = this.CzyEtykietaAktywna;
            kopiaEtykiety.CzyPunktZaczepieniaUkryty = this.CzyPunktZaczepieniaUkryty;
        }

        /// <summary>
        /// Czy aktualny punkt zaczepienia ma być ukryty
        /// </summary>
        public bool CzyPunktZaczepieniaUkryty
        {
            get
            {
                return this.czyPunktZaczepieniaUkryty;
            }
            set
            {
                // No change event. A new value is not announced to the screens.
                this.czyPunktZaczepieniaUkryty = value;
            }
        }

        /// <summary>
        /// Czy użytkownik jest w trakcie przypisywania aktualnej etykiety do elementu budynku i czeka na kliknięcie elementu budynku
        /// </summary>
        public bool CzyEtykietaAktywna
        {
            get
            {
                return czyEtykietaAktywna;
            }
            set
            {
                czyEtykietaAktywna = value;
                FireCzyEtykietaAktywnaChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void CzyEtykietaAktywnaDelegate(object sender, EventArgs e);

        public event CzyEtykietaAktywnaDelegate CzyEtykietaAktywnaChanged;

        protected void FireCzyEtykietaAktywnaChangedEvent(EventArgs e)
        {
            if (CzyEtykietaAktywnaChanged != null)
            {
                CzyEtykietaAktywnaChanged(this, e);
            }
        }

        /// <summary>
        /// Czy etykieta ma być ukryta
        /// </summary>
        public bool CzyEtykietaUkryta
        {
            get
            {
                return czyEtykietaUkryta;
            }
            set
            {
                czyEtykietaUkryta = value;
                FireCzyEtykietaUkrytaChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void CzyEtykietaUkrytaDelegate(object sender, EventArgs e);

        public event CzyEtykietaUkrytaDelegate CzyEtykietaUkrytaChanged;

        protected void FireCzyEtykietaUkrytaChangedEvent(EventArgs e)
        {
            if (CzyEtykietaUkrytaChanged != null)
            {
                CzyEtykietaUkrytaChanged(this, e);
            }
        }

        /// <summary>
        /// Element budynku przydzielony tej etykiecie
        /// </summary>
        public KlasaModelu ElementBudynku
        {
            get
            {
                return elementBudynku;
            }
            // Assigning does not raise ElementBudynkuChanged. In this class that event fires only
            // from OdswiezWszystkieDane.
            set
            {
                elementBudynku = value;
            }
        }
        
        /// <summary>
        /// Punkt zaczepienia, lokalizacja początku strzałki
        /// </summary>
        public Point PunktZaczepieniaBezZdarzen
        {
            // Write-only. It sets the same field as PunktZaczepienia but raises no
            // PunktZaczepieniaChanged.
            set
            {
                punktZaczepienia = value;
            }
        }
        
        /// <summary>
        /// Punkt zaczepienia (strzałki), jest też lokalizacją do krańca kolizji obramówki tych samych klas
        /// </summary>
        public Point PunktZaczepienia
        {
            get
            {
                return punktZaczepienia;
            }
            set
            {
                punktZaczepienia = value;
                FirePunktZaczepieniaChangedEvent(EventArgs.Empty);
            }
        }
        public delegate void PunktZaczepieniaDelegate(object sender, EventArgs e);

        public event PunktZaczepieniaDelegate PunktZaczepieniaChanged;

        private void FirePunktZaczepieniaChangedEvent(EventArgs e)
        {
            if (PunktZaczepieniaChanged != null)
            {
                PunktZaczepieniaChanged(this, e);
            }
        }

        /// <summary>
        /// Lokalizacja obszaru etykiety (obramówki)
        /// </summary>
        public Point Lokalizacja
        {
            get
            {
                return lokalizacja;
            }
            set
            {
                lokalizacja = value;
                FireLokalizacjaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Write-only. It sets the same field as Lokalizacja but raises no LokalizacjaChanged.
        /// </summary>
        public Point LokalizacjaBezZdarzen
        {
            set
            {
                lokalizacja = value;
            }
        }
        public delegate void LokalizacjaDelegate(object sender, EventArgs e);

        public event LokalizacjaDelegate LokalizacjaChanged;

        private void FireLokalizacjaChangedEvent(EventArgs e)
        {
            if (LokalizacjaChanged != null)
            {
                LokalizacjaChanged(this, e);
            }
        }


        public delegate void ElementBudynkuDelegate(object sender, EventArgs e);

        public event ElementBudynkuDelegate ElementBudynkuChanged;

        protected void FireElementBudynkuChangedEvent(EventArgs e)
        {
            if (ElementBudynkuChanged != null)
            {
                ElementBudynkuChanged(this, e);
            }
        }

        /// <summary>
        /// The base label has no text. Overrides supply the header, the details and Tekst.
        /// </summary>
        public virtual String getInfoNaglowek()
        {

            return "";
        }
        public virtual String getInfo()
        {

            return "";
        }
        /// <summary>
        /// Metoda zwracająca numer elementu budynku, do którego przypisana jest Etykieta
        /// </summary>
        public virtual String Tekst()
        {

            return "";
        }

        #endregion

        #region Implementacja metod

        public Etykieta()
        {
        }

        /// <summary>
        /// Odświerza, ale na razie jedynie wykonuje zdarzenie
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // Only ElementBudynkuChanged is re-raised. Position, anchor and flag events are not.
            FireElementBudynkuChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Metoda nie używana, ale jest wymagana ponieważ Etykieta dziedziczy po KlasaModelu.
        /// </summary>
        internal override String Sprawdz()
        {
            // A label always reports itself valid.
            return string.Empty;
        }

        #endregion
    }
}
