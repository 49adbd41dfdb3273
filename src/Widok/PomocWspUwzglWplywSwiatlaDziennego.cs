using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Współczynnik uwzględniający wykorzystanie światła dziennego: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocWspUwzglWplywSwiatlaDziennego : PomocWartosc
    {
        public PomocWspUwzglWplywSwiatlaDziennego()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
