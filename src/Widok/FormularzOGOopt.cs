/*
 * A WinForms dialog that shows the optimization and improvement settings of one energy-accounted
 * object, either a single opening (Model.OtworOpt) or a group of openings (Model.GrupaOtworow).
 * The constructor builds the controls and fills the name and U-value choices from openings looked
 * up through Program.k_CertyfikatEnergetyczny. It also hides the options that do not apply to the
 * object's type or to infiltration. ZasubskrybujSieNaWlasciwosci stores the model object and
 * attaches one handler per model change event, and each handler copies the changed model value
 * into its control. OdsubskrybujSieOdWlasciwosci detaches that same set, so it must run only after
 * a subscription. Separately, the status strip echoes the tooltip of the focused text box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace ALLARA.Widok {
	/// <summary>
	/// Klasa Widoku reprezentująca formularz włączenia do optymalizacji i wyboru usprawnień
	/// </summary>
	public class FormularzOGOopt : Form, KlasaWidoku {

		/// <summary>
		/// Set only in ZasubskrybujSieNaWlasciwosci, not by the constructor, whose parameter of the
		/// same name shadows it; both subscription methods work on this reference.
		/// </summary>
		private Model.OGOopt ogo;

		/// <summary>
		/// Precomputed flow for the part of the building, shown read-only in TB_Vnom when the model
		/// reports TrybyVnom.CzesciBudynku.
		/// </summary>
		private decimal VnomCB;
		/// <summary>
		/// Precomputed flow for the openings' rooms, shown read-only in TB_Vnom when the model
		/// reports TrybyVnom.PomieszczenOtworow.
		/// </summary>
		private decimal VnomPom;

		private Kontroler.K_Optymalizacja kOpty;

		private StatusStrip SS_PasekStatusu;
		/// <summary>
		/// Receives the tooltip text of the focused text box and is cleared when focus leaves it.
		/// </summary>
		private ToolStripStatusLabel TSSL;
		private Panel P_OKanuluj;
		/// <summary>
		/// Its texts double as status-bar messages through KontrolkaTT_Enter.
		/// </summary>
		private ToolTip TT;
		/// <summary>
		/// Opens the help topic set at the end of InitializeComponent when the user asks for help
		/// on the form.
		/// </summary>
		private HelpProvider HP;
		private Label L_Nazwa;
		private Label L_OcenaStanu;
		/// <summary>
		/// Disabled and filled from the opening's own name when the object is a single opening.
		/// </summary>
		internal TextBox TB_Nazwa;
		internal Button B_Anuluj;
		internal Button B_OK;
		private GroupBox GB_Optymalizacja;
		internal RadioButton RB_OptymalizacjaNie;
		internal RadioButton RB_OptymalizacjaTak;
		internal RadioButton RB_OptymalizacjaNieOkreslono;
		internal TextBox TB_OcenaStanu;
		/// <summary>
		/// Holds every improvement group box and is visible only while CzyOptymalizowac is
		/// Bool3.Tak.
		/// </summary>
		private Panel P_Usprawnienie;
		private GroupBox GB_WspU;
		private Label L_WspUwartosc_J;
		private Label L_WspUwartosc;
		/// <summary>
		/// Hidden for a single opening; for a group it follows CzyUsredniowazone.
		/// </summary>
		internal CheckBox CHB_WspUsredniowazony;
		private GroupBox GB_TemperaturaWewnetrzna;
		/// <summary>
		/// A drop-down list whose items are the three-decimal U values added by the constructor.
		/// </summary>
		internal ComboBox CB_WspUwartosc;
		internal RadioButton RB_TWstref;
		internal RadioButton RB_TWpom;
		internal RadioButton RB_TWsredKubPom;
		internal RadioButton RB_TWsredKubBud;
		private GroupBox GB_ParamWentINF;
		private Label L_WspPrzeplywu_J;
		internal TextBox TB_WspPrzeplywu;
		private Label L_WspPrzeplywu;
		internal Button B_WspPrzeplywu;
		private Label L_DlugoscSzczelin_J;
		internal TextBox TB_DlugoscSzczelin;
		private Label L_DlugoscSzczelin;
		/// <summary>
		/// Hidden for infiltration objects.
		/// </summary>
		private GroupBox GB_ParamWentWENT;
		internal Button B_WspCM;
		internal TextBox TB_WspCM;
		private Label L_WspCM;
		internal Button B_WspCR;
		internal TextBox TB_WspCR;
		private Label L_WspCR;
		/// <summary>
		/// Hidden for infiltration objects.
		/// </summary>
		private GroupBox GB_StrumienVnom;
		private Label L_Vnom_J;
		private Label L_VnomWartosc;
		/// <summary>
		/// Editable only in TrybyVnom.Zreki mode; in the two computed modes it is disabled and
		/// shows a rounded stored flow.
		/// </summary>
		internal TextBox TB_Vnom;
		internal RadioButton RB_VnomZreki;
		internal RadioButton RB_VnomPomieszczenOtworow;
		internal RadioButton RB_VnomCzesciBudynku;
		private Label L_TW_J;
		/// <summary>
		/// Read-only except in TrybyTempWewn.Inna mode.
		/// </summary>
		internal TextBox TB_TW;
		/// <summary>
		/// Its text changes between "inna" and "inna:" depending on whether the custom temperature
		/// mode is active.
		/// </summary>
		internal RadioButton RB_TWinna;

		/// <summary>
		/// Owns TT and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;



		//FormularzOGOopt()
		/// <summary>
		/// Inicjalizuje nową instancję klasy FormularzOGOopt
		/// </summary>
		/// <param name="ogo">Grupa obiektów rozliczanych energetycznie</param>
		/// <param name="kOpty">Kontroler optymalizacji</param>
		/// <param name="VnomCB">Maksymalny strumień powietrza wentylacyjnego dla części budynku</param>
		/// <param name="VnomPom">Strumień powietrza wentylacyjnego dla pomieszczeń</param>
		internal FormularzOGOopt(Model.OGOopt ogo, Kontroler.K_Optymalizacja kOpty, decimal VnomCB, decimal VnomPom) {
			//inicjalizacja komponentów
			this.InitializeComponent();
			//ustawienie maksymalnych wymiarów formularza
			this.MaximumSize = this.Size;
			//ustawienie tytułu formularza
			this.Text = Stale.NazwaProgramu + " - " + (ogo is Model.OtworOpt ? "stolarka" : "grupa stolarki");
			//przypisanie referencji kontrolera

			this.kOpty = kOpty;
			
			//jeżeli obiekt rozliczany jest otworem, to blokujemy nazwę
			if (ogo is Model.OtworOpt) {
				// A single opening takes its name from the referenced Otwor, so the name box is
				// locked.
				this.TB_Nazwa.Enabled = false;
				// Resolves the opening path stored in the OtworOpt into the opening itself.
				Model.Otwor otw = Program.k_CertyfikatEnergetyczny.OtworPoSciezce((ogo as Model.OtworOpt).Otwor);
				this.TB_Nazwa.Text = otw.Nazwa;
			}

			//przypisanie referencji Vnom
			this.VnomCB = VnomCB;
			this.VnomPom = VnomPom;
			//jeżeli obiekt rozliczany jest otworem, to nie pokazujemy opcji usredniania TW
			if (ogo is Model.OtworOpt) {
				// Averaging over the volume of grouped openings' rooms is hidden for a single
				// opening, while groups instead lose the per-room and per-zone options. Both kinds
				// keep the building-volume and "inna" choices.
				this.RB_TWsredKubPom.Visible = false;
			}
			//jeżeli obiekt rozliczany jest grupą otworów, to nie pokazujemy opcji elementu
			else {
				this.RB_TWpom.Visible = false;
				this.RB_TWstref.Visible = false;
			}
			//jeżeli obiekt rozliczany jest otworem, to nie pokazujemy opcji usredniania WspU oraz blokujemy cb
			if (ogo is Model.OtworOpt) {
				// A single opening has exactly one U value, so the averaging checkbox is hidden
				// and the combo is locked to that value.
				this.CHB_WspUsredniowazony.Visible = false;
				this.CB_WspUwartosc.Enabled = false;
				//pobieramy i wyświetlamy WspU
				Model.Otwor otw = Program.k_CertyfikatEnergetyczny.OtworPoSciezce((ogo as Model.OtworOpt).Otwor);
				// Item and Text use the same rounded string, e.g. 1.23456 becomes "1.235", so the
				// drop-down list can match the text to its only item.
				this.CB_WspUwartosc.Items.Add(Math.Round(otw.WspU_NUM,3).ToString("0.000"));
				this.CB_WspUwartosc.Text = Math.Round(otw.WspU_NUM, 3).ToString("0.000");
			}
			//jeżeli obiekt rozliczany jest grupą otworów to wyświetlamy zakres dla WspU
			else {
				//pobieramy i wyświetlamy WspU
				foreach (Model.SciezkaOtworu s in (ogo as Model.GrupaOtworow).Otwory) {
					// Adds one item per opening in group order, with no de-duplication: two
					// openings with U 1.1 give two "1.100" entries. An empty group leaves the list
					// empty. No text is chosen here, because the selection arrives later through
					// FormularzOGOopt_WspUChanged.
					Model.Otwor otw = Program.k_CertyfikatEnergetyczny.OtworPoSciezce(s);
					this.CB_WspUwartosc.Items.Add(Math.Round(otw.WspU_NUM, 3).ToString("0.000"));
				}

			}

			//wyłączamy opcje nie przewidziane dla INF
			if (Program.k_CertyfikatEnergetyczny.CzyInfiltracja(ogo)) {
				// An infiltration object leaves only the infiltration and the other
				// non-ventilation groups visible.
				this.GB_ParamWentWENT.Visible = false;
				this.GB_StrumienVnom.Visible = false;
			}

		}



		//ReinicjalizujKomponenty()
		/// <summary>
		/// Inicjalizuje komponenty wizualne obiektu
		/// </summary>
		public void ReinicjalizujKomponenty() {
			//w tym gui nie ma kontrolek generowanych dynamicznie
		}
		

		
		//ZasubskrybujSieNaWlasciwosci()
		/// <summary>
		/// Subskrybuje się na właściwości obiektu modelu
		/// </summary>
		/// <param name="obiektModelu">Obiekt modelu, którego właściwości chcemy subskrybować</param>
		public void ZasubskrybujSieNaWlasciwosci(Model.KlasaModelu obiektModelu) {
			//rzutujemy ze względu na typ obiektu
			ogo = (Model.OGOopt)obiektModelu;

			//jeżeli obiekt rozliczany jest grupą otworów to subskrybujemy się na właściwości grupy
			if (ogo is Model.GrupaOtworow) {
				(ogo as Model.GrupaOtworow).NazwaChanged += new Model.GrupaOtworow.NazwaDelegate(this.FormularzOGOopt_NazwaChanged);
				(ogo as Model.GrupaOtworow).CzyUsredniowazoneChanged += new Model.GrupaOtworow.CzyUsredniowazoneDelegate(this.FormularzOGOopt_CzyUsredniowazoneChanged);
				(ogo as Model.GrupaOtworow).WspUChanged += new Model.GrupaOtworow.WspUDelegate(this.FormularzOGOopt_WspUChanged);
			}

			// The group-only events above are attached only for GrupaOtworow, while these ten
			// apply to any OGOopt. Subscribing does not fill the controls by itself, so they stay
			// at their designer defaults until the model raises each event.
			ogo.OcenaStanuChanged += new Model.OGOopt.OcenaStanuDelegate(this.pgp_OcenaStanuChanged);
			ogo.CzyOptymalizowacChanged += new Model.OGOopt.CzyOptymalizowacDelegate(this.pgp_CzyOptymalizowacChanged);
			ogo.TempWewnChanged += new Model.OGOopt.TempWewnDelegate(this.pgp_TempWewnChanged);
			ogo.TempWewnWartoscChanged += new Model.OGOopt.TempWewnWartoscDelegate(this.ogo_TempWewnWartoscChanged);
			ogo.WspPrzeplywu_aChanged += new Model.OGOopt.WspPrzeplywu_aDelegate(this.ogo_WspPrzeplywu_aChanged);
			ogo.DlugoscSzczelin_lChanged += new Model.OGOopt.DlugoscSzczelin_lDelegate(this.ogo_DlugoscSzczelin_lChanged);
			ogo.WspCrChanged += new Model.OGOopt.WspCrDelegate(this.ogo_WspCrChanged);
			ogo.WspCmChanged += new Model.OGOopt.WspCmDelegate(this.ogo_WspCmChanged);
			ogo.TrybVnomChanged += new Model.OGOopt.TrybVnomDelegate(this.ogo_TrybVnomChanged);
			ogo.StrumienVnomChanged += new Model.OGOopt.StrumienVnomDelegate(this.ogo_StrumienVnomChanged);

		}



		//FormularzOGOopt_NazwaChanged()
		/// <summary>
		/// Zdarzenie wywoływane po zmianie nazwy grupy obiektów rozliczanych energetycznie
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia - obiekt rozliczany energetycznie</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void FormularzOGOopt_NazwaChanged(object sender, EventArgs e) {
			//wyświetlamy nową nazwę
			this.TB_Nazwa.Text = (sender as Model.GrupaOtworow).Nazwa;
		}



		//FormularzOGOopt_CzyUsredniowazoneChanged()
		/// <summary>
		/// Zdarzenie wywoływane po zmianie wskazania czy pola stolarki będą rozliczane średnioważoną wartośćią WspU
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia - obiekt rozliczany energetycznie</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void FormularzOGOopt_CzyUsredniowazoneChanged(object sender, EventArgs e) {
			//wyświetlamy nową wartość
			this.CHB_WspUsredniowazony.Checked = (sender as Model.GrupaOtworow).CzyUsredniowazone;
			//pokazujemy/ukrywamy kontrolki w zaleźności od nowej wartości
			this.L_WspUwartosc.Visible = !(sender as Model.GrupaOtworow).CzyUsredniowazone;
			// The explicit-value row (label, combo, unit) is visible only while weighted averaging
			// is off.
			this.CB_WspUwartosc.Visible = !(sender as Model.GrupaOtworow).CzyUsredniowazone;
			this.L_WspUwartosc_J.Visible = !(sender as Model.GrupaOtworow).CzyUsredniowazone;
		}



		//FormularzOGOopt_WspUChanged()
		/// <summary>
		/// Zdarzenie wywoływane po zmianie WspU grupy obiektów rozliczanych energetycznie
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia - obiekt rozliczany energetycznie</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void FormularzOGOopt_WspUChanged(object sender, EventArgs e) {
			//wyświetlamy nową wartość
			this.CB_WspUwartosc.Text = (sender as Model.GrupaOtworow).WspU;
		}



		//pgp_OcenaStanuChanged
		/// <summary>
		/// Zdarzenie wywoływane po zmianie ocny stanu technicznego
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia - obiekt rozliczany energetycznie</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void pgp_OcenaStanuChanged(object sender, EventArgs e) {
			//wyświetlamy nową wartość
			this.TB_OcenaStanu.Text = (sender as Model.OGOopt).OcenaStanu;
		}



		//pgp_CzyOptymalizowacChanged
		/// <summary>
		/// Zdarzenie wywoływane po zmianie wskazania czy optymalizować otwory
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia - obiekt rozliczany energetycznie</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void pgp_CzyOptymalizowacChanged(object sender, EventArgs e) {
			//jeżeli nie określono
			if ((sender as Model.OGOopt).CzyOptymalizowac == Bool3.Nieokreslono) {
				// Each Bool3 state checks its own radio button, and the improvement panel shows
				// only for Tak. A value outside the three states changes nothing.
				this.RB_OptymalizacjaNieOkreslono.Checked = true;
				this.P_Usprawnienie.Visible = false;
			}
			//jeżeli tak
			else if ((sender as Model.OGOopt).CzyOptymalizowac == Bool3.Tak) {
				this.RB_OptymalizacjaTak.Checked = true;
				this.P_Usprawnienie.Visible = true;
			}
			//jeżeli nie
			else if ((sender as Model.OGOopt).CzyOptymalizowac == Bool3.Nie) {
				this.RB_OptymalizacjaNie.Checked = true;
				this.P_Usprawnienie.Visible = false;
			}
		}



		//pgp_TempWewnChanged
		/// <summary>
		/// Zdarzenie wywoływane po zmianie trybu wyznaczania temperatury wewnętrznej
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasu EventArgs</param>
		private void pgp_TempWewnChanged(object sender, EventArgs e) {
			//resetujemy kontrolki
			this.RB_TWinna.Text = "inna";
			// The reset runs before the branches, so leaving the Inna mode makes TB_TW read-only
			// again and drops the colon. Only the Inna branch undoes the reset.
			this.TB_TW.ReadOnly = true;

			//jeżeli średniowazona po kubaturze części budynku
			if ((sender as Model.OGOopt).TempWewn == TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku) {
				this.RB_TWsredKubBud.Checked = true;
			}
			//jeżeli średniowazona po kubaturze pomieszczeń
			else if ((sender as Model.OGOopt).TempWewn == TrybyTempWewn.SredniowazonaPoKubaturzePomieszczen) {
				this.RB_TWsredKubPom.Checked = true;
			}
			//jeżeli dla pomieszczeń
			else if ((sender as Model.OGOopt).TempWewn == TrybyTempWewn.Pomieszczenia) {
				this.RB_TWpom.Checked = true;
			}
			//jeżeli dla stref obliczeniowych
			else if ((sender as Model.OGOopt).TempWewn == TrybyTempWewn.StrefyObliczeniowej) {
				this.RB_TWstref.Checked = true;
			}
			//jeżeli inna
			else if ((sender as Model.OGOopt).TempWewn == TrybyTempWewn.Inna) {
				// Only here can the user type a custom temperature, and the colon in the label
				// points to the box beside it.
				this.RB_TWinna.Checked = true;
				this.RB_TWinna.Text = "inna:";
				this.TB_TW.ReadOnly = false;
			}
		}



		//ogo_TempWewnWartoscChanged
		/// <summary>
		/// Zdarzenie wywoływane po zmianie wybranej temperatury wewnętrznej dla stolarki
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void ogo_TempWewnWartoscChanged(object sender, EventArgs e) {
			//wyświetlamy nową wartość
			this.TB_TW.Text = (sender as Model.OGOopt).TempWewnWartosc;
		}



		//ogo_WspPrzeplywu_aChanged
		/// <summary>
		/// Zdarzenie wywoływane po zmianie współczynnika przepływu powietrza przez szczeliny
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void ogo_WspPrzeplywu_aChanged(object sender, EventArgs e) {
			// Copies the model's string unchanged, with no rounding or formatting.
			this.TB_WspPrzeplywu.Text = (sender as Model.OGOopt).WspPrzeplywu_a;
		}



		//ogo_DlugoscSzczelin_lChanged
		/// <summary>
		/// Zdarzenie wywoływane po zmianie długości szczelin przylgowych otworu
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void ogo_DlugoscSzczelin_lChanged(object sender, EventArgs e) {
			//wyświetlamy nową wartość
			this.TB_DlugoscSzczelin.Text = (sender as Model.OGOopt).DlugoscSzczelin_l;
		}



		//ogo_WspCrChanged
		/// <summary>
		/// Zdarzenie wywoływane po zmianie współcznnika cr
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void ogo_WspCrChanged(object sender, EventArgs e) {
			//wyświetlamy nową wartość
			this.TB_WspCR.Text = (sender as Model.OGOopt).WspCr;
		}



		//ogo_WspCmChanged
		/// <summary>
		/// Zdarzenie wywoływane po zmianie współczynnika cm
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void ogo_WspCmChanged(object sender, EventArgs e) {
			//wyświetlamy nową wartość
			this.TB_WspCM.Text = (sender as Model.OGOopt).WspCm;
		}




		//ogo_TrybVnomChanged()
		/// <summary>
		/// Zdarzenie wywoływane po zmianie trybu wyznaczania maksymalnego strumienia powietrza wentylacyjnego
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void ogo_TrybVnomChanged(object sender, EventArgs e) {
			//jeżeli dla części budynku
			if ((sender as Model.OGOopt).TrybVnom == TrybyVnom.CzesciBudynku) {
				// Computed mode: e.g. a VnomCB of 250.456 is shown as "250.46" and the box is
				// locked. If StrumienVnomChanged fires afterwards, its string replaces this text,
				// so what is shown depends on event order.
				this.RB_VnomCzesciBudynku.Checked = true;
				//wyświetlamy wartość Vnom dla części budynku
				this.TB_Vnom.Text = Math.Round(VnomCB, 2).ToString("0.00");
				this.TB_Vnom.Enabled = false;
			}
			//jeżeli dla pomieszczeń stolarki
			else if ((sender as Model.OGOopt).TrybVnom == TrybyVnom.PomieszczenOtworow) {
				// Same as above, but using VnomPom.
				this.RB_VnomPomieszczenOtworow.Checked = true;
				//wyświetlamy wartość Vnom dla pomieszczeń stolarki
				this.TB_Vnom.Text = Math.Round(VnomPom, 2).ToString("0.00");
				this.TB_Vnom.Enabled = false;
			}
			//jeżeli zreki
			else if ((sender as Model.OGOopt).TrybVnom == TrybyVnom.Zreki) {
				// Manual mode only unlocks the box and keeps whatever text it last showed until
				// StrumienVnomChanged updates it.
				this.RB_VnomZreki.Checked = true;
				//odblokowujemy pole edycji
				this.TB_Vnom.Enabled = true;
			}
		}



		//ogo_StrumienVnomChanged()
		/// <summary>
		/// Zdarzenie wywoływane po zmianie maksymalnego strumienia powietrza wentylacyjnego
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void ogo_StrumienVnomChanged(object sender, EventArgs e) {
			//wyświetlamy nową wartość
			this.TB_Vnom.Text = (sender as Model.OGOopt).StrumienVnom;
		}



		//OdsubskrybujSieOdWlasciwosci()
		/// <summary>
		/// Odsubskrybowuje się od właściwości obiektu modelu
		/// </summary>
		public void OdsubskrybujSieOdWlasciwosci() {
			//wyłączamy wszystkie subskrypcje
			if (ogo is Model.GrupaOtworow) {
				(ogo as Model.GrupaOtworow).NazwaChanged -= new Model.GrupaOtworow.NazwaDelegate(this.FormularzOGOopt_NazwaChanged);
				(ogo as Model.GrupaOtworow).CzyUsredniowazoneChanged -= new Model.GrupaOtworow.CzyUsredniowazoneDelegate(this.FormularzOGOopt_CzyUsredniowazoneChanged);
				(ogo as Model.GrupaOtworow).WspUChanged -= new Model.GrupaOtworow.WspUDelegate(this.FormularzOGOopt_WspUChanged);
			}

			// Removal with fresh delegate instances works because delegates compare equal by
			// target and method. If ogo is still null, meaning there was no prior
			// ZasubskrybujSieNaWlasciwosci, these lines throw NullReferenceException.
			ogo.OcenaStanuChanged -= new Model.OGOopt.OcenaStanuDelegate(pgp_OcenaStanuChanged);
			ogo.CzyOptymalizowacChanged -= new Model.OGOopt.CzyOptymalizowacDelegate(pgp_CzyOptymalizowacChanged);
			ogo.TempWewnChanged -= new Model.OGOopt.TempWewnDelegate(pgp_TempWewnChanged);
			ogo.TempWewnWartoscChanged -= new Model.OGOopt.TempWewnWartoscDelegate(this.ogo_TempWewnWartoscChanged);
			ogo.WspPrzeplywu_aChanged -= new Model.OGOopt.WspPrzeplywu_aDelegate(this.ogo_WspPrzeplywu_aChanged);
			ogo.DlugoscSzczelin_lChanged -= new Model.OGOopt.DlugoscSzczelin_lDelegate(this.ogo_DlugoscSzczelin_lChanged);
			ogo.WspCrChanged -= new Model.OGOopt.WspCrDelegate(this.ogo_WspCrChanged);
			ogo.WspCmChanged -= new Model.OGOopt.WspCmDelegate(this.ogo_WspCmChanged);
			ogo.TrybVnomChanged -= new Model.OGOopt.TrybVnomDelegate(this.ogo_TrybVnomChanged);
			ogo.StrumienVnomChanged -= new Model.OGOopt.StrumienVnomDelegate(this.ogo_StrumienVnomChanged);

		}



		//P_OKanuluj_Paint()
		/// <summary>
		/// Zdarzenie odrysowania panela OK/anuluj
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy PaintEventArgs</param>
		private void P_OKanuluj_Paint(object sender, PaintEventArgs e) {
			// The gradient is computed from the panel's current size, which is why the Resize
			// handler invalidates the panel so the whole area is repainted after a size change. It
			// runs darker at the top to lighter at the bottom.
			Rectangle prostokat = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
			Brush pedzel = new System.Drawing.Drawing2D.LinearGradientBrush(prostokat, Color.FromArgb(150, 173, 189), Color.FromArgb(223, 230, 235), System.Drawing.Drawing2D.LinearGradientMode.Vertical);

			e.Graphics.FillRectangle(pedzel, prostokat);
		}



		//P_OKanuluj_Resize()
		/// <summary>
		/// Zdarzenie zmiany rozmiaru panela OK/anuluj
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void P_OKanuluj_Resize(object sender, EventArgs e) {
			(sender as Panel).Invalidate();
		}



		//SS_PasekStatusu_Paint()
		/// <summary>
		/// Zdarzenie odrysowania paska statusu
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy PaintEventArgs</param>
		private void SS_PasekStatusu_Paint(object sender, PaintEventArgs e) {
			// Same as the panel painting, but with the colors reversed, so the strip runs lighter
			// at the top and darker at the bottom; the Resize handler forces a full repaint for
			// the new size.
			Rectangle prostokat = new Rectangle(0, 0, (sender as StatusStrip).Width, (sender as StatusStrip).Height);
			Brush pedzel = new System.Drawing.Drawing2D.LinearGradientBrush(prostokat, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);

			e.Graphics.FillRectangle(pedzel, prostokat);
		}



		//SS_PasekStatusu_Resize()
		/// <summary>
		/// Zdarzenie zmiany rozmiaru paska statusu
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void SS_PasekStatusu_Resize(object sender, EventArgs e) {
			(sender as StatusStrip).Invalidate();
		}



		//KontrolkaTT_Enter()
		/// <summary>
		/// Zdarzenie wejścia do kontrolki posiadającej ToolTip
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void KontrolkaTT_Enter(object sender, EventArgs e) {
			// Only TB_WspPrzeplywu and TB_DlugoscSzczelin are wired to this handler in
			// InitializeComponent. GetToolTip returns an empty string for a control without a
			// tooltip.
			this.TSSL.Text = TT.GetToolTip(sender as Control);
		}



		//KontrolkaTT_Leave()
		/// <summary>
		/// Zdarzenie wyjścia z kontrolki posiadającej ToolTip
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia</param>
		/// <param name="e">Obiekt klasy EventArgs</param>
		private void KontrolkaTT_Leave(object sender, EventArgs e) {
			// Clears the message so the status bar does not keep the hint of a control that no
			// longer has focus.
			this.TSSL.Text = string.Empty;
		}



		/// <summary>
		/// Zwalnia używane zasoby
		/// </summary>
		/// <param name="disposing">true, jeżeli zasoby zarządzane mają zostać zwolnione</param>
		protected override void Dispose(bool disposing) {
			// The container is released only on an explicit dispose; base.Dispose then handles the
			// form's own controls.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		/// <summary>
		/// Inicjalizuje kontrolki formularza
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzOGOopt));
			this.SS_PasekStatusu = new StatusStrip();
			this.TSSL = new ToolStripStatusLabel();
			this.P_OKanuluj = new Panel();
			this.B_Anuluj = new Button();
			this.B_OK = new Button();
			this.TT = new ToolTip(this.components);
			this.TB_WspPrzeplywu = new TextBox();
			this.B_WspPrzeplywu = new Button();
			this.TB_DlugoscSzczelin = new TextBox();
			this.B_WspCR = new Button();
			this.B_WspCM = new Button();
			this.TB_Nazwa = new TextBox();
			this.HP = new HelpProvider();
			this.L_Nazwa = new Label();
			this.L_OcenaStanu = new Label();
			this.GB_Optymalizacja = new GroupBox();
			this.RB_OptymalizacjaNie = new RadioButton();
			this.RB_OptymalizacjaTak = new RadioButton();
			this.RB_OptymalizacjaNieOkreslono = new RadioButton();
			this.TB_OcenaStanu = new TextBox();
			this.P_Usprawnienie = new Panel();
			this.GB_StrumienVnom = new GroupBox();
			this.RB_VnomZreki = new RadioButton();
			this.RB_VnomPomieszczenOtworow = new RadioButton();
			this.RB_VnomCzesciBudynku = new RadioButton();
			this.TB_Vnom = new TextBox();
			this.L_Vnom_J = new Label();
			this.L_VnomWartosc = new Label();
			this.GB_ParamWentWENT = new GroupBox();
			this.TB_WspCM = new TextBox();
			this.L_WspCM = new Label();
			this.TB_WspCR = new TextBox();
			this.L_WspCR = new Label();
			this.GB_WspU = new GroupBox();
			this.L_WspUwartosc_J = new Label();
			this.CB_WspUwartosc = new ComboBox();
			this.L_WspUwartosc = new Label();
			this.CHB_WspUsredniowazony = new CheckBox();
			this.GB_TemperaturaWewnetrzna = new GroupBox();
			this.RB_TWstref = new RadioButton();
			this.RB_TWpom = new RadioButton();
			this.RB_TWsredKubPom = new RadioButton();
			this.RB_TWsredKubBud = new RadioButton();
			this.GB_ParamWentINF = new GroupBox();
			this.L_DlugoscSzczelin_J = new Label();
			this.L_DlugoscSzczelin = new Label();
			this.L_WspPrzeplywu_J = new Label();
			this.L_WspPrzeplywu = new Label();
			this.L_TW_J = new Label();
			this.TB_TW = new TextBox();
			this.RB_TWinna = new RadioButton();
			this.SS_PasekStatusu.SuspendLayout();
			this.P_OKanuluj.SuspendLayout();
			this.GB_Optymalizacja.SuspendLayout();
			this.P_Usprawnienie.SuspendLayout();
			this.GB_StrumienVnom.SuspendLayout();
			this.GB_ParamWentWENT.SuspendLayout();
			this.GB_WspU.SuspendLayout();
			this.GB_TemperaturaWewnetrzna.SuspendLayout();
			this.GB_ParamWentINF.SuspendLayout();
			this.SuspendLayout();
			// 
			// SS_PasekStatusu
			// 
			this.SS_PasekStatusu.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.SS_PasekStatusu.Items.AddRange(new ToolStripItem[] {
			this.TSSL});
			this.SS_PasekStatusu.Location = new Point(0, 507);
			this.SS_PasekStatusu.Name = "SS_PasekStatusu";
			this.SS_PasekStatusu.Size = new Size(731, 22);
			this.SS_PasekStatusu.SizingGrip = false;
			this.SS_PasekStatusu.TabIndex = 0;
			this.SS_PasekStatusu.Paint += new PaintEventHandler(this.SS_PasekStatusu_Paint);
			this.SS_PasekStatusu.Resize += new EventHandler(this.SS_PasekStatusu_Resize);
			// 
			// TSSL
			// 
			this.TSSL.Name = "TSSL";
			this.TSSL.Size = new Size(0, 17);
			// 
			// P_OKanuluj
			// 
			this.P_OKanuluj.Controls.Add(this.B_Anuluj);
			this.P_OKanuluj.Controls.Add(this.B_OK);
			this.P_OKanuluj.Dock = DockStyle.Bottom;
			this.P_OKanuluj.Location = new Point(0, 470);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new Size(731, 37);
			this.P_OKanuluj.TabIndex = 100;
			this.P_OKanuluj.Paint += new PaintEventHandler(this.P_OKanuluj_Paint);
			this.P_OKanuluj.Resize += new EventHandler(this.P_OKanuluj_Resize);
			// 
			// B_Anuluj
			// 
			this.B_Anuluj.DialogResult = DialogResult.Cancel;
			this.B_Anuluj.Image = Properties.Resources.anuluj;
			this.B_Anuluj.Location = new Point(368, 6);
			this.B_Anuluj.Name = "B_Anuluj";
			this.B_Anuluj.Size = new Size(75, 25);
			this.B_Anuluj.TabIndex = 4;
			this.B_Anuluj.TabStop = false;
			this.B_Anuluj.Tag = "";
			this.B_Anuluj.Text = "Anuluj";
			this.B_Anuluj.TextAlign = ContentAlignment.MiddleRight;
			this.B_Anuluj.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.TT.SetToolTip(this.B_Anuluj, "wyjdź bez zapamiętania zmian");
			this.B_Anuluj.UseVisualStyleBackColor = true;
			// 
			// B_OK
			// 
			this.B_OK.Image = Properties.Resources.OK;
			this.B_OK.Location = new Point(287, 6);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new Size(75, 25);
			this.B_OK.TabIndex = 3;
			this.B_OK.TabStop = false;
			this.B_OK.Tag = "";
			this.B_OK.Text = "OK";
			this.B_OK.TextAlign = ContentAlignment.MiddleRight;
			this.B_OK.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.TT.SetToolTip(this.B_OK, "wyjdź z zapamiętaniem zmian");
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// TB_WspPrzeplywu
			// 
			this.TB_WspPrzeplywu.Location = new Point(166, 20);
			this.TB_WspPrzeplywu.Name = "TB_WspPrzeplywu";
			this.TB_WspPrzeplywu.Size = new Size(100, 21);
			this.TB_WspPrzeplywu.TabIndex = 1;
			this.TT.SetToolTip(this.TB_WspPrzeplywu, "współczynnik przepływu powietrza przez szczeliny");
			this.TB_WspPrzeplywu.Leave += new EventHandler(this.KontrolkaTT_Leave);
			this.TB_WspPrzeplywu.Enter += new EventHandler(this.KontrolkaTT_Enter);
			// 
			// B_WspPrzeplywu
			// 
			this.B_WspPrzeplywu.Cursor = Cursors.Help;
			this.B_WspPrzeplywu.Image = Properties.Resources.Help;
			this.B_WspPrzeplywu.Location = new Point(394, 18);
			this.B_WspPrzeplywu.Name = "B_WspPrzeplywu";
			this.B_WspPrzeplywu.Size = new Size(25, 25);
			this.B_WspPrzeplywu.TabIndex = 0;
			this.B_WspPrzeplywu.TabStop = false;
			this.TT.SetToolTip(this.B_WspPrzeplywu, "wybierz wartość z podpowiedzi");
			this.B_WspPrzeplywu.UseVisualStyleBackColor = true;
			// 
			// TB_DlugoscSzczelin
			// 
			this.TB_DlugoscSzczelin.Location = new Point(166, 47);
			this.TB_DlugoscSzczelin.Name = "TB_DlugoscSzczelin";
			this.TB_DlugoscSzczelin.Size = new Size(100, 21);
			this.TB_DlugoscSzczelin.TabIndex = 2;
			this.TT.SetToolTip(this.TB_DlugoscSzczelin, "długość zewnętrznych szczelin przylgowych na 1m² powierzchni stolarki");
			this.TB_DlugoscSzczelin.Leave += new EventHandler(this.KontrolkaTT_Leave);
			this.TB_DlugoscSzczelin.Enter += new EventHandler(this.KontrolkaTT_Enter);
			// 
			// B_WspCR
			// 
			this.B_WspCR.Cursor = Cursors.Help;
			this.B_WspCR.Image = Properties.Resources.Help;
			this.B_WspCR.Location = new Point(197, 18);
			this.B_WspCR.Name = "B_WspCR";
			this.B_WspCR.Size = new Size(25, 25);
			this.B_WspCR.TabIndex = 0;
			this.B_WspCR.TabStop = false;
			this.TT.SetToolTip(this.B_WspCR, "wybierz wartość z podpowiedzi");
			this.B_WspCR.UseVisualStyleBackColor = true;
			// 
			// B_WspCM
			// 
			this.B_WspCM.Cursor = Cursors.Help;
			this.B_WspCM.Image = Properties.Resources.Help;
			this.B_WspCM.Location = new Point(197, 45);
			this.B_WspCM.Name = "B_WspCM";
			this.B_WspCM.Size = new Size(25, 25);
			this.B_WspCM.TabIndex = 0;
			this.B_WspCM.TabStop = false;
			this.TT.SetToolTip(this.B_WspCM, "wybierz wartość z podpowiedzi");
			this.B_WspCM.UseVisualStyleBackColor = true;
			// 
			// TB_Nazwa
			// 
			this.TB_Nazwa.Location = new Point(179, 12);
			this.TB_Nazwa.Name = "TB_Nazwa";
			this.TB_Nazwa.Size = new Size(394, 21);
			this.TB_Nazwa.TabIndex = 1;
			// 
			// HP
			// 
			this.HP.HelpNamespace = "Pomoc CERTO H.chm";
			// 
			// L_Nazwa
			// 
			this.L_Nazwa.AutoSize = true;
			this.L_Nazwa.Location = new Point(12, 15);
			this.L_Nazwa.Name = "L_Nazwa";
			this.L_Nazwa.Size = new Size(49, 13);
			this.L_Nazwa.TabIndex = 0;
			this.L_Nazwa.Text = "Nazwa:";
			// 
			// L_OcenaStanu
			// 
			this.L_OcenaStanu.AutoSize = true;
			this.L_OcenaStanu.Location = new Point(12, 42);
			this.L_OcenaStanu.Name = "L_OcenaStanu";
			this.L_OcenaStanu.Size = new Size(161, 13);
			this.L_OcenaStanu.TabIndex = 0;
			this.L_OcenaStanu.Text = "Ocena stanu technicznego:";
			// 
			// GB_Optymalizacja
			// 
			this.GB_Optymalizacja.Controls.Add(this.RB_OptymalizacjaNie);
			this.GB_Optymalizacja.Controls.Add(this.RB_OptymalizacjaTak);
			this.GB_Optymalizacja.Controls.Add(this.RB_OptymalizacjaNieOkreslono);
			this.GB_Optymalizacja.Location = new Point(579, 39);
			this.GB_Optymalizacja.Name = "GB_Optymalizacja";
			this.GB_Optymalizacja.Size = new Size(140, 88);
			this.GB_Optymalizacja.TabIndex = 4;
			this.GB_Optymalizacja.TabStop = false;
			this.GB_Optymalizacja.Text = "Czy optymalizować?";
			// 
			// RB_OptymalizacjaNie
			// 
			this.RB_OptymalizacjaNie.Image = Properties.Resources.Flag_greenHS;
			this.RB_OptymalizacjaNie.ImageAlign = ContentAlignment.MiddleLeft;
			this.RB_OptymalizacjaNie.Location = new Point(9, 60);
			this.RB_OptymalizacjaNie.Name = "RB_OptymalizacjaNie";
			this.RB_OptymalizacjaNie.Size = new Size(120, 23);
			this.RB_OptymalizacjaNie.TabIndex = 3;
			this.RB_OptymalizacjaNie.TabStop = true;
			this.RB_OptymalizacjaNie.Text = "nie";
			this.RB_OptymalizacjaNie.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.RB_OptymalizacjaNie.UseVisualStyleBackColor = true;
			// 
			// RB_OptymalizacjaTak
			// 
			this.RB_OptymalizacjaTak.Image = Properties.Resources.Flag_redHS;
			this.RB_OptymalizacjaTak.ImageAlign = ContentAlignment.MiddleLeft;
			this.RB_OptymalizacjaTak.Location = new Point(9, 40);
			this.RB_OptymalizacjaTak.Name = "RB_OptymalizacjaTak";
			this.RB_OptymalizacjaTak.Size = new Size(120, 23);
			this.RB_OptymalizacjaTak.TabIndex = 2;
			this.RB_OptymalizacjaTak.TabStop = true;
			this.RB_OptymalizacjaTak.Text = "tak";
			this.RB_OptymalizacjaTak.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.RB_OptymalizacjaTak.UseVisualStyleBackColor = true;
			// 
			// RB_OptymalizacjaNieOkreslono
			// 
			this.RB_OptymalizacjaNieOkreslono.Image = Properties.Resources.Help;
			this.RB_OptymalizacjaNieOkreslono.ImageAlign = ContentAlignment.MiddleLeft;
			this.RB_OptymalizacjaNieOkreslono.Location = new Point(9, 20);
			this.RB_OptymalizacjaNieOkreslono.Name = "RB_OptymalizacjaNieOkreslono";
			this.RB_OptymalizacjaNieOkreslono.Size = new Size(120, 23);
			this.RB_OptymalizacjaNieOkreslono.TabIndex = 1;
			this.RB_OptymalizacjaNieOkreslono.TabStop = true;
			this.RB_OptymalizacjaNieOkreslono.Text = "nie określono";
			this.RB_OptymalizacjaNieOkreslono.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.RB_OptymalizacjaNieOkreslono.UseVisualStyleBackColor = true;
			// 
			// TB_OcenaStanu
			// 
			this.TB_OcenaStanu.Location = new Point(179, 39);
			this.TB_OcenaStanu.Multiline = true;
			this.TB_OcenaStanu.Name = "TB_OcenaStanu";
			this.TB_OcenaStanu.ScrollBars = ScrollBars.Vertical;
			this.TB_OcenaStanu.Size = new Size(394, 88);
			this.TB_OcenaStanu.TabIndex = 3;
			// 
			// P_Usprawnienie
			// 
			this.P_Usprawnienie.Controls.Add(this.GB_StrumienVnom);
			this.P_Usprawnienie.Controls.Add(this.GB_ParamWentWENT);
			this.P_Usprawnienie.Controls.Add(this.GB_WspU);
			this.P_Usprawnienie.Controls.Add(this.GB_TemperaturaWewnetrzna);
			this.P_Usprawnienie.Controls.Add(this.GB_ParamWentINF);
			this.P_Usprawnienie.Location = new Point(0, 133);
			this.P_Usprawnienie.Name = "P_Usprawnienie";
			this.P_Usprawnienie.Size = new Size(731, 331);
			this.P_Usprawnienie.TabIndex = 5;
			// 
			// GB_StrumienVnom
			// 
			this.GB_StrumienVnom.Controls.Add(this.RB_VnomZreki);
			this.GB_StrumienVnom.Controls.Add(this.RB_VnomPomieszczenOtworow);
			this.GB_StrumienVnom.Controls.Add(this.RB_VnomCzesciBudynku);
			this.GB_StrumienVnom.Controls.Add(this.TB_Vnom);
			this.GB_StrumienVnom.Controls.Add(this.L_Vnom_J);
			this.GB_StrumienVnom.Controls.Add(this.L_VnomWartosc);
			this.GB_StrumienVnom.Location = new Point(264, 239);
			this.GB_StrumienVnom.Name = "GB_StrumienVnom";
			this.GB_StrumienVnom.Size = new Size(345, 78);
			this.GB_StrumienVnom.TabIndex = 5;
			this.GB_StrumienVnom.TabStop = false;
			this.GB_StrumienVnom.Text = "Strumień powietrza went.";
			// 
			// RB_VnomZreki
			// 
			this.RB_VnomZreki.AutoSize = true;
			this.RB_VnomZreki.Location = new Point(277, 21);
			this.RB_VnomZreki.Name = "RB_VnomZreki";
			this.RB_VnomZreki.Size = new Size(57, 17);
			this.RB_VnomZreki.TabIndex = 3;
			this.RB_VnomZreki.TabStop = true;
			this.RB_VnomZreki.Text = "z ręki";
			this.RB_VnomZreki.UseVisualStyleBackColor = true;
			// 
			// RB_VnomPomieszczenOtworow
			// 
			this.RB_VnomPomieszczenOtworow.AutoSize = true;
			this.RB_VnomPomieszczenOtworow.Location = new Point(127, 21);
			this.RB_VnomPomieszczenOtworow.Name = "RB_VnomPomieszczenOtworow";
			this.RB_VnomPomieszczenOtworow.Size = new Size(144, 17);
			this.RB_VnomPomieszczenOtworow.TabIndex = 2;
			this.RB_VnomPomieszczenOtworow.TabStop = true;
			this.RB_VnomPomieszczenOtworow.Text = "pomieszczeń stolarki";
			this.RB_VnomPomieszczenOtworow.UseVisualStyleBackColor = true;
			// 
			// RB_VnomCzesciBudynku
			// 
			this.RB_VnomCzesciBudynku.AutoSize = true;
			this.RB_VnomCzesciBudynku.Location = new Point(9, 21);
			this.RB_VnomCzesciBudynku.Name = "RB_VnomCzesciBudynku";
			this.RB_VnomCzesciBudynku.Size = new Size(112, 17);
			this.RB_VnomCzesciBudynku.TabIndex = 1;
			this.RB_VnomCzesciBudynku.TabStop = true;
			this.RB_VnomCzesciBudynku.Text = "części budynku";
			this.RB_VnomCzesciBudynku.UseVisualStyleBackColor = true;
			// 
			// TB_Vnom
			// 
			this.TB_Vnom.Location = new Point(70, 47);
			this.TB_Vnom.Name = "TB_Vnom";
			this.TB_Vnom.Size = new Size(71, 21);
			this.TB_Vnom.TabIndex = 4;
			// 
			// L_Vnom_J
			// 
			this.L_Vnom_J.AutoSize = true;
			this.L_Vnom_J.Location = new Point(147, 50);
			this.L_Vnom_J.Name = "L_Vnom_J";
			this.L_Vnom_J.Size = new Size(36, 13);
			this.L_Vnom_J.TabIndex = 0;
			this.L_Vnom_J.Text = "m³/h";
			// 
			// L_VnomWartosc
			// 
			this.L_VnomWartosc.AutoSize = true;
			this.L_VnomWartosc.Location = new Point(6, 50);
			this.L_VnomWartosc.Name = "L_VnomWartosc";
			this.L_VnomWartosc.Size = new Size(58, 13);
			this.L_VnomWartosc.TabIndex = 0;
			this.L_VnomWartosc.Text = "Wartość:";
			// 
			// GB_ParamWentWENT
			// 
			this.GB_ParamWentWENT.Controls.Add(this.B_WspCM);
			this.GB_ParamWentWENT.Controls.Add(this.TB_WspCM);
			this.GB_ParamWentWENT.Controls.Add(this.L_WspCM);
			this.GB_ParamWentWENT.Controls.Add(this.B_WspCR);
			this.GB_ParamWentWENT.Controls.Add(this.TB_WspCR);
			this.GB_ParamWentWENT.Controls.Add(this.L_WspCR);
			this.GB_ParamWentWENT.Location = new Point(12, 239);
			this.GB_ParamWentWENT.Name = "GB_ParamWentWENT";
			this.GB_ParamWentWENT.Size = new Size(246, 78);
			this.GB_ParamWentWENT.TabIndex = 4;
			this.GB_ParamWentWENT.TabStop = false;
			this.GB_ParamWentWENT.Text = "Wentylacja";
			// 
			// TB_WspCM
			// 
			this.TB_WspCM.Location = new Point(116, 47);
			this.TB_WspCM.Name = "TB_WspCM";
			this.TB_WspCM.Size = new Size(75, 21);
			this.TB_WspCM.TabIndex = 4;
			// 
			// L_WspCM
			// 
			this.L_WspCM.AutoSize = true;
			this.L_WspCM.Location = new Point(6, 50);
			this.L_WspCM.Name = "L_WspCM";
			this.L_WspCM.Size = new Size(110, 13);
			this.L_WspCM.TabIndex = 0;
			this.L_WspCM.Text = "Współczynnik cm:";
			// 
			// TB_WspCR
			// 
			this.TB_WspCR.Location = new Point(116, 20);
			this.TB_WspCR.Name = "TB_WspCR";
			this.TB_WspCR.Size = new Size(75, 21);
			this.TB_WspCR.TabIndex = 1;
			// 
			// L_WspCR
			// 
			this.L_WspCR.AutoSize = true;
			this.L_WspCR.Location = new Point(6, 23);
			this.L_WspCR.Name = "L_WspCR";
			this.L_WspCR.Size = new Size(104, 13);
			this.L_WspCR.TabIndex = 0;
			this.L_WspCR.Text = "Współczynnik cr:";
			// 
			// GB_WspU
			// 
			this.GB_WspU.Controls.Add(this.L_WspUwartosc_J);
			this.GB_WspU.Controls.Add(this.CB_WspUwartosc);
			this.GB_WspU.Controls.Add(this.L_WspUwartosc);
			this.GB_WspU.Controls.Add(this.CHB_WspUsredniowazony);
			this.GB_WspU.Location = new Point(467, 3);
			this.GB_WspU.Name = "GB_WspU";
			this.GB_WspU.Size = new Size(252, 78);
			this.GB_WspU.TabIndex = 2;
			this.GB_WspU.TabStop = false;
			this.GB_WspU.Text = "Współczynnik U";
			// 
			// L_WspUwartosc_J
			// 
			this.L_WspUwartosc_J.AutoSize = true;
			this.L_WspUwartosc_J.Location = new Point(148, 50);
			this.L_WspUwartosc_J.Name = "L_WspUwartosc_J";
			this.L_WspUwartosc_J.Size = new Size(65, 13);
			this.L_WspUwartosc_J.TabIndex = 0;
			this.L_WspUwartosc_J.Text = "W/(m²*K)";
			// 
			// CB_WspUwartosc
			// 
			this.CB_WspUwartosc.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_WspUwartosc.FormattingEnabled = true;
			this.CB_WspUwartosc.Location = new Point(71, 47);
			this.CB_WspUwartosc.Name = "CB_WspUwartosc";
			this.CB_WspUwartosc.Size = new Size(71, 21);
			this.CB_WspUwartosc.TabIndex = 2;
			// 
			// L_WspUwartosc
			// 
			this.L_WspUwartosc.AutoSize = true;
			this.L_WspUwartosc.Location = new Point(6, 50);
			this.L_WspUwartosc.Name = "L_WspUwartosc";
			this.L_WspUwartosc.Size = new Size(58, 13);
			this.L_WspUwartosc.TabIndex = 0;
			this.L_WspUwartosc.Text = "Wartość:";
			// 
			// CHB_WspUsredniowazony
			// 
			this.CHB_WspUsredniowazony.CheckAlign = ContentAlignment.MiddleRight;
			this.CHB_WspUsredniowazony.Location = new Point(5, 21);
			this.CHB_WspUsredniowazony.Name = "CHB_WspUsredniowazony";
			this.CHB_WspUsredniowazony.Size = new Size(136, 17);
			this.CHB_WspUsredniowazony.TabIndex = 1;
			this.CHB_WspUsredniowazony.Text = "Średnioważony:";
			this.CHB_WspUsredniowazony.UseVisualStyleBackColor = true;
			// 
			// GB_TemperaturaWewnetrzna
			// 
			this.GB_TemperaturaWewnetrzna.Controls.Add(this.L_TW_J);
			this.GB_TemperaturaWewnetrzna.Controls.Add(this.TB_TW);
			this.GB_TemperaturaWewnetrzna.Controls.Add(this.RB_TWinna);
			this.GB_TemperaturaWewnetrzna.Controls.Add(this.RB_TWstref);
			this.GB_TemperaturaWewnetrzna.Controls.Add(this.RB_TWpom);
			this.GB_TemperaturaWewnetrzna.Controls.Add(this.RB_TWsredKubPom);
			this.GB_TemperaturaWewnetrzna.Controls.Add(this.RB_TWsredKubBud);
			this.GB_TemperaturaWewnetrzna.Location = new Point(12, 3);
			this.GB_TemperaturaWewnetrzna.Name = "GB_TemperaturaWewnetrzna";
			this.GB_TemperaturaWewnetrzna.Size = new Size(449, 143);
			this.GB_TemperaturaWewnetrzna.TabIndex = 1;
			this.GB_TemperaturaWewnetrzna.TabStop = false;
			this.GB_TemperaturaWewnetrzna.Text = "Temperatura wewnętrzna";
			// 
			// RB_TWstref
			// 
			this.RB_TWstref.AutoSize = true;
			this.RB_TWstref.Location = new Point(9, 89);
			this.RB_TWstref.Name = "RB_TWstref";
			this.RB_TWstref.Size = new Size(138, 17);
			this.RB_TWstref.TabIndex = 4;
			this.RB_TWstref.TabStop = true;
			this.RB_TWstref.Text = "strefy obliczeniowej";
			this.RB_TWstref.UseVisualStyleBackColor = true;
			// 
			// RB_TWpom
			// 
			this.RB_TWpom.AutoSize = true;
			this.RB_TWpom.Location = new Point(9, 66);
			this.RB_TWpom.Name = "RB_TWpom";
			this.RB_TWpom.Size = new Size(108, 17);
			this.RB_TWpom.TabIndex = 3;
			this.RB_TWpom.TabStop = true;
			this.RB_TWpom.Text = "pomieszczenia";
			this.RB_TWpom.UseVisualStyleBackColor = true;
			// 
			// RB_TWsredKubPom
			// 
			this.RB_TWsredKubPom.AutoSize = true;
			this.RB_TWsredKubPom.Location = new Point(9, 43);
			this.RB_TWsredKubPom.Name = "RB_TWsredKubPom";
			this.RB_TWsredKubPom.Size = new Size(404, 17);
			this.RB_TWsredKubPom.TabIndex = 2;
			this.RB_TWsredKubPom.TabStop = true;
			this.RB_TWsredKubPom.Text = "średnioważona po kubaturze pomieszczeń zgrupowanych otworów";
			this.RB_TWsredKubPom.UseVisualStyleBackColor = true;
			// 
			// RB_TWsredKubBud
			// 
			this.RB_TWsredKubBud.AutoSize = true;
			this.RB_TWsredKubBud.Location = new Point(9, 20);
			this.RB_TWsredKubBud.Name = "RB_TWsredKubBud";
			this.RB_TWsredKubBud.Size = new Size(316, 17);
			this.RB_TWsredKubBud.TabIndex = 1;
			this.RB_TWsredKubBud.TabStop = true;
			this.RB_TWsredKubBud.Text = "średnioważona po kubaturze danej części budynku";
			this.RB_TWsredKubBud.UseVisualStyleBackColor = true;
			// 
			// GB_ParamWentINF
			// 
			this.GB_ParamWentINF.Controls.Add(this.L_DlugoscSzczelin_J);
			this.GB_ParamWentINF.Controls.Add(this.TB_DlugoscSzczelin);
			this.GB_ParamWentINF.Controls.Add(this.L_DlugoscSzczelin);
			this.GB_ParamWentINF.Controls.Add(this.B_WspPrzeplywu);
			this.GB_ParamWentINF.Controls.Add(this.L_WspPrzeplywu_J);
			this.GB_ParamWentINF.Controls.Add(this.TB_WspPrzeplywu);
			this.GB_ParamWentINF.Controls.Add(this.L_WspPrzeplywu);
			this.GB_ParamWentINF.Location = new Point(12, 155);
			this.GB_ParamWentINF.Name = "GB_ParamWentINF";
			this.GB_ParamWentINF.Size = new Size(449, 78);
			this.GB_ParamWentINF.TabIndex = 3;
			this.GB_ParamWentINF.TabStop = false;
			this.GB_ParamWentINF.Text = "Infiltracja";
			// 
			// L_DlugoscSzczelin_J
			// 
			this.L_DlugoscSzczelin_J.AutoSize = true;
			this.L_DlugoscSzczelin_J.Location = new Point(272, 50);
			this.L_DlugoscSzczelin_J.Name = "L_DlugoscSzczelin_J";
			this.L_DlugoscSzczelin_J.Size = new Size(40, 13);
			this.L_DlugoscSzczelin_J.TabIndex = 9;
			this.L_DlugoscSzczelin_J.Text = "m/m²";
			// 
			// L_DlugoscSzczelin
			// 
			this.L_DlugoscSzczelin.AutoSize = true;
			this.L_DlugoscSzczelin.Location = new Point(6, 50);
			this.L_DlugoscSzczelin.Name = "L_DlugoscSzczelin";
			this.L_DlugoscSzczelin.Size = new Size(105, 13);
			this.L_DlugoscSzczelin.TabIndex = 0;
			this.L_DlugoscSzczelin.Text = "Długość szczelin:";
			// 
			// L_WspPrzeplywu_J
			// 
			this.L_WspPrzeplywu_J.AutoSize = true;
			this.L_WspPrzeplywu_J.Location = new Point(272, 23);
			this.L_WspPrzeplywu_J.Name = "L_WspPrzeplywu_J";
			this.L_WspPrzeplywu_J.Size = new Size(116, 13);
			this.L_WspPrzeplywu_J.TabIndex = 0;
			this.L_WspPrzeplywu_J.Text = "m³/(m*h*daPa²/³)";
			// 
			// L_WspPrzeplywu
			// 
			this.L_WspPrzeplywu.AutoSize = true;
			this.L_WspPrzeplywu.Location = new Point(6, 23);
			this.L_WspPrzeplywu.Name = "L_WspPrzeplywu";
			this.L_WspPrzeplywu.Size = new Size(151, 13);
			this.L_WspPrzeplywu.TabIndex = 0;
			this.L_WspPrzeplywu.Text = "Współczynnik przepływu:";
			// 
			// L_TW_J
			// 
			this.L_TW_J.AutoSize = true;
			this.L_TW_J.Location = new Point(125, 114);
			this.L_TW_J.Name = "L_TW_J";
			this.L_TW_J.Size = new Size(22, 13);
			this.L_TW_J.TabIndex = 0;
			this.L_TW_J.Text = "°C";
			// 
			// TB_TW
			// 
			this.TB_TW.Location = new Point(69, 111);
			this.TB_TW.Name = "TB_TW";
			this.TB_TW.Size = new Size(50, 21);
			this.TB_TW.TabIndex = 6;
			// 
			// RB_TWinna
			// 
			this.RB_TWinna.AutoSize = true;
			this.RB_TWinna.Location = new Point(9, 112);
			this.RB_TWinna.Name = "RB_TWinna";
			this.RB_TWinna.Size = new Size(49, 17);
			this.RB_TWinna.TabIndex = 5;
			this.RB_TWinna.TabStop = true;
			this.RB_TWinna.Text = "inna";
			this.RB_TWinna.UseVisualStyleBackColor = true;
			// 
			// FormularzOGOopt
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this.B_Anuluj;
			this.ClientSize = new Size(731, 529);
			this.Controls.Add(this.P_Usprawnienie);
			this.Controls.Add(this.TB_OcenaStanu);
			this.Controls.Add(this.GB_Optymalizacja);
			this.Controls.Add(this.L_OcenaStanu);
			this.Controls.Add(this.TB_Nazwa);
			this.Controls.Add(this.L_Nazwa);
			this.Controls.Add(this.P_OKanuluj);
			this.Controls.Add(this.SS_PasekStatusu);
			this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.HP.SetHelpKeyword(this, "html\\13_5_optymalizacja_stolarka.mht");
			this.HP.SetHelpNavigator(this, HelpNavigator.Topic);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormularzOGOopt";
			this.HP.SetShowHelp(this, true);
			this.StartPosition = FormStartPosition.CenterParent;
			this.SS_PasekStatusu.ResumeLayout(false);
			this.SS_PasekStatusu.PerformLayout();
			this.P_OKanuluj.ResumeLayout(false);
			this.GB_Optymalizacja.ResumeLayout(false);
			this.P_Usprawnienie.ResumeLayout(false);
			this.GB_StrumienVnom.ResumeLayout(false);
			this.GB_StrumienVnom.PerformLayout();
			this.GB_ParamWentWENT.ResumeLayout(false);
			this.GB_ParamWentWENT.PerformLayout();
			this.GB_WspU.ResumeLayout(false);
			this.GB_WspU.PerformLayout();
			this.GB_TemperaturaWewnetrzna.ResumeLayout(false);
			this.GB_TemperaturaWewnetrzna.PerformLayout();
			this.GB_ParamWentINF.ResumeLayout(false);
			this.GB_ParamWentINF.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		
	}


}
