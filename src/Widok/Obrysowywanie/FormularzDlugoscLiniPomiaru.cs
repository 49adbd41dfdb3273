using System.Windows.Forms;
using ALLARA.Model.Obrysowywanie;

namespace ALLARA.Widok.Obrysowywanie
{
    /// <summary>
    /// Okno podania rzeczywistej długości linii pomiaru przegrody, z której wyznaczana jest skala rzutu.
    /// </summary>
    public partial class FormularzDlugoscLiniPomiaru : Form
    {
        public FormularzDlugoscLiniPomiaru(EtykietaPrzegrody etykietaPrzegrody)
        {
            InitializeComponent();
            if (null != etykietaPrzegrody && null != etykietaPrzegrody.Przegroda)
                this.L_Przegroda.Text = "Przegroda: " + etykietaPrzegrody.Przegroda.Nazwa;
        }
    }
}
