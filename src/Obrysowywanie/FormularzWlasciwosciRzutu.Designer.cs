namespace ALLARA.Obrysowywanie
{
    partial class FormularzWlasciwosciRzutu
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
            this.L_Nazwa = new System.Windows.Forms.Label();
            this.TB_NazwaRzutu = new System.Windows.Forms.TextBox();
            this.L_Podklad = new System.Windows.Forms.Label();
            this.TB_PlikPodkladu = new System.Windows.Forms.TextBox();
            this.B_OtworzPlikPodkladu = new System.Windows.Forms.Button();
            this.L_NumerStrony = new System.Windows.Forms.Label();
            this.NUD_NumerStrony = new System.Windows.Forms.NumericUpDown();
            this.OFD_OtworzPlikZPodkladem = new System.Windows.Forms.OpenFileDialog();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NumerStrony)).BeginInit();
            this.SuspendLayout();
            // 
            // L_Nazwa
            // 
            this.L_Nazwa.AutoSize = true;
            this.L_Nazwa.Location = new System.Drawing.Point(5, 10);
            this.L_Nazwa.Name = "L_Nazwa";
            this.L_Nazwa.TabIndex = 0;
            this.L_Nazwa.Text = "Nazwa:";
            // 
            // TB_NazwaRzutu
            // 
            this.TB_NazwaRzutu.Location = new System.Drawing.Point(120, 6);
            this.TB_NazwaRzutu.Name = "TB_NazwaRzutu";
            this.TB_NazwaRzutu.Size = new System.Drawing.Size(361, 21);
            this.TB_NazwaRzutu.TabIndex = 1;
            // 
            // L_Podklad
            // 
            this.L_Podklad.AutoSize = true;
            this.L_Podklad.Location = new System.Drawing.Point(5, 38);
            this.L_Podklad.Name = "L_Podklad";
            this.L_Podklad.TabIndex = 2;
            this.L_Podklad.Text = "Plik z podkładem:";
            // 
            // TB_PlikPodkladu
            // 
            this.TB_PlikPodkladu.Location = new System.Drawing.Point(120, 34);
            this.TB_PlikPodkladu.Name = "TB_PlikPodkladu";
            this.TB_PlikPodkladu.Size = new System.Drawing.Size(361, 21);
            this.TB_PlikPodkladu.TabIndex = 3;
            // 
            // B_OtworzPlikPodkladu
            // 
            this.B_OtworzPlikPodkladu.Image = global::ALLARA.Properties.Resources.openHS;
            this.B_OtworzPlikPodkladu.Location = new System.Drawing.Point(489, 33);
            this.B_OtworzPlikPodkladu.Name = "B_OtworzPlikPodkladu";
            this.B_OtworzPlikPodkladu.Size = new System.Drawing.Size(22, 22);
            this.B_OtworzPlikPodkladu.TabIndex = 4;
            this.B_OtworzPlikPodkladu.UseVisualStyleBackColor = true;
            this.B_OtworzPlikPodkladu.Click += new System.EventHandler(this.B_OtworzPlikPodkladu_Click);
            // 
            // L_NumerStrony
            // 
            this.L_NumerStrony.AutoSize = true;
            this.L_NumerStrony.Location = new System.Drawing.Point(5, 66);
            this.L_NumerStrony.Name = "L_NumerStrony";
            this.L_NumerStrony.TabIndex = 5;
            this.L_NumerStrony.Text = "Strona (PDF):";
            // 
            // NUD_NumerStrony
            // 
            this.NUD_NumerStrony.Location = new System.Drawing.Point(120, 62);
            this.NUD_NumerStrony.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NUD_NumerStrony.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_NumerStrony.Name = "NUD_NumerStrony";
            this.NUD_NumerStrony.Size = new System.Drawing.Size(60, 21);
            this.NUD_NumerStrony.TabIndex = 6;
            this.NUD_NumerStrony.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // OFD_OtworzPlikZPodkladem
            // 
            this.OFD_OtworzPlikZPodkladem.Filter = "Pliki graficzne (*.jpg, *.gif, *.bmp, *.wmf, *.png)|*.jpg;*.gif;*.jpeg;*.bmp;*.wmf;*.png|Pliki PDF (*.pdf)|*.pdf|Wszystkie pliki (*.*)|*.*";
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(171, 96);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(87, 25);
            this.B_OK.TabIndex = 7;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Location = new System.Drawing.Point(265, 96);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(87, 25);
            this.B_Anuluj.TabIndex = 8;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // FormularzWlasciwosciRzutu
            // 
            this.AcceptButton = this.B_OK;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(520, 131);
            this.Controls.Add(this.L_Nazwa);
            this.Controls.Add(this.TB_NazwaRzutu);
            this.Controls.Add(this.L_Podklad);
            this.Controls.Add(this.TB_PlikPodkladu);
            this.Controls.Add(this.B_OtworzPlikPodkladu);
            this.Controls.Add(this.L_NumerStrony);
            this.Controls.Add(this.NUD_NumerStrony);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.B_Anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzWlasciwosciRzutu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Właściwości rzutu";
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NumerStrony)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label L_Nazwa;
        private System.Windows.Forms.TextBox TB_NazwaRzutu;
        private System.Windows.Forms.Label L_Podklad;
        private System.Windows.Forms.TextBox TB_PlikPodkladu;
        private System.Windows.Forms.Button B_OtworzPlikPodkladu;
        private System.Windows.Forms.Label L_NumerStrony;
        private System.Windows.Forms.NumericUpDown NUD_NumerStrony;
        private System.Windows.Forms.OpenFileDialog OFD_OtworzPlikZPodkladem;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;
    }
}
