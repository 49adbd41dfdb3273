namespace ALLARA.Widok.KalkWspU
{
    partial class FormularzNieszczelnosc
    {
        /// <summary>
        /// Kontener komponentów formularza.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zwolnienie zasobów.
        /// </summary>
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
            this.L_LpWarstwyIzolacji = new System.Windows.Forms.Label();
            this.CB_LpWarstwyIzolacji = new System.Windows.Forms.ComboBox();
            this.L_PoziomNieszczelnosci = new System.Windows.Forms.Label();
            this.CB_PoziomNieszczelnosci = new System.Windows.Forms.ComboBox();
            this.B_PoziomNieszczelnosci = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_Zakoncz = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_LpWarstwyIzolacji
            // 
            this.L_LpWarstwyIzolacji.AutoSize = true;
            this.L_LpWarstwyIzolacji.Location = new System.Drawing.Point(12, 15);
            this.L_LpWarstwyIzolacji.TabIndex = 0;
            this.L_LpWarstwyIzolacji.Text = "Numer warstwy izolacji:";
            this.L_LpWarstwyIzolacji.Name = "L_LpWarstwyIzolacji";
            // 
            // CB_LpWarstwyIzolacji
            // 
            this.CB_LpWarstwyIzolacji.FormattingEnabled = true;
            this.CB_LpWarstwyIzolacji.Location = new System.Drawing.Point(250, 12);
            this.CB_LpWarstwyIzolacji.Size = new System.Drawing.Size(80, 21);
            this.CB_LpWarstwyIzolacji.TabIndex = 1;
            this.CB_LpWarstwyIzolacji.Name = "CB_LpWarstwyIzolacji";
            // 
            // L_PoziomNieszczelnosci
            // 
            this.L_PoziomNieszczelnosci.AutoSize = true;
            this.L_PoziomNieszczelnosci.Location = new System.Drawing.Point(12, 45);
            this.L_PoziomNieszczelnosci.TabIndex = 2;
            this.L_PoziomNieszczelnosci.Text = "Poziom nieszczelności ΔU'' [W/(m²*K)]:";
            this.L_PoziomNieszczelnosci.Name = "L_PoziomNieszczelnosci";
            // 
            // CB_PoziomNieszczelnosci
            // 
            this.CB_PoziomNieszczelnosci.FormattingEnabled = true;
            this.CB_PoziomNieszczelnosci.Location = new System.Drawing.Point(250, 42);
            this.CB_PoziomNieszczelnosci.Size = new System.Drawing.Size(80, 21);
            this.CB_PoziomNieszczelnosci.TabIndex = 3;
            this.CB_PoziomNieszczelnosci.Name = "CB_PoziomNieszczelnosci";
            // 
            // B_PoziomNieszczelnosci
            // 
            this.B_PoziomNieszczelnosci.Location = new System.Drawing.Point(336, 41);
            this.B_PoziomNieszczelnosci.Size = new System.Drawing.Size(25, 23);
            this.B_PoziomNieszczelnosci.TabIndex = 4;
            this.B_PoziomNieszczelnosci.Text = "?";
            this.B_PoziomNieszczelnosci.UseVisualStyleBackColor = true;
            this.B_PoziomNieszczelnosci.Name = "B_PoziomNieszczelnosci";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_Zakoncz);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Size = new System.Drawing.Size(420, 37);
            this.P_OKanuluj.TabIndex = 50;
            this.P_OKanuluj.Name = "P_OKanuluj";
            // 
            // B_Zakoncz
            // 
            this.B_Zakoncz.Location = new System.Drawing.Point(130, 7);
            this.B_Zakoncz.Size = new System.Drawing.Size(75, 23);
            this.B_Zakoncz.TabIndex = 0;
            this.B_Zakoncz.Text = "OK";
            this.B_Zakoncz.UseVisualStyleBackColor = true;
            this.B_Zakoncz.Name = "B_Zakoncz";
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Location = new System.Drawing.Point(215, 7);
            this.B_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.B_Anuluj.TabIndex = 1;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.Name = "B_Anuluj";
            // 
            // FormularzNieszczelnosc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(420, 120);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.B_PoziomNieszczelnosci);
            this.Controls.Add(this.CB_PoziomNieszczelnosci);
            this.Controls.Add(this.L_PoziomNieszczelnosci);
            this.Controls.Add(this.CB_LpWarstwyIzolacji);
            this.Controls.Add(this.L_LpWarstwyIzolacji);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzNieszczelnosc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Poprawka na nieszczelności w izolacji";
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label L_LpWarstwyIzolacji;
        internal System.Windows.Forms.ComboBox CB_LpWarstwyIzolacji;
        private System.Windows.Forms.Label L_PoziomNieszczelnosci;
        internal System.Windows.Forms.ComboBox CB_PoziomNieszczelnosci;
        internal System.Windows.Forms.Button B_PoziomNieszczelnosci;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_Zakoncz;
        private System.Windows.Forms.Button B_Anuluj;
    }
}
