namespace ALLARA.Widok
{
    partial class FormularzPowitalny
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
            this.PB_Powitanie = new System.Windows.Forms.PictureBox();
            this.L_Uruchamianie = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Powitanie)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_Powitanie
            // 
            this.PB_Powitanie.Location = new System.Drawing.Point(0, 0);
            this.PB_Powitanie.Name = "PB_Powitanie";
            this.PB_Powitanie.Size = new System.Drawing.Size(500, 276);
            this.PB_Powitanie.TabIndex = 0;
            this.PB_Powitanie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PB_Powitanie.Image = global::ALLARA.Properties.Resources.powitalna_certo;
            this.PB_Powitanie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_Powitanie.TabStop = false;
            // 
            // L_Uruchamianie
            // 
            this.L_Uruchamianie.Location = new System.Drawing.Point(0, 276);
            this.L_Uruchamianie.Name = "L_Uruchamianie";
            this.L_Uruchamianie.Size = new System.Drawing.Size(500, 24);
            this.L_Uruchamianie.TabIndex = 1;
            this.L_Uruchamianie.Text = "Trwa uruchamianie programu - proszę czekać...";
            this.L_Uruchamianie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.L_Uruchamianie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormularzPowitalny
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.PB_Powitanie);
            this.Controls.Add(this.L_Uruchamianie);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Name = "FormularzPowitalny";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CERTO";
            ((System.ComponentModel.ISupportInitialize)(this.PB_Powitanie)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox PB_Powitanie;
        private System.Windows.Forms.Label L_Uruchamianie;
    }
}
