// Stand-in for the Windows service manager's ServiceController (System.ServiceProcess): Mono on
// Linux does not implement ServiceName's setter, Status, Start or Stop. The one service it knows is
// "PTBurnService", the burning-service stand-in program (stubs/PTBurnService) beside this library,
// installed while that program is there: Running while it runs, Stopped otherwise; Start() starts
// it, Stop() ends it. As with the service manager, Status is read once and kept until Refresh().
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    public class ServiceController : System.ComponentModel.Component
    {
        private const string BurnServiceName = "PTBurnService";

        public ServiceController() { }

        public ServiceController(string name) : this(name, ".") { }

        public ServiceController(string name, string machineName)
        {
            ServiceName = name;
            MachineName = machineName;
        }

        public string ServiceName { get; set; } = "";

        public string MachineName { get; set; } = ".";

        /// <summary>Folder of the service program's state: the id of its running process and its last folder.</summary>
        private static string StateFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), BurnServiceName);

        private static string PidFile => Path.Combine(StateFolder, "service.pid");

        private ServiceControllerStatus? status;

        public ServiceControllerStatus Status
        {
            get
            {
                CheckKnown();
                if (status == null)
                    status = RunningProcess() != null ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
                return status.Value;
            }
        }

        public void Refresh()
        {
            status = null;
        }

        public void Start()
        {
            CheckKnown();
            if (RunningProcess() != null)
                throw new InvalidOperationException("Cannot start service " + ServiceName + " on computer '" + MachineName + "'. An instance of the service is already running.");
            Process.Start(new ProcessStartInfo(ServiceProgram) { UseShellExecute = false, CreateNoWindow = true });
            // The real service manager answers StartPending at once; the stand-in waits until the
            // program has announced itself, so that Status reads Running right after Start.
            for (int i = 0; i < 100 && RunningProcess() == null; i++)
                Thread.Sleep(100);
        }

        public void Stop()
        {
            CheckKnown();
            Process process = RunningProcess();
            if (process == null)
                throw new InvalidOperationException("Cannot stop " + ServiceName + " service on computer '" + MachineName + "'. The service has not been started.");
            process.Kill();
            process.WaitForExit(5000);
            File.Delete(PidFile);
        }

        private static string ServiceProgram => Path.Combine(Path.GetDirectoryName(typeof(ServiceController).Assembly.Location), BurnServiceName + ".exe");

        private void CheckKnown()
        {
            if (ServiceName != BurnServiceName || !File.Exists(ServiceProgram))
                throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '" + MachineName + "'.");
        }

        private static Process RunningProcess()
        {
            try
            {
                Process process = Process.GetProcessById(int.Parse(File.ReadAllText(PidFile).Trim()));
                return process.HasExited ? null : process;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
