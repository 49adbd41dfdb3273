/*
 * Shows a modal list of partitions and partition groups with their insulation material parameters,
 * from which the user picks one as the copy source. The caller fills the list through DodajPGP
 * before showing the form. Each call appends a row to LV_PGP and the same object to pgp, so a
 * selected row index also indexes pgp. OK closes with DialogResult.OK only when exactly one row is
 * selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ALLARA.Model;


namespace ALLARA.Widok
{
    /// <summary>
    /// Formularz wyboru przegrody do skopiowania parametrów docieplenia.
    /// </summary>
    public class FormularzKopiaPGP : System.Windows.Forms.Form
    {
        internal ListView LV_PGP;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Panel P_OKanuluj;
        internal Button B_OK;
        private Button B_Anuluj;
        private HelpProvider HP;
        /// <summary>
        /// Kept in the same order as LV_PGP.Items, so the selected list view index is the position
        /// of the chosen object here.
        /// </summary>
        internal List<PGPopt> pgp = new List<PGPopt>();
        private System.ComponentModel.IContainer components = null;

        public FormularzKopiaPGP()
        {
            this.InitializeComponent();

            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaProgramu + " - kopia parametrów docieplenia";
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle Prostokat = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);

            Brush Pedzel = new System.Drawing.Drawing2D.LinearGradientBrush(Prostokat, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(Pedzel, Prostokat);
        }

        /// <summary>
        /// Repaints the whole panel after a resize so the gradient stretches to the new size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // B_OK has no DialogResult of its own, so with no row selected the click does nothing
            // and the dialog stays open; MultiSelect is off, so the count is 0 or 1.
            if (this.LV_PGP.SelectedIndices.Count == 1)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        internal void DodajPGP(PGPopt p)
        {
            // The first column shows the partition name for a PrzegrodaOpt and the group name
            // otherwise; lambdas are rounded to three places (0.0412 gives "0.041") and density
            // and heat to whole numbers (15.6 gives "16").
            ListViewItem Lvi = new ListViewItem(new string[]
            {
                p is PrzegrodaOpt ? (p as PrzegrodaOpt).Przegroda.Przegroda : (p as GrupaPrzegrod).Nazwa,
                p.MatDociepleniowy,
                Math.Round(p.WspLambdaMatDoc_NUM, 3).ToString("0.000"),
                Math.Round(p.WspLambdaMatDocWilgotne_NUM, 3).ToString("0.000"),
                Math.Round(p.GestoscObjetosciowa_NUM, 0).ToString("0"),
                Math.Round(p.CieploWlasciwe_NUM, 0).ToString("0"),
            });

            this.LV_PGP.Items.Add(Lvi);
            this.pgp.Add(p);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormularzKopiaPGP));
            LV_PGP = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            P_OKanuluj = new Panel();
            B_OK = new Button();
            B_Anuluj = new Button();
            HP = new HelpProvider();
            P_OKanuluj.SuspendLayout();
            SuspendLayout();
            // 
            // LV_PGP
            // 
            LV_PGP.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6 });
            LV_PGP.FullRowSelect = true;
            LV_PGP.GridLines = true;
            LV_PGP.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            LV_PGP.HideSelection = false;
            LV_PGP.LabelWrap = false;
            LV_PGP.Location = new Point(12, 12);
            LV_PGP.MultiSelect = false;
            LV_PGP.Name = "LV_PGP";
            LV_PGP.Size = new Size(870, 368);
            LV_PGP.TabIndex = 13;
            LV_PGP.UseCompatibleStateImageBehavior = false;
            LV_PGP.View = View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Przegroda / grupa";
            columnHeader1.Width = 185;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Materiał dociepleniowy";
            columnHeader2.Width = 184;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "λ - ŚW [W/(m*K)]";
            columnHeader3.TextAlign = HorizontalAlignment.Center;
            columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "λ - W [W/(m*K)]";
            columnHeader4.TextAlign = HorizontalAlignment.Center;
            columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Gęstość [kg/m³]";
            columnHeader5.TextAlign = HorizontalAlignment.Center;
            columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Ciepło [J/(kg*K)]";
            columnHeader6.TextAlign = HorizontalAlignment.Center;
            columnHeader6.Width = 120;
            // 
            // P_OKanuluj
            // 
            P_OKanuluj.Controls.Add(B_OK);
            P_OKanuluj.Controls.Add(B_Anuluj);
            P_OKanuluj.Dock = DockStyle.Bottom;
            P_OKanuluj.Location = new Point(0, 389);
            P_OKanuluj.Name = "P_OKanuluj";
            P_OKanuluj.Size = new Size(894, 37);
            P_OKanuluj.TabIndex = 12;
            P_OKanuluj.Paint += P_OKanuluj_Paint;
            P_OKanuluj.Resize += P_OKanuluj_Resize;
            // 
            // B_OK
            // 
            B_OK.Image = Properties.Resources.OK;
            B_OK.Location = new Point(369, 6);
            B_OK.Name = "B_OK";
            B_OK.Size = new Size(75, 25);
            B_OK.TabIndex = 3;
            B_OK.Tag = "";
            B_OK.Text = "OK";
            B_OK.TextAlign = ContentAlignment.MiddleRight;
            B_OK.TextImageRelation = TextImageRelation.ImageBeforeText;
            B_OK.UseVisualStyleBackColor = true;
            B_OK.Click += B_OK_Click;
            // 
            // B_Anuluj
            // 
            B_Anuluj.DialogResult = DialogResult.Cancel;
            B_Anuluj.Image = Properties.Resources.anuluj;
            B_Anuluj.Location = new Point(450, 6);
            B_Anuluj.Name = "B_Anuluj";
            B_Anuluj.Size = new Size(75, 25);
            B_Anuluj.TabIndex = 4;
            B_Anuluj.TabStop = false;
            B_Anuluj.Tag = "";
            B_Anuluj.Text = "Anuluj";
            B_Anuluj.TextAlign = ContentAlignment.MiddleRight;
            B_Anuluj.TextImageRelation = TextImageRelation.ImageBeforeText;
            B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // HP
            // 
            HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // FormularzKopiaPGP
            // 
            AcceptButton = B_OK;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = B_Anuluj;
            ClientSize = new Size(894, 426);
            Controls.Add(LV_PGP);
            Controls.Add(P_OKanuluj);
            Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            HP.SetHelpNavigator(this, HelpNavigator.TableOfContents);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FormularzKopiaPGP";
            HP.SetShowHelp(this, true);
            StartPosition = FormStartPosition.CenterParent;
            P_OKanuluj.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
