/*
 * Keeps this dialog's controls in step with one auxiliary-device model object. The constructor
 * builds the controls. ZasubskrybujSieNaWlasciwosci then stores the object and hooks eight change
 * events, and each handler copies one property from the sender into its control.
 * OdsubskrybujSieOdWlasciwosci removes the same eight handlers from the stored object, so it must
 * come after a subscribe call.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	/// <summary>
	/// Dialog for one auxiliary device of a unit. It mirrors the model through change events;
	/// K_UrzadzeniePomocnicze writes the control values back.
	/// </summary>
	public partial class FormularzUrzadzeniePomocnicze : Form, KlasaWidoku {
		/// <summary>
		/// Set only by ZasubskrybujSieNaWlasciwosci and null before that call;
		/// OdsubskrybujSieOdWlasciwosci dereferences it without a check.
		/// </summary>
		private UrzadzeniePomocnicze urzadzenie;

		public FormularzUrzadzeniePomocnicze(string nazwaLokalu, TypyLokali typLokalu) {
			InitializeComponent();
			// The title joins the program-name constant, a fixed label and the unit name passed
			// in.
			this.Text = Stale.NazwaProgramu + " - urządzenie pomocnicze - " + nazwaLokalu;
			// Lighting is part of the energy balance of non-residential units only.
			if (typLokalu == TypyLokali.OgrzewanyMieszkalny)
				this.CB_WspomaganySystem.Items.Remove("oświetlenie");
		}

		public void ReinicjalizujKomponenty() {
		}

		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu) {
			// A direct cast, so passing any other KlasaModelu type throws InvalidCastException
			// before any event is hooked.
			this.urzadzenie = (UrzadzeniePomocnicze)obiektModelu;
			urzadzenie.WspomaganySystemChanged += urzadzenie_WspomaganySystemChanged;
			urzadzenie.NazwaUrzadzeniaChanged += urzadzenie_NazwaUrzadzeniaChanged;
			urzadzenie.NosnikEnergiiKoncowejChanged += urzadzenie_NosnikEnergiiKoncowejChanged;
			urzadzenie.WspolczynnikNakladu_wChanged += urzadzenie_WspolczynnikNakladu_wChanged;
			urzadzenie.ZapotrzebowanieMocyElektr_qelChanged += urzadzenie_ZapotrzebowanieMocyElektr_qelChanged;
			urzadzenie.MocWwatachChanged += urzadzenie_MocWwatachChanged;
			urzadzenie.CzasDzialaniaDlugoscOkresuGrzewczegoChanged += urzadzenie_CzasDzialaniaDlugoscOkresuGrzewczegoChanged;
			urzadzenie.CzasDzialania_telChanged += urzadzenie_CzasDzialania_telChanged;
		}

		/// <summary>
		/// Detaches from whichever object the last subscribe call stored; handlers added to an
		/// earlier object stay attached.
		/// </summary>
		public void OdsubskrybujSieOdWlasciwosci() {
			urzadzenie.WspomaganySystemChanged -= urzadzenie_WspomaganySystemChanged;
			urzadzenie.NazwaUrzadzeniaChanged -= urzadzenie_NazwaUrzadzeniaChanged;
			urzadzenie.NosnikEnergiiKoncowejChanged -= urzadzenie_NosnikEnergiiKoncowejChanged;
			urzadzenie.WspolczynnikNakladu_wChanged -= urzadzenie_WspolczynnikNakladu_wChanged;
			urzadzenie.ZapotrzebowanieMocyElektr_qelChanged -= urzadzenie_ZapotrzebowanieMocyElektr_qelChanged;
			urzadzenie.MocWwatachChanged -= urzadzenie_MocWwatachChanged;
			urzadzenie.CzasDzialaniaDlugoscOkresuGrzewczegoChanged -= urzadzenie_CzasDzialaniaDlugoscOkresuGrzewczegoChanged;
			urzadzenie.CzasDzialania_telChanged -= urzadzenie_CzasDzialania_telChanged;
		}

		/// <summary>
		/// Hot water and lighting do not run over the heating period, so the option is off for them.
		/// </summary>
		private void urzadzenie_WspomaganySystemChanged(object sender, EventArgs e) {
			string system = (sender as UrzadzeniePomocnicze).WspomaganySystem;
			this.CB_WspomaganySystem.Text = system;
			// Only the exact strings "c.w.u." and "oświetlenie" disable the checkbox; any other
			// text, including an empty one, enables it.
			this.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.Enabled = system != "c.w.u." && system != "oświetlenie";
		}

		private void urzadzenie_NazwaUrzadzeniaChanged(object sender, EventArgs e) {
			this.TB_NazwaUrzadzenia.Text = (sender as UrzadzeniePomocnicze).NazwaUrzadzenia;
		}

		private void urzadzenie_NosnikEnergiiKoncowejChanged(object sender, EventArgs e) {
			this.CB_NosnikEnergii.Text = (sender as UrzadzeniePomocnicze).NosnikEnergiiKoncowej;
		}

		private void urzadzenie_WspolczynnikNakladu_wChanged(object sender, EventArgs e) {
			this.TB_WspolczynnikNakladu.Text = (sender as UrzadzeniePomocnicze).WspolczynnikNakladu_w;
		}

		private void urzadzenie_ZapotrzebowanieMocyElektr_qelChanged(object sender, EventArgs e) {
			this.TB_ZapotrzebowanieMocy.Text = (sender as UrzadzeniePomocnicze).ZapotrzebowanieMocyElektr_qel;
		}

		private void urzadzenie_MocWwatachChanged(object sender, EventArgs e) {
			bool wWatach = (sender as UrzadzeniePomocnicze).MocWwatach;
			// Both buttons are set explicitly: true checks RB_W and clears RB_Wna_mKwadrat, and
			// false does the reverse.
			this.RB_W.Checked = wWatach;
			this.RB_Wna_mKwadrat.Checked = !wWatach;
		}

		/// <summary>
		/// A running time equal to the heating period is not typed.
		/// </summary>
		private void urzadzenie_CzasDzialaniaDlugoscOkresuGrzewczegoChanged(object sender, EventArgs e) {
			bool rowny = (sender as UrzadzeniePomocnicze).CzasDzialaniaDlugoscOkresuGrzewczego;
			this.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.Checked = rowny;
			// The chained assignment gives the label, text box and button the same Enabled value,
			// so a checked box disables all three.
			this.L_CzasDzialania.Enabled = this.TB_CzasDzialania.Enabled = this.B_CzasDzialania.Enabled = !rowny;
		}

		private void urzadzenie_CzasDzialania_telChanged(object sender, EventArgs e) {
			this.TB_CzasDzialania.Text = (sender as UrzadzeniePomocnicze).CzasDzialania_tel;
		}
	}
}
