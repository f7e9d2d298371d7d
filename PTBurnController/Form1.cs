/*
 * Starts and stops the Windows service PTBurnService and drops plain-text message files into a job
 * folder kept in application settings. The constructor may replace that saved folder, and every
 * file handler then builds its paths from the setting. A 600 ms timer shows the service status in
 * a label using a new controller on each tick, while the start and stop buttons use the controller
 * field. The delete handler writes an abort message for each .jrq job, waits 3 s, then deletes all
 * top-level files.
 */
using System;
using System.ServiceProcess;
using System.IO;
using System.Threading;

namespace PTBurnController
{
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The status timer is created with this container, so disposing the container also
        /// disposes the timer. The ServiceController field is not added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.Button btn_service_start;
        internal System.Windows.Forms.Button btn_service_stop;
        internal System.Windows.Forms.Button btn_checkdisks;
        internal System.Windows.Forms.Button btn_formclose;
        internal System.Windows.Forms.Button btn_delete;
        internal System.Windows.Forms.Button btn_error_report;
        /// <summary>
        /// InitializeComponent binds this to PTBurnService, the same name the timer polls.
        /// </summary>
        private System.ServiceProcess.ServiceController PTBurnController;
        private System.Windows.Forms.Timer CheckServiceStatusTimer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_ServiceStatus;

