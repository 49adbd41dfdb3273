using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Współczynnik przenikania ciepła oszklenia Ug [W/(m²·K)]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocUg : PomocWartosc
    {
        public PomocUg()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
