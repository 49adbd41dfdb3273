/*
 * A modal dialog for choosing a layer kind: a material layer, a roof space with one of four
 * coverings, an air layer with a thickness and one of seven variants, or an inhomogeneous layer.
 * The constructor gives the radio buttons their texts and fills two Hashtables keyed by those
 * texts, so a caller can look up the checked button's Text to get a float or a WarstwyPowietrza
 * value. Two flags hide options for other uses of the dialog. CheckedChanged handlers enable only
 * the group that belongs to the chosen kind. OK closes the dialog unless an air layer has no
 * usable thickness.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ALLARA.Widok.KalkWspU
{
    public class FormularzKalkulatorU_RodzajWarstwy : Form
    {
        /// <summary>
        /// Roof-space button text to float value. Keys are the Text values set in the constructor,
        /// so renaming a button's Text later breaks the lookup. Hashtable.Add throws on a duplicate
        /// key, so the four texts must stay distinct, although two of them share the value 0.3f.
        /// </summary>
        internal Hashtable slownikPrzestrzeniDachowych;
        /// <summary>
        /// Air-layer button text to WarstwyPowietrza value, keyed the same way as the roof-space
        /// table.
        /// </summary>
        internal Hashtable slownikWarstwPowietrza;
    
        public FormularzKalkulatorU_RodzajWarstwy(bool czyWycinek, bool czyEdycja)
        {
            InitializeComponent();

            // Caps the window at its designed size, so it cannot be enlarged.
            MaximumSize = Size;

            slownikPrzestrzeniDachowych = new Hashtable();
            // Each Text is assigned before its Add, so the key equals the label the user sees
            // rather than the designer placeholder.
            RB_PrzestrzenDachowa1.Text = "Pokrycie arkuszowe lub dachówką z okładziną niskoemisyjną od spodu dachu";
            slownikPrzestrzeniDachowych.Add(RB_PrzestrzenDachowa1.Text, 0.3f);
            RB_PrzestrzenDachowa2.Text = "Pokrycie arkuszowe lub dachówką z papą (folią), poszyciem itp. pod dachówką";
            slownikPrzestrzeniDachowych.Add(RB_PrzestrzenDachowa2.Text, 0.2f);
            RB_PrzestrzenDachowa3.Text = "Pokrycie dachówką bez papy (folii), poszycia itp.";
            slownikPrzestrzeniDachowych.Add(RB_PrzestrzenDachowa3.Text, 0.06f);
            RB_PrzestrzenDachowa4.Text = "Pokrycie papą na poszyciu";
            slownikPrzestrzeniDachowych.Add(RB_PrzestrzenDachowa4.Text, 0.3f);

            slownikWarstwPowietrza = new Hashtable();            
            RB_WarstwaPowietrza1.Text = "Niewentylowana warstwa powietrza - kierunek strum. ciep. w górę";
            slownikWarstwPowietrza.Add(RB_WarstwaPowietrza1.Text, WarstwyPowietrza.NiewentylowanaW_Gore);
            RB_WarstwaPowietrza2.Text = "Niewentylowana warstwa powietrza - kierunek strum. ciep. poziomy";
            slownikWarstwPowietrza.Add(RB_WarstwaPowietrza2.Text, WarstwyPowietrza.NiewentylowanaPoziomy);
            RB_WarstwaPowietrza3.Text = "Niewentylowana warstwa powietrza - kierunek strum. ciep. w dół";
            slownikWarstwPowietrza.Add(RB_WarstwaPowietrza3.Text, WarstwyPowietrza.NiewentylowanaW_Dol);
            RB_WarstwaPowietrza4.Text = "Słabo wentylowana warstwa powietrza - kierunek strum. ciep. w górę";
            slownikWarstwPowietrza.Add(RB_WarstwaPowietrza4.Text, WarstwyPowietrza.SlaboWentylowanaW_Gore);
            RB_WarstwaPowietrza5.Text = "Słabo wentylowana warstwa powietrza - kierunek strum. ciep. poziomy";
            slownikWarstwPowietrza.Add(RB_WarstwaPowietrza5.Text, WarstwyPowietrza.SlaboWentylowanaPoziomy);
            RB_WarstwaPowietrza6.Text = "Słabo wentylowana warstwa powietrza - kierunek strum. ciep. w dół";
            slownikWarstwPowietrza.Add(RB_WarstwaPowietrza6.Text, WarstwyPowietrza.SlaboWentylowanaW_Dol);
            RB_WarstwaPowietrza7.Text = "Dobrze wentylowana warstwa powietrza";
            slownikWarstwPowietrza.Add(RB_WarstwaPowietrza7.Text, WarstwyPowietrza.DobrzeWentylowana);

            // The openings-area controls start hidden. RB_WarstwaPowietrza_CheckedChanged shows
            // them only for variants 4–6.
            L_PowierzchniaOtworow.Visible = false;
            NUD_PowierzchniaOtworow.Visible = false;
            L_PowierzchniaOtworow_J.Visible = false;

            #region Dostosowanie okna do zastosowania kalkulatora: dla podstawowego okna programu, lub dla wprowadzania sekcji

            // In this mode the roof-space and inhomogeneous options disappear and the air-layer
            // option is relabelled. The thickness box moves right to x = 337 to clear the longer
            // label, and the "m" unit label is hidden.
            if (czyWycinek)
            {
                RB_PrzestrzenDachowa.Visible = false;
                GB_PrzestrzenieDachowe.Visible = false;
                RB_WarstwaPowietrza.Text = "Warstwa powietrza o względnym polu powierzchni:";
                TB_GruboscWarstwyPowietrza.Location = new Point(337, 191);
                L_GruboscWarstwyPowietrzaJednostka.Visible = false;
                RB_WarstwaNiejednorodna.Visible = false;
            }

            #endregion

            #region Okno przystosowane do trybu edycji

            // Edit mode hides the material, roof-space and inhomogeneous options. It can combine
            // with czyWycinek, and both blocks then apply.
            if (czyEdycja)
            {
                RB_WarstwaMaterialowa.Visible = false;
                RB_PrzestrzenDachowa.Visible = false;
                GB_PrzestrzenieDachowe.Visible = false;
                RB_WarstwaNiejednorodna.Visible = false;
            }

            #endregion
        }

        /// <summary>
        /// Shared by the four top-level buttons. Everything is first disabled or hidden, and then
        /// only the checked kind's controls are re-enabled, so no stale group stays active.
        /// Material and inhomogeneous leave all of them disabled. The handler fires for both the
        /// button losing and the button gaining the check; each run reads current Checked states,
        /// so both end the same.
        /// </summary>
        private void RB_WarstwaMaterialowa_CheckedChanged(object sender, EventArgs e)
        {
            GB_PrzestrzenieDachowe.Enabled = false;
            GB_WarstwyPowietrza.Enabled = false;
            TB_GruboscWarstwyPowietrza.Enabled = false;
            L_PowierzchniaOtworow.Visible = false;
            NUD_PowierzchniaOtworow.Visible = false;
            L_PowierzchniaOtworow_J.Visible = false;
            
            if (RB_PrzestrzenDachowa.Checked)
            {
                GB_PrzestrzenieDachowe.Enabled = true;
            }
            else if (RB_WarstwaPowietrza.Checked)
            {
                GB_WarstwyPowietrza.Enabled = true;
                TB_GruboscWarstwyPowietrza.Enabled = true;
                // The reset above hid the openings-area fields, so visibility is recomputed from
                // the chosen variant.
                RB_WarstwaPowietrza_CheckedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Any text that float.TryParse rejects (current culture), or any negative value, empties
        /// the box. For example, "-" typed alone or "abc" is wiped at once. Because an empty string
        /// also fails to parse, the box ends up empty.
        /// </summary>
        private void TB_GruboscWarstwyPowietrza_TextChanged(object sender, EventArgs e)
        {            
            float wartosc;

            if (!float.TryParse(TB_GruboscWarstwyPowietrza.Text, out wartosc) || wartosc < 0)
                TB_GruboscWarstwyPowietrza.Text = "";
        }

        private void B_ZatwierdzRodzaj_Click(object sender, EventArgs e)
        {
            // Only an empty box or the exact text "0" blocks closing, and no message is shown.
            // "0.0" or "00" pass this test.
            if (RB_WarstwaPowietrza.Checked && (TB_GruboscWarstwyPowietrza.Text == string.Empty || TB_GruboscWarstwyPowietrza.Text == "0"))
            { }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #region Metody ustalajace tlo pasków/panela - zgodnie ze schematem (paski i menu programu oraz tło środkowe okna głównego)

        /// <summary>
        /// Fills the whole panel with a vertical gradient, darker at the top and lighter at the
        /// bottom.
        /// </summary>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle prostokatDolny = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush pedzel = new LinearGradientBrush(prostokatDolny, Color.FromArgb(150, 173, 189),
                Color.FromArgb(223, 230, 235), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(pedzel, prostokatDolny);
        }

        /// <summary>
        /// Forces a full repaint, so the gradient is recomputed for the new height rather than only
        /// the newly exposed strip being drawn.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        /// <summary>
        /// Same gradient as the button panel with the colours swapped: light at the top, dark at
        /// the bottom.
        /// </summary>
        private void SS_PasekStatusu_Paint(object sender, PaintEventArgs e)
        {
            Rectangle prostokatDolny = new Rectangle(0, 0, (sender as StatusStrip).Width, (sender as StatusStrip).Height);
            System.Drawing.Brush pedzel = new LinearGradientBrush(prostokatDolny, Color.FromArgb(223, 230, 235), 
                Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(pedzel, prostokatDolny);
        }

        private void SS_PasekStatusu_Resize(object sender, EventArgs e)
        {
            (sender as StatusStrip).Invalidate();
        }

        #endregion

        /// <summary>
        /// Copies the focused control's tooltip into the status bar. The Leave handler below clears
        /// it again.
        /// </summary>
        private void KontrolkaTT_Enter(object sender, EventArgs e)
        {
            TSSL.Text = TT.GetToolTip((Control)sender);
        }

        private void KontrolkaTT_Leave(object sender, EventArgs e)
        {
            TSSL.Text = string.Empty;
        }

        /// <summary>
        /// Variant 7 has no handler of its own. Checking it unchecks one of variants 1–6, whose
        /// CheckedChanged runs this method and hides the fields.
        /// </summary>
        private void RB_WarstwaPowietrza_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_WarstwaPowietrza4.Checked || RB_WarstwaPowietrza5.Checked || RB_WarstwaPowietrza6.Checked)
            {
                L_PowierzchniaOtworow.Visible = true;
                NUD_PowierzchniaOtworow.Visible = true;
                L_PowierzchniaOtworow_J.Visible = true;                
            }
            else
            {
                L_PowierzchniaOtworow.Visible = false;
                NUD_PowierzchniaOtworow.Visible = false;
                L_PowierzchniaOtworow_J.Visible = false;                
            }
        }

        /// <summary>
        /// Holds the ToolTip, so Dispose releases it together with the form.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The material kind, air variant 1 and roof variant 1 start
        /// checked. The two option groups and the thickness box start disabled, which matches the
        /// state that RB_WarstwaMaterialowa_CheckedChanged produces. Checked is set before the
        /// handlers are attached, so none of them run here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormularzKalkulatorU_RodzajWarstwy));
            this.GB_RodzajWarstwy = new GroupBox();
            this.L_PowierzchniaOtworow_J = new Label();
            this.NUD_PowierzchniaOtworow = new NumericUpDown();
            this.L_PowierzchniaOtworow = new Label();
            this.RB_WarstwaNiejednorodna = new RadioButton();
            this.L_GruboscWarstwyPowietrzaJednostka = new Label();
            this.TB_GruboscWarstwyPowietrza = new TextBox();
            this.GB_WarstwyPowietrza = new GroupBox();
            this.RB_WarstwaPowietrza7 = new RadioButton();
            this.RB_WarstwaPowietrza6 = new RadioButton();
            this.RB_WarstwaPowietrza5 = new RadioButton();
            this.RB_WarstwaPowietrza4 = new RadioButton();
            this.RB_WarstwaPowietrza3 = new RadioButton();
            this.RB_WarstwaPowietrza2 = new RadioButton();
            this.RB_WarstwaPowietrza1 = new RadioButton();
            this.RB_WarstwaPowietrza = new RadioButton();
            this.GB_PrzestrzenieDachowe = new GroupBox();
            this.RB_PrzestrzenDachowa4 = new RadioButton();
            this.RB_PrzestrzenDachowa3 = new RadioButton();
            this.RB_PrzestrzenDachowa2 = new RadioButton();
            this.RB_PrzestrzenDachowa1 = new RadioButton();
            this.RB_PrzestrzenDachowa = new RadioButton();
            this.RB_WarstwaMaterialowa = new RadioButton();
            this.B_ZatwierdzRodzaj = new Button();
            this.B_AnulujRodzaj = new Button();
            this.HP = new HelpProvider();
            this.P_OKanuluj = new Panel();
            this.SS_PasekStatusu = new StatusStrip();
            this.TSSL = new ToolStripStatusLabel();
            this.TT = new ToolTip(this.components);
            this.GB_RodzajWarstwy.SuspendLayout();
            ((ISupportInitialize)(this.NUD_PowierzchniaOtworow)).BeginInit();
            this.GB_WarstwyPowietrza.SuspendLayout();
            this.GB_PrzestrzenieDachowe.SuspendLayout();
            this.P_OKanuluj.SuspendLayout();
            this.SS_PasekStatusu.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_RodzajWarstwy
            // 
            this.GB_RodzajWarstwy.Controls.Add(this.L_PowierzchniaOtworow_J);
            this.GB_RodzajWarstwy.Controls.Add(this.NUD_PowierzchniaOtworow);
            this.GB_RodzajWarstwy.Controls.Add(this.L_PowierzchniaOtworow);
            this.GB_RodzajWarstwy.Controls.Add(this.RB_WarstwaNiejednorodna);
            this.GB_RodzajWarstwy.Controls.Add(this.L_GruboscWarstwyPowietrzaJednostka);
            this.GB_RodzajWarstwy.Controls.Add(this.TB_GruboscWarstwyPowietrza);
            this.GB_RodzajWarstwy.Controls.Add(this.GB_WarstwyPowietrza);
            this.GB_RodzajWarstwy.Controls.Add(this.RB_WarstwaPowietrza);
            this.GB_RodzajWarstwy.Controls.Add(this.GB_PrzestrzenieDachowe);
            this.GB_RodzajWarstwy.Controls.Add(this.RB_PrzestrzenDachowa);
            this.GB_RodzajWarstwy.Controls.Add(this.RB_WarstwaMaterialowa);
            this.GB_RodzajWarstwy.Location = new Point(12, 12);
            this.GB_RodzajWarstwy.Name = "GB_RodzajWarstwy";
            this.GB_RodzajWarstwy.Size = new Size(543, 471);
            this.GB_RodzajWarstwy.TabIndex = 0;
            this.GB_RodzajWarstwy.TabStop = false;
            this.GB_RodzajWarstwy.Text = "Rodzaj warstwy";
            // 
            // L_PowierzchniaOtworow_J
            // 
            this.L_PowierzchniaOtworow_J.AutoSize = true;
            this.L_PowierzchniaOtworow_J.Location = new Point(303, 220);
            this.L_PowierzchniaOtworow_J.Name = "L_PowierzchniaOtworow_J";
            this.L_PowierzchniaOtworow_J.Size = new Size(35, 13);
            this.L_PowierzchniaOtworow_J.TabIndex = 0;
            this.L_PowierzchniaOtworow_J.Text = "mm²";
            // 
            // NUD_PowierzchniaOtworow
            // 
            this.NUD_PowierzchniaOtworow.Location = new Point(222, 218);
            this.NUD_PowierzchniaOtworow.Maximum = new decimal(new int[] { 1499, 0, 0, 0 });
            this.NUD_PowierzchniaOtworow.Minimum = new decimal(new int[] { 501, 0, 0, 0 });
            this.NUD_PowierzchniaOtworow.Name = "NUD_PowierzchniaOtworow";
            this.NUD_PowierzchniaOtworow.Size = new Size(75, 21);
            this.NUD_PowierzchniaOtworow.TabIndex = 5;
            this.TT.SetToolTip(this.NUD_PowierzchniaOtworow, "pionowa warstwa - na m długości (w kierunku poziomym); pozioma warstwa - na m² powierzchni");
            this.NUD_PowierzchniaOtworow.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.NUD_PowierzchniaOtworow.Leave += new EventHandler(this.KontrolkaTT_Leave);
            this.NUD_PowierzchniaOtworow.Enter += new EventHandler(this.KontrolkaTT_Enter);
            // 
            // L_PowierzchniaOtworow
            // 
            this.L_PowierzchniaOtworow.AutoSize = true;
            this.L_PowierzchniaOtworow.Location = new Point(32, 220);
            this.L_PowierzchniaOtworow.Name = "L_PowierzchniaOtworow";
            this.L_PowierzchniaOtworow.Size = new Size(138, 13);
            this.L_PowierzchniaOtworow.TabIndex = 0;
            this.L_PowierzchniaOtworow.Text = "Powierzchnia otworów:";
            // 
            // RB_WarstwaNiejednorodna
            // 
            this.RB_WarstwaNiejednorodna.AutoSize = true;
            this.RB_WarstwaNiejednorodna.Location = new Point(15, 440);
            this.RB_WarstwaNiejednorodna.Name = "RB_WarstwaNiejednorodna";
            this.RB_WarstwaNiejednorodna.Size = new Size(160, 17);
            this.RB_WarstwaNiejednorodna.TabIndex = 7;
            this.RB_WarstwaNiejednorodna.TabStop = true;
            this.RB_WarstwaNiejednorodna.Text = "Warstwa niejednorodna";
            this.RB_WarstwaNiejednorodna.UseVisualStyleBackColor = true;
            this.RB_WarstwaNiejednorodna.CheckedChanged += new EventHandler(this.RB_WarstwaMaterialowa_CheckedChanged);
            // 
            // L_GruboscWarstwyPowietrzaJednostka
            // 
            this.L_GruboscWarstwyPowietrzaJednostka.AutoSize = true;
            this.L_GruboscWarstwyPowietrzaJednostka.Location = new Point(303, 194);
            this.L_GruboscWarstwyPowietrzaJednostka.Name = "L_GruboscWarstwyPowietrzaJednostka";
            this.L_GruboscWarstwyPowietrzaJednostka.Size = new Size(18, 13);
            this.L_GruboscWarstwyPowietrzaJednostka.TabIndex = 5;
            this.L_GruboscWarstwyPowietrzaJednostka.Text = "m";
            // 
            // TB_GruboscWarstwyPowietrza
            // 
            this.TB_GruboscWarstwyPowietrza.Enabled = false;
            this.TB_GruboscWarstwyPowietrza.Location = new Point(222, 191);
            this.TB_GruboscWarstwyPowietrza.Name = "TB_GruboscWarstwyPowietrza";
            this.TB_GruboscWarstwyPowietrza.Size = new Size(75, 21);
            this.TB_GruboscWarstwyPowietrza.TabIndex = 4;
            this.TB_GruboscWarstwyPowietrza.TextChanged += new EventHandler(this.TB_GruboscWarstwyPowietrza_TextChanged);
            // 
            // GB_WarstwyPowietrza
            // 
            this.GB_WarstwyPowietrza.Controls.Add(this.RB_WarstwaPowietrza7);
            this.GB_WarstwyPowietrza.Controls.Add(this.RB_WarstwaPowietrza6);
            this.GB_WarstwyPowietrza.Controls.Add(this.RB_WarstwaPowietrza5);
            this.GB_WarstwyPowietrza.Controls.Add(this.RB_WarstwaPowietrza4);
            this.GB_WarstwyPowietrza.Controls.Add(this.RB_WarstwaPowietrza3);
            this.GB_WarstwyPowietrza.Controls.Add(this.RB_WarstwaPowietrza2);
            this.GB_WarstwyPowietrza.Controls.Add(this.RB_WarstwaPowietrza1);
            this.GB_WarstwyPowietrza.Enabled = false;
            this.GB_WarstwyPowietrza.Location = new Point(15, 245);
            this.GB_WarstwyPowietrza.Name = "GB_WarstwyPowietrza";
            this.GB_WarstwyPowietrza.Size = new Size(515, 189);
            this.GB_WarstwyPowietrza.TabIndex = 6;
            this.GB_WarstwyPowietrza.TabStop = false;
            // 
            // RB_WarstwaPowietrza7
            // 
            this.RB_WarstwaPowietrza7.AutoSize = true;
            this.RB_WarstwaPowietrza7.Location = new Point(17, 158);
            this.RB_WarstwaPowietrza7.Name = "RB_WarstwaPowietrza7";
            this.RB_WarstwaPowietrza7.Size = new Size(144, 17);
            this.RB_WarstwaPowietrza7.TabIndex = 6;
            this.RB_WarstwaPowietrza7.TabStop = true;
            this.RB_WarstwaPowietrza7.Text = "Warstwa powietrza 7";
            this.RB_WarstwaPowietrza7.UseVisualStyleBackColor = true;
            // 
            // RB_WarstwaPowietrza6
            // 
            this.RB_WarstwaPowietrza6.AutoSize = true;
            this.RB_WarstwaPowietrza6.Location = new Point(17, 135);
            this.RB_WarstwaPowietrza6.Name = "RB_WarstwaPowietrza6";
            this.RB_WarstwaPowietrza6.Size = new Size(144, 17);
            this.RB_WarstwaPowietrza6.TabIndex = 5;
            this.RB_WarstwaPowietrza6.TabStop = true;
            this.RB_WarstwaPowietrza6.Text = "Warstwa powietrza 6";
            this.RB_WarstwaPowietrza6.UseVisualStyleBackColor = true;
            this.RB_WarstwaPowietrza6.CheckedChanged += new EventHandler(this.RB_WarstwaPowietrza_CheckedChanged);
            // 
            // RB_WarstwaPowietrza5
            // 
            this.RB_WarstwaPowietrza5.AutoSize = true;
            this.RB_WarstwaPowietrza5.Location = new Point(17, 112);
            this.RB_WarstwaPowietrza5.Name = "RB_WarstwaPowietrza5";
            this.RB_WarstwaPowietrza5.Size = new Size(144, 17);
            this.RB_WarstwaPowietrza5.TabIndex = 4;
            this.RB_WarstwaPowietrza5.TabStop = true;
            this.RB_WarstwaPowietrza5.Text = "Warstwa powietrza 5";
            this.RB_WarstwaPowietrza5.UseVisualStyleBackColor = true;
            this.RB_WarstwaPowietrza5.CheckedChanged += new EventHandler(this.RB_WarstwaPowietrza_CheckedChanged);
            // 
            // RB_WarstwaPowietrza4
            // 
            this.RB_WarstwaPowietrza4.AutoSize = true;
            this.RB_WarstwaPowietrza4.Location = new Point(17, 89);
            this.RB_WarstwaPowietrza4.Name = "RB_WarstwaPowietrza4";
            this.RB_WarstwaPowietrza4.Size = new Size(144, 17);
            this.RB_WarstwaPowietrza4.TabIndex = 3;
            this.RB_WarstwaPowietrza4.Text = "Warstwa powietrza 4";
            this.RB_WarstwaPowietrza4.UseVisualStyleBackColor = true;
            this.RB_WarstwaPowietrza4.CheckedChanged += new EventHandler(this.RB_WarstwaPowietrza_CheckedChanged);
            // 
            // RB_WarstwaPowietrza3
            // 
            this.RB_WarstwaPowietrza3.AutoSize = true;
            this.RB_WarstwaPowietrza3.Location = new Point(17, 66);
            this.RB_WarstwaPowietrza3.Name = "RB_WarstwaPowietrza3";
            this.RB_WarstwaPowietrza3.Size = new Size(144, 17);
            this.RB_WarstwaPowietrza3.TabIndex = 2;
            this.RB_WarstwaPowietrza3.Text = "Warstwa powietrza 3";
            this.RB_WarstwaPowietrza3.UseVisualStyleBackColor = true;
            this.RB_WarstwaPowietrza3.CheckedChanged += new EventHandler(this.RB_WarstwaPowietrza_CheckedChanged);
            // 
            // RB_WarstwaPowietrza2
            // 
            this.RB_WarstwaPowietrza2.AutoSize = true;
            this.RB_WarstwaPowietrza2.Location = new Point(17, 43);
            this.RB_WarstwaPowietrza2.Name = "RB_WarstwaPowietrza2";
            this.RB_WarstwaPowietrza2.Size = new Size(144, 17);
            this.RB_WarstwaPowietrza2.TabIndex = 1;
            this.RB_WarstwaPowietrza2.Text = "Warstwa powietrza 2";
            this.RB_WarstwaPowietrza2.UseVisualStyleBackColor = true;
            this.RB_WarstwaPowietrza2.CheckedChanged += new EventHandler(this.RB_WarstwaPowietrza_CheckedChanged);
            // 
            // RB_WarstwaPowietrza1
            // 
            this.RB_WarstwaPowietrza1.AutoSize = true;
            this.RB_WarstwaPowietrza1.Checked = true;
            this.RB_WarstwaPowietrza1.Location = new Point(17, 20);
            this.RB_WarstwaPowietrza1.Name = "RB_WarstwaPowietrza1";
            this.RB_WarstwaPowietrza1.Size = new Size(144, 17);
            this.RB_WarstwaPowietrza1.TabIndex = 0;
            this.RB_WarstwaPowietrza1.TabStop = true;
            this.RB_WarstwaPowietrza1.Text = "Warstwa powietrza 1";
            this.RB_WarstwaPowietrza1.UseVisualStyleBackColor = true;
            this.RB_WarstwaPowietrza1.CheckedChanged += new EventHandler(this.RB_WarstwaPowietrza_CheckedChanged);
            // 
            // RB_WarstwaPowietrza
            // 
            this.RB_WarstwaPowietrza.AutoSize = true;
            this.RB_WarstwaPowietrza.Location = new Point(15, 192);
            this.RB_WarstwaPowietrza.Name = "RB_WarstwaPowietrza";
            this.RB_WarstwaPowietrza.Size = new Size(201, 17);
            this.RB_WarstwaPowietrza.TabIndex = 3;
            this.RB_WarstwaPowietrza.TabStop = true;
            this.RB_WarstwaPowietrza.Text = "Warstwa powietrza o grubości:";
            this.RB_WarstwaPowietrza.UseVisualStyleBackColor = true;
            this.RB_WarstwaPowietrza.CheckedChanged += new EventHandler(this.RB_WarstwaMaterialowa_CheckedChanged);
            // 
            // GB_PrzestrzenieDachowe
            // 
            this.GB_PrzestrzenieDachowe.Controls.Add(this.RB_PrzestrzenDachowa4);
            this.GB_PrzestrzenieDachowe.Controls.Add(this.RB_PrzestrzenDachowa3);
            this.GB_PrzestrzenieDachowe.Controls.Add(this.RB_PrzestrzenDachowa2);
            this.GB_PrzestrzenieDachowe.Controls.Add(this.RB_PrzestrzenDachowa1);
            this.GB_PrzestrzenieDachowe.Enabled = false;
            this.GB_PrzestrzenieDachowe.Location = new Point(15, 60);
            this.GB_PrzestrzenieDachowe.Name = "GB_PrzestrzenieDachowe";
            this.GB_PrzestrzenieDachowe.Size = new Size(515, 120);
            this.GB_PrzestrzenieDachowe.TabIndex = 2;
            this.GB_PrzestrzenieDachowe.TabStop = false;
            // 
            // RB_PrzestrzenDachowa4
            // 
            this.RB_PrzestrzenDachowa4.AutoSize = true;
            this.RB_PrzestrzenDachowa4.Location = new Point(17, 89);
            this.RB_PrzestrzenDachowa4.Name = "RB_PrzestrzenDachowa4";
            this.RB_PrzestrzenDachowa4.Size = new Size(150, 17);
            this.RB_PrzestrzenDachowa4.TabIndex = 3;
            this.RB_PrzestrzenDachowa4.TabStop = true;
            this.RB_PrzestrzenDachowa4.Text = "Przestrzeń dachowa 4";
            this.RB_PrzestrzenDachowa4.UseVisualStyleBackColor = true;
            // 
            // RB_PrzestrzenDachowa3
            // 
            this.RB_PrzestrzenDachowa3.AutoSize = true;
            this.RB_PrzestrzenDachowa3.Location = new Point(17, 66);
            this.RB_PrzestrzenDachowa3.Name = "RB_PrzestrzenDachowa3";
            this.RB_PrzestrzenDachowa3.Size = new Size(150, 17);
            this.RB_PrzestrzenDachowa3.TabIndex = 2;
            this.RB_PrzestrzenDachowa3.TabStop = true;
            this.RB_PrzestrzenDachowa3.Text = "Przestrzeń dachowa 3";
            this.RB_PrzestrzenDachowa3.UseVisualStyleBackColor = true;
            // 
            // RB_PrzestrzenDachowa2
            // 
            this.RB_PrzestrzenDachowa2.AutoSize = true;
            this.RB_PrzestrzenDachowa2.Location = new Point(17, 43);
            this.RB_PrzestrzenDachowa2.Name = "RB_PrzestrzenDachowa2";
            this.RB_PrzestrzenDachowa2.Size = new Size(150, 17);
            this.RB_PrzestrzenDachowa2.TabIndex = 1;
            this.RB_PrzestrzenDachowa2.TabStop = true;
            this.RB_PrzestrzenDachowa2.Text = "Przestrzeń dachowa 2";
            this.RB_PrzestrzenDachowa2.UseVisualStyleBackColor = true;
            // 
            // RB_PrzestrzenDachowa1
            // 
            this.RB_PrzestrzenDachowa1.AutoSize = true;
            this.RB_PrzestrzenDachowa1.Checked = true;
            this.RB_PrzestrzenDachowa1.Location = new Point(17, 20);
            this.RB_PrzestrzenDachowa1.Name = "RB_PrzestrzenDachowa1";
            this.RB_PrzestrzenDachowa1.Size = new Size(150, 17);
            this.RB_PrzestrzenDachowa1.TabIndex = 0;
            this.RB_PrzestrzenDachowa1.TabStop = true;
            this.RB_PrzestrzenDachowa1.Text = "Przestrzeń dachowa 1";
            this.RB_PrzestrzenDachowa1.UseVisualStyleBackColor = true;
            // 
            // RB_PrzestrzenDachowa
            // 
            this.RB_PrzestrzenDachowa.AutoSize = true;
            this.RB_PrzestrzenDachowa.Location = new Point(15, 43);
            this.RB_PrzestrzenDachowa.Name = "RB_PrzestrzenDachowa";
            this.RB_PrzestrzenDachowa.Size = new Size(139, 17);
            this.RB_PrzestrzenDachowa.TabIndex = 1;
            this.RB_PrzestrzenDachowa.TabStop = true;
            this.RB_PrzestrzenDachowa.Text = "Przestrzeń dachowa";
            this.RB_PrzestrzenDachowa.UseVisualStyleBackColor = true;
            this.RB_PrzestrzenDachowa.CheckedChanged += new EventHandler(this.RB_WarstwaMaterialowa_CheckedChanged);
            // 
            // RB_WarstwaMaterialowa
            // 
            this.RB_WarstwaMaterialowa.AutoSize = true;
            this.RB_WarstwaMaterialowa.Checked = true;
            this.RB_WarstwaMaterialowa.Location = new Point(15, 20);
            this.RB_WarstwaMaterialowa.Name = "RB_WarstwaMaterialowa";
            this.RB_WarstwaMaterialowa.Size = new Size(148, 17);
            this.RB_WarstwaMaterialowa.TabIndex = 0;
            this.RB_WarstwaMaterialowa.TabStop = true;
            this.RB_WarstwaMaterialowa.Text = "Warstwa materiałowa";
            this.RB_WarstwaMaterialowa.UseVisualStyleBackColor = true;
            this.RB_WarstwaMaterialowa.CheckedChanged += new EventHandler(this.RB_WarstwaMaterialowa_CheckedChanged);
            // 
            // B_ZatwierdzRodzaj
            // 
            this.B_ZatwierdzRodzaj.Image = global::ALLARA.Properties.Resources.OK;
            this.B_ZatwierdzRodzaj.Location = new Point(205, 6);
            this.B_ZatwierdzRodzaj.Name = "B_ZatwierdzRodzaj";
            this.B_ZatwierdzRodzaj.Size = new Size(75, 25);
            this.B_ZatwierdzRodzaj.TabIndex = 7;
            this.B_ZatwierdzRodzaj.Text = "OK";
            this.B_ZatwierdzRodzaj.TextAlign = ContentAlignment.MiddleRight;
            this.B_ZatwierdzRodzaj.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B_ZatwierdzRodzaj.UseVisualStyleBackColor = true;
            this.B_ZatwierdzRodzaj.Click += new EventHandler(this.B_ZatwierdzRodzaj_Click);
            // 
            // B_AnulujRodzaj
            // 
            this.B_AnulujRodzaj.DialogResult = DialogResult.Cancel;
            this.B_AnulujRodzaj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_AnulujRodzaj.Location = new Point(286, 6);
            this.B_AnulujRodzaj.Name = "B_AnulujRodzaj";
            this.B_AnulujRodzaj.Size = new Size(75, 25);
            this.B_AnulujRodzaj.TabIndex = 8;
            this.B_AnulujRodzaj.TabStop = false;
            this.B_AnulujRodzaj.Text = "Anuluj";
            this.B_AnulujRodzaj.TextAlign = ContentAlignment.MiddleRight;
            this.B_AnulujRodzaj.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B_AnulujRodzaj.UseVisualStyleBackColor = true;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc CERTO H.chm";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_AnulujRodzaj);
            this.P_OKanuluj.Controls.Add(this.B_ZatwierdzRodzaj);
            this.P_OKanuluj.Dock = DockStyle.Bottom;
            this.P_OKanuluj.Location = new Point(0, 491);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new Size(567, 37);
            this.P_OKanuluj.TabIndex = 6;
            this.P_OKanuluj.Paint += new PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new EventHandler(this.P_OKanuluj_Resize);
            // 
            // SS_PasekStatusu
            // 
            this.SS_PasekStatusu.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.SS_PasekStatusu.Items.AddRange(new ToolStripItem[] { this.TSSL });
            this.SS_PasekStatusu.Location = new Point(0, 528);
            this.SS_PasekStatusu.Name = "SS_PasekStatusu";
            this.SS_PasekStatusu.Size = new Size(567, 22);
            this.SS_PasekStatusu.SizingGrip = false;
            this.SS_PasekStatusu.TabIndex = 7;
            this.SS_PasekStatusu.Paint += new PaintEventHandler(this.SS_PasekStatusu_Paint);
            this.SS_PasekStatusu.Resize += new EventHandler(this.SS_PasekStatusu_Resize);
            // 
            // TSSL
            // 
            this.TSSL.Name = "TSSL";
            this.TSSL.Size = new Size(0, 17);
            // 
            // FormularzKalkulatorU_RodzajWarstwy
            // 
            this.AcceptButton = this.B_ZatwierdzRodzaj;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.B_AnulujRodzaj;
            this.ClientSize = new Size(567, 550);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.SS_PasekStatusu);
            this.Controls.Add(this.GB_RodzajWarstwy);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\11_kalkulator_u.mht");
            this.HP.SetHelpNavigator(this, HelpNavigator.Topic);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzKalkulatorU_RodzajWarstwy";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Wybór rodzaju warstwy";
            this.GB_RodzajWarstwy.ResumeLayout(false);
            this.GB_RodzajWarstwy.PerformLayout();
            ((ISupportInitialize)(this.NUD_PowierzchniaOtworow)).EndInit();
            this.GB_WarstwyPowietrza.ResumeLayout(false);
            this.GB_WarstwyPowietrza.PerformLayout();
            this.GB_PrzestrzenieDachowe.ResumeLayout(false);
            this.GB_PrzestrzenieDachowe.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            this.SS_PasekStatusu.ResumeLayout(false);
            this.SS_PasekStatusu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The internal controls let the calling code read the user's choice after ShowDialog
        /// returns.
        /// </summary>
        internal Button B_AnulujRodzaj;
        internal Button B_ZatwierdzRodzaj;
        private GroupBox GB_RodzajWarstwy;
        private GroupBox GB_PrzestrzenieDachowe;
        private GroupBox GB_WarstwyPowietrza;
        internal RadioButton RB_PrzestrzenDachowa;
        internal RadioButton RB_WarstwaMaterialowa;
        internal RadioButton RB_WarstwaPowietrza;
        internal RadioButton RB_PrzestrzenDachowa1;
        internal RadioButton RB_PrzestrzenDachowa2;
        internal RadioButton RB_PrzestrzenDachowa3;
        internal RadioButton RB_PrzestrzenDachowa4;
        private Label L_GruboscWarstwyPowietrzaJednostka;
        internal TextBox TB_GruboscWarstwyPowietrza;
        internal RadioButton RB_WarstwaPowietrza7;
        internal RadioButton RB_WarstwaPowietrza6;
        internal RadioButton RB_WarstwaPowietrza5;
        internal RadioButton RB_WarstwaPowietrza4;
        internal RadioButton RB_WarstwaPowietrza3;
        internal RadioButton RB_WarstwaPowietrza2;
        internal RadioButton RB_WarstwaPowietrza1;
        private HelpProvider HP;
        private Panel P_OKanuluj;
        internal RadioButton RB_WarstwaNiejednorodna;
        private Label L_PowierzchniaOtworow_J;
        private Label L_PowierzchniaOtworow;
        private StatusStrip SS_PasekStatusu;
        private ToolStripStatusLabel TSSL;
        private ToolTip TT;
        /// <summary>
        /// The range is limited to 501–1499, with a default of 1000.
        /// </summary>
        internal NumericUpDown NUD_PowierzchniaOtworow;
    }
}
