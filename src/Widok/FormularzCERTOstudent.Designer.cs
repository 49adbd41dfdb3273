namespace ALLARA.Widok
{
    partial class FormularzCERTOstudent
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
            this.PB_Portal = new System.Windows.Forms.PictureBox();
            this.L_Info = new System.Windows.Forms.Label();
            this.LL_Portal = new System.Windows.Forms.LinkLabel();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.P_OKanuluj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Portal)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_Portal
            // 
            this.PB_Portal.Location = new System.Drawing.Point(12, 12);
            this.PB_Portal.Name = "PB_Portal";
            this.PB_Portal.Size = new System.Drawing.Size(96, 96);
            this.PB_Portal.TabIndex = 0;
            this.PB_Portal.Image = global::ALLARA.Properties.Resources.portal_student;
            this.PB_Portal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_Portal.TabStop = false;
            // 
            // L_Info
            // 
            this.L_Info.Location = new System.Drawing.Point(120, 12);
            this.L_Info.Name = "L_Info";
            this.L_Info.Size = new System.Drawing.Size(328, 60);
            this.L_Info.TabIndex = 1;
            this.L_Info.Text = "Portal CERTO STUDENT: dane wyeksportowane z programu zamienisz w nim na wydruk studencki.";
            // 
            // LL_Portal
            // 
            this.LL_Portal.Location = new System.Drawing.Point(120, 80);
            this.LL_Portal.Name = "LL_Portal";
            this.LL_Portal.Size = new System.Drawing.Size(328, 30);
            this.LL_Portal.TabIndex = 2;
            this.LL_Portal.Text = "";
            this.LL_Portal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_Portal_LinkClicked);
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 143);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(460, 37);
            this.P_OKanuluj.TabIndex = 3;
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(192, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 4;
            this.B_OK.Text = "Zamknij";
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // FormularzCERTOstudent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 180);
            this.Controls.Add(this.PB_Portal);
            this.Controls.Add(this.L_Info);
            this.Controls.Add(this.LL_Portal);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzCERTOstudent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CERTO STUDENT - portal";
            ((System.ComponentModel.ISupportInitialize)(this.PB_Portal)).EndInit();
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox PB_Portal;
        private System.Windows.Forms.Label L_Info;
        internal System.Windows.Forms.LinkLabel LL_Portal;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
    }
}
