namespace ALLARA.Widok.KalkKubatury
{
    partial class FormularzKalkulatorK_Figury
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKalkulatorK_Figury));
            this.L_PowierzchniaLacznaWartosc = new System.Windows.Forms.Label();
            this.L_PowierzchniaLaczna = new System.Windows.Forms.Label();
            this.LV_Figury = new System.Windows.Forms.ListView();
            this.CH_Lp = new System.Windows.Forms.ColumnHeader();
            this.CH_Opis = new System.Windows.Forms.ColumnHeader();
            this.CH_PowierzchniaJednostkowa = new System.Windows.Forms.ColumnHeader();
            this.CH_Ilosc = new System.Windows.Forms.ColumnHeader();
            this.CH_PowierzchniaLaczna = new System.Windows.Forms.ColumnHeader();
            this.IL_Ikonki = new System.Windows.Forms.ImageList(this.components);
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_Zakoncz = new System.Windows.Forms.Button();
            this.B_AnulujElement = new System.Windows.Forms.Button();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_PowierzchniaLacznaWartosc
            // 
            this.L_PowierzchniaLacznaWartosc.AutoSize = true;
            this.L_PowierzchniaLacznaWartosc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_PowierzchniaLacznaWartosc.Location = new System.Drawing.Point(279, 317);
            this.L_PowierzchniaLacznaWartosc.Name = "L_PowierzchniaLacznaWartosc";
            this.L_PowierzchniaLacznaWartosc.Size = new System.Drawing.Size(37, 16);
            this.L_PowierzchniaLacznaWartosc.TabIndex = 22;
            this.L_PowierzchniaLacznaWartosc.Text = "0,00";
            // 
            // L_PowierzchniaLaczna
            // 
            this.L_PowierzchniaLaczna.AutoSize = true;
            this.L_PowierzchniaLaczna.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_PowierzchniaLaczna.Location = new System.Drawing.Point(92, 317);
            this.L_PowierzchniaLaczna.Name = "L_PowierzchniaLaczna";
            this.L_PowierzchniaLaczna.Size = new System.Drawing.Size(181, 16);
            this.L_PowierzchniaLaczna.TabIndex = 21;
            this.L_PowierzchniaLaczna.Text = "Powierzchnia łączna [m²]:";
            // 
            // LV_Figury
            // 
            this.LV_Figury.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Lp,
            this.CH_Opis,
            this.CH_PowierzchniaJednostkowa,
            this.CH_Ilosc,
            this.CH_PowierzchniaLaczna});
            this.LV_Figury.FullRowSelect = true;
            this.LV_Figury.GridLines = true;
            this.LV_Figury.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Figury.HideSelection = false;
            this.LV_Figury.LabelWrap = false;
            this.LV_Figury.Location = new System.Drawing.Point(12, 12);
            this.LV_Figury.Name = "LV_Figury";
            this.LV_Figury.Size = new System.Drawing.Size(384, 279);
            this.LV_Figury.SmallImageList = this.IL_Ikonki;
            this.LV_Figury.TabIndex = 20;
            this.LV_Figury.TabStop = false;
            this.TT.SetToolTip(this.LV_Figury, "wybór wielu - użyj CTRL");
            this.LV_Figury.UseCompatibleStateImageBehavior = false;
            this.LV_Figury.View = System.Windows.Forms.View.Details;
            this.LV_Figury.SelectedIndexChanged += new System.EventHandler(this.LV_Figury_SelectedIndexChanged);
            // 
            // CH_Lp
            // 
            this.CH_Lp.Text = "Lp.";
            this.CH_Lp.Width = 43;
            // 
            // CH_Opis
            // 
            this.CH_Opis.Text = "Opis";
            this.CH_Opis.Width = 88;
            // 
            // CH_PowierzchniaJednostkowa
            // 
            this.CH_PowierzchniaJednostkowa.Text = "F jedn. [m²]";
            this.CH_PowierzchniaJednostkowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_PowierzchniaJednostkowa.Width = 90;
            // 
            // CH_Ilosc
            // 
            this.CH_Ilosc.Text = "Ilość";
            this.CH_Ilosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_Ilosc.Width = 50;
            // 
            // CH_PowierzchniaLaczna
            // 
            this.CH_PowierzchniaLaczna.Text = "F łączna [m²]";
            this.CH_PowierzchniaLaczna.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_PowierzchniaLaczna.Width = 92;
            // 
            // IL_Ikonki
            // 
            this.IL_Ikonki.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_Ikonki.ImageStream")));
            this.IL_Ikonki.TransparentColor = System.Drawing.Color.Magenta;
            this.IL_Ikonki.Images.SetKeyName(0, "tick16.png");
            this.IL_Ikonki.Images.SetKeyName(1, "wycinek_kola.png");
            this.IL_Ikonki.Images.SetKeyName(2, "kolo.png");
            this.IL_Ikonki.Images.SetKeyName(3, "odcinek_kola.png");
            this.IL_Ikonki.Images.SetKeyName(4, "pieciokat.png");
            this.IL_Ikonki.Images.SetKeyName(5, "prostokat.png");
            this.IL_Ikonki.Images.SetKeyName(6, "rownoleglobok.png");
            this.IL_Ikonki.Images.SetKeyName(7, "szesciokat.png");
            this.IL_Ikonki.Images.SetKeyName(8, "trapez.png");
            this.IL_Ikonki.Images.SetKeyName(9, "trojkat_nierownoboczny.png");
            this.IL_Ikonki.Images.SetKeyName(10, "trojkat_rownoboczny.png");
            this.IL_Ikonki.Images.SetKeyName(11, "NoActionOK.bmp");
            // 
            // B_Zakoncz
            // 
            this.B_Zakoncz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_Zakoncz.ImageKey = "tick16.png";
            this.B_Zakoncz.ImageList = this.IL_Ikonki;
            this.B_Zakoncz.Location = new System.Drawing.Point(126, 6);
            this.B_Zakoncz.Name = "B_Zakoncz";
            this.B_Zakoncz.Size = new System.Drawing.Size(75, 25);
            this.B_Zakoncz.TabIndex = 18;
            this.B_Zakoncz.Text = "OK";
            this.B_Zakoncz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Zakoncz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Zakoncz, "wyjdź z zapamiętaniem zmian");
            this.B_Zakoncz.UseVisualStyleBackColor = true;
            // 
            // B_AnulujElement
            // 
            this.B_AnulujElement.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_AnulujElement.ImageKey = "NoActionOK.bmp";
            this.B_AnulujElement.ImageList = this.IL_Ikonki;
            this.B_AnulujElement.Location = new System.Drawing.Point(207, 6);
            this.B_AnulujElement.Name = "B_AnulujElement";
            this.B_AnulujElement.Size = new System.Drawing.Size(75, 25);
            this.B_AnulujElement.TabIndex = 19;
            this.B_AnulujElement.TabStop = false;
            this.B_AnulujElement.Text = "Anuluj";
            this.B_AnulujElement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_AnulujElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_AnulujElement, "wyjdź bez zapamiętania zmian");
            this.B_AnulujElement.UseVisualStyleBackColor = true;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_AnulujElement);
            this.P_OKanuluj.Controls.Add(this.B_Zakoncz);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 352);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(408, 37);
            this.P_OKanuluj.TabIndex = 23;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // FormularzKalkulatorK_Figury
            // 
            this.AcceptButton = this.B_Zakoncz;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_AnulujElement;
            this.ClientSize = new System.Drawing.Size(408, 389);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.L_PowierzchniaLacznaWartosc);
            this.Controls.Add(this.L_PowierzchniaLaczna);
            this.Controls.Add(this.LV_Figury);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzKalkulatorK_Figury";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pole podstawy bryły";
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label L_PowierzchniaLacznaWartosc;
        private System.Windows.Forms.Label L_PowierzchniaLaczna;
        internal System.Windows.Forms.ListView LV_Figury;
        private System.Windows.Forms.ColumnHeader CH_Lp;
        private System.Windows.Forms.ColumnHeader CH_Opis;
        private System.Windows.Forms.ColumnHeader CH_PowierzchniaJednostkowa;
        private System.Windows.Forms.ColumnHeader CH_Ilosc;
        private System.Windows.Forms.ColumnHeader CH_PowierzchniaLaczna;
        private System.Windows.Forms.ImageList IL_Ikonki;
        private System.Windows.Forms.Button B_AnulujElement;
        private System.Windows.Forms.ToolTip TT;
        internal System.Windows.Forms.Button B_Zakoncz;
        private System.Windows.Forms.HelpProvider HP;
        private System.Windows.Forms.Panel P_OKanuluj;
    }
}
