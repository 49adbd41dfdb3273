using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Współczynnik utrzymania poziomu natężenia oświetlenia: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocWspUtrzymaniaPoziomuNatOsw : PomocWartosc
    {
        public PomocWspUtrzymaniaPoziomuNatOsw()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
