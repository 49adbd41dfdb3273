/*
 * PanelRoboczy holds the labels (EtykietaLokalu, EtykietaPomieszczenia, EtykietaPrzegrody,
 * EtykietaOtworu) and Notatka items drawn over a background page, along with scale, zoom and
 * per-layer visibility flags. For each label kind it tracks one active label and mirrors that
 * label's model object (Lokal, Pomieszczenie, Przegroda, Otwor) into a second active field,
 * raising change events so listeners can react. Changing Zoom rescales every stored point by the
 * ratio of the new zoom to the old one. Removal goes down the chain Lokal, Pomieszczenie,
 * Przegroda, Otwor, and the public entry point raises a single UsunietoEtykieteChanged event once
 * the whole subtree is gone. Kopiuj builds a copy of the panel with each item copied through its
 * own Kopiuj.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using ALLARA.Model;

namespace ALLARA.Model.Obrysowywanie
{
    /// <summary>
    /// Derives from KlasaModelu and overrides its OdswiezWszystkieDane and Sprawdz members further
    /// down.
    /// </summary>
    public class PanelRoboczy :  KlasaModelu
    {
        #region Metody publiczne i zdarzenia

        #region Obiekty i wspolna dla nich logika

        /// <summary>
        /// The setter swaps the list reference only: it does not reset AktywnaEtykietaLokalu and
        /// raises no event, so an active label can stay set even when it is not in the new list.
        /// </summary>
        private List<EtykietaLokalu> L_EtykietyLokali = new List<EtykietaLokalu>();
        public List<EtykietaLokalu> EtykietyLokali
        {
            get { return this.L_EtykietyLokali; }
            set { this.L_EtykietyLokali = value; }
        }

        /// <summary>
        /// Raised by the AktywnaEtykietaLokalu setter right after AktywnyLokalChanged, and also by
        /// OdswiezWszystkieDane.
        /// </summary>
        public delegate void AktywnaEtykietaLokaluDelegate(object sender, EventArgs e);
        public event AktywnaEtykietaLokaluDelegate AktywnaEtykietaLokaluChanged;
        /// <summary>
        /// Every Fire method in this class checks for subscribers first, because invoking a null
        /// event throws; handlers run synchronously inside the setter that fired them.
        /// </summary>
        private void FireAktywnaEtykietaLokaluChangedEvent(EventArgs e)
        {
            if (AktywnaEtykietaLokaluChanged != null)
                AktywnaEtykietaLokaluChanged(this, e);
        }

        public delegate void AktywnaEtykietaPomieszczeniaDelegate(object sender, EventArgs e);
        public event AktywnaEtykietaPomieszczeniaDelegate AktywnaEtykietaPomieszczeniaChanged;
        private void FireAktywnaEtykietaPomieszczeniaChangedEvent(EventArgs e)
        {
            if (AktywnaEtykietaPomieszczeniaChanged != null)
                AktywnaEtykietaPomieszczeniaChanged(this, e);
        }

        public delegate void AktywnaEtykietaPrzegrodyDelegate(object sender, EventArgs e);
        public event AktywnaEtykietaPrzegrodyDelegate AktywnaEtykietaPrzegrodyChanged;
        private void FireAktywnaEtykietaPrzegrodyChangedEvent(EventArgs e)
        {
            if (AktywnaEtykietaPrzegrodyChanged != null)
                AktywnaEtykietaPrzegrodyChanged(this, e);
        }

        public delegate void AktywnaEtykietaOtworuDelegate(object sender, EventArgs e);
        public event AktywnaEtykietaOtworuDelegate AktywnaEtykietaOtworuChanged;
        private void FireAktywnaEtykietaOtworuChangedEvent(EventArgs e)
        {
            if (AktywnaEtykietaOtworuChanged != null)
                AktywnaEtykietaOtworuChanged(this, e);
        }

        /// <summary>
        /// Copies the scalar settings first, then rebuilds each list with per-item Kopiuj calls.
        /// Skala is assigned before CzySkalaUstawiona because the Skala setter forces the flag to
        /// true; the next line restores the source's real flag. Assigning Zoom runs
        /// ZoomPolozeniaElementow on the new panel while its lists are still empty, so nothing
        /// moves; staryZoom is then overwritten directly.
        /// </summary>
        public PanelRoboczy Kopiuj()
        {
            PanelRoboczy Kopia = new PanelRoboczy();
            Kopia.Nazwa = Nazwa;
            Kopia.OryginalnaSciezkaDoPlikuPodkladu = OryginalnaSciezkaDoPlikuPodkladu;
            Kopia.SciezkaDoPlikuPodkladu = SciezkaDoPlikuPodkladu;
            Kopia.NumerStronyPodkladu = NumerStronyPodkladu;
            Kopia.Skala = Skala;
            Kopia.CzySkalaUstawiona = CzySkalaUstawiona;
            Kopia.Zoom = Zoom;
            Kopia.staryZoom = this.staryZoom;
            // The copy gets the same bool array instance, not a new one, so a later
            // UstawWidocznoscWarstwy on either panel changes the flags seen by both.
            Kopia.WidocznoscWarstw = WidocznoscWarstw;

            // The new panel starts with fresh empty lists. These are replaced again here so the
            // copy's lists are distinct objects from this panel's lists.
            Kopia.L_EtykietyLokali = new List<EtykietaLokalu>();
            Kopia.L_EtykietyPomieszczen = new List<EtykietaPomieszczenia>();
            Kopia.L_EtykietyPrzegrod = new List<EtykietaPrzegrody>();
            Kopia.L_EtykietyOtworow = new List<EtykietaOtworu>();
            Kopia.L_Notatki = new List<Notatka>();

            foreach (EtykietaLokalu eLokal in this.L_EtykietyLokali)
            {
                EtykietaLokalu eKopia = eLokal.Kopiuj();
                Kopia.L_EtykietyLokali.Add(eKopia);
                // The active label is matched with == while copying, and the matching copy becomes
                // the copy's active label. If the active label is not in the list, the copy's
                // active label stays null. Setting it raises the copy's events, and a brand-new
                // panel has no subscribers yet.
                if (eLokal == AktywnaEtykietaLokalu) Kopia.AktywnaEtykietaLokalu = eKopia;
            }
            foreach (EtykietaPomieszczenia ePom in this.L_EtykietyPomieszczen)
            {
                EtykietaPomieszczenia eKopia = ePom.Kopiuj();
                Kopia.L_EtykietyPomieszczen.Add(eKopia);
                if (ePom == AktywnaEtykietaPomieszczenia) Kopia.AktywnaEtykietaPomieszczenia = eKopia;
            }
            foreach (EtykietaPrzegrody ePrzeg in this.L_EtykietyPrzegrod)
            {
                EtykietaPrzegrody eKopia = ePrzeg.Kopiuj();
                Kopia.L_EtykietyPrzegrod.Add(eKopia);
                if (ePrzeg == AktywnaEtykietaPrzegrody) Kopia.AktywnaEtykietaPrzegrody = eKopia;
            }
            foreach (EtykietaOtworu eOtw in this.L_EtykietyOtworow)
            {
                EtykietaOtworu eKopia = eOtw.Kopiuj();
                Kopia.L_EtykietyOtworow.Add(eKopia);
                if (eOtw == AktywnaEtykietaOtworu) Kopia.AktywnaEtykietaOtworu = eKopia;
            }
            foreach (Notatka n in this.L_Notatki)
            {
                Notatka nKopia = n.Kopiuj();
                Kopia.L_Notatki.Add(nKopia);
                // AktywnaNotatka raises no event, so this only sets the field and clears nothing
                // on the copy.
                if (n == AktywnaNotatka) Kopia.AktywnaNotatka = nKopia;
            }

            return Kopia;
        }

        #endregion

        #region Ogolne parametry obrazu

        private string nazwa = "";
        public string Nazwa
        {
            get { return this.nazwa; }
            set { this.nazwa = value; }
        }

        private string oryginalnaSciezkaDoPlikuPodkladu = "";
        public string OryginalnaSciezkaDoPlikuPodkladu
        {
            get { return this.oryginalnaSciezkaDoPlikuPodkladu; }
            set { this.oryginalnaSciezkaDoPlikuPodkladu = value; }
        }

        private string sciezkaDoPlikuPodkladu = "";
        public string SciezkaDoPlikuPodkladu
        {
            get { return this.sciezkaDoPlikuPodkladu; }
            set { this.sciezkaDoPlikuPodkladu = value; }
        }

        private Int32 numerStronyPodkladu = 0;
        public Int32 NumerStronyPodkladu
        {
            get { return this.numerStronyPodkladu; }
            set { this.numerStronyPodkladu = value; }
        }

        /// <summary>
        /// Stays 0 and CzySkalaUstawiona stays false until Skala is assigned.
        /// </summary>
        private decimal skala = 0.0M;

        private bool czySkalaUstawiona = false;
        public bool CzySkalaUstawiona
        {
            get { return this.czySkalaUstawiona; }
            set { this.czySkalaUstawiona = value; }
        }

        /// <summary>
        /// Any assignment marks the scale as set, including 0. CzySkalaUstawiona can be set back to
        /// false on its own without touching the value.
        /// </summary>
        public decimal Skala
        {
            get { return this.skala; }
            set
            {
                this.skala = value;
                this.czySkalaUstawiona = true;
            }
        }

        /// <summary>
        /// Treated as a percentage (100 means 1:1). The setter records the previous value and
        /// immediately moves every element, so it is the single place where the two zoom fields
        /// change together.
        /// </summary>
        private Int32 zoom = 100;
        public Int32 Zoom
        {
            get { return this.zoom; }
            set
            {
                // staryZoom must be updated before calling ZoomPolozeniaElementow, because the
                // ratio there is new / old. Assigning the same value gives a ratio of exactly 1
                // and leaves the points where they are.
                this.staryZoom = this.zoom;
                this.zoom = value;
                this.ZoomPolozeniaElementow();
            }
        }

        // funkcja pozwala na dynamiczne przesuwanie kropek poprzez zooma
        private Int32 staryZoom = 100;
        /// <summary>
        /// Moves every label position and attachment point, partition measuring-line points and
        /// note points by the ratio of the current zoom to the previous one. The points are stored
        /// in screen scale, so they have to be rescaled each time Zoom changes.
        /// </summary>
        private void ZoomPolozeniaElementow()
        {
            // Example: from 100 to 150 the ratio is 1.5f / 1.0f = 1.5, so the point (40, 21)
            // becomes (60, 31) because 31.5 is truncated. Going back to 100 uses a ratio of about
            // 0.6667 and gives (40, 20), so truncation can drift points by a pixel over round
            // trips. The previous zoom must be nonzero for the ratio to be finite.
            float zoomPoPrzeskalowaniu = this.zoom / 100f / (this.staryZoom / 100f);

            foreach (EtykietaLokalu e in this.L_EtykietyLokali)
            {
                // Position is read through Lokalizacja and written through LokalizacjaBezZdarzen;
                // the attachment point is scaled with the same ratio so the label and its anchor
                // stay together.
                e.LokalizacjaBezZdarzen = new Point(
                    (int)(e.Lokalizacja.X * zoomPoPrzeskalowaniu),
                    (int)(e.Lokalizacja.Y * zoomPoPrzeskalowaniu));

                e.PunktZaczepienia = new Point(
                    (int)(e.PunktZaczepienia.X * zoomPoPrzeskalowaniu),
                    (int)(e.PunktZaczepienia.Y * zoomPoPrzeskalowaniu));
            }
            foreach (EtykietaPomieszczenia e in this.L_EtykietyPomieszczen)
            {
                e.LokalizacjaBezZdarzen = new Point(
                    (int)(e.Lokalizacja.X * zoomPoPrzeskalowaniu),
                    (int)(e.Lokalizacja.Y * zoomPoPrzeskalowaniu));

                e.PunktZaczepienia = new Point(
                    (int)(e.PunktZaczepienia.X * zoomPoPrzeskalowaniu),
                    (int)(e.PunktZaczepienia.Y * zoomPoPrzeskalowaniu));
            }
            foreach (EtykietaPrzegrody e in this.L_EtykietyPrzegrod)
            {
                e.LokalizacjaBezZdarzen = new Point(
                    (int)(e.Lokalizacja.X * zoomPoPrzeskalowaniu),
                    (int)(e.Lokalizacja.Y * zoomPoPrzeskalowaniu));

                e.PunktZaczepienia = new Point(
                    (int)(e.PunktZaczepienia.X * zoomPoPrzeskalowaniu),
                    (int)(e.PunktZaczepienia.Y * zoomPoPrzeskalowaniu));

                // Only partition labels carry measuring lines, and each of their points is scaled
                // too. Point is a value type, so each element is replaced with a new Point through
                // the indexer instead of being edited in place.
                foreach (LiniaPomiaru l in e.LiniePomiaru)
                {
                    for (Int32 i = 0; i < l.Punkty.Count; i++)
                    {
                        l.Punkty[i] = new Point(
                            (int)(l.Punkty[i].X * zoomPoPrzeskalowaniu),
                            (int)(l.Punkty[i].Y * zoomPoPrzeskalowaniu));
                    }
                }
            }
            foreach (EtykietaOtworu e in this.L_EtykietyOtworow)
            {
                e.LokalizacjaBezZdarzen = new Point(
                    (int)(e.Lokalizacja.X * zoomPoPrzeskalowaniu),
                    (int)(e.Lokalizacja.Y * zoomPoPrzeskalowaniu));

                e.PunktZaczepienia = new Point(
                    (int)(e.PunktZaczepienia.X * zoomPoPrzeskalowaniu),
                    (int)(e.PunktZaczepienia.Y * zoomPoPrzeskalowaniu));
            }
            // Notes are written through Lokalizacja directly and can have several attachment
            // points, each of which is rescaled.
            foreach (Notatka n in this.L_Notatki)
            {
                n.Lokalizacja = new Point(
                    (int)(n.Lokalizacja.X * zoomPoPrzeskalowaniu),
                    (int)(n.Lokalizacja.Y * zoomPoPrzeskalowaniu));

                for (Int32 i = 0; i < n.PunktyZaczepienia.Count; i++)
                {
                    n.PunktyZaczepienia[i] = new Point(
                        (int)(n.PunktyZaczepienia[i].X * zoomPoPrzeskalowaniu),
                        (int)(n.PunktyZaczepienia[i].Y * zoomPoPrzeskalowaniu));
                }
            }
        }

        #endregion

        #region Widocznosc warstw rysunku (podkladu, etykiet przegrod, etykiet lokali, itp...)

        /// <summary>
        /// One flag per RodzajeWarstwRzutu name, indexed by (int) of the enum value, so the enum
        /// values must run from 0 to count−1. The flags start false and the constructor sets them
        /// all to true.
        /// </summary>
        private bool[] widocznoscWarstw = new bool[Enum.GetNames(typeof(RodzajeWarstwRzutu)).Length];
        public bool[] WidocznoscWarstw
        {
            get { return this.widocznoscWarstw; }
            set { this.widocznoscWarstw = value; }
        }

        /// <summary>
        /// The loop bound comes from the enum name count, not from the array length. It is called
        /// from the constructor only.
        /// </summary>
        private void UstawWszystkieWarstwyJakoWidoczne()
        {
            for (Int32 i = 0; i < Enum.GetNames(typeof(RodzajeWarstwRzutu)).Length; i++)
            {
                this.widocznoscWarstw[i] = true;
            }
        }

        /// <summary>
        /// Stores the flag, then pushes the hidden state onto the items that currently belong to
        /// that layer. Items added later are not affected by this call. Only the LiniePomiaru and
        /// Podklad cases raise an event; any enum value without a case just stores the flag.
        /// </summary>
        public void UstawWidocznoscWarstwy(RodzajeWarstwRzutu rodzajWarstwy, bool czyWidoczna)
        {
            this.widocznoscWarstw[(int)rodzajWarstwy] = czyWidoczna;

            switch (rodzajWarstwy)
            {
                // A visible layer gives CzyNotatkaUkryta = false, so the item flags always hold
                // the inverse of czyWidoczna.
                case RodzajeWarstwRzutu.Notatki:
                    foreach (Notatka n in this.L_Notatki)
                    {
                        n.CzyNotatkaUkryta = !czyWidoczna;
                    }
                    break;
                // Applies to every partition label whatever its kind, unlike the per-kind
                // partition layers below.
                case RodzajeWarstwRzutu.LiniePomiaru:
                    foreach (EtykietaPrzegrody e in this.L_EtykietyPrzegrod)
                    {
                        e.CzyLiniePomiaruUkryte = !czyWidoczna;
                    }
                    this.FireWidocznoscLiniPomiaruChangedEvent(EventArgs.Empty);
                    break;
                // No item in this class stands for the background, so the only effect besides the
                // stored flag is the event for listeners.
                case RodzajeWarstwRzutu.Podklad:
                    this.FireWidocznoscPodkladuChangedEvent(EventArgs.Empty);
                    break;
                case RodzajeWarstwRzutu.Lokale:
                    foreach (EtykietaLokalu e in this.L_EtykietyLokali)
                    {
                        e.CzyEtykietaUkryta = !czyWidoczna;
                    }
                    break;
                case RodzajeWarstwRzutu.Otwory:
                    foreach (EtykietaOtworu e in this.L_EtykietyOtworow)
                    {
                        e.CzyEtykietaUkryta = !czyWidoczna;
                    }
                    break;
                case RodzajeWarstwRzutu.Pomieszczenia:
                    foreach (EtykietaPomieszczenia e in this.L_EtykietyPomieszczen)
                    {
                        e.CzyEtykietaUkryta = !czyWidoczna;
                    }
                    break;
                // The five partition layers share one list and filter it by
                // RodzajEtykietyPrzegrody(). Hiding Dach, for example, leaves floor, wall and
                // ceiling partition labels untouched.
                case RodzajeWarstwRzutu.PrzegrodyDachy:
                    
                    foreach (EtykietaPrzegrody e in this.L_EtykietyPrzegrod)
                    {
                        if (RodzajeEtykietPrzegrod.Dach == e.RodzajEtykietyPrzegrody())
                        {
                            e.CzyEtykietaUkryta = !czyWidoczna;
                        }
                    }
                    break;
                case RodzajeWarstwRzutu.PrzegrodyPodlogi:

                    foreach (EtykietaPrzegrody e in this.L_EtykietyPrzegrod)
                    {
                        if (RodzajeEtykietPrzegrod.Podloga == e.RodzajEtykietyPrzegrody())
                        {
                            e.CzyEtykietaUkryta = !czyWidoczna;
                        }
                    }
                    break;
                case RodzajeWarstwRzutu.PrzegrodyScianyWewnetrzne:

                    foreach (EtykietaPrzegrody e in this.L_EtykietyPrzegrod)
                    {
                        if (RodzajeEtykietPrzegrod.ScianaWewnetrzna == e.RodzajEtykietyPrzegrody())
                        {
                            e.CzyEtykietaUkryta = !czyWidoczna;
                        }
                    }
                    break;
                case RodzajeWarstwRzutu.PrzegrodyScianyZewnetrzne:

                    foreach (EtykietaPrzegrody e in this.L_EtykietyPrzegrod)
                    {
                        if (RodzajeEtykietPrzegrod.ScianaZewnetrzna == e.RodzajEtykietyPrzegrody())
                        {
                            e.CzyEtykietaUkryta = !czyWidoczna;
                        }
                    }
                    break;
                case RodzajeWarstwRzutu.PrzegrodyStropy:

                    foreach (EtykietaPrzegrody e in this.L_EtykietyPrzegrod)
                    {
                        if (RodzajeEtykietPrzegrod.Strop == e.RodzajEtykietyPrzegrody())
                        {
                            e.CzyEtykietaUkryta = !czyWidoczna;
                        }
                    }
                    break;
            }
        }

        public delegate void WidocznoscPodkladuDelegate(object sender, EventArgs e);
        public event WidocznoscPodkladuDelegate WidocznoscPodkladuChanged;
        private void FireWidocznoscPodkladuChangedEvent(EventArgs e)
        {
            if (WidocznoscPodkladuChanged != null)
                WidocznoscPodkladuChanged(this, e);
        }

        public delegate void WidocznoscLiniPomiaruDelegate(object sender, EventArgs e);
        public event WidocznoscLiniPomiaruDelegate WidocznoscLiniPomiaruChanged;
        private void FireWidocznoscLiniPomiaruChangedEvent(EventArgs e)
        {
            if (WidocznoscLiniPomiaruChanged != null)
                WidocznoscLiniPomiaruChanged(this, e);
        }

        #endregion

        #region Obiekty aktywne

        /// <summary>
        /// The four active label fields are changed through their properties. Those properties keep
        /// the matching aktywny model field in step and raise both events.
        /// </summary>
        private EtykietaLokalu
            aktywnaEtykietaLokalu = null;

        private EtykietaPomieszczenia
            aktywnaEtykietaPomieszczenia = null;

        private EtykietaPrzegrody
            aktywnaEtykietaPrzegrody = null;

        private EtykietaOtworu
            aktywnaEtykietaOtworu = null;

        /// <summary>
        /// Pairs the active label with the active Lokal; AktywnyLokal's setter routes back through
        /// here when it finds a matching label.
        /// </summary>
        public EtykietaLokalu AktywnaEtykietaLokalu
        {
            get
            {
                return this.aktywnaEtykietaLokalu;
            }

            set
            {
                // Only a previous label that differs from the new value is marked inactive, so
                // reassigning the same label keeps its flag. This setter never sets
                // CzyEtykietaAktywna to true on the new label.
                if (this.aktywnaEtykietaLokalu != null && value != this.aktywnaEtykietaLokalu)
                {
                    this.aktywnaEtykietaLokalu.CzyEtykietaAktywna = false;
                }

                // The label is stored before the model field is derived from it, so handlers of
                // both events below see a consistent pair.
                this.aktywnaEtykietaLokalu = value;

                if (null != value)
                {
                    this.aktywnyLokal = value.Lokal;
                }
                else
                {
                    this.aktywnyLokal = null;
                }

                // Order is fixed: the model-object event fires first, then the label event. Both
                // fire on every assignment, even when the value has not changed.
                this.FireAktywnyLokalChangedEvent(EventArgs.Empty);
                this.FireAktywnaEtykietaLokaluChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same pattern as AktywnaEtykietaLokalu: clears the previous label's flag, mirrors
        /// value.Pomieszczenie (or null) into aktywnePomieszczenie, then raises
        /// AktywnePomieszczenieChanged before AktywnaEtykietaPomieszczeniaChanged.
        /// </summary>
        public EtykietaPomieszczenia AktywnaEtykietaPomieszczenia
        {
            get
            {
                return this.aktywnaEtykietaPomieszczenia;
            }

            set
            {
                if (this.aktywnaEtykietaPomieszczenia != null && value != this.aktywnaEtykietaPomieszczenia)
                {
                    this.aktywnaEtykietaPomieszczenia.CzyEtykietaAktywna = false;
                }

                this.aktywnaEtykietaPomieszczenia = value;
                
                if (null != value)
                {
                    this.aktywnePomieszczenie = value.Pomieszczenie;
                }
                else
                {
                    this.aktywnePomieszczenie = null;
                }

                this.FireAktywnePomieszczenieChangedEvent(EventArgs.Empty);
                this.FireAktywnaEtykietaPomieszczeniaChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same pattern as the other active-label setters, mirroring value.Przegroda into
        /// aktywnaPrzegroda.
        /// </summary>
        public EtykietaPrzegrody AktywnaEtykietaPrzegrody
        {
            get
            {
                return this.aktywnaEtykietaPrzegrody;
            }

            set
            {
                if (this.aktywnaEtykietaPrzegrody != null && value != this.aktywnaEtykietaPrzegrody)
                {
                    this.aktywnaEtykietaPrzegrody.CzyEtykietaAktywna = false;
                }

                this.aktywnaEtykietaPrzegrody = value;
                if (null != value)
                {
                    this.aktywnaPrzegroda = value.Przegroda;
                }
                else
                {
                    this.aktywnaPrzegroda = null;
                }

                this.FireAktywnaPrzegrodaChangedEvent(EventArgs.Empty);
                this.FireAktywnaEtykietaPrzegrodyChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same pattern as the other active-label setters, mirroring value.Otwor into aktywnyOtwor.
        /// </summary>
        public EtykietaOtworu AktywnaEtykietaOtworu
        {
            get
            {
                return this.aktywnaEtykietaOtworu;
            }

            set
            {
                if (this.aktywnaEtykietaOtworu != null && value != this.aktywnaEtykietaOtworu)
                {
                    this.aktywnaEtykietaOtworu.CzyEtykietaAktywna = false;
                }

                this.aktywnaEtykietaOtworu = value;

                if (null != value)
                {
                    this.aktywnyOtwor = value.Otwor;
                }
                else
                {
                    this.aktywnyOtwor = null;
                }

                this.FireAktywnyOtworChangedEvent(EventArgs.Empty);
                this.FireAktywnaEtykietaOtworuChangedEvent(EventArgs.Empty);
            }
        }

        #endregion

        #region Obiekty widoczne pomocniczo

        private Lokal aktywnyLokal = null;

        /// <summary>
        /// Setting the model object selects the first label in EtykietyLokali whose Lokal is ==
        /// value, through AktywnaEtykietaLokalu, which sets aktywnyLokal and raises both events.
        /// </summary>
        public Lokal AktywnyLokal
        {
            get
            {
                return this.aktywnyLokal;
            }

            set
            {
                bool ZnalezionoAktywny = false;

                foreach (EtykietaLokalu e in this.EtykietyLokali)
                {
                    if (e.Lokal == value)
                    {
                        this.AktywnaEtykietaLokalu = e;
                        ZnalezionoAktywny = true;
                        break;
                    }
                }

                // When no label matches (an empty list, for example), the active label is cleared
                // first, which fires AktywnyLokalChanged with a null aktywnyLokal. The value is
                // then stored and AktywnyLokalChanged fires a second time. A null value matches
                // any label whose Lokal is null.
                if (!ZnalezionoAktywny)
                {
                    this.AktywnaEtykietaLokalu = null;
                    this.aktywnyLokal = value;
                    FireAktywnyLokalChangedEvent(EventArgs.Empty);
                }
            }
        }

        public delegate void AktywnyLokalDelegate(object sender, EventArgs e);
        public event AktywnyLokalDelegate AktywnyLokalChanged;
        private void FireAktywnyLokalChangedEvent(EventArgs e)
        {
            if (AktywnyLokalChanged != null)
                AktywnyLokalChanged(this, e);
        }

        private Pomieszczenie aktywnePomieszczenie = null;

        /// <summary>
        /// Same lookup as AktywnyLokal over EtykietyPomieszczen. In the not-found case
        /// AktywnePomieszczenieChanged fires twice, first while the field is null and then with the
        /// value.
        /// </summary>
        public Pomieszczenie AktywnePomieszczenie
        {
            get
            {
                return this.aktywnePomieszczenie;
            }

            set
            {
                bool ZnalezionoAktywny = false;

                foreach (EtykietaPomieszczenia e in this.EtykietyPomieszczen)
                {
                    if (e.Pomieszczenie == value)
                    {
                        this.AktywnaEtykietaPomieszczenia = e;
                        ZnalezionoAktywny = true;
                        break;
                    }
                }

                if (!ZnalezionoAktywny)
                {
                    this.AktywnaEtykietaPomieszczenia = null;
                    this.aktywnePomieszczenie = value;
                    FireAktywnePomieszczenieChangedEvent(EventArgs.Empty);
                }
            }
        }

        public delegate void AktywnePomieszczenieDelegate(object sender, EventArgs e);
        public event AktywnePomieszczenieDelegate AktywnePomieszczenieChanged;
        private void FireAktywnePomieszczenieChangedEvent(EventArgs e)
        {
            if (AktywnePomieszczenieChanged != null)
                AktywnePomieszczenieChanged(this, e);
        }

        private Przegroda aktywnaPrzegroda = null;

        /// <summary>
        /// Same lookup as AktywnyLokal over EtykietyPrzegrod. In the not-found case
        /// AktywnaPrzegrodaChanged fires twice.
        /// </summary>
        public Przegroda AktywnaPrzegroda
        {
            get
            {
                return this.aktywnaPrzegroda;
            }

            set
            {
                bool ZnalezionoAktywny = false;

                foreach (EtykietaPrzegrody e in this.EtykietyPrzegrod)
                {
                    if (e.Przegroda == value)
                    {
                        this.AktywnaEtykietaPrzegrody = e;
                        ZnalezionoAktywny = true;
                        break;
                    }
                }

                if (!ZnalezionoAktywny)
                {
                    this.AktywnaEtykietaPrzegrody = null;
                    this.aktywnaPrzegroda = value;
                    FireAktywnaPrzegrodaChangedEvent(EventArgs.Empty);
                }
            }
        }

        public delegate void AktywnaPrzegrodaDelegate(object sender, EventArgs e);
        public event AktywnaPrzegrodaDelegate AktywnaPrzegrodaChanged;
        private void FireAktywnaPrzegrodaChangedEvent(EventArgs e)
        {
            if (AktywnaPrzegrodaChanged != null)
                AktywnaPrzegrodaChanged(this, e);
        }

        private Otwor aktywnyOtwor = null;

        /// <summary>
        /// Same lookup as AktywnyLokal over EtykietyOtworow. In the not-found case
        /// AktywnyOtworChanged fires twice.
        /// </summary>
        public Otwor AktywnyOtwor
        {
            get
            {
                return this.aktywnyOtwor;
            }

            set
            {
                bool ZnalezionoAktywny = false;

                foreach (EtykietaOtworu e in this.EtykietyOtworow)
                {
                    if (e.Otwor == value)
                    {
                        this.AktywnaEtykietaOtworu = e;
                        ZnalezionoAktywny = true;
                        break;
                    }
                }

                if (!ZnalezionoAktywny)
                {
                    this.AktywnaEtykietaOtworu = null;
                    this.aktywnyOtwor = value;
                    FireAktywnyOtworChangedEvent(EventArgs.Empty);
                }
            }
        }

        public delegate void AktywnyOtworDelegate(object sender, EventArgs e);
        public event AktywnyOtworDelegate AktywnyOtworChanged;
        private void FireAktywnyOtworChangedEvent(EventArgs e)
        {
            if (AktywnyOtworChanged != null)
                AktywnyOtworChanged(this, e);
        }

        #endregion

        #endregion

        #region Metody prywatne i zdarzenia

        private List<EtykietaPomieszczenia> L_EtykietyPomieszczen = new List<EtykietaPomieszczenia>();
        public List<EtykietaPomieszczenia> EtykietyPomieszczen
        {
            get { return this.L_EtykietyPomieszczen; }
            // As with EtykietyLokali, replacing the list does not touch the active label or raise
            // events.
            set { this.L_EtykietyPomieszczen = value; }
        }

        private List<EtykietaPrzegrody> L_EtykietyPrzegrod = new List<EtykietaPrzegrody>();
        public List<EtykietaPrzegrody> EtykietyPrzegrod
        {
            get { return this.L_EtykietyPrzegrod; }
            set { this.L_EtykietyPrzegrod = value; }
        }

        private List<EtykietaOtworu> L_EtykietyOtworow = new List<EtykietaOtworu>();
        public List<EtykietaOtworu> EtykietyOtworow
        {
            get { return this.L_EtykietyOtworow; }
            set { this.L_EtykietyOtworow = value; }
        }

        private List<Notatka> L_Notatki = new List<Notatka>();
        public List<Notatka> Notatki
        {
            get { return this.L_Notatki; }
            set { this.L_Notatki = value; }
        }

        /// <summary>
        /// Raises DodanoNotatke after adding the note. Adding through the Notatki list directly
        /// raises nothing, and neither path applies the current Notatki layer visibility to the new
        /// note.
        /// </summary>
        public void DodajNotatke(Notatka notatka)
        {
            this.L_Notatki.Add(notatka);
            this.FireDodanoNotatkeEvent(EventArgs.Empty);
        }

        public delegate void DodanoNotatkeDelegate(object sender, EventArgs e);
        public event DodanoNotatkeDelegate DodanoNotatke;
        private void FireDodanoNotatkeEvent(EventArgs e)
        {
            if (DodanoNotatke != null)
                DodanoNotatke(this, e);
        }

        /// <summary>
        /// Unlike the label properties, this raises no event and mirrors no model object. It only
        /// clears CzyNotatkaAktywna on a different previous note.
        /// </summary>
        private Notatka aktywnaNotatka = null;
        public Notatka AktywnaNotatka
        {
            get
            {
                return this.aktywnaNotatka;
            }

            set
            {
                if (this.aktywnaNotatka != null && value != this.aktywnaNotatka)
                {
                    this.aktywnaNotatka.CzyNotatkaAktywna = false;
                }

                this.aktywnaNotatka = value;
            }
        }

        #region Nadpisanie metod abstrakcyjnych klasy bazowej

        /// <summary>
        /// Starts with every layer visible, so WidocznoscWarstw reads true for every layer until
        /// UstawWidocznoscWarstwy is called.
        /// </summary>
        public PanelRoboczy()
        {
            this.UstawWszystkieWarstwyJakoWidoczne();
        }

        /// <summary>
        /// Re-raises all eight active-item events without changing any state, so listeners can
        /// redraw from the current values: the four label events first, then the four model-object
        /// events.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireAktywnaEtykietaLokaluChangedEvent(EventArgs.Empty);
            FireAktywnaEtykietaPomieszczeniaChangedEvent(EventArgs.Empty);
            FireAktywnaEtykietaPrzegrodyChangedEvent(EventArgs.Empty);
            FireAktywnaEtykietaOtworuChangedEvent(EventArgs.Empty);

            FireAktywnyLokalChangedEvent(EventArgs.Empty);
            FireAktywnePomieszczenieChangedEvent(EventArgs.Empty);
            FireAktywnaPrzegrodaChangedEvent(EventArgs.Empty);
            FireAktywnyOtworChangedEvent(EventArgs.Empty);
        }
 
        /// <summary>
        /// Returns string.Empty every time; this class reports no problems to its caller.
        /// </summary>
        internal override string Sprawdz()
        {
            return string.Empty;
        }

        #endregion

        #region Zdarzenia odpowiadajace na usuniecie obiektu

        /// <summary>
        /// Raised at most once per public UsunEtykietyPowiazaneZ... call, and only when that call
        /// removed at least one label anywhere in the cascade.
        /// </summary>
        public delegate void UsunietoEtykieteDelegate(object sender, EventArgs e);
        public event UsunietoEtykieteDelegate UsunietoEtykieteChanged;

        protected void FireUsunietoEtykieteEvent(EventArgs e)
        {
            if (this.UsunietoEtykieteChanged != null)
                this.UsunietoEtykieteChanged(this, e);
        }

        #region Pomocnicze usuniecia

        #region Otwor

        /// <summary>
        /// The public/BezNotyfikacji split lets the cascading removals add their counts together
        /// and raise one event at the top instead of one per level.
        /// </summary>
        public void UsunEtykietyPowiazaneZOtworem(Otwor otwor)
        {
            int liczba = this.UsunEtykietyPowiazaneZOtworemBezNotyfikacji(otwor);

            if (0 < liczba)
            {
                this.FireUsunietoEtykieteEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Clears the active opening label if it belongs to otwor; that setter raises its own
        /// active-change events even when nothing is removed. Labels are collected first and
        /// removed in a second pass, because removing from a List while enumerating it with foreach
        /// throws InvalidOperationException.
        /// </summary>
        private int UsunEtykietyPowiazaneZOtworemBezNotyfikacji(Otwor otwor)
        {
            List<EtykietaOtworu> doUsuniecia = new List<EtykietaOtworu>();

            if (null != this.AktywnaEtykietaOtworu)
            {
                if (this.AktywnaEtykietaOtworu.Otwor == otwor)
                {
                    this.AktywnaEtykietaOtworu = null;
                }
            }

            foreach (EtykietaOtworu eotw in this.EtykietyOtworow)
            {
                if (eotw.Otwor == otwor)
                {
                    doUsuniecia.Add(eotw);
                }
            }

            foreach (EtykietaOtworu o in doUsuniecia)
            {
                this.EtykietyOtworow.Remove(o);
            }

            // The count covers opening labels only. Zero tells the caller not to raise
            // UsunietoEtykieteChanged.
            return doUsuniecia.Count;
        }

        #endregion

        #region Przegroda

        public void UsunEtykietyPowiazaneZPrzegroda(Przegroda przegroda)
        {
            int liczba = this.UsunEtykietyPowiazaneZPrzegrodaBezNotyfikacji(przegroda);

            if (0 < liczba)
            {
                this.FireUsunietoEtykieteEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Removes the partition's labels, then the labels of each opening in przegroda.Otwory.
        /// Example: 2 partition labels plus 3 openings with one label each returns 5. przegroda
        /// must be non-null because its Otwory are enumerated.
        /// </summary>
        private int UsunEtykietyPowiazaneZPrzegrodaBezNotyfikacji(Przegroda przegroda)
        {
            List<EtykietaPrzegrody> doUsuniecia = new List<EtykietaPrzegrody>();
            int liczba = 0;

            // Clears the active partition label first, so the active fields never point at a label
            // that is about to be removed.
            if (null != this.AktywnaEtykietaPrzegrody)
            {
                if (this.AktywnaEtykietaPrzegrody.Przegroda == przegroda)
                {
                    this.AktywnaEtykietaPrzegrody = null;
                }
            }

            foreach (EtykietaPrzegrody eprz in this.EtykietyPrzegrod)
            {
                if (eprz.Przegroda == przegroda)
                {
                    doUsuniecia.Add(eprz);
                }
            }

            foreach (EtykietaPrzegrody eprz in doUsuniecia)
            {
                this.EtykietyPrzegrod.Remove(eprz);
            }

            liczba = doUsuniecia.Count;

            foreach (Otwor o in przegroda.Otwory)
            {
                liczba = liczba + this.UsunEtykietyPowiazaneZOtworemBezNotyfikacji(o);
            }

            return liczba;
        }

        #endregion


        #region Pomieszczenie

        public void UsunEtykietyPowiazaneZPomieszczeniem(Pomieszczenie pomieszczenie)
        {
            int liczba = this.UsunEtykietyPowiazaneZPomieszczeniemBezNotyfikacji(pomieszczenie);

            if (0 < liczba)
            {
                this.FireUsunietoEtykieteEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Removes the room's labels, then goes down through each Przegroda in
        /// pomieszczenie.Przegrody, which in turn removes their opening labels. The returned count
        /// is the total over all levels, and pomieszczenie must be non-null.
        /// </summary>
        private int UsunEtykietyPowiazaneZPomieszczeniemBezNotyfikacji(Pomieszczenie pomieszczenie)
        {
            List<EtykietaPomieszczenia> doUsuniecia = new List<EtykietaPomieszczenia>();
            int liczba = 0;

            if (null != this.AktywnaEtykietaPomieszczenia)
            {
                if (this.AktywnaEtykietaPomieszczenia.Pomieszczenie == pomieszczenie)
                {
                    this.AktywnaEtykietaPomieszczenia = null;
                }
            }

            foreach (EtykietaPomieszczenia epom in this.EtykietyPomieszczen)
            {
                if (epom.Pomieszczenie == pomieszczenie)
                {
                    doUsuniecia.Add(epom);
                }
            }

            foreach (EtykietaPomieszczenia epom in doUsuniecia)
            {
                this.EtykietyPomieszczen.Remove(epom);
            }

            liczba = doUsuniecia.Count;

            foreach (Przegroda p in pomieszczenie.Przegrody)
            {
                liczba = liczba + this.UsunEtykietyPowiazaneZPrzegrodaBezNotyfikacji(p);
            }

            return liczba;
        }

        #endregion

        #region Lokal

        /// <summary>
        /// Top of the cascade: removing a Lokal also removes labels of its rooms, their partitions
        /// and those partitions' openings, and then raises a single removal event if anything went.
        /// </summary>
        public void UsunEtykietyPowiazaneZLokalem(Lokal lokal)
        {
            int liczba = this.UsunEtykietyPowiazaneZLokalemBezNotyfikacji(lokal);

            if (0 < liczba)
            {
                this.FireUsunietoEtykieteEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same collect-then-remove pattern as the other levels. lokal must be non-null because
        /// lokal.Pomieszczenia is enumerated, and the result sums the lokal's own labels with the
        /// counts returned for each room.
        /// </summary>
        private int UsunEtykietyPowiazaneZLokalemBezNotyfikacji(Lokal lokal)
        {
            List<EtykietaLokalu> doUsuniecia = new List<EtykietaLokalu>();
            int liczba = 0;

            if (null != this.AktywnaEtykietaLokalu)
            {
                if (this.AktywnaEtykietaLokalu.Lokal == lokal)
                {
                    this.AktywnaEtykietaLokalu = null;
                }
            }

            foreach (EtykietaLokalu elok in this.EtykietyLokali)
            {
                if (elok.Lokal == lokal)
                {
                    doUsuniecia.Add(elok);
                }
            }

            foreach (EtykietaLokalu elok in doUsuniecia)
            {
                this.EtykietyLokali.Remove(elok);
            }

            liczba = doUsuniecia.Count;

            foreach (Pomieszczenie p in lokal.Pomieszczenia)
            {
                liczba = liczba + this.UsunEtykietyPowiazaneZPomieszczeniemBezNotyfikacji(p);
            }

            return liczba;
        }

        #endregion

        #endregion

        #endregion
        
        #endregion
    }
}
