using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RoboSplitV2.Properties;
using RoboSplitV2.Resources;

namespace RoboSplitV2 {
    /// <summary>
    /// Optionen: bearbeitet die Benutzereinstellungen und speichert sie mit OK. Die Sprache gilt
    /// ab dem nächsten Start (Program.Main).
    /// </summary>
    public class dlg_Optionen : Form {
        // Sprachwerte in der Reihenfolge der Einträge von cb_Sprache
        static readonly string[] Sprachen = { "default", "en", "de", "pl", "es", "fr" };

        internal TextBox tb_PTBurnPath = new TextBox();
        internal NumericUpDown num_BrennSpeed = new NumericUpDown();
        internal CheckBox chk_closedisc = new CheckBox();
        internal CheckBox chk_TestBurn = new CheckBox();
        internal CheckBox chk_usePrinterSettings = new CheckBox();
        internal ComboBox cb_PrintQuality = new ComboBox();
        internal NumericUpDown num_PrintInnerDiam = new NumericUpDown();
        internal NumericUpDown num_PrintOuterMargin = new NumericUpDown();
        internal TextBox tb_VolumeName = new TextBox();
        internal ComboBox cb_Sprache = new ComboBox();
        internal ComboBox cb_Encoding = new ComboBox();
        internal NumericUpDown num_PreviewLines = new NumericUpDown();
        internal Button btn_ok = new Button();
        Button btn_cancel = new Button();
        Button btn_Pfad = new Button();
        int zeile;

        public dlg_Optionen() {
            Text = "Optionen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(485, 375);

            Zeile("PTBurn path", tb_PTBurnPath, 300);
            btn_Pfad.Text = "...";
            btn_Pfad.SetBounds(455, tb_PTBurnPath.Top - 1, 26, 23);
            btn_Pfad.Click += btn_Pfad_Click;
            Controls.Add(btn_Pfad);
            num_BrennSpeed.Maximum = 100;
            Zeile("Burn speed", num_BrennSpeed, 70);
            Zeile("", chk_closedisc, 300);
            chk_closedisc.Text = "Close disc";
            Zeile("", chk_TestBurn, 300);
            chk_TestBurn.Text = "Test burn (no recording)";
            Zeile("", chk_usePrinterSettings, 300);
            chk_usePrinterSettings.Text = "Use these printer settings";
            cb_PrintQuality.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_PrintQuality.Items.AddRange(new object[] { "0 - 300 dpi", "1 - Normal", "2 - 600 dpi" });
            Zeile("Print quality", cb_PrintQuality, 150);
            Zeile("Inner diameter (mm)", num_PrintInnerDiam, 70);
            Zeile("Outer margin (mm)", num_PrintOuterMargin, 70);
            tb_VolumeName.MaxLength = 31;
            Zeile("Volume name", tb_VolumeName, 250);
            cb_Sprache.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_Sprache.Items.AddRange(new object[] { sprache.settings_LanguageDefault, sprache.settings_LanguageEnglish, sprache.settings_LanguageGerman, sprache.settings_LanguagePolish, sprache.settings_LanguageSpanish, sprache.settings_LanugageFrench });
            Zeile("Language", cb_Sprache, 150);
            cb_Encoding.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (var info in Encoding.GetEncodings())
                cb_Encoding.Items.Add(info.Name);
            Zeile("Data file encoding", cb_Encoding, 150);
            num_PreviewLines.Minimum = 1;
            num_PreviewLines.Maximum = 10000;
            Zeile("Preview lines", num_PreviewLines, 70);

            btn_ok.Text = "OK";
            btn_ok.SetBounds(315, 340, 75, 25);
            btn_ok.Click += btn_ok_Click;
            btn_cancel.Text = "Cancel";
            btn_cancel.DialogResult = DialogResult.Cancel;
            btn_cancel.SetBounds(400, 340, 75, 25);
            Controls.Add(btn_ok);
            Controls.Add(btn_cancel);
            AcceptButton = btn_ok;
            CancelButton = btn_cancel;

            // Werte aus den Einstellungen
            Settings s = Settings.Default;
            tb_PTBurnPath.Text = s.PTBurnPath;
            num_BrennSpeed.Value = Math.Max(0, Math.Min(100, s.BrennSpeed));
            chk_closedisc.Checked = s.closedisc;
            chk_TestBurn.Checked = s.TestBurn;
            chk_usePrinterSettings.Checked = s.usePrinterSettings;
            cb_PrintQuality.SelectedIndex = Math.Max(0, Math.Min(2, s.PrintQuality));
            num_PrintInnerDiam.Value = Math.Max(0, Math.Min(100, s.PrintInnerDiam));
            num_PrintOuterMargin.Value = Math.Max(0, Math.Min(100, s.PrintOuterMargin));
            tb_VolumeName.Text = s.VolumeName;
            cb_Sprache.SelectedIndex = Math.Max(0, Array.IndexOf(Sprachen, s.ProgramLanguage));
            cb_Encoding.SelectedItem = s.DefaultEncoding;
            num_PreviewLines.Value = Math.Max(1, Math.Min(10000, s.PreviewLines));
        }

        void Zeile(string text, Control c, int breite) {
            if (text != "")
                Controls.Add(new Label { Text = text, AutoSize = true, Location = new Point(10, 13 + zeile * 27) });
            c.SetBounds(145, 10 + zeile * 27, breite, 23);
            Controls.Add(c);
            zeile++;
        }

        void btn_Pfad_Click(object sender, EventArgs e) {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (Directory.Exists(tb_PTBurnPath.Text))
                dlg.SelectedPath = tb_PTBurnPath.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
                tb_PTBurnPath.Text = dlg.SelectedPath;
        }

        void btn_ok_Click(object sender, EventArgs e) {
            // Volumename: höchstens 31 Zeichen, nur Buchstaben und Ziffern (wie Form1 ihn schreibt)
            if (!Regex.IsMatch(tb_VolumeName.Text, "^[0-9A-Za-z]{1,31}$")) {
                MessageBox.Show(sprache.config_VolumeNameLength, sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Platz lassen für die Dateien darunter (Windows: höchstens 260 Zeichen je Pfad)
            if (tb_PTBurnPath.Text.Length > 200) {
                MessageBox.Show(sprache.error_path_too_long, sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Settings s = Settings.Default;
            s.PTBurnPath = tb_PTBurnPath.Text.TrimEnd('\\', '/');
            s.BrennSpeed = (int)num_BrennSpeed.Value;
            s.closedisc = chk_closedisc.Checked;
            s.TestBurn = chk_TestBurn.Checked;
            s.usePrinterSettings = chk_usePrinterSettings.Checked;
            s.PrintQuality = cb_PrintQuality.SelectedIndex;
            s.PrintInnerDiam = (int)num_PrintInnerDiam.Value;
            s.PrintOuterMargin = (int)num_PrintOuterMargin.Value;
            s.VolumeName = tb_VolumeName.Text;
            s.ProgramLanguage = Sprachen[cb_Sprache.SelectedIndex];
            if (cb_Encoding.SelectedItem != null)
                s.DefaultEncoding = cb_Encoding.SelectedItem.ToString();
            s.PreviewLines = (int)num_PreviewLines.Value;
            s.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
