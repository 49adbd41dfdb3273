/*
 * A dialog for editing one material layer. The user either picks a material from the shared
 * database or picks one from their own materials table. The chosen row's values are copied as text
 * into the layer fields. Once a model layer is attached through ZasubskrybujSieNaWlasciwosci, its
 * change events write new values back into the same fields, so the latest source wins. The
 * inicjalizacja flag stops the list handlers from firing while the constructor sets up data
 * binding. czyWycinek decides whether the thickness field is filled from rows and how it is
 * labelled. The layer must be subscribed before OdsubskrybujSieOdWlasciwosci is called, because
 * only the subscribe call sets warstwa.
 */
#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ALLARA.Model.KalkWspU;

#endregion

namespace ALLARA.Widok.KalkWspU
{
    /// <summary>
    /// Formularz dla wprowadzanie warstwy składającej się z materiału
    /// </summary>
    public partial class FormularzKalkulatorU_WarstwaMaterialowa : Form, KlasaWidoku
    {
        #region deklaracja zmiennych

        /// <summary>
        /// warstwa, której własniości zmienia formularz
        /// </summary>
        private WarstwaMaterialowa warstwa;

        /// <summary>
        /// True only while the constructor binds the lists. Setting DataSource and SelectedIndex
        /// raises SelectedIndexChanged, and both list handlers check this flag so that no row
        /// values reach the text boxes during setup.
        /// </summary>
        private bool inicjalizacja;

        /// <summary>
        /// flaga określająca czy wyrób, którego warstwa dotyczy jest wycinkiem, 
        /// czy całoscią tzn. czy ma się wyświetlać w ogóle informacja o grubości wyrobu i możliwość jej ustnawiania 
        /// </summary>
        private bool czyWycinek;

        #endregion

        #region konstruktory

        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        public FormularzKalkulatorU_WarstwaMaterialowa(bool czyWycinek)
        {
            InitializeComponent();
            // Caps the form at its designer size, so it cannot be enlarged beyond the layout.
            this.MaximumSize = Size;

            inicjalizacja = true;

            // The combo box and the material list are bound to the same DataSet with the same
            // group table prefix, so they share one position for that table.
            CB_GrupaMaterialow.DataSource = Program.BazaDanych;
            CB_GrupaMaterialow.DisplayMember = string.Format("{0}.{1}",
                                                                            Konfiguracja.TabelaGrupyMaterialow,
                                                                            Konfiguracja.PoleNazwaGrupy_TabelaGrupyMaterialow);
            LB_MaterialyBazodanowe.DataSource = Program.BazaDanych;
            // The path goes through the relation from groups to materials, so the list shows only
            // the materials of the group selected in CB_GrupaMaterialow, and it changes whenever
            // the group changes.
            LB_MaterialyBazodanowe.DisplayMember = string.Format("{0}.{1}.{2}",
                                                    Konfiguracja.TabelaGrupyMaterialow,
                                                    Konfiguracja.RelacjaGrupaMaterialow_Materialy,
                                                    Konfiguracja.PoleNazwaMaterialu_TabelaMaterialy);
            // -1 clears the selection, so no material is preselected when the form opens.
            LB_MaterialyBazodanowe.SelectedIndex = -1;

            LB_MaterialyWlasne.DataSource = Program.BazaDanychUzytkownika_Materialy;
            LB_MaterialyWlasne.DisplayMember = string.Format("{0}.{1}",
                                                               Konfiguracja.TabelaLokalnaMaterialy,
                                                               Konfiguracja.PoleNazwaMaterialu_TabelaLokalnaMaterialy);
            LB_MaterialyWlasne.SelectedIndex = -1;

            // Cleared only after every binding is set. From now on, each selection change copies a
            // row into the fields.
            inicjalizacja = false;

            // When false, the czyWycinek field keeps its default of false, so thickness is loaded
            // from rows. When true, the field holds a relative area instead, so the metre unit
            // label is hidden.
            if (czyWycinek)
            {
                L_Grubosc.Text = "Względne pole powierzchni wycinka:";
                L_GruboscJednostka.Visible = false;
                this.czyWycinek = czyWycinek;
            }
        }

        #endregion

        #region metody KlasaWidoku Members

        /// <summary>
        /// Odświeżenie widoku
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
        }

