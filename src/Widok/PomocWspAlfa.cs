using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Udział ciepła konwekcyjnego odprowadzanego przez oprawy wentylowane: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocWspAlfa : PomocWartosc
    {
        public PomocWspAlfa()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
