namespace ALLARA.Widok
{
    partial class FormularzLustrzaneOdbicie
    {
        private System.Windows.Forms.Panel P_OKanuluj;
        private System.Windows.Forms.Button B_Anuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.ToolTip TT;
        private System.Windows.Forms.GroupBox GB_RodzajOdbicia;
        private System.Windows.Forms.PictureBox PB_OdbiciePoziome;
        private System.Windows.Forms.RadioButton RB_OdbiciePoziome;
        private System.Windows.Forms.PictureBox PB_OdbiciePionowe;
        private System.Windows.Forms.RadioButton RB_OdbiciePionowe;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzLustrzaneOdbicie));
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.GB_RodzajOdbicia = new System.Windows.Forms.GroupBox();
            this.PB_OdbiciePionowe = new System.Windows.Forms.PictureBox();
            this.RB_OdbiciePionowe = new System.Windows.Forms.RadioButton();
            this.PB_OdbiciePoziome = new System.Windows.Forms.PictureBox();
            this.RB_OdbiciePoziome = new System.Windows.Forms.RadioButton();
            this.P_OKanuluj.SuspendLayout();
            this.GB_RodzajOdbicia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_OdbiciePionowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_OdbiciePoziome)).BeginInit();
            this.SuspendLayout();
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 403);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(349, 37);
            this.P_OKanuluj.TabIndex = 2;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(96, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 1;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_OK, "wykonaj lustrzane odbicie budynku");
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.Location = new System.Drawing.Point(177, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 2;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // GB_RodzajOdbicia
            // 
            this.GB_RodzajOdbicia.Controls.Add(this.PB_OdbiciePionowe);
            this.GB_RodzajOdbicia.Controls.Add(this.RB_OdbiciePionowe);
            this.GB_RodzajOdbicia.Controls.Add(this.PB_OdbiciePoziome);
            this.GB_RodzajOdbicia.Controls.Add(this.RB_OdbiciePoziome);
            this.GB_RodzajOdbicia.Location = new System.Drawing.Point(12, 12);
            this.GB_RodzajOdbicia.Name = "GB_RodzajOdbicia";
            this.GB_RodzajOdbicia.Size = new System.Drawing.Size(325, 385);
            this.GB_RodzajOdbicia.TabIndex = 1;
            this.GB_RodzajOdbicia.TabStop = false;
            this.GB_RodzajOdbicia.Text = "Rodzaj odbicia";
            // 
            // PB_OdbiciePionowe
            // 
            this.PB_OdbiciePionowe.Image = global::ALLARA.Properties.Resources.odbicie_pionoweOK;
            this.PB_OdbiciePionowe.Location = new System.Drawing.Point(10, 172);
            this.PB_OdbiciePionowe.Name = "PB_OdbiciePionowe";
            this.PB_OdbiciePionowe.Size = new System.Drawing.Size(150, 201);
            this.PB_OdbiciePionowe.TabIndex = 3;
            this.PB_OdbiciePionowe.TabStop = false;
            this.TT.SetToolTip(this.PB_OdbiciePionowe, "odbicie pionowe");
            // 
            // RB_OdbiciePionowe
            // 
            this.RB_OdbiciePionowe.AutoSize = true;
            this.RB_OdbiciePionowe.Location = new System.Drawing.Point(10, 149);
            this.RB_OdbiciePionowe.Name = "RB_OdbiciePionowe";
            this.RB_OdbiciePionowe.Size = new System.Drawing.Size(116, 17);
            this.RB_OdbiciePionowe.TabIndex = 2;
            this.RB_OdbiciePionowe.TabStop = true;
            this.RB_OdbiciePionowe.Text = "odbicie pionowe";
            this.RB_OdbiciePionowe.UseVisualStyleBackColor = true;
            // 
            // PB_OdbiciePoziome
            // 
            this.PB_OdbiciePoziome.Image = global::ALLARA.Properties.Resources.odbicie_poziomeOK;
            this.PB_OdbiciePoziome.Location = new System.Drawing.Point(10, 43);
            this.PB_OdbiciePoziome.Name = "PB_OdbiciePoziome";
            this.PB_OdbiciePoziome.Size = new System.Drawing.Size(301, 100);
            this.PB_OdbiciePoziome.TabIndex = 1;
            this.PB_OdbiciePoziome.TabStop = false;
            this.TT.SetToolTip(this.PB_OdbiciePoziome, "odbicie poziome");
            // 
            // RB_OdbiciePoziome
            // 
            this.RB_OdbiciePoziome.AutoSize = true;
            this.RB_OdbiciePoziome.Location = new System.Drawing.Point(10, 20);
            this.RB_OdbiciePoziome.Name = "RB_OdbiciePoziome";
            this.RB_OdbiciePoziome.Size = new System.Drawing.Size(117, 17);
            this.RB_OdbiciePoziome.TabIndex = 0;
            this.RB_OdbiciePoziome.TabStop = true;
            this.RB_OdbiciePoziome.Text = "odbicie poziome";
            this.RB_OdbiciePoziome.UseVisualStyleBackColor = true;
            // 
            // FormularzLustrzaneOdbicie
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(349, 440);
            this.Controls.Add(this.GB_RodzajOdbicia);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzLustrzaneOdbicie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - lustrzane odbicie budynku";
            this.P_OKanuluj.ResumeLayout(false);
            this.GB_RodzajOdbicia.ResumeLayout(false);
            this.GB_RodzajOdbicia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_OdbiciePionowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_OdbiciePoziome)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
