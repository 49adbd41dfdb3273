namespace ALLARA.Widok.KalkPowierzchni
{
    partial class FormularzKalkulatorP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKalkulatorP));
            this.IL_Ikonki = new System.Windows.Forms.ImageList(this.components);
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_Zakoncz = new System.Windows.Forms.Button();
            this.B_AnulujElement = new System.Windows.Forms.Button();
            this.B_Usun = new System.Windows.Forms.Button();
            this.B_Trapez = new System.Windows.Forms.Button();
            this.B_Rownoleglobok = new System.Windows.Forms.Button();
            this.B_Trojkat = new System.Windows.Forms.Button();
            this.B_Prostokat = new System.Windows.Forms.Button();
            this.B_Szesciokat = new System.Windows.Forms.Button();
            this.B_Pieciokat = new System.Windows.Forms.Button();
            this.B_TrojkatRownoboczny = new System.Windows.Forms.Button();
            this.B_Kolo = new System.Windows.Forms.Button();
            this.B_OdcinekKola = new System.Windows.Forms.Button();
            this.B_WycinekKola = new System.Windows.Forms.Button();
            this.LV_Figury = new System.Windows.Forms.ListView();
            this.CH_Lp = new System.Windows.Forms.ColumnHeader();
            this.CH_Opis = new System.Windows.Forms.ColumnHeader();
            this.CH_PowierzchniaJednostkowa = new System.Windows.Forms.ColumnHeader();
            this.CH_Ilosc = new System.Windows.Forms.ColumnHeader();
            this.CH_PowierzchniaLaczna = new System.Windows.Forms.ColumnHeader();
            this.L_PowierzchniaLaczna = new System.Windows.Forms.Label();
            this.L_PowierzchniaLacznaWartosc = new System.Windows.Forms.Label();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // IL_Ikonki
            // 
            this.IL_Ikonki.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_Ikonki.ImageStream")));
            this.IL_Ikonki.TransparentColor = System.Drawing.Color.Magenta;
            this.IL_Ikonki.Images.SetKeyName(0, "tick16.png");
            this.IL_Ikonki.Images.SetKeyName(1, "NoActionOK.bmp");
            this.IL_Ikonki.Images.SetKeyName(2, "kolo.png");
            this.IL_Ikonki.Images.SetKeyName(3, "wycinek_kola.png");
            this.IL_Ikonki.Images.SetKeyName(4, "pieciokat.png");
            this.IL_Ikonki.Images.SetKeyName(5, "prostokat.png");
            this.IL_Ikonki.Images.SetKeyName(6, "rownoleglobok.png");
            this.IL_Ikonki.Images.SetKeyName(7, "szesciokat.png");
            this.IL_Ikonki.Images.SetKeyName(8, "trapez.png");
            this.IL_Ikonki.Images.SetKeyName(9, "trojkat_nierownoboczny.png");
            this.IL_Ikonki.Images.SetKeyName(10, "trojkat_rownoboczny.png");
            this.IL_Ikonki.Images.SetKeyName(11, "odcinek_kola.png");
            // 
            // B_Zakoncz
            // 
            this.B_Zakoncz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_Zakoncz.ImageKey = "tick16.png";
            this.B_Zakoncz.ImageList = this.IL_Ikonki;
            this.B_Zakoncz.Location = new System.Drawing.Point(141, 6);
            this.B_Zakoncz.Name = "B_Zakoncz";
            this.B_Zakoncz.Size = new System.Drawing.Size(75, 25);
            this.B_Zakoncz.TabIndex = 3;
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
            this.B_AnulujElement.Location = new System.Drawing.Point(222, 6);
            this.B_AnulujElement.Name = "B_AnulujElement";
            this.B_AnulujElement.Size = new System.Drawing.Size(75, 25);
            this.B_AnulujElement.TabIndex = 4;
            this.B_AnulujElement.TabStop = false;
            this.B_AnulujElement.Text = "Anuluj";
            this.B_AnulujElement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_AnulujElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_AnulujElement, "wyjdź bez zapamiętania zmian");
            this.B_AnulujElement.UseVisualStyleBackColor = true;
            // 
            // B_Usun
            // 
            this.B_Usun.Image = global::ALLARA.Properties.Resources.DeleteHS;
            this.B_Usun.Location = new System.Drawing.Point(402, 169);
            this.B_Usun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_Usun.Name = "B_Usun";
            this.B_Usun.Size = new System.Drawing.Size(25, 25);
            this.B_Usun.TabIndex = 15;
            this.B_Usun.TabStop = false;
            this.TT.SetToolTip(this.B_Usun, "usuń zaznaczoną figurę");
            this.B_Usun.UseVisualStyleBackColor = true;
            // 
            // B_Trapez
            // 
            this.B_Trapez.Image = global::ALLARA.Properties.Resources.trapez;
            this.B_Trapez.Location = new System.Drawing.Point(52, 12);
            this.B_Trapez.Name = "B_Trapez";
            this.B_Trapez.Size = new System.Drawing.Size(24, 24);
            this.B_Trapez.TabIndex = 13;
            this.B_Trapez.TabStop = false;
            this.TT.SetToolTip(this.B_Trapez, "trapez");
            this.B_Trapez.UseVisualStyleBackColor = true;
            // 
            // B_Rownoleglobok
            // 
            this.B_Rownoleglobok.Image = global::ALLARA.Properties.Resources.rownoleglobok;
            this.B_Rownoleglobok.Location = new System.Drawing.Point(92, 12);
            this.B_Rownoleglobok.Name = "B_Rownoleglobok";
            this.B_Rownoleglobok.Size = new System.Drawing.Size(24, 24);
            this.B_Rownoleglobok.TabIndex = 12;
            this.B_Rownoleglobok.TabStop = false;
            this.TT.SetToolTip(this.B_Rownoleglobok, "równoległobok");
            this.B_Rownoleglobok.UseVisualStyleBackColor = true;
            // 
            // B_Trojkat
            // 
            this.B_Trojkat.Image = global::ALLARA.Properties.Resources.trojkat_nierownoboczny;
            this.B_Trojkat.Location = new System.Drawing.Point(252, 12);
            this.B_Trojkat.Name = "B_Trojkat";
            this.B_Trojkat.Size = new System.Drawing.Size(24, 24);
            this.B_Trojkat.TabIndex = 11;
            this.B_Trojkat.TabStop = false;
            this.TT.SetToolTip(this.B_Trojkat, "trójkąt");
            this.B_Trojkat.UseVisualStyleBackColor = true;
            // 
            // B_Prostokat
            // 
            this.B_Prostokat.Image = global::ALLARA.Properties.Resources.prostokat;
            this.B_Prostokat.Location = new System.Drawing.Point(12, 12);
            this.B_Prostokat.Name = "B_Prostokat";
            this.B_Prostokat.Size = new System.Drawing.Size(24, 24);
            this.B_Prostokat.TabIndex = 10;
            this.B_Prostokat.TabStop = false;
            this.TT.SetToolTip(this.B_Prostokat, "prostokąt");
            this.B_Prostokat.UseVisualStyleBackColor = true;
            // 
            // B_Szesciokat
            // 
            this.B_Szesciokat.Image = global::ALLARA.Properties.Resources.szesciokat;
            this.B_Szesciokat.Location = new System.Drawing.Point(332, 12);
            this.B_Szesciokat.Name = "B_Szesciokat";
            this.B_Szesciokat.Size = new System.Drawing.Size(24, 24);
            this.B_Szesciokat.TabIndex = 9;
            this.B_Szesciokat.TabStop = false;
            this.TT.SetToolTip(this.B_Szesciokat, "sześciokąt");
            this.B_Szesciokat.UseVisualStyleBackColor = true;
            // 
            // B_Pieciokat
            // 
            this.B_Pieciokat.Image = global::ALLARA.Properties.Resources.pieciokat;
            this.B_Pieciokat.Location = new System.Drawing.Point(372, 12);
            this.B_Pieciokat.Name = "B_Pieciokat";
            this.B_Pieciokat.Size = new System.Drawing.Size(24, 24);
            this.B_Pieciokat.TabIndex = 8;
            this.B_Pieciokat.TabStop = false;
            this.TT.SetToolTip(this.B_Pieciokat, "pięciokąt");
            this.B_Pieciokat.UseVisualStyleBackColor = true;
            // 
            // B_TrojkatRownoboczny
            // 
            this.B_TrojkatRownoboczny.Image = global::ALLARA.Properties.Resources.trojkat_rownoboczny;
            this.B_TrojkatRownoboczny.Location = new System.Drawing.Point(292, 12);
            this.B_TrojkatRownoboczny.Name = "B_TrojkatRownoboczny";
            this.B_TrojkatRownoboczny.Size = new System.Drawing.Size(24, 24);
            this.B_TrojkatRownoboczny.TabIndex = 6;
            this.B_TrojkatRownoboczny.TabStop = false;
            this.TT.SetToolTip(this.B_TrojkatRownoboczny, "trójkąt równoboczny");
            this.B_TrojkatRownoboczny.UseVisualStyleBackColor = true;
            // 
            // B_Kolo
            // 
            this.B_Kolo.Image = global::ALLARA.Properties.Resources.kolo;
            this.B_Kolo.Location = new System.Drawing.Point(132, 12);
            this.B_Kolo.Name = "B_Kolo";
            this.B_Kolo.Size = new System.Drawing.Size(24, 24);
            this.B_Kolo.TabIndex = 5;
            this.B_Kolo.TabStop = false;
            this.TT.SetToolTip(this.B_Kolo, "koło");
            this.B_Kolo.UseVisualStyleBackColor = true;
            // 
            // B_OdcinekKola
            // 
            this.B_OdcinekKola.Image = global::ALLARA.Properties.Resources.odcinek_kola;
            this.B_OdcinekKola.Location = new System.Drawing.Point(212, 12);
            this.B_OdcinekKola.Name = "B_OdcinekKola";
            this.B_OdcinekKola.Size = new System.Drawing.Size(24, 24);
            this.B_OdcinekKola.TabIndex = 4;
            this.B_OdcinekKola.TabStop = false;
            this.TT.SetToolTip(this.B_OdcinekKola, "odcinek koła");
            this.B_OdcinekKola.UseVisualStyleBackColor = true;
            // 
            // B_WycinekKola
            // 
            this.B_WycinekKola.Image = global::ALLARA.Properties.Resources.wycinek_kola;
            this.B_WycinekKola.Location = new System.Drawing.Point(172, 12);
            this.B_WycinekKola.Name = "B_WycinekKola";
            this.B_WycinekKola.Size = new System.Drawing.Size(24, 24);
            this.B_WycinekKola.TabIndex = 0;
            this.B_WycinekKola.TabStop = false;
            this.TT.SetToolTip(this.B_WycinekKola, "wycinek koła");
            this.B_WycinekKola.UseVisualStyleBackColor = true;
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
            this.LV_Figury.Location = new System.Drawing.Point(12, 42);
            this.LV_Figury.MultiSelect = false;
            this.LV_Figury.Name = "LV_Figury";
            this.LV_Figury.Size = new System.Drawing.Size(384, 279);
            this.LV_Figury.SmallImageList = this.IL_Ikonki;
            this.LV_Figury.TabIndex = 14;
            this.LV_Figury.TabStop = false;
            this.LV_Figury.UseCompatibleStateImageBehavior = false;
            this.LV_Figury.View = System.Windows.Forms.View.Details;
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
            // L_PowierzchniaLaczna
            // 
            this.L_PowierzchniaLaczna.AutoSize = true;
            this.L_PowierzchniaLaczna.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_PowierzchniaLaczna.Location = new System.Drawing.Point(103, 347);
            this.L_PowierzchniaLaczna.Name = "L_PowierzchniaLaczna";
            this.L_PowierzchniaLaczna.Size = new System.Drawing.Size(181, 16);
            this.L_PowierzchniaLaczna.TabIndex = 16;
            this.L_PowierzchniaLaczna.Text = "Powierzchnia łączna [m²]:";
            // 
            // L_PowierzchniaLacznaWartosc
            // 
            this.L_PowierzchniaLacznaWartosc.AutoSize = true;
            this.L_PowierzchniaLacznaWartosc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_PowierzchniaLacznaWartosc.Location = new System.Drawing.Point(290, 347);
            this.L_PowierzchniaLacznaWartosc.Name = "L_PowierzchniaLacznaWartosc";
            this.L_PowierzchniaLacznaWartosc.Size = new System.Drawing.Size(37, 16);
            this.L_PowierzchniaLacznaWartosc.TabIndex = 17;
            this.L_PowierzchniaLacznaWartosc.Text = "0,00";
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
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 383);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(438, 37);
            this.P_OKanuluj.TabIndex = 18;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // FormularzKalkulatorP
            // 
            this.AcceptButton = this.B_Zakoncz;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_AnulujElement;
            this.ClientSize = new System.Drawing.Size(438, 420);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.L_PowierzchniaLacznaWartosc);
            this.Controls.Add(this.L_PowierzchniaLaczna);
            this.Controls.Add(this.B_Usun);
            this.Controls.Add(this.LV_Figury);
            this.Controls.Add(this.B_Trapez);
            this.Controls.Add(this.B_Rownoleglobok);
            this.Controls.Add(this.B_Trojkat);
            this.Controls.Add(this.B_Prostokat);
            this.Controls.Add(this.B_Szesciokat);
            this.Controls.Add(this.B_Pieciokat);
            this.Controls.Add(this.B_TrojkatRownoboczny);
            this.Controls.Add(this.B_Kolo);
            this.Controls.Add(this.B_OdcinekKola);
            this.Controls.Add(this.B_WycinekKola);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HP.SetHelpKeyword(this, "");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzKalkulatorP";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList IL_Ikonki;
        internal System.Windows.Forms.Button B_Zakoncz;
        internal System.Windows.Forms.Button B_WycinekKola;
        private System.Windows.Forms.ToolTip TT;
        internal System.Windows.Forms.Button B_OdcinekKola;
        internal System.Windows.Forms.Button B_Kolo;
        internal System.Windows.Forms.Button B_TrojkatRownoboczny;
        internal System.Windows.Forms.Button B_Pieciokat;
        internal System.Windows.Forms.Button B_Szesciokat;
        internal System.Windows.Forms.Button B_Prostokat;
        internal System.Windows.Forms.Button B_Trojkat;
        internal System.Windows.Forms.Button B_Rownoleglobok;
        internal System.Windows.Forms.Button B_Trapez;
        internal System.Windows.Forms.Button B_Usun;
        private System.Windows.Forms.ColumnHeader CH_Lp;
        private System.Windows.Forms.ColumnHeader CH_Opis;
        private System.Windows.Forms.ColumnHeader CH_PowierzchniaJednostkowa;
        private System.Windows.Forms.ColumnHeader CH_Ilosc;
        private System.Windows.Forms.ColumnHeader CH_PowierzchniaLaczna;
        internal System.Windows.Forms.ListView LV_Figury;
        private System.Windows.Forms.Label L_PowierzchniaLaczna;
        internal System.Windows.Forms.Label L_PowierzchniaLacznaWartosc;
        private System.Windows.Forms.Button B_AnulujElement;
        private System.Windows.Forms.HelpProvider HP;
        private System.Windows.Forms.Panel P_OKanuluj;
    }
}
