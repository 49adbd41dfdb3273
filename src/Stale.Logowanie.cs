using System.Windows.Forms;

namespace ALLARA
{
    /// <summary>
    /// Istotności logów
    /// </summary>
    enum IstotnosciLogow
    {
        /// <summary>
        /// Explicit 0, with the rest following as 1 to 3 in rising importance. Blad = 3 is the
        /// highest.
        /// </summary>
        Informacja = 0,
        WaznaInformacja,	
        Ostrzezenie,
        Blad
    }

    /// <summary>
    /// Formularz, który potrafi zapisywać wiersze logu
    /// </summary>
    interface I_FormularzLogujacy
    {
        /// <summary>
        /// Zapisuje informację w logu
        /// </summary>
        void Loguj(ListViewItem wiersz);
    }
}
