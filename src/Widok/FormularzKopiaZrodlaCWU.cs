/*
 * A dialog lists heat sources (ZrodloCieplaNaCWU) so the user can pick exactly one to copy. Each
 * row shows the unit name, energy carrier, factor, share, efficiencies and temperature. Callers
 * fill it through DodajZrodlo, which adds to the ListView and to the zrodla list together, so a
 * selected row index also indexes zrodla. OK closes with DialogResult.OK only when a row is
 * selected, and Anuluj is the CancelButton.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ALLARA.Model;
using ALLARA.Widok;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using ALLARA.Properties;

namespace ALLARA.Widok
{
	public class FormularzKopiaZrodlaCWU : global::System.Windows.Forms.Form
	{
		internal global::System.Windows.Forms.ListView LV_Zrodla;

		private global::System.Windows.Forms.ColumnHeader columnHeader6;

		private global::System.Windows.Forms.ColumnHeader columnHeader3;

		private global::System.Windows.Forms.ColumnHeader columnHeader4;

		private global::System.Windows.Forms.ColumnHeader columnHeader7;

		private global::System.Windows.Forms.ColumnHeader columnHeader5;

		private global::System.Windows.Forms.ColumnHeader columnHeader8;

		private global::System.Windows.Forms.ColumnHeader columnHeader9;

		private global::System.Windows.Forms.ColumnHeader columnHeader10;

		private global::System.Windows.Forms.Panel P_OKanuluj;

		internal global::System.Windows.Forms.Button B_OK;

		private global::System.Windows.Forms.Button B_Anuluj;

		private global::System.Windows.Forms.HelpProvider HP;

		private global::System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Kept parallel to LV_Zrodla.Items, so entry i here belongs to list row i.
		/// </summary>
		internal List<ZrodloCieplaNaCWU> zrodla = new List<ZrodloCieplaNaCWU>();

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
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(FormularzKopiaZrodlaCWU));
			this.LV_Zrodla = new global::System.Windows.Forms.ListView();
			this.columnHeader6 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new global::System.Windows.Forms.ColumnHeader();
			this.P_OKanuluj = new global::System.Windows.Forms.Panel();
			this.B_OK = new global::System.Windows.Forms.Button();
			this.B_Anuluj = new global::System.Windows.Forms.Button();
			this.HP = new global::System.Windows.Forms.HelpProvider();
			this.P_OKanuluj.SuspendLayout();
			base.SuspendLayout();
			this.LV_Zrodla.Columns.AddRange((global::System.Windows.Forms.ColumnHeader[])(object)new global::System.Windows.Forms.ColumnHeader[8] { this.columnHeader6, this.columnHeader3, this.columnHeader4, this.columnHeader7, this.columnHeader5, this.columnHeader8, this.columnHeader9, this.columnHeader10 });
			this.LV_Zrodla.FullRowSelect = true;
			this.LV_Zrodla.GridLines = true;
			this.LV_Zrodla.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LV_Zrodla.HideSelection = false;
			this.LV_Zrodla.LabelWrap = false;
			this.LV_Zrodla.Location = new global::System.Drawing.Point(12, 12);
			this.LV_Zrodla.MultiSelect = false;
			this.LV_Zrodla.Name = "LV_Zrodla";
			this.LV_Zrodla.Size = new global::System.Drawing.Size(870, 368);
			this.LV_Zrodla.TabIndex = 13;
			this.LV_Zrodla.UseCompatibleStateImageBehavior = false;
			this.LV_Zrodla.View = global::System.Windows.Forms.View.Details;
			this.columnHeader6.Text = "Nazwa lokalu";
			this.columnHeader6.Width = 185;
			this.columnHeader3.Text = "Nośnik energii";
			this.columnHeader3.Width = 184;
			this.columnHeader4.Text = "w";
			this.columnHeader4.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader4.Width = 40;
			this.columnHeader7.Text = "Udział [%]";
			this.columnHeader7.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader7.Width = 80;
			this.columnHeader5.Text = "η wytw. [%]";
			this.columnHeader5.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader5.Width = 90;
			this.columnHeader8.Text = "η akum. [%]";
			this.columnHeader8.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader8.Width = 90;
			this.columnHeader9.Text = "η trans. [%]";
			this.columnHeader9.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader9.Width = 90;
			this.columnHeader10.Text = "Temp. [°C]";
			this.columnHeader10.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader10.Width = 90;
			this.P_OKanuluj.Controls.Add((global::System.Windows.Forms.Control)(object)this.B_OK);
			this.P_OKanuluj.Controls.Add((global::System.Windows.Forms.Control)(object)this.B_Anuluj);
			this.P_OKanuluj.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.P_OKanuluj.Location = new global::System.Drawing.Point(0, 389);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new global::System.Drawing.Size(894, 37);
			this.P_OKanuluj.TabIndex = 12;
			this.P_OKanuluj.Paint += new global::System.Windows.Forms.PaintEventHandler(P_OKanuluj_Paint);
			this.P_OKanuluj.Resize += new global::System.EventHandler(P_OKanuluj_Resize);
			this.B_OK.Image = (global::System.Drawing.Image)(object)global::ALLARA.Properties.Resources.OK;
			this.B_OK.Location = new global::System.Drawing.Point(369, 6);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new global::System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 3;
			this.B_OK.Tag = "";
			this.B_OK.Text = "OK";
			this.B_OK.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.B_OK.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.B_OK.UseVisualStyleBackColor = true;
			this.B_OK.Click += new global::System.EventHandler(B_OK_Click);
			this.B_Anuluj.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.B_Anuluj.Image = (global::System.Drawing.Image)(object)global::ALLARA.Properties.Resources.anuluj;
			this.B_Anuluj.Location = new global::System.Drawing.Point(450, 6);
			this.B_Anuluj.Name = "B_Anuluj";
			this.B_Anuluj.Size = new global::System.Drawing.Size(75, 25);
			this.B_Anuluj.TabIndex = 4;
			this.B_Anuluj.TabStop = false;
			this.B_Anuluj.Tag = "";
			this.B_Anuluj.Text = "Anuluj";
			this.B_Anuluj.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.B_Anuluj.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.B_Anuluj.UseVisualStyleBackColor = true;
			this.HP.HelpNamespace = "Pomoc CERTO H.chm";
			base.AcceptButton = this.B_OK;
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			base.CancelButton = this.B_Anuluj;
			base.ClientSize = new global::System.Drawing.Size(894, 426);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.LV_Zrodla);
			base.Controls.Add((global::System.Windows.Forms.Control)(object)this.P_OKanuluj);
			base.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)238);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.HP.SetHelpNavigator((global::System.Windows.Forms.Control)(object)this, global::System.Windows.Forms.HelpNavigator.TableOfContents);
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FormularzKopiaZrodlaCWU";
			this.HP.SetShowHelp((global::System.Windows.Forms.Control)(object)this, true);
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "CERTO - kopia źródła ciepła";
			this.P_OKanuluj.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		public FormularzKopiaZrodlaCWU()
		{
			InitializeComponent();
			// Sets the maximum size to the designed size, so the window cannot be enlarged beyond
			// it.
			base.MaximumSize = base.Size;
			Text = global::ALLARA.Stale.NazwaProgramu + " - kopia źródła ciepła";
		}

		private void P_OKanuluj_Paint(object sender, global::System.Windows.Forms.PaintEventArgs e)
		{
			global::System.Drawing.Rectangle rect = new global::System.Drawing.Rectangle(0, 0, ((global::System.Windows.Forms.Panel)sender).Width, ((global::System.Windows.Forms.Panel)sender).Height);
			// Draws a vertical gradient over the whole panel, light blue-grey at the top and
			// darker at the bottom.
			global::System.Drawing.Brush brush = new global::System.Drawing.Drawing2D.LinearGradientBrush(rect, global::System.Drawing.Color.FromArgb(223, 230, 235), global::System.Drawing.Color.FromArgb(150, 173, 189), global::System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(brush, rect);
		}

		/// <summary>
		/// Repaints the panel after a resize, so the gradient is redrawn to the new height.
		/// </summary>
		private void P_OKanuluj_Resize(object sender, global::System.EventArgs e)
		{
			((global::System.Windows.Forms.Panel)sender).Invalidate();
		}

		private void B_OK_Click(object sender, global::System.EventArgs e)
		{
			// MultiSelect is off, so at most one row can be selected; with no selection the click
			// does nothing and the dialog stays open.
			if (LV_Zrodla.SelectedIndices.Count == 1)
			{
				DialogResult = global::System.Windows.Forms.DialogResult.OK;
				Close();
			}
		}

		internal void DodajZrodlo(ZrodloCieplaNaCWU zrodlo, string nazwaLokalu)
		{
			// Builds eight cells in column order. The factor always shows two decimals, so 1.1
			// becomes "1.10". When SprawnosciObliczeniowe is set, the accumulation and transport
			// cells show "oblicz." instead of numbers.
			global::System.Windows.Forms.ListViewItem element = new global::System.Windows.Forms.ListViewItem(new string[8]
			{
				nazwaLokalu,
				zrodlo.NosnikEnergiiKoncowej,
				zrodlo.WspolczynnikNakladu_w_NUM.ToString("0.00"),
				zrodlo.UdzialZrodla.ToString(),
				zrodlo.SprawnoscWytworzenia.ToString(),
				zrodlo.SprawnosciObliczeniowe ? "oblicz." : zrodlo.SprawnoscAkumulacji.ToString(),
				zrodlo.SprawnosciObliczeniowe ? "oblicz." : zrodlo.SprawnoscTransportu.ToString(),
				zrodlo.TemperaturaWody.ToString()
			});
			LV_Zrodla.Items.Add(element);
			// Added right after the row so both collections keep the same order and count.
			zrodla.Add(zrodlo);
		}
	}
}
