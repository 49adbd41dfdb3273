/*
 * Dialog for choosing which sections go into the optimisation report. The constructor enables and
 * checks a section's checkbox only when the given optimisation data contains something for that
 * section. When OK is clicked, each checkbox that is both enabled and checked raises its matching
 * `CzyDrukowac…` flag. The caller reads those flags after the dialog closes. Both buttons set
 * `DialogResult` and dispose the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALLARA.Widok
{
	public class FormularzZawartoscRaportuOptymalizacyjnego : Form
	{
		private ToolTip TT;
		private Panel P_OKanuluj;
		internal Button B_OK;
        private Button B_Anuluj;
        private System.Windows.Forms.HelpProvider HP;
        private CheckBox CHB_co;
        private CheckBox CHB_cwu;
        private CheckBox CHB_przegrody;
        private CheckBox CHB_stolarka;
        private CheckBox CHB_wentylacja;

        private ALLARA.Model.Optymalizacja optymalizacja;

		/// <summary>
		/// All flags start false; in this class, only `B_OK_Click` changes them, and only to true.
		/// </summary>
		private bool czyDrukowacCO=false;
		private bool czyDrukowacCWU=false;
		private bool czyDrukowacPrzegrody=false;
		private bool czyDrukowacStolarke=false;
		private bool czyDrukowacWentylacje=false;

        public bool CzyDrukowacCO
        {
            get { return czyDrukowacCO; }
            set { czyDrukowacCO = value; }
        }
        public bool CzyDrukowacCWU
        {
            get { return czyDrukowacCWU; }
            set { czyDrukowacCWU = value; }
        }
        public bool CzyDrukowacPrzegrody
        {
            get { return czyDrukowacPrzegrody; }
            set { czyDrukowacPrzegrody = value; }
        }
        public bool CzyDrukowacStolarke
        {
            get { return czyDrukowacStolarke; }
            set { czyDrukowacStolarke = value; }
        }
        public bool CzyDrukowacWentylacje
        {
            get { return czyDrukowacWentylacje; }
            set { czyDrukowacWentylacje = value; }
        }

		private System.ComponentModel.IContainer components=null;

        /// <summary>
        /// `InitializeComponent` must run first: the checkboxes used below are created there, and
        /// `MaximumSize` copies the size it sets.
        /// </summary>
        public FormularzZawartoscRaportuOptymalizacyjnego(ALLARA.Model.Optymalizacja optymalizacja)
		{
			InitializeComponent();
			// Ustawienie maksymalnego rozmiaru okna
			this.MaximumSize=this.Size;

			// ustalenie wiadomosci w tytule okna
			this.Text=ALLARA.Stale.NazwaProgramu + " - zawartość raportu optymalizacyjnego";

            this.optymalizacja = optymalizacja;

            #region "Aktywacja checkboksów"
            // Every checkbox is created disabled, so a section with no data stays greyed out and
            // unchecked, and `B_OK_Click` ignores it.
            if (optymalizacja.UsprawnieniaCO.Count > 0)
            {
                CHB_co.Enabled = true;
                CHB_co.Checked = true;
            }
            if (optymalizacja.UsprawnieniaCWU.Count > 0)
            {
                CHB_cwu.Enabled = true;
                CHB_cwu.Checked = true;
            }
            // One wall marked `Bool3.Tak`, in either the ungrouped list or the groups, is enough.
            // `break` stops at the first match. The second loop may set the same state again,
            // which changes nothing.
            foreach(ALLARA.Model.PGPopt pgp in optymalizacja.PrzegrodyNiezgrupowane)
            {
                if (pgp.CzyOptymalizowac == Bool3.Tak)
                {
                    CHB_przegrody.Enabled = true;
                    CHB_przegrody.Checked = true;
                    break;
                }
            }
            foreach (ALLARA.Model.PGPopt pgp in optymalizacja.GrupyPrzegrod)
            {
                if (pgp.CzyOptymalizowac == Bool3.Tak)
                {
                    CHB_przegrody.Enabled = true;
                    CHB_przegrody.Checked = true;
                    break;
                }
            }
            foreach (ALLARA.Model.OGOopt og in optymalizacja.OtworyNiezgrupowane)
            {
                if (og.CzyOptymalizowac == Bool3.Tak)
                {
                    CHB_stolarka.Enabled = true;
                    CHB_stolarka.Checked = true;
                    break;
                }
            }
            foreach (ALLARA.Model.OGOopt og in optymalizacja.GrupyOtworow)
            {
                if (og.CzyOptymalizowac == Bool3.Tak)
                {
                    CHB_stolarka.Enabled = true;
                    CHB_stolarka.Checked = true;
                    break;
                }
            }
            if (optymalizacja.UsprawnieniaWentMech.Count > 0)
            {
                CHB_wentylacja.Enabled = true;
                CHB_wentylacja.Checked = true;
            }
            #endregion //"Aktywacja checkboksów"
		}


		private void B_OK_Click(object sender, System.EventArgs e)
		{
            #region "Ustawienie zmiennych związanych z zawartością raportu"
            // Checking `Enabled` as well keeps a section with no data out of the report. A flag
            // already set to true through its property before OK is clicked stays true.
            if (CHB_co.Enabled && CHB_co.Checked)
            {
                czyDrukowacCO = true;
            }
            if (CHB_cwu.Enabled && CHB_cwu.Checked)
            {
                czyDrukowacCWU = true;
            }
            if (CHB_przegrody.Enabled && CHB_przegrody.Checked)
            {
                czyDrukowacPrzegrody = true;
            }
            if (CHB_stolarka.Enabled && CHB_stolarka.Checked)
            {
                czyDrukowacStolarke = true;
            }
            if (CHB_wentylacja.Enabled && CHB_wentylacja.Checked)
            {
                czyDrukowacWentylacje = true;
            }
            #endregion //"Ustawienie zmiennych związanych z zawartością raportu"

			this.DialogResult=DialogResult.OK;
			// The flags are plain fields, so the caller can still read them after this `Dispose`.
			this.Dispose();
		}
        
		#region "Rysowanie wyglądu panelu z przyciskami Ok i Anuluj"
		/// <summary>
		/// Fills the button strip with a vertical gradient from a light to a darker blue-grey,
		/// sized to the panel's current bounds.
		/// </summary>
		private void P_OKanuluj_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle r=new Rectangle(0,0,(sender as Panel).Width, (sender as Panel).Height);
			Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r,Color.FromArgb(223,230,235), Color.FromArgb(150,173,189),System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(b,r);
		}

		/// <summary>
		/// Forces a repaint on resize, so the gradient is stretched over the new height and width.
		/// </summary>
		private void P_OKanuluj_Resize(object sender, System.EventArgs e)
		{
			(sender as Panel).Invalidate();
		}
		#endregion //"Rysowanie wyglądu panelu z przyciskami Ok i Anuluj"		

		private void B_Anuluj_Click(object sender, EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Dispose();
		}

		/// <summary>
		/// `components` owns the tooltip, so disposing it also releases that tooltip.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the layout. The checkboxes run top to bottom as opaque walls, transparent walls
		/// with natural ventilation, mechanical ventilation, hot water and heating. The button
		/// strip is docked at the bottom. Enter maps to OK and Escape to Cancel. F1 opens the
		/// optimisation help topic.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzZawartoscRaportuOptymalizacyjnego));
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.CHB_co = new System.Windows.Forms.CheckBox();
            this.CHB_cwu = new System.Windows.Forms.CheckBox();
            this.CHB_przegrody = new System.Windows.Forms.CheckBox();
            this.CHB_stolarka = new System.Windows.Forms.CheckBox();
            this.CHB_wentylacja = new System.Windows.Forms.CheckBox();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(80, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_OK, "drukuj");
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.Location = new System.Drawing.Point(161, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 4;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Anuluj, "anuluj");
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.Click += new System.EventHandler(this.B_Anuluj_Click);
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 133);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(317, 37);
            this.P_OKanuluj.TabIndex = 6;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO.chm";
            // 
            // CHB_co
            // 
            this.CHB_co.AutoSize = true;
            this.CHB_co.Enabled = false;
            this.CHB_co.Location = new System.Drawing.Point(12, 104);
            this.CHB_co.Name = "CHB_co";
            this.CHB_co.Size = new System.Drawing.Size(124, 17);
            this.CHB_co.TabIndex = 5;
            this.CHB_co.Text = "system grzewczy";
            this.CHB_co.UseVisualStyleBackColor = true;
            // 
            // CHB_cwu
            // 
            this.CHB_cwu.AutoSize = true;
            this.CHB_cwu.Enabled = false;
            this.CHB_cwu.Location = new System.Drawing.Point(12, 81);
            this.CHB_cwu.Name = "CHB_cwu";
            this.CHB_cwu.Size = new System.Drawing.Size(151, 17);
            this.CHB_cwu.TabIndex = 4;
            this.CHB_cwu.Text = "ciepła woda użytkowa";
            this.CHB_cwu.UseVisualStyleBackColor = true;
            // 
            // CHB_przegrody
            // 
            this.CHB_przegrody.AutoSize = true;
            this.CHB_przegrody.Enabled = false;
            this.CHB_przegrody.Location = new System.Drawing.Point(12, 12);
            this.CHB_przegrody.Name = "CHB_przegrody";
            this.CHB_przegrody.Size = new System.Drawing.Size(184, 17);
            this.CHB_przegrody.TabIndex = 1;
            this.CHB_przegrody.Text = "przegrody nieprzezroczyste";
            this.CHB_przegrody.UseVisualStyleBackColor = true;
            // 
            // CHB_stolarka
            // 
            this.CHB_stolarka.AutoSize = true;
            this.CHB_stolarka.Enabled = false;
            this.CHB_stolarka.Location = new System.Drawing.Point(12, 35);
            this.CHB_stolarka.Name = "CHB_stolarka";
            this.CHB_stolarka.Size = new System.Drawing.Size(297, 17);
            this.CHB_stolarka.TabIndex = 2;
            this.CHB_stolarka.Text = "przegrody przezroczyste i wentylacja naturalna";
            this.CHB_stolarka.UseVisualStyleBackColor = true;
            // 
            // CHB_wentylacja
            // 
            this.CHB_wentylacja.AutoSize = true;
            this.CHB_wentylacja.Enabled = false;
            this.CHB_wentylacja.Location = new System.Drawing.Point(12, 58);
            this.CHB_wentylacja.Name = "CHB_wentylacja";
            this.CHB_wentylacja.Size = new System.Drawing.Size(165, 17);
            this.CHB_wentylacja.TabIndex = 3;
            this.CHB_wentylacja.Text = "wentylacja mechaniczna";
            this.CHB_wentylacja.UseVisualStyleBackColor = true;
            // 
            // FormularzZawartoscRaportuOptymalizacyjnego
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(317, 170);
            this.Controls.Add(this.CHB_wentylacja);
            this.Controls.Add(this.CHB_stolarka);
            this.Controls.Add(this.CHB_przegrody);
            this.Controls.Add(this.CHB_cwu);
            this.Controls.Add(this.CHB_co);
            this.Controls.Add(this.P_OKanuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HP.SetHelpKeyword(this, "html\\13_optymalizacja.mht");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzZawartoscRaportuOptymalizacyjnego";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
