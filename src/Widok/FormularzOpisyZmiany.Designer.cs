namespace ALLARA.Widok
{
    partial class FormularzOpisyZmiany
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
            this.LV_Opisy = new System.Windows.Forms.ListView();
            this.L_Tresc = new System.Windows.Forms.Label();
            this.TB_Tresc = new System.Windows.Forms.TextBox();
            this.B_UsunZBazy = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.CH_Id = new System.Windows.Forms.ColumnHeader();
            this.CH_Tresc = new System.Windows.Forms.ColumnHeader();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // LV_Opisy
            // 
            this.LV_Opisy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Id,
            this.CH_Tresc});
            this.LV_Opisy.Location = new System.Drawing.Point(12, 12);
            this.LV_Opisy.Name = "LV_Opisy";
            this.LV_Opisy.Size = new System.Drawing.Size(616, 200);
            this.LV_Opisy.TabIndex = 0;
            this.LV_Opisy.FullRowSelect = true;
            this.LV_Opisy.GridLines = true;
            this.LV_Opisy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Opisy.HideSelection = false;
            this.LV_Opisy.MultiSelect = false;
            this.LV_Opisy.UseCompatibleStateImageBehavior = false;
            this.LV_Opisy.View = System.Windows.Forms.View.Details;
            this.LV_Opisy.SelectedIndexChanged += new System.EventHandler(this.LV_Opisy_SelectedIndexChanged);
            this.LV_Opisy.DoubleClick += new System.EventHandler(this.LV_Opisy_DoubleClick);
            // 
            // L_Tresc
            // 
            this.L_Tresc.Location = new System.Drawing.Point(12, 220);
            this.L_Tresc.Name = "L_Tresc";
            this.L_Tresc.Size = new System.Drawing.Size(200, 16);
            this.L_Tresc.TabIndex = 1;
            this.L_Tresc.Text = "Treść:";
            // 
            // TB_Tresc
            // 
            this.TB_Tresc.Location = new System.Drawing.Point(12, 238);
            this.TB_Tresc.Name = "TB_Tresc";
            this.TB_Tresc.Size = new System.Drawing.Size(616, 110);
            this.TB_Tresc.TabIndex = 2;
            this.TB_Tresc.Multiline = true;
            this.TB_Tresc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // B_UsunZBazy
            // 
            this.B_UsunZBazy.Location = new System.Drawing.Point(478, 354);
            this.B_UsunZBazy.Name = "B_UsunZBazy";
            this.B_UsunZBazy.Size = new System.Drawing.Size(150, 25);
            this.B_UsunZBazy.TabIndex = 3;
            this.B_UsunZBazy.Text = "Usuń z bazy";
            this.B_UsunZBazy.Image = global::ALLARA.Properties.Resources.usunBD;
            this.B_UsunZBazy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_UsunZBazy.UseVisualStyleBackColor = true;
            this.B_UsunZBazy.Click += new System.EventHandler(this.B_UsunZBazy_Click);
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 393);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(640, 37);
            this.P_OKanuluj.TabIndex = 4;
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(242, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 5;
            this.B_OK.Text = "OK";
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(323, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 6;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // CH_Id
            // 
            this.CH_Id.Text = "Identyfikator";
            this.CH_Id.Width = 180;
            // 
            // CH_Tresc
            // 
            this.CH_Tresc.Text = "Treść";
            this.CH_Tresc.Width = 410;
            // 
            // FormularzOpisyZmiany
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(640, 430);
            this.Controls.Add(this.LV_Opisy);
            this.Controls.Add(this.L_Tresc);
            this.Controls.Add(this.TB_Tresc);
            this.Controls.Add(this.B_UsunZBazy);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzOpisyZmiany";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - baza opisów i zmian";
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ListView LV_Opisy;
        private System.Windows.Forms.Label L_Tresc;
        internal System.Windows.Forms.TextBox TB_Tresc;
        private System.Windows.Forms.Button B_UsunZBazy;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
        private System.Windows.Forms.ColumnHeader CH_Id;
        private System.Windows.Forms.ColumnHeader CH_Tresc;
    }
}
