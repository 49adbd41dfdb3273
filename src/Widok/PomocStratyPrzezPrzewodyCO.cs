using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Jednostkowe straty ciepła przez przewody centralnego ogrzewania [W/m]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocStratyPrzezPrzewodyCO : PomocWartosc
    {
        public PomocStratyPrzezPrzewodyCO()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
