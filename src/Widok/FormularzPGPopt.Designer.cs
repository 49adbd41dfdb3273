namespace ALLARA.Widok
{
    partial class FormularzPGPopt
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
            this.L_OcenaStanu = new System.Windows.Forms.Label();
            this.TB_OcenaStanu = new System.Windows.Forms.TextBox();
            this.GB_Optymalizacja = new System.Windows.Forms.GroupBox();
            this.RB_OptymalizacjaNieOkreslono = new System.Windows.Forms.RadioButton();
            this.RB_OptymalizacjaTak = new System.Windows.Forms.RadioButton();
            this.RB_OptymalizacjaNie = new System.Windows.Forms.RadioButton();
            this.GB_TemperaturaWewnetrzna = new System.Windows.Forms.GroupBox();
            this.RB_TWsredKubBud = new System.Windows.Forms.RadioButton();
            this.RB_TWsredKubPom = new System.Windows.Forms.RadioButton();
            this.RB_TWpom = new System.Windows.Forms.RadioButton();
            this.RB_TWstref = new System.Windows.Forms.RadioButton();
            this.RB_TWinna = new System.Windows.Forms.RadioButton();
            this.TB_TW = new System.Windows.Forms.TextBox();
            this.CHB_WspUsredniowazony = new System.Windows.Forms.CheckBox();
            this.L_WspUwartosc = new System.Windows.Forms.Label();
            this.CB_WspUwartosc = new System.Windows.Forms.ComboBox();
            this.L_MaterialDociepleniowy = new System.Windows.Forms.Label();
            this.CB_MaterialDociepleniowy = new System.Windows.Forms.ComboBox();
            this.B_KopiujDocieplenie = new System.Windows.Forms.Button();
            this.L_WspLambda = new System.Windows.Forms.Label();
            this.TB_WspLambda = new System.Windows.Forms.TextBox();
            this.L_WspLambdaW = new System.Windows.Forms.Label();
            this.TB_WspLambdaW = new System.Windows.Forms.TextBox();
            this.L_Gestosc = new System.Windows.Forms.Label();
            this.TB_Gestosc = new System.Windows.Forms.TextBox();
            this.L_CieploWlasciwe = new System.Windows.Forms.Label();
            this.TB_CieploWlasciwe = new System.Windows.Forms.TextBox();
            this.L_PowierzchniaDocieplenia = new System.Windows.Forms.Label();
            this.TB_PowierzchniaDocieplenia = new System.Windows.Forms.TextBox();
            this.CHB_OptymalizacjaAutomatyczna = new System.Windows.Forms.CheckBox();
            this.CHB_IzolacjaPrzedWarstwaPowietrza = new System.Windows.Forms.CheckBox();
            this.L_GruboscDocieplenia = new System.Windows.Forms.Label();
            this.NUD_GruboscDocieplenia = new System.Windows.Forms.NumericUpDown();
            this.L_KosztRobocizna = new System.Windows.Forms.Label();
            this.TB_KosztRobocizna = new System.Windows.Forms.TextBox();
            this.L_KosztSprzet = new System.Windows.Forms.Label();
            this.TB_KosztSprzet = new System.Windows.Forms.TextBox();
            this.L_KosztMaterialDociepleniowy = new System.Windows.Forms.Label();
            this.TB_KosztMaterialDociepleniowy = new System.Windows.Forms.TextBox();
            this.L_KosztMaterialNieZalezny = new System.Windows.Forms.Label();
            this.TB_KosztMaterialNieZalezny = new System.Windows.Forms.TextBox();
            this.L_StawkaVAT = new System.Windows.Forms.Label();
            this.CB_StawkaVAT = new System.Windows.Forms.ComboBox();
            this.B_KosztScalony = new System.Windows.Forms.Button();
            this.L_PodstawaPrzyjeciaWyceny = new System.Windows.Forms.Label();
            this.CB_PodstawaPrzyjeciaWyceny = new System.Windows.Forms.ComboBox();
            this.L_Uwagi = new System.Windows.Forms.Label();
            this.TB_Uwagi = new System.Windows.Forms.TextBox();
            this.L_MostekLiniowyStolarki = new System.Windows.Forms.Label();
            this.L_MLS = new System.Windows.Forms.Label();
            this.B_MLS = new System.Windows.Forms.Button();
            this.B_UsunMLS = new System.Windows.Forms.Button();
            this.LV_MostkiLiniowePrzegrody = new System.Windows.Forms.ListView();
            this.CH_MostkiLiniowePrzegrody0 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLiniowePrzegrody1 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLiniowePrzegrody2 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLiniowePrzegrody3 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLiniowePrzegrody4 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLiniowePrzegrody5 = new System.Windows.Forms.ColumnHeader();
            this.B_PrzywrocMLP = new System.Windows.Forms.Button();
            this.B_UsunMLP = new System.Windows.Forms.Button();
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
            // L_OcenaStanu
            // 
            this.L_OcenaStanu.AutoSize = true;
            this.L_OcenaStanu.Location = new System.Drawing.Point(12, 44);
            this.L_OcenaStanu.Name = "L_OcenaStanu";
            this.L_OcenaStanu.Size = new System.Drawing.Size(230, 17);
            this.L_OcenaStanu.TabIndex = 2;
            this.L_OcenaStanu.Text = "Ocena stanu technicznego:";
            // 
            // TB_OcenaStanu
            // 
            this.TB_OcenaStanu.Location = new System.Drawing.Point(248, 41);
            this.TB_OcenaStanu.Name = "TB_OcenaStanu";
            this.TB_OcenaStanu.Size = new System.Drawing.Size(440, 21);
            this.TB_OcenaStanu.TabIndex = 3;
            this.TB_OcenaStanu.Text = "";
            // 
            // GB_Optymalizacja
            // 
            this.GB_Optymalizacja.Location = new System.Drawing.Point(12, 70);
            this.GB_Optymalizacja.Name = "GB_Optymalizacja";
            this.GB_Optymalizacja.Size = new System.Drawing.Size(680, 46);
            this.GB_Optymalizacja.TabIndex = 4;
            this.GB_Optymalizacja.Text = "Czy optymalizować";
            // 
            // RB_OptymalizacjaNieOkreslono
            // 
            this.RB_OptymalizacjaNieOkreslono.AutoSize = true;
            this.RB_OptymalizacjaNieOkreslono.Location = new System.Drawing.Point(8, 18);
            this.RB_OptymalizacjaNieOkreslono.Name = "RB_OptymalizacjaNieOkreslono";
            this.RB_OptymalizacjaNieOkreslono.TabIndex = 5;
            this.RB_OptymalizacjaNieOkreslono.Text = "nie określono";
            this.RB_OptymalizacjaNieOkreslono.UseVisualStyleBackColor = true;
            this.GB_Optymalizacja.Controls.Add(this.RB_OptymalizacjaNieOkreslono);
            // 
            // RB_OptymalizacjaTak
            // 
            this.RB_OptymalizacjaTak.AutoSize = true;
            this.RB_OptymalizacjaTak.Location = new System.Drawing.Point(144, 18);
            this.RB_OptymalizacjaTak.Name = "RB_OptymalizacjaTak";
            this.RB_OptymalizacjaTak.TabIndex = 6;
            this.RB_OptymalizacjaTak.Text = "tak";
            this.RB_OptymalizacjaTak.UseVisualStyleBackColor = true;
            this.GB_Optymalizacja.Controls.Add(this.RB_OptymalizacjaTak);
            // 
            // RB_OptymalizacjaNie
            // 
            this.RB_OptymalizacjaNie.AutoSize = true;
            this.RB_OptymalizacjaNie.Location = new System.Drawing.Point(210, 18);
            this.RB_OptymalizacjaNie.Name = "RB_OptymalizacjaNie";
            this.RB_OptymalizacjaNie.TabIndex = 7;
            this.RB_OptymalizacjaNie.Text = "nie";
            this.RB_OptymalizacjaNie.UseVisualStyleBackColor = true;
            this.GB_Optymalizacja.Controls.Add(this.RB_OptymalizacjaNie);
            // 
            // GB_TemperaturaWewnetrzna
            // 
            this.GB_TemperaturaWewnetrzna.Location = new System.Drawing.Point(12, 124);
            this.GB_TemperaturaWewnetrzna.Name = "GB_TemperaturaWewnetrzna";
            this.GB_TemperaturaWewnetrzna.Size = new System.Drawing.Size(680, 46);
            this.GB_TemperaturaWewnetrzna.TabIndex = 8;
            this.GB_TemperaturaWewnetrzna.Text = "Temperatura wewnętrzna";
            // 
            // RB_TWsredKubBud
            // 
            this.RB_TWsredKubBud.AutoSize = true;
            this.RB_TWsredKubBud.Location = new System.Drawing.Point(8, 18);
            this.RB_TWsredKubBud.Name = "RB_TWsredKubBud";
            this.RB_TWsredKubBud.TabIndex = 9;
            this.RB_TWsredKubBud.Text = "średnia części budynku";
            this.RB_TWsredKubBud.UseVisualStyleBackColor = true;
            this.GB_TemperaturaWewnetrzna.Controls.Add(this.RB_TWsredKubBud);
            // 
            // RB_TWsredKubPom
            // 
            this.RB_TWsredKubPom.AutoSize = true;
            this.RB_TWsredKubPom.Location = new System.Drawing.Point(184, 18);
            this.RB_TWsredKubPom.Name = "RB_TWsredKubPom";
            this.RB_TWsredKubPom.TabIndex = 10;
            this.RB_TWsredKubPom.Text = "średnia pomieszczeń";
            this.RB_TWsredKubPom.UseVisualStyleBackColor = true;
            this.GB_TemperaturaWewnetrzna.Controls.Add(this.RB_TWsredKubPom);
            // 
            // RB_TWpom
            // 
            this.RB_TWpom.AutoSize = true;
            this.RB_TWpom.Location = new System.Drawing.Point(340, 18);
            this.RB_TWpom.Name = "RB_TWpom";
            this.RB_TWpom.TabIndex = 11;
            this.RB_TWpom.Text = "pomieszczenia";
            this.RB_TWpom.UseVisualStyleBackColor = true;
            this.GB_TemperaturaWewnetrzna.Controls.Add(this.RB_TWpom);
            // 
            // RB_TWstref
            // 
            this.RB_TWstref.AutoSize = true;
            this.RB_TWstref.Location = new System.Drawing.Point(446, 18);
            this.RB_TWstref.Name = "RB_TWstref";
            this.RB_TWstref.TabIndex = 12;
            this.RB_TWstref.Text = "strefy";
            this.RB_TWstref.UseVisualStyleBackColor = true;
            this.GB_TemperaturaWewnetrzna.Controls.Add(this.RB_TWstref);
            // 
            // RB_TWinna
            // 
            this.RB_TWinna.AutoSize = true;
            this.RB_TWinna.Location = new System.Drawing.Point(512, 18);
            this.RB_TWinna.Name = "RB_TWinna";
            this.RB_TWinna.TabIndex = 13;
            this.RB_TWinna.Text = "inna";
            this.RB_TWinna.UseVisualStyleBackColor = true;
            this.GB_TemperaturaWewnetrzna.Controls.Add(this.RB_TWinna);
            // 
            // TB_TW
            // 
            this.TB_TW.Size = new System.Drawing.Size(50, 21);
            this.TB_TW.Location = new System.Drawing.Point(568, 18);
            this.TB_TW.Name = "TB_TW";
            this.TB_TW.TabIndex = 14;
            this.TB_TW.Text = "";
            this.GB_TemperaturaWewnetrzna.Controls.Add(this.TB_TW);
            // 
            // CHB_WspUsredniowazony
            // 
            this.CHB_WspUsredniowazony.AutoSize = true;
            this.CHB_WspUsredniowazony.Location = new System.Drawing.Point(12, 178);
            this.CHB_WspUsredniowazony.Name = "CHB_WspUsredniowazony";
            this.CHB_WspUsredniowazony.Size = new System.Drawing.Size(160, 17);
            this.CHB_WspUsredniowazony.TabIndex = 15;
            this.CHB_WspUsredniowazony.Text = "U średnioważone";
            this.CHB_WspUsredniowazony.UseVisualStyleBackColor = true;
            // 
            // L_WspUwartosc
            // 
            this.L_WspUwartosc.AutoSize = true;
            this.L_WspUwartosc.Location = new System.Drawing.Point(178, 181);
            this.L_WspUwartosc.Name = "L_WspUwartosc";
            this.L_WspUwartosc.Size = new System.Drawing.Size(200, 17);
            this.L_WspUwartosc.TabIndex = 16;
            this.L_WspUwartosc.Text = "Współczynnik U [W/(m²K)]:";
            // 
            // CB_WspUwartosc
            // 
            this.CB_WspUwartosc.Location = new System.Drawing.Point(384, 178);
            this.CB_WspUwartosc.Name = "CB_WspUwartosc";
            this.CB_WspUwartosc.Size = new System.Drawing.Size(100, 21);
            this.CB_WspUwartosc.TabIndex = 17;
            this.CB_WspUwartosc.Text = "";
            // 
            // L_MaterialDociepleniowy
            // 
            this.L_MaterialDociepleniowy.AutoSize = true;
            this.L_MaterialDociepleniowy.Location = new System.Drawing.Point(12, 210);
            this.L_MaterialDociepleniowy.Name = "L_MaterialDociepleniowy";
            this.L_MaterialDociepleniowy.Size = new System.Drawing.Size(230, 17);
            this.L_MaterialDociepleniowy.TabIndex = 18;
            this.L_MaterialDociepleniowy.Text = "Materiał dociepleniowy:";
            // 
            // CB_MaterialDociepleniowy
            // 
            this.CB_MaterialDociepleniowy.Location = new System.Drawing.Point(248, 207);
            this.CB_MaterialDociepleniowy.Name = "CB_MaterialDociepleniowy";
            this.CB_MaterialDociepleniowy.Size = new System.Drawing.Size(300, 21);
            this.CB_MaterialDociepleniowy.TabIndex = 19;
            this.CB_MaterialDociepleniowy.Text = "";
            // 
            // B_KopiujDocieplenie
            // 
            this.B_KopiujDocieplenie.Location = new System.Drawing.Point(554, 207);
            this.B_KopiujDocieplenie.Name = "B_KopiujDocieplenie";
            this.B_KopiujDocieplenie.Size = new System.Drawing.Size(140, 23);
            this.B_KopiujDocieplenie.TabIndex = 20;
            this.B_KopiujDocieplenie.Text = "Kopiuj docieplenie";
            this.B_KopiujDocieplenie.UseVisualStyleBackColor = true;
            // 
            // L_WspLambda
            // 
            this.L_WspLambda.AutoSize = true;
            this.L_WspLambda.Location = new System.Drawing.Point(12, 241);
            this.L_WspLambda.Name = "L_WspLambda";
            this.L_WspLambda.Size = new System.Drawing.Size(230, 17);
            this.L_WspLambda.TabIndex = 21;
            this.L_WspLambda.Text = "λ - warunki średniowilgotne [W/(mK)]:";
            // 
            // TB_WspLambda
            // 
            this.TB_WspLambda.Location = new System.Drawing.Point(248, 238);
            this.TB_WspLambda.Name = "TB_WspLambda";
            this.TB_WspLambda.Size = new System.Drawing.Size(120, 21);
            this.TB_WspLambda.TabIndex = 22;
            this.TB_WspLambda.Text = "";
            // 
            // L_WspLambdaW
            // 
            this.L_WspLambdaW.AutoSize = true;
            this.L_WspLambdaW.Location = new System.Drawing.Point(374, 241);
            this.L_WspLambdaW.Name = "L_WspLambdaW";
            this.L_WspLambdaW.Size = new System.Drawing.Size(200, 17);
            this.L_WspLambdaW.TabIndex = 23;
            this.L_WspLambdaW.Text = "λ - warunki wilgotne [W/(mK)]:";
            // 
            // TB_WspLambdaW
            // 
            this.TB_WspLambdaW.Location = new System.Drawing.Point(580, 238);
            this.TB_WspLambdaW.Name = "TB_WspLambdaW";
            this.TB_WspLambdaW.Size = new System.Drawing.Size(100, 21);
            this.TB_WspLambdaW.TabIndex = 24;
            this.TB_WspLambdaW.Text = "";
            // 
            // L_Gestosc
            // 
            this.L_Gestosc.AutoSize = true;
            this.L_Gestosc.Location = new System.Drawing.Point(12, 270);
            this.L_Gestosc.Name = "L_Gestosc";
            this.L_Gestosc.Size = new System.Drawing.Size(230, 17);
            this.L_Gestosc.TabIndex = 25;
            this.L_Gestosc.Text = "Gęstość objętościowa [kg/m³]:";
            // 
            // TB_Gestosc
            // 
            this.TB_Gestosc.Location = new System.Drawing.Point(248, 267);
            this.TB_Gestosc.Name = "TB_Gestosc";
            this.TB_Gestosc.Size = new System.Drawing.Size(120, 21);
            this.TB_Gestosc.TabIndex = 26;
            this.TB_Gestosc.Text = "";
            // 
            // L_CieploWlasciwe
            // 
            this.L_CieploWlasciwe.AutoSize = true;
            this.L_CieploWlasciwe.Location = new System.Drawing.Point(374, 270);
            this.L_CieploWlasciwe.Name = "L_CieploWlasciwe";
            this.L_CieploWlasciwe.Size = new System.Drawing.Size(200, 17);
            this.L_CieploWlasciwe.TabIndex = 27;
            this.L_CieploWlasciwe.Text = "Ciepło właściwe [J/(kgK)]:";
            // 
            // TB_CieploWlasciwe
            // 
            this.TB_CieploWlasciwe.Location = new System.Drawing.Point(580, 267);
            this.TB_CieploWlasciwe.Name = "TB_CieploWlasciwe";
            this.TB_CieploWlasciwe.Size = new System.Drawing.Size(100, 21);
            this.TB_CieploWlasciwe.TabIndex = 28;
            this.TB_CieploWlasciwe.Text = "";
            // 
            // L_PowierzchniaDocieplenia
            // 
            this.L_PowierzchniaDocieplenia.AutoSize = true;
            this.L_PowierzchniaDocieplenia.Location = new System.Drawing.Point(12, 299);
            this.L_PowierzchniaDocieplenia.Name = "L_PowierzchniaDocieplenia";
            this.L_PowierzchniaDocieplenia.Size = new System.Drawing.Size(230, 17);
            this.L_PowierzchniaDocieplenia.TabIndex = 29;
            this.L_PowierzchniaDocieplenia.Text = "Powierzchnia docieplenia [m²]:";
            // 
            // TB_PowierzchniaDocieplenia
            // 
            this.TB_PowierzchniaDocieplenia.Location = new System.Drawing.Point(248, 296);
            this.TB_PowierzchniaDocieplenia.Name = "TB_PowierzchniaDocieplenia";
            this.TB_PowierzchniaDocieplenia.Size = new System.Drawing.Size(120, 21);
            this.TB_PowierzchniaDocieplenia.TabIndex = 30;
            this.TB_PowierzchniaDocieplenia.Text = "";
            // 
            // CHB_OptymalizacjaAutomatyczna
            // 
            this.CHB_OptymalizacjaAutomatyczna.AutoSize = true;
            this.CHB_OptymalizacjaAutomatyczna.Location = new System.Drawing.Point(12, 325);
            this.CHB_OptymalizacjaAutomatyczna.Name = "CHB_OptymalizacjaAutomatyczna";
            this.CHB_OptymalizacjaAutomatyczna.Size = new System.Drawing.Size(280, 17);
            this.CHB_OptymalizacjaAutomatyczna.TabIndex = 31;
            this.CHB_OptymalizacjaAutomatyczna.Text = "optymalizacja automatyczna grubości";
            this.CHB_OptymalizacjaAutomatyczna.UseVisualStyleBackColor = true;
            // 
            // CHB_IzolacjaPrzedWarstwaPowietrza
            // 
            this.CHB_IzolacjaPrzedWarstwaPowietrza.AutoSize = true;
            this.CHB_IzolacjaPrzedWarstwaPowietrza.Location = new System.Drawing.Point(298, 325);
            this.CHB_IzolacjaPrzedWarstwaPowietrza.Name = "CHB_IzolacjaPrzedWarstwaPowietrza";
            this.CHB_IzolacjaPrzedWarstwaPowietrza.Size = new System.Drawing.Size(260, 17);
            this.CHB_IzolacjaPrzedWarstwaPowietrza.TabIndex = 32;
            this.CHB_IzolacjaPrzedWarstwaPowietrza.Text = "izolacja przed warstwą powietrza";
            this.CHB_IzolacjaPrzedWarstwaPowietrza.UseVisualStyleBackColor = true;
            // 
            // L_GruboscDocieplenia
            // 
            this.L_GruboscDocieplenia.AutoSize = true;
            this.L_GruboscDocieplenia.Location = new System.Drawing.Point(12, 357);
            this.L_GruboscDocieplenia.Name = "L_GruboscDocieplenia";
            this.L_GruboscDocieplenia.Size = new System.Drawing.Size(230, 17);
            this.L_GruboscDocieplenia.TabIndex = 33;
            this.L_GruboscDocieplenia.Text = "Grubość docieplenia [m]:";
            // 
            // NUD_GruboscDocieplenia
            // 
            this.NUD_GruboscDocieplenia.Location = new System.Drawing.Point(248, 354);
            this.NUD_GruboscDocieplenia.Name = "NUD_GruboscDocieplenia";
            this.NUD_GruboscDocieplenia.Size = new System.Drawing.Size(120, 21);
            this.NUD_GruboscDocieplenia.TabIndex = 34;
            this.NUD_GruboscDocieplenia.DecimalPlaces = 2;
            this.NUD_GruboscDocieplenia.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.NUD_GruboscDocieplenia.Maximum = new decimal(new int[] { 50, 0, 0, 131072 });
            this.NUD_GruboscDocieplenia.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.NUD_GruboscDocieplenia.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // L_KosztRobocizna
            // 
            this.L_KosztRobocizna.AutoSize = true;
            this.L_KosztRobocizna.Location = new System.Drawing.Point(12, 386);
            this.L_KosztRobocizna.Name = "L_KosztRobocizna";
            this.L_KosztRobocizna.Size = new System.Drawing.Size(230, 17);
            this.L_KosztRobocizna.TabIndex = 35;
            this.L_KosztRobocizna.Text = "Koszt - robocizna [zł/m²]:";
            // 
            // TB_KosztRobocizna
            // 
            this.TB_KosztRobocizna.Location = new System.Drawing.Point(248, 383);
            this.TB_KosztRobocizna.Name = "TB_KosztRobocizna";
            this.TB_KosztRobocizna.Size = new System.Drawing.Size(120, 21);
            this.TB_KosztRobocizna.TabIndex = 36;
            this.TB_KosztRobocizna.Text = "";
            // 
            // L_KosztSprzet
            // 
            this.L_KosztSprzet.AutoSize = true;
            this.L_KosztSprzet.Location = new System.Drawing.Point(374, 386);
            this.L_KosztSprzet.Name = "L_KosztSprzet";
            this.L_KosztSprzet.Size = new System.Drawing.Size(200, 17);
            this.L_KosztSprzet.TabIndex = 37;
            this.L_KosztSprzet.Text = "Koszt - sprzęt [zł/m²]:";
            // 
            // TB_KosztSprzet
            // 
            this.TB_KosztSprzet.Location = new System.Drawing.Point(580, 383);
            this.TB_KosztSprzet.Name = "TB_KosztSprzet";
            this.TB_KosztSprzet.Size = new System.Drawing.Size(100, 21);
            this.TB_KosztSprzet.TabIndex = 38;
            this.TB_KosztSprzet.Text = "";
            // 
            // L_KosztMaterialDociepleniowy
            // 
            this.L_KosztMaterialDociepleniowy.AutoSize = true;
            this.L_KosztMaterialDociepleniowy.Location = new System.Drawing.Point(12, 415);
            this.L_KosztMaterialDociepleniowy.Name = "L_KosztMaterialDociepleniowy";
            this.L_KosztMaterialDociepleniowy.Size = new System.Drawing.Size(230, 17);
            this.L_KosztMaterialDociepleniowy.TabIndex = 39;
            this.L_KosztMaterialDociepleniowy.Text = "Koszt - materiał dociepleniowy [zł/m³]:";
            // 
            // TB_KosztMaterialDociepleniowy
            // 
            this.TB_KosztMaterialDociepleniowy.Location = new System.Drawing.Point(248, 412);
            this.TB_KosztMaterialDociepleniowy.Name = "TB_KosztMaterialDociepleniowy";
            this.TB_KosztMaterialDociepleniowy.Size = new System.Drawing.Size(120, 21);
            this.TB_KosztMaterialDociepleniowy.TabIndex = 40;
            this.TB_KosztMaterialDociepleniowy.Text = "";
            // 
            // L_KosztMaterialNieZalezny
            // 
            this.L_KosztMaterialNieZalezny.AutoSize = true;
            this.L_KosztMaterialNieZalezny.Location = new System.Drawing.Point(374, 415);
            this.L_KosztMaterialNieZalezny.Name = "L_KosztMaterialNieZalezny";
            this.L_KosztMaterialNieZalezny.Size = new System.Drawing.Size(200, 17);
            this.L_KosztMaterialNieZalezny.TabIndex = 41;
            this.L_KosztMaterialNieZalezny.Text = "Koszt - materiał niezależny [zł/m²]:";
            // 
            // TB_KosztMaterialNieZalezny
            // 
            this.TB_KosztMaterialNieZalezny.Location = new System.Drawing.Point(580, 412);
            this.TB_KosztMaterialNieZalezny.Name = "TB_KosztMaterialNieZalezny";
            this.TB_KosztMaterialNieZalezny.Size = new System.Drawing.Size(100, 21);
            this.TB_KosztMaterialNieZalezny.TabIndex = 42;
            this.TB_KosztMaterialNieZalezny.Text = "";
            // 
            // L_StawkaVAT
            // 
            this.L_StawkaVAT.AutoSize = true;
            this.L_StawkaVAT.Location = new System.Drawing.Point(12, 444);
            this.L_StawkaVAT.Name = "L_StawkaVAT";
            this.L_StawkaVAT.Size = new System.Drawing.Size(230, 17);
            this.L_StawkaVAT.TabIndex = 43;
            this.L_StawkaVAT.Text = "Stawka VAT [%]:";
            // 
            // CB_StawkaVAT
            // 
            this.CB_StawkaVAT.Location = new System.Drawing.Point(248, 441);
            this.CB_StawkaVAT.Name = "CB_StawkaVAT";
            this.CB_StawkaVAT.Size = new System.Drawing.Size(120, 21);
            this.CB_StawkaVAT.TabIndex = 44;
            this.CB_StawkaVAT.Text = "";
            this.CB_StawkaVAT.Items.AddRange(new object[] { "7", "8", "22", "23" });
            // 
            // B_KosztScalony
            // 
            this.B_KosztScalony.Location = new System.Drawing.Point(374, 441);
            this.B_KosztScalony.Name = "B_KosztScalony";
            this.B_KosztScalony.Size = new System.Drawing.Size(140, 23);
            this.B_KosztScalony.TabIndex = 45;
            this.B_KosztScalony.Text = "Koszt scalony";
            this.B_KosztScalony.UseVisualStyleBackColor = true;
            // 
            // L_PodstawaPrzyjeciaWyceny
            // 
            this.L_PodstawaPrzyjeciaWyceny.AutoSize = true;
            this.L_PodstawaPrzyjeciaWyceny.Location = new System.Drawing.Point(12, 475);
            this.L_PodstawaPrzyjeciaWyceny.Name = "L_PodstawaPrzyjeciaWyceny";
            this.L_PodstawaPrzyjeciaWyceny.Size = new System.Drawing.Size(230, 17);
            this.L_PodstawaPrzyjeciaWyceny.TabIndex = 46;
            this.L_PodstawaPrzyjeciaWyceny.Text = "Podstawa przyjęcia wyceny:";
            // 
            // CB_PodstawaPrzyjeciaWyceny
            // 
            this.CB_PodstawaPrzyjeciaWyceny.Location = new System.Drawing.Point(248, 472);
            this.CB_PodstawaPrzyjeciaWyceny.Name = "CB_PodstawaPrzyjeciaWyceny";
            this.CB_PodstawaPrzyjeciaWyceny.Size = new System.Drawing.Size(440, 21);
            this.CB_PodstawaPrzyjeciaWyceny.TabIndex = 47;
            this.CB_PodstawaPrzyjeciaWyceny.Text = "";
            // 
            // L_Uwagi
            // 
            this.L_Uwagi.AutoSize = true;
            this.L_Uwagi.Location = new System.Drawing.Point(12, 504);
            this.L_Uwagi.Name = "L_Uwagi";
            this.L_Uwagi.Size = new System.Drawing.Size(230, 17);
            this.L_Uwagi.TabIndex = 48;
            this.L_Uwagi.Text = "Uwagi:";
            // 
            // TB_Uwagi
            // 
            this.TB_Uwagi.Location = new System.Drawing.Point(248, 501);
            this.TB_Uwagi.Name = "TB_Uwagi";
            this.TB_Uwagi.Size = new System.Drawing.Size(440, 42);
            this.TB_Uwagi.TabIndex = 49;
            this.TB_Uwagi.Text = "";
            this.TB_Uwagi.Multiline = true;
            // 
            // L_MostekLiniowyStolarki
            // 
            this.L_MostekLiniowyStolarki.AutoSize = true;
            this.L_MostekLiniowyStolarki.Location = new System.Drawing.Point(12, 554);
            this.L_MostekLiniowyStolarki.Name = "L_MostekLiniowyStolarki";
            this.L_MostekLiniowyStolarki.Size = new System.Drawing.Size(200, 17);
            this.L_MostekLiniowyStolarki.TabIndex = 50;
            this.L_MostekLiniowyStolarki.Text = "Mostek liniowy stolarki:";
            // 
            // L_MLS
            // 
            this.L_MLS.AutoSize = true;
            this.L_MLS.Location = new System.Drawing.Point(218, 554);
            this.L_MLS.Name = "L_MLS";
            this.L_MLS.Size = new System.Drawing.Size(260, 17);
            this.L_MLS.TabIndex = 51;
            this.L_MLS.Text = "";
            // 
            // B_MLS
            // 
            this.B_MLS.Location = new System.Drawing.Point(484, 551);
            this.B_MLS.Name = "B_MLS";
            this.B_MLS.Size = new System.Drawing.Size(90, 23);
            this.B_MLS.TabIndex = 52;
            this.B_MLS.Text = "Edytuj";
            this.B_MLS.UseVisualStyleBackColor = true;
            // 
            // B_UsunMLS
            // 
            this.B_UsunMLS.Location = new System.Drawing.Point(580, 551);
            this.B_UsunMLS.Name = "B_UsunMLS";
            this.B_UsunMLS.Size = new System.Drawing.Size(90, 23);
            this.B_UsunMLS.TabIndex = 53;
            this.B_UsunMLS.Text = "Usuń";
            this.B_UsunMLS.UseVisualStyleBackColor = true;
            // 
            // LV_MostkiLiniowePrzegrody
            // 
            this.LV_MostkiLiniowePrzegrody.Location = new System.Drawing.Point(12, 582);
            this.LV_MostkiLiniowePrzegrody.Name = "LV_MostkiLiniowePrzegrody";
            this.LV_MostkiLiniowePrzegrody.Size = new System.Drawing.Size(560, 110);
            this.LV_MostkiLiniowePrzegrody.TabIndex = 54;
            this.LV_MostkiLiniowePrzegrody.FullRowSelect = true;
            this.LV_MostkiLiniowePrzegrody.HideSelection = false;
            this.LV_MostkiLiniowePrzegrody.View = System.Windows.Forms.View.Details;
            this.CH_MostkiLiniowePrzegrody0.Text = "Nazwa";
            this.CH_MostkiLiniowePrzegrody0.Width = 140;
            this.CH_MostkiLiniowePrzegrody1.Text = "Typ";
            this.CH_MostkiLiniowePrzegrody1.Width = 110;
            this.CH_MostkiLiniowePrzegrody2.Text = "Ψ przed";
            this.CH_MostkiLiniowePrzegrody2.Width = 70;
            this.CH_MostkiLiniowePrzegrody3.Text = "Liczba";
            this.CH_MostkiLiniowePrzegrody3.Width = 60;
            this.CH_MostkiLiniowePrzegrody4.Text = "Zmiana";
            this.CH_MostkiLiniowePrzegrody4.Width = 70;
            this.CH_MostkiLiniowePrzegrody5.Text = "Ψ po";
            this.CH_MostkiLiniowePrzegrody5.Width = 70;
            this.LV_MostkiLiniowePrzegrody.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.CH_MostkiLiniowePrzegrody0, this.CH_MostkiLiniowePrzegrody1, this.CH_MostkiLiniowePrzegrody2, this.CH_MostkiLiniowePrzegrody3, this.CH_MostkiLiniowePrzegrody4, this.CH_MostkiLiniowePrzegrody5 });
            // 
            // B_PrzywrocMLP
            // 
            this.B_PrzywrocMLP.Location = new System.Drawing.Point(12, 700);
            this.B_PrzywrocMLP.Name = "B_PrzywrocMLP";
            this.B_PrzywrocMLP.Size = new System.Drawing.Size(130, 23);
            this.B_PrzywrocMLP.TabIndex = 55;
            this.B_PrzywrocMLP.Text = "Przywróć mostek";
            this.B_PrzywrocMLP.UseVisualStyleBackColor = true;
            // 
            // B_UsunMLP
            // 
            this.B_UsunMLP.Location = new System.Drawing.Point(148, 700);
            this.B_UsunMLP.Name = "B_UsunMLP";
            this.B_UsunMLP.Size = new System.Drawing.Size(130, 23);
            this.B_UsunMLP.TabIndex = 56;
            this.B_UsunMLP.Text = "Usuń mostek";
            this.B_UsunMLP.UseVisualStyleBackColor = true;
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(275, 735);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 57;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(370, 735);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 58;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FormularzPGPopt
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(720, 700);
            this.Controls.Add(this.L_Nazwa);
            this.Controls.Add(this.TB_Nazwa);
            this.Controls.Add(this.L_OcenaStanu);
            this.Controls.Add(this.TB_OcenaStanu);
            this.Controls.Add(this.GB_Optymalizacja);
            this.Controls.Add(this.GB_TemperaturaWewnetrzna);
            this.Controls.Add(this.CHB_WspUsredniowazony);
            this.Controls.Add(this.L_WspUwartosc);
            this.Controls.Add(this.CB_WspUwartosc);
            this.Controls.Add(this.L_MaterialDociepleniowy);
            this.Controls.Add(this.CB_MaterialDociepleniowy);
            this.Controls.Add(this.B_KopiujDocieplenie);
            this.Controls.Add(this.L_WspLambda);
            this.Controls.Add(this.TB_WspLambda);
            this.Controls.Add(this.L_WspLambdaW);
            this.Controls.Add(this.TB_WspLambdaW);
            this.Controls.Add(this.L_Gestosc);
            this.Controls.Add(this.TB_Gestosc);
            this.Controls.Add(this.L_CieploWlasciwe);
            this.Controls.Add(this.TB_CieploWlasciwe);
            this.Controls.Add(this.L_PowierzchniaDocieplenia);
            this.Controls.Add(this.TB_PowierzchniaDocieplenia);
            this.Controls.Add(this.CHB_OptymalizacjaAutomatyczna);
            this.Controls.Add(this.CHB_IzolacjaPrzedWarstwaPowietrza);
            this.Controls.Add(this.L_GruboscDocieplenia);
            this.Controls.Add(this.NUD_GruboscDocieplenia);
            this.Controls.Add(this.L_KosztRobocizna);
            this.Controls.Add(this.TB_KosztRobocizna);
            this.Controls.Add(this.L_KosztSprzet);
            this.Controls.Add(this.TB_KosztSprzet);
            this.Controls.Add(this.L_KosztMaterialDociepleniowy);
            this.Controls.Add(this.TB_KosztMaterialDociepleniowy);
            this.Controls.Add(this.L_KosztMaterialNieZalezny);
            this.Controls.Add(this.TB_KosztMaterialNieZalezny);
            this.Controls.Add(this.L_StawkaVAT);
            this.Controls.Add(this.CB_StawkaVAT);
            this.Controls.Add(this.B_KosztScalony);
            this.Controls.Add(this.L_PodstawaPrzyjeciaWyceny);
            this.Controls.Add(this.CB_PodstawaPrzyjeciaWyceny);
            this.Controls.Add(this.L_Uwagi);
            this.Controls.Add(this.TB_Uwagi);
            this.Controls.Add(this.L_MostekLiniowyStolarki);
            this.Controls.Add(this.L_MLS);
            this.Controls.Add(this.B_MLS);
            this.Controls.Add(this.B_UsunMLS);
            this.Controls.Add(this.LV_MostkiLiniowePrzegrody);
            this.Controls.Add(this.B_PrzywrocMLP);
            this.Controls.Add(this.B_UsunMLP);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.B_Anuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzPGPopt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przegroda - optymalizacja";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label L_Nazwa;
        internal System.Windows.Forms.TextBox TB_Nazwa;
        private System.Windows.Forms.Label L_OcenaStanu;
        internal System.Windows.Forms.TextBox TB_OcenaStanu;
        private System.Windows.Forms.GroupBox GB_Optymalizacja;
        internal System.Windows.Forms.RadioButton RB_OptymalizacjaNieOkreslono;
        internal System.Windows.Forms.RadioButton RB_OptymalizacjaTak;
        internal System.Windows.Forms.RadioButton RB_OptymalizacjaNie;
        private System.Windows.Forms.GroupBox GB_TemperaturaWewnetrzna;
        internal System.Windows.Forms.RadioButton RB_TWsredKubBud;
        internal System.Windows.Forms.RadioButton RB_TWsredKubPom;
        internal System.Windows.Forms.RadioButton RB_TWpom;
        internal System.Windows.Forms.RadioButton RB_TWstref;
        internal System.Windows.Forms.RadioButton RB_TWinna;
        internal System.Windows.Forms.TextBox TB_TW;
        internal System.Windows.Forms.CheckBox CHB_WspUsredniowazony;
        private System.Windows.Forms.Label L_WspUwartosc;
        internal System.Windows.Forms.ComboBox CB_WspUwartosc;
        private System.Windows.Forms.Label L_MaterialDociepleniowy;
        internal System.Windows.Forms.ComboBox CB_MaterialDociepleniowy;
        internal System.Windows.Forms.Button B_KopiujDocieplenie;
        private System.Windows.Forms.Label L_WspLambda;
        internal System.Windows.Forms.TextBox TB_WspLambda;
        private System.Windows.Forms.Label L_WspLambdaW;
        internal System.Windows.Forms.TextBox TB_WspLambdaW;
        private System.Windows.Forms.Label L_Gestosc;
        internal System.Windows.Forms.TextBox TB_Gestosc;
        private System.Windows.Forms.Label L_CieploWlasciwe;
        internal System.Windows.Forms.TextBox TB_CieploWlasciwe;
        private System.Windows.Forms.Label L_PowierzchniaDocieplenia;
        internal System.Windows.Forms.TextBox TB_PowierzchniaDocieplenia;
        internal System.Windows.Forms.CheckBox CHB_OptymalizacjaAutomatyczna;
        internal System.Windows.Forms.CheckBox CHB_IzolacjaPrzedWarstwaPowietrza;
        private System.Windows.Forms.Label L_GruboscDocieplenia;
        internal System.Windows.Forms.NumericUpDown NUD_GruboscDocieplenia;
        private System.Windows.Forms.Label L_KosztRobocizna;
        internal System.Windows.Forms.TextBox TB_KosztRobocizna;
        private System.Windows.Forms.Label L_KosztSprzet;
        internal System.Windows.Forms.TextBox TB_KosztSprzet;
        private System.Windows.Forms.Label L_KosztMaterialDociepleniowy;
        internal System.Windows.Forms.TextBox TB_KosztMaterialDociepleniowy;
        private System.Windows.Forms.Label L_KosztMaterialNieZalezny;
        internal System.Windows.Forms.TextBox TB_KosztMaterialNieZalezny;
        private System.Windows.Forms.Label L_StawkaVAT;
        internal System.Windows.Forms.ComboBox CB_StawkaVAT;
        internal System.Windows.Forms.Button B_KosztScalony;
        private System.Windows.Forms.Label L_PodstawaPrzyjeciaWyceny;
        internal System.Windows.Forms.ComboBox CB_PodstawaPrzyjeciaWyceny;
        private System.Windows.Forms.Label L_Uwagi;
        internal System.Windows.Forms.TextBox TB_Uwagi;
        private System.Windows.Forms.Label L_MostekLiniowyStolarki;
        internal System.Windows.Forms.Label L_MLS;
        internal System.Windows.Forms.Button B_MLS;
        internal System.Windows.Forms.Button B_UsunMLS;
        internal System.Windows.Forms.ListView LV_MostkiLiniowePrzegrody;
        private System.Windows.Forms.ColumnHeader CH_MostkiLiniowePrzegrody0;
        private System.Windows.Forms.ColumnHeader CH_MostkiLiniowePrzegrody1;
        private System.Windows.Forms.ColumnHeader CH_MostkiLiniowePrzegrody2;
        private System.Windows.Forms.ColumnHeader CH_MostkiLiniowePrzegrody3;
        private System.Windows.Forms.ColumnHeader CH_MostkiLiniowePrzegrody4;
        private System.Windows.Forms.ColumnHeader CH_MostkiLiniowePrzegrody5;
        internal System.Windows.Forms.Button B_PrzywrocMLP;
        internal System.Windows.Forms.Button B_UsunMLP;
        internal System.Windows.Forms.Button B_OK;
        internal System.Windows.Forms.Button B_Anuluj;
    }
}
