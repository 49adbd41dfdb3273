namespace ALLARA.Widok {
	partial class FormularzZrodloCiepla {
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
			this.L_Producent = new System.Windows.Forms.Label();
			this.CB_Producent = new System.Windows.Forms.ComboBox();
			this.L_Nazwa = new System.Windows.Forms.Label();
			this.CB_Nazwa = new System.Windows.Forms.ComboBox();
			this.L_Id = new System.Windows.Forms.Label();
			this.TB_Id = new System.Windows.Forms.TextBox();
			this.L_NosnikEnergii = new System.Windows.Forms.Label();
			this.CB_NosnikEnergii = new System.Windows.Forms.ComboBox();
			this.L_WspolczynnikNakladu = new System.Windows.Forms.Label();
			this.TB_WspolczynnikNakladu = new System.Windows.Forms.TextBox();
			this.L_RodzajPaliwaNFOS = new System.Windows.Forms.Label();
			this.CB_RodzajPaliwaNFOS = new System.Windows.Forms.ComboBox();
			this.L_MinSprWytworzeniaNFOS = new System.Windows.Forms.Label();
			this.L_Udzial = new System.Windows.Forms.Label();
			this.NUD_Udzial = new System.Windows.Forms.NumericUpDown();
			this.L_SprWytw = new System.Windows.Forms.Label();
			this.NUD_SprWytw = new System.Windows.Forms.NumericUpDown();
			this.B_SprWytw = new System.Windows.Forms.Button();
			this.L_SprWytwZnorm = new System.Windows.Forms.Label();
			this.NUD_SprWytwZnorm = new System.Windows.Forms.NumericUpDown();
			this.L_SprWytwNizszaO = new System.Windows.Forms.Label();
			this.NUD_SprWytwNizszaO = new System.Windows.Forms.NumericUpDown();
			this.CHB_SprAkuItransOblicz = new System.Windows.Forms.CheckBox();
			this.L_SprAkumul = new System.Windows.Forms.Label();
			this.NUD_SprAkumul = new System.Windows.Forms.NumericUpDown();
			this.B_SprAkumul = new System.Windows.Forms.Button();
			this.L_SprTrans = new System.Windows.Forms.Label();
			this.NUD_SprTrans = new System.Windows.Forms.NumericUpDown();
			this.B_SprTrans = new System.Windows.Forms.Button();
			this.L_SprRegIwyk = new System.Windows.Forms.Label();
			this.NUD_SprRegIwyk = new System.Windows.Forms.NumericUpDown();
			this.B_SprRegIwyk = new System.Windows.Forms.Button();
			this.L_TempWody = new System.Windows.Forms.Label();
			this.NUD_TempWody = new System.Windows.Forms.NumericUpDown();
			this.L_ESEER = new System.Windows.Forms.Label();
			this.TB_ESEER = new System.Windows.Forms.TextBox();
			this.B_ESEER = new System.Windows.Forms.Button();
			this.CHB_ObliczESEER = new System.Windows.Forms.CheckBox();
			this.L_EER = new System.Windows.Forms.Label();
			this.TB_EER100 = new System.Windows.Forms.TextBox();
			this.TB_EER75 = new System.Windows.Forms.TextBox();
			this.TB_EER50 = new System.Windows.Forms.TextBox();
			this.TB_EER25 = new System.Windows.Forms.TextBox();
			this.L_OdcinkiSieci = new System.Windows.Forms.Label();
			this.L_ElementyPojemnosciowe = new System.Windows.Forms.Label();
			this.LV_OdcinkiSieci = new System.Windows.Forms.ListView();
			this.LV_ElementyPojemnosciowe = new System.Windows.Forms.ListView();
			this.B_DodajOdcinek = new System.Windows.Forms.Button();
			this.B_UsunOdcinek = new System.Windows.Forms.Button();
			this.B_Odcinek_W_Gore = new System.Windows.Forms.Button();
			this.B_Odcinek_W_Dol = new System.Windows.Forms.Button();
			this.B_DodajElement = new System.Windows.Forms.Button();
			this.B_UsunElement = new System.Windows.Forms.Button();
			this.B_Element_W_Gore = new System.Windows.Forms.Button();
			this.B_Element_W_Dol = new System.Windows.Forms.Button();
			this.P_OKanuluj.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Udzial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SprWytw)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SprWytwZnorm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SprWytwNizszaO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SprAkumul)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SprTrans)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SprRegIwyk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_TempWody)).BeginInit();
			this.SuspendLayout();
			// 
			// L_Producent
			// 
			this.L_Producent.AutoSize = true;
			this.L_Producent.Location = new System.Drawing.Point(12, 15);
			this.L_Producent.Name = "L_Producent";
			this.L_Producent.Size = new System.Drawing.Size(250, 13);
			this.L_Producent.TabIndex = 0;
			this.L_Producent.Text = "Producent:";
			// 
			// CB_Producent
			// 
			this.CB_Producent.Location = new System.Drawing.Point(268, 12);
			this.CB_Producent.Name = "CB_Producent";
			this.CB_Producent.Size = new System.Drawing.Size(330, 21);
			this.CB_Producent.TabIndex = 1;
			// 
			// L_Nazwa
			// 
			this.L_Nazwa.AutoSize = true;
			this.L_Nazwa.Location = new System.Drawing.Point(12, 42);
			this.L_Nazwa.Name = "L_Nazwa";
			this.L_Nazwa.Size = new System.Drawing.Size(250, 13);
			this.L_Nazwa.TabIndex = 0;
			this.L_Nazwa.Text = "Nazwa:";
			// 
			// CB_Nazwa
			// 
			this.CB_Nazwa.Location = new System.Drawing.Point(268, 39);
			this.CB_Nazwa.Name = "CB_Nazwa";
			this.CB_Nazwa.Size = new System.Drawing.Size(330, 21);
			this.CB_Nazwa.TabIndex = 2;
			// 
			// L_Id
			// 
			this.L_Id.AutoSize = true;
			this.L_Id.Location = new System.Drawing.Point(12, 69);
			this.L_Id.Name = "L_Id";
			this.L_Id.Size = new System.Drawing.Size(250, 13);
			this.L_Id.TabIndex = 0;
			this.L_Id.Text = "Identyfikator:";
			// 
			// TB_Id
			// 
			this.TB_Id.Location = new System.Drawing.Point(268, 66);
			this.TB_Id.Name = "TB_Id";
			this.TB_Id.Size = new System.Drawing.Size(150, 21);
			this.TB_Id.TabIndex = 3;
			// 
			// L_NosnikEnergii
			// 
			this.L_NosnikEnergii.AutoSize = true;
			this.L_NosnikEnergii.Location = new System.Drawing.Point(12, 96);
			this.L_NosnikEnergii.Name = "L_NosnikEnergii";
			this.L_NosnikEnergii.Size = new System.Drawing.Size(250, 13);
			this.L_NosnikEnergii.TabIndex = 0;
			this.L_NosnikEnergii.Text = "Nośnik energii końcowej:";
			// 
			// CB_NosnikEnergii
			// 
			this.CB_NosnikEnergii.FormattingEnabled = true;
			this.CB_NosnikEnergii.Items.AddRange(new object[] {
			"olej opałowy",
			"gaz ziemny",
			"gaz płynny",
			"węgiel kamienny",
			"węgiel brunatny",
			"biomasa",
			"kolektor słoneczny termiczny",
			"kogeneracja - węgiel kamienny",
			"kogeneracja - gaz ziemny",
			"kogeneracja - energia odnawialna",
			"system ciepłowniczy lokalny - ciepłownia węglowa",
			"system ciepłowniczy lokalny - ciepłownia gazowa",
			"system ciepłowniczy lokalny - ciepłownia olejowa",
			"system ciepłowniczy lokalny - ciepłownia na biomasę",
			"energia elektryczna - produkcja mieszana",
			"energia elektryczna - system PV"});
			this.CB_NosnikEnergii.Location = new System.Drawing.Point(268, 93);
			this.CB_NosnikEnergii.Name = "CB_NosnikEnergii";
			this.CB_NosnikEnergii.Size = new System.Drawing.Size(330, 21);
			this.CB_NosnikEnergii.TabIndex = 4;
			// 
			// L_WspolczynnikNakladu
			// 
			this.L_WspolczynnikNakladu.AutoSize = true;
			this.L_WspolczynnikNakladu.Location = new System.Drawing.Point(12, 123);
			this.L_WspolczynnikNakladu.Name = "L_WspolczynnikNakladu";
			this.L_WspolczynnikNakladu.Size = new System.Drawing.Size(250, 13);
			this.L_WspolczynnikNakladu.TabIndex = 0;
			this.L_WspolczynnikNakladu.Text = "Współczynnik nakładu w:";
			// 
			// TB_WspolczynnikNakladu
			// 
			this.TB_WspolczynnikNakladu.Location = new System.Drawing.Point(268, 120);
			this.TB_WspolczynnikNakladu.Name = "TB_WspolczynnikNakladu";
			this.TB_WspolczynnikNakladu.Size = new System.Drawing.Size(75, 21);
			this.TB_WspolczynnikNakladu.TabIndex = 5;
			// 
			// L_RodzajPaliwaNFOS
			// 
			this.L_RodzajPaliwaNFOS.AutoSize = true;
			this.L_RodzajPaliwaNFOS.Location = new System.Drawing.Point(12, 150);
			this.L_RodzajPaliwaNFOS.Name = "L_RodzajPaliwaNFOS";
			this.L_RodzajPaliwaNFOS.Size = new System.Drawing.Size(250, 13);
			this.L_RodzajPaliwaNFOS.TabIndex = 0;
			this.L_RodzajPaliwaNFOS.Text = "Rodzaj paliwa wg NFOŚ:";
			// 
			// CB_RodzajPaliwaNFOS
			// 
			this.CB_RodzajPaliwaNFOS.FormattingEnabled = true;
			this.CB_RodzajPaliwaNFOS.Items.AddRange(new object[] {
			"",
			"biomasa",
			"energia elektryczna",
			"gaz płynny",
			"gaz ziemny",
			"inny (np. kolektor słoneczny)",
			"olej opałowy",
			"pompa ciepła",
			"system ciepłowniczy",
			"węgiel"});
			this.CB_RodzajPaliwaNFOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_RodzajPaliwaNFOS.Location = new System.Drawing.Point(268, 147);
			this.CB_RodzajPaliwaNFOS.Name = "CB_RodzajPaliwaNFOS";
			this.CB_RodzajPaliwaNFOS.Size = new System.Drawing.Size(200, 21);
			this.CB_RodzajPaliwaNFOS.TabIndex = 6;
			// 
			// L_MinSprWytworzeniaNFOS
			// 
			this.L_MinSprWytworzeniaNFOS.AutoSize = true;
			this.L_MinSprWytworzeniaNFOS.Location = new System.Drawing.Point(474, 150);
			this.L_MinSprWytworzeniaNFOS.Name = "L_MinSprWytworzeniaNFOS";
			this.L_MinSprWytworzeniaNFOS.Size = new System.Drawing.Size(120, 13);
			this.L_MinSprWytworzeniaNFOS.TabIndex = 0;
			this.L_MinSprWytworzeniaNFOS.Text = "? %";
			// 
			// L_Udzial
			// 
			this.L_Udzial.AutoSize = true;
			this.L_Udzial.Location = new System.Drawing.Point(12, 177);
			this.L_Udzial.Name = "L_Udzial";
			this.L_Udzial.Size = new System.Drawing.Size(250, 13);
			this.L_Udzial.TabIndex = 0;
			this.L_Udzial.Text = "Udział źródła [%]:";
			// 
			// NUD_Udzial
			// 
			this.NUD_Udzial.Location = new System.Drawing.Point(268, 174);
			this.NUD_Udzial.DecimalPlaces = 2;
			this.NUD_Udzial.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.NUD_Udzial.Name = "NUD_Udzial";
			this.NUD_Udzial.Size = new System.Drawing.Size(75, 21);
			this.NUD_Udzial.TabIndex = 7;
			this.NUD_Udzial.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// L_SprWytw
			// 
			this.L_SprWytw.AutoSize = true;
			this.L_SprWytw.Location = new System.Drawing.Point(12, 204);
			this.L_SprWytw.Name = "L_SprWytw";
			this.L_SprWytw.Size = new System.Drawing.Size(250, 13);
			this.L_SprWytw.TabIndex = 0;
			this.L_SprWytw.Text = "Sprawność wytworzenia [%]:";
			// 
			// NUD_SprWytw
			// 
			this.NUD_SprWytw.Location = new System.Drawing.Point(268, 201);
			this.NUD_SprWytw.DecimalPlaces = 2;
			this.NUD_SprWytw.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.NUD_SprWytw.Name = "NUD_SprWytw";
			this.NUD_SprWytw.Size = new System.Drawing.Size(75, 21);
			this.NUD_SprWytw.TabIndex = 8;
			this.NUD_SprWytw.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// B_SprWytw
			// 
			this.B_SprWytw.Location = new System.Drawing.Point(349, 200);
			this.B_SprWytw.Name = "B_SprWytw";
			this.B_SprWytw.Size = new System.Drawing.Size(30, 23);
			this.B_SprWytw.TabIndex = 9;
			this.B_SprWytw.Text = "...";
			this.B_SprWytw.UseVisualStyleBackColor = true;
			// 
			// L_SprWytwZnorm
			// 
			this.L_SprWytwZnorm.AutoSize = true;
			this.L_SprWytwZnorm.Location = new System.Drawing.Point(12, 233);
			this.L_SprWytwZnorm.Name = "L_SprWytwZnorm";
			this.L_SprWytwZnorm.Size = new System.Drawing.Size(250, 13);
			this.L_SprWytwZnorm.TabIndex = 0;
			this.L_SprWytwZnorm.Text = "Sprawność znormalizowana [%]:";
			// 
			// NUD_SprWytwZnorm
			// 
			this.NUD_SprWytwZnorm.Location = new System.Drawing.Point(268, 230);
			this.NUD_SprWytwZnorm.DecimalPlaces = 2;
			this.NUD_SprWytwZnorm.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.NUD_SprWytwZnorm.Name = "NUD_SprWytwZnorm";
			this.NUD_SprWytwZnorm.Size = new System.Drawing.Size(75, 21);
			this.NUD_SprWytwZnorm.TabIndex = 10;
			this.NUD_SprWytwZnorm.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// L_SprWytwNizszaO
			// 
			this.L_SprWytwNizszaO.AutoSize = true;
			this.L_SprWytwNizszaO.Location = new System.Drawing.Point(349, 233);
			this.L_SprWytwNizszaO.Name = "L_SprWytwNizszaO";
			this.L_SprWytwNizszaO.Size = new System.Drawing.Size(110, 13);
			this.L_SprWytwNizszaO.TabIndex = 0;
			this.L_SprWytwNizszaO.Text = "mniejsza o [%]:";
			// 
			// NUD_SprWytwNizszaO
			// 
			this.NUD_SprWytwNizszaO.Location = new System.Drawing.Point(465, 230);
			this.NUD_SprWytwNizszaO.DecimalPlaces = 2;
			this.NUD_SprWytwNizszaO.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.NUD_SprWytwNizszaO.Name = "NUD_SprWytwNizszaO";
			this.NUD_SprWytwNizszaO.Size = new System.Drawing.Size(75, 21);
			this.NUD_SprWytwNizszaO.TabIndex = 11;
			this.NUD_SprWytwNizszaO.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// CHB_SprAkuItransOblicz
			// 
			this.CHB_SprAkuItransOblicz.AutoSize = true;
			this.CHB_SprAkuItransOblicz.Location = new System.Drawing.Point(12, 259);
			this.CHB_SprAkuItransOblicz.Name = "CHB_SprAkuItransOblicz";
			this.CHB_SprAkuItransOblicz.Size = new System.Drawing.Size(400, 17);
			this.CHB_SprAkuItransOblicz.TabIndex = 12;
			this.CHB_SprAkuItransOblicz.Text = "sprawności akumulacji i transportu obliczeniowe";
			this.CHB_SprAkuItransOblicz.UseVisualStyleBackColor = true;
			// 
			// L_SprAkumul
			// 
			this.L_SprAkumul.AutoSize = true;
			this.L_SprAkumul.Location = new System.Drawing.Point(12, 287);
			this.L_SprAkumul.Name = "L_SprAkumul";
			this.L_SprAkumul.Size = new System.Drawing.Size(250, 13);
			this.L_SprAkumul.TabIndex = 0;
			this.L_SprAkumul.Text = "Sprawność akumulacji [%]:";
			// 
			// NUD_SprAkumul
			// 
			this.NUD_SprAkumul.Location = new System.Drawing.Point(268, 284);
			this.NUD_SprAkumul.DecimalPlaces = 2;
			this.NUD_SprAkumul.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.NUD_SprAkumul.Name = "NUD_SprAkumul";
			this.NUD_SprAkumul.Size = new System.Drawing.Size(75, 21);
			this.NUD_SprAkumul.TabIndex = 13;
			this.NUD_SprAkumul.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// B_SprAkumul
			// 
			this.B_SprAkumul.Location = new System.Drawing.Point(349, 283);
			this.B_SprAkumul.Name = "B_SprAkumul";
			this.B_SprAkumul.Size = new System.Drawing.Size(30, 23);
			this.B_SprAkumul.TabIndex = 14;
			this.B_SprAkumul.Text = "...";
			this.B_SprAkumul.UseVisualStyleBackColor = true;
			// 
			// L_SprTrans
			// 
			this.L_SprTrans.AutoSize = true;
			this.L_SprTrans.Location = new System.Drawing.Point(12, 316);
			this.L_SprTrans.Name = "L_SprTrans";
			this.L_SprTrans.Size = new System.Drawing.Size(250, 13);
			this.L_SprTrans.TabIndex = 0;
			this.L_SprTrans.Text = "Sprawność transportu [%]:";
			// 
			// NUD_SprTrans
			// 
			this.NUD_SprTrans.Location = new System.Drawing.Point(268, 313);
			this.NUD_SprTrans.DecimalPlaces = 2;
			this.NUD_SprTrans.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.NUD_SprTrans.Name = "NUD_SprTrans";
			this.NUD_SprTrans.Size = new System.Drawing.Size(75, 21);
			this.NUD_SprTrans.TabIndex = 15;
			this.NUD_SprTrans.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// B_SprTrans
			// 
			this.B_SprTrans.Location = new System.Drawing.Point(349, 312);
			this.B_SprTrans.Name = "B_SprTrans";
			this.B_SprTrans.Size = new System.Drawing.Size(30, 23);
			this.B_SprTrans.TabIndex = 16;
			this.B_SprTrans.Text = "...";
			this.B_SprTrans.UseVisualStyleBackColor = true;
			// 
			// L_SprRegIwyk
			// 
			this.L_SprRegIwyk.AutoSize = true;
			this.L_SprRegIwyk.Location = new System.Drawing.Point(12, 345);
			this.L_SprRegIwyk.Name = "L_SprRegIwyk";
			this.L_SprRegIwyk.Size = new System.Drawing.Size(250, 13);
			this.L_SprRegIwyk.TabIndex = 0;
			this.L_SprRegIwyk.Text = "Sprawność regulacji i wykorzystania [%]:";
			// 
			// NUD_SprRegIwyk
			// 
			this.NUD_SprRegIwyk.Location = new System.Drawing.Point(268, 342);
			this.NUD_SprRegIwyk.DecimalPlaces = 2;
			this.NUD_SprRegIwyk.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.NUD_SprRegIwyk.Name = "NUD_SprRegIwyk";
			this.NUD_SprRegIwyk.Size = new System.Drawing.Size(75, 21);
			this.NUD_SprRegIwyk.TabIndex = 17;
			this.NUD_SprRegIwyk.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// B_SprRegIwyk
			// 
			this.B_SprRegIwyk.Location = new System.Drawing.Point(349, 341);
			this.B_SprRegIwyk.Name = "B_SprRegIwyk";
			this.B_SprRegIwyk.Size = new System.Drawing.Size(30, 23);
			this.B_SprRegIwyk.TabIndex = 18;
			this.B_SprRegIwyk.Text = "...";
			this.B_SprRegIwyk.UseVisualStyleBackColor = true;
			// 
			// L_TempWody
			// 
			this.L_TempWody.AutoSize = true;
			this.L_TempWody.Location = new System.Drawing.Point(12, 374);
			this.L_TempWody.Name = "L_TempWody";
			this.L_TempWody.Size = new System.Drawing.Size(250, 13);
			this.L_TempWody.TabIndex = 0;
			this.L_TempWody.Text = "Temperatura ciepłej wody [°C]:";
			// 
			// NUD_TempWody
			// 
			this.NUD_TempWody.Location = new System.Drawing.Point(268, 371);
			this.NUD_TempWody.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.NUD_TempWody.Name = "NUD_TempWody";
			this.NUD_TempWody.Size = new System.Drawing.Size(75, 21);
			this.NUD_TempWody.TabIndex = 19;
			this.NUD_TempWody.Value = new decimal(new int[] {
			55,
			0,
			0,
			0});
			// 
			// L_ESEER
			// 
			this.L_ESEER.AutoSize = true;
			this.L_ESEER.Location = new System.Drawing.Point(12, 401);
			this.L_ESEER.Name = "L_ESEER";
			this.L_ESEER.Size = new System.Drawing.Size(250, 13);
			this.L_ESEER.TabIndex = 0;
			this.L_ESEER.Text = "Współczynnik ESEER:";
			// 
			// TB_ESEER
			// 
			this.TB_ESEER.Location = new System.Drawing.Point(268, 398);
			this.TB_ESEER.Name = "TB_ESEER";
			this.TB_ESEER.Size = new System.Drawing.Size(75, 21);
			this.TB_ESEER.TabIndex = 20;
			// 
			// B_ESEER
			// 
			this.B_ESEER.Location = new System.Drawing.Point(349, 397);
			this.B_ESEER.Name = "B_ESEER";
			this.B_ESEER.Size = new System.Drawing.Size(30, 23);
			this.B_ESEER.TabIndex = 21;
			this.B_ESEER.Text = "...";
			this.B_ESEER.UseVisualStyleBackColor = true;
			// 
			// CHB_ObliczESEER
			// 
			this.CHB_ObliczESEER.AutoSize = true;
			this.CHB_ObliczESEER.Location = new System.Drawing.Point(385, 400);
			this.CHB_ObliczESEER.Name = "CHB_ObliczESEER";
			this.CHB_ObliczESEER.Size = new System.Drawing.Size(150, 17);
			this.CHB_ObliczESEER.TabIndex = 22;
			this.CHB_ObliczESEER.Text = "oblicz z EER";
			this.CHB_ObliczESEER.UseVisualStyleBackColor = true;
			// 
			// L_EER
			// 
			this.L_EER.AutoSize = true;
			this.L_EER.Location = new System.Drawing.Point(12, 430);
			this.L_EER.Name = "L_EER";
			this.L_EER.Size = new System.Drawing.Size(250, 13);
			this.L_EER.TabIndex = 0;
			this.L_EER.Text = "EER przy 100/75/50/25 % obciążenia:";
			// 
			// TB_EER100
			// 
			this.TB_EER100.Location = new System.Drawing.Point(268, 427);
			this.TB_EER100.Name = "TB_EER100";
			this.TB_EER100.Size = new System.Drawing.Size(60, 21);
			this.TB_EER100.TabIndex = 23;
			// 
			// TB_EER75
			// 
			this.TB_EER75.Location = new System.Drawing.Point(334, 427);
			this.TB_EER75.Name = "TB_EER75";
			this.TB_EER75.Size = new System.Drawing.Size(60, 21);
			this.TB_EER75.TabIndex = 24;
			// 
			// TB_EER50
			// 
			this.TB_EER50.Location = new System.Drawing.Point(400, 427);
			this.TB_EER50.Name = "TB_EER50";
			this.TB_EER50.Size = new System.Drawing.Size(60, 21);
			this.TB_EER50.TabIndex = 25;
			// 
			// TB_EER25
			// 
			this.TB_EER25.Location = new System.Drawing.Point(466, 427);
			this.TB_EER25.Name = "TB_EER25";
			this.TB_EER25.Size = new System.Drawing.Size(60, 21);
			this.TB_EER25.TabIndex = 26;
			// 
			// L_OdcinkiSieci
			// 
			this.L_OdcinkiSieci.AutoSize = true;
			this.L_OdcinkiSieci.Location = new System.Drawing.Point(12, 457);
			this.L_OdcinkiSieci.Name = "L_OdcinkiSieci";
			this.L_OdcinkiSieci.Size = new System.Drawing.Size(298, 13);
			this.L_OdcinkiSieci.TabIndex = 0;
			this.L_OdcinkiSieci.Text = "Odcinki sieci:";
			// 
			// L_ElementyPojemnosciowe
			// 
			this.L_ElementyPojemnosciowe.AutoSize = true;
			this.L_ElementyPojemnosciowe.Location = new System.Drawing.Point(316, 457);
			this.L_ElementyPojemnosciowe.Name = "L_ElementyPojemnosciowe";
			this.L_ElementyPojemnosciowe.Size = new System.Drawing.Size(298, 13);
			this.L_ElementyPojemnosciowe.TabIndex = 0;
			this.L_ElementyPojemnosciowe.Text = "Elementy pojemnościowe:";
			// 
			// LV_OdcinkiSieci
			// 
			this.LV_OdcinkiSieci.Location = new System.Drawing.Point(12, 481);
			this.LV_OdcinkiSieci.FullRowSelect = true;
			this.LV_OdcinkiSieci.HideSelection = false;
			this.LV_OdcinkiSieci.MultiSelect = false;
			this.LV_OdcinkiSieci.UseCompatibleStateImageBehavior = false;
			this.LV_OdcinkiSieci.View = System.Windows.Forms.View.Details;
			this.LV_OdcinkiSieci.Columns.Add("opis", 140);
			this.LV_OdcinkiSieci.Columns.Add("długość [m]", 70);
			this.LV_OdcinkiSieci.Columns.Add("straty [W/m]", 80);
			this.LV_OdcinkiSieci.Name = "LV_OdcinkiSieci";
			this.LV_OdcinkiSieci.Size = new System.Drawing.Size(298, 90);
			this.LV_OdcinkiSieci.TabIndex = 27;
			// 
			// LV_ElementyPojemnosciowe
			// 
			this.LV_ElementyPojemnosciowe.Location = new System.Drawing.Point(316, 481);
			this.LV_ElementyPojemnosciowe.FullRowSelect = true;
			this.LV_ElementyPojemnosciowe.HideSelection = false;
			this.LV_ElementyPojemnosciowe.MultiSelect = false;
			this.LV_ElementyPojemnosciowe.UseCompatibleStateImageBehavior = false;
			this.LV_ElementyPojemnosciowe.View = System.Windows.Forms.View.Details;
			this.LV_ElementyPojemnosciowe.Columns.Add("opis", 140);
			this.LV_ElementyPojemnosciowe.Columns.Add("pojemność [l]", 70);
			this.LV_ElementyPojemnosciowe.Columns.Add("straty [W]", 80);
			this.LV_ElementyPojemnosciowe.Name = "LV_ElementyPojemnosciowe";
			this.LV_ElementyPojemnosciowe.Size = new System.Drawing.Size(298, 90);
			this.LV_ElementyPojemnosciowe.TabIndex = 28;
			// 
			// B_DodajOdcinek
			// 
			this.B_DodajOdcinek.Location = new System.Drawing.Point(12, 576);
			this.B_DodajOdcinek.Name = "B_DodajOdcinek";
			this.B_DodajOdcinek.Size = new System.Drawing.Size(70, 23);
			this.B_DodajOdcinek.TabIndex = 29;
			this.B_DodajOdcinek.Text = "Dodaj";
			this.B_DodajOdcinek.UseVisualStyleBackColor = true;
			// 
			// B_UsunOdcinek
			// 
			this.B_UsunOdcinek.Location = new System.Drawing.Point(88, 576);
			this.B_UsunOdcinek.Name = "B_UsunOdcinek";
			this.B_UsunOdcinek.Size = new System.Drawing.Size(70, 23);
			this.B_UsunOdcinek.TabIndex = 30;
			this.B_UsunOdcinek.Text = "Usuń";
			this.B_UsunOdcinek.UseVisualStyleBackColor = true;
			// 
			// B_Odcinek_W_Gore
			// 
			this.B_Odcinek_W_Gore.Location = new System.Drawing.Point(164, 576);
			this.B_Odcinek_W_Gore.Name = "B_Odcinek_W_Gore";
			this.B_Odcinek_W_Gore.Size = new System.Drawing.Size(70, 23);
			this.B_Odcinek_W_Gore.TabIndex = 31;
			this.B_Odcinek_W_Gore.Text = "W górę";
			this.B_Odcinek_W_Gore.UseVisualStyleBackColor = true;
			// 
			// B_Odcinek_W_Dol
			// 
			this.B_Odcinek_W_Dol.Location = new System.Drawing.Point(240, 576);
			this.B_Odcinek_W_Dol.Name = "B_Odcinek_W_Dol";
			this.B_Odcinek_W_Dol.Size = new System.Drawing.Size(70, 23);
			this.B_Odcinek_W_Dol.TabIndex = 32;
			this.B_Odcinek_W_Dol.Text = "W dół";
			this.B_Odcinek_W_Dol.UseVisualStyleBackColor = true;
			// 
			// B_DodajElement
			// 
			this.B_DodajElement.Location = new System.Drawing.Point(316, 576);
			this.B_DodajElement.Name = "B_DodajElement";
			this.B_DodajElement.Size = new System.Drawing.Size(70, 23);
			this.B_DodajElement.TabIndex = 33;
			this.B_DodajElement.Text = "Dodaj";
			this.B_DodajElement.UseVisualStyleBackColor = true;
			// 
			// B_UsunElement
			// 
			this.B_UsunElement.Location = new System.Drawing.Point(392, 576);
			this.B_UsunElement.Name = "B_UsunElement";
			this.B_UsunElement.Size = new System.Drawing.Size(70, 23);
			this.B_UsunElement.TabIndex = 34;
			this.B_UsunElement.Text = "Usuń";
			this.B_UsunElement.UseVisualStyleBackColor = true;
			// 
			// B_Element_W_Gore
			// 
			this.B_Element_W_Gore.Location = new System.Drawing.Point(468, 576);
			this.B_Element_W_Gore.Name = "B_Element_W_Gore";
			this.B_Element_W_Gore.Size = new System.Drawing.Size(70, 23);
			this.B_Element_W_Gore.TabIndex = 35;
			this.B_Element_W_Gore.Text = "W górę";
			this.B_Element_W_Gore.UseVisualStyleBackColor = true;
			// 
			// B_Element_W_Dol
			// 
			this.B_Element_W_Dol.Location = new System.Drawing.Point(544, 576);
			this.B_Element_W_Dol.Name = "B_Element_W_Dol";
			this.B_Element_W_Dol.Size = new System.Drawing.Size(70, 23);
			this.B_Element_W_Dol.TabIndex = 36;
			this.B_Element_W_Dol.Text = "W dół";
			this.B_Element_W_Dol.UseVisualStyleBackColor = true;
			// 
			// P_OKanuluj
			// 
			this.P_OKanuluj.Controls.Add(this.B_Anuluj);
			this.P_OKanuluj.Controls.Add(this.B_OK);
			this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.P_OKanuluj.Location = new System.Drawing.Point(0, 612);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new System.Drawing.Size(624, 37);
			this.P_OKanuluj.TabIndex = 37;
			// 
			// B_OK
			// 
			this.B_OK.Location = new System.Drawing.Point(456, 6);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 1;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// B_Anuluj
			// 
			this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Anuluj.Location = new System.Drawing.Point(537, 6);
			this.B_Anuluj.Name = "B_Anuluj";
			this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
			this.B_Anuluj.TabIndex = 2;
			this.B_Anuluj.Text = "Anuluj";
			this.B_Anuluj.UseVisualStyleBackColor = true;
			// 
			// FormularzZrodloCiepla
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.B_Anuluj;
			this.ClientSize = new System.Drawing.Size(624, 649);
			this.Controls.Add(this.B_Element_W_Dol);
			this.Controls.Add(this.B_Element_W_Gore);
			this.Controls.Add(this.B_UsunElement);
			this.Controls.Add(this.B_DodajElement);
			this.Controls.Add(this.B_Odcinek_W_Dol);
			this.Controls.Add(this.B_Odcinek_W_Gore);
			this.Controls.Add(this.B_UsunOdcinek);
			this.Controls.Add(this.B_DodajOdcinek);
			this.Controls.Add(this.LV_ElementyPojemnosciowe);
			this.Controls.Add(this.LV_OdcinkiSieci);
			this.Controls.Add(this.L_ElementyPojemnosciowe);
			this.Controls.Add(this.L_OdcinkiSieci);
			this.Controls.Add(this.TB_EER25);
			this.Controls.Add(this.TB_EER50);
			this.Controls.Add(this.TB_EER75);
			this.Controls.Add(this.TB_EER100);
			this.Controls.Add(this.L_EER);
			this.Controls.Add(this.CHB_ObliczESEER);
			this.Controls.Add(this.B_ESEER);
			this.Controls.Add(this.TB_ESEER);
			this.Controls.Add(this.L_ESEER);
			this.Controls.Add(this.NUD_TempWody);
			this.Controls.Add(this.L_TempWody);
			this.Controls.Add(this.B_SprRegIwyk);
			this.Controls.Add(this.NUD_SprRegIwyk);
			this.Controls.Add(this.L_SprRegIwyk);
			this.Controls.Add(this.B_SprTrans);
			this.Controls.Add(this.NUD_SprTrans);
			this.Controls.Add(this.L_SprTrans);
			this.Controls.Add(this.B_SprAkumul);
			this.Controls.Add(this.NUD_SprAkumul);
			this.Controls.Add(this.L_SprAkumul);
			this.Controls.Add(this.CHB_SprAkuItransOblicz);
			this.Controls.Add(this.NUD_SprWytwNizszaO);
			this.Controls.Add(this.L_SprWytwNizszaO);
			this.Controls.Add(this.NUD_SprWytwZnorm);
			this.Controls.Add(this.L_SprWytwZnorm);
			this.Controls.Add(this.B_SprWytw);
			this.Controls.Add(this.NUD_SprWytw);
			this.Controls.Add(this.L_SprWytw);
			this.Controls.Add(this.NUD_Udzial);
			this.Controls.Add(this.L_Udzial);
			this.Controls.Add(this.L_MinSprWytworzeniaNFOS);
			this.Controls.Add(this.CB_RodzajPaliwaNFOS);
			this.Controls.Add(this.L_RodzajPaliwaNFOS);
			this.Controls.Add(this.TB_WspolczynnikNakladu);
			this.Controls.Add(this.L_WspolczynnikNakladu);
			this.Controls.Add(this.CB_NosnikEnergii);
			this.Controls.Add(this.L_NosnikEnergii);
			this.Controls.Add(this.TB_Id);
			this.Controls.Add(this.L_Id);
			this.Controls.Add(this.CB_Nazwa);
			this.Controls.Add(this.L_Nazwa);
			this.Controls.Add(this.CB_Producent);
			this.Controls.Add(this.L_Producent);
			this.Controls.Add(this.P_OKanuluj);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormularzZrodloCiepla";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.P_OKanuluj.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NUD_Udzial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SprWytw)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SprWytwZnorm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SprWytwNizszaO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SprAkumul)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SprTrans)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SprRegIwyk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_TempWody)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel P_OKanuluj;
		internal System.Windows.Forms.Button B_OK;
		internal System.Windows.Forms.Button B_Anuluj;
		private System.Windows.Forms.Label L_Producent;
		internal System.Windows.Forms.ComboBox CB_Producent;
		private System.Windows.Forms.Label L_Nazwa;
		internal System.Windows.Forms.ComboBox CB_Nazwa;
		private System.Windows.Forms.Label L_Id;
		internal System.Windows.Forms.TextBox TB_Id;
		private System.Windows.Forms.Label L_NosnikEnergii;
		internal System.Windows.Forms.ComboBox CB_NosnikEnergii;
		private System.Windows.Forms.Label L_WspolczynnikNakladu;
		internal System.Windows.Forms.TextBox TB_WspolczynnikNakladu;
		private System.Windows.Forms.Label L_RodzajPaliwaNFOS;
		internal System.Windows.Forms.ComboBox CB_RodzajPaliwaNFOS;
		internal System.Windows.Forms.Label L_MinSprWytworzeniaNFOS;
		internal System.Windows.Forms.Label L_Udzial;
		internal System.Windows.Forms.NumericUpDown NUD_Udzial;
		private System.Windows.Forms.Label L_SprWytw;
		internal System.Windows.Forms.NumericUpDown NUD_SprWytw;
		internal System.Windows.Forms.Button B_SprWytw;
		private System.Windows.Forms.Label L_SprWytwZnorm;
		internal System.Windows.Forms.NumericUpDown NUD_SprWytwZnorm;
		private System.Windows.Forms.Label L_SprWytwNizszaO;
		internal System.Windows.Forms.NumericUpDown NUD_SprWytwNizszaO;
		internal System.Windows.Forms.CheckBox CHB_SprAkuItransOblicz;
		private System.Windows.Forms.Label L_SprAkumul;
		internal System.Windows.Forms.NumericUpDown NUD_SprAkumul;
		internal System.Windows.Forms.Button B_SprAkumul;
		private System.Windows.Forms.Label L_SprTrans;
		internal System.Windows.Forms.NumericUpDown NUD_SprTrans;
		internal System.Windows.Forms.Button B_SprTrans;
		internal System.Windows.Forms.Label L_SprRegIwyk;
		internal System.Windows.Forms.NumericUpDown NUD_SprRegIwyk;
		internal System.Windows.Forms.Button B_SprRegIwyk;
		internal System.Windows.Forms.Label L_TempWody;
		internal System.Windows.Forms.NumericUpDown NUD_TempWody;
		internal System.Windows.Forms.Label L_ESEER;
		internal System.Windows.Forms.TextBox TB_ESEER;
		internal System.Windows.Forms.Button B_ESEER;
		internal System.Windows.Forms.CheckBox CHB_ObliczESEER;
		internal System.Windows.Forms.Label L_EER;
		internal System.Windows.Forms.TextBox TB_EER100;
		internal System.Windows.Forms.TextBox TB_EER75;
		internal System.Windows.Forms.TextBox TB_EER50;
		internal System.Windows.Forms.TextBox TB_EER25;
		internal System.Windows.Forms.Label L_OdcinkiSieci;
		internal System.Windows.Forms.Label L_ElementyPojemnosciowe;
		internal System.Windows.Forms.ListView LV_OdcinkiSieci;
		internal System.Windows.Forms.ListView LV_ElementyPojemnosciowe;
		internal System.Windows.Forms.Button B_DodajOdcinek;
		internal System.Windows.Forms.Button B_UsunOdcinek;
		internal System.Windows.Forms.Button B_Odcinek_W_Gore;
		internal System.Windows.Forms.Button B_Odcinek_W_Dol;
		internal System.Windows.Forms.Button B_DodajElement;
		internal System.Windows.Forms.Button B_UsunElement;
		internal System.Windows.Forms.Button B_Element_W_Gore;
		internal System.Windows.Forms.Button B_Element_W_Dol;
	}
}
