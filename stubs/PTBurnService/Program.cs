// Stand-in for the burning service and its disc robots (the real host is not rebuilt here). It
// serves a spool folder the way the four programs expect it: takes .jrq jobs through .qrj and
// .inp to .don or .err, answers .ptm messages, and writes Status\SystemStatus.txt, one status file
// per robot and Settings\PTSETUP.INI. The robots are simulated: discs go through the drives over a
// few ticks, taken from the bins, labels use up ink.
//
//   mono PTBurnService.exe <spool folder> [robots 1-4] [--type=<robot type>] [--error=<number>]
//                          [--errortext=<text>]
//
// --type sets the type of every robot (default: the type in PTSETUP.INI, else 2); --error and
// --errortext set the system error reported at start. Started without a folder it uses the folder
// and options it was last started with (state folder: LocalApplicationData/PTBurnService, under Mono
// ~/.local/share/PTBurnService, where it also keeps its process id in service.pid while it runs).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

static class Program
{
    const StringComparison OIC = StringComparison.OrdinalIgnoreCase;
    // JobErrorNumber of a job that ends as .err (the programs' error table: 1 data not found, 12 aborted); SysErrorNumber for low ink.
    const int JobErrAborted = 12, JobErrFileMissing = 1, SysErrInkLow = 5, LowInk = 10;

    static readonly Encoding Ansi = Encoding.GetEncoding(1252);
    static readonly string Version = typeof(Program).Assembly.GetName().Version.ToString();
    static readonly List<Robot> Robots = new List<Robot>();
    // Every job seen since start: waiting ones (Robot == null), running ones and finished ones.
    static readonly List<Job> Jobs = new List<Job>();
    static string Spool, SettingsFile;
    static int SysErrNr, TickMs, BurnTicks, InkPerLabel;
    static string SysErrText;
    static long Ticks;

    class Drive { public string Location; public Job Job; public int Step, State, Percent, Good, Bad; }

    class Robot
    {
        public string Name, Serial, DateManf, ErrText = "";
        public int Type, BinSize, Left, Right, ErrNr;
        public bool Kiosk, Waiting;
        public int[] InkType, Ink = new int[5];
        public Drive[] Drives;
        public long GoodLaunch, BadLaunch, GoodLife, BadLife;
        public string StatusFile => Name + ".txt";
        public List<Job> Active => Jobs.Where(j => j.Robot == this && j.State < 2).ToList();
    }

    class Job
    {
        public string Base, Ext, Id, RobotName, Status = "Queued", TimeStarted = "", TimeCompleted = "";
        // State: 0 queued, 1 burning, 2 done, 3 failed (also the CurrentStatusState written).
        public int Copies, Started, Good, Bad, State, Err;
        public bool Print, DeleteFiles;
        public List<string> Data, Images, Audio;
        public Robot Robot;
        public IEnumerable<string> Files => Data.Concat(Images).Concat(Audio);
    }

