namespace ALLARA.Widok
{
    partial class FormularzWynikiDemo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzWynikiDemo));
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.L_BudynekLokalOceniany = new System.Windows.Forms.Label();
            this.L_WgWTnowyWartosc = new System.Windows.Forms.Label();
            this.L_WgWTprzebudowaWartosc = new System.Windows.Forms.Label();
            this.L_WgWTprzebudowa = new System.Windows.Forms.Label();
            this.L_WgWTnowy = new System.Windows.Forms.Label();
            this.L_BudynekLokal = new System.Windows.Forms.Label();
            this.SFD_REMa = new System.Windows.Forms.SaveFileDialog();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_Nfos = new System.Windows.Forms.Button();
            this.B_ZapiszREMA = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.B_Optymalizuj = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PB_Wykres = new System.Windows.Forms.PictureBox();
            this.P_OKanuluj.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Wykres)).BeginInit();
            this.SuspendLayout();
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 449);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(1008, 37);
            this.P_OKanuluj.TabIndex = 7;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(467, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(148, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(713, 26);
            this.label1.TabIndex = 8;
            this.label1.Text = "Tylko pełna wersja programu prezentuje kompletny zestaw wyników obliczeń z możliwością wydrukowania ich do pliku PDF\r\n(nie dotyczy to plików utworzonych w edukacyjno-demonstracyjnym trybie programu).";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.L_BudynekLokalOceniany);
            this.groupBox1.Controls.Add(this.L_WgWTnowyWartosc);
            this.groupBox1.Controls.Add(this.L_WgWTprzebudowaWartosc);
            this.groupBox1.Controls.Add(this.L_WgWTprzebudowa);
            this.groupBox1.Controls.Add(this.L_WgWTnowy);
            this.groupBox1.Controls.Add(this.L_BudynekLokal);
            this.groupBox1.Location = new System.Drawing.Point(291, 334);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(427, 105);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zapotrzebowanie na nieodnawialną energię pierwotną [kWh/(m²*rok)]";
            // 
            // L_BudynekLokalOceniany
            // 
            this.L_BudynekLokalOceniany.AutoSize = true;
            this.L_BudynekLokalOceniany.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_BudynekLokalOceniany.Location = new System.Drawing.Point(360, 27);
            this.L_BudynekLokalOceniany.Name = "L_BudynekLokalOceniany";
            this.L_BudynekLokalOceniany.Size = new System.Drawing.Size(51, 13);
            this.L_BudynekLokalOceniany.TabIndex = 10;
            this.L_BudynekLokalOceniany.Text = "100,00";
            // 
            // L_WgWTnowyWartosc
            // 
            this.L_WgWTnowyWartosc.AutoSize = true;
            this.L_WgWTnowyWartosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_WgWTnowyWartosc.Location = new System.Drawing.Point(360, 52);
            this.L_WgWTnowyWartosc.Name = "L_WgWTnowyWartosc";
            this.L_WgWTnowyWartosc.Size = new System.Drawing.Size(51, 13);
            this.L_WgWTnowyWartosc.TabIndex = 10;
            this.L_WgWTnowyWartosc.Text = "100,00";
            // 
            // L_WgWTprzebudowaWartosc
            // 
            this.L_WgWTprzebudowaWartosc.AutoSize = true;
            this.L_WgWTprzebudowaWartosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_WgWTprzebudowaWartosc.Location = new System.Drawing.Point(360, 77);
            this.L_WgWTprzebudowaWartosc.Name = "L_WgWTprzebudowaWartosc";
            this.L_WgWTprzebudowaWartosc.Size = new System.Drawing.Size(51, 13);
            this.L_WgWTprzebudowaWartosc.TabIndex = 3;
            this.L_WgWTprzebudowaWartosc.Text = "100,00";
            // 
            // L_WgWTprzebudowa
            // 
            this.L_WgWTprzebudowa.AutoSize = true;
            this.L_WgWTprzebudowa.Location = new System.Drawing.Point(15, 77);
            this.L_WgWTprzebudowa.Name = "L_WgWTprzebudowa";
            this.L_WgWTprzebudowa.Size = new System.Drawing.Size(304, 13);
            this.L_WgWTprzebudowa.TabIndex = 2;
            this.L_WgWTprzebudowa.Text = "Wg wymagań WT2008 - budynek przebudowywany:";
            // 
            // L_WgWTnowy
            // 
            this.L_WgWTnowy.AutoSize = true;
            this.L_WgWTnowy.Location = new System.Drawing.Point(15, 52);
            this.L_WgWTnowy.Name = "L_WgWTnowy";
            this.L_WgWTnowy.Size = new System.Drawing.Size(235, 13);
            this.L_WgWTnowy.TabIndex = 1;
            this.L_WgWTnowy.Text = "Wg wymagań WT2008 - budynek nowy:";
            // 
            // L_BudynekLokal
            // 
            this.L_BudynekLokal.AutoSize = true;
            this.L_BudynekLokal.Location = new System.Drawing.Point(15, 27);
            this.L_BudynekLokal.Name = "L_BudynekLokal";
            this.L_BudynekLokal.Size = new System.Drawing.Size(117, 13);
            this.L_BudynekLokal.TabIndex = 0;
            this.L_BudynekLokal.Text = "Budynek oceniany:";
            // 
            // SFD_REMa
            // 
            this.SFD_REMa.DefaultExt = "certor";
            this.SFD_REMa.Filter = "Projekty CERTO z bilansem (*.certor)|*.certor";
            this.SFD_REMa.RestoreDirectory = true;
            this.SFD_REMa.Title = "Zapis projektu z bilansem do pliku";
            // 
            // B_Nfos
            // 
            this.B_Nfos.Image = global::ALLARA.Properties.Resources.certo___nfos120;
            this.B_Nfos.Location = new System.Drawing.Point(3, 3);
            this.B_Nfos.Name = "B_Nfos";
            this.B_Nfos.Size = new System.Drawing.Size(150, 68);
            this.B_Nfos.TabIndex = 13;
            this.B_Nfos.TabStop = false;
            this.B_Nfos.Text = "Weryfikacja NFOŚ";
            this.B_Nfos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Nfos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Nfos, "uruchom moduł weryfikacyjny NFOŚ");
            this.B_Nfos.UseVisualStyleBackColor = true;
            this.B_Nfos.Click += new System.EventHandler(this.B_Nfos_Click);
            // 
            // B_ZapiszREMA
            // 
            this.B_ZapiszREMA.Image = global::ALLARA.Properties.Resources.CERTO2REMA;
            this.B_ZapiszREMA.Location = new System.Drawing.Point(3, 3);
            this.B_ZapiszREMA.Name = "B_ZapiszREMA";
            this.B_ZapiszREMA.Size = new System.Drawing.Size(150, 25);
            this.B_ZapiszREMA.TabIndex = 10;
            this.B_ZapiszREMA.TabStop = false;
            this.B_ZapiszREMA.Text = "Zapisz z bilansem";
            this.B_ZapiszREMA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_ZapiszREMA.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_ZapiszREMA, "zapisz projekt z bilansem");
            this.B_ZapiszREMA.UseVisualStyleBackColor = true;
            this.B_ZapiszREMA.Click += new System.EventHandler(this.B_ZapiszREMA_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.B_Optymalizuj);
            this.panel1.Controls.Add(this.B_ZapiszREMA);
            this.panel1.Location = new System.Drawing.Point(840, 334);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(156, 105);
            this.panel1.TabIndex = 12;
            // 
            // B_Optymalizuj
            // 
            this.B_Optymalizuj.Image = global::ALLARA.Properties.Resources.certo_optymalizacjaOK;
            this.B_Optymalizuj.Location = new System.Drawing.Point(3, 34);
            this.B_Optymalizuj.Name = "B_Optymalizuj";
            this.B_Optymalizuj.Size = new System.Drawing.Size(150, 68);
            this.B_Optymalizuj.TabIndex = 12;
            this.B_Optymalizuj.TabStop = false;
            this.B_Optymalizuj.Text = "Optymalizacja";
            this.B_Optymalizuj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Optymalizuj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Optymalizuj, "uruchom moduł optymalizacyjny");
            this.B_Optymalizuj.UseVisualStyleBackColor = true;
            this.B_Optymalizuj.Click += new System.EventHandler(this.B_Optymalizuj_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.B_Nfos);
            this.panel2.Location = new System.Drawing.Point(12, 334);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(156, 105);
            this.panel2.TabIndex = 14;
            // 
            // PB_Wykres
            // 
            this.PB_Wykres.Location = new System.Drawing.Point(12, 38);
            this.PB_Wykres.Name = "PB_Wykres";
            this.PB_Wykres.Size = new System.Drawing.Size(984, 290);
            this.PB_Wykres.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_Wykres.TabIndex = 10;
            this.PB_Wykres.TabStop = false;
            // 
            // FormularzWynikiDemo
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_OK;
            this.ClientSize = new System.Drawing.Size(1008, 486);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PB_Wykres);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzWynikiDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - wyniki obliczeń (BRAK STOSOWNEJ LICENCJI)";
            this.P_OKanuluj.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_Wykres)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label L_WgWTnowyWartosc;
        private System.Windows.Forms.Label L_WgWTprzebudowaWartosc;
        private System.Windows.Forms.Label L_WgWTprzebudowa;
        private System.Windows.Forms.Label L_WgWTnowy;
        private System.Windows.Forms.Label L_BudynekLokal;
        private System.Windows.Forms.Label L_BudynekLokalOceniany;
        private System.Windows.Forms.PictureBox PB_Wykres;
        private System.Windows.Forms.Button B_ZapiszREMA;
        internal System.Windows.Forms.SaveFileDialog SFD_REMa;
        private System.Windows.Forms.ToolTip TT;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button B_Optymalizuj;
        private System.Windows.Forms.Button B_Nfos;
        private System.Windows.Forms.Panel panel2;
    }
}
