using System;
using System.Windows.Forms;

namespace RobotWatcher
{
    static class Program
    {
        /// <summary>
        /// RoboSplitV2 startet den Watcher ohne Argumente; alle Pfade kommen aus den Einstellungen.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