    static int Main(string[] args)
    {
        string state = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PTBurnService");
        string lastRun = Path.Combine(state, "lastrun.txt"), pidFile = Path.Combine(state, "service.pid");
        Directory.CreateDirectory(state);
        if ((args.Length == 0 || args[0].StartsWith("--")) && File.Exists(lastRun))
            args = File.ReadAllLines(lastRun).Concat(args).ToArray();
        string folder = null, errText = null;
        int? robots = null, type = null, err = null;
        foreach (string a in args)
        {
            if (a.StartsWith("--type=")) type = int.Parse(a.Substring(7));
            else if (a.StartsWith("--error=")) err = int.Parse(a.Substring(8));
            else if (a.StartsWith("--errortext=")) errText = a.Substring(12);
            else if (folder == null) folder = Path.GetFullPath(a.Replace('\\', '/'));
            else robots = int.Parse(a);
        }
        if (folder == null || robots < 1 || robots > 4)
        {
            Console.Error.WriteLine("usage: mono PTBurnService.exe <spool folder> [robots 1-4] [--type=<robot type>] [--error=<number>] [--errortext=<text>]");
            return 2;
        }
        try
        {
            Process running = Process.GetProcessById(int.Parse(File.ReadAllText(pidFile).Trim()));
            if (!running.HasExited && running.Id != Process.GetCurrentProcess().Id)
            {
                Console.Error.WriteLine("PTBurnService already runs as process " + running.Id);
                return 1;
            }
        }
        catch (Exception) { }
        var remembered = new List<string> { folder };
        if (robots != null) remembered.Add(robots.ToString());
        if (type != null) remembered.Add("--type=" + type);
        if (err != null) remembered.Add("--error=" + err);
        if (errText != null) remembered.Add("--errortext=" + errText);
        File.WriteAllLines(lastRun, remembered);
        File.WriteAllText(pidFile, Process.GetCurrentProcess().Id.ToString());
        EventHandler removePid = (s, e) =>
        {
            if (File.Exists(pidFile) && File.ReadAllText(pidFile).Trim() == Process.GetCurrentProcess().Id.ToString())
                File.Delete(pidFile);
        };
        AppDomain.CurrentDomain.ProcessExit += removePid;
        Console.CancelKeyPress += (s, e) => removePid(s, e);

        Spool = folder;
        Directory.CreateDirectory(Path.Combine(Spool, "Status"));
        Directory.CreateDirectory(Path.Combine(Spool, "Settings"));
        SettingsFile = Path.Combine(Spool, "Settings", "PTSETUP.INI");
        LoadSettings(robots, type, err, errText);
        foreach (string f in SpoolFiles(".qrj").Concat(SpoolFiles(".inp")))
            Take(f);
        Log("serving " + Spool + " with " + Robots.Count + " robot(s): " + string.Join(", ", Robots.Select(r => r.Name + " (type " + r.Type + ")")));
        while (true)
        {
            try { Tick(); }
            catch (Exception e) { Log("tick failed: " + e.Message); }
            Thread.Sleep(TickMs);
        }
    }

    static void LoadSettings(int? robots, int? type, int? err, string errText)
    {
        List<string[]> ini = File.Exists(SettingsFile) ? Parse(SettingsFile) : new List<string[]>();
        int n = robots ?? Math.Max(1, Math.Min(4, GetInt(ini, "Service", "Robots", 1)));
        TickMs = GetInt(ini, "Service", "TickMs", 1000);
        BurnTicks = Math.Max(1, GetInt(ini, "Service", "BurnTicks", 4));
        InkPerLabel = GetInt(ini, "Service", "InkPerLabel", 2);
        SysErrNr = err ?? GetInt(ini, "Service", "SysErrorNumber", 0);
        SysErrText = errText ?? (err != null ? (err == 0 ? "" : "System error " + err) : Get(ini, "Service", "SysErrorString"));
        for (int i = 0; i < n; i++)
        {
            string sec = "Robot" + i;
            var r = new Robot
            {
                Name = Get(ini, sec, "Name", "Robot" + (i + 1)),
                Type = type ?? GetInt(ini, sec, "RobotType", 2),
                Serial = Get(ini, sec, "SerialNum", (100001 + i).ToString()),
                DateManf = Get(ini, sec, "DateManf", DateTime.Today.ToString("yyyy-MM-dd")),
                Kiosk = Get(ini, sec, "KioskModeEnabled") == "1",
                GoodLife = GetInt(ini, sec, "GoodDiscsLife", 0),
                BadLife = GetInt(ini, sec, "BadDiscsLife", 0),
            };
            // Types 6 and 11 have one drive and one bin; the cartridge layout follows the control's
            // ink bars (RoboterStatus.SetRobotType): 8 has black plus three colours, 6/11/12 one
            // colour cartridge, the others colour and black.
            bool oneDrive = r.Type == 6 || r.Type == 11;
            r.BinSize = oneDrive ? 20 : (r.Type == 0 || r.Type == 1 || r.Type == 4) ? 25 : 50;
            r.InkType = r.Type == 8 ? new[] { 2, 0, 4, 5, 3 } : (oneDrive || r.Type == 12) ? new[] { 1, 0, 0, 0, 0 } : new[] { 1, 2, 0, 0, 0 };
            for (int k = 0; k < 5; k++)
                r.Ink[k] = r.InkType[k] == 0 ? 0 : GetInt(ini, sec, "CartridgeFill" + k, 100);
            r.Left = GetInt(ini, sec, "DiscsInLeftBin", r.BinSize);
            r.Right = oneDrive ? 0 : GetInt(ini, sec, "DiscsInRightBin", r.BinSize);
            r.Drives = Enumerable.Range(0, oneDrive ? 1 : 2).Select(k => new Drive { Location = "Drive" + k }).ToArray();
            Robots.Add(r);
        }
    }

