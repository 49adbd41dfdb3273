namespace ALLARA.Widok
{
    partial class FormularzProjektyPrivorio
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
            this.L_Info = new System.Windows.Forms.Label();
            this.LV_Projekty = new System.Windows.Forms.ListView();
            this.LL_www = new System.Windows.Forms.LinkLabel();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.CH_Projekt = new System.Windows.Forms.ColumnHeader();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_Info
            // 
            this.L_Info.Location = new System.Drawing.Point(12, 9);
            this.L_Info.Name = "L_Info";
            this.L_Info.Size = new System.Drawing.Size(496, 30);
            this.L_Info.TabIndex = 0;
            this.L_Info.Text = "Projekty typowe Privorio zapisane w katalogu danych programu:";
            // 
            // LV_Projekty
            // 
            this.LV_Projekty.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Projekt});
            this.LV_Projekty.Location = new System.Drawing.Point(12, 42);
            this.LV_Projekty.Name = "LV_Projekty";
            this.LV_Projekty.Size = new System.Drawing.Size(496, 260);
            this.LV_Projekty.TabIndex = 1;
            this.LV_Projekty.FullRowSelect = true;
            this.LV_Projekty.GridLines = true;
            this.LV_Projekty.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Projekty.HideSelection = false;
            this.LV_Projekty.MultiSelect = false;
            this.LV_Projekty.UseCompatibleStateImageBehavior = false;
            this.LV_Projekty.View = System.Windows.Forms.View.Details;
            this.LV_Projekty.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.LV_Projekty.DoubleClick += new System.EventHandler(this.B_OK_Click);
            // 
            // LL_www
            // 
            this.LL_www.Location = new System.Drawing.Point(12, 312);
            this.LL_www.Name = "LL_www";
            this.LL_www.Size = new System.Drawing.Size(496, 20);
            this.LL_www.TabIndex = 2;
            this.LL_www.Text = "Pobierz projekty ze strony producenta";
            this.LL_www.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_www_LinkClicked);
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 343);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(520, 37);
            this.P_OKanuluj.TabIndex = 3;
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(182, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 4;
            this.B_OK.Text = "OK";
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(263, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 5;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // CH_Projekt
            // 
            this.CH_Projekt.Text = "Projekt";
            this.CH_Projekt.Width = 470;
            // 
            // FormularzProjektyPrivorio
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(520, 380);
            this.Controls.Add(this.L_Info);
            this.Controls.Add(this.LV_Projekty);
            this.Controls.Add(this.LL_www);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzProjektyPrivorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - projekty typowe Privorio";
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label L_Info;
        internal System.Windows.Forms.ListView LV_Projekty;
        private System.Windows.Forms.LinkLabel LL_www;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
        private System.Windows.Forms.ColumnHeader CH_Projekt;
    }
}
