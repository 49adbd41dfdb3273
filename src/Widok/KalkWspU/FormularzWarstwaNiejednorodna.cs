/*
 * Shows a non-uniform layer built from slices. The constructor remembers whether moist conditions
 * apply, and ZasubskrybujSieNaWlasciwosci stores a WarstwaNiejednorodna model and hooks its
 * thickness, insulating-flag and slice-list events. The handlers mirror those values into the text
 * box, the check box and the list view. The moisture flag is fixed at construction and picks which
 * lambda each material slice shows.
 */
using System;
using System.Windows.Forms;

using ALLARA.Model.KalkWspU;

namespace ALLARA.Widok.KalkWspU
{
    /// <summary>
    /// Okno warstwy niejednorodnej złożonej z wycinków.
    /// </summary>
    public partial class FormularzWarstwaNiejednorodna : Form, KlasaWidoku
    {
        private WarstwaNiejednorodna warstwa;

        /// <summary>
        /// Warunki pracy przegrody: decydują, która lambda wycinka jest pokazywana.
        /// </summary>
        private bool warunkiWilgotne;

        public FormularzWarstwaNiejednorodna(bool warunkiWilgotne)
        {
            InitializeComponent();
            MaximumSize = Size;
            this.warunkiWilgotne = warunkiWilgotne;
        }

        public void ReinicjalizujKomponenty()
        {
        }

        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
        {
            warstwa = (WarstwaNiejednorodna)obiektModelu;
            warstwa.GruboscChanged += new WarstwaZ_Gruboscia.GruboscDelegate(warstwa_GruboscChanged);
            warstwa.IzolacyjnaChanged += new WarstwaNiejednorodna.IzolacyjnaDelegate(warstwa_IzolacyjnaChanged);
            warstwa.WycinkiChanged += new WarstwaNiejednorodna.WycinkiDelegate(warstwa_WycinkiChanged);
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // Uses the model stored by ZasubskrybujSieNaWlasciwosci, so it must be called after
            // it.
            warstwa.GruboscChanged -= new WarstwaZ_Gruboscia.GruboscDelegate(warstwa_GruboscChanged);
            warstwa.IzolacyjnaChanged -= new WarstwaNiejednorodna.IzolacyjnaDelegate(warstwa_IzolacyjnaChanged);
            warstwa.WycinkiChanged -= new WarstwaNiejednorodna.WycinkiDelegate(warstwa_WycinkiChanged);
        }

        private void warstwa_GruboscChanged(object sender, EventArgs e)
        {
            TB_GruboscWarstwy.Text = warstwa.Grubosc;
        }

        private void warstwa_IzolacyjnaChanged(object sender, EventArgs e)
        {
            CHB_Izolacyjna.Checked = warstwa.Izolacyjna;
        }

        private void warstwa_WycinkiChanged(object sender, EventArgs e)
        {
            // Rebuilds the whole list on every change; clearing first keeps repeated events from
            // duplicating rows.
            LV_Warstwy.Items.Clear();
            int i = 1;
            foreach (WarstwaZ_Gruboscia wycinek in warstwa.Wycinki)
            {
                // Slices that are not WarstwaMaterialowa have no lambda to show and get "-".
                string lambda = "-";
                // With warunkiWilgotne true, a material slice shows LambdaWilgotne; otherwise it
                // shows LambdaSredniowilgotne.
                if (wycinek is WarstwaMaterialowa)
                    lambda = warunkiWilgotne ? (wycinek as WarstwaMaterialowa).LambdaWilgotne : (wycinek as WarstwaMaterialowa).LambdaSredniowilgotne;
                // Each row holds the ordinal with a dot (for example "2." for the second slice),
                // then the name, the lambda and the slice's Grubosc string.
                LV_Warstwy.Items.Add(new ListViewItem(new string[]{
                    i.ToString() + ".",
                    wycinek.Nazwa,
                    lambda,
                    wycinek.Grubosc}));
                i++;
            }
        }
    }
}
