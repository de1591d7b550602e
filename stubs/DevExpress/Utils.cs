// Stand-in for DevExpress.Utils, DevExpress.Utils.Drawing and DevExpress.Utils.Win (DevExpress WinForms):
// appearance, format, alignment and small helper types that the forms use.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        internal event EventHandler Changed;
        HorzAlignment h; VertAlignment v;
        public HorzAlignment HAlignment { get => h; set { h = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public VertAlignment VAlignment { get => v; set { v = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    // Raises Changed on every set, so the owning control can apply the look at once.
    public class AppearanceObject
    {
        Color backColor, backColor2, foreColor; Font font; LinearGradientMode gradientMode;
        public event EventHandler Changed;
        public AppearanceObject() { TextOptions.Changed += (s, e) => OnChanged(); }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        /// <summary>
        /// Setting a colour or font here leaves Options untouched, unlike DevExpress, which turns
        /// on the matching flag (UseBackColor, UseForeColor or UseFont) when the property is set.
        /// Code that reads Options therefore sees these flags still false.
        /// </summary>
        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Font Font { get => font; set { font = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get => gradientMode; set { gradientMode = value; OnChanged(); } }
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        // Applies the set colours and font to a control.
        public void ApplyTo(Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font != null) c.Font = font;
        }

        public ContentAlignment ToContentAlignment(ContentAlignment dflt)
        {
            int col = TextOptions.HAlignment == HorzAlignment.Center ? 1 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : TextOptions.HAlignment == HorzAlignment.Near ? 0 : -1;
            int row = TextOptions.VAlignment == VertAlignment.Center ? 1 : TextOptions.VAlignment == VertAlignment.Bottom ? 2 : TextOptions.VAlignment == VertAlignment.Top ? 0 : -1;
            int d = (int)Math.Log((int)dflt, 2);
            if (col < 0) col = d % 4; if (row < 0) row = d / 4;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class AppearanceObjectEx : AppearanceObject { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        // Formats a value the way the editors and grid cells show it.
        public string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            try { return FormatString.Contains("{") ? string.Format(FormatString, value) : string.Format("{0:" + FormatString + "}", value); }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class SuperToolTip { }

    // A small "please wait" window shown as soon as it is created; Close() removes it.
    public class WaitDialogForm : Form
    {
        public WaitDialogForm(string caption, string title)
        {
            Text = title; FormBorderStyle = FormBorderStyle.FixedToolWindow; StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false; TopMost = true; ControlBox = false; ClientSize = new Size(260, 60);
            Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Show(); Refresh();
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum IndicatorKind { Header, Row, Footer, Band, Detail, Group }

    public class IndicatorObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(System.Drawing.Rectangle bounds, IndicatorKind kind) { Bounds = bounds; Kind = kind; }
        public System.Drawing.Rectangle Bounds { get; set; }
        public string DisplayText { get; set; }
        public IndicatorKind Kind { get; set; }
    }
}

namespace DevExpress.Utils.Win
{
    public interface IPopupControl
    {
        System.Windows.Forms.Control PopupWindow { get; }
    }
}
