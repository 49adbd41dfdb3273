/*
 * One-way binding from a ZZciecz model to the dialog's controls. ZasubskrybujSieNaWlasciwosci
 * stores the model and hooks eight change events, and each handler copies the new value into its
 * control. OdsubskrybujSieOdWlasciwosci unhooks the same eight handlers from the stored model, so
 * it can only follow a subscribe call.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	/// <summary>
	/// Dialog for one heat-gain source (ciecz). It mirrors the model through change events; K_ZZciecz
	/// writes the control values back.
	/// </summary>
	public partial class FormularzZZciecz : Form, KlasaWidoku {
		/// <summary>
		/// Set only by ZasubskrybujSieNaWlasciwosci and null before it.
		/// </summary>
		private ZZciecz zrodlo;

		public FormularzZZciecz(bool edycja) {
			InitializeComponent();
			this.Text = Stale.NazwaProgramu + " - zyski ciepła - ciecz";
			// In edit mode the Dodaj button is disabled.
			if (edycja) {
				this.B_Dodaj.Enabled = false;
			}
		}

		public void ReinicjalizujKomponenty() {
		}

		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu) {
			// The cast throws InvalidCastException if the model is not a ZZciecz.
			this.zrodlo = (ZZciecz)obiektModelu;
			zrodlo.NazwaChanged += zrodlo_NazwaChanged;
			zrodlo.IloscChanged += zrodlo_IloscChanged;
			zrodlo.CzasWdzienChanged += zrodlo_CzasWdzienChanged;
			zrodlo.CzasWnocyChanged += zrodlo_CzasWnocyChanged;
			zrodlo.DniWtygodniuChanged += zrodlo_DniWtygodniuChanged;
			zrodlo.PowierzchniaCieczyChanged += zrodlo_PowierzchniaCieczyChanged;
			zrodlo.TempPowierzchniCieczyChanged += zrodlo_TempPowierzchniCieczyChanged;
			zrodlo.PredkoscPowietrzaChanged += zrodlo_PredkoscPowietrzaChanged;
		}

		/// <summary>
		/// Until this runs, the model's events keep references to this form through its handlers.
		/// </summary>
		public void OdsubskrybujSieOdWlasciwosci() {
			zrodlo.NazwaChanged -= zrodlo_NazwaChanged;
			zrodlo.IloscChanged -= zrodlo_IloscChanged;
			zrodlo.CzasWdzienChanged -= zrodlo_CzasWdzienChanged;
			zrodlo.CzasWnocyChanged -= zrodlo_CzasWnocyChanged;
			zrodlo.DniWtygodniuChanged -= zrodlo_DniWtygodniuChanged;
			zrodlo.PowierzchniaCieczyChanged -= zrodlo_PowierzchniaCieczyChanged;
			zrodlo.TempPowierzchniCieczyChanged -= zrodlo_TempPowierzchniCieczyChanged;
			zrodlo.PredkoscPowietrzaChanged -= zrodlo_PredkoscPowietrzaChanged;
		}

		#region Eventy z modelu
		/// <summary>
		/// Handlers read from sender rather than zrodlo; shared fields are cast to ZrodloZyskow,
		/// the liquid-specific ones to ZZciecz.
		/// </summary>
		private void zrodlo_NazwaChanged(object sender, EventArgs e) {
			this.TB_Nazwa.Text = (sender as ZrodloZyskow).Nazwa;
		}

		private void zrodlo_IloscChanged(object sender, EventArgs e) {
			this.TB_Ilosc.Text = (sender as ZrodloZyskow).Ilosc;
		}

		private void zrodlo_CzasWdzienChanged(object sender, EventArgs e) {
			// NumericUpDown.Value throws ArgumentOutOfRangeException outside its limits: the hour
			// fields accept 0 to 12 and the days field 1 to 7.
			this.NUD_CzasWdzien.Value = (decimal)(sender as ZrodloZyskow).CzasWdzien;
		}

		private void zrodlo_CzasWnocyChanged(object sender, EventArgs e) {
			this.NUD_CzasWnocy.Value = (decimal)(sender as ZrodloZyskow).CzasWnocy;
		}

		private void zrodlo_DniWtygodniuChanged(object sender, EventArgs e) {
			this.NUD_DniWtygodniu.Value = (decimal)(sender as ZrodloZyskow).DniWtygodniu;
		}

		private void zrodlo_PowierzchniaCieczyChanged(object sender, EventArgs e) {
			this.TB_PowierzchniaCieczy.Text = (sender as ZZciecz).PowierzchniaCieczy;
		}

		private void zrodlo_TempPowierzchniCieczyChanged(object sender, EventArgs e) {
			this.TB_TempPowierzchniCieczy.Text = (sender as ZZciecz).TempPowierzchniCieczy;
		}

		private void zrodlo_PredkoscPowietrzaChanged(object sender, EventArgs e) {
			this.TB_PredkoscPowietrza.Text = (sender as ZZciecz).PredkoscPowietrza;
		}
		#endregion
	}
}
