using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Europejski sezonowy współczynnik efektywności energetycznej ESEER: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocWspESEER : PomocWartosc
    {
        public PomocWspESEER()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
