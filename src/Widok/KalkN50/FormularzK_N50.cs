/*
 * Shows a fixed-size dialog with a construction-type drop-down, thirteen toggle-button check boxes
 * and two result labels, and keeps the drop-down and check boxes in step with a K_N50 model
 * object. ZasubskrybujSieNaWlasciwosci stores the model and attaches fourteen change handlers,
 * each copying one model property into its control. OdsubskrybujSieOdWlasciwosci detaches the same
 * fourteen handlers from the stored model, so it needs a prior subscribe. Values flow only from
 * the model to the controls here. The constructor adapts the button row when the form is opened
 * from the main menu, and the bottom panel paints its own gradient.
 */
#region

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Model.KalkN50;

#endregion

namespace ALLARA.Widok.KalkN50
{
    /// <summary>
    ///   Klasa formularza kalkulatora.
    /// </summary>
    public class FormularzK_N50 : Form, KlasaWidoku
    {
        /// <summary>
        /// Holds the ToolTip created in InitializeComponent, so Dispose releases it together with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button B_Anuluj;
        internal Button B_OK;
        internal CheckBox CHB_BrakWarstwyPolietylenowej;
        internal CheckBox CHB_IzolacjaMuruSzczelinowego;
        internal CheckBox CHB_NieuszczelnionePrzejsciaInstalacyjne;
        internal CheckBox CHB_OknaDrzwiBezTasmUszczelniajacych;
        internal CheckBox CHB_OtwartyPrzewodSpalinowy;
        internal CheckBox CHB_Podpiwniczenie;
        internal CheckBox CHB_PojedynczyDomSzeregowy;
        internal CheckBox CHB_PolowaDomuBlizniaczego;
        internal CheckBox CHB_PrzewodowyObiegPowietrza;
        internal CheckBox CHB_ScianyOtynkowane;
        internal CheckBox CHB_UszczelnioneRamyOkienDrzwi;
        internal CheckBox CHB_ZleUszczelnienieSpoin;
        internal CheckBox CHB_ZlozonyRzutKondygnacji;
        internal ComboBox CB_TypKonstrukcji;
        internal Label L_n50podstawowe;
        internal Label L_n50wynikowe;
        private HelpProvider HP;
        private Panel P_OKanuluj;
        private ToolTip TT;
        /// <summary>
        /// Set only by ZasubskrybujSieNaWlasciwosci and null until then, so calling
        /// OdsubskrybujSieOdWlasciwosci first throws a NullReferenceException.
        /// </summary>
        private K_N50 k_N50;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label18;
        private Label label2;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container exists only after InitializeComponent, so the null check covers a form
            // whose construction failed early.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Constructors

        /// <summary>
        ///   Konstruktor klasy.
        /// </summary>
        /// <param name = "czyZglownegoMenu">Czy otwarte z GłównegoMenu?</param>
        public FormularzK_N50(bool czyZglownegoMenu)
        {
            // Must run first, because every later line in the constructor reads or changes
            // controls it creates.
            InitializeComponent();

            // Caps the form at its designed size; with the fixed dialog border and no maximize
            // box, the window cannot grow.
            MaximumSize = Size;

            // The title is the shared calculator name plus the unit suffix " [1/h]".
            Text = Stale.NazwaKalkulatoraN50 + " [1/h]";

            // From the main menu nothing is handed back, so only OK remains and its "keep changes"
            // tooltip is cleared.
            if (czyZglownegoMenu)
            {
                B_Anuluj.Visible = false;
                TT.SetToolTip(B_OK, string.Empty); // nic po najechaniu myszą
                // Moving OK 41 px to the right keeps it centred alone: the pair spanned 134 to 290
                // (centre 212) in the 424 px panel, and OK now spans 175 to 250 (centre 212.5).
                B_OK.Location = new Point(B_OK.Location.X + 41, B_OK.Location.Y);
            }
        }

        #endregion

        #region KlasaWidoku Members