        /// <summary>
        /// Zarejestrowanie się na subskrypcję powiadomień o zmianie wartości na właściwościach obiektu określonego w parametrze metody
        /// </summary>
        /// <param name="obiektModelu"></param>
        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
        {
            // Subskrypcja na powiadomienia o zmianach w tej warstwie
            warstwa = (WarstwaMaterialowa)obiektModelu;

            // Stores the layer for later unsubscription and attaches one handler per property. The
            // Grubosc handler is subscribed even for a section, so a model change can still
            // overwrite the relative area box.
            warstwa.NazwaChanged += new Warstwa.NazwaDelegate(warstwa_NazwaChanged);
            warstwa.GruboscChanged += new WarstwaZ_Gruboscia.GruboscDelegate(warstwa_GruboscChanged);
            warstwa.LambdaSredniowilgotneChanged += new WarstwaMaterialowa.LambdaSredniowilgotneDelegate(warstwa_LambdaSredniowilgotneChanged);
            warstwa.LambdaWilgotneChanged += new WarstwaMaterialowa.LambdaWilgotneDelegate(warstwa_LambdaWilgotneChanged);
            warstwa.GestoscObjetosciowaChanged += new WarstwaMaterialowa.GestoscObjetosciowaDelegate(warstwa_GestoscObjetosciowaChanged);
            warstwa.CieploWlasciweChanged += new WarstwaMaterialowa.CieploWlasciweDelegate(warstwa_CieploWlasciweChanged);
            warstwa.IzolacyjnaChanged += new WarstwaMaterialowa.IzolacyjnaDelegate(warstwa_IzolacyjnaChanged);
        }

        /// <summary>
        /// Each model-to-view handler reads the changed property from the sender and overwrites its
        /// control, replacing anything the user typed there.
        /// </summary>
        private void warstwa_NazwaChanged(object sender, EventArgs e)
        {
            TB_NazwaMaterialu.Text = (sender as WarstwaMaterialowa).Nazwa;
        }

        private void warstwa_GruboscChanged(object sender, EventArgs e)
        {
            TB_Grubosc.Text = (sender as WarstwaMaterialowa).Grubosc;
        }

        private void warstwa_LambdaSredniowilgotneChanged(object sender, EventArgs e)
        {
            TB_LambdaSW.Text = (sender as WarstwaMaterialowa).LambdaSredniowilgotne;
        }

        private void warstwa_LambdaWilgotneChanged(object sender, EventArgs e)
        {
            TB_LambdaW.Text = (sender as WarstwaMaterialowa).LambdaWilgotne;
        }

        private void warstwa_GestoscObjetosciowaChanged(object sender, EventArgs e)
        {
            TB_Gestosc.Text = (sender as WarstwaMaterialowa).GestoscObjetosciowa;
        }

        private void warstwa_CieploWlasciweChanged(object sender, EventArgs e)
        {
            TB_CieploWlasciwe.Text = (sender as WarstwaMaterialowa).CieploWlasciwe;
        }

        private void warstwa_IzolacyjnaChanged(object sender, EventArgs e)
        {
            CHB_Izolacyjna.Checked = (sender as WarstwaMaterialowa).Izolacyjna;
        }

