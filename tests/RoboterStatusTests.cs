/*
 * Each test builds the robot-status view over a new temporary spool folder and runs it on the
 * shared UI thread through Ui.Run. It then reads the view's private controls by reflection to
 * check what the view shows and which files it writes. Spool supplies the robot file under Status,
 * View hosts the control in a shown form and sets its properties, and PtmMessages reads back the
 * message files the view leaves in the spool root. Boxes and dialogs the view opens are answered
 * through Ui.Answering. The last two tests check CfgFile and JrqDatei on their own.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JCS.Components;
using RoboterStatus;
using Xunit;

namespace Tests
{
    /// <summary>
    /// RoboterStatus: the robot-status control, created and fed as RobotWatcher does
    /// (PTBurnPfad, RoboterName, then RoboterIniFile and SetRobotType on each of its ticks).
    /// </summary>
    public class RoboterStatusTests
    {
        /// <summary>
        /// The values here are the ones the first two tests expect on screen: CartridgeFill0 40 as
        /// the ink bar value, DiscsInLeftBin 25 as "CDs: 25", DiscsInRightBin -1 as "CDs: ?", and
        /// DrivePercent0 30 as the drive bar. DriveLocation0 names the [Drive0] section whose
        /// GoodDiscs 7 the drive click shows, and Job0 names the [J1] section behind the event row.
        /// </summary>
        private const string RobotFile = @"[System]
CartridgeType0 = 2
CartridgeFill0 = 40
CartridgeType1 = 1
CartridgeFill1 = 80
DiscsInLeftBin = 25
DiscsInRightBin = -1
SystemStatus = Ready
SysErrorString =
DriveState0 = 6
DrivePercent0 = 30
DriveLocation0 = Drive0
SystemDesc = Robo1 desc
KioskModeEnabled = 1
[Drive0]
GoodDiscs = 7
[JobList]
Job0 = J1
Job1 = NONE
[J1]
JobState = 1
CurrentStatus = Recording
GoodDiscs = 1
";

        /// <summary>
        /// A new folder per call keeps one test's .PTM messages and Robo1.xml out of another's;
        /// Robo1.txt is the name View passes as RoboterIniFile.
        /// </summary>
        private static string Spool()
        {
            string spool = Ui.NewFolder();
            Directory.CreateDirectory(Path.Combine(spool, "Status"));
            File.WriteAllText(Path.Combine(spool, "Status", "Robo1.txt"), RobotFile);
            return spool;
        }

        /// <summary>A control in a shown form, as a view of RobotWatcher after its first tick.</summary>
        private static RoboterStatus.RoboterStatus View(string spool, short robotType = 1)
        {
            RoboterStatus.RoboterStatus view = new RoboterStatus.RoboterStatus();
            view.PTBurnPfad = spool;
            view.Name = "Robot0";
            view.RoboterName = "Robo1";
            view.AnzahlRobots = 1;
            view.Dock = DockStyle.Fill;
            Form form = new Form { ClientSize = new System.Drawing.Size(480, 280) };
            form.Controls.Add(view);
            // Showing the form runs the control's Load before the robot file and type are set, and
            // the truncated-settings test depends on that Load.
            form.Show();
            view.RoboterIniFile = "Robo1.txt";
            view.SetRobotType = robotType;
            return view;
        }

        /// <summary>
        /// Sorting by path lets the tool-menu test read the messages in click order, so it depends
        /// on the view naming its files so they sort in the order it writes them.
        /// </summary>
        private static string[] PtmMessages(string spool)
        {
            return Directory.GetFiles(spool, "*.PTM").OrderBy(f => f).Select(File.ReadAllText).ToArray();
        }

        [Fact]
        public void TheViewShowsInkBinsDrivesKioskAndJobEventsFromTheRobotFile()
        {
            string spool = Spool();
            // Ui.Run disposes every open form once the body ends, so this view's form does not
            // carry over into the next test.
            Ui.Run(() =>
            {
                RoboterStatus.RoboterStatus view = View(spool);
                DataGridView events = Ui.Field<DataGridView>(view, "dataGridView1");
                // The grid only gets the J1 row from the poll, so waiting for it first means every
                // following assertion sees the poll's values; WaitFor gives up after 20 seconds
                // and the test then fails here.
                Assert.True(Ui.WaitFor(() => events.Rows.Cast<DataGridViewRow>().Any(r => "J1".Equals(r.Cells[0].Value))));
                NeroBar ink0 = Ui.Field<NeroBar>(view, "pg_ink0");
                Assert.Equal(40.0, ink0.Value);
                // Going by these two assertions, cartridge type 2 is shown as "K: " and type 1 as
                // "CMYK: ".
                Assert.Equal("K: ", ink0.Text);
                Assert.Equal("CMYK: ", Ui.Field<NeroBar>(view, "pg_ink1").Text);
                Assert.Equal("CDs: 25", Ui.Field<Label>(view, "lbl_discsLeft").Text);
                // With robot type 1, 25 discs already map to BIN5, the picture the bin-size test
                // expects for a full bin.
                Assert.Same(Bilder.BIN5, Ui.Field<PictureBox>(view, "pictureLeftBin").Image);
                Assert.Equal("CDs: ?", Ui.Field<Label>(view, "lbl_discsRight").Text);
                Assert.Equal("Loading disc", Ui.Field<Label>(view, "lb_action_drive0").Text);
                Assert.Equal(30, Ui.Field<ProgressBar>(view, "pg_drive0").Value);
                Assert.Equal("Kiosk Mode: On", Ui.Field<Label>(view, "label_kiosk").Text);
                Assert.Same(Bilder.DPII, Ui.Field<PictureBox>(view, "pictureBox").Image);
                // Contains rather than Equal, since only the J1 CurrentStatus text is required
                // somewhere in the second cell of the first row.
                Assert.Contains("Recording", (string)events.Rows[0].Cells[1].Value);
            });
        }

        [Fact]
        public void APollOverAShareWithKioskModeOnReachesTheWholeView()
        {
            // A spool path with a leading backslash (a share) keeps the working copy of the robot
            // file under the roaming application data, here a new folder. Controls are touched
            // from the poll's worker thread only through Invoke.
            string spool = Spool(), appData = Ui.NewFolder();
            // Both the variable and the cross-thread flag are saved so the finally block can
            // restore them for later tests.
            string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            bool check = Control.CheckForIllegalCrossThreadCalls;
            Exception fehler = null;
            // Under Mono the roaming application data folder follows XDG_CONFIG_HOME, so the
            // working copy lands at appData/Status/<machine name>/Robo1.txt, the path checked at
            // the end.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            // With this flag on, touching a control from the worker thread throws, the poll ends,
            // and its error reaches RunWorkerCompleted.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Ui.Run(() =>
                {
                    // Turning every slash into a backslash gives the temporary path a leading
                    // backslash, so the view treats it as a share.
                    RoboterStatus.RoboterStatus view = View(spool.Replace('/', '\\'));
                    // A poll that throws skips the rest of its updates.
                    Ui.Field<System.ComponentModel.BackgroundWorker>(view, "IniBackGroundWorker").RunWorkerCompleted += (sender, e) => fehler = fehler ?? e.Error;
                    DataGridView events = Ui.Field<DataGridView>(view, "dataGridView1");
                    Assert.True(Ui.WaitFor(() => events.Rows.Cast<DataGridViewRow>().Any(r => "J1".Equals(r.Cells[0].Value))));
                    Assert.Equal("Kiosk Mode: On", Ui.Field<Label>(view, "label_kiosk").Text);
                    Assert.True(view.RoboterShowInfoHatWerte);
                });
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = check;
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            }
            // Asserting outside Ui.Run reports a poll error even when the waits above already
            // passed.
            Assert.Null(fehler);
            Assert.True(File.Exists(Path.Combine(appData, "Status", Environment.MachineName, "Robo1.txt")));
        }

        [Fact]
        public void ATruncatedSettingsFileLeavesTheViewAndTheKonfigDialogWithTheirDefaults()
        {
            // What a save that failed midway leaves behind.
            string spool = Spool(), xml = Path.Combine(spool, "Status", "Robo1.xml");
            // The XML stops inside an element, so any parse of it fails.
            File.WriteAllText(xml, "<?xml version=\"1.0\"?>\r\n<RoboterConfig>\r\n  <RoboterName>Robo1</RoboterName>\r\n  <Robo");
            // These start at the opposite of the expected defaults, so the assertions below pass
            // only if the dialog was really found and read.
            bool kiosk = true;
            string right = null;
            Exception fehler = null;
            // What the view's Load would throw goes to the thread's exception handler.
            System.Threading.ThreadExceptionEventHandler melden = (sender, e) => fehler = fehler ?? e.Exception;
            Application.ThreadException += melden;
            try
            {
                Ui.Run(() =>
                {
                    RoboterStatus.RoboterStatus view = View(spool);
                    // Forms other than RobotConfigFrm are left open (false) for Answering to pass
                    // over; the defaults are read before saving, since saving rewrites the file.
                    Ui.Answering(() => Ui.Field<ToolStripMenuItem>(view, "konfigToolStripMenuItem").PerformClick(), answer: form =>
                    {
                        if (!(form is RobotConfigFrm))
                            return false;
                        kiosk = Ui.Field<CheckBox>(form, "chk_kioskmode").Checked;
                        right = Ui.Field<ComboBox>(form, "cb_binRight").Text;
                        Ui.Field<Button>(form, "btn_safe").PerformClick();
                        return true;
                    });
                });
            }
            finally
            {
                // Application.ThreadException is static, so the handler is removed even on
                // failure; otherwise later tests' exceptions would land in this closure.
                Application.ThreadException -= melden;
            }
            Assert.Null(fehler);
            Assert.False(kiosk);
            Assert.Equal("CD", right);
            // Saving writes the file whole again.
            Assert.Contains("<cb_binRight>CD</cb_binRight>", File.ReadAllText(xml));
            Assert.EndsWith("</RoboterConfig>", File.ReadAllText(xml));
        }

        [Fact]
        public void BinPicturesFollowTheRobotsBinSize()
        {
            Ui.Run(() =>
            {
                // An empty folder has no robot file, so only the setters below decide the bin
                // pictures, not a poll.
                RoboterStatus.RoboterStatus view = View(Ui.NewFolder(), 2);
                PictureBox left = Ui.Field<PictureBox>(view, "pictureLeftBin"), right = Ui.Field<PictureBox>(view, "pictureRightBin");
                // 50-disc bins: 30 discs are 16 on the left scale and 15 on the right, both BIN3;
                // a full bin is full on either side.
                view.DiscsInLeft = "30";
                // Both sides get the same count to show that they scale it differently yet reach
                // the same picture.
                view.DiscsInRight = "30";
                Assert.Same(Bilder.BIN3, left.Image);
                Assert.Same(Bilder.BIN3, right.Image);
                view.DiscsInLeft = "50";
                view.DiscsInRight = "50";
                Assert.Same(Bilder.BIN5, left.Image);
                Assert.Same(Bilder.BIN5, right.Image);
                // 20-disc bins: a full bin is shown full, 5 discs as BIN2.
                view.SetRobotType = 6;
                view.DiscsInLeft = "20";
                view.DiscsInRight = "5";
                Assert.Same(Bilder.BIN5, left.Image);
                Assert.Same(Bilder.BIN2, right.Image);
                // The right picture's image still follows its count even though type 6 hides it.
                Assert.False(right.Visible);
            });
        }

        [Fact]
        public void ToolsMenuAndBinLabelsWriteTheirMessagesAndDriveAndPictureShowTheirInfo()
        {
            string spool = Spool();
            Ui.Run(() =>
            {
                RoboterStatus.RoboterStatus view = View(spool);
                // The menu items are only clicked after the first poll has filled the view.
                Assert.True(Ui.WaitFor(() => view.RoboterShowInfoHatWerte));
                // Each of these four clicks writes one .PTM message without asking.
                Ui.Field<ToolStripMenuItem>(view, "toolStripMenuGetDiscs").PerformClick();
                Ui.Field<ToolStripMenuItem>(view, "toolStripAlignInk").PerformClick();
                Ui.Field<ToolStripMenuItem>(view, "toolStripMenuItem5").PerformClick();
                Ui.Field<ToolStripMenuItem>(view, "cleanCardridgesToolStripMenuItem").PerformClick();
                // The bin label asks first; No writes nothing, Yes the request.
                Assert.Single(Ui.Answering(() => Ui.Call(view, "lbl_discsLeft_Click", view, EventArgs.Empty), DialogResult.No));
                Ui.Answering(() => Ui.Call(view, "lbl_discsRight_Click", view, EventArgs.Empty), DialogResult.Yes);
                string[] messages = PtmMessages(spool);
                // Five: the four menu items plus the right bin label answered Yes.
                Assert.Equal(5, messages.Length);
                Assert.StartsWith("Message = CHECK_DISCSINBIN", messages[0]);
                Assert.Contains("RobotName = Robo1", messages[0]);
                Assert.StartsWith("Message = ALIGN_PRINTER", messages[1]);
                Assert.StartsWith("Message = IGNORE_INKLOW", messages[2]);
                Assert.StartsWith("Message = CLEAN_CARTRIDGES", messages[3]);
                Assert.StartsWith("Message = CHECK_DISCSINBIN", messages[4]);
                // The drive click shows the [Drive0] section in a box, closed with the default OK;
                // its text is the one returned.
                string drive = Ui.Answering(() => Ui.Call(view, "pg_drive0_Click", view, EventArgs.Empty)).Single();
                Assert.Contains("Drive0", drive);
                Assert.Contains("GoodDiscs", drive);
                Assert.Contains("7", drive);
                // A double click on the picture shows the System section, SystemDesc included.
                Assert.Contains("SystemDesc = Robo1 desc", Ui.Answering(() => Ui.Call(view, "pictureBox_DoubleClick", view, EventArgs.Empty)).Single());
            });
        }

        [Fact]
        public void KonfigSavesTheRobotXmlAsksTheServiceForKioskModeAndTheViewRereadsIt()
        {
            string spool = Spool();
            Ui.Run(() =>
            {
                RoboterStatus.RoboterStatus view = View(spool);
                bool changed = false;
                // The event is raised by the save below; if it is not, changed stays false.
                view.RoboterConfigChangedEvent += (sender, e) => changed = true;
                Ui.Answering(() => Ui.Field<ToolStripMenuItem>(view, "konfigToolStripMenuItem").PerformClick(), answer: form =>
                {
                    if (!(form is RobotConfigFrm))
                        return false;
                    Ui.Field<CheckBox>(form, "chk_kioskmode").Checked = true;
                    Ui.Field<ComboBox>(form, "cb_binRight").Text = "DVD";
                    Ui.Field<ComboBox>(form, "cb_binLeft").Text = "CD";
                    Ui.Field<Button>(form, "btn_safe").PerformClick();
                    return true;
                });
                Assert.True(changed);
                Assert.True(view.KioskModus);
                string xml = File.ReadAllText(Path.Combine(spool, "Status", "Robo1.xml"));
                Assert.Contains("<cb_binRight>DVD</cb_binRight>", xml);
                // In kiosk mode each bin keeps its own medium.
                Assert.Contains("<cb_binLeft>CD</cb_binLeft>", xml);
                // Single: the kiosk change is the only request saving writes, with Value = 1 for
                // kiosk mode on.
                Assert.StartsWith("Message = CHANGE_KIOSK_MODE" + Environment.NewLine + "Value = 1", PtmMessages(spool).Single());

                // The dialog shows what was saved; outside kiosk mode the left bin follows the right.
                Ui.Answering(() => Ui.Field<ToolStripMenuItem>(view, "konfigToolStripMenuItem").PerformClick(), answer: form =>
                {
                    if (!(form is RobotConfigFrm))
                        return false;
                    // Reopening shows the dialog is filled from the saved XML, not from its own
                    // defaults.
                    Assert.True(Ui.Field<CheckBox>(form, "chk_kioskmode").Checked);
                    Assert.Equal("CD", Ui.Field<ComboBox>(form, "cb_binLeft").Text);
                    // Turning kiosk mode off is what makes the next save copy the right bin's DVD
                    // into cb_binLeft.
                    Ui.Field<CheckBox>(form, "chk_kioskmode").Checked = false;
                    Ui.Field<Button>(form, "btn_safe").PerformClick();
                    return true;
                });
                Assert.Contains("<cb_binLeft>DVD</cb_binLeft>", File.ReadAllText(Path.Combine(spool, "Status", "Robo1.xml")));
                Assert.False(view.KioskModus);
            });
        }

        [Fact]
        public void EventListOpensLargeClearsAndShowIniShowsTheRobotFile()
        {
            string spool = Spool();
            Ui.Run(() =>
            {
                RoboterStatus.RoboterStatus view = View(spool);
                // AddAktion fills the event grid directly, with no robot-file poll needed.
                view.AddAktion("J7", "Status: Recording");
                view.AddAktion("J8", "Status: Done");
                DataGridView events = Ui.Field<DataGridView>(view, "dataGridView1");
                Ui.Call(view, "dataGridView1_DoubleClick", events, EventArgs.Empty);
                // Single also checks that the double click opens exactly one large list.
                Form_RoboterAktionenBig big = Application.OpenForms.OfType<Form_RoboterAktionenBig>().Single();
                Assert.Equal(2, Ui.Field<DataGridView>(big, "dataGridView1").Rows.Count);
                Ui.Field<ToolStripMenuItem>(view, "ereignislisteLeerenToolStripMenuItem").PerformClick();
                // The placeholder row for new entries is left out of the count.
                Assert.Equal(0, events.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                string shown = null;
                // The FormIniShow form is closed from the timer once its text box is read, which
                // ends the Answering call.
                Ui.Answering(() => Ui.Field<ToolStripMenuItem>(view, "showIniToolStripMenuItem").PerformClick(), answer: form =>
                {
                    if (!(form is FormIniShow))
                        return false;
                    shown = Ui.Field<TextBox>(form, "tb_inhalt").Text;
                    form.Close();
                    return true;
                });
                Assert.Contains("Job0 = J1", shown);
            });
        }

        [Fact]
        public void CfgFileReadsSectionsAndKeysAndAnswersEmptyForWhatIsMissing()
        {
            string path = Path.Combine(Ui.NewFolder(), "a.txt");
            // A file that does not exist yet reads as empty, not as an error.
            Assert.Equal("", new CfgFile(path).getValue("System", "X", false));
            // The content covers a key before any section, padded keys and values, a line starting
            // with a semicolon, and a section named NONE.
            File.WriteAllText(path, "Top = 1\r\n[System]\r\n  SerialNum  =  A 12 \r\n; Note = x\r\n[NONE]\r\nJob0=NONE\r\n");
            CfgFile cfg = new CfgFile(path);
            // Sections and keys match without regard to case, and the value is trimmed at both
            // ends while keeping its inner space.
            Assert.Equal("A 12", cfg.getValue("system", "serialnum", false));
            // An empty section name reaches the keys above the first header.
            Assert.Equal("1", cfg.getValue("", "Top", false));
            Assert.Equal("NONE", cfg.getValue("NONE", "Job0", false));
            // The semicolon line is not read as a key, even inside a section.
            Assert.Equal("", cfg.getValue("System", "Note", false));
            Assert.Equal("", cfg.getValue("Missing", "SerialNum", false));
        }

        [Fact]
        public void JrqDateiAppearsOnlyOnCommitInAnsi()
        {
            string folder = Ui.NewFolder(), path = Path.Combine(folder, "a.jrq");
            using (JrqDatei jrq = new JrqDatei(path, null))
            {
                jrq.WriteLine("VolumeName = Übung");
                // Nothing reaches the target path before Commit.
                Assert.False(File.Exists(path));
            }
            // Disposing without Commit leaves the folder empty, with no leftover file of any name.
            Assert.Empty(Directory.GetFiles(folder));
            using (JrqDatei jrq = new JrqDatei(path, null))
            {
                jrq.WriteLine("VolumeName = Übung");
                jrq.Commit();
            }
            // After Commit the target is the only file in the folder.
            Assert.Equal(new[] { path }, Directory.GetFiles(folder));
            Assert.Equal("VolumeName = Übung" + Environment.NewLine, File.ReadAllText(path, Encoding.GetEncoding(1252)));
            // "VolumeName = " has 13 characters, so index 13 is Ü, the single byte 0xDC in code
            // page 1252, where UTF-8 would have written two bytes.
            Assert.Equal(0xDC, File.ReadAllBytes(path)[13]);
        }
    }
}
