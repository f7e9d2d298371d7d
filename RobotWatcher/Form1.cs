/*
 * Watches the status INI files that a disc robot server writes and shows them live. The
 * constructor checks the configured folder and deletes leftover files that match no job file. It
 * then copies the main status INI into a work folder, counts up to four robots listed there, and
 * builds one RoboterStatus view per robot in a split layout inside panel1. Each IniCopyTimer tick
 * copies the main INI again, shows system and robot errors on the scrolling matrix, and copies
 * each robot's own status file to fill its view. The paths, AnzahlRoboter and Ansichten are shared
 * by the constructor, the tick and the settings handler, and the tick expects a view at every
 * index below AnzahlRoboter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using RoboterStatus;
using MatrixLib;
using System.Reflection;

namespace RobotWatcher
{
    public partial class Form1 : RoboterStatus.IxnotorForm
    {
        /// <summary>
        /// Full path of the local working copy of the main status INI: settings folder, then
        /// TmpPfad, then StatusIni, joined with backslashes. The tick parses this copy, not the
        /// server's own file.
        /// </summary>
        private string MainINI = "";
        /// <summary>
        /// StatusDir, StatusIni and TmpWorkDir are names relative to PTBurnPfad; paths are built by
        /// joining them with backslashes, and the settings handler reloads all three.
        /// </summary>
        private string StatusDir = Properties.Settings.Default.StatusDir;
        private string StatusIni = Properties.Settings.Default.StatusIni;
        /// <summary>
        /// Stays empty unless the configured folder exists when the constructor runs. Every path
        /// the tick builds starts with it.
        /// </summary>
        private string PTBurnPfad = "";
        private string TmpWorkDir = Properties.Settings.Default.TmpPfad;
        /// <summary>
        /// Version and server lines from the System section. They are built once in the constructor
        /// and shown unchanged by the server information menu item.
        /// </summary>
        private string PTBurnInformation = "";

        /// <summary>
        /// Number of robots found in RobotList, from 0 to 4. It is also the loop bound in the tick
        /// and in the settings handler, so each index below it must hold a view.
        /// </summary>
        private int AnzahlRoboter = 0;

        /// <summary>
        /// Four fixed slots. Only the first AnzahlRoboter are created, and the rest stay null.
        /// </summary>
        private RoboterStatus.RoboterStatus[] Ansichten = new RoboterStatus.RoboterStatus[4];

        public Form1()
        {
            bool exit = false;
            InitializeComponent();
            // The designer's interval is replaced by the TimeOut setting, taken as milliseconds as
            // Timer.Interval expects.
            IniCopyTimer.Interval = Properties.Settings.Default.TimeOut;

            if (Directory.Exists(Properties.Settings.Default.PTBurnPath))
                PTBurnPfad = Properties.Settings.Default.PTBurnPath;

            // This path is built even when the folder is missing. In that case the else branch
            // below ends the form before it is used.
            MainINI = Properties.Settings.Default.PTBurnPath + "\\" + Properties.Settings.Default.TmpPfad + "\\" + Properties.Settings.Default.StatusIni;

            if (Directory.Exists(Properties.Settings.Default.PTBurnPath))
            {
                try
                {
                    // A failed create only shows a message and the constructor goes on. The copy
                    // to MainINI below then fails and shows its own message.
                    if (!Directory.Exists(PTBurnPfad + "\\" + TmpWorkDir))
                        Directory.CreateDirectory(PTBurnPfad + "\\" + TmpWorkDir);
                }
                catch
                {
                    MessageBox.Show(sprache.form1_msg_rights);
                }
                // GetFiles lists only the top folder, so subfolders and their files are never
                // touched by the cleanup.
                DirectoryInfo DirInfo = new DirectoryInfo(Properties.Settings.Default.PTBurnPath);
                FileInfo[] Dateien = DirInfo.GetFiles();

                List<FileInfo> JobFiles = new List<FileInfo>();

                // First pass: collect every job file. The extension test ignores case, so ".JRQ"
                // counts as a job file too.
                foreach (FileInfo item in Dateien)
                {
                    if (item.Extension.ToLower() == ".jrq" || item.Extension.ToLower() == ".qrj" || item.Extension.ToLower() == ".inp")
                    {
                        //alle infos in die Liste hinzufügen
                        JobFiles.Add(item);
                    }
                }
                //Liste erstellt, jetzt suchen wir alle zu löschenden Dateien
                foreach (FileInfo item in Dateien)
                {
                    // The second pass looks only at non-job files and deletes each one whose name
                    // without extension matches no job file. Example: with A.jrq present, A.txt
                    // stays and B.txt is deleted.
                    if (item.Extension.ToLower() != ".jrq" && item.Extension.ToLower() != ".qrj" && item.Extension.ToLower() != ".inp")
                    {
                        //Datei Pruefen
                        bool JobDateiExistiert = false;
                        foreach (FileInfo item2 in JobFiles)
                        {
                            // Base names are compared with ==, so case matters here, unlike the
                            // extension test: A.jrq does not keep a.txt.
                            if (Path.GetFileNameWithoutExtension(item2.Name) == Path.GetFileNameWithoutExtension(item.Name))
                                JobDateiExistiert = true;
                        }
                        // A file that is locked or read-only stays where it is.
                        if (JobDateiExistiert == false)
                        {
                            try
                            {
                                item.Delete();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            else
            {
                // The form closes itself once loaded, which ends Application.Run. The exit flag
                // keeps the rest of the constructor from running, and it keeps the timer off.
                MessageBox.Show("Please install PTBurn first, the program wil now stop! Restart it after you installed PTBurn");
                exit = true;
                IniCopyTimer.Enabled = false;
                Load += delegate { Close(); };
            }

            if (exit == false)
            {
                try
                {
                    // The copy overwrites here, unlike the tick's copy. If it fails, the message
                    // shows and the INI reader below opens whatever file is at MainINI.
                    File.Copy(PTBurnPfad + "\\" + StatusDir + "\\" + StatusIni, MainINI, true);
                }
                catch (Exception)
                {
                    MessageBox.Show(sprache.form1_msg_ptburnNotFound);
                }


                CfgFile cfg = new CfgFile(MainINI);

                string Robot1, Robot2, Robot3, Robot4;

                // Entries Robot0 to Robot3 of RobotList hold robot names. Each name also names the
                // INI section with that robot's data, which the tick reads.
                Robot1 = cfg.getValue("RobotList", "Robot0", false);
                Robot2 = cfg.getValue("RobotList", "Robot1", false);
                Robot3 = cfg.getValue("RobotList", "Robot2", false);
                Robot4 = cfg.getValue("RobotList", "Robot3", false);
                
                // A name counts only when it is longer than two characters. Example: "R1" is
                // skipped and "PTR1" counts.
                if (Robot1.Length > 2)
                    AnzahlRoboter++;
                if (Robot2.Length > 2)
                    AnzahlRoboter++;
                if (Robot3.Length > 2)
                    AnzahlRoboter++;
                if (Robot4.Length > 2)
                    AnzahlRoboter++;
                
                // Views are created for indexes 0 up to AnzahlRoboter - 1, in order. Each view
                // gets the name read at the same index, the folder and the total robot count.
                if (AnzahlRoboter > 0)
                {
                    Ansichten[0] = new RoboterStatus.RoboterStatus();
                    Ansichten[0].PTBurnPfad = PTBurnPfad;
                    Ansichten[0].Name = "Robot0";
                    Ansichten[0].RoboterName = Robot1;
                    Ansichten[0].AnzahlRobots = AnzahlRoboter;
                    Ansichten[0].Dock = DockStyle.Fill;
                }
                if (AnzahlRoboter > 1)
                {
                    Ansichten[1] = new RoboterStatus.RoboterStatus();
                    Ansichten[1].PTBurnPfad = PTBurnPfad;
                    Ansichten[1].Name = "Robot1";
                    Ansichten[1].RoboterName = Robot2;
                    Ansichten[1].AnzahlRobots = AnzahlRoboter;
                    Ansichten[1].Dock = DockStyle.Fill;
                }
                if (AnzahlRoboter > 2)
                {
                    Ansichten[2] = new RoboterStatus.RoboterStatus();
                    Ansichten[2].PTBurnPfad = PTBurnPfad;
                    Ansichten[2].Name = "Robot2";
                    Ansichten[2].RoboterName = Robot3;
                    Ansichten[2].AnzahlRobots = AnzahlRoboter;
                    Ansichten[2].Dock = DockStyle.Fill;
                }
                if (AnzahlRoboter > 3)
                {
                    Ansichten[3] = new RoboterStatus.RoboterStatus();
                    Ansichten[3].PTBurnPfad = PTBurnPfad;
                    Ansichten[3].Name = "Robot3";
                    Ansichten[3].RoboterName = Robot4;
                    Ansichten[3].AnzahlRobots = AnzahlRoboter;
                    Ansichten[3].Dock = DockStyle.Fill;
                }

                // With zero robots no case matches, so panel1 stays empty and the tick's robot
                // loop does nothing.
                switch (AnzahlRoboter)
                {
                    case 1:
                        // One robot fills panel1 by itself.
                        Ansichten[0].Size = new System.Drawing.Size(panel1.Width, panel1.Height);
                        Ansichten[0].Location = panel1.Location;
                        panel1.Controls.Add(Ansichten[0]);
                        Ansichten[0].Dock = DockStyle.Fill;
                        break;
                    case 2:
                        // Two robots sit side by side, with the splitter at half the panel width.
                        SplitContainer splitV = new SplitContainer();
                        splitV.Dock = DockStyle.Fill;
                        // Size is set before SplitterDistance so the distance has to fit the
                        // panel's width rather than the container's smaller default size, which
                        // SplitContainer would reject.
                        splitV.Size = panel1.Size;
                        splitV.SplitterDistance = panel1.Width / 2;
                        panel1.Controls.Add(splitV);
                        splitV.Panel1.Controls.Add(Ansichten[0]);
                        splitV.Panel2.Controls.Add(Ansichten[1]);
                        break;
                    case 3:
                        // Three columns. The outer split sits at a third of the width, and the
                        // inner container takes the rest and splits again at that same third.
                        // Example: at 900 wide the outer split is at 300, and the inner 600 splits
                        // at 300, so each view is about 300 wide minus splitter widths.
                        int panelWidth3 = panel1.Width / 3;
                        SplitContainer splitV1 = new SplitContainer();
                        splitV1.Dock = DockStyle.Fill;
                        splitV1.Size = panel1.Size;
                        splitV1.BorderStyle = BorderStyle.Fixed3D;
                        splitV1.SplitterDistance = panelWidth3;
                        panel1.Controls.Add(splitV1);

                        SplitContainer splitV2 = new SplitContainer();
                        // The inner container is sized to the remaining width before its splitter
                        // is placed, for the same range reason as above.
                        splitV2.Size = new System.Drawing.Size(panel1.Width - panelWidth3 , panel1.Height);//Width - Width / 3   Height
                        splitV2.SplitterDistance = panelWidth3;
                        splitV2.Dock = DockStyle.Fill;
                        splitV2.BorderStyle = BorderStyle.Fixed3D;
                        splitV1.Panel2.Controls.Add(splitV2);
                        splitV1.Panel1.Controls.Add(Ansichten[0]);
                        splitV2.Panel1.Controls.Add(Ansichten[1]);
                        splitV2.Panel2.Controls.Add(Ansichten[2]);
                        break;
                    case 4:
                        // Four robots form a 2x2 grid. Example: an 800x600 panel splits
                        // horizontally at 300, then each half splits at 400; views 0 and 1 go top
                        // left and right, views 2 and 3 bottom left and right.
                        int panelheight = panel1.Height / 2;
                        int panelwidth = panel1.Width / 2;

                        //obere Hälfte
                        SplitContainer splitHorizontal = new SplitContainer();
                        splitHorizontal.Dock = DockStyle.Fill;
                        splitHorizontal.Size = panel1.Size;
                        splitHorizontal.BorderStyle = BorderStyle.Fixed3D;
                        // Orientation is set before SplitterDistance so the distance is measured
                        // against the height, not the width.
                        splitHorizontal.Orientation = Orientation.Horizontal;
                        splitHorizontal.SplitterDistance = panelheight;
                        panel1.Controls.Add(splitHorizontal);

                        SplitContainer aOben = new SplitContainer();
                        aOben.Dock = DockStyle.Fill;
                        aOben.Size = new System.Drawing.Size(panel1.Width , panelheight);
                        aOben.BorderStyle = BorderStyle.Fixed3D;
                        aOben.Orientation = Orientation.Vertical;
                        aOben.SplitterDistance = panelwidth;
                        splitHorizontal.Panel1.Controls.Add(aOben);

                        aOben.Panel1.Controls.Add(Ansichten[0]);
                        aOben.Panel2.Controls.Add(Ansichten[1]);

                        SplitContainer aUnten = new SplitContainer();
                        aUnten.Dock = DockStyle.Fill;
                        aUnten.Size = new System.Drawing.Size(panel1.Width , panelheight);
                        aUnten.BorderStyle = BorderStyle.Fixed3D;
                        aUnten.Orientation = Orientation.Vertical; 
                        aUnten.SplitterDistance = panelwidth;
                        splitHorizontal.Panel2.Controls.Add(aUnten);

                        aUnten.Panel1.Controls.Add(Ansichten[2]);
                        aUnten.Panel2.Controls.Add(Ansichten[3]);


                        break;
                }


                // Each line has the form "Key: value". Because this runs only once, server time
                // and drive space show the values from start-up.
                PTBurnInformation = "PtburnSWVer: " + cfg.getValue("System", "PtburnSWVer", false) + Environment.NewLine;
                PTBurnInformation += "JobProcSWVer: " + cfg.getValue("System", "JobProcSWVer", false) + Environment.NewLine;
                PTBurnInformation += "PTRobotVer: " + cfg.getValue("System", "PTRobotVer", false) + Environment.NewLine;
                PTBurnInformation += "PxsdkSWVer: " + cfg.getValue("System", "PxsdkSWVer", false) + Environment.NewLine;
                PTBurnInformation += "PxengSWVer: " + cfg.getValue("System", "PxengSWVer", false) + Environment.NewLine;
                PTBurnInformation += "PxDrvSWVer: " + cfg.getValue("System", "PxDrvSWVer", false) + Environment.NewLine;
                PTBurnInformation += "PxMasSWVer: " + cfg.getValue("System", "PxMasSWVer", false) + Environment.NewLine;
                PTBurnInformation += "PxWaveSWVer: " + cfg.getValue("System", "PxWaveSWVer", false) + Environment.NewLine;
                PTBurnInformation += "PxHelp20SWVer: " + cfg.getValue("System", "PxHelp20SWVer", false) + Environment.NewLine;
                PTBurnInformation += "ServerTime: " + cfg.getValue("System", "ServerTime", false) + Environment.NewLine;
                PTBurnInformation += "DriveSpace: " + cfg.getValue("System", "DriveSpace", false) + Environment.NewLine;

                // The information menu is made visible only on this path, after the INI has been
                // read.
                pTBurnInformationenToolStripMenuItem.Visible = true;

                // The updater texts are loaded only when the form really starts, not on the
                // early-exit path.
                LadeUpdaterSprache();

                object[] attribute = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                this.Text = ((AssemblyProductAttribute)attribute[0]).Product + " V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            // The timer starts only after the views and layout exist, because every tick writes
            // into Ansichten.
            if (exit == false)
                IniCopyTimer.Enabled = true;           
        }

        private void Form1_RoboterConfigChangedEvent(object sender, RoboterConfigChangedEventArgs e)
        {
        }

        /// <summary>
        /// Lade die Sprach settings aus den Properties
        /// </summary>
        private void LadeUpdaterSprache()
        {
            // Every text the updater control shows in its menus and dialogs is taken from the
            // updateLanguage resource, so the updater speaks that resource's language. The
            // constructor calls this once.
            this.automaticUpdater1.Translation.AlreadyUpToDate = Resources.updateLanguage.AlreadyUpToDate;
            this.automaticUpdater1.Translation.CancelCheckingMenu = Resources.updateLanguage.CancelCheckingMenu;
            this.automaticUpdater1.Translation.CancelUpdatingMenu = Resources.updateLanguage.CancelUpdatingMenu;
            this.automaticUpdater1.Translation.ChangesInVersion = Resources.updateLanguage.ChangesInVersion;
            this.automaticUpdater1.Translation.CheckForUpdatesMenu = Resources.updateLanguage.CheckForUpdatesMenu;
            this.automaticUpdater1.Translation.Checking = Resources.updateLanguage.Checking;
            this.automaticUpdater1.Translation.CloseButton = Resources.updateLanguage.CloseButton;
            this.automaticUpdater1.Translation.Downloading = Resources.updateLanguage.Downloading;
            this.automaticUpdater1.Translation.DownloadUpdateMenu = Resources.updateLanguage.DownloadUpdateMenu;
            this.automaticUpdater1.Translation.ErrorTitle = Resources.updateLanguage.ErrorTitle;
            this.automaticUpdater1.Translation.Extracting = Resources.updateLanguage.Extracting;
            this.automaticUpdater1.Translation.FailedToCheck = Resources.updateLanguage.FailedToCheck;
            this.automaticUpdater1.Translation.FailedToDownload = Resources.updateLanguage.FailedToDownload;
            this.automaticUpdater1.Translation.FailedToExtract = Resources.updateLanguage.FailedToExtract;
            this.automaticUpdater1.Translation.HideMenu = Resources.updateLanguage.HideMenu;
            this.automaticUpdater1.Translation.InstallOnNextStart = Resources.updateLanguage.InstallOnNextStart;
            this.automaticUpdater1.Translation.InstallUpdateMenu = Resources.updateLanguage.InstallUpdateMenu;
            this.automaticUpdater1.Translation.PrematureExitMessage = Resources.updateLanguage.PrematureExitMessage;
            this.automaticUpdater1.Translation.PrematureExitTitle = Resources.updateLanguage.PrematureExitTitle;
            this.automaticUpdater1.Translation.StopChecking = Resources.updateLanguage.StopChecking;
            this.automaticUpdater1.Translation.StopDownloading = Resources.updateLanguage.StopDownloading;
            this.automaticUpdater1.Translation.StopExtracting = Resources.updateLanguage.StopExtracting;
            this.automaticUpdater1.Translation.SuccessfullyUpdated = Resources.updateLanguage.SuccessfullyUpdated;
            this.automaticUpdater1.Translation.TryAgainLater = Resources.updateLanguage.TryAgainLater;
            this.automaticUpdater1.Translation.TryAgainNow = Resources.updateLanguage.TryAgainNow;
            this.automaticUpdater1.Translation.UpdateAvailable = Resources.updateLanguage.UpdateAvailable;
            this.automaticUpdater1.Translation.UpdateFailed = Resources.updateLanguage.UpdateFailed;
            this.automaticUpdater1.Translation.UpdateNowButton = Resources.updateLanguage.UpdateNowButton;
            this.automaticUpdater1.Translation.ViewChangesMenu = Resources.updateLanguage.ViewChangesMenu;
            this.automaticUpdater1.Translation.ViewError = Resources.updateLanguage.ViewError;
        }

        /// <summary>
        /// One full refresh per tick: copy the main INI, show errors, then copy and read each
        /// robot's file into its view.
        /// </summary>
        private void IniCopyTimer_Tick(object sender, EventArgs e)
        {
            // When the server's main INI is missing, only the status label changes. The matrix and
            // the views keep what the last good tick set.
            if (File.Exists(PTBurnPfad + "\\" + StatusDir + "\\" + StatusIni))
            {
                //Zielordner vorhanden?
                if (!Directory.Exists(PTBurnPfad + "\\" + TmpWorkDir))
                {
                    try
                    {
                        // A failure here is ignored. The copy below then fails and switches the
                        // matrix to the status error display.
                        Directory.CreateDirectory(PTBurnPfad + "\\" + TmpWorkDir);
                    }
                    catch (Exception)
                    {
                    }
                }

                if (File.Exists(MainINI))
                {
                    FileInfo DelFile = new FileInfo(MainINI);
                    // Attributes are set to Normal first so that a read-only copy can still be
                    // deleted.
                    DelFile.Attributes = FileAttributes.Normal;
                    try
                    {
                        // A failed delete is ignored. The copy below does not overwrite, so it
                        // then throws and the error display takes over.
                        File.Delete(MainINI);
                    }
                    catch (Exception)
                    {
                    }
                }
                // A failed copy switches the matrix to the status error colours and text and ends
                // the tick, so nothing below hides them again.
                try
                {
                    File.Copy(PTBurnPfad + "\\" + StatusDir + "\\" + StatusIni, MainINI);
                }
                catch (Exception)
                {
                    matrixControl1.Visible = true;
                    this.toolStripStatusErrorLabel.Text = sprache.error_status;
                    matrixControl1.BkColor = Color.DarkGoldenrod;
                    matrixControl1.OnColor = Color.Red;
                    matrixControl1.OffColor = Color.CornflowerBlue;
                    this.matrixControl1.Refresh();
                    this.matrixControl1.SetText(sprache.error_status);
                    return;
                }
                try
                {
                    // Any exception from here on jumps to the catch at the end. A bad value for
                    // one robot therefore skips that robot's remaining fields and every later
                    // robot for this tick.
                    CfgFile cfg = new CfgFile(MainINI);
                    //Systemfelder
                    if (cfg.getValue("System", "SysErrorNumber", false) != "0" && cfg.getValue("System", "SysErrorNumber", false) != "")
                    {
                        // A system error is any SysErrorNumber other than "0" or empty, and its
                        // text scrolls red on black. Otherwise the matrix is hidden, though a
                        // robot error below can show it again in the same tick.
                        this.toolStripStatusErrorLabel.Text = cfg.getValue("System", "SysErrorString", false);
                        matrixControl1.Visible = true;
                        matrixControl1.BkColor = Color.Black;
                        matrixControl1.OnColor = Color.Red;
                        matrixControl1.OffColor = Color.DarkRed;
                        this.matrixControl1.Refresh();
                        this.matrixControl1.SetText(this.toolStripStatusErrorLabel.Text);
                        this.matrixControl1.DoScroll(10, ScrollDirection.Forward);
                    }
                    else
                    {
                        matrixControl1.Visible = false;
                    }
                    // The label always gets SysErrorString, whether it is empty or not, after the
                    // branch above.
                    this.toolStripStatusErrorLabel.Text = cfg.getValue("System", "SysErrorString", false);
                    this.IniTicker.Text = cfg.getValue("System", "ServerTickCount", false);

                    // Each robot's name is read again from RobotList on every tick. That name
                    // selects the section holding the robot's error, StatusFile, cartridges,
                    // RobotType and bin counts.
                    for (int i = 0; i < AnzahlRoboter; i++)
                    {
                        // This is the same error test as the system one, applied per robot. When
                        // several robots report errors, the matrix ends up showing the text of the
                        // last one in index order.
                        if (cfg.getValue(cfg.getValue("RobotList", "Robot" + i.ToString(), false), "SysErrorNumber", false) != "0" && cfg.getValue(cfg.getValue("RobotList", "Robot" + i.ToString(), false), "SysErrorNumber", false) != "")
                        {
                            matrixControl1.Visible = true;
                            matrixControl1.BkColor = Color.Black;
                            matrixControl1.OnColor = Color.Red;
                            matrixControl1.OffColor = Color.DarkRed;
                            this.matrixControl1.Refresh();
                            this.matrixControl1.SetText(cfg.getValue(cfg.getValue("RobotList", "Robot" + i.ToString(), false), "SysErrorString", false));
                            this.matrixControl1.DoScroll(10, ScrollDirection.Forward);
                        }
                        // A view is re-enabled on every pass through the loop.
                        Ansichten[i].Enabled = true;
                        Ansichten[i].RoboterName = cfg.getValue("RobotList", "Robot" + i.ToString(), false);
                        Ansichten[i].RoboterIniFile = cfg.getValue(Ansichten[i].RoboterName, "StatusFile", false);
                        cfg.getValue(Ansichten[i].RoboterName, "CartridgeType0", false);
                        Ansichten[i].InkTyp0 = cfg.getValue(Ansichten[i].RoboterName, "CartridgeType0", false);
                        Ansichten[i].InkTyp1 = cfg.getValue(Ansichten[i].RoboterName, "CartridgeType1", false);
                        Ansichten[i].InkTyp2 = cfg.getValue(Ansichten[i].RoboterName, "CartridgeType2", false);
                        Ansichten[i].InkTyp3 = cfg.getValue(Ansichten[i].RoboterName, "CartridgeType3", false);
                        Ansichten[i].InkTyp4 = cfg.getValue(Ansichten[i].RoboterName, "CartridgeType4", false);
                        cfg.getValue(Ansichten[i].RoboterName, "CartridgeFill0", false);
                        Ansichten[i].InkFill0 = cfg.getValue(Ansichten[i].RoboterName, "CartridgeFill0", false);
                        Ansichten[i].InkFill1 = cfg.getValue(Ansichten[i].RoboterName, "CartridgeFill1", false);
                        Ansichten[i].InkFill2 = cfg.getValue(Ansichten[i].RoboterName, "CartridgeFill2", false);
                        Ansichten[i].InkFill3 = cfg.getValue(Ansichten[i].RoboterName, "CartridgeFill3", false);
                        Ansichten[i].InkFill4 = cfg.getValue(Ansichten[i].RoboterName, "CartridgeFill4", false);

                        // RobotType goes through Convert.ToInt16 with no local catch, so a
                        // non-numeric value throws to the outer catch and ends this tick's robot
                        // updates.
                        Ansichten[i].SetRobotType = Convert.ToInt16(cfg.getValue(Ansichten[i].RoboterName, "RobotType", false));

                        Ansichten[i].ErrorLabel = cfg.getValue(Ansichten[i].RoboterName, "SysErrorString", false);

                        Ansichten[i].DiscsInLeft = cfg.getValue(Ansichten[i].RoboterName, "DiscsInLeftBin", false);
                        Ansichten[i].DiscsInRight = cfg.getValue(Ansichten[i].RoboterName, "DiscsInRightBin", false);

                        // The robot's status file is copied into the work folder under the name
                        // StatusFile gives. The old copy is deleted first, because Copy does not
                        // overwrite.
                        string RoboterKopie = PTBurnPfad + "\\" + TmpWorkDir + "\\" + Ansichten[i].RoboterIniFile;
                        if (File.Exists(RoboterKopie))
                            File.Delete(RoboterKopie);

                        File.Copy(PTBurnPfad + "\\" + StatusDir + "\\" + cfg.getValue(Ansichten[i].RoboterName, "StatusFile", false), RoboterKopie);

                        CfgFile cg = new CfgFile(RoboterKopie);

                        Ansichten[i].SystemStatus = cg.getValue("System", "SystemStatus", false);
                        Ansichten[i].ActionDrive0 = cg.getValue("System", "DriveState0", false);
                        Ansichten[i].ActionDrive1 = cg.getValue("System", "DriveState1", false);
                        // The extra info text and the two drive tooltips are filled only while the
                        // view reports RoboterShowInfoHatWerte as false.
                        if (Ansichten[i].RoboterShowInfoHatWerte == false)
                        {
                            Ansichten[i].RoboterZusatzInfo = (cg.getValue("System", "SystemDesc", false).Length > 0 ? "SystemDesc = " + cg.getValue("System", "SystemDesc", false) + Environment.NewLine : "");
                            Ansichten[i].RoboterZusatzInfo = (cg.getValue("System", "RoboFWVer", false).Length > 0 ? "RoboFWVer = " + cg.getValue("System", "RoboFWVer", false) + Environment.NewLine : "");
                            Ansichten[i].RoboterZusatzInfo = (cg.getValue("System", "DriveDesc0", false).Length > 0 ? "DriveDesc0 = " + cg.getValue("System", "DriveDesc0", false) + Environment.NewLine : "");
                            // The tooltip reads "<location> Drive 0 = <description>", or is empty
                            // when no DriveLocation0 is given.
                            Ansichten[i].SetLF1ToolTip = (cg.getValue("System", "DriveLocation0", false).Length > 0 ? cg.getValue("System", "DriveLocation0", false) + " Drive 0 = " + cg.getValue("System", "DriveDesc0", false) + Environment.NewLine : "");
                            Ansichten[i].RoboterZusatzInfo = (cg.getValue("System", "DriveDesc1", false).Length > 0 ? "DriveDesc1 = " + cg.getValue("System", "DriveDesc1", false) + Environment.NewLine : "");
                            Ansichten[i].SetLF2ToolTip = (cg.getValue("System", "DriveLocation1", false).Length > 0 ? cg.getValue("System", "DriveLocation1", false)+ " Drive 1 = " + cg.getValue("System", "DriveDesc1", false) + Environment.NewLine : "");

                            Ansichten[i].RoboterZusatzInfo = (cg.getValue("System", "SystemDrives", false).Length > 0 ? "SystemDrives = " + cg.getValue("System", "SystemDrives", false) + Environment.NewLine : "");
                            Ansichten[i].RoboterZusatzInfo = (cg.getValue("System", "GoodDiscsLaunch", false).Length > 0 ? "GoodDiscsLaunch = " + cg.getValue("System", "GoodDiscsLaunch", false) + Environment.NewLine : "");
                            Ansichten[i].RoboterZusatzInfo = (cg.getValue("System", "BadDiscsLaunch", false).Length > 0 ? "BadDiscsLaunch = " + cg.getValue("System", "BadDiscsLaunch", false) + Environment.NewLine : "");
                            Ansichten[i].RoboterZusatzInfo = (cg.getValue("System", "GoodDiscsLife", false).Length > 0 ? "GoodDiscsLife = " + cg.getValue("System", "GoodDiscsLife", false) + Environment.NewLine : "");
                            Ansichten[i].RoboterZusatzInfo = (cg.getValue("System", "BadDiscsLife", false).Length > 0 ? "BadDiscsLife = " + cg.getValue("System", "BadDiscsLife", false) + Environment.NewLine : "");
                        }
                        try
                        {
                            // Drive percentages that don't convert fall back to 0 instead of
                            // throwing, so the rest of the robot still updates.
                            Ansichten[i].ProgressDrive0 = Convert.ToInt16(cg.getValue("System", "DrivePercent0", false));
                        }
                        catch (Exception)
                        {
                            Ansichten[i].ProgressDrive0 = 0;
                        }
                        try
                        {
                            Ansichten[i].ProgressDrive1 = Convert.ToInt16(cg.getValue("System", "DrivePercent1", false));
                        }
                        catch (Exception)
                        {
                            Ansichten[i].ProgressDrive1 = 0;
                        }

                        // Job0 to Job2 of JobList name sections in the robot's file that hold each
                        // job's state and counters.
                        Ansichten[i].SimpleJob1 = cg.getValue("JobList", "Job0", false);
                        Ansichten[i].SimpleJob2 = cg.getValue("JobList", "Job1", false);
                        Ansichten[i].SimpleJob3 = cg.getValue("JobList", "Job2", false);

                        //Aktionsliste mit Daten füllen, immer wenn sich CurrentStatus ändert
                        if (Ansichten[i].SimpleJob1.Length > 1 && Ansichten[i].SimpleJob1 != "NONE" && cg.getValue(Ansichten[i].SimpleJob1, "JobState", false) == "1")
                        {
                            // A line is added only for a real job: a name longer than one
                            // character that is not NONE, with JobState "1", and a CurrentStatus
                            // that differs from the one stored last tick. Example: stored "2", now
                            // "3" adds "GoodDiscs: 5 BadDiscs: 0 DiscsRemaining: 4 Status: 3 "
                            // under that job's name.
                            if (Ansichten[i].SimpleJob1_Status != cg.getValue(Ansichten[i].SimpleJob1, "CurrentStatus", false))
                            {
                                string Aktion = "";
                                Aktion = "GoodDiscs: " + cg.getValue(Ansichten[i].SimpleJob1, "GoodDiscs", false) + " ";
                                Aktion += "BadDiscs: " + cg.getValue(Ansichten[i].SimpleJob1, "BadDiscs", false) + " ";
                                Aktion += "DiscsRemaining: " + cg.getValue(Ansichten[i].SimpleJob1, "DiscsRemaining", false) + " ";
                                Aktion += "Status: " + cg.getValue(Ansichten[i].SimpleJob1, "CurrentStatus", false) + " ";
                                Ansichten[i].AddAktion(Ansichten[i].SimpleJob1, Aktion);
                            }
                        }
                        // The stored status updates on every tick, even for inactive jobs, so each
                        // comparison is always against the previous tick only.
                        Ansichten[i].SimpleJob1_Status = cg.getValue(Ansichten[i].SimpleJob1, "CurrentStatus", false);
                        if (Ansichten[i].SimpleJob2.Length > 1 && Ansichten[i].SimpleJob2 != "NONE" && cg.getValue(Ansichten[i].SimpleJob2, "JobState", false) == "1")
                        {
                            if (Ansichten[i].SimpleJob2_Status != cg.getValue(Ansichten[i].SimpleJob2, "CurrentStatus", false))
                            {
                                string Aktion2 = "";
                                Aktion2 = "GoodDiscs: " + cg.getValue(Ansichten[i].SimpleJob2, "GoodDiscs", false) + " ";
                                Aktion2 += "BadDiscs: " + cg.getValue(Ansichten[i].SimpleJob2, "BadDiscs", false) + " ";
                                Aktion2 += "DiscsRemaining: " + cg.getValue(Ansichten[i].SimpleJob2, "DiscsRemaining", false) + " ";
                                Aktion2 += "Status: " + cg.getValue(Ansichten[i].SimpleJob2, "CurrentStatus", false) + " ";
                                Ansichten[i].AddAktion(Ansichten[i].SimpleJob2, Aktion2);
                            }
                        }
                        // Second job slot, with the same rule and the same status update.
                        Ansichten[i].SimpleJob2_Status = cg.getValue(Ansichten[i].SimpleJob2, "CurrentStatus", false);
                        if (Ansichten[i].SimpleJob3.Length > 1 && Ansichten[i].SimpleJob3 != "NONE" && cg.getValue(Ansichten[i].SimpleJob3, "JobState", false) == "1")
                        {
                            if (Ansichten[i].SimpleJob3_Status != cg.getValue(Ansichten[i].SimpleJob3, "CurrentStatus", false))
                            {
                                string Aktion3 = "";
                                Aktion3 = "GoodDiscs: " + cg.getValue(Ansichten[i].SimpleJob3, "GoodDiscs", false) + " ";
                                Aktion3 += "BadDiscs: " + cg.getValue(Ansichten[i].SimpleJob3, "BadDiscs", false) + " ";
                                Aktion3 += "DiscsRemaining: " + cg.getValue(Ansichten[i].SimpleJob3, "DiscsRemaining", false) + " ";
                                Aktion3 += "Status: " + cg.getValue(Ansichten[i].SimpleJob3, "CurrentStatus", false) + " ";
                                Ansichten[i].AddAktion(Ansichten[i].SimpleJob3, Aktion3);
                            }
                        }
                        // Third job slot, with the same rule and the same status update.
                        Ansichten[i].SimpleJob3_Status = cg.getValue(Ansichten[i].SimpleJob3, "CurrentStatus", false);
                    }
                }
                catch (Exception exep)
                {
                    // The timer waits while the box is open, so no second box stacks on it.
                    IniCopyTimer.Enabled = false;
                    MessageBox.Show(exep.Message);
                    IniCopyTimer.Enabled = true;
                }
            }
            else
            {
                // This branch shows only the not-found message and leaves everything else as it
                // was.
                this.toolStripStatusErrorLabel.Text = sprache.form1_msg_ptburnNotFound;
            }
        }

        /// <summary>
        /// Startup banner on the matrix. On the early-exit path this handler still runs, because it
        /// was subscribed in InitializeComponent before the closing delegate.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            matrixControl1.Visible = true;
            matrixControl1.BackColor = Color.Chartreuse;
            matrixControl1.ForeColor = Color.Blue;
            matrixControl1.SetText(sprache.banner_ad1);
            // The banner scrolls backward with a step value of 200. The first tick's display then
            // replaces or hides it.
            matrixControl1.DoScroll(200, ScrollDirection.Back);
        }

        private void beendenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void einstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this handler until the dialog closes. The timer still ticks
            // meanwhile, using the old paths.
            KonfigFrm frm = new KonfigFrm();
            frm.ShowDialog();
            // The dialog may have changed the settings, so the paths are rebuilt, also in the views.
            PTBurnPfad = Properties.Settings.Default.PTBurnPath;
            // The folder is taken from the settings without the existence check the constructor
            // makes.
            MainINI = Properties.Settings.Default.PTBurnPath + "\\" + Properties.Settings.Default.TmpPfad + "\\" + Properties.Settings.Default.StatusIni;
            StatusDir = Properties.Settings.Default.StatusDir;
            StatusIni = Properties.Settings.Default.StatusIni;
            TmpWorkDir = Properties.Settings.Default.TmpPfad;
            // Only paths and the interval change. The robot count, the views and the layout stay
            // as the constructor built them.
            for (int i = 0; i < AnzahlRoboter; i++)
                Ansichten[i].PTBurnPfad = PTBurnPfad;
            // Toggling Enabled restarts the countdown, so the new interval counts from now.
            IniCopyTimer.Enabled = false;
            IniCopyTimer.Interval = Properties.Settings.Default.TimeOut;
            IniCopyTimer.Enabled = true;
        }

        private void serverInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the text built once in the constructor.
            MessageBox.Show(PTBurnInformation, sprache.form1_msg_ptburnInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void pTBurnIniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the setup INI from the Settings subfolder of the configured folder, modally,
            // in a viewer whose title marks it as view only.
            FormIniShow frm = new FormIniShow(Properties.Settings.Default.PTBurnPath + "\\Settings\\PTSETUP.INI", "PT Setup.INI - SHOW ONLY");
            frm.ShowDialog();
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 frm = new AboutBox1();
            frm.ShowDialog();
        }

        private void verbrauchsmaterialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Both pages open in the default browser through the shell. If either call throws,
                // a message names the site instead; if only the second call fails, the first page
                // is already open.
                System.Diagnostics.Process.Start("http://www.medienshop.example/medien_und_duplizierer/speichermedien");
                System.Diagnostics.Process.Start("http://www.medienshop.example/medien_und_duplizierer/cd_dvd_bd_kopier_roboter/primera_zubehoer_");
            }
            catch (Exception)
            {
                MessageBox.Show("Internet Error - Please go to www.medienshop.example to see the products");
            }
        }
    }
}
