/*
 * Dialog where the user picks which result levels to export (building, units, zones, rooms) and
 * whether to round numbers. The caller reads the internal checkboxes after the dialog returns OK.
 * The constructor flag shows or hides the building option and switches the units label between its
 * two word forms. OK closes the dialog only when at least one level is checked; Cancel closes it
 * through the button's DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace ALLARA.Widok
{
    public class FormularzEksportDoAK : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button B_Anuluj;
        internal Button B_OK;
        private ToolTip TT;
        private HelpProvider HP;
        private Panel P_OKanuluj;
        private GroupBox GB_EksportDla;
        private GroupBox GB_Opcje;
        internal CheckBox CHB_EksportDlaBudynek;
        internal CheckBox CHB_EksportDlaPomieszczenia;
        internal CheckBox CHB_EksportDlaStrefy;
        internal CheckBox CHB_EksportDlaLokale;
        internal CheckBox CHB_OpcjaZaokraglajLiczby;

        public FormularzEksportDoAK(bool czyDlaBudynku)
        {
            InitializeComponent();

            // Setting this after InitializeComponent caps the form at its designer size.
            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - eksport wyników obliczeń do arkusza kalkulacyjnego";

            if (czyDlaBudynku)
            {
                CHB_EksportDlaLokale.Text = "lokali";
            }
            else
            {
                CHB_EksportDlaLokale.Text = "lokalu";
            }

            // Outside building mode the building box is both unchecked and hidden, so it can never
            // satisfy the check in B_OK_Click.
            CHB_EksportDlaBudynek.Checked = czyDlaBudynku;
            CHB_EksportDlaBudynek.Visible = czyDlaBudynku;
            CHB_EksportDlaLokale.Checked = true;
            CHB_EksportDlaStrefy.Checked = true;
            CHB_EksportDlaPomieszczenia.Checked = true;

            CHB_OpcjaZaokraglajLiczby.Checked = false;
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle gora = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);

            // Fills the button strip with a vertical gradient, light at the top and darker
            // blue-grey at the bottom.
            Brush guziki = new LinearGradientBrush(gora, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(guziki, gora);
        }

        /// <summary>
        /// Invalidating redraws the whole gradient at the new size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        /// <summary>
        /// If every box is unchecked, the click does nothing and the dialog stays open with no
        /// message.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            if (CHB_EksportDlaBudynek.Checked || CHB_EksportDlaLokale.Checked || CHB_EksportDlaStrefy.Checked || CHB_EksportDlaPomieszczenia.Checked)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzEksportDoAK));
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.GB_EksportDla = new System.Windows.Forms.GroupBox();
            this.CHB_EksportDlaPomieszczenia = new System.Windows.Forms.CheckBox();
            this.CHB_EksportDlaStrefy = new System.Windows.Forms.CheckBox();
            this.CHB_EksportDlaLokale = new System.Windows.Forms.CheckBox();
            this.CHB_EksportDlaBudynek = new System.Windows.Forms.CheckBox();
            this.GB_Opcje = new System.Windows.Forms.GroupBox();
            this.CHB_OpcjaZaokraglajLiczby = new System.Windows.Forms.CheckBox();
            this.P_OKanuluj.SuspendLayout();
            this.GB_EksportDla.SuspendLayout();
            this.GB_Opcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(9, 6);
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
            this.B_Anuluj.Location = new System.Drawing.Point(90, 6);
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
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 188);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(174, 37);
            this.P_OKanuluj.TabIndex = 5;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // GB_EksportDla
            // 
            this.GB_EksportDla.Controls.Add(this.CHB_EksportDlaPomieszczenia);
            this.GB_EksportDla.Controls.Add(this.CHB_EksportDlaStrefy);
            this.GB_EksportDla.Controls.Add(this.CHB_EksportDlaLokale);
            this.GB_EksportDla.Controls.Add(this.CHB_EksportDlaBudynek);
            this.GB_EksportDla.Location = new System.Drawing.Point(12, 12);
            this.GB_EksportDla.Name = "GB_EksportDla";
            this.GB_EksportDla.Size = new System.Drawing.Size(150, 116);
            this.GB_EksportDla.TabIndex = 1;
            this.GB_EksportDla.TabStop = false;
            this.GB_EksportDla.Text = "Eksportuj wyniki dla:";
            // 
            // CHB_EksportDlaPomieszczenia
            // 
            this.CHB_EksportDlaPomieszczenia.AutoSize = true;
            this.CHB_EksportDlaPomieszczenia.Location = new System.Drawing.Point(9, 89);
            this.CHB_EksportDlaPomieszczenia.Name = "CHB_EksportDlaPomieszczenia";
            this.CHB_EksportDlaPomieszczenia.Size = new System.Drawing.Size(99, 17);
            this.CHB_EksportDlaPomieszczenia.TabIndex = 3;
            this.CHB_EksportDlaPomieszczenia.Text = "pomieszczeń";
            this.CHB_EksportDlaPomieszczenia.UseVisualStyleBackColor = true;
            // 
            // CHB_EksportDlaStrefy
            // 
            this.CHB_EksportDlaStrefy.AutoSize = true;
            this.CHB_EksportDlaStrefy.Location = new System.Drawing.Point(9, 66);
            this.CHB_EksportDlaStrefy.Name = "CHB_EksportDlaStrefy";
            this.CHB_EksportDlaStrefy.Size = new System.Drawing.Size(52, 17);
            this.CHB_EksportDlaStrefy.TabIndex = 2;
            this.CHB_EksportDlaStrefy.Text = "stref";
            this.CHB_EksportDlaStrefy.UseVisualStyleBackColor = true;
            // 
            // CHB_EksportDlaLokale
            // 
            this.CHB_EksportDlaLokale.AutoSize = true;
            this.CHB_EksportDlaLokale.Location = new System.Drawing.Point(9, 43);
            this.CHB_EksportDlaLokale.Name = "CHB_EksportDlaLokale";
            this.CHB_EksportDlaLokale.Size = new System.Drawing.Size(103, 17);
            this.CHB_EksportDlaLokale.TabIndex = 1;
            this.CHB_EksportDlaLokale.Text = "lokali / lokalu";
            this.CHB_EksportDlaLokale.UseVisualStyleBackColor = true;
            // 
            // CHB_EksportDlaBudynek
            // 
            this.CHB_EksportDlaBudynek.AutoSize = true;
            this.CHB_EksportDlaBudynek.Location = new System.Drawing.Point(9, 20);
            this.CHB_EksportDlaBudynek.Name = "CHB_EksportDlaBudynek";
            this.CHB_EksportDlaBudynek.Size = new System.Drawing.Size(75, 17);
            this.CHB_EksportDlaBudynek.TabIndex = 0;
            this.CHB_EksportDlaBudynek.Text = "budynku";
            this.CHB_EksportDlaBudynek.UseVisualStyleBackColor = true;
            // 
            // GB_Opcje
            // 
            this.GB_Opcje.Controls.Add(this.CHB_OpcjaZaokraglajLiczby);
            this.GB_Opcje.Location = new System.Drawing.Point(12, 134);
            this.GB_Opcje.Name = "GB_Opcje";
            this.GB_Opcje.Size = new System.Drawing.Size(150, 47);
            this.GB_Opcje.TabIndex = 7;
            this.GB_Opcje.TabStop = false;
            this.GB_Opcje.Text = "Opcje";
            // 
            // CHB_OpcjaZaokraglajLiczby
            // 
            this.CHB_OpcjaZaokraglajLiczby.AutoSize = true;
            this.CHB_OpcjaZaokraglajLiczby.Location = new System.Drawing.Point(9, 20);
            this.CHB_OpcjaZaokraglajLiczby.Name = "CHB_OpcjaZaokraglajLiczby";
            this.CHB_OpcjaZaokraglajLiczby.Size = new System.Drawing.Size(122, 17);
            this.CHB_OpcjaZaokraglajLiczby.TabIndex = 1;
            this.CHB_OpcjaZaokraglajLiczby.Text = "zaokrąglaj liczby";
            this.CHB_OpcjaZaokraglajLiczby.UseVisualStyleBackColor = true;
            // 
            // FormularzEksportDoAK
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(174, 225);
            this.Controls.Add(this.GB_Opcje);
            this.Controls.Add(this.GB_EksportDla);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.HP.SetHelpString(this, "");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzEksportDoAK";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.P_OKanuluj.ResumeLayout(false);
            this.GB_EksportDla.ResumeLayout(false);
            this.GB_EksportDla.PerformLayout();
            this.GB_Opcje.ResumeLayout(false);
            this.GB_Opcje.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
