namespace ALLARA.Widok
{
    partial class FormularzKosztScalonyDocieplenia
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKosztScalonyDocieplenia));
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.LV_Koszt = new System.Windows.Forms.ListView();
            this.CH_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_2 = new System.Windows.Forms.ColumnHeader();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 539);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(195, 37);
            this.P_OKanuluj.TabIndex = 2;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(60, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 1;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // LV_Koszt
            // 
            this.LV_Koszt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_1,
            this.CH_2});
            this.LV_Koszt.FullRowSelect = true;
            this.LV_Koszt.GridLines = true;
            this.LV_Koszt.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Koszt.HideSelection = false;
            this.LV_Koszt.LabelWrap = false;
            this.LV_Koszt.Location = new System.Drawing.Point(12, 12);
            this.LV_Koszt.MultiSelect = false;
            this.LV_Koszt.Name = "LV_Koszt";
            this.LV_Koszt.Size = new System.Drawing.Size(171, 521);
            this.LV_Koszt.TabIndex = 1;
            this.LV_Koszt.TabStop = false;
            this.LV_Koszt.UseCompatibleStateImageBehavior = false;
            this.LV_Koszt.View = System.Windows.Forms.View.Details;
            // 
            // CH_1
            // 
            this.CH_1.Text = "d [m]";
            this.CH_1.Width = 50;
            // 
            // CH_2
            // 
            this.CH_2.Text = "koszt [zł/m²]";
            this.CH_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_2.Width = 100;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc PELRETIX H.chm";
            // 
            // FormularzKosztScalonyDocieplenia
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(195, 576);
            this.Controls.Add(this.LV_Koszt);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\13_4_optymalizacja_przegrody.mht");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzKosztScalonyDocieplenia";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel P_OKanuluj;
        private System.Windows.Forms.ToolTip TT;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.ColumnHeader CH_1;
        private System.Windows.Forms.ColumnHeader CH_2;
        private System.Windows.Forms.ListView LV_Koszt;
        private System.Windows.Forms.HelpProvider HP;
    }
}
