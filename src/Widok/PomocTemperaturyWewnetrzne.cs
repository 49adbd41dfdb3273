using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Obliczeniowa temperatura wewnętrzna [°C]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocTemperaturyWewnetrzne : PomocWartosc
    {
        public PomocTemperaturyWewnetrzne()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
