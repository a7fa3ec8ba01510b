namespace SubtiitriteHelindaja
{
    partial class VideoAken
    {
        private System.ComponentModel.IContainer components = null;
        private AxWMPLib.AxWindowsMediaPlayer VideoJuhtija;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoAken));
            this.VideoJuhtija = new AxWMPLib.AxWindowsMediaPlayer();
            ((System.ComponentModel.ISupportInitialize)(this.VideoJuhtija)).BeginInit();
            this.SuspendLayout();
            // 
            // VideoJuhtija
            // 
            this.VideoJuhtija.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VideoJuhtija.Enabled = true;
            this.VideoJuhtija.Location = new System.Drawing.Point(0, 0);
            this.VideoJuhtija.Name = "VideoJuhtija";
            this.VideoJuhtija.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("VideoJuhtija.OcxState")));
            this.VideoJuhtija.Size = new System.Drawing.Size(584, 461);
            this.VideoJuhtija.TabIndex = 0;
            this.VideoJuhtija.ErrorEvent += new System.EventHandler(this.VideoJuhtija_ErrorEvent);
            this.VideoJuhtija.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.VideoJuhtija_PlayStateChange);
            // 
            // VideoAken
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.VideoJuhtija);
            this.Name = "VideoAken";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.VideoAken_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VideoAken_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.VideoJuhtija)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
