namespace ALLARA.Widok.KalkWspU
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using ALLARA.Properties;

  public partial class FormularzMaterialBD : Form
  {
    private System.Windows.Forms.GroupBox GB_Warstwa;

    internal System.Windows.Forms.CheckBox CHB_Izolacyjna;

    private System.Windows.Forms.Label L_GruboscJednostka;

    internal System.Windows.Forms.TextBox TB_Grubosc;

    private System.Windows.Forms.Label L_Grubosc;

    private System.Windows.Forms.Label L_GestoscJednostka;

    internal System.Windows.Forms.TextBox TB_Gestosc;

    private System.Windows.Forms.Label L_Gestosc;

    private System.Windows.Forms.Label L_LambdaW_Jednostka;

    internal System.Windows.Forms.TextBox TB_LambdaW;

    private System.Windows.Forms.Label L_LambdaW;

    private System.Windows.Forms.Label L_LambdaSW_Jednostka;

    internal System.Windows.Forms.TextBox TB_LambdaSW;

    private System.Windows.Forms.Label L_LambdaSW;

    internal System.Windows.Forms.TextBox TB_NazwaMaterialu;

    private System.Windows.Forms.Label L_NazwaMaterialu;

    internal System.Windows.Forms.Button B_Zatwierdz;

    internal System.Windows.Forms.Button B_Anuluj;

    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.ToolTip TT;

    private System.Windows.Forms.HelpProvider HP;

    private System.Windows.Forms.Panel P_OKanuluj;

    private System.Windows.Forms.Label L_CieploWlasciwe_J;

    internal System.Windows.Forms.TextBox TB_CieploWlasciwe;

    private System.Windows.Forms.Label L_CieploWlasciwe;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALLARA.Widok.KalkWspU.FormularzMaterialBD));
      this.GB_Warstwa = new System.Windows.Forms.GroupBox();
      this.L_CieploWlasciwe_J = new System.Windows.Forms.Label();
      this.TB_CieploWlasciwe = new System.Windows.Forms.TextBox();
      this.L_CieploWlasciwe = new System.Windows.Forms.Label();
      this.CHB_Izolacyjna = new System.Windows.Forms.CheckBox();
      this.L_GruboscJednostka = new System.Windows.Forms.Label();
      this.TB_Grubosc = new System.Windows.Forms.TextBox();
      this.L_Grubosc = new System.Windows.Forms.Label();
      this.L_GestoscJednostka = new System.Windows.Forms.Label();
      this.TB_Gestosc = new System.Windows.Forms.TextBox();
      this.L_Gestosc = new System.Windows.Forms.Label();
      this.L_LambdaW_Jednostka = new System.Windows.Forms.Label();
      this.TB_LambdaW = new System.Windows.Forms.TextBox();
      this.L_LambdaW = new System.Windows.Forms.Label();
      this.L_LambdaSW_Jednostka = new System.Windows.Forms.Label();
      this.TB_LambdaSW = new System.Windows.Forms.TextBox();
      this.L_LambdaSW = new System.Windows.Forms.Label();
      this.TB_NazwaMaterialu = new System.Windows.Forms.TextBox();
      this.L_NazwaMaterialu = new System.Windows.Forms.Label();
      this.B_Zatwierdz = new System.Windows.Forms.Button();
      this.B_Anuluj = new System.Windows.Forms.Button();
      this.TT = new System.Windows.Forms.ToolTip(this.components);
      this.HP = new System.Windows.Forms.HelpProvider();
      this.P_OKanuluj = new System.Windows.Forms.Panel();
      this.GB_Warstwa.SuspendLayout();
      this.P_OKanuluj.SuspendLayout();
      this.SuspendLayout();
      // 
      // GB_Warstwa
      // 
      this.GB_Warstwa.Controls.Add(this.L_CieploWlasciwe_J);
      this.GB_Warstwa.Controls.Add(this.TB_CieploWlasciwe);
      this.GB_Warstwa.Controls.Add(this.L_CieploWlasciwe);
      this.GB_Warstwa.Controls.Add(this.CHB_Izolacyjna);
      this.GB_Warstwa.Controls.Add(this.L_GruboscJednostka);
      this.GB_Warstwa.Controls.Add(this.TB_Grubosc);
      this.GB_Warstwa.Controls.Add(this.L_Grubosc);
      this.GB_Warstwa.Controls.Add(this.L_GestoscJednostka);
      this.GB_Warstwa.Controls.Add(this.TB_Gestosc);
      this.GB_Warstwa.Controls.Add(this.L_Gestosc);
      this.GB_Warstwa.Controls.Add(this.L_LambdaW_Jednostka);
      this.GB_Warstwa.Controls.Add(this.TB_LambdaW);
      this.GB_Warstwa.Controls.Add(this.L_LambdaW);
      this.GB_Warstwa.Controls.Add(this.L_LambdaSW_Jednostka);
      this.GB_Warstwa.Controls.Add(this.TB_LambdaSW);
      this.GB_Warstwa.Controls.Add(this.L_LambdaSW);
      this.GB_Warstwa.Controls.Add(this.TB_NazwaMaterialu);
      this.GB_Warstwa.Controls.Add(this.L_NazwaMaterialu);
      this.GB_Warstwa.Location = new System.Drawing.Point(12, 12);
      this.GB_Warstwa.Name = "GB_Warstwa";
      this.GB_Warstwa.Size = new System.Drawing.Size(570, 231);
      this.GB_Warstwa.TabIndex = 0;
      this.GB_Warstwa.TabStop = false;
      this.GB_Warstwa.Text = "Materiał";
      // 
      // L_CieploWlasciwe_J
      // 
      this.L_CieploWlasciwe_J.AutoSize = true;
      this.L_CieploWlasciwe_J.Location = new System.Drawing.Point(353, 151);
      this.L_CieploWlasciwe_J.Name = "L_CieploWlasciwe_J";
      this.L_CieploWlasciwe_J.Size = new System.Drawing.Size(56, 13);
      this.L_CieploWlasciwe_J.TabIndex = 13;
      this.L_CieploWlasciwe_J.Text = "J/(kg*K)";
      // 
      // TB_CieploWlasciwe
      // 
      this.TB_CieploWlasciwe.Location = new System.Drawing.Point(272, 148);
      this.TB_CieploWlasciwe.Name = "TB_CieploWlasciwe";
      this.TB_CieploWlasciwe.Size = new System.Drawing.Size(75, 21);
      this.TB_CieploWlasciwe.TabIndex = 12;
      // 
      // L_CieploWlasciwe
      // 
      this.L_CieploWlasciwe.AutoSize = true;
      this.L_CieploWlasciwe.Location = new System.Drawing.Point(15, 151);
      this.L_CieploWlasciwe.Name = "L_CieploWlasciwe";
      this.L_CieploWlasciwe.Size = new System.Drawing.Size(102, 13);
      this.L_CieploWlasciwe.TabIndex = 11;
      this.L_CieploWlasciwe.Text = "Ciepło właściwe:";
      // 
      // CHB_Izolacyjna
      // 
      this.CHB_Izolacyjna.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.CHB_Izolacyjna.Location = new System.Drawing.Point(13, 202);
      this.CHB_Izolacyjna.Name = "CHB_Izolacyjna";
      this.CHB_Izolacyjna.Size = new System.Drawing.Size(273, 17);
      this.CHB_Izolacyjna.TabIndex = 17;
      this.CHB_Izolacyjna.Text = "Warstwa izolacyjna:";
      this.CHB_Izolacyjna.UseVisualStyleBackColor = true;
      // 
      // L_GruboscJednostka
      // 
      this.L_GruboscJednostka.AutoSize = true;
      this.L_GruboscJednostka.Location = new System.Drawing.Point(353, 178);
      this.L_GruboscJednostka.Name = "L_GruboscJednostka";
      this.L_GruboscJednostka.Size = new System.Drawing.Size(18, 13);
      this.L_GruboscJednostka.TabIndex = 16;
      this.L_GruboscJednostka.Text = "m";
      // 
      // TB_Grubosc
      // 
      this.TB_Grubosc.Location = new System.Drawing.Point(272, 175);
      this.TB_Grubosc.Name = "TB_Grubosc";
      this.TB_Grubosc.Size = new System.Drawing.Size(75, 21);
      this.TB_Grubosc.TabIndex = 15;
      this.TT.SetToolTip(this.TB_Grubosc, "wartość opcjonalna");
      // 
      // L_Grubosc
      // 
      this.L_Grubosc.AutoSize = true;
      this.L_Grubosc.Location = new System.Drawing.Point(15, 178);
      this.L_Grubosc.Name = "L_Grubosc";
      this.L_Grubosc.Size = new System.Drawing.Size(110, 13);
      this.L_Grubosc.TabIndex = 14;
      this.L_Grubosc.Text = "Grubość warstwy:";
      // 
      // L_GestoscJednostka
      // 
      this.L_GestoscJednostka.AutoSize = true;
      this.L_GestoscJednostka.Location = new System.Drawing.Point(353, 124);
      this.L_GestoscJednostka.Name = "L_GestoscJednostka";
      this.L_GestoscJednostka.Size = new System.Drawing.Size(43, 13);
      this.L_GestoscJednostka.TabIndex = 10;
      this.L_GestoscJednostka.Text = "kg/m³";
      // 
      // TB_Gestosc
      // 
      this.TB_Gestosc.Location = new System.Drawing.Point(272, 121);
      this.TB_Gestosc.Name = "TB_Gestosc";
      this.TB_Gestosc.Size = new System.Drawing.Size(75, 21);
      this.TB_Gestosc.TabIndex = 9;
      // 
      // L_Gestosc
      // 
      this.L_Gestosc.AutoSize = true;
      this.L_Gestosc.Location = new System.Drawing.Point(15, 124);
      this.L_Gestosc.Name = "L_Gestosc";
      this.L_Gestosc.Size = new System.Drawing.Size(234, 13);
      this.L_Gestosc.TabIndex = 8;
      this.L_Gestosc.Text = "Gęstość objętościowa w stanie suchym:";
      // 
      // L_LambdaW_Jednostka
      // 
      this.L_LambdaW_Jednostka.AutoSize = true;
      this.L_LambdaW_Jednostka.Location = new System.Drawing.Point(353, 97);
      this.L_LambdaW_Jednostka.Name = "L_LambdaW_Jednostka";
      this.L_LambdaW_Jednostka.Size = new System.Drawing.Size(59, 13);
      this.L_LambdaW_Jednostka.TabIndex = 7;
      this.L_LambdaW_Jednostka.Text = "W/(m*K)";
      // 
      // TB_LambdaW
      // 
      this.TB_LambdaW.Location = new System.Drawing.Point(272, 94);
      this.TB_LambdaW.Name = "TB_LambdaW";
      this.TB_LambdaW.Size = new System.Drawing.Size(75, 21);
      this.TB_LambdaW.TabIndex = 6;
      // 
      // L_LambdaW
      // 
      this.L_LambdaW.AutoSize = true;
      this.L_LambdaW.Location = new System.Drawing.Point(15, 97);
      this.L_LambdaW.Name = "L_LambdaW";
      this.L_LambdaW.Size = new System.Drawing.Size(209, 13);
      this.L_LambdaW.TabIndex = 5;
      this.L_LambdaW.Text = "Współczynnik λ - warunki wilgotne:";
      // 
      // L_LambdaSW_Jednostka
      // 
      this.L_LambdaSW_Jednostka.AutoSize = true;
      this.L_LambdaSW_Jednostka.Location = new System.Drawing.Point(353, 71);
      this.L_LambdaSW_Jednostka.Name = "L_LambdaSW_Jednostka";
      this.L_LambdaSW_Jednostka.Size = new System.Drawing.Size(59, 13);
      this.L_LambdaSW_Jednostka.TabIndex = 4;
      this.L_LambdaSW_Jednostka.Text = "W/(m*K)";
      // 
      // TB_LambdaSW
      // 
      this.TB_LambdaSW.Location = new System.Drawing.Point(272, 68);
      this.TB_LambdaSW.Name = "TB_LambdaSW";
      this.TB_LambdaSW.Size = new System.Drawing.Size(75, 21);
      this.TB_LambdaSW.TabIndex = 3;
      // 
      // L_LambdaSW
      // 
      this.L_LambdaSW.AutoSize = true;
      this.L_LambdaSW.Location = new System.Drawing.Point(15, 71);
      this.L_LambdaSW.Name = "L_LambdaSW";
      this.L_LambdaSW.Size = new System.Drawing.Size(251, 13);
      this.L_LambdaSW.TabIndex = 2;
      this.L_LambdaSW.Text = "Współczynnik λ - warunki średniowilgotne:";
      // 
      // TB_NazwaMaterialu
      // 
      this.TB_NazwaMaterialu.Location = new System.Drawing.Point(18, 41);
      this.TB_NazwaMaterialu.Name = "TB_NazwaMaterialu";
      this.TB_NazwaMaterialu.Size = new System.Drawing.Size(532, 21);
      this.TB_NazwaMaterialu.TabIndex = 1;
      // 
      // L_NazwaMaterialu
      // 
      this.L_NazwaMaterialu.AutoSize = true;
      this.L_NazwaMaterialu.Location = new System.Drawing.Point(15, 25);
      this.L_NazwaMaterialu.Name = "L_NazwaMaterialu";
      this.L_NazwaMaterialu.Size = new System.Drawing.Size(107, 13);
      this.L_NazwaMaterialu.TabIndex = 0;
      this.L_NazwaMaterialu.Text = "Nazwa materiału:";
      // 
      // B_Zatwierdz
      // 
      this.B_Zatwierdz.Image = ALLARA.Properties.Resources.OK;
      this.B_Zatwierdz.Location = new System.Drawing.Point(219, 6);
      this.B_Zatwierdz.Name = "B_Zatwierdz";
      this.B_Zatwierdz.Size = new System.Drawing.Size(75, 25);
      this.B_Zatwierdz.TabIndex = 1;
      this.B_Zatwierdz.Text = "OK";
      this.B_Zatwierdz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.B_Zatwierdz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.B_Zatwierdz.UseVisualStyleBackColor = true;
      // 
      // B_Anuluj
      // 
      this.B_Anuluj.BackColor = System.Drawing.SystemColors.Control;
      this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.B_Anuluj.Image = ALLARA.Properties.Resources.anuluj;
      this.B_Anuluj.Location = new System.Drawing.Point(300, 6);
      this.B_Anuluj.Name = "B_Anuluj";
      this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
      this.B_Anuluj.TabIndex = 2;
      this.B_Anuluj.TabStop = false;
      this.B_Anuluj.Text = "Anuluj";
      this.B_Anuluj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.B_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.B_Anuluj.UseVisualStyleBackColor = false;
      // 
      // HP
      // 
      this.HP.HelpNamespace = "Pomoc PELRETIX H.chm";
      // 
      // P_OKanuluj
      // 
      this.P_OKanuluj.Controls.Add(this.B_Anuluj);
      this.P_OKanuluj.Controls.Add(this.B_Zatwierdz);
      this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.P_OKanuluj.Location = new System.Drawing.Point(0, 249);
      this.P_OKanuluj.Name = "P_OKanuluj";
      this.P_OKanuluj.Size = new System.Drawing.Size(594, 37);
      this.P_OKanuluj.TabIndex = 6;
      this.P_OKanuluj.Paint += new System.Windows.Forms.PaintEventHandler(this.P_OKanuluj_Paint);
      this.P_OKanuluj.Resize += new System.EventHandler(this.P_OKanuluj_Resize);
      // 
      // FormularzMaterialBD
      // 
      this.AcceptButton = this.B_Zatwierdz;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.B_Anuluj;
      this.ClientSize = new System.Drawing.Size(594, 286);
      this.Controls.Add(this.P_OKanuluj);
      this.Controls.Add(this.GB_Warstwa);
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.HP.SetHelpKeyword(this, "html\\11_kalkulator_u.mht");
      this.HP.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FormularzMaterialBD";
      this.HP.SetShowHelp(this, true);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Materiał własny";
      this.GB_Warstwa.ResumeLayout(false);
      this.GB_Warstwa.PerformLayout();
      this.P_OKanuluj.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