        /// <summary>
        /// Rezygnacja z subskrypcji powiadomień o zmianie wartości na właściwościach
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            // Removing a newly created delegate works because delegate equality compares the
            // target and the method. This list must match the subscriptions one for one, or the
            // layer keeps a reference to this form through the leftover handler.
            warstwa.NazwaChanged -= new Warstwa.NazwaDelegate(warstwa_NazwaChanged);
            warstwa.GruboscChanged -= new WarstwaZ_Gruboscia.GruboscDelegate(warstwa_GruboscChanged);
            warstwa.LambdaSredniowilgotneChanged -= new WarstwaMaterialowa.LambdaSredniowilgotneDelegate(warstwa_LambdaSredniowilgotneChanged);
            warstwa.LambdaWilgotneChanged -= new WarstwaMaterialowa.LambdaWilgotneDelegate(warstwa_LambdaWilgotneChanged);
            warstwa.GestoscObjetosciowaChanged -= new WarstwaMaterialowa.GestoscObjetosciowaDelegate(warstwa_GestoscObjetosciowaChanged);
            warstwa.CieploWlasciweChanged -= new WarstwaMaterialowa.CieploWlasciweDelegate(warstwa_CieploWlasciweChanged);
            warstwa.IzolacyjnaChanged -= new WarstwaMaterialowa.IzolacyjnaDelegate(warstwa_IzolacyjnaChanged);
        }

        #endregion

        #region obsługa zdarzeń

        /// <summary>
        /// The list shows only names, so the full row is found by scanning the whole materials
        /// table. A row matches only when both its name equals the list text and its group equals
        /// the combo text, because the same name can appear in several groups. The first match is
        /// used and the loop stops. Numbers are copied as their stored text, without parsing.
        /// </summary>
        private void LB_MaterialyBazodanowe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!inicjalizacja)
            {
                if (LB_MaterialyBazodanowe.SelectedIndex != -1)
                {
                    // The table is read directly rather than through the bound list, so this
                    // lookup depends on the name and group columns matching what the controls
                    // display.
                    DataTable tabelaMaterialy = Program.BazaDanych.Tables[Konfiguracja.TabelaMaterialy];

                    foreach (DataRow wiersz in tabelaMaterialy.Rows)
                    {
                        if (wiersz[Konfiguracja.PoleNazwaMaterialu_TabelaMaterialy].ToString() == LB_MaterialyBazodanowe.Text &&
                            wiersz[Konfiguracja.PoleNazwaGrupy_TabelaMaterialy].ToString() == CB_GrupaMaterialow.Text)
                        {
                            TB_NazwaMaterialu.Text = wiersz[Konfiguracja.PoleNazwaMaterialu_TabelaMaterialy].ToString();
                            TB_LambdaSW.Text = wiersz[Konfiguracja.PoleLambdaSrednioWilgotne_TabelaMaterialy].ToString();
                            TB_LambdaW.Text = wiersz[Konfiguracja.PoleLambdaWilgotne_TabelaMaterialy].ToString();
                            TB_Gestosc.Text = wiersz[Konfiguracja.PoleGestoscObjetosciowa_TabelaMaterialy].ToString();
                            TB_CieploWlasciwe.Text = wiersz[Konfiguracja.PoleCieploWlasciwe_TabelaMaterialy].ToString();
                            // Thickness is skipped for a section, so a relative area the user
                            // entered is kept.
                            if (!czyWycinek)
                            {
                                TB_Grubosc.Text = wiersz[Konfiguracja.PoleGrubosc_TabelaMaterialy].ToString();
                            }
                            // bool.Parse accepts "True" or "False" in any letter case, with
                            // surrounding whitespace. An empty or DBNull value gives "" and throws
                            // FormatException, which leaves the earlier fields already filled.
                            CHB_Izolacyjna.Checked = bool.Parse(wiersz[Konfiguracja.PoleIzolacyjny_TabelaMaterialy].ToString());
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way for the user's own materials, but matches on the name alone, since
        /// this table is not split into groups. If two rows share a name, the first one is used.
        /// </summary>
        private void LB_MaterialyWlasne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!inicjalizacja)
            {
                if (LB_MaterialyWlasne.SelectedIndex != -1)
                {
                    DataTable tabelaMaterialy = Program.BazaDanychUzytkownika_Materialy.Tables[Konfiguracja.TabelaLokalnaMaterialy];

                    foreach (DataRow wiersz in tabelaMaterialy.Rows)
                    {
                        if (wiersz[Konfiguracja.PoleNazwaMaterialu_TabelaLokalnaMaterialy].ToString() == LB_MaterialyWlasne.Text)
                        {
                            TB_NazwaMaterialu.Text = wiersz[Konfiguracja.PoleNazwaMaterialu_TabelaLokalnaMaterialy].ToString();
                            TB_LambdaSW.Text = wiersz[Konfiguracja.PoleLambdaSrednioWilgotne_TabelaLokalnaMaterialy].ToString();
                            TB_LambdaW.Text = wiersz[Konfiguracja.PoleLambdaWilgotne_TabelaLokalnaMaterialy].ToString();
                            TB_Gestosc.Text = wiersz[Konfiguracja.PoleGestoscObjetosciowa_TabelaLokalnaMaterialy].ToString();
                            TB_CieploWlasciwe.Text = wiersz[Konfiguracja.PoleCieploWlasciwe_TabelaLokalnaMaterialy].ToString();
                            if (!czyWycinek)
                            {
                                TB_Grubosc.Text = wiersz[Konfiguracja.PoleGrubosc_TabelaLokalnaMaterialy].ToString();
                            }
                            // The same parsing rule applies as for database materials: any text
                            // other than true or false throws.
                            CHB_Izolacyjna.Checked = bool.Parse(wiersz[Konfiguracja.PoleIzolacyjny_TabelaLokalnaMaterialy].ToString());
                            break;
                        }
                    }
                }
            }
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            //panel z OK i Anuluj musi miec szary gradient od ciemniejszego szarego na gorze, przez jasny, do ciemniejszego na dole
            Rectangle wymiary = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            // A vertical LinearGradientBrush runs from the first colour at the top edge to the
            // second at the bottom, across the panel's full size. The using block disposes the
            // brush after each paint.
            using (Brush pedzel = new System.Drawing.Drawing2D.LinearGradientBrush(wymiary, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(pedzel, wymiary);
            }
        }

        /// <summary>
        /// A panel normally repaints only newly exposed areas on resize, so without a full
        /// invalidate the gradient would be drawn in mismatched strips.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            // za kazdym razem, gdy panel zostanie zmieniony - ma zostac odmalowany od poczatku
            (sender as Panel).Invalidate();
        }

        #endregion

        #region InitializeComponent
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the ToolTip created in InitializeComponent. It is released only on
            // an explicit dispose, not from a finalizer.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKalkulatorU_WarstwaMaterialowa));
            this.GB_MaterialyBazodanowe = new System.Windows.Forms.GroupBox();
            this.LB_MaterialyBazodanowe = new System.Windows.Forms.ListBox();
            this.CB_GrupaMaterialow = new System.Windows.Forms.ComboBox();
            this.L_GrupaMaterialow = new System.Windows.Forms.Label();
            this.GB_MaterialyWlasne = new System.Windows.Forms.GroupBox();
            this.B_UsunMaterialWlasny = new System.Windows.Forms.Button();
            this.LB_MaterialyWlasne = new System.Windows.Forms.ListBox();
            this.B_DodajMaterialWlasny = new System.Windows.Forms.Button();
            this.GB_Warstwa = new System.Windows.Forms.GroupBox();
            this.B_SzukajMaterialu = new System.Windows.Forms.Button();
            this.L_CieploWlasciwe_J = new System.Windows.Forms.Label();
            this.TB_CieploWlasciwe = new System.Windows.Forms.TextBox();
            this.L_CieploWlasciwe = new System.Windows.Forms.Label();
            this.CHB_Izolacyjna = new System.Windows.Forms.CheckBox();
            this.L_GruboscJednostka = new System.Windows.Forms.Label();
            this.TB_Grubosc = new System.Windows.Forms.TextBox();
            this.L_Grubosc = new System.Windows.Forms.Label();
            this.L_GestoscJednostka = new System.Windows.Forms.Label();
            this.TB_Gestosc = new System.Windows.Forms.TextBox();
            this.L_Gestosc = new System.Windows.Forms.Label();
            this.L_LambdaW_Jednostka = new System.Windows.Forms.Label();
            this.TB_LambdaW = new System.Windows.Forms.TextBox();
            this.L_LambdaW = new System.Windows.Forms.Label();
            this.L_LambdaSW_Jednostka = new System.Windows.Forms.Label();
            this.TB_LambdaSW = new System.Windows.Forms.TextBox();
            this.L_LambdaSW = new System.Windows.Forms.Label();
            this.TB_NazwaMaterialu = new System.Windows.Forms.TextBox();
            this.L_NazwaMaterialu = new System.Windows.Forms.Label();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_Dodaj = new System.Windows.Forms.Button();
            this.B_Zatwierdz = new System.Windows.Forms.Button();
            this.GB_MaterialyBazodanowe.SuspendLayout();
            this.GB_MaterialyWlasne.SuspendLayout();
            this.GB_Warstwa.SuspendLayout();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_MaterialyBazodanowe
            // 
            this.GB_MaterialyBazodanowe.Controls.Add(this.LB_MaterialyBazodanowe);
            this.GB_MaterialyBazodanowe.Controls.Add(this.CB_GrupaMaterialow);
            this.GB_MaterialyBazodanowe.Controls.Add(this.L_GrupaMaterialow);
            this.GB_MaterialyBazodanowe.Location = new System.Drawing.Point(12, 12);
            this.GB_MaterialyBazodanowe.Name = "GB_MaterialyBazodanowe";
            this.GB_MaterialyBazodanowe.Size = new System.Drawing.Size(570, 195);
            this.GB_MaterialyBazodanowe.TabIndex = 0;
            this.GB_MaterialyBazodanowe.TabStop = false;
            this.GB_MaterialyBazodanowe.Text = "Materiały bazodanowe";
            // 
            // LB_MaterialyBazodanowe
            // 
            this.LB_MaterialyBazodanowe.FormattingEnabled = true;
            this.LB_MaterialyBazodanowe.Location = new System.Drawing.Point(18, 49);
            this.LB_MaterialyBazodanowe.Name = "LB_MaterialyBazodanowe";
            this.LB_MaterialyBazodanowe.Size = new System.Drawing.Size(532, 134);
            this.LB_MaterialyBazodanowe.TabIndex = 2;
            this.LB_MaterialyBazodanowe.TabStop = false;
            this.LB_MaterialyBazodanowe.SelectedIndexChanged += new System.EventHandler(this.LB_MaterialyBazodanowe_SelectedIndexChanged);
            // 
            // CB_GrupaMaterialow
            // 
            this.CB_GrupaMaterialow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_GrupaMaterialow.FormattingEnabled = true;
            this.CB_GrupaMaterialow.Location = new System.Drawing.Point(135, 22);
            this.CB_GrupaMaterialow.MaxDropDownItems = 19;
            this.CB_GrupaMaterialow.Name = "CB_GrupaMaterialow";
            this.CB_GrupaMaterialow.Size = new System.Drawing.Size(415, 21);
            this.CB_GrupaMaterialow.TabIndex = 1;
            this.CB_GrupaMaterialow.TabStop = false;
            // 
            // L_GrupaMaterialow
            // 
            this.L_GrupaMaterialow.AutoSize = true;
            this.L_GrupaMaterialow.Location = new System.Drawing.Point(15, 25);
            this.L_GrupaMaterialow.Name = "L_GrupaMaterialow";
            this.L_GrupaMaterialow.Size = new System.Drawing.Size(114, 13);
            this.L_GrupaMaterialow.TabIndex = 0;
            this.L_GrupaMaterialow.Text = "Grupa materiałów:";
            // 
            // GB_MaterialyWlasne
            // 
            this.GB_MaterialyWlasne.Controls.Add(this.B_UsunMaterialWlasny);
            this.GB_MaterialyWlasne.Controls.Add(this.LB_MaterialyWlasne);
            this.GB_MaterialyWlasne.Controls.Add(this.B_DodajMaterialWlasny);
            this.GB_MaterialyWlasne.Location = new System.Drawing.Point(12, 213);
            this.GB_MaterialyWlasne.Name = "GB_MaterialyWlasne";
            this.GB_MaterialyWlasne.Size = new System.Drawing.Size(570, 100);
            this.GB_MaterialyWlasne.TabIndex = 1;
            this.GB_MaterialyWlasne.TabStop = false;
            this.GB_MaterialyWlasne.Text = "Materiały własne";
            // 
            // B_UsunMaterialWlasny
            // 
            this.B_UsunMaterialWlasny.BackColor = System.Drawing.Color.Transparent;
            this.B_UsunMaterialWlasny.Image = global::ALLARA.Properties.Resources.usunBD;
            this.B_UsunMaterialWlasny.Location = new System.Drawing.Point(526, 58);
            this.B_UsunMaterialWlasny.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_UsunMaterialWlasny.Name = "B_UsunMaterialWlasny";
            this.B_UsunMaterialWlasny.Size = new System.Drawing.Size(25, 25);
            this.B_UsunMaterialWlasny.TabIndex = 2;
            this.B_UsunMaterialWlasny.TabStop = false;
            this.B_UsunMaterialWlasny.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_UsunMaterialWlasny, "usuń zaznaczony materiał z bazy danych materiałów własnych");
            this.B_UsunMaterialWlasny.UseVisualStyleBackColor = false;
            // 
            // LB_MaterialyWlasne
            // 
            this.LB_MaterialyWlasne.FormattingEnabled = true;
            this.LB_MaterialyWlasne.Location = new System.Drawing.Point(18, 20);
            this.LB_MaterialyWlasne.Name = "LB_MaterialyWlasne";
            this.LB_MaterialyWlasne.Size = new System.Drawing.Size(502, 69);
            this.LB_MaterialyWlasne.TabIndex = 0;
            this.LB_MaterialyWlasne.TabStop = false;
            this.LB_MaterialyWlasne.SelectedIndexChanged += new System.EventHandler(this.LB_MaterialyWlasne_SelectedIndexChanged);
            // 
            // B_DodajMaterialWlasny
            // 
            this.B_DodajMaterialWlasny.Image = global::ALLARA.Properties.Resources.dodajBD;
            this.B_DodajMaterialWlasny.Location = new System.Drawing.Point(526, 29);
            this.B_DodajMaterialWlasny.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_DodajMaterialWlasny.Name = "B_DodajMaterialWlasny";
            this.B_DodajMaterialWlasny.Size = new System.Drawing.Size(25, 25);
            this.B_DodajMaterialWlasny.TabIndex = 1;
            this.B_DodajMaterialWlasny.TabStop = false;
            this.B_DodajMaterialWlasny.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_DodajMaterialWlasny, "dodaj materiał do bazy danych materiałów własnych");
            this.B_DodajMaterialWlasny.UseVisualStyleBackColor = true;
            // 
            // GB_Warstwa
            // 
            this.GB_Warstwa.Controls.Add(this.B_SzukajMaterialu);
            this.GB_Warstwa.Controls.Add(this.L_CieploWlasciwe_J);
            this.GB_Warstwa.Controls.Add(this.TB_CieploWlasciwe);
            this.GB_Warstwa.Controls.Add(this.L_CieploWlasciwe);
            this.GB_Warstwa.Controls.Add(this.CHB_Izolacyjna);
            this.GB_Warstwa.Controls.Add(this.L_GruboscJednostka);
            this.GB_Warstwa.Controls.Add(this.TB_Grubosc);
            this.GB_Warstwa.Controls.Add(this.L_Grubosc);
            this.GB_Warstwa.Controls.Add(this.L_GestoscJednostka);
            this.GB_Warstwa.Controls.Add(this.TB_Gestosc);
            this.GB_Warstwa.Controls.Add(this.L_Gestosc);
            this.GB_Warstwa.Controls.Add(this.L_LambdaW_Jednostka);
            this.GB_Warstwa.Controls.Add(this.TB_LambdaW);
            this.GB_Warstwa.Controls.Add(this.L_LambdaW);
            this.GB_Warstwa.Controls.Add(this.L_LambdaSW_Jednostka);
            this.GB_Warstwa.Controls.Add(this.TB_LambdaSW);
            this.GB_Warstwa.Controls.Add(this.L_LambdaSW);
            this.GB_Warstwa.Controls.Add(this.TB_NazwaMaterialu);
            this.GB_Warstwa.Controls.Add(this.L_NazwaMaterialu);
            this.GB_Warstwa.Location = new System.Drawing.Point(12, 319);
            this.GB_Warstwa.Name = "GB_Warstwa";
            this.GB_Warstwa.Size = new System.Drawing.Size(570, 233);
            this.GB_Warstwa.TabIndex = 2;
            this.GB_Warstwa.TabStop = false;
            this.GB_Warstwa.Text = "Warstwa";
            // 
            // B_SzukajMaterialu
            // 
            this.B_SzukajMaterialu.Image = global::ALLARA.Properties.Resources.wskaz;
            this.B_SzukajMaterialu.Location = new System.Drawing.Point(526, 39);
            this.B_SzukajMaterialu.Name = "B_SzukajMaterialu";
            this.B_SzukajMaterialu.Size = new System.Drawing.Size(25, 25);
            this.B_SzukajMaterialu.TabIndex = 18;
            this.B_SzukajMaterialu.TabStop = false;
            this.TT.SetToolTip(this.B_SzukajMaterialu, "znajdź materiał po nazwie");
            this.B_SzukajMaterialu.UseVisualStyleBackColor = true;
            // 
            // L_CieploWlasciwe_J
            // 
            this.L_CieploWlasciwe_J.AutoSize = true;
            this.L_CieploWlasciwe_J.Location = new System.Drawing.Point(353, 151);
            this.L_CieploWlasciwe_J.Name = "L_CieploWlasciwe_J";
            this.L_CieploWlasciwe_J.Size = new System.Drawing.Size(56, 13);
            this.L_CieploWlasciwe_J.TabIndex = 13;
            this.L_CieploWlasciwe_J.Text = "J/(kg*K)";
            // 
            // TB_CieploWlasciwe
            // 
            this.TB_CieploWlasciwe.Location = new System.Drawing.Point(272, 148);
            this.TB_CieploWlasciwe.Name = "TB_CieploWlasciwe";
            this.TB_CieploWlasciwe.Size = new System.Drawing.Size(75, 21);
            this.TB_CieploWlasciwe.TabIndex = 12;
            // 
            // L_CieploWlasciwe
            // 
            this.L_CieploWlasciwe.AutoSize = true;
            this.L_CieploWlasciwe.Location = new System.Drawing.Point(15, 151);
            this.L_CieploWlasciwe.Name = "L_CieploWlasciwe";
            this.L_CieploWlasciwe.Size = new System.Drawing.Size(102, 13);
            this.L_CieploWlasciwe.TabIndex = 11;
            this.L_CieploWlasciwe.Text = "Ciepło właściwe:";
            // 
            // CHB_Izolacyjna
            // 
            this.CHB_Izolacyjna.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CHB_Izolacyjna.Location = new System.Drawing.Point(13, 202);
            this.CHB_Izolacyjna.Name = "CHB_Izolacyjna";
            this.CHB_Izolacyjna.Size = new System.Drawing.Size(273, 17);
            this.CHB_Izolacyjna.TabIndex = 17;
            this.CHB_Izolacyjna.Text = "Warstwa izolacyjna:";
            this.CHB_Izolacyjna.UseVisualStyleBackColor = true;
            // 
            // L_GruboscJednostka
            // 
            this.L_GruboscJednostka.AutoSize = true;
            this.L_GruboscJednostka.Location = new System.Drawing.Point(353, 178);
            this.L_GruboscJednostka.Name = "L_GruboscJednostka";
            this.L_GruboscJednostka.Size = new System.Drawing.Size(18, 13);
            this.L_GruboscJednostka.TabIndex = 16;
            this.L_GruboscJednostka.Text = "m";
            // 
            // TB_Grubosc
            // 
            this.TB_Grubosc.Location = new System.Drawing.Point(272, 175);
            this.TB_Grubosc.Name = "TB_Grubosc";
            this.TB_Grubosc.Size = new System.Drawing.Size(75, 21);
            this.TB_Grubosc.TabIndex = 15;
            // 
            // L_Grubosc
            // 
            this.L_Grubosc.AutoSize = true;
            this.L_Grubosc.Location = new System.Drawing.Point(15, 178);
            this.L_Grubosc.Name = "L_Grubosc";
            this.L_Grubosc.Size = new System.Drawing.Size(110, 13);
            this.L_Grubosc.TabIndex = 14;
            this.L_Grubosc.Text = "Grubość warstwy:";
            // 
            // L_GestoscJednostka
            // 
            this.L_GestoscJednostka.AutoSize = true;
            this.L_GestoscJednostka.Location = new System.Drawing.Point(353, 124);
            this.L_GestoscJednostka.Name = "L_GestoscJednostka";
            this.L_GestoscJednostka.Size = new System.Drawing.Size(43, 13);
            this.L_GestoscJednostka.TabIndex = 10;
            this.L_GestoscJednostka.Text = "kg/m³";
            // 
            // TB_Gestosc
            // 
            this.TB_Gestosc.Location = new System.Drawing.Point(272, 121);
            this.TB_Gestosc.Name = "TB_Gestosc";
            this.TB_Gestosc.Size = new System.Drawing.Size(75, 21);
            this.TB_Gestosc.TabIndex = 9;
            // 
            // L_Gestosc
            // 
            this.L_Gestosc.AutoSize = true;
            this.L_Gestosc.Location = new System.Drawing.Point(15, 124);
            this.L_Gestosc.Name = "L_Gestosc";
            this.L_Gestosc.Size = new System.Drawing.Size(234, 13);
            this.L_Gestosc.TabIndex = 8;
            this.L_Gestosc.Text = "Gęstość objętościowa w stanie suchym:";
            // 
            // L_LambdaW_Jednostka
            // 
            this.L_LambdaW_Jednostka.AutoSize = true;
            this.L_LambdaW_Jednostka.Location = new System.Drawing.Point(353, 97);
            this.L_LambdaW_Jednostka.Name = "L_LambdaW_Jednostka";
            this.L_LambdaW_Jednostka.Size = new System.Drawing.Size(59, 13);
            this.L_LambdaW_Jednostka.TabIndex = 7;
            this.L_LambdaW_Jednostka.Text = "W/(m*K)";
            // 
            // TB_LambdaW
            // 
            this.TB_LambdaW.Location = new System.Drawing.Point(272, 94);
            this.TB_LambdaW.Name = "TB_LambdaW";
            this.TB_LambdaW.Size = new System.Drawing.Size(75, 21);
            this.TB_LambdaW.TabIndex = 6;
            // 
            // L_LambdaW
            // 
            this.L_LambdaW.AutoSize = true;
            this.L_LambdaW.Location = new System.Drawing.Point(15, 97);
            this.L_LambdaW.Name = "L_LambdaW";
            this.L_LambdaW.Size = new System.Drawing.Size(209, 13);
            this.L_LambdaW.TabIndex = 5;
            this.L_LambdaW.Text = "Współczynnik λ - warunki wilgotne:";
            // 
            // L_LambdaSW_Jednostka
            // 
            this.L_LambdaSW_Jednostka.AutoSize = true;
            this.L_LambdaSW_Jednostka.Location = new System.Drawing.Point(353, 71);
            this.L_LambdaSW_Jednostka.Name = "L_LambdaSW_Jednostka";
            this.L_LambdaSW_Jednostka.Size = new System.Drawing.Size(59, 13);
            this.L_LambdaSW_Jednostka.TabIndex = 4;
            this.L_LambdaSW_Jednostka.Text = "W/(m*K)";
            // 
            // TB_LambdaSW
            // 
            this.TB_LambdaSW.Location = new System.Drawing.Point(272, 68);
            this.TB_LambdaSW.Name = "TB_LambdaSW";
            this.TB_LambdaSW.Size = new System.Drawing.Size(75, 21);
            this.TB_LambdaSW.TabIndex = 3;
            // 
            // L_LambdaSW
            // 
            this.L_LambdaSW.AutoSize = true;
            this.L_LambdaSW.Location = new System.Drawing.Point(15, 71);
            this.L_LambdaSW.Name = "L_LambdaSW";
            this.L_LambdaSW.Size = new System.Drawing.Size(251, 13);
            this.L_LambdaSW.TabIndex = 2;
            this.L_LambdaSW.Text = "Współczynnik λ - warunki średniowilgotne:";
            // 
            // TB_NazwaMaterialu
            // 
            this.TB_NazwaMaterialu.Location = new System.Drawing.Point(18, 41);
            this.TB_NazwaMaterialu.Name = "TB_NazwaMaterialu";
            this.TB_NazwaMaterialu.Size = new System.Drawing.Size(502, 21);
            this.TB_NazwaMaterialu.TabIndex = 1;
            // 
            // L_NazwaMaterialu
            // 
            this.L_NazwaMaterialu.AutoSize = true;
            this.L_NazwaMaterialu.Location = new System.Drawing.Point(15, 25);
            this.L_NazwaMaterialu.Name = "L_NazwaMaterialu";
            this.L_NazwaMaterialu.Size = new System.Drawing.Size(107, 13);
            this.L_NazwaMaterialu.TabIndex = 0;
            this.L_NazwaMaterialu.Text = "Nazwa materiału:";
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_Dodaj);
            this.P_OKanuluj.Controls.Add(this.B_Zatwierdz);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 558);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(594, 37);
            this.P_OKanuluj.TabIndex = 6;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_Dodaj
            // 
            this.B_Dodaj.Image = global::ALLARA.Properties.Resources.dodaj;
            this.B_Dodaj.Location = new System.Drawing.Point(260, 6);
            this.B_Dodaj.Name = "B_Dodaj";
            this.B_Dodaj.Size = new System.Drawing.Size(75, 25);
            this.B_Dodaj.TabIndex = 3;
            this.B_Dodaj.Text = "Dodaj";
            this.B_Dodaj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Dodaj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Dodaj, "dodaj warstwę nie zamykając bieżącego okna");
            this.B_Dodaj.UseVisualStyleBackColor = true;
            // 
            // B_Zatwierdz
            // 
            this.B_Zatwierdz.Image = global::ALLARA.Properties.Resources.OK;
            this.B_Zatwierdz.Location = new System.Drawing.Point(507, 6);
            this.B_Zatwierdz.Name = "B_Zatwierdz";
            this.B_Zatwierdz.Size = new System.Drawing.Size(75, 25);
            this.B_Zatwierdz.TabIndex = 4;
            this.B_Zatwierdz.Text = "OK";
            this.B_Zatwierdz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Zatwierdz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Zatwierdz.UseVisualStyleBackColor = true;
            // 
            // FormularzKalkulatorU_WarstwaMaterialowa
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(594, 595);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.GB_Warstwa);
            this.Controls.Add(this.GB_MaterialyWlasne);
            this.Controls.Add(this.GB_MaterialyBazodanowe);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\11_kalkulator_u.mht");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzKalkulatorU_WarstwaMaterialowa";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Warstwa materiałowa";
            this.GB_MaterialyBazodanowe.ResumeLayout(false);
            this.GB_MaterialyBazodanowe.PerformLayout();
            this.GB_MaterialyWlasne.ResumeLayout(false);
            this.GB_Warstwa.ResumeLayout(false);
            this.GB_Warstwa.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        private GroupBox GB_MaterialyBazodanowe;
        private Label L_GrupaMaterialow;
        private GroupBox GB_MaterialyWlasne;
        /// <summary>
        /// Members marked internal are visible to other classes in the same assembly, so code there
        /// can read these controls or attach handlers to them.
        /// </summary>
        internal Button B_UsunMaterialWlasny;
        internal Button B_DodajMaterialWlasny;
        private GroupBox GB_Warstwa;
        private Label L_NazwaMaterialu;
        private Label L_LambdaSW;
        private Label L_LambdaW_Jednostka;
        private Label L_LambdaW;
        private Label L_LambdaSW_Jednostka;
        private Label L_GestoscJednostka;
        private Label L_Gestosc;
        private Label L_GruboscJednostka;
        private Label L_Grubosc;
        internal TextBox TB_NazwaMaterialu;
        internal TextBox TB_LambdaSW;
        internal TextBox TB_LambdaW;
        internal TextBox TB_Gestosc;
        internal TextBox TB_Grubosc;
        internal CheckBox CHB_Izolacyjna;
        internal ListBox LB_MaterialyWlasne;
 
        internal Button B_Dodaj;
        private ToolTip TT;
        private HelpProvider HP;
        private Panel P_OKanuluj;
        internal Button B_Zatwierdz;
        private Label L_CieploWlasciwe_J;
        internal TextBox TB_CieploWlasciwe;
        private Label L_CieploWlasciwe;
        internal Button B_SzukajMaterialu;
        /// <summary>
        /// The selection in this combo box drives what LB_MaterialyBazodanowe lists, through the
        /// shared binding set in the constructor. Its text is also used as the group key in the
        /// lookup.
        /// </summary>
        internal ComboBox CB_GrupaMaterialow;
        internal ListBox LB_MaterialyBazodanowe;

        /// <summary>
        /// Created in InitializeComponent as the owner of the ToolTip, and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
