// Stand-in for the DotNetBar RibbonControl (tab row and quick-access buttons) and the ButtonItem members that
// frmSystemCfg and frmBaseDataMaintain set. The ribbon draws one header row: its quick-access ButtonItems, then the
// visible RibbonTabItems; clicking a tab shows that tab's RibbonPanel (docked under the row) and hides the others,
// clicking a button raises its Click.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public partial class ButtonItem
    {
        /// <summary>
        /// These three are only stored: this stub draws no split arrow or bold hot text and offers
        /// no customize menu, which DotNetBar's ButtonItem does when they are set.
        /// </summary>
        public bool HotFontBold { get; set; }
        public bool CanCustomize { get; set; } = true;
        public bool SplitButton { get; set; }
    }

    public partial class RibbonTabItem
    {
        private RibbonPanel panel;
        internal bool isChecked;

        // The panel this tab shows.
        public RibbonPanel Panel { get => panel; set { panel = value; Changed?.Invoke(); } }
        public bool Checked { get => isChecked; set { isChecked = value; Changed?.Invoke(); } }
    }

    public partial class RibbonControl
    {
        private const int RowHeight = 28;
        private readonly List<KeyValuePair<Rectangle, BaseItem>> hits = new List<KeyValuePair<Rectangle, BaseItem>>();

        public RibbonControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Items = new SubItemsCollection(ShowSelectedPanel);
            QuickToolbarItems = new SubItemsCollection(ShowSelectedPanel);
        }

        public SubItemsCollection Items { get; }
        public SubItemsCollection QuickToolbarItems { get; }

        // The tab whose panel is shown; setting it checks that tab and shows only its panel.
        public RibbonTabItem SelectedRibbonTabItem
        {
            get
            {
                foreach (BaseItem i in Items)
                    if (i is RibbonTabItem t && t.Checked) return t;
                return null;
            }
            set
            {
                foreach (BaseItem i in Items)
                    if (i is RibbonTabItem t) t.isChecked = ReferenceEquals(t, value);
                ShowSelectedPanel();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X, r.Y + RowHeight, r.Width, Math.Max(0, r.Height - RowHeight));
            }
        }

        private void ShowSelectedPanel()
        {
            // A hidden tab cannot stay selected: the first visible tab takes its place.
            RibbonTabItem sel = SelectedRibbonTabItem;
            if (sel == null || !sel.Visible)
                foreach (BaseItem i in Items)
                    if (i is RibbonTabItem t && t.Visible) { sel = t; break; }
            foreach (BaseItem i in Items)
                if (i is RibbonTabItem t)
                {
                    t.isChecked = ReferenceEquals(t, sel);
                    if (t.Panel != null) t.Panel.Visible = t.isChecked && t.Visible;
                }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Palette.Fill(g, new Rectangle(0, 0, Width, RowHeight), Color.White, Palette.Get(eColorSchemePart.PanelBackground2), 90);
            hits.Clear();
            int x = 4;
            using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
            using (var bold = new Font(Font, FontStyle.Bold))
            using (var fore = new SolidBrush(Palette.Get(eColorSchemePart.ItemText)))
            using (var border = new Pen(Palette.Get(eColorSchemePart.PanelBorder)))
            {
                foreach (BaseItem item in QuickToolbarItems)
                {
                    // An Office2007StartButton is neither drawn nor clickable in this stub, where
                    // the DotNetBar ribbon shows it as its application button.
                    if (!item.Visible || item is Office2007StartButton) continue;
                    int w = TextRenderer.MeasureText(item.Text ?? "", Font).Width + 16;
                    var r = new Rectangle(x, 3, w, RowHeight - 6);
                    g.DrawRectangle(border, r);
                    g.DrawString(item.Text, Font, fore, r, sf);
                    hits.Add(new KeyValuePair<Rectangle, BaseItem>(r, item));
                    x += w + 4;
                }
                x += 12;
                foreach (BaseItem item in Items)
                {
                    if (!item.Visible) continue;
                    var tab = item as RibbonTabItem;
                    int w = TextRenderer.MeasureText(item.Text ?? "", bold).Width + 20;
                    var r = new Rectangle(x, 2, w, RowHeight - 2);
                    if (tab != null && tab.Checked)
                    {
                        g.FillRectangle(Brushes.White, r);
                        g.DrawRectangle(border, r);
                    }
                    g.DrawString(item.Text, tab != null && tab.Checked ? bold : Font, fore, r, sf);
                    hits.Add(new KeyValuePair<Rectangle, BaseItem>(r, item));
                    x += w + 2;
                }
                g.DrawLine(border, 0, RowHeight - 1, Width, RowHeight - 1);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            foreach (var h in hits)
                if (h.Key.Contains(e.Location))
                {
                    if (h.Value is RibbonTabItem t) SelectedRibbonTabItem = t;
                    h.Value.RaiseClick();
                    break;
                }
            base.OnMouseClick(e);
        }
    }
}
