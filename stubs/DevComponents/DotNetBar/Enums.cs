// Stand-in for DevComponents DotNetBar: the enums and the delegate the files name, with the values they use
// (plus a None/Left/Square default where a style must be able to say "not set").
using System;

namespace DevComponents.DotNetBar
{
    public enum eBorderType { None, SingleLine, DoubleLine, Etched, RaisedInner }
    public enum eButtonColor { Office2007WithBackground, BlueOrb, Orange, OrangeWithBackground }
    public enum eButtonStyle { ImageAndText }
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, BarDockedText, ExplorerBarBackground2,
        ItemPressedBackground, ItemPressedBackground2, ItemPressedBorder, ItemPressedText, ItemSeparator, ItemText,
        PanelBackground, PanelBackground2, PanelBorder, PanelText
    }
    public enum eCornerType { Square, Rounded }
    public enum eDotNetBarStyle { Office2007, Office2003, OfficeXP, VS2005 }
    public enum eExplorerBarStockStyle { BlueGradient }
    public enum eGrabHandleStyle { Caption, ResizeHandle, VerticalIcon }
    public enum eGradientType { Linear }
    public enum eHotTrackingStyle { Underline }
    public enum eImagePosition { Left, Top, Bottom }
    public enum eLayoutType { Docking, DockContainer }
    public enum eOrientation { Horizontal }
    public enum eShortcut { F1, F4, F6, CtrlA, CtrlC, CtrlV, CtrlX, CtrlY, CtrlZ, Del, Ins, ShiftF3, ShiftF5, ShiftF6, ShiftF7 }
    public enum eSplitterStyle { Office2007 }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center, Far }

    public class ExpandedChangeEventArgs : EventArgs { }
    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);
}
