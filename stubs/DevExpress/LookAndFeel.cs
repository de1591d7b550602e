// Stand-in for DevExpress.LookAndFeel (DevExpress WinForms): skin settings are stored; the system look is used.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
    }
}
