using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Jednostkowe straty ciepła przez przewody ciepłej wody użytkowej [W/m]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocStratyPrzezPrzewody : PomocWartosc
    {
        public PomocStratyPrzezPrzewody()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
