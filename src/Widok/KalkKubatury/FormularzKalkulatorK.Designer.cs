namespace ALLARA.Widok.KalkKubatury
{
    partial class FormularzKalkulatorK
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzKalkulatorK));
            this.L_KubaturaLaczna = new System.Windows.Forms.Label();
            this.L_KubaturaLacznaWartosc = new System.Windows.Forms.Label();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.B_Zakoncz = new System.Windows.Forms.Button();
            this.IL_Ikonki = new System.Windows.Forms.ImageList(this.components);
            this.B_AnulujElement = new System.Windows.Forms.Button();
            this.B_Dach = new System.Windows.Forms.Button();
            this.B_Usun = new System.Windows.Forms.Button();
            this.B_OstroslupStozek = new System.Windows.Forms.Button();
            this.B_GraniastoslupProstyWalec = new System.Windows.Forms.Button();
            this.B_Szescian = new System.Windows.Forms.Button();
            this.B_Czworoscian = new System.Windows.Forms.Button();
            this.LV_Bryly = new System.Windows.Forms.ListView();
            this.CH_Lp = new System.Windows.Forms.ColumnHeader();
            this.CH_Opis = new System.Windows.Forms.ColumnHeader();
            this.CH_KubaturaJednostkowa = new System.Windows.Forms.ColumnHeader();
            this.CH_Ilosc = new System.Windows.Forms.ColumnHeader();
            this.CH_KubaturaLaczna = new System.Windows.Forms.ColumnHeader();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.P_OKanuluj.SuspendLayout();
            this.SuspendLayout();
            // 
            // L_KubaturaLaczna
            // 
            this.L_KubaturaLaczna.AutoSize = true;
            this.L_KubaturaLaczna.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_KubaturaLaczna.Location = new System.Drawing.Point(115, 346);
            this.L_KubaturaLaczna.Name = "L_KubaturaLaczna";
            this.L_KubaturaLaczna.Size = new System.Drawing.Size(155, 16);
            this.L_KubaturaLaczna.TabIndex = 25;
            this.L_KubaturaLaczna.Text = "Kubatura łączna [m³]:";
            // 
            // L_KubaturaLacznaWartosc
            // 
            this.L_KubaturaLacznaWartosc.AutoSize = true;
            this.L_KubaturaLacznaWartosc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_KubaturaLacznaWartosc.Location = new System.Drawing.Point(276, 346);
            this.L_KubaturaLacznaWartosc.Name = "L_KubaturaLacznaWartosc";
            this.L_KubaturaLacznaWartosc.Size = new System.Drawing.Size(37, 16);
            this.L_KubaturaLacznaWartosc.TabIndex = 26;
            this.L_KubaturaLacznaWartosc.Text = "0,00";
            // 
            // B_Zakoncz
            // 
            this.B_Zakoncz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_Zakoncz.ImageKey = "tick16.png";
            this.B_Zakoncz.ImageList = this.IL_Ikonki;
            this.B_Zakoncz.Location = new System.Drawing.Point(140, 6);
            this.B_Zakoncz.Name = "B_Zakoncz";
            this.B_Zakoncz.Size = new System.Drawing.Size(75, 25);
            this.B_Zakoncz.TabIndex = 19;
            this.B_Zakoncz.Text = "OK";
            this.B_Zakoncz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_Zakoncz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Zakoncz, "wyjdź z zapamiętaniem zmian");
            this.B_Zakoncz.UseVisualStyleBackColor = true;
            // 
            // IL_Ikonki
            // 
            this.IL_Ikonki.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_Ikonki.ImageStream")));
            this.IL_Ikonki.TransparentColor = System.Drawing.Color.Magenta;
            this.IL_Ikonki.Images.SetKeyName(0, "tick16.png");
            this.IL_Ikonki.Images.SetKeyName(1, "NoActionOK.bmp");
            this.IL_Ikonki.Images.SetKeyName(2, "czworoscian.png");
            this.IL_Ikonki.Images.SetKeyName(3, "dach.png");
            this.IL_Ikonki.Images.SetKeyName(4, "graniastoslup.png");
            this.IL_Ikonki.Images.SetKeyName(5, "ostroslup.png");
            this.IL_Ikonki.Images.SetKeyName(6, "szescian.png");
            // 
            // B_AnulujElement
            // 
            this.B_AnulujElement.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_AnulujElement.ImageKey = "NoActionOK.bmp";
            this.B_AnulujElement.ImageList = this.IL_Ikonki;
            this.B_AnulujElement.Location = new System.Drawing.Point(221, 6);
            this.B_AnulujElement.Name = "B_AnulujElement";
            this.B_AnulujElement.Size = new System.Drawing.Size(75, 25);
            this.B_AnulujElement.TabIndex = 20;
            this.B_AnulujElement.TabStop = false;
            this.B_AnulujElement.Text = "Anuluj";
            this.B_AnulujElement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B_AnulujElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_AnulujElement, "wyjdź bez zapamiętania zmian");
            this.B_AnulujElement.UseVisualStyleBackColor = true;
            // 
            // B_Dach
            // 
            this.B_Dach.Image = global::ALLARA.Properties.Resources.dach;
            this.B_Dach.Location = new System.Drawing.Point(169, 12);
            this.B_Dach.Name = "B_Dach";
            this.B_Dach.Size = new System.Drawing.Size(24, 24);
            this.B_Dach.TabIndex = 27;
            this.B_Dach.TabStop = false;
            this.TT.SetToolTip(this.B_Dach, "dach");
            this.B_Dach.UseVisualStyleBackColor = true;
            // 
            // B_Usun
            // 
            this.B_Usun.Image = global::ALLARA.Properties.Resources.DeleteHS;
            this.B_Usun.Location = new System.Drawing.Point(402, 169);
            this.B_Usun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_Usun.Name = "B_Usun";
            this.B_Usun.Size = new System.Drawing.Size(25, 25);
            this.B_Usun.TabIndex = 24;
            this.B_Usun.TabStop = false;
            this.TT.SetToolTip(this.B_Usun, "usuń zaznaczoną bryłę");
            this.B_Usun.UseVisualStyleBackColor = true;
            // 
            // B_OstroslupStozek
            // 
            this.B_OstroslupStozek.Image = global::ALLARA.Properties.Resources.ostroslup;
            this.B_OstroslupStozek.Location = new System.Drawing.Point(243, 12);
            this.B_OstroslupStozek.Name = "B_OstroslupStozek";
            this.B_OstroslupStozek.Size = new System.Drawing.Size(24, 24);
            this.B_OstroslupStozek.TabIndex = 22;
            this.B_OstroslupStozek.TabStop = false;
            this.TT.SetToolTip(this.B_OstroslupStozek, "ostrosłup lub stożek");
            this.B_OstroslupStozek.UseVisualStyleBackColor = true;
            // 
            // B_GraniastoslupProstyWalec
            // 
            this.B_GraniastoslupProstyWalec.Image = global::ALLARA.Properties.Resources.graniastoslup;
            this.B_GraniastoslupProstyWalec.Location = new System.Drawing.Point(132, 12);
            this.B_GraniastoslupProstyWalec.Name = "B_GraniastoslupProstyWalec";
            this.B_GraniastoslupProstyWalec.Size = new System.Drawing.Size(24, 24);
            this.B_GraniastoslupProstyWalec.TabIndex = 21;
            this.B_GraniastoslupProstyWalec.TabStop = false;
            this.TT.SetToolTip(this.B_GraniastoslupProstyWalec, "graniastosłup prosty lub walec");
            this.B_GraniastoslupProstyWalec.UseVisualStyleBackColor = true;
            // 
            // B_Szescian
            // 
            this.B_Szescian.Image = global::ALLARA.Properties.Resources.szescian;
            this.B_Szescian.Location = new System.Drawing.Point(206, 12);
            this.B_Szescian.Name = "B_Szescian";
            this.B_Szescian.Size = new System.Drawing.Size(24, 24);
            this.B_Szescian.TabIndex = 20;
            this.B_Szescian.TabStop = false;
            this.TT.SetToolTip(this.B_Szescian, "sześcian");
            this.B_Szescian.UseVisualStyleBackColor = true;
            // 
            // B_Czworoscian
            // 
            this.B_Czworoscian.Image = global::ALLARA.Properties.Resources.czworoscian;
            this.B_Czworoscian.Location = new System.Drawing.Point(280, 12);
            this.B_Czworoscian.Name = "B_Czworoscian";
            this.B_Czworoscian.Size = new System.Drawing.Size(24, 24);
            this.B_Czworoscian.TabIndex = 18;
            this.B_Czworoscian.TabStop = false;
            this.TT.SetToolTip(this.B_Czworoscian, "czworościan");
            this.B_Czworoscian.UseVisualStyleBackColor = true;
            // 
            // LV_Bryly
            // 
            this.LV_Bryly.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_Lp,
            this.CH_Opis,
            this.CH_KubaturaJednostkowa,
            this.CH_Ilosc,
            this.CH_KubaturaLaczna});
            this.LV_Bryly.FullRowSelect = true;
            this.LV_Bryly.GridLines = true;
            this.LV_Bryly.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LV_Bryly.HideSelection = false;
            this.LV_Bryly.LabelWrap = false;
            this.LV_Bryly.Location = new System.Drawing.Point(12, 42);
            this.LV_Bryly.MultiSelect = false;
            this.LV_Bryly.Name = "LV_Bryly";
            this.LV_Bryly.Size = new System.Drawing.Size(384, 279);
            this.LV_Bryly.SmallImageList = this.IL_Ikonki;
            this.LV_Bryly.TabIndex = 23;
            this.LV_Bryly.TabStop = false;
            this.LV_Bryly.UseCompatibleStateImageBehavior = false;
            this.LV_Bryly.View = System.Windows.Forms.View.Details;
            // 
            // CH_Lp
            // 
            this.CH_Lp.Text = "Lp.";
            this.CH_Lp.Width = 43;
            // 
            // CH_Opis
            // 
            this.CH_Opis.Text = "Opis";
            this.CH_Opis.Width = 88;
            // 
            // CH_KubaturaJednostkowa
            // 
            this.CH_KubaturaJednostkowa.Text = "V jedn. [m³]";
            this.CH_KubaturaJednostkowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_KubaturaJednostkowa.Width = 88;
            // 
            // CH_Ilosc
            // 
            this.CH_Ilosc.Text = "Ilość";
            this.CH_Ilosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_Ilosc.Width = 50;
            // 
            // CH_KubaturaLaczna
            // 
            this.CH_KubaturaLaczna.Text = "V łączna [m³]";
            this.CH_KubaturaLaczna.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CH_KubaturaLaczna.Width = 94;
            // 
            // HP
            // 
            this.HP.HelpNamespace = "Pomoc PELRETIX H.chm";
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_AnulujElement);
            this.P_OKanuluj.Controls.Add(this.B_Zakoncz);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 381);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(436, 37);
            this.P_OKanuluj.TabIndex = 28;
            this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
            // 
            // FormularzKalkulatorK
            // 
            this.AcceptButton = this.B_Zakoncz;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_AnulujElement;
            this.ClientSize = new System.Drawing.Size(436, 418);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.B_Dach);
            this.Controls.Add(this.L_KubaturaLaczna);
            this.Controls.Add(this.B_Usun);
            this.Controls.Add(this.L_KubaturaLacznaWartosc);
            this.Controls.Add(this.LV_Bryly);
            this.Controls.Add(this.B_OstroslupStozek);
            this.Controls.Add(this.B_GraniastoslupProstyWalec);
            this.Controls.Add(this.B_Szescian);
            this.Controls.Add(this.B_Czworoscian);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HP.SetHelpKeyword(this, "");
            this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzKalkulatorK";
            this.HP.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.P_OKanuluj.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label L_KubaturaLaczna;
        internal System.Windows.Forms.Button B_Usun;
        private System.Windows.Forms.ToolTip TT;
        internal System.Windows.Forms.Label L_KubaturaLacznaWartosc;
        internal System.Windows.Forms.Button B_OstroslupStozek;
        internal System.Windows.Forms.Button B_GraniastoslupProstyWalec;
        internal System.Windows.Forms.Button B_Szescian;
        internal System.Windows.Forms.Button B_Czworoscian;
        internal System.Windows.Forms.ListView LV_Bryly;
        private System.Windows.Forms.ColumnHeader CH_Lp;
        private System.Windows.Forms.ColumnHeader CH_Opis;
        private System.Windows.Forms.ColumnHeader CH_KubaturaJednostkowa;
        private System.Windows.Forms.ColumnHeader CH_Ilosc;
        private System.Windows.Forms.ColumnHeader CH_KubaturaLaczna;
        internal System.Windows.Forms.Button B_Zakoncz;
        private System.Windows.Forms.Button B_AnulujElement;
        internal System.Windows.Forms.Button B_Dach;
        private System.Windows.Forms.HelpProvider HP;
        private System.Windows.Forms.Panel P_OKanuluj;
        private System.Windows.Forms.ImageList IL_Ikonki;
    }
}
