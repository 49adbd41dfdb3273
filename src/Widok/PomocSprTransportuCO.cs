using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Sprawność przesyłu (transportu) ciepła na potrzeby ogrzewania [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSprTransportuCO : PomocWartosc
    {
        public PomocSprTransportuCO()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
