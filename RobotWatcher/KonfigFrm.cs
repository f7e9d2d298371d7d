using System;
using System.Windows.Forms;
using RoboterStatus;

namespace RobotWatcher
{
    /// <summary>
    /// Einstellungen des Watchers: PTBurn-Ordner, Statusordner und -datei, Arbeitsordner und
    /// Abfrageintervall. OK speichert sie in den Benutzereinstellungen, Abbrechen verwirft sie.
    /// </summary>
    public partial class KonfigFrm : IxnotorForm
    {
        public KonfigFrm()
        {
            InitializeComponent();
            tb_PTBurnPath.Text = Properties.Settings.Default.PTBurnPath;
            tb_StatusDir.Text = Properties.Settings.Default.StatusDir;
            tb_StatusIni.Text = Properties.Settings.Default.StatusIni;
            tb_TmpPfad.Text = Properties.Settings.Default.TmpPfad;
            nud_TimeOut.Value = Math.Max(nud_TimeOut.Minimum, Math.Min(nud_TimeOut.Maximum, Properties.Settings.Default.TimeOut));
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.PTBurnPath = tb_PTBurnPath.Text;
            Properties.Settings.Default.StatusDir = tb_StatusDir.Text;
            Properties.Settings.Default.StatusIni = tb_StatusIni.Text;
            Properties.Settings.Default.TmpPfad = tb_TmpPfad.Text;
            Properties.Settings.Default.TimeOut = (int)nud_TimeOut.Value;
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
