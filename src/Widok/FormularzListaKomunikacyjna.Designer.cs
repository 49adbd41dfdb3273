namespace ALLARA.Widok
{
    partial class FormularzListaKomunikacyjna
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
            this.LV_Komunikaty = new System.Windows.Forms.ListView();
            this.IL_Ikony = new System.Windows.Forms.ImageList(this.components);
            this.CH_Komunikat = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // LV_Komunikaty
            // 
            this.LV_Komunikaty.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Komunikat});
            this.LV_Komunikaty.Location = new System.Drawing.Point(0, 0);
            this.LV_Komunikaty.Name = "LV_Komunikaty";
            this.LV_Komunikaty.Size = new System.Drawing.Size(700, 260);
            this.LV_Komunikaty.TabIndex = 0;
            this.LV_Komunikaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_Komunikaty.FullRowSelect = true;
            this.LV_Komunikaty.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Komunikaty.MultiSelect = false;
            this.LV_Komunikaty.SmallImageList = this.IL_Ikony;
            this.LV_Komunikaty.UseCompatibleStateImageBehavior = false;
            this.LV_Komunikaty.View = System.Windows.Forms.View.Details;
            // 
            // IL_Ikony
            // 
            this.IL_Ikony.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.IL_Ikony.ImageSize = new System.Drawing.Size(16, 16);
            this.IL_Ikony.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CH_Komunikat
            // 
            this.CH_Komunikat.Text = "Komunikat";
            this.CH_Komunikat.Width = 676;
            // 
            // FormularzListaKomunikacyjna
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(700, 260);
            this.Controls.Add(this.LV_Komunikaty);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormularzListaKomunikacyjna_FormClosing);
            this.ShowInTaskbar = false;
            this.Name = "FormularzListaKomunikacyjna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CERTO - lista komunikatów";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ListView LV_Komunikaty;
        private System.Windows.Forms.ImageList IL_Ikony;
        private System.Windows.Forms.ColumnHeader CH_Komunikat;
    }
}
