// Stand-in for AxWMPLib, the interop assembly that Visual Studio makes from Windows Media Player's
// ActiveX control, which has no Linux build (and Mono has no ActiveX). It shows no picture: play()
// checks that the file exists and then counts real seconds as the playing position; a click on
// the player pauses or resumes that clock. Only the members that VideoAken uses are here.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        // 2 is paused, 3 is playing.
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public class WMPControls
    {
        readonly AxWindowsMediaPlayer m_oMängija;

        internal WMPControls(AxWindowsMediaPlayer oMängija)
        {
            m_oMängija = oMängija;
        }

        public double currentPosition
        {
            get { return m_oMängija.m_oKell.Elapsed.TotalSeconds; }
        }

        public void play()
        {
            m_oMängija.Mängi();
        }
    }

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        internal readonly Stopwatch m_oKell = new Stopwatch();

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WMPControls(this);
        }

        public string URL { get; set; }
        public bool stretchToFit { get; set; }
        public AxHost.State OcxState { get; set; }
        public WMPControls Ctlcontrols { get; private set; }

        public event EventHandler ErrorEvent;
        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public void BeginInit()
        {
        }

        // As AxHost does, ends initialisation by creating the parent form's window handle.
        public void EndInit()
        {
            _ = Parent?.Handle;
        }

        internal void Mängi()
        {
            // Media errors are reported later from the message loop, as the real control does.
            if (!File.Exists(URL))
            {
                BeginInvoke(new MethodInvoker(() => ErrorEvent?.Invoke(this, EventArgs.Empty)));
                return;
            }
            m_oKell.Start();
            PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent(3));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (m_oKell.IsRunning)
            {
                m_oKell.Stop();
            }
            else
            {
                m_oKell.Start();
            }
            PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent(m_oKell.IsRunning ? 3 : 2));
        }
    }
}
