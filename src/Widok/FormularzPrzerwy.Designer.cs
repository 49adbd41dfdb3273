namespace ALLARA.Widok {
	partial class FormularzPrzerwy {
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
			this.LV_Przerwy = new System.Windows.Forms.ListView();
			this.B_DodajPrzerwe = new System.Windows.Forms.Button();
			this.B_UsunPrzerwe = new System.Windows.Forms.Button();
			this.B_SkopiujDoWszystkich = new System.Windows.Forms.Button();
			this.P_OKanuluj.SuspendLayout();
			this.SuspendLayout();
			// 
			// LV_Przerwy
			// 
			this.LV_Przerwy.Location = new System.Drawing.Point(12, 12);
			this.LV_Przerwy.FullRowSelect = true;
			this.LV_Przerwy.HideSelection = false;
			this.LV_Przerwy.MultiSelect = false;
			this.LV_Przerwy.UseCompatibleStateImageBehavior = false;
			this.LV_Przerwy.View = System.Windows.Forms.View.Details;
			this.LV_Przerwy.Columns.Add("długość [h]", 120);
			this.LV_Przerwy.Columns.Add("temperatura [°C]", 140);
			this.LV_Przerwy.Columns.Add("okresowość", 180);
			this.LV_Przerwy.Name = "LV_Przerwy";
			this.LV_Przerwy.Size = new System.Drawing.Size(460, 150);
			this.LV_Przerwy.TabIndex = 1;
			// 
			// B_DodajPrzerwe
			// 
			this.B_DodajPrzerwe.Location = new System.Drawing.Point(12, 167);
			this.B_DodajPrzerwe.Name = "B_DodajPrzerwe";
			this.B_DodajPrzerwe.Size = new System.Drawing.Size(75, 23);
			this.B_DodajPrzerwe.TabIndex = 2;
			this.B_DodajPrzerwe.Text = "Dodaj";
			this.B_DodajPrzerwe.UseVisualStyleBackColor = true;
			// 
			// B_UsunPrzerwe
			// 
			this.B_UsunPrzerwe.Location = new System.Drawing.Point(93, 167);
			this.B_UsunPrzerwe.Name = "B_UsunPrzerwe";
			this.B_UsunPrzerwe.Size = new System.Drawing.Size(75, 23);
			this.B_UsunPrzerwe.TabIndex = 3;
			this.B_UsunPrzerwe.Text = "Usuń";
			this.B_UsunPrzerwe.UseVisualStyleBackColor = true;
			// 
			// B_SkopiujDoWszystkich
			// 
			this.B_SkopiujDoWszystkich.Location = new System.Drawing.Point(174, 167);
			this.B_SkopiujDoWszystkich.Name = "B_SkopiujDoWszystkich";
			this.B_SkopiujDoWszystkich.Size = new System.Drawing.Size(220, 23);
			this.B_SkopiujDoWszystkich.TabIndex = 4;
			this.B_SkopiujDoWszystkich.Text = "Skopiuj do wszystkich miesięcy";
			this.B_SkopiujDoWszystkich.UseVisualStyleBackColor = true;
			// 
			// P_OKanuluj
			// 
			this.P_OKanuluj.Controls.Add(this.B_Anuluj);
			this.P_OKanuluj.Controls.Add(this.B_OK);
			this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.P_OKanuluj.Location = new System.Drawing.Point(0, 203);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new System.Drawing.Size(484, 37);
			this.P_OKanuluj.TabIndex = 5;
			// 
			// B_OK
			// 
			this.B_OK.Location = new System.Drawing.Point(316, 6);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 1;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// B_Anuluj
			// 
			this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Anuluj.Location = new System.Drawing.Point(397, 6);
			this.B_Anuluj.Name = "B_Anuluj";
			this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
			this.B_Anuluj.TabIndex = 2;
			this.B_Anuluj.Text = "Anuluj";
			this.B_Anuluj.UseVisualStyleBackColor = true;
			// 
			// FormularzPrzerwy
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.B_Anuluj;
			this.ClientSize = new System.Drawing.Size(484, 240);
			this.Controls.Add(this.B_SkopiujDoWszystkich);
			this.Controls.Add(this.B_UsunPrzerwe);
			this.Controls.Add(this.B_DodajPrzerwe);
			this.Controls.Add(this.LV_Przerwy);
			this.Controls.Add(this.P_OKanuluj);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormularzPrzerwy";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.P_OKanuluj.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel P_OKanuluj;
		internal System.Windows.Forms.Button B_OK;
		internal System.Windows.Forms.Button B_Anuluj;
		internal System.Windows.Forms.ListView LV_Przerwy;
		internal System.Windows.Forms.Button B_DodajPrzerwe;
		internal System.Windows.Forms.Button B_UsunPrzerwe;
		internal System.Windows.Forms.Button B_SkopiujDoWszystkich;
	}
}
