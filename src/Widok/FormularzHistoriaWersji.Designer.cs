namespace ALLARA.Widok
{
    partial class FormularzHistoriaWersji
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
            this.TB_Historia = new System.Windows.Forms.TextBox();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // TB_Historia
            // 
            this.TB_Historia.Location = new System.Drawing.Point(12, 12);
            this.TB_Historia.Name = "TB_Historia";
            this.TB_Historia.Size = new System.Drawing.Size(536, 340);
            this.TB_Historia.TabIndex = 0;
            this.TB_Historia.Multiline = true;
            this.TB_Historia.ReadOnly = true;
            this.TB_Historia.TabStop = false;
            this.TB_Historia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_Historia.BackColor = System.Drawing.SystemColors.Window;
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 363);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(560, 37);
            this.P_OKanuluj.TabIndex = 1;
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(242, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 2;
            this.B_OK.Text = "OK";
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // FormularzHistoriaWersji
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.TB_Historia);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.AcceptButton = this.B_OK;
            this.CancelButton = this.B_OK;
            this.Name = "FormularzHistoriaWersji";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - historia wersji";
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox TB_Historia;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
    }
}
