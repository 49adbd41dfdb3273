using System.Windows.Forms;

namespace ALLARA.Widok.Obrysowywanie
{
    /// <summary>
    /// Okno wyboru strony wielostronicowego pliku PDF, która ma być podkładem rzutu.
    /// </summary>
    public partial class FormularzNumerStronyPodkladu : Form
    {
        public FormularzNumerStronyPodkladu(int liczbaStron)
        {
            InitializeComponent();
            NUD_NumerStrony.Maximum = liczbaStron;
            L_LiczbaStron.Text = "Plik ma " + liczbaStron + " stron. Numer strony podkładu:";
        }

        /// <summary>
        /// Numer wybranej strony, licząc od 1.
        /// </summary>
        public int WybranyNumerStrony
        {
            get { return (int)NUD_NumerStrony.Value; }
        }
    }
}
