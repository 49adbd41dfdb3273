using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Współczynnik jednoczesności użytkowania oświetlenia: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocWspJednoczesnosciOswietlenie : PomocWartosc
    {
        public PomocWspJednoczesnosciOswietlenie()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
