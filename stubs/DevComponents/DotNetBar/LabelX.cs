// Stand-in for DevComponents DotNetBar LabelX: a WinForms Label that paints itself with an optional image on the left,
// padding, StringAlignment-based alignment, optional word wrap and a single-line border. Text markup tags (<b>, <font ...>,
// <br/>, <p>, <h1>, ...) are left out: the text is shown plain, a line broken at <br/> and around a paragraph or heading,
// other '<...>' text (e.g. "<确定>") stays as it is.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        private StringAlignment textAlignment = StringAlignment.Near;
        private StringAlignment textLineAlignment = StringAlignment.Center;
        private bool wordWrap;
        private int paddingTop, paddingBottom;

        public LabelX()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public eBorderType BorderType { get; set; }
        public Color SingleLineColor { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public StringAlignment TextAlignment { get => textAlignment; set { textAlignment = value; Invalidate(); } }
        public StringAlignment TextLineAlignment { get => textLineAlignment; set { textLineAlignment = value; Invalidate(); } }
        public bool WordWrap { get => wordWrap; set { wordWrap = value; Invalidate(); } }
        public int PaddingTop { get => paddingTop; set { paddingTop = value; Invalidate(); } }
        public int PaddingBottom { get => paddingBottom; set { paddingBottom = value; Invalidate(); } }

        private static readonly Regex Markup = new Regex(@"<\s*/?\s*(b|i|u|font|div|span|a|strong|em)\b[^>]*>", RegexOptions.IgnoreCase);
        private static readonly Regex Break = new Regex(@"<\s*br\s*/?\s*>", RegexOptions.IgnoreCase);
        private static readonly Regex Paragraph = new Regex(@"(<\s*/?\s*(p|h[1-6])\b[^>]*>)+", RegexOptions.IgnoreCase);

        // A paragraph or heading (h1-h6) is a line of its own: its tags between two texts break the line once, those at either end not at all.
        private string PlainText
        {
            get
            {
                string s = Markup.Replace(Break.Replace(Text, "\n"), "");
                return Paragraph.Replace(s, m => m.Index == 0 || m.Index + m.Length == s.Length ? "" : "\n");
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size t = TextRenderer.MeasureText(Text.Length == 0 ? " " : PlainText, Font);
            int w = t.Width + (Image != null ? Image.Width + 4 : 0) + 2;
            int h = Math.Max(t.Height, Image != null ? Image.Height : 0) + paddingTop + paddingBottom;
            return new Size(w, h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            r.Y += paddingTop;
            r.Height -= paddingTop + paddingBottom;
            if (Image != null)
            {
                int y = textLineAlignment == StringAlignment.Near ? r.Y : textLineAlignment == StringAlignment.Far
                    ? r.Bottom - Image.Height : r.Y + (r.Height - Image.Height) / 2;
                e.Graphics.DrawImage(Image, r.X, y, Image.Width, Image.Height);
                r.X += Image.Width + 4;
                r.Width -= Image.Width + 4;
            }
            // DrawString puts right-aligned text flush with the rectangle's edge and clips its last character's overhang
            // there ("80.0C"): the text keeps the right half of the padding that GetPreferredSize measures (TextRenderer
            // pads both ends) and may overhang into it.
            bool far = textAlignment == StringAlignment.Far;
            if (far) r.Width -= (TextRenderer.MeasureText(PlainText, Font).Width - TextRenderer.MeasureText(PlainText, Font, Size.Empty, TextFormatFlags.NoPadding).Width) / 2;
            using (var sf = new StringFormat { Alignment = textAlignment, LineAlignment = textLineAlignment })
            using (var b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                if (!wordWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                if (far) sf.FormatFlags |= StringFormatFlags.NoClip;
                sf.HotkeyPrefix = UseMnemonic ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.None;
                e.Graphics.DrawString(PlainText, Font, b, r, sf);
            }
            if (BorderType != eBorderType.None)
                using (var p = new Pen(SingleLineColor.IsEmpty ? SystemColors.ControlDark : SingleLineColor))
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }
}
