namespace ALLARA.Widok
{
    partial class FormularzKopiaMLP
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
            this.LV_Mostki = new System.Windows.Forms.ListView();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.CH_Lokal = new System.Windows.Forms.ColumnHeader();
            this.CH_Pomieszczenie = new System.Windows.Forms.ColumnHeader();
            this.CH_Przegroda = new System.Windows.Forms.ColumnHeader();
            this.CH_Mostek = new System.Windows.Forms.ColumnHeader();
            this.CH_Typ = new System.Windows.Forms.ColumnHeader();
            this.CH_Dlugosc = new System.Windows.Forms.ColumnHeader();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // LV_Mostki
            // 
            this.LV_Mostki.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Lokal,
            this.CH_Pomieszczenie,
            this.CH_Przegroda,
            this.CH_Mostek,
            this.CH_Typ,
            this.CH_Dlugosc});
            this.LV_Mostki.Location = new System.Drawing.Point(12, 12);
            this.LV_Mostki.Name = "LV_Mostki";
            this.LV_Mostki.Size = new System.Drawing.Size(736, 300);
            this.LV_Mostki.TabIndex = 0;
            this.LV_Mostki.FullRowSelect = true;
            this.LV_Mostki.GridLines = true;
            this.LV_Mostki.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Mostki.HideSelection = false;
            this.LV_Mostki.MultiSelect = false;
            this.LV_Mostki.UseCompatibleStateImageBehavior = false;
            this.LV_Mostki.View = System.Windows.Forms.View.Details;
            this.LV_Mostki.DoubleClick += new System.EventHandler(this.B_OK_Click);
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 323);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(760, 37);
            this.P_OKanuluj.TabIndex = 1;
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(302, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 2;
            this.B_OK.Text = "OK";
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(383, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 3;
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
            this.CH_Przegroda.Width = 150;
            // 
            // CH_Mostek
            // 
            this.CH_Mostek.Text = "Mostek liniowy";
            this.CH_Mostek.Width = 160;
            // 
            // CH_Typ
            // 
            this.CH_Typ.Text = "Typ";
            this.CH_Typ.Width = 60;
            // 
            // CH_Dlugosc
            // 
            this.CH_Dlugosc.Text = "Długość [m]";
            this.CH_Dlugosc.Width = 60;
            // 
            // FormularzKopiaMLP
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(760, 360);
            this.Controls.Add(this.LV_Mostki);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzKopiaMLP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - kopia mostka liniowego";
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ListView LV_Mostki;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
        private System.Windows.Forms.ColumnHeader CH_Lokal;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenie;
        private System.Windows.Forms.ColumnHeader CH_Przegroda;
        private System.Windows.Forms.ColumnHeader CH_Mostek;
        private System.Windows.Forms.ColumnHeader CH_Typ;
        private System.Windows.Forms.ColumnHeader CH_Dlugosc;
    }
}
