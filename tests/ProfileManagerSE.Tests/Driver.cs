using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ProfileManagerSE.Tests
{
    /// <summary>
    /// Runs the program in a process of its own for the tests of its start and exit, which end the
    /// process: "start FOLDER ANSWER..." starts it as Startup.Launcher does with the settings file
    /// of FOLDER, "exit ANSWER..." opens the main window behind the licence check with unsaved
    /// changes and chooses Zakończ. Each answer is the text of the button to press in the next
    /// dialog; every dialog seen is written to the standard output, and so is a closing line when
    /// Zakończ did not end the process.
    /// </summary>
    internal static class Driver
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Ui.Echo = true;
            Ui.Answer(args.Skip(args[0] == "start" ? 2 : 1).Select(Ui.Press).ToArray());
            if (args[0] == "start")
            {
                Form1.startSciezka = args[1];
                typeof(Form1).Assembly.GetType("Startup.Launcher").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { new string[0] });
            }
            else
            {
                Form1 form = Ui.OpenMainWindow();
                Ui.Set(form, "isDirty", true);
                Ui.Click(form, "menuZakoncz");
                Application.Run(form);
                Console.WriteLine("koniec bez wyjścia z programu");
            }
        }
    }
}
