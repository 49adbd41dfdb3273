using ALLARA.Model.Obrysowywanie;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALLARA.Obrysowywanie.Widok
{
    /// <summary>
    /// Klasa kontrolki reprezentującej linię pomiaru. Składa się z wielu punktów połączonych linią.
    /// </summary>
    public class C_LiniaPomiaru
    {
        /// <summary>
        /// Zdarzenie odświeżające podkład obrazowy.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void OdswiezPodkladDelegate(Object sender, EventArgs e);
        public event OdswiezPodkladDelegate OdswiezPodklad;
        /// <summary>
        /// The check avoids a NullReferenceException when nothing is subscribed.
        /// </summary>
        protected void FireOdswiezPodkladEvent(EventArgs e)
        {
            if (OdswiezPodklad != null)
                OdswiezPodklad(this, e);
        }

        #region Pola prywatne

        /// <summary>
        /// Dane linii pomiaru.
        /// </summary>
        private LiniaPomiaru liniaPomiaru;
        /// <summary>
        /// Lista kontrolek punktów linii pomiaru.
        /// </summary>
        private List<C_PunktLiniPomiaru> l_C_PunktyLiniPomiaru = new List<C_PunktLiniPomiaru>();
        /// <summary>
        /// Kontrolka etykiety.
        /// </summary>
        private C_EtykietaPrzegrody c_etykieta;
        /// <summary>
        /// Wybrany punkt linii pomiaru.
        /// </summary>
        private C_PunktLiniPomiaru wybranyPunktLiniPomiaru;
        #endregion

        #region Pola publiczne

        /// <summary>
        /// Panel roboczy.
        /// </summary>
        public global::Obrysowywanie.Widok.C_PanelRoboczy C_PanelRoboczy { get { return null != C_Etykieta ? C_Etykieta.C_PanelRoboczy : null; } }

        #endregion

        /// <summary>
        /// Zwalnia kontrolki punktów linii pomiaru i odsubskrybowuje się z kontrolki etykiety.
        /// </summary>
        public void Dispose()
        {
            // Each point control is disposed before the list is emptied, and the list is not
            // changed during the loop.
            foreach (C_PunktLiniPomiaru c_punkt_lini_pomiaru in L_C_PunktyLiniPomiaru)
            {
                c_punkt_lini_pomiaru.Dispose();
            }
            L_C_PunktyLiniPomiaru.Clear();

            // Detaching from the label lets it stop referring to this line.
            OdsubskrybujSieNaWlasciwosciKontrolkiEtykiety();
        }

        public void OdswiezDlugoscLiniPomiaru()
        {
            c_etykieta.OdswiezWymiaryZLiniPomiaru();
        }

        #region Właściwości publiczne

        /// <summary>
        /// Właściwość określająca wybrany punkt linii pomiaru.
        /// </summary>
        public C_PunktLiniPomiaru WybranyPunktLiniPomiaru
        {
            get { return wybranyPunktLiniPomiaru; }
            set { wybranyPunktLiniPomiaru = value; }
        }

        /// <summary>
        /// Właściwość zwraca listę wszystkich kontrolek punktów linii pomiaru.
        /// </summary>
        public List<C_PunktLiniPomiaru> L_C_PunktyLiniPomiaru
        {
            get { return l_C_PunktyLiniPomiaru; }
            set { l_C_PunktyLiniPomiaru = value; }
        }

        /// <summary>
        /// Właściwość etykiety.
        /// </summary>
        public C_EtykietaPrzegrody C_Etykieta
        {
            get { return c_etykieta; }
            set
            {
                // Detach from the previous label before replacing it, otherwise that label would
                // keep recolouring these points.
                OdsubskrybujSieNaWlasciwosciKontrolkiEtykiety();
                c_etykieta = value;
                ZasubskrybujSieNaWlasciwosciKontrolkiEtykiety();
            }
        }

        /// <summary>
        /// Właściwość określająca dane linii pomiarowej zawierającej się w kontrolce.
        /// </summary>
        public LiniaPomiaru LiniaPomiaru
        {
            get { return liniaPomiaru; }
            set { liniaPomiaru = value; }
        }

        #endregion

        /// <summary>
        /// Konstruktor pusty.
        /// </summary>
        public C_LiniaPomiaru()
        {
        }

        /// <summary>
        /// Konstruktor tworzący kontrolkę i kontrolki punktów linii pomiaru.
        /// </summary>
        /// <param name="liniaPomiaru"></param>
        /// <param name="c_etykieta"></param>
        public C_LiniaPomiaru(LiniaPomiaru liniaPomiaru, C_EtykietaPrzegrody c_etykieta)
        {
            // Must come before the loop, because each new point reads C_Etykieta to decide whether
            // it is visible.
            C_Etykieta = c_etykieta;
            this.liniaPomiaru = liniaPomiaru;

            foreach (System.Drawing.Point punkt in liniaPomiaru.Punkty)
            {
                C_PunktLiniPomiaru c_punkt = new C_PunktLiniPomiaru(this, punkt);
                c_punkt.Visible = !C_Etykieta.EtykietaPrzegrody.CzyLiniePomiaruUkryte;

                L_C_PunktyLiniPomiaru.Add(c_punkt);
            }
        }

        /// <summary>
        /// Przesuwa linię pomiaru o wektor kursora myszy.
        /// </summary>
        /// <param name="przesuniecie"></param>
        public void PrzesunLiniePomiaru(System.Drawing.Point przesuniecie)
        {
            // Index i of the point controls always matches index i of LiniaPomiaru.Punkty, so one
            // loop moves both. A shift of (3,-5) takes (10,20) to (13,15). Every point moves by
            // the same vector, so the length does not change and is not refreshed here.
            for (int i = 0; i < L_C_PunktyLiniPomiaru.Count; i++)
            {
                L_C_PunktyLiniPomiaru[i].Location = new System.Drawing.Point(L_C_PunktyLiniPomiaru[i].Location.X + przesuniecie.X, L_C_PunktyLiniPomiaru[i].Location.Y + przesuniecie.Y);
                // Point is a struct, so the list entry must be replaced with a new value rather
                // than changed in place.
                liniaPomiaru.Punkty[i] = new System.Drawing.Point(liniaPomiaru.Punkty[i].X + przesuniecie.X, liniaPomiaru.Punkty[i].Y + przesuniecie.Y);
            }
        }

        /// <summary>
        /// Ustawia linie pomiaru jako wybraną.
        /// </summary>
        public void UstawLiniePomiaruJakoWybrana()
        {
            c_etykieta.WybranaLiniaPomiaru = this;
        }

        /// <summary>
        /// Subskrybuje się na zmianę cech przekazanej kontrolki etykiety.
        /// </summary>
        private void ZasubskrybujSieNaWlasciwosciKontrolkiEtykiety()
        {
            if (null != c_etykieta)
                c_etykieta.BackColorChanged += new EventHandler(etykieta_BackColorChanged);
        }

        /// <summary>
        /// Odsubskrybuje się z subskrypcji na zmianę cech poprzednio przekazanej kontrolki etykiety.
        /// </summary>
        private void OdsubskrybujSieNaWlasciwosciKontrolkiEtykiety()
        {
            if (null != c_etykieta)
                c_etykieta.BackColorChanged -= new EventHandler(etykieta_BackColorChanged);
        }

        /// <summary>
        /// Jeżeli etykieta, z której kontrolka pobiera cechy wizualne, zmieni właściwość - zmień ją również u siebie.
        /// Tak jest chociażby z właściwością BackColor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void etykieta_BackColorChanged(object sender, EventArgs e)
        {
            foreach (C_PunktLiniPomiaru c_punkt in L_C_PunktyLiniPomiaru)
            {
                // Points take both BackColor and ForeColor from the label that raised the event.
                c_punkt.BackColor = (sender as global::Obrysowywanie.Widok.C_Etykieta).BackColor;
                c_punkt.ForeColor = (sender as global::Obrysowywanie.Widok.C_Etykieta).ForeColor;
            }
        }

        /// <summary>
        /// Dodaje punkt linii pomiaru po punkcie wybranym.
        /// </summary>
        /// <param name="punkt"></param>
        /// <returns></returns>
        public C_PunktLiniPomiaru DodajPunktLiniPomiaruPoWybranym(System.Drawing.Point punkt)
        {
            C_PunktLiniPomiaru c_punkt = null;

            if (null != WybranyPunktLiniPomiaru)
            {
                int indeks = L_C_PunktyLiniPomiaru.IndexOf(WybranyPunktLiniPomiaru);
                // Returns null, with nothing added, when no point is selected or the selected one
                // is not on this line.
                if (-1 < indeks && indeks < LiniaPomiaru.Punkty.Count)
                {
                    // The new point goes right after the selected one. With the selection at index
                    // 2 it lands at 3, and later points shift by one.
                    indeks++;

                    // Insert into the model and into the control list at the same index so the two
                    // lists stay aligned.
                    LiniaPomiaru.Punkty.Insert(indeks, punkt);
                    c_punkt = new C_PunktLiniPomiaru(this, punkt);
                    L_C_PunktyLiniPomiaru.Insert(indeks, c_punkt);

                    OdswiezDlugoscLiniPomiaru();
                }
            }
            return c_punkt;
        }

        /// <summary>
        /// Metoda zmieniająca wyświetlany wymiar.
        /// </summary>
        /// <param name="typWymiaru"></param>
        public void ZmienTypWymiaru(TypyWymiaru typWymiaru)
        {
            LiniaPomiaru.TypWymiaru = typWymiaru;
            // With bezWymiaru nothing is shown, so the length is not recalculated.
            if (TypyWymiaru.bezWymiaru != typWymiaru)
            {
                OdswiezDlugoscLiniPomiaru();
            }
        }

        /// <summary>
        /// Usuwa wybrany punktu linii pomiaru.
        /// </summary>
        /// <param name="c_punkt"></param>
        public void UsunPunktLiniPomiaru(C_PunktLiniPomiaru c_punkt)
        {
            int indeks = L_C_PunktyLiniPomiaru.IndexOf(c_punkt);
            if (-1 < indeks)
            {
                // Remove from both lists at the same index to keep the point-to-control pairing.
                LiniaPomiaru.Punkty.RemoveAt(indeks);
                L_C_PunktyLiniPomiaru.RemoveAt(indeks);
                c_punkt.Dispose();

                // A line with no points left is removed from its label entirely.
                if (0 == L_C_PunktyLiniPomiaru.Count)
                {
                    C_Etykieta.UsunLiniePomiaru(this);
                }

                OdswiezDlugoscLiniPomiaru();

                C_PanelRoboczy.Invalidate();
            }

        }

        /// <summary>
        /// Zgłasza usunięcie całej linii pomiaru powiązanej ze wskazywanym punktem do kontrolki etykiety.
        /// </summary>
        public void ZglosUsuniecieLiniPomiaru()
        {
            C_Etykieta.UsunLiniePomiaru(this);
        }

        /// <summary>
        /// Zgłasza dodanie kontrolki reprezentującej punkt linii pomiaru kontrolce etykiety.
        /// </summary>
        /// <param name="c_punkt"></param>
        public void ZglosDodaniePunktuLiniPomiaruZaWybranym(C_PunktLiniPomiaru c_punkt)
        {
            // The selection is set first so the label knows which point the new one goes after.
            WybranyPunktLiniPomiaru = c_punkt;
            C_Etykieta.ZglosDodaniePunktuLiniPomiaruZaWybranym(this);
        }

        /// <summary>
        /// Zgłasza skopiowanie istniejącej linii pomiaru.
        /// </summary>
        /// <param name="c_punkt"></param>
        public void ZglosSkopiowanieLiniPomiaru(C_PunktLiniPomiaru c_punkt)
        {
            // The selection is set first so the label sees which point the copy started from.
            WybranyPunktLiniPomiaru = c_punkt;
            C_Etykieta.ZglosSkopiowanieLiniPomiaru(this);
        }

        /// <summary>
        /// Dodaje linię pomiaru do listy i tworzy ją w panelu roboczym
        /// </summary>
        /// <param name="punkt">Punkt lini pomiaru do dodania</param>
        /// <returns>Utworzona kontrolka punktu linii pomiaru</returns>
        public C_PunktLiniPomiaru DodajPunktLiniPomiaru(System.Drawing.Point punkt)
        {
            // Unlike adding after the selected point, this does not refresh the shown length.
            LiniaPomiaru.Punkty.Add(punkt);
            C_PunktLiniPomiaru c_punkt = new C_PunktLiniPomiaru(this, punkt);
            L_C_PunktyLiniPomiaru.Add(c_punkt);
            return c_punkt;
        }

        /// <summary>
        /// Metoda ustawia punkty linii pomiaru na wierzchu.
        /// </summary>
        public void BringToFront()
        {
            foreach (C_PunktLiniPomiaru c_punkt in L_C_PunktyLiniPomiaru)
            {
                c_punkt.BringToFront();
            }
        }
    }
}
