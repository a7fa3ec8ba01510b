/*
 * Plays a video and speaks its SRT subtitles through an external process. The constructor parses
 * the SRT file into SUB entries, prepares the process start settings and starts a worker thread.
 * Every 500 ms that thread has the UI thread read the player position, shifted by the main
 * window's slider. It then writes the text of a matching unspoken subtitle to haal.txt and runs
 * the process to completion. Any player state change makes all subtitles speakable again, and
 * closing the window stops the loop.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SubtiitriteHelindaja
{
    public partial class VideoAken : Form
    {
        string m_strURL;
        string m_strSRT;
        bool m_bOnMängib;
        List<SUB> m_arrSUB;
        Process m_Protsess;
        RaamAken m_cRaamAken;
        double m_dPositsioon;

        public VideoAken(RaamAken cRaamAken, string strURL, string strSRT)
        {
            m_cRaamAken = cRaamAken;
            m_strURL = strURL;
            m_strSRT = strSRT;
            m_arrSUB = new List<SUB>();
            m_dPositsioon = 0;
            InitializeComponent();
            this.Text = strURL;

            KoostaSubtiitrid();
            string strKatalog = Directory.GetCurrentDirectory();

            // The start settings are set once and reused by every Start call; the working
            // directory is the same one that haal.txt is later written to.
            m_Protsess = new Process();
            m_Protsess.StartInfo.FileName = "festival.exe";
            m_Protsess.StartInfo.Arguments = "--tts haal.txt --language estonian";
            m_Protsess.StartInfo.UseShellExecute = false;
            m_Protsess.StartInfo.RedirectStandardOutput = true;
            m_Protsess.StartInfo.WorkingDirectory = strKatalog;
            m_Protsess.StartInfo.CreateNoWindow = true;

            m_bOnMängib = true;

            Thread audio = new Thread(new ThreadStart(UuendaPositsioonThreadProc));
            audio.Start();
        }
        private void KoostaSubtiitrid()
        {
            try
            {
                // The file is parsed line by line: iIndex is the line's place within its block,
                // and iJrkNr is the number the block's first line must hold.
                string[] arrRead = File.ReadAllLines(m_strSRT, Encoding.Default);

                TimeSpan tmAlgusAeg = TimeSpan.Zero;
                TimeSpan tmLoppAeg = TimeSpan.Zero;
                string strTekst = "";

                int iJrkNr = 1;
                int iIndex = 0;

                foreach (string strRida in arrRead)
                {
                    iIndex++;
                    switch (iIndex)
                    {
                        case 1:
                            // A number other than the expected one stops parsing and keeps the
                            // blocks already added; a non-numeric line throws and lands in the
                            // catch.
                            if (iJrkNr != int.Parse(strRida))
                            {
                                MessageBox.Show("Subtiitrite fail vigane.");
                                return;
                            }

                            break;
                        case 2:
                            // The end time starts 5 characters after the match, the length of "
                            // --> "; a line without the separator makes Substring throw.
                            string strAlgusAeg = strRida.Substring(0, strRida.IndexOf(" --> "));
                            string strLoppAeg = strRida.Substring(strRida.IndexOf(" --> ") + 5);
                            tmAlgusAeg = TimeSpan.Parse(strAlgusAeg);
                            tmLoppAeg = TimeSpan.Parse(strLoppAeg);
                            break;
                        default:
                            strTekst += EemaldaVorming(strRida);
                            strTekst += " ";
                            break;
                    }

                    // A blank line ends the block: its entry is stored and the counters are reset
                    // for the next block.
                    if (strRida == "")
                    {
                        SUB cSubtiiter = new SUB();
                        cSubtiiter.m_tmAlgusAeg = tmAlgusAeg;
                        cSubtiiter.m_tmLoppAeg = tmLoppAeg;
                        cSubtiiter.m_strTekst = strTekst;

                        m_arrSUB.Add(cSubtiiter);

                        tmAlgusAeg = TimeSpan.Zero;
                        tmLoppAeg = TimeSpan.Zero;
                        strTekst = "";
                        iIndex = 0;
                        iJrkNr++;
                    }
                }

                // Stores the final block when the file does not end with a blank line and at least
                // the time line was read.
                if (iIndex > 1)
                {
                    SUB cSubtiiter = new SUB();
                    cSubtiiter.m_tmAlgusAeg = tmAlgusAeg;
                    cSubtiiter.m_tmLoppAeg = tmLoppAeg;
                    cSubtiiter.m_strTekst = strTekst;

                    m_arrSUB.Add(cSubtiiter);
                }
            }
            catch
            {
                // Any exception, such as a missing file or a bad number, shows this message; the
                // entries parsed before it stay in the list.
                MessageBox.Show("Süsteemi viga!");
            }
        }
        /// <summary>
        /// Drops each span from "&lt;" to the next "&gt;", so "&lt;i&gt;Tere&lt;/i&gt;" gives
        /// "Tere"; a "&lt;" with no "&gt;" after it is dropped alone, so "a&lt;b" gives "ab".
        /// </summary>
        private string EemaldaVorming(string strTekst)
        {
            string strVastus = "";

            for (int i = 0; i < strTekst.Length; i++)
            {
                char chrSymbol = strTekst[i];
                if (chrSymbol == '<')
                {
                    for (int j = i + 1; j < strTekst.Length; j++)
                    {
                        if (strTekst[j] == '>')
                        {
                            i = j;
                            break;
                        }
                    }
                }
                else
                {
                    strVastus += strTekst[i].ToString();
                }
            }

            return strVastus;
        }
        private void UuendaPositsioonThreadProc()
        {
            while (m_bOnMängib)
            {
                // BeginInvoke does not wait, so PositsioonMuutus may use the position from an
                // earlier tick; speaking a subtitle blocks this loop until the process exits.
                this.BeginInvoke(new MethodInvoker(PositsioonVaartusMuutus));
                PositsioonMuutus();
                Thread.Sleep(500);
            }
        }
        private void PositsioonVaartusMuutus()
        {
            m_dPositsioon = this.VideoJuhtija.Ctlcontrols.currentPosition * 1000d;

            // Example: at 10.0 s with the slider at 2, the position is 10000 - 2000 = 8000 ms, so
            // a subtitle that starts at 8 s is spoken at 10 s.
            double dTakt = m_cRaamAken.LiugurRiba.Value * 1000;
            m_dPositsioon -= dTakt;
        }
        private void PositsioonMuutus()
        {
            for (int i = 0; i < m_arrSUB.Count; i++)
			{
			    SUB cSubtiiter = m_arrSUB[i];
                if (!cSubtiiter.m_bMangitud)
                {
                    // Only the first unspoken subtitle covering the position is handled, so at
                    // most one is spoken per tick.
                    if (cSubtiiter.m_tmAlgusAeg.TotalMilliseconds <= m_dPositsioon
                        && cSubtiiter.m_tmLoppAeg.TotalMilliseconds >= m_dPositsioon)
                    {
                        cSubtiiter.m_bMangitud = true;

                        string strKatalog = Directory.GetCurrentDirectory();
                        if (KasFailLukus(new FileInfo(strKatalog + @"\haal.txt"), cSubtiiter.m_strTekst))
                        {
                            break;
                        }

                        m_Protsess.Start();
                        // The redirected output is read to the end before waiting, so the process
                        // cannot stall on a full output pipe.
                        m_Protsess.StandardOutput.ReadToEnd();
                        m_Protsess.WaitForExit();

                        return;
                    }
                }
			}
        }
        private void VideoAken_Load(object sender, EventArgs e)
        {
            this.VideoJuhtija.URL = m_strURL;
            this.VideoJuhtija.stretchToFit = true;
            this.VideoJuhtija.Ctlcontrols.play();
        }
        private void VideoAken_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_bOnMängib = false;
        }
        /// <summary>
        /// Replaces the file's content with the text, with the file opened unshared; returns true
        /// on any IOException, including a missing file, and false after a successful write.
        /// </summary>
        private bool KasFailLukus(FileInfo fail, string strTekst)
        {
            FileStream stream = null;
            
            try
            {
                stream = fail.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                stream.SetLength(0);
                byte[] kirjutus = Encoding.Default.GetBytes(strTekst);
                stream.Write(kirjutus, 0, kirjutus.Length);
            }
            catch (IOException)
            {
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            return false;
        }
        /// <summary>
        /// Any state change, such as pause, stop or a new play, clears every spoken flag so the
        /// subtitles can be spoken again.
        /// </summary>
        private void VideoJuhtija_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            for (int i = 0; i < m_arrSUB.Count; i++)
            {
                m_arrSUB[i].m_bMangitud = false;
            }
        }
        private void VideoJuhtija_ErrorEvent(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