        /// <summary>
        /// Does nothing; the form keeps no component state that needs rebuilding.
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException for any model that is not a K_N50. Calling this
        /// twice attaches each handler twice, and one unsubscribe then removes only one copy.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
        {
            k_N50 = (K_N50) obiektModelu;

            k_N50.TypKonstrukcjiChanged += k_N50_TypKonstrukcjiChanged;
            k_N50.O_zleUszczelnienieSpoinChanged += k_N50_O_zleUszczelnienieSpoinChanged;
            k_N50.O_brakWarstwyPolietylenowejChanged += k_N50_O_brakWarstwyPolietylenowejChanged;
            k_N50.O_podpiwniczenieChanged += k_N50_O_podpiwniczenieChanged;
            k_N50.O_otwartyPrzewodSpalinowyChanged += k_N50_O_otwartyPrzewodSpalinowyChanged;
            k_N50.O_zlozonyRzutKondygnacjiChanged += k_N50_O_zlozonyRzutKondygnacjiChanged;
            k_N50.O_oknaDrzwiBezTasmChanged += k_N50_O_oknaDrzwiBezTasmChanged;
            k_N50.O_nieuszczelnionePrzejsciaInstalacyjneChanged += k_N50_O_nieuszczelnionePrzejsciaInstalacyjneChanged;
            k_N50.O_przewodowyObiegPowietrzaChanged += k_N50_O_przewodowyObiegPowietrzaChanged;
            k_N50.O_polowaDomuBlizniaczegoChanged += k_N50_O_polowaDomuBlizniaczegoChanged;
            k_N50.O_pojedynczyDomSzeregowyChanged += k_N50_O_pojedynczyDomSzeregowyChanged;
            k_N50.O_izolacjaMuruSzczelinowegoChanged += k_N50_O_izolacjaMuruSzczelinowegoChanged;
            k_N50.O_scianyOtynkowaneChanged += k_N50_O_scianyOtynkowaneChanged;
            k_N50.O_uszczelnioneRamyOkienDrzwiChanged += k_N50_O_uszczelnioneRamyOkienDrzwiChanged;
        }

        private void k_N50_TypKonstrukcjiChanged(object sender, System.EventArgs e)
        {
            // The combo box is a DropDownList, so it can show only one of its four item strings,
            // the first of which is empty.
            CB_TypKonstrukcji.Text = ((K_N50) sender).TypKonstrukcji;
        }

        private void k_N50_O_zleUszczelnienieSpoinChanged(object sender, System.EventArgs e)
        {
            // Every check box handler follows this pattern: cast the sender back to K_N50 and copy
            // one boolean into Checked, which raises the control's CheckedChanged only when the
            // value actually changes.
            CHB_ZleUszczelnienieSpoin.Checked = ((K_N50) sender).O_zleUszczelnienieSpoin;
        }

        private void k_N50_O_brakWarstwyPolietylenowejChanged(object sender, System.EventArgs e)
        {
            CHB_BrakWarstwyPolietylenowej.Checked = ((K_N50) sender).O_brakWarstwyPolietylenowej;
        }

        private void k_N50_O_podpiwniczenieChanged(object sender, System.EventArgs e)
        {
            CHB_Podpiwniczenie.Checked = ((K_N50) sender).O_podpiwniczenie;
        }

        private void k_N50_O_otwartyPrzewodSpalinowyChanged(object sender, System.EventArgs e)
        {
            CHB_OtwartyPrzewodSpalinowy.Checked = ((K_N50) sender).O_otwartyPrzewodSpalinowy;
        }

        private void k_N50_O_zlozonyRzutKondygnacjiChanged(object sender, System.EventArgs e)
        {
            CHB_ZlozonyRzutKondygnacji.Checked = ((K_N50) sender).O_zlozonyRzutKondygnacji;
        }

