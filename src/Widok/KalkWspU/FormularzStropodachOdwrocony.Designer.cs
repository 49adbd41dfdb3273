namespace ALLARA.Widok.KalkWspU
{
    partial class FormularzStropodachOdwrocony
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
            this.L_LpMembranyWodochronnej = new System.Windows.Forms.Label();
            this.CB_LpMembranyWodochronnej = new System.Windows.Forms.ComboBox();
            this.L_WielkoscOpadu = new System.Windows.Forms.Label();
            this.TB_WielkoscOpadu = new System.Windows.Forms.TextBox();
            this.L_WspolczynnikFiltracji = new System.Windows.Forms.Label();
            this.TB_WspolczynnikFiltracji = new System.Windows.Forms.TextBox();
            this.L_WspolczynnikDlaStrat = new System.Windows.Forms.Label();
            this.TB_WspolczynnikDlaStrat = new System.Windows.Forms.TextBox();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_Zakoncz = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_LpMembranyWodochronnej
            // 
            this.L_LpMembranyWodochronnej.AutoSize = true;
            this.L_LpMembranyWodochronnej.Location = new System.Drawing.Point(12, 15);
            this.L_LpMembranyWodochronnej.TabIndex = 0;
            this.L_LpMembranyWodochronnej.Text = "Numer warstwy membrany wodochronnej:";
            this.L_LpMembranyWodochronnej.Name = "L_LpMembranyWodochronnej";
            // 
            // CB_LpMembranyWodochronnej
            // 
            this.CB_LpMembranyWodochronnej.FormattingEnabled = true;
            this.CB_LpMembranyWodochronnej.Location = new System.Drawing.Point(320, 12);
            this.CB_LpMembranyWodochronnej.Size = new System.Drawing.Size(80, 21);
            this.CB_LpMembranyWodochronnej.TabIndex = 1;
            this.CB_LpMembranyWodochronnej.Name = "CB_LpMembranyWodochronnej";
            // 
            // L_WielkoscOpadu
            // 
            this.L_WielkoscOpadu.AutoSize = true;
            this.L_WielkoscOpadu.Location = new System.Drawing.Point(12, 45);
            this.L_WielkoscOpadu.TabIndex = 2;
            this.L_WielkoscOpadu.Text = "Średnia wielkość opadu p [mm/dzień]:";
            this.L_WielkoscOpadu.Name = "L_WielkoscOpadu";
            // 
            // TB_WielkoscOpadu
            // 
            this.TB_WielkoscOpadu.Location = new System.Drawing.Point(320, 42);
            this.TB_WielkoscOpadu.Size = new System.Drawing.Size(80, 21);
            this.TB_WielkoscOpadu.TabIndex = 3;
            this.TB_WielkoscOpadu.Name = "TB_WielkoscOpadu";
            // 
            // L_WspolczynnikFiltracji
            // 
            this.L_WspolczynnikFiltracji.AutoSize = true;
            this.L_WspolczynnikFiltracji.Location = new System.Drawing.Point(12, 75);
            this.L_WspolczynnikFiltracji.TabIndex = 4;
            this.L_WspolczynnikFiltracji.Text = "Współczynnik filtracji f:";
            this.L_WspolczynnikFiltracji.Name = "L_WspolczynnikFiltracji";
            // 
            // TB_WspolczynnikFiltracji
            // 
            this.TB_WspolczynnikFiltracji.Location = new System.Drawing.Point(320, 72);
            this.TB_WspolczynnikFiltracji.Size = new System.Drawing.Size(80, 21);
            this.TB_WspolczynnikFiltracji.TabIndex = 5;
            this.TB_WspolczynnikFiltracji.Name = "TB_WspolczynnikFiltracji";
            // 
            // L_WspolczynnikDlaStrat
            // 
            this.L_WspolczynnikDlaStrat.AutoSize = true;
            this.L_WspolczynnikDlaStrat.Location = new System.Drawing.Point(12, 105);
            this.L_WspolczynnikDlaStrat.TabIndex = 6;
            this.L_WspolczynnikDlaStrat.Text = "Współczynnik zwiększonych strat ciepła x:";
            this.L_WspolczynnikDlaStrat.Name = "L_WspolczynnikDlaStrat";
            // 
            // TB_WspolczynnikDlaStrat
            // 
            this.TB_WspolczynnikDlaStrat.Location = new System.Drawing.Point(320, 102);
            this.TB_WspolczynnikDlaStrat.Size = new System.Drawing.Size(80, 21);
            this.TB_WspolczynnikDlaStrat.TabIndex = 7;
            this.TB_WspolczynnikDlaStrat.Name = "TB_WspolczynnikDlaStrat";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_Zakoncz);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Size = new System.Drawing.Size(460, 37);
            this.P_OKanuluj.TabIndex = 50;
            this.P_OKanuluj.Name = "P_OKanuluj";
            // 
            // B_Zakoncz
            // 
            this.B_Zakoncz.Location = new System.Drawing.Point(150, 7);
            this.B_Zakoncz.Size = new System.Drawing.Size(75, 23);
            this.B_Zakoncz.TabIndex = 0;
            this.B_Zakoncz.Text = "OK";
            this.B_Zakoncz.UseVisualStyleBackColor = true;
            this.B_Zakoncz.Name = "B_Zakoncz";
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Location = new System.Drawing.Point(235, 7);
            this.B_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.B_Anuluj.TabIndex = 1;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.Name = "B_Anuluj";
            // 
            // FormularzStropodachOdwrocony
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 180);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.TB_WspolczynnikDlaStrat);
            this.Controls.Add(this.L_WspolczynnikDlaStrat);
            this.Controls.Add(this.TB_WspolczynnikFiltracji);
            this.Controls.Add(this.L_WspolczynnikFiltracji);
            this.Controls.Add(this.TB_WielkoscOpadu);
            this.Controls.Add(this.L_WielkoscOpadu);
            this.Controls.Add(this.CB_LpMembranyWodochronnej);
            this.Controls.Add(this.L_LpMembranyWodochronnej);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzStropodachOdwrocony";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Poprawka na stropodach odwrócony";
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label L_LpMembranyWodochronnej;
        internal System.Windows.Forms.ComboBox CB_LpMembranyWodochronnej;
        private System.Windows.Forms.Label L_WielkoscOpadu;
        internal System.Windows.Forms.TextBox TB_WielkoscOpadu;
        private System.Windows.Forms.Label L_WspolczynnikFiltracji;
        internal System.Windows.Forms.TextBox TB_WspolczynnikFiltracji;
        private System.Windows.Forms.Label L_WspolczynnikDlaStrat;
        internal System.Windows.Forms.TextBox TB_WspolczynnikDlaStrat;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_Zakoncz;
        private System.Windows.Forms.Button B_Anuluj;
    }
}
