/*
 * Installer window that copies the program's files from the working directory into a chosen target
 * folder, and a speech engine folder onto the system drive's root. On load the target box gets a
 * default; the browse button replaces it. The install button reads the box, copies both trees
 * recursively while a wait notice is shown, then closes.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace SubtiitriteHelindajaInstall {

    public class RaamAken : Form {
        private System.ComponentModel.IContainer components;
        private Label Pealdis1;
        private TextBox SihtkaustBoks;
        private Button SirviNupp;
        private Button PaigaldaNupp;
        private Button SulgeNupp;

        public RaamAken() {
            InitializeComponent();
        }

        private void SulgeNupp_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Opens the picker at the current target and, on OK, appends the program's own subfolder,
        /// so picking D:\Apps yields D:\Apps\SubtiitriteHelindaja\.
        /// </summary>
        private void SirviNupp_Click(object sender, EventArgs e) {
            FolderBrowserDialog oFBD = new FolderBrowserDialog();
            oFBD.SelectedPath = SihtkaustBoks.Text;

            if (oFBD.ShowDialog() == DialogResult.OK) {
                SihtkaustBoks.Text = oFBD.SelectedPath;
                SihtkaustBoks.Text += "\\SubtiitriteHelindaja\\";
            }
            oFBD.Dispose();
        }

        private void RaamAken_Load(object sender, EventArgs e) {
            string strSihtkaust = Environment.GetFolderPath( Environment.SpecialFolder.System );
            // The cut keeps everything up to the first backslash: C:\Windows\system32 gives index
            // 2, so C:\ remains. With no backslash IndexOf is -1, the prefix is empty and the path
            // becomes relative.
            strSihtkaust = strSihtkaust.Substring( 0, strSihtkaust.IndexOf( "\\" ) + 1 );

            SihtkaustBoks.Text = strSihtkaust + "SubtiitriteHelindaja\\";
        }

        private void PaigaldaNupp_Click(object sender, EventArgs e) {
            string strSihtkaust = SihtkaustBoks.Text;
            // Source files are looked up under the current working directory, so the installer
            // must be started from the folder holding festival and failid.
            string strInstallKaust = Directory.GetCurrentDirectory();
            string strFestivalSihtkaust = Environment.GetFolderPath( Environment.SpecialFolder.System );
            // Unlike the default target, this cut drops the backslash, giving "C:", so the engine
            // folder lands at "C:\festival"; an empty system folder (Mono) gives "\festival".
            strFestivalSihtkaust = strFestivalSihtkaust.Substring( 0, strFestivalSihtkaust.IndexOf( "\\" ) + 1 ).TrimEnd( '\\' );

            TeadeRaam oTR = new TeadeRaam();
            try {
                oTR.Show();
                // Update paints the notice now, because the copy below runs on the UI thread and
                // blocks further painting until it ends.
                oTR.Update();

                Kopeeri( strInstallKaust + "\\festival", strFestivalSihtkaust + "\\festival" );
                Kopeeri( strInstallKaust + "\\failid", strSihtkaust );

                oTR.Close();
                MessageBox.Show( "Programm on paigaldatud!" );
                this.Close();
            } catch ( Exception err ) {
                // On failure the wait notice is closed and the files copied so far stay in place.
                oTR.Close();
                MessageBox.Show( err.Message );
            }
        }

        private void Kopeeri( string strLäteKaust, string strSihtKaust ) {
            DirectoryInfo diLäte = new DirectoryInfo( strLäteKaust );
            DirectoryInfo diSiht = new DirectoryInfo( strSihtKaust );
            KopeeriKõik( diLäte, diSiht );
        }

        /// <summary>
        /// Copies a tree depth-first and overwrites files of the same name, reusing a target folder
        /// that already exists; a missing source makes GetFiles throw, and the install handler
        /// shows that message.
        /// </summary>
        private void KopeeriKõik( DirectoryInfo diLäte, DirectoryInfo diSiht ) {
            Directory.CreateDirectory( diSiht.FullName );

            foreach ( FileInfo fiLäte in diLäte.GetFiles() ) {
                fiLäte.CopyTo( Path.Combine( diSiht.FullName, fiLäte.Name ), true );
            }

            foreach ( DirectoryInfo diLäteSubKaust in diLäte.GetDirectories() ) {
                DirectoryInfo diSihtSubKaust = diSiht.CreateSubdirectory( diLäteSubKaust.Name );
                KopeeriKõik( diLäteSubKaust, diSihtSubKaust );
            }
        }

        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.Pealdis1 = new System.Windows.Forms.Label();
            this.SihtkaustBoks = new System.Windows.Forms.TextBox();
            this.SirviNupp = new System.Windows.Forms.Button();
            this.PaigaldaNupp = new System.Windows.Forms.Button();
            this.SulgeNupp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Pealdis1
            // 
            this.Pealdis1.AutoSize = true;
            this.Pealdis1.Location = new System.Drawing.Point(12, 22);
            this.Pealdis1.Name = "Pealdis1";
            this.Pealdis1.Size = new System.Drawing.Size(65, 16);
            this.Pealdis1.TabIndex = 0;
            this.Pealdis1.Text = "Sihtkaust:";
            // 
            // SihtkaustBoks
            // 
            this.SihtkaustBoks.Location = new System.Drawing.Point(83, 19);
            this.SihtkaustBoks.Name = "SihtkaustBoks";
            this.SihtkaustBoks.Size = new System.Drawing.Size(240, 22);
            this.SihtkaustBoks.TabIndex = 1;
            // 
            // SirviNupp
            // 
            this.SirviNupp.Location = new System.Drawing.Point(329, 19);
            this.SirviNupp.Name = "SirviNupp";
            this.SirviNupp.Size = new System.Drawing.Size(75, 23);
            this.SirviNupp.TabIndex = 2;
            this.SirviNupp.Text = "Sirvi...";
            this.SirviNupp.UseVisualStyleBackColor = true;
            this.SirviNupp.Click += new System.EventHandler(this.SirviNupp_Click);
            // 
            // PaigaldaNupp
            // 
            this.PaigaldaNupp.Location = new System.Drawing.Point(329, 75);
            this.PaigaldaNupp.Name = "PaigaldaNupp";
            this.PaigaldaNupp.Size = new System.Drawing.Size(75, 23);
            this.PaigaldaNupp.TabIndex = 3;
            this.PaigaldaNupp.Text = "Paigalda";
            this.PaigaldaNupp.UseVisualStyleBackColor = true;
            this.PaigaldaNupp.Click += new System.EventHandler(this.PaigaldaNupp_Click);
            // 
            // SulgeNupp
            // 
            this.SulgeNupp.Location = new System.Drawing.Point(329, 106);
            this.SulgeNupp.Name = "SulgeNupp";
            this.SulgeNupp.Size = new System.Drawing.Size(75, 23);
            this.SulgeNupp.TabIndex = 4;
            this.SulgeNupp.Text = "Sulge";
            this.SulgeNupp.UseVisualStyleBackColor = true;
            this.SulgeNupp.Click += new System.EventHandler(this.SulgeNupp_Click);
            // 
            // RaamAken
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 141);
            this.Controls.Add(this.SulgeNupp);
            this.Controls.Add(this.PaigaldaNupp);
            this.Controls.Add(this.SirviNupp);
            this.Controls.Add(this.SihtkaustBoks);
            this.Controls.Add(this.Pealdis1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RaamAken";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Subtiitrite Helindaja Intsall";
            this.Load += new System.EventHandler(this.RaamAken_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