    static void Tick()
    {
        Ticks++;
        foreach (string f in SpoolFiles(".ptm"))
            Answer(f);
        // A client that deletes the job file of a waiting or running job withdraws it.
        foreach (Job j in Jobs.Where(j => j.State < 2 && !File.Exists(JobPath(j))).ToList())
            End(j, JobErrAborted, "Job file removed");
        foreach (Job j in Jobs.Where(j => j.State == 0 && j.Robot == null).ToList())
            Assign(j);
        foreach (Robot r in Robots)
        {
            r.Waiting = false;
            foreach (Drive d in r.Drives)
                Advance(r, d);
            foreach (Job j in r.Active.Where(j => j.Good + j.Bad >= j.Copies))
                End(j, 0, "Completed");
        }
        // Taken last, so a new job stays queued (.qrj) until the next tick.
        foreach (string f in SpoolFiles(".jrq"))
            Take(f);
        WriteStatus();
    }

    static string JobPath(Job j) => Path.Combine(Spool, j.Base + j.Ext);

    /// <summary>Top-level spool files with the extension in any case, oldest first, left alone while just written.</summary>
    static IEnumerable<string> SpoolFiles(string ext)
    {
        return Directory.GetFiles(Spool)
            .Where(f => Path.GetExtension(f).Equals(ext, OIC) && DateTime.Now - File.GetLastWriteTime(f) > TimeSpan.FromMilliseconds(500))
            .OrderBy(f => File.GetLastWriteTime(f)).ThenBy(f => f.Length).ThenBy(f => f, StringComparer.Ordinal).ToList();
    }

    static Job Take(string file)
    {
        List<string[]> kv = Parse(file);
        var j = new Job
        {
            Base = Path.GetFileNameWithoutExtension(file),
            Ext = Path.GetExtension(file),
            RobotName = Get(kv, "", "RobotName"),
            Copies = Math.Max(1, GetInt(kv, "", "Copies", 1)),
            Print = Get(kv, "", "PrintLabel").Length > 0,
            DeleteFiles = Get(kv, "", "DeleteFiles").Equals("YES", OIC),
            Data = All(kv, "", "Data").Select(NormPath).ToList(),
            Images = All(kv, "", "ImageFile").Select(NormPath).ToList(),
            Audio = All(kv, "", "AudioTrack").Select(NormPath).ToList(),
        };
        j.Id = Get(kv, "", "JobID", j.Base);
        if (j.Id.Length == 0) j.Id = j.Base;
        // A new job of the same ID (RoboSplitV2 numbers its rows anew every run) replaces the finished one.
        Jobs.RemoveAll(x => x.State >= 2 && x.Id.Equals(j.Id, OIC));
        Jobs.Add(j);
        MoveJob(j, ".qrj");
        Log(j.Base + ": queued, " + j.Copies + " cop" + (j.Copies == 1 ? "y" : "ies") + (j.RobotName.Length > 0 ? " for " + j.RobotName : ""));
        return j;
    }

