using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Zapotrzebowanie mocy elektrycznej urządzeń pomocniczych [W/m²]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocUrzadzeniePomocniczeMoc : PomocWartosc
    {
        public PomocUrzadzeniePomocniczeMoc()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
