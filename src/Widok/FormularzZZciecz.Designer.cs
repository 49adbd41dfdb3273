namespace ALLARA.Widok {
	partial class FormularzZZciecz {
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
			this.L_PowierzchniaCieczy = new System.Windows.Forms.Label();
			this.TB_PowierzchniaCieczy = new System.Windows.Forms.TextBox();
			this.L_TempPowierzchniCieczy = new System.Windows.Forms.Label();
			this.TB_TempPowierzchniCieczy = new System.Windows.Forms.TextBox();
			this.L_PredkoscPowietrza = new System.Windows.Forms.Label();
			this.TB_PredkoscPowietrza = new System.Windows.Forms.TextBox();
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
			// L_PowierzchniaCieczy
			// 
			this.L_PowierzchniaCieczy.AutoSize = true;
			this.L_PowierzchniaCieczy.Location = new System.Drawing.Point(12, 150);
			this.L_PowierzchniaCieczy.Name = "L_PowierzchniaCieczy";
			this.L_PowierzchniaCieczy.Size = new System.Drawing.Size(220, 13);
			this.L_PowierzchniaCieczy.TabIndex = 0;
			this.L_PowierzchniaCieczy.Text = "Powierzchnia cieczy [m²]:";
			// 
			// TB_PowierzchniaCieczy
			// 
			this.TB_PowierzchniaCieczy.Location = new System.Drawing.Point(238, 147);
			this.TB_PowierzchniaCieczy.Name = "TB_PowierzchniaCieczy";
			this.TB_PowierzchniaCieczy.Size = new System.Drawing.Size(75, 21);
			this.TB_PowierzchniaCieczy.TabIndex = 6;
			// 
			// L_TempPowierzchniCieczy
			// 
			this.L_TempPowierzchniCieczy.AutoSize = true;
			this.L_TempPowierzchniCieczy.Location = new System.Drawing.Point(12, 177);
			this.L_TempPowierzchniCieczy.Name = "L_TempPowierzchniCieczy";
			this.L_TempPowierzchniCieczy.Size = new System.Drawing.Size(220, 13);
			this.L_TempPowierzchniCieczy.TabIndex = 0;
			this.L_TempPowierzchniCieczy.Text = "Temperatura powierzchni cieczy [°C]:";
			// 
			// TB_TempPowierzchniCieczy
			// 
			this.TB_TempPowierzchniCieczy.Location = new System.Drawing.Point(238, 174);
			this.TB_TempPowierzchniCieczy.Name = "TB_TempPowierzchniCieczy";
			this.TB_TempPowierzchniCieczy.Size = new System.Drawing.Size(75, 21);
			this.TB_TempPowierzchniCieczy.TabIndex = 7;
			// 
			// L_PredkoscPowietrza
			// 
			this.L_PredkoscPowietrza.AutoSize = true;
			this.L_PredkoscPowietrza.Location = new System.Drawing.Point(12, 204);
			this.L_PredkoscPowietrza.Name = "L_PredkoscPowietrza";
			this.L_PredkoscPowietrza.Size = new System.Drawing.Size(220, 13);
			this.L_PredkoscPowietrza.TabIndex = 0;
			this.L_PredkoscPowietrza.Text = "Prędkość powietrza [m/s]:";
			// 
			// TB_PredkoscPowietrza
			// 
			this.TB_PredkoscPowietrza.Location = new System.Drawing.Point(238, 201);
			this.TB_PredkoscPowietrza.Name = "TB_PredkoscPowietrza";
			this.TB_PredkoscPowietrza.Size = new System.Drawing.Size(75, 21);
			this.TB_PredkoscPowietrza.TabIndex = 8;
			// 
			// B_Dodaj
			// 
			this.B_Dodaj.Location = new System.Drawing.Point(12, 227);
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
			this.P_OKanuluj.Location = new System.Drawing.Point(0, 263);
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
			// FormularzZZciecz
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(560, 300);
			this.Controls.Add(this.B_Dodaj);
			this.Controls.Add(this.TB_PredkoscPowietrza);
			this.Controls.Add(this.L_PredkoscPowietrza);
			this.Controls.Add(this.TB_TempPowierzchniCieczy);
			this.Controls.Add(this.L_TempPowierzchniCieczy);
			this.Controls.Add(this.TB_PowierzchniaCieczy);
			this.Controls.Add(this.L_PowierzchniaCieczy);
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
			this.Name = "FormularzZZciecz";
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
		private System.Windows.Forms.Label L_PowierzchniaCieczy;
		internal System.Windows.Forms.TextBox TB_PowierzchniaCieczy;
		private System.Windows.Forms.Label L_TempPowierzchniCieczy;
		internal System.Windows.Forms.TextBox TB_TempPowierzchniCieczy;
		private System.Windows.Forms.Label L_PredkoscPowietrza;
		internal System.Windows.Forms.TextBox TB_PredkoscPowietrza;
		internal System.Windows.Forms.Button B_Dodaj;
	}
}
