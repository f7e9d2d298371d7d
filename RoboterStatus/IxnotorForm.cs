using System;
using System.Windows.Forms;

namespace RoboterStatus
{
    /// <summary>
    /// Basisformular im Hausstil: formatiert sich beim Laden mit IxnotorTheme, auch die
    /// Steuerelemente, die erst im Load-Ereignis entstehen.
    /// </summary>
    public class IxnotorForm : Form
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            IxnotorTheme.Apply(this);
        }
    }
}
