namespace ALLARA.Widok.Obrysowywanie
{
    partial class FormularzDlugoscLiniPomiaru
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.L_Przegroda = new System.Windows.Forms.Label();
            this.L_WymiarA = new System.Windows.Forms.Label();
            this.TB_WymiarA = new System.Windows.Forms.TextBox();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // L_Przegroda
            // 
            this.L_Przegroda.AutoSize = true;
            this.L_Przegroda.Location = new System.Drawing.Point(8, 10);
            this.L_Przegroda.Name = "L_Przegroda";
            this.L_Przegroda.TabIndex = 0;
            this.L_Przegroda.Text = "Przegroda:";
            // 
            // L_WymiarA
            // 
            this.L_WymiarA.AutoSize = true;
            this.L_WymiarA.Location = new System.Drawing.Point(8, 38);
            this.L_WymiarA.Name = "L_WymiarA";
            this.L_WymiarA.TabIndex = 1;
            this.L_WymiarA.Text = "Długość linii pomiaru [m]:";
            // 
            // TB_WymiarA
            // 
            this.TB_WymiarA.Location = new System.Drawing.Point(180, 35);
            this.TB_WymiarA.Name = "TB_WymiarA";
            this.TB_WymiarA.Size = new System.Drawing.Size(100, 21);
            this.TB_WymiarA.TabIndex = 2;
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(60, 70);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(87, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Location = new System.Drawing.Point(155, 70);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(87, 25);
            this.B_Anuluj.TabIndex = 4;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // FormularzDlugoscLiniPomiaru
            // 
            this.AcceptButton = this.B_OK;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(300, 105);
            this.Controls.Add(this.L_Przegroda);
            this.Controls.Add(this.L_WymiarA);
            this.Controls.Add(this.TB_WymiarA);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.B_Anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzDlugoscLiniPomiaru";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Długość linii pomiaru";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label L_Przegroda;
        private System.Windows.Forms.Label L_WymiarA;
        internal System.Windows.Forms.TextBox TB_WymiarA;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
    }
}
