namespace ALLARA.Widok
{
    partial class FormularzUsprawnienieWentMech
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
            this.TB_Nazwa = new System.Windows.Forms.TextBox();
            this.B_GenerujNazwe = new System.Windows.Forms.Button();
            this.L_SposobRealizacji = new System.Windows.Forms.Label();
            this.TB_SposobRealizacji = new System.Windows.Forms.TextBox();
            this.LV_Pomieszczenia = new System.Windows.Forms.ListView();
            this.CH_Pomieszczenia0 = new System.Windows.Forms.ColumnHeader();
            this.CH_Pomieszczenia1 = new System.Windows.Forms.ColumnHeader();
            this.CH_Pomieszczenia2 = new System.Windows.Forms.ColumnHeader();
            this.CH_Pomieszczenia3 = new System.Windows.Forms.ColumnHeader();
            this.CH_Pomieszczenia4 = new System.Windows.Forms.ColumnHeader();
            this.B_EdytujWent = new System.Windows.Forms.Button();
            this.B_PrzywrocWent = new System.Windows.Forms.Button();
            this.LV_Kosztorys = new System.Windows.Forms.ListView();
            this.CH_Kosztorys0 = new System.Windows.Forms.ColumnHeader();
            this.CH_Kosztorys1 = new System.Windows.Forms.ColumnHeader();
            this.CH_Kosztorys2 = new System.Windows.Forms.ColumnHeader();
            this.CH_Kosztorys3 = new System.Windows.Forms.ColumnHeader();
            this.CH_Kosztorys4 = new System.Windows.Forms.ColumnHeader();
            this.CH_Kosztorys5 = new System.Windows.Forms.ColumnHeader();
            this.CH_Kosztorys6 = new System.Windows.Forms.ColumnHeader();
            this.B_DodajPozycje = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczonaPozycje = new System.Windows.Forms.Button();
            this.B_UsunPozycje = new System.Windows.Forms.Button();
            this.B_PozycjeGora = new System.Windows.Forms.Button();
            this.B_PozycjeDol = new System.Windows.Forms.Button();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // L_Nazwa
            // 
            this.L_Nazwa.AutoSize = true;
            this.L_Nazwa.Location = new System.Drawing.Point(12, 15);
            this.L_Nazwa.Name = "L_Nazwa";
            this.L_Nazwa.Size = new System.Drawing.Size(200, 17);
            this.L_Nazwa.TabIndex = 0;
            this.L_Nazwa.Text = "Nazwa:";
            // 
            // TB_Nazwa
            // 
            this.TB_Nazwa.Location = new System.Drawing.Point(218, 12);
            this.TB_Nazwa.Name = "TB_Nazwa";
            this.TB_Nazwa.Size = new System.Drawing.Size(300, 21);
            this.TB_Nazwa.TabIndex = 1;
            this.TB_Nazwa.Text = "";
            // 
            // B_GenerujNazwe
            // 
            this.B_GenerujNazwe.Location = new System.Drawing.Point(524, 12);
            this.B_GenerujNazwe.Name = "B_GenerujNazwe";
            this.B_GenerujNazwe.Size = new System.Drawing.Size(120, 23);
            this.B_GenerujNazwe.TabIndex = 2;
            this.B_GenerujNazwe.Text = "Generuj nazwę";
            this.B_GenerujNazwe.UseVisualStyleBackColor = true;
            // 
            // L_SposobRealizacji
            // 
            this.L_SposobRealizacji.AutoSize = true;
            this.L_SposobRealizacji.Location = new System.Drawing.Point(12, 46);
            this.L_SposobRealizacji.Name = "L_SposobRealizacji";
            this.L_SposobRealizacji.Size = new System.Drawing.Size(200, 17);
            this.L_SposobRealizacji.TabIndex = 3;
            this.L_SposobRealizacji.Text = "Sposób realizacji:";
            // 
            // TB_SposobRealizacji
            // 
            this.TB_SposobRealizacji.Location = new System.Drawing.Point(218, 43);
            this.TB_SposobRealizacji.Name = "TB_SposobRealizacji";
            this.TB_SposobRealizacji.Size = new System.Drawing.Size(470, 42);
            this.TB_SposobRealizacji.TabIndex = 4;
            this.TB_SposobRealizacji.Text = "";
            this.TB_SposobRealizacji.Multiline = true;
            // 
            // LV_Pomieszczenia
            // 
            this.LV_Pomieszczenia.Location = new System.Drawing.Point(12, 93);
            this.LV_Pomieszczenia.Name = "LV_Pomieszczenia";
            this.LV_Pomieszczenia.Size = new System.Drawing.Size(680, 150);
            this.LV_Pomieszczenia.TabIndex = 5;
            this.LV_Pomieszczenia.FullRowSelect = true;
            this.LV_Pomieszczenia.HideSelection = false;
            this.LV_Pomieszczenia.View = System.Windows.Forms.View.Details;
            this.CH_Pomieszczenia0.Text = "";
            this.CH_Pomieszczenia0.Width = 20;
            this.CH_Pomieszczenia1.Text = "Lokal";
            this.CH_Pomieszczenia1.Width = 170;
            this.CH_Pomieszczenia2.Text = "Pomieszczenie";
            this.CH_Pomieszczenia2.Width = 170;
            this.CH_Pomieszczenia3.Text = "Wentylacja";
            this.CH_Pomieszczenia3.Width = 200;
            this.CH_Pomieszczenia4.Text = "Zmiana";
            this.CH_Pomieszczenia4.Width = 80;
            this.LV_Pomieszczenia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.CH_Pomieszczenia0, this.CH_Pomieszczenia1, this.CH_Pomieszczenia2, this.CH_Pomieszczenia3, this.CH_Pomieszczenia4 });
            // 
            // B_EdytujWent
            // 
            this.B_EdytujWent.Location = new System.Drawing.Point(12, 251);
            this.B_EdytujWent.Name = "B_EdytujWent";
            this.B_EdytujWent.Size = new System.Drawing.Size(150, 23);
            this.B_EdytujWent.TabIndex = 6;
            this.B_EdytujWent.Text = "Edytuj wentylację";
            this.B_EdytujWent.UseVisualStyleBackColor = true;
            // 
            // B_PrzywrocWent
            // 
            this.B_PrzywrocWent.Location = new System.Drawing.Point(168, 251);
            this.B_PrzywrocWent.Name = "B_PrzywrocWent";
            this.B_PrzywrocWent.Size = new System.Drawing.Size(150, 23);
            this.B_PrzywrocWent.TabIndex = 7;
            this.B_PrzywrocWent.Text = "Przywróć wentylację";
            this.B_PrzywrocWent.UseVisualStyleBackColor = true;
            // 
            // LV_Kosztorys
            // 
            this.LV_Kosztorys.Location = new System.Drawing.Point(12, 282);
            this.LV_Kosztorys.Name = "LV_Kosztorys";
            this.LV_Kosztorys.Size = new System.Drawing.Size(680, 130);
            this.LV_Kosztorys.TabIndex = 8;
            this.LV_Kosztorys.FullRowSelect = true;
            this.LV_Kosztorys.HideSelection = false;
            this.LV_Kosztorys.View = System.Windows.Forms.View.Details;
            this.CH_Kosztorys0.Text = "Nazwa";
            this.CH_Kosztorys0.Width = 160;
            this.CH_Kosztorys1.Text = "Ilość";
            this.CH_Kosztorys1.Width = 70;
            this.CH_Kosztorys2.Text = "j.m.";
            this.CH_Kosztorys2.Width = 50;
            this.CH_Kosztorys3.Text = "Koszt jedn. netto";
            this.CH_Kosztorys3.Width = 110;
            this.CH_Kosztorys4.Text = "Koszt netto";
            this.CH_Kosztorys4.Width = 90;
            this.CH_Kosztorys5.Text = "VAT";
            this.CH_Kosztorys5.Width = 50;
            this.CH_Kosztorys6.Text = "Koszt brutto";
            this.CH_Kosztorys6.Width = 90;
            this.LV_Kosztorys.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.CH_Kosztorys0, this.CH_Kosztorys1, this.CH_Kosztorys2, this.CH_Kosztorys3, this.CH_Kosztorys4, this.CH_Kosztorys5, this.CH_Kosztorys6 });
            // 
            // B_DodajPozycje
            // 
            this.B_DodajPozycje.Location = new System.Drawing.Point(12, 420);
            this.B_DodajPozycje.Name = "B_DodajPozycje";
            this.B_DodajPozycje.Size = new System.Drawing.Size(90, 23);
            this.B_DodajPozycje.TabIndex = 9;
            this.B_DodajPozycje.Text = "Dodaj";
            this.B_DodajPozycje.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczonaPozycje
            // 
            this.B_KopiujZaznaczonaPozycje.Location = new System.Drawing.Point(108, 420);
            this.B_KopiujZaznaczonaPozycje.Name = "B_KopiujZaznaczonaPozycje";
            this.B_KopiujZaznaczonaPozycje.Size = new System.Drawing.Size(90, 23);
            this.B_KopiujZaznaczonaPozycje.TabIndex = 10;
            this.B_KopiujZaznaczonaPozycje.Text = "Kopiuj";
            this.B_KopiujZaznaczonaPozycje.UseVisualStyleBackColor = true;
            // 
            // B_UsunPozycje
            // 
            this.B_UsunPozycje.Location = new System.Drawing.Point(204, 420);
            this.B_UsunPozycje.Name = "B_UsunPozycje";
            this.B_UsunPozycje.Size = new System.Drawing.Size(90, 23);
            this.B_UsunPozycje.TabIndex = 11;
            this.B_UsunPozycje.Text = "Usuń";
            this.B_UsunPozycje.UseVisualStyleBackColor = true;
            // 
            // B_PozycjeGora
            // 
            this.B_PozycjeGora.Location = new System.Drawing.Point(300, 420);
            this.B_PozycjeGora.Name = "B_PozycjeGora";
            this.B_PozycjeGora.Size = new System.Drawing.Size(90, 23);
            this.B_PozycjeGora.TabIndex = 12;
            this.B_PozycjeGora.Text = "W górę";
            this.B_PozycjeGora.UseVisualStyleBackColor = true;
            // 
            // B_PozycjeDol
            // 
            this.B_PozycjeDol.Location = new System.Drawing.Point(396, 420);
            this.B_PozycjeDol.Name = "B_PozycjeDol";
            this.B_PozycjeDol.Size = new System.Drawing.Size(90, 23);
            this.B_PozycjeDol.TabIndex = 13;
            this.B_PozycjeDol.Text = "W dół";
            this.B_PozycjeDol.UseVisualStyleBackColor = true;
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(275, 455);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 14;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(370, 455);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 15;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FormularzUsprawnienieWentMech
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(720, 492);
            this.Controls.Add(this.L_Nazwa);
            this.Controls.Add(this.TB_Nazwa);
            this.Controls.Add(this.B_GenerujNazwe);
            this.Controls.Add(this.L_SposobRealizacji);
            this.Controls.Add(this.TB_SposobRealizacji);
            this.Controls.Add(this.LV_Pomieszczenia);
            this.Controls.Add(this.B_EdytujWent);
            this.Controls.Add(this.B_PrzywrocWent);
            this.Controls.Add(this.LV_Kosztorys);
            this.Controls.Add(this.B_DodajPozycje);
            this.Controls.Add(this.B_KopiujZaznaczonaPozycje);
            this.Controls.Add(this.B_UsunPozycje);
            this.Controls.Add(this.B_PozycjeGora);
            this.Controls.Add(this.B_PozycjeDol);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.B_Anuluj);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormularzUsprawnienieWentMech";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usprawnienie wentylacji mechanicznej";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label L_Nazwa;
        internal System.Windows.Forms.TextBox TB_Nazwa;
        internal System.Windows.Forms.Button B_GenerujNazwe;
        private System.Windows.Forms.Label L_SposobRealizacji;
        internal System.Windows.Forms.TextBox TB_SposobRealizacji;
        internal System.Windows.Forms.ListView LV_Pomieszczenia;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenia0;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenia1;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenia2;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenia3;
        private System.Windows.Forms.ColumnHeader CH_Pomieszczenia4;
        internal System.Windows.Forms.Button B_EdytujWent;
        internal System.Windows.Forms.Button B_PrzywrocWent;
        internal System.Windows.Forms.ListView LV_Kosztorys;
        private System.Windows.Forms.ColumnHeader CH_Kosztorys0;
        private System.Windows.Forms.ColumnHeader CH_Kosztorys1;
        private System.Windows.Forms.ColumnHeader CH_Kosztorys2;
        private System.Windows.Forms.ColumnHeader CH_Kosztorys3;
        private System.Windows.Forms.ColumnHeader CH_Kosztorys4;
        private System.Windows.Forms.ColumnHeader CH_Kosztorys5;
        private System.Windows.Forms.ColumnHeader CH_Kosztorys6;
        internal System.Windows.Forms.Button B_DodajPozycje;
        internal System.Windows.Forms.Button B_KopiujZaznaczonaPozycje;
        internal System.Windows.Forms.Button B_UsunPozycje;
        internal System.Windows.Forms.Button B_PozycjeGora;
        internal System.Windows.Forms.Button B_PozycjeDol;
        internal System.Windows.Forms.Button B_OK;
        internal System.Windows.Forms.Button B_Anuluj;
    }
}
