// Stand-in for the outside "CopyFiles" library: copies a folder, or a list of files, into a target
// folder on a worker thread while DIA_CopyFiles shows the progress and offers Cancel. Both events
// are raised on the thread of the dialog's SynchronizationObject.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace CopyFiles
{
    /// <summary>What CopyFiles needs of its progress dialog.</summary>
    public interface ICopyFilesDiag
    {
        ISynchronizeInvoke SynchronizationObject { get; set; }

        bool CancelRequested { get; }

        void ShowProgress(int copiedFiles, int totalFiles, string currentFile);

        void Finish();
    }

    public class CopyFiles
    {
        public delegate void DEL_copyComplete();

        public delegate void DEL_copyCanceled(List<ST_CopyFileDetails> filescopied);

        public event DEL_copyComplete EV_copyComplete;

        public event DEL_copyCanceled EV_copyCanceled;

        public struct ST_CopyFileDetails
        {
            public string SourceFile;
            public string DestinationFile;
        }

        private readonly List<ST_CopyFileDetails> _files = new List<ST_CopyFileDetails>();

        /// <summary>Copies everything below <paramref name="sourceDir"/>, subfolders included, into <paramref name="destDir"/>.</summary>
        public CopyFiles(string sourceDir, string destDir)
        {
            foreach (string file in Directory.GetFiles(sourceDir, "*", SearchOption.AllDirectories))
                _files.Add(new ST_CopyFileDetails { SourceFile = file, DestinationFile = Path.Combine(destDir, file.Substring(sourceDir.Length).TrimStart('\\', '/')) });
        }

        /// <summary>Copies each file by its name into <paramref name="destDir"/>.</summary>
        public CopyFiles(List<string> files, string destDir)
        {
            foreach (string file in files)
                _files.Add(new ST_CopyFileDetails { SourceFile = file, DestinationFile = Path.Combine(destDir, Path.GetFileName(file)) });
        }

        public void CopyAsync(ICopyFilesDiag diag)
        {
            if (diag is Form form)
                form.Show(diag.SynchronizationObject as IWin32Window);
            new Thread(() => Copy(diag)) { IsBackground = true }.Start();
        }

        private void Copy(ICopyFilesDiag diag)
        {
            List<ST_CopyFileDetails> copied = new List<ST_CopyFileDetails>();
            bool canceled = false;
            foreach (ST_CopyFileDetails file in _files)
            {
                if (diag.CancelRequested)
                {
                    canceled = true;
                    break;
                }
                OnUiThread(diag, () => diag.ShowProgress(copied.Count, _files.Count, file.SourceFile));
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file.DestinationFile));
                    File.Copy(file.SourceFile, file.DestinationFile, true);
                }
                catch (Exception)
                {
                    // A file that cannot be copied ends the copy as canceled.
                    canceled = true;
                    break;
                }
                copied.Add(file);
            }
            canceled |= diag.CancelRequested;
            OnUiThread(diag, () =>
            {
                diag.Finish();
                if (canceled)
                    EV_copyCanceled?.Invoke(copied);
                else
                    EV_copyComplete?.Invoke();
            });
        }

        private static void OnUiThread(ICopyFilesDiag diag, Action action)
        {
            if (diag.SynchronizationObject != null && diag.SynchronizationObject.InvokeRequired)
                diag.SynchronizationObject.Invoke(action, null);
            else
                action();
        }
    }

    /// <summary>Progress dialog: file count, current file and a Cancel button.</summary>
    public class DIA_CopyFiles : Form, ICopyFilesDiag
    {
        private readonly ProgressBar _progress = new ProgressBar { Location = new Point(12, 36), Size = new Size(360, 18) };
        private readonly Label _label = new Label { Location = new Point(12, 12), Size = new Size(360, 18), AutoEllipsis = true };
        private readonly Button _cancel = new Button { Text = "Cancel", Location = new Point(297, 64), Size = new Size(75, 23) };
        private volatile bool _cancelRequested;

        public DIA_CopyFiles()
        {
            Text = "Copy files";
            ClientSize = new Size(384, 96);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            _cancel.Click += (sender, e) => _cancelRequested = true;
            Controls.AddRange(new Control[] { _label, _progress, _cancel });
        }

        public ISynchronizeInvoke SynchronizationObject { get; set; }

        public bool CancelRequested => _cancelRequested;

        public void ShowProgress(int copiedFiles, int totalFiles, string currentFile)
        {
            _progress.Maximum = Math.Max(totalFiles, 1);
            _progress.Value = copiedFiles;
            _label.Text = (copiedFiles + 1) + " / " + totalFiles + ": " + Path.GetFileName(currentFile);
        }

        public void Finish()
        {
            Close();
        }
    }
}