        private void k_N50_O_oknaDrzwiBezTasmChanged(object sender, System.EventArgs e)
        {
            CHB_OknaDrzwiBezTasmUszczelniajacych.Checked = ((K_N50) sender).O_oknaDrzwiBezTasm;
        }

        private void k_N50_O_nieuszczelnionePrzejsciaInstalacyjneChanged(object sender, System.EventArgs e)
        {
            // The expression continues on the next line; it is the same single property copy as in
            // the other handlers.
            CHB_NieuszczelnionePrzejsciaInstalacyjne.Checked = ((K_N50) sender).
                O_nieuszczelnionePrzejsciaInstalacyjne;
        }

        private void k_N50_O_przewodowyObiegPowietrzaChanged(object sender, System.EventArgs e)
        {
            CHB_PrzewodowyObiegPowietrza.Checked = ((K_N50) sender).O_przewodowyObiegPowietrza;
        }

        private void k_N50_O_polowaDomuBlizniaczegoChanged(object sender, System.EventArgs e)
        {
            CHB_PolowaDomuBlizniaczego.Checked = ((K_N50) sender).O_polowaDomuBlizniaczego;
        }

        private void k_N50_O_pojedynczyDomSzeregowyChanged(object sender, System.EventArgs e)
        {
            CHB_PojedynczyDomSzeregowy.Checked = ((K_N50) sender).O_pojedynczyDomSzeregowy;
        }

        private void k_N50_O_izolacjaMuruSzczelinowegoChanged(object sender, System.EventArgs e)
        {
            CHB_IzolacjaMuruSzczelinowego.Checked = ((K_N50) sender).O_izolacjaMuruSzczelinowego;
        }

        private void k_N50_O_scianyOtynkowaneChanged(object sender, System.EventArgs e)
        {
            CHB_ScianyOtynkowane.Checked = ((K_N50) sender).O_scianyOtynkowane;
        }

        private void k_N50_O_uszczelnioneRamyOkienDrzwiChanged(object sender, System.EventArgs e)
        {
            CHB_UszczelnioneRamyOkienDrzwi.Checked = ((K_N50) sender).O_uszczelnioneRamyOkienDrzwi;
        }

