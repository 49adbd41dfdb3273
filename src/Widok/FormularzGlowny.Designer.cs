namespace ALLARA.Widok
{
    partial class FormularzGlowny
    {
        /// <summary>
        /// Builds the main window: menu, toolbar, the four tabs with the building data, the descriptions, the recommended
        /// changes and the units and rooms lists, and the status bar. ReinicjalizujKomponenty calls it again for every
        /// new or opened project.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SS_PasekStatusu = new System.Windows.Forms.StatusStrip();
            this.OFD_Projekt = new System.Windows.Forms.OpenFileDialog();
            this.SFD_Projekt = new System.Windows.Forms.SaveFileDialog();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.TSSL = new System.Windows.Forms.ToolStripStatusLabel();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.TSPB_Obliczenia = new System.Windows.Forms.ToolStripProgressBar();
            this.P_MenuGlowne = new System.Windows.Forms.Panel();
            this.TS_PasekSkrotow = new System.Windows.Forms.ToolStrip();
            this.TSB_Nowy = new System.Windows.Forms.ToolStripButton();
            this.TSB_Otworz = new System.Windows.Forms.ToolStripButton();
            this.TSB_Zapisz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MS_MenuGlowne = new System.Windows.Forms.MenuStrip();
            this.MI_Plik = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Nowy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_Otworz = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_OstatniePliki = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_OstatniPlik1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_OstatniPlik2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_OstatniPlik3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_OstatniPlik4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_Zapisz = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_ZapiszJako = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_ZapiszSzybko = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_Zakoncz = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Pomoc = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_PomocF1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Oprogramie = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.PB_Logo = new System.Windows.Forms.PictureBox();
            this.IL_ListaKomunikacyjna = new System.Windows.Forms.ImageList(this.components);
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_PlikiAutozapisu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_Ustawienia = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Wizytowka = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Onas = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Uslugi = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Oprogramowanie = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Termowizja = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Produkty = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Rejestracja = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_Wizytowka = new System.Windows.Forms.ToolStripButton();
            this.TC_Glowny = new System.Windows.Forms.TabControl();
            this.TP_Budynek = new System.Windows.Forms.TabPage();
            this.GB_Certyfikat = new System.Windows.Forms.GroupBox();
            this.L_CelWykonania = new System.Windows.Forms.Label();
            this.DTP_DataWystawienia = new System.Windows.Forms.DateTimePicker();
            this.L_DataWystawienia = new System.Windows.Forms.Label();
            this.CB_CelWykonania = new System.Windows.Forms.ComboBox();
            this.GB_Adres = new System.Windows.Forms.GroupBox();
            this.L_Numer = new System.Windows.Forms.Label();
            this.L_Ulica = new System.Windows.Forms.Label();
            this.L_KodPocztowy = new System.Windows.Forms.Label();
            this.TB_Numer = new System.Windows.Forms.TextBox();
            this.TB_Ulica = new System.Windows.Forms.TextBox();
            this.TB_KodPocztowy = new System.Windows.Forms.TextBox();
            this.B_ZnajdzKodPocztowy = new System.Windows.Forms.Button();
            this.L_Miejscowosc = new System.Windows.Forms.Label();
            this.GB_Srodowisko = new System.Windows.Forms.GroupBox();
            this.L_StrefaKlimatyczna = new System.Windows.Forms.Label();
            this.B_StrefyKlimatyczne = new System.Windows.Forms.Button();
            this.L_StacjaMeteorologiczna = new System.Windows.Forms.Label();
            this.L_TemperaturaEksploatacyjna = new System.Windows.Forms.Label();
            this.NUD_TemperaturaEksploatacyjna = new System.Windows.Forms.NumericUpDown();
            this.L_TemperaturaEksploatacyjna_J = new System.Windows.Forms.Label();
            this.GB_ZdjecieBudynku = new System.Windows.Forms.GroupBox();
            this.B_UsunZdjecie = new System.Windows.Forms.Button();
            this.B_WczytajZdjecie = new System.Windows.Forms.Button();
            this.PB_ZdjecieBudynku = new System.Windows.Forms.PictureBox();
            this.GB_DaneFormalnoTechniczne = new System.Windows.Forms.GroupBox();
            this.L_NazwaBudynku = new System.Windows.Forms.Label();
            this.L_Przeznaczenie = new System.Windows.Forms.Label();
            this.L_Wlasciciel = new System.Windows.Forms.Label();
            this.L_Rodzaj = new System.Windows.Forms.Label();
            this.L_Konstrukcja = new System.Windows.Forms.Label();
            this.L_LiczbaKondygnacji = new System.Windows.Forms.Label();
            this.L_RokZakonczeniaBudowy = new System.Windows.Forms.Label();
            this.L_RokOddaniaDoUzytkowania = new System.Windows.Forms.Label();
            this.L_RokModernizacjiInstalacji = new System.Windows.Forms.Label();
            this.L_RokBudowyInstalacji = new System.Windows.Forms.Label();
            this.GB_Wentylacja = new System.Windows.Forms.GroupBox();
            this.L_KrotnoscWymianyPowietrza = new System.Windows.Forms.Label();
            this.L_KrotnoscWymianyPowietrza_J = new System.Windows.Forms.Label();
            this.B_KrotnoscWymianyPowietrza = new System.Windows.Forms.Button();
            this.L_KlasaOsloniecia = new System.Windows.Forms.Label();
            this.GB_ZyskiCiepla = new System.Windows.Forms.GroupBox();
            this.L_WspolczynnikZacienienia = new System.Windows.Forms.Label();
            this.L_MocWewnetrznychZyskow = new System.Windows.Forms.Label();
            this.L_MocWewnetrznychZyskow_J = new System.Windows.Forms.Label();
            this.B_MocWewnetrznychZyskow = new System.Windows.Forms.Button();
            this.GB_Geometria = new System.Windows.Forms.GroupBox();
            this.L_PowierzchniaRzutuParteru = new System.Windows.Forms.Label();
            this.L_PowierzchniaRzutuParteru_J = new System.Windows.Forms.Label();
            this.B_PowierzchniaRzutuParteru_KALK = new System.Windows.Forms.Button();
            this.L_ObwodBudynku_J = new System.Windows.Forms.Label();
            this.L_ObwodBudynku = new System.Windows.Forms.Label();
            this.GB_WartosciObliczenioweGeometrii = new System.Windows.Forms.GroupBox();
            this.L_OgrzewanaPowierzchniaUzytkowa = new System.Windows.Forms.Label();
            this.L_KubaturaBudynku_J = new System.Windows.Forms.Label();
            this.L_KubaturaBudynku = new System.Windows.Forms.Label();
            this.L_OgrzewanaPowierzchniaUzytkowa_J = new System.Windows.Forms.Label();
            this.B_WspolczynnikZacienienia = new System.Windows.Forms.Button();
            this.TP_Opisy = new System.Windows.Forms.TabPage();
            this.TP_Zmiany = new System.Windows.Forms.TabPage();
            this.TP_Lokale = new System.Windows.Forms.TabPage();
            this.L_OslonaBudynku = new System.Windows.Forms.Label();
            this.L_InstalacjaOswietlenia = new System.Windows.Forms.Label();
            this.L_InstalacjaCWU = new System.Windows.Forms.Label();
            this.L_InstalacjaWentylacji = new System.Windows.Forms.Label();
            this.L_InstalacjaCO = new System.Windows.Forms.Label();
            this.TB_OslonaBudynku = new System.Windows.Forms.TextBox();
            this.TB_InstalacjaOswietlenia = new System.Windows.Forms.TextBox();
            this.TB_InstalacjaCWU = new System.Windows.Forms.TextBox();
            this.TB_InstalacjaWentylacji = new System.Windows.Forms.TextBox();
            this.TB_InstalacjaCO = new System.Windows.Forms.TextBox();
            this.TB_ZmianyInne = new System.Windows.Forms.TextBox();
            this.L_ZmianyInne = new System.Windows.Forms.Label();
            this.TB_ZmianyCWU = new System.Windows.Forms.TextBox();
            this.L_ZmianyCWU = new System.Windows.Forms.Label();
            this.TB_ZmianyEksploatacja = new System.Windows.Forms.TextBox();
            this.L_ZmianyEksploatacja = new System.Windows.Forms.Label();
            this.TB_ZmianyOswietlenie = new System.Windows.Forms.TextBox();
            this.L_ZmianyOswietlenie = new System.Windows.Forms.Label();
            this.TB_ZmianyTechnikaInstalacyjna = new System.Windows.Forms.TextBox();
            this.L_ZmianyTechnikaInstalacyjna = new System.Windows.Forms.Label();
            this.TB_ZmianyOslona = new System.Windows.Forms.TextBox();
            this.L_ZmianyOslona = new System.Windows.Forms.Label();
            this.GB_Lokale = new System.Windows.Forms.GroupBox();
            this.MI_Raport = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_CertyfikatBudynku = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_CertyfikatBudynku = new System.Windows.Forms.ToolStripButton();
            this.TSB_WynikiObliczenBudynku = new System.Windows.Forms.ToolStripButton();
            this.LV_Lokale = new System.Windows.Forms.ListView();
            this.CH_NazwaLokalu = new System.Windows.Forms.ColumnHeader();
            this.CH_TypLokalu = new System.Windows.Forms.ColumnHeader();
            this.CH_PowierzchniaLokalu = new System.Windows.Forms.ColumnHeader();
            this.CH_KubaturaLokalu = new System.Windows.Forms.ColumnHeader();
            this.CH_TempWewnetrznaLokalu = new System.Windows.Forms.ColumnHeader();
            this.P_PrzyciskiLokal_GD = new System.Windows.Forms.Panel();
            this.B_Lokal_W_Dol = new System.Windows.Forms.Button();
            this.B_Lokal_W_Gore = new System.Windows.Forms.Button();
            this.P_PrzyciskiLokale = new System.Windows.Forms.Panel();
            this.B_KopiujZaznaczonyLokal = new System.Windows.Forms.Button();
            this.B_DodajLokal = new System.Windows.Forms.Button();
            this.B_UsunLokal = new System.Windows.Forms.Button();
            this.P_PrzyciskiLokaleCertyfikaty = new System.Windows.Forms.Panel();
            this.B_WynikiObliczenLokalu = new System.Windows.Forms.Button();
            this.B_CertyfikatLokalu = new System.Windows.Forms.Button();
            this.GB_Pomieszczenia = new System.Windows.Forms.GroupBox();
            this.B_PrzyciskiPomieszczenia = new System.Windows.Forms.Panel();
            this.B_UsunPomieszczenie = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczonePomieszczenie = new System.Windows.Forms.Button();
            this.B_DodajPomieszczenie = new System.Windows.Forms.Button();
            this.P_PrzyciskiPomieszczenie_GD = new System.Windows.Forms.Panel();
            this.B_Pomieszczenie_W_Dol = new System.Windows.Forms.Button();
            this.B_Pomieszczenie_W_Gore = new System.Windows.Forms.Button();
            this.LV_Pomieszczenia = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.TB_Miejscowosc = new System.Windows.Forms.TextBox();
            this.CB_StrefaKlimatyczna = new System.Windows.Forms.ComboBox();
            this.CB_StacjaMeteorologiczna = new System.Windows.Forms.ComboBox();
            this.CB_Przeznaczenie = new System.Windows.Forms.ComboBox();
            this.TB_Wlasciciel = new System.Windows.Forms.TextBox();
            this.TB_NazwaBudynku = new System.Windows.Forms.TextBox();
            this.CB_Rodzaj = new System.Windows.Forms.ComboBox();
            this.CB_Konstrukcja = new System.Windows.Forms.ComboBox();
            this.NUD_LiczbaKondygnacji = new System.Windows.Forms.NumericUpDown();
            this.TB_RokZakonczeniaBudowy = new System.Windows.Forms.TextBox();
            this.TB_RokModernizacjiInstalacji = new System.Windows.Forms.TextBox();
            this.TB_RokBudowyInstalacji = new System.Windows.Forms.TextBox();
            this.TB_RokOddaniaDoUzytkowania = new System.Windows.Forms.TextBox();
            this.TB_KrotnoscWymianyPowietrza = new System.Windows.Forms.TextBox();
            this.NUD_WspolczynnikZacienienia = new System.Windows.Forms.NumericUpDown();
            this.TB_MocWewnetrznychZyskow = new System.Windows.Forms.TextBox();
            this.TB_PowierzchniaRzutuParteru = new System.Windows.Forms.TextBox();
            this.TB_ObwodBudynku = new System.Windows.Forms.TextBox();
            this.CHB_WartosciObliczenioweGeometrii = new System.Windows.Forms.CheckBox();
            this.TB_KubaturaBudynku = new System.Windows.Forms.TextBox();
            this.TB_OgrzewanaPowierzchniaUzytkowa = new System.Windows.Forms.TextBox();
            this.OFD_ZdjecieBudynku = new System.Windows.Forms.OpenFileDialog();
            this.B_KopiujPomieszczenie = new System.Windows.Forms.Button();
            this.MI_WynikiObliczenBudynku = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_FormatWydrukow = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_PDF = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_DOC = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_RTF = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_XLS = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_HTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_ObliczeniaBudynku = new System.Windows.Forms.ToolStripMenuItem();
            this.B_ObliczeniaLokalu = new System.Windows.Forms.Button();
            this.TSB_ObliczeniaBudynku = new System.Windows.Forms.ToolStripButton();
            this.B_KubaturaBudynku_KALK = new System.Windows.Forms.Button();
            this.B_OgrzewanaPowierzchniaUzytkowa_KALK = new System.Windows.Forms.Button();
            this.MI_CharakterystykaEnergetyczna = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_CharakterystykaEnergetyczna = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TB_NumerCertyfikatu = new System.Windows.Forms.TextBox();
            this.L_NumerCertyfikatu = new System.Windows.Forms.Label();
            this.MI_Projekty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_PrivorioDomy = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_ZmienUsytuowanie = new System.Windows.Forms.ToolStripMenuItem();
            this.B_SzerokoscGeograficzna = new System.Windows.Forms.Button();
            this.CB_SzerokoscGeograficzna = new System.Windows.Forms.ComboBox();
            this.L_SzerokoscGeograficzna = new System.Windows.Forms.Label();
            this.L_SzerokoscGeograficzna_J = new System.Windows.Forms.Label();
            this.TB_TemperaturaEksploatacyjnaChlodzenie = new System.Windows.Forms.TextBox();
            this.TB_InstalacjaChlodzenia = new System.Windows.Forms.TextBox();
            this.L_InstalacjaChlodzenia = new System.Windows.Forms.Label();
            this.MI_HistoriaWersji = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_CieplejPl = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_FAQ = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_CoNowego2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Tabele = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_TabeleKomentarz = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_CoNowego22 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_SelvaNor = new System.Windows.Forms.ToolStripMenuItem();
            this.B_KrotnoscWymianyPowietrza_KALK = new System.Windows.Forms.Button();
            this.CB_RodzajGruntu = new System.Windows.Forms.ComboBox();
            this.L_RodzajGruntu = new System.Windows.Forms.Label();
            this.GB_PreferencjeObliczeniowe = new System.Windows.Forms.GroupBox();
            this.CHB_KorygujOsezonChlodniczy = new System.Windows.Forms.CheckBox();
            this.CHB_KorygujOsezonOgrzewczy = new System.Windows.Forms.CheckBox();
            this.MI_OdbijLustrzanie = new System.Windows.Forms.ToolStripMenuItem();
            this.B_ZapamietajOpis_OslonaBudynku = new System.Windows.Forms.Button();
            this.B_OpisyBD_OslonaBudynku = new System.Windows.Forms.Button();
            this.B_OpisyBD_InstalacjaCO = new System.Windows.Forms.Button();
            this.B_ZapamietajOpis_InstalacjaCO = new System.Windows.Forms.Button();
            this.B_OpisyBD_InstalacjaChlodzenia = new System.Windows.Forms.Button();
            this.B_ZapamietajOpis_InstalacjaChlodzenia = new System.Windows.Forms.Button();
            this.B_OpisyBD_InstalacjaWentylacji = new System.Windows.Forms.Button();
            this.B_ZapamietajOpis_InstalacjaWentylacji = new System.Windows.Forms.Button();
            this.B_OpisyBD_Oswietlenie = new System.Windows.Forms.Button();
            this.B_ZapamietajOpis_Oswietlenie = new System.Windows.Forms.Button();
            this.B_OpisyBD_InstalacjaCWU = new System.Windows.Forms.Button();
            this.B_ZapamietajOpis_InstalacjaCWU = new System.Windows.Forms.Button();
            this.B_ZmianyBD_Oslona = new System.Windows.Forms.Button();
            this.B_ZapamietajZmiane_Oslona = new System.Windows.Forms.Button();
            this.B_ZmianyBD_Technika = new System.Windows.Forms.Button();
            this.B_ZapamietajZmiane_Technika = new System.Windows.Forms.Button();
            this.B_ZmianyBD_Oswietlenie = new System.Windows.Forms.Button();
            this.B_ZapamietajZmiane_Oswietlenie = new System.Windows.Forms.Button();
            this.B_ZmianyBD_Eksploatacja = new System.Windows.Forms.Button();
            this.B_ZapamietajZmiane_Eksploatacja = new System.Windows.Forms.Button();
            this.B_ZmianyBD_Inne = new System.Windows.Forms.Button();
            this.B_ZapamietajZmiane_Inne = new System.Windows.Forms.Button();
            this.B_ZmianyBD_CWU = new System.Windows.Forms.Button();
            this.B_ZapamietajZmiane_CWU = new System.Windows.Forms.Button();
            this.MI_CoNowego229 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Horyzont = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_CoNowego31 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_EksportujWykres = new System.Windows.Forms.ToolStripMenuItem();
            this.CHB_UwzgledniajPrzerwyWogrzewaniu = new System.Windows.Forms.CheckBox();
            this.B_KlasaOsloniecia = new System.Windows.Forms.Button();
            this.CB_KlasaOsloniecia = new System.Windows.Forms.ComboBox();
            this.L_IloscNieoslonietychFasad = new System.Windows.Forms.Label();
            this.CB_IloscNieoslonietychFasad = new System.Windows.Forms.ComboBox();
            this.L_Ogrzewanie = new System.Windows.Forms.Label();
            this.CB_Ogrzewanie = new System.Windows.Forms.ComboBox();
            this.MI_Student = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_WydrukStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_PortalStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_WydrukStudent = new System.Windows.Forms.ToolStripButton();
            this.B_WydrukStudentLokalu = new System.Windows.Forms.Button();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_RzutyBudynku = new System.Windows.Forms.ToolStripButton();
            this.MI_CoNowego35 = new System.Windows.Forms.ToolStripMenuItem();
            this.B_PowierzchniaUzytkowa_KALK = new System.Windows.Forms.Button();
            this.L_PowierzchniaUzytkowa_J = new System.Windows.Forms.Label();
            this.TB_PowierzchniaUzytkowa = new System.Windows.Forms.TextBox();
            this.L_PowierzchniaUzytkowa = new System.Windows.Forms.Label();
            this.MI_PomocPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Obrysowywanie = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_PomocStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_PomocStudent2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_ZapisPodkladow = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_ZapisPodkladowBrak = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_ZapisPodkladowCERTOP = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_ZapisPodkladowCERTOH = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_CoNowego42 = new System.Windows.Forms.ToolStripMenuItem();
            this.CB_StacjaMeteorologicznaOptymalizacja = new System.Windows.Forms.ComboBox();
            this.L_StacjaMeteorologicznaOptymalizacja = new System.Windows.Forms.Label();
            this.CHB_LiczPojCieplDoPierwszejIzolacji = new System.Windows.Forms.CheckBox();
            this.MI_Optymalizacja = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_CoNowego54 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_CoNowego55 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Kalkulatory = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_KalkWspUprzegrody = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_KalkWspUstolarki = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_KalkPowierzchni = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_KalkKubatury = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_KalkKrotnosci_n50 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_KalkKosztowCieplowni = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_KonstrukcjaPrzegrod = new System.Windows.Forms.ToolStripMenuItem();
            this.B_KonstrukcjaPrzegrodLokalu = new System.Windows.Forms.Button();
            this.CB_KlasaNfos = new System.Windows.Forms.ComboBox();
            this.L_KlasaNfos = new System.Windows.Forms.Label();
            this.L_n50maxNFOS = new System.Windows.Forms.Label();
            this.L_WewnetrzneZyskiNFOS = new System.Windows.Forms.Label();
            this.MI_NFOS = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_MostkiCieplne = new System.Windows.Forms.ToolStripMenuItem();
            this.B_MostkiCieplneLokalu = new System.Windows.Forms.Button();
            this.CB_WT = new System.Windows.Forms.ComboBox();
            this.L_WT = new System.Windows.Forms.Label();
            this.SS_PasekStatusu.SuspendLayout();
            this.P_MenuGlowne.SuspendLayout();
            this.TS_PasekSkrotow.SuspendLayout();
            this.MS_MenuGlowne.SuspendLayout();
            this.TC_Glowny.SuspendLayout();
            this.TP_Budynek.SuspendLayout();
            this.GB_Certyfikat.SuspendLayout();
            this.GB_Adres.SuspendLayout();
            this.GB_Srodowisko.SuspendLayout();
            this.GB_ZdjecieBudynku.SuspendLayout();
            this.GB_DaneFormalnoTechniczne.SuspendLayout();
            this.GB_Wentylacja.SuspendLayout();
            this.GB_ZyskiCiepla.SuspendLayout();
            this.GB_Geometria.SuspendLayout();
            this.GB_WartosciObliczenioweGeometrii.SuspendLayout();
            this.TP_Opisy.SuspendLayout();
            this.TP_Zmiany.SuspendLayout();
            this.TP_Lokale.SuspendLayout();
            this.GB_Lokale.SuspendLayout();
            this.P_PrzyciskiLokal_GD.SuspendLayout();
            this.P_PrzyciskiLokale.SuspendLayout();
            this.P_PrzyciskiLokaleCertyfikaty.SuspendLayout();
            this.GB_Pomieszczenia.SuspendLayout();
            this.B_PrzyciskiPomieszczenia.SuspendLayout();
            this.P_PrzyciskiPomieszczenie_GD.SuspendLayout();
            this.GB_PreferencjeObliczeniowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TemperaturaEksploatacyjna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ZdjecieBudynku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LiczbaKondygnacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WspolczynnikZacienienia)).BeginInit();
            this.SuspendLayout();
            // 
            // SS_PasekStatusu
            // 
            this.SS_PasekStatusu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSSL,
            this.TSPB_Obliczenia});
            this.SS_PasekStatusu.Location = new System.Drawing.Point(0, 704);
            this.SS_PasekStatusu.Name = "SS_PasekStatusu";
            this.SS_PasekStatusu.Size = new System.Drawing.Size(1008, 22);
            this.SS_PasekStatusu.TabIndex = 3;
            this.SS_PasekStatusu.Paint += new System.Windows.Forms.PaintEventHandler(this.SS_PasekStatusu_Paint);
            this.SS_PasekStatusu.Resize += new System.EventHandler(this.SS_PasekStatusu_Resize);
            // 
            // OFD_Projekt
            // 
            this.OFD_Projekt.Filter = "Projekty CERTO (*.certoh;*.certor;*.certoa)|*.certoh;*.certor;*.certoa|Wszystkie pliki (*.*)|*.*";
            this.OFD_Projekt.Title = "Otwórz projekt";
            // 
            // SFD_Projekt
            // 
            this.SFD_Projekt.DefaultExt = "certoh";
            this.SFD_Projekt.Filter = "Projekty CERTO (*.certoh)|*.certoh";
            this.SFD_Projekt.Title = "Zapisz projekt";
            // 
            // TSSL
            // 
            this.TSSL.Name = "TSSL";
            this.TSSL.Size = new System.Drawing.Size(780, 17);
            this.TSSL.Spring = true;
            this.TSSL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // TSPB_Obliczenia
            // 
            this.TSPB_Obliczenia.Name = "TSPB_Obliczenia";
            this.TSPB_Obliczenia.Size = new System.Drawing.Size(200, 16);
            // 
            // P_MenuGlowne
            // 
            this.P_MenuGlowne.Controls.Add(this.TS_PasekSkrotow);
            this.P_MenuGlowne.Controls.Add(this.PB_Logo);
            this.P_MenuGlowne.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_MenuGlowne.Location = new System.Drawing.Point(0, 24);
            this.P_MenuGlowne.Name = "P_MenuGlowne";
            this.P_MenuGlowne.Size = new System.Drawing.Size(1008, 40);
            this.P_MenuGlowne.TabIndex = 1;
            // 
            // TS_PasekSkrotow
            // 
            this.TS_PasekSkrotow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_Nowy,
            this.TSB_Otworz,
            this.TSB_Zapisz,
            this.toolStripSeparator5,
            this.TSB_ObliczeniaBudynku,
            this.TSB_WynikiObliczenBudynku,
            this.TSB_CertyfikatBudynku,
            this.TSB_CharakterystykaEnergetyczna,
            this.TSB_WydrukStudent,
            this.toolStripSeparator6,
            this.TSB_Wizytowka,
            this.toolStripSeparator11,
            this.TSB_RzutyBudynku});
            this.TS_PasekSkrotow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TS_PasekSkrotow.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TS_PasekSkrotow.Location = new System.Drawing.Point(0, 0);
            this.TS_PasekSkrotow.Name = "TS_PasekSkrotow";
            this.TS_PasekSkrotow.Size = new System.Drawing.Size(900, 40);
            this.TS_PasekSkrotow.TabIndex = 4;
            // 
            // TSB_Nowy
            // 
            this.TSB_Nowy.Name = "TSB_Nowy";
            this.TSB_Nowy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSB_Nowy.Text = "Nowy";
            this.TSB_Nowy.ToolTipText = "Nowy";
            // 
            // TSB_Otworz
            // 
            this.TSB_Otworz.Name = "TSB_Otworz";
            this.TSB_Otworz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSB_Otworz.Text = "Otwórz";
            this.TSB_Otworz.ToolTipText = "Otwórz";
            // 
            // TSB_Zapisz
            // 
            this.TSB_Zapisz.Name = "TSB_Zapisz";
            this.TSB_Zapisz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSB_Zapisz.Text = "Zapisz";
            this.TSB_Zapisz.ToolTipText = "Zapisz";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // MS_MenuGlowne
            // 
            this.MS_MenuGlowne.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Plik,
            this.MI_Raport,
            this.MI_Projekty,
            this.MI_Kalkulatory,
            this.MI_Ustawienia,
            this.MI_Student,
            this.MI_Pomoc});
            this.MS_MenuGlowne.Dock = System.Windows.Forms.DockStyle.Top;
            this.MS_MenuGlowne.Location = new System.Drawing.Point(0, 0);
            this.MS_MenuGlowne.Name = "MS_MenuGlowne";
            this.MS_MenuGlowne.Size = new System.Drawing.Size(1008, 24);
            this.MS_MenuGlowne.TabIndex = 2;
            // 
            // MI_Plik
            // 
            this.MI_Plik.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Nowy,
            this.toolStripSeparator1,
            this.MI_Otworz,
            this.MI_OstatniePliki,
            this.toolStripSeparator8,
            this.MI_PlikiAutozapisu,
            this.toolStripSeparator2,
            this.MI_Zapisz,
            this.MI_ZapiszJako,
            this.MI_ZapiszSzybko,
            this.toolStripSeparator4,
            this.MI_Zakoncz});
            this.MI_Plik.Name = "MI_Plik";
            this.MI_Plik.Text = "&Plik";
            // 
            // MI_Nowy
            // 
            this.MI_Nowy.Name = "MI_Nowy";
            this.MI_Nowy.Text = "&Nowy projekt";
            this.MI_Nowy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // MI_Otworz
            // 
            this.MI_Otworz.Name = "MI_Otworz";
            this.MI_Otworz.Text = "&Otwórz projekt...";
            this.MI_Otworz.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            // 
            // MI_OstatniePliki
            // 
            this.MI_OstatniePliki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_OstatniPlik1,
            this.MI_OstatniPlik2,
            this.MI_OstatniPlik3,
            this.MI_OstatniPlik4});
            this.MI_OstatniePliki.Name = "MI_OstatniePliki";
            this.MI_OstatniePliki.Text = "Ostatnio otwierane";
            // 
            // MI_OstatniPlik1
            // 
            this.MI_OstatniPlik1.Name = "MI_OstatniPlik1";
            this.MI_OstatniPlik1.Text = "1. (brak)";
            // 
            // MI_OstatniPlik2
            // 
            this.MI_OstatniPlik2.Name = "MI_OstatniPlik2";
            this.MI_OstatniPlik2.Text = "2. (brak)";
            // 
            // MI_OstatniPlik3
            // 
            this.MI_OstatniPlik3.Name = "MI_OstatniPlik3";
            this.MI_OstatniPlik3.Text = "3. (brak)";
            // 
            // MI_OstatniPlik4
            // 
            this.MI_OstatniPlik4.Name = "MI_OstatniPlik4";
            this.MI_OstatniPlik4.Text = "4. (brak)";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // MI_Zapisz
            // 
            this.MI_Zapisz.Name = "MI_Zapisz";
            this.MI_Zapisz.Text = "&Zapisz";
            this.MI_Zapisz.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            // 
            // MI_ZapiszJako
            // 
            this.MI_ZapiszJako.Name = "MI_ZapiszJako";
            this.MI_ZapiszJako.Text = "Zapisz &jako...";
            // 
            // MI_ZapiszSzybko
            // 
            this.MI_ZapiszSzybko.Name = "MI_ZapiszSzybko";
            this.MI_ZapiszSzybko.Text = "Zapisz szybko (bez kompresji)";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // MI_Zakoncz
            // 
            this.MI_Zakoncz.Name = "MI_Zakoncz";
            this.MI_Zakoncz.Text = "Za&kończ";
            // 
            // MI_Pomoc
            // 
            this.MI_Pomoc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_PomocF1,
            this.MI_PomocPDF,
            this.MI_FAQ,
            this.MI_PomocStudent2,
            this.toolStripSeparator13,
            this.MI_CieplejPl,
            this.MI_HistoriaWersji,
            this.toolStripSeparator14,
            this.MI_Rejestracja,
            this.MI_Onas,
            this.toolStripSeparator7,
            this.MI_Oprogramie});
            this.MI_Pomoc.Name = "MI_Pomoc";
            this.MI_Pomoc.Text = "Pomo&c";
            // 
            // MI_PomocF1
            // 
            this.MI_PomocF1.Name = "MI_PomocF1";
            this.MI_PomocF1.Text = "Pomoc";
            this.MI_PomocF1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            // 
            // MI_Oprogramie
            // 
            this.MI_Oprogramie.Name = "MI_Oprogramie";
            this.MI_Oprogramie.Text = "O programie...";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // PB_Logo
            // 
            this.PB_Logo.Dock = System.Windows.Forms.DockStyle.Right;
            this.PB_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_Logo.TabStop = false;
            this.PB_Logo.Image = global::ALLARA.Properties.Resources.ikona_glowna;
            this.PB_Logo.Location = new System.Drawing.Point(960, 0);
            this.PB_Logo.Name = "PB_Logo";
            this.PB_Logo.Size = new System.Drawing.Size(48, 40);
            // 
            // IL_ListaKomunikacyjna
            // 
            this.IL_ListaKomunikacyjna.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.IL_ListaKomunikacyjna.ImageSize = new System.Drawing.Size(16, 16);
            this.IL_ListaKomunikacyjna.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // MI_PlikiAutozapisu
            // 
            this.MI_PlikiAutozapisu.Name = "MI_PlikiAutozapisu";
            this.MI_PlikiAutozapisu.Text = "Pliki autozapisu...";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // MI_Ustawienia
            // 
            this.MI_Ustawienia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Wizytowka,
            this.toolStripSeparator9,
            this.MI_FormatWydrukow,
            this.MI_ZapisPodkladow});
            this.MI_Ustawienia.Name = "MI_Ustawienia";
            this.MI_Ustawienia.Text = "&Ustawienia";
            // 
            // MI_Wizytowka
            // 
            this.MI_Wizytowka.Name = "MI_Wizytowka";
            this.MI_Wizytowka.Text = "Wizytówka...";
            // 
            // MI_Onas
            // 
            this.MI_Onas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Uslugi,
            this.MI_Oprogramowanie,
            this.MI_Termowizja,
            this.MI_Produkty});
            this.MI_Onas.Name = "MI_Onas";
            this.MI_Onas.Text = "O nas";
            // 
            // MI_Uslugi
            // 
            this.MI_Uslugi.Name = "MI_Uslugi";
            this.MI_Uslugi.Text = "Usługi";
            // 
            // MI_Oprogramowanie
            // 
            this.MI_Oprogramowanie.Name = "MI_Oprogramowanie";
            this.MI_Oprogramowanie.Text = "Oprogramowanie";
            // 
            // MI_Termowizja
            // 
            this.MI_Termowizja.Name = "MI_Termowizja";
            this.MI_Termowizja.Text = "Termowizja";
            // 
            // MI_Produkty
            // 
            this.MI_Produkty.Name = "MI_Produkty";
            this.MI_Produkty.Text = "Produkty";
            // 
            // MI_Rejestracja
            // 
            this.MI_Rejestracja.Name = "MI_Rejestracja";
            this.MI_Rejestracja.Text = "Rejestracja...";
            // 
            // TSB_Wizytowka
            // 
            this.TSB_Wizytowka.Name = "TSB_Wizytowka";
            this.TSB_Wizytowka.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSB_Wizytowka.Text = "Wizytówka";
            this.TSB_Wizytowka.ToolTipText = "Wizytówka";
            // 
            // TC_Glowny
            // 
            this.TC_Glowny.Controls.Add(this.TP_Budynek);
            this.TC_Glowny.Controls.Add(this.TP_Opisy);
            this.TC_Glowny.Controls.Add(this.TP_Zmiany);
            this.TC_Glowny.Controls.Add(this.TP_Lokale);
            this.TC_Glowny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC_Glowny.Location = new System.Drawing.Point(0, 64);
            this.TC_Glowny.Name = "TC_Glowny";
            this.TC_Glowny.Size = new System.Drawing.Size(1008, 640);
            this.TC_Glowny.TabIndex = 0;
            // 
            // TP_Budynek
            // 
            this.TP_Budynek.Controls.Add(this.GB_Certyfikat);
            this.TP_Budynek.Controls.Add(this.GB_Adres);
            this.TP_Budynek.Controls.Add(this.GB_ZdjecieBudynku);
            this.TP_Budynek.Controls.Add(this.GB_PreferencjeObliczeniowe);
            this.TP_Budynek.Controls.Add(this.GB_DaneFormalnoTechniczne);
            this.TP_Budynek.Controls.Add(this.GB_Srodowisko);
            this.TP_Budynek.Controls.Add(this.GB_Wentylacja);
            this.TP_Budynek.Controls.Add(this.GB_ZyskiCiepla);
            this.TP_Budynek.Controls.Add(this.GB_Geometria);
            this.TP_Budynek.Location = new System.Drawing.Point(4, 22);
            this.TP_Budynek.Name = "TP_Budynek";
            this.TP_Budynek.Size = new System.Drawing.Size(1000, 614);
            this.TP_Budynek.TabIndex = 5;
            this.TP_Budynek.Text = "Budynek";
            this.TP_Budynek.UseVisualStyleBackColor = true;
            this.TP_Budynek.Padding = new System.Windows.Forms.Padding(3);
            // 
            // GB_Certyfikat
            // 
            this.GB_Certyfikat.Controls.Add(this.L_NumerCertyfikatu);
            this.GB_Certyfikat.Controls.Add(this.TB_NumerCertyfikatu);
            this.GB_Certyfikat.Controls.Add(this.L_DataWystawienia);
            this.GB_Certyfikat.Controls.Add(this.DTP_DataWystawienia);
            this.GB_Certyfikat.Controls.Add(this.L_CelWykonania);
            this.GB_Certyfikat.Controls.Add(this.CB_CelWykonania);
            this.GB_Certyfikat.Location = new System.Drawing.Point(6, 4);
            this.GB_Certyfikat.Name = "GB_Certyfikat";
            this.GB_Certyfikat.Size = new System.Drawing.Size(322, 98);
            this.GB_Certyfikat.TabIndex = 9;
            this.GB_Certyfikat.Text = "Świadectwo";
            // 
            // L_CelWykonania
            // 
            this.L_CelWykonania.Location = new System.Drawing.Point(8, 73);
            this.L_CelWykonania.Name = "L_CelWykonania";
            this.L_CelWykonania.Size = new System.Drawing.Size(140, 13);
            this.L_CelWykonania.TabIndex = 14;
            this.L_CelWykonania.Text = "Cel wykonania:";
            this.L_CelWykonania.AutoSize = true;
            // 
            // DTP_DataWystawienia
            // 
            this.DTP_DataWystawienia.Location = new System.Drawing.Point(152, 45);
            this.DTP_DataWystawienia.Name = "DTP_DataWystawienia";
            this.DTP_DataWystawienia.Size = new System.Drawing.Size(150, 21);
            this.DTP_DataWystawienia.TabIndex = 13;
            // 
            // L_DataWystawienia
            // 
            this.L_DataWystawienia.Location = new System.Drawing.Point(8, 48);
            this.L_DataWystawienia.Name = "L_DataWystawienia";
            this.L_DataWystawienia.Size = new System.Drawing.Size(140, 13);
            this.L_DataWystawienia.TabIndex = 12;
            this.L_DataWystawienia.Text = "Data wystawienia:";
            this.L_DataWystawienia.AutoSize = true;
            // 
            // CB_CelWykonania
            // 
            this.CB_CelWykonania.Location = new System.Drawing.Point(152, 70);
            this.CB_CelWykonania.Name = "CB_CelWykonania";
            this.CB_CelWykonania.Size = new System.Drawing.Size(150, 21);
            this.CB_CelWykonania.TabIndex = 15;
            this.CB_CelWykonania.Items.AddRange(new object[] {
            "budynek sprzedawany",
            "budynek wynajmowany",
            "budynek oddawany do użytkowania",
            "lokal sprzedawany",
            "lokal wynajmowany",
            "inny"});
            this.CB_CelWykonania.FormattingEnabled = true;
            // 
            // GB_Adres
            // 
            this.GB_Adres.Controls.Add(this.L_Ulica);
            this.GB_Adres.Controls.Add(this.TB_Ulica);
            this.GB_Adres.Controls.Add(this.L_Numer);
            this.GB_Adres.Controls.Add(this.TB_Numer);
            this.GB_Adres.Controls.Add(this.L_KodPocztowy);
            this.GB_Adres.Controls.Add(this.TB_KodPocztowy);
            this.GB_Adres.Controls.Add(this.B_ZnajdzKodPocztowy);
            this.GB_Adres.Controls.Add(this.L_Miejscowosc);
            this.GB_Adres.Controls.Add(this.TB_Miejscowosc);
            this.GB_Adres.Location = new System.Drawing.Point(6, 104);
            this.GB_Adres.Name = "GB_Adres";
            this.GB_Adres.Size = new System.Drawing.Size(322, 124);
            this.GB_Adres.TabIndex = 16;
            this.GB_Adres.Text = "Adres budynku";
            // 
            // L_Numer
            // 
            this.L_Numer.Location = new System.Drawing.Point(8, 48);
            this.L_Numer.Name = "L_Numer";
            this.L_Numer.Size = new System.Drawing.Size(110, 13);
            this.L_Numer.TabIndex = 19;
            this.L_Numer.Text = "Numer budynku:";
            this.L_Numer.AutoSize = true;
            // 
            // L_Ulica
            // 
            this.L_Ulica.Location = new System.Drawing.Point(8, 23);
            this.L_Ulica.Name = "L_Ulica";
            this.L_Ulica.Size = new System.Drawing.Size(110, 13);
            this.L_Ulica.TabIndex = 17;
            this.L_Ulica.Text = "Ulica:";
            this.L_Ulica.AutoSize = true;
            // 
            // L_KodPocztowy
            // 
            this.L_KodPocztowy.Location = new System.Drawing.Point(8, 73);
            this.L_KodPocztowy.Name = "L_KodPocztowy";
            this.L_KodPocztowy.Size = new System.Drawing.Size(110, 13);
            this.L_KodPocztowy.TabIndex = 21;
            this.L_KodPocztowy.Text = "Kod pocztowy:";
            this.L_KodPocztowy.AutoSize = true;
            // 
            // TB_Numer
            // 
            this.TB_Numer.Location = new System.Drawing.Point(122, 45);
            this.TB_Numer.Name = "TB_Numer";
            this.TB_Numer.Size = new System.Drawing.Size(80, 21);
            this.TB_Numer.TabIndex = 20;
            // 
            // TB_Ulica
            // 
            this.TB_Ulica.Location = new System.Drawing.Point(122, 20);
            this.TB_Ulica.Name = "TB_Ulica";
            this.TB_Ulica.Size = new System.Drawing.Size(180, 21);
            this.TB_Ulica.TabIndex = 18;
            // 
            // TB_KodPocztowy
            // 
            this.TB_KodPocztowy.Location = new System.Drawing.Point(122, 70);
            this.TB_KodPocztowy.Name = "TB_KodPocztowy";
            this.TB_KodPocztowy.Size = new System.Drawing.Size(80, 21);
            this.TB_KodPocztowy.TabIndex = 22;
            // 
            // B_ZnajdzKodPocztowy
            // 
            this.B_ZnajdzKodPocztowy.Location = new System.Drawing.Point(206, 69);
            this.B_ZnajdzKodPocztowy.Name = "B_ZnajdzKodPocztowy";
            this.B_ZnajdzKodPocztowy.Size = new System.Drawing.Size(94, 23);
            this.B_ZnajdzKodPocztowy.TabIndex = 23;
            this.B_ZnajdzKodPocztowy.Text = "Znajdź kod";
            this.B_ZnajdzKodPocztowy.UseVisualStyleBackColor = true;
            // 
            // L_Miejscowosc
            // 
            this.L_Miejscowosc.Location = new System.Drawing.Point(8, 98);
            this.L_Miejscowosc.Name = "L_Miejscowosc";
            this.L_Miejscowosc.Size = new System.Drawing.Size(110, 13);
            this.L_Miejscowosc.TabIndex = 24;
            this.L_Miejscowosc.Text = "Miejscowość:";
            this.L_Miejscowosc.AutoSize = true;
            // 
            // GB_Srodowisko
            // 
            this.GB_Srodowisko.Controls.Add(this.L_StrefaKlimatyczna);
            this.GB_Srodowisko.Controls.Add(this.CB_StrefaKlimatyczna);
            this.GB_Srodowisko.Controls.Add(this.B_StrefyKlimatyczne);
            this.GB_Srodowisko.Controls.Add(this.L_StacjaMeteorologiczna);
            this.GB_Srodowisko.Controls.Add(this.CB_StacjaMeteorologiczna);
            this.GB_Srodowisko.Controls.Add(this.L_StacjaMeteorologicznaOptymalizacja);
            this.GB_Srodowisko.Controls.Add(this.CB_StacjaMeteorologicznaOptymalizacja);
            this.GB_Srodowisko.Controls.Add(this.L_SzerokoscGeograficzna);
            this.GB_Srodowisko.Controls.Add(this.CB_SzerokoscGeograficzna);
            this.GB_Srodowisko.Controls.Add(this.L_SzerokoscGeograficzna_J);
            this.GB_Srodowisko.Controls.Add(this.B_SzerokoscGeograficzna);
            this.GB_Srodowisko.Controls.Add(this.L_TemperaturaEksploatacyjna);
            this.GB_Srodowisko.Controls.Add(this.NUD_TemperaturaEksploatacyjna);
            this.GB_Srodowisko.Controls.Add(this.TB_TemperaturaEksploatacyjnaChlodzenie);
            this.GB_Srodowisko.Controls.Add(this.L_TemperaturaEksploatacyjna_J);
            this.GB_Srodowisko.Location = new System.Drawing.Point(666, 4);
            this.GB_Srodowisko.Name = "GB_Srodowisko";
            this.GB_Srodowisko.Size = new System.Drawing.Size(326, 172);
            this.GB_Srodowisko.TabIndex = 63;
            this.GB_Srodowisko.Text = "Środowisko";
            // 
            // L_StrefaKlimatyczna
            // 
            this.L_StrefaKlimatyczna.Location = new System.Drawing.Point(8, 23);
            this.L_StrefaKlimatyczna.Name = "L_StrefaKlimatyczna";
            this.L_StrefaKlimatyczna.Size = new System.Drawing.Size(160, 13);
            this.L_StrefaKlimatyczna.TabIndex = 64;
            this.L_StrefaKlimatyczna.Text = "Strefa klimatyczna:";
            this.L_StrefaKlimatyczna.AutoSize = true;
            // 
            // B_StrefyKlimatyczne
            // 
            this.B_StrefyKlimatyczne.Location = new System.Drawing.Point(236, 19);
            this.B_StrefyKlimatyczne.Name = "B_StrefyKlimatyczne";
            this.B_StrefyKlimatyczne.Size = new System.Drawing.Size(24, 23);
            this.B_StrefyKlimatyczne.TabIndex = 66;
            this.B_StrefyKlimatyczne.Text = "?";
            this.B_StrefyKlimatyczne.UseVisualStyleBackColor = true;
            // 
            // L_StacjaMeteorologiczna
            // 
            this.L_StacjaMeteorologiczna.Location = new System.Drawing.Point(8, 48);
            this.L_StacjaMeteorologiczna.Name = "L_StacjaMeteorologiczna";
            this.L_StacjaMeteorologiczna.Size = new System.Drawing.Size(160, 13);
            this.L_StacjaMeteorologiczna.TabIndex = 67;
            this.L_StacjaMeteorologiczna.Text = "Stacja meteorologiczna:";
            this.L_StacjaMeteorologiczna.AutoSize = true;
            // 
            // L_TemperaturaEksploatacyjna
            // 
            this.L_TemperaturaEksploatacyjna.Location = new System.Drawing.Point(8, 123);
            this.L_TemperaturaEksploatacyjna.Name = "L_TemperaturaEksploatacyjna";
            this.L_TemperaturaEksploatacyjna.Size = new System.Drawing.Size(160, 13);
            this.L_TemperaturaEksploatacyjna.TabIndex = 75;
            this.L_TemperaturaEksploatacyjna.Text = "Temp. wewn. ogrz. / chł.:";
            this.L_TemperaturaEksploatacyjna.AutoSize = true;
            // 
            // NUD_TemperaturaEksploatacyjna
            // 
            this.NUD_TemperaturaEksploatacyjna.Location = new System.Drawing.Point(172, 120);
            this.NUD_TemperaturaEksploatacyjna.Name = "NUD_TemperaturaEksploatacyjna";
            this.NUD_TemperaturaEksploatacyjna.Size = new System.Drawing.Size(50, 21);
            this.NUD_TemperaturaEksploatacyjna.TabIndex = 76;
            this.NUD_TemperaturaEksploatacyjna.DecimalPlaces = 1;
            this.NUD_TemperaturaEksploatacyjna.Minimum = new decimal(new int[] {50, 0, 0, -2147483648});
            this.NUD_TemperaturaEksploatacyjna.Maximum = new decimal(new int[] {50, 0, 0, 0});
            this.NUD_TemperaturaEksploatacyjna.Value = new decimal(new int[] {20, 0, 0, 0});
            // 
            // L_TemperaturaEksploatacyjna_J
            // 
            this.L_TemperaturaEksploatacyjna_J.Location = new System.Drawing.Point(270, 123);
            this.L_TemperaturaEksploatacyjna_J.Name = "L_TemperaturaEksploatacyjna_J";
            this.L_TemperaturaEksploatacyjna_J.Size = new System.Drawing.Size(40, 13);
            this.L_TemperaturaEksploatacyjna_J.TabIndex = 78;
            this.L_TemperaturaEksploatacyjna_J.Text = "[°C]";
            this.L_TemperaturaEksploatacyjna_J.AutoSize = true;
            // 
            // GB_ZdjecieBudynku
            // 
            this.GB_ZdjecieBudynku.Controls.Add(this.PB_ZdjecieBudynku);
            this.GB_ZdjecieBudynku.Controls.Add(this.B_WczytajZdjecie);
            this.GB_ZdjecieBudynku.Controls.Add(this.B_UsunZdjecie);
            this.GB_ZdjecieBudynku.Location = new System.Drawing.Point(6, 230);
            this.GB_ZdjecieBudynku.Name = "GB_ZdjecieBudynku";
            this.GB_ZdjecieBudynku.Size = new System.Drawing.Size(322, 250);
            this.GB_ZdjecieBudynku.TabIndex = 26;
            this.GB_ZdjecieBudynku.Text = "Zdjęcie budynku";
            // 
            // B_UsunZdjecie
            // 
            this.B_UsunZdjecie.Location = new System.Drawing.Point(164, 218);
            this.B_UsunZdjecie.Name = "B_UsunZdjecie";
            this.B_UsunZdjecie.Size = new System.Drawing.Size(150, 25);
            this.B_UsunZdjecie.TabIndex = 28;
            this.B_UsunZdjecie.Text = "Usuń zdjęcie";
            this.B_UsunZdjecie.UseVisualStyleBackColor = true;
            // 
            // B_WczytajZdjecie
            // 
            this.B_WczytajZdjecie.Location = new System.Drawing.Point(8, 218);
            this.B_WczytajZdjecie.Name = "B_WczytajZdjecie";
            this.B_WczytajZdjecie.Size = new System.Drawing.Size(150, 25);
            this.B_WczytajZdjecie.TabIndex = 27;
            this.B_WczytajZdjecie.Text = "Wczytaj zdjęcie...";
            this.B_WczytajZdjecie.UseVisualStyleBackColor = true;
            // 
            // PB_ZdjecieBudynku
            // 
            this.PB_ZdjecieBudynku.Location = new System.Drawing.Point(8, 20);
            this.PB_ZdjecieBudynku.Name = "PB_ZdjecieBudynku";
            this.PB_ZdjecieBudynku.Size = new System.Drawing.Size(306, 192);
            this.PB_ZdjecieBudynku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PB_ZdjecieBudynku.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_ZdjecieBudynku.TabStop = false;
            // 
            // GB_DaneFormalnoTechniczne
            // 
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_NazwaBudynku);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.TB_NazwaBudynku);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_Wlasciciel);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.TB_Wlasciciel);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_Przeznaczenie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_Przeznaczenie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_Rodzaj);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_Rodzaj);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_Konstrukcja);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_Konstrukcja);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_WT);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_WT);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_KlasaNfos);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_KlasaNfos);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_RodzajGruntu);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_RodzajGruntu);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_Ogrzewanie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_Ogrzewanie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_LiczbaKondygnacji);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.NUD_LiczbaKondygnacji);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_RokZakonczeniaBudowy);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.TB_RokZakonczeniaBudowy);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_RokOddaniaDoUzytkowania);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.TB_RokOddaniaDoUzytkowania);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_RokBudowyInstalacji);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.TB_RokBudowyInstalacji);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_RokModernizacjiInstalacji);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.TB_RokModernizacjiInstalacji);
            this.GB_DaneFormalnoTechniczne.Location = new System.Drawing.Point(332, 4);
            this.GB_DaneFormalnoTechniczne.Name = "GB_DaneFormalnoTechniczne";
            this.GB_DaneFormalnoTechniczne.Size = new System.Drawing.Size(330, 380);
            this.GB_DaneFormalnoTechniczne.TabIndex = 34;
            this.GB_DaneFormalnoTechniczne.Text = "Dane formalno-techniczne";
            // 
            // L_NazwaBudynku
            // 
            this.L_NazwaBudynku.Location = new System.Drawing.Point(8, 23);
            this.L_NazwaBudynku.Name = "L_NazwaBudynku";
            this.L_NazwaBudynku.Size = new System.Drawing.Size(170, 13);
            this.L_NazwaBudynku.TabIndex = 35;
            this.L_NazwaBudynku.Text = "Nazwa budynku:";
            this.L_NazwaBudynku.AutoSize = true;
            // 
            // L_Przeznaczenie
            // 
            this.L_Przeznaczenie.Location = new System.Drawing.Point(8, 73);
            this.L_Przeznaczenie.Name = "L_Przeznaczenie";
            this.L_Przeznaczenie.Size = new System.Drawing.Size(170, 13);
            this.L_Przeznaczenie.TabIndex = 39;
            this.L_Przeznaczenie.Text = "Przeznaczenie:";
            this.L_Przeznaczenie.AutoSize = true;
            // 
            // L_Wlasciciel
            // 
            this.L_Wlasciciel.Location = new System.Drawing.Point(8, 48);
            this.L_Wlasciciel.Name = "L_Wlasciciel";
            this.L_Wlasciciel.Size = new System.Drawing.Size(170, 13);
            this.L_Wlasciciel.TabIndex = 37;
            this.L_Wlasciciel.Text = "Właściciel / inwestor:";
            this.L_Wlasciciel.AutoSize = true;
            // 
            // L_Rodzaj
            // 
            this.L_Rodzaj.Location = new System.Drawing.Point(8, 98);
            this.L_Rodzaj.Name = "L_Rodzaj";
            this.L_Rodzaj.Size = new System.Drawing.Size(170, 13);
            this.L_Rodzaj.TabIndex = 41;
            this.L_Rodzaj.Text = "Rodzaj budynku:";
            this.L_Rodzaj.AutoSize = true;
            // 
            // L_Konstrukcja
            // 
            this.L_Konstrukcja.Location = new System.Drawing.Point(8, 123);
            this.L_Konstrukcja.Name = "L_Konstrukcja";
            this.L_Konstrukcja.Size = new System.Drawing.Size(170, 13);
            this.L_Konstrukcja.TabIndex = 43;
            this.L_Konstrukcja.Text = "Konstrukcja:";
            this.L_Konstrukcja.AutoSize = true;
            // 
            // L_LiczbaKondygnacji
            // 
            this.L_LiczbaKondygnacji.Location = new System.Drawing.Point(8, 248);
            this.L_LiczbaKondygnacji.Name = "L_LiczbaKondygnacji";
            this.L_LiczbaKondygnacji.Size = new System.Drawing.Size(170, 13);
            this.L_LiczbaKondygnacji.TabIndex = 53;
            this.L_LiczbaKondygnacji.Text = "Liczba kondygnacji:";
            this.L_LiczbaKondygnacji.AutoSize = true;
            // 
            // L_RokZakonczeniaBudowy
            // 
            this.L_RokZakonczeniaBudowy.Location = new System.Drawing.Point(8, 273);
            this.L_RokZakonczeniaBudowy.Name = "L_RokZakonczeniaBudowy";
            this.L_RokZakonczeniaBudowy.Size = new System.Drawing.Size(170, 13);
            this.L_RokZakonczeniaBudowy.TabIndex = 55;
            this.L_RokZakonczeniaBudowy.Text = "Rok zakończenia budowy:";
            this.L_RokZakonczeniaBudowy.AutoSize = true;
            // 
            // L_RokOddaniaDoUzytkowania
            // 
            this.L_RokOddaniaDoUzytkowania.Location = new System.Drawing.Point(8, 298);
            this.L_RokOddaniaDoUzytkowania.Name = "L_RokOddaniaDoUzytkowania";
            this.L_RokOddaniaDoUzytkowania.Size = new System.Drawing.Size(170, 13);
            this.L_RokOddaniaDoUzytkowania.TabIndex = 57;
            this.L_RokOddaniaDoUzytkowania.Text = "Rok oddania do użytkowania:";
            this.L_RokOddaniaDoUzytkowania.AutoSize = true;
            // 
            // L_RokModernizacjiInstalacji
            // 
            this.L_RokModernizacjiInstalacji.Location = new System.Drawing.Point(8, 348);
            this.L_RokModernizacjiInstalacji.Name = "L_RokModernizacjiInstalacji";
            this.L_RokModernizacjiInstalacji.Size = new System.Drawing.Size(170, 13);
            this.L_RokModernizacjiInstalacji.TabIndex = 61;
            this.L_RokModernizacjiInstalacji.Text = "Rok modernizacji instalacji:";
            this.L_RokModernizacjiInstalacji.AutoSize = true;
            // 
            // L_RokBudowyInstalacji
            // 
            this.L_RokBudowyInstalacji.Location = new System.Drawing.Point(8, 323);
            this.L_RokBudowyInstalacji.Name = "L_RokBudowyInstalacji";
            this.L_RokBudowyInstalacji.Size = new System.Drawing.Size(170, 13);
            this.L_RokBudowyInstalacji.TabIndex = 59;
            this.L_RokBudowyInstalacji.Text = "Rok budowy instalacji:";
            this.L_RokBudowyInstalacji.AutoSize = true;
            // 
            // GB_Wentylacja
            // 
            this.GB_Wentylacja.Controls.Add(this.L_KrotnoscWymianyPowietrza);
            this.GB_Wentylacja.Controls.Add(this.TB_KrotnoscWymianyPowietrza);
            this.GB_Wentylacja.Controls.Add(this.L_KrotnoscWymianyPowietrza_J);
            this.GB_Wentylacja.Controls.Add(this.B_KrotnoscWymianyPowietrza);
            this.GB_Wentylacja.Controls.Add(this.B_KrotnoscWymianyPowietrza_KALK);
            this.GB_Wentylacja.Controls.Add(this.L_n50maxNFOS);
            this.GB_Wentylacja.Controls.Add(this.L_KlasaOsloniecia);
            this.GB_Wentylacja.Controls.Add(this.CB_KlasaOsloniecia);
            this.GB_Wentylacja.Controls.Add(this.B_KlasaOsloniecia);
            this.GB_Wentylacja.Controls.Add(this.L_IloscNieoslonietychFasad);
            this.GB_Wentylacja.Controls.Add(this.CB_IloscNieoslonietychFasad);
            this.GB_Wentylacja.Location = new System.Drawing.Point(666, 178);
            this.GB_Wentylacja.Name = "GB_Wentylacja";
            this.GB_Wentylacja.Size = new System.Drawing.Size(326, 100);
            this.GB_Wentylacja.TabIndex = 79;
            this.GB_Wentylacja.Text = "Szczelność i osłonięcie";
            // 
            // L_KrotnoscWymianyPowietrza
            // 
            this.L_KrotnoscWymianyPowietrza.Location = new System.Drawing.Point(8, 23);
            this.L_KrotnoscWymianyPowietrza.Name = "L_KrotnoscWymianyPowietrza";
            this.L_KrotnoscWymianyPowietrza.Size = new System.Drawing.Size(160, 13);
            this.L_KrotnoscWymianyPowietrza.TabIndex = 80;
            this.L_KrotnoscWymianyPowietrza.Text = "Krotność wymiany n50:";
            this.L_KrotnoscWymianyPowietrza.AutoSize = true;
            // 
            // L_KrotnoscWymianyPowietrza_J
            // 
            this.L_KrotnoscWymianyPowietrza_J.Location = new System.Drawing.Point(226, 23);
            this.L_KrotnoscWymianyPowietrza_J.Name = "L_KrotnoscWymianyPowietrza_J";
            this.L_KrotnoscWymianyPowietrza_J.Size = new System.Drawing.Size(40, 13);
            this.L_KrotnoscWymianyPowietrza_J.TabIndex = 82;
            this.L_KrotnoscWymianyPowietrza_J.Text = "[1/h]";
            this.L_KrotnoscWymianyPowietrza_J.AutoSize = true;
            // 
            // B_KrotnoscWymianyPowietrza
            // 
            this.B_KrotnoscWymianyPowietrza.Location = new System.Drawing.Point(268, 19);
            this.B_KrotnoscWymianyPowietrza.Name = "B_KrotnoscWymianyPowietrza";
            this.B_KrotnoscWymianyPowietrza.Size = new System.Drawing.Size(24, 23);
            this.B_KrotnoscWymianyPowietrza.TabIndex = 83;
            this.B_KrotnoscWymianyPowietrza.Text = "?";
            this.B_KrotnoscWymianyPowietrza.UseVisualStyleBackColor = true;
            // 
            // L_KlasaOsloniecia
            // 
            this.L_KlasaOsloniecia.Location = new System.Drawing.Point(8, 48);
            this.L_KlasaOsloniecia.Name = "L_KlasaOsloniecia";
            this.L_KlasaOsloniecia.Size = new System.Drawing.Size(160, 13);
            this.L_KlasaOsloniecia.TabIndex = 86;
            this.L_KlasaOsloniecia.Text = "Klasa osłonięcia:";
            this.L_KlasaOsloniecia.AutoSize = true;
            // 
            // GB_ZyskiCiepla
            // 
            this.GB_ZyskiCiepla.Controls.Add(this.L_WspolczynnikZacienienia);
            this.GB_ZyskiCiepla.Controls.Add(this.NUD_WspolczynnikZacienienia);
            this.GB_ZyskiCiepla.Controls.Add(this.B_WspolczynnikZacienienia);
            this.GB_ZyskiCiepla.Controls.Add(this.L_MocWewnetrznychZyskow);
            this.GB_ZyskiCiepla.Controls.Add(this.TB_MocWewnetrznychZyskow);
            this.GB_ZyskiCiepla.Controls.Add(this.L_MocWewnetrznychZyskow_J);
            this.GB_ZyskiCiepla.Controls.Add(this.B_MocWewnetrznychZyskow);
            this.GB_ZyskiCiepla.Controls.Add(this.L_WewnetrzneZyskiNFOS);
            this.GB_ZyskiCiepla.Location = new System.Drawing.Point(666, 280);
            this.GB_ZyskiCiepla.Name = "GB_ZyskiCiepla";
            this.GB_ZyskiCiepla.Size = new System.Drawing.Size(326, 76);
            this.GB_ZyskiCiepla.TabIndex = 91;
            this.GB_ZyskiCiepla.Text = "Zyski ciepła";
            // 
            // L_WspolczynnikZacienienia
            // 
            this.L_WspolczynnikZacienienia.Location = new System.Drawing.Point(8, 23);
            this.L_WspolczynnikZacienienia.Name = "L_WspolczynnikZacienienia";
            this.L_WspolczynnikZacienienia.Size = new System.Drawing.Size(160, 13);
            this.L_WspolczynnikZacienienia.TabIndex = 92;
            this.L_WspolczynnikZacienienia.Text = "Wsp. zacienienia Z:";
            this.L_WspolczynnikZacienienia.AutoSize = true;
            // 
            // L_MocWewnetrznychZyskow
            // 
            this.L_MocWewnetrznychZyskow.Location = new System.Drawing.Point(8, 48);
            this.L_MocWewnetrznychZyskow.Name = "L_MocWewnetrznychZyskow";
            this.L_MocWewnetrznychZyskow.Size = new System.Drawing.Size(160, 13);
            this.L_MocWewnetrznychZyskow.TabIndex = 95;
            this.L_MocWewnetrznychZyskow.Text = "Moc wewn. zysków qint:";
            this.L_MocWewnetrznychZyskow.AutoSize = true;
            // 
            // L_MocWewnetrznychZyskow_J
            // 
            this.L_MocWewnetrznychZyskow_J.Location = new System.Drawing.Point(226, 48);
            this.L_MocWewnetrznychZyskow_J.Name = "L_MocWewnetrznychZyskow_J";
            this.L_MocWewnetrznychZyskow_J.Size = new System.Drawing.Size(40, 13);
            this.L_MocWewnetrznychZyskow_J.TabIndex = 97;
            this.L_MocWewnetrznychZyskow_J.Text = "[W/m²]";
            this.L_MocWewnetrznychZyskow_J.AutoSize = true;
            // 
            // B_MocWewnetrznychZyskow
            // 
            this.B_MocWewnetrznychZyskow.Location = new System.Drawing.Point(268, 44);
            this.B_MocWewnetrznychZyskow.Name = "B_MocWewnetrznychZyskow";
            this.B_MocWewnetrznychZyskow.Size = new System.Drawing.Size(24, 23);
            this.B_MocWewnetrznychZyskow.TabIndex = 98;
            this.B_MocWewnetrznychZyskow.Text = "?";
            this.B_MocWewnetrznychZyskow.UseVisualStyleBackColor = true;
            // 
            // GB_Geometria
            // 
            this.GB_Geometria.Controls.Add(this.L_PowierzchniaRzutuParteru);
            this.GB_Geometria.Controls.Add(this.TB_PowierzchniaRzutuParteru);
            this.GB_Geometria.Controls.Add(this.L_PowierzchniaRzutuParteru_J);
            this.GB_Geometria.Controls.Add(this.B_PowierzchniaRzutuParteru_KALK);
            this.GB_Geometria.Controls.Add(this.L_ObwodBudynku);
            this.GB_Geometria.Controls.Add(this.TB_ObwodBudynku);
            this.GB_Geometria.Controls.Add(this.L_ObwodBudynku_J);
            this.GB_Geometria.Controls.Add(this.CHB_WartosciObliczenioweGeometrii);
            this.GB_Geometria.Controls.Add(this.GB_WartosciObliczenioweGeometrii);
            this.GB_Geometria.Location = new System.Drawing.Point(666, 358);
            this.GB_Geometria.Name = "GB_Geometria";
            this.GB_Geometria.Size = new System.Drawing.Size(326, 228);
            this.GB_Geometria.TabIndex = 100;
            this.GB_Geometria.Text = "Geometria budynku";
            // 
            // L_PowierzchniaRzutuParteru
            // 
            this.L_PowierzchniaRzutuParteru.Location = new System.Drawing.Point(8, 23);
            this.L_PowierzchniaRzutuParteru.Name = "L_PowierzchniaRzutuParteru";
            this.L_PowierzchniaRzutuParteru.Size = new System.Drawing.Size(160, 13);
            this.L_PowierzchniaRzutuParteru.TabIndex = 101;
            this.L_PowierzchniaRzutuParteru.Text = "Pow. rzutu parteru Ag:";
            this.L_PowierzchniaRzutuParteru.AutoSize = true;
            // 
            // L_PowierzchniaRzutuParteru_J
            // 
            this.L_PowierzchniaRzutuParteru_J.Location = new System.Drawing.Point(236, 23);
            this.L_PowierzchniaRzutuParteru_J.Name = "L_PowierzchniaRzutuParteru_J";
            this.L_PowierzchniaRzutuParteru_J.Size = new System.Drawing.Size(40, 13);
            this.L_PowierzchniaRzutuParteru_J.TabIndex = 103;
            this.L_PowierzchniaRzutuParteru_J.Text = "[m²]";
            this.L_PowierzchniaRzutuParteru_J.AutoSize = true;
            // 
            // B_PowierzchniaRzutuParteru_KALK
            // 
            this.B_PowierzchniaRzutuParteru_KALK.Location = new System.Drawing.Point(278, 19);
            this.B_PowierzchniaRzutuParteru_KALK.Name = "B_PowierzchniaRzutuParteru_KALK";
            this.B_PowierzchniaRzutuParteru_KALK.Size = new System.Drawing.Size(24, 23);
            this.B_PowierzchniaRzutuParteru_KALK.TabIndex = 104;
            this.B_PowierzchniaRzutuParteru_KALK.Text = "K";
            this.B_PowierzchniaRzutuParteru_KALK.UseVisualStyleBackColor = true;
            // 
            // L_ObwodBudynku_J
            // 
            this.L_ObwodBudynku_J.Location = new System.Drawing.Point(236, 48);
            this.L_ObwodBudynku_J.Name = "L_ObwodBudynku_J";
            this.L_ObwodBudynku_J.Size = new System.Drawing.Size(40, 13);
            this.L_ObwodBudynku_J.TabIndex = 107;
            this.L_ObwodBudynku_J.Text = "[m]";
            this.L_ObwodBudynku_J.AutoSize = true;
            // 
            // L_ObwodBudynku
            // 
            this.L_ObwodBudynku.Location = new System.Drawing.Point(8, 48);
            this.L_ObwodBudynku.Name = "L_ObwodBudynku";
            this.L_ObwodBudynku.Size = new System.Drawing.Size(160, 13);
            this.L_ObwodBudynku.TabIndex = 105;
            this.L_ObwodBudynku.Text = "Obwód budynku P:";
            this.L_ObwodBudynku.AutoSize = true;
            // 
            // GB_WartosciObliczenioweGeometrii
            // 
            this.GB_WartosciObliczenioweGeometrii.Controls.Add(this.L_OgrzewanaPowierzchniaUzytkowa);
            this.GB_WartosciObliczenioweGeometrii.Controls.Add(this.TB_OgrzewanaPowierzchniaUzytkowa);
            this.GB_WartosciObliczenioweGeometrii.Controls.Add(this.L_OgrzewanaPowierzchniaUzytkowa_J);
            this.GB_WartosciObliczenioweGeometrii.Controls.Add(this.B_OgrzewanaPowierzchniaUzytkowa_KALK);
            this.GB_WartosciObliczenioweGeometrii.Controls.Add(this.L_PowierzchniaUzytkowa);
            this.GB_WartosciObliczenioweGeometrii.Controls.Add(this.TB_PowierzchniaUzytkowa);
            this.GB_WartosciObliczenioweGeometrii.Controls.Add(this.L_PowierzchniaUzytkowa_J);
            this.GB_WartosciObliczenioweGeometrii.Controls.Add(this.B_PowierzchniaUzytkowa_KALK);
            this.GB_WartosciObliczenioweGeometrii.Controls.Add(this.L_KubaturaBudynku);
            this.GB_WartosciObliczenioweGeometrii.Controls.Add(this.TB_KubaturaBudynku);
            this.GB_WartosciObliczenioweGeometrii.Controls.Add(this.L_KubaturaBudynku_J);
            this.GB_WartosciObliczenioweGeometrii.Controls.Add(this.B_KubaturaBudynku_KALK);
            this.GB_WartosciObliczenioweGeometrii.Location = new System.Drawing.Point(6, 94);
            this.GB_WartosciObliczenioweGeometrii.Name = "GB_WartosciObliczenioweGeometrii";
            this.GB_WartosciObliczenioweGeometrii.Size = new System.Drawing.Size(314, 100);
            this.GB_WartosciObliczenioweGeometrii.TabIndex = 109;
            this.GB_WartosciObliczenioweGeometrii.Text = "Wartości wprowadzane ręcznie";
            // 
            // L_OgrzewanaPowierzchniaUzytkowa
            // 
            this.L_OgrzewanaPowierzchniaUzytkowa.Location = new System.Drawing.Point(8, 23);
            this.L_OgrzewanaPowierzchniaUzytkowa.Name = "L_OgrzewanaPowierzchniaUzytkowa";
            this.L_OgrzewanaPowierzchniaUzytkowa.Size = new System.Drawing.Size(154, 13);
            this.L_OgrzewanaPowierzchniaUzytkowa.TabIndex = 110;
            this.L_OgrzewanaPowierzchniaUzytkowa.Text = "Ogrzewana pow. użytk. Af:";
            this.L_OgrzewanaPowierzchniaUzytkowa.AutoSize = true;
            // 
            // L_KubaturaBudynku_J
            // 
            this.L_KubaturaBudynku_J.Location = new System.Drawing.Point(230, 73);
            this.L_KubaturaBudynku_J.Name = "L_KubaturaBudynku_J";
            this.L_KubaturaBudynku_J.Size = new System.Drawing.Size(40, 13);
            this.L_KubaturaBudynku_J.TabIndex = 120;
            this.L_KubaturaBudynku_J.Text = "[m³]";
            this.L_KubaturaBudynku_J.AutoSize = true;
            // 
            // L_KubaturaBudynku
            // 
            this.L_KubaturaBudynku.Location = new System.Drawing.Point(8, 73);
            this.L_KubaturaBudynku.Name = "L_KubaturaBudynku";
            this.L_KubaturaBudynku.Size = new System.Drawing.Size(154, 13);
            this.L_KubaturaBudynku.TabIndex = 118;
            this.L_KubaturaBudynku.Text = "Kubatura ogrzewana Ve:";
            this.L_KubaturaBudynku.AutoSize = true;
            // 
            // L_OgrzewanaPowierzchniaUzytkowa_J
            // 
            this.L_OgrzewanaPowierzchniaUzytkowa_J.Location = new System.Drawing.Point(230, 23);
            this.L_OgrzewanaPowierzchniaUzytkowa_J.Name = "L_OgrzewanaPowierzchniaUzytkowa_J";
            this.L_OgrzewanaPowierzchniaUzytkowa_J.Size = new System.Drawing.Size(40, 13);
            this.L_OgrzewanaPowierzchniaUzytkowa_J.TabIndex = 112;
            this.L_OgrzewanaPowierzchniaUzytkowa_J.Text = "[m²]";
            this.L_OgrzewanaPowierzchniaUzytkowa_J.AutoSize = true;
            // 
            // B_WspolczynnikZacienienia
            // 
            this.B_WspolczynnikZacienienia.Location = new System.Drawing.Point(226, 19);
            this.B_WspolczynnikZacienienia.Name = "B_WspolczynnikZacienienia";
            this.B_WspolczynnikZacienienia.Size = new System.Drawing.Size(24, 23);
            this.B_WspolczynnikZacienienia.TabIndex = 94;
            this.B_WspolczynnikZacienienia.Text = "?";
            this.B_WspolczynnikZacienienia.UseVisualStyleBackColor = true;
            // 
            // TP_Opisy
            // 
            this.TP_Opisy.Controls.Add(this.L_OslonaBudynku);
            this.TP_Opisy.Controls.Add(this.TB_OslonaBudynku);
            this.TP_Opisy.Controls.Add(this.B_ZapamietajOpis_OslonaBudynku);
            this.TP_Opisy.Controls.Add(this.B_OpisyBD_OslonaBudynku);
            this.TP_Opisy.Controls.Add(this.L_InstalacjaCO);
            this.TP_Opisy.Controls.Add(this.TB_InstalacjaCO);
            this.TP_Opisy.Controls.Add(this.B_ZapamietajOpis_InstalacjaCO);
            this.TP_Opisy.Controls.Add(this.B_OpisyBD_InstalacjaCO);
            this.TP_Opisy.Controls.Add(this.L_InstalacjaWentylacji);
            this.TP_Opisy.Controls.Add(this.TB_InstalacjaWentylacji);
            this.TP_Opisy.Controls.Add(this.B_ZapamietajOpis_InstalacjaWentylacji);
            this.TP_Opisy.Controls.Add(this.B_OpisyBD_InstalacjaWentylacji);
            this.TP_Opisy.Controls.Add(this.L_InstalacjaChlodzenia);
            this.TP_Opisy.Controls.Add(this.TB_InstalacjaChlodzenia);
            this.TP_Opisy.Controls.Add(this.B_ZapamietajOpis_InstalacjaChlodzenia);
            this.TP_Opisy.Controls.Add(this.B_OpisyBD_InstalacjaChlodzenia);
            this.TP_Opisy.Controls.Add(this.L_InstalacjaCWU);
            this.TP_Opisy.Controls.Add(this.TB_InstalacjaCWU);
            this.TP_Opisy.Controls.Add(this.B_ZapamietajOpis_InstalacjaCWU);
            this.TP_Opisy.Controls.Add(this.B_OpisyBD_InstalacjaCWU);
            this.TP_Opisy.Controls.Add(this.L_InstalacjaOswietlenia);
            this.TP_Opisy.Controls.Add(this.TB_InstalacjaOswietlenia);
            this.TP_Opisy.Controls.Add(this.B_ZapamietajOpis_Oswietlenie);
            this.TP_Opisy.Controls.Add(this.B_OpisyBD_Oswietlenie);
            this.TP_Opisy.Location = new System.Drawing.Point(4, 22);
            this.TP_Opisy.Name = "TP_Opisy";
            this.TP_Opisy.Size = new System.Drawing.Size(1000, 614);
            this.TP_Opisy.TabIndex = 6;
            this.TP_Opisy.Text = "Opisy budynku i instalacji";
            this.TP_Opisy.UseVisualStyleBackColor = true;
            this.TP_Opisy.Padding = new System.Windows.Forms.Padding(3);
            // 
            // TP_Zmiany
            // 
            this.TP_Zmiany.Controls.Add(this.L_ZmianyOslona);
            this.TP_Zmiany.Controls.Add(this.TB_ZmianyOslona);
            this.TP_Zmiany.Controls.Add(this.B_ZapamietajZmiane_Oslona);
            this.TP_Zmiany.Controls.Add(this.B_ZmianyBD_Oslona);
            this.TP_Zmiany.Controls.Add(this.L_ZmianyTechnikaInstalacyjna);
            this.TP_Zmiany.Controls.Add(this.TB_ZmianyTechnikaInstalacyjna);
            this.TP_Zmiany.Controls.Add(this.B_ZapamietajZmiane_Technika);
            this.TP_Zmiany.Controls.Add(this.B_ZmianyBD_Technika);
            this.TP_Zmiany.Controls.Add(this.L_ZmianyOswietlenie);
            this.TP_Zmiany.Controls.Add(this.TB_ZmianyOswietlenie);
            this.TP_Zmiany.Controls.Add(this.B_ZapamietajZmiane_Oswietlenie);
            this.TP_Zmiany.Controls.Add(this.B_ZmianyBD_Oswietlenie);
            this.TP_Zmiany.Controls.Add(this.L_ZmianyEksploatacja);
            this.TP_Zmiany.Controls.Add(this.TB_ZmianyEksploatacja);
            this.TP_Zmiany.Controls.Add(this.B_ZapamietajZmiane_Eksploatacja);
            this.TP_Zmiany.Controls.Add(this.B_ZmianyBD_Eksploatacja);
            this.TP_Zmiany.Controls.Add(this.L_ZmianyCWU);
            this.TP_Zmiany.Controls.Add(this.TB_ZmianyCWU);
            this.TP_Zmiany.Controls.Add(this.B_ZapamietajZmiane_CWU);
            this.TP_Zmiany.Controls.Add(this.B_ZmianyBD_CWU);
            this.TP_Zmiany.Controls.Add(this.L_ZmianyInne);
            this.TP_Zmiany.Controls.Add(this.TB_ZmianyInne);
            this.TP_Zmiany.Controls.Add(this.B_ZapamietajZmiane_Inne);
            this.TP_Zmiany.Controls.Add(this.B_ZmianyBD_Inne);
            this.TP_Zmiany.Location = new System.Drawing.Point(4, 22);
            this.TP_Zmiany.Name = "TP_Zmiany";
            this.TP_Zmiany.Size = new System.Drawing.Size(1000, 614);
            this.TP_Zmiany.TabIndex = 7;
            this.TP_Zmiany.Text = "Zalecane zmiany";
            this.TP_Zmiany.UseVisualStyleBackColor = true;
            this.TP_Zmiany.Padding = new System.Windows.Forms.Padding(3);
            // 
            // TP_Lokale
            // 
            this.TP_Lokale.Controls.Add(this.GB_Lokale);
            this.TP_Lokale.Controls.Add(this.GB_Pomieszczenia);
            this.TP_Lokale.Location = new System.Drawing.Point(4, 22);
            this.TP_Lokale.Name = "TP_Lokale";
            this.TP_Lokale.Size = new System.Drawing.Size(1000, 614);
            this.TP_Lokale.TabIndex = 8;
            this.TP_Lokale.Text = "Lokale i pomieszczenia";
            this.TP_Lokale.UseVisualStyleBackColor = true;
            this.TP_Lokale.Padding = new System.Windows.Forms.Padding(3);
            // 
            // L_OslonaBudynku
            // 
            this.L_OslonaBudynku.Location = new System.Drawing.Point(8, 6);
            this.L_OslonaBudynku.Name = "L_OslonaBudynku";
            this.L_OslonaBudynku.Size = new System.Drawing.Size(600, 13);
            this.L_OslonaBudynku.TabIndex = 122;
            this.L_OslonaBudynku.Text = "Opis techniczny podstawowych elementów budynku (osłona):";
            this.L_OslonaBudynku.AutoSize = true;
            // 
            // L_InstalacjaOswietlenia
            // 
            this.L_InstalacjaOswietlenia.Location = new System.Drawing.Point(8, 486);
            this.L_InstalacjaOswietlenia.Name = "L_InstalacjaOswietlenia";
            this.L_InstalacjaOswietlenia.Size = new System.Drawing.Size(600, 13);
            this.L_InstalacjaOswietlenia.TabIndex = 142;
            this.L_InstalacjaOswietlenia.Text = "Instalacja oświetlenia wbudowanego:";
            this.L_InstalacjaOswietlenia.AutoSize = true;
            // 
            // L_InstalacjaCWU
            // 
            this.L_InstalacjaCWU.Location = new System.Drawing.Point(8, 390);
            this.L_InstalacjaCWU.Name = "L_InstalacjaCWU";
            this.L_InstalacjaCWU.Size = new System.Drawing.Size(600, 13);
            this.L_InstalacjaCWU.TabIndex = 138;
            this.L_InstalacjaCWU.Text = "Instalacja ciepłej wody użytkowej:";
            this.L_InstalacjaCWU.AutoSize = true;
            // 
            // L_InstalacjaWentylacji
            // 
            this.L_InstalacjaWentylacji.Location = new System.Drawing.Point(8, 198);
            this.L_InstalacjaWentylacji.Name = "L_InstalacjaWentylacji";
            this.L_InstalacjaWentylacji.Size = new System.Drawing.Size(600, 13);
            this.L_InstalacjaWentylacji.TabIndex = 130;
            this.L_InstalacjaWentylacji.Text = "Instalacja wentylacji:";
            this.L_InstalacjaWentylacji.AutoSize = true;
            // 
            // L_InstalacjaCO
            // 
            this.L_InstalacjaCO.Location = new System.Drawing.Point(8, 102);
            this.L_InstalacjaCO.Name = "L_InstalacjaCO";
            this.L_InstalacjaCO.Size = new System.Drawing.Size(600, 13);
            this.L_InstalacjaCO.TabIndex = 126;
            this.L_InstalacjaCO.Text = "Instalacja ogrzewania:";
            this.L_InstalacjaCO.AutoSize = true;
            // 
            // TB_OslonaBudynku
            // 
            this.TB_OslonaBudynku.Location = new System.Drawing.Point(8, 22);
            this.TB_OslonaBudynku.Name = "TB_OslonaBudynku";
            this.TB_OslonaBudynku.Size = new System.Drawing.Size(820, 70);
            this.TB_OslonaBudynku.TabIndex = 123;
            this.TB_OslonaBudynku.Multiline = true;
            this.TB_OslonaBudynku.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // TB_InstalacjaOswietlenia
            // 
            this.TB_InstalacjaOswietlenia.Location = new System.Drawing.Point(8, 502);
            this.TB_InstalacjaOswietlenia.Name = "TB_InstalacjaOswietlenia";
            this.TB_InstalacjaOswietlenia.Size = new System.Drawing.Size(820, 70);
            this.TB_InstalacjaOswietlenia.TabIndex = 143;
            this.TB_InstalacjaOswietlenia.Multiline = true;
            this.TB_InstalacjaOswietlenia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // TB_InstalacjaCWU
            // 
            this.TB_InstalacjaCWU.Location = new System.Drawing.Point(8, 406);
            this.TB_InstalacjaCWU.Name = "TB_InstalacjaCWU";
            this.TB_InstalacjaCWU.Size = new System.Drawing.Size(820, 70);
            this.TB_InstalacjaCWU.TabIndex = 139;
            this.TB_InstalacjaCWU.Multiline = true;
            this.TB_InstalacjaCWU.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // TB_InstalacjaWentylacji
            // 
            this.TB_InstalacjaWentylacji.Location = new System.Drawing.Point(8, 214);
            this.TB_InstalacjaWentylacji.Name = "TB_InstalacjaWentylacji";
            this.TB_InstalacjaWentylacji.Size = new System.Drawing.Size(820, 70);
            this.TB_InstalacjaWentylacji.TabIndex = 131;
            this.TB_InstalacjaWentylacji.Multiline = true;
            this.TB_InstalacjaWentylacji.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // TB_InstalacjaCO
            // 
            this.TB_InstalacjaCO.Location = new System.Drawing.Point(8, 118);
            this.TB_InstalacjaCO.Name = "TB_InstalacjaCO";
            this.TB_InstalacjaCO.Size = new System.Drawing.Size(820, 70);
            this.TB_InstalacjaCO.TabIndex = 127;
            this.TB_InstalacjaCO.Multiline = true;
            this.TB_InstalacjaCO.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // TB_ZmianyInne
            // 
            this.TB_ZmianyInne.Location = new System.Drawing.Point(8, 502);
            this.TB_ZmianyInne.Name = "TB_ZmianyInne";
            this.TB_ZmianyInne.Size = new System.Drawing.Size(820, 70);
            this.TB_ZmianyInne.TabIndex = 167;
            this.TB_ZmianyInne.Multiline = true;
            this.TB_ZmianyInne.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // L_ZmianyInne
            // 
            this.L_ZmianyInne.Location = new System.Drawing.Point(8, 486);
            this.L_ZmianyInne.Name = "L_ZmianyInne";
            this.L_ZmianyInne.Size = new System.Drawing.Size(600, 13);
            this.L_ZmianyInne.TabIndex = 166;
            this.L_ZmianyInne.Text = "Zalecane zmiany - inne:";
            this.L_ZmianyInne.AutoSize = true;
            // 
            // TB_ZmianyCWU
            // 
            this.TB_ZmianyCWU.Location = new System.Drawing.Point(8, 406);
            this.TB_ZmianyCWU.Name = "TB_ZmianyCWU";
            this.TB_ZmianyCWU.Size = new System.Drawing.Size(820, 70);
            this.TB_ZmianyCWU.TabIndex = 163;
            this.TB_ZmianyCWU.Multiline = true;
            this.TB_ZmianyCWU.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // L_ZmianyCWU
            // 
            this.L_ZmianyCWU.Location = new System.Drawing.Point(8, 390);
            this.L_ZmianyCWU.Name = "L_ZmianyCWU";
            this.L_ZmianyCWU.Size = new System.Drawing.Size(600, 13);
            this.L_ZmianyCWU.TabIndex = 162;
            this.L_ZmianyCWU.Text = "Zalecane zmiany - korzystanie z ciepłej wody użytkowej:";
            this.L_ZmianyCWU.AutoSize = true;
            // 
            // TB_ZmianyEksploatacja
            // 
            this.TB_ZmianyEksploatacja.Location = new System.Drawing.Point(8, 310);
            this.TB_ZmianyEksploatacja.Name = "TB_ZmianyEksploatacja";
            this.TB_ZmianyEksploatacja.Size = new System.Drawing.Size(820, 70);
            this.TB_ZmianyEksploatacja.TabIndex = 159;
            this.TB_ZmianyEksploatacja.Multiline = true;
            this.TB_ZmianyEksploatacja.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // L_ZmianyEksploatacja
            // 
            this.L_ZmianyEksploatacja.Location = new System.Drawing.Point(8, 294);
            this.L_ZmianyEksploatacja.Name = "L_ZmianyEksploatacja";
            this.L_ZmianyEksploatacja.Size = new System.Drawing.Size(600, 13);
            this.L_ZmianyEksploatacja.TabIndex = 158;
            this.L_ZmianyEksploatacja.Text = "Zalecane zmiany - eksploatacja budynku:";
            this.L_ZmianyEksploatacja.AutoSize = true;
            // 
            // TB_ZmianyOswietlenie
            // 
            this.TB_ZmianyOswietlenie.Location = new System.Drawing.Point(8, 214);
            this.TB_ZmianyOswietlenie.Name = "TB_ZmianyOswietlenie";
            this.TB_ZmianyOswietlenie.Size = new System.Drawing.Size(820, 70);
            this.TB_ZmianyOswietlenie.TabIndex = 155;
            this.TB_ZmianyOswietlenie.Multiline = true;
            this.TB_ZmianyOswietlenie.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // L_ZmianyOswietlenie
            // 
            this.L_ZmianyOswietlenie.Location = new System.Drawing.Point(8, 198);
            this.L_ZmianyOswietlenie.Name = "L_ZmianyOswietlenie";
            this.L_ZmianyOswietlenie.Size = new System.Drawing.Size(600, 13);
            this.L_ZmianyOswietlenie.TabIndex = 154;
            this.L_ZmianyOswietlenie.Text = "Zalecane zmiany - oświetlenie wbudowane:";
            this.L_ZmianyOswietlenie.AutoSize = true;
            // 
            // TB_ZmianyTechnikaInstalacyjna
            // 
            this.TB_ZmianyTechnikaInstalacyjna.Location = new System.Drawing.Point(8, 118);
            this.TB_ZmianyTechnikaInstalacyjna.Name = "TB_ZmianyTechnikaInstalacyjna";
            this.TB_ZmianyTechnikaInstalacyjna.Size = new System.Drawing.Size(820, 70);
            this.TB_ZmianyTechnikaInstalacyjna.TabIndex = 151;
            this.TB_ZmianyTechnikaInstalacyjna.Multiline = true;
            this.TB_ZmianyTechnikaInstalacyjna.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // L_ZmianyTechnikaInstalacyjna
            // 
            this.L_ZmianyTechnikaInstalacyjna.Location = new System.Drawing.Point(8, 102);
            this.L_ZmianyTechnikaInstalacyjna.Name = "L_ZmianyTechnikaInstalacyjna";
            this.L_ZmianyTechnikaInstalacyjna.Size = new System.Drawing.Size(600, 13);
            this.L_ZmianyTechnikaInstalacyjna.TabIndex = 150;
            this.L_ZmianyTechnikaInstalacyjna.Text = "Zalecane zmiany - technika instalacyjna i źródła energii:";
            this.L_ZmianyTechnikaInstalacyjna.AutoSize = true;
            // 
            // TB_ZmianyOslona
            // 
            this.TB_ZmianyOslona.Location = new System.Drawing.Point(8, 22);
            this.TB_ZmianyOslona.Name = "TB_ZmianyOslona";
            this.TB_ZmianyOslona.Size = new System.Drawing.Size(820, 70);
            this.TB_ZmianyOslona.TabIndex = 147;
            this.TB_ZmianyOslona.Multiline = true;
            this.TB_ZmianyOslona.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // L_ZmianyOslona
            // 
            this.L_ZmianyOslona.Location = new System.Drawing.Point(8, 6);
            this.L_ZmianyOslona.Name = "L_ZmianyOslona";
            this.L_ZmianyOslona.Size = new System.Drawing.Size(600, 13);
            this.L_ZmianyOslona.TabIndex = 146;
            this.L_ZmianyOslona.Text = "Zalecane zmiany - osłona budynku:";
            this.L_ZmianyOslona.AutoSize = true;
            // 
            // GB_Lokale
            // 
            this.GB_Lokale.Controls.Add(this.LV_Lokale);
            this.GB_Lokale.Controls.Add(this.P_PrzyciskiLokal_GD);
            this.GB_Lokale.Controls.Add(this.P_PrzyciskiLokale);
            this.GB_Lokale.Controls.Add(this.P_PrzyciskiLokaleCertyfikaty);
            this.GB_Lokale.Location = new System.Drawing.Point(6, 4);
            this.GB_Lokale.Name = "GB_Lokale";
            this.GB_Lokale.Size = new System.Drawing.Size(984, 296);
            this.GB_Lokale.TabIndex = 170;
            this.GB_Lokale.Text = "Lokale";
            // 
            // MI_Raport
            // 
            this.MI_Raport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_ObliczeniaBudynku,
            this.toolStripSeparator3,
            this.MI_WynikiObliczenBudynku,
            this.MI_CertyfikatBudynku,
            this.MI_CharakterystykaEnergetyczna,
            this.MI_KonstrukcjaPrzegrod,
            this.MI_MostkiCieplne,
            this.toolStripSeparator10,
            this.MI_EksportujWykres});
            this.MI_Raport.Name = "MI_Raport";
            this.MI_Raport.Text = "&Raporty";
            // 
            // MI_CertyfikatBudynku
            // 
            this.MI_CertyfikatBudynku.Name = "MI_CertyfikatBudynku";
            this.MI_CertyfikatBudynku.Text = "Świadectwo charakterystyki energetycznej budynku";
            // 
            // TSB_CertyfikatBudynku
            // 
            this.TSB_CertyfikatBudynku.Name = "TSB_CertyfikatBudynku";
            this.TSB_CertyfikatBudynku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSB_CertyfikatBudynku.Text = "Świadectwo";
            this.TSB_CertyfikatBudynku.ToolTipText = "Świadectwo";
            // 
            // TSB_WynikiObliczenBudynku
            // 
            this.TSB_WynikiObliczenBudynku.Name = "TSB_WynikiObliczenBudynku";
            this.TSB_WynikiObliczenBudynku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSB_WynikiObliczenBudynku.Text = "Wyniki";
            this.TSB_WynikiObliczenBudynku.ToolTipText = "Wyniki";
            // 
            // LV_Lokale
            // 
            this.LV_Lokale.Location = new System.Drawing.Point(8, 20);
            this.LV_Lokale.Name = "LV_Lokale";
            this.LV_Lokale.Size = new System.Drawing.Size(716, 268);
            this.LV_Lokale.TabIndex = 171;
            this.LV_Lokale.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_NazwaLokalu,
            this.CH_TypLokalu,
            this.CH_PowierzchniaLokalu,
            this.CH_KubaturaLokalu,
            this.CH_TempWewnetrznaLokalu});
            this.LV_Lokale.FullRowSelect = true;
            this.LV_Lokale.GridLines = true;
            this.LV_Lokale.HideSelection = false;
            this.LV_Lokale.MultiSelect = false;
            this.LV_Lokale.UseCompatibleStateImageBehavior = false;
            this.LV_Lokale.View = System.Windows.Forms.View.Details;
            this.LV_Lokale.SelectedIndexChanged += new System.EventHandler(this.LV_Lokale_SelectedIndexChanged);
            // 
            // CH_NazwaLokalu
            // 
            this.CH_NazwaLokalu.Text = "Nazwa lokalu";
            this.CH_NazwaLokalu.Width = 215;
            // 
            // CH_TypLokalu
            // 
            this.CH_TypLokalu.Text = "Typ lokalu";
            this.CH_TypLokalu.Width = 170;
            // 
            // CH_PowierzchniaLokalu
            // 
            this.CH_PowierzchniaLokalu.Text = "Powierzchnia [m²]";
            this.CH_PowierzchniaLokalu.Width = 115;
            // 
            // CH_KubaturaLokalu
            // 
            this.CH_KubaturaLokalu.Text = "Kubatura [m³]";
            this.CH_KubaturaLokalu.Width = 100;
            // 
            // CH_TempWewnetrznaLokalu
            // 
            this.CH_TempWewnetrznaLokalu.Text = "Temp. wewn. [°C]";
            this.CH_TempWewnetrznaLokalu.Width = 110;
            // 
            // P_PrzyciskiLokal_GD
            // 
            this.P_PrzyciskiLokal_GD.Controls.Add(this.B_Lokal_W_Gore);
            this.P_PrzyciskiLokal_GD.Controls.Add(this.B_Lokal_W_Dol);
            this.P_PrzyciskiLokal_GD.Location = new System.Drawing.Point(728, 20);
            this.P_PrzyciskiLokal_GD.Name = "P_PrzyciskiLokal_GD";
            this.P_PrzyciskiLokal_GD.Size = new System.Drawing.Size(30, 60);
            this.P_PrzyciskiLokal_GD.TabIndex = 172;
            // 
            // B_Lokal_W_Dol
            // 
            this.B_Lokal_W_Dol.Location = new System.Drawing.Point(0, 28);
            this.B_Lokal_W_Dol.Name = "B_Lokal_W_Dol";
            this.B_Lokal_W_Dol.Size = new System.Drawing.Size(30, 26);
            this.B_Lokal_W_Dol.TabIndex = 174;
            this.B_Lokal_W_Dol.Text = "▼";
            this.B_Lokal_W_Dol.UseVisualStyleBackColor = true;
            // 
            // B_Lokal_W_Gore
            // 
            this.B_Lokal_W_Gore.Location = new System.Drawing.Point(0, 0);
            this.B_Lokal_W_Gore.Name = "B_Lokal_W_Gore";
            this.B_Lokal_W_Gore.Size = new System.Drawing.Size(30, 26);
            this.B_Lokal_W_Gore.TabIndex = 173;
            this.B_Lokal_W_Gore.Text = "▲";
            this.B_Lokal_W_Gore.UseVisualStyleBackColor = true;
            // 
            // P_PrzyciskiLokale
            // 
            this.P_PrzyciskiLokale.Controls.Add(this.B_DodajLokal);
            this.P_PrzyciskiLokale.Controls.Add(this.B_KopiujZaznaczonyLokal);
            this.P_PrzyciskiLokale.Controls.Add(this.B_UsunLokal);
            this.P_PrzyciskiLokale.Location = new System.Drawing.Point(762, 20);
            this.P_PrzyciskiLokale.Name = "P_PrzyciskiLokale";
            this.P_PrzyciskiLokale.Size = new System.Drawing.Size(214, 84);
            this.P_PrzyciskiLokale.TabIndex = 175;
            // 
            // B_KopiujZaznaczonyLokal
            // 
            this.B_KopiujZaznaczonyLokal.Location = new System.Drawing.Point(0, 28);
            this.B_KopiujZaznaczonyLokal.Name = "B_KopiujZaznaczonyLokal";
            this.B_KopiujZaznaczonyLokal.Size = new System.Drawing.Size(214, 26);
            this.B_KopiujZaznaczonyLokal.TabIndex = 177;
            this.B_KopiujZaznaczonyLokal.Text = "Kopiuj zaznaczony lokal";
            this.B_KopiujZaznaczonyLokal.UseVisualStyleBackColor = true;
            // 
            // B_DodajLokal
            // 
            this.B_DodajLokal.Location = new System.Drawing.Point(0, 0);
            this.B_DodajLokal.Name = "B_DodajLokal";
            this.B_DodajLokal.Size = new System.Drawing.Size(214, 26);
            this.B_DodajLokal.TabIndex = 176;
            this.B_DodajLokal.Text = "Dodaj lokal...";
            this.B_DodajLokal.UseVisualStyleBackColor = true;
            // 
            // B_UsunLokal
            // 
            this.B_UsunLokal.Location = new System.Drawing.Point(0, 56);
            this.B_UsunLokal.Name = "B_UsunLokal";
            this.B_UsunLokal.Size = new System.Drawing.Size(214, 26);
            this.B_UsunLokal.TabIndex = 178;
            this.B_UsunLokal.Text = "Usuń lokal";
            this.B_UsunLokal.UseVisualStyleBackColor = true;
            // 
            // P_PrzyciskiLokaleCertyfikaty
            // 
            this.P_PrzyciskiLokaleCertyfikaty.Controls.Add(this.B_ObliczeniaLokalu);
            this.P_PrzyciskiLokaleCertyfikaty.Controls.Add(this.B_WynikiObliczenLokalu);
            this.P_PrzyciskiLokaleCertyfikaty.Controls.Add(this.B_CertyfikatLokalu);
            this.P_PrzyciskiLokaleCertyfikaty.Controls.Add(this.B_WydrukStudentLokalu);
            this.P_PrzyciskiLokaleCertyfikaty.Controls.Add(this.B_KonstrukcjaPrzegrodLokalu);
            this.P_PrzyciskiLokaleCertyfikaty.Controls.Add(this.B_MostkiCieplneLokalu);
            this.P_PrzyciskiLokaleCertyfikaty.Location = new System.Drawing.Point(762, 110);
            this.P_PrzyciskiLokaleCertyfikaty.Name = "P_PrzyciskiLokaleCertyfikaty";
            this.P_PrzyciskiLokaleCertyfikaty.Size = new System.Drawing.Size(214, 168);
            this.P_PrzyciskiLokaleCertyfikaty.TabIndex = 179;
            // 
            // B_WynikiObliczenLokalu
            // 
            this.B_WynikiObliczenLokalu.Location = new System.Drawing.Point(0, 28);
            this.B_WynikiObliczenLokalu.Name = "B_WynikiObliczenLokalu";
            this.B_WynikiObliczenLokalu.Size = new System.Drawing.Size(214, 26);
            this.B_WynikiObliczenLokalu.TabIndex = 181;
            this.B_WynikiObliczenLokalu.Text = "Wyniki obliczeń lokalu";
            this.B_WynikiObliczenLokalu.UseVisualStyleBackColor = true;
            // 
            // B_CertyfikatLokalu
            // 
            this.B_CertyfikatLokalu.Location = new System.Drawing.Point(0, 56);
            this.B_CertyfikatLokalu.Name = "B_CertyfikatLokalu";
            this.B_CertyfikatLokalu.Size = new System.Drawing.Size(214, 26);
            this.B_CertyfikatLokalu.TabIndex = 182;
            this.B_CertyfikatLokalu.Text = "Świadectwo lokalu";
            this.B_CertyfikatLokalu.UseVisualStyleBackColor = true;
            // 
            // GB_Pomieszczenia
            // 
            this.GB_Pomieszczenia.Controls.Add(this.LV_Pomieszczenia);
            this.GB_Pomieszczenia.Controls.Add(this.P_PrzyciskiPomieszczenie_GD);
            this.GB_Pomieszczenia.Controls.Add(this.B_PrzyciskiPomieszczenia);
            this.GB_Pomieszczenia.Location = new System.Drawing.Point(6, 302);
            this.GB_Pomieszczenia.Name = "GB_Pomieszczenia";
            this.GB_Pomieszczenia.Size = new System.Drawing.Size(984, 284);
            this.GB_Pomieszczenia.TabIndex = 186;
            this.GB_Pomieszczenia.Text = "Pomieszczenia zaznaczonego lokalu";
            // 
            // B_PrzyciskiPomieszczenia
            // 
            this.B_PrzyciskiPomieszczenia.Controls.Add(this.B_DodajPomieszczenie);
            this.B_PrzyciskiPomieszczenia.Controls.Add(this.B_KopiujZaznaczonePomieszczenie);
            this.B_PrzyciskiPomieszczenia.Controls.Add(this.B_KopiujPomieszczenie);
            this.B_PrzyciskiPomieszczenia.Controls.Add(this.B_UsunPomieszczenie);
            this.B_PrzyciskiPomieszczenia.Location = new System.Drawing.Point(762, 20);
            this.B_PrzyciskiPomieszczenia.Name = "B_PrzyciskiPomieszczenia";
            this.B_PrzyciskiPomieszczenia.Size = new System.Drawing.Size(214, 112);
            this.B_PrzyciskiPomieszczenia.TabIndex = 191;
            // 
            // B_UsunPomieszczenie
            // 
            this.B_UsunPomieszczenie.Location = new System.Drawing.Point(0, 84);
            this.B_UsunPomieszczenie.Name = "B_UsunPomieszczenie";
            this.B_UsunPomieszczenie.Size = new System.Drawing.Size(214, 26);
            this.B_UsunPomieszczenie.TabIndex = 195;
            this.B_UsunPomieszczenie.Text = "Usuń pomieszczenie";
            this.B_UsunPomieszczenie.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczonePomieszczenie
            // 
            this.B_KopiujZaznaczonePomieszczenie.Location = new System.Drawing.Point(0, 28);
            this.B_KopiujZaznaczonePomieszczenie.Name = "B_KopiujZaznaczonePomieszczenie";
            this.B_KopiujZaznaczonePomieszczenie.Size = new System.Drawing.Size(214, 26);
            this.B_KopiujZaznaczonePomieszczenie.TabIndex = 193;
            this.B_KopiujZaznaczonePomieszczenie.Text = "Kopiuj zaznaczone pomieszczenie";
            this.B_KopiujZaznaczonePomieszczenie.UseVisualStyleBackColor = true;
            // 
            // B_DodajPomieszczenie
            // 
            this.B_DodajPomieszczenie.Location = new System.Drawing.Point(0, 0);
            this.B_DodajPomieszczenie.Name = "B_DodajPomieszczenie";
            this.B_DodajPomieszczenie.Size = new System.Drawing.Size(214, 26);
            this.B_DodajPomieszczenie.TabIndex = 192;
            this.B_DodajPomieszczenie.Text = "Dodaj pomieszczenie...";
            this.B_DodajPomieszczenie.UseVisualStyleBackColor = true;
            // 
            // P_PrzyciskiPomieszczenie_GD
            // 
            this.P_PrzyciskiPomieszczenie_GD.Controls.Add(this.B_Pomieszczenie_W_Gore);
            this.P_PrzyciskiPomieszczenie_GD.Controls.Add(this.B_Pomieszczenie_W_Dol);
            this.P_PrzyciskiPomieszczenie_GD.Location = new System.Drawing.Point(728, 20);
            this.P_PrzyciskiPomieszczenie_GD.Name = "P_PrzyciskiPomieszczenie_GD";
            this.P_PrzyciskiPomieszczenie_GD.Size = new System.Drawing.Size(30, 60);
            this.P_PrzyciskiPomieszczenie_GD.TabIndex = 188;
            // 
            // B_Pomieszczenie_W_Dol
            // 
            this.B_Pomieszczenie_W_Dol.Location = new System.Drawing.Point(0, 28);
            this.B_Pomieszczenie_W_Dol.Name = "B_Pomieszczenie_W_Dol";
            this.B_Pomieszczenie_W_Dol.Size = new System.Drawing.Size(30, 26);
            this.B_Pomieszczenie_W_Dol.TabIndex = 190;
            this.B_Pomieszczenie_W_Dol.Text = "▼";
            this.B_Pomieszczenie_W_Dol.UseVisualStyleBackColor = true;
            // 
            // B_Pomieszczenie_W_Gore
            // 
            this.B_Pomieszczenie_W_Gore.Location = new System.Drawing.Point(0, 0);
            this.B_Pomieszczenie_W_Gore.Name = "B_Pomieszczenie_W_Gore";
            this.B_Pomieszczenie_W_Gore.Size = new System.Drawing.Size(30, 26);
            this.B_Pomieszczenie_W_Gore.TabIndex = 189;
            this.B_Pomieszczenie_W_Gore.Text = "▲";
            this.B_Pomieszczenie_W_Gore.UseVisualStyleBackColor = true;
            // 
            // LV_Pomieszczenia
            // 
            this.LV_Pomieszczenia.Location = new System.Drawing.Point(8, 20);
            this.LV_Pomieszczenia.Name = "LV_Pomieszczenia";
            this.LV_Pomieszczenia.Size = new System.Drawing.Size(716, 256);
            this.LV_Pomieszczenia.TabIndex = 187;
            this.LV_Pomieszczenia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.LV_Pomieszczenia.FullRowSelect = true;
            this.LV_Pomieszczenia.GridLines = true;
            this.LV_Pomieszczenia.HideSelection = false;
            this.LV_Pomieszczenia.MultiSelect = true;
            this.LV_Pomieszczenia.UseCompatibleStateImageBehavior = false;
            this.LV_Pomieszczenia.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Nazwa pomieszczenia";
            this.columnHeader1.Width = 215;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Przeznaczenie";
            this.columnHeader2.Width = 170;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Powierzchnia [m²]";
            this.columnHeader3.Width = 115;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Kubatura [m³]";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Temp. wewn. [°C]";
            this.columnHeader5.Width = 110;
            // 
            // TB_Miejscowosc
            // 
            this.TB_Miejscowosc.Location = new System.Drawing.Point(122, 95);
            this.TB_Miejscowosc.Name = "TB_Miejscowosc";
            this.TB_Miejscowosc.Size = new System.Drawing.Size(180, 21);
            this.TB_Miejscowosc.TabIndex = 25;
            // 
            // CB_StrefaKlimatyczna
            // 
            this.CB_StrefaKlimatyczna.Location = new System.Drawing.Point(172, 20);
            this.CB_StrefaKlimatyczna.Name = "CB_StrefaKlimatyczna";
            this.CB_StrefaKlimatyczna.Size = new System.Drawing.Size(60, 21);
            this.CB_StrefaKlimatyczna.TabIndex = 65;
            this.CB_StrefaKlimatyczna.Items.AddRange(new object[] {
            "I",
            "II",
            "III",
            "IV",
            "V"});
            this.CB_StrefaKlimatyczna.FormattingEnabled = true;
            // 
            // CB_StacjaMeteorologiczna
            // 
            this.CB_StacjaMeteorologiczna.Location = new System.Drawing.Point(172, 45);
            this.CB_StacjaMeteorologiczna.Name = "CB_StacjaMeteorologiczna";
            this.CB_StacjaMeteorologiczna.Size = new System.Drawing.Size(140, 21);
            this.CB_StacjaMeteorologiczna.TabIndex = 68;
            this.CB_StacjaMeteorologiczna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_StacjaMeteorologiczna.FormattingEnabled = true;
            // 
            // CB_Przeznaczenie
            // 
            this.CB_Przeznaczenie.Location = new System.Drawing.Point(182, 70);
            this.CB_Przeznaczenie.Name = "CB_Przeznaczenie";
            this.CB_Przeznaczenie.Size = new System.Drawing.Size(140, 21);
            this.CB_Przeznaczenie.TabIndex = 40;
            this.CB_Przeznaczenie.Items.AddRange(new object[] {
            "biurowy",
            "gastronomii",
            "mieszkalny jednorodzinny",
            "mieszkalno-usługowy jednorodzinny",
            "mieszkalny wielorodzinny",
            "mieszkalno-usługowy wielorodzinny",
            "opieki zdrowotnej",
            "użyteczności publicznej",
            "oświatowy, szkolnictwa wyższego, nauki",
            "oświatowy, szkolnictwa wyższego, nauki - szkolno-oświatowy",
            "oświatowy, szkolnictwa wyższego, nauki - przedszkolny",
            "sportu",
            "handlu i usług",
            "handlu i usług - dom kultury",
            "handlu i usług - kino",
            "handlu i usług - sklep",
            "zbiorowego zamieszkania",
            "zbiorowego zamieszkania - dom pomocy społecznej",
            "zbiorowego zamieszkania - hotel",
            "gospodarczy",
            "magazynowy",
            "produkcyjny",
            "NIEOGRZEWANY"});
            this.CB_Przeznaczenie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Przeznaczenie.FormattingEnabled = true;
            this.CB_Przeznaczenie.DropDownWidth = 380;
            // 
            // TB_Wlasciciel
            // 
            this.TB_Wlasciciel.Location = new System.Drawing.Point(182, 45);
            this.TB_Wlasciciel.Name = "TB_Wlasciciel";
            this.TB_Wlasciciel.Size = new System.Drawing.Size(140, 21);
            this.TB_Wlasciciel.TabIndex = 38;
            // 
            // TB_NazwaBudynku
            // 
            this.TB_NazwaBudynku.Location = new System.Drawing.Point(182, 20);
            this.TB_NazwaBudynku.Name = "TB_NazwaBudynku";
            this.TB_NazwaBudynku.Size = new System.Drawing.Size(140, 21);
            this.TB_NazwaBudynku.TabIndex = 36;
            // 
            // CB_Rodzaj
            // 
            this.CB_Rodzaj.Location = new System.Drawing.Point(182, 95);
            this.CB_Rodzaj.Name = "CB_Rodzaj";
            this.CB_Rodzaj.Size = new System.Drawing.Size(140, 21);
            this.CB_Rodzaj.TabIndex = 42;
            this.CB_Rodzaj.Items.AddRange(new object[] {
            "wolnostojący",
            "bliźniak",
            "szeregowy",
            "w zabudowie zwartej"});
            this.CB_Rodzaj.FormattingEnabled = true;
            // 
            // CB_Konstrukcja
            // 
            this.CB_Konstrukcja.Location = new System.Drawing.Point(182, 120);
            this.CB_Konstrukcja.Name = "CB_Konstrukcja";
            this.CB_Konstrukcja.Size = new System.Drawing.Size(140, 21);
            this.CB_Konstrukcja.TabIndex = 44;
            this.CB_Konstrukcja.Items.AddRange(new object[] {
            "tradycyjna murowana",
            "wielka płyta",
            "szkieletowa drewniana",
            "szkieletowa stalowa",
            "monolityczna żelbetowa"});
            this.CB_Konstrukcja.FormattingEnabled = true;
            // 
            // NUD_LiczbaKondygnacji
            // 
            this.NUD_LiczbaKondygnacji.Location = new System.Drawing.Point(182, 245);
            this.NUD_LiczbaKondygnacji.Name = "NUD_LiczbaKondygnacji";
            this.NUD_LiczbaKondygnacji.Size = new System.Drawing.Size(60, 21);
            this.NUD_LiczbaKondygnacji.TabIndex = 54;
            this.NUD_LiczbaKondygnacji.Maximum = new decimal(new int[] {100, 0, 0, 0});
            // 
            // TB_RokZakonczeniaBudowy
            // 
            this.TB_RokZakonczeniaBudowy.Location = new System.Drawing.Point(182, 270);
            this.TB_RokZakonczeniaBudowy.Name = "TB_RokZakonczeniaBudowy";
            this.TB_RokZakonczeniaBudowy.Size = new System.Drawing.Size(60, 21);
            this.TB_RokZakonczeniaBudowy.TabIndex = 56;
            // 
            // TB_RokModernizacjiInstalacji
            // 
            this.TB_RokModernizacjiInstalacji.Location = new System.Drawing.Point(182, 345);
            this.TB_RokModernizacjiInstalacji.Name = "TB_RokModernizacjiInstalacji";
            this.TB_RokModernizacjiInstalacji.Size = new System.Drawing.Size(60, 21);
            this.TB_RokModernizacjiInstalacji.TabIndex = 62;
            // 
            // TB_RokBudowyInstalacji
            // 
            this.TB_RokBudowyInstalacji.Location = new System.Drawing.Point(182, 320);
            this.TB_RokBudowyInstalacji.Name = "TB_RokBudowyInstalacji";
            this.TB_RokBudowyInstalacji.Size = new System.Drawing.Size(60, 21);
            this.TB_RokBudowyInstalacji.TabIndex = 60;
            // 
            // TB_RokOddaniaDoUzytkowania
            // 
            this.TB_RokOddaniaDoUzytkowania.Location = new System.Drawing.Point(182, 295);
            this.TB_RokOddaniaDoUzytkowania.Name = "TB_RokOddaniaDoUzytkowania";
            this.TB_RokOddaniaDoUzytkowania.Size = new System.Drawing.Size(60, 21);
            this.TB_RokOddaniaDoUzytkowania.TabIndex = 58;
            // 
            // TB_KrotnoscWymianyPowietrza
            // 
            this.TB_KrotnoscWymianyPowietrza.Location = new System.Drawing.Point(172, 20);
            this.TB_KrotnoscWymianyPowietrza.Name = "TB_KrotnoscWymianyPowietrza";
            this.TB_KrotnoscWymianyPowietrza.Size = new System.Drawing.Size(50, 21);
            this.TB_KrotnoscWymianyPowietrza.TabIndex = 81;
            // 
            // NUD_WspolczynnikZacienienia
            // 
            this.NUD_WspolczynnikZacienienia.Location = new System.Drawing.Point(172, 20);
            this.NUD_WspolczynnikZacienienia.Name = "NUD_WspolczynnikZacienienia";
            this.NUD_WspolczynnikZacienienia.Size = new System.Drawing.Size(50, 21);
            this.NUD_WspolczynnikZacienienia.TabIndex = 93;
            this.NUD_WspolczynnikZacienienia.DecimalPlaces = 2;
            this.NUD_WspolczynnikZacienienia.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.NUD_WspolczynnikZacienienia.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_WspolczynnikZacienienia.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // TB_MocWewnetrznychZyskow
            // 
            this.TB_MocWewnetrznychZyskow.Location = new System.Drawing.Point(172, 45);
            this.TB_MocWewnetrznychZyskow.Name = "TB_MocWewnetrznychZyskow";
            this.TB_MocWewnetrznychZyskow.Size = new System.Drawing.Size(50, 21);
            this.TB_MocWewnetrznychZyskow.TabIndex = 96;
            // 
            // TB_PowierzchniaRzutuParteru
            // 
            this.TB_PowierzchniaRzutuParteru.Location = new System.Drawing.Point(172, 20);
            this.TB_PowierzchniaRzutuParteru.Name = "TB_PowierzchniaRzutuParteru";
            this.TB_PowierzchniaRzutuParteru.Size = new System.Drawing.Size(60, 21);
            this.TB_PowierzchniaRzutuParteru.TabIndex = 102;
            // 
            // TB_ObwodBudynku
            // 
            this.TB_ObwodBudynku.Location = new System.Drawing.Point(172, 45);
            this.TB_ObwodBudynku.Name = "TB_ObwodBudynku";
            this.TB_ObwodBudynku.Size = new System.Drawing.Size(60, 21);
            this.TB_ObwodBudynku.TabIndex = 106;
            // 
            // CHB_WartosciObliczenioweGeometrii
            // 
            this.CHB_WartosciObliczenioweGeometrii.Location = new System.Drawing.Point(8, 72);
            this.CHB_WartosciObliczenioweGeometrii.Name = "CHB_WartosciObliczenioweGeometrii";
            this.CHB_WartosciObliczenioweGeometrii.Size = new System.Drawing.Size(310, 18);
            this.CHB_WartosciObliczenioweGeometrii.TabIndex = 108;
            this.CHB_WartosciObliczenioweGeometrii.Text = "Przyjmij wartości obliczone z lokali i pomieszczeń";
            this.CHB_WartosciObliczenioweGeometrii.UseVisualStyleBackColor = true;
            // 
            // TB_KubaturaBudynku
            // 
            this.TB_KubaturaBudynku.Location = new System.Drawing.Point(166, 70);
            this.TB_KubaturaBudynku.Name = "TB_KubaturaBudynku";
            this.TB_KubaturaBudynku.Size = new System.Drawing.Size(60, 21);
            this.TB_KubaturaBudynku.TabIndex = 119;
            // 
            // TB_OgrzewanaPowierzchniaUzytkowa
            // 
            this.TB_OgrzewanaPowierzchniaUzytkowa.Location = new System.Drawing.Point(166, 20);
            this.TB_OgrzewanaPowierzchniaUzytkowa.Name = "TB_OgrzewanaPowierzchniaUzytkowa";
            this.TB_OgrzewanaPowierzchniaUzytkowa.Size = new System.Drawing.Size(60, 21);
            this.TB_OgrzewanaPowierzchniaUzytkowa.TabIndex = 111;
            // 
            // OFD_ZdjecieBudynku
            // 
            this.OFD_ZdjecieBudynku.Filter = "Obrazy (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            this.OFD_ZdjecieBudynku.Title = "Wczytaj zdjęcie budynku";
            // 
            // B_KopiujPomieszczenie
            // 
            this.B_KopiujPomieszczenie.Location = new System.Drawing.Point(0, 56);
            this.B_KopiujPomieszczenie.Name = "B_KopiujPomieszczenie";
            this.B_KopiujPomieszczenie.Size = new System.Drawing.Size(214, 26);
            this.B_KopiujPomieszczenie.TabIndex = 194;
            this.B_KopiujPomieszczenie.Text = "Kopiuj z innego lokalu...";
            this.B_KopiujPomieszczenie.UseVisualStyleBackColor = true;
            // 
            // MI_WynikiObliczenBudynku
            // 
            this.MI_WynikiObliczenBudynku.Name = "MI_WynikiObliczenBudynku";
            this.MI_WynikiObliczenBudynku.Text = "Wyniki obliczeń budynku";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // MI_FormatWydrukow
            // 
            this.MI_FormatWydrukow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_PDF,
            this.MI_DOC,
            this.MI_RTF,
            this.MI_XLS,
            this.MI_HTML});
            this.MI_FormatWydrukow.Name = "MI_FormatWydrukow";
            this.MI_FormatWydrukow.Text = "Format plików wydruków";
            // 
            // MI_PDF
            // 
            this.MI_PDF.Name = "MI_PDF";
            this.MI_PDF.Text = "PDF";
            this.MI_PDF.CheckOnClick = true;
            this.MI_PDF.Checked = true;
            this.MI_PDF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MI_PDF.CheckedChanged += new System.EventHandler(this.MI_PDF_CheckedChanged);
            // 
            // MI_DOC
            // 
            this.MI_DOC.Name = "MI_DOC";
            this.MI_DOC.Text = "DOC";
            this.MI_DOC.CheckOnClick = true;
            this.MI_DOC.CheckedChanged += new System.EventHandler(this.MI_PDF_CheckedChanged);
            // 
            // MI_RTF
            // 
            this.MI_RTF.Name = "MI_RTF";
            this.MI_RTF.Text = "RTF";
            this.MI_RTF.CheckOnClick = true;
            this.MI_RTF.CheckedChanged += new System.EventHandler(this.MI_PDF_CheckedChanged);
            // 
            // MI_XLS
            // 
            this.MI_XLS.Name = "MI_XLS";
            this.MI_XLS.Text = "XLS";
            this.MI_XLS.CheckOnClick = true;
            this.MI_XLS.CheckedChanged += new System.EventHandler(this.MI_PDF_CheckedChanged);
            // 
            // MI_HTML
            // 
            this.MI_HTML.Name = "MI_HTML";
            this.MI_HTML.Text = "HTML";
            this.MI_HTML.CheckOnClick = true;
            this.MI_HTML.CheckedChanged += new System.EventHandler(this.MI_PDF_CheckedChanged);
            // 
            // MI_ObliczeniaBudynku
            // 
            this.MI_ObliczeniaBudynku.Name = "MI_ObliczeniaBudynku";
            this.MI_ObliczeniaBudynku.Text = "Oblicz budynek";
            this.MI_ObliczeniaBudynku.ShortcutKeys = System.Windows.Forms.Keys.F5;
            // 
            // B_ObliczeniaLokalu
            // 
            this.B_ObliczeniaLokalu.Location = new System.Drawing.Point(0, 0);
            this.B_ObliczeniaLokalu.Name = "B_ObliczeniaLokalu";
            this.B_ObliczeniaLokalu.Size = new System.Drawing.Size(214, 26);
            this.B_ObliczeniaLokalu.TabIndex = 180;
            this.B_ObliczeniaLokalu.Text = "Oblicz lokal";
            this.B_ObliczeniaLokalu.UseVisualStyleBackColor = true;
            // 
            // TSB_ObliczeniaBudynku
            // 
            this.TSB_ObliczeniaBudynku.Name = "TSB_ObliczeniaBudynku";
            this.TSB_ObliczeniaBudynku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSB_ObliczeniaBudynku.Text = "Oblicz";
            this.TSB_ObliczeniaBudynku.ToolTipText = "Oblicz";
            // 
            // B_KubaturaBudynku_KALK
            // 
            this.B_KubaturaBudynku_KALK.Location = new System.Drawing.Point(272, 69);
            this.B_KubaturaBudynku_KALK.Name = "B_KubaturaBudynku_KALK";
            this.B_KubaturaBudynku_KALK.Size = new System.Drawing.Size(24, 23);
            this.B_KubaturaBudynku_KALK.TabIndex = 121;
            this.B_KubaturaBudynku_KALK.Text = "K";
            this.B_KubaturaBudynku_KALK.UseVisualStyleBackColor = true;
            // 
            // B_OgrzewanaPowierzchniaUzytkowa_KALK
            // 
            this.B_OgrzewanaPowierzchniaUzytkowa_KALK.Location = new System.Drawing.Point(272, 19);
            this.B_OgrzewanaPowierzchniaUzytkowa_KALK.Name = "B_OgrzewanaPowierzchniaUzytkowa_KALK";
            this.B_OgrzewanaPowierzchniaUzytkowa_KALK.Size = new System.Drawing.Size(24, 23);
            this.B_OgrzewanaPowierzchniaUzytkowa_KALK.TabIndex = 113;
            this.B_OgrzewanaPowierzchniaUzytkowa_KALK.Text = "K";
            this.B_OgrzewanaPowierzchniaUzytkowa_KALK.UseVisualStyleBackColor = true;
            // 
            // MI_CharakterystykaEnergetyczna
            // 
            this.MI_CharakterystykaEnergetyczna.Name = "MI_CharakterystykaEnergetyczna";
            this.MI_CharakterystykaEnergetyczna.Text = "Projektowana charakterystyka energetyczna";
            // 
            // TSB_CharakterystykaEnergetyczna
            // 
            this.TSB_CharakterystykaEnergetyczna.Name = "TSB_CharakterystykaEnergetyczna";
            this.TSB_CharakterystykaEnergetyczna.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSB_CharakterystykaEnergetyczna.Text = "Charakterystyka";
            this.TSB_CharakterystykaEnergetyczna.ToolTipText = "Charakterystyka";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // TB_NumerCertyfikatu
            // 
            this.TB_NumerCertyfikatu.Location = new System.Drawing.Point(152, 20);
            this.TB_NumerCertyfikatu.Name = "TB_NumerCertyfikatu";
            this.TB_NumerCertyfikatu.Size = new System.Drawing.Size(150, 21);
            this.TB_NumerCertyfikatu.TabIndex = 11;
            // 
            // L_NumerCertyfikatu
            // 
            this.L_NumerCertyfikatu.Location = new System.Drawing.Point(8, 23);
            this.L_NumerCertyfikatu.Name = "L_NumerCertyfikatu";
            this.L_NumerCertyfikatu.Size = new System.Drawing.Size(140, 13);
            this.L_NumerCertyfikatu.TabIndex = 10;
            this.L_NumerCertyfikatu.Text = "Numer świadectwa:";
            this.L_NumerCertyfikatu.AutoSize = true;
            // 
            // MI_Projekty
            // 
            this.MI_Projekty.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_ZmienUsytuowanie,
            this.MI_OdbijLustrzanie,
            this.toolStripMenuItem1,
            this.MI_Horyzont,
            this.MI_SelvaNor,
            this.MI_PrivorioDomy});
            this.MI_Projekty.Name = "MI_Projekty";
            this.MI_Projekty.Text = "P&rojekty";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // MI_PrivorioDomy
            // 
            this.MI_PrivorioDomy.Name = "MI_PrivorioDomy";
            this.MI_PrivorioDomy.Text = "Projekty typowe Privorio";
            // 
            // MI_ZmienUsytuowanie
            // 
            this.MI_ZmienUsytuowanie.Name = "MI_ZmienUsytuowanie";
            this.MI_ZmienUsytuowanie.Text = "Zmień usytuowanie budynku...";
            // 
            // B_SzerokoscGeograficzna
            // 
            this.B_SzerokoscGeograficzna.Location = new System.Drawing.Point(268, 94);
            this.B_SzerokoscGeograficzna.Name = "B_SzerokoscGeograficzna";
            this.B_SzerokoscGeograficzna.Size = new System.Drawing.Size(24, 23);
            this.B_SzerokoscGeograficzna.TabIndex = 74;
            this.B_SzerokoscGeograficzna.Text = "?";
            this.B_SzerokoscGeograficzna.UseVisualStyleBackColor = true;
            // 
            // CB_SzerokoscGeograficzna
            // 
            this.CB_SzerokoscGeograficzna.Location = new System.Drawing.Point(172, 95);
            this.CB_SzerokoscGeograficzna.Name = "CB_SzerokoscGeograficzna";
            this.CB_SzerokoscGeograficzna.Size = new System.Drawing.Size(50, 21);
            this.CB_SzerokoscGeograficzna.TabIndex = 72;
            this.CB_SzerokoscGeograficzna.Items.AddRange(new object[] {
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55"});
            this.CB_SzerokoscGeograficzna.FormattingEnabled = true;
            // 
            // L_SzerokoscGeograficzna
            // 
            this.L_SzerokoscGeograficzna.Location = new System.Drawing.Point(8, 98);
            this.L_SzerokoscGeograficzna.Name = "L_SzerokoscGeograficzna";
            this.L_SzerokoscGeograficzna.Size = new System.Drawing.Size(160, 13);
            this.L_SzerokoscGeograficzna.TabIndex = 71;
            this.L_SzerokoscGeograficzna.Text = "Szerokość geograficzna:";
            this.L_SzerokoscGeograficzna.AutoSize = true;
            // 
            // L_SzerokoscGeograficzna_J
            // 
            this.L_SzerokoscGeograficzna_J.Location = new System.Drawing.Point(226, 98);
            this.L_SzerokoscGeograficzna_J.Name = "L_SzerokoscGeograficzna_J";
            this.L_SzerokoscGeograficzna_J.Size = new System.Drawing.Size(40, 13);
            this.L_SzerokoscGeograficzna_J.TabIndex = 73;
            this.L_SzerokoscGeograficzna_J.Text = "[°]";
            this.L_SzerokoscGeograficzna_J.AutoSize = true;
            // 
            // TB_TemperaturaEksploatacyjnaChlodzenie
            // 
            this.TB_TemperaturaEksploatacyjnaChlodzenie.Location = new System.Drawing.Point(226, 120);
            this.TB_TemperaturaEksploatacyjnaChlodzenie.Name = "TB_TemperaturaEksploatacyjnaChlodzenie";
            this.TB_TemperaturaEksploatacyjnaChlodzenie.Size = new System.Drawing.Size(40, 21);
            this.TB_TemperaturaEksploatacyjnaChlodzenie.TabIndex = 77;
            // 
            // TB_InstalacjaChlodzenia
            // 
            this.TB_InstalacjaChlodzenia.Location = new System.Drawing.Point(8, 310);
            this.TB_InstalacjaChlodzenia.Name = "TB_InstalacjaChlodzenia";
            this.TB_InstalacjaChlodzenia.Size = new System.Drawing.Size(820, 70);
            this.TB_InstalacjaChlodzenia.TabIndex = 135;
            this.TB_InstalacjaChlodzenia.Multiline = true;
            this.TB_InstalacjaChlodzenia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // L_InstalacjaChlodzenia
            // 
            this.L_InstalacjaChlodzenia.Location = new System.Drawing.Point(8, 294);
            this.L_InstalacjaChlodzenia.Name = "L_InstalacjaChlodzenia";
            this.L_InstalacjaChlodzenia.Size = new System.Drawing.Size(600, 13);
            this.L_InstalacjaChlodzenia.TabIndex = 134;
            this.L_InstalacjaChlodzenia.Text = "Instalacja chłodzenia:";
            this.L_InstalacjaChlodzenia.AutoSize = true;
            // 
            // MI_HistoriaWersji
            // 
            this.MI_HistoriaWersji.Name = "MI_HistoriaWersji";
            this.MI_HistoriaWersji.Text = "Historia wersji...";
            // 
            // MI_CieplejPl
            // 
            this.MI_CieplejPl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Tabele,
            this.MI_TabeleKomentarz,
            this.MI_Obrysowywanie,
            this.MI_Optymalizacja,
            this.MI_NFOS,
            this.MI_CoNowego2,
            this.MI_CoNowego22,
            this.MI_CoNowego229,
            this.MI_CoNowego31,
            this.MI_CoNowego35,
            this.MI_CoNowego42,
            this.MI_CoNowego54,
            this.MI_CoNowego55});
            this.MI_CieplejPl.Name = "MI_CieplejPl";
            this.MI_CieplejPl.Text = "Poradniki i nowości";
            // 
            // MI_FAQ
            // 
            this.MI_FAQ.Name = "MI_FAQ";
            this.MI_FAQ.Text = "Najczęściej zadawane pytania (FAQ)";
            // 
            // MI_CoNowego2
            // 
            this.MI_CoNowego2.Name = "MI_CoNowego2";
            this.MI_CoNowego2.Text = "Co nowego w wersji 2";
            // 
            // MI_Tabele
            // 
            this.MI_Tabele.Name = "MI_Tabele";
            this.MI_Tabele.Text = "Przygotowanie danych do obliczeń";
            // 
            // MI_TabeleKomentarz
            // 
            this.MI_TabeleKomentarz.Name = "MI_TabeleKomentarz";
            this.MI_TabeleKomentarz.Text = "Charakterystyka energetyczna krok po kroku";
            // 
            // MI_CoNowego22
            // 
            this.MI_CoNowego22.Name = "MI_CoNowego22";
            this.MI_CoNowego22.Text = "Co nowego w wersji 2.2";
            // 
            // MI_SelvaNor
            // 
            this.MI_SelvaNor.Name = "MI_SelvaNor";
            this.MI_SelvaNor.Text = "Projekty typowe SelvaNor";
            // 
            // B_KrotnoscWymianyPowietrza_KALK
            // 
            this.B_KrotnoscWymianyPowietrza_KALK.Location = new System.Drawing.Point(294, 19);
            this.B_KrotnoscWymianyPowietrza_KALK.Name = "B_KrotnoscWymianyPowietrza_KALK";
            this.B_KrotnoscWymianyPowietrza_KALK.Size = new System.Drawing.Size(24, 23);
            this.B_KrotnoscWymianyPowietrza_KALK.TabIndex = 84;
            this.B_KrotnoscWymianyPowietrza_KALK.Text = "K";
            this.B_KrotnoscWymianyPowietrza_KALK.UseVisualStyleBackColor = true;
            // 
            // CB_RodzajGruntu
            // 
            this.CB_RodzajGruntu.Location = new System.Drawing.Point(182, 195);
            this.CB_RodzajGruntu.Name = "CB_RodzajGruntu";
            this.CB_RodzajGruntu.Size = new System.Drawing.Size(140, 21);
            this.CB_RodzajGruntu.TabIndex = 50;
            this.CB_RodzajGruntu.Items.AddRange(new object[] {
            "glina i ił",
            "żwir i piasek",
            "skała jednorodna"});
            this.CB_RodzajGruntu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_RodzajGruntu.FormattingEnabled = true;
            // 
            // L_RodzajGruntu
            // 
            this.L_RodzajGruntu.Location = new System.Drawing.Point(8, 198);
            this.L_RodzajGruntu.Name = "L_RodzajGruntu";
            this.L_RodzajGruntu.Size = new System.Drawing.Size(170, 13);
            this.L_RodzajGruntu.TabIndex = 49;
            this.L_RodzajGruntu.Text = "Rodzaj gruntu:";
            this.L_RodzajGruntu.AutoSize = true;
            // 
            // GB_PreferencjeObliczeniowe
            // 
            this.GB_PreferencjeObliczeniowe.Controls.Add(this.CHB_KorygujOsezonOgrzewczy);
            this.GB_PreferencjeObliczeniowe.Controls.Add(this.CHB_KorygujOsezonChlodniczy);
            this.GB_PreferencjeObliczeniowe.Controls.Add(this.CHB_UwzgledniajPrzerwyWogrzewaniu);
            this.GB_PreferencjeObliczeniowe.Controls.Add(this.CHB_LiczPojCieplDoPierwszejIzolacji);
            this.GB_PreferencjeObliczeniowe.Location = new System.Drawing.Point(6, 482);
            this.GB_PreferencjeObliczeniowe.Name = "GB_PreferencjeObliczeniowe";
            this.GB_PreferencjeObliczeniowe.Size = new System.Drawing.Size(322, 104);
            this.GB_PreferencjeObliczeniowe.TabIndex = 29;
            this.GB_PreferencjeObliczeniowe.Text = "Preferencje obliczeniowe";
            // 
            // CHB_KorygujOsezonChlodniczy
            // 
            this.CHB_KorygujOsezonChlodniczy.Location = new System.Drawing.Point(8, 39);
            this.CHB_KorygujOsezonChlodniczy.Name = "CHB_KorygujOsezonChlodniczy";
            this.CHB_KorygujOsezonChlodniczy.Size = new System.Drawing.Size(306, 18);
            this.CHB_KorygujOsezonChlodniczy.TabIndex = 31;
            this.CHB_KorygujOsezonChlodniczy.Text = "Koryguj sezon chłodniczy";
            this.CHB_KorygujOsezonChlodniczy.UseVisualStyleBackColor = true;
            // 
            // CHB_KorygujOsezonOgrzewczy
            // 
            this.CHB_KorygujOsezonOgrzewczy.Location = new System.Drawing.Point(8, 18);
            this.CHB_KorygujOsezonOgrzewczy.Name = "CHB_KorygujOsezonOgrzewczy";
            this.CHB_KorygujOsezonOgrzewczy.Size = new System.Drawing.Size(306, 18);
            this.CHB_KorygujOsezonOgrzewczy.TabIndex = 30;
            this.CHB_KorygujOsezonOgrzewczy.Text = "Koryguj sezon grzewczy";
            this.CHB_KorygujOsezonOgrzewczy.UseVisualStyleBackColor = true;
            // 
            // MI_OdbijLustrzanie
            // 
            this.MI_OdbijLustrzanie.Name = "MI_OdbijLustrzanie";
            this.MI_OdbijLustrzanie.Text = "Odbij budynek lustrzanie...";
            // 
            // B_ZapamietajOpis_OslonaBudynku
            // 
            this.B_ZapamietajOpis_OslonaBudynku.Location = new System.Drawing.Point(834, 22);
            this.B_ZapamietajOpis_OslonaBudynku.Name = "B_ZapamietajOpis_OslonaBudynku";
            this.B_ZapamietajOpis_OslonaBudynku.Size = new System.Drawing.Size(150, 25);
            this.B_ZapamietajOpis_OslonaBudynku.TabIndex = 124;
            this.B_ZapamietajOpis_OslonaBudynku.Text = "Zapamiętaj w bazie";
            this.B_ZapamietajOpis_OslonaBudynku.UseVisualStyleBackColor = true;
            // 
            // B_OpisyBD_OslonaBudynku
            // 
            this.B_OpisyBD_OslonaBudynku.Location = new System.Drawing.Point(834, 51);
            this.B_OpisyBD_OslonaBudynku.Name = "B_OpisyBD_OslonaBudynku";
            this.B_OpisyBD_OslonaBudynku.Size = new System.Drawing.Size(150, 25);
            this.B_OpisyBD_OslonaBudynku.TabIndex = 125;
            this.B_OpisyBD_OslonaBudynku.Text = "Wybierz z bazy...";
            this.B_OpisyBD_OslonaBudynku.UseVisualStyleBackColor = true;
            // 
            // B_OpisyBD_InstalacjaCO
            // 
            this.B_OpisyBD_InstalacjaCO.Location = new System.Drawing.Point(834, 147);
            this.B_OpisyBD_InstalacjaCO.Name = "B_OpisyBD_InstalacjaCO";
            this.B_OpisyBD_InstalacjaCO.Size = new System.Drawing.Size(150, 25);
            this.B_OpisyBD_InstalacjaCO.TabIndex = 129;
            this.B_OpisyBD_InstalacjaCO.Text = "Wybierz z bazy...";
            this.B_OpisyBD_InstalacjaCO.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajOpis_InstalacjaCO
            // 
            this.B_ZapamietajOpis_InstalacjaCO.Location = new System.Drawing.Point(834, 118);
            this.B_ZapamietajOpis_InstalacjaCO.Name = "B_ZapamietajOpis_InstalacjaCO";
            this.B_ZapamietajOpis_InstalacjaCO.Size = new System.Drawing.Size(150, 25);
            this.B_ZapamietajOpis_InstalacjaCO.TabIndex = 128;
            this.B_ZapamietajOpis_InstalacjaCO.Text = "Zapamiętaj w bazie";
            this.B_ZapamietajOpis_InstalacjaCO.UseVisualStyleBackColor = true;
            // 
            // B_OpisyBD_InstalacjaChlodzenia
            // 
            this.B_OpisyBD_InstalacjaChlodzenia.Location = new System.Drawing.Point(834, 339);
            this.B_OpisyBD_InstalacjaChlodzenia.Name = "B_OpisyBD_InstalacjaChlodzenia";
            this.B_OpisyBD_InstalacjaChlodzenia.Size = new System.Drawing.Size(150, 25);
            this.B_OpisyBD_InstalacjaChlodzenia.TabIndex = 137;
            this.B_OpisyBD_InstalacjaChlodzenia.Text = "Wybierz z bazy...";
            this.B_OpisyBD_InstalacjaChlodzenia.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajOpis_InstalacjaChlodzenia
            // 
            this.B_ZapamietajOpis_InstalacjaChlodzenia.Location = new System.Drawing.Point(834, 310);
            this.B_ZapamietajOpis_InstalacjaChlodzenia.Name = "B_ZapamietajOpis_InstalacjaChlodzenia";
            this.B_ZapamietajOpis_InstalacjaChlodzenia.Size = new System.Drawing.Size(150, 25);
            this.B_ZapamietajOpis_InstalacjaChlodzenia.TabIndex = 136;
            this.B_ZapamietajOpis_InstalacjaChlodzenia.Text = "Zapamiętaj w bazie";
            this.B_ZapamietajOpis_InstalacjaChlodzenia.UseVisualStyleBackColor = true;
            // 
            // B_OpisyBD_InstalacjaWentylacji
            // 
            this.B_OpisyBD_InstalacjaWentylacji.Location = new System.Drawing.Point(834, 243);
            this.B_OpisyBD_InstalacjaWentylacji.Name = "B_OpisyBD_InstalacjaWentylacji";
            this.B_OpisyBD_InstalacjaWentylacji.Size = new System.Drawing.Size(150, 25);
            this.B_OpisyBD_InstalacjaWentylacji.TabIndex = 133;
            this.B_OpisyBD_InstalacjaWentylacji.Text = "Wybierz z bazy...";
            this.B_OpisyBD_InstalacjaWentylacji.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajOpis_InstalacjaWentylacji
            // 
            this.B_ZapamietajOpis_InstalacjaWentylacji.Location = new System.Drawing.Point(834, 214);
            this.B_ZapamietajOpis_InstalacjaWentylacji.Name = "B_ZapamietajOpis_InstalacjaWentylacji";
            this.B_ZapamietajOpis_InstalacjaWentylacji.Size = new System.Drawing.Size(150, 25);
            this.B_ZapamietajOpis_InstalacjaWentylacji.TabIndex = 132;
            this.B_ZapamietajOpis_InstalacjaWentylacji.Text = "Zapamiętaj w bazie";
            this.B_ZapamietajOpis_InstalacjaWentylacji.UseVisualStyleBackColor = true;
            // 
            // B_OpisyBD_Oswietlenie
            // 
            this.B_OpisyBD_Oswietlenie.Location = new System.Drawing.Point(834, 531);
            this.B_OpisyBD_Oswietlenie.Name = "B_OpisyBD_Oswietlenie";
            this.B_OpisyBD_Oswietlenie.Size = new System.Drawing.Size(150, 25);
            this.B_OpisyBD_Oswietlenie.TabIndex = 145;
            this.B_OpisyBD_Oswietlenie.Text = "Wybierz z bazy...";
            this.B_OpisyBD_Oswietlenie.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajOpis_Oswietlenie
            // 
            this.B_ZapamietajOpis_Oswietlenie.Location = new System.Drawing.Point(834, 502);
            this.B_ZapamietajOpis_Oswietlenie.Name = "B_ZapamietajOpis_Oswietlenie";
            this.B_ZapamietajOpis_Oswietlenie.Size = new System.Drawing.Size(150, 25);
            this.B_ZapamietajOpis_Oswietlenie.TabIndex = 144;
            this.B_ZapamietajOpis_Oswietlenie.Text = "Zapamiętaj w bazie";
            this.B_ZapamietajOpis_Oswietlenie.UseVisualStyleBackColor = true;
            // 
            // B_OpisyBD_InstalacjaCWU
            // 
            this.B_OpisyBD_InstalacjaCWU.Location = new System.Drawing.Point(834, 435);
            this.B_OpisyBD_InstalacjaCWU.Name = "B_OpisyBD_InstalacjaCWU";
            this.B_OpisyBD_InstalacjaCWU.Size = new System.Drawing.Size(150, 25);
            this.B_OpisyBD_InstalacjaCWU.TabIndex = 141;
            this.B_OpisyBD_InstalacjaCWU.Text = "Wybierz z bazy...";
            this.B_OpisyBD_InstalacjaCWU.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajOpis_InstalacjaCWU
            // 
            this.B_ZapamietajOpis_InstalacjaCWU.Location = new System.Drawing.Point(834, 406);
            this.B_ZapamietajOpis_InstalacjaCWU.Name = "B_ZapamietajOpis_InstalacjaCWU";
            this.B_ZapamietajOpis_InstalacjaCWU.Size = new System.Drawing.Size(150, 25);
            this.B_ZapamietajOpis_InstalacjaCWU.TabIndex = 140;
            this.B_ZapamietajOpis_InstalacjaCWU.Text = "Zapamiętaj w bazie";
            this.B_ZapamietajOpis_InstalacjaCWU.UseVisualStyleBackColor = true;
            // 
            // B_ZmianyBD_Oslona
            // 
            this.B_ZmianyBD_Oslona.Location = new System.Drawing.Point(834, 51);
            this.B_ZmianyBD_Oslona.Name = "B_ZmianyBD_Oslona";
            this.B_ZmianyBD_Oslona.Size = new System.Drawing.Size(150, 25);
            this.B_ZmianyBD_Oslona.TabIndex = 149;
            this.B_ZmianyBD_Oslona.Text = "Wybierz z bazy...";
            this.B_ZmianyBD_Oslona.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajZmiane_Oslona
            // 
            this.B_ZapamietajZmiane_Oslona.Location = new System.Drawing.Point(834, 22);
            this.B_ZapamietajZmiane_Oslona.Name = "B_ZapamietajZmiane_Oslona";
            this.B_ZapamietajZmiane_Oslona.Size = new System.Drawing.Size(150, 25);
            this.B_ZapamietajZmiane_Oslona.TabIndex = 148;
            this.B_ZapamietajZmiane_Oslona.Text = "Zapamiętaj w bazie";
            this.B_ZapamietajZmiane_Oslona.UseVisualStyleBackColor = true;
            // 
            // B_ZmianyBD_Technika
            // 
            this.B_ZmianyBD_Technika.Location = new System.Drawing.Point(834, 147);
            this.B_ZmianyBD_Technika.Name = "B_ZmianyBD_Technika";
            this.B_ZmianyBD_Technika.Size = new System.Drawing.Size(150, 25);
            this.B_ZmianyBD_Technika.TabIndex = 153;
            this.B_ZmianyBD_Technika.Text = "Wybierz z bazy...";
            this.B_ZmianyBD_Technika.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajZmiane_Technika
            // 
            this.B_ZapamietajZmiane_Technika.Location = new System.Drawing.Point(834, 118);
            this.B_ZapamietajZmiane_Technika.Name = "B_ZapamietajZmiane_Technika";
            this.B_ZapamietajZmiane_Technika.Size = new System.Drawing.Size(150, 25);
            this.B_ZapamietajZmiane_Technika.TabIndex = 152;
            this.B_ZapamietajZmiane_Technika.Text = "Zapamiętaj w bazie";
            this.B_ZapamietajZmiane_Technika.UseVisualStyleBackColor = true;
            // 
            // B_ZmianyBD_Oswietlenie
            // 
            this.B_ZmianyBD_Oswietlenie.Location = new System.Drawing.Point(834, 243);
            this.B_ZmianyBD_Oswietlenie.Name = "B_ZmianyBD_Oswietlenie";
            this.B_ZmianyBD_Oswietlenie.Size = new System.Drawing.Size(150, 25);
            this.B_ZmianyBD_Oswietlenie.TabIndex = 157;
            this.B_ZmianyBD_Oswietlenie.Text = "Wybierz z bazy...";
            this.B_ZmianyBD_Oswietlenie.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajZmiane_Oswietlenie
            // 
            this.B_ZapamietajZmiane_Oswietlenie.Location = new System.Drawing.Point(834, 214);
            this.B_ZapamietajZmiane_Oswietlenie.Name = "B_ZapamietajZmiane_Oswietlenie";
            this.B_ZapamietajZmiane_Oswietlenie.Size = new System.Drawing.Size(150, 25);
            this.B_ZapamietajZmiane_Oswietlenie.TabIndex = 156;
            this.B_ZapamietajZmiane_Oswietlenie.Text = "Zapamiętaj w bazie";
            this.B_ZapamietajZmiane_Oswietlenie.UseVisualStyleBackColor = true;
            // 
            // B_ZmianyBD_Eksploatacja
            // 
            this.B_ZmianyBD_Eksploatacja.Location = new System.Drawing.Point(834, 339);
            this.B_ZmianyBD_Eksploatacja.Name = "B_ZmianyBD_Eksploatacja";
            this.B_ZmianyBD_Eksploatacja.Size = new System.Drawing.Size(150, 25);
            this.B_ZmianyBD_Eksploatacja.TabIndex = 161;
            this.B_ZmianyBD_Eksploatacja.Text = "Wybierz z bazy...";
            this.B_ZmianyBD_Eksploatacja.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajZmiane_Eksploatacja
            // 
            this.B_ZapamietajZmiane_Eksploatacja.Location = new System.Drawing.Point(834, 310);
            this.B_ZapamietajZmiane_Eksploatacja.Name = "B_ZapamietajZmiane_Eksploatacja";
            this.B_ZapamietajZmiane_Eksploatacja.Size = new System.Drawing.Size(150, 25);
            this.B_ZapamietajZmiane_Eksploatacja.TabIndex = 160;
            this.B_ZapamietajZmiane_Eksploatacja.Text = "Zapamiętaj w bazie";
            this.B_ZapamietajZmiane_Eksploatacja.UseVisualStyleBackColor = true;
            // 
            // B_ZmianyBD_Inne
            // 
            this.B_ZmianyBD_Inne.Location = new System.Drawing.Point(834, 531);
            this.B_ZmianyBD_Inne.Name = "B_ZmianyBD_Inne";
            this.B_ZmianyBD_Inne.Size = new System.Drawing.Size(150, 25);
            this.B_ZmianyBD_Inne.TabIndex = 169;
            this.B_ZmianyBD_Inne.Text = "Wybierz z bazy...";
            this.B_ZmianyBD_Inne.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajZmiane_Inne
            // 
            this.B_ZapamietajZmiane_Inne.Location = new System.Drawing.Point(834, 502);
            this.B_ZapamietajZmiane_Inne.Name = "B_ZapamietajZmiane_Inne";
            this.B_ZapamietajZmiane_Inne.Size = new System.Drawing.Size(150, 25);
            this.B_ZapamietajZmiane_Inne.TabIndex = 168;
            this.B_ZapamietajZmiane_Inne.Text = "Zapamiętaj w bazie";
            this.B_ZapamietajZmiane_Inne.UseVisualStyleBackColor = true;
            // 
            // B_ZmianyBD_CWU
            // 
            this.B_ZmianyBD_CWU.Location = new System.Drawing.Point(834, 435);
            this.B_ZmianyBD_CWU.Name = "B_ZmianyBD_CWU";
            this.B_ZmianyBD_CWU.Size = new System.Drawing.Size(150, 25);
            this.B_ZmianyBD_CWU.TabIndex = 165;
            this.B_ZmianyBD_CWU.Text = "Wybierz z bazy...";
            this.B_ZmianyBD_CWU.UseVisualStyleBackColor = true;
            // 
            // B_ZapamietajZmiane_CWU
            // 
            this.B_ZapamietajZmiane_CWU.Location = new System.Drawing.Point(834, 406);
            this.B_ZapamietajZmiane_CWU.Name = "B_ZapamietajZmiane_CWU";
            this.B_ZapamietajZmiane_CWU.Size = new System.Drawing.Size(150, 25);
            this.B_ZapamietajZmiane_CWU.TabIndex = 164;
            this.B_ZapamietajZmiane_CWU.Text = "Zapamiętaj w bazie";
            this.B_ZapamietajZmiane_CWU.UseVisualStyleBackColor = true;
            // 
            // MI_CoNowego229
            // 
            this.MI_CoNowego229.Name = "MI_CoNowego229";
            this.MI_CoNowego229.Text = "Co nowego w wersji 2.2.9";
            // 
            // MI_Horyzont
            // 
            this.MI_Horyzont.Name = "MI_Horyzont";
            this.MI_Horyzont.Text = "Projekty typowe Horyzont";
            // 
            // MI_CoNowego31
            // 
            this.MI_CoNowego31.Name = "MI_CoNowego31";
            this.MI_CoNowego31.Text = "Co nowego w wersji 3.1";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // MI_EksportujWykres
            // 
            this.MI_EksportujWykres.Name = "MI_EksportujWykres";
            this.MI_EksportujWykres.Text = "Eksportuj wykres...";
            // 
            // CHB_UwzgledniajPrzerwyWogrzewaniu
            // 
            this.CHB_UwzgledniajPrzerwyWogrzewaniu.Location = new System.Drawing.Point(8, 60);
            this.CHB_UwzgledniajPrzerwyWogrzewaniu.Name = "CHB_UwzgledniajPrzerwyWogrzewaniu";
            this.CHB_UwzgledniajPrzerwyWogrzewaniu.Size = new System.Drawing.Size(306, 18);
            this.CHB_UwzgledniajPrzerwyWogrzewaniu.TabIndex = 32;
            this.CHB_UwzgledniajPrzerwyWogrzewaniu.Text = "Uwzględniaj przerwy w ogrzewaniu";
            this.CHB_UwzgledniajPrzerwyWogrzewaniu.UseVisualStyleBackColor = true;
            // 
            // B_KlasaOsloniecia
            // 
            this.B_KlasaOsloniecia.Location = new System.Drawing.Point(266, 44);
            this.B_KlasaOsloniecia.Name = "B_KlasaOsloniecia";
            this.B_KlasaOsloniecia.Size = new System.Drawing.Size(24, 23);
            this.B_KlasaOsloniecia.TabIndex = 88;
            this.B_KlasaOsloniecia.Text = "?";
            this.B_KlasaOsloniecia.UseVisualStyleBackColor = true;
            // 
            // CB_KlasaOsloniecia
            // 
            this.CB_KlasaOsloniecia.Location = new System.Drawing.Point(172, 45);
            this.CB_KlasaOsloniecia.Name = "CB_KlasaOsloniecia";
            this.CB_KlasaOsloniecia.Size = new System.Drawing.Size(90, 21);
            this.CB_KlasaOsloniecia.TabIndex = 87;
            this.CB_KlasaOsloniecia.Items.AddRange(new object[] {
            "brak",
            "średnie",
            "dobre"});
            this.CB_KlasaOsloniecia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_KlasaOsloniecia.FormattingEnabled = true;
            // 
            // L_IloscNieoslonietychFasad
            // 
            this.L_IloscNieoslonietychFasad.Location = new System.Drawing.Point(8, 73);
            this.L_IloscNieoslonietychFasad.Name = "L_IloscNieoslonietychFasad";
            this.L_IloscNieoslonietychFasad.Size = new System.Drawing.Size(160, 13);
            this.L_IloscNieoslonietychFasad.TabIndex = 89;
            this.L_IloscNieoslonietychFasad.Text = "Ilość nieosłoniętych fasad:";
            this.L_IloscNieoslonietychFasad.AutoSize = true;
            // 
            // CB_IloscNieoslonietychFasad
            // 
            this.CB_IloscNieoslonietychFasad.Location = new System.Drawing.Point(172, 70);
            this.CB_IloscNieoslonietychFasad.Name = "CB_IloscNieoslonietychFasad";
            this.CB_IloscNieoslonietychFasad.Size = new System.Drawing.Size(50, 21);
            this.CB_IloscNieoslonietychFasad.TabIndex = 90;
            this.CB_IloscNieoslonietychFasad.Items.AddRange(new object[] {
            "1",
            ">1"});
            this.CB_IloscNieoslonietychFasad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_IloscNieoslonietychFasad.FormattingEnabled = true;
            // 
            // L_Ogrzewanie
            // 
            this.L_Ogrzewanie.Location = new System.Drawing.Point(8, 223);
            this.L_Ogrzewanie.Name = "L_Ogrzewanie";
            this.L_Ogrzewanie.Size = new System.Drawing.Size(170, 13);
            this.L_Ogrzewanie.TabIndex = 51;
            this.L_Ogrzewanie.Text = "Sposób ogrzewania:";
            this.L_Ogrzewanie.AutoSize = true;
            // 
            // CB_Ogrzewanie
            // 
            this.CB_Ogrzewanie.Location = new System.Drawing.Point(182, 220);
            this.CB_Ogrzewanie.Name = "CB_Ogrzewanie";
            this.CB_Ogrzewanie.Size = new System.Drawing.Size(140, 21);
            this.CB_Ogrzewanie.TabIndex = 52;
            this.CB_Ogrzewanie.Items.AddRange(new object[] {
            "GŁÓWNIE PRZEZ PROMIENIOWANIE - Ogrzewanie podłogowe",
            "GŁÓWNIE PRZEZ PROMIENIOWANIE - Ogrzewanie sufitowe (poziom temp. < 40 °C)",
            "GŁÓWNIE PRZEZ PROMIENIOWANIE - Promienniki o średniej i wysok. temp. umieszcz. na dużej wysok., ku dołowi",
            "GŁÓWNIE PRZEZ KONWEKCJĘ - Ciepłe powietrze przy konwekcji naturalnej"});
            this.CB_Ogrzewanie.FormattingEnabled = true;
            this.CB_Ogrzewanie.DropDownWidth = 560;
            // 
            // MI_Student
            // 
            this.MI_Student.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_WydrukStudent,
            this.MI_PortalStudent,
            this.toolStripSeparator12,
            this.MI_PomocStudent});
            this.MI_Student.Name = "MI_Student";
            this.MI_Student.Text = "&Student";
            // 
            // MI_WydrukStudent
            // 
            this.MI_WydrukStudent.Name = "MI_WydrukStudent";
            this.MI_WydrukStudent.Text = "Wydruk studencki budynku";
            // 
            // MI_PortalStudent
            // 
            this.MI_PortalStudent.Name = "MI_PortalStudent";
            this.MI_PortalStudent.Text = "Portal studenta";
            // 
            // TSB_WydrukStudent
            // 
            this.TSB_WydrukStudent.Name = "TSB_WydrukStudent";
            this.TSB_WydrukStudent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSB_WydrukStudent.Text = "Wydruk studencki";
            this.TSB_WydrukStudent.ToolTipText = "Wydruk studencki";
            // 
            // B_WydrukStudentLokalu
            // 
            this.B_WydrukStudentLokalu.Location = new System.Drawing.Point(0, 84);
            this.B_WydrukStudentLokalu.Name = "B_WydrukStudentLokalu";
            this.B_WydrukStudentLokalu.Size = new System.Drawing.Size(214, 26);
            this.B_WydrukStudentLokalu.TabIndex = 183;
            this.B_WydrukStudentLokalu.Text = "Wydruk studencki lokalu";
            this.B_WydrukStudentLokalu.UseVisualStyleBackColor = true;
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // TSB_RzutyBudynku
            // 
            this.TSB_RzutyBudynku.Name = "TSB_RzutyBudynku";
            this.TSB_RzutyBudynku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSB_RzutyBudynku.Text = "Rzuty budynku";
            this.TSB_RzutyBudynku.ToolTipText = "Rzuty budynku";
            // 
            // MI_CoNowego35
            // 
            this.MI_CoNowego35.Name = "MI_CoNowego35";
            this.MI_CoNowego35.Text = "Co nowego w wersji 3.5";
            // 
            // B_PowierzchniaUzytkowa_KALK
            // 
            this.B_PowierzchniaUzytkowa_KALK.Location = new System.Drawing.Point(272, 44);
            this.B_PowierzchniaUzytkowa_KALK.Name = "B_PowierzchniaUzytkowa_KALK";
            this.B_PowierzchniaUzytkowa_KALK.Size = new System.Drawing.Size(24, 23);
            this.B_PowierzchniaUzytkowa_KALK.TabIndex = 117;
            this.B_PowierzchniaUzytkowa_KALK.Text = "K";
            this.B_PowierzchniaUzytkowa_KALK.UseVisualStyleBackColor = true;
            // 
            // L_PowierzchniaUzytkowa_J
            // 
            this.L_PowierzchniaUzytkowa_J.Location = new System.Drawing.Point(230, 48);
            this.L_PowierzchniaUzytkowa_J.Name = "L_PowierzchniaUzytkowa_J";
            this.L_PowierzchniaUzytkowa_J.Size = new System.Drawing.Size(40, 13);
            this.L_PowierzchniaUzytkowa_J.TabIndex = 116;
            this.L_PowierzchniaUzytkowa_J.Text = "[m²]";
            this.L_PowierzchniaUzytkowa_J.AutoSize = true;
            // 
            // TB_PowierzchniaUzytkowa
            // 
            this.TB_PowierzchniaUzytkowa.Location = new System.Drawing.Point(166, 45);
            this.TB_PowierzchniaUzytkowa.Name = "TB_PowierzchniaUzytkowa";
            this.TB_PowierzchniaUzytkowa.Size = new System.Drawing.Size(60, 21);
            this.TB_PowierzchniaUzytkowa.TabIndex = 115;
            // 
            // L_PowierzchniaUzytkowa
            // 
            this.L_PowierzchniaUzytkowa.Location = new System.Drawing.Point(8, 48);
            this.L_PowierzchniaUzytkowa.Name = "L_PowierzchniaUzytkowa";
            this.L_PowierzchniaUzytkowa.Size = new System.Drawing.Size(154, 13);
            this.L_PowierzchniaUzytkowa.TabIndex = 114;
            this.L_PowierzchniaUzytkowa.Text = "Powierzchnia użytkowa:";
            this.L_PowierzchniaUzytkowa.AutoSize = true;
            // 
            // MI_PomocPDF
            // 
            this.MI_PomocPDF.Name = "MI_PomocPDF";
            this.MI_PomocPDF.Text = "Pomoc (PDF)";
            // 
            // MI_Obrysowywanie
            // 
            this.MI_Obrysowywanie.Name = "MI_Obrysowywanie";
            this.MI_Obrysowywanie.Text = "Obrysowywanie rzutów - przewodnik";
            // 
            // MI_PomocStudent
            // 
            this.MI_PomocStudent.Name = "MI_PomocStudent";
            this.MI_PomocStudent.Text = "Instrukcja wersji studenckiej";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // MI_PomocStudent2
            // 
            this.MI_PomocStudent2.Name = "MI_PomocStudent2";
            this.MI_PomocStudent2.Text = "Instrukcja wersji studenckiej";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // MI_ZapisPodkladow
            // 
            this.MI_ZapisPodkladow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_ZapisPodkladowBrak,
            this.MI_ZapisPodkladowCERTOP,
            this.MI_ZapisPodkladowCERTOH});
            this.MI_ZapisPodkladow.Name = "MI_ZapisPodkladow";
            this.MI_ZapisPodkladow.Text = "Zapis podkładów rzutów w projekcie";
            // 
            // MI_ZapisPodkladowBrak
            // 
            this.MI_ZapisPodkladowBrak.Name = "MI_ZapisPodkladowBrak";
            this.MI_ZapisPodkladowBrak.Text = "brak";
            this.MI_ZapisPodkladowBrak.CheckOnClick = true;
            this.MI_ZapisPodkladowBrak.Checked = true;
            this.MI_ZapisPodkladowBrak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MI_ZapisPodkladowBrak.CheckedChanged += new System.EventHandler(this.MI_ZapisPodkladow_CheckedChanged);
            // 
            // MI_ZapisPodkladowCERTOP
            // 
            this.MI_ZapisPodkladowCERTOP.Name = "MI_ZapisPodkladowCERTOP";
            this.MI_ZapisPodkladowCERTOP.Text = "w pliku projektu";
            this.MI_ZapisPodkladowCERTOP.CheckOnClick = true;
            this.MI_ZapisPodkladowCERTOP.CheckedChanged += new System.EventHandler(this.MI_ZapisPodkladow_CheckedChanged);
            // 
            // MI_ZapisPodkladowCERTOH
            // 
            this.MI_ZapisPodkladowCERTOH.Name = "MI_ZapisPodkladowCERTOH";
            this.MI_ZapisPodkladowCERTOH.Text = "w pliku projektu i w katalogu projektu";
            this.MI_ZapisPodkladowCERTOH.CheckOnClick = true;
            this.MI_ZapisPodkladowCERTOH.CheckedChanged += new System.EventHandler(this.MI_ZapisPodkladow_CheckedChanged);
            // 
            // MI_CoNowego42
            // 
            this.MI_CoNowego42.Name = "MI_CoNowego42";
            this.MI_CoNowego42.Text = "Co nowego w wersji 4.2";
            // 
            // CB_StacjaMeteorologicznaOptymalizacja
            // 
            this.CB_StacjaMeteorologicznaOptymalizacja.Location = new System.Drawing.Point(172, 70);
            this.CB_StacjaMeteorologicznaOptymalizacja.Name = "CB_StacjaMeteorologicznaOptymalizacja";
            this.CB_StacjaMeteorologicznaOptymalizacja.Size = new System.Drawing.Size(140, 21);
            this.CB_StacjaMeteorologicznaOptymalizacja.TabIndex = 70;
            this.CB_StacjaMeteorologicznaOptymalizacja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_StacjaMeteorologicznaOptymalizacja.Items.AddRange(new object[] {
            "j.w.",
            "Aleksandrowice",
            "Wałcz",
            "Zgorzelec"});
            this.CB_StacjaMeteorologicznaOptymalizacja.FormattingEnabled = true;
            // 
            // L_StacjaMeteorologicznaOptymalizacja
            // 
            this.L_StacjaMeteorologicznaOptymalizacja.Location = new System.Drawing.Point(8, 73);
            this.L_StacjaMeteorologicznaOptymalizacja.Name = "L_StacjaMeteorologicznaOptymalizacja";
            this.L_StacjaMeteorologicznaOptymalizacja.Size = new System.Drawing.Size(160, 13);
            this.L_StacjaMeteorologicznaOptymalizacja.TabIndex = 69;
            this.L_StacjaMeteorologicznaOptymalizacja.Text = "Stacja meteo (optym.):";
            this.L_StacjaMeteorologicznaOptymalizacja.AutoSize = true;
            // 
            // CHB_LiczPojCieplDoPierwszejIzolacji
            // 
            this.CHB_LiczPojCieplDoPierwszejIzolacji.Location = new System.Drawing.Point(8, 81);
            this.CHB_LiczPojCieplDoPierwszejIzolacji.Name = "CHB_LiczPojCieplDoPierwszejIzolacji";
            this.CHB_LiczPojCieplDoPierwszejIzolacji.Size = new System.Drawing.Size(306, 18);
            this.CHB_LiczPojCieplDoPierwszejIzolacji.TabIndex = 33;
            this.CHB_LiczPojCieplDoPierwszejIzolacji.Text = "Licz pojemność cieplną do pierwszej izolacji";
            this.CHB_LiczPojCieplDoPierwszejIzolacji.UseVisualStyleBackColor = true;
            // 
            // MI_Optymalizacja
            // 
            this.MI_Optymalizacja.Name = "MI_Optymalizacja";
            this.MI_Optymalizacja.Text = "Optymalizacja - przewodnik";
            // 
            // MI_CoNowego54
            // 
            this.MI_CoNowego54.Name = "MI_CoNowego54";
            this.MI_CoNowego54.Text = "Co nowego w wersji 5.4";
            // 
            // MI_CoNowego55
            // 
            this.MI_CoNowego55.Name = "MI_CoNowego55";
            this.MI_CoNowego55.Text = "Co nowego w wersji 5.5";
            // 
            // MI_Kalkulatory
            // 
            this.MI_Kalkulatory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_KalkWspUprzegrody,
            this.MI_KalkWspUstolarki,
            this.toolStripSeparator15,
            this.MI_KalkPowierzchni,
            this.MI_KalkKubatury,
            this.toolStripSeparator16,
            this.MI_KalkKrotnosci_n50,
            this.MI_KalkKosztowCieplowni});
            this.MI_Kalkulatory.Name = "MI_Kalkulatory";
            this.MI_Kalkulatory.Text = "&Kalkulatory";
            // 
            // MI_KalkWspUprzegrody
            // 
            this.MI_KalkWspUprzegrody.Name = "MI_KalkWspUprzegrody";
            this.MI_KalkWspUprzegrody.Text = "Współczynnik U przegrody...";
            // 
            // MI_KalkWspUstolarki
            // 
            this.MI_KalkWspUstolarki.Name = "MI_KalkWspUstolarki";
            this.MI_KalkWspUstolarki.Text = "Współczynnik U stolarki...";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // MI_KalkPowierzchni
            // 
            this.MI_KalkPowierzchni.Name = "MI_KalkPowierzchni";
            this.MI_KalkPowierzchni.Text = "Powierzchnia...";
            // 
            // MI_KalkKubatury
            // 
            this.MI_KalkKubatury.Name = "MI_KalkKubatury";
            this.MI_KalkKubatury.Text = "Kubatura...";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // MI_KalkKrotnosci_n50
            // 
            this.MI_KalkKrotnosci_n50.Name = "MI_KalkKrotnosci_n50";
            this.MI_KalkKrotnosci_n50.Text = "Krotność wymiany powietrza n50...";
            // 
            // MI_KalkKosztowCieplowni
            // 
            this.MI_KalkKosztowCieplowni.Name = "MI_KalkKosztowCieplowni";
            this.MI_KalkKosztowCieplowni.Text = "Koszty ciepła z ciepłowni...";
            // 
            // MI_KonstrukcjaPrzegrod
            // 
            this.MI_KonstrukcjaPrzegrod.Name = "MI_KonstrukcjaPrzegrod";
            this.MI_KonstrukcjaPrzegrod.Text = "Konstrukcja przegród";
            // 
            // B_KonstrukcjaPrzegrodLokalu
            // 
            this.B_KonstrukcjaPrzegrodLokalu.Location = new System.Drawing.Point(0, 112);
            this.B_KonstrukcjaPrzegrodLokalu.Name = "B_KonstrukcjaPrzegrodLokalu";
            this.B_KonstrukcjaPrzegrodLokalu.Size = new System.Drawing.Size(214, 26);
            this.B_KonstrukcjaPrzegrodLokalu.TabIndex = 184;
            this.B_KonstrukcjaPrzegrodLokalu.Text = "Konstrukcja przegród lokalu";
            this.B_KonstrukcjaPrzegrodLokalu.UseVisualStyleBackColor = true;
            // 
            // CB_KlasaNfos
            // 
            this.CB_KlasaNfos.Location = new System.Drawing.Point(182, 170);
            this.CB_KlasaNfos.Name = "CB_KlasaNfos";
            this.CB_KlasaNfos.Size = new System.Drawing.Size(140, 21);
            this.CB_KlasaNfos.TabIndex = 48;
            this.CB_KlasaNfos.Items.AddRange(new object[] {
            "",
            "NF15",
            "NF40"});
            this.CB_KlasaNfos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_KlasaNfos.FormattingEnabled = true;
            // 
            // L_KlasaNfos
            // 
            this.L_KlasaNfos.Location = new System.Drawing.Point(8, 173);
            this.L_KlasaNfos.Name = "L_KlasaNfos";
            this.L_KlasaNfos.Size = new System.Drawing.Size(170, 13);
            this.L_KlasaNfos.TabIndex = 47;
            this.L_KlasaNfos.Text = "Klasa wg NFOŚiGW:";
            this.L_KlasaNfos.AutoSize = true;
            // 
            // L_n50maxNFOS
            // 
            this.L_n50maxNFOS.Location = new System.Drawing.Point(290, 24);
            this.L_n50maxNFOS.Name = "L_n50maxNFOS";
            this.L_n50maxNFOS.Size = new System.Drawing.Size(30, 13);
            this.L_n50maxNFOS.TabIndex = 85;
            this.L_n50maxNFOS.Text = "?,?";
            this.L_n50maxNFOS.AutoSize = true;
            this.L_n50maxNFOS.Visible = false;
            // 
            // L_WewnetrzneZyskiNFOS
            // 
            this.L_WewnetrzneZyskiNFOS.Location = new System.Drawing.Point(296, 49);
            this.L_WewnetrzneZyskiNFOS.Name = "L_WewnetrzneZyskiNFOS";
            this.L_WewnetrzneZyskiNFOS.Size = new System.Drawing.Size(26, 13);
            this.L_WewnetrzneZyskiNFOS.TabIndex = 99;
            this.L_WewnetrzneZyskiNFOS.Text = "?,?";
            this.L_WewnetrzneZyskiNFOS.AutoSize = true;
            this.L_WewnetrzneZyskiNFOS.Visible = false;
            // 
            // MI_NFOS
            // 
            this.MI_NFOS.Name = "MI_NFOS";
            this.MI_NFOS.Text = "NFOŚiGW - przewodnik";
            // 
            // MI_MostkiCieplne
            // 
            this.MI_MostkiCieplne.Name = "MI_MostkiCieplne";
            this.MI_MostkiCieplne.Text = "Mostki cieplne";
            // 
            // B_MostkiCieplneLokalu
            // 
            this.B_MostkiCieplneLokalu.Location = new System.Drawing.Point(0, 140);
            this.B_MostkiCieplneLokalu.Name = "B_MostkiCieplneLokalu";
            this.B_MostkiCieplneLokalu.Size = new System.Drawing.Size(214, 26);
            this.B_MostkiCieplneLokalu.TabIndex = 185;
            this.B_MostkiCieplneLokalu.Text = "Mostki cieplne lokalu";
            this.B_MostkiCieplneLokalu.UseVisualStyleBackColor = true;
            // 
            // CB_WT
            // 
            this.CB_WT.Location = new System.Drawing.Point(182, 145);
            this.CB_WT.Name = "CB_WT";
            this.CB_WT.Size = new System.Drawing.Size(140, 21);
            this.CB_WT.TabIndex = 46;
            this.CB_WT.Items.AddRange(new object[] {
            "",
            "2008",
            "2014",
            "2017",
            "2021"});
            this.CB_WT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_WT.FormattingEnabled = true;
            // 
            // L_WT
            // 
            this.L_WT.Location = new System.Drawing.Point(8, 148);
            this.L_WT.Name = "L_WT";
            this.L_WT.Size = new System.Drawing.Size(170, 13);
            this.L_WT.TabIndex = 45;
            this.L_WT.Text = "Warunki techniczne:";
            this.L_WT.AutoSize = true;
            // 
            // TT
            // 
            this.TT.SetToolTip(this.TB_NumerCertyfikatu, "Numer świadectwa");
            this.TB_NumerCertyfikatu.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_NumerCertyfikatu.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.DTP_DataWystawienia, "Data wystawienia");
            this.DTP_DataWystawienia.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.DTP_DataWystawienia.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_CelWykonania, "Cel wykonania");
            this.CB_CelWykonania.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_CelWykonania.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_Ulica, "Ulica");
            this.TB_Ulica.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_Ulica.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_Numer, "Numer budynku");
            this.TB_Numer.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_Numer.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_KodPocztowy, "Kod pocztowy");
            this.TB_KodPocztowy.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_KodPocztowy.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_Miejscowosc, "Miejscowość");
            this.TB_Miejscowosc.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_Miejscowosc.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_NazwaBudynku, "Nazwa budynku");
            this.TB_NazwaBudynku.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_NazwaBudynku.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_Wlasciciel, "Właściciel / inwestor");
            this.TB_Wlasciciel.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_Wlasciciel.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_Przeznaczenie, "Przeznaczenie");
            this.CB_Przeznaczenie.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_Przeznaczenie.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_Rodzaj, "Rodzaj budynku");
            this.CB_Rodzaj.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_Rodzaj.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_Konstrukcja, "Konstrukcja");
            this.CB_Konstrukcja.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_Konstrukcja.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_WT, "Warunki techniczne");
            this.CB_WT.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_WT.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_KlasaNfos, "Klasa wg NFOŚiGW");
            this.CB_KlasaNfos.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_KlasaNfos.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_RodzajGruntu, "Rodzaj gruntu");
            this.CB_RodzajGruntu.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_RodzajGruntu.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_Ogrzewanie, "Sposób ogrzewania");
            this.CB_Ogrzewanie.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_Ogrzewanie.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.NUD_LiczbaKondygnacji, "Liczba kondygnacji");
            this.NUD_LiczbaKondygnacji.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.NUD_LiczbaKondygnacji.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_RokZakonczeniaBudowy, "Rok zakończenia budowy");
            this.TB_RokZakonczeniaBudowy.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_RokZakonczeniaBudowy.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_RokOddaniaDoUzytkowania, "Rok oddania do użytkowania");
            this.TB_RokOddaniaDoUzytkowania.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_RokOddaniaDoUzytkowania.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_RokBudowyInstalacji, "Rok budowy instalacji");
            this.TB_RokBudowyInstalacji.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_RokBudowyInstalacji.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_RokModernizacjiInstalacji, "Rok modernizacji instalacji");
            this.TB_RokModernizacjiInstalacji.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_RokModernizacjiInstalacji.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_StrefaKlimatyczna, "Strefa klimatyczna");
            this.CB_StrefaKlimatyczna.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_StrefaKlimatyczna.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_StacjaMeteorologiczna, "Stacja meteorologiczna");
            this.CB_StacjaMeteorologiczna.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_StacjaMeteorologiczna.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_StacjaMeteorologicznaOptymalizacja, "Stacja meteo (optym.)");
            this.CB_StacjaMeteorologicznaOptymalizacja.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_StacjaMeteorologicznaOptymalizacja.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_SzerokoscGeograficzna, "Szerokość geograficzna");
            this.CB_SzerokoscGeograficzna.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_SzerokoscGeograficzna.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.NUD_TemperaturaEksploatacyjna, "Temp. wewn. ogrz. / chł.");
            this.NUD_TemperaturaEksploatacyjna.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.NUD_TemperaturaEksploatacyjna.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_KrotnoscWymianyPowietrza, "Krotność wymiany n50");
            this.TB_KrotnoscWymianyPowietrza.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_KrotnoscWymianyPowietrza.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_KlasaOsloniecia, "Klasa osłonięcia");
            this.CB_KlasaOsloniecia.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_KlasaOsloniecia.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.CB_IloscNieoslonietychFasad, "Ilość nieosłoniętych fasad");
            this.CB_IloscNieoslonietychFasad.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.CB_IloscNieoslonietychFasad.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.NUD_WspolczynnikZacienienia, "Wsp. zacienienia Z");
            this.NUD_WspolczynnikZacienienia.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.NUD_WspolczynnikZacienienia.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_MocWewnetrznychZyskow, "Moc wewn. zysków qint");
            this.TB_MocWewnetrznychZyskow.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_MocWewnetrznychZyskow.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_PowierzchniaRzutuParteru, "Pow. rzutu parteru Ag");
            this.TB_PowierzchniaRzutuParteru.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_PowierzchniaRzutuParteru.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_ObwodBudynku, "Obwód budynku P");
            this.TB_ObwodBudynku.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_ObwodBudynku.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_OgrzewanaPowierzchniaUzytkowa, "Ogrzewana pow. użytk. Af");
            this.TB_OgrzewanaPowierzchniaUzytkowa.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_OgrzewanaPowierzchniaUzytkowa.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_PowierzchniaUzytkowa, "Powierzchnia użytkowa");
            this.TB_PowierzchniaUzytkowa.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_PowierzchniaUzytkowa.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TT.SetToolTip(this.TB_KubaturaBudynku, "Kubatura ogrzewana Ve");
            this.TB_KubaturaBudynku.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            this.TB_KubaturaBudynku.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            // 
            // FormularzGlowny
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 726);
            this.Controls.Add(this.TC_Glowny);
            this.Controls.Add(this.P_MenuGlowne);
            this.Controls.Add(this.MS_MenuGlowne);
            this.Controls.Add(this.SS_PasekStatusu);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.HP.SetShowHelp(this, true);
            this.MainMenuStrip = this.MS_MenuGlowne;
            this.MinimumSize = new System.Drawing.Size(1016, 760);
            this.Name = "FormularzGlowny";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CERTO";
            this.Load += new System.EventHandler(this.FormularzGlowny_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormularzGlowny_Paint);
            this.Resize += new System.EventHandler(this.FormularzGlowny_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.PB_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TemperaturaEksploatacyjna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ZdjecieBudynku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LiczbaKondygnacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WspolczynnikZacienienia)).EndInit();
            this.GB_PreferencjeObliczeniowe.ResumeLayout(false);
            this.GB_PreferencjeObliczeniowe.PerformLayout();
            this.P_PrzyciskiPomieszczenie_GD.ResumeLayout(false);
            this.P_PrzyciskiPomieszczenie_GD.PerformLayout();
            this.B_PrzyciskiPomieszczenia.ResumeLayout(false);
            this.B_PrzyciskiPomieszczenia.PerformLayout();
            this.GB_Pomieszczenia.ResumeLayout(false);
            this.GB_Pomieszczenia.PerformLayout();
            this.P_PrzyciskiLokaleCertyfikaty.ResumeLayout(false);
            this.P_PrzyciskiLokaleCertyfikaty.PerformLayout();
            this.P_PrzyciskiLokale.ResumeLayout(false);
            this.P_PrzyciskiLokale.PerformLayout();
            this.P_PrzyciskiLokal_GD.ResumeLayout(false);
            this.P_PrzyciskiLokal_GD.PerformLayout();
            this.GB_Lokale.ResumeLayout(false);
            this.GB_Lokale.PerformLayout();
            this.TP_Lokale.ResumeLayout(false);
            this.TP_Lokale.PerformLayout();
            this.TP_Zmiany.ResumeLayout(false);
            this.TP_Zmiany.PerformLayout();
            this.TP_Opisy.ResumeLayout(false);
            this.TP_Opisy.PerformLayout();
            this.GB_WartosciObliczenioweGeometrii.ResumeLayout(false);
            this.GB_WartosciObliczenioweGeometrii.PerformLayout();
            this.GB_Geometria.ResumeLayout(false);
            this.GB_Geometria.PerformLayout();
            this.GB_ZyskiCiepla.ResumeLayout(false);
            this.GB_ZyskiCiepla.PerformLayout();
            this.GB_Wentylacja.ResumeLayout(false);
            this.GB_Wentylacja.PerformLayout();
            this.GB_DaneFormalnoTechniczne.ResumeLayout(false);
            this.GB_DaneFormalnoTechniczne.PerformLayout();
            this.GB_ZdjecieBudynku.ResumeLayout(false);
            this.GB_ZdjecieBudynku.PerformLayout();
            this.GB_Srodowisko.ResumeLayout(false);
            this.GB_Srodowisko.PerformLayout();
            this.GB_Adres.ResumeLayout(false);
            this.GB_Adres.PerformLayout();
            this.GB_Certyfikat.ResumeLayout(false);
            this.GB_Certyfikat.PerformLayout();
            this.TP_Budynek.ResumeLayout(false);
            this.TP_Budynek.PerformLayout();
            this.TC_Glowny.ResumeLayout(false);
            this.MS_MenuGlowne.ResumeLayout(false);
            this.MS_MenuGlowne.PerformLayout();
            this.TS_PasekSkrotow.ResumeLayout(false);
            this.TS_PasekSkrotow.PerformLayout();
            this.P_MenuGlowne.ResumeLayout(false);
            this.P_MenuGlowne.PerformLayout();
            this.SS_PasekStatusu.ResumeLayout(false);
            this.SS_PasekStatusu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
