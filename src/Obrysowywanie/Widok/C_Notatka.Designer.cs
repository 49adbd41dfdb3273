namespace ALLARA.Obrysowywanie.Widok
{
    partial class C_Notatka
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TLP_Panel = new System.Windows.Forms.TableLayoutPanel();
            this.TB_Tresc = new System.Windows.Forms.TextBox();
            this.CMS_OperacjeNotatki = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dodajPunktZaczepieniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ukryjNotatkęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.usuńToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.TLP_Panel.SuspendLayout();
            this.CMS_OperacjeNotatki.SuspendLayout();
            this.SuspendLayout();
            // 
            // TLP_Panel
            // 
            this.TLP_Panel.AutoSize = true;
            this.TLP_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TLP_Panel.BackColor = System.Drawing.Color.Yellow;
            this.TLP_Panel.ColumnCount = 3;
            this.TLP_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.TLP_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.TLP_Panel.Controls.Add(this.TB_Tresc, 1, 1);
            this.TLP_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Panel.Location = new System.Drawing.Point(0, 0);
            this.TLP_Panel.Name = "TLP_Panel";
            this.TLP_Panel.RowCount = 3;
            this.TLP_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.TLP_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.TLP_Panel.Size = new System.Drawing.Size(114, 58);
            this.TLP_Panel.TabIndex = 1;
            this.TLP_Panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Notatka_MouseMove);
            this.TLP_Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Notatka_MouseDown);
            this.TLP_Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Notatka_MouseUp);
            // 
            // TB_Tresc
            // 
            this.TB_Tresc.AcceptsReturn = true;
            this.TB_Tresc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TB_Tresc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_Tresc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_Tresc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TB_Tresc.Location = new System.Drawing.Point(7, 7);
            this.TB_Tresc.MinimumSize = new System.Drawing.Size(20, 15);
            this.TB_Tresc.Multiline = true;
            this.TB_Tresc.Name = "TB_Tresc";
            this.TB_Tresc.Size = new System.Drawing.Size(100, 44);
            this.TB_Tresc.TabIndex = 0;
            this.TB_Tresc.TextChanged += new System.EventHandler(this.TB_Tresc_TextChanged);
            this.TB_Tresc.Click += new System.EventHandler(this.TB_Tresc_Click);
            // 
            // CMS_OperacjeNotatki
            // 
            this.CMS_OperacjeNotatki.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajPunktZaczepieniaToolStripMenuItem,
            this.ukryjNotatkęToolStripMenuItem,
            this.usuńToolStripMenuItem,
            this.usuńToolStripMenuItem1});
            this.CMS_OperacjeNotatki.Name = "CMS_OperacjeNotatki";
            this.CMS_OperacjeNotatki.Size = new System.Drawing.Size(203, 76);
            // 
            // dodajPunktZaczepieniaToolStripMenuItem
            // 
            this.dodajPunktZaczepieniaToolStripMenuItem.Name = "dodajPunktZaczepieniaToolStripMenuItem";
            this.dodajPunktZaczepieniaToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.dodajPunktZaczepieniaToolStripMenuItem.Text = "Dodaj punkt zaczepienia";
            this.dodajPunktZaczepieniaToolStripMenuItem.Click += new System.EventHandler(this.dodajPunktZaczepieniaToolStripMenuItem_Click);
            // 
            // ukryjNotatkęToolStripMenuItem
            // 
            this.ukryjNotatkęToolStripMenuItem.Name = "ukryjNotatkęToolStripMenuItem";
            this.ukryjNotatkęToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.ukryjNotatkęToolStripMenuItem.Text = "Ukryj notatkę";
            this.ukryjNotatkęToolStripMenuItem.Click += new System.EventHandler(this.ukryjNotatkeToolStripMenuItem_Click);
            // 
            // usuńToolStripMenuItem
            // 
            this.usuńToolStripMenuItem.Name = "usuńToolStripMenuItem";
            this.usuńToolStripMenuItem.Size = new System.Drawing.Size(199, 6);
            // 
            // usuńToolStripMenuItem1
            // 
            this.usuńToolStripMenuItem1.Image = global::ALLARA.Properties.Resources.DeleteHS;
            this.usuńToolStripMenuItem1.Name = "usuńToolStripMenuItem1";
            this.usuńToolStripMenuItem1.Size = new System.Drawing.Size(202, 22);
            this.usuńToolStripMenuItem1.Text = "Usuń";
            this.usuńToolStripMenuItem1.Click += new System.EventHandler(this.usunToolStripMenuItem_Click);
            // 
            // C_Notatka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.TLP_Panel);
            this.Name = "C_Notatka";
            this.Size = new System.Drawing.Size(114, 58);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Notatka_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Notatka_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Notatka_MouseUp);
            this.TLP_Panel.ResumeLayout(false);
            this.TLP_Panel.PerformLayout();
            this.CMS_OperacjeNotatki.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TLP_Panel;
        private System.Windows.Forms.TextBox TB_Tresc;
        private System.Windows.Forms.ContextMenuStrip CMS_OperacjeNotatki;
        private System.Windows.Forms.ToolStripMenuItem dodajPunktZaczepieniaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator usuńToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuńToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ukryjNotatkęToolStripMenuItem;
    }
}
