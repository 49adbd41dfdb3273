namespace ALLARA.Widok
{
    partial class FormularzKopiaPrzegrody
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
            this.LV_Przegrody = new System.Windows.Forms.ListView();
            this.CHB_UkryjIdentyczne = new System.Windows.Forms.CheckBox();
            this.CHB_KopiujMLP = new System.Windows.Forms.CheckBox();
            this.CHB_KopiujOtwory = new System.Windows.Forms.CheckBox();
            this.CHB_KopiujMLO = new System.Windows.Forms.CheckBox();
            this.CHB_OpcjaOdwzorujSasiedztwo = new System.Windows.Forms.CheckBox();
            this.CHB_OpcjaOdwrocKolejnoscWarstw = new System.Windows.Forms.CheckBox();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.CH_Lokal = new System.Windows.Forms.ColumnHeader();
            this.CH_Pomieszczenie = new System.Windows.Forms.ColumnHeader();
            this.CH_Przegroda = new System.Windows.Forms.ColumnHeader();
            this.CH_Rodzaj = new System.Windows.Forms.ColumnHeader();
            this.CH_WspU = new System.Windows.Forms.ColumnHeader();
            this.CH_Powierzchnia = new System.Windows.Forms.ColumnHeader();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // LV_Przegrody
            // 
            this.LV_Przegrody.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Lokal,
            this.CH_Pomieszczenie,
            this.CH_Przegroda,
            this.CH_Rodzaj,
            this.CH_WspU,
            this.CH_Powierzchnia});
            this.LV_Przegrody.Location = new System.Drawing.Point(12, 12);
            this.LV_Przegrody.Name = "LV_Przegrody";
            this.LV_Przegrody.Size = new System.Drawing.Size(776, 300);
            this.LV_Przegrody.TabIndex = 0;
            this.LV_Przegrody.FullRowSelect = true;
            this.LV_Przegrody.GridLines = true;
            this.LV_Przegrody.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Przegrody.HideSelection = false;
            this.LV_Przegrody.MultiSelect = false;
            this.LV_Przegrody.UseCompatibleStateImageBehavior = false;
            this.LV_Przegrody.View = System.Windows.Forms.View.Details;
            this.LV_Przegrody.SelectedIndexChanged += new System.EventHandler(this.LV_Przegrody_SelectedIndexChanged);
            this.LV_Przegrody.DoubleClick += new System.EventHandler(this.B_OK_Click);
            // 
            // CHB_UkryjIdentyczne
            // 
            this.CHB_UkryjIdentyczne.Location = new System.Drawing.Point(12, 318);
            this.CHB_UkryjIdentyczne.Name = "CHB_UkryjIdentyczne";
            this.CHB_UkryjIdentyczne.Size = new System.Drawing.Size(300, 18);
            this.CHB_UkryjIdentyczne.TabIndex = 1;
            this.CHB_UkryjIdentyczne.Text = "Ukryj identyczne przegrody";
            this.CHB_UkryjIdentyczne.UseVisualStyleBackColor = true;
            this.CHB_UkryjIdentyczne.CheckedChanged += new System.EventHandler(this.CHB_UkryjIdentyczne_CheckedChanged);
            // 
            // CHB_KopiujMLP
            // 
            this.CHB_KopiujMLP.Location = new System.Drawing.Point(12, 340);
            this.CHB_KopiujMLP.Name = "CHB_KopiujMLP";
            this.CHB_KopiujMLP.Size = new System.Drawing.Size(300, 18);
            this.CHB_KopiujMLP.TabIndex = 2;
            this.CHB_KopiujMLP.Text = "kopiuj mostki liniowe przegrody";
            this.CHB_KopiujMLP.Enabled = false;
            this.CHB_KopiujMLP.UseVisualStyleBackColor = true;
            // 
            // CHB_KopiujOtwory
            // 
            this.CHB_KopiujOtwory.Location = new System.Drawing.Point(12, 362);
            this.CHB_KopiujOtwory.Name = "CHB_KopiujOtwory";
            this.CHB_KopiujOtwory.Size = new System.Drawing.Size(300, 18);
            this.CHB_KopiujOtwory.TabIndex = 3;
            this.CHB_KopiujOtwory.Text = "kopiuj otwory";
            this.CHB_KopiujOtwory.Enabled = false;
            this.CHB_KopiujOtwory.UseVisualStyleBackColor = true;
            // 
            // CHB_KopiujMLO
            // 
            this.CHB_KopiujMLO.Location = new System.Drawing.Point(12, 384);
            this.CHB_KopiujMLO.Name = "CHB_KopiujMLO";
            this.CHB_KopiujMLO.Size = new System.Drawing.Size(300, 18);
            this.CHB_KopiujMLO.TabIndex = 4;
            this.CHB_KopiujMLO.Text = "kopiuj mostki liniowe otworów";
            this.CHB_KopiujMLO.Enabled = false;
            this.CHB_KopiujMLO.UseVisualStyleBackColor = true;
            // 
            // CHB_OpcjaOdwzorujSasiedztwo
            // 
            this.CHB_OpcjaOdwzorujSasiedztwo.Location = new System.Drawing.Point(380, 340);
            this.CHB_OpcjaOdwzorujSasiedztwo.Name = "CHB_OpcjaOdwzorujSasiedztwo";
            this.CHB_OpcjaOdwzorujSasiedztwo.Size = new System.Drawing.Size(400, 18);
            this.CHB_OpcjaOdwzorujSasiedztwo.TabIndex = 5;
            this.CHB_OpcjaOdwzorujSasiedztwo.Text = "odwzoruj sąsiedztwo (przegroda od strony kopiowanego pomieszczenia)";
            this.CHB_OpcjaOdwzorujSasiedztwo.Enabled = false;
            this.CHB_OpcjaOdwzorujSasiedztwo.UseVisualStyleBackColor = true;
            // 
            // CHB_OpcjaOdwrocKolejnoscWarstw
            // 
            this.CHB_OpcjaOdwrocKolejnoscWarstw.Location = new System.Drawing.Point(380, 362);
            this.CHB_OpcjaOdwrocKolejnoscWarstw.Name = "CHB_OpcjaOdwrocKolejnoscWarstw";
            this.CHB_OpcjaOdwrocKolejnoscWarstw.Size = new System.Drawing.Size(400, 18);
            this.CHB_OpcjaOdwrocKolejnoscWarstw.TabIndex = 6;
            this.CHB_OpcjaOdwrocKolejnoscWarstw.Text = "odwróć kolejność warstw";
            this.CHB_OpcjaOdwrocKolejnoscWarstw.Enabled = false;
            this.CHB_OpcjaOdwrocKolejnoscWarstw.UseVisualStyleBackColor = true;
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 423);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(800, 37);
            this.P_OKanuluj.TabIndex = 7;
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(322, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 8;
            this.B_OK.Text = "OK";
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(403, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 9;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // CH_Lokal
            // 
            this.CH_Lokal.Text = "Lokal";
            this.CH_Lokal.Width = 150;
            // 
            // CH_Pomieszczenie
            // 
            this.CH_Pomieszczenie.Text = "Pomieszczenie";
            this.CH_Pomieszczenie.Width = 150;
            // 
            // CH_Przegroda
            // 
            this.CH_Przegroda.Text = "Przegroda";
            this.CH_Przegroda.Width = 170;
            // 
            // CH_Rodzaj
            // 
            this.CH_Rodzaj.Text = "Rodzaj";
            this.CH_Rodzaj.Width = 150;
            // 
            // CH_WspU
            // 
            this.CH_WspU.Text = "U [W/m²K]";
            this.CH_WspU.Width = 70;
            // 
            // CH_Powierzchnia
            // 
            this.CH_Powierzchnia.Text = "A [m²]";
            this.CH_Powierzchnia.Width = 60;
            // 
            // FormularzKopiaPrzegrody
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.Add(this.LV_Przegrody);
            this.Controls.Add(this.CHB_UkryjIdentyczne);
            this.Controls.Add(this.CHB_KopiujMLP);
            this.Controls.Add(this.CHB_KopiujOtwory);
            this.Controls.Add(this.CHB_KopiujMLO);
            this.Controls.Add(this.CHB_OpcjaOdwzorujSasiedztwo);
            this.Controls.Add(this.CHB_OpcjaOdwrocKolejnoscWarstw);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzKopiaPrzegrody";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - kopia przegrody";
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ListView LV_Przegrody;
        internal System.Windows.Forms.CheckBox CHB_UkryjIdentyczne;
        internal System.Windows.Forms.CheckBox CHB_KopiujMLP;
        internal System.Windows.Forms.CheckBox CHB_KopiujOtwory;
        internal System.Windows.Forms.CheckBox CHB_KopiujMLO;
        internal System.Windows.Forms.CheckBox CHB_OpcjaOdwzorujSasiedztwo;
        internal System.Windows.Forms.CheckBox CHB_OpcjaOdwrocKolejnoscWarstw;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
        private System.Windows.Forms.ColumnHeader CH_Lokal;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenie;
        private System.Windows.Forms.ColumnHeader CH_Przegroda;
        private System.Windows.Forms.ColumnHeader CH_Rodzaj;
        private System.Windows.Forms.ColumnHeader CH_WspU;
        private System.Windows.Forms.ColumnHeader CH_Powierzchnia;
    }
}
