// Stand-in for DevExpress.XtraEditors.Mask, .Popup and .ViewInfo (DevExpress WinForms): mask settings
// (stored; the display format is what the editors apply, and a number typed in a SpinEdit or CalcEdit whose
// mask ends in % is a percentage), the grid lookup's popup window and the display text of a painted editor.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool BeepOnError { get; set; }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    // The drop-down window of a GridLookUpEdit; it hosts the lookup's grid.
    public class PopupGridLookUpEditForm : Panel { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseControlViewInfo
    {
        public string DisplayText { get; set; }
    }
}
