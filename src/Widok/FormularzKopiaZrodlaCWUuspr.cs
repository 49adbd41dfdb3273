/*
 * Shows heat sources for domestic hot water in a single-selection list and lets the user pick one.
 * The caller fills the dialog through DodajZrodlo before showing it, and each call adds one row
 * and the matching object. OK closes the dialog with DialogResult.OK only when a row is selected,
 * and Anuluj is the form's cancel button. The caller can then use the selected row index to take
 * the matching entry from zrodlaCiepla.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    public class FormularzKopiaZrodlaCWUuspr : Form
    {
        #region Kontrolki

        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
        private System.Windows.Forms.HelpProvider HP;
        internal System.Windows.Forms.ListView LV_Zrodla;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader CH_NosnikEnergiiCO;
        private System.Windows.Forms.ColumnHeader CH_WspW_CO;
        private System.Windows.Forms.ColumnHeader CH_SprWytwCO;
        private System.Windows.Forms.ColumnHeader CH_SprAkumCO;
        private System.Windows.Forms.ColumnHeader CH_SprTransCO;
        private System.Windows.Forms.ColumnHeader CH_SprRegIwykCO;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Własne pola klasy

        /// <summary>
        /// Kept parallel to LV_Zrodla.Items: index i in both refers to the same source, because
        /// DodajZrodlo appends to both in one call.
        /// </summary>
        internal List<ZrodlaCiepla> zrodlaCiepla = new List<ALLARA.Model.ZrodlaCiepla>();

        #endregion

        #region konstrukoto - destruktor

        public FormularzKopiaZrodlaCWUuspr()
        {
            InitializeComponent();

            // Caps the window at its designed size, so it cannot be enlarged.
            this.MaximumSize = this.Size;

            this.Text = Stale.NazwaProgramu + " - źródła ciepła na c.w.u. (w budynku po termomodernizacji)";
        }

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKopiaZrodlaCWUuspr));
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.LV_Zrodla = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.CH_NosnikEnergiiCO = new System.Windows.Forms.ColumnHeader();
            this.CH_WspW_CO = new System.Windows.Forms.ColumnHeader();
            this.CH_SprWytwCO = new System.Windows.Forms.ColumnHeader();
            this.CH_SprAkumCO = new System.Windows.Forms.ColumnHeader();
            this.CH_SprTransCO = new System.Windows.Forms.ColumnHeader();
            this.CH_SprRegIwykCO = new System.Windows.Forms.ColumnHeader();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 165);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(949, 37);
            this.P_OKanuluj.TabIndex = 10;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(396, 6);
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
            this.B_Anuluj.Location = new System.Drawing.Point(477, 6);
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
            // LV_Zrodla
            // 
            this.LV_Zrodla.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.CH_NosnikEnergiiCO,
            this.CH_WspW_CO,
            this.CH_SprWytwCO,
            this.CH_SprAkumCO,
            this.CH_SprTransCO,
            this.CH_SprRegIwykCO});
            this.LV_Zrodla.FullRowSelect = true;
            this.LV_Zrodla.GridLines = true;
            this.LV_Zrodla.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Zrodla.HideSelection = false;
            this.LV_Zrodla.LabelWrap = false;
            this.LV_Zrodla.Location = new System.Drawing.Point(12, 12);
            this.LV_Zrodla.MultiSelect = false;
            this.LV_Zrodla.Name = "LV_Zrodla";
            this.LV_Zrodla.Size = new System.Drawing.Size(925, 147);
            this.LV_Zrodla.TabIndex = 5;
            this.LV_Zrodla.TabStop = false;
            this.LV_Zrodla.UseCompatibleStateImageBehavior = false;
            this.LV_Zrodla.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Nazwa";
            this.columnHeader5.Width = 209;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Id";
            // 
            // CH_NosnikEnergiiCO
            // 
            this.CH_NosnikEnergiiCO.Text = "Nośnik energii";
            this.CH_NosnikEnergiiCO.Width = 210;
            // 
            // CH_WspW_CO
            // 
            this.CH_WspW_CO.Text = "w";
            this.CH_WspW_CO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_WspW_CO.Width = 40;
            // 
            // CH_SprWytwCO
            // 
            this.CH_SprWytwCO.Text = "η wytw. [%]";
            this.CH_SprWytwCO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_SprWytwCO.Width = 90;
            // 
            // CH_SprAkumCO
            // 
            this.CH_SprAkumCO.Text = "η akum. [%]";
            this.CH_SprAkumCO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_SprAkumCO.Width = 90;
            // 
            // CH_SprTransCO
            // 
            this.CH_SprTransCO.Text = "η trans. [%]";
            this.CH_SprTransCO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_SprTransCO.Width = 90;
            // 
            // CH_SprRegIwykCO
            // 
            this.CH_SprRegIwykCO.Text = "Temp. [°C]";
            this.CH_SprRegIwykCO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_SprRegIwykCO.Width = 115;
            // 
            // FormularzKopiaZrodlaCWUuspr
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(949, 202);
            this.Controls.Add(this.LV_Zrodla);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\13_3_optymalizacja_ciepla_woda.mht");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.HP.SetHelpString(this, "");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzKopiaZrodlaCWUuspr";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Obsługa zdarzeń

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle covers the whole panel, so the vertical gradient runs from the lighter
            // top colour to the darker bottom one.
            Rectangle gradientRectangle = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            System.Drawing.Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(gradientRectangle, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, gradientRectangle);
        }

        /// <summary>
        /// Invalidating repaints the whole panel after a resize so the gradient is redrawn for the
        /// new height, not only over the newly exposed strip.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1. With no selection the click does nothing
            // and the dialog stays open.
            if( this.LV_Zrodla.SelectedIndices.Count == 1 )
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        #region Funkcje lokalne

        internal void DodajZrodlo(ZrodlaCiepla zrodla)
        {
            // Values follow the column order. w gets two decimals (1.1 gives "1.10") and
            // generation efficiency is rounded to a whole number (87.6 gives "88"). Zrodlo must be
            // a ZrodloCieplaNaCWU, because otherwise the as cast gives null and reading
            // TemperaturaWody throws.
            ListViewItem lv = new ListViewItem(new string[] { zrodla.Zrodlo.Nazwa,
                                                              zrodla.Zrodlo.Id,
                                                              zrodla.Zrodlo.NosnikEnergiiKoncowej, 
                                                              Math.Round(zrodla.Zrodlo.WspolczynnikNakladu_w_NUM, 2).ToString("0.00"),
                                                              Math.Round(zrodla.Zrodlo.SprawnoscWytworzenia,0).ToString(),
                                                              zrodla.Zrodlo.SprawnoscAkumulacji.ToString(),
                                                              zrodla.Zrodlo.SprawnoscTransportu.ToString(),                                                              
                                                              (zrodla.Zrodlo as ZrodloCieplaNaCWU).TemperaturaWody.ToString() });
            LV_Zrodla.Items.Add(lv);
            // Added right after the row so list and list-view indices stay aligned.
            zrodlaCiepla.Add(zrodla);
        }

        #endregion
    }
}
