using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Sprawność akumulacji ciepła [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSprAkumulacjiCO : PomocWartosc
    {
        public PomocSprAkumulacjiCO()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
