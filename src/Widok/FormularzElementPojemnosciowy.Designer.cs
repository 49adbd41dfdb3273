namespace ALLARA.Widok
{
    partial class FormularzElementPojemnosciowy
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.L_Opis = new System.Windows.Forms.Label();
            this.TB_Opis = new System.Windows.Forms.TextBox();
            this.L_Pojemnosc = new System.Windows.Forms.Label();
            this.TB_Pojemnosc = new System.Windows.Forms.TextBox();
            this.L_Pojemnosc_J = new System.Windows.Forms.Label();
            this.L_Straty = new System.Windows.Forms.Label();
            this.TB_Straty = new System.Windows.Forms.TextBox();
            this.L_Straty_J = new System.Windows.Forms.Label();
            this.B_Straty = new System.Windows.Forms.Button();
            this.L_ZrodloCiepla = new System.Windows.Forms.Label();
            this.CB_ZrodloCiepla = new System.Windows.Forms.ComboBox();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_Dodaj = new System.Windows.Forms.Button();
            this.B_OK = new System.Windows.Forms.Button();
            this.SS_PasekStatusu = new System.Windows.Forms.StatusStrip();
            this.TSSL = new System.Windows.Forms.ToolStripStatusLabel();
            this.P_OKanuluj.SuspendLayout();
            this.SS_PasekStatusu.SuspendLayout();
            this.SuspendLayout();
            // 
            // HP
            // 
            // 
            // TT
            // 
            // 
            // L_Opis
            // 
            this.L_Opis.Location = new System.Drawing.Point(6, 9);
            this.L_Opis.Name = "L_Opis";
            this.L_Opis.Size = new System.Drawing.Size(35, 13);
            this.L_Opis.TabIndex = 0;
            this.L_Opis.Text = "Opis:";
            this.L_Opis.AutoSize = true;
            // 
            // TB_Opis
            // 
            this.TB_Opis.Location = new System.Drawing.Point(6, 25);
            this.TB_Opis.Name = "TB_Opis";
            this.TB_Opis.Size = new System.Drawing.Size(330, 20);
            this.TB_Opis.TabIndex = 1;
            this.TB_Opis.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_Opis.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_Opis, "pole opcjonalne");
            // 
            // L_Pojemnosc
            // 
            this.L_Pojemnosc.Location = new System.Drawing.Point(6, 54);
            this.L_Pojemnosc.Name = "L_Pojemnosc";
            this.L_Pojemnosc.Size = new System.Drawing.Size(66, 13);
            this.L_Pojemnosc.TabIndex = 2;
            this.L_Pojemnosc.Text = "Pojemność:";
            this.L_Pojemnosc.AutoSize = true;
            // 
            // TB_Pojemnosc
            // 
            this.TB_Pojemnosc.Location = new System.Drawing.Point(216, 51);
            this.TB_Pojemnosc.Name = "TB_Pojemnosc";
            this.TB_Pojemnosc.Size = new System.Drawing.Size(75, 20);
            this.TB_Pojemnosc.TabIndex = 3;
            // 
            // L_Pojemnosc_J
            // 
            this.L_Pojemnosc_J.Location = new System.Drawing.Point(297, 54);
            this.L_Pojemnosc_J.Name = "L_Pojemnosc_J";
            this.L_Pojemnosc_J.Size = new System.Drawing.Size(22, 13);
            this.L_Pojemnosc_J.TabIndex = 4;
            this.L_Pojemnosc_J.Text = "dm³";
            this.L_Pojemnosc_J.AutoSize = true;
            // 
            // L_Straty
            // 
            this.L_Straty.Location = new System.Drawing.Point(6, 80);
            this.L_Straty.Name = "L_Straty";
            this.L_Straty.Size = new System.Drawing.Size(90, 13);
            this.L_Straty.TabIndex = 5;
            this.L_Straty.Text = "Straty ciepła:";
            this.L_Straty.AutoSize = true;
            // 
            // TB_Straty
            // 
            this.TB_Straty.Location = new System.Drawing.Point(216, 77);
            this.TB_Straty.Name = "TB_Straty";
            this.TB_Straty.Size = new System.Drawing.Size(75, 20);
            this.TB_Straty.TabIndex = 6;
            // 
            // L_Straty_J
            // 
            this.L_Straty_J.Location = new System.Drawing.Point(297, 80);
            this.L_Straty_J.Name = "L_Straty_J";
            this.L_Straty_J.Size = new System.Drawing.Size(10, 13);
            this.L_Straty_J.TabIndex = 7;
            this.L_Straty_J.Text = "";
            this.L_Straty_J.AutoSize = true;
            // 
            // B_Straty
            // 
            this.B_Straty.Location = new System.Drawing.Point(313, 77);
            this.B_Straty.Name = "B_Straty";
            this.B_Straty.Size = new System.Drawing.Size(23, 23);
            this.B_Straty.TabIndex = 8;
            this.B_Straty.Text = "?";
            this.B_Straty.UseVisualStyleBackColor = true;
            this.TT.SetToolTip(this.B_Straty, "wybierz wartość z podpowiedzi");
            // 
            // L_ZrodloCiepla
            // 
            this.L_ZrodloCiepla.Location = new System.Drawing.Point(6, 109);
            this.L_ZrodloCiepla.Name = "L_ZrodloCiepla";
            this.L_ZrodloCiepla.Size = new System.Drawing.Size(90, 13);
            this.L_ZrodloCiepla.TabIndex = 9;
            this.L_ZrodloCiepla.Text = "Źródło ciepła:";
            this.L_ZrodloCiepla.AutoSize = true;
            // 
            // CB_ZrodloCiepla
            // 
            this.CB_ZrodloCiepla.Location = new System.Drawing.Point(6, 125);
            this.CB_ZrodloCiepla.Name = "CB_ZrodloCiepla";
            this.CB_ZrodloCiepla.Size = new System.Drawing.Size(330, 21);
            this.CB_ZrodloCiepla.TabIndex = 10;
            this.CB_ZrodloCiepla.FormattingEnabled = true;
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_Dodaj);
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 0);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(500, 37);
            this.P_OKanuluj.TabIndex = 11;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_Dodaj
            // 
            this.B_Dodaj.Location = new System.Drawing.Point(172, 6);
            this.B_Dodaj.Name = "B_Dodaj";
            this.B_Dodaj.Size = new System.Drawing.Size(75, 23);
            this.B_Dodaj.TabIndex = 12;
            this.B_Dodaj.Text = "Dodaj";
            this.B_Dodaj.UseVisualStyleBackColor = true;
            this.TT.SetToolTip(this.B_Dodaj, "dodaj element nie zamykając bieżącego okna");
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(253, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 23);
            this.B_OK.TabIndex = 13;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // SS_PasekStatusu
            // 
            this.SS_PasekStatusu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.TSSL});
            this.SS_PasekStatusu.Name = "SS_PasekStatusu";
            this.SS_PasekStatusu.Size = new System.Drawing.Size(500, 22);
            // 
            // TSSL
            // 
            this.TSSL.Name = "TSSL";
            this.TSSL.Spring = true;
            this.TSSL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormularzElementPojemnosciowy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 217);
            this.Controls.Add(this.SS_PasekStatusu);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.CB_ZrodloCiepla);
            this.Controls.Add(this.L_ZrodloCiepla);
            this.Controls.Add(this.B_Straty);
            this.Controls.Add(this.L_Straty_J);
            this.Controls.Add(this.TB_Straty);
            this.Controls.Add(this.L_Straty);
            this.Controls.Add(this.L_Pojemnosc_J);
            this.Controls.Add(this.TB_Pojemnosc);
            this.Controls.Add(this.L_Pojemnosc);
            this.Controls.Add(this.TB_Opis);
            this.Controls.Add(this.L_Opis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzElementPojemnosciowy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Element pojemnościowy";
            this.SS_PasekStatusu.ResumeLayout(false);
            this.SS_PasekStatusu.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.HelpProvider HP;
        internal System.Windows.Forms.ToolTip TT;
        internal System.Windows.Forms.Label L_Opis;
        internal System.Windows.Forms.TextBox TB_Opis;
        internal System.Windows.Forms.Label L_Pojemnosc;
        internal System.Windows.Forms.TextBox TB_Pojemnosc;
        internal System.Windows.Forms.Label L_Pojemnosc_J;
        internal System.Windows.Forms.Label L_Straty;
        internal System.Windows.Forms.TextBox TB_Straty;
        internal System.Windows.Forms.Label L_Straty_J;
        internal System.Windows.Forms.Button B_Straty;
        internal System.Windows.Forms.Label L_ZrodloCiepla;
        internal System.Windows.Forms.ComboBox CB_ZrodloCiepla;
        internal System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_Dodaj;
        internal System.Windows.Forms.Button B_OK;
        internal System.Windows.Forms.StatusStrip SS_PasekStatusu;
        internal System.Windows.Forms.ToolStripStatusLabel TSSL;
    }
}
