/*
 * Shows a file's text read-only in a monospaced text box without word wrap, under the given title.
 * The file is opened with sharing and read in the ANSI encoding of PtburnText. Escape closes the
 * window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RoboterStatus
{
    /// <summary>
    /// Zeigt eine INI- oder Statusdatei schreibgeschützt an. Kann die Datei nicht gelesen werden,
    /// steht der Grund im Textfeld.
    /// </summary>
    public class FormIniShow : IxnotorForm
    {
        private TextBox tb_inhalt;

        public FormIniShow(string pfad, string titel)
        {
            InitializeComponent();
            Text = titel;
            try
            {
                using (FileStream stream = new FileStream(pfad, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                using (StreamReader reader = new StreamReader(stream, PtburnText.Ansi))
                    tb_inhalt.Text = reader.ReadToEnd().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            }
            catch (Exception ex)
            {
                // On any read error, the exception message stands in the box in place of the
                // file's content.
                tb_inhalt.Text = ex.Message;
            }
            // Leaves the caret at the start with no text selected.
            tb_inhalt.Select(0, 0);
        }

        private void InitializeComponent()
        {
            tb_inhalt = new TextBox();
            SuspendLayout();
            tb_inhalt.Dock = DockStyle.Fill;
            tb_inhalt.Font = new Font(FontFamily.GenericMonospace, 9f);
            tb_inhalt.Multiline = true;
            tb_inhalt.Name = "tb_inhalt";
            tb_inhalt.ReadOnly = true;
            tb_inhalt.ScrollBars = ScrollBars.Both;
            tb_inhalt.WordWrap = false;
            ClientSize = new Size(560, 480);
            Controls.Add(tb_inhalt);
            KeyPreview = true;
            Name = "FormIniShow";
            StartPosition = FormStartPosition.CenterParent;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
