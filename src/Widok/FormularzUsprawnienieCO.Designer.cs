namespace ALLARA.Widok
{
  partial class FormularzUsprawnienieCO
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzUsprawnienieCO));
      this.TT = new System.Windows.Forms.ToolTip(this.components);
      this.LV_Kosztorys = new System.Windows.Forms.ListView();
      this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
      this.LV_WspolneCO = new System.Windows.Forms.ListView();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.LV_WspolneWent = new System.Windows.Forms.ListView();
      this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
      this.LV_IndywidualneWent = new System.Windows.Forms.ListView();
      this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
      this.LV_IndywidualneCO = new System.Windows.Forms.ListView();
      this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
      this.LV_ZrodlaCieplaPo = new System.Windows.Forms.ListView();
      this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.CH_NosnikEnergiiCO = new System.Windows.Forms.ColumnHeader();
      this.CH_WspW_CO = new System.Windows.Forms.ColumnHeader();
      this.CH_SprWytwCO = new System.Windows.Forms.ColumnHeader();
      this.CH_SprAkumCO = new System.Windows.Forms.ColumnHeader();
      this.CH_SprTransCO = new System.Windows.Forms.ColumnHeader();
      this.CH_SprRegIwykCO = new System.Windows.Forms.ColumnHeader();
      this.IL_Zrodla = new System.Windows.Forms.ImageList(this.components);
      this.LV_IstniejacePrzerwy = new System.Windows.Forms.ListView();
      this.CH_UkrytaIP = new System.Windows.Forms.ColumnHeader();
      this.CH_DlugoscIP = new System.Windows.Forms.ColumnHeader();
      this.CH_TempIP = new System.Windows.Forms.ColumnHeader();
      this.CH_OkresowoscIP = new System.Windows.Forms.ColumnHeader();
      this.CH_ZmienUsunIP = new System.Windows.Forms.ColumnHeader();
      this.CH_DlugoscIPpo = new System.Windows.Forms.ColumnHeader();
      this.CH_TemperaturaIPpo = new System.Windows.Forms.ColumnHeader();
      this.CH_OkresowoscIPpo = new System.Windows.Forms.ColumnHeader();
      this.LV_NowePrzerwy = new System.Windows.Forms.ListView();
      this.CH_UkrytaNP = new System.Windows.Forms.ColumnHeader();
      this.CH_DlugoscNP = new System.Windows.Forms.ColumnHeader();
      this.CH_TempNP = new System.Windows.Forms.ColumnHeader();
      this.CH_OkresowoscNP = new System.Windows.Forms.ColumnHeader();
      this.B_OK = new System.Windows.Forms.Button();
      this.B_Anuluj = new System.Windows.Forms.Button();
      this.B_EdytujZrodloCieplaPo = new System.Windows.Forms.Button();
      this.B_EdytujKosztyZrodlaPo = new System.Windows.Forms.Button();
      this.B_PrzesunZrodloPoWdol = new System.Windows.Forms.Button();
      this.B_PrzesunZrodloPoWgore = new System.Windows.Forms.Button();
      this.B_KopiujZaznaczoneZrodlo = new System.Windows.Forms.Button();
      this.B_UsunZrodloCieplaPo = new System.Windows.Forms.Button();
      this.B_DodajZrodloCieplaPo = new System.Windows.Forms.Button();
      this.B_KopiujZaznaczonaPozycje = new System.Windows.Forms.Button();
      this.B_UsunPozycje = new System.Windows.Forms.Button();
      this.B_DodajPozycje = new System.Windows.Forms.Button();
      this.B_PozycjeDol = new System.Windows.Forms.Button();
      this.B_PozycjeGora = new System.Windows.Forms.Button();
      this.B_GenerujNazwe = new System.Windows.Forms.Button();
      this.B_UsunIndywidualneWent = new System.Windows.Forms.Button();
      this.B_DodajIndywidualneWent = new System.Windows.Forms.Button();
      this.B_UsunIndywidualneCO = new System.Windows.Forms.Button();
      this.B_DodajIndywidualneCO = new System.Windows.Forms.Button();
      this.B_SkopiujDoWszystkichLokali = new System.Windows.Forms.Button();
      this.B_KopiujWszystkieZrodlaWent = new System.Windows.Forms.Button();
      this.B_UsunWspolneWent = new System.Windows.Forms.Button();
      this.B_DodajWspolneWent = new System.Windows.Forms.Button();
      this.B_UsunWspolneCO = new System.Windows.Forms.Button();
      this.B_DodajWspolneCO = new System.Windows.Forms.Button();
      this.B_ZaznaczWszystkieWybraneKomorki = new System.Windows.Forms.Button();
      this.B_OdznaczWszystkieWybraneKomorki = new System.Windows.Forms.Button();
      this.B_DodajKopieNowejPrzerwy = new System.Windows.Forms.Button();
      this.B_UsunNowaPrzerwe = new System.Windows.Forms.Button();
      this.B_DodajNowaPrzerwe = new System.Windows.Forms.Button();
      this.B_PrzywrocIstniejacaPrzerwe = new System.Windows.Forms.Button();
      this.B_UsunIstniejacaPrzerwe = new System.Windows.Forms.Button();
      this.HP = new System.Windows.Forms.HelpProvider();
      this.P_OKanuluj = new System.Windows.Forms.Panel();
      this.SS_PasekStatusu = new System.Windows.Forms.StatusStrip();
      this.TSSL = new System.Windows.Forms.ToolStripStatusLabel();
      this.TC = new System.Windows.Forms.TabControl();
      this.TP_Parametry = new System.Windows.Forms.TabPage();
      this.GB_ZrodlaCieplaPo = new System.Windows.Forms.GroupBox();
      this.P_PrzyciskiEdytujZrodlaCieplaPo = new System.Windows.Forms.Panel();
      this.P_PrzyciskiPrzesunZrodloCieplaPo = new System.Windows.Forms.Panel();
      this.P_PrzyciskiDodajUsunZrodloCieplaPo = new System.Windows.Forms.Panel();
      this.GB_Kosztorys = new System.Windows.Forms.GroupBox();
      this.P_PozycjeDodajUsun = new System.Windows.Forms.Panel();
      this.P_PrzesunPozycjeKosztorysu = new System.Windows.Forms.Panel();
      this.TB_Opis = new System.Windows.Forms.TextBox();
      this.L_Opis = new System.Windows.Forms.Label();
      this.TB_Nazwa = new System.Windows.Forms.TextBox();
      this.L_Nazwa = new System.Windows.Forms.Label();
      this.TP_Zrodla = new System.Windows.Forms.TabPage();
      this.GB_Pomieszczenia = new System.Windows.Forms.GroupBox();
      this.GB_IndywidualneWent = new System.Windows.Forms.GroupBox();
      this.P_IndywidualneWent = new System.Windows.Forms.Panel();
      this.GB_IndywidualneCO = new System.Windows.Forms.GroupBox();
      this.P_IndywidualneCO = new System.Windows.Forms.Panel();
      this.LV_Pomieszczenia = new System.Windows.Forms.ListView();
      this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
      this.GB_Lokale = new System.Windows.Forms.GroupBox();
      this.GB_WspolneWent = new System.Windows.Forms.GroupBox();
      this.P_WspolneWent = new System.Windows.Forms.Panel();
      this.GB_WspolneCO = new System.Windows.Forms.GroupBox();
      this.P_WspolneCO = new System.Windows.Forms.Panel();
      this.LV_Lokale = new System.Windows.Forms.ListView();
      this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.TP_Przerwy = new System.Windows.Forms.TabPage();
      this.GB_PomieszczeniaZprzerwami = new System.Windows.Forms.GroupBox();
      this.P_PrzyciskiPomieszczeniaZprzerwami = new System.Windows.Forms.Panel();
      this.DGV_PomieszczeniaZprzerwami = new System.Windows.Forms.DataGridView();
      this.GB_NowePrzerwy = new System.Windows.Forms.GroupBox();
      this.P_PrzyciskiNowePrzerwy = new System.Windows.Forms.Panel();
      this.GB_IstniejacePrzerwy = new System.Windows.Forms.GroupBox();
      this.P_PrzyciskiIstniejacePrzerwy = new System.Windows.Forms.Panel();
      this.C_Lokal = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.C_Pomieszczenie = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.C_TempPomieszczenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.C_1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.C_2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.C_3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.C_4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.C_5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.C_6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.C_7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.C_8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.C_9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.C_10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.C_11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.C_12 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.P_OKanuluj.SuspendLayout();
      this.SS_PasekStatusu.SuspendLayout();
      this.TC.SuspendLayout();
      this.TP_Parametry.SuspendLayout();
      this.GB_ZrodlaCieplaPo.SuspendLayout();
      this.P_PrzyciskiEdytujZrodlaCieplaPo.SuspendLayout();
      this.P_PrzyciskiPrzesunZrodloCieplaPo.SuspendLayout();
      this.P_PrzyciskiDodajUsunZrodloCieplaPo.SuspendLayout();
      this.GB_Kosztorys.SuspendLayout();
      this.P_PozycjeDodajUsun.SuspendLayout();
      this.P_PrzesunPozycjeKosztorysu.SuspendLayout();
      this.TP_Zrodla.SuspendLayout();
      this.GB_Pomieszczenia.SuspendLayout();
      this.GB_IndywidualneWent.SuspendLayout();
      this.P_IndywidualneWent.SuspendLayout();
      this.GB_IndywidualneCO.SuspendLayout();
      this.P_IndywidualneCO.SuspendLayout();
      this.GB_Lokale.SuspendLayout();
      this.GB_WspolneWent.SuspendLayout();
      this.P_WspolneWent.SuspendLayout();
      this.GB_WspolneCO.SuspendLayout();
      this.P_WspolneCO.SuspendLayout();
      this.TP_Przerwy.SuspendLayout();
      this.GB_PomieszczeniaZprzerwami.SuspendLayout();
      this.P_PrzyciskiPomieszczeniaZprzerwami.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DGV_PomieszczeniaZprzerwami)).BeginInit();
      this.GB_NowePrzerwy.SuspendLayout();
      this.P_PrzyciskiNowePrzerwy.SuspendLayout();
      this.GB_IstniejacePrzerwy.SuspendLayout();
      this.P_PrzyciskiIstniejacePrzerwy.SuspendLayout();
      this.SuspendLayout();
      // 
      // LV_Kosztorys
      // 
      this.LV_Kosztorys.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader21,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader27,
            this.columnHeader25,
            this.columnHeader28,
            this.columnHeader26});
      this.LV_Kosztorys.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LV_Kosztorys.FullRowSelect = true;
      this.LV_Kosztorys.GridLines = true;
      this.LV_Kosztorys.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.LV_Kosztorys.HideSelection = false;
      this.LV_Kosztorys.LabelWrap = false;
      this.LV_Kosztorys.Location = new System.Drawing.Point(6, 20);
      this.LV_Kosztorys.Name = "LV_Kosztorys";
      this.LV_Kosztorys.Size = new System.Drawing.Size(925, 164);
      this.LV_Kosztorys.TabIndex = 1;
      this.LV_Kosztorys.TabStop = false;
      this.TT.SetToolTip(this.LV_Kosztorys, "edycja danych pozycji kosztorysu - podwójne kliknięcie");
      this.LV_Kosztorys.UseCompatibleStateImageBehavior = false;
      this.LV_Kosztorys.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader21
      // 
      this.columnHeader21.Text = "Nazwa";
      this.columnHeader21.Width = 304;
      // 
      // columnHeader23
      // 
      this.columnHeader23.Text = "Ilość";
      this.columnHeader23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // columnHeader24
      // 
      this.columnHeader24.Text = "Jedn.";
      this.columnHeader24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // columnHeader27
      // 
      this.columnHeader27.Text = "Koszt jedn. (netto) [zł]";
      this.columnHeader27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeader27.Width = 160;
      // 
      // columnHeader25
      // 
      this.columnHeader25.Text = "Koszt (netto) [zł]";
      this.columnHeader25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeader25.Width = 120;
      // 
      // columnHeader28
      // 
      this.columnHeader28.Text = "VAT [%]";
      this.columnHeader28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeader28.Width = 80;
      // 
      // columnHeader26
      // 
      this.columnHeader26.Text = "Koszt (brutto) [zł]";
      this.columnHeader26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeader26.Width = 120;
      // 
      // LV_WspolneCO
      // 
      this.LV_WspolneCO.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader7,
            this.columnHeader3});
      this.LV_WspolneCO.FullRowSelect = true;
      this.LV_WspolneCO.GridLines = true;
      this.LV_WspolneCO.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.LV_WspolneCO.HideSelection = false;
      this.LV_WspolneCO.LabelWrap = false;
      this.LV_WspolneCO.Location = new System.Drawing.Point(6, 20);
      this.LV_WspolneCO.MultiSelect = false;
      this.LV_WspolneCO.Name = "LV_WspolneCO";
      this.LV_WspolneCO.Size = new System.Drawing.Size(639, 96);
      this.LV_WspolneCO.TabIndex = 1;
      this.LV_WspolneCO.TabStop = false;
      this.TT.SetToolTip(this.LV_WspolneCO, "edycja udziału źródła - podwójne kliknięcie");
      this.LV_WspolneCO.UseCompatibleStateImageBehavior = false;
      this.LV_WspolneCO.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Nazwa";
      this.columnHeader2.Width = 239;
      // 
      // columnHeader4
      // 
      this.columnHeader4.Text = "Id";
      // 
      // columnHeader7
      // 
      this.columnHeader7.Text = "Nośnik energii";
      this.columnHeader7.Width = 239;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Udział [%]";
      this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeader3.Width = 80;
      // 
      // LV_WspolneWent
      // 
      this.LV_WspolneWent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
      this.LV_WspolneWent.FullRowSelect = true;
      this.LV_WspolneWent.GridLines = true;
      this.LV_WspolneWent.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.LV_WspolneWent.HideSelection = false;
      this.LV_WspolneWent.LabelWrap = false;
      this.LV_WspolneWent.Location = new System.Drawing.Point(6, 20);
      this.LV_WspolneWent.MultiSelect = false;
      this.LV_WspolneWent.Name = "LV_WspolneWent";
      this.LV_WspolneWent.Size = new System.Drawing.Size(639, 96);
      this.LV_WspolneWent.TabIndex = 1;
      this.LV_WspolneWent.TabStop = false;
      this.TT.SetToolTip(this.LV_WspolneWent, "edycja udziału źródła - podwójne kliknięcie");
      this.LV_WspolneWent.UseCompatibleStateImageBehavior = false;
      this.LV_WspolneWent.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader8
      // 
      this.columnHeader8.Text = "Nazwa";
      this.columnHeader8.Width = 239;
      // 
      // columnHeader9
      // 
      this.columnHeader9.Text = "Id";
      // 
      // columnHeader10
      // 
      this.columnHeader10.Text = "Nośnik energii";
      this.columnHeader10.Width = 239;
      // 
      // columnHeader11
      // 
      this.columnHeader11.Text = "Udział [%]";
      this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeader11.Width = 80;
      // 
      // LV_IndywidualneWent
      // 
      this.LV_IndywidualneWent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
      this.LV_IndywidualneWent.FullRowSelect = true;
      this.LV_IndywidualneWent.GridLines = true;
      this.LV_IndywidualneWent.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.LV_IndywidualneWent.HideSelection = false;
      this.LV_IndywidualneWent.LabelWrap = false;
      this.LV_IndywidualneWent.Location = new System.Drawing.Point(6, 20);
      this.LV_IndywidualneWent.MultiSelect = false;
      this.LV_IndywidualneWent.Name = "LV_IndywidualneWent";
      this.LV_IndywidualneWent.Size = new System.Drawing.Size(639, 96);
      this.LV_IndywidualneWent.TabIndex = 1;
      this.LV_IndywidualneWent.TabStop = false;
      this.TT.SetToolTip(this.LV_IndywidualneWent, "edycja udziału źródła - podwójne kliknięcie");
      this.LV_IndywidualneWent.UseCompatibleStateImageBehavior = false;
      this.LV_IndywidualneWent.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader12
      // 
      this.columnHeader12.Text = "Nazwa";
      this.columnHeader12.Width = 239;
      // 
      // columnHeader13
      // 
      this.columnHeader13.Text = "Id";
      // 
      // columnHeader14
      // 
      this.columnHeader14.Text = "Nośnik energii";
      this.columnHeader14.Width = 239;
      // 
      // columnHeader15
      // 
      this.columnHeader15.Text = "Udział [%]";
      this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeader15.Width = 80;
      // 
      // LV_IndywidualneCO
      // 
      this.LV_IndywidualneCO.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19});
      this.LV_IndywidualneCO.FullRowSelect = true;
      this.LV_IndywidualneCO.GridLines = true;
      this.LV_IndywidualneCO.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.LV_IndywidualneCO.HideSelection = false;
      this.LV_IndywidualneCO.LabelWrap = false;
      this.LV_IndywidualneCO.Location = new System.Drawing.Point(6, 20);
      this.LV_IndywidualneCO.MultiSelect = false;
      this.LV_IndywidualneCO.Name = "LV_IndywidualneCO";
      this.LV_IndywidualneCO.Size = new System.Drawing.Size(639, 96);
      this.LV_IndywidualneCO.TabIndex = 1;
      this.LV_IndywidualneCO.TabStop = false;
      this.TT.SetToolTip(this.LV_IndywidualneCO, "edycja udziału źródła - podwójne kliknięcie");
      this.LV_IndywidualneCO.UseCompatibleStateImageBehavior = false;
      this.LV_IndywidualneCO.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader16
      // 
      this.columnHeader16.Text = "Nazwa";
      this.columnHeader16.Width = 239;
      // 
      // columnHeader17
      // 
      this.columnHeader17.Text = "Id";
      // 
      // columnHeader18
      // 
      this.columnHeader18.Text = "Nośnik energii";
      this.columnHeader18.Width = 239;
      // 
      // columnHeader19
      // 
      this.columnHeader19.Text = "Udział [%]";
      this.columnHeader19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.columnHeader19.Width = 80;
      // 
      // LV_ZrodlaCieplaPo
      // 
      this.LV_ZrodlaCieplaPo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.CH_NosnikEnergiiCO,
            this.CH_WspW_CO,
            this.CH_SprWytwCO,
            this.CH_SprAkumCO,
            this.CH_SprTransCO,
            this.CH_SprRegIwykCO});
      this.LV_ZrodlaCieplaPo.FullRowSelect = true;
      this.LV_ZrodlaCieplaPo.GridLines = true;
      this.LV_ZrodlaCieplaPo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.LV_ZrodlaCieplaPo.HideSelection = false;
      this.LV_ZrodlaCieplaPo.LabelWrap = false;
      this.LV_ZrodlaCieplaPo.Location = new System.Drawing.Point(6, 20);
      this.LV_ZrodlaCieplaPo.Name = "LV_ZrodlaCieplaPo";
      this.LV_ZrodlaCieplaPo.Size = new System.Drawing.Size(925, 147);
      this.LV_ZrodlaCieplaPo.SmallImageList = this.IL_Zrodla;
      this.LV_ZrodlaCieplaPo.TabIndex = 1;
      this.LV_ZrodlaCieplaPo.TabStop = false;
      this.TT.SetToolTip(this.LV_ZrodlaCieplaPo, "edycja danych źródła - podwójne kliknięcie");
      this.LV_ZrodlaCieplaPo.UseCompatibleStateImageBehavior = false;
      this.LV_ZrodlaCieplaPo.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader5
      // 
      this.columnHeader5.Text = "Nazwa";
      this.columnHeader5.Width = 209;
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "Id";
      // 
      // CH_NosnikEnergiiCO
      // 
      this.CH_NosnikEnergiiCO.Text = "Nośnik energii";
      this.CH_NosnikEnergiiCO.Width = 210;
      // 
      // CH_WspW_CO
      // 
      this.CH_WspW_CO.Text = "w";
      this.CH_WspW_CO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_WspW_CO.Width = 40;
      // 
      // CH_SprWytwCO
      // 
      this.CH_SprWytwCO.Text = "η wytw. [%]";
      this.CH_SprWytwCO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_SprWytwCO.Width = 90;
      // 
      // CH_SprAkumCO
      // 
      this.CH_SprAkumCO.Text = "η akum. [%]";
      this.CH_SprAkumCO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_SprAkumCO.Width = 90;
      // 
      // CH_SprTransCO
      // 
      this.CH_SprTransCO.Text = "η trans. [%]";
      this.CH_SprTransCO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_SprTransCO.Width = 90;
      // 
      // CH_SprRegIwykCO
      // 
      this.CH_SprRegIwykCO.Text = "η reg. i wyk. [%]";
      this.CH_SprRegIwykCO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_SprRegIwykCO.Width = 115;
      // 
      // IL_Zrodla
      // 
      this.IL_Zrodla.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_Zrodla.ImageStream")));
      this.IL_Zrodla.TransparentColor = System.Drawing.Color.Magenta;
      this.IL_Zrodla.Images.SetKeyName(0, "monety.png");
      // 
      // LV_IstniejacePrzerwy
      // 
      this.LV_IstniejacePrzerwy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_UkrytaIP,
            this.CH_DlugoscIP,
            this.CH_TempIP,
            this.CH_OkresowoscIP,
            this.CH_ZmienUsunIP,
            this.CH_DlugoscIPpo,
            this.CH_TemperaturaIPpo,
            this.CH_OkresowoscIPpo});
      this.LV_IstniejacePrzerwy.FullRowSelect = true;
      this.LV_IstniejacePrzerwy.GridLines = true;
      this.LV_IstniejacePrzerwy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.LV_IstniejacePrzerwy.HideSelection = false;
      this.LV_IstniejacePrzerwy.LabelWrap = false;
      this.LV_IstniejacePrzerwy.Location = new System.Drawing.Point(6, 20);
      this.LV_IstniejacePrzerwy.MultiSelect = false;
      this.LV_IstniejacePrzerwy.Name = "LV_IstniejacePrzerwy";
      this.LV_IstniejacePrzerwy.Size = new System.Drawing.Size(652, 146);
      this.LV_IstniejacePrzerwy.TabIndex = 1;
      this.LV_IstniejacePrzerwy.TabStop = false;
      this.TT.SetToolTip(this.LV_IstniejacePrzerwy, "edycja danych przerwy - podwójne kliknięcie");
      this.LV_IstniejacePrzerwy.UseCompatibleStateImageBehavior = false;
      this.LV_IstniejacePrzerwy.View = System.Windows.Forms.View.Details;
      // 
      // CH_UkrytaIP
      // 
      this.CH_UkrytaIP.Text = "";
      this.CH_UkrytaIP.Width = 0;
      // 
      // CH_DlugoscIP
      // 
      this.CH_DlugoscIP.Text = "Długość [h]";
      this.CH_DlugoscIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_DlugoscIP.Width = 90;
      // 
      // CH_TempIP
      // 
      this.CH_TempIP.Text = "Temp. [°C]";
      this.CH_TempIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_TempIP.Width = 90;
      // 
      // CH_OkresowoscIP
      // 
      this.CH_OkresowoscIP.Text = "Okresowość";
      this.CH_OkresowoscIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_OkresowoscIP.Width = 90;
      // 
      // CH_ZmienUsunIP
      // 
      this.CH_ZmienUsunIP.Text = "Z / U";
      this.CH_ZmienUsunIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_ZmienUsunIP.Width = 91;
      // 
      // CH_DlugoscIPpo
      // 
      this.CH_DlugoscIPpo.Text = "Długość [h]";
      this.CH_DlugoscIPpo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_DlugoscIPpo.Width = 90;
      // 
      // CH_TemperaturaIPpo
      // 
      this.CH_TemperaturaIPpo.Text = "Temp. [°C]";
      this.CH_TemperaturaIPpo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_TemperaturaIPpo.Width = 90;
      // 
      // CH_OkresowoscIPpo
      // 
      this.CH_OkresowoscIPpo.Text = "Okresowość";
      this.CH_OkresowoscIPpo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_OkresowoscIPpo.Width = 90;
      // 
      // LV_NowePrzerwy
      // 
      this.LV_NowePrzerwy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_UkrytaNP,
            this.CH_DlugoscNP,
            this.CH_TempNP,
            this.CH_OkresowoscNP});
      this.LV_NowePrzerwy.FullRowSelect = true;
      this.LV_NowePrzerwy.GridLines = true;
      this.LV_NowePrzerwy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.LV_NowePrzerwy.HideSelection = false;
      this.LV_NowePrzerwy.LabelWrap = false;
      this.LV_NowePrzerwy.Location = new System.Drawing.Point(6, 20);
      this.LV_NowePrzerwy.MultiSelect = false;
      this.LV_NowePrzerwy.Name = "LV_NowePrzerwy";
      this.LV_NowePrzerwy.Size = new System.Drawing.Size(291, 146);
      this.LV_NowePrzerwy.TabIndex = 1;
      this.LV_NowePrzerwy.TabStop = false;
      this.TT.SetToolTip(this.LV_NowePrzerwy, "edycja danych przerwy - podwójne kliknięcie");
      this.LV_NowePrzerwy.UseCompatibleStateImageBehavior = false;
      this.LV_NowePrzerwy.View = System.Windows.Forms.View.Details;
      // 
      // CH_UkrytaNP
      // 
      this.CH_UkrytaNP.Text = "";
      this.CH_UkrytaNP.Width = 0;
      // 
      // CH_DlugoscNP
      // 
      this.CH_DlugoscNP.Text = "Długość [h]";
      this.CH_DlugoscNP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_DlugoscNP.Width = 90;
      // 
      // CH_TempNP
      // 
      this.CH_TempNP.Text = "Temp. [°C]";
      this.CH_TempNP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_TempNP.Width = 90;
      // 
      // CH_OkresowoscNP
      // 
      this.CH_OkresowoscNP.Text = "Okresowość";
      this.CH_OkresowoscNP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.CH_OkresowoscNP.Width = 90;
      // 
      // B_OK
      // 
      this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
      this.B_OK.Location = new System.Drawing.Point(421, 6);
      this.B_OK.Name = "B_OK";
      this.B_OK.Size = new System.Drawing.Size(75, 25);
      this.B_OK.TabIndex = 1;
      this.B_OK.TabStop = false;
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
      this.B_Anuluj.Location = new System.Drawing.Point(502, 6);
      this.B_Anuluj.Name = "B_Anuluj";
      this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
      this.B_Anuluj.TabIndex = 2;
      this.B_Anuluj.TabStop = false;
      this.B_Anuluj.Tag = "";
      this.B_Anuluj.Text = "Anuluj";
      this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.TT.SetToolTip(this.B_Anuluj, "wyjdź bez zapamiętania zmian");
      this.B_Anuluj.UseVisualStyleBackColor = true;
      // 
      // B_EdytujZrodloCieplaPo
      // 
      this.B_EdytujZrodloCieplaPo.Image = global::ALLARA.Properties.Resources.kotlownia;
      this.B_EdytujZrodloCieplaPo.Location = new System.Drawing.Point(85, 2);
      this.B_EdytujZrodloCieplaPo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_EdytujZrodloCieplaPo.Name = "B_EdytujZrodloCieplaPo";
      this.B_EdytujZrodloCieplaPo.Size = new System.Drawing.Size(25, 25);
      this.B_EdytujZrodloCieplaPo.TabIndex = 1;
      this.B_EdytujZrodloCieplaPo.TabStop = false;
      this.TT.SetToolTip(this.B_EdytujZrodloCieplaPo, "edytuj zaznaczone źródło");
      this.B_EdytujZrodloCieplaPo.UseVisualStyleBackColor = true;
      // 
      // B_EdytujKosztyZrodlaPo
      // 
      this.B_EdytujKosztyZrodlaPo.Image = global::ALLARA.Properties.Resources.monety;
      this.B_EdytujKosztyZrodlaPo.Location = new System.Drawing.Point(122, 2);
      this.B_EdytujKosztyZrodlaPo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_EdytujKosztyZrodlaPo.Name = "B_EdytujKosztyZrodlaPo";
      this.B_EdytujKosztyZrodlaPo.Size = new System.Drawing.Size(25, 25);
      this.B_EdytujKosztyZrodlaPo.TabIndex = 2;
      this.B_EdytujKosztyZrodlaPo.TabStop = false;
      this.TT.SetToolTip(this.B_EdytujKosztyZrodlaPo, "edytuj koszty produkcji ciepła w zaznaczonym źródle");
      this.B_EdytujKosztyZrodlaPo.UseVisualStyleBackColor = true;
      // 
      // B_PrzesunZrodloPoWdol
      // 
      this.B_PrzesunZrodloPoWdol.Image = global::ALLARA.Properties.Resources.strzalka_w_dol;
      this.B_PrzesunZrodloPoWdol.Location = new System.Drawing.Point(3, 35);
      this.B_PrzesunZrodloPoWdol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_PrzesunZrodloPoWdol.Name = "B_PrzesunZrodloPoWdol";
      this.B_PrzesunZrodloPoWdol.Size = new System.Drawing.Size(25, 25);
      this.B_PrzesunZrodloPoWdol.TabIndex = 2;
      this.B_PrzesunZrodloPoWdol.TabStop = false;
      this.TT.SetToolTip(this.B_PrzesunZrodloPoWdol, "przesuń zaznaczone źródło w dół");
      this.B_PrzesunZrodloPoWdol.UseVisualStyleBackColor = true;
      // 
      // B_PrzesunZrodloPoWgore
      // 
      this.B_PrzesunZrodloPoWgore.Image = global::ALLARA.Properties.Resources.strzalka_w_gore;
      this.B_PrzesunZrodloPoWgore.Location = new System.Drawing.Point(3, 2);
      this.B_PrzesunZrodloPoWgore.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_PrzesunZrodloPoWgore.Name = "B_PrzesunZrodloPoWgore";
      this.B_PrzesunZrodloPoWgore.Size = new System.Drawing.Size(25, 25);
      this.B_PrzesunZrodloPoWgore.TabIndex = 1;
      this.B_PrzesunZrodloPoWgore.TabStop = false;
      this.TT.SetToolTip(this.B_PrzesunZrodloPoWgore, "przesuń zaznaczone źródło w górę");
      this.B_PrzesunZrodloPoWgore.UseVisualStyleBackColor = true;
      // 
      // B_KopiujZaznaczoneZrodlo
      // 
      this.B_KopiujZaznaczoneZrodlo.Image = global::ALLARA.Properties.Resources.CopyHS_zaznaczony;
      this.B_KopiujZaznaczoneZrodlo.Location = new System.Drawing.Point(77, 2);
      this.B_KopiujZaznaczoneZrodlo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_KopiujZaznaczoneZrodlo.Name = "B_KopiujZaznaczoneZrodlo";
      this.B_KopiujZaznaczoneZrodlo.Size = new System.Drawing.Size(25, 25);
      this.B_KopiujZaznaczoneZrodlo.TabIndex = 3;
      this.B_KopiujZaznaczoneZrodlo.TabStop = false;
      this.TT.SetToolTip(this.B_KopiujZaznaczoneZrodlo, "dodaj kopię zaznaczonego źródła ciepła");
      this.B_KopiujZaznaczoneZrodlo.UseVisualStyleBackColor = true;
      // 
      // B_UsunZrodloCieplaPo
      // 
      this.B_UsunZrodloCieplaPo.Image = global::ALLARA.Properties.Resources.DeleteHS;
      this.B_UsunZrodloCieplaPo.Location = new System.Drawing.Point(40, 2);
      this.B_UsunZrodloCieplaPo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_UsunZrodloCieplaPo.Name = "B_UsunZrodloCieplaPo";
      this.B_UsunZrodloCieplaPo.Size = new System.Drawing.Size(25, 25);
      this.B_UsunZrodloCieplaPo.TabIndex = 2;
      this.B_UsunZrodloCieplaPo.TabStop = false;
      this.TT.SetToolTip(this.B_UsunZrodloCieplaPo, "usuń zaznaczone źródła ciepła");
      this.B_UsunZrodloCieplaPo.UseVisualStyleBackColor = true;
      // 
      // B_DodajZrodloCieplaPo
      // 
      this.B_DodajZrodloCieplaPo.Image = global::ALLARA.Properties.Resources.dodaj;
      this.B_DodajZrodloCieplaPo.Location = new System.Drawing.Point(3, 2);
      this.B_DodajZrodloCieplaPo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_DodajZrodloCieplaPo.Name = "B_DodajZrodloCieplaPo";
      this.B_DodajZrodloCieplaPo.Size = new System.Drawing.Size(25, 25);
      this.B_DodajZrodloCieplaPo.TabIndex = 1;
      this.TT.SetToolTip(this.B_DodajZrodloCieplaPo, "dodaj nowe źródło ciepła");
      this.B_DodajZrodloCieplaPo.UseVisualStyleBackColor = true;
      // 
      // B_KopiujZaznaczonaPozycje
      // 
      this.B_KopiujZaznaczonaPozycje.Image = global::ALLARA.Properties.Resources.CopyHS_zaznaczony;
      this.B_KopiujZaznaczonaPozycje.Location = new System.Drawing.Point(77, 2);
      this.B_KopiujZaznaczonaPozycje.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_KopiujZaznaczonaPozycje.Name = "B_KopiujZaznaczonaPozycje";
      this.B_KopiujZaznaczonaPozycje.Size = new System.Drawing.Size(25, 25);
      this.B_KopiujZaznaczonaPozycje.TabIndex = 3;
      this.B_KopiujZaznaczonaPozycje.TabStop = false;
      this.TT.SetToolTip(this.B_KopiujZaznaczonaPozycje, "dodaj kopię zaznaczonej pozycji kosztorysu");
      this.B_KopiujZaznaczonaPozycje.UseVisualStyleBackColor = true;
      // 
      // B_UsunPozycje
      // 
      this.B_UsunPozycje.Image = global::ALLARA.Properties.Resources.DeleteHS;
      this.B_UsunPozycje.Location = new System.Drawing.Point(40, 2);
      this.B_UsunPozycje.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_UsunPozycje.Name = "B_UsunPozycje";
      this.B_UsunPozycje.Size = new System.Drawing.Size(25, 25);
      this.B_UsunPozycje.TabIndex = 2;
      this.B_UsunPozycje.TabStop = false;
      this.TT.SetToolTip(this.B_UsunPozycje, "usuń zaznaczone pozycje kosztorysu");
      this.B_UsunPozycje.UseVisualStyleBackColor = true;
      // 
      // B_DodajPozycje
      // 
      this.B_DodajPozycje.Image = global::ALLARA.Properties.Resources.dodaj;
      this.B_DodajPozycje.Location = new System.Drawing.Point(3, 2);
      this.B_DodajPozycje.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_DodajPozycje.Name = "B_DodajPozycje";
      this.B_DodajPozycje.Size = new System.Drawing.Size(25, 25);
      this.B_DodajPozycje.TabIndex = 1;
      this.TT.SetToolTip(this.B_DodajPozycje, "dodaj nową pozcyję kosztorysu");
      this.B_DodajPozycje.UseVisualStyleBackColor = true;
      // 
      // B_PozycjeDol
      // 
      this.B_PozycjeDol.Image = global::ALLARA.Properties.Resources.strzalka_w_dol;
      this.B_PozycjeDol.Location = new System.Drawing.Point(3, 35);
      this.B_PozycjeDol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_PozycjeDol.Name = "B_PozycjeDol";
      this.B_PozycjeDol.Size = new System.Drawing.Size(25, 25);
      this.B_PozycjeDol.TabIndex = 2;
      this.B_PozycjeDol.TabStop = false;
      this.TT.SetToolTip(this.B_PozycjeDol, "przesuń zaznaczoną pozycję w dół");
      this.B_PozycjeDol.UseVisualStyleBackColor = true;
      // 
      // B_PozycjeGora
      // 
      this.B_PozycjeGora.Image = global::ALLARA.Properties.Resources.strzalka_w_gore;
      this.B_PozycjeGora.Location = new System.Drawing.Point(3, 2);
      this.B_PozycjeGora.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_PozycjeGora.Name = "B_PozycjeGora";
      this.B_PozycjeGora.Size = new System.Drawing.Size(25, 25);
      this.B_PozycjeGora.TabIndex = 1;
      this.B_PozycjeGora.TabStop = false;
      this.TT.SetToolTip(this.B_PozycjeGora, "przesuń zaznaczoną pozycję w górę");
      this.B_PozycjeGora.UseVisualStyleBackColor = true;
      // 
      // B_GenerujNazwe
      // 
      this.B_GenerujNazwe.Image = global::ALLARA.Properties.Resources.generuj;
      this.B_GenerujNazwe.Location = new System.Drawing.Point(375, 6);
      this.B_GenerujNazwe.Name = "B_GenerujNazwe";
      this.B_GenerujNazwe.Size = new System.Drawing.Size(25, 25);
      this.B_GenerujNazwe.TabIndex = 2;
      this.B_GenerujNazwe.TabStop = false;
      this.TT.SetToolTip(this.B_GenerujNazwe, "wygeneruj nazwę ulepszenia");
      this.B_GenerujNazwe.UseVisualStyleBackColor = true;
      // 
      // B_UsunIndywidualneWent
      // 
      this.B_UsunIndywidualneWent.Image = ((System.Drawing.Image)(resources.GetObject("B_UsunIndywidualneWent.Image")));
      this.B_UsunIndywidualneWent.Location = new System.Drawing.Point(3, 35);
      this.B_UsunIndywidualneWent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_UsunIndywidualneWent.Name = "B_UsunIndywidualneWent";
      this.B_UsunIndywidualneWent.Size = new System.Drawing.Size(25, 25);
      this.B_UsunIndywidualneWent.TabIndex = 2;
      this.B_UsunIndywidualneWent.TabStop = false;
      this.TT.SetToolTip(this.B_UsunIndywidualneWent, "usuń źródło z pomieszczenia");
      this.B_UsunIndywidualneWent.UseVisualStyleBackColor = true;
      // 
      // B_DodajIndywidualneWent
      // 
      this.B_DodajIndywidualneWent.Image = ((System.Drawing.Image)(resources.GetObject("B_DodajIndywidualneWent.Image")));
      this.B_DodajIndywidualneWent.Location = new System.Drawing.Point(3, 2);
      this.B_DodajIndywidualneWent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_DodajIndywidualneWent.Name = "B_DodajIndywidualneWent";
      this.B_DodajIndywidualneWent.Size = new System.Drawing.Size(25, 25);
      this.B_DodajIndywidualneWent.TabIndex = 1;
      this.B_DodajIndywidualneWent.TabStop = false;
      this.TT.SetToolTip(this.B_DodajIndywidualneWent, "przypisz źródło do pomieszczenia");
      this.B_DodajIndywidualneWent.UseVisualStyleBackColor = true;
      // 
      // B_UsunIndywidualneCO
      // 
      this.B_UsunIndywidualneCO.Image = ((System.Drawing.Image)(resources.GetObject("B_UsunIndywidualneCO.Image")));
      this.B_UsunIndywidualneCO.Location = new System.Drawing.Point(3, 35);
      this.B_UsunIndywidualneCO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_UsunIndywidualneCO.Name = "B_UsunIndywidualneCO";
      this.B_UsunIndywidualneCO.Size = new System.Drawing.Size(25, 25);
      this.B_UsunIndywidualneCO.TabIndex = 2;
      this.B_UsunIndywidualneCO.TabStop = false;
      this.TT.SetToolTip(this.B_UsunIndywidualneCO, "usuń źródło z pomieszczenia");
      this.B_UsunIndywidualneCO.UseVisualStyleBackColor = true;
      // 
      // B_DodajIndywidualneCO
      // 
      this.B_DodajIndywidualneCO.Image = ((System.Drawing.Image)(resources.GetObject("B_DodajIndywidualneCO.Image")));
      this.B_DodajIndywidualneCO.Location = new System.Drawing.Point(3, 2);
      this.B_DodajIndywidualneCO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_DodajIndywidualneCO.Name = "B_DodajIndywidualneCO";
      this.B_DodajIndywidualneCO.Size = new System.Drawing.Size(25, 25);
      this.B_DodajIndywidualneCO.TabIndex = 1;
      this.B_DodajIndywidualneCO.TabStop = false;
      this.TT.SetToolTip(this.B_DodajIndywidualneCO, "przypisz źródło do pomieszczenia");
      this.B_DodajIndywidualneCO.UseVisualStyleBackColor = true;
      // 
      // B_SkopiujDoWszystkichLokali
      // 
      this.B_SkopiujDoWszystkichLokali.Image = global::ALLARA.Properties.Resources.CopyHS_zaznaczony;
      this.B_SkopiujDoWszystkichLokali.Location = new System.Drawing.Point(6, 239);
      this.B_SkopiujDoWszystkichLokali.Name = "B_SkopiujDoWszystkichLokali";
      this.B_SkopiujDoWszystkichLokali.Size = new System.Drawing.Size(268, 25);
      this.B_SkopiujDoWszystkichLokali.TabIndex = 4;
      this.B_SkopiujDoWszystkichLokali.TabStop = false;
      this.B_SkopiujDoWszystkichLokali.Tag = "";
      this.B_SkopiujDoWszystkichLokali.Text = "Przypisz do pozostałych lokali";
      this.B_SkopiujDoWszystkichLokali.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.B_SkopiujDoWszystkichLokali.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.TT.SetToolTip(this.B_SkopiujDoWszystkichLokali, "przypisz wszystkie wspólne źródła na c.o. i wentylację z zaznaczonego do pozostałych lokali");
      this.B_SkopiujDoWszystkichLokali.UseVisualStyleBackColor = true;
      // 
      // B_KopiujWszystkieZrodlaWent
      // 
      this.B_KopiujWszystkieZrodlaWent.Image = global::ALLARA.Properties.Resources.kopiujCO;
      this.B_KopiujWszystkieZrodlaWent.Location = new System.Drawing.Point(3, 68);
      this.B_KopiujWszystkieZrodlaWent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_KopiujWszystkieZrodlaWent.Name = "B_KopiujWszystkieZrodlaWent";
      this.B_KopiujWszystkieZrodlaWent.Size = new System.Drawing.Size(25, 25);
      this.B_KopiujWszystkieZrodlaWent.TabIndex = 5;
      this.B_KopiujWszystkieZrodlaWent.TabStop = false;
      this.TT.SetToolTip(this.B_KopiujWszystkieZrodlaWent, "przypisz wszystkie wspólne źródła ciepła na c.o.");
      this.B_KopiujWszystkieZrodlaWent.UseVisualStyleBackColor = true;
      // 
      // B_UsunWspolneWent
      // 
      this.B_UsunWspolneWent.Image = ((System.Drawing.Image)(resources.GetObject("B_UsunWspolneWent.Image")));
      this.B_UsunWspolneWent.Location = new System.Drawing.Point(3, 35);
      this.B_UsunWspolneWent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_UsunWspolneWent.Name = "B_UsunWspolneWent";
      this.B_UsunWspolneWent.Size = new System.Drawing.Size(25, 25);
      this.B_UsunWspolneWent.TabIndex = 2;
      this.B_UsunWspolneWent.TabStop = false;
      this.TT.SetToolTip(this.B_UsunWspolneWent, "usuń źródło z lokalu");
      this.B_UsunWspolneWent.UseVisualStyleBackColor = true;
      // 
      // B_DodajWspolneWent
      // 
      this.B_DodajWspolneWent.Image = ((System.Drawing.Image)(resources.GetObject("B_DodajWspolneWent.Image")));
      this.B_DodajWspolneWent.Location = new System.Drawing.Point(3, 2);
      this.B_DodajWspolneWent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_DodajWspolneWent.Name = "B_DodajWspolneWent";
      this.B_DodajWspolneWent.Size = new System.Drawing.Size(25, 25);
      this.B_DodajWspolneWent.TabIndex = 1;
      this.B_DodajWspolneWent.TabStop = false;
      this.TT.SetToolTip(this.B_DodajWspolneWent, "przypisz źródło do lokalu");
      this.B_DodajWspolneWent.UseVisualStyleBackColor = true;
      // 
      // B_UsunWspolneCO
      // 
      this.B_UsunWspolneCO.Image = ((System.Drawing.Image)(resources.GetObject("B_UsunWspolneCO.Image")));
      this.B_UsunWspolneCO.Location = new System.Drawing.Point(3, 35);
      this.B_UsunWspolneCO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_UsunWspolneCO.Name = "B_UsunWspolneCO";
      this.B_UsunWspolneCO.Size = new System.Drawing.Size(25, 25);
      this.B_UsunWspolneCO.TabIndex = 2;
      this.B_UsunWspolneCO.TabStop = false;
      this.TT.SetToolTip(this.B_UsunWspolneCO, "usuń źródło z lokalu");
      this.B_UsunWspolneCO.UseVisualStyleBackColor = true;
      // 
      // B_DodajWspolneCO
      // 
      this.B_DodajWspolneCO.Image = ((System.Drawing.Image)(resources.GetObject("B_DodajWspolneCO.Image")));
      this.B_DodajWspolneCO.Location = new System.Drawing.Point(3, 2);
      this.B_DodajWspolneCO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_DodajWspolneCO.Name = "B_DodajWspolneCO";
      this.B_DodajWspolneCO.Size = new System.Drawing.Size(25, 25);
      this.B_DodajWspolneCO.TabIndex = 1;
      this.B_DodajWspolneCO.TabStop = false;
      this.TT.SetToolTip(this.B_DodajWspolneCO, "przypisz źródło do lokalu");
      this.B_DodajWspolneCO.UseVisualStyleBackColor = true;
      // 
      // B_ZaznaczWszystkieWybraneKomorki
      // 
      this.B_ZaznaczWszystkieWybraneKomorki.Image = global::ALLARA.Properties.Resources.CheckBoxHS_checked;
      this.B_ZaznaczWszystkieWybraneKomorki.Location = new System.Drawing.Point(80, 2);
      this.B_ZaznaczWszystkieWybraneKomorki.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_ZaznaczWszystkieWybraneKomorki.Name = "B_ZaznaczWszystkieWybraneKomorki";
      this.B_ZaznaczWszystkieWybraneKomorki.Size = new System.Drawing.Size(25, 25);
      this.B_ZaznaczWszystkieWybraneKomorki.TabIndex = 2;
      this.B_ZaznaczWszystkieWybraneKomorki.TabStop = false;
      this.TT.SetToolTip(this.B_ZaznaczWszystkieWybraneKomorki, "zaznacz wszystkie wybrane komórki");
      this.B_ZaznaczWszystkieWybraneKomorki.UseVisualStyleBackColor = true;
      this.B_ZaznaczWszystkieWybraneKomorki.Click += new System.EventHandler(this.B_ZaznaczWszystkieWybraneKomorki_Click);
      // 
      // B_OdznaczWszystkieWybraneKomorki
      // 
      this.B_OdznaczWszystkieWybraneKomorki.Image = global::ALLARA.Properties.Resources.CheckBoxHS_unchecked;
      this.B_OdznaczWszystkieWybraneKomorki.Location = new System.Drawing.Point(117, 2);
      this.B_OdznaczWszystkieWybraneKomorki.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_OdznaczWszystkieWybraneKomorki.Name = "B_OdznaczWszystkieWybraneKomorki";
      this.B_OdznaczWszystkieWybraneKomorki.Size = new System.Drawing.Size(25, 25);
      this.B_OdznaczWszystkieWybraneKomorki.TabIndex = 1;
      this.B_OdznaczWszystkieWybraneKomorki.TabStop = false;
      this.TT.SetToolTip(this.B_OdznaczWszystkieWybraneKomorki, "odznacz wszystkie wybrane komórki");
      this.B_OdznaczWszystkieWybraneKomorki.UseVisualStyleBackColor = true;
      this.B_OdznaczWszystkieWybraneKomorki.Click += new System.EventHandler(this.B_OdznaczWszystkieWybraneKomorki_Click);
      // 
      // B_DodajKopieNowejPrzerwy
      // 
      this.B_DodajKopieNowejPrzerwy.Image = global::ALLARA.Properties.Resources.CopyHS_zaznaczony;
      this.B_DodajKopieNowejPrzerwy.Location = new System.Drawing.Point(77, 2);
      this.B_DodajKopieNowejPrzerwy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_DodajKopieNowejPrzerwy.Name = "B_DodajKopieNowejPrzerwy";
      this.B_DodajKopieNowejPrzerwy.Size = new System.Drawing.Size(25, 25);
      this.B_DodajKopieNowejPrzerwy.TabIndex = 3;
      this.B_DodajKopieNowejPrzerwy.TabStop = false;
      this.TT.SetToolTip(this.B_DodajKopieNowejPrzerwy, "dodaj kopię zaznaczonej przerwy");
      this.B_DodajKopieNowejPrzerwy.UseVisualStyleBackColor = true;
      // 
      // B_UsunNowaPrzerwe
      // 
      this.B_UsunNowaPrzerwe.Image = global::ALLARA.Properties.Resources.DeleteHS;
      this.B_UsunNowaPrzerwe.Location = new System.Drawing.Point(40, 2);
      this.B_UsunNowaPrzerwe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_UsunNowaPrzerwe.Name = "B_UsunNowaPrzerwe";
      this.B_UsunNowaPrzerwe.Size = new System.Drawing.Size(25, 25);
      this.B_UsunNowaPrzerwe.TabIndex = 2;
      this.B_UsunNowaPrzerwe.TabStop = false;
      this.TT.SetToolTip(this.B_UsunNowaPrzerwe, "usuń zaznaczoną przerwę");
      this.B_UsunNowaPrzerwe.UseVisualStyleBackColor = true;
      // 
      // B_DodajNowaPrzerwe
      // 
      this.B_DodajNowaPrzerwe.Image = global::ALLARA.Properties.Resources.dodaj;
      this.B_DodajNowaPrzerwe.Location = new System.Drawing.Point(3, 2);
      this.B_DodajNowaPrzerwe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_DodajNowaPrzerwe.Name = "B_DodajNowaPrzerwe";
      this.B_DodajNowaPrzerwe.Size = new System.Drawing.Size(25, 25);
      this.B_DodajNowaPrzerwe.TabIndex = 1;
      this.TT.SetToolTip(this.B_DodajNowaPrzerwe, "dodaj nową przerwę");
      this.B_DodajNowaPrzerwe.UseVisualStyleBackColor = true;
      // 
      // B_PrzywrocIstniejacaPrzerwe
      // 
      this.B_PrzywrocIstniejacaPrzerwe.Image = global::ALLARA.Properties.Resources.Edit_UndoHS;
      this.B_PrzywrocIstniejacaPrzerwe.Location = new System.Drawing.Point(80, 2);
      this.B_PrzywrocIstniejacaPrzerwe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_PrzywrocIstniejacaPrzerwe.Name = "B_PrzywrocIstniejacaPrzerwe";
      this.B_PrzywrocIstniejacaPrzerwe.Size = new System.Drawing.Size(25, 25);
      this.B_PrzywrocIstniejacaPrzerwe.TabIndex = 2;
      this.B_PrzywrocIstniejacaPrzerwe.TabStop = false;
      this.TT.SetToolTip(this.B_PrzywrocIstniejacaPrzerwe, "przywróć zaznaczoną przerwę");
      this.B_PrzywrocIstniejacaPrzerwe.UseVisualStyleBackColor = true;
      // 
      // B_UsunIstniejacaPrzerwe
      // 
      this.B_UsunIstniejacaPrzerwe.Image = global::ALLARA.Properties.Resources.DeleteHS;
      this.B_UsunIstniejacaPrzerwe.Location = new System.Drawing.Point(117, 2);
      this.B_UsunIstniejacaPrzerwe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.B_UsunIstniejacaPrzerwe.Name = "B_UsunIstniejacaPrzerwe";
      this.B_UsunIstniejacaPrzerwe.Size = new System.Drawing.Size(25, 25);
      this.B_UsunIstniejacaPrzerwe.TabIndex = 1;
      this.B_UsunIstniejacaPrzerwe.TabStop = false;
      this.TT.SetToolTip(this.B_UsunIstniejacaPrzerwe, "usuń zaznaczoną przerwę");
      this.B_UsunIstniejacaPrzerwe.UseVisualStyleBackColor = true;
      // 
      // HP
      // 
      this.HP.HelpNamespace = "Pomoc CERTO H.chm";
      // 
      // P_OKanuluj
      // 
      this.P_OKanuluj.Controls.Add(this.B_Anuluj);
      this.P_OKanuluj.Controls.Add(this.B_OK);
      this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.P_OKanuluj.Location = new System.Drawing.Point(0, 599);
      this.P_OKanuluj.Name = "P_OKanuluj";
      this.P_OKanuluj.Size = new System.Drawing.Size(998, 37);
      this.P_OKanuluj.TabIndex = 5;
      this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
      this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
      // 
      // SS_PasekStatusu
      // 
      this.SS_PasekStatusu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.SS_PasekStatusu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSSL});
      this.SS_PasekStatusu.Location = new System.Drawing.Point(0, 636);
      this.SS_PasekStatusu.Name = "SS_PasekStatusu";
      this.SS_PasekStatusu.Size = new System.Drawing.Size(998, 22);
      this.SS_PasekStatusu.SizingGrip = false;
      this.SS_PasekStatusu.TabIndex = 10;
      this.SS_PasekStatusu.Paint += new System.Windows.Forms.PaintEventHandler(this.SS_PasekStatusu_Paint);
      this.SS_PasekStatusu.Resize += new System.EventHandler(this.SS_PasekStatusu_Resize);
      // 
      // TSSL
      // 
      this.TSSL.Name = "TSSL";
      this.TSSL.Size = new System.Drawing.Size(0, 17);
      // 
      // TC
      // 
      this.TC.Controls.Add(this.TP_Parametry);
      this.TC.Controls.Add(this.TP_Zrodla);
      this.TC.Controls.Add(this.TP_Przerwy);
      this.TC.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.TC.Location = new System.Drawing.Point(0, 0);
      this.TC.Name = "TC";
      this.TC.SelectedIndex = 0;
      this.TC.Size = new System.Drawing.Size(998, 599);
      this.TC.TabIndex = 1;
      // 
      // TP_Parametry
      // 
      this.TP_Parametry.Controls.Add(this.GB_ZrodlaCieplaPo);
      this.TP_Parametry.Controls.Add(this.GB_Kosztorys);
      this.TP_Parametry.Controls.Add(this.TB_Opis);
      this.TP_Parametry.Controls.Add(this.L_Opis);
      this.TP_Parametry.Controls.Add(this.B_GenerujNazwe);
      this.TP_Parametry.Controls.Add(this.TB_Nazwa);
      this.TP_Parametry.Controls.Add(this.L_Nazwa);
      this.TP_Parametry.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.TP_Parametry.Location = new System.Drawing.Point(4, 25);
      this.TP_Parametry.Name = "TP_Parametry";
      this.TP_Parametry.Padding = new System.Windows.Forms.Padding(3);
      this.TP_Parametry.Size = new System.Drawing.Size(990, 570);
      this.TP_Parametry.TabIndex = 0;
      this.TP_Parametry.Text = "Parametry";
      this.TP_Parametry.UseVisualStyleBackColor = true;
      // 
      // GB_ZrodlaCieplaPo
      // 
      this.GB_ZrodlaCieplaPo.Controls.Add(this.P_PrzyciskiEdytujZrodlaCieplaPo);
      this.GB_ZrodlaCieplaPo.Controls.Add(this.P_PrzyciskiPrzesunZrodloCieplaPo);
      this.GB_ZrodlaCieplaPo.Controls.Add(this.P_PrzyciskiDodajUsunZrodloCieplaPo);
      this.GB_ZrodlaCieplaPo.Controls.Add(this.LV_ZrodlaCieplaPo);
      this.GB_ZrodlaCieplaPo.Location = new System.Drawing.Point(8, 117);
      this.GB_ZrodlaCieplaPo.Name = "GB_ZrodlaCieplaPo";
      this.GB_ZrodlaCieplaPo.Size = new System.Drawing.Size(974, 209);
      this.GB_ZrodlaCieplaPo.TabIndex = 4;
      this.GB_ZrodlaCieplaPo.TabStop = false;
      this.GB_ZrodlaCieplaPo.Text = "Źródła ciepła na c.o. i wentylację (w budynku po termomodernizacji)";
      // 
      // P_PrzyciskiEdytujZrodlaCieplaPo
      // 
      this.P_PrzyciskiEdytujZrodlaCieplaPo.Controls.Add(this.B_EdytujZrodloCieplaPo);
      this.P_PrzyciskiEdytujZrodlaCieplaPo.Controls.Add(this.B_EdytujKosztyZrodlaPo);
      this.P_PrzyciskiEdytujZrodlaCieplaPo.Location = new System.Drawing.Point(781, 173);
      this.P_PrzyciskiEdytujZrodlaCieplaPo.Name = "P_PrzyciskiEdytujZrodlaCieplaPo";
      this.P_PrzyciskiEdytujZrodlaCieplaPo.Size = new System.Drawing.Size(150, 30);
      this.P_PrzyciskiEdytujZrodlaCieplaPo.TabIndex = 4;
      // 
      // P_PrzyciskiPrzesunZrodloCieplaPo
      // 
      this.P_PrzyciskiPrzesunZrodloCieplaPo.Controls.Add(this.B_PrzesunZrodloPoWdol);
      this.P_PrzyciskiPrzesunZrodloCieplaPo.Controls.Add(this.B_PrzesunZrodloPoWgore);
      this.P_PrzyciskiPrzesunZrodloCieplaPo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.P_PrzyciskiPrzesunZrodloCieplaPo.Location = new System.Drawing.Point(937, 62);
      this.P_PrzyciskiPrzesunZrodloCieplaPo.Name = "P_PrzyciskiPrzesunZrodloCieplaPo";
      this.P_PrzyciskiPrzesunZrodloCieplaPo.Size = new System.Drawing.Size(31, 62);
      this.P_PrzyciskiPrzesunZrodloCieplaPo.TabIndex = 2;
      // 
      // P_PrzyciskiDodajUsunZrodloCieplaPo
      // 
      this.P_PrzyciskiDodajUsunZrodloCieplaPo.Controls.Add(this.B_KopiujZaznaczoneZrodlo);
      this.P_PrzyciskiDodajUsunZrodloCieplaPo.Controls.Add(this.B_UsunZrodloCieplaPo);
      this.P_PrzyciskiDodajUsunZrodloCieplaPo.Controls.Add(this.B_DodajZrodloCieplaPo);
      this.P_PrzyciskiDodajUsunZrodloCieplaPo.Location = new System.Drawing.Point(6, 173);
      this.P_PrzyciskiDodajUsunZrodloCieplaPo.Name = "P_PrzyciskiDodajUsunZrodloCieplaPo";
      this.P_PrzyciskiDodajUsunZrodloCieplaPo.Size = new System.Drawing.Size(142, 30);
      this.P_PrzyciskiDodajUsunZrodloCieplaPo.TabIndex = 3;
      // 
      // GB_Kosztorys
      // 
      this.GB_Kosztorys.Controls.Add(this.P_PozycjeDodajUsun);
      this.GB_Kosztorys.Controls.Add(this.P_PrzesunPozycjeKosztorysu);
      this.GB_Kosztorys.Controls.Add(this.LV_Kosztorys);
      this.GB_Kosztorys.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.GB_Kosztorys.Location = new System.Drawing.Point(8, 332);
      this.GB_Kosztorys.Name = "GB_Kosztorys";
      this.GB_Kosztorys.Size = new System.Drawing.Size(974, 226);
      this.GB_Kosztorys.TabIndex = 5;
      this.GB_Kosztorys.TabStop = false;
      this.GB_Kosztorys.Text = "Kosztorys ulepszenia";
      // 
      // P_PozycjeDodajUsun
      // 
      this.P_PozycjeDodajUsun.Controls.Add(this.B_KopiujZaznaczonaPozycje);
      this.P_PozycjeDodajUsun.Controls.Add(this.B_UsunPozycje);
      this.P_PozycjeDodajUsun.Controls.Add(this.B_DodajPozycje);
      this.P_PozycjeDodajUsun.Location = new System.Drawing.Point(6, 190);
      this.P_PozycjeDodajUsun.Name = "P_PozycjeDodajUsun";
      this.P_PozycjeDodajUsun.Size = new System.Drawing.Size(142, 30);
      this.P_PozycjeDodajUsun.TabIndex = 3;
      // 
      // P_PrzesunPozycjeKosztorysu
      // 
      this.P_PrzesunPozycjeKosztorysu.Controls.Add(this.B_PozycjeDol);
      this.P_PrzesunPozycjeKosztorysu.Controls.Add(this.B_PozycjeGora);
      this.P_PrzesunPozycjeKosztorysu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.P_PrzesunPozycjeKosztorysu.Location = new System.Drawing.Point(937, 71);
      this.P_PrzesunPozycjeKosztorysu.Name = "P_PrzesunPozycjeKosztorysu";
      this.P_PrzesunPozycjeKosztorysu.Size = new System.Drawing.Size(31, 62);
      this.P_PrzesunPozycjeKosztorysu.TabIndex = 2;
      // 
      // TB_Opis
      // 
      this.TB_Opis.AcceptsReturn = true;
      this.TB_Opis.Location = new System.Drawing.Point(63, 35);
      this.TB_Opis.Multiline = true;
      this.TB_Opis.Name = "TB_Opis";
      this.TB_Opis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.TB_Opis.Size = new System.Drawing.Size(919, 76);
      this.TB_Opis.TabIndex = 3;
      // 
      // L_Opis
      // 
      this.L_Opis.AutoSize = true;
      this.L_Opis.Location = new System.Drawing.Point(8, 38);
      this.L_Opis.Name = "L_Opis";
      this.L_Opis.Size = new System.Drawing.Size(37, 13);
      this.L_Opis.TabIndex = 0;
      this.L_Opis.Text = "Opis:";
      // 
      // TB_Nazwa
      // 
      this.TB_Nazwa.Location = new System.Drawing.Point(63, 8);
      this.TB_Nazwa.Name = "TB_Nazwa";
      this.TB_Nazwa.Size = new System.Drawing.Size(306, 21);
      this.TB_Nazwa.TabIndex = 1;
      // 
      // L_Nazwa
      // 
      this.L_Nazwa.AutoSize = true;
      this.L_Nazwa.Location = new System.Drawing.Point(8, 12);
      this.L_Nazwa.Name = "L_Nazwa";
      this.L_Nazwa.Size = new System.Drawing.Size(49, 13);
      this.L_Nazwa.TabIndex = 0;
      this.L_Nazwa.Text = "Nazwa:";
      // 
      // TP_Zrodla
      // 
      this.TP_Zrodla.Controls.Add(this.GB_Pomieszczenia);
      this.TP_Zrodla.Controls.Add(this.GB_Lokale);
      this.TP_Zrodla.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.TP_Zrodla.Location = new System.Drawing.Point(4, 25);
      this.TP_Zrodla.Name = "TP_Zrodla";
      this.TP_Zrodla.Padding = new System.Windows.Forms.Padding(3);
      this.TP_Zrodla.Size = new System.Drawing.Size(990, 570);
      this.TP_Zrodla.TabIndex = 1;
      this.TP_Zrodla.Text = "Źródła";
      this.TP_Zrodla.UseVisualStyleBackColor = true;
      // 
      // GB_Pomieszczenia
      // 
      this.GB_Pomieszczenia.Controls.Add(this.GB_IndywidualneWent);
      this.GB_Pomieszczenia.Controls.Add(this.GB_IndywidualneCO);
      this.GB_Pomieszczenia.Controls.Add(this.LV_Pomieszczenia);
      this.GB_Pomieszczenia.Location = new System.Drawing.Point(8, 287);
      this.GB_Pomieszczenia.Name = "GB_Pomieszczenia";
      this.GB_Pomieszczenia.Size = new System.Drawing.Size(974, 275);
      this.GB_Pomieszczenia.TabIndex = 2;
      this.GB_Pomieszczenia.TabStop = false;
      this.GB_Pomieszczenia.Text = "Pomieszczenia";
      // 
      // GB_IndywidualneWent
      // 
      this.GB_IndywidualneWent.Controls.Add(this.P_IndywidualneWent);
      this.GB_IndywidualneWent.Controls.Add(this.LV_IndywidualneWent);
      this.GB_IndywidualneWent.Location = new System.Drawing.Point(280, 142);
      this.GB_IndywidualneWent.Name = "GB_IndywidualneWent";
      this.GB_IndywidualneWent.Size = new System.Drawing.Size(688, 122);
      this.GB_IndywidualneWent.TabIndex = 3;
      this.GB_IndywidualneWent.TabStop = false;
      this.GB_IndywidualneWent.Text = "Indywidualne źródła ciepła na wentylację";
      // 
      // P_IndywidualneWent
      // 
      this.P_IndywidualneWent.Controls.Add(this.B_UsunIndywidualneWent);
      this.P_IndywidualneWent.Controls.Add(this.B_DodajIndywidualneWent);
      this.P_IndywidualneWent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.P_IndywidualneWent.Location = new System.Drawing.Point(651, 37);
      this.P_IndywidualneWent.Name = "P_IndywidualneWent";
      this.P_IndywidualneWent.Size = new System.Drawing.Size(31, 62);
      this.P_IndywidualneWent.TabIndex = 2;
      // 
      // GB_IndywidualneCO
      // 
      this.GB_IndywidualneCO.Controls.Add(this.P_IndywidualneCO);
      this.GB_IndywidualneCO.Controls.Add(this.LV_IndywidualneCO);
      this.GB_IndywidualneCO.Location = new System.Drawing.Point(280, 20);
      this.GB_IndywidualneCO.Name = "GB_IndywidualneCO";
      this.GB_IndywidualneCO.Size = new System.Drawing.Size(688, 122);
      this.GB_IndywidualneCO.TabIndex = 2;
      this.GB_IndywidualneCO.TabStop = false;
      this.GB_IndywidualneCO.Text = "Indywidualne źródła ciepła na c.o.";
      // 
      // P_IndywidualneCO
      // 
      this.P_IndywidualneCO.Controls.Add(this.B_UsunIndywidualneCO);
      this.P_IndywidualneCO.Controls.Add(this.B_DodajIndywidualneCO);
      this.P_IndywidualneCO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.P_IndywidualneCO.Location = new System.Drawing.Point(651, 37);
      this.P_IndywidualneCO.Name = "P_IndywidualneCO";
      this.P_IndywidualneCO.Size = new System.Drawing.Size(31, 62);
      this.P_IndywidualneCO.TabIndex = 2;
      // 
      // LV_Pomieszczenia
      // 
      this.LV_Pomieszczenia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader20});
      this.LV_Pomieszczenia.FullRowSelect = true;
      this.LV_Pomieszczenia.GridLines = true;
      this.LV_Pomieszczenia.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.LV_Pomieszczenia.HideSelection = false;
      this.LV_Pomieszczenia.LabelWrap = false;
      this.LV_Pomieszczenia.Location = new System.Drawing.Point(6, 20);
      this.LV_Pomieszczenia.MultiSelect = false;
      this.LV_Pomieszczenia.Name = "LV_Pomieszczenia";
      this.LV_Pomieszczenia.Size = new System.Drawing.Size(268, 249);
      this.LV_Pomieszczenia.TabIndex = 1;
      this.LV_Pomieszczenia.TabStop = false;
      this.LV_Pomieszczenia.UseCompatibleStateImageBehavior = false;
      this.LV_Pomieszczenia.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader20
      // 
      this.columnHeader20.Text = "Nazwa";
      this.columnHeader20.Width = 247;
      // 
      // GB_Lokale
      // 
      this.GB_Lokale.Controls.Add(this.B_SkopiujDoWszystkichLokali);
      this.GB_Lokale.Controls.Add(this.GB_WspolneWent);
      this.GB_Lokale.Controls.Add(this.GB_WspolneCO);
      this.GB_Lokale.Controls.Add(this.LV_Lokale);
      this.GB_Lokale.Location = new System.Drawing.Point(8, 6);
      this.GB_Lokale.Name = "GB_Lokale";
      this.GB_Lokale.Size = new System.Drawing.Size(974, 275);
      this.GB_Lokale.TabIndex = 1;
      this.GB_Lokale.TabStop = false;
      this.GB_Lokale.Text = "Lokale";
      // 
      // GB_WspolneWent
      // 
      this.GB_WspolneWent.Controls.Add(this.P_WspolneWent);
      this.GB_WspolneWent.Controls.Add(this.LV_WspolneWent);
      this.GB_WspolneWent.Location = new System.Drawing.Point(280, 142);
      this.GB_WspolneWent.Name = "GB_WspolneWent";
      this.GB_WspolneWent.Size = new System.Drawing.Size(688, 122);
      this.GB_WspolneWent.TabIndex = 3;
      this.GB_WspolneWent.TabStop = false;
      this.GB_WspolneWent.Text = "Współne źródła ciepła na wentylację";
      // 
      // P_WspolneWent
      // 
      this.P_WspolneWent.Controls.Add(this.B_KopiujWszystkieZrodlaWent);
      this.P_WspolneWent.Controls.Add(this.B_UsunWspolneWent);
      this.P_WspolneWent.Controls.Add(this.B_DodajWspolneWent);
      this.P_WspolneWent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.P_WspolneWent.Location = new System.Drawing.Point(651, 20);
      this.P_WspolneWent.Name = "P_WspolneWent";
      this.P_WspolneWent.Size = new System.Drawing.Size(31, 96);
      this.P_WspolneWent.TabIndex = 2;
      // 
      // GB_WspolneCO
      // 
      this.GB_WspolneCO.Controls.Add(this.P_WspolneCO);
      this.GB_WspolneCO.Controls.Add(this.LV_WspolneCO);
      this.GB_WspolneCO.Location = new System.Drawing.Point(280, 20);
      this.GB_WspolneCO.Name = "GB_WspolneCO";
      this.GB_WspolneCO.Size = new System.Drawing.Size(688, 122);
      this.GB_WspolneCO.TabIndex = 2;
      this.GB_WspolneCO.TabStop = false;
      this.GB_WspolneCO.Text = "Współne źródła ciepła na c.o.";
      // 
      // P_WspolneCO
      // 
      this.P_WspolneCO.Controls.Add(this.B_UsunWspolneCO);
      this.P_WspolneCO.Controls.Add(this.B_DodajWspolneCO);
      this.P_WspolneCO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.P_WspolneCO.Location = new System.Drawing.Point(651, 37);
      this.P_WspolneCO.Name = "P_WspolneCO";
      this.P_WspolneCO.Size = new System.Drawing.Size(31, 62);
      this.P_WspolneCO.TabIndex = 2;
      // 
      // LV_Lokale
      // 
      this.LV_Lokale.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader22,
            this.columnHeader1});
      this.LV_Lokale.FullRowSelect = true;
      this.LV_Lokale.GridLines = true;
      this.LV_Lokale.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.LV_Lokale.HideSelection = false;
      this.LV_Lokale.LabelWrap = false;
      this.LV_Lokale.Location = new System.Drawing.Point(6, 20);
      this.LV_Lokale.MultiSelect = false;
      this.LV_Lokale.Name = "LV_Lokale";
      this.LV_Lokale.Size = new System.Drawing.Size(268, 214);
      this.LV_Lokale.TabIndex = 1;
      this.LV_Lokale.TabStop = false;
      this.LV_Lokale.UseCompatibleStateImageBehavior = false;
      this.LV_Lokale.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader22
      // 
      this.columnHeader22.Text = "Część";
      this.columnHeader22.Width = 50;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Nazwa";
      this.columnHeader1.Width = 197;
      // 
      // TP_Przerwy
      // 
      this.TP_Przerwy.Controls.Add(this.GB_PomieszczeniaZprzerwami);
      this.TP_Przerwy.Controls.Add(this.GB_NowePrzerwy);
      this.TP_Przerwy.Controls.Add(this.GB_IstniejacePrzerwy);
      this.TP_Przerwy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.TP_Przerwy.Location = new System.Drawing.Point(4, 25);
      this.TP_Przerwy.Name = "TP_Przerwy";
      this.TP_Przerwy.Padding = new System.Windows.Forms.Padding(3);
      this.TP_Przerwy.Size = new System.Drawing.Size(990, 570);
      this.TP_Przerwy.TabIndex = 2;
      this.TP_Przerwy.Text = "Przerwy w ogrzewaniu";
      this.TP_Przerwy.UseVisualStyleBackColor = true;
      // 
      // GB_PomieszczeniaZprzerwami
      // 
      this.GB_PomieszczeniaZprzerwami.Controls.Add(this.P_PrzyciskiPomieszczeniaZprzerwami);
      this.GB_PomieszczeniaZprzerwami.Controls.Add(this.DGV_PomieszczeniaZprzerwami);
      this.GB_PomieszczeniaZprzerwami.Location = new System.Drawing.Point(8, 220);
      this.GB_PomieszczeniaZprzerwami.Name = "GB_PomieszczeniaZprzerwami";
      this.GB_PomieszczeniaZprzerwami.Size = new System.Drawing.Size(974, 344);
      this.GB_PomieszczeniaZprzerwami.TabIndex = 3;
      this.GB_PomieszczeniaZprzerwami.TabStop = false;
      this.GB_PomieszczeniaZprzerwami.Text = "Pomieszczenia";
      // 
      // P_PrzyciskiPomieszczeniaZprzerwami
      // 
      this.P_PrzyciskiPomieszczeniaZprzerwami.Controls.Add(this.B_ZaznaczWszystkieWybraneKomorki);
      this.P_PrzyciskiPomieszczeniaZprzerwami.Controls.Add(this.B_OdznaczWszystkieWybraneKomorki);
      this.P_PrzyciskiPomieszczeniaZprzerwami.Location = new System.Drawing.Point(822, 308);
      this.P_PrzyciskiPomieszczeniaZprzerwami.Name = "P_PrzyciskiPomieszczeniaZprzerwami";
      this.P_PrzyciskiPomieszczeniaZprzerwami.Size = new System.Drawing.Size(145, 30);
      this.P_PrzyciskiPomieszczeniaZprzerwami.TabIndex = 1;
      // 
      // DGV_PomieszczeniaZprzerwami
      // 
      this.DGV_PomieszczeniaZprzerwami.AllowUserToAddRows = false;
      this.DGV_PomieszczeniaZprzerwami.AllowUserToDeleteRows = false;
      this.DGV_PomieszczeniaZprzerwami.AllowUserToResizeRows = false;
      this.DGV_PomieszczeniaZprzerwami.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.DGV_PomieszczeniaZprzerwami.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_Lokal,
            this.C_Pomieszczenie,
            this.C_TempPomieszczenia,
            this.C_1,
            this.C_2,
            this.C_3,
            this.C_4,
            this.C_5,
            this.C_6,
            this.C_7,
            this.C_8,
            this.C_9,
            this.C_10,
            this.C_11,
            this.C_12});
      this.DGV_PomieszczeniaZprzerwami.Location = new System.Drawing.Point(6, 20);
      this.DGV_PomieszczeniaZprzerwami.Name = "DGV_PomieszczeniaZprzerwami";
      this.DGV_PomieszczeniaZprzerwami.Size = new System.Drawing.Size(961, 282);
      this.DGV_PomieszczeniaZprzerwami.TabIndex = 0;
      // 
      // GB_NowePrzerwy
      // 
      this.GB_NowePrzerwy.Controls.Add(this.P_PrzyciskiNowePrzerwy);
      this.GB_NowePrzerwy.Controls.Add(this.LV_NowePrzerwy);
      this.GB_NowePrzerwy.Location = new System.Drawing.Point(678, 6);
      this.GB_NowePrzerwy.Name = "GB_NowePrzerwy";
      this.GB_NowePrzerwy.Size = new System.Drawing.Size(304, 208);
      this.GB_NowePrzerwy.TabIndex = 2;
      this.GB_NowePrzerwy.TabStop = false;
      this.GB_NowePrzerwy.Text = "Nowe przerwy";
      // 
      // P_PrzyciskiNowePrzerwy
      // 
      this.P_PrzyciskiNowePrzerwy.Controls.Add(this.B_DodajKopieNowejPrzerwy);
      this.P_PrzyciskiNowePrzerwy.Controls.Add(this.B_UsunNowaPrzerwe);
      this.P_PrzyciskiNowePrzerwy.Controls.Add(this.B_DodajNowaPrzerwe);
      this.P_PrzyciskiNowePrzerwy.Location = new System.Drawing.Point(6, 172);
      this.P_PrzyciskiNowePrzerwy.Name = "P_PrzyciskiNowePrzerwy";
      this.P_PrzyciskiNowePrzerwy.Size = new System.Drawing.Size(142, 30);
      this.P_PrzyciskiNowePrzerwy.TabIndex = 2;
      // 
      // GB_IstniejacePrzerwy
      // 
      this.GB_IstniejacePrzerwy.Controls.Add(this.P_PrzyciskiIstniejacePrzerwy);
      this.GB_IstniejacePrzerwy.Controls.Add(this.LV_IstniejacePrzerwy);
      this.GB_IstniejacePrzerwy.Location = new System.Drawing.Point(8, 6);
      this.GB_IstniejacePrzerwy.Name = "GB_IstniejacePrzerwy";
      this.GB_IstniejacePrzerwy.Size = new System.Drawing.Size(664, 208);
      this.GB_IstniejacePrzerwy.TabIndex = 1;
      this.GB_IstniejacePrzerwy.TabStop = false;
      this.GB_IstniejacePrzerwy.Text = "Istniejące przerwy";
      // 
      // P_PrzyciskiIstniejacePrzerwy
      // 
      this.P_PrzyciskiIstniejacePrzerwy.Controls.Add(this.B_PrzywrocIstniejacaPrzerwe);
      this.P_PrzyciskiIstniejacePrzerwy.Controls.Add(this.B_UsunIstniejacaPrzerwe);
      this.P_PrzyciskiIstniejacePrzerwy.Location = new System.Drawing.Point(513, 172);
      this.P_PrzyciskiIstniejacePrzerwy.Name = "P_PrzyciskiIstniejacePrzerwy";
      this.P_PrzyciskiIstniejacePrzerwy.Size = new System.Drawing.Size(145, 30);
      this.P_PrzyciskiIstniejacePrzerwy.TabIndex = 2;
      // 
      // C_Lokal
      // 
      this.C_Lokal.HeaderText = "Lokal";
      this.C_Lokal.Name = "C_Lokal";
      this.C_Lokal.ReadOnly = true;
      this.C_Lokal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.C_Lokal.Width = 101;
      // 
      // C_Pomieszczenie
      // 
      this.C_Pomieszczenie.HeaderText = "Pomieszczenie";
      this.C_Pomieszczenie.Name = "C_Pomieszczenie";
      this.C_Pomieszczenie.ReadOnly = true;
      this.C_Pomieszczenie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.C_Pomieszczenie.Width = 230;
      // 
      // C_TempPomieszczenia
      // 
      this.C_TempPomieszczenia.HeaderText = "Temp. [°C]";
      this.C_TempPomieszczenia.Name = "C_TempPomieszczenia";
      this.C_TempPomieszczenia.ReadOnly = true;
      this.C_TempPomieszczenia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.C_TempPomieszczenia.Width = 90;
      // 
      // C_1
      // 
      this.C_1.HeaderText = "I";
      this.C_1.Name = "C_1";
      this.C_1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.C_1.Width = 40;
      // 
      // C_2
      // 
      this.C_2.HeaderText = "II";
      this.C_2.Name = "C_2";
      this.C_2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.C_2.Width = 40;
      // 
      // C_3
      // 
      this.C_3.HeaderText = "III";
      this.C_3.Name = "C_3";
      this.C_3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.C_3.Width = 40;
      // 
      // C_4
      // 
      this.C_4.HeaderText = "IV";
      this.C_4.Name = "C_4";
      this.C_4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.C_4.Width = 40;
      // 
      // C_5
      // 
      this.C_5.HeaderText = "V";
      this.C_5.Name = "C_5";
      this.C_5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.C_5.Width = 40;
      // 
      // C_6
      // 
      this.C_6.HeaderText = "VI";
      this.C_6.Name = "C_6";
      this.C_6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.C_6.Width = 40;
      // 
      // C_7
      // 
      this.C_7.HeaderText = "VII";
      this.C_7.Name = "C_7";
      this.C_7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.C_7.Width = 40;
      // 
      // C_8
      // 
      this.C_8.HeaderText = "VIII";
      this.C_8.Name = "C_8";
      this.C_8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.C_8.Width = 40;
      // 
      // C_9
      // 
      this.C_9.HeaderText = "IX";
      this.C_9.Name = "C_9";
      this.C_9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.C_9.Width = 40;
      // 
      // C_10
      // 
      this.C_10.HeaderText = "X";
      this.C_10.Name = "C_10";
      this.C_10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.C_10.Width = 40;
      // 
      // C_11
      // 
      this.C_11.HeaderText = "XI";
      this.C_11.Name = "C_11";
      this.C_11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.C_11.Width = 40;
      // 
      // C_12
      // 
      this.C_12.HeaderText = "XII";
      this.C_12.Name = "C_12";
      this.C_12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.C_12.Width = 40;
      // 
      // FormularzUsprawnienieCO
      // 
      this.AcceptButton = this.B_OK;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.B_Anuluj;
      this.ClientSize = new System.Drawing.Size(998, 658);
      this.Controls.Add(this.TC);
      this.Controls.Add(this.P_OKanuluj);
      this.Controls.Add(this.SS_PasekStatusu);
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.HP.SetHelpKeyword(this, "html\\13_2_optymalizacja_system_grzewczy.mht");
      this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FormularzUsprawnienieCO";
      this.HP.SetShowHelp(this, true);
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.P_OKanuluj.ResumeLayout(false);
      this.SS_PasekStatusu.ResumeLayout(false);
      this.SS_PasekStatusu.PerformLayout();
      this.TC.ResumeLayout(false);
      this.TP_Parametry.ResumeLayout(false);
      this.TP_Parametry.PerformLayout();
      this.GB_ZrodlaCieplaPo.ResumeLayout(false);
      this.P_PrzyciskiEdytujZrodlaCieplaPo.ResumeLayout(false);
      this.P_PrzyciskiPrzesunZrodloCieplaPo.ResumeLayout(false);
      this.P_PrzyciskiDodajUsunZrodloCieplaPo.ResumeLayout(false);
      this.GB_Kosztorys.ResumeLayout(false);
      this.P_PozycjeDodajUsun.ResumeLayout(false);
      this.P_PrzesunPozycjeKosztorysu.ResumeLayout(false);
      this.TP_Zrodla.ResumeLayout(false);
      this.GB_Pomieszczenia.ResumeLayout(false);
      this.GB_IndywidualneWent.ResumeLayout(false);
      this.P_IndywidualneWent.ResumeLayout(false);
      this.GB_IndywidualneCO.ResumeLayout(false);
      this.P_IndywidualneCO.ResumeLayout(false);
      this.GB_Lokale.ResumeLayout(false);
      this.GB_WspolneWent.ResumeLayout(false);
      this.P_WspolneWent.ResumeLayout(false);
      this.GB_WspolneCO.ResumeLayout(false);
      this.P_WspolneCO.ResumeLayout(false);
      this.TP_Przerwy.ResumeLayout(false);
      this.GB_PomieszczeniaZprzerwami.ResumeLayout(false);
      this.P_PrzyciskiPomieszczeniaZprzerwami.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.DGV_PomieszczeniaZprzerwami)).EndInit();
      this.GB_NowePrzerwy.ResumeLayout(false);
      this.P_PrzyciskiNowePrzerwy.ResumeLayout(false);
      this.GB_IstniejacePrzerwy.ResumeLayout(false);
      this.P_PrzyciskiIstniejacePrzerwy.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ToolTip TT;
    internal System.Windows.Forms.Button B_Anuluj;
    internal System.Windows.Forms.Button B_OK;
    private System.Windows.Forms.HelpProvider HP;
    private System.Windows.Forms.Panel P_OKanuluj;
    private System.Windows.Forms.StatusStrip SS_PasekStatusu;
    private System.Windows.Forms.ToolStripStatusLabel TSSL;
    private System.Windows.Forms.TabControl TC;
    private System.Windows.Forms.TabPage TP_Parametry;
    private System.Windows.Forms.TabPage TP_Zrodla;
    internal System.Windows.Forms.Button B_GenerujNazwe;
    internal System.Windows.Forms.TextBox TB_Nazwa;
    private System.Windows.Forms.Label L_Nazwa;
    private System.Windows.Forms.GroupBox GB_Kosztorys;
    private System.Windows.Forms.Panel P_PrzesunPozycjeKosztorysu;
    internal System.Windows.Forms.Button B_PozycjeDol;
    internal System.Windows.Forms.Button B_PozycjeGora;
    internal System.Windows.Forms.ListView LV_Kosztorys;
    private System.Windows.Forms.ColumnHeader columnHeader21;
    private System.Windows.Forms.ColumnHeader columnHeader23;
    private System.Windows.Forms.ColumnHeader columnHeader24;
    private System.Windows.Forms.ColumnHeader columnHeader27;
    private System.Windows.Forms.ColumnHeader columnHeader25;
    private System.Windows.Forms.ColumnHeader columnHeader28;
    private System.Windows.Forms.ColumnHeader columnHeader26;
    internal System.Windows.Forms.TextBox TB_Opis;
    private System.Windows.Forms.Label L_Opis;
    private System.Windows.Forms.GroupBox GB_ZrodlaCieplaPo;
    private System.Windows.Forms.Panel P_PrzyciskiDodajUsunZrodloCieplaPo;
    internal System.Windows.Forms.Button B_UsunZrodloCieplaPo;
    internal System.Windows.Forms.Button B_DodajZrodloCieplaPo;
    internal System.Windows.Forms.ListView LV_ZrodlaCieplaPo;
    private System.Windows.Forms.ColumnHeader CH_NosnikEnergiiCO;
    private System.Windows.Forms.ColumnHeader CH_WspW_CO;
    private System.Windows.Forms.ColumnHeader CH_SprWytwCO;
    private System.Windows.Forms.ColumnHeader CH_SprAkumCO;
    private System.Windows.Forms.ColumnHeader CH_SprTransCO;
    private System.Windows.Forms.ColumnHeader CH_SprRegIwykCO;
    private System.Windows.Forms.Panel P_PrzyciskiPrzesunZrodloCieplaPo;
    internal System.Windows.Forms.Button B_PrzesunZrodloPoWdol;
    internal System.Windows.Forms.Button B_PrzesunZrodloPoWgore;
    private System.Windows.Forms.Panel P_PozycjeDodajUsun;
    internal System.Windows.Forms.Button B_UsunPozycje;
    internal System.Windows.Forms.Button B_DodajPozycje;
    private System.Windows.Forms.Panel P_PrzyciskiEdytujZrodlaCieplaPo;
    internal System.Windows.Forms.Button B_EdytujZrodloCieplaPo;
    internal System.Windows.Forms.Button B_EdytujKosztyZrodlaPo;
    private System.Windows.Forms.GroupBox GB_Lokale;
    private System.Windows.Forms.GroupBox GB_WspolneCO;
    internal System.Windows.Forms.ListView LV_WspolneCO;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    internal System.Windows.Forms.ListView LV_Lokale;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private System.Windows.Forms.Panel P_WspolneCO;
    internal System.Windows.Forms.Button B_UsunWspolneCO;
    internal System.Windows.Forms.Button B_DodajWspolneCO;
    private System.Windows.Forms.ColumnHeader columnHeader7;
    private System.Windows.Forms.GroupBox GB_WspolneWent;
    private System.Windows.Forms.Panel P_WspolneWent;
    internal System.Windows.Forms.Button B_UsunWspolneWent;
    internal System.Windows.Forms.Button B_DodajWspolneWent;
    internal System.Windows.Forms.ListView LV_WspolneWent;
    private System.Windows.Forms.ColumnHeader columnHeader8;
    private System.Windows.Forms.ColumnHeader columnHeader9;
    private System.Windows.Forms.ColumnHeader columnHeader10;
    private System.Windows.Forms.ColumnHeader columnHeader11;
    private System.Windows.Forms.GroupBox GB_Pomieszczenia;
    private System.Windows.Forms.GroupBox GB_IndywidualneWent;
    private System.Windows.Forms.Panel P_IndywidualneWent;
    internal System.Windows.Forms.Button B_UsunIndywidualneWent;
    internal System.Windows.Forms.Button B_DodajIndywidualneWent;
    internal System.Windows.Forms.ListView LV_IndywidualneWent;
    private System.Windows.Forms.ColumnHeader columnHeader12;
    private System.Windows.Forms.ColumnHeader columnHeader13;
    private System.Windows.Forms.ColumnHeader columnHeader14;
    private System.Windows.Forms.ColumnHeader columnHeader15;
    private System.Windows.Forms.GroupBox GB_IndywidualneCO;
    private System.Windows.Forms.Panel P_IndywidualneCO;
    internal System.Windows.Forms.Button B_UsunIndywidualneCO;
    internal System.Windows.Forms.Button B_DodajIndywidualneCO;
    internal System.Windows.Forms.ListView LV_IndywidualneCO;
    private System.Windows.Forms.ColumnHeader columnHeader16;
    private System.Windows.Forms.ColumnHeader columnHeader17;
    private System.Windows.Forms.ColumnHeader columnHeader18;
    private System.Windows.Forms.ColumnHeader columnHeader19;
    internal System.Windows.Forms.ListView LV_Pomieszczenia;
    private System.Windows.Forms.ColumnHeader columnHeader20;
    private System.Windows.Forms.ImageList IL_Zrodla;
    private System.Windows.Forms.ColumnHeader columnHeader22;
    internal System.Windows.Forms.Button B_KopiujWszystkieZrodlaWent;
    internal System.Windows.Forms.Button B_SkopiujDoWszystkichLokali;
    internal System.Windows.Forms.Button B_KopiujZaznaczoneZrodlo;
    internal System.Windows.Forms.Button B_KopiujZaznaczonaPozycje;
    private System.Windows.Forms.TabPage TP_Przerwy;
    private System.Windows.Forms.GroupBox GB_IstniejacePrzerwy;
    private System.Windows.Forms.Panel P_PrzyciskiIstniejacePrzerwy;
    internal System.Windows.Forms.Button B_PrzywrocIstniejacaPrzerwe;
    internal System.Windows.Forms.Button B_UsunIstniejacaPrzerwe;
    internal System.Windows.Forms.ListView LV_IstniejacePrzerwy;
    private System.Windows.Forms.ColumnHeader CH_DlugoscIP;
    private System.Windows.Forms.ColumnHeader CH_TempIP;
    private System.Windows.Forms.ColumnHeader CH_OkresowoscIP;
    private System.Windows.Forms.ColumnHeader CH_ZmienUsunIP;
    private System.Windows.Forms.ColumnHeader CH_DlugoscIPpo;
    private System.Windows.Forms.ColumnHeader CH_TemperaturaIPpo;
    private System.Windows.Forms.ColumnHeader CH_OkresowoscIPpo;
    private System.Windows.Forms.ColumnHeader CH_UkrytaIP;
    private System.Windows.Forms.GroupBox GB_NowePrzerwy;
    internal System.Windows.Forms.ListView LV_NowePrzerwy;
    private System.Windows.Forms.ColumnHeader CH_UkrytaNP;
    private System.Windows.Forms.ColumnHeader CH_DlugoscNP;
    private System.Windows.Forms.ColumnHeader CH_TempNP;
    private System.Windows.Forms.ColumnHeader CH_OkresowoscNP;
    private System.Windows.Forms.Panel P_PrzyciskiNowePrzerwy;
    internal System.Windows.Forms.Button B_DodajKopieNowejPrzerwy;
    internal System.Windows.Forms.Button B_UsunNowaPrzerwe;
    internal System.Windows.Forms.Button B_DodajNowaPrzerwe;
    private System.Windows.Forms.GroupBox GB_PomieszczeniaZprzerwami;
    internal System.Windows.Forms.DataGridView DGV_PomieszczeniaZprzerwami;
    private System.Windows.Forms.Panel P_PrzyciskiPomieszczeniaZprzerwami;
    private System.Windows.Forms.Button B_ZaznaczWszystkieWybraneKomorki;
    private System.Windows.Forms.Button B_OdznaczWszystkieWybraneKomorki;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_Lokal;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_Pomieszczenie;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_TempPomieszczenia;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_1;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_2;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_3;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_4;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_5;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_6;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_7;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_8;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_9;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_10;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_11;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_12;
  }
}
