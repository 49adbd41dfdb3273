namespace ALLARA.Widok
{
    partial class FormularzOprogramie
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
            this.PB_Logo = new System.Windows.Forms.PictureBox();
            this.L_NazwaProgramu = new System.Windows.Forms.Label();
            this.L_Wersja = new System.Windows.Forms.Label();
            this.L_Opis = new System.Windows.Forms.Label();
            this.L_Tryb = new System.Windows.Forms.Label();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.P_OKanuluj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_Logo
            // 
            this.PB_Logo.Location = new System.Drawing.Point(12, 12);
            this.PB_Logo.Name = "PB_Logo";
            this.PB_Logo.Size = new System.Drawing.Size(128, 128);
            this.PB_Logo.TabIndex = 0;
            this.PB_Logo.Image = global::ALLARA.Properties.Resources.certo_logo;
            this.PB_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_Logo.TabStop = false;
            // 
            // L_NazwaProgramu
            // 
            this.L_NazwaProgramu.Location = new System.Drawing.Point(152, 12);
            this.L_NazwaProgramu.Name = "L_NazwaProgramu";
            this.L_NazwaProgramu.Size = new System.Drawing.Size(296, 24);
            this.L_NazwaProgramu.TabIndex = 1;
            this.L_NazwaProgramu.Text = "CERTO";
            this.L_NazwaProgramu.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // 
            // L_Wersja
            // 
            this.L_Wersja.Location = new System.Drawing.Point(152, 44);
            this.L_Wersja.Name = "L_Wersja";
            this.L_Wersja.Size = new System.Drawing.Size(296, 16);
            this.L_Wersja.TabIndex = 2;
            this.L_Wersja.Text = "Wersja";
            // 
            // L_Opis
            // 
            this.L_Opis.Location = new System.Drawing.Point(152, 68);
            this.L_Opis.Name = "L_Opis";
            this.L_Opis.Size = new System.Drawing.Size(296, 72);
            this.L_Opis.TabIndex = 3;
            this.L_Opis.Text = "Program do sporządzania świadectw charakterystyki energetycznej budynków i lokali oraz projektowanej charakterystyki energetycznej.";
            // 
            // L_Tryb
            // 
            this.L_Tryb.Location = new System.Drawing.Point(12, 150);
            this.L_Tryb.Name = "L_Tryb";
            this.L_Tryb.Size = new System.Drawing.Size(436, 40);
            this.L_Tryb.TabIndex = 4;
            this.L_Tryb.Text = "";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 213);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(460, 37);
            this.P_OKanuluj.TabIndex = 5;
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(192, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 6;
            this.B_OK.Text = "OK";
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // FormularzOprogramie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 250);
            this.Controls.Add(this.PB_Logo);
            this.Controls.Add(this.L_NazwaProgramu);
            this.Controls.Add(this.L_Wersja);
            this.Controls.Add(this.L_Opis);
            this.Controls.Add(this.L_Tryb);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.AcceptButton = this.B_OK;
            this.CancelButton = this.B_OK;
            this.Name = "FormularzOprogramie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - o programie";
            ((System.ComponentModel.ISupportInitialize)(this.PB_Logo)).EndInit();
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox PB_Logo;
        private System.Windows.Forms.Label L_NazwaProgramu;
        private System.Windows.Forms.Label L_Wersja;
        private System.Windows.Forms.Label L_Opis;
        private System.Windows.Forms.Label L_Tryb;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
    }
}
