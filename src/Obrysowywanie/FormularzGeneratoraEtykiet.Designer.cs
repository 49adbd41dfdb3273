namespace ALLARA.Obrysowywanie
{
    partial class FormularzGeneratoraEtykiet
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
            this.L_Opis = new System.Windows.Forms.Label();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // L_Opis
            // 
            this.L_Opis.Location = new System.Drawing.Point(8, 10);
            this.L_Opis.Name = "L_Opis";
            this.L_Opis.Size = new System.Drawing.Size(330, 45);
            this.L_Opis.TabIndex = 0;
            this.L_Opis.Text = "Na aktywnym rzucie zostaną umieszczone etykiety lokali, pomieszczeń, przegród i otworów budynku, których jeszcze na nim nie ma.";
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(80, 60);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(87, 25);
            this.B_OK.TabIndex = 1;
            this.B_OK.Text = "Generuj";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Location = new System.Drawing.Point(175, 60);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(87, 25);
            this.B_Anuluj.TabIndex = 2;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // FormularzGeneratoraEtykiet
            // 
            this.AcceptButton = this.B_OK;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(345, 95);
            this.Controls.Add(this.L_Opis);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.B_Anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzGeneratoraEtykiet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generator etykiet";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label L_Opis;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
    }
}
