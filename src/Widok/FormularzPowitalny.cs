using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Welcome screen that Starter shows on its own thread while the program prepares the user data folder.
    /// </summary>
    public partial class FormularzPowitalny : Form
    {
        public FormularzPowitalny()
        {
            InitializeComponent();

            Text = Stale.NazwaProgramu;
        }
    }
}
