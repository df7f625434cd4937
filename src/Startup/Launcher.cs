/*
 * Starts the desktop app and runs the main form, which gets the command-line arguments, until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Startup
{
    static class Launcher
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ProfileManagerSE.Form1(args));
        }
    }
}
