// Stand-in for DevExpress XtraGrid.Views.Base: BaseView/ColumnView (rows, focus, in-place editing,
// row validation) and the event arguments. The concrete views (GridView over a DataGridView, CardView
// over a panel of cards) supply the rows and the control.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        internal bool initializing;
        protected object boundSource;
        protected string boundMember = "";

        public GridControl GridControl
        {
            get => gridControl;
            set { gridControl = value; }
        }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public string PaintStyleName { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public object DataSource => boundSource;
        public abstract int RowCount { get; }
        public bool Editable => EditableCore;
        internal abstract bool EditableCore { get; }
        public BaseListSourceDataController DataController => new CurrencyDataController(boundSource, ControllerRow);
        internal virtual int ControllerRow => -1;

        internal abstract Control ViewControl { get; }

        internal void Bind(object source, string member)
        {
            if (boundSource is BindingSource old) { old.DataSourceChanged -= SourceChanged; old.DataMemberChanged -= SourceChanged; }
            boundSource = source;
            boundMember = member ?? "";
            // A BindingSource that gets its table later rebinds the view, so the columns find their fields.
            if (source is BindingSource bs) { bs.DataSourceChanged += SourceChanged; bs.DataMemberChanged += SourceChanged; }
            if (!initializing) { OnBind(); DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler DataSourceChanged;
        void SourceChanged(object sender, EventArgs e) { if (!initializing) OnBind(); }
        protected abstract void OnBind();

        // The currency manager of a source and member (a fresh BindingContext when the control has none).
        internal static CurrencyManager ListManager(object source, string member, BindingContext context)
        {
            if (source == null) return null;
            try { return (context ?? new BindingContext())[source, member ?? ""] as CurrencyManager; }
            catch (ArgumentException) { return null; }
        }

        internal virtual Control FocusControl => ViewControl;
        public void Focus() { FocusControl.Focus(); }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; if (boundSource != null) OnBind(); }

        public event EventHandler DoubleClick;
        protected void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }

        protected void ViewEntered() { if (gridControl != null) gridControl.FocusedView = this; }
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }

    public class ColumnViewOptionsBehavior
    {
        bool editable = true;
        // The grid view shows its new-item row only while it is editable.
        internal Action EditableChanged;
        public bool Editable { get => editable; set { editable = value; EditableChanged?.Invoke(); } }
    }

    public class ColumnViewOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public abstract class ColumnView : BaseView
    {
        BaseEdit activeEditor;
        GridColumn editColumn;
        int editRow;
        object editStartValue;
        bool editTyped;
        protected DataRowView dirtyRow;
        // A new line begun for the user's click or key on the new-item row, until a cell of it is typed in or set: the real
        // grid has no row until then, so one left untouched is dropped. Esc in the editor takes the typing back: a line in
        // which no cell has been set (unsetRow) is then untouched again.
        DataRowView untouchedRow, unsetRow;

        protected ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(OrderedVisibleColumns());
        public virtual BaseEdit ActiveEditor => activeEditor;
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public abstract int FocusedRowHandle { get; set; }
        public abstract GridColumn FocusedColumn { get; set; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event ValidateRowEventHandler ValidateRow;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CancelEventHandler ShowingEditor;

        internal GridColumn[] OrderedVisibleColumns() =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c.Order).ToArray();

        internal abstract void ColumnsChanged();
        protected abstract object GetRowCore(int rowHandle);
        protected abstract Rectangle GetCellBounds(int rowHandle, GridColumn column);
        protected abstract Control EditorHost { get; }

        public object GetRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return dirtyRow != null && dirtyRow.IsNew ? dirtyRow : null;
            return rowHandle >= 0 && rowHandle < RowCount ? GetRowCore(rowHandle) : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            return row is DataRowView drv ? drv.Row : row as DataRow;
        }

        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;

        internal object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null || column.FieldName.Length == 0) return null;
            return TypeDescriptor.GetProperties(row).Find(column.FieldName, true)?.GetValue(row);   // whatever its case, as the grid binds it
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle) { SetFilterValue(column, value); return; }
            object row = GetRow(rowHandle);
            if (row == null || column.FieldName.Length == 0) return;
            if (row is DataRowView drv)
            {
                drv.BeginEdit();
                drv[column.FieldName] = value ?? DBNull.Value;
                dirtyRow = drv;
                untouchedRow = unsetRow = null;
            }
            else TypeDescriptor.GetProperties(row).Find(column.FieldName, true)?.SetValue(row, value);
            RefreshRows();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        internal virtual void SetFilterValue(GridColumn column, object value) { }
        protected virtual void RefreshRows() { ViewControl.Invalidate(); }

        protected void RaiseFocusedRowChanged(int prev, int focused)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }

        protected void RaiseCellValueChanging(int rowHandle, GridColumn column, object value)
        {
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void ShowEditor() { ShowEditor(false); }

        // In-place editing: the column's repository item makes the editor, which is laid over the cell. A tick box
        // (a check column, a bool value) has no editor here: a click on it ticks or unticks the cell, as the in-place check box does.
        internal void ShowEditor(bool click)
        {
            GridColumn col = FocusedColumn;
            int row = FocusedRowHandle;
            if (col == null || !EditableCore || !col.CanEdit || (row < 0 && row != GridControl.NewItemRowHandle)) return;
            if (!CloseEditor()) return;   // its value refused, the editor stays on its cell
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return;
            object value = GetRowCellValue(row, col);
            RepositoryItem item = col.ColumnEdit ?? (value is bool ? new RepositoryItemCheckEdit() : new RepositoryItemTextEdit());
            if (item is RepositoryItemCheckEdit) { if (click && !col.OptionsColumn.ReadOnly) SetRowCellValue(row, col, !RepositoryItemCheckEdit.IsChecked(value)); return; }
            BaseEdit editor = item.CreateEditor();
            if (editor == null) return;
            editColumn = col;
            editRow = row;
            editStartValue = value;
            editor.EditValue = editStartValue;
            editTyped = false;
            if (col.OptionsColumn.ReadOnly && editor is TextBoxBase tb) tb.ReadOnly = true;
            editor.Bounds = GetCellBounds(row, col);
            editor.EditValueChanged += (s, e) => { if (s == activeEditor) RaiseCellValueChanging(editRow, editColumn, activeEditor.EditValue); };
            // Text typed (or picked) in the cell starts the line, as on the real grid, whether or not the cell then takes it,
            // and has the editor posted however it closes (the editor's own leave may first put back a name its lookup doesn't know).
            editor.TextChanged += (s, e) => { if (s == activeEditor) { untouchedRow = null; editTyped = true; } };
            // A value picked in the drop-down goes into the cell at once, as in the library.
            if (editor is PopupBaseEdit popup)
            {
                ClosedEventHandler closed = (s, e) => { if (s == editor && s == activeEditor) PostEditor(); };
                popup.Closed += closed;
                editor.Disposed += (s, e) => popup.Closed -= closed;
            }
            editor.KeyDown += EditorKeyDown;
            editor.Leave += (s, e) => { if (s == activeEditor && !((Control)s).ContainsFocus) CloseEditor(); };
            activeEditor = editor;
            EditorHost.Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
        }

        internal void ShowEditorWithText(char c)
        {
            ShowEditor();
            // Typed like the rest of the keys (set as Text it was committed at once: a lookup turned it into a new value).
            if (activeEditor != null && !activeEditor.ReadOnly) activeEditor.TypeKey(c);
        }

        void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { CancelEditor(); e.Handled = true; }
        }

        // Esc in the editor: the cell keeps its value, and a line in which no cell has been set is untouched again.
        internal void CancelEditor()
        {
            HideEditor();
            if (unsetRow == dirtyRow) untouchedRow = unsetRow;
        }

        // Posts the editor's value to its cell; false where the value is refused (the form's ValidatingEditor says invalid,
        // or the column's type can't hold it), as the real grid refuses it: the editor then stays open on its cell.
        internal bool PostEditor()
        {
            if (activeEditor == null || editColumn.OptionsColumn.ReadOnly) return true;
            // An editor whose text the user edited is posted even where its value is the old one (a typed code the form maps to the line's id).
            bool edited = editTyped;
            activeEditor.DoValidate();   // text typed in a lookup or date editor becomes its value
            object value = activeEditor.EditValue;
            var ve = new BaseContainerValidateEditorEventArgs(value);
            // An exception raised by the form's check (letters it converts to a number) refuses the value as the column's type check does.
            try { ValidatingEditor?.Invoke(this, ve); }
            catch (Exception) { return Refuse("无效的值", "错误"); }
            if (!ve.Valid) return Refuse(ve.ErrorText, "");
            Unmark(activeEditor);
            value = ve.Value;
            if (edited || !Equals(value, editStartValue) && !(value == null && editStartValue is DBNull))
            {
                editStartValue = value;
                editTyped = false;
                // Text the column's type can't hold (letters in a number column) is refused (and tried again on the next post).
                try { SetRowCellValue(editRow, editColumn, value); }
                catch (ArgumentException) { editTyped = true; return Refuse("无效的值", "错误"); }
            }
            return true;
        }

        // A refusal is told once for the user's action (the form's CloseEditor then UpdateCurrentRow, its focus call after its
        // own message): again only once the message loop is idle with the grid's form usable (no message box over it).
        // One with no text (the form may have shown its own message) marks the editor with an error icon instead, until its value
        // is taken or it closes (the mark's provider goes then: Mono's keeps a hidden window in the grid for each editor it is given).
        bool refusalTold;
        ErrorProvider refusalMark;
        bool Refuse(string text, string caption)
        {
            if (string.IsNullOrEmpty(text)) (refusalMark = refusalMark ?? new ErrorProvider()).SetError(activeEditor, "无效的值");
            else if (!refusalTold) { refusalTold = true; Application.Idle += ForgetRefusal; MessageBox.Show(text, caption); }
            return false;
        }

        void Unmark(Control editor) { refusalMark?.SetError(editor, ""); refusalMark?.Dispose(); refusalMark = null; }

        void ForgetRefusal(object sender, EventArgs e)
        {
            if (EditorHost.FindForm()?.Enabled == false) return;
            refusalTold = false;
            Application.Idle -= ForgetRefusal;
        }

        // A refused value leaves the editor open (ActiveEditor), with the focus; true where no editor is left open.
        public bool CloseEditor()
        {
            if (activeEditor != null) { if (PostEditor()) HideEditor(); else activeEditor?.Focus(); }
            return activeEditor == null;
        }

        public void HideEditor()
        {
            BaseEdit editor = activeEditor;
            if (editor == null) return;
            activeEditor = null;
            Unmark(editor);
            bool hadFocus = editor.ContainsFocus;
            EditorHost.Controls.Remove(editor);
            editor.Dispose();
            if (hadFocus) Focus();
        }

        public void AddNewRow() { AddNewRow(false); }

        internal void AddNewRow(bool byUser)
        {
            if (!UpdateCurrentRow()) return;
            CurrencyManager cm = Manager;
            if (cm == null) return;
            // The focus goes to the new-item row once the row is there (not to the new row's index on the way).
            addingRow = true;
            try { cm.AddNew(); } finally { addingRow = false; }
            dirtyRow = cm.Current as DataRowView;
            untouchedRow = unsetRow = byUser ? dirtyRow : null;
            RefreshRows();
            FocusedRowMoved();
        }

        public bool UpdateCurrentRow()
        {
            return CloseEditor() && EndRowEdit();
        }

        public void CancelUpdateCurrentRow()
        {
            HideEditor();
            DataRowView drv = dirtyRow;
            dirtyRow = null;
            drv?.CancelEdit();
            RefreshRows();
        }

        // Validates and commits the row being edited; false keeps the focus on it.
        internal bool EndRowEdit()
        {
            DataRowView drv = dirtyRow;
            if (drv == null) return true;
            if (drv == untouchedRow) { CancelUpdateCurrentRow(); return true; }
            int handle = drv.IsNew ? GridControl.NewItemRowHandle : RowHandleOf(drv);
            var ve = new ValidateRowEventArgs(handle, drv);
            ValidateRow?.Invoke(this, ve);
            // A row the handler cancelled (CancelUpdateCurrentRow) is neither ended nor reported.
            if (dirtyRow != drv) return true;
            if (!ve.Valid)
            {
                var ie = new InvalidRowExceptionEventArgs(handle, drv, ve.ErrorText);
                InvalidRowException?.Invoke(this, ie);
                if (ie.ExceptionMode == ExceptionMode.Ignore) { CancelUpdateCurrentRow(); return true; }
                if (ie.ExceptionMode == ExceptionMode.DisplayError && MessageBox.Show(ie.ErrorText + "\r\n是否要更正值?", "错误",
                    MessageBoxButtons.YesNo) == DialogResult.No) { CancelUpdateCurrentRow(); return true; }
                return false;
            }
            bool added = drv.IsNew;
            dirtyRow = null;
            drv.EndEdit();
            RefreshRows();
            RowUpdated?.Invoke(this, new RowObjectEventArgs(RowHandleOf(drv), drv));
            // A posted new row leaves the new-item row: its own handle is the focused one (FocusedRowChanged).
            if (added) FocusedRowMoved();
            return true;
        }

        internal bool addingRow;
        // The view raises FocusedRowChanged when its focused row handle is no longer the one it last reported.
        internal virtual void FocusedRowMoved() { }

        // Ends the edit of the row being edited when another row or control is to take the focus; false keeps it on that row
        // (its editor's value refused, or the row invalid).
        internal bool LeaveRow(object nextRow)
        {
            return CloseEditor() && (dirtyRow == null || nextRow == dirtyRow || EndRowEdit());
        }

        protected int RowHandleOf(object row)
        {
            for (int i = 0; i < RowCount; i++) if (GetRowCore(i) == row) return i;
            return GridControl.InvalidRowHandle;
        }

        internal abstract CurrencyManager Manager { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class RowObjectEventArgs : RowEventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) : base(rowHandle) { Row = row; }
        public object Row { get; }
    }

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }

    public class ExceptionEventArgs : EventArgs
    {
        public string ErrorText { get; set; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }

    public class InvalidRowExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText) { RowHandle = rowHandle; Row = row; ErrorText = errorText; }
        public int RowHandle { get; }
        public object Row { get; }
    }

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, AppearanceObject appearance) { Graphics = graphics; Appearance = appearance; }
        public Graphics Graphics { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowObjectCustomDrawEventArgs(Graphics graphics, AppearanceObject appearance, int rowHandle) : base(graphics, appearance) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, AppearanceObject appearance, int rowHandle, GridColumn column)
            : base(graphics, appearance) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
}
