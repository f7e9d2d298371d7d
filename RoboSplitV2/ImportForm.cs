/*
 * Lets the user describe how a data file is split into columns, either by fixed widths or by a
 * field delimiter, preview the result, and store the settings in the JobSetting held in Job before
 * closing with OK. The two rule grids share one spot on the form, and only the one matching the
 * selected radio button is shown; switching to delimited mode rebuilds that grid from the data
 * file's line chosen by numFromLine. The Test buttons, Import and Save each read the active grid
 * into a list of DatenZurodnungsStruct rules, numbered from 1 in grid order, with unset checkbox
 * cells taken as false. Settings can be saved to and loaded from .rsxml files with XmlSerializer,
 * and the toolbar's new button resets the inputs.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using RoboSplitV2.Properties;
using RoboSplitV2.Resources;

namespace RoboSplitV2
{
    public partial class ImportForm : Form
    {
        // Variablen 

        private string HilfeDatei = Application.StartupPath + "\\RoboSplit.en-EN.chm";
        /// <summary>
        /// The settings the form reads from and writes to; the constructor replaces this initial
        /// instance with the one passed in, and the mode switch, the Test buttons and Import write
        /// into it.
        /// </summary>
        public JobSetting Job = new JobSetting();

        public ImportForm(JobSetting _job)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized texts replace the ones applied from
            // the form's resources.
            InitLanguage();
            Job = _job;
        }

        private void InitLanguage()
        {
            ColumnNo.HeaderText = sprache.import_ColumnNo;
            Size.HeaderText = sprache.Import_Column_Size;
            lbl_ColmumnF.Text = sprache.import_ColumnNo;
            lbl_ColmumnV.Text = sprache.import_ColumnNo;
        }

        private void ImportForm_Load(object sender, EventArgs e)
        {
            // The delimited group is laid over the fixed-width group, so both occupy the same area
            // and CheckBoxChange only has to toggle Visible.
            groupVariable.Size = groupFixed.Size;
            groupVariable.Location = groupFixed.Location;
            // Stays empty until a data file is opened and its first line measured.
            lbl_fixedLengthCount.Text = "";

            //Encodings anzeigen
            foreach (var info in Encoding.GetEncodings())
            {
                // Items are encoding names as strings; every later reader calls
                // SelectedItem.ToString(), and Encoding.GetEncoding takes such a name.
                cb_encoding.Items.Add(info.Name);
            }
            // The configured default is selected only if that exact name is in the list; otherwise
            // the selection is left as it was.
            cb_encoding.SelectedItem = Settings.Default.DefaultEncoding;

            // Hilfedatei mit vollem Pfad angeben
            var chmLangfilename = Application.StartupPath + "\\RoboSplit." + System.Globalization.CultureInfo.CurrentCulture.Name + ".chm";
            // For a culture name such as de-DE this looks for RoboSplit.de-DE.chm next to the
            // executable; if it is absent, the en-EN file set in the field initializer stays.
            if (File.Exists(chmLangfilename))
            {
                HilfeDatei = chmLangfilename;
            }
            // The HelpProvider uses this file for F1 help on the controls whose ShowHelp resource
            // is set.
            helpProvider1.HelpNamespace = HilfeDatei;
            // Starts in the new state; it switches to the edit text only once an existing print
            // file is chosen, loaded or created, and btn_NewEditPrintFile_Click picks its action
            // by comparing against these texts.
            btn_NewEditPrintFile.Text = sprache.import_PrintFileNew;
        }

        private void rb_fixedWidth_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons route here, and a switch raises CheckedChanged on both, so
            // CheckBoxChange can run twice for one click.
            CheckBoxChange();
        }

        private void CheckBoxChange()
        {
            // Reads the fixed radio button rather than the sender, so either button's event gives
            // the same result.
            if (rb_fixedLength.Checked)
            {
                //Gruppe Fest
                groupFixed.Visible = true;
                groupVariable.Visible = false;
                // Job.FixedLength follows the visible group as soon as the mode changes, before
                // any test or import.
                Job.FixedLength = true;
            }
            else
            {
                //Gruppe Variabel
                groupFixed.Visible = false;
                groupVariable.Visible = true;
                Job.FixedLength = false;
                // Rebuilding discards any data-column marks set in the delimited grid; the rebuild
                // clears the grid first, so running twice does not duplicate rows.
                TestVariableRegelnAutomatischAnlegen();
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Set explicitly so the caller sees Cancel; the designer also gives this button
            // DialogResult.Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void rb_variableWidth_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void btn_FixedAdd_Click(object sender, EventArgs e)
        {
            // The first value is the next 1-based row number, so with two rows present the new row
            // gets 3; then come the size from numRowSize (1 to 1024) and the data flag.
            dataGridViewFixed.Rows.Add(dataGridViewFixed.Rows.Count + 1, numRowSize.Value, chk_isDataColumn.Checked);
        }

        private void dataGridViewFixed_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Renumbers the first column from 1: after removing row 2 of 4 the rows read 1, 2, 3
            // again, matching the i + 1 numbering used when rules are built.
            int i = 0;
            foreach (DataGridViewRow row in dataGridViewFixed.Rows)
            {
                dataGridViewFixed[0, i].Value = i + 1;
                i++;
            }
        }

        private void btn_FixedTest_Click(object sender, EventArgs e)
        {
            // The preview needs an existing data file; otherwise only an error box appears and Job
            // is left as it was.
            if (File.Exists(tb_filename.Text))
            {
                // The old source is detached first so the new table's columns replace the previous
                // ones.
                dataGridTestView.DataSource = null;
                dataGridTestView.Refresh();

                Job.FileName = tb_filename.Text;
                Job.DerEncoder = cb_encoding.SelectedItem.ToString();
                Job.Regeln.Clear();
                Job.UseCustomVolumeName = chk_CustomVolumeNameFixed.Checked;
                // With no line chosen SelectedIndex is -1, so the stored line becomes 0.
                Job.CustomVolumeNameLine = cb_CustomVolumeNameFixed.SelectedIndex + 1;

                Job.FixedLength = rb_fixedLength.Checked;
                Job.FromLine = Convert.ToInt32(numFromLine.Value);
                // The print file reaches Job only if its trimmed text is longer than four
                // characters: a.std (5) is taken, while an empty box keeps Job's earlier value.
                if (tb_Printfile.Text.Trim().Length > 4)
                {
                   Job.Printfile = tb_Printfile.Text;
                }

                //1. Regelwerk aufbauen
                Job.Regeln.Clear();
                for (var j = 0; j < dataGridViewFixed.Rows.Count; j++)
                {
                    var s = new DatenZurodnungsStruct();
                    // Column 2 holds the data flag; a row added without a value can hold null,
                    // which is written back as false so the cast below does not fail.
                    var cell = (DataGridViewCheckBoxCell) dataGridViewFixed[2, j];
                    if (cell.Value == null)
                        cell.Value = false;
                    s.IsDataLine = (bool) (cell.Value);
                    // Convert.ToInt32 turns a null size cell into 0 and a text such as 12 into 12.
                    s.ZeilenLaenge = Convert.ToInt32(dataGridViewFixed[1, j].Value);
                    s.ZeilenNummer = (j + 1);
                    Job.Regeln.Add(s);
                }

                // FuelleTable builds the preview from Job's file, encoding, start line and rules,
                // limited to the PreviewLines setting.
                dataGridTestView.DataSource = Job.FuelleTable(Settings.Default.PreviewLines);
                
                // The last column fills the remaining width; indexing Columns.Count - 1 needs the
                // table to bring at least one column.
                dataGridTestView.Columns[dataGridTestView.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                MessageBox.Show("Please Select the csv file first", sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_testVariable_Click(object sender, EventArgs e)
        {
            if (File.Exists(tb_filename.Text))
            {
                dataGridTestView.DataSource = null;
                dataGridTestView.Refresh();

                Job.FileName = tb_filename.Text;
                Job.Regeln.Clear();

                Job.FromLine = Convert.ToInt32(numFromLine.Value);
                // Unlike the fixed test, the delimiters are copied here, since only the delimited
                // split uses them.
                Job.FieldDelimiter = tb_FieldDelimiter.Text;
                Job.TextDelimiter = tb_TextDelimiter.Text;
                Job.UseCustomVolumeName = chk_CustomVolumeNameVariable.Checked;
                Job.CustomVolumeNameLine = cb_CustomVolumeNameVariable.SelectedIndex + 1;
                Job.DerEncoder = cb_encoding.SelectedItem.ToString();
                if (tb_Printfile.Text.Trim().Length > 4)
                {
                    Job.Printfile = tb_Printfile.Text;
                }

                //1. Regelwerk aufbauen
                for (var i = 0; i < dataGridVariableColumns.Rows.Count; i++)
                {
                    var s = new DatenZurodnungsStruct();
                    // Column 1 of the delimited grid is the data flag; Convert.ToBoolean reads the
                    // false written back for null cells.
                    var cell = (DataGridViewCheckBoxCell) dataGridVariableColumns[1, i];
                    if (cell.Value == null)
                        cell.Value = false;
                    s.IsDataLine = Convert.ToBoolean(cell.Value);
                    // Only the number and the flag are set; no length applies to delimited
                    // columns.
                    s.ZeilenNummer = (i + 1);
                    Job.Regeln.Add(s);
                }

                dataGridTestView.DataSource = Job.FuelleTable(Settings.Default.PreviewLines);
                dataGridTestView.Columns[dataGridTestView.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                MessageBox.Show("Please Select the csv file first", sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TestVariableRegelnAutomatischAnlegen()
        {
            // The sample line is decoded with the encoding chosen in the combo box, not with the
            // Encoding.Default used for the length probe in btn_OpenFile_Click.
            var encoder = Encoding.GetEncoding(cb_encoding.SelectedItem.ToString());

            // Cleared before the file check, so a missing file leaves the grid empty rather than
            // holding old rows.
            dataGridVariableColumns.Rows.Clear();

            //Eingabevariablen
            var delim = tb_TextDelimiter.Text + tb_FieldDelimiter.Text + tb_TextDelimiter.Text;

            //// Alle Muster anwenden
            if (File.Exists(tb_filename.Text))
            {
                // The pattern built above is escaped for Regex.Split, as JobSetting does, so | or .
                // split as plain characters. An empty text delimiter leaves only the field
                // delimiter in the pattern.
                using (var sr = new StreamReader(tb_filename.Text, encoder))
                {
                    string line;
                    // die aktuell zu lesende Zeile holen
                    for (int i = 1; i < numFromLine.Value; i++)
                    {
                        sr.ReadLine();
                    }
                    // Past the end ReadLine returns null: a file shorter than numFromLine lines gives
                    // no rows.
                    line = sr.ReadLine();
                    if (line == null)
                        return;
                    // One leading and one trailing text delimiter are stripped so they do not
                    // stick to the first and last values. With text delimiter " and field
                    // delimiter ; the line "a";"b";"c" becomes a";"b";"c", which the pattern ";"
                    // splits into three values.
                    if (line.StartsWith(tb_TextDelimiter.Text))
                    {
                        // An empty text delimiter passes StartsWith and EndsWith but removes
                        // nothing, since its trimmed length is 0.
                        line = line.Substring(tb_TextDelimiter.Text.Trim().Length);
                    }
                    if (line.EndsWith(tb_TextDelimiter.Text))
                    {
                        line = line.Substring(0, line.Length - tb_TextDelimiter.Text.Trim().Length);
                    }
                    // Zeile am Delimiter auseinandernehmen und Anzahl der Spalten feststellen
                    var Values = Regex.Split(line, Regex.Escape(delim));
                    // Regeln auffüllen
                    for (var lauf = 0; lauf < Values.Length; lauf++)
                    {
                        // One rule row per value: three values give rows numbered 1 to 3,
                        // unchecked, with field labels ending in 2, 3 and 4.
                        dataGridVariableColumns.Rows.Add(lauf + 1, false, sprache.GridField + (lauf + 2));
                    }
                }
            }
        }

        private void btn_OpenFile_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "CSV (*.csv) | *.csv|Text (*.txt) | *.txt";
            dialog.RestoreDirectory = true;
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;

            // Opens in the folder of the current file when that folder still exists; an empty box
            // leaves the dialog's own default.
            if ((tb_filename.Text != "") && (Directory.Exists(Path.GetDirectoryName(tb_filename.Text))))
            {
                dialog.InitialDirectory = Path.GetDirectoryName(tb_filename.Text);
            }

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                tb_filename.Text = dialog.FileName;
                ////Anzahl für Festbreiten feststellen
                try
                {
                    // Shows the character count of the first line in the fixed-width group. For an
                    // empty file ReadLine returns null, the Length access throws, and the empty
                    // catch leaves the label as it was.
                    using (
                        var sr = new StreamReader(tb_filename.Text, Encoding.Default))
                    {
                        // Eingabedatei öffnen 
                        var lineLength = sr.ReadLine().Length;
                        lbl_fixedLengthCount.Text = lineLength.ToString();
                    }
                }
                catch (Exception)
                {
                }
                // Bei variabler Breite die Regeln neu anlegen
                if (rb_variableLength.Checked)
                {
                    // Only a chosen file rebuilds the rules; a cancelled dialog keeps them.
                    TestVariableRegelnAutomatischAnlegen();
                }
            }
        }

        private void speichernToolStripButton_Click(object sender, EventArgs e)
        {
            // A fresh JobSetting is built from the controls, so saving leaves Job as it was.
            var job = new JobSetting();
            try
            {
                job.FieldDelimiter = tb_FieldDelimiter.Text;
                job.TextDelimiter = tb_TextDelimiter.Text;
                job.FixedLength = rb_fixedLength.Checked;
                job.FileName = tb_filename.Text;
                job.FromLine = (int) numFromLine.Value;
                job.Printfile = tb_Printfile.Text;
                job.DerEncoder = cb_encoding.SelectedItem.ToString();

                if (rb_fixedLength.Checked)
                {
                    // The custom volume fields are set only when the box is checked; otherwise the
                    // new object's defaults are saved.
                    if (chk_CustomVolumeNameFixed.Checked)
                    {
                        job.UseCustomVolumeName = true;
                        job.CustomVolumeNameLine = cb_CustomVolumeNameFixed.SelectedIndex + 1;
                    }                    
                    // Regeln speichern
                    for (int i = 0; i < dataGridViewFixed.Rows.Count; i++)
                    {
                        try
                        {
                            var regel = new DatenZurodnungsStruct();
                            // Convert.ToInt16 limits a size to 32767, and a null cell makes
                            // ToString throw; the inner catch then drops that row while later rows
                            // keep their i + 1 numbers, so dropping row 2 leaves rules 1 and 3.
                            int size = Convert.ToInt16(dataGridViewFixed[1, i].Value.ToString());
                            regel.ZeilenNummer = i + 1;
                            regel.ZeilenLaenge = size;
                            var cell = (DataGridViewCheckBoxCell) dataGridViewFixed[2, i];
                            if (cell.Value == null)
                                cell.Value = false;
                            regel.IsDataLine = (bool) cell.Value;
                            job.Regeln.Add(regel);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    if (chk_CustomVolumeNameVariable.Checked)
                    {
                        job.UseCustomVolumeName = true;
                        job.CustomVolumeNameLine = cb_CustomVolumeNameVariable.SelectedIndex + 1;
                    }
                    // Variable Breite
                    for (var i = 0; i < dataGridVariableColumns.Rows.Count; i++)
                    {
                        var regel = new DatenZurodnungsStruct();
                        regel.ZeilenNummer = i + 1;
                        // Delimited rules carry length 0.
                        regel.ZeilenLaenge = 0;
                        var cell = (DataGridViewCheckBoxCell) dataGridVariableColumns[1, i];
                        if (cell.Value == null)
                            cell.Value = false;
                        regel.IsDataLine = (bool) cell.Value;
                        job.Regeln.Add(regel);
                    }
                }
                //// Jetzt das Speichern
                var save = new SaveFileDialog();
                save.Filter = "RoboSplit XML file *.rsxml (*.rsxml)| *.rsxml";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    var FileName = save.FileName;
                    var xs = new XmlSerializer(typeof (JobSetting));
                    // FileMode.Create replaces an existing file of that name.
                    using (var file = new FileStream(FileName, FileMode.Create))
                        xs.Serialize(file, job);
                }
            }
            catch
            {
                // Any exception while building or writing, for example with no encoding selected,
                // ends here with the XML error message.
                MessageBox.Show(sprache.config_XMLFileError, sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void öffnenToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                var open = new OpenFileDialog();
                open.Filter = "RoboSplit XML file *.rsxml (*.rsxml)| *.rsxml";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // The grids are cleared only once a file was chosen, so cancelling the dialog
                    // keeps them.
                    dataGridVariableColumns.Rows.Clear();
                    dataGridViewFixed.Rows.Clear();
                    dataGridTestView.DataSource = null;
                    dataGridTestView.Refresh();
                    var xs = new XmlSerializer(typeof (JobSetting));
                    JobSetting job;
                    // A failure to read or deserialize jumps to the catch below, after the grids
                    // have already been cleared.
                    using (var file = new StreamReader(open.FileName))
                        job = (JobSetting) (xs.Deserialize(file));
                    // The saved mode decides which grid receives the rules; checking a radio
                    // button runs CheckBoxChange, which switches the visible group and sets
                    // Job.FixedLength.
                    if (job.FixedLength)
                    {
                        // Festbreite. Regeln einlesen

                        rb_fixedLength.Checked = true;
                        rb_variableLength.Checked = false;

                        for (var i = 0; i < job.Regeln.Count; i++)
                        {
                            // A fourth value fills the FieldNoFixed column, so loaded rows show a
                            // field label that rows added by btn_FixedAdd_Click leave empty.
                            dataGridViewFixed.Rows.Add(i + 1, job.Regeln[i].ZeilenLaenge, job.Regeln[i].IsDataLine, sprache.GridField + (i+2));
                        }
                        if (job.UseCustomVolumeName)
                        {
                            // The other mode's custom name controls are reset so only the loaded
                            // mode's choice stays checked.
                            chk_CustomVolumeNameVariable.Checked = false;
                            cb_CustomVolumeNameVariable.Items.Clear();
                            chk_CustomVolumeNameFixed.Checked = true;
                            // Checking the box may already have filled the list through its
                            // CheckedChanged handler; filling again rebuilds items 1 to the row
                            // count before the stored line is picked. The rows are added above
                            // first, so the list is not empty.
                            cbFixedFill();
                            // Selects the item equal to the stored line number, so 3 selects the
                            // third entry; a number beyond the row count selects nothing.
                            cb_CustomVolumeNameFixed.SelectedItem = job.CustomVolumeNameLine;
                            cb_CustomVolumeNameFixed.Enabled = true;
                        }
                        else
                        {
                            chk_CustomVolumeNameVariable.Checked = false;
                            cb_CustomVolumeNameVariable.Items.Clear();
                            chk_CustomVolumeNameFixed.Checked = false;
                            cb_CustomVolumeNameFixed.Items.Clear();
                        }
                    }
                    else
                    {
                        // Variable Breite

                        rb_variableLength.Checked = true;
                        rb_fixedLength.Checked = false;

                        // Setting the variable radio button above can rebuild this grid from the
                        // data file still named in the text box. It is cleared again, so only the
                        // saved rows are added.
                        dataGridVariableColumns.Rows.Clear();
                        for (var i = 0; i < job.Regeln.Count; i++)
                        {
                            dataGridVariableColumns.Rows.Add(i + 1, job.Regeln[i].IsDataLine, sprache.GridField + (i+2));
                        }

                        if (job.UseCustomVolumeName)
                        {
                            chk_CustomVolumeNameVariable.Checked = true;
                            // Rebuilds items 1 to the delimited row count from the rows just
                            // added, so the stored line can be matched below.
                            cbVariableFill();
                            cb_CustomVolumeNameVariable.SelectedItem = job.CustomVolumeNameLine;
                            cb_CustomVolumeNameVariable.Enabled = true;
                            chk_CustomVolumeNameFixed.Checked = false;
                            cb_CustomVolumeNameFixed.Items.Clear();
                        }
                        else
                        {
                            chk_CustomVolumeNameVariable.Checked = false;
                            cb_CustomVolumeNameVariable.Items.Clear();
                            chk_CustomVolumeNameFixed.Checked = false;
                            cb_CustomVolumeNameFixed.Items.Clear();
                        }
                    }

                    // Einstellungen übernehmen
                    tb_FieldDelimiter.Text = job.FieldDelimiter;
                    tb_filename.Text = job.FileName;
                    tb_TextDelimiter.Text = job.TextDelimiter;
                    tb_Printfile.Text = job.Printfile;
                    // NumericUpDown throws for a saved start line outside 1 to 999, and the catch
                    // then reports it as an XML error.
                    numFromLine.Value = job.FromLine;
                    if (job.DerEncoder != null)
                    {
                        // Left unchanged when the file stored no encoding; a name missing from the
                        // list also leaves the selection as it was.
                        cb_encoding.SelectedItem = job.DerEncoder;
                    }
                    // Only switches the button to edit; a missing print file leaves the button
                    // text as it was.
                    if (File.Exists(tb_Printfile.Text))
                    {
                        btn_NewEditPrintFile.Text = sprache.import_PrintFileEdit;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(sprache.config_XMLFileError, sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void neuToolStripButton_Click(object sender, EventArgs e)
        {
            // Zurücksetzen auf default
            dataGridViewFixed.Rows.Clear();
            dataGridTestView.DataSource = null;
            dataGridTestView.Refresh();
            cb_CustomVolumeNameFixed.Enabled = false;
            cb_CustomVolumeNameFixed.Items.Clear();
            cb_CustomVolumeNameVariable.Enabled = false;
            cb_CustomVolumeNameVariable.Items.Clear();
            dataGridVariableColumns.Rows.Clear();
            tb_filename.Text = "";
            tb_FieldDelimiter.Text = ";";
            tb_TextDelimiter.Text = "";
            tb_Printfile.Text = "";
            numFromLine.Value = 1;
            numRowSize.Value = 1;
            btn_NewEditPrintFile.Text = sprache.import_PrintFileNew;
            // Clears the rules already copied into Job; Job's other fields keep their values until
            // the next test or import.
            Job.Regeln.Clear();
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // Opens the help file through the shell, using the path chosen in ImportForm_Load.
            var hilfe = new Process {StartInfo = {FileName = HilfeDatei}};
            hilfe.Start();
        }

        private void btn_PrintFile_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "SureThing (*.std) | *.std";
            dialog.RestoreDirectory = true;
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            // Starts in the folder of the current print file if that folder exists, else on the
            // desktop.
            if ((tb_Printfile.Text != "") && (Directory.Exists(Path.GetDirectoryName(tb_Printfile.Text))))
            {
                dialog.InitialDirectory = Path.GetDirectoryName(tb_Printfile.Text);
            }
            else
            {
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only the file name is split on dots, so a name with more than one dot is
                // rejected while folder names may hold dots. C:\a.b\x.std gives 2 parts.
                var parts = Path.GetFileName(dialog.FileName).Split('.');
                if (parts.Length > 2)
                {
                    MessageBox.Show(sprache.import_PrintfileUnvalid, sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // If the chosen file does not exist, the text box keeps its old value and the
                // button returns to the new state.
                if (File.Exists(dialog.FileName))
                {
                    tb_Printfile.Text = dialog.FileName;
                    btn_NewEditPrintFile.Text = sprache.import_PrintFileEdit;
                }
                else
                {
                    btn_NewEditPrintFile.Text = sprache.import_PrintFileNew;
                }
            }
        }

        /// <summary>
        /// The custom volume name settings are read from the active mode's checkbox and line, as
        /// the previews do.
        /// </summary>
        private void btn_import_Click(object sender, EventArgs e)
        {
            // Importversuch
            var content = false;

            //Datendateien
            Job.FileName = tb_filename.Text;
            // Festbreite
            Job.FixedLength = rb_fixedLength.Checked;
            //Einlesen ab Zeile
            Job.FromLine = Convert.ToInt32(numFromLine.Value);
            // Printfile
            Job.Printfile = tb_Printfile.Text;
            // Encoding
            Job.DerEncoder = cb_encoding.SelectedItem.ToString();

            //Alle Spalten Infos holen
            Job.Regeln.Clear();

            // Every rule is rebuilt from the visible grid, and content becomes true at the first
            // row marked as data.
            if (rb_fixedLength.Checked)
            {
                // Festbreite
                Job.UseCustomVolumeName = chk_CustomVolumeNameFixed.Checked;
                Job.CustomVolumeNameLine = cb_CustomVolumeNameFixed.SelectedIndex + 1;
                for (int i = 0; i < dataGridViewFixed.Rows.Count; i++)
                {
                    var s = new DatenZurodnungsStruct();
                    var cell = (DataGridViewCheckBoxCell) dataGridViewFixed[2, i];
                    if (cell.Value == null)
                        cell.Value = false;
                    s.IsDataLine = (bool) cell.Value;
                    if (!content && ((bool) cell.Value))
                        content = true;
                    // A null size cell becomes 0 through Convert.ToInt32.
                    s.ZeilenLaenge = Convert.ToInt32(dataGridViewFixed[1, i].Value);
                    s.ZeilenNummer = (i + 1);
                    Job.Regeln.Add(s);
                }
            }
            else
            {
                // Variable
                Job.FieldDelimiter = tb_FieldDelimiter.Text;
                // Delimiters are written to Job only in delimited mode; in fixed mode Job keeps
                // its earlier delimiter values.
                Job.TextDelimiter = tb_TextDelimiter.Text;
                Job.UseCustomVolumeName = chk_CustomVolumeNameVariable.Checked;
                Job.CustomVolumeNameLine = cb_CustomVolumeNameVariable.SelectedIndex + 1;
                for (var i = 0; i < dataGridVariableColumns.Rows.Count; i++)
                {
                    var s = new DatenZurodnungsStruct();
                    var cell = (DataGridViewCheckBoxCell) dataGridVariableColumns[1, i];
                    if (cell.Value == null)
                        cell.Value = false;
                    //Checked sind die Datenfelder.. alles andere auffüllen mit false;
                    s.IsDataLine = (bool) cell.Value;
                    if (!content && ((bool) cell.Value))
                        content = true;
                    s.ZeilenNummer = (i + 1);
                    Job.Regeln.Add(s);
                }
            }
            // With no data column the user is asked: Yes closes with OK anyway, No leaves the form
            // open for editing. When content is true the question is skipped and the check below
            // closes the form.
            if (!content && MessageBox.Show(sprache.configNoDataLineFound, sprache.msgbox_achtung, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            if (content)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void dataGridVariableColumns_MouseUp(object sender, MouseEventArgs e)
        {
            // Commits the pending cell edit on mouse release, so a clicked checkbox's Value is
            // current when Test, Import or Save read the cells.
            dataGridVariableColumns.EndEdit();
            dataGridVariableColumns.Refresh();
        }

        private void dataGridViewFixed_MouseUp(object sender, MouseEventArgs e)
        {
            // Same commit for the fixed-width grid.
            dataGridViewFixed.EndEdit();
            dataGridViewFixed.Refresh();
        }

        private void ImportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches the form even while a child
            // control has focus; no DialogResult is set here.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void btn_NewEditPrintFile_Click(object sender, EventArgs e)
        {
            var editProg = new Process();
            // The button text decides the action: the edit text opens the current print file with
            // its associated program, and any other text creates a new print file from the
            // template.
            if (btn_NewEditPrintFile.Text == sprache.import_PrintFileEdit)
            {
                try
                {
                    editProg.StartInfo.FileName = tb_Printfile.Text;
                    editProg.Start();
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message, sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    // Makes sure the RoboSplit folder exists under the PTBurnPath setting.
                    if (!Directory.Exists(Settings.Default.PTBurnPath + "\\RoboSplit"))
                    {
                        Directory.CreateDirectory(Settings.Default.PTBurnPath + "\\RoboSplit");
                    }
                    // The name joins RoboSplit, the current time in yyyyMMdHHmm format with the
                    // day not padded, and .std.
                    var newPrintFile = Settings.Default.PTBurnPath + "\\RoboSplit\\" + "RoboSplit" + DateTime.Now.ToString("yyyyMMdHHmm") + ".std";
                    // Copies the bundled template to the new name, replacing any file there. If
                    // the template is missing, nothing is copied, starting the file below throws,
                    // and the catch shows the error before the text box changes.
                    if (File.Exists(Application.StartupPath + "\\Resources\\" + "robosplitv2.std"))
                    {
                        File.Copy(Application.StartupPath + "\\Resources\\" + "robosplitv2.std", newPrintFile, true);
                    }
                    // merge.csv goes into the same folder under a fixed name.
                    if (File.Exists(Application.StartupPath + "\\Resources\\merge.csv"))
                    {
                        File.Copy(Application.StartupPath + "\\Resources\\merge.csv", Settings.Default.PTBurnPath + "\\RoboSplit\\" + "merge.csv", true);
                    }
                    editProg.StartInfo.FileName = newPrintFile;
                    editProg.Start();
                    // The text box and button switch to the new file only after the start
                    // succeeded.
                    tb_Printfile.Text = newPrintFile;
                    btn_NewEditPrintFile.Text = sprache.import_PrintFileEdit;
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message, sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void chk_CustomVolumeNameVariable_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_CustomVolumeNameVariable.Checked)
            {
                cb_CustomVolumeNameVariable.Enabled = true;
                // Enabling this combo disables the other mode's combo.
                cb_CustomVolumeNameFixed.Enabled = false;
                cbVariableFill();
            }
            else
            {
                cb_CustomVolumeNameVariable.Enabled = false;
            }
        }

        private void cbVariableFill()
        {
            // Items are the numbers 1 to the delimited grid's row count, so four rows give 1, 2,
            // 3, 4.
            cb_CustomVolumeNameVariable.Items.Clear();
            for (int i = 0; i < dataGridVariableColumns.Rows.Count; i++)
            {
                cb_CustomVolumeNameVariable.Items.Add(i+1);
            }
            // With no rows the user is told to set rules first and the box is unchecked, which
            // runs the CheckedChanged handler again and disables the combo.
            if (cb_CustomVolumeNameVariable.Items.Count < 1)
            {
                MessageBox.Show(sprache.import_selectRulesFirst, sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Information);
                chk_CustomVolumeNameVariable.Checked = false;              
            }
            else
            {
                cb_CustomVolumeNameVariable.SelectedIndex = 0;
            }
        }

        private void chk_CustomVolumeNameFixed_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_CustomVolumeNameFixed.Checked)
            {
                cb_CustomVolumeNameFixed.Enabled = true;
                // Enabling this combo disables the delimited mode's combo.
                cb_CustomVolumeNameVariable.Enabled = false;
                cbFixedFill();
            }
            else
            {
                cb_CustomVolumeNameFixed.Enabled = false;
            }
        }

        private void cbFixedFill()
        {
            // Items are the numbers 1 to the fixed grid's row count.
            cb_CustomVolumeNameFixed.Items.Clear();
            for (int i = 0; i < dataGridViewFixed.Rows.Count; i++)
            {
                cb_CustomVolumeNameFixed.Items.Add(i+1);
            }
            // With no rows the box is unchecked again, which runs the handler and disables the
            // combo.
            if (cb_CustomVolumeNameFixed.Items.Count < 1)
            {
                MessageBox.Show(sprache.import_selectRulesFirst, sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Information);
                chk_CustomVolumeNameFixed.Checked = false;
            }
            else
            {
                cb_CustomVolumeNameFixed.SelectedIndex = 0;
            }
        }
    }
}
