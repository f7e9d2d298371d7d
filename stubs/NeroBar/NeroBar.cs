// Stand-in for the outside JCS.Components.NeroBar control: a bar of up to three coloured segments
// (0 to Segment2StartThreshold, to Segment3StartThreshold, to Value), with its Text and the
// percentage drawn on top.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JCS.Components
{
    public class NeroBar : UserControl
    {
        public enum NeroBarPercentageCalculationModes
        {
            Segment1,
            Segment12Combined
        }

        public enum NeroBarSegments
        {
            One = 1,
            Two = 2,
            Three = 3
        }

        private double _value;

        public NeroBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public NeroBarPercentageCalculationModes PercentageBasedOn { get; set; } = NeroBarPercentageCalculationModes.Segment12Combined;

        public bool PercentageShow { get; set; }

        public NeroBarSegments SegmentCount { get; set; } = NeroBarSegments.Three;

        public double Segment2StartThreshold { get; set; } = 100.0;

        public double Segment3StartThreshold { get; set; } = 100.0;

        public Color Segment1Color { get; set; } = Color.Green;

        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;

        /// <summary>Fill in percent, 0 to 100.</summary>
        public double Value
        {
            get { return _value; }
            set
            {
                _value = Math.Max(0.0, Math.Min(100.0, value));
                Invalidate();
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle frame = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.FillRectangle(Brushes.WhiteSmoke, frame);
            double start = 0.0;
            double[] ends = { Segment2StartThreshold, Segment3StartThreshold, 100.0 };
            Color[] colors = { Segment1Color, Color.Orange, Color.Red };
            for (int i = 0; i < (int)SegmentCount && start < _value; i++)
            {
                double end = Math.Min(_value, i == (int)SegmentCount - 1 ? 100.0 : ends[i]);
                if (end > start)
                {
                    using (SolidBrush brush = new SolidBrush(colors[i]))
                        e.Graphics.FillRectangle(brush, (float)(frame.Width * start / 100.0), 0f, (float)(frame.Width * (end - start) / 100.0), frame.Height);
                }
                start = end;
            }
            e.Graphics.DrawRectangle(Pens.Gray, frame);
            string text = Text + (PercentageShow ? Math.Round(_value) + "%" : "");
            // Light text on a dark filling, so that the text stays readable on black ink.
            Color textColor = _value >= 50.0 && Segment1Color.GetBrightness() < 0.3f ? Color.White : ForeColor;
            TextRenderer.DrawText(e.Graphics, text, Font, frame, textColor, Flags(TextAlign));
        }

        private static TextFormatFlags Flags(ContentAlignment align)
        {
            TextFormatFlags flags = TextFormatFlags.SingleLine;
            string name = align.ToString();
            flags |= name.StartsWith("Top") ? TextFormatFlags.Top : name.StartsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            flags |= name.EndsWith("Left") ? TextFormatFlags.Left : name.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            return flags;
        }
    }
}
