using System;

namespace ALLARA.Model
{
    /// <summary>
    /// Calculation options for one partition, identified by its path. Change events are not
    /// serialized, so a loaded object has no form subscribed until a controller attaches again.
    /// </summary>
    [Serializable()]
    public class PrzegrodaOpt : PGPopt
    {
        #region Pola i stałe

        internal const String Przegroda_NAZWA = "przegroda";

        public delegate void PrzegrodaDelegate(Object sender, EventArgs e);

        [field: NonSerialized()]
        public event PrzegrodaDelegate PrzegrodaChanged;

        /// <summary>
        /// Created up front so a new object already has a path to fill in and validate.
        /// </summary>
        private SciezkaPrzegrody przegroda = new SciezkaPrzegrody();

        #endregion Pola i stałe

        #region Konstruktory

        public PrzegrodaOpt()
        {
        }

        /// <summary>
        /// Konstruktor opcji obliczeń przegrody.
        /// </summary>
        /// <param name="nazwaLokalu">Nazwa lokalu.</param>
        /// <param name="nazwaPomieszczenia">Nazwa pomieszczenia.</param>
        /// <param name="nazwaPrzegrody">Nazwa przegrody.</param>
        public PrzegrodaOpt(String nazwaLokalu, String nazwaPomieszczenia, String nazwaPrzegrody)
            : this()
        {
            przegroda.Inicjalizuj(nazwaLokalu, nazwaPomieszczenia, nazwaPrzegrody);
        }

        #endregion Konstruktory

        /// <summary>
        /// Odswieza wszystkie dane, czyli odpala wszystkie eventy, które mają za zadanie
        /// zaktualizować stan wyświetlanych danych w formularzu.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            base.OdswiezWszystkieDane();
            FirePrzegrodaChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Sprawdza poprawność danych zawartych w obiekcie. Jeśli wszystkie dane w obiekcie są poprawne,
        /// to metoda zwraca wartość String.Empty, w przeciwnym razie zwraca nazwę pola, które ma nieprawidłową wartość.
        /// </summary>
        /// <returns>Nazwa pola abo String.Empty.</returns>
        internal override String Sprawdz()
        {
            // Base fields are checked first and the name of the first invalid field is returned,
            // so a path error is reported only once the base options are valid.
            String odpowiedz = base.Sprawdz();
            if (odpowiedz != String.Empty)
            {
                return odpowiedz;
            }
            else
            {
                String odpowiedz2 = this.Przegroda.Sprawdz();
                if (odpowiedz2 != String.Empty)
                {
                    return odpowiedz2;
                }
            }
            return String.Empty;
        }

        #region Aksesory

        public SciezkaPrzegrody Przegroda
        {
            get { return przegroda; }
            set
            {
                // Replacing the whole path raises the event; changes made inside the path object
                // do not raise PrzegrodaChanged.
                przegroda = value;
                this.FirePrzegrodaChangedEvent(EventArgs.Empty);
            }
        }

        private void FirePrzegrodaChangedEvent(EventArgs e)
        {
            if (PrzegrodaChanged != null)
            {
                PrzegrodaChanged(this, e);
            }
        }

        #endregion Aksesory

    }
}
