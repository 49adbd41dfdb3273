using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Liczba jednostek odniesienia (osób): typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocLiczbaJO : PomocWartosc
    {
        public PomocLiczbaJO()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
