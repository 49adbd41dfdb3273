namespace ALLARA.Widok.KalkUw
{
    partial class FormularzKalkUw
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKalkUw));
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.L_WynikWartosc = new System.Windows.Forms.Label();
            this.L_Wynik = new System.Windows.Forms.Label();
            this.GB_UdzialSzyby = new System.Windows.Forms.GroupBox();
            this.RB_UdzialSzyby70 = new System.Windows.Forms.RadioButton();
            this.RB_UdzialSzyby80 = new System.Windows.Forms.RadioButton();
            this.GB_RamkaDystansowa = new System.Windows.Forms.GroupBox();
            this.RB_RamkaDystansowaUlepszona = new System.Windows.Forms.RadioButton();
            this.RB_RamkaDystansowaNormalna = new System.Windows.Forms.RadioButton();
            this.L_Uf = new System.Windows.Forms.Label();
            this.CB_Uf = new System.Windows.Forms.ComboBox();
            this.L_Uf_J = new System.Windows.Forms.Label();
            this.B_Uf = new System.Windows.Forms.Button();
            this.L_Ug_J = new System.Windows.Forms.Label();
            this.CB_Ug = new System.Windows.Forms.ComboBox();
            this.L_Ug = new System.Windows.Forms.Label();
            this.B_Ug = new System.Windows.Forms.Button();
            this.P_OKanuluj.SuspendLayout();
            this.GB_UdzialSzyby.SuspendLayout();
            this.GB_RamkaDystansowa.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(193, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_OK, "wyjdź z zapamiętaniem zmian");
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.Location = new System.Drawing.Point(274, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 4;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Anuluj, "wyjdź bez zapamiętania zmian");
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 156);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(542, 37);
            this.P_OKanuluj.TabIndex = 5;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // L_WynikWartosc
            // 
            this.L_WynikWartosc.AutoSize = true;
            this.L_WynikWartosc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_WynikWartosc.ForeColor = System.Drawing.Color.Blue;
            this.L_WynikWartosc.Location = new System.Drawing.Point(422, 123);
            this.L_WynikWartosc.Name = "L_WynikWartosc";
            this.L_WynikWartosc.Size = new System.Drawing.Size(31, 16);
            this.L_WynikWartosc.TabIndex = 0;
            this.L_WynikWartosc.Text = "0,0";
            // 
            // L_Wynik
            // 
            this.L_Wynik.AutoSize = true;
            this.L_Wynik.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_Wynik.Location = new System.Drawing.Point(90, 123);
            this.L_Wynik.Name = "L_Wynik";
            this.L_Wynik.Size = new System.Drawing.Size(326, 16);
            this.L_Wynik.TabIndex = 0;
            this.L_Wynik.Text = "Współczynnik przenikania ciepła okna (Uw):";
            // 
            // GB_UdzialSzyby
            // 
            this.GB_UdzialSzyby.Controls.Add(this.RB_UdzialSzyby80);
            this.GB_UdzialSzyby.Controls.Add(this.RB_UdzialSzyby70);
            this.GB_UdzialSzyby.Location = new System.Drawing.Point(12, 12);
            this.GB_UdzialSzyby.Name = "GB_UdzialSzyby";
            this.GB_UdzialSzyby.Size = new System.Drawing.Size(226, 43);
            this.GB_UdzialSzyby.TabIndex = 1;
            this.GB_UdzialSzyby.TabStop = false;
            this.GB_UdzialSzyby.Text = "Udział pola powierzchni szyby [%]";
            this.TT.SetToolTip(this.GB_UdzialSzyby, "udział pola powierzchni szyby w całym polu powierzchni okna");
            // 
            // RB_UdzialSzyby70
            // 
            this.RB_UdzialSzyby70.AutoSize = true;
            this.RB_UdzialSzyby70.Location = new System.Drawing.Point(6, 20);
            this.RB_UdzialSzyby70.Name = "RB_UdzialSzyby70";
            this.RB_UdzialSzyby70.Size = new System.Drawing.Size(39, 17);
            this.RB_UdzialSzyby70.TabIndex = 1;
            this.RB_UdzialSzyby70.TabStop = true;
            this.RB_UdzialSzyby70.Text = "70";
            this.RB_UdzialSzyby70.UseVisualStyleBackColor = true;
            // 
            // RB_UdzialSzyby80
            // 
            this.RB_UdzialSzyby80.AutoSize = true;
            this.RB_UdzialSzyby80.Location = new System.Drawing.Point(91, 20);
            this.RB_UdzialSzyby80.Name = "RB_UdzialSzyby80";
            this.RB_UdzialSzyby80.Size = new System.Drawing.Size(39, 17);
            this.RB_UdzialSzyby80.TabIndex = 2;
            this.RB_UdzialSzyby80.TabStop = true;
            this.RB_UdzialSzyby80.Text = "80";
            this.RB_UdzialSzyby80.UseVisualStyleBackColor = true;
            // 
            // GB_RamkaDystansowa
            // 
            this.GB_RamkaDystansowa.Controls.Add(this.RB_RamkaDystansowaUlepszona);
            this.GB_RamkaDystansowa.Controls.Add(this.RB_RamkaDystansowaNormalna);
            this.GB_RamkaDystansowa.Location = new System.Drawing.Point(12, 61);
            this.GB_RamkaDystansowa.Name = "GB_RamkaDystansowa";
            this.GB_RamkaDystansowa.Size = new System.Drawing.Size(226, 43);
            this.GB_RamkaDystansowa.TabIndex = 2;
            this.GB_RamkaDystansowa.TabStop = false;
            this.GB_RamkaDystansowa.Text = "Ramka dystansowa";
            // 
            // RB_RamkaDystansowaUlepszona
            // 
            this.RB_RamkaDystansowaUlepszona.AutoSize = true;
            this.RB_RamkaDystansowaUlepszona.Location = new System.Drawing.Point(91, 20);
            this.RB_RamkaDystansowaUlepszona.Name = "RB_RamkaDystansowaUlepszona";
            this.RB_RamkaDystansowaUlepszona.Size = new System.Drawing.Size(82, 17);
            this.RB_RamkaDystansowaUlepszona.TabIndex = 2;
            this.RB_RamkaDystansowaUlepszona.TabStop = true;
            this.RB_RamkaDystansowaUlepszona.Text = "ulepszona";
            this.TT.SetToolTip(this.RB_RamkaDystansowaUlepszona, "o ulepszonych właściwościach cieplnych");
            this.RB_RamkaDystansowaUlepszona.UseVisualStyleBackColor = true;
            // 
            // RB_RamkaDystansowaNormalna
            // 
            this.RB_RamkaDystansowaNormalna.AutoSize = true;
            this.RB_RamkaDystansowaNormalna.Location = new System.Drawing.Point(6, 20);
            this.RB_RamkaDystansowaNormalna.Name = "RB_RamkaDystansowaNormalna";
            this.RB_RamkaDystansowaNormalna.Size = new System.Drawing.Size(79, 17);
            this.RB_RamkaDystansowaNormalna.TabIndex = 1;
            this.RB_RamkaDystansowaNormalna.TabStop = true;
            this.RB_RamkaDystansowaNormalna.Text = "normalna";
            this.RB_RamkaDystansowaNormalna.UseVisualStyleBackColor = true;
            // 
            // L_Uf
            // 
            this.L_Uf.AutoSize = true;
            this.L_Uf.Location = new System.Drawing.Point(244, 34);
            this.L_Uf.Name = "L_Uf";
            this.L_Uf.Size = new System.Drawing.Size(112, 13);
            this.L_Uf.TabIndex = 0;
            this.L_Uf.Text = "Wsp. U ramy (Uf):";
            // 
            // CB_Uf
            // 
            this.CB_Uf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Uf.FormattingEnabled = true;
            this.CB_Uf.Items.AddRange(new object[] {
            "",
            "0,8",
            "1,0",
            "1,2",
            "1,4",
            "1,6",
            "1,8",
            "2,0",
            "2,2",
            "2,6",
            "3,0",
            "3,4",
            "3,8",
            "7,0"});
            this.CB_Uf.Location = new System.Drawing.Point(368, 31);
            this.CB_Uf.Name = "CB_Uf";
            this.CB_Uf.Size = new System.Drawing.Size(60, 21);
            this.CB_Uf.TabIndex = 3;
            // 
            // L_Uf_J
            // 
            this.L_Uf_J.AutoSize = true;
            this.L_Uf_J.Location = new System.Drawing.Point(434, 34);
            this.L_Uf_J.Name = "L_Uf_J";
            this.L_Uf_J.Size = new System.Drawing.Size(65, 13);
            this.L_Uf_J.TabIndex = 0;
            this.L_Uf_J.Text = "W/(m²*K)";
            // 
            // B_Uf
            // 
            this.B_Uf.Cursor = System.Windows.Forms.Cursors.Help;
            this.B_Uf.Image = global::ALLARA.Properties.Resources.Help;
            this.B_Uf.Location = new System.Drawing.Point(505, 29);
            this.B_Uf.Name = "B_Uf";
            this.B_Uf.Size = new System.Drawing.Size(25, 25);
            this.B_Uf.TabIndex = 4;
            this.B_Uf.TabStop = false;
            this.TT.SetToolTip(this.B_Uf, "wybierz wartość z podpowiedzi");
            this.B_Uf.UseVisualStyleBackColor = true;
            // 
            // L_Ug_J
            // 
            this.L_Ug_J.AutoSize = true;
            this.L_Ug_J.Location = new System.Drawing.Point(434, 83);
            this.L_Ug_J.Name = "L_Ug_J";
            this.L_Ug_J.Size = new System.Drawing.Size(65, 13);
            this.L_Ug_J.TabIndex = 0;
            this.L_Ug_J.Text = "W/(m²*K)";
            // 
            // CB_Ug
            // 
            this.CB_Ug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Ug.FormattingEnabled = true;
            this.CB_Ug.Items.AddRange(new object[] {
            "",
            "0,5",
            "0,6",
            "0,7",
            "0,8",
            "0,9",
            "1,0",
            "1,1",
            "1,2",
            "1,3",
            "1,4",
            "1,5",
            "1,6",
            "1,7",
            "1,8",
            "1,9",
            "2,0",
            "2,1",
            "2,2",
            "2,3",
            "2,4",
            "2,5",
            "2,6",
            "2,7",
            "2,8",
            "2,9",
            "3,0",
            "3,1",
            "3,2",
            "3,3",
            "5,7"});
            this.CB_Ug.Location = new System.Drawing.Point(368, 80);
            this.CB_Ug.Name = "CB_Ug";
            this.CB_Ug.Size = new System.Drawing.Size(60, 21);
            this.CB_Ug.TabIndex = 5;
            // 
            // L_Ug
            // 
            this.L_Ug.AutoSize = true;
            this.L_Ug.Location = new System.Drawing.Point(244, 83);
            this.L_Ug.Name = "L_Ug";
            this.L_Ug.Size = new System.Drawing.Size(118, 13);
            this.L_Ug.TabIndex = 0;
            this.L_Ug.Text = "Wsp. U szyby (Ug):";
            // 
            // B_Ug
            // 
            this.B_Ug.Cursor = System.Windows.Forms.Cursors.Help;
            this.B_Ug.Image = global::ALLARA.Properties.Resources.Help;
            this.B_Ug.Location = new System.Drawing.Point(505, 78);
            this.B_Ug.Name = "B_Ug";
            this.B_Ug.Size = new System.Drawing.Size(25, 25);
            this.B_Ug.TabIndex = 6;
            this.B_Ug.TabStop = false;
            this.TT.SetToolTip(this.B_Ug, "wybierz wartość z podpowiedzi");
            this.B_Ug.UseVisualStyleBackColor = true;
            // 
            // FormularzKalkUw
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(542, 193);
            this.Controls.Add(this.B_Ug);
            this.Controls.Add(this.L_Ug_J);
            this.Controls.Add(this.CB_Ug);
            this.Controls.Add(this.L_Ug);
            this.Controls.Add(this.B_Uf);
            this.Controls.Add(this.L_Uf_J);
            this.Controls.Add(this.CB_Uf);
            this.Controls.Add(this.L_Uf);
            this.Controls.Add(this.GB_RamkaDystansowa);
            this.Controls.Add(this.GB_UdzialSzyby);
            this.Controls.Add(this.L_WynikWartosc);
            this.Controls.Add(this.L_Wynik);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HP.SetHelpKeyword(this, "");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.HP.SetHelpString(this, "");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzKalkUw";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.P_OKanuluj.ResumeLayout(false);
            this.GB_UdzialSzyby.ResumeLayout(false);
            this.GB_UdzialSzyby.PerformLayout();
            this.GB_RamkaDystansowa.ResumeLayout(false);
            this.GB_RamkaDystansowa.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button B_Anuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.ToolTip TT;
        private System.Windows.Forms.HelpProvider HP;
        private System.Windows.Forms.Panel P_OKanuluj;
        private System.Windows.Forms.Label L_Wynik;
        internal System.Windows.Forms.Label L_WynikWartosc;
        private System.Windows.Forms.GroupBox GB_UdzialSzyby;
        private System.Windows.Forms.GroupBox GB_RamkaDystansowa;
        private System.Windows.Forms.Label L_Uf;
        private System.Windows.Forms.Label L_Uf_J;
        internal System.Windows.Forms.RadioButton RB_UdzialSzyby80;
        internal System.Windows.Forms.RadioButton RB_UdzialSzyby70;
        internal System.Windows.Forms.RadioButton RB_RamkaDystansowaUlepszona;
        internal System.Windows.Forms.RadioButton RB_RamkaDystansowaNormalna;
        internal System.Windows.Forms.ComboBox CB_Uf;
        internal System.Windows.Forms.Button B_Uf;
        private System.Windows.Forms.Label L_Ug_J;
        internal System.Windows.Forms.ComboBox CB_Ug;
        private System.Windows.Forms.Label L_Ug;
        internal System.Windows.Forms.Button B_Ug;
    }
}
