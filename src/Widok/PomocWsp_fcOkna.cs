using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Współczynnik redukcji promieniowania przez ruchome urządzenia przeciwsłoneczne fc: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocWsp_fcOkna : PomocWartosc
    {
        public PomocWsp_fcOkna()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
