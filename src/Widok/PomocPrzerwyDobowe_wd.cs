using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Współczynnik korekcyjny wd uwzględniający przerwy w ogrzewaniu w ciągu doby: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocPrzerwyDobowe_wd : PomocWartosc
    {
        public PomocPrzerwyDobowe_wd()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
