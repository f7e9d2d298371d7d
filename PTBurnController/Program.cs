using System;
using System.Windows.Forms;

namespace PTBurnController
{
    static class Program
    {
        /// <summary>
        /// RoboSplitV2 starts the controller with the spool folder as its only argument.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args.Length > 0 ? args[0] : ""));
        }
    }
}
