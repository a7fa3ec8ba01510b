/*
 * Fixed-size wait window with one message label; the installer shows it without blocking during
 * the copy and closes it on success or failure.
 */
using System.Windows.Forms;

namespace SubtiitriteHelindajaInstall {
    public class TeadeRaam : Form {
        private System.ComponentModel.IContainer components;
        private Label Pealdis1;

        public TeadeRaam() {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.Pealdis1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Pealdis1
            // 
            this.Pealdis1.AutoSize = true;
            this.Pealdis1.Location = new System.Drawing.Point(12, 9);
            this.Pealdis1.Name = "Pealdis1";
            this.Pealdis1.Size = new System.Drawing.Size(162, 13);
            this.Pealdis1.TabIndex = 0;
            this.Pealdis1.Text = "Palun oodake faile kopeeritakse!";
            // 
            // TeadeRaam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 61);
            this.Controls.Add(this.Pealdis1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TeadeRaam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teade";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
