using System;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	/// <summary>
	/// Dialog listing the breaks of one month; K_Przerwy edits them.
	/// </summary>
	public partial class FormularzPrzerwy : Form, KlasaWidoku {
		private PrzerwyWregulowaniuTemperatury przerwy;

		/// <param name="czyOgrzewanie">true for breaks in heating, false for breaks in cooling</param>
		/// <param name="numerMiesiaca">month, in Roman numerals</param>
		public FormularzPrzerwy(bool czyOgrzewanie, string numerMiesiaca) {
			InitializeComponent();
			this.Text = Stale.NazwaProgramu + (czyOgrzewanie ? " - przerwy w ogrzewaniu - " : " - przerwy w chłodzeniu - ") + numerMiesiaca;
		}

		public void ReinicjalizujKomponenty() {
		}

		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu) {
			this.przerwy = (PrzerwyWregulowaniuTemperatury)obiektModelu;
			przerwy.PrzerwyChanged += przerwy_PrzerwyChanged;
		}

		public void OdsubskrybujSieOdWlasciwosci() {
			przerwy.PrzerwyChanged -= przerwy_PrzerwyChanged;
		}

		private void przerwy_PrzerwyChanged(object sender, EventArgs e) {
			this.LV_Przerwy.Items.Clear();
			foreach (Przerwa przerwa in (sender as PrzerwyWregulowaniuTemperatury).Przerwy)
				this.LV_Przerwy.Items.Add(new ListViewItem(new string[] { przerwa.Dlugosc, przerwa.TempWewnetrzna, przerwa.OkresowoscNapis() }));
		}
	}
}
