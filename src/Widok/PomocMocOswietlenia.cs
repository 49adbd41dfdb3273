using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Moc jednostkowa opraw oświetleniowych [W/m²]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocMocOswietlenia : PomocWartosc
    {
        public PomocMocOswietlenia()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
