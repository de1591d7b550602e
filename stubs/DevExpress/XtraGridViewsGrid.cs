// Stand-in for DevExpress XtraGrid.Views.Grid.GridView: drives a DataGridView (rows = row handles,
// columns from GridColumn), with an auto-filter strip of TextEdits above it, the new-item row under its rows or its headers, in-place editors from the
// columns' repository items, custom-draw events raised from the DataGridView's painting, and the
// non-public extraFilter/ApplyColumnsFilterEx pair that lookups reach by reflection.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, int rowHandle, IndicatorObjectInfoArgs info) : base(graphics, null, rowHandle) { Info = info; }
        public IndicatorObjectInfoArgs Info { get; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior { }
    public class GridOptionsFilter : ColumnViewOptionsFilter { }
    public class GridOptionsSelection : ColumnViewOptionsSelection { }
    public class GridOptionsPrint { public bool PrintDetails { get; set; } }
    public class GridOptionsNavigation { public bool EnterMoveNextColumn { get; set; } }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsView
    {
        readonly Action changed;
        bool showAutoFilterRow, showColumnHeaders = true, columnAutoWidth = true;
        internal GridOptionsView(Action changed) { this.changed = changed; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ShowPreviewRowLines { get; set; } = true;
        NewItemRowPosition newItemRowPosition;
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set { newItemRowPosition = value; changed(); } }
        public bool ShowAutoFilterRow { get => showAutoFilterRow; set { showAutoFilterRow = value; changed(); } }
        public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; changed(); } }
        public bool ColumnAutoWidth { get => columnAutoWidth; set { columnAutoWidth = value; changed(); } }
    }

    public class GridView : ColumnView
    {
        readonly Panel panel = new Panel();
        readonly Panel filterStrip = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
        readonly GridHost grid;
        readonly NewItemRow newItemRow;
        int topBand;
        readonly Dictionary<GridColumn, TextEdit> filterEdits = new Dictionary<GridColumn, TextEdit>();
        readonly Dictionary<GridColumn, string> filterValues = new Dictionary<GridColumn, string>();
        TextEdit focusedFilter;
        IBindingList list;
        CurrencyManager listManager;
        bool settingFilter, binding;
        int lastFocused = GridControl.InvalidRowHandle;
        int expandedRow = GridControl.InvalidRowHandle;
        string findFilterText;
        // Criteria text set by reflection (Misc.cs, frmFalseWxjs.Save.cs) and applied by ApplyColumnsFilterEx.
        internal string extraFilter;
        // The filter the bound list had of its own (a DataView's RowFilter), which the grid's filters narrow.
        IBindingListView filteredList;
        string sourceFilter;

        public GridView()
        {
            grid = new GridHost(this);
            panel.Controls.Add(grid);
            panel.Controls.Add(filterStrip);
            newItemRow = new NewItemRow(this);
            panel.Controls.Add(newItemRow);
            OptionsView = new GridOptionsView(ColumnsChanged);
            OptionsBehavior.EditableChanged = ShowNewItemRow;
            grid.CurrentCellChanged += (s, e) => { if (!addingRow) CheckFocusedRow(); };
            grid.CellFormatting += GridCellFormatting;
            grid.CellPainting += GridCellPainting;
            // A FocusedRowChanged handler may move the focused column (e.g. to the first one); as in DevExpress,
            // the clicked cell still ends up focused and edited. A click on a row that the focus didn't move to
            // (the row being edited refused to be left) acts on no cell.
            grid.CellClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || grid.CurrentCell?.RowIndex != e.RowIndex) return;
                if (grid.CurrentCell.ColumnIndex != e.ColumnIndex
                    && grid.Columns[e.ColumnIndex].Visible) { HideEditor(); grid.CurrentCell = grid[e.ColumnIndex, e.RowIndex]; }
                ShowEditor(true);
                // A click on a button drawn in the cell presses the editor's button there.
                if (base.ActiveEditor is ButtonEdit be && be.GetChildAtPoint(be.PointToClient(Cursor.Position)) is Button b) b.PerformClick();
            };
            grid.DoubleClick += (s, e) => RaiseDoubleClick();
            grid.Enter += (s, e) => ViewEntered();
            grid.Scroll += (s, e) => { HideEditor(); LayoutFilterStrip(); };
            grid.ColumnWidthChanged += (s, e) => LayoutFilterStrip();
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.Resize += (s, e) => { LayoutFilterStrip(); ShowNewItemRow(); };
        }

        internal override Control ViewControl => panel;
        internal override Control FocusControl => grid;
        protected override Control EditorHost => grid;
        internal override bool EditableCore => OptionsBehavior.Editable;

        public new GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public new GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; }

        public int BestFitMaxRowCount { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public int DetailHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupPanelText { get; set; }
        public int GroupRowHeight { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public string NewItemRowText { get; set; }
        public string PreviewFieldName { get; set; }
        public int PreviewLineCount { get; set; }
        public int IndicatorWidth { get => grid.RowHeadersWidth; set { if (value > 4) grid.RowHeadersWidth = value; } }
        public string FindFilterText { get => findFilterText; set { findFilterText = value; ApplyFilter(); } }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        public override int RowCount => grid.Rows.Count;

        // Each shown column as wide as its caption or its widest cell text.
        public void BestFitColumns()
        {
            foreach (GridColumn c in OrderedVisibleColumns())
            {
                int w = TextRenderer.MeasureText(c.Caption, grid.Font).Width;
                for (int r = 0; r < RowCount; r++) w = Math.Max(w, TextRenderer.MeasureText(c.GetDisplayText(GetRowCellValue(r, c)), grid.Font).Width);
                c.Width = w + 20;
            }
        }
        public int DataRowCount => grid.Rows.Count;
        internal override int ControllerRow => grid.CurrentCell?.RowIndex ?? -1;
        protected override object GetRowCore(int rowHandle) => grid.Rows[rowHandle].DataBoundItem;

        internal override CurrencyManager Manager
        {
            get => grid.BindingContext == null ? null : ListManager(grid.DataSource, grid.DataMember, grid.BindingContext);
        }

        public override int FocusedRowHandle
        {
            get
            {
                if (focusedFilter != null) return GridControl.AutoFilterRowHandle;
                DataGridViewCell cell = grid.CurrentCell;
                if (cell == null) return GridControl.InvalidRowHandle;
                if (dirtyRow != null && dirtyRow.IsNew && grid.Rows[cell.RowIndex].DataBoundItem == dirtyRow) return GridControl.NewItemRowHandle;
                return cell.RowIndex;
            }
            set
            {
                if (value < 0 || value >= grid.Rows.Count) return;
                int ci = grid.CurrentCell?.ColumnIndex ?? FirstVisibleColumnIndex();
                if (ci >= 0) grid.CurrentCell = grid.Rows[value].Cells[ci];
            }
        }

        public override GridColumn FocusedColumn
        {
            get
            {
                if (focusedFilter != null) return filterEdits.First(p => p.Value == focusedFilter).Key;
                return grid.CurrentCell == null ? null : grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
            }
            set
            {
                DataGridViewColumn dc = DgvColumn(value);
                if (dc == null || !dc.Visible || grid.CurrentCell == null) return;
                grid.CurrentCell = grid.Rows[grid.CurrentCell.RowIndex].Cells[dc.Index];
            }
        }

        public override BaseEdit ActiveEditor => focusedFilter ?? base.ActiveEditor;

        public void ExpandMasterRow(int rowHandle)
        {
            if (GridControl != null && GridControl.ShowDetail(GetRow(rowHandle) as DataRowView)) expandedRow = rowHandle;
        }

        public void CollapseMasterRow(int rowHandle)
        {
            if (expandedRow != rowHandle) return;
            expandedRow = GridControl.InvalidRowHandle;
            GridControl?.HideDetail();
        }

        public bool GetMasterRowExpanded(int rowHandle) => rowHandle >= 0 && expandedRow == rowHandle;

        protected override void OnBind()
        {
            HideEditor();
            dirtyRow = null;
            binding = true;
            BindTarget(out object source, out string member);
            try
            {
                grid.DataSource = null;
                // Mono's DataGridView maps a column to its property only when it binds: columns first.
                ColumnsChanged();
                grid.DataSource = source;
                grid.DataMember = member;
            }
            finally { binding = false; }
            if (list != null) list.ListChanged -= ListChanged;
            list = ListBindingHelper.GetList(source, member) as IBindingList;
            if (list != null) list.ListChanged += ListChanged;
            if (listManager != null) listManager.MetaDataChanged -= ListReplaced;
            listManager = Manager;
            if (listManager != null) listManager.MetaDataChanged += ListReplaced;
            ApplyFilter();
            // The rebound list is sorted by the column the view is sorted by (its header keeps the arrow), as on the real grid,
            // where the list has that column's field.
            if (grid.SortedColumn != null && grid.SortedColumn.DataPropertyName.Length > 0)
                grid.Sort(grid.SortedColumn, grid.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
            CheckFocusedRow();
            ShowNewItemRow();
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            // A reset list closes the editor; the row being edited is dropped when it leaves its table (cleared or deleted).
            if (e.ListChangedType == ListChangedType.Reset) HideEditor();
            if (dirtyRow != null && !dirtyRow.IsNew && (dirtyRow.Row.RowState == DataRowState.Detached || dirtyRow.Row.RowState == DataRowState.Deleted))
            {
                HideEditor();
                dirtyRow = null;
            }
            // After a deletion the row now in the focused place is the focused row (and shows its own detail).
            if (e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset) CheckFocusedRow();
            // A changed value moves no row, so the new-item row stays where it is.
            if (e.ListChangedType != ListChangedType.ItemChanged) ShowNewItemRow();
        }

        // A binding source given another list (死货查询 narrowed under its second row): Mono's grid builds the new list's rows
        // at the manager's old position, past a shorter list's end. As the real grid does, the focused row is brought into
        // the new list's range first (the manager catches up with its list); a new line left pending goes with the old list.
        void ListReplaced(object sender, EventArgs e)
        {
            var cm = (CurrencyManager)sender;
            if (dirtyRow != null && dirtyRow.IsNew && !cm.List.Contains(dirtyRow)) dirtyRow = null;
            if (cm.Position >= cm.Count) cm.Refresh();
        }

        // Mono caches a BindingSource's list for a member and keeps the stale one after the BindingSource
        // gets a new data source: the grid binds the member's list of the current data source itself.
        void BindTarget(out object source, out string member)
        {
            source = boundSource;
            member = boundMember;
            if (source is BindingSource bs && member.Length > 0 && string.IsNullOrEmpty(bs.DataMember) && bs.DataSource != null)
            {
                source = ListBindingHelper.GetList(bs.DataSource, member);
                member = "";
            }
        }

        internal override void FocusedRowMoved() { CheckFocusedRow(); }

        protected override void RefreshRows()
        {
            // Mono's DataView reports a committed new row as added a second time: the grid drops the extra row.
            while (list != null && grid.Rows.Count > list.Count) grid.Rows.RemoveAt(grid.Rows.Count - 1);
            ShowNewItemRow();
            grid.Invalidate();
        }

        protected override Rectangle GetCellBounds(int rowHandle, GridColumn column)
        {
            int ri = rowHandle == GridControl.NewItemRowHandle ? RowHandleOf(dirtyRow) : rowHandle;
            DataGridViewColumn dc = DgvColumn(column);
            if (ri < 0 || dc == null) return Rectangle.Empty;
            return grid.Pinned.Contains(dc) ? grid.PinnedBounds(dc, ri) : grid.GetCellDisplayRectangle(dc.Index, ri, false);
        }

        DataGridViewColumn DgvColumn(GridColumn column) => grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
        int FirstVisibleColumnIndex() => grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible)?.Index ?? -1;

        internal override void ColumnsChanged()
        {
            if (initializing) return;
            BindTarget(out object source, out string member);
            PropertyDescriptorCollection props = ListManager(source, member, grid.BindingContext)?.GetItemProperties();
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            // Mono refuses Fill while a column is frozen: fixed columns keep their widths.
            bool anyFixed = Columns.Cast<GridColumn>().Any(c => c.Fixed == FixedStyle.Left);
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth && !anyFixed ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridColumn c in Columns)
            {
                DataGridViewColumn dc = DgvColumn(c);
                if (dc == null) { dc = new DataGridViewTextBoxColumn { Tag = c }; grid.Columns.Add(dc); }
                dc.HeaderText = c.Caption;
                // The field whatever its case (ZONG_SUMMONEY for Zong_SumMoney), bound under the list's name (Mono's sort looks it up by it).
                string prop = props?.Find(c.FieldName, true)?.Name ?? "";
                if (dc.DataPropertyName != prop) dc.DataPropertyName = prop;
                dc.Width = Math.Max(c.Width, 5);
                dc.FillWeight = Math.Max(c.Width, 5);
                if (c.OptionsColumn.FixedWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dc.SortMode = c.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                dc.Visible = c.Visible;
            }
            var ordered = OrderedVisibleColumns().OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.Right ? 2 : 1).ToList();
            // Mono sorts its columns by DisplayIndex after each change, equal ones in no set order: each column in turn goes
            // last (an index past the others' 0..n-1), so that they end in this order.
            foreach (GridColumn c in ordered.Concat(Columns.Where(c => !c.Visible))) DgvColumn(c).DisplayIndex = grid.Columns.Count;
            foreach (GridColumn c in ordered) DgvColumn(c).Frozen = c.Fixed == FixedStyle.Left;
            grid.Pinned = ordered.Where(c => c.Fixed == FixedStyle.Right).Select(DgvColumn).ToList();
            BuildFilterStrip();
            ShowNewItemRow();
        }

        // The new-item row: an empty row right under the last row (at the view's bottom once the rows fill it), or under
        // the column headers at its top, showing NewItemRowText, while the view is editable; a click in it starts a line
        // (as Down on the last row does) and edits the clicked cell. At the top it takes a band the headers grow by, over
        // the rows. (Under the last row, as the library draws it, it stays in sight where a form's footer panel covers
        // the grid's lower edge: 内部领用.) A view with no column to type in (基础数据维护's empty starting view) shows none,
        // and Down adds no row there.
        NewItemRowPosition NewItemRowAt => EditableCore && OrderedVisibleColumns().Length > 0 ? OptionsView.NewItemRowPosition : NewItemRowPosition.None;
        void ShowNewItemRow()
        {
            newItemRow.Height = grid.RowTemplate.Height + GridBorder;
            NewItemRowPosition at = NewItemRowAt;
            newItemRow.Visible = at == NewItemRowPosition.Bottom || at == NewItemRowPosition.Top && grid.ColumnHeadersVisible;
            int band = at == NewItemRowPosition.Top && newItemRow.Visible ? newItemRow.Height : 0;
            grid.ColumnHeadersHeight += band - topBand;
            topBand = band;
            int below = at == NewItemRowPosition.Bottom ? UnderLastRow() : -1;
            Control parent = band > 0 || below >= 0 ? grid : panel;
            // Undocked first: leaving the panel's bottom grows the grid, whose Resize would place the row again on the way.
            if (parent == grid) newItemRow.Dock = DockStyle.None;
            // Mono leaves a moved control's window where it was until its bounds change.
            if (newItemRow.Parent != parent) { parent.Controls.Add(newItemRow); newItemRow.Top = -newItemRow.Height; }
            if (band == 0 && below < 0) { newItemRow.Dock = DockStyle.Bottom; return; }
            // At the top it also covers the line at ColumnHeadersHeight, which Mono's grid takes for the headers (a click there sorted).
            newItemRow.SetBounds(0, band > 0 ? grid.ColumnHeadersHeight - band : below, grid.Width, newItemRow.Height + (band > 0 ? 1 : 0));
        }

        // Where the last row ends in the grid, if the new-item row fits under it above the grid's lower edge (else -1).
        int UnderLastRow()
        {
            int y = GridBorder + (grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0);
            int end = grid.Height + (newItemRow.Parent == panel && newItemRow.Visible ? newItemRow.Height : 0) - GridBorder - grid.HScrollHeight;
            foreach (DataGridViewRow r in grid.Rows)
                if (r.Visible && (y += r.Height) > end) return -1;
            return y + newItemRow.Height <= end ? y : -1;
        }

        // Where a column shows across the grid (a pinned one at the right edge).
        Rectangle ColumnBounds(DataGridViewColumn dc) => grid.Pinned.Contains(dc) ? grid.PinnedBounds(dc, -1) : grid.GetColumnDisplayRectangle(dc.Index, false);
        // The grid's border, which the new-item row continues round itself.
        int GridBorder => grid.BorderStyle == System.Windows.Forms.BorderStyle.None ? 0 : grid.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? 1 : 2;

        void PaintNewItemRow(Graphics g)
        {
            int b = GridBorder, h = grid.RowTemplate.Height - 1, left = b + (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0);
            using (var pen = new Pen(grid.GridColor))
            {
                if (left > b)
                {
                    g.FillRectangle(SystemBrushes.Control, b, 0, left - b, h + 1);
                    g.DrawLine(pen, left - 1, 0, left - 1, h);
                }
                if (string.IsNullOrEmpty(NewItemRowText))
                    foreach (DataGridViewColumn dc in grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible))
                    {
                        Rectangle r = ColumnBounds(dc);
                        if (r.Width > 0) g.DrawLine(pen, r.Right - 1, 0, r.Right - 1, h);
                    }
                if (b == 0) g.DrawLine(pen, 0, h, newItemRow.Width, h);
            }
            if (b > 0) g.DrawRectangle(SystemPens.WindowFrame, 0, -1, newItemRow.Width - 1, newItemRow.Height);
            TextRenderer.DrawText(g, NewItemRowText, grid.Font, new Rectangle(left, 0, newItemRow.Width - left - b, h), SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        void ClickNewItemRow(int x)
        {
            DataGridViewColumn dc = grid.Pinned.Concat(grid.Columns.Cast<DataGridViewColumn>())
                .FirstOrDefault(c => c.Visible && ColumnBounds(c).Left <= x && x < ColumnBounds(c).Right);
            grid.Focus();
            AddNewRow(true);
            if (base.ActiveEditor != null || dirtyRow == null || !dirtyRow.IsNew) return;   // an editor whose value is refused stays
            if (dc?.Tag is GridColumn col) FocusedColumn = col;
            grid.PerformLayout();   // the columns take their widths with the row (the editor goes over the cell)
            ShowEditor(true);   // a click on a tick box ticks the new line's box too
        }

        class NewItemRow : Control
        {
            readonly GridView view;
            public NewItemRow(GridView view)
            {
                this.view = view;
                Dock = DockStyle.Bottom;
                Visible = false;
                DoubleBuffered = true;
                BackColor = SystemColors.Window;
            }
            protected override void OnPaint(PaintEventArgs e) { view.PaintNewItemRow(e.Graphics); }
            protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); view.ClickNewItemRow(e.X); }
        }

        void CheckFocusedRow()
        {
            // Not while the grid is still clearing or filling its rows (Mono moves the current cell on the way,
            // and a reset list reaches the handlers before the grid has rebuilt its rows): only once they are the list's.
            if (binding || grid.CurrentCell == null && grid.Rows.Count > 0 || list != null && !RowsInPlace()) return;
            // The focused row is the one shown selected (Mono keeps an old selection after it rebinds).
            if (grid.CurrentRow != null && !grid.CurrentRow.Selected) { grid.ClearSelection(); grid.CurrentRow.Selected = true; }
            int h = FocusedRowHandle;
            // The focused master row shows its detail (a group's stations in the configuration tool).
            if (h >= 0) ExpandMasterRow(h);
            if (h == lastFocused) return;
            int prev = lastFocused;
            lastFocused = h;
            RaiseFocusedRowChanged(prev, h);
        }

        bool RowsInPlace() => grid.Rows.Count == list.Count && grid.Rows.Cast<DataGridViewRow>().All(r => r.DataBoundItem == list[r.Index]);

        void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || !(grid.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            e.Value = col.GetDisplayText(e.Value);
            e.FormattingApplied = true;
        }

        void GridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 && topBand > 0)
            {
                // The headers keep their height above the top new-item row.
                var r = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height - topBand);
                new DataGridViewCellPaintingEventArgs(grid, e.Graphics, e.ClipBounds, r, -1, e.ColumnIndex, e.State, e.Value, e.FormattedValue,
                    e.ErrorText, e.CellStyle, e.AdvancedBorderStyle, e.PaintParts).Paint(Rectangle.Intersect(e.ClipBounds, r), e.PaintParts);
                e.Handled = true;
            }
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0)
            {
                if (CustomDrawRowIndicator == null) return;
                var info = new IndicatorObjectInfoArgs(e.CellBounds, IndicatorKind.Row);
                var ie = new RowIndicatorCustomDrawEventArgs(e.Graphics, e.RowIndex, info);
                CustomDrawRowIndicator(this, ie);
                if (!ie.Handled)
                {
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                    if (!string.IsNullOrEmpty(info.DisplayText))
                        TextRenderer.DrawText(e.Graphics, info.DisplayText, grid.Font, e.CellBounds, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                e.Handled = true;
                return;
            }
            if (!(grid.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            if (CustomDrawCell != null)
            {
                var app = new AppearanceObject();
                var ce = new RowCellCustomDrawEventArgs(e.Graphics, app, e.RowIndex, col);
                CustomDrawCell(this, ce);
                if (ce.Handled) { e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0); e.Handled = true; return; }
                if (!app.BackColor.IsEmpty) e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = app.BackColor;
                if (!app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
            }
            if (col.ColumnEdit is RepositoryItemButtonEdit item && item.GetType() == typeof(RepositoryItemButtonEdit))
            {
                // The editor's buttons show in every cell, with their captions, as the library draws them
                // (the first one over the rest of the cell when the column hides the text editor; an ellipsis shows its dots).
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                int right = e.CellBounds.Right - 1;
                EditorButton[] shown = item.Buttons.Where(x => x.Visible).ToArray();
                foreach (EditorButton b in shown.Reverse())
                {
                    string text = b.Kind == ButtonPredefines.Glyph ? b.Caption ?? "" : b.Kind == ButtonPredefines.Ellipsis && b.Image == null ? "..." : "";
                    int w = Math.Max(b.Width > 0 ? b.Width : 18, TextRenderer.MeasureText(text, grid.Font).Width + 6);
                    if (b == shown[0] && item.TextEditStyle == TextEditStyles.HideTextEditor) w = right - e.CellBounds.X;
                    var r = new Rectangle(right - w, e.CellBounds.Y + 1, w, e.CellBounds.Height - 3);
                    ControlPaint.DrawButton(e.Graphics, r, ButtonState.Normal);
                    if (text.Length == 0 && b.Image != null) e.Graphics.DrawImage(b.Image, r.X + (r.Width - b.Image.Width) / 2, r.Y + (r.Height - b.Image.Height) / 2);
                    TextRenderer.DrawText(e.Graphics, text, grid.Font, r, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    right -= w;
                }
                e.Handled = true;
                return;
            }
            if (col.ColumnEdit is RepositoryItemCheckEdit || e.Value is bool)
            {
                e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                bool on = RepositoryItemCheckEdit.IsChecked(GetRowCellValue(e.RowIndex, col));
                var r = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(e.Graphics, r, on ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                e.Handled = true;
            }
        }

        // Enter/Escape while editing, Enter moving to the next column, Down past the last row adding one.
        internal bool HandleKey(Keys key)
        {
            if (key == Keys.Escape && base.ActiveEditor != null) { CancelEditor(); return true; }
            // With no editor open, Esc cancels the row's edits: a new line is dropped, a changed row gets its values back.
            if (key == Keys.Escape && dirtyRow != null) { CancelUpdateCurrentRow(); return true; }
            if (key == Keys.Enter && (base.ActiveEditor != null || OptionsNavigation.EnterMoveNextColumn))
            {
                if (CloseEditor() && OptionsNavigation.EnterMoveNextColumn) MoveNextColumn();
                return true;
            }
            if (key == Keys.F2) { ShowEditor(); return true; }
            if (key == Keys.Down && base.ActiveEditor == null && NewItemRowAt != NewItemRowPosition.None
                && (grid.CurrentCell == null || grid.CurrentCell.RowIndex == grid.Rows.Count - 1))
            {
                AddNewRow(true);
                return true;
            }
            return false;
        }

        void MoveNextColumn()
        {
            if (grid.CurrentCell == null) return;
            DataGridViewColumn next = grid.Columns.GetNextColumn(grid.Columns[grid.CurrentCell.ColumnIndex], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            int row = grid.CurrentCell.RowIndex;
            if (next == null) { next = grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible); row++; }
            if (next != null && row < grid.Rows.Count) grid.CurrentCell = grid.Rows[row].Cells[next.Index];
        }

        // Auto-filter row: one TextEdit per visible column, laid out over the column positions.
        void BuildFilterStrip()
        {
            filterStrip.Visible = OptionsView.ShowAutoFilterRow;
            if (!OptionsView.ShowAutoFilterRow) return;
            foreach (GridColumn c in Columns)
            {
                if (filterEdits.ContainsKey(c)) continue;
                var te = new TextEdit();
                GridColumn col = c;
                te.Enter += (s, e) => { focusedFilter = te; ViewEntered(); };
                te.Leave += (s, e) => { if (focusedFilter == te) focusedFilter = null; };
                te.EditValueChanged += (s, e) =>
                {
                    if (settingFilter) return;
                    RaiseCellValueChanging(GridControl.AutoFilterRowHandle, col, te.EditValue);
                    filterValues[col] = te.Text;
                    ApplyFilter();
                };
                filterEdits[c] = te;
                filterStrip.Controls.Add(te);
            }
            LayoutFilterStrip();
        }

        void LayoutFilterStrip()
        {
            if (!filterStrip.Visible) return;
            foreach (var p in filterEdits)
            {
                DataGridViewColumn dc = DgvColumn(p.Key);
                Rectangle r = dc == null || !dc.Visible ? Rectangle.Empty : ColumnBounds(dc);
                p.Value.Visible = r.Width > 0 && p.Key.OptionsFilter.AllowAutoFilter;
                p.Value.SetBounds(r.X, 0, r.Width, filterStrip.Height);
            }
        }

        internal override void SetFilterValue(GridColumn column, object value)
        {
            filterValues[column] = value?.ToString() ?? "";
            if (filterEdits.TryGetValue(column, out TextEdit te))
            {
                settingFilter = true;
                try { te.Text = filterValues[column]; } finally { settingFilter = false; }
            }
            ApplyFilter();
        }

        void ApplyColumnsFilterEx() { ApplyFilter(); }

        static string Quote(string s) => "'" + s.Replace("'", "''").Replace("*", "").Replace("%", "").Replace("[", "").Replace("]", "") + "'";
        static string AsText(string field) => "Convert([" + field + "], 'System.String')";

        void ApplyFilter()
        {
            var parts = new List<string>();
            if (!string.IsNullOrEmpty(extraFilter))
                parts.Add("(" + Regex.Replace(extraFilter, @"\[([^\]]+)\]\s+Like", m => AsText(m.Groups[1].Value) + " Like", RegexOptions.IgnoreCase) + ")");
            foreach (var p in filterValues)
            {
                if (string.IsNullOrEmpty(p.Value) || p.Key.FieldName.Length == 0) continue;
                string v = p.Value.StartsWith("%") ? "'%" + Quote(p.Value).Trim('\'') + "%'" : "'" + Quote(p.Value).Trim('\'') + "%'";
                parts.Add(AsText(p.Key.FieldName) + " LIKE " + v);
            }
            if (!string.IsNullOrEmpty(findFilterText))
            {
                var ors = OrderedVisibleColumns().Where(c => c.FieldName.Length > 0).Select(c => AsText(c.FieldName) + " LIKE '%" + Quote(findFilterText).Trim('\'') + "%'");
                if (ors.Any()) parts.Add("(" + string.Join(" OR ", ors) + ")");
            }
            if (!(Manager?.List is IBindingListView list) || !list.SupportsFiltering) return;
            if (list != filteredList) { filteredList = list; sourceFilter = list.Filter; }
            if (!string.IsNullOrEmpty(sourceFilter)) parts.Insert(0, "(" + sourceFilter + ")");
            string filter = string.Join(" AND ", parts);
            try { if ((list.Filter ?? "") != filter) list.Filter = filter.Length == 0 ? null : filter; }
            catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException || ex is ArgumentException) { }
        }

        class GridHost : DataGridView
        {
            readonly GridView view;
            public GridHost(GridView view)
            {
                this.view = view;
                Dock = DockStyle.Fill;
                AutoGenerateColumns = false;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                ReadOnly = true;
                MultiSelect = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                RowHeadersWidth = 20;
                BackgroundColor = SystemColors.Window;
            }

            // Mono raises no RowValidating: as the real grid does, the row being edited is ended (validated, then
            // updated) before another row takes the focus, and an invalid row keeps it.
            protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
            {
                // The editor is closed while its cell is still the focused one (the form's checks read FocusedColumn);
                // not when the rows go (the grid cleared or disposed), where the editor is dropped.
                // An editor whose value is refused stays: the focus doesn't move.
                if (columnIndex >= 0 && rowIndex >= 0 && (columnIndex != CurrentCellAddress.X || rowIndex != CurrentCellAddress.Y)
                    && !view.CloseEditor()) return false;
                // A line the form cancelled as its editor closed (CancelUpdateCurrentRow) is gone: it isn't moved to.
                if (rowIndex >= Rows.Count) return false;
                if (rowIndex >= 0 && rowIndex != CurrentCellAddress.Y && !view.LeaveRow(Rows[rowIndex].DataBoundItem)) return false;
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }

            // The record focused before a header click stays focused after the sort, as on the real grid (Mono's sort leaves the
            // current cell on whichever record then takes its place).
            protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
            {
                object focused = CurrentRow?.DataBoundItem;
                base.OnColumnHeaderMouseClick(e);
                view.FocusedRowHandle = view.RowHandleOf(focused);
            }

            // The row being edited is also ended when the focus leaves the grid for another control: once the focus
            // is there (an editor closed while it still has the focus would take it back to the grid).
            protected override void OnLeave(EventArgs e)
            {
                base.OnLeave(e);
                if (IsHandleCreated) BeginInvoke(() => { if (!IsDisposed && !ContainsFocus) view.LeaveRow(null); });
            }

            // Right-pinned columns: laid out last, they stay at the right edge whatever the horizontal scroll, as
            // the real grid's fixed columns do. Mono's grid can freeze columns only at the left: the grid blanks
            // them where it puts them and draws them again at its right edge, where clicks and editors reach them.
            internal List<DataGridViewColumn> Pinned = new List<DataGridViewColumn>();

            internal int HScrollHeight => HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0;

            // Mono keeps the rows scrolled when they all fit again (a line dropped) and hides its scroll bar: the first row shows again.
            protected override void OnLayout(LayoutEventArgs e)
            {
                base.OnLayout(e);
                if (Visible && !VerticalScrollBar.Visible && VerticalScrollingOffset > 0) { VerticalScrollBar.Value = 0; OnResize(EventArgs.Empty); }
            }

            // Where a pinned column's cell (its header for row -1) shows at the right edge.
            internal Rectangle PinnedBounds(DataGridViewColumn column, int row)
            {
                int x = ClientSize.Width - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0);
                for (int i = Pinned.Count - 1; i >= 0 && Pinned[i] != column; i--) x -= Pinned[i].Width;
                Rectangle r = row >= 0 ? GetRowDisplayRectangle(row, false) : new Rectangle(0, 0, 0, ColumnHeadersVisible ? ColumnHeadersHeight : 0);
                return new Rectangle(x - column.Width, r.Y, column.Width, r.Height);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                // The new-item row follows the columns as they scroll and resize.
                view.newItemRow.Invalidate();
                foreach (DataGridViewColumn dc in Pinned.Where(c => c.Visible))
                {
                    using (var b = new SolidBrush(BackgroundColor)) e.Graphics.FillRectangle(b, GetColumnDisplayRectangle(dc.Index, false));
                }
                foreach (DataGridViewColumn dc in Pinned.Where(c => c.Visible))
                    foreach (int row in new[] { -1 }.Concat(ShownRows()))
                    {
                        Rectangle r = PinnedBounds(dc, row);
                        if (r.Height == 0) continue;
                        DataGridViewCell cell = row < 0 ? dc.HeaderCell : Rows[row].Cells[dc.Index];
                        var pe = new DataGridViewCellPaintingEventArgs(this, e.Graphics, r, r, row, dc.Index, row < 0 ? cell.State : cell.InheritedState,
                            row < 0 ? dc.HeaderText : cell.Value, row < 0 ? dc.HeaderText : cell.FormattedValue, "", cell.InheritedStyle,
                            row < 0 ? AdvancedColumnHeadersBorderStyle : AdvancedCellBorderStyle, DataGridViewPaintParts.All);
                        OnCellPainting(pe);
                        if (!pe.Handled) pe.Paint(r, DataGridViewPaintParts.All);
                    }
            }

            IEnumerable<int> ShownRows()
            {
                bool seen = false;
                for (int i = 0; i < Rows.Count; i++)
                {
                    if (GetRowDisplayRectangle(i, false).Height > 0) { seen = true; yield return i; }
                    else if (seen) yield break;
                }
            }

            // A click on a pinned cell focuses it (without scrolling to where the grid laid the column out).
            bool ClickPinned(MouseEventArgs e)
            {
                DataGridViewColumn dc = Pinned.FirstOrDefault(c => c.Visible && PinnedBounds(c, -1).Left <= e.X && e.X < PinnedBounds(c, -1).Right);
                if (dc == null) return false;
                int row = ShownRows().Where(i => PinnedBounds(dc, i).Contains(e.Location)).DefaultIfEmpty(-1).First();
                if (row < 0) return true;
                if (CurrentCellAddress != new Point(dc.Index, row))
                {
                    if (!KeepScroll(() => SetCurrentCellAddressCore(dc.Index, row, true, false, true))) return true;
                    ClearSelection();
                    Rows[row].Selected = true;
                }
                OnCellClick(new DataGridViewCellEventArgs(dc.Index, row));
                return true;
            }

            // Mono scrolls a new current cell into view where it laid the column out (a pinned column's last place): where the
            // focus is then in a pinned column (clicked, or moved to by a key), the grid is put back where it was scrolled
            // (Mono applies its scroll bar's position on a resize).
            bool KeepScroll(Func<bool> move)
            {
                int scrolled = HorizontalScrollBar.Value;
                bool moved = move();
                if (CurrentCell != null && Pinned.Contains(Columns[CurrentCell.ColumnIndex]) && HorizontalScrollBar.Value != scrolled)
                { HorizontalScrollBar.Value = scrolled; OnResize(EventArgs.Empty); }
                return moved;
            }

            // A click takes the focus into the grid, as on the real control;
            // a click on a row's header focuses that row (Mono selects it without moving the current cell).
            protected override void OnMouseDown(MouseEventArgs e)
            {
                Focus();
                // The editor is closed (posted) first, while its cell is still the focused one (Mono's sort for a header click
                // resets the current cell): one whose value is refused stays, and the click goes no further.
                if (!view.CloseEditor() || ClickPinned(e)) return;
                HitTestInfo hit = HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0) view.FocusedRowHandle = hit.RowIndex;
                base.OnMouseDown(e);
                // Mono selects the clicked row after the click's handlers have run: where they reloaded the list
                // (增加站点) the focus is elsewhere by then, and the focused row is the one shown selected.
                if (CurrentRow != null && (SelectedRows.Count != 1 || !CurrentRow.Selected)) { ClearSelection(); CurrentRow.Selected = true; }
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.Modifiers) == 0 && view.HandleKey(keyData)) return true;
                return KeepScroll(() => base.ProcessDialogKey(keyData));
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                // A key pressed in the grid reaches the GridControl's KeyDown handlers first, as on the real control.
                view.GridControl?.RaiseKeyDown(e);
                if (e.Handled) return;
                if (e.Modifiers == 0 && view.HandleKey(e.KeyCode)) { e.Handled = true; return; }
                KeepScroll(() => { base.OnKeyDown(e); return true; });
            }

            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                if (!char.IsControl(e.KeyChar) && view.base_ActiveEditor == null) { view.ShowEditorWithText(e.KeyChar); e.Handled = true; }
                base.OnKeyPress(e);
            }
        }

        BaseEdit base_ActiveEditor => base.ActiveEditor;
    }
}
