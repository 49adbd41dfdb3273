using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Współczynnik korekcyjny wt uwzględniający przerwy w ogrzewaniu w okresie tygodnia: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocPrzerwyTygodniowe_wt : PomocWartosc
    {
        public PomocPrzerwyTygodniowe_wt()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
