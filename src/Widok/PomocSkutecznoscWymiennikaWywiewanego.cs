using System;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Średnioroczna skuteczność odzysku ciepła z powietrza wywiewanego [%]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocSkutecznoscWymiennikaWywiewanego : Form
    {
        /// <summary>
        /// Stays -1 until a button is clicked, so the caller can tell a closed dialog from a choice.
        /// </summary>
        internal decimal wybranaWartosc = -1;

        public PomocSkutecznoscWymiennikaWywiewanego()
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
