// Stand-in for DevComponents DotNetBar GroupPanel: a WinForms Panel painted with its ElementStyle, with the Text as a
// title strip at the top. Children are laid out below the title: docked ones through DisplayRectangle, the others are
// moved down by the title height once, at the first layout after they were added (the designers place them relative
// to the area under the title).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : Panel
    {
        private readonly HashSet<Control> placed = new HashSet<Control>();

        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public ElementStyle Style { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool DrawTitleBox { get; set; }

        private int TitleHeight => string.IsNullOrEmpty(Text) ? 0 : Font.Height + 6;

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int t = TitleHeight;
                return new Rectangle(r.X + 1, r.Y + t + 1, r.Width - 2, r.Height - t - 2);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int t = TitleHeight;
            foreach (Control c in Controls)
                if (placed.Add(c) && c.Dock == DockStyle.None && t > 0) c.Top += t;
            base.OnLayout(levent);
        }

        protected override void OnControlRemoved(ControlEventArgs e) { placed.Remove(e.Control); base.OnControlRemoved(e); }
        protected override void OnTextChanged(System.EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Style.Paint(e.Graphics, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int t = TitleHeight;
            if (t > 0)
            {
                var r = new Rectangle(4, 2, Width - 8, t - 2);
                if (DrawTitleBox) using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(p, r);
                using (var b = new SolidBrush(Style.Fore(Palette.Get(eColorSchemePart.PanelText))))
                using (var sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
                    e.Graphics.DrawString(Text, Style.Font ?? Font, b, r, sf);
            }
            base.OnPaint(e);
        }
    }
}
