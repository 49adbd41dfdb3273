namespace ALLARA.Widok.KalkWspU
{
    partial class FormularzLacznikiMechaniczne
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
            this.GB_Norma = new System.Windows.Forms.GroupBox();
            this.RB_Norma2004 = new System.Windows.Forms.RadioButton();
            this.RB_Norma2008 = new System.Windows.Forms.RadioButton();
            this.L_TypLacznikow = new System.Windows.Forms.Label();
            this.CB_TypLacznikow = new System.Windows.Forms.ComboBox();
            this.L_WspolczynnikLambdaLacznika = new System.Windows.Forms.Label();
            this.CB_WspolczynnikLambdaLacznika = new System.Windows.Forms.ComboBox();
            this.L_LiczbaLacznikow = new System.Windows.Forms.Label();
            this.TB_LiczbaLacznikow = new System.Windows.Forms.TextBox();
            this.L_PolePrzekrojuLacznika = new System.Windows.Forms.Label();
            this.TB_PolePrzekrojuLacznika = new System.Windows.Forms.TextBox();
            this.CHB_LacznikWpuszczony = new System.Windows.Forms.CheckBox();
            this.L_DlugoscLacznika = new System.Windows.Forms.Label();
            this.TB_DlugoscLacznika = new System.Windows.Forms.TextBox();
            this.L_LpWarstwyIzolacji = new System.Windows.Forms.Label();
            this.CB_LpWarstwyIzolacji = new System.Windows.Forms.ComboBox();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_Zakoncz = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.GB_Norma.SuspendLayout();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_Norma
            // 
            this.GB_Norma.Controls.Add(this.RB_Norma2004);
            this.GB_Norma.Controls.Add(this.RB_Norma2008);
            this.GB_Norma.Location = new System.Drawing.Point(12, 8);
            this.GB_Norma.Size = new System.Drawing.Size(456, 48);
            this.GB_Norma.TabIndex = 0;
            this.GB_Norma.TabStop = false;
            this.GB_Norma.Text = "Wersja normy PN-EN ISO 6946";
            this.GB_Norma.Name = "GB_Norma";
            // 
            // RB_Norma2004
            // 
            this.RB_Norma2004.AutoSize = true;
            this.RB_Norma2004.Location = new System.Drawing.Point(10, 20);
            this.RB_Norma2004.TabIndex = 0;
            this.RB_Norma2004.Text = "2004";
            this.RB_Norma2004.UseVisualStyleBackColor = true;
            this.RB_Norma2004.Name = "RB_Norma2004";
            // 
            // RB_Norma2008
            // 
            this.RB_Norma2008.AutoSize = true;
            this.RB_Norma2008.Location = new System.Drawing.Point(120, 20);
            this.RB_Norma2008.TabIndex = 1;
            this.RB_Norma2008.Text = "2008";
            this.RB_Norma2008.UseVisualStyleBackColor = true;
            this.RB_Norma2008.Name = "RB_Norma2008";
            // 
            // L_TypLacznikow
            // 
            this.L_TypLacznikow.AutoSize = true;
            this.L_TypLacznikow.Location = new System.Drawing.Point(12, 68);
            this.L_TypLacznikow.TabIndex = 1;
            this.L_TypLacznikow.Text = "Typ łączników:";
            this.L_TypLacznikow.Name = "L_TypLacznikow";
            // 
            // CB_TypLacznikow
            // 
            this.CB_TypLacznikow.FormattingEnabled = true;
            this.CB_TypLacznikow.Location = new System.Drawing.Point(230, 65);
            this.CB_TypLacznikow.Size = new System.Drawing.Size(238, 21);
            this.CB_TypLacznikow.TabIndex = 2;
            this.CB_TypLacznikow.Name = "CB_TypLacznikow";
            // 
            // L_WspolczynnikLambdaLacznika
            // 
            this.L_WspolczynnikLambdaLacznika.AutoSize = true;
            this.L_WspolczynnikLambdaLacznika.Location = new System.Drawing.Point(12, 98);
            this.L_WspolczynnikLambdaLacznika.TabIndex = 3;
            this.L_WspolczynnikLambdaLacznika.Text = "λ łącznika [W/(m*K)]:";
            this.L_WspolczynnikLambdaLacznika.Name = "L_WspolczynnikLambdaLacznika";
            // 
            // CB_WspolczynnikLambdaLacznika
            // 
            this.CB_WspolczynnikLambdaLacznika.FormattingEnabled = true;
            this.CB_WspolczynnikLambdaLacznika.Location = new System.Drawing.Point(230, 95);
            this.CB_WspolczynnikLambdaLacznika.Size = new System.Drawing.Size(80, 21);
            this.CB_WspolczynnikLambdaLacznika.TabIndex = 4;
            this.CB_WspolczynnikLambdaLacznika.Name = "CB_WspolczynnikLambdaLacznika";
            // 
            // L_LiczbaLacznikow
            // 
            this.L_LiczbaLacznikow.AutoSize = true;
            this.L_LiczbaLacznikow.Location = new System.Drawing.Point(12, 128);
            this.L_LiczbaLacznikow.TabIndex = 5;
            this.L_LiczbaLacznikow.Text = "Liczba łączników na m² [1/m²]:";
            this.L_LiczbaLacznikow.Name = "L_LiczbaLacznikow";
            // 
            // TB_LiczbaLacznikow
            // 
            this.TB_LiczbaLacznikow.Location = new System.Drawing.Point(230, 125);
            this.TB_LiczbaLacznikow.Size = new System.Drawing.Size(80, 21);
            this.TB_LiczbaLacznikow.TabIndex = 6;
            this.TB_LiczbaLacznikow.Name = "TB_LiczbaLacznikow";
            // 
            // L_PolePrzekrojuLacznika
            // 
            this.L_PolePrzekrojuLacznika.AutoSize = true;
            this.L_PolePrzekrojuLacznika.Location = new System.Drawing.Point(12, 158);
            this.L_PolePrzekrojuLacznika.TabIndex = 7;
            this.L_PolePrzekrojuLacznika.Text = "Pole przekroju łącznika [m²]:";
            this.L_PolePrzekrojuLacznika.Name = "L_PolePrzekrojuLacznika";
            // 
            // TB_PolePrzekrojuLacznika
            // 
            this.TB_PolePrzekrojuLacznika.Location = new System.Drawing.Point(230, 155);
            this.TB_PolePrzekrojuLacznika.Size = new System.Drawing.Size(80, 21);
            this.TB_PolePrzekrojuLacznika.TabIndex = 8;
            this.TB_PolePrzekrojuLacznika.Name = "TB_PolePrzekrojuLacznika";
            // 
            // CHB_LacznikWpuszczony
            // 
            this.CHB_LacznikWpuszczony.AutoSize = true;
            this.CHB_LacznikWpuszczony.Location = new System.Drawing.Point(12, 188);
            this.CHB_LacznikWpuszczony.TabIndex = 9;
            this.CHB_LacznikWpuszczony.Text = "łącznik wpuszczony";
            this.CHB_LacznikWpuszczony.UseVisualStyleBackColor = true;
            this.CHB_LacznikWpuszczony.Name = "CHB_LacznikWpuszczony";
            // 
            // L_DlugoscLacznika
            // 
            this.L_DlugoscLacznika.AutoSize = true;
            this.L_DlugoscLacznika.Location = new System.Drawing.Point(12, 218);
            this.L_DlugoscLacznika.TabIndex = 10;
            this.L_DlugoscLacznika.Text = "Długość łącznika w izolacji [m]:";
            this.L_DlugoscLacznika.Name = "L_DlugoscLacznika";
            // 
            // TB_DlugoscLacznika
            // 
            this.TB_DlugoscLacznika.Location = new System.Drawing.Point(230, 215);
            this.TB_DlugoscLacznika.Size = new System.Drawing.Size(80, 21);
            this.TB_DlugoscLacznika.TabIndex = 11;
            this.TB_DlugoscLacznika.Name = "TB_DlugoscLacznika";
            // 
            // L_LpWarstwyIzolacji
            // 
            this.L_LpWarstwyIzolacji.AutoSize = true;
            this.L_LpWarstwyIzolacji.Location = new System.Drawing.Point(12, 248);
            this.L_LpWarstwyIzolacji.TabIndex = 12;
            this.L_LpWarstwyIzolacji.Text = "Numer warstwy izolacji:";
            this.L_LpWarstwyIzolacji.Name = "L_LpWarstwyIzolacji";
            // 
            // CB_LpWarstwyIzolacji
            // 
            this.CB_LpWarstwyIzolacji.FormattingEnabled = true;
            this.CB_LpWarstwyIzolacji.Location = new System.Drawing.Point(230, 245);
            this.CB_LpWarstwyIzolacji.Size = new System.Drawing.Size(80, 21);
            this.CB_LpWarstwyIzolacji.TabIndex = 13;
            this.CB_LpWarstwyIzolacji.Name = "CB_LpWarstwyIzolacji";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_Zakoncz);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Size = new System.Drawing.Size(480, 37);
            this.P_OKanuluj.TabIndex = 50;
            this.P_OKanuluj.Name = "P_OKanuluj";
            // 
            // B_Zakoncz
            // 
            this.B_Zakoncz.Location = new System.Drawing.Point(160, 7);
            this.B_Zakoncz.Size = new System.Drawing.Size(75, 23);
            this.B_Zakoncz.TabIndex = 0;
            this.B_Zakoncz.Text = "OK";
            this.B_Zakoncz.UseVisualStyleBackColor = true;
            this.B_Zakoncz.Name = "B_Zakoncz";
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Location = new System.Drawing.Point(245, 7);
            this.B_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.B_Anuluj.TabIndex = 1;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.Name = "B_Anuluj";
            // 
            // FormularzLacznikiMechaniczne
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.CB_LpWarstwyIzolacji);
            this.Controls.Add(this.L_LpWarstwyIzolacji);
            this.Controls.Add(this.TB_DlugoscLacznika);
            this.Controls.Add(this.L_DlugoscLacznika);
            this.Controls.Add(this.CHB_LacznikWpuszczony);
            this.Controls.Add(this.TB_PolePrzekrojuLacznika);
            this.Controls.Add(this.L_PolePrzekrojuLacznika);
            this.Controls.Add(this.TB_LiczbaLacznikow);
            this.Controls.Add(this.L_LiczbaLacznikow);
            this.Controls.Add(this.CB_WspolczynnikLambdaLacznika);
            this.Controls.Add(this.L_WspolczynnikLambdaLacznika);
            this.Controls.Add(this.CB_TypLacznikow);
            this.Controls.Add(this.L_TypLacznikow);
            this.Controls.Add(this.GB_Norma);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzLacznikiMechaniczne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Poprawka na łączniki mechaniczne";
            this.GB_Norma.ResumeLayout(false);
            this.GB_Norma.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox GB_Norma;
        internal System.Windows.Forms.RadioButton RB_Norma2004;
        internal System.Windows.Forms.RadioButton RB_Norma2008;
        private System.Windows.Forms.Label L_TypLacznikow;
        internal System.Windows.Forms.ComboBox CB_TypLacznikow;
        private System.Windows.Forms.Label L_WspolczynnikLambdaLacznika;
        internal System.Windows.Forms.ComboBox CB_WspolczynnikLambdaLacznika;
        private System.Windows.Forms.Label L_LiczbaLacznikow;
        internal System.Windows.Forms.TextBox TB_LiczbaLacznikow;
        private System.Windows.Forms.Label L_PolePrzekrojuLacznika;
        internal System.Windows.Forms.TextBox TB_PolePrzekrojuLacznika;
        internal System.Windows.Forms.CheckBox CHB_LacznikWpuszczony;
        private System.Windows.Forms.Label L_DlugoscLacznika;
        internal System.Windows.Forms.TextBox TB_DlugoscLacznika;
        private System.Windows.Forms.Label L_LpWarstwyIzolacji;
        internal System.Windows.Forms.ComboBox CB_LpWarstwyIzolacji;
        private System.Windows.Forms.Panel P_OKanuluj;
        internal System.Windows.Forms.Button B_Zakoncz;
        private System.Windows.Forms.Button B_Anuluj;
    }
}
