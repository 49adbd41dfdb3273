namespace ALLARA.Widok.KalkWspU
{
    partial class FormularzWarstwaNiejednorodna
    {
        /// <summary>
        /// Kontener komponentów formularza.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zwolnienie zasobów.
        /// </summary>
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
            this.L_GruboscWarstwy = new System.Windows.Forms.Label();
            this.TB_GruboscWarstwy = new System.Windows.Forms.TextBox();
            this.CHB_Izolacyjna = new System.Windows.Forms.CheckBox();
            this.L_Wycinki = new System.Windows.Forms.Label();
            this.LV_Warstwy = new System.Windows.Forms.ListView();
            this.CH_Lp = new System.Windows.Forms.ColumnHeader();
            this.CH_Nazwa = new System.Windows.Forms.ColumnHeader();
            this.CH_Lambda = new System.Windows.Forms.ColumnHeader();
            this.CH_PolePowierzchni = new System.Windows.Forms.ColumnHeader();
            this.B_DodajWarstwe = new System.Windows.Forms.Button();
            this.B_UsunWarstwe = new System.Windows.Forms.Button();
            this.B_PrzesunWarstweW_Gore = new System.Windows.Forms.Button();
            this.B_PrzesunWarstweW_Dol = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_GruboscWarstwy
            // 
            this.L_GruboscWarstwy.AutoSize = true;
            this.L_GruboscWarstwy.Location = new System.Drawing.Point(12, 15);
            this.L_GruboscWarstwy.TabIndex = 0;
            this.L_GruboscWarstwy.Text = "Grubość warstwy [m]:";
            this.L_GruboscWarstwy.Name = "L_GruboscWarstwy";
            // 
            // TB_GruboscWarstwy
            // 
            this.TB_GruboscWarstwy.Location = new System.Drawing.Point(180, 12);
            this.TB_GruboscWarstwy.Size = new System.Drawing.Size(80, 21);
            this.TB_GruboscWarstwy.TabIndex = 1;
            this.TB_GruboscWarstwy.Name = "TB_GruboscWarstwy";
            // 
            // CHB_Izolacyjna
            // 
            this.CHB_Izolacyjna.AutoSize = true;
            this.CHB_Izolacyjna.Location = new System.Drawing.Point(290, 14);
            this.CHB_Izolacyjna.TabIndex = 2;
            this.CHB_Izolacyjna.Text = "warstwa izolacyjna";
            this.CHB_Izolacyjna.UseVisualStyleBackColor = true;
            this.CHB_Izolacyjna.Name = "CHB_Izolacyjna";
            // 
            // L_Wycinki
            // 
            this.L_Wycinki.AutoSize = true;
            this.L_Wycinki.Location = new System.Drawing.Point(12, 45);
            this.L_Wycinki.TabIndex = 3;
            this.L_Wycinki.Text = "Wycinki warstwy:";
            this.L_Wycinki.Name = "L_Wycinki";
            // 
            // LV_Warstwy
            // 
            this.LV_Warstwy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Lp,
            this.CH_Nazwa,
            this.CH_Lambda,
            this.CH_PolePowierzchni});
            this.LV_Warstwy.FullRowSelect = true;
            this.LV_Warstwy.GridLines = true;
            this.LV_Warstwy.HideSelection = false;
            this.LV_Warstwy.Location = new System.Drawing.Point(12, 64);
            this.LV_Warstwy.Size = new System.Drawing.Size(400, 200);
            this.LV_Warstwy.TabIndex = 4;
            this.LV_Warstwy.UseCompatibleStateImageBehavior = false;
            this.LV_Warstwy.View = System.Windows.Forms.View.Details;
            this.LV_Warstwy.Name = "LV_Warstwy";
            // 
            // CH_Lp
            // 
            this.CH_Lp.Text = "Lp.";
            this.CH_Lp.Width = 35;
            // 
            // CH_Nazwa
            // 
            this.CH_Nazwa.Text = "Nazwa";
            this.CH_Nazwa.Width = 200;
            // 
            // CH_Lambda
            // 
            this.CH_Lambda.Text = "λ [W/(m*K)]";
            this.CH_Lambda.Width = 80;
            // 
            // CH_PolePowierzchni
            // 
            this.CH_PolePowierzchni.Text = "względne pole";
            this.CH_PolePowierzchni.Width = 80;
            // 
            // B_DodajWarstwe
            // 
            this.B_DodajWarstwe.Location = new System.Drawing.Point(420, 64);
            this.B_DodajWarstwe.Size = new System.Drawing.Size(128, 23);
            this.B_DodajWarstwe.TabIndex = 5;
            this.B_DodajWarstwe.Text = "Dodaj wycinek...";
            this.B_DodajWarstwe.UseVisualStyleBackColor = true;
            this.B_DodajWarstwe.Name = "B_DodajWarstwe";
            // 
            // B_UsunWarstwe
            // 
            this.B_UsunWarstwe.Location = new System.Drawing.Point(420, 90);
            this.B_UsunWarstwe.Size = new System.Drawing.Size(128, 23);
            this.B_UsunWarstwe.TabIndex = 6;
            this.B_UsunWarstwe.Text = "Usuń wycinek";
            this.B_UsunWarstwe.UseVisualStyleBackColor = true;
            this.B_UsunWarstwe.Name = "B_UsunWarstwe";
            // 
            // B_PrzesunWarstweW_Gore
            // 
            this.B_PrzesunWarstweW_Gore.Location = new System.Drawing.Point(420, 116);
            this.B_PrzesunWarstweW_Gore.Size = new System.Drawing.Size(128, 23);
            this.B_PrzesunWarstweW_Gore.TabIndex = 7;
            this.B_PrzesunWarstweW_Gore.Text = "Przesuń w górę";
            this.B_PrzesunWarstweW_Gore.UseVisualStyleBackColor = true;
            this.B_PrzesunWarstweW_Gore.Name = "B_PrzesunWarstweW_Gore";
            // 
            // B_PrzesunWarstweW_Dol
            // 
            this.B_PrzesunWarstweW_Dol.Location = new System.Drawing.Point(420, 142);
            this.B_PrzesunWarstweW_Dol.Size = new System.Drawing.Size(128, 23);
            this.B_PrzesunWarstweW_Dol.TabIndex = 8;
            this.B_PrzesunWarstweW_Dol.Text = "Przesuń w dół";
            this.B_PrzesunWarstweW_Dol.UseVisualStyleBackColor = true;
            this.B_PrzesunWarstweW_Dol.Name = "B_PrzesunWarstweW_Dol";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Size = new System.Drawing.Size(560, 37);
            this.P_OKanuluj.TabIndex = 50;
            this.P_OKanuluj.Name = "P_OKanuluj";
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(200, 7);
            this.B_OK.Size = new System.Drawing.Size(75, 23);
            this.B_OK.TabIndex = 0;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Name = "B_OK";
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Location = new System.Drawing.Point(285, 7);
            this.B_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.B_Anuluj.TabIndex = 1;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.Name = "B_Anuluj";
            // 
            // FormularzWarstwaNiejednorodna
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 315);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.B_PrzesunWarstweW_Dol);
            this.Controls.Add(this.B_PrzesunWarstweW_Gore);
            this.Controls.Add(this.B_UsunWarstwe);
            this.Controls.Add(this.B_DodajWarstwe);
            this.Controls.Add(this.LV_Warstwy);
            this.Controls.Add(this.L_Wycinki);
            this.Controls.Add(this.CHB_Izolacyjna);
            this.Controls.Add(this.TB_GruboscWarstwy);
            this.Controls.Add(this.L_GruboscWarstwy);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzWarstwaNiejednorodna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Warstwa niejednorodna";
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label L_GruboscWarstwy;
        internal System.Windows.Forms.TextBox TB_GruboscWarstwy;
        internal System.Windows.Forms.CheckBox CHB_Izolacyjna;
        private System.Windows.Forms.Label L_Wycinki;
        internal System.Windows.Forms.ListView LV_Warstwy;
        private System.Windows.Forms.ColumnHeader CH_Lp;
        private System.Windows.Forms.ColumnHeader CH_Nazwa;
        private System.Windows.Forms.ColumnHeader CH_Lambda;
        private System.Windows.Forms.ColumnHeader CH_PolePowierzchni;
        internal System.Windows.Forms.Button B_DodajWarstwe;
        internal System.Windows.Forms.Button B_UsunWarstwe;
        internal System.Windows.Forms.Button B_PrzesunWarstweW_Gore;
        internal System.Windows.Forms.Button B_PrzesunWarstweW_Dol;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
    }
}
