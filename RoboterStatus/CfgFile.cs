using System;
using System.Collections.Generic;
using System.IO;

namespace RoboterStatus
{
    /// <summary>
    /// Liest eine INI-Datei ([Abschnitt], Schlüssel = Wert) einmal beim Anlegen. Abschnitte und
    /// Schlüssel werden ohne Rücksicht auf Groß-/Kleinschreibung gefunden; Zeilen vor dem ersten
    /// Abschnitt gehören zum Abschnitt "". Die Datei wird lesend geteilt geöffnet, da ptBurn sie
    /// jederzeit neu schreiben kann.
    /// </summary>
    public class CfgFile
    {
        private readonly Dictionary<string, Dictionary<string, string>> _abschnitte = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public CfgFile(string path)
        {
            string[] zeilen;
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                using (StreamReader reader = new StreamReader(stream, PtburnText.Ansi))
                    zeilen = reader.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            }
            catch (Exception)
            {
                // Eine fehlende oder gesperrte Datei liest sich wie eine leere.
                return;
            }
            Dictionary<string, string> abschnitt = Abschnitt("");
            foreach (string roh in zeilen)
            {
                string zeile = roh.Trim();
                if (zeile.StartsWith("[") && zeile.EndsWith("]"))
                    abschnitt = Abschnitt(zeile.Substring(1, zeile.Length - 2).Trim());
                else if (zeile.Length > 0 && !zeile.StartsWith(";") && zeile.IndexOf('=') > 0)
                    abschnitt[zeile.Substring(0, zeile.IndexOf('=')).Trim()] = zeile.Substring(zeile.IndexOf('=') + 1).Trim();
            }
        }

        private Dictionary<string, string> Abschnitt(string name)
        {
            if (!_abschnitte.TryGetValue(name, out Dictionary<string, string> abschnitt))
                _abschnitte[name] = abschnitt = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            return abschnitt;
        }

        /// <summary>
        /// Der Wert des Schlüssels, "" für eine fehlende Datei, einen fehlenden Abschnitt oder
        /// Schlüssel. Der dritte Parameter ist bei allen Aufrufern false und ändert nichts.
        /// </summary>
        public string getValue(string section, string key, bool unbenutzt)
        {
            if (section != null && key != null && _abschnitte.TryGetValue(section, out Dictionary<string, string> abschnitt) && abschnitt.TryGetValue(key, out string wert))
                return wert;
            return "";
        }
    }
}
