/*
 * Keeps the fields of a people heat-gain dialog in step with a ZZludzie model.
 * ZasubskrybujSieNaWlasciwosci stores the model and attaches one handler per property-change
 * event. Each handler copies the changed value from the sender into its control, and
 * OdsubskrybujSieOdWlasciwosci detaches the same handlers. Subscription must come first, because
 * detaching reads the stored zrodlo.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	/// <summary>
	/// Dialog for one heat-gain source (ludzie). It mirrors the model through change events; K_ZZludzie
	/// writes the control values back.
	/// </summary>
	public partial class FormularzZZludzie : Form, KlasaWidoku {
		private ZZludzie zrodlo;

		/// <summary>
		/// In edit mode (edycja true) the Dodaj button is disabled, and every other control stays
		/// as InitializeComponent left it.
		/// </summary>
		public FormularzZZludzie(bool edycja) {
			InitializeComponent();
			this.Text = Stale.NazwaProgramu + " - zyski ciepła - ludzie";
			if (edycja) {
				this.B_Dodaj.Enabled = false;
			}
		}

		public void ReinicjalizujKomponenty() {
		}

		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu) {
			// The hard cast throws InvalidCastException for any other model type. The stored
			// reference is the one the unsubscribe method later detaches from.
			this.zrodlo = (ZZludzie)obiektModelu;
			zrodlo.NazwaChanged += zrodlo_NazwaChanged;
			zrodlo.IloscChanged += zrodlo_IloscChanged;
			zrodlo.CzasWdzienChanged += zrodlo_CzasWdzienChanged;
			zrodlo.CzasWnocyChanged += zrodlo_CzasWnocyChanged;
			zrodlo.DniWtygodniuChanged += zrodlo_DniWtygodniuChanged;
			zrodlo.WspJednoczesnosciChanged += zrodlo_WspJednoczesnosciChanged;
			zrodlo.RodzajPracyChanged += zrodlo_RodzajPracyChanged;
		}

		public void OdsubskrybujSieOdWlasciwosci() {
			// Detaches from the object stored at subscription. Each -= removes only one matching
			// handler, so a model subscribed twice would still keep one copy of each handler.
			zrodlo.NazwaChanged -= zrodlo_NazwaChanged;
			zrodlo.IloscChanged -= zrodlo_IloscChanged;
			zrodlo.CzasWdzienChanged -= zrodlo_CzasWdzienChanged;
			zrodlo.CzasWnocyChanged -= zrodlo_CzasWnocyChanged;
			zrodlo.DniWtygodniuChanged -= zrodlo_DniWtygodniuChanged;
			zrodlo.WspJednoczesnosciChanged -= zrodlo_WspJednoczesnosciChanged;
			zrodlo.RodzajPracyChanged -= zrodlo_RodzajPracyChanged;
		}

		#region Eventy z modelu
		private void zrodlo_NazwaChanged(object sender, EventArgs e) {
			this.TB_Nazwa.Text = (sender as ZrodloZyskow).Nazwa;
		}

		private void zrodlo_IloscChanged(object sender, EventArgs e) {
			this.TB_Ilosc.Text = (sender as ZrodloZyskow).Ilosc;
		}

		private void zrodlo_CzasWdzienChanged(object sender, EventArgs e) {
			// NumericUpDown.Value throws ArgumentOutOfRangeException when the model's value lies
			// outside the control's Minimum–Maximum range.
			this.NUD_CzasWdzien.Value = (decimal)(sender as ZrodloZyskow).CzasWdzien;
		}

		private void zrodlo_CzasWnocyChanged(object sender, EventArgs e) {
			this.NUD_CzasWnocy.Value = (decimal)(sender as ZrodloZyskow).CzasWnocy;
		}

		private void zrodlo_DniWtygodniuChanged(object sender, EventArgs e) {
			this.NUD_DniWtygodniu.Value = (decimal)(sender as ZrodloZyskow).DniWtygodniu;
		}

		private void zrodlo_WspJednoczesnosciChanged(object sender, EventArgs e) {
			this.TB_WspJednoczesnosci.Text = (sender as ZZludzie).WspJednoczesnosci;
		}

		private void zrodlo_RodzajPracyChanged(object sender, EventArgs e) {
			this.CB_RodzajPracy.Text = (sender as ZZludzie).RodzajPracy;
		}
		#endregion
	}
}
