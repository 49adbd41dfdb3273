namespace ALLARA.Widok
{
    partial class FormularzZyskiWprzyleglejStrefie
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
            this.GB_ZyskiSloneczne = new System.Windows.Forms.GroupBox();
            this.RB_ZyskiSloneczneZryczaltowane = new System.Windows.Forms.RadioButton();
            this.RB_ZyskiSloneczneObliczeniowe = new System.Windows.Forms.RadioButton();
            this.GB_ZyskiSloneczneMiesieczne = new System.Windows.Forms.GroupBox();
            this.L_ZyskiSloneczne_1 = new System.Windows.Forms.Label();
            this.TB_ZyskiSloneczne_1 = new System.Windows.Forms.TextBox();
            this.L_ZyskiSloneczne_2 = new System.Windows.Forms.Label();
            this.TB_ZyskiSloneczne_2 = new System.Windows.Forms.TextBox();
            this.L_ZyskiSloneczne_3 = new System.Windows.Forms.Label();
            this.TB_ZyskiSloneczne_3 = new System.Windows.Forms.TextBox();
            this.L_ZyskiSloneczne_4 = new System.Windows.Forms.Label();
            this.TB_ZyskiSloneczne_4 = new System.Windows.Forms.TextBox();
            this.L_ZyskiSloneczne_5 = new System.Windows.Forms.Label();
            this.TB_ZyskiSloneczne_5 = new System.Windows.Forms.TextBox();
            this.L_ZyskiSloneczne_6 = new System.Windows.Forms.Label();
            this.TB_ZyskiSloneczne_6 = new System.Windows.Forms.TextBox();
            this.L_ZyskiSloneczne_7 = new System.Windows.Forms.Label();
            this.TB_ZyskiSloneczne_7 = new System.Windows.Forms.TextBox();
            this.L_ZyskiSloneczne_8 = new System.Windows.Forms.Label();
            this.TB_ZyskiSloneczne_8 = new System.Windows.Forms.TextBox();
            this.L_ZyskiSloneczne_9 = new System.Windows.Forms.Label();
            this.TB_ZyskiSloneczne_9 = new System.Windows.Forms.TextBox();
            this.L_ZyskiSloneczne_10 = new System.Windows.Forms.Label();
            this.TB_ZyskiSloneczne_10 = new System.Windows.Forms.TextBox();
            this.L_ZyskiSloneczne_11 = new System.Windows.Forms.Label();
            this.TB_ZyskiSloneczne_11 = new System.Windows.Forms.TextBox();
            this.L_ZyskiSloneczne_12 = new System.Windows.Forms.Label();
            this.TB_ZyskiSloneczne_12 = new System.Windows.Forms.TextBox();
            this.GB_Otwory = new System.Windows.Forms.GroupBox();
            this.LV_Otwory = new System.Windows.Forms.ListView();
            this.CH_Otwory_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_Otwory_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_Otwory_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_Otwory_3 = new System.Windows.Forms.ColumnHeader();
            this.CH_Otwory_4 = new System.Windows.Forms.ColumnHeader();
            this.CH_Otwory_5 = new System.Windows.Forms.ColumnHeader();
            this.B_DodajOtwor = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczonyOtwor = new System.Windows.Forms.Button();
            this.B_KopiujOtwor = new System.Windows.Forms.Button();
            this.B_UsunOtwor = new System.Windows.Forms.Button();
            this.GB_ZyskiWewnetrzne = new System.Windows.Forms.GroupBox();
            this.RB_ZyskiWewnetrzneZryczaltowane = new System.Windows.Forms.RadioButton();
            this.TB_ZyskiWewnetrzne = new System.Windows.Forms.TextBox();
            this.L_ZyskiWewnetrzne_J = new System.Windows.Forms.Label();
            this.RB_ZyskiWewnetrzneObliczeniowe = new System.Windows.Forms.RadioButton();
            this.GB_ZrodlaZyskow = new System.Windows.Forms.GroupBox();
            this.LV_KategorieZyskow = new System.Windows.Forms.ListView();
            this.CH_KategorieZyskow_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_KategorieZyskow_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_KategorieZyskow_2 = new System.Windows.Forms.ColumnHeader();
            this.LV_ZrodlaZyskow = new System.Windows.Forms.ListView();
            this.CH_ZrodlaZyskow_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaZyskow_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaZyskow_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaZyskow_3 = new System.Windows.Forms.ColumnHeader();
            this.B_DodajZrodloZyskow = new System.Windows.Forms.Button();
            this.B_UsunZrodloZyskow = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.SS_PasekStatusu = new System.Windows.Forms.StatusStrip();
            this.TSSL = new System.Windows.Forms.ToolStripStatusLabel();
            this.GB_ZyskiSloneczne.SuspendLayout();
            this.GB_ZyskiSloneczneMiesieczne.SuspendLayout();
            this.GB_Otwory.SuspendLayout();
            this.GB_ZyskiWewnetrzne.SuspendLayout();
            this.GB_ZrodlaZyskow.SuspendLayout();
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
            // GB_ZyskiSloneczne
            // 
            this.GB_ZyskiSloneczne.Controls.Add(this.RB_ZyskiSloneczneZryczaltowane);
            this.GB_ZyskiSloneczne.Controls.Add(this.RB_ZyskiSloneczneObliczeniowe);
            this.GB_ZyskiSloneczne.Controls.Add(this.GB_ZyskiSloneczneMiesieczne);
            this.GB_ZyskiSloneczne.Controls.Add(this.GB_Otwory);
            this.GB_ZyskiSloneczne.Location = new System.Drawing.Point(6, 6);
            this.GB_ZyskiSloneczne.Name = "GB_ZyskiSloneczne";
            this.GB_ZyskiSloneczne.Size = new System.Drawing.Size(440, 498);
            this.GB_ZyskiSloneczne.TabIndex = 0;
            this.GB_ZyskiSloneczne.Text = "Zyski od słońca";
            // 
            // RB_ZyskiSloneczneZryczaltowane
            // 
            this.RB_ZyskiSloneczneZryczaltowane.Location = new System.Drawing.Point(6, 19);
            this.RB_ZyskiSloneczneZryczaltowane.Name = "RB_ZyskiSloneczneZryczaltowane";
            this.RB_ZyskiSloneczneZryczaltowane.Size = new System.Drawing.Size(185, 17);
            this.RB_ZyskiSloneczneZryczaltowane.TabIndex = 1;
            this.RB_ZyskiSloneczneZryczaltowane.Text = "zryczałtowane (miesięczne)";
            this.RB_ZyskiSloneczneZryczaltowane.AutoSize = true;
            this.RB_ZyskiSloneczneZryczaltowane.UseVisualStyleBackColor = true;
            // 
            // RB_ZyskiSloneczneObliczeniowe
            // 
            this.RB_ZyskiSloneczneObliczeniowe.Location = new System.Drawing.Point(6, 42);
            this.RB_ZyskiSloneczneObliczeniowe.Name = "RB_ZyskiSloneczneObliczeniowe";
            this.RB_ZyskiSloneczneObliczeniowe.Size = new System.Drawing.Size(172, 17);
            this.RB_ZyskiSloneczneObliczeniowe.TabIndex = 2;
            this.RB_ZyskiSloneczneObliczeniowe.Text = "obliczeniowe (z otworów)";
            this.RB_ZyskiSloneczneObliczeniowe.AutoSize = true;
            this.RB_ZyskiSloneczneObliczeniowe.UseVisualStyleBackColor = true;
            // 
            // GB_ZyskiSloneczneMiesieczne
            // 
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.L_ZyskiSloneczne_1);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.TB_ZyskiSloneczne_1);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.L_ZyskiSloneczne_2);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.TB_ZyskiSloneczne_2);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.L_ZyskiSloneczne_3);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.TB_ZyskiSloneczne_3);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.L_ZyskiSloneczne_4);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.TB_ZyskiSloneczne_4);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.L_ZyskiSloneczne_5);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.TB_ZyskiSloneczne_5);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.L_ZyskiSloneczne_6);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.TB_ZyskiSloneczne_6);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.L_ZyskiSloneczne_7);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.TB_ZyskiSloneczne_7);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.L_ZyskiSloneczne_8);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.TB_ZyskiSloneczne_8);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.L_ZyskiSloneczne_9);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.TB_ZyskiSloneczne_9);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.L_ZyskiSloneczne_10);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.TB_ZyskiSloneczne_10);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.L_ZyskiSloneczne_11);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.TB_ZyskiSloneczne_11);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.L_ZyskiSloneczne_12);
            this.GB_ZyskiSloneczneMiesieczne.Controls.Add(this.TB_ZyskiSloneczne_12);
            this.GB_ZyskiSloneczneMiesieczne.Location = new System.Drawing.Point(6, 65);
            this.GB_ZyskiSloneczneMiesieczne.Name = "GB_ZyskiSloneczneMiesieczne";
            this.GB_ZyskiSloneczneMiesieczne.Size = new System.Drawing.Size(416, 187);
            this.GB_ZyskiSloneczneMiesieczne.TabIndex = 3;
            this.GB_ZyskiSloneczneMiesieczne.Text = "Zyski od słońca w miesiącach";
            // 
            // L_ZyskiSloneczne_1
            // 
            this.L_ZyskiSloneczne_1.Location = new System.Drawing.Point(6, 22);
            this.L_ZyskiSloneczne_1.Name = "L_ZyskiSloneczne_1";
            this.L_ZyskiSloneczne_1.Size = new System.Drawing.Size(53, 13);
            this.L_ZyskiSloneczne_1.TabIndex = 4;
            this.L_ZyskiSloneczne_1.Text = "styczeń:";
            this.L_ZyskiSloneczne_1.AutoSize = true;
            // 
            // TB_ZyskiSloneczne_1
            // 
            this.TB_ZyskiSloneczne_1.Location = new System.Drawing.Point(76, 19);
            this.TB_ZyskiSloneczne_1.Name = "TB_ZyskiSloneczne_1";
            this.TB_ZyskiSloneczne_1.Size = new System.Drawing.Size(70, 20);
            this.TB_ZyskiSloneczne_1.TabIndex = 5;
            // 
            // L_ZyskiSloneczne_2
            // 
            this.L_ZyskiSloneczne_2.Location = new System.Drawing.Point(152, 22);
            this.L_ZyskiSloneczne_2.Name = "L_ZyskiSloneczne_2";
            this.L_ZyskiSloneczne_2.Size = new System.Drawing.Size(35, 13);
            this.L_ZyskiSloneczne_2.TabIndex = 6;
            this.L_ZyskiSloneczne_2.Text = "luty:";
            this.L_ZyskiSloneczne_2.AutoSize = true;
            // 
            // TB_ZyskiSloneczne_2
            // 
            this.TB_ZyskiSloneczne_2.Location = new System.Drawing.Point(193, 19);
            this.TB_ZyskiSloneczne_2.Name = "TB_ZyskiSloneczne_2";
            this.TB_ZyskiSloneczne_2.Size = new System.Drawing.Size(70, 20);
            this.TB_ZyskiSloneczne_2.TabIndex = 7;
            // 
            // L_ZyskiSloneczne_3
            // 
            this.L_ZyskiSloneczne_3.Location = new System.Drawing.Point(269, 22);
            this.L_ZyskiSloneczne_3.Name = "L_ZyskiSloneczne_3";
            this.L_ZyskiSloneczne_3.Size = new System.Drawing.Size(47, 13);
            this.L_ZyskiSloneczne_3.TabIndex = 8;
            this.L_ZyskiSloneczne_3.Text = "marzec:";
            this.L_ZyskiSloneczne_3.AutoSize = true;
            // 
            // TB_ZyskiSloneczne_3
            // 
            this.TB_ZyskiSloneczne_3.Location = new System.Drawing.Point(322, 19);
            this.TB_ZyskiSloneczne_3.Name = "TB_ZyskiSloneczne_3";
            this.TB_ZyskiSloneczne_3.Size = new System.Drawing.Size(70, 20);
            this.TB_ZyskiSloneczne_3.TabIndex = 9;
            // 
            // L_ZyskiSloneczne_4
            // 
            this.L_ZyskiSloneczne_4.Location = new System.Drawing.Point(6, 48);
            this.L_ZyskiSloneczne_4.Name = "L_ZyskiSloneczne_4";
            this.L_ZyskiSloneczne_4.Size = new System.Drawing.Size(59, 13);
            this.L_ZyskiSloneczne_4.TabIndex = 10;
            this.L_ZyskiSloneczne_4.Text = "kwiecień:";
            this.L_ZyskiSloneczne_4.AutoSize = true;
            // 
            // TB_ZyskiSloneczne_4
            // 
            this.TB_ZyskiSloneczne_4.Location = new System.Drawing.Point(71, 45);
            this.TB_ZyskiSloneczne_4.Name = "TB_ZyskiSloneczne_4";
            this.TB_ZyskiSloneczne_4.Size = new System.Drawing.Size(70, 20);
            this.TB_ZyskiSloneczne_4.TabIndex = 11;
            // 
            // L_ZyskiSloneczne_5
            // 
            this.L_ZyskiSloneczne_5.Location = new System.Drawing.Point(6, 74);
            this.L_ZyskiSloneczne_5.Name = "L_ZyskiSloneczne_5";
            this.L_ZyskiSloneczne_5.Size = new System.Drawing.Size(28, 13);
            this.L_ZyskiSloneczne_5.TabIndex = 12;
            this.L_ZyskiSloneczne_5.Text = "maj:";
            this.L_ZyskiSloneczne_5.AutoSize = true;
            // 
            // TB_ZyskiSloneczne_5
            // 
            this.TB_ZyskiSloneczne_5.Location = new System.Drawing.Point(76, 71);
            this.TB_ZyskiSloneczne_5.Name = "TB_ZyskiSloneczne_5";
            this.TB_ZyskiSloneczne_5.Size = new System.Drawing.Size(70, 20);
            this.TB_ZyskiSloneczne_5.TabIndex = 13;
            // 
            // L_ZyskiSloneczne_6
            // 
            this.L_ZyskiSloneczne_6.Location = new System.Drawing.Point(152, 74);
            this.L_ZyskiSloneczne_6.Name = "L_ZyskiSloneczne_6";
            this.L_ZyskiSloneczne_6.Size = new System.Drawing.Size(59, 13);
            this.L_ZyskiSloneczne_6.TabIndex = 14;
            this.L_ZyskiSloneczne_6.Text = "czerwiec:";
            this.L_ZyskiSloneczne_6.AutoSize = true;
            // 
            // TB_ZyskiSloneczne_6
            // 
            this.TB_ZyskiSloneczne_6.Location = new System.Drawing.Point(217, 71);
            this.TB_ZyskiSloneczne_6.Name = "TB_ZyskiSloneczne_6";
            this.TB_ZyskiSloneczne_6.Size = new System.Drawing.Size(70, 20);
            this.TB_ZyskiSloneczne_6.TabIndex = 15;
            // 
            // L_ZyskiSloneczne_7
            // 
            this.L_ZyskiSloneczne_7.Location = new System.Drawing.Point(293, 74);
            this.L_ZyskiSloneczne_7.Name = "L_ZyskiSloneczne_7";
            this.L_ZyskiSloneczne_7.Size = new System.Drawing.Size(47, 13);
            this.L_ZyskiSloneczne_7.TabIndex = 16;
            this.L_ZyskiSloneczne_7.Text = "lipiec:";
            this.L_ZyskiSloneczne_7.AutoSize = true;
            // 
            // TB_ZyskiSloneczne_7
            // 
            this.TB_ZyskiSloneczne_7.Location = new System.Drawing.Point(6, 97);
            this.TB_ZyskiSloneczne_7.Name = "TB_ZyskiSloneczne_7";
            this.TB_ZyskiSloneczne_7.Size = new System.Drawing.Size(70, 20);
            this.TB_ZyskiSloneczne_7.TabIndex = 17;
            // 
            // L_ZyskiSloneczne_8
            // 
            this.L_ZyskiSloneczne_8.Location = new System.Drawing.Point(82, 100);
            this.L_ZyskiSloneczne_8.Name = "L_ZyskiSloneczne_8";
            this.L_ZyskiSloneczne_8.Size = new System.Drawing.Size(59, 13);
            this.L_ZyskiSloneczne_8.TabIndex = 18;
            this.L_ZyskiSloneczne_8.Text = "sierpień:";
            this.L_ZyskiSloneczne_8.AutoSize = true;
            // 
            // TB_ZyskiSloneczne_8
            // 
            this.TB_ZyskiSloneczne_8.Location = new System.Drawing.Point(147, 97);
            this.TB_ZyskiSloneczne_8.Name = "TB_ZyskiSloneczne_8";
            this.TB_ZyskiSloneczne_8.Size = new System.Drawing.Size(70, 20);
            this.TB_ZyskiSloneczne_8.TabIndex = 19;
            // 
            // L_ZyskiSloneczne_9
            // 
            this.L_ZyskiSloneczne_9.Location = new System.Drawing.Point(6, 126);
            this.L_ZyskiSloneczne_9.Name = "L_ZyskiSloneczne_9";
            this.L_ZyskiSloneczne_9.Size = new System.Drawing.Size(59, 13);
            this.L_ZyskiSloneczne_9.TabIndex = 20;
            this.L_ZyskiSloneczne_9.Text = "wrzesień:";
            this.L_ZyskiSloneczne_9.AutoSize = true;
            // 
            // TB_ZyskiSloneczne_9
            // 
            this.TB_ZyskiSloneczne_9.Location = new System.Drawing.Point(76, 123);
            this.TB_ZyskiSloneczne_9.Name = "TB_ZyskiSloneczne_9";
            this.TB_ZyskiSloneczne_9.Size = new System.Drawing.Size(70, 20);
            this.TB_ZyskiSloneczne_9.TabIndex = 21;
            // 
            // L_ZyskiSloneczne_10
            // 
            this.L_ZyskiSloneczne_10.Location = new System.Drawing.Point(152, 126);
            this.L_ZyskiSloneczne_10.Name = "L_ZyskiSloneczne_10";
            this.L_ZyskiSloneczne_10.Size = new System.Drawing.Size(78, 13);
            this.L_ZyskiSloneczne_10.TabIndex = 22;
            this.L_ZyskiSloneczne_10.Text = "październik:";
            this.L_ZyskiSloneczne_10.AutoSize = true;
            // 
            // TB_ZyskiSloneczne_10
            // 
            this.TB_ZyskiSloneczne_10.Location = new System.Drawing.Point(236, 123);
            this.TB_ZyskiSloneczne_10.Name = "TB_ZyskiSloneczne_10";
            this.TB_ZyskiSloneczne_10.Size = new System.Drawing.Size(70, 20);
            this.TB_ZyskiSloneczne_10.TabIndex = 23;
            // 
            // L_ZyskiSloneczne_11
            // 
            this.L_ZyskiSloneczne_11.Location = new System.Drawing.Point(312, 126);
            this.L_ZyskiSloneczne_11.Name = "L_ZyskiSloneczne_11";
            this.L_ZyskiSloneczne_11.Size = new System.Drawing.Size(59, 13);
            this.L_ZyskiSloneczne_11.TabIndex = 24;
            this.L_ZyskiSloneczne_11.Text = "listopad:";
            this.L_ZyskiSloneczne_11.AutoSize = true;
            // 
            // TB_ZyskiSloneczne_11
            // 
            this.TB_ZyskiSloneczne_11.Location = new System.Drawing.Point(6, 149);
            this.TB_ZyskiSloneczne_11.Name = "TB_ZyskiSloneczne_11";
            this.TB_ZyskiSloneczne_11.Size = new System.Drawing.Size(70, 20);
            this.TB_ZyskiSloneczne_11.TabIndex = 25;
            // 
            // L_ZyskiSloneczne_12
            // 
            this.L_ZyskiSloneczne_12.Location = new System.Drawing.Point(82, 152);
            this.L_ZyskiSloneczne_12.Name = "L_ZyskiSloneczne_12";
            this.L_ZyskiSloneczne_12.Size = new System.Drawing.Size(59, 13);
            this.L_ZyskiSloneczne_12.TabIndex = 26;
            this.L_ZyskiSloneczne_12.Text = "grudzień:";
            this.L_ZyskiSloneczne_12.AutoSize = true;
            // 
            // TB_ZyskiSloneczne_12
            // 
            this.TB_ZyskiSloneczne_12.Location = new System.Drawing.Point(147, 149);
            this.TB_ZyskiSloneczne_12.Name = "TB_ZyskiSloneczne_12";
            this.TB_ZyskiSloneczne_12.Size = new System.Drawing.Size(70, 20);
            this.TB_ZyskiSloneczne_12.TabIndex = 27;
            // 
            // GB_Otwory
            // 
            this.GB_Otwory.Controls.Add(this.LV_Otwory);
            this.GB_Otwory.Controls.Add(this.B_DodajOtwor);
            this.GB_Otwory.Controls.Add(this.B_KopiujZaznaczonyOtwor);
            this.GB_Otwory.Controls.Add(this.B_KopiujOtwor);
            this.GB_Otwory.Controls.Add(this.B_UsunOtwor);
            this.GB_Otwory.Location = new System.Drawing.Point(6, 258);
            this.GB_Otwory.Name = "GB_Otwory";
            this.GB_Otwory.Size = new System.Drawing.Size(416, 216);
            this.GB_Otwory.TabIndex = 28;
            this.GB_Otwory.Text = "Otwory";
            // 
            // LV_Otwory
            // 
            this.LV_Otwory.Location = new System.Drawing.Point(6, 19);
            this.LV_Otwory.Name = "LV_Otwory";
            this.LV_Otwory.Size = new System.Drawing.Size(410, 150);
            this.LV_Otwory.TabIndex = 29;
            this.LV_Otwory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_Otwory_0, this.CH_Otwory_1, this.CH_Otwory_2, this.CH_Otwory_3, this.CH_Otwory_4, this.CH_Otwory_5});
            this.LV_Otwory.FullRowSelect = true;
            this.LV_Otwory.GridLines = true;
            this.LV_Otwory.HideSelection = false;
            this.LV_Otwory.MultiSelect = false;
            this.LV_Otwory.UseCompatibleStateImageBehavior = false;
            this.LV_Otwory.View = System.Windows.Forms.View.Details;
            // 
            // CH_Otwory_0
            // 
            this.CH_Otwory_0.Text = "Nazwa";
            this.CH_Otwory_0.Width = 200;
            // 
            // CH_Otwory_1
            // 
            this.CH_Otwory_1.Text = "U [W/(m²K)]";
            this.CH_Otwory_1.Width = 80;
            // 
            // CH_Otwory_2
            // 
            this.CH_Otwory_2.Text = "g";
            this.CH_Otwory_2.Width = 60;
            // 
            // CH_Otwory_3
            // 
            this.CH_Otwory_3.Text = "Powierzchnia [m²]";
            this.CH_Otwory_3.Width = 100;
            // 
            // CH_Otwory_4
            // 
            this.CH_Otwory_4.Text = "Udział szkła";
            this.CH_Otwory_4.Width = 80;
            // 
            // CH_Otwory_5
            // 
            this.CH_Otwory_5.Text = "Ilość";
            this.CH_Otwory_5.Width = 60;
            // 
            // B_DodajOtwor
            // 
            this.B_DodajOtwor.Location = new System.Drawing.Point(6, 175);
            this.B_DodajOtwor.Name = "B_DodajOtwor";
            this.B_DodajOtwor.Size = new System.Drawing.Size(75, 23);
            this.B_DodajOtwor.TabIndex = 30;
            this.B_DodajOtwor.Text = "Dodaj";
            this.B_DodajOtwor.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczonyOtwor
            // 
            this.B_KopiujZaznaczonyOtwor.Location = new System.Drawing.Point(87, 175);
            this.B_KopiujZaznaczonyOtwor.Name = "B_KopiujZaznaczonyOtwor";
            this.B_KopiujZaznaczonyOtwor.Size = new System.Drawing.Size(126, 23);
            this.B_KopiujZaznaczonyOtwor.TabIndex = 31;
            this.B_KopiujZaznaczonyOtwor.Text = "Kopiuj zaznaczony";
            this.B_KopiujZaznaczonyOtwor.UseVisualStyleBackColor = true;
            // 
            // B_KopiujOtwor
            // 
            this.B_KopiujOtwor.Location = new System.Drawing.Point(219, 175);
            this.B_KopiujOtwor.Name = "B_KopiujOtwor";
            this.B_KopiujOtwor.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujOtwor.TabIndex = 32;
            this.B_KopiujOtwor.Text = "Kopiuj z...";
            this.B_KopiujOtwor.UseVisualStyleBackColor = true;
            // 
            // B_UsunOtwor
            // 
            this.B_UsunOtwor.Location = new System.Drawing.Point(312, 175);
            this.B_UsunOtwor.Name = "B_UsunOtwor";
            this.B_UsunOtwor.Size = new System.Drawing.Size(75, 23);
            this.B_UsunOtwor.TabIndex = 33;
            this.B_UsunOtwor.Text = "Usuń";
            this.B_UsunOtwor.UseVisualStyleBackColor = true;
            // 
            // GB_ZyskiWewnetrzne
            // 
            this.GB_ZyskiWewnetrzne.Controls.Add(this.RB_ZyskiWewnetrzneZryczaltowane);
            this.GB_ZyskiWewnetrzne.Controls.Add(this.TB_ZyskiWewnetrzne);
            this.GB_ZyskiWewnetrzne.Controls.Add(this.L_ZyskiWewnetrzne_J);
            this.GB_ZyskiWewnetrzne.Controls.Add(this.RB_ZyskiWewnetrzneObliczeniowe);
            this.GB_ZyskiWewnetrzne.Controls.Add(this.GB_ZrodlaZyskow);
            this.GB_ZyskiWewnetrzne.Location = new System.Drawing.Point(452, 6);
            this.GB_ZyskiWewnetrzne.Name = "GB_ZyskiWewnetrzne";
            this.GB_ZyskiWewnetrzne.Size = new System.Drawing.Size(440, 444);
            this.GB_ZyskiWewnetrzne.TabIndex = 34;
            this.GB_ZyskiWewnetrzne.Text = "Zyski wewnętrzne";
            // 
            // RB_ZyskiWewnetrzneZryczaltowane
            // 
            this.RB_ZyskiWewnetrzneZryczaltowane.Location = new System.Drawing.Point(6, 19);
            this.RB_ZyskiWewnetrzneZryczaltowane.Name = "RB_ZyskiWewnetrzneZryczaltowane";
            this.RB_ZyskiWewnetrzneZryczaltowane.Size = new System.Drawing.Size(110, 17);
            this.RB_ZyskiWewnetrzneZryczaltowane.TabIndex = 35;
            this.RB_ZyskiWewnetrzneZryczaltowane.Text = "zryczałtowane:";
            this.RB_ZyskiWewnetrzneZryczaltowane.AutoSize = true;
            this.RB_ZyskiWewnetrzneZryczaltowane.UseVisualStyleBackColor = true;
            // 
            // TB_ZyskiWewnetrzne
            // 
            this.TB_ZyskiWewnetrzne.Location = new System.Drawing.Point(122, 19);
            this.TB_ZyskiWewnetrzne.Name = "TB_ZyskiWewnetrzne";
            this.TB_ZyskiWewnetrzne.Size = new System.Drawing.Size(80, 20);
            this.TB_ZyskiWewnetrzne.TabIndex = 36;
            // 
            // L_ZyskiWewnetrzne_J
            // 
            this.L_ZyskiWewnetrzne_J.Location = new System.Drawing.Point(208, 22);
            this.L_ZyskiWewnetrzne_J.Name = "L_ZyskiWewnetrzne_J";
            this.L_ZyskiWewnetrzne_J.Size = new System.Drawing.Size(10, 13);
            this.L_ZyskiWewnetrzne_J.TabIndex = 37;
            this.L_ZyskiWewnetrzne_J.Text = "";
            this.L_ZyskiWewnetrzne_J.AutoSize = true;
            // 
            // RB_ZyskiWewnetrzneObliczeniowe
            // 
            this.RB_ZyskiWewnetrzneObliczeniowe.Location = new System.Drawing.Point(6, 45);
            this.RB_ZyskiWewnetrzneObliczeniowe.Name = "RB_ZyskiWewnetrzneObliczeniowe";
            this.RB_ZyskiWewnetrzneObliczeniowe.Size = new System.Drawing.Size(216, 17);
            this.RB_ZyskiWewnetrzneObliczeniowe.TabIndex = 38;
            this.RB_ZyskiWewnetrzneObliczeniowe.Text = "obliczeniowe (ze źródeł zysków)";
            this.RB_ZyskiWewnetrzneObliczeniowe.AutoSize = true;
            this.RB_ZyskiWewnetrzneObliczeniowe.UseVisualStyleBackColor = true;
            // 
            // GB_ZrodlaZyskow
            // 
            this.GB_ZrodlaZyskow.Controls.Add(this.LV_KategorieZyskow);
            this.GB_ZrodlaZyskow.Controls.Add(this.LV_ZrodlaZyskow);
            this.GB_ZrodlaZyskow.Controls.Add(this.B_DodajZrodloZyskow);
            this.GB_ZrodlaZyskow.Controls.Add(this.B_UsunZrodloZyskow);
            this.GB_ZrodlaZyskow.Location = new System.Drawing.Point(6, 68);
            this.GB_ZrodlaZyskow.Name = "GB_ZrodlaZyskow";
            this.GB_ZrodlaZyskow.Size = new System.Drawing.Size(416, 352);
            this.GB_ZrodlaZyskow.TabIndex = 39;
            this.GB_ZrodlaZyskow.Text = "Źródła zysków";
            // 
            // LV_KategorieZyskow
            // 
            this.LV_KategorieZyskow.Location = new System.Drawing.Point(6, 19);
            this.LV_KategorieZyskow.Name = "LV_KategorieZyskow";
            this.LV_KategorieZyskow.Size = new System.Drawing.Size(410, 170);
            this.LV_KategorieZyskow.TabIndex = 40;
            this.LV_KategorieZyskow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_KategorieZyskow_0, this.CH_KategorieZyskow_1, this.CH_KategorieZyskow_2});
            this.LV_KategorieZyskow.FullRowSelect = true;
            this.LV_KategorieZyskow.GridLines = true;
            this.LV_KategorieZyskow.HideSelection = false;
            this.LV_KategorieZyskow.MultiSelect = false;
            this.LV_KategorieZyskow.UseCompatibleStateImageBehavior = false;
            this.LV_KategorieZyskow.View = System.Windows.Forms.View.Details;
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"ludzie", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"oświetlenie", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"urządzenia elektryczne", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"urządzenia z silnikami elektrycznymi", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"urządzenia technologiczne", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"ciecze", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"inne", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"razem", "0.00", "0.00"}));
            this.LV_KategorieZyskow.SelectedIndexChanged += new System.EventHandler(this.LV_KategorieZyskow_SelectedIndexChanged);
            // 
            // CH_KategorieZyskow_0
            // 
            this.CH_KategorieZyskow_0.Text = "Kategoria";
            this.CH_KategorieZyskow_0.Width = 200;
            // 
            // CH_KategorieZyskow_1
            // 
            this.CH_KategorieZyskow_1.Text = "Ciepło [kW]";
            this.CH_KategorieZyskow_1.Width = 90;
            // 
            // CH_KategorieZyskow_2
            // 
            this.CH_KategorieZyskow_2.Text = "Zyski [kWh/rok]";
            this.CH_KategorieZyskow_2.Width = 100;
            // 
            // LV_ZrodlaZyskow
            // 
            this.LV_ZrodlaZyskow.Location = new System.Drawing.Point(6, 195);
            this.LV_ZrodlaZyskow.Name = "LV_ZrodlaZyskow";
            this.LV_ZrodlaZyskow.Size = new System.Drawing.Size(410, 110);
            this.LV_ZrodlaZyskow.TabIndex = 41;
            this.LV_ZrodlaZyskow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_ZrodlaZyskow_0, this.CH_ZrodlaZyskow_1, this.CH_ZrodlaZyskow_2, this.CH_ZrodlaZyskow_3});
            this.LV_ZrodlaZyskow.FullRowSelect = true;
            this.LV_ZrodlaZyskow.GridLines = true;
            this.LV_ZrodlaZyskow.HideSelection = false;
            this.LV_ZrodlaZyskow.MultiSelect = false;
            this.LV_ZrodlaZyskow.UseCompatibleStateImageBehavior = false;
            this.LV_ZrodlaZyskow.View = System.Windows.Forms.View.Details;
            // 
            // CH_ZrodlaZyskow_0
            // 
            this.CH_ZrodlaZyskow_0.Text = "Nazwa";
            this.CH_ZrodlaZyskow_0.Width = 250;
            // 
            // CH_ZrodlaZyskow_1
            // 
            this.CH_ZrodlaZyskow_1.Text = "Ciepło [kW]";
            this.CH_ZrodlaZyskow_1.Width = 100;
            // 
            // CH_ZrodlaZyskow_2
            // 
            this.CH_ZrodlaZyskow_2.Text = "Czas [h/rok]";
            this.CH_ZrodlaZyskow_2.Width = 100;
            // 
            // CH_ZrodlaZyskow_3
            // 
            this.CH_ZrodlaZyskow_3.Text = "Zyski [kWh/rok]";
            this.CH_ZrodlaZyskow_3.Width = 100;
            // 
            // B_DodajZrodloZyskow
            // 
            this.B_DodajZrodloZyskow.Location = new System.Drawing.Point(6, 311);
            this.B_DodajZrodloZyskow.Name = "B_DodajZrodloZyskow";
            this.B_DodajZrodloZyskow.Size = new System.Drawing.Size(75, 23);
            this.B_DodajZrodloZyskow.TabIndex = 42;
            this.B_DodajZrodloZyskow.Text = "Dodaj";
            this.B_DodajZrodloZyskow.UseVisualStyleBackColor = true;
            // 
            // B_UsunZrodloZyskow
            // 
            this.B_UsunZrodloZyskow.Location = new System.Drawing.Point(87, 311);
            this.B_UsunZrodloZyskow.Name = "B_UsunZrodloZyskow";
            this.B_UsunZrodloZyskow.Size = new System.Drawing.Size(75, 23);
            this.B_UsunZrodloZyskow.TabIndex = 43;
            this.B_UsunZrodloZyskow.Text = "Usuń";
            this.B_UsunZrodloZyskow.UseVisualStyleBackColor = true;
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 0);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(900, 37);
            this.P_OKanuluj.TabIndex = 44;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(372, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 23);
            this.B_OK.TabIndex = 45;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(453, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.B_Anuluj.TabIndex = 46;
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
            // FormularzZyskiWprzyleglejStrefie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 601);
            this.Controls.Add(this.SS_PasekStatusu);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.GB_ZyskiWewnetrzne);
            this.Controls.Add(this.GB_ZyskiSloneczne);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzZyskiWprzyleglejStrefie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zyski ciepła w przyległej strefie";
            this.AcceptButton = this.B_OK;
            this.CancelButton = this.B_Anuluj;
            this.SS_PasekStatusu.ResumeLayout(false);
            this.SS_PasekStatusu.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.GB_ZrodlaZyskow.ResumeLayout(false);
            this.GB_ZrodlaZyskow.PerformLayout();
            this.GB_ZyskiWewnetrzne.ResumeLayout(false);
            this.GB_ZyskiWewnetrzne.PerformLayout();
            this.GB_Otwory.ResumeLayout(false);
            this.GB_Otwory.PerformLayout();
            this.GB_ZyskiSloneczneMiesieczne.ResumeLayout(false);
            this.GB_ZyskiSloneczneMiesieczne.PerformLayout();
            this.GB_ZyskiSloneczne.ResumeLayout(false);
            this.GB_ZyskiSloneczne.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.HelpProvider HP;
        internal System.Windows.Forms.ToolTip TT;
        internal System.Windows.Forms.GroupBox GB_ZyskiSloneczne;
        internal System.Windows.Forms.RadioButton RB_ZyskiSloneczneZryczaltowane;
        internal System.Windows.Forms.RadioButton RB_ZyskiSloneczneObliczeniowe;
        internal System.Windows.Forms.GroupBox GB_ZyskiSloneczneMiesieczne;
        internal System.Windows.Forms.Label L_ZyskiSloneczne_1;
        internal System.Windows.Forms.TextBox TB_ZyskiSloneczne_1;
        internal System.Windows.Forms.Label L_ZyskiSloneczne_2;
        internal System.Windows.Forms.TextBox TB_ZyskiSloneczne_2;
        internal System.Windows.Forms.Label L_ZyskiSloneczne_3;
        internal System.Windows.Forms.TextBox TB_ZyskiSloneczne_3;
        internal System.Windows.Forms.Label L_ZyskiSloneczne_4;
        internal System.Windows.Forms.TextBox TB_ZyskiSloneczne_4;
        internal System.Windows.Forms.Label L_ZyskiSloneczne_5;
        internal System.Windows.Forms.TextBox TB_ZyskiSloneczne_5;
        internal System.Windows.Forms.Label L_ZyskiSloneczne_6;
        internal System.Windows.Forms.TextBox TB_ZyskiSloneczne_6;
        internal System.Windows.Forms.Label L_ZyskiSloneczne_7;
        internal System.Windows.Forms.TextBox TB_ZyskiSloneczne_7;
        internal System.Windows.Forms.Label L_ZyskiSloneczne_8;
        internal System.Windows.Forms.TextBox TB_ZyskiSloneczne_8;
        internal System.Windows.Forms.Label L_ZyskiSloneczne_9;
        internal System.Windows.Forms.TextBox TB_ZyskiSloneczne_9;
        internal System.Windows.Forms.Label L_ZyskiSloneczne_10;
        internal System.Windows.Forms.TextBox TB_ZyskiSloneczne_10;
        internal System.Windows.Forms.Label L_ZyskiSloneczne_11;
        internal System.Windows.Forms.TextBox TB_ZyskiSloneczne_11;
        internal System.Windows.Forms.Label L_ZyskiSloneczne_12;
        internal System.Windows.Forms.TextBox TB_ZyskiSloneczne_12;
        internal System.Windows.Forms.GroupBox GB_Otwory;
        internal System.Windows.Forms.ListView LV_Otwory;
        private System.Windows.Forms.ColumnHeader CH_Otwory_0;
        private System.Windows.Forms.ColumnHeader CH_Otwory_1;
        private System.Windows.Forms.ColumnHeader CH_Otwory_2;
        private System.Windows.Forms.ColumnHeader CH_Otwory_3;
        private System.Windows.Forms.ColumnHeader CH_Otwory_4;
        private System.Windows.Forms.ColumnHeader CH_Otwory_5;
        internal System.Windows.Forms.Button B_DodajOtwor;
        internal System.Windows.Forms.Button B_KopiujZaznaczonyOtwor;
        internal System.Windows.Forms.Button B_KopiujOtwor;
        internal System.Windows.Forms.Button B_UsunOtwor;
        internal System.Windows.Forms.GroupBox GB_ZyskiWewnetrzne;
        internal System.Windows.Forms.RadioButton RB_ZyskiWewnetrzneZryczaltowane;
        internal System.Windows.Forms.TextBox TB_ZyskiWewnetrzne;
        internal System.Windows.Forms.Label L_ZyskiWewnetrzne_J;
        internal System.Windows.Forms.RadioButton RB_ZyskiWewnetrzneObliczeniowe;
        internal System.Windows.Forms.GroupBox GB_ZrodlaZyskow;
        internal System.Windows.Forms.ListView LV_KategorieZyskow;
        private System.Windows.Forms.ColumnHeader CH_KategorieZyskow_0;
        private System.Windows.Forms.ColumnHeader CH_KategorieZyskow_1;
        private System.Windows.Forms.ColumnHeader CH_KategorieZyskow_2;
        internal System.Windows.Forms.ListView LV_ZrodlaZyskow;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaZyskow_0;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaZyskow_1;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaZyskow_2;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaZyskow_3;
        internal System.Windows.Forms.Button B_DodajZrodloZyskow;
        internal System.Windows.Forms.Button B_UsunZrodloZyskow;
        internal System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        internal System.Windows.Forms.Button B_Anuluj;
        internal System.Windows.Forms.StatusStrip SS_PasekStatusu;
        internal System.Windows.Forms.ToolStripStatusLabel TSSL;
    }
}
