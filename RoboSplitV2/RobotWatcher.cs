using System;
using System.Windows.Forms;

namespace RoboSplitV2 {
    /// <summary>
    /// Fenster für einen einzelnen Roboter: zeigt ein RoboterStatus-Control auf dem PTBurn-Pfad
    /// der Einstellungen. Bei mehreren Robotern startet Form1 stattdessen RobotWatcher.exe.
    /// </summary>
    public class RobotWatcher : Form {
        RoboterStatus.RoboterStatus roboterStatus1;

        public RobotWatcher(string statusFile, string robotName, string robotType) {
            roboterStatus1 = new RoboterStatus.RoboterStatus();
            roboterStatus1.Dock = DockStyle.Fill;
            // Reihenfolge wie im Control verlangt: erst der Pfad, dann der Name, dann die Statusdatei.
            roboterStatus1.PTBurnPfad = RoboSplitV2.Properties.Settings.Default.PTBurnPath;
            roboterStatus1.RoboterName = robotName;
            roboterStatus1.RoboterIniFile = statusFile;
            short typ;
            if (short.TryParse(robotType, out typ))
                roboterStatus1.SetRobotType = typ;
            ClientSize = roboterStatus1.Size;
            Controls.Add(roboterStatus1);
            Text = "Robot Watcher - " + robotName;
        }
    }
}
