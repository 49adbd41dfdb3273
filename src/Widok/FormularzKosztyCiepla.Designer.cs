namespace ALLARA.Widok {
	partial class FormularzKosztyCiepla {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.P_OKanuluj = new System.Windows.Forms.Panel();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_Anuluj = new System.Windows.Forms.Button();
			this.RB_RodzajCieplownia = new System.Windows.Forms.RadioButton();
			this.RB_RodzajKotlownia = new System.Windows.Forms.RadioButton();
			this.RB_RodzajKolektor = new System.Windows.Forms.RadioButton();
			this.L_PrzerwyDobowe = new System.Windows.Forms.Label();
			this.NUD_PrzerwyDobowe = new System.Windows.Forms.NumericUpDown();
			this.B_PrzerwyDobowe = new System.Windows.Forms.Button();
			this.L_PrzerwyTygodniowe = new System.Windows.Forms.Label();
			this.NUD_PrzerwyTygodniowe = new System.Windows.Forms.NumericUpDown();
			this.B_PrzerwyTygodniowe = new System.Windows.Forms.Button();
			this.L_IloczynWtWd = new System.Windows.Forms.Label();
			this.L_Cieplownia = new System.Windows.Forms.Label();
			this.L_KosztyZmienne = new System.Windows.Forms.Label();
			this.TB_KosztyZmienne = new System.Windows.Forms.TextBox();
			this.L_KosztyStale = new System.Windows.Forms.Label();
			this.TB_KosztyStale = new System.Windows.Forms.TextBox();
			this.L_AbonamentCieplownia = new System.Windows.Forms.Label();
			this.TB_AbonamentCieplownia = new System.Windows.Forms.TextBox();
			this.B_KKC = new System.Windows.Forms.Button();
			this.L_Kotlownia = new System.Windows.Forms.Label();
			this.L_RodzajPaliwa = new System.Windows.Forms.Label();
			this.CB_RodzajPaliwa = new System.Windows.Forms.ComboBox();
			this.L_NazwaPaliwa = new System.Windows.Forms.Label();
			this.CB_NazwaPaliwa = new System.Windows.Forms.ComboBox();
			this.L_WartoscOpalowa = new System.Windows.Forms.Label();
			this.TB_WartoscOpalowa = new System.Windows.Forms.TextBox();
			this.L_EnergiaElektryczna = new System.Windows.Forms.Label();
			this.TB_EnergiaElektryczna = new System.Windows.Forms.TextBox();
			this.L_EmisjaZanieczyszczen = new System.Windows.Forms.Label();
			this.TB_EmisjaZanieczyszczen = new System.Windows.Forms.TextBox();
			this.L_Pozostale = new System.Windows.Forms.Label();
			this.TB_Pozostale = new System.Windows.Forms.TextBox();
			this.L_InneZmienne = new System.Windows.Forms.Label();
			this.TB_InneZmienne = new System.Windows.Forms.TextBox();
			this.L_Osobowe = new System.Windows.Forms.Label();
			this.TB_Osobowe = new System.Windows.Forms.TextBox();
			this.L_AmortyzacjaMajatku = new System.Windows.Forms.Label();
			this.TB_AmortyzacjaMajatku = new System.Windows.Forms.TextBox();
			this.L_OdpisyNaRemonty = new System.Windows.Forms.Label();
			this.TB_OdpisyNaRemonty = new System.Windows.Forms.TextBox();
			this.L_Finansowe = new System.Windows.Forms.Label();
			this.TB_Finansowe = new System.Windows.Forms.TextBox();
			this.L_Ogolne = new System.Windows.Forms.Label();
			this.TB_Ogolne = new System.Windows.Forms.TextBox();
			this.L_InneStale = new System.Windows.Forms.Label();
			this.TB_InneStale = new System.Windows.Forms.TextBox();
			this.L_Gaz = new System.Windows.Forms.Label();
			this.L_GrupaTaryfowaGaz = new System.Windows.Forms.Label();
			this.CB_GrupaTaryfowaGaz = new System.Windows.Forms.ComboBox();
			this.L_TaryfaGaz = new System.Windows.Forms.Label();
			this.CB_TaryfaGaz = new System.Windows.Forms.ComboBox();
			this.L_AbonamentGaz = new System.Windows.Forms.Label();
			this.TB_AbonamentGaz = new System.Windows.Forms.TextBox();
			this.L_CenaPaliwaGaz = new System.Windows.Forms.Label();
			this.TB_CenaPaliwaGaz = new System.Windows.Forms.TextBox();
			this.L_DystrybucjaZmiennaGaz = new System.Windows.Forms.Label();
			this.TB_DystrybucjaZmiennaGaz = new System.Windows.Forms.TextBox();
			this.L_DystrybucjaStalaGaz = new System.Windows.Forms.Label();
			this.TB_DystrybucjaStalaGaz = new System.Windows.Forms.TextBox();
			this.L_OlejStaleGazPlynny = new System.Windows.Forms.Label();
			this.L_CenaPaliwaOlejStaleGazPlynny = new System.Windows.Forms.Label();
			this.TB_CenaPaliwaOlejStaleGazPlynny = new System.Windows.Forms.TextBox();
			this.L_ZakupPaliwaOlejStaleGazPlynny = new System.Windows.Forms.Label();
			this.TB_ZakupPaliwaOlejStaleGazPlynny = new System.Windows.Forms.TextBox();
			this.L_TransportPaliwaStaleOlejGazPlynny = new System.Windows.Forms.Label();
			this.TB_TransportPaliwaStaleOlejGazPlynny = new System.Windows.Forms.TextBox();
			this.L_Elektryczna = new System.Windows.Forms.Label();
			this.L_GrupaTaryfowaElektryczna = new System.Windows.Forms.Label();
			this.CB_GrupaTaryfowaElektryczna = new System.Windows.Forms.ComboBox();
			this.L_TaryfaElektryczna = new System.Windows.Forms.Label();
			this.CB_TaryfaElektryczna = new System.Windows.Forms.ComboBox();
			this.L_OplataSystemowaElektryczna = new System.Windows.Forms.Label();
			this.TB_OplataSystemowaElektryczna = new System.Windows.Forms.TextBox();
			this.L_StawkaSieciowaZmiennaElektryczna = new System.Windows.Forms.Label();
			this.TB_StawkaSieciowaZmiennaElektryczna = new System.Windows.Forms.TextBox();
			this.L_StawkaSieciowaStalaElektryczna = new System.Windows.Forms.Label();
			this.TB_StawkaSieciowaStalaElektryczna = new System.Windows.Forms.TextBox();
			this.P_OKanuluj.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_PrzerwyDobowe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_PrzerwyTygodniowe)).BeginInit();
			this.SuspendLayout();
			// 
			// RB_RodzajCieplownia
			// 
			this.RB_RodzajCieplownia.AutoSize = true;
			this.RB_RodzajCieplownia.Location = new System.Drawing.Point(12, 14);
			this.RB_RodzajCieplownia.Name = "RB_RodzajCieplownia";
			this.RB_RodzajCieplownia.Size = new System.Drawing.Size(220, 17);
			this.RB_RodzajCieplownia.TabIndex = 1;
			this.RB_RodzajCieplownia.Text = "ciepłownia / sieć ciepłownicza";
			this.RB_RodzajCieplownia.UseVisualStyleBackColor = true;
			// 
			// RB_RodzajKotlownia
			// 
			this.RB_RodzajKotlownia.AutoSize = true;
			this.RB_RodzajKotlownia.Location = new System.Drawing.Point(238, 14);
			this.RB_RodzajKotlownia.Name = "RB_RodzajKotlownia";
			this.RB_RodzajKotlownia.Size = new System.Drawing.Size(120, 17);
			this.RB_RodzajKotlownia.TabIndex = 2;
			this.RB_RodzajKotlownia.Text = "kotłownia";
			this.RB_RodzajKotlownia.UseVisualStyleBackColor = true;
			// 
			// RB_RodzajKolektor
			// 
			this.RB_RodzajKolektor.AutoSize = true;
			this.RB_RodzajKolektor.Location = new System.Drawing.Point(364, 14);
			this.RB_RodzajKolektor.Name = "RB_RodzajKolektor";
			this.RB_RodzajKolektor.Size = new System.Drawing.Size(160, 17);
			this.RB_RodzajKolektor.TabIndex = 3;
			this.RB_RodzajKolektor.Text = "kolektor słoneczny";
			this.RB_RodzajKolektor.UseVisualStyleBackColor = true;
			// 
			// L_PrzerwyDobowe
			// 
			this.L_PrzerwyDobowe.AutoSize = true;
			this.L_PrzerwyDobowe.Location = new System.Drawing.Point(12, 42);
			this.L_PrzerwyDobowe.Name = "L_PrzerwyDobowe";
			this.L_PrzerwyDobowe.Size = new System.Drawing.Size(210, 13);
			this.L_PrzerwyDobowe.TabIndex = 0;
			this.L_PrzerwyDobowe.Text = "Przerwy dobowe wd:";
			// 
			// NUD_PrzerwyDobowe
			// 
			this.NUD_PrzerwyDobowe.Location = new System.Drawing.Point(228, 39);
			this.NUD_PrzerwyDobowe.DecimalPlaces = 2;
			this.NUD_PrzerwyDobowe.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.NUD_PrzerwyDobowe.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.NUD_PrzerwyDobowe.Name = "NUD_PrzerwyDobowe";
			this.NUD_PrzerwyDobowe.Size = new System.Drawing.Size(75, 21);
			this.NUD_PrzerwyDobowe.TabIndex = 4;
			this.NUD_PrzerwyDobowe.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// B_PrzerwyDobowe
			// 
			this.B_PrzerwyDobowe.Location = new System.Drawing.Point(310, 38);
			this.B_PrzerwyDobowe.Name = "B_PrzerwyDobowe";
			this.B_PrzerwyDobowe.Size = new System.Drawing.Size(30, 23);
			this.B_PrzerwyDobowe.TabIndex = 5;
			this.B_PrzerwyDobowe.Text = "...";
			this.B_PrzerwyDobowe.UseVisualStyleBackColor = true;
			// 
			// L_PrzerwyTygodniowe
			// 
			this.L_PrzerwyTygodniowe.AutoSize = true;
			this.L_PrzerwyTygodniowe.Location = new System.Drawing.Point(350, 42);
			this.L_PrzerwyTygodniowe.Name = "L_PrzerwyTygodniowe";
			this.L_PrzerwyTygodniowe.Size = new System.Drawing.Size(210, 13);
			this.L_PrzerwyTygodniowe.TabIndex = 0;
			this.L_PrzerwyTygodniowe.Text = "Przerwy tygodniowe wt:";
			// 
			// NUD_PrzerwyTygodniowe
			// 
			this.NUD_PrzerwyTygodniowe.Location = new System.Drawing.Point(566, 39);
			this.NUD_PrzerwyTygodniowe.DecimalPlaces = 2;
			this.NUD_PrzerwyTygodniowe.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.NUD_PrzerwyTygodniowe.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.NUD_PrzerwyTygodniowe.Name = "NUD_PrzerwyTygodniowe";
			this.NUD_PrzerwyTygodniowe.Size = new System.Drawing.Size(75, 21);
			this.NUD_PrzerwyTygodniowe.TabIndex = 6;
			this.NUD_PrzerwyTygodniowe.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// B_PrzerwyTygodniowe
			// 
			this.B_PrzerwyTygodniowe.Location = new System.Drawing.Point(647, 38);
			this.B_PrzerwyTygodniowe.Name = "B_PrzerwyTygodniowe";
			this.B_PrzerwyTygodniowe.Size = new System.Drawing.Size(30, 23);
			this.B_PrzerwyTygodniowe.TabIndex = 7;
			this.B_PrzerwyTygodniowe.Text = "...";
			this.B_PrzerwyTygodniowe.UseVisualStyleBackColor = true;
			// 
			// L_IloczynWtWd
			// 
			this.L_IloczynWtWd.AutoSize = true;
			this.L_IloczynWtWd.Location = new System.Drawing.Point(12, 71);
			this.L_IloczynWtWd.Name = "L_IloczynWtWd";
			this.L_IloczynWtWd.Size = new System.Drawing.Size(600, 13);
			this.L_IloczynWtWd.TabIndex = 0;
			this.L_IloczynWtWd.Text = "";
			// 
			// L_Cieplownia
			// 
			this.L_Cieplownia.AutoSize = true;
			this.L_Cieplownia.Location = new System.Drawing.Point(12, 98);
			this.L_Cieplownia.Name = "L_Cieplownia";
			this.L_Cieplownia.Size = new System.Drawing.Size(300, 13);
			this.L_Cieplownia.TabIndex = 0;
			this.L_Cieplownia.Text = "Ciepłownia:";
			// 
			// L_KosztyZmienne
			// 
			this.L_KosztyZmienne.AutoSize = true;
			this.L_KosztyZmienne.Location = new System.Drawing.Point(12, 125);
			this.L_KosztyZmienne.Name = "L_KosztyZmienne";
			this.L_KosztyZmienne.Size = new System.Drawing.Size(210, 13);
			this.L_KosztyZmienne.TabIndex = 0;
			this.L_KosztyZmienne.Text = "Koszty zmienne [zł/GJ]:";
			// 
			// TB_KosztyZmienne
			// 
			this.TB_KosztyZmienne.Location = new System.Drawing.Point(228, 122);
			this.TB_KosztyZmienne.Name = "TB_KosztyZmienne";
			this.TB_KosztyZmienne.Size = new System.Drawing.Size(100, 21);
			this.TB_KosztyZmienne.TabIndex = 8;
			// 
			// L_KosztyStale
			// 
			this.L_KosztyStale.AutoSize = true;
			this.L_KosztyStale.Location = new System.Drawing.Point(350, 125);
			this.L_KosztyStale.Name = "L_KosztyStale";
			this.L_KosztyStale.Size = new System.Drawing.Size(210, 13);
			this.L_KosztyStale.TabIndex = 0;
			this.L_KosztyStale.Text = "Koszty stałe [zł/(MW·m-c)]:";
			// 
			// TB_KosztyStale
			// 
			this.TB_KosztyStale.Location = new System.Drawing.Point(566, 122);
			this.TB_KosztyStale.Name = "TB_KosztyStale";
			this.TB_KosztyStale.Size = new System.Drawing.Size(100, 21);
			this.TB_KosztyStale.TabIndex = 9;
			// 
			// L_AbonamentCieplownia
			// 
			this.L_AbonamentCieplownia.AutoSize = true;
			this.L_AbonamentCieplownia.Location = new System.Drawing.Point(12, 152);
			this.L_AbonamentCieplownia.Name = "L_AbonamentCieplownia";
			this.L_AbonamentCieplownia.Size = new System.Drawing.Size(210, 13);
			this.L_AbonamentCieplownia.TabIndex = 0;
			this.L_AbonamentCieplownia.Text = "Abonament [zł/m-c]:";
			// 
			// TB_AbonamentCieplownia
			// 
			this.TB_AbonamentCieplownia.Location = new System.Drawing.Point(228, 149);
			this.TB_AbonamentCieplownia.Name = "TB_AbonamentCieplownia";
			this.TB_AbonamentCieplownia.Size = new System.Drawing.Size(100, 21);
			this.TB_AbonamentCieplownia.TabIndex = 10;
			// 
			// B_KKC
			// 
			this.B_KKC.Location = new System.Drawing.Point(350, 148);
			this.B_KKC.Name = "B_KKC";
			this.B_KKC.Size = new System.Drawing.Size(250, 23);
			this.B_KKC.TabIndex = 11;
			this.B_KKC.Text = "Kalkulator kosztów ciepłowni";
			this.B_KKC.UseVisualStyleBackColor = true;
			// 
			// L_Kotlownia
			// 
			this.L_Kotlownia.AutoSize = true;
			this.L_Kotlownia.Location = new System.Drawing.Point(12, 181);
			this.L_Kotlownia.Name = "L_Kotlownia";
			this.L_Kotlownia.Size = new System.Drawing.Size(300, 13);
			this.L_Kotlownia.TabIndex = 0;
			this.L_Kotlownia.Text = "Kotłownia:";
			// 
			// L_RodzajPaliwa
			// 
			this.L_RodzajPaliwa.AutoSize = true;
			this.L_RodzajPaliwa.Location = new System.Drawing.Point(12, 208);
			this.L_RodzajPaliwa.Name = "L_RodzajPaliwa";
			this.L_RodzajPaliwa.Size = new System.Drawing.Size(210, 13);
			this.L_RodzajPaliwa.TabIndex = 0;
			this.L_RodzajPaliwa.Text = "Rodzaj paliwa:";
			// 
			// CB_RodzajPaliwa
			// 
			this.CB_RodzajPaliwa.Location = new System.Drawing.Point(228, 205);
			this.CB_RodzajPaliwa.Name = "CB_RodzajPaliwa";
			this.CB_RodzajPaliwa.Size = new System.Drawing.Size(100, 21);
			this.CB_RodzajPaliwa.TabIndex = 12;
			// 
			// L_NazwaPaliwa
			// 
			this.L_NazwaPaliwa.AutoSize = true;
			this.L_NazwaPaliwa.Location = new System.Drawing.Point(350, 208);
			this.L_NazwaPaliwa.Name = "L_NazwaPaliwa";
			this.L_NazwaPaliwa.Size = new System.Drawing.Size(210, 13);
			this.L_NazwaPaliwa.TabIndex = 0;
			this.L_NazwaPaliwa.Text = "Nazwa paliwa:";
			// 
			// CB_NazwaPaliwa
			// 
			this.CB_NazwaPaliwa.Location = new System.Drawing.Point(566, 205);
			this.CB_NazwaPaliwa.Name = "CB_NazwaPaliwa";
			this.CB_NazwaPaliwa.Size = new System.Drawing.Size(100, 21);
			this.CB_NazwaPaliwa.TabIndex = 13;
			// 
			// L_WartoscOpalowa
			// 
			this.L_WartoscOpalowa.AutoSize = true;
			this.L_WartoscOpalowa.Location = new System.Drawing.Point(12, 235);
			this.L_WartoscOpalowa.Name = "L_WartoscOpalowa";
			this.L_WartoscOpalowa.Size = new System.Drawing.Size(210, 13);
			this.L_WartoscOpalowa.TabIndex = 0;
			this.L_WartoscOpalowa.Text = "Wartość opałowa paliwa:";
			// 
			// TB_WartoscOpalowa
			// 
			this.TB_WartoscOpalowa.Location = new System.Drawing.Point(228, 232);
			this.TB_WartoscOpalowa.Name = "TB_WartoscOpalowa";
			this.TB_WartoscOpalowa.Size = new System.Drawing.Size(100, 21);
			this.TB_WartoscOpalowa.TabIndex = 14;
			// 
			// L_EnergiaElektryczna
			// 
			this.L_EnergiaElektryczna.AutoSize = true;
			this.L_EnergiaElektryczna.Location = new System.Drawing.Point(350, 235);
			this.L_EnergiaElektryczna.Name = "L_EnergiaElektryczna";
			this.L_EnergiaElektryczna.Size = new System.Drawing.Size(210, 13);
			this.L_EnergiaElektryczna.TabIndex = 0;
			this.L_EnergiaElektryczna.Text = "Koszty energii elektrycznej:";
			// 
			// TB_EnergiaElektryczna
			// 
			this.TB_EnergiaElektryczna.Location = new System.Drawing.Point(566, 232);
			this.TB_EnergiaElektryczna.Name = "TB_EnergiaElektryczna";
			this.TB_EnergiaElektryczna.Size = new System.Drawing.Size(100, 21);
			this.TB_EnergiaElektryczna.TabIndex = 15;
			// 
			// L_EmisjaZanieczyszczen
			// 
			this.L_EmisjaZanieczyszczen.AutoSize = true;
			this.L_EmisjaZanieczyszczen.Location = new System.Drawing.Point(12, 262);
			this.L_EmisjaZanieczyszczen.Name = "L_EmisjaZanieczyszczen";
			this.L_EmisjaZanieczyszczen.Size = new System.Drawing.Size(210, 13);
			this.L_EmisjaZanieczyszczen.TabIndex = 0;
			this.L_EmisjaZanieczyszczen.Text = "Opłaty za emisję:";
			// 
			// TB_EmisjaZanieczyszczen
			// 
			this.TB_EmisjaZanieczyszczen.Location = new System.Drawing.Point(228, 259);
			this.TB_EmisjaZanieczyszczen.Name = "TB_EmisjaZanieczyszczen";
			this.TB_EmisjaZanieczyszczen.Size = new System.Drawing.Size(100, 21);
			this.TB_EmisjaZanieczyszczen.TabIndex = 16;
			// 
			// L_Pozostale
			// 
			this.L_Pozostale.AutoSize = true;
			this.L_Pozostale.Location = new System.Drawing.Point(350, 262);
			this.L_Pozostale.Name = "L_Pozostale";
			this.L_Pozostale.Size = new System.Drawing.Size(210, 13);
			this.L_Pozostale.TabIndex = 0;
			this.L_Pozostale.Text = "Pozostałe koszty zmienne:";
			// 
			// TB_Pozostale
			// 
			this.TB_Pozostale.Location = new System.Drawing.Point(566, 259);
			this.TB_Pozostale.Name = "TB_Pozostale";
			this.TB_Pozostale.Size = new System.Drawing.Size(100, 21);
			this.TB_Pozostale.TabIndex = 17;
			// 
			// L_InneZmienne
			// 
			this.L_InneZmienne.AutoSize = true;
			this.L_InneZmienne.Location = new System.Drawing.Point(12, 289);
			this.L_InneZmienne.Name = "L_InneZmienne";
			this.L_InneZmienne.Size = new System.Drawing.Size(210, 13);
			this.L_InneZmienne.TabIndex = 0;
			this.L_InneZmienne.Text = "Inne koszty zmienne:";
			// 
			// TB_InneZmienne
			// 
			this.TB_InneZmienne.Location = new System.Drawing.Point(228, 286);
			this.TB_InneZmienne.Name = "TB_InneZmienne";
			this.TB_InneZmienne.Size = new System.Drawing.Size(100, 21);
			this.TB_InneZmienne.TabIndex = 18;
			// 
			// L_Osobowe
			// 
			this.L_Osobowe.AutoSize = true;
			this.L_Osobowe.Location = new System.Drawing.Point(350, 289);
			this.L_Osobowe.Name = "L_Osobowe";
			this.L_Osobowe.Size = new System.Drawing.Size(210, 13);
			this.L_Osobowe.TabIndex = 0;
			this.L_Osobowe.Text = "Koszty osobowe:";
			// 
			// TB_Osobowe
			// 
			this.TB_Osobowe.Location = new System.Drawing.Point(566, 286);
			this.TB_Osobowe.Name = "TB_Osobowe";
			this.TB_Osobowe.Size = new System.Drawing.Size(100, 21);
			this.TB_Osobowe.TabIndex = 19;
			// 
			// L_AmortyzacjaMajatku
			// 
			this.L_AmortyzacjaMajatku.AutoSize = true;
			this.L_AmortyzacjaMajatku.Location = new System.Drawing.Point(12, 316);
			this.L_AmortyzacjaMajatku.Name = "L_AmortyzacjaMajatku";
			this.L_AmortyzacjaMajatku.Size = new System.Drawing.Size(210, 13);
			this.L_AmortyzacjaMajatku.TabIndex = 0;
			this.L_AmortyzacjaMajatku.Text = "Amortyzacja majątku:";
			// 
			// TB_AmortyzacjaMajatku
			// 
			this.TB_AmortyzacjaMajatku.Location = new System.Drawing.Point(228, 313);
			this.TB_AmortyzacjaMajatku.Name = "TB_AmortyzacjaMajatku";
			this.TB_AmortyzacjaMajatku.Size = new System.Drawing.Size(100, 21);
			this.TB_AmortyzacjaMajatku.TabIndex = 20;
			// 
			// L_OdpisyNaRemonty
			// 
			this.L_OdpisyNaRemonty.AutoSize = true;
			this.L_OdpisyNaRemonty.Location = new System.Drawing.Point(350, 316);
			this.L_OdpisyNaRemonty.Name = "L_OdpisyNaRemonty";
			this.L_OdpisyNaRemonty.Size = new System.Drawing.Size(210, 13);
			this.L_OdpisyNaRemonty.TabIndex = 0;
			this.L_OdpisyNaRemonty.Text = "Odpisy na remonty:";
			// 
			// TB_OdpisyNaRemonty
			// 
			this.TB_OdpisyNaRemonty.Location = new System.Drawing.Point(566, 313);
			this.TB_OdpisyNaRemonty.Name = "TB_OdpisyNaRemonty";
			this.TB_OdpisyNaRemonty.Size = new System.Drawing.Size(100, 21);
			this.TB_OdpisyNaRemonty.TabIndex = 21;
			// 
			// L_Finansowe
			// 
			this.L_Finansowe.AutoSize = true;
			this.L_Finansowe.Location = new System.Drawing.Point(12, 343);
			this.L_Finansowe.Name = "L_Finansowe";
			this.L_Finansowe.Size = new System.Drawing.Size(210, 13);
			this.L_Finansowe.TabIndex = 0;
			this.L_Finansowe.Text = "Koszty finansowe:";
			// 
			// TB_Finansowe
			// 
			this.TB_Finansowe.Location = new System.Drawing.Point(228, 340);
			this.TB_Finansowe.Name = "TB_Finansowe";
			this.TB_Finansowe.Size = new System.Drawing.Size(100, 21);
			this.TB_Finansowe.TabIndex = 22;
			// 
			// L_Ogolne
			// 
			this.L_Ogolne.AutoSize = true;
			this.L_Ogolne.Location = new System.Drawing.Point(350, 343);
			this.L_Ogolne.Name = "L_Ogolne";
			this.L_Ogolne.Size = new System.Drawing.Size(210, 13);
			this.L_Ogolne.TabIndex = 0;
			this.L_Ogolne.Text = "Koszty ogólne:";
			// 
			// TB_Ogolne
			// 
			this.TB_Ogolne.Location = new System.Drawing.Point(566, 340);
			this.TB_Ogolne.Name = "TB_Ogolne";
			this.TB_Ogolne.Size = new System.Drawing.Size(100, 21);
			this.TB_Ogolne.TabIndex = 23;
			// 
			// L_InneStale
			// 
			this.L_InneStale.AutoSize = true;
			this.L_InneStale.Location = new System.Drawing.Point(12, 370);
			this.L_InneStale.Name = "L_InneStale";
			this.L_InneStale.Size = new System.Drawing.Size(210, 13);
			this.L_InneStale.TabIndex = 0;
			this.L_InneStale.Text = "Inne koszty stałe:";
			// 
			// TB_InneStale
			// 
			this.TB_InneStale.Location = new System.Drawing.Point(228, 367);
			this.TB_InneStale.Name = "TB_InneStale";
			this.TB_InneStale.Size = new System.Drawing.Size(100, 21);
			this.TB_InneStale.TabIndex = 24;
			// 
			// L_Gaz
			// 
			this.L_Gaz.AutoSize = true;
			this.L_Gaz.Location = new System.Drawing.Point(12, 397);
			this.L_Gaz.Name = "L_Gaz";
			this.L_Gaz.Size = new System.Drawing.Size(300, 13);
			this.L_Gaz.TabIndex = 0;
			this.L_Gaz.Text = "Gaz ziemny:";
			// 
			// L_GrupaTaryfowaGaz
			// 
			this.L_GrupaTaryfowaGaz.AutoSize = true;
			this.L_GrupaTaryfowaGaz.Location = new System.Drawing.Point(12, 424);
			this.L_GrupaTaryfowaGaz.Name = "L_GrupaTaryfowaGaz";
			this.L_GrupaTaryfowaGaz.Size = new System.Drawing.Size(210, 13);
			this.L_GrupaTaryfowaGaz.TabIndex = 0;
			this.L_GrupaTaryfowaGaz.Text = "Grupa taryfowa:";
			// 
			// CB_GrupaTaryfowaGaz
			// 
			this.CB_GrupaTaryfowaGaz.Location = new System.Drawing.Point(228, 421);
			this.CB_GrupaTaryfowaGaz.Name = "CB_GrupaTaryfowaGaz";
			this.CB_GrupaTaryfowaGaz.Size = new System.Drawing.Size(100, 21);
			this.CB_GrupaTaryfowaGaz.TabIndex = 25;
			// 
			// L_TaryfaGaz
			// 
			this.L_TaryfaGaz.AutoSize = true;
			this.L_TaryfaGaz.Location = new System.Drawing.Point(350, 424);
			this.L_TaryfaGaz.Name = "L_TaryfaGaz";
			this.L_TaryfaGaz.Size = new System.Drawing.Size(210, 13);
			this.L_TaryfaGaz.TabIndex = 0;
			this.L_TaryfaGaz.Text = "Taryfa:";
			// 
			// CB_TaryfaGaz
			// 
			this.CB_TaryfaGaz.Location = new System.Drawing.Point(566, 421);
			this.CB_TaryfaGaz.Name = "CB_TaryfaGaz";
			this.CB_TaryfaGaz.Size = new System.Drawing.Size(100, 21);
			this.CB_TaryfaGaz.TabIndex = 26;
			// 
			// L_AbonamentGaz
			// 
			this.L_AbonamentGaz.AutoSize = true;
			this.L_AbonamentGaz.Location = new System.Drawing.Point(12, 451);
			this.L_AbonamentGaz.Name = "L_AbonamentGaz";
			this.L_AbonamentGaz.Size = new System.Drawing.Size(210, 13);
			this.L_AbonamentGaz.TabIndex = 0;
			this.L_AbonamentGaz.Text = "Abonament:";
			// 
			// TB_AbonamentGaz
			// 
			this.TB_AbonamentGaz.Location = new System.Drawing.Point(228, 448);
			this.TB_AbonamentGaz.Name = "TB_AbonamentGaz";
			this.TB_AbonamentGaz.Size = new System.Drawing.Size(100, 21);
			this.TB_AbonamentGaz.TabIndex = 27;
			// 
			// L_CenaPaliwaGaz
			// 
			this.L_CenaPaliwaGaz.AutoSize = true;
			this.L_CenaPaliwaGaz.Location = new System.Drawing.Point(350, 451);
			this.L_CenaPaliwaGaz.Name = "L_CenaPaliwaGaz";
			this.L_CenaPaliwaGaz.Size = new System.Drawing.Size(210, 13);
			this.L_CenaPaliwaGaz.TabIndex = 0;
			this.L_CenaPaliwaGaz.Text = "Cena paliwa gazowego:";
			// 
			// TB_CenaPaliwaGaz
			// 
			this.TB_CenaPaliwaGaz.Location = new System.Drawing.Point(566, 448);
			this.TB_CenaPaliwaGaz.Name = "TB_CenaPaliwaGaz";
			this.TB_CenaPaliwaGaz.Size = new System.Drawing.Size(100, 21);
			this.TB_CenaPaliwaGaz.TabIndex = 28;
			// 
			// L_DystrybucjaZmiennaGaz
			// 
			this.L_DystrybucjaZmiennaGaz.AutoSize = true;
			this.L_DystrybucjaZmiennaGaz.Location = new System.Drawing.Point(12, 478);
			this.L_DystrybucjaZmiennaGaz.Name = "L_DystrybucjaZmiennaGaz";
			this.L_DystrybucjaZmiennaGaz.Size = new System.Drawing.Size(210, 13);
			this.L_DystrybucjaZmiennaGaz.TabIndex = 0;
			this.L_DystrybucjaZmiennaGaz.Text = "Dystrybucja - opłata zmienna:";
			// 
			// TB_DystrybucjaZmiennaGaz
			// 
			this.TB_DystrybucjaZmiennaGaz.Location = new System.Drawing.Point(228, 475);
			this.TB_DystrybucjaZmiennaGaz.Name = "TB_DystrybucjaZmiennaGaz";
			this.TB_DystrybucjaZmiennaGaz.Size = new System.Drawing.Size(100, 21);
			this.TB_DystrybucjaZmiennaGaz.TabIndex = 29;
			// 
			// L_DystrybucjaStalaGaz
			// 
			this.L_DystrybucjaStalaGaz.AutoSize = true;
			this.L_DystrybucjaStalaGaz.Location = new System.Drawing.Point(350, 478);
			this.L_DystrybucjaStalaGaz.Name = "L_DystrybucjaStalaGaz";
			this.L_DystrybucjaStalaGaz.Size = new System.Drawing.Size(210, 13);
			this.L_DystrybucjaStalaGaz.TabIndex = 0;
			this.L_DystrybucjaStalaGaz.Text = "Dystrybucja - opłata stała:";
			// 
			// TB_DystrybucjaStalaGaz
			// 
			this.TB_DystrybucjaStalaGaz.Location = new System.Drawing.Point(566, 475);
			this.TB_DystrybucjaStalaGaz.Name = "TB_DystrybucjaStalaGaz";
			this.TB_DystrybucjaStalaGaz.Size = new System.Drawing.Size(100, 21);
			this.TB_DystrybucjaStalaGaz.TabIndex = 30;
			// 
			// L_OlejStaleGazPlynny
			// 
			this.L_OlejStaleGazPlynny.AutoSize = true;
			this.L_OlejStaleGazPlynny.Location = new System.Drawing.Point(12, 505);
			this.L_OlejStaleGazPlynny.Name = "L_OlejStaleGazPlynny";
			this.L_OlejStaleGazPlynny.Size = new System.Drawing.Size(300, 13);
			this.L_OlejStaleGazPlynny.TabIndex = 0;
			this.L_OlejStaleGazPlynny.Text = "Olej opałowy, paliwa stałe, gaz płynny:";
			// 
			// L_CenaPaliwaOlejStaleGazPlynny
			// 
			this.L_CenaPaliwaOlejStaleGazPlynny.AutoSize = true;
			this.L_CenaPaliwaOlejStaleGazPlynny.Location = new System.Drawing.Point(12, 532);
			this.L_CenaPaliwaOlejStaleGazPlynny.Name = "L_CenaPaliwaOlejStaleGazPlynny";
			this.L_CenaPaliwaOlejStaleGazPlynny.Size = new System.Drawing.Size(210, 13);
			this.L_CenaPaliwaOlejStaleGazPlynny.TabIndex = 0;
			this.L_CenaPaliwaOlejStaleGazPlynny.Text = "Cena paliwa:";
			// 
			// TB_CenaPaliwaOlejStaleGazPlynny
			// 
			this.TB_CenaPaliwaOlejStaleGazPlynny.Location = new System.Drawing.Point(228, 529);
			this.TB_CenaPaliwaOlejStaleGazPlynny.Name = "TB_CenaPaliwaOlejStaleGazPlynny";
			this.TB_CenaPaliwaOlejStaleGazPlynny.Size = new System.Drawing.Size(100, 21);
			this.TB_CenaPaliwaOlejStaleGazPlynny.TabIndex = 31;
			// 
			// L_ZakupPaliwaOlejStaleGazPlynny
			// 
			this.L_ZakupPaliwaOlejStaleGazPlynny.AutoSize = true;
			this.L_ZakupPaliwaOlejStaleGazPlynny.Location = new System.Drawing.Point(350, 532);
			this.L_ZakupPaliwaOlejStaleGazPlynny.Name = "L_ZakupPaliwaOlejStaleGazPlynny";
			this.L_ZakupPaliwaOlejStaleGazPlynny.Size = new System.Drawing.Size(210, 13);
			this.L_ZakupPaliwaOlejStaleGazPlynny.TabIndex = 0;
			this.L_ZakupPaliwaOlejStaleGazPlynny.Text = "Koszty zakupu paliwa:";
			// 
			// TB_ZakupPaliwaOlejStaleGazPlynny
			// 
			this.TB_ZakupPaliwaOlejStaleGazPlynny.Location = new System.Drawing.Point(566, 529);
			this.TB_ZakupPaliwaOlejStaleGazPlynny.Name = "TB_ZakupPaliwaOlejStaleGazPlynny";
			this.TB_ZakupPaliwaOlejStaleGazPlynny.Size = new System.Drawing.Size(100, 21);
			this.TB_ZakupPaliwaOlejStaleGazPlynny.TabIndex = 32;
			// 
			// L_TransportPaliwaStaleOlejGazPlynny
			// 
			this.L_TransportPaliwaStaleOlejGazPlynny.AutoSize = true;
			this.L_TransportPaliwaStaleOlejGazPlynny.Location = new System.Drawing.Point(12, 559);
			this.L_TransportPaliwaStaleOlejGazPlynny.Name = "L_TransportPaliwaStaleOlejGazPlynny";
			this.L_TransportPaliwaStaleOlejGazPlynny.Size = new System.Drawing.Size(210, 13);
			this.L_TransportPaliwaStaleOlejGazPlynny.TabIndex = 0;
			this.L_TransportPaliwaStaleOlejGazPlynny.Text = "Koszty transportu paliwa:";
			// 
			// TB_TransportPaliwaStaleOlejGazPlynny
			// 
			this.TB_TransportPaliwaStaleOlejGazPlynny.Location = new System.Drawing.Point(228, 556);
			this.TB_TransportPaliwaStaleOlejGazPlynny.Name = "TB_TransportPaliwaStaleOlejGazPlynny";
			this.TB_TransportPaliwaStaleOlejGazPlynny.Size = new System.Drawing.Size(100, 21);
			this.TB_TransportPaliwaStaleOlejGazPlynny.TabIndex = 33;
			// 
			// L_Elektryczna
			// 
			this.L_Elektryczna.AutoSize = true;
			this.L_Elektryczna.Location = new System.Drawing.Point(12, 586);
			this.L_Elektryczna.Name = "L_Elektryczna";
			this.L_Elektryczna.Size = new System.Drawing.Size(300, 13);
			this.L_Elektryczna.TabIndex = 0;
			this.L_Elektryczna.Text = "Energia elektryczna:";
			// 
			// L_GrupaTaryfowaElektryczna
			// 
			this.L_GrupaTaryfowaElektryczna.AutoSize = true;
			this.L_GrupaTaryfowaElektryczna.Location = new System.Drawing.Point(12, 613);
			this.L_GrupaTaryfowaElektryczna.Name = "L_GrupaTaryfowaElektryczna";
			this.L_GrupaTaryfowaElektryczna.Size = new System.Drawing.Size(210, 13);
			this.L_GrupaTaryfowaElektryczna.TabIndex = 0;
			this.L_GrupaTaryfowaElektryczna.Text = "Grupa taryfowa:";
			// 
			// CB_GrupaTaryfowaElektryczna
			// 
			this.CB_GrupaTaryfowaElektryczna.Location = new System.Drawing.Point(228, 610);
			this.CB_GrupaTaryfowaElektryczna.Name = "CB_GrupaTaryfowaElektryczna";
			this.CB_GrupaTaryfowaElektryczna.Size = new System.Drawing.Size(100, 21);
			this.CB_GrupaTaryfowaElektryczna.TabIndex = 34;
			// 
			// L_TaryfaElektryczna
			// 
			this.L_TaryfaElektryczna.AutoSize = true;
			this.L_TaryfaElektryczna.Location = new System.Drawing.Point(350, 613);
			this.L_TaryfaElektryczna.Name = "L_TaryfaElektryczna";
			this.L_TaryfaElektryczna.Size = new System.Drawing.Size(210, 13);
			this.L_TaryfaElektryczna.TabIndex = 0;
			this.L_TaryfaElektryczna.Text = "Taryfa:";
			// 
			// CB_TaryfaElektryczna
			// 
			this.CB_TaryfaElektryczna.Location = new System.Drawing.Point(566, 610);
			this.CB_TaryfaElektryczna.Name = "CB_TaryfaElektryczna";
			this.CB_TaryfaElektryczna.Size = new System.Drawing.Size(100, 21);
			this.CB_TaryfaElektryczna.TabIndex = 35;
			// 
			// L_OplataSystemowaElektryczna
			// 
			this.L_OplataSystemowaElektryczna.AutoSize = true;
			this.L_OplataSystemowaElektryczna.Location = new System.Drawing.Point(12, 640);
			this.L_OplataSystemowaElektryczna.Name = "L_OplataSystemowaElektryczna";
			this.L_OplataSystemowaElektryczna.Size = new System.Drawing.Size(210, 13);
			this.L_OplataSystemowaElektryczna.TabIndex = 0;
			this.L_OplataSystemowaElektryczna.Text = "Opłata systemowa:";
			// 
			// TB_OplataSystemowaElektryczna
			// 
			this.TB_OplataSystemowaElektryczna.Location = new System.Drawing.Point(228, 637);
			this.TB_OplataSystemowaElektryczna.Name = "TB_OplataSystemowaElektryczna";
			this.TB_OplataSystemowaElektryczna.Size = new System.Drawing.Size(100, 21);
			this.TB_OplataSystemowaElektryczna.TabIndex = 36;
			// 
			// L_StawkaSieciowaZmiennaElektryczna
			// 
			this.L_StawkaSieciowaZmiennaElektryczna.AutoSize = true;
			this.L_StawkaSieciowaZmiennaElektryczna.Location = new System.Drawing.Point(350, 640);
			this.L_StawkaSieciowaZmiennaElektryczna.Name = "L_StawkaSieciowaZmiennaElektryczna";
			this.L_StawkaSieciowaZmiennaElektryczna.Size = new System.Drawing.Size(210, 13);
			this.L_StawkaSieciowaZmiennaElektryczna.TabIndex = 0;
			this.L_StawkaSieciowaZmiennaElektryczna.Text = "Stawka sieciowa zmienna:";
			// 
			// TB_StawkaSieciowaZmiennaElektryczna
			// 
			this.TB_StawkaSieciowaZmiennaElektryczna.Location = new System.Drawing.Point(566, 637);
			this.TB_StawkaSieciowaZmiennaElektryczna.Name = "TB_StawkaSieciowaZmiennaElektryczna";
			this.TB_StawkaSieciowaZmiennaElektryczna.Size = new System.Drawing.Size(100, 21);
			this.TB_StawkaSieciowaZmiennaElektryczna.TabIndex = 37;
			// 
			// L_StawkaSieciowaStalaElektryczna
			// 
			this.L_StawkaSieciowaStalaElektryczna.AutoSize = true;
			this.L_StawkaSieciowaStalaElektryczna.Location = new System.Drawing.Point(12, 667);
			this.L_StawkaSieciowaStalaElektryczna.Name = "L_StawkaSieciowaStalaElektryczna";
			this.L_StawkaSieciowaStalaElektryczna.Size = new System.Drawing.Size(210, 13);
			this.L_StawkaSieciowaStalaElektryczna.TabIndex = 0;
			this.L_StawkaSieciowaStalaElektryczna.Text = "Stawka sieciowa stała:";
			// 
			// TB_StawkaSieciowaStalaElektryczna
			// 
			this.TB_StawkaSieciowaStalaElektryczna.Location = new System.Drawing.Point(228, 664);
			this.TB_StawkaSieciowaStalaElektryczna.Name = "TB_StawkaSieciowaStalaElektryczna";
			this.TB_StawkaSieciowaStalaElektryczna.Size = new System.Drawing.Size(100, 21);
			this.TB_StawkaSieciowaStalaElektryczna.TabIndex = 38;
			// 
			// P_OKanuluj
			// 
			this.P_OKanuluj.Controls.Add(this.B_Anuluj);
			this.P_OKanuluj.Controls.Add(this.B_OK);
			this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.P_OKanuluj.Location = new System.Drawing.Point(0, 697);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new System.Drawing.Size(700, 37);
			this.P_OKanuluj.TabIndex = 39;
			// 
			// B_OK
			// 
			this.B_OK.Location = new System.Drawing.Point(532, 6);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 1;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// B_Anuluj
			// 
			this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Anuluj.Location = new System.Drawing.Point(613, 6);
			this.B_Anuluj.Name = "B_Anuluj";
			this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
			this.B_Anuluj.TabIndex = 2;
			this.B_Anuluj.Text = "Anuluj";
			this.B_Anuluj.UseVisualStyleBackColor = true;
			// 
			// FormularzKosztyCiepla
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.B_Anuluj;
			this.ClientSize = new System.Drawing.Size(700, 734);
			this.Controls.Add(this.TB_StawkaSieciowaStalaElektryczna);
			this.Controls.Add(this.L_StawkaSieciowaStalaElektryczna);
			this.Controls.Add(this.TB_StawkaSieciowaZmiennaElektryczna);
			this.Controls.Add(this.L_StawkaSieciowaZmiennaElektryczna);
			this.Controls.Add(this.TB_OplataSystemowaElektryczna);
			this.Controls.Add(this.L_OplataSystemowaElektryczna);
			this.Controls.Add(this.CB_TaryfaElektryczna);
			this.Controls.Add(this.L_TaryfaElektryczna);
			this.Controls.Add(this.CB_GrupaTaryfowaElektryczna);
			this.Controls.Add(this.L_GrupaTaryfowaElektryczna);
			this.Controls.Add(this.L_Elektryczna);
			this.Controls.Add(this.TB_TransportPaliwaStaleOlejGazPlynny);
			this.Controls.Add(this.L_TransportPaliwaStaleOlejGazPlynny);
			this.Controls.Add(this.TB_ZakupPaliwaOlejStaleGazPlynny);
			this.Controls.Add(this.L_ZakupPaliwaOlejStaleGazPlynny);
			this.Controls.Add(this.TB_CenaPaliwaOlejStaleGazPlynny);
			this.Controls.Add(this.L_CenaPaliwaOlejStaleGazPlynny);
			this.Controls.Add(this.L_OlejStaleGazPlynny);
			this.Controls.Add(this.TB_DystrybucjaStalaGaz);
			this.Controls.Add(this.L_DystrybucjaStalaGaz);
			this.Controls.Add(this.TB_DystrybucjaZmiennaGaz);
			this.Controls.Add(this.L_DystrybucjaZmiennaGaz);
			this.Controls.Add(this.TB_CenaPaliwaGaz);
			this.Controls.Add(this.L_CenaPaliwaGaz);
			this.Controls.Add(this.TB_AbonamentGaz);
			this.Controls.Add(this.L_AbonamentGaz);
			this.Controls.Add(this.CB_TaryfaGaz);
			this.Controls.Add(this.L_TaryfaGaz);
			this.Controls.Add(this.CB_GrupaTaryfowaGaz);
			this.Controls.Add(this.L_GrupaTaryfowaGaz);
			this.Controls.Add(this.L_Gaz);
			this.Controls.Add(this.TB_InneStale);
			this.Controls.Add(this.L_InneStale);
			this.Controls.Add(this.TB_Ogolne);
			this.Controls.Add(this.L_Ogolne);
			this.Controls.Add(this.TB_Finansowe);
			this.Controls.Add(this.L_Finansowe);
			this.Controls.Add(this.TB_OdpisyNaRemonty);
			this.Controls.Add(this.L_OdpisyNaRemonty);
			this.Controls.Add(this.TB_AmortyzacjaMajatku);
			this.Controls.Add(this.L_AmortyzacjaMajatku);
			this.Controls.Add(this.TB_Osobowe);
			this.Controls.Add(this.L_Osobowe);
			this.Controls.Add(this.TB_InneZmienne);
			this.Controls.Add(this.L_InneZmienne);
			this.Controls.Add(this.TB_Pozostale);
			this.Controls.Add(this.L_Pozostale);
			this.Controls.Add(this.TB_EmisjaZanieczyszczen);
			this.Controls.Add(this.L_EmisjaZanieczyszczen);
			this.Controls.Add(this.TB_EnergiaElektryczna);
			this.Controls.Add(this.L_EnergiaElektryczna);
			this.Controls.Add(this.TB_WartoscOpalowa);
			this.Controls.Add(this.L_WartoscOpalowa);
			this.Controls.Add(this.CB_NazwaPaliwa);
			this.Controls.Add(this.L_NazwaPaliwa);
			this.Controls.Add(this.CB_RodzajPaliwa);
			this.Controls.Add(this.L_RodzajPaliwa);
			this.Controls.Add(this.L_Kotlownia);
			this.Controls.Add(this.B_KKC);
			this.Controls.Add(this.TB_AbonamentCieplownia);
			this.Controls.Add(this.L_AbonamentCieplownia);
			this.Controls.Add(this.TB_KosztyStale);
			this.Controls.Add(this.L_KosztyStale);
			this.Controls.Add(this.TB_KosztyZmienne);
			this.Controls.Add(this.L_KosztyZmienne);
			this.Controls.Add(this.L_Cieplownia);
			this.Controls.Add(this.L_IloczynWtWd);
			this.Controls.Add(this.B_PrzerwyTygodniowe);
			this.Controls.Add(this.NUD_PrzerwyTygodniowe);
			this.Controls.Add(this.L_PrzerwyTygodniowe);
			this.Controls.Add(this.B_PrzerwyDobowe);
			this.Controls.Add(this.NUD_PrzerwyDobowe);
			this.Controls.Add(this.L_PrzerwyDobowe);
			this.Controls.Add(this.RB_RodzajKolektor);
			this.Controls.Add(this.RB_RodzajKotlownia);
			this.Controls.Add(this.RB_RodzajCieplownia);
			this.Controls.Add(this.P_OKanuluj);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormularzKosztyCiepla";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.P_OKanuluj.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NUD_PrzerwyDobowe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_PrzerwyTygodniowe)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel P_OKanuluj;
		internal System.Windows.Forms.Button B_OK;
		internal System.Windows.Forms.Button B_Anuluj;
		internal System.Windows.Forms.RadioButton RB_RodzajCieplownia;
		internal System.Windows.Forms.RadioButton RB_RodzajKotlownia;
		internal System.Windows.Forms.RadioButton RB_RodzajKolektor;
		internal System.Windows.Forms.Label L_PrzerwyDobowe;
		internal System.Windows.Forms.NumericUpDown NUD_PrzerwyDobowe;
		internal System.Windows.Forms.Button B_PrzerwyDobowe;
		internal System.Windows.Forms.Label L_PrzerwyTygodniowe;
		internal System.Windows.Forms.NumericUpDown NUD_PrzerwyTygodniowe;
		internal System.Windows.Forms.Button B_PrzerwyTygodniowe;
		internal System.Windows.Forms.Label L_IloczynWtWd;
		private System.Windows.Forms.Label L_Cieplownia;
		private System.Windows.Forms.Label L_KosztyZmienne;
		internal System.Windows.Forms.TextBox TB_KosztyZmienne;
		private System.Windows.Forms.Label L_KosztyStale;
		internal System.Windows.Forms.TextBox TB_KosztyStale;
		private System.Windows.Forms.Label L_AbonamentCieplownia;
		internal System.Windows.Forms.TextBox TB_AbonamentCieplownia;
		internal System.Windows.Forms.Button B_KKC;
		private System.Windows.Forms.Label L_Kotlownia;
		private System.Windows.Forms.Label L_RodzajPaliwa;
		internal System.Windows.Forms.ComboBox CB_RodzajPaliwa;
		private System.Windows.Forms.Label L_NazwaPaliwa;
		internal System.Windows.Forms.ComboBox CB_NazwaPaliwa;
		private System.Windows.Forms.Label L_WartoscOpalowa;
		internal System.Windows.Forms.TextBox TB_WartoscOpalowa;
		private System.Windows.Forms.Label L_EnergiaElektryczna;
		internal System.Windows.Forms.TextBox TB_EnergiaElektryczna;
		private System.Windows.Forms.Label L_EmisjaZanieczyszczen;
		internal System.Windows.Forms.TextBox TB_EmisjaZanieczyszczen;
		private System.Windows.Forms.Label L_Pozostale;
		internal System.Windows.Forms.TextBox TB_Pozostale;
		private System.Windows.Forms.Label L_InneZmienne;
		internal System.Windows.Forms.TextBox TB_InneZmienne;
		private System.Windows.Forms.Label L_Osobowe;
		internal System.Windows.Forms.TextBox TB_Osobowe;
		private System.Windows.Forms.Label L_AmortyzacjaMajatku;
		internal System.Windows.Forms.TextBox TB_AmortyzacjaMajatku;
		private System.Windows.Forms.Label L_OdpisyNaRemonty;
		internal System.Windows.Forms.TextBox TB_OdpisyNaRemonty;
		private System.Windows.Forms.Label L_Finansowe;
		internal System.Windows.Forms.TextBox TB_Finansowe;
		private System.Windows.Forms.Label L_Ogolne;
		internal System.Windows.Forms.TextBox TB_Ogolne;
		private System.Windows.Forms.Label L_InneStale;
		internal System.Windows.Forms.TextBox TB_InneStale;
		private System.Windows.Forms.Label L_Gaz;
		private System.Windows.Forms.Label L_GrupaTaryfowaGaz;
		internal System.Windows.Forms.ComboBox CB_GrupaTaryfowaGaz;
		private System.Windows.Forms.Label L_TaryfaGaz;
		internal System.Windows.Forms.ComboBox CB_TaryfaGaz;
		private System.Windows.Forms.Label L_AbonamentGaz;
		internal System.Windows.Forms.TextBox TB_AbonamentGaz;
		private System.Windows.Forms.Label L_CenaPaliwaGaz;
		internal System.Windows.Forms.TextBox TB_CenaPaliwaGaz;
		private System.Windows.Forms.Label L_DystrybucjaZmiennaGaz;
		internal System.Windows.Forms.TextBox TB_DystrybucjaZmiennaGaz;
		private System.Windows.Forms.Label L_DystrybucjaStalaGaz;
		internal System.Windows.Forms.TextBox TB_DystrybucjaStalaGaz;
		private System.Windows.Forms.Label L_OlejStaleGazPlynny;
		private System.Windows.Forms.Label L_CenaPaliwaOlejStaleGazPlynny;
		internal System.Windows.Forms.TextBox TB_CenaPaliwaOlejStaleGazPlynny;
		private System.Windows.Forms.Label L_ZakupPaliwaOlejStaleGazPlynny;
		internal System.Windows.Forms.TextBox TB_ZakupPaliwaOlejStaleGazPlynny;
		private System.Windows.Forms.Label L_TransportPaliwaStaleOlejGazPlynny;
		internal System.Windows.Forms.TextBox TB_TransportPaliwaStaleOlejGazPlynny;
		private System.Windows.Forms.Label L_Elektryczna;
		private System.Windows.Forms.Label L_GrupaTaryfowaElektryczna;
		internal System.Windows.Forms.ComboBox CB_GrupaTaryfowaElektryczna;
		private System.Windows.Forms.Label L_TaryfaElektryczna;
		internal System.Windows.Forms.ComboBox CB_TaryfaElektryczna;
		private System.Windows.Forms.Label L_OplataSystemowaElektryczna;
		internal System.Windows.Forms.TextBox TB_OplataSystemowaElektryczna;
		private System.Windows.Forms.Label L_StawkaSieciowaZmiennaElektryczna;
		internal System.Windows.Forms.TextBox TB_StawkaSieciowaZmiennaElektryczna;
		private System.Windows.Forms.Label L_StawkaSieciowaStalaElektryczna;
		internal System.Windows.Forms.TextBox TB_StawkaSieciowaStalaElektryczna;
	}
}
