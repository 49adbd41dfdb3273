namespace ALLARA.Widok
{
    partial class PomocZewnElemZacieniajace
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.L_Otwor = new System.Windows.Forms.Label();
            this.L_ElementPoziomy = new System.Windows.Forms.Label();
            this.L_ElementPionowy = new System.Windows.Forms.Label();
            this.B_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // L_Otwor
            // 
            this.L_Otwor.Location = new System.Drawing.Point(10, 10);
            this.L_Otwor.Name = "L_Otwor";
            this.L_Otwor.Size = new System.Drawing.Size(560, 20);
            this.L_Otwor.TabIndex = 0;
            // 
            // L_ElementPoziomy
            // 
            this.L_ElementPoziomy.Location = new System.Drawing.Point(10, 40);
            this.L_ElementPoziomy.Name = "L_ElementPoziomy";
            this.L_ElementPoziomy.Size = new System.Drawing.Size(560, 45);
            this.L_ElementPoziomy.TabIndex = 1;
            this.L_ElementPoziomy.Text = "Element poziomy (nadwieszenie, balkon, okap): kąt mierzony w płaszczyźnie pionowej prostopadłej do okna, między płaszczyzną okna a linią łączącą środek okna z krawędzią elementu.";
            // 
            // L_ElementPionowy
            // 
            this.L_ElementPionowy.Location = new System.Drawing.Point(10, 90);
            this.L_ElementPionowy.Name = "L_ElementPionowy";
            this.L_ElementPionowy.Size = new System.Drawing.Size(560, 45);
            this.L_ElementPionowy.TabIndex = 2;
            this.L_ElementPionowy.Text = "Element pionowy (żebro, ściana boczna, występ budynku): kąt mierzony w płaszczyźnie poziomej, między płaszczyzną okna a linią łączącą środek okna z krawędzią elementu.";
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(245, 145);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(87, 25);
            this.B_OK.TabIndex = 3;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // PomocZewnElemZacieniajace
            // 
            this.AcceptButton = this.B_OK;
            this.ClientSize = new System.Drawing.Size(580, 180);
            this.Controls.Add(this.L_Otwor);
            this.Controls.Add(this.L_ElementPoziomy);
            this.Controls.Add(this.L_ElementPionowy);
            this.Controls.Add(this.B_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PomocZewnElemZacieniajace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zewnętrzne elementy zacieniające";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label L_Otwor;
        private System.Windows.Forms.Label L_ElementPoziomy;
        private System.Windows.Forms.Label L_ElementPionowy;
        private System.Windows.Forms.Button B_OK;
    }
}
