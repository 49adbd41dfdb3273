using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    /// <summary>
    /// Objaśnienie, jak wyznaczyć kąty zewnętrznych elementów zacieniających (poziomego i pionowego) dla otworu.
    /// </summary>
    public partial class PomocZewnElemZacieniajace : Form
    {
        public PomocZewnElemZacieniajace(Otwor otwor)
        {
            InitializeComponent();
            L_Otwor.Text = string.Format("Otwór: {0}; kąt elementu poziomego: {1}°, kąt elementu pionowego: {2}°",
                otwor.Nazwa, otwor.ElementPoziomyKat, otwor.ElementPionowyKat);
            // Locks the window at its designed size.
            MaximumSize = Size;
        }
    }
}
