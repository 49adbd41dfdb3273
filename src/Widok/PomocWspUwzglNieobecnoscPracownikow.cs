using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Współczynnik uwzględniający nieobecność użytkowników w miejscu pracy: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocWspUwzglNieobecnoscPracownikow : PomocWartosc
    {
        public PomocWspUwzglNieobecnoscPracownikow()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
