namespace ALLARA.Widok
{
    partial class OnasTermowizja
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
            this.PB_Onas = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Onas)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_Onas
            // 
            this.PB_Onas.Location = new System.Drawing.Point(0, 0);
            this.PB_Onas.Name = "PB_Onas";
            this.PB_Onas.Size = new System.Drawing.Size(512, 724);
            this.PB_Onas.TabIndex = 0;
            this.PB_Onas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PB_Onas.Image = global::ALLARA.Properties.Resources.termowizja;
            this.PB_Onas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_Onas.TabStop = false;
            // 
            // OnasTermowizja
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(512, 724);
            this.Controls.Add(this.PB_Onas);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OnasTermowizja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "O nas - termowizja";
            ((System.ComponentModel.ISupportInitialize)(this.PB_Onas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox PB_Onas;
    }
}
