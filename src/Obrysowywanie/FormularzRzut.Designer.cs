using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using O2S.Components.PDFRender4NET;
using ALLARA.Model.Obrysowywanie;
using ALLARA.Widok.Obrysowywanie;

namespace ALLARA.Obrysowywanie
{
    public class FormularzRzut : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private ALLARA.Model.Obrysowywanie.Rzuty rzuty = null;

        private System.Windows.Forms.Label L_Nazwa;
        private System.Windows.Forms.TextBox TB_NazwaRzutu;
        private System.Windows.Forms.Button B_GenerujNazweRzutu;
        private System.Windows.Forms.OpenFileDialog OFD_OtworzPlikZPodkladem;
        private System.Windows.Forms.Label L_Podklad;
        private System.Windows.Forms.TextBox TB_PlikPodkladu;
        private System.Windows.Forms.Button B_OtworzPlikPodkladu;
        internal System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Anuluj;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzRzut));
            this.L_Nazwa = new System.Windows.Forms.Label();
            this.TB_NazwaRzutu = new System.Windows.Forms.TextBox();
            this.B_GenerujNazweRzutu = new System.Windows.Forms.Button();
            this.OFD_OtworzPlikZPodkladem = new System.Windows.Forms.OpenFileDialog();
            this.L_Podklad = new System.Windows.Forms.Label();
            this.TB_PlikPodkladu = new System.Windows.Forms.TextBox();
            this.B_OtworzPlikPodkladu = new System.Windows.Forms.Button();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // L_Nazwa
            // 
            this.L_Nazwa.AutoSize = true;
            this.L_Nazwa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_Nazwa.Location = new System.Drawing.Point(5, 10);
            this.L_Nazwa.Name = "L_Nazwa";
            this.L_Nazwa.Size = new System.Drawing.Size(53, 13);
            this.L_Nazwa.TabIndex = 0;
            this.L_Nazwa.Text = "Nazwa: ";
            // 
            // TB_NazwaRzutu
            // 
            this.TB_NazwaRzutu.Location = new System.Drawing.Point(120, 6);
            this.TB_NazwaRzutu.Name = "TB_NazwaRzutu";
            this.TB_NazwaRzutu.Size = new System.Drawing.Size(361, 21);
            this.TB_NazwaRzutu.TabIndex = 1;
            // 
            // B_GenerujNazweRzutu
            // 
            this.B_GenerujNazweRzutu.AutoSize = true;
            this.B_GenerujNazweRzutu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.B_GenerujNazweRzutu.Image = global::ALLARA.Properties.Resources.generuj;
            this.B_GenerujNazweRzutu.Location = new System.Drawing.Point(489, 5);
            this.B_GenerujNazweRzutu.Name = "B_GenerujNazweRzutu";
            this.B_GenerujNazweRzutu.Size = new System.Drawing.Size(22, 22);
            this.B_GenerujNazweRzutu.TabIndex = 2;
            this.B_GenerujNazweRzutu.UseVisualStyleBackColor = true;
            this.B_GenerujNazweRzutu.Click += new System.EventHandler(this.B_GenerujNazweRzutu_Click);
            // 
            // OFD_OtworzPlikZPodkladem
            // 
            this.OFD_OtworzPlikZPodkladem.Filter = "Pliki graficzne (*.jpg, *.gif, *.bmp, *.wmf, *.png)|*.jpg;*.gif;*.jpeg;*.bmp;*.wmf" +
    ";*.png|Pliki PDF (*.pdf)|*.pdf|Wszystkie pliki (*.*)|*.*";
            this.OFD_OtworzPlikZPodkladem.FileOk += new System.ComponentModel.CancelEventHandler(this.OFD_OtworzPlikZPodkladem_FileOk);
            // 
            // L_Podklad
            // 
            this.L_Podklad.AutoSize = true;
            this.L_Podklad.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_Podklad.Location = new System.Drawing.Point(5, 38);
            this.L_Podklad.Name = "L_Podklad";
            this.L_Podklad.Size = new System.Drawing.Size(109, 13);
            this.L_Podklad.TabIndex = 3;
            this.L_Podklad.Text = "Plik z podkładem:";
            // 
            // TB_PlikPodkladu
            // 
            this.TB_PlikPodkladu.Location = new System.Drawing.Point(120, 34);
            this.TB_PlikPodkladu.Name = "TB_PlikPodkladu";
            this.TB_PlikPodkladu.Size = new System.Drawing.Size(361, 21);
            this.TB_PlikPodkladu.TabIndex = 4;
            // 
            // B_OtworzPlikPodkladu
            // 
            this.B_OtworzPlikPodkladu.AutoSize = true;
            this.B_OtworzPlikPodkladu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.B_OtworzPlikPodkladu.Image = global::ALLARA.Properties.Resources.openHS;
            this.B_OtworzPlikPodkladu.Location = new System.Drawing.Point(489, 33);
            this.B_OtworzPlikPodkladu.Name = "B_OtworzPlikPodkladu";
            this.B_OtworzPlikPodkladu.Size = new System.Drawing.Size(22, 22);
            this.B_OtworzPlikPodkladu.TabIndex = 5;
            this.B_OtworzPlikPodkladu.UseVisualStyleBackColor = true;
            this.B_OtworzPlikPodkladu.Click += new System.EventHandler(this.B_OtworzPlikPodkladu_Click);
            // 
            // B_OK
            // 
            this.B_OK.Image = global::ALLARA.Properties.Resources.OK;
            this.B_OK.Location = new System.Drawing.Point(171, 72);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(87, 25);
            this.B_OK.TabIndex = 6;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Image = global::ALLARA.Properties.Resources.anuluj;
            this.B_Anuluj.Location = new System.Drawing.Point(265, 72);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(87, 25);
            this.B_Anuluj.TabIndex = 7;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.Click += new System.EventHandler(this.B_Anuluj_Click);
            // 
            // FormularzRzut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 107);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.B_Anuluj);
            this.Controls.Add(this.B_OtworzPlikPodkladu);
            this.Controls.Add(this.TB_PlikPodkladu);
            this.Controls.Add(this.L_Podklad);
            this.Controls.Add(this.B_GenerujNazweRzutu);
            this.Controls.Add(this.TB_NazwaRzutu);
            this.Controls.Add(this.L_Nazwa);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzRzut";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CERTO - Rzut budynku";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public FormularzRzut(ALLARA.Model.Obrysowywanie.Rzuty rzuty)
        {
            this.rzuty = rzuty;
            InitializeComponent();
            OFD_OtworzPlikZPodkladem.FileName = "";
        }

        private void B_OtworzPlikPodkladu_Click(object sender, EventArgs e)
        {
            OFD_OtworzPlikZPodkladem.ShowDialog();
        }

        private void OFD_OtworzPlikZPodkladem_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TB_PlikPodkladu.Text = OFD_OtworzPlikZPodkladem.FileName;
            OFD_OtworzPlikZPodkladem.Dispose();
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            bool czyKontynuowacWProgramie = true;
            if (TB_PlikPodkladu.Text.Trim().Equals("") || File.Exists(TB_PlikPodkladu.Text))
            {
                nazwaRzutu = TB_NazwaRzutu.Text.Trim();
                plikPodkladu = TB_PlikPodkladu.Text.Trim();
                if (Path.GetExtension(plikPodkladu).ToLower().Equals(".pdf"))
                {   // podklad to PDF, wiec nalezy ustalic, ktora strone uzyc...
                    PDFFile podklad = null;
                    int liczbaStron = 0;
                    try
                    {
                        podklad = PDFFile.Open(plikPodkladu);
                        liczbaStron = podklad.PageCount;
                    }
                    catch
                    {   // na bledny plik
                        System.Windows.Forms.MessageBox.Show("Nie można otworzyć wskazanego pliku PDF", Stale.NazwaProgramu, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        czyKontynuowacWProgramie = false;
                    }
                    finally
                    {
                        if (podklad != null)
                        {
                            podklad.Dispose();
                        }
                    }

                    if (liczbaStron > 1)
                    {   // jak wiecej niz 1 strona to ustalenie ktora ma byc wykorzystana jako podklad
                        FormularzNumerStronyPodkladu fnsp = new FormularzNumerStronyPodkladu(liczbaStron);
                        if (System.Windows.Forms.DialogResult.OK == fnsp.ShowDialog())
                        {   // jesli wybrano numer strony, nalezy go zachowac, by podczas dodawania obrazu do rzutu odpowiednia strona zostala uzyta
                            numerStronyPodkladu = fnsp.WybranyNumerStrony - 1;  // -1 poniewaz w parametrze bedzie wykorzystany numer indeksu, wiec pierwsza strona to 0
                        }
                    }
                }

                if (czyKontynuowacWProgramie)
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Dispose();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Plik o podanej nazwie nie istnieje", Stale.NazwaProgramu, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void B_Anuluj_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Dispose();
        }

        private void B_GenerujNazweRzutu_Click(object sender, EventArgs e)
        {
            TB_NazwaRzutu.Text = "Rzut " + (rzuty.ListaRzutow.Count + 1);
        }

        public int NumerStronyPodkladu
        {
            get { return numerStronyPodkladu; }
            set { numerStronyPodkladu = value; }
        }
        
        public string PlikPodkladu
        {
            get { return plikPodkladu; }
            set { plikPodkladu = value; }
        }

        public string NazwaRzutu
        {
            get { return nazwaRzutu; }
            set { nazwaRzutu = value; }
        }
        private string nazwaRzutu = "";
        private string plikPodkladu = "";
        private int numerStronyPodkladu = 0;
    }
}
