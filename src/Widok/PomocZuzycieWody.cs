using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Jednostkowe dobowe zużycie ciepłej wody użytkowej [dm³/(j.o.·d)]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocZuzycieWody : PomocWartosc
    {
        public PomocZuzycieWody()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