    static void Assign(Job j)
    {
        List<Robot> free = Robots.Where(r => r.Active.Count < 3).ToList();
        Robot named = Robots.FirstOrDefault(r => r.Name.Equals(j.RobotName, OIC));
        Robot t = named != null ? free.FirstOrDefault(r => r == named) : free.OrderBy(r => r.Active.Count).FirstOrDefault();
        if (t == null)
            return;
        j.Robot = t;
        Log(j.Base + ": on " + t.Name);
        string missing = j.Files.FirstOrDefault(p => !File.Exists(p) && !Directory.Exists(p));
        if (missing != null)
            End(j, JobErrFileMissing, "Not found: " + missing);
    }

    /// <summary>One tick of a drive: load a disc, record it over BurnTicks ticks, eject and count it.</summary>
    static void Advance(Robot r, Drive d)
    {
        if (d.Job == null)
        {
            Job next = r.Active.FirstOrDefault(j => j.Started < j.Copies);
            d.Percent = 0;
            if (next == null) { d.State = 0; return; }
            if (r.Left + r.Right == 0) { d.State = 1; r.Waiting = true; next.Status = "Waiting for discs"; return; }
            if (r.Left > 0) r.Left--; else r.Right--;
            d.Job = next;
            d.Step = 0;
            next.Started++;
            next.Status = "Recording disc " + next.Started + " of " + next.Copies;
            if (next.State == 0)
            {
                next.State = 1;
                next.TimeStarted = DateTime.Now.ToString();
                MoveJob(next, ".inp");
                Log(next.Base + ": burning on " + r.Name);
            }
        }
        Job job = d.Job;
        d.Step++;
        if (d.Step == 1) { d.State = 6; d.Percent = 0; }
        else if (d.Step <= BurnTicks + 1) { d.State = 4; d.Percent = (d.Step - 1) * 100 / BurnTicks; }
        else
        {
            d.State = 7;
            d.Job = null;
            // Every disc here counts as good and nothing is written to it; a real recorder burns
            // the job's files and can fail a disc.
            d.Good++; job.Good++; r.GoodLaunch++; r.GoodLife++;
            if (job.Print)
                for (int k = 0; k < 5; k++)
                {
                    if (r.InkType[k] == 0) continue;
                    int before = r.Ink[k];
                    r.Ink[k] = Math.Max(0, r.Ink[k] - InkPerLabel);
                    if (before >= LowInk && r.Ink[k] < LowInk)
                    {
                        r.ErrNr = SysErrInkLow;
                        r.ErrText = "Ink low (cartridge " + k + ")";
                        if (SysErrNr == 0) { SysErrNr = SysErrInkLow; SysErrText = r.Name + ": ink low"; }
                        Log(r.Name + ": " + r.ErrText);
                    }
                }
        }
    }

    static void End(Job j, int err, string text)
    {
        foreach (Robot r in Robots)
            foreach (Drive d in r.Drives.Where(d => d.Job == j))
            {
                // A disc still in the drive when the job is aborted is lost.
                d.Job = null; d.State = 0; d.Percent = 0;
                d.Bad++; j.Bad++; r.BadLaunch++; r.BadLife++;
            }
        j.State = err == 0 ? 2 : 3;
        j.Err = err;
        j.Status = text;
        j.TimeCompleted = DateTime.Now.ToString();
        MoveJob(j, err == 0 ? ".don" : ".err");
        if (j.DeleteFiles)
        {
            foreach (string p in j.Files)
                if (Directory.Exists(p)) Directory.Delete(p, true);
                else if (File.Exists(p)) File.Delete(p);
            foreach (string dir in j.Images.Select(Path.GetDirectoryName).Distinct())
                if (Directory.Exists(dir) && !Directory.EnumerateFileSystemEntries(dir).Any())
                    Directory.Delete(dir);
        }
        Log(j.Base + ": " + (err == 0 ? "done" : "error " + err) + ", " + text);
    }

    /// <summary>Renames the job file to the new extension; a job file that is gone stays gone.</summary>
    static void MoveJob(Job j, string ext)
    {
        string from = JobPath(j), to = Path.Combine(Spool, j.Base + ext);
        if (j.Ext == ext || !File.Exists(from))
            return;
        if (File.Exists(to))
            File.Delete(to);
        File.Move(from, to);
        j.Ext = ext;
    }

