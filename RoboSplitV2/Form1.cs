/*
 * Turns a table of jobs into request files for a disc-burning service and then tracks their
 * progress through files that appear in the same folder. Startup and the options dialog read the
 * folder path from settings and robot details from the status files, then turn on a polling timer.
 * btn_go_Click writes one .jrq file per grid row, named after the value in the first column.
 * SystemStatusTimer_Tick then reads the system status, shows errors, and deletes .don and .err
 * result files. It matches each file name back to the first grid column to colour the row and
 * advance the progress bar. The shared fields DiscsErledigt, ProduktionsStartZeit and
 * ProduktionsEndZeit carry one production run from the Go click to its completion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Media;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RoboterStatus;

namespace RoboSplitV2 {
    public partial class Form1 : System.Windows.Forms.Form {

        /// <summary>
        /// A column whose header starts with this marker is written as a "Data =" line in every
        /// request. A column whose header contains VolumeNameMarker supplies each row's volume
        /// name.
        /// </summary>
        private const string DataMarker = "[DATA]";
        private const string VolumeNameMarker = "[VOLUMENAME]";

        /// <summary>
        /// These two fields are filled from settings at load and again after the options dialog.
        /// The request writer reads the settings directly, not these copies.
        /// </summary>
        string PTBurnPfad = "";
        int BrennGeschwindigkeit;

        /// <summary>
        /// Full path of the system status file. LoadRoboterValues needs it set before it runs.
        /// </summary>
        string SystemIniFile = "";
        /// <summary>
        /// Value of Robot0 in the RobotList section. It is the section name used to look up the
        /// robot's own error number and status file, and the ROBOTNAME written into .ptm messages.
        /// </summary>
        string RoboterName = "";
        string RoboterTyp = "";
        /// <summary>
        /// File name, relative to the Status folder, of the per-robot status file. Its sections are
        /// keyed by job number, and the grid cell handlers read it.
        /// </summary>
        string RoboterIniFile = "";
        string Roboter1SerienNummer = "";
        /// <summary>
        /// Set to true when a Robot1 entry longer than three characters exists. Nothing here sets
        /// it back to false, so it keeps that value for the rest of the session.
        /// </summary>
        bool MehrereRoboter;
        /// <summary>
        /// Count of .don and .err files the timer has consumed since the last Go. Every such file
        /// counts as one finished disc, whether it succeeded or failed.
        /// </summary>
        int DiscsErledigt;
        /// <summary>
        /// EndZeit starts at construction time, so it is earlier than StartZeit only after Go sets
        /// StartZeit. The completion check in the timer relies on this to fire once per run.
        /// </summary>
        DateTime ProduktionsStartZeit;
        DateTime ProduktionsEndZeit = DateTime.Now;
        /// <summary>
        /// Current job definition. It is replaced by the import dialog or by a loaded XML file, and
        /// its FuelleTable output fills the grid.
        /// </summary>
        JobSetting Job = new JobSetting();

        #region arraystrings
        /// <summary>
        /// Indexed by the JobState number from the robot status file, so only states 0 to 3 have
        /// text. The resource strings are read once, in the UI culture active when the form is
        /// constructed.
        /// </summary>
        public string[] JobStateArray = { RoboSplitV2.Resources.sprache.JobState0, RoboSplitV2.Resources.sprache.JobState1, RoboSplitV2.Resources.sprache.JobState2, RoboSplitV2.Resources.sprache.JobState3 };
        #endregion

        public Form1() {
            // Must run first so that every designer control exists before any other setup touches
            // it.
            InitializeComponent();
            InitLanguageForm();
        }

        public void InitLanguageForm() {
        }

        /// <summary>
        /// The order matters here: SystemIniFile is set before LoadRoboterValues reads it. The
        /// status timer is switched on only when robot values were found.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            this.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + "  Version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The updater texts are replaced before the updater control can show any of them.
            LadeUpdaterSprache();
            SystemIniFile = RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\Status\\SystemStatus.txt";
            PTBurnPfad = RoboSplitV2.Properties.Settings.Default.PTBurnPath;
            BrennGeschwindigkeit = RoboSplitV2.Properties.Settings.Default.BrennSpeed;
            SystemStatusTimer.Enabled = LoadRoboterValues();
            ts_error.Text = "";
            lb_produktionszeit.Text = "";
            JobsProgressBar.Value = 0;
            string helppath = System.Windows.Forms.Application.StartupPath + "\\RoboSplit.en-EN.chm";
            // Builds a help file name from the current culture, e.g. culture de-DE gives
            // RoboSplit.de-DE.chm. The help provider uses it when it exists, and the en-EN file
            // otherwise.
            string chmLangfilename = System.Windows.Forms.Application.StartupPath + "\\RoboSplit." + System.Globalization.CultureInfo.CurrentCulture.Name + ".chm";
            if (System.IO.File.Exists(chmLangfilename))
                helppath = chmLangfilename;
            helpProvider1.HelpNamespace = helppath;
        }

        #region Helpers
        /// <summary>
        /// Returns true only when both a robot name and its status file name were found in the
        /// system status file. It always runs the leftover-job and service checks, even when the
        /// status file is missing, so it can show several dialogs in one call.
        /// </summary>
        bool LoadRoboterValues() {
            bool retval = false;
            if (System.IO.File.Exists(SystemIniFile)) {
                CfgFile systemCFG = new CfgFile(SystemIniFile);
                RoboterName = systemCFG.getValue("RobotList", "Robot0", false);
                // Any Robot1 entry longer than three characters switches the robot watcher menu to
                // launching the external program.
                if (systemCFG.getValue("RobotList", "Robot1", false).Length > 3) {
                    MehrereRoboter = true;
                }
                RoboterIniFile = systemCFG.getValue(RoboterName, "StatusFile", false);
                RoboterTyp = systemCFG.getValue(RoboterName, "RobotType", false);
                if (RoboterName != "" && RoboterIniFile != "") {
                    robotWatcherToolStripMenuItem.Enabled = true;
                    robotWatcherToolStripMenuItem.Visible = true;
                    // Opens the per-robot status file from the Status folder to read the first
                    // robot's serial number.
                    CfgFile cCFG = new CfgFile(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\Status\\" + RoboterIniFile);
                    Roboter1SerienNummer = cCFG.getValue("System", "SerialNum", false);
                    retval = true;
                }
                // An empty value or "0" means no system error. Any other number is looked up in
                // the error resources as "Error" plus the number, e.g. "22" becomes key Error22.
                string currentErrorNumber = systemCFG.getValue("System", "SysErrorNumber", false);
                if (currentErrorNumber != "" && currentErrorNumber != "0") {
                    MessageBox.Show(RoboSplitV2.Resources.PTErrors.ResourceManager.GetString("Error" + currentErrorNumber), RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
                MessageBox.Show(RoboSplitV2.Resources.sprache.ptburnpath_not_exist, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            //prüfung ob jobs noch vorhanden sind
            bool pfadVorhanden = System.IO.Directory.Exists(RoboSplitV2.Properties.Settings.Default.PTBurnPath);
            // If the folder does not exist, the three arrays stay empty and no prompt appears.
            // Only the top folder is searched.
            string[] filesINP = pfadVorhanden ? System.IO.Directory.GetFiles(RoboSplitV2.Properties.Settings.Default.PTBurnPath, "*.inp", SearchOption.TopDirectoryOnly) : new string[0];
            string[] filesQRJ = pfadVorhanden ? System.IO.Directory.GetFiles(RoboSplitV2.Properties.Settings.Default.PTBurnPath, "*.qrj", SearchOption.TopDirectoryOnly) : new string[0];
            string[] filesJRQ = pfadVorhanden ? System.IO.Directory.GetFiles(RoboSplitV2.Properties.Settings.Default.PTBurnPath, "*.jrq", SearchOption.TopDirectoryOnly) : new string[0];
            if (filesINP.Length != 0 || filesJRQ.Length != 0 || filesQRJ.Length != 0) {
                // Answering Yes deletes all leftover .inp, .qrj and .jrq files. A file that cannot
                // be deleted is skipped, so the rest are still tried.
                var result = MessageBox.Show("noch jobs - löschen?", RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes) {
                    foreach (string item in filesINP) {
                        try {
                            System.IO.File.Delete(item);
                        } catch (Exception) { }
                    }
                    foreach (string item in filesQRJ) {
                        try {
                            System.IO.File.Delete(item);
                        } catch (Exception) { }
                    }
                    foreach (string item in filesJRQ) {
                        try {
                            System.IO.File.Delete(item);
                        } catch (Exception) { }
                    }
                }
            }
            //prüfung ist ptburndienst gestartet
            System.ServiceProcess.ServiceController service = new System.ServiceProcess.ServiceController("PTBurnService", ".");
            // The service is looked up by name on the local machine ("."). Reading Status throws
            // when no such service is installed; the catch shows that exception's message instead.
            try {
                if (service.Status != System.ServiceProcess.ServiceControllerStatus.Running) {
                    MessageBox.Show(RoboSplitV2.Resources.sprache.startupPTBurnServiceNotRunning, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // When the service is not running, the user is warned and the controller
                    // program is started.
                    ShowPTBurnControllerProgram();
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            //menü Robotstatus an oder aus
            robotWatcherToolStripMenuItem.Enabled = retval;
            return retval;
        }

        /// <summary>
        /// Copies every localized updater string from the updateLanguage resources onto the updater
        /// control's Translation object, one property at a time.
        /// </summary>
        private void LadeUpdaterSprache() {
            this.automaticUpdater1.Translation.AlreadyUpToDate = RoboSplitV2.Resources.updateLanguage.AlreadyUpToDate;
            this.automaticUpdater1.Translation.CancelCheckingMenu = RoboSplitV2.Resources.updateLanguage.CancelCheckingMenu;
            this.automaticUpdater1.Translation.CancelUpdatingMenu = RoboSplitV2.Resources.updateLanguage.CancelUpdatingMenu;
            this.automaticUpdater1.Translation.ChangesInVersion = RoboSplitV2.Resources.updateLanguage.ChangesInVersion;
            this.automaticUpdater1.Translation.CheckForUpdatesMenu = RoboSplitV2.Resources.updateLanguage.CheckForUpdatesMenu;
            this.automaticUpdater1.Translation.Checking = RoboSplitV2.Resources.updateLanguage.Checking;
            this.automaticUpdater1.Translation.CloseButton = RoboSplitV2.Resources.updateLanguage.CloseButton;
            this.automaticUpdater1.Translation.Downloading = RoboSplitV2.Resources.updateLanguage.Downloading;
            this.automaticUpdater1.Translation.DownloadUpdateMenu = RoboSplitV2.Resources.updateLanguage.DownloadUpdateMenu;
            this.automaticUpdater1.Translation.ErrorTitle = RoboSplitV2.Resources.updateLanguage.ErrorTitle;
            this.automaticUpdater1.Translation.Extracting = RoboSplitV2.Resources.updateLanguage.Extracting;
            this.automaticUpdater1.Translation.FailedToCheck = RoboSplitV2.Resources.updateLanguage.FailedToCheck;
            this.automaticUpdater1.Translation.FailedToDownload = RoboSplitV2.Resources.updateLanguage.FailedToDownload;
            this.automaticUpdater1.Translation.FailedToExtract = RoboSplitV2.Resources.updateLanguage.FailedToExtract;
            this.automaticUpdater1.Translation.HideMenu = RoboSplitV2.Resources.updateLanguage.HideMenu;
            this.automaticUpdater1.Translation.InstallOnNextStart = RoboSplitV2.Resources.updateLanguage.InstallOnNextStart;
            this.automaticUpdater1.Translation.InstallUpdateMenu = RoboSplitV2.Resources.updateLanguage.InstallUpdateMenu;
            this.automaticUpdater1.Translation.PrematureExitMessage = RoboSplitV2.Resources.updateLanguage.PrematureExitMessage;
            this.automaticUpdater1.Translation.PrematureExitTitle = RoboSplitV2.Resources.updateLanguage.PrematureExitTitle;
            this.automaticUpdater1.Translation.StopChecking = RoboSplitV2.Resources.updateLanguage.StopChecking;
            this.automaticUpdater1.Translation.StopDownloading = RoboSplitV2.Resources.updateLanguage.StopDownloading;
            this.automaticUpdater1.Translation.StopExtracting = RoboSplitV2.Resources.updateLanguage.StopExtracting;
            this.automaticUpdater1.Translation.SuccessfullyUpdated = RoboSplitV2.Resources.updateLanguage.SuccessfullyUpdated;
            this.automaticUpdater1.Translation.TryAgainLater = RoboSplitV2.Resources.updateLanguage.TryAgainLater;
            this.automaticUpdater1.Translation.TryAgainNow = RoboSplitV2.Resources.updateLanguage.TryAgainNow;
            this.automaticUpdater1.Translation.UpdateAvailable = RoboSplitV2.Resources.updateLanguage.UpdateAvailable;
            this.automaticUpdater1.Translation.UpdateFailed = RoboSplitV2.Resources.updateLanguage.UpdateFailed;
            this.automaticUpdater1.Translation.UpdateNowButton = RoboSplitV2.Resources.updateLanguage.UpdateNowButton;
            this.automaticUpdater1.Translation.ViewChangesMenu = RoboSplitV2.Resources.updateLanguage.ViewChangesMenu;
            this.automaticUpdater1.Translation.ViewError = RoboSplitV2.Resources.updateLanguage.ViewError;
        }

        /// <summary>
        /// Starts the controller executable by bare file name, with the burn folder path as its
        /// argument. The timer is switched on afterwards even if the start failed and only an error
        /// box was shown.
        /// </summary>
        private void ShowPTBurnControllerProgram() {
            try {
                System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo("PTBurnController.exe", RoboSplitV2.Properties.Settings.Default.PTBurnPath);
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo = processStartInfo;
                process.Start();
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
            SystemStatusTimer.Enabled = true;
        }
        #endregion

        #region Menu

        #region datei
        /// <summary>
        /// After OK, re-reads the folder path, speed and status file path from settings and reloads
        /// the robot values. A changed folder therefore takes effect at once, and the timer state
        /// follows the new result.
        /// </summary>
        private void OptioenToolStripMenuItem_Click(object sender, EventArgs e) {
            dlg_Optionen setPath = new dlg_Optionen();
            if (setPath.ShowDialog() == DialogResult.OK) {
                PTBurnPfad = RoboSplitV2.Properties.Settings.Default.PTBurnPath;
                BrennGeschwindigkeit = RoboSplitV2.Properties.Settings.Default.BrennSpeed;
                SystemIniFile = RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\Status\\SystemStatus.txt";
                SystemStatusTimer.Enabled = LoadRoboterValues();
            }
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e) {
            AboutBox1 About = new AboutBox1();
            About.ShowDialog();
        }

        private void DateiToolStripMenuItem_Beenden_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// With one robot, an in-process RobotWatcher window opens for the stored status file, name
        /// and type. With several robots, a separate executable is started from the relative path
        /// RobotWatcher\RobotWatcher.exe, which is resolved against the current working directory.
        /// </summary>
        private void robotWatcherToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!MehrereRoboter) {          //einzelner Roboter open from RoboSplitV2
                RobotWatcher RobotStatus = new RobotWatcher(RoboterIniFile, RoboterName, RoboterTyp);
                RobotStatus.Show();
            }
            else {                          //open RobotWatcher standalone
                try {
                    System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo(System.IO.Path.Combine("RobotWatcher", "RobotWatcher.exe"));
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo = processStartInfo;
                    process.Start();
                } catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e) {
            NeuerJob();
        }

        /// <summary>
        /// The grid is cleared before the dialog opens, so cancelling leaves it empty. The dialog
        /// starts from the current Job, and on OK its Job becomes the current one.
        /// </summary>
        private void NeuerJob() {
            this.DataGridViewImport.DataSource = null;
            this.DataGridViewImport.Refresh();
            ImportForm import = new ImportForm(Job);
            if (import.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                Job = import.Job;
                this.DataGridViewImport.DataSource = Job.FuelleTable(0);
                // The last column fills the remaining width. The timer and both cell handlers
                // treat this last column as the job state column.
                this.DataGridViewImport.Columns[this.DataGridViewImport.Columns.Count - 1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                // Go is enabled only once a job table is loaded.
                btn_go.Enabled = true;
            }
        }
        #endregion

        #region help
        /// <summary>
        /// Prefers the help file for the current culture and falls back to the en-US file. It then
        /// opens the file through the shell's file association and stores the path for the help
        /// toolbar button.
        /// </summary>
        private void WieGehtDasToolStripMenuItem_Click(object sender, EventArgs e) {
            string sysashelpPath = System.Windows.Forms.Application.StartupPath + "\\RoboSplit.en-US.chm";
            string sysashelpPathChmLang = System.Windows.Forms.Application.StartupPath + "\\RoboSplit." + System.Globalization.CultureInfo.CurrentCulture.Name + ".chm";
            if (System.IO.File.Exists(sysashelpPathChmLang)) {
                sysashelpPath = sysashelpPathChmLang;
            }
            helpProvider1.HelpNamespace = sysashelpPath;
            System.Diagnostics.Process P = new System.Diagnostics.Process();
            P.StartInfo.FileName = sysashelpPath;
            P.Start();
        }
        #endregion
        #endregion

        #region toolbar
        private void neuToolStripButton_Click(object sender, EventArgs e) {
            NeuerJob();
        }

        /// <summary>
        /// Deserializes a JobSetting from a chosen .rsxml file and shows its table just as the
        /// import dialog does. Any exception, including cancelling with a bad file or a malformed
        /// document, ends in one XML error message.
        /// </summary>
        private void öffnenToolStripButton_Click(object sender, EventArgs e) {
            try {
                OpenFileDialog openSetup = new OpenFileDialog();
                openSetup.Filter = "RoboSplit XML file *.rsxml (*.rsxml)| *.rsxml";
                if (openSetup.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(typeof(JobSetting));
                    JobSetting newSetup;
                    // The reader is disposed before the grid is rebuilt, so the file is not held
                    // open.
                    using (StreamReader reader = new StreamReader(openSetup.FileName))
                        newSetup = (JobSetting)x.Deserialize(reader);
                    this.Job = newSetup;

                    this.DataGridViewImport.DataSource = null;
                    this.DataGridViewImport.Refresh();
                    this.DataGridViewImport.DataSource = Job.FuelleTable(0);
                    this.DataGridViewImport.Columns[this.DataGridViewImport.Columns.Count - 1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                    btn_go.Enabled = true;
                }
            } catch (Exception) {
                MessageBox.Show(RoboSplitV2.Resources.sprache.config_XMLFileError, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens whichever help file path was last stored, either at load or by the help menu.
        /// </summary>
        private void hilfeToolStripButton_Click(object sender, EventArgs e) {
            System.Diagnostics.Process P = new System.Diagnostics.Process();
            P.StartInfo = new System.Diagnostics.ProcessStartInfo(helpProvider1.HelpNamespace);
            P.Start();
        }
        #endregion

        private void StopToolStripButton_Click(object sender, EventArgs e) {
            // Nothing happens unless the user confirms. Queued .jrq requests, and all .err and
            // .don results, are deleted outright. Requests the service has already taken (.qrj and
            // .inp) get a same-named .ptm ABORT message.
            if (MessageBox.Show(RoboSplitV2.Resources.sprache.QuestionStopAllJobs, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                //delete all old *.JRQ-,ERR-,DON-files, create *.PTM-files for all QRJ- and INP-files
                string[] filesJRQ = System.IO.Directory.GetFiles(RoboSplitV2.Properties.Settings.Default.PTBurnPath, "*.jrq", SearchOption.TopDirectoryOnly);
                string[] filesQRJ = System.IO.Directory.GetFiles(RoboSplitV2.Properties.Settings.Default.PTBurnPath, "*.qrj", SearchOption.TopDirectoryOnly);
                string[] filesInp = System.IO.Directory.GetFiles(RoboSplitV2.Properties.Settings.Default.PTBurnPath, "*.inp", SearchOption.TopDirectoryOnly);
                string[] filesErr = System.IO.Directory.GetFiles(RoboSplitV2.Properties.Settings.Default.PTBurnPath, "*.err", SearchOption.TopDirectoryOnly);
                string[] filesDON = System.IO.Directory.GetFiles(RoboSplitV2.Properties.Settings.Default.PTBurnPath, "*.don", SearchOption.TopDirectoryOnly);
                try {
                    foreach (string item in filesJRQ)
                        System.IO.File.Delete(item);
                    foreach (string item in filesErr)
                        System.IO.File.Delete(item);
                    foreach (string item in filesDON)
                        System.IO.File.Delete(item);
                    foreach (string item in filesQRJ) {
                        // e.g. "12.qrj" yields "12.ptm" in the burn folder, so the abort names the
                        // same job.
                        string outFileName = Path.GetFileNameWithoutExtension(item) + ".ptm";
                        using (StreamWriter wrt = new StreamWriter(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\" + outFileName, false, Encoding.Default)) {
                            wrt.WriteLine("MESSAGE = ABORT");
                            wrt.WriteLine("ClientID = RoboSplitV2");
                        }
                    }
                    foreach (string item in filesInp) {
                        string outFileName = Path.GetFileNameWithoutExtension(item) + ".ptm";
                        using (StreamWriter wrt = new StreamWriter(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\" + outFileName, false, Encoding.Default)) {
                            wrt.WriteLine("MESSAGE = ABORT");
                            wrt.WriteLine("ClientID = RoboSplitV2");
                        }
                    }
                } catch (Exception) {
                    // The first file error stops the loop and is rethrown, so the remaining files
                    // are left untouched.
                    throw;
                }
            }
        }

        /// <summary>
        /// On each tick, the timer refreshes the error texts in the status bar and reacts to a
        /// system error with a sound and a dialog. It then consumes result files to update rows and
        /// the progress bar. All of this is skipped when the system status file does not exist.
        /// </summary>
        private void SystemStatusTimer_Tick(object sender, EventArgs e) {
            CfgFile cfg = new CfgFile(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "//Status//SystemStatus.txt");
            //DataGridViewImport.Columns.Count - 1 = jobstate
            int JobStateCol = DataGridViewImport.Columns.Count - 1;

            string currentErrorNumber = "0";
            if (File.Exists(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\Status\\SystemStatus.txt")) {
                //get sys and robot error
                currentErrorNumber = cfg.getValue("System", "SysErrorNumber", false);
                // The status bar shows both the system error and the first robot's error, looked
                // up as "Error" plus each number.
                ts_error.Text = "System: " + RoboSplitV2.Resources.PTErrors.ResourceManager.GetString("Error" + currentErrorNumber);
                ts_R1_error.Text = "Robot1: " + RoboSplitV2.Resources.PTErrors.ResourceManager.GetString("Error" + cfg.getValue(RoboterName, "SysErrorNumber", false));
                if (currentErrorNumber != "" && currentErrorNumber != "0") {
                    //stop sysStatusTimer
                    System.Threading.Thread playerThread = new System.Threading.Thread(new System.Threading.ThreadStart(MyPlayerThreadFunction));
                    playerThread.Start();

                    SystemStatusTimer.Enabled = false;
                    switch (currentErrorNumber) {
                        // In these cases, only Cancel writes a .ptm control message for the robot.
                        // OK just closes the dialog.
                        case "5":
                            //Error 5	0- Lowink
                            if (MessageBox.Show(RoboSplitV2.Resources.PTErrors.Error5, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
                                StreamWriter wrt = new StreamWriter(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\ignorelowink.ptm", false, Encoding.Default);
                                wrt.WriteLine("MESSAGE = IGNORE_INKLOW");
                                wrt.WriteLine("ClientID = Administrator");
                                wrt.WriteLine("ROBOTNAME = " + RoboterName);
                                wrt.Close();
                                wrt.Dispose();
                            }
                            break;
                        case "6":
                            //Error 6	0- Highink
                            if (MessageBox.Show(RoboSplitV2.Resources.PTErrors.Error6, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
                                StreamWriter wrt = new StreamWriter(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\ignorelowink.ptm", false, Encoding.Default);
                                wrt.WriteLine("MESSAGE = IGNORE_INKLOW");
                                wrt.WriteLine("ClientID = Administrator");
                                wrt.WriteLine("ROBOTNAME = " + RoboterName);
                                wrt.Close();
                                wrt.Dispose();
                            }
                            break;
                        case "7":
                            //Error 7 Rejectbox ist voll
                            if (MessageBox.Show(RoboSplitV2.Resources.PTErrors.Error7, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
                                StreamWriter wrt = new StreamWriter(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\ignorelowink.ptm", false, Encoding.Default);
                                wrt.WriteLine("MESSAGE = IGNORE_INKLOW");
                                wrt.WriteLine("ClientID = Administrator");
                                wrt.WriteLine("ROBOTNAME = " + RoboterName);
                                wrt.Close();
                                wrt.Dispose();
                            }
                            break;
                        case "22":
                            if (MessageBox.Show(RoboSplitV2.Resources.PTErrors.Error22, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
                                StreamWriter wrt = new StreamWriter(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\align_printer.ptm", false, Encoding.Default);
                                wrt.WriteLine("MESSAGE = ALIGN_PRINTER");
                                wrt.WriteLine("ROBOTNAME = " + RoboterName);
                                wrt.WriteLine("ClientID = Administrator ");
                                wrt.Close();
                                wrt.Dispose();
                            }
                            break;
                        default:
                            // For other numbers, resource text longer than two characters is shown
                            // as it is. A missing key gives null, treated as "", so e.g. number 99
                            // with no Error99 entry shows the unknown-number message.
                            if ((RoboSplitV2.Resources.PTErrors.ResourceManager.GetString("Error" + currentErrorNumber) ?? "").Length > 2)
                                MessageBox.Show(RoboSplitV2.Resources.PTErrors.ResourceManager.GetString("Error" + currentErrorNumber), RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            else
                                MessageBox.Show("Unknown PTBurn Error number: " + currentErrorNumber, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                    }
                    SystemStatusTimer.Enabled = true;

                }
                //delete all old *.DON  -files
                string[] filesDON = System.IO.Directory.GetFiles(RoboSplitV2.Properties.Settings.Default.PTBurnPath, "*.don", SearchOption.TopDirectoryOnly);
                // Each .don file is deleted and counted before its name is parsed, so even a file
                // with a non-numeric name advances the progress bar.
                foreach (string item in filesDON) {
                    System.IO.File.Delete(item);
                    DiscsErledigt++;
                    // FileInfo only needs the path string here, so the file being already deleted
                    // does not matter.
                    System.IO.FileInfo Fi = new System.IO.FileInfo(item);
                    try {
                        // Strips the four-character extension, e.g. "7.don" gives 7, and that row
                        // turns green. Names that are not numbers, or exceed the Int16 range,
                        // throw; the catch skips only the row update.
                        short JobNr = Convert.ToInt16(Fi.Name.Substring(0, Fi.Name.Length - 4));
                        // Job numbers of 10000 or more are counted but never matched to a row.
                        if (JobNr < 10000)
                        for (int i = 0; i < DataGridViewImport.Rows.Count; i++) {
                            // Matching uses the text of the first column, the same value
                            // btn_go_Click used as the request file name.
                            if (DataGridViewImport[0, i].Value.ToString() == JobNr.ToString()) {
                                DataGridViewImport[JobStateCol, i].Value = RoboSplitV2.Resources.sprache.main_done;
                                DataGridViewImport.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.MediumSeaGreen;
                                break;
                            }
                        }
                    } catch (System.Exception) {
                    }
                }
                //delete all old *.err-files
                string[] filesErr = System.IO.Directory.GetFiles(RoboSplitV2.Properties.Settings.Default.PTBurnPath, "*.err", SearchOption.TopDirectoryOnly);
                // .err files are counted like .don files, so a run still reaches its maximum when
                // discs fail. Their rows turn red and show the error state.
                foreach (string item in filesErr) {
                    System.IO.File.Delete(item);
                    DiscsErledigt++;
                    System.IO.FileInfo Fi = new System.IO.FileInfo(item);
                    try {
                        short JobNr = Convert.ToInt16(Fi.Name.Substring(0, Fi.Name.Length - 4));
                        if (JobNr < 10000)
                            for (int i = 0; i < DataGridViewImport.Rows.Count; i++) {
                                if (DataGridViewImport[0, i].Value.ToString() == JobNr.ToString()) {
                                    DataGridViewImport[JobStateCol, i].Value = RoboSplitV2.Resources.sprache.main_error;
                                    DataGridViewImport.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                                    break;
                                }
                            }
                    } catch (System.Exception) {
                    }
                }
                //update new color on visible discs
                string[] filesINP = System.IO.Directory.GetFiles(RoboSplitV2.Properties.Settings.Default.PTBurnPath, "*.inp", SearchOption.TopDirectoryOnly);
                // .inp files are neither deleted nor counted. They only mark their rows as in
                // progress, in sky blue.
                foreach (string item in filesINP) {
                    System.IO.FileInfo Fi = new System.IO.FileInfo(item);
                    try {
                        short JobNr = Convert.ToInt16(Fi.Name.Substring(0, Fi.Name.Length - 4));
                        if (JobNr < 10000)
                            for (int i = 0; i < DataGridViewImport.Rows.Count; i++) {
                                if (DataGridViewImport[0, i].Value.ToString() == JobNr.ToString()) {
                                    DataGridViewImport.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue;
                                    DataGridViewImport[JobStateCol, i].Value = RoboSplitV2.Resources.sprache.JobState1;
                                    break;
                                }
                            }
                    } catch (System.Exception) {
                    }
                }
                //Progressbar
                if (DiscsErledigt > 0 && DiscsErledigt <= JobsProgressBar.Maximum) {
                    JobsProgressBar.Value = DiscsErledigt;
                }
                else if (DiscsErledigt > JobsProgressBar.Maximum) {
                    JobsProgressBar.Value = JobsProgressBar.Maximum;
                    DiscsErledigt = JobsProgressBar.Maximum;
                }
                //ist produktion abgeschlossen?
                if (JobsProgressBar.Value == JobsProgressBar.Maximum && JobsProgressBar.Value > 0 && ProduktionsEndZeit < ProduktionsStartZeit) {
                    //stellt sicher das nur einmal ausgelöst wird
                    ProduktionsEndZeit = DateTime.Now;
                    newToolStripMenuItem.Enabled = true;
                    btn_go.Enabled = false;
                    StopToolStripButton.Enabled = false;
                    TimeSpan span = ProduktionsEndZeit - ProduktionsStartZeit;
                    // The elapsed time is shown as hours, minutes and seconds, e.g. 1:05:30 gives
                    // "1h 5min 30sec". The Hours part leaves out whole days.
                    lb_produktionszeit.Text = RoboSplitV2.Resources.sprache.production_time + ": " + span.Hours + "h " + span.Minutes + "min " + span.Seconds + "sec";
                }
            }
        }

        #region Sounds
        /// <summary>
        /// Plays the alarm wave file five times, two seconds apart. Play returns at once, so the
        /// sleep spaces the repeats. A missing file or any playback error ends the loop silently.
        /// </summary>
        public static void MyPlayerThreadFunction() {
            string strPath = Application.StartupPath + "\\Resources\\8point.wav";
            try {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer(strPath);
                player.Load();      // Mono lädt sonst erst in Play, auf einem anderen Thread, wo ein Fehler das Programm beendet
                for (int i = 0; i < 5; i++) {
                    player.Play();
                    System.Threading.Thread.Sleep(2000);
                }
            }
            catch { }
        }
        #endregion

        private void btn_go_Click(object sender, EventArgs e) {
            // The timer runs from this point on. Even when the grid has no rows, the folder is
            // emptied below before that case is detected.
            SystemStatusTimer.Enabled = true;                   //show production errors
            JobsProgressBar.Value = 0;                          //zero progressbar
            DiscsErledigt = 0;
            ProduktionsStartZeit = DateTime.Now;                //start new timerlog for production
            string strJobID = "1";
            //lösche alle alten Dateien im Ausgabeordner
            string[] filesold = System.IO.Directory.GetFiles(RoboSplitV2.Properties.Settings.Default.PTBurnPath, "*.*", SearchOption.TopDirectoryOnly);
            foreach (string item in filesold)
                System.IO.File.Delete(item);
            List<int> dataColumns = new List<int>();
            // Index 0 means no volume name column, so a marker in the first column is treated as
            // absent.
            int volumeNameIndex = 0;

            for (int i = 0; i < DataGridViewImport.Columns.Count; i++) {
                if (DataGridViewImport.Columns[i].HeaderText.StartsWith(DataMarker))
                    dataColumns.Add(i);
                if (DataGridViewImport.Columns[i].HeaderText.Contains(VolumeNameMarker))
                    volumeNameIndex = i;
            }

            if (DataGridViewImport.Rows.Count > 0) {
                //settings an, aus und zurücksetzen
                StopToolStripButton.Enabled = true;
                // One request per row, each with Copies = 1, so the row count is the number of
                // discs the timer waits for.
                JobsProgressBar.Maximum = DataGridViewImport.Rows.Count;
                for (int a = 0; a < DataGridViewImport.Rows.Count; a++) {
                    // The first column's value becomes both the JobID and the file name, e.g.
                    // value 3 gives 3.jrq. Duplicate values overwrite the same file.
                    strJobID = System.Convert.ToString(DataGridViewImport[0, a].Value);
                    // The label file defaults to RoboSplit.std in the Resourcen folder under the
                    // program directory. The job's own print file is used only if it exists.
                    string LabelName = System.Windows.Forms.Application.StartupPath + "\\Resourcen\\RoboSplit.std";
                    if (File.Exists(Job.Printfile))
                        LabelName = Job.Printfile;

                    StreamWriter wrt = new StreamWriter(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\" + strJobID + ".jrq", false, Encoding.Default);
                    wrt.WriteLine("JobID = " + strJobID);
                    wrt.WriteLine("Copies = 1");
                    wrt.WriteLine("ClientSW = RoboSplitV2");
                    wrt.WriteLine("ClientID = RoboSplitV2");
                    if (volumeNameIndex == 0) {
                        wrt.WriteLine("VolumeName = " + RoboSplitV2.Properties.Settings.Default.VolumeName);
                    } else {
                        // Strips every character outside 0-9, a-z and A-Z, then cuts the result to
                        // 31 characters, e.g. "My Disc #1" becomes "MyDisc1". If nothing is left,
                        // the configured default volume name is used.
                        string volumeName = DataGridViewImport[volumeNameIndex, a].Value.ToString();
                        Regex onlyAlphaNumericRegex = new Regex("[^0-9a-zA-Z]");
                        volumeName = onlyAlphaNumericRegex.Replace(volumeName, string.Empty);
                        if (volumeName.Length > 31) {
                            volumeName = volumeName.Substring(0, 31);
                        }
                        if (volumeName.Length > 0)
                            wrt.WriteLine("VolumeName = " + volumeName );
                        else
                            wrt.WriteLine("VolumeName = " + RoboSplitV2.Properties.Settings.Default.VolumeName);
                    }
                    // One "Data =" line per marker column, in column order.
                    foreach (var d in dataColumns)
                        wrt.WriteLine("Data = " + DataGridViewImport[d, a].Value.ToString());
                    if (RoboSplitV2.Properties.Settings.Default.closedisc) {
                        wrt.WriteLine("CloseDisc = YES");
                    }
                    else {
                        wrt.WriteLine("CloseDisc = NO");
                    }
                    // Burn speed, close-disc and test-record lines all come straight from
                    // settings, and verification is always off.
                    wrt.WriteLine("BurnSpeed = " + RoboSplitV2.Properties.Settings.Default.BrennSpeed);
                    wrt.WriteLine("VerifyDisc = No");
                    if (RoboSplitV2.Properties.Settings.Default.TestBurn)
                        wrt.WriteLine("TestRecord = Yes"); //eq teststruck
                    wrt.WriteLine("PrintLabel = " + LabelName);
                    if (RoboSplitV2.Properties.Settings.Default.usePrinterSettings) {
                        wrt.WriteLine("PrintQuality = " + RoboSplitV2.Properties.Settings.Default.PrintQuality.ToString());        //0 = eq. 300dpi , 1 = normal , 2 = Best eq. 600dpi
                        wrt.WriteLine("PrintInnerDiam = " + RoboSplitV2.Properties.Settings.Default.PrintInnerDiam.ToString());   //30 eq. 30mm inner diameter of the toolhub
                        wrt.WriteLine("PrintOuterMargin = " + RoboSplitV2.Properties.Settings.Default.PrintOuterMargin.ToString());//4 eq. margin on outer side of label to outer diameter
                    }

                    // Every column of the row, including the first and the job state column, is
                    // written as a merge field in column order.
                    for (int t = 0; t < DataGridViewImport.Columns.Count; t++) {
                        wrt.WriteLine("MergeField = " + DataGridViewImport[t, a].Value.ToString());
                    }
                    wrt.Close();
                }
            }
            else {
                MessageBox.Show(RoboSplitV2.Resources.sprache.msgbox_nodataselected, RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // While a run is active, Go and New are disabled. The timer's completion check enables
            // them again.
            btn_go.Enabled = false;
            StopToolStripButton.Enabled = true;
            newToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Clicking a state cell shows the robot's record for that job. The section is chosen by
        /// row position, not by the first-column value, e.g. the third row reads section 3.
        /// </summary>
        private void DataGridViewImport_CellClick(object sender, DataGridViewCellEventArgs e) {
            //JobStatus col
            if (e.ColumnIndex == DataGridViewImport.Columns.Count - 1 && e.RowIndex >= 0) {
                if (System.IO.File.Exists(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\Status\\" + RoboterIniFile)) {
                    CfgFile cfg = new CfgFile(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\Status\\" + RoboterIniFile);
                    int jobID = e.RowIndex + 1;

                    try {
                        // A missing or non-numeric JobState, or a state above 3, throws. The empty
                        // catch below then shows nothing.
                        int stateid = Convert.ToInt32(cfg.getValue(jobID.ToString(), "JobState", false));
                        string tmpErr = cfg.getValue(jobID.ToString(), "JobErrorNumber", false);
                        int errid = tmpErr.Length > 0 ? Convert.ToInt32(tmpErr) : 0;
                        string datstart = cfg.getValue(jobID.ToString(), "TimeStarted", false);
                        string tmpStatstate = cfg.getValue(jobID.ToString(), "CurrentStatusState", false);
                        int statstate = tmpStatstate.Length > 0 ? Convert.ToInt32(tmpStatstate) : 0;
                        string datend = cfg.getValue(jobID.ToString(), "TimeCompleted", false);

                        // The message lists the state text, the job error if it is non-zero, and
                        // the current status text. Start and end times follow, with the end time
                        // shown only when it is longer than five characters.
                        MessageBox.Show(JobStateArray[stateid] + Environment.NewLine
                            + ((errid != 0) ? errid.ToString() + "- " + RoboSplitV2.Resources.PTErrors.ResourceManager.GetString("JobError" + errid.ToString()) + Environment.NewLine : "")
                            + RoboSplitV2.Resources.PTErrors.ResourceManager.GetString("CurrentStatusState" + statstate.ToString()) + Environment.NewLine + Environment.NewLine
                            + ((datstart.Length > 0) ? RoboSplitV2.Resources.sprache.JobTimeStarted + datstart + Environment.NewLine : "")
                            + ((datend.Length > 5) ? RoboSplitV2.Resources.sprache.JobTimeFinished + datend : ""), RoboSplitV2.Resources.sprache.msgbox_achtung, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// tooltip anzeigen auf Spalte StatusJob / Jobstate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewImport_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
            // Builds the same text as the click handler, but as the cell's tooltip. Empty numeric
            // fields count as 0 here, and the tooltip is cleared when the status file does not
            // exist.
            if (e.RowIndex >= 0 && e.ColumnIndex > 0) {
                //finde statusspalte
                if (e.ColumnIndex == DataGridViewImport.Columns.Count - 1) {
                    DataGridViewCell CellEnter = DataGridViewImport[e.ColumnIndex, e.RowIndex];
                    string anzeigetxt = "";
                    if (System.IO.File.Exists(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\Status\\" + RoboterIniFile)) {
                        CfgFile cfg = new CfgFile(RoboSplitV2.Properties.Settings.Default.PTBurnPath + "\\Status\\" + RoboterIniFile);
                        int jobID = e.RowIndex + 1;
                        string tmpjs = cfg.getValue(jobID.ToString(), "JobState", false);
                        int stateid = tmpjs.Length > 0 ? Convert.ToInt32(tmpjs) : 0;
                        string tmpErr = cfg.getValue(jobID.ToString(), "JobErrorNumber", false);
                        int errid = tmpErr.Length > 0 ? Convert.ToInt32(tmpErr) : 0;
                        string datstart = cfg.getValue(jobID.ToString(), "TimeStarted", false);
                        string tmpStatstate = cfg.getValue(jobID.ToString(), "CurrentStatusState", false);
                        int statstate = tmpStatstate.Length > 0 ? Convert.ToInt32(tmpStatstate) : 0;
                        string datend = cfg.getValue(jobID.ToString(), "TimeCompleted", false);
                        //erstelle text
                        anzeigetxt = JobStateArray[stateid] + Environment.NewLine;
                        anzeigetxt += (errid != 0) ? errid.ToString() + "- " + RoboSplitV2.Resources.PTErrors.ResourceManager.GetString("JobError" + errid.ToString()) + Environment.NewLine : "";
                        anzeigetxt += RoboSplitV2.Resources.PTErrors.ResourceManager.GetString("CurrentStatusState" + statstate.ToString()) + Environment.NewLine + Environment.NewLine;
                        anzeigetxt += (datstart.Length > 0) ? RoboSplitV2.Resources.sprache.JobTimeStarted + datstart + Environment.NewLine : "";
                        anzeigetxt += (datend.Length > 5) ? RoboSplitV2.Resources.sprache.JobTimeFinished + datend : "";
                    }
                    CellEnter.ToolTipText = anzeigetxt;
                }
            }
        }

        /// <summary>
        /// Opens two supplier pages in the default browser. If starting either one fails, a message
        /// with a phone number appears instead.
        /// </summary>
        private void verbrauchsmaterialToolStripMenuItem_Click(object sender, EventArgs e) {
            string url1 = "http://www.supplier.example/medien_und_duplizierer/speichermedien";
            string url2 = "http://www.supplier.example/medien_und_duplizierer/cd_dvd_bd_kopier_roboter/primera_zubehoer_";
            try {
                System.Diagnostics.Process.Start(url1);
                System.Diagnostics.Process.Start(url2);
            } catch (Exception) {
                System.Windows.Forms.MessageBox.Show("No Internet: Telefon-Hotline: 01234-567890-0");
            }
        }

    }
}
