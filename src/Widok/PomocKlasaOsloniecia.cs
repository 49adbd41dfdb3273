using System;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public partial class PomocKlasaOsloniecia : Form
    {
        /// <summary>
        /// The class name as the shelter class combo box lists it; empty until a button is clicked.
        /// </summary>
        internal string wybranaWartosc = string.Empty;

        public PomocKlasaOsloniecia()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }

        private void button_Click(object sender, EventArgs e)
        {
            wybranaWartosc = (sender as Button).Text;
        }
    }
}
