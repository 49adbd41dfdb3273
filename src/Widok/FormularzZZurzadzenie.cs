/*
 * A Windows Forms dialog that shows a device model object's fields and keeps them in step with it.
 * After construction, the caller passes the model to ZasubskrybujSieNaWlasciwosci. That method
 * stores it in zrodlo and hooks one handler per change event, and each handler copies the new
 * value from the sender into its control. OdsubskrybujSieOdWlasciwosci detaches the same handlers
 * and reads zrodlo, so it must run after subscribing. The button panel and status strip are
 * painted with vertical gradients, and focusing a control copies its tooltip into the status
 * label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using ALLARA.Model;

namespace ALLARA.Widok
{
	public class FormularzZZurzadzenie : Form, KlasaWidoku
	{
		/// <summary>
		/// Model the form is bound to; it stays null until ZasubskrybujSieNaWlasciwosci runs, so
		/// unsubscribing earlier throws a NullReferenceException.
		/// </summary>
		private ALLARA.Model.ZZurzadzenie zrodlo;
		private System.Windows.Forms.StatusStrip SS_PasekStatusu;
		private System.Windows.Forms.ToolStripStatusLabel TSSL;
		private System.Windows.Forms.Panel P_OKanuluj;
		internal System.Windows.Forms.Button B_OK;
		private System.Windows.Forms.ToolTip TT;
		private System.Windows.Forms.HelpProvider HP;
		internal System.Windows.Forms.Button B_Dodaj;
		private System.Windows.Forms.Label L_Nazwa;
		private System.Windows.Forms.Label L_Ilosc;
		private System.Windows.Forms.Label L_CzasWdzien;
		private System.Windows.Forms.Label L_CzasWdzien_J;
		private System.Windows.Forms.Label L_CzasWnocy_J;
		private System.Windows.Forms.Label L_CzasWnocy;
		private System.Windows.Forms.Label L_DniWtygodniu;
		private System.Windows.Forms.Label L_Moc;
		private System.Windows.Forms.Label L_WspJednoczesnosciPracy;
		private System.Windows.Forms.Label L_StosunekMocy;
		internal System.Windows.Forms.TextBox TB_Nazwa;
		internal System.Windows.Forms.TextBox TB_Ilosc;
		internal System.Windows.Forms.NumericUpDown NUD_CzasWdzien;
		internal System.Windows.Forms.NumericUpDown NUD_CzasWnocy;
		internal System.Windows.Forms.NumericUpDown NUD_DniWtygodniu;
		internal System.Windows.Forms.TextBox TB_Moc;
		internal System.Windows.Forms.TextBox TB_WspJednoczesnosciPracy;
		internal System.Windows.Forms.TextBox TB_StosunekMocy;
		private System.Windows.Forms.Label L_Moc_J;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// do ustawienia poczatkowych wartosci
		/// </summary>
		/// <param name="edycja"></param>
		public FormularzZZurzadzenie(bool edycja)
		{
			InitializeComponent();
			// Pinning MaximumSize to the designed size stops the window from growing past its
			// fixed layout.
			this.MaximumSize = this.Size;
			this.Text = Stale.NazwaProgramu + " - zyski ciepła - urządzenie / inne";
			// In edit mode the Dodaj button is disabled, leaving OK as the only action on the
			// panel.
			if (edycja)
			{
				B_Dodaj.Enabled = false;
			}
		}

		public void ReinicjalizujKomponenty()
		{}
		
		/// <summary>
		/// subscribing to the properties of the model object
		/// </summary>
		/// <param name="obiektModelu">ALLARA.Model.KlasaModelu</param>
		public void ZasubskrybujSieNaWlasciwosci(ALLARA.Model.KlasaModelu obiektModelu)
		{
			// A direct cast, so a model that is not a ZZurzadzenie throws InvalidCastException
			// here, before any handler is attached.
			zrodlo = (ALLARA.Model.ZZurzadzenie)obiektModelu;
			zrodlo.NazwaChanged += this.zrodlo_NazwaChanged;
			zrodlo.IloscChanged += this.zrodlo_IloscChanged;
			zrodlo.CzasWdzienChanged += this.zrodlo_CzasWdzienChanged;
			zrodlo.CzasWnocyChanged += this.zrodlo_CzasWnocyChanged;
			zrodlo.DniWtygodniuChanged += this.zrodlo_DniWtygodniuChanged;
			zrodlo.MocChanged += zrodlo_MocChanged;
			zrodlo.WspJednoczesnosciChanged += zrodlo_WspJednoczesnosciChanged;
			
			// Only electric devices raise StosunekMocyChanged; for any other device the ratio
			// label and text box are hidden instead.
			if (zrodlo is ZZurzadzenieElektryczne)
			{
				(zrodlo as ZZurzadzenieElektryczne).StosunekMocyChanged += this.FormularzZZurzadzenie_StosunekMocyChanged;
			}
			else
			{
				L_StosunekMocy.Visible = false;
				TB_StosunekMocy.Visible = false;
			}
		}
		
		#region Eventy z modelu
		private void zrodlo_NazwaChanged(object sender, EventArgs e)
		{
			TB_Nazwa.Text = (sender as ZrodloZyskow).Nazwa;
		}
		
		private void zrodlo_IloscChanged(object sender, EventArgs e)
		{
			TB_Ilosc.Text = (sender as ZrodloZyskow).Ilosc;
		}
		
		private void zrodlo_CzasWdzienChanged(object sender, EventArgs e)
		{
			// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum. For
			// example, a model value of 13 h fails against the designer Maximum of 12, and 0 days
			// fails against the Minimum of 1.
			NUD_CzasWdzien.Value = (decimal)(sender as ZrodloZyskow).CzasWdzien;
		}
		
		private void zrodlo_CzasWnocyChanged(object sender, EventArgs e)
		{
			NUD_CzasWnocy.Value = (decimal)(sender as ZrodloZyskow).CzasWnocy;
		}
		
		private void zrodlo_DniWtygodniuChanged(object sender, EventArgs e)
		{
			NUD_DniWtygodniu.Value = (decimal)(sender as ZrodloZyskow).DniWtygodniu;
		}
		
		private void zrodlo_MocChanged(object sender, EventArgs e)
		{
			TB_Moc.Text = (sender as ZZurzadzenie).Moc;
		}
		
		private void zrodlo_WspJednoczesnosciChanged(object sender, EventArgs e)
		{
			TB_WspJednoczesnosciPracy.Text = (sender as ZZurzadzenie).WspJednoczesnosci;
		}
		
		private void FormularzZZurzadzenie_StosunekMocyChanged(object sender, EventArgs e)
		{
			TB_StosunekMocy.Text = (sender as ZZurzadzenieElektryczne).StosunekMocy;
		}
		#endregion
		
		/// <summary>
		/// unsubscribes from all events
		/// </summary>
		public void OdsubskrybujSieOdWlasciwosci()
		{
			zrodlo.NazwaChanged -= this.zrodlo_NazwaChanged;
			zrodlo.IloscChanged -= this.zrodlo_IloscChanged;
			zrodlo.CzasWdzienChanged -= this.zrodlo_CzasWdzienChanged;
			zrodlo.CzasWnocyChanged -= this.zrodlo_CzasWnocyChanged;
			zrodlo.DniWtygodniuChanged -= this.zrodlo_DniWtygodniuChanged;
			zrodlo.MocChanged -= zrodlo_MocChanged;
			zrodlo.WspJednoczesnosciChanged -= zrodlo_WspJednoczesnosciChanged;
			
			// This condition must match the one in ZasubskrybujSieNaWlasciwosci so that exactly
			// the handlers that were added are removed.
			if (zrodlo is ZZurzadzenieElektryczne)
			{
				(zrodlo as ZZurzadzenieElektryczne).StosunekMocyChanged -= this.FormularzZZurzadzenie_StosunekMocyChanged;
			}
		}
		
		#region Rysowanie Paskow
		private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
		{
			Rectangle Naglowek = new Rectangle(0, 0, ((Panel)sender).Width, ((Panel)sender).Height);
			// The gradient runs from the darker colour at the top to the lighter one at the
			// bottom; the status strip uses the reverse order.
			Brush Pedzel = new LinearGradientBrush(Naglowek,
			                                       Color.FromArgb(150, 173, 189),
			                                       Color.FromArgb(223, 230, 235),
			                                       LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(Pedzel, Naglowek);
		}
		
		/// <summary>
		/// Invalidating on resize repaints the whole panel, so the gradient is stretched over the
		/// new height rather than redrawn only in newly exposed areas.
		/// </summary>
		private void P_OKanuluj_Resize(object sender, EventArgs e)
		{
			((Panel)sender).Invalidate();
		}
		
		private void SS_PasekStatusu_Paint(object sender, PaintEventArgs e)
		{
			Rectangle PasekStatusu = new Rectangle(0, 0, ((StatusStrip)sender).Width, ((StatusStrip)sender).Height);
			Brush Pedzel = new LinearGradientBrush(PasekStatusu,
			                                       Color.FromArgb(223, 230, 235),
			                                       Color.FromArgb(150, 173, 189),
			                                       LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(Pedzel, PasekStatusu);
		}
		
		private void SS_PasekStatusu_Resize(object sender, EventArgs e)
		{
			((StatusStrip)sender).Invalidate();
		}

		private void KontrolkaTT_Enter(object sender, System.EventArgs e)
		{
			// Controls without a tooltip, such as TB_WspJednoczesnosciPracy or TB_Moc, give an
			// empty string, which clears the status label.
			TSSL.Text = TT.GetToolTip((Control)sender);
		}

		private void KontrolkaTT_Leave(object sender, System.EventArgs e)
		{
			TSSL.Text = string.Empty;
		}
		#endregion
		
		protected override void Dispose(bool disposing)
		{
			// components owns the ToolTip, so disposing it also releases the tooltip.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The numeric boxes are limited here: day and night hours to 0–12 (both starting at 12)
		/// and days to 1–7 (starting at 7). The model handlers rely on these ranges. Controls are
		/// created first, then configured between SuspendLayout/BeginInit and ResumeLayout/EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzZZurzadzenie));
			this.SS_PasekStatusu = new System.Windows.Forms.StatusStrip();
			this.TSSL = new System.Windows.Forms.ToolStripStatusLabel();
			this.P_OKanuluj = new System.Windows.Forms.Panel();
			this.B_Dodaj = new System.Windows.Forms.Button();
			this.B_OK = new System.Windows.Forms.Button();
			this.TT = new System.Windows.Forms.ToolTip(this.components);
			this.TB_Nazwa = new System.Windows.Forms.TextBox();
			this.TB_Ilosc = new System.Windows.Forms.TextBox();
			this.TB_StosunekMocy = new System.Windows.Forms.TextBox();
			this.TB_WspJednoczesnosciPracy = new System.Windows.Forms.TextBox();
			this.HP = new System.Windows.Forms.HelpProvider();
			this.L_Nazwa = new System.Windows.Forms.Label();
			this.L_Ilosc = new System.Windows.Forms.Label();
			this.L_CzasWdzien = new System.Windows.Forms.Label();
			this.NUD_CzasWdzien = new System.Windows.Forms.NumericUpDown();
			this.L_CzasWdzien_J = new System.Windows.Forms.Label();
			this.L_CzasWnocy_J = new System.Windows.Forms.Label();
			this.NUD_CzasWnocy = new System.Windows.Forms.NumericUpDown();
			this.L_CzasWnocy = new System.Windows.Forms.Label();
			this.NUD_DniWtygodniu = new System.Windows.Forms.NumericUpDown();
			this.L_DniWtygodniu = new System.Windows.Forms.Label();
			this.TB_Moc = new System.Windows.Forms.TextBox();
			this.L_Moc = new System.Windows.Forms.Label();
			this.L_WspJednoczesnosciPracy = new System.Windows.Forms.Label();
			this.L_StosunekMocy = new System.Windows.Forms.Label();
			this.L_Moc_J = new System.Windows.Forms.Label();
			this.SS_PasekStatusu.SuspendLayout();
			this.P_OKanuluj.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_CzasWdzien)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_CzasWnocy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DniWtygodniu)).BeginInit();
			this.SuspendLayout();
			// 
			// SS_PasekStatusu
			// 
			this.SS_PasekStatusu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.SS_PasekStatusu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			                                    	this.TSSL});
			this.SS_PasekStatusu.Location = new System.Drawing.Point(0, 264);
			this.SS_PasekStatusu.Name = "SS_PasekStatusu";
			this.SS_PasekStatusu.Size = new System.Drawing.Size(496, 22);
			this.SS_PasekStatusu.SizingGrip = false;
			this.SS_PasekStatusu.TabIndex = 0;
			this.SS_PasekStatusu.Paint += new System.Windows.Forms.PaintEventHandler(this.SS_PasekStatusu_Paint);
			this.SS_PasekStatusu.Resize += new System.EventHandler(this.SS_PasekStatusu_Resize);
			// 
			// TSSL
			// 
			this.TSSL.Name = "TSSL";
			this.TSSL.Size = new System.Drawing.Size(0, 17);
			// 
			// P_OKanuluj
			// 
			this.P_OKanuluj.Controls.Add(this.B_Dodaj);
			this.P_OKanuluj.Controls.Add(this.B_OK);
			this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.P_OKanuluj.Location = new System.Drawing.Point(0, 227);
			this.P_OKanuluj.Name = "P_OKanuluj";
			this.P_OKanuluj.Size = new System.Drawing.Size(496, 37);
			this.P_OKanuluj.TabIndex = 100;
			this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
			this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
			// 
			// B_Dodaj
			// 
			this.B_Dodaj.Image = ALLARA.Properties.Resources.dodaj;
			this.B_Dodaj.Location = new System.Drawing.Point(184, 6);
			this.B_Dodaj.Name = "B_Dodaj";
			this.B_Dodaj.Size = new System.Drawing.Size(75, 25);
			this.B_Dodaj.TabIndex = 1;
			this.B_Dodaj.Text = "Dodaj";
			this.B_Dodaj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.B_Dodaj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.TT.SetToolTip(this.B_Dodaj, "dodaj źródło zysków ciepła nie zamykając bieżącego okna ");
			this.B_Dodaj.UseVisualStyleBackColor = true;
			// 
			// B_OK
			// 
			this.B_OK.Image = ALLARA.Properties.Resources.OK;
			this.B_OK.Location = new System.Drawing.Point(409, 6);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 2;
			this.B_OK.Tag = "";
			this.B_OK.Text = "OK";
			this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// TB_Nazwa
			// 
			this.TB_Nazwa.Location = new System.Drawing.Point(184, 12);
			this.TB_Nazwa.Name = "TB_Nazwa";
			this.TB_Nazwa.Size = new System.Drawing.Size(300, 21);
			this.TB_Nazwa.TabIndex = 1;
			this.TT.SetToolTip(this.TB_Nazwa, "pole opcjonalne");
			this.TB_Nazwa.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
			this.TB_Nazwa.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
			// 
			// TB_Ilosc
			// 
			this.TB_Ilosc.Location = new System.Drawing.Point(184, 39);
			this.TB_Ilosc.Name = "TB_Ilosc";
			this.TB_Ilosc.Size = new System.Drawing.Size(75, 21);
			this.TB_Ilosc.TabIndex = 2;
			this.TT.SetToolTip(this.TB_Ilosc, "ilość źródeł");
			this.TB_Ilosc.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
			this.TB_Ilosc.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
			// 
			// TB_StosunekMocy
			// 
			this.TB_StosunekMocy.Location = new System.Drawing.Point(184, 200);
			this.TB_StosunekMocy.Name = "TB_StosunekMocy";
			this.TB_StosunekMocy.Size = new System.Drawing.Size(75, 21);
			this.TB_StosunekMocy.TabIndex = 8;
			this.TT.SetToolTip(this.TB_StosunekMocy, "stosunek średniej mocy do mocy podanej na tabliczce znamionowej");
			this.TB_StosunekMocy.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
			this.TB_StosunekMocy.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
			// 
			// TB_WspJednoczesnosciPracy
			// 
			this.TB_WspJednoczesnosciPracy.Location = new System.Drawing.Point(184, 173);
			this.TB_WspJednoczesnosciPracy.Name = "TB_WspJednoczesnosciPracy";
			this.TB_WspJednoczesnosciPracy.Size = new System.Drawing.Size(75, 21);
			this.TB_WspJednoczesnosciPracy.TabIndex = 7;
			this.TB_WspJednoczesnosciPracy.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
			this.TB_WspJednoczesnosciPracy.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
			// 
			// HP
			// 
			this.HP.HelpNamespace = "Pomoc CERTO H.chm";
			// 
			// L_Nazwa
			// 
			this.L_Nazwa.AutoSize = true;
			this.L_Nazwa.Location = new System.Drawing.Point(12, 15);
			this.L_Nazwa.Name = "L_Nazwa";
			this.L_Nazwa.Size = new System.Drawing.Size(49, 13);
			this.L_Nazwa.TabIndex = 0;
			this.L_Nazwa.Text = "Nazwa:";
			// 
			// L_Ilosc
			// 
			this.L_Ilosc.AutoSize = true;
			this.L_Ilosc.Location = new System.Drawing.Point(12, 41);
			this.L_Ilosc.Name = "L_Ilosc";
			this.L_Ilosc.Size = new System.Drawing.Size(39, 13);
			this.L_Ilosc.TabIndex = 0;
			this.L_Ilosc.Text = "Ilość:";
			// 
			// L_CzasWdzien
			// 
			this.L_CzasWdzien.AutoSize = true;
			this.L_CzasWdzien.Location = new System.Drawing.Point(12, 68);
			this.L_CzasWdzien.Name = "L_CzasWdzien";
			this.L_CzasWdzien.Size = new System.Drawing.Size(87, 13);
			this.L_CzasWdzien.TabIndex = 0;
			this.L_CzasWdzien.Text = "Czas w dzień:";
			// 
			// NUD_CzasWdzien
			// 
			this.NUD_CzasWdzien.Location = new System.Drawing.Point(184, 66);
			this.NUD_CzasWdzien.Maximum = new decimal(new int[] {
			                                          	12,
			                                          	0,
			                                          	0,
			                                          	0});
			this.NUD_CzasWdzien.Name = "NUD_CzasWdzien";
			this.NUD_CzasWdzien.Size = new System.Drawing.Size(75, 21);
			this.NUD_CzasWdzien.TabIndex = 3;
			this.NUD_CzasWdzien.Value = new decimal(new int[] {
			                                        	12,
			                                        	0,
			                                        	0,
			                                        	0});
			// 
			// L_CzasWdzien_J
			// 
			this.L_CzasWdzien_J.AutoSize = true;
			this.L_CzasWdzien_J.Location = new System.Drawing.Point(265, 68);
			this.L_CzasWdzien_J.Name = "L_CzasWdzien_J";
			this.L_CzasWdzien_J.Size = new System.Drawing.Size(14, 13);
			this.L_CzasWdzien_J.TabIndex = 0;
			this.L_CzasWdzien_J.Text = "h";
			// 
			// L_CzasWnocy_J
			// 
			this.L_CzasWnocy_J.AutoSize = true;
			this.L_CzasWnocy_J.Location = new System.Drawing.Point(265, 95);
			this.L_CzasWnocy_J.Name = "L_CzasWnocy_J";
			this.L_CzasWnocy_J.Size = new System.Drawing.Size(14, 13);
			this.L_CzasWnocy_J.TabIndex = 0;
			this.L_CzasWnocy_J.Text = "h";
			// 
			// NUD_CzasWnocy
			// 
			this.NUD_CzasWnocy.Location = new System.Drawing.Point(184, 93);
			this.NUD_CzasWnocy.Maximum = new decimal(new int[] {
			                                         	12,
			                                         	0,
			                                         	0,
			                                         	0});
			this.NUD_CzasWnocy.Name = "NUD_CzasWnocy";
			this.NUD_CzasWnocy.Size = new System.Drawing.Size(75, 21);
			this.NUD_CzasWnocy.TabIndex = 4;
			this.NUD_CzasWnocy.Value = new decimal(new int[] {
			                                       	12,
			                                       	0,
			                                       	0,
			                                       	0});
			// 
			// L_CzasWnocy
			// 
			this.L_CzasWnocy.AutoSize = true;
			this.L_CzasWnocy.Location = new System.Drawing.Point(12, 95);
			this.L_CzasWnocy.Name = "L_CzasWnocy";
			this.L_CzasWnocy.Size = new System.Drawing.Size(84, 13);
			this.L_CzasWnocy.TabIndex = 0;
			this.L_CzasWnocy.Text = "Czas w nocy:";
			// 
			// NUD_DniWtygodniu
			// 
			this.NUD_DniWtygodniu.Location = new System.Drawing.Point(184, 120);
			this.NUD_DniWtygodniu.Maximum = new decimal(new int[] {
			                                            	7,
			                                            	0,
			                                            	0,
			                                            	0});
			this.NUD_DniWtygodniu.Minimum = new decimal(new int[] {
			                                            	1,
			                                            	0,
			                                            	0,
			                                            	0});
			this.NUD_DniWtygodniu.Name = "NUD_DniWtygodniu";
			this.NUD_DniWtygodniu.Size = new System.Drawing.Size(75, 21);
			this.NUD_DniWtygodniu.TabIndex = 5;
			this.NUD_DniWtygodniu.Value = new decimal(new int[] {
			                                          	7,
			                                          	0,
			                                          	0,
			                                          	0});
			// 
			// L_DniWtygodniu
			// 
			this.L_DniWtygodniu.AutoSize = true;
			this.L_DniWtygodniu.Location = new System.Drawing.Point(12, 122);
			this.L_DniWtygodniu.Name = "L_DniWtygodniu";
			this.L_DniWtygodniu.Size = new System.Drawing.Size(97, 13);
			this.L_DniWtygodniu.TabIndex = 0;
			this.L_DniWtygodniu.Text = "Dni w tygodniu:";
			// 
			// TB_Moc
			// 
			this.TB_Moc.Location = new System.Drawing.Point(184, 147);
			this.TB_Moc.Name = "TB_Moc";
			this.TB_Moc.Size = new System.Drawing.Size(75, 21);
			this.TB_Moc.TabIndex = 6;
			// 
			// L_Moc
			// 
			this.L_Moc.AutoSize = true;
			this.L_Moc.Location = new System.Drawing.Point(12, 149);
			this.L_Moc.Name = "L_Moc";
			this.L_Moc.Size = new System.Drawing.Size(34, 13);
			this.L_Moc.TabIndex = 0;
			this.L_Moc.Text = "Moc:";
			// 
			// L_WspJednoczesnosciPracy
			// 
			this.L_WspJednoczesnosciPracy.AutoSize = true;
			this.L_WspJednoczesnosciPracy.Location = new System.Drawing.Point(12, 176);
			this.L_WspJednoczesnosciPracy.Name = "L_WspJednoczesnosciPracy";
			this.L_WspJednoczesnosciPracy.Size = new System.Drawing.Size(166, 13);
			this.L_WspJednoczesnosciPracy.TabIndex = 0;
			this.L_WspJednoczesnosciPracy.Text = "Wsp. jednoczesności pracy:";
			// 
			// L_StosunekMocy
			// 
			this.L_StosunekMocy.AutoSize = true;
			this.L_StosunekMocy.Location = new System.Drawing.Point(12, 203);
			this.L_StosunekMocy.Name = "L_StosunekMocy";
			this.L_StosunekMocy.Size = new System.Drawing.Size(100, 13);
			this.L_StosunekMocy.TabIndex = 0;
			this.L_StosunekMocy.Text = "Stosunek mocy:";
			// 
			// L_Moc_J
			// 
			this.L_Moc_J.AutoSize = true;
			this.L_Moc_J.Location = new System.Drawing.Point(265, 149);
			this.L_Moc_J.Name = "L_Moc_J";
			this.L_Moc_J.Size = new System.Drawing.Size(18, 13);
			this.L_Moc_J.TabIndex = 0;
			this.L_Moc_J.Text = "W";
			// 
			// FormularzZZurzadzenie
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(496, 286);
			this.Controls.Add(this.TB_StosunekMocy);
			this.Controls.Add(this.L_StosunekMocy);
			this.Controls.Add(this.TB_WspJednoczesnosciPracy);
			this.Controls.Add(this.L_WspJednoczesnosciPracy);
			this.Controls.Add(this.L_Moc_J);
			this.Controls.Add(this.TB_Moc);
			this.Controls.Add(this.L_Moc);
			this.Controls.Add(this.NUD_DniWtygodniu);
			this.Controls.Add(this.L_DniWtygodniu);
			this.Controls.Add(this.L_CzasWnocy_J);
			this.Controls.Add(this.NUD_CzasWnocy);
			this.Controls.Add(this.L_CzasWnocy);
			this.Controls.Add(this.L_CzasWdzien_J);
			this.Controls.Add(this.NUD_CzasWdzien);
			this.Controls.Add(this.L_CzasWdzien);
			this.Controls.Add(this.TB_Ilosc);
			this.Controls.Add(this.L_Ilosc);
			this.Controls.Add(this.TB_Nazwa);
			this.Controls.Add(this.L_Nazwa);
			this.Controls.Add(this.P_OKanuluj);
			this.Controls.Add(this.SS_PasekStatusu);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.HP.SetHelpKeyword(this, "html\\9_2_zyski.mht");
			this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormularzZZurzadzenie";
			this.HP.SetShowHelp(this, true);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.SS_PasekStatusu.ResumeLayout(false);
			this.SS_PasekStatusu.PerformLayout();
			this.P_OKanuluj.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NUD_CzasWdzien)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_CzasWnocy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DniWtygodniu)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
