using System;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public partial class PomocKrotnoscWymianyPowietrza_n50 : Form
    {
        /// <summary>
        /// Stays decimal.MinValue until a button is clicked, so a caller can tell that no value was picked.
        /// </summary>
        internal decimal wybranaWartosc = decimal.MinValue;

        public PomocKrotnoscWymianyPowietrza_n50()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }

        private void button_Click(object sender, EventArgs e)
        {
            // The button caption is the value itself, parsed with the current culture.
            wybranaWartosc = decimal.Parse((sender as Button).Text);
        }
    }
}
