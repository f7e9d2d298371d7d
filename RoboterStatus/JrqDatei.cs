using System;
using System.IO;
using System.Text;

namespace RoboterStatus
{
    /// <summary>
    /// Schreibt eine Auftrags- oder Meldungsdatei für ptBurn. Die Zeilen gehen in eine
    /// Zwischendatei; unter ihrem Namen erscheint die Datei erst mit Commit, nie halb
    /// geschrieben. Ohne Commit bleibt nichts zurück.
    /// </summary>
    public sealed class JrqDatei : IDisposable
    {
        private readonly string _pfad;
        private readonly string _zwischenPfad;
        private StreamWriter _schreiber;

        /// <param name="enc">null: die ANSI-Codierung, in der ptBurn liest (PtburnText.Ansi).</param>
        public JrqDatei(string pfad, Encoding? enc)
        {
            _pfad = pfad;
            _zwischenPfad = pfad + ".tmp";
            _schreiber = new StreamWriter(_zwischenPfad, false, enc ?? PtburnText.Ansi);
        }

        public void WriteLine(string zeile)
        {
            _schreiber.WriteLine(zeile);
        }

        public void Commit()
        {
            _schreiber.Close();
            if (File.Exists(_pfad))
                File.Delete(_pfad);
            File.Move(_zwischenPfad, _pfad);
        }

        public void Dispose()
        {
            _schreiber.Dispose();
            if (File.Exists(_zwischenPfad))
                File.Delete(_zwischenPfad);
        }
    }
}
