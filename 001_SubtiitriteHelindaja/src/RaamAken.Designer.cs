namespace SubtiitriteHelindaja
{
    partial class RaamAken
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
            this.MängiNupp = new System.Windows.Forms.Button();
            this.Pealdis1 = new System.Windows.Forms.Label();
            this.VideoFailBoks = new System.Windows.Forms.TextBox();
            this.Sirvi1Nupp = new System.Windows.Forms.Button();
            this.Pealdis2 = new System.Windows.Forms.Label();
            this.SubtiitriteFailBoks = new System.Windows.Forms.TextBox();
            this.Sirvi2Nupp = new System.Windows.Forms.Button();
            this.Pealdis3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LiugurRiba = new System.Windows.Forms.TrackBar();
            this.Pealdis4 = new System.Windows.Forms.Label();
            this.Pealdis5 = new System.Windows.Forms.Label();
            this.SulgeNupp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.LiugurRiba)).BeginInit();
            this.SuspendLayout();
            // 
            // MängiNupp
            // 
            this.MängiNupp.Location = new System.Drawing.Point(126, 102);
            this.MängiNupp.Margin = new System.Windows.Forms.Padding(4);
            this.MängiNupp.Name = "MängiNupp";
            this.MängiNupp.Size = new System.Drawing.Size(100, 28);
            this.MängiNupp.TabIndex = 6;
            this.MängiNupp.Text = "Mängi";
            this.MängiNupp.UseVisualStyleBackColor = true;
            this.MängiNupp.Click += new System.EventHandler(this.MängiNupp_Click);
            // 
            // Pealdis1
            // 
            this.Pealdis1.AutoSize = true;
            this.Pealdis1.Location = new System.Drawing.Point(12, 20);
            this.Pealdis1.Name = "Pealdis1";
            this.Pealdis1.Size = new System.Drawing.Size(67, 16);
            this.Pealdis1.TabIndex = 0;
            this.Pealdis1.Text = "Video fail:";
            // 
            // VideoFailBoks
            // 
            this.VideoFailBoks.Location = new System.Drawing.Point(103, 17);
            this.VideoFailBoks.Name = "VideoFailBoks";
            this.VideoFailBoks.Size = new System.Drawing.Size(152, 22);
            this.VideoFailBoks.TabIndex = 1;
            // 
            // Sirvi1Nupp
            // 
            this.Sirvi1Nupp.Location = new System.Drawing.Point(261, 17);
            this.Sirvi1Nupp.Name = "Sirvi1Nupp";
            this.Sirvi1Nupp.Size = new System.Drawing.Size(75, 23);
            this.Sirvi1Nupp.TabIndex = 2;
            this.Sirvi1Nupp.Text = "Sirvi...";
            this.Sirvi1Nupp.UseVisualStyleBackColor = true;
            this.Sirvi1Nupp.Click += new System.EventHandler(this.Sirvi1Nupp_Click);
            // 
            // Pealdis2
            // 
            this.Pealdis2.AutoSize = true;
            this.Pealdis2.Location = new System.Drawing.Point(12, 60);
            this.Pealdis2.Name = "Pealdis2";
            this.Pealdis2.Size = new System.Drawing.Size(85, 16);
            this.Pealdis2.TabIndex = 3;
            this.Pealdis2.Text = "Subtiitrite fail:";
            // 
            // SubtiitriteFailBoks
            // 
            this.SubtiitriteFailBoks.Location = new System.Drawing.Point(103, 57);
            this.SubtiitriteFailBoks.Name = "SubtiitriteFailBoks";
            this.SubtiitriteFailBoks.Size = new System.Drawing.Size(152, 22);
            this.SubtiitriteFailBoks.TabIndex = 4;
            // 
            // Sirvi2Nupp
            // 
            this.Sirvi2Nupp.Location = new System.Drawing.Point(261, 57);
            this.Sirvi2Nupp.Name = "Sirvi2Nupp";
            this.Sirvi2Nupp.Size = new System.Drawing.Size(75, 23);
            this.Sirvi2Nupp.TabIndex = 5;
            this.Sirvi2Nupp.Text = "Sirvi...";
            this.Sirvi2Nupp.UseVisualStyleBackColor = true;
            this.Sirvi2Nupp.Click += new System.EventHandler(this.Sirvi2Nupp_Click);
            // 
            // Pealdis3
            // 
            this.Pealdis3.Location = new System.Drawing.Point(15, 162);
            this.Pealdis3.Name = "Pealdis3";
            this.Pealdis3.Size = new System.Drawing.Size(321, 48);
            this.Pealdis3.TabIndex = 7;
            this.Pealdis3.Text = "Subtiitrite fail peab olema SRT faili formaadis, teisel juhul tarkvara ei tea aja" +
                "liselt millal subtiitreid lugeda.";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(123, 210);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 80);
            this.label1.TabIndex = 8;
            this.label1.Text = "Alusta subtiitrite helindamist ajaliselt varem või hiljem.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LiugurRiba
            // 
            this.LiugurRiba.LargeChange = 1;
            this.LiugurRiba.Location = new System.Drawing.Point(80, 293);
            this.LiugurRiba.Maximum = 5;
            this.LiugurRiba.Minimum = -5;
            this.LiugurRiba.Name = "LiugurRiba";
            this.LiugurRiba.Size = new System.Drawing.Size(183, 45);
            this.LiugurRiba.TabIndex = 9;
            // 
            // Pealdis4
            // 
            this.Pealdis4.AutoSize = true;
            this.Pealdis4.Location = new System.Drawing.Point(77, 341);
            this.Pealdis4.Name = "Pealdis4";
            this.Pealdis4.Size = new System.Drawing.Size(29, 16);
            this.Pealdis4.TabIndex = 10;
            this.Pealdis4.Text = "-5 s";
            // 
            // Pealdis5
            // 
            this.Pealdis5.AutoSize = true;
            this.Pealdis5.Location = new System.Drawing.Point(231, 341);
            this.Pealdis5.Name = "Pealdis5";
            this.Pealdis5.Size = new System.Drawing.Size(32, 16);
            this.Pealdis5.TabIndex = 11;
            this.Pealdis5.Text = "+5 s";
            // 
            // SulgeNupp
            // 
            this.SulgeNupp.Location = new System.Drawing.Point(261, 426);
            this.SulgeNupp.Name = "SulgeNupp";
            this.SulgeNupp.Size = new System.Drawing.Size(75, 23);
            this.SulgeNupp.TabIndex = 12;
            this.SulgeNupp.Text = "Sulge";
            this.SulgeNupp.UseVisualStyleBackColor = true;
            this.SulgeNupp.Click += new System.EventHandler(this.SulgeNupp_Click);
            // 
            // RaamAken
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 461);
            this.Controls.Add(this.SulgeNupp);
            this.Controls.Add(this.Pealdis5);
            this.Controls.Add(this.Pealdis4);
            this.Controls.Add(this.LiugurRiba);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Pealdis3);
            this.Controls.Add(this.Sirvi2Nupp);
            this.Controls.Add(this.SubtiitriteFailBoks);
            this.Controls.Add(this.Pealdis2);
            this.Controls.Add(this.Sirvi1Nupp);
            this.Controls.Add(this.VideoFailBoks);
            this.Controls.Add(this.Pealdis1);
            this.Controls.Add(this.MängiNupp);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RaamAken";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Subtiitre Helindaja";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RaamAken_FormClosing);
            this.Load += new System.EventHandler(this.RaamAken_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LiugurRiba)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
