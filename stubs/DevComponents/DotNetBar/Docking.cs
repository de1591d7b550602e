// Stand-in for DevComponents DotNetBar docking: DotNetBarManager (keeps its settings), DockSite (a docked host strip),
// the DocumentDockContainer layout descriptions, and Bar, a control with a caption that shows the control of its
// first DockContainerItem below the caption. With AutoHide on, a Bar folds to a narrow strip with the caption written
// vertically (or disappears when AutoHideVisible is off); clicking the caption or the strip toggles AutoHide.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class DotNetBarManager : Component
    {
        public DotNetBarManager(IContainer container) { container.Add(this); }

        public ShortcutsCollection AutoDispatchShortcuts { get; } = new ShortcutsCollection();
        public bool DispatchShortcuts { get; set; }
        public string DefinitionName { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite BottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
    }

    public abstract class DocumentBaseContainer { }

    public class DocumentBarContainer : DocumentBaseContainer
    {
        public DocumentBarContainer(Bar bar, int width, int height) { }
    }

    public class DocumentDockContainer
    {
        public DocumentDockContainer() { }
        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation) { }
    }

    public class DockSite : Control
    {
        public DockSite() { BackColor = Palette.Get(eColorSchemePart.BarBackground); }
        public DocumentDockContainer DocumentDockContainer { get; set; }
    }

    public class Bar : Control, ISupportInitialize
    {
        private const int CaptionHeight = 22, StripWidth = 24;
        private bool initializing, autoHide, autoHideVisible = true;
        private int fullWidth, siteExtra;

        public Bar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Items = new SubItemsCollection(() => { if (!initializing) PerformLayout(); });
        }

        public SubItemsCollection Items { get; }
        public bool AutoSyncBarCaption { get; set; }
        public bool CloseSingleTab { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eLayoutType LayoutType { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public bool AutoHide { get => autoHide; set { autoHide = value; Apply(); } }
        public bool AutoHideVisible { get => autoHideVisible; set { autoHideVisible = value; Apply(); } }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            fullWidth = Width;
            if (Parent is DockSite) siteExtra = Math.Max(0, Parent.Width - Width);
            Apply();
        }

        private void Apply()
        {
            if (initializing) return;
            if (fullWidth == 0) fullWidth = Width;
            int w = !autoHide ? fullWidth : autoHideVisible ? StripWidth : 0;
            Width = w;
            if (Parent is DockSite && (Parent.Dock == DockStyle.Left || Parent.Dock == DockStyle.Right))
                Parent.Width = w == 0 ? 0 : w + siteExtra;
            PerformLayout();
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            bool first = true;
            foreach (BaseItem item in Items)
                if (item is DockContainerItem d && d.Control != null)
                {
                    d.Control.Bounds = new Rectangle(2, CaptionHeight, Math.Max(0, Width - 4), Math.Max(0, Height - CaptionHeight - 2));
                    d.Control.Visible = first && !autoHide;
                    first = false;
                }
            base.OnLayout(levent);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (autoHide || e.Y < CaptionHeight) AutoHide = !autoHide;
            base.OnMouseClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Palette.Fill(e.Graphics, ClientRectangle, Palette.Get(eColorSchemePart.BarBackground), Palette.Get(eColorSchemePart.BarBackground2), autoHide ? 0 : 90);
            using (var p = new Pen(Palette.Get(eColorSchemePart.BarDockedBorder))) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            using (var b = new SolidBrush(Palette.Get(eColorSchemePart.BarDockedText)))
            using (var sf = new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter })
            {
                if (autoHide)
                {
                    // One character per line, so the caption reads top to bottom on the strip.
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Near;
                    sf.FormatFlags = 0;
                    e.Graphics.DrawString(string.Join("\n", Text.ToCharArray()), Font, b, new Rectangle(0, 6, Width, Height - 12), sf);
                }
                else
                {
                    var cap = new Rectangle(1, 1, Width - 2, CaptionHeight - 2);
                    Palette.Fill(e.Graphics, cap, Palette.Get(eColorSchemePart.PanelBackground2), Palette.Get(eColorSchemePart.BarBackground), 90);
                    cap.X += 4;
                    e.Graphics.DrawString(Text, Font, b, cap, sf);
                }
            }
        }
    }
}