        /// <summary>
        /// Must list exactly the events subscribed above; any handler left attached keeps this form
        /// reachable from the model and updating controls after it is closed.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            k_N50.TypKonstrukcjiChanged -= k_N50_TypKonstrukcjiChanged;
            k_N50.O_zleUszczelnienieSpoinChanged -= k_N50_O_zleUszczelnienieSpoinChanged;
            k_N50.O_brakWarstwyPolietylenowejChanged -= k_N50_O_brakWarstwyPolietylenowejChanged;
            k_N50.O_podpiwniczenieChanged -= k_N50_O_podpiwniczenieChanged;
            k_N50.O_otwartyPrzewodSpalinowyChanged -= k_N50_O_otwartyPrzewodSpalinowyChanged;
            k_N50.O_zlozonyRzutKondygnacjiChanged -= k_N50_O_zlozonyRzutKondygnacjiChanged;
            k_N50.O_oknaDrzwiBezTasmChanged -= k_N50_O_oknaDrzwiBezTasmChanged;
            k_N50.O_nieuszczelnionePrzejsciaInstalacyjneChanged -= k_N50_O_nieuszczelnionePrzejsciaInstalacyjneChanged;
            k_N50.O_przewodowyObiegPowietrzaChanged -= k_N50_O_przewodowyObiegPowietrzaChanged;
            k_N50.O_polowaDomuBlizniaczegoChanged -= k_N50_O_polowaDomuBlizniaczegoChanged;
            k_N50.O_pojedynczyDomSzeregowyChanged -= k_N50_O_pojedynczyDomSzeregowyChanged;
            k_N50.O_izolacjaMuruSzczelinowegoChanged -= k_N50_O_izolacjaMuruSzczelinowegoChanged;
            k_N50.O_scianyOtynkowaneChanged -= k_N50_O_scianyOtynkowaneChanged;
            k_N50.O_uszczelnioneRamyOkienDrzwiChanged -= k_N50_O_uszczelnioneRamyOkienDrzwiChanged;
        }

        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof (FormularzK_N50));
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_TypKonstrukcji = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.L_n50podstawowe = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CHB_ZleUszczelnienieSpoin = new System.Windows.Forms.CheckBox();
            this.CHB_BrakWarstwyPolietylenowej = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CHB_Podpiwniczenie = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CHB_OtwartyPrzewodSpalinowy = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CHB_ZlozonyRzutKondygnacji = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CHB_OknaDrzwiBezTasmUszczelniajacych = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CHB_NieuszczelnionePrzejsciaInstalacyjne = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CHB_PrzewodowyObiegPowietrza = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CHB_PolowaDomuBlizniaczego = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.CHB_PojedynczyDomSzeregowy = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CHB_IzolacjaMuruSzczelinowego = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CHB_ScianyOtynkowane = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.CHB_UszczelnioneRamyOkienDrzwi = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.L_n50wynikowe = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(134, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 3;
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
            this.B_Anuluj.Location = new System.Drawing.Point(215, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 4;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Anuluj, "wyjdź bez zapamiętania zmian");
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 487);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(424, 37);
            this.P_OKanuluj.TabIndex = 5;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Typ konstrukcji:";
            // 
            // CB_TypKonstrukcji
            // 
            this.CB_TypKonstrukcji.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TypKonstrukcji.FormattingEnabled = true;
            this.CB_TypKonstrukcji.Items.AddRange(new object[] {
            "",
            "Rama drewniana izolowana, budynek niski",
            "Cegła i blok, budynek niski",
            "Beton / ściana osłonowa, budynek wysoki"});
            this.CB_TypKonstrukcji.Location = new System.Drawing.Point(118, 12);
            this.CB_TypKonstrukcji.Name = "CB_TypKonstrukcji";
            this.CB_TypKonstrukcji.Size = new System.Drawing.Size(294, 21);
            this.CB_TypKonstrukcji.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(251, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Przepuszczalność powietrzna podstawowa:";
            // 
            // L_n50podstawowe
            // 
            this.L_n50podstawowe.AutoSize = true;
            this.L_n50podstawowe.Location = new System.Drawing.Point(375, 46);
            this.L_n50podstawowe.Name = "L_n50podstawowe";
            this.L_n50podstawowe.Size = new System.Drawing.Size(25, 13);
            this.L_n50podstawowe.TabIndex = 9;
            this.L_n50podstawowe.Text = "0,0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Złe uszczelnienie spoin:";
            // 
            // CHB_ZleUszczelnienieSpoin
            // 
            this.CHB_ZleUszczelnienieSpoin.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_ZleUszczelnienieSpoin.Location = new System.Drawing.Point(362, 70);
            this.CHB_ZleUszczelnienieSpoin.Name = "CHB_ZleUszczelnienieSpoin";
            this.CHB_ZleUszczelnienieSpoin.Size = new System.Drawing.Size(50, 23);
            this.CHB_ZleUszczelnienieSpoin.TabIndex = 11;
            this.CHB_ZleUszczelnienieSpoin.Text = "0,0";
            this.CHB_ZleUszczelnienieSpoin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_ZleUszczelnienieSpoin.UseVisualStyleBackColor = true;
            // 
            // CHB_BrakWarstwyPolietylenowej
            // 
            this.CHB_BrakWarstwyPolietylenowej.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_BrakWarstwyPolietylenowej.Location = new System.Drawing.Point(362, 99);
            this.CHB_BrakWarstwyPolietylenowej.Name = "CHB_BrakWarstwyPolietylenowej";
            this.CHB_BrakWarstwyPolietylenowej.Size = new System.Drawing.Size(50, 23);
            this.CHB_BrakWarstwyPolietylenowej.TabIndex = 13;
            this.CHB_BrakWarstwyPolietylenowej.Text = "0,0";
            this.CHB_BrakWarstwyPolietylenowej.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_BrakWarstwyPolietylenowej.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(176, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Brak warstwy polietylenowej:";
            // 
            // CHB_Podpiwniczenie
            // 
            this.CHB_Podpiwniczenie.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_Podpiwniczenie.Location = new System.Drawing.Point(362, 128);
            this.CHB_Podpiwniczenie.Name = "CHB_Podpiwniczenie";
            this.CHB_Podpiwniczenie.Size = new System.Drawing.Size(50, 23);
            this.CHB_Podpiwniczenie.TabIndex = 15;
            this.CHB_Podpiwniczenie.Text = "0,0";
            this.CHB_Podpiwniczenie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_Podpiwniczenie.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(344, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Podpiwniczenie / przestrzeń rewizyjna / sufit podwieszony:";
            // 
            // CHB_OtwartyPrzewodSpalinowy
            // 
            this.CHB_OtwartyPrzewodSpalinowy.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_OtwartyPrzewodSpalinowy.Location = new System.Drawing.Point(362, 157);
            this.CHB_OtwartyPrzewodSpalinowy.Name = "CHB_OtwartyPrzewodSpalinowy";
            this.CHB_OtwartyPrzewodSpalinowy.Size = new System.Drawing.Size(50, 23);
            this.CHB_OtwartyPrzewodSpalinowy.TabIndex = 17;
            this.CHB_OtwartyPrzewodSpalinowy.Text = "0,0";
            this.CHB_OtwartyPrzewodSpalinowy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_OtwartyPrzewodSpalinowy.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 162);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(169, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Otwarty przewód spalinowy:";
            // 
            // CHB_ZlozonyRzutKondygnacji
            // 
            this.CHB_ZlozonyRzutKondygnacji.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_ZlozonyRzutKondygnacji.Location = new System.Drawing.Point(362, 186);
            this.CHB_ZlozonyRzutKondygnacji.Name = "CHB_ZlozonyRzutKondygnacji";
            this.CHB_ZlozonyRzutKondygnacji.Size = new System.Drawing.Size(50, 23);
            this.CHB_ZlozonyRzutKondygnacji.TabIndex = 19;
            this.CHB_ZlozonyRzutKondygnacji.Text = "0,0";
            this.CHB_ZlozonyRzutKondygnacji.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_ZlozonyRzutKondygnacji.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 191);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(259, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Złożony (nie prostokątny) rzut kondygnacji:";
            // 
            // CHB_OknaDrzwiBezTasmUszczelniajacych
            // 
            this.CHB_OknaDrzwiBezTasmUszczelniajacych.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_OknaDrzwiBezTasmUszczelniajacych.Location = new System.Drawing.Point(362, 215);
            this.CHB_OknaDrzwiBezTasmUszczelniajacych.Name = "CHB_OknaDrzwiBezTasmUszczelniajacych";
            this.CHB_OknaDrzwiBezTasmUszczelniajacych.Size = new System.Drawing.Size(50, 23);
            this.CHB_OknaDrzwiBezTasmUszczelniajacych.TabIndex = 21;
            this.CHB_OknaDrzwiBezTasmUszczelniajacych.Text = "0,0";
            this.CHB_OknaDrzwiBezTasmUszczelniajacych.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_OknaDrzwiBezTasmUszczelniajacych.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 220);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(238, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Okna i drzwi bez taśm uszczelniających:";
            // 
            // CHB_NieuszczelnionePrzejsciaInstalacyjne
            // 
            this.CHB_NieuszczelnionePrzejsciaInstalacyjne.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_NieuszczelnionePrzejsciaInstalacyjne.Location = new System.Drawing.Point(362, 244);
            this.CHB_NieuszczelnionePrzejsciaInstalacyjne.Name = "CHB_NieuszczelnionePrzejsciaInstalacyjne";
            this.CHB_NieuszczelnionePrzejsciaInstalacyjne.Size = new System.Drawing.Size(50, 23);
            this.CHB_NieuszczelnionePrzejsciaInstalacyjne.TabIndex = 23;
            this.CHB_NieuszczelnionePrzejsciaInstalacyjne.Text = "0,0";
            this.CHB_NieuszczelnionePrzejsciaInstalacyjne.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_NieuszczelnionePrzejsciaInstalacyjne.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 249);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(229, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Nieuszczelnione przejścia instalacyjne:";
            // 
            // CHB_PrzewodowyObiegPowietrza
            // 
            this.CHB_PrzewodowyObiegPowietrza.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_PrzewodowyObiegPowietrza.Location = new System.Drawing.Point(362, 273);
            this.CHB_PrzewodowyObiegPowietrza.Name = "CHB_PrzewodowyObiegPowietrza";
            this.CHB_PrzewodowyObiegPowietrza.Size = new System.Drawing.Size(50, 23);
            this.CHB_PrzewodowyObiegPowietrza.TabIndex = 25;
            this.CHB_PrzewodowyObiegPowietrza.Text = "0,0";
            this.CHB_PrzewodowyObiegPowietrza.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_PrzewodowyObiegPowietrza.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 278);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(177, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Przewodowy obieg powietrza:";
            // 
            // CHB_PolowaDomuBlizniaczego
            // 
            this.CHB_PolowaDomuBlizniaczego.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_PolowaDomuBlizniaczego.Location = new System.Drawing.Point(362, 302);
            this.CHB_PolowaDomuBlizniaczego.Name = "CHB_PolowaDomuBlizniaczego";
            this.CHB_PolowaDomuBlizniaczego.Size = new System.Drawing.Size(50, 23);
            this.CHB_PolowaDomuBlizniaczego.TabIndex = 27;
            this.CHB_PolowaDomuBlizniaczego.Text = "0,0";
            this.CHB_PolowaDomuBlizniaczego.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_PolowaDomuBlizniaczego.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 307);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(161, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Połowa domu bliźniaczego:";
            // 
            // CHB_PojedynczyDomSzeregowy
            // 
            this.CHB_PojedynczyDomSzeregowy.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_PojedynczyDomSzeregowy.Location = new System.Drawing.Point(362, 331);
            this.CHB_PojedynczyDomSzeregowy.Name = "CHB_PojedynczyDomSzeregowy";
            this.CHB_PojedynczyDomSzeregowy.Size = new System.Drawing.Size(50, 23);
            this.CHB_PojedynczyDomSzeregowy.TabIndex = 29;
            this.CHB_PojedynczyDomSzeregowy.Text = "0,0";
            this.CHB_PojedynczyDomSzeregowy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_PojedynczyDomSzeregowy.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 336);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(252, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Pojedynczy dom w zabudowie szeregowej:";
            // 
            // CHB_IzolacjaMuruSzczelinowego
            // 
            this.CHB_IzolacjaMuruSzczelinowego.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_IzolacjaMuruSzczelinowego.Location = new System.Drawing.Point(362, 360);
            this.CHB_IzolacjaMuruSzczelinowego.Name = "CHB_IzolacjaMuruSzczelinowego";
            this.CHB_IzolacjaMuruSzczelinowego.Size = new System.Drawing.Size(50, 23);
            this.CHB_IzolacjaMuruSzczelinowego.TabIndex = 31;
            this.CHB_IzolacjaMuruSzczelinowego.Text = "0,0";
            this.CHB_IzolacjaMuruSzczelinowego.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_IzolacjaMuruSzczelinowego.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 365);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(176, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "Izolacja muru szczelinowego:";
            // 
            // CHB_ScianyOtynkowane
            // 
            this.CHB_ScianyOtynkowane.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_ScianyOtynkowane.Location = new System.Drawing.Point(362, 389);
            this.CHB_ScianyOtynkowane.Name = "CHB_ScianyOtynkowane";
            this.CHB_ScianyOtynkowane.Size = new System.Drawing.Size(50, 23);
            this.CHB_ScianyOtynkowane.TabIndex = 33;
            this.CHB_ScianyOtynkowane.Text = "0,0";
            this.CHB_ScianyOtynkowane.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_ScianyOtynkowane.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 394);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(123, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Ściany otynkowane:";
            // 
            // CHB_UszczelnioneRamyOkienDrzwi
            // 
            this.CHB_UszczelnioneRamyOkienDrzwi.Appearance = System.Windows.Forms.Appearance.Button;
            this.CHB_UszczelnioneRamyOkienDrzwi.Location = new System.Drawing.Point(362, 418);
            this.CHB_UszczelnioneRamyOkienDrzwi.Name = "CHB_UszczelnioneRamyOkienDrzwi";
            this.CHB_UszczelnioneRamyOkienDrzwi.Size = new System.Drawing.Size(50, 23);
            this.CHB_UszczelnioneRamyOkienDrzwi.TabIndex = 35;
            this.CHB_UszczelnioneRamyOkienDrzwi.Text = "0,0";
            this.CHB_UszczelnioneRamyOkienDrzwi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CHB_UszczelnioneRamyOkienDrzwi.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 423);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(189, 13);
            this.label16.TabIndex = 34;
            this.label16.Text = "Uszczelnione ramy okien/drzwi:";
            // 
            // L_n50wynikowe
            // 
            this.L_n50wynikowe.AutoSize = true;
            this.L_n50wynikowe.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_n50wynikowe.Location = new System.Drawing.Point(372, 450);
            this.L_n50wynikowe.Name = "L_n50wynikowe";
            this.L_n50wynikowe.Size = new System.Drawing.Size(31, 16);
            this.L_n50wynikowe.TabIndex = 37;
            this.L_n50wynikowe.Text = "0,0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(12, 452);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(270, 13);
            this.label18.TabIndex = 36;
            this.label18.Text = "Przepuszczalność powietrzna wynikowa:";
            // 
            // FormularzK_N50
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(424, 524);
            this.Controls.Add(this.L_n50wynikowe);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.CHB_UszczelnioneRamyOkienDrzwi);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.CHB_ScianyOtynkowane);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.CHB_IzolacjaMuruSzczelinowego);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.CHB_PojedynczyDomSzeregowy);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.CHB_PolowaDomuBlizniaczego);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.CHB_PrzewodowyObiegPowietrza);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.CHB_NieuszczelnionePrzejsciaInstalacyjne);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.CHB_OknaDrzwiBezTasmUszczelniajacych);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.CHB_ZlozonyRzutKondygnacji);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.CHB_OtwartyPrzewodSpalinowy);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.CHB_Podpiwniczenie);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.CHB_BrakWarstwyPolietylenowej);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CHB_ZleUszczelnienieSpoin);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.L_n50podstawowe);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CB_TypKonstrukcji);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HP.SetHelpKeyword(this, "");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.HP.SetHelpString(this, "");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzK_N50";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Paints the OK/Cancel strip with a vertical gradient from a light top colour to a darker
        /// bottom colour over the panel's full client area.
        /// </summary>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle is taken from the sender's current size, so the gradient always spans
            // the whole panel, whatever the form width.
            Rectangle r = new Rectangle(0, 0, ((Panel) sender).Width, ((Panel) sender).Height);
            Brush b = new LinearGradientBrush(r, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189),
                                              LinearGradientMode.Vertical);
            // Filling the entire rectangle covers the default panel background on every repaint.
            e.Graphics.FillRectangle(b, r);
        }

        /// <summary>
        /// The gradient depends on the panel size, so the whole panel must be repainted on resize;
        /// without this, only newly exposed strips would be drawn and the old gradient would stay
        /// misaligned.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, System.EventArgs e)
        {
            ((Panel) sender).Invalidate();
        }
    }
}
