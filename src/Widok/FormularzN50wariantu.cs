/*
 * Lets the user set a variant's n50 value in 1/h, starting from the value passed to the
 * constructor. The value is held as text in TB_Wartosc. It can be typed in, or filled from the
 * PomocKrotnoscWymianyPowietrza_n50 helper dialog opened by the help button. OK and Anuluj close
 * the form with their preset DialogResult without checking the text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ALLARA.Widok
{
    /// <summary>
    /// Formularz do określenia n50 [1/h] dla danego wariantu.
    /// </summary>
    public class FormularzN50wariantu : Form
    {
        private Button B_Anuluj;
        internal Button B_OK;
        private ToolTip TT;
        private HelpProvider HP;
        internal TextBox TB_Wartosc;
        private Label L_Wartosc;
        private Panel P_OKanuluj;
        internal Button B_KrotnoscWymianyPowietrza;

        private System.ComponentModel.IContainer components = null;

        public FormularzN50wariantu(decimal n50)
        {
            InitializeComponent();

            // Pins the designed size as the maximum so the dialog cannot grow.
            MaximumSize = Size;
            Text = $"{Stale.NazwaProgramu} - n50 [1/h] wariantu";

            // Shown rounded to one decimal place, so 2.46 becomes "2.5".
            TB_Wartosc.Text = Math.Round(n50, 1).ToString("0.0");
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle Prostokat = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);

            Brush Pedzel = new System.Drawing.Drawing2D.LinearGradientBrush(Prostokat, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(Pedzel, Prostokat);
        }

        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        private void B_KrotnoscWymianyPowietrza_Click(object sender, EventArgs e)
        {
            PomocKrotnoscWymianyPowietrza_n50 PomocKrotnoscPowietrzaFormularz = new PomocKrotnoscWymianyPowietrza_n50();
            // The text is replaced only when the helper closes with OK; cancelling the helper
            // keeps the current entry.
            if (PomocKrotnoscPowietrzaFormularz.ShowDialog() == DialogResult.OK) TB_Wartosc.Text = PomocKrotnoscPowietrzaFormularz.wybranaWartosc.ToString("0.0");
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
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormularzN50wariantu));
            TT = new ToolTip(components);
            B_OK = new Button();
            B_Anuluj = new Button();
            HP = new HelpProvider();
            TB_Wartosc = new TextBox();
            L_Wartosc = new Label();
            P_OKanuluj = new Panel();
            B_KrotnoscWymianyPowietrza = new Button();
            P_OKanuluj.SuspendLayout();
            SuspendLayout();
            // 
            // B_OK
            // 
            B_OK.DialogResult = DialogResult.OK;
            B_OK.Image = Properties.Resources.OK;
            B_OK.Location = new Point(20, 6);
            B_OK.Name = "B_OK";
            B_OK.Size = new Size(75, 25);
            B_OK.TabIndex = 3;
            B_OK.Tag = "";
            B_OK.Text = "OK";
            B_OK.TextAlign = ContentAlignment.MiddleRight;
            B_OK.TextImageRelation = TextImageRelation.ImageBeforeText;
            B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            B_Anuluj.DialogResult = DialogResult.Cancel;
            B_Anuluj.Image = Properties.Resources.anuluj;
            B_Anuluj.Location = new Point(101, 6);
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
            // TB_Wartosc
            // 
            TB_Wartosc.Location = new Point(76, 12);
            TB_Wartosc.Name = "TB_Wartosc";
            TB_Wartosc.Size = new Size(75, 21);
            TB_Wartosc.TabIndex = 1;
            // 
            // L_Wartosc
            // 
            L_Wartosc.AutoSize = true;
            L_Wartosc.Location = new Point(12, 15);
            L_Wartosc.Name = "L_Wartosc";
            L_Wartosc.Size = new Size(58, 13);
            L_Wartosc.TabIndex = 0;
            L_Wartosc.Text = "Wartość:";
            // 
            // P_OKanuluj
            // 
            P_OKanuluj.Controls.Add(B_OK);
            P_OKanuluj.Controls.Add(B_Anuluj);
            P_OKanuluj.Dock = DockStyle.Bottom;
            P_OKanuluj.Location = new Point(0, 43);
            P_OKanuluj.Name = "P_OKanuluj";
            P_OKanuluj.Size = new Size(196, 37);
            P_OKanuluj.TabIndex = 5;
            P_OKanuluj.Paint += P_OKanuluj_Paint;
            P_OKanuluj.Resize += P_OKanuluj_Resize;
            // 
            // B_KrotnoscWymianyPowietrza
            // 
            B_KrotnoscWymianyPowietrza.Cursor = Cursors.Help;
            B_KrotnoscWymianyPowietrza.Image = Properties.Resources.Help;
            B_KrotnoscWymianyPowietrza.Location = new Point(156, 10);
            B_KrotnoscWymianyPowietrza.Name = "B_KrotnoscWymianyPowietrza";
            B_KrotnoscWymianyPowietrza.Size = new Size(25, 25);
            B_KrotnoscWymianyPowietrza.TabIndex = 6;
            B_KrotnoscWymianyPowietrza.TabStop = false;
            TT.SetToolTip(B_KrotnoscWymianyPowietrza, "wybierz wartość z podpowiedzi");
            B_KrotnoscWymianyPowietrza.UseVisualStyleBackColor = true;
            B_KrotnoscWymianyPowietrza.Click += B_KrotnoscWymianyPowietrza_Click;
            // 
            // FormularzN50wariantu
            // 
            AcceptButton = B_OK;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = B_Anuluj;
            ClientSize = new Size(196, 80);
            Controls.Add(B_KrotnoscWymianyPowietrza);
            Controls.Add(P_OKanuluj);
            Controls.Add(TB_Wartosc);
            Controls.Add(L_Wartosc);
            Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            HP.SetHelpKeyword(this, "");
            HP.SetHelpNavigator(this, HelpNavigator.TableOfContents);
            HP.SetHelpString(this, "");
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FormularzN50wariantu";
            HP.SetShowHelp(this, true);
            StartPosition = FormStartPosition.CenterParent;
            P_OKanuluj.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
