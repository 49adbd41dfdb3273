namespace ALLARA.Widok
{
    partial class FormularzUsprawnienieOGO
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
            this.L_Nazwa = new System.Windows.Forms.Label();
            this.TB_Nazwa = new System.Windows.Forms.TextBox();
            this.B_GenerujNazwe = new System.Windows.Forms.Button();
            this.L_SposobRealizacji = new System.Windows.Forms.Label();
            this.TB_SposobRealizacji = new System.Windows.Forms.TextBox();
            this.GB_Zamurowanie = new System.Windows.Forms.GroupBox();
            this.RB_ZamurowanieBrak = new System.Windows.Forms.RadioButton();
            this.RB_ZamurowanieCzesciowe = new System.Windows.Forms.RadioButton();
            this.RB_ZamurowaniePelne = new System.Windows.Forms.RadioButton();
            this.LV_StolarkaTypowa = new System.Windows.Forms.ListView();
            this.CH_StolarkaTypowa0 = new System.Windows.Forms.ColumnHeader();
            this.CH_StolarkaTypowa1 = new System.Windows.Forms.ColumnHeader();
            this.CH_StolarkaTypowa2 = new System.Windows.Forms.ColumnHeader();
            this.CH_StolarkaTypowa3 = new System.Windows.Forms.ColumnHeader();
            this.L_Wentylacja = new System.Windows.Forms.Label();
            this.CB_Wentylacja = new System.Windows.Forms.ComboBox();
            this.L_WspU = new System.Windows.Forms.Label();
            this.TB_WspU = new System.Windows.Forms.TextBox();
            this.B_WspU = new System.Windows.Forms.Button();
            this.B_WspU_KALK = new System.Windows.Forms.Button();
            this.L_Wsp_g = new System.Windows.Forms.Label();
            this.TB_Wsp_g = new System.Windows.Forms.TextBox();
            this.B_Wsp_g = new System.Windows.Forms.Button();
            this.L_WspPrzeplywu = new System.Windows.Forms.Label();
            this.TB_WspPrzeplywu = new System.Windows.Forms.TextBox();
            this.B_WspPrzeplywu = new System.Windows.Forms.Button();
            this.L_DlugoscSzczelin = new System.Windows.Forms.Label();
            this.TB_DlugoscSzczelin = new System.Windows.Forms.TextBox();
            this.L_WspCR = new System.Windows.Forms.Label();
            this.TB_WspCR = new System.Windows.Forms.TextBox();
            this.B_WspCR = new System.Windows.Forms.Button();
            this.L_WspCM = new System.Windows.Forms.Label();
            this.TB_WspCM = new System.Windows.Forms.TextBox();
            this.B_WspCM = new System.Windows.Forms.Button();
            this.L_WymiarTypowy = new System.Windows.Forms.Label();
            this.CB_WymiarTypowy = new System.Windows.Forms.ComboBox();
            this.L_Szerokosc = new System.Windows.Forms.Label();
            this.TB_Szerokosc = new System.Windows.Forms.TextBox();
            this.L_Wysokosc = new System.Windows.Forms.Label();
            this.TB_Wysokosc = new System.Windows.Forms.TextBox();
            this.L_Powierzchnia = new System.Windows.Forms.Label();
            this.TB_Powierzchnia = new System.Windows.Forms.TextBox();
            this.B_Powierzchnia_KALK = new System.Windows.Forms.Button();
            this.L_UdzialSzyby = new System.Windows.Forms.Label();
            this.NUD_UdzialSzyby = new System.Windows.Forms.NumericUpDown();
            this.L_Ilosc = new System.Windows.Forms.Label();
            this.NUD_Ilosc = new System.Windows.Forms.NumericUpDown();
            this.L_KosztTermoStolarki = new System.Windows.Forms.Label();
            this.TB_KosztTermoStolarki = new System.Windows.Forms.TextBox();
            this.L_KosztMontazStolarki = new System.Windows.Forms.Label();
            this.TB_KosztMontazStolarki = new System.Windows.Forms.TextBox();
            this.L_KosztZamurowanieStolarki = new System.Windows.Forms.Label();
            this.TB_KosztZamurowanieStolarki = new System.Windows.Forms.TextBox();
            this.L_KosztModernizacjaWentylacji = new System.Windows.Forms.Label();
            this.TB_KosztModernizacjaWentylacji = new System.Windows.Forms.TextBox();
            this.L_StawkaVAT = new System.Windows.Forms.Label();
            this.CB_StawkaVAT = new System.Windows.Forms.ComboBox();
            this.L_PodstawaPrzyjeciaWyceny = new System.Windows.Forms.Label();
            this.CB_PodstawaPrzyjeciaWyceny = new System.Windows.Forms.ComboBox();
            this.L_Uwagi = new System.Windows.Forms.Label();
            this.TB_Uwagi = new System.Windows.Forms.TextBox();
            this.LV_Pomieszczenia = new System.Windows.Forms.ListView();
            this.CH_Pomieszczenia0 = new System.Windows.Forms.ColumnHeader();
            this.CH_Pomieszczenia1 = new System.Windows.Forms.ColumnHeader();
            this.CH_Pomieszczenia2 = new System.Windows.Forms.ColumnHeader();
            this.CH_Pomieszczenia3 = new System.Windows.Forms.ColumnHeader();
            this.CH_Pomieszczenia4 = new System.Windows.Forms.ColumnHeader();
            this.B_EdytujWent = new System.Windows.Forms.Button();
            this.B_PrzywrocWent = new System.Windows.Forms.Button();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // L_Nazwa
            // 
            this.L_Nazwa.AutoSize = true;
            this.L_Nazwa.Location = new System.Drawing.Point(12, 15);
            this.L_Nazwa.Name = "L_Nazwa";
            this.L_Nazwa.Size = new System.Drawing.Size(230, 17);
            this.L_Nazwa.TabIndex = 0;
            this.L_Nazwa.Text = "Nazwa:";
            // 
            // TB_Nazwa
            // 
            this.TB_Nazwa.Location = new System.Drawing.Point(248, 12);
            this.TB_Nazwa.Name = "TB_Nazwa";
            this.TB_Nazwa.Size = new System.Drawing.Size(300, 21);
            this.TB_Nazwa.TabIndex = 1;
            this.TB_Nazwa.Text = "";
            // 
            // B_GenerujNazwe
            // 
            this.B_GenerujNazwe.Location = new System.Drawing.Point(554, 12);
            this.B_GenerujNazwe.Name = "B_GenerujNazwe";
            this.B_GenerujNazwe.Size = new System.Drawing.Size(120, 23);
            this.B_GenerujNazwe.TabIndex = 2;
            this.B_GenerujNazwe.Text = "Generuj nazwę";
            this.B_GenerujNazwe.UseVisualStyleBackColor = true;
            // 
            // L_SposobRealizacji
            // 
            this.L_SposobRealizacji.AutoSize = true;
            this.L_SposobRealizacji.Location = new System.Drawing.Point(12, 46);
            this.L_SposobRealizacji.Name = "L_SposobRealizacji";
            this.L_SposobRealizacji.Size = new System.Drawing.Size(230, 17);
            this.L_SposobRealizacji.TabIndex = 3;
            this.L_SposobRealizacji.Text = "Sposób realizacji:";
            // 
            // TB_SposobRealizacji
            // 
            this.TB_SposobRealizacji.Location = new System.Drawing.Point(248, 43);
            this.TB_SposobRealizacji.Name = "TB_SposobRealizacji";
            this.TB_SposobRealizacji.Size = new System.Drawing.Size(440, 21);
            this.TB_SposobRealizacji.TabIndex = 4;
            this.TB_SposobRealizacji.Text = "";
            // 
            // GB_Zamurowanie
            // 
            this.GB_Zamurowanie.Location = new System.Drawing.Point(12, 72);
            this.GB_Zamurowanie.Name = "GB_Zamurowanie";
            this.GB_Zamurowanie.Size = new System.Drawing.Size(680, 46);
            this.GB_Zamurowanie.TabIndex = 5;
            this.GB_Zamurowanie.Text = "Zamurowanie stolarki";
            // 
            // RB_ZamurowanieBrak
            // 
            this.RB_ZamurowanieBrak.AutoSize = true;
            this.RB_ZamurowanieBrak.Location = new System.Drawing.Point(8, 18);
            this.RB_ZamurowanieBrak.Name = "RB_ZamurowanieBrak";
            this.RB_ZamurowanieBrak.TabIndex = 6;
            this.RB_ZamurowanieBrak.Text = "brak";
            this.RB_ZamurowanieBrak.UseVisualStyleBackColor = true;
            this.GB_Zamurowanie.Controls.Add(this.RB_ZamurowanieBrak);
            // 
            // RB_ZamurowanieCzesciowe
            // 
            this.RB_ZamurowanieCzesciowe.AutoSize = true;
            this.RB_ZamurowanieCzesciowe.Location = new System.Drawing.Point(94, 18);
            this.RB_ZamurowanieCzesciowe.Name = "RB_ZamurowanieCzesciowe";
            this.RB_ZamurowanieCzesciowe.TabIndex = 7;
            this.RB_ZamurowanieCzesciowe.Text = "częściowe";
            this.RB_ZamurowanieCzesciowe.UseVisualStyleBackColor = true;
            this.GB_Zamurowanie.Controls.Add(this.RB_ZamurowanieCzesciowe);
            // 
            // RB_ZamurowaniePelne
            // 
            this.RB_ZamurowaniePelne.AutoSize = true;
            this.RB_ZamurowaniePelne.Location = new System.Drawing.Point(210, 18);
            this.RB_ZamurowaniePelne.Name = "RB_ZamurowaniePelne";
            this.RB_ZamurowaniePelne.TabIndex = 8;
            this.RB_ZamurowaniePelne.Text = "pełne";
            this.RB_ZamurowaniePelne.UseVisualStyleBackColor = true;
            this.GB_Zamurowanie.Controls.Add(this.RB_ZamurowaniePelne);
            // 
            // LV_StolarkaTypowa
            // 
            this.LV_StolarkaTypowa.Location = new System.Drawing.Point(12, 126);
            this.LV_StolarkaTypowa.Name = "LV_StolarkaTypowa";
            this.LV_StolarkaTypowa.Size = new System.Drawing.Size(680, 100);
            this.LV_StolarkaTypowa.TabIndex = 9;
            this.LV_StolarkaTypowa.FullRowSelect = true;
            this.LV_StolarkaTypowa.HideSelection = false;
            this.LV_StolarkaTypowa.View = System.Windows.Forms.View.Details;
            this.CH_StolarkaTypowa0.Text = "Stolarka typowa";
            this.CH_StolarkaTypowa0.Width = 330;
            this.CH_StolarkaTypowa1.Text = "U";
            this.CH_StolarkaTypowa1.Width = 70;
            this.CH_StolarkaTypowa2.Text = "g";
            this.CH_StolarkaTypowa2.Width = 70;
            this.CH_StolarkaTypowa3.Text = "a";
            this.CH_StolarkaTypowa3.Width = 70;
            this.LV_StolarkaTypowa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.CH_StolarkaTypowa0, this.CH_StolarkaTypowa1, this.CH_StolarkaTypowa2, this.CH_StolarkaTypowa3 });
            // 
            // L_Wentylacja
            // 
            this.L_Wentylacja.AutoSize = true;
            this.L_Wentylacja.Location = new System.Drawing.Point(12, 237);
            this.L_Wentylacja.Name = "L_Wentylacja";
            this.L_Wentylacja.Size = new System.Drawing.Size(230, 17);
            this.L_Wentylacja.TabIndex = 10;
            this.L_Wentylacja.Text = "Rodzaj wentylacji:";
            // 
            // CB_Wentylacja
            // 
            this.CB_Wentylacja.Location = new System.Drawing.Point(248, 234);
            this.CB_Wentylacja.Name = "CB_Wentylacja";
            this.CB_Wentylacja.Size = new System.Drawing.Size(440, 21);
            this.CB_Wentylacja.TabIndex = 11;
            this.CB_Wentylacja.Text = "";
            this.CB_Wentylacja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Wentylacja.Items.AddRange(new object[] { "naturalna", "mechaniczna wywiewna", "mechaniczna nawiewna", "mechaniczna nawiewno-wywiewna", "mechaniczna nawiewno-wywiewna działająca okresowo" });
            // 
            // L_WspU
            // 
            this.L_WspU.AutoSize = true;
            this.L_WspU.Location = new System.Drawing.Point(12, 266);
            this.L_WspU.Name = "L_WspU";
            this.L_WspU.Size = new System.Drawing.Size(230, 17);
            this.L_WspU.TabIndex = 12;
            this.L_WspU.Text = "Współczynnik U [W/(m²K)]:";
            // 
            // TB_WspU
            // 
            this.TB_WspU.Location = new System.Drawing.Point(248, 263);
            this.TB_WspU.Name = "TB_WspU";
            this.TB_WspU.Size = new System.Drawing.Size(120, 21);
            this.TB_WspU.TabIndex = 13;
            this.TB_WspU.Text = "";
            // 
            // B_WspU
            // 
            this.B_WspU.Location = new System.Drawing.Point(374, 263);
            this.B_WspU.Name = "B_WspU";
            this.B_WspU.Size = new System.Drawing.Size(30, 23);
            this.B_WspU.TabIndex = 14;
            this.B_WspU.Text = "...";
            this.B_WspU.UseVisualStyleBackColor = true;
            // 
            // B_WspU_KALK
            // 
            this.B_WspU_KALK.Location = new System.Drawing.Point(410, 263);
            this.B_WspU_KALK.Name = "B_WspU_KALK";
            this.B_WspU_KALK.Size = new System.Drawing.Size(50, 23);
            this.B_WspU_KALK.TabIndex = 15;
            this.B_WspU_KALK.Text = "kalk.";
            this.B_WspU_KALK.UseVisualStyleBackColor = true;
            // 
            // L_Wsp_g
            // 
            this.L_Wsp_g.AutoSize = true;
            this.L_Wsp_g.Location = new System.Drawing.Point(12, 297);
            this.L_Wsp_g.Name = "L_Wsp_g";
            this.L_Wsp_g.Size = new System.Drawing.Size(230, 17);
            this.L_Wsp_g.TabIndex = 16;
            this.L_Wsp_g.Text = "Współczynnik g [-]:";
            // 
            // TB_Wsp_g
            // 
            this.TB_Wsp_g.Location = new System.Drawing.Point(248, 294);
            this.TB_Wsp_g.Name = "TB_Wsp_g";
            this.TB_Wsp_g.Size = new System.Drawing.Size(120, 21);
            this.TB_Wsp_g.TabIndex = 17;
            this.TB_Wsp_g.Text = "";
            // 
            // B_Wsp_g
            // 
            this.B_Wsp_g.Location = new System.Drawing.Point(374, 294);
            this.B_Wsp_g.Name = "B_Wsp_g";
            this.B_Wsp_g.Size = new System.Drawing.Size(30, 23);
            this.B_Wsp_g.TabIndex = 18;
            this.B_Wsp_g.Text = "...";
            this.B_Wsp_g.UseVisualStyleBackColor = true;
            // 
            // L_WspPrzeplywu
            // 
            this.L_WspPrzeplywu.AutoSize = true;
            this.L_WspPrzeplywu.Location = new System.Drawing.Point(12, 328);
            this.L_WspPrzeplywu.Name = "L_WspPrzeplywu";
            this.L_WspPrzeplywu.Size = new System.Drawing.Size(230, 17);
            this.L_WspPrzeplywu.TabIndex = 19;
            this.L_WspPrzeplywu.Text = "Współczynnik przepływu a:";
            // 
            // TB_WspPrzeplywu
            // 
            this.TB_WspPrzeplywu.Location = new System.Drawing.Point(248, 325);
            this.TB_WspPrzeplywu.Name = "TB_WspPrzeplywu";
            this.TB_WspPrzeplywu.Size = new System.Drawing.Size(120, 21);
            this.TB_WspPrzeplywu.TabIndex = 20;
            this.TB_WspPrzeplywu.Text = "";
            // 
            // B_WspPrzeplywu
            // 
            this.B_WspPrzeplywu.Location = new System.Drawing.Point(374, 325);
            this.B_WspPrzeplywu.Name = "B_WspPrzeplywu";
            this.B_WspPrzeplywu.Size = new System.Drawing.Size(30, 23);
            this.B_WspPrzeplywu.TabIndex = 21;
            this.B_WspPrzeplywu.Text = "...";
            this.B_WspPrzeplywu.UseVisualStyleBackColor = true;
            // 
            // L_DlugoscSzczelin
            // 
            this.L_DlugoscSzczelin.AutoSize = true;
            this.L_DlugoscSzczelin.Location = new System.Drawing.Point(12, 359);
            this.L_DlugoscSzczelin.Name = "L_DlugoscSzczelin";
            this.L_DlugoscSzczelin.Size = new System.Drawing.Size(230, 17);
            this.L_DlugoscSzczelin.TabIndex = 22;
            this.L_DlugoscSzczelin.Text = "Długość szczelin [m]:";
            // 
            // TB_DlugoscSzczelin
            // 
            this.TB_DlugoscSzczelin.Location = new System.Drawing.Point(248, 356);
            this.TB_DlugoscSzczelin.Name = "TB_DlugoscSzczelin";
            this.TB_DlugoscSzczelin.Size = new System.Drawing.Size(120, 21);
            this.TB_DlugoscSzczelin.TabIndex = 23;
            this.TB_DlugoscSzczelin.Text = "";
            // 
            // L_WspCR
            // 
            this.L_WspCR.AutoSize = true;
            this.L_WspCR.Location = new System.Drawing.Point(12, 388);
            this.L_WspCR.Name = "L_WspCR";
            this.L_WspCR.Size = new System.Drawing.Size(230, 17);
            this.L_WspCR.TabIndex = 24;
            this.L_WspCR.Text = "Współczynnik cr [-]:";
            // 
            // TB_WspCR
            // 
            this.TB_WspCR.Location = new System.Drawing.Point(248, 385);
            this.TB_WspCR.Name = "TB_WspCR";
            this.TB_WspCR.Size = new System.Drawing.Size(120, 21);
            this.TB_WspCR.TabIndex = 25;
            this.TB_WspCR.Text = "";
            // 
            // B_WspCR
            // 
            this.B_WspCR.Location = new System.Drawing.Point(374, 385);
            this.B_WspCR.Name = "B_WspCR";
            this.B_WspCR.Size = new System.Drawing.Size(30, 23);
            this.B_WspCR.TabIndex = 26;
            this.B_WspCR.Text = "...";
            this.B_WspCR.UseVisualStyleBackColor = true;
            // 
            // L_WspCM
            // 
            this.L_WspCM.AutoSize = true;
            this.L_WspCM.Location = new System.Drawing.Point(12, 419);
            this.L_WspCM.Name = "L_WspCM";
            this.L_WspCM.Size = new System.Drawing.Size(230, 17);
            this.L_WspCM.TabIndex = 27;
            this.L_WspCM.Text = "Współczynnik cm [-]:";
            // 
            // TB_WspCM
            // 
            this.TB_WspCM.Location = new System.Drawing.Point(248, 416);
            this.TB_WspCM.Name = "TB_WspCM";
            this.TB_WspCM.Size = new System.Drawing.Size(120, 21);
            this.TB_WspCM.TabIndex = 28;
            this.TB_WspCM.Text = "";
            // 
            // B_WspCM
            // 
            this.B_WspCM.Location = new System.Drawing.Point(374, 416);
            this.B_WspCM.Name = "B_WspCM";
            this.B_WspCM.Size = new System.Drawing.Size(30, 23);
            this.B_WspCM.TabIndex = 29;
            this.B_WspCM.Text = "...";
            this.B_WspCM.UseVisualStyleBackColor = true;
            // 
            // L_WymiarTypowy
            // 
            this.L_WymiarTypowy.AutoSize = true;
            this.L_WymiarTypowy.Location = new System.Drawing.Point(12, 450);
            this.L_WymiarTypowy.Name = "L_WymiarTypowy";
            this.L_WymiarTypowy.Size = new System.Drawing.Size(230, 17);
            this.L_WymiarTypowy.TabIndex = 30;
            this.L_WymiarTypowy.Text = "Wymiar typowy:";
            // 
            // CB_WymiarTypowy
            // 
            this.CB_WymiarTypowy.Location = new System.Drawing.Point(248, 447);
            this.CB_WymiarTypowy.Name = "CB_WymiarTypowy";
            this.CB_WymiarTypowy.Size = new System.Drawing.Size(300, 21);
            this.CB_WymiarTypowy.TabIndex = 31;
            this.CB_WymiarTypowy.Text = "";
            // 
            // L_Szerokosc
            // 
            this.L_Szerokosc.AutoSize = true;
            this.L_Szerokosc.Location = new System.Drawing.Point(12, 479);
            this.L_Szerokosc.Name = "L_Szerokosc";
            this.L_Szerokosc.Size = new System.Drawing.Size(230, 17);
            this.L_Szerokosc.TabIndex = 32;
            this.L_Szerokosc.Text = "Szerokość [m]:";
            // 
            // TB_Szerokosc
            // 
            this.TB_Szerokosc.Location = new System.Drawing.Point(248, 476);
            this.TB_Szerokosc.Name = "TB_Szerokosc";
            this.TB_Szerokosc.Size = new System.Drawing.Size(80, 21);
            this.TB_Szerokosc.TabIndex = 33;
            this.TB_Szerokosc.Text = "";
            // 
            // L_Wysokosc
            // 
            this.L_Wysokosc.AutoSize = true;
            this.L_Wysokosc.Location = new System.Drawing.Point(334, 479);
            this.L_Wysokosc.Name = "L_Wysokosc";
            this.L_Wysokosc.Size = new System.Drawing.Size(100, 17);
            this.L_Wysokosc.TabIndex = 34;
            this.L_Wysokosc.Text = "Wysokość [m]:";
            // 
            // TB_Wysokosc
            // 
            this.TB_Wysokosc.Location = new System.Drawing.Point(440, 476);
            this.TB_Wysokosc.Name = "TB_Wysokosc";
            this.TB_Wysokosc.Size = new System.Drawing.Size(80, 21);
            this.TB_Wysokosc.TabIndex = 35;
            this.TB_Wysokosc.Text = "";
            // 
            // L_Powierzchnia
            // 
            this.L_Powierzchnia.AutoSize = true;
            this.L_Powierzchnia.Location = new System.Drawing.Point(12, 508);
            this.L_Powierzchnia.Name = "L_Powierzchnia";
            this.L_Powierzchnia.Size = new System.Drawing.Size(230, 17);
            this.L_Powierzchnia.TabIndex = 36;
            this.L_Powierzchnia.Text = "Powierzchnia [m²]:";
            // 
            // TB_Powierzchnia
            // 
            this.TB_Powierzchnia.Location = new System.Drawing.Point(248, 505);
            this.TB_Powierzchnia.Name = "TB_Powierzchnia";
            this.TB_Powierzchnia.Size = new System.Drawing.Size(120, 21);
            this.TB_Powierzchnia.TabIndex = 37;
            this.TB_Powierzchnia.Text = "";
            // 
            // B_Powierzchnia_KALK
            // 
            this.B_Powierzchnia_KALK.Location = new System.Drawing.Point(374, 505);
            this.B_Powierzchnia_KALK.Name = "B_Powierzchnia_KALK";
            this.B_Powierzchnia_KALK.Size = new System.Drawing.Size(50, 23);
            this.B_Powierzchnia_KALK.TabIndex = 38;
            this.B_Powierzchnia_KALK.Text = "kalk.";
            this.B_Powierzchnia_KALK.UseVisualStyleBackColor = true;
            // 
            // L_UdzialSzyby
            // 
            this.L_UdzialSzyby.AutoSize = true;
            this.L_UdzialSzyby.Location = new System.Drawing.Point(12, 539);
            this.L_UdzialSzyby.Name = "L_UdzialSzyby";
            this.L_UdzialSzyby.Size = new System.Drawing.Size(230, 17);
            this.L_UdzialSzyby.TabIndex = 39;
            this.L_UdzialSzyby.Text = "Udział powierzchni szklonej [%]:";
            // 
            // NUD_UdzialSzyby
            // 
            this.NUD_UdzialSzyby.Location = new System.Drawing.Point(248, 536);
            this.NUD_UdzialSzyby.Name = "NUD_UdzialSzyby";
            this.NUD_UdzialSzyby.Size = new System.Drawing.Size(80, 21);
            this.NUD_UdzialSzyby.TabIndex = 40;
            this.NUD_UdzialSzyby.Value = new decimal(new int[] { 70, 0, 0, 0 });
            // 
            // L_Ilosc
            // 
            this.L_Ilosc.AutoSize = true;
            this.L_Ilosc.Location = new System.Drawing.Point(334, 539);
            this.L_Ilosc.Name = "L_Ilosc";
            this.L_Ilosc.Size = new System.Drawing.Size(100, 17);
            this.L_Ilosc.TabIndex = 41;
            this.L_Ilosc.Text = "Ilość [szt.]:";
            // 
            // NUD_Ilosc
            // 
            this.NUD_Ilosc.Location = new System.Drawing.Point(440, 536);
            this.NUD_Ilosc.Name = "NUD_Ilosc";
            this.NUD_Ilosc.Size = new System.Drawing.Size(80, 21);
            this.NUD_Ilosc.TabIndex = 42;
            this.NUD_Ilosc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_Ilosc.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NUD_Ilosc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // L_KosztTermoStolarki
            // 
            this.L_KosztTermoStolarki.AutoSize = true;
            this.L_KosztTermoStolarki.Location = new System.Drawing.Point(12, 568);
            this.L_KosztTermoStolarki.Name = "L_KosztTermoStolarki";
            this.L_KosztTermoStolarki.Size = new System.Drawing.Size(230, 17);
            this.L_KosztTermoStolarki.TabIndex = 43;
            this.L_KosztTermoStolarki.Text = "Koszt stolarki [zł/m²]:";
            // 
            // TB_KosztTermoStolarki
            // 
            this.TB_KosztTermoStolarki.Location = new System.Drawing.Point(248, 565);
            this.TB_KosztTermoStolarki.Name = "TB_KosztTermoStolarki";
            this.TB_KosztTermoStolarki.Size = new System.Drawing.Size(120, 21);
            this.TB_KosztTermoStolarki.TabIndex = 44;
            this.TB_KosztTermoStolarki.Text = "";
            // 
            // L_KosztMontazStolarki
            // 
            this.L_KosztMontazStolarki.AutoSize = true;
            this.L_KosztMontazStolarki.Location = new System.Drawing.Point(374, 568);
            this.L_KosztMontazStolarki.Name = "L_KosztMontazStolarki";
            this.L_KosztMontazStolarki.Size = new System.Drawing.Size(200, 17);
            this.L_KosztMontazStolarki.TabIndex = 45;
            this.L_KosztMontazStolarki.Text = "Koszt montażu [zł/m²]:";
            // 
            // TB_KosztMontazStolarki
            // 
            this.TB_KosztMontazStolarki.Location = new System.Drawing.Point(580, 565);
            this.TB_KosztMontazStolarki.Name = "TB_KosztMontazStolarki";
            this.TB_KosztMontazStolarki.Size = new System.Drawing.Size(100, 21);
            this.TB_KosztMontazStolarki.TabIndex = 46;
            this.TB_KosztMontazStolarki.Text = "";
            // 
            // L_KosztZamurowanieStolarki
            // 
            this.L_KosztZamurowanieStolarki.AutoSize = true;
            this.L_KosztZamurowanieStolarki.Location = new System.Drawing.Point(12, 597);
            this.L_KosztZamurowanieStolarki.Name = "L_KosztZamurowanieStolarki";
            this.L_KosztZamurowanieStolarki.Size = new System.Drawing.Size(230, 17);
            this.L_KosztZamurowanieStolarki.TabIndex = 47;
            this.L_KosztZamurowanieStolarki.Text = "Koszt zamurowania [zł/m²]:";
            // 
            // TB_KosztZamurowanieStolarki
            // 
            this.TB_KosztZamurowanieStolarki.Location = new System.Drawing.Point(248, 594);
            this.TB_KosztZamurowanieStolarki.Name = "TB_KosztZamurowanieStolarki";
            this.TB_KosztZamurowanieStolarki.Size = new System.Drawing.Size(120, 21);
            this.TB_KosztZamurowanieStolarki.TabIndex = 48;
            this.TB_KosztZamurowanieStolarki.Text = "";
            // 
            // L_KosztModernizacjaWentylacji
            // 
            this.L_KosztModernizacjaWentylacji.AutoSize = true;
            this.L_KosztModernizacjaWentylacji.Location = new System.Drawing.Point(374, 597);
            this.L_KosztModernizacjaWentylacji.Name = "L_KosztModernizacjaWentylacji";
            this.L_KosztModernizacjaWentylacji.Size = new System.Drawing.Size(200, 17);
            this.L_KosztModernizacjaWentylacji.TabIndex = 49;
            this.L_KosztModernizacjaWentylacji.Text = "Koszt modernizacji wentylacji [zł]:";
            // 
            // TB_KosztModernizacjaWentylacji
            // 
            this.TB_KosztModernizacjaWentylacji.Location = new System.Drawing.Point(580, 594);
            this.TB_KosztModernizacjaWentylacji.Name = "TB_KosztModernizacjaWentylacji";
            this.TB_KosztModernizacjaWentylacji.Size = new System.Drawing.Size(100, 21);
            this.TB_KosztModernizacjaWentylacji.TabIndex = 50;
            this.TB_KosztModernizacjaWentylacji.Text = "";
            // 
            // L_StawkaVAT
            // 
            this.L_StawkaVAT.AutoSize = true;
            this.L_StawkaVAT.Location = new System.Drawing.Point(12, 626);
            this.L_StawkaVAT.Name = "L_StawkaVAT";
            this.L_StawkaVAT.Size = new System.Drawing.Size(230, 17);
            this.L_StawkaVAT.TabIndex = 51;
            this.L_StawkaVAT.Text = "Stawka VAT [%]:";
            // 
            // CB_StawkaVAT
            // 
            this.CB_StawkaVAT.Location = new System.Drawing.Point(248, 623);
            this.CB_StawkaVAT.Name = "CB_StawkaVAT";
            this.CB_StawkaVAT.Size = new System.Drawing.Size(120, 21);
            this.CB_StawkaVAT.TabIndex = 52;
            this.CB_StawkaVAT.Text = "";
            this.CB_StawkaVAT.Items.AddRange(new object[] { "7", "8", "22", "23" });
            // 
            // L_PodstawaPrzyjeciaWyceny
            // 
            this.L_PodstawaPrzyjeciaWyceny.AutoSize = true;
            this.L_PodstawaPrzyjeciaWyceny.Location = new System.Drawing.Point(12, 655);
            this.L_PodstawaPrzyjeciaWyceny.Name = "L_PodstawaPrzyjeciaWyceny";
            this.L_PodstawaPrzyjeciaWyceny.Size = new System.Drawing.Size(230, 17);
            this.L_PodstawaPrzyjeciaWyceny.TabIndex = 53;
            this.L_PodstawaPrzyjeciaWyceny.Text = "Podstawa przyjęcia wyceny:";
            // 
            // CB_PodstawaPrzyjeciaWyceny
            // 
            this.CB_PodstawaPrzyjeciaWyceny.Location = new System.Drawing.Point(248, 652);
            this.CB_PodstawaPrzyjeciaWyceny.Name = "CB_PodstawaPrzyjeciaWyceny";
            this.CB_PodstawaPrzyjeciaWyceny.Size = new System.Drawing.Size(440, 21);
            this.CB_PodstawaPrzyjeciaWyceny.TabIndex = 54;
            this.CB_PodstawaPrzyjeciaWyceny.Text = "";
            // 
            // L_Uwagi
            // 
            this.L_Uwagi.AutoSize = true;
            this.L_Uwagi.Location = new System.Drawing.Point(12, 684);
            this.L_Uwagi.Name = "L_Uwagi";
            this.L_Uwagi.Size = new System.Drawing.Size(230, 17);
            this.L_Uwagi.TabIndex = 55;
            this.L_Uwagi.Text = "Uwagi:";
            // 
            // TB_Uwagi
            // 
            this.TB_Uwagi.Location = new System.Drawing.Point(248, 681);
            this.TB_Uwagi.Name = "TB_Uwagi";
            this.TB_Uwagi.Size = new System.Drawing.Size(440, 42);
            this.TB_Uwagi.TabIndex = 56;
            this.TB_Uwagi.Text = "";
            this.TB_Uwagi.Multiline = true;
            // 
            // LV_Pomieszczenia
            // 
            this.LV_Pomieszczenia.Location = new System.Drawing.Point(12, 731);
            this.LV_Pomieszczenia.Name = "LV_Pomieszczenia";
            this.LV_Pomieszczenia.Size = new System.Drawing.Size(680, 120);
            this.LV_Pomieszczenia.TabIndex = 57;
            this.LV_Pomieszczenia.FullRowSelect = true;
            this.LV_Pomieszczenia.HideSelection = false;
            this.LV_Pomieszczenia.View = System.Windows.Forms.View.Details;
            this.CH_Pomieszczenia0.Text = "";
            this.CH_Pomieszczenia0.Width = 20;
            this.CH_Pomieszczenia1.Text = "Lokal";
            this.CH_Pomieszczenia1.Width = 170;
            this.CH_Pomieszczenia2.Text = "Pomieszczenie";
            this.CH_Pomieszczenia2.Width = 170;
            this.CH_Pomieszczenia3.Text = "Wentylacja";
            this.CH_Pomieszczenia3.Width = 200;
            this.CH_Pomieszczenia4.Text = "Zmiana";
            this.CH_Pomieszczenia4.Width = 80;
            this.LV_Pomieszczenia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.CH_Pomieszczenia0, this.CH_Pomieszczenia1, this.CH_Pomieszczenia2, this.CH_Pomieszczenia3, this.CH_Pomieszczenia4 });
            // 
            // B_EdytujWent
            // 
            this.B_EdytujWent.Location = new System.Drawing.Point(12, 859);
            this.B_EdytujWent.Name = "B_EdytujWent";
            this.B_EdytujWent.Size = new System.Drawing.Size(150, 23);
            this.B_EdytujWent.TabIndex = 58;
            this.B_EdytujWent.Text = "Edytuj wentylację";
            this.B_EdytujWent.UseVisualStyleBackColor = true;
            // 
            // B_PrzywrocWent
            // 
            this.B_PrzywrocWent.Location = new System.Drawing.Point(168, 859);
            this.B_PrzywrocWent.Name = "B_PrzywrocWent";
            this.B_PrzywrocWent.Size = new System.Drawing.Size(150, 23);
            this.B_PrzywrocWent.TabIndex = 59;
            this.B_PrzywrocWent.Text = "Przywróć wentylację";
            this.B_PrzywrocWent.UseVisualStyleBackColor = true;
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(275, 894);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 60;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(370, 894);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 61;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FormularzUsprawnienieOGO
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(720, 700);
            this.Controls.Add(this.L_Nazwa);
            this.Controls.Add(this.TB_Nazwa);
            this.Controls.Add(this.B_GenerujNazwe);
            this.Controls.Add(this.L_SposobRealizacji);
            this.Controls.Add(this.TB_SposobRealizacji);
            this.Controls.Add(this.GB_Zamurowanie);
            this.Controls.Add(this.LV_StolarkaTypowa);
            this.Controls.Add(this.L_Wentylacja);
            this.Controls.Add(this.CB_Wentylacja);
            this.Controls.Add(this.L_WspU);
            this.Controls.Add(this.TB_WspU);
            this.Controls.Add(this.B_WspU);
            this.Controls.Add(this.B_WspU_KALK);
            this.Controls.Add(this.L_Wsp_g);
            this.Controls.Add(this.TB_Wsp_g);
            this.Controls.Add(this.B_Wsp_g);
            this.Controls.Add(this.L_WspPrzeplywu);
            this.Controls.Add(this.TB_WspPrzeplywu);
            this.Controls.Add(this.B_WspPrzeplywu);
            this.Controls.Add(this.L_DlugoscSzczelin);
            this.Controls.Add(this.TB_DlugoscSzczelin);
            this.Controls.Add(this.L_WspCR);
            this.Controls.Add(this.TB_WspCR);
            this.Controls.Add(this.B_WspCR);
            this.Controls.Add(this.L_WspCM);
            this.Controls.Add(this.TB_WspCM);
            this.Controls.Add(this.B_WspCM);
            this.Controls.Add(this.L_WymiarTypowy);
            this.Controls.Add(this.CB_WymiarTypowy);
            this.Controls.Add(this.L_Szerokosc);
            this.Controls.Add(this.TB_Szerokosc);
            this.Controls.Add(this.L_Wysokosc);
            this.Controls.Add(this.TB_Wysokosc);
            this.Controls.Add(this.L_Powierzchnia);
            this.Controls.Add(this.TB_Powierzchnia);
            this.Controls.Add(this.B_Powierzchnia_KALK);
            this.Controls.Add(this.L_UdzialSzyby);
            this.Controls.Add(this.NUD_UdzialSzyby);
            this.Controls.Add(this.L_Ilosc);
            this.Controls.Add(this.NUD_Ilosc);
            this.Controls.Add(this.L_KosztTermoStolarki);
            this.Controls.Add(this.TB_KosztTermoStolarki);
            this.Controls.Add(this.L_KosztMontazStolarki);
            this.Controls.Add(this.TB_KosztMontazStolarki);
            this.Controls.Add(this.L_KosztZamurowanieStolarki);
            this.Controls.Add(this.TB_KosztZamurowanieStolarki);
            this.Controls.Add(this.L_KosztModernizacjaWentylacji);
            this.Controls.Add(this.TB_KosztModernizacjaWentylacji);
            this.Controls.Add(this.L_StawkaVAT);
            this.Controls.Add(this.CB_StawkaVAT);
            this.Controls.Add(this.L_PodstawaPrzyjeciaWyceny);
            this.Controls.Add(this.CB_PodstawaPrzyjeciaWyceny);
            this.Controls.Add(this.L_Uwagi);
            this.Controls.Add(this.TB_Uwagi);
            this.Controls.Add(this.LV_Pomieszczenia);
            this.Controls.Add(this.B_EdytujWent);
            this.Controls.Add(this.B_PrzywrocWent);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.B_Anuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzUsprawnienieOGO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usprawnienie stolarki";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label L_Nazwa;
        internal System.Windows.Forms.TextBox TB_Nazwa;
        internal System.Windows.Forms.Button B_GenerujNazwe;
        private System.Windows.Forms.Label L_SposobRealizacji;
        internal System.Windows.Forms.TextBox TB_SposobRealizacji;
        private System.Windows.Forms.GroupBox GB_Zamurowanie;
        internal System.Windows.Forms.RadioButton RB_ZamurowanieBrak;
        internal System.Windows.Forms.RadioButton RB_ZamurowanieCzesciowe;
        internal System.Windows.Forms.RadioButton RB_ZamurowaniePelne;
        internal System.Windows.Forms.ListView LV_StolarkaTypowa;
        private System.Windows.Forms.ColumnHeader CH_StolarkaTypowa0;
        private System.Windows.Forms.ColumnHeader CH_StolarkaTypowa1;
        private System.Windows.Forms.ColumnHeader CH_StolarkaTypowa2;
        private System.Windows.Forms.ColumnHeader CH_StolarkaTypowa3;
        private System.Windows.Forms.Label L_Wentylacja;
        internal System.Windows.Forms.ComboBox CB_Wentylacja;
        private System.Windows.Forms.Label L_WspU;
        internal System.Windows.Forms.TextBox TB_WspU;
        internal System.Windows.Forms.Button B_WspU;
        internal System.Windows.Forms.Button B_WspU_KALK;
        private System.Windows.Forms.Label L_Wsp_g;
        internal System.Windows.Forms.TextBox TB_Wsp_g;
        internal System.Windows.Forms.Button B_Wsp_g;
        private System.Windows.Forms.Label L_WspPrzeplywu;
        internal System.Windows.Forms.TextBox TB_WspPrzeplywu;
        internal System.Windows.Forms.Button B_WspPrzeplywu;
        private System.Windows.Forms.Label L_DlugoscSzczelin;
        internal System.Windows.Forms.TextBox TB_DlugoscSzczelin;
        private System.Windows.Forms.Label L_WspCR;
        internal System.Windows.Forms.TextBox TB_WspCR;
        internal System.Windows.Forms.Button B_WspCR;
        private System.Windows.Forms.Label L_WspCM;
        internal System.Windows.Forms.TextBox TB_WspCM;
        internal System.Windows.Forms.Button B_WspCM;
        private System.Windows.Forms.Label L_WymiarTypowy;
        internal System.Windows.Forms.ComboBox CB_WymiarTypowy;
        private System.Windows.Forms.Label L_Szerokosc;
        internal System.Windows.Forms.TextBox TB_Szerokosc;
        private System.Windows.Forms.Label L_Wysokosc;
        internal System.Windows.Forms.TextBox TB_Wysokosc;
        private System.Windows.Forms.Label L_Powierzchnia;
        internal System.Windows.Forms.TextBox TB_Powierzchnia;
        internal System.Windows.Forms.Button B_Powierzchnia_KALK;
        private System.Windows.Forms.Label L_UdzialSzyby;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialSzyby;
        private System.Windows.Forms.Label L_Ilosc;
        internal System.Windows.Forms.NumericUpDown NUD_Ilosc;
        private System.Windows.Forms.Label L_KosztTermoStolarki;
        internal System.Windows.Forms.TextBox TB_KosztTermoStolarki;
        private System.Windows.Forms.Label L_KosztMontazStolarki;
        internal System.Windows.Forms.TextBox TB_KosztMontazStolarki;
        private System.Windows.Forms.Label L_KosztZamurowanieStolarki;
        internal System.Windows.Forms.TextBox TB_KosztZamurowanieStolarki;
        private System.Windows.Forms.Label L_KosztModernizacjaWentylacji;
        internal System.Windows.Forms.TextBox TB_KosztModernizacjaWentylacji;
        private System.Windows.Forms.Label L_StawkaVAT;
        internal System.Windows.Forms.ComboBox CB_StawkaVAT;
        private System.Windows.Forms.Label L_PodstawaPrzyjeciaWyceny;
        internal System.Windows.Forms.ComboBox CB_PodstawaPrzyjeciaWyceny;
        private System.Windows.Forms.Label L_Uwagi;
        internal System.Windows.Forms.TextBox TB_Uwagi;
        internal System.Windows.Forms.ListView LV_Pomieszczenia;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenia0;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenia1;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenia2;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenia3;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenia4;
        internal System.Windows.Forms.Button B_EdytujWent;
        internal System.Windows.Forms.Button B_PrzywrocWent;
        internal System.Windows.Forms.Button B_OK;
        internal System.Windows.Forms.Button B_Anuluj;
    }
}
