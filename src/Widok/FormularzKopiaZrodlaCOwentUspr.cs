/*
 * Shows heat sources for heating and ventilation in a fixed-size dialog so the user can pick one.
 * Callers add each source through DodajZrodlo, which appends a list row and the same object to
 * zrodlaCiepla in step, so a row's index is also the index of its source in that list. The dialog
 * closes with OK only when one row is selected, and Anuluj closes it with Cancel.
 */
namespace ALLARA.Widok
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ALLARA.Model;
    using ALLARA.Properties;

    public class FormularzKopiaZrodlaCOwentUspr : Form
    {
        private IContainer components = null;
        private Panel P_OKanuluj;
        internal Button B_OK;
        private Button B_Anuluj;
        private HelpProvider HP;
        internal ListView LV_Zrodla;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader CH_NosnikEnergiiCO;
        private ColumnHeader CH_WspW_CO;
        private ColumnHeader CH_SprWytwCO;
        private ColumnHeader CH_SprAkumCO;
        private ColumnHeader CH_SprTransCO;
        private ColumnHeader CH_SprRegIwykCO;
        /// <summary>
        /// Kept parallel to LV_Zrodla.Items, so after OK the selected row index picks the chosen
        /// source from this list.
        /// </summary>
        internal List<ZrodlaCiepla> zrodlaCiepla = new List<ZrodlaCiepla>();

        public FormularzKopiaZrodlaCOwentUspr()
        {
            this.InitializeComponent();
            // Stops the dialog from being enlarged beyond the size set by InitializeComponent.
            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaProgramu + " - źródła ciepła na c.o. i wentylację (w budynku po termomodernizacji)";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormularzKopiaZrodlaCOwentUspr));
            this.P_OKanuluj = new Panel();
            this.B_OK = new Button();
            this.B_Anuluj = new Button();
            this.HP = new HelpProvider();
            this.LV_Zrodla = new ListView();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.CH_NosnikEnergiiCO = new ColumnHeader();
            this.CH_WspW_CO = new ColumnHeader();
            this.CH_SprWytwCO = new ColumnHeader();
            this.CH_SprAkumCO = new ColumnHeader();
            this.CH_SprTransCO = new ColumnHeader();
            this.CH_SprRegIwykCO = new ColumnHeader();
            this.P_OKanuluj.SuspendLayout();
            base.SuspendLayout();
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = DockStyle.Bottom;
            this.P_OKanuluj.Location = new Point(0, 165);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new Size(949, 37);
            this.P_OKanuluj.TabIndex = 10;
            this.P_OKanuluj.Paint += new PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new EventHandler(this.P_OKanuluj_Resize);
            this.B_OK.Image = Resources.OK;
            this.B_OK.Location = new Point(396, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new Size(75, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new EventHandler(this.B_OK_Click);
            this.B_Anuluj.DialogResult = DialogResult.Cancel;
            this.B_Anuluj.Image = Resources.anuluj;
            this.B_Anuluj.Location = new Point(477, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new Size(75, 25);
            this.B_Anuluj.TabIndex = 4;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            this.LV_Zrodla.Columns.AddRange(new ColumnHeader[] { this.columnHeader5, this.columnHeader6, this.CH_NosnikEnergiiCO, this.CH_WspW_CO, this.CH_SprWytwCO, this.CH_SprAkumCO, this.CH_SprTransCO, this.CH_SprRegIwykCO });
            this.LV_Zrodla.FullRowSelect = true;
            this.LV_Zrodla.GridLines = true;
            this.LV_Zrodla.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.LV_Zrodla.HideSelection = false;
            this.LV_Zrodla.LabelWrap = false;
            this.LV_Zrodla.Location = new Point(12, 12);
            this.LV_Zrodla.MultiSelect = false;
            this.LV_Zrodla.Name = "LV_Zrodla";
            this.LV_Zrodla.Size = new Size(925, 147);
            this.LV_Zrodla.TabIndex = 5;
            this.LV_Zrodla.TabStop = false;
            this.LV_Zrodla.UseCompatibleStateImageBehavior = false;
            this.LV_Zrodla.View = View.Details;
            this.columnHeader5.Text = "Nazwa";
            this.columnHeader5.Width = 209;
            this.columnHeader6.Text = "Id";
            this.CH_NosnikEnergiiCO.Text = "Nośnik energii";
            this.CH_NosnikEnergiiCO.Width = 210;
            this.CH_WspW_CO.Text = "w";
            this.CH_WspW_CO.TextAlign = HorizontalAlignment.Center;
            this.CH_WspW_CO.Width = 40;
            this.CH_SprWytwCO.Text = "η wytw. [%]";
            this.CH_SprWytwCO.TextAlign = HorizontalAlignment.Center;
            this.CH_SprWytwCO.Width = 90;
            this.CH_SprAkumCO.Text = "η akum. [%]";
            this.CH_SprAkumCO.TextAlign = HorizontalAlignment.Center;
            this.CH_SprAkumCO.Width = 90;
            this.CH_SprTransCO.Text = "η trans. [%]";
            this.CH_SprTransCO.TextAlign = HorizontalAlignment.Center;
            this.CH_SprTransCO.Width = 90;
            this.CH_SprRegIwykCO.Text = "η reg. i wyk. [%]";
            this.CH_SprRegIwykCO.TextAlign = HorizontalAlignment.Center;
            this.CH_SprRegIwykCO.Width = 115;
            base.AcceptButton = this.B_OK;
            base.AutoScaleMode = AutoScaleMode.None;
            base.CancelButton = this.B_Anuluj;
            base.ClientSize = new Size(949, 202);
            base.Controls.Add(this.LV_Zrodla);
            base.Controls.Add(this.P_OKanuluj);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\13_2_optymalizacja_system_grzewczy.mht");
            this.HP.SetHelpNavigator(this, HelpNavigator.Topic);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "FormularzKopiaZrodlaCOwentUspr";
            this.HP.SetShowHelp(this, true);
            base.StartPosition = FormStartPosition.CenterParent;
            this.P_OKanuluj.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(0xdf, 230, 0xeb), Color.FromArgb(150, 0xad, 0xbd), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rect);
        }

        /// <summary>
        /// Repainting on resize makes the gradient fill the panel's new width and height.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // With no row selected the click does nothing and the dialog stays open.
            if (this.LV_Zrodla.SelectedIndices.Count == 1)
            {
                this.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        internal void DodajZrodlo(ZrodlaCiepla zrodla)
        {
            // Coefficient w is shown to two decimals (1.234 becomes "1.23") and generation
            // efficiency as a whole number (87.6 becomes "88"). The last column needs Zrodlo to be
            // a ZrodloCieplaNaCOlubWent.
            ListViewItem item = new ListViewItem(new string[] { zrodla.Zrodlo.Nazwa, zrodla.Zrodlo.Id, zrodla.Zrodlo.NosnikEnergiiKoncowej, Math.Round(zrodla.Zrodlo.WspolczynnikNakladu_w_NUM, 2).ToString("0.00"), Math.Round(zrodla.Zrodlo.SprawnoscWytworzenia, 0).ToString(), zrodla.Zrodlo.SprawnoscAkumulacji.ToString(), zrodla.Zrodlo.SprawnoscTransportu.ToString(), (zrodla.Zrodlo as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania.ToString() });
            this.LV_Zrodla.Items.Add(item);
            // Added right after the row so both collections keep the same order.
            this.zrodlaCiepla.Add(zrodla);
        }
    }
}
