using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Udział ciepła konwekcyjnego przekazywanego powietrzu w pomieszczeniu: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocWspBeta : PomocWartosc
    {
        public PomocWspBeta()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
