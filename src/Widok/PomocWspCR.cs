using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Współczynnik korekcyjny cr: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocWspCR : PomocWartosc
    {
        public PomocWspCR()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
