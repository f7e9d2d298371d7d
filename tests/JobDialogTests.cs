/*
 * Drives RoboterStatus's job dialogs (JobFrm, ImageFrm, AudioBrennForm) on a UI thread through
 * Ui.Run. Bedienen shows each dialog modally and hands Ui.Answering a predicate that recognises
 * the dialog and posts the scripted user actions onto its message loop. Controls and the private
 * ZeitDatei are reached by field name through F, and most tests read ZeitDatei before showing the
 * dialog so that they can build the expected spool names from it. Once the dialog has closed, the
 * tests check the spool folder: the .jrq job files line by line and the copied data, label, image
 * or audio files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CopyFiles;
using RoboterStatus;
using Xunit;

namespace Tests
{
    /// <summary>
    /// RoboterStatus's job dialogs, opened as the control's context menu opens them
    /// (<c>new JobFrm(robot, count, spool).ShowDialog()</c>) and used as a user does.
    /// </summary>
    public class JobDialogTests
    {
        /// <summary>
        /// The machine name, which every job file checked here carries as its ClientID line.
        /// </summary>
        private static readonly string Rechner = SystemInformation.ComputerName;

        /// <summary>
        /// Shows <paramref name="dialog"/> modally; once it stands, <paramref name="bedienen"/> runs
        /// on its thread, and the dialog gets 20 s to close. File dialogs get the next name of <paramref name="dateien"/>; message
        /// boxes are closed with OK and their texts returned.
        /// </summary>
        private static List<string> Bedienen(Form dialog, Action bedienen, params string[] dateien)
        {
            // The predicate returns false for any form other than the dialog, which leaves file
            // dialogs and message boxes to Ui.Answering's own handling; only the dialog itself
            // gets the scripted actions.
            return Ui.Answering(() => dialog.ShowDialog(), DialogResult.OK, form =>
            {
                if (form != dialog)
                    return false;
                // BeginInvoke queues the actions behind the predicate's return, so they run on the
                // dialog's message loop while ShowDialog is pumping, not inside the callback.
                dialog.BeginInvoke(new Action(() =>
                {
                    bedienen();
                    // A job closes the dialog once written; one that is not ends the wait here.
                    if (!Ui.WaitFor(() => !dialog.Visible))
                        dialog.Close();
                }));
                return true;
            }, dateien);
        }

        /// <summary>
        /// Reads a private field of a dialog or form by name; the tests reach controls and
        /// ZeitDatei this way.
        /// </summary>
        private static T F<T>(object dialog, string name) => Ui.Field<T>(dialog, name);

        /// <summary>
        /// File names only, sorted, so that arrays such as z_0, z_1, z_2 compare in a fixed order.
        /// </summary>
        private static string[] Jobs(string spool) => Directory.GetFiles(spool, "*.jrq").Select(Path.GetFileName).OrderBy(n => n).ToArray();

        /// <summary>
        /// Reads a spool file as lines, so the tests can compare the job's key = value lines
        /// exactly and in order.
        /// </summary>
        private static string[] Zeilen(string spool, string datei) => File.ReadAllLines(Path.Combine(spool, datei));

        /// <summary>
        /// Builds a source folder with unter/b.txt plus dateien − 1 top-level files of 100000 bytes
        /// each; for example, DatenOrdner(3) gives a1.txt, a2.txt and unter/b.txt.
        /// </summary>
        private static string DatenOrdner(int dateien)
        {
            string ordner = Ui.NewFolder();
            Directory.CreateDirectory(Path.Combine(ordner, "unter"));
            File.WriteAllText(Path.Combine(ordner, "unter", "b.txt"), "b");
            for (int i = 1; i < dateien; i++)
                File.WriteAllText(Path.Combine(ordner, "a" + i + ".txt"), new string('a', 100000));
            return ordner;
        }

        /// <summary>A PCM WAV file of 8000 bytes per second; with <paramref name="nurKopf"/> only its header.</summary>
        private static string Wav(string ordner, string name, int sekunden, bool nurKopf = false)
        {
            string datei = Path.Combine(ordner, name);
            // One byte per sample at 8000 samples per second, so 3 seconds give 24000 data bytes.
            int laenge = 8000 * sekunden;
            using (BinaryWriter w = new BinaryWriter(File.Create(datei)))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF"));
                // RIFF size is the data length plus the 36 header bytes after this field; for 3
                // seconds that is 24036.
                w.Write(36 + laenge);
                w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                // fmt chunk: size 16, PCM, one channel, 8000 Hz, 8000 bytes per second, block
                // align 1, 8 bits; these values make the 8000-bytes-per-second rule hold.
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                w.Write(Encoding.ASCII.GetBytes("data"));
                // The data chunk length is written even when nurKopf skips the data, so an
                // 80-minute file claims 38400000 bytes but is only 44 bytes long on disk.
                w.Write(laenge);
                if (!nurKopf)
                    w.Write(new byte[laenge]);
            }
            return datei;
        }

        [Fact]
        public void DataJobCopiesTheFolderAndWritesOneJobWithItsCopiesAndFormLabel()
        {
            string spool = Ui.NewFolder(), daten = DatenOrdner(2);
            // The form preview looks up formular.std in the working directory, and another test in
            // this class changes that directory, so it is pinned here to the assembly folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string z = null;
            Ui.Run(() =>
            {
                JobFrm dialog = new JobFrm("Robo1", 2, spool);
                z = F<string>(dialog, "ZeitDatei");
                Bedienen(dialog, () =>
                {
                    // Setting SelectedItem on the ComboBox and Text on the boxes fires their
                    // change events as a user's edits would; PerformClick then starts the job.
                    F<ComboBox>(dialog, "comboBox1").SelectedItem = "DVD";
                    F<TextBox>(dialog, "tb_pfad").Text = daten;
                    F<NumericUpDown>(dialog, "num_copies").Value = 2;
                    F<TextBox>(dialog, "textBox1").Text = "Zeile eins";
                    F<TextBox>(dialog, "textBox4").Text = "Zeile vier";
                    F<Button>(dialog, "btn_start").PerformClick();
                });
            });
            // Exactly one job file, named after ZeitDatei with the suffix _2.
            Assert.Equal(new[] { z + "_2.jrq" }, Jobs(spool));
            // Paths are expected joined with a backslash, as the dialog writes them; there is one
            // MergeField line for each of the four text boxes, in order, and the boxes left empty
            // still give a line.
            Assert.Equal(new[]
            {
                "JobID = " + z + "_2", "RobotName = Robo1", "Data = " + spool + "\\" + z, "ClientID = " + Rechner,
                "VolumeName = ixnotor_de", "BurnSpeed = 100", "DeleteFiles = YES", "CloseDisc = YES", "Copies = 2",
                "PrintLabel = " + spool + "\\" + z + ".std", "MergeField = Zeile eins", "MergeField = ", "MergeField = ", "MergeField = Zeile vier",
            }, Zeilen(spool, z + "_2.jrq"));
            // The data is copied into a spool subfolder named after ZeitDatei, and the subfolder
            // structure is kept.
            Assert.True(File.Exists(Path.Combine(spool, z, "a1.txt")));
            Assert.True(File.Exists(Path.Combine(spool, z, "unter", "b.txt")));
            // The form label is written next to it as ZeitDatei + ".std", the file that PrintLabel
            // names.
            Assert.True(File.Exists(Path.Combine(spool, z + ".std")));
        }

        [Fact]
        public void DataJobWithoutAFolderShowsTheDialogsMessageAndWritesNothing()
        {
            string spool = Ui.NewFolder();
            List<string> meldungen = null;
            Ui.Run(() =>
            {
                JobFrm dialog = new JobFrm("Robo1", 1, spool);
                meldungen = Bedienen(dialog, () =>
                {
                    F<Button>(dialog, "btn_start").PerformClick();
                    // No job gets written, so nothing closes the dialog; without this Close,
                    // Bedienen would wait the full 20 s.
                    dialog.Close();
                });
            });
            // The only message box is the dialog's own refusal; no other box appears.
            Assert.Equal(new[] { "Du hast keine Dateien zum Brennen ausgewählt. Wir können daher nicht starten. - Form schließen mit ESC-Taste" }, meldungen);
            // The spool folder stays completely empty: there is neither a copied folder nor a job
            // file.
            Assert.Empty(Directory.GetFileSystemEntries(spool));
        }

        [Fact]
        public void LoadBalancingWritesOneJobPerCopyEachWithTheOwnLabel()
        {
            string spool = Ui.NewFolder(), daten = DatenOrdner(2);
            string etikett = Path.Combine(Ui.NewFolder(), "etikett.jpg");
            File.WriteAllText(etikett, "jpg");
            string z = null;
            Ui.Run(() =>
            {
                JobFrm dialog = new JobFrm("Robo1", 2, spool);
                z = F<string>(dialog, "ZeitDatei");
                Bedienen(dialog, () =>
                {
                    F<TextBox>(dialog, "tb_pfad").Text = daten;
                    // With load balancing, three copies become three job files numbered 0 to 2,
                    // each with Copies = 1.
                    F<NumericUpDown>(dialog, "num_copies").Value = 3;
                    F<CheckBox>(dialog, "check_Loadbalance").Checked = true;
                    F<RadioButton>(dialog, "rb_print_self").Checked = true;
                    F<TextBox>(dialog, "tb_Druckdatei").Text = etikett;
                    F<Button>(dialog, "btn_start").PerformClick();
                });
            });
            // None of these jobs carries a RobotName line, and none has MergeField lines, because
            // printing is set to the user's own label.
            Assert.Equal(new[] { z + "_0.jrq", z + "_1.jrq", z + "_2.jrq" }, Jobs(spool));
            for (int i = 0; i < 3; i++)
                Assert.Equal(new[]
                {
                    "JobID = " + z + "_" + i, "Data = " + spool + "\\" + z, "ClientID = " + Rechner, "VolumeName = ixnotor_de",
                    "BurnSpeed = 100", "CloseDisc = YES", "Copies = 1", "PrintLabel = " + spool + "\\" + z + ".jpg",
                }, Zeilen(spool, z + "_" + i + ".jrq"));
            // The chosen label is copied into the spool folder under ZeitDatei, keeping its .jpg
            // extension; the content check shows it is a real copy.
            Assert.Equal("jpg", File.ReadAllText(Path.Combine(spool, z + ".jpg")));
        }

        [Theory]
        [InlineData("JobFrm")]
        [InlineData("ImageFrm")]
        public void StartAfterACancelledCopyWritesTheJob(string art)
        {
            string spool = Ui.NewFolder(), daten = DatenOrdner(3);
            // JobFrm burns a folder, while ImageFrm takes a single file as its image.
            string quelle = art == "JobFrm" ? daten : Path.Combine(daten, "a1.txt");
            // The ISO image is chosen anew before the second start.
            string zweite = art == "JobFrm" ? daten : Path.Combine(daten, "a2.txt");
            bool ohneJobNachAbbruch = false;
            string z = null;
            Ui.Run(() =>
            {
                Form dialog = art == "JobFrm" ? new JobFrm("Robo1", 1, spool) : (Form)new ImageFrm("Robo1", 1, spool);
                z = F<string>(dialog, "ZeitDatei");
                Bedienen(dialog, () =>
                {
                    F<RadioButton>(dialog, "rb_print_no").Checked = true;
                    F<TextBox>(dialog, "tb_pfad").Text = quelle;
                    Button start = F<Button>(dialog, "btn_start");
                    start.PerformClick();
                    // The copy progress dialog from CopyFiles; Single fails the test if it is not
                    // open or has more than one button.
                    Form fortschritt = Application.OpenForms.OfType<DIA_CopyFiles>().Single();
                    fortschritt.Controls.OfType<Button>().Single().PerformClick();
                    Ui.WaitFor(() => fortschritt.IsDisposed || !fortschritt.Visible);
                    // Records the state after the cancel: no job has been written and the dialog
                    // is still open for another start.
                    ohneJobNachAbbruch = Jobs(spool).Length == 0 && dialog.Visible;
                    F<TextBox>(dialog, "tb_pfad").Text = zweite;
                    start.PerformClick();
                });
            });
            Assert.True(ohneJobNachAbbruch);
            Assert.Single(Jobs(spool));
            // ImageFrm's job names the file chosen for the second start, a2.txt, not the file from
            // the cancelled copy.
            if (art == "ImageFrm")
                Assert.Contains("ImageFile = " + spool + "\\" + z + "\\a2.txt", Zeilen(spool, Jobs(spool).Single()));
        }

        [Fact]
        public void IsoJobRefusesAnImageOverTheMediaSizeThenWritesTheJobForAFittingOne()
        {
            string spool = Ui.NewFolder(), ordner = Ui.NewFolder();
            string gross = Path.Combine(ordner, "gross.iso"), klein = Path.Combine(ordner, "klein.iso");
            using (FileStream f = File.Create(gross))
                f.SetLength(681L * 1024 * 1024);
            File.WriteAllText(klein, "iso");
            string z = null, nachZuGross = null;
            List<string> meldungen = null;
            bool ohneJobNachWechsel = false;
            Ui.Run(() =>
            {
                ImageFrm dialog = new ImageFrm("Robo1", 2, spool);
                z = F<string>(dialog, "ZeitDatei");
                meldungen = Bedienen(dialog, () =>
                {
                    F<RadioButton>(dialog, "rb_print_no").Checked = true;
                    Button dateien = F<Button>(dialog, "btn_files"), start = F<Button>(dialog, "btn_start");
                    ComboBox medium = F<ComboBox>(dialog, "comboBox1");
                    dateien.PerformClick();
                    // The first choice, the big image with the default medium, is refused and the
                    // path box is left empty.
                    nachZuGross = F<TextBox>(dialog, "tb_pfad").Text;
                    // Fits a DVD, but the medium goes back to CD before the start.
                    medium.SelectedItem = "DVD";
                    dateien.PerformClick();
                    medium.SelectedItem = "CD";
                    start.PerformClick();
                    // WaitFor returns false when, within 2000 ms, neither a job appears nor the
                    // dialog closes; true here therefore means the start was refused.
                    ohneJobNachWechsel = !Ui.WaitFor(() => Jobs(spool).Length > 0 || !dialog.Visible, 2000);
                    // The third file dialog answer is the small image, and this start writes the
                    // job.
                    dateien.PerformClick();
                    start.PerformClick();
                }, gross, gross, klein);
            });
            // The second message comes after the medium has gone back to CD while the big image
            // was still chosen.
            Assert.Equal(new[] { "File size too big.", "File size too big." }, meldungen);
            Assert.Equal("", nachZuGross);
            Assert.True(ohneJobNachWechsel);
            Assert.Equal(new[]
            {
                "JobID = " + z + "_1", "RobotName = Robo1", "ImageFile = " + spool + "\\" + z + "\\klein.iso", "ClientID = " + Rechner,
                "DeleteFiles = YES", "CloseDisc = YES", "BurnSpeed = 100", "Copies = 1",
            }, Zeilen(spool, z + "_1.jrq"));
            // The image is copied into the ZeitDatei subfolder of the spool folder, and ImageFile
            // names that copy.
            Assert.Equal("iso", File.ReadAllText(Path.Combine(spool, z, "klein.iso")));
        }

        [Fact]
        public void IsoJobPreviewsWhoseLabelFileIsMissingReleaseTheMessageFile()
        {
            // The chosen label file goes away before its preview; the working directory has no
            // formular.std for the form preview.
            string spool = Ui.NewFolder(), etikett = Path.Combine(Ui.NewFolder(), "etikett.std"), arbeit = Environment.CurrentDirectory;
            File.WriteAllText(etikett, "std");
            Environment.CurrentDirectory = Ui.NewFolder();
            string z = null;
            Exception fehler = null;
            try
            {
                Ui.Run(() =>
                {
                    ImageFrm dialog = new ImageFrm("Robo1", 1, spool);
                    z = F<string>(dialog, "ZeitDatei");
                    // Preview forms open here besides the dialog, so Ui.Answering is used directly
                    // with a predicate that closes each preview and scripts the dialog.
                    Ui.Answering(() => dialog.ShowDialog(), DialogResult.OK, form =>
                    {
                        if (form is Preview)
                            form.BeginInvoke(new Action(form.Close));
                        else if (form == dialog)
                            dialog.BeginInvoke(new Action(() =>
                            {
                                // Each preview writes the same message file anew.
                                try
                                {
                                    F<RadioButton>(dialog, "rb_print_self").Checked = true;
                                    F<Button>(dialog, "btn_print").PerformClick();
                                    // The label was chosen through btn_print, with the file dialog
                                    // answered by etikett; it is deleted only after that.
                                    File.Delete(etikett);
                                    F<Button>(dialog, "btn_previewself").PerformClick();
                                    // A second preview of the missing label must be able to write
                                    // the message file again, so the first must have let it go.
                                    F<Button>(dialog, "btn_previewself").PerformClick();
                                    F<RadioButton>(dialog, "rb_print_form").Checked = true;
                                    // button1 previews the form label, and formular.std is missing
                                    // from the new working directory.
                                    F<Button>(dialog, "button1").PerformClick();
                                }
                                catch (Exception ex)
                                {
                                    // An exception thrown inside BeginInvoke would not reach the
                                    // test, so it is kept and checked after the run.
                                    fehler = ex;
                                }
                                dialog.Close();
                            }));
                        else
                            return false;
                        return true;
                    }, etikett);
                });
            }
            finally
            {
                // The working directory is shared by the whole process, so it is restored even
                // when the run throws.
                Environment.CurrentDirectory = arbeit;
            }
            Assert.Null(fehler);
            // Nobody holds the message file any more.
            using (new FileStream(Path.Combine(spool, z + ".PTM"), FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }

        [Fact]
        public void AudioJobHasTheSongsAsTracksInOrderAndRefusesOneThatDoesNotFit()
        {
            string spool = Ui.NewFolder(), ordner = Ui.NewFolder();
            // eins is 3 s long and zwei is 5 s long; lang claims 80 minutes but holds only its
            // header.
            string eins = Wav(ordner, "eins.wav", 3), lang = Wav(ordner, "lang.wav", 80 * 60, true), zwei = Wav(ordner, "zwei.wav", 5);
            string z = null;
            string[] liste = null;
            List<string> meldungen = null;
            Ui.Run(() =>
            {
                AudioBrennForm dialog = new AudioBrennForm("Robo1", 1, spool);
                z = F<string>(dialog, "ZeitDatei");
                meldungen = Bedienen(dialog, () =>
                {
                    Button dateien = F<Button>(dialog, "btn_files");
                    dateien.PerformClick();
                    dateien.PerformClick();
                    dateien.PerformClick();
                    // Each list row is flattened into its subitem texts joined with " | ".
                    liste = F<ListView>(dialog, "listView_Lieder").Items.Cast<ListViewItem>()
                        .Select(l => string.Join(" | ", l.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                    F<NumericUpDown>(dialog, "num_copies").Value = 2;
                    F<Button>(dialog, "btn_start").PerformClick();
                }, eins, lang, zwei);
            });
            // Only the long file is refused, and its name appears in the message.
            Assert.Equal(new[] { "The file is too long. lang.wav" }, meldungen);
            // The songs are numbered without the refused file, so the 5 s file is the second song.
            Assert.Equal(new[] { "Song name 1 | 00:03 | 00:02", "Song name 2 | 00:05 | 00:02" }, liste);
            Assert.Equal(new[]
            {
                "JobID = " + z + "_2", "RobotName = Robo1", "AudioTrack = " + spool + "\\" + z + "\\eins.wav", "AudioTrack = " + spool + "\\" + z + "\\zwei.wav",
                "ClientID = " + Rechner, "BurnSpeed = 100", "DeleteFiles = YES", "CloseDisc = YES", "Copies = 2",
            }, Zeilen(spool, z + "_2.jrq"));
            // The copy has the source's length, so the whole file was copied.
            Assert.Equal(new FileInfo(zwei).Length, new FileInfo(Path.Combine(spool, z, "zwei.wav")).Length);
        }

        [Fact]
        public void PreviewAsksTheServiceForTheJpgAndShowsIt()
        {
            string spool = Ui.NewFolder();
            // The form preview reads formular.std from the working directory, and another test
            // changes that directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string z = null;
            string[] meldung = null;
            bool gezeigt = false;
            Ui.Run(() =>
            {
                ImageFrm dialog = new ImageFrm("Robo1", 1, spool);
                z = F<string>(dialog, "ZeitDatei");
                Ui.Answering(() => dialog.ShowDialog(), DialogResult.OK, form =>
                {
                    if (form == dialog)
                        dialog.BeginInvoke(new Action(() =>
                        {
                            F<TextBox>(dialog, "textBox1").Text = "Zeile eins";
                            // button1 asks for the form preview, with the first merge field filled
                            // in.
                            F<Button>(dialog, "button1").PerformClick();
                            dialog.Close();
                        }));
                    else if (form is Preview)
                        form.BeginInvoke(new Action(() =>
                        {
                            // Here the test is the burning service: it answers the message with the JPG.
                            meldung = Zeilen(spool, z + ".PTM");
                            // A 20×20 JPEG written under the name PathTo gives is the answer the
                            // preview waits for.
                            using (System.Drawing.Bitmap bild = new System.Drawing.Bitmap(20, 20))
                                bild.Save(Path.Combine(spool, z + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                            // The picture box loads it asynchronously; under Mono that completion goes to the
                            // first UI thread of the process, gone in a test run, so the hand-over is checked.
                            PictureBox bildfeld = F<PictureBox>(form, "pictureBox1");
                            // Waits up to 10 s until the picture box points at the JPEG and label1
                            // is hidden.
                            gezeigt = Ui.WaitFor(() => bildfeld.ImageLocation == spool + "\\" + z + ".jpg" && !F<Label>(form, "label1").Visible, 10000);
                            form.Close();
                        }));
                    else
                        return false;
                    return true;
                });
            });
            // The message names the label copy and the JPEG to write, at 200 DPI, followed by one
            // MergeField line per text box.
            Assert.Equal(new[]
            {
                "Message = GENERATE_PREVIEW", "PathFrom = " + spool + "\\" + z + ".std", "PathTo = " + spool + "\\" + z + ".jpg", "DPI = 200",
                "MergeField = Zeile eins", "MergeField = ", "MergeField = ", "MergeField = ",
            }, meldung);
            Assert.True(gezeigt);
            // Closing the preview removes the JPG and the label copy.
            Assert.Equal(new[] { z + ".PTM" }, Directory.GetFiles(spool).Select(Path.GetFileName));
        }
    }
}
