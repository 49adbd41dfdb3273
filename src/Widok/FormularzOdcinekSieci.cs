/*
 * A form edits a network segment (OdcinekSieci): description, length, heat loss and, where shown,
 * a heat source chosen by name. ZasubskrybujSieNaWlasciwosci stores the model object and attaches
 * handlers that copy each changed model property into its control. OdsubskrybujSieOdWlasciwosci
 * detaches those handlers from the stored object, so it must come after subscribing. The
 * constructor adapts the layout: edit mode disables Dodaj, and pozaOslona hides the heat-source
 * picker. Focusing the description or length field shows that field's tooltip in the status bar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;
using ALLARA.Properties;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ALLARA.Widok
{
	public class FormularzOdcinekSieci : global::System.Windows.Forms.Form, KlasaWidoku
	{
		private global::System.Windows.Forms.StatusStrip SS_PasekStatusu;

		private global::System.Windows.Forms.ToolStripStatusLabel TSSL;

		private global::System.Windows.Forms.Panel P_OKanuluj;

		internal global::System.Windows.Forms.Button B_OK;

		private global::System.Windows.Forms.ToolTip TT;

		private global::System.Windows.Forms.HelpProvider HP;

		internal global::System.Windows.Forms.Button B_Dodaj;

		private global::System.Windows.Forms.Label L_Opis;

		private global::System.Windows.Forms.Label L_Dlugosc;

		private global::System.Windows.Forms.Label L_Straty;

		private global::System.Windows.Forms.Label L_ZrodloCiepla;

		internal global::System.Windows.Forms.TextBox TB_Opis;

		internal global::System.Windows.Forms.TextBox TB_Dlugosc;

		internal global::System.Windows.Forms.TextBox TB_Straty;

		private global::System.Windows.Forms.Label L_Straty_J;

		private global::System.Windows.Forms.Label L_Dlugosc_J;

		internal global::System.Windows.Forms.Button B_Straty;

		internal global::System.Windows.Forms.ComboBox CB_ZrodloCiepla;

		/// <summary>
		/// Null until ZasubskrybujSieNaWlasciwosci sets it; unsubscribing before that dereferences
		/// null.
		/// </summary>
		private OdcinekSieci odcinek;

		private global::System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(FormularzOdcinekSieci));
			this.SS_PasekStatusu = new global::System.Windows.Forms.StatusStrip();
			this.TSSL = new global::System.Windows.Forms.ToolStripStatusLabel();
			this.P_OKanuluj = new global::System.Windows.Forms.Panel();
			this.B_Dodaj = new global::System.Windows.Forms.Button();
			this.B_OK = new global::System.Windows.Forms.Button();
			this.TT = new global::System.Windows.Forms.ToolTip(this.components);
			this.TB_Opis = new global::System.Windows.Forms.TextBox();
			this.B_Straty = new global::System.Windows.Forms.Button();
			this.TB_Dlugosc = new global::System.Windows.Forms.TextBox();
			this.HP = new global::System.Windows.Forms.HelpProvider();
			this.L_Opis = new global::System.Windows.Forms.Label();
			this.L_Dlugosc = new global::System.Windows.Forms.Label();
			this.TB_Straty = new global::System.Windows.Forms.TextBox();
			this.L_Straty = new global::System.Windows.Forms.Label();
			this.L_ZrodloCiepla = new global::System.Windows.Forms.Label();
			this.L_Straty_J = new global::System.Windows.Forms.Label();
			this.L_Dlugosc_J = new global::System.Windows.Forms.Label();
			this.CB_ZrodloCiepla = new global::System.Windows.Forms.ComboBox();
			this.SS_PasekStatusu.SuspendLayout();
			this.P_OKanuluj.SuspendLayout();
			base.SuspendLayout();
			this.SS_PasekStatusu.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)238);
			this.SS_PasekStatusu.Items.AddRange((global::System.Windows.Forms.ToolStripItem[])(object)new global::System.Windows.Forms.ToolStripItem[1] { this.TSSL });
			this.SS_PasekStatusu.Location = new global::System.Drawing.Point(0, 160);
			this.SS_PasekStatusu.Name = "SS_PasekStatusu";
			this.SS_PasekStatusu.Size = new global::System.Drawing.Size(496, 22);
			this.SS_PasekStatusu.SizingGrip = false;
			this.SS_PasekStatusu.TabIndex = 0;
			this.SS_PasekStatusu.Paint += new global::System.Windows.Forms.PaintEventHandler(SS_PasekStatusu_Paint);
			this.SS_PasekStatusu.Resize += new global::System.EventHandler(SS_PasekStatusu_Resize);
			this.TSSL.Name = "TSSL";
			this.TSSL.Size = new global::System.Drawing.Size(0, 17);
			this.P_OKanuluj.Controls.Add((global::System.Windows.Forms.Control)(object)this.B_Dodaj);
			this.P_OKanuluj.Controls.Add((global::System.Windows.Forms.Control)(object)this.B_OK);
			this.P_OKanuluj.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.P_OKanuluj.Location = new global::System.Drawing.Point(0, 123);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new global::System.Drawing.Size(496, 37);
			this.P_OKanuluj.TabIndex = 100;
			this.P_OKanuluj.Paint += new global::System.Windows.Forms.PaintEventHandler(P_OKanuluj_Paint);
			this.P_OKanuluj.Resize += new global::System.EventHandler(P_OKanuluj_Resize);
			this.B_Dodaj.Image = (global::System.Drawing.Image)(object)global::ALLARA.Properties.Resources.dodaj;
			this.B_Dodaj.Location = new global::System.Drawing.Point(104, 6);
			this.B_Dodaj.Name = "B_Dodaj";
			this.B_Dodaj.Size = new global::System.Drawing.Size(75, 25);
			this.B_Dodaj.TabIndex = 1;
			this.B_Dodaj.Text = "Dodaj";
			this.B_Dodaj.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.B_Dodaj.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.TT.SetToolTip((global::System.Windows.Forms.Control)(object)this.B_Dodaj, "dodaj odcinek sieci nie zamykając bieżącego okna ");
			this.B_Dodaj.UseVisualStyleBackColor = true;
			this.B_OK.Image = (global::System.Drawing.Image)(object)global::ALLARA.Properties.Resources.OK;
			this.B_OK.Location = new global::System.Drawing.Point(409, 6);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new global::System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 2;
			this.B_OK.Tag = "";
			this.B_OK.Text = "OK";
			this.B_OK.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.B_OK.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.B_OK.UseVisualStyleBackColor = true;
			this.TB_Opis.Location = new global::System.Drawing.Point(104, 10);
			this.TB_Opis.Name = "TB_Opis";
			this.TB_Opis.Size = new global::System.Drawing.Size(380, 21);
			this.TB_Opis.TabIndex = 1;
			this.TT.SetToolTip((global::System.Windows.Forms.Control)(object)this.TB_Opis, "pole opcjonalne");
			this.TB_Opis.Leave += new global::System.EventHandler(KontrolkaTT_Leave);
			this.TB_Opis.Enter += new global::System.EventHandler(KontrolkaTT_Enter);
			this.B_Straty.Cursor = global::System.Windows.Forms.Cursors.Help;
			this.B_Straty.Image = (global::System.Drawing.Image)(object)global::ALLARA.Properties.Resources.Help;
			this.B_Straty.Location = new global::System.Drawing.Point(225, 62);
			this.B_Straty.Name = "B_Straty";
			this.B_Straty.Size = new global::System.Drawing.Size(25, 25);
			this.B_Straty.TabIndex = 4;
			this.B_Straty.TabStop = false;
			this.TT.SetToolTip((global::System.Windows.Forms.Control)(object)this.B_Straty, "wybierz wartość z podpowiedzi");
			this.B_Straty.UseVisualStyleBackColor = true;
			this.TB_Dlugosc.Location = new global::System.Drawing.Point(104, 37);
			this.TB_Dlugosc.Name = "TB_Dlugosc";
			this.TB_Dlugosc.Size = new global::System.Drawing.Size(75, 21);
			this.TB_Dlugosc.TabIndex = 2;
			this.TB_Dlugosc.Leave += new global::System.EventHandler(KontrolkaTT_Leave);
			this.TB_Dlugosc.Enter += new global::System.EventHandler(KontrolkaTT_Enter);
			this.HP.HelpNamespace = "Pomoc CERTO H.chm";
			this.L_Opis.AutoSize = true;
			this.L_Opis.Location = new global::System.Drawing.Point(12, 15);
			this.L_Opis.Name = "L_Opis";
			this.L_Opis.Size = new global::System.Drawing.Size(37, 13);
			this.L_Opis.TabIndex = 0;
			this.L_Opis.Text = "Opis:";
			this.L_Dlugosc.AutoSize = true;
			this.L_Dlugosc.Location = new global::System.Drawing.Point(12, 42);
			this.L_Dlugosc.Name = "L_Dlugosc";
			this.L_Dlugosc.Size = new global::System.Drawing.Size(57, 13);
			this.L_Dlugosc.TabIndex = 0;
			this.L_Dlugosc.Text = "Długość:";
			this.TB_Straty.Location = new global::System.Drawing.Point(104, 64);
			this.TB_Straty.Name = "TB_Straty";
			this.TB_Straty.Size = new global::System.Drawing.Size(75, 21);
			this.TB_Straty.TabIndex = 3;
			this.L_Straty.AutoSize = true;
			this.L_Straty.Location = new global::System.Drawing.Point(12, 68);
			this.L_Straty.Name = "L_Straty";
			this.L_Straty.Size = new global::System.Drawing.Size(84, 13);
			this.L_Straty.TabIndex = 0;
			this.L_Straty.Text = "Straty ciepła:";
			this.L_ZrodloCiepla.AutoSize = true;
			this.L_ZrodloCiepla.Location = new global::System.Drawing.Point(12, 94);
			this.L_ZrodloCiepla.Name = "L_ZrodloCiepla";
			this.L_ZrodloCiepla.Size = new global::System.Drawing.Size(86, 13);
			this.L_ZrodloCiepla.TabIndex = 0;
			this.L_ZrodloCiepla.Text = "Źródło ciepła:";
			this.L_Straty_J.AutoSize = true;
			this.L_Straty_J.Location = new global::System.Drawing.Point(185, 66);
			this.L_Straty_J.Name = "L_Straty_J";
			this.L_Straty_J.Size = new global::System.Drawing.Size(34, 13);
			this.L_Straty_J.TabIndex = 0;
			this.L_Straty_J.Text = "W/m";
			this.L_Dlugosc_J.AutoSize = true;
			this.L_Dlugosc_J.Location = new global::System.Drawing.Point(185, 40);
			this.L_Dlugosc_J.Name = "L_Dlugosc_J";
			this.L_Dlugosc_J.Size = new global::System.Drawing.Size(18, 13);
			this.L_Dlugosc_J.TabIndex = 0;
			this.L_Dlugosc_J.Text = "m";
			this.CB_ZrodloCiepla.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_ZrodloCiepla.FormattingEnabled = true;
			this.CB_ZrodloCiepla.Location = new global::System.Drawing.Point(104, 91);
			this.CB_ZrodloCiepla.Name = "CB_ZrodloCiepla";
			this.CB_ZrodloCiepla.Size = new global::System.Drawing.Size(380, 21);
			this.CB_ZrodloCiepla.TabIndex = 5;
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new global::System.Drawing.Size(496, 182);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.CB_ZrodloCiepla);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.B_Straty);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.L_Dlugosc_J);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.L_ZrodloCiepla);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.L_Straty_J);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.TB_Straty);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.L_Straty);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.TB_Dlugosc);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.L_Dlugosc);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.TB_Opis);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.L_Opis);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.P_OKanuluj);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.SS_PasekStatusu);
			base.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)238);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.HP.SetHelpKeyword((global::System.Windows.Forms.Control)(object)this, "html\\9_4_1_zrodlo_ciepla_na_cwu.mht");
			this.HP.SetHelpNavigator((global::System.Windows.Forms.Control)(object)this, global::System.Windows.Forms.HelpNavigator.Topic);
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FormularzOdcinekSieci";
			this.HP.SetShowHelp((global::System.Windows.Forms.Control)(object)this, true);
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.SS_PasekStatusu.ResumeLayout(false);
			this.SS_PasekStatusu.PerformLayout();
			this.P_OKanuluj.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public FormularzOdcinekSieci(bool edycja, bool pozaOslona, Lokal lokal)
		{
			InitializeComponent();
			base.MaximumSize = base.Size;
			Text = global::ALLARA.Stale.NazwaProgramu + " - odcinek sieci";
			// In edit mode, adding another segment without closing the window is disabled.
			if (edycja)
			{
				B_Dodaj.Enabled = false;
			}
			// Returns early, so lokal is not read and the combo stays empty.
			if (pozaOslona)
			{
				L_ZrodloCiepla.Visible = false;
				CB_ZrodloCiepla.Visible = false;
				return;
			}
			foreach (ZrodloCieplaNaCWU item in lokal.ZrodlaCieplaNaCWU)
			{
				// Skips sources with blank or whitespace-only names, for example "  " trims to
				// empty. Duplicate names are all added.
				if (item.Nazwa.Trim() != string.Empty)
				{
					CB_ZrodloCiepla.Items.Add(item.Nazwa);
				}
			}
		}

		/// <summary>
		/// Has an empty body, so calling it leaves the form unchanged.
		/// </summary>
		public void ReinicjalizujKomponenty()
		{
		}

		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
		{
			// The cast throws InvalidCastException if the object is not an OdcinekSieci.
			odcinek = (OdcinekSieci)(object)obiektModelu;
			odcinek.OpisChanged += new OdcinekSieci.OpisDelegate(odcinek_OpisChanged);
			odcinek.DlugoscChanged += new OdcinekSieci.DlugoscDelegate(odcinek_DlugoscChanged);
			odcinek.StratyCieplaChanged += new OdcinekSieci.StratyCieplaDelegate(odcinek_StratyCieplaChanged);
			odcinek.ZrodloCieplaChanged += new OdcinekSieci.ZrodloCieplaDelegate(odcinek_ZrodloCieplaChanged);
		}

		private void odcinek_OpisChanged(object sender, EventArgs e)
		{
			// Reads the value from the sender, not from the field.
			TB_Opis.Text = ((OdcinekSieci)sender).Opis;
		}

		private void odcinek_DlugoscChanged(object sender, EventArgs e)
		{
			TB_Dlugosc.Text = ((OdcinekSieci)sender).Dlugosc;
		}

		private void odcinek_StratyCieplaChanged(object sender, EventArgs e)
		{
			TB_Straty.Text = ((OdcinekSieci)sender).StratyCiepla;
		}

		private void odcinek_ZrodloCieplaChanged(object sender, EventArgs e)
		{
			// On a DropDownList combo, setting Text selects the item with matching text.
			CB_ZrodloCiepla.Text = ((OdcinekSieci)sender).ZrodloCiepla;
		}

		public void OdsubskrybujSieOdWlasciwosci()
		{
			// A new delegate for the same method and target compares equal to the one added
			// earlier, so this removes it.
			odcinek.OpisChanged -= new OdcinekSieci.OpisDelegate(odcinek_OpisChanged);
			odcinek.DlugoscChanged -= new OdcinekSieci.DlugoscDelegate(odcinek_DlugoscChanged);
			odcinek.StratyCieplaChanged -= new OdcinekSieci.StratyCieplaDelegate(odcinek_StratyCieplaChanged);
			odcinek.ZrodloCieplaChanged -= new OdcinekSieci.ZrodloCieplaDelegate(odcinek_ZrodloCieplaChanged);
		}

		private void P_OKanuluj_Paint(object sender, global::System.Windows.Forms.PaintEventArgs e)
		{
			global::System.Drawing.Rectangle rect = new global::System.Drawing.Rectangle(0, 0, ((global::System.Windows.Forms.Control)(object)(global::System.Windows.Forms.Panel)sender).Width, ((global::System.Windows.Forms.Control)(object)(global::System.Windows.Forms.Panel)sender).Height);
			// Runs dark at the top to light at the bottom, the reverse of the status bar beneath
			// it. The two meet at the same light colour.
			global::System.Drawing.Brush brush = new global::System.Drawing.Drawing2D.LinearGradientBrush(rect, global::System.Drawing.Color.FromArgb(150, 173, 189), global::System.Drawing.Color.FromArgb(223, 230, 235), global::System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(brush, rect);
		}

		private void P_OKanuluj_Resize(object sender, global::System.EventArgs e)
		{
			((global::System.Windows.Forms.Control)(object)(global::System.Windows.Forms.Panel)sender).Invalidate();
		}

		private void SS_PasekStatusu_Paint(object sender, global::System.Windows.Forms.PaintEventArgs e)
		{
			global::System.Drawing.Rectangle rect = new global::System.Drawing.Rectangle(0, 0, ((global::System.Windows.Forms.Control)(object)(global::System.Windows.Forms.StatusStrip)sender).Width, ((global::System.Windows.Forms.Control)(object)(global::System.Windows.Forms.StatusStrip)sender).Height);
			// Paints the status strip background light at the top to dark at the bottom.
			global::System.Drawing.Brush brush = new global::System.Drawing.Drawing2D.LinearGradientBrush(rect, global::System.Drawing.Color.FromArgb(223, 230, 235), global::System.Drawing.Color.FromArgb(150, 173, 189), global::System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(brush, rect);
		}

		private void SS_PasekStatusu_Resize(object sender, global::System.EventArgs e)
		{
			((global::System.Windows.Forms.Control)(object)(global::System.Windows.Forms.StatusStrip)sender).Invalidate();
		}

		private void KontrolkaTT_Enter(object sender, global::System.EventArgs e)
		{
			// GetToolTip returns an empty string for a control with no tooltip. TB_Dlugosc has
			// none, so focusing it leaves the label blank.
			TSSL.Text = TT.GetToolTip((global::System.Windows.Forms.Control)sender);
		}

		private void KontrolkaTT_Leave(object sender, global::System.EventArgs e)
		{
			// Clears the hint when focus leaves, so it never describes a control that no longer
			// has focus.
			TSSL.Text = string.Empty;
		}
	}
}
