namespace ALLARA.Widok.KalkWspU
{
    partial class FormularzPrzegrodyWlasne
    {
        #region Private fields

        /// <summary>
        /// Kontener komponentów formularza.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Wyraźnie kojarzy menu pomocy z tym oknem.
        /// </summary>
        private System.Windows.Forms.HelpProvider HP;

        /// <summary>
        /// Panel zawierające przyciski zatwierdzenia i anulowania formularza.
        /// </summary>
        private System.Windows.Forms.Panel P_OKanuluj;

        /// <summary>
        /// Przycisk zatwierdzający zawartość formularza.
        /// </summary>
        internal System.Windows.Forms.Button B_ZatwierdzPrzegrode;

        /// <summary>
        /// Przycisk anulujący zawartość formularza.
        /// </summary>
        internal System.Windows.Forms.Button B_AnulujPrzegrode;

        /// <summary>
        /// Grupa przycisków wyboru
        /// </summary>
        private System.Windows.Forms.GroupBox GB_Mostki;

        /// <summary>
        /// Przycisk zaznaczenia poprawki lambda ze względu na odwrócony stropodach.
        /// </summary>
        private System.Windows.Forms.CheckBox CHB_PoprawkaStropodachOdwrocony;

        /// <summary>
        /// Przycisk zaznaczenia poprawki lambda ze względu na nieszczelności w warstwie izolacji.
        /// </summary>
        private System.Windows.Forms.CheckBox CHB_PoprawkaNieszczelnosc;

        /// <summary>
        /// Przycisk zaznaczenia poprawki lambda ze względu na występowanie łączników mechanicznych.
        /// </summary>
        private System.Windows.Forms.CheckBox CHB_PoprawkaLacznikiMechaniczne;

        /// <summary>
        /// Przycisk zaznaczenie poprawki lambda własnej.
        /// </summary>
        private System.Windows.Forms.CheckBox CHB_PoprawkaWlasna;

        /// <summary>
        /// Pole tekstowe prezentujące opis przegrody.
        /// </summary>
        internal System.Windows.Forms.TextBox TB_OpisPrzegrody;

        /// <summary>
        /// Napis nad polem opisu przegrody.
        /// </summary>
        private System.Windows.Forms.Label L_OpisPrzegrody;

        /// <summary>
        /// Napis nad listą warstw prezentowanej przegrody.
        /// </summary>
        private System.Windows.Forms.Label L_Warstwy;

        /// <summary>
        /// Lista zawierająca warstwy prezentowanej przegrody.
        /// </summary>
        internal System.Windows.Forms.ListView LV_Warstwy;
        private System.Windows.Forms.ColumnHeader CH_Lp;
        private System.Windows.Forms.ColumnHeader CH_Nazwa;
        private System.Windows.Forms.ColumnHeader CH_Lambda;
        private System.Windows.Forms.ColumnHeader CH_Opor;
        private System.Windows.Forms.ColumnHeader CH_Grubosc;

        /// <summary>
        /// Lista rozwijana pozwlająca na wybór przegrody prezentowanej w formularzu.
        /// </summary>
        internal System.Windows.Forms.ComboBox CB_NazwaPrzegrody;

        /// <summary>
        /// Napis nad listą rozwijaną pozwalającą na wybór przegrody prezentowanej w formularzu.
        /// </summary>
        private System.Windows.Forms.Label L_NazwaPrzegrody;

        /// <summary>
        /// Lista rozwijana pozwalająca na wybór kategorii przegrody.
        /// </summary>
        private System.Windows.Forms.ComboBox CB_Kategoria;

        /// <summary>
        /// Napis nad listą rozwijaną pozwalającą na wybór kategorii przegrody.
        /// </summary>
        private System.Windows.Forms.Label L_Kategoria;

        /// <summary>
        /// Przycisk umożliwiający usunięcie zaznaczonej przegrody z bazy danych.
        /// </summary>
        internal System.Windows.Forms.Button B_UsunPrzegrode;

