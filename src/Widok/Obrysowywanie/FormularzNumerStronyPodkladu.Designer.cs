namespace ALLARA.Widok.Obrysowywanie
{
    partial class FormularzNumerStronyPodkladu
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
            this.L_LiczbaStron = new System.Windows.Forms.Label();
            this.NUD_NumerStrony = new System.Windows.Forms.NumericUpDown();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NumerStrony)).BeginInit();
            this.SuspendLayout();
            // 
            // L_LiczbaStron
            // 
            this.L_LiczbaStron.AutoSize = true;
            this.L_LiczbaStron.Location = new System.Drawing.Point(8, 12);
            this.L_LiczbaStron.Name = "L_LiczbaStron";
            this.L_LiczbaStron.TabIndex = 0;
            this.L_LiczbaStron.Text = "Numer strony podkładu:";
            // 
            // NUD_NumerStrony
            // 
            this.NUD_NumerStrony.Location = new System.Drawing.Point(240, 10);
            this.NUD_NumerStrony.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_NumerStrony.Name = "NUD_NumerStrony";
            this.NUD_NumerStrony.Size = new System.Drawing.Size(60, 21);
            this.NUD_NumerStrony.TabIndex = 1;
            this.NUD_NumerStrony.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(70, 45);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(87, 25);
            this.B_OK.TabIndex = 2;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Location = new System.Drawing.Point(165, 45);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(87, 25);
            this.B_Anuluj.TabIndex = 3;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // FormularzNumerStronyPodkladu
            // 
            this.AcceptButton = this.B_OK;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(320, 80);
            this.Controls.Add(this.L_LiczbaStron);
            this.Controls.Add(this.NUD_NumerStrony);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.B_Anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzNumerStronyPodkladu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Strona podkładu";
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NumerStrony)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label L_LiczbaStron;
        private System.Windows.Forms.NumericUpDown NUD_NumerStrony;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
    }
}
