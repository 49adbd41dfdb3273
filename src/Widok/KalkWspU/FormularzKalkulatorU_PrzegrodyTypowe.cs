/*
 * Shows a catalogue of typical partitions from the tables in Program.BazaDanych, filtered by the
 * partition kind passed to the constructor and by a building-technology choice. Picking a name in
 * CB_NazwaPrzegrody looks up that partition's row and id, lists its layers, shows its description
 * and ticks read-only checkboxes for each correction table that references the id. Changing either
 * combo box first clears the detail controls, so stale layers or ticks never survive a new choice.
 * The OK and Cancel buttons carry DialogResult values, and the internal controls and
 * NazwaPrzegrodyNaId let the caller read the chosen partition afterwards.
 */
namespace ALLARA.Widok.KalkWspU {
    using System.Windows.Forms;
    public class FormularzKalkulatorU_PrzegrodyTypowe : System.Windows.Forms.Form {
        /// <summary>
        /// Partition kind that ZaladujNazwyPrzegrod matches against each catalogue row; set once in
        /// the constructor.
        /// </summary>
        private RodzajePrzegrod rodzajPrzegrody;
        private System.Windows.Forms.Label L_PrzegrodySpecyficzneDlaTechnologii;
        private System.Windows.Forms.ComboBox CB_PrzegrodySpecyficzneDlaTechnologii;
        private System.Windows.Forms.Label L_NazwaPrzegrody;
        internal System.Windows.Forms.TextBox TB_OpisPrzegrody;
        internal System.Windows.Forms.ListView LV_Warstwy;
        private System.Windows.Forms.ColumnHeader CH_Lp;
        private System.Windows.Forms.ColumnHeader CH_Nazwa;
        private System.Windows.Forms.ColumnHeader CH_Lambda;
        private System.Windows.Forms.ColumnHeader CH_Opor;
        private System.Windows.Forms.ColumnHeader CH_Grubosc;
        private System.Windows.Forms.Label L_Warstwy;
        private System.Windows.Forms.Label L_OpisPrzegrody;
        private System.Windows.Forms.GroupBox GB_Mostki;
        private System.Windows.Forms.CheckBox CHB_PoprawkaNieszczelnosc;
        private System.Windows.Forms.CheckBox CHB_PoprawkaLacznikiMechaniczne;
        private System.Windows.Forms.CheckBox CHB_PoprawkaWlasna;
        private System.Windows.Forms.CheckBox CHB_PoprawkaStropodachOdwrocony;
        internal System.Windows.Forms.Button B_AnulujPrzegrode;
        internal System.Windows.Forms.Button B_ZatwierdzPrzegrode;
        internal System.Windows.Forms.ComboBox CB_NazwaPrzegrody;
        private System.Windows.Forms.HelpProvider HP;
        private System.Windows.Forms.Panel P_OKanuluj;
        /// <summary>
        ///      Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Setting SelectedIndex raises the filter's change handlers, which load names before
        /// rodzajPrzegrody is assigned, so the explicit ZaladujNazwyPrzegrod call after the
        /// assignment is what leaves the list matching the given kind.
        /// </summary>
        public FormularzKalkulatorU_PrzegrodyTypowe(RodzajePrzegrod rodzajPrzegrody) {
            InitializeComponent();
            // Caps the form at its designed size so it cannot be enlarged.
            MaximumSize = Size;
            CB_PrzegrodySpecyficzneDlaTechnologii.SelectedIndex = 0;
            this.rodzajPrzegrody = rodzajPrzegrody;
            ZaladujNazwyPrzegrod();
        }
        /// <summary>
        /// metoda ładuje nazwy przegród typowych podpadających pod odpowiedni typ przegrody
        /// </summary>
        private void ZaladujNazwyPrzegrod() {
            CB_NazwaPrzegrody.Items.Clear();
            // The table is read again on every reload, so rows changed elsewhere show up the next
            // time the filter changes.
            System.Data.DataTable przegrodyTypoweTabela = Program.BazaDanych.Tables[Konfiguracja.TabelaPrzegrodyTypowe];
            foreach (System.Data.DataRow wierszPrzegrodyTypowe in przegrodyTypoweTabela.Rows) {
                string rodzajPrzegrodyString;
                rodzajPrzegrodyString = wierszPrzegrodyTypowe[Konfiguracja.PoleRodzajPrzegrody_TabelaPrzegrodyTypowe].ToString();
                // A row is kept when its stored kind equals the requested one, and two pairs are
                // treated as interchangeable: Dach with Stropodach, and
                // StropNadPomieszczeniemNieogrzewanym with StropPrzyPrzeplywieCieplaZdoluDoGory.
                // For example, a request for Dach also lists rows stored as Stropodach.
                if (!(((((rodzajPrzegrodyString != rodzajPrzegrody.ToString()) && ((rodzajPrzegrodyString != RodzajePrzegrod.Dach.ToString()) || (rodzajPrzegrody != RodzajePrzegrod.Stropodach))) && ((rodzajPrzegrodyString != RodzajePrzegrod.Stropodach.ToString()) || (rodzajPrzegrody != RodzajePrzegrod.Dach))) && ((rodzajPrzegrodyString != RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym.ToString()) || (rodzajPrzegrody != RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory))) && ((rodzajPrzegrodyString != RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory.ToString()) || (rodzajPrzegrody != RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym)))) {
                    // The filter compares the combo box's display text, so these literals must
                    // match the items added in InitializeComponent. Under "wielkiej płyty" rows
                    // tagged Tradycyjna are skipped, and under "tradycyjnej" rows tagged
                    // WielkaPlyta are skipped. Rows with a null technology group pass every
                    // filter, and "wszystkich" skips nothing.
                    if ((CB_PrzegrodySpecyficzneDlaTechnologii.Text == "wielkiej płyty") && (!(wierszPrzegrodyTypowe[Konfiguracja.PoleGrupaTechnologii_TabelaPrzegrodyTypowe] is System.DBNull) && (wierszPrzegrodyTypowe[Konfiguracja.PoleGrupaTechnologii_TabelaPrzegrodyTypowe].ToString() == GrupyTechnologiiWznoszenia.Tradycyjna.ToString()))) {
                        continue;
                    }
                    else if ((CB_PrzegrodySpecyficzneDlaTechnologii.Text == "tradycyjnej") && (!(wierszPrzegrodyTypowe[Konfiguracja.PoleGrupaTechnologii_TabelaPrzegrodyTypowe] is System.DBNull) && (wierszPrzegrodyTypowe[Konfiguracja.PoleGrupaTechnologii_TabelaPrzegrodyTypowe].ToString() == GrupyTechnologiiWznoszenia.WielkaPlyta.ToString()))) {
                        continue;
                    }
                    // Only the name is stored, so later lookups go by text, and duplicate names
                    // resolve to the first matching row in the table.
                    CB_NazwaPrzegrody.Items.Add(wierszPrzegrodyTypowe[Konfiguracja.PoleNazwaPrzegrody_TabelaPrzegrodyTypowe].ToString());
                }
            }
        }
        /// <summary>
        /// Wired to both SelectedIndexChanged and TextChanged, so one change may run it twice. The
        /// run is repeatable because the list is cleared before it is rebuilt.
        /// </summary>
        private void CB_PrzegrodySpecyficzneDlaTechnologii_Changed(object sender, System.EventArgs e) {
            WyczyscKontrolki();
            ZaladujNazwyPrzegrod();
        }
        /// <summary>
        /// Resets everything a name selection fills in, but leaves the list of names untouched.
        /// </summary>
        private void WyczyscKontrolki() {
            LV_Warstwy.Items.Clear();
            TB_OpisPrzegrody.Clear();
            CHB_PoprawkaWlasna.Checked = false;
            CHB_PoprawkaLacznikiMechaniczne.Checked = false;
            CHB_PoprawkaNieszczelnosc.Checked = false;
            CHB_PoprawkaStropodachOdwrocony.Checked = false;
        }
        /// <summary>
        /// Also wired to two events. The checkboxes have AutoCheck off, so this method is the only
        /// thing that changes their state.
        /// </summary>
        private void CB_NazwaPrzegrody_Changed(object sender, System.EventArgs e) {
            WyczyscKontrolki();
            System.Data.DataRow wierszPrzegrodyTypowe;
            // An empty or unknown name yields an empty id and a null row, so the controls stay as
            // cleared above.
            string idPrzegrody = NazwaPrzegrodyNaId(CB_NazwaPrzegrody.Text, out wierszPrzegrodyTypowe);
            string lambdaWarstwy = string.Empty;
            string opor = string.Empty;
            string grubosc = string.Empty;
            // This guard also keeps the null row returned for an unknown name from being read
            // further down.
            if (idPrzegrody != string.Empty) {
                System.Data.DataTable warstwyTabela;
                warstwyTabela = Program.BazaDanych.Tables[Konfiguracja.TabelaWarstwy];
                // Layers are appended in table row order, not sorted. The Lp column only displays
                // each row's stored number.
                foreach (System.Data.DataRow wierszWarstwyTabelaTymczasowa in warstwyTabela.Rows) {
                    if (wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleIdPrzegrody_TabelaWarstwy].ToString() == idPrzegrody) {
                        // The columns shown depend on the layer kind. Roof space shows only its
                        // stored resistance, a material layer shows lambda and thickness, and air
                        // or non-uniform layers show thickness only. Every kind except roof space
                        // displays the fixed text "0,000" as R.
                        if (wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleRodzajWarstwy_TabelaWarstwy].ToString() == RodzajeWarstw.PrzestrzenDachowa.ToString()) {
                            lambdaWarstwy = "-";
                            opor = wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleOpor_TabelaWarstwy].ToString();
                            grubosc = "-";
                        }
                        else if (wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleRodzajWarstwy_TabelaWarstwy].ToString() == RodzajeWarstw.WarstwaMaterialowa.ToString()) {
                            lambdaWarstwy = wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleLambdaSW_TabelaWarstwy].ToString();
                            opor = "0,000";
                            grubosc = wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleGrubosc_TabelaWarstwy].ToString();
                        }
                        else if (wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleRodzajWarstwy_TabelaWarstwy].ToString() == RodzajeWarstw.WarstwaPowietrza.ToString()) {
                            lambdaWarstwy = "-";
                            opor = "0,000";
                            grubosc = wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleGrubosc_TabelaWarstwy].ToString();
                        }
                        else if (wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleRodzajWarstwy_TabelaWarstwy].ToString() == RodzajeWarstw.WarstwaNiejednorodna.ToString()) {
                            lambdaWarstwy = "-";
                            opor = "0,000";
                            grubosc = wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleGrubosc_TabelaWarstwy].ToString();
                        }
                        // The Lp is parsed as an integer and rendered with a trailing dot (stored
                        // "03" shows as "3."). Non-numeric text makes int.Parse throw. Non-uniform
                        // layers show a fixed label instead of their stored name.
                        LV_Warstwy.Items.Add(new ListViewItem(new string[] {
                            string.Concat(int.Parse(wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleLpWarstwy_TabelaWarstwy].ToString()), "."),
                            wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleRodzajWarstwy_TabelaWarstwy].ToString() == RodzajeWarstw.WarstwaNiejednorodna.ToString() ? "Warstwa niejednorodna" : wierszWarstwyTabelaTymczasowa[Konfiguracja.PoleNazwaWarstwy_TabelaWarstwy].ToString(),
                            lambdaWarstwy,
                            opor,
                            grubosc
                        }));
                    }
                }
                TB_OpisPrzegrody.Text = wierszPrzegrodyTypowe[Konfiguracja.PoleOpisPrzegrody_TabelaPrzegrodyTypowe].ToString();
                // The own-correction box is ticked whenever the partition row holds any value in
                // that field.
                if (!(wierszPrzegrodyTypowe[Konfiguracja.PoleWartoscPoprawkiWlasnej_TabelaPrzegrodyTypowe] is System.DBNull)) {
                    CHB_PoprawkaWlasna.Checked = true;
                }
                // Each of the three correction tables is scanned the same way: the first row
                // referencing the id ticks the box and stops the scan.
                System.Data.DataTable poprawkiLacznikTabela = Program.BazaDanych.Tables[Konfiguracja.TabelaPoprawkiLaczniki];
                foreach (System.Data.DataRow poprawkiLaczniki in poprawkiLacznikTabela.Rows) {
                    if ((poprawkiLaczniki[Konfiguracja.PoleIdPrzegrody_TabelaPoprawkiLaczniki].ToString() == idPrzegrody)) {
                        CHB_PoprawkaLacznikiMechaniczne.Checked = true;
                        break;
                    }
                }
                System.Data.DataTable poprawkiNieszczelnoscTabela = Program.BazaDanych.Tables[Konfiguracja.TabelaPoprawkiNieszczelnosci];
                foreach (System.Data.DataRow wierszPoprawkiNieszczelnosci in poprawkiNieszczelnoscTabela.Rows) {
                    if ((wierszPoprawkiNieszczelnosci[Konfiguracja.PoleIdPrzegrody_TabelaPoprawkiNieszczelnosci].ToString() == idPrzegrody)) {
                        CHB_PoprawkaNieszczelnosc.Checked = true;
                        break;
                    }
                }
                System.Data.DataTable poprawkiOdwOdwrocTabela = Program.BazaDanych.Tables[Konfiguracja.TabelaPoprawkiStropodachy];
                foreach (System.Data.DataRow wierszPoprawkiOdwOdwroc in poprawkiOdwOdwrocTabela.Rows) {
                    if ((wierszPoprawkiOdwOdwroc[Konfiguracja.PoleIdPrzegrody_TabelaPoprawkiStropodachy].ToString() == idPrzegrody)) {
                        CHB_PoprawkaStropodachOdwrocony.Checked = true;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Scans the catalogue linearly and returns the id of the first row whose name equals the
        /// text, passing that row out. When nothing matches it returns an empty string and a null
        /// row.
        /// </summary>
        internal string NazwaPrzegrodyNaId(string nazwa, out System.Data.DataRow wierszPT) {
            System.Data.DataTable przegrodyTypoweTabela = Program.BazaDanych.Tables[Konfiguracja.TabelaPrzegrodyTypowe];
            foreach (System.Data.DataRow przegrodyTypowe in przegrodyTypoweTabela.Rows) {
                if ((przegrodyTypowe[Konfiguracja.PoleNazwaPrzegrody_TabelaPrzegrodyTypowe].ToString() == nazwa)) {
                    wierszPT = przegrodyTypowe;
                    return przegrodyTypowe[Konfiguracja.PoleIdPrzegrody_TabelaPrzegrodyTypowe].ToString();
                }
            }
            wierszPT = null;
            return string.Empty;
        }
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e) {
            // Fills the whole panel with a vertical gradient, lighter at the top and darker at the
            // bottom.
            System.Drawing.Rectangle b = new System.Drawing.Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            System.Drawing.Brush d = new System.Drawing.Drawing2D.LinearGradientBrush(b, System.Drawing.Color.FromArgb(223, 230, 235), System.Drawing.Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(d, b);
        }
        /// <summary>
        /// Repaints on resize so the gradient is stretched over the new height instead of being
        /// drawn only in exposed areas.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, System.EventArgs e) {
            (sender as Panel).Invalidate();
        }
        /// <summary>
        ///      Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components holds designer-created disposables and is released only on an explicit
            // dispose.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the event handlers. The filter items here are the texts
        /// ZaladujNazwyPrzegrod compares against, and the correction checkboxes get AutoCheck off
        /// so they only display state. The OK and Cancel buttons set DialogResult and are
        /// registered as AcceptButton and CancelButton, so Enter and Esc close the form with those
        /// results.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources;
            resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKalkulatorU_PrzegrodyTypowe));
            L_PrzegrodySpecyficzneDlaTechnologii = new System.Windows.Forms.Label();
            CB_PrzegrodySpecyficzneDlaTechnologii = new System.Windows.Forms.ComboBox();
            L_NazwaPrzegrody = new System.Windows.Forms.Label();
            CB_NazwaPrzegrody = new System.Windows.Forms.ComboBox();
            TB_OpisPrzegrody = new System.Windows.Forms.TextBox();
            LV_Warstwy = new System.Windows.Forms.ListView();
            CH_Lp = new System.Windows.Forms.ColumnHeader();
            CH_Nazwa = new System.Windows.Forms.ColumnHeader();
            CH_Lambda = new System.Windows.Forms.ColumnHeader();
            CH_Opor = new System.Windows.Forms.ColumnHeader();
            CH_Grubosc = new System.Windows.Forms.ColumnHeader();
            L_Warstwy = new System.Windows.Forms.Label();
            L_OpisPrzegrody = new System.Windows.Forms.Label();
            GB_Mostki = new System.Windows.Forms.GroupBox();
            CHB_PoprawkaStropodachOdwrocony = new System.Windows.Forms.CheckBox();
            CHB_PoprawkaNieszczelnosc = new System.Windows.Forms.CheckBox();
            CHB_PoprawkaLacznikiMechaniczne = new System.Windows.Forms.CheckBox();
            CHB_PoprawkaWlasna = new System.Windows.Forms.CheckBox();
            HP = new System.Windows.Forms.HelpProvider();
            P_OKanuluj = new System.Windows.Forms.Panel();
            B_ZatwierdzPrzegrode = new System.Windows.Forms.Button();
            B_AnulujPrzegrode = new System.Windows.Forms.Button();
            GB_Mostki.SuspendLayout();
            P_OKanuluj.SuspendLayout();
            SuspendLayout();
            // 
            // L_PrzegrodySpecyficzneDlaTechnologii
            // 
            L_PrzegrodySpecyficzneDlaTechnologii.AutoSize = true;
            L_PrzegrodySpecyficzneDlaTechnologii.Location = new System.Drawing.Point(12, 15);
            L_PrzegrodySpecyficzneDlaTechnologii.Name = "L_PrzegrodySpecyficzneDlaTechnologii";
            L_PrzegrodySpecyficzneDlaTechnologii.Size = new System.Drawing.Size(226, 13);
            L_PrzegrodySpecyficzneDlaTechnologii.TabIndex = 0;
            L_PrzegrodySpecyficzneDlaTechnologii.Text = "Przegrody specyficzne dla technologii:";
            // 
            // CB_PrzegrodySpecyficzneDlaTechnologii
            // 
            CB_PrzegrodySpecyficzneDlaTechnologii.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CB_PrzegrodySpecyficzneDlaTechnologii.FormattingEnabled = true;
            CB_PrzegrodySpecyficzneDlaTechnologii.Items.AddRange(new object[] {
            "wszystkich",
            "wielkiej płyty",
            "tradycyjnej"});
            CB_PrzegrodySpecyficzneDlaTechnologii.Location = new System.Drawing.Point(244, 12);
            CB_PrzegrodySpecyficzneDlaTechnologii.Name = "CB_PrzegrodySpecyficzneDlaTechnologii";
            CB_PrzegrodySpecyficzneDlaTechnologii.Size = new System.Drawing.Size(186, 21);
            CB_PrzegrodySpecyficzneDlaTechnologii.TabIndex = 1;
            CB_PrzegrodySpecyficzneDlaTechnologii.SelectedIndexChanged += new System.EventHandler(CB_PrzegrodySpecyficzneDlaTechnologii_Changed);
            CB_PrzegrodySpecyficzneDlaTechnologii.TextChanged += new System.EventHandler(CB_PrzegrodySpecyficzneDlaTechnologii_Changed);
            // 
            // L_NazwaPrzegrody
            // 
            L_NazwaPrzegrody.AutoSize = true;
            L_NazwaPrzegrody.Location = new System.Drawing.Point(12, 42);
            L_NazwaPrzegrody.Name = "L_NazwaPrzegrody";
            L_NazwaPrzegrody.Size = new System.Drawing.Size(111, 13);
            L_NazwaPrzegrody.TabIndex = 2;
            L_NazwaPrzegrody.Text = "Nazwa przegrody:";
            // 
            // CB_NazwaPrzegrody
            // 
            CB_NazwaPrzegrody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CB_NazwaPrzegrody.FormattingEnabled = true;
            CB_NazwaPrzegrody.Location = new System.Drawing.Point(129, 39);
            CB_NazwaPrzegrody.MaxDropDownItems = 20;
            CB_NazwaPrzegrody.Name = "CB_NazwaPrzegrody";
            CB_NazwaPrzegrody.Size = new System.Drawing.Size(560, 21);
            CB_NazwaPrzegrody.TabIndex = 3;
            CB_NazwaPrzegrody.SelectedIndexChanged += new System.EventHandler(CB_NazwaPrzegrody_Changed);
            CB_NazwaPrzegrody.TextChanged += new System.EventHandler(CB_NazwaPrzegrody_Changed);
            // 
            // TB_OpisPrzegrody
            // 
            TB_OpisPrzegrody.Location = new System.Drawing.Point(15, 335);
            TB_OpisPrzegrody.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            TB_OpisPrzegrody.Multiline = true;
            TB_OpisPrzegrody.Name = "TB_OpisPrzegrody";
            TB_OpisPrzegrody.ReadOnly = true;
            TB_OpisPrzegrody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            TB_OpisPrzegrody.Size = new System.Drawing.Size(674, 48);
            TB_OpisPrzegrody.TabIndex = 7;
            TB_OpisPrzegrody.TabStop = false;
            // 
            // LV_Warstwy
            // 
            LV_Warstwy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Lp,
            this.CH_Nazwa,
            this.CH_Lambda,
            this.CH_Opor,
            this.CH_Grubosc});
            LV_Warstwy.FullRowSelect = true;
            LV_Warstwy.GridLines = true;
            LV_Warstwy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            LV_Warstwy.HideSelection = false;
            LV_Warstwy.LabelWrap = false;
            LV_Warstwy.Location = new System.Drawing.Point(15, 85);
            LV_Warstwy.MultiSelect = false;
            LV_Warstwy.Name = "LV_Warstwy";
            LV_Warstwy.Size = new System.Drawing.Size(674, 232);
            LV_Warstwy.TabIndex = 5;
            LV_Warstwy.TabStop = false;
            LV_Warstwy.UseCompatibleStateImageBehavior = false;
            LV_Warstwy.View = System.Windows.Forms.View.Details;
            // 
            // CH_Lp
            // 
            CH_Lp.Text = "Lp.";
            CH_Lp.Width = 35;
            // 
            // CH_Nazwa
            // 
            CH_Nazwa.Text = "Nazwa";
            CH_Nazwa.Width = 378;
            // 
            // CH_Lambda
            // 
            CH_Lambda.Text = "λ [W/(m*K)]";
            CH_Lambda.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CH_Lambda.Width = 90;
            // 
            // CH_Opor
            // 
            CH_Opor.Text = "R [m²*K/W]";
            CH_Opor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CH_Opor.Width = 90;
            // 
            // CH_Grubosc
            // 
            CH_Grubosc.Text = "d [m]";
            CH_Grubosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // L_Warstwy
            // 
            L_Warstwy.AutoSize = true;
            L_Warstwy.Location = new System.Drawing.Point(12, 69);
            L_Warstwy.Name = "L_Warstwy";
            L_Warstwy.Size = new System.Drawing.Size(123, 13);
            L_Warstwy.TabIndex = 4;
            L_Warstwy.Text = "Warstwy przegrody:";
            // 
            // L_OpisPrzegrody
            // 
            L_OpisPrzegrody.AutoSize = true;
            L_OpisPrzegrody.Location = new System.Drawing.Point(12, 320);
            L_OpisPrzegrody.Name = "L_OpisPrzegrody";
            L_OpisPrzegrody.Size = new System.Drawing.Size(99, 13);
            L_OpisPrzegrody.TabIndex = 6;
            L_OpisPrzegrody.Text = "Opis przegrody:";
            // 
            // GB_Mostki
            // 
            GB_Mostki.Controls.Add(CHB_PoprawkaStropodachOdwrocony);
            GB_Mostki.Controls.Add(CHB_PoprawkaNieszczelnosc);
            GB_Mostki.Controls.Add(CHB_PoprawkaLacznikiMechaniczne);
            GB_Mostki.Controls.Add(CHB_PoprawkaWlasna);
            GB_Mostki.Location = new System.Drawing.Point(208, 388);
            GB_Mostki.Name = "GB_Mostki";
            GB_Mostki.Size = new System.Drawing.Size(289, 107);
            GB_Mostki.TabIndex = 8;
            GB_Mostki.TabStop = false;
            GB_Mostki.Text = "Uwzględnione mostki";
            // 
            // CHB_PoprawkaStropodachOdwrocony
            // 
            CHB_PoprawkaStropodachOdwrocony.AutoCheck = false;
            CHB_PoprawkaStropodachOdwrocony.AutoSize = true;
            CHB_PoprawkaStropodachOdwrocony.Location = new System.Drawing.Point(15, 80);
            CHB_PoprawkaStropodachOdwrocony.Name = "CHB_PoprawkaStropodachOdwrocony";
            CHB_PoprawkaStropodachOdwrocony.Size = new System.Drawing.Size(155, 17);
            CHB_PoprawkaStropodachOdwrocony.TabIndex = 3;
            CHB_PoprawkaStropodachOdwrocony.TabStop = false;
            CHB_PoprawkaStropodachOdwrocony.Text = "stropodach odwrócony";
            CHB_PoprawkaStropodachOdwrocony.UseVisualStyleBackColor = true;
            // 
            // CHB_PoprawkaNieszczelnosc
            // 
            CHB_PoprawkaNieszczelnosc.AutoCheck = false;
            CHB_PoprawkaNieszczelnosc.AutoSize = true;
            CHB_PoprawkaNieszczelnosc.Location = new System.Drawing.Point(15, 60);
            CHB_PoprawkaNieszczelnosc.Name = "CHB_PoprawkaNieszczelnosc";
            CHB_PoprawkaNieszczelnosc.Size = new System.Drawing.Size(213, 17);
            CHB_PoprawkaNieszczelnosc.TabIndex = 2;
            CHB_PoprawkaNieszczelnosc.TabStop = false;
            CHB_PoprawkaNieszczelnosc.Text = "nieszczelność w warstwie izolacji";
            CHB_PoprawkaNieszczelnosc.UseVisualStyleBackColor = true;
            // 
            // CHB_PoprawkaLacznikiMechaniczne
            // 
            CHB_PoprawkaLacznikiMechaniczne.AutoCheck = false;
            CHB_PoprawkaLacznikiMechaniczne.AutoSize = true;
            CHB_PoprawkaLacznikiMechaniczne.Location = new System.Drawing.Point(15, 40);
            CHB_PoprawkaLacznikiMechaniczne.Name = "CHB_PoprawkaLacznikiMechaniczne";
            CHB_PoprawkaLacznikiMechaniczne.Size = new System.Drawing.Size(267, 17);
            CHB_PoprawkaLacznikiMechaniczne.TabIndex = 1;
            CHB_PoprawkaLacznikiMechaniczne.TabStop = false;
            CHB_PoprawkaLacznikiMechaniczne.Text = "łączniki mechaniczne przebijające izolację";
            CHB_PoprawkaLacznikiMechaniczne.UseVisualStyleBackColor = true;
            // 
            // CHB_PoprawkaWlasna
            // 
            CHB_PoprawkaWlasna.AutoCheck = false;
            CHB_PoprawkaWlasna.AutoSize = true;
            CHB_PoprawkaWlasna.Location = new System.Drawing.Point(15, 20);
            CHB_PoprawkaWlasna.Name = "CHB_PoprawkaWlasna";
            CHB_PoprawkaWlasna.Size = new System.Drawing.Size(125, 17);
            CHB_PoprawkaWlasna.TabIndex = 0;
            CHB_PoprawkaWlasna.TabStop = false;
            CHB_PoprawkaWlasna.Text = "poprawka własna";
            CHB_PoprawkaWlasna.UseVisualStyleBackColor = true;
            // 
            // HP
            // 
            HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // P_OKanuluj
            // 
            P_OKanuluj.Controls.Add(B_ZatwierdzPrzegrode);
            P_OKanuluj.Controls.Add(B_AnulujPrzegrode);
            P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            P_OKanuluj.Location = new System.Drawing.Point(0, 501);
            P_OKanuluj.Name = "P_OKanuluj";
            P_OKanuluj.Size = new System.Drawing.Size(705, 37);
            P_OKanuluj.TabIndex = 11;
            P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(P_OKanuluj_Paint);
            P_OKanuluj.Resize += new System.EventHandler(P_OKanuluj_Resize);
            // 
            // B_ZatwierdzPrzegrode
            // 
            B_ZatwierdzPrzegrode.DialogResult = System.Windows.Forms.DialogResult.OK;
            B_ZatwierdzPrzegrode.Image = Properties.Resources.OK;
            B_ZatwierdzPrzegrode.Location = new System.Drawing.Point(274, 6);
            B_ZatwierdzPrzegrode.Name = "B_ZatwierdzPrzegrode";
            B_ZatwierdzPrzegrode.Size = new System.Drawing.Size(75, 25);
            B_ZatwierdzPrzegrode.TabIndex = 9;
            B_ZatwierdzPrzegrode.Text = "OK";
            B_ZatwierdzPrzegrode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            B_ZatwierdzPrzegrode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            B_ZatwierdzPrzegrode.UseVisualStyleBackColor = true;
            // 
            // B_AnulujPrzegrode
            // 
            B_AnulujPrzegrode.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            B_AnulujPrzegrode.Image = Properties.Resources.anuluj;
            B_AnulujPrzegrode.Location = new System.Drawing.Point(355, 6);
            B_AnulujPrzegrode.Name = "B_AnulujPrzegrode";
            B_AnulujPrzegrode.Size = new System.Drawing.Size(75, 25);
            B_AnulujPrzegrode.TabIndex = 10;
            B_AnulujPrzegrode.TabStop = false;
            B_AnulujPrzegrode.Text = "Anuluj";
            B_AnulujPrzegrode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            B_AnulujPrzegrode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            B_AnulujPrzegrode.UseVisualStyleBackColor = true;
            // 
            // FormularzKalkulatorU_PrzegrodyTypowe
            // 
            this.AcceptButton = this.B_ZatwierdzPrzegrode;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_AnulujPrzegrode;
            this.ClientSize = new System.Drawing.Size(705, 538);
            this.Controls.Add(P_OKanuluj);
            this.Controls.Add(GB_Mostki);
            this.Controls.Add(TB_OpisPrzegrody);
            this.Controls.Add(L_OpisPrzegrody);
            this.Controls.Add(L_Warstwy);
            this.Controls.Add(LV_Warstwy);
            this.Controls.Add(CB_NazwaPrzegrody);
            this.Controls.Add(L_NazwaPrzegrody);
            this.Controls.Add(CB_PrzegrodySpecyficzneDlaTechnologii);
            this.Controls.Add(L_PrzegrodySpecyficzneDlaTechnologii);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            HP.SetHelpKeyword(this, "html\\11_kalkulator_u.mht");
            HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzKalkulatorU_PrzegrodyTypowe";
            HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Katalog przegród typowych";
            GB_Mostki.ResumeLayout(false);
            GB_Mostki.PerformLayout();
            P_OKanuluj.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
