using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Sprawność regulacji i wykorzystania chłodu [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSprRegIwykChlodu : PomocWartosc
    {
        public PomocSprRegIwykChlodu()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
