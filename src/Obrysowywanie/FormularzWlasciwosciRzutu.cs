/*
 * Edits a plan's name, background file and background page, starting from a PanelRoboczy's values.
 * The three properties return whatever the controls currently hold. Pages are counted from 1 on
 * screen and from 0 in the model.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model.Obrysowywanie;

namespace ALLARA.Obrysowywanie
{
    /// <summary>
    /// Okno właściwości rzutu: nazwa, plik z podkładem i numer jego strony.
    /// </summary>
    public partial class FormularzWlasciwosciRzutu : Form
    {
        public FormularzWlasciwosciRzutu(PanelRoboczy panelRoboczy)
        {
            InitializeComponent();
            TB_NazwaRzutu.Text = panelRoboczy.Nazwa;
            TB_PlikPodkladu.Text = panelRoboczy.SciezkaDoPlikuPodkladu;
            // Stored index 0 shows as page 1. The spinner only accepts 1..10000, so the index must
            // lie in 0..9999.
            NUD_NumerStrony.Value = panelRoboczy.NumerStronyPodkladu + 1;
        }

        private void B_OtworzPlikPodkladu_Click(object sender, EventArgs e)
        {
            // Cancelling the file dialog keeps the previous path.
            if (DialogResult.OK == OFD_OtworzPlikZPodkladem.ShowDialog())
                TB_PlikPodkladu.Text = OFD_OtworzPlikZPodkladem.FileName;
        }

        public string NazwaRzutu
        {
            get { return TB_NazwaRzutu.Text; }
        }

        public string PlikPodkladu
        {
            get { return TB_PlikPodkladu.Text; }
        }

        /// <summary>
        /// Indeks strony podkładu (pierwsza strona to 0).
        /// </summary>
        public int NumerStronyPodkladu
        {
            // Spinner value 3 gives index 2.
            get { return (int)NUD_NumerStrony.Value - 1; }
        }
    }
}
