namespace ALLARA.Widok
{
	partial class FormularzIdOpisuZmiany
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzIdOpisuZmiany));
			this.TT = new System.Windows.Forms.ToolTip(this.components);
			this.B_OK = new System.Windows.Forms.Button();
			this.B_Anuluj = new System.Windows.Forms.Button();
			this.HP = new System.Windows.Forms.HelpProvider();
			this.TB_Id = new System.Windows.Forms.TextBox();
			this.L_Id = new System.Windows.Forms.Label();
			this.P_OKanuluj = new System.Windows.Forms.Panel();
			this.P_OKanuluj.SuspendLayout();
			this.SuspendLayout();
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
			this.B_OK.Location = new System.Drawing.Point(119, 6);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 3;
			this.B_OK.Tag = "";
			this.B_OK.Text = "OK";
			this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// B_Anuluj
			// 
			this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
			this.B_Anuluj.Location = new System.Drawing.Point(200, 6);
			this.B_Anuluj.Name = "B_Anuluj";
			this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
			this.B_Anuluj.TabIndex = 4;
			this.B_Anuluj.TabStop = false;
			this.B_Anuluj.Tag = "";
			this.B_Anuluj.Text = "Anuluj";
			this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.B_Anuluj.UseVisualStyleBackColor = true;
			// 
			// HP
			// 
			this.HP.HelpNamespace = "Pomoc CERTO H.chm";
			// 
			// TB_Id
			// 
			this.TB_Id.Location = new System.Drawing.Point(104, 12);
			this.TB_Id.Name = "TB_Id";
			this.TB_Id.Size = new System.Drawing.Size(278, 21);
			this.TB_Id.TabIndex = 1;
			// 
			// L_Id
			// 
			this.L_Id.AutoSize = true;
			this.L_Id.Location = new System.Drawing.Point(12, 15);
			this.L_Id.Name = "L_Id";
			this.L_Id.Size = new System.Drawing.Size(86, 13);
			this.L_Id.TabIndex = 0;
			this.L_Id.Text = "Identyfikator:";
			// 
			// P_OKanuluj
			// 
			this.P_OKanuluj.Controls.Add(this.B_OK);
			this.P_OKanuluj.Controls.Add(this.B_Anuluj);
			this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.P_OKanuluj.Location = new System.Drawing.Point(0, 43);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new System.Drawing.Size(394, 37);
			this.P_OKanuluj.TabIndex = 5;
			this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
			this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
			// 
			// FormularzIdOpisuZmiany
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.B_Anuluj;
			this.ClientSize = new System.Drawing.Size(394, 80);
			this.Controls.Add(this.P_OKanuluj);
			this.Controls.Add(this.TB_Id);
			this.Controls.Add(this.L_Id);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.HP.SetHelpKeyword(this, "");
			this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
			this.HP.SetHelpString(this, "");
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormularzIdOpisuZmiany";
			this.HP.SetShowHelp(this, true);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "CERTO - identyfikator opisu / zmiany";
			this.P_OKanuluj.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.Windows.Forms.Button B_Anuluj;
		internal System.Windows.Forms.Button B_OK;
		private System.Windows.Forms.ToolTip TT;
		private System.Windows.Forms.HelpProvider HP;
		internal System.Windows.Forms.TextBox TB_Id;
		private System.Windows.Forms.Label L_Id;
		private System.Windows.Forms.Panel P_OKanuluj;
	}
}
