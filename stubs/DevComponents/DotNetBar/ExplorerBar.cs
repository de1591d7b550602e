// Stand-in for DevComponents DotNetBar ExplorerBar: a scrolling panel that draws its groups (title strip, then the
// visible ButtonItems as links) and raises an item's Click when its line is clicked; a click on a group title folds
// or unfolds the group. Checked items are drawn highlighted.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ExplorerBar : Panel, ISupportInitialize
    {
        private const int TitleHeight = 26, ItemHeight = 22, Gap = 8;
        private readonly List<KeyValuePair<Rectangle, BaseItem>> hits = new List<KeyValuePair<Rectangle, BaseItem>>();
        private bool initializing;
        private BaseItem hot;

        public ExplorerBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            AutoScroll = true;
            Groups = new SubItemsCollection(() => { if (!initializing) Invalidate(); });
        }

        public SubItemsCollection Groups { get; }
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public ImageList GroupImages { get; set; }
        public ImageList Images { get; set; }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            BackStyle.Paint(g, ClientRectangle);
            if (BackStyle.BackColor.IsEmpty && BackStyle.BackColorSchemePart == eColorSchemePart.None)
                Palette.Fill(g, ClientRectangle, Palette.Get(eColorSchemePart.PanelBackground2), Palette.Get(eColorSchemePart.PanelBackground), 90);
            hits.Clear();
            int w = ClientSize.Width - 2 * Gap, y = Gap + AutoScrollPosition.Y;
            using (var bold = new Font(Font, FontStyle.Bold))
            using (var under = new Font(Font, FontStyle.Underline))
            using (var sf = new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter })
                foreach (BaseItem gi in Groups)
                {
                    if (!gi.Visible) continue;
                    var group = gi as ExplorerBarGroupItem;
                    var title = new Rectangle(Gap, y, w, TitleHeight);
                    Palette.Fill(g, title, Color.White, Palette.Get(eColorSchemePart.PanelBackground2), 0);
                    using (var b = new SolidBrush(group?.TitleStyle.Fore(Palette.Get(eColorSchemePart.PanelText)) ?? ForeColor))
                        g.DrawString(gi.Text, bold, b, new Rectangle(title.X + 6, title.Y, title.Width - 12, title.Height), sf);
                    hits.Add(new KeyValuePair<Rectangle, BaseItem>(title, gi));
                    y += TitleHeight;
                    if (group != null && !group.Expanded) { y += Gap; continue; }
                    int top = y;
                    var lines = new List<KeyValuePair<Rectangle, BaseItem>>();
                    foreach (BaseItem item in gi.SubItems)
                        if (item.Visible) { lines.Add(new KeyValuePair<Rectangle, BaseItem>(new Rectangle(Gap, y + 4, w, ItemHeight), item)); y += ItemHeight; }
                    y += 8;
                    var body = new Rectangle(Gap, top, w, y - top);
                    if (group != null) group.BackStyle.Paint(g, body);
                    if (group == null || (group.BackStyle.BackColor.IsEmpty && group.BackStyle.BackColorSchemePart == eColorSchemePart.None))
                        g.FillRectangle(Brushes.White, body);
                    foreach (var line in lines)
                    {
                        var bi = line.Value as ButtonItem;
                        if (bi != null && bi.Checked)
                            Palette.Fill(g, Rectangle.Inflate(line.Key, -2, 0), Palette.Get(eColorSchemePart.ItemPressedBackground), Palette.Get(eColorSchemePart.ItemPressedBackground2), 90);
                        bool isHot = line.Value == hot;
                        Color fore = bi == null || bi.ForeColor.IsEmpty ? Palette.Get(eColorSchemePart.ItemText) : bi.ForeColor;
                        if (isHot && bi != null && !bi.HotForeColor.IsEmpty) fore = bi.HotForeColor;
                        using (var b = new SolidBrush(fore))
                            g.DrawString(line.Value.Text, isHot && (bi == null || bi.HotFontUnderline) ? under : Font, b,
                                new Rectangle(line.Key.X + 12, line.Key.Y, line.Key.Width - 16, line.Key.Height), sf);
                        hits.Add(line);
                    }
                    y += Gap;
                }
            int total = y - AutoScrollPosition.Y;
            if (AutoScrollMinSize.Height != total) AutoScrollMinSize = new Size(0, total);
        }

        private BaseItem HitTest(Point p)
        {
            foreach (var h in hits) if (h.Key.Contains(p)) return h.Value;
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            BaseItem item = HitTest(e.Location);
            if (item is ExplorerBarGroupItem) item = null;
            if (item != hot) { hot = item; Cursor = item != null ? Cursors.Hand : Cursors.Default; Invalidate(); }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (hot != null) { hot = null; Invalidate(); }
            base.OnMouseLeave(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            BaseItem item = HitTest(e.Location);
            if (item is ExplorerBarGroupItem group) group.Expanded = !group.Expanded;
            else item?.RaiseClick();
            base.OnMouseClick(e);
        }
    }
}
