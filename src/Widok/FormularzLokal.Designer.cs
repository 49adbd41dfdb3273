namespace ALLARA.Widok
{
    partial class FormularzLokal
    {
        #region Kod generowany przez Projektanta formularzy systemu Windows

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.OFD_ZdjecieLokalu = new System.Windows.Forms.OpenFileDialog();
            this.TC = new System.Windows.Forms.TabControl();
            this.TP_DaneOgolne = new System.Windows.Forms.TabPage();
            this.GB_Certyfikat = new System.Windows.Forms.GroupBox();
            this.L_NumerCertyfikatu = new System.Windows.Forms.Label();
            this.TB_NumerCertyfikatu = new System.Windows.Forms.TextBox();
            this.L_DataWystawienia = new System.Windows.Forms.Label();
            this.DTP_DataWystawienia = new System.Windows.Forms.DateTimePicker();
            this.L_CelWykonania = new System.Windows.Forms.Label();
            this.CB_CelWykonania = new System.Windows.Forms.ComboBox();
            this.GB_ZdjecieLokalu = new System.Windows.Forms.GroupBox();
            this.PB_ZdjecieLokalu = new System.Windows.Forms.PictureBox();
            this.B_WczytajZdjecie = new System.Windows.Forms.Button();
            this.B_UsunZdjecie = new System.Windows.Forms.Button();
            this.GB_DaneFormalnoTechniczne = new System.Windows.Forms.GroupBox();
            this.L_NazwaLokalu = new System.Windows.Forms.Label();
            this.TB_NazwaLokalu = new System.Windows.Forms.TextBox();
            this.L_Przeznaczenie = new System.Windows.Forms.Label();
            this.CHB_PrzeznaczenieLokaluZgodneZbudynkiem = new System.Windows.Forms.CheckBox();
            this.L_PrzeznaczenieBudynku = new System.Windows.Forms.Label();
            this.CB_Przeznaczenie = new System.Windows.Forms.ComboBox();
            this.L_Wlasciciel = new System.Windows.Forms.Label();
            this.TB_Wlasciciel = new System.Windows.Forms.TextBox();
            this.L_Usytuowanie = new System.Windows.Forms.Label();
            this.CB_Usytuowanie = new System.Windows.Forms.ComboBox();
            this.CHB_PodstawowaCzescBudynku = new System.Windows.Forms.CheckBox();
            this.L_TemperaturaWewnetrzna = new System.Windows.Forms.Label();
            this.NUD_TemperaturaWewnetrzna = new System.Windows.Forms.NumericUpDown();
            this.L_TemperaturaWewnetrzna_J = new System.Windows.Forms.Label();
            this.B_TemperaturaWewnetrzna = new System.Windows.Forms.Button();
            this.L_TemperaturaWewnetrznaChlodzenie = new System.Windows.Forms.Label();
            this.TB_TemperaturaWewnetrznaChlodzenie = new System.Windows.Forms.TextBox();
            this.L_TemperaturaWewnetrznaChlodzenie_J = new System.Windows.Forms.Label();
            this.CHB_WentylacjaWg12831 = new System.Windows.Forms.CheckBox();
            this.GB_KubaturaOgrzewana = new System.Windows.Forms.GroupBox();
            this.L_Kubatura = new System.Windows.Forms.Label();
            this.TB_Kubatura = new System.Windows.Forms.TextBox();
            this.L_Kubatura_J = new System.Windows.Forms.Label();
            this.B_Kubatura_KALK = new System.Windows.Forms.Button();
            this.L_Wysokosc = new System.Windows.Forms.Label();
            this.TB_Wysokosc = new System.Windows.Forms.TextBox();
            this.L_Wysokosc_J = new System.Windows.Forms.Label();
            this.L_WspEpsilon = new System.Windows.Forms.Label();
            this.NUD_WspEpsilon = new System.Windows.Forms.NumericUpDown();
            this.B_WspEpsilon = new System.Windows.Forms.Button();
            this.GB_PodzialNaStrefy = new System.Windows.Forms.GroupBox();
            this.RB_Podzial_Lokal = new System.Windows.Forms.RadioButton();
            this.RB_Podzial_Pomieszczenie = new System.Windows.Forms.RadioButton();
            this.RB_Podzial_Automatyczny = new System.Windows.Forms.RadioButton();
            this.TP_Zyski = new System.Windows.Forms.TabPage();
            this.GB_MocWewnetrznychZyskow = new System.Windows.Forms.GroupBox();
            this.RB_MocWspolna = new System.Windows.Forms.RadioButton();
            this.RB_MocIndywidualna = new System.Windows.Forms.RadioButton();
            this.TB_MocIndywidualna = new System.Windows.Forms.TextBox();
            this.L_MocIndywidualna_J = new System.Windows.Forms.Label();
            this.B_MocIndywidualna = new System.Windows.Forms.Button();
            this.RB_MocObliczeniowa = new System.Windows.Forms.RadioButton();
            this.GB_StrumienieCieplne = new System.Windows.Forms.GroupBox();
            this.L_StrumienOdMieszkanca = new System.Windows.Forms.Label();
            this.TB_StrumienOdMieszkanca = new System.Windows.Forms.TextBox();
            this.L_StrumienOdMieszkanca_J = new System.Windows.Forms.Label();
            this.L_StrumienOdCWUnaMieszkanca = new System.Windows.Forms.Label();
            this.TB_StrumienOdCWUnaMieszkanca = new System.Windows.Forms.TextBox();
            this.L_StrumienOdCWUnaMieszkanca_J = new System.Windows.Forms.Label();
            this.L_StrumienOdCWUnaMieszkanie = new System.Windows.Forms.Label();
            this.TB_StrumienOdCWUnaMieszkanie = new System.Windows.Forms.TextBox();
            this.L_StrumienOdCWUnaMieszkanie_J = new System.Windows.Forms.Label();
            this.L_StrumienOdGotowaniaNaMieszkanie = new System.Windows.Forms.Label();
            this.TB_StrumienOdGotowaniaNaMieszkanie = new System.Windows.Forms.TextBox();
            this.L_StrumienOdGotowaniaNaMieszkanie_J = new System.Windows.Forms.Label();
            this.L_StrumienOdOswietleniaNaMieszkanie = new System.Windows.Forms.Label();
            this.TB_StrumienOdOswietleniaNaMieszkanie = new System.Windows.Forms.TextBox();
            this.L_StrumienOdOswietleniaNaMieszkanie_J = new System.Windows.Forms.Label();
            this.B_StrumienOdOswietleniaNaMieszkanie = new System.Windows.Forms.Button();
            this.L_StrumienOdUrzadzenElektrNaMieszkanie = new System.Windows.Forms.Label();
            this.TB_StrumienOdUrzadzenElektrNaMieszkanie = new System.Windows.Forms.TextBox();
            this.L_StrumienOdUrzadzenElektrNaMieszkanie_J = new System.Windows.Forms.Label();
            this.TP_Ogrzewanie = new System.Windows.Forms.TabPage();
            this.GB_ZrodloCieplaCO = new System.Windows.Forms.GroupBox();
            this.TB_InstalacjaCO = new System.Windows.Forms.TextBox();
            this.B_KopiujOpisCO = new System.Windows.Forms.Button();
            this.B_OpisyBD_CO = new System.Windows.Forms.Button();
            this.B_ZapamietajOpis_CO = new System.Windows.Forms.Button();
            this.GB_Ogrzewanie = new System.Windows.Forms.GroupBox();
            this.CHB_OgrzewanieInneNizDlaBudynku = new System.Windows.Forms.CheckBox();
            this.CB_Ogrzewanie = new System.Windows.Forms.ComboBox();
            this.GB_ZrodlaCieplaCO = new System.Windows.Forms.GroupBox();
            this.LV_ZrodlaCieplaCO = new System.Windows.Forms.ListView();
            this.CH_NosnikEnergiiCO = new System.Windows.Forms.ColumnHeader();
            this.CH_WspW_CO = new System.Windows.Forms.ColumnHeader();
            this.CH_UdzialCO = new System.Windows.Forms.ColumnHeader();
            this.CH_SprWytwCO = new System.Windows.Forms.ColumnHeader();
            this.CH_SprAkumCO = new System.Windows.Forms.ColumnHeader();
            this.CH_SprTransCO = new System.Windows.Forms.ColumnHeader();
            this.CH_SprRegIwykCO = new System.Windows.Forms.ColumnHeader();
            this.P_PrzyciskiCO = new System.Windows.Forms.Panel();
            this.B_DodajZrodloCO = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczoneZrodloCO = new System.Windows.Forms.Button();
            this.B_KopiujZrodloCO = new System.Windows.Forms.Button();
            this.B_UsunZrodloCO = new System.Windows.Forms.Button();
            this.GB_InstalacjaChlodzenia = new System.Windows.Forms.GroupBox();
            this.TB_InstalacjaChlodzenia = new System.Windows.Forms.TextBox();
            this.B_KopiujOpisChlodzenie = new System.Windows.Forms.Button();
            this.B_OpisyBD_Chlodzenie = new System.Windows.Forms.Button();
            this.B_ZapamietajOpis_Chlodzenie = new System.Windows.Forms.Button();
            this.TP_Wentylacja = new System.Windows.Forms.TabPage();
            this.GB_ZrodloCieplaWent = new System.Windows.Forms.GroupBox();
            this.TB_ZrodloCieplaWent = new System.Windows.Forms.TextBox();
            this.B_KopiujOpisWent = new System.Windows.Forms.Button();
            this.B_OpisyBD_Wentylacja = new System.Windows.Forms.Button();
            this.B_ZapamietajOpis_Wentylacja = new System.Windows.Forms.Button();
            this.GB_ZrodlaCieplaWent = new System.Windows.Forms.GroupBox();
            this.LV_ZrodlaCieplaWent = new System.Windows.Forms.ListView();
            this.CH_NosnikEnergiiWENT = new System.Windows.Forms.ColumnHeader();
            this.CH_WspW_WENT = new System.Windows.Forms.ColumnHeader();
            this.CH_UdzialWENT = new System.Windows.Forms.ColumnHeader();
            this.CH_SprWytwWENT = new System.Windows.Forms.ColumnHeader();
            this.CH_SprAkumWENT = new System.Windows.Forms.ColumnHeader();
            this.CH_SprTransWENT = new System.Windows.Forms.ColumnHeader();
            this.CH_SprRegIwykWENT = new System.Windows.Forms.ColumnHeader();
            this.P_PrzyciskiWent = new System.Windows.Forms.Panel();
            this.B_DodajZrodloWent = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczoneZrodloWent = new System.Windows.Forms.Button();
            this.B_KopiujZrodloWent = new System.Windows.Forms.Button();
            this.B_KopiujWszystkieZrodlaWent = new System.Windows.Forms.Button();
            this.B_UsunZrodloWent = new System.Windows.Forms.Button();
            this.TP_Woda = new System.Windows.Forms.TabPage();
            this.GB_OpisCWU = new System.Windows.Forms.GroupBox();
            this.TB_OpisCWU = new System.Windows.Forms.TextBox();
            this.B_KopiujOpisCWU = new System.Windows.Forms.Button();
            this.B_OpisyBD_CWU = new System.Windows.Forms.Button();
            this.B_ZapamietajOpis_CWU = new System.Windows.Forms.Button();
            this.GB_ParametryCWU = new System.Windows.Forms.GroupBox();
            this.L_ZuzycieCWU = new System.Windows.Forms.Label();
            this.TB_ZuzycieCWU = new System.Windows.Forms.TextBox();
            this.L_ZuzycieCWU_J = new System.Windows.Forms.Label();
            this.B_ZuzycieCWU = new System.Windows.Forms.Button();
            this.L_LiczbaJO = new System.Windows.Forms.Label();
            this.TB_LiczbaJO = new System.Windows.Forms.TextBox();
            this.B_LiczbaJO = new System.Windows.Forms.Button();
            this.CHB_PoliczJOzUdzialu = new System.Windows.Forms.CheckBox();
            this.L_UdzialPowUzNaJO = new System.Windows.Forms.Label();
            this.TB_UdzialPowUzNaJO = new System.Windows.Forms.TextBox();
            this.L_UdzialPowUzNaJO_J = new System.Windows.Forms.Label();
            this.B_UdzialPowUzNaJO = new System.Windows.Forms.Button();
            this.L_CzasUzytkowania = new System.Windows.Forms.Label();
            this.TB_CzasUzytkowania = new System.Windows.Forms.TextBox();
            this.L_CzasUzytkowania_J = new System.Windows.Forms.Label();
            this.B_CzasUzytkowania = new System.Windows.Forms.Button();
            this.L_CzasNagrzewania = new System.Windows.Forms.Label();
            this.TB_CzasNagrzewania = new System.Windows.Forms.TextBox();
            this.L_CzasNagrzewania_J = new System.Windows.Forms.Label();
            this.GB_ZrodlaCieplaCWU = new System.Windows.Forms.GroupBox();
            this.LV_ZrodlaCieplaCWU = new System.Windows.Forms.ListView();
            this.CH_NosnikEnergiiCWU = new System.Windows.Forms.ColumnHeader();
            this.CH_WspW_CWU = new System.Windows.Forms.ColumnHeader();
            this.CH_UdzialCWU = new System.Windows.Forms.ColumnHeader();
            this.CH_SprWywtCWU = new System.Windows.Forms.ColumnHeader();
            this.CH_SprAkumCWU = new System.Windows.Forms.ColumnHeader();
            this.CH_SprTransCWU = new System.Windows.Forms.ColumnHeader();
            this.CH_TempWodyCWU = new System.Windows.Forms.ColumnHeader();
            this.P_PrzyciskiCWU = new System.Windows.Forms.Panel();
            this.B_DodajZrodloCWU = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczoneZrodloCWU = new System.Windows.Forms.Button();
            this.B_KopiujZrodloCWU = new System.Windows.Forms.Button();
            this.B_UsunZrodloCWU = new System.Windows.Forms.Button();
            this.TP_Urzadzenia = new System.Windows.Forms.TabPage();
            this.LV_UrzadzeniaPomocnicze = new System.Windows.Forms.ListView();
            this.CH_SystemUP = new System.Windows.Forms.ColumnHeader();
            this.CH_NazwaUP = new System.Windows.Forms.ColumnHeader();
            this.CH_NosnikEnergiiUP = new System.Windows.Forms.ColumnHeader();
            this.CH_WspW_UP = new System.Windows.Forms.ColumnHeader();
            this.CH_MocUP = new System.Windows.Forms.ColumnHeader();
            this.CH_CzasUP = new System.Windows.Forms.ColumnHeader();
            this.P_PrzyciskiUrzadzeniaPomocnicze = new System.Windows.Forms.Panel();
            this.B_DodajUrzadzenie = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczoneUrzadzenie = new System.Windows.Forms.Button();
            this.B_KopiujUrzadzenie = new System.Windows.Forms.Button();
            this.B_UsunUrzadzenie = new System.Windows.Forms.Button();
            this.TP_Oswietlenie = new System.Windows.Forms.TabPage();
            this.GB_OpisOswietlenia = new System.Windows.Forms.GroupBox();
            this.TB_OpisOswietlenia = new System.Windows.Forms.TextBox();
            this.B_KopiujOpisOswietlenia = new System.Windows.Forms.Button();
            this.B_OpisyBD_Oswietlenie = new System.Windows.Forms.Button();
            this.B_ZapamietajOpis_Oswietlenie = new System.Windows.Forms.Button();
            this.GB_ParametryOswietlenia = new System.Windows.Forms.GroupBox();
            this.L_MocOpraw = new System.Windows.Forms.Label();
            this.TB_MocOpraw = new System.Windows.Forms.TextBox();
            this.L_MocOpraw_J = new System.Windows.Forms.Label();
            this.B_MocOpraw = new System.Windows.Forms.Button();
            this.CHB_MocOprawRef = new System.Windows.Forms.CheckBox();
            this.L_MocOprawRef = new System.Windows.Forms.Label();
            this.TB_MocOprawRef = new System.Windows.Forms.TextBox();
            this.L_MocOprawRef_J = new System.Windows.Forms.Label();
            this.B_MocOprawRef = new System.Windows.Forms.Button();
            this.L_CzasUzytkowaniaWdzien = new System.Windows.Forms.Label();
            this.TB_CzasUzytkowaniaWdzien = new System.Windows.Forms.TextBox();
            this.L_CzasUzytkowaniaWdzien_J = new System.Windows.Forms.Label();
            this.B_CzasUzytkowaniaWdzien = new System.Windows.Forms.Button();
            this.L_CzasUzytkowaniaWnocy = new System.Windows.Forms.Label();
            this.TB_CzasUzytkowaniaWnocy = new System.Windows.Forms.TextBox();
            this.L_CzasUzytkowaniaWnocy_J = new System.Windows.Forms.Label();
            this.B_CzasUzytkowaniaWnocy = new System.Windows.Forms.Button();
            this.L_WspUtrzymaniaPoziomu = new System.Windows.Forms.Label();
            this.NUD_WspUtrzymaniaPoziomu = new System.Windows.Forms.NumericUpDown();
            this.B_WspUtrzymaniaPoziomu = new System.Windows.Forms.Button();
            this.L_WspUwzgNieobecnosc = new System.Windows.Forms.Label();
            this.NUD_WspUwzgNieobecnosc = new System.Windows.Forms.NumericUpDown();
            this.B_WspUwzgNieobecnosc = new System.Windows.Forms.Button();
            this.L_WspUwzgSwiatloDzienne = new System.Windows.Forms.Label();
            this.NUD_WspUwzgSwiatloDzienne = new System.Windows.Forms.NumericUpDown();
            this.B_WspUwzgSwiatloDzienne = new System.Windows.Forms.Button();
            this.TP_Uwagi = new System.Windows.Forms.TabPage();
            this.L_ZmianyEksploatacja = new System.Windows.Forms.Label();
            this.TB_ZmianyEksploatacja = new System.Windows.Forms.TextBox();
            this.B_KopiujZmianyEksploatacja = new System.Windows.Forms.Button();
            this.B_ZmianyBD_Eksploatacja = new System.Windows.Forms.Button();
            this.B_ZapamietajZmiane_Eksploatacja = new System.Windows.Forms.Button();
            this.L_ZmianyCWU = new System.Windows.Forms.Label();
            this.TB_ZmianyCWU = new System.Windows.Forms.TextBox();
            this.B_KopiujZmianyCWU = new System.Windows.Forms.Button();
            this.B_ZmianyBD_CWU = new System.Windows.Forms.Button();
            this.B_ZapamietajZmianeCWU = new System.Windows.Forms.Button();
            this.L_ZmianyInne = new System.Windows.Forms.Label();
            this.TB_ZmianyInne = new System.Windows.Forms.TextBox();
            this.B_KopiujZmianyInne = new System.Windows.Forms.Button();
            this.B_ZmianyBD_Inne = new System.Windows.Forms.Button();
            this.B_ZapamietajZmiane_Inne = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.SS_PasekStatusu = new System.Windows.Forms.StatusStrip();
            this.TSSL = new System.Windows.Forms.ToolStripStatusLabel();
            this.TC.SuspendLayout();
            this.TP_DaneOgolne.SuspendLayout();
            this.GB_Certyfikat.SuspendLayout();
            this.GB_ZdjecieLokalu.SuspendLayout();
            this.GB_DaneFormalnoTechniczne.SuspendLayout();
            this.GB_KubaturaOgrzewana.SuspendLayout();
            this.GB_PodzialNaStrefy.SuspendLayout();
            this.TP_Zyski.SuspendLayout();
            this.GB_MocWewnetrznychZyskow.SuspendLayout();
            this.GB_StrumienieCieplne.SuspendLayout();
            this.TP_Ogrzewanie.SuspendLayout();
            this.GB_ZrodloCieplaCO.SuspendLayout();
            this.GB_Ogrzewanie.SuspendLayout();
            this.GB_ZrodlaCieplaCO.SuspendLayout();
            this.P_PrzyciskiCO.SuspendLayout();
            this.GB_InstalacjaChlodzenia.SuspendLayout();
            this.TP_Wentylacja.SuspendLayout();
            this.GB_ZrodloCieplaWent.SuspendLayout();
            this.GB_ZrodlaCieplaWent.SuspendLayout();
            this.P_PrzyciskiWent.SuspendLayout();
            this.TP_Woda.SuspendLayout();
            this.GB_OpisCWU.SuspendLayout();
            this.GB_ParametryCWU.SuspendLayout();
            this.GB_ZrodlaCieplaCWU.SuspendLayout();
            this.P_PrzyciskiCWU.SuspendLayout();
            this.TP_Urzadzenia.SuspendLayout();
            this.P_PrzyciskiUrzadzeniaPomocnicze.SuspendLayout();
            this.TP_Oswietlenie.SuspendLayout();
            this.GB_OpisOswietlenia.SuspendLayout();
            this.GB_ParametryOswietlenia.SuspendLayout();
            this.TP_Uwagi.SuspendLayout();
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
            // OFD_ZdjecieLokalu
            // 
            this.OFD_ZdjecieLokalu.Filter = "Obrazy|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            // 
            // TC
            // 
            this.TC.Controls.Add(this.TP_DaneOgolne);
            this.TC.Controls.Add(this.TP_Zyski);
            this.TC.Controls.Add(this.TP_Ogrzewanie);
            this.TC.Controls.Add(this.TP_Wentylacja);
            this.TC.Controls.Add(this.TP_Woda);
            this.TC.Controls.Add(this.TP_Urzadzenia);
            this.TC.Controls.Add(this.TP_Oswietlenie);
            this.TC.Controls.Add(this.TP_Uwagi);
            this.TC.Location = new System.Drawing.Point(6, 6);
            this.TC.Name = "TC";
            this.TC.Size = new System.Drawing.Size(796, 624);
            this.TC.TabIndex = 0;
            // 
            // TP_DaneOgolne
            // 
            this.TP_DaneOgolne.Controls.Add(this.GB_Certyfikat);
            this.TP_DaneOgolne.Controls.Add(this.GB_ZdjecieLokalu);
            this.TP_DaneOgolne.Controls.Add(this.GB_DaneFormalnoTechniczne);
            this.TP_DaneOgolne.Controls.Add(this.GB_KubaturaOgrzewana);
            this.TP_DaneOgolne.Controls.Add(this.GB_PodzialNaStrefy);
            this.TP_DaneOgolne.Name = "TP_DaneOgolne";
            this.TP_DaneOgolne.Padding = new System.Windows.Forms.Padding(3);
            this.TP_DaneOgolne.Size = new System.Drawing.Size(782, 598);
            this.TP_DaneOgolne.TabIndex = 1;
            this.TP_DaneOgolne.Text = "Dane ogólne";
            this.TP_DaneOgolne.UseVisualStyleBackColor = true;
            // 
            // GB_Certyfikat
            // 
            this.GB_Certyfikat.Controls.Add(this.L_NumerCertyfikatu);
            this.GB_Certyfikat.Controls.Add(this.TB_NumerCertyfikatu);
            this.GB_Certyfikat.Controls.Add(this.L_DataWystawienia);
            this.GB_Certyfikat.Controls.Add(this.DTP_DataWystawienia);
            this.GB_Certyfikat.Controls.Add(this.L_CelWykonania);
            this.GB_Certyfikat.Controls.Add(this.CB_CelWykonania);
            this.GB_Certyfikat.Location = new System.Drawing.Point(6, 6);
            this.GB_Certyfikat.Name = "GB_Certyfikat";
            this.GB_Certyfikat.Size = new System.Drawing.Size(380, 110);
            this.GB_Certyfikat.TabIndex = 2;
            this.GB_Certyfikat.Text = "Świadectwo";
            // 
            // L_NumerCertyfikatu
            // 
            this.L_NumerCertyfikatu.Location = new System.Drawing.Point(6, 22);
            this.L_NumerCertyfikatu.Name = "L_NumerCertyfikatu";
            this.L_NumerCertyfikatu.Size = new System.Drawing.Size(109, 13);
            this.L_NumerCertyfikatu.TabIndex = 3;
            this.L_NumerCertyfikatu.Text = "Numer świadectwa:";
            this.L_NumerCertyfikatu.AutoSize = true;
            // 
            // TB_NumerCertyfikatu
            // 
            this.TB_NumerCertyfikatu.Location = new System.Drawing.Point(126, 19);
            this.TB_NumerCertyfikatu.Name = "TB_NumerCertyfikatu";
            this.TB_NumerCertyfikatu.Size = new System.Drawing.Size(200, 20);
            this.TB_NumerCertyfikatu.TabIndex = 4;
            // 
            // L_DataWystawienia
            // 
            this.L_DataWystawienia.Location = new System.Drawing.Point(6, 48);
            this.L_DataWystawienia.Name = "L_DataWystawienia";
            this.L_DataWystawienia.Size = new System.Drawing.Size(109, 13);
            this.L_DataWystawienia.TabIndex = 5;
            this.L_DataWystawienia.Text = "Data wystawienia:";
            this.L_DataWystawienia.AutoSize = true;
            // 
            // DTP_DataWystawienia
            // 
            this.DTP_DataWystawienia.Location = new System.Drawing.Point(126, 45);
            this.DTP_DataWystawienia.Name = "DTP_DataWystawienia";
            this.DTP_DataWystawienia.Size = new System.Drawing.Size(130, 20);
            this.DTP_DataWystawienia.TabIndex = 6;
            // 
            // L_CelWykonania
            // 
            this.L_CelWykonania.Location = new System.Drawing.Point(6, 74);
            this.L_CelWykonania.Name = "L_CelWykonania";
            this.L_CelWykonania.Size = new System.Drawing.Size(90, 13);
            this.L_CelWykonania.TabIndex = 7;
            this.L_CelWykonania.Text = "Cel wykonania:";
            this.L_CelWykonania.AutoSize = true;
            // 
            // CB_CelWykonania
            // 
            this.CB_CelWykonania.Location = new System.Drawing.Point(126, 71);
            this.CB_CelWykonania.Name = "CB_CelWykonania";
            this.CB_CelWykonania.Size = new System.Drawing.Size(240, 21);
            this.CB_CelWykonania.TabIndex = 8;
            this.CB_CelWykonania.Items.AddRange(new object[] {"budynek sprzedawany", "budynek wynajmowany", "budynek oddawany do użytkowania", "lokal sprzedawany", "lokal wynajmowany", "inny"});
            this.CB_CelWykonania.FormattingEnabled = true;
            // 
            // GB_ZdjecieLokalu
            // 
            this.GB_ZdjecieLokalu.Controls.Add(this.PB_ZdjecieLokalu);
            this.GB_ZdjecieLokalu.Controls.Add(this.B_WczytajZdjecie);
            this.GB_ZdjecieLokalu.Controls.Add(this.B_UsunZdjecie);
            this.GB_ZdjecieLokalu.Location = new System.Drawing.Point(392, 6);
            this.GB_ZdjecieLokalu.Name = "GB_ZdjecieLokalu";
            this.GB_ZdjecieLokalu.Size = new System.Drawing.Size(380, 127);
            this.GB_ZdjecieLokalu.TabIndex = 9;
            this.GB_ZdjecieLokalu.Text = "Zdjęcie lokalu";
            // 
            // PB_ZdjecieLokalu
            // 
            this.PB_ZdjecieLokalu.Location = new System.Drawing.Point(6, 19);
            this.PB_ZdjecieLokalu.Name = "PB_ZdjecieLokalu";
            this.PB_ZdjecieLokalu.Size = new System.Drawing.Size(150, 90);
            this.PB_ZdjecieLokalu.TabIndex = 10;
            this.PB_ZdjecieLokalu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_ZdjecieLokalu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PB_ZdjecieLokalu.TabStop = false;
            // 
            // B_WczytajZdjecie
            // 
            this.B_WczytajZdjecie.Location = new System.Drawing.Point(162, 19);
            this.B_WczytajZdjecie.Name = "B_WczytajZdjecie";
            this.B_WczytajZdjecie.Size = new System.Drawing.Size(75, 23);
            this.B_WczytajZdjecie.TabIndex = 11;
            this.B_WczytajZdjecie.Text = "Wczytaj";
            this.B_WczytajZdjecie.UseVisualStyleBackColor = true;
            // 
            // B_UsunZdjecie
            // 
            this.B_UsunZdjecie.Location = new System.Drawing.Point(243, 19);
            this.B_UsunZdjecie.Name = "B_UsunZdjecie";
            this.B_UsunZdjecie.Size = new System.Drawing.Size(75, 23);
            this.B_UsunZdjecie.TabIndex = 12;
            this.B_UsunZdjecie.Text = "Usuń";
            this.B_UsunZdjecie.UseVisualStyleBackColor = true;
            // 
            // GB_DaneFormalnoTechniczne
            // 
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_NazwaLokalu);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.TB_NazwaLokalu);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_Przeznaczenie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CHB_PrzeznaczenieLokaluZgodneZbudynkiem);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_PrzeznaczenieBudynku);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_Przeznaczenie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_Wlasciciel);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.TB_Wlasciciel);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_Usytuowanie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_Usytuowanie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CHB_PodstawowaCzescBudynku);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_TemperaturaWewnetrzna);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.NUD_TemperaturaWewnetrzna);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_TemperaturaWewnetrzna_J);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.B_TemperaturaWewnetrzna);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_TemperaturaWewnetrznaChlodzenie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.TB_TemperaturaWewnetrznaChlodzenie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_TemperaturaWewnetrznaChlodzenie_J);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CHB_WentylacjaWg12831);
            this.GB_DaneFormalnoTechniczne.Location = new System.Drawing.Point(6, 139);
            this.GB_DaneFormalnoTechniczne.Name = "GB_DaneFormalnoTechniczne";
            this.GB_DaneFormalnoTechniczne.Size = new System.Drawing.Size(770, 267);
            this.GB_DaneFormalnoTechniczne.TabIndex = 13;
            this.GB_DaneFormalnoTechniczne.Text = "Dane lokalu";
            // 
            // L_NazwaLokalu
            // 
            this.L_NazwaLokalu.Location = new System.Drawing.Point(6, 22);
            this.L_NazwaLokalu.Name = "L_NazwaLokalu";
            this.L_NazwaLokalu.Size = new System.Drawing.Size(84, 13);
            this.L_NazwaLokalu.TabIndex = 14;
            this.L_NazwaLokalu.Text = "Nazwa lokalu:";
            this.L_NazwaLokalu.AutoSize = true;
            // 
            // TB_NazwaLokalu
            // 
            this.TB_NazwaLokalu.Location = new System.Drawing.Point(216, 19);
            this.TB_NazwaLokalu.Name = "TB_NazwaLokalu";
            this.TB_NazwaLokalu.Size = new System.Drawing.Size(300, 20);
            this.TB_NazwaLokalu.TabIndex = 15;
            // 
            // L_Przeznaczenie
            // 
            this.L_Przeznaczenie.Location = new System.Drawing.Point(6, 48);
            this.L_Przeznaczenie.Name = "L_Przeznaczenie";
            this.L_Przeznaczenie.Size = new System.Drawing.Size(134, 13);
            this.L_Przeznaczenie.TabIndex = 16;
            this.L_Przeznaczenie.Text = "Przeznaczenie lokalu:";
            this.L_Przeznaczenie.AutoSize = true;
            // 
            // CHB_PrzeznaczenieLokaluZgodneZbudynkiem
            // 
            this.CHB_PrzeznaczenieLokaluZgodneZbudynkiem.Location = new System.Drawing.Point(216, 45);
            this.CHB_PrzeznaczenieLokaluZgodneZbudynkiem.Name = "CHB_PrzeznaczenieLokaluZgodneZbudynkiem";
            this.CHB_PrzeznaczenieLokaluZgodneZbudynkiem.Size = new System.Drawing.Size(216, 17);
            this.CHB_PrzeznaczenieLokaluZgodneZbudynkiem.TabIndex = 17;
            this.CHB_PrzeznaczenieLokaluZgodneZbudynkiem.Text = "zgodne z przeznaczeniem budynku";
            this.CHB_PrzeznaczenieLokaluZgodneZbudynkiem.AutoSize = true;
            this.CHB_PrzeznaczenieLokaluZgodneZbudynkiem.UseVisualStyleBackColor = true;
            // 
            // L_PrzeznaczenieBudynku
            // 
            this.L_PrzeznaczenieBudynku.Location = new System.Drawing.Point(6, 71);
            this.L_PrzeznaczenieBudynku.Name = "L_PrzeznaczenieBudynku";
            this.L_PrzeznaczenieBudynku.Size = new System.Drawing.Size(84, 13);
            this.L_PrzeznaczenieBudynku.TabIndex = 18;
            this.L_PrzeznaczenieBudynku.Text = "(brak danych)";
            this.L_PrzeznaczenieBudynku.AutoSize = true;
            // 
            // CB_Przeznaczenie
            // 
            this.CB_Przeznaczenie.Location = new System.Drawing.Point(216, 68);
            this.CB_Przeznaczenie.Name = "CB_Przeznaczenie";
            this.CB_Przeznaczenie.Size = new System.Drawing.Size(380, 21);
            this.CB_Przeznaczenie.TabIndex = 19;
            this.CB_Przeznaczenie.Items.AddRange(new object[] {"biurowy", "gastronomii", "mieszkalny jednorodzinny", "mieszkalno-usługowy jednorodzinny", "mieszkalny wielorodzinny", "mieszkalno-usługowy wielorodzinny", "opieki zdrowotnej", "użyteczności publicznej", "oświatowy, szkolnictwa wyższego, nauki", "oświatowy, szkolnictwa wyższego, nauki - szkolno-oświatowy", "oświatowy, szkolnictwa wyższego, nauki - przedszkolny", "sportu", "handlu i usług", "handlu i usług - dom kultury", "handlu i usług - kino", "handlu i usług - sklep", "zbiorowego zamieszkania", "zbiorowego zamieszkania - dom pomocy społecznej", "zbiorowego zamieszkania - hotel", "gospodarczy", "magazynowy", "produkcyjny", "NIEOGRZEWANY"});
            this.CB_Przeznaczenie.FormattingEnabled = true;
            this.CB_Przeznaczenie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // L_Wlasciciel
            // 
            this.L_Wlasciciel.Location = new System.Drawing.Point(6, 98);
            this.L_Wlasciciel.Name = "L_Wlasciciel";
            this.L_Wlasciciel.Size = new System.Drawing.Size(72, 13);
            this.L_Wlasciciel.TabIndex = 20;
            this.L_Wlasciciel.Text = "Właściciel:";
            this.L_Wlasciciel.AutoSize = true;
            // 
            // TB_Wlasciciel
            // 
            this.TB_Wlasciciel.Location = new System.Drawing.Point(216, 95);
            this.TB_Wlasciciel.Name = "TB_Wlasciciel";
            this.TB_Wlasciciel.Size = new System.Drawing.Size(300, 20);
            this.TB_Wlasciciel.TabIndex = 21;
            // 
            // L_Usytuowanie
            // 
            this.L_Usytuowanie.Location = new System.Drawing.Point(6, 124);
            this.L_Usytuowanie.Name = "L_Usytuowanie";
            this.L_Usytuowanie.Size = new System.Drawing.Size(140, 13);
            this.L_Usytuowanie.TabIndex = 22;
            this.L_Usytuowanie.Text = "Usytuowanie w budynku:";
            this.L_Usytuowanie.AutoSize = true;
            // 
            // CB_Usytuowanie
            // 
            this.CB_Usytuowanie.Location = new System.Drawing.Point(216, 121);
            this.CB_Usytuowanie.Name = "CB_Usytuowanie";
            this.CB_Usytuowanie.Size = new System.Drawing.Size(300, 21);
            this.CB_Usytuowanie.TabIndex = 23;
            this.CB_Usytuowanie.FormattingEnabled = true;
            // 
            // CHB_PodstawowaCzescBudynku
            // 
            this.CHB_PodstawowaCzescBudynku.Location = new System.Drawing.Point(6, 148);
            this.CHB_PodstawowaCzescBudynku.Name = "CHB_PodstawowaCzescBudynku";
            this.CHB_PodstawowaCzescBudynku.Size = new System.Drawing.Size(172, 17);
            this.CHB_PodstawowaCzescBudynku.TabIndex = 24;
            this.CHB_PodstawowaCzescBudynku.Text = "podstawowa część budynku";
            this.CHB_PodstawowaCzescBudynku.AutoSize = true;
            this.CHB_PodstawowaCzescBudynku.UseVisualStyleBackColor = true;
            // 
            // L_TemperaturaWewnetrzna
            // 
            this.L_TemperaturaWewnetrzna.Location = new System.Drawing.Point(6, 174);
            this.L_TemperaturaWewnetrzna.Name = "L_TemperaturaWewnetrzna";
            this.L_TemperaturaWewnetrzna.Size = new System.Drawing.Size(227, 13);
            this.L_TemperaturaWewnetrzna.TabIndex = 25;
            this.L_TemperaturaWewnetrzna.Text = "Temperatura wewnętrzna (ogrzewanie):";
            this.L_TemperaturaWewnetrzna.AutoSize = true;
            // 
            // NUD_TemperaturaWewnetrzna
            // 
            this.NUD_TemperaturaWewnetrzna.Location = new System.Drawing.Point(239, 171);
            this.NUD_TemperaturaWewnetrzna.Name = "NUD_TemperaturaWewnetrzna";
            this.NUD_TemperaturaWewnetrzna.Size = new System.Drawing.Size(70, 20);
            this.NUD_TemperaturaWewnetrzna.TabIndex = 26;
            this.NUD_TemperaturaWewnetrzna.DecimalPlaces = 1;
            this.NUD_TemperaturaWewnetrzna.Increment = new decimal(new int[] {5, 0, 0, 65536});
            this.NUD_TemperaturaWewnetrzna.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.NUD_TemperaturaWewnetrzna.Minimum = new decimal(new int[] {50, 0, 0, -2147483648});
            // 
            // L_TemperaturaWewnetrzna_J
            // 
            this.L_TemperaturaWewnetrzna_J.Location = new System.Drawing.Point(315, 174);
            this.L_TemperaturaWewnetrzna_J.Name = "L_TemperaturaWewnetrzna_J";
            this.L_TemperaturaWewnetrzna_J.Size = new System.Drawing.Size(16, 13);
            this.L_TemperaturaWewnetrzna_J.TabIndex = 27;
            this.L_TemperaturaWewnetrzna_J.Text = "°C";
            this.L_TemperaturaWewnetrzna_J.AutoSize = true;
            // 
            // B_TemperaturaWewnetrzna
            // 
            this.B_TemperaturaWewnetrzna.Location = new System.Drawing.Point(337, 171);
            this.B_TemperaturaWewnetrzna.Name = "B_TemperaturaWewnetrzna";
            this.B_TemperaturaWewnetrzna.Size = new System.Drawing.Size(23, 23);
            this.B_TemperaturaWewnetrzna.TabIndex = 28;
            this.B_TemperaturaWewnetrzna.Text = "?";
            this.B_TemperaturaWewnetrzna.UseVisualStyleBackColor = true;
            // 
            // L_TemperaturaWewnetrznaChlodzenie
            // 
            this.L_TemperaturaWewnetrznaChlodzenie.Location = new System.Drawing.Point(6, 203);
            this.L_TemperaturaWewnetrznaChlodzenie.Name = "L_TemperaturaWewnetrznaChlodzenie";
            this.L_TemperaturaWewnetrznaChlodzenie.Size = new System.Drawing.Size(227, 13);
            this.L_TemperaturaWewnetrznaChlodzenie.TabIndex = 29;
            this.L_TemperaturaWewnetrznaChlodzenie.Text = "Temperatura wewnętrzna (chłodzenie):";
            this.L_TemperaturaWewnetrznaChlodzenie.AutoSize = true;
            // 
            // TB_TemperaturaWewnetrznaChlodzenie
            // 
            this.TB_TemperaturaWewnetrznaChlodzenie.Location = new System.Drawing.Point(239, 200);
            this.TB_TemperaturaWewnetrznaChlodzenie.Name = "TB_TemperaturaWewnetrznaChlodzenie";
            this.TB_TemperaturaWewnetrznaChlodzenie.Size = new System.Drawing.Size(100, 20);
            this.TB_TemperaturaWewnetrznaChlodzenie.TabIndex = 30;
            // 
            // L_TemperaturaWewnetrznaChlodzenie_J
            // 
            this.L_TemperaturaWewnetrznaChlodzenie_J.Location = new System.Drawing.Point(345, 203);
            this.L_TemperaturaWewnetrznaChlodzenie_J.Name = "L_TemperaturaWewnetrznaChlodzenie_J";
            this.L_TemperaturaWewnetrznaChlodzenie_J.Size = new System.Drawing.Size(16, 13);
            this.L_TemperaturaWewnetrznaChlodzenie_J.TabIndex = 31;
            this.L_TemperaturaWewnetrznaChlodzenie_J.Text = "°C";
            this.L_TemperaturaWewnetrznaChlodzenie_J.AutoSize = true;
            // 
            // CHB_WentylacjaWg12831
            // 
            this.CHB_WentylacjaWg12831.Location = new System.Drawing.Point(6, 226);
            this.CHB_WentylacjaWg12831.Name = "CHB_WentylacjaWg12831";
            this.CHB_WentylacjaWg12831.Size = new System.Drawing.Size(216, 17);
            this.CHB_WentylacjaWg12831.TabIndex = 32;
            this.CHB_WentylacjaWg12831.Text = "wentylacja wg PN-EN 15251/12831";
            this.CHB_WentylacjaWg12831.AutoSize = true;
            this.CHB_WentylacjaWg12831.UseVisualStyleBackColor = true;
            // 
            // GB_KubaturaOgrzewana
            // 
            this.GB_KubaturaOgrzewana.Controls.Add(this.L_Kubatura);
            this.GB_KubaturaOgrzewana.Controls.Add(this.TB_Kubatura);
            this.GB_KubaturaOgrzewana.Controls.Add(this.L_Kubatura_J);
            this.GB_KubaturaOgrzewana.Controls.Add(this.B_Kubatura_KALK);
            this.GB_KubaturaOgrzewana.Controls.Add(this.L_Wysokosc);
            this.GB_KubaturaOgrzewana.Controls.Add(this.TB_Wysokosc);
            this.GB_KubaturaOgrzewana.Controls.Add(this.L_Wysokosc_J);
            this.GB_KubaturaOgrzewana.Controls.Add(this.L_WspEpsilon);
            this.GB_KubaturaOgrzewana.Controls.Add(this.NUD_WspEpsilon);
            this.GB_KubaturaOgrzewana.Controls.Add(this.B_WspEpsilon);
            this.GB_KubaturaOgrzewana.Location = new System.Drawing.Point(6, 412);
            this.GB_KubaturaOgrzewana.Name = "GB_KubaturaOgrzewana";
            this.GB_KubaturaOgrzewana.Size = new System.Drawing.Size(380, 115);
            this.GB_KubaturaOgrzewana.TabIndex = 33;
            this.GB_KubaturaOgrzewana.Text = "Kubatura ogrzewana";
            // 
            // L_Kubatura
            // 
            this.L_Kubatura.Location = new System.Drawing.Point(6, 22);
            this.L_Kubatura.Name = "L_Kubatura";
            this.L_Kubatura.Size = new System.Drawing.Size(140, 13);
            this.L_Kubatura.TabIndex = 34;
            this.L_Kubatura.Text = "Kubatura ogrzewana Ve:";
            this.L_Kubatura.AutoSize = true;
            // 
            // TB_Kubatura
            // 
            this.TB_Kubatura.Location = new System.Drawing.Point(156, 19);
            this.TB_Kubatura.Name = "TB_Kubatura";
            this.TB_Kubatura.Size = new System.Drawing.Size(100, 20);
            this.TB_Kubatura.TabIndex = 35;
            // 
            // L_Kubatura_J
            // 
            this.L_Kubatura_J.Location = new System.Drawing.Point(262, 22);
            this.L_Kubatura_J.Name = "L_Kubatura_J";
            this.L_Kubatura_J.Size = new System.Drawing.Size(16, 13);
            this.L_Kubatura_J.TabIndex = 36;
            this.L_Kubatura_J.Text = "m³";
            this.L_Kubatura_J.AutoSize = true;
            // 
            // B_Kubatura_KALK
            // 
            this.B_Kubatura_KALK.Location = new System.Drawing.Point(284, 19);
            this.B_Kubatura_KALK.Name = "B_Kubatura_KALK";
            this.B_Kubatura_KALK.Size = new System.Drawing.Size(23, 23);
            this.B_Kubatura_KALK.TabIndex = 37;
            this.B_Kubatura_KALK.Text = "...";
            this.B_Kubatura_KALK.UseVisualStyleBackColor = true;
            // 
            // L_Wysokosc
            // 
            this.L_Wysokosc.Location = new System.Drawing.Point(6, 51);
            this.L_Wysokosc.Name = "L_Wysokosc";
            this.L_Wysokosc.Size = new System.Drawing.Size(59, 13);
            this.L_Wysokosc.TabIndex = 38;
            this.L_Wysokosc.Text = "Wysokość:";
            this.L_Wysokosc.AutoSize = true;
            // 
            // TB_Wysokosc
            // 
            this.TB_Wysokosc.Location = new System.Drawing.Point(156, 48);
            this.TB_Wysokosc.Name = "TB_Wysokosc";
            this.TB_Wysokosc.Size = new System.Drawing.Size(100, 20);
            this.TB_Wysokosc.TabIndex = 39;
            // 
            // L_Wysokosc_J
            // 
            this.L_Wysokosc_J.Location = new System.Drawing.Point(262, 51);
            this.L_Wysokosc_J.Name = "L_Wysokosc_J";
            this.L_Wysokosc_J.Size = new System.Drawing.Size(10, 13);
            this.L_Wysokosc_J.TabIndex = 40;
            this.L_Wysokosc_J.Text = "m";
            this.L_Wysokosc_J.AutoSize = true;
            // 
            // L_WspEpsilon
            // 
            this.L_WspEpsilon.Location = new System.Drawing.Point(6, 77);
            this.L_WspEpsilon.Name = "L_WspEpsilon";
            this.L_WspEpsilon.Size = new System.Drawing.Size(134, 13);
            this.L_WspEpsilon.TabIndex = 41;
            this.L_WspEpsilon.Text = "Współczynnik epsilon:";
            this.L_WspEpsilon.AutoSize = true;
            // 
            // NUD_WspEpsilon
            // 
            this.NUD_WspEpsilon.Location = new System.Drawing.Point(156, 74);
            this.NUD_WspEpsilon.Name = "NUD_WspEpsilon";
            this.NUD_WspEpsilon.Size = new System.Drawing.Size(70, 20);
            this.NUD_WspEpsilon.TabIndex = 42;
            this.NUD_WspEpsilon.DecimalPlaces = 2;
            this.NUD_WspEpsilon.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_WspEpsilon.Maximum = new decimal(new int[] {10, 0, 0, 0});
            this.NUD_WspEpsilon.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // B_WspEpsilon
            // 
            this.B_WspEpsilon.Location = new System.Drawing.Point(232, 74);
            this.B_WspEpsilon.Name = "B_WspEpsilon";
            this.B_WspEpsilon.Size = new System.Drawing.Size(23, 23);
            this.B_WspEpsilon.TabIndex = 43;
            this.B_WspEpsilon.Text = "?";
            this.B_WspEpsilon.UseVisualStyleBackColor = true;
            // 
            // GB_PodzialNaStrefy
            // 
            this.GB_PodzialNaStrefy.Controls.Add(this.RB_Podzial_Lokal);
            this.GB_PodzialNaStrefy.Controls.Add(this.RB_Podzial_Pomieszczenie);
            this.GB_PodzialNaStrefy.Controls.Add(this.RB_Podzial_Automatyczny);
            this.GB_PodzialNaStrefy.Location = new System.Drawing.Point(392, 412);
            this.GB_PodzialNaStrefy.Name = "GB_PodzialNaStrefy";
            this.GB_PodzialNaStrefy.Size = new System.Drawing.Size(380, 100);
            this.GB_PodzialNaStrefy.TabIndex = 44;
            this.GB_PodzialNaStrefy.Text = "Podział na strefy";
            // 
            // RB_Podzial_Lokal
            // 
            this.RB_Podzial_Lokal.Location = new System.Drawing.Point(6, 19);
            this.RB_Podzial_Lokal.Name = "RB_Podzial_Lokal";
            this.RB_Podzial_Lokal.Size = new System.Drawing.Size(129, 17);
            this.RB_Podzial_Lokal.TabIndex = 45;
            this.RB_Podzial_Lokal.Text = "lokal jest strefą";
            this.RB_Podzial_Lokal.AutoSize = true;
            this.RB_Podzial_Lokal.UseVisualStyleBackColor = true;
            // 
            // RB_Podzial_Pomieszczenie
            // 
            this.RB_Podzial_Pomieszczenie.Location = new System.Drawing.Point(6, 42);
            this.RB_Podzial_Pomieszczenie.Name = "RB_Podzial_Pomieszczenie";
            this.RB_Podzial_Pomieszczenie.Size = new System.Drawing.Size(179, 17);
            this.RB_Podzial_Pomieszczenie.TabIndex = 46;
            this.RB_Podzial_Pomieszczenie.Text = "pomieszczenie jest strefą";
            this.RB_Podzial_Pomieszczenie.AutoSize = true;
            this.RB_Podzial_Pomieszczenie.UseVisualStyleBackColor = true;
            // 
            // RB_Podzial_Automatyczny
            // 
            this.RB_Podzial_Automatyczny.Location = new System.Drawing.Point(6, 65);
            this.RB_Podzial_Automatyczny.Name = "RB_Podzial_Automatyczny";
            this.RB_Podzial_Automatyczny.Size = new System.Drawing.Size(148, 17);
            this.RB_Podzial_Automatyczny.TabIndex = 47;
            this.RB_Podzial_Automatyczny.Text = "podział automatyczny";
            this.RB_Podzial_Automatyczny.AutoSize = true;
            this.RB_Podzial_Automatyczny.UseVisualStyleBackColor = true;
            // 
            // TP_Zyski
            // 
            this.TP_Zyski.Controls.Add(this.GB_MocWewnetrznychZyskow);
            this.TP_Zyski.Controls.Add(this.GB_StrumienieCieplne);
            this.TP_Zyski.Name = "TP_Zyski";
            this.TP_Zyski.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Zyski.Size = new System.Drawing.Size(782, 598);
            this.TP_Zyski.TabIndex = 48;
            this.TP_Zyski.Text = "Zyski wewnętrzne";
            this.TP_Zyski.UseVisualStyleBackColor = true;
            // 
            // GB_MocWewnetrznychZyskow
            // 
            this.GB_MocWewnetrznychZyskow.Controls.Add(this.RB_MocWspolna);
            this.GB_MocWewnetrznychZyskow.Controls.Add(this.RB_MocIndywidualna);
            this.GB_MocWewnetrznychZyskow.Controls.Add(this.TB_MocIndywidualna);
            this.GB_MocWewnetrznychZyskow.Controls.Add(this.L_MocIndywidualna_J);
            this.GB_MocWewnetrznychZyskow.Controls.Add(this.B_MocIndywidualna);
            this.GB_MocWewnetrznychZyskow.Controls.Add(this.RB_MocObliczeniowa);
            this.GB_MocWewnetrznychZyskow.Location = new System.Drawing.Point(6, 6);
            this.GB_MocWewnetrznychZyskow.Name = "GB_MocWewnetrznychZyskow";
            this.GB_MocWewnetrznychZyskow.Size = new System.Drawing.Size(770, 112);
            this.GB_MocWewnetrznychZyskow.TabIndex = 49;
            this.GB_MocWewnetrznychZyskow.Text = "Moc wewnętrznych zysków ciepła";
            // 
            // RB_MocWspolna
            // 
            this.RB_MocWspolna.Location = new System.Drawing.Point(6, 19);
            this.RB_MocWspolna.Name = "RB_MocWspolna";
            this.RB_MocWspolna.Size = new System.Drawing.Size(141, 17);
            this.RB_MocWspolna.TabIndex = 50;
            this.RB_MocWspolna.Text = "wspólna dla budynku";
            this.RB_MocWspolna.AutoSize = true;
            this.RB_MocWspolna.UseVisualStyleBackColor = true;
            // 
            // RB_MocIndywidualna
            // 
            this.RB_MocIndywidualna.Location = new System.Drawing.Point(6, 42);
            this.RB_MocIndywidualna.Name = "RB_MocIndywidualna";
            this.RB_MocIndywidualna.Size = new System.Drawing.Size(166, 17);
            this.RB_MocIndywidualna.TabIndex = 51;
            this.RB_MocIndywidualna.Text = "indywidualna dla lokalu";
            this.RB_MocIndywidualna.AutoSize = true;
            this.RB_MocIndywidualna.UseVisualStyleBackColor = true;
            // 
            // TB_MocIndywidualna
            // 
            this.TB_MocIndywidualna.Location = new System.Drawing.Point(178, 42);
            this.TB_MocIndywidualna.Name = "TB_MocIndywidualna";
            this.TB_MocIndywidualna.Size = new System.Drawing.Size(100, 20);
            this.TB_MocIndywidualna.TabIndex = 52;
            // 
            // L_MocIndywidualna_J
            // 
            this.L_MocIndywidualna_J.Location = new System.Drawing.Point(284, 45);
            this.L_MocIndywidualna_J.Name = "L_MocIndywidualna_J";
            this.L_MocIndywidualna_J.Size = new System.Drawing.Size(28, 13);
            this.L_MocIndywidualna_J.TabIndex = 53;
            this.L_MocIndywidualna_J.Text = "W/m²";
            this.L_MocIndywidualna_J.AutoSize = true;
            // 
            // B_MocIndywidualna
            // 
            this.B_MocIndywidualna.Location = new System.Drawing.Point(318, 42);
            this.B_MocIndywidualna.Name = "B_MocIndywidualna";
            this.B_MocIndywidualna.Size = new System.Drawing.Size(23, 23);
            this.B_MocIndywidualna.TabIndex = 54;
            this.B_MocIndywidualna.Text = "?";
            this.B_MocIndywidualna.UseVisualStyleBackColor = true;
            // 
            // RB_MocObliczeniowa
            // 
            this.RB_MocObliczeniowa.Location = new System.Drawing.Point(6, 71);
            this.RB_MocObliczeniowa.Name = "RB_MocObliczeniowa";
            this.RB_MocObliczeniowa.Size = new System.Drawing.Size(98, 17);
            this.RB_MocObliczeniowa.TabIndex = 55;
            this.RB_MocObliczeniowa.Text = "obliczeniowa";
            this.RB_MocObliczeniowa.AutoSize = true;
            this.RB_MocObliczeniowa.UseVisualStyleBackColor = true;
            // 
            // GB_StrumienieCieplne
            // 
            this.GB_StrumienieCieplne.Controls.Add(this.L_StrumienOdMieszkanca);
            this.GB_StrumienieCieplne.Controls.Add(this.TB_StrumienOdMieszkanca);
            this.GB_StrumienieCieplne.Controls.Add(this.L_StrumienOdMieszkanca_J);
            this.GB_StrumienieCieplne.Controls.Add(this.L_StrumienOdCWUnaMieszkanca);
            this.GB_StrumienieCieplne.Controls.Add(this.TB_StrumienOdCWUnaMieszkanca);
            this.GB_StrumienieCieplne.Controls.Add(this.L_StrumienOdCWUnaMieszkanca_J);
            this.GB_StrumienieCieplne.Controls.Add(this.L_StrumienOdCWUnaMieszkanie);
            this.GB_StrumienieCieplne.Controls.Add(this.TB_StrumienOdCWUnaMieszkanie);
            this.GB_StrumienieCieplne.Controls.Add(this.L_StrumienOdCWUnaMieszkanie_J);
            this.GB_StrumienieCieplne.Controls.Add(this.L_StrumienOdGotowaniaNaMieszkanie);
            this.GB_StrumienieCieplne.Controls.Add(this.TB_StrumienOdGotowaniaNaMieszkanie);
            this.GB_StrumienieCieplne.Controls.Add(this.L_StrumienOdGotowaniaNaMieszkanie_J);
            this.GB_StrumienieCieplne.Controls.Add(this.L_StrumienOdOswietleniaNaMieszkanie);
            this.GB_StrumienieCieplne.Controls.Add(this.TB_StrumienOdOswietleniaNaMieszkanie);
            this.GB_StrumienieCieplne.Controls.Add(this.L_StrumienOdOswietleniaNaMieszkanie_J);
            this.GB_StrumienieCieplne.Controls.Add(this.B_StrumienOdOswietleniaNaMieszkanie);
            this.GB_StrumienieCieplne.Controls.Add(this.L_StrumienOdUrzadzenElektrNaMieszkanie);
            this.GB_StrumienieCieplne.Controls.Add(this.TB_StrumienOdUrzadzenElektrNaMieszkanie);
            this.GB_StrumienieCieplne.Controls.Add(this.L_StrumienOdUrzadzenElektrNaMieszkanie_J);
            this.GB_StrumienieCieplne.Location = new System.Drawing.Point(6, 124);
            this.GB_StrumienieCieplne.Name = "GB_StrumienieCieplne";
            this.GB_StrumienieCieplne.Size = new System.Drawing.Size(770, 190);
            this.GB_StrumienieCieplne.TabIndex = 56;
            this.GB_StrumienieCieplne.Text = "Strumienie ciepła";
            // 
            // L_StrumienOdMieszkanca
            // 
            this.L_StrumienOdMieszkanca.Location = new System.Drawing.Point(6, 22);
            this.L_StrumienOdMieszkanca.Name = "L_StrumienOdMieszkanca";
            this.L_StrumienOdMieszkanca.Size = new System.Drawing.Size(146, 13);
            this.L_StrumienOdMieszkanca.TabIndex = 57;
            this.L_StrumienOdMieszkanca.Text = "Strumień od mieszkańca:";
            this.L_StrumienOdMieszkanca.AutoSize = true;
            // 
            // TB_StrumienOdMieszkanca
            // 
            this.TB_StrumienOdMieszkanca.Location = new System.Drawing.Point(216, 19);
            this.TB_StrumienOdMieszkanca.Name = "TB_StrumienOdMieszkanca";
            this.TB_StrumienOdMieszkanca.Size = new System.Drawing.Size(100, 20);
            this.TB_StrumienOdMieszkanca.TabIndex = 58;
            // 
            // L_StrumienOdMieszkanca_J
            // 
            this.L_StrumienOdMieszkanca_J.Location = new System.Drawing.Point(322, 22);
            this.L_StrumienOdMieszkanca_J.Name = "L_StrumienOdMieszkanca_J";
            this.L_StrumienOdMieszkanca_J.Size = new System.Drawing.Size(47, 13);
            this.L_StrumienOdMieszkanca_J.TabIndex = 59;
            this.L_StrumienOdMieszkanca_J.Text = "W/osobę";
            this.L_StrumienOdMieszkanca_J.AutoSize = true;
            // 
            // L_StrumienOdCWUnaMieszkanca
            // 
            this.L_StrumienOdCWUnaMieszkanca.Location = new System.Drawing.Point(6, 48);
            this.L_StrumienOdCWUnaMieszkanca.Name = "L_StrumienOdCWUnaMieszkanca";
            this.L_StrumienOdCWUnaMieszkanca.Size = new System.Drawing.Size(208, 13);
            this.L_StrumienOdCWUnaMieszkanca.TabIndex = 60;
            this.L_StrumienOdCWUnaMieszkanca.Text = "Strumień od c.w.u. na mieszkańca:";
            this.L_StrumienOdCWUnaMieszkanca.AutoSize = true;
            // 
            // TB_StrumienOdCWUnaMieszkanca
            // 
            this.TB_StrumienOdCWUnaMieszkanca.Location = new System.Drawing.Point(220, 45);
            this.TB_StrumienOdCWUnaMieszkanca.Name = "TB_StrumienOdCWUnaMieszkanca";
            this.TB_StrumienOdCWUnaMieszkanca.Size = new System.Drawing.Size(100, 20);
            this.TB_StrumienOdCWUnaMieszkanca.TabIndex = 61;
            // 
            // L_StrumienOdCWUnaMieszkanca_J
            // 
            this.L_StrumienOdCWUnaMieszkanca_J.Location = new System.Drawing.Point(326, 48);
            this.L_StrumienOdCWUnaMieszkanca_J.Name = "L_StrumienOdCWUnaMieszkanca_J";
            this.L_StrumienOdCWUnaMieszkanca_J.Size = new System.Drawing.Size(47, 13);
            this.L_StrumienOdCWUnaMieszkanca_J.TabIndex = 62;
            this.L_StrumienOdCWUnaMieszkanca_J.Text = "W/osobę";
            this.L_StrumienOdCWUnaMieszkanca_J.AutoSize = true;
            // 
            // L_StrumienOdCWUnaMieszkanie
            // 
            this.L_StrumienOdCWUnaMieszkanie.Location = new System.Drawing.Point(6, 74);
            this.L_StrumienOdCWUnaMieszkanie.Name = "L_StrumienOdCWUnaMieszkanie";
            this.L_StrumienOdCWUnaMieszkanie.Size = new System.Drawing.Size(208, 13);
            this.L_StrumienOdCWUnaMieszkanie.TabIndex = 63;
            this.L_StrumienOdCWUnaMieszkanie.Text = "Strumień od c.w.u. na mieszkanie:";
            this.L_StrumienOdCWUnaMieszkanie.AutoSize = true;
            // 
            // TB_StrumienOdCWUnaMieszkanie
            // 
            this.TB_StrumienOdCWUnaMieszkanie.Location = new System.Drawing.Point(220, 71);
            this.TB_StrumienOdCWUnaMieszkanie.Name = "TB_StrumienOdCWUnaMieszkanie";
            this.TB_StrumienOdCWUnaMieszkanie.Size = new System.Drawing.Size(100, 20);
            this.TB_StrumienOdCWUnaMieszkanie.TabIndex = 64;
            // 
            // L_StrumienOdCWUnaMieszkanie_J
            // 
            this.L_StrumienOdCWUnaMieszkanie_J.Location = new System.Drawing.Point(326, 74);
            this.L_StrumienOdCWUnaMieszkanie_J.Name = "L_StrumienOdCWUnaMieszkanie_J";
            this.L_StrumienOdCWUnaMieszkanie_J.Size = new System.Drawing.Size(59, 13);
            this.L_StrumienOdCWUnaMieszkanie_J.TabIndex = 65;
            this.L_StrumienOdCWUnaMieszkanie_J.Text = "W/mieszk.";
            this.L_StrumienOdCWUnaMieszkanie_J.AutoSize = true;
            // 
            // L_StrumienOdGotowaniaNaMieszkanie
            // 
            this.L_StrumienOdGotowaniaNaMieszkanie.Location = new System.Drawing.Point(6, 100);
            this.L_StrumienOdGotowaniaNaMieszkanie.Name = "L_StrumienOdGotowaniaNaMieszkanie";
            this.L_StrumienOdGotowaniaNaMieszkanie.Size = new System.Drawing.Size(227, 13);
            this.L_StrumienOdGotowaniaNaMieszkanie.TabIndex = 66;
            this.L_StrumienOdGotowaniaNaMieszkanie.Text = "Strumień od gotowania na mieszkanie:";
            this.L_StrumienOdGotowaniaNaMieszkanie.AutoSize = true;
            // 
            // TB_StrumienOdGotowaniaNaMieszkanie
            // 
            this.TB_StrumienOdGotowaniaNaMieszkanie.Location = new System.Drawing.Point(239, 97);
            this.TB_StrumienOdGotowaniaNaMieszkanie.Name = "TB_StrumienOdGotowaniaNaMieszkanie";
            this.TB_StrumienOdGotowaniaNaMieszkanie.Size = new System.Drawing.Size(100, 20);
            this.TB_StrumienOdGotowaniaNaMieszkanie.TabIndex = 67;
            // 
            // L_StrumienOdGotowaniaNaMieszkanie_J
            // 
            this.L_StrumienOdGotowaniaNaMieszkanie_J.Location = new System.Drawing.Point(345, 100);
            this.L_StrumienOdGotowaniaNaMieszkanie_J.Name = "L_StrumienOdGotowaniaNaMieszkanie_J";
            this.L_StrumienOdGotowaniaNaMieszkanie_J.Size = new System.Drawing.Size(59, 13);
            this.L_StrumienOdGotowaniaNaMieszkanie_J.TabIndex = 68;
            this.L_StrumienOdGotowaniaNaMieszkanie_J.Text = "W/mieszk.";
            this.L_StrumienOdGotowaniaNaMieszkanie_J.AutoSize = true;
            // 
            // L_StrumienOdOswietleniaNaMieszkanie
            // 
            this.L_StrumienOdOswietleniaNaMieszkanie.Location = new System.Drawing.Point(6, 126);
            this.L_StrumienOdOswietleniaNaMieszkanie.Name = "L_StrumienOdOswietleniaNaMieszkanie";
            this.L_StrumienOdOswietleniaNaMieszkanie.Size = new System.Drawing.Size(239, 13);
            this.L_StrumienOdOswietleniaNaMieszkanie.TabIndex = 69;
            this.L_StrumienOdOswietleniaNaMieszkanie.Text = "Strumień od oświetlenia na mieszkanie:";
            this.L_StrumienOdOswietleniaNaMieszkanie.AutoSize = true;
            // 
            // TB_StrumienOdOswietleniaNaMieszkanie
            // 
            this.TB_StrumienOdOswietleniaNaMieszkanie.Location = new System.Drawing.Point(251, 123);
            this.TB_StrumienOdOswietleniaNaMieszkanie.Name = "TB_StrumienOdOswietleniaNaMieszkanie";
            this.TB_StrumienOdOswietleniaNaMieszkanie.Size = new System.Drawing.Size(100, 20);
            this.TB_StrumienOdOswietleniaNaMieszkanie.TabIndex = 70;
            // 
            // L_StrumienOdOswietleniaNaMieszkanie_J
            // 
            this.L_StrumienOdOswietleniaNaMieszkanie_J.Location = new System.Drawing.Point(357, 126);
            this.L_StrumienOdOswietleniaNaMieszkanie_J.Name = "L_StrumienOdOswietleniaNaMieszkanie_J";
            this.L_StrumienOdOswietleniaNaMieszkanie_J.Size = new System.Drawing.Size(59, 13);
            this.L_StrumienOdOswietleniaNaMieszkanie_J.TabIndex = 71;
            this.L_StrumienOdOswietleniaNaMieszkanie_J.Text = "W/mieszk.";
            this.L_StrumienOdOswietleniaNaMieszkanie_J.AutoSize = true;
            // 
            // B_StrumienOdOswietleniaNaMieszkanie
            // 
            this.B_StrumienOdOswietleniaNaMieszkanie.Location = new System.Drawing.Point(422, 123);
            this.B_StrumienOdOswietleniaNaMieszkanie.Name = "B_StrumienOdOswietleniaNaMieszkanie";
            this.B_StrumienOdOswietleniaNaMieszkanie.Size = new System.Drawing.Size(23, 23);
            this.B_StrumienOdOswietleniaNaMieszkanie.TabIndex = 72;
            this.B_StrumienOdOswietleniaNaMieszkanie.Text = "?";
            this.B_StrumienOdOswietleniaNaMieszkanie.UseVisualStyleBackColor = true;
            // 
            // L_StrumienOdUrzadzenElektrNaMieszkanie
            // 
            this.L_StrumienOdUrzadzenElektrNaMieszkanie.Location = new System.Drawing.Point(6, 155);
            this.L_StrumienOdUrzadzenElektrNaMieszkanie.Name = "L_StrumienOdUrzadzenElektrNaMieszkanie";
            this.L_StrumienOdUrzadzenElektrNaMieszkanie.Size = new System.Drawing.Size(270, 13);
            this.L_StrumienOdUrzadzenElektrNaMieszkanie.TabIndex = 73;
            this.L_StrumienOdUrzadzenElektrNaMieszkanie.Text = "Strumień od urządzeń elektr. na mieszkanie:";
            this.L_StrumienOdUrzadzenElektrNaMieszkanie.AutoSize = true;
            // 
            // TB_StrumienOdUrzadzenElektrNaMieszkanie
            // 
            this.TB_StrumienOdUrzadzenElektrNaMieszkanie.Location = new System.Drawing.Point(282, 152);
            this.TB_StrumienOdUrzadzenElektrNaMieszkanie.Name = "TB_StrumienOdUrzadzenElektrNaMieszkanie";
            this.TB_StrumienOdUrzadzenElektrNaMieszkanie.Size = new System.Drawing.Size(100, 20);
            this.TB_StrumienOdUrzadzenElektrNaMieszkanie.TabIndex = 74;
            // 
            // L_StrumienOdUrzadzenElektrNaMieszkanie_J
            // 
            this.L_StrumienOdUrzadzenElektrNaMieszkanie_J.Location = new System.Drawing.Point(388, 155);
            this.L_StrumienOdUrzadzenElektrNaMieszkanie_J.Name = "L_StrumienOdUrzadzenElektrNaMieszkanie_J";
            this.L_StrumienOdUrzadzenElektrNaMieszkanie_J.Size = new System.Drawing.Size(59, 13);
            this.L_StrumienOdUrzadzenElektrNaMieszkanie_J.TabIndex = 75;
            this.L_StrumienOdUrzadzenElektrNaMieszkanie_J.Text = "W/mieszk.";
            this.L_StrumienOdUrzadzenElektrNaMieszkanie_J.AutoSize = true;
            // 
            // TP_Ogrzewanie
            // 
            this.TP_Ogrzewanie.Controls.Add(this.GB_ZrodloCieplaCO);
            this.TP_Ogrzewanie.Controls.Add(this.GB_Ogrzewanie);
            this.TP_Ogrzewanie.Controls.Add(this.GB_ZrodlaCieplaCO);
            this.TP_Ogrzewanie.Controls.Add(this.GB_InstalacjaChlodzenia);
            this.TP_Ogrzewanie.Name = "TP_Ogrzewanie";
            this.TP_Ogrzewanie.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Ogrzewanie.Size = new System.Drawing.Size(782, 598);
            this.TP_Ogrzewanie.TabIndex = 76;
            this.TP_Ogrzewanie.Text = "Ogrzewanie i chłodzenie";
            this.TP_Ogrzewanie.UseVisualStyleBackColor = true;
            // 
            // GB_ZrodloCieplaCO
            // 
            this.GB_ZrodloCieplaCO.Controls.Add(this.TB_InstalacjaCO);
            this.GB_ZrodloCieplaCO.Controls.Add(this.B_KopiujOpisCO);
            this.GB_ZrodloCieplaCO.Controls.Add(this.B_OpisyBD_CO);
            this.GB_ZrodloCieplaCO.Controls.Add(this.B_ZapamietajOpis_CO);
            this.GB_ZrodloCieplaCO.Location = new System.Drawing.Point(6, 6);
            this.GB_ZrodloCieplaCO.Name = "GB_ZrodloCieplaCO";
            this.GB_ZrodloCieplaCO.Size = new System.Drawing.Size(770, 126);
            this.GB_ZrodloCieplaCO.TabIndex = 77;
            this.GB_ZrodloCieplaCO.Text = "Opis instalacji c.o.";
            // 
            // TB_InstalacjaCO
            // 
            this.TB_InstalacjaCO.Location = new System.Drawing.Point(6, 19);
            this.TB_InstalacjaCO.Name = "TB_InstalacjaCO";
            this.TB_InstalacjaCO.Size = new System.Drawing.Size(560, 60);
            this.TB_InstalacjaCO.TabIndex = 78;
            this.TB_InstalacjaCO.Multiline = true;
            this.TB_InstalacjaCO.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // B_KopiujOpisCO
            // 
            this.B_KopiujOpisCO.Location = new System.Drawing.Point(572, 19);
            this.B_KopiujOpisCO.Name = "B_KopiujOpisCO";
            this.B_KopiujOpisCO.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujOpisCO.TabIndex = 79;
            this.B_KopiujOpisCO.Text = "Kopiuj opis";
            this.B_KopiujOpisCO.UseVisualStyleBackColor = true;
            // 
            // B_OpisyBD_CO
            // 
            this.B_OpisyBD_CO.Location = new System.Drawing.Point(665, 19);
            this.B_OpisyBD_CO.Name = "B_OpisyBD_CO";
            this.B_OpisyBD_CO.Size = new System.Drawing.Size(75, 23);
            this.B_OpisyBD_CO.TabIndex = 80;
            this.B_OpisyBD_CO.Text = "Opisy...";
            this.B_OpisyBD_CO.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajOpis_CO
            // 
            this.B_ZapamietajOpis_CO.Location = new System.Drawing.Point(6, 85);
            this.B_ZapamietajOpis_CO.Name = "B_ZapamietajOpis_CO";
            this.B_ZapamietajOpis_CO.Size = new System.Drawing.Size(81, 23);
            this.B_ZapamietajOpis_CO.TabIndex = 81;
            this.B_ZapamietajOpis_CO.Text = "Zapamiętaj";
            this.B_ZapamietajOpis_CO.UseVisualStyleBackColor = true;
            // 
            // GB_Ogrzewanie
            // 
            this.GB_Ogrzewanie.Controls.Add(this.CHB_OgrzewanieInneNizDlaBudynku);
            this.GB_Ogrzewanie.Controls.Add(this.CB_Ogrzewanie);
            this.GB_Ogrzewanie.Location = new System.Drawing.Point(6, 138);
            this.GB_Ogrzewanie.Name = "GB_Ogrzewanie";
            this.GB_Ogrzewanie.Size = new System.Drawing.Size(770, 58);
            this.GB_Ogrzewanie.TabIndex = 82;
            this.GB_Ogrzewanie.Text = "Sposób ogrzewania";
            // 
            // CHB_OgrzewanieInneNizDlaBudynku
            // 
            this.CHB_OgrzewanieInneNizDlaBudynku.Location = new System.Drawing.Point(6, 19);
            this.CHB_OgrzewanieInneNizDlaBudynku.Name = "CHB_OgrzewanieInneNizDlaBudynku";
            this.CHB_OgrzewanieInneNizDlaBudynku.Size = new System.Drawing.Size(216, 17);
            this.CHB_OgrzewanieInneNizDlaBudynku.TabIndex = 83;
            this.CHB_OgrzewanieInneNizDlaBudynku.Text = "ogrzewanie inne niż dla budynku";
            this.CHB_OgrzewanieInneNizDlaBudynku.AutoSize = true;
            this.CHB_OgrzewanieInneNizDlaBudynku.UseVisualStyleBackColor = true;
            // 
            // CB_Ogrzewanie
            // 
            this.CB_Ogrzewanie.Location = new System.Drawing.Point(228, 19);
            this.CB_Ogrzewanie.Name = "CB_Ogrzewanie";
            this.CB_Ogrzewanie.Size = new System.Drawing.Size(400, 21);
            this.CB_Ogrzewanie.TabIndex = 84;
            this.CB_Ogrzewanie.FormattingEnabled = true;
            // 
            // GB_ZrodlaCieplaCO
            // 
            this.GB_ZrodlaCieplaCO.Controls.Add(this.LV_ZrodlaCieplaCO);
            this.GB_ZrodlaCieplaCO.Controls.Add(this.P_PrzyciskiCO);
            this.GB_ZrodlaCieplaCO.Location = new System.Drawing.Point(6, 202);
            this.GB_ZrodlaCieplaCO.Name = "GB_ZrodlaCieplaCO";
            this.GB_ZrodlaCieplaCO.Size = new System.Drawing.Size(770, 240);
            this.GB_ZrodlaCieplaCO.TabIndex = 85;
            this.GB_ZrodlaCieplaCO.Text = "Źródła ciepła na c.o.";
            // 
            // LV_ZrodlaCieplaCO
            // 
            this.LV_ZrodlaCieplaCO.Location = new System.Drawing.Point(6, 19);
            this.LV_ZrodlaCieplaCO.Name = "LV_ZrodlaCieplaCO";
            this.LV_ZrodlaCieplaCO.Size = new System.Drawing.Size(640, 150);
            this.LV_ZrodlaCieplaCO.TabIndex = 86;
            this.LV_ZrodlaCieplaCO.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_NosnikEnergiiCO, this.CH_WspW_CO, this.CH_UdzialCO, this.CH_SprWytwCO, this.CH_SprAkumCO, this.CH_SprTransCO, this.CH_SprRegIwykCO});
            this.LV_ZrodlaCieplaCO.FullRowSelect = true;
            this.LV_ZrodlaCieplaCO.GridLines = true;
            this.LV_ZrodlaCieplaCO.HideSelection = false;
            this.LV_ZrodlaCieplaCO.MultiSelect = false;
            this.LV_ZrodlaCieplaCO.UseCompatibleStateImageBehavior = false;
            this.LV_ZrodlaCieplaCO.View = System.Windows.Forms.View.Details;
            // 
            // CH_NosnikEnergiiCO
            // 
            this.CH_NosnikEnergiiCO.Text = "Nośnik energii";
            this.CH_NosnikEnergiiCO.Width = 160;
            // 
            // CH_WspW_CO
            // 
            this.CH_WspW_CO.Text = "wi";
            this.CH_WspW_CO.Width = 50;
            // 
            // CH_UdzialCO
            // 
            this.CH_UdzialCO.Text = "Udział [%]";
            this.CH_UdzialCO.Width = 70;
            // 
            // CH_SprWytwCO
            // 
            this.CH_SprWytwCO.Text = "ηg";
            this.CH_SprWytwCO.Width = 60;
            // 
            // CH_SprAkumCO
            // 
            this.CH_SprAkumCO.Text = "ηs";
            this.CH_SprAkumCO.Width = 60;
            // 
            // CH_SprTransCO
            // 
            this.CH_SprTransCO.Text = "ηd";
            this.CH_SprTransCO.Width = 60;
            // 
            // CH_SprRegIwykCO
            // 
            this.CH_SprRegIwykCO.Text = "ηe";
            this.CH_SprRegIwykCO.Width = 60;
            // 
            // P_PrzyciskiCO
            // 
            this.P_PrzyciskiCO.Controls.Add(this.B_DodajZrodloCO);
            this.P_PrzyciskiCO.Controls.Add(this.B_KopiujZaznaczoneZrodloCO);
            this.P_PrzyciskiCO.Controls.Add(this.B_KopiujZrodloCO);
            this.P_PrzyciskiCO.Controls.Add(this.B_UsunZrodloCO);
            this.P_PrzyciskiCO.Location = new System.Drawing.Point(6, 175);
            this.P_PrzyciskiCO.Name = "P_PrzyciskiCO";
            this.P_PrzyciskiCO.Size = new System.Drawing.Size(746, 41);
            this.P_PrzyciskiCO.TabIndex = 87;
            // 
            // B_DodajZrodloCO
            // 
            this.B_DodajZrodloCO.Location = new System.Drawing.Point(3, 3);
            this.B_DodajZrodloCO.Name = "B_DodajZrodloCO";
            this.B_DodajZrodloCO.Size = new System.Drawing.Size(75, 23);
            this.B_DodajZrodloCO.TabIndex = 88;
            this.B_DodajZrodloCO.Text = "Dodaj";
            this.B_DodajZrodloCO.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczoneZrodloCO
            // 
            this.B_KopiujZaznaczoneZrodloCO.Location = new System.Drawing.Point(84, 3);
            this.B_KopiujZaznaczoneZrodloCO.Name = "B_KopiujZaznaczoneZrodloCO";
            this.B_KopiujZaznaczoneZrodloCO.Size = new System.Drawing.Size(126, 23);
            this.B_KopiujZaznaczoneZrodloCO.TabIndex = 89;
            this.B_KopiujZaznaczoneZrodloCO.Text = "Kopiuj zaznaczone";
            this.B_KopiujZaznaczoneZrodloCO.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZrodloCO
            // 
            this.B_KopiujZrodloCO.Location = new System.Drawing.Point(216, 3);
            this.B_KopiujZrodloCO.Name = "B_KopiujZrodloCO";
            this.B_KopiujZrodloCO.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujZrodloCO.TabIndex = 90;
            this.B_KopiujZrodloCO.Text = "Kopiuj z...";
            this.B_KopiujZrodloCO.UseVisualStyleBackColor = true;
            // 
            // B_UsunZrodloCO
            // 
            this.B_UsunZrodloCO.Location = new System.Drawing.Point(309, 3);
            this.B_UsunZrodloCO.Name = "B_UsunZrodloCO";
            this.B_UsunZrodloCO.Size = new System.Drawing.Size(75, 23);
            this.B_UsunZrodloCO.TabIndex = 91;
            this.B_UsunZrodloCO.Text = "Usuń";
            this.B_UsunZrodloCO.UseVisualStyleBackColor = true;
            // 
            // GB_InstalacjaChlodzenia
            // 
            this.GB_InstalacjaChlodzenia.Controls.Add(this.TB_InstalacjaChlodzenia);
            this.GB_InstalacjaChlodzenia.Controls.Add(this.B_KopiujOpisChlodzenie);
            this.GB_InstalacjaChlodzenia.Controls.Add(this.B_OpisyBD_Chlodzenie);
            this.GB_InstalacjaChlodzenia.Controls.Add(this.B_ZapamietajOpis_Chlodzenie);
            this.GB_InstalacjaChlodzenia.Location = new System.Drawing.Point(6, 448);
            this.GB_InstalacjaChlodzenia.Name = "GB_InstalacjaChlodzenia";
            this.GB_InstalacjaChlodzenia.Size = new System.Drawing.Size(770, 126);
            this.GB_InstalacjaChlodzenia.TabIndex = 92;
            this.GB_InstalacjaChlodzenia.Text = "Opis instalacji chłodzenia";
            // 
            // TB_InstalacjaChlodzenia
            // 
            this.TB_InstalacjaChlodzenia.Location = new System.Drawing.Point(6, 19);
            this.TB_InstalacjaChlodzenia.Name = "TB_InstalacjaChlodzenia";
            this.TB_InstalacjaChlodzenia.Size = new System.Drawing.Size(560, 60);
            this.TB_InstalacjaChlodzenia.TabIndex = 93;
            this.TB_InstalacjaChlodzenia.Multiline = true;
            this.TB_InstalacjaChlodzenia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // B_KopiujOpisChlodzenie
            // 
            this.B_KopiujOpisChlodzenie.Location = new System.Drawing.Point(572, 19);
            this.B_KopiujOpisChlodzenie.Name = "B_KopiujOpisChlodzenie";
            this.B_KopiujOpisChlodzenie.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujOpisChlodzenie.TabIndex = 94;
            this.B_KopiujOpisChlodzenie.Text = "Kopiuj opis";
            this.B_KopiujOpisChlodzenie.UseVisualStyleBackColor = true;
            // 
            // B_OpisyBD_Chlodzenie
            // 
            this.B_OpisyBD_Chlodzenie.Location = new System.Drawing.Point(665, 19);
            this.B_OpisyBD_Chlodzenie.Name = "B_OpisyBD_Chlodzenie";
            this.B_OpisyBD_Chlodzenie.Size = new System.Drawing.Size(75, 23);
            this.B_OpisyBD_Chlodzenie.TabIndex = 95;
            this.B_OpisyBD_Chlodzenie.Text = "Opisy...";
            this.B_OpisyBD_Chlodzenie.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajOpis_Chlodzenie
            // 
            this.B_ZapamietajOpis_Chlodzenie.Location = new System.Drawing.Point(6, 85);
            this.B_ZapamietajOpis_Chlodzenie.Name = "B_ZapamietajOpis_Chlodzenie";
            this.B_ZapamietajOpis_Chlodzenie.Size = new System.Drawing.Size(81, 23);
            this.B_ZapamietajOpis_Chlodzenie.TabIndex = 96;
            this.B_ZapamietajOpis_Chlodzenie.Text = "Zapamiętaj";
            this.B_ZapamietajOpis_Chlodzenie.UseVisualStyleBackColor = true;
            // 
            // TP_Wentylacja
            // 
            this.TP_Wentylacja.Controls.Add(this.GB_ZrodloCieplaWent);
            this.TP_Wentylacja.Controls.Add(this.GB_ZrodlaCieplaWent);
            this.TP_Wentylacja.Name = "TP_Wentylacja";
            this.TP_Wentylacja.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Wentylacja.Size = new System.Drawing.Size(782, 598);
            this.TP_Wentylacja.TabIndex = 97;
            this.TP_Wentylacja.Text = "Wentylacja";
            this.TP_Wentylacja.UseVisualStyleBackColor = true;
            // 
            // GB_ZrodloCieplaWent
            // 
            this.GB_ZrodloCieplaWent.Controls.Add(this.TB_ZrodloCieplaWent);
            this.GB_ZrodloCieplaWent.Controls.Add(this.B_KopiujOpisWent);
            this.GB_ZrodloCieplaWent.Controls.Add(this.B_OpisyBD_Wentylacja);
            this.GB_ZrodloCieplaWent.Controls.Add(this.B_ZapamietajOpis_Wentylacja);
            this.GB_ZrodloCieplaWent.Location = new System.Drawing.Point(6, 6);
            this.GB_ZrodloCieplaWent.Name = "GB_ZrodloCieplaWent";
            this.GB_ZrodloCieplaWent.Size = new System.Drawing.Size(770, 126);
            this.GB_ZrodloCieplaWent.TabIndex = 98;
            this.GB_ZrodloCieplaWent.Text = "Opis instalacji wentylacji";
            // 
            // TB_ZrodloCieplaWent
            // 
            this.TB_ZrodloCieplaWent.Location = new System.Drawing.Point(6, 19);
            this.TB_ZrodloCieplaWent.Name = "TB_ZrodloCieplaWent";
            this.TB_ZrodloCieplaWent.Size = new System.Drawing.Size(560, 60);
            this.TB_ZrodloCieplaWent.TabIndex = 99;
            this.TB_ZrodloCieplaWent.Multiline = true;
            this.TB_ZrodloCieplaWent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // B_KopiujOpisWent
            // 
            this.B_KopiujOpisWent.Location = new System.Drawing.Point(572, 19);
            this.B_KopiujOpisWent.Name = "B_KopiujOpisWent";
            this.B_KopiujOpisWent.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujOpisWent.TabIndex = 100;
            this.B_KopiujOpisWent.Text = "Kopiuj opis";
            this.B_KopiujOpisWent.UseVisualStyleBackColor = true;
            // 
            // B_OpisyBD_Wentylacja
            // 
            this.B_OpisyBD_Wentylacja.Location = new System.Drawing.Point(665, 19);
            this.B_OpisyBD_Wentylacja.Name = "B_OpisyBD_Wentylacja";
            this.B_OpisyBD_Wentylacja.Size = new System.Drawing.Size(75, 23);
            this.B_OpisyBD_Wentylacja.TabIndex = 101;
            this.B_OpisyBD_Wentylacja.Text = "Opisy...";
            this.B_OpisyBD_Wentylacja.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajOpis_Wentylacja
            // 
            this.B_ZapamietajOpis_Wentylacja.Location = new System.Drawing.Point(6, 85);
            this.B_ZapamietajOpis_Wentylacja.Name = "B_ZapamietajOpis_Wentylacja";
            this.B_ZapamietajOpis_Wentylacja.Size = new System.Drawing.Size(81, 23);
            this.B_ZapamietajOpis_Wentylacja.TabIndex = 102;
            this.B_ZapamietajOpis_Wentylacja.Text = "Zapamiętaj";
            this.B_ZapamietajOpis_Wentylacja.UseVisualStyleBackColor = true;
            // 
            // GB_ZrodlaCieplaWent
            // 
            this.GB_ZrodlaCieplaWent.Controls.Add(this.LV_ZrodlaCieplaWent);
            this.GB_ZrodlaCieplaWent.Controls.Add(this.P_PrzyciskiWent);
            this.GB_ZrodlaCieplaWent.Location = new System.Drawing.Point(6, 138);
            this.GB_ZrodlaCieplaWent.Name = "GB_ZrodlaCieplaWent";
            this.GB_ZrodlaCieplaWent.Size = new System.Drawing.Size(770, 240);
            this.GB_ZrodlaCieplaWent.TabIndex = 103;
            this.GB_ZrodlaCieplaWent.Text = "Źródła ciepła na wentylację";
            // 
            // LV_ZrodlaCieplaWent
            // 
            this.LV_ZrodlaCieplaWent.Location = new System.Drawing.Point(6, 19);
            this.LV_ZrodlaCieplaWent.Name = "LV_ZrodlaCieplaWent";
            this.LV_ZrodlaCieplaWent.Size = new System.Drawing.Size(640, 150);
            this.LV_ZrodlaCieplaWent.TabIndex = 104;
            this.LV_ZrodlaCieplaWent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_NosnikEnergiiWENT, this.CH_WspW_WENT, this.CH_UdzialWENT, this.CH_SprWytwWENT, this.CH_SprAkumWENT, this.CH_SprTransWENT, this.CH_SprRegIwykWENT});
            this.LV_ZrodlaCieplaWent.FullRowSelect = true;
            this.LV_ZrodlaCieplaWent.GridLines = true;
            this.LV_ZrodlaCieplaWent.HideSelection = false;
            this.LV_ZrodlaCieplaWent.MultiSelect = false;
            this.LV_ZrodlaCieplaWent.UseCompatibleStateImageBehavior = false;
            this.LV_ZrodlaCieplaWent.View = System.Windows.Forms.View.Details;
            // 
            // CH_NosnikEnergiiWENT
            // 
            this.CH_NosnikEnergiiWENT.Text = "Nośnik energii";
            this.CH_NosnikEnergiiWENT.Width = 160;
            // 
            // CH_WspW_WENT
            // 
            this.CH_WspW_WENT.Text = "wi";
            this.CH_WspW_WENT.Width = 50;
            // 
            // CH_UdzialWENT
            // 
            this.CH_UdzialWENT.Text = "Udział [%]";
            this.CH_UdzialWENT.Width = 70;
            // 
            // CH_SprWytwWENT
            // 
            this.CH_SprWytwWENT.Text = "ηg";
            this.CH_SprWytwWENT.Width = 60;
            // 
            // CH_SprAkumWENT
            // 
            this.CH_SprAkumWENT.Text = "ηs";
            this.CH_SprAkumWENT.Width = 60;
            // 
            // CH_SprTransWENT
            // 
            this.CH_SprTransWENT.Text = "ηd";
            this.CH_SprTransWENT.Width = 60;
            // 
            // CH_SprRegIwykWENT
            // 
            this.CH_SprRegIwykWENT.Text = "ηe";
            this.CH_SprRegIwykWENT.Width = 60;
            // 
            // P_PrzyciskiWent
            // 
            this.P_PrzyciskiWent.Controls.Add(this.B_DodajZrodloWent);
            this.P_PrzyciskiWent.Controls.Add(this.B_KopiujZaznaczoneZrodloWent);
            this.P_PrzyciskiWent.Controls.Add(this.B_KopiujZrodloWent);
            this.P_PrzyciskiWent.Controls.Add(this.B_KopiujWszystkieZrodlaWent);
            this.P_PrzyciskiWent.Controls.Add(this.B_UsunZrodloWent);
            this.P_PrzyciskiWent.Location = new System.Drawing.Point(6, 175);
            this.P_PrzyciskiWent.Name = "P_PrzyciskiWent";
            this.P_PrzyciskiWent.Size = new System.Drawing.Size(746, 41);
            this.P_PrzyciskiWent.TabIndex = 105;
            // 
            // B_DodajZrodloWent
            // 
            this.B_DodajZrodloWent.Location = new System.Drawing.Point(3, 3);
            this.B_DodajZrodloWent.Name = "B_DodajZrodloWent";
            this.B_DodajZrodloWent.Size = new System.Drawing.Size(75, 23);
            this.B_DodajZrodloWent.TabIndex = 106;
            this.B_DodajZrodloWent.Text = "Dodaj";
            this.B_DodajZrodloWent.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczoneZrodloWent
            // 
            this.B_KopiujZaznaczoneZrodloWent.Location = new System.Drawing.Point(84, 3);
            this.B_KopiujZaznaczoneZrodloWent.Name = "B_KopiujZaznaczoneZrodloWent";
            this.B_KopiujZaznaczoneZrodloWent.Size = new System.Drawing.Size(126, 23);
            this.B_KopiujZaznaczoneZrodloWent.TabIndex = 107;
            this.B_KopiujZaznaczoneZrodloWent.Text = "Kopiuj zaznaczone";
            this.B_KopiujZaznaczoneZrodloWent.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZrodloWent
            // 
            this.B_KopiujZrodloWent.Location = new System.Drawing.Point(216, 3);
            this.B_KopiujZrodloWent.Name = "B_KopiujZrodloWent";
            this.B_KopiujZrodloWent.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujZrodloWent.TabIndex = 108;
            this.B_KopiujZrodloWent.Text = "Kopiuj z...";
            this.B_KopiujZrodloWent.UseVisualStyleBackColor = true;
            // 
            // B_KopiujWszystkieZrodlaWent
            // 
            this.B_KopiujWszystkieZrodlaWent.Location = new System.Drawing.Point(309, 3);
            this.B_KopiujWszystkieZrodlaWent.Name = "B_KopiujWszystkieZrodlaWent";
            this.B_KopiujWszystkieZrodlaWent.Size = new System.Drawing.Size(133, 23);
            this.B_KopiujWszystkieZrodlaWent.TabIndex = 109;
            this.B_KopiujWszystkieZrodlaWent.Text = "Kopiuj źródła c.o.";
            this.B_KopiujWszystkieZrodlaWent.UseVisualStyleBackColor = true;
            // 
            // B_UsunZrodloWent
            // 
            this.B_UsunZrodloWent.Location = new System.Drawing.Point(448, 3);
            this.B_UsunZrodloWent.Name = "B_UsunZrodloWent";
            this.B_UsunZrodloWent.Size = new System.Drawing.Size(75, 23);
            this.B_UsunZrodloWent.TabIndex = 110;
            this.B_UsunZrodloWent.Text = "Usuń";
            this.B_UsunZrodloWent.UseVisualStyleBackColor = true;
            // 
            // TP_Woda
            // 
            this.TP_Woda.Controls.Add(this.GB_OpisCWU);
            this.TP_Woda.Controls.Add(this.GB_ParametryCWU);
            this.TP_Woda.Controls.Add(this.GB_ZrodlaCieplaCWU);
            this.TP_Woda.Name = "TP_Woda";
            this.TP_Woda.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Woda.Size = new System.Drawing.Size(782, 598);
            this.TP_Woda.TabIndex = 111;
            this.TP_Woda.Text = "Ciepła woda";
            this.TP_Woda.UseVisualStyleBackColor = true;
            // 
            // GB_OpisCWU
            // 
            this.GB_OpisCWU.Controls.Add(this.TB_OpisCWU);
            this.GB_OpisCWU.Controls.Add(this.B_KopiujOpisCWU);
            this.GB_OpisCWU.Controls.Add(this.B_OpisyBD_CWU);
            this.GB_OpisCWU.Controls.Add(this.B_ZapamietajOpis_CWU);
            this.GB_OpisCWU.Location = new System.Drawing.Point(6, 6);
            this.GB_OpisCWU.Name = "GB_OpisCWU";
            this.GB_OpisCWU.Size = new System.Drawing.Size(770, 126);
            this.GB_OpisCWU.TabIndex = 112;
            this.GB_OpisCWU.Text = "Opis instalacji c.w.u.";
            // 
            // TB_OpisCWU
            // 
            this.TB_OpisCWU.Location = new System.Drawing.Point(6, 19);
            this.TB_OpisCWU.Name = "TB_OpisCWU";
            this.TB_OpisCWU.Size = new System.Drawing.Size(560, 60);
            this.TB_OpisCWU.TabIndex = 113;
            this.TB_OpisCWU.Multiline = true;
            this.TB_OpisCWU.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // B_KopiujOpisCWU
            // 
            this.B_KopiujOpisCWU.Location = new System.Drawing.Point(572, 19);
            this.B_KopiujOpisCWU.Name = "B_KopiujOpisCWU";
            this.B_KopiujOpisCWU.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujOpisCWU.TabIndex = 114;
            this.B_KopiujOpisCWU.Text = "Kopiuj opis";
            this.B_KopiujOpisCWU.UseVisualStyleBackColor = true;
            // 
            // B_OpisyBD_CWU
            // 
            this.B_OpisyBD_CWU.Location = new System.Drawing.Point(665, 19);
            this.B_OpisyBD_CWU.Name = "B_OpisyBD_CWU";
            this.B_OpisyBD_CWU.Size = new System.Drawing.Size(75, 23);
            this.B_OpisyBD_CWU.TabIndex = 115;
            this.B_OpisyBD_CWU.Text = "Opisy...";
            this.B_OpisyBD_CWU.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajOpis_CWU
            // 
            this.B_ZapamietajOpis_CWU.Location = new System.Drawing.Point(6, 85);
            this.B_ZapamietajOpis_CWU.Name = "B_ZapamietajOpis_CWU";
            this.B_ZapamietajOpis_CWU.Size = new System.Drawing.Size(81, 23);
            this.B_ZapamietajOpis_CWU.TabIndex = 116;
            this.B_ZapamietajOpis_CWU.Text = "Zapamiętaj";
            this.B_ZapamietajOpis_CWU.UseVisualStyleBackColor = true;
            // 
            // GB_ParametryCWU
            // 
            this.GB_ParametryCWU.Controls.Add(this.L_ZuzycieCWU);
            this.GB_ParametryCWU.Controls.Add(this.TB_ZuzycieCWU);
            this.GB_ParametryCWU.Controls.Add(this.L_ZuzycieCWU_J);
            this.GB_ParametryCWU.Controls.Add(this.B_ZuzycieCWU);
            this.GB_ParametryCWU.Controls.Add(this.L_LiczbaJO);
            this.GB_ParametryCWU.Controls.Add(this.TB_LiczbaJO);
            this.GB_ParametryCWU.Controls.Add(this.B_LiczbaJO);
            this.GB_ParametryCWU.Controls.Add(this.CHB_PoliczJOzUdzialu);
            this.GB_ParametryCWU.Controls.Add(this.L_UdzialPowUzNaJO);
            this.GB_ParametryCWU.Controls.Add(this.TB_UdzialPowUzNaJO);
            this.GB_ParametryCWU.Controls.Add(this.L_UdzialPowUzNaJO_J);
            this.GB_ParametryCWU.Controls.Add(this.B_UdzialPowUzNaJO);
            this.GB_ParametryCWU.Controls.Add(this.L_CzasUzytkowania);
            this.GB_ParametryCWU.Controls.Add(this.TB_CzasUzytkowania);
            this.GB_ParametryCWU.Controls.Add(this.L_CzasUzytkowania_J);
            this.GB_ParametryCWU.Controls.Add(this.B_CzasUzytkowania);
            this.GB_ParametryCWU.Controls.Add(this.L_CzasNagrzewania);
            this.GB_ParametryCWU.Controls.Add(this.TB_CzasNagrzewania);
            this.GB_ParametryCWU.Controls.Add(this.L_CzasNagrzewania_J);
            this.GB_ParametryCWU.Location = new System.Drawing.Point(6, 138);
            this.GB_ParametryCWU.Name = "GB_ParametryCWU";
            this.GB_ParametryCWU.Size = new System.Drawing.Size(770, 196);
            this.GB_ParametryCWU.TabIndex = 117;
            this.GB_ParametryCWU.Text = "Parametry c.w.u.";
            // 
            // L_ZuzycieCWU
            // 
            this.L_ZuzycieCWU.Location = new System.Drawing.Point(6, 22);
            this.L_ZuzycieCWU.Name = "L_ZuzycieCWU";
            this.L_ZuzycieCWU.Size = new System.Drawing.Size(97, 13);
            this.L_ZuzycieCWU.TabIndex = 118;
            this.L_ZuzycieCWU.Text = "Zużycie c.w.u.:";
            this.L_ZuzycieCWU.AutoSize = true;
            // 
            // TB_ZuzycieCWU
            // 
            this.TB_ZuzycieCWU.Location = new System.Drawing.Point(216, 19);
            this.TB_ZuzycieCWU.Name = "TB_ZuzycieCWU";
            this.TB_ZuzycieCWU.Size = new System.Drawing.Size(100, 20);
            this.TB_ZuzycieCWU.TabIndex = 119;
            // 
            // L_ZuzycieCWU_J
            // 
            this.L_ZuzycieCWU_J.Location = new System.Drawing.Point(322, 22);
            this.L_ZuzycieCWU_J.Name = "L_ZuzycieCWU_J";
            this.L_ZuzycieCWU_J.Size = new System.Drawing.Size(97, 13);
            this.L_ZuzycieCWU_J.TabIndex = 120;
            this.L_ZuzycieCWU_J.Text = "dm³/(j.o.·doba)";
            this.L_ZuzycieCWU_J.AutoSize = true;
            // 
            // B_ZuzycieCWU
            // 
            this.B_ZuzycieCWU.Location = new System.Drawing.Point(425, 19);
            this.B_ZuzycieCWU.Name = "B_ZuzycieCWU";
            this.B_ZuzycieCWU.Size = new System.Drawing.Size(23, 23);
            this.B_ZuzycieCWU.TabIndex = 121;
            this.B_ZuzycieCWU.Text = "?";
            this.B_ZuzycieCWU.UseVisualStyleBackColor = true;
            // 
            // L_LiczbaJO
            // 
            this.L_LiczbaJO.Location = new System.Drawing.Point(6, 51);
            this.L_LiczbaJO.Name = "L_LiczbaJO";
            this.L_LiczbaJO.Size = new System.Drawing.Size(183, 13);
            this.L_LiczbaJO.TabIndex = 122;
            this.L_LiczbaJO.Text = "Liczba jednostek odniesienia:";
            this.L_LiczbaJO.AutoSize = true;
            // 
            // TB_LiczbaJO
            // 
            this.TB_LiczbaJO.Location = new System.Drawing.Point(216, 48);
            this.TB_LiczbaJO.Name = "TB_LiczbaJO";
            this.TB_LiczbaJO.Size = new System.Drawing.Size(100, 20);
            this.TB_LiczbaJO.TabIndex = 123;
            // 
            // B_LiczbaJO
            // 
            this.B_LiczbaJO.Location = new System.Drawing.Point(322, 48);
            this.B_LiczbaJO.Name = "B_LiczbaJO";
            this.B_LiczbaJO.Size = new System.Drawing.Size(23, 23);
            this.B_LiczbaJO.TabIndex = 124;
            this.B_LiczbaJO.Text = "?";
            this.B_LiczbaJO.UseVisualStyleBackColor = true;
            // 
            // CHB_PoliczJOzUdzialu
            // 
            this.CHB_PoliczJOzUdzialu.Location = new System.Drawing.Point(6, 77);
            this.CHB_PoliczJOzUdzialu.Name = "CHB_PoliczJOzUdzialu";
            this.CHB_PoliczJOzUdzialu.Size = new System.Drawing.Size(334, 17);
            this.CHB_PoliczJOzUdzialu.TabIndex = 125;
            this.CHB_PoliczJOzUdzialu.Text = "policz liczbę j.o. z udziału powierzchni użytkowej";
            this.CHB_PoliczJOzUdzialu.AutoSize = true;
            this.CHB_PoliczJOzUdzialu.UseVisualStyleBackColor = true;
            // 
            // L_UdzialPowUzNaJO
            // 
            this.L_UdzialPowUzNaJO.Location = new System.Drawing.Point(6, 103);
            this.L_UdzialPowUzNaJO.Name = "L_UdzialPowUzNaJO";
            this.L_UdzialPowUzNaJO.Size = new System.Drawing.Size(190, 13);
            this.L_UdzialPowUzNaJO.TabIndex = 126;
            this.L_UdzialPowUzNaJO.Text = "Powierzchnia użytkowa na j.o.:";
            this.L_UdzialPowUzNaJO.AutoSize = true;
            // 
            // TB_UdzialPowUzNaJO
            // 
            this.TB_UdzialPowUzNaJO.Location = new System.Drawing.Point(216, 100);
            this.TB_UdzialPowUzNaJO.Name = "TB_UdzialPowUzNaJO";
            this.TB_UdzialPowUzNaJO.Size = new System.Drawing.Size(100, 20);
            this.TB_UdzialPowUzNaJO.TabIndex = 127;
            // 
            // L_UdzialPowUzNaJO_J
            // 
            this.L_UdzialPowUzNaJO_J.Location = new System.Drawing.Point(322, 103);
            this.L_UdzialPowUzNaJO_J.Name = "L_UdzialPowUzNaJO_J";
            this.L_UdzialPowUzNaJO_J.Size = new System.Drawing.Size(47, 13);
            this.L_UdzialPowUzNaJO_J.TabIndex = 128;
            this.L_UdzialPowUzNaJO_J.Text = "m²/j.o.";
            this.L_UdzialPowUzNaJO_J.AutoSize = true;
            // 
            // B_UdzialPowUzNaJO
            // 
            this.B_UdzialPowUzNaJO.Location = new System.Drawing.Point(375, 100);
            this.B_UdzialPowUzNaJO.Name = "B_UdzialPowUzNaJO";
            this.B_UdzialPowUzNaJO.Size = new System.Drawing.Size(23, 23);
            this.B_UdzialPowUzNaJO.TabIndex = 129;
            this.B_UdzialPowUzNaJO.Text = "?";
            this.B_UdzialPowUzNaJO.UseVisualStyleBackColor = true;
            // 
            // L_CzasUzytkowania
            // 
            this.L_CzasUzytkowania.Location = new System.Drawing.Point(6, 132);
            this.L_CzasUzytkowania.Name = "L_CzasUzytkowania";
            this.L_CzasUzytkowania.Size = new System.Drawing.Size(109, 13);
            this.L_CzasUzytkowania.TabIndex = 130;
            this.L_CzasUzytkowania.Text = "Czas użytkowania:";
            this.L_CzasUzytkowania.AutoSize = true;
            // 
            // TB_CzasUzytkowania
            // 
            this.TB_CzasUzytkowania.Location = new System.Drawing.Point(216, 129);
            this.TB_CzasUzytkowania.Name = "TB_CzasUzytkowania";
            this.TB_CzasUzytkowania.Size = new System.Drawing.Size(100, 20);
            this.TB_CzasUzytkowania.TabIndex = 131;
            // 
            // L_CzasUzytkowania_J
            // 
            this.L_CzasUzytkowania_J.Location = new System.Drawing.Point(322, 132);
            this.L_CzasUzytkowania_J.Name = "L_CzasUzytkowania_J";
            this.L_CzasUzytkowania_J.Size = new System.Drawing.Size(35, 13);
            this.L_CzasUzytkowania_J.TabIndex = 132;
            this.L_CzasUzytkowania_J.Text = "d/rok";
            this.L_CzasUzytkowania_J.AutoSize = true;
            // 
            // B_CzasUzytkowania
            // 
            this.B_CzasUzytkowania.Location = new System.Drawing.Point(363, 129);
            this.B_CzasUzytkowania.Name = "B_CzasUzytkowania";
            this.B_CzasUzytkowania.Size = new System.Drawing.Size(23, 23);
            this.B_CzasUzytkowania.TabIndex = 133;
            this.B_CzasUzytkowania.Text = "?";
            this.B_CzasUzytkowania.UseVisualStyleBackColor = true;
            // 
            // L_CzasNagrzewania
            // 
            this.L_CzasNagrzewania.Location = new System.Drawing.Point(6, 161);
            this.L_CzasNagrzewania.Name = "L_CzasNagrzewania";
            this.L_CzasNagrzewania.Size = new System.Drawing.Size(109, 13);
            this.L_CzasNagrzewania.TabIndex = 134;
            this.L_CzasNagrzewania.Text = "Czas nagrzewania:";
            this.L_CzasNagrzewania.AutoSize = true;
            // 
            // TB_CzasNagrzewania
            // 
            this.TB_CzasNagrzewania.Location = new System.Drawing.Point(216, 158);
            this.TB_CzasNagrzewania.Name = "TB_CzasNagrzewania";
            this.TB_CzasNagrzewania.Size = new System.Drawing.Size(100, 20);
            this.TB_CzasNagrzewania.TabIndex = 135;
            // 
            // L_CzasNagrzewania_J
            // 
            this.L_CzasNagrzewania_J.Location = new System.Drawing.Point(322, 161);
            this.L_CzasNagrzewania_J.Name = "L_CzasNagrzewania_J";
            this.L_CzasNagrzewania_J.Size = new System.Drawing.Size(10, 13);
            this.L_CzasNagrzewania_J.TabIndex = 136;
            this.L_CzasNagrzewania_J.Text = "h";
            this.L_CzasNagrzewania_J.AutoSize = true;
            // 
            // GB_ZrodlaCieplaCWU
            // 
            this.GB_ZrodlaCieplaCWU.Controls.Add(this.LV_ZrodlaCieplaCWU);
            this.GB_ZrodlaCieplaCWU.Controls.Add(this.P_PrzyciskiCWU);
            this.GB_ZrodlaCieplaCWU.Location = new System.Drawing.Point(6, 340);
            this.GB_ZrodlaCieplaCWU.Name = "GB_ZrodlaCieplaCWU";
            this.GB_ZrodlaCieplaCWU.Size = new System.Drawing.Size(770, 240);
            this.GB_ZrodlaCieplaCWU.TabIndex = 137;
            this.GB_ZrodlaCieplaCWU.Text = "Źródła ciepła na c.w.u.";
            // 
            // LV_ZrodlaCieplaCWU
            // 
            this.LV_ZrodlaCieplaCWU.Location = new System.Drawing.Point(6, 19);
            this.LV_ZrodlaCieplaCWU.Name = "LV_ZrodlaCieplaCWU";
            this.LV_ZrodlaCieplaCWU.Size = new System.Drawing.Size(640, 150);
            this.LV_ZrodlaCieplaCWU.TabIndex = 138;
            this.LV_ZrodlaCieplaCWU.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_NosnikEnergiiCWU, this.CH_WspW_CWU, this.CH_UdzialCWU, this.CH_SprWywtCWU, this.CH_SprAkumCWU, this.CH_SprTransCWU, this.CH_TempWodyCWU});
            this.LV_ZrodlaCieplaCWU.FullRowSelect = true;
            this.LV_ZrodlaCieplaCWU.GridLines = true;
            this.LV_ZrodlaCieplaCWU.HideSelection = false;
            this.LV_ZrodlaCieplaCWU.MultiSelect = false;
            this.LV_ZrodlaCieplaCWU.UseCompatibleStateImageBehavior = false;
            this.LV_ZrodlaCieplaCWU.View = System.Windows.Forms.View.Details;
            // 
            // CH_NosnikEnergiiCWU
            // 
            this.CH_NosnikEnergiiCWU.Text = "Nośnik energii";
            this.CH_NosnikEnergiiCWU.Width = 160;
            // 
            // CH_WspW_CWU
            // 
            this.CH_WspW_CWU.Text = "wi";
            this.CH_WspW_CWU.Width = 50;
            // 
            // CH_UdzialCWU
            // 
            this.CH_UdzialCWU.Text = "Udział [%]";
            this.CH_UdzialCWU.Width = 70;
            // 
            // CH_SprWywtCWU
            // 
            this.CH_SprWywtCWU.Text = "ηg";
            this.CH_SprWywtCWU.Width = 60;
            // 
            // CH_SprAkumCWU
            // 
            this.CH_SprAkumCWU.Text = "ηs";
            this.CH_SprAkumCWU.Width = 60;
            // 
            // CH_SprTransCWU
            // 
            this.CH_SprTransCWU.Text = "ηd";
            this.CH_SprTransCWU.Width = 60;
            // 
            // CH_TempWodyCWU
            // 
            this.CH_TempWodyCWU.Text = "Temp. wody";
            this.CH_TempWodyCWU.Width = 70;
            // 
            // P_PrzyciskiCWU
            // 
            this.P_PrzyciskiCWU.Controls.Add(this.B_DodajZrodloCWU);
            this.P_PrzyciskiCWU.Controls.Add(this.B_KopiujZaznaczoneZrodloCWU);
            this.P_PrzyciskiCWU.Controls.Add(this.B_KopiujZrodloCWU);
            this.P_PrzyciskiCWU.Controls.Add(this.B_UsunZrodloCWU);
            this.P_PrzyciskiCWU.Location = new System.Drawing.Point(6, 175);
            this.P_PrzyciskiCWU.Name = "P_PrzyciskiCWU";
            this.P_PrzyciskiCWU.Size = new System.Drawing.Size(746, 41);
            this.P_PrzyciskiCWU.TabIndex = 139;
            // 
            // B_DodajZrodloCWU
            // 
            this.B_DodajZrodloCWU.Location = new System.Drawing.Point(3, 3);
            this.B_DodajZrodloCWU.Name = "B_DodajZrodloCWU";
            this.B_DodajZrodloCWU.Size = new System.Drawing.Size(75, 23);
            this.B_DodajZrodloCWU.TabIndex = 140;
            this.B_DodajZrodloCWU.Text = "Dodaj";
            this.B_DodajZrodloCWU.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczoneZrodloCWU
            // 
            this.B_KopiujZaznaczoneZrodloCWU.Location = new System.Drawing.Point(84, 3);
            this.B_KopiujZaznaczoneZrodloCWU.Name = "B_KopiujZaznaczoneZrodloCWU";
            this.B_KopiujZaznaczoneZrodloCWU.Size = new System.Drawing.Size(126, 23);
            this.B_KopiujZaznaczoneZrodloCWU.TabIndex = 141;
            this.B_KopiujZaznaczoneZrodloCWU.Text = "Kopiuj zaznaczone";
            this.B_KopiujZaznaczoneZrodloCWU.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZrodloCWU
            // 
            this.B_KopiujZrodloCWU.Location = new System.Drawing.Point(216, 3);
            this.B_KopiujZrodloCWU.Name = "B_KopiujZrodloCWU";
            this.B_KopiujZrodloCWU.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujZrodloCWU.TabIndex = 142;
            this.B_KopiujZrodloCWU.Text = "Kopiuj z...";
            this.B_KopiujZrodloCWU.UseVisualStyleBackColor = true;
            // 
            // B_UsunZrodloCWU
            // 
            this.B_UsunZrodloCWU.Location = new System.Drawing.Point(309, 3);
            this.B_UsunZrodloCWU.Name = "B_UsunZrodloCWU";
            this.B_UsunZrodloCWU.Size = new System.Drawing.Size(75, 23);
            this.B_UsunZrodloCWU.TabIndex = 143;
            this.B_UsunZrodloCWU.Text = "Usuń";
            this.B_UsunZrodloCWU.UseVisualStyleBackColor = true;
            // 
            // TP_Urzadzenia
            // 
            this.TP_Urzadzenia.Controls.Add(this.LV_UrzadzeniaPomocnicze);
            this.TP_Urzadzenia.Controls.Add(this.P_PrzyciskiUrzadzeniaPomocnicze);
            this.TP_Urzadzenia.Name = "TP_Urzadzenia";
            this.TP_Urzadzenia.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Urzadzenia.Size = new System.Drawing.Size(782, 598);
            this.TP_Urzadzenia.TabIndex = 144;
            this.TP_Urzadzenia.Text = "Urządzenia pomocnicze";
            this.TP_Urzadzenia.UseVisualStyleBackColor = true;
            // 
            // LV_UrzadzeniaPomocnicze
            // 
            this.LV_UrzadzeniaPomocnicze.Location = new System.Drawing.Point(6, 6);
            this.LV_UrzadzeniaPomocnicze.Name = "LV_UrzadzeniaPomocnicze";
            this.LV_UrzadzeniaPomocnicze.Size = new System.Drawing.Size(640, 300);
            this.LV_UrzadzeniaPomocnicze.TabIndex = 145;
            this.LV_UrzadzeniaPomocnicze.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_SystemUP, this.CH_NazwaUP, this.CH_NosnikEnergiiUP, this.CH_WspW_UP, this.CH_MocUP, this.CH_CzasUP});
            this.LV_UrzadzeniaPomocnicze.FullRowSelect = true;
            this.LV_UrzadzeniaPomocnicze.GridLines = true;
            this.LV_UrzadzeniaPomocnicze.HideSelection = false;
            this.LV_UrzadzeniaPomocnicze.MultiSelect = false;
            this.LV_UrzadzeniaPomocnicze.UseCompatibleStateImageBehavior = false;
            this.LV_UrzadzeniaPomocnicze.View = System.Windows.Forms.View.Details;
            // 
            // CH_SystemUP
            // 
            this.CH_SystemUP.Text = "System";
            this.CH_SystemUP.Width = 100;
            // 
            // CH_NazwaUP
            // 
            this.CH_NazwaUP.Text = "Nazwa";
            this.CH_NazwaUP.Width = 160;
            // 
            // CH_NosnikEnergiiUP
            // 
            this.CH_NosnikEnergiiUP.Text = "Nośnik energii";
            this.CH_NosnikEnergiiUP.Width = 140;
            // 
            // CH_WspW_UP
            // 
            this.CH_WspW_UP.Text = "wi";
            this.CH_WspW_UP.Width = 50;
            // 
            // CH_MocUP
            // 
            this.CH_MocUP.Text = "Moc";
            this.CH_MocUP.Width = 80;
            // 
            // CH_CzasUP
            // 
            this.CH_CzasUP.Text = "Czas działania";
            this.CH_CzasUP.Width = 100;
            // 
            // P_PrzyciskiUrzadzeniaPomocnicze
            // 
            this.P_PrzyciskiUrzadzeniaPomocnicze.Controls.Add(this.B_DodajUrzadzenie);
            this.P_PrzyciskiUrzadzeniaPomocnicze.Controls.Add(this.B_KopiujZaznaczoneUrzadzenie);
            this.P_PrzyciskiUrzadzeniaPomocnicze.Controls.Add(this.B_KopiujUrzadzenie);
            this.P_PrzyciskiUrzadzeniaPomocnicze.Controls.Add(this.B_UsunUrzadzenie);
            this.P_PrzyciskiUrzadzeniaPomocnicze.Location = new System.Drawing.Point(6, 312);
            this.P_PrzyciskiUrzadzeniaPomocnicze.Name = "P_PrzyciskiUrzadzeniaPomocnicze";
            this.P_PrzyciskiUrzadzeniaPomocnicze.Size = new System.Drawing.Size(770, 41);
            this.P_PrzyciskiUrzadzeniaPomocnicze.TabIndex = 146;
            // 
            // B_DodajUrzadzenie
            // 
            this.B_DodajUrzadzenie.Location = new System.Drawing.Point(3, 3);
            this.B_DodajUrzadzenie.Name = "B_DodajUrzadzenie";
            this.B_DodajUrzadzenie.Size = new System.Drawing.Size(75, 23);
            this.B_DodajUrzadzenie.TabIndex = 147;
            this.B_DodajUrzadzenie.Text = "Dodaj";
            this.B_DodajUrzadzenie.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczoneUrzadzenie
            // 
            this.B_KopiujZaznaczoneUrzadzenie.Location = new System.Drawing.Point(84, 3);
            this.B_KopiujZaznaczoneUrzadzenie.Name = "B_KopiujZaznaczoneUrzadzenie";
            this.B_KopiujZaznaczoneUrzadzenie.Size = new System.Drawing.Size(126, 23);
            this.B_KopiujZaznaczoneUrzadzenie.TabIndex = 148;
            this.B_KopiujZaznaczoneUrzadzenie.Text = "Kopiuj zaznaczone";
            this.B_KopiujZaznaczoneUrzadzenie.UseVisualStyleBackColor = true;
            // 
            // B_KopiujUrzadzenie
            // 
            this.B_KopiujUrzadzenie.Location = new System.Drawing.Point(216, 3);
            this.B_KopiujUrzadzenie.Name = "B_KopiujUrzadzenie";
            this.B_KopiujUrzadzenie.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujUrzadzenie.TabIndex = 149;
            this.B_KopiujUrzadzenie.Text = "Kopiuj z...";
            this.B_KopiujUrzadzenie.UseVisualStyleBackColor = true;
            // 
            // B_UsunUrzadzenie
            // 
            this.B_UsunUrzadzenie.Location = new System.Drawing.Point(309, 3);
            this.B_UsunUrzadzenie.Name = "B_UsunUrzadzenie";
            this.B_UsunUrzadzenie.Size = new System.Drawing.Size(75, 23);
            this.B_UsunUrzadzenie.TabIndex = 150;
            this.B_UsunUrzadzenie.Text = "Usuń";
            this.B_UsunUrzadzenie.UseVisualStyleBackColor = true;
            // 
            // TP_Oswietlenie
            // 
            this.TP_Oswietlenie.Controls.Add(this.GB_OpisOswietlenia);
            this.TP_Oswietlenie.Controls.Add(this.GB_ParametryOswietlenia);
            this.TP_Oswietlenie.Name = "TP_Oswietlenie";
            this.TP_Oswietlenie.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Oswietlenie.Size = new System.Drawing.Size(782, 598);
            this.TP_Oswietlenie.TabIndex = 151;
            this.TP_Oswietlenie.Text = "Oświetlenie";
            this.TP_Oswietlenie.UseVisualStyleBackColor = true;
            // 
            // GB_OpisOswietlenia
            // 
            this.GB_OpisOswietlenia.Controls.Add(this.TB_OpisOswietlenia);
            this.GB_OpisOswietlenia.Controls.Add(this.B_KopiujOpisOswietlenia);
            this.GB_OpisOswietlenia.Controls.Add(this.B_OpisyBD_Oswietlenie);
            this.GB_OpisOswietlenia.Controls.Add(this.B_ZapamietajOpis_Oswietlenie);
            this.GB_OpisOswietlenia.Location = new System.Drawing.Point(6, 6);
            this.GB_OpisOswietlenia.Name = "GB_OpisOswietlenia";
            this.GB_OpisOswietlenia.Size = new System.Drawing.Size(770, 126);
            this.GB_OpisOswietlenia.TabIndex = 152;
            this.GB_OpisOswietlenia.Text = "Opis instalacji oświetlenia";
            // 
            // TB_OpisOswietlenia
            // 
            this.TB_OpisOswietlenia.Location = new System.Drawing.Point(6, 19);
            this.TB_OpisOswietlenia.Name = "TB_OpisOswietlenia";
            this.TB_OpisOswietlenia.Size = new System.Drawing.Size(560, 60);
            this.TB_OpisOswietlenia.TabIndex = 153;
            this.TB_OpisOswietlenia.Multiline = true;
            this.TB_OpisOswietlenia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // B_KopiujOpisOswietlenia
            // 
            this.B_KopiujOpisOswietlenia.Location = new System.Drawing.Point(572, 19);
            this.B_KopiujOpisOswietlenia.Name = "B_KopiujOpisOswietlenia";
            this.B_KopiujOpisOswietlenia.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujOpisOswietlenia.TabIndex = 154;
            this.B_KopiujOpisOswietlenia.Text = "Kopiuj opis";
            this.B_KopiujOpisOswietlenia.UseVisualStyleBackColor = true;
            // 
            // B_OpisyBD_Oswietlenie
            // 
            this.B_OpisyBD_Oswietlenie.Location = new System.Drawing.Point(665, 19);
            this.B_OpisyBD_Oswietlenie.Name = "B_OpisyBD_Oswietlenie";
            this.B_OpisyBD_Oswietlenie.Size = new System.Drawing.Size(75, 23);
            this.B_OpisyBD_Oswietlenie.TabIndex = 155;
            this.B_OpisyBD_Oswietlenie.Text = "Opisy...";
            this.B_OpisyBD_Oswietlenie.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajOpis_Oswietlenie
            // 
            this.B_ZapamietajOpis_Oswietlenie.Location = new System.Drawing.Point(6, 85);
            this.B_ZapamietajOpis_Oswietlenie.Name = "B_ZapamietajOpis_Oswietlenie";
            this.B_ZapamietajOpis_Oswietlenie.Size = new System.Drawing.Size(81, 23);
            this.B_ZapamietajOpis_Oswietlenie.TabIndex = 156;
            this.B_ZapamietajOpis_Oswietlenie.Text = "Zapamiętaj";
            this.B_ZapamietajOpis_Oswietlenie.UseVisualStyleBackColor = true;
            // 
            // GB_ParametryOswietlenia
            // 
            this.GB_ParametryOswietlenia.Controls.Add(this.L_MocOpraw);
            this.GB_ParametryOswietlenia.Controls.Add(this.TB_MocOpraw);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_MocOpraw_J);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_MocOpraw);
            this.GB_ParametryOswietlenia.Controls.Add(this.CHB_MocOprawRef);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_MocOprawRef);
            this.GB_ParametryOswietlenia.Controls.Add(this.TB_MocOprawRef);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_MocOprawRef_J);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_MocOprawRef);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_CzasUzytkowaniaWdzien);
            this.GB_ParametryOswietlenia.Controls.Add(this.TB_CzasUzytkowaniaWdzien);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_CzasUzytkowaniaWdzien_J);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_CzasUzytkowaniaWdzien);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_CzasUzytkowaniaWnocy);
            this.GB_ParametryOswietlenia.Controls.Add(this.TB_CzasUzytkowaniaWnocy);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_CzasUzytkowaniaWnocy_J);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_CzasUzytkowaniaWnocy);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_WspUtrzymaniaPoziomu);
            this.GB_ParametryOswietlenia.Controls.Add(this.NUD_WspUtrzymaniaPoziomu);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_WspUtrzymaniaPoziomu);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_WspUwzgNieobecnosc);
            this.GB_ParametryOswietlenia.Controls.Add(this.NUD_WspUwzgNieobecnosc);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_WspUwzgNieobecnosc);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_WspUwzgSwiatloDzienne);
            this.GB_ParametryOswietlenia.Controls.Add(this.NUD_WspUwzgSwiatloDzienne);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_WspUwzgSwiatloDzienne);
            this.GB_ParametryOswietlenia.Location = new System.Drawing.Point(6, 138);
            this.GB_ParametryOswietlenia.Name = "GB_ParametryOswietlenia";
            this.GB_ParametryOswietlenia.Size = new System.Drawing.Size(770, 257);
            this.GB_ParametryOswietlenia.TabIndex = 157;
            this.GB_ParametryOswietlenia.Text = "Parametry oświetlenia";
            // 
            // L_MocOpraw
            // 
            this.L_MocOpraw.Location = new System.Drawing.Point(6, 22);
            this.L_MocOpraw.Name = "L_MocOpraw";
            this.L_MocOpraw.Size = new System.Drawing.Size(183, 13);
            this.L_MocOpraw.TabIndex = 158;
            this.L_MocOpraw.Text = "Moc opraw oświetleniowych PN:";
            this.L_MocOpraw.AutoSize = true;
            // 
            // TB_MocOpraw
            // 
            this.TB_MocOpraw.Location = new System.Drawing.Point(216, 19);
            this.TB_MocOpraw.Name = "TB_MocOpraw";
            this.TB_MocOpraw.Size = new System.Drawing.Size(100, 20);
            this.TB_MocOpraw.TabIndex = 159;
            // 
            // L_MocOpraw_J
            // 
            this.L_MocOpraw_J.Location = new System.Drawing.Point(322, 22);
            this.L_MocOpraw_J.Name = "L_MocOpraw_J";
            this.L_MocOpraw_J.Size = new System.Drawing.Size(28, 13);
            this.L_MocOpraw_J.TabIndex = 160;
            this.L_MocOpraw_J.Text = "W/m²";
            this.L_MocOpraw_J.AutoSize = true;
            // 
            // B_MocOpraw
            // 
            this.B_MocOpraw.Location = new System.Drawing.Point(356, 19);
            this.B_MocOpraw.Name = "B_MocOpraw";
            this.B_MocOpraw.Size = new System.Drawing.Size(23, 23);
            this.B_MocOpraw.TabIndex = 161;
            this.B_MocOpraw.Text = "?";
            this.B_MocOpraw.UseVisualStyleBackColor = true;
            // 
            // CHB_MocOprawRef
            // 
            this.CHB_MocOprawRef.Location = new System.Drawing.Point(6, 48);
            this.CHB_MocOprawRef.Name = "CHB_MocOprawRef";
            this.CHB_MocOprawRef.Size = new System.Drawing.Size(234, 17);
            this.CHB_MocOprawRef.TabIndex = 162;
            this.CHB_MocOprawRef.Text = "moc referencyjna równa projektowej";
            this.CHB_MocOprawRef.AutoSize = true;
            this.CHB_MocOprawRef.UseVisualStyleBackColor = true;
            // 
            // L_MocOprawRef
            // 
            this.L_MocOprawRef.Location = new System.Drawing.Point(6, 74);
            this.L_MocOprawRef.Name = "L_MocOprawRef";
            this.L_MocOprawRef.Size = new System.Drawing.Size(152, 13);
            this.L_MocOprawRef.TabIndex = 163;
            this.L_MocOprawRef.Text = "Moc referencyjna PN,ref:";
            this.L_MocOprawRef.AutoSize = true;
            // 
            // TB_MocOprawRef
            // 
            this.TB_MocOprawRef.Location = new System.Drawing.Point(216, 71);
            this.TB_MocOprawRef.Name = "TB_MocOprawRef";
            this.TB_MocOprawRef.Size = new System.Drawing.Size(100, 20);
            this.TB_MocOprawRef.TabIndex = 164;
            // 
            // L_MocOprawRef_J
            // 
            this.L_MocOprawRef_J.Location = new System.Drawing.Point(322, 74);
            this.L_MocOprawRef_J.Name = "L_MocOprawRef_J";
            this.L_MocOprawRef_J.Size = new System.Drawing.Size(28, 13);
            this.L_MocOprawRef_J.TabIndex = 165;
            this.L_MocOprawRef_J.Text = "W/m²";
            this.L_MocOprawRef_J.AutoSize = true;
            // 
            // B_MocOprawRef
            // 
            this.B_MocOprawRef.Location = new System.Drawing.Point(356, 71);
            this.B_MocOprawRef.Name = "B_MocOprawRef";
            this.B_MocOprawRef.Size = new System.Drawing.Size(23, 23);
            this.B_MocOprawRef.TabIndex = 166;
            this.B_MocOprawRef.Text = "?";
            this.B_MocOprawRef.UseVisualStyleBackColor = true;
            // 
            // L_CzasUzytkowaniaWdzien
            // 
            this.L_CzasUzytkowaniaWdzien.Location = new System.Drawing.Point(6, 103);
            this.L_CzasUzytkowaniaWdzien.Name = "L_CzasUzytkowaniaWdzien";
            this.L_CzasUzytkowaniaWdzien.Size = new System.Drawing.Size(177, 13);
            this.L_CzasUzytkowaniaWdzien.TabIndex = 167;
            this.L_CzasUzytkowaniaWdzien.Text = "Czas użytkowania w dzień tD:";
            this.L_CzasUzytkowaniaWdzien.AutoSize = true;
            // 
            // TB_CzasUzytkowaniaWdzien
            // 
            this.TB_CzasUzytkowaniaWdzien.Location = new System.Drawing.Point(216, 100);
            this.TB_CzasUzytkowaniaWdzien.Name = "TB_CzasUzytkowaniaWdzien";
            this.TB_CzasUzytkowaniaWdzien.Size = new System.Drawing.Size(100, 20);
            this.TB_CzasUzytkowaniaWdzien.TabIndex = 168;
            // 
            // L_CzasUzytkowaniaWdzien_J
            // 
            this.L_CzasUzytkowaniaWdzien_J.Location = new System.Drawing.Point(322, 103);
            this.L_CzasUzytkowaniaWdzien_J.Name = "L_CzasUzytkowaniaWdzien_J";
            this.L_CzasUzytkowaniaWdzien_J.Size = new System.Drawing.Size(35, 13);
            this.L_CzasUzytkowaniaWdzien_J.TabIndex = 169;
            this.L_CzasUzytkowaniaWdzien_J.Text = "h/rok";
            this.L_CzasUzytkowaniaWdzien_J.AutoSize = true;
            // 
            // B_CzasUzytkowaniaWdzien
            // 
            this.B_CzasUzytkowaniaWdzien.Location = new System.Drawing.Point(363, 100);
            this.B_CzasUzytkowaniaWdzien.Name = "B_CzasUzytkowaniaWdzien";
            this.B_CzasUzytkowaniaWdzien.Size = new System.Drawing.Size(23, 23);
            this.B_CzasUzytkowaniaWdzien.TabIndex = 170;
            this.B_CzasUzytkowaniaWdzien.Text = "?";
            this.B_CzasUzytkowaniaWdzien.UseVisualStyleBackColor = true;
            // 
            // L_CzasUzytkowaniaWnocy
            // 
            this.L_CzasUzytkowaniaWnocy.Location = new System.Drawing.Point(6, 132);
            this.L_CzasUzytkowaniaWnocy.Name = "L_CzasUzytkowaniaWnocy";
            this.L_CzasUzytkowaniaWnocy.Size = new System.Drawing.Size(171, 13);
            this.L_CzasUzytkowaniaWnocy.TabIndex = 171;
            this.L_CzasUzytkowaniaWnocy.Text = "Czas użytkowania w nocy tN:";
            this.L_CzasUzytkowaniaWnocy.AutoSize = true;
            // 
            // TB_CzasUzytkowaniaWnocy
            // 
            this.TB_CzasUzytkowaniaWnocy.Location = new System.Drawing.Point(216, 129);
            this.TB_CzasUzytkowaniaWnocy.Name = "TB_CzasUzytkowaniaWnocy";
            this.TB_CzasUzytkowaniaWnocy.Size = new System.Drawing.Size(100, 20);
            this.TB_CzasUzytkowaniaWnocy.TabIndex = 172;
            // 
            // L_CzasUzytkowaniaWnocy_J
            // 
            this.L_CzasUzytkowaniaWnocy_J.Location = new System.Drawing.Point(322, 132);
            this.L_CzasUzytkowaniaWnocy_J.Name = "L_CzasUzytkowaniaWnocy_J";
            this.L_CzasUzytkowaniaWnocy_J.Size = new System.Drawing.Size(35, 13);
            this.L_CzasUzytkowaniaWnocy_J.TabIndex = 173;
            this.L_CzasUzytkowaniaWnocy_J.Text = "h/rok";
            this.L_CzasUzytkowaniaWnocy_J.AutoSize = true;
            // 
            // B_CzasUzytkowaniaWnocy
            // 
            this.B_CzasUzytkowaniaWnocy.Location = new System.Drawing.Point(363, 129);
            this.B_CzasUzytkowaniaWnocy.Name = "B_CzasUzytkowaniaWnocy";
            this.B_CzasUzytkowaniaWnocy.Size = new System.Drawing.Size(23, 23);
            this.B_CzasUzytkowaniaWnocy.TabIndex = 174;
            this.B_CzasUzytkowaniaWnocy.Text = "?";
            this.B_CzasUzytkowaniaWnocy.UseVisualStyleBackColor = true;
            // 
            // L_WspUtrzymaniaPoziomu
            // 
            this.L_WspUtrzymaniaPoziomu.Location = new System.Drawing.Point(6, 161);
            this.L_WspUtrzymaniaPoziomu.Name = "L_WspUtrzymaniaPoziomu";
            this.L_WspUtrzymaniaPoziomu.Size = new System.Drawing.Size(283, 13);
            this.L_WspUtrzymaniaPoziomu.TabIndex = 175;
            this.L_WspUtrzymaniaPoziomu.Text = "Współczynnik utrzymania poziomu natężenia MF:";
            this.L_WspUtrzymaniaPoziomu.AutoSize = true;
            // 
            // NUD_WspUtrzymaniaPoziomu
            // 
            this.NUD_WspUtrzymaniaPoziomu.Location = new System.Drawing.Point(295, 158);
            this.NUD_WspUtrzymaniaPoziomu.Name = "NUD_WspUtrzymaniaPoziomu";
            this.NUD_WspUtrzymaniaPoziomu.Size = new System.Drawing.Size(70, 20);
            this.NUD_WspUtrzymaniaPoziomu.TabIndex = 176;
            this.NUD_WspUtrzymaniaPoziomu.DecimalPlaces = 2;
            this.NUD_WspUtrzymaniaPoziomu.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_WspUtrzymaniaPoziomu.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_WspUtrzymaniaPoziomu.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // B_WspUtrzymaniaPoziomu
            // 
            this.B_WspUtrzymaniaPoziomu.Location = new System.Drawing.Point(371, 158);
            this.B_WspUtrzymaniaPoziomu.Name = "B_WspUtrzymaniaPoziomu";
            this.B_WspUtrzymaniaPoziomu.Size = new System.Drawing.Size(23, 23);
            this.B_WspUtrzymaniaPoziomu.TabIndex = 177;
            this.B_WspUtrzymaniaPoziomu.Text = "?";
            this.B_WspUtrzymaniaPoziomu.UseVisualStyleBackColor = true;
            // 
            // L_WspUwzgNieobecnosc
            // 
            this.L_WspUwzgNieobecnosc.Location = new System.Drawing.Point(6, 190);
            this.L_WspUwzgNieobecnosc.Name = "L_WspUwzgNieobecnosc";
            this.L_WspUwzgNieobecnosc.Size = new System.Drawing.Size(264, 13);
            this.L_WspUwzgNieobecnosc.TabIndex = 178;
            this.L_WspUwzgNieobecnosc.Text = "Współczynnik nieobecności użytkowników FO:";
            this.L_WspUwzgNieobecnosc.AutoSize = true;
            // 
            // NUD_WspUwzgNieobecnosc
            // 
            this.NUD_WspUwzgNieobecnosc.Location = new System.Drawing.Point(276, 187);
            this.NUD_WspUwzgNieobecnosc.Name = "NUD_WspUwzgNieobecnosc";
            this.NUD_WspUwzgNieobecnosc.Size = new System.Drawing.Size(70, 20);
            this.NUD_WspUwzgNieobecnosc.TabIndex = 179;
            this.NUD_WspUwzgNieobecnosc.DecimalPlaces = 2;
            this.NUD_WspUwzgNieobecnosc.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_WspUwzgNieobecnosc.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_WspUwzgNieobecnosc.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // B_WspUwzgNieobecnosc
            // 
            this.B_WspUwzgNieobecnosc.Location = new System.Drawing.Point(352, 187);
            this.B_WspUwzgNieobecnosc.Name = "B_WspUwzgNieobecnosc";
            this.B_WspUwzgNieobecnosc.Size = new System.Drawing.Size(23, 23);
            this.B_WspUwzgNieobecnosc.TabIndex = 180;
            this.B_WspUwzgNieobecnosc.Text = "?";
            this.B_WspUwzgNieobecnosc.UseVisualStyleBackColor = true;
            // 
            // L_WspUwzgSwiatloDzienne
            // 
            this.L_WspUwzgSwiatloDzienne.Location = new System.Drawing.Point(6, 219);
            this.L_WspUwzgSwiatloDzienne.Name = "L_WspUwzgSwiatloDzienne";
            this.L_WspUwzgSwiatloDzienne.Size = new System.Drawing.Size(214, 13);
            this.L_WspUwzgSwiatloDzienne.TabIndex = 181;
            this.L_WspUwzgSwiatloDzienne.Text = "Współczynnik światła dziennego FD:";
            this.L_WspUwzgSwiatloDzienne.AutoSize = true;
            // 
            // NUD_WspUwzgSwiatloDzienne
            // 
            this.NUD_WspUwzgSwiatloDzienne.Location = new System.Drawing.Point(226, 216);
            this.NUD_WspUwzgSwiatloDzienne.Name = "NUD_WspUwzgSwiatloDzienne";
            this.NUD_WspUwzgSwiatloDzienne.Size = new System.Drawing.Size(70, 20);
            this.NUD_WspUwzgSwiatloDzienne.TabIndex = 182;
            this.NUD_WspUwzgSwiatloDzienne.DecimalPlaces = 2;
            this.NUD_WspUwzgSwiatloDzienne.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_WspUwzgSwiatloDzienne.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_WspUwzgSwiatloDzienne.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // B_WspUwzgSwiatloDzienne
            // 
            this.B_WspUwzgSwiatloDzienne.Location = new System.Drawing.Point(302, 216);
            this.B_WspUwzgSwiatloDzienne.Name = "B_WspUwzgSwiatloDzienne";
            this.B_WspUwzgSwiatloDzienne.Size = new System.Drawing.Size(23, 23);
            this.B_WspUwzgSwiatloDzienne.TabIndex = 183;
            this.B_WspUwzgSwiatloDzienne.Text = "?";
            this.B_WspUwzgSwiatloDzienne.UseVisualStyleBackColor = true;
            // 
            // TP_Uwagi
            // 
            this.TP_Uwagi.Controls.Add(this.L_ZmianyEksploatacja);
            this.TP_Uwagi.Controls.Add(this.TB_ZmianyEksploatacja);
            this.TP_Uwagi.Controls.Add(this.B_KopiujZmianyEksploatacja);
            this.TP_Uwagi.Controls.Add(this.B_ZmianyBD_Eksploatacja);
            this.TP_Uwagi.Controls.Add(this.B_ZapamietajZmiane_Eksploatacja);
            this.TP_Uwagi.Controls.Add(this.L_ZmianyCWU);
            this.TP_Uwagi.Controls.Add(this.TB_ZmianyCWU);
            this.TP_Uwagi.Controls.Add(this.B_KopiujZmianyCWU);
            this.TP_Uwagi.Controls.Add(this.B_ZmianyBD_CWU);
            this.TP_Uwagi.Controls.Add(this.B_ZapamietajZmianeCWU);
            this.TP_Uwagi.Controls.Add(this.L_ZmianyInne);
            this.TP_Uwagi.Controls.Add(this.TB_ZmianyInne);
            this.TP_Uwagi.Controls.Add(this.B_KopiujZmianyInne);
            this.TP_Uwagi.Controls.Add(this.B_ZmianyBD_Inne);
            this.TP_Uwagi.Controls.Add(this.B_ZapamietajZmiane_Inne);
            this.TP_Uwagi.Name = "TP_Uwagi";
            this.TP_Uwagi.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Uwagi.Size = new System.Drawing.Size(782, 598);
            this.TP_Uwagi.TabIndex = 184;
            this.TP_Uwagi.Text = "Zalecenia";
            this.TP_Uwagi.UseVisualStyleBackColor = true;
            // 
            // L_ZmianyEksploatacja
            // 
            this.L_ZmianyEksploatacja.Location = new System.Drawing.Point(6, 9);
            this.L_ZmianyEksploatacja.Name = "L_ZmianyEksploatacja";
            this.L_ZmianyEksploatacja.Size = new System.Drawing.Size(140, 13);
            this.L_ZmianyEksploatacja.TabIndex = 185;
            this.L_ZmianyEksploatacja.Text = "Zmiany w eksploatacji:";
            this.L_ZmianyEksploatacja.AutoSize = true;
            // 
            // TB_ZmianyEksploatacja
            // 
            this.TB_ZmianyEksploatacja.Location = new System.Drawing.Point(6, 25);
            this.TB_ZmianyEksploatacja.Name = "TB_ZmianyEksploatacja";
            this.TB_ZmianyEksploatacja.Size = new System.Drawing.Size(560, 60);
            this.TB_ZmianyEksploatacja.TabIndex = 186;
            this.TB_ZmianyEksploatacja.Multiline = true;
            this.TB_ZmianyEksploatacja.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // B_KopiujZmianyEksploatacja
            // 
            this.B_KopiujZmianyEksploatacja.Location = new System.Drawing.Point(572, 25);
            this.B_KopiujZmianyEksploatacja.Name = "B_KopiujZmianyEksploatacja";
            this.B_KopiujZmianyEksploatacja.Size = new System.Drawing.Size(75, 23);
            this.B_KopiujZmianyEksploatacja.TabIndex = 187;
            this.B_KopiujZmianyEksploatacja.Text = "Kopiuj";
            this.B_KopiujZmianyEksploatacja.UseVisualStyleBackColor = true;
            // 
            // B_ZmianyBD_Eksploatacja
            // 
            this.B_ZmianyBD_Eksploatacja.Location = new System.Drawing.Point(653, 25);
            this.B_ZmianyBD_Eksploatacja.Name = "B_ZmianyBD_Eksploatacja";
            this.B_ZmianyBD_Eksploatacja.Size = new System.Drawing.Size(75, 23);
            this.B_ZmianyBD_Eksploatacja.TabIndex = 188;
            this.B_ZmianyBD_Eksploatacja.Text = "Zmiany...";
            this.B_ZmianyBD_Eksploatacja.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajZmiane_Eksploatacja
            // 
            this.B_ZapamietajZmiane_Eksploatacja.Location = new System.Drawing.Point(6, 91);
            this.B_ZapamietajZmiane_Eksploatacja.Name = "B_ZapamietajZmiane_Eksploatacja";
            this.B_ZapamietajZmiane_Eksploatacja.Size = new System.Drawing.Size(81, 23);
            this.B_ZapamietajZmiane_Eksploatacja.TabIndex = 189;
            this.B_ZapamietajZmiane_Eksploatacja.Text = "Zapamiętaj";
            this.B_ZapamietajZmiane_Eksploatacja.UseVisualStyleBackColor = true;
            // 
            // L_ZmianyCWU
            // 
            this.L_ZmianyCWU.Location = new System.Drawing.Point(6, 123);
            this.L_ZmianyCWU.Name = "L_ZmianyCWU";
            this.L_ZmianyCWU.Size = new System.Drawing.Size(171, 13);
            this.L_ZmianyCWU.TabIndex = 190;
            this.L_ZmianyCWU.Text = "Zmiany w instalacji c.w.u.:";
            this.L_ZmianyCWU.AutoSize = true;
            // 
            // TB_ZmianyCWU
            // 
            this.TB_ZmianyCWU.Location = new System.Drawing.Point(6, 139);
            this.TB_ZmianyCWU.Name = "TB_ZmianyCWU";
            this.TB_ZmianyCWU.Size = new System.Drawing.Size(560, 60);
            this.TB_ZmianyCWU.TabIndex = 191;
            this.TB_ZmianyCWU.Multiline = true;
            this.TB_ZmianyCWU.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // B_KopiujZmianyCWU
            // 
            this.B_KopiujZmianyCWU.Location = new System.Drawing.Point(572, 139);
            this.B_KopiujZmianyCWU.Name = "B_KopiujZmianyCWU";
            this.B_KopiujZmianyCWU.Size = new System.Drawing.Size(75, 23);
            this.B_KopiujZmianyCWU.TabIndex = 192;
            this.B_KopiujZmianyCWU.Text = "Kopiuj";
            this.B_KopiujZmianyCWU.UseVisualStyleBackColor = true;
            // 
            // B_ZmianyBD_CWU
            // 
            this.B_ZmianyBD_CWU.Location = new System.Drawing.Point(653, 139);
            this.B_ZmianyBD_CWU.Name = "B_ZmianyBD_CWU";
            this.B_ZmianyBD_CWU.Size = new System.Drawing.Size(75, 23);
            this.B_ZmianyBD_CWU.TabIndex = 193;
            this.B_ZmianyBD_CWU.Text = "Zmiany...";
            this.B_ZmianyBD_CWU.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajZmianeCWU
            // 
            this.B_ZapamietajZmianeCWU.Location = new System.Drawing.Point(6, 205);
            this.B_ZapamietajZmianeCWU.Name = "B_ZapamietajZmianeCWU";
            this.B_ZapamietajZmianeCWU.Size = new System.Drawing.Size(81, 23);
            this.B_ZapamietajZmianeCWU.TabIndex = 194;
            this.B_ZapamietajZmianeCWU.Text = "Zapamiętaj";
            this.B_ZapamietajZmianeCWU.UseVisualStyleBackColor = true;
            // 
            // L_ZmianyInne
            // 
            this.L_ZmianyInne.Location = new System.Drawing.Point(6, 237);
            this.L_ZmianyInne.Name = "L_ZmianyInne";
            this.L_ZmianyInne.Size = new System.Drawing.Size(78, 13);
            this.L_ZmianyInne.TabIndex = 195;
            this.L_ZmianyInne.Text = "Inne zmiany:";
            this.L_ZmianyInne.AutoSize = true;
            // 
            // TB_ZmianyInne
            // 
            this.TB_ZmianyInne.Location = new System.Drawing.Point(6, 253);
            this.TB_ZmianyInne.Name = "TB_ZmianyInne";
            this.TB_ZmianyInne.Size = new System.Drawing.Size(560, 60);
            this.TB_ZmianyInne.TabIndex = 196;
            this.TB_ZmianyInne.Multiline = true;
            this.TB_ZmianyInne.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // B_KopiujZmianyInne
            // 
            this.B_KopiujZmianyInne.Location = new System.Drawing.Point(572, 253);
            this.B_KopiujZmianyInne.Name = "B_KopiujZmianyInne";
            this.B_KopiujZmianyInne.Size = new System.Drawing.Size(75, 23);
            this.B_KopiujZmianyInne.TabIndex = 197;
            this.B_KopiujZmianyInne.Text = "Kopiuj";
            this.B_KopiujZmianyInne.UseVisualStyleBackColor = true;
            // 
            // B_ZmianyBD_Inne
            // 
            this.B_ZmianyBD_Inne.Location = new System.Drawing.Point(653, 253);
            this.B_ZmianyBD_Inne.Name = "B_ZmianyBD_Inne";
            this.B_ZmianyBD_Inne.Size = new System.Drawing.Size(75, 23);
            this.B_ZmianyBD_Inne.TabIndex = 198;
            this.B_ZmianyBD_Inne.Text = "Zmiany...";
            this.B_ZmianyBD_Inne.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajZmiane_Inne
            // 
            this.B_ZapamietajZmiane_Inne.Location = new System.Drawing.Point(6, 319);
            this.B_ZapamietajZmiane_Inne.Name = "B_ZapamietajZmiane_Inne";
            this.B_ZapamietajZmiane_Inne.Size = new System.Drawing.Size(81, 23);
            this.B_ZapamietajZmiane_Inne.TabIndex = 199;
            this.B_ZapamietajZmiane_Inne.Text = "Zapamiętaj";
            this.B_ZapamietajZmiane_Inne.UseVisualStyleBackColor = true;
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 0);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(820, 37);
            this.P_OKanuluj.TabIndex = 200;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(332, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 23);
            this.B_OK.TabIndex = 201;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(413, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.B_Anuluj.TabIndex = 202;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // SS_PasekStatusu
            // 
            this.SS_PasekStatusu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.TSSL});
            this.SS_PasekStatusu.Name = "SS_PasekStatusu";
            this.SS_PasekStatusu.Size = new System.Drawing.Size(820, 22);
            this.SS_PasekStatusu.Paint += new System.Windows.Forms.PaintEventHandler(this.SS_PasekStatusu_Paint);
            this.SS_PasekStatusu.Resize += new System.EventHandler(this.SS_PasekStatusu_Resize);
            // 
            // TSSL
            // 
            this.TSSL.Name = "TSSL";
            this.TSSL.Spring = true;
            this.TSSL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormularzLokal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 727);
            this.Controls.Add(this.SS_PasekStatusu);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.TC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzLokal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lokal";
            this.AcceptButton = this.B_OK;
            this.CancelButton = this.B_Anuluj;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormularzLokal_Paint);
            this.Resize += new System.EventHandler(this.FormularzLokal_Resize);
            this.SS_PasekStatusu.ResumeLayout(false);
            this.SS_PasekStatusu.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.TP_Uwagi.ResumeLayout(false);
            this.TP_Uwagi.PerformLayout();
            this.GB_ParametryOswietlenia.ResumeLayout(false);
            this.GB_ParametryOswietlenia.PerformLayout();
            this.GB_OpisOswietlenia.ResumeLayout(false);
            this.GB_OpisOswietlenia.PerformLayout();
            this.TP_Oswietlenie.ResumeLayout(false);
            this.TP_Oswietlenie.PerformLayout();
            this.P_PrzyciskiUrzadzeniaPomocnicze.ResumeLayout(false);
            this.P_PrzyciskiUrzadzeniaPomocnicze.PerformLayout();
            this.TP_Urzadzenia.ResumeLayout(false);
            this.TP_Urzadzenia.PerformLayout();
            this.P_PrzyciskiCWU.ResumeLayout(false);
            this.P_PrzyciskiCWU.PerformLayout();
            this.GB_ZrodlaCieplaCWU.ResumeLayout(false);
            this.GB_ZrodlaCieplaCWU.PerformLayout();
            this.GB_ParametryCWU.ResumeLayout(false);
            this.GB_ParametryCWU.PerformLayout();
            this.GB_OpisCWU.ResumeLayout(false);
            this.GB_OpisCWU.PerformLayout();
            this.TP_Woda.ResumeLayout(false);
            this.TP_Woda.PerformLayout();
            this.P_PrzyciskiWent.ResumeLayout(false);
            this.P_PrzyciskiWent.PerformLayout();
            this.GB_ZrodlaCieplaWent.ResumeLayout(false);
            this.GB_ZrodlaCieplaWent.PerformLayout();
            this.GB_ZrodloCieplaWent.ResumeLayout(false);
            this.GB_ZrodloCieplaWent.PerformLayout();
            this.TP_Wentylacja.ResumeLayout(false);
            this.TP_Wentylacja.PerformLayout();
            this.GB_InstalacjaChlodzenia.ResumeLayout(false);
            this.GB_InstalacjaChlodzenia.PerformLayout();
            this.P_PrzyciskiCO.ResumeLayout(false);
            this.P_PrzyciskiCO.PerformLayout();
            this.GB_ZrodlaCieplaCO.ResumeLayout(false);
            this.GB_ZrodlaCieplaCO.PerformLayout();
            this.GB_Ogrzewanie.ResumeLayout(false);
            this.GB_Ogrzewanie.PerformLayout();
            this.GB_ZrodloCieplaCO.ResumeLayout(false);
            this.GB_ZrodloCieplaCO.PerformLayout();
            this.TP_Ogrzewanie.ResumeLayout(false);
            this.TP_Ogrzewanie.PerformLayout();
            this.GB_StrumienieCieplne.ResumeLayout(false);
            this.GB_StrumienieCieplne.PerformLayout();
            this.GB_MocWewnetrznychZyskow.ResumeLayout(false);
            this.GB_MocWewnetrznychZyskow.PerformLayout();
            this.TP_Zyski.ResumeLayout(false);
            this.TP_Zyski.PerformLayout();
            this.GB_PodzialNaStrefy.ResumeLayout(false);
            this.GB_PodzialNaStrefy.PerformLayout();
            this.GB_KubaturaOgrzewana.ResumeLayout(false);
            this.GB_KubaturaOgrzewana.PerformLayout();
            this.GB_DaneFormalnoTechniczne.ResumeLayout(false);
            this.GB_DaneFormalnoTechniczne.PerformLayout();
            this.GB_ZdjecieLokalu.ResumeLayout(false);
            this.GB_ZdjecieLokalu.PerformLayout();
            this.GB_Certyfikat.ResumeLayout(false);
            this.GB_Certyfikat.PerformLayout();
            this.TP_DaneOgolne.ResumeLayout(false);
            this.TP_DaneOgolne.PerformLayout();
            this.TC.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
