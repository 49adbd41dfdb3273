/*
 * Dialog for editing a source's share as a percentage in a NumericUpDown with a minimum of 1 and
 * the control's default maximum of 100. The constructor loads the current value, and the caller
 * reads NUD_Udzial after the dialog returns OK. Any other way of closing (Cancel, Escape or the
 * title-bar button) asks for confirmation, and answering No keeps the window open.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace ALLARA.Widok
{
    public class FormularzUdzialZrodla : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ToolTip TT;
        private Panel P_OKanuluj;
        internal Button B_OK;
        private Button B_Anuluj;
        private HelpProvider HP;
        private Label L_Udzial_J;
        internal NumericUpDown NUD_Udzial;
        private Label L_Udzial;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzUdzialZrodla));
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.L_Udzial_J = new System.Windows.Forms.Label();
            this.NUD_Udzial = new System.Windows.Forms.NumericUpDown();
            this.L_Udzial = new System.Windows.Forms.Label();
            this.P_OKanuluj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Udzial)).BeginInit();
            this.SuspendLayout();
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(11, 6);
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
            this.B_Anuluj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.Location = new System.Drawing.Point(92, 6);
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
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 44);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(178, 37);
            this.P_OKanuluj.TabIndex = 6;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO.chm";
            // 
            // L_Udzial_J
            // 
            this.L_Udzial_J.AutoSize = true;
            this.L_Udzial_J.Location = new System.Drawing.Point(145, 14);
            this.L_Udzial_J.Name = "L_Udzial_J";
            this.L_Udzial_J.Size = new System.Drawing.Size(19, 13);
            this.L_Udzial_J.TabIndex = 1;
            this.L_Udzial_J.Text = "%";
            // 
            // NUD_Udzial
            // 
            this.NUD_Udzial.Location = new System.Drawing.Point(64, 12);
            this.NUD_Udzial.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_Udzial.Name = "NUD_Udzial";
            this.NUD_Udzial.Size = new System.Drawing.Size(75, 21);
            this.NUD_Udzial.TabIndex = 1;
            this.NUD_Udzial.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // L_Udzial
            // 
            this.L_Udzial.AutoSize = true;
            this.L_Udzial.Location = new System.Drawing.Point(12, 14);
            this.L_Udzial.Name = "L_Udzial";
            this.L_Udzial.Size = new System.Drawing.Size(46, 13);
            this.L_Udzial.TabIndex = 0;
            this.L_Udzial.Text = "Udział:";
            // 
            // FormularzUdzialZrodla
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(178, 81);
            this.Controls.Add(this.L_Udzial_J);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.NUD_Udzial);
            this.Controls.Add(this.L_Udzial);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\13_optymalizacja.mht");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzUdzialZrodla";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormularzEdycyjnyPojedynczegoNapisu_FormClosing);
            this.P_OKanuluj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Udzial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        public FormularzUdzialZrodla(decimal udzial)
        {
            InitializeComponent();

            MaximumSize = Size;

            Text = Stale.NazwaProgramu + " - udział źródła";

            // NumericUpDown throws if udzial is outside 1..100.
            NUD_Udzial.Value = udzial;
        }

        /// <summary>
        /// B_OK's DialogResult is set before the form closes, so only OK closes without the prompt.
        /// No is the default button, so pressing Enter keeps the window open.
        /// </summary>
        private void FormularzEdycyjnyPojedynczegoNapisu_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle gora = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);

            Brush guziki = new LinearGradientBrush(gora, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(guziki, gora);
        }

        /// <summary>
        /// Repaints the gradient to fit the new panel size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
