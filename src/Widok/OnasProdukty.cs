/*
 * Shows a stretched picture in a window capped at its initial size.
 */
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public partial class OnasProdukty : Form
    {
        public OnasProdukty()
        {
            InitializeComponent();

            MaximumSize = Size;
        }
    }
}
