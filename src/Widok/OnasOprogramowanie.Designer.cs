namespace ALLARA.Widok
{
    partial class OnasOprogramowanie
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnasOprogramowanie));
            this.PB_Onas = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Onas)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_Onas
            // 
            this.PB_Onas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PB_Onas.Image = global::ALLARA.Properties.Resources.oprogramowanie;
            this.PB_Onas.Location = new System.Drawing.Point(0, 0);
            this.PB_Onas.Name = "PB_Onas";
            this.PB_Onas.Size = new System.Drawing.Size(512, 724);
            this.PB_Onas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_Onas.TabIndex = 0;
            this.PB_Onas.TabStop = false;
            // 
            // OnasOprogramowanie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(512, 724);
            this.Controls.Add(this.PB_Onas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OnasOprogramowanie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "O nas - oprogramowanie";
            ((System.ComponentModel.ISupportInitialize)(this.PB_Onas)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox PB_Onas;
    }
}
