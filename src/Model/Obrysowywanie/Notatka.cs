/*
 * Models an annotation placed on a drawing: a text, a location, a list of anchor points and
 * hidden/active flags. Each settable value has its own change event, raised by its setter.
 * OdswiezWszystkieDane re-raises all of these events except the anchor-point one, so listeners can
 * resynchronise. Anchor points announce a change only when added through DodajPunktZaczepienia;
 * replacing or editing the list directly raises nothing. Sprawdz never reports an error for a
 * note.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ALLARA.Model.Obrysowywanie
{
    public class Notatka : KlasaModelu
    {
        public delegate void TekstDelegate(object sender, EventArgs e);
        public delegate void LokalizacjaDelegate(object sender, EventArgs e);
        public delegate void DodanoPunktZaczepieniaDelegate(object sender, EventArgs e);
        public delegate void CzyNotatkaUkrytaDelegate(object sender, EventArgs e);
        public delegate void CzyNotatkaAktywnaDelegate(object sender, EventArgs e);

        public Notatka()
        {
        }

        /// <summary>
        /// Assigns the field directly, so no TekstChanged is raised; nothing could be subscribed
        /// yet anyway.
        /// </summary>
        public Notatka(string tekst)
        {
            this.tekst = tekst;
        }

        public Notatka(Point lokalizacja, string tekst)
        {
            // Goes through the property, which raises LokalizacjaChanged, but a freshly
            // constructed object has no handlers, so nothing is notified.
            this.Lokalizacja = lokalizacja;
            this.tekst = tekst;
        }

        /// <summary>
        /// Returns a copy with its own anchor-point list, so adding points to the copy leaves the
        /// original unchanged. The copy starts with no event subscribers.
        /// </summary>
        public Notatka Kopiuj()
        {
            Notatka k = new Notatka(tekst);
            // Set on the field rather than the property, so the copy raises no location event
            // here.
            k.lokalizacja = new Point(this.lokalizacja.X, this.lokalizacja.Y);
            k.CzyNotatkaAktywna = this.CzyNotatkaAktywna;
            k.CzyNotatkaUkryta = this.CzyNotatkaUkryta;
            k.punktyZaczepienia = new List<Point>();
            foreach (Point p in this.punktyZaczepienia)
            {
                k.punktyZaczepienia.Add(new Point(p.X, p.Y));
            }
            return k;
        }

        //-----------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------    
        private string tekst = "";
        public string Tekst
        {
            get { return tekst; }
            set
            {
                tekst = value;
                FireTekstChangedEvent(EventArgs.Empty);
            }
        }

        public event TekstDelegate TekstChanged;
        void FireTekstChangedEvent(EventArgs e)
        {
            // The null check skips raising when no handler is attached; every Fire method here
            // follows this pattern.
            if (TekstChanged != null)
                TekstChanged(this, e);
        }

        //-----------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------    
        private Point lokalizacja = new Point(0, 0);
        public Point Lokalizacja
        {
            get { return lokalizacja; }
            set
            {
                lokalizacja = value;
                FireLokalizacjaChangedEvent(EventArgs.Empty);
            }
        }

        public event LokalizacjaDelegate LokalizacjaChanged;
        void FireLokalizacjaChangedEvent(EventArgs e)
        {
            if (LokalizacjaChanged != null)
                LokalizacjaChanged(this, e);
        }

        //-----------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------  
        private List<Point> punktyZaczepienia = new List<Point>();
        /// <summary>
        /// Hands out the live list. Callers that add through it, or assign a new list, bypass
        /// DodanoPunktZaczepienia.
        /// </summary>
        public List<Point> PunktyZaczepienia
        {
            get { return punktyZaczepienia; }
            set
            {
                punktyZaczepienia = value;
            }
        }

        public event DodanoPunktZaczepieniaDelegate DodanoPunktZaczepienia;
        void FireDodanoPunktZaczepieniaEvent(EventArgs e)
        {
            if (DodanoPunktZaczepienia != null)
                DodanoPunktZaczepienia(this, e);
        }

        /// <summary>
        /// Appends the point, then raises DodanoPunktZaczepienia with empty args, so handlers must
        /// read the list to find the new point, which is last.
        /// </summary>
        public void DodajPunktZaczepienia(Point punkt)
        {
            punktyZaczepienia.Add(punkt);
            FireDodanoPunktZaczepieniaEvent(EventArgs.Empty);
        }

        //-----------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------    
        private bool czyNotatkaUkryta = false;
        public bool CzyNotatkaUkryta
        {
            get { return czyNotatkaUkryta; }
            set
            {
                // The event is raised even when the value is unchanged, as with every setter here.
                czyNotatkaUkryta = value;
                FireCzyNotatkaUkrytaChangedEvent(EventArgs.Empty);
            }
        }

        public event CzyNotatkaUkrytaDelegate CzyNotatkaUkrytaChanged;
        void FireCzyNotatkaUkrytaChangedEvent(EventArgs e)
        {
            if (CzyNotatkaUkrytaChanged != null)
                CzyNotatkaUkrytaChanged(this, e);
        }

        //-----------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------    
        private bool czyNotatkaAktywna = false;
        public bool CzyNotatkaAktywna
        {
            get { return czyNotatkaAktywna; }
            set
            {
                czyNotatkaAktywna = value;
                FireCzyNotatkaAktywnaChangedEvent(EventArgs.Empty);
            }
        }

        public event CzyNotatkaAktywnaDelegate CzyNotatkaAktywnaChanged;
        void FireCzyNotatkaAktywnaChangedEvent(EventArgs e)
        {
            if (CzyNotatkaAktywnaChanged != null)
                CzyNotatkaAktywnaChanged(this, e);
        }

        //-----------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------    
        internal override void OdswiezWszystkieDane()
        {
            FireTekstChangedEvent(EventArgs.Empty);
            FireLokalizacjaChangedEvent(EventArgs.Empty);
            FireCzyNotatkaUkrytaChangedEvent(EventArgs.Empty);
            FireCzyNotatkaAktywnaChangedEvent(EventArgs.Empty);
        }

        internal override string Sprawdz()
        {
            // A note has no required fields, so validation always passes with an empty string.
            return String.Empty;
        }
    }
}
