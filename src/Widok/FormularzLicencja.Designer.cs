namespace ALLARA.Widok
{
    partial class FormularzLicencja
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
            this.L_Naglowek = new System.Windows.Forms.Label();
            this.TB_Warunki = new System.Windows.Forms.TextBox();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_Naglowek
            // 
            this.L_Naglowek.Location = new System.Drawing.Point(12, 9);
            this.L_Naglowek.Name = "L_Naglowek";
            this.L_Naglowek.Size = new System.Drawing.Size(616, 30);
            this.L_Naglowek.TabIndex = 0;
            this.L_Naglowek.Text = "Przed rozpoczęciem pracy z programem zapoznaj się z warunkami licencji:";
            // 
            // TB_Warunki
            // 
            this.TB_Warunki.Location = new System.Drawing.Point(12, 42);
            this.TB_Warunki.Name = "TB_Warunki";
            this.TB_Warunki.Size = new System.Drawing.Size(616, 390);
            this.TB_Warunki.TabIndex = 1;
            this.TB_Warunki.Multiline = true;
            this.TB_Warunki.ReadOnly = true;
            this.TB_Warunki.TabStop = false;
            this.TB_Warunki.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_Warunki.BackColor = System.Drawing.SystemColors.Window;
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 443);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(640, 37);
            this.P_OKanuluj.TabIndex = 2;
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(270, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(100, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Text = "Akceptuję";
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // FormularzLicencja
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.L_Naglowek);
            this.Controls.Add(this.TB_Warunki);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.AcceptButton = this.B_OK;
            this.ControlBox = false;
            this.Name = "FormularzLicencja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CERTO - warunki licencji";
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label L_Naglowek;
        private System.Windows.Forms.TextBox TB_Warunki;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
    }
}
