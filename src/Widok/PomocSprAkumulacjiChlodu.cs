using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Sprawność akumulacji chłodu [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSprAkumulacjiChlodu : PomocWartosc
    {
        public PomocSprAkumulacjiChlodu()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
