// Stand-in for DevComponents DotNetBar items: BaseItem and the item kinds the files use (ButtonItem, ComboBoxItem,
// DockContainerItem, ExplorerBarGroupItem, ribbon placeholders) and the collections that hold them. Items are not
// controls; the control that hosts them (ExplorerBar, Bar, ComboBoxEx) draws them and is told when one changes.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace DevComponents.DotNetBar
{
    public class BaseItem : Component
    {
        private string text;
        private bool visible = true;
        private SubItemsCollection subItems;
        internal Action Changed;

        public string Name { get; set; }
        public object Tag { get; set; }
        public Cursor Cursor { get; set; }
        public bool BeginGroup { get; set; }
        public event EventHandler Click;

        public string Text { get => text; set { text = value; Changed?.Invoke(); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
        public SubItemsCollection SubItems => subItems ?? (subItems = new SubItemsCollection(() => Changed?.Invoke()));

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        public override string ToString() => text ?? "";
    }

    public class SubItemsCollection : CollectionBase
    {
        private readonly Action changed;
        internal SubItemsCollection(Action changed) { this.changed = changed; }

        public BaseItem this[int index] => (BaseItem)List[index];
        public void AddRange(BaseItem[] items) { foreach (BaseItem i in items) List.Add(i); }

        protected override void OnInsertComplete(int index, object value)
        {
            ((BaseItem)value).Changed = changed;
            changed();
        }
    }

    public partial class ButtonItem : BaseItem
    {
        private bool isChecked;
        public eButtonStyle ButtonStyle { get; set; }
        public Color ForeColor { get; set; }
        public bool HotFontUnderline { get; set; }
        public Color HotForeColor { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public bool Checked { get => isChecked; set { isChecked = value; Changed?.Invoke(); } }
    }

    // An entry of a ComboBoxEx list, shown by its Text.
    public class ComboBoxItem : BaseItem
    {
        public ComboBoxItem(string name, string text) { Name = name; Text = text; }

        // Position of this item in the ComboBoxEx list that holds it, -1 when no open list holds it.
        public int SelectedIndex
        {
            get
            {
                foreach (ComboBoxEx cb in ComboBoxEx.Open)
                {
                    int i = cb.Items.IndexOf(this);
                    if (i >= 0) return i;
                }
                return -1;
            }
        }
    }

    public class DockContainerItem : BaseItem
    {
        private Control control;
        public Control Control { get => control; set { control = value; Changed?.Invoke(); } }
    }

    public class ExplorerBarGroupItem : BaseItem
    {
        private bool expanded;
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleHotStyle { get; } = new ElementStyle();
        public eExplorerBarStockStyle StockStyle { get; set; }
        public bool Expanded { get => expanded; set { expanded = value; Changed?.Invoke(); } }
    }

    public partial class RibbonTabItem : BaseItem { }
    /// <summary>
    /// Empty here, so this stub's ItemContainer neither lays out nor draws its sub-items, while the
    /// DotNetBar class arranges them in a horizontal or vertical row.
    /// </summary>
    public class ItemContainer : BaseItem { }
    public class Office2007StartButton : ButtonItem { }
    public partial class RibbonControl : Control { }
    public class RibbonPanel : Panel { }

    public class ShortcutsCollection : CollectionBase
    {
        public int Add(eShortcut shortcut) => List.Add(shortcut);
    }
}
