namespace ALLARA.Widok
{
    partial class FormularzKopiaKosztowCiepla
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKopiaKosztowCiepla));
            this.LV_Zrodla = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // LV_Zrodla
            // 
            this.LV_Zrodla.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.LV_Zrodla.FullRowSelect = true;
            this.LV_Zrodla.GridLines = true;
            this.LV_Zrodla.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Zrodla.HideSelection = false;
            this.LV_Zrodla.LabelWrap = false;
            this.LV_Zrodla.Location = new System.Drawing.Point(12, 12);
            this.LV_Zrodla.MultiSelect = false;
            this.LV_Zrodla.Name = "LV_Zrodla";
            this.LV_Zrodla.Size = new System.Drawing.Size(870, 368);
            this.LV_Zrodla.TabIndex = 13;
            this.LV_Zrodla.UseCompatibleStateImageBehavior = false;
            this.LV_Zrodla.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Przeznaczenie";
            this.columnHeader1.Width = 149;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Nazwa";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Id";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Nośnik energii";
            this.columnHeader4.Width = 200;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Rodzaj";
            this.columnHeader5.Width = 200;
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 389);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(894, 37);
            this.P_OKanuluj.TabIndex = 12;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(369, 6);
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
            this.B_Anuluj.Location = new System.Drawing.Point(450, 6);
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
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // FormularzKopiaKosztowCiepla
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(894, 426);
            this.Controls.Add(this.LV_Zrodla);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzKopiaKosztowCiepla";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.ListView LV_Zrodla;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
        private System.Windows.Forms.HelpProvider HP;
    }
}
