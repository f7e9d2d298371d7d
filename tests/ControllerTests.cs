using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using PTBurnController;
using Xunit;

namespace Tests
{
    /// <summary>PTBurnController, created as its Main creates it: <c>new Form1(args[0])</c>.</summary>
    public class ControllerTests
    {
        /// <summary>
        /// The setting the form writes when it is given a folder; the first test compares against
        /// it.
        /// </summary>
        private static string SavedPath => PTBurnController.Properties.Settings.Default.ptburnpath;

        [Fact]
        public void AnExistingFolderBecomesTheSavedPathAMissingOneLeavesIt()
        {
            string spool = Ui.NewFolder();
            Ui.Run(() =>
            {
                new Form1(spool).Dispose();
                Assert.Equal(spool, SavedPath);
                // This folder does not exist, so the assertion after it expects the value saved by
                // the first form to remain.
                new Form1(spool + "-missing").Dispose();
                Assert.Equal(spool, SavedPath);
            });
        }

        [Fact]
        public void DeleteAllRunningJobsAbortsEachJobThenEmptiesTheFolder()
        {
            string spool = Ui.NewFolder();
            File.WriteAllText(Path.Combine(spool, "job1.jrq"), "JobID = job1");
            File.WriteAllText(Path.Combine(spool, "job2.qrj"), "JobID = job2");
            // One job file waiting as .jrq, one as .qrj, and a subfolder; afterwards every file
            // must be gone while the subfolder stays.
            Directory.CreateDirectory(Path.Combine(spool, "reports"));
            string abort = null;
            using (FileSystemWatcher watcher = new FileSystemWatcher(spool, "*.ptm"))
            {
                // The content is captured here because the later assertion expects the folder to
                // end with no files at all, this message included; the pause gives the form time
                // to finish writing before the read.
                watcher.Created += (sender, e) => { Thread.Sleep(200); abort = File.ReadAllText(e.FullPath); };
                watcher.EnableRaisingEvents = true;
                Ui.Run(() =>
                {
                    using (Form1 form = new Form1(spool))
                    {
                        form.Show();
                        form.btn_delete.PerformClick();
                    }
                });
            }
            // abort holds the text of the last .ptm the watcher read, so this passes when that
            // message is an abort.
            Assert.Contains("MESSAGE = ABORT", abort);
            Assert.Empty(Directory.GetFiles(spool));
            Assert.True(Directory.Exists(Path.Combine(spool, "reports")));
        }

        [Fact]
        public void CheckDiscsInBinsWritesItsMessage()
        {
            string spool = Ui.NewFolder();
            Ui.Run(() =>
            {
                using (Form1 form = new Form1(spool))
                {
                    form.Show();
                    form.btn_checkdisks.PerformClick();
                }
            });
            // Both the file name and its exact two lines are checked.
            Assert.Equal(new[] { "MESSAGE = CHECK_DISCSINBIN", "ClientID = Administrator" }, File.ReadAllLines(Path.Combine(spool, "chkdsk.ptm")));
        }

        [Fact]
        public void CloseAndEscapeCloseTheWindow()
        {
            Ui.Run(() =>
            {
                // An empty path is enough here, since only closing the window is tested.
                Form1 form = new Form1("");
                form.Show();
                form.btn_formclose.PerformClick();
                Assert.True(form.IsDisposed);
                form = new Form1("");
                form.Show();
                Ui.Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.Escape));
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void StopAndStartServiceFollowTheServiceAndTheLabelShowsIt()
        {
            string spool = Ui.NewFolder();
            string program = Path.Combine(Path.GetDirectoryName(typeof(ServiceController).Assembly.Location), "PTBurnService.exe");
            ServiceController service = new ServiceController("PTBurnService");
            // The service is stopped first so that the label starts from "Stopped".
            if (service.Status == ServiceControllerStatus.Running)
                service.Stop();
            Ui.Run(() =>
            {
                using (Form1 form = new Form1(spool))
                {
                    form.Show();
                    Label status = Ui.Field<Label>(form, "lbl_ServiceStatus");
                    Assert.True(Ui.WaitFor(() => status.Text == "Stopped"));
                    // Stop on a stopped service does nothing and says nothing.
                    Assert.Empty(Ui.Answering(() => form.btn_service_stop.PerformClick()));
                    // Started directly with the spool folder, so the program records this folder
                    // as the one it last served; the later start without arguments depends on
                    // that.
                    Process.Start(new ProcessStartInfo(program, spool) { UseShellExecute = false });
                    Assert.True(Ui.WaitFor(() => status.Text == "Running"));
                    // Starting a running service fails as with the real service manager, and says so.
                    Assert.Single(Ui.Answering(() => form.btn_service_start.PerformClick()));
                    form.btn_service_stop.PerformClick();
                    Assert.True(Ui.WaitFor(() => status.Text == "Stopped"));
                    // Removing the status file lets its reappearance prove that the restarted
                    // service serves this same folder.
                    File.Delete(Path.Combine(spool, "Status", "SystemStatus.txt"));
                    form.btn_service_start.PerformClick();
                    Assert.True(Ui.WaitFor(() => status.Text == "Running"));
                    // Started without arguments, the service serves the folder it served before.
                    Assert.True(Ui.WaitFor(() => File.Exists(Path.Combine(spool, "Status", "SystemStatus.txt"))));
                    form.btn_service_stop.PerformClick();
                    Assert.True(Ui.WaitFor(() => status.Text == "Stopped"));
                    // Without the service program the service is not installed: the label says so.
                    File.Move(program, program + ".away");
                    try
                    {
                        Ui.Call(form, "CheckServiceStatusTimer_Tick", form, System.EventArgs.Empty);
                        Assert.Contains("not found", status.Text);
                    }
                    finally
                    {
                        // The program is put back even when the assertion fails, so later runs
                        // still find the service.
                        File.Move(program + ".away", program);
                    }
                }
            });
        }
    }
}
