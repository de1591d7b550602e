// Stand-in for DevComponents.Editors.ComboItem: a ComboBoxEx list entry shown by its Text.
namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() => Text ?? "";
    }
}
