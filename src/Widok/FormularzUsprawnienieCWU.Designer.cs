#pragma warning disable 1591

namespace ALLARA.Widok
{
    partial class FormularzUsprawnienieCWU
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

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
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::ALLARA.Widok.FormularzUsprawnienieCWU));
            this.TT = new global::System.Windows.Forms.ToolTip(this.components);
            this.LV_Kosztorys = new global::System.Windows.Forms.ListView();
            this.columnHeader21 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader23 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader24 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader27 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader25 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader28 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader26 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.B_OK = new global::System.Windows.Forms.Button();
            this.B_Anuluj = new global::System.Windows.Forms.Button();
            this.B_EdytujZrodloCieplaPo = new global::System.Windows.Forms.Button();
            this.B_EdytujKosztyZrodlaPo = new global::System.Windows.Forms.Button();
            this.B_PrzesunZrodloPoWdol = new global::System.Windows.Forms.Button();
            this.B_PrzesunZrodloPoWgore = new global::System.Windows.Forms.Button();
            this.B_UsunZrodloCieplaPo = new global::System.Windows.Forms.Button();
            this.B_DodajZrodloCieplaPo = new global::System.Windows.Forms.Button();
            this.B_UsunPozycje = new global::System.Windows.Forms.Button();
            this.B_DodajPozycje = new global::System.Windows.Forms.Button();
            this.B_PozycjeDol = new global::System.Windows.Forms.Button();
            this.B_PozycjeGora = new global::System.Windows.Forms.Button();
            this.B_GenerujNazwe = new global::System.Windows.Forms.Button();
            this.LV_ZrodlaWlokalu = new global::System.Windows.Forms.ListView();
            this.columnHeader2 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.B_UsunZrodloZlokalu = new global::System.Windows.Forms.Button();
            this.B_DodajZrodloDoLokalu = new global::System.Windows.Forms.Button();
            this.LV_ZrodlaCieplaPo = new global::System.Windows.Forms.ListView();
            this.columnHeader5 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.CH_NosnikEnergiiCO = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.CH_WspW_CO = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.CH_SprWytwCO = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.CH_SprAkumCO = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.CH_SprTransCO = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.CH_SprRegIwykCO = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.IL_Zrodla = new global::System.Windows.Forms.ImageList(this.components);
            this.B_SkopiujDoWszystkichLokali = new global::System.Windows.Forms.Button();
            this.HP = new global::System.Windows.Forms.HelpProvider();
            this.P_OKanuluj = new global::System.Windows.Forms.Panel();
            this.SS_PasekStatusu = new global::System.Windows.Forms.StatusStrip();
            this.TSSL = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.TC = new global::System.Windows.Forms.TabControl();
            this.TP_Parametry = new global::System.Windows.Forms.TabPage();
            this.CHB_MontazArmatury = new global::System.Windows.Forms.CheckBox();
            this.GB_Armatura = new global::System.Windows.Forms.GroupBox();
            this.NUD_OszczednoscWodyArmatura = new global::System.Windows.Forms.NumericUpDown();
            this.L_OszczednoscWodyArmatura_J = new global::System.Windows.Forms.Label();
            this.L_OszczednoscWodyArmatura = new global::System.Windows.Forms.Label();
            this.CHB_MontazWodomierzy = new global::System.Windows.Forms.CheckBox();
            this.GB_Wodomierze = new global::System.Windows.Forms.GroupBox();
            this.NUD_OszczednoscWodyWodomierze = new global::System.Windows.Forms.NumericUpDown();
            this.L_OszczednoscWodyWodomierze_J = new global::System.Windows.Forms.Label();
            this.L_OszczednoscWodyWodomierze = new global::System.Windows.Forms.Label();
            this.GB_ZrodlaCieplaPo = new global::System.Windows.Forms.GroupBox();
            this.P_PrzyciskiEdytujZrodlaCieplaPo = new global::System.Windows.Forms.Panel();
            this.P_PrzyciskiPrzesunZrodloCieplaPo = new global::System.Windows.Forms.Panel();
            this.P_PrzyciskiDodajUsunZrodloCieplaPo = new global::System.Windows.Forms.Panel();
            this.GB_Kosztorys = new global::System.Windows.Forms.GroupBox();
            this.P_PozycjeDodajUsun = new global::System.Windows.Forms.Panel();
            this.P_PrzesunPozycjeKosztorysu = new global::System.Windows.Forms.Panel();
            this.TB_Opis = new global::System.Windows.Forms.TextBox();
            this.L_Opis = new global::System.Windows.Forms.Label();
            this.TB_Nazwa = new global::System.Windows.Forms.TextBox();
            this.L_Nazwa = new global::System.Windows.Forms.Label();
            this.TP_Zrodla = new global::System.Windows.Forms.TabPage();
            this.L_Lokale = new global::System.Windows.Forms.Label();
            this.GB_ZrodlaWlokalu = new global::System.Windows.Forms.GroupBox();
            this.P_ZrodlaWlokalu = new global::System.Windows.Forms.Panel();
            this.LV_Lokale = new global::System.Windows.Forms.ListView();
            this.columnHeader8 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.B_KopiujZaznaczoneZrodlo = new global::System.Windows.Forms.Button();
            this.B_KopiujZaznaczonaPozycje = new global::System.Windows.Forms.Button();
            this.P_OKanuluj.SuspendLayout();
            this.SS_PasekStatusu.SuspendLayout();
            this.TC.SuspendLayout();
            this.TP_Parametry.SuspendLayout();
            this.GB_Armatura.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.NUD_OszczednoscWodyArmatura)).BeginInit();
            this.GB_Wodomierze.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.NUD_OszczednoscWodyWodomierze)).BeginInit();
            this.GB_ZrodlaCieplaPo.SuspendLayout();
            this.P_PrzyciskiEdytujZrodlaCieplaPo.SuspendLayout();
            this.P_PrzyciskiPrzesunZrodloCieplaPo.SuspendLayout();
            this.P_PrzyciskiDodajUsunZrodloCieplaPo.SuspendLayout();
            this.GB_Kosztorys.SuspendLayout();
            this.P_PozycjeDodajUsun.SuspendLayout();
            this.P_PrzesunPozycjeKosztorysu.SuspendLayout();
            this.TP_Zrodla.SuspendLayout();
            this.GB_ZrodlaWlokalu.SuspendLayout();
            this.P_ZrodlaWlokalu.SuspendLayout();
            this.SuspendLayout();
            // 
            // LV_Kosztorys
            // 
            this.LV_Kosztorys.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.columnHeader21,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader27,
            this.columnHeader25,
            this.columnHeader28,
            this.columnHeader26});
            this.LV_Kosztorys.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LV_Kosztorys.FullRowSelect = true;
            this.LV_Kosztorys.GridLines = true;
            this.LV_Kosztorys.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Kosztorys.HideSelection = false;
            this.LV_Kosztorys.LabelWrap = false;
            this.LV_Kosztorys.Location = new global::System.Drawing.Point(6, 20);
            this.LV_Kosztorys.Name = "LV_Kosztorys";
            this.LV_Kosztorys.Size = new global::System.Drawing.Size(925, 164);
            this.LV_Kosztorys.TabIndex = 1;
            this.LV_Kosztorys.TabStop = false;
            this.TT.SetToolTip(this.LV_Kosztorys, "edycja danych pozycji kosztorysu - podwójne kliknięcie");
            this.LV_Kosztorys.UseCompatibleStateImageBehavior = false;
            this.LV_Kosztorys.View = global::System.Windows.Forms.View.Details;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Nazwa";
            this.columnHeader21.Width = 304;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Ilość";
            this.columnHeader23.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Jedn.";
            this.columnHeader24.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Koszt jedn. (netto) [zł]";
            this.columnHeader27.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader27.Width = 160;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Koszt (netto) [zł]";
            this.columnHeader25.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader25.Width = 120;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "VAT [%]";
            this.columnHeader28.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader28.Width = 80;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Koszt (brutto) [zł]";
            this.columnHeader26.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader26.Width = 120;
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new global::System.Drawing.Point(421, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new global::System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 1;
            this.B_OK.TabStop = false;
            this.B_OK.Tag = "html/13_3_optymalizacja_ciepla_woda.mht#Potwierdzenie_modernizacji";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_OK, "wyjdź z zapamiętaniem zmian");
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.Location = new global::System.Drawing.Point(502, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new global::System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 2;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "html/13_3_optymalizacja_ciepla_woda.mht#Potwierdzenie_modernizacji";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Anuluj, "wyjdź bez zapamiętania zmian");
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // B_EdytujZrodloCieplaPo
            // 
            this.B_EdytujZrodloCieplaPo.Image = global::ALLARA.Properties.Resources.kotlownia;
            this.B_EdytujZrodloCieplaPo.Location = new global::System.Drawing.Point(85, 2);
            this.B_EdytujZrodloCieplaPo.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_EdytujZrodloCieplaPo.Name = "B_EdytujZrodloCieplaPo";
            this.B_EdytujZrodloCieplaPo.Size = new global::System.Drawing.Size(25, 25);
            this.B_EdytujZrodloCieplaPo.TabIndex = 1;
            this.B_EdytujZrodloCieplaPo.TabStop = false;
            this.TT.SetToolTip(this.B_EdytujZrodloCieplaPo, "edytuj zaznaczone źródło");
            this.B_EdytujZrodloCieplaPo.UseVisualStyleBackColor = true;
            // 
            // B_EdytujKosztyZrodlaPo
            // 
            this.B_EdytujKosztyZrodlaPo.Image = global::ALLARA.Properties.Resources.monety;
            this.B_EdytujKosztyZrodlaPo.Location = new global::System.Drawing.Point(122, 2);
            this.B_EdytujKosztyZrodlaPo.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_EdytujKosztyZrodlaPo.Name = "B_EdytujKosztyZrodlaPo";
            this.B_EdytujKosztyZrodlaPo.Size = new global::System.Drawing.Size(25, 25);
            this.B_EdytujKosztyZrodlaPo.TabIndex = 2;
            this.B_EdytujKosztyZrodlaPo.TabStop = false;
            this.TT.SetToolTip(this.B_EdytujKosztyZrodlaPo, "edytuj koszty produkcji ciepła w zaznaczonym źródle");
            this.B_EdytujKosztyZrodlaPo.UseVisualStyleBackColor = true;
            // 
            // B_PrzesunZrodloPoWdol
            // 
            this.B_PrzesunZrodloPoWdol.Image = global::ALLARA.Properties.Resources.strzalka_w_dol;
            this.B_PrzesunZrodloPoWdol.Location = new global::System.Drawing.Point(3, 35);
            this.B_PrzesunZrodloPoWdol.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_PrzesunZrodloPoWdol.Name = "B_PrzesunZrodloPoWdol";
            this.B_PrzesunZrodloPoWdol.Size = new global::System.Drawing.Size(25, 25);
            this.B_PrzesunZrodloPoWdol.TabIndex = 2;
            this.B_PrzesunZrodloPoWdol.TabStop = false;
            this.TT.SetToolTip(this.B_PrzesunZrodloPoWdol, "przesuń zaznaczone źródło w dół");
            this.B_PrzesunZrodloPoWdol.UseVisualStyleBackColor = true;
            // 
            // B_PrzesunZrodloPoWgore
            // 
            this.B_PrzesunZrodloPoWgore.Image = global::ALLARA.Properties.Resources.strzalka_w_gore;
            this.B_PrzesunZrodloPoWgore.Location = new global::System.Drawing.Point(3, 2);
            this.B_PrzesunZrodloPoWgore.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_PrzesunZrodloPoWgore.Name = "B_PrzesunZrodloPoWgore";
            this.B_PrzesunZrodloPoWgore.Size = new global::System.Drawing.Size(25, 25);
            this.B_PrzesunZrodloPoWgore.TabIndex = 1;
            this.B_PrzesunZrodloPoWgore.TabStop = false;
            this.TT.SetToolTip(this.B_PrzesunZrodloPoWgore, "przesuń zaznaczone źródło w górę");
            this.B_PrzesunZrodloPoWgore.UseVisualStyleBackColor = true;
            // 
            // B_UsunZrodloCieplaPo
            // 
            this.B_UsunZrodloCieplaPo.Image = global::ALLARA.Properties.Resources.DeleteHS;
            this.B_UsunZrodloCieplaPo.Location = new global::System.Drawing.Point(40, 2);
            this.B_UsunZrodloCieplaPo.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_UsunZrodloCieplaPo.Name = "B_UsunZrodloCieplaPo";
            this.B_UsunZrodloCieplaPo.Size = new global::System.Drawing.Size(25, 25);
            this.B_UsunZrodloCieplaPo.TabIndex = 2;
            this.B_UsunZrodloCieplaPo.TabStop = false;
            this.TT.SetToolTip(this.B_UsunZrodloCieplaPo, "usuń zaznaczone źródła ciepła");
            this.B_UsunZrodloCieplaPo.UseVisualStyleBackColor = true;
            // 
            // B_DodajZrodloCieplaPo
            // 
            this.B_DodajZrodloCieplaPo.Image = global::ALLARA.Properties.Resources.dodaj;
            this.B_DodajZrodloCieplaPo.Location = new global::System.Drawing.Point(3, 2);
            this.B_DodajZrodloCieplaPo.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_DodajZrodloCieplaPo.Name = "B_DodajZrodloCieplaPo";
            this.B_DodajZrodloCieplaPo.Size = new global::System.Drawing.Size(25, 25);
            this.B_DodajZrodloCieplaPo.TabIndex = 1;
            this.TT.SetToolTip(this.B_DodajZrodloCieplaPo, "dodaj nowe źródło ciepła");
            this.B_DodajZrodloCieplaPo.UseVisualStyleBackColor = true;
            // 
            // B_UsunPozycje
            // 
            this.B_UsunPozycje.Image = global::ALLARA.Properties.Resources.DeleteHS;
            this.B_UsunPozycje.Location = new global::System.Drawing.Point(40, 2);
            this.B_UsunPozycje.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_UsunPozycje.Name = "B_UsunPozycje";
            this.B_UsunPozycje.Size = new global::System.Drawing.Size(25, 25);
            this.B_UsunPozycje.TabIndex = 2;
            this.B_UsunPozycje.TabStop = false;
            this.TT.SetToolTip(this.B_UsunPozycje, "usuń zaznaczone pozycje kosztorysu");
            this.B_UsunPozycje.UseVisualStyleBackColor = true;
            // 
            // B_DodajPozycje
            // 
            this.B_DodajPozycje.Image = global::ALLARA.Properties.Resources.dodaj;
            this.B_DodajPozycje.Location = new global::System.Drawing.Point(3, 2);
            this.B_DodajPozycje.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_DodajPozycje.Name = "B_DodajPozycje";
            this.B_DodajPozycje.Size = new global::System.Drawing.Size(25, 25);
            this.B_DodajPozycje.TabIndex = 1;
            this.TT.SetToolTip(this.B_DodajPozycje, "dodaj nową pozcyję kosztorysu");
            this.B_DodajPozycje.UseVisualStyleBackColor = true;
            // 
            // B_PozycjeDol
            // 
            this.B_PozycjeDol.Image = global::ALLARA.Properties.Resources.strzalka_w_dol;
            this.B_PozycjeDol.Location = new global::System.Drawing.Point(3, 35);
            this.B_PozycjeDol.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_PozycjeDol.Name = "B_PozycjeDol";
            this.B_PozycjeDol.Size = new global::System.Drawing.Size(25, 25);
            this.B_PozycjeDol.TabIndex = 2;
            this.B_PozycjeDol.TabStop = false;
            this.TT.SetToolTip(this.B_PozycjeDol, "przesuń zaznaczoną pozycję w dół");
            this.B_PozycjeDol.UseVisualStyleBackColor = true;
            // 
            // B_PozycjeGora
            // 
            this.B_PozycjeGora.Image = global::ALLARA.Properties.Resources.strzalka_w_gore;
            this.B_PozycjeGora.Location = new global::System.Drawing.Point(3, 2);
            this.B_PozycjeGora.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_PozycjeGora.Name = "B_PozycjeGora";
            this.B_PozycjeGora.Size = new global::System.Drawing.Size(25, 25);
            this.B_PozycjeGora.TabIndex = 1;
            this.B_PozycjeGora.TabStop = false;
            this.TT.SetToolTip(this.B_PozycjeGora, "przesuń zaznaczoną pozycję w górę");
            this.B_PozycjeGora.UseVisualStyleBackColor = true;
            // 
            // B_GenerujNazwe
            // 
            this.B_GenerujNazwe.Image = global::ALLARA.Properties.Resources.generuj;
            this.B_GenerujNazwe.Location = new global::System.Drawing.Point(680, 6);
            this.B_GenerujNazwe.Name = "B_GenerujNazwe";
            this.B_GenerujNazwe.Size = new global::System.Drawing.Size(25, 25);
            this.B_GenerujNazwe.TabIndex = 2;
            this.B_GenerujNazwe.TabStop = false;
            this.TT.SetToolTip(this.B_GenerujNazwe, "wygeneruj nazwę ulepszenia");
            this.B_GenerujNazwe.UseVisualStyleBackColor = true;
            // 
            // LV_ZrodlaWlokalu
            // 
            this.LV_ZrodlaWlokalu.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader7,
            this.columnHeader3});
            this.LV_ZrodlaWlokalu.FullRowSelect = true;
            this.LV_ZrodlaWlokalu.GridLines = true;
            this.LV_ZrodlaWlokalu.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_ZrodlaWlokalu.HideSelection = false;
            this.LV_ZrodlaWlokalu.LabelWrap = false;
            this.LV_ZrodlaWlokalu.Location = new global::System.Drawing.Point(6, 20);
            this.LV_ZrodlaWlokalu.MultiSelect = false;
            this.LV_ZrodlaWlokalu.Name = "LV_ZrodlaWlokalu";
            this.LV_ZrodlaWlokalu.Size = new global::System.Drawing.Size(639, 215);
            this.LV_ZrodlaWlokalu.TabIndex = 1;
            this.LV_ZrodlaWlokalu.TabStop = false;
            this.TT.SetToolTip(this.LV_ZrodlaWlokalu, "edycja udziału źródła - podwójne kliknięcie");
            this.LV_ZrodlaWlokalu.UseCompatibleStateImageBehavior = false;
            this.LV_ZrodlaWlokalu.View = global::System.Windows.Forms.View.Details;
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
            this.columnHeader3.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 80;
            // 
            // B_UsunZrodloZlokalu
            // 
            this.B_UsunZrodloZlokalu.Image = global::ALLARA.Properties.Resources.BrokenLink;
            this.B_UsunZrodloZlokalu.Location = new global::System.Drawing.Point(3, 35);
            this.B_UsunZrodloZlokalu.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_UsunZrodloZlokalu.Name = "B_UsunZrodloZlokalu";
            this.B_UsunZrodloZlokalu.Size = new global::System.Drawing.Size(25, 25);
            this.B_UsunZrodloZlokalu.TabIndex = 2;
            this.B_UsunZrodloZlokalu.TabStop = false;
            this.TT.SetToolTip(this.B_UsunZrodloZlokalu, "usuń źródło z lokalu");
            this.B_UsunZrodloZlokalu.UseVisualStyleBackColor = true;
            // 
            // B_DodajZrodloDoLokalu
            // 
            this.B_DodajZrodloDoLokalu.Image = global::ALLARA.Properties.Resources.Hyperlink;
            this.B_DodajZrodloDoLokalu.Location = new global::System.Drawing.Point(3, 2);
            this.B_DodajZrodloDoLokalu.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_DodajZrodloDoLokalu.Name = "B_DodajZrodloDoLokalu";
            this.B_DodajZrodloDoLokalu.Size = new global::System.Drawing.Size(25, 25);
            this.B_DodajZrodloDoLokalu.TabIndex = 1;
            this.B_DodajZrodloDoLokalu.TabStop = false;
            this.TT.SetToolTip(this.B_DodajZrodloDoLokalu, "przypisz źródło do lokalu");
            this.B_DodajZrodloDoLokalu.UseVisualStyleBackColor = true;
            // 
            // LV_ZrodlaCieplaPo
            // 
            this.LV_ZrodlaCieplaPo.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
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
            this.LV_ZrodlaCieplaPo.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_ZrodlaCieplaPo.HideSelection = false;
            this.LV_ZrodlaCieplaPo.LabelWrap = false;
            this.LV_ZrodlaCieplaPo.Location = new global::System.Drawing.Point(6, 20);
            this.LV_ZrodlaCieplaPo.Name = "LV_ZrodlaCieplaPo";
            this.LV_ZrodlaCieplaPo.Size = new global::System.Drawing.Size(925, 147);
            this.LV_ZrodlaCieplaPo.SmallImageList = this.IL_Zrodla;
            this.LV_ZrodlaCieplaPo.TabIndex = 1;
            this.LV_ZrodlaCieplaPo.TabStop = false;
            this.TT.SetToolTip(this.LV_ZrodlaCieplaPo, "edycja danych źródła - podwójne kliknięcie");
            this.LV_ZrodlaCieplaPo.UseCompatibleStateImageBehavior = false;
            this.LV_ZrodlaCieplaPo.View = global::System.Windows.Forms.View.Details;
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
            this.CH_WspW_CO.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_WspW_CO.Width = 40;
            // 
            // CH_SprWytwCO
            // 
            this.CH_SprWytwCO.Text = "η wytw. [%]";
            this.CH_SprWytwCO.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_SprWytwCO.Width = 90;
            // 
            // CH_SprAkumCO
            // 
            this.CH_SprAkumCO.Text = "η akum. [%]";
            this.CH_SprAkumCO.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_SprAkumCO.Width = 90;
            // 
            // CH_SprTransCO
            // 
            this.CH_SprTransCO.Text = "η trans. [%]";
            this.CH_SprTransCO.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_SprTransCO.Width = 90;
            // 
            // CH_SprRegIwykCO
            // 
            this.CH_SprRegIwykCO.Text = "Temp. [°C]";
            this.CH_SprRegIwykCO.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_SprRegIwykCO.Width = 115;
            // 
            // IL_Zrodla
            // 
            this.IL_Zrodla.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_Zrodla.ImageStream")));
            this.IL_Zrodla.TransparentColor = global::System.Drawing.Color.Magenta;
            this.IL_Zrodla.Images.SetKeyName(0, "monety.png");
            // 
            // B_SkopiujDoWszystkichLokali
            // 
            this.B_SkopiujDoWszystkichLokali.Image = global::ALLARA.Properties.Resources.CopyHS_zaznaczony;
            this.B_SkopiujDoWszystkichLokali.Location = new global::System.Drawing.Point(11, 539);
            this.B_SkopiujDoWszystkichLokali.Name = "B_SkopiujDoWszystkichLokali";
            this.B_SkopiujDoWszystkichLokali.Size = new global::System.Drawing.Size(277, 25);
            this.B_SkopiujDoWszystkichLokali.TabIndex = 5;
            this.B_SkopiujDoWszystkichLokali.TabStop = false;
            this.B_SkopiujDoWszystkichLokali.Tag = "";
            this.B_SkopiujDoWszystkichLokali.Text = "Przypisz do pozostałych lokali";
            this.B_SkopiujDoWszystkichLokali.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.B_SkopiujDoWszystkichLokali.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_SkopiujDoWszystkichLokali, "przypisz wszystkie źródła z zaznaczonego do pozostałych lokali");
            this.B_SkopiujDoWszystkichLokali.UseVisualStyleBackColor = true;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new global::System.Drawing.Point(0, 599);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new global::System.Drawing.Size(998, 37);
            this.P_OKanuluj.TabIndex = 100;
            this.P_OKanuluj.Paint += new global::System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new global::System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // SS_PasekStatusu
            // 
            this.SS_PasekStatusu.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.SS_PasekStatusu.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.TSSL});
            this.SS_PasekStatusu.Location = new global::System.Drawing.Point(0, 636);
            this.SS_PasekStatusu.Name = "SS_PasekStatusu";
            this.SS_PasekStatusu.Size = new global::System.Drawing.Size(998, 22);
            this.SS_PasekStatusu.SizingGrip = false;
            this.SS_PasekStatusu.TabIndex = 10;
            this.SS_PasekStatusu.Paint += new global::System.Windows.Forms.PaintEventHandler(this.SS_PasekStatusu_Paint);
            this.SS_PasekStatusu.Resize += new global::System.EventHandler(this.SS_PasekStatusu_Resize);
            // 
            // TSSL
            // 
            this.TSSL.Name = "TSSL";
            this.TSSL.Size = new global::System.Drawing.Size(0, 17);
            // 
            // TC
            // 
            this.TC.Controls.Add(this.TP_Parametry);
            this.TC.Controls.Add(this.TP_Zrodla);
            this.TC.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TC.Font = new global::System.Drawing.Font("Verdana", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TC.Location = new global::System.Drawing.Point(0, 0);
            this.TC.Name = "TC";
            this.TC.SelectedIndex = 0;
            this.TC.Size = new global::System.Drawing.Size(998, 599);
            this.TC.TabIndex = 1;
            // 
            // TP_Parametry
            // 
            this.TP_Parametry.Controls.Add(this.CHB_MontazArmatury);
            this.TP_Parametry.Controls.Add(this.GB_Armatura);
            this.TP_Parametry.Controls.Add(this.CHB_MontazWodomierzy);
            this.TP_Parametry.Controls.Add(this.GB_Wodomierze);
            this.TP_Parametry.Controls.Add(this.GB_ZrodlaCieplaPo);
            this.TP_Parametry.Controls.Add(this.GB_Kosztorys);
            this.TP_Parametry.Controls.Add(this.TB_Opis);
            this.TP_Parametry.Controls.Add(this.L_Opis);
            this.TP_Parametry.Controls.Add(this.B_GenerujNazwe);
            this.TP_Parametry.Controls.Add(this.TB_Nazwa);
            this.TP_Parametry.Controls.Add(this.L_Nazwa);
            this.TP_Parametry.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TP_Parametry.Location = new global::System.Drawing.Point(4, 25);
            this.TP_Parametry.Name = "TP_Parametry";
            this.TP_Parametry.Padding = new global::System.Windows.Forms.Padding(3);
            this.TP_Parametry.Size = new global::System.Drawing.Size(990, 570);
            this.TP_Parametry.TabIndex = 0;
            this.TP_Parametry.Text = "Parametry";
            this.TP_Parametry.UseVisualStyleBackColor = true;
            // 
            // CHB_MontazArmatury
            // 
            this.CHB_MontazArmatury.AutoSize = true;
            this.CHB_MontazArmatury.Location = new global::System.Drawing.Point(719, 61);
            this.CHB_MontazArmatury.Name = "CHB_MontazArmatury";
            this.CHB_MontazArmatury.Size = new global::System.Drawing.Size(222, 17);
            this.CHB_MontazArmatury.TabIndex = 6;
            this.CHB_MontazArmatury.Text = "montaż armatury wodooszczędnej";
            this.CHB_MontazArmatury.UseVisualStyleBackColor = true;
            // 
            // GB_Armatura
            // 
            this.GB_Armatura.Controls.Add(this.NUD_OszczednoscWodyArmatura);
            this.GB_Armatura.Controls.Add(this.L_OszczednoscWodyArmatura_J);
            this.GB_Armatura.Controls.Add(this.L_OszczednoscWodyArmatura);
            this.GB_Armatura.Location = new global::System.Drawing.Point(711, 61);
            this.GB_Armatura.Name = "GB_Armatura";
            this.GB_Armatura.Size = new global::System.Drawing.Size(271, 50);
            this.GB_Armatura.TabIndex = 7;
            this.GB_Armatura.TabStop = false;
            // 
            // NUD_OszczednoscWodyArmatura
            // 
            this.NUD_OszczednoscWodyArmatura.Location = new global::System.Drawing.Point(180, 20);
            this.NUD_OszczednoscWodyArmatura.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.NUD_OszczednoscWodyArmatura.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_OszczednoscWodyArmatura.Name = "NUD_OszczednoscWodyArmatura";
            this.NUD_OszczednoscWodyArmatura.Size = new global::System.Drawing.Size(60, 21);
            this.NUD_OszczednoscWodyArmatura.TabIndex = 1;
            this.NUD_OszczednoscWodyArmatura.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // L_OszczednoscWodyArmatura_J
            // 
            this.L_OszczednoscWodyArmatura_J.AutoSize = true;
            this.L_OszczednoscWodyArmatura_J.Location = new global::System.Drawing.Point(246, 22);
            this.L_OszczednoscWodyArmatura_J.Name = "L_OszczednoscWodyArmatura_J";
            this.L_OszczednoscWodyArmatura_J.Size = new global::System.Drawing.Size(19, 13);
            this.L_OszczednoscWodyArmatura_J.TabIndex = 0;
            this.L_OszczednoscWodyArmatura_J.Text = "%";
            // 
            // L_OszczednoscWodyArmatura
            // 
            this.L_OszczednoscWodyArmatura.AutoSize = true;
            this.L_OszczednoscWodyArmatura.Location = new global::System.Drawing.Point(6, 22);
            this.L_OszczednoscWodyArmatura.Name = "L_OszczednoscWodyArmatura";
            this.L_OszczednoscWodyArmatura.Size = new global::System.Drawing.Size(168, 13);
            this.L_OszczednoscWodyArmatura.TabIndex = 0;
            this.L_OszczednoscWodyArmatura.Text = "Zmniejszenie zużycia wody:";
            // 
            // CHB_MontazWodomierzy
            // 
            this.CHB_MontazWodomierzy.AutoSize = true;
            this.CHB_MontazWodomierzy.Location = new global::System.Drawing.Point(719, 8);
            this.CHB_MontazWodomierzy.Name = "CHB_MontazWodomierzy";
            this.CHB_MontazWodomierzy.Size = new global::System.Drawing.Size(141, 17);
            this.CHB_MontazWodomierzy.TabIndex = 4;
            this.CHB_MontazWodomierzy.Text = "montaż wodomierzy";
            this.CHB_MontazWodomierzy.UseVisualStyleBackColor = true;
            // 
            // GB_Wodomierze
            // 
            this.GB_Wodomierze.Controls.Add(this.NUD_OszczednoscWodyWodomierze);
            this.GB_Wodomierze.Controls.Add(this.L_OszczednoscWodyWodomierze_J);
            this.GB_Wodomierze.Controls.Add(this.L_OszczednoscWodyWodomierze);
            this.GB_Wodomierze.Location = new global::System.Drawing.Point(711, 8);
            this.GB_Wodomierze.Name = "GB_Wodomierze";
            this.GB_Wodomierze.Size = new global::System.Drawing.Size(271, 50);
            this.GB_Wodomierze.TabIndex = 5;
            this.GB_Wodomierze.TabStop = false;
            // 
            // NUD_OszczednoscWodyWodomierze
            // 
            this.NUD_OszczednoscWodyWodomierze.Location = new global::System.Drawing.Point(180, 20);
            this.NUD_OszczednoscWodyWodomierze.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.NUD_OszczednoscWodyWodomierze.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_OszczednoscWodyWodomierze.Name = "NUD_OszczednoscWodyWodomierze";
            this.NUD_OszczednoscWodyWodomierze.Size = new global::System.Drawing.Size(60, 21);
            this.NUD_OszczednoscWodyWodomierze.TabIndex = 1;
            this.NUD_OszczednoscWodyWodomierze.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // L_OszczednoscWodyWodomierze_J
            // 
            this.L_OszczednoscWodyWodomierze_J.AutoSize = true;
            this.L_OszczednoscWodyWodomierze_J.Location = new global::System.Drawing.Point(246, 22);
            this.L_OszczednoscWodyWodomierze_J.Name = "L_OszczednoscWodyWodomierze_J";
            this.L_OszczednoscWodyWodomierze_J.Size = new global::System.Drawing.Size(19, 13);
            this.L_OszczednoscWodyWodomierze_J.TabIndex = 0;
            this.L_OszczednoscWodyWodomierze_J.Text = "%";
            // 
            // L_OszczednoscWodyWodomierze
            // 
            this.L_OszczednoscWodyWodomierze.AutoSize = true;
            this.L_OszczednoscWodyWodomierze.Location = new global::System.Drawing.Point(6, 22);
            this.L_OszczednoscWodyWodomierze.Name = "L_OszczednoscWodyWodomierze";
            this.L_OszczednoscWodyWodomierze.Size = new global::System.Drawing.Size(168, 13);
            this.L_OszczednoscWodyWodomierze.TabIndex = 0;
            this.L_OszczednoscWodyWodomierze.Text = "Zmniejszenie zużycia wody:";
            // 
            // GB_ZrodlaCieplaPo
            // 
            this.GB_ZrodlaCieplaPo.Controls.Add(this.P_PrzyciskiEdytujZrodlaCieplaPo);
            this.GB_ZrodlaCieplaPo.Controls.Add(this.P_PrzyciskiPrzesunZrodloCieplaPo);
            this.GB_ZrodlaCieplaPo.Controls.Add(this.P_PrzyciskiDodajUsunZrodloCieplaPo);
            this.GB_ZrodlaCieplaPo.Controls.Add(this.LV_ZrodlaCieplaPo);
            this.GB_ZrodlaCieplaPo.Location = new global::System.Drawing.Point(8, 117);
            this.GB_ZrodlaCieplaPo.Name = "GB_ZrodlaCieplaPo";
            this.GB_ZrodlaCieplaPo.Size = new global::System.Drawing.Size(974, 209);
            this.GB_ZrodlaCieplaPo.TabIndex = 8;
            this.GB_ZrodlaCieplaPo.TabStop = false;
            this.GB_ZrodlaCieplaPo.Text = "Źródła ciepła na c.w.u. (w budynku po termomodernizacji)";
            // 
            // P_PrzyciskiEdytujZrodlaCieplaPo
            // 
            this.P_PrzyciskiEdytujZrodlaCieplaPo.Controls.Add(this.B_EdytujZrodloCieplaPo);
            this.P_PrzyciskiEdytujZrodlaCieplaPo.Controls.Add(this.B_EdytujKosztyZrodlaPo);
            this.P_PrzyciskiEdytujZrodlaCieplaPo.Location = new global::System.Drawing.Point(781, 173);
            this.P_PrzyciskiEdytujZrodlaCieplaPo.Name = "P_PrzyciskiEdytujZrodlaCieplaPo";
            this.P_PrzyciskiEdytujZrodlaCieplaPo.Size = new global::System.Drawing.Size(150, 30);
            this.P_PrzyciskiEdytujZrodlaCieplaPo.TabIndex = 4;
            // 
            // P_PrzyciskiPrzesunZrodloCieplaPo
            // 
            this.P_PrzyciskiPrzesunZrodloCieplaPo.Controls.Add(this.B_PrzesunZrodloPoWdol);
            this.P_PrzyciskiPrzesunZrodloCieplaPo.Controls.Add(this.B_PrzesunZrodloPoWgore);
            this.P_PrzyciskiPrzesunZrodloCieplaPo.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.P_PrzyciskiPrzesunZrodloCieplaPo.Location = new global::System.Drawing.Point(937, 62);
            this.P_PrzyciskiPrzesunZrodloCieplaPo.Name = "P_PrzyciskiPrzesunZrodloCieplaPo";
            this.P_PrzyciskiPrzesunZrodloCieplaPo.Size = new global::System.Drawing.Size(31, 62);
            this.P_PrzyciskiPrzesunZrodloCieplaPo.TabIndex = 2;
            // 
            // P_PrzyciskiDodajUsunZrodloCieplaPo
            // 
            this.P_PrzyciskiDodajUsunZrodloCieplaPo.Controls.Add(this.B_KopiujZaznaczoneZrodlo);
            this.P_PrzyciskiDodajUsunZrodloCieplaPo.Controls.Add(this.B_UsunZrodloCieplaPo);
            this.P_PrzyciskiDodajUsunZrodloCieplaPo.Controls.Add(this.B_DodajZrodloCieplaPo);
            this.P_PrzyciskiDodajUsunZrodloCieplaPo.Location = new global::System.Drawing.Point(6, 173);
            this.P_PrzyciskiDodajUsunZrodloCieplaPo.Name = "P_PrzyciskiDodajUsunZrodloCieplaPo";
            this.P_PrzyciskiDodajUsunZrodloCieplaPo.Size = new global::System.Drawing.Size(142, 30);
            this.P_PrzyciskiDodajUsunZrodloCieplaPo.TabIndex = 3;
            // 
            // GB_Kosztorys
            // 
            this.GB_Kosztorys.Controls.Add(this.P_PozycjeDodajUsun);
            this.GB_Kosztorys.Controls.Add(this.P_PrzesunPozycjeKosztorysu);
            this.GB_Kosztorys.Controls.Add(this.LV_Kosztorys);
            this.GB_Kosztorys.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GB_Kosztorys.Location = new global::System.Drawing.Point(8, 332);
            this.GB_Kosztorys.Name = "GB_Kosztorys";
            this.GB_Kosztorys.Size = new global::System.Drawing.Size(974, 226);
            this.GB_Kosztorys.TabIndex = 9;
            this.GB_Kosztorys.TabStop = false;
            this.GB_Kosztorys.Text = "Kosztorys ulepszenia";
            // 
            // P_PozycjeDodajUsun
            // 
            this.P_PozycjeDodajUsun.Controls.Add(this.B_KopiujZaznaczonaPozycje);
            this.P_PozycjeDodajUsun.Controls.Add(this.B_UsunPozycje);
            this.P_PozycjeDodajUsun.Controls.Add(this.B_DodajPozycje);
            this.P_PozycjeDodajUsun.Location = new global::System.Drawing.Point(6, 190);
            this.P_PozycjeDodajUsun.Name = "P_PozycjeDodajUsun";
            this.P_PozycjeDodajUsun.Size = new global::System.Drawing.Size(142, 30);
            this.P_PozycjeDodajUsun.TabIndex = 3;
            // 
            // P_PrzesunPozycjeKosztorysu
            // 
            this.P_PrzesunPozycjeKosztorysu.Controls.Add(this.B_PozycjeDol);
            this.P_PrzesunPozycjeKosztorysu.Controls.Add(this.B_PozycjeGora);
            this.P_PrzesunPozycjeKosztorysu.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.P_PrzesunPozycjeKosztorysu.Location = new global::System.Drawing.Point(937, 71);
            this.P_PrzesunPozycjeKosztorysu.Name = "P_PrzesunPozycjeKosztorysu";
            this.P_PrzesunPozycjeKosztorysu.Size = new global::System.Drawing.Size(31, 62);
            this.P_PrzesunPozycjeKosztorysu.TabIndex = 2;
            // 
            // TB_Opis
            // 
            this.TB_Opis.AcceptsReturn = true;
            this.TB_Opis.Location = new global::System.Drawing.Point(63, 35);
            this.TB_Opis.Multiline = true;
            this.TB_Opis.Name = "TB_Opis";
            this.TB_Opis.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.TB_Opis.Size = new global::System.Drawing.Size(642, 76);
            this.TB_Opis.TabIndex = 3;
            // 
            // L_Opis
            // 
            this.L_Opis.AutoSize = true;
            this.L_Opis.Location = new global::System.Drawing.Point(8, 38);
            this.L_Opis.Name = "L_Opis";
            this.L_Opis.Size = new global::System.Drawing.Size(37, 13);
            this.L_Opis.TabIndex = 0;
            this.L_Opis.Text = "Opis:";
            // 
            // TB_Nazwa
            // 
            this.TB_Nazwa.Location = new global::System.Drawing.Point(63, 8);
            this.TB_Nazwa.Name = "TB_Nazwa";
            this.TB_Nazwa.Size = new global::System.Drawing.Size(611, 21);
            this.TB_Nazwa.TabIndex = 1;
            // 
            // L_Nazwa
            // 
            this.L_Nazwa.AutoSize = true;
            this.L_Nazwa.Location = new global::System.Drawing.Point(8, 12);
            this.L_Nazwa.Name = "L_Nazwa";
            this.L_Nazwa.Size = new global::System.Drawing.Size(49, 13);
            this.L_Nazwa.TabIndex = 0;
            this.L_Nazwa.Text = "Nazwa:";
            // 
            // TP_Zrodla
            // 
            this.TP_Zrodla.Controls.Add(this.B_SkopiujDoWszystkichLokali);
            this.TP_Zrodla.Controls.Add(this.L_Lokale);
            this.TP_Zrodla.Controls.Add(this.GB_ZrodlaWlokalu);
            this.TP_Zrodla.Controls.Add(this.LV_Lokale);
            this.TP_Zrodla.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TP_Zrodla.Location = new global::System.Drawing.Point(4, 25);
            this.TP_Zrodla.Name = "TP_Zrodla";
            this.TP_Zrodla.Padding = new global::System.Windows.Forms.Padding(3);
            this.TP_Zrodla.Size = new global::System.Drawing.Size(990, 570);
            this.TP_Zrodla.TabIndex = 1;
            this.TP_Zrodla.Text = "Źródła";
            this.TP_Zrodla.UseVisualStyleBackColor = true;
            // 
            // L_Lokale
            // 
            this.L_Lokale.AutoSize = true;
            this.L_Lokale.Location = new global::System.Drawing.Point(8, 12);
            this.L_Lokale.Name = "L_Lokale";
            this.L_Lokale.Size = new global::System.Drawing.Size(49, 13);
            this.L_Lokale.TabIndex = 0;
            this.L_Lokale.Text = "Lokale:";
            // 
            // GB_ZrodlaWlokalu
            // 
            this.GB_ZrodlaWlokalu.Controls.Add(this.P_ZrodlaWlokalu);
            this.GB_ZrodlaWlokalu.Controls.Add(this.LV_ZrodlaWlokalu);
            this.GB_ZrodlaWlokalu.Location = new global::System.Drawing.Point(294, 12);
            this.GB_ZrodlaWlokalu.Name = "GB_ZrodlaWlokalu";
            this.GB_ZrodlaWlokalu.Size = new global::System.Drawing.Size(688, 241);
            this.GB_ZrodlaWlokalu.TabIndex = 2;
            this.GB_ZrodlaWlokalu.TabStop = false;
            this.GB_ZrodlaWlokalu.Text = "Źródła ciepła na c.w.u.";
            // 
            // P_ZrodlaWlokalu
            // 
            this.P_ZrodlaWlokalu.Controls.Add(this.B_UsunZrodloZlokalu);
            this.P_ZrodlaWlokalu.Controls.Add(this.B_DodajZrodloDoLokalu);
            this.P_ZrodlaWlokalu.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.P_ZrodlaWlokalu.Location = new global::System.Drawing.Point(651, 96);
            this.P_ZrodlaWlokalu.Name = "P_ZrodlaWlokalu";
            this.P_ZrodlaWlokalu.Size = new global::System.Drawing.Size(31, 62);
            this.P_ZrodlaWlokalu.TabIndex = 2;
            // 
            // LV_Lokale
            // 
            this.LV_Lokale.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader1});
            this.LV_Lokale.FullRowSelect = true;
            this.LV_Lokale.GridLines = true;
            this.LV_Lokale.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Lokale.HideSelection = false;
            this.LV_Lokale.LabelWrap = false;
            this.LV_Lokale.Location = new global::System.Drawing.Point(11, 28);
            this.LV_Lokale.MultiSelect = false;
            this.LV_Lokale.Name = "LV_Lokale";
            this.LV_Lokale.Size = new global::System.Drawing.Size(277, 505);
            this.LV_Lokale.TabIndex = 1;
            this.LV_Lokale.TabStop = false;
            this.LV_Lokale.UseCompatibleStateImageBehavior = false;
            this.LV_Lokale.View = global::System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Część";
            this.columnHeader8.Width = 50;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Nazwa";
            this.columnHeader1.Width = 206;
            // 
            // B_KopiujZaznaczoneZrodlo
            // 
            this.B_KopiujZaznaczoneZrodlo.Image = global::ALLARA.Properties.Resources.CopyHS_zaznaczony;
            this.B_KopiujZaznaczoneZrodlo.Location = new global::System.Drawing.Point(77, 2);
            this.B_KopiujZaznaczoneZrodlo.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_KopiujZaznaczoneZrodlo.Name = "B_KopiujZaznaczoneZrodlo";
            this.B_KopiujZaznaczoneZrodlo.Size = new global::System.Drawing.Size(25, 25);
            this.B_KopiujZaznaczoneZrodlo.TabIndex = 3;
            this.B_KopiujZaznaczoneZrodlo.TabStop = false;
            this.TT.SetToolTip(this.B_KopiujZaznaczoneZrodlo, "dodaj kopię zaznaczonego źródła ciepła");
            this.B_KopiujZaznaczoneZrodlo.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczonaPozycje
            // 
            this.B_KopiujZaznaczonaPozycje.Image = global::ALLARA.Properties.Resources.CopyHS_zaznaczony;
            this.B_KopiujZaznaczonaPozycje.Location = new global::System.Drawing.Point(77, 2);
            this.B_KopiujZaznaczonaPozycje.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_KopiujZaznaczonaPozycje.Name = "B_KopiujZaznaczonaPozycje";
            this.B_KopiujZaznaczonaPozycje.Size = new global::System.Drawing.Size(25, 25);
            this.B_KopiujZaznaczonaPozycje.TabIndex = 4;
            this.B_KopiujZaznaczonaPozycje.TabStop = false;
            this.TT.SetToolTip(this.B_KopiujZaznaczonaPozycje, "dodaj kopię zaznaczonej pozycji kosztorysu");
            this.B_KopiujZaznaczonaPozycje.UseVisualStyleBackColor = true;
            // 
            // FormularzUsprawnienieCWU
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new global::System.Drawing.Size(998, 658);
            this.Controls.Add(this.TC);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.SS_PasekStatusu);
            this.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\13_3_optymalizacja_ciepla_woda.mht");
            this.HP.SetHelpNavigator(this, global::System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzUsprawnienieCWU";
            this.HP.SetShowHelp(this, true);
            this.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.P_OKanuluj.ResumeLayout(false);
            this.SS_PasekStatusu.ResumeLayout(false);
            this.SS_PasekStatusu.PerformLayout();
            this.TC.ResumeLayout(false);
            this.TP_Parametry.ResumeLayout(false);
            this.TP_Parametry.PerformLayout();
            this.GB_Armatura.ResumeLayout(false);
            this.GB_Armatura.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.NUD_OszczednoscWodyArmatura)).EndInit();
            this.GB_Wodomierze.ResumeLayout(false);
            this.GB_Wodomierze.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.NUD_OszczednoscWodyWodomierze)).EndInit();
            this.GB_ZrodlaCieplaPo.ResumeLayout(false);
            this.P_PrzyciskiEdytujZrodlaCieplaPo.ResumeLayout(false);
            this.P_PrzyciskiPrzesunZrodloCieplaPo.ResumeLayout(false);
            this.P_PrzyciskiDodajUsunZrodloCieplaPo.ResumeLayout(false);
            this.GB_Kosztorys.ResumeLayout(false);
            this.P_PozycjeDodajUsun.ResumeLayout(false);
            this.P_PrzesunPozycjeKosztorysu.ResumeLayout(false);
            this.TP_Zrodla.ResumeLayout(false);
            this.TP_Zrodla.PerformLayout();
            this.GB_ZrodlaWlokalu.ResumeLayout(false);
            this.P_ZrodlaWlokalu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::System.Windows.Forms.ToolTip TT;
        internal global::System.Windows.Forms.Button B_Anuluj;
        internal global::System.Windows.Forms.Button B_OK;
        private global::System.Windows.Forms.HelpProvider HP;
        private global::System.Windows.Forms.Panel P_OKanuluj;
        private global::System.Windows.Forms.StatusStrip SS_PasekStatusu;
        private global::System.Windows.Forms.ToolStripStatusLabel TSSL;
        private global::System.Windows.Forms.TabControl TC;
        private global::System.Windows.Forms.TabPage TP_Parametry;
        private global::System.Windows.Forms.TabPage TP_Zrodla;
        internal global::System.Windows.Forms.Button B_GenerujNazwe;
        internal global::System.Windows.Forms.TextBox TB_Nazwa;
        private global::System.Windows.Forms.Label L_Nazwa;
        private global::System.Windows.Forms.GroupBox GB_Kosztorys;
        private global::System.Windows.Forms.Panel P_PrzesunPozycjeKosztorysu;
        internal global::System.Windows.Forms.Button B_PozycjeDol;
        internal global::System.Windows.Forms.Button B_PozycjeGora;
        internal global::System.Windows.Forms.ListView LV_Kosztorys;
        private global::System.Windows.Forms.ColumnHeader columnHeader21;
        private global::System.Windows.Forms.ColumnHeader columnHeader23;
        private global::System.Windows.Forms.ColumnHeader columnHeader24;
        private global::System.Windows.Forms.ColumnHeader columnHeader27;
        private global::System.Windows.Forms.ColumnHeader columnHeader25;
        private global::System.Windows.Forms.ColumnHeader columnHeader28;
        private global::System.Windows.Forms.ColumnHeader columnHeader26;
        internal global::System.Windows.Forms.TextBox TB_Opis;
        private global::System.Windows.Forms.Label L_Opis;
        private global::System.Windows.Forms.GroupBox GB_ZrodlaCieplaPo;
        private global::System.Windows.Forms.Panel P_PrzyciskiDodajUsunZrodloCieplaPo;
        internal global::System.Windows.Forms.Button B_UsunZrodloCieplaPo;
        internal global::System.Windows.Forms.Button B_DodajZrodloCieplaPo;
        internal global::System.Windows.Forms.ListView LV_ZrodlaCieplaPo;
        private global::System.Windows.Forms.ColumnHeader CH_NosnikEnergiiCO;
        private global::System.Windows.Forms.ColumnHeader CH_WspW_CO;
        private global::System.Windows.Forms.ColumnHeader CH_SprWytwCO;
        private global::System.Windows.Forms.ColumnHeader CH_SprAkumCO;
        private global::System.Windows.Forms.ColumnHeader CH_SprTransCO;
        private global::System.Windows.Forms.ColumnHeader CH_SprRegIwykCO;
        private global::System.Windows.Forms.Panel P_PrzyciskiPrzesunZrodloCieplaPo;
        internal global::System.Windows.Forms.Button B_PrzesunZrodloPoWdol;
        internal global::System.Windows.Forms.Button B_PrzesunZrodloPoWgore;
        private global::System.Windows.Forms.Panel P_PozycjeDodajUsun;
        internal global::System.Windows.Forms.Button B_UsunPozycje;
        internal global::System.Windows.Forms.Button B_DodajPozycje;
        private global::System.Windows.Forms.Panel P_PrzyciskiEdytujZrodlaCieplaPo;
        internal global::System.Windows.Forms.Button B_EdytujZrodloCieplaPo;
        internal global::System.Windows.Forms.Button B_EdytujKosztyZrodlaPo;
        private global::System.Windows.Forms.GroupBox GB_ZrodlaWlokalu;
        internal global::System.Windows.Forms.ListView LV_ZrodlaWlokalu;
        private global::System.Windows.Forms.ColumnHeader columnHeader2;
        internal global::System.Windows.Forms.ListView LV_Lokale;
        private global::System.Windows.Forms.ColumnHeader columnHeader1;
        private global::System.Windows.Forms.ColumnHeader columnHeader3;
        private global::System.Windows.Forms.ColumnHeader columnHeader4;
        private global::System.Windows.Forms.ColumnHeader columnHeader5;
        private global::System.Windows.Forms.ColumnHeader columnHeader6;
        private global::System.Windows.Forms.Panel P_ZrodlaWlokalu;
        internal global::System.Windows.Forms.Button B_UsunZrodloZlokalu;
        internal global::System.Windows.Forms.Button B_DodajZrodloDoLokalu;
        private global::System.Windows.Forms.ColumnHeader columnHeader7;
        private global::System.Windows.Forms.ImageList IL_Zrodla;
        internal global::System.Windows.Forms.CheckBox CHB_MontazWodomierzy;
        private global::System.Windows.Forms.GroupBox GB_Wodomierze;
        private global::System.Windows.Forms.Label L_OszczednoscWodyWodomierze_J;
        private global::System.Windows.Forms.Label L_OszczednoscWodyWodomierze;
        internal global::System.Windows.Forms.CheckBox CHB_MontazArmatury;
        private global::System.Windows.Forms.GroupBox GB_Armatura;
        private global::System.Windows.Forms.Label L_OszczednoscWodyArmatura_J;
        private global::System.Windows.Forms.Label L_OszczednoscWodyArmatura;
        internal global::System.Windows.Forms.NumericUpDown NUD_OszczednoscWodyWodomierze;
        internal global::System.Windows.Forms.NumericUpDown NUD_OszczednoscWodyArmatura;
        private global::System.Windows.Forms.Label L_Lokale;
        private global::System.Windows.Forms.ColumnHeader columnHeader8;
        internal global::System.Windows.Forms.Button B_SkopiujDoWszystkichLokali;
        internal global::System.Windows.Forms.Button B_KopiujZaznaczoneZrodlo;
        internal global::System.Windows.Forms.Button B_KopiujZaznaczonaPozycje;
    }
}

#pragma warning restore 1591
