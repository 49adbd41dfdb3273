using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Sprawność regulacji i wykorzystania ciepła [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSprRegIwykCO : PomocWartosc
    {
        public PomocSprRegIwykCO()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
