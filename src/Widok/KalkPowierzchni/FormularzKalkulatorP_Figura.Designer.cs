namespace ALLARA.Widok.KalkPowierzchni
{
    partial class FormularzKalkulatorP_Figura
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKalkulatorP_Figura));
            this.IL_Ikonki = new System.Windows.Forms.ImageList(this.components);
            this.B_Dodaj = new System.Windows.Forms.Button();
            this.B_OK = new System.Windows.Forms.Button();
            this.L_PromienCzescKola = new System.Windows.Forms.Label();
            this.TB_PromienCzescKola = new System.Windows.Forms.TextBox();
            this.L_PromienCzescKolaJednostka = new System.Windows.Forms.Label();
            this.L_KatSrodkowyCzescKola = new System.Windows.Forms.Label();
            this.NUD_KatSrodkowyCzescKola = new System.Windows.Forms.NumericUpDown();
            this.L_KatSrodkowyCzescKolaJednostka = new System.Windows.Forms.Label();
            this.GB_Ogolne = new System.Windows.Forms.GroupBox();
            this.NUD_Ilosc = new System.Windows.Forms.NumericUpDown();
            this.L_Ilosc = new System.Windows.Forms.Label();
            this.TB_Opis = new System.Windows.Forms.TextBox();
            this.L_Opis = new System.Windows.Forms.Label();
            this.GB_CzescKola = new System.Windows.Forms.GroupBox();
            this.GB_Kolo = new System.Windows.Forms.GroupBox();
            this.L_PromienKoloJednostka = new System.Windows.Forms.Label();
            this.TB_PromienKolo = new System.Windows.Forms.TextBox();
            this.L_PromienKolo = new System.Windows.Forms.Label();
            this.GB_WielokatForemny = new System.Windows.Forms.GroupBox();
            this.L_BokWielokatForemnyJednostka = new System.Windows.Forms.Label();
            this.TB_BokWielokatForemny = new System.Windows.Forms.TextBox();
            this.L_BokWielokatForemny = new System.Windows.Forms.Label();
            this.GB_Prostokat = new System.Windows.Forms.GroupBox();
            this.L_BokB_ProstokatJednostka = new System.Windows.Forms.Label();
            this.TB_BokB_Prostokat = new System.Windows.Forms.TextBox();
            this.L_BokB_Prostokat = new System.Windows.Forms.Label();
            this.L_BokA_ProstokatJednostka = new System.Windows.Forms.Label();
            this.TB_BokA_Prostokat = new System.Windows.Forms.TextBox();
            this.L_BokA_Prostokat = new System.Windows.Forms.Label();
            this.GB_Trojkat = new System.Windows.Forms.GroupBox();
            this.L_BokC_TrojkatJednostka = new System.Windows.Forms.Label();
            this.TB_BokC_Trojkat = new System.Windows.Forms.TextBox();
            this.L_BokC_Trojkat = new System.Windows.Forms.Label();
            this.L_BokB_TrojkatJednostka = new System.Windows.Forms.Label();
            this.TB_BokB_Trojkat = new System.Windows.Forms.TextBox();
            this.L_BokB_Trojkat = new System.Windows.Forms.Label();
            this.L_BokA_TrojkatJednostka = new System.Windows.Forms.Label();
            this.TB_BokA_Trojkat = new System.Windows.Forms.TextBox();
            this.L_BokA_Trojkat = new System.Windows.Forms.Label();
            this.GB_Rownoleglobok = new System.Windows.Forms.GroupBox();
            this.L_WysokoscRownoleglobokJednostka = new System.Windows.Forms.Label();
            this.TB_WysokoscRownoleglobok = new System.Windows.Forms.TextBox();
            this.L_WysokoscRownoleglobok = new System.Windows.Forms.Label();
            this.L_PodstawaRownoleglobokJednostka = new System.Windows.Forms.Label();
            this.TB_PodstawaRownoleglobok = new System.Windows.Forms.TextBox();
            this.L_PodstawaRownoleglobok = new System.Windows.Forms.Label();
            this.GB_Trapez = new System.Windows.Forms.GroupBox();
            this.L_WysokoscTrapezJednostka = new System.Windows.Forms.Label();
            this.TB_WysokoscTrapez = new System.Windows.Forms.TextBox();
            this.L_WysokoscTrapez = new System.Windows.Forms.Label();
            this.L_PodstawaB_TrapezJednostka = new System.Windows.Forms.Label();
            this.TB_PodstawaB_Trapez = new System.Windows.Forms.TextBox();
            this.L_PodstawaB_Trapez = new System.Windows.Forms.Label();
            this.L_PodstawaA_TrapezJednostka = new System.Windows.Forms.Label();
            this.TB_PodstawaA_Trapez = new System.Windows.Forms.TextBox();
            this.L_PodstawaA_Trapez = new System.Windows.Forms.Label();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.CHB_Odejmij = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_KatSrodkowyCzescKola)).BeginInit();
            this.GB_Ogolne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Ilosc)).BeginInit();
            this.GB_CzescKola.SuspendLayout();
            this.GB_Kolo.SuspendLayout();
            this.GB_WielokatForemny.SuspendLayout();
            this.GB_Prostokat.SuspendLayout();
            this.GB_Trojkat.SuspendLayout();
            this.GB_Rownoleglobok.SuspendLayout();
            this.GB_Trapez.SuspendLayout();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // IL_Ikonki
            // 
            this.IL_Ikonki.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_Ikonki.ImageStream")));
            this.IL_Ikonki.TransparentColor = System.Drawing.Color.Magenta;
            this.IL_Ikonki.Images.SetKeyName(0, "tick16.png");
            this.IL_Ikonki.Images.SetKeyName(1, "plus.gif");
            // 
            // B_Dodaj
            // 
            this.B_Dodaj.Image = global::ALLARA.Properties.Resources.dodaj;
            this.B_Dodaj.Location = new System.Drawing.Point(62, 6);
            this.B_Dodaj.Name = "B_Dodaj";
            this.B_Dodaj.Size = new System.Drawing.Size(75, 25);
            this.B_Dodaj.TabIndex = 2;
            this.B_Dodaj.Text = "Dodaj";
            this.B_Dodaj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Dodaj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Dodaj, "dodaj figurę nie zamykając bieżącego okna ");
            this.B_Dodaj.UseVisualStyleBackColor = true;
            // 
            // B_OK
            // 
            this.B_OK.ImageKey = "tick16.png";
            this.B_OK.ImageList = this.IL_Ikonki;
            this.B_OK.Location = new System.Drawing.Point(193, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // L_PromienCzescKola
            // 
            this.L_PromienCzescKola.AutoSize = true;
            this.L_PromienCzescKola.Location = new System.Drawing.Point(6, 23);
            this.L_PromienCzescKola.Name = "L_PromienCzescKola";
            this.L_PromienCzescKola.Size = new System.Drawing.Size(59, 13);
            this.L_PromienCzescKola.TabIndex = 0;
            this.L_PromienCzescKola.Text = "Promień:";
            // 
            // TB_PromienCzescKola
            // 
            this.TB_PromienCzescKola.Location = new System.Drawing.Point(102, 20);
            this.TB_PromienCzescKola.Name = "TB_PromienCzescKola";
            this.TB_PromienCzescKola.Size = new System.Drawing.Size(75, 21);
            this.TB_PromienCzescKola.TabIndex = 1;
            // 
            // L_PromienCzescKolaJednostka
            // 
            this.L_PromienCzescKolaJednostka.AutoSize = true;
            this.L_PromienCzescKolaJednostka.Location = new System.Drawing.Point(183, 23);
            this.L_PromienCzescKolaJednostka.Name = "L_PromienCzescKolaJednostka";
            this.L_PromienCzescKolaJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_PromienCzescKolaJednostka.TabIndex = 2;
            this.L_PromienCzescKolaJednostka.Text = "m";
            // 
            // L_KatSrodkowyCzescKola
            // 
            this.L_KatSrodkowyCzescKola.AutoSize = true;
            this.L_KatSrodkowyCzescKola.Location = new System.Drawing.Point(6, 49);
            this.L_KatSrodkowyCzescKola.Name = "L_KatSrodkowyCzescKola";
            this.L_KatSrodkowyCzescKola.Size = new System.Drawing.Size(90, 13);
            this.L_KatSrodkowyCzescKola.TabIndex = 3;
            this.L_KatSrodkowyCzescKola.Text = "Kąt środkowy:";
            // 
            // NUD_KatSrodkowyCzescKola
            // 
            this.NUD_KatSrodkowyCzescKola.Location = new System.Drawing.Point(102, 47);
            this.NUD_KatSrodkowyCzescKola.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_KatSrodkowyCzescKola.Name = "NUD_KatSrodkowyCzescKola";
            this.NUD_KatSrodkowyCzescKola.Size = new System.Drawing.Size(75, 21);
            this.NUD_KatSrodkowyCzescKola.TabIndex = 4;
            // 
            // L_KatSrodkowyCzescKolaJednostka
            // 
            this.L_KatSrodkowyCzescKolaJednostka.AutoSize = true;
            this.L_KatSrodkowyCzescKolaJednostka.Location = new System.Drawing.Point(183, 49);
            this.L_KatSrodkowyCzescKolaJednostka.Name = "L_KatSrodkowyCzescKolaJednostka";
            this.L_KatSrodkowyCzescKolaJednostka.Size = new System.Drawing.Size(13, 13);
            this.L_KatSrodkowyCzescKolaJednostka.TabIndex = 5;
            this.L_KatSrodkowyCzescKolaJednostka.Text = "°";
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
            // GB_CzescKola
            // 
            this.GB_CzescKola.Controls.Add(this.L_KatSrodkowyCzescKolaJednostka);
            this.GB_CzescKola.Controls.Add(this.NUD_KatSrodkowyCzescKola);
            this.GB_CzescKola.Controls.Add(this.L_KatSrodkowyCzescKola);
            this.GB_CzescKola.Controls.Add(this.L_PromienCzescKolaJednostka);
            this.GB_CzescKola.Controls.Add(this.TB_PromienCzescKola);
            this.GB_CzescKola.Controls.Add(this.L_PromienCzescKola);
            this.GB_CzescKola.Location = new System.Drawing.Point(62, 98);
            this.GB_CzescKola.Name = "GB_CzescKola";
            this.GB_CzescKola.Size = new System.Drawing.Size(207, 107);
            this.GB_CzescKola.TabIndex = 1;
            this.GB_CzescKola.TabStop = false;
            this.GB_CzescKola.Visible = false;
            // 
            // GB_Kolo
            // 
            this.GB_Kolo.Controls.Add(this.L_PromienKoloJednostka);
            this.GB_Kolo.Controls.Add(this.TB_PromienKolo);
            this.GB_Kolo.Controls.Add(this.L_PromienKolo);
            this.GB_Kolo.Location = new System.Drawing.Point(62, 98);
            this.GB_Kolo.Name = "GB_Kolo";
            this.GB_Kolo.Size = new System.Drawing.Size(207, 107);
            this.GB_Kolo.TabIndex = 1;
            this.GB_Kolo.TabStop = false;
            this.GB_Kolo.Visible = false;
            // 
            // L_PromienKoloJednostka
            // 
            this.L_PromienKoloJednostka.AutoSize = true;
            this.L_PromienKoloJednostka.Location = new System.Drawing.Point(183, 23);
            this.L_PromienKoloJednostka.Name = "L_PromienKoloJednostka";
            this.L_PromienKoloJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_PromienKoloJednostka.TabIndex = 2;
            this.L_PromienKoloJednostka.Text = "m";
            // 
            // TB_PromienKolo
            // 
            this.TB_PromienKolo.Location = new System.Drawing.Point(102, 20);
            this.TB_PromienKolo.Name = "TB_PromienKolo";
            this.TB_PromienKolo.Size = new System.Drawing.Size(75, 21);
            this.TB_PromienKolo.TabIndex = 1;
            // 
            // L_PromienKolo
            // 
            this.L_PromienKolo.AutoSize = true;
            this.L_PromienKolo.Location = new System.Drawing.Point(6, 23);
            this.L_PromienKolo.Name = "L_PromienKolo";
            this.L_PromienKolo.Size = new System.Drawing.Size(59, 13);
            this.L_PromienKolo.TabIndex = 0;
            this.L_PromienKolo.Text = "Promień:";
            // 
            // GB_WielokatForemny
            // 
            this.GB_WielokatForemny.Controls.Add(this.L_BokWielokatForemnyJednostka);
            this.GB_WielokatForemny.Controls.Add(this.TB_BokWielokatForemny);
            this.GB_WielokatForemny.Controls.Add(this.L_BokWielokatForemny);
            this.GB_WielokatForemny.Location = new System.Drawing.Point(62, 98);
            this.GB_WielokatForemny.Name = "GB_WielokatForemny";
            this.GB_WielokatForemny.Size = new System.Drawing.Size(207, 107);
            this.GB_WielokatForemny.TabIndex = 1;
            this.GB_WielokatForemny.TabStop = false;
            this.GB_WielokatForemny.Visible = false;
            // 
            // L_BokWielokatForemnyJednostka
            // 
            this.L_BokWielokatForemnyJednostka.AutoSize = true;
            this.L_BokWielokatForemnyJednostka.Location = new System.Drawing.Point(183, 23);
            this.L_BokWielokatForemnyJednostka.Name = "L_BokWielokatForemnyJednostka";
            this.L_BokWielokatForemnyJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_BokWielokatForemnyJednostka.TabIndex = 2;
            this.L_BokWielokatForemnyJednostka.Text = "m";
            // 
            // TB_BokWielokatForemny
            // 
            this.TB_BokWielokatForemny.Location = new System.Drawing.Point(102, 20);
            this.TB_BokWielokatForemny.Name = "TB_BokWielokatForemny";
            this.TB_BokWielokatForemny.Size = new System.Drawing.Size(75, 21);
            this.TB_BokWielokatForemny.TabIndex = 1;
            // 
            // L_BokWielokatForemny
            // 
            this.L_BokWielokatForemny.AutoSize = true;
            this.L_BokWielokatForemny.Location = new System.Drawing.Point(6, 23);
            this.L_BokWielokatForemny.Name = "L_BokWielokatForemny";
            this.L_BokWielokatForemny.Size = new System.Drawing.Size(34, 13);
            this.L_BokWielokatForemny.TabIndex = 0;
            this.L_BokWielokatForemny.Text = "Bok:";
            // 
            // GB_Prostokat
            // 
            this.GB_Prostokat.Controls.Add(this.L_BokB_ProstokatJednostka);
            this.GB_Prostokat.Controls.Add(this.TB_BokB_Prostokat);
            this.GB_Prostokat.Controls.Add(this.L_BokB_Prostokat);
            this.GB_Prostokat.Controls.Add(this.L_BokA_ProstokatJednostka);
            this.GB_Prostokat.Controls.Add(this.TB_BokA_Prostokat);
            this.GB_Prostokat.Controls.Add(this.L_BokA_Prostokat);
            this.GB_Prostokat.Location = new System.Drawing.Point(62, 98);
            this.GB_Prostokat.Name = "GB_Prostokat";
            this.GB_Prostokat.Size = new System.Drawing.Size(207, 107);
            this.GB_Prostokat.TabIndex = 1;
            this.GB_Prostokat.TabStop = false;
            this.GB_Prostokat.Visible = false;
            // 
            // L_BokB_ProstokatJednostka
            // 
            this.L_BokB_ProstokatJednostka.AutoSize = true;
            this.L_BokB_ProstokatJednostka.Location = new System.Drawing.Point(183, 50);
            this.L_BokB_ProstokatJednostka.Name = "L_BokB_ProstokatJednostka";
            this.L_BokB_ProstokatJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_BokB_ProstokatJednostka.TabIndex = 5;
            this.L_BokB_ProstokatJednostka.Text = "m";
            // 
            // TB_BokB_Prostokat
            // 
            this.TB_BokB_Prostokat.Location = new System.Drawing.Point(102, 47);
            this.TB_BokB_Prostokat.Name = "TB_BokB_Prostokat";
            this.TB_BokB_Prostokat.Size = new System.Drawing.Size(75, 21);
            this.TB_BokB_Prostokat.TabIndex = 4;
            // 
            // L_BokB_Prostokat
            // 
            this.L_BokB_Prostokat.AutoSize = true;
            this.L_BokB_Prostokat.Location = new System.Drawing.Point(6, 50);
            this.L_BokB_Prostokat.Name = "L_BokB_Prostokat";
            this.L_BokB_Prostokat.Size = new System.Drawing.Size(46, 13);
            this.L_BokB_Prostokat.TabIndex = 3;
            this.L_BokB_Prostokat.Text = "Bok B:";
            // 
            // L_BokA_ProstokatJednostka
            // 
            this.L_BokA_ProstokatJednostka.AutoSize = true;
            this.L_BokA_ProstokatJednostka.Location = new System.Drawing.Point(183, 23);
            this.L_BokA_ProstokatJednostka.Name = "L_BokA_ProstokatJednostka";
            this.L_BokA_ProstokatJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_BokA_ProstokatJednostka.TabIndex = 2;
            this.L_BokA_ProstokatJednostka.Text = "m";
            // 
            // TB_BokA_Prostokat
            // 
            this.TB_BokA_Prostokat.Location = new System.Drawing.Point(102, 20);
            this.TB_BokA_Prostokat.Name = "TB_BokA_Prostokat";
            this.TB_BokA_Prostokat.Size = new System.Drawing.Size(75, 21);
            this.TB_BokA_Prostokat.TabIndex = 1;
            // 
            // L_BokA_Prostokat
            // 
            this.L_BokA_Prostokat.AutoSize = true;
            this.L_BokA_Prostokat.Location = new System.Drawing.Point(6, 23);
            this.L_BokA_Prostokat.Name = "L_BokA_Prostokat";
            this.L_BokA_Prostokat.Size = new System.Drawing.Size(46, 13);
            this.L_BokA_Prostokat.TabIndex = 0;
            this.L_BokA_Prostokat.Text = "Bok A:";
            // 
            // GB_Trojkat
            // 
            this.GB_Trojkat.Controls.Add(this.L_BokC_TrojkatJednostka);
            this.GB_Trojkat.Controls.Add(this.TB_BokC_Trojkat);
            this.GB_Trojkat.Controls.Add(this.L_BokC_Trojkat);
            this.GB_Trojkat.Controls.Add(this.L_BokB_TrojkatJednostka);
            this.GB_Trojkat.Controls.Add(this.TB_BokB_Trojkat);
            this.GB_Trojkat.Controls.Add(this.L_BokB_Trojkat);
            this.GB_Trojkat.Controls.Add(this.L_BokA_TrojkatJednostka);
            this.GB_Trojkat.Controls.Add(this.TB_BokA_Trojkat);
            this.GB_Trojkat.Controls.Add(this.L_BokA_Trojkat);
            this.GB_Trojkat.Location = new System.Drawing.Point(62, 98);
            this.GB_Trojkat.Name = "GB_Trojkat";
            this.GB_Trojkat.Size = new System.Drawing.Size(207, 107);
            this.GB_Trojkat.TabIndex = 1;
            this.GB_Trojkat.TabStop = false;
            this.GB_Trojkat.Visible = false;
            // 
            // L_BokC_TrojkatJednostka
            // 
            this.L_BokC_TrojkatJednostka.AutoSize = true;
            this.L_BokC_TrojkatJednostka.Location = new System.Drawing.Point(183, 77);
            this.L_BokC_TrojkatJednostka.Name = "L_BokC_TrojkatJednostka";
            this.L_BokC_TrojkatJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_BokC_TrojkatJednostka.TabIndex = 8;
            this.L_BokC_TrojkatJednostka.Text = "m";
            // 
            // TB_BokC_Trojkat
            // 
            this.TB_BokC_Trojkat.Location = new System.Drawing.Point(102, 74);
            this.TB_BokC_Trojkat.Name = "TB_BokC_Trojkat";
            this.TB_BokC_Trojkat.Size = new System.Drawing.Size(75, 21);
            this.TB_BokC_Trojkat.TabIndex = 7;
            // 
            // L_BokC_Trojkat
            // 
            this.L_BokC_Trojkat.AutoSize = true;
            this.L_BokC_Trojkat.Location = new System.Drawing.Point(6, 77);
            this.L_BokC_Trojkat.Name = "L_BokC_Trojkat";
            this.L_BokC_Trojkat.Size = new System.Drawing.Size(47, 13);
            this.L_BokC_Trojkat.TabIndex = 6;
            this.L_BokC_Trojkat.Text = "Bok C:";
            // 
            // L_BokB_TrojkatJednostka
            // 
            this.L_BokB_TrojkatJednostka.AutoSize = true;
            this.L_BokB_TrojkatJednostka.Location = new System.Drawing.Point(183, 50);
            this.L_BokB_TrojkatJednostka.Name = "L_BokB_TrojkatJednostka";
            this.L_BokB_TrojkatJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_BokB_TrojkatJednostka.TabIndex = 5;
            this.L_BokB_TrojkatJednostka.Text = "m";
            // 
            // TB_BokB_Trojkat
            // 
            this.TB_BokB_Trojkat.Location = new System.Drawing.Point(102, 47);
            this.TB_BokB_Trojkat.Name = "TB_BokB_Trojkat";
            this.TB_BokB_Trojkat.Size = new System.Drawing.Size(75, 21);
            this.TB_BokB_Trojkat.TabIndex = 4;
            // 
            // L_BokB_Trojkat
            // 
            this.L_BokB_Trojkat.AutoSize = true;
            this.L_BokB_Trojkat.Location = new System.Drawing.Point(6, 50);
            this.L_BokB_Trojkat.Name = "L_BokB_Trojkat";
            this.L_BokB_Trojkat.Size = new System.Drawing.Size(46, 13);
            this.L_BokB_Trojkat.TabIndex = 3;
            this.L_BokB_Trojkat.Text = "Bok B:";
            // 
            // L_BokA_TrojkatJednostka
            // 
            this.L_BokA_TrojkatJednostka.AutoSize = true;
            this.L_BokA_TrojkatJednostka.Location = new System.Drawing.Point(183, 23);
            this.L_BokA_TrojkatJednostka.Name = "L_BokA_TrojkatJednostka";
            this.L_BokA_TrojkatJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_BokA_TrojkatJednostka.TabIndex = 2;
            this.L_BokA_TrojkatJednostka.Text = "m";
            // 
            // TB_BokA_Trojkat
            // 
            this.TB_BokA_Trojkat.Location = new System.Drawing.Point(102, 20);
            this.TB_BokA_Trojkat.Name = "TB_BokA_Trojkat";
            this.TB_BokA_Trojkat.Size = new System.Drawing.Size(75, 21);
            this.TB_BokA_Trojkat.TabIndex = 1;
            // 
            // L_BokA_Trojkat
            // 
            this.L_BokA_Trojkat.AutoSize = true;
            this.L_BokA_Trojkat.Location = new System.Drawing.Point(6, 23);
            this.L_BokA_Trojkat.Name = "L_BokA_Trojkat";
            this.L_BokA_Trojkat.Size = new System.Drawing.Size(46, 13);
            this.L_BokA_Trojkat.TabIndex = 0;
            this.L_BokA_Trojkat.Text = "Bok A:";
            // 
            // GB_Rownoleglobok
            // 
            this.GB_Rownoleglobok.Controls.Add(this.L_WysokoscRownoleglobokJednostka);
            this.GB_Rownoleglobok.Controls.Add(this.TB_WysokoscRownoleglobok);
            this.GB_Rownoleglobok.Controls.Add(this.L_WysokoscRownoleglobok);
            this.GB_Rownoleglobok.Controls.Add(this.L_PodstawaRownoleglobokJednostka);
            this.GB_Rownoleglobok.Controls.Add(this.TB_PodstawaRownoleglobok);
            this.GB_Rownoleglobok.Controls.Add(this.L_PodstawaRownoleglobok);
            this.GB_Rownoleglobok.Location = new System.Drawing.Point(62, 98);
            this.GB_Rownoleglobok.Name = "GB_Rownoleglobok";
            this.GB_Rownoleglobok.Size = new System.Drawing.Size(207, 107);
            this.GB_Rownoleglobok.TabIndex = 1;
            this.GB_Rownoleglobok.TabStop = false;
            this.GB_Rownoleglobok.Visible = false;
            // 
            // L_WysokoscRownoleglobokJednostka
            // 
            this.L_WysokoscRownoleglobokJednostka.AutoSize = true;
            this.L_WysokoscRownoleglobokJednostka.Location = new System.Drawing.Point(183, 50);
            this.L_WysokoscRownoleglobokJednostka.Name = "L_WysokoscRownoleglobokJednostka";
            this.L_WysokoscRownoleglobokJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_WysokoscRownoleglobokJednostka.TabIndex = 5;
            this.L_WysokoscRownoleglobokJednostka.Text = "m";
            // 
            // TB_WysokoscRownoleglobok
            // 
            this.TB_WysokoscRownoleglobok.Location = new System.Drawing.Point(102, 47);
            this.TB_WysokoscRownoleglobok.Name = "TB_WysokoscRownoleglobok";
            this.TB_WysokoscRownoleglobok.Size = new System.Drawing.Size(75, 21);
            this.TB_WysokoscRownoleglobok.TabIndex = 4;
            // 
            // L_WysokoscRownoleglobok
            // 
            this.L_WysokoscRownoleglobok.AutoSize = true;
            this.L_WysokoscRownoleglobok.Location = new System.Drawing.Point(6, 50);
            this.L_WysokoscRownoleglobok.Name = "L_WysokoscRownoleglobok";
            this.L_WysokoscRownoleglobok.Size = new System.Drawing.Size(69, 13);
            this.L_WysokoscRownoleglobok.TabIndex = 3;
            this.L_WysokoscRownoleglobok.Text = "Wysokość:";
            // 
            // L_PodstawaRownoleglobokJednostka
            // 
            this.L_PodstawaRownoleglobokJednostka.AutoSize = true;
            this.L_PodstawaRownoleglobokJednostka.Location = new System.Drawing.Point(183, 23);
            this.L_PodstawaRownoleglobokJednostka.Name = "L_PodstawaRownoleglobokJednostka";
            this.L_PodstawaRownoleglobokJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_PodstawaRownoleglobokJednostka.TabIndex = 2;
            this.L_PodstawaRownoleglobokJednostka.Text = "m";
            // 
            // TB_PodstawaRownoleglobok
            // 
            this.TB_PodstawaRownoleglobok.Location = new System.Drawing.Point(102, 20);
            this.TB_PodstawaRownoleglobok.Name = "TB_PodstawaRownoleglobok";
            this.TB_PodstawaRownoleglobok.Size = new System.Drawing.Size(75, 21);
            this.TB_PodstawaRownoleglobok.TabIndex = 1;
            // 
            // L_PodstawaRownoleglobok
            // 
            this.L_PodstawaRownoleglobok.AutoSize = true;
            this.L_PodstawaRownoleglobok.Location = new System.Drawing.Point(6, 23);
            this.L_PodstawaRownoleglobok.Name = "L_PodstawaRownoleglobok";
            this.L_PodstawaRownoleglobok.Size = new System.Drawing.Size(66, 13);
            this.L_PodstawaRownoleglobok.TabIndex = 0;
            this.L_PodstawaRownoleglobok.Text = "Podstawa:";
            // 
            // GB_Trapez
            // 
            this.GB_Trapez.Controls.Add(this.L_WysokoscTrapezJednostka);
            this.GB_Trapez.Controls.Add(this.TB_WysokoscTrapez);
            this.GB_Trapez.Controls.Add(this.L_WysokoscTrapez);
            this.GB_Trapez.Controls.Add(this.L_PodstawaB_TrapezJednostka);
            this.GB_Trapez.Controls.Add(this.TB_PodstawaB_Trapez);
            this.GB_Trapez.Controls.Add(this.L_PodstawaB_Trapez);
            this.GB_Trapez.Controls.Add(this.L_PodstawaA_TrapezJednostka);
            this.GB_Trapez.Controls.Add(this.TB_PodstawaA_Trapez);
            this.GB_Trapez.Controls.Add(this.L_PodstawaA_Trapez);
            this.GB_Trapez.Location = new System.Drawing.Point(62, 98);
            this.GB_Trapez.Name = "GB_Trapez";
            this.GB_Trapez.Size = new System.Drawing.Size(207, 107);
            this.GB_Trapez.TabIndex = 1;
            this.GB_Trapez.TabStop = false;
            this.GB_Trapez.Visible = false;
            // 
            // L_WysokoscTrapezJednostka
            // 
            this.L_WysokoscTrapezJednostka.AutoSize = true;
            this.L_WysokoscTrapezJednostka.Location = new System.Drawing.Point(183, 77);
            this.L_WysokoscTrapezJednostka.Name = "L_WysokoscTrapezJednostka";
            this.L_WysokoscTrapezJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_WysokoscTrapezJednostka.TabIndex = 8;
            this.L_WysokoscTrapezJednostka.Text = "m";
            // 
            // TB_WysokoscTrapez
            // 
            this.TB_WysokoscTrapez.Location = new System.Drawing.Point(102, 74);
            this.TB_WysokoscTrapez.Name = "TB_WysokoscTrapez";
            this.TB_WysokoscTrapez.Size = new System.Drawing.Size(75, 21);
            this.TB_WysokoscTrapez.TabIndex = 7;
            // 
            // L_WysokoscTrapez
            // 
            this.L_WysokoscTrapez.AutoSize = true;
            this.L_WysokoscTrapez.Location = new System.Drawing.Point(6, 77);
            this.L_WysokoscTrapez.Name = "L_WysokoscTrapez";
            this.L_WysokoscTrapez.Size = new System.Drawing.Size(69, 13);
            this.L_WysokoscTrapez.TabIndex = 6;
            this.L_WysokoscTrapez.Text = "Wysokość:";
            // 
            // L_PodstawaB_TrapezJednostka
            // 
            this.L_PodstawaB_TrapezJednostka.AutoSize = true;
            this.L_PodstawaB_TrapezJednostka.Location = new System.Drawing.Point(183, 50);
            this.L_PodstawaB_TrapezJednostka.Name = "L_PodstawaB_TrapezJednostka";
            this.L_PodstawaB_TrapezJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_PodstawaB_TrapezJednostka.TabIndex = 5;
            this.L_PodstawaB_TrapezJednostka.Text = "m";
            // 
            // TB_PodstawaB_Trapez
            // 
            this.TB_PodstawaB_Trapez.Location = new System.Drawing.Point(102, 47);
            this.TB_PodstawaB_Trapez.Name = "TB_PodstawaB_Trapez";
            this.TB_PodstawaB_Trapez.Size = new System.Drawing.Size(75, 21);
            this.TB_PodstawaB_Trapez.TabIndex = 4;
            // 
            // L_PodstawaB_Trapez
            // 
            this.L_PodstawaB_Trapez.AutoSize = true;
            this.L_PodstawaB_Trapez.Location = new System.Drawing.Point(6, 50);
            this.L_PodstawaB_Trapez.Name = "L_PodstawaB_Trapez";
            this.L_PodstawaB_Trapez.Size = new System.Drawing.Size(78, 13);
            this.L_PodstawaB_Trapez.TabIndex = 3;
            this.L_PodstawaB_Trapez.Text = "Podstawa B:";
            // 
            // L_PodstawaA_TrapezJednostka
            // 
            this.L_PodstawaA_TrapezJednostka.AutoSize = true;
            this.L_PodstawaA_TrapezJednostka.Location = new System.Drawing.Point(183, 23);
            this.L_PodstawaA_TrapezJednostka.Name = "L_PodstawaA_TrapezJednostka";
            this.L_PodstawaA_TrapezJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_PodstawaA_TrapezJednostka.TabIndex = 2;
            this.L_PodstawaA_TrapezJednostka.Text = "m";
            // 
            // TB_PodstawaA_Trapez
            // 
            this.TB_PodstawaA_Trapez.Location = new System.Drawing.Point(102, 20);
            this.TB_PodstawaA_Trapez.Name = "TB_PodstawaA_Trapez";
            this.TB_PodstawaA_Trapez.Size = new System.Drawing.Size(75, 21);
            this.TB_PodstawaA_Trapez.TabIndex = 1;
            // 
            // L_PodstawaA_Trapez
            // 
            this.L_PodstawaA_Trapez.AutoSize = true;
            this.L_PodstawaA_Trapez.Location = new System.Drawing.Point(6, 23);
            this.L_PodstawaA_Trapez.Name = "L_PodstawaA_Trapez";
            this.L_PodstawaA_Trapez.Size = new System.Drawing.Size(78, 13);
            this.L_PodstawaA_Trapez.TabIndex = 0;
            this.L_PodstawaA_Trapez.Text = "Podstawa A:";
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Dodaj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 211);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(331, 37);
            this.P_OKanuluj.TabIndex = 6;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // CHB_Odejmij
            // 
            this.CHB_Odejmij.AutoSize = true;
            this.CHB_Odejmij.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CHB_Odejmij.Location = new System.Drawing.Point(133, 48);
            this.CHB_Odejmij.Name = "CHB_Odejmij";
            this.CHB_Odejmij.Size = new System.Drawing.Size(163, 17);
            this.CHB_Odejmij.TabIndex = 4;
            this.CHB_Odejmij.Text = "powierzchnia do odjęcia";
            this.CHB_Odejmij.UseVisualStyleBackColor = true;
            // 
            // FormularzKalkulatorP_Figura
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(331, 248);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.GB_Trapez);
            this.Controls.Add(this.GB_Rownoleglobok);
            this.Controls.Add(this.GB_Trojkat);
            this.Controls.Add(this.GB_Prostokat);
            this.Controls.Add(this.GB_Ogolne);
            this.Controls.Add(this.GB_WielokatForemny);
            this.Controls.Add(this.GB_Kolo);
            this.Controls.Add(this.GB_CzescKola);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzKalkulatorP_Figura";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.NUD_KatSrodkowyCzescKola)).EndInit();
            this.GB_Ogolne.ResumeLayout(false);
            this.GB_Ogolne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Ilosc)).EndInit();
            this.GB_CzescKola.ResumeLayout(false);
            this.GB_CzescKola.PerformLayout();
            this.GB_Kolo.ResumeLayout(false);
            this.GB_Kolo.PerformLayout();
            this.GB_WielokatForemny.ResumeLayout(false);
            this.GB_WielokatForemny.PerformLayout();
            this.GB_Prostokat.ResumeLayout(false);
            this.GB_Prostokat.PerformLayout();
            this.GB_Trojkat.ResumeLayout(false);
            this.GB_Trojkat.PerformLayout();
            this.GB_Rownoleglobok.ResumeLayout(false);
            this.GB_Rownoleglobok.PerformLayout();
            this.GB_Trapez.ResumeLayout(false);
            this.GB_Trapez.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList IL_Ikonki;
        internal System.Windows.Forms.Button B_Dodaj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Label L_PromienCzescKola;
        private System.Windows.Forms.Label L_PromienCzescKolaJednostka;
        private System.Windows.Forms.Label L_KatSrodkowyCzescKola;
        private System.Windows.Forms.Label L_KatSrodkowyCzescKolaJednostka;
        internal System.Windows.Forms.TextBox TB_PromienCzescKola;
        internal System.Windows.Forms.NumericUpDown NUD_KatSrodkowyCzescKola;
        private System.Windows.Forms.GroupBox GB_Ogolne;
        private System.Windows.Forms.Label L_Ilosc;
        private System.Windows.Forms.Label L_Opis;
        private System.Windows.Forms.GroupBox GB_CzescKola;
        internal System.Windows.Forms.NumericUpDown NUD_Ilosc;
        internal System.Windows.Forms.TextBox TB_Opis;
        private System.Windows.Forms.GroupBox GB_Kolo;
        private System.Windows.Forms.Label L_PromienKoloJednostka;
        internal System.Windows.Forms.TextBox TB_PromienKolo;
        private System.Windows.Forms.Label L_PromienKolo;
        private System.Windows.Forms.GroupBox GB_WielokatForemny;
        private System.Windows.Forms.Label L_BokWielokatForemnyJednostka;
        internal System.Windows.Forms.TextBox TB_BokWielokatForemny;
        private System.Windows.Forms.Label L_BokWielokatForemny;
        private System.Windows.Forms.GroupBox GB_Prostokat;
        private System.Windows.Forms.Label L_BokB_ProstokatJednostka;
        internal System.Windows.Forms.TextBox TB_BokB_Prostokat;
        private System.Windows.Forms.Label L_BokB_Prostokat;
        private System.Windows.Forms.Label L_BokA_ProstokatJednostka;
        internal System.Windows.Forms.TextBox TB_BokA_Prostokat;
        private System.Windows.Forms.Label L_BokA_Prostokat;
        private System.Windows.Forms.GroupBox GB_Trojkat;
        private System.Windows.Forms.Label L_BokC_TrojkatJednostka;
        internal System.Windows.Forms.TextBox TB_BokC_Trojkat;
        private System.Windows.Forms.Label L_BokC_Trojkat;
        private System.Windows.Forms.Label L_BokB_TrojkatJednostka;
        internal System.Windows.Forms.TextBox TB_BokB_Trojkat;
        private System.Windows.Forms.Label L_BokB_Trojkat;
        private System.Windows.Forms.Label L_BokA_TrojkatJednostka;
        internal System.Windows.Forms.TextBox TB_BokA_Trojkat;
        private System.Windows.Forms.Label L_BokA_Trojkat;
        private System.Windows.Forms.GroupBox GB_Rownoleglobok;
        private System.Windows.Forms.Label L_WysokoscRownoleglobokJednostka;
        internal System.Windows.Forms.TextBox TB_WysokoscRownoleglobok;
        private System.Windows.Forms.Label L_WysokoscRownoleglobok;
        private System.Windows.Forms.Label L_PodstawaRownoleglobokJednostka;
        internal System.Windows.Forms.TextBox TB_PodstawaRownoleglobok;
        private System.Windows.Forms.Label L_PodstawaRownoleglobok;
        private System.Windows.Forms.GroupBox GB_Trapez;
        private System.Windows.Forms.Label L_WysokoscTrapezJednostka;
        internal System.Windows.Forms.TextBox TB_WysokoscTrapez;
        private System.Windows.Forms.Label L_WysokoscTrapez;
        private System.Windows.Forms.Label L_PodstawaB_TrapezJednostka;
        internal System.Windows.Forms.TextBox TB_PodstawaB_Trapez;
        private System.Windows.Forms.Label L_PodstawaB_Trapez;
        private System.Windows.Forms.Label L_PodstawaA_TrapezJednostka;
        internal System.Windows.Forms.TextBox TB_PodstawaA_Trapez;
        private System.Windows.Forms.Label L_PodstawaA_Trapez;
        private System.Windows.Forms.ToolTip TT;
        private System.Windows.Forms.HelpProvider HP;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.CheckBox CHB_Odejmij;
    }
}
