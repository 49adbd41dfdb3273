using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Powierzchnia użytkowa przypadająca na jednostkę odniesienia [m²]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocUdzialPowUzytNaJO : PomocWartosc
    {
        public PomocUdzialPowUzytNaJO()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
