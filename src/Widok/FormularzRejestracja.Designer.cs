namespace ALLARA.Widok
{
    partial class FormularzRejestracja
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
            this.L_Info = new System.Windows.Forms.Label();
            this.L_NumerRejestracyjny = new System.Windows.Forms.Label();
            this.TB_NumerRejestracyjny = new System.Windows.Forms.TextBox();
            this.L_KluczLicencyjny = new System.Windows.Forms.Label();
            this.TB_KluczLicencyjny = new System.Windows.Forms.TextBox();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_Info
            // 
            this.L_Info.Location = new System.Drawing.Point(12, 9);
            this.L_Info.Name = "L_Info";
            this.L_Info.Size = new System.Drawing.Size(436, 44);
            this.L_Info.TabIndex = 0;
            this.L_Info.Text = "Aby otrzymać klucz licencyjny, prześlij producentowi numer rejestracyjny wraz z dowodem wpłaty lub numerem faktury VAT.";
            // 
            // L_NumerRejestracyjny
            // 
            this.L_NumerRejestracyjny.Location = new System.Drawing.Point(12, 65);
            this.L_NumerRejestracyjny.Name = "L_NumerRejestracyjny";
            this.L_NumerRejestracyjny.Size = new System.Drawing.Size(150, 16);
            this.L_NumerRejestracyjny.TabIndex = 1;
            this.L_NumerRejestracyjny.Text = "Numer rejestracyjny:";
            // 
            // TB_NumerRejestracyjny
            // 
            this.TB_NumerRejestracyjny.Location = new System.Drawing.Point(170, 62);
            this.TB_NumerRejestracyjny.Name = "TB_NumerRejestracyjny";
            this.TB_NumerRejestracyjny.Size = new System.Drawing.Size(278, 21);
            this.TB_NumerRejestracyjny.TabIndex = 2;
            this.TB_NumerRejestracyjny.ReadOnly = true;
            // 
            // L_KluczLicencyjny
            // 
            this.L_KluczLicencyjny.Location = new System.Drawing.Point(12, 100);
            this.L_KluczLicencyjny.Name = "L_KluczLicencyjny";
            this.L_KluczLicencyjny.Size = new System.Drawing.Size(150, 16);
            this.L_KluczLicencyjny.TabIndex = 3;
            this.L_KluczLicencyjny.Text = "Klucz licencyjny:";
            // 
            // TB_KluczLicencyjny
            // 
            this.TB_KluczLicencyjny.Location = new System.Drawing.Point(170, 97);
            this.TB_KluczLicencyjny.Name = "TB_KluczLicencyjny";
            this.TB_KluczLicencyjny.Size = new System.Drawing.Size(278, 21);
            this.TB_KluczLicencyjny.TabIndex = 4;
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 163);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(460, 37);
            this.P_OKanuluj.TabIndex = 5;
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(152, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 6;
            this.B_OK.Text = "OK";
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(233, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 7;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // FormularzRejestracja
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Controls.Add(this.L_Info);
            this.Controls.Add(this.L_NumerRejestracyjny);
            this.Controls.Add(this.TB_NumerRejestracyjny);
            this.Controls.Add(this.L_KluczLicencyjny);
            this.Controls.Add(this.TB_KluczLicencyjny);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzRejestracja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - rejestracja";
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label L_Info;
        private System.Windows.Forms.Label L_NumerRejestracyjny;
        private System.Windows.Forms.TextBox TB_NumerRejestracyjny;
        private System.Windows.Forms.Label L_KluczLicencyjny;
        internal System.Windows.Forms.TextBox TB_KluczLicencyjny;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
    }
}
