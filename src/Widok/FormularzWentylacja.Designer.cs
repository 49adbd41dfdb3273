namespace ALLARA.Widok {
	partial class FormularzWentylacja {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzWentylacja));
			this.HP = new System.Windows.Forms.HelpProvider();
			this.SS_PasekStatusu = new System.Windows.Forms.StatusStrip();
			this.TSSL = new System.Windows.Forms.ToolStripStatusLabel();
			this.TT = new System.Windows.Forms.ToolTip(this.components);
			this.TB_WymaganaWymiana = new System.Windows.Forms.TextBox();
			this.P_OKanuluj = new System.Windows.Forms.Panel();
			this.GB_ParametryWentylacji = new System.Windows.Forms.GroupBox();
			this.GB_KrotnoscWymian = new System.Windows.Forms.GroupBox();
			this.TB_KrotnoscWymianDoMocy = new System.Windows.Forms.TextBox();
			this.L_KrotnoscWymianDoMocy = new System.Windows.Forms.Label();
			this.TB_KrotnoscWymian = new System.Windows.Forms.TextBox();
			this.L_KrotnoscWymian = new System.Windows.Forms.Label();
			this.L_StrumienPowPrzezKanaly_J = new System.Windows.Forms.Label();
			this.TB_StrumienPowPrzezKanaly = new System.Windows.Forms.TextBox();
			this.L_StrumienPowPrzezKanaly = new System.Windows.Forms.Label();
			this.L_UdzialCzasuWlaczeniaWent_J = new System.Windows.Forms.Label();
			this.TB_UdzialCzasuWlaczeniaWent = new System.Windows.Forms.TextBox();
			this.L_UdzialCzasuWlaczeniaWent = new System.Windows.Forms.Label();
			this.CHB_UrzadzeniaDoOdzyskuCiepla = new System.Windows.Forms.CheckBox();
			this.GB_UrzadzeniaDoOdzyskuCiepla = new System.Windows.Forms.GroupBox();
			this.NUD_SkutecznoscGruntowegoWymiennika = new System.Windows.Forms.NumericUpDown();
			this.NUD_SkutecznoscWymiennika = new System.Windows.Forms.NumericUpDown();
			this.L_SkutecznoscGruntowegoWymiennika_J = new System.Windows.Forms.Label();
			this.L_SkutecznoscWymiennika_J = new System.Windows.Forms.Label();
			this.L_SkutecznoscGruntowegoWymiennika = new System.Windows.Forms.Label();
			this.L_SkutecznoscWymiennika = new System.Windows.Forms.Label();
			this.L_StrumienPowWywiewanego_J = new System.Windows.Forms.Label();
			this.TB_StrumienPowWywiewanego = new System.Windows.Forms.TextBox();
			this.L_StrumienPowWywiewanego = new System.Windows.Forms.Label();
			this.L_StrumienPowNawiewanego_J = new System.Windows.Forms.Label();
			this.TB_StrumienPowNawiewanego = new System.Windows.Forms.TextBox();
			this.L_StrumienPowNawiewanego = new System.Windows.Forms.Label();
			this.CHB_LiczZwymianyNaOsobe = new System.Windows.Forms.CheckBox();
			this.GB_LiczZwymianyNaOsobe = new System.Windows.Forms.GroupBox();
			this.NUD_LiczbaOsob = new System.Windows.Forms.NumericUpDown();
			this.L_LiczbaOsob = new System.Windows.Forms.Label();
			this.L_WymianaNaOsobe_J = new System.Windows.Forms.Label();
			this.TB_WymianaNaOsobe = new System.Windows.Forms.TextBox();
			this.L_WymianaNaOsobe = new System.Windows.Forms.Label();
			this.CHB_PomieszczenieBrudne = new System.Windows.Forms.CheckBox();
			this.GB_WentylacjaBrudnego = new System.Windows.Forms.GroupBox();
			this.L_WymaganaWymiana_J = new System.Windows.Forms.Label();
			this.L_WymaganaWymiana = new System.Windows.Forms.Label();
			this.CB_RodzajBrudnego = new System.Windows.Forms.ComboBox();
			this.L_RodzajBrudnego = new System.Windows.Forms.Label();
			this.L_Wentylacja = new System.Windows.Forms.Label();
			this.CB_Wentylacja = new System.Windows.Forms.ComboBox();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_Anuluj = new System.Windows.Forms.Button();
			this.B_WstawOryginalnyStrumienN = new System.Windows.Forms.Button();
			this.B_KrotnoscWymianDoMocy = new System.Windows.Forms.Button();
			this.B_StrumienPowWywiewanego_Procent = new System.Windows.Forms.Button();
			this.B_StrumienPowNawiewanego_Procent = new System.Windows.Forms.Button();
			this.B_StrumienPowPrzezKanaly_Procent = new System.Windows.Forms.Button();
			this.B_SkutecznoscWymiennika = new System.Windows.Forms.Button();
			this.B_WstawOryginalnyStrumienW = new System.Windows.Forms.Button();
			this.SS_PasekStatusu.SuspendLayout();
			this.P_OKanuluj.SuspendLayout();
			this.GB_ParametryWentylacji.SuspendLayout();
			this.GB_KrotnoscWymian.SuspendLayout();
			this.GB_UrzadzeniaDoOdzyskuCiepla.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SkutecznoscGruntowegoWymiennika)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SkutecznoscWymiennika)).BeginInit();
			this.GB_LiczZwymianyNaOsobe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_LiczbaOsob)).BeginInit();
			this.GB_WentylacjaBrudnego.SuspendLayout();
			this.SuspendLayout();
			// 
			// HP
			// 
			this.HP.HelpNamespace = "Pomoc CERTO H.chm";
			// 
			// SS_PasekStatusu
			// 
			this.SS_PasekStatusu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.SS_PasekStatusu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.TSSL});
			this.SS_PasekStatusu.Location = new System.Drawing.Point(0, 474);
			this.SS_PasekStatusu.Name = "SS_PasekStatusu";
			this.SS_PasekStatusu.Size = new System.Drawing.Size(608, 22);
			this.SS_PasekStatusu.SizingGrip = false;
			this.SS_PasekStatusu.TabIndex = 4;
			this.SS_PasekStatusu.Paint += new System.Windows.Forms.PaintEventHandler(this.SS_PasekStatusu_Paint);
			this.SS_PasekStatusu.Resize += new System.EventHandler(this.SS_PasekStatusu_Resize);
			// 
			// TSSL
			// 
			this.TSSL.Name = "TSSL";
			this.TSSL.Size = new System.Drawing.Size(0, 17);
			// 
			// TB_WymaganaWymiana
			// 
			this.TB_WymaganaWymiana.Location = new System.Drawing.Point(143, 47);
			this.TB_WymaganaWymiana.Name = "TB_WymaganaWymiana";
			this.TB_WymaganaWymiana.Size = new System.Drawing.Size(100, 21);
			this.TB_WymaganaWymiana.TabIndex = 2;
			this.TT.SetToolTip(this.TB_WymaganaWymiana, "wymagana wymiana pomieszczenia brudnego");
			this.TB_WymaganaWymiana.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
			this.TB_WymaganaWymiana.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
			// 
			// P_OKanuluj
			// 
			this.P_OKanuluj.Controls.Add(this.B_Anuluj);
			this.P_OKanuluj.Controls.Add(this.B_OK);
			this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.P_OKanuluj.Location = new System.Drawing.Point(0, 437);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new System.Drawing.Size(608, 37);
			this.P_OKanuluj.TabIndex = 6;
			this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
			this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
			// 
			// GB_ParametryWentylacji
			// 
			this.GB_ParametryWentylacji.Controls.Add(this.B_WstawOryginalnyStrumienW);
			this.GB_ParametryWentylacji.Controls.Add(this.B_WstawOryginalnyStrumienN);
			this.GB_ParametryWentylacji.Controls.Add(this.GB_KrotnoscWymian);
			this.GB_ParametryWentylacji.Controls.Add(this.B_StrumienPowWywiewanego_Procent);
			this.GB_ParametryWentylacji.Controls.Add(this.B_StrumienPowNawiewanego_Procent);
			this.GB_ParametryWentylacji.Controls.Add(this.B_StrumienPowPrzezKanaly_Procent);
			this.GB_ParametryWentylacji.Controls.Add(this.L_StrumienPowPrzezKanaly_J);
			this.GB_ParametryWentylacji.Controls.Add(this.TB_StrumienPowPrzezKanaly);
			this.GB_ParametryWentylacji.Controls.Add(this.L_StrumienPowPrzezKanaly);
			this.GB_ParametryWentylacji.Controls.Add(this.L_UdzialCzasuWlaczeniaWent_J);
			this.GB_ParametryWentylacji.Controls.Add(this.TB_UdzialCzasuWlaczeniaWent);
			this.GB_ParametryWentylacji.Controls.Add(this.L_UdzialCzasuWlaczeniaWent);
			this.GB_ParametryWentylacji.Controls.Add(this.CHB_UrzadzeniaDoOdzyskuCiepla);
			this.GB_ParametryWentylacji.Controls.Add(this.GB_UrzadzeniaDoOdzyskuCiepla);
			this.GB_ParametryWentylacji.Controls.Add(this.L_StrumienPowWywiewanego_J);
			this.GB_ParametryWentylacji.Controls.Add(this.TB_StrumienPowWywiewanego);
			this.GB_ParametryWentylacji.Controls.Add(this.L_StrumienPowWywiewanego);
			this.GB_ParametryWentylacji.Controls.Add(this.L_StrumienPowNawiewanego_J);
			this.GB_ParametryWentylacji.Controls.Add(this.TB_StrumienPowNawiewanego);
			this.GB_ParametryWentylacji.Controls.Add(this.L_StrumienPowNawiewanego);
			this.GB_ParametryWentylacji.Controls.Add(this.CHB_LiczZwymianyNaOsobe);
			this.GB_ParametryWentylacji.Controls.Add(this.GB_LiczZwymianyNaOsobe);
			this.GB_ParametryWentylacji.Controls.Add(this.CHB_PomieszczenieBrudne);
			this.GB_ParametryWentylacji.Controls.Add(this.GB_WentylacjaBrudnego);
			this.GB_ParametryWentylacji.Location = new System.Drawing.Point(12, 39);
			this.GB_ParametryWentylacji.Name = "GB_ParametryWentylacji";
			this.GB_ParametryWentylacji.Size = new System.Drawing.Size(584, 388);
			this.GB_ParametryWentylacji.TabIndex = 1;
			this.GB_ParametryWentylacji.TabStop = false;
			this.GB_ParametryWentylacji.Text = "Parametry";
			// 
			// GB_KrotnoscWymian
			// 
			this.GB_KrotnoscWymian.Controls.Add(this.B_KrotnoscWymianDoMocy);
			this.GB_KrotnoscWymian.Controls.Add(this.TB_KrotnoscWymianDoMocy);
			this.GB_KrotnoscWymian.Controls.Add(this.L_KrotnoscWymianDoMocy);
			this.GB_KrotnoscWymian.Controls.Add(this.TB_KrotnoscWymian);
			this.GB_KrotnoscWymian.Controls.Add(this.L_KrotnoscWymian);
			this.GB_KrotnoscWymian.Location = new System.Drawing.Point(8, 20);
			this.GB_KrotnoscWymian.Name = "GB_KrotnoscWymian";
			this.GB_KrotnoscWymian.Size = new System.Drawing.Size(434, 78);
			this.GB_KrotnoscWymian.TabIndex = 1;
			this.GB_KrotnoscWymian.TabStop = false;
			this.GB_KrotnoscWymian.Text = "Krotność wymian [1/h]";
			// 
			// TB_KrotnoscWymianDoMocy
			// 
			this.TB_KrotnoscWymianDoMocy.Location = new System.Drawing.Point(297, 47);
			this.TB_KrotnoscWymianDoMocy.Name = "TB_KrotnoscWymianDoMocy";
			this.TB_KrotnoscWymianDoMocy.Size = new System.Drawing.Size(100, 21);
			this.TB_KrotnoscWymianDoMocy.TabIndex = 2;
			// 
			// L_KrotnoscWymianDoMocy
			// 
			this.L_KrotnoscWymianDoMocy.AutoSize = true;
			this.L_KrotnoscWymianDoMocy.Location = new System.Drawing.Point(6, 50);
			this.L_KrotnoscWymianDoMocy.Name = "L_KrotnoscWymianDoMocy";
			this.L_KrotnoscWymianDoMocy.Size = new System.Drawing.Size(232, 13);
			this.L_KrotnoscWymianDoMocy.TabIndex = 0;
			this.L_KrotnoscWymianDoMocy.Text = "Do projektowego obciążenia cieplnego:";
			// 
			// TB_KrotnoscWymian
			// 
			this.TB_KrotnoscWymian.Location = new System.Drawing.Point(297, 20);
			this.TB_KrotnoscWymian.Name = "TB_KrotnoscWymian";
			this.TB_KrotnoscWymian.Size = new System.Drawing.Size(100, 21);
			this.TB_KrotnoscWymian.TabIndex = 1;
			// 
			// L_KrotnoscWymian
			// 
			this.L_KrotnoscWymian.AutoSize = true;
			this.L_KrotnoscWymian.Location = new System.Drawing.Point(6, 23);
			this.L_KrotnoscWymian.Name = "L_KrotnoscWymian";
			this.L_KrotnoscWymian.Size = new System.Drawing.Size(193, 13);
			this.L_KrotnoscWymian.TabIndex = 0;
			this.L_KrotnoscWymian.Text = "Do zapotrzebowania na energię:";
			// 
			// L_StrumienPowPrzezKanaly_J
			// 
			this.L_StrumienPowPrzezKanaly_J.AutoSize = true;
			this.L_StrumienPowPrzezKanaly_J.Location = new System.Drawing.Point(411, 360);
			this.L_StrumienPowPrzezKanaly_J.Name = "L_StrumienPowPrzezKanaly_J";
			this.L_StrumienPowPrzezKanaly_J.Size = new System.Drawing.Size(36, 13);
			this.L_StrumienPowPrzezKanaly_J.TabIndex = 0;
			this.L_StrumienPowPrzezKanaly_J.Text = "m³/h";
			// 
			// TB_StrumienPowPrzezKanaly
			// 
			this.TB_StrumienPowPrzezKanaly.Location = new System.Drawing.Point(305, 357);
			this.TB_StrumienPowPrzezKanaly.Name = "TB_StrumienPowPrzezKanaly";
			this.TB_StrumienPowPrzezKanaly.Size = new System.Drawing.Size(100, 21);
			this.TB_StrumienPowPrzezKanaly.TabIndex = 10;
			// 
			// L_StrumienPowPrzezKanaly
			// 
			this.L_StrumienPowPrzezKanaly.AutoSize = true;
			this.L_StrumienPowPrzezKanaly.Location = new System.Drawing.Point(5, 360);
			this.L_StrumienPowPrzezKanaly.Name = "L_StrumienPowPrzezKanaly";
			this.L_StrumienPowPrzezKanaly.Size = new System.Drawing.Size(246, 13);
			this.L_StrumienPowPrzezKanaly.TabIndex = 0;
			this.L_StrumienPowPrzezKanaly.Text = "Strumień powietrza wentylacji kanałowej:";
			// 
			// L_UdzialCzasuWlaczeniaWent_J
			// 
			this.L_UdzialCzasuWlaczeniaWent_J.AutoSize = true;
			this.L_UdzialCzasuWlaczeniaWent_J.Location = new System.Drawing.Point(411, 333);
			this.L_UdzialCzasuWlaczeniaWent_J.Name = "L_UdzialCzasuWlaczeniaWent_J";
			this.L_UdzialCzasuWlaczeniaWent_J.Size = new System.Drawing.Size(47, 13);
			this.L_UdzialCzasuWlaczeniaWent_J.TabIndex = 0;
			this.L_UdzialCzasuWlaczeniaWent_J.Text = "h/doba";
			// 
			// TB_UdzialCzasuWlaczeniaWent
			// 
			this.TB_UdzialCzasuWlaczeniaWent.Location = new System.Drawing.Point(305, 330);
			this.TB_UdzialCzasuWlaczeniaWent.Name = "TB_UdzialCzasuWlaczeniaWent";
			this.TB_UdzialCzasuWlaczeniaWent.Size = new System.Drawing.Size(100, 21);
			this.TB_UdzialCzasuWlaczeniaWent.TabIndex = 9;
			// 
			// L_UdzialCzasuWlaczeniaWent
			// 
			this.L_UdzialCzasuWlaczeniaWent.AutoSize = true;
			this.L_UdzialCzasuWlaczeniaWent.Location = new System.Drawing.Point(5, 333);
			this.L_UdzialCzasuWlaczeniaWent.Name = "L_UdzialCzasuWlaczeniaWent";
			this.L_UdzialCzasuWlaczeniaWent.Size = new System.Drawing.Size(221, 13);
			this.L_UdzialCzasuWlaczeniaWent.TabIndex = 0;
			this.L_UdzialCzasuWlaczeniaWent.Text = "Udział czasu włączenia wentylatorów:";
			// 
			// CHB_UrzadzeniaDoOdzyskuCiepla
			// 
			this.CHB_UrzadzeniaDoOdzyskuCiepla.AutoSize = true;
			this.CHB_UrzadzeniaDoOdzyskuCiepla.Location = new System.Drawing.Point(18, 244);
			this.CHB_UrzadzeniaDoOdzyskuCiepla.Name = "CHB_UrzadzeniaDoOdzyskuCiepla";
			this.CHB_UrzadzeniaDoOdzyskuCiepla.Size = new System.Drawing.Size(241, 17);
			this.CHB_UrzadzeniaDoOdzyskuCiepla.TabIndex = 0;
			this.CHB_UrzadzeniaDoOdzyskuCiepla.TabStop = false;
			this.CHB_UrzadzeniaDoOdzyskuCiepla.Text = "obecność urządzeń do odzysku ciepła";
			this.CHB_UrzadzeniaDoOdzyskuCiepla.UseVisualStyleBackColor = true;
			// 
			// GB_UrzadzeniaDoOdzyskuCiepla
			// 
			this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.B_SkutecznoscWymiennika);
			this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.NUD_SkutecznoscGruntowegoWymiennika);
			this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.NUD_SkutecznoscWymiennika);
			this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.L_SkutecznoscGruntowegoWymiennika_J);
			this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.L_SkutecznoscWymiennika_J);
			this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.L_SkutecznoscGruntowegoWymiennika);
			this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.L_SkutecznoscWymiennika);
			this.GB_UrzadzeniaDoOdzyskuCiepla.Location = new System.Drawing.Point(8, 244);
			this.GB_UrzadzeniaDoOdzyskuCiepla.Name = "GB_UrzadzeniaDoOdzyskuCiepla";
			this.GB_UrzadzeniaDoOdzyskuCiepla.Size = new System.Drawing.Size(566, 80);
			this.GB_UrzadzeniaDoOdzyskuCiepla.TabIndex = 8;
			this.GB_UrzadzeniaDoOdzyskuCiepla.TabStop = false;
			// 
			// NUD_SkutecznoscGruntowegoWymiennika
			// 
			this.NUD_SkutecznoscGruntowegoWymiennika.Location = new System.Drawing.Point(429, 48);
			this.NUD_SkutecznoscGruntowegoWymiennika.Maximum = new decimal(new int[] {
			500,
			0,
			0,
			0});
			this.NUD_SkutecznoscGruntowegoWymiennika.Name = "NUD_SkutecznoscGruntowegoWymiennika";
			this.NUD_SkutecznoscGruntowegoWymiennika.Size = new System.Drawing.Size(75, 21);
			this.NUD_SkutecznoscGruntowegoWymiennika.TabIndex = 3;
			this.NUD_SkutecznoscGruntowegoWymiennika.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// NUD_SkutecznoscWymiennika
			// 
			this.NUD_SkutecznoscWymiennika.Location = new System.Drawing.Point(429, 21);
			this.NUD_SkutecznoscWymiennika.Maximum = new decimal(new int[] {
			500,
			0,
			0,
			0});
			this.NUD_SkutecznoscWymiennika.Name = "NUD_SkutecznoscWymiennika";
			this.NUD_SkutecznoscWymiennika.Size = new System.Drawing.Size(75, 21);
			this.NUD_SkutecznoscWymiennika.TabIndex = 1;
			this.NUD_SkutecznoscWymiennika.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// L_SkutecznoscGruntowegoWymiennika_J
			// 
			this.L_SkutecznoscGruntowegoWymiennika_J.AutoSize = true;
			this.L_SkutecznoscGruntowegoWymiennika_J.Location = new System.Drawing.Point(511, 50);
			this.L_SkutecznoscGruntowegoWymiennika_J.Name = "L_SkutecznoscGruntowegoWymiennika_J";
			this.L_SkutecznoscGruntowegoWymiennika_J.Size = new System.Drawing.Size(19, 13);
			this.L_SkutecznoscGruntowegoWymiennika_J.TabIndex = 0;
			this.L_SkutecznoscGruntowegoWymiennika_J.Text = "%";
			// 
			// L_SkutecznoscWymiennika_J
			// 
			this.L_SkutecznoscWymiennika_J.AutoSize = true;
			this.L_SkutecznoscWymiennika_J.Location = new System.Drawing.Point(510, 23);
			this.L_SkutecznoscWymiennika_J.Name = "L_SkutecznoscWymiennika_J";
			this.L_SkutecznoscWymiennika_J.Size = new System.Drawing.Size(19, 13);
			this.L_SkutecznoscWymiennika_J.TabIndex = 0;
			this.L_SkutecznoscWymiennika_J.Text = "%";
			// 
			// L_SkutecznoscGruntowegoWymiennika
			// 
			this.L_SkutecznoscGruntowegoWymiennika.AutoSize = true;
			this.L_SkutecznoscGruntowegoWymiennika.Location = new System.Drawing.Point(6, 50);
			this.L_SkutecznoscGruntowegoWymiennika.Name = "L_SkutecznoscGruntowegoWymiennika";
			this.L_SkutecznoscGruntowegoWymiennika.Size = new System.Drawing.Size(343, 13);
			this.L_SkutecznoscGruntowegoWymiennika.TabIndex = 0;
			this.L_SkutecznoscGruntowegoWymiennika.Text = "Skuteczność gruntowego powietrznego wymiennika ciepła:";
			// 
			// L_SkutecznoscWymiennika
			// 
			this.L_SkutecznoscWymiennika.AutoSize = true;
			this.L_SkutecznoscWymiennika.Location = new System.Drawing.Point(6, 23);
			this.L_SkutecznoscWymiennika.Name = "L_SkutecznoscWymiennika";
			this.L_SkutecznoscWymiennika.Size = new System.Drawing.Size(413, 13);
			this.L_SkutecznoscWymiennika.TabIndex = 0;
			this.L_SkutecznoscWymiennika.Text = "Skuteczność wymiennika do odzysku ciepła z powietrza wywiewanego:";
			// 
			// L_StrumienPowWywiewanego_J
			// 
			this.L_StrumienPowWywiewanego_J.AutoSize = true;
			this.L_StrumienPowWywiewanego_J.Location = new System.Drawing.Point(411, 220);
			this.L_StrumienPowWywiewanego_J.Name = "L_StrumienPowWywiewanego_J";
			this.L_StrumienPowWywiewanego_J.Size = new System.Drawing.Size(36, 13);
			this.L_StrumienPowWywiewanego_J.TabIndex = 0;
			this.L_StrumienPowWywiewanego_J.Text = "m³/h";
			// 
			// TB_StrumienPowWywiewanego
			// 
			this.TB_StrumienPowWywiewanego.Location = new System.Drawing.Point(305, 217);
			this.TB_StrumienPowWywiewanego.Name = "TB_StrumienPowWywiewanego";
			this.TB_StrumienPowWywiewanego.Size = new System.Drawing.Size(100, 21);
			this.TB_StrumienPowWywiewanego.TabIndex = 6;
			// 
			// L_StrumienPowWywiewanego
			// 
			this.L_StrumienPowWywiewanego.AutoSize = true;
			this.L_StrumienPowWywiewanego.Location = new System.Drawing.Point(5, 220);
			this.L_StrumienPowWywiewanego.Name = "L_StrumienPowWywiewanego";
			this.L_StrumienPowWywiewanego.Size = new System.Drawing.Size(297, 13);
			this.L_StrumienPowWywiewanego.TabIndex = 0;
			this.L_StrumienPowWywiewanego.Text = "Strumień powietrza wywiewanego (mechanicznie):";
			// 
			// L_StrumienPowNawiewanego_J
			// 
			this.L_StrumienPowNawiewanego_J.AutoSize = true;
			this.L_StrumienPowNawiewanego_J.Location = new System.Drawing.Point(411, 193);
			this.L_StrumienPowNawiewanego_J.Name = "L_StrumienPowNawiewanego_J";
			this.L_StrumienPowNawiewanego_J.Size = new System.Drawing.Size(36, 13);
			this.L_StrumienPowNawiewanego_J.TabIndex = 0;
			this.L_StrumienPowNawiewanego_J.Text = "m³/h";
			// 
			// TB_StrumienPowNawiewanego
			// 
			this.TB_StrumienPowNawiewanego.Location = new System.Drawing.Point(305, 190);
			this.TB_StrumienPowNawiewanego.Name = "TB_StrumienPowNawiewanego";
			this.TB_StrumienPowNawiewanego.Size = new System.Drawing.Size(100, 21);
			this.TB_StrumienPowNawiewanego.TabIndex = 4;
			// 
			// L_StrumienPowNawiewanego
			// 
			this.L_StrumienPowNawiewanego.AutoSize = true;
			this.L_StrumienPowNawiewanego.Location = new System.Drawing.Point(5, 193);
			this.L_StrumienPowNawiewanego.Name = "L_StrumienPowNawiewanego";
			this.L_StrumienPowNawiewanego.Size = new System.Drawing.Size(295, 13);
			this.L_StrumienPowNawiewanego.TabIndex = 0;
			this.L_StrumienPowNawiewanego.Text = "Strumień powietrza nawiewanego (mechanicznie):";
			// 
			// CHB_LiczZwymianyNaOsobe
			// 
			this.CHB_LiczZwymianyNaOsobe.AutoSize = true;
			this.CHB_LiczZwymianyNaOsobe.Location = new System.Drawing.Point(315, 104);
			this.CHB_LiczZwymianyNaOsobe.Name = "CHB_LiczZwymianyNaOsobe";
			this.CHB_LiczZwymianyNaOsobe.Size = new System.Drawing.Size(165, 17);
			this.CHB_LiczZwymianyNaOsobe.TabIndex = 0;
			this.CHB_LiczZwymianyNaOsobe.TabStop = false;
			this.CHB_LiczZwymianyNaOsobe.Text = "licz z wymiany na osobę";
			this.CHB_LiczZwymianyNaOsobe.UseVisualStyleBackColor = true;
			// 
			// GB_LiczZwymianyNaOsobe
			// 
			this.GB_LiczZwymianyNaOsobe.Controls.Add(this.NUD_LiczbaOsob);
			this.GB_LiczZwymianyNaOsobe.Controls.Add(this.L_LiczbaOsob);
			this.GB_LiczZwymianyNaOsobe.Controls.Add(this.L_WymianaNaOsobe_J);
			this.GB_LiczZwymianyNaOsobe.Controls.Add(this.TB_WymianaNaOsobe);
			this.GB_LiczZwymianyNaOsobe.Controls.Add(this.L_WymianaNaOsobe);
			this.GB_LiczZwymianyNaOsobe.Location = new System.Drawing.Point(305, 104);
			this.GB_LiczZwymianyNaOsobe.Name = "GB_LiczZwymianyNaOsobe";
			this.GB_LiczZwymianyNaOsobe.Size = new System.Drawing.Size(269, 80);
			this.GB_LiczZwymianyNaOsobe.TabIndex = 3;
			this.GB_LiczZwymianyNaOsobe.TabStop = false;
			// 
			// NUD_LiczbaOsob
			// 
			this.NUD_LiczbaOsob.Location = new System.Drawing.Point(133, 47);
			this.NUD_LiczbaOsob.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.NUD_LiczbaOsob.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.NUD_LiczbaOsob.Name = "NUD_LiczbaOsob";
			this.NUD_LiczbaOsob.Size = new System.Drawing.Size(100, 21);
			this.NUD_LiczbaOsob.TabIndex = 2;
			this.NUD_LiczbaOsob.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// L_LiczbaOsob
			// 
			this.L_LiczbaOsob.AutoSize = true;
			this.L_LiczbaOsob.Location = new System.Drawing.Point(6, 50);
			this.L_LiczbaOsob.Name = "L_LiczbaOsob";
			this.L_LiczbaOsob.Size = new System.Drawing.Size(78, 13);
			this.L_LiczbaOsob.TabIndex = 0;
			this.L_LiczbaOsob.Text = "Liczba osób:";
			// 
			// L_WymianaNaOsobe_J
			// 
			this.L_WymianaNaOsobe_J.AutoSize = true;
			this.L_WymianaNaOsobe_J.Location = new System.Drawing.Point(239, 23);
			this.L_WymianaNaOsobe_J.Name = "L_WymianaNaOsobe_J";
			this.L_WymianaNaOsobe_J.Size = new System.Drawing.Size(24, 13);
			this.L_WymianaNaOsobe_J.TabIndex = 0;
			this.L_WymianaNaOsobe_J.Text = "m³";
			// 
			// TB_WymianaNaOsobe
			// 
			this.TB_WymianaNaOsobe.Location = new System.Drawing.Point(133, 20);
			this.TB_WymianaNaOsobe.Name = "TB_WymianaNaOsobe";
			this.TB_WymianaNaOsobe.Size = new System.Drawing.Size(100, 21);
			this.TB_WymianaNaOsobe.TabIndex = 1;
			// 
			// L_WymianaNaOsobe
			// 
			this.L_WymianaNaOsobe.AutoSize = true;
			this.L_WymianaNaOsobe.Location = new System.Drawing.Point(6, 23);
			this.L_WymianaNaOsobe.Name = "L_WymianaNaOsobe";
			this.L_WymianaNaOsobe.Size = new System.Drawing.Size(121, 13);
			this.L_WymianaNaOsobe.TabIndex = 0;
			this.L_WymianaNaOsobe.Text = "Wymiana na osobę:";
			// 
			// CHB_PomieszczenieBrudne
			// 
			this.CHB_PomieszczenieBrudne.AutoSize = true;
			this.CHB_PomieszczenieBrudne.Location = new System.Drawing.Point(18, 104);
			this.CHB_PomieszczenieBrudne.Name = "CHB_PomieszczenieBrudne";
			this.CHB_PomieszczenieBrudne.Size = new System.Drawing.Size(153, 17);
			this.CHB_PomieszczenieBrudne.TabIndex = 0;
			this.CHB_PomieszczenieBrudne.TabStop = false;
			this.CHB_PomieszczenieBrudne.Text = "pomieszczenie brudne";
			this.CHB_PomieszczenieBrudne.UseVisualStyleBackColor = true;
			// 
			// GB_WentylacjaBrudnego
			// 
			this.GB_WentylacjaBrudnego.Controls.Add(this.L_WymaganaWymiana_J);
			this.GB_WentylacjaBrudnego.Controls.Add(this.TB_WymaganaWymiana);
			this.GB_WentylacjaBrudnego.Controls.Add(this.L_WymaganaWymiana);
			this.GB_WentylacjaBrudnego.Controls.Add(this.CB_RodzajBrudnego);
			this.GB_WentylacjaBrudnego.Controls.Add(this.L_RodzajBrudnego);
			this.GB_WentylacjaBrudnego.Location = new System.Drawing.Point(8, 104);
			this.GB_WentylacjaBrudnego.Name = "GB_WentylacjaBrudnego";
			this.GB_WentylacjaBrudnego.Size = new System.Drawing.Size(291, 80);
			this.GB_WentylacjaBrudnego.TabIndex = 2;
			this.GB_WentylacjaBrudnego.TabStop = false;
			// 
			// L_WymaganaWymiana_J
			// 
			this.L_WymaganaWymiana_J.AutoSize = true;
			this.L_WymaganaWymiana_J.Location = new System.Drawing.Point(249, 50);
			this.L_WymaganaWymiana_J.Name = "L_WymaganaWymiana_J";
			this.L_WymaganaWymiana_J.Size = new System.Drawing.Size(36, 13);
			this.L_WymaganaWymiana_J.TabIndex = 0;
			this.L_WymaganaWymiana_J.Text = "m³/h";
			// 
			// L_WymaganaWymiana
			// 
			this.L_WymaganaWymiana.AutoSize = true;
			this.L_WymaganaWymiana.Location = new System.Drawing.Point(6, 50);
			this.L_WymaganaWymiana.Name = "L_WymaganaWymiana";
			this.L_WymaganaWymiana.Size = new System.Drawing.Size(131, 13);
			this.L_WymaganaWymiana.TabIndex = 0;
			this.L_WymaganaWymiana.Text = "Wymagana wymiana:";
			// 
			// CB_RodzajBrudnego
			// 
			this.CB_RodzajBrudnego.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_RodzajBrudnego.FormattingEnabled = true;
			this.CB_RodzajBrudnego.Items.AddRange(new object[] {
			"",
			"kuchnia",
			"WC",
			"łazienka",
			"inne"});
			this.CB_RodzajBrudnego.Location = new System.Drawing.Point(143, 20);
			this.CB_RodzajBrudnego.Name = "CB_RodzajBrudnego";
			this.CB_RodzajBrudnego.Size = new System.Drawing.Size(100, 21);
			this.CB_RodzajBrudnego.TabIndex = 1;
			// 
			// L_RodzajBrudnego
			// 
			this.L_RodzajBrudnego.AutoSize = true;
			this.L_RodzajBrudnego.Location = new System.Drawing.Point(6, 23);
			this.L_RodzajBrudnego.Name = "L_RodzajBrudnego";
			this.L_RodzajBrudnego.Size = new System.Drawing.Size(109, 13);
			this.L_RodzajBrudnego.TabIndex = 0;
			this.L_RodzajBrudnego.Text = "Rodzaj brudnego:";
			// 
			// L_Wentylacja
			// 
			this.L_Wentylacja.AutoSize = true;
			this.L_Wentylacja.Location = new System.Drawing.Point(12, 15);
			this.L_Wentylacja.Name = "L_Wentylacja";
			this.L_Wentylacja.Size = new System.Drawing.Size(112, 13);
			this.L_Wentylacja.TabIndex = 4;
			this.L_Wentylacja.Text = "Rodzaj wentylacji:";
			// 
			// CB_Wentylacja
			// 
			this.CB_Wentylacja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_Wentylacja.FormattingEnabled = true;
			this.CB_Wentylacja.Items.AddRange(new object[] {
			"naturalna",
			"mechaniczna wywiewna",
			"mechaniczna nawiewna",
			"mechaniczna nawiewno-wywiewna",
			"mechaniczna nawiewno-wywiewna działająca okresowo"});
			this.CB_Wentylacja.Location = new System.Drawing.Point(163, 12);
			this.CB_Wentylacja.Name = "CB_Wentylacja";
			this.CB_Wentylacja.Size = new System.Drawing.Size(433, 21);
			this.CB_Wentylacja.TabIndex = 5;
			// 
			// B_OK
			// 
			this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
			this.B_OK.Location = new System.Drawing.Point(226, 6);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 1;
			this.B_OK.TabStop = false;
			this.B_OK.Tag = "";
			this.B_OK.Text = "OK";
			this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.TT.SetToolTip(this.B_OK, "wyjdź z zapamiętaniem zmian");
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// B_Anuluj
			// 
			this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
			this.B_Anuluj.Location = new System.Drawing.Point(307, 6);
			this.B_Anuluj.Name = "B_Anuluj";
			this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
			this.B_Anuluj.TabIndex = 2;
			this.B_Anuluj.TabStop = false;
			this.B_Anuluj.Tag = "";
			this.B_Anuluj.Text = "Anuluj";
			this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.TT.SetToolTip(this.B_Anuluj, "wyjdź bez zapamiętania zmian");
			this.B_Anuluj.UseVisualStyleBackColor = true;
			// 
			// B_WstawOryginalnyStrumienN
			// 
			this.B_WstawOryginalnyStrumienN.Image = global::ALLARA.Properties.Resources.equals;
			this.B_WstawOryginalnyStrumienN.Location = new System.Drawing.Point(495, 188);
			this.B_WstawOryginalnyStrumienN.Name = "B_WstawOryginalnyStrumienN";
			this.B_WstawOryginalnyStrumienN.Size = new System.Drawing.Size(25, 25);
			this.B_WstawOryginalnyStrumienN.TabIndex = 12;
			this.B_WstawOryginalnyStrumienN.TabStop = false;
			this.TT.SetToolTip(this.B_WstawOryginalnyStrumienN, "wstaw oryginalny strumień");
			this.B_WstawOryginalnyStrumienN.UseVisualStyleBackColor = true;
			// 
			// B_KrotnoscWymianDoMocy
			// 
			this.B_KrotnoscWymianDoMocy.Cursor = System.Windows.Forms.Cursors.Help;
			this.B_KrotnoscWymianDoMocy.Image = global::ALLARA.Properties.Resources.Help;
			this.B_KrotnoscWymianDoMocy.Location = new System.Drawing.Point(403, 45);
			this.B_KrotnoscWymianDoMocy.Name = "B_KrotnoscWymianDoMocy";
			this.B_KrotnoscWymianDoMocy.Size = new System.Drawing.Size(25, 25);
			this.B_KrotnoscWymianDoMocy.TabIndex = 0;
			this.B_KrotnoscWymianDoMocy.TabStop = false;
			this.TT.SetToolTip(this.B_KrotnoscWymianDoMocy, "wybierz wartość z podpowiedzi");
			this.B_KrotnoscWymianDoMocy.UseVisualStyleBackColor = true;
			// 
			// B_StrumienPowWywiewanego_Procent
			// 
			this.B_StrumienPowWywiewanego_Procent.Image = global::ALLARA.Properties.Resources.procent;
			this.B_StrumienPowWywiewanego_Procent.Location = new System.Drawing.Point(464, 215);
			this.B_StrumienPowWywiewanego_Procent.Name = "B_StrumienPowWywiewanego_Procent";
			this.B_StrumienPowWywiewanego_Procent.Size = new System.Drawing.Size(25, 25);
			this.B_StrumienPowWywiewanego_Procent.TabIndex = 7;
			this.B_StrumienPowWywiewanego_Procent.TabStop = false;
			this.TT.SetToolTip(this.B_StrumienPowWywiewanego_Procent, "wstaw 100% kubatury pomieszczenia / strefy");
			this.B_StrumienPowWywiewanego_Procent.UseVisualStyleBackColor = true;
			// 
			// B_StrumienPowNawiewanego_Procent
			// 
			this.B_StrumienPowNawiewanego_Procent.Image = global::ALLARA.Properties.Resources.procent;
			this.B_StrumienPowNawiewanego_Procent.Location = new System.Drawing.Point(464, 188);
			this.B_StrumienPowNawiewanego_Procent.Name = "B_StrumienPowNawiewanego_Procent";
			this.B_StrumienPowNawiewanego_Procent.Size = new System.Drawing.Size(25, 25);
			this.B_StrumienPowNawiewanego_Procent.TabIndex = 5;
			this.B_StrumienPowNawiewanego_Procent.TabStop = false;
			this.TT.SetToolTip(this.B_StrumienPowNawiewanego_Procent, "wstaw 100% kubatury pomieszczenia / strefy");
			this.B_StrumienPowNawiewanego_Procent.UseVisualStyleBackColor = true;
			// 
			// B_StrumienPowPrzezKanaly_Procent
			// 
			this.B_StrumienPowPrzezKanaly_Procent.Image = global::ALLARA.Properties.Resources.procent;
			this.B_StrumienPowPrzezKanaly_Procent.Location = new System.Drawing.Point(464, 355);
			this.B_StrumienPowPrzezKanaly_Procent.Name = "B_StrumienPowPrzezKanaly_Procent";
			this.B_StrumienPowPrzezKanaly_Procent.Size = new System.Drawing.Size(25, 25);
			this.B_StrumienPowPrzezKanaly_Procent.TabIndex = 11;
			this.B_StrumienPowPrzezKanaly_Procent.TabStop = false;
			this.TT.SetToolTip(this.B_StrumienPowPrzezKanaly_Procent, "wstaw 10% kubatury pomieszczenia / strefy");
			this.B_StrumienPowPrzezKanaly_Procent.UseVisualStyleBackColor = true;
			// 
			// B_SkutecznoscWymiennika
			// 
			this.B_SkutecznoscWymiennika.Cursor = System.Windows.Forms.Cursors.Help;
			this.B_SkutecznoscWymiennika.Image = global::ALLARA.Properties.Resources.Help;
			this.B_SkutecznoscWymiennika.Location = new System.Drawing.Point(535, 19);
			this.B_SkutecznoscWymiennika.Name = "B_SkutecznoscWymiennika";
			this.B_SkutecznoscWymiennika.Size = new System.Drawing.Size(25, 25);
			this.B_SkutecznoscWymiennika.TabIndex = 2;
			this.B_SkutecznoscWymiennika.TabStop = false;
			this.TT.SetToolTip(this.B_SkutecznoscWymiennika, "wybierz wartość z podpowiedzi");
			this.B_SkutecznoscWymiennika.UseVisualStyleBackColor = true;
			// 
			// B_WstawOryginalnyStrumienW
			// 
			this.B_WstawOryginalnyStrumienW.Image = global::ALLARA.Properties.Resources.equals;
			this.B_WstawOryginalnyStrumienW.Location = new System.Drawing.Point(495, 215);
			this.B_WstawOryginalnyStrumienW.Name = "B_WstawOryginalnyStrumienW";
			this.B_WstawOryginalnyStrumienW.Size = new System.Drawing.Size(25, 25);
			this.B_WstawOryginalnyStrumienW.TabIndex = 13;
			this.B_WstawOryginalnyStrumienW.TabStop = false;
			this.TT.SetToolTip(this.B_WstawOryginalnyStrumienW, "wstaw oryginalny strumień");
			this.B_WstawOryginalnyStrumienW.UseVisualStyleBackColor = true;
			// 
			// FormularzWentylacja
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.B_Anuluj;
			this.ClientSize = new System.Drawing.Size(608, 496);
			this.Controls.Add(this.CB_Wentylacja);
			this.Controls.Add(this.L_Wentylacja);
			this.Controls.Add(this.GB_ParametryWentylacji);
			this.Controls.Add(this.P_OKanuluj);
			this.Controls.Add(this.SS_PasekStatusu);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.HP.SetHelpKeyword(this, "");
			this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormularzWentylacja";
			this.HP.SetShowHelp(this, true);
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.SS_PasekStatusu.ResumeLayout(false);
			this.SS_PasekStatusu.PerformLayout();
			this.P_OKanuluj.ResumeLayout(false);
			this.GB_ParametryWentylacji.ResumeLayout(false);
			this.GB_ParametryWentylacji.PerformLayout();
			this.GB_KrotnoscWymian.ResumeLayout(false);
			this.GB_KrotnoscWymian.PerformLayout();
			this.GB_UrzadzeniaDoOdzyskuCiepla.ResumeLayout(false);
			this.GB_UrzadzeniaDoOdzyskuCiepla.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SkutecznoscGruntowegoWymiennika)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_SkutecznoscWymiennika)).EndInit();
			this.GB_LiczZwymianyNaOsobe.ResumeLayout(false);
			this.GB_LiczZwymianyNaOsobe.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_LiczbaOsob)).EndInit();
			this.GB_WentylacjaBrudnego.ResumeLayout(false);
			this.GB_WentylacjaBrudnego.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.HelpProvider HP;
		private System.Windows.Forms.StatusStrip SS_PasekStatusu;
		private System.Windows.Forms.ToolStripStatusLabel TSSL;
		private System.Windows.Forms.ToolTip TT;
		private System.Windows.Forms.Panel P_OKanuluj;
		internal System.Windows.Forms.Button B_Anuluj;
		internal System.Windows.Forms.Button B_OK;
		internal System.Windows.Forms.ComboBox CB_Wentylacja;
		private System.Windows.Forms.Label L_Wentylacja;
		private System.Windows.Forms.GroupBox GB_ParametryWentylacji;
		private System.Windows.Forms.GroupBox GB_KrotnoscWymian;
		internal System.Windows.Forms.Button B_KrotnoscWymianDoMocy;
		internal System.Windows.Forms.TextBox TB_KrotnoscWymianDoMocy;
		private System.Windows.Forms.Label L_KrotnoscWymianDoMocy;
		internal System.Windows.Forms.TextBox TB_KrotnoscWymian;
		private System.Windows.Forms.Label L_KrotnoscWymian;
		internal System.Windows.Forms.Button B_StrumienPowWywiewanego_Procent;
		internal System.Windows.Forms.Button B_StrumienPowNawiewanego_Procent;
		internal System.Windows.Forms.Button B_StrumienPowPrzezKanaly_Procent;
		private System.Windows.Forms.Label L_StrumienPowPrzezKanaly_J;
		internal System.Windows.Forms.TextBox TB_StrumienPowPrzezKanaly;
		private System.Windows.Forms.Label L_StrumienPowPrzezKanaly;
		private System.Windows.Forms.Label L_UdzialCzasuWlaczeniaWent_J;
		internal System.Windows.Forms.TextBox TB_UdzialCzasuWlaczeniaWent;
		private System.Windows.Forms.Label L_UdzialCzasuWlaczeniaWent;
		internal System.Windows.Forms.CheckBox CHB_UrzadzeniaDoOdzyskuCiepla;
		private System.Windows.Forms.GroupBox GB_UrzadzeniaDoOdzyskuCiepla;
		internal System.Windows.Forms.Button B_SkutecznoscWymiennika;
		internal System.Windows.Forms.NumericUpDown NUD_SkutecznoscGruntowegoWymiennika;
		internal System.Windows.Forms.NumericUpDown NUD_SkutecznoscWymiennika;
		private System.Windows.Forms.Label L_SkutecznoscGruntowegoWymiennika_J;
		private System.Windows.Forms.Label L_SkutecznoscWymiennika_J;
		private System.Windows.Forms.Label L_SkutecznoscGruntowegoWymiennika;
		private System.Windows.Forms.Label L_SkutecznoscWymiennika;
		private System.Windows.Forms.Label L_StrumienPowWywiewanego_J;
		internal System.Windows.Forms.TextBox TB_StrumienPowWywiewanego;
		private System.Windows.Forms.Label L_StrumienPowWywiewanego;
		private System.Windows.Forms.Label L_StrumienPowNawiewanego_J;
		internal System.Windows.Forms.TextBox TB_StrumienPowNawiewanego;
		private System.Windows.Forms.Label L_StrumienPowNawiewanego;
		internal System.Windows.Forms.CheckBox CHB_LiczZwymianyNaOsobe;
		private System.Windows.Forms.GroupBox GB_LiczZwymianyNaOsobe;
		internal System.Windows.Forms.NumericUpDown NUD_LiczbaOsob;
		private System.Windows.Forms.Label L_LiczbaOsob;
		private System.Windows.Forms.Label L_WymianaNaOsobe_J;
		internal System.Windows.Forms.TextBox TB_WymianaNaOsobe;
		private System.Windows.Forms.Label L_WymianaNaOsobe;
		internal System.Windows.Forms.CheckBox CHB_PomieszczenieBrudne;
		private System.Windows.Forms.GroupBox GB_WentylacjaBrudnego;
		private System.Windows.Forms.Label L_WymaganaWymiana_J;
		internal System.Windows.Forms.TextBox TB_WymaganaWymiana;
		private System.Windows.Forms.Label L_WymaganaWymiana;
		internal System.Windows.Forms.ComboBox CB_RodzajBrudnego;
		private System.Windows.Forms.Label L_RodzajBrudnego;
		internal System.Windows.Forms.Button B_WstawOryginalnyStrumienN;
		internal System.Windows.Forms.Button B_WstawOryginalnyStrumienW;
	}
}
