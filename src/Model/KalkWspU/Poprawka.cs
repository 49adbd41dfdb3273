/*
 * Abstract model base holding one float correction value behind a plain property that raises no
 * change event.
 */
namespace ALLARA.Model.KalkWspU
{
    public abstract class Poprawka : KlasaModelu
    {
        #region Deklaracje zmiennych

        /// <summary>
        /// Starts at 0 and accepts any value unchecked.
        /// </summary>
        private float wartoscPoprawki;

        #endregion

        #region Implementacja zdarzeń

        public float WartoscPoprawki
        {
            get
            {
                return wartoscPoprawki;
            }
            set
            {
                wartoscPoprawki = value;
            }
        }

        #endregion

        #region Implementacja metod

        public Poprawka()
        {
        }

        #endregion
    }
}
