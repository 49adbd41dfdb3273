using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Czas użytkowania: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocCzasUzytkowaniaCWU : PomocWartosc
    {
        public PomocCzasUzytkowaniaCWU()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
