/*
 * Dialog that lists materials supplied by the caller and lets the user pick one row. Rows are
 * added with DodajMaterial, normally before the form is shown. OK returns DialogResult.OK only
 * when a row is selected. Cancel or Escape returns Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ALLARA.Widok.KalkWspU
{
    public class FormularzZnajdzMaterial : System.Windows.Forms.Form
    {
        public FormularzZnajdzMaterial()
        {
            InitializeComponent();
            // Locks the maximum size to the designed size, so the window cannot grow past it.
            this.MaximumSize = this.Size;
            this.Text = "Znalezione materiały";
        }

        #region Inne metody

        internal void DodajMaterial(string nazwaGrupy, string nazwaMaterialu, string lambdaSW, string lambdaW, string gestosc, string cieploWlasciwe, string grubosc, string izolacyjny)
        {
            // The value order must match the column order set in InitializeComponent. Values are
            // shown exactly as passed, with no formatting.
            ListViewItem item = new ListViewItem(new string[] { nazwaGrupy, nazwaMaterialu, lambdaSW, lambdaW, gestosc, cieploWlasciwe, grubosc, izolacyjny });
            this.LV_Materialy.Items.Add(item);
        }

        #endregion

        #region Obsługa zdarzeń

        private void P_OKanuluj_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);

            // The gradient spans the panel's current bounds, light at the top and darker at the
            // bottom.
            Brush backgroundBrush = new LinearGradientBrush(rectangle, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(backgroundBrush, rectangle);
        }

        /// <summary>
        /// Forces a full repaint, because the gradient depends on the panel size and would
        /// otherwise leave stale bands after a resize.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, System.EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        private void B_OK_Click(object sender, System.EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1. With nothing selected, OK and Enter
            // leave the dialog open.
            if (this.LV_Materialy.SelectedIndices.Count == 1)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        #region OTHER
        internal System.Windows.Forms.ListView LV_Materialy;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button B_Anuluj;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private HelpProvider HP;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// The list sits above the bottom-docked button panel. B_Anuluj closes the form through its
        /// DialogResult, without a click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzZnajdzMaterial));
            this.LV_Materialy = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // LV_Materialy
            // 
            this.LV_Materialy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader6,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader7,
            this.columnHeader5,
            this.columnHeader8,
            this.columnHeader9});
            this.LV_Materialy.FullRowSelect = true;
            this.LV_Materialy.GridLines = true;
            this.LV_Materialy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Materialy.HideSelection = false;
            this.LV_Materialy.LabelWrap = false;
            this.LV_Materialy.Location = new System.Drawing.Point(12, 12);
            this.LV_Materialy.MultiSelect = false;
            this.LV_Materialy.Name = "LV_Materialy";
            this.LV_Materialy.Size = new System.Drawing.Size(970, 368);
            this.LV_Materialy.TabIndex = 15;
            this.LV_Materialy.UseCompatibleStateImageBehavior = false;
            this.LV_Materialy.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Grupa";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Nazwa materiału";
            this.columnHeader6.Width = 199;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "λ św [W/(m*K)]";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "λ w [W/(m*K)]";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 110;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Gęstość [kg/m³]";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Ciepło wł. [J/(kg*K)]";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 140;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Grubość [m]";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 90;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Izolacyjny";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 80;
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 389);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(994, 37);
            this.P_OKanuluj.TabIndex = 14;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Image = ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(419, 6);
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
            this.B_Anuluj.Image = ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.Location = new System.Drawing.Point(500, 6);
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
            // FormularzZnajdzMaterial
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(994, 426);
            this.Controls.Add(this.LV_Materialy);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\11_kalkulator_u.mht");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzZnajdzMaterial";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Znalezione materiały";
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
