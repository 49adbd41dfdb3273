using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Strumień cieplny od oświetlenia na mieszkanie [W]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocStrumienCieplnyOswietlenie : PomocWartosc
    {
        public PomocStrumienCieplnyOswietlenie()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
