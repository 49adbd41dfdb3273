using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Współczynnik przenikania ciepła ramy Uf [W/(m²·K)]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocUf : PomocWartosc
    {
        public PomocUf()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
