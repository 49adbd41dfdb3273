using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    partial class FormularzStrefyTermiczne
    {
        private IContainer components = null;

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
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormularzStrefyTermiczne));
            TT = new ToolTip(components);
            PB_StrefyTermiczne = new PictureBox();
            B_49 = new Button();
            B_50 = new Button();
            B_51 = new Button();
            B_52 = new Button();
            B_53 = new Button();
            B_54 = new Button();
            ((ISupportInitialize)(PB_StrefyTermiczne)).BeginInit();
            SuspendLayout();
            // PB_StrefyTermiczne
            PB_StrefyTermiczne.Image = Properties.Resources.strefy_klim;
            PB_StrefyTermiczne.Location = new Point(2, 1);
            PB_StrefyTermiczne.Name = "PB_StrefyTermiczne";
            PB_StrefyTermiczne.Size = new Size(500, 480);
            PB_StrefyTermiczne.TabIndex = 0;
            PB_StrefyTermiczne.TabStop = false;
            TT.SetToolTip(PB_StrefyTermiczne, "wybór - kliknięcie numeru strefy");
            PB_StrefyTermiczne.MouseMove += new MouseEventHandler(PB_StrefyTermiczne_MouseMove);
            PB_StrefyTermiczne.MouseClick += new MouseEventHandler(PB_StrefyTermiczne_MouseClick);
            PB_StrefyTermiczne.Paint += new PaintEventHandler(PB_StrefyTermiczne_Paint);
            // B_49
            B_49.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            B_49.ForeColor = Color.MediumBlue;
            B_49.Location = new Point(508, 457);
            B_49.Name = "B_49";
            B_49.Size = new Size(40, 23);
            B_49.TabIndex = 6;
            B_49.Text = "49°";
            B_49.UseVisualStyleBackColor = true;
            B_49.Click += new System.EventHandler(B_SZEROKOSC_Click);
            // B_50
            B_50.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            B_50.ForeColor = Color.MediumBlue;
            B_50.Location = new Point(508, 378);
            B_50.Name = "B_50";
            B_50.Size = new Size(40, 23);
            B_50.TabIndex = 5;
            B_50.Text = "50°";
            B_50.UseVisualStyleBackColor = true;
            B_50.Click += new System.EventHandler(B_SZEROKOSC_Click);
            // B_51
            B_51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            B_51.ForeColor = Color.MediumBlue;
            B_51.Location = new Point(508, 299);
            B_51.Name = "B_51";
            B_51.Size = new Size(40, 23);
            B_51.TabIndex = 4;
            B_51.Text = "51°";
            B_51.UseVisualStyleBackColor = true;
            B_51.Click += new System.EventHandler(B_SZEROKOSC_Click);
            // B_52
            B_52.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            B_52.ForeColor = Color.MediumBlue;
            B_52.Location = new Point(508, 219);
            B_52.Name = "B_52";
            B_52.Size = new Size(40, 23);
            B_52.TabIndex = 3;
            B_52.Text = "52°";
            B_52.UseVisualStyleBackColor = true;
            B_52.Click += new System.EventHandler(B_SZEROKOSC_Click);
            // B_53
            B_53.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            B_53.ForeColor = Color.MediumBlue;
            B_53.Location = new Point(508, 140);
            B_53.Name = "B_53";
            B_53.Size = new Size(40, 23);
            B_53.TabIndex = 2;
            B_53.Text = "53°";
            B_53.UseVisualStyleBackColor = true;
            B_53.Click += new System.EventHandler(B_SZEROKOSC_Click);
            // B_54
            B_54.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            B_54.ForeColor = Color.MediumBlue;
            B_54.Location = new Point(508, 61);
            B_54.Name = "B_54";
            B_54.Size = new Size(40, 23);
            B_54.TabIndex = 1;
            B_54.Text = "54°";
            B_54.UseVisualStyleBackColor = true;
            B_54.Click += new System.EventHandler(B_SZEROKOSC_Click);
            // FormularzStrefyTermiczne
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(554, 483);
            Controls.Add(B_54);
            Controls.Add(B_53);
            Controls.Add(B_52);
            Controls.Add(B_51);
            Controls.Add(B_50);
            Controls.Add(B_49);
            Controls.Add(PB_StrefyTermiczne);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "FormularzStrefyTermiczne";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Strefy klimatyczne";
            ((ISupportInitialize)(PB_StrefyTermiczne)).EndInit();
            ResumeLayout(false);
        }

        private PictureBox PB_StrefyTermiczne;
        private ToolTip TT;
        private Button B_49;
        private Button B_50;
        private Button B_51;
        private Button B_52;
        private Button B_53;
        private Button B_54;
    }
}
