/*
 * Shows one heat, hot-water or cooling source from the model and keeps the controls in step with
 * it. ZasubskrybujSieNaWlasciwosci stores the source and shows only the control groups that fit
 * its runtime type. It then fills the producer list from the boiler table and attaches one handler
 * per change event. OdsubskrybujSieOdWlasciwosci detaches the same handlers from the same stored
 * source. Each handler copies one model value into its control; producer and carrier changes also
 * rebuild the boiler-name list, and a fuel-type change refreshes the minimum-efficiency label. The
 * static NFOŚ helpers map building class and fuel type to minimum efficiencies and need no form
 * instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	/// <summary>
	/// Dialog for one heat, hot-water or cooling source. It mirrors the model through change events;
	/// K_ZrodloCiepla writes the control values back.
	/// </summary>
	public partial class FormularzZrodloCiepla : Form, KlasaWidoku {
		/// <summary>
		/// Set only by ZasubskrybujSieNaWlasciwosci and null until then, so
		/// OdsubskrybujSieOdWlasciwosci, WypelnijNazwy and PokazMinSprWytworzenia must not run
		/// before it.
		/// </summary>
		private ZrodloCiepla zrodlo;
		/// <summary>
		/// Fixed at construction and read only when the minimum generation efficiency is shown.
		/// </summary>
		private KlasaBudynkuNFOS klasaBudynku;
		private RodzajBudynkuMieszkalnegoNFOS rodzajBudynku;

		/// <summary>
		/// nazwa goes only into the window title; the model object arrives later through
		/// ZasubskrybujSieNaWlasciwosci.
		/// </summary>
		public FormularzZrodloCiepla(string nazwa, KlasaBudynkuNFOS klasaBudynku, RodzajBudynkuMieszkalnegoNFOS rodzajBudynku) {
			InitializeComponent();
			this.Text = Stale.NazwaProgramu + " - źródło - " + nazwa;
			this.klasaBudynku = klasaBudynku;
			this.rodzajBudynku = rodzajBudynku;
		}

		public void ReinicjalizujKomponenty() {
		}

		/// <summary>
		/// Hides the share and the calculated-efficiency option, for sources edited outside a unit
		/// (improvement variants).
		/// </summary>
		internal void UkryjUdzialIsprObliczeniowe() {
			this.L_Udzial.Visible = false;
			this.NUD_Udzial.Visible = false;
			this.CHB_SprAkuItransOblicz.Visible = false;
		}

		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu) {
			// The cast throws InvalidCastException for any model object that is not a
			// ZrodloCiepla.
			this.zrodlo = (ZrodloCiepla)obiektModelu;

			// Only the parts of the kind of source are shown: regulation for heating, ventilation and
			// cooling, water temperature for hot water, the EER ratings for cooling.
			bool czyCOlubWent = zrodlo is ZrodloCieplaNaCOlubWent;
			bool czyCWU = zrodlo is ZrodloCieplaNaCWU;
			bool czyChlod = zrodlo is ZrodloChlodu;
			// Each chained assignment gives every control in the group the same visibility, so a
			// hot-water source hides the regulation group and shows the temperature.
			this.L_SprRegIwyk.Visible = this.NUD_SprRegIwyk.Visible = this.B_SprRegIwyk.Visible = czyCOlubWent;
			this.L_TempWody.Visible = this.NUD_TempWody.Visible = czyCWU;
			this.L_ESEER.Visible = this.TB_ESEER.Visible = this.B_ESEER.Visible = this.CHB_ObliczESEER.Visible = czyChlod;
			this.L_EER.Visible = this.TB_EER100.Visible = this.TB_EER75.Visible = this.TB_EER50.Visible = this.TB_EER25.Visible = czyChlod;
			// Only producers are filled here; the boiler-name list stays empty until a producer or
			// carrier change event calls WypelnijNazwy.
			this.WypelnijProducentow();

			// Attaching a handler does not fill its control; a control shows its value only once
			// the model raises the matching event.
			zrodlo.ProducentChanged += zrodlo_ProducentChanged;
			zrodlo.NosnikEnergiiKoncowejChanged += zrodlo_NosnikEnergiiKoncowejChanged;
			zrodlo.WspolczynnikNakladu_wChanged += zrodlo_WspolczynnikNakladu_wChanged;
			zrodlo.RodzajPaliwaWgNfosChanged += zrodlo_RodzajPaliwaWgNfosChanged;
			zrodlo.NazwaChanged += zrodlo_NazwaChanged;
			zrodlo.IdChanged += zrodlo_IdChanged;
			zrodlo.UdzialZrodlaChanged += zrodlo_UdzialZrodlaChanged;
			zrodlo.SprawnoscWytworzeniaChanged += zrodlo_SprawnoscWytworzeniaChanged;
			zrodlo.SprawnoscWytworzeniaZnormalizowanaChanged += zrodlo_SprawnoscWytworzeniaZnormalizowanaChanged;
			zrodlo.SprawnoscWytworzeniaMniejszaOChanged += zrodlo_SprawnoscWytworzeniaMniejszaOChanged;
			zrodlo.SprawnoscAkumulacjiChanged += zrodlo_SprawnoscAkumulacjiChanged;
			zrodlo.SprawnoscTransportuChanged += zrodlo_SprawnoscTransportuChanged;
			zrodlo.SprawnosciObliczenioweChanged += zrodlo_SprawnosciObliczenioweChanged;
			zrodlo.OdcinkiSieciChanged += zrodlo_OdcinkiSieciChanged;
			zrodlo.ElementyPojemnoscioweChanged += zrodlo_ElementyPojemnoscioweChanged;
			// Type-specific events are attached only for the matching type, so the as-casts here
			// cannot yield null.
			if (czyCOlubWent)
				(zrodlo as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystaniaChanged += zrodlo_SprawnoscRegulacjiIwykorzystaniaChanged;
			if (czyCWU)
				(zrodlo as ZrodloCieplaNaCWU).TemperaturaWodyChanged += zrodlo_TemperaturaWodyChanged;
			if (czyChlod) {
				ZrodloChlodu chlod = zrodlo as ZrodloChlodu;
				chlod.WspESEERChanged += zrodlo_WspESEERChanged;
				chlod.CzyESEERobliczeniowyChanged += zrodlo_CzyESEERobliczeniowyChanged;
				chlod.WspEER100Changed += zrodlo_WspEER100Changed;
				chlod.WspEER75Changed += zrodlo_WspEER75Changed;
				chlod.WspEER50Changed += zrodlo_WspEER50Changed;
				chlod.WspEER25Changed += zrodlo_WspEER25Changed;
			}
		}

		/// <summary>
		/// Mirrors the attach list event for event and repeats the same type tests on zrodlo.
		/// Calling ZasubskrybujSieNaWlasciwosci twice without this in between would leave the first
		/// source's handlers attached.
		/// </summary>
		public void OdsubskrybujSieOdWlasciwosci() {
			zrodlo.ProducentChanged -= zrodlo_ProducentChanged;
			zrodlo.NosnikEnergiiKoncowejChanged -= zrodlo_NosnikEnergiiKoncowejChanged;
			zrodlo.WspolczynnikNakladu_wChanged -= zrodlo_WspolczynnikNakladu_wChanged;
			zrodlo.RodzajPaliwaWgNfosChanged -= zrodlo_RodzajPaliwaWgNfosChanged;
			zrodlo.NazwaChanged -= zrodlo_NazwaChanged;
			zrodlo.IdChanged -= zrodlo_IdChanged;
			zrodlo.UdzialZrodlaChanged -= zrodlo_UdzialZrodlaChanged;
			zrodlo.SprawnoscWytworzeniaChanged -= zrodlo_SprawnoscWytworzeniaChanged;
			zrodlo.SprawnoscWytworzeniaZnormalizowanaChanged -= zrodlo_SprawnoscWytworzeniaZnormalizowanaChanged;
			zrodlo.SprawnoscWytworzeniaMniejszaOChanged -= zrodlo_SprawnoscWytworzeniaMniejszaOChanged;
			zrodlo.SprawnoscAkumulacjiChanged -= zrodlo_SprawnoscAkumulacjiChanged;
			zrodlo.SprawnoscTransportuChanged -= zrodlo_SprawnoscTransportuChanged;
			zrodlo.SprawnosciObliczenioweChanged -= zrodlo_SprawnosciObliczenioweChanged;
			zrodlo.OdcinkiSieciChanged -= zrodlo_OdcinkiSieciChanged;
			zrodlo.ElementyPojemnoscioweChanged -= zrodlo_ElementyPojemnoscioweChanged;
			if (zrodlo is ZrodloCieplaNaCOlubWent)
				(zrodlo as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystaniaChanged -= zrodlo_SprawnoscRegulacjiIwykorzystaniaChanged;
			if (zrodlo is ZrodloCieplaNaCWU)
				(zrodlo as ZrodloCieplaNaCWU).TemperaturaWodyChanged -= zrodlo_TemperaturaWodyChanged;
			if (zrodlo is ZrodloChlodu) {
				ZrodloChlodu chlod = zrodlo as ZrodloChlodu;
				chlod.WspESEERChanged -= zrodlo_WspESEERChanged;
				chlod.CzyESEERobliczeniowyChanged -= zrodlo_CzyESEERobliczeniowyChanged;
				chlod.WspEER100Changed -= zrodlo_WspEER100Changed;
				chlod.WspEER75Changed -= zrodlo_WspEER75Changed;
				chlod.WspEER50Changed -= zrodlo_WspEER50Changed;
				chlod.WspEER25Changed -= zrodlo_WspEER25Changed;
			}
		}

		#region Katalog kotłów
		/// <summary>
		/// Producers of the boiler catalogue, with the default "inny / nieznany" first.
		/// </summary>
		private void WypelnijProducentow() {
			// Clearing first keeps repeated subscriptions from stacking duplicate entries.
			this.CB_Producent.Items.Clear();
			this.CB_Producent.Items.Add(ZrodloCiepla.Producent_DOMYSLNA);
			// Without a database, or when the table is absent (the name indexer of
			// DataTableCollection then returns null), the list holds only the default entry.
			DataTable dt = Program.BazaDanych != null ? Program.BazaDanych.Tables[Konfiguracja.TabelaKotly] : null;
			if (dt == null) return;
			foreach (DataRow row in dt.Rows) {
				string producent = row[Konfiguracja.PoleProducent_TabelaKotly].ToString();
				// Keeps each producer once, in order of first appearance: rows A, B, A give
				// default, A, B.
				if (!this.CB_Producent.Items.Contains(producent))
					this.CB_Producent.Items.Add(producent);
			}
		}

		/// <summary>
		/// Boilers of the chosen producer and energy carrier whose purpose suits this source.
		/// </summary>
		private void WypelnijNazwy() {
			// Cleared before the early return, so with no table an earlier list does not linger.
			this.CB_Nazwa.Items.Clear();
			DataTable dt = Program.BazaDanych != null ? Program.BazaDanych.Tables[Konfiguracja.TabelaKotly] : null;
			if (dt == null) return;
			foreach (DataRow row in dt.Rows) {
				string przeznaczenie = row[Konfiguracja.PolePrzeznaczenie_TabelaKotly].ToString();
				// "COiCWU" boilers fit both heating and hot water; a cooling source matches
				// neither branch, so its name list stays empty.
				bool zgodne = (zrodlo is ZrodloCieplaNaCOlubWent && (przeznaczenie == "CO" || przeznaczenie == "COiCWU")) ||
					(zrodlo is ZrodloCieplaNaCWU && (przeznaczenie == "CWU" || przeznaczenie == "COiCWU"));
				// Producer and carrier must equal the model's text exactly, as case-sensitive
				// string comparisons.
				if (zgodne && row[Konfiguracja.PoleProducent_TabelaKotly].ToString() == zrodlo.Producent &&
						row[Konfiguracja.PoleNosnikEnergii_TabelaKotly].ToString() == zrodlo.NosnikEnergiiKoncowej)
					this.CB_Nazwa.Items.Add(row[Konfiguracja.PoleNazwa_TabelaKotly].ToString());
			}
		}
		#endregion

		#region Eventy z modelu
		private void zrodlo_ProducentChanged(object sender, EventArgs e) {
			this.CB_Producent.Text = (sender as ZrodloCiepla).Producent;
			// The name list depends on the producer, so it is rebuilt on every producer change.
			this.WypelnijNazwy();
		}

		private void zrodlo_NosnikEnergiiKoncowejChanged(object sender, EventArgs e) {
			this.CB_NosnikEnergii.Text = (sender as ZrodloCiepla).NosnikEnergiiKoncowej;
			// The carrier is the other filter of WypelnijNazwy, so the names are rebuilt here as
			// well.
			this.WypelnijNazwy();
		}

		private void zrodlo_WspolczynnikNakladu_wChanged(object sender, EventArgs e) {
			this.TB_WspolczynnikNakladu.Text = (sender as ZrodloCiepla).WspolczynnikNakladu_w;
		}

		private void zrodlo_RodzajPaliwaWgNfosChanged(object sender, EventArgs e) {
			this.CB_RodzajPaliwaNFOS.Text = RodzajPaliwaWgNfosEnumNaNapis((sender as ZrodloCiepla).RodzajPaliwaWgNfos);
			// The minimum efficiency depends on the fuel type, so the label is refreshed together
			// with the combo box.
			this.PokazMinSprWytworzenia();
		}

		private void zrodlo_NazwaChanged(object sender, EventArgs e) {
			this.CB_Nazwa.Text = (sender as ZrodloCiepla).Nazwa;
		}

		private void zrodlo_IdChanged(object sender, EventArgs e) {
			this.TB_Id.Text = (sender as ZrodloCiepla).Id;
		}

		private void zrodlo_UdzialZrodlaChanged(object sender, EventArgs e) {
			// NumericUpDown.Value throws ArgumentOutOfRangeException for a model value outside the
			// control's Minimum..Maximum; the same holds for the other numeric handlers.
			this.NUD_Udzial.Value = (sender as ZrodloCiepla).UdzialZrodla;
		}

		private void zrodlo_SprawnoscWytworzeniaChanged(object sender, EventArgs e) {
			this.NUD_SprWytw.Value = (sender as ZrodloCiepla).SprawnoscWytworzenia;
		}

		private void zrodlo_SprawnoscWytworzeniaZnormalizowanaChanged(object sender, EventArgs e) {
			this.NUD_SprWytwZnorm.Value = (sender as ZrodloCiepla).SprawnoscWytworzeniaZnormalizowana_NUM;
		}

		private void zrodlo_SprawnoscWytworzeniaMniejszaOChanged(object sender, EventArgs e) {
			this.NUD_SprWytwNizszaO.Value = (sender as ZrodloCiepla).SprawnoscWytworzeniaMniejszaO;
		}

		private void zrodlo_SprawnoscAkumulacjiChanged(object sender, EventArgs e) {
			this.NUD_SprAkumul.Value = (sender as ZrodloCiepla).SprawnoscAkumulacji;
		}

		private void zrodlo_SprawnoscTransportuChanged(object sender, EventArgs e) {
			this.NUD_SprTrans.Value = (sender as ZrodloCiepla).SprawnoscTransportu;
		}

		/// <summary>
		/// Calculated efficiencies come from the pipe sections and storage elements, so those lists
		/// are usable only then, and the typed storage and transport efficiencies only otherwise.
		/// </summary>
		private void zrodlo_SprawnosciObliczenioweChanged(object sender, EventArgs e) {
			// Read from sender, not from the stored field, as in every handler here.
			bool obliczeniowe = (sender as ZrodloCiepla).SprawnosciObliczeniowe;
			this.CHB_SprAkuItransOblicz.Checked = obliczeniowe;
			this.NUD_SprAkumul.Enabled = this.B_SprAkumul.Enabled = !obliczeniowe;
			this.NUD_SprTrans.Enabled = this.B_SprTrans.Enabled = !obliczeniowe;
			this.LV_OdcinkiSieci.Enabled = this.B_DodajOdcinek.Enabled = this.B_UsunOdcinek.Enabled = obliczeniowe;
			this.B_Odcinek_W_Gore.Enabled = this.B_Odcinek_W_Dol.Enabled = obliczeniowe;
			this.LV_ElementyPojemnosciowe.Enabled = this.B_DodajElement.Enabled = this.B_UsunElement.Enabled = obliczeniowe;
			this.B_Element_W_Gore.Enabled = this.B_Element_W_Dol.Enabled = obliczeniowe;
		}

		private void zrodlo_OdcinkiSieciChanged(object sender, EventArgs e) {
			// The whole list is rebuilt from the model on each change, one row per section with
			// description, length and heat loss columns.
			this.LV_OdcinkiSieci.Items.Clear();
			foreach (OdcinekSieci odcinek in (sender as ZrodloCiepla).OdcinkiSieci)
				this.LV_OdcinkiSieci.Items.Add(new ListViewItem(new string[] { odcinek.Opis, odcinek.Dlugosc, odcinek.StratyCiepla }));
		}

		private void zrodlo_ElementyPojemnoscioweChanged(object sender, EventArgs e) {
			// Rebuilt like the section list, with description, capacity and heat loss columns.
			this.LV_ElementyPojemnosciowe.Items.Clear();
			foreach (ElementPojemnosciowy element in (sender as ZrodloCiepla).ElementyPojemnosciowe)
				this.LV_ElementyPojemnosciowe.Items.Add(new ListViewItem(new string[] { element.Opis, element.Pojemnosc, element.StratyCiepla }));
		}

		private void zrodlo_SprawnoscRegulacjiIwykorzystaniaChanged(object sender, EventArgs e) {
			this.NUD_SprRegIwyk.Value = (sender as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania;
		}

		private void zrodlo_TemperaturaWodyChanged(object sender, EventArgs e) {
			this.NUD_TempWody.Value = (sender as ZrodloCieplaNaCWU).TemperaturaWody;
		}

		private void zrodlo_WspESEERChanged(object sender, EventArgs e) {
			this.TB_ESEER.Text = (sender as ZrodloChlodu).WspESEER;
		}

		/// <summary>
		/// A calculated ESEER comes from the four ratings, so it is not typed then.
		/// </summary>
		private void zrodlo_CzyESEERobliczeniowyChanged(object sender, EventArgs e) {
			// The check box, ESEER text and its button follow the model flag; the four EER boxes
			// are enabled only while ESEER is calculated.
			bool obliczeniowy = (sender as ZrodloChlodu).CzyESEERobliczeniowy;
			this.CHB_ObliczESEER.Checked = obliczeniowy;
			this.TB_ESEER.ReadOnly = obliczeniowy;
			this.B_ESEER.Enabled = !obliczeniowy;
			this.TB_EER100.Enabled = this.TB_EER75.Enabled = this.TB_EER50.Enabled = this.TB_EER25.Enabled = obliczeniowy;
		}

		private void zrodlo_WspEER100Changed(object sender, EventArgs e) {
			this.TB_EER100.Text = (sender as ZrodloChlodu).WspEER100;
		}

		private void zrodlo_WspEER75Changed(object sender, EventArgs e) {
			this.TB_EER75.Text = (sender as ZrodloChlodu).WspEER75;
		}

		private void zrodlo_WspEER50Changed(object sender, EventArgs e) {
			this.TB_EER50.Text = (sender as ZrodloChlodu).WspEER50;
		}

		private void zrodlo_WspEER25Changed(object sender, EventArgs e) {
			this.TB_EER25.Text = (sender as ZrodloChlodu).WspEER25;
		}
		#endregion

		#region NFOŚ
		/// <summary>
		/// Shows the minimum generation efficiency for the building's NFOŚ class, or "? %" when none
		/// applies. K_ZrodloCiepla copies a value without '?' on a click.
		/// </summary>
		private void PokazMinSprWytworzenia() {
			int min = MinSprWytworzenia(this.klasaBudynku, this.rodzajBudynku, this.zrodlo);
			// int.MinValue marks "no minimum": it gives "? %", while 95 gives "95 %".
			this.L_MinSprWytworzeniaNFOS.Text = (min == int.MinValue ? "?" : min.ToString()) + " %";
		}

		/// <summary>
		/// Text of an NFOŚ fuel type, as listed in CB_RodzajPaliwaNFOS; Nieokreslony gives an empty
		/// text.
		/// </summary>
		internal static string RodzajPaliwaWgNfosEnumNaNapis(RodzajPaliwaNFOS rodzajPaliwa) {
			// Any value without a case here, Nieokreslony included, falls to the empty text.
			switch (rodzajPaliwa) {
				case RodzajPaliwaNFOS.Biomasa: return "biomasa";
				case RodzajPaliwaNFOS.EnergiaElektryczna: return "energia elektryczna";
				case RodzajPaliwaNFOS.GazPlynny: return "gaz płynny";
				case RodzajPaliwaNFOS.GazZiemny: return "gaz ziemny";
				case RodzajPaliwaNFOS.Inny: return "inny (np. kolektor słoneczny)";
				case RodzajPaliwaNFOS.OlejOpalowy: return "olej opałowy";
				case RodzajPaliwaNFOS.PompaCiepla: return "pompa ciepła";
				case RodzajPaliwaNFOS.SystemCieplowniczy: return "system ciepłowniczy";
				case RodzajPaliwaNFOS.Wegiel: return "węgiel";
				default: return "";
			}
		}

		/// <summary>
		/// Minimum normalised generation efficiency [%] for the NFOŚ building class and the source's
		/// fuel type. int.MinValue when no minimum applies: class or fuel not given, or fuel "inny".
		/// </summary>
		internal static int MinSprWytworzenia(KlasaBudynkuNFOS klasaBudynku, RodzajBudynkuMieszkalnegoNFOS rodzajBudynku, ZrodloCiepla zrodlo) {
			// nf15 is false for every class other than NF15, so those classes get the lower
			// thresholds below.
			bool nf15 = klasaBudynku == KlasaBudynkuNFOS.NF15;
			if (klasaBudynku == KlasaBudynkuNFOS.Nieokreslona) return int.MinValue;
			// NF15 with a heat pump gives 350, any other set class 300; district heating gives 98
			// and electricity 99 whatever the class. Inny and Nieokreslony reach default.
			switch (zrodlo.RodzajPaliwaWgNfos) {
				case RodzajPaliwaNFOS.GazZiemny:
				case RodzajPaliwaNFOS.GazPlynny:
				case RodzajPaliwaNFOS.OlejOpalowy: return nf15 ? 100 : 95;
				case RodzajPaliwaNFOS.Wegiel:
				case RodzajPaliwaNFOS.Biomasa: return nf15 ? 85 : 80;
				case RodzajPaliwaNFOS.PompaCiepla: return nf15 ? 350 : 300;
				case RodzajPaliwaNFOS.SystemCieplowniczy: return 98;
				case RodzajPaliwaNFOS.EnergiaElektryczna: return 99;
				default: return int.MinValue;
			}
		}

		/// <summary>
		/// Minimum product [%] of the transport, storage and regulation efficiencies of a heating
		/// source for the NFOŚ building class; int.MinValue when no minimum applies.
		/// </summary>
		internal static int MinSprOproczWytworzenia(KlasaBudynkuNFOS klasaBudynku, RodzajBudynkuMieszkalnegoNFOS rodzajBudynku, ZrodloCiepla zrodlo) {
			// Hot-water sources never get a minimum here; only that type is excluded by type.
			if (klasaBudynku == KlasaBudynkuNFOS.Nieokreslona || zrodlo is ZrodloCieplaNaCWU) return int.MinValue;
			if (zrodlo.RodzajPaliwaWgNfos == RodzajPaliwaNFOS.Nieokreslony || zrodlo.RodzajPaliwaWgNfos == RodzajPaliwaNFOS.Inny) return int.MinValue;
			// rodzajBudynku chooses the level: a multi-family building in NF15 needs 85, any other
			// kind in NF15 needs 90, and outside NF15 each level is five lower.
			bool nf15 = klasaBudynku == KlasaBudynkuNFOS.NF15;
			if (rodzajBudynku == RodzajBudynkuMieszkalnegoNFOS.Wielorodzinny) return nf15 ? 85 : 80;
			return nf15 ? 90 : 85;
		}
		#endregion
	}
}
