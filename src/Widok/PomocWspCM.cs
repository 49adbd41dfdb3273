/*
 * Offers preset values of a correction coefficient as buttons grouped by ventilation type, each
 * beside a label describing the case. Clicking any button stores its parsed caption in
 * wybranaWartosc and, through its OK dialog result, closes the dialog, so a caller reads the field
 * after ShowDialog. Two buttons per group take their caption from a slider instead of a fixed
 * number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public class PomocWspCM : Form
    {
        /// <summary>
        /// Stays at decimal.MinValue until a button is clicked, marking that nothing was chosen.
        /// </summary>
        internal decimal wybranaWartosc = decimal.MinValue;

        private IContainer components = null;
        private GroupBox groupBox1;
        private Button button6;
        private Label label10;
        private Button button5;
        private Label label6;
        private Button button4;
        private Label label4;
        private Button button3;
        private Label label3;
        private TrackBar trackBar2;
        private Button button10;
        private Label label11;
        private TrackBar trackBar1;
        private GroupBox groupBox2;
        private TrackBar trackBar3;
        private TrackBar trackBar4;
        private Button button1;
        private Label label1;
        private Button button2;
        private Label label2;
        private Button button9;
        private Label label8;

        public PomocWspCM()
        {
            InitializeComponent();
            this.MaximumSize = this.Size;
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Parses with the current culture, the same one the slider handlers format with, so a
            // caption set by a slider reads back as the number shown.
            wybranaWartosc = decimal.Parse((sender as Button).Text);
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            // Slider units are hundredths: the initial 135 in the 120–150 range shows 1.35 with
            // the culture's decimal separator, and the 60–80 sliders give 0.60–0.80.
            button3.Text = (Convert.ToDecimal(trackBar1.Value) / 100).ToString("0.00");
        }

        private void trackBar2_ValueChanged(object sender, EventArgs e)
        {
            button10.Text = (Convert.ToDecimal(trackBar2.Value) / 100).ToString("0.00");
        }

        private void trackBar3_ValueChanged(object sender, EventArgs e)
        {
            button9.Text = (Convert.ToDecimal(trackBar3.Value) / 100).ToString("0.00");
        }

        private void trackBar4_ValueChanged(object sender, EventArgs e)
        {
            button1.Text = (Convert.ToDecimal(trackBar4.Value) / 100).ToString("0.00");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void UstawPrzycisk(Button przycisk, string nazwa, int y, int tabIndex, string tekst)
        {
            przycisk.BackColor = Color.FromArgb(150, 173, 189);
            przycisk.Cursor = Cursors.Hand;
            // OK makes every button close the dialog; the shared Click handler attached below
            // records the value before ShowDialog returns.
            przycisk.DialogResult = DialogResult.OK;
            przycisk.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            przycisk.ForeColor = Color.White;
            przycisk.Location = new Point(12, y);
            przycisk.Name = nazwa;
            przycisk.Size = new Size(46, 23);
            przycisk.TabIndex = tabIndex;
            przycisk.Text = tekst;
            przycisk.UseVisualStyleBackColor = false;
            przycisk.Click += new EventHandler(this.button_Click);
        }

        private void UstawEtykiete(Label etykieta, string nazwa, int y, int szerokosc, int tabIndex, string tekst)
        {
            etykieta.AutoSize = true;
            // Labels sit at x=150, right of the buttons at x=12 and the sliders at x=64.
            etykieta.Location = new Point(150, y);
            etykieta.Name = nazwa;
            etykieta.Size = new Size(szerokosc, 13);
            etykieta.TabIndex = tabIndex;
            etykieta.Text = tekst;
        }

        private void UstawSuwak(TrackBar suwak, string nazwa, int y, int minimum, int maksimum, int wartosc, int tabIndex, EventHandler obsluga)
        {
            suwak.LargeChange = 10;
            suwak.Location = new Point(64, y);
            // Maximum is set before Minimum so a minimum like 120 never exceeds the default
            // maximum, and Value comes after both because TrackBar rejects a value outside its
            // range.
            suwak.Maximum = maksimum;
            suwak.Minimum = minimum;
            suwak.Name = nazwa;
            suwak.Size = new Size(80, 45);
            suwak.SmallChange = 5;
            suwak.TabIndex = tabIndex;
            suwak.TabStop = false;
            suwak.TickStyle = TickStyle.None;
            suwak.Value = wartosc;
            // Attached after Value is set, so initialization does not overwrite the preset button
            // caption.
            suwak.ValueChanged += obsluga;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PomocWspCM));
            this.groupBox1 = new GroupBox();
            this.trackBar1 = new TrackBar();
            this.trackBar2 = new TrackBar();
            this.button10 = new Button();
            this.label11 = new Label();
            this.button6 = new Button();
            this.label10 = new Label();
            this.button5 = new Button();
            this.label6 = new Label();
            this.button4 = new Button();
            this.label4 = new Label();
            this.button3 = new Button();
            this.label3 = new Label();
            this.groupBox2 = new GroupBox();
            this.trackBar3 = new TrackBar();
            this.trackBar4 = new TrackBar();
            this.button1 = new Button();
            this.label1 = new Label();
            this.button2 = new Button();
            this.label2 = new Label();
            this.button9 = new Button();
            this.label8 = new Label();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.trackBar1)).BeginInit();
            ((ISupportInitialize)(this.trackBar2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.trackBar3)).BeginInit();
            ((ISupportInitialize)(this.trackBar4)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.trackBar1);
            this.groupBox1.Controls.Add(this.trackBar2);
            this.groupBox1.Controls.Add(this.button10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(879, 149);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "WENTYLACJA NATURALNA";
            // 
            // groupBox1 content
            // 
            UstawSuwak(this.trackBar1, "trackBar1", 20, 120, 150, 135, 46, new EventHandler(this.trackBar1_ValueChanged));
            UstawSuwak(this.trackBar2, "trackBar2", 116, 60, 80, 70, 45, new EventHandler(this.trackBar2_ValueChanged));
            UstawPrzycisk(this.button10, "button10", 116, 40, "0,70");
            UstawEtykiete(this.label11, "label11", 121, 340, 39, "okna szczelne, obserwowana niewystarczająca wentylacja");
            UstawPrzycisk(this.button6, "button6", 92, 38, "1,00");
            UstawEtykiete(this.label10, "label10", 97, 502, 37, "okna bardzo szczelne (a<0,3) z nawiewnikami powietrza regulowanymi automatycznie");
            UstawPrzycisk(this.button5, "button5", 68, 36, "1,00");
            UstawEtykiete(this.label6, "label6", 73, 460, 35, "okna bardzo szczelne (a<0,3) z nawiewnikami powietrza regulowanymi ręcznie");
            UstawPrzycisk(this.button4, "button4", 44, 34, "1,00");
            UstawEtykiete(this.label4, "label4", 49, 716, 33, "okna szczelne (0,5<a<1), okno ze skrzydłem rozwieralno-uchylnym lub opcją rozszczelniania; warunki wentylacji normalne");
            UstawPrzycisk(this.button3, "button3", 20, 32, "1,35");
            UstawEtykiete(this.label3, "label3", 25, 636, 31, "okna bardzo nieszczelne (a≤4) lub obserwowana nadmierna wentylacja powodująca wyziębianie pomieszczeń");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.trackBar3);
            this.groupBox2.Controls.Add(this.trackBar4);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.button9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new Point(12, 167);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(879, 101);
            this.groupBox2.TabIndex = 52;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "WENTYLACJA MECHANICZNA WYWIEWNA";
            // 
            // groupBox2 content
            // 
            UstawSuwak(this.trackBar3, "trackBar3", 20, 120, 150, 135, 46, new EventHandler(this.trackBar3_ValueChanged));
            UstawSuwak(this.trackBar4, "trackBar4", 68, 60, 80, 70, 45, new EventHandler(this.trackBar4_ValueChanged));
            UstawPrzycisk(this.button1, "button1", 68, 40, "0,70");
            UstawEtykiete(this.label1, "label1", 73, 577, 39, "współczesne szczelne okna bez nawiewników powietrza, obserwowana niewystarczająca wentylacja");
            UstawPrzycisk(this.button2, "button2", 44, 38, "1,00");
            UstawEtykiete(this.label2, "label2", 49, 568, 37, "okna bardzo szczelne (a<0,3) z nawiewnikami powietrza regulowanymi ręcznie lub automatycznie");
            UstawPrzycisk(this.button9, "button9", 20, 32, "1,35");
            UstawEtykiete(this.label8, "label8", 25, 717, 31, "otwory nawiewne bez możliwości regulacji lub okna bardzo nieszczelne (a<4) oraz otwory nawiewne z możliwością regulacji");
            // 
            // PomocWspCM
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(223, 230, 235);
            this.ClientSize = new Size(903, 280);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PomocWspCM";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Współczynnik korekcyjny cm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.trackBar1)).EndInit();
            ((ISupportInitialize)(this.trackBar2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.trackBar3)).EndInit();
            ((ISupportInitialize)(this.trackBar4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
