namespace ALLARA.Widok
{
    partial class FormularzPrzegroda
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
            this.GB_DaneOgolne = new System.Windows.Forms.GroupBox();
            this.L_Rodzaj = new System.Windows.Forms.Label();
            this.CB_Rodzaj = new System.Windows.Forms.ComboBox();
            this.L_Nazwa = new System.Windows.Forms.Label();
            this.TB_Nazwa = new System.Windows.Forms.TextBox();
            this.B_GenerujNazwe = new System.Windows.Forms.Button();
            this.L_WspU = new System.Windows.Forms.Label();
            this.TB_WspU = new System.Windows.Forms.TextBox();
            this.L_WspU_J = new System.Windows.Forms.Label();
            this.B_WspU_KALK = new System.Windows.Forms.Button();
            this.L_WymiarA = new System.Windows.Forms.Label();
            this.TB_WymiarA = new System.Windows.Forms.TextBox();
            this.L_WymiarA_J = new System.Windows.Forms.Label();
            this.L_WymiarB = new System.Windows.Forms.Label();
            this.TB_WymiarB = new System.Windows.Forms.TextBox();
            this.L_WymiarB_J = new System.Windows.Forms.Label();
            this.L_Powierzchnia = new System.Windows.Forms.Label();
            this.TB_Powierzchnia = new System.Windows.Forms.TextBox();
            this.L_Powierzchnia_J = new System.Windows.Forms.Label();
            this.B_Powierzchnia_KALK = new System.Windows.Forms.Button();
            this.L_Orientacja = new System.Windows.Forms.Label();
            this.CB_Orientacja = new System.Windows.Forms.ComboBox();
            this.CHB_DachPlaski = new System.Windows.Forms.CheckBox();
            this.GB_BTR = new System.Windows.Forms.GroupBox();
            this.L_WspRedukcyjny = new System.Windows.Forms.Label();
            this.NUD_WspRedukcyjny = new System.Windows.Forms.NumericUpDown();
            this.B_WspRedukcyjny = new System.Windows.Forms.Button();
            this.B_ZyskiZprzyleglejStrefy = new System.Windows.Forms.Button();
            this.CHB_BTRobliczeniowy = new System.Windows.Forms.CheckBox();
            this.L_BTRnazwaLokalu = new System.Windows.Forms.Label();
            this.TB_BTRnazwaLokalu = new System.Windows.Forms.TextBox();
            this.L_BTRnazwaPomieszczenia = new System.Windows.Forms.Label();
            this.TB_BTRnazwaPomieszczenia = new System.Windows.Forms.TextBox();
            this.B_BTRwskazSasiedniePomieszczenie = new System.Windows.Forms.Button();
            this.GB_Sasiedztwo = new System.Windows.Forms.GroupBox();
            this.RB_PomieszczenieTegoSamegoLokalu = new System.Windows.Forms.RadioButton();
            this.RB_PomieszczenieTegoSamegoLokaluOinnejTemp = new System.Windows.Forms.RadioButton();
            this.TB_NazwaPomieszczniaOinnejTemp = new System.Windows.Forms.TextBox();
            this.B_NazwaPomieszczniaOinnejTemp = new System.Windows.Forms.Button();
            this.RB_PrzestrzenNieogrzewana = new System.Windows.Forms.RadioButton();
            this.RB_PomieszczenieOgrzewaneInnegoLokalu = new System.Windows.Forms.RadioButton();
            this.RB_PomieszczenieOgrzewaneInnegoBudynku = new System.Windows.Forms.RadioButton();
            this.L_NazwaLokalu = new System.Windows.Forms.Label();
            this.TB_NazwaLokalu = new System.Windows.Forms.TextBox();
            this.L_NazwaPomieszczenia = new System.Windows.Forms.Label();
            this.TB_NazwaPomieszczenia = new System.Windows.Forms.TextBox();
            this.B_WskazSasiedniePomieszczenie = new System.Windows.Forms.Button();
            this.L_TemperaturaWewnetrzna = new System.Windows.Forms.Label();
            this.TB_TemperaturaWewnetrzna = new System.Windows.Forms.TextBox();
            this.L_TemperaturaWewnetrzna_J = new System.Windows.Forms.Label();
            this.B_TemperaturaWewnetrzna = new System.Windows.Forms.Button();
            this.L_TemperaturaWewnetrznaChlodzenie = new System.Windows.Forms.Label();
            this.TB_TemperaturaWewnetrznaChlodzenie = new System.Windows.Forms.TextBox();
            this.L_TemperaturaWewnetrznaChlodzenie_J = new System.Windows.Forms.Label();
            this.GB_Grunt = new System.Windows.Forms.GroupBox();
            this.L_RodzajGruntu = new System.Windows.Forms.Label();
            this.CB_RodzajGruntu = new System.Windows.Forms.ComboBox();
            this.L_PowierzchniaPodlogi = new System.Windows.Forms.Label();
            this.TB_PowierzchniaPodlogi = new System.Windows.Forms.TextBox();
            this.L_PowierzchniaPodlogi_J = new System.Windows.Forms.Label();
            this.B_PowierzchniaPodlogi_KALK = new System.Windows.Forms.Button();
            this.L_DlugoscScianZewnetrznych = new System.Windows.Forms.Label();
            this.TB_DlugoscScianZewnetrznych = new System.Windows.Forms.TextBox();
            this.L_DlugoscScianZewnetrznych_J = new System.Windows.Forms.Label();
            this.L_DlugoscScianWewnetrznych = new System.Windows.Forms.Label();
            this.TB_DlugoscScianWewnetrznych = new System.Windows.Forms.TextBox();
            this.L_DlugoscScianWewnetrznych_J = new System.Windows.Forms.Label();
            this.L_Zaglebienie = new System.Windows.Forms.Label();
            this.TB_Zaglebienie = new System.Windows.Forms.TextBox();
            this.L_Zaglebienie_J = new System.Windows.Forms.Label();
            this.CHB_WczesciPodpiwniczonej = new System.Windows.Forms.CheckBox();
            this.CHB_OdlegloscMiedzyWoda = new System.Windows.Forms.CheckBox();
            this.L_SkorelowanaSciana = new System.Windows.Forms.Label();
            this.CB_SkorelowanaSciana = new System.Windows.Forms.ComboBox();
            this.L_WysokoscWarstwyKrawedziowej = new System.Windows.Forms.Label();
            this.TB_WysokoscWarstwyKrawedziowej = new System.Windows.Forms.TextBox();
            this.L_WysokoscWarstwyKrawedziowej_J = new System.Windows.Forms.Label();
            this.L_SzerokoscWarstwyKrawedziowej = new System.Windows.Forms.Label();
            this.TB_SzerokoscWarstwyKrawedziowej = new System.Windows.Forms.TextBox();
            this.L_SzerokoscWarstwyKrawedziowej_J = new System.Windows.Forms.Label();
            this.LV_Warstwy = new System.Windows.Forms.ListView();
            this.CH_Warstwy_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_Warstwy_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_Warstwy_2 = new System.Windows.Forms.ColumnHeader();
            this.B_DodajWarstwe = new System.Windows.Forms.Button();
            this.B_UsunWarstwe = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.SS_PasekStatusu = new System.Windows.Forms.StatusStrip();
            this.TSSL = new System.Windows.Forms.ToolStripStatusLabel();
            this.GB_DaneOgolne.SuspendLayout();
            this.GB_BTR.SuspendLayout();
            this.GB_Sasiedztwo.SuspendLayout();
            this.GB_Grunt.SuspendLayout();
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
            // GB_DaneOgolne
            // 
            this.GB_DaneOgolne.Controls.Add(this.L_Rodzaj);
            this.GB_DaneOgolne.Controls.Add(this.CB_Rodzaj);
            this.GB_DaneOgolne.Controls.Add(this.L_Nazwa);
            this.GB_DaneOgolne.Controls.Add(this.TB_Nazwa);
            this.GB_DaneOgolne.Controls.Add(this.B_GenerujNazwe);
            this.GB_DaneOgolne.Controls.Add(this.L_WspU);
            this.GB_DaneOgolne.Controls.Add(this.TB_WspU);
            this.GB_DaneOgolne.Controls.Add(this.L_WspU_J);
            this.GB_DaneOgolne.Controls.Add(this.B_WspU_KALK);
            this.GB_DaneOgolne.Controls.Add(this.L_WymiarA);
            this.GB_DaneOgolne.Controls.Add(this.TB_WymiarA);
            this.GB_DaneOgolne.Controls.Add(this.L_WymiarA_J);
            this.GB_DaneOgolne.Controls.Add(this.L_WymiarB);
            this.GB_DaneOgolne.Controls.Add(this.TB_WymiarB);
            this.GB_DaneOgolne.Controls.Add(this.L_WymiarB_J);
            this.GB_DaneOgolne.Controls.Add(this.L_Powierzchnia);
            this.GB_DaneOgolne.Controls.Add(this.TB_Powierzchnia);
            this.GB_DaneOgolne.Controls.Add(this.L_Powierzchnia_J);
            this.GB_DaneOgolne.Controls.Add(this.B_Powierzchnia_KALK);
            this.GB_DaneOgolne.Controls.Add(this.L_Orientacja);
            this.GB_DaneOgolne.Controls.Add(this.CB_Orientacja);
            this.GB_DaneOgolne.Controls.Add(this.CHB_DachPlaski);
            this.GB_DaneOgolne.Location = new System.Drawing.Point(6, 6);
            this.GB_DaneOgolne.Name = "GB_DaneOgolne";
            this.GB_DaneOgolne.Size = new System.Drawing.Size(440, 256);
            this.GB_DaneOgolne.TabIndex = 0;
            this.GB_DaneOgolne.Text = "Dane przegrody";
            // 
            // L_Rodzaj
            // 
            this.L_Rodzaj.Location = new System.Drawing.Point(6, 22);
            this.L_Rodzaj.Name = "L_Rodzaj";
            this.L_Rodzaj.Size = new System.Drawing.Size(109, 13);
            this.L_Rodzaj.TabIndex = 1;
            this.L_Rodzaj.Text = "Rodzaj przegrody:";
            this.L_Rodzaj.AutoSize = true;
            // 
            // CB_Rodzaj
            // 
            this.CB_Rodzaj.Location = new System.Drawing.Point(126, 19);
            this.CB_Rodzaj.Name = "CB_Rodzaj";
            this.CB_Rodzaj.Size = new System.Drawing.Size(300, 21);
            this.CB_Rodzaj.TabIndex = 2;
            this.CB_Rodzaj.Items.AddRange(new object[] {"ściana zewnętrzna", "ściana wewnętrzna", "ściana w gruncie", "podłoga na gruncie", "podłoga wyniesiona", "dach", "stropodach", "strop przy przepływie ciepła z dołu do góry", "strop nad przejazdem", "strop przy przepływie ciepła z góry do dołu"});
            this.CB_Rodzaj.FormattingEnabled = true;
            this.CB_Rodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // L_Nazwa
            // 
            this.L_Nazwa.Location = new System.Drawing.Point(6, 49);
            this.L_Nazwa.Name = "L_Nazwa";
            this.L_Nazwa.Size = new System.Drawing.Size(41, 13);
            this.L_Nazwa.TabIndex = 3;
            this.L_Nazwa.Text = "Nazwa:";
            this.L_Nazwa.AutoSize = true;
            // 
            // TB_Nazwa
            // 
            this.TB_Nazwa.Location = new System.Drawing.Point(126, 46);
            this.TB_Nazwa.Name = "TB_Nazwa";
            this.TB_Nazwa.Size = new System.Drawing.Size(250, 20);
            this.TB_Nazwa.TabIndex = 4;
            // 
            // B_GenerujNazwe
            // 
            this.B_GenerujNazwe.Location = new System.Drawing.Point(6, 72);
            this.B_GenerujNazwe.Name = "B_GenerujNazwe";
            this.B_GenerujNazwe.Size = new System.Drawing.Size(110, 23);
            this.B_GenerujNazwe.TabIndex = 5;
            this.B_GenerujNazwe.Text = "Generuj nazwę";
            this.B_GenerujNazwe.UseVisualStyleBackColor = true;
            // 
            // L_WspU
            // 
            this.L_WspU.Location = new System.Drawing.Point(6, 104);
            this.L_WspU.Name = "L_WspU";
            this.L_WspU.Size = new System.Drawing.Size(97, 13);
            this.L_WspU.TabIndex = 6;
            this.L_WspU.Text = "Współczynnik U:";
            this.L_WspU.AutoSize = true;
            // 
            // TB_WspU
            // 
            this.TB_WspU.Location = new System.Drawing.Point(126, 101);
            this.TB_WspU.Name = "TB_WspU";
            this.TB_WspU.Size = new System.Drawing.Size(100, 20);
            this.TB_WspU.TabIndex = 7;
            this.TB_WspU.ReadOnly = true;
            // 
            // L_WspU_J
            // 
            this.L_WspU_J.Location = new System.Drawing.Point(232, 104);
            this.L_WspU_J.Name = "L_WspU_J";
            this.L_WspU_J.Size = new System.Drawing.Size(47, 13);
            this.L_WspU_J.TabIndex = 8;
            this.L_WspU_J.Text = "W/(m²K)";
            this.L_WspU_J.AutoSize = true;
            // 
            // B_WspU_KALK
            // 
            this.B_WspU_KALK.Location = new System.Drawing.Point(285, 101);
            this.B_WspU_KALK.Name = "B_WspU_KALK";
            this.B_WspU_KALK.Size = new System.Drawing.Size(23, 23);
            this.B_WspU_KALK.TabIndex = 9;
            this.B_WspU_KALK.Text = "...";
            this.B_WspU_KALK.UseVisualStyleBackColor = true;
            // 
            // L_WymiarA
            // 
            this.L_WymiarA.Location = new System.Drawing.Point(6, 133);
            this.L_WymiarA.Name = "L_WymiarA";
            this.L_WymiarA.Size = new System.Drawing.Size(59, 13);
            this.L_WymiarA.TabIndex = 10;
            this.L_WymiarA.Text = "Wymiar a:";
            this.L_WymiarA.AutoSize = true;
            // 
            // TB_WymiarA
            // 
            this.TB_WymiarA.Location = new System.Drawing.Point(126, 130);
            this.TB_WymiarA.Name = "TB_WymiarA";
            this.TB_WymiarA.Size = new System.Drawing.Size(100, 20);
            this.TB_WymiarA.TabIndex = 11;
            // 
            // L_WymiarA_J
            // 
            this.L_WymiarA_J.Location = new System.Drawing.Point(232, 133);
            this.L_WymiarA_J.Name = "L_WymiarA_J";
            this.L_WymiarA_J.Size = new System.Drawing.Size(10, 13);
            this.L_WymiarA_J.TabIndex = 12;
            this.L_WymiarA_J.Text = "m";
            this.L_WymiarA_J.AutoSize = true;
            // 
            // L_WymiarB
            // 
            this.L_WymiarB.Location = new System.Drawing.Point(6, 159);
            this.L_WymiarB.Name = "L_WymiarB";
            this.L_WymiarB.Size = new System.Drawing.Size(59, 13);
            this.L_WymiarB.TabIndex = 13;
            this.L_WymiarB.Text = "Wymiar b:";
            this.L_WymiarB.AutoSize = true;
            // 
            // TB_WymiarB
            // 
            this.TB_WymiarB.Location = new System.Drawing.Point(126, 156);
            this.TB_WymiarB.Name = "TB_WymiarB";
            this.TB_WymiarB.Size = new System.Drawing.Size(100, 20);
            this.TB_WymiarB.TabIndex = 14;
            // 
            // L_WymiarB_J
            // 
            this.L_WymiarB_J.Location = new System.Drawing.Point(232, 159);
            this.L_WymiarB_J.Name = "L_WymiarB_J";
            this.L_WymiarB_J.Size = new System.Drawing.Size(10, 13);
            this.L_WymiarB_J.TabIndex = 15;
            this.L_WymiarB_J.Text = "m";
            this.L_WymiarB_J.AutoSize = true;
            // 
            // L_Powierzchnia
            // 
            this.L_Powierzchnia.Location = new System.Drawing.Point(6, 185);
            this.L_Powierzchnia.Name = "L_Powierzchnia";
            this.L_Powierzchnia.Size = new System.Drawing.Size(84, 13);
            this.L_Powierzchnia.TabIndex = 16;
            this.L_Powierzchnia.Text = "Powierzchnia:";
            this.L_Powierzchnia.AutoSize = true;
            // 
            // TB_Powierzchnia
            // 
            this.TB_Powierzchnia.Location = new System.Drawing.Point(126, 182);
            this.TB_Powierzchnia.Name = "TB_Powierzchnia";
            this.TB_Powierzchnia.Size = new System.Drawing.Size(100, 20);
            this.TB_Powierzchnia.TabIndex = 17;
            // 
            // L_Powierzchnia_J
            // 
            this.L_Powierzchnia_J.Location = new System.Drawing.Point(232, 185);
            this.L_Powierzchnia_J.Name = "L_Powierzchnia_J";
            this.L_Powierzchnia_J.Size = new System.Drawing.Size(16, 13);
            this.L_Powierzchnia_J.TabIndex = 18;
            this.L_Powierzchnia_J.Text = "m²";
            this.L_Powierzchnia_J.AutoSize = true;
            // 
            // B_Powierzchnia_KALK
            // 
            this.B_Powierzchnia_KALK.Location = new System.Drawing.Point(254, 182);
            this.B_Powierzchnia_KALK.Name = "B_Powierzchnia_KALK";
            this.B_Powierzchnia_KALK.Size = new System.Drawing.Size(23, 23);
            this.B_Powierzchnia_KALK.TabIndex = 19;
            this.B_Powierzchnia_KALK.Text = "...";
            this.B_Powierzchnia_KALK.UseVisualStyleBackColor = true;
            // 
            // L_Orientacja
            // 
            this.L_Orientacja.Location = new System.Drawing.Point(6, 214);
            this.L_Orientacja.Name = "L_Orientacja";
            this.L_Orientacja.Size = new System.Drawing.Size(72, 13);
            this.L_Orientacja.TabIndex = 20;
            this.L_Orientacja.Text = "Orientacja:";
            this.L_Orientacja.AutoSize = true;
            // 
            // CB_Orientacja
            // 
            this.CB_Orientacja.Location = new System.Drawing.Point(126, 211);
            this.CB_Orientacja.Name = "CB_Orientacja";
            this.CB_Orientacja.Size = new System.Drawing.Size(80, 21);
            this.CB_Orientacja.TabIndex = 21;
            this.CB_Orientacja.Items.AddRange(new object[] {"N", "N-E", "E", "S-E", "S", "S-W", "W", "N-W"});
            this.CB_Orientacja.FormattingEnabled = true;
            // 
            // CHB_DachPlaski
            // 
            this.CHB_DachPlaski.Location = new System.Drawing.Point(212, 211);
            this.CHB_DachPlaski.Name = "CHB_DachPlaski";
            this.CHB_DachPlaski.Size = new System.Drawing.Size(92, 17);
            this.CHB_DachPlaski.TabIndex = 22;
            this.CHB_DachPlaski.Text = "dach płaski";
            this.CHB_DachPlaski.AutoSize = true;
            this.CHB_DachPlaski.UseVisualStyleBackColor = true;
            // 
            // GB_BTR
            // 
            this.GB_BTR.Controls.Add(this.L_WspRedukcyjny);
            this.GB_BTR.Controls.Add(this.NUD_WspRedukcyjny);
            this.GB_BTR.Controls.Add(this.B_WspRedukcyjny);
            this.GB_BTR.Controls.Add(this.B_ZyskiZprzyleglejStrefy);
            this.GB_BTR.Controls.Add(this.CHB_BTRobliczeniowy);
            this.GB_BTR.Controls.Add(this.L_BTRnazwaLokalu);
            this.GB_BTR.Controls.Add(this.TB_BTRnazwaLokalu);
            this.GB_BTR.Controls.Add(this.L_BTRnazwaPomieszczenia);
            this.GB_BTR.Controls.Add(this.TB_BTRnazwaPomieszczenia);
            this.GB_BTR.Controls.Add(this.B_BTRwskazSasiedniePomieszczenie);
            this.GB_BTR.Location = new System.Drawing.Point(452, 6);
            this.GB_BTR.Name = "GB_BTR";
            this.GB_BTR.Size = new System.Drawing.Size(440, 138);
            this.GB_BTR.TabIndex = 23;
            this.GB_BTR.Text = "Współczynnik redukcyjny btr";
            // 
            // L_WspRedukcyjny
            // 
            this.L_WspRedukcyjny.Location = new System.Drawing.Point(6, 22);
            this.L_WspRedukcyjny.Name = "L_WspRedukcyjny";
            this.L_WspRedukcyjny.Size = new System.Drawing.Size(109, 13);
            this.L_WspRedukcyjny.TabIndex = 24;
            this.L_WspRedukcyjny.Text = "Współczynnik btr:";
            this.L_WspRedukcyjny.AutoSize = true;
            // 
            // NUD_WspRedukcyjny
            // 
            this.NUD_WspRedukcyjny.Location = new System.Drawing.Point(126, 19);
            this.NUD_WspRedukcyjny.Name = "NUD_WspRedukcyjny";
            this.NUD_WspRedukcyjny.Size = new System.Drawing.Size(70, 20);
            this.NUD_WspRedukcyjny.TabIndex = 25;
            this.NUD_WspRedukcyjny.DecimalPlaces = 2;
            this.NUD_WspRedukcyjny.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_WspRedukcyjny.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_WspRedukcyjny.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // B_WspRedukcyjny
            // 
            this.B_WspRedukcyjny.Location = new System.Drawing.Point(202, 19);
            this.B_WspRedukcyjny.Name = "B_WspRedukcyjny";
            this.B_WspRedukcyjny.Size = new System.Drawing.Size(23, 23);
            this.B_WspRedukcyjny.TabIndex = 26;
            this.B_WspRedukcyjny.Text = "?";
            this.B_WspRedukcyjny.UseVisualStyleBackColor = true;
            // 
            // B_ZyskiZprzyleglejStrefy
            // 
            this.B_ZyskiZprzyleglejStrefy.Location = new System.Drawing.Point(231, 19);
            this.B_ZyskiZprzyleglejStrefy.Name = "B_ZyskiZprzyleglejStrefy";
            this.B_ZyskiZprzyleglejStrefy.Size = new System.Drawing.Size(180, 23);
            this.B_ZyskiZprzyleglejStrefy.TabIndex = 27;
            this.B_ZyskiZprzyleglejStrefy.Text = "Zyski w przyległej strefie...";
            this.B_ZyskiZprzyleglejStrefy.UseVisualStyleBackColor = true;
            // 
            // CHB_BTRobliczeniowy
            // 
            this.CHB_BTRobliczeniowy.Location = new System.Drawing.Point(6, 48);
            this.CHB_BTRobliczeniowy.Name = "CHB_BTRobliczeniowy";
            this.CHB_BTRobliczeniowy.Size = new System.Drawing.Size(309, 17);
            this.CHB_BTRobliczeniowy.TabIndex = 28;
            this.CHB_BTRobliczeniowy.Text = "btr obliczeniowy (z sąsiedniego pomieszczenia)";
            this.CHB_BTRobliczeniowy.AutoSize = true;
            this.CHB_BTRobliczeniowy.UseVisualStyleBackColor = true;
            // 
            // L_BTRnazwaLokalu
            // 
            this.L_BTRnazwaLokalu.Location = new System.Drawing.Point(6, 74);
            this.L_BTRnazwaLokalu.Name = "L_BTRnazwaLokalu";
            this.L_BTRnazwaLokalu.Size = new System.Drawing.Size(41, 13);
            this.L_BTRnazwaLokalu.TabIndex = 29;
            this.L_BTRnazwaLokalu.Text = "Lokal:";
            this.L_BTRnazwaLokalu.AutoSize = true;
            // 
            // TB_BTRnazwaLokalu
            // 
            this.TB_BTRnazwaLokalu.Location = new System.Drawing.Point(126, 71);
            this.TB_BTRnazwaLokalu.Name = "TB_BTRnazwaLokalu";
            this.TB_BTRnazwaLokalu.Size = new System.Drawing.Size(180, 20);
            this.TB_BTRnazwaLokalu.TabIndex = 30;
            // 
            // L_BTRnazwaPomieszczenia
            // 
            this.L_BTRnazwaPomieszczenia.Location = new System.Drawing.Point(6, 100);
            this.L_BTRnazwaPomieszczenia.Name = "L_BTRnazwaPomieszczenia";
            this.L_BTRnazwaPomieszczenia.Size = new System.Drawing.Size(90, 13);
            this.L_BTRnazwaPomieszczenia.TabIndex = 31;
            this.L_BTRnazwaPomieszczenia.Text = "Pomieszczenie:";
            this.L_BTRnazwaPomieszczenia.AutoSize = true;
            // 
            // TB_BTRnazwaPomieszczenia
            // 
            this.TB_BTRnazwaPomieszczenia.Location = new System.Drawing.Point(126, 97);
            this.TB_BTRnazwaPomieszczenia.Name = "TB_BTRnazwaPomieszczenia";
            this.TB_BTRnazwaPomieszczenia.Size = new System.Drawing.Size(180, 20);
            this.TB_BTRnazwaPomieszczenia.TabIndex = 32;
            // 
            // B_BTRwskazSasiedniePomieszczenie
            // 
            this.B_BTRwskazSasiedniePomieszczenie.Location = new System.Drawing.Point(312, 97);
            this.B_BTRwskazSasiedniePomieszczenie.Name = "B_BTRwskazSasiedniePomieszczenie";
            this.B_BTRwskazSasiedniePomieszczenie.Size = new System.Drawing.Size(75, 23);
            this.B_BTRwskazSasiedniePomieszczenie.TabIndex = 33;
            this.B_BTRwskazSasiedniePomieszczenie.Text = "Wskaż...";
            this.B_BTRwskazSasiedniePomieszczenie.UseVisualStyleBackColor = true;
            // 
            // GB_Sasiedztwo
            // 
            this.GB_Sasiedztwo.Controls.Add(this.RB_PomieszczenieTegoSamegoLokalu);
            this.GB_Sasiedztwo.Controls.Add(this.RB_PomieszczenieTegoSamegoLokaluOinnejTemp);
            this.GB_Sasiedztwo.Controls.Add(this.TB_NazwaPomieszczniaOinnejTemp);
            this.GB_Sasiedztwo.Controls.Add(this.B_NazwaPomieszczniaOinnejTemp);
            this.GB_Sasiedztwo.Controls.Add(this.RB_PrzestrzenNieogrzewana);
            this.GB_Sasiedztwo.Controls.Add(this.RB_PomieszczenieOgrzewaneInnegoLokalu);
            this.GB_Sasiedztwo.Controls.Add(this.RB_PomieszczenieOgrzewaneInnegoBudynku);
            this.GB_Sasiedztwo.Controls.Add(this.L_NazwaLokalu);
            this.GB_Sasiedztwo.Controls.Add(this.TB_NazwaLokalu);
            this.GB_Sasiedztwo.Controls.Add(this.L_NazwaPomieszczenia);
            this.GB_Sasiedztwo.Controls.Add(this.TB_NazwaPomieszczenia);
            this.GB_Sasiedztwo.Controls.Add(this.B_WskazSasiedniePomieszczenie);
            this.GB_Sasiedztwo.Controls.Add(this.L_TemperaturaWewnetrzna);
            this.GB_Sasiedztwo.Controls.Add(this.TB_TemperaturaWewnetrzna);
            this.GB_Sasiedztwo.Controls.Add(this.L_TemperaturaWewnetrzna_J);
            this.GB_Sasiedztwo.Controls.Add(this.B_TemperaturaWewnetrzna);
            this.GB_Sasiedztwo.Controls.Add(this.L_TemperaturaWewnetrznaChlodzenie);
            this.GB_Sasiedztwo.Controls.Add(this.TB_TemperaturaWewnetrznaChlodzenie);
            this.GB_Sasiedztwo.Controls.Add(this.L_TemperaturaWewnetrznaChlodzenie_J);
            this.GB_Sasiedztwo.Location = new System.Drawing.Point(6, 268);
            this.GB_Sasiedztwo.Name = "GB_Sasiedztwo";
            this.GB_Sasiedztwo.Size = new System.Drawing.Size(440, 285);
            this.GB_Sasiedztwo.TabIndex = 34;
            this.GB_Sasiedztwo.Text = "Sąsiedztwo przegrody";
            // 
            // RB_PomieszczenieTegoSamegoLokalu
            // 
            this.RB_PomieszczenieTegoSamegoLokalu.Location = new System.Drawing.Point(6, 19);
            this.RB_PomieszczenieTegoSamegoLokalu.Name = "RB_PomieszczenieTegoSamegoLokalu";
            this.RB_PomieszczenieTegoSamegoLokalu.Size = new System.Drawing.Size(222, 17);
            this.RB_PomieszczenieTegoSamegoLokalu.TabIndex = 35;
            this.RB_PomieszczenieTegoSamegoLokalu.Text = "pomieszczenie tego samego lokalu";
            this.RB_PomieszczenieTegoSamegoLokalu.AutoSize = true;
            this.RB_PomieszczenieTegoSamegoLokalu.UseVisualStyleBackColor = true;
            // 
            // RB_PomieszczenieTegoSamegoLokaluOinnejTemp
            // 
            this.RB_PomieszczenieTegoSamegoLokaluOinnejTemp.Location = new System.Drawing.Point(6, 42);
            this.RB_PomieszczenieTegoSamegoLokaluOinnejTemp.Name = "RB_PomieszczenieTegoSamegoLokaluOinnejTemp";
            this.RB_PomieszczenieTegoSamegoLokaluOinnejTemp.Size = new System.Drawing.Size(358, 17);
            this.RB_PomieszczenieTegoSamegoLokaluOinnejTemp.TabIndex = 36;
            this.RB_PomieszczenieTegoSamegoLokaluOinnejTemp.Text = "pomieszczenie tego samego lokalu o innej temperaturze:";
            this.RB_PomieszczenieTegoSamegoLokaluOinnejTemp.AutoSize = true;
            this.RB_PomieszczenieTegoSamegoLokaluOinnejTemp.UseVisualStyleBackColor = true;
            // 
            // TB_NazwaPomieszczniaOinnejTemp
            // 
            this.TB_NazwaPomieszczniaOinnejTemp.Location = new System.Drawing.Point(6, 65);
            this.TB_NazwaPomieszczniaOinnejTemp.Name = "TB_NazwaPomieszczniaOinnejTemp";
            this.TB_NazwaPomieszczniaOinnejTemp.Size = new System.Drawing.Size(180, 20);
            this.TB_NazwaPomieszczniaOinnejTemp.TabIndex = 37;
            // 
            // B_NazwaPomieszczniaOinnejTemp
            // 
            this.B_NazwaPomieszczniaOinnejTemp.Location = new System.Drawing.Point(192, 65);
            this.B_NazwaPomieszczniaOinnejTemp.Name = "B_NazwaPomieszczniaOinnejTemp";
            this.B_NazwaPomieszczniaOinnejTemp.Size = new System.Drawing.Size(23, 23);
            this.B_NazwaPomieszczniaOinnejTemp.TabIndex = 38;
            this.B_NazwaPomieszczniaOinnejTemp.Text = "...";
            this.B_NazwaPomieszczniaOinnejTemp.UseVisualStyleBackColor = true;
            // 
            // RB_PrzestrzenNieogrzewana
            // 
            this.RB_PrzestrzenNieogrzewana.Location = new System.Drawing.Point(6, 94);
            this.RB_PrzestrzenNieogrzewana.Name = "RB_PrzestrzenNieogrzewana";
            this.RB_PrzestrzenNieogrzewana.Size = new System.Drawing.Size(166, 17);
            this.RB_PrzestrzenNieogrzewana.TabIndex = 39;
            this.RB_PrzestrzenNieogrzewana.Text = "przestrzeń nieogrzewana";
            this.RB_PrzestrzenNieogrzewana.AutoSize = true;
            this.RB_PrzestrzenNieogrzewana.UseVisualStyleBackColor = true;
            // 
            // RB_PomieszczenieOgrzewaneInnegoLokalu
            // 
            this.RB_PomieszczenieOgrzewaneInnegoLokalu.Location = new System.Drawing.Point(6, 117);
            this.RB_PomieszczenieOgrzewaneInnegoLokalu.Name = "RB_PomieszczenieOgrzewaneInnegoLokalu";
            this.RB_PomieszczenieOgrzewaneInnegoLokalu.Size = new System.Drawing.Size(253, 17);
            this.RB_PomieszczenieOgrzewaneInnegoLokalu.TabIndex = 40;
            this.RB_PomieszczenieOgrzewaneInnegoLokalu.Text = "pomieszczenie ogrzewane innego lokalu";
            this.RB_PomieszczenieOgrzewaneInnegoLokalu.AutoSize = true;
            this.RB_PomieszczenieOgrzewaneInnegoLokalu.UseVisualStyleBackColor = true;
            // 
            // RB_PomieszczenieOgrzewaneInnegoBudynku
            // 
            this.RB_PomieszczenieOgrzewaneInnegoBudynku.Location = new System.Drawing.Point(6, 140);
            this.RB_PomieszczenieOgrzewaneInnegoBudynku.Name = "RB_PomieszczenieOgrzewaneInnegoBudynku";
            this.RB_PomieszczenieOgrzewaneInnegoBudynku.Size = new System.Drawing.Size(259, 17);
            this.RB_PomieszczenieOgrzewaneInnegoBudynku.TabIndex = 41;
            this.RB_PomieszczenieOgrzewaneInnegoBudynku.Text = "pomieszczenie ogrzewane innego budynku";
            this.RB_PomieszczenieOgrzewaneInnegoBudynku.AutoSize = true;
            this.RB_PomieszczenieOgrzewaneInnegoBudynku.UseVisualStyleBackColor = true;
            // 
            // L_NazwaLokalu
            // 
            this.L_NazwaLokalu.Location = new System.Drawing.Point(6, 166);
            this.L_NazwaLokalu.Name = "L_NazwaLokalu";
            this.L_NazwaLokalu.Size = new System.Drawing.Size(159, 13);
            this.L_NazwaLokalu.TabIndex = 42;
            this.L_NazwaLokalu.Text = "Nazwa sąsiedniego lokalu:";
            this.L_NazwaLokalu.AutoSize = true;
            // 
            // TB_NazwaLokalu
            // 
            this.TB_NazwaLokalu.Location = new System.Drawing.Point(196, 163);
            this.TB_NazwaLokalu.Name = "TB_NazwaLokalu";
            this.TB_NazwaLokalu.Size = new System.Drawing.Size(200, 20);
            this.TB_NazwaLokalu.TabIndex = 43;
            // 
            // L_NazwaPomieszczenia
            // 
            this.L_NazwaPomieszczenia.Location = new System.Drawing.Point(6, 192);
            this.L_NazwaPomieszczenia.Name = "L_NazwaPomieszczenia";
            this.L_NazwaPomieszczenia.Size = new System.Drawing.Size(152, 13);
            this.L_NazwaPomieszczenia.TabIndex = 44;
            this.L_NazwaPomieszczenia.Text = "Sąsiednie pomieszczenie:";
            this.L_NazwaPomieszczenia.AutoSize = true;
            // 
            // TB_NazwaPomieszczenia
            // 
            this.TB_NazwaPomieszczenia.Location = new System.Drawing.Point(196, 189);
            this.TB_NazwaPomieszczenia.Name = "TB_NazwaPomieszczenia";
            this.TB_NazwaPomieszczenia.Size = new System.Drawing.Size(150, 20);
            this.TB_NazwaPomieszczenia.TabIndex = 45;
            // 
            // B_WskazSasiedniePomieszczenie
            // 
            this.B_WskazSasiedniePomieszczenie.Location = new System.Drawing.Point(352, 189);
            this.B_WskazSasiedniePomieszczenie.Name = "B_WskazSasiedniePomieszczenie";
            this.B_WskazSasiedniePomieszczenie.Size = new System.Drawing.Size(75, 23);
            this.B_WskazSasiedniePomieszczenie.TabIndex = 46;
            this.B_WskazSasiedniePomieszczenie.Text = "Wskaż...";
            this.B_WskazSasiedniePomieszczenie.UseVisualStyleBackColor = true;
            // 
            // L_TemperaturaWewnetrzna
            // 
            this.L_TemperaturaWewnetrzna.Location = new System.Drawing.Point(6, 221);
            this.L_TemperaturaWewnetrzna.Name = "L_TemperaturaWewnetrzna";
            this.L_TemperaturaWewnetrzna.Size = new System.Drawing.Size(190, 13);
            this.L_TemperaturaWewnetrzna.TabIndex = 47;
            this.L_TemperaturaWewnetrzna.Text = "Temperatura obok (ogrzewanie):";
            this.L_TemperaturaWewnetrzna.AutoSize = true;
            // 
            // TB_TemperaturaWewnetrzna
            // 
            this.TB_TemperaturaWewnetrzna.Location = new System.Drawing.Point(202, 218);
            this.TB_TemperaturaWewnetrzna.Name = "TB_TemperaturaWewnetrzna";
            this.TB_TemperaturaWewnetrzna.Size = new System.Drawing.Size(60, 20);
            this.TB_TemperaturaWewnetrzna.TabIndex = 48;
            // 
            // L_TemperaturaWewnetrzna_J
            // 
            this.L_TemperaturaWewnetrzna_J.Location = new System.Drawing.Point(268, 221);
            this.L_TemperaturaWewnetrzna_J.Name = "L_TemperaturaWewnetrzna_J";
            this.L_TemperaturaWewnetrzna_J.Size = new System.Drawing.Size(16, 13);
            this.L_TemperaturaWewnetrzna_J.TabIndex = 49;
            this.L_TemperaturaWewnetrzna_J.Text = "°C";
            this.L_TemperaturaWewnetrzna_J.AutoSize = true;
            // 
            // B_TemperaturaWewnetrzna
            // 
            this.B_TemperaturaWewnetrzna.Location = new System.Drawing.Point(290, 218);
            this.B_TemperaturaWewnetrzna.Name = "B_TemperaturaWewnetrzna";
            this.B_TemperaturaWewnetrzna.Size = new System.Drawing.Size(23, 23);
            this.B_TemperaturaWewnetrzna.TabIndex = 50;
            this.B_TemperaturaWewnetrzna.Text = "?";
            this.B_TemperaturaWewnetrzna.UseVisualStyleBackColor = true;
            // 
            // L_TemperaturaWewnetrznaChlodzenie
            // 
            this.L_TemperaturaWewnetrznaChlodzenie.Location = new System.Drawing.Point(6, 250);
            this.L_TemperaturaWewnetrznaChlodzenie.Name = "L_TemperaturaWewnetrznaChlodzenie";
            this.L_TemperaturaWewnetrznaChlodzenie.Size = new System.Drawing.Size(190, 13);
            this.L_TemperaturaWewnetrznaChlodzenie.TabIndex = 51;
            this.L_TemperaturaWewnetrznaChlodzenie.Text = "Temperatura obok (chłodzenie):";
            this.L_TemperaturaWewnetrznaChlodzenie.AutoSize = true;
            // 
            // TB_TemperaturaWewnetrznaChlodzenie
            // 
            this.TB_TemperaturaWewnetrznaChlodzenie.Location = new System.Drawing.Point(202, 247);
            this.TB_TemperaturaWewnetrznaChlodzenie.Name = "TB_TemperaturaWewnetrznaChlodzenie";
            this.TB_TemperaturaWewnetrznaChlodzenie.Size = new System.Drawing.Size(60, 20);
            this.TB_TemperaturaWewnetrznaChlodzenie.TabIndex = 52;
            // 
            // L_TemperaturaWewnetrznaChlodzenie_J
            // 
            this.L_TemperaturaWewnetrznaChlodzenie_J.Location = new System.Drawing.Point(268, 250);
            this.L_TemperaturaWewnetrznaChlodzenie_J.Name = "L_TemperaturaWewnetrznaChlodzenie_J";
            this.L_TemperaturaWewnetrznaChlodzenie_J.Size = new System.Drawing.Size(16, 13);
            this.L_TemperaturaWewnetrznaChlodzenie_J.TabIndex = 53;
            this.L_TemperaturaWewnetrznaChlodzenie_J.Text = "°C";
            this.L_TemperaturaWewnetrznaChlodzenie_J.AutoSize = true;
            // 
            // GB_Grunt
            // 
            this.GB_Grunt.Controls.Add(this.L_RodzajGruntu);
            this.GB_Grunt.Controls.Add(this.CB_RodzajGruntu);
            this.GB_Grunt.Controls.Add(this.L_PowierzchniaPodlogi);
            this.GB_Grunt.Controls.Add(this.TB_PowierzchniaPodlogi);
            this.GB_Grunt.Controls.Add(this.L_PowierzchniaPodlogi_J);
            this.GB_Grunt.Controls.Add(this.B_PowierzchniaPodlogi_KALK);
            this.GB_Grunt.Controls.Add(this.L_DlugoscScianZewnetrznych);
            this.GB_Grunt.Controls.Add(this.TB_DlugoscScianZewnetrznych);
            this.GB_Grunt.Controls.Add(this.L_DlugoscScianZewnetrznych_J);
            this.GB_Grunt.Controls.Add(this.L_DlugoscScianWewnetrznych);
            this.GB_Grunt.Controls.Add(this.TB_DlugoscScianWewnetrznych);
            this.GB_Grunt.Controls.Add(this.L_DlugoscScianWewnetrznych_J);
            this.GB_Grunt.Controls.Add(this.L_Zaglebienie);
            this.GB_Grunt.Controls.Add(this.TB_Zaglebienie);
            this.GB_Grunt.Controls.Add(this.L_Zaglebienie_J);
            this.GB_Grunt.Controls.Add(this.CHB_WczesciPodpiwniczonej);
            this.GB_Grunt.Controls.Add(this.CHB_OdlegloscMiedzyWoda);
            this.GB_Grunt.Controls.Add(this.L_SkorelowanaSciana);
            this.GB_Grunt.Controls.Add(this.CB_SkorelowanaSciana);
            this.GB_Grunt.Controls.Add(this.L_WysokoscWarstwyKrawedziowej);
            this.GB_Grunt.Controls.Add(this.TB_WysokoscWarstwyKrawedziowej);
            this.GB_Grunt.Controls.Add(this.L_WysokoscWarstwyKrawedziowej_J);
            this.GB_Grunt.Controls.Add(this.L_SzerokoscWarstwyKrawedziowej);
            this.GB_Grunt.Controls.Add(this.TB_SzerokoscWarstwyKrawedziowej);
            this.GB_Grunt.Controls.Add(this.L_SzerokoscWarstwyKrawedziowej_J);
            this.GB_Grunt.Controls.Add(this.LV_Warstwy);
            this.GB_Grunt.Controls.Add(this.B_DodajWarstwe);
            this.GB_Grunt.Controls.Add(this.B_UsunWarstwe);
            this.GB_Grunt.Location = new System.Drawing.Point(452, 268);
            this.GB_Grunt.Name = "GB_Grunt";
            this.GB_Grunt.Size = new System.Drawing.Size(440, 395);
            this.GB_Grunt.TabIndex = 54;
            this.GB_Grunt.Text = "Przegroda w kontakcie z gruntem";
            // 
            // L_RodzajGruntu
            // 
            this.L_RodzajGruntu.Location = new System.Drawing.Point(6, 22);
            this.L_RodzajGruntu.Name = "L_RodzajGruntu";
            this.L_RodzajGruntu.Size = new System.Drawing.Size(90, 13);
            this.L_RodzajGruntu.TabIndex = 55;
            this.L_RodzajGruntu.Text = "Rodzaj gruntu:";
            this.L_RodzajGruntu.AutoSize = true;
            // 
            // CB_RodzajGruntu
            // 
            this.CB_RodzajGruntu.Location = new System.Drawing.Point(196, 19);
            this.CB_RodzajGruntu.Name = "CB_RodzajGruntu";
            this.CB_RodzajGruntu.Size = new System.Drawing.Size(200, 21);
            this.CB_RodzajGruntu.TabIndex = 56;
            this.CB_RodzajGruntu.Items.AddRange(new object[] {"żwir i piasek", "glina i ił", "skała jednorodna"});
            this.CB_RodzajGruntu.FormattingEnabled = true;
            this.CB_RodzajGruntu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // L_PowierzchniaPodlogi
            // 
            this.L_PowierzchniaPodlogi.Location = new System.Drawing.Point(6, 49);
            this.L_PowierzchniaPodlogi.Name = "L_PowierzchniaPodlogi";
            this.L_PowierzchniaPodlogi.Size = new System.Drawing.Size(190, 13);
            this.L_PowierzchniaPodlogi.TabIndex = 57;
            this.L_PowierzchniaPodlogi.Text = "Powierzchnia płyty podłogowej:";
            this.L_PowierzchniaPodlogi.AutoSize = true;
            // 
            // TB_PowierzchniaPodlogi
            // 
            this.TB_PowierzchniaPodlogi.Location = new System.Drawing.Point(202, 46);
            this.TB_PowierzchniaPodlogi.Name = "TB_PowierzchniaPodlogi";
            this.TB_PowierzchniaPodlogi.Size = new System.Drawing.Size(100, 20);
            this.TB_PowierzchniaPodlogi.TabIndex = 58;
            // 
            // L_PowierzchniaPodlogi_J
            // 
            this.L_PowierzchniaPodlogi_J.Location = new System.Drawing.Point(308, 49);
            this.L_PowierzchniaPodlogi_J.Name = "L_PowierzchniaPodlogi_J";
            this.L_PowierzchniaPodlogi_J.Size = new System.Drawing.Size(16, 13);
            this.L_PowierzchniaPodlogi_J.TabIndex = 59;
            this.L_PowierzchniaPodlogi_J.Text = "m²";
            this.L_PowierzchniaPodlogi_J.AutoSize = true;
            // 
            // B_PowierzchniaPodlogi_KALK
            // 
            this.B_PowierzchniaPodlogi_KALK.Location = new System.Drawing.Point(330, 46);
            this.B_PowierzchniaPodlogi_KALK.Name = "B_PowierzchniaPodlogi_KALK";
            this.B_PowierzchniaPodlogi_KALK.Size = new System.Drawing.Size(23, 23);
            this.B_PowierzchniaPodlogi_KALK.TabIndex = 60;
            this.B_PowierzchniaPodlogi_KALK.Text = "...";
            this.B_PowierzchniaPodlogi_KALK.UseVisualStyleBackColor = true;
            // 
            // L_DlugoscScianZewnetrznych
            // 
            this.L_DlugoscScianZewnetrznych.Location = new System.Drawing.Point(6, 78);
            this.L_DlugoscScianZewnetrznych.Name = "L_DlugoscScianZewnetrznych";
            this.L_DlugoscScianZewnetrznych.Size = new System.Drawing.Size(208, 13);
            this.L_DlugoscScianZewnetrznych.TabIndex = 61;
            this.L_DlugoscScianZewnetrznych.Text = "Suma długości ścian zewnętrznych:";
            this.L_DlugoscScianZewnetrznych.AutoSize = true;
            // 
            // TB_DlugoscScianZewnetrznych
            // 
            this.TB_DlugoscScianZewnetrznych.Location = new System.Drawing.Point(220, 75);
            this.TB_DlugoscScianZewnetrznych.Name = "TB_DlugoscScianZewnetrznych";
            this.TB_DlugoscScianZewnetrznych.Size = new System.Drawing.Size(100, 20);
            this.TB_DlugoscScianZewnetrznych.TabIndex = 62;
            // 
            // L_DlugoscScianZewnetrznych_J
            // 
            this.L_DlugoscScianZewnetrznych_J.Location = new System.Drawing.Point(326, 78);
            this.L_DlugoscScianZewnetrznych_J.Name = "L_DlugoscScianZewnetrznych_J";
            this.L_DlugoscScianZewnetrznych_J.Size = new System.Drawing.Size(10, 13);
            this.L_DlugoscScianZewnetrznych_J.TabIndex = 63;
            this.L_DlugoscScianZewnetrznych_J.Text = "m";
            this.L_DlugoscScianZewnetrznych_J.AutoSize = true;
            // 
            // L_DlugoscScianWewnetrznych
            // 
            this.L_DlugoscScianWewnetrznych.Location = new System.Drawing.Point(6, 104);
            this.L_DlugoscScianWewnetrznych.Name = "L_DlugoscScianWewnetrznych";
            this.L_DlugoscScianWewnetrznych.Size = new System.Drawing.Size(171, 13);
            this.L_DlugoscScianWewnetrznych.TabIndex = 64;
            this.L_DlugoscScianWewnetrznych.Text = "Długość ścian wewnętrznych:";
            this.L_DlugoscScianWewnetrznych.AutoSize = true;
            // 
            // TB_DlugoscScianWewnetrznych
            // 
            this.TB_DlugoscScianWewnetrznych.Location = new System.Drawing.Point(196, 101);
            this.TB_DlugoscScianWewnetrznych.Name = "TB_DlugoscScianWewnetrznych";
            this.TB_DlugoscScianWewnetrznych.Size = new System.Drawing.Size(100, 20);
            this.TB_DlugoscScianWewnetrznych.TabIndex = 65;
            // 
            // L_DlugoscScianWewnetrznych_J
            // 
            this.L_DlugoscScianWewnetrznych_J.Location = new System.Drawing.Point(302, 104);
            this.L_DlugoscScianWewnetrznych_J.Name = "L_DlugoscScianWewnetrznych_J";
            this.L_DlugoscScianWewnetrznych_J.Size = new System.Drawing.Size(10, 13);
            this.L_DlugoscScianWewnetrznych_J.TabIndex = 66;
            this.L_DlugoscScianWewnetrznych_J.Text = "m";
            this.L_DlugoscScianWewnetrznych_J.AutoSize = true;
            // 
            // L_Zaglebienie
            // 
            this.L_Zaglebienie.Location = new System.Drawing.Point(6, 130);
            this.L_Zaglebienie.Name = "L_Zaglebienie";
            this.L_Zaglebienie.Size = new System.Drawing.Size(78, 13);
            this.L_Zaglebienie.TabIndex = 67;
            this.L_Zaglebienie.Text = "Zagłębienie:";
            this.L_Zaglebienie.AutoSize = true;
            // 
            // TB_Zaglebienie
            // 
            this.TB_Zaglebienie.Location = new System.Drawing.Point(196, 127);
            this.TB_Zaglebienie.Name = "TB_Zaglebienie";
            this.TB_Zaglebienie.Size = new System.Drawing.Size(100, 20);
            this.TB_Zaglebienie.TabIndex = 68;
            // 
            // L_Zaglebienie_J
            // 
            this.L_Zaglebienie_J.Location = new System.Drawing.Point(302, 130);
            this.L_Zaglebienie_J.Name = "L_Zaglebienie_J";
            this.L_Zaglebienie_J.Size = new System.Drawing.Size(10, 13);
            this.L_Zaglebienie_J.TabIndex = 69;
            this.L_Zaglebienie_J.Text = "m";
            this.L_Zaglebienie_J.AutoSize = true;
            // 
            // CHB_WczesciPodpiwniczonej
            // 
            this.CHB_WczesciPodpiwniczonej.Location = new System.Drawing.Point(6, 153);
            this.CHB_WczesciPodpiwniczonej.Name = "CHB_WczesciPodpiwniczonej";
            this.CHB_WczesciPodpiwniczonej.Size = new System.Drawing.Size(166, 17);
            this.CHB_WczesciPodpiwniczonej.TabIndex = 70;
            this.CHB_WczesciPodpiwniczonej.Text = "w części podpiwniczonej";
            this.CHB_WczesciPodpiwniczonej.AutoSize = true;
            this.CHB_WczesciPodpiwniczonej.UseVisualStyleBackColor = true;
            // 
            // CHB_OdlegloscMiedzyWoda
            // 
            this.CHB_OdlegloscMiedzyWoda.Location = new System.Drawing.Point(6, 176);
            this.CHB_OdlegloscMiedzyWoda.Name = "CHB_OdlegloscMiedzyWoda";
            this.CHB_OdlegloscMiedzyWoda.Size = new System.Drawing.Size(272, 17);
            this.CHB_OdlegloscMiedzyWoda.TabIndex = 71;
            this.CHB_OdlegloscMiedzyWoda.Text = "woda gruntowa bliżej niż 1 m pod podłogą";
            this.CHB_OdlegloscMiedzyWoda.AutoSize = true;
            this.CHB_OdlegloscMiedzyWoda.UseVisualStyleBackColor = true;
            // 
            // L_SkorelowanaSciana
            // 
            this.L_SkorelowanaSciana.Location = new System.Drawing.Point(6, 202);
            this.L_SkorelowanaSciana.Name = "L_SkorelowanaSciana";
            this.L_SkorelowanaSciana.Size = new System.Drawing.Size(121, 13);
            this.L_SkorelowanaSciana.TabIndex = 72;
            this.L_SkorelowanaSciana.Text = "Skorelowana ściana:";
            this.L_SkorelowanaSciana.AutoSize = true;
            // 
            // CB_SkorelowanaSciana
            // 
            this.CB_SkorelowanaSciana.Location = new System.Drawing.Point(196, 199);
            this.CB_SkorelowanaSciana.Name = "CB_SkorelowanaSciana";
            this.CB_SkorelowanaSciana.Size = new System.Drawing.Size(200, 21);
            this.CB_SkorelowanaSciana.TabIndex = 73;
            this.CB_SkorelowanaSciana.FormattingEnabled = true;
            // 
            // L_WysokoscWarstwyKrawedziowej
            // 
            this.L_WysokoscWarstwyKrawedziowej.Location = new System.Drawing.Point(6, 229);
            this.L_WysokoscWarstwyKrawedziowej.Name = "L_WysokoscWarstwyKrawedziowej";
            this.L_WysokoscWarstwyKrawedziowej.Size = new System.Drawing.Size(196, 13);
            this.L_WysokoscWarstwyKrawedziowej.TabIndex = 74;
            this.L_WysokoscWarstwyKrawedziowej.Text = "Wysokość izolacji krawędziowej:";
            this.L_WysokoscWarstwyKrawedziowej.AutoSize = true;
            // 
            // TB_WysokoscWarstwyKrawedziowej
            // 
            this.TB_WysokoscWarstwyKrawedziowej.Location = new System.Drawing.Point(208, 226);
            this.TB_WysokoscWarstwyKrawedziowej.Name = "TB_WysokoscWarstwyKrawedziowej";
            this.TB_WysokoscWarstwyKrawedziowej.Size = new System.Drawing.Size(100, 20);
            this.TB_WysokoscWarstwyKrawedziowej.TabIndex = 75;
            // 
            // L_WysokoscWarstwyKrawedziowej_J
            // 
            this.L_WysokoscWarstwyKrawedziowej_J.Location = new System.Drawing.Point(314, 229);
            this.L_WysokoscWarstwyKrawedziowej_J.Name = "L_WysokoscWarstwyKrawedziowej_J";
            this.L_WysokoscWarstwyKrawedziowej_J.Size = new System.Drawing.Size(10, 13);
            this.L_WysokoscWarstwyKrawedziowej_J.TabIndex = 76;
            this.L_WysokoscWarstwyKrawedziowej_J.Text = "m";
            this.L_WysokoscWarstwyKrawedziowej_J.AutoSize = true;
            // 
            // L_SzerokoscWarstwyKrawedziowej
            // 
            this.L_SzerokoscWarstwyKrawedziowej.Location = new System.Drawing.Point(6, 255);
            this.L_SzerokoscWarstwyKrawedziowej.Name = "L_SzerokoscWarstwyKrawedziowej";
            this.L_SzerokoscWarstwyKrawedziowej.Size = new System.Drawing.Size(202, 13);
            this.L_SzerokoscWarstwyKrawedziowej.TabIndex = 77;
            this.L_SzerokoscWarstwyKrawedziowej.Text = "Szerokość izolacji krawędziowej:";
            this.L_SzerokoscWarstwyKrawedziowej.AutoSize = true;
            // 
            // TB_SzerokoscWarstwyKrawedziowej
            // 
            this.TB_SzerokoscWarstwyKrawedziowej.Location = new System.Drawing.Point(214, 252);
            this.TB_SzerokoscWarstwyKrawedziowej.Name = "TB_SzerokoscWarstwyKrawedziowej";
            this.TB_SzerokoscWarstwyKrawedziowej.Size = new System.Drawing.Size(100, 20);
            this.TB_SzerokoscWarstwyKrawedziowej.TabIndex = 78;
            // 
            // L_SzerokoscWarstwyKrawedziowej_J
            // 
            this.L_SzerokoscWarstwyKrawedziowej_J.Location = new System.Drawing.Point(320, 255);
            this.L_SzerokoscWarstwyKrawedziowej_J.Name = "L_SzerokoscWarstwyKrawedziowej_J";
            this.L_SzerokoscWarstwyKrawedziowej_J.Size = new System.Drawing.Size(10, 13);
            this.L_SzerokoscWarstwyKrawedziowej_J.TabIndex = 79;
            this.L_SzerokoscWarstwyKrawedziowej_J.Text = "m";
            this.L_SzerokoscWarstwyKrawedziowej_J.AutoSize = true;
            // 
            // LV_Warstwy
            // 
            this.LV_Warstwy.Location = new System.Drawing.Point(6, 278);
            this.LV_Warstwy.Name = "LV_Warstwy";
            this.LV_Warstwy.Size = new System.Drawing.Size(420, 70);
            this.LV_Warstwy.TabIndex = 80;
            this.LV_Warstwy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_Warstwy_0, this.CH_Warstwy_1, this.CH_Warstwy_2});
            this.LV_Warstwy.FullRowSelect = true;
            this.LV_Warstwy.GridLines = true;
            this.LV_Warstwy.HideSelection = false;
            this.LV_Warstwy.MultiSelect = false;
            this.LV_Warstwy.UseCompatibleStateImageBehavior = false;
            this.LV_Warstwy.View = System.Windows.Forms.View.Details;
            // 
            // CH_Warstwy_0
            // 
            this.CH_Warstwy_0.Text = "Nazwa";
            this.CH_Warstwy_0.Width = 250;
            // 
            // CH_Warstwy_1
            // 
            this.CH_Warstwy_1.Text = "Grubość [m]";
            this.CH_Warstwy_1.Width = 100;
            // 
            // CH_Warstwy_2
            // 
            this.CH_Warstwy_2.Text = "λ [W/(mK)]";
            this.CH_Warstwy_2.Width = 100;
            // 
            // B_DodajWarstwe
            // 
            this.B_DodajWarstwe.Location = new System.Drawing.Point(6, 354);
            this.B_DodajWarstwe.Name = "B_DodajWarstwe";
            this.B_DodajWarstwe.Size = new System.Drawing.Size(110, 23);
            this.B_DodajWarstwe.TabIndex = 81;
            this.B_DodajWarstwe.Text = "Dodaj warstwę";
            this.B_DodajWarstwe.UseVisualStyleBackColor = true;
            // 
            // B_UsunWarstwe
            // 
            this.B_UsunWarstwe.Location = new System.Drawing.Point(122, 354);
            this.B_UsunWarstwe.Name = "B_UsunWarstwe";
            this.B_UsunWarstwe.Size = new System.Drawing.Size(110, 23);
            this.B_UsunWarstwe.TabIndex = 82;
            this.B_UsunWarstwe.Text = "Usuń warstwę";
            this.B_UsunWarstwe.UseVisualStyleBackColor = true;
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 0);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(900, 37);
            this.P_OKanuluj.TabIndex = 83;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(372, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 23);
            this.B_OK.TabIndex = 84;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(453, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.B_Anuluj.TabIndex = 85;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // SS_PasekStatusu
            // 
            this.SS_PasekStatusu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.TSSL});
            this.SS_PasekStatusu.Name = "SS_PasekStatusu";
            this.SS_PasekStatusu.Size = new System.Drawing.Size(900, 22);
            // 
            // TSSL
            // 
            this.TSSL.Name = "TSSL";
            this.TSSL.Spring = true;
            this.TSSL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormularzPrzegroda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 760);
            this.Controls.Add(this.SS_PasekStatusu);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.GB_Grunt);
            this.Controls.Add(this.GB_Sasiedztwo);
            this.Controls.Add(this.GB_BTR);
            this.Controls.Add(this.GB_DaneOgolne);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzPrzegroda";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przegroda";
            this.AcceptButton = this.B_OK;
            this.CancelButton = this.B_Anuluj;
            this.SS_PasekStatusu.ResumeLayout(false);
            this.SS_PasekStatusu.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.GB_Grunt.ResumeLayout(false);
            this.GB_Grunt.PerformLayout();
            this.GB_Sasiedztwo.ResumeLayout(false);
            this.GB_Sasiedztwo.PerformLayout();
            this.GB_BTR.ResumeLayout(false);
            this.GB_BTR.PerformLayout();
            this.GB_DaneOgolne.ResumeLayout(false);
            this.GB_DaneOgolne.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.HelpProvider HP;
        internal System.Windows.Forms.ToolTip TT;
        internal System.Windows.Forms.GroupBox GB_DaneOgolne;
        internal System.Windows.Forms.Label L_Rodzaj;
        internal System.Windows.Forms.ComboBox CB_Rodzaj;
        internal System.Windows.Forms.Label L_Nazwa;
        internal System.Windows.Forms.TextBox TB_Nazwa;
        internal System.Windows.Forms.Button B_GenerujNazwe;
        internal System.Windows.Forms.Label L_WspU;
        internal System.Windows.Forms.TextBox TB_WspU;
        internal System.Windows.Forms.Label L_WspU_J;
        internal System.Windows.Forms.Button B_WspU_KALK;
        internal System.Windows.Forms.Label L_WymiarA;
        internal System.Windows.Forms.TextBox TB_WymiarA;
        internal System.Windows.Forms.Label L_WymiarA_J;
        internal System.Windows.Forms.Label L_WymiarB;
        internal System.Windows.Forms.TextBox TB_WymiarB;
        internal System.Windows.Forms.Label L_WymiarB_J;
        internal System.Windows.Forms.Label L_Powierzchnia;
        internal System.Windows.Forms.TextBox TB_Powierzchnia;
        internal System.Windows.Forms.Label L_Powierzchnia_J;
        internal System.Windows.Forms.Button B_Powierzchnia_KALK;
        internal System.Windows.Forms.Label L_Orientacja;
        internal System.Windows.Forms.ComboBox CB_Orientacja;
        internal System.Windows.Forms.CheckBox CHB_DachPlaski;
        internal System.Windows.Forms.GroupBox GB_BTR;
        internal System.Windows.Forms.Label L_WspRedukcyjny;
        internal System.Windows.Forms.NumericUpDown NUD_WspRedukcyjny;
        internal System.Windows.Forms.Button B_WspRedukcyjny;
        internal System.Windows.Forms.Button B_ZyskiZprzyleglejStrefy;
        internal System.Windows.Forms.CheckBox CHB_BTRobliczeniowy;
        internal System.Windows.Forms.Label L_BTRnazwaLokalu;
        internal System.Windows.Forms.TextBox TB_BTRnazwaLokalu;
        internal System.Windows.Forms.Label L_BTRnazwaPomieszczenia;
        internal System.Windows.Forms.TextBox TB_BTRnazwaPomieszczenia;
        internal System.Windows.Forms.Button B_BTRwskazSasiedniePomieszczenie;
        internal System.Windows.Forms.GroupBox GB_Sasiedztwo;
        internal System.Windows.Forms.RadioButton RB_PomieszczenieTegoSamegoLokalu;
        internal System.Windows.Forms.RadioButton RB_PomieszczenieTegoSamegoLokaluOinnejTemp;
        internal System.Windows.Forms.TextBox TB_NazwaPomieszczniaOinnejTemp;
        internal System.Windows.Forms.Button B_NazwaPomieszczniaOinnejTemp;
        internal System.Windows.Forms.RadioButton RB_PrzestrzenNieogrzewana;
        internal System.Windows.Forms.RadioButton RB_PomieszczenieOgrzewaneInnegoLokalu;
        internal System.Windows.Forms.RadioButton RB_PomieszczenieOgrzewaneInnegoBudynku;
        internal System.Windows.Forms.Label L_NazwaLokalu;
        internal System.Windows.Forms.TextBox TB_NazwaLokalu;
        internal System.Windows.Forms.Label L_NazwaPomieszczenia;
        internal System.Windows.Forms.TextBox TB_NazwaPomieszczenia;
        internal System.Windows.Forms.Button B_WskazSasiedniePomieszczenie;
        internal System.Windows.Forms.Label L_TemperaturaWewnetrzna;
        internal System.Windows.Forms.TextBox TB_TemperaturaWewnetrzna;
        internal System.Windows.Forms.Label L_TemperaturaWewnetrzna_J;
        internal System.Windows.Forms.Button B_TemperaturaWewnetrzna;
        internal System.Windows.Forms.Label L_TemperaturaWewnetrznaChlodzenie;
        internal System.Windows.Forms.TextBox TB_TemperaturaWewnetrznaChlodzenie;
        internal System.Windows.Forms.Label L_TemperaturaWewnetrznaChlodzenie_J;
        internal System.Windows.Forms.GroupBox GB_Grunt;
        internal System.Windows.Forms.Label L_RodzajGruntu;
        internal System.Windows.Forms.ComboBox CB_RodzajGruntu;
        internal System.Windows.Forms.Label L_PowierzchniaPodlogi;
        internal System.Windows.Forms.TextBox TB_PowierzchniaPodlogi;
        internal System.Windows.Forms.Label L_PowierzchniaPodlogi_J;
        internal System.Windows.Forms.Button B_PowierzchniaPodlogi_KALK;
        internal System.Windows.Forms.Label L_DlugoscScianZewnetrznych;
        internal System.Windows.Forms.TextBox TB_DlugoscScianZewnetrznych;
        internal System.Windows.Forms.Label L_DlugoscScianZewnetrznych_J;
        internal System.Windows.Forms.Label L_DlugoscScianWewnetrznych;
        internal System.Windows.Forms.TextBox TB_DlugoscScianWewnetrznych;
        internal System.Windows.Forms.Label L_DlugoscScianWewnetrznych_J;
        internal System.Windows.Forms.Label L_Zaglebienie;
        internal System.Windows.Forms.TextBox TB_Zaglebienie;
        internal System.Windows.Forms.Label L_Zaglebienie_J;
        internal System.Windows.Forms.CheckBox CHB_WczesciPodpiwniczonej;
        internal System.Windows.Forms.CheckBox CHB_OdlegloscMiedzyWoda;
        internal System.Windows.Forms.Label L_SkorelowanaSciana;
        internal System.Windows.Forms.ComboBox CB_SkorelowanaSciana;
        internal System.Windows.Forms.Label L_WysokoscWarstwyKrawedziowej;
        internal System.Windows.Forms.TextBox TB_WysokoscWarstwyKrawedziowej;
        internal System.Windows.Forms.Label L_WysokoscWarstwyKrawedziowej_J;
        internal System.Windows.Forms.Label L_SzerokoscWarstwyKrawedziowej;
        internal System.Windows.Forms.TextBox TB_SzerokoscWarstwyKrawedziowej;
        internal System.Windows.Forms.Label L_SzerokoscWarstwyKrawedziowej_J;
        internal System.Windows.Forms.ListView LV_Warstwy;
        private System.Windows.Forms.ColumnHeader CH_Warstwy_0;
        private System.Windows.Forms.ColumnHeader CH_Warstwy_1;
        private System.Windows.Forms.ColumnHeader CH_Warstwy_2;
        internal System.Windows.Forms.Button B_DodajWarstwe;
        internal System.Windows.Forms.Button B_UsunWarstwe;
        internal System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        internal System.Windows.Forms.Button B_Anuluj;
        internal System.Windows.Forms.StatusStrip SS_PasekStatusu;
        internal System.Windows.Forms.ToolStripStatusLabel TSSL;
    }
}
