using System;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Okno pomocy z typowymi wartościami: każdy przycisk ma za tekst swoją wartość, a kliknięty ją zwraca.
    /// </summary>
    public class PomocWartosc : Form
    {
        /// <summary>
        /// Stays -1 until a button is clicked, so the caller can tell a closed dialog from a choice.
        /// </summary>
        internal decimal wybranaWartosc = -1;

        protected void button_Click(object sender, EventArgs e)
        {
            // The button's text is the value, parsed with the current culture.
            wybranaWartosc = decimal.Parse((sender as Button).Text);
        }
    }
}
