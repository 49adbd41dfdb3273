namespace ALLARA.Widok
{
	partial class FormularzNFOS
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzNFOS));
			this.HP = new System.Windows.Forms.HelpProvider();
			this.IL_Optymalizacja = new System.Windows.Forms.ImageList(this.components);
			this.SS_PasekStatusu = new System.Windows.Forms.StatusStrip();
			this.TSSL = new System.Windows.Forms.ToolStripStatusLabel();
			this.P_OKanuluj = new System.Windows.Forms.Panel();
			this.B_ListaSprawdzajaca = new System.Windows.Forms.Button();
			this.B_Anuluj = new System.Windows.Forms.Button();
			this.B_OK = new System.Windows.Forms.Button();
			this.TT = new System.Windows.Forms.ToolTip(this.components);
			this.L_WentKlasaSprawnosciMin = new System.Windows.Forms.Label();
			this.L_WentWspPoboruMocyMax = new System.Windows.Forms.Label();
			this.L_WentWspNakladuMax = new System.Windows.Forms.Label();
			this.L_WentGruboscIzolacjiMin = new System.Windows.Forms.Label();
			this.L_WentAutomatykaWymog = new System.Windows.Forms.Label();
			this.L_COautomatykaWymog = new System.Windows.Forms.Label();
			this.L_COgruboscIzolacjiMin = new System.Windows.Forms.Label();
			this.TB_COgruboscIzolacji = new System.Windows.Forms.TextBox();
			this.L_COklasaSprawnosciMin = new System.Windows.Forms.Label();
			this.L_COklasaEfektywnosciMin = new System.Windows.Forms.Label();
			this.CB_COklasaEfektywnosci = new System.Windows.Forms.ComboBox();
			this.L_CWUklasaEfektywnosciMin = new System.Windows.Forms.Label();
			this.CB_CWUklasaEfektywnosci = new System.Windows.Forms.ComboBox();
			this.L_CWUautomatykaWymog = new System.Windows.Forms.Label();
			this.L_CWUgruboscIzolacjiMin = new System.Windows.Forms.Label();
			this.TB_CWUgruboscIzolacji = new System.Windows.Forms.TextBox();
			this.L_CWUklasaSprawnosciMin = new System.Windows.Forms.Label();
			this.TC = new System.Windows.Forms.TabControl();
			this.TP_ProjektBudowlany = new System.Windows.Forms.TabPage();
			this.CHB_ObliczeniaZostalyUdokumentowane = new System.Windows.Forms.CheckBox();
			this.CHB_InnychUrzadzen = new System.Windows.Forms.CheckBox();
			this.CHB_InstalacjiKolektorow = new System.Windows.Forms.CheckBox();
			this.CHB_Pomp = new System.Windows.Forms.CheckBox();
			this.CHB_NapedowIsilnikow = new System.Windows.Forms.CheckBox();
			this.CHB_ElementowGrzejnych = new System.Windows.Forms.CheckBox();
			this.CHB_UrzadzenGrzewczych = new System.Windows.Forms.CheckBox();
			this.CHB_ObliczeniaInstalacji = new System.Windows.Forms.CheckBox();
			this.CHB_ObliczeniaMostkow = new System.Windows.Forms.CheckBox();
			this.CHB_ObliczenZapotrzebowaniaNaCieplo = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CHB_ProjektZawieraCzesc = new System.Windows.Forms.CheckBox();
			this.CHB_PrzedstawionoOswiadczenie = new System.Windows.Forms.CheckBox();
			this.TP_Przegrody = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.L_UmaxPrzegrodyStropy = new System.Windows.Forms.Label();
			this.LV_PrzegrodyStropy = new System.Windows.Forms.ListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.LV_PrzegrodyDachy = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.L_UmaxPrzegrodyDachy = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.LV_PrzegrodySciany = new System.Windows.Forms.ListView();
			this.columnHeader82 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader85 = new System.Windows.Forms.ColumnHeader();
			this.L_UmaxPrzegrodySciany = new System.Windows.Forms.Label();
			this.TP_Stolarka = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.LV_Drzwi = new System.Windows.Forms.ListView();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.L_UmaxDrzwi = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.LV_Okna = new System.Windows.Forms.ListView();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.L_UmaxOkien = new System.Windows.Forms.Label();
			this.TP_Mostki = new System.Windows.Forms.TabPage();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.LV_MostkiInne = new System.Windows.Forms.ListView();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.L_PsiMaxInne = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.LV_MostkiBalkonowe = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.L_PsiMaxBalkony = new System.Windows.Forms.Label();
			this.TP_Wentylacja = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label21 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label20 = new System.Windows.Forms.Label();
			this.CHB_WentAutomatyka = new System.Windows.Forms.CheckBox();
			this.label30 = new System.Windows.Forms.Label();
			this.TB_WentGruboscIzolacji = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.TB_WentWspNakladu = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.TB_WentWspPoboruMocy = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.CB_WentKlasaSprawnosci = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.LV_Wentylacja = new System.Windows.Forms.ListView();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.label19 = new System.Windows.Forms.Label();
			this.L_n50max = new System.Windows.Forms.Label();
			this.L_n50 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.TP_CO = new System.Windows.Forms.TabPage();
			this.label41 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label34 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label35 = new System.Windows.Forms.Label();
			this.CHB_COautomatyka = new System.Windows.Forms.CheckBox();
			this.label37 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.CB_COklasaSprawnosci = new System.Windows.Forms.ComboBox();
			this.label47 = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.LV_ZrodlaCOwent = new System.Windows.Forms.ListView();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
			this.TP_CWU = new System.Windows.Forms.TabPage();
			this.label43 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label44 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label45 = new System.Windows.Forms.Label();
			this.CHB_CWUautomatyka = new System.Windows.Forms.CheckBox();
			this.label49 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.CB_CWUklasaSprawnosci = new System.Windows.Forms.ComboBox();
			this.label53 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.LV_ZrodlaCWU = new System.Windows.Forms.ListView();
			this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
			this.SS_PasekStatusu.SuspendLayout();
			this.P_OKanuluj.SuspendLayout();
			this.TC.SuspendLayout();
			this.TP_ProjektBudowlany.SuspendLayout();
			this.TP_Przegrody.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.TP_Stolarka.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.TP_Mostki.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.TP_Wentylacja.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.TP_CO.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.TP_CWU.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.SuspendLayout();
			// 
			// HP
			// 
			this.HP.HelpNamespace = "Pomoc PELRETIX H.chm";
			// 
			// IL_Optymalizacja
			// 
			this.IL_Optymalizacja.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_Optymalizacja.ImageStream")));
			this.IL_Optymalizacja.TransparentColor = System.Drawing.Color.Magenta;
			this.IL_Optymalizacja.Images.SetKeyName(0, "Help.bmp");
			this.IL_Optymalizacja.Images.SetKeyName(1, "Flag_redHS.png");
			this.IL_Optymalizacja.Images.SetKeyName(2, "Flag_greenHS.png");
			// 
			// SS_PasekStatusu
			// 
			this.SS_PasekStatusu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.SS_PasekStatusu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.TSSL});
			this.SS_PasekStatusu.Location = new System.Drawing.Point(0, 597);
			this.SS_PasekStatusu.Name = "SS_PasekStatusu";
			this.SS_PasekStatusu.Size = new System.Drawing.Size(743, 22);
			this.SS_PasekStatusu.SizingGrip = false;
			this.SS_PasekStatusu.TabIndex = 3;
			this.SS_PasekStatusu.Paint += new System.Windows.Forms.PaintEventHandler(this.SS_PasekStatusu_Paint);
			this.SS_PasekStatusu.Resize += new System.EventHandler(this.SS_PasekStatusu_Resize);
			// 
			// TSSL
			// 
			this.TSSL.Name = "TSSL";
			this.TSSL.Size = new System.Drawing.Size(0, 17);
			// 
			// P_OKanuluj
			// 
			this.P_OKanuluj.Controls.Add(this.B_ListaSprawdzajaca);
			this.P_OKanuluj.Controls.Add(this.B_Anuluj);
			this.P_OKanuluj.Controls.Add(this.B_OK);
			this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.P_OKanuluj.Location = new System.Drawing.Point(0, 560);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new System.Drawing.Size(743, 37);
			this.P_OKanuluj.TabIndex = 2;
			this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
			this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
			// 
			// B_ListaSprawdzajaca
			// 
			this.B_ListaSprawdzajaca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.B_ListaSprawdzajaca.Image = global::ALLARA.Properties.Resources.ikona_nfos;
			this.B_ListaSprawdzajaca.Location = new System.Drawing.Point(531, 6);
			this.B_ListaSprawdzajaca.Name = "B_ListaSprawdzajaca";
			this.B_ListaSprawdzajaca.Size = new System.Drawing.Size(200, 25);
			this.B_ListaSprawdzajaca.TabIndex = 12;
			this.B_ListaSprawdzajaca.TabStop = false;
			this.B_ListaSprawdzajaca.Text = "Lista sprawdzająca";
			this.B_ListaSprawdzajaca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.B_ListaSprawdzajaca.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.TT.SetToolTip(this.B_ListaSprawdzajaca, "generuj listę sprawdzającą weryfikacji projektu");
			this.B_ListaSprawdzajaca.UseVisualStyleBackColor = true;
			// 
			// B_Anuluj
			// 
			this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
			this.B_Anuluj.Location = new System.Drawing.Point(374, 6);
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
			// B_OK
			// 
			this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
			this.B_OK.Location = new System.Drawing.Point(293, 6);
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
			// L_WentKlasaSprawnosciMin
			// 
			this.L_WentKlasaSprawnosciMin.AutoSize = true;
			this.L_WentKlasaSprawnosciMin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_WentKlasaSprawnosciMin.ForeColor = System.Drawing.Color.Blue;
			this.L_WentKlasaSprawnosciMin.Location = new System.Drawing.Point(464, 73);
			this.L_WentKlasaSprawnosciMin.Name = "L_WentKlasaSprawnosciMin";
			this.L_WentKlasaSprawnosciMin.Size = new System.Drawing.Size(25, 13);
			this.L_WentKlasaSprawnosciMin.TabIndex = 20;
			this.L_WentKlasaSprawnosciMin.Text = "IE?";
			this.TT.SetToolTip(this.L_WentKlasaSprawnosciMin, "kliknij, aby wstawić");
			// 
			// L_WentWspPoboruMocyMax
			// 
			this.L_WentWspPoboruMocyMax.AutoSize = true;
			this.L_WentWspPoboruMocyMax.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_WentWspPoboruMocyMax.ForeColor = System.Drawing.Color.Blue;
			this.L_WentWspPoboruMocyMax.Location = new System.Drawing.Point(462, 100);
			this.L_WentWspPoboruMocyMax.Name = "L_WentWspPoboruMocyMax";
			this.L_WentWspPoboruMocyMax.Size = new System.Drawing.Size(29, 13);
			this.L_WentWspPoboruMocyMax.TabIndex = 23;
			this.L_WentWspPoboruMocyMax.Text = "?,??";
			this.TT.SetToolTip(this.L_WentWspPoboruMocyMax, "kliknij, aby wstawić");
			// 
			// L_WentWspNakladuMax
			// 
			this.L_WentWspNakladuMax.AutoSize = true;
			this.L_WentWspNakladuMax.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_WentWspNakladuMax.ForeColor = System.Drawing.Color.Blue;
			this.L_WentWspNakladuMax.Location = new System.Drawing.Point(462, 127);
			this.L_WentWspNakladuMax.Name = "L_WentWspNakladuMax";
			this.L_WentWspNakladuMax.Size = new System.Drawing.Size(29, 13);
			this.L_WentWspNakladuMax.TabIndex = 27;
			this.L_WentWspNakladuMax.Text = "?,??";
			this.TT.SetToolTip(this.L_WentWspNakladuMax, "kliknij, aby wstawić");
			// 
			// L_WentGruboscIzolacjiMin
			// 
			this.L_WentGruboscIzolacjiMin.AutoSize = true;
			this.L_WentGruboscIzolacjiMin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_WentGruboscIzolacjiMin.ForeColor = System.Drawing.Color.Blue;
			this.L_WentGruboscIzolacjiMin.Location = new System.Drawing.Point(462, 154);
			this.L_WentGruboscIzolacjiMin.Name = "L_WentGruboscIzolacjiMin";
			this.L_WentGruboscIzolacjiMin.Size = new System.Drawing.Size(29, 13);
			this.L_WentGruboscIzolacjiMin.TabIndex = 31;
			this.L_WentGruboscIzolacjiMin.Text = "??,?";
			this.TT.SetToolTip(this.L_WentGruboscIzolacjiMin, "kliknij, aby wstawić");
			// 
			// L_WentAutomatykaWymog
			// 
			this.L_WentAutomatykaWymog.AutoSize = true;
			this.L_WentAutomatykaWymog.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_WentAutomatykaWymog.ForeColor = System.Drawing.Color.Blue;
			this.L_WentAutomatykaWymog.Location = new System.Drawing.Point(461, 199);
			this.L_WentAutomatykaWymog.Name = "L_WentAutomatykaWymog";
			this.L_WentAutomatykaWymog.Size = new System.Drawing.Size(30, 13);
			this.L_WentAutomatykaWymog.TabIndex = 34;
			this.L_WentAutomatykaWymog.Text = "TAK";
			this.TT.SetToolTip(this.L_WentAutomatykaWymog, "kliknij, aby wstawić");
			// 
			// L_COautomatykaWymog
			// 
			this.L_COautomatykaWymog.AutoSize = true;
			this.L_COautomatykaWymog.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_COautomatykaWymog.ForeColor = System.Drawing.Color.Blue;
			this.L_COautomatykaWymog.Location = new System.Drawing.Point(461, 138);
			this.L_COautomatykaWymog.Name = "L_COautomatykaWymog";
			this.L_COautomatykaWymog.Size = new System.Drawing.Size(30, 13);
			this.L_COautomatykaWymog.TabIndex = 57;
			this.L_COautomatykaWymog.Text = "TAK";
			this.TT.SetToolTip(this.L_COautomatykaWymog, "kliknij, aby wstawić");
			// 
			// L_COgruboscIzolacjiMin
			// 
			this.L_COgruboscIzolacjiMin.AutoSize = true;
			this.L_COgruboscIzolacjiMin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_COgruboscIzolacjiMin.ForeColor = System.Drawing.Color.Blue;
			this.L_COgruboscIzolacjiMin.Location = new System.Drawing.Point(467, 46);
			this.L_COgruboscIzolacjiMin.Name = "L_COgruboscIzolacjiMin";
			this.L_COgruboscIzolacjiMin.Size = new System.Drawing.Size(19, 13);
			this.L_COgruboscIzolacjiMin.TabIndex = 54;
			this.L_COgruboscIzolacjiMin.Text = "??";
			this.TT.SetToolTip(this.L_COgruboscIzolacjiMin, "kliknij, aby wstawić");
			// 
			// TB_COgruboscIzolacji
			// 
			this.TB_COgruboscIzolacji.Location = new System.Drawing.Point(358, 43);
			this.TB_COgruboscIzolacji.Name = "TB_COgruboscIzolacji";
			this.TB_COgruboscIzolacji.Size = new System.Drawing.Size(75, 21);
			this.TB_COgruboscIzolacji.TabIndex = 1;
			this.TT.SetToolTip(this.TB_COgruboscIzolacji, "grubość dla materiału o współczynniku przewodzenia ciepła λ = 0,035 W/mK");
			this.TB_COgruboscIzolacji.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
			this.TB_COgruboscIzolacji.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
			// 
			// L_COklasaSprawnosciMin
			// 
			this.L_COklasaSprawnosciMin.AutoSize = true;
			this.L_COklasaSprawnosciMin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_COklasaSprawnosciMin.ForeColor = System.Drawing.Color.Blue;
			this.L_COklasaSprawnosciMin.Location = new System.Drawing.Point(464, 73);
			this.L_COklasaSprawnosciMin.Name = "L_COklasaSprawnosciMin";
			this.L_COklasaSprawnosciMin.Size = new System.Drawing.Size(25, 13);
			this.L_COklasaSprawnosciMin.TabIndex = 43;
			this.L_COklasaSprawnosciMin.Text = "IE?";
			this.TT.SetToolTip(this.L_COklasaSprawnosciMin, "kliknij, aby wstawić");
			// 
			// L_COklasaEfektywnosciMin
			// 
			this.L_COklasaEfektywnosciMin.AutoSize = true;
			this.L_COklasaEfektywnosciMin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_COklasaEfektywnosciMin.ForeColor = System.Drawing.Color.Blue;
			this.L_COklasaEfektywnosciMin.Location = new System.Drawing.Point(469, 100);
			this.L_COklasaEfektywnosciMin.Name = "L_COklasaEfektywnosciMin";
			this.L_COklasaEfektywnosciMin.Size = new System.Drawing.Size(15, 13);
			this.L_COklasaEfektywnosciMin.TabIndex = 62;
			this.L_COklasaEfektywnosciMin.Text = "A";
			this.TT.SetToolTip(this.L_COklasaEfektywnosciMin, "kliknij, aby wstawić");
			// 
			// CB_COklasaEfektywnosci
			// 
			this.CB_COklasaEfektywnosci.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_COklasaEfektywnosci.FormattingEnabled = true;
			this.CB_COklasaEfektywnosci.Items.AddRange(new object[] {
			"",
			"A",
			"B",
			"C",
			"D",
			"E",
			"F",
			"G"});
			this.CB_COklasaEfektywnosci.Location = new System.Drawing.Point(358, 97);
			this.CB_COklasaEfektywnosci.Name = "CB_COklasaEfektywnosci";
			this.CB_COklasaEfektywnosci.Size = new System.Drawing.Size(75, 21);
			this.CB_COklasaEfektywnosci.TabIndex = 3;
			this.TT.SetToolTip(this.CB_COklasaEfektywnosci, "dotyczy pomp cyrkulacyjnych, obiegowych i ładujących");
			this.CB_COklasaEfektywnosci.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
			this.CB_COklasaEfektywnosci.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
			// 
			// L_CWUklasaEfektywnosciMin
			// 
			this.L_CWUklasaEfektywnosciMin.AutoSize = true;
			this.L_CWUklasaEfektywnosciMin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_CWUklasaEfektywnosciMin.ForeColor = System.Drawing.Color.Blue;
			this.L_CWUklasaEfektywnosciMin.Location = new System.Drawing.Point(469, 100);
			this.L_CWUklasaEfektywnosciMin.Name = "L_CWUklasaEfektywnosciMin";
			this.L_CWUklasaEfektywnosciMin.Size = new System.Drawing.Size(15, 13);
			this.L_CWUklasaEfektywnosciMin.TabIndex = 76;
			this.L_CWUklasaEfektywnosciMin.Text = "A";
			this.TT.SetToolTip(this.L_CWUklasaEfektywnosciMin, "kliknij, aby wstawić");
			// 
			// CB_CWUklasaEfektywnosci
			// 
			this.CB_CWUklasaEfektywnosci.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_CWUklasaEfektywnosci.FormattingEnabled = true;
			this.CB_CWUklasaEfektywnosci.Items.AddRange(new object[] {
			"",
			"A",
			"B",
			"C",
			"D",
			"E",
			"F",
			"G"});
			this.CB_CWUklasaEfektywnosci.Location = new System.Drawing.Point(358, 97);
			this.CB_CWUklasaEfektywnosci.Name = "CB_CWUklasaEfektywnosci";
			this.CB_CWUklasaEfektywnosci.Size = new System.Drawing.Size(75, 21);
			this.CB_CWUklasaEfektywnosci.TabIndex = 3;
			this.TT.SetToolTip(this.CB_CWUklasaEfektywnosci, "dotyczy pomp cyrkulacyjnych, obiegowych i ładujących");
			this.CB_CWUklasaEfektywnosci.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
			this.CB_CWUklasaEfektywnosci.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
			// 
			// L_CWUautomatykaWymog
			// 
			this.L_CWUautomatykaWymog.AutoSize = true;
			this.L_CWUautomatykaWymog.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_CWUautomatykaWymog.ForeColor = System.Drawing.Color.Blue;
			this.L_CWUautomatykaWymog.Location = new System.Drawing.Point(461, 138);
			this.L_CWUautomatykaWymog.Name = "L_CWUautomatykaWymog";
			this.L_CWUautomatykaWymog.Size = new System.Drawing.Size(30, 13);
			this.L_CWUautomatykaWymog.TabIndex = 71;
			this.L_CWUautomatykaWymog.Text = "TAK";
			this.TT.SetToolTip(this.L_CWUautomatykaWymog, "kliknij, aby wstawić");
			// 
			// L_CWUgruboscIzolacjiMin
			// 
			this.L_CWUgruboscIzolacjiMin.AutoSize = true;
			this.L_CWUgruboscIzolacjiMin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_CWUgruboscIzolacjiMin.ForeColor = System.Drawing.Color.Blue;
			this.L_CWUgruboscIzolacjiMin.Location = new System.Drawing.Point(467, 46);
			this.L_CWUgruboscIzolacjiMin.Name = "L_CWUgruboscIzolacjiMin";
			this.L_CWUgruboscIzolacjiMin.Size = new System.Drawing.Size(19, 13);
			this.L_CWUgruboscIzolacjiMin.TabIndex = 68;
			this.L_CWUgruboscIzolacjiMin.Text = "??";
			this.TT.SetToolTip(this.L_CWUgruboscIzolacjiMin, "kliknij, aby wstawić");
			// 
			// TB_CWUgruboscIzolacji
			// 
			this.TB_CWUgruboscIzolacji.Location = new System.Drawing.Point(358, 43);
			this.TB_CWUgruboscIzolacji.Name = "TB_CWUgruboscIzolacji";
			this.TB_CWUgruboscIzolacji.Size = new System.Drawing.Size(75, 21);
			this.TB_CWUgruboscIzolacji.TabIndex = 1;
			this.TT.SetToolTip(this.TB_CWUgruboscIzolacji, "grubość dla materiału o współczynniku przewodzenia ciepła λ = 0,035 W/mK");
			this.TB_CWUgruboscIzolacji.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
			this.TB_CWUgruboscIzolacji.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
			// 
			// L_CWUklasaSprawnosciMin
			// 
			this.L_CWUklasaSprawnosciMin.AutoSize = true;
			this.L_CWUklasaSprawnosciMin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.L_CWUklasaSprawnosciMin.ForeColor = System.Drawing.Color.Blue;
			this.L_CWUklasaSprawnosciMin.Location = new System.Drawing.Point(464, 73);
			this.L_CWUklasaSprawnosciMin.Name = "L_CWUklasaSprawnosciMin";
			this.L_CWUklasaSprawnosciMin.Size = new System.Drawing.Size(25, 13);
			this.L_CWUklasaSprawnosciMin.TabIndex = 65;
			this.L_CWUklasaSprawnosciMin.Text = "IE?";
			this.TT.SetToolTip(this.L_CWUklasaSprawnosciMin, "kliknij, aby wstawić");
			// 
			// TC
			// 
			this.TC.Controls.Add(this.TP_ProjektBudowlany);
			this.TC.Controls.Add(this.TP_Przegrody);
			this.TC.Controls.Add(this.TP_Stolarka);
			this.TC.Controls.Add(this.TP_Mostki);
			this.TC.Controls.Add(this.TP_Wentylacja);
			this.TC.Controls.Add(this.TP_CO);
			this.TC.Controls.Add(this.TP_CWU);
			this.TC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TC.Location = new System.Drawing.Point(0, 0);
			this.TC.Name = "TC";
			this.TC.SelectedIndex = 0;
			this.TC.Size = new System.Drawing.Size(743, 560);
			this.TC.TabIndex = 1;
			// 
			// TP_ProjektBudowlany
			// 
			this.TP_ProjektBudowlany.Controls.Add(this.CHB_ObliczeniaZostalyUdokumentowane);
			this.TP_ProjektBudowlany.Controls.Add(this.CHB_InnychUrzadzen);
			this.TP_ProjektBudowlany.Controls.Add(this.CHB_InstalacjiKolektorow);
			this.TP_ProjektBudowlany.Controls.Add(this.CHB_Pomp);
			this.TP_ProjektBudowlany.Controls.Add(this.CHB_NapedowIsilnikow);
			this.TP_ProjektBudowlany.Controls.Add(this.CHB_ElementowGrzejnych);
			this.TP_ProjektBudowlany.Controls.Add(this.CHB_UrzadzenGrzewczych);
			this.TP_ProjektBudowlany.Controls.Add(this.CHB_ObliczeniaInstalacji);
			this.TP_ProjektBudowlany.Controls.Add(this.CHB_ObliczeniaMostkow);
			this.TP_ProjektBudowlany.Controls.Add(this.CHB_ObliczenZapotrzebowaniaNaCieplo);
			this.TP_ProjektBudowlany.Controls.Add(this.label1);
			this.TP_ProjektBudowlany.Controls.Add(this.CHB_ProjektZawieraCzesc);
			this.TP_ProjektBudowlany.Controls.Add(this.CHB_PrzedstawionoOswiadczenie);
			this.TP_ProjektBudowlany.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TP_ProjektBudowlany.Location = new System.Drawing.Point(4, 25);
			this.TP_ProjektBudowlany.Name = "TP_ProjektBudowlany";
			this.TP_ProjektBudowlany.Padding = new System.Windows.Forms.Padding(3);
			this.TP_ProjektBudowlany.Size = new System.Drawing.Size(735, 531);
			this.TP_ProjektBudowlany.TabIndex = 7;
			this.TP_ProjektBudowlany.Text = "? Projekt";
			this.TP_ProjektBudowlany.UseVisualStyleBackColor = true;
			// 
			// CHB_ObliczeniaZostalyUdokumentowane
			// 
			this.CHB_ObliczeniaZostalyUdokumentowane.AutoSize = true;
			this.CHB_ObliczeniaZostalyUdokumentowane.Location = new System.Drawing.Point(14, 322);
			this.CHB_ObliczeniaZostalyUdokumentowane.Name = "CHB_ObliczeniaZostalyUdokumentowane";
			this.CHB_ObliczeniaZostalyUdokumentowane.Size = new System.Drawing.Size(523, 17);
			this.CHB_ObliczeniaZostalyUdokumentowane.TabIndex = 12;
			this.CHB_ObliczeniaZostalyUdokumentowane.Text = "obliczenia zostały udokumentowane w sposób określony w rozdz. II pkt. 3 Wytycznych";
			this.CHB_ObliczeniaZostalyUdokumentowane.UseVisualStyleBackColor = true;
			// 
			// CHB_InnychUrzadzen
			// 
			this.CHB_InnychUrzadzen.AutoSize = true;
			this.CHB_InnychUrzadzen.Location = new System.Drawing.Point(35, 299);
			this.CHB_InnychUrzadzen.Name = "CHB_InnychUrzadzen";
			this.CHB_InnychUrzadzen.Size = new System.Drawing.Size(449, 17);
			this.CHB_InnychUrzadzen.TabIndex = 11;
			this.CHB_InnychUrzadzen.Text = "innych urządzeń wytwarzających lub zużywających energię w instalacjach";
			this.CHB_InnychUrzadzen.UseVisualStyleBackColor = true;
			// 
			// CHB_InstalacjiKolektorow
			// 
			this.CHB_InstalacjiKolektorow.AutoSize = true;
			this.CHB_InstalacjiKolektorow.Location = new System.Drawing.Point(35, 276);
			this.CHB_InstalacjiKolektorow.Name = "CHB_InstalacjiKolektorow";
			this.CHB_InstalacjiKolektorow.Size = new System.Drawing.Size(302, 17);
			this.CHB_InstalacjiKolektorow.TabIndex = 10;
			this.CHB_InstalacjiKolektorow.Text = "instalacji kolektorów słonecznych (o ile dotyczy)";
			this.CHB_InstalacjiKolektorow.UseVisualStyleBackColor = true;
			// 
			// CHB_Pomp
			// 
			this.CHB_Pomp.AutoSize = true;
			this.CHB_Pomp.Location = new System.Drawing.Point(35, 253);
			this.CHB_Pomp.Name = "CHB_Pomp";
			this.CHB_Pomp.Size = new System.Drawing.Size(340, 17);
			this.CHB_Pomp.TabIndex = 9;
			this.CHB_Pomp.Text = "pomp obiegowych, ładujących, cyrkulacyjnych i innych";
			this.CHB_Pomp.UseVisualStyleBackColor = true;
			// 
			// CHB_NapedowIsilnikow
			// 
			this.CHB_NapedowIsilnikow.AutoSize = true;
			this.CHB_NapedowIsilnikow.Location = new System.Drawing.Point(35, 230);
			this.CHB_NapedowIsilnikow.Name = "CHB_NapedowIsilnikow";
			this.CHB_NapedowIsilnikow.Size = new System.Drawing.Size(216, 17);
			this.CHB_NapedowIsilnikow.TabIndex = 8;
			this.CHB_NapedowIsilnikow.Text = "napędów i silników elektrycznych";
			this.CHB_NapedowIsilnikow.UseVisualStyleBackColor = true;
			// 
			// CHB_ElementowGrzejnych
			// 
			this.CHB_ElementowGrzejnych.AutoSize = true;
			this.CHB_ElementowGrzejnych.Location = new System.Drawing.Point(35, 207);
			this.CHB_ElementowGrzejnych.Name = "CHB_ElementowGrzejnych";
			this.CHB_ElementowGrzejnych.Size = new System.Drawing.Size(148, 17);
			this.CHB_ElementowGrzejnych.TabIndex = 7;
			this.CHB_ElementowGrzejnych.Text = "elementów grzejnych";
			this.CHB_ElementowGrzejnych.UseVisualStyleBackColor = true;
			// 
			// CHB_UrzadzenGrzewczych
			// 
			this.CHB_UrzadzenGrzewczych.AutoSize = true;
			this.CHB_UrzadzenGrzewczych.Location = new System.Drawing.Point(35, 184);
			this.CHB_UrzadzenGrzewczych.Name = "CHB_UrzadzenGrzewczych";
			this.CHB_UrzadzenGrzewczych.Size = new System.Drawing.Size(378, 17);
			this.CHB_UrzadzenGrzewczych.TabIndex = 6;
			this.CHB_UrzadzenGrzewczych.Text = "urządzeń grzewczych, w tym kotłów, pomp ciepła, pieców itp.";
			this.CHB_UrzadzenGrzewczych.UseVisualStyleBackColor = true;
			// 
			// CHB_ObliczeniaInstalacji
			// 
			this.CHB_ObliczeniaInstalacji.AutoSize = true;
			this.CHB_ObliczeniaInstalacji.Location = new System.Drawing.Point(35, 161);
			this.CHB_ObliczeniaInstalacji.Name = "CHB_ObliczeniaInstalacji";
			this.CHB_ObliczeniaInstalacji.Size = new System.Drawing.Size(380, 17);
			this.CHB_ObliczeniaInstalacji.TabIndex = 5;
			this.CHB_ObliczeniaInstalacji.Text = "obliczenia instalacji, w tym obliczenia doboru wielkości i mocy";
			this.CHB_ObliczeniaInstalacji.UseVisualStyleBackColor = true;
			// 
			// CHB_ObliczeniaMostkow
			// 
			this.CHB_ObliczeniaMostkow.AutoSize = true;
			this.CHB_ObliczeniaMostkow.Location = new System.Drawing.Point(35, 138);
			this.CHB_ObliczeniaMostkow.Name = "CHB_ObliczeniaMostkow";
			this.CHB_ObliczeniaMostkow.Size = new System.Drawing.Size(194, 17);
			this.CHB_ObliczeniaMostkow.TabIndex = 4;
			this.CHB_ObliczeniaMostkow.Text = "obliczenia mostków cieplnych";
			this.CHB_ObliczeniaMostkow.UseVisualStyleBackColor = true;
			// 
			// CHB_ObliczenZapotrzebowaniaNaCieplo
			// 
			this.CHB_ObliczenZapotrzebowaniaNaCieplo.AutoSize = true;
			this.CHB_ObliczenZapotrzebowaniaNaCieplo.Location = new System.Drawing.Point(35, 115);
			this.CHB_ObliczenZapotrzebowaniaNaCieplo.Name = "CHB_ObliczenZapotrzebowaniaNaCieplo";
			this.CHB_ObliczenZapotrzebowaniaNaCieplo.Size = new System.Drawing.Size(227, 17);
			this.CHB_ObliczenZapotrzebowaniaNaCieplo.TabIndex = 3;
			this.CHB_ObliczenZapotrzebowaniaNaCieplo.Text = "obliczeń zapotrzebowania na ciepło";
			this.CHB_ObliczenZapotrzebowaniaNaCieplo.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 93);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(607, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "część obliczeniowa zawiera dokumentację przebiegu obliczeń cieplnych, w tym w częściach dotyczących:";
			// 
			// CHB_ProjektZawieraCzesc
			// 
			this.CHB_ProjektZawieraCzesc.AutoSize = true;
			this.CHB_ProjektZawieraCzesc.Location = new System.Drawing.Point(14, 69);
			this.CHB_ProjektZawieraCzesc.Name = "CHB_ProjektZawieraCzesc";
			this.CHB_ProjektZawieraCzesc.Size = new System.Drawing.Size(353, 17);
			this.CHB_ProjektZawieraCzesc.TabIndex = 1;
			this.CHB_ProjektZawieraCzesc.Text = "projekt zawiera część opisową, rysunkową i obliczeniową";
			this.CHB_ProjektZawieraCzesc.UseVisualStyleBackColor = true;
			// 
			// CHB_PrzedstawionoOswiadczenie
			// 
			this.CHB_PrzedstawionoOswiadczenie.Location = new System.Drawing.Point(14, 20);
			this.CHB_PrzedstawionoOswiadczenie.Name = "CHB_PrzedstawionoOswiadczenie";
			this.CHB_PrzedstawionoOswiadczenie.Size = new System.Drawing.Size(713, 43);
			this.CHB_PrzedstawionoOswiadczenie.TabIndex = 0;
			this.CHB_PrzedstawionoOswiadczenie.Text = resources.GetString("CHB_PrzedstawionoOswiadczenie.Text");
			this.CHB_PrzedstawionoOswiadczenie.UseVisualStyleBackColor = true;
			// 
			// TP_Przegrody
			// 
			this.TP_Przegrody.Controls.Add(this.groupBox3);
			this.TP_Przegrody.Controls.Add(this.groupBox2);
			this.TP_Przegrody.Controls.Add(this.groupBox1);
			this.TP_Przegrody.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TP_Przegrody.Location = new System.Drawing.Point(4, 25);
			this.TP_Przegrody.Name = "TP_Przegrody";
			this.TP_Przegrody.Padding = new System.Windows.Forms.Padding(3);
			this.TP_Przegrody.Size = new System.Drawing.Size(735, 531);
			this.TP_Przegrody.TabIndex = 8;
			this.TP_Przegrody.Text = "? Przegrody";
			this.TP_Przegrody.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.L_UmaxPrzegrodyStropy);
			this.groupBox3.Controls.Add(this.LV_PrzegrodyStropy);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox3.Location = new System.Drawing.Point(8, 356);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(719, 169);
			this.groupBox3.TabIndex = 16;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Stropy nad piwnicami nieogrzewanymi i zamkniętymi przestrzeniami podpodłogowymi, podłogi na gruncie";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label11.Location = new System.Drawing.Point(6, 17);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(57, 13);
			this.label11.TabIndex = 13;
			this.label11.Text = "Umax =";
			// 
			// L_UmaxPrzegrodyStropy
			// 
			this.L_UmaxPrzegrodyStropy.AutoSize = true;
			this.L_UmaxPrzegrodyStropy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.L_UmaxPrzegrodyStropy.ForeColor = System.Drawing.Color.Blue;
			this.L_UmaxPrzegrodyStropy.Location = new System.Drawing.Point(69, 17);
			this.L_UmaxPrzegrodyStropy.Name = "L_UmaxPrzegrodyStropy";
			this.L_UmaxPrzegrodyStropy.Size = new System.Drawing.Size(39, 13);
			this.L_UmaxPrzegrodyStropy.TabIndex = 10;
			this.L_UmaxPrzegrodyStropy.Text = "?,???";
			// 
			// LV_PrzegrodyStropy
			// 
			this.LV_PrzegrodyStropy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader4,
			this.columnHeader6});
			this.LV_PrzegrodyStropy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LV_PrzegrodyStropy.FullRowSelect = true;
			this.LV_PrzegrodyStropy.GridLines = true;
			this.LV_PrzegrodyStropy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LV_PrzegrodyStropy.HideSelection = false;
			this.LV_PrzegrodyStropy.LabelWrap = false;
			this.LV_PrzegrodyStropy.Location = new System.Drawing.Point(9, 33);
			this.LV_PrzegrodyStropy.Name = "LV_PrzegrodyStropy";
			this.LV_PrzegrodyStropy.Size = new System.Drawing.Size(701, 130);
			this.LV_PrzegrodyStropy.SmallImageList = this.IL_Optymalizacja;
			this.LV_PrzegrodyStropy.TabIndex = 12;
			this.LV_PrzegrodyStropy.UseCompatibleStateImageBehavior = false;
			this.LV_PrzegrodyStropy.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Rodzaj";
			this.columnHeader4.Width = 590;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "U [W/(m²K)]";
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader6.Width = 90;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label12.Location = new System.Drawing.Point(114, 17);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(54, 13);
			this.label12.TabIndex = 11;
			this.label12.Text = "W/m²K";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.LV_PrzegrodyDachy);
			this.groupBox2.Controls.Add(this.L_UmaxPrzegrodyDachy);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox2.Location = new System.Drawing.Point(8, 181);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(719, 169);
			this.groupBox2.TabIndex = 15;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Dachy, stropodachy i stropy pod nieogrzewanymi poddaszami lub nad przejazdami";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label10.Location = new System.Drawing.Point(6, 17);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(57, 13);
			this.label10.TabIndex = 9;
			this.label10.Text = "Umax =";
			// 
			// LV_PrzegrodyDachy
			// 
			this.LV_PrzegrodyDachy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader3});
			this.LV_PrzegrodyDachy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LV_PrzegrodyDachy.FullRowSelect = true;
			this.LV_PrzegrodyDachy.GridLines = true;
			this.LV_PrzegrodyDachy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LV_PrzegrodyDachy.HideSelection = false;
			this.LV_PrzegrodyDachy.LabelWrap = false;
			this.LV_PrzegrodyDachy.Location = new System.Drawing.Point(9, 33);
			this.LV_PrzegrodyDachy.Name = "LV_PrzegrodyDachy";
			this.LV_PrzegrodyDachy.Size = new System.Drawing.Size(701, 130);
			this.LV_PrzegrodyDachy.SmallImageList = this.IL_Optymalizacja;
			this.LV_PrzegrodyDachy.TabIndex = 6;
			this.LV_PrzegrodyDachy.UseCompatibleStateImageBehavior = false;
			this.LV_PrzegrodyDachy.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Rodzaj";
			this.columnHeader1.Width = 590;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "U [W/(m²K)]";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader3.Width = 90;
			// 
			// L_UmaxPrzegrodyDachy
			// 
			this.L_UmaxPrzegrodyDachy.AutoSize = true;
			this.L_UmaxPrzegrodyDachy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.L_UmaxPrzegrodyDachy.ForeColor = System.Drawing.Color.Blue;
			this.L_UmaxPrzegrodyDachy.Location = new System.Drawing.Point(69, 17);
			this.L_UmaxPrzegrodyDachy.Name = "L_UmaxPrzegrodyDachy";
			this.L_UmaxPrzegrodyDachy.Size = new System.Drawing.Size(39, 13);
			this.L_UmaxPrzegrodyDachy.TabIndex = 4;
			this.L_UmaxPrzegrodyDachy.Text = "?,???";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label5.Location = new System.Drawing.Point(114, 17);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(54, 13);
			this.label5.TabIndex = 5;
			this.label5.Text = "W/m²K";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.LV_PrzegrodySciany);
			this.groupBox1.Controls.Add(this.L_UmaxPrzegrodySciany);
			this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox1.Location = new System.Drawing.Point(8, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(719, 169);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ściany zewnętrzne";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label9.Location = new System.Drawing.Point(6, 17);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(57, 13);
			this.label9.TabIndex = 8;
			this.label9.Text = "Umax =";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label4.Location = new System.Drawing.Point(114, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(54, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "W/m²K";
			// 
			// LV_PrzegrodySciany
			// 
			this.LV_PrzegrodySciany.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader82,
			this.columnHeader85});
			this.LV_PrzegrodySciany.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LV_PrzegrodySciany.FullRowSelect = true;
			this.LV_PrzegrodySciany.GridLines = true;
			this.LV_PrzegrodySciany.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LV_PrzegrodySciany.HideSelection = false;
			this.LV_PrzegrodySciany.LabelWrap = false;
			this.LV_PrzegrodySciany.Location = new System.Drawing.Point(9, 33);
			this.LV_PrzegrodySciany.Name = "LV_PrzegrodySciany";
			this.LV_PrzegrodySciany.Size = new System.Drawing.Size(701, 130);
			this.LV_PrzegrodySciany.SmallImageList = this.IL_Optymalizacja;
			this.LV_PrzegrodySciany.TabIndex = 2;
			this.LV_PrzegrodySciany.UseCompatibleStateImageBehavior = false;
			this.LV_PrzegrodySciany.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader82
			// 
			this.columnHeader82.Text = "Rodzaj";
			this.columnHeader82.Width = 590;
			// 
			// columnHeader85
			// 
			this.columnHeader85.Text = "U [W/(m²K)]";
			this.columnHeader85.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader85.Width = 90;
			// 
			// L_UmaxPrzegrodySciany
			// 
			this.L_UmaxPrzegrodySciany.AutoSize = true;
			this.L_UmaxPrzegrodySciany.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.L_UmaxPrzegrodySciany.ForeColor = System.Drawing.Color.Blue;
			this.L_UmaxPrzegrodySciany.Location = new System.Drawing.Point(69, 17);
			this.L_UmaxPrzegrodySciany.Name = "L_UmaxPrzegrodySciany";
			this.L_UmaxPrzegrodySciany.Size = new System.Drawing.Size(39, 13);
			this.L_UmaxPrzegrodySciany.TabIndex = 1;
			this.L_UmaxPrzegrodySciany.Text = "?,???";
			// 
			// TP_Stolarka
			// 
			this.TP_Stolarka.Controls.Add(this.groupBox5);
			this.TP_Stolarka.Controls.Add(this.groupBox4);
			this.TP_Stolarka.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TP_Stolarka.Location = new System.Drawing.Point(4, 25);
			this.TP_Stolarka.Name = "TP_Stolarka";
			this.TP_Stolarka.Padding = new System.Windows.Forms.Padding(3);
			this.TP_Stolarka.Size = new System.Drawing.Size(735, 531);
			this.TP_Stolarka.TabIndex = 9;
			this.TP_Stolarka.Text = "? Stolarka";
			this.TP_Stolarka.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.LV_Drzwi);
			this.groupBox5.Controls.Add(this.L_UmaxDrzwi);
			this.groupBox5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox5.Location = new System.Drawing.Point(8, 268);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(719, 256);
			this.groupBox5.TabIndex = 16;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Drzwi zewnętrzne, garażowe";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label14.Location = new System.Drawing.Point(6, 17);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(57, 13);
			this.label14.TabIndex = 8;
			this.label14.Text = "Umax =";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label15.Location = new System.Drawing.Point(114, 17);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(54, 13);
			this.label15.TabIndex = 2;
			this.label15.Text = "W/m²K";
			// 
			// LV_Drzwi
			// 
			this.LV_Drzwi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader7,
			this.columnHeader10});
			this.LV_Drzwi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LV_Drzwi.FullRowSelect = true;
			this.LV_Drzwi.GridLines = true;
			this.LV_Drzwi.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LV_Drzwi.HideSelection = false;
			this.LV_Drzwi.LabelWrap = false;
			this.LV_Drzwi.Location = new System.Drawing.Point(9, 33);
			this.LV_Drzwi.Name = "LV_Drzwi";
			this.LV_Drzwi.ShowItemToolTips = true;
			this.LV_Drzwi.Size = new System.Drawing.Size(701, 217);
			this.LV_Drzwi.SmallImageList = this.IL_Optymalizacja;
			this.LV_Drzwi.TabIndex = 2;
			this.LV_Drzwi.UseCompatibleStateImageBehavior = false;
			this.LV_Drzwi.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Nazwa";
			this.columnHeader7.Width = 590;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "U [W/(m²K)]";
			this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader10.Width = 90;
			// 
			// L_UmaxDrzwi
			// 
			this.L_UmaxDrzwi.AutoSize = true;
			this.L_UmaxDrzwi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.L_UmaxDrzwi.ForeColor = System.Drawing.Color.Blue;
			this.L_UmaxDrzwi.Location = new System.Drawing.Point(69, 17);
			this.L_UmaxDrzwi.Name = "L_UmaxDrzwi";
			this.L_UmaxDrzwi.Size = new System.Drawing.Size(39, 13);
			this.L_UmaxDrzwi.TabIndex = 1;
			this.L_UmaxDrzwi.Text = "?,???";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label2);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.LV_Okna);
			this.groupBox4.Controls.Add(this.L_UmaxOkien);
			this.groupBox4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox4.Location = new System.Drawing.Point(8, 6);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(719, 256);
			this.groupBox4.TabIndex = 15;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Okna, okna połaciowe, drzwi balkonowe i powierzchnie przezroczyste nieotwieralne";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new System.Drawing.Point(6, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Umax =";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label7.Location = new System.Drawing.Point(114, 17);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(54, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "W/m²K";
			// 
			// LV_Okna
			// 
			this.LV_Okna.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader8,
			this.columnHeader9});
			this.LV_Okna.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LV_Okna.FullRowSelect = true;
			this.LV_Okna.GridLines = true;
			this.LV_Okna.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LV_Okna.HideSelection = false;
			this.LV_Okna.LabelWrap = false;
			this.LV_Okna.Location = new System.Drawing.Point(9, 33);
			this.LV_Okna.Name = "LV_Okna";
			this.LV_Okna.ShowItemToolTips = true;
			this.LV_Okna.Size = new System.Drawing.Size(701, 217);
			this.LV_Okna.SmallImageList = this.IL_Optymalizacja;
			this.LV_Okna.TabIndex = 2;
			this.LV_Okna.UseCompatibleStateImageBehavior = false;
			this.LV_Okna.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Nazwa";
			this.columnHeader8.Width = 590;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "U [W/(m²K)]";
			this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader9.Width = 90;
			// 
			// L_UmaxOkien
			// 
			this.L_UmaxOkien.AutoSize = true;
			this.L_UmaxOkien.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.L_UmaxOkien.ForeColor = System.Drawing.Color.Blue;
			this.L_UmaxOkien.Location = new System.Drawing.Point(69, 17);
			this.L_UmaxOkien.Name = "L_UmaxOkien";
			this.L_UmaxOkien.Size = new System.Drawing.Size(39, 13);
			this.L_UmaxOkien.TabIndex = 1;
			this.L_UmaxOkien.Text = "?,???";
			// 
			// TP_Mostki
			// 
			this.TP_Mostki.Controls.Add(this.groupBox7);
			this.TP_Mostki.Controls.Add(this.groupBox6);
			this.TP_Mostki.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TP_Mostki.Location = new System.Drawing.Point(4, 25);
			this.TP_Mostki.Name = "TP_Mostki";
			this.TP_Mostki.Padding = new System.Windows.Forms.Padding(3);
			this.TP_Mostki.Size = new System.Drawing.Size(735, 531);
			this.TP_Mostki.TabIndex = 10;
			this.TP_Mostki.Text = "? Mostki";
			this.TP_Mostki.UseVisualStyleBackColor = true;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label8);
			this.groupBox7.Controls.Add(this.label13);
			this.groupBox7.Controls.Add(this.LV_MostkiInne);
			this.groupBox7.Controls.Add(this.L_PsiMaxInne);
			this.groupBox7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox7.Location = new System.Drawing.Point(8, 268);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(719, 256);
			this.groupBox7.TabIndex = 17;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Pozostałe";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label8.Location = new System.Drawing.Point(6, 17);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(58, 13);
			this.label8.TabIndex = 8;
			this.label8.Text = "Ψmax =";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label13.Location = new System.Drawing.Point(115, 17);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(47, 13);
			this.label13.TabIndex = 2;
			this.label13.Text = "W/mK";
			// 
			// LV_MostkiInne
			// 
			this.LV_MostkiInne.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader11,
			this.columnHeader12});
			this.LV_MostkiInne.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LV_MostkiInne.FullRowSelect = true;
			this.LV_MostkiInne.GridLines = true;
			this.LV_MostkiInne.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LV_MostkiInne.HideSelection = false;
			this.LV_MostkiInne.LabelWrap = false;
			this.LV_MostkiInne.Location = new System.Drawing.Point(9, 33);
			this.LV_MostkiInne.Name = "LV_MostkiInne";
			this.LV_MostkiInne.ShowItemToolTips = true;
			this.LV_MostkiInne.Size = new System.Drawing.Size(701, 217);
			this.LV_MostkiInne.SmallImageList = this.IL_Optymalizacja;
			this.LV_MostkiInne.TabIndex = 2;
			this.LV_MostkiInne.UseCompatibleStateImageBehavior = false;
			this.LV_MostkiInne.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Grupa";
			this.columnHeader11.Width = 590;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Ψ [W/(mK)]";
			this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader12.Width = 90;
			// 
			// L_PsiMaxInne
			// 
			this.L_PsiMaxInne.AutoSize = true;
			this.L_PsiMaxInne.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.L_PsiMaxInne.ForeColor = System.Drawing.Color.Blue;
			this.L_PsiMaxInne.Location = new System.Drawing.Point(70, 17);
			this.L_PsiMaxInne.Name = "L_PsiMaxInne";
			this.L_PsiMaxInne.Size = new System.Drawing.Size(39, 13);
			this.L_PsiMaxInne.TabIndex = 1;
			this.L_PsiMaxInne.Text = "?,???";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label3);
			this.groupBox6.Controls.Add(this.label6);
			this.groupBox6.Controls.Add(this.LV_MostkiBalkonowe);
			this.groupBox6.Controls.Add(this.L_PsiMaxBalkony);
			this.groupBox6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox6.Location = new System.Drawing.Point(8, 6);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(719, 256);
			this.groupBox6.TabIndex = 16;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Płyty balkonowe";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label3.Location = new System.Drawing.Point(6, 17);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(58, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Ψmax =";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label6.Location = new System.Drawing.Point(115, 17);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(47, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "W/mK";
			// 
			// LV_MostkiBalkonowe
			// 
			this.LV_MostkiBalkonowe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader2,
			this.columnHeader5});
			this.LV_MostkiBalkonowe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LV_MostkiBalkonowe.FullRowSelect = true;
			this.LV_MostkiBalkonowe.GridLines = true;
			this.LV_MostkiBalkonowe.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LV_MostkiBalkonowe.HideSelection = false;
			this.LV_MostkiBalkonowe.LabelWrap = false;
			this.LV_MostkiBalkonowe.Location = new System.Drawing.Point(9, 33);
			this.LV_MostkiBalkonowe.Name = "LV_MostkiBalkonowe";
			this.LV_MostkiBalkonowe.ShowItemToolTips = true;
			this.LV_MostkiBalkonowe.Size = new System.Drawing.Size(701, 217);
			this.LV_MostkiBalkonowe.SmallImageList = this.IL_Optymalizacja;
			this.LV_MostkiBalkonowe.TabIndex = 2;
			this.LV_MostkiBalkonowe.UseCompatibleStateImageBehavior = false;
			this.LV_MostkiBalkonowe.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Grupa";
			this.columnHeader2.Width = 590;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Ψ [W/(mK)]";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader5.Width = 90;
			// 
			// L_PsiMaxBalkony
			// 
			this.L_PsiMaxBalkony.AutoSize = true;
			this.L_PsiMaxBalkony.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.L_PsiMaxBalkony.ForeColor = System.Drawing.Color.Blue;
			this.L_PsiMaxBalkony.Location = new System.Drawing.Point(70, 17);
			this.L_PsiMaxBalkony.Name = "L_PsiMaxBalkony";
			this.L_PsiMaxBalkony.Size = new System.Drawing.Size(39, 13);
			this.L_PsiMaxBalkony.TabIndex = 1;
			this.L_PsiMaxBalkony.Text = "?,???";
			// 
			// TP_Wentylacja
			// 
			this.TP_Wentylacja.Controls.Add(this.panel2);
			this.TP_Wentylacja.Controls.Add(this.panel1);
			this.TP_Wentylacja.Controls.Add(this.L_WentAutomatykaWymog);
			this.TP_Wentylacja.Controls.Add(this.CHB_WentAutomatyka);
			this.TP_Wentylacja.Controls.Add(this.label30);
			this.TP_Wentylacja.Controls.Add(this.L_WentGruboscIzolacjiMin);
			this.TP_Wentylacja.Controls.Add(this.TB_WentGruboscIzolacji);
			this.TP_Wentylacja.Controls.Add(this.label32);
			this.TP_Wentylacja.Controls.Add(this.label27);
			this.TP_Wentylacja.Controls.Add(this.L_WentWspNakladuMax);
			this.TP_Wentylacja.Controls.Add(this.TB_WentWspNakladu);
			this.TP_Wentylacja.Controls.Add(this.label29);
			this.TP_Wentylacja.Controls.Add(this.label26);
			this.TP_Wentylacja.Controls.Add(this.L_WentWspPoboruMocyMax);
			this.TP_Wentylacja.Controls.Add(this.TB_WentWspPoboruMocy);
			this.TP_Wentylacja.Controls.Add(this.label24);
			this.TP_Wentylacja.Controls.Add(this.L_WentKlasaSprawnosciMin);
			this.TP_Wentylacja.Controls.Add(this.CB_WentKlasaSprawnosci);
			this.TP_Wentylacja.Controls.Add(this.label22);
			this.TP_Wentylacja.Controls.Add(this.groupBox8);
			this.TP_Wentylacja.Controls.Add(this.label19);
			this.TP_Wentylacja.Controls.Add(this.L_n50max);
			this.TP_Wentylacja.Controls.Add(this.L_n50);
			this.TP_Wentylacja.Controls.Add(this.label16);
			this.TP_Wentylacja.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TP_Wentylacja.Location = new System.Drawing.Point(4, 25);
			this.TP_Wentylacja.Name = "TP_Wentylacja";
			this.TP_Wentylacja.Padding = new System.Windows.Forms.Padding(3);
			this.TP_Wentylacja.Size = new System.Drawing.Size(735, 531);
			this.TP_Wentylacja.TabIndex = 11;
			this.TP_Wentylacja.Text = "? Wentylacja";
			this.TP_Wentylacja.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.label21);
			this.panel2.Location = new System.Drawing.Point(439, 16);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(75, 21);
			this.panel2.TabIndex = 36;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label21.Location = new System.Drawing.Point(9, 3);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(55, 13);
			this.label21.TabIndex = 5;
			this.label21.Text = "WYMÓG";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.label20);
			this.panel1.Location = new System.Drawing.Point(358, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(75, 21);
			this.panel1.TabIndex = 35;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label20.Location = new System.Drawing.Point(2, 3);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(69, 13);
			this.label20.TabIndex = 4;
			this.label20.Text = "WARTOŚĆ";
			// 
			// CHB_WentAutomatyka
			// 
			this.CHB_WentAutomatyka.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CHB_WentAutomatyka.Location = new System.Drawing.Point(13, 178);
			this.CHB_WentAutomatyka.Name = "CHB_WentAutomatyka";
			this.CHB_WentAutomatyka.Size = new System.Drawing.Size(359, 56);
			this.CHB_WentAutomatyka.TabIndex = 5;
			this.CHB_WentAutomatyka.Text = "Automatyka sterująca, umożliwiająca współpracę z ISD (Infrastruktura Sieci Domowych) w zakresie 60/100/150% wydajności, wyłączenia/włączenia centrali oraz przejścia w tryb letni, sterowanie czasowe:";
			this.CHB_WentAutomatyka.UseVisualStyleBackColor = true;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(520, 154);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(24, 13);
			this.label30.TabIndex = 32;
			this.label30.Text = "cm";
			// 
			// TB_WentGruboscIzolacji
			// 
			this.TB_WentGruboscIzolacji.Location = new System.Drawing.Point(358, 151);
			this.TB_WentGruboscIzolacji.Name = "TB_WentGruboscIzolacji";
			this.TB_WentGruboscIzolacji.Size = new System.Drawing.Size(75, 21);
			this.TB_WentGruboscIzolacji.TabIndex = 4;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(14, 154);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(170, 13);
			this.label32.TabIndex = 29;
			this.label32.Text = "Grubość izolacji przewodów:";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(520, 127);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(47, 13);
			this.label27.TabIndex = 28;
			this.label27.Text = "Wh/m³";
			// 
			// TB_WentWspNakladu
			// 
			this.TB_WentWspNakladu.Location = new System.Drawing.Point(358, 124);
			this.TB_WentWspNakladu.Name = "TB_WentWspNakladu";
			this.TB_WentWspNakladu.Size = new System.Drawing.Size(75, 21);
			this.TB_WentWspNakladu.TabIndex = 3;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(14, 127);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(255, 13);
			this.label29.TabIndex = 25;
			this.label29.Text = "Współczynnik nakładu energii elektrycznej:";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(520, 100);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(62, 13);
			this.label26.TabIndex = 24;
			this.label26.Text = "W/(m³/h)";
			// 
			// TB_WentWspPoboruMocy
			// 
			this.TB_WentWspPoboruMocy.Location = new System.Drawing.Point(358, 97);
			this.TB_WentWspPoboruMocy.Name = "TB_WentWspPoboruMocy";
			this.TB_WentWspPoboruMocy.Size = new System.Drawing.Size(75, 21);
			this.TB_WentWspPoboruMocy.TabIndex = 2;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(14, 100);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(242, 13);
			this.label24.TabIndex = 21;
			this.label24.Text = "Współczynnik poboru mocy elektrycznej:";
			// 
			// CB_WentKlasaSprawnosci
			// 
			this.CB_WentKlasaSprawnosci.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_WentKlasaSprawnosci.FormattingEnabled = true;
			this.CB_WentKlasaSprawnosci.Items.AddRange(new object[] {
			"",
			"IE3",
			"IE2",
			"IE1"});
			this.CB_WentKlasaSprawnosci.Location = new System.Drawing.Point(358, 70);
			this.CB_WentKlasaSprawnosci.Name = "CB_WentKlasaSprawnosci";
			this.CB_WentKlasaSprawnosci.Size = new System.Drawing.Size(75, 21);
			this.CB_WentKlasaSprawnosci.TabIndex = 1;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(14, 73);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(338, 13);
			this.label22.TabIndex = 18;
			this.label22.Text = "Klasa sprawności zastosowanych napędów elektrycznych:";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.LV_Wentylacja);
			this.groupBox8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox8.Location = new System.Drawing.Point(8, 240);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(719, 285);
			this.groupBox8.TabIndex = 6;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Odzysk ciepła";
			// 
			// LV_Wentylacja
			// 
			this.LV_Wentylacja.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader13,
			this.columnHeader14,
			this.columnHeader16,
			this.columnHeader15});
			this.LV_Wentylacja.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LV_Wentylacja.FullRowSelect = true;
			this.LV_Wentylacja.GridLines = true;
			this.LV_Wentylacja.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LV_Wentylacja.HideSelection = false;
			this.LV_Wentylacja.LabelWrap = false;
			this.LV_Wentylacja.Location = new System.Drawing.Point(9, 20);
			this.LV_Wentylacja.Name = "LV_Wentylacja";
			this.LV_Wentylacja.ShowItemToolTips = true;
			this.LV_Wentylacja.Size = new System.Drawing.Size(701, 259);
			this.LV_Wentylacja.SmallImageList = this.IL_Optymalizacja;
			this.LV_Wentylacja.TabIndex = 2;
			this.LV_Wentylacja.UseCompatibleStateImageBehavior = false;
			this.LV_Wentylacja.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "Rodzaj wentylacji";
			this.columnHeader13.Width = 380;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "ηGWC [%]";
			this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader14.Width = 100;
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "ηWYW [%]";
			this.columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader16.Width = 100;
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "ηWYWmin [%]";
			this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader15.Width = 100;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(520, 46);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(26, 13);
			this.label19.TabIndex = 3;
			this.label19.Text = "1/h";
			// 
			// L_n50max
			// 
			this.L_n50max.AutoSize = true;
			this.L_n50max.ForeColor = System.Drawing.Color.Blue;
			this.L_n50max.Location = new System.Drawing.Point(465, 46);
			this.L_n50max.Name = "L_n50max";
			this.L_n50max.Size = new System.Drawing.Size(23, 13);
			this.L_n50max.TabIndex = 2;
			this.L_n50max.Text = "?,?";
			// 
			// L_n50
			// 
			this.L_n50.AutoSize = true;
			this.L_n50.Location = new System.Drawing.Point(355, 46);
			this.L_n50.Name = "L_n50";
			this.L_n50.Size = new System.Drawing.Size(23, 13);
			this.L_n50.TabIndex = 1;
			this.L_n50.Text = "?,?";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(14, 46);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(218, 13);
			this.label16.TabIndex = 0;
			this.label16.Text = "Szczelność powietrzna budynku n50:";
			// 
			// TP_CO
			// 
			this.TP_CO.Controls.Add(this.L_COklasaEfektywnosciMin);
			this.TP_CO.Controls.Add(this.CB_COklasaEfektywnosci);
			this.TP_CO.Controls.Add(this.label41);
			this.TP_CO.Controls.Add(this.panel3);
			this.TP_CO.Controls.Add(this.panel4);
			this.TP_CO.Controls.Add(this.L_COautomatykaWymog);
			this.TP_CO.Controls.Add(this.CHB_COautomatyka);
			this.TP_CO.Controls.Add(this.label37);
			this.TP_CO.Controls.Add(this.L_COgruboscIzolacjiMin);
			this.TP_CO.Controls.Add(this.TB_COgruboscIzolacji);
			this.TP_CO.Controls.Add(this.label39);
			this.TP_CO.Controls.Add(this.L_COklasaSprawnosciMin);
			this.TP_CO.Controls.Add(this.CB_COklasaSprawnosci);
			this.TP_CO.Controls.Add(this.label47);
			this.TP_CO.Controls.Add(this.groupBox9);
			this.TP_CO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TP_CO.Location = new System.Drawing.Point(4, 25);
			this.TP_CO.Name = "TP_CO";
			this.TP_CO.Padding = new System.Windows.Forms.Padding(3);
			this.TP_CO.Size = new System.Drawing.Size(735, 531);
			this.TP_CO.TabIndex = 12;
			this.TP_CO.Text = "? C.O.";
			this.TP_CO.UseVisualStyleBackColor = true;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(14, 100);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(242, 13);
			this.label41.TabIndex = 60;
			this.label41.Text = "Klasa efektywności energetycznej pomp:";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.label34);
			this.panel3.Location = new System.Drawing.Point(439, 16);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(75, 21);
			this.panel3.TabIndex = 59;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label34.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label34.Location = new System.Drawing.Point(9, 3);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(55, 13);
			this.label34.TabIndex = 5;
			this.label34.Text = "WYMÓG";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.label35);
			this.panel4.Location = new System.Drawing.Point(358, 16);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(75, 21);
			this.panel4.TabIndex = 58;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.BackColor = System.Drawing.Color.Transparent;
			this.label35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label35.Location = new System.Drawing.Point(2, 3);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(69, 13);
			this.label35.TabIndex = 4;
			this.label35.Text = "WARTOŚĆ";
			// 
			// CHB_COautomatyka
			// 
			this.CHB_COautomatyka.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CHB_COautomatyka.Location = new System.Drawing.Point(13, 124);
			this.CHB_COautomatyka.Name = "CHB_COautomatyka";
			this.CHB_COautomatyka.Size = new System.Drawing.Size(359, 43);
			this.CHB_COautomatyka.TabIndex = 4;
			this.CHB_COautomatyka.Text = "Wyposażenie instalacji w automatykę pogodową i urządzenie umożliwiające regulację temperatury w pomieszczeniach:";
			this.CHB_COautomatyka.UseVisualStyleBackColor = true;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(522, 46);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(29, 13);
			this.label37.TabIndex = 55;
			this.label37.Text = "mm";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(14, 46);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(281, 13);
			this.label39.TabIndex = 52;
			this.label39.Text = "Grubość izolacji cieplnej rurociągów i armatury:";
			// 
			// CB_COklasaSprawnosci
			// 
			this.CB_COklasaSprawnosci.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_COklasaSprawnosci.FormattingEnabled = true;
			this.CB_COklasaSprawnosci.Items.AddRange(new object[] {
			"",
			"IE3",
			"IE2",
			"IE1"});
			this.CB_COklasaSprawnosci.Location = new System.Drawing.Point(358, 70);
			this.CB_COklasaSprawnosci.Name = "CB_COklasaSprawnosci";
			this.CB_COklasaSprawnosci.Size = new System.Drawing.Size(75, 21);
			this.CB_COklasaSprawnosci.TabIndex = 2;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(14, 73);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(338, 13);
			this.label47.TabIndex = 41;
			this.label47.Text = "Klasa sprawności zastosowanych napędów elektrycznych:";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.LV_ZrodlaCOwent);
			this.groupBox9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox9.Location = new System.Drawing.Point(8, 173);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(719, 352);
			this.groupBox9.TabIndex = 5;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Sprawności źródeł ciepła na c.o. i wentylację";
			// 
			// LV_ZrodlaCOwent
			// 
			this.LV_ZrodlaCOwent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader17,
			this.columnHeader18,
			this.columnHeader19,
			this.columnHeader20,
			this.columnHeader23});
			this.LV_ZrodlaCOwent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LV_ZrodlaCOwent.FullRowSelect = true;
			this.LV_ZrodlaCOwent.GridLines = true;
			this.LV_ZrodlaCOwent.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LV_ZrodlaCOwent.HideSelection = false;
			this.LV_ZrodlaCOwent.LabelWrap = false;
			this.LV_ZrodlaCOwent.Location = new System.Drawing.Point(9, 20);
			this.LV_ZrodlaCOwent.Name = "LV_ZrodlaCOwent";
			this.LV_ZrodlaCOwent.ShowItemToolTips = true;
			this.LV_ZrodlaCOwent.Size = new System.Drawing.Size(701, 326);
			this.LV_ZrodlaCOwent.SmallImageList = this.IL_Optymalizacja;
			this.LV_ZrodlaCOwent.TabIndex = 2;
			this.LV_ZrodlaCOwent.UseCompatibleStateImageBehavior = false;
			this.LV_ZrodlaCOwent.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader17
			// 
			this.columnHeader17.Text = "Rodzaj paliwa";
			this.columnHeader17.Width = 200;
			// 
			// columnHeader18
			// 
			this.columnHeader18.Text = "ηW [%]";
			this.columnHeader18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader18.Width = 65;
			// 
			// columnHeader19
			// 
			this.columnHeader19.Text = "ηWmin [%]";
			this.columnHeader19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader19.Width = 90;
			// 
			// columnHeader20
			// 
			this.columnHeader20.Text = "ηA*T*RiW  [%]";
			this.columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader20.Width = 162;
			// 
			// columnHeader23
			// 
			this.columnHeader23.Text = "ηA*T*RiWmin [%]";
			this.columnHeader23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader23.Width = 163;
			// 
			// TP_CWU
			// 
			this.TP_CWU.Controls.Add(this.L_CWUklasaEfektywnosciMin);
			this.TP_CWU.Controls.Add(this.CB_CWUklasaEfektywnosci);
			this.TP_CWU.Controls.Add(this.label43);
			this.TP_CWU.Controls.Add(this.panel5);
			this.TP_CWU.Controls.Add(this.panel6);
			this.TP_CWU.Controls.Add(this.L_CWUautomatykaWymog);
			this.TP_CWU.Controls.Add(this.CHB_CWUautomatyka);
			this.TP_CWU.Controls.Add(this.label49);
			this.TP_CWU.Controls.Add(this.L_CWUgruboscIzolacjiMin);
			this.TP_CWU.Controls.Add(this.TB_CWUgruboscIzolacji);
			this.TP_CWU.Controls.Add(this.label51);
			this.TP_CWU.Controls.Add(this.L_CWUklasaSprawnosciMin);
			this.TP_CWU.Controls.Add(this.CB_CWUklasaSprawnosci);
			this.TP_CWU.Controls.Add(this.label53);
			this.TP_CWU.Controls.Add(this.groupBox10);
			this.TP_CWU.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TP_CWU.Location = new System.Drawing.Point(4, 25);
			this.TP_CWU.Name = "TP_CWU";
			this.TP_CWU.Padding = new System.Windows.Forms.Padding(3);
			this.TP_CWU.Size = new System.Drawing.Size(735, 531);
			this.TP_CWU.TabIndex = 13;
			this.TP_CWU.Text = "? C.W.U.";
			this.TP_CWU.UseVisualStyleBackColor = true;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(14, 100);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(242, 13);
			this.label43.TabIndex = 74;
			this.label43.Text = "Klasa efektywności energetycznej pomp:";
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.label44);
			this.panel5.Location = new System.Drawing.Point(439, 16);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(75, 21);
			this.panel5.TabIndex = 73;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label44.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label44.Location = new System.Drawing.Point(9, 3);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(55, 13);
			this.label44.TabIndex = 5;
			this.label44.Text = "WYMÓG";
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.label45);
			this.panel6.Location = new System.Drawing.Point(358, 16);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(75, 21);
			this.panel6.TabIndex = 72;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.BackColor = System.Drawing.Color.Transparent;
			this.label45.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label45.Location = new System.Drawing.Point(2, 3);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(69, 13);
			this.label45.TabIndex = 4;
			this.label45.Text = "WARTOŚĆ";
			// 
			// CHB_CWUautomatyka
			// 
			this.CHB_CWUautomatyka.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CHB_CWUautomatyka.Location = new System.Drawing.Point(13, 124);
			this.CHB_CWUautomatyka.Name = "CHB_CWUautomatyka";
			this.CHB_CWUautomatyka.Size = new System.Drawing.Size(359, 43);
			this.CHB_CWUautomatyka.TabIndex = 4;
			this.CHB_CWUautomatyka.Text = "Wyposażenie instalacji w armaturę regulacyjną i systemy elektronicznego sterowania pracą obiegów cyrkulacyjnych:";
			this.CHB_CWUautomatyka.UseVisualStyleBackColor = true;
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(522, 46);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(29, 13);
			this.label49.TabIndex = 69;
			this.label49.Text = "mm";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(14, 46);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(281, 13);
			this.label51.TabIndex = 66;
			this.label51.Text = "Grubość izolacji cieplnej rurociągów i armatury:";
			// 
			// CB_CWUklasaSprawnosci
			// 
			this.CB_CWUklasaSprawnosci.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_CWUklasaSprawnosci.FormattingEnabled = true;
			this.CB_CWUklasaSprawnosci.Items.AddRange(new object[] {
			"",
			"IE3",
			"IE2",
			"IE1"});
			this.CB_CWUklasaSprawnosci.Location = new System.Drawing.Point(358, 70);
			this.CB_CWUklasaSprawnosci.Name = "CB_CWUklasaSprawnosci";
			this.CB_CWUklasaSprawnosci.Size = new System.Drawing.Size(75, 21);
			this.CB_CWUklasaSprawnosci.TabIndex = 2;
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(14, 73);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(338, 13);
			this.label53.TabIndex = 63;
			this.label53.Text = "Klasa sprawności zastosowanych napędów elektrycznych:";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.LV_ZrodlaCWU);
			this.groupBox10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox10.Location = new System.Drawing.Point(8, 173);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(719, 352);
			this.groupBox10.TabIndex = 5;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Sprawności źródeł ciepła na c.w.u.";
			// 
			// LV_ZrodlaCWU
			// 
			this.LV_ZrodlaCWU.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader24,
			this.columnHeader25,
			this.columnHeader26,
			this.columnHeader27,
			this.columnHeader28});
			this.LV_ZrodlaCWU.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LV_ZrodlaCWU.FullRowSelect = true;
			this.LV_ZrodlaCWU.GridLines = true;
			this.LV_ZrodlaCWU.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LV_ZrodlaCWU.HideSelection = false;
			this.LV_ZrodlaCWU.LabelWrap = false;
			this.LV_ZrodlaCWU.Location = new System.Drawing.Point(9, 20);
			this.LV_ZrodlaCWU.Name = "LV_ZrodlaCWU";
			this.LV_ZrodlaCWU.ShowItemToolTips = true;
			this.LV_ZrodlaCWU.Size = new System.Drawing.Size(701, 326);
			this.LV_ZrodlaCWU.SmallImageList = this.IL_Optymalizacja;
			this.LV_ZrodlaCWU.TabIndex = 2;
			this.LV_ZrodlaCWU.UseCompatibleStateImageBehavior = false;
			this.LV_ZrodlaCWU.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader24
			// 
			this.columnHeader24.Text = "Rodzaj paliwa";
			this.columnHeader24.Width = 395;
			// 
			// columnHeader25
			// 
			this.columnHeader25.Text = "ηW [%]";
			this.columnHeader25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader25.Width = 65;
			// 
			// columnHeader26
			// 
			this.columnHeader26.Text = "ηWmin [%]";
			this.columnHeader26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader26.Width = 90;
			// 
			// columnHeader27
			// 
			this.columnHeader27.Text = "ηA [%]";
			this.columnHeader27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader27.Width = 65;
			// 
			// columnHeader28
			// 
			this.columnHeader28.Text = "ηT [%]";
			this.columnHeader28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader28.Width = 65;
			// 
			// FormularzNFOS
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.B_Anuluj;
			this.ClientSize = new System.Drawing.Size(743, 619);
			this.Controls.Add(this.TC);
			this.Controls.Add(this.P_OKanuluj);
			this.Controls.Add(this.SS_PasekStatusu);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.HP.SetHelpKeyword(this, "html\\14_nfosigw.mht");
			this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormularzNFOS";
			this.HP.SetShowHelp(this, true);
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormularzNFOS_Paint);
			this.Resize += new System.EventHandler(this.FormularzNFOS_Resize);
			this.SS_PasekStatusu.ResumeLayout(false);
			this.SS_PasekStatusu.PerformLayout();
			this.P_OKanuluj.ResumeLayout(false);
			this.TC.ResumeLayout(false);
			this.TP_ProjektBudowlany.ResumeLayout(false);
			this.TP_ProjektBudowlany.PerformLayout();
			this.TP_Przegrody.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.TP_Stolarka.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.TP_Mostki.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.TP_Wentylacja.ResumeLayout(false);
			this.TP_Wentylacja.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.TP_CO.ResumeLayout(false);
			this.TP_CO.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.TP_CWU.ResumeLayout(false);
			this.TP_CWU.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.HelpProvider HP;
		private System.Windows.Forms.StatusStrip SS_PasekStatusu;
		private System.Windows.Forms.ToolStripStatusLabel TSSL;
		private System.Windows.Forms.Panel P_OKanuluj;
		private System.Windows.Forms.ToolTip TT;
		internal System.Windows.Forms.Button B_OK;
		internal System.Windows.Forms.Button B_Anuluj;
		private System.Windows.Forms.TabControl TC;
		private System.Windows.Forms.ImageList IL_Optymalizacja;
		internal System.Windows.Forms.Button B_ListaSprawdzajaca;
		private System.Windows.Forms.TabPage TP_ProjektBudowlany;
		private System.Windows.Forms.TabPage TP_Przegrody;
		internal System.Windows.Forms.ListView LV_PrzegrodySciany;
		private System.Windows.Forms.ColumnHeader columnHeader82;
		private System.Windows.Forms.ColumnHeader columnHeader85;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label L_UmaxPrzegrodySciany;
		private System.Windows.Forms.Label label5;
		internal System.Windows.Forms.ListView LV_PrzegrodyDachy;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label L_UmaxPrzegrodyDachy;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		internal System.Windows.Forms.ListView LV_PrzegrodyStropy;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Label L_UmaxPrzegrodyStropy;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TabPage TP_Stolarka;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label7;
		internal System.Windows.Forms.ListView LV_Okna;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.Label L_UmaxOkien;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		internal System.Windows.Forms.ListView LV_Drzwi;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.Label L_UmaxDrzwi;
		private System.Windows.Forms.TabPage TP_Mostki;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		internal System.Windows.Forms.ListView LV_MostkiBalkonowe;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.Label L_PsiMaxBalkony;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label13;
		internal System.Windows.Forms.ListView LV_MostkiInne;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.Label L_PsiMaxInne;
		private System.Windows.Forms.TabPage TP_Wentylacja;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label L_n50;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.GroupBox groupBox8;
		internal System.Windows.Forms.ListView LV_Wentylacja;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ColumnHeader columnHeader15;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TabPage TP_CO;
		private System.Windows.Forms.TabPage TP_CWU;
		private System.Windows.Forms.GroupBox groupBox9;
		internal System.Windows.Forms.ListView LV_ZrodlaCOwent;
		private System.Windows.Forms.ColumnHeader columnHeader17;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		private System.Windows.Forms.ColumnHeader columnHeader19;
		private System.Windows.Forms.ColumnHeader columnHeader20;
		private System.Windows.Forms.ColumnHeader columnHeader23;
		private System.Windows.Forms.GroupBox groupBox10;
		internal System.Windows.Forms.ListView LV_ZrodlaCWU;
		private System.Windows.Forms.ColumnHeader columnHeader24;
		private System.Windows.Forms.ColumnHeader columnHeader25;
		private System.Windows.Forms.ColumnHeader columnHeader26;
		private System.Windows.Forms.ColumnHeader columnHeader27;
		private System.Windows.Forms.ColumnHeader columnHeader28;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label53;
		internal System.Windows.Forms.CheckBox CHB_PrzedstawionoOswiadczenie;
		internal System.Windows.Forms.Label label1;
		internal System.Windows.Forms.CheckBox CHB_ProjektZawieraCzesc;
		internal System.Windows.Forms.CheckBox CHB_ObliczenZapotrzebowaniaNaCieplo;
		internal System.Windows.Forms.CheckBox CHB_ObliczeniaZostalyUdokumentowane;
		internal System.Windows.Forms.CheckBox CHB_InnychUrzadzen;
		internal System.Windows.Forms.CheckBox CHB_InstalacjiKolektorow;
		internal System.Windows.Forms.CheckBox CHB_Pomp;
		internal System.Windows.Forms.CheckBox CHB_NapedowIsilnikow;
		internal System.Windows.Forms.CheckBox CHB_ElementowGrzejnych;
		internal System.Windows.Forms.CheckBox CHB_UrzadzenGrzewczych;
		internal System.Windows.Forms.CheckBox CHB_ObliczeniaInstalacji;
		internal System.Windows.Forms.CheckBox CHB_ObliczeniaMostkow;
		internal System.Windows.Forms.TextBox TB_WentWspPoboruMocy;
		internal System.Windows.Forms.ComboBox CB_WentKlasaSprawnosci;
		internal System.Windows.Forms.CheckBox CHB_WentAutomatyka;
		internal System.Windows.Forms.TextBox TB_WentGruboscIzolacji;
		internal System.Windows.Forms.TextBox TB_WentWspNakladu;
		internal System.Windows.Forms.CheckBox CHB_COautomatyka;
		internal System.Windows.Forms.TextBox TB_COgruboscIzolacji;
		internal System.Windows.Forms.ComboBox CB_COklasaSprawnosci;
		internal System.Windows.Forms.ComboBox CB_COklasaEfektywnosci;
		internal System.Windows.Forms.ComboBox CB_CWUklasaEfektywnosci;
		internal System.Windows.Forms.CheckBox CHB_CWUautomatyka;
		internal System.Windows.Forms.TextBox TB_CWUgruboscIzolacji;
		internal System.Windows.Forms.ComboBox CB_CWUklasaSprawnosci;
		internal System.Windows.Forms.Label L_WentWspPoboruMocyMax;
		internal System.Windows.Forms.Label L_WentKlasaSprawnosciMin;
		internal System.Windows.Forms.Label L_WentGruboscIzolacjiMin;
		internal System.Windows.Forms.Label L_WentWspNakladuMax;
		internal System.Windows.Forms.Label L_WentAutomatykaWymog;
		internal System.Windows.Forms.Label L_COautomatykaWymog;
		internal System.Windows.Forms.Label L_COgruboscIzolacjiMin;
		internal System.Windows.Forms.Label L_COklasaSprawnosciMin;
		internal System.Windows.Forms.Label L_COklasaEfektywnosciMin;
		internal System.Windows.Forms.Label L_CWUklasaEfektywnosciMin;
		internal System.Windows.Forms.Label L_CWUautomatykaWymog;
		internal System.Windows.Forms.Label L_CWUgruboscIzolacjiMin;
		internal System.Windows.Forms.Label L_CWUklasaSprawnosciMin;
		private System.Windows.Forms.Label L_n50max;
	}
}
