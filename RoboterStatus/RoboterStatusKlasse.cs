using System.Windows;
using System.Windows.Forms;

namespace RoboterStatus
{
    /// <summary>
    /// Raised with the changed configuration file's path in MyEventArgs.
    /// </summary>
    public delegate void RoboterConfigChanged(object sender, MyEventArgs e);
}
