/*
 * Shows a dialog that lists a fixed table of standard project codes and lets the user pick one.
 * Selecting a code shows its preview image from a local cache folder, first downloading it when
 * there is no local copy or the server's Last-Modified stamp is newer. OK repeats that check for
 * the project file itself; if a local file then exists it sets DialogResult.OK and stores the path
 * in nazwaWybranegoPliku for the caller to read. Every helper maps the list view's current
 * selection back to a row of projekty by code text, and download failures are ignored so any
 * cached copy is still used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ALLARA.Properties;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace ALLARA.Widok
{
    public class FormularzProjektySelvaNor : Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
        private System.Windows.Forms.PictureBox PB_Logo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel LL_www;
        private System.Windows.Forms.LinkLabel LL_EMail;
        private System.Windows.Forms.ListView LV_Projekty;
        private System.Windows.Forms.ColumnHeader CH_Kod;
        private System.Windows.Forms.PictureBox PB_Zdjecie;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip TT;
        private System.Windows.Forms.Panel P_OKanuluj;
        private Label label9;
        private LinkLabel LL_www2;
        private Button B_Pobierz;
        /// <summary>
        /// Full local path of the chosen project file; stays empty until B_OK_Click finds the file,
        /// and is set together with DialogResult.OK.
        /// </summary>
        internal string nazwaWybranegoPliku;
        /// <summary>
        /// One row per project: column 0 is the code shown in the list and used for lookup, column
        /// 1 the project file base name, column 2 the preview image base name. Codes ending in L
        /// keep the L in column 1 but drop it in column 2, so APS091L uses the preview
        /// APS091_rendering_FRONT.
        /// </summary>
        private string[,] projekty;

        /// <summary>
        /// Disposes the components container, which holds the tooltip, only when called from
        /// Dispose(); child controls are released by the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// B_OK and B_Anuluj are the form's AcceptButton and CancelButton, so Enter and Escape act
        /// on them. B_Anuluj closes the dialog through its DialogResult of Cancel and has no click
        /// handler. The list sorts ascending, so an item's index need not match its row in
        /// projekty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzProjektySelvaNor));
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LL_www = new System.Windows.Forms.LinkLabel();
            this.LL_EMail = new System.Windows.Forms.LinkLabel();
            this.LV_Projekty = new System.Windows.Forms.ListView();
            this.CH_Kod = new System.Windows.Forms.ColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_OK = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.LL_www2 = new System.Windows.Forms.LinkLabel();
            this.PB_Logo = new System.Windows.Forms.PictureBox();
            this.PB_Zdjecie = new System.Windows.Forms.PictureBox();
            this.B_Pobierz = new System.Windows.Forms.Button();
            this.P_OKanuluj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Zdjecie)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(284, 490);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "SELVANOR Biuro Projektów";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(326, 513);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "ul. Przykładowa 1/1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(337, 539);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "tel. 000 000 00 01";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(324, 578);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "tel. kom. 000 00 00 04";
            // 
            // LL_www
            // 
            this.LL_www.AutoSize = true;
            this.LL_www.Location = new System.Drawing.Point(315, 613);
            this.LL_www.Name = "LL_www";
            this.LL_www.Size = new System.Drawing.Size(154, 13);
            this.LL_www.TabIndex = 25;
            this.LL_www.TabStop = true;
            this.LL_www.Text = "www.biuro-projektowe.example";
            this.LL_www.Click += new System.EventHandler(this.LL_www_Click);
            // 
            // LL_EMail
            // 
            this.LL_EMail.AutoSize = true;
            this.LL_EMail.Location = new System.Drawing.Point(316, 600);
            this.LL_EMail.Name = "LL_EMail";
            this.LL_EMail.Size = new System.Drawing.Size(153, 13);
            this.LL_EMail.TabIndex = 27;
            this.LL_EMail.TabStop = true;
            this.LL_EMail.Text = "kontakt@biuro-projektowe.example";
            this.LL_EMail.Click += new System.EventHandler(this.LL_EMail_Click);
            // 
            // LV_Projekty
            // 
            this.LV_Projekty.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Kod});
            this.LV_Projekty.FullRowSelect = true;
            this.LV_Projekty.GridLines = true;
            this.LV_Projekty.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Projekty.HideSelection = false;
            this.LV_Projekty.LabelWrap = false;
            this.LV_Projekty.Location = new System.Drawing.Point(12, 12);
            this.LV_Projekty.MultiSelect = false;
            this.LV_Projekty.Name = "LV_Projekty";
            this.LV_Projekty.Size = new System.Drawing.Size(134, 639);
            this.LV_Projekty.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.LV_Projekty.TabIndex = 0;
            this.LV_Projekty.UseCompatibleStateImageBehavior = false;
            this.LV_Projekty.View = System.Windows.Forms.View.Details;
            this.LV_Projekty.SelectedIndexChanged += new System.EventHandler(this.LV_Projekty_SelectedIndexChanged);
            // 
            // CH_Kod
            // 
            this.CH_Kod.Text = "Kod";
            this.CH_Kod.Width = 113;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(325, 552);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "tel./fax 000 000 00 02";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(324, 565);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 13);
            this.label7.TabIndex = 30;
            this.label7.Text = "tel. kom. 000 00 00 03";
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(244, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_OK, "wczytaj wybrany projekt");
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_Pobierz);
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 657);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(644, 37);
            this.P_OKanuluj.TabIndex = 6;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.Location = new System.Drawing.Point(325, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 4;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(350, 526);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 13);
            this.label9.TabIndex = 31;
            this.label9.Text = "00-000 Miasto";
            // 
            // LL_www2
            // 
            this.LL_www2.AutoSize = true;
            this.LL_www2.Location = new System.Drawing.Point(318, 626);
            this.LL_www2.Name = "LL_www2";
            this.LL_www2.Size = new System.Drawing.Size(149, 13);
            this.LL_www2.TabIndex = 32;
            this.LL_www2.TabStop = true;
            this.LL_www2.Text = "www.biuroprojektowe.example";
            this.LL_www2.Click += new System.EventHandler(this.LL_www_Click);
            // 
            // PB_Logo
            // 
            this.PB_Logo.Image = ((System.Drawing.Image)(Resources.selvanor));
            this.PB_Logo.Location = new System.Drawing.Point(326, 354);
            this.PB_Logo.Name = "PB_Logo";
            this.PB_Logo.Size = new System.Drawing.Size(133, 131);
            this.PB_Logo.TabIndex = 7;
            this.PB_Logo.TabStop = false;
            // 
            // PB_Zdjecie
            // 
            this.PB_Zdjecie.Location = new System.Drawing.Point(152, 12);
            this.PB_Zdjecie.Name = "PB_Zdjecie";
            this.PB_Zdjecie.Size = new System.Drawing.Size(480, 320);
            this.PB_Zdjecie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_Zdjecie.TabIndex = 1;
            this.PB_Zdjecie.TabStop = false;
            // 
            // B_Pobierz
            // 
            this.B_Pobierz.Image = global::ALLARA.Properties.Resources.download;
            this.B_Pobierz.Location = new System.Drawing.Point(542, 6);
            this.B_Pobierz.Name = "B_Pobierz";
            this.B_Pobierz.Size = new System.Drawing.Size(90, 25);
            this.B_Pobierz.TabIndex = 6;
            this.B_Pobierz.TabStop = false;
            this.B_Pobierz.Text = "Pobierz";
            this.B_Pobierz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Pobierz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Pobierz, "pobierz wszystkie projekty typowe SELVANOR z Internetu");
            this.B_Pobierz.UseVisualStyleBackColor = true;
            this.B_Pobierz.Click += new System.EventHandler(this.B_Pobierz_Click);
            // 
            // FormularzProjektySelvaNor
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(644, 694);
            this.Controls.Add(this.LL_www2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.PB_Logo);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.LV_Projekty);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.PB_Zdjecie);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.LL_www);
            this.Controls.Add(this.LL_EMail);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzProjektySelvaNor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Projekty typowe - SELVANOR";
            this.P_OKanuluj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Zdjecie)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public FormularzProjektySelvaNor()
        {
            components = null;
            nazwaWybranegoPliku = string.Empty;

            // 70 rows, matching the literal rows below; the array size and row count must change
            // together or the initializer will not compile.
            projekty = new string[70, 3]
            {{"APS004", "APS004", "APS004_rendering_FRONT"}, 
             {"APS005", "APS005", "APS005_rendering_FRONT"}, 
             {"APS006", "APS006", "APS006_rendering_FRONT"}, 
             {"APS008", "APS008", "APS008_rendering_FRONT"}, 
             {"APS009", "APS009", "APS009_rendering_FRONT"}, 
             {"APS010", "APS010", "APS010_rendering_FRONT"}, 
             {"APS022", "APS022", "APS022_rendering_FRONT"}, 
             {"APS028", "APS028", "APS028_rendering_FRONT"}, 
             {"APS029", "APS029", "APS029_rendering_FRONT"}, 
             {"APS030", "APS030", "APS030_rendering_FRONT"}, 
             {"APS031", "APS031", "APS031_rendering_FRONT"}, 
             {"APS032", "APS032", "APS032_rendering_FRONT"}, 
             {"APS033", "APS033", "APS033_rendering_FRONT"},
             {"APS034", "APS034", "APS034_rendering_FRONT"}, 
             {"APS036", "APS036", "APS036_rendering_FRONT"}, 
             {"APS041", "APS041", "APS041_rendering_FRONT"}, 
             {"APS044", "APS044", "APS044_rendering_FRONT"}, 
             {"APS045", "APS045", "APS045_rendering_FRONT"}, 
             {"APS053", "APS053", "APS053_rendering_FRONT"}, 
             {"APS055", "APS055", "APS055_rendering_FRONT"}, 
             {"APS068", "APS068", "APS068_rendering_FRONT"}, 
             {"APS071", "APS071", "APS071_rendering_FRONT"}, 
             {"APS074", "APS074", "APS074_rendering_FRONT"}, 
             {"APS075", "APS075", "APS075_rendering_FRONT"}, 
             {"APS077", "APS077", "APS077_rendering_FRONT"},
             {"APS078", "APS078", "APS078_rendering_FRONT"}, 
             {"APS081", "APS081", "APS081_rendering_FRONT"}, 
             {"APS083", "APS083", "APS083_rendering_FRONT"}, 
             {"APS087", "APS087", "APS087_rendering_FRONT"}, 
             {"APS091L", "APS091L", "APS091_rendering_FRONT"}, 
             {"APS094", "APS094", "APS094_rendering_FRONT"}, 
             {"APS096", "APS096", "APS096_rendering_FRONT"}, 
             {"APS097", "APS097", "APS097_rendering_FRONT"}, 
             {"APS099", "APS099", "APS099_rendering_FRONT"}, 
             {"APS100", "APS100", "APS100_rendering_FRONT"}, 
             {"APS101", "APS101", "APS101_rendering_FRONT"},
             {"APS102", "APS102", "APS102_rendering_FRONT"}, 
             {"APS105", "APS105", "APS105_rendering_FRONT"}, 
             {"APS107L", "APS107L", "APS107_rendering_FRONT"}, 
             {"APS108", "APS108", "APS108_rendering_FRONT"}, 
             {"APS110", "APS110", "APS110_rendering_FRONT"}, 
             {"APS114", "APS114", "APS114_rendering_FRONT"}, 
             {"APS115", "APS115", "APS115_rendering_FRONT"}, 
             {"APS116", "APS116", "APS116_rendering_FRONT"}, 
             {"APS117", "APS117", "APS117_rendering_FRONT"},
             {"APS119", "APS119", "APS119_rendering_FRONT"}, 
             {"APS121", "APS121", "APS121_rendering_FRONT"}, 
             {"APS122L", "APS122L", "APS122_rendering_FRONT"},
             {"APS126", "APS126", "APS126_rendering_FRONT"}, 
             {"APS127", "APS127", "APS127_rendering_FRONT"}, 
             {"APS130", "APS130", "APS130_rendering_FRONT"}, 
             {"APS134", "APS134", "APS134_rendering_FRONT"}, 
             {"APS135", "APS135", "APS135_rendering_FRONT"}, 
             {"APS136", "APS136", "APS136_rendering_FRONT"}, 
             {"APS142", "APS142", "APS142_rendering_FRONT"}, 
             {"APS147", "APS147", "APS147_rendering_FRONT"}, 
             {"APS151", "APS151", "APS151_rendering_FRONT"}, 
             {"APS152", "APS152", "APS152_rendering_FRONT"}, 
             {"APS161", "APS161", "APS161_rendering_FRONT"}, 
             {"APS164", "APS164", "APS164_rendering_FRONT"}, 
             {"APS165", "APS165", "APS165_rendering_FRONT"}, 
             {"APS166L", "APS166L", "APS166_rendering_FRONT"}, 
             {"APS179", "APS179", "APS179_rendering_FRONT"}, 
             {"APS180", "APS180", "APS180_rendering_FRONT"},
             {"APS181", "APS181", "APS181_rendering_FRONT"}, 
             {"APS182L", "APS182L", "APS182_rendering_FRONT"}, 
             {"APS183", "APS183", "APS183_rendering_FRONT"}, 
             {"APS186", "APS186", "APS186_rendering_FRONT"}, 
             {"APS187", "APS187", "APS187_rendering_FRONT"},
             {"APS188L", "APS188L", "APS188_rendering_FRONT"} };

            // Must run before the list is filled, because LV_Projekty is created here.
            InitializeComponent();
            Text = "Projekty typowe - SELVANOR";
            // Caps the size at the initial size, so the fixed layout cannot be enlarged.
            MaximumSize = this.Size;

            // załadowanie dostępnych projektów do listy
            for (int i = 0; i < projekty.GetLength(0); i++)
            {
                // Each item carries only the code. Because the list sorts itself, code that needs
                // the other columns looks the row up by this text instead of by item index.
                LV_Projekty.Items.Add(new ListViewItem(
                    new string[] { projekty[i, 0] }));
            }

            // Creates both cache folders up front so that a later DownloadFile has an existing
            // target directory.
            if (!Directory.Exists(Konfiguracja.SciezkaProjektowTypowychSelvaNorProjekty))
            {
                Directory.CreateDirectory(Konfiguracja.SciezkaProjektowTypowychSelvaNorProjekty);
            }
            if (!Directory.Exists(Konfiguracja.SciezkaProjektowTypowychSelvaNorWizualizacje))
            {
                Directory.CreateDirectory(Konfiguracja.SciezkaProjektowTypowychSelvaNorWizualizacje);
            }
        }
        /// <summary>
        /// Fills the whole button panel with a vertical gradient from light grey-blue at the top to
        /// darker blue-grey at the bottom.
        /// </summary>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle prostokat = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush pedzel = new LinearGradientBrush(prostokat, Color.FromArgb(223, 230, 235),
                Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(pedzel, prostokat);
        }

        /// <summary>
        /// Forces a full repaint on resize so the gradient is recomputed for the new height instead
        /// of only the newly exposed strip being drawn.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        /// <summary>
        /// Builds a mailto URI from the link's own text, with the program name in square brackets
        /// as the subject; any failure to start a mail handler is ignored.
        /// </summary>
        private void LL_EMail_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("mailto:" +
                    (sender as LinkLabel).Text + "?subject=[" + Stale.NazwaProgramu + "]");
            }
            catch
            {
            }
        }
        private void LL_www_Click(object sender, EventArgs e)
        {
            // Both web link labels use this handler, and the link's visible text is the address
            // handed to the shell.
            System.Diagnostics.Process.Start((sender as LinkLabel).Text);
        }

        #region Stronieczki
        /// <summary>
        /// Runs on every selection change, including deselection.
        /// </summary>
        private void LV_Projekty_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Cleared first, so a deselection or a failed load leaves the picture box blank rather
            // than showing the previous project.
            PB_Zdjecie.Image = null;
            // MultiSelect is off, so this only skips the state with nothing selected; the path
            // helpers below need a selected item.
            if (LV_Projekty.SelectedIndices.Count == 1)
            {
                string nazwaPliku = SciezkaWybranegoPlikuWizualizacja();

                // pobieranie wizualizacji z internetu (po to, zeby byla uaktualniona do najnowszej)
                try
                {
                    string pelnyadres = LinkWybranegoPlikuWizualizacja();

                    bool potrzebaPobrania = false;

                    if (!File.Exists(nazwaPliku))
                    {
                        potrzebaPobrania = true;
                    }
                    else
                    {
                        // A download happens only if the server stamp is later than the local
                        // file's write time. When the header is missing or unparsable,
                        // GetLastModifyTime returns DateTime.MinValue, the comparison is false,
                        // and the cached copy is kept.
                        if (File.GetLastWriteTime(nazwaPliku) < GetLastModifyTime(pelnyadres))
                        {
                            potrzebaPobrania = true; // ponieważ na serwerze jest nowszy
                        }
                    }

                    if (potrzebaPobrania)
                    {
                        Cursor = Cursors.WaitCursor;
                        WebClient client = new WebClient();
                        // Overwrites the cached file in place. Any network or write error lands in
                        // the empty catch, and whatever file is already on disk is shown.
                        client.DownloadFile(pelnyadres, nazwaPliku);
                    }
                }
                catch
                {
                    // no to trudno, cos sie nie udalo - trzeba uzywac wersji starej
                }
                finally
                {
                    // Restores the cursor whether or not the download threw.
                    Cursor = Cursors.Default;
                }

                try
                {
                    // Decodes through a stream and copies the result into a new Bitmap, so the
                    // shown image no longer depends on the stream. Closing the file afterwards
                    // lets a later download overwrite it. A missing or corrupt file leaves the box
                    // empty.
                    FileStream fs = new FileStream(nazwaPliku, FileMode.Open, FileAccess.Read);
                    using (System.Drawing.Image obraz = System.Drawing.Image.FromStream(fs))
                    {
                        PB_Zdjecie.Image = new Bitmap(obraz);
                    }
                    fs.Close();
                }
                catch
                {
                }
            }
        }
        #endregion Stronieczki

        /// <summary>
        /// Sends a HEAD request, so only headers are fetched, and returns the parsed Last-Modified
        /// value or DateTime.MinValue. Network errors from GetResponse are not caught here; both
        /// callers catch them.
        /// </summary>
        public DateTime GetLastModifyTime(string url)
        {
            WebRequest request = WebRequest.Create(url);
            request.Credentials = CredentialCache.DefaultNetworkCredentials;
            request.Method = "HEAD"; // nie chcemy pobierac tresci - tylko informacje o niej

            // przeczytanie informacji o konieczności pobierania
            using (WebResponse response = request.GetResponse())
            {
                string headerDate = response.Headers.Get("Last-Modified");
                DateTime lastModified;

                if (DateTime.TryParse(headerDate, out lastModified))
                {
                    return lastModified;
                }

                else return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Linear search with exact string equality, returning the first matching row or -1. The
        /// list is filled only from projekty, so a selected item's code is always found.
        /// </summary>
        private int IndeksProjektu(string nazwaProjektu)
        {
            for (int i = 0; i < projekty.GetLength(0); i++)
            {
                if (projekty[i, 0] == nazwaProjektu) return i;
            }

            return -1;
        }

        /// <summary>
        /// The four path and link helpers share one pattern: selected item, then its code text,
        /// then its row in projekty, then base path plus file name. They read SelectedIndices[0]
        /// and need exactly one selection. Example: APS091L gives the wizualizacje folder plus
        /// APS091_rendering_FRONT.jpg.
        /// </summary>
        private string SciezkaWybranegoPlikuWizualizacja()
        {
            int indeks = LV_Projekty.SelectedIndices[0];
            string nazwaProjektuTypowegoWCERTO = LV_Projekty.Items[indeks].Text;
            indeks = IndeksProjektu(nazwaProjektuTypowegoWCERTO);
            string nazwaPliku = Konfiguracja.SciezkaProjektowTypowychSelvaNorWizualizacje + projekty[indeks, 2] + ".jpg";
            return nazwaPliku;
        }

        /// <summary>
        /// Same row and file name as the local path, but prefixed with the web base, so the
        /// downloaded file lands at the matching cache path.
        /// </summary>
        private string LinkWybranegoPlikuWizualizacja()
        {
            int indeks = LV_Projekty.SelectedIndices[0];
            string nazwaProjektuTypowegoWCERTO = LV_Projekty.Items[indeks].Text;
            indeks = IndeksProjektu(nazwaProjektuTypowegoWCERTO);
            string sciezka = Konfiguracja.LinkProjektowTypowychSelvaNorWizualizacje + projekty[indeks, 2] + ".jpg";
            return sciezka;
        }

        /// <summary>
        /// Uses column 1 and the program's file extension instead of column 2 and .jpg.
        /// </summary>
        private string SciezkaWybranegoPlikuProjekt()
        {
            int indeks = LV_Projekty.SelectedIndices[0];
            string nazwaProjektuTypowegoWCERTO = LV_Projekty.Items[indeks].Text;
            indeks = IndeksProjektu(nazwaProjektuTypowegoWCERTO);
            string nazwaPliku = Konfiguracja.SciezkaProjektowTypowychSelvaNorProjekty + projekty[indeks, 1] + Stale.RozszerzeniePliku;
            return nazwaPliku;
        }

        /// <summary>
        /// Web counterpart of SciezkaWybranegoPlikuProjekt.
        /// </summary>
        private string LinkWybranegoPlikuProjekt()
        {
            int indeks = LV_Projekty.SelectedIndices[0];
            string nazwaProjektuTypowegoWCERTO = LV_Projekty.Items[indeks].Text;
            indeks = IndeksProjektu(nazwaProjektuTypowegoWCERTO);
            string sciezka = Konfiguracja.LinkProjektowTypowychSelvaNorProjekty + projekty[indeks, 1] + Stale.RozszerzeniePliku;
            return sciezka;
        }

        /// <summary>
        /// Follows the same refresh-if-newer steps as the preview, then accepts the dialog only
        /// when a local project file exists.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            if (LV_Projekty.SelectedIndices.Count == 1)
            {
                string nazwaPliku = SciezkaWybranegoPlikuProjekt();

                // pobieranie projektu z internetu (po to, zeby byl uaktualniony do najnowszej wersji)
                try
                {
                    string pelnyadres = LinkWybranegoPlikuProjekt();

                    bool potrzebaPobrania = false;

                    if (!File.Exists(nazwaPliku))
                    {
                        potrzebaPobrania = true;
                    }
                    else
                    {
                        if (File.GetLastWriteTime(nazwaPliku) < GetLastModifyTime(pelnyadres))
                        {
                            potrzebaPobrania = true; // ponieważ na serwerze jest nowszy
                        }
                    }

                    if (potrzebaPobrania)
                    {
                        Cursor = Cursors.WaitCursor;
                        WebClient client = new WebClient();
                        client.DownloadFile(pelnyadres, nazwaPliku);
                    }
                }
                catch
                {
                    // no to trudno, cos sie nie udalo - trzeba uzywac wersji starej
                }
                finally
                {
                    Cursor = Cursors.Default;
                }

                // jesli plik istnieje - można z niego korzystać (bo jeśli nie jest dostępny w internecie, to można używać tego w cache'u)
                if (File.Exists(nazwaPliku))
                {
                    // DialogResult and the path are set before Close, so the caller finds both
                    // once the dialog returns.
                    DialogResult = DialogResult.OK;
                    nazwaWybranegoPliku = nazwaPliku;
                    Close();
                }
                else
                {
                    // No file even after the download attempt: the error goes to the logger's
                    // on-screen output, and the dialog stays open so the user can try again.
                    Loger.LogujEkran("Brak pliku z wybranym projektem typowym - sprawdź połączenie sieciowe i spróbuj ponownie", IstotnosciLogow.Blad);
                }
            }
        }

        private void B_Pobierz_Click(object sender, EventArgs e)
        {
            // Opens a fixed installer address in the shell; this fetches all the projects at once,
            // apart from the per-project downloads above.
            System.Diagnostics.Process.Start("http://www.producent.example/soft/certo-h/projekty/selvanor/Projekty_typowe_SELVANOR_do_CERTO.exe");
        }
    }
}
