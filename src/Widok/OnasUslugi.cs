/*
 * Shows a stretched picture, and the window cannot grow beyond its opening size.
 */
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public partial class OnasUslugi : Form
    {
        public OnasUslugi()
        {
            InitializeComponent();

            MaximumSize = Size;
        }
    }
}
