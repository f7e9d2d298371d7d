/*
 * Collects WAV or MP3 songs in a list and keeps their summed play time, plus a two-second pause
 * for each, within 80 minutes. On Start it copies the files asynchronously into a folder named
 * after the job. Only a copy that completes without a cancel writes the .jrq job files and then
 * closes the form. Each row keeps its file path in its Tag and its duration in seconds in the Tag
 * of its second cell. GesamtDauer, LiedHinzufuegen, btn_start_Click and JobAnlegen all read those
 * Tags, so the visible cell texts are for display only.
 */
using CopyFiles;
using RoboterStatus.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace RoboterStatus
{
    /// <summary>
    /// Neuer Auftrag für eine Audio-CD: die gewählten Lieder werden in den Jobordner kopiert, der
    /// Auftrag nennt sie als AudioTrack in der Reihenfolge der Liste.
    /// </summary>
    public class AudioBrennForm : IxnotorForm
    {
        // Eine Audio-CD fasst 80 Minuten.
        private const int MaxSekunden = 80 * 60;
        // Jedes Lied bekommt die übliche Pause von zwei Sekunden davor.
        private const int PregapSekunden = 2;
        /// <summary>
        /// Reset at each Start and set by the cancel handler; a completion that arrives while it is
        /// true writes no job.
        /// </summary>
        private bool Abbruch;
        private int _AnzahlRoboter;
        /// <summary>
        /// Numbers the songs' display names and only ever grows, so removing or clearing songs does
        /// not reuse numbers.
        /// </summary>
        private int _Zaehler;
        private IContainer components;
        private Button btn_start;
        private Label label1;
        private NumericUpDown num_copies;
        private CheckBox check_Loadbalance;
        private ListView listView_Lieder;
        private ColumnHeader columnHeaderName;
        private ColumnHeader columnHeaderDauer;
        private ColumnHeader columnHeaderPregap;
        private Button btn_files;
        private Button btn_entfernen;
        private Button buttonClearList;
        private ProgressBar pg_dauer;
        private Label lb_0min;
        private Label lb_maxMin;
        private Label lb_minuten;
        /// <summary>
        /// Serves as the copy target folder name and as the prefix of every job file name and
        /// JobID.
        /// </summary>
        private string ZeitDatei = "";
        private string _RoboterName = "";
        private string _PTBurnPfad = "";
        private string _ServerPTBurn = "";
        public AudioBrennForm(string RoboterName, int AnzahlRoboter, string PTBurnPfad)
        {
            // Jobname wie in JobFrm: die Ziffern der aktuellen Zeit.
            ZeitDatei = Regex.Replace(DateTime.Now.ToString(), "[^0-9]", string.Empty);
            InitializeComponent();
            Text = "New Audio CD for: " + RoboterName + " - JobName: " + ZeitDatei;
            _RoboterName = RoboterName;
            _AnzahlRoboter = AnzahlRoboter;
            _PTBurnPfad = PTBurnPfad;
            // Removes every case-sensitive occurrence of "\PtburnJobs" to get the base path that
            // the AudioTrack lines point at; for example X:\Data\PtburnJobs becomes X:\Data.
            _ServerPTBurn = PTBurnPfad.Replace("\\PtburnJobs", "");
        }
        private void AudioBrennForm_Load(object sender, EventArgs e)
        {
            check_Loadbalance.Text = "LoadBalancing auf %s Roboter".Replace("%s", _AnzahlRoboter.ToString());
            // With one robot or fewer the option stays disabled, so JobAnlegen takes the
            // single-job branch.
            check_Loadbalance.Enabled = _AnzahlRoboter > 1;
        }
        /// <summary>
        /// Spieldauer einer WAV-Datei in Sekunden aus ihrem Kopf (Datenlänge durch Bytes je
        /// Sekunde); -1, wenn sie sich so nicht lesen lässt (z. B. MP3).
        /// </summary>
        private static int GetSpieldauer(string datei)
        {
            try
            {
                using (BinaryReader reader = new BinaryReader(File.OpenRead(datei)))
                {
                    // Expects a RIFF header: a 4-byte tag, a 4-byte size that is skipped, then the
                    // WAVE form type. Anything else, such as an MP3, yields -1.
                    if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF")
                        return -1;
                    reader.ReadInt32();
                    if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "WAVE")
                        return -1;
                    long bytesProSekunde = 0;
                    // Walks the chunks, each starting with an 8-byte header of tag and
                    // little-endian length, until the data chunk; it stops once fewer than 8 bytes
                    // remain.
                    while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                    {
                        string chunk = Encoding.ASCII.GetString(reader.ReadBytes(4));
                        long laenge = reader.ReadUInt32();
                        if (chunk == "data")
                            return bytesProSekunde > 0 ? (int)Math.Ceiling(laenge / (double)bytesProSekunde) : -1;
                        // Chunks are padded to an even length, so a chunk with an odd length of 5
                        // puts the next header 6 bytes further on.
                        long naechster = reader.BaseStream.Position + laenge + (laenge & 1);
                        if (chunk == "fmt ")
                        {
                            // Skips the format tag, the channel count and the sample rate to reach
                            // the average bytes per second field.
                            reader.ReadBytes(8);
                            bytesProSekunde = reader.ReadUInt32();
                        }
                        // Seeks from the position saved before reading, so a partly read fmt chunk
                        // does not shift the walk.
                        reader.BaseStream.Position = naechster;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached on a read error or when the file has no data chunk.
            return -1;
        }
        private static string MinSek(int sekunden)
        {
            // A negative value means unknown and shows "?"; 245 seconds become 04:05.
            return sekunden < 0 ? "?" : (sekunden / 60).ToString("00") + ":" + (sekunden % 60).ToString("00");
        }
        /// <summary>
        /// Gesamtdauer der Liste samt Pausen; Lieder unbekannter Dauer zählen nur mit ihrer Pause.
        /// </summary>
        private int GesamtDauer()
        {
            int summe = 0;
            foreach (ListViewItem lied in listView_Lieder.Items)
                summe += Math.Max((int)lied.SubItems[1].Tag, 0) + PregapSekunden;
            return summe;
        }
        private void DauerAnzeigen()
        {
            int summe = GesamtDauer();
            lb_minuten.Text = MinSek(summe) + " min";
            // Clamped because the bar's Maximum is MaxSekunden, and a Value above the Maximum
            // throws.
            pg_dauer.Value = Math.Min(summe, MaxSekunden);
        }
        /// <summary>
        /// Hängt ein Lied an die Liste an. Passt es nicht mehr auf die CD, bleibt es draußen.
        /// </summary>
        private void LiedHinzufuegen(string datei)
        {
            int dauer = GetSpieldauer(datei);
            // Tests the song plus its pause against the room left. A song of unknown length needs
            // only 2 seconds, so MP3s are accepted until the pauses alone reach the limit.
            if (GesamtDauer() + Math.Max(dauer, 0) + PregapSekunden > MaxSekunden)
            {
                IxnotorDialog.Show(RStatusSprache.Audio_FileTooLong + " " + Path.GetFileName(datei), RStatusSprache.msgbox_attention, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Incremented only for songs that are accepted.
            ++_Zaehler;
            ListViewItem lied = new ListViewItem(new string[3]
            {
                RStatusSprache.Audio_Tab1SongName.Replace("$ZAEHLER$", _Zaehler.ToString()),
                MinSek(dauer),
                MinSek(PregapSekunden)
            });
            // Copying and job writing take the path from here.
            lied.Tag = datei;
            // GesamtDauer reads the seconds from here, including -1 for an unknown duration.
            lied.SubItems[1].Tag = dauer;
            lied.ToolTipText = datei;
            listView_Lieder.Items.Add(lied);
        }
        private void btn_files_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = true;
            fileDialog.Filter = "Audio files (*.wav;*.mp3)|*.wav;*.mp3|WAV files (*.wav)|*.wav|MP3 files (*.mp3)|*.mp3";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string datei in fileDialog.FileNames)
                    LiedHinzufuegen(datei);
                // Refreshes the time display once after the whole selection instead of once for
                // each file.
                DauerAnzeigen();
            }
        }
        private void btn_entfernen_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lied in listView_Lieder.SelectedItems)
                listView_Lieder.Items.Remove(lied);
            DauerAnzeigen();
        }
        private void buttonClearList_Click(object sender, EventArgs e)
        {
            listView_Lieder.Items.Clear();
            DauerAnzeigen();
        }
        private void btn_start_Click(object sender, EventArgs e)
        {
            if (listView_Lieder.Items.Count > 0)
            {
                try
                {
                    Abbruch = false;
                    List<string> lieder = new List<string>();
                    // The order of the list becomes the order of the copy and of the AudioTrack
                    // lines.
                    foreach (ListViewItem lied in listView_Lieder.Items)
                        lieder.Add((string)lied.Tag);
                    // An existing folder with the same name is reused rather than causing an
                    // error.
                    Directory.CreateDirectory(_PTBurnPfad + "\\" + ZeitDatei);
                    CopyFiles.CopyFiles kopierer = new CopyFiles.CopyFiles(lieder, _PTBurnPfad + "\\" + ZeitDatei);
                    DIA_CopyFiles diaCopyFiles = new DIA_CopyFiles();
                    diaCopyFiles.SynchronizationObject = this;
                    kopierer.EV_copyComplete += new CopyFiles.CopyFiles.DEL_copyComplete(Kopierer_EV_copyComplete);
                    kopierer.EV_copyCanceled += new CopyFiles.CopyFiles.DEL_copyCanceled(Kopierer_EV_copyCanceled);
                    // Disabled while copying so a second click cannot start another copy; the
                    // cancel handler and the catch below turn it back on.
                    btn_start.Enabled = false;
                    kopierer.CopyAsync(diaCopyFiles);
                }
                catch (Exception)
                {
                    // A setup failure is swallowed and only re-enables Start.
                    btn_start.Enabled = true;
                }
            }
            else
                IxnotorDialog.Show("Du hast keine Lieder zum Brennen ausgewählt. Wir können daher nicht starten. - Form schließen mit ESC-Taste");
        }
        private void Kopierer_EV_copyComplete()
        {
            if (!Abbruch)
            {
                JobAnlegen();
                // BeginInvoke queues Close on the form's thread, where it runs after this handler
                // returns.
                BeginInvoke(new MethodInvoker(() => Close()));
            }
        }
        private void Kopierer_EV_copyCanceled(List<CopyFiles.CopyFiles.ST_CopyFileDetails> filescopied)
        {
            Abbruch = true;
            btn_start.Enabled = true;
        }
        /// <summary>
        /// Wie JobFrm: ohne LoadBalancing ein Auftrag "_N" mit Copies = N, RobotName und
        /// DeleteFiles; mit LoadBalancing N Aufträge "_0" bis "_N-1" mit je Copies = 1.
        /// </summary>
        private void JobAnlegen()
        {
            for (int index = 0; index < (int)num_copies.Value; ++index)
            {
                // Without LoadBalancing, setting the index to the copy count names the file "_N"
                // and ends the loop after this single pass.
                if (!check_Loadbalance.Checked)
                    index = (int)num_copies.Value;
                using (JrqDatei jrqDatei = new JrqDatei(_PTBurnPfad + "\\" + ZeitDatei + "_" + index.ToString() + ".jrq", null))
                {
                    jrqDatei.WriteLine("JobID = " + ZeitDatei + "_" + index.ToString());
                    if (!check_Loadbalance.Checked)
                        jrqDatei.WriteLine("RobotName = " + _RoboterName);
                    // Ein AudioTrack je Lied, in der Reihenfolge der Liste.
                    foreach (ListViewItem lied in listView_Lieder.Items)
                        jrqDatei.WriteLine("AudioTrack = " + _ServerPTBurn + "\\" + ZeitDatei + "\\" + Path.GetFileName((string)lied.Tag));
                    // Identifies the sending machine by its computer name.
                    jrqDatei.WriteLine("ClientID = " + SystemInformation.ComputerName);
                    jrqDatei.WriteLine("BurnSpeed = 100");
                    if (!check_Loadbalance.Checked)
                        jrqDatei.WriteLine("DeleteFiles = YES");
                    jrqDatei.WriteLine("CloseDisc = YES");
                    if (check_Loadbalance.Checked)
                        jrqDatei.WriteLine("Copies = 1");
                    else
                        jrqDatei.WriteLine("Copies = " + num_copies.Value.ToString());
                    jrqDatei.Commit();
                }
            }
        }
        private void AudioBrennForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 ist Escape.
            if (e.KeyChar != 27)
                return;
            Close();
        }
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal frees the component container; base.Dispose still runs in both
            // cases.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AudioBrennForm));
            btn_start = new Button();
            label1 = new Label();
            num_copies = new NumericUpDown();
            check_Loadbalance = new CheckBox();
            listView_Lieder = new ListView();
            columnHeaderName = new ColumnHeader();
            columnHeaderDauer = new ColumnHeader();
            columnHeaderPregap = new ColumnHeader();
            btn_files = new Button();
            btn_entfernen = new Button();
            buttonClearList = new Button();
            pg_dauer = new ProgressBar();
            lb_0min = new Label();
            lb_maxMin = new Label();
            lb_minuten = new Label();
            ((ISupportInitialize)num_copies).BeginInit();
            SuspendLayout();
            num_copies.Location = new Point(21, 16);
            num_copies.Minimum = new Decimal(new int[4] { 1, 0, 0, 0 });
            num_copies.Name = "num_copies";
            num_copies.Size = new Size(49, 20);
            num_copies.TabIndex = 0;
            num_copies.Value = new Decimal(new int[4] { 1, 0, 0, 0 });
            label1.AutoSize = true;
            label1.Location = new Point(76, 18);
            label1.Name = "label1";
            label1.Size = new Size(40, 13);
            label1.TabIndex = 1;
            label1.Text = "Kopien";
            check_Loadbalance.AutoSize = true;
            check_Loadbalance.Location = new Point(168, 17);
            check_Loadbalance.Name = "check_Loadbalance";
            check_Loadbalance.Size = new Size(100, 17);
            check_Loadbalance.TabIndex = 2;
            check_Loadbalance.Text = "Load Balancing";
            check_Loadbalance.UseVisualStyleBackColor = true;
            listView_Lieder.Columns.AddRange(new ColumnHeader[3]
            {
                columnHeaderName,
                columnHeaderDauer,
                columnHeaderPregap
            });
            listView_Lieder.FullRowSelect = true;
            listView_Lieder.LabelEdit = true;
            listView_Lieder.Location = new Point(21, 50);
            listView_Lieder.Name = "listView_Lieder";
            listView_Lieder.ShowItemToolTips = true;
            listView_Lieder.Size = new Size(522, 250);
            listView_Lieder.TabIndex = 3;
            listView_Lieder.UseCompatibleStateImageBehavior = false;
            listView_Lieder.View = View.Details;
            columnHeaderName.Text = RStatusSprache.Audio_Tab1SongName.Replace("$ZAEHLER$", "").Trim();
            columnHeaderName.Width = 280;
            columnHeaderDauer.Text = RStatusSprache.Audio_TabSongDuration;
            columnHeaderDauer.Width = 115;
            columnHeaderPregap.Text = RStatusSprache.Audio_TabPreGrap;
            columnHeaderPregap.Width = 115;
            btn_files.Location = new Point(553, 50);
            btn_files.Name = "btn_files";
            btn_files.Size = new Size(91, 23);
            btn_files.TabIndex = 4;
            btn_files.Text = "Dateien ausw.";
            btn_files.UseVisualStyleBackColor = true;
            btn_files.Click += new EventHandler(btn_files_Click);
            btn_entfernen.Location = new Point(553, 79);
            btn_entfernen.Name = "btn_entfernen";
            btn_entfernen.Size = new Size(91, 23);
            btn_entfernen.TabIndex = 5;
            btn_entfernen.Text = "Entfernen";
            btn_entfernen.UseVisualStyleBackColor = true;
            btn_entfernen.Click += new EventHandler(btn_entfernen_Click);
            buttonClearList.Location = new Point(553, 108);
            buttonClearList.Name = "buttonClearList";
            buttonClearList.Size = new Size(91, 23);
            buttonClearList.TabIndex = 6;
            buttonClearList.Text = "Clear";
            buttonClearList.UseVisualStyleBackColor = true;
            buttonClearList.Click += new EventHandler(buttonClearList_Click);
            lb_0min.AutoSize = true;
            lb_0min.Location = new Point(18, 312);
            lb_0min.Name = "lb_0min";
            lb_0min.Size = new Size(32, 13);
            lb_0min.TabIndex = 7;
            lb_0min.Text = "0 min";
            lb_minuten.AutoSize = true;
            lb_minuten.Location = new Point(236, 312);
            lb_minuten.Name = "lb_minuten";
            lb_minuten.Size = new Size(37, 13);
            lb_minuten.TabIndex = 8;
            lb_minuten.Text = "00:00 min";
            lb_maxMin.AutoSize = true;
            lb_maxMin.Location = new Point(500, 312);
            lb_maxMin.Name = "lb_maxMin";
            lb_maxMin.Size = new Size(44, 13);
            lb_maxMin.TabIndex = 9;
            lb_maxMin.Text = "80 min";
            pg_dauer.Location = new Point(21, 328);
            pg_dauer.Maximum = MaxSekunden;
            pg_dauer.Name = "pg_dauer";
            pg_dauer.Size = new Size(522, 23);
            pg_dauer.TabIndex = 10;
            btn_start.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_start.Location = new Point(386, 368);
            btn_start.Name = "btn_start";
            btn_start.Tag = "primary";
            btn_start.Size = new Size(258, 52);
            btn_start.TabIndex = 11;
            btn_start.Text = "Start";
            btn_start.UseVisualStyleBackColor = true;
            btn_start.Click += new EventHandler(btn_start_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(664, 432);
            Controls.Add(btn_start);
            Controls.Add(pg_dauer);
            Controls.Add(lb_maxMin);
            Controls.Add(lb_minuten);
            Controls.Add(lb_0min);
            Controls.Add(buttonClearList);
            Controls.Add(btn_entfernen);
            Controls.Add(btn_files);
            Controls.Add(listView_Lieder);
            Controls.Add(check_Loadbalance);
            Controls.Add(label1);
            Controls.Add(num_copies);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "AudioBrennForm";
            ShowInTaskbar = false;
            Text = "AudioBrennForm";
            Load += new EventHandler(AudioBrennForm_Load);
            KeyPress += new KeyPressEventHandler(AudioBrennForm_KeyPress);
            ((ISupportInitialize)num_copies).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
