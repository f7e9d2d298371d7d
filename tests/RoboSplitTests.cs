/*
 * Drives RoboSplitV2's Form1 end to end. Most tests start PTBurnService.exe on a fresh spool
 * folder through Service, point Settings.PTBurnPath at it, open Form1 inside Ui.Run and click its
 * tool strip items, answering ImportForm, dlg_Optionen, file dialogs and message boxes through
 * Answer and Ui.Answering. The service works on the spool files tick by tick, so the tests poll
 * with Ui.WaitFor on spool files, grid colours, status labels and the progress bar. Dispose stops
 * the service after each test. The last section calls JobSetting.FuelleTable directly to check the
 * import rules without the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using RoboSplitV2;
using RoboSplitV2.Resources;
using Xunit;

namespace Tests
{
    /// <summary>
    /// RoboSplitV2 through <c>Form1</c> as Program.Main creates it, with the service stand-in
    /// serving a spool folder of its own; dialogs are answered as a user does.
    /// </summary>
    public class RoboSplitTests : IDisposable
    {
        /// <summary>After each test the service stand-in it started is stopped.</summary>
        public void Dispose() => StopService();

        /// <summary>
        /// A process-wide settings object: changes made by one test stay visible to later ones, and
        /// Save also writes them to the user configuration.
        /// </summary>
        private static RoboSplitV2.Properties.Settings S => RoboSplitV2.Properties.Settings.Default;

        private static T F<T>(object form, string name) => Ui.Field<T>(form, name);

        private static void Click(object form, string item) => F<ToolStripItem>(form, item).PerformClick();

        private static void StopService()
        {
            // ServiceController.Stop only asks the service to stop and does not wait until it
            // reaches Stopped.
            ServiceController service = new ServiceController("PTBurnService");
            if (service.Status == ServiceControllerStatus.Running)
                service.Stop();
        }

        /// <summary>
        /// Starts the service stand-in on a new spool folder with quick robots (a tick of 200 ms,
        /// <paramref name="burnTicks"/> ticks per disc) and makes it the PTBurn path.
        /// </summary>
        private static string Service(int robots = 1, string options = "", int burnTicks = 1)
        {
            // The service reads its tick length and disc time from Settings\PTSETUP.INI; with
            // burnTicks 3, one disc takes 3 × 200 ms = 600 ms.
            string spool = Ui.NewFolder();
            Directory.CreateDirectory(Path.Combine(spool, "Settings"));
            File.WriteAllText(Path.Combine(spool, "Settings", "PTSETUP.INI"), "[Service]\r\nTickMs = 200\r\nBurnTicks = " + burnTicks + "\r\n");
            // Any running instance is stopped first, so only the new one serves a spool folder.
            StopService();
            // The executable is looked up next to the System.ServiceProcess assembly.
            string exe = Path.Combine(Path.GetDirectoryName(typeof(ServiceController).Assembly.Location), "PTBurnService.exe");
            // options is appended directly after the robot count, so it has to begin with a space,
            // as " --error=22" does.
            Process.Start(new ProcessStartInfo(exe, spool + " " + robots + options) { UseShellExecute = false });
            // The service counts as up once it has written Status\SystemStatus.txt.
            Assert.True(Ui.WaitFor(() => File.Exists(Path.Combine(spool, "Status", "SystemStatus.txt"))));
            S.PTBurnPath = spool;
            return spool;
        }

        /// <summary>The repository's bin/: RoboSplitV2's working directory, where it finds PTBurnController.exe and RobotWatcher\RobotWatcher.exe.</summary>
        private static string BinDir()
        {
            // Walks up from the assembly folder until a folder holds
            // bin/RobotWatcher/RobotWatcher.exe; if none does, GetDirectoryName reaches null at
            // the root and Path.Combine throws.
            string dir = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "bin", "RobotWatcher", "RobotWatcher.exe")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "bin");
        }

        /// <summary>Ids of the processes this test process started whose command line names <paramref name="exe"/>.</summary>
        private static int[] Children(string exe)
        {
            string me = Process.GetCurrentProcess().Id.ToString();
            // Scans the numeric entries under /proc, so this helper works only where the Linux
            // proc file system exists.
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(p => p.All(char.IsDigit)).Where(p =>
            {
                // After the last ')' in stat come " state ppid …", so splitting on spaces gives an
                // empty string, the state and then the parent id at index 2; a process that
                // vanishes mid-read throws and is skipped.
                try { return File.ReadAllText("/proc/" + p + "/cmdline").Contains(exe) && File.ReadAllText("/proc/" + p + "/stat").Split(')')[1].Split(' ')[2] == me; }
                catch (Exception) { return false; }
            }).Select(int.Parse).ToArray();
        }

        /// <summary>Form1 as Program.Main creates it, shown; the boxes of its start are answered with <paramref name="button"/>.</summary>
        private static Form1 Open(List<string> boxes = null, DialogResult button = DialogResult.OK)
        {
            Form1 form = null;
            // Construction and Show run inside Ui.Answering, so the boxes Form1 shows while
            // starting are answered with button.
            List<string> texts = Ui.Answering(() => { form = new Form1(); form.Show(); }, button);
            boxes?.AddRange(texts);
            return form;
        }

        /// <summary>A new folder holding the data file <paramref name="name"/> and the folders disc1..disc<paramref name="discs"/> to burn.</summary>
        private static string DataFile(string name, string text, int discs = 0)
        {
            string folder = Ui.NewFolder();
            for (int i = 1; i <= discs; i++)
                File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "disc" + i)).FullName, "x.txt"), "x");
            // "$" in the text becomes the folder, so data rows carry absolute paths such as
            // folder/disc1.
            File.WriteAllText(Path.Combine(folder, name), text.Replace("$", folder));
            // An empty label.std next to the data file, which the import uses as its print file.
            File.WriteAllText(Path.Combine(folder, "label.std"), "");
            return Path.Combine(folder, name);
        }

        /// <summary>
        /// Neu: ImportForm opens; once it stands, <paramref name="fill"/> runs on it; file dialogs
        /// get the next name of <paramref name="files"/>; boxes are closed with OK; their texts are returned.
        /// </summary>
        private static List<string> Neu(Form1 form, Action<ImportForm> fill, params string[] files)
        {
            return Answer(() => Click(form, "neuToolStripButton"), f => f is ImportForm, f => fill((ImportForm)f), files);
        }

        private static List<string> Answer(Action action, Func<Form, bool> which, Action<Form> fill, params string[] files)
        {
            Exception failed = null;
            // Forms that which rejects, together with file dialogs and boxes, are left to
            // Ui.Answering.
            List<string> texts = Ui.Answering(action, DialogResult.OK, f =>
            {
                if (!which(f))
                    return false;
                f.BeginInvoke((Action)(() =>
                {
                    // fill runs through BeginInvoke, so a failed assertion inside it would be
                    // lost; it is kept, the form is closed so Answering can return, and the
                    // exception is thrown again below on the caller's thread.
                    try { fill(f); }
                    catch (Exception ex) { failed = ex; f.Close(); }
                }));
                return true;
            }, files);
            if (failed != null)
                throw new TargetInvocationException(failed.Message, failed);
            return texts;
        }

        /// <summary>The delimited file of three discs: header, then name | folder | volume name.</summary>
        private static string Delimited() => DataFile("d.csv", "Name|Folder|Volume\r\nAnna|$/disc1|My Disc-01!\r\nBernd|$/disc2|\r\nClara|$/disc3|Vol3\r\n", 3);

        /// <summary>Fills ImportForm for <see cref="Delimited"/>: delimiter |, from line 2, column 2 data, column 3 volume name; Test, then Import.</summary>
        private static void FillDelimited(ImportForm import, string file)
        {
            F<TextBox>(import, "tb_filename").Text = file;
            F<TextBox>(import, "tb_Printfile").Text = Path.Combine(Path.GetDirectoryName(file), "label.std");
            F<TextBox>(import, "tb_FieldDelimiter").Text = "|";
            F<NumericUpDown>(import, "numFromLine").Value = 2;
            F<RadioButton>(import, "rb_variableLength").Checked = true;
            DataGridView rules = F<DataGridView>(import, "dataGridVariableColumns");
            // The rules grid has one row per field of the header line: three here.
            Assert.Equal(3, rules.Rows.Count);
            // Cell [1, 1] marks the second field, the folder, as the data column.
            rules[1, 1].Value = true;
            F<CheckBox>(import, "chk_CustomVolumeNameVariable").Checked = true;
            // Index 2 takes the third field as the volume name.
            F<ComboBox>(import, "cb_CustomVolumeNameVariable").SelectedIndex = 2;
            F<Button>(import, "btn_testVariable").PerformClick();
            // The test view shows one row per data line; the header is skipped because numFromLine
            // is 2.
            Assert.Equal(3, F<DataGridView>(import, "dataGridTestView").Rows.Count);
            F<Button>(import, "btn_import").PerformClick();
        }

        private static DataGridView Grid(Form1 form) => form.DataGridViewImport;

        /// <summary>
        /// Header texts of the main grid, in column order.
        /// </summary>
        private static string[] Headers(Form1 form) => Grid(form).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();

        /// <summary>
        /// The cells of one column as strings, with null becoming "".
        /// </summary>
        private static string[] Column(Form1 form, int col) => Grid(form).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToArray();

        // ---- Start -------------------------------------------------------------------------------

        [Fact]
        public void StartTakesTheLanguageReadsTheRobotAndOffersLeftoverJobsForDeletion()
        {
            string spool = Service();
            // A leftover job file in the spool folder, which the start offers to delete.
            File.WriteAllText(Path.Combine(spool, "7.qrj"), "JobID = 7");
            S.ProgramLanguage = "de";
            string culture = null, robot = null;
            try
            {
                Ui.Run(() =>
                {
                    // Program.Main is not public, so it is called through reflection to run the
                    // real start, including the language setting.
                    MethodInfo main = typeof(Form1).Assembly.GetType("RoboSplitV2.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                    // Boxes are answered with Yes; the predicate waits for a Form1 whose status
                    // timer is running, reads the culture and robot name at that point, and closes
                    // it.
                    List<string> boxes = Ui.Answering(() => main.Invoke(null, null), DialogResult.Yes, f =>
                    {
                        if (!(f is Form1) || !((Form1)f).SystemStatusTimer.Enabled)
                            return false;
                        culture = Thread.CurrentThread.CurrentUICulture.Name;
                        robot = F<string>(f, "RoboterName");
                        f.BeginInvoke((Action)f.Close);
                        return true;
                    });
                    Assert.Equal(new[] { "noch jobs - löschen?" }, boxes);
                });
            }
            finally { S.ProgramLanguage = "default"; }
            Assert.Equal("de", culture);
            Assert.Equal("Robot1", robot);
            // Answering Yes deleted the leftover job file.
            Assert.False(File.Exists(Path.Combine(spool, "7.qrj")));
        }

        [Fact]
        public void StartWithoutTheServiceSaysSoAndStartsPTBurnController()
        {
            StopService();
            // An empty new folder has no status file.
            S.PTBurnPath = Ui.NewFolder();
            string cwd = Environment.CurrentDirectory;
            List<string> boxes = new List<string>();
            try
            {
                // Form1 starts PTBurnController.exe from the working directory, so that is set to
                // bin/ for the run.
                Environment.CurrentDirectory = BinDir();
                Ui.Run(() => Open(boxes));
            }
            finally { Environment.CurrentDirectory = cwd; }
            // Two boxes, in this order: the missing path, then the service that is not running.
            Assert.Equal(new[] { sprache.ptburnpath_not_exist, sprache.startupPTBurnServiceNotRunning }, boxes);
            Assert.True(Ui.WaitFor(() => Children("PTBurnController.exe").Any()));
            // The controller was started by this process and is killed, so it does not outlive the
            // test.
            foreach (int id in Children("PTBurnController.exe"))
                Process.GetProcessById(id).Kill();
        }

        [Fact]
        public void APTBurnPathThatDoesNotExistIsSaidAndCanBeSetUnderOptionen()
        {
            string spool = Service();
            S.PTBurnPath = spool + "-missing";
            Ui.Run(() =>
            {
                List<string> boxes = new List<string>();
                Form1 form = Open(boxes);
                Assert.Equal(new[] { sprache.ptburnpath_not_exist }, boxes);
                // The Robot Watcher item stays disabled while the path is wrong.
                Assert.False(F<ToolStripMenuItem>(form, "robotWatcherToolStripMenuItem").Enabled);
                Answer(() => Click(form, "OptioenToolStripMenuItem"), f => f is dlg_Optionen, f =>
                {
                    dlg_Optionen dlg = (dlg_Optionen)f;
                    dlg.tb_PTBurnPath.Text = spool;
                    dlg.btn_ok.PerformClick();
                });
                // OK in Optionen stores the new path, enables the Robot Watcher item and starts
                // the status timer.
                Assert.Equal(spool, S.PTBurnPath);
                Assert.True(F<ToolStripMenuItem>(form, "robotWatcherToolStripMenuItem").Enabled);
                Assert.True(form.SystemStatusTimer.Enabled);
            });
        }

        // ---- Neu, Öffnen -------------------------------------------------------------------------

        [Fact]
        public void NeuImportsADelimitedFileOneRowPerLineWithItsStatusColumn()
        {
            Service();
            string file = Delimited();
            Ui.Run(() =>
            {
                Form1 form = Open();
                Assert.Empty(Neu(form, import => FillDelimited(import, file)));
                // Headers: job number, one column per field (the data field marked [DATA] and the
                // volume name field marked [VOLUMENAME]) and the status column last.
                Assert.Equal(new[] { sprache.DGridJobNO, sprache.GridField + "2", "[DATA]3", sprache.GridField + "4[VOLUMENAME]", sprache.main_status }, Headers(form));
                Assert.Equal(new[] { "Anna", "Bernd", "Clara" }, Column(form, 1));
                Assert.True(F<ToolStripButton>(form, "btn_go").Enabled);
            });
        }

        [Fact]
        public void NeuImportsAFixedWidthFileAndAMissingDataFileIsSaid()
        {
            Service();
            string file = DataFile("f.txt", "Anna      $/disc1\r\nBernd     $/disc2\r\n", 2);
            // The first field is 10 characters wide ("Anna" padded to 10), and the second takes
            // the rest of the line; for the first line that is its length minus 10.
            int width = File.ReadAllLines(file)[0].Length - 10;
            Ui.Run(() =>
            {
                Form1 form = Open();
                Assert.Empty(Neu(form, import =>
                {
                    F<TextBox>(import, "tb_filename").Text = file;
                    F<TextBox>(import, "tb_Printfile").Text = Path.Combine(Path.GetDirectoryName(file), "label.std");
                    F<NumericUpDown>(import, "numRowSize").Value = 10;
                    F<Button>(import, "btn_FixedAdd").PerformClick();
                    F<NumericUpDown>(import, "numRowSize").Value = width;
                    F<CheckBox>(import, "chk_isDataColumn").Checked = true;
                    F<Button>(import, "btn_FixedAdd").PerformClick();
                    F<Button>(import, "btn_FixedTest").PerformClick();
                    F<Button>(import, "btn_import").PerformClick();
                }));
                Assert.Equal(new[] { sprache.DGridJobNO, sprache.GridField + "2", "[DATA]3", sprache.main_status }, Headers(form));
                Assert.Equal(new[] { "Anna", "Bernd" }, Column(form, 1));
                Assert.EndsWith("disc2", Column(form, 2)[1]);

                // A second import from a missing file shows DataFileDoesNotExist, and the grid
                // ends up without rows.
                List<string> boxes = Neu(form, import =>
                {
                    F<TextBox>(import, "tb_filename").Text = file + ".missing";
                    F<TextBox>(import, "tb_Printfile").Text = Path.Combine(Path.GetDirectoryName(file), "label.std");
                    F<CheckBox>(import, "chk_isDataColumn").Checked = true;
                    F<Button>(import, "btn_FixedAdd").PerformClick();
                    F<Button>(import, "btn_import").PerformClick();
                });
                Assert.Contains(sprache.DataFileDoesNotExist, boxes);
                Assert.Equal(0, Grid(form).Rows.Count);
            });
        }

        [Fact]
        public void ASavedSetupOpensInImportFormAndOeffnenLoadsItStraightIntoTheGrid()
        {
            Service();
            string file = Delimited();
            string setup = Path.Combine(Path.GetDirectoryName(file), "job.rsxml");
            Ui.Run(() =>
            {
                Form1 form = Open();
                Neu(form, import =>
                {
                    F<TextBox>(import, "tb_filename").Text = file;
                    F<TextBox>(import, "tb_FieldDelimiter").Text = "|";
                    F<TextBox>(import, "tb_Printfile").Text = Path.Combine(Path.GetDirectoryName(file), "label.std");
                    F<NumericUpDown>(import, "numFromLine").Value = 2;
                    F<RadioButton>(import, "rb_variableLength").Checked = true;
                    F<DataGridView>(import, "dataGridVariableColumns")[1, 1].Value = true;
                    F<ToolStripButton>(import, "speichernToolStripButton").PerformClick();
                    F<ToolStripButton>(import, "neuToolStripButton").PerformClick();
                    // New in ImportForm clears the form.
                    Assert.Equal("", F<TextBox>(import, "tb_filename").Text);
                    F<ToolStripButton>(import, "öffnenToolStripButton").PerformClick();
                    Assert.Equal(file, F<TextBox>(import, "tb_filename").Text);
                    Assert.True(F<RadioButton>(import, "rb_variableLength").Checked);
                    // The reloaded rules mark only the second field as data.
                    Assert.Equal(new object[] { false, true, false }, F<DataGridView>(import, "dataGridVariableColumns").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).ToArray());
                    F<Button>(import, "btn_cancel").PerformClick();
                }, setup, setup);
                Assert.Contains("<FieldDelimiter>|</FieldDelimiter>", File.ReadAllText(setup));

                // No form is answered here: Öffnen in Form1 gets only the file dialog and loads
                // the setup straight into the grid.
                Answer(() => Click(form, "öffnenToolStripButton"), f => false, null, setup);
                Assert.Equal(new[] { "Anna", "Bernd", "Clara" }, Column(form, 1));
                Assert.Equal("[DATA]3", Headers(form)[2]);
                Assert.True(F<ToolStripButton>(form, "btn_go").Enabled);
            });
        }

        [Fact]
        public void DelimitedRulesComeFromTheDataFileAndASavedJobAndACancelledOeffnenKeepsThem()
        {
            Service();
            string file = Delimited();
            string empty = DataFile("e.csv", "");
            string setup = Path.Combine(Path.GetDirectoryName(file), "job.rsxml");
            Ui.Run(() =>
            {
                Form1 form = Open();
                Neu(form, import =>
                {
                    DataGridView rules = F<DataGridView>(import, "dataGridVariableColumns");
                    Func<object[]> marks = () => rules.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).ToArray();
                    F<TextBox>(import, "tb_filename").Text = empty;
                    F<RadioButton>(import, "rb_variableLength").Checked = true;
                    // An empty data file gives no rules.
                    Assert.Equal(0, rules.Rows.Count);

                    F<TextBox>(import, "tb_filename").Text = file;
                    F<TextBox>(import, "tb_FieldDelimiter").Text = "|";
                    F<TextBox>(import, "tb_Printfile").Text = Path.Combine(Path.GetDirectoryName(file), "label.std");
                    F<RadioButton>(import, "rb_fixedLength").Checked = true;
                    // Switching away and back rebuilds the rules from the data file's header:
                    // three rows, none of them marked.
                    F<RadioButton>(import, "rb_variableLength").Checked = true;
                    rules[1, 1].Value = true;
                    // According to the test's name, the null answer to this first file dialog is a
                    // cancelled Öffnen, which leaves the marks as they are.
                    F<ToolStripButton>(import, "öffnenToolStripButton").PerformClick();
                    Assert.Equal(new object[] { false, true, false }, marks());

                    // Loaded while fixed width is on and the data file is still named: only the saved rules.
                    F<ToolStripButton>(import, "speichernToolStripButton").PerformClick();
                    F<RadioButton>(import, "rb_fixedLength").Checked = true;
                    F<ToolStripButton>(import, "öffnenToolStripButton").PerformClick();
                    Assert.True(F<RadioButton>(import, "rb_variableLength").Checked);
                    Assert.Equal(new object[] { false, true, false }, marks());
                    F<Button>(import, "btn_cancel").PerformClick();
                }, null, setup, setup);
            });
        }

        [Fact]
        public void ALabelInAFolderWithADotIsTakenAndImportTakesTheVolumeNameWithoutAPreview()
        {
            Service();
            string file = Delimited();
            // A label folder whose name contains a dot, which must not be taken for a file
            // extension.
            string label = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(file), "my.labels")).FullName, "label.std");
            File.WriteAllText(label, "");
            Ui.Run(() =>
            {
                Form1 form = Open();
                Assert.Empty(Neu(form, import =>
                {
                    // The file dialog answers with the label path, and the text box keeps it in
                    // full.
                    F<Button>(import, "btn_PrintFile").PerformClick();
                    Assert.Equal(label, F<TextBox>(import, "tb_Printfile").Text);
                    F<TextBox>(import, "tb_filename").Text = file;
                    F<TextBox>(import, "tb_FieldDelimiter").Text = "|";
                    F<NumericUpDown>(import, "numFromLine").Value = 2;
                    F<RadioButton>(import, "rb_variableLength").Checked = true;
                    F<DataGridView>(import, "dataGridVariableColumns")[1, 1].Value = true;
                    F<CheckBox>(import, "chk_CustomVolumeNameVariable").Checked = true;
                    F<ComboBox>(import, "cb_CustomVolumeNameVariable").SelectedIndex = 2;
                    // Import is clicked without the Test button having been pressed before.
                    F<Button>(import, "btn_import").PerformClick();
                }, label));
                Assert.Equal(sprache.GridField + "4[VOLUMENAME]", Headers(form)[3]);
                // The job setting keeps the same full label path.
                Assert.Equal(label, F<JobSetting>(form, "Job").Printfile);
            });
        }

        // ---- Go, Stop, status --------------------------------------------------------------------

        [Fact]
        public void GoWritesOneJobPerRowTheServiceBurnsThemAndTheEndShowsTheProductionTime()
        {
            // Each disc takes 3 ticks of 200 ms.
            string spool = Service(burnTicks: 3);
            string file = Delimited();
            Ui.Run(() =>
            {
                Form1 form = Open();
                // The form polls at the service's tick length, so status changes show up quickly.
                form.SystemStatusTimer.Interval = 200;
                Neu(form, import => FillDelimited(import, file));
                Click(form, "btn_go");
                string folder = Path.GetDirectoryName(file);
                // Job 1: the volume name loses its spaces and punctuation; there is one MergeField
                // per grid column (job number, the three fields, then the empty status).
                Assert.Equal(new[] { "JobID = 1", "Copies = 1", "ClientSW = RoboSplitV2", "ClientID = RoboSplitV2", "VolumeName = MyDisc01",
                    "Data = " + folder + "/disc1", "CloseDisc = YES", "BurnSpeed = 100", "VerifyDisc = No",
                    "PrintLabel = " + Path.Combine(folder, "label.std"), "MergeField = 1", "MergeField = Anna", "MergeField = " + folder + "/disc1",
                    "MergeField = My Disc-01!", "MergeField = " }, File.ReadAllLines(Path.Combine(spool, "1.jrq")));
                // The second row has no volume name of its own, so the job uses the VolumeName
                // setting.
                Assert.Contains("VolumeName = " + S.VolumeName, File.ReadAllLines(Path.Combine(spool, "2.jrq")));
                // The progress bar's maximum is the number of rows, one disc per row.
                Assert.Equal(3, form.JobsProgressBar.Maximum);

                ToolStripStatusLabel time = F<ToolStripStatusLabel>(form, "lb_produktionszeit");
                bool blue = false;
                // blue latches once any poll has seen a running (sky blue) row, and the wait ends
                // only when that has happened and the production time is shown.
                Assert.True(Ui.WaitFor(() => (blue |= Grid(form).Rows.Cast<DataGridViewRow>().Any(r => r.DefaultCellStyle.BackColor == Color.SkyBlue)) && time.Text != "", 60000));
                Assert.StartsWith(sprache.production_time + ": ", time.Text);
                Assert.Equal(3, form.JobsProgressBar.Value);
                // At the end every row is green and shows main_done, and Go is disabled again.
                Assert.All(Grid(form).Rows.Cast<DataGridViewRow>(), r => Assert.Equal(Color.MediumSeaGreen, r.DefaultCellStyle.BackColor));
                Assert.Equal(new[] { sprache.main_done, sprache.main_done, sprache.main_done }, Column(form, 4));
                Assert.False(F<ToolStripButton>(form, "btn_go").Enabled);

                // A second production does not count the discs of the first one.
                Neu(form, import => FillDelimited(import, file));
                Click(form, "btn_go");
                // A tick right after the second Go must show less than 3, so the count starts
                // again and does not carry over the first production's discs.
                Ui.Call(form, "SystemStatusTimer_Tick", null, EventArgs.Empty);
                Assert.True(form.JobsProgressBar.Value < 3);
                Assert.True(F<ToolStripButton>(form, "StopToolStripButton").Enabled);
                Assert.True(Ui.WaitFor(() => form.JobsProgressBar.Value == 3 && !F<ToolStripButton>(form, "StopToolStripButton").Enabled, 60000));
            });
        }

        [Fact]
        public void GoWithAnEmptyGridSaysNoDataSelected()
        {
            Service();
            Ui.Run(() =>
            {
                Form1 form = Open();
                // Go is disabled while nothing has been imported, so the click handler is called
                // directly.
                Assert.Equal(new[] { sprache.msgbox_nodataselected }, Ui.Answering(() => Ui.Call(form, "btn_go_Click", null, EventArgs.Empty)));
            });
        }

        [Fact]
        public void ASystemErrorShowsItsBoxAndCancelWritesTheMessageTheServiceAnswers()
        {
            // The option makes the service report system error 22.
            string spool = Service(options: " --error=22");
            Ui.Run(() =>
            {
                List<string> boxes = new List<string>();
                Form1 form = Open(boxes);
                Assert.Equal(new[] { PTErrors.Error22 }, boxes);
                // The service leaves a message alone while it is younger than half a second.
                form.SystemStatusTimer.Interval = 1000;
                string ptm = Path.Combine(spool, "align_printer.ptm");
                string[] message = null;
                // Each tick until the service has answered (and taken the message) shows the box again.
                boxes = Ui.Answering(() => Assert.True(Ui.WaitFor(() =>
                {
                    // The message is read once, as soon as it exists and can be opened; until the
                    // service takes it, a read can fail with IOException, which is skipped.
                    try { message = message ?? File.ReadAllLines(ptm); } catch (IOException) { }
                    return F<ToolStripStatusLabel>(form, "ts_error").Text == "System: " + PTErrors.Error0;
                })), DialogResult.Cancel);
                Assert.NotEmpty(boxes);
                Assert.All(boxes, text => Assert.Equal(PTErrors.Error22, text));
                Assert.Equal(new[] { "MESSAGE = ALIGN_PRINTER", "ROBOTNAME = Robot1", "ClientID = Administrator " }, message);
            });
        }

        [Fact]
        public void AnEmptySystemErrorNumberIsNoErrorOnTheTickAsAtTheStart()
        {
            Service();
            string spool = Ui.NewFolder();
            // A second spool folder whose status file has an empty error number; Form1 is switched
            // to it after opening, so the start still sees the running service.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(spool, "Status")).FullName, "SystemStatus.txt"), "[System]\r\nSysErrorNumber = \r\n");
            Ui.Run(() =>
            {
                Form1 form = Open();
                S.PTBurnPath = spool;
                // An empty number shows no box and leaves the timer running.
                Assert.Empty(Ui.Answering(() => Ui.Call(form, "SystemStatusTimer_Tick", null, EventArgs.Empty)));
                Assert.True(form.SystemStatusTimer.Enabled);
            });
        }

        [Fact]
        public void StopAsksThenAbortsTheQueuedAndRunningJobsAndTheirRowsTurnRed()
        {
            // 100 ticks make each disc last about 20 s, so Stop arrives while jobs are still
            // running.
            string spool = Service(burnTicks: 100);
            string file = Delimited();
            Ui.Run(() =>
            {
                Form1 form = Open();
                form.SystemStatusTimer.Interval = 200;
                Neu(form, import => FillDelimited(import, file));
                Click(form, "btn_go");
                // Waits until the service has moved two jobs to .inp and one to .qrj.
                Assert.True(Ui.WaitFor(() => Directory.GetFiles(spool, "*.inp").Length == 2 && Directory.GetFiles(spool, "*.qrj").Length == 1));
                Assert.Equal(new[] { sprache.QuestionStopAllJobs }, Ui.Answering(() => Click(form, "StopToolStripButton"), DialogResult.Yes));
                // Yes writes one abort message per job, named after its job id.
                Assert.Equal(new[] { "1.ptm", "2.ptm", "3.ptm" }, Directory.GetFiles(spool, "*.ptm").Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(new[] { "MESSAGE = ABORT", "ClientID = RoboSplitV2" }, File.ReadAllLines(Path.Combine(spool, "3.ptm")));
                Assert.True(Ui.WaitFor(() => Grid(form).Rows.Cast<DataGridViewRow>().All(r => r.DefaultCellStyle.BackColor == Color.Red)));
                Assert.Equal(new[] { sprache.main_error, sprache.main_error, sprache.main_error }, Column(form, 4));
                // Hovering over the status cell of the third row gives job error 12 in its
                // tooltip.
                Ui.Call(form, "DataGridViewImport_CellMouseEnter", Grid(form), new DataGridViewCellEventArgs(4, 2));
                Assert.Contains("12- " + PTErrors.JobError12, Grid(form)[4, 2].ToolTipText);
            });
        }

        [Fact]
        public void AClickOnAStatusCellShowsTheJobAndHoveringGivesTheSameTooltipFromTheFirstRowOn()
        {
            Service();
            string file = Delimited();
            Ui.Run(() =>
            {
                Form1 form = Open();
                form.SystemStatusTimer.Interval = 200;
                Neu(form, import => FillDelimited(import, file));
                // Deleting disc2's folder makes the second job fail.
                Directory.Delete(Path.Combine(Path.GetDirectoryName(file), "disc2"), true);
                Click(form, "btn_go");
                Assert.True(Ui.WaitFor(() => F<ToolStripStatusLabel>(form, "lb_produktionszeit").Text != "", 60000));
                DataGridViewCellEventArgs first = new DataGridViewCellEventArgs(4, 0);
                // A click on the first row's status cell shows one box with the job state and the
                // start and finish times.
                List<string> boxes = Ui.Answering(() => Ui.Call(form, "DataGridViewImport_CellClick", Grid(form), first));
                Assert.Single(boxes);
                Assert.StartsWith(sprache.JobState2 + Environment.NewLine + PTErrors.CurrentStatusState2, boxes[0]);
                Assert.Contains(sprache.JobTimeStarted, boxes[0]);
                Assert.Contains(sprache.JobTimeFinished, boxes[0]);
                Ui.Call(form, "DataGridViewImport_CellMouseEnter", Grid(form), first);
                // The tooltip of the first row is that same text.
                Assert.Equal(boxes[0], Grid(form)[4, 0].ToolTipText);
                Ui.Call(form, "DataGridViewImport_CellMouseEnter", Grid(form), new DataGridViewCellEventArgs(4, 1));
                // The second row's tooltip shows job error 1.
                Assert.Contains("1- " + PTErrors.JobError1, Grid(form)[4, 1].ToolTipText);
            });
        }

        // ---- Optionen, Robot Watcher, Hilfe ------------------------------------------------------

        [Fact]
        public void OptionenSavesTheSettingsAndTheNextGoUsesThem()
        {
            string spool = Service(burnTicks: 100);
            string file = Delimited();
            int speed = S.BrennSpeed;
            try
            {
                Ui.Run(() =>
                {
                    Form1 form = Open();
                    // The first OK, with a volume name containing a space, is refused with a box
                    // and the dialog stays open; the second OK saves.
                    List<string> boxes = Answer(() => Click(form, "OptioenToolStripMenuItem"), f => f is dlg_Optionen, f =>
                    {
                        dlg_Optionen dlg = (dlg_Optionen)f;
                        dlg.tb_VolumeName.Text = "Disc 42";
                        dlg.btn_ok.PerformClick();
                        dlg.tb_VolumeName.Text = "Disc42";
                        dlg.num_BrennSpeed.Value = 24;
                        dlg.chk_TestBurn.Checked = true;
                        dlg.btn_ok.PerformClick();
                    });
                    Assert.Equal(new[] { sprache.config_VolumeNameLength }, boxes);
                    Assert.Equal(24, S.BrennSpeed);
                    Neu(form, import => FillDelimited(import, file));
                    Click(form, "btn_go");
                    // Job 2 is the row without a volume name of its own, so it shows the saved
                    // VolumeName.
                    string[] job = File.ReadAllLines(Path.Combine(spool, "2.jrq"));
                    Assert.Contains("VolumeName = Disc42", job);
                    Assert.Contains("BurnSpeed = 24", job);
                    Assert.Contains("TestRecord = Yes", job);
                });
            }
            finally
            {
                S.BrennSpeed = speed;
                S.TestBurn = false;
                S.VolumeName = "RoboSplit";
                // Optionen saved the settings to the user configuration, so they are reset there
                // as well.
                S.Save();
            }
        }

        [Fact]
        public void RobotWatcherShowsTheOneRobotAndStartsTheProgramForSeveral()
        {
            string spool = Service();
            Ui.Run(() =>
            {
                Form1 form = Open();
                // With one robot, the watcher opens inside this process as a RoboSplitV2 form.
                Click(form, "robotWatcherToolStripMenuItem");
                RoboSplitV2.RobotWatcher watcher = Application.OpenForms.OfType<RoboSplitV2.RobotWatcher>().Single();
                RoboterStatus.RoboterStatus view = F<RoboterStatus.RoboterStatus>(watcher, "roboterStatus1");
                Assert.Equal(spool, view.PTBurnPfad);
                Assert.Equal("Robot1", view.RoboterName);
                Assert.Equal("Robot1.txt", view.RoboterIniFile);
                Assert.Equal(2, view.SetRobotType);
            });

            // With two robots, the external RobotWatcher.exe is started from the working directory
            // instead.
            Service(robots: 2);
            string cwd = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = BinDir();
                Ui.Run(() => Click(Open(), "robotWatcherToolStripMenuItem"));
            }
            finally { Environment.CurrentDirectory = cwd; }
            // Started under the path of the README's start of RobotWatcher, it reads the same user settings.
            Assert.True(Ui.WaitFor(() => Children("RobotWatcher/RobotWatcher.exe").Any()));
            // The started watcher is killed, so it does not outlive the test.
            foreach (int id in Children("RobotWatcher/RobotWatcher.exe"))
                Process.GetProcessById(id).Kill();
        }

        [Fact]
        public void HilfeShowsAboutSuppliesAndThatNoUpdateCouldBeChecked()
        {
            Service();
            Ui.Run(() =>
            {
                Form1 form = Open();
                string about = null;
                Ui.Answering(() => Click(form, "AboutToolStripMenuItem"), DialogResult.OK, f =>
                {
                    about = f.GetType().Name;
                    f.BeginInvoke((Action)f.Close);
                    return true;
                });
                Assert.Equal("AboutBox1", about);
                List<string> boxes = Ui.Answering(() => Click(form, "verbrauchsmaterialToolStripMenuItem"));
                // The supplies item shows either no box or the no-internet box, depending on the
                // machine's network.
                Assert.True(boxes.Count == 0 || boxes.SequenceEqual(new[] { "No Internet: Telefon-Hotline: 01234-567890-0" }));
                Assert.Equal(new[] { updateLanguage.FailedToCheck }, Ui.Answering(() => Click(form, "checkForUpdatesToolStripMenuItem")));
            });
        }

        // ---- Rules of the import -----------------------------------------------------------------

        private static DataTable Table(JobSetting job, int lines, List<string> boxes = null)
        {
            DataTable table = null;
            Ui.Run(() =>
            {
                // FuelleTable may show boxes, so it runs on the UI thread inside Ui.Answering.
                List<string> texts = Ui.Answering(() => table = job.FuelleTable(lines));
                boxes?.AddRange(texts);
            });
            return table;
        }

        private static JobSetting Job(string file, bool fixedLength, params int[] widths)
        {
            JobSetting job = new JobSetting { FileName = file, FixedLength = fixedLength, DerEncoder = "utf-8", FromLine = 1 };
            for (int i = 0; i < widths.Length; i++)
                job.Regeln.Add(new DatenZurodnungsStruct { ZeilenNummer = i + 1, ZeilenLaenge = widths[i], IsDataLine = i == 1 });
            return job;
        }

        [Fact]
        public void FixedWidthCutsTheFieldsTrimsThemAndImportsLinesLongerThanTheFields()
        {
            // Six lines such as "Nr 1 AB  rest": 13 characters each, longer than the 5 + 4
            // characters the fields cover.
            string file = DataFile("f.txt", string.Concat(Enumerable.Range(1, 6).Select(i => "Nr " + i + " AB  rest\r\n")));
            List<string> boxes = new List<string>();
            DataTable table = Table(Job(file, true, 5, 4), 0, boxes);
            // One import_FixedNotMatch box for the longer lines, and all six lines are imported
            // anyway.
            Assert.Equal(new[] { sprache.import_FixedNotMatch }, boxes);
            Assert.Equal(6, table.Rows.Count);
            // "Nr 6 " and "AB  " are trimmed, the text after 9 characters is dropped, and the
            // status is empty.
            Assert.Equal(new object[] { "6", "Nr 6", "AB", DBNull.Value }, table.Rows[5].ItemArray);
            Assert.Equal(new[] { sprache.DGridJobNO, sprache.GridField + "2", "[DATA]3", sprache.main_status }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        [Fact]
        public void DelimitedSplitsOnTextAndFieldDelimiterStartsAtFromLineAndSkipsLinesOfAnotherFieldCount()
        {
            // Lines: a header, a line with a quoted semicolon, a line with one field, and a line
            // with two fields.
            string file = DataFile("d.csv", "\"head\";\"er\"\r\n\"a;1\";\"b\"\r\n\"only\"\r\n\"c\";\"d\"\r\n");
            JobSetting job = Job(file, false, 0, 0);
            job.FieldDelimiter = ";";
            job.TextDelimiter = "\"";
            job.FromLine = 2;
            job.UseCustomVolumeName = true;
            job.CustomVolumeNameLine = 1;
            DataTable table = Table(job, 10);
            // FromLine 2 skips the header, "a;1" stays one field, and the one-field line is
            // skipped but still uses number 2, so the rows are numbered 1 and 3.
            Assert.Equal(new[] { new object[] { "1", "a;1", "b" }, new object[] { "3", "c", "d" } }, table.Rows.Cast<DataRow>().Select(r => r.ItemArray));
            // CustomVolumeNameLine 1 marks the first field's column as the volume name.
            Assert.Equal(sprache.GridField + "2[VOLUMENAME]", table.Columns[1].ColumnName);

            JobSetting pipes = Job(DataFile("p.txt", "a|b\r\nc|d\r\n"), false, 0, 0);
            pipes.FieldDelimiter = "|";
            // Without a text delimiter, both lines split on the pipe into two fields and are
            // imported.
            Assert.Equal(2, Table(pipes, 0).Rows.Count);
        }
    }
}
