namespace ALLARA.Widok
{
    partial class FormularzOtwor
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
            this.GB_DaneOgolne = new System.Windows.Forms.GroupBox();
            this.L_Nazwa = new System.Windows.Forms.Label();
            this.TB_Nazwa = new System.Windows.Forms.TextBox();
            this.B_GenerujNazwe = new System.Windows.Forms.Button();
            this.L_Id = new System.Windows.Forms.Label();
            this.TB_Id = new System.Windows.Forms.TextBox();
            this.CHB_DrzwiZewnLubGarazowe = new System.Windows.Forms.CheckBox();
            this.L_WspU = new System.Windows.Forms.Label();
            this.TB_WspU = new System.Windows.Forms.TextBox();
            this.L_WspU_J = new System.Windows.Forms.Label();
            this.B_WspU = new System.Windows.Forms.Button();
            this.B_WspU_KALK = new System.Windows.Forms.Button();
            this.L_UmaxNFOS = new System.Windows.Forms.Label();
            this.L_Wsp_g = new System.Windows.Forms.Label();
            this.TB_Wsp_g = new System.Windows.Forms.TextBox();
            this.B_Wsp_g = new System.Windows.Forms.Button();
            this.L_Emisyjnosc = new System.Windows.Forms.Label();
            this.TB_Emisyjnosc = new System.Windows.Forms.TextBox();
            this.L_Rse = new System.Windows.Forms.Label();
            this.TB_Rse = new System.Windows.Forms.TextBox();
            this.L_Rse_J = new System.Windows.Forms.Label();
            this.L_UdzialSzyby = new System.Windows.Forms.Label();
            this.NUD_UdzialSzyby = new System.Windows.Forms.NumericUpDown();
            this.L_UdzialSzyby_J = new System.Windows.Forms.Label();
            this.L_Wsp_fc = new System.Windows.Forms.Label();
            this.NUD_Wsp_fc = new System.Windows.Forms.NumericUpDown();
            this.B_Wsp_fc = new System.Windows.Forms.Button();
            this.L_Orientacja = new System.Windows.Forms.Label();
            this.CB_Orientacja = new System.Windows.Forms.ComboBox();
            this.L_Nachylenie = new System.Windows.Forms.Label();
            this.CB_Nachylenie = new System.Windows.Forms.ComboBox();
            this.L_Nachylenie_J = new System.Windows.Forms.Label();
            this.GB_Wymiary = new System.Windows.Forms.GroupBox();
            this.L_WymiarTypowy = new System.Windows.Forms.Label();
            this.CB_WymiarTypowy = new System.Windows.Forms.ComboBox();
            this.L_Szerokosc = new System.Windows.Forms.Label();
            this.TB_Szerokosc = new System.Windows.Forms.TextBox();
            this.L_Szerokosc_J = new System.Windows.Forms.Label();
            this.L_Wysokosc = new System.Windows.Forms.Label();
            this.TB_Wysokosc = new System.Windows.Forms.TextBox();
            this.L_Wysokosc_J = new System.Windows.Forms.Label();
            this.L_Powierzchnia = new System.Windows.Forms.Label();
            this.TB_Powierzchnia = new System.Windows.Forms.TextBox();
            this.L_Powierzchnia_J = new System.Windows.Forms.Label();
            this.B_Powierzchnia_KALK = new System.Windows.Forms.Button();
            this.L_Ilosc = new System.Windows.Forms.Label();
            this.NUD_Ilosc = new System.Windows.Forms.NumericUpDown();
            this.GB_ZewnetrzneElementy = new System.Windows.Forms.GroupBox();
            this.CHB_ZacienienieWspolne = new System.Windows.Forms.CheckBox();
            this.L_WspolczynnikZacienienia = new System.Windows.Forms.Label();
            this.NUD_WspolczynnikZacienienia = new System.Windows.Forms.NumericUpDown();
            this.CHB_ObliczZacienienie = new System.Windows.Forms.CheckBox();
            this.L_KatOtoczenie = new System.Windows.Forms.Label();
            this.NUD_KatOtoczenie = new System.Windows.Forms.NumericUpDown();
            this.L_KatPoziomy = new System.Windows.Forms.Label();
            this.NUD_KatPoziomy = new System.Windows.Forms.NumericUpDown();
            this.L_KatPionowy = new System.Windows.Forms.Label();
            this.NUD_KatPionowy = new System.Windows.Forms.NumericUpDown();
            this.B_Kat = new System.Windows.Forms.Button();
            this.GB_RuchomeElementy = new System.Windows.Forms.GroupBox();
            this.L_Wsp_fc_RuchomeElementy = new System.Windows.Forms.Label();
            this.TB_Wsp_fc_RuchomeElementy = new System.Windows.Forms.TextBox();
            this.B_Wsp_fc_RuchomeElementy = new System.Windows.Forms.Button();
            this.L_UdzialCzasuUzyciaElementow = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow = new System.Windows.Forms.NumericUpDown();
            this.CHB_WartosciIndywidualneUdzialuCzasu = new System.Windows.Forms.CheckBox();
            this.L_UdzialCzasu_1 = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow_1 = new System.Windows.Forms.NumericUpDown();
            this.L_UdzialCzasu_2 = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow_2 = new System.Windows.Forms.NumericUpDown();
            this.L_UdzialCzasu_3 = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow_3 = new System.Windows.Forms.NumericUpDown();
            this.L_UdzialCzasu_4 = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow_4 = new System.Windows.Forms.NumericUpDown();
            this.L_UdzialCzasu_5 = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow_5 = new System.Windows.Forms.NumericUpDown();
            this.L_UdzialCzasu_6 = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow_6 = new System.Windows.Forms.NumericUpDown();
            this.L_UdzialCzasu_7 = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow_7 = new System.Windows.Forms.NumericUpDown();
            this.L_UdzialCzasu_8 = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow_8 = new System.Windows.Forms.NumericUpDown();
            this.L_UdzialCzasu_9 = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow_9 = new System.Windows.Forms.NumericUpDown();
            this.L_UdzialCzasu_10 = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow_10 = new System.Windows.Forms.NumericUpDown();
            this.L_UdzialCzasu_11 = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow_11 = new System.Windows.Forms.NumericUpDown();
            this.L_UdzialCzasu_12 = new System.Windows.Forms.Label();
            this.NUD_UdzialCzasuUzyciaElementow_12 = new System.Windows.Forms.NumericUpDown();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.SS_PasekStatusu = new System.Windows.Forms.StatusStrip();
            this.TSSL = new System.Windows.Forms.ToolStripStatusLabel();
            this.GB_DaneOgolne.SuspendLayout();
            this.GB_Wymiary.SuspendLayout();
            this.GB_ZewnetrzneElementy.SuspendLayout();
            this.GB_RuchomeElementy.SuspendLayout();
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
            // GB_DaneOgolne
            // 
            this.GB_DaneOgolne.Controls.Add(this.L_Nazwa);
            this.GB_DaneOgolne.Controls.Add(this.TB_Nazwa);
            this.GB_DaneOgolne.Controls.Add(this.B_GenerujNazwe);
            this.GB_DaneOgolne.Controls.Add(this.L_Id);
            this.GB_DaneOgolne.Controls.Add(this.TB_Id);
            this.GB_DaneOgolne.Controls.Add(this.CHB_DrzwiZewnLubGarazowe);
            this.GB_DaneOgolne.Controls.Add(this.L_WspU);
            this.GB_DaneOgolne.Controls.Add(this.TB_WspU);
            this.GB_DaneOgolne.Controls.Add(this.L_WspU_J);
            this.GB_DaneOgolne.Controls.Add(this.B_WspU);
            this.GB_DaneOgolne.Controls.Add(this.B_WspU_KALK);
            this.GB_DaneOgolne.Controls.Add(this.L_UmaxNFOS);
            this.GB_DaneOgolne.Controls.Add(this.L_Wsp_g);
            this.GB_DaneOgolne.Controls.Add(this.TB_Wsp_g);
            this.GB_DaneOgolne.Controls.Add(this.B_Wsp_g);
            this.GB_DaneOgolne.Controls.Add(this.L_Emisyjnosc);
            this.GB_DaneOgolne.Controls.Add(this.TB_Emisyjnosc);
            this.GB_DaneOgolne.Controls.Add(this.L_Rse);
            this.GB_DaneOgolne.Controls.Add(this.TB_Rse);
            this.GB_DaneOgolne.Controls.Add(this.L_Rse_J);
            this.GB_DaneOgolne.Controls.Add(this.L_UdzialSzyby);
            this.GB_DaneOgolne.Controls.Add(this.NUD_UdzialSzyby);
            this.GB_DaneOgolne.Controls.Add(this.L_UdzialSzyby_J);
            this.GB_DaneOgolne.Controls.Add(this.L_Wsp_fc);
            this.GB_DaneOgolne.Controls.Add(this.NUD_Wsp_fc);
            this.GB_DaneOgolne.Controls.Add(this.B_Wsp_fc);
            this.GB_DaneOgolne.Controls.Add(this.L_Orientacja);
            this.GB_DaneOgolne.Controls.Add(this.CB_Orientacja);
            this.GB_DaneOgolne.Controls.Add(this.L_Nachylenie);
            this.GB_DaneOgolne.Controls.Add(this.CB_Nachylenie);
            this.GB_DaneOgolne.Controls.Add(this.L_Nachylenie_J);
            this.GB_DaneOgolne.Location = new System.Drawing.Point(6, 6);
            this.GB_DaneOgolne.Name = "GB_DaneOgolne";
            this.GB_DaneOgolne.Size = new System.Drawing.Size(440, 354);
            this.GB_DaneOgolne.TabIndex = 0;
            this.GB_DaneOgolne.Text = "Dane otworu";
            // 
            // L_Nazwa
            // 
            this.L_Nazwa.Location = new System.Drawing.Point(6, 22);
            this.L_Nazwa.Name = "L_Nazwa";
            this.L_Nazwa.Size = new System.Drawing.Size(41, 13);
            this.L_Nazwa.TabIndex = 1;
            this.L_Nazwa.Text = "Nazwa:";
            this.L_Nazwa.AutoSize = true;
            // 
            // TB_Nazwa
            // 
            this.TB_Nazwa.Location = new System.Drawing.Point(176, 19);
            this.TB_Nazwa.Name = "TB_Nazwa";
            this.TB_Nazwa.Size = new System.Drawing.Size(250, 20);
            this.TB_Nazwa.TabIndex = 2;
            // 
            // B_GenerujNazwe
            // 
            this.B_GenerujNazwe.Location = new System.Drawing.Point(6, 45);
            this.B_GenerujNazwe.Name = "B_GenerujNazwe";
            this.B_GenerujNazwe.Size = new System.Drawing.Size(110, 23);
            this.B_GenerujNazwe.TabIndex = 3;
            this.B_GenerujNazwe.Text = "Generuj nazwę";
            this.B_GenerujNazwe.UseVisualStyleBackColor = true;
            // 
            // L_Id
            // 
            this.L_Id.Location = new System.Drawing.Point(6, 77);
            this.L_Id.Name = "L_Id";
            this.L_Id.Size = new System.Drawing.Size(90, 13);
            this.L_Id.TabIndex = 4;
            this.L_Id.Text = "Identyfikator:";
            this.L_Id.AutoSize = true;
            // 
            // TB_Id
            // 
            this.TB_Id.Location = new System.Drawing.Point(176, 74);
            this.TB_Id.Name = "TB_Id";
            this.TB_Id.Size = new System.Drawing.Size(150, 20);
            this.TB_Id.TabIndex = 5;
            // 
            // CHB_DrzwiZewnLubGarazowe
            // 
            this.CHB_DrzwiZewnLubGarazowe.Location = new System.Drawing.Point(6, 100);
            this.CHB_DrzwiZewnLubGarazowe.Name = "CHB_DrzwiZewnLubGarazowe";
            this.CHB_DrzwiZewnLubGarazowe.Size = new System.Drawing.Size(203, 17);
            this.CHB_DrzwiZewnLubGarazowe.TabIndex = 6;
            this.CHB_DrzwiZewnLubGarazowe.Text = "drzwi zewnętrzne lub garażowe";
            this.CHB_DrzwiZewnLubGarazowe.AutoSize = true;
            this.CHB_DrzwiZewnLubGarazowe.UseVisualStyleBackColor = true;
            // 
            // L_WspU
            // 
            this.L_WspU.Location = new System.Drawing.Point(6, 126);
            this.L_WspU.Name = "L_WspU";
            this.L_WspU.Size = new System.Drawing.Size(97, 13);
            this.L_WspU.TabIndex = 7;
            this.L_WspU.Text = "Współczynnik U:";
            this.L_WspU.AutoSize = true;
            // 
            // TB_WspU
            // 
            this.TB_WspU.Location = new System.Drawing.Point(176, 123);
            this.TB_WspU.Name = "TB_WspU";
            this.TB_WspU.Size = new System.Drawing.Size(70, 20);
            this.TB_WspU.TabIndex = 8;
            // 
            // L_WspU_J
            // 
            this.L_WspU_J.Location = new System.Drawing.Point(252, 126);
            this.L_WspU_J.Name = "L_WspU_J";
            this.L_WspU_J.Size = new System.Drawing.Size(47, 13);
            this.L_WspU_J.TabIndex = 9;
            this.L_WspU_J.Text = "W/(m²K)";
            this.L_WspU_J.AutoSize = true;
            // 
            // B_WspU
            // 
            this.B_WspU.Location = new System.Drawing.Point(305, 123);
            this.B_WspU.Name = "B_WspU";
            this.B_WspU.Size = new System.Drawing.Size(23, 23);
            this.B_WspU.TabIndex = 10;
            this.B_WspU.Text = "?";
            this.B_WspU.UseVisualStyleBackColor = true;
            // 
            // B_WspU_KALK
            // 
            this.B_WspU_KALK.Location = new System.Drawing.Point(334, 123);
            this.B_WspU_KALK.Name = "B_WspU_KALK";
            this.B_WspU_KALK.Size = new System.Drawing.Size(23, 23);
            this.B_WspU_KALK.TabIndex = 11;
            this.B_WspU_KALK.Text = "...";
            this.B_WspU_KALK.UseVisualStyleBackColor = true;
            // 
            // L_UmaxNFOS
            // 
            this.L_UmaxNFOS.Location = new System.Drawing.Point(363, 126);
            this.L_UmaxNFOS.Name = "L_UmaxNFOS";
            this.L_UmaxNFOS.Size = new System.Drawing.Size(28, 13);
            this.L_UmaxNFOS.TabIndex = 12;
            this.L_UmaxNFOS.Text = "?.??";
            this.L_UmaxNFOS.AutoSize = true;
            // 
            // L_Wsp_g
            // 
            this.L_Wsp_g.Location = new System.Drawing.Point(6, 155);
            this.L_Wsp_g.Name = "L_Wsp_g";
            this.L_Wsp_g.Size = new System.Drawing.Size(97, 13);
            this.L_Wsp_g.TabIndex = 13;
            this.L_Wsp_g.Text = "Współczynnik g:";
            this.L_Wsp_g.AutoSize = true;
            // 
            // TB_Wsp_g
            // 
            this.TB_Wsp_g.Location = new System.Drawing.Point(176, 152);
            this.TB_Wsp_g.Name = "TB_Wsp_g";
            this.TB_Wsp_g.Size = new System.Drawing.Size(70, 20);
            this.TB_Wsp_g.TabIndex = 14;
            // 
            // B_Wsp_g
            // 
            this.B_Wsp_g.Location = new System.Drawing.Point(252, 152);
            this.B_Wsp_g.Name = "B_Wsp_g";
            this.B_Wsp_g.Size = new System.Drawing.Size(23, 23);
            this.B_Wsp_g.TabIndex = 15;
            this.B_Wsp_g.Text = "?";
            this.B_Wsp_g.UseVisualStyleBackColor = true;
            // 
            // L_Emisyjnosc
            // 
            this.L_Emisyjnosc.Location = new System.Drawing.Point(6, 184);
            this.L_Emisyjnosc.Name = "L_Emisyjnosc";
            this.L_Emisyjnosc.Size = new System.Drawing.Size(72, 13);
            this.L_Emisyjnosc.TabIndex = 16;
            this.L_Emisyjnosc.Text = "Emisyjność:";
            this.L_Emisyjnosc.AutoSize = true;
            // 
            // TB_Emisyjnosc
            // 
            this.TB_Emisyjnosc.Location = new System.Drawing.Point(176, 181);
            this.TB_Emisyjnosc.Name = "TB_Emisyjnosc";
            this.TB_Emisyjnosc.Size = new System.Drawing.Size(70, 20);
            this.TB_Emisyjnosc.TabIndex = 17;
            // 
            // L_Rse
            // 
            this.L_Rse.Location = new System.Drawing.Point(6, 210);
            this.L_Rse.Name = "L_Rse";
            this.L_Rse.Size = new System.Drawing.Size(59, 13);
            this.L_Rse.TabIndex = 18;
            this.L_Rse.Text = "Opór Rse:";
            this.L_Rse.AutoSize = true;
            // 
            // TB_Rse
            // 
            this.TB_Rse.Location = new System.Drawing.Point(176, 207);
            this.TB_Rse.Name = "TB_Rse";
            this.TB_Rse.Size = new System.Drawing.Size(70, 20);
            this.TB_Rse.TabIndex = 19;
            // 
            // L_Rse_J
            // 
            this.L_Rse_J.Location = new System.Drawing.Point(252, 210);
            this.L_Rse_J.Name = "L_Rse_J";
            this.L_Rse_J.Size = new System.Drawing.Size(35, 13);
            this.L_Rse_J.TabIndex = 20;
            this.L_Rse_J.Text = "m²K/W";
            this.L_Rse_J.AutoSize = true;
            // 
            // L_UdzialSzyby
            // 
            this.L_UdzialSzyby.Location = new System.Drawing.Point(6, 236);
            this.L_UdzialSzyby.Name = "L_UdzialSzyby";
            this.L_UdzialSzyby.Size = new System.Drawing.Size(177, 13);
            this.L_UdzialSzyby.TabIndex = 21;
            this.L_UdzialSzyby.Text = "Udział powierzchni szklonej:";
            this.L_UdzialSzyby.AutoSize = true;
            // 
            // NUD_UdzialSzyby
            // 
            this.NUD_UdzialSzyby.Location = new System.Drawing.Point(189, 233);
            this.NUD_UdzialSzyby.Name = "NUD_UdzialSzyby";
            this.NUD_UdzialSzyby.Size = new System.Drawing.Size(70, 20);
            this.NUD_UdzialSzyby.TabIndex = 22;
            this.NUD_UdzialSzyby.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.NUD_UdzialSzyby.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_UdzialSzyby_J
            // 
            this.L_UdzialSzyby_J.Location = new System.Drawing.Point(265, 236);
            this.L_UdzialSzyby_J.Name = "L_UdzialSzyby_J";
            this.L_UdzialSzyby_J.Size = new System.Drawing.Size(10, 13);
            this.L_UdzialSzyby_J.TabIndex = 23;
            this.L_UdzialSzyby_J.Text = "%";
            this.L_UdzialSzyby_J.AutoSize = true;
            // 
            // L_Wsp_fc
            // 
            this.L_Wsp_fc.Location = new System.Drawing.Point(6, 262);
            this.L_Wsp_fc.Name = "L_Wsp_fc";
            this.L_Wsp_fc.Size = new System.Drawing.Size(103, 13);
            this.L_Wsp_fc.TabIndex = 24;
            this.L_Wsp_fc.Text = "Współczynnik fc:";
            this.L_Wsp_fc.AutoSize = true;
            // 
            // NUD_Wsp_fc
            // 
            this.NUD_Wsp_fc.Location = new System.Drawing.Point(176, 259);
            this.NUD_Wsp_fc.Name = "NUD_Wsp_fc";
            this.NUD_Wsp_fc.Size = new System.Drawing.Size(70, 20);
            this.NUD_Wsp_fc.TabIndex = 25;
            this.NUD_Wsp_fc.DecimalPlaces = 2;
            this.NUD_Wsp_fc.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_Wsp_fc.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_Wsp_fc.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // B_Wsp_fc
            // 
            this.B_Wsp_fc.Location = new System.Drawing.Point(252, 259);
            this.B_Wsp_fc.Name = "B_Wsp_fc";
            this.B_Wsp_fc.Size = new System.Drawing.Size(23, 23);
            this.B_Wsp_fc.TabIndex = 26;
            this.B_Wsp_fc.Text = "?";
            this.B_Wsp_fc.UseVisualStyleBackColor = true;
            // 
            // L_Orientacja
            // 
            this.L_Orientacja.Location = new System.Drawing.Point(6, 291);
            this.L_Orientacja.Name = "L_Orientacja";
            this.L_Orientacja.Size = new System.Drawing.Size(72, 13);
            this.L_Orientacja.TabIndex = 27;
            this.L_Orientacja.Text = "Orientacja:";
            this.L_Orientacja.AutoSize = true;
            // 
            // CB_Orientacja
            // 
            this.CB_Orientacja.Location = new System.Drawing.Point(176, 288);
            this.CB_Orientacja.Name = "CB_Orientacja";
            this.CB_Orientacja.Size = new System.Drawing.Size(80, 21);
            this.CB_Orientacja.TabIndex = 28;
            this.CB_Orientacja.Items.AddRange(new object[] {"N", "N-E", "E", "S-E", "S", "S-W", "W", "N-W"});
            this.CB_Orientacja.FormattingEnabled = true;
            // 
            // L_Nachylenie
            // 
            this.L_Nachylenie.Location = new System.Drawing.Point(6, 318);
            this.L_Nachylenie.Name = "L_Nachylenie";
            this.L_Nachylenie.Size = new System.Drawing.Size(140, 13);
            this.L_Nachylenie.TabIndex = 29;
            this.L_Nachylenie.Text = "Nachylenie do poziomu:";
            this.L_Nachylenie.AutoSize = true;
            // 
            // CB_Nachylenie
            // 
            this.CB_Nachylenie.Location = new System.Drawing.Point(176, 315);
            this.CB_Nachylenie.Name = "CB_Nachylenie";
            this.CB_Nachylenie.Size = new System.Drawing.Size(80, 21);
            this.CB_Nachylenie.TabIndex = 30;
            this.CB_Nachylenie.Items.AddRange(new object[] {"0", "30", "45", "60", "90"});
            this.CB_Nachylenie.FormattingEnabled = true;
            // 
            // L_Nachylenie_J
            // 
            this.L_Nachylenie_J.Location = new System.Drawing.Point(262, 318);
            this.L_Nachylenie_J.Name = "L_Nachylenie_J";
            this.L_Nachylenie_J.Size = new System.Drawing.Size(10, 13);
            this.L_Nachylenie_J.TabIndex = 31;
            this.L_Nachylenie_J.Text = "°";
            this.L_Nachylenie_J.AutoSize = true;
            // 
            // GB_Wymiary
            // 
            this.GB_Wymiary.Controls.Add(this.L_WymiarTypowy);
            this.GB_Wymiary.Controls.Add(this.CB_WymiarTypowy);
            this.GB_Wymiary.Controls.Add(this.L_Szerokosc);
            this.GB_Wymiary.Controls.Add(this.TB_Szerokosc);
            this.GB_Wymiary.Controls.Add(this.L_Szerokosc_J);
            this.GB_Wymiary.Controls.Add(this.L_Wysokosc);
            this.GB_Wymiary.Controls.Add(this.TB_Wysokosc);
            this.GB_Wymiary.Controls.Add(this.L_Wysokosc_J);
            this.GB_Wymiary.Controls.Add(this.L_Powierzchnia);
            this.GB_Wymiary.Controls.Add(this.TB_Powierzchnia);
            this.GB_Wymiary.Controls.Add(this.L_Powierzchnia_J);
            this.GB_Wymiary.Controls.Add(this.B_Powierzchnia_KALK);
            this.GB_Wymiary.Controls.Add(this.L_Ilosc);
            this.GB_Wymiary.Controls.Add(this.NUD_Ilosc);
            this.GB_Wymiary.Location = new System.Drawing.Point(452, 6);
            this.GB_Wymiary.Name = "GB_Wymiary";
            this.GB_Wymiary.Size = new System.Drawing.Size(440, 165);
            this.GB_Wymiary.TabIndex = 32;
            this.GB_Wymiary.Text = "Wymiary";
            // 
            // L_WymiarTypowy
            // 
            this.L_WymiarTypowy.Location = new System.Drawing.Point(6, 22);
            this.L_WymiarTypowy.Name = "L_WymiarTypowy";
            this.L_WymiarTypowy.Size = new System.Drawing.Size(90, 13);
            this.L_WymiarTypowy.TabIndex = 33;
            this.L_WymiarTypowy.Text = "Wymiar typowy:";
            this.L_WymiarTypowy.AutoSize = true;
            // 
            // CB_WymiarTypowy
            // 
            this.CB_WymiarTypowy.Location = new System.Drawing.Point(126, 19);
            this.CB_WymiarTypowy.Name = "CB_WymiarTypowy";
            this.CB_WymiarTypowy.Size = new System.Drawing.Size(250, 21);
            this.CB_WymiarTypowy.TabIndex = 34;
            this.CB_WymiarTypowy.FormattingEnabled = true;
            // 
            // L_Szerokosc
            // 
            this.L_Szerokosc.Location = new System.Drawing.Point(6, 49);
            this.L_Szerokosc.Name = "L_Szerokosc";
            this.L_Szerokosc.Size = new System.Drawing.Size(66, 13);
            this.L_Szerokosc.TabIndex = 35;
            this.L_Szerokosc.Text = "Szerokość:";
            this.L_Szerokosc.AutoSize = true;
            // 
            // TB_Szerokosc
            // 
            this.TB_Szerokosc.Location = new System.Drawing.Point(126, 46);
            this.TB_Szerokosc.Name = "TB_Szerokosc";
            this.TB_Szerokosc.Size = new System.Drawing.Size(70, 20);
            this.TB_Szerokosc.TabIndex = 36;
            // 
            // L_Szerokosc_J
            // 
            this.L_Szerokosc_J.Location = new System.Drawing.Point(202, 49);
            this.L_Szerokosc_J.Name = "L_Szerokosc_J";
            this.L_Szerokosc_J.Size = new System.Drawing.Size(10, 13);
            this.L_Szerokosc_J.TabIndex = 37;
            this.L_Szerokosc_J.Text = "m";
            this.L_Szerokosc_J.AutoSize = true;
            // 
            // L_Wysokosc
            // 
            this.L_Wysokosc.Location = new System.Drawing.Point(6, 75);
            this.L_Wysokosc.Name = "L_Wysokosc";
            this.L_Wysokosc.Size = new System.Drawing.Size(59, 13);
            this.L_Wysokosc.TabIndex = 38;
            this.L_Wysokosc.Text = "Wysokość:";
            this.L_Wysokosc.AutoSize = true;
            // 
            // TB_Wysokosc
            // 
            this.TB_Wysokosc.Location = new System.Drawing.Point(126, 72);
            this.TB_Wysokosc.Name = "TB_Wysokosc";
            this.TB_Wysokosc.Size = new System.Drawing.Size(70, 20);
            this.TB_Wysokosc.TabIndex = 39;
            // 
            // L_Wysokosc_J
            // 
            this.L_Wysokosc_J.Location = new System.Drawing.Point(202, 75);
            this.L_Wysokosc_J.Name = "L_Wysokosc_J";
            this.L_Wysokosc_J.Size = new System.Drawing.Size(10, 13);
            this.L_Wysokosc_J.TabIndex = 40;
            this.L_Wysokosc_J.Text = "m";
            this.L_Wysokosc_J.AutoSize = true;
            // 
            // L_Powierzchnia
            // 
            this.L_Powierzchnia.Location = new System.Drawing.Point(6, 101);
            this.L_Powierzchnia.Name = "L_Powierzchnia";
            this.L_Powierzchnia.Size = new System.Drawing.Size(84, 13);
            this.L_Powierzchnia.TabIndex = 41;
            this.L_Powierzchnia.Text = "Powierzchnia:";
            this.L_Powierzchnia.AutoSize = true;
            // 
            // TB_Powierzchnia
            // 
            this.TB_Powierzchnia.Location = new System.Drawing.Point(126, 98);
            this.TB_Powierzchnia.Name = "TB_Powierzchnia";
            this.TB_Powierzchnia.Size = new System.Drawing.Size(70, 20);
            this.TB_Powierzchnia.TabIndex = 42;
            // 
            // L_Powierzchnia_J
            // 
            this.L_Powierzchnia_J.Location = new System.Drawing.Point(202, 101);
            this.L_Powierzchnia_J.Name = "L_Powierzchnia_J";
            this.L_Powierzchnia_J.Size = new System.Drawing.Size(16, 13);
            this.L_Powierzchnia_J.TabIndex = 43;
            this.L_Powierzchnia_J.Text = "m²";
            this.L_Powierzchnia_J.AutoSize = true;
            // 
            // B_Powierzchnia_KALK
            // 
            this.B_Powierzchnia_KALK.Location = new System.Drawing.Point(224, 98);
            this.B_Powierzchnia_KALK.Name = "B_Powierzchnia_KALK";
            this.B_Powierzchnia_KALK.Size = new System.Drawing.Size(23, 23);
            this.B_Powierzchnia_KALK.TabIndex = 44;
            this.B_Powierzchnia_KALK.Text = "...";
            this.B_Powierzchnia_KALK.UseVisualStyleBackColor = true;
            // 
            // L_Ilosc
            // 
            this.L_Ilosc.Location = new System.Drawing.Point(6, 130);
            this.L_Ilosc.Name = "L_Ilosc";
            this.L_Ilosc.Size = new System.Drawing.Size(41, 13);
            this.L_Ilosc.TabIndex = 45;
            this.L_Ilosc.Text = "Ilość:";
            this.L_Ilosc.AutoSize = true;
            // 
            // NUD_Ilosc
            // 
            this.NUD_Ilosc.Location = new System.Drawing.Point(126, 127);
            this.NUD_Ilosc.Name = "NUD_Ilosc";
            this.NUD_Ilosc.Size = new System.Drawing.Size(70, 20);
            this.NUD_Ilosc.TabIndex = 46;
            this.NUD_Ilosc.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.NUD_Ilosc.Minimum = new decimal(new int[] {1, 0, 0, 0});
            // 
            // GB_ZewnetrzneElementy
            // 
            this.GB_ZewnetrzneElementy.Controls.Add(this.CHB_ZacienienieWspolne);
            this.GB_ZewnetrzneElementy.Controls.Add(this.L_WspolczynnikZacienienia);
            this.GB_ZewnetrzneElementy.Controls.Add(this.NUD_WspolczynnikZacienienia);
            this.GB_ZewnetrzneElementy.Controls.Add(this.CHB_ObliczZacienienie);
            this.GB_ZewnetrzneElementy.Controls.Add(this.L_KatOtoczenie);
            this.GB_ZewnetrzneElementy.Controls.Add(this.NUD_KatOtoczenie);
            this.GB_ZewnetrzneElementy.Controls.Add(this.L_KatPoziomy);
            this.GB_ZewnetrzneElementy.Controls.Add(this.NUD_KatPoziomy);
            this.GB_ZewnetrzneElementy.Controls.Add(this.L_KatPionowy);
            this.GB_ZewnetrzneElementy.Controls.Add(this.NUD_KatPionowy);
            this.GB_ZewnetrzneElementy.Controls.Add(this.B_Kat);
            this.GB_ZewnetrzneElementy.Location = new System.Drawing.Point(6, 366);
            this.GB_ZewnetrzneElementy.Name = "GB_ZewnetrzneElementy";
            this.GB_ZewnetrzneElementy.Size = new System.Drawing.Size(440, 184);
            this.GB_ZewnetrzneElementy.TabIndex = 47;
            this.GB_ZewnetrzneElementy.Text = "Zewnętrzne elementy zacieniające";
            // 
            // CHB_ZacienienieWspolne
            // 
            this.CHB_ZacienienieWspolne.Location = new System.Drawing.Point(6, 19);
            this.CHB_ZacienienieWspolne.Name = "CHB_ZacienienieWspolne";
            this.CHB_ZacienienieWspolne.Size = new System.Drawing.Size(141, 17);
            this.CHB_ZacienienieWspolne.TabIndex = 48;
            this.CHB_ZacienienieWspolne.Text = "zacienienie wspólne";
            this.CHB_ZacienienieWspolne.AutoSize = true;
            this.CHB_ZacienienieWspolne.UseVisualStyleBackColor = true;
            // 
            // L_WspolczynnikZacienienia
            // 
            this.L_WspolczynnikZacienienia.Location = new System.Drawing.Point(6, 45);
            this.L_WspolczynnikZacienienia.Name = "L_WspolczynnikZacienienia";
            this.L_WspolczynnikZacienienia.Size = new System.Drawing.Size(171, 13);
            this.L_WspolczynnikZacienienia.TabIndex = 49;
            this.L_WspolczynnikZacienienia.Text = "Współczynnik zacienienia Z:";
            this.L_WspolczynnikZacienienia.AutoSize = true;
            // 
            // NUD_WspolczynnikZacienienia
            // 
            this.NUD_WspolczynnikZacienienia.Location = new System.Drawing.Point(183, 42);
            this.NUD_WspolczynnikZacienienia.Name = "NUD_WspolczynnikZacienienia";
            this.NUD_WspolczynnikZacienienia.Size = new System.Drawing.Size(70, 20);
            this.NUD_WspolczynnikZacienienia.TabIndex = 50;
            this.NUD_WspolczynnikZacienienia.DecimalPlaces = 2;
            this.NUD_WspolczynnikZacienienia.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_WspolczynnikZacienienia.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_WspolczynnikZacienienia.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // CHB_ObliczZacienienie
            // 
            this.CHB_ObliczZacienienie.Location = new System.Drawing.Point(6, 68);
            this.CHB_ObliczZacienienie.Name = "CHB_ObliczZacienienie";
            this.CHB_ObliczZacienienie.Size = new System.Drawing.Size(135, 17);
            this.CHB_ObliczZacienienie.TabIndex = 51;
            this.CHB_ObliczZacienienie.Text = "oblicz zacienienie";
            this.CHB_ObliczZacienienie.AutoSize = true;
            this.CHB_ObliczZacienienie.UseVisualStyleBackColor = true;
            // 
            // L_KatOtoczenie
            // 
            this.L_KatOtoczenie.Location = new System.Drawing.Point(6, 94);
            this.L_KatOtoczenie.Name = "L_KatOtoczenie";
            this.L_KatOtoczenie.Size = new System.Drawing.Size(90, 13);
            this.L_KatOtoczenie.TabIndex = 52;
            this.L_KatOtoczenie.Text = "Kąt otoczenia:";
            this.L_KatOtoczenie.AutoSize = true;
            // 
            // NUD_KatOtoczenie
            // 
            this.NUD_KatOtoczenie.Location = new System.Drawing.Point(176, 91);
            this.NUD_KatOtoczenie.Name = "NUD_KatOtoczenie";
            this.NUD_KatOtoczenie.Size = new System.Drawing.Size(70, 20);
            this.NUD_KatOtoczenie.TabIndex = 53;
            this.NUD_KatOtoczenie.Maximum = new decimal(new int[] {90, 0, 0, 0});
            this.NUD_KatOtoczenie.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_KatPoziomy
            // 
            this.L_KatPoziomy.Location = new System.Drawing.Point(6, 120);
            this.L_KatPoziomy.Name = "L_KatPoziomy";
            this.L_KatPoziomy.Size = new System.Drawing.Size(146, 13);
            this.L_KatPoziomy.TabIndex = 54;
            this.L_KatPoziomy.Text = "Kąt elementu poziomego:";
            this.L_KatPoziomy.AutoSize = true;
            // 
            // NUD_KatPoziomy
            // 
            this.NUD_KatPoziomy.Location = new System.Drawing.Point(176, 117);
            this.NUD_KatPoziomy.Name = "NUD_KatPoziomy";
            this.NUD_KatPoziomy.Size = new System.Drawing.Size(70, 20);
            this.NUD_KatPoziomy.TabIndex = 55;
            this.NUD_KatPoziomy.Maximum = new decimal(new int[] {90, 0, 0, 0});
            this.NUD_KatPoziomy.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_KatPionowy
            // 
            this.L_KatPionowy.Location = new System.Drawing.Point(6, 146);
            this.L_KatPionowy.Name = "L_KatPionowy";
            this.L_KatPionowy.Size = new System.Drawing.Size(146, 13);
            this.L_KatPionowy.TabIndex = 56;
            this.L_KatPionowy.Text = "Kąt elementu pionowego:";
            this.L_KatPionowy.AutoSize = true;
            // 
            // NUD_KatPionowy
            // 
            this.NUD_KatPionowy.Location = new System.Drawing.Point(176, 143);
            this.NUD_KatPionowy.Name = "NUD_KatPionowy";
            this.NUD_KatPionowy.Size = new System.Drawing.Size(70, 20);
            this.NUD_KatPionowy.TabIndex = 57;
            this.NUD_KatPionowy.Maximum = new decimal(new int[] {90, 0, 0, 0});
            this.NUD_KatPionowy.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // B_Kat
            // 
            this.B_Kat.Location = new System.Drawing.Point(252, 143);
            this.B_Kat.Name = "B_Kat";
            this.B_Kat.Size = new System.Drawing.Size(23, 23);
            this.B_Kat.TabIndex = 58;
            this.B_Kat.Text = "?";
            this.B_Kat.UseVisualStyleBackColor = true;
            // 
            // GB_RuchomeElementy
            // 
            this.GB_RuchomeElementy.Controls.Add(this.L_Wsp_fc_RuchomeElementy);
            this.GB_RuchomeElementy.Controls.Add(this.TB_Wsp_fc_RuchomeElementy);
            this.GB_RuchomeElementy.Controls.Add(this.B_Wsp_fc_RuchomeElementy);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasuUzyciaElementow);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow);
            this.GB_RuchomeElementy.Controls.Add(this.CHB_WartosciIndywidualneUdzialuCzasu);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasu_1);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow_1);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasu_2);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow_2);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasu_3);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow_3);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasu_4);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow_4);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasu_5);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow_5);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasu_6);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow_6);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasu_7);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow_7);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasu_8);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow_8);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasu_9);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow_9);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasu_10);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow_10);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasu_11);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow_11);
            this.GB_RuchomeElementy.Controls.Add(this.L_UdzialCzasu_12);
            this.GB_RuchomeElementy.Controls.Add(this.NUD_UdzialCzasuUzyciaElementow_12);
            this.GB_RuchomeElementy.Location = new System.Drawing.Point(452, 366);
            this.GB_RuchomeElementy.Name = "GB_RuchomeElementy";
            this.GB_RuchomeElementy.Size = new System.Drawing.Size(440, 213);
            this.GB_RuchomeElementy.TabIndex = 59;
            this.GB_RuchomeElementy.Text = "Ruchome elementy zacieniające";
            // 
            // L_Wsp_fc_RuchomeElementy
            // 
            this.L_Wsp_fc_RuchomeElementy.Location = new System.Drawing.Point(6, 22);
            this.L_Wsp_fc_RuchomeElementy.Name = "L_Wsp_fc_RuchomeElementy";
            this.L_Wsp_fc_RuchomeElementy.Size = new System.Drawing.Size(227, 13);
            this.L_Wsp_fc_RuchomeElementy.TabIndex = 60;
            this.L_Wsp_fc_RuchomeElementy.Text = "Współczynnik fc ruchomych elementów:";
            this.L_Wsp_fc_RuchomeElementy.AutoSize = true;
            // 
            // TB_Wsp_fc_RuchomeElementy
            // 
            this.TB_Wsp_fc_RuchomeElementy.Location = new System.Drawing.Point(239, 19);
            this.TB_Wsp_fc_RuchomeElementy.Name = "TB_Wsp_fc_RuchomeElementy";
            this.TB_Wsp_fc_RuchomeElementy.Size = new System.Drawing.Size(70, 20);
            this.TB_Wsp_fc_RuchomeElementy.TabIndex = 61;
            // 
            // B_Wsp_fc_RuchomeElementy
            // 
            this.B_Wsp_fc_RuchomeElementy.Location = new System.Drawing.Point(315, 19);
            this.B_Wsp_fc_RuchomeElementy.Name = "B_Wsp_fc_RuchomeElementy";
            this.B_Wsp_fc_RuchomeElementy.Size = new System.Drawing.Size(23, 23);
            this.B_Wsp_fc_RuchomeElementy.TabIndex = 62;
            this.B_Wsp_fc_RuchomeElementy.Text = "?";
            this.B_Wsp_fc_RuchomeElementy.UseVisualStyleBackColor = true;
            // 
            // L_UdzialCzasuUzyciaElementow
            // 
            this.L_UdzialCzasuUzyciaElementow.Location = new System.Drawing.Point(6, 51);
            this.L_UdzialCzasuUzyciaElementow.Name = "L_UdzialCzasuUzyciaElementow";
            this.L_UdzialCzasuUzyciaElementow.Size = new System.Drawing.Size(190, 13);
            this.L_UdzialCzasuUzyciaElementow.TabIndex = 63;
            this.L_UdzialCzasuUzyciaElementow.Text = "Udział czasu użycia elementów:";
            this.L_UdzialCzasuUzyciaElementow.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow
            // 
            this.NUD_UdzialCzasuUzyciaElementow.Location = new System.Drawing.Point(202, 48);
            this.NUD_UdzialCzasuUzyciaElementow.Name = "NUD_UdzialCzasuUzyciaElementow";
            this.NUD_UdzialCzasuUzyciaElementow.Size = new System.Drawing.Size(70, 20);
            this.NUD_UdzialCzasuUzyciaElementow.TabIndex = 64;
            this.NUD_UdzialCzasuUzyciaElementow.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // CHB_WartosciIndywidualneUdzialuCzasu
            // 
            this.CHB_WartosciIndywidualneUdzialuCzasu.Location = new System.Drawing.Point(6, 74);
            this.CHB_WartosciIndywidualneUdzialuCzasu.Name = "CHB_WartosciIndywidualneUdzialuCzasu";
            this.CHB_WartosciIndywidualneUdzialuCzasu.Size = new System.Drawing.Size(234, 17);
            this.CHB_WartosciIndywidualneUdzialuCzasu.TabIndex = 65;
            this.CHB_WartosciIndywidualneUdzialuCzasu.Text = "wartości indywidualne dla miesięcy";
            this.CHB_WartosciIndywidualneUdzialuCzasu.AutoSize = true;
            this.CHB_WartosciIndywidualneUdzialuCzasu.UseVisualStyleBackColor = true;
            // 
            // L_UdzialCzasu_1
            // 
            this.L_UdzialCzasu_1.Location = new System.Drawing.Point(6, 100);
            this.L_UdzialCzasu_1.Name = "L_UdzialCzasu_1";
            this.L_UdzialCzasu_1.Size = new System.Drawing.Size(28, 13);
            this.L_UdzialCzasu_1.TabIndex = 66;
            this.L_UdzialCzasu_1.Text = "sty:";
            this.L_UdzialCzasu_1.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow_1
            // 
            this.NUD_UdzialCzasuUzyciaElementow_1.Location = new System.Drawing.Point(66, 97);
            this.NUD_UdzialCzasuUzyciaElementow_1.Name = "NUD_UdzialCzasuUzyciaElementow_1";
            this.NUD_UdzialCzasuUzyciaElementow_1.Size = new System.Drawing.Size(55, 20);
            this.NUD_UdzialCzasuUzyciaElementow_1.TabIndex = 67;
            this.NUD_UdzialCzasuUzyciaElementow_1.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow_1.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow_1.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow_1.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_UdzialCzasu_2
            // 
            this.L_UdzialCzasu_2.Location = new System.Drawing.Point(127, 100);
            this.L_UdzialCzasu_2.Name = "L_UdzialCzasu_2";
            this.L_UdzialCzasu_2.Size = new System.Drawing.Size(28, 13);
            this.L_UdzialCzasu_2.TabIndex = 68;
            this.L_UdzialCzasu_2.Text = "lut:";
            this.L_UdzialCzasu_2.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow_2
            // 
            this.NUD_UdzialCzasuUzyciaElementow_2.Location = new System.Drawing.Point(161, 97);
            this.NUD_UdzialCzasuUzyciaElementow_2.Name = "NUD_UdzialCzasuUzyciaElementow_2";
            this.NUD_UdzialCzasuUzyciaElementow_2.Size = new System.Drawing.Size(55, 20);
            this.NUD_UdzialCzasuUzyciaElementow_2.TabIndex = 69;
            this.NUD_UdzialCzasuUzyciaElementow_2.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow_2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow_2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow_2.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_UdzialCzasu_3
            // 
            this.L_UdzialCzasu_3.Location = new System.Drawing.Point(222, 100);
            this.L_UdzialCzasu_3.Name = "L_UdzialCzasu_3";
            this.L_UdzialCzasu_3.Size = new System.Drawing.Size(28, 13);
            this.L_UdzialCzasu_3.TabIndex = 70;
            this.L_UdzialCzasu_3.Text = "mar:";
            this.L_UdzialCzasu_3.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow_3
            // 
            this.NUD_UdzialCzasuUzyciaElementow_3.Location = new System.Drawing.Point(256, 97);
            this.NUD_UdzialCzasuUzyciaElementow_3.Name = "NUD_UdzialCzasuUzyciaElementow_3";
            this.NUD_UdzialCzasuUzyciaElementow_3.Size = new System.Drawing.Size(55, 20);
            this.NUD_UdzialCzasuUzyciaElementow_3.TabIndex = 71;
            this.NUD_UdzialCzasuUzyciaElementow_3.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow_3.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow_3.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow_3.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_UdzialCzasu_4
            // 
            this.L_UdzialCzasu_4.Location = new System.Drawing.Point(317, 100);
            this.L_UdzialCzasu_4.Name = "L_UdzialCzasu_4";
            this.L_UdzialCzasu_4.Size = new System.Drawing.Size(28, 13);
            this.L_UdzialCzasu_4.TabIndex = 72;
            this.L_UdzialCzasu_4.Text = "kwi:";
            this.L_UdzialCzasu_4.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow_4
            // 
            this.NUD_UdzialCzasuUzyciaElementow_4.Location = new System.Drawing.Point(351, 97);
            this.NUD_UdzialCzasuUzyciaElementow_4.Name = "NUD_UdzialCzasuUzyciaElementow_4";
            this.NUD_UdzialCzasuUzyciaElementow_4.Size = new System.Drawing.Size(55, 20);
            this.NUD_UdzialCzasuUzyciaElementow_4.TabIndex = 73;
            this.NUD_UdzialCzasuUzyciaElementow_4.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow_4.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow_4.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow_4.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_UdzialCzasu_5
            // 
            this.L_UdzialCzasu_5.Location = new System.Drawing.Point(6, 126);
            this.L_UdzialCzasu_5.Name = "L_UdzialCzasu_5";
            this.L_UdzialCzasu_5.Size = new System.Drawing.Size(28, 13);
            this.L_UdzialCzasu_5.TabIndex = 74;
            this.L_UdzialCzasu_5.Text = "maj:";
            this.L_UdzialCzasu_5.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow_5
            // 
            this.NUD_UdzialCzasuUzyciaElementow_5.Location = new System.Drawing.Point(40, 123);
            this.NUD_UdzialCzasuUzyciaElementow_5.Name = "NUD_UdzialCzasuUzyciaElementow_5";
            this.NUD_UdzialCzasuUzyciaElementow_5.Size = new System.Drawing.Size(55, 20);
            this.NUD_UdzialCzasuUzyciaElementow_5.TabIndex = 75;
            this.NUD_UdzialCzasuUzyciaElementow_5.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow_5.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow_5.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow_5.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_UdzialCzasu_6
            // 
            this.L_UdzialCzasu_6.Location = new System.Drawing.Point(101, 126);
            this.L_UdzialCzasu_6.Name = "L_UdzialCzasu_6";
            this.L_UdzialCzasu_6.Size = new System.Drawing.Size(28, 13);
            this.L_UdzialCzasu_6.TabIndex = 76;
            this.L_UdzialCzasu_6.Text = "cze:";
            this.L_UdzialCzasu_6.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow_6
            // 
            this.NUD_UdzialCzasuUzyciaElementow_6.Location = new System.Drawing.Point(135, 123);
            this.NUD_UdzialCzasuUzyciaElementow_6.Name = "NUD_UdzialCzasuUzyciaElementow_6";
            this.NUD_UdzialCzasuUzyciaElementow_6.Size = new System.Drawing.Size(55, 20);
            this.NUD_UdzialCzasuUzyciaElementow_6.TabIndex = 77;
            this.NUD_UdzialCzasuUzyciaElementow_6.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow_6.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow_6.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow_6.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_UdzialCzasu_7
            // 
            this.L_UdzialCzasu_7.Location = new System.Drawing.Point(6, 152);
            this.L_UdzialCzasu_7.Name = "L_UdzialCzasu_7";
            this.L_UdzialCzasu_7.Size = new System.Drawing.Size(28, 13);
            this.L_UdzialCzasu_7.TabIndex = 78;
            this.L_UdzialCzasu_7.Text = "lip:";
            this.L_UdzialCzasu_7.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow_7
            // 
            this.NUD_UdzialCzasuUzyciaElementow_7.Location = new System.Drawing.Point(66, 149);
            this.NUD_UdzialCzasuUzyciaElementow_7.Name = "NUD_UdzialCzasuUzyciaElementow_7";
            this.NUD_UdzialCzasuUzyciaElementow_7.Size = new System.Drawing.Size(55, 20);
            this.NUD_UdzialCzasuUzyciaElementow_7.TabIndex = 79;
            this.NUD_UdzialCzasuUzyciaElementow_7.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow_7.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow_7.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow_7.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_UdzialCzasu_8
            // 
            this.L_UdzialCzasu_8.Location = new System.Drawing.Point(127, 152);
            this.L_UdzialCzasu_8.Name = "L_UdzialCzasu_8";
            this.L_UdzialCzasu_8.Size = new System.Drawing.Size(28, 13);
            this.L_UdzialCzasu_8.TabIndex = 80;
            this.L_UdzialCzasu_8.Text = "sie:";
            this.L_UdzialCzasu_8.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow_8
            // 
            this.NUD_UdzialCzasuUzyciaElementow_8.Location = new System.Drawing.Point(161, 149);
            this.NUD_UdzialCzasuUzyciaElementow_8.Name = "NUD_UdzialCzasuUzyciaElementow_8";
            this.NUD_UdzialCzasuUzyciaElementow_8.Size = new System.Drawing.Size(55, 20);
            this.NUD_UdzialCzasuUzyciaElementow_8.TabIndex = 81;
            this.NUD_UdzialCzasuUzyciaElementow_8.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow_8.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow_8.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow_8.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_UdzialCzasu_9
            // 
            this.L_UdzialCzasu_9.Location = new System.Drawing.Point(222, 152);
            this.L_UdzialCzasu_9.Name = "L_UdzialCzasu_9";
            this.L_UdzialCzasu_9.Size = new System.Drawing.Size(28, 13);
            this.L_UdzialCzasu_9.TabIndex = 82;
            this.L_UdzialCzasu_9.Text = "wrz:";
            this.L_UdzialCzasu_9.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow_9
            // 
            this.NUD_UdzialCzasuUzyciaElementow_9.Location = new System.Drawing.Point(256, 149);
            this.NUD_UdzialCzasuUzyciaElementow_9.Name = "NUD_UdzialCzasuUzyciaElementow_9";
            this.NUD_UdzialCzasuUzyciaElementow_9.Size = new System.Drawing.Size(55, 20);
            this.NUD_UdzialCzasuUzyciaElementow_9.TabIndex = 83;
            this.NUD_UdzialCzasuUzyciaElementow_9.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow_9.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow_9.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow_9.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_UdzialCzasu_10
            // 
            this.L_UdzialCzasu_10.Location = new System.Drawing.Point(317, 152);
            this.L_UdzialCzasu_10.Name = "L_UdzialCzasu_10";
            this.L_UdzialCzasu_10.Size = new System.Drawing.Size(28, 13);
            this.L_UdzialCzasu_10.TabIndex = 84;
            this.L_UdzialCzasu_10.Text = "paź:";
            this.L_UdzialCzasu_10.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow_10
            // 
            this.NUD_UdzialCzasuUzyciaElementow_10.Location = new System.Drawing.Point(351, 149);
            this.NUD_UdzialCzasuUzyciaElementow_10.Name = "NUD_UdzialCzasuUzyciaElementow_10";
            this.NUD_UdzialCzasuUzyciaElementow_10.Size = new System.Drawing.Size(55, 20);
            this.NUD_UdzialCzasuUzyciaElementow_10.TabIndex = 85;
            this.NUD_UdzialCzasuUzyciaElementow_10.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow_10.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow_10.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow_10.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_UdzialCzasu_11
            // 
            this.L_UdzialCzasu_11.Location = new System.Drawing.Point(6, 178);
            this.L_UdzialCzasu_11.Name = "L_UdzialCzasu_11";
            this.L_UdzialCzasu_11.Size = new System.Drawing.Size(28, 13);
            this.L_UdzialCzasu_11.TabIndex = 86;
            this.L_UdzialCzasu_11.Text = "lis:";
            this.L_UdzialCzasu_11.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow_11
            // 
            this.NUD_UdzialCzasuUzyciaElementow_11.Location = new System.Drawing.Point(40, 175);
            this.NUD_UdzialCzasuUzyciaElementow_11.Name = "NUD_UdzialCzasuUzyciaElementow_11";
            this.NUD_UdzialCzasuUzyciaElementow_11.Size = new System.Drawing.Size(55, 20);
            this.NUD_UdzialCzasuUzyciaElementow_11.TabIndex = 87;
            this.NUD_UdzialCzasuUzyciaElementow_11.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow_11.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow_11.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow_11.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_UdzialCzasu_12
            // 
            this.L_UdzialCzasu_12.Location = new System.Drawing.Point(101, 178);
            this.L_UdzialCzasu_12.Name = "L_UdzialCzasu_12";
            this.L_UdzialCzasu_12.Size = new System.Drawing.Size(28, 13);
            this.L_UdzialCzasu_12.TabIndex = 88;
            this.L_UdzialCzasu_12.Text = "gru:";
            this.L_UdzialCzasu_12.AutoSize = true;
            // 
            // NUD_UdzialCzasuUzyciaElementow_12
            // 
            this.NUD_UdzialCzasuUzyciaElementow_12.Location = new System.Drawing.Point(135, 175);
            this.NUD_UdzialCzasuUzyciaElementow_12.Name = "NUD_UdzialCzasuUzyciaElementow_12";
            this.NUD_UdzialCzasuUzyciaElementow_12.Size = new System.Drawing.Size(55, 20);
            this.NUD_UdzialCzasuUzyciaElementow_12.TabIndex = 89;
            this.NUD_UdzialCzasuUzyciaElementow_12.DecimalPlaces = 2;
            this.NUD_UdzialCzasuUzyciaElementow_12.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_UdzialCzasuUzyciaElementow_12.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_UdzialCzasuUzyciaElementow_12.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 0);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(900, 37);
            this.P_OKanuluj.TabIndex = 90;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(372, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 23);
            this.B_OK.TabIndex = 91;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(453, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.B_Anuluj.TabIndex = 92;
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
            // FormularzOtwor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 676);
            this.Controls.Add(this.SS_PasekStatusu);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.GB_RuchomeElementy);
            this.Controls.Add(this.GB_ZewnetrzneElementy);
            this.Controls.Add(this.GB_Wymiary);
            this.Controls.Add(this.GB_DaneOgolne);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzOtwor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Otwór";
            this.AcceptButton = this.B_OK;
            this.CancelButton = this.B_Anuluj;
            this.SS_PasekStatusu.ResumeLayout(false);
            this.SS_PasekStatusu.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.GB_RuchomeElementy.ResumeLayout(false);
            this.GB_RuchomeElementy.PerformLayout();
            this.GB_ZewnetrzneElementy.ResumeLayout(false);
            this.GB_ZewnetrzneElementy.PerformLayout();
            this.GB_Wymiary.ResumeLayout(false);
            this.GB_Wymiary.PerformLayout();
            this.GB_DaneOgolne.ResumeLayout(false);
            this.GB_DaneOgolne.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.HelpProvider HP;
        internal System.Windows.Forms.ToolTip TT;
        internal System.Windows.Forms.GroupBox GB_DaneOgolne;
        internal System.Windows.Forms.Label L_Nazwa;
        internal System.Windows.Forms.TextBox TB_Nazwa;
        internal System.Windows.Forms.Button B_GenerujNazwe;
        internal System.Windows.Forms.Label L_Id;
        internal System.Windows.Forms.TextBox TB_Id;
        internal System.Windows.Forms.CheckBox CHB_DrzwiZewnLubGarazowe;
        internal System.Windows.Forms.Label L_WspU;
        internal System.Windows.Forms.TextBox TB_WspU;
        internal System.Windows.Forms.Label L_WspU_J;
        internal System.Windows.Forms.Button B_WspU;
        internal System.Windows.Forms.Button B_WspU_KALK;
        internal System.Windows.Forms.Label L_UmaxNFOS;
        internal System.Windows.Forms.Label L_Wsp_g;
        internal System.Windows.Forms.TextBox TB_Wsp_g;
        internal System.Windows.Forms.Button B_Wsp_g;
        internal System.Windows.Forms.Label L_Emisyjnosc;
        internal System.Windows.Forms.TextBox TB_Emisyjnosc;
        internal System.Windows.Forms.Label L_Rse;
        internal System.Windows.Forms.TextBox TB_Rse;
        internal System.Windows.Forms.Label L_Rse_J;
        internal System.Windows.Forms.Label L_UdzialSzyby;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialSzyby;
        internal System.Windows.Forms.Label L_UdzialSzyby_J;
        internal System.Windows.Forms.Label L_Wsp_fc;
        internal System.Windows.Forms.NumericUpDown NUD_Wsp_fc;
        internal System.Windows.Forms.Button B_Wsp_fc;
        internal System.Windows.Forms.Label L_Orientacja;
        internal System.Windows.Forms.ComboBox CB_Orientacja;
        internal System.Windows.Forms.Label L_Nachylenie;
        internal System.Windows.Forms.ComboBox CB_Nachylenie;
        internal System.Windows.Forms.Label L_Nachylenie_J;
        internal System.Windows.Forms.GroupBox GB_Wymiary;
        internal System.Windows.Forms.Label L_WymiarTypowy;
        internal System.Windows.Forms.ComboBox CB_WymiarTypowy;
        internal System.Windows.Forms.Label L_Szerokosc;
        internal System.Windows.Forms.TextBox TB_Szerokosc;
        internal System.Windows.Forms.Label L_Szerokosc_J;
        internal System.Windows.Forms.Label L_Wysokosc;
        internal System.Windows.Forms.TextBox TB_Wysokosc;
        internal System.Windows.Forms.Label L_Wysokosc_J;
        internal System.Windows.Forms.Label L_Powierzchnia;
        internal System.Windows.Forms.TextBox TB_Powierzchnia;
        internal System.Windows.Forms.Label L_Powierzchnia_J;
        internal System.Windows.Forms.Button B_Powierzchnia_KALK;
        internal System.Windows.Forms.Label L_Ilosc;
        internal System.Windows.Forms.NumericUpDown NUD_Ilosc;
        internal System.Windows.Forms.GroupBox GB_ZewnetrzneElementy;
        internal System.Windows.Forms.CheckBox CHB_ZacienienieWspolne;
        internal System.Windows.Forms.Label L_WspolczynnikZacienienia;
        internal System.Windows.Forms.NumericUpDown NUD_WspolczynnikZacienienia;
        internal System.Windows.Forms.CheckBox CHB_ObliczZacienienie;
        internal System.Windows.Forms.Label L_KatOtoczenie;
        internal System.Windows.Forms.NumericUpDown NUD_KatOtoczenie;
        internal System.Windows.Forms.Label L_KatPoziomy;
        internal System.Windows.Forms.NumericUpDown NUD_KatPoziomy;
        internal System.Windows.Forms.Label L_KatPionowy;
        internal System.Windows.Forms.NumericUpDown NUD_KatPionowy;
        internal System.Windows.Forms.Button B_Kat;
        internal System.Windows.Forms.GroupBox GB_RuchomeElementy;
        internal System.Windows.Forms.Label L_Wsp_fc_RuchomeElementy;
        internal System.Windows.Forms.TextBox TB_Wsp_fc_RuchomeElementy;
        internal System.Windows.Forms.Button B_Wsp_fc_RuchomeElementy;
        internal System.Windows.Forms.Label L_UdzialCzasuUzyciaElementow;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow;
        internal System.Windows.Forms.CheckBox CHB_WartosciIndywidualneUdzialuCzasu;
        internal System.Windows.Forms.Label L_UdzialCzasu_1;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow_1;
        internal System.Windows.Forms.Label L_UdzialCzasu_2;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow_2;
        internal System.Windows.Forms.Label L_UdzialCzasu_3;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow_3;
        internal System.Windows.Forms.Label L_UdzialCzasu_4;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow_4;
        internal System.Windows.Forms.Label L_UdzialCzasu_5;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow_5;
        internal System.Windows.Forms.Label L_UdzialCzasu_6;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow_6;
        internal System.Windows.Forms.Label L_UdzialCzasu_7;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow_7;
        internal System.Windows.Forms.Label L_UdzialCzasu_8;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow_8;
        internal System.Windows.Forms.Label L_UdzialCzasu_9;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow_9;
        internal System.Windows.Forms.Label L_UdzialCzasu_10;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow_10;
        internal System.Windows.Forms.Label L_UdzialCzasu_11;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow_11;
        internal System.Windows.Forms.Label L_UdzialCzasu_12;
        internal System.Windows.Forms.NumericUpDown NUD_UdzialCzasuUzyciaElementow_12;
        internal System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        internal System.Windows.Forms.Button B_Anuluj;
        internal System.Windows.Forms.StatusStrip SS_PasekStatusu;
        internal System.Windows.Forms.ToolStripStatusLabel TSSL;
    }
}
