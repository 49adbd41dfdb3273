using System;

namespace ALLARA.Model
{
    /// <summary>
    /// Opening path extended by the index of a bridge within that opening.
    /// </summary>
    [Serializable()]
    public class SciezkaMLO : SciezkaOtworu
    {
        #region Pola i stałe

        public delegate void IndeksMostkaDelegate(Object sender, EventArgs e);

        [field: NonSerialized()]
        public event IndeksMostkaDelegate IndeksMostkaChanged;

        internal const String IndeksMostka_NAZWA = "indeks mostka";
        /// <summary>
        /// -1 marks an index not yet set; a path from the parameterless constructor stays invalid
        /// until an index is assigned.
        /// </summary>
        internal const Int32 IndeksMostka_DOMYSLNA = -1;

        private Int32 indeksMostka = IndeksMostka_DOMYSLNA;

        #endregion Pola i stałe

        #region Konstruktory

        public SciezkaMLO()
        {
        }

        /// <summary>
        /// Konstruktor położenia i nazwy mostka.
        /// </summary>
        /// <param name="nazwaLokalu">Nazwa lokalu.</param>
        /// <param name="nazwaPomieszczenia">Nazwa pomieszczenia.</param>
        /// <param name="nazwaPrzegrody">Nazwa przegrody.</param>
        /// <param name="nazwaOtworu">Nazwa otworu.</param>
        /// <param name="indeksMostka">Indeks mostka w otworze.</param>
        internal SciezkaMLO(String nazwaLokalu, String nazwaPomieszczenia, String nazwaPrzegrody, String nazwaOtworu, Int32 indeksMostka)
        {
            // No handler can be attached yet, so the change events raised by these setters reach
            // nobody.
            this.Lokal = nazwaLokalu;
            this.Pomieszczenie = nazwaPomieszczenia;
            this.Przegroda = nazwaPrzegrody;
            this.Otwor = nazwaOtworu;
            this.IndeksMostka = indeksMostka;
        }
        #endregion Konstruktory

        /// <summary>
        /// The bridge index is left out, so paths to different bridges of the same opening print
        /// the same text.
        /// </summary>
        public override String ToString()
        {
            return this.Lokal + " | " + this.Pomieszczenie + " | " + this.Przegroda + " | " + this.Otwor;
        }

        /// <summary>
        /// Odswieza wszystkie dane, czyli odpala wszystkie eventy, które mają za zadanie
        /// zaktualizować stan wyświetlanych danych w formularzu.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            base.OdswiezWszystkieDane();
            this.FireIndeksMostkaChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Sprawdza poprawność danych zawartych w obiekcie. Jeśli wszystkie dane w obiekcie są poprawne,
        /// to metoda zwraca wartość String.Empty, w przeciwnym razie zwraca nazwę pola, które ma nieprawidłową wartość.
        /// </summary>
        /// <returns>Nazwa pola abo String.Empty.</returns>
        internal override String Sprawdz()
        {
            String odpowiedz = base.Sprawdz();
            if (odpowiedz != String.Empty)
            {
                return odpowiedz;
            }
            else if (this.IndeksMostka < 0)
            {
                // Checked only after the path levels are valid; any negative index is rejected,
                // not just the -1 default.
                return IndeksMostka_NAZWA;
            }
            return String.Empty;
        }

        #region Aksesory

        public Int32 IndeksMostka
        {
            get { return indeksMostka; }
            set
            {
                indeksMostka = value;
                this.FireIndeksMostkaChangedEvent(EventArgs.Empty);
            }
        }

        private void FireIndeksMostkaChangedEvent(EventArgs e)
        {
            if (IndeksMostkaChanged != null)
            {
                IndeksMostkaChanged(this, e);
            }
        }

        #endregion Aksesory
    }
}
