using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Czas działania urządzeń pomocniczych w roku [h/a]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocUrzadzeniePomocniczeCzas : PomocWartosc
    {
        public PomocUrzadzeniePomocniczeCzas()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
