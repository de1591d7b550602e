// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms): the settings objects behind each
// editor (editor.Properties) and the in-place editors of grid columns. An item's events are raised by the
// editor that uses it, with that live editor as sender; CreateEditor() gives an editor that uses this item.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal event EventHandler PropertiesChanged;
        // The texts of the values changed (a lookup's list was reloaded): the editors show their values' texts again.
        internal event EventHandler DisplayChanged;
        public RepositoryItem() { Appearance.Changed += (s, e) => OnPropertiesChanged(); }
        protected internal void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);
        protected void OnDisplayChanged() => DisplayChanged?.Invoke(this, EventArgs.Empty);

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        /// <summary>
        /// BeginInit and BeginUpdate do nothing in this stub, so every setter still raises
        /// PropertiesChanged at once, and EndInit or EndUpdate raises it once more. In DevExpress,
        /// BeginUpdate holds change notifications back until the matching EndUpdate.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => OnPropertiesChanged();
        public void BeginUpdate() { }
        public void EndUpdate() => OnPropertiesChanged();

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler Enter;
        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);
        internal void RaiseEditValueChanging(object editor, ChangingEventArgs e) => EditValueChanging?.Invoke(editor, e);
        internal void RaiseClick(object editor) => Click?.Invoke(editor, EventArgs.Empty);
        internal void RaiseEnter(object editor) => Enter?.Invoke(editor, EventArgs.Empty);

        // A fresh editor that uses this item as its Properties (null for items whose editor is not a text editor).
        public virtual BaseEdit CreateEditor() => null;
        protected BaseEdit Attach(BaseEdit editor) { editor.SetProperties(this); return editor; }

        public virtual string GetDisplayText(object value) => DisplayFormat.Format(value);
    }

    public class RepositoryItemCollection : NotifyingCollection<RepositoryItem> { }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar; CharacterCasing casing; int maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnPropertiesChanged(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public override BaseEdit CreateEditor() => Attach(new TextEdit());
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor() => Attach(new MemoEdit());
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object editor, ButtonPressedEventArgs e) => ButtonClick?.Invoke(editor, e);
        public override BaseEdit CreateEditor() => Attach(new ButtonEdit());
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        public event CancelEventHandler QueryCloseUp;
        public event CancelEventHandler QueryPopUp;
        internal void RaisePopup(object editor) => Popup?.Invoke(editor, EventArgs.Empty);
        internal void RaiseClosed(object editor, ClosedEventArgs e) => Closed?.Invoke(editor, e);
        internal void RaiseQueryCloseUp(object editor, CancelEventArgs e) => QueryCloseUp?.Invoke(editor, e);
        internal void RaiseQueryPopUp(object editor, CancelEventArgs e) => QueryPopUp?.Invoke(editor, e);
    }

    /// <summary>
    /// CreateEditor is not overridden here, so this item gives null in this stub, whereas in
    /// DevExpress it creates a MemoExEdit.
    /// </summary>
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public VistaTimeProperties VistaTimeProperties { get; } = new VistaTimeProperties();
        public bool ShowToday { get; set; } = true;
        public override BaseEdit CreateEditor() => Attach(new DateEdit());

        /// <summary>
        /// With no DisplayFormat and no mask set, dates show as yyyy-MM-dd in this stub, while
        /// DevExpress falls back on the current culture's short date pattern.
        /// </summary>
        internal string DateFormat => !string.IsNullOrEmpty(DisplayFormat.FormatString) && DisplayFormat.FormatType != FormatType.None ? DisplayFormat.FormatString
            : !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : "yyyy-MM-dd";
        public override string GetDisplayText(object value) => value is DateTime d ? FormatDate(d, DateFormat) : base.GetDisplayText(value);
        internal static string FormatDate(DateTime d, string format)
        {
            try { return format.Contains("{") ? string.Format(format, d) : d.ToString(format); } catch (FormatException) { return d.ToString("yyyy-MM-dd"); }
        }
    }

    public class VistaTimeProperties : RepositoryItemButtonEdit { }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor() => Attach(new TimeEdit());
        /// <summary>
        /// With neither a DisplayFormat string nor a mask set, times show as HH:mm:ss in this stub,
        /// while DevExpress uses the current culture's long time pattern.
        /// </summary>
        internal string TimeFormat => !string.IsNullOrEmpty(DisplayFormat.FormatString) ? DisplayFormat.FormatString : !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : "HH:mm:ss";
        public override string GetDisplayText(object value) => value is DateTime d ? RepositoryItemDateEdit.FormatDate(d, TimeFormat) : base.GetDisplayText(value);
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public decimal Increment { get; set; } = 1;
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        // 0/0 means no limit.
        internal decimal Clamp(decimal v) => MaxValue == 0 && MinValue == 0 ? v : Math.Max(MinValue, Math.Min(MaxValue, v));
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public override BaseEdit CreateEditor() => Attach(new SpinEdit());
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public override BaseEdit CreateEditor() => Attach(new CalcEdit());
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public override BaseEdit CreateEditor() => Attach(new ComboBoxEdit());
    }

    /// <summary>
    /// CreateEditor is not overridden, so it gives null in this stub, whereas in DevExpress this
    /// item creates a CheckEdit.
    /// </summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public StyleIndeterminate NullStyle { get; set; }
        public override string GetDisplayText(object value) => value is bool b ? (b ? "√" : "") : base.GetDisplayText(value);
        internal static bool IsChecked(object v) => v is bool b ? b : v != null && !(v is DBNull) && v.ToString() != "0" && !"false".Equals(v.ToString(), StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// CreateEditor is not overridden, so it gives null in this stub, whereas in DevExpress this
    /// item creates a RadioGroup.
    /// </summary>
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }
        public override string GetDisplayText(object value) => Items.FirstOrDefault(i => LookUpData.SameValue(i.Value, value))?.Description ?? base.GetDisplayText(value);
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = ""; IBindingList watchedList;
        public object DataSource { get => dataSource; set { dataSource = value; WatchList(); OnPropertiesChanged(); } }
        // A list filled or reloaded after the value was set (a BindingSource given its table later) gives the value its text.
        void WatchList()
        {
            if (watchedList != null) watchedList.ListChanged -= OnListChanged;
            watchedList = Rows as IBindingList;
            if (watchedList != null) watchedList.ListChanged += OnListChanged;
        }
        void OnListChanged(object sender, ListChangedEventArgs e) => OnDisplayChanged();
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public bool ImmediatePopup { get; set; }
        public bool AutoComplete { get; set; } = true;
        public int PopupWidth { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal void RaiseProcessNewValue(object editor, ProcessNewValueEventArgs e) => ProcessNewValue?.Invoke(editor, e);

        internal IList Rows => LookUpData.GetList(dataSource);
        internal object ValueOf(object row) => LookUpData.GetField(row, valueMember);
        internal string TextOf(object row) => Convert.ToString(LookUpData.GetField(row, displayMember == "" ? valueMember : displayMember));
        internal int IndexOfValue(object value)
        {
            IList rows = Rows;
            if (rows == null || value == null || value is DBNull) return -1;
            for (int i = 0; i < rows.Count; i++) if (LookUpData.SameValue(ValueOf(rows[i]), value)) return i;
            return -1;
        }
        internal int IndexOfText(string text)
        {
            IList rows = Rows;
            if (rows == null || string.IsNullOrEmpty(text)) return -1;
            for (int i = 0; i < rows.Count; i++) if (string.Equals(TextOf(rows[i]), text, StringComparison.CurrentCultureIgnoreCase)) return i;
            return -1;
        }
        public override string GetDisplayText(object value)
        {
            int i = IndexOfValue(value);
            return i >= 0 ? TextOf(Rows[i]) : "";
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns.Changed += (s, e) => OnPropertiesChanged(); }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public string MultiColumnsLookup { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public override BaseEdit CreateEditor() => Attach(new LookUpEdit());

        // One column per field of the bound list.
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor pd in LookUpData.GetFields(Rows))
                Columns.Add(new LookUpColumnInfo(pd.Name, pd.Name, 0));
        }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        GridView view;
        public GridView View { get => view ?? (view = new GridView()); set => view = value; }
        public string MultiColumnsLookup { get; set; }
        public bool ShowFooter { get; set; } = true;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override BaseEdit CreateEditor() => Attach(new GridLookUpEdit());
    }

    // Reads rows and fields of whatever the lookups are bound to (DataTable, DataView, BindingSource, lists).
    internal static class LookUpData
    {
        public static IList GetList(object ds)
        {
            if (ds is DataTable t) return t.DefaultView;
            if (ds is IList l) return l;
            if (ds is IListSource s) return s.GetList();
            return null;
        }

        public static object GetField(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(member) ? v[member] : null;
            if (row is DataRow r) return r.Table.Columns.Contains(member) ? r[member] : null;
            return TypeDescriptor.GetProperties(row).Find(member, true)?.GetValue(row);
        }

        public static PropertyDescriptorCollection GetFields(IList rows)
        {
            if (rows is ITypedList tl) return tl.GetItemProperties(null);
            if (rows != null && rows.Count > 0) return TypeDescriptor.GetProperties(rows[0]);
            return PropertyDescriptorCollection.Empty;
        }

        // Loose equality, as the lookups compare an EditValue (int, long, string ...) with a key column.
        public static bool SameValue(object a, object b)
        {
            if (a == null || b == null || a is DBNull || b is DBNull) return (a == null || a is DBNull) && (b == null || b is DBNull);
            if (a.Equals(b)) return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string) && !(a is DateTime) && !(b is DateTime) && !(a is bool) && !(b is bool))
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture).Trim(), Convert.ToString(b, CultureInfo.InvariantCulture).Trim());
        }
    }
}
