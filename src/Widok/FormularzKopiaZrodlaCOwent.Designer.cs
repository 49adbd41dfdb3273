namespace ALLARA.Widok
{
    partial class FormularzKopiaZrodlaCOwent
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
            this.LV_Zrodla = new System.Windows.Forms.ListView();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.CH_Lokal = new System.Windows.Forms.ColumnHeader();
            this.CH_Pomieszczenie = new System.Windows.Forms.ColumnHeader();
            this.CH_Przeznaczenie = new System.Windows.Forms.ColumnHeader();
            this.CH_Nazwa = new System.Windows.Forms.ColumnHeader();
            this.CH_NosnikEnergii = new System.Windows.Forms.ColumnHeader();
            this.CH_WspW = new System.Windows.Forms.ColumnHeader();
            this.CH_SprWytw = new System.Windows.Forms.ColumnHeader();
            this.CH_SprAkum = new System.Windows.Forms.ColumnHeader();
            this.CH_SprTrans = new System.Windows.Forms.ColumnHeader();
            this.CH_SprRegIwyk = new System.Windows.Forms.ColumnHeader();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // LV_Zrodla
            // 
            this.LV_Zrodla.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Lokal,
            this.CH_Pomieszczenie,
            this.CH_Przeznaczenie,
            this.CH_Nazwa,
            this.CH_NosnikEnergii,
            this.CH_WspW,
            this.CH_SprWytw,
            this.CH_SprAkum,
            this.CH_SprTrans,
            this.CH_SprRegIwyk});
            this.LV_Zrodla.Location = new System.Drawing.Point(12, 12);
            this.LV_Zrodla.Name = "LV_Zrodla";
            this.LV_Zrodla.Size = new System.Drawing.Size(956, 280);
            this.LV_Zrodla.TabIndex = 0;
            this.LV_Zrodla.FullRowSelect = true;
            this.LV_Zrodla.GridLines = true;
            this.LV_Zrodla.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Zrodla.HideSelection = false;
            this.LV_Zrodla.MultiSelect = false;
            this.LV_Zrodla.UseCompatibleStateImageBehavior = false;
            this.LV_Zrodla.View = System.Windows.Forms.View.Details;
            this.LV_Zrodla.DoubleClick += new System.EventHandler(this.B_OK_Click);
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 303);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(980, 37);
            this.P_OKanuluj.TabIndex = 1;
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(412, 6);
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
            this.B_Anuluj.Location = new System.Drawing.Point(493, 6);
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
            this.CH_Lokal.Width = 120;
            // 
            // CH_Pomieszczenie
            // 
            this.CH_Pomieszczenie.Text = "Pomieszczenie";
            this.CH_Pomieszczenie.Width = 120;
            // 
            // CH_Przeznaczenie
            // 
            this.CH_Przeznaczenie.Text = "Przeznaczenie";
            this.CH_Przeznaczenie.Width = 110;
            // 
            // CH_Nazwa
            // 
            this.CH_Nazwa.Text = "Nazwa";
            this.CH_Nazwa.Width = 160;
            // 
            // CH_NosnikEnergii
            // 
            this.CH_NosnikEnergii.Text = "Nośnik energii";
            this.CH_NosnikEnergii.Width = 180;
            // 
            // CH_WspW
            // 
            this.CH_WspW.Text = "w";
            this.CH_WspW.Width = 40;
            // 
            // CH_SprWytw
            // 
            this.CH_SprWytw.Text = "η wytw.";
            this.CH_SprWytw.Width = 60;
            // 
            // CH_SprAkum
            // 
            this.CH_SprAkum.Text = "η akum.";
            this.CH_SprAkum.Width = 60;
            // 
            // CH_SprTrans
            // 
            this.CH_SprTrans.Text = "η trans.";
            this.CH_SprTrans.Width = 60;
            // 
            // CH_SprRegIwyk
            // 
            this.CH_SprRegIwyk.Text = "η reg. i wyk.";
            this.CH_SprRegIwyk.Width = 80;
            // 
            // FormularzKopiaZrodlaCOwent
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(980, 340);
            this.Controls.Add(this.LV_Zrodla);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzKopiaZrodlaCOwent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - kopia źródła ciepła na c.o. i wentylację";
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ListView LV_Zrodla;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
        private System.Windows.Forms.ColumnHeader CH_Lokal;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenie;
        private System.Windows.Forms.ColumnHeader CH_Przeznaczenie;
        private System.Windows.Forms.ColumnHeader CH_Nazwa;
        private System.Windows.Forms.ColumnHeader CH_NosnikEnergii;
        private System.Windows.Forms.ColumnHeader CH_WspW;
        private System.Windows.Forms.ColumnHeader CH_SprWytw;
        private System.Windows.Forms.ColumnHeader CH_SprAkum;
        private System.Windows.Forms.ColumnHeader CH_SprTrans;
        private System.Windows.Forms.ColumnHeader CH_SprRegIwyk;
    }
}
