namespace ALLARA.Widok
{
    partial class FormularzPozycjaKosztorysu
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzPozycjaKosztorysu));
            this.L_Nazwa = new System.Windows.Forms.Label();
            this.L_Ilosc = new System.Windows.Forms.Label();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_Dodaj = new System.Windows.Forms.Button();
            this.B_WstawMoc = new System.Windows.Forms.Button();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.CB_Nazwa = new System.Windows.Forms.ComboBox();
            this.TB_Ilosc = new System.Windows.Forms.TextBox();
            this.CB_JednostkaIlosci = new System.Windows.Forms.ComboBox();
            this.L_Koszt = new System.Windows.Forms.Label();
            this.TB_Koszt = new System.Windows.Forms.TextBox();
            this.L_Koszt_J = new System.Windows.Forms.Label();
            this.L_VAT = new System.Windows.Forms.Label();
            this.CB_VAT = new System.Windows.Forms.ComboBox();
            this.L_VAT_J = new System.Windows.Forms.Label();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_Nazwa
            // 
            this.L_Nazwa.AutoSize = true;
            this.L_Nazwa.Location = new System.Drawing.Point(9, 15);
            this.L_Nazwa.Name = "L_Nazwa";
            this.L_Nazwa.Size = new System.Drawing.Size(49, 13);
            this.L_Nazwa.TabIndex = 0;
            this.L_Nazwa.Text = "Nazwa:";
            // 
            // L_Ilosc
            // 
            this.L_Ilosc.AutoSize = true;
            this.L_Ilosc.Location = new System.Drawing.Point(9, 42);
            this.L_Ilosc.Name = "L_Ilosc";
            this.L_Ilosc.Size = new System.Drawing.Size(39, 13);
            this.L_Ilosc.TabIndex = 0;
            this.L_Ilosc.Text = "Ilość:";
            // 
            // B_Dodaj
            // 
            this.B_Dodaj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.B_Dodaj.Image = global::ALLARA.Properties.Resources.dodaj;
            this.B_Dodaj.Location = new System.Drawing.Point(101, 6);
            this.B_Dodaj.Name = "B_Dodaj";
            this.B_Dodaj.Size = new System.Drawing.Size(75, 25);
            this.B_Dodaj.TabIndex = 1;
            this.B_Dodaj.Text = "Dodaj";
            this.B_Dodaj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Dodaj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Dodaj, "dodaj pozycję nie zamykając bieżącego okna ");
            this.B_Dodaj.UseVisualStyleBackColor = true;
            // 
            // B_WstawMoc
            // 
            this.B_WstawMoc.Image = global::ALLARA.Properties.Resources.kotlownia;
            this.B_WstawMoc.Location = new System.Drawing.Point(227, 37);
            this.B_WstawMoc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_WstawMoc.Name = "B_WstawMoc";
            this.B_WstawMoc.Size = new System.Drawing.Size(25, 25);
            this.B_WstawMoc.TabIndex = 3;
            this.TT.SetToolTip(this.B_WstawMoc,  "wstaw moc źródeł ciepła");
            this.B_WstawMoc.UseVisualStyleBackColor = true;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO.chm";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_Dodaj);
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 120);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(513, 37);
            this.P_OKanuluj.TabIndex = 101;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(426, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 2;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // CB_Nazwa
            // 
            this.CB_Nazwa.FormattingEnabled = true;
            this.CB_Nazwa.Items.AddRange(new object[] {
            "materiał",
            "robocizna",
            "sprzęt",
            "inne"});
            this.CB_Nazwa.Location = new System.Drawing.Point(101, 12);
            this.CB_Nazwa.Name = "CB_Nazwa";
            this.CB_Nazwa.Size = new System.Drawing.Size(400, 21);
            this.CB_Nazwa.TabIndex = 1;
            // 
            // TB_Ilosc
            // 
            this.TB_Ilosc.Location = new System.Drawing.Point(101, 39);
            this.TB_Ilosc.Name = "TB_Ilosc";
            this.TB_Ilosc.Size = new System.Drawing.Size(120, 21);
            this.TB_Ilosc.TabIndex = 2;
            // 
            // CB_JednostkaIlosci
            // 
            this.CB_JednostkaIlosci.FormattingEnabled = true;
            this.CB_JednostkaIlosci.Items.AddRange(new object[] {
            "m²",
            "m³",
            "m.b.",
            "kW",
            "szt.",
            "kpl.",
            "elem.",
            "całość"});
            this.CB_JednostkaIlosci.Location = new System.Drawing.Point(258, 39);
            this.CB_JednostkaIlosci.Name = "CB_JednostkaIlosci";
            this.CB_JednostkaIlosci.Size = new System.Drawing.Size(100, 21);
            this.CB_JednostkaIlosci.TabIndex = 4;
            // 
            // L_Koszt
            // 
            this.L_Koszt.AutoSize = true;
            this.L_Koszt.Location = new System.Drawing.Point(9, 69);
            this.L_Koszt.Name = "L_Koszt";
            this.L_Koszt.Size = new System.Drawing.Size(86, 13);
            this.L_Koszt.TabIndex = 0;
            this.L_Koszt.Text = "Koszt (netto):";
            // 
            // TB_Koszt
            // 
            this.TB_Koszt.Location = new System.Drawing.Point(101, 66);
            this.TB_Koszt.Name = "TB_Koszt";
            this.TB_Koszt.Size = new System.Drawing.Size(120, 21);
            this.TB_Koszt.TabIndex = 5;
            // 
            // L_Koszt_J
            // 
            this.L_Koszt_J.AutoSize = true;
            this.L_Koszt_J.Location = new System.Drawing.Point(227, 69);
            this.L_Koszt_J.Name = "L_Koszt_J";
            this.L_Koszt_J.Size = new System.Drawing.Size(27, 13);
            this.L_Koszt_J.TabIndex = 0;
            this.L_Koszt_J.Text = "zł/?";
            // 
            // L_VAT
            // 
            this.L_VAT.AutoSize = true;
            this.L_VAT.Location = new System.Drawing.Point(9, 96);
            this.L_VAT.Name = "L_VAT";
            this.L_VAT.Size = new System.Drawing.Size(35, 13);
            this.L_VAT.TabIndex = 0;
            this.L_VAT.Text = "VAT:";
            // 
            // CB_VAT
            // 
            this.CB_VAT.FormattingEnabled = true;
            this.CB_VAT.Items.AddRange(new object[] {
            "7",
            "8",
            "22",
            "23"});
            this.CB_VAT.Location = new System.Drawing.Point(101, 93);
            this.CB_VAT.Name = "CB_VAT";
            this.CB_VAT.Size = new System.Drawing.Size(120, 21);
            this.CB_VAT.TabIndex = 6;
            // 
            // L_VAT_J
            // 
            this.L_VAT_J.AutoSize = true;
            this.L_VAT_J.Location = new System.Drawing.Point(224, 96);
            this.L_VAT_J.Name = "L_VAT_J";
            this.L_VAT_J.Size = new System.Drawing.Size(19, 13);
            this.L_VAT_J.TabIndex = 0;
            this.L_VAT_J.Text = "%";
            // 
            // FormularzPozycjaKosztorysu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(513, 157);
            this.Controls.Add(this.B_WstawMoc);
            this.Controls.Add(this.L_VAT_J);
            this.Controls.Add(this.CB_VAT);
            this.Controls.Add(this.L_VAT);
            this.Controls.Add(this.L_Koszt_J);
            this.Controls.Add(this.TB_Koszt);
            this.Controls.Add(this.L_Koszt);
            this.Controls.Add(this.CB_JednostkaIlosci);
            this.Controls.Add(this.TB_Ilosc);
            this.Controls.Add(this.CB_Nazwa);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.L_Ilosc);
            this.Controls.Add(this.L_Nazwa);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\13_optymalizacja.mht");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzPozycjaKosztorysu";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label L_Nazwa;
        private System.Windows.Forms.Label L_Ilosc;
        private System.Windows.Forms.ToolTip TT;
        private System.Windows.Forms.HelpProvider HP;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_Dodaj;
        internal System.Windows.Forms.Button B_OK;

        private System.Windows.Forms.Label L_Koszt;
        private System.Windows.Forms.Label L_Koszt_J;
        private System.Windows.Forms.Label L_VAT;
        private System.Windows.Forms.Label L_VAT_J;

        internal System.Windows.Forms.ComboBox CB_Nazwa;
        internal System.Windows.Forms.TextBox TB_Ilosc;
        internal System.Windows.Forms.ComboBox CB_JednostkaIlosci;
        internal System.Windows.Forms.TextBox TB_Koszt;
        internal System.Windows.Forms.ComboBox CB_VAT;
        internal System.Windows.Forms.Button B_WstawMoc;
    }
}
