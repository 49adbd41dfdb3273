/*
 * Shows and keeps in step a heat-cost dialog for one KosztyCiepla model object. The constructor
 * fills the three combo boxes from tables in Program.BazaDanych, hides the break controls for CWU
 * and, when the breaks are bound, shows the wt × wd product. ZasubskrybujSieNaWlasciwosci stores
 * the model in kc and attaches one handler per model change event; each handler copies one
 * property into one control. The handlers for the kind of source and the fuel also re-run
 * UstawDostepnosc, which enables only the groups of controls that apply. Enum values reach the
 * combo boxes through NazwaDlaLiteralu, which maps an enum name to the display name stored in a
 * dictionary table, and OdsubskrybujSieOdWlasciwosci detaches the same handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	/// <summary>
	/// Dialog for the heat costs of a source. It mirrors the model through change events;
	/// K_KosztyCiepla writes the control values back.
	/// </summary>
	public partial class FormularzKosztyCiepla : Form, KlasaWidoku {
		/// <summary>
		/// Model shown by the dialog. It stays null until ZasubskrybujSieNaWlasciwosci runs, so
		/// UstawDostepnosc and OdsubskrybujSieOdWlasciwosci both depend on that call having come
		/// first.
		/// </summary>
		private KosztyCiepla kc;

		/// <param name="przeznaczenie">purpose of the source; hot water has no heating breaks</param>
		/// <param name="powiazWtWd">whether the weekly and daily breaks are bound to Qnd / QHnd_bp</param>
		public FormularzKosztyCiepla(PrzeznaczeniaZrodelCiepla przeznaczenie, bool powiazWtWd, decimal qNonDim, decimal QHndbp) {
			// The designer controls touched by every later line exist only after this call, so it
			// must stay first.
			InitializeComponent();
			this.Text = Stale.NazwaProgramu + " - koszty ciepła";
			// CWU is the only purpose that hides the daily and weekly rows; for it the label,
			// spinner and button of both rows are hidden together.
			bool przerwy = przeznaczenie != PrzeznaczeniaZrodelCiepla.CWU;
			this.L_PrzerwyDobowe.Visible = this.NUD_PrzerwyDobowe.Visible = this.B_PrzerwyDobowe.Visible = przerwy;
			this.L_PrzerwyTygodniowe.Visible = this.NUD_PrzerwyTygodniowe.Visible = this.B_PrzerwyTygodniowe.Visible = przerwy;
			// Bound breaks keep wt × wd equal to Qnd / QHnd_bp (1 when QHnd_bp is 0), as K_KosztyCiepla does.
			if (powiazWtWd)
				this.L_IloczynWtWd.Text = "wt × wd = " + ((QHndbp == 0) ? 1 : qNonDim / QHndbp).ToString("0.00");
			// The lists are filled once here, before any model is attached, so later model events
			// only set the shown text. WypelnijListe appends, so a second call would duplicate the
			// entries.
			WypelnijListe(this.CB_RodzajPaliwa, Konfiguracja.TabelaRodzajePaliw, Konfiguracja.PoleNazwa_TabelaRodzajePaliw);
			WypelnijListe(this.CB_GrupaTaryfowaGaz, Konfiguracja.TabelaGrupyTaryfoweGaz, Konfiguracja.PoleNazwa_TabelaGrupyTaryfoweGaz);
			WypelnijListe(this.CB_GrupaTaryfowaElektryczna, Konfiguracja.TabelaGrupyTaryfoweEE, Konfiguracja.PoleNazwa_TabelaGrupyTaryfoweEE);
		}

		public void ReinicjalizujKomponenty() {
		}

		/// <summary>
		/// Only attaches handlers and does not copy the current model values into the controls, so
		/// each control changes only when the model raises its event. The cast throws
		/// InvalidCastException if the object is not a KosztyCiepla.
		/// </summary>
		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu) {
			this.kc = (KosztyCiepla)obiektModelu;
			kc.RodzajZrodlaChanged += kc_RodzajZrodlaChanged;
			kc.RodzajPaliwa_KChanged += kc_RodzajPaliwa_KChanged;
			kc.GrupaTaryfowa_KgazChanged += kc_GrupaTaryfowa_KgazChanged;
			kc.GrupaTaryfowa_KelektrChanged += kc_GrupaTaryfowa_KelektrChanged;
			kc.PrzerwyDoboweChanged += kc_PrzerwyDoboweChanged;
			kc.PrzerwyTygodnioweChanged += kc_PrzerwyTygodnioweChanged;
			kc.KosztyZmienne_CChanged += kc_KosztyZmienne_CChanged;
			kc.KosztyStale_CChanged += kc_KosztyStale_CChanged;
			kc.Abonament_CChanged += kc_Abonament_CChanged;
			kc.NazwaPaliwa_KChanged += kc_NazwaPaliwa_KChanged;
			kc.WartoscOpalowaPaliwa_KChanged += kc_WartoscOpalowaPaliwa_KChanged;
			kc.KosztyZmienneEnEl_KChanged += kc_KosztyZmienneEnEl_KChanged;
			kc.KosztyZmienneEmisja_KChanged += kc_KosztyZmienneEmisja_KChanged;
			kc.KosztyZmiennePozostale_KChanged += kc_KosztyZmiennePozostale_KChanged;
			kc.KosztyZmienneInne_KChanged += kc_KosztyZmienneInne_KChanged;
			kc.KosztyStaleOsobowe_KChanged += kc_KosztyStaleOsobowe_KChanged;
			kc.KosztyStaleAmortyzacja_KChanged += kc_KosztyStaleAmortyzacja_KChanged;
			kc.KosztyStaleRemonty_KChanged += kc_KosztyStaleRemonty_KChanged;
			kc.KosztyStaleFinansowe_KChanged += kc_KosztyStaleFinansowe_KChanged;
			kc.KosztyStaleOgolne_KChanged += kc_KosztyStaleOgolne_KChanged;
			kc.KosztyStaleInne_KChanged += kc_KosztyStaleInne_KChanged;
			kc.NazwaTaryfy_KgazChanged += kc_NazwaTaryfy_KgazChanged;
			kc.Abonament_KgazChanged += kc_Abonament_KgazChanged;
			kc.KosztyZmiennePaliwo_KgazChanged += kc_KosztyZmiennePaliwo_KgazChanged;
			kc.KosztyZmienneDystrybucja_KgazChanged += kc_KosztyZmienneDystrybucja_KgazChanged;
			kc.KosztyStaleDystrybucja_KgazChanged += kc_KosztyStaleDystrybucja_KgazChanged;
			kc.NazwaTaryfy_KelektrChanged += kc_NazwaTaryfy_KelektrChanged;
			kc.KosztyZmienneOplataSystemowa_KelektrChanged += kc_KosztyZmienneOplataSystemowa_KelektrChanged;
			kc.KosztyZmienneStawkaSieciowa_KelektrChanged += kc_KosztyZmienneStawkaSieciowa_KelektrChanged;
			kc.KosztyStaleStawkaSieciowa_KelektrChanged += kc_KosztyStaleStawkaSieciowa_KelektrChanged;
			kc.KosztyZmiennePaliwo_KinneChanged += kc_KosztyZmiennePaliwo_KinneChanged;
			kc.KosztyZmienneZakupPaliwa_KinneChanged += kc_KosztyZmienneZakupPaliwa_KinneChanged;
			kc.KosztyZmienneTransportPaliwa_KinneChanged += kc_KosztyZmienneTransportPaliwa_KinneChanged;
		}

		/// <summary>
		/// Removes the handlers attached in ZasubskrybujSieNaWlasciwosci, in the same order. A
		/// handler added there without its removal here would keep this form receiving model events
		/// after it closes. kc must already be set, or the first line throws
		/// NullReferenceException.
		/// </summary>
		public void OdsubskrybujSieOdWlasciwosci() {
			kc.RodzajZrodlaChanged -= kc_RodzajZrodlaChanged;
			kc.RodzajPaliwa_KChanged -= kc_RodzajPaliwa_KChanged;
			kc.GrupaTaryfowa_KgazChanged -= kc_GrupaTaryfowa_KgazChanged;
			kc.GrupaTaryfowa_KelektrChanged -= kc_GrupaTaryfowa_KelektrChanged;
			kc.PrzerwyDoboweChanged -= kc_PrzerwyDoboweChanged;
			kc.PrzerwyTygodnioweChanged -= kc_PrzerwyTygodnioweChanged;
			kc.KosztyZmienne_CChanged -= kc_KosztyZmienne_CChanged;
			kc.KosztyStale_CChanged -= kc_KosztyStale_CChanged;
			kc.Abonament_CChanged -= kc_Abonament_CChanged;
			kc.NazwaPaliwa_KChanged -= kc_NazwaPaliwa_KChanged;
			kc.WartoscOpalowaPaliwa_KChanged -= kc_WartoscOpalowaPaliwa_KChanged;
			kc.KosztyZmienneEnEl_KChanged -= kc_KosztyZmienneEnEl_KChanged;
			kc.KosztyZmienneEmisja_KChanged -= kc_KosztyZmienneEmisja_KChanged;
			kc.KosztyZmiennePozostale_KChanged -= kc_KosztyZmiennePozostale_KChanged;
			kc.KosztyZmienneInne_KChanged -= kc_KosztyZmienneInne_KChanged;
			kc.KosztyStaleOsobowe_KChanged -= kc_KosztyStaleOsobowe_KChanged;
			kc.KosztyStaleAmortyzacja_KChanged -= kc_KosztyStaleAmortyzacja_KChanged;
			kc.KosztyStaleRemonty_KChanged -= kc_KosztyStaleRemonty_KChanged;
			kc.KosztyStaleFinansowe_KChanged -= kc_KosztyStaleFinansowe_KChanged;
			kc.KosztyStaleOgolne_KChanged -= kc_KosztyStaleOgolne_KChanged;
			kc.KosztyStaleInne_KChanged -= kc_KosztyStaleInne_KChanged;
			kc.NazwaTaryfy_KgazChanged -= kc_NazwaTaryfy_KgazChanged;
			kc.Abonament_KgazChanged -= kc_Abonament_KgazChanged;
			kc.KosztyZmiennePaliwo_KgazChanged -= kc_KosztyZmiennePaliwo_KgazChanged;
			kc.KosztyZmienneDystrybucja_KgazChanged -= kc_KosztyZmienneDystrybucja_KgazChanged;
			kc.KosztyStaleDystrybucja_KgazChanged -= kc_KosztyStaleDystrybucja_KgazChanged;
			kc.NazwaTaryfy_KelektrChanged -= kc_NazwaTaryfy_KelektrChanged;
			kc.KosztyZmienneOplataSystemowa_KelektrChanged -= kc_KosztyZmienneOplataSystemowa_KelektrChanged;
			kc.KosztyZmienneStawkaSieciowa_KelektrChanged -= kc_KosztyZmienneStawkaSieciowa_KelektrChanged;
			kc.KosztyStaleStawkaSieciowa_KelektrChanged -= kc_KosztyStaleStawkaSieciowa_KelektrChanged;
			kc.KosztyZmiennePaliwo_KinneChanged -= kc_KosztyZmiennePaliwo_KinneChanged;
			kc.KosztyZmienneZakupPaliwa_KinneChanged -= kc_KosztyZmienneZakupPaliwa_KinneChanged;
			kc.KosztyZmienneTransportPaliwa_KinneChanged -= kc_KosztyZmienneTransportPaliwa_KinneChanged;
		}

		#region Dane słownikowe
		/// <summary>
		/// Appends the pole column of each row of table tabela as text. With no database loaded, or
		/// no table of that name, the list stays untouched. DBNull cells become empty strings
		/// through ToString.
		/// </summary>
		private static void WypelnijListe(ComboBox lista, string tabela, string pole) {
			DataTable dt = Program.BazaDanych != null ? Program.BazaDanych.Tables[tabela] : null;
			if (dt == null) return;
			foreach (DataRow r in dt.Rows)
				lista.Items.Add(r[pole].ToString());
		}

		/// <summary>
		/// Name of the row whose literal is the given enum value; empty text when there is none.
		/// </summary>
		private static string NazwaDlaLiteralu(string tabela, string poleNazwa, string poleLiteral, string literal) {
			// Rows are scanned in order and the first literal equal to the enum's name wins; for
			// example, RodzajePaliw.Gaz is looked up as the literal "Gaz". A missing database,
			// table or match all give an empty string, which clears the combo box text.
			DataTable dt = Program.BazaDanych != null ? Program.BazaDanych.Tables[tabela] : null;
			if (dt == null) return string.Empty;
			foreach (DataRow r in dt.Rows)
				if (r[poleLiteral].ToString() == literal)
					return r[poleNazwa].ToString();
			return string.Empty;
		}
		#endregion

		/// <summary>
		/// Only the fields of the chosen kind of source, and within a boiler house those of its fuel,
		/// are usable.
		/// </summary>
		private void UstawDostepnosc() {
			// Every fuel-specific flag also requires Kotlownia. So with Cieplownia selected, the
			// gas tariff fields stay disabled even when RodzajPaliwa_K is Gaz.
			bool cieplownia = kc.RodzajZrodla == TypyZrodelCiepla.Cieplownia;
			bool kotlownia = kc.RodzajZrodla == TypyZrodelCiepla.Kotlownia;
			bool gaz = kotlownia && kc.RodzajPaliwa_K == RodzajePaliw.Gaz;
			bool elektr = kotlownia && kc.RodzajPaliwa_K == RodzajePaliw.EnergiaElektryczna;
			// PaliwoStale, Biomasa, OlejOpalowy and GazPlynny share one group of price, purchase
			// and transport fields. A Kotlownia with any other fuel value leaves only the general
			// boiler-house fields usable.
			bool inne = kotlownia && (kc.RodzajPaliwa_K == RodzajePaliw.PaliwoStale || kc.RodzajPaliwa_K == RodzajePaliw.Biomasa ||
				kc.RodzajPaliwa_K == RodzajePaliw.OlejOpalowy || kc.RodzajPaliwa_K == RodzajePaliw.GazPlynny);
			// Each control gets an explicit true or false, so switching the kind of source both
			// enables the new group and disables the previous one. With Kolektor, every control
			// listed here ends up disabled.
			foreach (Control c in new Control[] { TB_KosztyZmienne, TB_KosztyStale, TB_AbonamentCieplownia, B_KKC })
				c.Enabled = cieplownia;
			foreach (Control c in new Control[] { CB_RodzajPaliwa, CB_NazwaPaliwa, TB_WartoscOpalowa, TB_EnergiaElektryczna, TB_EmisjaZanieczyszczen,
					TB_Pozostale, TB_InneZmienne, TB_Osobowe, TB_AmortyzacjaMajatku, TB_OdpisyNaRemonty, TB_Finansowe, TB_Ogolne, TB_InneStale })
				c.Enabled = kotlownia;
			foreach (Control c in new Control[] { CB_GrupaTaryfowaGaz, CB_TaryfaGaz, TB_AbonamentGaz, TB_CenaPaliwaGaz, TB_DystrybucjaZmiennaGaz, TB_DystrybucjaStalaGaz })
				c.Enabled = gaz;
			foreach (Control c in new Control[] { TB_CenaPaliwaOlejStaleGazPlynny, TB_ZakupPaliwaOlejStaleGazPlynny, TB_TransportPaliwaStaleOlejGazPlynny })
				c.Enabled = inne;
			foreach (Control c in new Control[] { CB_GrupaTaryfowaElektryczna, CB_TaryfaElektryczna, TB_OplataSystemowaElektryczna,
					TB_StawkaSieciowaZmiennaElektryczna, TB_StawkaSieciowaStalaElektryczna })
				c.Enabled = elektr;
		}

		#region Eventy z modelu
		/// <summary>
		/// For each of the three kinds, only its own radio button ends checked; a kind outside the
		/// three leaves all three unchecked. Availability is then recomputed from kc rather than
		/// from the buttons.
		/// </summary>
		private void kc_RodzajZrodlaChanged(object sender, EventArgs e) {
			TypyZrodelCiepla rodzaj = (sender as KosztyCiepla).RodzajZrodla;
			this.RB_RodzajCieplownia.Checked = rodzaj == TypyZrodelCiepla.Cieplownia;
			this.RB_RodzajKotlownia.Checked = rodzaj == TypyZrodelCiepla.Kotlownia;
			this.RB_RodzajKolektor.Checked = rodzaj == TypyZrodelCiepla.Kolektor;
			UstawDostepnosc();
		}

		/// <summary>
		/// Shows the dictionary display name for the fuel enum, then recomputes availability,
		/// because the gas, electric and other-fuel groups depend on the fuel.
		/// </summary>
		private void kc_RodzajPaliwa_KChanged(object sender, EventArgs e) {
			this.CB_RodzajPaliwa.Text = NazwaDlaLiteralu(Konfiguracja.TabelaRodzajePaliw, Konfiguracja.PoleNazwa_TabelaRodzajePaliw,
				Konfiguracja.PoleLiteral_TabelaRodzajePaliw, (sender as KosztyCiepla).RodzajPaliwa_K.ToString());
			UstawDostepnosc();
		}

		/// <summary>
		/// Unlike the fuel handler, this does not call UstawDostepnosc, since no availability flag
		/// reads the tariff group.
		/// </summary>
		private void kc_GrupaTaryfowa_KgazChanged(object sender, EventArgs e) {
			this.CB_GrupaTaryfowaGaz.Text = NazwaDlaLiteralu(Konfiguracja.TabelaGrupyTaryfoweGaz, Konfiguracja.PoleNazwa_TabelaGrupyTaryfoweGaz,
				Konfiguracja.PoleLiteral_TabelaGrupyTaryfoweGaz, (sender as KosztyCiepla).GrupaTaryfowa_Kgaz.ToString());
		}

		private void kc_GrupaTaryfowa_KelektrChanged(object sender, EventArgs e) {
			this.CB_GrupaTaryfowaElektryczna.Text = NazwaDlaLiteralu(Konfiguracja.TabelaGrupyTaryfoweEE, Konfiguracja.PoleNazwa_TabelaGrupyTaryfoweEE,
				Konfiguracja.PoleLiteral_TabelaGrupyTaryfoweEE, (sender as KosztyCiepla).GrupaTaryfowa_Kelektr.ToString());
		}

		private void kc_PrzerwyDoboweChanged(object sender, EventArgs e) {
			// NumericUpDown.Value throws ArgumentOutOfRangeException when the model value lies
			// outside the spinner's Minimum to Maximum range.
			this.NUD_PrzerwyDobowe.Value = (sender as KosztyCiepla).PrzerwyDobowe;
		}

		private void kc_PrzerwyTygodnioweChanged(object sender, EventArgs e) {
			// The same range rule as for the daily breaks applies to this spinner.
			this.NUD_PrzerwyTygodniowe.Value = (sender as KosztyCiepla).PrzerwyTygodniowe;
		}

		/// <summary>
		/// The cost properties are strings and are shown verbatim. The view does no parsing or
		/// formatting, so whatever text the model holds appears as is.
		/// </summary>
		private void kc_KosztyZmienne_CChanged(object sender, EventArgs e) {
			this.TB_KosztyZmienne.Text = (sender as KosztyCiepla).KosztyZmienne_C;
		}

		private void kc_KosztyStale_CChanged(object sender, EventArgs e) {
			this.TB_KosztyStale.Text = (sender as KosztyCiepla).KosztyStale_C;
		}

		private void kc_Abonament_CChanged(object sender, EventArgs e) {
			this.TB_AbonamentCieplownia.Text = (sender as KosztyCiepla).Abonament_C;
		}

		/// <summary>
		/// The fuel name goes into the combo box text directly, without the dictionary lookup used
		/// for the enum-backed lists.
		/// </summary>
		private void kc_NazwaPaliwa_KChanged(object sender, EventArgs e) {
			this.CB_NazwaPaliwa.Text = (sender as KosztyCiepla).NazwaPaliwa_K;
		}

		private void kc_WartoscOpalowaPaliwa_KChanged(object sender, EventArgs e) {
			this.TB_WartoscOpalowa.Text = (sender as KosztyCiepla).WartoscOpalowaPaliwa_K;
		}

		private void kc_KosztyZmienneEnEl_KChanged(object sender, EventArgs e) {
			this.TB_EnergiaElektryczna.Text = (sender as KosztyCiepla).KosztyZmienneEnEl_K;
		}

		private void kc_KosztyZmienneEmisja_KChanged(object sender, EventArgs e) {
			this.TB_EmisjaZanieczyszczen.Text = (sender as KosztyCiepla).KosztyZmienneEmisja_K;
		}

		private void kc_KosztyZmiennePozostale_KChanged(object sender, EventArgs e) {
			this.TB_Pozostale.Text = (sender as KosztyCiepla).KosztyZmiennePozostale_K;
		}

		private void kc_KosztyZmienneInne_KChanged(object sender, EventArgs e) {
			this.TB_InneZmienne.Text = (sender as KosztyCiepla).KosztyZmienneInne_K;
		}

		private void kc_KosztyStaleOsobowe_KChanged(object sender, EventArgs e) {
			this.TB_Osobowe.Text = (sender as KosztyCiepla).KosztyStaleOsobowe_K;
		}

		private void kc_KosztyStaleAmortyzacja_KChanged(object sender, EventArgs e) {
			this.TB_AmortyzacjaMajatku.Text = (sender as KosztyCiepla).KosztyStaleAmortyzacja_K;
		}

		private void kc_KosztyStaleRemonty_KChanged(object sender, EventArgs e) {
			this.TB_OdpisyNaRemonty.Text = (sender as KosztyCiepla).KosztyStaleRemonty_K;
		}

		private void kc_KosztyStaleFinansowe_KChanged(object sender, EventArgs e) {
			this.TB_Finansowe.Text = (sender as KosztyCiepla).KosztyStaleFinansowe_K;
		}

		private void kc_KosztyStaleOgolne_KChanged(object sender, EventArgs e) {
			this.TB_Ogolne.Text = (sender as KosztyCiepla).KosztyStaleOgolne_K;
		}

		private void kc_KosztyStaleInne_KChanged(object sender, EventArgs e) {
			this.TB_InneStale.Text = (sender as KosztyCiepla).KosztyStaleInne_K;
		}

		/// <summary>
		/// The gas tariff name is set as plain text without a lookup, like the fuel name.
		/// </summary>
		private void kc_NazwaTaryfy_KgazChanged(object sender, EventArgs e) {
			this.CB_TaryfaGaz.Text = (sender as KosztyCiepla).NazwaTaryfy_Kgaz;
		}

		private void kc_Abonament_KgazChanged(object sender, EventArgs e) {
			this.TB_AbonamentGaz.Text = (sender as KosztyCiepla).Abonament_Kgaz;
		}

		private void kc_KosztyZmiennePaliwo_KgazChanged(object sender, EventArgs e) {
			this.TB_CenaPaliwaGaz.Text = (sender as KosztyCiepla).KosztyZmiennePaliwo_Kgaz;
		}

		private void kc_KosztyZmienneDystrybucja_KgazChanged(object sender, EventArgs e) {
			this.TB_DystrybucjaZmiennaGaz.Text = (sender as KosztyCiepla).KosztyZmienneDystrybucja_Kgaz;
		}

		private void kc_KosztyStaleDystrybucja_KgazChanged(object sender, EventArgs e) {
			this.TB_DystrybucjaStalaGaz.Text = (sender as KosztyCiepla).KosztyStaleDystrybucja_Kgaz;
		}

		/// <summary>
		/// The electric tariff name is also copied as plain text. Its controls are usable only for
		/// a Kotlownia using EnergiaElektryczna.
		/// </summary>
		private void kc_NazwaTaryfy_KelektrChanged(object sender, EventArgs e) {
			this.CB_TaryfaElektryczna.Text = (sender as KosztyCiepla).NazwaTaryfy_Kelektr;
		}

		private void kc_KosztyZmienneOplataSystemowa_KelektrChanged(object sender, EventArgs e) {
			this.TB_OplataSystemowaElektryczna.Text = (sender as KosztyCiepla).KosztyZmienneOplataSystemowa_Kelektr;
		}

		private void kc_KosztyZmienneStawkaSieciowa_KelektrChanged(object sender, EventArgs e) {
			this.TB_StawkaSieciowaZmiennaElektryczna.Text = (sender as KosztyCiepla).KosztyZmienneStawkaSieciowa_Kelektr;
		}

		private void kc_KosztyStaleStawkaSieciowa_KelektrChanged(object sender, EventArgs e) {
			this.TB_StawkaSieciowaStalaElektryczna.Text = (sender as KosztyCiepla).KosztyStaleStawkaSieciowa_Kelektr;
		}

		/// <summary>
		/// The three _Kinne properties feed the shared box group that UstawDostepnosc enables for
		/// PaliwoStale, Biomasa, OlejOpalowy and GazPlynny.
		/// </summary>
		private void kc_KosztyZmiennePaliwo_KinneChanged(object sender, EventArgs e) {
			this.TB_CenaPaliwaOlejStaleGazPlynny.Text = (sender as KosztyCiepla).KosztyZmiennePaliwo_Kinne;
		}

		private void kc_KosztyZmienneZakupPaliwa_KinneChanged(object sender, EventArgs e) {
			this.TB_ZakupPaliwaOlejStaleGazPlynny.Text = (sender as KosztyCiepla).KosztyZmienneZakupPaliwa_Kinne;
		}

		/// <summary>
		/// A new model property needs a handler in this region plus matching += and -= lines in the
		/// two subscription methods.
		/// </summary>
		private void kc_KosztyZmienneTransportPaliwa_KinneChanged(object sender, EventArgs e) {
			this.TB_TransportPaliwaStaleOlejGazPlynny.Text = (sender as KosztyCiepla).KosztyZmienneTransportPaliwa_Kinne;
		}
		#endregion
	}
}