        /// <summary>
        /// Program passes args[0] or "" when there is no argument. Directory.Exists("") is false,
        /// so starting without an argument keeps the saved folder.
        /// </summary>
        public Form1(string _PTBurnPath)
        {
            this.InitializeComponent();

            // Only an existing directory replaces the saved path. Otherwise the previous setting,
            // by default c:\ptburnjobs, stays in use.
            if (Directory.Exists(_PTBurnPath))
            {
                // Save persists the folder for later runs, which start with no argument.
                global::PTBurnController.Properties.Settings.Default.ptburnpath = _PTBurnPath;
                global::PTBurnController.Properties.Settings.Default.Save();
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // Only DirectoryNotFoundException is caught here. It is thrown when the saved
                // folder is missing, before any message is written.
                foreach (string filename in Directory.GetFiles(global::PTBurnController.Properties.Settings.Default.ptburnpath, "*.jrq", SearchOption.TopDirectoryOnly))
                {
                    // Stripping the last 4 characters removes ".jrq", so "job1.jrq" gets its abort
                    // message in "job1.ptm" beside it.
                    StreamWriter jobfile = new StreamWriter(filename.Substring(0, filename.Length - 4) + ".ptm");
                    // Each abort message is two key = value lines, the same form as the other .ptm
                    // requests in this form.
                    jobfile.WriteLine("MESSAGE = ABORT");
                    jobfile.WriteLine("CLIENT = ROBOPHOTO");
                    jobfile.Close();
                    jobfile.Dispose();
                }
            }
            catch (DirectoryNotFoundException ex)
            {
                // The job folder does not exist.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.MessageBox.Show(ex.Message, "Attention", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // This blocks the UI thread for 3 s. During that time the abort messages stay in place
            // before the sweep below deletes them.
            System.Threading.Thread.Sleep(3000);

            // "*.*" removes every top-level file, including the .ptm messages written above.
            // Subfolders such as reports are left alone.
            foreach (string filename in Directory.GetFiles(global::PTBurnController.Properties.Settings.Default.ptburnpath, "*.*", SearchOption.TopDirectoryOnly))
            {
                try
                {
                    File.Delete(filename);
                }
                catch (Exception ex)
                {
                    // One message box appears for each file that cannot be deleted. The loop then
                    // continues with the next file.
                    System.Windows.Forms.MessageBox.Show("The file could not be deletet - please delete it manual after restarting your computer. " + ex.Message);
                }
            }

            // The cursor is restored only on this path and in the catch above.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btn_checkdisks_Click(object sender, EventArgs e)
        {
            // The request always uses the fixed name chkdsk.ptm. A pending copy is removed first,
            // so at most one such request sits in the folder.
            if (File.Exists(global::PTBurnController.Properties.Settings.Default.ptburnpath + "\\chkdsk.ptm"))
            {
                File.Delete(global::PTBurnController.Properties.Settings.Default.ptburnpath + "\\chkdsk.ptm");
            }

            StreamWriter chkdsk = new StreamWriter(global::PTBurnController.Properties.Settings.Default.ptburnpath + "\\chkdsk.ptm");
            chkdsk.WriteLine("MESSAGE = CHECK_DISCSINBIN");
            chkdsk.WriteLine("ClientID = Administrator");
            chkdsk.Close();
            chkdsk.Dispose();
        }

        /// <summary>
        /// Its button is created with Visible = false, so a click reaches this handler only if that
        /// is changed.
        /// </summary>
        private void btn_error_report_Click(object sender, EventArgs e)
        {
            // The reports subfolder is created before the request is written. The top-level sweep
            // in btn_delete_Click leaves subfolders, so it is kept.
            if (!Directory.Exists(global::PTBurnController.Properties.Settings.Default.ptburnpath + "\\reports"))
            {
                Directory.CreateDirectory(global::PTBurnController.Properties.Settings.Default.ptburnpath + "\\reports");
            }

            if (File.Exists(global::PTBurnController.Properties.Settings.Default.ptburnpath + "\\errorreport.ptm"))
            {
                File.Delete(global::PTBurnController.Properties.Settings.Default.ptburnpath + "\\errorreport.ptm");
            }

            StreamWriter report = new StreamWriter(global::PTBurnController.Properties.Settings.Default.ptburnpath + "\\errorreport.ptm");
            report.WriteLine("MESSAGE = CREATE_REPORT");
            report.Close();
            report.Dispose();
        }

        private void btn_service_stop_Click(object sender, EventArgs e)
        {
            try
            {
                // Stop is requested only from Running. Any other state is ignored without a
                // message. The controller keeps the status it read last until it is refreshed.
                PTBurnController.Refresh();
                if (PTBurnController.Status == ServiceControllerStatus.Running)
                {
                    // Stop returns without waiting. The label moves through StopPending to Stopped
                    // on later timer ticks.
                    PTBurnController.Stop();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Attention", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btn_service_start_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting a service that is already running throws, and that error is shown here.
                PTBurnController.Start();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Attention", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btn_formclose_Click(object sender, EventArgs e)
        {
            // This button also has DialogResult = OK set in InitializeComponent.
            this.Close();
        }

        private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form even while a button has focus.
            if (e.KeyData == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }

        private void CheckServiceStatusTimer_Tick(object sender, EventArgs e)
        {
            // A new controller is created on every 600 ms tick, so the label shows the current
            // status rather than one cached on the PTBurnController field.
            using (ServiceController burnService = new ServiceController("PTBurnService"))
            {
                try
                {
                    // Reading Status throws InvalidOperationException when the service cannot be
                    // opened. That case is caught below.
                    lbl_ServiceStatus.Text = burnService.Status.ToString();
                }
                catch (InvalidOperationException ex)
                {
                    // The status cannot be read, e.g. the service is not installed on this machine.
                    lbl_ServiceStatus.Text = ex.Message;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // This also disposes the status timer, which is registered in components.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is enabled here, so polling starts with the form and needs no separate start
        /// call. The ticks are handled once the message loop runs. The error-report button is
        /// created hidden, and KeyPreview lets the form see Escape before any button does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btn_service_start = new System.Windows.Forms.Button();
            this.btn_service_stop = new System.Windows.Forms.Button();
            this.btn_checkdisks = new System.Windows.Forms.Button();
            this.btn_formclose = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_error_report = new System.Windows.Forms.Button();
            this.PTBurnController = new System.ServiceProcess.ServiceController();
            this.CheckServiceStatusTimer = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_ServiceStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.btn_service_start.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_service_start.Location = new System.Drawing.Point(160, 159);
            this.btn_service_start.Name = "btn_service_start";
            this.btn_service_start.Size = new System.Drawing.Size(112, 23);
            this.btn_service_start.TabIndex = 20;
            this.btn_service_start.Text = "Start Service";
            this.btn_service_start.UseVisualStyleBackColor = true;
            this.btn_service_start.Click += new System.EventHandler(this.btn_service_start_Click);

            this.btn_service_stop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_service_stop.Location = new System.Drawing.Point(12, 159);
            this.btn_service_stop.Name = "btn_service_stop";
            this.btn_service_stop.Size = new System.Drawing.Size(128, 23);
            this.btn_service_stop.TabIndex = 19;
            this.btn_service_stop.Text = "Stop Service";
            this.btn_service_stop.UseVisualStyleBackColor = true;
            this.btn_service_stop.Click += new System.EventHandler(this.btn_service_stop_Click);

            this.btn_checkdisks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_checkdisks.Location = new System.Drawing.Point(12, 76);
            this.btn_checkdisks.Name = "btn_checkdisks";
            this.btn_checkdisks.Size = new System.Drawing.Size(260, 23);
            this.btn_checkdisks.TabIndex = 17;
            this.btn_checkdisks.Text = "Check Discs in Bins";
            this.btn_checkdisks.UseVisualStyleBackColor = true;
            this.btn_checkdisks.Click += new System.EventHandler(this.btn_checkdisks_Click);

            this.btn_formclose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_formclose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_formclose.Location = new System.Drawing.Point(197, 201);
            this.btn_formclose.Name = "btn_formclose";
            this.btn_formclose.Size = new System.Drawing.Size(75, 23);
            this.btn_formclose.TabIndex = 15;
            this.btn_formclose.Text = "&Close";
            this.btn_formclose.UseVisualStyleBackColor = true;
            this.btn_formclose.Click += new System.EventHandler(this.btn_formclose_Click);

            this.btn_delete.CausesValidation = false;
            this.btn_delete.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_delete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_delete.Location = new System.Drawing.Point(12, 38);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(260, 23);
            this.btn_delete.TabIndex = 16;
            this.btn_delete.Text = "Delete all running jobs";
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);

            this.btn_error_report.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_error_report.Location = new System.Drawing.Point(12, 117);
            this.btn_error_report.Name = "btn_error_report";
            this.btn_error_report.Size = new System.Drawing.Size(260, 23);
            this.btn_error_report.TabIndex = 18;
            this.btn_error_report.Text = "Create Error Report";
            this.btn_error_report.UseVisualStyleBackColor = true;
            this.btn_error_report.Visible = false;
            this.btn_error_report.Click += new System.EventHandler(this.btn_error_report_Click);

            this.PTBurnController.ServiceName = "PTBurnService";

            this.CheckServiceStatusTimer.Enabled = true;
            this.CheckServiceStatusTimer.Interval = 600;
            this.CheckServiceStatusTimer.Tick += new System.EventHandler(this.CheckServiceStatusTimer_Tick);

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Service Status:";

            this.lbl_ServiceStatus.AutoSize = true;
            this.lbl_ServiceStatus.Location = new System.Drawing.Point(97, 9);
            this.lbl_ServiceStatus.Name = "lbl_ServiceStatus";
            this.lbl_ServiceStatus.Size = new System.Drawing.Size(16, 13);
            this.lbl_ServiceStatus.TabIndex = 22;
            this.lbl_ServiceStatus.Text = "...";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 262);
            this.Controls.Add(this.lbl_ServiceStatus);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_service_start);
            this.Controls.Add(this.btn_service_stop);
            this.Controls.Add(this.btn_checkdisks);
            this.Controls.Add(this.btn_formclose);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_error_report);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "PTBurn Service Controller";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