    static void Answer(string file)
    {
        List<string[]> kv = Parse(file);
        string msg = Get(kv, "", "Message").ToUpperInvariant();
        if (msg.Length == 0)
            return;     // still being written
        string name = Get(kv, "", "RobotName");
        List<Robot> robots = Robots.Where(r => name.Length == 0 || r.Name.Equals(name, OIC)).ToList();
        switch (msg)
        {
            case "ABORT":
                string b = Path.GetFileNameWithoutExtension(file);
                Job j = Jobs.FirstOrDefault(x => x.State < 2 && x.Base.Equals(b, OIC));
                if (j == null)
                {
                    string jrq = Directory.GetFiles(Spool, b + ".*").FirstOrDefault(f => Path.GetExtension(f).Equals(".jrq", OIC));
                    if (jrq != null) j = Take(jrq);
                }
                if (j != null) End(j, JobErrAborted, "Aborted");
                break;
            case "CHECK_DISCSINBIN":
                // The stand-in's robots find their bins refilled.
                foreach (Robot r in robots) { r.Left = r.BinSize; r.Right = r.Drives.Length > 1 ? r.BinSize : 0; }
                break;
            case "ALIGN_PRINTER":
            case "IGNORE_INKLOW":
                SysErrNr = 0;
                SysErrText = "";
                foreach (Robot r in robots) { r.ErrNr = 0; r.ErrText = ""; }
                break;
            case "CLEAN_CARTRIDGES":
                foreach (Robot r in robots)
                    for (int k = 0; k < 5; k++)
                        if (r.InkType[k] != 0) r.Ink[k] = Math.Max(0, r.Ink[k] - 1);
                break;
            case "CHANGE_KIOSK_MODE":
                foreach (Robot r in robots) r.Kiosk = Get(kv, "", "Value") == "1";
                break;
            case "GENERATE_PREVIEW":
                // The label renderer is not rebuilt: the preview is a blank disc-sized picture.
                int px = Math.Max(1, GetInt(kv, "", "DPI", 200) * 120 * 10 / 254);
                WriteAtomic(NormPath(Get(kv, "", "PathTo")), tmp =>
                {
                    using (var bmp = new Bitmap(px, px))
                    {
                        using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.White);
                        bmp.Save(tmp, ImageFormat.Jpeg);
                    }
                });
                break;
            case "CREATE_REPORT":
                Directory.CreateDirectory(Path.Combine(Spool, "reports"));
                WriteAtomic(Path.Combine(Spool, "reports", "Report_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt"), tmp => File.WriteAllText(tmp, Report(), Ansi));
                break;
            default:
                Log(Path.GetFileName(file) + ": unknown message " + msg);
                break;
        }
        File.Delete(file);
        Log(Path.GetFileName(file) + ": " + msg + (name.Length > 0 ? " for " + name : "") + " answered");
    }

    static string Report()
    {
        var sb = new StringBuilder();
        sb.Append("Report of the burning-service stand-in, " + DateTime.Now + "\r\n");
        sb.Append("System error: " + SysErrNr + " " + SysErrText + "\r\n");
        foreach (Robot r in Robots)
            sb.Append("\r\nRobot " + r.Name + ", type " + r.Type + ", serial " + r.Serial + ": bins " + r.Left + "/" + r.Right
                + ", ink " + string.Join("/", r.Ink) + ", good/bad discs since start " + r.GoodLaunch + "/" + r.BadLaunch
                + ", life " + r.GoodLife + "/" + r.BadLife + ", error " + r.ErrNr + " " + r.ErrText + "\r\n");
        sb.Append("\r\nJobs:\r\n");
        foreach (Job j in Jobs)
            sb.Append(j.Id + " (" + j.Base + j.Ext + ") on " + (j.Robot?.Name ?? "-") + ": state " + j.State + ", good " + j.Good + ", bad " + j.Bad
                + " of " + j.Copies + ", error " + j.Err + ", " + j.Status + ", started " + j.TimeStarted + ", completed " + j.TimeCompleted + "\r\n");
        return sb.ToString();
    }

    static void WriteStatus()
    {
        var s = new Ini();
        s.Section("System").Add("SysErrorNumber", SysErrNr).Add("SysErrorString", SysErrText).Add("ServerTickCount", Ticks);
        // Every component version is this program's assembly version in this stub, where the real
        // service reports each component's own version.
        foreach (string key in new[] { "PtburnSWVer", "JobProcSWVer", "PTRobotVer", "PxsdkSWVer", "PxengSWVer", "PxDrvSWVer", "PxMasSWVer", "PxWaveSWVer", "PxHelp20SWVer" })
            s.Add(key, Version);
        s.Add("ServerTime", DateTime.Now).Add("DriveSpace", FreeSpace());
        s.Section("RobotList");
        for (int i = 0; i < Robots.Count; i++)
            s.Add("Robot" + i, Robots[i].Name);
        foreach (Robot r in Robots)
        {
            s.Section(r.Name).Add("StatusFile", r.StatusFile).Add("RobotType", r.Type);
            Supplies(s, r);
            s.Add("SysErrorNumber", r.ErrNr).Add("SysErrorString", RobotError(r));

            var f = new Ini();
            f.Section("System").Add("SystemStatus", r.Waiting ? "Waiting for discs" : r.Drives.Any(d => d.Job != null) ? "Busy" : "Idle");
            for (int k = 0; k < r.Drives.Length; k++)
                f.Add("DriveState" + k, r.Drives[k].State).Add("DrivePercent" + k, r.Drives[k].Percent).Add("DriveLocation" + k, r.Drives[k].Location)
                    .Add("DriveDesc" + k, "Recorder " + k + " (stand-in)");
            f.Add("KioskModeEnabled", r.Kiosk ? 1 : 0);
            Supplies(f, r);
            f.Add("SysErrorNumber", r.ErrNr).Add("SysErrorString", RobotError(r)).Add("SystemDesc", "Disc robot, type " + r.Type + " (stand-in)")
                .Add("RoboFWVer", Version).Add("SystemDrives", r.Drives.Length).Add("GoodDiscsLaunch", r.GoodLaunch).Add("BadDiscsLaunch", r.BadLaunch)
                .Add("GoodDiscsLife", r.GoodLife).Add("BadDiscsLife", r.BadLife).Add("SerialNum", r.Serial).Add("DateManf", r.DateManf);
            foreach (Drive d in r.Drives)
            {
                f.Section(d.Location).Add("GoodDiscs", d.Good).Add("BadDiscs", d.Bad);
                // These drive error counters are always 0 in this stub, where a real recorder
                // reports its own reading, recording and verifying errors.
                foreach (string key in new[] { "ReadingErrors", "ReadingErrorsMedia", "RecordingErrors", "RecordingErrorsMedia", "VerifyingErrors", "VerifyingErrorsMedia", "DriveNotReady" })
                    f.Add(key, 0);
            }
            f.Section("JobList");
            List<Job> active = r.Active;
            for (int k = 0; k < 3; k++)
                f.Add("Job" + k, k < active.Count ? active[k].Id : "NONE");
            foreach (Job j in Jobs.Where(j => j.Robot == r))
                f.Section(j.Id).Add("JobState", j.State).Add("CurrentStatus", j.Status).Add("CurrentStatusState", j.State)
                    .Add("GoodDiscs", j.Good).Add("BadDiscs", j.Bad).Add("DiscsRemaining", j.Copies - j.Good - j.Bad)
                    .Add("JobErrorNumber", j.Err).Add("TimeStarted", j.TimeStarted).Add("TimeCompleted", j.TimeCompleted);
            f.Write(Path.Combine(Spool, "Status", r.StatusFile));
        }
        s.Write(Path.Combine(Spool, "Status", "SystemStatus.txt"));

        var p = new Ini();
        p.Section("Service").Add("Robots", Robots.Count).Add("TickMs", TickMs).Add("BurnTicks", BurnTicks).Add("InkPerLabel", InkPerLabel)
            .Add("SysErrorNumber", SysErrNr).Add("SysErrorString", SysErrText);
        for (int i = 0; i < Robots.Count; i++)
        {
            Robot r = Robots[i];
            p.Section("Robot" + i).Add("Name", r.Name).Add("RobotType", r.Type).Add("SerialNum", r.Serial).Add("DateManf", r.DateManf)
                .Add("KioskModeEnabled", r.Kiosk ? 1 : 0).Add("DiscsInLeftBin", r.Left).Add("DiscsInRightBin", r.Right);
            for (int k = 0; k < 5; k++)
                p.Add("CartridgeFill" + k, r.Ink[k]);
            p.Add("GoodDiscsLife", r.GoodLife).Add("BadDiscsLife", r.BadLife);
        }
        p.Write(SettingsFile);
    }

    static void Supplies(Ini ini, Robot r)
    {
        for (int k = 0; k < 5; k++)
            ini.Add("CartridgeType" + k, r.InkType[k]);
        for (int k = 0; k < 5; k++)
            ini.Add("CartridgeFill" + k, r.Ink[k]);
        ini.Add("DiscsInLeftBin", r.Left).Add("DiscsInRightBin", r.Right);
    }

    static string RobotError(Robot r) => r.ErrNr != 0 ? r.ErrText : r.Waiting ? "Input bins empty" : "";

    static string FreeSpace()
    {
        try
        {
            DriveInfo d = DriveInfo.GetDrives().Where(x => Spool.StartsWith(x.RootDirectory.FullName))
                .OrderByDescending(x => x.RootDirectory.FullName.Length).FirstOrDefault();
            return d == null ? "" : d.AvailableFreeSpace / (1024 * 1024) + " MB";
        }
        catch (Exception) { return ""; }
    }

    /// <summary>INI text built in memory and written whole: under another name, then renamed over the old file.</summary>
    class Ini
    {
        readonly StringBuilder _sb = new StringBuilder();
        public Ini Section(string name) { _sb.Append('[').Append(name).Append("]\r\n"); return this; }
        public Ini Add(string key, object value) { _sb.Append(key).Append(" = ").Append(value).Append("\r\n"); return this; }
        public void Write(string path) => WriteAtomic(path, tmp => File.WriteAllText(tmp, _sb.ToString(), Ansi));
    }

    static void WriteAtomic(string path, Action<string> write)
    {
        string tmp = path + ".new";
        write(tmp);
        if (File.Exists(path))
            File.Replace(tmp, path, null);
        else
            File.Move(tmp, path);
    }

    /// <summary>Lines of an INI or job file as (section, key, value); keys before any section are in "".</summary>
    static List<string[]> Parse(string path)
    {
        byte[] bytes = File.ReadAllBytes(path);
        string text;
        try { text = new UTF8Encoding(false, true).GetString(bytes).TrimStart('\uFEFF'); }
        catch (DecoderFallbackException) { text = Ansi.GetString(bytes); }
        var list = new List<string[]>();
        string section = "";
        foreach (string raw in text.Split('\n'))
        {
            string line = raw.Trim();
            int eq = line.IndexOf('=');
            if (line.StartsWith("[") && line.EndsWith("]"))
                section = line.Substring(1, line.Length - 2).Trim();
            else if (eq > 0 && !line.StartsWith(";"))
                list.Add(new[] { section, line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim() });
        }
        return list;
    }

    static IEnumerable<string> All(List<string[]> l, string section, string key) =>
        l.Where(e => e[0].Equals(section, OIC) && e[1].Equals(key, OIC)).Select(e => e[2]);

    static string Get(List<string[]> l, string section, string key, string def = "") => All(l, section, key).DefaultIfEmpty(def).First();

    static int GetInt(List<string[]> l, string section, string key, int def) => int.TryParse(Get(l, section, key), out int v) ? v : def;

    // The programs write Windows paths; on this machine they name the same files with slashes.
    static string NormPath(string p) => p.Replace('\\', '/');

    static void Log(string text) => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + text);
}
