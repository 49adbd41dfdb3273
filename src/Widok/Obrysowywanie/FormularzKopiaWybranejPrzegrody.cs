/*
 * Shows a small fixed-size dialog that asks which subordinate elements and options apply when a
 * Przegroda is copied. The constructor that takes a Przegroda starts with every checkbox hidden
 * and disabled. It then shows and enables only those that fit that object: its own MostkiLiniowe,
 * its Otwory and their bridges, neighbourhood mapping and layer-order reversal. OK sets
 * DialogResult.OK and closes. Anuluj closes with Cancel through its designer DialogResult. OnLoad
 * accepts and closes the form at once when no checkbox is enabled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ALLARA.Model;

namespace ALLARA.Widok.Obrysowywanie
{
    /// <summary>
    /// Formularz do zaznaczenia, ktore podrzedne elementy bedy skopiowane wraz
    /// z przegroda.
    /// </summary>
    public class FormularzKopiaWybranejPrzegrody : System.Windows.Forms.Form
    {
        #region Komponenty
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
        private System.Windows.Forms.HelpProvider HP;
        private System.Windows.Forms.GroupBox GB_ElementyDoSkopiowania;
        /// <summary>
        /// The checkboxes are internal, so code in the same assembly can read them once the dialog
        /// returns.
        /// </summary>
        internal System.Windows.Forms.CheckBox CHB_KopiujMLP;
        internal System.Windows.Forms.CheckBox CHB_KopiujMLO;
        internal System.Windows.Forms.CheckBox CHB_KopiujOtwory;
        internal System.Windows.Forms.CheckBox CHB_OpcjaOdwzorujSasiedztwo;
        internal System.Windows.Forms.CheckBox CHB_OpcjaOdwrocKolejnoscWarstw;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="czyOdwzorowanieSasiedztwaMaSens">
        /// <c>true</c> - znane sąsiedztwo kopiowanej przegrody ma sens w projekcie docelowym, 
        /// <c>false</c> - sąsiedztwo nie ma sensu
        /// </param>
        public FormularzKopiaWybranejPrzegrody(bool czyOdwzorowanieSasiedztwaMaSens)
        {
            InitializeComponent();

            // Capping MaximumSize at the designer size stops the window from growing beyond its
            // layout.
            this.MaximumSize = this.Size; //Na razie program ma stałe rozmiary
            // This replaces the title set in InitializeComponent, so the program name comes from
            // Stale.
            this.Text = Stale.NazwaProgramu + " - kopia przegrody";
            this.czyOdwzorowanieSasiedztwaMaSens = czyOdwzorowanieSasiedztwaMaSens;


        }

        private bool czyOdwzorowanieSasiedztwaMaSens;
        #endregion

        #region Pozostałe formatowanie okna

        /// <summary>
        /// Czyszczenie zasobów.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only created by designer code, so it can be null here.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dodaje gradienty w pasku na dole okna 
        /// (mają one pasować do reszty okna).
        /// </summary>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle spans the whole panel, so the gradient always runs from its top edge
            // to its bottom edge.
            Rectangle prostokat = new Rectangle(0, 0, ((Panel)sender).Width, ((Panel)sender).Height);
            Brush brush = new LinearGradientBrush(
            prostokat,
            Color.FromArgb(223, 230, 235),
            Color.FromArgb(150, 173, 189),
            LinearGradientMode.Vertical);

            // A vertical gradient from light grey-blue at the top to a darker shade at the bottom.
            e.Graphics.FillRectangle(brush, prostokat);
        }

        /// <summary>
        /// Uaktywnia odmalowanie gradientu w dolnym pasku po zmianie
        /// jego rozmiarow.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            ((Panel)sender).Invalidate();
        }

        /// <summary>
        /// Powoduje zatwierdzenie zmian.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets ShowDialog callers tell OK apart from Anuluj,
            // which returns Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // This tests Enabled, not Visible, so the constructor must keep both flags in step for
            // this check to work.
            if (!CHB_KopiujMLP.Enabled && !CHB_KopiujOtwory.Enabled && !CHB_KopiujMLO.Enabled &&
                !CHB_OpcjaOdwzorujSasiedztwo.Enabled && !CHB_OpcjaOdwrocKolejnoscWarstw.Enabled)
            {
                // With nothing to choose, the dialog counts as accepted without user input.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Constructor, ktory przyjmuje przegrode, ktorej podrzedne elementy sa skopiowane.
        /// </summary>
        /// <param name="czyOdwzorowanieSasiedztwaMaSens">
        /// <c>true</c> - sąsiedztwo kopiowanej przegrody ma sens
        /// <c>false</c> - sąsiedztwo kopiowanej przegrody nie ma sensu
        /// </param>
        public FormularzKopiaWybranejPrzegrody(bool czyOdwzorowanieSasiedztwaMaSens, Przegroda wybranaPrzegroda)
            : this(czyOdwzorowanieSasiedztwaMaSens)
        {
            // Every option starts hidden and disabled, and the checks below re-enable only the
            // ones that fit this Przegroda.
            CHB_KopiujMLP.Visible = false;
            CHB_KopiujMLP.Enabled = false;
            CHB_KopiujOtwory.Visible = false;
            CHB_KopiujOtwory.Enabled = false;
            CHB_KopiujMLO.Visible = false;
            CHB_KopiujMLO.Enabled = false;
            CHB_OpcjaOdwzorujSasiedztwo.Visible = false;
            CHB_OpcjaOdwzorujSasiedztwo.Enabled = false;
            CHB_OpcjaOdwrocKolejnoscWarstw.Visible = false;
            CHB_OpcjaOdwrocKolejnoscWarstw.Enabled = false;
            Przegroda przegroda = wybranaPrzegroda;

            if (przegroda.MostkiLiniowe.Count > 0) { CHB_KopiujMLP.Visible = true; CHB_KopiujMLP.Enabled = true; }
            if (przegroda.Otwory.Count > 0)
            {
                CHB_KopiujOtwory.Visible = true; CHB_KopiujOtwory.Enabled = true;

                // The openings' bridge option is considered only when openings exist. One Otwor
                // with at least one bridge is enough. For example, two openings where only the
                // second has a bridge still show the option.
                foreach (Otwor otwor in przegroda.Otwory)
                    if (otwor.MostkiLiniowe.Count > 0)
                    {
                        CHB_KopiujMLO.Visible = true; CHB_KopiujMLO.Enabled = true;
                        break;
                    }
            }

            // Neighbourhood mapping needs the caller's flag, a partition not in contact with the
            // ground, and one of three neighbour kinds. An unheated space counts only when
            // CzyBTRobliczeniowy is true.
            if (czyOdwzorowanieSasiedztwaMaSens)
                if (przegroda.RodzajPrzegrody != RodzajePrzegrod.PodlogaNaGruncie &&
                    przegroda.RodzajPrzegrody != RodzajePrzegrod.ScianaWgruncie)
                    if (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu ||
                        (przegroda.Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana && przegroda.CzyBTRobliczeniowy) ||
                        przegroda.Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp)
                    {
                        CHB_OpcjaOdwzorujSasiedztwo.Visible = true;
                        CHB_OpcjaOdwzorujSasiedztwo.Enabled = true;
                    }


            // Reversal needs at least two layers. Any roof space, non-homogeneous layer or
            // ventilated air layer of the four listed kinds rules it out. For example, three
            // layers with one DobrzeWentylowana air layer leave the option hidden.
            bool czyOdwrocenieWarstwMaSens = true;
            if (przegroda.kalkulatorU.Warstwy.Count < 2) czyOdwrocenieWarstwMaSens = false;
            else
                foreach (ALLARA.Model.KalkWspU.Warstwa warst in przegroda.kalkulatorU.Warstwy)
                    if ((warst is ALLARA.Model.KalkWspU.PrzestrzenDachowa) || (warst is ALLARA.Model.KalkWspU.WarstwaNiejednorodna) ||
                        (warst is ALLARA.Model.KalkWspU.WarstwaPowietrza && (warst as ALLARA.Model.KalkWspU.WarstwaPowietrza).Rodzaj == WarstwyPowietrza.DobrzeWentylowana) ||
                        (warst is ALLARA.Model.KalkWspU.WarstwaPowietrza && (warst as ALLARA.Model.KalkWspU.WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaPoziomy) ||
                        (warst is ALLARA.Model.KalkWspU.WarstwaPowietrza && (warst as ALLARA.Model.KalkWspU.WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Dol) ||
                        (warst is ALLARA.Model.KalkWspU.WarstwaPowietrza && (warst as ALLARA.Model.KalkWspU.WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Gore))
                    {
                        czyOdwrocenieWarstwMaSens = false;
                        break;
                    }

            CHB_OpcjaOdwrocKolejnoscWarstw.Visible = czyOdwrocenieWarstwMaSens;
            CHB_OpcjaOdwrocKolejnoscWarstw.Enabled = czyOdwrocenieWarstwMaSens;
        }
        #endregion

        #region Kod generowany przez Windows Form Designer

        /// <summary>
        /// Every checkbox starts disabled and hidden here, so the single-argument constructor alone
        /// shows a form with no options.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKopiaWybranejPrzegrody));
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.GB_ElementyDoSkopiowania = new System.Windows.Forms.GroupBox();
            this.CHB_KopiujMLO = new System.Windows.Forms.CheckBox();
            this.CHB_KopiujOtwory = new System.Windows.Forms.CheckBox();
            this.CHB_KopiujMLP = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CHB_OpcjaOdwrocKolejnoscWarstw = new System.Windows.Forms.CheckBox();
            this.CHB_OpcjaOdwzorujSasiedztwo = new System.Windows.Forms.CheckBox();
            this.P_OKanuluj.SuspendLayout();
            this.GB_ElementyDoSkopiowania.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 184);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(216, 37);
            this.P_OKanuluj.TabIndex = 8;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(30, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.Location = new System.Drawing.Point(111, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 4;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // GB_ElementyDoSkopiowania
            // 
            this.GB_ElementyDoSkopiowania.Controls.Add(this.CHB_KopiujMLO);
            this.GB_ElementyDoSkopiowania.Controls.Add(this.CHB_KopiujOtwory);
            this.GB_ElementyDoSkopiowania.Controls.Add(this.CHB_KopiujMLP);
            this.GB_ElementyDoSkopiowania.Location = new System.Drawing.Point(13, 5);
            this.GB_ElementyDoSkopiowania.Name = "GB_ElementyDoSkopiowania";
            this.GB_ElementyDoSkopiowania.Size = new System.Drawing.Size(191, 93);
            this.GB_ElementyDoSkopiowania.TabIndex = 12;
            this.GB_ElementyDoSkopiowania.TabStop = false;
            this.GB_ElementyDoSkopiowania.Text = "Elementy do skopiowania";
            // 
            // CHB_KopiujMLO
            // 
            this.CHB_KopiujMLO.AutoSize = true;
            this.CHB_KopiujMLO.Enabled = false;
            this.CHB_KopiujMLO.Location = new System.Drawing.Point(10, 66);
            this.CHB_KopiujMLO.Name = "CHB_KopiujMLO";
            this.CHB_KopiujMLO.Size = new System.Drawing.Size(159, 17);
            this.CHB_KopiujMLO.TabIndex = 2;
            this.CHB_KopiujMLO.Text = "mostki liniowe otworów";
            this.CHB_KopiujMLO.UseVisualStyleBackColor = true;
            this.CHB_KopiujMLO.Visible = false;
            // 
            // CHB_KopiujOtwory
            // 
            this.CHB_KopiujOtwory.AutoSize = true;
            this.CHB_KopiujOtwory.Enabled = false;
            this.CHB_KopiujOtwory.Location = new System.Drawing.Point(10, 43);
            this.CHB_KopiujOtwory.Name = "CHB_KopiujOtwory";
            this.CHB_KopiujOtwory.Size = new System.Drawing.Size(65, 17);
            this.CHB_KopiujOtwory.TabIndex = 1;
            this.CHB_KopiujOtwory.Text = "otwory";
            this.CHB_KopiujOtwory.UseVisualStyleBackColor = true;
            this.CHB_KopiujOtwory.Visible = false;
            // 
            // CHB_KopiujMLP
            // 
            this.CHB_KopiujMLP.AutoSize = true;
            this.CHB_KopiujMLP.Enabled = false;
            this.CHB_KopiujMLP.Location = new System.Drawing.Point(10, 20);
            this.CHB_KopiujMLP.Name = "CHB_KopiujMLP";
            this.CHB_KopiujMLP.Size = new System.Drawing.Size(169, 17);
            this.CHB_KopiujMLP.TabIndex = 0;
            this.CHB_KopiujMLP.Text = "mostki liniowe przegrody";
            this.CHB_KopiujMLP.UseVisualStyleBackColor = true;
            this.CHB_KopiujMLP.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CHB_OpcjaOdwrocKolejnoscWarstw);
            this.groupBox1.Controls.Add(this.CHB_OpcjaOdwzorujSasiedztwo);
            this.groupBox1.Location = new System.Drawing.Point(13, 104);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(191, 70);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opcje kopiowania";
            // 
            // CHB_OpcjaOdwrocKolejnoscWarstw
            // 
            this.CHB_OpcjaOdwrocKolejnoscWarstw.AutoSize = true;
            this.CHB_OpcjaOdwrocKolejnoscWarstw.Enabled = false;
            this.CHB_OpcjaOdwrocKolejnoscWarstw.Location = new System.Drawing.Point(10, 43);
            this.CHB_OpcjaOdwrocKolejnoscWarstw.Name = "CHB_OpcjaOdwrocKolejnoscWarstw";
            this.CHB_OpcjaOdwrocKolejnoscWarstw.Size = new System.Drawing.Size(169, 17);
            this.CHB_OpcjaOdwrocKolejnoscWarstw.TabIndex = 1;
            this.CHB_OpcjaOdwrocKolejnoscWarstw.Text = "odwróć kolejność warstw";
            this.CHB_OpcjaOdwrocKolejnoscWarstw.UseVisualStyleBackColor = true;
            this.CHB_OpcjaOdwrocKolejnoscWarstw.Visible = false;
            // 
            // CHB_OpcjaOdwzorujSasiedztwo
            // 
            this.CHB_OpcjaOdwzorujSasiedztwo.AutoSize = true;
            this.CHB_OpcjaOdwzorujSasiedztwo.Enabled = false;
            this.CHB_OpcjaOdwzorujSasiedztwo.Location = new System.Drawing.Point(10, 20);
            this.CHB_OpcjaOdwzorujSasiedztwo.Name = "CHB_OpcjaOdwzorujSasiedztwo";
            this.CHB_OpcjaOdwzorujSasiedztwo.Size = new System.Drawing.Size(144, 17);
            this.CHB_OpcjaOdwzorujSasiedztwo.TabIndex = 0;
            this.CHB_OpcjaOdwzorujSasiedztwo.Text = "odwzoruj sąsiedztwo";
            this.CHB_OpcjaOdwzorujSasiedztwo.UseVisualStyleBackColor = true;
            this.CHB_OpcjaOdwzorujSasiedztwo.Visible = false;
            // 
            // FormularzKopiaWybranejPrzegrody
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(216, 221);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GB_ElementyDoSkopiowania);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzKopiaWybranejPrzegrody";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - kopia przegrody";
            this.P_OKanuluj.ResumeLayout(false);
            this.GB_ElementyDoSkopiowania.ResumeLayout(false);
            this.GB_ElementyDoSkopiowania.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
