/*
 * Builds one burn job for a single robot from a source folder, a media type, a copy count, a load
 * balancing choice and a label printing mode. Picking a folder measures its size in MB against the
 * maximum for the selected media. Start checks the size again, creates a job folder named after
 * ZeitDatei under the job path and copies the source folder into it asynchronously. When the copy
 * completes and was not cancelled, the completion handler stages the form template, JobAnlegen
 * writes the .jrq job files, and the form closes. The two preview buttons write a .PTM request and
 * then show the JPG it names.
 */
using CopyFiles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace RoboterStatus
{
    /// <summary>
    /// ZeitDatei is fixed in the constructor, so every folder and file this form writes shares that
    /// one prefix for the life of the dialog.
    /// </summary>
    public class JobFrm : IxnotorForm
    {
        /// <summary>
        /// The cancel event sets this flag and Start resets it. The completion handler writes no
        /// job while it is true.
        /// </summary>
        private bool Abbruch;
        /// <summary>
        /// The robot count passed in. It is used only for the load balancing checkbox text and for
        /// whether that checkbox is enabled.
        /// </summary>
        private int _AnzahlRoboter;
        /// <summary>
        /// Set from outside the form. When true, each job file gets a TESTRECORD line.
        /// </summary>
        public bool TestRecord;
        private IContainer components;
        private TextBox tb_Druckdatei;
        private Button btn_print;
        private Button btn_start;
        private Label label1;
        private NumericUpDown num_copies;
        private TextBox tb_pfad;
        private Button btn_files;
        private ComboBox comboBox1;
        private ProgressBar pg_datenmenge;
        private Label lb_0MB;
        private Label lb_maxMB;
        private Label lb_megabyte;
        private GroupBox groupBox1;
        private RadioButton rb_print_form;
        private RadioButton rb_print_self;
        private RadioButton rb_print_no;
        private GroupBox grp_DruckFormular;
        private TextBox textBox1;
        private GroupBox grp_DruckBild;
        private Label label5;
        private TextBox textBox4;
        private Label label4;
        private TextBox textBox3;
        private Label label3;
        private TextBox textBox2;
        private Label label2;
        private Button button1;
        private CheckBox check_Loadbalance;
        private Button btn_previewself;
        private GroupBox groupBoxAddData;
        private TextBox textBoxVolume;
        private Label labelVolume;
        private Button buttonClearList;
        private Label labelDragFiles;
        private ListView listView1;
        private ColumnHeader columnHeaderFile;
        private ColumnHeader columnHeaderLocOnDisc;
        /// <summary>
        /// A digits-only job name. It prefixes the data folder and the .jrq, .std, .PTM and .jpg
        /// files.
        /// </summary>
        private string ZeitDatei = "";
        private string _RoboterName = "";
        /// <summary>
        /// Starts as CD and follows the combo box. It is passed to GetBurnSpeed.
        /// </summary>
        private string _MedienTyp = "CD";
        /// <summary>
        /// The local folder that this form writes the job folder and its files into.
        /// </summary>
        private string _PTBurnPfad = "";
        /// <summary>
        /// The job path with the PtburnJobs segment removed. It is set in the constructor and
        /// written inside job and preview files.
        /// </summary>
        private string _ServerPTBurn = "";
        public JobFrm(string RoboterName, int AnzahlRoboter, string PTBurnPfad)
        {
            // The job name is the current time's ToString with every non-digit removed, so its
            // layout follows the current culture. Two dialogs opened within the same second get
            // the same name.
            ZeitDatei = AdjustPath(DateTime.Now.ToString());
            InitializeComponent();
            Text = "New Job for: " + RoboterName + " - JobName: " + ZeitDatei;
            _RoboterName = RoboterName;
            _AnzahlRoboter = AnzahlRoboter;
            _PTBurnPfad = PTBurnPfad;
            // Job files refer to data and labels through this path, not through _PTBurnPfad.
            // Replace is case-sensitive and removes every occurrence, so "X\PtburnJobs" becomes
            // "X".
            _ServerPTBurn = PTBurnPfad.Replace("\\PtburnJobs", "");
        }
        /// <summary>
        /// Strips everything but the digits 0 to 9, e.g. "a1:2 b3" becomes "123". An input without
        /// digits gives an empty string.
        /// </summary>
        string AdjustPath(string Input)
        {
            return Regex.Replace(Input, "[^0-9]", string.Empty);
        }
        /// <summary>
        /// Lets the user pick a label file for own image printing. Only .std enables the own
        /// preview, because that preview copies the file under a .std name.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            FileDialog fileDialog = new OpenFileDialog();
            fileDialog.RestoreDirectory = true;
            fileDialog.Filter = "Surething files (*.std)|*.std|bmp files (*.bmp)|*.bmp|JPG files (*.jpg)|*.jpg";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                tb_Druckdatei.Text = fileDialog.FileName;
                // The comparison is case-sensitive, so ".STD" does not enable the preview.
                if (System.IO.Path.GetExtension(tb_Druckdatei.Text) == ".std")
                    btn_previewself.Enabled = true;
                else
                    btn_previewself.Enabled = false;
            }
        }
        /// <summary>
        /// Picks the source folder, shows its size in MB and moves the bar. Reaching the limit is
        /// accepted.
        /// </summary>
        private void btn_files_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                tb_pfad.Text = folderBrowserDialog.SelectedPath;
                // Integer division truncates, e.g. 1,572,864 bytes gives 1 MB.
                int size = Convert.ToInt32(GetDirectorySize(tb_pfad.Text, true) / 1024L / 1024L);
                lb_megabyte.Text = size.ToString() + "MB";
                // A size equal to the media maximum is still accepted. Only a larger size clears
                // the path.
                if (size > pg_datenmenge.Maximum)
                {
                    IxnotorDialog.Show("Du hast zu viele Dateien ausgewählt! Wir können das nicht brennen");
                    tb_pfad.Text = "";
                }
                else
                    pg_datenmenge.Value = size;
            }
        }
        /// <summary>
        /// The progress bar maximum, in MB, is the capacity limit checked in btn_files_Click.
        /// Unknown types fall back to the CD limit.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each media type sets both the limit used for the size checks and its label, e.g.
            // DVD-DL allows 8600 MB.
            switch (comboBox1.SelectedItem.ToString())
            {
                case "CD":
                    pg_datenmenge.Maximum = 680;
                    lb_maxMB.Text = "680 MB";
                    break;
                case "DVD":
                    pg_datenmenge.Maximum = 4600;
                    lb_maxMB.Text = "4,7 GB";
                    break;
                case "DVD-DL":
                    pg_datenmenge.Maximum = 8600;
                    lb_maxMB.Text = "8,6 GB";
                    break;
                case "BD":
                    pg_datenmenge.Maximum = 24600;
                    lb_maxMB.Text = "24,6 GB";
                    break;
                case "BD-DL":
                    pg_datenmenge.Maximum = 44600;
                    lb_maxMB.Text = "44,6 GB";
                    break;
                // The fallback sets only the limit and leaves lb_maxMB showing its previous text.
                default:
                    pg_datenmenge.Maximum = 680;
                    break;
            }
            // Keeps the stored media type in step with the selection even before Start reads it
            // again.
            _MedienTyp = comboBox1.SelectedItem.ToString();
        }
        /// <summary>
        /// Selects CD to set the initial limit, then sets up the load balancing checkbox for the
        /// robot count.
        /// </summary>
        private void JobFrm_Load(object sender, EventArgs e)
        {
            // Setting the item raises SelectedIndexChanged, so the capacity limit is in place
            // before any folder is chosen.
            comboBox1.SelectedItem = "CD";
            // The placeholder takes the count, e.g. 3 robots gives "LoadBalancing auf 3 Roboter".
            check_Loadbalance.Text = "LoadBalancing auf %s Roboter".Replace("%s", _AnzahlRoboter.ToString());
            // Load balancing is only offered when more than one robot is available.
            if(_AnzahlRoboter > 1)
                check_Loadbalance.Enabled = true;
            else
                check_Loadbalance.Enabled = false;
        }
        /// <summary>
        /// Copies the source folder, as a folder of its own, into the target. Subfolders are copied
        /// before files, and existing files are overwritten. The source must contain a backslash,
        /// otherwise Substring(-1) throws.
        /// </summary>
        private void CopyDirectoryWithIncludedFiles(string dirCopySource, string dirCopyTarget)
        {
            // Subfolders are listed before the target exists, so the listing only ever reflects
            // the source.
            string[] directories = Directory.GetDirectories(dirCopySource);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(dirCopyTarget);
            // The appended segment keeps its leading backslash, e.g. "C:\a\b" adds "\b".
            stringBuilder.Append(dirCopySource.Substring(dirCopySource.LastIndexOf("\\")));
            // The target folder is created only when it is missing, so copying into an existing
            // folder merges into it.
            if (!Directory.Exists(stringBuilder.ToString()))
                Directory.CreateDirectory(stringBuilder.ToString());
            foreach (string str in directories)
            {
                string dirCopySource1 = str;
                // A trailing backslash is trimmed so the recursive call takes the last folder name
                // instead of an empty tail.
                if (dirCopySource1.LastIndexOf("\\") == dirCopySource1.Length - 1)
                    dirCopySource1 = dirCopySource1.Substring(0, dirCopySource1.Length - 1);
                CopyDirectoryWithIncludedFiles(dirCopySource1, stringBuilder.ToString());
            }
            // Files go straight into the folder built above and keep their names, e.g.
            // "C:\a\b\x.txt" goes to target + "\b\x.txt".
            foreach (string file in Directory.GetFiles(dirCopySource))
            {
                StringBuilder stringBuilder1 = new StringBuilder();
                // Starts from the target folder path, so each file path is that folder plus "\"
                // and the file name.
                stringBuilder1.Append(stringBuilder);
                stringBuilder1.Append(file.Substring(file.LastIndexOf("\\")));
                System.IO.File.Copy(file, stringBuilder1.ToString(), true);
            }
        }
        /// <summary>
        /// Returns the total bytes of files under path. Every error is swallowed: if a directory
        /// cannot be listed, its subdirectories or files count as 0. An overflow in the checked sum
        /// lands in the same catch and leaves a partial total.
        /// </summary>
        public static long GetDirectorySize(string path, bool includeSubDirectories)
        {
            long result = 0;
            // Subfolder totals are added before this folder's own files, and each subfolder is
            // measured by a recursive call.
            if (includeSubDirectories)
            {
                try
                {
                    foreach (string subDirectory in Directory.GetDirectories(path))
                    {
                        result = checked(result + GetDirectorySize(subDirectory, includeSubDirectories));
                    }
                }
                catch
                {
                }
            }
            // A separate try means that a failure in the subfolders still lets this folder's own
            // files be counted.
            try
            {
                foreach (string file in Directory.GetFiles(path))
                {
                    FileInfo fileInfo = new FileInfo(file);
                    result = checked(result + fileInfo.Length);
                }
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// Checks that the folder exists and fits the media, settles the print mode, then starts
        /// the asynchronous copy. The job files are written later by the completion handler.
        /// </summary>
        private void btn_start_Click(object sender, EventArgs e)
        {
            // Only an existing folder counts as chosen, typed or picked.
            if (Directory.Exists(tb_pfad.Text))
            {
                // The media type may have changed since the folder was picked, and a typed path
                // was never measured, so its size is checked against the current maximum here.
                if (GetDirectorySize(tb_pfad.Text, true) / 1024L / 1024L > pg_datenmenge.Maximum)
                {
                    IxnotorDialog.Show("Du hast zu viele Dateien ausgewählt! Wir können das nicht brennen");
                    return;
                }
                // With form printing and all four lines empty, the mode is switched to no printing
                // here. JobAnlegen reads the radio buttons later, so the job then gets no
                // PrintLabel.
                if (textBox1.Text == "" && textBox2.Text == "" && (textBox3.Text == "" && textBox4.Text == "") && rb_print_form.Checked)
                {
                    rb_print_form.Checked = false;
                    rb_print_no.Checked = true;
                    IxnotorDialog.Show("Du hast keine Formularzeile ausgefüllt - wir drucken daher nicht!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                try
                {
                    Abbruch = false;
                    // The media type is read again at Start, so the job uses the selection shown
                    // at that moment.
                    _MedienTyp = comboBox1.SelectedItem.ToString();
                    // The target folder is created before the copy starts. A failure while setting
                    // up is shown and the dialog stays open.
                    Directory.CreateDirectory(_PTBurnPfad + "\\" + ZeitDatei);
                    // The copier takes the chosen folder as its source and the timestamped job
                    // folder as its target.
                    CopyFiles.CopyFiles kopierer = new CopyFiles.CopyFiles(tb_pfad.Text, _PTBurnPfad + "\\" + ZeitDatei);
                    DIA_CopyFiles diaCopyFiles = new DIA_CopyFiles();
                    diaCopyFiles.SynchronizationObject = this;
                    // Both handlers are attached before CopyAsync is called, so completion and
                    // cancel reach this form from the start of the copy.
                    kopierer.EV_copyComplete += new CopyFiles.CopyFiles.DEL_copyComplete(Kopierer_EV_copyComplete);
                    kopierer.EV_copyCanceled += new CopyFiles.CopyFiles.DEL_copyCanceled(Kopierer_EV_copyCanceled);
                    kopierer.CopyAsync(diaCopyFiles);
                }
                catch (Exception ex)
                {
                    IxnotorDialog.Show("Fehler: " + ex.Message);
                }
            }
            else
                IxnotorDialog.Show("Du hast keine Dateien zum Brennen ausgewählt. Wir können daher nicht starten. - Form schließen mit ESC-Taste");
        }
        /// <summary>
        /// Runs when the async copy finishes. It does nothing if the cancel event has set Abbruch.
        /// The form template is taken from ApplicationData first, then from the working directory,
        /// and overwrites a leftover job .std.
        /// </summary>
        private void Kopierer_EV_copyComplete()
        {
            // A cancelled copy leaves its job folder in place but writes no job files and does not
            // close the form.
            if (!Abbruch)
            {
                try
                {
                    // Only form printing needs the template. Own image printing copies its file
                    // inside JobAnlegen.
                    if (rb_print_form.Checked)
                    {
                        if (System.IO.File.Exists(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "formular.std")))
                            System.IO.File.Copy(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "formular.std"), _PTBurnPfad + "\\" + ZeitDatei + ".std", true);
                        else if (System.IO.File.Exists(Environment.CurrentDirectory + "\\formular.std"))
                            System.IO.File.Copy(Environment.CurrentDirectory + "\\formular.std", _PTBurnPfad + "\\" + ZeitDatei + ".std", true);
                    }
                }
                catch (Exception ex)
                {
                }
                JobAnlegen();
                // Close is posted through BeginInvoke so it runs on the form's thread after
                // JobAnlegen has written the job files.
                BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    this.Close();
                    return;
                }));
            }
        }
        /// <summary>
        /// Only sets the flag. The list of files already copied is not used.
        /// </summary>
        private void Kopierer_EV_copyCanceled(List<CopyFiles.CopyFiles.ST_CopyFileDetails> filescopied)
        {
            Abbruch = true;
        }
        /// <summary>
        /// Returns the burn speed that JobAnlegen writes into every job file.
        /// </summary>
        private string GetBurnSpeed(string MedienTyp)
        {
            // The media type is ignored, and the speed is always "100".
            return "100";
        }
        /// <summary>
        /// One job file is written per loop pass. Without load balancing the index jumps straight
        /// to the copy count, so exactly one file is written, named with that count (3 copies gives
        /// "_3"), with Copies = 3, RobotName and DeleteFiles. With load balancing, 3 copies give
        /// "_0", "_1" and "_2", each with Copies = 1, no robot name and no DeleteFiles.
        /// </summary>
        private void JobAnlegen()
        {
            // Keeps the extension of the own image file for the PrintLabel path. It stays empty in
            // the other modes.
            string extension = "";
            // The copy count is read on every pass. The control's minimum of 1 means at least one
            // pass runs.
            for (int index = 0; index < (int)num_copies.Value; ++index)
            {
                if (!check_Loadbalance.Checked)
                    index = (int)num_copies.Value;
                
                // The job file is named from ZeitDatei and the index, e.g. ZeitDatei_0.jrq, inside
                // the local job path.
                using (JrqDatei jrqDatei = new JrqDatei(_PTBurnPfad + "\\" + ZeitDatei + "_" + index.ToString() + ".jrq", null))
                {
                    jrqDatei.WriteLine("JobID = " + ZeitDatei + "_" + index.ToString());
                    if (!check_Loadbalance.Checked)
                        jrqDatei.WriteLine("RobotName = " + _RoboterName);
                    // Points at the folder the copy filled, using the server form of the path.
                    jrqDatei.WriteLine("Data = " + _ServerPTBurn + "\\" + ZeitDatei);
                    jrqDatei.WriteLine("ClientID = " + SystemInformation.ComputerName);
                    // An empty volume box falls back to "ixnotor_de". Any other text is written
                    // unchanged.
                    jrqDatei.WriteLine("VolumeName = " + (textBoxVolume.Text.Length > 0 ? textBoxVolume.Text : "ixnotor_de"));
                    jrqDatei.WriteLine("BurnSpeed = " + GetBurnSpeed(_MedienTyp));
                    if (!check_Loadbalance.Checked)
                        jrqDatei.WriteLine("DeleteFiles = YES");
                    jrqDatei.WriteLine("CloseDisc = YES");
                    if (TestRecord)
                        jrqDatei.WriteLine("TESTRECORD = YES");
                    if (check_Loadbalance.Checked)
                        jrqDatei.WriteLine("Copies = 1");
                    else
                        jrqDatei.WriteLine("Copies = " + num_copies.Value.ToString());
                    // A PrintLabel line is written only in image or form mode.
                    if (!rb_print_no.Checked)
                    {
                        // If the own image file no longer exists, the job has no PrintLabel line.
                        // With load balancing the file is copied again on every pass and
                        // overwrites the earlier copy.
                        if (rb_print_self.Checked && System.IO.File.Exists(tb_Druckdatei.Text))
                        {
                            FileInfo fileInfo = new FileInfo(tb_Druckdatei.Text);
                            extension = fileInfo.Extension;
                            System.IO.File.Copy(tb_Druckdatei.Text, _PTBurnPfad + "\\" + ZeitDatei + extension, true);
                            jrqDatei.WriteLine("PrintLabel = " + _ServerPTBurn + "\\" + ZeitDatei + extension);
                        }
                        // Four MergeField lines are written in the order Zeile1 to Zeile4, and
                        // empty lines are kept so each line keeps its position.
                        if (rb_print_form.Checked)
                        {
                            try
                            {
                                jrqDatei.WriteLine("PrintLabel = " + _ServerPTBurn + "\\" + ZeitDatei + ".std");
                                jrqDatei.WriteLine("MergeField = " + textBox1.Text);
                                jrqDatei.WriteLine("MergeField = " + textBox2.Text);
                                jrqDatei.WriteLine("MergeField = " + textBox3.Text);
                                jrqDatei.WriteLine("MergeField = " + textBox4.Text);
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    jrqDatei.Commit();
                }
            }
        }
        private void rb_print_no_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also raises CheckedChanged, so each handler acts only for the button that
            // became checked.
            if (!rb_print_no.Checked)
                return;
            grp_DruckBild.Enabled = false;
            grp_DruckFormular.Enabled = false;
        }
        /// <summary>
        /// Image mode enables only the own file group.
        /// </summary>
        private void rb_print_self_CheckedChanged(object sender, EventArgs e)
        {
            if (!rb_print_self.Checked)
                return;
            grp_DruckFormular.Enabled = false;
            grp_DruckBild.Enabled = true;
        }
        /// <summary>
        /// Form mode enables only the form line group.
        /// </summary>
        private void rb_print_form_CheckedChanged(object sender, EventArgs e)
        {
            if (!rb_print_form.Checked)
                return;
            grp_DruckBild.Enabled = false;
            grp_DruckFormular.Enabled = true;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Asks for a preview by writing a GENERATE_PREVIEW message, then shows the resulting
            // JPG. Afterwards the JPG and the job .std are deleted. Without the label copy there is
            // nothing to preview.
            StreamWriter streamWriter = new StreamWriter(_PTBurnPfad + "\\" + ZeitDatei + ".PTM");
            try
            {
                // This preview takes formular.std from the working directory only, unlike the
                // completion handler, which checks ApplicationData first.
                System.IO.File.Copy(Environment.CurrentDirectory + "\\formular.std", _PTBurnPfad + "\\" + ZeitDatei + ".std", true);
                streamWriter.WriteLine("Message = GENERATE_PREVIEW");
                streamWriter.WriteLine("PathFrom = " + _ServerPTBurn + "\\" + ZeitDatei + ".std");
                streamWriter.WriteLine("PathTo = " + _ServerPTBurn + "\\" + ZeitDatei + ".jpg");
                streamWriter.WriteLine("DPI = 200");
                streamWriter.WriteLine("MergeField = " + textBox1.Text);
                streamWriter.WriteLine("MergeField = " + textBox2.Text);
                streamWriter.WriteLine("MergeField = " + textBox3.Text);
                streamWriter.WriteLine("MergeField = " + textBox4.Text);
            }
            catch (Exception ex)
            {
                // On any failure the finally block still closes the writer, and no preview is
                // shown.
                IxnotorDialog.Show("Fehler: " + ex.Message);
                return;
            }
            finally
            {
                streamWriter.Close();
            }
            string FilePath = _PTBurnPfad + "\\" + ZeitDatei + ".jpg";
            // ShowDialog blocks, so the preview files are deleted only after the preview window
            // closes.
            new Preview(FilePath).ShowDialog();
            try
            {
                // A failure while deleting is ignored, so leftover preview files do not stop the
                // dialog.
                if (System.IO.File.Exists(FilePath))
                    System.IO.File.Delete(FilePath);
                if (System.IO.File.Exists(_PTBurnPfad + "\\" + ZeitDatei + ".std"))
                    System.IO.File.Delete(_PTBurnPfad + "\\" + ZeitDatei + ".std");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Works like the form preview, but the chosen label file is copied under the .std name
        /// instead of the form template.
        /// </summary>
        private void btn_previewself_Click(object sender, EventArgs e)
        {
            StreamWriter streamWriter = new StreamWriter(_PTBurnPfad + "\\" + ZeitDatei + ".PTM");
            try
            {
                // The chosen file is copied under a .std name whatever its own extension.
                System.IO.File.Copy(tb_Druckdatei.Text, _PTBurnPfad + "\\" + ZeitDatei + ".std", true);
                streamWriter.WriteLine("Message = GENERATE_PREVIEW");
                streamWriter.WriteLine("PathFrom = " + _ServerPTBurn + "\\" + ZeitDatei + ".std");
                streamWriter.WriteLine("PathTo = " + _ServerPTBurn + "\\" + ZeitDatei + ".jpg");
                streamWriter.WriteLine("DPI = 200");
                streamWriter.WriteLine("MergeField = " + textBox1.Text);
                streamWriter.WriteLine("MergeField = " + textBox2.Text);
                streamWriter.WriteLine("MergeField = " + textBox3.Text);
                streamWriter.WriteLine("MergeField = " + textBox4.Text);
            }
            catch (Exception ex)
            {
                IxnotorDialog.Show("Fehler: " + ex.Message);
                return;
            }
            finally
            {
                streamWriter.Close();
            }
            string FilePath = _PTBurnPfad + "\\" + ZeitDatei + ".jpg";
            new Preview(FilePath).ShowDialog();
            try
            {
                if (System.IO.File.Exists(FilePath))
                    System.IO.File.Delete(FilePath);
                if (System.IO.File.Exists(_PTBurnPfad + "\\" + ZeitDatei + ".std"))
                    System.IO.File.Delete(_PTBurnPfad + "\\" + ZeitDatei + ".std");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Closes the dialog without starting a copy or writing any job file.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void JobFrm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is Escape. KeyPreview lets the form see it before the focused control.
            if (e.KeyChar != 27)
                return;
            Close();
        }
        /// <summary>
        /// Adds one row per dropped path. The first column holds the full path and the second holds
        /// the location on the disc.
        /// </summary>
        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            foreach (string data in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                // The second column holds the disc location, the file name under the root.
                ListViewItem listViewItem = new ListViewItem(new string[2]
                {
            data,
            "\\" + Path.GetFileName(data)
                });
                listView1.Items.Add(listViewItem);
                // The hint is hidden once a file is added, and clearing the list does not show it
                // again.
                labelDragFiles.Visible = false;
            }
        }
        private void listView1_DragOver(object sender, DragEventArgs e)
        {
            // Every drag is accepted, whatever data it carries.
            e.Effect = DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Scroll;
        }
        /// <summary>
        /// Clicks on the list are handled but do nothing.
        /// </summary>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
        }
        private void buttonClearList_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
        }
        /// <summary>
        /// Releases the designer components and then lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the designer controls. Form printing starts checked, the own image group and
        /// both preview buttons start disabled, the copy count starts at its minimum of 1, and
        /// KeyPreview lets Escape close the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(JobFrm));
            tb_Druckdatei = new TextBox();
            btn_print = new Button();
            btn_start = new Button();
            label1 = new Label();
            num_copies = new NumericUpDown();
            tb_pfad = new TextBox();
            btn_files = new Button();
            comboBox1 = new ComboBox();
            pg_datenmenge = new ProgressBar();
            lb_0MB = new Label();
            lb_maxMB = new Label();
            lb_megabyte = new Label();
            groupBox1 = new GroupBox();
            rb_print_form = new RadioButton();
            rb_print_self = new RadioButton();
            rb_print_no = new RadioButton();
            grp_DruckFormular = new GroupBox();
            button1 = new Button();
            label5 = new Label();
            textBox4 = new TextBox();
            label4 = new Label();
            textBox3 = new TextBox();
            label3 = new Label();
            textBox2 = new TextBox();
            label2 = new Label();
            textBox1 = new TextBox();
            grp_DruckBild = new GroupBox();
            btn_previewself = new Button();
            check_Loadbalance = new CheckBox();
            groupBoxAddData = new GroupBox();
            textBoxVolume = new TextBox();
            labelVolume = new Label();
            buttonClearList = new Button();
            labelDragFiles = new Label();
            listView1 = new ListView();
            columnHeaderFile = new ColumnHeader();
            columnHeaderLocOnDisc = new ColumnHeader();
            ((ISupportInitialize)num_copies).BeginInit();
            groupBox1.SuspendLayout();
            grp_DruckFormular.SuspendLayout();
            grp_DruckBild.SuspendLayout();
            groupBoxAddData.SuspendLayout();
            SuspendLayout();
            tb_Druckdatei.Location = new Point(16, 29);
            tb_Druckdatei.Name = "tb_Druckdatei";
            tb_Druckdatei.Size = new Size(451, 20);
            tb_Druckdatei.TabIndex = 1;
            btn_print.Location = new Point(483, 26);
            btn_print.Name = "btn_print";
            btn_print.Size = new Size(75, 23);
            btn_print.TabIndex = 2;
            btn_print.Text = "Druckdatei";
            btn_print.UseVisualStyleBackColor = true;
            btn_print.Click += new EventHandler(btn_print_Click);
            btn_start.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_start.Location = new Point(668, 544);
            btn_start.Name = "btn_start";
            btn_start.Tag = "primary";
            btn_start.Size = new Size(258, 52);
            btn_start.TabIndex = 3;
            btn_start.Text = "Start";
            btn_start.UseVisualStyleBackColor = true;
            btn_start.Click += new EventHandler(btn_start_Click);
            label1.AutoSize = true;
            label1.Location = new Point(223, 18);
            label1.Name = "label1";
            label1.Size = new Size(40, 13);
            label1.TabIndex = 4;
            label1.Text = "Kopien";
            num_copies.Location = new Point(168, 16);
            num_copies.Minimum = new Decimal(new int[4] { 1, 0, 0, 0 });
            num_copies.Name = "num_copies";
            num_copies.Size = new Size(49, 20);
            num_copies.TabIndex = 5;
            num_copies.Value = new Decimal(new int[4] { 1, 0, 0, 0 });
            tb_pfad.Location = new Point(21, 63);
            tb_pfad.Name = "tb_pfad";
            tb_pfad.Size = new Size(522, 20);
            tb_pfad.TabIndex = 6;
            btn_files.Location = new Point(553, 63);
            btn_files.Name = "btn_files";
            btn_files.Size = new Size(91, 23);
            btn_files.TabIndex = 7;
            btn_files.Text = "Dateien ausw.";
            btn_files.UseVisualStyleBackColor = true;
            btn_files.Click += new EventHandler(btn_files_Click);
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[5]
            {
        "CD",
        "DVD",
        "DVD-DL",
        "BD",
        "BD-DL"
            });
            comboBox1.Location = new Point(21, 16);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(121, 21);
            comboBox1.TabIndex = 8;
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            pg_datenmenge.Location = new Point(21, 257);
            pg_datenmenge.Name = "pg_datenmenge";
            pg_datenmenge.Size = new Size(522, 23);
            pg_datenmenge.TabIndex = 9;
            lb_0MB.AutoSize = true;
            lb_0MB.Location = new Point(18, 241);
            lb_0MB.Name = "lb_0MB";
            lb_0MB.Size = new Size(32, 13);
            lb_0MB.TabIndex = 10;
            lb_0MB.Text = "0 MB";
            lb_maxMB.AutoSize = true;
            lb_maxMB.Location = new Point(508, 241);
            lb_maxMB.Name = "lb_maxMB";
            lb_maxMB.Size = new Size(44, 13);
            lb_maxMB.TabIndex = 11;
            lb_maxMB.Text = "700 MB";
            lb_megabyte.AutoSize = true;
            lb_megabyte.Location = new Point(236, 241);
            lb_megabyte.Name = "lb_megabyte";
            lb_megabyte.Size = new Size(37, 13);
            lb_megabyte.TabIndex = 12;
            lb_megabyte.Text = "Ist MB";
            groupBox1.Controls.Add(rb_print_form);
            groupBox1.Controls.Add(rb_print_self);
            groupBox1.Controls.Add(rb_print_no);
            groupBox1.Controls.Add(grp_DruckFormular);
            groupBox1.Controls.Add(grp_DruckBild);
            groupBox1.Location = new Point(21, 302);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(623, 300);
            groupBox1.TabIndex = 13;
            groupBox1.TabStop = false;
            groupBox1.Text = "DruckDatei";
            rb_print_form.AutoSize = true;
            rb_print_form.Checked = true;
            rb_print_form.Location = new Point(248, 25);
            rb_print_form.Name = "rb_print_form";
            rb_print_form.Size = new Size(65, 17);
            rb_print_form.TabIndex = 6;
            rb_print_form.TabStop = true;
            rb_print_form.Text = "Formular";
            rb_print_form.UseVisualStyleBackColor = true;
            rb_print_form.CheckedChanged += new EventHandler(rb_print_form_CheckedChanged);
            rb_print_self.AutoSize = true;
            rb_print_self.Location = new Point(130, 25);
            rb_print_self.Name = "rb_print_self";
            rb_print_self.Size = new Size(83, 17);
            rb_print_self.TabIndex = 5;
            rb_print_self.TabStop = true;
            rb_print_self.Text = "Eigenes Bild";
            rb_print_self.UseVisualStyleBackColor = true;
            rb_print_self.CheckedChanged += new EventHandler(rb_print_self_CheckedChanged);
            rb_print_no.AutoSize = true;
            rb_print_no.Location = new Point(10, 25);
            rb_print_no.Name = "rb_print_no";
            rb_print_no.Size = new Size(77, 17);
            rb_print_no.TabIndex = 4;
            rb_print_no.Text = "kein Druck";
            rb_print_no.UseVisualStyleBackColor = true;
            rb_print_no.CheckedChanged += new EventHandler(rb_print_no_CheckedChanged);
            grp_DruckFormular.Controls.Add(button1);
            grp_DruckFormular.Controls.Add(label5);
            grp_DruckFormular.Controls.Add(textBox4);
            grp_DruckFormular.Controls.Add(label4);
            grp_DruckFormular.Controls.Add(textBox3);
            grp_DruckFormular.Controls.Add(label3);
            grp_DruckFormular.Controls.Add(textBox2);
            grp_DruckFormular.Controls.Add(label2);
            grp_DruckFormular.Controls.Add(textBox1);
            grp_DruckFormular.Location = new Point(31, 159);
            grp_DruckFormular.Name = "grp_DruckFormular";
            grp_DruckFormular.Size = new Size(574, 135);
            grp_DruckFormular.TabIndex = 3;
            grp_DruckFormular.TabStop = false;
            grp_DruckFormular.Text = "Formular ausfüllen und drucken";
            button1.Enabled = false;
            button1.Location = new Point(483, 95);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 9;
            button1.Text = "PreView";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            label5.AutoSize = true;
            label5.Location = new Point(55, 104);
            label5.Name = "label5";
            label5.Size = new Size(36, 13);
            label5.TabIndex = 8;
            label5.Text = "Zeile4";
            textBox4.Location = new Point(99, 97);
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(368, 20);
            textBox4.TabIndex = 7;
            label4.AutoSize = true;
            label4.Location = new Point(55, 78);
            label4.Name = "label4";
            label4.Size = new Size(36, 13);
            label4.TabIndex = 6;
            label4.Text = "Zeile3";
            textBox3.Location = new Point(99, 71);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(368, 20);
            textBox3.TabIndex = 5;
            label3.AutoSize = true;
            label3.Location = new Point(55, 52);
            label3.Name = "label3";
            label3.Size = new Size(36, 13);
            label3.TabIndex = 4;
            label3.Text = "Zeile2";
            textBox2.Location = new Point(99, 45);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(368, 20);
            textBox2.TabIndex = 3;
            label2.AutoSize = true;
            label2.Location = new Point(55, 26);
            label2.Name = "label2";
            label2.Size = new Size(36, 13);
            label2.TabIndex = 2;
            label2.Text = "Zeile1";
            textBox1.Location = new Point(99, 19);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(368, 20);
            textBox1.TabIndex = 1;
            grp_DruckBild.Controls.Add(btn_previewself);
            grp_DruckBild.Controls.Add(tb_Druckdatei);
            grp_DruckBild.Controls.Add(btn_print);
            grp_DruckBild.Enabled = false;
            grp_DruckBild.Location = new Point(31, 48);
            grp_DruckBild.Name = "grp_DruckBild";
            grp_DruckBild.Size = new Size(574, 87);
            grp_DruckBild.TabIndex = 0;
            grp_DruckBild.TabStop = false;
            grp_DruckBild.Text = "Eigene Datei drucken";
            btn_previewself.Enabled = false;
            btn_previewself.Location = new Point(483, 55);
            btn_previewself.Name = "btn_previewself";
            btn_previewself.Size = new Size(75, 23);
            btn_previewself.TabIndex = 10;
            btn_previewself.Text = "PreView";
            btn_previewself.UseVisualStyleBackColor = true;
            btn_previewself.Click += new EventHandler(btn_previewself_Click);
            check_Loadbalance.AutoSize = true;
            check_Loadbalance.Location = new Point(292, 20);
            check_Loadbalance.Name = "check_Loadbalance";
            check_Loadbalance.Size = new Size(100, 17);
            check_Loadbalance.TabIndex = 14;
            check_Loadbalance.Text = "Load Balancing";
            check_Loadbalance.UseVisualStyleBackColor = true;
            groupBoxAddData.Controls.Add(textBoxVolume);
            groupBoxAddData.Controls.Add(labelVolume);
            groupBoxAddData.Controls.Add(buttonClearList);
            groupBoxAddData.Controls.Add(labelDragFiles);
            groupBoxAddData.Controls.Add(listView1);
            groupBoxAddData.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBoxAddData.Location = new Point(12, 87);
            groupBoxAddData.Name = "groupBoxAddData";
            groupBoxAddData.Size = new Size(660, 151);
            groupBoxAddData.TabIndex = 26;
            groupBoxAddData.TabStop = false;
            groupBoxAddData.Text = "Add Data to Burn";
            textBoxVolume.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxVolume.Location = new Point(493, 41);
            textBoxVolume.Name = "textBoxVolume";
            textBoxVolume.Size = new Size(123, 20);
            textBoxVolume.TabIndex = 29;
            labelVolume.AutoSize = true;
            labelVolume.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelVolume.Location = new Point(476, 25);
            labelVolume.Name = "labelVolume";
            labelVolume.Size = new Size(42, 13);
            labelVolume.TabIndex = 28;
            labelVolume.Text = "Volume";
            buttonClearList.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonClearList.Location = new Point(499, 118);
            buttonClearList.Name = "buttonClearList";
            buttonClearList.Size = new Size(93, 23);
            buttonClearList.TabIndex = 27;
            buttonClearList.Text = "Clear";
            buttonClearList.UseVisualStyleBackColor = true;
            buttonClearList.Click += new EventHandler(buttonClearList_Click);
            labelDragFiles.AutoSize = true;
            labelDragFiles.BackColor = Color.White;
            labelDragFiles.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelDragFiles.Location = new Point(80, 54);
            labelDragFiles.Name = "labelDragFiles";
            labelDragFiles.Size = new Size(215, 24);
            labelDragFiles.TabIndex = 23;
            labelDragFiles.Text = "Drag Files into this box...";
            listView1.AllowDrop = true;
            listView1.Columns.AddRange(new ColumnHeader[2]
            {
        columnHeaderFile,
        columnHeaderLocOnDisc
            });
            listView1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            listView1.FullRowSelect = true;
            listView1.Location = new Point(26, 25);
            listView1.Name = "listView1";
            listView1.Size = new Size(444, 116);
            listView1.TabIndex = 9;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            listView1.MouseClick += new MouseEventHandler(listView1_MouseClick);
            listView1.DragDrop += new DragEventHandler(listView1_DragDrop);
            listView1.DragOver += new DragEventHandler(listView1_DragOver);
            columnHeaderFile.Text = "File";
            columnHeaderFile.Width = 0;
            columnHeaderLocOnDisc.Text = "Location On Disc (Right Click to Edit)";
            columnHeaderLocOnDisc.Width = 385;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(938, 614);
            Controls.Add(groupBoxAddData);
            Controls.Add(check_Loadbalance);
            Controls.Add(groupBox1);
            Controls.Add(lb_megabyte);
            Controls.Add(lb_maxMB);
            Controls.Add(lb_0MB);
            Controls.Add(pg_datenmenge);
            Controls.Add(comboBox1);
            Controls.Add(btn_files);
            Controls.Add(tb_pfad);
            Controls.Add(num_copies);
            Controls.Add(label1);
            Controls.Add(btn_start);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "JobFrm";
            ShowInTaskbar = false;
            Text = "JobFrm";
            Load += new EventHandler(JobFrm_Load);
            KeyPress += new KeyPressEventHandler(JobFrm_KeyPress);
            ((ISupportInitialize)num_copies).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            grp_DruckFormular.ResumeLayout(false);
            grp_DruckFormular.PerformLayout();
            grp_DruckBild.ResumeLayout(false);
            grp_DruckBild.PerformLayout();
            groupBoxAddData.ResumeLayout(false);
            groupBoxAddData.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
