namespace ALLARA.Widok.KalkKosztowCieplowni
{
    partial class FormularzKalkulatorKC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKalkulatorKC));
            this.IL_Ikonki = new System.Windows.Forms.ImageList(this.components);
            this.GB_Dane = new System.Windows.Forms.GroupBox();
            this.CB_StawkaVAT = new System.Windows.Forms.ComboBox();
            this.L_StawkaVAT_Jednostka = new System.Windows.Forms.Label();
            this.L_StawkaVAT = new System.Windows.Forms.Label();
            this.L_AbonamentJednostka = new System.Windows.Forms.Label();
            this.TB_Abonament = new System.Windows.Forms.TextBox();
            this.L_Abonament = new System.Windows.Forms.Label();
            this.L_OplataStalaZaMocJednostka = new System.Windows.Forms.Label();
            this.TB_OplataStalaZaMoc = new System.Windows.Forms.TextBox();
            this.L_OplataStalaZaMoc = new System.Windows.Forms.Label();
            this.L_OplataStalaZaPrzesylJednostka = new System.Windows.Forms.Label();
            this.TB_OplataStalaZaPrzesyl = new System.Windows.Forms.TextBox();
            this.L_OplataStalaZaPrzesyl = new System.Windows.Forms.Label();
            this.L_OplataZmiennaZaZuzycieJednostka = new System.Windows.Forms.Label();
            this.TB_OplataZmiennaZaZuzycie = new System.Windows.Forms.TextBox();
            this.L_OplataZmiennaZaZuzycie = new System.Windows.Forms.Label();
            this.L_OplataZmiennaZaPrzesylJednostka = new System.Windows.Forms.Label();
            this.TB_OplataZmiennaZaPrzesyl = new System.Windows.Forms.TextBox();
            this.L_OplataZmiennaZaPrzesyl = new System.Windows.Forms.Label();
            this.GB_Wyniki = new System.Windows.Forms.GroupBox();
            this.L_AbonamentBruttoJednostka = new System.Windows.Forms.Label();
            this.L_AbonamentWartosc = new System.Windows.Forms.Label();
            this.L_AbonamentBrutto = new System.Windows.Forms.Label();
            this.L_OplataStalaJednostka = new System.Windows.Forms.Label();
            this.L_OplataStalaWartosc = new System.Windows.Forms.Label();
            this.L_OplataStala = new System.Windows.Forms.Label();
            this.L_OplataZmiennaJednostka = new System.Windows.Forms.Label();
            this.L_OplataZmiennaWartosc = new System.Windows.Forms.Label();
            this.L_OplataZmienna = new System.Windows.Forms.Label();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.GB_Dane.SuspendLayout();
            this.GB_Wyniki.SuspendLayout();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // IL_Ikonki
            // 
            this.IL_Ikonki.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_Ikonki.ImageStream")));
            this.IL_Ikonki.TransparentColor = System.Drawing.Color.Magenta;
            this.IL_Ikonki.Images.SetKeyName(0, "tick16.png");
            this.IL_Ikonki.Images.SetKeyName(1, "NoActionOK.bmp");
            // 
            // GB_Dane
            // 
            this.GB_Dane.Controls.Add(this.CB_StawkaVAT);
            this.GB_Dane.Controls.Add(this.L_StawkaVAT_Jednostka);
            this.GB_Dane.Controls.Add(this.L_StawkaVAT);
            this.GB_Dane.Controls.Add(this.L_AbonamentJednostka);
            this.GB_Dane.Controls.Add(this.TB_Abonament);
            this.GB_Dane.Controls.Add(this.L_Abonament);
            this.GB_Dane.Controls.Add(this.L_OplataStalaZaMocJednostka);
            this.GB_Dane.Controls.Add(this.TB_OplataStalaZaMoc);
            this.GB_Dane.Controls.Add(this.L_OplataStalaZaMoc);
            this.GB_Dane.Controls.Add(this.L_OplataStalaZaPrzesylJednostka);
            this.GB_Dane.Controls.Add(this.TB_OplataStalaZaPrzesyl);
            this.GB_Dane.Controls.Add(this.L_OplataStalaZaPrzesyl);
            this.GB_Dane.Controls.Add(this.L_OplataZmiennaZaZuzycieJednostka);
            this.GB_Dane.Controls.Add(this.TB_OplataZmiennaZaZuzycie);
            this.GB_Dane.Controls.Add(this.L_OplataZmiennaZaZuzycie);
            this.GB_Dane.Controls.Add(this.L_OplataZmiennaZaPrzesylJednostka);
            this.GB_Dane.Controls.Add(this.TB_OplataZmiennaZaPrzesyl);
            this.GB_Dane.Controls.Add(this.L_OplataZmiennaZaPrzesyl);
            this.GB_Dane.Location = new System.Drawing.Point(12, 12);
            this.GB_Dane.Name = "GB_Dane";
            this.GB_Dane.Size = new System.Drawing.Size(396, 190);
            this.GB_Dane.TabIndex = 0;
            this.GB_Dane.TabStop = false;
            this.GB_Dane.Text = "Dane - opłaty składowe (netto)";
            // 
            // CB_StawkaVAT
            // 
            this.CB_StawkaVAT.FormattingEnabled = true;
            this.CB_StawkaVAT.Items.AddRange(new object[] {
            "7",
            "8",
            "22",
            "23"});
            this.CB_StawkaVAT.Location = new System.Drawing.Point(222, 155);
            this.CB_StawkaVAT.Name = "CB_StawkaVAT";
            this.CB_StawkaVAT.Size = new System.Drawing.Size(75, 21);
            this.CB_StawkaVAT.TabIndex = 18;
            // 
            // L_StawkaVAT_Jednostka
            // 
            this.L_StawkaVAT_Jednostka.AutoSize = true;
            this.L_StawkaVAT_Jednostka.Location = new System.Drawing.Point(303, 158);
            this.L_StawkaVAT_Jednostka.Name = "L_StawkaVAT_Jednostka";
            this.L_StawkaVAT_Jednostka.Size = new System.Drawing.Size(19, 13);
            this.L_StawkaVAT_Jednostka.TabIndex = 17;
            this.L_StawkaVAT_Jednostka.Text = "%";
            // 
            // L_StawkaVAT
            // 
            this.L_StawkaVAT.AutoSize = true;
            this.L_StawkaVAT.Location = new System.Drawing.Point(15, 158);
            this.L_StawkaVAT.Name = "L_StawkaVAT";
            this.L_StawkaVAT.Size = new System.Drawing.Size(81, 13);
            this.L_StawkaVAT.TabIndex = 15;
            this.L_StawkaVAT.Text = "Stawka VAT:";
            // 
            // L_AbonamentJednostka
            // 
            this.L_AbonamentJednostka.AutoSize = true;
            this.L_AbonamentJednostka.Location = new System.Drawing.Point(303, 131);
            this.L_AbonamentJednostka.Name = "L_AbonamentJednostka";
            this.L_AbonamentJednostka.Size = new System.Drawing.Size(43, 13);
            this.L_AbonamentJednostka.TabIndex = 14;
            this.L_AbonamentJednostka.Text = "zł/m-c";
            // 
            // TB_Abonament
            // 
            this.TB_Abonament.Location = new System.Drawing.Point(222, 128);
            this.TB_Abonament.Name = "TB_Abonament";
            this.TB_Abonament.Size = new System.Drawing.Size(75, 21);
            this.TB_Abonament.TabIndex = 13;
            this.TT.SetToolTip(this.TB_Abonament, "kwota netto");
            // 
            // L_Abonament
            // 
            this.L_Abonament.AutoSize = true;
            this.L_Abonament.Location = new System.Drawing.Point(15, 131);
            this.L_Abonament.Name = "L_Abonament";
            this.L_Abonament.Size = new System.Drawing.Size(77, 13);
            this.L_Abonament.TabIndex = 12;
            this.L_Abonament.Text = "Abonament:";
            // 
            // L_OplataStalaZaMocJednostka
            // 
            this.L_OplataStalaZaMocJednostka.AutoSize = true;
            this.L_OplataStalaZaMocJednostka.Location = new System.Drawing.Point(303, 104);
            this.L_OplataStalaZaMocJednostka.Name = "L_OplataStalaZaMocJednostka";
            this.L_OplataStalaZaMocJednostka.Size = new System.Drawing.Size(80, 13);
            this.L_OplataStalaZaMocJednostka.TabIndex = 11;
            this.L_OplataStalaZaMocJednostka.Text = "zł/(MW*m-c)";
            // 
            // TB_OplataStalaZaMoc
            // 
            this.TB_OplataStalaZaMoc.Location = new System.Drawing.Point(222, 101);
            this.TB_OplataStalaZaMoc.Name = "TB_OplataStalaZaMoc";
            this.TB_OplataStalaZaMoc.Size = new System.Drawing.Size(75, 21);
            this.TB_OplataStalaZaMoc.TabIndex = 10;
            this.TT.SetToolTip(this.TB_OplataStalaZaMoc, "kwota netto");
            // 
            // L_OplataStalaZaMoc
            // 
            this.L_OplataStalaZaMoc.AutoSize = true;
            this.L_OplataStalaZaMoc.Location = new System.Drawing.Point(15, 104);
            this.L_OplataStalaZaMoc.Name = "L_OplataStalaZaMoc";
            this.L_OplataStalaZaMoc.Size = new System.Drawing.Size(193, 13);
            this.L_OplataStalaZaMoc.TabIndex = 9;
            this.L_OplataStalaZaMoc.Text = "Opłata stała za moc zamówioną:";
            // 
            // L_OplataStalaZaPrzesylJednostka
            // 
            this.L_OplataStalaZaPrzesylJednostka.AutoSize = true;
            this.L_OplataStalaZaPrzesylJednostka.Location = new System.Drawing.Point(303, 77);
            this.L_OplataStalaZaPrzesylJednostka.Name = "L_OplataStalaZaPrzesylJednostka";
            this.L_OplataStalaZaPrzesylJednostka.Size = new System.Drawing.Size(80, 13);
            this.L_OplataStalaZaPrzesylJednostka.TabIndex = 8;
            this.L_OplataStalaZaPrzesylJednostka.Text = "zł/(MW*m-c)";
            // 
            // TB_OplataStalaZaPrzesyl
            // 
            this.TB_OplataStalaZaPrzesyl.Location = new System.Drawing.Point(222, 74);
            this.TB_OplataStalaZaPrzesyl.Name = "TB_OplataStalaZaPrzesyl";
            this.TB_OplataStalaZaPrzesyl.Size = new System.Drawing.Size(75, 21);
            this.TB_OplataStalaZaPrzesyl.TabIndex = 7;
            this.TT.SetToolTip(this.TB_OplataStalaZaPrzesyl, "kwota netto");
            // 
            // L_OplataStalaZaPrzesyl
            // 
            this.L_OplataStalaZaPrzesyl.AutoSize = true;
            this.L_OplataStalaZaPrzesyl.Location = new System.Drawing.Point(15, 77);
            this.L_OplataStalaZaPrzesyl.Name = "L_OplataStalaZaPrzesyl";
            this.L_OplataStalaZaPrzesyl.Size = new System.Drawing.Size(142, 13);
            this.L_OplataStalaZaPrzesyl.TabIndex = 6;
            this.L_OplataStalaZaPrzesyl.Text = "Opłata stała za przesył:";
            // 
            // L_OplataZmiennaZaZuzycieJednostka
            // 
            this.L_OplataZmiennaZaZuzycieJednostka.AutoSize = true;
            this.L_OplataZmiennaZaZuzycieJednostka.Location = new System.Drawing.Point(303, 50);
            this.L_OplataZmiennaZaZuzycieJednostka.Name = "L_OplataZmiennaZaZuzycieJednostka";
            this.L_OplataZmiennaZaZuzycieJednostka.Size = new System.Drawing.Size(35, 13);
            this.L_OplataZmiennaZaZuzycieJednostka.TabIndex = 5;
            this.L_OplataZmiennaZaZuzycieJednostka.Text = "zł/GJ";
            // 
            // TB_OplataZmiennaZaZuzycie
            // 
            this.TB_OplataZmiennaZaZuzycie.Location = new System.Drawing.Point(222, 47);
            this.TB_OplataZmiennaZaZuzycie.Name = "TB_OplataZmiennaZaZuzycie";
            this.TB_OplataZmiennaZaZuzycie.Size = new System.Drawing.Size(75, 21);
            this.TB_OplataZmiennaZaZuzycie.TabIndex = 4;
            this.TT.SetToolTip(this.TB_OplataZmiennaZaZuzycie, "kwota netto");
            // 
            // L_OplataZmiennaZaZuzycie
            // 
            this.L_OplataZmiennaZaZuzycie.AutoSize = true;
            this.L_OplataZmiennaZaZuzycie.Location = new System.Drawing.Point(15, 50);
            this.L_OplataZmiennaZaZuzycie.Name = "L_OplataZmiennaZaZuzycie";
            this.L_OplataZmiennaZaZuzycie.Size = new System.Drawing.Size(201, 13);
            this.L_OplataZmiennaZaZuzycie.TabIndex = 3;
            this.L_OplataZmiennaZaZuzycie.Text = "Opłata zmienna za zużycie ciepła:";
            // 
            // L_OplataZmiennaZaPrzesylJednostka
            // 
            this.L_OplataZmiennaZaPrzesylJednostka.AutoSize = true;
            this.L_OplataZmiennaZaPrzesylJednostka.Location = new System.Drawing.Point(303, 23);
            this.L_OplataZmiennaZaPrzesylJednostka.Name = "L_OplataZmiennaZaPrzesylJednostka";
            this.L_OplataZmiennaZaPrzesylJednostka.Size = new System.Drawing.Size(35, 13);
            this.L_OplataZmiennaZaPrzesylJednostka.TabIndex = 2;
            this.L_OplataZmiennaZaPrzesylJednostka.Text = "zł/GJ";
            // 
            // TB_OplataZmiennaZaPrzesyl
            // 
            this.TB_OplataZmiennaZaPrzesyl.Location = new System.Drawing.Point(222, 20);
            this.TB_OplataZmiennaZaPrzesyl.Name = "TB_OplataZmiennaZaPrzesyl";
            this.TB_OplataZmiennaZaPrzesyl.Size = new System.Drawing.Size(75, 21);
            this.TB_OplataZmiennaZaPrzesyl.TabIndex = 1;
            this.TT.SetToolTip(this.TB_OplataZmiennaZaPrzesyl, "kwota netto");
            // 
            // L_OplataZmiennaZaPrzesyl
            // 
            this.L_OplataZmiennaZaPrzesyl.AutoSize = true;
            this.L_OplataZmiennaZaPrzesyl.Location = new System.Drawing.Point(15, 23);
            this.L_OplataZmiennaZaPrzesyl.Name = "L_OplataZmiennaZaPrzesyl";
            this.L_OplataZmiennaZaPrzesyl.Size = new System.Drawing.Size(163, 13);
            this.L_OplataZmiennaZaPrzesyl.TabIndex = 0;
            this.L_OplataZmiennaZaPrzesyl.Text = "Opłata zmienna za przesył:";
            // 
            // GB_Wyniki
            // 
            this.GB_Wyniki.Controls.Add(this.L_AbonamentBruttoJednostka);
            this.GB_Wyniki.Controls.Add(this.L_AbonamentWartosc);
            this.GB_Wyniki.Controls.Add(this.L_AbonamentBrutto);
            this.GB_Wyniki.Controls.Add(this.L_OplataStalaJednostka);
            this.GB_Wyniki.Controls.Add(this.L_OplataStalaWartosc);
            this.GB_Wyniki.Controls.Add(this.L_OplataStala);
            this.GB_Wyniki.Controls.Add(this.L_OplataZmiennaJednostka);
            this.GB_Wyniki.Controls.Add(this.L_OplataZmiennaWartosc);
            this.GB_Wyniki.Controls.Add(this.L_OplataZmienna);
            this.GB_Wyniki.Location = new System.Drawing.Point(12, 208);
            this.GB_Wyniki.Name = "GB_Wyniki";
            this.GB_Wyniki.Size = new System.Drawing.Size(396, 88);
            this.GB_Wyniki.TabIndex = 1;
            this.GB_Wyniki.TabStop = false;
            this.GB_Wyniki.Text = "Wyniki - opłaty skumulowane (brutto)";
            // 
            // L_AbonamentBruttoJednostka
            // 
            this.L_AbonamentBruttoJednostka.AutoSize = true;
            this.L_AbonamentBruttoJednostka.Location = new System.Drawing.Point(303, 63);
            this.L_AbonamentBruttoJednostka.Name = "L_AbonamentBruttoJednostka";
            this.L_AbonamentBruttoJednostka.Size = new System.Drawing.Size(43, 13);
            this.L_AbonamentBruttoJednostka.TabIndex = 8;
            this.L_AbonamentBruttoJednostka.Text = "zł/m-c";
            // 
            // L_AbonamentWartosc
            // 
            this.L_AbonamentWartosc.Location = new System.Drawing.Point(128, 63);
            this.L_AbonamentWartosc.Name = "L_AbonamentWartosc";
            this.L_AbonamentWartosc.Size = new System.Drawing.Size(169, 13);
            this.L_AbonamentWartosc.TabIndex = 7;
            this.L_AbonamentWartosc.Text = "0,00";
            this.L_AbonamentWartosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // L_AbonamentBrutto
            // 
            this.L_AbonamentBrutto.AutoSize = true;
            this.L_AbonamentBrutto.Location = new System.Drawing.Point(15, 63);
            this.L_AbonamentBrutto.Name = "L_AbonamentBrutto";
            this.L_AbonamentBrutto.Size = new System.Drawing.Size(77, 13);
            this.L_AbonamentBrutto.TabIndex = 6;
            this.L_AbonamentBrutto.Text = "Abonament:";
            // 
            // L_OplataStalaJednostka
            // 
            this.L_OplataStalaJednostka.AutoSize = true;
            this.L_OplataStalaJednostka.Location = new System.Drawing.Point(303, 43);
            this.L_OplataStalaJednostka.Name = "L_OplataStalaJednostka";
            this.L_OplataStalaJednostka.Size = new System.Drawing.Size(80, 13);
            this.L_OplataStalaJednostka.TabIndex = 5;
            this.L_OplataStalaJednostka.Text = "zł/(MW*m-c)";
            // 
            // L_OplataStalaWartosc
            // 
            this.L_OplataStalaWartosc.Location = new System.Drawing.Point(125, 43);
            this.L_OplataStalaWartosc.Name = "L_OplataStalaWartosc";
            this.L_OplataStalaWartosc.Size = new System.Drawing.Size(172, 13);
            this.L_OplataStalaWartosc.TabIndex = 4;
            this.L_OplataStalaWartosc.Text = "0,00";
            this.L_OplataStalaWartosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // L_OplataStala
            // 
            this.L_OplataStala.AutoSize = true;
            this.L_OplataStala.Location = new System.Drawing.Point(15, 43);
            this.L_OplataStala.Name = "L_OplataStala";
            this.L_OplataStala.Size = new System.Drawing.Size(80, 13);
            this.L_OplataStala.TabIndex = 3;
            this.L_OplataStala.Text = "Opłata stała:";
            // 
            // L_OplataZmiennaJednostka
            // 
            this.L_OplataZmiennaJednostka.AutoSize = true;
            this.L_OplataZmiennaJednostka.Location = new System.Drawing.Point(303, 23);
            this.L_OplataZmiennaJednostka.Name = "L_OplataZmiennaJednostka";
            this.L_OplataZmiennaJednostka.Size = new System.Drawing.Size(35, 13);
            this.L_OplataZmiennaJednostka.TabIndex = 2;
            this.L_OplataZmiennaJednostka.Text = "zł/GJ";
            // 
            // L_OplataZmiennaWartosc
            // 
            this.L_OplataZmiennaWartosc.Location = new System.Drawing.Point(122, 23);
            this.L_OplataZmiennaWartosc.Name = "L_OplataZmiennaWartosc";
            this.L_OplataZmiennaWartosc.Size = new System.Drawing.Size(175, 13);
            this.L_OplataZmiennaWartosc.TabIndex = 1;
            this.L_OplataZmiennaWartosc.Text = "0,00";
            this.L_OplataZmiennaWartosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // L_OplataZmienna
            // 
            this.L_OplataZmienna.AutoSize = true;
            this.L_OplataZmienna.Location = new System.Drawing.Point(15, 23);
            this.L_OplataZmienna.Name = "L_OplataZmienna";
            this.L_OplataZmienna.Size = new System.Drawing.Size(101, 13);
            this.L_OplataZmienna.TabIndex = 0;
            this.L_OplataZmienna.Text = "Opłata zmienna:";
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(134, 6);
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
            this.B_Anuluj.Location = new System.Drawing.Point(215, 6);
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
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 302);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(420, 37);
            this.P_OKanuluj.TabIndex = 6;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // FormularzKalkulatorKC
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(420, 339);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.GB_Wyniki);
            this.Controls.Add(this.GB_Dane);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HP.SetHelpKeyword(this, "html\\13_1_optymalizacja_koszty_ciepla.mht");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzKalkulatorKC";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.GB_Dane.ResumeLayout(false);
            this.GB_Dane.PerformLayout();
            this.GB_Wyniki.ResumeLayout(false);
            this.GB_Wyniki.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList IL_Ikonki;
        private System.Windows.Forms.GroupBox GB_Dane;
        private System.Windows.Forms.Label L_OplataStalaZaPrzesyl;
        private System.Windows.Forms.Label L_OplataZmiennaZaZuzycieJednostka;
        private System.Windows.Forms.Label L_OplataZmiennaZaZuzycie;
        private System.Windows.Forms.Label L_OplataZmiennaZaPrzesylJednostka;
        private System.Windows.Forms.Label L_OplataZmiennaZaPrzesyl;
        private System.Windows.Forms.Label L_StawkaVAT_Jednostka;
        private System.Windows.Forms.Label L_StawkaVAT;
        private System.Windows.Forms.Label L_AbonamentJednostka;
        private System.Windows.Forms.Label L_Abonament;
        private System.Windows.Forms.Label L_OplataStalaZaMocJednostka;
        private System.Windows.Forms.Label L_OplataStalaZaMoc;
        private System.Windows.Forms.Label L_OplataStalaZaPrzesylJednostka;
        private System.Windows.Forms.GroupBox GB_Wyniki;
        private System.Windows.Forms.Label L_AbonamentBruttoJednostka;
        private System.Windows.Forms.Label L_AbonamentWartosc;
        private System.Windows.Forms.Label L_AbonamentBrutto;
        private System.Windows.Forms.Label L_OplataStalaJednostka;
        private System.Windows.Forms.Label L_OplataStalaWartosc;
        private System.Windows.Forms.Label L_OplataStala;
        private System.Windows.Forms.Label L_OplataZmiennaJednostka;
        private System.Windows.Forms.Label L_OplataZmiennaWartosc;
        private System.Windows.Forms.Label L_OplataZmienna;
        internal System.Windows.Forms.TextBox TB_OplataZmiennaZaZuzycie;
        internal System.Windows.Forms.TextBox TB_OplataZmiennaZaPrzesyl;
        internal System.Windows.Forms.TextBox TB_Abonament;
        internal System.Windows.Forms.TextBox TB_OplataStalaZaMoc;
        internal System.Windows.Forms.TextBox TB_OplataStalaZaPrzesyl;
        private System.Windows.Forms.ToolTip TT;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
        internal System.Windows.Forms.ComboBox CB_StawkaVAT;
        private System.Windows.Forms.HelpProvider HP;
    }
}
