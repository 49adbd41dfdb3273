using System;

namespace ALLARA.Model
{
    /// <summary>
    /// Path to an opening: the partition path extended by the opening name.
    /// </summary>
    [Serializable()]
    public class SciezkaOtworu : SciezkaPrzegrody
    {
        #region Pola i stałe

        public delegate void OtworDelegate(Object sender, EventArgs e);

        [field: NonSerialized()]
        public event OtworDelegate OtworChanged;

        internal const String Otwor_NAZWA = "nazwa otworu";
        internal const String Otwor_DOMYSLNA = "";

        private String otwor = Otwor_DOMYSLNA;

        #endregion Pola i stałe

        /// <summary>
        /// Fills all four levels of the path; the opening name goes through its property, so
        /// OtworChanged fires.
        /// </summary>
        internal void Inicjalizuj(String nazwaLokalu, String nazwaPomieszczenia, String nazwaPrzegrody, String nazwaOtworu)
        {
            this.Lokal = nazwaLokalu;
            this.Pomieszczenie = nazwaPomieszczenia;
            this.Przegroda = nazwaPrzegrody;
            this.Otwor = nazwaOtworu;
        }

        /// <summary>
        /// Odswieza wszystkie dane, czyli odpala wszystkie eventy, które mają za zadanie
        /// zaktualizować stan wyświetlanych danych w formularzu.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            // Base events fire before OtworChanged.
            base.OdswiezWszystkieDane();
            this.FireOtworChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Sprawdza poprawność danych zawartych w obiekcie. Jeśli wszystkie dane w obiekcie są poprawne,
        /// to metoda zwraca wartość String.Empty, w przeciwnym razie zwraca nazwę pola, które ma nieprawidłową wartość.
        /// </summary>
        /// <returns>Nazwa pola abo String.Empty.</returns>
        internal override String Sprawdz()
        {
            // The outer levels are validated first; an empty opening name is reported only when
            // they are all valid.
            String odpowiedz = base.Sprawdz();
            if (odpowiedz != String.Empty)
            {
                return odpowiedz;
            }
            else if (this.Otwor == String.Empty)
            {
                return Otwor_NAZWA;
            }
            return String.Empty;
        }

        public String Otwor
        {
            get { return otwor; }
            set
            {
                otwor = value;
                this.FireOtworChangedEvent(EventArgs.Empty);
            }
        }

        private void FireOtworChangedEvent(EventArgs e)
        {
            if (OtworChanged != null)
            {
                OtworChanged(this, e);
            }
        }
    }
}
