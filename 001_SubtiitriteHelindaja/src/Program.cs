/*
 * Starts the application with visual styles on and runs the main RaamAken window until it closes.
 */
using System;
using System.Windows.Forms;

namespace SubtiitriteHelindaja
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RaamAken());
        }
    }
}
