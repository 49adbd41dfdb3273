using System;
using System.Collections.Generic;
using System.Drawing;

namespace ALLARA.Model.Obrysowywanie
{
    /// <summary>
    /// Etykieta ktora pokazuje podstawowe informacje o przegrodach.
    /// </summary>
    public class EtykietaPrzegrody : Etykieta
    {
        #region Pola
        /// <summary>
        /// Null until a partition is assigned; Tekst, getInfoNaglowek and getInfo then return an
        /// empty string, and the label kind is Nieokreslony.
        /// </summary>
        private Przegroda przegroda = null;
        private List<LiniaPomiaru> liniePomiaru = new List<LiniaPomiaru>();
        private Boolean czyLiniePomiaruUkryte = false;
        #endregion

        #region Konstruktory
        /// <summary>
        /// Konstruktura domyslny tworzy etykiete bez przypisanej przegrody - nie bedzie poprawie dzialala!
        /// </summary>
        public EtykietaPrzegrody()
        {

        }

        /// <summary>
        /// Konstruktor tworzy etykiete dla przegrody i ustala jej polozenie w punkcie przegrody.
        /// </summary>
        /// <param name="przegroda"></param>
        public EtykietaPrzegrody(Przegroda przegroda)
        {
            // Assigns through the property so ElementBudynku is set and both change events fire.
            // This constructor leaves the location at its default.
            Przegroda = przegroda;
        }

        /// <summary>
        /// Konstruktor tworzy etykiete dla przegrody i ustala jej polozenie na szablonie.
        /// </summary>
        /// <param name="punktZaczepienia">punkt zaczepienia utworzonej etykiety</param>
        /// <param name="przegroda">przegroda ktorej ma dotyczyc etykieta</param>
        public EtykietaPrzegrody(Point punktZaczepienia, Przegroda przegroda)
        {
            PunktZaczepienia = punktZaczepienia;
            // The text box is placed 15 px to the right of the anchor, at the same height.
            Lokalizacja = new Point(punktZaczepienia.X + 15, punktZaczepienia.Y);
            Przegroda = przegroda;
        }
        #endregion

