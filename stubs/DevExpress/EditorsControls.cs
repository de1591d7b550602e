// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms): editor buttons, item collections,
// event arguments and enums the editors and forms use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Combo, Delete }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum PopupBorderStyles { Default, Simple, Flat, Style3D, NoBorder }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum StyleIndeterminate { Gray, Inactive, Unchecked }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public enum PopupCloseMode { Normal, Cancel, Immediate }

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
        public PopupCloseMode CloseMode { get; }
    }

    public class EditorButton
    {
        bool visible = true, enabled = true; string caption;
        internal event EventHandler Changed;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(object tag, ButtonPredefines kind) : this(kind) { Tag = tag; }
        /// <summary>
        /// The superTip argument is dropped in this stub, unlike DevExpress, which keeps it as the
        /// button's SuperTip. Only kind and image are stored here.
        /// </summary>
        public EditorButton(ButtonPredefines kind, Image image, SuperToolTip superTip) : this(kind) { Image = image; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image)
            : this(kind, caption, width, enabled, visible, isLeft, imageAlignment, image, null, null, null) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, string toolTip)
            : this(kind, caption, width, enabled, visible, isLeft, imageAlignment, image, shortcut, toolTip, null) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, string toolTip, object tag)
        {
            Kind = kind; this.caption = caption; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    // A list that tells its owner when it changes.
    public class NotifyingCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public void AddRange(T[] items) { foreach (T i in items) Items.Add(i); Hook(items); OnChanged(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Hook(new[] { item }); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Hook(new[] { item }); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        protected virtual void Hook(T[] items) { }
    }

    public class EditorButtonCollection : NotifyingCollection<EditorButton>
    {
        protected override void Hook(EditorButton[] items) { foreach (var b in items) if (b != null) b.Changed += (s, e) => OnChanged(); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption, width, FormatType.None, "", true, HorzAlignment.Default) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, ColumnSortOrder.None) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
        {
            FieldName = fieldName; Caption = caption; Width = width; Visible = visible; Alignment = alignment; SortOrder = sortOrder;
            Format.FormatType = formatType; Format.FormatString = formatString ?? "";
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
    }

    public class LookUpColumnInfoCollection : NotifyingCollection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem> { }

    // Items of a combo box editor; the code also treats it as a CollectionBase.
    public class ComboBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { foreach (object i in items) InnerList.Add(i); OnChanged(); }
        public int IndexOf(object item) => List.IndexOf(item);
        protected override void OnInsertComplete(int index, object value) => OnChanged();
        protected override void OnRemoveComplete(int index, object value) => OnChanged();
        protected override void OnClearComplete() => OnChanged();
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    // Items of ListBoxControl: a view over the list box's own items.
    public class ListBoxItemCollection
    {
        readonly System.Windows.Forms.ListBox.ObjectCollection items;
        internal ListBoxItemCollection(System.Windows.Forms.ListBox.ObjectCollection items) { this.items = items; }
        public object this[int index] => items[index];
        public int Count => items.Count;
        public int Add(object item) => items.Add(item);
        public void AddRange(object[] list) => items.AddRange(list);
        public void Clear() => items.Clear();
    }
}
