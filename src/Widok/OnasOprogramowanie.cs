/*
 * Fixed-size window that shows one image stretched over its whole area.
 */
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public partial class OnasOprogramowanie : Form
    {
        public OnasOprogramowanie()
        {
            InitializeComponent();

            MaximumSize = Size;
        }
    }
}
