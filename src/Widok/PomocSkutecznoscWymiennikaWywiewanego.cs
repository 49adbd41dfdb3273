using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Średnioroczna skuteczność odzysku ciepła z powietrza wywiewanego [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSkutecznoscWymiennikaWywiewanego : PomocWartosc
    {
        public PomocSkutecznoscWymiennikaWywiewanego()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
