// Stand-in for DevComponents DotNetBar PanelEx, PanelDockContainer and ExpandablePanel: WinForms Panels painted with
// their ItemStyle (gradient, border, text). ExpandablePanel adds a clickable title strip that collapses the panel to the
// strip's height and expands it back to ExpandedBounds, raising ExpandedChanged.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public ItemStyle Style { get; } = new ItemStyle();
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Style.PaintBack(e.Graphics, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Style.PaintBorderAndText(e.Graphics, ClientRectangle, Text, Font, ForeColor, 0);
            base.OnPaint(e);
        }
    }

    public class PanelDockContainer : PanelEx { }

    public class ExpandablePanel : PanelEx
    {
        private const int TitleHeight = 26;
        private bool expanded = true;
        private string titleText;

        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public Rectangle ExpandedBounds { get; set; }
        public bool ExpandOnTitleClick { get; set; }
        public event ExpandChangeEventHandler ExpandedChanged;

        public string TitleText
        {
            get => titleText;
            set { titleText = value; Invalidate(); }
        }

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (!value)
                {
                    if (Height > TitleHeight) ExpandedBounds = Bounds;
                    Height = TitleHeight;
                }
                else if (ExpandedBounds.Height > TitleHeight) Height = ExpandedBounds.Height;
                Invalidate();
                ExpandedChanged?.Invoke(this, new ExpandedChangeEventArgs());
            }
        }

        // A panel closed in its designer opens to its ExpandedBounds: the form's font scaling (which moves and sizes
        // the panel's controls) sizes that too.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            Rectangle b = ExpandedBounds;
            if (!expanded) ExpandedBounds = new Rectangle((int)Math.Round(b.X * factor.Width), (int)Math.Round(b.Y * factor.Height),
                (int)Math.Round(b.Width * factor.Width), (int)Math.Round(b.Height * factor.Height));
            base.ScaleControl(factor, specified);
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X, r.Y + TitleHeight, r.Width, Math.Max(0, r.Height - TitleHeight));
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The arrow at the right end of the title always toggles; the rest of the title only with ExpandOnTitleClick.
            if (e.Y < TitleHeight && (ExpandOnTitleClick || e.X > Width - TitleHeight)) Expanded = !Expanded;
            base.OnMouseClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var title = new Rectangle(0, 0, Width, Math.Min(TitleHeight, Height));
            TitleStyle.PaintBack(e.Graphics, title);
            TitleStyle.PaintBorderAndText(e.Graphics, new Rectangle(0, 0, Width - TitleHeight, title.Height), titleText, Font, ForeColor, 0);
            int cx = Width - TitleHeight / 2, cy = TitleHeight / 2;
            Point[] arrow = expanded
                ? new[] { new Point(cx - 5, cy + 3), new Point(cx + 5, cy + 3), new Point(cx, cy - 3) }
                : new[] { new Point(cx - 5, cy - 3), new Point(cx + 5, cy - 3), new Point(cx, cy + 3) };
            using (var b = new SolidBrush(Palette.Get(eColorSchemePart.ItemText))) e.Graphics.FillPolygon(b, arrow);
        }
    }

    // Splitter painted with its scheme colours; the expand/grip/hot colours are kept as the designer sets them.
    public class ExpandableSplitter : Splitter
    {
        public ExpandableSplitter()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public eSplitterStyle Style { get; set; }
        /// <summary>
        /// ExpandActionDoubleClick is only stored, because this splitter has no expand action at
        /// all: it paints a background and five grip dots and otherwise works as a plain WinForms
        /// Splitter. The DotNetBar splitter instead collapses and expands its ExpandableControl on
        /// a click, or on a double-click when this is set.
        /// </summary>
        public bool ExpandActionDoubleClick { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            Palette.Fill(e.Graphics, ClientRectangle, Palette.Pick(Color.Empty, BackColorSchemePart),
                Palette.Pick(BackColor2, BackColor2SchemePart), vertical ? 0 : 90);
            Color grip = Palette.Pick(GripDarkColor, GripDarkColorSchemePart);
            if (grip.IsEmpty) grip = SystemColors.ControlDark;
            using (var b = new SolidBrush(grip))
                for (int i = -2; i <= 2; i++)
                    if (vertical) e.Graphics.FillRectangle(b, Width / 2 - 1, Height / 2 + i * 4, 2, 2);
                    else e.Graphics.FillRectangle(b, Width / 2 + i * 4, Height / 2 - 1, 2, 2);
        }
    }
}