        #region Właściwości
        /// <summary>
        /// Referencja do przegrody, której etykietę opisuje ten obiekt.
        /// </summary>
        public Przegroda Przegroda
        {
            get { return przegroda; }
            set
            {
                przegroda = value;
                // ElementBudynku is updated before the events fire, so handlers see the new
                // partition in both places. Null is accepted and clears both.
                this.ElementBudynku = value;
                FireCzyEtykietaAktywnaChangedEvent(EventArgs.Empty);
                FireElementBudynkuChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// The setter stores the given list itself, not a copy. Kopiuj iterates this list, so it
        /// must not be null when copying.
        /// </summary>
        public List<LiniaPomiaru> LiniePomiaru
        {
            get { return liniePomiaru; }
            set { liniePomiaru = value; }
        }

        public Boolean CzyLiniePomiaruUkryte
        {
            get { return czyLiniePomiaruUkryte; }
            set
            {
                czyLiniePomiaruUkryte = value;
                FireCzyLiniePomiaruUkryteChangedEvent(EventArgs.Empty);
            }
        }
        #endregion

        #region Delegaty i zdarzenia

        public delegate void CzyLiniePomiaruUkryteDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Starts with an empty handler so firing never needs a null check.
        /// </summary>
        public event CzyLiniePomiaruUkryteDelegate CzyLiniePomiaruUkryteChanged = delegate { };
        protected void FireCzyLiniePomiaruUkryteChangedEvent(EventArgs e) { CzyLiniePomiaruUkryteChanged(this, e); }
        #endregion

        #region Metody

        /// <summary>
        /// Ustawia jawnie widocznosc linii pomiaru dla etykiety. Metoda nie odpala zdarzen.
        /// </summary>
        /// <param name="czyWidoczna">Czy linie pomiaru dla etykiety maja być widoczne</param>
        public void UstawWidocznoscLiniPomiaruBezNotyfikacji(Boolean czyWidoczna)
        {
            // The parameter means visible and the field means hidden, hence the negation.
            // Listeners of CzyLiniePomiaruUkryteChanged are not notified.
            this.czyLiniePomiaruUkryte = !czyWidoczna;
        }


        /// <summary>
        /// Tworzy i zwraca identyczny obiekt tej klasy
        /// </summary>
        /// <returns>Obiekt tej klasy z zachowanymi parametrami, ale referencją do nowego obiektu</returns>
        public EtykietaPrzegrody Kopiuj()
        {
            // The copy refers to the same partition object; only the measurement lines below are
            // duplicated.
            EtykietaPrzegrody etykieta = new EtykietaPrzegrody(this.Przegroda);
            // A ref argument must match the parameter type exactly, so the new label is passed
            // through a local of the base type.
            Etykieta e = etykieta;
            KopiujDo(ref e);
            // Set through the property, so the copy fires its own event, which only its empty
            // default handler receives at this point.
            etykieta.CzyLiniePomiaruUkryte = czyLiniePomiaruUkryte;
            // A fresh list of copied lines, so editing lines on the copy never changes this
            // label's lines.
            etykieta.LiniePomiaru = new List<LiniaPomiaru>();
            foreach (LiniaPomiaru linia in this.liniePomiaru)
                etykieta.LiniePomiaru.Add(linia.Kopiuj());
            return etykieta;
        }

        /// <summary>
        /// Zwraca tekst etykiety
        /// </summary>
        /// <returns>Tekst etykiety</returns>
        public override String Tekst()
        {
            String tekst = String.Empty;
            if (przegroda != null)
            {
                tekst = przegroda.Nazwa;
            }
            return tekst;
        }

        /// <summary>
        /// Zwraca tekst etykiety
        /// </summary>
        /// <returns>Tekst etykiety</returns>
        public override String getInfoNaglowek()
        {
            String tekst = String.Empty;
            if (przegroda != null)
            {
                tekst = przegroda.Nazwa;
            }
            return tekst;
        }


        /// <summary>
        /// Zwraca podstawowe informacje o obrysowanej przegrodzie.
        /// </summary>
        /// <returns>informacje o przegrodzie</returns>
        public override String getInfo()
        {
            String info = String.Empty;
            if (przegroda != null)
            {
                info = "Rodzaj przegrody: " + Program.RodzajPrzegrodyLiteralNaNapis(przegroda.RodzajPrzegrody) + "\n";
                // Three decimals in the current culture, e.g. 0.25 is shown as 0.250.
                info += "U = " + przegroda.WspU.ToString("0.000") + " W/m²*K\n";
                info += "Powierzchnia: " + przegroda.Powierzchnia + " m²\n";
                info += "Sąsiedztwo: ";
                switch (przegroda.Sasiedztwo)
                {
                    case SasiedztwaPrzegrody.PrzestrzenNieogrzewana:
                        // The reduction factor is shown only when Btr is not computed, with two
                        // decimals, e.g. 0.8 is shown as 0.80.
                        info += "przestrzeń nieogrzewana" + (przegroda.CzyBTRobliczeniowy ? "" : " - wsp. redukcyjny: " + przegroda.WspRedukcyjny_Btr.ToString("0.00")) + "\n";
                        break;
                    case SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokalu:
                        info += "pomieszczenie o tej samej temperaturze\n";
                        break;
                    case SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu:
                        info += "pomieszczenie ogrzewane: " + przegroda.NazwaSasiedniegoPomieszczenia + " w lokalu: " + przegroda.NazwaSasiedniegoLokalu + "\n";
                        break;
                    case SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku:
                        info += "pomieszczenie ogrzewane innego budynku\n";
                        break;
                    case SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp:
                        info += "pomieszczenie ogrzewane: " + przegroda.NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu + " tego samego lokalu\n";
                        break;
                }
                // Orientation is listed only for external walls and roofs.
                if (RodzajePrzegrod.ScianaZewnetrzna == przegroda.RodzajPrzegrody || RodzajePrzegrod.Dach == przegroda.RodzajPrzegrody)
                {
                    info += "Orientacja: " + przegroda.Orientacja + "\n";
                }
                // Otwory must not be null here.
                info += "Ilość otworów: " + przegroda.Otwory.Count + "\n";
            }
            return info;
        }


        /// <summary>
        /// Zwraca rodzaj tej przegrody w postaci jednego z typów enuma RodzajeEtykietPrzegrod, służącego do odróżnienia czy podpis dotyczy ściany, stropu, podłogi, dachu itp.).
        /// </summary>
        /// <returns>rodzaj etykiety</returns>
        public RodzajeEtykietPrzegrod RodzajEtykietyPrzegrody()
        {
            // Delegates to the static mapping, so a label without a partition yields Nieokreslony.
            return SprawdzRodzajEtykietyPrzegrody(przegroda);
        }

        /// <summary>
        /// Zwraca rodzaj podanej przegrody w postaci jednego z typów enuma RodzajeEtykietPrzegrod, służącego do odróżnienia czy podpis dotyczy ściany, stropu, podłogi, dachu itp.).
        /// </summary>
        /// <param name="przegroda">przegroda, dla ktorej okreslamy rodzaj etykiety</param>
        /// <returns>rodzaj etykiety</returns>
        public static RodzajeEtykietPrzegrod SprawdzRodzajEtykietyPrzegrody(Przegroda przegroda)
        {
            RodzajeEtykietPrzegrod rodzaj = RodzajeEtykietPrzegrod.Nieokreslony;
            if (przegroda != null)
            {
                switch (przegroda.RodzajPrzegrody)
                {
                    case RodzajePrzegrod.Dach:
                        rodzaj = RodzajeEtykietPrzegrod.Dach;
                        break;
                    case RodzajePrzegrod.PodlogaNaGruncie:
                    case RodzajePrzegrod.PodlogaWyniesiona:
                        rodzaj = RodzajeEtykietPrzegrod.Podloga;
                        break;
                    case RodzajePrzegrod.ScianaWewnetrzna:
                        rodzaj = RodzajeEtykietPrzegrod.ScianaWewnetrzna;
                        break;
                    // A wall in the ground gets the external wall label.
                    case RodzajePrzegrod.ScianaZewnetrzna:
                    case RodzajePrzegrod.ScianaWgruncie:
                        rodzaj = RodzajeEtykietPrzegrod.ScianaZewnetrzna;
                        break;
                    // Every ceiling variant, including Stropodach, gets the ceiling label.
                    case RodzajePrzegrod.Stropodach:
                    case RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory:
                    case RodzajePrzegrod.StropNadPrzejazdem:
                    case RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym:
                        rodzaj = RodzajeEtykietPrzegrod.Strop;
                        break;
                    // A partition kind without a case here gets Nieokreslony, the same as a null
                    // partition.
                    default:
                        rodzaj = RodzajeEtykietPrzegrod.Nieokreslony;
                        break;
                }
            }
            return rodzaj;
        }
        #endregion
    }
}
