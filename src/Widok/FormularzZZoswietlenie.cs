/*
 * Keeps the fields of a lighting heat-gain dialog in step with a ZZoswietlenie model across ten
 * properties: five read through ZrodloZyskow and five through ZZoswietlenie.
 * ZasubskrybujSieNaWlasciwosci stores the model and attaches one handler per change event, and
 * each handler writes the sender's new value into its control. OdsubskrybujSieOdWlasciwosci
 * detaches the same handlers from the stored model, so it must be called after subscribing.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	/// <summary>
	/// Dialog for one heat-gain source (oświetlenie). It mirrors the model through change events; K_ZZoswietlenie
	/// writes the control values back.
	/// </summary>
	public partial class FormularzZZoswietlenie : Form, KlasaWidoku {
		private ZZoswietlenie zrodlo;

		/// <summary>
		/// Edit mode (edycja true) disables Dodaj. OK, the only button in the bottom panel, stays
		/// available.
		/// </summary>
		public FormularzZZoswietlenie(bool edycja) {
			InitializeComponent();
			this.Text = Stale.NazwaProgramu + " - zyski ciepła - oświetlenie";
			if (edycja) {
				this.B_Dodaj.Enabled = false;
			}
		}

		public void ReinicjalizujKomponenty() {
		}

		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu) {
			// The hard cast throws InvalidCastException for any model that is not a ZZoswietlenie.
			this.zrodlo = (ZZoswietlenie)obiektModelu;
			zrodlo.NazwaChanged += zrodlo_NazwaChanged;
			zrodlo.IloscChanged += zrodlo_IloscChanged;
			zrodlo.CzasWdzienChanged += zrodlo_CzasWdzienChanged;
			zrodlo.CzasWnocyChanged += zrodlo_CzasWnocyChanged;
			zrodlo.DniWtygodniuChanged += zrodlo_DniWtygodniuChanged;
			zrodlo.MocChanged += zrodlo_MocChanged;
			zrodlo.WspJednoczesnosciChanged += zrodlo_WspJednoczesnosciChanged;
			zrodlo.WspAlfaChanged += zrodlo_WspAlfaChanged;
			zrodlo.WspBetaChanged += zrodlo_WspBetaChanged;
			zrodlo.WspAkumulacjiChanged += zrodlo_WspAkumulacjiChanged;
		}

		public void OdsubskrybujSieOdWlasciwosci() {
			zrodlo.NazwaChanged -= zrodlo_NazwaChanged;
			zrodlo.IloscChanged -= zrodlo_IloscChanged;
			zrodlo.CzasWdzienChanged -= zrodlo_CzasWdzienChanged;
			zrodlo.CzasWnocyChanged -= zrodlo_CzasWnocyChanged;
			zrodlo.DniWtygodniuChanged -= zrodlo_DniWtygodniuChanged;
			zrodlo.MocChanged -= zrodlo_MocChanged;
			zrodlo.WspJednoczesnosciChanged -= zrodlo_WspJednoczesnosciChanged;
			zrodlo.WspAlfaChanged -= zrodlo_WspAlfaChanged;
			zrodlo.WspBetaChanged -= zrodlo_WspBetaChanged;
			zrodlo.WspAkumulacjiChanged -= zrodlo_WspAkumulacjiChanged;
		}

		#region Eventy z modelu
		private void zrodlo_NazwaChanged(object sender, EventArgs e) {
			this.TB_Nazwa.Text = (sender as ZrodloZyskow).Nazwa;
		}

		private void zrodlo_IloscChanged(object sender, EventArgs e) {
			this.TB_Ilosc.Text = (sender as ZrodloZyskow).Ilosc;
		}

		private void zrodlo_CzasWdzienChanged(object sender, EventArgs e) {
			// The designer limits this control to 0–12, so a model value below 0 or above 12 makes
			// the Value setter throw ArgumentOutOfRangeException. CzasWnocy has the same range.
			this.NUD_CzasWdzien.Value = (decimal)(sender as ZrodloZyskow).CzasWdzien;
		}

		private void zrodlo_CzasWnocyChanged(object sender, EventArgs e) {
			this.NUD_CzasWnocy.Value = (decimal)(sender as ZrodloZyskow).CzasWnocy;
		}

		private void zrodlo_DniWtygodniuChanged(object sender, EventArgs e) {
			// The range here is 1–7, so a model value of 0 days throws instead of being shown.
			this.NUD_DniWtygodniu.Value = (decimal)(sender as ZrodloZyskow).DniWtygodniu;
		}

		private void zrodlo_MocChanged(object sender, EventArgs e) {
			this.TB_Moc.Text = (sender as ZZoswietlenie).Moc;
		}

		private void zrodlo_WspJednoczesnosciChanged(object sender, EventArgs e) {
			this.TB_WspJednoczesnosci.Text = (sender as ZZoswietlenie).WspJednoczesnosci;
		}

		private void zrodlo_WspAlfaChanged(object sender, EventArgs e) {
			// The WspAlfa and WspBeta controls both accept only 0 to 1, so a model value of 1.5
			// would throw ArgumentOutOfRangeException.
			this.NUD_WspAlfa.Value = (sender as ZZoswietlenie).WspAlfa;
		}

		private void zrodlo_WspBetaChanged(object sender, EventArgs e) {
			this.NUD_WspBeta.Value = (sender as ZZoswietlenie).WspBeta;
		}

		private void zrodlo_WspAkumulacjiChanged(object sender, EventArgs e) {
			this.TB_WspAkumulacji.Text = (sender as ZZoswietlenie).WspAkumulacji;
		}
		#endregion
	}
}
