using System.Text;

namespace RoboterStatus;

/// <summary>
/// Text-Codierung für die Dateien, die ptBurn liest: die ANSI-Codepage des Systems,
/// ersatzweise die westeuropäische Codepage 1252.
/// </summary>
public static class PtburnText
{
    /// <summary>Codierung, in der ptBurn seine Dateien liest.</summary>
    public static Encoding Ansi { get; }

    static PtburnText()
    {
        // Must come before GetEncoding: code pages such as 1252 are only available through this
        // provider.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        try
        {
            // The ANSI code page of the current culture.
            Ansi = Encoding.GetEncoding(System.Globalization.CultureInfo.CurrentCulture.TextInfo.ANSICodePage);
        }
        catch (Exception)
        {
            // Codepage des Systems nicht verfügbar: westeuropäische Codepage
            Ansi = Encoding.GetEncoding(1252);
        }
    }
}
