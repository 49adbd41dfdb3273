namespace ALLARA.Widok.KalkKubatury
{
    partial class FormularzKalkulatorK_Bryla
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKalkulatorK_Bryla));
            this.GB_WieloscianForemny = new System.Windows.Forms.GroupBox();
            this.L_KrawedzWieloscianForemnyJednostka = new System.Windows.Forms.Label();
            this.TB_KrawedzWieloscianForemny = new System.Windows.Forms.TextBox();
            this.L_KrawedzWieloscianForemny = new System.Windows.Forms.Label();
            this.GB_GpWOS = new System.Windows.Forms.GroupBox();
            this.L_PolePodstawyGpWOS_Jednostka = new System.Windows.Forms.Label();
            this.TB_PolePodstawyGpWOS = new System.Windows.Forms.TextBox();
            this.L_PolePodstawyGpWOS = new System.Windows.Forms.Label();
            this.L_WysokoscGpWOS_Jednostka = new System.Windows.Forms.Label();
            this.TB_WysokoscGpWOS = new System.Windows.Forms.TextBox();
            this.L_WysokoscGpWOS = new System.Windows.Forms.Label();
            this.IL_Ikonki = new System.Windows.Forms.ImageList(this.components);
            this.GB_Ogolne = new System.Windows.Forms.GroupBox();
            this.CHB_Odejmij = new System.Windows.Forms.CheckBox();
            this.NUD_Ilosc = new System.Windows.Forms.NumericUpDown();
            this.L_Ilosc = new System.Windows.Forms.Label();
            this.TB_Opis = new System.Windows.Forms.TextBox();
            this.L_Opis = new System.Windows.Forms.Label();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_Dodaj = new System.Windows.Forms.Button();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.B_OK = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.GB_WieloscianForemny.SuspendLayout();
            this.GB_GpWOS.SuspendLayout();
            this.GB_Ogolne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Ilosc)).BeginInit();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_WieloscianForemny
            // 
            this.GB_WieloscianForemny.Controls.Add(this.L_KrawedzWieloscianForemnyJednostka);
            this.GB_WieloscianForemny.Controls.Add(this.TB_KrawedzWieloscianForemny);
            this.GB_WieloscianForemny.Controls.Add(this.L_KrawedzWieloscianForemny);
            this.GB_WieloscianForemny.Location = new System.Drawing.Point(60, 98);
            this.GB_WieloscianForemny.Name = "GB_WieloscianForemny";
            this.GB_WieloscianForemny.Size = new System.Drawing.Size(211, 80);
            this.GB_WieloscianForemny.TabIndex = 1;
            this.GB_WieloscianForemny.TabStop = false;
            this.GB_WieloscianForemny.Visible = false;
            // 
            // L_KrawedzWieloscianForemnyJednostka
            // 
            this.L_KrawedzWieloscianForemnyJednostka.AutoSize = true;
            this.L_KrawedzWieloscianForemnyJednostka.Location = new System.Drawing.Point(180, 23);
            this.L_KrawedzWieloscianForemnyJednostka.Name = "L_KrawedzWieloscianForemnyJednostka";
            this.L_KrawedzWieloscianForemnyJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_KrawedzWieloscianForemnyJednostka.TabIndex = 2;
            this.L_KrawedzWieloscianForemnyJednostka.Text = "m";
            // 
            // TB_KrawedzWieloscianForemny
            // 
            this.TB_KrawedzWieloscianForemny.Location = new System.Drawing.Point(105, 20);
            this.TB_KrawedzWieloscianForemny.Name = "TB_KrawedzWieloscianForemny";
            this.TB_KrawedzWieloscianForemny.Size = new System.Drawing.Size(69, 21);
            this.TB_KrawedzWieloscianForemny.TabIndex = 1;
            // 
            // L_KrawedzWieloscianForemny
            // 
            this.L_KrawedzWieloscianForemny.AutoSize = true;
            this.L_KrawedzWieloscianForemny.Location = new System.Drawing.Point(6, 23);
            this.L_KrawedzWieloscianForemny.Name = "L_KrawedzWieloscianForemny";
            this.L_KrawedzWieloscianForemny.Size = new System.Drawing.Size(61, 13);
            this.L_KrawedzWieloscianForemny.TabIndex = 0;
            this.L_KrawedzWieloscianForemny.Text = "Krawędź:";
            // 
            // GB_GpWOS
            // 
            this.GB_GpWOS.Controls.Add(this.L_PolePodstawyGpWOS_Jednostka);
            this.GB_GpWOS.Controls.Add(this.TB_PolePodstawyGpWOS);
            this.GB_GpWOS.Controls.Add(this.L_PolePodstawyGpWOS);
            this.GB_GpWOS.Controls.Add(this.L_WysokoscGpWOS_Jednostka);
            this.GB_GpWOS.Controls.Add(this.TB_WysokoscGpWOS);
            this.GB_GpWOS.Controls.Add(this.L_WysokoscGpWOS);
            this.GB_GpWOS.Location = new System.Drawing.Point(60, 98);
            this.GB_GpWOS.Name = "GB_GpWOS";
            this.GB_GpWOS.Size = new System.Drawing.Size(211, 80);
            this.GB_GpWOS.TabIndex = 1;
            this.GB_GpWOS.TabStop = false;
            this.GB_GpWOS.Visible = false;
            // 
            // L_PolePodstawyGpWOS_Jednostka
            // 
            this.L_PolePodstawyGpWOS_Jednostka.AutoSize = true;
            this.L_PolePodstawyGpWOS_Jednostka.Location = new System.Drawing.Point(181, 50);
            this.L_PolePodstawyGpWOS_Jednostka.Name = "L_PolePodstawyGpWOS_Jednostka";
            this.L_PolePodstawyGpWOS_Jednostka.Size = new System.Drawing.Size(24, 13);
            this.L_PolePodstawyGpWOS_Jednostka.TabIndex = 5;
            this.L_PolePodstawyGpWOS_Jednostka.Text = "m²";
            // 
            // TB_PolePodstawyGpWOS
            // 
            this.TB_PolePodstawyGpWOS.Location = new System.Drawing.Point(106, 47);
            this.TB_PolePodstawyGpWOS.Name = "TB_PolePodstawyGpWOS";
            this.TB_PolePodstawyGpWOS.Size = new System.Drawing.Size(69, 21);
            this.TB_PolePodstawyGpWOS.TabIndex = 4;
            // 
            // L_PolePodstawyGpWOS
            // 
            this.L_PolePodstawyGpWOS.AutoSize = true;
            this.L_PolePodstawyGpWOS.Location = new System.Drawing.Point(6, 50);
            this.L_PolePodstawyGpWOS.Name = "L_PolePodstawyGpWOS";
            this.L_PolePodstawyGpWOS.Size = new System.Drawing.Size(94, 13);
            this.L_PolePodstawyGpWOS.TabIndex = 3;
            this.L_PolePodstawyGpWOS.Text = "Pole podstawy:";
            // 
            // L_WysokoscGpWOS_Jednostka
            // 
            this.L_WysokoscGpWOS_Jednostka.AutoSize = true;
            this.L_WysokoscGpWOS_Jednostka.Location = new System.Drawing.Point(181, 23);
            this.L_WysokoscGpWOS_Jednostka.Name = "L_WysokoscGpWOS_Jednostka";
            this.L_WysokoscGpWOS_Jednostka.Size = new System.Drawing.Size(18, 13);
            this.L_WysokoscGpWOS_Jednostka.TabIndex = 2;
            this.L_WysokoscGpWOS_Jednostka.Text = "m";
            // 
            // TB_WysokoscGpWOS
            // 
            this.TB_WysokoscGpWOS.Location = new System.Drawing.Point(106, 20);
            this.TB_WysokoscGpWOS.Name = "TB_WysokoscGpWOS";
            this.TB_WysokoscGpWOS.Size = new System.Drawing.Size(69, 21);
            this.TB_WysokoscGpWOS.TabIndex = 1;
            // 
            // L_WysokoscGpWOS
            // 
            this.L_WysokoscGpWOS.AutoSize = true;
            this.L_WysokoscGpWOS.Location = new System.Drawing.Point(6, 23);
            this.L_WysokoscGpWOS.Name = "L_WysokoscGpWOS";
            this.L_WysokoscGpWOS.Size = new System.Drawing.Size(69, 13);
            this.L_WysokoscGpWOS.TabIndex = 0;
            this.L_WysokoscGpWOS.Text = "Wysokość:";
            // 
            // IL_Ikonki
            // 
            this.IL_Ikonki.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_Ikonki.ImageStream")));
            this.IL_Ikonki.TransparentColor = System.Drawing.Color.Magenta;
            this.IL_Ikonki.Images.SetKeyName(0, "tick16.png");
            this.IL_Ikonki.Images.SetKeyName(1, "plus.gif");
            // 
            // GB_Ogolne
            // 
            this.GB_Ogolne.Controls.Add(this.CHB_Odejmij);
            this.GB_Ogolne.Controls.Add(this.NUD_Ilosc);
            this.GB_Ogolne.Controls.Add(this.L_Ilosc);
            this.GB_Ogolne.Controls.Add(this.TB_Opis);
            this.GB_Ogolne.Controls.Add(this.L_Opis);
            this.GB_Ogolne.Location = new System.Drawing.Point(12, 12);
            this.GB_Ogolne.Name = "GB_Ogolne";
            this.GB_Ogolne.Size = new System.Drawing.Size(307, 80);
            this.GB_Ogolne.TabIndex = 0;
            this.GB_Ogolne.TabStop = false;
            // 
            // CHB_Odejmij
            // 
            this.CHB_Odejmij.AutoSize = true;
            this.CHB_Odejmij.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CHB_Odejmij.Location = new System.Drawing.Point(156, 48);
            this.CHB_Odejmij.Name = "CHB_Odejmij";
            this.CHB_Odejmij.Size = new System.Drawing.Size(140, 17);
            this.CHB_Odejmij.TabIndex = 5;
            this.CHB_Odejmij.Text = "kubatura do odjęcia";
            this.CHB_Odejmij.UseVisualStyleBackColor = true;
            // 
            // NUD_Ilosc
            // 
            this.NUD_Ilosc.Location = new System.Drawing.Point(51, 47);
            this.NUD_Ilosc.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.NUD_Ilosc.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_Ilosc.Name = "NUD_Ilosc";
            this.NUD_Ilosc.Size = new System.Drawing.Size(75, 21);
            this.NUD_Ilosc.TabIndex = 3;
            this.NUD_Ilosc.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // L_Ilosc
            // 
            this.L_Ilosc.AutoSize = true;
            this.L_Ilosc.Location = new System.Drawing.Point(6, 49);
            this.L_Ilosc.Name = "L_Ilosc";
            this.L_Ilosc.Size = new System.Drawing.Size(39, 13);
            this.L_Ilosc.TabIndex = 2;
            this.L_Ilosc.Text = "Ilość:";
            // 
            // TB_Opis
            // 
            this.TB_Opis.Location = new System.Drawing.Point(51, 20);
            this.TB_Opis.Name = "TB_Opis";
            this.TB_Opis.Size = new System.Drawing.Size(245, 21);
            this.TB_Opis.TabIndex = 1;
            this.TT.SetToolTip(this.TB_Opis, "dowolny opis - pole opcjonalne");
            // 
            // L_Opis
            // 
            this.L_Opis.AutoSize = true;
            this.L_Opis.Location = new System.Drawing.Point(6, 23);
            this.L_Opis.Name = "L_Opis";
            this.L_Opis.Size = new System.Drawing.Size(37, 13);
            this.L_Opis.TabIndex = 0;
            this.L_Opis.Text = "Opis:";
            // 
            // B_Dodaj
            // 
            this.B_Dodaj.Image = global::ALLARA.Properties.Resources.dodaj;
            this.B_Dodaj.Location = new System.Drawing.Point(60, 6);
            this.B_Dodaj.Name = "B_Dodaj";
            this.B_Dodaj.Size = new System.Drawing.Size(75, 25);
            this.B_Dodaj.TabIndex = 2;
            this.B_Dodaj.Text = "Dodaj";
            this.B_Dodaj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Dodaj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Dodaj, "dodaj bryłę nie zamykając bieżącego okna ");
            this.B_Dodaj.UseVisualStyleBackColor = true;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // B_OK
            // 
            this.B_OK.ImageKey = "tick16.png";
            this.B_OK.ImageList = this.IL_Ikonki;
            this.B_OK.Location = new System.Drawing.Point(196, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Dodaj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 184);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(331, 37);
            this.P_OKanuluj.TabIndex = 6;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // FormularzKalkulatorK_Bryla
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(331, 221);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.GB_Ogolne);
            this.Controls.Add(this.GB_GpWOS);
            this.Controls.Add(this.GB_WieloscianForemny);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzKalkulatorK_Bryla";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.GB_WieloscianForemny.ResumeLayout(false);
            this.GB_WieloscianForemny.PerformLayout();
            this.GB_GpWOS.ResumeLayout(false);
            this.GB_GpWOS.PerformLayout();
            this.GB_Ogolne.ResumeLayout(false);
            this.GB_Ogolne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Ilosc)).EndInit();
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GB_WieloscianForemny;
        private System.Windows.Forms.Label L_KrawedzWieloscianForemny;
        internal System.Windows.Forms.TextBox TB_KrawedzWieloscianForemny;
        private System.Windows.Forms.Label L_KrawedzWieloscianForemnyJednostka;
        private System.Windows.Forms.GroupBox GB_GpWOS;
        private System.Windows.Forms.Label L_WysokoscGpWOS_Jednostka;
        internal System.Windows.Forms.TextBox TB_WysokoscGpWOS;
        private System.Windows.Forms.Label L_WysokoscGpWOS;
        private System.Windows.Forms.Label L_PolePodstawyGpWOS_Jednostka;
        internal System.Windows.Forms.TextBox TB_PolePodstawyGpWOS;
        private System.Windows.Forms.Label L_PolePodstawyGpWOS;
        private System.Windows.Forms.ImageList IL_Ikonki;
        internal System.Windows.Forms.Button B_Dodaj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.GroupBox GB_Ogolne;
        internal System.Windows.Forms.NumericUpDown NUD_Ilosc;
        private System.Windows.Forms.Label L_Ilosc;
        internal System.Windows.Forms.TextBox TB_Opis;
        private System.Windows.Forms.Label L_Opis;
        private System.Windows.Forms.ToolTip TT;
        private System.Windows.Forms.HelpProvider HP;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.CheckBox CHB_Odejmij;
    }
}
