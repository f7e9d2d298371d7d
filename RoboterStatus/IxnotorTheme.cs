using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RoboterStatus
{
    /// <summary>
    /// Hausstil "Ixnotor": helle Flächen, graue Rahmen, dunkle Schrift und blaue Akzentfarbe
    /// für Fenster, Steuerelemente, Tabellen und Leisten.
    /// </summary>
    public static class IxnotorTheme
    {
        public static readonly Color Accent = Color.FromArgb(38, 71, 150);      // Ixnotor-Blau: Primär-Button
        public static readonly Color AccentDark = Color.FromArgb(26, 50, 110); // gedrückt
        public static readonly Color AccentLight = Color.FromArgb(222, 229, 244);
        public static readonly Color Background = Color.FromArgb(248, 248, 249);
        public static readonly Color Surface = Color.White;
        public static readonly Color Border = Color.FromArgb(208, 210, 214);
        public static readonly Color Text = Color.FromArgb(38, 40, 44);
        public static readonly Color TextMuted = Color.FromArgb(96, 100, 108);
        public static readonly Color ButtonBack = Color.FromArgb(238, 239, 241);
        public static readonly Color ButtonHover = Color.FromArgb(226, 228, 232);
        public static readonly Color Danger = Color.FromArgb(196, 43, 28);
        public static readonly Color Success = Color.FromArgb(16, 124, 16);

        public static readonly Font BaseFont = new("Segoe UI", 9.75f);
        public static readonly Font PrimaryFont = new("Segoe UI Semibold", 12f);

        // ---- Menüleiste (MenuStrip) ----
        // Eigener Renderer, der die Leisten und aufklappenden Listen
        // in den Farben des Hausstils zeichnet.
        private static readonly ToolStripProfessionalRenderer Renderer =
            new ToolStripProfessionalRenderer(new IxnotorColorTable()) { RoundedEdges = false };



        // Umgestellte Schriften je Größe und Stil wiederverwenden
        private static readonly Dictionary<(float, FontStyle), Font> FontCache = new();



        /// <summary>Legt den Renderer des Programms fest; neue Leisten (auch aus anderen Formularen) übernehmen ihn automatisch.</summary>
        static IxnotorTheme()
        {
            // The static constructor runs before any member of the class is first used. Strips
            // that follow the manager's renderer therefore pick up the house colours even if they
            // were never passed through Apply.
            ToolStripManager.Renderer = Renderer;
        }

        /// <summary>
        /// Formatiert das Fenster und alle enthaltenen Steuerelemente im Hausstil.
        /// </summary>
        public static void Apply(Control root)
        {
            if (root is Form f)
            {
                f.BackColor = Background;
                f.ForeColor = Text;
                // Keeps padding that was set in the designer; only forms without padding get 4 px.
                if (f.Padding == Padding.Empty) f.Padding = new Padding(4);
#if NET9_0_OR_GREATER
                f.FormCaptionBackColor = Surface;
                f.FormCaptionTextColor = Text;
                f.FormBorderColor = Border;
#endif
            }
            ApplyRecursive(root);
        }

        private static void ApplyRecursive(Control c)
        {
            // The font is normalised before the type-specific styling, because StyleGrid sizes
            // rows from the grid's font after the switch.
            NormalizeFont(c);
            switch (c)
            {
                // MenuStrip and StatusStrip derive from ToolStrip, so they must be listed before
                // the ToolStrip case; otherwise that case would swallow them.
                case Button b: StyleButton(b); break;
                case TextBox tb: tb.ForeColor = Text; break;
                    case ComboBox cb : cb.ForeColor = Text; break;
                case GroupBox g: g.ForeColor = Text; g.Padding = new Padding(8, 4, 8, 6); break;
                case MenuStrip ms: StyleStrip(ms); break;
                case StatusStrip ss: StyleStrip(ss); break;
                case ToolStrip ts: StyleStrip(ts); break;
                case Label l:
                    // Only the default system text colour is replaced, so label colours set on
                    // purpose stay.
                    if (l.ForeColor == SystemColors.ControlText) l.ForeColor = Text;
                    // Kleintext in gedämpfter Farbe — Tag "hint"
                    if (l.Tag is string tag && tag == "hint") l.ForeColor = TextMuted;
                    break;
                case PictureBox pb:
                    // Only sunken picture boxes are flattened; other border styles stay as they
                    // are.
                    if (pb.BorderStyle == BorderStyle.Fixed3D)
                    {
                        pb.BorderStyle = BorderStyle.None;
                        pb.BackColor = Surface;
                    }
                    break;
                case DataGridView g: StyleGrid(g); break;
                case RichTextBox rtb: if (rtb.ReadOnly) rtb.BackColor = Surface; break;
                case MdiClient mdi: mdi.BackColor = Background; break;
            }
            // The walk is pre-order, so a parent has its new font before its children are checked
            // against it.
            foreach (Control child in c.Controls) ApplyRecursive(child);
        }


        /// <summary>
        /// Ersetzt Microsoft Sans Serif durch Segoe UI in mindestens 9 pt.
        /// </summary>
        private static void NormalizeFont(Control c)
        {
            Font f = c.Font;
            // A child that shows the same font as its parent takes the parent's font, so changing
            // the parent already covers it.
            if (c.Parent != null && f == c.Parent.Font) return;           // erbt vom übergeordneten Steuerelement
            if (!f.Name.Equals("Microsoft Sans Serif", System.StringComparison.OrdinalIgnoreCase)) return; // andere Schriften bleiben

            // Sizes below 9 pt are raised, e.g. 8.25 pt becomes 9 pt; 12 pt stays 12 pt.
            float size = Math.Max(9f, f.SizeInPoints);
            var key = (size, f.Style);
            // There is one Font per size and style, shared by every control that uses it. Cached
            // fonts must therefore not be disposed by a control.
            if (!FontCache.TryGetValue(key, out Font? nf))
                FontCache[key] = nf = new Font("Segoe UI", size, f.Style);

            // Scaling is switched off before the font changes. Otherwise containers in Font
            // scaling mode would resize their children to match the new font. Forms keep their own
            // scaling.
            AutoScaleEinfrieren(c);
            c.Font = nf;
        }

        /// <summary>
        /// Schaltet das automatische Skalieren in allen ContainerControls außer Formularen ab.
        /// </summary>
        private static void AutoScaleEinfrieren(Control c)
        {
            if (c is ContainerControl cc && c is not Form)
                cc.AutoScaleMode = AutoScaleMode.None;
            foreach (Control child in c.Controls)
                AutoScaleEinfrieren(child);
        }

        /// <summary>Formatiert eine Tabelle im Hausstil.</summary>
        private static void StyleGrid(DataGridView g)
        {
            g.BackgroundColor = Surface;
            g.BorderStyle = BorderStyle.None;            // Rahmen zeichnet GridRahmenZeichnen
            // The handler is removed first so that calling Apply again does not attach it twice.
            g.Paint -= GridRahmenZeichnen;
            g.Paint += GridRahmenZeichnen;
            g.GridColor = Border;
            // With single horizontal cell borders, only lines between rows are drawn.
            g.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;  // damit nur horizontal
            g.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Without this, the visual style paints the headers and the header cell colours below
            // are ignored.
            g.EnableHeadersVisualStyles = false;
            g.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single; 
            var ch = g.ColumnHeadersDefaultCellStyle;
            ch.BackColor = Background;
            ch.ForeColor = TextMuted;
            ch.Font = BaseFont;
            // The selection colours equal the normal colours, so headers do not light up when
            // cells are selected.
            ch.SelectionBackColor = Background;
            ch.SelectionForeColor = TextMuted;
            ch.Padding = new Padding(4, 2, 4, 2);
            var rh = g.RowHeadersDefaultCellStyle;
            rh.BackColor = Background;
            rh.SelectionBackColor = AccentLight;
            var d = g.DefaultCellStyle;
            d.BackColor = Surface;
            d.ForeColor = Text;
            d.SelectionBackColor = AccentLight;
            d.SelectionForeColor = Text;
            d.Padding = new Padding(4, 0, 4, 0);
            g.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(250, 250, 251);
            // The row template is never made lower. For example, a font height of 17 px gives at
            // least 25 px. This only affects rows created after this point.
            g.RowTemplate.Height = Math.Max(g.RowTemplate.Height, g.Font.Height + 8);  // Zeilen nicht niedriger als die Schrift
        }

        /// <summary>
        /// Passt ein MDI-Kindfenster in den sichtbaren Bereich des MDI-Containers ein. Ist es zu groß,
        /// scrollt der Inhalt; eine Primär-Schaltfläche wandert in eine feste Leiste am unteren Rand.
        /// </summary>
        public static void InMdiBereichEinpassen(Form f)
        {
            // Only MDI child windows are fitted; any other form is left unchanged.
            if (f.MdiParent == null) return;

            MdiClient? mdi = null;
            foreach (Control c in f.MdiParent.Controls)
                if (c is MdiClient m) { mdi = m; break; }
            if (mdi == null) return;

            var maxBereich = mdi.ClientSize;
            // A window that already fits is returned with nothing changed.
            if (f.Height <= maxBereich.Height && f.Width <= maxBereich.Width)
                return;                                  // passt schon

            // ---- Zu breit oder zu hoch
            Button? primaer = null;
            // Only direct children are searched. A primary button nested inside a panel is not
            // found and the window scrolls instead.
            foreach (Control c in f.Controls)
                if (c is Button b && b.Tag is string t && t == "primary") { primaer = b; break; }

            // The original client size is kept as the scroll panel's minimum. Once the window
            // shrinks below it, scrollbars appear.
            var originalGroesse = f.ClientSize;
            // Paired with ResumeLayout at the end, so the controls are not laid out again for
            // every move.
            f.SuspendLayout();
            if (primaer != null)
            {
                // Inhalt in ein scrollendes Panel, die Primär-Schaltfläche in eine
                // feste Leiste am unteren Rand.
                var scroll = new Panel
                {
                    Bounds = new Rectangle(Point.Empty, originalGroesse),
                    AutoScroll = true,
                    AutoScrollMinSize = originalGroesse,
                    BackColor = Background,
                };
                var leiste = new Panel
                {
                    Width = originalGroesse.Width,
                    Height = primaer.Height + 16,
                    BackColor = Background,
                };
                // The top line separates the bar from the scrolling content.
                leiste.Paint += (s, e) =>
                {
                    using var rand = new Pen(Border);
                    e.Graphics.DrawLine(rand, 0, 0, ((Control)s!).Width, 0);
                };
                // The list is collected first: adding a control to the panel removes it from
                // f.Controls, and that would change the collection being enumerated.
                var anScroller = new List<Control>();
                foreach (Control c in f.Controls)
                    if (c != primaer && c is not ToolStrip)  // Menü-/Statusleiste bleiben am Rand
                        anScroller.Add(c);
                foreach (var c in anScroller) scroll.Controls.Add(c);
                f.Controls.Remove(primaer);
                leiste.Controls.Add(primaer);
                primaer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                // The bar is the button height plus 16, so the button sits 8 px from the top and
                // bottom and 12 px from the right edge.
                primaer.Location = new Point(leiste.Width - primaer.Width - 12, 8);
                leiste.Dock = DockStyle.Bottom;
                f.Controls.Add(leiste);
                // Docking follows reverse z-order. Bringing the panel to the front docks it last,
                // so Fill takes only the space left by the bar and the tool strips.
                f.Controls.Add(scroll);
                scroll.Dock = DockStyle.Fill;
                scroll.BringToFront();
            }
            else
                f.AutoScroll = true;                     // ohne Leiste: das Fenster selbst scrollt

            // Zielgröße: bei zu großer Höhe Platz für den senkrechten Scrollbalken.
            int ziel = f.Height > maxBereich.Height
                ? f.Width + SystemInformation.VerticalScrollBarWidth + 8
                : f.Width;
            f.Size = new Size(Math.Min(ziel, maxBereich.Width), Math.Min(f.Height, maxBereich.Height));
            // The window is shifted left until its right edge is inside the area, but never past
            // 0. For example, area 800, width 625 and left 300 give left 175. The window is always
            // placed at the top.
            f.Location = new Point(
                Math.Max(0, Math.Min(f.Left, maxBereich.Width - f.Width)),
                0);
            f.ResumeLayout(true);
        }


        /// <summary>
        /// Dünner Rahmen um die Tabelle in der Rahmenfarbe.
        /// </summary>
        private static void GridRahmenZeichnen(object? sender, PaintEventArgs e)
        {
            var g = (DataGridView)sender!;
            // The grid's own border is turned off, so this draws the only frame, over the client
            // rectangle.
            ControlPaint.DrawBorder(e.Graphics, g.ClientRectangle, Border, ButtonBorderStyle.Solid);
        }

        private static void StyleButton(Button b)
        {
            // Without this, the visual style ignores BackColor.
            b.UseVisualStyleBackColor = false;
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 1;
            b.FlatAppearance.BorderColor = Border;
            b.FlatAppearance.MouseOverBackColor = ButtonHover;
            b.FlatAppearance.MouseDownBackColor = AccentLight;
            b.BackColor = ButtonBack;
            b.ForeColor = Text;
            // knappes Innenpolster, nur seitlich: unter Mono bliebe einem 23 px hohen Button
            // mit Polster oben und unten kein Platz für seine Schrift.
            b.Padding = new Padding(6, 0, 6, 0);
            // Primary buttons get the base style first and the primary colours on top.
            if (b.Tag is string tag && tag == "primary") MakePrimary(b);
        }

        /// <summary>
        /// Hebt eine Schaltfläche als Primär-Button hervor: blau mit weißer Schrift,
        /// deaktiviert grau.
        /// </summary>
        public static void MakePrimary(Button b)
        {
            // Enabled changes after styling call SyncPrimary again, so the colours follow the
            // button's state.
            b.EnabledChanged -= PrimaryEnabledChanged;
            b.EnabledChanged += PrimaryEnabledChanged;
            // Only buttons larger than 11 pt take the primary font; smaller ones keep theirs.
            if (b.Font.SizeInPoints > 11f) b.Font = PrimaryFont;
            SyncPrimary(b);
        }

        private static void PrimaryEnabledChanged(object? sender, System.EventArgs e)
            => SyncPrimary((Button)sender!);

        private static void SyncPrimary(Button b)
        {
            b.BackColor = b.Enabled ? Accent : ButtonBack;
            b.ForeColor = b.Enabled ? Color.White : TextMuted;
            b.FlatAppearance.BorderColor = b.Enabled ? AccentDark : Border;
            // When disabled, hover and press use the back colour, so the button gives no feedback.
            b.FlatAppearance.MouseOverBackColor = b.Enabled ? AccentDark : ButtonBack;
            b.FlatAppearance.MouseDownBackColor = b.Enabled ? AccentDark : ButtonBack;
        }

        private static void StyleStrip(ToolStrip ts)
        {
            // Setting a renderer per strip also covers strips that do not follow the manager's
            // renderer.
            ts.Renderer = Renderer;
            ts.Font = BaseFont;
            ts.ForeColor = Text;
            ts.BackColor = Surface;                              // Leisten weiß wie die Fenster
            // Checked after the general case so status strips override the white surface.
            if (ts is StatusStrip) ts.BackColor = Background;    // Statuszeile auf der Fensterfläche
        }

        /// <summary>
        /// Farbsatz des Menü-Renderers im Hausstil.
        /// </summary>
        private sealed class IxnotorColorTable : ProfessionalColorTable
        {
            /// <summary>
            /// The palette comes from these overrides, not from the system colours.
            /// </summary>
            public IxnotorColorTable() => UseSystemColors = false;

            public override Color ToolStripGradientBegin => Surface;
            public override Color ToolStripGradientMiddle => Surface;
            public override Color ToolStripGradientEnd => Surface;
            public override Color MenuStripGradientBegin => Surface;
            public override Color MenuStripGradientEnd => Surface;
            public override Color ToolStripDropDownBackground => Surface;
            public override Color ImageMarginGradientBegin => Surface;
            public override Color ImageMarginGradientMiddle => Surface;
            public override Color ImageMarginGradientEnd => Surface;
            public override Color MenuBorder => Border;
            public override Color MenuItemBorder => Accent;
            public override Color MenuItemSelected => AccentLight;
            public override Color MenuItemSelectedGradientBegin => AccentLight;
            public override Color MenuItemSelectedGradientEnd => AccentLight;
            public override Color MenuItemPressedGradientBegin => AccentLight;
            public override Color MenuItemPressedGradientMiddle => AccentLight;
            public override Color MenuItemPressedGradientEnd => AccentLight;
            public override Color ButtonSelectedHighlight => AccentLight;
            public override Color ButtonSelectedGradientBegin => AccentLight;
            public override Color ButtonSelectedGradientMiddle => AccentLight;
            public override Color ButtonSelectedGradientEnd => AccentLight;
            public override Color ButtonSelectedBorder => Accent;
            public override Color ButtonPressedGradientBegin => AccentLight;
            public override Color ButtonPressedGradientMiddle => AccentLight;
            public override Color ButtonPressedGradientEnd => AccentLight;
            public override Color ButtonPressedBorder => AccentDark;
            public override Color ButtonCheckedGradientBegin => AccentLight;
            public override Color ButtonCheckedGradientMiddle => AccentLight;
            public override Color ButtonCheckedGradientEnd => AccentLight;
            public override Color SeparatorDark => Border;
            public override Color SeparatorLight => Surface;
            public override Color ToolStripBorder => Border;
            public override Color StatusStripGradientBegin => Background;
            public override Color StatusStripGradientEnd => Background;
            public override Color GripDark => Border;
            public override Color GripLight => Surface;
        }
    }
}
