namespace ALLARA.Widok
{
    partial class FormularzWynikiOpytmalizacji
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
            this.L_Wariant = new System.Windows.Forms.Label();
            this.LV_Ulepszenia = new System.Windows.Forms.ListView();
            this.CH_Ulepszenia0 = new System.Windows.Forms.ColumnHeader();
            this.CH_Ulepszenia1 = new System.Windows.Forms.ColumnHeader();
            this.CH_Ulepszenia2 = new System.Windows.Forms.ColumnHeader();
            this.CH_Ulepszenia3 = new System.Windows.Forms.ColumnHeader();
            this.CH_Ulepszenia4 = new System.Windows.Forms.ColumnHeader();
            this.CH_Ulepszenia5 = new System.Windows.Forms.ColumnHeader();
            this.L_NakladyLacznie = new System.Windows.Forms.Label();
            this.L_NakladyLacznieWartosc = new System.Windows.Forms.Label();
            this.B_N50 = new System.Windows.Forms.Button();
            this.B_Raport = new System.Windows.Forms.Button();
            this.B_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // L_Wariant
            // 
            this.L_Wariant.AutoSize = true;
            this.L_Wariant.Location = new System.Drawing.Point(12, 15);
            this.L_Wariant.Name = "L_Wariant";
            this.L_Wariant.Size = new System.Drawing.Size(500, 17);
            this.L_Wariant.TabIndex = 0;
            this.L_Wariant.Text = "Wariant optymalny - ulepszenia w kolejności realizacji:";
            // 
            // LV_Ulepszenia
            // 
            this.LV_Ulepszenia.Location = new System.Drawing.Point(12, 41);
            this.LV_Ulepszenia.Name = "LV_Ulepszenia";
            this.LV_Ulepszenia.Size = new System.Drawing.Size(690, 260);
            this.LV_Ulepszenia.TabIndex = 1;
            this.LV_Ulepszenia.FullRowSelect = true;
            this.LV_Ulepszenia.HideSelection = false;
            this.LV_Ulepszenia.View = System.Windows.Forms.View.Details;
            this.CH_Ulepszenia0.Text = "Lp.";
            this.CH_Ulepszenia0.Width = 40;
            this.CH_Ulepszenia1.Text = "Nazwa ulepszenia";
            this.CH_Ulepszenia1.Width = 200;
            this.CH_Ulepszenia2.Text = "Rodzaj ulepszenia";
            this.CH_Ulepszenia2.Width = 170;
            this.CH_Ulepszenia3.Text = "Nakłady [zł]";
            this.CH_Ulepszenia3.Width = 90;
            this.CH_Ulepszenia4.Text = "Oszczędność [zł/a]";
            this.CH_Ulepszenia4.Width = 110;
            this.CH_Ulepszenia5.Text = "SPBT [a]";
            this.CH_Ulepszenia5.Width = 60;
            this.LV_Ulepszenia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.CH_Ulepszenia0, this.CH_Ulepszenia1, this.CH_Ulepszenia2, this.CH_Ulepszenia3, this.CH_Ulepszenia4, this.CH_Ulepszenia5 });
            // 
            // L_NakladyLacznie
            // 
            this.L_NakladyLacznie.AutoSize = true;
            this.L_NakladyLacznie.Location = new System.Drawing.Point(12, 312);
            this.L_NakladyLacznie.Name = "L_NakladyLacznie";
            this.L_NakladyLacznie.Size = new System.Drawing.Size(200, 17);
            this.L_NakladyLacznie.TabIndex = 2;
            this.L_NakladyLacznie.Text = "Nakłady łącznie [zł]:";
            // 
            // L_NakladyLacznieWartosc
            // 
            this.L_NakladyLacznieWartosc.AutoSize = true;
            this.L_NakladyLacznieWartosc.Location = new System.Drawing.Point(218, 312);
            this.L_NakladyLacznieWartosc.Name = "L_NakladyLacznieWartosc";
            this.L_NakladyLacznieWartosc.Size = new System.Drawing.Size(150, 17);
            this.L_NakladyLacznieWartosc.TabIndex = 3;
            this.L_NakladyLacznieWartosc.Text = "";
            // 
            // B_N50
            // 
            this.B_N50.Location = new System.Drawing.Point(12, 338);
            this.B_N50.Name = "B_N50";
            this.B_N50.Size = new System.Drawing.Size(150, 23);
            this.B_N50.TabIndex = 4;
            this.B_N50.Text = "n50 wariantu...";
            this.B_N50.UseVisualStyleBackColor = true;
            // 
            // B_Raport
            // 
            this.B_Raport.Location = new System.Drawing.Point(168, 338);
            this.B_Raport.Name = "B_Raport";
            this.B_Raport.Size = new System.Drawing.Size(150, 23);
            this.B_Raport.TabIndex = 5;
            this.B_Raport.Text = "Raport...";
            this.B_Raport.UseVisualStyleBackColor = true;
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(275, 373);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 6;
            this.B_OK.Text = "OK";
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // FormularzWynikiOpytmalizacji
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            this.ClientSize = new System.Drawing.Size(720, 410);
            this.Controls.Add(this.L_Wariant);
            this.Controls.Add(this.LV_Ulepszenia);
            this.Controls.Add(this.L_NakladyLacznie);
            this.Controls.Add(this.L_NakladyLacznieWartosc);
            this.Controls.Add(this.B_N50);
            this.Controls.Add(this.B_Raport);
            this.Controls.Add(this.B_OK);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzWynikiOpytmalizacji";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wyniki optymalizacji";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label L_Wariant;
        internal System.Windows.Forms.ListView LV_Ulepszenia;
        private System.Windows.Forms.ColumnHeader CH_Ulepszenia0;
        private System.Windows.Forms.ColumnHeader CH_Ulepszenia1;
        private System.Windows.Forms.ColumnHeader CH_Ulepszenia2;
        private System.Windows.Forms.ColumnHeader CH_Ulepszenia3;
        private System.Windows.Forms.ColumnHeader CH_Ulepszenia4;
        private System.Windows.Forms.ColumnHeader CH_Ulepszenia5;
        private System.Windows.Forms.Label L_NakladyLacznie;
        internal System.Windows.Forms.Label L_NakladyLacznieWartosc;
        internal System.Windows.Forms.Button B_N50;
        internal System.Windows.Forms.Button B_Raport;
        internal System.Windows.Forms.Button B_OK;
    }
}
