namespace ALLARA.Widok.KalkWspU
{
    partial class FormularzKalkulatorU
    {
        /// <summary>
        /// Kontener komponentów formularza.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zwolnienie zasobów.
        /// </summary>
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
            this.L_RodzajPrzegrody = new System.Windows.Forms.Label();
            this.L_RodzajPrzegrodyWartosc = new System.Windows.Forms.Label();
            this.L_NazwaPrzegrody = new System.Windows.Forms.Label();
            this.TB_NazwaPrzegrody = new System.Windows.Forms.TextBox();
            this.L_OpisPrzegrody = new System.Windows.Forms.Label();
            this.TB_OpisPrzegrody = new System.Windows.Forms.TextBox();
            this.B_DodajPrzegrodeTypowa = new System.Windows.Forms.Button();
            this.B_PrzegrodyWlasne = new System.Windows.Forms.Button();
            this.B_DodajPrzegrodeWlasna = new System.Windows.Forms.Button();
            this.L_Warstwy = new System.Windows.Forms.Label();
            this.LV_Warstwy = new System.Windows.Forms.ListView();
            this.CH_Lp = new System.Windows.Forms.ColumnHeader();
            this.CH_Nazwa = new System.Windows.Forms.ColumnHeader();
            this.CH_Lambda = new System.Windows.Forms.ColumnHeader();
            this.CH_Opor = new System.Windows.Forms.ColumnHeader();
            this.CH_Grubosc = new System.Windows.Forms.ColumnHeader();
            this.B_DodajWarstwe = new System.Windows.Forms.Button();
            this.B_KopiujWarstwe = new System.Windows.Forms.Button();
            this.B_UsunWarstwe = new System.Windows.Forms.Button();
            this.B_PrzesunWarstweW_Gore = new System.Windows.Forms.Button();
            this.B_PrzesunWarstweW_Dol = new System.Windows.Forms.Button();
            this.B_OdwrocKolejnoscWarstw = new System.Windows.Forms.Button();
            this.B_MLS = new System.Windows.Forms.Button();
            this.L_LacznaGruboscOpis = new System.Windows.Forms.Label();
            this.L_LacznaGrubosc = new System.Windows.Forms.Label();
            this.GB_WarunkiPracy = new System.Windows.Forms.GroupBox();
            this.RB_WarunkiPracySredniowilgotne = new System.Windows.Forms.RadioButton();
            this.RB_WarunkiPracyWilgotne = new System.Windows.Forms.RadioButton();
            this.GB_Opory = new System.Windows.Forms.GroupBox();
            this.L_Rsi = new System.Windows.Forms.Label();
            this.TB_Rsi = new System.Windows.Forms.TextBox();
            this.L_Rse = new System.Windows.Forms.Label();
            this.TB_Rse = new System.Windows.Forms.TextBox();
            this.GB_Poprawki = new System.Windows.Forms.GroupBox();
            this.CHB_PoprawkaWlasna = new System.Windows.Forms.CheckBox();
            this.TB_WartoscPoprawkiWlasnej = new System.Windows.Forms.TextBox();
            this.CHB_PoprawkaNieszczelnosc = new System.Windows.Forms.CheckBox();
            this.B_Nieszczelnosc = new System.Windows.Forms.Button();
            this.L_PoprawkaNieszczelnoscWartosc = new System.Windows.Forms.Label();
            this.CHB_PoprawkaLaczniki = new System.Windows.Forms.CheckBox();
            this.B_LacznikiMechaniczne = new System.Windows.Forms.Button();
            this.L_PoprawkaLacznikiWartosc = new System.Windows.Forms.Label();
            this.CHB_PoprawkaStropodachOdwrocony = new System.Windows.Forms.CheckBox();
            this.B_StropodachOdwrocony = new System.Windows.Forms.Button();
            this.L_PoprawkaStropodachWartosc = new System.Windows.Forms.Label();
            this.L_WspolczynnikU = new System.Windows.Forms.Label();
            this.L_WspolczynnikUWartosc = new System.Windows.Forms.Label();
            this.B_Oblicz = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_Zakoncz = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.GB_WarunkiPracy.SuspendLayout();
            this.GB_Opory.SuspendLayout();
            this.GB_Poprawki.SuspendLayout();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_RodzajPrzegrody
            // 
            this.L_RodzajPrzegrody.AutoSize = true;
            this.L_RodzajPrzegrody.Location = new System.Drawing.Point(12, 12);
            this.L_RodzajPrzegrody.TabIndex = 0;
            this.L_RodzajPrzegrody.Text = "Rodzaj przegrody:";
            this.L_RodzajPrzegrody.Name = "L_RodzajPrzegrody";
            // 
            // L_RodzajPrzegrodyWartosc
            // 
            this.L_RodzajPrzegrodyWartosc.AutoSize = true;
            this.L_RodzajPrzegrodyWartosc.Location = new System.Drawing.Point(140, 12);
            this.L_RodzajPrzegrodyWartosc.TabIndex = 1;
            this.L_RodzajPrzegrodyWartosc.Text = "";
            this.L_RodzajPrzegrodyWartosc.Name = "L_RodzajPrzegrodyWartosc";
            // 
            // L_NazwaPrzegrody
            // 
            this.L_NazwaPrzegrody.AutoSize = true;
            this.L_NazwaPrzegrody.Location = new System.Drawing.Point(12, 40);
            this.L_NazwaPrzegrody.TabIndex = 2;
            this.L_NazwaPrzegrody.Text = "Nazwa przegrody:";
            this.L_NazwaPrzegrody.Name = "L_NazwaPrzegrody";
            // 
            // TB_NazwaPrzegrody
            // 
            this.TB_NazwaPrzegrody.Location = new System.Drawing.Point(140, 37);
            this.TB_NazwaPrzegrody.Size = new System.Drawing.Size(400, 21);
            this.TB_NazwaPrzegrody.TabIndex = 3;
            this.TB_NazwaPrzegrody.Name = "TB_NazwaPrzegrody";
            // 
            // L_OpisPrzegrody
            // 
            this.L_OpisPrzegrody.AutoSize = true;
            this.L_OpisPrzegrody.Location = new System.Drawing.Point(12, 66);
            this.L_OpisPrzegrody.TabIndex = 4;
            this.L_OpisPrzegrody.Text = "Opis przegrody:";
            this.L_OpisPrzegrody.Name = "L_OpisPrzegrody";
            // 
            // TB_OpisPrzegrody
            // 
            this.TB_OpisPrzegrody.Location = new System.Drawing.Point(140, 63);
            this.TB_OpisPrzegrody.Size = new System.Drawing.Size(400, 21);
            this.TB_OpisPrzegrody.TabIndex = 5;
            this.TB_OpisPrzegrody.Name = "TB_OpisPrzegrody";
            // 
            // B_DodajPrzegrodeTypowa
            // 
            this.B_DodajPrzegrodeTypowa.Location = new System.Drawing.Point(550, 10);
            this.B_DodajPrzegrodeTypowa.Size = new System.Drawing.Size(155, 23);
            this.B_DodajPrzegrodeTypowa.TabIndex = 6;
            this.B_DodajPrzegrodeTypowa.Text = "Przegrody typowe...";
            this.B_DodajPrzegrodeTypowa.UseVisualStyleBackColor = true;
            this.B_DodajPrzegrodeTypowa.Name = "B_DodajPrzegrodeTypowa";
            // 
            // B_PrzegrodyWlasne
            // 
            this.B_PrzegrodyWlasne.Location = new System.Drawing.Point(550, 36);
            this.B_PrzegrodyWlasne.Size = new System.Drawing.Size(155, 23);
            this.B_PrzegrodyWlasne.TabIndex = 7;
            this.B_PrzegrodyWlasne.Text = "Przegrody własne...";
            this.B_PrzegrodyWlasne.UseVisualStyleBackColor = true;
            this.B_PrzegrodyWlasne.Name = "B_PrzegrodyWlasne";
            // 
            // B_DodajPrzegrodeWlasna
            // 
            this.B_DodajPrzegrodeWlasna.Location = new System.Drawing.Point(550, 62);
            this.B_DodajPrzegrodeWlasna.Size = new System.Drawing.Size(155, 23);
            this.B_DodajPrzegrodeWlasna.TabIndex = 8;
            this.B_DodajPrzegrodeWlasna.Text = "Zapisz jako własną";
            this.B_DodajPrzegrodeWlasna.UseVisualStyleBackColor = true;
            this.B_DodajPrzegrodeWlasna.Name = "B_DodajPrzegrodeWlasna";
            // 
            // L_Warstwy
            // 
            this.L_Warstwy.AutoSize = true;
            this.L_Warstwy.Location = new System.Drawing.Point(12, 96);
            this.L_Warstwy.TabIndex = 9;
            this.L_Warstwy.Text = "Warstwy (od strony wewnętrznej):";
            this.L_Warstwy.Name = "L_Warstwy";
            // 
            // LV_Warstwy
            // 
            this.LV_Warstwy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Lp,
            this.CH_Nazwa,
            this.CH_Lambda,
            this.CH_Opor,
            this.CH_Grubosc});
            this.LV_Warstwy.FullRowSelect = true;
            this.LV_Warstwy.GridLines = true;
            this.LV_Warstwy.HideSelection = false;
            this.LV_Warstwy.Location = new System.Drawing.Point(12, 115);
            this.LV_Warstwy.Size = new System.Drawing.Size(530, 200);
            this.LV_Warstwy.TabIndex = 10;
            this.LV_Warstwy.UseCompatibleStateImageBehavior = false;
            this.LV_Warstwy.View = System.Windows.Forms.View.Details;
            this.LV_Warstwy.Name = "LV_Warstwy";
            // 
            // CH_Lp
            // 
            this.CH_Lp.Text = "Lp.";
            this.CH_Lp.Width = 35;
            // 
            // CH_Nazwa
            // 
            this.CH_Nazwa.Text = "Nazwa";
            this.CH_Nazwa.Width = 245;
            // 
            // CH_Lambda
            // 
            this.CH_Lambda.Text = "λ [W/(m*K)]";
            this.CH_Lambda.Width = 90;
            // 
            // CH_Opor
            // 
            this.CH_Opor.Text = "R [m²*K/W]";
            this.CH_Opor.Width = 80;
            // 
            // CH_Grubosc
            // 
            this.CH_Grubosc.Text = "d [m]";
            this.CH_Grubosc.Width = 70;
            // 
            // B_DodajWarstwe
            // 
            this.B_DodajWarstwe.Location = new System.Drawing.Point(550, 115);
            this.B_DodajWarstwe.Size = new System.Drawing.Size(155, 23);
            this.B_DodajWarstwe.TabIndex = 11;
            this.B_DodajWarstwe.Text = "Dodaj warstwę...";
            this.B_DodajWarstwe.UseVisualStyleBackColor = true;
            this.B_DodajWarstwe.Name = "B_DodajWarstwe";
            // 
            // B_KopiujWarstwe
            // 
            this.B_KopiujWarstwe.Location = new System.Drawing.Point(550, 141);
            this.B_KopiujWarstwe.Size = new System.Drawing.Size(155, 23);
            this.B_KopiujWarstwe.TabIndex = 12;
            this.B_KopiujWarstwe.Text = "Kopiuj warstwę";
            this.B_KopiujWarstwe.UseVisualStyleBackColor = true;
            this.B_KopiujWarstwe.Name = "B_KopiujWarstwe";
            // 
            // B_UsunWarstwe
            // 
            this.B_UsunWarstwe.Location = new System.Drawing.Point(550, 167);
            this.B_UsunWarstwe.Size = new System.Drawing.Size(155, 23);
            this.B_UsunWarstwe.TabIndex = 13;
            this.B_UsunWarstwe.Text = "Usuń warstwę";
            this.B_UsunWarstwe.UseVisualStyleBackColor = true;
            this.B_UsunWarstwe.Name = "B_UsunWarstwe";
            // 
            // B_PrzesunWarstweW_Gore
            // 
            this.B_PrzesunWarstweW_Gore.Location = new System.Drawing.Point(550, 193);
            this.B_PrzesunWarstweW_Gore.Size = new System.Drawing.Size(155, 23);
            this.B_PrzesunWarstweW_Gore.TabIndex = 14;
            this.B_PrzesunWarstweW_Gore.Text = "Przesuń w górę";
            this.B_PrzesunWarstweW_Gore.UseVisualStyleBackColor = true;
            this.B_PrzesunWarstweW_Gore.Name = "B_PrzesunWarstweW_Gore";
            // 
            // B_PrzesunWarstweW_Dol
            // 
            this.B_PrzesunWarstweW_Dol.Location = new System.Drawing.Point(550, 219);
            this.B_PrzesunWarstweW_Dol.Size = new System.Drawing.Size(155, 23);
            this.B_PrzesunWarstweW_Dol.TabIndex = 15;
            this.B_PrzesunWarstweW_Dol.Text = "Przesuń w dół";
            this.B_PrzesunWarstweW_Dol.UseVisualStyleBackColor = true;
            this.B_PrzesunWarstweW_Dol.Name = "B_PrzesunWarstweW_Dol";
            // 
            // B_OdwrocKolejnoscWarstw
            // 
            this.B_OdwrocKolejnoscWarstw.Location = new System.Drawing.Point(550, 245);
            this.B_OdwrocKolejnoscWarstw.Size = new System.Drawing.Size(155, 23);
            this.B_OdwrocKolejnoscWarstw.TabIndex = 16;
            this.B_OdwrocKolejnoscWarstw.Text = "Odwróć kolejność";
            this.B_OdwrocKolejnoscWarstw.UseVisualStyleBackColor = true;
            this.B_OdwrocKolejnoscWarstw.Name = "B_OdwrocKolejnoscWarstw";
            // 
            // B_MLS
            // 
            this.B_MLS.Location = new System.Drawing.Point(550, 271);
            this.B_MLS.Size = new System.Drawing.Size(155, 23);
            this.B_MLS.TabIndex = 17;
            this.B_MLS.Text = "Mostek stolarki...";
            this.B_MLS.UseVisualStyleBackColor = true;
            this.B_MLS.Name = "B_MLS";
            // 
            // L_LacznaGruboscOpis
            // 
            this.L_LacznaGruboscOpis.AutoSize = true;
            this.L_LacznaGruboscOpis.Location = new System.Drawing.Point(12, 322);
            this.L_LacznaGruboscOpis.TabIndex = 18;
            this.L_LacznaGruboscOpis.Text = "Łączna grubość [m]:";
            this.L_LacznaGruboscOpis.Name = "L_LacznaGruboscOpis";
            // 
            // L_LacznaGrubosc
            // 
            this.L_LacznaGrubosc.AutoSize = true;
            this.L_LacznaGrubosc.Location = new System.Drawing.Point(160, 322);
            this.L_LacznaGrubosc.TabIndex = 19;
            this.L_LacznaGrubosc.Text = "";
            this.L_LacznaGrubosc.Name = "L_LacznaGrubosc";
            // 
            // GB_WarunkiPracy
            // 
            this.GB_WarunkiPracy.Controls.Add(this.RB_WarunkiPracySredniowilgotne);
            this.GB_WarunkiPracy.Controls.Add(this.RB_WarunkiPracyWilgotne);
            this.GB_WarunkiPracy.Location = new System.Drawing.Point(12, 345);
            this.GB_WarunkiPracy.Size = new System.Drawing.Size(250, 70);
            this.GB_WarunkiPracy.TabIndex = 20;
            this.GB_WarunkiPracy.TabStop = false;
            this.GB_WarunkiPracy.Text = "Warunki pracy przegrody";
            this.GB_WarunkiPracy.Name = "GB_WarunkiPracy";
            // 
            // RB_WarunkiPracySredniowilgotne
            // 
            this.RB_WarunkiPracySredniowilgotne.AutoSize = true;
            this.RB_WarunkiPracySredniowilgotne.Checked = true;
            this.RB_WarunkiPracySredniowilgotne.Location = new System.Drawing.Point(10, 20);
            this.RB_WarunkiPracySredniowilgotne.TabIndex = 0;
            this.RB_WarunkiPracySredniowilgotne.Text = "średniowilgotne";
            this.RB_WarunkiPracySredniowilgotne.UseVisualStyleBackColor = true;
            this.RB_WarunkiPracySredniowilgotne.Name = "RB_WarunkiPracySredniowilgotne";
            // 
            // RB_WarunkiPracyWilgotne
            // 
            this.RB_WarunkiPracyWilgotne.AutoSize = true;
            this.RB_WarunkiPracyWilgotne.Location = new System.Drawing.Point(10, 43);
            this.RB_WarunkiPracyWilgotne.TabIndex = 1;
            this.RB_WarunkiPracyWilgotne.Text = "wilgotne";
            this.RB_WarunkiPracyWilgotne.UseVisualStyleBackColor = true;
            this.RB_WarunkiPracyWilgotne.Name = "RB_WarunkiPracyWilgotne";
            // 
            // GB_Opory
            // 
            this.GB_Opory.Controls.Add(this.L_Rsi);
            this.GB_Opory.Controls.Add(this.TB_Rsi);
            this.GB_Opory.Controls.Add(this.L_Rse);
            this.GB_Opory.Controls.Add(this.TB_Rse);
            this.GB_Opory.Location = new System.Drawing.Point(270, 345);
            this.GB_Opory.Size = new System.Drawing.Size(272, 70);
            this.GB_Opory.TabIndex = 21;
            this.GB_Opory.TabStop = false;
            this.GB_Opory.Text = "Opory przejmowania ciepła [m²*K/W]";
            this.GB_Opory.Name = "GB_Opory";
            // 
            // L_Rsi
            // 
            this.L_Rsi.AutoSize = true;
            this.L_Rsi.Location = new System.Drawing.Point(10, 22);
            this.L_Rsi.TabIndex = 0;
            this.L_Rsi.Text = "Rsi:";
            this.L_Rsi.Name = "L_Rsi";
            // 
            // TB_Rsi
            // 
            this.TB_Rsi.Location = new System.Drawing.Point(50, 19);
            this.TB_Rsi.Size = new System.Drawing.Size(70, 21);
            this.TB_Rsi.TabIndex = 1;
            this.TB_Rsi.Name = "TB_Rsi";
            // 
            // L_Rse
            // 
            this.L_Rse.AutoSize = true;
            this.L_Rse.Location = new System.Drawing.Point(10, 46);
            this.L_Rse.TabIndex = 2;
            this.L_Rse.Text = "Rse:";
            this.L_Rse.Name = "L_Rse";
            // 
            // TB_Rse
            // 
            this.TB_Rse.Location = new System.Drawing.Point(50, 43);
            this.TB_Rse.Size = new System.Drawing.Size(70, 21);
            this.TB_Rse.TabIndex = 3;
            this.TB_Rse.Name = "TB_Rse";
            // 
            // GB_Poprawki
            // 
            this.GB_Poprawki.Controls.Add(this.CHB_PoprawkaWlasna);
            this.GB_Poprawki.Controls.Add(this.TB_WartoscPoprawkiWlasnej);
            this.GB_Poprawki.Controls.Add(this.CHB_PoprawkaNieszczelnosc);
            this.GB_Poprawki.Controls.Add(this.B_Nieszczelnosc);
            this.GB_Poprawki.Controls.Add(this.L_PoprawkaNieszczelnoscWartosc);
            this.GB_Poprawki.Controls.Add(this.CHB_PoprawkaLaczniki);
            this.GB_Poprawki.Controls.Add(this.B_LacznikiMechaniczne);
            this.GB_Poprawki.Controls.Add(this.L_PoprawkaLacznikiWartosc);
            this.GB_Poprawki.Controls.Add(this.CHB_PoprawkaStropodachOdwrocony);
            this.GB_Poprawki.Controls.Add(this.B_StropodachOdwrocony);
            this.GB_Poprawki.Controls.Add(this.L_PoprawkaStropodachWartosc);
            this.GB_Poprawki.Location = new System.Drawing.Point(12, 420);
            this.GB_Poprawki.Size = new System.Drawing.Size(530, 112);
            this.GB_Poprawki.TabIndex = 22;
            this.GB_Poprawki.TabStop = false;
            this.GB_Poprawki.Text = "Poprawki ΔU [W/(m²*K)]";
            this.GB_Poprawki.Name = "GB_Poprawki";
            // 
            // CHB_PoprawkaWlasna
            // 
            this.CHB_PoprawkaWlasna.AutoSize = true;
            this.CHB_PoprawkaWlasna.Location = new System.Drawing.Point(10, 20);
            this.CHB_PoprawkaWlasna.TabIndex = 0;
            this.CHB_PoprawkaWlasna.Text = "poprawka własna";
            this.CHB_PoprawkaWlasna.UseVisualStyleBackColor = true;
            this.CHB_PoprawkaWlasna.Name = "CHB_PoprawkaWlasna";
            // 
            // TB_WartoscPoprawkiWlasnej
            // 
            this.TB_WartoscPoprawkiWlasnej.Location = new System.Drawing.Point(280, 18);
            this.TB_WartoscPoprawkiWlasnej.Size = new System.Drawing.Size(70, 21);
            this.TB_WartoscPoprawkiWlasnej.TabIndex = 1;
            this.TB_WartoscPoprawkiWlasnej.Name = "TB_WartoscPoprawkiWlasnej";
            // 
            // CHB_PoprawkaNieszczelnosc
            // 
            this.CHB_PoprawkaNieszczelnosc.AutoSize = true;
            this.CHB_PoprawkaNieszczelnosc.Location = new System.Drawing.Point(10, 43);
            this.CHB_PoprawkaNieszczelnosc.TabIndex = 2;
            this.CHB_PoprawkaNieszczelnosc.Text = "nieszczelności w izolacji";
            this.CHB_PoprawkaNieszczelnosc.UseVisualStyleBackColor = true;
            this.CHB_PoprawkaNieszczelnosc.Name = "CHB_PoprawkaNieszczelnosc";
            // 
            // B_Nieszczelnosc
            // 
            this.B_Nieszczelnosc.Location = new System.Drawing.Point(250, 40);
            this.B_Nieszczelnosc.Size = new System.Drawing.Size(25, 21);
            this.B_Nieszczelnosc.TabIndex = 3;
            this.B_Nieszczelnosc.Text = "...";
            this.B_Nieszczelnosc.UseVisualStyleBackColor = true;
            this.B_Nieszczelnosc.Name = "B_Nieszczelnosc";
            // 
            // L_PoprawkaNieszczelnoscWartosc
            // 
            this.L_PoprawkaNieszczelnoscWartosc.AutoSize = true;
            this.L_PoprawkaNieszczelnoscWartosc.Location = new System.Drawing.Point(282, 44);
            this.L_PoprawkaNieszczelnoscWartosc.TabIndex = 4;
            this.L_PoprawkaNieszczelnoscWartosc.Text = "-";
            this.L_PoprawkaNieszczelnoscWartosc.Name = "L_PoprawkaNieszczelnoscWartosc";
            // 
            // CHB_PoprawkaLaczniki
            // 
            this.CHB_PoprawkaLaczniki.AutoSize = true;
            this.CHB_PoprawkaLaczniki.Location = new System.Drawing.Point(10, 66);
            this.CHB_PoprawkaLaczniki.TabIndex = 5;
            this.CHB_PoprawkaLaczniki.Text = "łączniki mechaniczne";
            this.CHB_PoprawkaLaczniki.UseVisualStyleBackColor = true;
            this.CHB_PoprawkaLaczniki.Name = "CHB_PoprawkaLaczniki";
            // 
            // B_LacznikiMechaniczne
            // 
            this.B_LacznikiMechaniczne.Location = new System.Drawing.Point(250, 63);
            this.B_LacznikiMechaniczne.Size = new System.Drawing.Size(25, 21);
            this.B_LacznikiMechaniczne.TabIndex = 6;
            this.B_LacznikiMechaniczne.Text = "...";
            this.B_LacznikiMechaniczne.UseVisualStyleBackColor = true;
            this.B_LacznikiMechaniczne.Name = "B_LacznikiMechaniczne";
            // 
            // L_PoprawkaLacznikiWartosc
            // 
            this.L_PoprawkaLacznikiWartosc.AutoSize = true;
            this.L_PoprawkaLacznikiWartosc.Location = new System.Drawing.Point(282, 67);
            this.L_PoprawkaLacznikiWartosc.TabIndex = 7;
            this.L_PoprawkaLacznikiWartosc.Text = "-";
            this.L_PoprawkaLacznikiWartosc.Name = "L_PoprawkaLacznikiWartosc";
            // 
            // CHB_PoprawkaStropodachOdwrocony
            // 
            this.CHB_PoprawkaStropodachOdwrocony.AutoSize = true;
            this.CHB_PoprawkaStropodachOdwrocony.Location = new System.Drawing.Point(10, 89);
            this.CHB_PoprawkaStropodachOdwrocony.TabIndex = 8;
            this.CHB_PoprawkaStropodachOdwrocony.Text = "stropodach odwrócony";
            this.CHB_PoprawkaStropodachOdwrocony.UseVisualStyleBackColor = true;
            this.CHB_PoprawkaStropodachOdwrocony.Name = "CHB_PoprawkaStropodachOdwrocony";
            // 
            // B_StropodachOdwrocony
            // 
            this.B_StropodachOdwrocony.Location = new System.Drawing.Point(250, 86);
            this.B_StropodachOdwrocony.Size = new System.Drawing.Size(25, 21);
            this.B_StropodachOdwrocony.TabIndex = 9;
            this.B_StropodachOdwrocony.Text = "...";
            this.B_StropodachOdwrocony.UseVisualStyleBackColor = true;
            this.B_StropodachOdwrocony.Name = "B_StropodachOdwrocony";
            // 
            // L_PoprawkaStropodachWartosc
            // 
            this.L_PoprawkaStropodachWartosc.AutoSize = true;
            this.L_PoprawkaStropodachWartosc.Location = new System.Drawing.Point(282, 90);
            this.L_PoprawkaStropodachWartosc.TabIndex = 10;
            this.L_PoprawkaStropodachWartosc.Text = "-";
            this.L_PoprawkaStropodachWartosc.Name = "L_PoprawkaStropodachWartosc";
            // 
            // L_WspolczynnikU
            // 
            this.L_WspolczynnikU.AutoSize = true;
            this.L_WspolczynnikU.Location = new System.Drawing.Point(550, 430);
            this.L_WspolczynnikU.TabIndex = 23;
            this.L_WspolczynnikU.Text = "U [W/(m²*K)]:";
            this.L_WspolczynnikU.Name = "L_WspolczynnikU";
            // 
            // L_WspolczynnikUWartosc
            // 
            this.L_WspolczynnikUWartosc.AutoSize = true;
            this.L_WspolczynnikUWartosc.Location = new System.Drawing.Point(550, 452);
            this.L_WspolczynnikUWartosc.TabIndex = 24;
            this.L_WspolczynnikUWartosc.Text = "0.000";
            this.L_WspolczynnikUWartosc.Name = "L_WspolczynnikUWartosc";
            // 
            // B_Oblicz
            // 
            this.B_Oblicz.Location = new System.Drawing.Point(550, 490);
            this.B_Oblicz.Size = new System.Drawing.Size(155, 23);
            this.B_Oblicz.TabIndex = 25;
            this.B_Oblicz.Text = "Oblicz";
            this.B_Oblicz.UseVisualStyleBackColor = true;
            this.B_Oblicz.Name = "B_Oblicz";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_Zakoncz);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Size = new System.Drawing.Size(715, 37);
            this.P_OKanuluj.TabIndex = 26;
            this.P_OKanuluj.Name = "P_OKanuluj";
            // 
            // B_Zakoncz
            // 
            this.B_Zakoncz.Location = new System.Drawing.Point(277, 7);
            this.B_Zakoncz.Size = new System.Drawing.Size(75, 23);
            this.B_Zakoncz.TabIndex = 0;
            this.B_Zakoncz.Text = "OK";
            this.B_Zakoncz.UseVisualStyleBackColor = true;
            this.B_Zakoncz.Name = "B_Zakoncz";
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Location = new System.Drawing.Point(359, 7);
            this.B_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.B_Anuluj.TabIndex = 1;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.Name = "B_Anuluj";
            // 
            // FormularzKalkulatorU
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(715, 580);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.B_Oblicz);
            this.Controls.Add(this.L_WspolczynnikUWartosc);
            this.Controls.Add(this.L_WspolczynnikU);
            this.Controls.Add(this.GB_Poprawki);
            this.Controls.Add(this.GB_Opory);
            this.Controls.Add(this.GB_WarunkiPracy);
            this.Controls.Add(this.L_LacznaGrubosc);
            this.Controls.Add(this.L_LacznaGruboscOpis);
            this.Controls.Add(this.B_MLS);
            this.Controls.Add(this.B_OdwrocKolejnoscWarstw);
            this.Controls.Add(this.B_PrzesunWarstweW_Dol);
            this.Controls.Add(this.B_PrzesunWarstweW_Gore);
            this.Controls.Add(this.B_UsunWarstwe);
            this.Controls.Add(this.B_KopiujWarstwe);
            this.Controls.Add(this.B_DodajWarstwe);
            this.Controls.Add(this.LV_Warstwy);
            this.Controls.Add(this.L_Warstwy);
            this.Controls.Add(this.B_DodajPrzegrodeWlasna);
            this.Controls.Add(this.B_PrzegrodyWlasne);
            this.Controls.Add(this.B_DodajPrzegrodeTypowa);
            this.Controls.Add(this.TB_OpisPrzegrody);
            this.Controls.Add(this.L_OpisPrzegrody);
            this.Controls.Add(this.TB_NazwaPrzegrody);
            this.Controls.Add(this.L_NazwaPrzegrody);
            this.Controls.Add(this.L_RodzajPrzegrodyWartosc);
            this.Controls.Add(this.L_RodzajPrzegrody);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzKalkulatorU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kalkulator współczynnika U";
            this.GB_WarunkiPracy.ResumeLayout(false);
            this.GB_WarunkiPracy.PerformLayout();
            this.GB_Opory.ResumeLayout(false);
            this.GB_Opory.PerformLayout();
            this.GB_Poprawki.ResumeLayout(false);
            this.GB_Poprawki.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label L_RodzajPrzegrody;
        private System.Windows.Forms.Label L_RodzajPrzegrodyWartosc;
        private System.Windows.Forms.Label L_NazwaPrzegrody;
        internal System.Windows.Forms.TextBox TB_NazwaPrzegrody;
        private System.Windows.Forms.Label L_OpisPrzegrody;
        internal System.Windows.Forms.TextBox TB_OpisPrzegrody;
        internal System.Windows.Forms.Button B_DodajPrzegrodeTypowa;
        internal System.Windows.Forms.Button B_PrzegrodyWlasne;
        internal System.Windows.Forms.Button B_DodajPrzegrodeWlasna;
        private System.Windows.Forms.Label L_Warstwy;
        internal System.Windows.Forms.ListView LV_Warstwy;
        private System.Windows.Forms.ColumnHeader CH_Lp;
        private System.Windows.Forms.ColumnHeader CH_Nazwa;
        private System.Windows.Forms.ColumnHeader CH_Lambda;
        private System.Windows.Forms.ColumnHeader CH_Opor;
        private System.Windows.Forms.ColumnHeader CH_Grubosc;
        internal System.Windows.Forms.Button B_DodajWarstwe;
        internal System.Windows.Forms.Button B_KopiujWarstwe;
        internal System.Windows.Forms.Button B_UsunWarstwe;
        internal System.Windows.Forms.Button B_PrzesunWarstweW_Gore;
        internal System.Windows.Forms.Button B_PrzesunWarstweW_Dol;
        internal System.Windows.Forms.Button B_OdwrocKolejnoscWarstw;
        internal System.Windows.Forms.Button B_MLS;
        private System.Windows.Forms.Label L_LacznaGruboscOpis;
        internal System.Windows.Forms.Label L_LacznaGrubosc;
        private System.Windows.Forms.GroupBox GB_WarunkiPracy;
        internal System.Windows.Forms.RadioButton RB_WarunkiPracySredniowilgotne;
        internal System.Windows.Forms.RadioButton RB_WarunkiPracyWilgotne;
        private System.Windows.Forms.GroupBox GB_Opory;
        private System.Windows.Forms.Label L_Rsi;
        internal System.Windows.Forms.TextBox TB_Rsi;
        private System.Windows.Forms.Label L_Rse;
        internal System.Windows.Forms.TextBox TB_Rse;
        private System.Windows.Forms.GroupBox GB_Poprawki;
        internal System.Windows.Forms.CheckBox CHB_PoprawkaWlasna;
        internal System.Windows.Forms.TextBox TB_WartoscPoprawkiWlasnej;
        internal System.Windows.Forms.CheckBox CHB_PoprawkaNieszczelnosc;
        internal System.Windows.Forms.Button B_Nieszczelnosc;
        private System.Windows.Forms.Label L_PoprawkaNieszczelnoscWartosc;
        internal System.Windows.Forms.CheckBox CHB_PoprawkaLaczniki;
        internal System.Windows.Forms.Button B_LacznikiMechaniczne;
        private System.Windows.Forms.Label L_PoprawkaLacznikiWartosc;
        internal System.Windows.Forms.CheckBox CHB_PoprawkaStropodachOdwrocony;
        internal System.Windows.Forms.Button B_StropodachOdwrocony;
        private System.Windows.Forms.Label L_PoprawkaStropodachWartosc;
        private System.Windows.Forms.Label L_WspolczynnikU;
        internal System.Windows.Forms.Label L_WspolczynnikUWartosc;
        internal System.Windows.Forms.Button B_Oblicz;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_Zakoncz;
        private System.Windows.Forms.Button B_Anuluj;
    }
}
