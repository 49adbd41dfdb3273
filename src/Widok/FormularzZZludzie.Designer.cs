namespace ALLARA.Widok {
	partial class FormularzZZludzie {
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
			this.L_Nazwa = new System.Windows.Forms.Label();
			this.TB_Nazwa = new System.Windows.Forms.TextBox();
			this.L_Ilosc = new System.Windows.Forms.Label();
			this.TB_Ilosc = new System.Windows.Forms.TextBox();
			this.L_CzasWdzien = new System.Windows.Forms.Label();
			this.NUD_CzasWdzien = new System.Windows.Forms.NumericUpDown();
			this.L_CzasWnocy = new System.Windows.Forms.Label();
			this.NUD_CzasWnocy = new System.Windows.Forms.NumericUpDown();
			this.L_DniWtygodniu = new System.Windows.Forms.Label();
			this.NUD_DniWtygodniu = new System.Windows.Forms.NumericUpDown();
			this.L_RodzajPracy = new System.Windows.Forms.Label();
			this.CB_RodzajPracy = new System.Windows.Forms.ComboBox();
			this.L_WspJednoczesnosci = new System.Windows.Forms.Label();
			this.TB_WspJednoczesnosci = new System.Windows.Forms.TextBox();
			this.B_WspJednoczesnosci = new System.Windows.Forms.Button();
			this.B_Dodaj = new System.Windows.Forms.Button();
			this.P_OKanuluj.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_CzasWdzien)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_CzasWnocy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DniWtygodniu)).BeginInit();
			this.SuspendLayout();
			// 
			// L_Nazwa
			// 
			this.L_Nazwa.AutoSize = true;
			this.L_Nazwa.Location = new System.Drawing.Point(12, 15);
			this.L_Nazwa.Name = "L_Nazwa";
			this.L_Nazwa.Size = new System.Drawing.Size(220, 13);
			this.L_Nazwa.TabIndex = 0;
			this.L_Nazwa.Text = "Nazwa:";
			// 
			// TB_Nazwa
			// 
			this.TB_Nazwa.Location = new System.Drawing.Point(238, 12);
			this.TB_Nazwa.Name = "TB_Nazwa";
			this.TB_Nazwa.Size = new System.Drawing.Size(300, 21);
			this.TB_Nazwa.TabIndex = 1;
			// 
			// L_Ilosc
			// 
			this.L_Ilosc.AutoSize = true;
			this.L_Ilosc.Location = new System.Drawing.Point(12, 42);
			this.L_Ilosc.Name = "L_Ilosc";
			this.L_Ilosc.Size = new System.Drawing.Size(220, 13);
			this.L_Ilosc.TabIndex = 0;
			this.L_Ilosc.Text = "Ilość:";
			// 
			// TB_Ilosc
			// 
			this.TB_Ilosc.Location = new System.Drawing.Point(238, 39);
			this.TB_Ilosc.Name = "TB_Ilosc";
			this.TB_Ilosc.Size = new System.Drawing.Size(75, 21);
			this.TB_Ilosc.TabIndex = 2;
			// 
			// L_CzasWdzien
			// 
			this.L_CzasWdzien.AutoSize = true;
			this.L_CzasWdzien.Location = new System.Drawing.Point(12, 69);
			this.L_CzasWdzien.Name = "L_CzasWdzien";
			this.L_CzasWdzien.Size = new System.Drawing.Size(220, 13);
			this.L_CzasWdzien.TabIndex = 0;
			this.L_CzasWdzien.Text = "Czas w dzień [h]:";
			// 
			// NUD_CzasWdzien
			// 
			this.NUD_CzasWdzien.Location = new System.Drawing.Point(238, 66);
			this.NUD_CzasWdzien.Maximum = new decimal(new int[] {
			12,
			0,
			0,
			0});
			this.NUD_CzasWdzien.Name = "NUD_CzasWdzien";
			this.NUD_CzasWdzien.Size = new System.Drawing.Size(75, 21);
			this.NUD_CzasWdzien.TabIndex = 3;
			this.NUD_CzasWdzien.Value = new decimal(new int[] {
			12,
			0,
			0,
			0});
			// 
			// L_CzasWnocy
			// 
			this.L_CzasWnocy.AutoSize = true;
			this.L_CzasWnocy.Location = new System.Drawing.Point(12, 96);
			this.L_CzasWnocy.Name = "L_CzasWnocy";
			this.L_CzasWnocy.Size = new System.Drawing.Size(220, 13);
			this.L_CzasWnocy.TabIndex = 0;
			this.L_CzasWnocy.Text = "Czas w nocy [h]:";
			// 
			// NUD_CzasWnocy
			// 
			this.NUD_CzasWnocy.Location = new System.Drawing.Point(238, 93);
			this.NUD_CzasWnocy.Maximum = new decimal(new int[] {
			12,
			0,
			0,
			0});
			this.NUD_CzasWnocy.Name = "NUD_CzasWnocy";
			this.NUD_CzasWnocy.Size = new System.Drawing.Size(75, 21);
			this.NUD_CzasWnocy.TabIndex = 4;
			this.NUD_CzasWnocy.Value = new decimal(new int[] {
			12,
			0,
			0,
			0});
			// 
			// L_DniWtygodniu
			// 
			this.L_DniWtygodniu.AutoSize = true;
			this.L_DniWtygodniu.Location = new System.Drawing.Point(12, 123);
			this.L_DniWtygodniu.Name = "L_DniWtygodniu";
			this.L_DniWtygodniu.Size = new System.Drawing.Size(220, 13);
			this.L_DniWtygodniu.TabIndex = 0;
			this.L_DniWtygodniu.Text = "Dni w tygodniu:";
			// 
			// NUD_DniWtygodniu
			// 
			this.NUD_DniWtygodniu.Location = new System.Drawing.Point(238, 120);
			this.NUD_DniWtygodniu.Maximum = new decimal(new int[] {
			7,
			0,
			0,
			0});
			this.NUD_DniWtygodniu.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.NUD_DniWtygodniu.Name = "NUD_DniWtygodniu";
			this.NUD_DniWtygodniu.Size = new System.Drawing.Size(75, 21);
			this.NUD_DniWtygodniu.TabIndex = 5;
			this.NUD_DniWtygodniu.Value = new decimal(new int[] {
			7,
			0,
			0,
			0});
			// 
			// L_RodzajPracy
			// 
			this.L_RodzajPracy.AutoSize = true;
			this.L_RodzajPracy.Location = new System.Drawing.Point(12, 150);
			this.L_RodzajPracy.Name = "L_RodzajPracy";
			this.L_RodzajPracy.Size = new System.Drawing.Size(220, 13);
			this.L_RodzajPracy.TabIndex = 0;
			this.L_RodzajPracy.Text = "Rodzaj wykonywanej pracy:";
			// 
			// CB_RodzajPracy
			// 
			this.CB_RodzajPracy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_RodzajPracy.FormattingEnabled = true;
			this.CB_RodzajPracy.Items.AddRange(new object[] {
			"odpoczynek w postawie siedzącej",
			"odpoczynek w postawie stojącej",
			"praca biurowa, praca krawiecka (aktywność umiarkowana); praca lekka",
			"pracownik w postawie stojącej (aktywność mała); praca lekka",
			"pracownik w postawie stojącej (aktywność duża); praca lekka",
			"praca siedząca w fabryce; praca lekka",
			"mechanik, malarz pokojowy; praca średnio-ciężka",
			"obsługa w restauracji; praca bardzo aktywna; praca ciężka",
			"osoby w szybkim tańcu; praca bardzo ciężka"});
			this.CB_RodzajPracy.Location = new System.Drawing.Point(238, 147);
			this.CB_RodzajPracy.Name = "CB_RodzajPracy";
			this.CB_RodzajPracy.Size = new System.Drawing.Size(300, 21);
			this.CB_RodzajPracy.TabIndex = 6;
			// 
			// L_WspJednoczesnosci
			// 
			this.L_WspJednoczesnosci.AutoSize = true;
			this.L_WspJednoczesnosci.Location = new System.Drawing.Point(12, 177);
			this.L_WspJednoczesnosci.Name = "L_WspJednoczesnosci";
			this.L_WspJednoczesnosci.Size = new System.Drawing.Size(220, 13);
			this.L_WspJednoczesnosci.TabIndex = 0;
			this.L_WspJednoczesnosci.Text = "Wsp. jednoczesności:";
			// 
			// TB_WspJednoczesnosci
			// 
			this.TB_WspJednoczesnosci.Location = new System.Drawing.Point(238, 174);
			this.TB_WspJednoczesnosci.Name = "TB_WspJednoczesnosci";
			this.TB_WspJednoczesnosci.Size = new System.Drawing.Size(75, 21);
			this.TB_WspJednoczesnosci.TabIndex = 7;
			// 
			// B_WspJednoczesnosci
			// 
			this.B_WspJednoczesnosci.Location = new System.Drawing.Point(319, 173);
			this.B_WspJednoczesnosci.Name = "B_WspJednoczesnosci";
			this.B_WspJednoczesnosci.Size = new System.Drawing.Size(30, 23);
			this.B_WspJednoczesnosci.TabIndex = 8;
			this.B_WspJednoczesnosci.Text = "...";
			this.B_WspJednoczesnosci.UseVisualStyleBackColor = true;
			// 
			// B_Dodaj
			// 
			this.B_Dodaj.Location = new System.Drawing.Point(12, 202);
			this.B_Dodaj.Name = "B_Dodaj";
			this.B_Dodaj.Size = new System.Drawing.Size(75, 23);
			this.B_Dodaj.TabIndex = 9;
			this.B_Dodaj.Text = "Dodaj";
			this.B_Dodaj.UseVisualStyleBackColor = true;
			// 
			// P_OKanuluj
			// 
			this.P_OKanuluj.Controls.Add(this.B_OK);
			this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.P_OKanuluj.Location = new System.Drawing.Point(0, 238);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new System.Drawing.Size(560, 37);
			this.P_OKanuluj.TabIndex = 10;
			// 
			// B_OK
			// 
			this.B_OK.Location = new System.Drawing.Point(473, 6);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 1;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// FormularzZZludzie
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(560, 275);
			this.Controls.Add(this.B_Dodaj);
			this.Controls.Add(this.B_WspJednoczesnosci);
			this.Controls.Add(this.TB_WspJednoczesnosci);
			this.Controls.Add(this.L_WspJednoczesnosci);
			this.Controls.Add(this.CB_RodzajPracy);
			this.Controls.Add(this.L_RodzajPracy);
			this.Controls.Add(this.NUD_DniWtygodniu);
			this.Controls.Add(this.L_DniWtygodniu);
			this.Controls.Add(this.NUD_CzasWnocy);
			this.Controls.Add(this.L_CzasWnocy);
			this.Controls.Add(this.NUD_CzasWdzien);
			this.Controls.Add(this.L_CzasWdzien);
			this.Controls.Add(this.TB_Ilosc);
			this.Controls.Add(this.L_Ilosc);
			this.Controls.Add(this.TB_Nazwa);
			this.Controls.Add(this.L_Nazwa);
			this.Controls.Add(this.P_OKanuluj);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormularzZZludzie";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.P_OKanuluj.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NUD_CzasWdzien)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_CzasWnocy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DniWtygodniu)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel P_OKanuluj;
		internal System.Windows.Forms.Button B_OK;
		private System.Windows.Forms.Label L_Nazwa;
		internal System.Windows.Forms.TextBox TB_Nazwa;
		private System.Windows.Forms.Label L_Ilosc;
		internal System.Windows.Forms.TextBox TB_Ilosc;
		private System.Windows.Forms.Label L_CzasWdzien;
		internal System.Windows.Forms.NumericUpDown NUD_CzasWdzien;
		private System.Windows.Forms.Label L_CzasWnocy;
		internal System.Windows.Forms.NumericUpDown NUD_CzasWnocy;
		private System.Windows.Forms.Label L_DniWtygodniu;
		internal System.Windows.Forms.NumericUpDown NUD_DniWtygodniu;
		private System.Windows.Forms.Label L_RodzajPracy;
		internal System.Windows.Forms.ComboBox CB_RodzajPracy;
		private System.Windows.Forms.Label L_WspJednoczesnosci;
		internal System.Windows.Forms.TextBox TB_WspJednoczesnosci;
		internal System.Windows.Forms.Button B_WspJednoczesnosci;
		internal System.Windows.Forms.Button B_Dodaj;
	}
}
