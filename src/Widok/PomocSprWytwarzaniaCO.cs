using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Sprawność wytwarzania ciepła na potrzeby ogrzewania [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSprWytwarzaniaCO : PomocWartosc
    {
        public PomocSprWytwarzaniaCO()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
