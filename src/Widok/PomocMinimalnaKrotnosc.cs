using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Minimalna krotność wymiany powietrza [1/h]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocMinimalnaKrotnosc : PomocWartosc
    {
        public PomocMinimalnaKrotnosc()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
