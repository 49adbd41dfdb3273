/*
 * Shows the leak correction for an insulation layer. The constructor fills both combo boxes with
 * their choices, and ZasubskrybujSieNaWlasciwosci stores a PoprawkaNieszczelnoscIzolacji model and
 * hooks its two change events. Each handler then copies the model's current string into its combo
 * box, so values flow only from model to form here. OdsubskrybujSieOdWlasciwosci detaches the same
 * handlers from the stored model, so it must follow a subscribe call.
 */
using System;
using System.Windows.Forms;

using ALLARA.Model.KalkWspU;

namespace ALLARA.Widok.KalkWspU
{
    /// <summary>
    /// Okno poprawki na nieszczelności w warstwie izolacji.
    /// </summary>
    public partial class FormularzNieszczelnosc : Form, KlasaWidoku
    {
        private PoprawkaNieszczelnoscIzolacji poprawka;

        /// <param name="kwpc">Przegroda, której numery warstw można wybrać.</param>
        public FormularzNieszczelnosc(KWPC kwpc)
        {
            InitializeComponent();
            // Pins the maximum size to the designer size, so the fixed dialog cannot grow.
            MaximumSize = Size;

            // Offers layer numbers 1 to Warstwy.Count as strings; with no layers the list stays
            // empty.
            for (int i = 1; i <= kwpc.Warstwy.Count; i++)
                CB_LpWarstwyIzolacji.Items.Add(i.ToString());
            // Formatting uses the current culture, so the three choices read 0.00, 0.01 and 0.04,
            // or with a comma under a comma-decimal culture.
            CB_PoziomNieszczelnosci.Items.Add((0.00).ToString("0.00"));
            CB_PoziomNieszczelnosci.Items.Add((0.01).ToString("0.00"));
            CB_PoziomNieszczelnosci.Items.Add((0.04).ToString("0.00"));
        }

        public void ReinicjalizujKomponenty()
        {
        }

        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
        {
            // The cast throws InvalidCastException for any other model type.
            poprawka = (PoprawkaNieszczelnoscIzolacji)obiektModelu;
            poprawka.PoziomNieszczelnosciChanged += new PoprawkaNieszczelnoscIzolacji.PoziomNieszczelnosciDelegate(poprawka_PoziomNieszczelnosciChanged);
            poprawka.LiczbaPorzadkowaIzolacjiChanged += new PoprawkaNieszczelnoscIzolacji.LiczbaPorzadkowaIzolacjiDelegate(poprawka_LiczbaPorzadkowaIzolacjiChanged);
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            poprawka.PoziomNieszczelnosciChanged -= new PoprawkaNieszczelnoscIzolacji.PoziomNieszczelnosciDelegate(poprawka_PoziomNieszczelnosciChanged);
            poprawka.LiczbaPorzadkowaIzolacjiChanged -= new PoprawkaNieszczelnoscIzolacji.LiczbaPorzadkowaIzolacjiDelegate(poprawka_LiczbaPorzadkowaIzolacjiChanged);
        }

        private void poprawka_PoziomNieszczelnosciChanged(object sender, EventArgs e)
        {
            CB_PoziomNieszczelnosci.Text = poprawka.PoziomNieszczelnosci;
        }

        private void poprawka_LiczbaPorzadkowaIzolacjiChanged(object sender, EventArgs e)
        {
            CB_LpWarstwyIzolacji.Text = poprawka.LiczbaPorzadkowaIzolacji;
        }
    }
}
