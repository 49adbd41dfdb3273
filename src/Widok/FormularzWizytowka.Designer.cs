namespace ALLARA.Widok
{
    partial class FormularzWizytowka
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzWizytowka));
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.TB_Numer = new System.Windows.Forms.TextBox();
            this.L_Numer = new System.Windows.Forms.Label();
            this.TB_Certyfikator = new System.Windows.Forms.TextBox();
            this.L_Certyfikator = new System.Windows.Forms.Label();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(200, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 3;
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
            this.B_Anuluj.Location = new System.Drawing.Point(281, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 4;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Anuluj, "wyjdź bez zapamiętania zmian");
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // TB_Numer
            // 
            this.TB_Numer.Location = new System.Drawing.Point(343, 39);
            this.TB_Numer.Name = "TB_Numer";
            this.TB_Numer.Size = new System.Drawing.Size(201, 21);
            this.TB_Numer.TabIndex = 2;
            // 
            // L_Numer
            // 
            this.L_Numer.AutoSize = true;
            this.L_Numer.Location = new System.Drawing.Point(12, 42);
            this.L_Numer.Name = "L_Numer";
            this.L_Numer.Size = new System.Drawing.Size(325, 13);
            this.L_Numer.TabIndex = 0;
            this.L_Numer.Text = "Numer uprawnień budowlalnych albo wpisu do rejestru:";
            // 
            // TB_Certyfikator
            // 
            this.TB_Certyfikator.Location = new System.Drawing.Point(119, 12);
            this.TB_Certyfikator.Name = "TB_Certyfikator";
            this.TB_Certyfikator.Size = new System.Drawing.Size(425, 21);
            this.TB_Certyfikator.TabIndex = 1;
            // 
            // L_Certyfikator
            // 
            this.L_Certyfikator.AutoSize = true;
            this.L_Certyfikator.Location = new System.Drawing.Point(12, 15);
            this.L_Certyfikator.Name = "L_Certyfikator";
            this.L_Certyfikator.Size = new System.Drawing.Size(101, 13);
            this.L_Certyfikator.TabIndex = 0;
            this.L_Certyfikator.Text = "Imię i nazwisko:";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 66);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(556, 37);
            this.P_OKanuluj.TabIndex = 5;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // FormularzWizytowka
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(556, 103);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.TB_Numer);
            this.Controls.Add(this.L_Numer);
            this.Controls.Add(this.TB_Certyfikator);
            this.Controls.Add(this.L_Certyfikator);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.HP.SetHelpString(this, "");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzWizytowka";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - dane osoby sporządzającej świadectwa";
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button B_Anuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.ToolTip TT;
        private System.Windows.Forms.HelpProvider HP;
        internal System.Windows.Forms.TextBox TB_Numer;
        private System.Windows.Forms.Label L_Numer;
        internal System.Windows.Forms.TextBox TB_Certyfikator;
        private System.Windows.Forms.Label L_Certyfikator;
        private System.Windows.Forms.Panel P_OKanuluj;
    }
}
