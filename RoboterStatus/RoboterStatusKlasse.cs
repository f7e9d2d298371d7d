using System.Windows;
using System.Windows.Forms;

namespace RoboterStatus
{
    /// <summary>
    /// Raised with the changed configuration file's path in RoboterConfigChangedEventArgs.
    /// </summary>
    public delegate void RoboterConfigChanged(object sender, RoboterConfigChangedEventArgs e);
}
