// Stand-in for the outside MatrixLib.MatrixControl: an LED banner. SetText renders the text into a
// grid of dots (OnColor lit, OffColor dark, on BkColor); DoScroll moves it one dot column per
// interval in the given direction (Forward: right to left, Back: left to right), wrapping round.
// While it scrolls, a new text takes over at its next step, and of texts set in between the last
// one wins: a text set again and again keeps its place and goes fully across.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MatrixLib
{
    public enum ScrollDirection
    {
        Forward,
        Back
    }

    public class MatrixControl : Control
    {
        private const int Zeilen = 11;
        private readonly Timer _timer = new Timer();
        private bool[,] _punkte = new bool[Zeilen, 0];
        private string _text = "", _folgeText = "";
        private int _versatz;

        public MatrixControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            _timer.Tick += delegate
            {
                if (_folgeText != _text)
                    Zeichne(_folgeText);
                else
                    _versatz++;
                Invalidate();
            };
        }

        public ScrollDirection Direction { get; set; } = ScrollDirection.Forward;

        public Color BkColor { get; set; } = Color.Black;

        public Color OnColor { get; set; } = Color.Lime;

        public Color OffColor { get; set; } = Color.FromArgb(0, 60, 0);

        /// <summary>
        /// Renders the text into dots; the same text again keeps the scroll position. While the text
        /// scrolls, the last one set takes over at the next step.
        /// </summary>
        public void SetText(string text)
        {
            _folgeText = text ?? "";
            if (!_timer.Enabled && (_folgeText != _text || _punkte.GetLength(1) == 0))
                Zeichne(_folgeText);
        }

        private void Zeichne(string text)
        {
            _text = text;
            _versatz = 0;
            using (Font font = new Font(FontFamily.GenericSansSerif, Zeilen - 2, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                Size groesse;
                using (Bitmap mess = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(mess))
                    groesse = Size.Ceiling(g.MeasureString(text, font));
                using (Bitmap bild = new Bitmap(Math.Max(1, groesse.Width), Zeilen))
                {
                    using (Graphics g = Graphics.FromImage(bild))
                    {
                        g.Clear(Color.Black);
                        g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                        g.DrawString(text, font, Brushes.White, 0, 0);
                    }
                    _punkte = new bool[Zeilen, text.Length == 0 ? 0 : bild.Width];
                    for (int y = 0; y < Zeilen; y++)
                        for (int x = 0; x < _punkte.GetLength(1); x++)
                            _punkte[y, x] = bild.GetPixel(x, y).GetBrightness() > 0.5f;
                }
            }
            Invalidate();
        }

        /// <summary>Scrolls the text one dot column every interval milliseconds.</summary>
        public void DoScroll(int interval, ScrollDirection direction)
        {
            Direction = direction;
            _timer.Interval = Math.Max(1, interval);
            _timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int punkt = Math.Max(2, Height / Zeilen);
            int spalten = Width / punkt + 1;
            int textSpalten = _punkte.GetLength(1);
            int runde = spalten + textSpalten;
            int start = _versatz % runde;
            // Erste Textspalte im Bild: ohne Lauf steht der Text links, vorwärts läuft er von rechts
            // herein, rückwärts von links.
            int erste = !_timer.Enabled ? 0 : Direction == ScrollDirection.Forward ? spalten - start : start - textSpalten;
            e.Graphics.Clear(BkColor);
            using (SolidBrush an = new SolidBrush(OnColor))
            using (SolidBrush aus = new SolidBrush(OffColor))
                for (int y = 0; y < Zeilen; y++)
                    for (int x = 0; x < spalten; x++)
                    {
                        int t = x - erste;
                        bool hell = t >= 0 && t < textSpalten && _punkte[y, t];
                        e.Graphics.FillEllipse(hell ? an : aus, x * punkt, y * punkt, punkt - 1, punkt - 1);
                    }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
