/*
 * Runs the RaamAken window as the application's main form until it is closed.
 */
using System;
using System.Windows.Forms;

namespace SubtiitriteHelindajaInstall {
    static class Program {
        [STAThread]
        static void Main() {
            Application.Run( new RaamAken() );
        }
    }
}
