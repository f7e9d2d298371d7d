/*
 * Displays and controls one disc-burning robot that a separate service describes through files in
 * a shared directory. Once the path, robot name and status file are set, a timer starts a
 * background worker. The worker copies the robot's status text file, reads it with CfgFile and
 * pushes each value through a property setter. Each setter marshals its control update onto the UI
 * thread with Invoke. Commands go back to the robot as small ".PTM" text files written into the
 * same directory, and per-robot bin media and kiosk settings come from an XML file under Status.
 */
namespace RoboterStatus
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Resources;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using System.Xml;
	using global::RoboterStatus.Resources;

	/// <summary>
	/// Because the background worker writes its results through these setters, every setter meant
	/// for that thread wraps control access in Invoke; SetRobotType and XMLLaden touch controls
	/// directly and must run on the UI thread.
	/// </summary>
	public class RoboterStatus : UserControl
	{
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

		/// <summary>
		/// Display names for ink types, indexed by the same type number (0 to 5) as PatronenFarbe,
		/// so both arrays must keep the same order and length.
		/// </summary>
		public string[] Farben = new string[]
		{
			RStatusSprache.color_none,
			RStatusSprache.color_color,
			RStatusSprache.color_black,
			RStatusSprache.color_yellow,
			RStatusSprache.color_cyan,
			RStatusSprache.color_magenta
		};

		/// <summary>
		/// Bar colours per ink type; index 0 is transparent, so a type 0 cartridge shows no
		/// coloured fill.
		/// </summary>
		public Color[] PatronenFarbe = new Color[]
		{
			Color.Transparent,
			Color.Violet,
			Color.Black,
			Color.Yellow,
			Color.Cyan,
			Color.Magenta
		};

		private MenuStrip menuStrip1;

		private ToolStripMenuItem toolStripMenuGetDiscs;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripMenuItem toolStripAlignInk;

		private ToolStripMenuItem toolStripMenuItem5;

		private Timer IniTimer;

		private ToolStripMenuItem konfigToolStripMenuItem;

		private BackgroundWorker IniBackGroundWorker;

		private DataGridViewTextBoxColumn JobID;

		private DataGridViewTextBoxColumn Aktion;

		/// <summary>
		/// Numeric robot model chosen through SetRobotType; InkTyp2 to InkTyp4 only act when it is
		/// above 7.
		/// </summary>
		private short _RobotType = 1;

		private string _RobotName = "";

		/// <summary>
		/// Status file name copied and polled by the worker; RoboterName's setter overwrites it
		/// with a combined path, so setting PTBurnPfad before RoboterName changes the result.
		/// </summary>
		private string _RobotIniFile = "";

		private string _PTBurnPfad = "";

		/// <summary>
		/// Machine name used as a per-computer subfolder under Status, so several computers reading
		/// the same shared status file each keep their own copy.
		/// </summary>
		private string _RechnerName = "";

		/// <summary>
		/// Ink type numbers for the five cartridge slots, each kept in 0..5 by the InkTyp setters
		/// so they can index Farben and PatronenFarbe.
		/// </summary>
		private short _InkType0 = 0;

		private short _InkType1 = 0;

		private short _InkType2 = 0;

		private short _InkType3 = 0;

		private short _InkType4 = 0;

		private ToolStripMenuItem cleanCardridgesToolStripMenuItem;

		/// <summary>
		/// Media word shown before the disc count of each bin, replaced by XMLLaden from the XML
		/// config.
		/// </summary>
		private string MedienTypLinks = "CD";

		private string MedienTypRechts = "CD";

		/// <summary>
		/// Number of robots passed to the job dialogs; AnzahlRobots only accepts values above 1.
		/// </summary>
		private int _AnzahlRoboter = 1;

		/// <summary>
		/// Bin capacity of the current model (20, 25 or 50) that decides how DiscsInLeft and
		/// DiscsInRight scale a count onto the six bin images.
		/// </summary>
		private int RoboTypeMaxDiscInBin = 20;

		public List<JobKlasse> JobListeKlasse = new List<JobKlasse>();

		/// <summary>
		/// Job names from the JobList section and the last CurrentStatus seen for each, kept
		/// between worker runs so a status is logged only when it changes.
		/// </summary>
		public string SimpleJob1 = "";

		public string SimpleJob2 = "";

		public string SimpleJob3 = "";

		public string SimpleJob1_Status = "";

		public string SimpleJob2_Status = "";

		public string SimpleJob3_Status = "";

		public bool KioskModus;

		/// <summary>
		/// Extra robot details shown on double-click; written only through RoboterZusatzInfo, which
		/// appends.
		/// </summary>
		private string _RoboterZusatzInfo = "";

		public bool DruckkonfigEinblenden;

		/// <summary>
		/// Per-drive statistics refreshed by each worker run and shown when a drive progress bar is
		/// clicked.
		/// </summary>
		private Recorder Recorder0 = new Recorder();

		private Recorder Recorder1 = new Recorder();

		private ToolStripMenuItem buyMediaToolStripMenuItem;

		private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;

		/// <summary>
		/// Maps drive state codes "1" to "8" to localized text for the drive action labels; filled
		/// by FillDriveStati.
		/// </summary>
		private Hashtable DriveStatus = new Hashtable();

		private Label label_kiosk;


        /// <summary>
        /// Ink level bars for cartridge slots 0 to 4; which are visible depends on SetRobotType and
        /// the ink type of the slot.
        /// </summary>
        JCS.Components.NeroBar pg_ink0;
        JCS.Components.NeroBar pg_ink2;
        JCS.Components.NeroBar pg_ink1;
        JCS.Components.NeroBar pg_ink3;
        JCS.Components.NeroBar pg_ink4;

		
        /// <summary>
        /// Initialised with an empty delegate so OnRoboterChangedEvent can raise it without a null
        /// check even when nobody subscribed.
        /// </summary>
        public event RoboterConfigChanged RoboterConfigChangedEvent = delegate
		{
		};



		public RoboterStatus()
		{
			// The machine name is read here, before any path setter runs, because PTBurnPfad,
			// RoboterIniFile and the worker all build the per-computer folder from it.
			InitializeComponent();
			buyMediaToolStripMenuItem.Text = RStatusSprache.MsgSupplies;
			_RechnerName = Environment.MachineName;
		}


		/// <summary>
		/// Raised by konfigToolStripMenuItem_Click after the configuration dialog closes with OK,
		/// passing the path of the robot's XML file.
		/// </summary>
		protected virtual void OnRoboterChangedEvent(RoboterConfigChangedEventArgs e)
		{
			RoboterConfigChangedEvent(this, e);
		}


		/// <summary>
		/// Runs once when the control loads: blanks the designer placeholder texts, fills the drive
		/// state table, shows empty bins, then starts polling only if the path exists and the
		/// status file name is longer than 4 characters.
		/// </summary>
		private void RoboterAnsicht_Load(object sender, EventArgs e)
		{
			lbl_discsRight.Text = "";
			lbl_discsLeft.Text = "";
			lb_action_drive0.Text = "";
			lb_action_drive1.Text = "";
			lb_errorLabel.Text = "";
			lb_systemstatus.Text = "";
			FillDriveStati();
			pictureLeftBin.Image = Bilder.BIN0;
			pictureRightBin.Image = Bilder.BIN0;
			if (_PTBurnPfad.Length > 2 && _RobotIniFile.Length > 4 && _PTBurnPfad.Length > 4 && Directory.Exists(_PTBurnPfad))
			{
				IniTimer.Enabled = true;
			}
			XMLLaden();
		}


		/// <summary>
		/// Reads bin media types and kiosk mode from Status\&lt;robot name&gt;.xml; when the file
		/// is absent nothing changes and the defaults of "CD" stay.
		/// </summary>
		public void XMLLaden()
		{
			if (File.Exists(_PTBurnPfad + "\\Status\\" + RoboterName + ".xml"))
			{
				XmlDocument xmlDocument = new XmlDocument();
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
				// The three elements are read by fixed XPath, so the file must contain
				// cb_binRight, cb_binLeft and KioskModus under RoboterConfig.
				XmlNode xmlNode = xmlDocument.SelectSingleNode("/RoboterConfig/cb_binRight");
				MedienTypRechts = xmlNode.InnerText;
				xmlNode = xmlDocument.SelectSingleNode("/RoboterConfig/cb_binLeft");
				MedienTypLinks = xmlNode.InnerText;
				xmlNode = xmlDocument.SelectSingleNode("/RoboterConfig/KioskModus");
				KioskModus = Convert.ToBoolean(xmlNode.InnerText);
				// The label is made visible only for kiosk mode on; for off only its text changes
				// and its visibility stays as SetRobotType left it.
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
		/// Polling interval of the timer in milliseconds; the designer default is 2000.
		/// </summary>
		public int TimerTime
		{
			set
			{
				IniTimer.Interval = value;
			}
		}


		/// <summary>
		/// Any exception from Invoke, such as one thrown while the control has no window handle
		/// yet, is swallowed so the caller never sees it.
		/// </summary>
		public void SetKonfigMenuVisible(bool Ja)
		{
			konfigToolStripMenuItem.Visible = Ja;
			MethodInvoker method = delegate ()
			{
				konfigToolStripMenuItem.Visible = Ja;
			};


            try
			{
				Invoke(method);
				konfigToolStripMenuItem.Visible = Ja;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Scans the whole list and returns true if any job has exactly this name (case-sensitive);
		/// an empty list gives false.
		/// </summary>
		public bool IstJobVorhanden(string JobName)
		{
			bool result = false;
			foreach (JobKlasse jobKlasse in JobListeKlasse)
			{
				if (jobKlasse.JobName == JobName)
				{
					result = true;
				}
			}
			return result;
		}


		/// <summary>
		/// Values of 1 or less are ignored, so the count stays at its previous value, 1 by default.
		/// </summary>
		public int AnzahlRobots
		{
			set
			{
				if (value > 1)
				{
					_AnzahlRoboter = value;
				}
			}
		}


		/// <summary>
		/// Tooltips of the two drive progress bars, set by the worker with the drive location and
		/// description.
		/// </summary>
		public string SetLF1ToolTip
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					toolTip1.SetToolTip(pg_drive0, value);
				};


                Invoke(method);
			}
		}


		public string SetLF2ToolTip
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					toolTip1.SetToolTip(pg_drive1, value);
				};

                Invoke(method);
			}
		}


		/// <summary>
		/// Setting the shared directory disables the whole control when the directory is missing,
		/// and otherwise creates Status\&lt;machine name&gt; for the local copies of the status
		/// file.
		/// </summary>
		public string PTBurnPfad
		{
			get
			{
				return _PTBurnPfad;
			}
			set
			{
				_PTBurnPfad = value;
				if (!Directory.Exists(PTBurnPfad))
				{
					Enabled = false;
				}
				else
				{
					Enabled = true;
				}
				// Paths of 3 characters or fewer skip folder creation; a creation failure is
				// reported in a message box and the path is kept.
				if (PTBurnPfad.Length > 3 && !Directory.Exists(PTBurnPfad + "\\Status\\" + _RechnerName))
				{
					try
					{
						Directory.CreateDirectory(PTBurnPfad + "\\Status\\" + _RechnerName);
					}
					catch (Exception ex)
					{
						MessageBox.Show(RStatusSprache.MsgBox_DirError + ex.Message, RStatusSprache.msgbox_attention, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}


		/// <summary>
		/// Setting the status file name makes a first copy into the per-computer folder and starts
		/// polling; if the file is missing or anything fails, polling is switched off.
		/// </summary>
		public string RoboterIniFile
		{
			get
			{
				return _RobotIniFile;
			}
			set
			{
				_RobotIniFile = value;
				if (File.Exists(_PTBurnPfad + "\\Status\\" + _RobotIniFile))
				{
					try
					{
						if (!Directory.Exists(_PTBurnPfad + "\\Status\\" + _RechnerName))
						{
							Directory.CreateDirectory(_PTBurnPfad + "\\Status\\" + _RechnerName);
						}
						// With an empty machine name the copy is skipped, but the timer is still
						// enabled below.
						if (_RechnerName != "")
						{
							File.Copy(_PTBurnPfad + "\\Status\\" + _RobotIniFile, _PTBurnPfad + "\\Status\\" + _RechnerName + "\\" + _RobotIniFile, true);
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


		/// <summary>
		/// Each assignment appends to the text instead of replacing it, so the worker builds the
		/// info text line by line; assigning "" adds nothing.
		/// </summary>
		public string RoboterZusatzInfo
		{
			set
			{
				_RoboterZusatzInfo += value;
			}
		}


		/// <summary>
		/// True once any text has been appended, which stops the worker from collecting the info
		/// again.
		/// </summary>
		public bool RoboterShowInfoHatWerte
		{
			get
			{
				bool result;
				if (_RoboterZusatzInfo.Length > 0)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
		}


		/// <summary>
		/// Parses the cartridge type; text that does not parse becomes 0 and 6 or more becomes 1,
		/// so "9" shows as Farben[1] with a violet bar.
		/// </summary>
		public string InkTyp0
		{
			set
			{
				try
				{
					_InkType0 = Convert.ToInt16(value);
				}
				catch (Exception)
				{
					_InkType0 = 0;
				}
				if (_InkType0 >= 6)
				{
					_InkType0 = 1;
				}
				MethodInvoker method = delegate ()
				{
					if (_InkType0 < 6)
					{
						pg_ink0.Segment1Color = PatronenFarbe[_InkType0];
					}
				};

				Invoke(method);
			}
		}


		/// <summary>
		/// Same parsing as InkTyp0, but type 0 also hides the slot 1 bar, and nothing here shows it
		/// again.
		/// </summary>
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
				MethodInvoker method = delegate ()
				{
					if (_InkType1 < 6)
					{
						pg_ink1.Segment1Color = PatronenFarbe[_InkType1];
					}
					if (_InkType1 == 0)
					{
						pg_ink1.Visible = false;
					}
				};

				Invoke(method);
			}
		}


		/// <summary>
		/// Slots 2 to 4 are only read for models above 7; for other models the value is ignored and
		/// the type stays at its last value.
		/// </summary>
		public string InkTyp2
		{
			set
			{
				if (_RobotType > 7)
				{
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
					MethodInvoker method = delegate ()
					{
						if (_InkType2 < 6)
						{
							pg_ink2.Segment1Color = PatronenFarbe[_InkType2];
						}
					};

					Invoke(method);
				}
			}
		}


		public string InkTyp3
		{
			set
			{
				if (_RobotType > 7)
				{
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
					MethodInvoker method = delegate ()
					{
						if (_InkType3 < 6)
						{
							pg_ink3.Segment1Color = PatronenFarbe[_InkType3];
						}
					};

					Invoke(method);
				}
			}
		}


		public string InkTyp4
		{
			set
			{
				if (_RobotType > 7)
				{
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
					MethodInvoker method = delegate ()
					{
						if (_InkType4 < 6)
						{
							pg_ink4.Segment1Color = PatronenFarbe[_InkType4];
						}
					};

					Invoke(method);
				}
			}
		}


		/// <summary>
		/// Sets the fill level from the value parsed as a short, with 0 when it does not parse; the
		/// tooltip shows the raw text plus "%". The bar text and colour use the current ink type,
		/// so the worker sets the types before the fills.
		/// </summary>
		public string InkFill0
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					try
					{
						pg_ink0.Value = (double)Convert.ToInt16(value);
					}
					catch (Exception)
					{
						pg_ink0.Value = 0.0;
					}
					if (_InkType0 == 6)
					{
						_InkType0 = 1;
					}
					toolTip1.SetToolTip(pg_ink0, Farben[_InkType0] + ": " + value + "%");
					pg_ink0.Segment1Color = PatronenFarbe[_InkType0];
					pg_ink0.Text = Farben[_InkType0] + ": ";
				};

				Invoke(method);
			}
		}


		/// <summary>
		/// Like InkFill0, but a slot whose type is 0 is hidden after the update.
		/// </summary>
		public string InkFill1
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					toolTip1.SetToolTip(pg_ink1, Farben[_InkType1] + ": " + value + "%");
					try
					{
						pg_ink1.Value = (double)Convert.ToInt16(value);
					}
					catch (Exception)
					{
						pg_ink1.Value = 0.0;
					}
					pg_ink1.Segment1Color = PatronenFarbe[_InkType1];
					pg_ink1.Text = Farben[_InkType1] + ": ";
					if (_InkType1 == 0)
					{
						pg_ink1.Visible = false;
					}
				};

				Invoke(method);
			}
		}


		public string InkFill2
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					toolTip1.SetToolTip(pg_ink2, Farben[_InkType2] + ": " + value + "%");
					try
					{
						pg_ink2.Value = (double)Convert.ToInt16(value);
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


		public string InkFill3
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					toolTip1.SetToolTip(pg_ink3, Farben[_InkType3] + ": " + value + "%");
					try
					{
						pg_ink3.Value = (double)Convert.ToInt16(value);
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


		public string InkFill4
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					toolTip1.SetToolTip(pg_ink4, Farben[_InkType4] + ": " + value + "%");
					try
					{
						pg_ink4.Value = (double)Convert.ToInt16(value);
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
		/// Besides storing the name, the setter rebuilds the status file path from the current
		/// PTBurnPfad and machine name, replacing any earlier RoboterIniFile value.
		/// </summary>
		public string RoboterName
		{
			get
			{
				return _RobotName;
			}
			set
			{
				_RobotName = value;
				toolTip1.SetToolTip(pictureBox, RStatusSprache.ClickForMoreInfo + _RobotName);
				_RobotIniFile = Path.Combine(_PTBurnPfad + "\\status\\" + _RechnerName, _RobotName + ".txt");
			}
		}


		public string ErrorLabel
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					lb_errorLabel.Text = value;
				};

				Invoke(method);
			}
		}


		/// <summary>
		/// Shows the left bin count in the label, with "-1" shown as "?", and then picks one of six
		/// bin images from the count scaled to 0..25.
		/// </summary>
		public string DiscsInLeft
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					lbl_discsLeft.Text = MedienTypLinks + "s: " + (value == "-1" ? "?" : value);
					toolTip1.SetToolTip(pictureLeftBin, lbl_discsLeft.Text);
				};

				Invoke(method);
				// A count that does not parse is treated as 0 and shows the empty bin image.
				int num = 0;
				try
				{
					num = Convert.ToInt32(value);
				}
				catch (Exception)
				{
					num = 0;
				}
				// On 50-disc bins the left count is halved and rounded up to the 0–25 image scale,
				// for example 30 -> 16. 0 is not rescaled, and a full bin of 50 becomes 25.
				if (RoboTypeMaxDiscInBin == 50 && num != 0 && num != 50)
				{
					num = num / 2 + 1;
				}
				if (RoboTypeMaxDiscInBin == 50 && num == 50)
				{
					num = 25;
				}
				// On 20-disc bins counts 1 to 19 are raised by 2 and a full bin jumps to 25, for
				// example 5 becomes 7 and shows BIN2.
				if (RoboTypeMaxDiscInBin == 20)
				{
					if (num > 0 && num < 20)
					{
						num += 2;
					}
					if (num == 20)
					{
						num = 25;
					}
				}
				// Image bands: 0 shows BIN0, 1-6 BIN1, 7-12 BIN2, 13-18 BIN3, 19-24 BIN4 and
				// exactly 25 BIN5; anything outside, such as -1 or 26, leaves the current image.
				if (num == 0)
				{
					MethodInvoker method2 = delegate ()
					{
						pictureLeftBin.Image = Bilder.BIN0;
					};

					Invoke(method2);
				}
				if (num > 0 && num < 7)
				{
					MethodInvoker method3 = delegate ()
					{
						pictureLeftBin.Image = Bilder.BIN1;
					};

					Invoke(method3);
				}
				if (num > 6 && num < 13)
				{
					MethodInvoker method4 = delegate ()
					{
						pictureLeftBin.Image = Bilder.BIN2;
					};

					Invoke(method4);
				}
				if (num > 12 && num < 19)
				{
					MethodInvoker method5 = delegate ()
					{
						pictureLeftBin.Image = Bilder.BIN3;
					};

					Invoke(method5);
				}
				if (num > 18 && num < 25)
				{
					MethodInvoker method6 = delegate ()
					{
						pictureLeftBin.Image = Bilder.BIN4;
					};

					Invoke(method6);
				}
				if (num == 25)
				{
					MethodInvoker method7 = delegate ()
					{
						pictureLeftBin.Image = Bilder.BIN5;
					};

					Invoke(method7);
				}
			}
		}


		/// <summary>
		/// Right bin counterpart of DiscsInLeft with the same label text and image bands.
		/// </summary>
		public string DiscsInRight
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					lbl_discsRight.Text = MedienTypRechts + "s: " + (value == "-1" ? "?" : value);
					toolTip1.SetToolTip(pictureRightBin, lbl_discsRight.Text);
				};

				Invoke(method);
				int num = 0;
				try
				{
					num = Convert.ToInt32(value);
				}
				catch (Exception)
				{
					num = 0;
				}
				// On 50-disc bins the right count is halved with integer division, so 50 becomes
				// 25 (BIN5), 31 becomes 15 (BIN3) and 1 becomes 0 (empty image); 25-disc models
				// are not scaled.
				if (RoboTypeMaxDiscInBin == 50)
				{
					num /= 2;
				}
				if (RoboTypeMaxDiscInBin == 20)
				{
					if (num > 0 && num < 20)
					{
						num += 2;
					}
					if (num == 20)
					{
						num = 25;
					}
				}
				if (num == 0)
				{
					MethodInvoker method2 = delegate ()
					{
						pictureRightBin.Image = Bilder.BIN0;
					};

					Invoke(method2);
				}
				if (num > 0 && num < 7)
				{
					MethodInvoker method3 = delegate ()
					{
						pictureRightBin.Image = Bilder.BIN1;
					};

					Invoke(method3);
				}
				if (num > 6 && num < 13)
				{
					MethodInvoker method4 = delegate ()
					{
						pictureRightBin.Image = Bilder.BIN2;
					};

					Invoke(method4);
				}
				if (num > 12 && num < 19)
				{
					MethodInvoker method5 = delegate ()
					{
						pictureRightBin.Image = Bilder.BIN3;
					};

					Invoke(method5);
				}
				if (num > 18 && num < 25)
				{
					MethodInvoker method6 = delegate ()
					{
						pictureRightBin.Image = Bilder.BIN4;
					};

					Invoke(method6);
				}
				if (num == 25)
				{
					MethodInvoker method7 = delegate ()
					{
						pictureRightBin.Image = Bilder.BIN5;
					};

					Invoke(method7);
				}
			}
		}


		/// <summary>
		/// The short is passed to the progress bar unchanged; the worker falls back to 0 when
		/// parsing fails or when the bar's exception comes back through Invoke.
		/// </summary>
		public short ProgressDrive0
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					pg_drive0.Value = (int)value;
				};

				Invoke(method);
			}
		}


		public short ProgressDrive1
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					pg_drive1.Value = (int)value;
				};

				Invoke(method);
			}
		}


		public string SystemStatus
		{
			set
			{
				MethodInvoker method = delegate ()
				{
					lb_systemstatus.Text = value;
					toolTip1.SetToolTip(lb_systemstatus, value);
				};

				Invoke(method);
			}
		}


		/// <summary>
		/// "0", null and "" clear the label; any other code is looked up in DriveStatus, so it must
		/// be one of the keys "1" to "8" added by FillDriveStati.
		/// </summary>
		public string ActionDrive0
		{
			set
			{
				string SetText = "";
				if (value != "0" && value != null && value != "")
				{
					SetText = DriveStatus[value].ToString();
				}
				MethodInvoker method = delegate ()
				{
					lb_action_drive0.Text = SetText;
				};

				Invoke(method);
			}
		}


		public string ActionDrive1
		{
			set
			{
				string SetText = "";
				if (value != "0" && value != null && value != "")
				{
					SetText = DriveStatus[value].ToString();
				}
				MethodInvoker method = delegate ()
				{
					lb_action_drive1.Text = SetText;
				};

				Invoke(method);
			}
		}


		/// <summary>
		/// Fills the drive state table on the UI thread; a second call throws on the first
		/// duplicate key, and the catch leaves the table as it was.
		/// </summary>
		public void FillDriveStati()
		{
			MethodInvoker method = delegate ()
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
		/// Selects the robot picture, the bin capacity and the visible ink bars for a model number.
		/// Numbers without a case (for example 3, 9 or 10) are stored but change no controls except
		/// showing the kiosk label.
		/// </summary>
		public short SetRobotType
		{
			get
			{
				return _RobotType;
			}
			set
			{
				_RobotType = value;
				label_kiosk.Visible = true;
				switch (_RobotType)
				{
				// Models 0, 1 and 4 use 25-disc bins, which DiscsInLeft and DiscsInRight show
				// without rescaling, and they hide the align menu entry of the Tools menu.
				case 0:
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
				case 2:
				case 7:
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
				// Models 6 and 11 have a single drive and bin, so the second drive, the right bin
				// and the kiosk label are hidden along with every ink bar but the first.
				case 6:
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
				// Model 8 shows slot 0 and slots 2 to 4, the ones InkTyp2 to InkTyp4 fill for
				// models above 7.
				case 8:
					pictureBox.Image = Bilder.DPPRO;
					RoboTypeMaxDiscInBin = 50;
					pg_ink0.Visible = true;
					pg_ink1.Visible = false;
					pg_ink2.Visible = true;
					pg_ink3.Visible = true;
					pg_ink4.Visible = true;
					break;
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
		/// Appends a row of job name and text to the event grid and scrolls so the newest row is
		/// visible.
		/// </summary>
		public void AddAktion(string JobID, string Aktion)
		{
			MethodInvoker method = delegate ()
			{
				string[] array = new string[]
				{
					JobID,
					Aktion
				};

                dataGridView1.Rows.Add(array);
                dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.RowCount - 1;
			};

			Invoke(method);
		}


		private void pictureBox_Click(object sender, EventArgs e)
		{
			MessageBox.Show(_RoboterZusatzInfo, RStatusSprache.MsgBoxInformation, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}


		private void ereignislisteLeerenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			dataGridView1.SelectAll();
			foreach (object obj in dataGridView1.Rows)
			{
				DataGridViewRow row = (DataGridViewRow)obj;
				dataGridView1.Rows.Remove(row);
			}
		}


		private void showIniToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormIniShow formIniShow = new FormIniShow(_RobotIniFile, _RobotName);
			formIniShow.ShowDialog();
		}


		/// <summary>
		/// Copies every grid row into a new job list for the large view; a row with an empty cell
		/// throws on ToString and is left out.
		/// </summary>
		private void dataGridView1_DoubleClick(object sender, EventArgs e)
		{
			List<JobKlasse> list = new List<JobKlasse>();
			foreach (object obj in dataGridView1.Rows)
			{
				DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
				JobKlasse jobKlasse = new JobKlasse();
				try
				{
					jobKlasse.JobName = dataGridViewRow.Cells["JobID"].Value.ToString();
					jobKlasse.CurrentStatus = dataGridViewRow.Cells["Aktion"].Value.ToString();
					list.Add(jobKlasse);
				}
				catch (Exception)
				{
				}
			}
			new Form_RoboterAktionenBig(list).Show();
		}


		/// <summary>
		/// The three dialogs get the robot name, robot count and shared directory so they can
		/// create jobs for this robot.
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


		/// <summary>
		/// Polling can only be switched on when the path and robot name are longer than 1 character
		/// and the status file exists; any other request turns the timer off.
		/// </summary>
		public bool TimerEnabled
		{
			get
			{
				return IniTimer.Enabled;
			}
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
		/// Skips a tick while the previous worker run is still busy, so runs never overlap and a
		/// slow file read only delays the next refresh.
		/// </summary>
		private void IniTimer_Tick(object sender, EventArgs e)
		{
			if (!IniBackGroundWorker.IsBusy)
			{
				IniBackGroundWorker.RunWorkerAsync();
			}
		}


		/// <summary>
		/// Only shows the info box when more than 3 characters have been collected.
		/// </summary>
		private void pictureBox_DoubleClick(object sender, EventArgs e)
		{
			if (_RoboterZusatzInfo.Length > 3)
			{
				MessageBox.Show(_RoboterZusatzInfo, RStatusSprache.MsgBoxInformation, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}


		/// <summary>
		/// Builds a statistics box for drive 0 from the values of the last worker run; the drive
		/// location is also used as the box title.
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
			MessageBox.Show(text, Recorder0.Name, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}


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
			MessageBox.Show(text, Recorder1.Name, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}


		/// <summary>
		/// Writes a CHANGE_KIOSK_MODE command file with Value 1 or 0 and updates the label at once;
		/// nothing is written when the path is empty or missing.
		/// </summary>
		private void SetzeKioskModus(bool An)
		{
			if (_PTBurnPfad.Length > 0 && Directory.Exists(_PTBurnPfad))
			{
				StreamWriter streamWriter = new StreamWriter(_PTBurnPfad + "\\" + AdjustPath(DateTime.Now.ToString()) + ".PTM");
				streamWriter.WriteLine("Message = CHANGE_KIOSK_MODE");
				if (An)
				{
					streamWriter.WriteLine("Value = 1");
					label_kiosk.Text = RStatusSprache.KioskModeOn;
				}
				else
				{
					streamWriter.WriteLine("Value = 0");
					label_kiosk.Text = RStatusSprache.KioskModeOff;
				}
				streamWriter.WriteLine("ClientID=Administrator");
				streamWriter.WriteLine("RobotName = " + _RobotName);
				streamWriter.Close();
			}
		}


		/// <summary>
		/// The change event is raised only when the dialog closes with OK, but the XML file is
		/// reloaded either way.
		/// </summary>
		private void konfigToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RobotConfigFrm robotConfigFrm = new RobotConfigFrm(_PTBurnPfad, RoboterName, _RobotType.ToString(), DruckkonfigEinblenden);
			if (robotConfigFrm.ShowDialog() == DialogResult.OK)
			{
				OnRoboterChangedEvent(new RoboterConfigChangedEventArgs(_PTBurnPfad + "\\Status\\" + RoboterName + ".xml"));
			}
			XMLLaden();
		}


		/// <summary>
		/// Runs on the worker thread once per timer tick: copies the shared status file, reads it,
		/// and updates every display through the Invoke-based setters.
		/// </summary>
		private void IniBackGroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// A path starting with a backslash (a network share) copies into the user's
			// application data folder instead of the share's Status subfolder.
			bool netzwerkPfad = _PTBurnPfad.StartsWith("\\");
			string filename = "";
			bool kopiert = true;
			if (!netzwerkPfad)
			{
				filename = _PTBurnPfad + "\\Status\\" + _RechnerName + "\\" + _RobotIniFile;
			}
			else
			{
				filename = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Status\\" + _RechnerName + "\\" + _RobotIniFile;
				Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Status\\" + _RechnerName);
			}
			// When the copy fails, for example because the file is in use, this run updates
			// nothing and the next tick tries again.
			try
			{
				File.Copy(_PTBurnPfad + "\\Status\\" + _RobotIniFile, filename, true);
			}
			catch (Exception)
			{
				kopiert = false;
			}
			if (kopiert)
			{
				CfgFile cfgFile = new CfgFile(filename);
				// Types are assigned before fills because the fill setters use the current type to
				// choose the colour and label text.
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
				if (cfgFile.getValue("System", "KioskModeEnabled", false) == "1")
				{
					KioskModus = true;
					MethodInvoker methodInvoker = delegate ()
					{
						label_kiosk.Text = RStatusSprache.KioskModeOn;
					};

					Invoke(methodInvoker);
				}
				else
				{
					KioskModus = false;
					MethodInvoker methodInvoker = delegate ()
					{
						label_kiosk.Text = RStatusSprache.KioskModeOff;
					};

					Invoke(methodInvoker);
					try
					{
						label_kiosk.Text = RStatusSprache.KioskModeOff;
					}
					catch (Exception)
					{
					}
				}
				Recorder1.Name = cfgFile.getValue("System", "DriveLocation1", false);
				// The second drive's statistics are read only when its location has more than 2
				// characters; otherwise they keep their last values.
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
				// Each assignment appends a "key = value" line, and empty values add nothing; once
				// anything was collected this block is skipped on later runs.
				if (!RoboterShowInfoHatWerte)
				{
					RoboterZusatzInfo = ((cfgFile.getValue("System", "SystemDesc", false).Length > 0) ? ("SystemDesc = " + cfgFile.getValue("System", "SystemDesc", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "RoboFWVer", false).Length > 0) ? ("RoboFWVer = " + cfgFile.getValue("System", "RoboFWVer", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "DriveDesc0", false).Length > 0) ? ("DriveDesc0 = " + cfgFile.getValue("System", "DriveDesc0", false) + Environment.NewLine) : "");
					SetLF1ToolTip = ((cfgFile.getValue("System", "DriveLocation0", false).Length > 0) ? (cfgFile.getValue("System", "DriveLocation0", false) + " Drive 0 = " + cfgFile.getValue("System", "DriveDesc0", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "DriveDesc1", false).Length > 0) ? ("DriveDesc1 = " + cfgFile.getValue("System", "DriveDesc1", false) + Environment.NewLine) : "");
					SetLF2ToolTip = ((cfgFile.getValue("System", "DriveLocation1", false).Length > 0) ? (cfgFile.getValue("System", "DriveLocation1", false) + "Drive 1 = " + cfgFile.getValue("System", "DriveDesc1", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "SystemDrives", false).Length > 0) ? ("SystemDrives = " + cfgFile.getValue("System", "SystemDrives", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "GoodDiscsLaunch", false).Length > 0) ? ("GoodDiscsLaunch = " + cfgFile.getValue("System", "GoodDiscsLaunch", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "BadDiscsLaunch", false).Length > 0) ? ("BadDiscsLaunch = " + cfgFile.getValue("System", "BadDiscsLaunch", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "GoodDiscsLife", false).Length > 0) ? ("GoodDiscsLife = " + cfgFile.getValue("System", "GoodDiscsLife", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "BadDiscsLife", false).Length > 0) ? ("BadDiscsLife = " + cfgFile.getValue("System", "BadDiscsLife", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = (cfgFile.getValue("System", "SerialNum", false).Length > 1 ? ("Serial Number = " + cfgFile.getValue("System", "SerialNum", false) + Environment.NewLine) : "");
					RoboterZusatzInfo = ((cfgFile.getValue("System", "DateManf", false).Length > 1) ? ("Date Manufacturer = " + cfgFile.getValue("System", "DateManf", false) + Environment.NewLine) : "");
				}
				try
				{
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
				SimpleJob1 = cfgFile.getValue("JobList", "Job0", false);
				SimpleJob2 = cfgFile.getValue("JobList", "Job1", false);
				SimpleJob3 = cfgFile.getValue("JobList", "Job2", false);
				// A job is logged only if its name is set and not "NONE", its JobState is "1" and
				// its CurrentStatus differs from the last run, so a status that stays the same
				// adds no further rows.
				if (SimpleJob1.Length >= 1 && SimpleJob1 != "NONE" && cfgFile.getValue(SimpleJob1, "JobState", false) == "1" && SimpleJob1_Status != cfgFile.getValue(SimpleJob1, "CurrentStatus", false))
				{
					string text = "";
					text = text + "GoodDiscs: " + cfgFile.getValue(SimpleJob1, "GoodDiscs", false) + " ";
					text = text + "BadDiscs: " + cfgFile.getValue(SimpleJob1, "BadDiscs", false) + " ";
					text = text + "DiscsRemaining: " + cfgFile.getValue(SimpleJob1, "DiscsRemaining", false) + " ";
					text = text + "Status: " + cfgFile.getValue(SimpleJob1, "CurrentStatus", false) + " ";
					AddAktion(SimpleJob1, text);
				}
				// The status is remembered even when nothing was logged, so the comparison on the
				// next run is always against the latest value.
				SimpleJob1_Status = cfgFile.getValue(SimpleJob1, "CurrentStatus", false);
				if (SimpleJob2.Length >= 1 && SimpleJob2 != "NONE" && cfgFile.getValue(SimpleJob2, "JobState", false) == "1" && SimpleJob2_Status != cfgFile.getValue(SimpleJob2, "CurrentStatus", false))
				{
					string text2 = "";
					text2 = text2 + "GoodDiscs: " + cfgFile.getValue(SimpleJob2, "GoodDiscs", false) + " ";
					text2 = text2 + "BadDiscs: " + cfgFile.getValue(SimpleJob2, "BadDiscs", false) + " ";
					text2 = text2 + "DiscsRemaining: " + cfgFile.getValue(SimpleJob2, "DiscsRemaining", false) + " ";
					text2 = text2 + "Status: " + cfgFile.getValue(SimpleJob2, "CurrentStatus", false) + " ";
					AddAktion(SimpleJob2, text2);
				}
				SimpleJob2_Status = cfgFile.getValue(SimpleJob2, "CurrentStatus", false);
				if (SimpleJob3.Length >= 1 && SimpleJob3 != "NONE" && cfgFile.getValue(SimpleJob3, "JobState", false) == "1" && SimpleJob3_Status != cfgFile.getValue(SimpleJob3, "CurrentStatus", false))
				{
					string text3 = "";
					text3 = text3 + "GoodDiscs: " + cfgFile.getValue(SimpleJob3, "GoodDiscs", false) + " ";
					text3 = text3 + "BadDiscs: " + cfgFile.getValue(SimpleJob3, "BadDiscs", false) + " ";
					text3 = text3 + "DiscsRemaining: " + cfgFile.getValue(SimpleJob3, "DiscsRemaining", false) + " ";
					text3 = text3 + "Status: " + cfgFile.getValue(SimpleJob3, "CurrentStatus", false) + " ";
					AddAktion(SimpleJob3, text3);
				}
				SimpleJob3_Status = cfgFile.getValue(SimpleJob3, "CurrentStatus", false);
			}
			// The empty delegate makes the worker wait here until the UI thread has processed it
			// before the run ends.
			MethodInvoker method = delegate ()
			{
			};
			Invoke(method);
		}


		/// <summary>
		/// Asks the robot to count the discs in its bins by writing a CHECK_DISCSINBIN command file
		/// into the shared directory.
		/// </summary>
		private void toolStripMenuGetDiscs_Click(object sender, EventArgs e)
		{
			StreamWriter streamWriter = new StreamWriter(_PTBurnPfad + "\\" + AdjustPath(DateTime.Now.ToString()) + ".PTM", false, Encoding.Default);
			streamWriter.WriteLine("Message = CHECK_DISCSINBIN");
			streamWriter.WriteLine("ClientID=Administrator");
			streamWriter.WriteLine("RobotName = " + _RobotName);
			streamWriter.Close();
		}


		private void toolStripAlignInk_Click(object sender, EventArgs e)
		{
			StreamWriter streamWriter = new StreamWriter(_PTBurnPfad + "\\" + AdjustPath(DateTime.Now.ToString()) + ".PTM", false, Encoding.Default);
			streamWriter.WriteLine("Message = ALIGN_PRINTER");
			streamWriter.WriteLine("ClientID = Administrator");
			streamWriter.WriteLine("RobotName = " + _RobotName);
			streamWriter.Close();
		}

		/// <summary>
		/// Keeps only the digits of the input, so "a1-b2:c3" becomes "123"; used with the current
		/// time to name command files. Two commands written within the same second get the same
		/// name, and the later file replaces the earlier one.
		/// </summary>
		public string AdjustPath(string Input)
		{
			return Regex.Replace(Input, "[^0-9]", string.Empty);
		}


		/// <summary>
		/// Writes a CLEAN_CARTRIDGES command file for this robot.
		/// </summary>
		private void cleanCardridgesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			StreamWriter streamWriter = new StreamWriter(_PTBurnPfad + "\\" + AdjustPath(DateTime.Now.ToString()) + ".PTM", false, Encoding.Default);
			streamWriter.WriteLine("Message = CLEAN_CARTRIDGES");
			streamWriter.WriteLine("ClientID = Administrator");
			streamWriter.WriteLine("RobotName = " + _RobotName);
			streamWriter.Close();
		}


		/// <summary>
		/// Clicking either bin label asks for confirmation before writing the same CHECK_DISCSINBIN
		/// command as the menu entry.
		/// </summary>
		private void lbl_discsLeft_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(RStatusSprache.Question_CheckDiscsInBin, RStatusSprache.msgbox_attention, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				StreamWriter streamWriter = new StreamWriter(_PTBurnPfad + "\\" + AdjustPath(DateTime.Now.ToString()) + ".PTM", false, Encoding.Default);
				streamWriter.WriteLine("Message = CHECK_DISCSINBIN");
				streamWriter.WriteLine("ClientID=Administrator");
				streamWriter.WriteLine("RobotName = " + _RobotName);
				streamWriter.Close();
			}
		}


		private void lbl_discsRight_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(RStatusSprache.Question_CheckDiscsInBin, RStatusSprache.msgbox_attention, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				StreamWriter streamWriter = new StreamWriter(_PTBurnPfad + "\\" + AdjustPath(DateTime.Now.ToString()) + ".PTM", false, Encoding.Default);
				streamWriter.WriteLine("Message = CHECK_DISCSINBIN");
				streamWriter.WriteLine("ClientID=Administrator");
				streamWriter.WriteLine("RobotName = " + _RobotName);
				streamWriter.Close();
			}
		}

		/// <summary>
		/// Opens two supplies pages in the default browser.
		/// </summary>
		private void buyMediaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.ixnotor.example/medien_und_duplizierer/speichermedien");
			Process.Start("http://www.ixnotor.example/medien_und_duplizierer/cd_dvd_bd_kopier_roboter/primera_zubehoer_");
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the child controls, sets the polling interval to 2000 ms, and
		/// attaches the Load, Tick, DoWork and click handlers the rest of the class relies on.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			dataGridView1 = new System.Windows.Forms.DataGridView();
			JobID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Aktion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			contextMenu = new System.Windows.Forms.ContextMenuStrip(components);
			neuJobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			neueAudioCDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			iSOImageBrennenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			ereignislisteLeerenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			showIniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			lb_systemstatus = new System.Windows.Forms.Label();
			lb_action_drive1 = new System.Windows.Forms.Label();
			lb_action_drive0 = new System.Windows.Forms.Label();
			lb_errorLabel = new System.Windows.Forms.Label();
			pg_drive1 = new System.Windows.Forms.ProgressBar();
			lbl_discsRight = new System.Windows.Forms.Label();
			lbl_discsLeft = new System.Windows.Forms.Label();
			pg_drive0 = new System.Windows.Forms.ProgressBar();
			getDiscsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			alignInkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			ingnoreLowInkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			pictureBox = new System.Windows.Forms.PictureBox();
			pg_ink4 = new JCS.Components.NeroBar();
			pg_ink3 = new JCS.Components.NeroBar();
			pg_ink2 = new JCS.Components.NeroBar();
			pg_ink0 = new JCS.Components.NeroBar();
			pg_ink1 = new JCS.Components.NeroBar();
			menuStrip1 = new System.Windows.Forms.MenuStrip();
			toolStripMenuGetDiscs = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripAlignInk = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			cleanCardridgesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			konfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			buyMediaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			pictureRightBin = new System.Windows.Forms.PictureBox();
			pictureLeftBin = new System.Windows.Forms.PictureBox();
			reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			label_kiosk = new System.Windows.Forms.Label();
			IniTimer = new System.Windows.Forms.Timer(components);
			IniBackGroundWorker = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
			contextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox)).BeginInit();
			menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureRightBin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureLeftBin)).BeginInit();
			SuspendLayout();
			//
			// dataGridView1
			//
			dataGridView1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { JobID, Aktion });
			dataGridView1.Location = new System.Drawing.Point(130, 35);
			dataGridView1.Name = "dataGridView1";
			dataGridView1.RowHeadersVisible = false;
			dataGridView1.ShowCellErrors = false;
			dataGridView1.ShowCellToolTips = false;
			dataGridView1.ShowEditingIcon = false;
			dataGridView1.ShowRowErrors = false;
			dataGridView1.Size = new System.Drawing.Size(335, 119);
			dataGridView1.TabIndex = 23;
			//
			// JobID
			//
			JobID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			JobID.HeaderText = "Job-ID";
			JobID.Name = "JobID";
			JobID.ReadOnly = true;
			JobID.Width = 63;
			//
			// Aktion
			//
			Aktion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			Aktion.HeaderText = "Aktion";
			Aktion.Name = "Aktion";
			Aktion.ReadOnly = true;
			//
			// contextMenu
			//
			contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { neuJobToolStripMenuItem, neueAudioCDToolStripMenuItem, iSOImageBrennenToolStripMenuItem, ereignislisteLeerenToolStripMenuItem, showIniToolStripMenuItem });
			contextMenu.Name = "contextMenu";
			contextMenu.Size = new System.Drawing.Size(176, 114);
			//
			// neuJobToolStripMenuItem
			//
			neuJobToolStripMenuItem.Name = "neuJobToolStripMenuItem";
			neuJobToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			neuJobToolStripMenuItem.Text = "Neuer Brenn Job";
			//
			// neueAudioCDToolStripMenuItem
			//
			neueAudioCDToolStripMenuItem.Name = "neueAudioCDToolStripMenuItem";
			neueAudioCDToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			neueAudioCDToolStripMenuItem.Text = "Neue Audio CD";
			//
			// iSOImageBrennenToolStripMenuItem
			//
			iSOImageBrennenToolStripMenuItem.Name = "iSOImageBrennenToolStripMenuItem";
			iSOImageBrennenToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			iSOImageBrennenToolStripMenuItem.Text = "ISO Image brennen";
			//
			// ereignislisteLeerenToolStripMenuItem
			//
			ereignislisteLeerenToolStripMenuItem.Name = "ereignislisteLeerenToolStripMenuItem";
			ereignislisteLeerenToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			ereignislisteLeerenToolStripMenuItem.Text = "Ereignisliste leeren";
			//
			// showIniToolStripMenuItem
			//
			showIniToolStripMenuItem.Name = "showIniToolStripMenuItem";
			showIniToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			showIniToolStripMenuItem.Text = "Show Ini";
			//
			// lb_systemstatus
			//
			lb_systemstatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lb_systemstatus.AutoSize = true;
			lb_systemstatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			lb_systemstatus.Location = new System.Drawing.Point(16, 214);
			lb_systemstatus.Name = "lb_systemstatus";
			lb_systemstatus.Size = new System.Drawing.Size(81, 13);
			lb_systemstatus.TabIndex = 18;
			lb_systemstatus.Text = "lb_systemstatus";
			//
			// lb_action_drive1
			//
			lb_action_drive1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			lb_action_drive1.AutoSize = true;
			lb_action_drive1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			lb_action_drive1.Location = new System.Drawing.Point(378, 255);
			lb_action_drive1.Name = "lb_action_drive1";
			lb_action_drive1.Size = new System.Drawing.Size(85, 13);
			lb_action_drive1.TabIndex = 14;
			lb_action_drive1.Text = "lb_action_drive1";
			//
			// lb_action_drive0
			//
			lb_action_drive0.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			lb_action_drive0.AutoSize = true;
			lb_action_drive0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			lb_action_drive0.Location = new System.Drawing.Point(378, 237);
			lb_action_drive0.Name = "lb_action_drive0";
			lb_action_drive0.Size = new System.Drawing.Size(85, 13);
			lb_action_drive0.TabIndex = 13;
			lb_action_drive0.Text = "lb_action_drive0";
			//
			// lb_errorLabel
			//
			lb_errorLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lb_errorLabel.AutoSize = true;
			lb_errorLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			lb_errorLabel.Location = new System.Drawing.Point(16, 198);
			lb_errorLabel.Name = "lb_errorLabel";
			lb_errorLabel.Size = new System.Drawing.Size(88, 13);
			lb_errorLabel.TabIndex = 12;
			lb_errorLabel.Text = "lb_R0_errorLabel";
			//
			// pg_drive1
			//
			pg_drive1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			pg_drive1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			pg_drive1.Location = new System.Drawing.Point(16, 255);
			pg_drive1.Name = "pg_drive1";
			pg_drive1.Size = new System.Drawing.Size(356, 13);
			pg_drive1.TabIndex = 11;
			toolTip1.SetToolTip(pg_drive1, "Laufwerk 2");
			pg_drive1.Click += new System.EventHandler(pg_drive1_Click);
			//
			// lbl_discsRight
			//
			lbl_discsRight.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lbl_discsRight.AutoSize = true;
			lbl_discsRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			lbl_discsRight.Location = new System.Drawing.Point(74, 175);
			lbl_discsRight.Name = "lbl_discsRight";
			lbl_discsRight.Size = new System.Drawing.Size(56, 13);
			lbl_discsRight.TabIndex = 7;
			lbl_discsRight.Text = "discsRight";
			lbl_discsRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lbl_discsRight.Click += new System.EventHandler(lbl_discsRight_Click);
			//
			// lbl_discsLeft
			//
			lbl_discsLeft.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lbl_discsLeft.AutoSize = true;
			lbl_discsLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			lbl_discsLeft.Location = new System.Drawing.Point(12, 175);
			lbl_discsLeft.Name = "lbl_discsLeft";
			lbl_discsLeft.Size = new System.Drawing.Size(49, 13);
			lbl_discsLeft.TabIndex = 6;
			lbl_discsLeft.Text = "discsLeft";
			lbl_discsLeft.Click += new System.EventHandler(lbl_discsLeft_Click);
			//
			// pg_drive0
			//
			pg_drive0.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			pg_drive0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			pg_drive0.Location = new System.Drawing.Point(16, 237);
			pg_drive0.Name = "pg_drive0";
			pg_drive0.Size = new System.Drawing.Size(356, 13);
			pg_drive0.TabIndex = 1;
			toolTip1.SetToolTip(pg_drive0, "Laufwerk1");
			pg_drive0.Click += new System.EventHandler(pg_drive0_Click);
			//
			// getDiscsToolStripMenuItem
			//
			getDiscsToolStripMenuItem.Name = "getDiscsToolStripMenuItem";
			getDiscsToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
			getDiscsToolStripMenuItem.Text = "GetDiscs";
			getDiscsToolStripMenuItem.ToolTipText = "Get Discs in Bin";
			//
			// toolsToolStripMenuItem
			//
			toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { alignInkToolStripMenuItem1, ingnoreLowInkToolStripMenuItem1 });
			toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			toolsToolStripMenuItem.Text = "&Tools";
			//
			// alignInkToolStripMenuItem1
			//
			alignInkToolStripMenuItem1.Name = "alignInkToolStripMenuItem1";
			alignInkToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
			alignInkToolStripMenuItem1.Text = "AlignInk";
			//
			// ingnoreLowInkToolStripMenuItem1
			//
			ingnoreLowInkToolStripMenuItem1.Name = "ingnoreLowInkToolStripMenuItem1";
			ingnoreLowInkToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
			ingnoreLowInkToolStripMenuItem1.Text = "IngnoreLowInk";
			//
			// toolTip1
			//
			toolTip1.AutoPopDelay = 5000;
			toolTip1.InitialDelay = 0;
			toolTip1.ReshowDelay = 100;
			toolTip1.ShowAlways = true;
			toolTip1.StripAmpersands = true;
			//
			// pictureBox
			//
			pictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			pictureBox.Location = new System.Drawing.Point(12, 35);
			pictureBox.Name = "pictureBox";
			pictureBox.Size = new System.Drawing.Size(107, 83);
			pictureBox.TabIndex = 0;
			pictureBox.TabStop = false;
			toolTip1.SetToolTip(pictureBox, "Klick für weitere Informationen");
			pictureBox.DoubleClick += new System.EventHandler(pictureBox_DoubleClick);
			//
			// pg_ink4
			//
			pg_ink4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			pg_ink4.AutoScrollMargin = new System.Drawing.Size(0, 0);
			pg_ink4.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			pg_ink4.BackColor = System.Drawing.Color.Transparent;
			pg_ink4.Location = new System.Drawing.Point(323, 187);
			pg_ink4.Name = "pg_ink4";
			pg_ink4.PercentageBasedOn = JCS.Components.NeroBar.NeroBarPercentageCalculationModes.MaximumValue;
			pg_ink4.PercentageShow = true;
			pg_ink4.Segment2StartThreshold = 100D;
			pg_ink4.Segment3StartThreshold = 100D;
			pg_ink4.SegmentCount = JCS.Components.NeroBar.NeroBarSegments.OneSegment;
			pg_ink4.Size = new System.Drawing.Size(139, 13);
			pg_ink4.TabIndex = 44;
			pg_ink4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			toolTip1.SetToolTip(pg_ink4, "CartridgeType4");
			//
			// pg_ink3
			//
			pg_ink3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			pg_ink3.AutoScrollMargin = new System.Drawing.Size(0, 0);
			pg_ink3.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			pg_ink3.BackColor = System.Drawing.Color.Transparent;
			pg_ink3.Location = new System.Drawing.Point(323, 161);
			pg_ink3.Name = "pg_ink3";
			pg_ink3.PercentageBasedOn = JCS.Components.NeroBar.NeroBarPercentageCalculationModes.MaximumValue;
			pg_ink3.PercentageShow = true;
			pg_ink3.SegmentCount = JCS.Components.NeroBar.NeroBarSegments.OneSegment;
			pg_ink3.Size = new System.Drawing.Size(139, 13);
			pg_ink3.TabIndex = 43;
			pg_ink3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			toolTip1.SetToolTip(pg_ink3, "CartridgeType3");
			//
			// pg_ink2
			//
			pg_ink2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			pg_ink2.AutoScrollMargin = new System.Drawing.Size(0, 0);
			pg_ink2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			pg_ink2.BackColor = System.Drawing.Color.Transparent;
			pg_ink2.Location = new System.Drawing.Point(155, 186);
			pg_ink2.Name = "pg_ink2";
			pg_ink2.PercentageBasedOn = JCS.Components.NeroBar.NeroBarPercentageCalculationModes.MaximumValue;
			pg_ink2.PercentageShow = true;
			pg_ink2.SegmentCount = JCS.Components.NeroBar.NeroBarSegments.OneSegment;
			pg_ink2.Size = new System.Drawing.Size(150, 16);
			pg_ink2.TabIndex = 41;
			pg_ink2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			toolTip1.SetToolTip(pg_ink2, "CartridgeType2");
			//
			// pg_ink0
			//
			pg_ink0.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			pg_ink0.AutoScrollMargin = new System.Drawing.Size(0, 0);
			pg_ink0.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			pg_ink0.BackColor = System.Drawing.Color.Transparent;
			pg_ink0.Location = new System.Drawing.Point(155, 160);
			pg_ink0.Name = "pg_ink0";
			pg_ink0.PercentageBasedOn = JCS.Components.NeroBar.NeroBarPercentageCalculationModes.MaximumValue;
			pg_ink0.PercentageShow = true;
			pg_ink0.SegmentCount = JCS.Components.NeroBar.NeroBarSegments.OneSegment;
			pg_ink0.Size = new System.Drawing.Size(150, 16);
			pg_ink0.TabIndex = 40;
			pg_ink0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			toolTip1.SetToolTip(pg_ink0, "Ink0");
			//
			// pg_ink1
			//
			pg_ink1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			pg_ink1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			pg_ink1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			pg_ink1.BackColor = System.Drawing.Color.Transparent;
			pg_ink1.Location = new System.Drawing.Point(155, 186);
			pg_ink1.Name = "pg_ink1";
			pg_ink1.PercentageBasedOn = JCS.Components.NeroBar.NeroBarPercentageCalculationModes.MaximumValue;
			pg_ink1.PercentageShow = true;
			pg_ink1.SegmentCount = JCS.Components.NeroBar.NeroBarSegments.OneSegment;
			pg_ink1.Size = new System.Drawing.Size(150, 16);
			pg_ink1.TabIndex = 42;
			pg_ink1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			toolTip1.SetToolTip(pg_ink1, "Ink1");
			//
			// menuStrip1
			//
			menuStrip1.AllowMerge = false;
			menuStrip1.AutoSize = false;
			menuStrip1.BackColor = System.Drawing.Color.Transparent;
			menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
			menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuGetDiscs, toolStripMenuItem3, konfigToolStripMenuItem, buyMediaToolStripMenuItem });
			menuStrip1.Location = new System.Drawing.Point(12, 8);
			menuStrip1.Name = "menuStrip1";
			menuStrip1.Size = new System.Drawing.Size(323, 24);
			menuStrip1.TabIndex = 24;
			menuStrip1.Text = "menuStrip1";
			//
			// toolStripMenuGetDiscs
			//
			toolStripMenuGetDiscs.Name = "toolStripMenuGetDiscs";
			toolStripMenuGetDiscs.Size = new System.Drawing.Size(64, 20);
			toolStripMenuGetDiscs.Text = "GetDiscs";
			toolStripMenuGetDiscs.ToolTipText = "Get Discs in Bin";
			toolStripMenuGetDiscs.Click += new System.EventHandler(toolStripMenuGetDiscs_Click);
			//
			// toolStripMenuItem3
			//
			toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripAlignInk, toolStripMenuItem5, cleanCardridgesToolStripMenuItem });
			toolStripMenuItem3.Name = "toolStripMenuItem3";
			toolStripMenuItem3.Size = new System.Drawing.Size(47, 20);
			toolStripMenuItem3.Text = "&Tools";
			//
			// toolStripAlignInk
			//
			toolStripAlignInk.Name = "toolStripAlignInk";
			toolStripAlignInk.Size = new System.Drawing.Size(161, 22);
			toolStripAlignInk.Text = "AlignInk";
			toolStripAlignInk.Click += new System.EventHandler(toolStripAlignInk_Click);
			//
			// toolStripMenuItem5
			//
			toolStripMenuItem5.Name = "toolStripMenuItem5";
			toolStripMenuItem5.Size = new System.Drawing.Size(161, 22);
			toolStripMenuItem5.Text = "IngnoreLowInk";
			//
			// cleanCardridgesToolStripMenuItem
			//
			cleanCardridgesToolStripMenuItem.Name = "cleanCardridgesToolStripMenuItem";
			cleanCardridgesToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			cleanCardridgesToolStripMenuItem.Text = "&CleanCardridges";
			cleanCardridgesToolStripMenuItem.Click += new System.EventHandler(cleanCardridgesToolStripMenuItem_Click);
			//
			// konfigToolStripMenuItem
			//
			konfigToolStripMenuItem.Name = "konfigToolStripMenuItem";
			konfigToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			konfigToolStripMenuItem.Text = "Konfig";
			konfigToolStripMenuItem.Click += new System.EventHandler(konfigToolStripMenuItem_Click);
			//
			// buyMediaToolStripMenuItem
			//
			buyMediaToolStripMenuItem.Name = "buyMediaToolStripMenuItem";
			buyMediaToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
			buyMediaToolStripMenuItem.Text = "Supplies";
			buyMediaToolStripMenuItem.Click += new System.EventHandler(buyMediaToolStripMenuItem_Click);
			//
			// pictureRightBin
			//
			pictureRightBin.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			pictureRightBin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			pictureRightBin.Location = new System.Drawing.Point(77, 145);
			pictureRightBin.Name = "pictureRightBin";
			pictureRightBin.Size = new System.Drawing.Size(45, 27);
			pictureRightBin.TabIndex = 20;
			pictureRightBin.TabStop = false;
			//
			// pictureLeftBin
			//
			pictureLeftBin.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			pictureLeftBin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			pictureLeftBin.Location = new System.Drawing.Point(15, 145);
			pictureLeftBin.Name = "pictureLeftBin";
			pictureLeftBin.Size = new System.Drawing.Size(45, 27);
			pictureLeftBin.TabIndex = 19;
			pictureLeftBin.TabStop = false;
			//
			// reflectionLabel1
			//
			reflectionLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			reflectionLabel1.Location = new System.Drawing.Point(355, 3);
			reflectionLabel1.Name = "reflectionLabel1";
			reflectionLabel1.Size = new System.Drawing.Size(110, 32);
			reflectionLabel1.TabIndex = 45;
			reflectionLabel1.Text = "<b><font size=\"+6\"><i>Ixnotor</i><font color=\"#B02B2C\">.de</font></font></b>";
			//
			// label_kiosk
			//
			label_kiosk.AutoSize = true;
			label_kiosk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label_kiosk.Location = new System.Drawing.Point(16, 124);
			label_kiosk.Name = "label_kiosk";
			label_kiosk.Size = new System.Drawing.Size(33, 13);
			label_kiosk.TabIndex = 47;
			label_kiosk.Text = "Kiosk";
			//
			// IniTimer
			//
			IniTimer.Interval = 2000;
			IniTimer.Tick += new System.EventHandler(IniTimer_Tick);
			//
			// IniBackGroundWorker
			//
			IniBackGroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(IniBackGroundWorker_DoWork);
			//
			// RoboterStatus
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			AutoScroll = true;
			AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			Controls.Add(label_kiosk);
			Controls.Add(reflectionLabel1);
			Controls.Add(pg_ink4);
			Controls.Add(pg_ink3);
			Controls.Add(pg_ink2);
			Controls.Add(pg_ink0);
			Controls.Add(pg_ink1);
			Controls.Add(menuStrip1);
			Controls.Add(dataGridView1);
			Controls.Add(pictureBox);
			Controls.Add(pictureRightBin);
			Controls.Add(pg_drive0);
			Controls.Add(pictureLeftBin);
			Controls.Add(lb_systemstatus);
			Controls.Add(lbl_discsLeft);
			Controls.Add(lb_action_drive1);
			Controls.Add(lbl_discsRight);
			Controls.Add(lb_action_drive0);
			Controls.Add(pg_drive1);
			Controls.Add(lb_errorLabel);
			MaximumSize = new System.Drawing.Size(1280, 1024);
			Name = "RoboterStatus";
			Size = new System.Drawing.Size(478, 278);
			Load += new System.EventHandler(RoboterAnsicht_Load);
			((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
			contextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(pictureBox)).EndInit();
			menuStrip1.ResumeLayout(false);
			menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureRightBin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureLeftBin)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
