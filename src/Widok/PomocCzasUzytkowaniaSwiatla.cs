using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Roczny czas użytkowania oświetlenia [h]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocCzasUzytkowaniaSwiatla : PomocWartosc
    {
        public PomocCzasUzytkowaniaSwiatla(bool czyDzien)
        {
            InitializeComponent();
            // The day values are shown for tD, the night values for tN, in the same place.
            groupBox1.Visible = czyDzien;
            groupBox2.Visible = !czyDzien;
            groupBox2.Top = groupBox1.Top;
            ClientSize = new System.Drawing.Size(ClientSize.Width, groupBox1.Bottom + 8);
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
