namespace ALLARA.Widok
{
    partial class PomocKrotnoscWymianyPowietrza_n50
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
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "Budynek pasywny (klasa NF15 wg NFOŚiGW) - wartość maksymalna";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(420, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "0,6";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(400, 30);
            this.label2.TabIndex = 2;
            this.label2.Text = "Budynek energooszczędny (klasa NF40 wg NFOŚiGW) - wartość maksymalna";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(420, 48);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(88, 25);
            this.button2.TabIndex = 3;
            this.button2.Text = "1,0";
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(400, 30);
            this.label3.TabIndex = 4;
            this.label3.Text = "Budynek wielorodzinny lub niemieszkalny, wysoka szczelność (n50 < 2)";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(420, 84);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(88, 25);
            this.button3.TabIndex = 5;
            this.button3.Text = "2,0";
            this.button3.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(400, 30);
            this.label4.TabIndex = 6;
            this.label4.Text = "Budynek jednorodzinny, wysoka szczelność (n50 < 4)";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(420, 120);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(88, 25);
            this.button4.TabIndex = 7;
            this.button4.Text = "4,0";
            this.button4.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(400, 30);
            this.label5.TabIndex = 8;
            this.label5.Text = "Budynek wielorodzinny lub niemieszkalny, średnia szczelność (n50 od 2 do 5)";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(420, 156);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(88, 25);
            this.button5.TabIndex = 9;
            this.button5.Text = "5,0";
            this.button5.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 196);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(400, 30);
            this.label6.TabIndex = 10;
            this.label6.Text = "Budynek jednorodzinny, średnia szczelność (n50 od 4 do 10)";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(420, 192);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(88, 25);
            this.button6.TabIndex = 11;
            this.button6.Text = "10,0";
            this.button6.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button_Click);
            // 
            // PomocKrotnoscWymianyPowietrza_n50
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 236);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button6);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PomocKrotnoscWymianyPowietrza_n50";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Krotność wymiany powietrza n50 [1/h]";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button6;
    }
}
