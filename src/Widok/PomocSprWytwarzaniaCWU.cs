using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Sprawność wytwarzania ciepła na potrzeby ciepłej wody użytkowej [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSprWytwarzaniaCWU : PomocWartosc
    {
        public PomocSprWytwarzaniaCWU()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
