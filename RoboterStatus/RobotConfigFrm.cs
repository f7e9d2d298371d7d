/*
 * Shows a dialog that edits one robot's settings (kiosk mode, the media type per bin and the print
 * options) and stores them as XML in the Status folder under PTBurnPfad. On Load, the combo boxes
 * are filled and given defaults, then XMLLaden overrides them from an existing file and records
 * the loaded kiosk state in KioskModeBeimLaden. On save, btn_safe_Click writes the whole file and
 * calls SetzeKioskModus, which sends a request only when the kiosk checkbox differs from that
 * recorded state. Robot types "6" and "11" lock the left bin and kiosk mode in the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace RoboterStatus
{
    public class RobotConfigFrm : IxnotorForm
    {
        /// <summary>
        /// Kiosk state as read by XMLLaden. It stays false when no file exists or the file fails to
        /// parse, so a checked box then counts as a change in SetzeKioskModus.
        /// </summary>
        private bool KioskModeBeimLaden;

        private IContainer components;

        private CheckBox chk_kioskmode;

        private ComboBox cb_binRight;

        private ComboBox cb_binLeft;

        private Label lb_rechter_bin;

        private Label lb_linker_bin;

        private GroupBox groupBox4;

        private Panel panelPrinterSettings;

        private ComboBox comboBoxQuality;

        private Label label12;

        private NumericUpDown numericUpDownOuterMargin;

        private Label label13;

        private NumericUpDown numericUpDownInnerDiam;

        private Label label14;

        private CheckBox checkBoxSetPrinterSettings;

        private Button btn_safe;

        private Button btn_cancel;

        private GroupBox groupBox1;

        private string PTBurnPfad = "";

        private string RoboterName = "";

        private string RoboterTyp = "1";

        /// <summary>
        /// Item order for both bin combo boxes; index 0, "CD", is their starting value on Load.
        /// </summary>
        private string[] MedienTyp = new string[5] { "CD", "DVD", "DVD DL", "BLU-Ray Disc", "BLU-Ray Disc DL" };

        /// <summary>
        /// The names are what get saved: btn_safe_Click writes comboBoxQuality.Text (e.g. "Best"),
        /// and XMLLaden assigns it back as Text.
        /// </summary>
        public enum PrintQualityValues
        {
            Low = 0,
            Medium = 1,
            Better = 2,
            High = 3,
            Best = 4,
        }

        /// <summary>
        /// InitializeComponent must run first because every control used below is created there.
        /// RoboterTyp is compared as a string, so "06" would not match "6".
        /// </summary>
        public RobotConfigFrm(string _PTBurnPfad, string _RoboterName, string _RobotType, bool _DruckkonfigEinblenden)
        {
            InitializeComponent();
            PTBurnPfad = _PTBurnPfad;
            RoboterName = _RoboterName;
            RoboterTyp = _RobotType;
            if (RoboterTyp == "6" || RoboterTyp == "11")
            {
                cb_binLeft.Enabled = false;
                lb_linker_bin.Enabled = false;
                chk_kioskmode.Enabled = false;
                chk_kioskmode.Checked = false;
            }
            else
            {
                // Only the combo box is enabled here. XMLLaden or chk_kioskmode_CheckedChanged can
                // disable it again when kiosk mode is off.
                cb_binLeft.Enabled = true;
            }
            groupBox4.Visible = _DruckkonfigEinblenden;
        }

        /// <summary>
        /// Char 27 is Escape. KeyPreview is set in InitializeComponent, so the form sees the key
        /// before the focused control does.
        /// </summary>
        private void RobotConfigFrm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// The form closes after the attempt whether or not the write succeeded. On failure the
        /// warning is shown first, and the file may be left partly written.
        /// </summary>
        private void btn_safe_Click(object sender, EventArgs e)
        {
            try
            {
                // One settings file per robot under Status, named after RoboterName. An existing
                // file is overwritten. The writer is closed also when a write throws.
                using XmlTextWriter f = new XmlTextWriter(PTBurnPfad + "\\Status\\" + RoboterName + ".xml", null)
                {
                    Formatting = Formatting.Indented
                };
                f.WriteStartDocument();
                f.WriteStartElement("RoboterConfig");
                f.WriteStartElement("RoboterName");
                f.WriteString(RoboterName);
                f.WriteEndElement();
                f.WriteStartElement("RoboterTyp");
                f.WriteString(RoboterTyp);
                f.WriteEndElement();
                f.WriteStartElement("KioskModus");
                // bool.ToString yields "True" or "False", which bool.TryParse in XMLLaden reads
                // back.
                f.WriteString(chk_kioskmode.Checked.ToString());
                f.WriteEndElement();
                // This runs partway through the XML write, so a kiosk request can already be
                // committed even if a later write throws.
                SetzeKioskModus();
                // For types "6" and "11", or outside kiosk mode, the left bin is written with the
                // right bin's medium.
                if (RoboterTyp == "6" || RoboterTyp == "11" || !chk_kioskmode.Checked)
                {
                    cb_binLeft.Text = cb_binRight.Text;
                }
                f.WriteStartElement("cb_binRight");
                f.WriteString(cb_binRight.Text);
                f.WriteEndElement();
                f.WriteStartElement("cb_binLeft");
                f.WriteString(cb_binLeft.Text);
                f.WriteEndElement();
                f.WriteStartElement("checkBoxSetPrinterSettings");
                f.WriteString(checkBoxSetPrinterSettings.Checked.ToString());
                f.WriteEndElement();
                f.WriteStartElement("comboBoxQuality");
                f.WriteString(comboBoxQuality.Text);
                f.WriteEndElement();
                f.WriteStartElement("numericUpDownInnerDiam");
                // The decimal is written and parsed back in XMLLaden using the current culture, so
                // the value round-trips only under the same culture settings.
                f.WriteString(numericUpDownInnerDiam.Value.ToString());
                f.WriteEndElement();
                f.WriteStartElement("numericUpDownOuterMargin");
                f.WriteString(numericUpDownOuterMargin.Value.ToString());
                f.WriteEndElement();
                f.WriteEndElement();
                f.WriteEndDocument();
                f.Close();
            }
            catch
            {
                IxnotorDialog.Show(Resources.RStatusSprache.File_NotWriteable, Resources.RStatusSprache.MsgBox_Warnung, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Close();
        }

        /// <summary>
        /// Keeps only the digits, e.g. "Robot_12b3" becomes "123"; input with no digits yields an
        /// empty string.
        /// </summary>
        private string AdjustPath(string Input)
        {
            string pattern = "[^0-9]";
            string replacement = "";
            return Regex.Replace(Input, pattern, replacement);
        }

        /// <summary>
        /// A request is built only when PTBurnPfad is non-empty, the directory exists and the kiosk
        /// state was changed by the user since loading. Value 1 turns kiosk mode on and 0 turns it
        /// off. Commit comes after all lines are written.
        /// </summary>
        private void SetzeKioskModus()
        {
            if (PTBurnPfad.Length > 0 && Directory.Exists(PTBurnPfad) && KioskModeBeimLaden != chk_kioskmode.Checked)
            {
                using JrqDatei jrqDatei = new JrqDatei(PtmDatei.NeuerPfad(PTBurnPfad, RoboterName), null);
                jrqDatei.WriteLine("Message = CHANGE_KIOSK_MODE");
                if (chk_kioskmode.Checked)
                {
                    jrqDatei.WriteLine("Value = 1");
                }
                else
                {
                    jrqDatei.WriteLine("Value = 0");
                }
                jrqDatei.WriteLine("ClientID=Administrator");
                jrqDatei.WriteLine("RobotName = " + RoboterName);
                jrqDatei.Commit();
            }
        }

        /// <summary>
        /// The items must exist before XMLLaden runs, so that loaded texts can match them.
        /// </summary>
        private void RobotConfigFrm_Load(object sender, EventArgs e)
        {
            foreach (string item in MedienTyp)
            {
                cb_binLeft.Items.Add(item);
                cb_binRight.Items.Add(item);
            }
            cb_binLeft.SelectedText = MedienTyp[0];
            cb_binRight.SelectedText = MedienTyp[0];
            comboBoxQuality.Items.Add(PrintQualityValues.Low);
            comboBoxQuality.Items.Add(PrintQualityValues.Medium);
            comboBoxQuality.Items.Add(PrintQualityValues.High);
            comboBoxQuality.Items.Add(PrintQualityValues.Better);
            comboBoxQuality.Items.Add(PrintQualityValues.Best);
            // Items are added in the order Low, Medium, High, Better, Best, not in enum value
            // order. Best is the default unless the file supplies a value.
            comboBoxQuality.SelectedItem = PrintQualityValues.Best;
            XMLLaden();
        }

        /// <summary>
        /// Returns the inner text of the first node matching xpath, or standard when there is none.
        /// An empty element returns "", not standard. Callers pass a control's current Text as
        /// standard, so a missing element leaves that control unchanged.
        /// </summary>
        private static string XmlText(XmlDocument doc, string xpath, string standard)
        {
            XmlNode xmlNode = doc.SelectSingleNode(xpath);
            if (xmlNode != null)
            {
                return xmlNode.InnerText;
            }
            return standard;
        }

        private void XMLLaden()
        {
            if (File.Exists(PTBurnPfad + "\\Status\\" + RoboterName + ".xml"))
            {
                // For a read-only file the dialog warns and closes during Load without applying
                // any saved values.
                if ((File.GetAttributes(PTBurnPfad + "\\Status\\" + RoboterName + ".xml") & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    IxnotorDialog.Show(Resources.RStatusSprache.File_NotWriteable, Resources.RStatusSprache.MsgBox_Warnung, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }
                else
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    // A truncated or malformed file, e.g. left by a failed save, leaves the
                    // defaults in place.
                    try
                    {
                        xmlDocument.Load(PTBurnPfad + "\\Status\\" + RoboterName + ".xml");
                    }
                    catch (XmlException)
                    {
                        return;
                    }
                    // A missing or unparseable value gives false. bool.TryParse ignores case, so
                    // "true" is accepted as well.
                    if (bool.TryParse(XmlText(xmlDocument, "/RoboterConfig/KioskModus", "False"), out var result) && result)
                    {
                        chk_kioskmode.Checked = true;
                    }
                    else
                    {
                        chk_kioskmode.Checked = false;
                    }
                    // This is recorded after the loaded value is applied, so SetzeKioskModus fires
                    // only for a change the user makes afterwards.
                    KioskModeBeimLaden = chk_kioskmode.Checked;
                    cb_binRight.Text = XmlText(xmlDocument, "/RoboterConfig/cb_binRight", cb_binRight.Text);
                    cb_binLeft.Text = XmlText(xmlDocument, "/RoboterConfig/cb_binLeft", cb_binLeft.Text);
                    // Outside kiosk mode the left bin mirrors the right bin and is locked,
                    // matching what btn_safe_Click writes.
                    if (!chk_kioskmode.Checked)
                    {
                        cb_binLeft.Text = cb_binRight.Text;
                        cb_binLeft.Enabled = false;
                    }
                    if (bool.TryParse(XmlText(xmlDocument, "/RoboterConfig/checkBoxSetPrinterSettings", "False"), out var result2) && result2)
                    {
                        checkBoxSetPrinterSettings.Checked = true;
                    }
                    else
                    {
                        checkBoxSetPrinterSettings.Checked = false;
                    }
                    comboBoxQuality.Text = XmlText(xmlDocument, "/RoboterConfig/comboBoxQuality", comboBoxQuality.Text);
                    // Values that are unparseable or outside the control's range are ignored, and
                    // the designer default stays. For example, InnerDiam accepts 150 to 500 with a
                    // default of 260, so "600" is skipped.
                    if (decimal.TryParse(XmlText(xmlDocument, "/RoboterConfig/numericUpDownInnerDiam", ""), out var result3) && result3 >= numericUpDownInnerDiam.Minimum && result3 <= numericUpDownInnerDiam.Maximum)
                    {
                        numericUpDownInnerDiam.Value = result3;
                    }
                    // OuterMargin has a maximum of 20 and a default of 15. Its minimum keeps the
                    // NumericUpDown default of 0.
                    if (decimal.TryParse(XmlText(xmlDocument, "/RoboterConfig/numericUpDownOuterMargin", ""), out result3) && result3 >= numericUpDownOuterMargin.Minimum && result3 <= numericUpDownOuterMargin.Maximum)
                    {
                        numericUpDownOuterMargin.Value = result3;
                    }
                }
            }
        }

        /// <summary>
        /// This also fires when XMLLaden changes Checked from code, so loading a kiosk-mode file
        /// enables the left bin.
        /// </summary>
        private void chk_kioskmode_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_kioskmode.Checked)
            {
                cb_binLeft.Enabled = true;
            }
            else
            {
                cb_binLeft.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each control takes its texts and positions from resources. Load,
        /// KeyPress, the save click and the kiosk checkbox are wired here. btn_cancel is the
        /// CancelButton with DialogResult.Cancel, so Escape closes the dialog even without the
        /// KeyPress handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RobotConfigFrm));
            chk_kioskmode = new CheckBox();
            cb_binRight = new ComboBox();
            cb_binLeft = new ComboBox();
            lb_rechter_bin = new Label();
            lb_linker_bin = new Label();
            groupBox4 = new GroupBox();
            panelPrinterSettings = new Panel();
            comboBoxQuality = new ComboBox();
            label12 = new Label();
            numericUpDownOuterMargin = new NumericUpDown();
            label13 = new Label();
            numericUpDownInnerDiam = new NumericUpDown();
            label14 = new Label();
            checkBoxSetPrinterSettings = new CheckBox();
            btn_safe = new Button();
            btn_cancel = new Button();
            groupBox1 = new GroupBox();
            groupBox4.SuspendLayout();
            panelPrinterSettings.SuspendLayout();
            ((ISupportInitialize)numericUpDownOuterMargin).BeginInit();
            ((ISupportInitialize)numericUpDownInnerDiam).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            resources.ApplyResources(chk_kioskmode, "chk_kioskmode");
            chk_kioskmode.Name = "chk_kioskmode";
            chk_kioskmode.UseVisualStyleBackColor = true;
            chk_kioskmode.CheckedChanged += chk_kioskmode_CheckedChanged;
            resources.ApplyResources(cb_binRight, "cb_binRight");
            cb_binRight.FormattingEnabled = true;
            cb_binRight.Name = "cb_binRight";
            resources.ApplyResources(cb_binLeft, "cb_binLeft");
            cb_binLeft.FormattingEnabled = true;
            cb_binLeft.Name = "cb_binLeft";
            resources.ApplyResources(lb_rechter_bin, "lb_rechter_bin");
            lb_rechter_bin.Name = "lb_rechter_bin";
            resources.ApplyResources(lb_linker_bin, "lb_linker_bin");
            lb_linker_bin.Name = "lb_linker_bin";
            resources.ApplyResources(groupBox4, "groupBox4");
            groupBox4.Controls.Add(panelPrinterSettings);
            groupBox4.Controls.Add(checkBoxSetPrinterSettings);
            groupBox4.Name = "groupBox4";
            groupBox4.TabStop = false;
            resources.ApplyResources(panelPrinterSettings, "panelPrinterSettings");
            panelPrinterSettings.Controls.Add(comboBoxQuality);
            panelPrinterSettings.Controls.Add(label12);
            panelPrinterSettings.Controls.Add(numericUpDownOuterMargin);
            panelPrinterSettings.Controls.Add(label13);
            panelPrinterSettings.Controls.Add(numericUpDownInnerDiam);
            panelPrinterSettings.Controls.Add(label14);
            panelPrinterSettings.Name = "panelPrinterSettings";
            resources.ApplyResources(comboBoxQuality, "comboBoxQuality");
            comboBoxQuality.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxQuality.FormattingEnabled = true;
            comboBoxQuality.Name = "comboBoxQuality";
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            resources.ApplyResources(numericUpDownOuterMargin, "numericUpDownOuterMargin");
            numericUpDownOuterMargin.Maximum = new decimal(new int[4] { 20, 0, 0, 0 });
            numericUpDownOuterMargin.Name = "numericUpDownOuterMargin";
            numericUpDownOuterMargin.Value = new decimal(new int[4] { 15, 0, 0, 0 });
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            resources.ApplyResources(numericUpDownInnerDiam, "numericUpDownInnerDiam");
            numericUpDownInnerDiam.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            numericUpDownInnerDiam.Minimum = new decimal(new int[4] { 150, 0, 0, 0 });
            numericUpDownInnerDiam.Name = "numericUpDownInnerDiam";
            numericUpDownInnerDiam.Value = new decimal(new int[4] { 260, 0, 0, 0 });
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            resources.ApplyResources(checkBoxSetPrinterSettings, "checkBoxSetPrinterSettings");
            checkBoxSetPrinterSettings.Name = "checkBoxSetPrinterSettings";
            checkBoxSetPrinterSettings.UseVisualStyleBackColor = true;
            resources.ApplyResources(btn_safe, "btn_safe");
            btn_safe.DialogResult = DialogResult.OK;
            btn_safe.Name = "btn_safe";
            btn_safe.Tag = "primary";
            btn_safe.UseVisualStyleBackColor = true;
            btn_safe.Click += btn_safe_Click;
            resources.ApplyResources(btn_cancel, "btn_cancel");
            btn_cancel.DialogResult = DialogResult.Cancel;
            btn_cancel.Name = "btn_cancel";
            btn_cancel.UseVisualStyleBackColor = true;
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Controls.Add(lb_rechter_bin);
            groupBox1.Controls.Add(lb_linker_bin);
            groupBox1.Controls.Add(cb_binLeft);
            groupBox1.Controls.Add(cb_binRight);
            groupBox1.Controls.Add(chk_kioskmode);
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_cancel;
            Controls.Add(groupBox1);
            Controls.Add(groupBox4);
            Controls.Add(btn_cancel);
            Controls.Add(btn_safe);
            KeyPreview = true;
            Name = "RobotConfigFrm";
            Load += RobotConfigFrm_Load;
            KeyPress += RobotConfigFrm_KeyPress;
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            panelPrinterSettings.ResumeLayout(false);
            panelPrinterSettings.PerformLayout();
            ((ISupportInitialize)numericUpDownOuterMargin).EndInit();
            ((ISupportInitialize)numericUpDownInnerDiam).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
