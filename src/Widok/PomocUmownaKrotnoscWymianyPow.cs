using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Umowna krotność wymiany powietrza przestrzeni nieogrzewanej nue [1/h]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocUmownaKrotnoscWymianyPow : PomocWartosc
    {
        public PomocUmownaKrotnoscWymianyPow()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
