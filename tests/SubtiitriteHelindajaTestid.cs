/*
 * Tests the subtitle player end to end. Mängi writes an SRT file beside a fake video file, fills
 * the boxes and slider, and clicks MängiNupp. Spoken cues are read back from festival.log, one
 * line per cue, and message boxes from TeateValvur. The player's position counts real seconds from
 * play and pauses on a click, so tests wait with Abi.Oota while the message loop is pumped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SubtiitriteHelindaja;
using Xunit;

public class SubtiitriteHelindajaTestid : IDisposable
{
    /// <summary>
    /// One cue from 0.5 s to 60 s, so it stays current for the whole of any test that uses it.
    /// </summary>
    const string SRT_PIKK = "1\r\n00:00:00,500 --> 00:01:00,000\r\nKorda\r\n";

    readonly TeateValvur m_oValvur = new TeateValvur();
    readonly RaamAken m_oRaam = new RaamAken();
    readonly string m_strKaust = Abi.UusKaust();
    string m_strVideo;

    public SubtiitriteHelindajaTestid()
    {
        m_strVideo = Path.Combine(m_strKaust, "film.avi");
        File.WriteAllText(m_strVideo, "video");
        // festival.log lives in the shared working directory, so each test starts without it;
        // File.Delete does not throw on a missing file.
        File.Delete("festival.log");
        m_oRaam.Show();
    }

    public void Dispose()
    {
        foreach (Form oAken in Application.OpenForms.Cast<Form>().ToList())
        {
            oAken.Close();
        }
        // Lets the polling threads see the closed windows and end.
        Abi.Pumpa(1000);
        File.Delete("festival.log");
        Directory.Delete(m_strKaust, true);
        m_oValvur.Dispose();
    }

    void Mängi(string strSrt, int iLiugur = 0)
    {
        string strSrtFail = Path.Combine(m_strKaust, "film.srt");
        File.WriteAllText(strSrtFail, strSrt);
        m_oRaam.Controls.Find("VideoFailBoks", true)[0].Text = m_strVideo;
        m_oRaam.Controls.Find("SubtiitriteFailBoks", true)[0].Text = strSrtFail;
        // The slider shifts cue times: with 2, a cue at 0.5 s is expected no earlier than 2.5 s.
        m_oRaam.LiugurRiba.Value = iLiugur;
        Abi.Klõpsa(m_oRaam, "MängiNupp");
    }

    static List<VideoAken> VideoAknad()
    {
        return Application.OpenForms.OfType<VideoAken>().ToList();
    }

    [Fact]
    public void MängiAvabVideoJaRäägibIgaRepliigiIlmaVorminguta()
    {
        // The expected speech shows tags and the lone "<" removed and each cue's lines joined by
        // one space.
        Mängi("1\r\n00:00:00,500 --> 00:00:03,000\r\n<i>Tere</i> päike\r\n\r\n"
            + "2\r\n00:00:03,100 --> 00:00:06,000\r\nTeine\r\n<rida\r\n");

        Assert.Empty(m_oValvur.Teated);
        Assert.Equal(m_strVideo, VideoAknad().Single().Text);
        // The second cue starts at 3.1 s, well inside Oota's 20 s default.
        Assert.True(Abi.Oota(() => Abi.Kõne().Length == 2));
        Assert.Equal(new[] { "Tere päike", "Teine rida" }, Abi.Kõne());
    }

    [Fact]
    public void LiugurPlussKaksRäägibKaksSekunditHiljem()
    {
        Stopwatch kell = Stopwatch.StartNew();
        Mängi("1\r\n00:00:00,500 --> 00:00:03,000\r\nHiljem\r\n", 2);

        Assert.True(Abi.Oota(() => Abi.Kõne().Length == 1));
        // 2500 ms is the cue's 0.5 s start plus the slider's 2 s.
        Assert.True(kell.ElapsedMilliseconds >= 2500, kell.ElapsedMilliseconds + " ms");
    }

    [Fact]
    public void TeineMängiSulgebEsimeseVideoAkna()
    {
        Mängi(SRT_PIKK);
        VideoAken oEsimene = VideoAknad().Single();
        // Clicked again with the same inputs, which is expected to replace the open video window.
        Abi.Klõpsa(m_oRaam, "MängiNupp");

        Assert.True(Abi.Oota(() => oEsimene.IsDisposed));
        Assert.NotSame(oEsimene, VideoAknad().Single());
    }

    [Fact]
    public void NumbriAukNäitabViganaJaJätabEelnevadRepliigid()
    {
        // Cue numbers jump from 1 to 3, so the file is reported faulty after the first cue is
        // kept.
        Mängi("1\r\n00:00:00,500 --> 00:00:03,000\r\nEsimene\r\n\r\n3\r\n00:00:00,500 --> 00:00:03,000\r\nKolmas\r\n");

        Assert.Equal(new[] { "Subtiitrite fail vigane." }, m_oValvur.Teated);
        Assert.True(Abi.Oota(() => Abi.Kõne().Length == 1));
        // Pumping longer shows that no cue after the gap is spoken.
        Abi.Pumpa(1500);
        Assert.Equal(new[] { "Esimene" }, Abi.Kõne());
    }

    [Fact]
    public void ViganeAjareaNäitabSüsteemiViga()
    {
        // The timing line uses "->" instead of "-->".
        Mängi("1\r\n00:00:00,500 -> 00:00:03,000\r\nTekst\r\n");

        Assert.Equal(new[] { "Süsteemi viga!" }, m_oValvur.Teated);
    }

    [Fact]
    public void AvamatuVideoSulgebVideoAkna()
    {
        // The player raises ErrorEvent for a missing file, which is expected to close the video
        // window.
        m_strVideo = Path.Combine(m_strKaust, "puudub.avi");
        Mängi(SRT_PIKK);

        Assert.True(Abi.Oota(() => VideoAknad().Count == 0));
    }

    [Fact]
    public void PausMuudabRepliigidUuestiRaagitavaks()
    {
        Mängi(SRT_PIKK);
        Assert.True(Abi.Oota(() => Abi.Kõne().Length == 1));
        // While playing, the current cue is not repeated.
        Abi.Pumpa(1500);
        Assert.Single(Abi.Kõne());

        // A click on the player pauses it, which raises PlayStateChange.
        Control oMängija = VideoAknad().Single().Controls.Find("VideoJuhtija", false)[0];
        // OnClick is protected, hence reflection; a second log line shows that a pause lets the
        // current cue be spoken again.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(oMängija, new object[] { EventArgs.Empty });

        Assert.True(Abi.Oota(() => Abi.Kõne().Length == 2));
    }

    [Fact]
    public void SulgeSulgebMõlemadAknadJaLõpetabKuulamise()
    {
        // The cue starts at 1.5 s, after Sulge is clicked.
        Mängi("1\r\n00:00:01,500 --> 00:01:00,000\r\nHiljaks\r\n");
        VideoAken oVideo = VideoAknad().Single();
        Abi.Klõpsa(m_oRaam, "SulgeNupp");

        Assert.True(Abi.Oota(() => m_oRaam.IsDisposed && oVideo.IsDisposed));
        // Waiting past the cue's start shows that nothing is spoken once both windows are closed.
        Abi.Pumpa(2500);
        Assert.Empty(Abi.Kõne());
    }
}
