using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Jednostkowe straty ciepła zasobnika buforowego [W/dm³]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocStratyPrzezZasobnikiCO : PomocWartosc
    {
        public PomocStratyPrzezZasobnikiCO()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
