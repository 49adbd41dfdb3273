using System.Windows.Forms;

namespace ALLARA.Widok.KalkWspU
{
    /// <summary>
    /// Poziom nieszczelności izolacji (poprawka ΔU''): typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocNieszczelnosciIzolacji : PomocWartosc
    {
        public PomocNieszczelnosciIzolacji()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
