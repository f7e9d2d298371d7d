namespace RoboSplitV2 {
    partial class Form1 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.JobsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lblProgress = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_R1_error = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_error = new System.Windows.Forms.ToolStripStatusLabel();
            this.lb_produktionszeit = new System.Windows.Forms.ToolStripStatusLabel();
            this.MenuStrip2 = new System.Windows.Forms.MenuStrip();
            this.DateiToolStripMenuItem_Datei = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DateiToolStripMenuItem_Beenden = new System.Windows.Forms.ToolStripMenuItem();
            this.OptioenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.robotWatcherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WieGehtDasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataGridViewImport = new System.Windows.Forms.DataGridView();
            this.automaticUpdater1 = new wyDay.Controls.AutomaticUpdater();
            this.SystemStatusTimer = new System.Windows.Forms.Timer(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.neuToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.öffnenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.btn_go = new System.Windows.Forms.ToolStripButton();
            this.StopToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.verbrauchsmaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusStrip1.SuspendLayout();
            this.MenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticUpdater1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusStrip1
            // 
            resources.ApplyResources(this.StatusStrip1, "StatusStrip1");
            this.helpProvider1.SetHelpKeyword(this.StatusStrip1, resources.GetString("StatusStrip1.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.StatusStrip1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("StatusStrip1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.StatusStrip1, resources.GetString("StatusStrip1.HelpString"));
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.JobsProgressBar,
            this.lblProgress,
            this.ts_R1_error,
            this.ts_error,
            this.lb_produktionszeit});
            this.StatusStrip1.Name = "StatusStrip1";
            this.helpProvider1.SetShowHelp(this.StatusStrip1, ((bool)(resources.GetObject("StatusStrip1.ShowHelp"))));
            this.toolTip1.SetToolTip(this.StatusStrip1, resources.GetString("StatusStrip1.ToolTip"));
            // 
            // JobsProgressBar
            // 
            resources.ApplyResources(this.JobsProgressBar, "JobsProgressBar");
            this.JobsProgressBar.Name = "JobsProgressBar";
            // 
            // lblProgress
            // 
            resources.ApplyResources(this.lblProgress, "lblProgress");
            this.lblProgress.BackColor = System.Drawing.SystemColors.Control;
            this.lblProgress.Name = "lblProgress";
            // 
            // ts_R1_error
            // 
            resources.ApplyResources(this.ts_R1_error, "ts_R1_error");
            this.ts_R1_error.Name = "ts_R1_error";
            this.ts_R1_error.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            // 
            // ts_error
            // 
            resources.ApplyResources(this.ts_error, "ts_error");
            this.ts_error.Name = "ts_error";
            this.ts_error.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            // 
            // lb_produktionszeit
            // 
            resources.ApplyResources(this.lb_produktionszeit, "lb_produktionszeit");
            this.lb_produktionszeit.Name = "lb_produktionszeit";
            // 
            // MenuStrip2
            // 
            resources.ApplyResources(this.MenuStrip2, "MenuStrip2");
            this.helpProvider1.SetHelpKeyword(this.MenuStrip2, resources.GetString("MenuStrip2.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.MenuStrip2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("MenuStrip2.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.MenuStrip2, resources.GetString("MenuStrip2.HelpString"));
            this.MenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DateiToolStripMenuItem_Datei,
            this.OptioenToolStripMenuItem,
            this.robotWatcherToolStripMenuItem,
            this.HilfeToolStripMenuItem});
            this.MenuStrip2.Name = "MenuStrip2";
            this.helpProvider1.SetShowHelp(this.MenuStrip2, ((bool)(resources.GetObject("MenuStrip2.ShowHelp"))));
            this.toolTip1.SetToolTip(this.MenuStrip2, resources.GetString("MenuStrip2.ToolTip"));
            // 
            // DateiToolStripMenuItem_Datei
            // 
            resources.ApplyResources(this.DateiToolStripMenuItem_Datei, "DateiToolStripMenuItem_Datei");
            this.DateiToolStripMenuItem_Datei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.DateiToolStripMenuItem_Beenden});
            this.DateiToolStripMenuItem_Datei.Name = "DateiToolStripMenuItem_Datei";
            // 
            // newToolStripMenuItem
            // 
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // DateiToolStripMenuItem_Beenden
            // 
            resources.ApplyResources(this.DateiToolStripMenuItem_Beenden, "DateiToolStripMenuItem_Beenden");
            this.DateiToolStripMenuItem_Beenden.Name = "DateiToolStripMenuItem_Beenden";
            this.DateiToolStripMenuItem_Beenden.Click += new System.EventHandler(this.DateiToolStripMenuItem_Beenden_Click);
            // 
            // OptioenToolStripMenuItem
            // 
            resources.ApplyResources(this.OptioenToolStripMenuItem, "OptioenToolStripMenuItem");
            this.OptioenToolStripMenuItem.Name = "OptioenToolStripMenuItem";
            this.OptioenToolStripMenuItem.Click += new System.EventHandler(this.OptioenToolStripMenuItem_Click);
            // 
            // robotWatcherToolStripMenuItem
            // 
            resources.ApplyResources(this.robotWatcherToolStripMenuItem, "robotWatcherToolStripMenuItem");
            this.robotWatcherToolStripMenuItem.Name = "robotWatcherToolStripMenuItem";
            this.robotWatcherToolStripMenuItem.Click += new System.EventHandler(this.robotWatcherToolStripMenuItem_Click);
            // 
            // HilfeToolStripMenuItem
            // 
            resources.ApplyResources(this.HilfeToolStripMenuItem, "HilfeToolStripMenuItem");
            this.HilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForUpdatesToolStripMenuItem,
            this.AboutToolStripMenuItem,
            this.WieGehtDasToolStripMenuItem,
            this.verbrauchsmaterialToolStripMenuItem});
            this.HilfeToolStripMenuItem.Name = "HilfeToolStripMenuItem";
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            resources.ApplyResources(this.checkForUpdatesToolStripMenuItem, "checkForUpdatesToolStripMenuItem");
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            // 
            // AboutToolStripMenuItem
            // 
            resources.ApplyResources(this.AboutToolStripMenuItem, "AboutToolStripMenuItem");
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // WieGehtDasToolStripMenuItem
            // 
            resources.ApplyResources(this.WieGehtDasToolStripMenuItem, "WieGehtDasToolStripMenuItem");
            this.WieGehtDasToolStripMenuItem.Name = "WieGehtDasToolStripMenuItem";
            this.WieGehtDasToolStripMenuItem.Click += new System.EventHandler(this.WieGehtDasToolStripMenuItem_Click);
            // 
            // DataGridViewImport
            // 
            resources.ApplyResources(this.DataGridViewImport, "DataGridViewImport");
            this.DataGridViewImport.AllowDrop = true;
            this.DataGridViewImport.AllowUserToAddRows = false;
            this.DataGridViewImport.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DataGridViewImport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridViewImport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DataGridViewImport.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DataGridViewImport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridViewImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.helpProvider1.SetHelpKeyword(this.DataGridViewImport, resources.GetString("DataGridViewImport.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.DataGridViewImport, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("DataGridViewImport.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.DataGridViewImport, resources.GetString("DataGridViewImport.HelpString"));
            this.DataGridViewImport.Name = "DataGridViewImport";
            this.DataGridViewImport.RowTemplate.Height = 24;
            this.helpProvider1.SetShowHelp(this.DataGridViewImport, ((bool)(resources.GetObject("DataGridViewImport.ShowHelp"))));
            this.toolTip1.SetToolTip(this.DataGridViewImport, resources.GetString("DataGridViewImport.ToolTip"));
            this.DataGridViewImport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewImport_CellClick);
            this.DataGridViewImport.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewImport_CellMouseEnter);
            // 
            // automaticUpdater1
            // 
            resources.ApplyResources(this.automaticUpdater1, "automaticUpdater1");
            this.automaticUpdater1.ContainerForm = this;
            this.helpProvider1.SetHelpKeyword(this.automaticUpdater1, resources.GetString("automaticUpdater1.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.automaticUpdater1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("automaticUpdater1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.automaticUpdater1, resources.GetString("automaticUpdater1.HelpString"));
            this.automaticUpdater1.Name = "automaticUpdater1";
            this.helpProvider1.SetShowHelp(this.automaticUpdater1, ((bool)(resources.GetObject("automaticUpdater1.ShowHelp"))));
            this.automaticUpdater1.ToolStripItem = this.checkForUpdatesToolStripMenuItem;
            this.toolTip1.SetToolTip(this.automaticUpdater1, resources.GetString("automaticUpdater1.ToolTip"));
            this.automaticUpdater1.UpdateType = wyDay.Controls.UpdateType.CheckAndDownload;
            this.automaticUpdater1.wyUpdateCommandline = null;
            // 
            // SystemStatusTimer
            // 
            this.SystemStatusTimer.Interval = 5000;
            this.SystemStatusTimer.Tick += new System.EventHandler(this.SystemStatusTimer_Tick);
            // 
            // helpProvider1
            // 
            resources.ApplyResources(this.helpProvider1, "helpProvider1");
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.helpProvider1.SetHelpKeyword(this.toolStrip1, resources.GetString("toolStrip1.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.toolStrip1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toolStrip1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.toolStrip1, resources.GetString("toolStrip1.HelpString"));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripButton,
            this.öffnenToolStripButton,
            this.toolStripSeparator,
            this.btn_go,
            this.StopToolStripButton,
            this.toolStripSeparator2,
            this.hilfeToolStripButton});
            this.toolStrip1.Name = "toolStrip1";
            this.helpProvider1.SetShowHelp(this.toolStrip1, ((bool)(resources.GetObject("toolStrip1.ShowHelp"))));
            this.toolTip1.SetToolTip(this.toolStrip1, resources.GetString("toolStrip1.ToolTip"));
            // 
            // neuToolStripButton
            // 
            resources.ApplyResources(this.neuToolStripButton, "neuToolStripButton");
            this.neuToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.neuToolStripButton.Name = "neuToolStripButton";
            this.neuToolStripButton.Click += new System.EventHandler(this.neuToolStripButton_Click);
            // 
            // öffnenToolStripButton
            // 
            resources.ApplyResources(this.öffnenToolStripButton, "öffnenToolStripButton");
            this.öffnenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.öffnenToolStripButton.Name = "öffnenToolStripButton";
            this.öffnenToolStripButton.Click += new System.EventHandler(this.öffnenToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // btn_go
            // 
            resources.ApplyResources(this.btn_go, "btn_go");
            this.btn_go.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_go.Name = "btn_go";
            this.btn_go.Click += new System.EventHandler(this.btn_go_Click);
            // 
            // StopToolStripButton
            // 
            resources.ApplyResources(this.StopToolStripButton, "StopToolStripButton");
            this.StopToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StopToolStripButton.Name = "StopToolStripButton";
            this.StopToolStripButton.Click += new System.EventHandler(this.StopToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // hilfeToolStripButton
            // 
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.DataGridViewImport);
            this.helpProvider1.SetHelpKeyword(this.panel1, resources.GetString("panel1.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panel1, resources.GetString("panel1.HelpString"));
            this.panel1.Name = "panel1";
            this.helpProvider1.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            // 
            // verbrauchsmaterialToolStripMenuItem
            // 
            resources.ApplyResources(this.verbrauchsmaterialToolStripMenuItem, "verbrauchsmaterialToolStripMenuItem");
            this.verbrauchsmaterialToolStripMenuItem.Name = "verbrauchsmaterialToolStripMenuItem";
            this.verbrauchsmaterialToolStripMenuItem.Click += new System.EventHandler(this.verbrauchsmaterialToolStripMenuItem_Click);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.automaticUpdater1);
            this.Controls.Add(this.MenuStrip2);
            this.Controls.Add(this.StatusStrip1);
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.Name = "Form1";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.Form1_Load);
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.MenuStrip2.ResumeLayout(false);
            this.MenuStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticUpdater1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.StatusStrip StatusStrip1;
        internal System.Windows.Forms.ToolStripProgressBar JobsProgressBar;
        internal System.Windows.Forms.ToolStripStatusLabel lblProgress;
        internal System.Windows.Forms.MenuStrip MenuStrip2;
        internal System.Windows.Forms.ToolStripMenuItem DateiToolStripMenuItem_Datei;
        internal System.Windows.Forms.ToolStripMenuItem DateiToolStripMenuItem_Beenden;
        internal System.Windows.Forms.ToolStripMenuItem OptioenToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem HilfeToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem WieGehtDasToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        internal System.Windows.Forms.DataGridView DataGridViewImport;
        private wyDay.Controls.AutomaticUpdater automaticUpdater1;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem robotWatcherToolStripMenuItem;
        internal System.Windows.Forms.Timer SystemStatusTimer;
        private System.Windows.Forms.ToolStripStatusLabel ts_R1_error;
        private System.Windows.Forms.ToolStripStatusLabel ts_error;
        private System.Windows.Forms.ToolStripStatusLabel lb_produktionszeit;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton neuToolStripButton;
        private System.Windows.Forms.ToolStripButton öffnenToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton btn_go;
        private System.Windows.Forms.ToolStripButton StopToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton hilfeToolStripButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem verbrauchsmaterialToolStripMenuItem;
    }
}
