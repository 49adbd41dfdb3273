/*
 * A modal dialog lets the user pick a new orientation for a building on a plot from a compass-rose
 * picture. All seven direction buttons share one click handler, which asks for confirmation and,
 * on Yes, stores the button's caption in usytuowanie and closes with OK. The caller reads
 * usytuowanie only after an OK result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ALLARA.Widok;

namespace ALLARA.Widok {
    public class FormularzZmienUsytuowanie : Form {
        private Panel P_OKanuluj;
        private Button B_Anuluj;
        private System.ComponentModel.IContainer components = null;
        private ToolTip TT;
        /// <summary>
        /// Caption of the confirmed button, for example "S-E"; stays empty if the user cancels.
        /// </summary>
        internal string usytuowanie = string.Empty;
        private PictureBox pictureBox1;
        private Button B_NE;
        private Button B_E;
        private Button B_SE;
        private Button B_S;
        private Button B_SW;
        private Button B_W;
        private Button B_NW;

        public FormularzZmienUsytuowanie() {
            InitializeComponent();
            // Caps the window at its designed size so it cannot grow.
            MaximumSize = Size;
            this.Text = "PELRETIX - zmiana usytuowania budynku na działce";
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzZmienUsytuowanie));
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_NE = new System.Windows.Forms.Button();
            this.B_E = new System.Windows.Forms.Button();
            this.B_SE = new System.Windows.Forms.Button();
            this.B_S = new System.Windows.Forms.Button();
            this.B_SW = new System.Windows.Forms.Button();
            this.B_W = new System.Windows.Forms.Button();
            this.B_NW = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.P_OKanuluj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 376);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(422, 37);
            this.P_OKanuluj.TabIndex = 6;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.Location = new System.Drawing.Point(174, 6);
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
            // B_NE
            // 
            this.B_NE.Location = new System.Drawing.Point(288, 75);
            this.B_NE.Name = "B_NE";
            this.B_NE.Size = new System.Drawing.Size(40, 25);
            this.B_NE.TabIndex = 8;
            this.B_NE.Tag = "";
            this.B_NE.Text = "N-E";
            this.TT.SetToolTip(this.B_NE, "obróć budynek o 45° w prawo");
            this.B_NE.UseVisualStyleBackColor = true;
            this.B_NE.Click += new System.EventHandler(this.B_ZmienUsytuowanie_Click);
            // 
            // B_E
            // 
            this.B_E.Location = new System.Drawing.Point(363, 164);
            this.B_E.Name = "B_E";
            this.B_E.Size = new System.Drawing.Size(40, 25);
            this.B_E.TabIndex = 9;
            this.B_E.Text = "E";
            this.TT.SetToolTip(this.B_E, "obróć budynek o 90° w prawo");
            this.B_E.UseVisualStyleBackColor = true;
            this.B_E.Click += new System.EventHandler(this.B_ZmienUsytuowanie_Click);
            // 
            // B_SE
            // 
            this.B_SE.Location = new System.Drawing.Point(288, 255);
            this.B_SE.Name = "B_SE";
            this.B_SE.Size = new System.Drawing.Size(40, 25);
            this.B_SE.TabIndex = 10;
            this.B_SE.Text = "S-E";
            this.TT.SetToolTip(this.B_SE, "obróć budynek o 135° w prawo");
            this.B_SE.UseVisualStyleBackColor = true;
            this.B_SE.Click += new System.EventHandler(this.B_ZmienUsytuowanie_Click);
            // 
            // B_S
            // 
            this.B_S.Location = new System.Drawing.Point(191, 327);
            this.B_S.Name = "B_S";
            this.B_S.Size = new System.Drawing.Size(40, 25);
            this.B_S.TabIndex = 11;
            this.B_S.Text = "S";
            this.TT.SetToolTip(this.B_S, "obróć budynek o 180°");
            this.B_S.UseVisualStyleBackColor = true;
            this.B_S.Click += new System.EventHandler(this.B_ZmienUsytuowanie_Click);
            // 
            // B_SW
            // 
            this.B_SW.Location = new System.Drawing.Point(93, 255);
            this.B_SW.Name = "B_SW";
            this.B_SW.Size = new System.Drawing.Size(40, 25);
            this.B_SW.TabIndex = 12;
            this.B_SW.Text = "S-W";
            this.TT.SetToolTip(this.B_SW, "obróć budynek o 135° w lewo");
            this.B_SW.UseVisualStyleBackColor = true;
            this.B_SW.Click += new System.EventHandler(this.B_ZmienUsytuowanie_Click);
            // 
            // B_W
            // 
            this.B_W.Location = new System.Drawing.Point(20, 164);
            this.B_W.Name = "B_W";
            this.B_W.Size = new System.Drawing.Size(40, 25);
            this.B_W.TabIndex = 13;
            this.B_W.Text = "W";
            this.TT.SetToolTip(this.B_W, "obróć budynek o 90° w lewo");
            this.B_W.UseVisualStyleBackColor = true;
            this.B_W.Click += new System.EventHandler(this.B_ZmienUsytuowanie_Click);
            // 
            // B_NW
            // 
            this.B_NW.Location = new System.Drawing.Point(93, 75);
            this.B_NW.Name = "B_NW";
            this.B_NW.Size = new System.Drawing.Size(40, 25);
            this.B_NW.TabIndex = 14;
            this.B_NW.Text = "N-W";
            this.TT.SetToolTip(this.B_NW, "obróć budynek o 45° w lewo");
            this.B_NW.UseVisualStyleBackColor = true;
            this.B_NW.Click += new System.EventHandler(this.B_ZmienUsytuowanie_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ALLARA.Properties.Resources.roza_wiatrow_320;
            this.pictureBox1.Location = new System.Drawing.Point(50, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(320, 320);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // FormularzZmienUsytuowanie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(422, 413);
            this.Controls.Add(this.B_NW);
            this.Controls.Add(this.B_W);
            this.Controls.Add(this.B_SW);
            this.Controls.Add(this.B_S);
            this.Controls.Add(this.B_SE);
            this.Controls.Add(this.B_E);
            this.Controls.Add(this.B_NE);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzZmienUsytuowanie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PELRETIX - zmiana usytuowania budynku na działce";
            this.P_OKanuluj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e) {
            Rectangle rPanel = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush brushP = new System.Drawing.Drawing2D.LinearGradientBrush(rPanel, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brushP, rPanel);
        }

        /// <summary>
        /// The gradient is sized to the panel, so a resize must trigger a full repaint.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e) {
            (sender as Panel).Invalidate();
        }

        private void B_ZmienUsytuowanie_Click(object sender, EventArgs e) {
            // The default button is No, so pressing Enter does not confirm the change.
            if (MessageBox.Show("Czy na pewno chcesz zmienić usytuowanie budynku?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                usytuowanie = (sender as Button).Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
