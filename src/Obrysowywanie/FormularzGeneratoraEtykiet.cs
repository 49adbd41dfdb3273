using System.Windows.Forms;

namespace ALLARA.Obrysowywanie
{
    /// <summary>
    /// Okno potwierdzenia wygenerowania etykiet wszystkich elementów budynku na aktywnym rzucie.
    /// </summary>
    public partial class FormularzGeneratoraEtykiet : Form
    {
        public FormularzGeneratoraEtykiet()
        {
            InitializeComponent();
        }
    }
}
