/*
 * Tests drive the watcher form against temporary spool folders that stand in for the burning
 * service's output. Spool builds a folder with a setup INI and status files, WriteStatus rewrites
 * them between ticks, and Settle points the application's settings at the folder. Settle must run
 * before the form is constructed, because the saved interval already applies at start. Each test
 * then constructs the form and checks its private controls and fields, which are read by name,
 * against the values written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JCS.Components;
using RoboterStatus;
using RobotWatcher;
using Xunit;
using Settings = RobotWatcher.Properties.Settings;
using Watcher = RobotWatcher.Form1;

namespace Tests
{
    /// <summary>RobotWatcher, created as its Main creates it: <c>new Form1()</c>, on a spool
    /// folder holding the status files the burning service writes.</summary>
    public class RobotWatcherTests
    {
        /// <summary>A spool folder with SystemStatus.txt for the given robots and one status file each.</summary>
        private static string Spool(params string[] robots)
        {
            // Status and Settings subfolders are created here, while the work folder is left for
            // the form to create. Robots in PTSETUP.INI counts every name passed, including short
            // ones.
            string spool = Ui.NewFolder();
            Directory.CreateDirectory(Path.Combine(spool, "Status"));
            Directory.CreateDirectory(Path.Combine(spool, "Settings"));
            File.WriteAllText(Path.Combine(spool, "Settings", "PTSETUP.INI"), "[Setup]\r\nRobots=" + robots.Length + "\r\n");
            // The first status has tick 1 and error number 0 for both the system and the robots.
            WriteStatus(spool, robots, "0", "", "0", "", "1");
            return spool;
        }

        /// <summary>
        /// The full SystemStatus text is built as a string, written to a .tmp file, and then copied
        /// over the real name with overwrite, so the watched file is replaced by a copy rather than
        /// written piece by piece.
        /// </summary>
        private static void WriteStatus(string spool, string[] robots, string sysErr, string sysText, string robotErr, string robotText, string tick)
        {
            string s = "[System]\r\nSysErrorNumber=" + sysErr + "\r\nSysErrorString=" + sysText + "\r\nServerTickCount=" + tick + "\r\nPtburnSWVer=9.9.1\r\nDriveSpace=77 MB\r\n[RobotList]\r\n";
            for (int i = 0; i < robots.Length; i++)
                s += "Robot" + i + "=" + robots[i] + "\r\n";
            // RobotList lists every name, but only names longer than two characters get a section
            // and a status file. For example, {"Robot_A", "", "ab", "Robot_D"} yields Robot0 to
            // Robot3 but sections only for Robot_A and Robot_D.
            foreach (string robot in robots.Where(r => r.Length > 2))
            {
                s += "[" + robot + "]\r\nStatusFile=" + robot + ".txt\r\nRobotType=2\r\nCartridgeType0=1\r\nCartridgeFill0=80\r\nDiscsInLeftBin=12\r\nDiscsInRightBin=7\r\n";
                // Only the section of robots[0] carries the robot error number and text. Every
                // other robot gets 0 and an empty string, and if robots[0] is short, no section
                // carries them.
                s += "SysErrorNumber=" + (robot == robots[0] ? robotErr : "0") + "\r\nSysErrorString=" + (robot == robots[0] ? robotText : "") + "\r\n";
                // Each robot file describes one busy robot with job J1 and values that the tests
                // read back: ink 80, left bin 12, drive 0 at 40 percent with state 6. The tick is
                // embedded in the job's CurrentStatus text.
                File.WriteAllText(Path.Combine(spool, "Status", robot + ".txt"), "[System]\r\nSystemStatus=Busy\r\nCartridgeType0=1\r\nCartridgeFill0=80\r\nDiscsInLeftBin=12\r\nDiscsInRightBin=7\r\nDriveState0=6\r\nDrivePercent0=40\r\n[JobList]\r\nJob0=J1\r\nJob1=NONE\r\nJob2=NONE\r\n[J1]\r\nJobState=1\r\nCurrentStatus=Recording disc " + tick + "\r\nGoodDiscs=1\r\nBadDiscs=0\r\nDiscsRemaining=2\r\n");
            }
            File.WriteAllText(Path.Combine(spool, "Status", "SystemStatus.txt.tmp"), s);
            File.Copy(Path.Combine(spool, "Status", "SystemStatus.txt.tmp"), Path.Combine(spool, "Status", "SystemStatus.txt"), true);
        }

        /// <summary>
        /// Settings.Default is shared process-wide, so every test calls Settle itself instead of
        /// relying on values left by an earlier test. StatusDir and TmpPfad are subfolder names
        /// under PTBurnPath.
        /// </summary>
        private static void Settle(string spool, int timeOut = 200)
        {
            Settings.Default.PTBurnPath = spool;
            Settings.Default.StatusDir = "Status";
            Settings.Default.StatusIni = "SystemStatus.txt";
            Settings.Default.TmpPfad = "Tmp";
            Settings.Default.TimeOut = timeOut;
        }

        /// <summary>
        /// Ansichten may contain null slots, so dropping them makes the count equal the number of
        /// views actually created.
        /// </summary>
        private static List<global::RoboterStatus.RoboterStatus> Views(Watcher form) =>
            Ui.Field<global::RoboterStatus.RoboterStatus[]>(form, "Ansichten").Where(v => v != null).ToList();

        private static void Click(Form form, string item) => Ui.Field<ToolStripMenuItem>(form, item).PerformClick();

        private static string Label(Form form, string name) => Ui.Field<ToolStripStatusLabel>(form, name).Text;

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void StartMakesTheWorkCopyAndLaysOutOneViewPerRobot(int count)
        {
            string spool = Spool(new[] { "Robot_A", "Robot_B", "Robot_C", "Robot_D" }.Take(count).ToArray());
            Settle(spool);
            Ui.Run(() =>
            {
                Watcher form = new Watcher();
                form.Show();
                Assert.True(File.Exists(Path.Combine(spool, "Tmp", "SystemStatus.txt")));
                Assert.Equal("RobotWatcher V" + typeof(Watcher).Assembly.GetName().Version, form.Text);
                // Screen coordinates let the view rectangles be compared with the panel's
                // rectangle.
                List<Rectangle> boxes = Views(form).Select(v => v.RectangleToScreen(v.ClientRectangle)).ToList();
                Assert.Equal(count, boxes.Count);
                Rectangle panel = Ui.Field<Panel>(form, "panel1").RectangleToScreen(Ui.Field<Panel>(form, "panel1").ClientRectangle);
                Assert.All(boxes, b => Assert.True(panel.Contains(b) && b.Width > 100 && b.Height > 100));
                // one fills the panel; two and three stand side by side; four form a 2x2 grid
                int columns = Groups(boxes.Select(b => b.X)), rows = Groups(boxes.Select(b => b.Y));
                // Four views give 2 columns and 2 rows. Counts 1 to 3 give one column per view in
                // a single row.
                Assert.Equal(count == 4 ? 2 : count, columns);
                Assert.Equal(count == 4 ? 2 : 1, rows);
                if (count == 1)
                    Assert.Equal(panel, boxes[0]);
                // Consecutive views must advance right or down, which pins the reading order of
                // the layout.
                Assert.True(boxes.Zip(boxes.Skip(1), (a, b) => a.X < b.X || a.Y < b.Y).All(x => x));
            });
        }

        /// <summary>How many positions lie more than a border apart.</summary>
        private static int Groups(IEnumerable<int> positions)
        {
            // The positions are sorted, and each gap wider than 20 pixels starts a new group. For
            // example, {10, 12, 300} has gaps 2 and 288, so it counts 1 + 1 = 2 groups.
            List<int> sorted = positions.OrderBy(p => p).ToList();
            return 1 + sorted.Zip(sorted.Skip(1), (a, b) => b - a > 20 ? 1 : 0).Sum();
        }

        [Fact]
        public void StartWithoutThePTBurnFolderShowsTheMessageAndEnds()
        {
            // Appending "-missing" to a fresh folder name gives a path that does not exist.
            Settle(Ui.NewFolder() + "-missing");
            Ui.Run(() =>
            {
                Watcher form = null;
                List<string> texts = Ui.Answering(() => { form = new Watcher(); Application.Run(form); });
                // Exactly one message is expected, and the form must be disposed once
                // Application.Run returns.
                Assert.StartsWith("Please install PTBurn first", texts.Single());
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void EachTickFillsTheViewsAndShowsErrorsInTheBannerAndStatusStrip()
        {
            string[] robots = { "Robot_A", "Robot_B" };
            string spool = Spool(robots);
            Settle(spool);
            List<string> boxes = null;
            Ui.Run(() => boxes = Ui.Answering(() =>
            {
                Watcher form = new Watcher();
                form.Show();
                Control banner = Ui.Field<Control>(form, "matrixControl1");
                var view = Views(form)[0];
                // The first view counts as filled once a row with job J1 appears in its grid. Only
                // then are the other controls checked.
                Assert.True(Ui.WaitFor(() => Ui.Field<DataGridView>(view, "dataGridView1").Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[0].Value == "J1")));
                // The ink bar, left bin label and drive bar come from CartridgeFill0=80,
                // DiscsInLeftBin=12 and DrivePercent0=40 in Robot_A.txt. DriveState0=6 is expected
                // to read "Loading disc".
                Assert.Equal(80, Ui.Field<NeroBar>(view, "pg_ink0").Value);
                Assert.Equal("CDs: 12", Ui.Field<Label>(view, "lbl_discsLeft").Text);
                Assert.Equal(40, Ui.Field<ProgressBar>(view, "pg_drive0").Value);
                Assert.Equal("Loading disc", Ui.Field<Label>(view, "lb_action_drive0").Text);
                Assert.Contains("Status: Recording disc 1", Ui.Field<DataGridView>(view, "dataGridView1").Rows[0].Cells[1].Value.ToString());
                Assert.False(banner.Visible);
                // the robot's status file is read through a copy in the work folder
                Assert.True(File.Exists(Path.Combine(spool, "Tmp", "Robot_A.txt")));

                // A system error 5 with tick 2 must show the banner, put its text in the status
                // strip, and set IniTicker to the ServerTickCount.
                WriteStatus(spool, robots, "5", "Ink low", "0", "", "2");
                Assert.True(Ui.WaitFor(() => banner.Visible && Label(form, "toolStripStatusErrorLabel") == "Ink low" && Label(form, "IniTicker") == "2"));

                // Each tick sets the system's error, then the robot's: the robot's goes fully across the banner.
                WriteStatus(spool, robots, "22", "Robot_A: align", "22", "Align the printer", "3");
                Assert.True(Ui.WaitFor(() => Label(form, "IniTicker") == "3"));
                // When both errors are set, the status strip keeps the system's text while the
                // banner carries the robot's text.
                Assert.Equal("Robot_A: align", Label(form, "toolStripStatusErrorLabel"));
                // 60 steps of 10 ms outlast several of RobotWatcher's ticks of 200 ms without the text starting again.
                Assert.True(Ui.WaitFor(() => Ui.Field<string>(banner, "_text") == "Align the printer" && Ui.Field<int>(banner, "_versatz") >= 60));
                Assert.True(banner.Visible);

                // An empty SysErrorNumber together with a robot error of 0 must hide the banner
                // again.
                WriteStatus(spool, robots, "", "", "0", "", "4");
                Assert.True(Ui.WaitFor(() => Label(form, "IniTicker") == "4" && !banner.Visible));
            }));
            // No message box may appear during the whole run.
            Assert.Empty(boxes);
        }

        [Fact]
        public void AnErrorInEveryTickStopsTheTicksWhileItsBoxIsOpenAndTheyGoOnAfterIt()
        {
            string[] robots = { "Robot_A" };
            string spool = Spool(robots);
            string status = Path.Combine(spool, "Status", "SystemStatus.txt");
            // Emptying RobotType's value makes every tick fail, and each failure opens a message
            // box.
            File.WriteAllText(status, File.ReadAllText(status).Replace("RobotType=2", "RobotType="));
            // A 50 ms interval makes ticks far more frequent than the boxes are closed.
            Settle(spool, 50);
            int seen = 0, ticking = 0;
            List<string> boxes = null;
            Ui.Run(() => boxes = Ui.Answering(() =>
            {
                Watcher form = new Watcher();
                Timer ticks = Ui.Field<Timer>(form, "IniCopyTimer");
                using (Timer look = new Timer { Interval = 10 })
                {
                    // a timer that ticks on while the box is open stacks a box on it every interval
                    look.Tick += (sender, e) =>
                    {
                        // Only ticks of the look timer that find a visible message box count.
                        if (!Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm"))
                            return;
                        seen++;
                        // If the watcher's timer is enabled while a box is open, this is recorded
                        // once, and a good status is written so the failures end.
                        if (ticks.Enabled && ticking++ == 0)
                            WriteStatus(spool, robots, "0", "", "0", "", "2");
                    };
                    look.Start();
                    form.Show();
                    // boxes come and are answered (each within 150 ms) while the ticks (every 50 ms) keep failing
                    Ui.WaitFor(() => seen > 30 || ticking > 0, 3000);
                    // If the watcher's timer was never seen enabled, the good status is written
                    // here instead, so the ticks can succeed and IniTicker reaches 2.
                    if (ticking == 0)
                        WriteStatus(spool, robots, "0", "", "0", "", "2");
                    Assert.True(Ui.WaitFor(() => Label(form, "IniTicker") == "2"));
                }
            }));
            // A ticking count of 0 means the watcher's timer was off each time a box was seen
            // open.
            Assert.Equal(0, ticking);
            // At least two identical boxes show that ticking resumed after each box closed and
            // failed again the same way.
            Assert.True(boxes.Count >= 2);
            Assert.All(boxes, text => Assert.Equal(boxes[0], text));
        }

        [Fact]
        public void SettingsDialogSavesAndUsesTheNewPathAndInterval()
        {
            string spool = Spool("Robot_A");
            string other = Spool("Robot_A");
            // Tick 777 marks the second folder, so a later IniTicker value of 777 shows it is the
            // folder being read.
            WriteStatus(other, new[] { "Robot_A" }, "0", "", "0", "", "777");
            Settle(spool);
            Ui.Run(() =>
            {
                Watcher form = new Watcher();
                form.Show();
                Ui.Answering(() => Click(form, "einstellungenToolStripMenuItem"), answer: f =>
                {
                    if (!(f is KonfigFrm))
                        return false;
                    Assert.Equal(spool, Ui.Field<TextBox>(f, "tb_PTBurnPath").Text);
                    Ui.Field<TextBox>(f, "tb_PTBurnPath").Text = other;
                    Ui.Field<TextBox>(f, "tb_TmpPfad").Text = "Arbeit";
                    Ui.Field<NumericUpDown>(f, "nud_TimeOut").Value = 300;
                    Ui.Field<Button>(f, "btn_ok").PerformClick();
                    return true;
                });
                // Reload re-reads the persisted values, so the checks that follow cover what was
                // saved and not just what is held in memory.
                Settings.Default.Reload();
                Assert.Equal(other, Settings.Default.PTBurnPath);
                Assert.Equal(300, Settings.Default.TimeOut);
                Assert.Equal(300, Ui.Field<Timer>(form, "IniCopyTimer").Interval);
                // The new work folder name Arbeit must be used under the new path.
                Assert.True(Ui.WaitFor(() => Label(form, "IniTicker") == "777" && File.Exists(Path.Combine(other, "Arbeit", "SystemStatus.txt"))));
                Assert.Equal(other, Views(form)[0].PTBurnPfad);
            });
        }

        [Fact]
        public void PTBurnInformationShowsTheVersionsReadAtStartAndTheSetupFileReadOnly()
        {
            string spool = Spool("Robot_A");
            Settle(spool);
            Ui.Run(() =>
            {
                Watcher form = new Watcher();
                form.Show();
                Assert.True(Ui.Field<ToolStripMenuItem>(form, "pTBurnInformationenToolStripMenuItem").Visible);
                List<string> texts = Ui.Answering(() => Click(form, "serverInformationToolStripMenuItem"));
                // Both values come from the System section that WriteStatus writes.
                Assert.Contains("PtburnSWVer: 9.9.1" + Environment.NewLine, texts.Single());
                Assert.Contains("DriveSpace: 77 MB", texts.Single());

                TextBox shown = null;
                Ui.Answering(() => Click(form, "pTBurnIniToolStripMenuItem"), answer: f =>
                {
                    if (!(f is FormIniShow))
                        return false;
                    // The setup window must contain exactly one text box, and it must show
                    // PTSETUP.INI as Spool wrote it.
                    shown = f.Controls.OfType<TextBox>().Single();
                    Assert.True(shown.ReadOnly);
                    Assert.Contains("Robots=1", shown.Text);
                    f.Close();
                    return true;
                });
                Assert.NotNull(shown);
            });
        }

        [Fact]
        public void AboutMenuShowsInfoSuppliesAndNoUpdate()
        {
            string spool = Spool("Robot_A");
            Settle(spool);
            Ui.Run(() =>
            {
                Watcher form = new Watcher();
                form.Show();
                bool about = false;
                // The About box must have controls, and Close returns true so that it can end this
                // && chain.
                Ui.Answering(() => Click(form, "infoToolStripMenuItem"), answer: f => about = f is AboutBox1 && f.Controls.Count > 0 && Close(f));
                Assert.True(about);
                List<string> texts = Ui.Answering(() => Click(form, "verbrauchsmaterialToolStripMenuItem"));
                // The supplies item either shows nothing or shows a single Internet Error message.
                Assert.True(texts.Count == 0 || texts.Single().StartsWith("Internet Error"));
                texts = Ui.Answering(() => Click(form, "updatesToolStripMenuItem"));
                // The update check is expected to fail and show the localized FailedToCheck text.
                Assert.Equal(RobotWatcher.Resources.updateLanguage.FailedToCheck, texts.Single());
            });
        }

        /// <summary>
        /// Close returns true so that closing can be used inside a boolean expression.
        /// </summary>
        private static bool Close(Form form)
        {
            form.Close();
            return true;
        }

        [Fact]
        public void OnlyNamesLongerThanTwoCharactersCountAsRobots()
        {
            // The INI says four robots, but "" and "ab" have no sections, so only two views are
            // expected.
            string spool = Spool("Robot_A", "", "ab", "Robot_D");
            Settle(spool);
            Ui.Run(() =>
            {
                Watcher form = new Watcher();
                form.Show();
                Assert.Equal(2, Views(form).Count);
            });
        }

        [Fact]
        public void TheSavedIntervalAppliesAtStart()
        {
            // Interval 700 is checked without Show, which shows it is applied by the constructor.
            Settle(Spool("Robot_A"), 700);
            Ui.Run(() =>
            {
                using (Watcher form = new Watcher())
                    Assert.Equal(700, Ui.Field<Timer>(form, "IniCopyTimer").Interval);
            });
        }

        [Fact]
        public void StartupKeepsJobsAndTheirFilesAndDeletesOtherTopLevelFiles()
        {
            string spool = Spool("Robot_A");
            // These names mix job-like extensions, one upper-case job pair, and two files the
            // startup is expected to remove.
            foreach (string name in new[] { "a.jrq", "a.std", "b.qrj", "b.jpg", "c.inp", "D.JRQ", "D.std", "old.don", "stray.txt" })
                File.WriteAllText(Path.Combine(spool, name), "");
            Settle(spool);
            Ui.Run(() => new Watcher().Dispose());
            // Only old.don and stray.txt must be gone. Ordinal sorting places the upper-case D
            // names first.
            Assert.Equal(new[] { "D.JRQ", "D.std", "a.jrq", "a.std", "b.jpg", "b.qrj", "c.inp" }, Directory.GetFiles(spool).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
            // Files in subfolders are not touched by the cleanup.
            Assert.True(File.Exists(Path.Combine(spool, "Status", "SystemStatus.txt")));
        }

        [Fact]
        public void AMissingStatusFileIsReportedAtStartAndInTheStatusStrip()
        {
            // The folder exists but has no Status subfolder and no status file.
            string spool = Ui.NewFolder();
            Settle(spool);
            Ui.Run(() =>
            {
                Watcher form = null;
                List<string> texts = Ui.Answering(() => { form = new Watcher(); form.Show(); });
                // Startup must show exactly the localized ptburnNotFound message, create no views,
                // and later repeat the same text in the status strip.
                Assert.Equal(new[] { sprache.form1_msg_ptburnNotFound }, texts);
                Assert.Empty(Views(form));
                Assert.True(Ui.WaitFor(() => Label(form, "toolStripStatusErrorLabel") == sprache.form1_msg_ptburnNotFound));
            });
        }
    }
}
