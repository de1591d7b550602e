// Stand-in for DevComponents DotNetBar: the style objects the designers fill in (ColorEx, ItemStyle, ElementStyle,
// ColorScheme) and a small Office 2007 blue palette that turns an eColorSchemePart into a colour for painting.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal static class Palette
    {
        public static Color Get(eColorSchemePart part)
        {
            // The colours are fixed here whatever style or colour scheme is set, where DotNetBar
            // takes them from the current style's ColorScheme.
            switch (part)
            {
                case eColorSchemePart.PanelBackground:
                case eColorSchemePart.BarBackground: return Color.FromArgb(227, 239, 255);
                case eColorSchemePart.PanelBackground2:
                case eColorSchemePart.BarBackground2:
                case eColorSchemePart.ExplorerBarBackground2: return Color.FromArgb(175, 210, 255);
                case eColorSchemePart.PanelBorder:
                case eColorSchemePart.BarDockedBorder: return Color.FromArgb(101, 147, 207);
                case eColorSchemePart.PanelText:
                case eColorSchemePart.BarDockedText:
                case eColorSchemePart.ItemText: return Color.FromArgb(21, 66, 139);
                case eColorSchemePart.ItemPressedBackground: return Color.FromArgb(248, 181, 106);
                case eColorSchemePart.ItemPressedBackground2: return Color.FromArgb(251, 140, 60);
                case eColorSchemePart.ItemPressedBorder: return Color.FromArgb(171, 130, 90);
                case eColorSchemePart.ItemPressedText: return Color.Black;
                case eColorSchemePart.ItemSeparator: return Color.FromArgb(154, 198, 255);
                // Any other part gives Color.Empty in this stub, so a style that names one gets no
                // colour from it (Fill then paints nothing if both colours are empty); DotNetBar's
                // scheme has a colour for every part.
                default: return Color.Empty;
            }
        }

        public static Color Pick(Color c, eColorSchemePart part) => c.IsEmpty ? Get(part) : c;

        public static void Fill(Graphics g, Rectangle r, Color c1, Color c2, int angle)
        {
            if (r.Width <= 0 || r.Height <= 0 || (c1.IsEmpty && c2.IsEmpty)) return;
            if (c1.IsEmpty) c1 = c2;
            if (c2.IsEmpty || c2 == c1) { using (var b = new SolidBrush(c1)) g.FillRectangle(b, r); return; }
            using (var b = new LinearGradientBrush(r, c1, c2, angle)) g.FillRectangle(b, r);
        }

        public static StringAlignment Align(eStyleTextAlignment a) =>
            a == eStyleTextAlignment.Center ? StringAlignment.Center : a == eStyleTextAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
    }

    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
        internal Color Value => Palette.Pick(Color, ColorSchemePart);
    }

    public class ColorScheme
    {
        public Color BarPopupBorder { get; set; }
        public Color ItemDesignTimeBorder { get; set; }
    }

    // Style of PanelEx and its kin: a two-colour gradient, a border and the text's colour and alignment.
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public StringAlignment Alignment { get; set; }
        public eBorderType Border { get; set; }
        public int BorderWidth { get; set; } = 1;
        public int GradientAngle { get; set; }

        internal void PaintBack(Graphics g, Rectangle r) => Palette.Fill(g, r, BackColor1.Value, BackColor2.Value, GradientAngle);

        internal void PaintBorderAndText(Graphics g, Rectangle r, string text, Font font, Color fore, int textIndent)
        {
            Color bc = BorderColor.Value.IsEmpty ? SystemColors.ControlDark : BorderColor.Value;
            switch (Border)
            {
                case eBorderType.SingleLine:
                case eBorderType.DoubleLine:
                    using (var p = new Pen(bc, Math.Max(1, BorderWidth)) { Alignment = PenAlignment.Inset })
                    {
                        g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                        if (Border == eBorderType.DoubleLine && r.Width > 8 && r.Height > 8)
                            g.DrawRectangle(p, r.X + 3, r.Y + 3, r.Width - 7, r.Height - 7);
                    }
                    break;
                case eBorderType.Etched: ControlPaint.DrawBorder3D(g, r, Border3DStyle.Etched); break;
                case eBorderType.RaisedInner: ControlPaint.DrawBorder3D(g, r, Border3DStyle.RaisedInner); break;
            }
            if (string.IsNullOrEmpty(text)) return;
            Rectangle tr = Rectangle.Inflate(r, -4, -2);
            tr.X += textIndent; tr.Width -= textIndent;
            using (var sf = new StringFormat { Alignment = Alignment, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            using (var b = new SolidBrush(ForeColor.Value.IsEmpty ? fore : ForeColor.Value))
                g.DrawString(text, font, b, tr, sf);
        }
    }

    // Style of GroupPanel, TextBoxX.Border and the explorer bar: colours by value or by scheme part, borders per side.
    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eGradientType BackColorGradientType { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType Border { get => BorderTop; set => BorderLeft = BorderTop = BorderRight = BorderBottom = value; }
        public int BorderLeftWidth { get; set; } = 1;
        public int BorderTopWidth { get; set; } = 1;
        public int BorderRightWidth { get; set; } = 1;
        public int BorderBottomWidth { get; set; } = 1;
        public string Class { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }

        internal Color Fore(Color fallback)
        {
            Color c = Palette.Pick(TextColor, TextColorSchemePart);
            return c.IsEmpty ? fallback : c;
        }

        /// <summary>
        /// Paint ignores the corner settings and BackColorGradientType, and draws each side that is
        /// not None as one solid line of its width; DotNetBar rounds corners, fills radial
        /// gradients and draws each border type in its own way.
        /// </summary>
        internal void Paint(Graphics g, Rectangle r)
        {
            Palette.Fill(g, r, Palette.Pick(BackColor, BackColorSchemePart), Palette.Pick(BackColor2, BackColor2SchemePart), BackColorGradientAngle);
            Color bc = Palette.Pick(BorderColor, BorderColorSchemePart);
            if (bc.IsEmpty) bc = SystemColors.ControlDark;
            Side(g, bc, BorderLeft, BorderLeftWidth, r.Left, r.Top, r.Left, r.Bottom - 1);
            Side(g, bc, BorderTop, BorderTopWidth, r.Left, r.Top, r.Right - 1, r.Top);
            Side(g, bc, BorderRight, BorderRightWidth, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            Side(g, bc, BorderBottom, BorderBottomWidth, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
        }

        private static void Side(Graphics g, Color c, eStyleBorderType t, int w, int x1, int y1, int x2, int y2)
        {
            if (t == eStyleBorderType.None || w <= 0) return;
            using (var p = new Pen(c, w)) g.DrawLine(p, x1, y1, x2, y2);
        }
    }
}
