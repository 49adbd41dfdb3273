using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Temperaturowa skuteczność wymiennika do odzysku ciepła [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSkutecznoscWymiennikaWywiewanegoTemperaturowa : PomocWartosc
    {
        public PomocSkutecznoscWymiennikaWywiewanegoTemperaturowa()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
