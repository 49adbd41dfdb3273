using System;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Sprawność wytwarzania ciepła na potrzeby ciepłej wody użytkowej [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSprWytwarzaniaCWU : Form
    {
        /// <summary>
        /// Stays -1 until a button is clicked, so the caller can tell a closed dialog from a choice.
        /// </summary>
        internal decimal wybranaWartosc = -1;

        public PomocSprWytwarzaniaCWU()
        {
            InitializeComponent();
            // Locks the window at its designed size.
            MaximumSize = Size;
        }

        private void button_Click(object sender, EventArgs e)
        {
            // The button's text is the value, parsed with the current culture.
            wybranaWartosc = decimal.Parse((sender as Button).Text);
        }
    }
}
