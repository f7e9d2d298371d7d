/*
 * Shows the live state of one disc robot and sends it single requests. A timer starts a background
 * worker, which copies the robot's status file in INI form into a per-machine folder, parses the
 * copy with CfgFile and pushes each value through the write-only properties; those setters move to
 * the UI thread with Invoke and turn the text into bar colours, fill levels, bin images, labels
 * and event rows. PTBurnPfad, RoboterName, RoboterIniFile and SetRobotType are set from outside,
 * and their order matters because later setters build paths or layouts from earlier ones. Menu and
 * label clicks write request files through JrqDatei, and the settings dialog makes the control
 * reload media types and kiosk state from an XML file under the Status folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using RoboterStatus;
using RoboterStatus.Resources;

namespace RoboterStatus
{
	/// <summary>
	/// Most write-only properties wrap their UI work in Invoke, so the worker thread can call them.
	/// Invoke needs the control's window handle, so those setters throw if they run before the
	/// control has been created.
	/// </summary>
	public class RoboterStatus : UserControl
	{
		/// <summary>
		/// Signature of RoboterConfigChangedEvent, which is raised only after the settings dialog
		/// closes with OK.
		/// </summary>
		public delegate void RoboterConfigChanged(object source, RoboterConfigChangedEventArgs e);

		/// <summary>
		/// Cartridge type of cartridge 0, written by InkTyp0 and used by InkFill0 as the index into
		/// Farben and PatronenFarbe. DoWork sets every InkTyp before any InkFill, so the fill text
		/// and colour use the type from the same read.
		/// </summary>
		private short _InkType0;

		/// <summary>
		/// Type of the second cartridge; when it is 0, both InkTyp1 and InkFill1 hide pg_ink1.
		/// </summary>
		private short _InkType1;

		/// <summary>
		/// Types of cartridges 2 to 4 are only written while _RobotType is above 7.
		/// </summary>
		private short _InkType2;

		private short _InkType3;

		private short _InkType4;

		/// <summary>
		/// Written by XMLLaden and again by every successful status read on the worker thread, so
		/// the status file's KioskModeEnabled replaces the XML value at the next tick.
		/// </summary>
		public bool KioskModus = false;

		/// <summary>
		/// Passed unchanged as the last argument to the settings dialog; the control itself never
		/// reads it otherwise.
		/// </summary>
		public bool DruckkonfigEinblenden = false;

		/// <summary>
		/// Farben and PatronenFarbe are parallel tables indexed by cartridge type 0–5. Both must
		/// keep the same length and order.
		/// </summary>
		public string[] Farben = new string[6]
		{
			RStatusSprache.color_none,
			RStatusSprache.color_color,
			RStatusSprache.color_black,
			RStatusSprache.color_yellow,
			RStatusSprache.color_cyan,
			RStatusSprache.color_magenta
		};

		/// <summary>
		/// Index 0 is transparent, so a cartridge of type 0 paints its bar segment in no visible
		/// colour.
		/// </summary>
		public Color[] PatronenFarbe = new Color[6]
		{
			Color.Transparent,
			Color.Violet,
			Color.Black,
			Color.Yellow,
			Color.Cyan,
			Color.Magenta
		};

		/// <summary>
		/// Starts at 1 until SetRobotType replaces it. InkTyp2 to InkTyp4 compare against it, and
		/// the settings dialog gets it as text.
		/// </summary>
		private short _RobotType = 1;

		/// <summary>
		/// Names the settings XML file, goes into every request file as RobotName, and is passed to
		/// the job dialogs.
		/// </summary>
		private string _RobotName = "";

		/// <summary>
		/// Status file name joined onto "&lt;path&gt;\Status\" to find the robot's own file and
		/// onto the per-machine folder to name the working copy.
		/// </summary>
		private string _RobotIniFile = "";

		/// <summary>
		/// Root folder; every file the control touches is built as this path plus "\Status\...". It
		/// stays empty until set, which is why several members check its length first.
		/// </summary>
		private string _PTBurnPfad = "";

		private string _RechnerName = "";

		/// <summary>
		/// Media type names from the settings XML. They default to "CD" and become the prefix of
		/// the bin labels.
		/// </summary>
		private string MedienTypLinks = "CD";

		private string MedienTypRechts = "CD";

		/// <summary>
		/// Number of robots handed to the job, audio and image dialogs; AnzahlRobots only raises it
		/// above 1.
		/// </summary>
		private int _AnzahlRoboter = 1;

		/// <summary>
		/// Replaced by SetRobotType. Until then, the 20-disc scaling applies.
		/// </summary>
		private int RoboTypeMaxDiscInBin = 20;

		/// <summary>
		/// Filled from outside; this class only reads it, in IstJobVorhanden.
		/// </summary>
		public List<JobKlasse> JobListeKlasse = new List<JobKlasse>();

		/// <summary>
		/// Names of the jobs in the slots Job0, Job1 and Job2 of the JobList section, rewritten on
		/// every successful read.
		/// </summary>
		public string SimpleJob1 = "";

		public string SimpleJob2 = "";

		public string SimpleJob3 = "";

		/// <summary>
		/// CurrentStatus of each job slot as seen on the previous tick; compared with the new
		/// status to decide whether an event row is added.
		/// </summary>
		public string SimpleJob1_Status = "";

		public string SimpleJob2_Status = "";

		public string SimpleJob3_Status = "";

		/// <summary>
		/// Collected robot details shown by a double click on the robot picture; filled once by
		/// DoWork through RoboterZusatzInfo.
		/// </summary>
		private string _RoboterZusatzInfo = "";

		/// <summary>
		/// Per-drive counters as raw strings from the status file, filled by DoWork and shown when
		/// a drive progress bar is clicked.
		/// </summary>
		private Recorder Recorder0 = new Recorder();

		private Recorder Recorder1 = new Recorder();

		/// <summary>
		/// Maps drive state codes, as the strings "1" to "8", to localised text for the drive
		/// action labels.
		/// </summary>
		private Hashtable DriveStatus = new Hashtable();

		private IContainer components;

		private DataGridView dataGridView1;

		private ContextMenuStrip contextMenu;

		private ToolStripMenuItem neuJobToolStripMenuItem;

		private ToolStripMenuItem neueAudioCDToolStripMenuItem;

		private ToolStripMenuItem iSOImageBrennenToolStripMenuItem;

		private ToolStripMenuItem ereignislisteLeerenToolStripMenuItem;

		private ToolStripMenuItem showIniToolStripMenuItem;

		private PictureBox pictureRightBin;

		private PictureBox pictureLeftBin;

		private Label lb_systemstatus;

		private Label lb_action_drive1;

		private Label lb_action_drive0;

		private Label lb_errorLabel;

		private ProgressBar pg_drive1;

		private ToolTip toolTip1;

		private Label lbl_discsRight;

		private Label lbl_discsLeft;

		private ProgressBar pg_drive0;

		private PictureBox pictureBox;

		private ToolStripMenuItem getDiscsToolStripMenuItem;

		private ToolStripMenuItem toolsToolStripMenuItem;

		private ToolStripMenuItem alignInkToolStripMenuItem1;

		private ToolStripMenuItem ingnoreLowInkToolStripMenuItem1;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem toolStripMenuGetDiscs;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripMenuItem toolStripAlignInk;

		private ToolStripMenuItem toolStripMenuItem5;

		/// <summary>
		/// Runs on the UI thread every 2000 ms unless TimerTime changes the interval; each tick
		/// only starts the background worker.
		/// </summary>
		private System.Windows.Forms.Timer IniTimer;

		private ToolStripMenuItem konfigToolStripMenuItem;

		/// <summary>
		/// Only DoWork is attached, so an exception during a read ends that run without any report
		/// and the next tick starts a new one.
		/// </summary>
		private BackgroundWorker IniBackGroundWorker;

		/// <summary>
		/// The column names "JobID" and "Aktion" are the keys the double-click handler uses to read
		/// cells.
		/// </summary>
		private DataGridViewTextBoxColumn JobID;

		private DataGridViewTextBoxColumn Aktion;

		/// <summary>
		/// Ink level bars; their Value is a double, which is why the fill setters assign 0.0 on a
		/// parse error.
		/// </summary>
		private JCS.Components.NeroBar pg_ink0;

		private JCS.Components.NeroBar pg_ink2;

		private JCS.Components.NeroBar pg_ink1;

		private JCS.Components.NeroBar pg_ink3;

		private JCS.Components.NeroBar pg_ink4;

		private ToolStripMenuItem cleanCardridgesToolStripMenuItem;

		private ToolStripMenuItem buyMediaToolStripMenuItem;

		private Label reflectionLabel1;

		private Label label_kiosk;

		/// <summary>
		/// Raised through OnRoboterChangedEvent with the path of the settings XML.
		/// </summary>
		public event RoboterConfigChanged? RoboterConfigChangedEvent;

		public RoboterStatus()
		{
			// Must run first, since it creates the menu item whose text is set next.
			InitializeComponent();
			// Replaces the designer text "Supplies" with the localised resource text.
			this.buyMediaToolStripMenuItem.Text = RStatusSprache.MsgSupplies;
			// The machine name names the per-machine folder under Status, keeping each computer's
			// copy of the status file apart.
			_RechnerName = Environment.MachineName;
		}

		/// <summary>
		/// Does nothing when no handler is attached; virtual so a derived control can add work
		/// around raising the event.
		/// </summary>
		protected virtual void OnRoboterChangedEvent(RoboterConfigChangedEventArgs e)
		{
			if (this.RoboterConfigChangedEvent != null)
			{
				this.RoboterConfigChangedEvent(this, e);
			}
		}

		/// <summary>
		/// Attached to Load in InitializeComponent, so it runs once the window handle exists and
		/// Invoke calls can succeed.
		/// </summary>
		private void RoboterAnsicht_Load(object sender, EventArgs e)
		{
			// The designer texts such as "discsLeft" are placeholders; clearing them leaves the
			// labels blank until the first status read.
			this.lbl_discsRight.Text = "";
			this.lbl_discsLeft.Text = "";
			this.lb_action_drive0.Text = "";
			this.lb_action_drive1.Text = "";
			this.lb_errorLabel.Text = "";
			this.lb_systemstatus.Text = "";
			FillDriveStati();
			// Both bins start with the empty image until DiscsInLeft and DiscsInRight set a count.
			this.pictureLeftBin.Image = Bilder.BIN0;
			this.pictureRightBin.Image = Bilder.BIN0;
			// Polling starts on load only for an existing path and a status file name longer than
			// 4 characters. FillDriveStati runs before any drive state can be read.
			if (_PTBurnPfad.Length > 2 && _RobotIniFile.Length > 4 && _PTBurnPfad.Length > 4 && Directory.Exists(_PTBurnPfad))
			{
				IniTimer.Enabled = true;
			}
			// Load runs on the UI thread, so the timer cannot tick before the XML settings are in
			// place.
			XMLLaden();
		}

		/// <summary>
		/// Returns the InnerText of the first node the XPath matches, or the given default. For
		/// example, an element cb_binLeft holding "DVD" gives "DVD".
		/// </summary>
		private static string XmlText(XmlDocument doc, string xpath, string standard)
		{
			XmlNode xmlNode = doc.SelectSingleNode(xpath);
			if (xmlNode != null)
			{
				return xmlNode.InnerText;
			}
			return standard;
		}

		/// <summary>
		/// Reads &lt;path&gt;\Status\&lt;robot name&gt;.xml. Missing nodes keep the current media
		/// types, and a kiosk value that does not parse as a boolean counts as off. A missing file
		/// changes nothing.
		/// </summary>
		public void XMLLaden()
		{
			// The file name comes from RoboterName, not from the status file name, so a robot
			// renamed after its settings were saved finds no XML and keeps its defaults.
			if (File.Exists(_PTBurnPfad + "\\Status\\" + RoboterName + ".xml"))
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With no resolver, loading fetches no external DTDs or entities named in the
				// file.
				xmlDocument.XmlResolver = null;
				// A truncated or malformed file, e.g. left by a failed save, changes nothing.
				try
				{
					xmlDocument.Load(_PTBurnPfad + "\\Status\\" + RoboterName + ".xml");
				}
				catch (XmlException)
				{
					return;
				}
				// A value of "DVD" here later gives right bin labels such as "DVDs: 12".
				MedienTypRechts = XmlText(xmlDocument, "/RoboterConfig/cb_binRight", MedienTypRechts);
				MedienTypLinks = XmlText(xmlDocument, "/RoboterConfig/cb_binLeft", MedienTypLinks);
				// bool.TryParse accepts "True" or "false" in any case; "1" does not parse and
				// therefore counts as off.
				KioskModus = bool.TryParse(XmlText(xmlDocument, "/RoboterConfig/KioskModus", "False"), out var result) && result;
				// Only the on state makes the label visible; the off state changes the text but
				// leaves visibility as SetRobotType set it.
				if (KioskModus)
				{
					label_kiosk.Visible = true;
					label_kiosk.Text = RStatusSprache.KioskModeOn;
				}
				else
				{
					label_kiosk.Text = RStatusSprache.KioskModeOff;
				}
			}
		}

		/// <summary>
		/// Write-only; the current interval cannot be read back through the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TimerTime
		{
			// Timer.Interval must be at least 1 ms or it throws. The designer default is 2000 ms.
			set
			{
				IniTimer.Interval = value;
			}
		}

		/// <summary>
		/// Visibility is set directly and again through Invoke. Invoke throws while the control has
		/// no window handle, and that exception is ignored.
		/// </summary>
		public void SetKonfigMenuVisible(bool Ja)
		{
			konfigToolStripMenuItem.Visible = Ja;
			try
			{
				MethodInvoker method = delegate
				{
					konfigToolStripMenuItem.Visible = Ja;
				};
				Invoke(method);
				konfigToolStripMenuItem.Visible = Ja;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Compares names exactly and case-sensitively. Duplicate names still give true.
		/// </summary>
		public bool IstJobVorhanden(string JobName)
		{
			// Walks the whole list with no early exit. An empty list gives false, and a null name
			// matches an entry whose JobName is null.
			bool result = false;
			foreach (JobKlasse item in JobListeKlasse)
			{
				if (item.JobName == JobName)
				{
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Write-only; the stored count is only passed on to the job dialogs.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int AnzahlRobots
		{
			// Values of 1 or less are ignored, so the count stays at least 1.
			set
			{
				if (value > 1)
				{
					_AnzahlRoboter = value;
				}
			}
		}

		/// <summary>
		/// Tooltip of the first drive's progress bar; DoWork assigns it only during its one-time
		/// info block.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SetLF1ToolTip
		{
			set
			{
				MethodInvoker method = delegate
				{
					toolTip1.SetToolTip(pg_drive0, value);
				};
				Invoke(method);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SetLF2ToolTip
		{
			set
			{
				MethodInvoker method = delegate
				{
					toolTip1.SetToolTip(pg_drive1, value);
				};
				Invoke(method);
			}
		}

		/// <summary>
		/// Shown in the designer, so it can be set in the designer properties as well as in code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string PTBurnPfad
		{
			get
			{
				return _PTBurnPfad;
			}
			// The whole control is disabled while the path does not exist. A per-machine folder
			// under Status is created for paths longer than 3 characters; a failure is shown to
			// the operator and not rethrown.
			set
			{
				// Stored before any check, so the getter returns the new value even when the
				// folder is missing.
				_PTBurnPfad = value;
				if (!Directory.Exists(PTBurnPfad))
				{
					// A disabled user control blocks input to all of its child controls, menus
					// included.
					Enabled = false;
				}
				else
				{
					Enabled = true;
				}
				// For example, "C:\" has 3 characters and creates nothing, while "D:\PT" goes on
				// to create "D:\PT\Status\<machine name>".
				if (PTBurnPfad.Length <= 3 || Directory.Exists(PTBurnPfad + "\\Status\\" + _RechnerName))
				{
					return;
				}
				try
				{
					Directory.CreateDirectory(PTBurnPfad + "\\Status\\" + _RechnerName);
				}
				catch (Exception ex)
				{
					IxnotorDialog.Show(RStatusSprache.MsgBox_DirError + ex.Message, RStatusSprache.msgbox_attention, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string RoboterIniFile
		{
			get
			{
				return _RobotIniFile;
			}
			// Copies the status file into the per-machine folder. The timer runs only when the
			// file exists and the copy succeeded, so polling never starts against a missing
			// source.
			set
			{
				// Stored even when the file does not exist, so a later TimerEnabled call can retry
				// with the same name.
				_RobotIniFile = value;
				if (File.Exists(_PTBurnPfad + "\\Status\\" + _RobotIniFile))
				{
					try
					{
						if (!Directory.Exists(_PTBurnPfad + "\\Status\\" + _RechnerName))
						{
							Directory.CreateDirectory(_PTBurnPfad + "\\Status\\" + _RechnerName);
						}
						if (_RechnerName != "")
						{
							File.Copy(_PTBurnPfad + "\\Status\\" + _RobotIniFile, _PTBurnPfad + "\\Status\\" + _RechnerName + "\\" + _RobotIniFile, overwrite: true);
						}
						IniTimer.Enabled = true;
					}
					catch (Exception)
					{
						IniTimer.Enabled = false;
					}
				}
				else
				{
					IniTimer.Enabled = false;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string RoboterZusatzInfo
		{
			// Appends to the collected info; it never replaces it. There is no way to clear it
			// from outside.
			set
			{
				_RoboterZusatzInfo += value;
			}
		}

		/// <summary>
		/// True as soon as any text has been appended; DoWork uses it to collect the robot details
		/// only once.
		/// </summary>
		public bool RoboterShowInfoHatWerte
		{
			get
			{
				if (_RoboterZusatzInfo.Length > 0)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Takes the raw string from the status file, where a missing key arrives as "".
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InkTyp0
		{
			set
			{
				try
				{
					// Convert.ToInt16 throws on "" and on text such as "x", so a missing key ends
					// at type 0 through the catch. For example, "3" gives type 3 and the yellow
					// entry.
					_InkType0 = Convert.ToInt16(value);
				}
				catch (Exception)
				{
					_InkType0 = 0;
				}
				// Cartridge types index the six-entry Farben and PatronenFarbe arrays. A value
				// that does not parse becomes 0, which means no cartridge and a transparent
				// colour. A value of 6 or more becomes 1.
				if (_InkType0 >= 6)
				{
					_InkType0 = 1;
				}
				// The type is copied into the UI thread's delegate through the field, so the
				// colour uses the value clamped above.
				MethodInvoker method = delegate
				{
					if (_InkType0 < 6)
					{
						// Only the first segment's colour is set; the fill level comes later from
						// InkFill0.
						pg_ink0.Segment1Color = PatronenFarbe[_InkType0];
					}
				};
				Invoke(method);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InkTyp1
		{
			set
			{
				try
				{
					_InkType1 = Convert.ToInt16(value);
				}
				catch (Exception)
				{
					_InkType1 = 0;
				}
				if (_InkType1 >= 6)
				{
					_InkType1 = 1;
				}
				MethodInvoker method = delegate
				{
					if (_InkType1 < 6)
					{
						pg_ink1.Segment1Color = PatronenFarbe[_InkType1];
					}
					// Type 0 on the second cartridge hides its bar. The bar is never shown again
					// here; only SetRobotType makes it visible.
					if (_InkType1 == 0)
					{
						pg_ink1.Visible = false;
					}
				};
				// Runs synchronously, so the bar is hidden before the worker reads the next value.
				Invoke(method);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InkTyp2
		{
			set
			{
				// Cartridges 2 to 4 are only read for robot types above 7. For other types these
				// fields stay 0 and the bars keep their layout from SetRobotType.
				if (_RobotType <= 7)
				{
					return;
				}
				try
				{
					_InkType2 = Convert.ToInt16(value);
				}
				catch (Exception)
				{
					_InkType2 = 0;
				}
				if (_InkType2 >= 6)
				{
					_InkType2 = 1;
				}
				MethodInvoker method = delegate
				{
					if (_InkType2 < 6)
					{
						pg_ink2.Segment1Color = PatronenFarbe[_InkType2];
					}
				};
				Invoke(method);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InkTyp3
		{
			set
			{
				if (_RobotType <= 7)
				{
					return;
				}
				try
				{
					_InkType3 = Convert.ToInt16(value);
				}
				catch (Exception)
				{
					_InkType3 = 0;
				}
				if (_InkType3 >= 6)
				{
					_InkType3 = 1;
				}
				MethodInvoker method = delegate
				{
					if (_InkType3 < 6)
					{
						pg_ink3.Segment1Color = PatronenFarbe[_InkType3];
					}
				};
				Invoke(method);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InkTyp4
		{
			set
			{
				if (_RobotType <= 7)
				{
					return;
				}
				try
				{
					_InkType4 = Convert.ToInt16(value);
				}
				catch (Exception)
				{
					_InkType4 = 0;
				}
				if (_InkType4 >= 6)
				{
					_InkType4 = 1;
				}
				MethodInvoker method = delegate
				{
					if (_InkType4 < 6)
					{
						pg_ink4.Segment1Color = PatronenFarbe[_InkType4];
					}
				};
				Invoke(method);
			}
		}

		/// <summary>
		/// Write-only fill level of cartridge 0 as a percentage string; the whole update, parsing
		/// included, runs on the UI thread.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InkFill0
		{
			set
			{
				MethodInvoker method = delegate
				{
					try
					{
						// Convert.ToInt16 accepts whole numbers only, so "87" gives 87 while
						// "87.5" or "" throws and the bar drops to 0.
						pg_ink0.Value = Convert.ToInt16(value);
					}
					catch (Exception)
					{
						pg_ink0.Value = 0.0;
					}
					if (_InkType0 == 6)
					{
						_InkType0 = 1;
					}
					// The tooltip uses the raw string, not the parsed number. With type 2 and
					// "40", it reads the black colour name followed by ": 40%"; with "abc" it
					// shows "abc%" while the bar shows 0.
					toolTip1.SetToolTip(pg_ink0, Farben[_InkType0] + ": " + value + "%");
					pg_ink0.Segment1Color = PatronenFarbe[_InkType0];
					pg_ink0.Text = Farben[_InkType0] + ": ";
				};
				Invoke(method);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InkFill1
		{
			set
			{
				MethodInvoker method = delegate
				{
					// Same steps as InkFill0, with the tooltip set before the value is parsed; the
					// order does not change the result.
					toolTip1.SetToolTip(pg_ink1, Farben[_InkType1] + ": " + value + "%");
					try
					{
						pg_ink1.Value = Convert.ToInt16(value);
					}
					catch (Exception)
					{
						pg_ink1.Value = 0.0;
					}
					pg_ink1.Segment1Color = PatronenFarbe[_InkType1];
					pg_ink1.Text = Farben[_InkType1] + ": ";
					// Hides the bar again on every fill while the type is 0, so a bar made visible
					// in between is hidden at the next read.
					if (_InkType1 == 0)
					{
						pg_ink1.Visible = false;
					}
				};
				Invoke(method);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InkFill2
		{
			set
			{
				MethodInvoker method = delegate
				{
					// Runs for every robot type. For types up to 7 the type field is not updated
					// by InkTyp2, and the types SetRobotType lists up to 7 keep this bar hidden.
					toolTip1.SetToolTip(pg_ink2, Farben[_InkType2] + ": " + value + "%");
					try
					{
						pg_ink2.Value = Convert.ToInt16(value);
					}
					catch (Exception)
					{
						pg_ink2.Value = 0.0;
					}
					pg_ink2.Segment1Color = PatronenFarbe[_InkType2];
					pg_ink2.Text = Farben[_InkType2] + ": ";
				};
				Invoke(method);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InkFill3
		{
			set
			{
				MethodInvoker method = delegate
				{
					toolTip1.SetToolTip(pg_ink3, Farben[_InkType3] + ": " + value + "%");
					try
					{
						pg_ink3.Value = Convert.ToInt16(value);
					}
					catch (Exception)
					{
						pg_ink3.Value = 0.0;
					}
					pg_ink3.Segment1Color = PatronenFarbe[_InkType3];
					pg_ink3.Text = Farben[_InkType3] + ": ";
				};
				Invoke(method);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InkFill4
		{
			set
			{
				MethodInvoker method = delegate
				{
					toolTip1.SetToolTip(pg_ink4, Farben[_InkType4] + ": " + value + "%");
					try
					{
						pg_ink4.Value = Convert.ToInt16(value);
					}
					catch (Exception)
					{
						pg_ink4.Value = 0.0;
					}
					pg_ink4.Segment1Color = PatronenFarbe[_InkType4];
					pg_ink4.Text = Farben[_InkType4] + ": ";
				};
				Invoke(method);
			}
		}

		/// <summary>
		/// Shown in the designer; setting it also replaces the status file name.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string RoboterName
		{
			get
			{
				return _RobotName;
			}
			// Rebuilds the status file path from the current path and machine name. Setting
			// PTBurnPfad must come first, and a later RoboterIniFile assignment replaces this
			// value.
			set
			{
				_RobotName = value;
				// The tooltip text is the localised prompt with the robot name appended directly.
				toolTip1.SetToolTip(pictureBox, RStatusSprache.ClickForMoreInfo + _RobotName);
				// For example, path "D:\PT", machine "PC7" and name "R1" give
				// Path.Combine("D:\PT\status\PC7", "R1.txt"), that is "D:\PT\status\PC7\R1.txt".
				_RobotIniFile = Path.Combine(_PTBurnPfad + "\\status\\" + _RechnerName, _RobotName + ".txt");
			}
		}

		/// <summary>
		/// Write-only; the text from SysErrorString is shown unchanged, and "" clears the label.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ErrorLabel
		{
			set
			{
				MethodInvoker method = delegate
				{
					lb_errorLabel.Text = value;
				};
				Invoke(method);
			}
		}

		/// <summary>
		/// Write-only count of discs in the left bin as a string; the label text and the image are
		/// updated in two separate Invoke calls.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DiscsInLeft
		{
			set
			{
				MethodInvoker method = delegate
				{
					// A count of "-1" is shown as "?". The label is prefixed with the media type
					// from the XML settings, giving text such as "CDs: 12".
					lbl_discsLeft.Text = MedienTypLinks + "s: " + ((value == "-1") ? "?" : value);
					toolTip1.SetToolTip(pictureLeftBin, lbl_discsLeft.Text);
				};
				Invoke(method);
				// Convert.ToInt32 throws on "", so a missing key counts as 0 and shows BIN0 while
				// the label reads "CDs: ".
				int result = 0;
				try
				{
					result = Convert.ToInt32(value);
				}
				catch (Exception)
				{
					result = 0;
				}
				// Disc counts are scaled onto the 0–25 scale of the bin images. For 50-disc bins,
				// values other than 0 and 50 become half plus one; for example, 30 becomes 16,
				// which shows BIN3. A full bin of 50 becomes 25.
				if (RoboTypeMaxDiscInBin == 50 && result != 0 && result != 50)
				{
					// The checked block turns an overflow into an exception; with these operands,
					// halving and adding one cannot overflow.
					checked
					{
						result = result / 2 + 1;
					}
				}
				if (RoboTypeMaxDiscInBin == 50 && result == 50)
				{
					result = 25;
				}
				// For 20-disc bins, counts from 1 to 19 are raised by 2 and a full bin of 20
				// becomes 25. For example, 5 becomes 7, which shows BIN2, and 20 shows BIN5. Bins
				// with 25 discs are used unscaled.
				if (RoboTypeMaxDiscInBin == 20)
				{
					if (result > 0 && result < 20)
					{
						checked
						{
							result += 2;
						}
					}
					if (result == 20)
					{
						result = 25;
					}
				}
				// Image bands on the scaled count: 0 shows BIN0, 1–6 BIN1, 7–12 BIN2, 13–18 BIN3,
				// 19–24 BIN4 and exactly 25 BIN5. Any other value, including the -1 the robot
				// sends for an unknown count, leaves the previous image in place.
				if (result == 0)
				{
					MethodInvoker method2 = delegate
					{
						pictureLeftBin.Image = Bilder.BIN0;
					};
					Invoke(method2);
				}
				if (result > 0 && result < 7)
				{
					MethodInvoker method2 = delegate
					{
						pictureLeftBin.Image = Bilder.BIN1;
					};
					Invoke(method2);
				}
				if (result > 6 && result < 13)
				{
					MethodInvoker method2 = delegate
					{
						pictureLeftBin.Image = Bilder.BIN2;
					};
					Invoke(method2);
				}
				if (result > 12 && result < 19)
				{
					MethodInvoker method2 = delegate
					{
						pictureLeftBin.Image = Bilder.BIN3;
					};
					Invoke(method2);
				}
				if (result > 18 && result < 25)
				{
					MethodInvoker method2 = delegate
					{
						pictureLeftBin.Image = Bilder.BIN4;
					};
					Invoke(method2);
				}
				if (result == 25)
				{
					MethodInvoker method2 = delegate
					{
						pictureLeftBin.Image = Bilder.BIN5;
					};
					Invoke(method2);
				}
			}
		}

		/// <summary>
		/// Write-only count for the right bin. It follows the same steps as DiscsInLeft except for
		/// the 50-disc scaling.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DiscsInRight
		{
			set
			{
				MethodInvoker method = delegate
				{
					// Same label format as the left bin, using the media type read for the right
					// bin from the XML.
					lbl_discsRight.Text = MedienTypRechts + "s: " + ((value == "-1") ? "?" : value);
					toolTip1.SetToolTip(pictureRightBin, lbl_discsRight.Text);
				};
				Invoke(method);
				int result = 0;
				try
				{
					result = Convert.ToInt32(value);
				}
				catch (Exception)
				{
					result = 0;
				}
				// The right bin halves the count for 50-disc bins without adding one, so 30
				// becomes 15, which shows BIN3. The left bin maps the same count to 16.
				if (RoboTypeMaxDiscInBin == 50)
				{
					// Integer division makes 50 become 25 and show BIN5 without a special case,
					// and 1 becomes 0 and shows BIN0.
					result /= 2;
				}
				if (RoboTypeMaxDiscInBin == 20)
				{
					if (result > 0 && result < 20)
					{
						checked
						{
							result += 2;
						}
					}
					if (result == 20)
					{
						result = 25;
					}
				}
				if (result == 0)
				{
					MethodInvoker method2 = delegate
					{
						pictureRightBin.Image = Bilder.BIN0;
					};
					Invoke(method2);
				}
				if (result > 0 && result < 7)
				{
					MethodInvoker method2 = delegate
					{
						pictureRightBin.Image = Bilder.BIN1;
					};
					Invoke(method2);
				}
				if (result > 6 && result < 13)
				{
					MethodInvoker method2 = delegate
					{
						pictureRightBin.Image = Bilder.BIN2;
					};
					Invoke(method2);
				}
				if (result > 12 && result < 19)
				{
					MethodInvoker method2 = delegate
					{
						pictureRightBin.Image = Bilder.BIN3;
					};
					Invoke(method2);
				}
				if (result > 18 && result < 25)
				{
					MethodInvoker method2 = delegate
					{
						pictureRightBin.Image = Bilder.BIN4;
					};
					Invoke(method2);
				}
				if (result == 25)
				{
					MethodInvoker method2 = delegate
					{
						pictureRightBin.Image = Bilder.BIN5;
					};
					Invoke(method2);
				}
			}
		}

		/// <summary>
		/// Write-only; DoWork passes the parsed DrivePercent0 value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public short ProgressDrive0
		{
			// The value must lie within the bar's Minimum and Maximum, 0 to 100 by default, or the
			// ProgressBar throws on the UI thread.
			set
			{
				MethodInvoker method = delegate
				{
					pg_drive0.Value = value;
				};
				Invoke(method);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public short ProgressDrive1
		{
			set
			{
				MethodInvoker method = delegate
				{
					pg_drive1.Value = value;
				};
				Invoke(method);
			}
		}

		/// <summary>
		/// The tooltip repeats the text so long status messages can still be read when the label is
		/// cut off.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SystemStatus
		{
			set
			{
				MethodInvoker method = delegate
				{
					lb_systemstatus.Text = value;
					toolTip1.SetToolTip(lb_systemstatus, value);
				};
				Invoke(method);
			}
		}

		/// <summary>
		/// Write-only drive state code from DriveState0.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ActionDrive0
		{
			set
			{
				// The text is looked up on the calling thread, normally the worker, and only the
				// finished string is passed to the UI thread.
				string SetText = "";
				// "0", null and empty clear the label. Other values are looked up in DriveStatus,
				// which FillDriveStati fills for the keys "1" to "8".
				if (value != "0" && value != null && value != "")
				{
					// For example, "3" gives the localised text stored under DriveStatus3.
					SetText = DriveStatus[value]!.ToString()!;
				}
				MethodInvoker method = delegate
				{
					lb_action_drive0.Text = SetText;
				};
				Invoke(method);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ActionDrive1
		{
			set
			{
				string SetText = "";
				if (value != "0" && value != null && value != "")
				{
					SetText = DriveStatus[value]!.ToString()!;
				}
				MethodInvoker method = delegate
				{
					lb_action_drive1.Text = SetText;
				};
				Invoke(method);
			}
		}

		/// <summary>
		/// Hashtable.Add throws on a key that already exists. The empty catch makes a second call
		/// leave the table as it is. This needs a window handle for Invoke, which is why it runs
		/// from Load.
		/// </summary>
		public void FillDriveStati()
		{
			// Called from Load on the UI thread, so Invoke runs the delegate at once and the table
			// is filled before the timer is enabled.
			MethodInvoker method = delegate
			{
				try
				{
					DriveStatus.Add("1", RStatusSprache.DriveStatus1);
					DriveStatus.Add("2", RStatusSprache.DriveStatus2);
					DriveStatus.Add("3", RStatusSprache.DriveStatus3);
					DriveStatus.Add("4", RStatusSprache.DriveStatus4);
					DriveStatus.Add("5", RStatusSprache.DriveStatus5);
					DriveStatus.Add("6", RStatusSprache.DriveStatus6);
					DriveStatus.Add("7", RStatusSprache.DriveStatus7);
					DriveStatus.Add("8", RStatusSprache.DriveStatus8);
				}
				catch (Exception)
				{
				}
			};
			Invoke(method);
		}

		/// <summary>
		/// Shown in the designer. It is a short, so the host passes the robot type number directly.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public short SetRobotType
		{
			get
			{
				return _RobotType;
			}
			// Sets the maximum discs per bin used by the disc count scaling: 25, 50 or 20. Types 6
			// and 11 have one drive and one bin, so the right bin and second drive controls are
			// hidden. Types not listed keep the previous layout, with the kiosk label made
			// visible.
			set
			{
				_RobotType = value;
				label_kiosk.Visible = true;
				switch (_RobotType)
				{
				// Types 0 and 1 get the same picture, bin size and bar layout.
				case 0:
					pictureBox.Image = Bilder.DPII;
					// Only types 0, 1 and 4 hide the align item of this Tools menu; the other
					// types leave it as an earlier assignment set it.
					alignInkToolStripMenuItem1.Visible = false;
					RoboTypeMaxDiscInBin = 25;
					pg_ink0.Visible = true;
					// pg_ink1 and pg_ink2 sit at the same position, so every listed type shows at
					// most one of the two.
					pg_ink1.Visible = true;
					pg_ink2.Visible = false;
					pg_ink3.Visible = false;
					pg_ink4.Visible = false;
					break;
				case 1:
					pictureBox.Image = Bilder.DPII;
					alignInkToolStripMenuItem1.Visible = false;
					RoboTypeMaxDiscInBin = 25;
					pg_ink0.Visible = true;
					pg_ink1.Visible = true;
					pg_ink2.Visible = false;
					pg_ink3.Visible = false;
					pg_ink4.Visible = false;
					break;
				// Types 2, 5 and 7 use 50-disc bins with two visible cartridges.
				case 2:
					pictureBox.Image = Bilder.DPPRO;
					RoboTypeMaxDiscInBin = 50;
					pg_ink0.Visible = true;
					pg_ink1.Visible = true;
					pg_ink2.Visible = false;
					pg_ink3.Visible = false;
					pg_ink4.Visible = false;
					break;
				case 4:
					pictureBox.Image = Bilder.DPXR;
					alignInkToolStripMenuItem1.Visible = false;
					RoboTypeMaxDiscInBin = 25;
					pg_ink0.Visible = true;
					pg_ink1.Visible = true;
					pg_ink2.Visible = false;
					pg_ink3.Visible = false;
					pg_ink4.Visible = false;
					break;
				case 5:
					pictureBox.Image = Bilder.DPXRP;
					RoboTypeMaxDiscInBin = 50;
					pg_ink0.Visible = true;
					pg_ink1.Visible = true;
					pg_ink2.Visible = false;
					pg_ink3.Visible = false;
					pg_ink4.Visible = false;
					break;
				case 6:
					pictureBox.Image = Bilder.DPSE;
					RoboTypeMaxDiscInBin = 20;
					label_kiosk.Visible = false;
					pg_ink0.Visible = true;
					pg_ink1.Visible = false;
					pg_ink2.Visible = false;
					pg_ink3.Visible = false;
					pg_ink4.Visible = false;
					pg_drive1.Visible = false;
					lb_action_drive1.Visible = false;
					lbl_discsRight.Visible = false;
					pictureRightBin.Visible = false;
					break;
				case 7:
					pictureBox.Image = Bilder.DPPRO;
					RoboTypeMaxDiscInBin = 50;
					pg_ink0.Visible = true;
					pg_ink1.Visible = true;
					pg_ink2.Visible = false;
					pg_ink3.Visible = false;
					pg_ink4.Visible = false;
					break;
				// Type 8 is the only listed type that shows cartridges 2 to 4, matching InkTyp2 to
				// InkTyp4 being read only above type 7. Cartridge 2 takes cartridge 1's place.
				case 8:
					pictureBox.Image = Bilder.DPPRO;
					RoboTypeMaxDiscInBin = 50;
					pg_ink0.Visible = true;
					pg_ink1.Visible = false;
					pg_ink2.Visible = true;
					pg_ink3.Visible = true;
					pg_ink4.Visible = true;
					break;
				case 11:
					pictureBox.Image = Bilder.DPSE;
					RoboTypeMaxDiscInBin = 20;
					label_kiosk.Visible = false;
					pg_ink0.Visible = true;
					pg_ink1.Visible = false;
					pg_ink2.Visible = false;
					pg_ink3.Visible = false;
					pg_ink4.Visible = false;
					pg_drive1.Visible = false;
					lb_action_drive1.Visible = false;
					lbl_discsRight.Visible = false;
					pictureRightBin.Visible = false;
					break;
				// Type 12 keeps only the first cartridge bar, but both bins and both drives stay
				// visible.
				case 12:
					pictureBox.Image = Bilder.DPPRO;
					RoboTypeMaxDiscInBin = 50;
					pg_ink0.Visible = true;
					pg_ink1.Visible = false;
					pg_ink2.Visible = false;
					pg_ink3.Visible = false;
					pg_ink4.Visible = false;
					break;
				}
			}
		}

		/// <summary>
		/// Scrolls so the row just added is the first visible one. The row count is at least 1
		/// here, so the index is never negative.
		/// </summary>
		public void AddAktion(string JobID, string Aktion)
		{
			// Write-only event row for the grid; callable from the worker thread because the whole
			// update runs through Invoke.
			MethodInvoker method = delegate
			{
				// The array order matches the column order JobID and Aktion set in
				// InitializeComponent.
				dataGridView1.Rows.Add(new string[2] { JobID, Aktion });
				dataGridView1.FirstDisplayedScrollingRowIndex = checked(dataGridView1.RowCount - 1);
			};
			Invoke(method);
		}

		private void pictureBox_Click(object sender, EventArgs e)
		{
			IxnotorDialog.Show(_RoboterZusatzInfo, RStatusSprache.MsgBoxInformation, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Clears only the grid. The remembered job statuses stay, so a cleared job shows up again
		/// only after its status changes.
		/// </summary>
		private void ereignislisteLeerenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			dataGridView1.Rows.Clear();
		}

		/// <summary>
		/// Opens a modal window for the status file path and the robot name; the polling timer
		/// keeps running meanwhile.
		/// </summary>
		private void showIniToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new FormIniShow(_PTBurnPfad + "\\Status\\" + _RobotIniFile, _RobotName).ShowDialog();
		}

		/// <summary>
		/// Cells with no value, such as the grid's new-row line, throw on ToString. Those rows are
		/// skipped and the rest are still listed.
		/// </summary>
		private void dataGridView1_DoubleClick(object sender, EventArgs e)
		{
			// Copies the grid's cell texts into new JobKlasse objects, so the larger window works
			// on its own list and not on the grid rows.
			List<JobKlasse> list = new List<JobKlasse>();
			foreach (DataGridViewRow item in dataGridView1.Rows)
			{
				JobKlasse jobKlasse = new JobKlasse();
				try
				{
					jobKlasse.JobName = item.Cells["JobID"].Value.ToString();
					jobKlasse.CurrentStatus = item.Cells["Aktion"].Value.ToString();
					list.Add(jobKlasse);
				}
				catch (Exception)
				{
				}
			}
			// Opened without a modal loop; each double click opens another window.
			new Form_RoboterAktionenBig(list).Show();
		}

		/// <summary>
		/// Each dialog is modal and gets the robot name, the robot count and the root path.
		/// </summary>
		private void neuJobToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new JobFrm(_RobotName, _AnzahlRoboter, _PTBurnPfad).ShowDialog();
		}

		private void neueAudioCDToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new AudioBrennForm(_RobotName, _AnzahlRoboter, _PTBurnPfad).ShowDialog();
		}

		private void iSOImageBrennenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new ImageFrm(_RobotName, _AnzahlRoboter, _PTBurnPfad).ShowDialog();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool TimerEnabled
		{
			get
			{
				return IniTimer.Enabled;
			}
			// The timer starts only when the path and robot name are longer than one character and
			// the status file exists. In every other case, even when true is passed, the timer is
			// switched off.
			set
			{
				if (_PTBurnPfad.Length > 1 && RoboterName.Length > 1 && value && File.Exists(_PTBurnPfad + "\\Status\\" + RoboterIniFile))
				{
					IniTimer.Enabled = true;
				}
				else
				{
					IniTimer.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Runs on the UI thread; the file reading itself happens in the background worker.
		/// </summary>
		private void IniTimer_Tick(object sender, EventArgs e)
		{
			// Ticks that arrive while a read is still running are dropped, so two reads never
			// overlap on the copied file.
			if (!IniBackGroundWorker.IsBusy)
			{
				// RunWorkerAsync throws InvalidOperationException while the worker is busy, which
				// the IsBusy check avoids.
				IniBackGroundWorker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Only shown once more than 3 characters of info have been collected.
		/// </summary>
		private void pictureBox_DoubleClick(object sender, EventArgs e)
		{
			if (_RoboterZusatzInfo.Length > 3)
			{
				IxnotorDialog.Show(_RoboterZusatzInfo, RStatusSprache.MsgBoxInformation, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// The counters are the raw strings from the last read, empty for missing keys. The drive
		/// location is both the first line and the dialog title.
		/// </summary>
		private void pg_drive0_Click(object sender, EventArgs e)
		{
			string text = RStatusSprache.DInfo_Location + ": " + Recorder0.Name + Environment.NewLine;
			text = text + RStatusSprache.DInfo_GoodDiscs + ": " + Recorder0.GoodDiscs + Environment.NewLine;
			text = text + RStatusSprache.DInfo_BadDiscs + ": " + Recorder0.BadDiscs + Environment.NewLine;
			text = text + RStatusSprache.DInfo_ReadingErrors + ": " + Recorder0.ReadingErrors + Environment.NewLine;
			text = text + RStatusSprache.DInfo_ReadingErrorsMedia + ": " + Recorder0.ReadingErrorsMedia + Environment.NewLine;
			text = text + RStatusSprache.DInfo_RecordingErrors + ": " + Recorder0.RecordingErrors + Environment.NewLine;
			text = text + RStatusSprache.DInfo_RecordingErrorsMedia + ": " + Recorder0.RecordingErrorsMedia + Environment.NewLine;
			text = text + RStatusSprache.DInfo_VerifyingErrors + ": " + Recorder0.VerifyingErrors + Environment.NewLine;
			text = text + RStatusSprache.DInfo_VerifyingErrorsMedia + ": " + Recorder0.VerifyingErrorsMedia + Environment.NewLine;
			text = text + RStatusSprache.DInfo_DriveNotReady + ": " + Recorder0.DriveNotReady + Environment.NewLine;
			IxnotorDialog.Show(text, Recorder0.Name, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Same dialog for the second drive, whose counters are only refreshed while its location
		/// name is longer than 2 characters.
		/// </summary>
		private void pg_drive1_Click(object sender, EventArgs e)
		{
			string text = RStatusSprache.DInfo_Location + ": " + Recorder1.Name + Environment.NewLine;
			text = text + RStatusSprache.DInfo_GoodDiscs + ": " + Recorder1.GoodDiscs + Environment.NewLine;
			text = text + RStatusSprache.DInfo_BadDiscs + ": " + Recorder1.BadDiscs + Environment.NewLine;
			text = text + RStatusSprache.DInfo_ReadingErrors + ": " + Recorder1.ReadingErrors + Environment.NewLine;
			text = text + RStatusSprache.DInfo_ReadingErrorsMedia + ": " + Recorder1.ReadingErrorsMedia + Environment.NewLine;
			text = text + RStatusSprache.DInfo_RecordingErrors + ": " + Recorder1.RecordingErrors + Environment.NewLine;
			text = text + RStatusSprache.DInfo_RecordingErrorsMedia + ": " + Recorder1.RecordingErrorsMedia + Environment.NewLine;
			text = text + RStatusSprache.DInfo_VerifyingErrors + ": " + Recorder1.VerifyingErrors + Environment.NewLine;
			text = text + RStatusSprache.DInfo_VerifyingErrorsMedia + ": " + Recorder1.VerifyingErrorsMedia + Environment.NewLine;
			text = text + RStatusSprache.DInfo_DriveNotReady + ": " + Recorder1.DriveNotReady + Environment.NewLine;
			IxnotorDialog.Show(text, Recorder1.Name, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// The kiosk label changes as soon as the request is written, before the robot confirms it.
		/// The next status read sets it again from KioskModeEnabled. Nothing is written when the
		/// path is empty or does not exist.
		/// </summary>
		private void SetzeKioskModus(bool An)
		{
			if (_PTBurnPfad.Length > 0 && Directory.Exists(_PTBurnPfad))
			{
				using JrqDatei jrqDatei = new JrqDatei(PtmDatei.NeuerPfad(_PTBurnPfad, _RobotName), null);
				// Builds the request line by line; nothing appears under the final name until
				// Commit.
				jrqDatei.WriteLine("Message = CHANGE_KIOSK_MODE");
				if (An)
				{
					jrqDatei.WriteLine("Value = 1");
					label_kiosk.Text = RStatusSprache.KioskModeOn;
				}
				else
				{
					jrqDatei.WriteLine("Value = 0");
					label_kiosk.Text = RStatusSprache.KioskModeOff;
				}
				jrqDatei.WriteLine("ClientID=Administrator");
				jrqDatei.WriteLine("RobotName = " + _RobotName);
				// After Commit, Dispose at the end of the using block finds no temporary file. An
				// exception before this point leaves only the temporary file, which Dispose
				// deletes.
				jrqDatei.Commit();
			}
		}

		/// <summary>
		/// The settings XML is reloaded whether or not the dialog was confirmed. Listeners are only
		/// told, with the XML path, on OK.
		/// </summary>
		private void konfigToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog gets the robot type as text and the print configuration flag unchanged.
			if (new RobotConfigFrm(_PTBurnPfad, RoboterName, _RobotType.ToString(), DruckkonfigEinblenden).ShowDialog() == DialogResult.OK)
			{
				// Subscribers get the full path of the settings XML.
				OnRoboterChangedEvent(new RoboterConfigChangedEventArgs(_PTBurnPfad + "\\Status\\" + RoboterName + ".xml"));
			}
			XMLLaden();
		}

		/// <summary>
		/// Runs on the worker thread. Every control update goes through the property setters, and
		/// each setter marshals to the UI thread with Invoke. Invoke is synchronous, so the worker
		/// waits for each update before reading the next value.
		/// </summary>
		private void IniBackGroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// When the path starts with a backslash, the working copy goes under the user's
			// roaming application data instead of the Status folder of the share. The values are
			// parsed from this copy; the robot's own file is only read by File.Copy.
			bool netzwerkPfad = _PTBurnPfad.StartsWith("\\");
			// For example, "\\server\share\PT" starts with a backslash and takes the application
			// data branch; "D:\PT" keeps the copy under the Status folder.
			string filename = "";
			bool kopiert = true;
			if (!netzwerkPfad)
			{
				filename = _PTBurnPfad + "\\Status\\" + _RechnerName + "\\" + _RobotIniFile;
			}
			else
			{
				filename = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Status\\" + _RechnerName + "\\" + _RobotIniFile;
				// CreateDirectory does nothing when the folder already exists, so this runs
				// harmlessly on every tick.
				Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Status\\" + _RechnerName);
			}
			try
			{
				// Overwriting replaces the previous tick's copy, so the parser always sees the
				// latest state read.
				File.Copy(_PTBurnPfad + "\\Status\\" + _RobotIniFile, filename, overwrite: true);
			}
			catch (Exception)
			{
				kopiert = false;
			}
			// If the copy fails, this tick updates nothing and the display keeps its last values.
			if (kopiert)
			{
				// Reads the copy once into memory; every key asked for below that is missing
				// returns "".
				CfgFile cfgFile = new CfgFile(filename);
				// Cartridge types are set before fill levels because the fill setters read the
				// type fields.
				InkTyp0 = cfgFile.getValue("System", "CartridgeType0", false);
				InkTyp1 = cfgFile.getValue("System", "CartridgeType1", false);
				InkTyp2 = cfgFile.getValue("System", "CartridgeType2", false);
				InkTyp3 = cfgFile.getValue("System", "CartridgeType3", false);
				InkTyp4 = cfgFile.getValue("System", "CartridgeType4", false);
				InkFill0 = cfgFile.getValue("System", "CartridgeFill0", false);
				InkFill1 = cfgFile.getValue("System", "CartridgeFill1", false);
				InkFill2 = cfgFile.getValue("System", "CartridgeFill2", false);
				InkFill3 = cfgFile.getValue("System", "CartridgeFill3", false);
				InkFill4 = cfgFile.getValue("System", "CartridgeFill4", false);
				DiscsInLeft = cfgFile.getValue("System", "DiscsInLeftBin", false);
				DiscsInRight = cfgFile.getValue("System", "DiscsInRightBin", false);
				SystemStatus = cfgFile.getValue("System", "SystemStatus", false);
				ErrorLabel = cfgFile.getValue("System", "SysErrorString", false);
				ActionDrive0 = cfgFile.getValue("System", "DriveState0", false);
				ActionDrive1 = cfgFile.getValue("System", "DriveState1", false);
				// When DriveLocation0 is missing, the name is "" and the counters are looked up in
				// CfgFile's "" section, which holds only lines before the first section header.
				Recorder0.Name = cfgFile.getValue("System", "DriveLocation0", false);
				Recorder0.BadDiscs = cfgFile.getValue(Recorder0.Name, "BadDiscs", false);
				Recorder0.GoodDiscs = cfgFile.getValue(Recorder0.Name, "GoodDiscs", false);
				Recorder0.ReadingErrors = cfgFile.getValue(Recorder0.Name, "ReadingErrors", false);
				Recorder0.ReadingErrorsMedia = cfgFile.getValue(Recorder0.Name, "ReadingErrorsMedia", false);
				Recorder0.RecordingErrors = cfgFile.getValue(Recorder0.Name, "RecordingErrors", false);
				Recorder0.RecordingErrorsMedia = cfgFile.getValue(Recorder0.Name, "RecordingErrorsMedia", false);
				Recorder0.VerifyingErrors = cfgFile.getValue(Recorder0.Name, "VerifyingErrors", false);
				Recorder0.VerifyingErrorsMedia = cfgFile.getValue(Recorder0.Name, "VerifyingErrorsMedia", false);
				Recorder0.DriveNotReady = cfgFile.getValue(Recorder0.Name, "DriveNotReady", false);
				// Only exactly "1" counts as on; "", "0" and any other text switch the label to
				// off.
				if (cfgFile.getValue("System", "KioskModeEnabled", false) == "1")
				{
					KioskModus = true;
					MethodInvoker method = delegate
					{
						label_kiosk.Text = RStatusSprache.KioskModeOn;
					};
					Invoke(method);
				}
				else
				{
					KioskModus = false;
					MethodInvoker method = delegate
					{
						label_kiosk.Text = RStatusSprache.KioskModeOff;
					};
					Invoke(method);
					try
					{
						label_kiosk.Text = RStatusSprache.KioskModeOff;
					}
					catch (Exception)
					{
					}
				}
				Recorder1.Name = cfgFile.getValue("System", "DriveLocation1", false);
				// The second drive's counters are only read when its location name is longer than
				// 2 characters. Otherwise Recorder1 keeps its earlier values.
				if (Recorder1.Name.Length > 2)
				{
					Recorder1.BadDiscs = cfgFile.getValue(Recorder1.Name, "BadDiscs", false);
					Recorder1.GoodDiscs = cfgFile.getValue(Recorder1.Name, "GoodDiscs", false);
					Recorder1.ReadingErrors = cfgFile.getValue(Recorder1.Name, "ReadingErrors", false);
					Recorder1.ReadingErrorsMedia = cfgFile.getValue(Recorder1.Name, "ReadingErrorsMedia", false);
					Recorder1.RecordingErrors = cfgFile.getValue(Recorder1.Name, "RecordingErrors", false);
					Recorder1.RecordingErrorsMedia = cfgFile.getValue(Recorder1.Name, "RecordingErrorsMedia", false);
					Recorder1.VerifyingErrors = cfgFile.getValue(Recorder1.Name, "VerifyingErrors", false);
					Recorder1.VerifyingErrorsMedia = cfgFile.getValue(Recorder1.Name, "VerifyingErrorsMedia", false);
					Recorder1.DriveNotReady = cfgFile.getValue(Recorder1.Name, "DriveNotReady", false);
				}
				// RoboterZusatzInfo appends rather than replaces, so each assignment below adds
				// one line. Empty keys add nothing. The block only runs while no info has been
				// collected, which fills it once per control.
				if (!RoboterShowInfoHatWerte)
				{
					// Each lookup is made twice, once for the length test and once for the text;
					// the values come from the same parsed copy, so both agree.
					RoboterZusatzInfo = ((cfgFile.getValue("System", "SystemDesc", false).Length > 0) ? ("SystemDesc = " + cfgFile.getValue("System", "SystemDesc", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "RoboFWVer", false).Length > 0) ? ("RoboFWVer = " + cfgFile.getValue("System", "RoboFWVer", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "DriveDesc0", false).Length > 0) ? ("DriveDesc0 = " + cfgFile.getValue("System", "DriveDesc0", false) + Environment.NewLine) : "");
					// Tooltips are replaced rather than appended; a missing location sets an empty
					// tooltip.
					SetLF1ToolTip = ((cfgFile.getValue("System", "DriveLocation0", false).Length > 0) ? (cfgFile.getValue("System", "DriveLocation0", false) + " Drive 0 = " + cfgFile.getValue("System", "DriveDesc0", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "DriveDesc1", false).Length > 0) ? ("DriveDesc1 = " + cfgFile.getValue("System", "DriveDesc1", false) + Environment.NewLine) : "");
					SetLF2ToolTip = ((cfgFile.getValue("System", "DriveLocation1", false).Length > 0) ? (cfgFile.getValue("System", "DriveLocation1", false) + "Drive 1 = " + cfgFile.getValue("System", "DriveDesc1", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "SystemDrives", false).Length > 0) ? ("SystemDrives = " + cfgFile.getValue("System", "SystemDrives", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "GoodDiscsLaunch", false).Length > 0) ? ("GoodDiscsLaunch = " + cfgFile.getValue("System", "GoodDiscsLaunch", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "BadDiscsLaunch", false).Length > 0) ? ("BadDiscsLaunch = " + cfgFile.getValue("System", "BadDiscsLaunch", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "GoodDiscsLife", false).Length > 0) ? ("GoodDiscsLife = " + cfgFile.getValue("System", "GoodDiscsLife", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "BadDiscsLife", false).Length > 0) ? ("BadDiscsLife = " + cfgFile.getValue("System", "BadDiscsLife", false) + Environment.NewLine) : "");
					// Serial number and manufacturing date need more than one character, so a
					// single-character value such as "0" adds nothing, unlike the keys above.
					RoboterZusatzInfo = ((cfgFile.getValue("System", "SerialNum", false).Length > 1) ? ("Serial Number = " + cfgFile.getValue("System", "SerialNum", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "DateManf", false).Length > 1) ? ("Date Manufacturer = " + cfgFile.getValue("System", "DateManf", false) + Environment.NewLine) : "");
				}
				try
				{
					// "" throws in Convert.ToInt16 and gives 0. A value outside 0 to 100 makes the
					// ProgressBar throw on the UI thread, and Invoke rethrows it here, so a value
					// such as 150 also ends at 0.
					ProgressDrive0 = Convert.ToInt16(cfgFile.getValue("System", "DrivePercent0", false));
				}
				catch (Exception)
				{
					ProgressDrive0 = 0;
				}
				try
				{
					ProgressDrive1 = Convert.ToInt16(cfgFile.getValue("System", "DrivePercent1", false));
				}
				catch (Exception)
				{
					ProgressDrive1 = 0;
				}
				// Slot names can be "" when the JobList section is missing; the length test below
				// then skips the slot.
				SimpleJob1 = cfgFile.getValue("JobList", "Job0", false);
				SimpleJob2 = cfgFile.getValue("JobList", "Job1", false);
				SimpleJob3 = cfgFile.getValue("JobList", "Job2", false);
				// A job event row is added only when the job slot names a job other than "NONE",
				// its JobState is "1", and its CurrentStatus differs from the status seen on the
				// previous tick. Unchanged statuses therefore produce no repeated rows.
				if (SimpleJob1.Length >= 1 && SimpleJob1 != "NONE" && cfgFile.getValue(SimpleJob1, "JobState", false) == "1" && SimpleJob1_Status != cfgFile.getValue(SimpleJob1, "CurrentStatus", false))
				{
					// For example, the row text reads "GoodDiscs: 3 BadDiscs: 0 DiscsRemaining: 7
					// Status: " followed by the status and a trailing space.
					string Aktion = "GoodDiscs: " + cfgFile.getValue(SimpleJob1, "GoodDiscs", false) + " ";
					Aktion = Aktion + "BadDiscs: " + cfgFile.getValue(SimpleJob1, "BadDiscs", false) + " ";
					Aktion = Aktion + "DiscsRemaining: " + cfgFile.getValue(SimpleJob1, "DiscsRemaining", false) + " ";
					Aktion = Aktion + "Status: " + cfgFile.getValue(SimpleJob1, "CurrentStatus", false) + " ";
					AddAktion(SimpleJob1, Aktion);
				}
				// The status is remembered on every tick, even when no row was added. A later
				// change is then measured against the latest value.
				SimpleJob1_Status = cfgFile.getValue(SimpleJob1, "CurrentStatus", false);
				// Same rule for the second job slot, using its own remembered status.
				if (SimpleJob2.Length >= 1 && SimpleJob2 != "NONE" && cfgFile.getValue(SimpleJob2, "JobState", false) == "1" && SimpleJob2_Status != cfgFile.getValue(SimpleJob2, "CurrentStatus", false))
				{
					string Aktion2 = "GoodDiscs: " + cfgFile.getValue(SimpleJob2, "GoodDiscs", false) + " ";
					Aktion2 = Aktion2 + "BadDiscs: " + cfgFile.getValue(SimpleJob2, "BadDiscs", false) + " ";
					Aktion2 = Aktion2 + "DiscsRemaining: " + cfgFile.getValue(SimpleJob2, "DiscsRemaining", false) + " ";
					Aktion2 = Aktion2 + "Status: " + cfgFile.getValue(SimpleJob2, "CurrentStatus", false) + " ";
					AddAktion(SimpleJob2, Aktion2);
				}
				SimpleJob2_Status = cfgFile.getValue(SimpleJob2, "CurrentStatus", false);
				// Same rule for the third job slot.
				if (SimpleJob3.Length >= 1 && SimpleJob3 != "NONE" && cfgFile.getValue(SimpleJob3, "JobState", false) == "1" && SimpleJob3_Status != cfgFile.getValue(SimpleJob3, "CurrentStatus", false))
				{
					string Aktion3 = "GoodDiscs: " + cfgFile.getValue(SimpleJob3, "GoodDiscs", false) + " ";
					Aktion3 = Aktion3 + "BadDiscs: " + cfgFile.getValue(SimpleJob3, "BadDiscs", false) + " ";
					Aktion3 = Aktion3 + "DiscsRemaining: " + cfgFile.getValue(SimpleJob3, "DiscsRemaining", false) + " ";
					Aktion3 = Aktion3 + "Status: " + cfgFile.getValue(SimpleJob3, "CurrentStatus", false) + " ";
					AddAktion(SimpleJob3, Aktion3);
				}
				SimpleJob3_Status = cfgFile.getValue(SimpleJob3, "CurrentStatus", false);
			}
			// Runs nothing. It only waits until the UI thread accepts a call before the worker
			// finishes.
			MethodInvoker method2 = delegate
			{
			};
			Invoke(method2);
		}

		/// <summary>
		/// Sends the same request as the bin labels, but without asking for confirmation first.
		/// </summary>
		private void toolStripMenuGetDiscs_Click(object sender, EventArgs e)
		{
			using JrqDatei jrqDatei = new JrqDatei(PtmDatei.NeuerPfad(_PTBurnPfad, _RobotName), PtburnText.Ansi);
			jrqDatei.WriteLine("Message = CHECK_DISCSINBIN");
			jrqDatei.WriteLine("ClientID=Administrator");
			jrqDatei.WriteLine("RobotName = " + _RobotName);
			jrqDatei.Commit();
		}

		/// <summary>
		/// Alignment request; like the other requests it is visible under its final name only after
		/// Commit.
		/// </summary>
		private void toolStripAlignInk_Click(object sender, EventArgs e)
		{
			using JrqDatei jrqDatei = new JrqDatei(PtmDatei.NeuerPfad(_PTBurnPfad, _RobotName), PtburnText.Ansi);
			jrqDatei.WriteLine("Message = ALIGN_PRINTER");
			jrqDatei.WriteLine("ClientID = Administrator");
			jrqDatei.WriteLine("RobotName = " + _RobotName);
			jrqDatei.Commit();
		}

		/// <summary>
		/// Keeps only the digits. For example, "Job12\\a3" becomes "123", and input without digits
		/// gives an empty string.
		/// </summary>
		public string AdjustPath(string Input)
		{
			return Regex.Replace(Input, "[^0-9]", string.Empty);
		}

		/// <summary>
		/// Unlike the other requests, this one carries no RobotName line.
		/// </summary>
		private void tintenwarnungIgnorierenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using JrqDatei jrqDatei = new JrqDatei(PtmDatei.NeuerPfad(_PTBurnPfad, _RobotName), PtburnText.Ansi);
			jrqDatei.WriteLine("Message = IGNORE_INKLOW");
			jrqDatei.WriteLine("ClientID = Administrator");
			jrqDatei.Commit();
		}

		/// <summary>
		/// Public, unlike the other menu handlers, so it can also be called from outside the
		/// control.
		/// </summary>
		public void cleanCardridgesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using JrqDatei jrqDatei = new JrqDatei(PtmDatei.NeuerPfad(_PTBurnPfad, _RobotName), PtburnText.Ansi);
			jrqDatei.WriteLine("Message = CLEAN_CARTRIDGES");
			jrqDatei.WriteLine("ClientID = Administrator");
			jrqDatei.WriteLine("RobotName = " + _RobotName);
			jrqDatei.Commit();
		}

		/// <summary>
		/// Asks first and writes the request only on Yes; the count arrives through the status file
		/// at a later tick.
		/// </summary>
		private void lbl_discsLeft_Click(object sender, EventArgs e)
		{
			if (IxnotorDialog.Show(RStatusSprache.Question_CheckDiscsInBin, RStatusSprache.msgbox_attention, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				using JrqDatei jrqDatei = new JrqDatei(PtmDatei.NeuerPfad(_PTBurnPfad, _RobotName), PtburnText.Ansi);
				jrqDatei.WriteLine("Message = CHECK_DISCSINBIN");
				jrqDatei.WriteLine("ClientID=Administrator");
				jrqDatei.WriteLine("RobotName = " + _RobotName);
				jrqDatei.Commit();
			}
		}

		private void lbl_discsRight_Click(object sender, EventArgs e)
		{
			if (IxnotorDialog.Show(RStatusSprache.Question_CheckDiscsInBin, RStatusSprache.msgbox_attention, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				using JrqDatei jrqDatei = new JrqDatei(PtmDatei.NeuerPfad(_PTBurnPfad, _RobotName), PtburnText.Ansi);
				jrqDatei.WriteLine("Message = CHECK_DISCSINBIN");
				jrqDatei.WriteLine("ClientID=Administrator");
				jrqDatei.WriteLine("RobotName = " + _RobotName);
				jrqDatei.Commit();
			}
		}

		/// <summary>
		/// UseShellExecute is needed so the addresses open in the default browser rather than being
		/// started as executables.
		/// </summary>
		private void buyMediaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens two pages one after the other in the default browser; a failure in the first
			// call stops the second.
			Process.Start(new ProcessStartInfo("https://www.ixnotor.example/medien-und-duplizierer/speichermedien")
			{
				UseShellExecute = true
			});
			Process.Start(new ProcessStartInfo("https://www.ixnotor.example/medien-und-duplizierer/primera-zubehoer-")
			{
				UseShellExecute = true
			});
		}

		/// <summary>
		/// The components container holds the timer, tooltip and context menu, so disposing it also
		/// stops the polling timer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout, wires every event handler used above and sets the default timer
		/// interval; the Load handler depends on the handlers attached here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.dataGridView1 = new DataGridView();
			this.JobID = new DataGridViewTextBoxColumn();
			this.Aktion = new DataGridViewTextBoxColumn();
			this.contextMenu = new ContextMenuStrip(this.components);
			this.neuJobToolStripMenuItem = new ToolStripMenuItem();
			this.neueAudioCDToolStripMenuItem = new ToolStripMenuItem();
			this.iSOImageBrennenToolStripMenuItem = new ToolStripMenuItem();
			this.ereignislisteLeerenToolStripMenuItem = new ToolStripMenuItem();
			this.showIniToolStripMenuItem = new ToolStripMenuItem();
			this.lb_systemstatus = new Label();
			this.lb_action_drive1 = new Label();
			this.lb_action_drive0 = new Label();
			this.lb_errorLabel = new Label();
			this.pg_drive1 = new ProgressBar();
			this.lbl_discsRight = new Label();
			this.lbl_discsLeft = new Label();
			this.pg_drive0 = new ProgressBar();
			this.getDiscsToolStripMenuItem = new ToolStripMenuItem();
			this.toolsToolStripMenuItem = new ToolStripMenuItem();
			this.alignInkToolStripMenuItem1 = new ToolStripMenuItem();
			this.ingnoreLowInkToolStripMenuItem1 = new ToolStripMenuItem();
			this.toolTip1 = new ToolTip(this.components);
			this.pictureBox = new PictureBox();
			this.pg_ink4 = new JCS.Components.NeroBar();
			this.pg_ink3 = new JCS.Components.NeroBar();
			this.pg_ink2 = new JCS.Components.NeroBar();
			this.pg_ink0 = new JCS.Components.NeroBar();
			this.pg_ink1 = new JCS.Components.NeroBar();
			this.menuStrip1 = new MenuStrip();
			this.toolStripMenuGetDiscs = new ToolStripMenuItem();
			this.toolStripMenuItem3 = new ToolStripMenuItem();
			this.toolStripAlignInk = new ToolStripMenuItem();
			this.toolStripMenuItem5 = new ToolStripMenuItem();
			this.cleanCardridgesToolStripMenuItem = new ToolStripMenuItem();
			this.konfigToolStripMenuItem = new ToolStripMenuItem();
			this.buyMediaToolStripMenuItem = new ToolStripMenuItem();
			this.pictureRightBin = new PictureBox();
			this.pictureLeftBin = new PictureBox();
			this.reflectionLabel1 = new Label();
			this.label_kiosk = new Label();
			this.IniTimer = new System.Windows.Forms.Timer(this.components);
			this.IniBackGroundWorker = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.contextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureRightBin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureLeftBin)).BeginInit();
			base.SuspendLayout();
			this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[2] { this.JobID, this.Aktion });
			this.dataGridView1.Location = new System.Drawing.Point(130, 35);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.ShowCellErrors = false;
			this.dataGridView1.ShowCellToolTips = false;
			this.dataGridView1.ShowEditingIcon = false;
			this.dataGridView1.ShowRowErrors = false;
			this.dataGridView1.Size = new System.Drawing.Size(335, 119);
			this.dataGridView1.TabIndex = 23;
			this.dataGridView1.DoubleClick += new System.EventHandler(dataGridView1_DoubleClick);
			this.JobID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.JobID.HeaderText = "Job-ID";
			this.JobID.Name = "JobID";
			this.JobID.ReadOnly = true;
			this.JobID.Width = 63;
			this.Aktion.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.Aktion.HeaderText = "Aktion";
			this.Aktion.Name = "Aktion";
			this.Aktion.ReadOnly = true;
			this.contextMenu.Items.AddRange(new ToolStripItem[5] { this.neuJobToolStripMenuItem, this.neueAudioCDToolStripMenuItem, this.iSOImageBrennenToolStripMenuItem, this.ereignislisteLeerenToolStripMenuItem, this.showIniToolStripMenuItem });
			this.contextMenu.Name = "contextMenu";
			this.contextMenu.Size = new System.Drawing.Size(176, 114);
			this.neuJobToolStripMenuItem.Name = "neuJobToolStripMenuItem";
			this.neuJobToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.neuJobToolStripMenuItem.Text = "Neuer Brenn Job";
			this.neuJobToolStripMenuItem.Click += new System.EventHandler(neuJobToolStripMenuItem_Click);
			this.neueAudioCDToolStripMenuItem.Name = "neueAudioCDToolStripMenuItem";
			this.neueAudioCDToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.neueAudioCDToolStripMenuItem.Text = "Neue Audio CD";
			this.neueAudioCDToolStripMenuItem.Click += new System.EventHandler(neueAudioCDToolStripMenuItem_Click);
			this.iSOImageBrennenToolStripMenuItem.Name = "iSOImageBrennenToolStripMenuItem";
			this.iSOImageBrennenToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.iSOImageBrennenToolStripMenuItem.Text = "ISO Image brennen";
			this.iSOImageBrennenToolStripMenuItem.Click += new System.EventHandler(iSOImageBrennenToolStripMenuItem_Click);
			this.ereignislisteLeerenToolStripMenuItem.Name = "ereignislisteLeerenToolStripMenuItem";
			this.ereignislisteLeerenToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.ereignislisteLeerenToolStripMenuItem.Text = "Ereignisliste leeren";
			this.ereignislisteLeerenToolStripMenuItem.Click += new System.EventHandler(ereignislisteLeerenToolStripMenuItem_Click);
			this.showIniToolStripMenuItem.Name = "showIniToolStripMenuItem";
			this.showIniToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.showIniToolStripMenuItem.Text = "Show Ini";
			this.showIniToolStripMenuItem.Click += new System.EventHandler(showIniToolStripMenuItem_Click);
			this.lb_systemstatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.lb_systemstatus.AutoSize = true;
			this.lb_systemstatus.ImeMode = ImeMode.NoControl;
			this.lb_systemstatus.Location = new System.Drawing.Point(16, 214);
			this.lb_systemstatus.Name = "lb_systemstatus";
			this.lb_systemstatus.Size = new System.Drawing.Size(81, 13);
			this.lb_systemstatus.TabIndex = 18;
			this.lb_systemstatus.Text = "lb_systemstatus";
			this.lb_action_drive1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.lb_action_drive1.AutoSize = true;
			this.lb_action_drive1.ImeMode = ImeMode.NoControl;
			this.lb_action_drive1.Location = new System.Drawing.Point(378, 255);
			this.lb_action_drive1.Name = "lb_action_drive1";
			this.lb_action_drive1.Size = new System.Drawing.Size(85, 13);
			this.lb_action_drive1.TabIndex = 14;
			this.lb_action_drive1.Text = "lb_action_drive1";
			this.lb_action_drive0.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.lb_action_drive0.AutoSize = true;
			this.lb_action_drive0.ImeMode = ImeMode.NoControl;
			this.lb_action_drive0.Location = new System.Drawing.Point(378, 237);
			this.lb_action_drive0.Name = "lb_action_drive0";
			this.lb_action_drive0.Size = new System.Drawing.Size(85, 13);
			this.lb_action_drive0.TabIndex = 13;
			this.lb_action_drive0.Text = "lb_action_drive0";
			this.lb_errorLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.lb_errorLabel.AutoSize = true;
			this.lb_errorLabel.ImeMode = ImeMode.NoControl;
			this.lb_errorLabel.Location = new System.Drawing.Point(16, 198);
			this.lb_errorLabel.Name = "lb_errorLabel";
			this.lb_errorLabel.Size = new System.Drawing.Size(88, 13);
			this.lb_errorLabel.TabIndex = 12;
			this.lb_errorLabel.Text = "lb_R0_errorLabel";
			this.pg_drive1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pg_drive1.ImeMode = ImeMode.NoControl;
			this.pg_drive1.Location = new System.Drawing.Point(16, 255);
			this.pg_drive1.Name = "pg_drive1";
			this.pg_drive1.Size = new System.Drawing.Size(356, 13);
			this.pg_drive1.TabIndex = 11;
			this.toolTip1.SetToolTip(this.pg_drive1, "Laufwerk 2");
			this.pg_drive1.Click += new System.EventHandler(pg_drive1_Click);
			this.lbl_discsRight.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.lbl_discsRight.AutoSize = true;
			this.lbl_discsRight.ImeMode = ImeMode.NoControl;
			this.lbl_discsRight.Location = new System.Drawing.Point(74, 175);
			this.lbl_discsRight.Name = "lbl_discsRight";
			this.lbl_discsRight.Size = new System.Drawing.Size(56, 13);
			this.lbl_discsRight.TabIndex = 7;
			this.lbl_discsRight.Text = "discsRight";
			this.lbl_discsRight.TextAlign = ContentAlignment.MiddleCenter;
			this.lbl_discsRight.Click += new System.EventHandler(lbl_discsRight_Click);
			this.lbl_discsLeft.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.lbl_discsLeft.AutoSize = true;
			this.lbl_discsLeft.ImeMode = ImeMode.NoControl;
			this.lbl_discsLeft.Location = new System.Drawing.Point(12, 175);
			this.lbl_discsLeft.Name = "lbl_discsLeft";
			this.lbl_discsLeft.Size = new System.Drawing.Size(49, 13);
			this.lbl_discsLeft.TabIndex = 6;
			this.lbl_discsLeft.Text = "discsLeft";
			this.lbl_discsLeft.Click += new System.EventHandler(lbl_discsLeft_Click);
			this.pg_drive0.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pg_drive0.ImeMode = ImeMode.NoControl;
			this.pg_drive0.Location = new System.Drawing.Point(16, 237);
			this.pg_drive0.Name = "pg_drive0";
			this.pg_drive0.Size = new System.Drawing.Size(356, 13);
			this.pg_drive0.TabIndex = 1;
			this.toolTip1.SetToolTip(this.pg_drive0, "Laufwerk1");
			this.pg_drive0.Click += new System.EventHandler(pg_drive0_Click);
			this.getDiscsToolStripMenuItem.Name = "getDiscsToolStripMenuItem";
			this.getDiscsToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
			this.getDiscsToolStripMenuItem.Text = "GetDiscs";
			this.getDiscsToolStripMenuItem.ToolTipText = "Get Discs in Bin";
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[2] { this.alignInkToolStripMenuItem1, this.ingnoreLowInkToolStripMenuItem1 });
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.toolsToolStripMenuItem.Text = "&Tools";
			this.alignInkToolStripMenuItem1.Name = "alignInkToolStripMenuItem1";
			this.alignInkToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
			this.alignInkToolStripMenuItem1.Text = "AlignInk";
			this.ingnoreLowInkToolStripMenuItem1.Name = "ingnoreLowInkToolStripMenuItem1";
			this.ingnoreLowInkToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
			this.ingnoreLowInkToolStripMenuItem1.Text = "IngnoreLowInk";
			this.toolTip1.AutoPopDelay = 5000;
			this.toolTip1.InitialDelay = 0;
			this.toolTip1.ReshowDelay = 100;
			this.toolTip1.ShowAlways = true;
			this.toolTip1.StripAmpersands = true;
			this.pictureBox.ImeMode = ImeMode.NoControl;
			this.pictureBox.Location = new System.Drawing.Point(12, 35);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox.Size = new System.Drawing.Size(107, 83);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox, "Klick für weitere Informationen");
			this.pictureBox.DoubleClick += new System.EventHandler(pictureBox_DoubleClick);
			this.pg_ink4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.pg_ink4.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.pg_ink4.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.pg_ink4.BackColor = Color.Transparent;
			this.pg_ink4.Location = new System.Drawing.Point(323, 187);
			this.pg_ink4.Name = "pg_ink4";
			this.pg_ink4.PercentageBasedOn = JCS.Components.NeroBar.NeroBarPercentageCalculationModes.Segment12Combined;
			this.pg_ink4.PercentageShow = true;
			this.pg_ink4.Segment2StartThreshold = 100.0;
			this.pg_ink4.Segment3StartThreshold = 100.0;
			this.pg_ink4.SegmentCount = JCS.Components.NeroBar.NeroBarSegments.Three;
			this.pg_ink4.Size = new System.Drawing.Size(139, 13);
			this.pg_ink4.TabIndex = 44;
			this.pg_ink4.TextAlign = ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.pg_ink4, "CartridgeType4");
			this.pg_ink3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.pg_ink3.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.pg_ink3.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.pg_ink3.BackColor = Color.Transparent;
			this.pg_ink3.Location = new System.Drawing.Point(323, 161);
			this.pg_ink3.Name = "pg_ink3";
			this.pg_ink3.PercentageBasedOn = JCS.Components.NeroBar.NeroBarPercentageCalculationModes.Segment12Combined;
			this.pg_ink3.PercentageShow = true;
			this.pg_ink3.SegmentCount = JCS.Components.NeroBar.NeroBarSegments.Three;
			this.pg_ink3.Size = new System.Drawing.Size(139, 13);
			this.pg_ink3.TabIndex = 43;
			this.pg_ink3.TextAlign = ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.pg_ink3, "CartridgeType3");
			this.pg_ink2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.pg_ink2.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.pg_ink2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.pg_ink2.BackColor = Color.Transparent;
			this.pg_ink2.Location = new System.Drawing.Point(155, 186);
			this.pg_ink2.Name = "pg_ink2";
			this.pg_ink2.PercentageBasedOn = JCS.Components.NeroBar.NeroBarPercentageCalculationModes.Segment12Combined;
			this.pg_ink2.PercentageShow = true;
			this.pg_ink2.SegmentCount = JCS.Components.NeroBar.NeroBarSegments.Three;
			this.pg_ink2.Size = new System.Drawing.Size(150, 16);
			this.pg_ink2.TabIndex = 41;
			this.pg_ink2.TextAlign = ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.pg_ink2, "CartridgeType2");
			this.pg_ink0.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.pg_ink0.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.pg_ink0.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.pg_ink0.BackColor = Color.Transparent;
			this.pg_ink0.Location = new System.Drawing.Point(155, 160);
			this.pg_ink0.Name = "pg_ink0";
			this.pg_ink0.PercentageBasedOn = JCS.Components.NeroBar.NeroBarPercentageCalculationModes.Segment12Combined;
			this.pg_ink0.PercentageShow = true;
			this.pg_ink0.SegmentCount = JCS.Components.NeroBar.NeroBarSegments.Three;
			this.pg_ink0.Size = new System.Drawing.Size(150, 16);
			this.pg_ink0.TabIndex = 40;
			this.pg_ink0.TextAlign = ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.pg_ink0, "Ink0");
			this.pg_ink1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.pg_ink1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.pg_ink1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.pg_ink1.BackColor = Color.Transparent;
			this.pg_ink1.Location = new System.Drawing.Point(155, 186);
			this.pg_ink1.Name = "pg_ink1";
			this.pg_ink1.PercentageBasedOn = JCS.Components.NeroBar.NeroBarPercentageCalculationModes.Segment12Combined;
			this.pg_ink1.PercentageShow = true;
			this.pg_ink1.SegmentCount = JCS.Components.NeroBar.NeroBarSegments.Three;
			this.pg_ink1.Size = new System.Drawing.Size(150, 16);
			this.pg_ink1.TabIndex = 42;
			this.pg_ink1.TextAlign = ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.pg_ink1, "Ink1");
			this.menuStrip1.AllowMerge = false;
			this.menuStrip1.AutoSize = false;
			this.menuStrip1.BackColor = Color.Transparent;
			this.menuStrip1.Dock = DockStyle.None;
			this.menuStrip1.Items.AddRange(new ToolStripItem[4] { this.toolStripMenuGetDiscs, this.toolStripMenuItem3, this.konfigToolStripMenuItem, this.buyMediaToolStripMenuItem });
			this.menuStrip1.Location = new System.Drawing.Point(12, 8);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(323, 24);
			this.menuStrip1.TabIndex = 24;
			this.menuStrip1.Text = "menuStrip1";
			this.toolStripMenuGetDiscs.Name = "toolStripMenuGetDiscs";
			this.toolStripMenuGetDiscs.Size = new System.Drawing.Size(64, 20);
			this.toolStripMenuGetDiscs.Text = "GetDiscs";
			this.toolStripMenuGetDiscs.ToolTipText = "Get Discs in Bin";
			this.toolStripMenuGetDiscs.Click += new System.EventHandler(toolStripMenuGetDiscs_Click);
			this.toolStripMenuItem3.DropDownItems.AddRange(new ToolStripItem[3] { this.toolStripAlignInk, this.toolStripMenuItem5, this.cleanCardridgesToolStripMenuItem });
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(47, 20);
			this.toolStripMenuItem3.Text = "&Tools";
			this.toolStripAlignInk.Name = "toolStripAlignInk";
			this.toolStripAlignInk.Size = new System.Drawing.Size(210, 22);
			this.toolStripAlignInk.Text = "Drucker ausrichten";
			this.toolStripAlignInk.Click += new System.EventHandler(toolStripAlignInk_Click);
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(210, 22);
			this.toolStripMenuItem5.Text = "Tintenwarnung ignorieren";
			this.toolStripMenuItem5.ToolTipText = "Nur wirksam, wenn PTBurn den Fehler \"Tinte niedrig\" (5, 6 oder 7) meldet";
			this.toolStripMenuItem5.Click += new System.EventHandler(tintenwarnungIgnorierenToolStripMenuItem_Click);
			this.cleanCardridgesToolStripMenuItem.Name = "cleanCardridgesToolStripMenuItem";
			this.cleanCardridgesToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.cleanCardridgesToolStripMenuItem.Text = "&Patronen reinigen";
			this.cleanCardridgesToolStripMenuItem.Click += new System.EventHandler(cleanCardridgesToolStripMenuItem_Click);
			this.konfigToolStripMenuItem.Name = "konfigToolStripMenuItem";
			this.konfigToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.konfigToolStripMenuItem.Text = "Konfig";
			this.konfigToolStripMenuItem.Click += new System.EventHandler(konfigToolStripMenuItem_Click);
			this.buyMediaToolStripMenuItem.Name = "buyMediaToolStripMenuItem";
			this.buyMediaToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
			this.buyMediaToolStripMenuItem.Text = "Supplies";
			this.buyMediaToolStripMenuItem.Click += new System.EventHandler(buyMediaToolStripMenuItem_Click);
			this.pictureRightBin.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.pictureRightBin.ImeMode = ImeMode.NoControl;
			this.pictureRightBin.Location = new System.Drawing.Point(77, 145);
			this.pictureRightBin.Name = "pictureRightBin";
			this.pictureRightBin.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureRightBin.Size = new System.Drawing.Size(45, 27);
			this.pictureRightBin.TabIndex = 20;
			this.pictureRightBin.TabStop = false;
			this.pictureLeftBin.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.pictureLeftBin.ImeMode = ImeMode.NoControl;
			this.pictureLeftBin.Location = new System.Drawing.Point(15, 145);
			this.pictureLeftBin.Name = "pictureLeftBin";
			this.pictureLeftBin.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureLeftBin.Size = new System.Drawing.Size(45, 27);
			this.pictureLeftBin.TabIndex = 19;
			this.pictureLeftBin.TabStop = false;
			this.reflectionLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.reflectionLabel1.Location = new System.Drawing.Point(355, 3);
			this.reflectionLabel1.Name = "reflectionLabel1";
			this.reflectionLabel1.Size = new System.Drawing.Size(110, 32);
			this.reflectionLabel1.TabIndex = 45;
			this.reflectionLabel1.Text = "Ixnotor.de";
			this.reflectionLabel1.Font = new Font("Segoe UI Semibold", 11f, FontStyle.Regular, GraphicsUnit.Point);
			this.reflectionLabel1.ForeColor = Color.FromArgb(38, 71, 150);
			this.reflectionLabel1.TextAlign = ContentAlignment.MiddleRight;
			this.label_kiosk.AutoSize = true;
			this.label_kiosk.ImeMode = ImeMode.NoControl;
			this.label_kiosk.Location = new System.Drawing.Point(16, 124);
			this.label_kiosk.Name = "label_kiosk";
			this.label_kiosk.Size = new System.Drawing.Size(33, 13);
			this.label_kiosk.TabIndex = 47;
			this.label_kiosk.Text = "Kiosk";
			this.IniTimer.Interval = 2000;
			this.IniTimer.Tick += new System.EventHandler(IniTimer_Tick);
			this.IniBackGroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(IniBackGroundWorker_DoWork);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			base.Controls.Add(this.label_kiosk);
			base.Controls.Add(this.reflectionLabel1);
			base.Controls.Add(this.pg_ink4);
			base.Controls.Add(this.pg_ink3);
			base.Controls.Add(this.pg_ink2);
			base.Controls.Add(this.pg_ink0);
			base.Controls.Add(this.pg_ink1);
			base.Controls.Add(this.menuStrip1);
			base.Controls.Add(this.dataGridView1);
			base.Controls.Add(this.pictureBox);
			base.Controls.Add(this.pictureRightBin);
			base.Controls.Add(this.pg_drive0);
			base.Controls.Add(this.pictureLeftBin);
			base.Controls.Add(this.lb_systemstatus);
			base.Controls.Add(this.lbl_discsLeft);
			base.Controls.Add(this.lb_action_drive1);
			base.Controls.Add(this.lbl_discsRight);
			base.Controls.Add(this.lb_action_drive0);
			base.Controls.Add(this.pg_drive1);
			base.Controls.Add(this.lb_errorLabel);
			this.MaximumSize = new System.Drawing.Size(1280, 1024);
			this.ContextMenuStrip = this.contextMenu;
			base.Name = "RoboterStatus";
			base.Size = new System.Drawing.Size(478, 278);
			base.Load += new System.EventHandler(RoboterAnsicht_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.contextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureRightBin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureLeftBin)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
