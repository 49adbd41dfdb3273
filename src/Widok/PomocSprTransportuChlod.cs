/*
 * A fixed-size dialog that lists cooling-energy transport arrangements with a percentage button
 * beside each one. Clicking a button stores the number on its caption in wybranaWartosc. The
 * button also sets DialogResult.OK, which closes the form when it is shown with ShowDialog. A
 * track bar limited to 94–98 rewrites button2's caption, so that button returns whatever value the
 * slider shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALLARA.Widok {
    public class PomocSprTransportuChlod : Form{
        /// <summary>
        /// Holds -1 until a button is clicked, so the caller can tell a real choice from the dialog
        /// being closed without one.
        /// </summary>
        internal decimal wybranaWartosc;

        private IContainer components = null;
        private Button button1;
        private Label label1;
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
        private Button button2;
        private Label label2;
        private Button button11;
        private Label label12;
        private Button button10;
        private Label label11;
        private GroupBox groupBox2;
        private Button button13;
        private Label label13;
        private Button button14;
        private Label label14;
        private Button button15;
        private Label label15;

        public PomocSprTransportuChlod(){
            wybranaWartosc = -1;
            InitializeComponent();
            // Caps the form at its designed size so it cannot be enlarged.
            MaximumSize = Size;
        }
        private void button_Click(object sender, EventArgs e)
        {
            // Every button wired by UstawPrzycisk shares this handler, which parses the clicked
            // caption; for example, "92" becomes 92.
            this.wybranaWartosc = decimal.Parse((sender as Button).Text);
        }

        private void trackBar2_ValueChanged(object sender, EventArgs e)
        {
            // If the slider is moved to 97, button2 reads "97", and clicking it then yields 97.
            this.button2.Text = Convert.ToDecimal(Convert.ToDecimal(this.trackBar2.Value)).ToString("0");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gives each button the shared style, DialogResult.OK and the click handler, so a caption
        /// becomes a selectable value.
        /// </summary>
        private void UstawPrzycisk(Button przycisk, string nazwa, int x, int y, int tabIndex, string tekst)
        {
            przycisk.BackColor = Color.FromArgb(150, 173, 189);
            przycisk.Cursor = Cursors.Hand;
            przycisk.DialogResult = DialogResult.OK;
            przycisk.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            przycisk.ForeColor = Color.White;
            przycisk.Location = new Point(x, y);
            przycisk.Name = nazwa;
            przycisk.Size = new Size(46, 23);
            przycisk.TabIndex = tabIndex;
            przycisk.Text = tekst;
            przycisk.UseVisualStyleBackColor = false;
            przycisk.Click += new EventHandler(this.button_Click);
        }

        private void UstawEtykiete(Label etykieta, string nazwa, int x, int y, int szerokosc, int tabIndex, string tekst)
        {
            etykieta.AutoSize = true;
            etykieta.Location = new Point(x, y);
            etykieta.Name = nazwa;
            etykieta.Size = new Size(szerokosc, 13);
            etykieta.TabIndex = tabIndex;
            etykieta.Text = tekst;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PomocSprTransportuChlod));
            this.button1 = new Button();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.trackBar2 = new TrackBar();
            this.button2 = new Button();
            this.label2 = new Label();
            this.button11 = new Button();
            this.label12 = new Label();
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
            this.button13 = new Button();
            this.label13 = new Label();
            this.button14 = new Button();
            this.label14 = new Label();
            this.button15 = new Button();
            this.label15 = new Label();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.trackBar2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            UstawPrzycisk(this.button1, "button1", 24, 12, 28, "90");
            // 
            // label1
            // 
            UstawEtykiete(this.label1, "label1", 162, 17, 491, 27, "chłodzenie bezpośrednie - scentralizowane - jednoprzewodowa instalacja powietrzna");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.trackBar2);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.button11);
            this.groupBox1.Controls.Add(this.label12);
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
            this.groupBox1.Location = new Point(12, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(651, 197);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Chłodzenie bezpośrednie - zdecentralizowane";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new Point(64, 164);
            this.trackBar2.Maximum = 98;
            this.trackBar2.Minimum = 94;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new Size(80, 45);
            this.trackBar2.TabIndex = 45;
            this.trackBar2.TabStop = false;
            this.trackBar2.TickStyle = TickStyle.None;
            this.trackBar2.Value = 96;
            this.trackBar2.ValueChanged += new EventHandler(this.trackBar2_ValueChanged);
            // 
            // button2, label2
            // 
            UstawPrzycisk(this.button2, "button2", 12, 164, 44, "96");
            UstawEtykiete(this.label2, "label2", 150, 169, 76, 43, "system VRV");
            // 
            // button11, label12
            // 
            UstawPrzycisk(this.button11, "button11", 12, 140, 42, "98");
            UstawEtykiete(this.label12, "label12", 150, 145, 409, 41, "klimatyzator rozdzielony (duo-split) ze skraplaczem chłodzonym wodą");
            // 
            // button10, label11
            // 
            UstawPrzycisk(this.button10, "button10", 12, 116, 40, "98");
            UstawEtykiete(this.label11, "label11", 150, 121, 445, 39, "klimatyzator rozdzielony (duo-split) ze skraplaczem chłodzonym powietrzem");
            // 
            // button6, label10
            // 
            UstawPrzycisk(this.button6, "button6", 12, 92, 38, "100");
            UstawEtykiete(this.label10, "label10", 150, 97, 383, 37, "klimatyzator rozdzielony (split) ze skraplaczem chłodzonym wodą");
            // 
            // button5, label6
            // 
            UstawPrzycisk(this.button5, "button5", 12, 68, 36, "100");
            UstawEtykiete(this.label6, "label6", 150, 73, 419, 35, "klimatyzator rozdzielony (split) ze skraplaczem chłodzonym powietrzem");
            // 
            // button4, label4
            // 
            UstawPrzycisk(this.button4, "button4", 12, 44, 34, "100");
            UstawEtykiete(this.label4, "label4", 150, 49, 360, 33, "klimatyzator monoblokowy ze skraplaczem chłodzonym wodą");
            // 
            // button3, label3
            // 
            UstawPrzycisk(this.button3, "button3", 12, 20, 32, "100");
            UstawEtykiete(this.label3, "label3", 150, 25, 396, 31, "klimatyzator monoblokowy ze skraplaczem chłodzonym powietrzem");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button13);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.button14);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.button15);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Location = new Point(12, 244);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(651, 101);
            this.groupBox2.TabIndex = 52;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Chłodzenie pośrednie - instalacja wody lodowej 5/12°C";
            // 
            // button13, label13
            // 
            UstawPrzycisk(this.button13, "button13", 12, 68, 36, "98");
            UstawEtykiete(this.label13, "label13", 150, 73, 251, 35, "układ zasilający belki chłodzące (15/18°C)");
            // 
            // button14, label14
            // 
            UstawPrzycisk(this.button14, "button14", 12, 44, 34, "96");
            UstawEtykiete(this.label14, "label14", 150, 49, 273, 33, "układ z podziałem na obieg pierwotny i wtórny");
            // 
            // button15, label15
            // 
            UstawPrzycisk(this.button15, "button15", 12, 20, 32, "92");
            UstawEtykiete(this.label15, "label15", 150, 25, 219, 31, "układ prosty (bez podziału na obiegi)");
            // 
            // PomocSprTransportuChlod
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(223, 230, 235);
            this.ClientSize = new Size(675, 357);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PomocSprTransportuChlod";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sprawność transportu energii chłodniczej [%]";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.trackBar2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
