/*
 * Displays one thermogram in a fixed tool window; the symbol passed to the constructor sets both
 * the title and the picture.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Properties;

namespace ALLARA.Widok
{
    public class FormularzTermogramSchock : Form
    {
        private PictureBox PB_Termogram;
        private IContainer components = null;

        public FormularzTermogramSchock(string symbolTermogramu)
        {
            InitializeComponent();
            // Taken after InitializeComponent, so the window cannot grow past its designed size.
            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaProgramu + " - termogram " + symbolTermogramu;
            // An unknown symbol yields null and an empty picture; a resource that is not a bitmap
            // throws on the cast.
            PB_Termogram.Image = (Bitmap)ResourcesSchock.ResourceManager.GetObject(symbolTermogramu);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormularzTermogramSchock));
            this.PB_Termogram = new PictureBox();
            ((ISupportInitialize)(this.PB_Termogram)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_Termogram
            // 
            this.PB_Termogram.Dock = DockStyle.Fill;
            this.PB_Termogram.Location = new Point(0, 0);
            this.PB_Termogram.Name = "PB_Termogram";
            this.PB_Termogram.Size = new Size(1018, 706);
            this.PB_Termogram.SizeMode = PictureBoxSizeMode.CenterImage;
            this.PB_Termogram.TabIndex = 0;
            this.PB_Termogram.TabStop = false;
            // 
            // FormularzTermogramSchock
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1018, 706);
            this.Controls.Add(this.PB_Termogram);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzTermogramSchock";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormularzTermogramSchock";
            ((ISupportInitialize)(this.PB_Termogram)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
