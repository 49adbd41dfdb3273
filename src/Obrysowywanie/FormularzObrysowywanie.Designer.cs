namespace ALLARA.Obrysowywanie
{
    partial class FormularzObrysowywanie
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzObrysowywanie));
            this.TC_Rzuty = new System.Windows.Forms.TabControl();
            this.TS_PasekNarzedzi = new System.Windows.Forms.ToolStrip();
            this.TSB_Zapisz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_ZapiszRzutJakoObraz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_NowyRzut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_Pomniejsz = new System.Windows.Forms.ToolStripButton();
            this.TSB_Powieksz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.TSCB_Zoom = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_Lapka = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_Cofnij = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.SC_SplitPanel = new System.Windows.Forms.SplitContainer();
            this.TV_DrzewoBudynku = new ALLARA.Widok.Obrysowywanie.C_DrzewoBudynku();
            this.c_ManagerWarstw = new ALLARA.Widok.Obrysowywanie.C_ManagerWarstw();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TS_PasekNarzedzi.SuspendLayout();
            this.SC_SplitPanel.Panel1.SuspendLayout();
            this.SC_SplitPanel.Panel2.SuspendLayout();
            this.SC_SplitPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TC_Rzuty
            // 
            this.TC_Rzuty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC_Rzuty.HotTrack = true;
            this.TC_Rzuty.Location = new System.Drawing.Point(0, 0);
            this.TC_Rzuty.Name = "TC_Rzuty";
            this.TC_Rzuty.SelectedIndex = 0;
            this.TC_Rzuty.Size = new System.Drawing.Size(870, 623);
            this.TC_Rzuty.TabIndex = 1;
            this.TC_Rzuty.Selected += new System.Windows.Forms.TabControlEventHandler(this.TC_Rzuty_Selected);
            // 
            // TS_PasekNarzedzi
            // 
            this.TS_PasekNarzedzi.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TS_PasekNarzedzi.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TS_PasekNarzedzi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_Zapisz,
            this.toolStripSeparator7,
            this.TSB_ZapiszRzutJakoObraz,
            this.toolStripSeparator6,
            this.TSB_NowyRzut,
            this.toolStripSeparator1,
            this.TSB_Pomniejsz,
            this.TSB_Powieksz,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.TSCB_Zoom,
            this.toolStripSeparator3,
            this.TSB_Lapka,
            this.toolStripSeparator5,
            this.TSB_Cofnij});
            this.TS_PasekNarzedzi.Location = new System.Drawing.Point(0, 0);
            this.TS_PasekNarzedzi.Name = "TS_PasekNarzedzi";
            this.TS_PasekNarzedzi.Size = new System.Drawing.Size(1034, 25);
            this.TS_PasekNarzedzi.TabIndex = 2;
            this.TS_PasekNarzedzi.Text = "toolStrip1";
            // 
            // TSB_Zapisz
            // 
            this.TSB_Zapisz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Zapisz.Image = ((System.Drawing.Image)(resources.GetObject("TSB_Zapisz.Image")));
            this.TSB_Zapisz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Zapisz.Name = "TSB_Zapisz";
            this.TSB_Zapisz.Size = new System.Drawing.Size(23, 22);
            this.TSB_Zapisz.Text = "Zapisz";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // TSB_ZapiszRzutJakoObraz
            // 
            this.TSB_ZapiszRzutJakoObraz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_ZapiszRzutJakoObraz.Image = ((System.Drawing.Image)(resources.GetObject("TSB_ZapiszRzutJakoObraz.Image")));
            this.TSB_ZapiszRzutJakoObraz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_ZapiszRzutJakoObraz.Name = "TSB_ZapiszRzutJakoObraz";
            this.TSB_ZapiszRzutJakoObraz.Size = new System.Drawing.Size(23, 22);
            this.TSB_ZapiszRzutJakoObraz.ToolTipText = "Zapisz aktywny rzut jako obraz";
            this.TSB_ZapiszRzutJakoObraz.Visible = false;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator6.Visible = false;
            // 
            // TSB_NowyRzut
            // 
            this.TSB_NowyRzut.Font = new System.Drawing.Font("Verdana", 8F);
            this.TSB_NowyRzut.Image = ((System.Drawing.Image)(resources.GetObject("TSB_NowyRzut.Image")));
            this.TSB_NowyRzut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_NowyRzut.Name = "TSB_NowyRzut";
            this.TSB_NowyRzut.Size = new System.Drawing.Size(100, 22);
            this.TSB_NowyRzut.Text = "Nowy arkusz";
            this.TSB_NowyRzut.Click += new System.EventHandler(this.TSB_NowyRzut_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // TSB_Pomniejsz
            // 
            this.TSB_Pomniejsz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Pomniejsz.Image = ((System.Drawing.Image)(resources.GetObject("TSB_Pomniejsz.Image")));
            this.TSB_Pomniejsz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Pomniejsz.Name = "TSB_Pomniejsz";
            this.TSB_Pomniejsz.Size = new System.Drawing.Size(23, 22);
            this.TSB_Pomniejsz.ToolTipText = "Pomniejsz";
            this.TSB_Pomniejsz.Click += new System.EventHandler(this.TSB_Pomniejsz_Click);
            // 
            // TSB_Powieksz
            // 
            this.TSB_Powieksz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Powieksz.Image = ((System.Drawing.Image)(resources.GetObject("TSB_Powieksz.Image")));
            this.TSB_Powieksz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Powieksz.Name = "TSB_Powieksz";
            this.TSB_Powieksz.Size = new System.Drawing.Size(23, 22);
            this.TSB_Powieksz.ToolTipText = "Powiększ";
            this.TSB_Powieksz.Click += new System.EventHandler(this.TSB_Powieksz_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel1.ToolTipText = "Ustaw powiększenie";
            // 
            // TSCB_Zoom
            // 
            this.TSCB_Zoom.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TSCB_Zoom.Items.AddRange(new object[] {
            "200%",
            "175%",
            "150%",
            "125%",
            "100%",
            "75%",
            "50%",
            "25%"});
            this.TSCB_Zoom.Name = "TSCB_Zoom";
            this.TSCB_Zoom.Size = new System.Drawing.Size(75, 25);
            this.TSCB_Zoom.ToolTipText = "Powiększenie";
            this.TSCB_Zoom.SelectedIndexChanged += new System.EventHandler(this.TSCB_Zoom_SelectedIndexChanged);
            this.TSCB_Zoom.TextChanged += new System.EventHandler(this.TSCB_Zoom_TextUpdate);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // TSB_Lapka
            // 
            this.TSB_Lapka.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Lapka.Image = ((System.Drawing.Image)(resources.GetObject("TSB_Lapka.Image")));
            this.TSB_Lapka.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Lapka.Name = "TSB_Lapka";
            this.TSB_Lapka.Size = new System.Drawing.Size(23, 22);
            this.TSB_Lapka.Text = "toolStripButton1";
            this.TSB_Lapka.ToolTipText = "Tryb przesuwania panelu roboczego";
            this.TSB_Lapka.Click += new System.EventHandler(this.TSB_Lapka_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // TSB_Cofnij
            // 
            this.TSB_Cofnij.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Cofnij.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TSB_Cofnij.Image = ((System.Drawing.Image)(resources.GetObject("TSB_Cofnij.Image")));
            this.TSB_Cofnij.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Cofnij.Name = "TSB_Cofnij";
            this.TSB_Cofnij.Size = new System.Drawing.Size(23, 22);
            this.TSB_Cofnij.Text = "Cofnij";
            this.TSB_Cofnij.ToolTipText = "Cofnij";
            this.TSB_Cofnij.Click += new System.EventHandler(this.TSB_Cofnij_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // SC_SplitPanel
            // 
            this.SC_SplitPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SC_SplitPanel.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SC_SplitPanel.Location = new System.Drawing.Point(0, 25);
            this.SC_SplitPanel.Name = "SC_SplitPanel";
            // 
            // SC_SplitPanel.Panel1
            // 
            this.SC_SplitPanel.Panel1.Controls.Add(this.TV_DrzewoBudynku);
            this.SC_SplitPanel.Panel1.Controls.Add(this.c_ManagerWarstw);
            this.SC_SplitPanel.Panel1MinSize = 160;
            // 
            // SC_SplitPanel.Panel2
            // 
            this.SC_SplitPanel.Panel2.Controls.Add(this.TC_Rzuty);
            this.SC_SplitPanel.Size = new System.Drawing.Size(1034, 623);
            this.SC_SplitPanel.SplitterDistance = 160;
            this.SC_SplitPanel.TabIndex = 9;
            // 
            // TV_DrzewoBudynku
            // 
            this.TV_DrzewoBudynku.AllowDrop = true;
            this.TV_DrzewoBudynku.Certyfikat = null;
            this.TV_DrzewoBudynku.Cursor = System.Windows.Forms.Cursors.Default;
            this.TV_DrzewoBudynku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TV_DrzewoBudynku.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TV_DrzewoBudynku.Location = new System.Drawing.Point(0, 0);
            this.TV_DrzewoBudynku.MinimumSize = new System.Drawing.Size(160, 4);
            this.TV_DrzewoBudynku.Name = "TV_DrzewoBudynku";
            this.TV_DrzewoBudynku.PanelRoboczy = null;
            this.TV_DrzewoBudynku.Schowek = null;
            this.TV_DrzewoBudynku.Size = new System.Drawing.Size(160, 393);
            this.TV_DrzewoBudynku.TabIndex = 1;
            // 
            // c_ManagerWarstw
            // 
            this.c_ManagerWarstw.AutoSize = true;
            this.c_ManagerWarstw.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.c_ManagerWarstw.C_PanelRoboczy = null;
            this.c_ManagerWarstw.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c_ManagerWarstw.Location = new System.Drawing.Point(0, 393);
            this.c_ManagerWarstw.MaximumSize = new System.Drawing.Size(0, 160);
            this.c_ManagerWarstw.MinimumSize = new System.Drawing.Size(160, 230);
            this.c_ManagerWarstw.Name = "c_ManagerWarstw";
            this.c_ManagerWarstw.Size = new System.Drawing.Size(160, 230);
            this.c_ManagerWarstw.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.TabIndex = 0;
            // 
            // FormularzObrysowywanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 648);
            this.Controls.Add(this.SC_SplitPanel);
            this.Controls.Add(this.TS_PasekNarzedzi);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzObrysowywanie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormularzObrysowywanie_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormularzObrysowywanie_FormClosing);
            this.Resize += new System.EventHandler(this.FormularzObrysowywanie_Resize);
            this.TS_PasekNarzedzi.ResumeLayout(false);
            this.TS_PasekNarzedzi.PerformLayout();
            this.SC_SplitPanel.Panel1.ResumeLayout(false);
            this.SC_SplitPanel.Panel1.PerformLayout();
            this.SC_SplitPanel.Panel2.ResumeLayout(false);
            this.SC_SplitPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TabControl TC_Rzuty;
        private System.Windows.Forms.ToolStrip TS_PasekNarzedzi;
        private System.Windows.Forms.ToolStripButton TSB_NowyRzut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStripComboBox TSCB_Zoom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton TSB_Lapka;
        private ALLARA.Widok.Obrysowywanie.C_DrzewoBudynku TV_DrzewoBudynku;
        private System.Windows.Forms.Panel panel1;
        private ALLARA.Widok.Obrysowywanie.C_ManagerWarstw c_ManagerWarstw;
        private System.Windows.Forms.SplitContainer SC_SplitPanel;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        internal System.Windows.Forms.ToolStripButton TSB_Zapisz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton TSB_Pomniejsz;
        private System.Windows.Forms.ToolStripButton TSB_Powieksz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton TSB_ZapiszRzutJakoObraz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton TSB_Cofnij;
    }
}
