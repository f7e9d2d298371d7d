// Stand-in for the outside wyDay.Controls.AutomaticUpdater update client: a hidden control that
// holds the texts of its Translation and owns the program's update menu item. There is no update
// server here, so a click on that item reports Translation.FailedToCheck.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace wyDay.Controls
{
    public enum UpdateType
    {
        DoNothing,
        OnlyCheck,
        CheckAndDownload,
        Automatic
    }

    public class AutomaticUpdater : Control, ISupportInitialize
    {
        private ToolStripItem _toolStripItem;

        public AutomaticUpdater()
        {
            Visible = false;
        }

        public Translation Translation { get; } = new Translation();

        public Form ContainerForm { get; set; }

        public UpdateType UpdateType { get; set; } = UpdateType.Automatic;

        public string wyUpdateCommandline { get; set; }

        /// <summary>The menu item that starts an update check.</summary>
        public ToolStripItem ToolStripItem
        {
            get { return _toolStripItem; }
            set
            {
                if (_toolStripItem != null)
                    _toolStripItem.Click -= ToolStripItem_Click;
                _toolStripItem = value;
                if (_toolStripItem != null)
                    _toolStripItem.Click += ToolStripItem_Click;
            }
        }

        private void ToolStripItem_Click(object sender, EventArgs e)
        {
            // Unlike wyDay's AutomaticUpdater, which starts an update check from this menu item,
            // this stub only shows the FailedToCheck text as an error box titled ErrorTitle.
            MessageBox.Show(ContainerForm, Translation.FailedToCheck, Translation.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The update client's texts, set by the program in its own language.</summary>
    public class Translation
    {
        public string AlreadyUpToDate { get; set; } = "";
        public string CancelCheckingMenu { get; set; } = "";
        public string CancelUpdatingMenu { get; set; } = "";
        public string ChangesInVersion { get; set; } = "";
        public string CheckForUpdatesMenu { get; set; } = "";
        public string Checking { get; set; } = "";
        public string CloseButton { get; set; } = "";
        public string Downloading { get; set; } = "";
        public string DownloadUpdateMenu { get; set; } = "";
        public string ErrorTitle { get; set; } = "";
        public string Extracting { get; set; } = "";
        public string FailedToCheck { get; set; } = "";
        public string FailedToDownload { get; set; } = "";
        public string FailedToExtract { get; set; } = "";
        public string HideMenu { get; set; } = "";
        public string InstallOnNextStart { get; set; } = "";
        public string InstallUpdateMenu { get; set; } = "";
        public string PrematureExitMessage { get; set; } = "";
        public string PrematureExitTitle { get; set; } = "";
        public string StopChecking { get; set; } = "";
        public string StopDownloading { get; set; } = "";
        public string StopExtracting { get; set; } = "";
        public string SuccessfullyUpdated { get; set; } = "";
        public string TryAgainLater { get; set; } = "";
        public string TryAgainNow { get; set; } = "";
        public string UpdateAvailable { get; set; } = "";
        public string UpdateFailed { get; set; } = "";
        public string UpdateNowButton { get; set; } = "";
        public string ViewChangesMenu { get; set; } = "";
        public string ViewError { get; set; } = "";
    }
}
