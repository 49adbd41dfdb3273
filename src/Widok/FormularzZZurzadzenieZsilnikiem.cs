/*
 * Dialog that shows one motor-driven heat-gain source (ZZurzadzenieZsilnikiem) as text boxes and
 * numeric spinners, with a gradient-painted button panel and status bar.
 * ZasubskrybujSieNaWlasciwosci stores the model object and attaches eleven change handlers, and
 * each handler copies one property of the sender into its matching control.
 * OdsubskrybujSieOdWlasciwosci detaches the same eleven handlers and needs the stored object from
 * an earlier subscribe call. The shown code only moves values from the model into the controls.
 * The controls are internal, so other code in the assembly can read them. While a control with a
 * tooltip has focus, the status label mirrors its tooltip text.
 */
#region +using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model;

#endregion

namespace ALLARA.Widok
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using ALLARA.Model;
    using System.Windows.Forms;
    using System;

    public class FormularzZZurzadzenieZsilnikiem : System.Windows.Forms.Form, KlasaWidoku
    {
        /// <summary>
        /// Set only by ZasubskrybujSieNaWlasciwosci and null until then, so calling
        /// OdsubskrybujSieOdWlasciwosci first throws NullReferenceException.
        /// </summary>
        private ALLARA.Model.ZZurzadzenieZsilnikiem zrodlo;
        private StatusStrip SS_PasekStatusu;
        private ToolStripStatusLabel TSSL;
        private Panel P_OKanuluj;
        internal Button B_OK;
        private ToolTip TT;
        private HelpProvider HP;
        internal Button B_Dodaj;
        private Label L_Nazwa;
        private Label L_Ilosc;
        private Label L_CzasWdzien;
        private Label L_CzasWdzien_J;
        private Label L_CzasWnocy_J;
        private Label L_CzasWnocy;
        private Label L_DniWtygodniu;
        private Label L_MocSilnika;
        private Label L_WspJednoczesnosciPracy;
        private Label L_WspWykorzystaniaMocy;
        internal TextBox TB_Nazwa;
        internal TextBox TB_Ilosc;
        internal NumericUpDown NUD_CzasWdzien;
        internal NumericUpDown NUD_CzasWnocy;
        internal NumericUpDown NUD_DniWtygodniu;
        internal TextBox TB_MocSilnika;
        internal TextBox TB_WspJednoczesnosciPracy;
        internal TextBox TB_WspWykorzystaniaMocy;
        private Label L_MocSilnika_J;
        internal TextBox TB_WspPrzyswajaniaCiepla;
        private Label L_WspPrzyswajaniaCiepla;
        internal TextBox TB_WspObciazenia;
        private Label L_WspObciazenia;
        private Label L_SprawnoscSilnika_J;
        internal NumericUpDown NUD_SprawnoscSilnika;
        private Label L_SprawnoscSilnika;
        internal Button B_WspPrzyswajaniaCiepla;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// MaximumSize is copied from Size after InitializeComponent, so the form cannot grow
        /// beyond its designed size. Passing edycja true disables the Dodaj button, leaving OK as
        /// the only button on the panel.
        /// </summary>
        public FormularzZZurzadzenieZsilnikiem(bool edycja)
        {
            InitializeComponent();
            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaProgramu + " - zyski ciepła - urządzenie z silnikiem";
            if (edycja == true)
                B_Dodaj.Enabled = false;
        }

        public void ReinicjalizujKomponenty()
        {
        }
        // <Summary> subskrypcja zmiany właści klasy rozszerzającej see:ZrodloZyskow
        //</Summary>
        // <param name=" obiektModelu"> obiek na który subskrybuje sie klasa widoku</param>
        public void ZasubskrybujSieNaWlasciwosci(Model.KlasaModelu obiektModelu)
        {
            // Throws InvalidCastException for any other KlasaModelu type. A second call adds a
            // second set of handlers and replaces zrodlo, so a later unsubscribe detaches only
            // from the last object.
            zrodlo = (ZZurzadzenieZsilnikiem)obiektModelu;
            zrodlo.NazwaChanged += new Model.ZrodloZyskow.NazwaDelegate(this.zrodlo_NazwaChanged);
            zrodlo.IloscChanged += new Model.ZrodloZyskow.IloscDelegate(zrodlo_IloscChanged);
            zrodlo.CzasWdzienChanged += new Model.ZrodloZyskow.CzasWdzienDelegate(zrodlo_CzasWdzienChanged);
            zrodlo.CzasWnocyChanged += new Model.ZrodloZyskow.CzasWnocyDelegate(zrodlo_CzasWnocyChanged);
            zrodlo.DniWtygodniuChanged += new Model.ZrodloZyskow.DniWtygodniuDelegate(zrodlo_DniWtygodniuChanged);
            // The first five events use delegate types from ZrodloZyskow, and these six use
            // delegate types declared on ZZurzadzenieZsilnikiem.
            zrodlo.MocChanged += new ZZurzadzenieZsilnikiem.MocDelegate(zrodlo_MocChanged);
            zrodlo.WspJednoczesnosciChanged += new ZZurzadzenieZsilnikiem.WspJednoczesnosciDelegate(zrodlo_WspJednoczesnosciChanged);
            zrodlo.WspWykorzystaniaMocyChanged += new ZZurzadzenieZsilnikiem.WspWykorzystaniaMocyDelegate(zrodlo_WspWykorzystaniaMocyChanged);
            zrodlo.WspObciazeniaChanged += new ZZurzadzenieZsilnikiem.WspObciazeniaDelegate(zrodlo_WspObciazeniaChanged);
            zrodlo.WspPrzyswajaniaCieplaChanged += new ZZurzadzenieZsilnikiem.WspPrzyswajaniaCieplaDelegate(zrodlo_WspPrzyswajaniaCieplaChanged);
            zrodlo.SprawnoscSilnikaChanged += new ZZurzadzenieZsilnikiem.SprawnoscSilnikaDelegate(zrodlo_SprawnoscSilnikaChanged);
        }

        private void zrodlo_NazwaChanged(object sender, System.EventArgs e)
        {
            this.TB_Nazwa.Text = ((ZrodloZyskow)sender).Nazwa;
        }
        private void zrodlo_IloscChanged(object sender, System.EventArgs e)
        {
            this.TB_Ilosc.Text = ((ZrodloZyskow)sender).Ilosc;
        }

        private void zrodlo_CzasWdzienChanged(object sender, System.EventArgs e)
        {
            // Setting Value outside the spinner's range throws ArgumentOutOfRangeException. This
            // spinner allows 0 to 12, so a model value of 13 hours would throw here.
            this.NUD_CzasWdzien.Value = (Decimal)((Model.ZrodloZyskow)sender).CzasWdzien;
        }

        private void zrodlo_CzasWnocyChanged(object sender, System.EventArgs e)
        {
            this.NUD_CzasWnocy.Value = (Decimal)((Model.ZrodloZyskow)sender).CzasWnocy;
        }

        private void zrodlo_DniWtygodniuChanged(object sender, System.EventArgs e)
        {
            // The spinner range is 1 to 7, so a model value of 0 days throws
            // ArgumentOutOfRangeException.
            this.NUD_DniWtygodniu.Value = (Decimal)((Model.ZrodloZyskow)sender).DniWtygodniu;
        }

        private void zrodlo_MocChanged(object sender, System.EventArgs e)
        {
            this.TB_MocSilnika.Text=((ZZurzadzenieZsilnikiem)sender).Moc;
        }

        private void zrodlo_WspJednoczesnosciChanged(object sender, System.EventArgs e)
        {
            this.TB_WspJednoczesnosciPracy.Text = ((Model.ZZurzadzenieZsilnikiem)sender).WspJednoczesnosci;
        }

        private void zrodlo_WspObciazeniaChanged(object sender, System.EventArgs e)
        {
            this.TB_WspObciazenia.Text = ((ZZurzadzenieZsilnikiem)sender).WspObciazenia;
        }

        private void zrodlo_WspWykorzystaniaMocyChanged(object sender, System.EventArgs e)
        {
            this.TB_WspWykorzystaniaMocy.Text = ((Model.ZZurzadzenieZsilnikiem)sender).WspWykorzystaniaMocy;
        }

        private void zrodlo_WspPrzyswajaniaCieplaChanged(object sender, System.EventArgs e)
        {
            this.TB_WspPrzyswajaniaCiepla.Text = ((ZZurzadzenieZsilnikiem)sender).WspPrzyswajaniaCiepla;
        }

        private void zrodlo_SprawnoscSilnikaChanged(object sender, System.EventArgs e)
        {
            // No explicit cast, so the property's type must convert implicitly to decimal. The
            // spinner range is 1 to 100, so a value of 0 throws.
            this.NUD_SprawnoscSilnika.Value = ((Model.ZZurzadzenieZsilnikiem)sender).SprawnoscSilnika;
        }
        // <Summary> odsubskrybowanie zmiany właści klady rozszerzającej see:ZrodloZyskow
        // a takze klasy nadrzędnej
        //</Summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            // A freshly created delegate still removes the handler added earlier, because delegate
            // removal matches on target and method rather than on the instance.
            zrodlo.NazwaChanged -= new Model.ZrodloZyskow.NazwaDelegate(zrodlo_NazwaChanged);
            zrodlo.IloscChanged -= new Model.ZrodloZyskow.IloscDelegate(zrodlo_IloscChanged);
            zrodlo.CzasWdzienChanged -= new Model.ZrodloZyskow.CzasWdzienDelegate(zrodlo_CzasWdzienChanged);
            zrodlo.CzasWnocyChanged -= new Model.ZrodloZyskow.CzasWnocyDelegate(zrodlo_CzasWnocyChanged);
            zrodlo.DniWtygodniuChanged -= new Model.ZrodloZyskow.DniWtygodniuDelegate(zrodlo_DniWtygodniuChanged);
            zrodlo.MocChanged -= new ZZurzadzenieZsilnikiem.MocDelegate(zrodlo_MocChanged);
            zrodlo.WspJednoczesnosciChanged -= new ZZurzadzenieZsilnikiem.WspJednoczesnosciDelegate(zrodlo_WspJednoczesnosciChanged);
            zrodlo.WspWykorzystaniaMocyChanged -= new ZZurzadzenieZsilnikiem.WspWykorzystaniaMocyDelegate(zrodlo_WspWykorzystaniaMocyChanged);
            zrodlo.WspObciazeniaChanged -= new ZZurzadzenieZsilnikiem.WspObciazeniaDelegate(zrodlo_WspObciazeniaChanged);
            zrodlo.WspPrzyswajaniaCieplaChanged -= new ZZurzadzenieZsilnikiem.WspPrzyswajaniaCieplaDelegate(zrodlo_WspPrzyswajaniaCieplaChanged);
            zrodlo.SprawnoscSilnikaChanged -= new ZZurzadzenieZsilnikiem.SprawnoscSilnikaDelegate(zrodlo_SprawnoscSilnikaChanged);
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle R = new Rectangle(0, 0, ((Panel)sender).Width, ((Panel)sender).Height );
            // Fills the whole panel from darker at the top to lighter at the bottom. The status
            // bar uses the same two colours in reverse order.
            Brush pedzel = new System.Drawing.Drawing2D.LinearGradientBrush(R, Color.FromArgb(150, 173, 189), Color.FromArgb(223, 230, 235), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(pedzel, R);
        }

        /// <summary>
        /// Invalidating the whole panel makes the gradient repaint for the new height. Without it,
        /// only the newly exposed strip would be repainted after a resize.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            ((Panel)sender).Invalidate();
        }

        private void SS_PasekStatusu_Paint(object sender, PaintEventArgs e)
        {
            Rectangle R = new Rectangle(0, 0, ((StatusStrip)sender).Width, ((StatusStrip)sender).Height );
            Brush pedzel = new System.Drawing.Drawing2D.LinearGradientBrush(R, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(pedzel, R);
        }

        private void SS_PasekStatusu_Resize(object sender, EventArgs e)
        {
            ((StatusStrip)sender).Invalidate();
        }

        // <Summary>
        // Wyświetlenie w dolnym pasku podpowiedzi aktywnego elementu
        // </Summary>
        private void KontrolkaTT_Enter(object sender, EventArgs e)
        {
            // GetToolTip returns an empty string for a control that has no tooltip. Enter and
            // Leave are wired only to TB_Nazwa, TB_Ilosc, the three Wsp text boxes and
            // NUD_SprawnoscSilnika, so the spinners for time and days never update the label.
            this.TSSL.Text = this.TT.GetToolTip((Control)sender);
        }
        // <Summary>
        // Czyszczenie dolnego paska statusu
        // </Summary>
        private void KontrolkaTT_Leave(object sender, EventArgs e)
        {
            // Clearing the label on Leave keeps a stale hint from staying visible after focus
            // moves to a control that does not set one.
            this.TSSL.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the ToolTip. The child controls are released by base.Dispose
            // through the Controls collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the spinner ranges that the model handlers must respect: day and night time 0 to 12
        /// with default 12, days 1 to 7 with default 7, and efficiency 1 to 100 with default 100.
        /// Tooltips on the coefficient boxes show suggested ranges as text only and do not limit
        /// input. HelpProvider opens a topic of the named help file when F1 is pressed on the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzZZurzadzenieZsilnikiem));
            this.SS_PasekStatusu = new System.Windows.Forms.StatusStrip();
            this.TSSL = new System.Windows.Forms.ToolStripStatusLabel();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_Dodaj = new System.Windows.Forms.Button();
            this.B_OK = new System.Windows.Forms.Button();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.TB_Nazwa = new System.Windows.Forms.TextBox();
            this.TB_Ilosc = new System.Windows.Forms.TextBox();
            this.TB_WspJednoczesnosciPracy = new System.Windows.Forms.TextBox();
            this.TB_WspWykorzystaniaMocy = new System.Windows.Forms.TextBox();
            this.TB_WspObciazenia = new System.Windows.Forms.TextBox();
            this.B_WspPrzyswajaniaCiepla = new System.Windows.Forms.Button();
            this.NUD_SprawnoscSilnika = new System.Windows.Forms.NumericUpDown();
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
            this.TB_MocSilnika = new System.Windows.Forms.TextBox();
            this.L_MocSilnika = new System.Windows.Forms.Label();
            this.L_WspJednoczesnosciPracy = new System.Windows.Forms.Label();
            this.L_WspWykorzystaniaMocy = new System.Windows.Forms.Label();
            this.L_MocSilnika_J = new System.Windows.Forms.Label();
            this.TB_WspPrzyswajaniaCiepla = new System.Windows.Forms.TextBox();
            this.L_WspPrzyswajaniaCiepla = new System.Windows.Forms.Label();
            this.L_WspObciazenia = new System.Windows.Forms.Label();
            this.L_SprawnoscSilnika_J = new System.Windows.Forms.Label();
            this.L_SprawnoscSilnika = new System.Windows.Forms.Label();
            this.SS_PasekStatusu.SuspendLayout();
            this.P_OKanuluj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SprawnoscSilnika)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CzasWdzien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CzasWnocy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DniWtygodniu)).BeginInit();
            this.SuspendLayout();
            // 
            // SS_PasekStatusu
            // 
            this.SS_PasekStatusu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.SS_PasekStatusu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSSL});
            this.SS_PasekStatusu.Location = new System.Drawing.Point(0, 345);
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
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 308);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(496, 37);
            this.P_OKanuluj.TabIndex = 100;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // B_Dodaj
            // 
            this.B_Dodaj.Image = global::ALLARA.Properties.Resources.dodaj;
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
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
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
            // TB_WspJednoczesnosciPracy
            // 
            this.TB_WspJednoczesnosciPracy.Location = new System.Drawing.Point(184, 173);
            this.TB_WspJednoczesnosciPracy.Name = "TB_WspJednoczesnosciPracy";
            this.TB_WspJednoczesnosciPracy.Size = new System.Drawing.Size(75, 21);
            this.TB_WspJednoczesnosciPracy.TabIndex = 7;
            this.TT.SetToolTip(this.TB_WspJednoczesnosciPracy, "0,3 - 1,0");
            this.TB_WspJednoczesnosciPracy.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TB_WspJednoczesnosciPracy.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            // 
            // TB_WspWykorzystaniaMocy
            // 
            this.TB_WspWykorzystaniaMocy.Location = new System.Drawing.Point(184, 200);
            this.TB_WspWykorzystaniaMocy.Name = "TB_WspWykorzystaniaMocy";
            this.TB_WspWykorzystaniaMocy.Size = new System.Drawing.Size(75, 21);
            this.TB_WspWykorzystaniaMocy.TabIndex = 8;
            this.TT.SetToolTip(this.TB_WspWykorzystaniaMocy, "0,7 - 0,9");
            this.TB_WspWykorzystaniaMocy.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TB_WspWykorzystaniaMocy.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            // 
            // TB_WspObciazenia
            // 
            this.TB_WspObciazenia.Location = new System.Drawing.Point(184, 227);
            this.TB_WspObciazenia.Name = "TB_WspObciazenia";
            this.TB_WspObciazenia.Size = new System.Drawing.Size(75, 21);
            this.TB_WspObciazenia.TabIndex = 9;
            this.TT.SetToolTip(this.TB_WspObciazenia, "0,4 - 0,9");
            this.TB_WspObciazenia.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.TB_WspObciazenia.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
            // 
            // B_WspPrzyswajaniaCiepla
            // 
            this.B_WspPrzyswajaniaCiepla.Cursor = System.Windows.Forms.Cursors.Help;
            this.B_WspPrzyswajaniaCiepla.Image = global::ALLARA.Properties.Resources.Help;
            this.B_WspPrzyswajaniaCiepla.Location = new System.Drawing.Point(265, 252);
            this.B_WspPrzyswajaniaCiepla.Name = "B_WspPrzyswajaniaCiepla";
            this.B_WspPrzyswajaniaCiepla.Size = new System.Drawing.Size(25, 25);
            this.B_WspPrzyswajaniaCiepla.TabIndex = 100;
            this.B_WspPrzyswajaniaCiepla.TabStop = false;
            this.TT.SetToolTip(this.B_WspPrzyswajaniaCiepla, "wybierz wartość z podpowiedzi");
            this.B_WspPrzyswajaniaCiepla.UseVisualStyleBackColor = true;
            // 
            // NUD_SprawnoscSilnika
            // 
            this.NUD_SprawnoscSilnika.Location = new System.Drawing.Point(184, 281);
            this.NUD_SprawnoscSilnika.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_SprawnoscSilnika.Name = "NUD_SprawnoscSilnika";
            this.NUD_SprawnoscSilnika.Size = new System.Drawing.Size(75, 21);
            this.NUD_SprawnoscSilnika.TabIndex = 11;
            this.TT.SetToolTip(this.NUD_SprawnoscSilnika, "75 - 95");
            this.NUD_SprawnoscSilnika.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NUD_SprawnoscSilnika.Leave += new System.EventHandler(this.KontrolkaTT_Leave);
            this.NUD_SprawnoscSilnika.Enter += new System.EventHandler(this.KontrolkaTT_Enter);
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
            // TB_MocSilnika
            // 
            this.TB_MocSilnika.Location = new System.Drawing.Point(184, 147);
            this.TB_MocSilnika.Name = "TB_MocSilnika";
            this.TB_MocSilnika.Size = new System.Drawing.Size(75, 21);
            this.TB_MocSilnika.TabIndex = 6;
            // 
            // L_MocSilnika
            // 
            this.L_MocSilnika.AutoSize = true;
            this.L_MocSilnika.Location = new System.Drawing.Point(12, 149);
            this.L_MocSilnika.Name = "L_MocSilnika";
            this.L_MocSilnika.Size = new System.Drawing.Size(74, 13);
            this.L_MocSilnika.TabIndex = 0;
            this.L_MocSilnika.Text = "Moc silnika:";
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
            // L_WspWykorzystaniaMocy
            // 
            this.L_WspWykorzystaniaMocy.AutoSize = true;
            this.L_WspWykorzystaniaMocy.Location = new System.Drawing.Point(12, 203);
            this.L_WspWykorzystaniaMocy.Name = "L_WspWykorzystaniaMocy";
            this.L_WspWykorzystaniaMocy.Size = new System.Drawing.Size(161, 13);
            this.L_WspWykorzystaniaMocy.TabIndex = 0;
            this.L_WspWykorzystaniaMocy.Text = "Wsp. wykorzystania mocy:";
            // 
            // L_MocSilnika_J
            // 
            this.L_MocSilnika_J.AutoSize = true;
            this.L_MocSilnika_J.Location = new System.Drawing.Point(265, 149);
            this.L_MocSilnika_J.Name = "L_MocSilnika_J";
            this.L_MocSilnika_J.Size = new System.Drawing.Size(18, 13);
            this.L_MocSilnika_J.TabIndex = 0;
            this.L_MocSilnika_J.Text = "W";
            // 
            // TB_WspPrzyswajaniaCiepla
            // 
            this.TB_WspPrzyswajaniaCiepla.Location = new System.Drawing.Point(184, 254);
            this.TB_WspPrzyswajaniaCiepla.Name = "TB_WspPrzyswajaniaCiepla";
            this.TB_WspPrzyswajaniaCiepla.Size = new System.Drawing.Size(75, 21);
            this.TB_WspPrzyswajaniaCiepla.TabIndex = 10;
            // 
            // L_WspPrzyswajaniaCiepla
            // 
            this.L_WspPrzyswajaniaCiepla.AutoSize = true;
            this.L_WspPrzyswajaniaCiepla.Location = new System.Drawing.Point(12, 257);
            this.L_WspPrzyswajaniaCiepla.Name = "L_WspPrzyswajaniaCiepla";
            this.L_WspPrzyswajaniaCiepla.Size = new System.Drawing.Size(156, 13);
            this.L_WspPrzyswajaniaCiepla.TabIndex = 0;
            this.L_WspPrzyswajaniaCiepla.Text = "Wsp. przyswajania ciepła:";
            // 
            // L_WspObciazenia
            // 
            this.L_WspObciazenia.AutoSize = true;
            this.L_WspObciazenia.Location = new System.Drawing.Point(12, 230);
            this.L_WspObciazenia.Name = "L_WspObciazenia";
            this.L_WspObciazenia.Size = new System.Drawing.Size(104, 13);
            this.L_WspObciazenia.TabIndex = 0;
            this.L_WspObciazenia.Text = "Wsp. obciążenia:";
            // 
            // L_SprawnoscSilnika_J
            // 
            this.L_SprawnoscSilnika_J.AutoSize = true;
            this.L_SprawnoscSilnika_J.Location = new System.Drawing.Point(265, 283);
            this.L_SprawnoscSilnika_J.Name = "L_SprawnoscSilnika_J";
            this.L_SprawnoscSilnika_J.Size = new System.Drawing.Size(19, 13);
            this.L_SprawnoscSilnika_J.TabIndex = 0;
            this.L_SprawnoscSilnika_J.Text = "%";
            // 
            // L_SprawnoscSilnika
            // 
            this.L_SprawnoscSilnika.AutoSize = true;
            this.L_SprawnoscSilnika.Location = new System.Drawing.Point(12, 283);
            this.L_SprawnoscSilnika.Name = "L_SprawnoscSilnika";
            this.L_SprawnoscSilnika.Size = new System.Drawing.Size(114, 13);
            this.L_SprawnoscSilnika.TabIndex = 0;
            this.L_SprawnoscSilnika.Text = "Sprawność silnika:";
            // 
            // FormularzZZurzadzenieZsilnikiem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(496, 367);
            this.Controls.Add(this.B_WspPrzyswajaniaCiepla);
            this.Controls.Add(this.L_SprawnoscSilnika_J);
            this.Controls.Add(this.NUD_SprawnoscSilnika);
            this.Controls.Add(this.L_SprawnoscSilnika);
            this.Controls.Add(this.TB_WspPrzyswajaniaCiepla);
            this.Controls.Add(this.L_WspPrzyswajaniaCiepla);
            this.Controls.Add(this.TB_WspObciazenia);
            this.Controls.Add(this.L_WspObciazenia);
            this.Controls.Add(this.TB_WspWykorzystaniaMocy);
            this.Controls.Add(this.L_WspWykorzystaniaMocy);
            this.Controls.Add(this.TB_WspJednoczesnosciPracy);
            this.Controls.Add(this.L_WspJednoczesnosciPracy);
            this.Controls.Add(this.L_MocSilnika_J);
            this.Controls.Add(this.TB_MocSilnika);
            this.Controls.Add(this.L_MocSilnika);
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
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\9_2_zyski.mht");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzZZurzadzenieZsilnikiem";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SS_PasekStatusu.ResumeLayout(false);
            this.SS_PasekStatusu.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SprawnoscSilnika)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CzasWdzien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CzasWnocy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DniWtygodniu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
