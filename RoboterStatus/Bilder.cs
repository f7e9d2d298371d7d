/*
 * Draws every picture of the view once, in the static field initializers: six bin pictures that
 * show 0 to 5 layers of discs, and five robot pictures, each a housing in its own colour with one
 * or two drive slots. Fach and Roboter each draw with GDI+ onto a new bitmap and return it. The
 * fields then hand those same bitmaps to every caller.
 */
using System.Drawing;

namespace RoboterStatus
{
    /// <summary>
    /// Bilder der Ansicht: Füllstand der Fächer (BIN0 leer … BIN5 voll) und die Robotermodelle.
    /// Schlichte, gezeichnete Platzhalter; die Originalgrafiken liegen nicht vor.
    /// </summary>
    internal static class Bilder
    {
        /// <summary>
        /// The number passed is the count of disc layers drawn, so BIN0 is an empty bin and BIN5
        /// shows all five layers.
        /// </summary>
        public static readonly Image BIN0 = Fach(0);
        public static readonly Image BIN1 = Fach(1);
        public static readonly Image BIN2 = Fach(2);
        public static readonly Image BIN3 = Fach(3);
        public static readonly Image BIN4 = Fach(4);
        public static readonly Image BIN5 = Fach(5);
        /// <summary>
        /// Only DPSE is drawn with one drive slot and one tray at the bottom; the other models get
        /// two of each.
        /// </summary>
        public static readonly Image DPII = Roboter(Color.SteelBlue, 2);
        public static readonly Image DPPRO = Roboter(Color.DimGray, 2);
        public static readonly Image DPXR = Roboter(Color.SlateGray, 2);
        public static readonly Image DPXRP = Roboter(Color.DarkSlateGray, 2);
        public static readonly Image DPSE = Roboter(Color.LightSlateGray, 1);

        /// <summary>Ein Fach mit <paramref name="lagen"/> von 5 Lagen Discs.</summary>
        private static Image Fach(int lagen)
        {
            // In a 45 by 27 bitmap, layer i is a 37 by 3 bar at y = 22 - 4i, so layer 0 sits at y
            // 22 and layer 4 at y 6, with a one-pixel gap between bars.
            Bitmap bild = new Bitmap(45, 27);
            using (Graphics g = Graphics.FromImage(bild))
            {
                for (int i = 0; i < lagen; i++)
                    g.FillRectangle(Brushes.Silver, 4, 22 - i * 4, 37, 3);
                // The lines form only the left, bottom and right sides of the bin; the top stays
                // open.
                g.DrawLines(Pens.DimGray, new[] { new Point(1, 1), new Point(1, 25), new Point(43, 25), new Point(43, 1) });
            }
            return bild;
        }

        /// <summary>Gehäuse mit Fächern und <paramref name="laufwerke"/> Laufwerksschächten.</summary>
        private static Image Roboter(Color gehaeuse, int laufwerke)
        {
            // Drive slots are 50 by 6 bars at y 14 and y 26, and the trays are 34 by 12 at x 14
            // and x 58. The black border comes last so that none of the fills covers it.
            Bitmap bild = new Bitmap(107, 83);
            using (Graphics g = Graphics.FromImage(bild))
            using (SolidBrush pinsel = new SolidBrush(gehaeuse))
            {
                g.FillRectangle(pinsel, 6, 6, 94, 70);
                for (int i = 0; i < laufwerke; i++)
                    g.FillRectangle(Brushes.Black, 14, 14 + i * 12, 50, 6);
                g.FillRectangle(Brushes.WhiteSmoke, 14, 56, 34, 12);
                if (laufwerke > 1)
                    g.FillRectangle(Brushes.WhiteSmoke, 58, 56, 34, 12);
                g.DrawRectangle(Pens.Black, 6, 6, 94, 70);
            }
            return bild;
        }
    }
}
