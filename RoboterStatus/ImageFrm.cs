/*
 * Builds a burn job for one robot from an image file the user picks, along with a media type, a
 * copy count and an optional label print. The media type sets the capacity in MB, and both the
 * file picker and the start button check the image against it. Start copies the image
 * asynchronously into a job folder named after ZeitDatei. The completion handler then copies a
 * form template if needed, writes the .jrq job files and closes the form; the cancel handler only
 * sets Abbruch so that completion writes nothing. The two preview buttons write a .PTM request,
 * show the Preview dialog and then delete the generated .jpg and .std.
 */
using CopyFiles;
using RoboterStatus.Resources;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RoboterStatus
{
	/// <summary>
	/// Created a new job to be done for the selected robot
	/// </summary>
	public class ImageFrm : IxnotorForm
	{
#nullable disable
        private System.ComponentModel.IContainer components;
		private TextBox tb_Druckdatei;
		private Button btn_print;
		private Button btn_start;
		private Label label1;
		private NumericUpDown num_copies;
		private TextBox tb_pfad;
		private Button btn_files;
		private ComboBox comboBox1;
		private ProgressBar pg_datenmenge;
		private Label lb_0MB;
		private Label lb_maxMB;
		private Label lb_megabyte;
		private GroupBox groupBox1;
		private RadioButton rb_print_form;
		private RadioButton rb_print_self;
		private RadioButton rb_print_no;
		private GroupBox grp_DruckFormular;
		private TextBox textBox1;
		private GroupBox grp_DruckBild;
		private Label label5;
		private TextBox textBox4;
		private Label label4;
		private TextBox textBox3;
		private Label label3;
		private TextBox textBox2;
		private Label label2;
		private Button button1;
		private CheckBox check_Loadbalance;
		private Button btn_previewself;
		/// <summary>
		/// Job name made of the digits of the construction time. It names the job folder and the
		/// .jrq, .std, .jpg and .PTM files next to it.
		/// </summary>
		string ZeitDatei = "";
		/// <summary>
		/// Set by the cancel event and read by the completion handler; btn_start_Click resets it
		/// before each copy.
		/// </summary>
		bool Abbruch;
		string _RoboterName = "";
		int _AnzahlRoboter;
		// Set TestBurn to true for creating a TestBurn
		public bool TestBurn;
		/// <summary>
		/// Kept in step with comboBox1 by its change handler and passed to GetBurnSpeed.
		/// </summary>
		string _MedienTyp = "CD";
		/// <summary>
		/// Local folder that every job, label and preview file is written into.
		/// </summary>
		string _PTBurnPfad = "";
		/// <summary>
		/// The same folder with "\PTBurnJobs" removed, used for the paths written inside job and
		/// preview files; for example "D:\PT\PTBurnJobs" becomes "D:\PT".
		/// </summary>
		string _ServerPTBurn = "";
		List<string> _ISOFile = new List<string>();

		/// <summary>
		/// initialize the form
		/// </summary>
		public ImageFrm(string RoboterName, int AnzahlRoboter, string PTBurnPfad)
		{
			// Only the digits are kept, so the name follows the current culture's date format and
			// changes once per second.
			ZeitDatei = AdjustPath(DateTime.Now.ToString());
			InitializeComponent();
			this.Text = "New Job for: " + RoboterName + " - JobName: " + ZeitDatei;
			_RoboterName = RoboterName;
			_AnzahlRoboter = AnzahlRoboter;
			_PTBurnPfad = PTBurnPfad;
			// Replace removes every occurrence and is case-sensitive, so "\ptburnjobs" stays
			// unchanged.
			_ServerPTBurn = PTBurnPfad.Replace(@"\PTBurnJobs", "");
		}

		/// <summary>
		/// Creates JobIDs
		/// </summary>
		/// <param name="Input">Timestamp</param>
		/// <returns>Timestamp digits only</returns>
		private string AdjustPath(string Input)
		{
			// replace all non-digit characters with empty strings
			return Regex.Replace(Input, "[^0-9]", string.Empty);
		}

		/// <summary>
		/// Opens a file dialog window and sets the picked image as print file
		/// </summary>
		private void btn_print_Click(object sender, System.EventArgs e)
		{
			// Show the Open Dialog
			System.Windows.Forms.FileDialog myDialog = new System.Windows.Forms.OpenFileDialog();
			myDialog.RestoreDirectory = true;
			// Filter the wished files
			myDialog.Filter = "Surething files (*.std)|*.std|bmp files (*.bmp)|*.bmp|JPG files (*.jpg)|*.jpg";
			if (myDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Only View the filename
				tb_Druckdatei.Text = myDialog.FileName;

				// The comparison is case-sensitive, so a file ending in ".STD" leaves the
				// self-preview button disabled.
				if (Path.GetExtension(tb_Druckdatei.Text) == ".std")
				{
					btn_previewself.Enabled = true;
				}
				else
				{
					btn_previewself.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Opens a file dialog and sets the file as image file
		/// </summary>
		private void btn_files_Click(object sender, System.EventArgs e)
		{
			// Show the Open Dialog
			System.Windows.Forms.FileDialog myDialog = new System.Windows.Forms.OpenFileDialog();
			// Filter the wished files
			myDialog.Filter = "ISO files (*.iso)|*.iso|Global Image (*.gi)|*.gi";
			if (myDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				tb_pfad.Text = myDialog.FileName;
				FileInfo info = new FileInfo(tb_pfad.Text);
				// Integer division truncates, so 734003200 bytes gives 700 MB and anything under 1
				// MB gives 0.
				int size = Convert.ToInt32(info.Length / 1024 / 1024);
				lb_megabyte.Text = size.ToString() + "MB";
				// An oversized file clears the path, so btn_start_Click then reports that no file
				// is selected.
				if (size > pg_datenmenge.Maximum)
				{
					IxnotorDialog.Show(RStatusSprache.Image_FileTooBig);
					tb_pfad.Text = "";
				}
				else pg_datenmenge.Value = size;
			}
		}

		/// <summary>
		/// Sets the capacity for the selected media type
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Maximum is in MB and is also the limit that btn_start_Click checks again, so
			// changing a value here changes what may be burned.
			switch (comboBox1.SelectedItem.ToString())
			{
				case "CD":
					pg_datenmenge.Maximum = 680;
					lb_maxMB.Text = "680 MB";
					break;
				case "DVD":
					pg_datenmenge.Maximum = 4600;
					lb_maxMB.Text = "4,7 GB";
					break;
				case "DVD-DL":
					pg_datenmenge.Maximum = 8600;
					lb_maxMB.Text = "8,6 GB";
					break;
				case "BD":
					pg_datenmenge.Maximum = 24600;
					lb_maxMB.Text = "24,6 GB";
					break;
				case "BD-DL":
					pg_datenmenge.Maximum = 44600;
					lb_maxMB.Text = "44,6 GB";
					break;
				// Any other item falls back to the CD capacity and leaves lb_maxMB unchanged.
				default:
					pg_datenmenge.Maximum = 680;
					break;
			}
			_MedienTyp = comboBox1.SelectedItem.ToString();
		}

		private void ImageFrm_Load(object sender, System.EventArgs e)
		{
			// Sets the item to the first item
			comboBox1.SelectedItem = "CD";
			// The "%s" placeholder in the resource text is replaced by the robot count.
			check_Loadbalance.Text = RStatusSprache.OptionLoadBalancing.Replace("%s", _AnzahlRoboter.ToString());

			// Load balancing is offered only when more than one robot is available.
			if (_AnzahlRoboter > 1)
			{
				check_Loadbalance.Enabled = true;
			}
			else
			{
				check_Loadbalance.Enabled = false;
			}
		}

		#region Copy-File-Functions
		/// <summary>
		/// Recreates the source's last folder under the target and then recurses. For example,
		/// source "C:\a\img" with target "D:\job" creates "D:\job\img", and "C:\a\img\sub" then
		/// lands in "D:\job\img\sub". Existing files are overwritten.
		/// </summary>
		private void CopyDirectoryWithIncludedFiles(string dirCopySource, string dirCopyTarget)
		{
			string[] theSubDirs = System.IO.Directory.GetDirectories(dirCopySource);

			StringBuilder strCreateTarget = new StringBuilder();
			strCreateTarget.Append(dirCopyTarget);
			strCreateTarget.Append(dirCopySource.Substring(dirCopySource.LastIndexOf(@"\")));

			if (!System.IO.Directory.Exists(strCreateTarget.ToString()))
			{
				System.IO.Directory.CreateDirectory(strCreateTarget.ToString());
			}

			foreach (string s in theSubDirs)
			{
				string strPath = s;
				// A trailing backslash is dropped so that the next call's LastIndexOf finds the
				// folder name and not an empty tail.
				if (strPath.LastIndexOf(@"\") == strPath.Length - 1)
				{
					strPath = strPath.Substring(0, strPath.Length - 1);
				}
				CopyDirectoryWithIncludedFiles(strPath, strCreateTarget.ToString());
			}

			string[] theFiles = System.IO.Directory.GetFiles(dirCopySource);

			foreach (string s in theFiles)
			{
				StringBuilder strTo = new StringBuilder();
				strTo.Append(strCreateTarget);
				strTo.Append(s.Substring(s.LastIndexOf(@"\")));

				File.Copy(s, strTo.ToString(), true);
			}
		}

		/// <summary>
		/// Determines the size of a specified directory
		/// </summary>
		/// <param name="path">Directory to determine the size of</param>
		/// <param name="includeSubDirectories">True if the size should also contain the sizes of any subdirectories</param>
		/// <returns>Directory size</returns>
		public static long GetDirectorySize(string path, bool includeSubDirectories)
		{
			// Returns bytes. Any folder that cannot be listed adds nothing, so the result can be
			// smaller than the real size.
			long size = 0;
			if (includeSubDirectories)
			{
				try
				{
					// iterate through each subdirectory and recursively call the GetDirectorySize function
					foreach (string subPath in Directory.GetDirectories(path))
						size += GetDirectorySize(subPath, includeSubDirectories);
				}
				catch { } // catch but do not handle exception
			}
			try
			{
				// iterate through each file in the current directory and sum the length of each file
				foreach (string file in Directory.GetFiles(path))
				{
					FileInfo fi = new FileInfo(file);
					size += fi.Length;
				}
			}
			catch { } // catch but do not handle exception
			return size;
		}

		/// <summary>
		/// Copies the image file into the job folder and starts the job creation
		/// </summary>
		private void btn_start_Click(object sender, System.EventArgs e)
		{
			// Only an existing file counts as a selected image.
			if (File.Exists(tb_pfad.Text))
			{
				// The media type may have changed since the image was picked, so its size is
				// checked against the current maximum once more.
				if (new FileInfo(tb_pfad.Text).Length / 1024 / 1024 > pg_datenmenge.Maximum)
				{
					IxnotorDialog.Show(RStatusSprache.Image_FileTooBig);
					return;
				}
				// Prüfe, ob etwas eingegeben wurde beim Formular und aktiviert ist.
				if (textBox1.Text == "" && textBox2.Text == "" && textBox3.Text == "" && textBox4.Text == "" && rb_print_form.Checked == true)
				{
					// The job goes on without a label rather than stopping; the CheckedChanged
					// handlers disable both print groups.
					rb_print_form.Checked = false;
					rb_print_no.Checked = true;
					IxnotorDialog.Show(RStatusSprache.Print_FormularNotFilled, RStatusSprache.msgbox_attention, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				
				// try-catch, um evtl. Verbindungsprobleme abzufangen
				try
				{
					// Cleared so that a cancel from an earlier start does not block this copy's
					// completion.
					Abbruch = false;
					Directory.CreateDirectory(_PTBurnPfad + "\\" + ZeitDatei);
					// The list holds only the image of this start click, the one the job files
					// reference as element 0.
					_ISOFile.Clear();
					_ISOFile.Add(tb_pfad.Text);
					CopyFiles.CopyFiles myCopy = new CopyFiles.CopyFiles(_ISOFile, _PTBurnPfad + "\\" + ZeitDatei);
					DIA_CopyFiles myDIA = new DIA_CopyFiles();
					myDIA.SynchronizationObject = this;
					// Both handlers are attached before CopyAsync starts, so neither outcome is
					// raised without a listener.
					myCopy.EV_copyComplete += new CopyFiles.CopyFiles.DEL_copyComplete(Kopierer_EV_copyComplete);
					myCopy.EV_copyCanceled += new CopyFiles.CopyFiles.DEL_copyCanceled(Kopierer_EV_copyCanceled);
					myCopy.CopyAsync(myDIA);

				}
				catch (Exception ex)
				{
					IxnotorDialog.Show(ex.Message, RStatusSprache.MsgBox_DirError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				IxnotorDialog.Show(RStatusSprache.Image_NoFileSelected, RStatusSprache.msgbox_attention, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		#endregion Copy-File-Functions
		
		#region Copy-File-Events

		/// <summary>
		/// Erzeugt die Dateien auf dem Server
		/// </summary>
		private void Kopierer_EV_copyComplete()
		{
			// After a cancel no job file is written and the form stays open for another try.
			if (!Abbruch)
			{
				try
				{
					// The template from application data comes first, with the current directory
					// as fallback. Copy errors are swallowed and the job files are written anyway.
					if (rb_print_form.Checked == true)
					{
						// Standard printform from where the client started!
						if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "formular.std")))
						{
							// A leftover "<job>.std" is overwritten.
							File.Copy(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"formular.std"), _PTBurnPfad + "\\" + ZeitDatei + ".std", true);
						}
						// Cast-Application-Formula
						else if (File.Exists(Environment.CurrentDirectory + @"\formular.std"))
						{
							File.Copy(Environment.CurrentDirectory + @"\formular.std", _PTBurnPfad + "\\" + ZeitDatei + ".std", true);
						}
					}
				}
				catch (Exception)
				{

				}
				JobAnlegen(_MedienTyp);
				// BeginInvoke queues Close on the form's UI thread, whichever thread raised the
				// completion event.
				this.BeginInvoke(new MethodInvoker(delegate()
				{
					this.Close();
				}));
			}
		}

		private void Kopierer_EV_copyCanceled(List<CopyFiles.CopyFiles.ST_CopyFileDetails> filescopied)
		{
			Abbruch = true;
		}
		#endregion Copy-File-Events

		/// <summary>
		/// The media type is ignored, so every job gets the same speed value.
		/// </summary>
		private string GetBurnSpeed(string MedienTyp)
		{
			// always burn at maximum speed
			return "100";
		}

		/// <summary>
		/// Without balancing, the loop index is set to the copy count at once, so one file is
		/// written and the loop ends. For 3 copies that is "&lt;job&gt;_3.jrq" with Copies = 3.
		/// With balancing it writes "&lt;job&gt;_0" to "&lt;job&gt;_2", each with Copies = 1 and no
		/// RobotName. num_copies has a minimum of 1, so at least one file is written.
		/// </summary>
		private void JobAnlegen(string MedienTyp)
		{
			string myExtension = "";
			for (int i = 0; i < num_copies.Value; i++)
			{
				if (check_Loadbalance.Checked == false)
				{
					i = Convert.ToInt32(num_copies.Value);
				}
				using (JrqDatei jrq = new JrqDatei(_PTBurnPfad + "\\" + ZeitDatei + "_" + i.ToString() + ".jrq", null))
				{
					jrq.WriteLine("JobID = " + ZeitDatei + "_" + i.ToString());
					#region WriteRobotName
					if(check_Loadbalance.Checked == false)
					{
						jrq.WriteLine("RobotName = " + _RoboterName);
					}
					#endregion WriteRobotName
					// Only the file name is kept, which points at the copy inside the job folder
					// as seen through the server path.
					jrq.WriteLine("ImageFile = " + _ServerPTBurn + "\\" + ZeitDatei + "\\" + Path.GetFileName(_ISOFile[0]));
					jrq.WriteLine("ClientID = " + SystemInformation.ComputerName);
					#region WriteDeleteFiles
					// With balancing, several job files refer to the same image folder, and this
					// line is left out for them.
					if (check_Loadbalance.Checked == false)
					{
						jrq.WriteLine("DeleteFiles = YES");
					}
					#endregion WriteDeleteFiles
					jrq.WriteLine("CloseDisc = YES");
					
					// ONLY if Testburn is checked
					if (TestBurn == true)
					{
						jrq.WriteLine("TESTRECORD = YES");
					}

					jrq.WriteLine("BurnSpeed = " + GetBurnSpeed(_MedienTyp));
					
					#region WriteCopies
					if(check_Loadbalance.Checked == true)
					{
						jrq.WriteLine("Copies = 1");
					}
					else
					{
						jrq.WriteLine("Copies = " + num_copies.Value.ToString());
					}
					#endregion WriteCopies

					// Only Print if a printing type is selected.
					if (rb_print_no.Checked == false)
					{
						// Print own image
						if (rb_print_self.Checked == true && File.Exists(tb_Druckdatei.Text))
						{
							// Dateiendung auslesen
							FileInfo info = new FileInfo(tb_Druckdatei.Text);
							// The label is copied under the job name with its own extension and
							// overwritten on each pass, so every job file points at the same label
							// file.
							myExtension = info.Extension;
							File.Copy(tb_Druckdatei.Text, _PTBurnPfad + "\\" + ZeitDatei + myExtension, true);
							jrq.WriteLine("PrintLabel = " + _ServerPTBurn + "\\" + ZeitDatei + myExtension);
						}
					
						// Print Formular
						if (rb_print_form.Checked == true)
						{
							try
							{
								// This refers to the .std placed by the completion handler. The
								// four merge fields follow the order of textBox1 to textBox4,
								// empty ones included.
								jrq.WriteLine("PrintLabel = " + _ServerPTBurn + "\\" + ZeitDatei + ".std");
								jrq.WriteLine("MergeField = " + textBox1.Text);
								jrq.WriteLine("MergeField = " + textBox2.Text);
								jrq.WriteLine("MergeField = " + textBox3.Text);
								jrq.WriteLine("MergeField = " + textBox4.Text);
							}
							catch (Exception)
							{
							}

						}
					}
					// Reached only if every earlier write in this pass succeeded, since an
					// exception leaves the using block before it.
					jrq.Commit();
				}
			}
		}

		private void rb_print_no_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unchecking a radio button raises this event too; only the button becoming checked
			// changes the group states.
			if (rb_print_no.Checked == true)
			{
				grp_DruckBild.Enabled = false;
				grp_DruckFormular.Enabled = false;
			}
		}

		private void rb_print_self_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rb_print_self.Checked == true)
			{
				grp_DruckFormular.Enabled = false;
				grp_DruckBild.Enabled = true;
			}
		}

		private void rb_print_form_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rb_print_form.Checked == true)
			{
				grp_DruckBild.Enabled = false;
				grp_DruckFormular.Enabled = true;
			}
		}

		/// <summary>
		/// Preview-PrintFormular
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// The form preview takes its template only from the current directory. It asks for a
			// 200 DPI .jpg under the server path and then shows the local copy of it.
			StreamWriter jrq = new StreamWriter(_PTBurnPfad + "\\" + ZeitDatei + ".PTM");
			try
			{
				File.Copy(Environment.CurrentDirectory + @"\formular.std", _PTBurnPfad + "\\" + ZeitDatei + ".std", true);
				jrq.WriteLine("Message = GENERATE_PREVIEW");
				jrq.WriteLine("PathFrom = " + _ServerPTBurn + "\\" + ZeitDatei + ".std");
				jrq.WriteLine("PathTo = " + _ServerPTBurn + "\\" + ZeitDatei + ".jpg");
				jrq.WriteLine("DPI = 200");
				jrq.WriteLine("MergeField = " + textBox1.Text);
				jrq.WriteLine("MergeField = " + textBox2.Text);
				jrq.WriteLine("MergeField = " + textBox3.Text);
				jrq.WriteLine("MergeField = " + textBox4.Text);
			}
			catch (Exception ex)
			{
				// No preview can come of a label that was not copied.
				IxnotorDialog.Show(ex.Message, RStatusSprache.MsgBox_DirError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			finally
			{
				// The request file is closed in every case, including the early return after a
				// failed copy.
				jrq.Close();
			}
			string myBildpfad = _PTBurnPfad + "\\" + ZeitDatei + ".jpg";
			Preview prev = new Preview(myBildpfad);
			// The dialog is modal, so the deletes below run only after the preview is closed.
			prev.ShowDialog();

			// Bild wieder löschen, wenn in Vorschau geschlossen
			try
			{
				// The preview jpg and std are removed after the dialog closes.
				if (File.Exists(myBildpfad))
				{
					File.Delete(myBildpfad);
				}
				if (File.Exists(_PTBurnPfad + "\\" + ZeitDatei + ".std"))
				{
					File.Delete(_PTBurnPfad + "\\" + ZeitDatei + ".std");
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Preview-Selfimage
		/// </summary>
		private void btn_previewself_Click(object sender, System.EventArgs e)
		{
			// Same request as the form preview, but the user's print file is copied as the .std.
			// The button is enabled only for files with the .std extension, and the merge field
			// lines are written here too.
			StreamWriter jrq = new StreamWriter(_PTBurnPfad + "\\" + ZeitDatei + ".PTM");
			try
			{
				File.Copy(tb_Druckdatei.Text, _PTBurnPfad + "\\" + ZeitDatei + ".std", true);
				jrq.WriteLine("Message = GENERATE_PREVIEW");
				jrq.WriteLine("PathFrom = " + _ServerPTBurn + "\\" + ZeitDatei + ".std");
				jrq.WriteLine("PathTo = " + _ServerPTBurn + "\\" + ZeitDatei + ".jpg");
				jrq.WriteLine("DPI = 200");
				jrq.WriteLine("MergeField = " + textBox1.Text);
				jrq.WriteLine("MergeField = " + textBox2.Text);
				jrq.WriteLine("MergeField = " + textBox3.Text);
				jrq.WriteLine("MergeField = " + textBox4.Text);
			}
			catch (Exception ex)
			{
				// No preview can come of a label that was not copied.
				IxnotorDialog.Show(ex.Message, RStatusSprache.MsgBox_DirError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			finally
			{
				jrq.Close();
			}
			string myBildpfad = _PTBurnPfad + "\\" + ZeitDatei + ".jpg";
			Preview prev = new Preview(myBildpfad);
			prev.ShowDialog();

			// Bild wieder löschen, wenn in Vorschau geschlossen
			try
			{
				if (File.Exists(myBildpfad))
				{
					File.Delete(myBildpfad);
				}
				if (File.Exists(_PTBurnPfad + "\\" + ZeitDatei + ".std"))
				{
					File.Delete(_PTBurnPfad + "\\" + ZeitDatei + ".std");
				}
			}
			catch (Exception)
			{

			}
		}

		private void ImageFrm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character 27 is Escape; KeyPreview lets the form see it before the focused control
			// does.
			if (e.KeyChar == Convert.ToChar(27))
				this.Close();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. At start the form option is checked, the own-image group and its
		/// preview button are disabled, and num_copies starts at 1 with a minimum of 1. The "700
		/// MB" label text is replaced once Load selects CD.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageFrm));
			this.tb_Druckdatei = new System.Windows.Forms.TextBox();
			this.btn_print = new System.Windows.Forms.Button();
			this.btn_start = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.num_copies = new System.Windows.Forms.NumericUpDown();
			this.tb_pfad = new System.Windows.Forms.TextBox();
			this.btn_files = new System.Windows.Forms.Button();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.pg_datenmenge = new System.Windows.Forms.ProgressBar();
			this.lb_0MB = new System.Windows.Forms.Label();
			this.lb_maxMB = new System.Windows.Forms.Label();
			this.lb_megabyte = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rb_print_form = new System.Windows.Forms.RadioButton();
			this.rb_print_self = new System.Windows.Forms.RadioButton();
			this.rb_print_no = new System.Windows.Forms.RadioButton();
			this.grp_DruckFormular = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.grp_DruckBild = new System.Windows.Forms.GroupBox();
			this.btn_previewself = new System.Windows.Forms.Button();
			this.check_Loadbalance = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.num_copies)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.grp_DruckFormular.SuspendLayout();
			this.grp_DruckBild.SuspendLayout();
			this.SuspendLayout();
			//
			// tb_Druckdatei
			//
			this.tb_Druckdatei.Location = new System.Drawing.Point(16, 29);
			this.tb_Druckdatei.Name = "tb_Druckdatei";
			this.tb_Druckdatei.Size = new System.Drawing.Size(451, 20);
			this.tb_Druckdatei.TabIndex = 1;
			//
			// btn_print
			//
			this.btn_print.Location = new System.Drawing.Point(483, 26);
			this.btn_print.Name = "btn_print";
			this.btn_print.Size = new System.Drawing.Size(75, 23);
			this.btn_print.TabIndex = 2;
			this.btn_print.Text = "Druckdatei";
			this.btn_print.UseVisualStyleBackColor = true;
			this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
			//
			// btn_start
			//
			this.btn_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_start.Location = new System.Drawing.Point(386, 507);
			this.btn_start.Name = "btn_start";
			this.btn_start.Size = new System.Drawing.Size(258, 52);
			this.btn_start.TabIndex = 3;
			this.btn_start.Text = "Start";
			this.btn_start.Tag = "primary";
			this.btn_start.UseVisualStyleBackColor = true;
			this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(223, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Kopien";
			//
			// num_copies
			//
			this.num_copies.Location = new System.Drawing.Point(168, 16);
			this.num_copies.Minimum = new decimal(new int[] {1,
            0,
            0,
            0});
			this.num_copies.Name = "num_copies";
			this.num_copies.Size = new System.Drawing.Size(49, 20);
			this.num_copies.TabIndex = 5;
			this.num_copies.Value = new decimal(new int[] {1,
            0,
            0,
            0});
			//
			// tb_pfad
			//
			this.tb_pfad.Location = new System.Drawing.Point(21, 63);
			this.tb_pfad.Name = "tb_pfad";
			this.tb_pfad.Size = new System.Drawing.Size(522, 20);
			this.tb_pfad.TabIndex = 6;
			//
			// btn_files
			//
			this.btn_files.Location = new System.Drawing.Point(553, 63);
			this.btn_files.Name = "btn_files";
			this.btn_files.Size = new System.Drawing.Size(91, 23);
			this.btn_files.TabIndex = 7;
			this.btn_files.Text = "Dateien ausw.";
			this.btn_files.UseVisualStyleBackColor = true;
			this.btn_files.Click += new System.EventHandler(this.btn_files_Click);
			//
			// comboBox1
			//
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
            "CD",
            "DVD",
            "DVD-DL",
            "BD",
            "BD-DL"});
			this.comboBox1.Location = new System.Drawing.Point(21, 16);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(121, 21);
			this.comboBox1.TabIndex = 8;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			//
			// pg_datenmenge
			//
			this.pg_datenmenge.Location = new System.Drawing.Point(21, 113);
			this.pg_datenmenge.Name = "pg_datenmenge";
			this.pg_datenmenge.Size = new System.Drawing.Size(522, 23);
			this.pg_datenmenge.TabIndex = 9;
			//
			// lb_0MB
			//
			this.lb_0MB.AutoSize = true;
			this.lb_0MB.Location = new System.Drawing.Point(18, 97);
			this.lb_0MB.Name = "lb_0MB";
			this.lb_0MB.Size = new System.Drawing.Size(32, 13);
			this.lb_0MB.TabIndex = 10;
			this.lb_0MB.Text = "0 MB";
			//
			// lb_maxMB
			//
			this.lb_maxMB.AutoSize = true;
			this.lb_maxMB.Location = new System.Drawing.Point(508, 97);
			this.lb_maxMB.Name = "lb_maxMB";
			this.lb_maxMB.Size = new System.Drawing.Size(44, 13);
			this.lb_maxMB.TabIndex = 11;
			this.lb_maxMB.Text = "700 MB";
			//
			// lb_megabyte
			//
			this.lb_megabyte.AutoSize = true;
			this.lb_megabyte.Location = new System.Drawing.Point(236, 97);
			this.lb_megabyte.Name = "lb_megabyte";
			this.lb_megabyte.Size = new System.Drawing.Size(37, 13);
			this.lb_megabyte.TabIndex = 12;
			this.lb_megabyte.Text = "Ist MB";
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.rb_print_form);
			this.groupBox1.Controls.Add(this.rb_print_self);
			this.groupBox1.Controls.Add(this.rb_print_no);
			this.groupBox1.Controls.Add(this.grp_DruckFormular);
			this.groupBox1.Controls.Add(this.grp_DruckBild);
			this.groupBox1.Location = new System.Drawing.Point(21, 156);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(623, 300);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "DruckDatei";
			//
			// rb_print_form
			//
			this.rb_print_form.AutoSize = true;
			this.rb_print_form.Checked = true;
			this.rb_print_form.Location = new System.Drawing.Point(248, 25);
			this.rb_print_form.Name = "rb_print_form";
			this.rb_print_form.Size = new System.Drawing.Size(65, 17);
			this.rb_print_form.TabIndex = 6;
			this.rb_print_form.TabStop = true;
			this.rb_print_form.Text = "Formular";
			this.rb_print_form.UseVisualStyleBackColor = true;
			this.rb_print_form.CheckedChanged += new System.EventHandler(this.rb_print_form_CheckedChanged);
			//
			// rb_print_self
			//
			this.rb_print_self.AutoSize = true;
			this.rb_print_self.Location = new System.Drawing.Point(130, 25);
			this.rb_print_self.Name = "rb_print_self";
			this.rb_print_self.Size = new System.Drawing.Size(83, 17);
			this.rb_print_self.TabIndex = 5;
			this.rb_print_self.TabStop = true;
			this.rb_print_self.Text = "Eigenes Bild";
			this.rb_print_self.UseVisualStyleBackColor = true;
			this.rb_print_self.CheckedChanged += new System.EventHandler(this.rb_print_self_CheckedChanged);
			//
			// rb_print_no
			//
			this.rb_print_no.AutoSize = true;
			this.rb_print_no.Location = new System.Drawing.Point(10, 25);
			this.rb_print_no.Name = "rb_print_no";
			this.rb_print_no.Size = new System.Drawing.Size(77, 17);
			this.rb_print_no.TabIndex = 4;
			this.rb_print_no.Text = "kein Druck";
			this.rb_print_no.UseVisualStyleBackColor = true;
			this.rb_print_no.CheckedChanged += new System.EventHandler(this.rb_print_no_CheckedChanged);
			//
			// grp_DruckFormular
			//
			this.grp_DruckFormular.Controls.Add(this.button1);
			this.grp_DruckFormular.Controls.Add(this.label5);
			this.grp_DruckFormular.Controls.Add(this.textBox4);
			this.grp_DruckFormular.Controls.Add(this.label4);
			this.grp_DruckFormular.Controls.Add(this.textBox3);
			this.grp_DruckFormular.Controls.Add(this.label3);
			this.grp_DruckFormular.Controls.Add(this.textBox2);
			this.grp_DruckFormular.Controls.Add(this.label2);
			this.grp_DruckFormular.Controls.Add(this.textBox1);
			this.grp_DruckFormular.Location = new System.Drawing.Point(31, 159);
			this.grp_DruckFormular.Name = "grp_DruckFormular";
			this.grp_DruckFormular.Size = new System.Drawing.Size(574, 135);
			this.grp_DruckFormular.TabIndex = 3;
			this.grp_DruckFormular.TabStop = false;
			this.grp_DruckFormular.Text = "Formular ausfüllen und drucken";
			//
			// button1
			//
			this.button1.Location = new System.Drawing.Point(483, 95);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 9;
			this.button1.Text = "PreView";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			//
			// label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(55, 104);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(36, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Zeile4";
			//
			// textBox4
			//
			this.textBox4.Location = new System.Drawing.Point(99, 97);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(368, 20);
			this.textBox4.TabIndex = 7;
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(55, 78);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(36, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Zeile3";
			//
			// textBox3
			//
			this.textBox3.Location = new System.Drawing.Point(99, 71);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(368, 20);
			this.textBox3.TabIndex = 5;
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(55, 52);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Zeile2";
			//
			// textBox2
			//
			this.textBox2.Location = new System.Drawing.Point(99, 45);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(368, 20);
			this.textBox2.TabIndex = 3;
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(55, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Zeile1";
			//
			// textBox1
			//
			this.textBox1.Location = new System.Drawing.Point(99, 19);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(368, 20);
			this.textBox1.TabIndex = 1;
			//
			// grp_DruckBild
			//
			this.grp_DruckBild.Controls.Add(this.btn_previewself);
			this.grp_DruckBild.Controls.Add(this.tb_Druckdatei);
			this.grp_DruckBild.Controls.Add(this.btn_print);
			this.grp_DruckBild.Enabled = false;
			this.grp_DruckBild.Location = new System.Drawing.Point(31, 48);
			this.grp_DruckBild.Name = "grp_DruckBild";
			this.grp_DruckBild.Size = new System.Drawing.Size(574, 87);
			this.grp_DruckBild.TabIndex = 0;
			this.grp_DruckBild.TabStop = false;
			this.grp_DruckBild.Text = "Eigene Datei drucken";
			//
			// btn_previewself
			//
			this.btn_previewself.Enabled = false;
			this.btn_previewself.Location = new System.Drawing.Point(483, 55);
			this.btn_previewself.Name = "btn_previewself";
			this.btn_previewself.Size = new System.Drawing.Size(75, 23);
			this.btn_previewself.TabIndex = 10;
			this.btn_previewself.Text = "PreView";
			this.btn_previewself.UseVisualStyleBackColor = true;
			this.btn_previewself.Click += new System.EventHandler(this.btn_previewself_Click);
			//
			// check_Loadbalance
			//
			this.check_Loadbalance.AutoSize = true;
			this.check_Loadbalance.Location = new System.Drawing.Point(292, 20);
			this.check_Loadbalance.Name = "check_Loadbalance";
			this.check_Loadbalance.Size = new System.Drawing.Size(100, 17);
			this.check_Loadbalance.TabIndex = 14;
			this.check_Loadbalance.Text = "Load Balancing";
			this.check_Loadbalance.UseVisualStyleBackColor = true;
			//
			// ImageFrm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(710, 571);
			this.Controls.Add(this.check_Loadbalance);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lb_megabyte);
			this.Controls.Add(this.lb_maxMB);
			this.Controls.Add(this.lb_0MB);
			this.Controls.Add(this.pg_datenmenge);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.btn_files);
			this.Controls.Add(this.tb_pfad);
			this.Controls.Add(this.num_copies);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_start);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "ImageFrm";
			this.ShowInTaskbar = false;
			this.Text = "ImageFrm";
			this.Load += new System.EventHandler(this.ImageFrm_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ImageFrm_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.num_copies)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.grp_DruckFormular.ResumeLayout(false);
			this.grp_DruckFormular.PerformLayout();
			this.grp_DruckBild.ResumeLayout(false);
			this.grp_DruckBild.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
