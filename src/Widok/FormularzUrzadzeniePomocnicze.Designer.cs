namespace ALLARA.Widok {
	partial class FormularzUrzadzeniePomocnicze {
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
			this.L_WspomaganySystem = new System.Windows.Forms.Label();
			this.CB_WspomaganySystem = new System.Windows.Forms.ComboBox();
			this.L_NazwaUrzadzenia = new System.Windows.Forms.Label();
			this.TB_NazwaUrzadzenia = new System.Windows.Forms.TextBox();
			this.L_NosnikEnergii = new System.Windows.Forms.Label();
			this.CB_NosnikEnergii = new System.Windows.Forms.ComboBox();
			this.L_WspolczynnikNakladu = new System.Windows.Forms.Label();
			this.TB_WspolczynnikNakladu = new System.Windows.Forms.TextBox();
			this.L_ZapotrzebowanieMocy = new System.Windows.Forms.Label();
			this.TB_ZapotrzebowanieMocy = new System.Windows.Forms.TextBox();
			this.B_ZapotrzebowanieMocy = new System.Windows.Forms.Button();
			this.RB_W = new System.Windows.Forms.RadioButton();
			this.RB_Wna_mKwadrat = new System.Windows.Forms.RadioButton();
			this.CHB_CzasDzialaniaRownaOkresowiGrzewczemu = new System.Windows.Forms.CheckBox();
			this.L_CzasDzialania = new System.Windows.Forms.Label();
			this.TB_CzasDzialania = new System.Windows.Forms.TextBox();
			this.B_CzasDzialania = new System.Windows.Forms.Button();
			this.P_OKanuluj.SuspendLayout();
			this.SuspendLayout();
			// 
			// L_WspomaganySystem
			// 
			this.L_WspomaganySystem.AutoSize = true;
			this.L_WspomaganySystem.Location = new System.Drawing.Point(12, 15);
			this.L_WspomaganySystem.Name = "L_WspomaganySystem";
			this.L_WspomaganySystem.Size = new System.Drawing.Size(230, 13);
			this.L_WspomaganySystem.TabIndex = 0;
			this.L_WspomaganySystem.Text = "Wspomagany system:";
			// 
			// CB_WspomaganySystem
			// 
			this.CB_WspomaganySystem.FormattingEnabled = true;
			this.CB_WspomaganySystem.Items.AddRange(new object[] {
			"c.o.",
			"c.w.u.",
			"wentylacja",
			"chłodzenie",
			"oświetlenie"});
			this.CB_WspomaganySystem.Location = new System.Drawing.Point(248, 12);
			this.CB_WspomaganySystem.Name = "CB_WspomaganySystem";
			this.CB_WspomaganySystem.Size = new System.Drawing.Size(200, 21);
			this.CB_WspomaganySystem.TabIndex = 1;
			// 
			// L_NazwaUrzadzenia
			// 
			this.L_NazwaUrzadzenia.AutoSize = true;
			this.L_NazwaUrzadzenia.Location = new System.Drawing.Point(12, 42);
			this.L_NazwaUrzadzenia.Name = "L_NazwaUrzadzenia";
			this.L_NazwaUrzadzenia.Size = new System.Drawing.Size(230, 13);
			this.L_NazwaUrzadzenia.TabIndex = 0;
			this.L_NazwaUrzadzenia.Text = "Nazwa urządzenia:";
			// 
			// TB_NazwaUrzadzenia
			// 
			this.TB_NazwaUrzadzenia.Location = new System.Drawing.Point(248, 39);
			this.TB_NazwaUrzadzenia.Name = "TB_NazwaUrzadzenia";
			this.TB_NazwaUrzadzenia.Size = new System.Drawing.Size(300, 21);
			this.TB_NazwaUrzadzenia.TabIndex = 2;
			// 
			// L_NosnikEnergii
			// 
			this.L_NosnikEnergii.AutoSize = true;
			this.L_NosnikEnergii.Location = new System.Drawing.Point(12, 69);
			this.L_NosnikEnergii.Name = "L_NosnikEnergii";
			this.L_NosnikEnergii.Size = new System.Drawing.Size(230, 13);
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
			this.CB_NosnikEnergii.Location = new System.Drawing.Point(248, 66);
			this.CB_NosnikEnergii.Name = "CB_NosnikEnergii";
			this.CB_NosnikEnergii.Size = new System.Drawing.Size(300, 21);
			this.CB_NosnikEnergii.TabIndex = 3;
			// 
			// L_WspolczynnikNakladu
			// 
			this.L_WspolczynnikNakladu.AutoSize = true;
			this.L_WspolczynnikNakladu.Location = new System.Drawing.Point(12, 96);
			this.L_WspolczynnikNakladu.Name = "L_WspolczynnikNakladu";
			this.L_WspolczynnikNakladu.Size = new System.Drawing.Size(230, 13);
			this.L_WspolczynnikNakladu.TabIndex = 0;
			this.L_WspolczynnikNakladu.Text = "Współczynnik nakładu w:";
			// 
			// TB_WspolczynnikNakladu
			// 
			this.TB_WspolczynnikNakladu.Location = new System.Drawing.Point(248, 93);
			this.TB_WspolczynnikNakladu.Name = "TB_WspolczynnikNakladu";
			this.TB_WspolczynnikNakladu.Size = new System.Drawing.Size(75, 21);
			this.TB_WspolczynnikNakladu.TabIndex = 4;
			// 
			// L_ZapotrzebowanieMocy
			// 
			this.L_ZapotrzebowanieMocy.AutoSize = true;
			this.L_ZapotrzebowanieMocy.Location = new System.Drawing.Point(12, 123);
			this.L_ZapotrzebowanieMocy.Name = "L_ZapotrzebowanieMocy";
			this.L_ZapotrzebowanieMocy.Size = new System.Drawing.Size(230, 13);
			this.L_ZapotrzebowanieMocy.TabIndex = 0;
			this.L_ZapotrzebowanieMocy.Text = "Zapotrzebowanie mocy elektrycznej qel:";
			// 
			// TB_ZapotrzebowanieMocy
			// 
			this.TB_ZapotrzebowanieMocy.Location = new System.Drawing.Point(248, 120);
			this.TB_ZapotrzebowanieMocy.Name = "TB_ZapotrzebowanieMocy";
			this.TB_ZapotrzebowanieMocy.Size = new System.Drawing.Size(75, 21);
			this.TB_ZapotrzebowanieMocy.TabIndex = 5;
			// 
			// B_ZapotrzebowanieMocy
			// 
			this.B_ZapotrzebowanieMocy.Location = new System.Drawing.Point(329, 119);
			this.B_ZapotrzebowanieMocy.Name = "B_ZapotrzebowanieMocy";
			this.B_ZapotrzebowanieMocy.Size = new System.Drawing.Size(30, 23);
			this.B_ZapotrzebowanieMocy.TabIndex = 6;
			this.B_ZapotrzebowanieMocy.Text = "...";
			this.B_ZapotrzebowanieMocy.UseVisualStyleBackColor = true;
			// 
			// RB_W
			// 
			this.RB_W.AutoSize = true;
			this.RB_W.Location = new System.Drawing.Point(365, 122);
			this.RB_W.Name = "RB_W";
			this.RB_W.Size = new System.Drawing.Size(50, 17);
			this.RB_W.TabIndex = 7;
			this.RB_W.Text = "W";
			this.RB_W.UseVisualStyleBackColor = true;
			// 
			// RB_Wna_mKwadrat
			// 
			this.RB_Wna_mKwadrat.AutoSize = true;
			this.RB_Wna_mKwadrat.Location = new System.Drawing.Point(421, 122);
			this.RB_Wna_mKwadrat.Name = "RB_Wna_mKwadrat";
			this.RB_Wna_mKwadrat.Size = new System.Drawing.Size(70, 17);
			this.RB_Wna_mKwadrat.TabIndex = 8;
			this.RB_Wna_mKwadrat.Text = "W/m²";
			this.RB_Wna_mKwadrat.UseVisualStyleBackColor = true;
			// 
			// CHB_CzasDzialaniaRownaOkresowiGrzewczemu
			// 
			this.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.AutoSize = true;
			this.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.Location = new System.Drawing.Point(12, 151);
			this.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.Name = "CHB_CzasDzialaniaRownaOkresowiGrzewczemu";
			this.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.Size = new System.Drawing.Size(400, 17);
			this.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.TabIndex = 9;
			this.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.Text = "czas działania równy długości okresu grzewczego";
			this.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.UseVisualStyleBackColor = true;
			// 
			// L_CzasDzialania
			// 
			this.L_CzasDzialania.AutoSize = true;
			this.L_CzasDzialania.Location = new System.Drawing.Point(12, 179);
			this.L_CzasDzialania.Name = "L_CzasDzialania";
			this.L_CzasDzialania.Size = new System.Drawing.Size(230, 13);
			this.L_CzasDzialania.TabIndex = 0;
			this.L_CzasDzialania.Text = "Czas działania tel [h/rok]:";
			// 
			// TB_CzasDzialania
			// 
			this.TB_CzasDzialania.Location = new System.Drawing.Point(248, 176);
			this.TB_CzasDzialania.Name = "TB_CzasDzialania";
			this.TB_CzasDzialania.Size = new System.Drawing.Size(75, 21);
			this.TB_CzasDzialania.TabIndex = 10;
			// 
			// B_CzasDzialania
			// 
			this.B_CzasDzialania.Location = new System.Drawing.Point(329, 175);
			this.B_CzasDzialania.Name = "B_CzasDzialania";
			this.B_CzasDzialania.Size = new System.Drawing.Size(30, 23);
			this.B_CzasDzialania.TabIndex = 11;
			this.B_CzasDzialania.Text = "...";
			this.B_CzasDzialania.UseVisualStyleBackColor = true;
			// 
			// P_OKanuluj
			// 
			this.P_OKanuluj.Controls.Add(this.B_Anuluj);
			this.P_OKanuluj.Controls.Add(this.B_OK);
			this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.P_OKanuluj.Location = new System.Drawing.Point(0, 211);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new System.Drawing.Size(600, 37);
			this.P_OKanuluj.TabIndex = 12;
			// 
			// B_OK
			// 
			this.B_OK.Location = new System.Drawing.Point(432, 6);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 1;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// B_Anuluj
			// 
			this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Anuluj.Location = new System.Drawing.Point(513, 6);
			this.B_Anuluj.Name = "B_Anuluj";
			this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
			this.B_Anuluj.TabIndex = 2;
			this.B_Anuluj.Text = "Anuluj";
			this.B_Anuluj.UseVisualStyleBackColor = true;
			// 
			// FormularzUrzadzeniePomocnicze
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.B_Anuluj;
			this.ClientSize = new System.Drawing.Size(600, 248);
			this.Controls.Add(this.B_CzasDzialania);
			this.Controls.Add(this.TB_CzasDzialania);
			this.Controls.Add(this.L_CzasDzialania);
			this.Controls.Add(this.CHB_CzasDzialaniaRownaOkresowiGrzewczemu);
			this.Controls.Add(this.RB_Wna_mKwadrat);
			this.Controls.Add(this.RB_W);
			this.Controls.Add(this.B_ZapotrzebowanieMocy);
			this.Controls.Add(this.TB_ZapotrzebowanieMocy);
			this.Controls.Add(this.L_ZapotrzebowanieMocy);
			this.Controls.Add(this.TB_WspolczynnikNakladu);
			this.Controls.Add(this.L_WspolczynnikNakladu);
			this.Controls.Add(this.CB_NosnikEnergii);
			this.Controls.Add(this.L_NosnikEnergii);
			this.Controls.Add(this.TB_NazwaUrzadzenia);
			this.Controls.Add(this.L_NazwaUrzadzenia);
			this.Controls.Add(this.CB_WspomaganySystem);
			this.Controls.Add(this.L_WspomaganySystem);
			this.Controls.Add(this.P_OKanuluj);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormularzUrzadzeniePomocnicze";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.P_OKanuluj.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel P_OKanuluj;
		internal System.Windows.Forms.Button B_OK;
		internal System.Windows.Forms.Button B_Anuluj;
		private System.Windows.Forms.Label L_WspomaganySystem;
		internal System.Windows.Forms.ComboBox CB_WspomaganySystem;
		private System.Windows.Forms.Label L_NazwaUrzadzenia;
		internal System.Windows.Forms.TextBox TB_NazwaUrzadzenia;
		private System.Windows.Forms.Label L_NosnikEnergii;
		internal System.Windows.Forms.ComboBox CB_NosnikEnergii;
		private System.Windows.Forms.Label L_WspolczynnikNakladu;
		internal System.Windows.Forms.TextBox TB_WspolczynnikNakladu;
		private System.Windows.Forms.Label L_ZapotrzebowanieMocy;
		internal System.Windows.Forms.TextBox TB_ZapotrzebowanieMocy;
		internal System.Windows.Forms.Button B_ZapotrzebowanieMocy;
		internal System.Windows.Forms.RadioButton RB_W;
		internal System.Windows.Forms.RadioButton RB_Wna_mKwadrat;
		internal System.Windows.Forms.CheckBox CHB_CzasDzialaniaRownaOkresowiGrzewczemu;
		internal System.Windows.Forms.Label L_CzasDzialania;
		internal System.Windows.Forms.TextBox TB_CzasDzialania;
		internal System.Windows.Forms.Button B_CzasDzialania;
	}
}