        /// <summary>
        /// Podręczna etykieta z podpowiedzią.
        /// </summary>
        private System.Windows.Forms.ToolTip TT;
        #endregion

        #region Private methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Przygotowuje obiekty wykorzystane wygenerowane w oknie edytora Visual Stduio.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzPrzegrodyWlasne));
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_ZatwierdzPrzegrode = new System.Windows.Forms.Button();
            this.B_AnulujPrzegrode = new System.Windows.Forms.Button();
            this.GB_Mostki = new System.Windows.Forms.GroupBox();
            this.CHB_PoprawkaStropodachOdwrocony = new System.Windows.Forms.CheckBox();
            this.CHB_PoprawkaNieszczelnosc = new System.Windows.Forms.CheckBox();
            this.CHB_PoprawkaLacznikiMechaniczne = new System.Windows.Forms.CheckBox();
            this.CHB_PoprawkaWlasna = new System.Windows.Forms.CheckBox();
            this.TB_OpisPrzegrody = new System.Windows.Forms.TextBox();
            this.L_OpisPrzegrody = new System.Windows.Forms.Label();
            this.L_Warstwy = new System.Windows.Forms.Label();
            this.LV_Warstwy = new System.Windows.Forms.ListView();
            this.CH_Lp = new System.Windows.Forms.ColumnHeader();
            this.CH_Nazwa = new System.Windows.Forms.ColumnHeader();
            this.CH_Lambda = new System.Windows.Forms.ColumnHeader();
            this.CH_Opor = new System.Windows.Forms.ColumnHeader();
            this.CH_Grubosc = new System.Windows.Forms.ColumnHeader();
            this.CB_NazwaPrzegrody = new System.Windows.Forms.ComboBox();
            this.L_NazwaPrzegrody = new System.Windows.Forms.Label();
            this.CB_Kategoria = new System.Windows.Forms.ComboBox();
            this.L_Kategoria = new System.Windows.Forms.Label();
            this.B_UsunPrzegrode = new System.Windows.Forms.Button();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.P_OKanuluj.SuspendLayout();
            this.GB_Mostki.SuspendLayout();
            this.SuspendLayout();
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_ZatwierdzPrzegrode);
            this.P_OKanuluj.Controls.Add(this.B_AnulujPrzegrode);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 501);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(705, 37);
            this.P_OKanuluj.TabIndex = 12;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_ZatwierdzPrzegrode
            // 
            this.B_ZatwierdzPrzegrode.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_ZatwierdzPrzegrode.Image = global::ALLARA.Properties.Resources.OK;
            this.B_ZatwierdzPrzegrode.Location = new System.Drawing.Point(274, 6);
            this.B_ZatwierdzPrzegrode.Name = "B_ZatwierdzPrzegrode";
            this.B_ZatwierdzPrzegrode.Size = new System.Drawing.Size(75, 25);
            this.B_ZatwierdzPrzegrode.TabIndex = 9;
            this.B_ZatwierdzPrzegrode.Text = "OK";
            this.B_ZatwierdzPrzegrode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_ZatwierdzPrzegrode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_ZatwierdzPrzegrode.UseVisualStyleBackColor = true;
            // 
            // B_AnulujPrzegrode
            // 
            this.B_AnulujPrzegrode.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_AnulujPrzegrode.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_AnulujPrzegrode.Location = new System.Drawing.Point(355, 6);
            this.B_AnulujPrzegrode.Name = "B_AnulujPrzegrode";
            this.B_AnulujPrzegrode.Size = new System.Drawing.Size(75, 25);
            this.B_AnulujPrzegrode.TabIndex = 10;
            this.B_AnulujPrzegrode.TabStop = false;
            this.B_AnulujPrzegrode.Text = "Anuluj";
            this.B_AnulujPrzegrode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_AnulujPrzegrode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_AnulujPrzegrode.UseVisualStyleBackColor = true;
            // 
            // GB_Mostki
            // 
            this.GB_Mostki.Controls.Add(this.CHB_PoprawkaStropodachOdwrocony);
            this.GB_Mostki.Controls.Add(this.CHB_PoprawkaNieszczelnosc);
            this.GB_Mostki.Controls.Add(this.CHB_PoprawkaLacznikiMechaniczne);
            this.GB_Mostki.Controls.Add(this.CHB_PoprawkaWlasna);
            this.GB_Mostki.Location = new System.Drawing.Point(208, 388);
            this.GB_Mostki.Name = "GB_Mostki";
            this.GB_Mostki.Size = new System.Drawing.Size(289, 107);
            this.GB_Mostki.TabIndex = 21;
            this.GB_Mostki.TabStop = false;
            this.GB_Mostki.Text = "Uwzględnione mostki";
            // 
            // CHB_PoprawkaStropodachOdwrocony
            // 
            this.CHB_PoprawkaStropodachOdwrocony.AutoCheck = false;
            this.CHB_PoprawkaStropodachOdwrocony.AutoSize = true;
            this.CHB_PoprawkaStropodachOdwrocony.Location = new System.Drawing.Point(15, 80);
            this.CHB_PoprawkaStropodachOdwrocony.Name = "CHB_PoprawkaStropodachOdwrocony";
            this.CHB_PoprawkaStropodachOdwrocony.Size = new System.Drawing.Size(155, 17);
            this.CHB_PoprawkaStropodachOdwrocony.TabIndex = 3;
            this.CHB_PoprawkaStropodachOdwrocony.TabStop = false;
            this.CHB_PoprawkaStropodachOdwrocony.Text = "stropodach odwrócony";
            this.CHB_PoprawkaStropodachOdwrocony.UseVisualStyleBackColor = true;
            // 
            // CHB_PoprawkaNieszczelnosc
            // 
            this.CHB_PoprawkaNieszczelnosc.AutoCheck = false;
            this.CHB_PoprawkaNieszczelnosc.AutoSize = true;
            this.CHB_PoprawkaNieszczelnosc.Location = new System.Drawing.Point(15, 60);
            this.CHB_PoprawkaNieszczelnosc.Name = "CHB_PoprawkaNieszczelnosc";
            this.CHB_PoprawkaNieszczelnosc.Size = new System.Drawing.Size(213, 17);
            this.CHB_PoprawkaNieszczelnosc.TabIndex = 2;
            this.CHB_PoprawkaNieszczelnosc.TabStop = false;
            this.CHB_PoprawkaNieszczelnosc.Text = "nieszczelność w warstwie izolacji";
            this.CHB_PoprawkaNieszczelnosc.UseVisualStyleBackColor = true;
            // 
            // CHB_PoprawkaLacznikiMechaniczne
            // 
            this.CHB_PoprawkaLacznikiMechaniczne.AutoCheck = false;
            this.CHB_PoprawkaLacznikiMechaniczne.AutoSize = true;
            this.CHB_PoprawkaLacznikiMechaniczne.Location = new System.Drawing.Point(15, 40);
            this.CHB_PoprawkaLacznikiMechaniczne.Name = "CHB_PoprawkaLacznikiMechaniczne";
            this.CHB_PoprawkaLacznikiMechaniczne.Size = new System.Drawing.Size(267, 17);
            this.CHB_PoprawkaLacznikiMechaniczne.TabIndex = 1;
            this.CHB_PoprawkaLacznikiMechaniczne.TabStop = false;
            this.CHB_PoprawkaLacznikiMechaniczne.Text = "łączniki mechaniczne przebijające izolację";
            this.CHB_PoprawkaLacznikiMechaniczne.UseVisualStyleBackColor = true;
            // 
            // CHB_PoprawkaWlasna
            // 
            this.CHB_PoprawkaWlasna.AutoCheck = false;
            this.CHB_PoprawkaWlasna.AutoSize = true;
            this.CHB_PoprawkaWlasna.Location = new System.Drawing.Point(15, 20);
            this.CHB_PoprawkaWlasna.Name = "CHB_PoprawkaWlasna";
            this.CHB_PoprawkaWlasna.Size = new System.Drawing.Size(125, 17);
            this.CHB_PoprawkaWlasna.TabIndex = 0;
            this.CHB_PoprawkaWlasna.TabStop = false;
            this.CHB_PoprawkaWlasna.Text = "poprawka własna";
            this.CHB_PoprawkaWlasna.UseVisualStyleBackColor = true;
            // 
            // TB_OpisPrzegrody
            // 
            this.TB_OpisPrzegrody.Location = new System.Drawing.Point(17, 335);
            this.TB_OpisPrzegrody.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TB_OpisPrzegrody.Multiline = true;
            this.TB_OpisPrzegrody.Name = "TB_OpisPrzegrody";
            this.TB_OpisPrzegrody.ReadOnly = true;
            this.TB_OpisPrzegrody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_OpisPrzegrody.Size = new System.Drawing.Size(674, 48);
            this.TB_OpisPrzegrody.TabIndex = 20;
            this.TB_OpisPrzegrody.TabStop = false;
            // 
            // L_OpisPrzegrody
            // 
            this.L_OpisPrzegrody.AutoSize = true;
            this.L_OpisPrzegrody.Location = new System.Drawing.Point(14, 320);
            this.L_OpisPrzegrody.Name = "L_OpisPrzegrody";
            this.L_OpisPrzegrody.Size = new System.Drawing.Size(99, 13);
            this.L_OpisPrzegrody.TabIndex = 19;
            this.L_OpisPrzegrody.Text = "Opis przegrody:";
            // 
            // L_Warstwy
            // 
            this.L_Warstwy.AutoSize = true;
            this.L_Warstwy.Location = new System.Drawing.Point(14, 69);
            this.L_Warstwy.Name = "L_Warstwy";
            this.L_Warstwy.Size = new System.Drawing.Size(123, 13);
            this.L_Warstwy.TabIndex = 17;
            this.L_Warstwy.Text = "Warstwy przegrody:";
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
            this.LV_Warstwy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Warstwy.HideSelection = false;
            this.LV_Warstwy.LabelWrap = false;
            this.LV_Warstwy.Location = new System.Drawing.Point(17, 85);
            this.LV_Warstwy.MultiSelect = false;
            this.LV_Warstwy.Name = "LV_Warstwy";
            this.LV_Warstwy.Size = new System.Drawing.Size(674, 232);
            this.LV_Warstwy.TabIndex = 18;
            this.LV_Warstwy.TabStop = false;
            this.LV_Warstwy.UseCompatibleStateImageBehavior = false;
            this.LV_Warstwy.View = System.Windows.Forms.View.Details;
            // 
            // CH_Lp
            // 
            this.CH_Lp.Text = "Lp.";
            this.CH_Lp.Width = 35;
            // 
            // CH_Nazwa
            // 
            this.CH_Nazwa.Text = "Nazwa";
            this.CH_Nazwa.Width = 378;
            // 
            // CH_Lambda
            // 
            this.CH_Lambda.Text = "λ [W/(m*K)]";
            this.CH_Lambda.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_Lambda.Width = 90;
            // 
            // CH_Opor
            // 
            this.CH_Opor.Text = "R [m²*K/W]";
            this.CH_Opor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_Opor.Width = 90;
            // 
            // CH_Grubosc
            // 
            this.CH_Grubosc.Text = "d [m]";
            this.CH_Grubosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CB_NazwaPrzegrody
            // 
            this.CB_NazwaPrzegrody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_NazwaPrzegrody.FormattingEnabled = true;
            this.CB_NazwaPrzegrody.Location = new System.Drawing.Point(131, 39);
            this.CB_NazwaPrzegrody.MaxDropDownItems = 20;
            this.CB_NazwaPrzegrody.Name = "CB_NazwaPrzegrody";
            this.CB_NazwaPrzegrody.Size = new System.Drawing.Size(529, 21);
            this.CB_NazwaPrzegrody.TabIndex = 16;
            this.CB_NazwaPrzegrody.SelectedIndexChanged += new System.EventHandler(this.CB_NazwaPrzegrody_Changed);
            this.CB_NazwaPrzegrody.TextChanged += new System.EventHandler(CB_NazwaPrzegrody_Changed);
            // 
            // L_NazwaPrzegrody
            // 
            this.L_NazwaPrzegrody.AutoSize = true;
            this.L_NazwaPrzegrody.Location = new System.Drawing.Point(14, 42);
            this.L_NazwaPrzegrody.Name = "L_NazwaPrzegrody";
            this.L_NazwaPrzegrody.Size = new System.Drawing.Size(111, 13);
            this.L_NazwaPrzegrody.TabIndex = 15;
            this.L_NazwaPrzegrody.Text = "Nazwa przegrody:";
            // 
            // CB_Kategoria
            // 
            this.CB_Kategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Kategoria.FormattingEnabled = true;
            this.CB_Kategoria.Items.AddRange(new object[] {
            "ściany zewnętrzne",
            "ściany wewnętrzne",
            "ściany w gruncie",
            "podłogi",
            "dachy i stropodachy",
            "stropy"});
            this.CB_Kategoria.Location = new System.Drawing.Point(131, 12);
            this.CB_Kategoria.Name = "CB_Kategoria";
            this.CB_Kategoria.Size = new System.Drawing.Size(265, 21);
            this.CB_Kategoria.TabIndex = 14;
            this.CB_Kategoria.SelectedIndexChanged += new System.EventHandler(this.CB_Kategoria_Changed);
            this.CB_Kategoria.TextChanged += new System.EventHandler(CB_Kategoria_Changed);
            // 
            // L_Kategoria
            // 
            this.L_Kategoria.AutoSize = true;
            this.L_Kategoria.Location = new System.Drawing.Point(14, 15);
            this.L_Kategoria.Name = "L_Kategoria";
            this.L_Kategoria.Size = new System.Drawing.Size(67, 13);
            this.L_Kategoria.TabIndex = 13;
            this.L_Kategoria.Text = "Kategoria:";
            // 
            // B_UsunPrzegrode
            // 
            this.B_UsunPrzegrode.Image = global::ALLARA.Properties.Resources.usunBD;
            this.B_UsunPrzegrode.Location = new System.Drawing.Point(666, 37);
            this.B_UsunPrzegrode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_UsunPrzegrode.Name = "B_UsunPrzegrode";
            this.B_UsunPrzegrode.Size = new System.Drawing.Size(25, 25);
            this.B_UsunPrzegrode.TabIndex = 22;
            this.B_UsunPrzegrode.TabStop = false;
            this.TT.SetToolTip(this.B_UsunPrzegrode, "usuń wybraną przegrodę z bazy danych");
            this.B_UsunPrzegrode.UseVisualStyleBackColor = true;
            this.B_UsunPrzegrode.Click += new System.EventHandler(this.B_UsunPrzegrode_Click);
            // 
            // FormularzPrzegrodyWlasne
            // 
            this.AcceptButton = this.B_ZatwierdzPrzegrode;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_AnulujPrzegrode;
            this.ClientSize = new System.Drawing.Size(705, 538);
            this.Controls.Add(this.B_UsunPrzegrode);
            this.Controls.Add(this.GB_Mostki);
            this.Controls.Add(this.TB_OpisPrzegrody);
            this.Controls.Add(this.L_OpisPrzegrody);
            this.Controls.Add(this.L_Warstwy);
            this.Controls.Add(this.LV_Warstwy);
            this.Controls.Add(this.CB_NazwaPrzegrody);
            this.Controls.Add(this.L_NazwaPrzegrody);
            this.Controls.Add(this.CB_Kategoria);
            this.Controls.Add(this.L_Kategoria);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\11_kalkulator_u.mht");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzPrzegrodyWlasne";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Baza danych przegród własnych";
            this.P_OKanuluj.ResumeLayout(false);
            this.GB_Mostki.ResumeLayout(false);
            this.GB_Mostki.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
