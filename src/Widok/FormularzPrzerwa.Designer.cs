namespace ALLARA.Widok {
	partial class FormularzPrzerwa {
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
			this.L_Dlugosc = new System.Windows.Forms.Label();
			this.TB_Dlugosc = new System.Windows.Forms.TextBox();
			this.L_Temperatura = new System.Windows.Forms.Label();
			this.TB_Temperatura = new System.Windows.Forms.TextBox();
			this.RB_OkresCodziennie = new System.Windows.Forms.RadioButton();
			this.RB_OkresDniRobocze = new System.Windows.Forms.RadioButton();
			this.RB_OkresWeekendy = new System.Windows.Forms.RadioButton();
			this.RB_OkresInna = new System.Windows.Forms.RadioButton();
			this.NUD_OkresInna = new System.Windows.Forms.NumericUpDown();
			this.P_OKanuluj.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_OkresInna)).BeginInit();
			this.SuspendLayout();
			// 
			// L_Dlugosc
			// 
			this.L_Dlugosc.AutoSize = true;
			this.L_Dlugosc.Location = new System.Drawing.Point(12, 15);
			this.L_Dlugosc.Name = "L_Dlugosc";
			this.L_Dlugosc.Size = new System.Drawing.Size(200, 13);
			this.L_Dlugosc.TabIndex = 0;
			this.L_Dlugosc.Text = "Długość przerwy [h]:";
			// 
			// TB_Dlugosc
			// 
			this.TB_Dlugosc.Location = new System.Drawing.Point(218, 12);
			this.TB_Dlugosc.Name = "TB_Dlugosc";
			this.TB_Dlugosc.Size = new System.Drawing.Size(75, 21);
			this.TB_Dlugosc.TabIndex = 1;
			// 
			// L_Temperatura
			// 
			this.L_Temperatura.AutoSize = true;
			this.L_Temperatura.Location = new System.Drawing.Point(12, 42);
			this.L_Temperatura.Name = "L_Temperatura";
			this.L_Temperatura.Size = new System.Drawing.Size(200, 13);
			this.L_Temperatura.TabIndex = 0;
			this.L_Temperatura.Text = "Temperatura wewnętrzna [°C]:";
			// 
			// TB_Temperatura
			// 
			this.TB_Temperatura.Location = new System.Drawing.Point(218, 39);
			this.TB_Temperatura.Name = "TB_Temperatura";
			this.TB_Temperatura.Size = new System.Drawing.Size(75, 21);
			this.TB_Temperatura.TabIndex = 2;
			// 
			// RB_OkresCodziennie
			// 
			this.RB_OkresCodziennie.AutoSize = true;
			this.RB_OkresCodziennie.Location = new System.Drawing.Point(12, 68);
			this.RB_OkresCodziennie.Name = "RB_OkresCodziennie";
			this.RB_OkresCodziennie.Size = new System.Drawing.Size(150, 17);
			this.RB_OkresCodziennie.TabIndex = 3;
			this.RB_OkresCodziennie.Text = "codziennie";
			this.RB_OkresCodziennie.UseVisualStyleBackColor = true;
			// 
			// RB_OkresDniRobocze
			// 
			this.RB_OkresDniRobocze.AutoSize = true;
			this.RB_OkresDniRobocze.Location = new System.Drawing.Point(12, 95);
			this.RB_OkresDniRobocze.Name = "RB_OkresDniRobocze";
			this.RB_OkresDniRobocze.Size = new System.Drawing.Size(150, 17);
			this.RB_OkresDniRobocze.TabIndex = 4;
			this.RB_OkresDniRobocze.Text = "dni robocze";
			this.RB_OkresDniRobocze.UseVisualStyleBackColor = true;
			// 
			// RB_OkresWeekendy
			// 
			this.RB_OkresWeekendy.AutoSize = true;
			this.RB_OkresWeekendy.Location = new System.Drawing.Point(12, 122);
			this.RB_OkresWeekendy.Name = "RB_OkresWeekendy";
			this.RB_OkresWeekendy.Size = new System.Drawing.Size(150, 17);
			this.RB_OkresWeekendy.TabIndex = 5;
			this.RB_OkresWeekendy.Text = "weekendy";
			this.RB_OkresWeekendy.UseVisualStyleBackColor = true;
			// 
			// RB_OkresInna
			// 
			this.RB_OkresInna.AutoSize = true;
			this.RB_OkresInna.Location = new System.Drawing.Point(12, 149);
			this.RB_OkresInna.Name = "RB_OkresInna";
			this.RB_OkresInna.Size = new System.Drawing.Size(206, 17);
			this.RB_OkresInna.TabIndex = 6;
			this.RB_OkresInna.Text = "inna - ilość przerw w miesiącu:";
			this.RB_OkresInna.UseVisualStyleBackColor = true;
			// 
			// NUD_OkresInna
			// 
			this.NUD_OkresInna.Location = new System.Drawing.Point(224, 147);
			this.NUD_OkresInna.Maximum = new decimal(new int[] {
			744,
			0,
			0,
			0});
			this.NUD_OkresInna.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.NUD_OkresInna.Name = "NUD_OkresInna";
			this.NUD_OkresInna.Size = new System.Drawing.Size(75, 21);
			this.NUD_OkresInna.TabIndex = 7;
			this.NUD_OkresInna.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// P_OKanuluj
			// 
			this.P_OKanuluj.Controls.Add(this.B_Anuluj);
			this.P_OKanuluj.Controls.Add(this.B_OK);
			this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.P_OKanuluj.Location = new System.Drawing.Point(0, 180);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new System.Drawing.Size(420, 37);
			this.P_OKanuluj.TabIndex = 8;
			// 
			// B_OK
			// 
			this.B_OK.Location = new System.Drawing.Point(252, 6);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 1;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// B_Anuluj
			// 
			this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Anuluj.Location = new System.Drawing.Point(333, 6);
			this.B_Anuluj.Name = "B_Anuluj";
			this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
			this.B_Anuluj.TabIndex = 2;
			this.B_Anuluj.Text = "Anuluj";
			this.B_Anuluj.UseVisualStyleBackColor = true;
			// 
			// FormularzPrzerwa
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.B_Anuluj;
			this.ClientSize = new System.Drawing.Size(420, 217);
			this.Controls.Add(this.NUD_OkresInna);
			this.Controls.Add(this.RB_OkresInna);
			this.Controls.Add(this.RB_OkresWeekendy);
			this.Controls.Add(this.RB_OkresDniRobocze);
			this.Controls.Add(this.RB_OkresCodziennie);
			this.Controls.Add(this.TB_Temperatura);
			this.Controls.Add(this.L_Temperatura);
			this.Controls.Add(this.TB_Dlugosc);
			this.Controls.Add(this.L_Dlugosc);
			this.Controls.Add(this.P_OKanuluj);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormularzPrzerwa";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.P_OKanuluj.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NUD_OkresInna)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel P_OKanuluj;
		internal System.Windows.Forms.Button B_OK;
		internal System.Windows.Forms.Button B_Anuluj;
		private System.Windows.Forms.Label L_Dlugosc;
		internal System.Windows.Forms.TextBox TB_Dlugosc;
		private System.Windows.Forms.Label L_Temperatura;
		internal System.Windows.Forms.TextBox TB_Temperatura;
		internal System.Windows.Forms.RadioButton RB_OkresCodziennie;
		internal System.Windows.Forms.RadioButton RB_OkresDniRobocze;
		internal System.Windows.Forms.RadioButton RB_OkresWeekendy;
		internal System.Windows.Forms.RadioButton RB_OkresInna;
		internal System.Windows.Forms.NumericUpDown NUD_OkresInna;
	}
}
