/*
 * Keeps the dialog in step with one break in the model. ZasubskrybujSieNaWlasciwosci stores the
 * break and attaches four change handlers, and each handler copies one property into its control.
 * OdsubskrybujSieOdWlasciwosci detaches the same handlers from the stored break, so it must come
 * after a subscribe call.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	/// <summary>
	/// Dialog for one break in temperature control. It mirrors the model through change events;
	/// K_Przerwa writes the control values back.
	/// </summary>
	public partial class FormularzPrzerwa : Form, KlasaWidoku {
		private Przerwa przerwa;

		public FormularzPrzerwa(string numerMiesiaca) {
			InitializeComponent();
			this.Text = Stale.NazwaProgramu + " - przerwa - " + numerMiesiaca;
		}

		public void ReinicjalizujKomponenty() {
		}

		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu) {
			// The cast throws InvalidCastException for any other model type; the stored reference
			// is what the later unsubscribe uses.
			this.przerwa = (Przerwa)obiektModelu;
			przerwa.DlugoscChanged += przerwa_DlugoscChanged;
			przerwa.TempWewnetrznaChanged += przerwa_TempWewnetrznaChanged;
			przerwa.OkresowoscChanged += przerwa_OkresowoscChanged;
			przerwa.IloscOkresowChanged += przerwa_IloscOkresowChanged;
		}

		/// <summary>
		/// Before any subscribe call przerwa is still null, so this throws NullReferenceException.
		/// </summary>
		public void OdsubskrybujSieOdWlasciwosci() {
			przerwa.DlugoscChanged -= przerwa_DlugoscChanged;
			przerwa.TempWewnetrznaChanged -= przerwa_TempWewnetrznaChanged;
			przerwa.OkresowoscChanged -= przerwa_OkresowoscChanged;
			przerwa.IloscOkresowChanged -= przerwa_IloscOkresowChanged;
		}

		private void przerwa_DlugoscChanged(object sender, EventArgs e) {
			// Handlers read the sending object, not the stored field.
			this.TB_Dlugosc.Text = (sender as Przerwa).Dlugosc;
		}

		private void przerwa_TempWewnetrznaChanged(object sender, EventArgs e) {
			this.TB_Temperatura.Text = (sender as Przerwa).TempWewnetrzna;
		}

		/// <summary>
		/// The number of breaks counts only for individual breaks, so its field is usable only then.
		/// </summary>
		private void przerwa_OkresowoscChanged(object sender, EventArgs e) {
			OkresyPrzerw okresowosc = (sender as Przerwa).Okresowosc;
			this.RB_OkresCodziennie.Checked = okresowosc == OkresyPrzerw.Codziennie;
			this.RB_OkresDniRobocze.Checked = okresowosc == OkresyPrzerw.DniRobocze;
			this.RB_OkresWeekendy.Checked = okresowosc == OkresyPrzerw.Weekendy;
			this.RB_OkresInna.Checked = okresowosc == OkresyPrzerw.Indywidualnie;
			this.NUD_OkresInna.Enabled = okresowosc == OkresyPrzerw.Indywidualnie;
		}

		private void przerwa_IloscOkresowChanged(object sender, EventArgs e) {
			// NumericUpDown rejects a value outside its Minimum and Maximum with
			// ArgumentOutOfRangeException.
			this.NUD_OkresInna.Value = (sender as Przerwa).IloscOkresow;
		}
	}
}
