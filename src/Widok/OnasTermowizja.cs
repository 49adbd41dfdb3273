/*
 * Displays a stretched image in a window held to its starting size.
 */
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public partial class OnasTermowizja : Form
    {
        public OnasTermowizja()
        {
            InitializeComponent();

            MaximumSize = Size;
        }
    }
}
