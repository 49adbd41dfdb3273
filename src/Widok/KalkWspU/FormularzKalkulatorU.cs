/*
 * Shows the calculator for a partition's thermal transmittance U and keeps its controls in step
 * with a KWPC model and that model's surface resistances. The constructor sets the title and the
 * buttons. ZasubskrybujSieNaWlasciwosci then stores the model and attaches one handler per change
 * event, and each handler copies the current model value into its control. kwpc_WarstwyChanged
 * rebuilds the whole layer table and the correction labels. OdsubskrybujSieOdWlasciwosci reads the
 * fields that subscription sets, so it must run after it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ALLARA.Kontroler.KalkWspU;
using ALLARA.Model.KalkWspU;

namespace ALLARA.Widok.KalkWspU
{
    /// <summary>
    /// Okno kalkulatora współczynnika przenikania ciepła U przegrody.
    /// </summary>
    public partial class FormularzKalkulatorU : Form, KlasaWidoku
    {
        /// <summary>
        /// Set by ZasubskrybujSieNaWlasciwosci and null until then, so every handler and the
        /// unsubscribe method depend on that call having run first.
        /// </summary>
        private KWPC kwpc;
        /// <summary>
        /// Holds the Opory object read at subscription time, so the Rsi and Rse handlers stay
        /// attached to this instance even if kwpc.Opory later returns another object.
        /// </summary>
        private OporyPrzejmowaniaCiepla opory;

        /// <param name="nazwa">Nazwa przegrody (lokal / pomieszczenie / przegroda) dopisywana do tytułu okna.</param>
        /// <param name="czyDlaPrzegrody">Okno otwarte dla przegrody projektu (wynik jest przenoszony); false - z menu głównego.</param>
        /// <param name="rodzajPrzegrody">Napis rodzaju przegrody.</param>
        public FormularzKalkulatorU(string nazwa, bool czyDlaPrzegrody, string rodzajPrzegrody, KlasaBudynkuNFOS klasaBudynku, SasiedztwaPrzegrody sasiedztwo)
        {
            InitializeComponent();
            // Caps the window at its designer size, so it can be shrunk but not enlarged beyond
            // the layout.
            MaximumSize = Size;

            // A non-empty name is appended after a dash, so nazwa "A" gives the calculator name
            // followed by " - A"; an empty name leaves the bare calculator name.
            Text = Stale.NazwaKalkulatoraU + (nazwa != string.Empty ? " - " + nazwa : string.Empty);
            L_RodzajPrzegrodyWartosc.Text = rodzajPrzegrody;

            // When the window is not opened for a project partition, Anuluj is hidden and Zakoncz
            // is shifted 41 pixels right along the same row.
            if (!czyDlaPrzegrody)
            {
                B_Anuluj.Visible = false;
                B_Zakoncz.Location = new Point(B_Zakoncz.Location.X + 41, B_Zakoncz.Location.Y);
            }
        }

        /// <summary>
        /// Required by KlasaWidoku; this window does nothing when asked to reinitialise.
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException for a model that is not a KWPC; handlers are only
        /// attached here, and none of them runs during this call.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
        {
            kwpc = (KWPC)obiektModelu;
            opory = kwpc.Opory;

            kwpc.WspolczynnikUChanged += new KWPC.WspolczynnikUDelegate(kwpc_WspolczynnikUChanged);
            kwpc.NazwaPrzegrodyChanged += new KWPC.NazwaPrzegrodyDelegate(kwpc_NazwaPrzegrodyChanged);
            kwpc.OpisPrzegrodyChanged += new KWPC.OpisPrzegrodyDelegate(kwpc_OpisPrzegrodyChanged);
            kwpc.WarunkiWilgotneChanged += new KWPC.WarunkiWilgotneDelegate(kwpc_WarunkiWilgotneChanged);
            kwpc.CzyPoprawkaWlasnaChanged += new KWPC.CzyPoprawkaWlasnaDelegate(kwpc_CzyPoprawkaWlasnaChanged);
            kwpc.WartoscPoprawkiWlasnejChanged += new KWPC.WartoscPoprawkiWlasnejDelegate(kwpc_WartoscPoprawkiWlasnejChanged);
            kwpc.CzyPoprawkaNieszczelnoscChanged += new KWPC.CzyPoprawkaNieszczelnoscDelegate(kwpc_CzyPoprawkaNieszczelnoscChanged);
            kwpc.CzyPoprawkaLacznikiChanged += new KWPC.CzyPoprawkaLacznikiDelegate(kwpc_CzyPoprawkaLacznikiChanged);
            kwpc.CzyPoprawkaStropodachyChanged += new KWPC.CzyPoprawkaStropodachyDelegate(kwpc_CzyPoprawkaStropodachyChanged);
            kwpc.WarstwyChanged += new KWPC.WarstwyDelegate(kwpc_WarstwyChanged);
            opory.RsiChanged += new OporyPrzejmowaniaCiepla.RsiDelegate(opory_RsiChanged);
            opory.RseChanged += new OporyPrzejmowaniaCiepla.RseDelegate(opory_RseChanged);
        }

        /// <summary>
        /// Each removal builds a new delegate, which still detaches the earlier one because
        /// delegates compare equal by target and method.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            kwpc.WspolczynnikUChanged -= new KWPC.WspolczynnikUDelegate(kwpc_WspolczynnikUChanged);
            kwpc.NazwaPrzegrodyChanged -= new KWPC.NazwaPrzegrodyDelegate(kwpc_NazwaPrzegrodyChanged);
            kwpc.OpisPrzegrodyChanged -= new KWPC.OpisPrzegrodyDelegate(kwpc_OpisPrzegrodyChanged);
            kwpc.WarunkiWilgotneChanged -= new KWPC.WarunkiWilgotneDelegate(kwpc_WarunkiWilgotneChanged);
            kwpc.CzyPoprawkaWlasnaChanged -= new KWPC.CzyPoprawkaWlasnaDelegate(kwpc_CzyPoprawkaWlasnaChanged);
            kwpc.WartoscPoprawkiWlasnejChanged -= new KWPC.WartoscPoprawkiWlasnejDelegate(kwpc_WartoscPoprawkiWlasnejChanged);
            kwpc.CzyPoprawkaNieszczelnoscChanged -= new KWPC.CzyPoprawkaNieszczelnoscDelegate(kwpc_CzyPoprawkaNieszczelnoscChanged);
            kwpc.CzyPoprawkaLacznikiChanged -= new KWPC.CzyPoprawkaLacznikiDelegate(kwpc_CzyPoprawkaLacznikiChanged);
            kwpc.CzyPoprawkaStropodachyChanged -= new KWPC.CzyPoprawkaStropodachyDelegate(kwpc_CzyPoprawkaStropodachyChanged);
            kwpc.WarstwyChanged -= new KWPC.WarstwyDelegate(kwpc_WarstwyChanged);
            opory.RsiChanged -= new OporyPrzejmowaniaCiepla.RsiDelegate(opory_RsiChanged);
            opory.RseChanged -= new OporyPrzejmowaniaCiepla.RseDelegate(opory_RseChanged);
        }

        private void kwpc_WspolczynnikUChanged(object sender, EventArgs e)
        {
            // Rounds to three decimals before formatting, e.g. U = 0.23456 becomes 0.235 and is
            // shown as "0.235".
            L_WspolczynnikUWartosc.Text = Math.Round(kwpc.WspolczynnikU, 3).ToString("0.000");
        }

        private void kwpc_NazwaPrzegrodyChanged(object sender, EventArgs e)
        {
            TB_NazwaPrzegrody.Text = kwpc.NazwaPrzegrody;
        }

        private void kwpc_OpisPrzegrodyChanged(object sender, EventArgs e)
        {
            TB_OpisPrzegrody.Text = kwpc.OpisPrzegrody;
        }

        private void kwpc_WarunkiWilgotneChanged(object sender, EventArgs e)
        {
            if (kwpc.WarunkiWilgotne)
                RB_WarunkiPracyWilgotne.Checked = true;
            else
                RB_WarunkiPracySredniowilgotne.Checked = true;
        }

        private void kwpc_CzyPoprawkaWlasnaChanged(object sender, EventArgs e)
        {
            // The value box is editable only while the own-correction option is on.
            CHB_PoprawkaWlasna.Checked = kwpc.CzyPoprawkaWlasna;
            TB_WartoscPoprawkiWlasnej.Enabled = kwpc.CzyPoprawkaWlasna;
        }

        private void kwpc_WartoscPoprawkiWlasnejChanged(object sender, EventArgs e)
        {
            TB_WartoscPoprawkiWlasnej.Text = kwpc.WartoscPoprawkiWlasnej;
        }

        private void kwpc_CzyPoprawkaNieszczelnoscChanged(object sender, EventArgs e)
        {
            // Each correction toggle also enables the button for that correction's details, so
            // they can be opened only while the correction is active.
            CHB_PoprawkaNieszczelnosc.Checked = kwpc.CzyPoprawkaNieszczelnosc;
            B_Nieszczelnosc.Enabled = kwpc.CzyPoprawkaNieszczelnosc;
        }

        private void kwpc_CzyPoprawkaLacznikiChanged(object sender, EventArgs e)
        {
            CHB_PoprawkaLaczniki.Checked = kwpc.CzyPoprawkaLaczniki;
            B_LacznikiMechaniczne.Enabled = kwpc.CzyPoprawkaLaczniki;
        }

        private void kwpc_CzyPoprawkaStropodachyChanged(object sender, EventArgs e)
        {
            CHB_PoprawkaStropodachOdwrocony.Checked = kwpc.CzyPoprawkaStropodachy;
            B_StropodachOdwrocony.Enabled = kwpc.CzyPoprawkaStropodachy;
        }

        private void opory_RsiChanged(object sender, EventArgs e)
        {
            TB_Rsi.Text = opory.Rsi;
        }

        private void opory_RseChanged(object sender, EventArgs e)
        {
            TB_Rse.Text = opory.Rse;
        }

        /// <summary>
        /// Odświeża tabelę warstw i wartości poprawek; wywoływana także przez kontroler po każdym przeliczeniu.
        /// Zaznaczenie wiersza zostaje, gdy liczba warstw się nie zmieniła.
        /// </summary>
        internal void kwpc_WarstwyChanged(object sender, EventArgs e)
        {
            // -1 means there is no row to reselect after the rebuild.
            int zaznaczoneID = -1;
            // The index is kept only with exactly one selected row and an unchanged count; e.g.
            // with 3 rows and row 1 selected, deleting a layer leaves 3 rows against 2 layers, so
            // nothing is reselected and a shifted row is never picked.
            if (LV_Warstwy.SelectedIndices.Count == 1 && LV_Warstwy.Items.Count == kwpc.Warstwy.Count)
                zaznaczoneID = LV_Warstwy.SelectedIndices[0];

            // The rows are rebuilt from scratch on every call, so the table mirrors kwpc.Warstwy
            // in order.
            LV_Warstwy.Items.Clear();
            int i = 1;
            foreach (Warstwa warstwa in kwpc.Warstwy)
            {
                // Material layers show the lambda string for the current moisture condition,
                // inhomogeneous layers show lambdaBis to three decimals, and any other kind shows
                // a dash.
                string lambda = "-";
                if (warstwa is WarstwaMaterialowa)
                    lambda = kwpc.WarunkiWilgotne ? (warstwa as WarstwaMaterialowa).LambdaWilgotne : (warstwa as WarstwaMaterialowa).LambdaSredniowilgotne;
                else if (warstwa is WarstwaNiejednorodna)
                    lambda = (warstwa as WarstwaNiejednorodna).lambdaBis.ToString("0.000");

                string R = warstwa.OporCieplny.ToString("0.000");
                // Air layers classified as SlaboWentylowana show a dash instead of their
                // resistance.
                if (warstwa is WarstwaPowietrza && K_KalkulatorU.JakiRodzajWarstwyPowietrza(warstwa as WarstwaPowietrza) == RodzajWarstwyPowietrza.SlaboWentylowana)
                    R = "-";

                string grubosc = "-";
                if (warstwa is WarstwaZ_Gruboscia)
                    grubosc = (warstwa as WarstwaZ_Gruboscia).Grubosc;

                // Columns are the ordinal with a dot ("1.", "2.", ...), the name or a fixed label
                // for inhomogeneous layers, lambda, R and thickness.
                LV_Warstwy.Items.Add(new ListViewItem(new string[]{
                    i.ToString() + ".",
                    (warstwa is WarstwaNiejednorodna ? "Warstwa niejednorodna" : warstwa.Nazwa),
                    lambda,
                    R,
                    grubosc}));
                i++;
            }
            // The range check guards the restore; with equal counts it always passes.
            if (zaznaczoneID >= 0 && zaznaczoneID < LV_Warstwy.Items.Count)
                LV_Warstwy.SelectedIndices.Add(zaznaczoneID);

            // Each correction value is shown to three decimals only while that correction is on,
            // otherwise as a dash.
            L_PoprawkaNieszczelnoscWartosc.Text = kwpc.CzyPoprawkaNieszczelnosc ? kwpc.PoprawkaNieszczelnosc.WartoscPoprawki.ToString("0.000") : "-";
            L_PoprawkaLacznikiWartosc.Text = kwpc.CzyPoprawkaLaczniki ? kwpc.PoprawkaLaczniki.WartoscPoprawki.ToString("0.000") : "-";
            L_PoprawkaStropodachWartosc.Text = kwpc.CzyPoprawkaStropodachy ? kwpc.PoprawkaStropodachy.WartoscPoprawki.ToString("0.000") : "-";
        }
    }
}
