using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Sprawność przesyłu ciepłej wody użytkowej [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSprTransportuCWU : PomocWartosc
    {
        public PomocSprTransportuCWU()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
