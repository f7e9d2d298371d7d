using System.Text;
using System.Text.RegularExpressions;

namespace RoboterStatus;

/// <summary>Erzeugt Pfade für PTM-Auftragsdateien.</summary>
public static class PtmDatei
{
    private static int _zaehler;

    /// <summary>
    /// Liefert einen neuen PTM-Dateipfad in <paramref name="ptburnPfad"/>.
    ///
    /// Name: Zeitstempel (nur Ziffern), bereinigter Robotername (falls vorhanden)
    /// und eine laufende Nummer, Endung <c>.PTM</c>.
    /// </summary>
    public static string NeuerPfad(string ptburnPfad, string roboterName)
    {
        // The digits follow the culture's date format. The resolution is seconds, so several files
        // in the same second are told apart by the counter.
        string zeit = Regex.Replace(DateTime.Now.ToString(), "[^0-9]", string.Empty);
        // The counter is thread-safe and starts again at 1 with every program start.
        int n = Interlocked.Increment(ref _zaehler);

        string dateiname = zeit;
        string name = Bereinige(roboterName);
        if (name.Length > 0) dateiname += "_" + name;
        // Gives a name such as "<digits>_Robo1_3.PTM"; without a robot name the name part is left
        // out.
        dateiname += "_" + n + ".PTM";

        return ptburnPfad + "\\" + dateiname;
    }

    /// <summary>Entfernt Leerraum und in Dateinamen ungültige Zeichen.</summary>
    private static string Bereinige(string s)
    {
        // A null or empty name gives an empty result, so NeuerPfad adds no name part.
        if (string.IsNullOrEmpty(s)) return string.Empty;
        var sb = new StringBuilder();
        char[] verboten = Path.GetInvalidFileNameChars();
        foreach (char ch in s)
            if (!char.IsWhiteSpace(ch) && Array.IndexOf(verboten, ch) < 0)
                sb.Append(ch);
        return sb.ToString();
    }
}
