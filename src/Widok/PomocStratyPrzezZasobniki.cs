using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Jednostkowe straty ciepła zasobnika ciepłej wody użytkowej [W/dm³]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocStratyPrzezZasobniki : PomocWartosc
    {
        public PomocStratyPrzezZasobniki()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
