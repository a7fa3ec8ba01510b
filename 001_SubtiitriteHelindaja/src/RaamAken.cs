/*
 * Main window where the user picks a video file and an SRT subtitle file and sets a slider offset
 * of -5 to +5 seconds. The play button opens one VideoAken playback window and passes itself, so
 * that window can read the slider live while playing. Closing this window also closes the playback
 * window.
 */
using System;
using System.Windows.Forms;

namespace SubtiitriteHelindaja
{
    public partial class RaamAken : Form {
        VideoAken m_VideoRaam;
        Button MängiNupp;
        Label Pealdis1;
        TextBox VideoFailBoks;
        Button Sirvi1Nupp;
        Label Pealdis2;
        TextBox SubtiitriteFailBoks;
        Button Sirvi2Nupp;
        Label Pealdis3;
        Label label1;
        Label Pealdis4;
        Label Pealdis5;
        Button SulgeNupp;
        /// <summary>
        /// Public so VideoAken can read the offset while playing; each step of the value is one
        /// second.
        /// </summary>
        public TrackBar LiugurRiba;

        public RaamAken()
        {
            InitializeComponent();
            m_VideoRaam = null;
        }
        private void MängiNupp_Click(object sender, EventArgs e)
        {
            // Only one playback window exists at a time: an open one is closed, which stops its
            // subtitle loop, before a new one gets the paths exactly as typed.
            if (m_VideoRaam != null)
            {
                m_VideoRaam.Close();
                m_VideoRaam = null;
            }

            string strVideoFail = this.VideoFailBoks.Text;
            string strSubtiitrid = this.SubtiitriteFailBoks.Text;
            m_VideoRaam = new VideoAken(this, strVideoFail, strSubtiitrid);
            m_VideoRaam.Show();
        }
        private void SulgeNupp_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void RaamAken_Load(object sender, EventArgs e)
        {
        }
        private void RaamAken_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the playback window clears its loop flag, so its worker thread can end.
            if (m_VideoRaam != null)
            {
                m_VideoRaam.Close();
            }
        }
        private void Sirvi1Nupp_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            
            open.Title = "Sirvi";
            if (open.ShowDialog() == DialogResult.OK)
            {
                this.VideoFailBoks.Text = open.FileName;
            }
            open.Dispose();
        }
        private void Sirvi2Nupp_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();

            open.Title = "Sirvi";
            if (open.ShowDialog() == DialogResult.OK)
            {
                this.SubtiitriteFailBoks.Text = open.FileName;
            }
            open.Dispose();
        }
    }
}
