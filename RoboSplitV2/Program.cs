/*
 * Starts the Windows Forms app, switching the UI culture to the one stored in settings before the
 * main form is built.
 */
using System;
using System.Windows.Forms;

namespace RoboSplitV2
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            // An empty value or "default" keeps the system UI culture; any other value must be a
            // valid culture name, or the CultureInfo constructor throws.
            if (Properties.Settings.Default.ProgramLanguage != "default" && Properties.Settings.Default.ProgramLanguage != "")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Properties.Settings.Default.ProgramLanguage);
            }
            Application.Run(new Form1());
        }
    }
}
