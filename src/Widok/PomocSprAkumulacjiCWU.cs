using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Sprawność akumulacji ciepłej wody użytkowej [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSprAkumulacjiCWU : PomocWartosc
    {
        public PomocSprAkumulacjiCWU()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
