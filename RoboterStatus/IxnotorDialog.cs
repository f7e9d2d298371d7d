/*
 * Hands each call straight on to MessageBox.Show with the same arguments and returns its result;
 * nothing is added.
 */
using System.Windows.Forms;

namespace RoboterStatus
{
    /// <summary>
    /// Meldungsfenster des Hausstils.
    /// </summary>
    public static class IxnotorDialog
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
