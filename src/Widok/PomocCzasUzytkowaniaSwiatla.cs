using System;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Roczny czas użytkowania oświetlenia [h]: typowe wartości do wyboru; kliknięty przycisk zwraca swoją wartość.
    /// </summary>
    public partial class PomocCzasUzytkowaniaSwiatla : Form
    {
        /// <summary>
        /// Stays -1 until a button is clicked, so the caller can tell a closed dialog from a choice.
        /// </summary>
        internal decimal wybranaWartosc = -1;

        public PomocCzasUzytkowaniaSwiatla(bool czyDzien)
        {
            InitializeComponent();
            // The day values are shown for tD, the night values for tN, in the same place.
            groupBox1.Visible = czyDzien;
            groupBox2.Visible = !czyDzien;
            groupBox2.Top = groupBox1.Top;
            ClientSize = new System.Drawing.Size(ClientSize.Width, groupBox1.Bottom + 8);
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
