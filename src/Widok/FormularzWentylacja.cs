/*
 * Acts as the view for one Wentylacja model object and keeps its controls in step with it. The
 * constructor trims the form to the dwelling type and ventilation mode it is given.
 * ZasubskrybujSieNaWlasciwosci stores the model and attaches a handler to each of its change
 * events. Each handler copies one model value into its control, and some also re-derive which
 * controls are enabled. The handlers shown only read from the model. OdsubskrybujSieOdWlasciwosci
 * detaches the same handlers and relies on the model stored by the earlier subscribe call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok {
	public partial class FormularzWentylacja : Form, KlasaWidoku {
		/// <summary>
		/// Null until ZasubskrybujSieNaWlasciwosci runs, so calling OdsubskrybujSieOdWlasciwosci
		/// first throws NullReferenceException.
		/// </summary>
		private Wentylacja wentylacja;

		/// <summary>
		/// Picks which optional group drives the exchange-rate box: OgrzewanyMieszkalny uses the
		/// dirty-room group and OgrzewanyNiemieszkalny uses the per-person group. For any other
		/// type both groups stay visible, but no handler links them to the exchange-rate box.
		/// </summary>
		private TypyLokali typLokalu;
		/// <summary>
		/// Under natural ventilation it shows the design-heat-load row. When false, the dirty-room
		/// and per-person handlers also toggle the whole GB_KrotnoscWymian group, not only its
		/// first row.
		/// </summary>
		private Boolean wentylacjaWg12831;
		/// <summary>
		/// Read in the constructor to decide whether the two insert-original-stream buttons are
		/// shown.
		/// </summary>
		private Boolean czyWentNat;
		
		public FormularzWentylacja(TypyLokali typLokalu, Boolean wentylacjaWg12831, TrybyWentylacji trybWentylacji, Boolean czyWentNat) {
			InitializeComponent();
			
			// Taken after InitializeComponent, so the designed size becomes the upper bound and
			// the window cannot be enlarged.
			this.MaximumSize = this.Size;
			
			this.Text = Stale.NazwaProgramu + " - wentylacja w pomieszczeniu";

			this.typLokalu = typLokalu;
			// Each type hides the group it does not use, so only one of the two alternatives to
			// the plain exchange rate can appear.
			if(this.typLokalu == TypyLokali.OgrzewanyMieszkalny) {
				this.CHB_LiczZwymianyNaOsobe.Visible = false;
				this.GB_LiczZwymianyNaOsobe.Visible = false;
			}
			else if(this.typLokalu == TypyLokali.OgrzewanyNiemieszkalny) {
				this.CHB_PomieszczenieBrudne.Visible = false;
				this.GB_WentylacjaBrudnego.Visible = false;
			}

			this.wentylacjaWg12831 = wentylacjaWg12831;

			// Items.Remove matches the exact designer strings and does nothing for a string that
			// is absent. TylkoWENT leaves "naturalna" and "mechaniczna wywiewna", TylkoINF leaves
			// the three supply options, and any other mode keeps all five.
			if(trybWentylacji == TrybyWentylacji.TylkoWENT) {
				this.CB_Wentylacja.Items.Remove("mechaniczna nawiewna");
				this.CB_Wentylacja.Items.Remove("mechaniczna nawiewno-wywiewna");
				this.CB_Wentylacja.Items.Remove("mechaniczna nawiewno-wywiewna działająca okresowo");
			}
			else if(trybWentylacji == TrybyWentylacji.TylkoINF) {
				this.CB_Wentylacja.Items.Remove("naturalna");
				this.CB_Wentylacja.Items.Remove("mechaniczna wywiewna");
			}
			
			this.czyWentNat = czyWentNat;
			// Hidden buttons stay hidden even though the ventilation-type handler later changes
			// their Enabled state.
			this.B_WstawOryginalnyStrumienN.Visible = czyWentNat;
			this.B_WstawOryginalnyStrumienW.Visible = czyWentNat;
		}
		
		public void ReinicjalizujKomponenty() {
			
		}
		
		/// <summary>
		/// The cast throws InvalidCastException for any other model type. Calling this twice
		/// attaches every handler twice, so each change would then be applied twice.
		/// </summary>
		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu) {
			this.wentylacja = (Wentylacja)obiektModelu;
			
			// No handler is invoked here, so the controls keep their designer defaults until the
			// model raises each event.
			this.wentylacja.RodzajWentylacjiChanged += new ALLARA.Model.Wentylacja.RodzajWentylacjiDelegate(wentylacja_RodzajWentylacjiChanged);
			this.wentylacja.KrotnoscWymianChanged += new ALLARA.Model.Wentylacja.KrotnoscWymianDelegate(wentylacja_KrotnoscWymianChanged);
			this.wentylacja.KrotnoscWymianMocChanged += new ALLARA.Model.Wentylacja.KrotnoscWymianMocDelegate(wentylacja_KrotnoscWymianMocChanged);
			this.wentylacja.BrudneChanged += new ALLARA.Model.Wentylacja.BrudneDelegate(wentylacja_BrudneChanged);
			this.wentylacja.RodzajBrudnegoChanged += new ALLARA.Model.Wentylacja.RodzajBrudnegoDelegate(wentylacja_RodzajBrudnegoChanged);
			this.wentylacja.WymaganaWymianaBrudnegoChanged += new ALLARA.Model.Wentylacja.WymaganaWymianaBrudnegoDelegate(wentylacja_WymaganaWymianaBrudnegoChanged);
			this.wentylacja.LiczZwymianyNaOsobeChanged += new ALLARA.Model.Wentylacja.LiczZwymianyNaOsobeDelegate(wentylacja_LiczZwymianyNaOsobeChanged);
			this.wentylacja.WymianaNaOsobeChanged += new ALLARA.Model.Wentylacja.WymianaNaOsobeDelegate(wentylacja_WymianaNaOsobeChanged);
			this.wentylacja.LiczbaOsobChanged += new ALLARA.Model.Wentylacja.LiczbaOsobDelegate(wentylacja_LiczbaOsobChanged);
			this.wentylacja.StrumienPowNawiewMechChanged += new ALLARA.Model.Wentylacja.StrumienPowNawiewMechDelegate(wentylacja_StrumienPowNawiewMechChanged);
			this.wentylacja.StrumienPowWywiewMechChanged += new ALLARA.Model.Wentylacja.StrumienPowWywiewMechDelegate(wentylacja_StrumienPowWywiewMechChanged);
			this.wentylacja.ObecnoscUrzadzenDoOdzyskuCieplaChanged += new ALLARA.Model.Wentylacja.ObecnoscUrzadzenDoOdzyskuCieplaDelegate(wentylacja_ObecnoscUrzadzenDoOdzyskuCieplaChanged);
			this.wentylacja.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged += new ALLARA.Model.Wentylacja.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewDelegate(wentylacja_SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged);
			this.wentylacja.SkutecznoscGruntowegoPowWymCieplaChanged += new ALLARA.Model.Wentylacja.SkutecznoscGruntowegoPowWymCieplaDelegate(wentylacja_SkutecznoscGruntowegoPowWymCieplaChanged);
			this.wentylacja.UdzialCzasuWlaczeniaWentylatorowChanged += new ALLARA.Model.Wentylacja.UdzialCzasuWlaczeniaWentylatorowDelegate(wentylacja_UdzialCzasuWlaczeniaWentylatorowChanged);
			this.wentylacja.StrumienPowPrzezKanalyChanged += new ALLARA.Model.Wentylacja.StrumienPowPrzezKanalyDelegate(wentylacja_StrumienPowPrzezKanalyChanged);
		}
		
		/// <summary>
		/// Rebuilds every enabled and visible state from the ventilation type alone. Each branch
		/// compares against the same literal strings as the combo items, so a value matching none
		/// of them disables all the mechanical rows.
		/// </summary>
		private void wentylacja_RodzajWentylacjiChanged(Object sender, System.EventArgs e) {
			this.CB_Wentylacja.Text = ((Model.Wentylacja)sender).RodzajWentylacji;
			// Only natural ventilation allows the dirty-room and per-person options; any
			// mechanical type disables both checkboxes.
			Boolean wlWentNat = ((Model.Wentylacja)sender).RodzajWentylacji == "naturalna";
			//PARAMETRY WENTYLACJI
			//brudne
			this.CHB_PomieszczenieBrudne.Enabled = wlWentNat;
			// Residential case. Natural ventilation with "dirty" checked enables the dirty group
			// and disables the exchange-rate box; natural without it does the reverse; any
			// mechanical type disables both.
			if(this.typLokalu == TypyLokali.OgrzewanyMieszkalny) {
				if(wlWentNat) {
					if(this.CHB_PomieszczenieBrudne.Checked) {
						this.GB_WentylacjaBrudnego.Enabled = true;
						this.L_KrotnoscWymian.Enabled = false;
						this.TB_KrotnoscWymian.Enabled = false;
					}
					else {
						this.GB_WentylacjaBrudnego.Enabled = false;
						this.L_KrotnoscWymian.Enabled = true;
						this.TB_KrotnoscWymian.Enabled = true;
					}
				}
				else {
					this.GB_WentylacjaBrudnego.Enabled = false;
					this.L_KrotnoscWymian.Enabled = false;
					this.TB_KrotnoscWymian.Enabled = false;
				}
			}
			//licz z wymiany na osobę
			this.CHB_LiczZwymianyNaOsobe.Enabled = wlWentNat;
			// The non-residential case mirrors the residential one, using the per-person checkbox
			// and group.
			if(this.typLokalu == TypyLokali.OgrzewanyNiemieszkalny) {
				if(wlWentNat) {
					if(this.CHB_LiczZwymianyNaOsobe.Checked) {
						this.GB_LiczZwymianyNaOsobe.Enabled = true;
						this.L_KrotnoscWymian.Enabled = false;
						this.TB_KrotnoscWymian.Enabled = false;
					}
					else {
						this.GB_LiczZwymianyNaOsobe.Enabled = false;
						this.L_KrotnoscWymian.Enabled = true;
						this.TB_KrotnoscWymian.Enabled = true;
					}
				}
				else {
					this.GB_LiczZwymianyNaOsobe.Enabled = false;
					this.L_KrotnoscWymian.Enabled = false;
					this.TB_KrotnoscWymian.Enabled = false;
				}
			}
			//krotność wymian
			Boolean wlKrotnoscWymianDoMocy = (((Model.Wentylacja)sender).RodzajWentylacji == "naturalna") && (this.wentylacjaWg12831);
			this.L_KrotnoscWymianDoMocy.Visible = wlKrotnoscWymianDoMocy;
			this.TB_KrotnoscWymianDoMocy.Visible = wlKrotnoscWymianDoMocy;
			this.B_KrotnoscWymianDoMocy.Visible = wlKrotnoscWymianDoMocy;
			//strumienie mechaniczne
			Boolean wlGB_KrotnoscWymian = ((Model.Wentylacja)sender).RodzajWentylacji != "naturalna";
			// The group is enabled only under natural ventilation, so the row states set above
			// take effect only in that case.
			this.GB_KrotnoscWymian.Enabled = !wlGB_KrotnoscWymian;
			// True for all four mechanical types. For example, "mechaniczna wywiewna" enables both
			// the supply and the exhaust rows, not just exhaust.
			Boolean wlStrumienMech = 
				(((Model.Wentylacja)sender).RodzajWentylacji == "mechaniczna nawiewna") || 
				(((Model.Wentylacja)sender).RodzajWentylacji == "mechaniczna wywiewna") ||
				(((Model.Wentylacja)sender).RodzajWentylacji == "mechaniczna nawiewno-wywiewna") ||
				(((Model.Wentylacja)sender).RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo");
			//wywiewany
			this.L_StrumienPowWywiewanego.Enabled = wlStrumienMech;
			this.TB_StrumienPowWywiewanego.Enabled = wlStrumienMech;
			this.L_StrumienPowWywiewanego_J.Enabled = wlStrumienMech;
			this.B_StrumienPowWywiewanego_Procent.Enabled = wlStrumienMech;
			//nawiewany
			this.L_StrumienPowNawiewanego.Enabled = wlStrumienMech;
			this.TB_StrumienPowNawiewanego.Enabled = wlStrumienMech;
			this.L_StrumienPowNawiewanego_J.Enabled = wlStrumienMech;
			this.B_StrumienPowNawiewanego_Procent.Enabled = wlStrumienMech;
			this.B_WstawOryginalnyStrumienN.Enabled = wlStrumienMech;
			this.B_WstawOryginalnyStrumienW.Enabled = wlStrumienMech;
			//urządzenia do odzysku ciepła
			Boolean wlUrzadzeniaDoOdzyskuCiepla = 
				(((Model.Wentylacja)sender).RodzajWentylacji == "mechaniczna nawiewno-wywiewna") ||
				(((Model.Wentylacja)sender).RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo");
			// Heat recovery applies only to the two supply-and-exhaust types. When allowed and the
			// checkbox is unchecked, the group's Enabled state is left as it was; otherwise the
			// heat-recovery handler sets it.
			this.CHB_UrzadzeniaDoOdzyskuCiepla.Enabled = wlUrzadzeniaDoOdzyskuCiepla;
			if(wlUrzadzeniaDoOdzyskuCiepla) {
				if(this.CHB_UrzadzeniaDoOdzyskuCiepla.Checked) {
					this.GB_UrzadzeniaDoOdzyskuCiepla.Enabled = true;
				}
			}
			else {
				this.GB_UrzadzeniaDoOdzyskuCiepla.Enabled = wlUrzadzeniaDoOdzyskuCiepla;
			}
			//udział czasu włączenia wentylatorów
			Boolean wlUdzialCzasuPracyWentylatorow = ((Model.Wentylacja)sender).RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo";
			this.L_UdzialCzasuWlaczeniaWent.Enabled = wlUdzialCzasuPracyWentylatorow;
			this.TB_UdzialCzasuWlaczeniaWent.Enabled = wlUdzialCzasuPracyWentylatorow;
			this.L_UdzialCzasuWlaczeniaWent_J.Enabled = wlUdzialCzasuPracyWentylatorow;
			//strumień powietrza przez kanały wentylacji kanałowej
			this.L_StrumienPowPrzezKanaly.Enabled = wlUdzialCzasuPracyWentylatorow;
			this.TB_StrumienPowPrzezKanaly.Enabled = wlUdzialCzasuPracyWentylatorow;
			this.L_StrumienPowPrzezKanaly_J.Enabled = wlUdzialCzasuPracyWentylatorow;
			this.B_StrumienPowPrzezKanaly_Procent.Enabled = wlUdzialCzasuPracyWentylatorow;
		}
		
		private void wentylacja_KrotnoscWymianChanged(Object sender, System.EventArgs e) {
			this.TB_KrotnoscWymian.Text = ((Model.Wentylacja)sender).KrotnoscWymian;
		}
		
		private void wentylacja_KrotnoscWymianMocChanged(Object sender, System.EventArgs e) {
			this.TB_KrotnoscWymianDoMocy.Text = ((Model.Wentylacja)sender).KrotnoscWymianMoc;
		}
		
		/// <summary>
		/// Assigning Checked first means the later reads of CHB_PomieszczenieBrudne see the model
		/// value. Example: residential, natural, Brudne true gives group enabled and exchange-rate
		/// row disabled; without wentylacjaWg12831 the whole rate group is also disabled.
		/// </summary>
		private void wentylacja_BrudneChanged(Object sender, System.EventArgs e) {
			this.CHB_PomieszczenieBrudne.Checked = ((Model.Wentylacja)sender).Brudne;
			if(this.typLokalu == TypyLokali.OgrzewanyMieszkalny) {
				if(((Model.Wentylacja)sender).RodzajWentylacji == "naturalna") {
					this.GB_WentylacjaBrudnego.Enabled = ((Model.Wentylacja)sender).Brudne;
					this.L_KrotnoscWymian.Enabled = !this.CHB_PomieszczenieBrudne.Checked;
					this.TB_KrotnoscWymian.Enabled = !this.CHB_PomieszczenieBrudne.Checked;
					if(!this.wentylacjaWg12831) {
						this.GB_KrotnoscWymian.Enabled = !this.CHB_PomieszczenieBrudne.Checked;
					}
				}
				else {
					// Under mechanical ventilation the dirty group stays disabled whatever Brudne
					// is.
					this.GB_WentylacjaBrudnego.Enabled = false;
				}
			}
		}
		
		private void wentylacja_RodzajBrudnegoChanged(Object sender, System.EventArgs e) {
			this.CB_RodzajBrudnego.Text = ((Model.Wentylacja)sender).RodzajBrudnego;
		}
		
		private void wentylacja_WymaganaWymianaBrudnegoChanged(Object sender, System.EventArgs e) {
			this.TB_WymaganaWymiana.Text = ((Model.Wentylacja)sender).WymaganaWymianaBrudnego;
		}

		/// <summary>
		/// Same pattern as the dirty-room handler, but only for non-residential rooms and the
		/// per-person group.
		/// </summary>
		private void wentylacja_LiczZwymianyNaOsobeChanged(Object sender, System.EventArgs e) {
			this.CHB_LiczZwymianyNaOsobe.Checked = ((Model.Wentylacja)sender).LiczZwymianyNaOsobe;
			if(this.typLokalu == TypyLokali.OgrzewanyNiemieszkalny) {
				if(((Model.Wentylacja)sender).RodzajWentylacji == "naturalna") {
					this.GB_LiczZwymianyNaOsobe.Enabled = ((Model.Wentylacja)sender).LiczZwymianyNaOsobe;
					this.L_KrotnoscWymian.Enabled = !this.CHB_LiczZwymianyNaOsobe.Checked;
					this.TB_KrotnoscWymian.Enabled = !this.CHB_LiczZwymianyNaOsobe.Checked;
					if(!this.wentylacjaWg12831) {
						this.GB_KrotnoscWymian.Enabled = !this.CHB_LiczZwymianyNaOsobe.Checked;
					}
				}
				else {
					// Under mechanical ventilation the per-person group stays disabled whatever
					// LiczZwymianyNaOsobe is.
					this.GB_LiczZwymianyNaOsobe.Enabled = false;
				}
			}
		}
		
		private void wentylacja_WymianaNaOsobeChanged(Object sender, System.EventArgs e) {
			this.TB_WymianaNaOsobe.Text = ((Model.Wentylacja)sender).WymianaNaOsobe;
		}
		
		private void wentylacja_LiczbaOsobChanged(Object sender, System.EventArgs e) {
			// NumericUpDown throws ArgumentOutOfRangeException for values outside its designer
			// range of 1 to 10000.
			this.NUD_LiczbaOsob.Value = ((Model.Wentylacja)sender).LiczbaOsob;
		}
		
		private void wentylacja_StrumienPowNawiewMechChanged(Object sender, System.EventArgs e) {
			this.TB_StrumienPowNawiewanego.Text = ((Model.Wentylacja)sender).StrumienPowNawiewMech;
		}
		
		private void wentylacja_StrumienPowWywiewMechChanged(Object sender, System.EventArgs e) {
			this.TB_StrumienPowWywiewanego.Text = ((Model.Wentylacja)sender).StrumienPowWywiewMech;
		}
		
		/// <summary>
		/// The checkbox always follows the model. The group is enabled only under the two
		/// supply-and-exhaust types and only when recovery devices are present.
		/// </summary>
		private void wentylacja_ObecnoscUrzadzenDoOdzyskuCieplaChanged(Object sender, System.EventArgs e) {
			this.CHB_UrzadzeniaDoOdzyskuCiepla.Checked = ((Model.Wentylacja)sender).ObecnoscUrzadzenDoOdzyskuCiepla;
			if(
				(((Model.Wentylacja)sender).RodzajWentylacji == "mechaniczna nawiewno-wywiewna") ||
				(((Model.Wentylacja)sender).RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
			) {
				this.GB_UrzadzeniaDoOdzyskuCiepla.Enabled = ((Model.Wentylacja)sender).ObecnoscUrzadzenDoOdzyskuCiepla;
			}
			else {
				this.GB_UrzadzeniaDoOdzyskuCiepla.Enabled = false;
			}
		}
		
		private void wentylacja_SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged(Object sender, System.EventArgs e) {
			// The control accepts 0 to 500; a model value outside that range throws
			// ArgumentOutOfRangeException.
			this.NUD_SkutecznoscWymiennika.Value = ((Model.Wentylacja)sender).SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew;
		}
		
		private void wentylacja_SkutecznoscGruntowegoPowWymCieplaChanged(Object sender, System.EventArgs e) {
			// Same 0 to 500 range as the exchanger efficiency above.
			this.NUD_SkutecznoscGruntowegoWymiennika.Value = ((Model.Wentylacja)sender).SkutecznoscGruntowegoPowWymCiepla;
		}
		
		private void wentylacja_UdzialCzasuWlaczeniaWentylatorowChanged(Object sender, System.EventArgs e) {
			this.TB_UdzialCzasuWlaczeniaWent.Text = ((Model.Wentylacja)sender).UdzialCzasuWlaczeniaWentylatorow;
		}
		
		private void wentylacja_StrumienPowPrzezKanalyChanged(Object sender, System.EventArgs e) {
			this.TB_StrumienPowPrzezKanaly.Text = ((Model.Wentylacja)sender).StrumienPowPrzezKanaly;
		}
		
		/// <summary>
		/// The freshly created delegates compare equal to the ones added earlier because they have
		/// the same target and method, so each removal detaches one matching subscription. Removing
		/// a handler that was never attached does nothing.
		/// </summary>
		public void OdsubskrybujSieOdWlasciwosci() {
			this.wentylacja.RodzajWentylacjiChanged -= new ALLARA.Model.Wentylacja.RodzajWentylacjiDelegate(wentylacja_RodzajWentylacjiChanged);
			this.wentylacja.KrotnoscWymianChanged -= new ALLARA.Model.Wentylacja.KrotnoscWymianDelegate(wentylacja_KrotnoscWymianChanged);
			this.wentylacja.KrotnoscWymianMocChanged -= new ALLARA.Model.Wentylacja.KrotnoscWymianMocDelegate(wentylacja_KrotnoscWymianMocChanged);
			this.wentylacja.BrudneChanged -= new ALLARA.Model.Wentylacja.BrudneDelegate(wentylacja_BrudneChanged);
			this.wentylacja.RodzajBrudnegoChanged -= new ALLARA.Model.Wentylacja.RodzajBrudnegoDelegate(wentylacja_RodzajBrudnegoChanged);
			this.wentylacja.WymaganaWymianaBrudnegoChanged -= new ALLARA.Model.Wentylacja.WymaganaWymianaBrudnegoDelegate(wentylacja_WymaganaWymianaBrudnegoChanged);
			this.wentylacja.LiczZwymianyNaOsobeChanged -= new ALLARA.Model.Wentylacja.LiczZwymianyNaOsobeDelegate(wentylacja_LiczZwymianyNaOsobeChanged);
			this.wentylacja.WymianaNaOsobeChanged -= new ALLARA.Model.Wentylacja.WymianaNaOsobeDelegate(wentylacja_WymianaNaOsobeChanged);
			this.wentylacja.LiczbaOsobChanged -= new ALLARA.Model.Wentylacja.LiczbaOsobDelegate(wentylacja_LiczbaOsobChanged);
			this.wentylacja.StrumienPowNawiewMechChanged -= new ALLARA.Model.Wentylacja.StrumienPowNawiewMechDelegate(wentylacja_StrumienPowNawiewMechChanged);
			this.wentylacja.StrumienPowWywiewMechChanged -= new ALLARA.Model.Wentylacja.StrumienPowWywiewMechDelegate(wentylacja_StrumienPowWywiewMechChanged);
			this.wentylacja.ObecnoscUrzadzenDoOdzyskuCieplaChanged -= new ALLARA.Model.Wentylacja.ObecnoscUrzadzenDoOdzyskuCieplaDelegate(wentylacja_ObecnoscUrzadzenDoOdzyskuCieplaChanged);
			this.wentylacja.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged -= new ALLARA.Model.Wentylacja.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewDelegate(wentylacja_SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged);
			this.wentylacja.SkutecznoscGruntowegoPowWymCieplaChanged -= new ALLARA.Model.Wentylacja.SkutecznoscGruntowegoPowWymCieplaDelegate(wentylacja_SkutecznoscGruntowegoPowWymCieplaChanged);
			this.wentylacja.UdzialCzasuWlaczeniaWentylatorowChanged -= new ALLARA.Model.Wentylacja.UdzialCzasuWlaczeniaWentylatorowDelegate(wentylacja_UdzialCzasuWlaczeniaWentylatorowChanged);
			this.wentylacja.StrumienPowPrzezKanalyChanged -= new ALLARA.Model.Wentylacja.StrumienPowPrzezKanalyDelegate(wentylacja_StrumienPowPrzezKanalyChanged);
		}

		private void SS_PasekStatusu_Paint(object sender, PaintEventArgs e) {
			Rectangle SS_PS = new Rectangle(0, 0, ((StatusStrip)sender).Width, ((StatusStrip)sender).Height);
			// Light at the top shading to darker at the bottom, the reverse of the button panel
			// above it.
			Brush SS_Pe_Brush = new LinearGradientBrush(SS_PS, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(SS_Pe_Brush, SS_PS);
		}

		/// <summary>
		/// Without Invalidate a resize repaints only the newly exposed strip area, leaving the old
		/// gradient stretched wrongly.
		/// </summary>
		private void SS_PasekStatusu_Resize(object sender, EventArgs e) {
			((StatusStrip)sender).Invalidate();
		}

		private void P_OKanuluj_Paint(object sender, PaintEventArgs e) {
			Rectangle P_OKanuluj_R = new Rectangle(0, 0, ((Panel)sender).Width, ((Panel)sender).Height);
			// Darker at the top and light at the bottom, so its lower edge meets the status
			// strip's light top edge without a visible seam.
			Brush P_OKanuluj_Brush = new LinearGradientBrush(P_OKanuluj_R, Color.FromArgb(150, 173, 189), Color.FromArgb(223, 230, 235), LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(P_OKanuluj_Brush, P_OKanuluj_R);
		}

		/// <summary>
		/// Forces a full repaint so the gradient is recomputed for the panel's new size.
		/// </summary>
		private void P_OKanuluj_Resize(object sender, EventArgs e) {
			((Panel)sender).Invalidate();
		}
		
		private void KontrolkaTT_Enter(object sender, EventArgs e) {
			// Mirrors the focused control's tooltip into the status bar; a control with no tooltip
			// yields an empty string. The designer wires this only to TB_WymaganaWymiana.
			this.TSSL.Text = this.TT.GetToolTip((Control)sender);
		}
		
		private void KontrolkaTT_Leave(object sender, EventArgs e) {
			// Clears the status text so a hint does not outlive the focus of its control.
			this.TSSL.Text = String.Empty;
		}
	}
}
