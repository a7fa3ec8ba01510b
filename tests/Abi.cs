using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share the working directory, festival.log and the open forms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the programs' windows: pumps the message loop, clicks buttons, reads what was spoken.
/// </summary>
static class Abi
{
    public static string UusKaust()
    {
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
    }

    public static bool Oota(Func<bool> tingimus, int iMs = 20000)
    {
        Stopwatch kell = Stopwatch.StartNew();
        while (!tingimus() && kell.ElapsedMilliseconds < iMs)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return tingimus();
    }

    public static void Pumpa(int iMs)
    {
        Oota(() => false, iMs);
    }

    public static void Klõpsa(Control oAken, string strNimi)
    {
        ((Button)oAken.Controls.Find(strNimi, true)[0]).PerformClick();
    }

    /// <summary>
    /// What the Festival stand-in was given to speak, a line a cue.
    /// </summary>
    public static string[] Kõne()
    {
        return File.Exists("festival.log") ? File.ReadAllLines("festival.log").Select(r => r.Trim()).ToArray() : new string[0];
    }
}

/// <summary>
/// Closes each message box that the programs show and keeps its text (Mono keeps it in
/// MessageBoxForm.msgbox_text), so that a box never blocks a test.
/// </summary>
sealed class TeateValvur : IDisposable
{
    public readonly List<string> Teated = new List<string>();
    readonly HashSet<Form> m_cSuletud = new HashSet<Form>();
    readonly System.Windows.Forms.Timer m_oTaimer = new System.Windows.Forms.Timer { Interval = 100 };

    public TeateValvur()
    {
        m_oTaimer.Tick += delegate
        {
            foreach (Form oAken in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo fiTekst = oAken.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (fiTekst != null && m_cSuletud.Add(oAken))
                {
                    Teated.Add((string)fiTekst.GetValue(oAken));
                    oAken.Close();
                }
            }
        };
        m_oTaimer.Start();
    }

    public void Dispose()
    {
        m_oTaimer.Dispose();
    }
}
