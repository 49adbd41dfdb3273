#pragma warning disable 1591

namespace ALLARA.Widok
{
    partial class FormularzWynikiObliczen
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Przenikanie i wentylacja",
            "",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "C.W.U.",
            "",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "RAZEM",
            "",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "UŻYTKOWA - ogrzewanie i wentylacja:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "UŻYTKOWA - chłodzenie:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "UŻYTKOWA - ciepła woda użytkowa:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "UŻYTKOWA - RAZEM:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 255, 128), null);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "KOŃCOWA - ogrzewanie i wentylacja:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "KOŃCOWA - chłodzenie:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "KOŃCOWA - ciepła woda użytkowa:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "KOŃCOWA - urządzenia pomocnicze:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "KOŃCOWA - oświetlenie wbudowane:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
            "KOŃCOWA - RAZEM:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 192, 128), null);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - ogrzewanie i wentylacja:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(192, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - chłodzenie:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(192, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - ciepła woda użytkowa:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(192, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - urządzenia pomocnicze:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(192, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - oświetlenie wbudowane:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(192, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - RAZEM:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(128, 255, 128), null);
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - RAZEM - budynek nowy wg WT2008:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(128, 255, 128), null);
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - RAZEM - budynek przebudowywany wg WT2008:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(128, 255, 128), null);

            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem(new string[] {
            "Przenikanie i wentylacja",
            "",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem(new string[] {
            "C.W.U.",
            "",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem(new string[] {
            "RAZEM",
            "",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem(new string[] {
            "UŻYTKOWA - ogrzewanie i wentylacja:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem(new string[] {
            "UŻYTKOWA - chłodzenie:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem(new string[] {
            "UŻYTKOWA - ciepła woda użytkowa:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem(new string[] {
            "UŻYTKOWA - RAZEM:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 255, 128), null);
            System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem(new string[] {
            "KOŃCOWA - ogrzewanie i wentylacja:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem30 = new System.Windows.Forms.ListViewItem(new string[] {
            "KOŃCOWA - chłodzenie:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem31 = new System.Windows.Forms.ListViewItem(new string[] {
            "KOŃCOWA - ciepła woda użytkowa:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem32 = new System.Windows.Forms.ListViewItem(new string[] {
            "KOŃCOWA - urządzenia pomocnicze:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem33 = new System.Windows.Forms.ListViewItem(new string[] {
            "KOŃCOWA - oświetlenie wbudowane:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 224, 192), null);
            System.Windows.Forms.ListViewItem listViewItem34 = new System.Windows.Forms.ListViewItem(new string[] {
            "KOŃCOWA - RAZEM:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(255, 192, 128), null);
            System.Windows.Forms.ListViewItem listViewItem35 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - ogrzewanie i wentylacja:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(192, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem36 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - chłodzenie:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(192, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem37 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - ciepła woda użytkowa:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(192, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem38 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - urządzenia pomocnicze:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(192, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem39 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - oświetlenie wbudowane:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(192, 255, 192), null);
            System.Windows.Forms.ListViewItem listViewItem40 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - RAZEM:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(128, 255, 128), null);
            System.Windows.Forms.ListViewItem listViewItem41 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - RAZEM - budynek nowy wg WT2008:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(128, 255, 128), null);
            System.Windows.Forms.ListViewItem listViewItem42 = new System.Windows.Forms.ListViewItem(new string[] {
            "PIERWOTNA - RAZEM - budynek przebudowywany wg WT2008:",
            "",
            "",
            ""}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(128, 255, 128), null);

            System.Windows.Forms.ListViewItem listViewItem43 = new System.Windows.Forms.ListViewItem(new string[] {
            "Liczba dni grzewczych:",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem44 = new System.Windows.Forms.ListViewItem(new string[] {
            "Wsp. strat ciepła przez przenikanie, Htr [W/K]:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem45 = new System.Windows.Forms.ListViewItem(new string[] {
            "Wsp. strat ciepła na wentylację, Hve [W/K]:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem46 = new System.Windows.Forms.ListViewItem(new string[] {
            "Wewnętrzna pojemność cieplna, Cm [J/K]:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem47 = new System.Windows.Forms.ListViewItem(new string[] {
            "Stała czasowa, τ [h]:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem48 = new System.Windows.Forms.ListViewItem(new string[] {
            "Bezwymiarowy parametr numeryczny, aH:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem49 = new System.Windows.Forms.ListViewItem(new string[] {
            "Wskaźnik zwartości (całego lokalu), A/Ve [1/m]:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem50 = new System.Windows.Forms.ListViewItem(new string[] {
            "ZYSKI - od słońca:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem51 = new System.Windows.Forms.ListViewItem(new string[] {
            "ZYSKI - wewnętrzne:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem52 = new System.Windows.Forms.ListViewItem(new string[] {
            "ZYSKI - RAZEM:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem53 = new System.Windows.Forms.ListViewItem(new string[] {
            "STRATY - przez przenikanie:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem54 = new System.Windows.Forms.ListViewItem(new string[] {
            "STRATY - na wentylację:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem55 = new System.Windows.Forms.ListViewItem(new string[] {
            "STRATY - RAZEM:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem56 = new System.Windows.Forms.ListViewItem(new string[] {
            "Liczba dni chłodniczych:",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem57 = new System.Windows.Forms.ListViewItem(new string[] {
            "Wsp. strat ciepła przez przenikanie, Htr [W/K]:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem58 = new System.Windows.Forms.ListViewItem(new string[] {
            "Wsp. strat ciepła na wentylację, Hve [W/K]:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem59 = new System.Windows.Forms.ListViewItem(new string[] {
            "Wewnętrzna pojemność cieplna, Cm [J/K]:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem60 = new System.Windows.Forms.ListViewItem(new string[] {
            "Stała czasowa, τ [h]:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem61 = new System.Windows.Forms.ListViewItem(new string[] {
            "Bezwymiarowy parametr numeryczny, aC:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem62 = new System.Windows.Forms.ListViewItem(new string[] {
            "Wskaźnik zwartości (całego lokalu), A/Ve [1/m]:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem63 = new System.Windows.Forms.ListViewItem(new string[] {
            "ZYSKI - od słońca:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem64 = new System.Windows.Forms.ListViewItem(new string[] {
            "ZYSKI - wewnętrzne:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem65 = new System.Windows.Forms.ListViewItem(new string[] {
            "ZYSKI - RAZEM:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem66 = new System.Windows.Forms.ListViewItem(new string[] {
            "STRATY - przez przenikanie:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem67 = new System.Windows.Forms.ListViewItem(new string[] {
            "STRATY - na wentylację:",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem68 = new System.Windows.Forms.ListViewItem(new string[] {
            "STRATY - RAZEM:",
            ""}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzWynikiObliczen));
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.TC = new System.Windows.Forms.TabControl();
            this.TP_Budynek = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.B_PowierzchniePrzegrod = new System.Windows.Forms.Button();
            this.B_Optymalizuj = new System.Windows.Forms.Button();
            this.B_Nfos = new System.Windows.Forms.Button();
            this.B_ZapiszREMA = new System.Windows.Forms.Button();
            this.P_PrzyciskiLokaleMoc = new System.Windows.Forms.Panel();
            this.B_EksportujMocBudynek = new System.Windows.Forms.Button();
            this.LV_BudynekMoc = new System.Windows.Forms.ListView();
            this.columnHeader59 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader60 = new System.Windows.Forms.ColumnHeader();
            this.LV_BudynekEKpoNosnikach = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.P_PrzyciskiBudynekCertyfikat = new System.Windows.Forms.Panel();
            this.B_MostkiCieplneBudynku = new System.Windows.Forms.Button();
            this.B_KonstrukcjaPrzegrodBudynku = new System.Windows.Forms.Button();
            this.B_WynikiBudynkuDoAK = new System.Windows.Forms.Button();
            this.B_CharakterystykaBudynku = new System.Windows.Forms.Button();
            this.B_ObliczeniaBudynku = new System.Windows.Forms.Button();
            this.B_CertyfikatBudynku = new System.Windows.Forms.Button();
            this.LV_BudynekEnergia = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.TP_Lokale = new System.Windows.Forms.TabPage();
            this.TC_WynikiLokal = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LV_LokalMoc = new System.Windows.Forms.ListView();
            this.columnHeader61 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader62 = new System.Windows.Forms.ColumnHeader();
            this.LV_LokaleEnergia = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.TC_OgrzewanieChlodzenie = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.LV_LokalOkresGrzewczy = new System.Windows.Forms.ListView();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.LV_LokalInne = new System.Windows.Forms.ListView();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.LV_LokalZyskiStraty = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.LV_LokalOkresChlodniczy = new System.Windows.Forms.ListView();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
            this.LV_LokalInne_CHLOD = new System.Windows.Forms.ListView();
            this.columnHeader55 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
            this.LV_LokalZyskiStraty_CHLOD = new System.Windows.Forms.ListView();
            this.columnHeader57 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader58 = new System.Windows.Forms.ColumnHeader();
            this.LV_LokalEKpoNosnikach = new System.Windows.Forms.ListView();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.TP_MocPomieszczenia = new System.Windows.Forms.TabPage();
            this.P_PrzyciskiPomieszczeniaMoc = new System.Windows.Forms.Panel();
            this.B_EksportujMocLokal = new System.Windows.Forms.Button();
            this.LV_PomieszczeniaMoc = new System.Windows.Forms.ListView();
            this.columnHeader63 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader64 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader65 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader68 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader66 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader67 = new System.Windows.Forms.ColumnHeader();
            this.P_PrzyciskiLokaleCertyfikaty = new System.Windows.Forms.Panel();
            this.B_MostkiCieplneLokalu = new System.Windows.Forms.Button();
            this.B_KonstrukcjaPrzegrodLokalu = new System.Windows.Forms.Button();
            this.B_WynikiLokaluDoAK = new System.Windows.Forms.Button();
            this.B_ObliczeniaLokalu = new System.Windows.Forms.Button();
            this.B_CertyfikatLokalu = new System.Windows.Forms.Button();
            this.LV_Lokale = new System.Windows.Forms.ListView();
            this.CH_NazwaLokalu = new System.Windows.Forms.ColumnHeader();
            this.CH_TypLokalu = new System.Windows.Forms.ColumnHeader();
            this.CH_PowierzchniaLokalu = new System.Windows.Forms.ColumnHeader();
            this.CH_KubaturaLokalu = new System.Windows.Forms.ColumnHeader();
            this.CH_TempWewnetrznaLokalu = new System.Windows.Forms.ColumnHeader();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.HP = new System.Windows.Forms.HelpProvider();
            this.SFD_PomieszczeniaMoc = new System.Windows.Forms.SaveFileDialog();
            this.SFD_REMa = new System.Windows.Forms.SaveFileDialog();
            this.SFD_WynikiObliczen = new System.Windows.Forms.SaveFileDialog();
            this.P_OKanuluj.SuspendLayout();
            this.TC.SuspendLayout();
            this.TP_Budynek.SuspendLayout();
            this.panel1.SuspendLayout();
            this.P_PrzyciskiLokaleMoc.SuspendLayout();
            this.P_PrzyciskiBudynekCertyfikat.SuspendLayout();
            this.TP_Lokale.SuspendLayout();
            this.TC_WynikiLokal.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.TC_OgrzewanieChlodzenie.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.TP_MocPomieszczenia.SuspendLayout();
            this.P_PrzyciskiPomieszczeniaMoc.SuspendLayout();
            this.P_PrzyciskiLokaleCertyfikaty.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 649);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(871, 37);
            this.P_OKanuluj.TabIndex = 8;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(398, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // TC
            // 
            this.TC.Controls.Add(this.TP_Budynek);
            this.TC.Controls.Add(this.TP_Lokale);
            this.TC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TC.Location = new System.Drawing.Point(0, 0);
            this.TC.Name = "TC";
            this.TC.SelectedIndex = 0;
            this.TC.Size = new System.Drawing.Size(871, 649);
            this.TC.TabIndex = 1;
            // 
            // TP_Budynek
            // 
            this.TP_Budynek.Controls.Add(this.panel1);
            this.TP_Budynek.Controls.Add(this.P_PrzyciskiLokaleMoc);
            this.TP_Budynek.Controls.Add(this.LV_BudynekMoc);
            this.TP_Budynek.Controls.Add(this.LV_BudynekEKpoNosnikach);
            this.TP_Budynek.Controls.Add(this.P_PrzyciskiBudynekCertyfikat);
            this.TP_Budynek.Controls.Add(this.LV_BudynekEnergia);
            this.TP_Budynek.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TP_Budynek.Location = new System.Drawing.Point(4, 25);
            this.TP_Budynek.Name = "TP_Budynek";
            this.TP_Budynek.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Budynek.Size = new System.Drawing.Size(863, 620);
            this.TP_Budynek.TabIndex = 0;
            this.TP_Budynek.Text = "Budynek";
            this.TP_Budynek.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.B_PowierzchniePrzegrod);
            this.panel1.Controls.Add(this.B_Optymalizuj);
            this.panel1.Controls.Add(this.B_Nfos);
            this.panel1.Controls.Add(this.B_ZapiszREMA);
            this.panel1.Location = new System.Drawing.Point(370, 465);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(453, 149);
            this.panel1.TabIndex = 11;
            // 
            // B_PowierzchniePrzegrod
            // 
            this.B_PowierzchniePrzegrod.Location = new System.Drawing.Point(144, 34);
            this.B_PowierzchniePrzegrod.Name = "B_PowierzchniePrzegrod";
            this.B_PowierzchniePrzegrod.Size = new System.Drawing.Size(150, 25);
            this.B_PowierzchniePrzegrod.TabIndex = 12;
            this.B_PowierzchniePrzegrod.TabStop = false;
            this.B_PowierzchniePrzegrod.Text = "Powierzchnie przegród";
            this.B_PowierzchniePrzegrod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_PowierzchniePrzegrod.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_PowierzchniePrzegrod.UseVisualStyleBackColor = true;
            this.B_PowierzchniePrzegrod.Visible = false;
            this.B_PowierzchniePrzegrod.Click += new System.EventHandler(this.B_PowierzchniePrzegrod_Click);
            // 
            // B_Optymalizuj
            // 
            this.B_Optymalizuj.Image = global::ALLARA.Properties.Resources.certo_optymalizacjaOK;
            this.B_Optymalizuj.Location = new System.Drawing.Point(300, 3);
            this.B_Optymalizuj.Name = "B_Optymalizuj";
            this.B_Optymalizuj.Size = new System.Drawing.Size(150, 60);
            this.B_Optymalizuj.TabIndex = 11;
            this.B_Optymalizuj.TabStop = false;
            this.B_Optymalizuj.Text = "Optymalizacja";
            this.B_Optymalizuj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Optymalizuj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Optymalizuj, "uruchom moduł optymalizacyjny");
            this.B_Optymalizuj.UseVisualStyleBackColor = true;
            this.B_Optymalizuj.Click += new System.EventHandler(this.B_Optymalizuj_Click);
            // 
            // B_Nfos
            // 
            this.B_Nfos.Image = global::ALLARA.Properties.Resources.certo___nfos120;
            this.B_Nfos.Location = new System.Drawing.Point(300, 69);
            this.B_Nfos.Name = "B_Nfos";
            this.B_Nfos.Size = new System.Drawing.Size(150, 60);
            this.B_Nfos.TabIndex = 12;
            this.B_Nfos.TabStop = false;
            this.B_Nfos.Text = "Weryfikacja NFOŚ";
            this.B_Nfos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Nfos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Nfos, "uruchom moduł weryfikacyjny NFOŚ");
            this.B_Nfos.UseVisualStyleBackColor = true;
            this.B_Nfos.Click += new System.EventHandler(this.B_Nfos_Click);
            // 
            // B_ZapiszREMA
            // 
            this.B_ZapiszREMA.Image = global::ALLARA.Properties.Resources.CERTO2REMA;
            this.B_ZapiszREMA.Location = new System.Drawing.Point(144, 3);
            this.B_ZapiszREMA.Name = "B_ZapiszREMA";
            this.B_ZapiszREMA.Size = new System.Drawing.Size(150, 25);
            this.B_ZapiszREMA.TabIndex = 10;
            this.B_ZapiszREMA.TabStop = false;
            this.B_ZapiszREMA.Text = "Zapisz z bilansem";
            this.B_ZapiszREMA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_ZapiszREMA.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_ZapiszREMA, "zapisz projekt z bilansem");
            this.B_ZapiszREMA.UseVisualStyleBackColor = true;
            this.B_ZapiszREMA.Click += new System.EventHandler(this.B_ZapiszREMA_Click);
            // 
            // P_PrzyciskiLokaleMoc
            // 
            this.P_PrzyciskiLokaleMoc.Controls.Add(this.B_EksportujMocBudynek);
            this.P_PrzyciskiLokaleMoc.ForeColor = System.Drawing.Color.Maroon;
            this.P_PrzyciskiLokaleMoc.Location = new System.Drawing.Point(333, 465);
            this.P_PrzyciskiLokaleMoc.Name = "P_PrzyciskiLokaleMoc";
            this.P_PrzyciskiLokaleMoc.Size = new System.Drawing.Size(31, 79);
            this.P_PrzyciskiLokaleMoc.TabIndex = 9;
            // 
            // B_EksportujMocBudynek
            // 
            this.B_EksportujMocBudynek.ForeColor = System.Drawing.Color.Maroon;
            this.B_EksportujMocBudynek.Image = global::ALLARA.Properties.Resources.eksport;
            this.B_EksportujMocBudynek.Location = new System.Drawing.Point(3, 2);
            this.B_EksportujMocBudynek.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_EksportujMocBudynek.Name = "B_EksportujMocBudynek";
            this.B_EksportujMocBudynek.Size = new System.Drawing.Size(25, 25);
            this.B_EksportujMocBudynek.TabIndex = 1;
            this.B_EksportujMocBudynek.TabStop = false;
            this.TT.SetToolTip(this.B_EksportujMocBudynek, "eksportuj zestawienie mocy dla całego budynku do arkusza kalkulacyjnego");
            this.B_EksportujMocBudynek.UseVisualStyleBackColor = true;
            this.B_EksportujMocBudynek.Click += new System.EventHandler(this.B_EksportujMocBudynek_Click);
            // 
            // LV_BudynekMoc
            // 
            this.LV_BudynekMoc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader59,
            this.columnHeader60});
            this.LV_BudynekMoc.ForeColor = System.Drawing.Color.Maroon;
            this.LV_BudynekMoc.FullRowSelect = true;
            this.LV_BudynekMoc.GridLines = true;
            this.LV_BudynekMoc.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_BudynekMoc.HideSelection = false;
            this.LV_BudynekMoc.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.LV_BudynekMoc.LabelWrap = false;
            this.LV_BudynekMoc.Location = new System.Drawing.Point(8, 465);
            this.LV_BudynekMoc.Name = "LV_BudynekMoc";
            this.LV_BudynekMoc.Size = new System.Drawing.Size(319, 79);
            this.LV_BudynekMoc.TabIndex = 8;
            this.LV_BudynekMoc.TabStop = false;
            this.LV_BudynekMoc.UseCompatibleStateImageBehavior = false;
            this.LV_BudynekMoc.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader59
            // 
            this.columnHeader59.Text = "Projektowe obciążenie cieplne";
            this.columnHeader59.Width = 195;
            // 
            // columnHeader60
            // 
            this.columnHeader60.Text = "[kW]";
            this.columnHeader60.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader60.Width = 120;
            // 
            // LV_BudynekEKpoNosnikach
            // 
            this.LV_BudynekEKpoNosnikach.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader27,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17});
            this.LV_BudynekEKpoNosnikach.FullRowSelect = true;
            this.LV_BudynekEKpoNosnikach.GridLines = true;
            this.LV_BudynekEKpoNosnikach.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_BudynekEKpoNosnikach.HideSelection = false;
            this.LV_BudynekEKpoNosnikach.LabelWrap = false;
            this.LV_BudynekEKpoNosnikach.Location = new System.Drawing.Point(8, 346);
            this.LV_BudynekEKpoNosnikach.Name = "LV_BudynekEKpoNosnikach";
            this.LV_BudynekEKpoNosnikach.Size = new System.Drawing.Size(815, 113);
            this.LV_BudynekEKpoNosnikach.TabIndex = 7;
            this.LV_BudynekEKpoNosnikach.TabStop = false;
            this.TT.SetToolTip(this.LV_BudynekEKpoNosnikach, "energia końcowa [kWh/m²rok] pogrupowana po nośnikach energii");
            this.LV_BudynekEKpoNosnikach.UseCompatibleStateImageBehavior = false;
            this.LV_BudynekEKpoNosnikach.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Nazwa nośnika energii";
            this.columnHeader11.Width = 194;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "w";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "EK H";
            this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader13.Width = 90;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "EK C";
            this.columnHeader27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader27.Width = 90;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "EK W";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader14.Width = 90;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "EK POM";
            this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader15.Width = 90;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "EK L";
            this.columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader16.Width = 90;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "EK RAZEM";
            this.columnHeader17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader17.Width = 90;
            // 
            // P_PrzyciskiBudynekCertyfikat
            // 
            this.P_PrzyciskiBudynekCertyfikat.Controls.Add(this.B_MostkiCieplneBudynku);
            this.P_PrzyciskiBudynekCertyfikat.Controls.Add(this.B_KonstrukcjaPrzegrodBudynku);
            this.P_PrzyciskiBudynekCertyfikat.Controls.Add(this.B_WynikiBudynkuDoAK);
            this.P_PrzyciskiBudynekCertyfikat.Controls.Add(this.B_CharakterystykaBudynku);
            this.P_PrzyciskiBudynekCertyfikat.Controls.Add(this.B_ObliczeniaBudynku);
            this.P_PrzyciskiBudynekCertyfikat.Controls.Add(this.B_CertyfikatBudynku);
            this.P_PrzyciskiBudynekCertyfikat.Location = new System.Drawing.Point(829, 6);
            this.P_PrzyciskiBudynekCertyfikat.Name = "P_PrzyciskiBudynekCertyfikat";
            this.P_PrzyciskiBudynekCertyfikat.Size = new System.Drawing.Size(31, 175);
            this.P_PrzyciskiBudynekCertyfikat.TabIndex = 6;
            // 
            // B_MostkiCieplneBudynku
            // 
            this.B_MostkiCieplneBudynku.Image = global::ALLARA.Properties.Resources.mostek_cieplny;
            this.B_MostkiCieplneBudynku.Location = new System.Drawing.Point(3, 118);
            this.B_MostkiCieplneBudynku.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_MostkiCieplneBudynku.Name = "B_MostkiCieplneBudynku";
            this.B_MostkiCieplneBudynku.Size = new System.Drawing.Size(25, 25);
            this.B_MostkiCieplneBudynku.TabIndex = 5;
            this.B_MostkiCieplneBudynku.TabStop = false;
            this.TT.SetToolTip(this.B_MostkiCieplneBudynku, "wygeneruj zestawienie mostków cieplnych budynku");
            this.B_MostkiCieplneBudynku.UseVisualStyleBackColor = true;
            this.B_MostkiCieplneBudynku.Click += new System.EventHandler(this.B_MostkiCieplneBudynku_Click);
            // 
            // B_KonstrukcjaPrzegrodBudynku
            // 
            this.B_KonstrukcjaPrzegrodBudynku.Image = global::ALLARA.Properties.Resources.przegrody;
            this.B_KonstrukcjaPrzegrodBudynku.Location = new System.Drawing.Point(3, 89);
            this.B_KonstrukcjaPrzegrodBudynku.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_KonstrukcjaPrzegrodBudynku.Name = "B_KonstrukcjaPrzegrodBudynku";
            this.B_KonstrukcjaPrzegrodBudynku.Size = new System.Drawing.Size(25, 25);
            this.B_KonstrukcjaPrzegrodBudynku.TabIndex = 4;
            this.B_KonstrukcjaPrzegrodBudynku.TabStop = false;
            this.TT.SetToolTip(this.B_KonstrukcjaPrzegrodBudynku, "wygeneruj zestawienie konstrukcji przegród budynku");
            this.B_KonstrukcjaPrzegrodBudynku.UseVisualStyleBackColor = true;
            this.B_KonstrukcjaPrzegrodBudynku.Click += new System.EventHandler(this.B_KonstrukcjaPrzegrodBudynku_Click);
            // 
            // B_WynikiBudynkuDoAK
            // 
            this.B_WynikiBudynkuDoAK.Image = global::ALLARA.Properties.Resources.eksport;
            this.B_WynikiBudynkuDoAK.Location = new System.Drawing.Point(3, 147);
            this.B_WynikiBudynkuDoAK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_WynikiBudynkuDoAK.Name = "B_WynikiBudynkuDoAK";
            this.B_WynikiBudynkuDoAK.Size = new System.Drawing.Size(25, 25);
            this.B_WynikiBudynkuDoAK.TabIndex = 6;
            this.B_WynikiBudynkuDoAK.TabStop = false;
            this.TT.SetToolTip(this.B_WynikiBudynkuDoAK, "eksportuj wyniki obliczeń dla całego budynku do arkusza kalkulacyjnego");
            this.B_WynikiBudynkuDoAK.UseVisualStyleBackColor = true;
            this.B_WynikiBudynkuDoAK.Click += new System.EventHandler(this.B_WynikiBudynkuDoAK_Click);
            // 
            // B_CharakterystykaBudynku
            // 
            this.B_CharakterystykaBudynku.Image = global::ALLARA.Properties.Resources.projekt;
            this.B_CharakterystykaBudynku.Location = new System.Drawing.Point(3, 60);
            this.B_CharakterystykaBudynku.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_CharakterystykaBudynku.Name = "B_CharakterystykaBudynku";
            this.B_CharakterystykaBudynku.Size = new System.Drawing.Size(25, 25);
            this.B_CharakterystykaBudynku.TabIndex = 3;
            this.B_CharakterystykaBudynku.TabStop = false;
            this.TT.SetToolTip(this.B_CharakterystykaBudynku, "wygeneruj projektowaną charakterstykę energetyczną budynku");
            this.B_CharakterystykaBudynku.UseVisualStyleBackColor = true;
            this.B_CharakterystykaBudynku.Click += new System.EventHandler(this.B_CharakterystykaBudynku_Click);
            // 
            // B_ObliczeniaBudynku
            // 
            this.B_ObliczeniaBudynku.Image = global::ALLARA.Properties.Resources.Control_ProgressBar;
            this.B_ObliczeniaBudynku.Location = new System.Drawing.Point(3, 31);
            this.B_ObliczeniaBudynku.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_ObliczeniaBudynku.Name = "B_ObliczeniaBudynku";
            this.B_ObliczeniaBudynku.Size = new System.Drawing.Size(25, 25);
            this.B_ObliczeniaBudynku.TabIndex = 2;
            this.B_ObliczeniaBudynku.TabStop = false;
            this.TT.SetToolTip(this.B_ObliczeniaBudynku, "wygeneruj raport z obliczeń dla całego budynku");
            this.B_ObliczeniaBudynku.UseVisualStyleBackColor = true;
            this.B_ObliczeniaBudynku.Click += new System.EventHandler(this.B_ObliczeniaBudynku_Click);
            // 
            // B_CertyfikatBudynku
            // 
            this.B_CertyfikatBudynku.Image = global::ALLARA.Properties.Resources.ikona_glowna_16x16;
            this.B_CertyfikatBudynku.Location = new System.Drawing.Point(3, 2);
            this.B_CertyfikatBudynku.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_CertyfikatBudynku.Name = "B_CertyfikatBudynku";
            this.B_CertyfikatBudynku.Size = new System.Drawing.Size(25, 25);
            this.B_CertyfikatBudynku.TabIndex = 1;
            this.B_CertyfikatBudynku.TabStop = false;
            this.TT.SetToolTip(this.B_CertyfikatBudynku, "wygeneruj certyfikat energetyczny dla całego budynku");
            this.B_CertyfikatBudynku.UseVisualStyleBackColor = true;
            this.B_CertyfikatBudynku.Click += new System.EventHandler(this.B_CertyfikatBudynku_Click);
            // 
            // LV_BudynekEnergia
            // 
            this.LV_BudynekEnergia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.LV_BudynekEnergia.FullRowSelect = true;
            this.LV_BudynekEnergia.GridLines = true;
            this.LV_BudynekEnergia.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_BudynekEnergia.HideSelection = false;
            this.LV_BudynekEnergia.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21});
            this.LV_BudynekEnergia.LabelWrap = false;
            this.LV_BudynekEnergia.Location = new System.Drawing.Point(8, 6);
            this.LV_BudynekEnergia.Name = "LV_BudynekEnergia";
            this.LV_BudynekEnergia.Scrollable = false;
            this.LV_BudynekEnergia.Size = new System.Drawing.Size(815, 334);
            this.LV_BudynekEnergia.TabIndex = 5;
            this.LV_BudynekEnergia.TabStop = false;
            this.LV_BudynekEnergia.UseCompatibleStateImageBehavior = false;
            this.LV_BudynekEnergia.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Przeznaczenie energii";
            this.columnHeader7.Width = 451;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Q [kWh/rok]";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 120;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "E [kWh/m²rok]";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 120;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "%";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader10.Width = 120;
            // 
            // TP_Lokale
            // 
            this.TP_Lokale.Controls.Add(this.TC_WynikiLokal);
            this.TP_Lokale.Controls.Add(this.P_PrzyciskiLokaleCertyfikaty);
            this.TP_Lokale.Controls.Add(this.LV_Lokale);
            this.TP_Lokale.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TP_Lokale.Location = new System.Drawing.Point(4, 25);
            this.TP_Lokale.Name = "TP_Lokale";
            this.TP_Lokale.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Lokale.Size = new System.Drawing.Size(863, 620);
            this.TP_Lokale.TabIndex = 1;
            this.TP_Lokale.Text = "Lokale";
            this.TP_Lokale.UseVisualStyleBackColor = true;
            // 
            // TC_WynikiLokal
            // 
            this.TC_WynikiLokal.Controls.Add(this.tabPage1);
            this.TC_WynikiLokal.Controls.Add(this.tabPage2);
            this.TC_WynikiLokal.Controls.Add(this.TP_MocPomieszczenia);
            this.TC_WynikiLokal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TC_WynikiLokal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TC_WynikiLokal.Location = new System.Drawing.Point(3, 142);
            this.TC_WynikiLokal.Name = "TC_WynikiLokal";
            this.TC_WynikiLokal.SelectedIndex = 0;
            this.TC_WynikiLokal.Size = new System.Drawing.Size(857, 475);
            this.TC_WynikiLokal.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LV_LokalMoc);
            this.tabPage1.Controls.Add(this.LV_LokaleEnergia);
            this.tabPage1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(849, 446);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Podsumowanie";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // LV_LokalMoc
            // 
            this.LV_LokalMoc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader61,
            this.columnHeader62});
            this.LV_LokalMoc.ForeColor = System.Drawing.Color.Maroon;
            this.LV_LokalMoc.FullRowSelect = true;
            this.LV_LokalMoc.GridLines = true;
            this.LV_LokalMoc.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_LokalMoc.HideSelection = false;
            this.LV_LokalMoc.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem22,
            listViewItem23,
            listViewItem24});
            this.LV_LokalMoc.LabelWrap = false;
            this.LV_LokalMoc.Location = new System.Drawing.Point(25, 346);
            this.LV_LokalMoc.Name = "LV_LokalMoc";
            this.LV_LokalMoc.Size = new System.Drawing.Size(319, 79);
            this.LV_LokalMoc.TabIndex = 9;
            this.LV_LokalMoc.TabStop = false;
            this.LV_LokalMoc.UseCompatibleStateImageBehavior = false;
            this.LV_LokalMoc.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader61
            // 
            this.columnHeader61.Text = "Projektowe obciążenie cieplne";
            this.columnHeader61.Width = 195;
            // 
            // columnHeader62
            // 
            this.columnHeader62.Text = "[kW]";
            this.columnHeader62.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader62.Width = 120;
            // 
            // LV_LokaleEnergia
            // 
            this.LV_LokaleEnergia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.LV_LokaleEnergia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LV_LokaleEnergia.FullRowSelect = true;
            this.LV_LokaleEnergia.GridLines = true;
            this.LV_LokaleEnergia.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_LokaleEnergia.HideSelection = false;
            this.LV_LokaleEnergia.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem25,
            listViewItem26,
            listViewItem27,
            listViewItem28,
            listViewItem29,
            listViewItem30,
            listViewItem31,
            listViewItem32,
            listViewItem33,
            listViewItem34,
            listViewItem35,
            listViewItem36,
            listViewItem37,
            listViewItem38,
            listViewItem39,
            listViewItem40,
            listViewItem41,
            listViewItem42});
            this.LV_LokaleEnergia.LabelWrap = false;
            this.LV_LokaleEnergia.Location = new System.Drawing.Point(25, 6);
            this.LV_LokaleEnergia.Name = "LV_LokaleEnergia";
            this.LV_LokaleEnergia.Scrollable = false;
            this.LV_LokaleEnergia.Size = new System.Drawing.Size(799, 334);
            this.LV_LokaleEnergia.TabIndex = 6;
            this.LV_LokaleEnergia.TabStop = false;
            this.LV_LokaleEnergia.UseCompatibleStateImageBehavior = false;
            this.LV_LokaleEnergia.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Przeznaczenie energii";
            this.columnHeader1.Width = 435;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Q [kWh/rok]";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "E [kWh/m²rok]";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "%";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 120;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.TC_OgrzewanieChlodzenie);
            this.tabPage2.Controls.Add(this.LV_LokalEKpoNosnikach);
            this.tabPage2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(849, 446);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Szczegóły";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // TC_OgrzewanieChlodzenie
            // 
            this.TC_OgrzewanieChlodzenie.Controls.Add(this.tabPage3);
            this.TC_OgrzewanieChlodzenie.Controls.Add(this.tabPage4);
            this.TC_OgrzewanieChlodzenie.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.TC_OgrzewanieChlodzenie.Location = new System.Drawing.Point(3, 129);
            this.TC_OgrzewanieChlodzenie.Name = "TC_OgrzewanieChlodzenie";
            this.TC_OgrzewanieChlodzenie.SelectedIndex = 0;
            this.TC_OgrzewanieChlodzenie.Size = new System.Drawing.Size(843, 236);
            this.TC_OgrzewanieChlodzenie.TabIndex = 11;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.LV_LokalOkresGrzewczy);
            this.tabPage3.Controls.Add(this.LV_LokalInne);
            this.tabPage3.Controls.Add(this.LV_LokalZyskiStraty);
            this.tabPage3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(835, 207);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Ogrzewanie";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // LV_LokalOkresGrzewczy
            // 
            this.LV_LokalOkresGrzewczy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36,
            this.columnHeader37,
            this.columnHeader38,
            this.columnHeader39,
            this.columnHeader40,
            this.columnHeader41});
            this.LV_LokalOkresGrzewczy.FullRowSelect = true;
            this.LV_LokalOkresGrzewczy.GridLines = true;
            this.LV_LokalOkresGrzewczy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_LokalOkresGrzewczy.HideSelection = false;
            this.LV_LokalOkresGrzewczy.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem43});
            this.LV_LokalOkresGrzewczy.LabelWrap = false;
            this.LV_LokalOkresGrzewczy.Location = new System.Drawing.Point(10, 13);
            this.LV_LokalOkresGrzewczy.Name = "LV_LokalOkresGrzewczy";
            this.LV_LokalOkresGrzewczy.Size = new System.Drawing.Size(815, 45);
            this.LV_LokalOkresGrzewczy.TabIndex = 13;
            this.LV_LokalOkresGrzewczy.TabStop = false;
            this.TT.SetToolTip(this.LV_LokalOkresGrzewczy, "obliczeniowa długość sezonu grzewczego");
            this.LV_LokalOkresGrzewczy.UseCompatibleStateImageBehavior = false;
            this.LV_LokalOkresGrzewczy.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "Miesiąc:";
            this.columnHeader29.Width = 151;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "I";
            this.columnHeader30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader30.Width = 55;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "II";
            this.columnHeader31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader31.Width = 55;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "III";
            this.columnHeader32.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader32.Width = 55;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "IV";
            this.columnHeader33.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader33.Width = 55;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "V";
            this.columnHeader34.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader34.Width = 55;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "VI";
            this.columnHeader35.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader35.Width = 55;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "VII";
            this.columnHeader36.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader36.Width = 55;
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "VIII";
            this.columnHeader37.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader37.Width = 55;
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "IX";
            this.columnHeader38.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader38.Width = 55;
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "X";
            this.columnHeader39.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader39.Width = 55;
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "XI";
            this.columnHeader40.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader40.Width = 55;
            // 
            // columnHeader41
            // 
            this.columnHeader41.Text = "XII";
            this.columnHeader41.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader41.Width = 55;
            // 
            // LV_LokalInne
            // 
            this.LV_LokalInne.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader25,
            this.columnHeader26});
            this.LV_LokalInne.FullRowSelect = true;
            this.LV_LokalInne.GridLines = true;
            this.LV_LokalInne.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_LokalInne.HideSelection = false;
            this.LV_LokalInne.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem44,
            listViewItem45,
            listViewItem46,
            listViewItem47,
            listViewItem48,
            listViewItem49});
            this.LV_LokalInne.LabelWrap = false;
            this.LV_LokalInne.Location = new System.Drawing.Point(314, 64);
            this.LV_LokalInne.Name = "LV_LokalInne";
            this.LV_LokalInne.Scrollable = false;
            this.LV_LokalInne.Size = new System.Drawing.Size(511, 130);
            this.LV_LokalInne.TabIndex = 12;
            this.LV_LokalInne.TabStop = false;
            this.TT.SetToolTip(this.LV_LokalInne, "istotne parametry - ogrzewanie");
            this.LV_LokalInne.UseCompatibleStateImageBehavior = false;
            this.LV_LokalInne.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Parametr";
            this.columnHeader25.Width = 325;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Wartość";
            this.columnHeader26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader26.Width = 182;
            // 
            // LV_LokalZyskiStraty
            // 
            this.LV_LokalZyskiStraty.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.LV_LokalZyskiStraty.FullRowSelect = true;
            this.LV_LokalZyskiStraty.GridLines = true;
            this.LV_LokalZyskiStraty.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_LokalZyskiStraty.HideSelection = false;
            this.LV_LokalZyskiStraty.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem50,
            listViewItem51,
            listViewItem52,
            listViewItem53,
            listViewItem54,
            listViewItem55});
            this.LV_LokalZyskiStraty.LabelWrap = false;
            this.LV_LokalZyskiStraty.Location = new System.Drawing.Point(10, 64);
            this.LV_LokalZyskiStraty.Name = "LV_LokalZyskiStraty";
            this.LV_LokalZyskiStraty.Scrollable = false;
            this.LV_LokalZyskiStraty.Size = new System.Drawing.Size(298, 130);
            this.LV_LokalZyskiStraty.TabIndex = 11;
            this.LV_LokalZyskiStraty.TabStop = false;
            this.TT.SetToolTip(this.LV_LokalZyskiStraty, "zapotrzebowanie ciepła na ogrzewanie i wentylację - składowe zyski i straty w sezonie ogrzewczym");
            this.LV_LokalZyskiStraty.UseCompatibleStateImageBehavior = false;
            this.LV_LokalZyskiStraty.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Q H - składowe";
            this.columnHeader5.Width = 200;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "kWh/rok";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 94;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.LV_LokalOkresChlodniczy);
            this.tabPage4.Controls.Add(this.LV_LokalInne_CHLOD);
            this.tabPage4.Controls.Add(this.LV_LokalZyskiStraty_CHLOD);
            this.tabPage4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(835, 207);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Chłodzenie";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // LV_LokalOkresChlodniczy
            // 
            this.LV_LokalOkresChlodniczy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader42,
            this.columnHeader43,
            this.columnHeader44,
            this.columnHeader45,
            this.columnHeader46,
            this.columnHeader47,
            this.columnHeader48,
            this.columnHeader49,
            this.columnHeader50,
            this.columnHeader51,
            this.columnHeader52,
            this.columnHeader53,
            this.columnHeader54});
            this.LV_LokalOkresChlodniczy.FullRowSelect = true;
            this.LV_LokalOkresChlodniczy.GridLines = true;
            this.LV_LokalOkresChlodniczy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_LokalOkresChlodniczy.HideSelection = false;
            this.LV_LokalOkresChlodniczy.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem56});
            this.LV_LokalOkresChlodniczy.LabelWrap = false;
            this.LV_LokalOkresChlodniczy.Location = new System.Drawing.Point(10, 13);
            this.LV_LokalOkresChlodniczy.Name = "LV_LokalOkresChlodniczy";
            this.LV_LokalOkresChlodniczy.Size = new System.Drawing.Size(815, 45);
            this.LV_LokalOkresChlodniczy.TabIndex = 16;
            this.LV_LokalOkresChlodniczy.TabStop = false;
            this.TT.SetToolTip(this.LV_LokalOkresChlodniczy, "obliczeniowa długość sezonu chłodniczego");
            this.LV_LokalOkresChlodniczy.UseCompatibleStateImageBehavior = false;
            this.LV_LokalOkresChlodniczy.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "Miesiąc:";
            this.columnHeader42.Width = 151;
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "I";
            this.columnHeader43.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader43.Width = 55;
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "II";
            this.columnHeader44.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader44.Width = 55;
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "III";
            this.columnHeader45.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader45.Width = 55;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "IV";
            this.columnHeader46.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader46.Width = 55;
            // 
            // columnHeader47
            // 
            this.columnHeader47.Text = "V";
            this.columnHeader47.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader47.Width = 55;
            // 
            // columnHeader48
            // 
            this.columnHeader48.Text = "VI";
            this.columnHeader48.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader48.Width = 55;
            // 
            // columnHeader49
            // 
            this.columnHeader49.Text = "VII";
            this.columnHeader49.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader49.Width = 55;
            // 
            // columnHeader50
            // 
            this.columnHeader50.Text = "VIII";
            this.columnHeader50.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader50.Width = 55;
            // 
            // columnHeader51
            // 
            this.columnHeader51.Text = "IX";
            this.columnHeader51.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader51.Width = 55;
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "X";
            this.columnHeader52.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader52.Width = 55;
            // 
            // columnHeader53
            // 
            this.columnHeader53.Text = "XI";
            this.columnHeader53.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader53.Width = 55;
            // 
            // columnHeader54
            // 
            this.columnHeader54.Text = "XII";
            this.columnHeader54.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader54.Width = 55;
            // 
            // LV_LokalInne_CHLOD
            // 
            this.LV_LokalInne_CHLOD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader55,
            this.columnHeader56});
            this.LV_LokalInne_CHLOD.FullRowSelect = true;
            this.LV_LokalInne_CHLOD.GridLines = true;
            this.LV_LokalInne_CHLOD.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_LokalInne_CHLOD.HideSelection = false;
            this.LV_LokalInne_CHLOD.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem57,
            listViewItem58,
            listViewItem59,
            listViewItem60,
            listViewItem61,
            listViewItem62});
            this.LV_LokalInne_CHLOD.LabelWrap = false;
            this.LV_LokalInne_CHLOD.Location = new System.Drawing.Point(314, 64);
            this.LV_LokalInne_CHLOD.Name = "LV_LokalInne_CHLOD";
            this.LV_LokalInne_CHLOD.Scrollable = false;
            this.LV_LokalInne_CHLOD.Size = new System.Drawing.Size(511, 130);
            this.LV_LokalInne_CHLOD.TabIndex = 15;
            this.LV_LokalInne_CHLOD.TabStop = false;
            this.TT.SetToolTip(this.LV_LokalInne_CHLOD, "istotne parametry - chłodzenie");
            this.LV_LokalInne_CHLOD.UseCompatibleStateImageBehavior = false;
            this.LV_LokalInne_CHLOD.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader55
            // 
            this.columnHeader55.Text = "Parametr";
            this.columnHeader55.Width = 325;
            // 
            // columnHeader56
            // 
            this.columnHeader56.Text = "Wartość";
            this.columnHeader56.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader56.Width = 182;
            // 
            // LV_LokalZyskiStraty_CHLOD
            // 
            this.LV_LokalZyskiStraty_CHLOD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader57,
            this.columnHeader58});
            this.LV_LokalZyskiStraty_CHLOD.FullRowSelect = true;
            this.LV_LokalZyskiStraty_CHLOD.GridLines = true;
            this.LV_LokalZyskiStraty_CHLOD.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_LokalZyskiStraty_CHLOD.HideSelection = false;
            this.LV_LokalZyskiStraty_CHLOD.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem63,
            listViewItem64,
            listViewItem65,
            listViewItem66,
            listViewItem67,
            listViewItem68});
            this.LV_LokalZyskiStraty_CHLOD.LabelWrap = false;
            this.LV_LokalZyskiStraty_CHLOD.Location = new System.Drawing.Point(10, 64);
            this.LV_LokalZyskiStraty_CHLOD.Name = "LV_LokalZyskiStraty_CHLOD";
            this.LV_LokalZyskiStraty_CHLOD.Scrollable = false;
            this.LV_LokalZyskiStraty_CHLOD.Size = new System.Drawing.Size(298, 130);
            this.LV_LokalZyskiStraty_CHLOD.TabIndex = 14;
            this.LV_LokalZyskiStraty_CHLOD.TabStop = false;
            this.TT.SetToolTip(this.LV_LokalZyskiStraty_CHLOD, "zapotrzebowanie ciepła na chłodzenie - składowe zyski i straty w sezonie chłodnic" +
        "zym");
            this.LV_LokalZyskiStraty_CHLOD.UseCompatibleStateImageBehavior = false;
            this.LV_LokalZyskiStraty_CHLOD.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader57
            // 
            this.columnHeader57.Text = "Q C - składowe";
            this.columnHeader57.Width = 200;
            // 
            // columnHeader58
            // 
            this.columnHeader58.Text = "kWh/rok";
            this.columnHeader58.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader58.Width = 94;
            // 
            // LV_LokalEKpoNosnikach
            // 
            this.LV_LokalEKpoNosnikach.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader28,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24});
            this.LV_LokalEKpoNosnikach.FullRowSelect = true;
            this.LV_LokalEKpoNosnikach.GridLines = true;
            this.LV_LokalEKpoNosnikach.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_LokalEKpoNosnikach.HideSelection = false;
            this.LV_LokalEKpoNosnikach.LabelWrap = false;
            this.LV_LokalEKpoNosnikach.Location = new System.Drawing.Point(17, 10);
            this.LV_LokalEKpoNosnikach.Name = "LV_LokalEKpoNosnikach";
            this.LV_LokalEKpoNosnikach.Size = new System.Drawing.Size(815, 113);
            this.LV_LokalEKpoNosnikach.TabIndex = 8;
            this.LV_LokalEKpoNosnikach.TabStop = false;
            this.TT.SetToolTip(this.LV_LokalEKpoNosnikach, "energia końcowa [kWh/m²rok] pogrupowana po nośnikach energii");
            this.LV_LokalEKpoNosnikach.UseCompatibleStateImageBehavior = false;
            this.LV_LokalEKpoNosnikach.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Nazwa nośnika energii";
            this.columnHeader18.Width = 194;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "w";
            this.columnHeader19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "EK H";
            this.columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader20.Width = 90;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "EK C";
            this.columnHeader28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader28.Width = 90;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "EK W";
            this.columnHeader21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader21.Width = 90;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "EK POM";
            this.columnHeader22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader22.Width = 90;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "EK L";
            this.columnHeader23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader23.Width = 90;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "EK RAZEM";
            this.columnHeader24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader24.Width = 90;
            // 
            // TP_MocPomieszczenia
            // 
            this.TP_MocPomieszczenia.Controls.Add(this.P_PrzyciskiPomieszczeniaMoc);
            this.TP_MocPomieszczenia.Controls.Add(this.LV_PomieszczeniaMoc);
            this.TP_MocPomieszczenia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TP_MocPomieszczenia.Location = new System.Drawing.Point(4, 25);
            this.TP_MocPomieszczenia.Name = "TP_MocPomieszczenia";
            this.TP_MocPomieszczenia.Padding = new System.Windows.Forms.Padding(3);
            this.TP_MocPomieszczenia.Size = new System.Drawing.Size(849, 446);
            this.TP_MocPomieszczenia.TabIndex = 2;
            this.TP_MocPomieszczenia.Text = "Moc - pomieszczenia";
            this.TP_MocPomieszczenia.UseVisualStyleBackColor = true;
            // 
            // P_PrzyciskiPomieszczeniaMoc
            // 
            this.P_PrzyciskiPomieszczeniaMoc.Controls.Add(this.B_EksportujMocLokal);
            this.P_PrzyciskiPomieszczeniaMoc.ForeColor = System.Drawing.Color.Maroon;
            this.P_PrzyciskiPomieszczeniaMoc.Location = new System.Drawing.Point(812, 6);
            this.P_PrzyciskiPomieszczeniaMoc.Name = "P_PrzyciskiPomieszczeniaMoc";
            this.P_PrzyciskiPomieszczeniaMoc.Size = new System.Drawing.Size(31, 59);
            this.P_PrzyciskiPomieszczeniaMoc.TabIndex = 3;
            // 
            // B_EksportujMocLokal
            // 
            this.B_EksportujMocLokal.ForeColor = System.Drawing.Color.Maroon;
            this.B_EksportujMocLokal.Image = global::ALLARA.Properties.Resources.eksport;
            this.B_EksportujMocLokal.Location = new System.Drawing.Point(3, 2);
            this.B_EksportujMocLokal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_EksportujMocLokal.Name = "B_EksportujMocLokal";
            this.B_EksportujMocLokal.Size = new System.Drawing.Size(25, 25);
            this.B_EksportujMocLokal.TabIndex = 1;
            this.B_EksportujMocLokal.TabStop = false;
            this.TT.SetToolTip(this.B_EksportujMocLokal, "eksportuj zestawienie mocy dla zaznaczonego lokalu do arkusza kalkulacyjnego");
            this.B_EksportujMocLokal.UseVisualStyleBackColor = true;
            this.B_EksportujMocLokal.Click += new System.EventHandler(this.B_EksportujMocLokal_Click);
            // 
            // LV_PomieszczeniaMoc
            // 
            this.LV_PomieszczeniaMoc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader63,
            this.columnHeader64,
            this.columnHeader65,
            this.columnHeader68,
            this.columnHeader66,
            this.columnHeader67});
            this.LV_PomieszczeniaMoc.ForeColor = System.Drawing.Color.Maroon;
            this.LV_PomieszczeniaMoc.FullRowSelect = true;
            this.LV_PomieszczeniaMoc.GridLines = true;
            this.LV_PomieszczeniaMoc.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_PomieszczeniaMoc.HideSelection = false;
            this.LV_PomieszczeniaMoc.LabelWrap = false;
            this.LV_PomieszczeniaMoc.Location = new System.Drawing.Point(6, 6);
            this.LV_PomieszczeniaMoc.MultiSelect = false;
            this.LV_PomieszczeniaMoc.Name = "LV_PomieszczeniaMoc";
            this.LV_PomieszczeniaMoc.Size = new System.Drawing.Size(800, 419);
            this.LV_PomieszczeniaMoc.TabIndex = 2;
            this.LV_PomieszczeniaMoc.UseCompatibleStateImageBehavior = false;
            this.LV_PomieszczeniaMoc.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader63
            // 
            this.columnHeader63.Text = "Pomieszczenie";
            this.columnHeader63.Width = 174;
            // 
            // columnHeader64
            // 
            this.columnHeader64.Text = "Przenikanie [W]";
            this.columnHeader64.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader64.Width = 115;
            // 
            // columnHeader65
            // 
            this.columnHeader65.Text = "Wentylacja [W]";
            this.columnHeader65.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader65.Width = 115;
            // 
            // columnHeader68
            // 
            this.columnHeader68.Text = "Wsp. wysokościowy fh";
            this.columnHeader68.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader68.Width = 145;
            // 
            // columnHeader66
            // 
            this.columnHeader66.Text = "Nadwyżka [W]";
            this.columnHeader66.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader66.Width = 115;
            // 
            // columnHeader67
            // 
            this.columnHeader67.Text = "Razem [W]";
            this.columnHeader67.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader67.Width = 115;
            // 
            // P_PrzyciskiLokaleCertyfikaty
            // 
            this.P_PrzyciskiLokaleCertyfikaty.Controls.Add(this.B_MostkiCieplneLokalu);
            this.P_PrzyciskiLokaleCertyfikaty.Controls.Add(this.B_KonstrukcjaPrzegrodLokalu);
            this.P_PrzyciskiLokaleCertyfikaty.Controls.Add(this.B_WynikiLokaluDoAK);
            this.P_PrzyciskiLokaleCertyfikaty.Controls.Add(this.B_ObliczeniaLokalu);
            this.P_PrzyciskiLokaleCertyfikaty.Controls.Add(this.B_CertyfikatLokalu);
            this.P_PrzyciskiLokaleCertyfikaty.Location = new System.Drawing.Point(826, 6);
            this.P_PrzyciskiLokaleCertyfikaty.Name = "P_PrzyciskiLokaleCertyfikaty";
            this.P_PrzyciskiLokaleCertyfikaty.Size = new System.Drawing.Size(31, 130);
            this.P_PrzyciskiLokaleCertyfikaty.TabIndex = 2;
            // 
            // B_MostkiCieplneLokalu
            // 
            this.B_MostkiCieplneLokalu.Image = global::ALLARA.Properties.Resources.mostek_cieplny;
            this.B_MostkiCieplneLokalu.Location = new System.Drawing.Point(3, 78);
            this.B_MostkiCieplneLokalu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_MostkiCieplneLokalu.Name = "B_MostkiCieplneLokalu";
            this.B_MostkiCieplneLokalu.Size = new System.Drawing.Size(25, 25);
            this.B_MostkiCieplneLokalu.TabIndex = 4;
            this.B_MostkiCieplneLokalu.TabStop = false;
            this.TT.SetToolTip(this.B_MostkiCieplneLokalu, "wygeneruj zestawienie mostków cieplnych dla zaznaczonego lokalu");
            this.B_MostkiCieplneLokalu.UseVisualStyleBackColor = true;
            this.B_MostkiCieplneLokalu.Click += new System.EventHandler(this.B_MostkiCieplneLokalu_Click);
            // 
            // B_KonstrukcjaPrzegrodLokalu
            // 
            this.B_KonstrukcjaPrzegrodLokalu.Image = global::ALLARA.Properties.Resources.przegrody;
            this.B_KonstrukcjaPrzegrodLokalu.Location = new System.Drawing.Point(3, 52);
            this.B_KonstrukcjaPrzegrodLokalu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_KonstrukcjaPrzegrodLokalu.Name = "B_KonstrukcjaPrzegrodLokalu";
            this.B_KonstrukcjaPrzegrodLokalu.Size = new System.Drawing.Size(25, 25);
            this.B_KonstrukcjaPrzegrodLokalu.TabIndex = 3;
            this.B_KonstrukcjaPrzegrodLokalu.TabStop = false;
            this.TT.SetToolTip(this.B_KonstrukcjaPrzegrodLokalu, "wygeneruj zestawienie konstrukcji przegród dla zaznaczonego lokalu");
            this.B_KonstrukcjaPrzegrodLokalu.UseVisualStyleBackColor = true;
            this.B_KonstrukcjaPrzegrodLokalu.Click += new System.EventHandler(this.B_KonstrukcjaPrzegrodLokalu_Click);
            // 
            // B_WynikiLokaluDoAK
            // 
            this.B_WynikiLokaluDoAK.Image = global::ALLARA.Properties.Resources.eksport;
            this.B_WynikiLokaluDoAK.Location = new System.Drawing.Point(3, 105);
            this.B_WynikiLokaluDoAK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_WynikiLokaluDoAK.Name = "B_WynikiLokaluDoAK";
            this.B_WynikiLokaluDoAK.Size = new System.Drawing.Size(25, 25);
            this.B_WynikiLokaluDoAK.TabIndex = 5;
            this.B_WynikiLokaluDoAK.TabStop = false;
            this.TT.SetToolTip(this.B_WynikiLokaluDoAK, "eksportuj wyniki obliczeń dla zaznaczonego lokalu do arkusza kalkulacyjnego");
            this.B_WynikiLokaluDoAK.UseVisualStyleBackColor = true;
            this.B_WynikiLokaluDoAK.Click += new System.EventHandler(this.B_WynikiLokaluDoAK_Click);
            // 
            // B_ObliczeniaLokalu
            // 
            this.B_ObliczeniaLokalu.Image = global::ALLARA.Properties.Resources.Control_ProgressBar;
            this.B_ObliczeniaLokalu.Location = new System.Drawing.Point(3, 26);
            this.B_ObliczeniaLokalu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_ObliczeniaLokalu.Name = "B_ObliczeniaLokalu";
            this.B_ObliczeniaLokalu.Size = new System.Drawing.Size(25, 25);
            this.B_ObliczeniaLokalu.TabIndex = 2;
            this.B_ObliczeniaLokalu.TabStop = false;
            this.TT.SetToolTip(this.B_ObliczeniaLokalu, "wygeneruj raport z obliczeń dla zaznaczonego lokalu");
            this.B_ObliczeniaLokalu.UseVisualStyleBackColor = true;
            this.B_ObliczeniaLokalu.Click += new System.EventHandler(this.B_ObliczeniaLokalu_Click);
            // 
            // B_CertyfikatLokalu
            // 
            this.B_CertyfikatLokalu.Image = global::ALLARA.Properties.Resources.ikona_glowna_16x16;
            this.B_CertyfikatLokalu.Location = new System.Drawing.Point(3, 0);
            this.B_CertyfikatLokalu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_CertyfikatLokalu.Name = "B_CertyfikatLokalu";
            this.B_CertyfikatLokalu.Size = new System.Drawing.Size(25, 25);
            this.B_CertyfikatLokalu.TabIndex = 1;
            this.B_CertyfikatLokalu.TabStop = false;
            this.TT.SetToolTip(this.B_CertyfikatLokalu, "wygeneruj certyfikat energetyczny dla zaznaczonego lokalu");
            this.B_CertyfikatLokalu.UseVisualStyleBackColor = true;
            this.B_CertyfikatLokalu.Click += new System.EventHandler(this.B_CertyfikatLokalu_Click);
            // 
            // LV_Lokale
            // 
            this.LV_Lokale.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_NazwaLokalu,
            this.CH_TypLokalu,
            this.CH_PowierzchniaLokalu,
            this.CH_KubaturaLokalu,
            this.CH_TempWewnetrznaLokalu});
            this.LV_Lokale.FullRowSelect = true;
            this.LV_Lokale.GridLines = true;
            this.LV_Lokale.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Lokale.HideSelection = false;
            this.LV_Lokale.LabelWrap = false;
            this.LV_Lokale.Location = new System.Drawing.Point(8, 6);
            this.LV_Lokale.MultiSelect = false;
            this.LV_Lokale.Name = "LV_Lokale";
            this.LV_Lokale.Size = new System.Drawing.Size(812, 130);
            this.LV_Lokale.TabIndex = 1;
            this.LV_Lokale.UseCompatibleStateImageBehavior = false;
            this.LV_Lokale.View = System.Windows.Forms.View.Details;
            this.LV_Lokale.SelectedIndexChanged += new System.EventHandler(this.LV_Lokale_SelectedIndexChanged);
            // 
            // CH_NazwaLokalu
            // 
            this.CH_NazwaLokalu.Text = "Nazwa";
            this.CH_NazwaLokalu.Width = 251;
            // 
            // CH_TypLokalu
            // 
            this.CH_TypLokalu.Text = "Typ";
            this.CH_TypLokalu.Width = 180;
            // 
            // CH_PowierzchniaLokalu
            // 
            this.CH_PowierzchniaLokalu.Text = "Powierzchnia [m²]";
            this.CH_PowierzchniaLokalu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_PowierzchniaLokalu.Width = 120;
            // 
            // CH_KubaturaLokalu
            // 
            this.CH_KubaturaLokalu.Text = "Kubatura [m³]";
            this.CH_KubaturaLokalu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_KubaturaLokalu.Width = 120;
            // 
            // CH_TempWewnetrznaLokalu
            // 
            this.CH_TempWewnetrznaLokalu.Text = "Temp. wewn. [°C]";
            this.CH_TempWewnetrznaLokalu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_TempWewnetrznaLokalu.Width = 120;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // SFD_PomieszczeniaMoc
            // 
            this.SFD_PomieszczeniaMoc.DefaultExt = "csv";
            this.SFD_PomieszczeniaMoc.Filter = "Wartości oddzielone przecinkami (*.csv)|*.csv";
            this.SFD_PomieszczeniaMoc.RestoreDirectory = true;
            this.SFD_PomieszczeniaMoc.Title = "Eksport zestawienia mocy do arkusza kalkulacyjnego";
            // 
            // SFD_REMa
            // 
            this.SFD_REMa.DefaultExt = "certor";
            this.SFD_REMa.Filter = "Projekty CERTO z bilansem (*.certor)|*.certor";
            this.SFD_REMa.RestoreDirectory = true;
            this.SFD_REMa.Title = "Zapis projektu z bilansem do pliku";
            // 
            // SFD_WynikiObliczen
            // 
            this.SFD_WynikiObliczen.DefaultExt = "csv";
            this.SFD_WynikiObliczen.Filter = "Wartości oddzielone przecinkami (*.csv)|*.csv";
            this.SFD_WynikiObliczen.RestoreDirectory = true;
            this.SFD_WynikiObliczen.Title = "Eksport wyników obliczeń do arkusza kalkulacyjnego";
            // 
            // FormularzWynikiObliczen
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_OK;
            this.ClientSize = new System.Drawing.Size(871, 686);
            this.Controls.Add(this.TC);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\12_wyniki_obliczen_i_wydruki.mht");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzWynikiObliczen";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - wyniki obliczeń";
            this.P_OKanuluj.ResumeLayout(false);
            this.TC.ResumeLayout(false);
            this.TP_Budynek.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.P_PrzyciskiLokaleMoc.ResumeLayout(false);
            this.P_PrzyciskiBudynekCertyfikat.ResumeLayout(false);
            this.TP_Lokale.ResumeLayout(false);
            this.TC_WynikiLokal.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.TC_OgrzewanieChlodzenie.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.TP_MocPomieszczenia.ResumeLayout(false);
            this.P_PrzyciskiPomieszczeniaMoc.ResumeLayout(false);
            this.P_PrzyciskiLokaleCertyfikaty.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
#pragma warning restore 1591
