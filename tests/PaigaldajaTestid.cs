/*
 * Tests the installer window inside a fresh temporary folder that becomes the working directory
 * and holds festival/festival.exe with the text "mootor". Each test clicks buttons and checks the
 * captured message-box texts, the copied files and whether the window closed. Dispose removes
 * every trace, because the tests share the drive-root festival folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SubtiitriteHelindajaInstall;
using Xunit;
using Paigaldaja = SubtiitriteHelindajaInstall.RaamAken;

public class PaigaldajaTestid : IDisposable
{
    readonly TeateValvur m_oValvur = new TeateValvur();
    readonly Paigaldaja m_oRaam = new Paigaldaja();
    readonly string m_strAlgKaust = Directory.GetCurrentDirectory();
    readonly string m_strKaust = Abi.UusKaust();
    readonly string m_strSiht;
    // Where Paigalda puts the engine: the system drive's root, which is "/" under Mono.
    readonly string m_strFestival;

    public PaigaldajaTestid()
    {
        m_strSiht = Path.Combine(m_strKaust, "siht");
        m_strFestival = Path.Combine(Path.GetPathRoot(m_strKaust), "festival");
        Directory.CreateDirectory(Path.Combine(m_strKaust, "festival"));
        File.WriteAllText(Path.Combine(m_strKaust, "festival", "festival.exe"), "mootor");
        // Switched last, after the absolute paths above are built, so relative paths resolve
        // inside the temporary folder.
        Directory.SetCurrentDirectory(m_strKaust);
        m_oRaam.Show();
    }

    public void Dispose()
    {
        // ToList copies the forms first, because closing a form removes it from
        // Application.OpenForms.
        foreach (Form oAken in Application.OpenForms.Cast<Form>().ToList())
        {
            oAken.Close();
        }
        Directory.SetCurrentDirectory(m_strAlgKaust);
        Directory.Delete(m_strKaust, true);
        // Checked first because Directory.Delete throws on a missing folder, and not every test
        // creates this one.
        if (Directory.Exists(m_strFestival))
        {
            Directory.Delete(m_strFestival, true);
        }
        m_oValvur.Dispose();
    }

    [Fact]
    public void AlgulOnKastisVaikimisiSihtkaust()
    {
        // Mono's system folder is empty, so the system drive's root is "".
        Assert.Equal("SubtiitriteHelindaja\\", m_oRaam.Controls.Find("SihtkaustBoks", true)[0].Text);
    }

    [Fact]
    public void PaigaldaKopeeribKaustadJaSulgeb()
    {
        // The older haal.txt shows that existing files are overwritten, and alam shows that
        // subfolders are copied.
        Directory.CreateDirectory(Path.Combine(m_strKaust, "failid", "alam"));
        File.WriteAllText(Path.Combine(m_strKaust, "failid", "haal.txt"), "uus");
        File.WriteAllText(Path.Combine(m_strKaust, "failid", "alam", "abi.txt"), "abi");
        Directory.CreateDirectory(m_strSiht);
        File.WriteAllText(Path.Combine(m_strSiht, "haal.txt"), "vana");
        m_oRaam.Controls.Find("SihtkaustBoks", true)[0].Text = m_strSiht + "/";

        Abi.Klõpsa(m_oRaam, "PaigaldaNupp");

        // The box is modal and pumps messages, so TeateValvur closes it during PerformClick and
        // its text is already recorded.
        Assert.Equal(new[] { "Programm on paigaldatud!" }, m_oValvur.Teated);

        Assert.True(m_oRaam.IsDisposed);
        Assert.Empty(Application.OpenForms.OfType<TeadeRaam>());
        Assert.Equal("mootor", File.ReadAllText(Path.Combine(m_strFestival, "festival.exe")));
        Assert.Equal("uus", File.ReadAllText(Path.Combine(m_strSiht, "haal.txt")));
        Assert.Equal("abi", File.ReadAllText(Path.Combine(m_strSiht, "alam", "abi.txt")));
    }

    [Fact]
    public void EbaõnnestunudPaigaldaNäitabVigaJaSulgebTeate()
    {
        // No failid folder exists, so the install is expected to fail with an error that names it.
        m_oRaam.Controls.Find("SihtkaustBoks", true)[0].Text = m_strSiht + "/";

        Abi.Klõpsa(m_oRaam, "PaigaldaNupp");

        Assert.Contains("failid", m_oValvur.Teated.Single());
        Assert.False(m_oRaam.IsDisposed);
        Assert.Empty(Application.OpenForms.OfType<TeadeRaam>());
    }

    [Fact]
    public void SulgeSulgebAkna()
    {
        Abi.Klõpsa(m_oRaam, "SulgeNupp");

        Assert.True(m_oRaam.IsDisposed);
    }
}
