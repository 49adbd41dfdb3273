namespace ALLARA.Widok
{
    partial class FormularzKopiaOtworu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKopiaOtworu));
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.LV_Otwory = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 389);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(994, 37);
            this.P_OKanuluj.TabIndex = 9;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(419, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.Location = new System.Drawing.Point(500, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 4;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // LV_Otwory
            // 
            this.LV_Otwory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader7,
            this.columnHeader10,
            this.columnHeader5,
            this.columnHeader8,
            this.columnHeader9});
            this.LV_Otwory.FullRowSelect = true;
            this.LV_Otwory.GridLines = true;
            this.LV_Otwory.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Otwory.HideSelection = false;
            this.LV_Otwory.LabelWrap = false;
            this.LV_Otwory.Location = new System.Drawing.Point(12, 12);
            this.LV_Otwory.MultiSelect = false;
            this.LV_Otwory.Name = "LV_Otwory";
            this.LV_Otwory.Size = new System.Drawing.Size(970, 368);
            this.LV_Otwory.TabIndex = 10;
            this.LV_Otwory.UseCompatibleStateImageBehavior = false;
            this.LV_Otwory.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Nazwa lokalu";
            this.columnHeader6.Width = 149;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Nazwa pomieszczenia / strefy";
            this.columnHeader1.Width = 140;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Nazwa przegrody";
            this.columnHeader2.Width = 140;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Nazwa otworu";
            this.columnHeader3.Width = 140;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "U [W/m²K]";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "g";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "F [m²]";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 70;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "C [%]";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 50;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Ilość";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 50;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Wymiary";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader10.Width = 80;
            // 
            // FormularzKopiaOtworu
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(994, 426);
            this.Controls.Add(this.LV_Otwory);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzKopiaOtworu";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - kopia otworu";
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
        internal System.Windows.Forms.ListView LV_Otwory;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.HelpProvider HP;
        private System.Windows.Forms.ColumnHeader columnHeader10;
    }
}
