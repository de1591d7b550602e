// Stand-in for DevExpress XtraGrid columns (GridColumn and its options, collections, summary item).
// A column change is passed to its view, which re-lays out its control.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class GridColumn
    {
        string caption, fieldName;
        bool visible;
        int visibleIndex = -1, width = 75;
        FixedStyle fixedStyle;
        RepositoryItem columnEdit;
        internal ColumnView View;
        internal int Order;

        public string Name { get; set; }
        public object Tag { get; set; }
        public int MinWidth { get; set; }
        public ColumnSortOrder SortOrder { get; internal set; }
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();

        public string Caption { get => caption ?? fieldName ?? ""; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName ?? ""; set { fieldName = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public FixedStyle Fixed { get => fixedStyle; set { fixedStyle = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                // A column made visible without an index goes last through a large stored index,
                // which VisibleIndex then returns as is, whereas XtraGrid numbers visible columns
                // one after another from 0.
                if (value && visibleIndex < 0) visibleIndex = int.MaxValue / 2;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => visible ? visibleIndex : -1;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        // Editing in the view is allowed unless the column says otherwise.
        internal bool CanEdit => OptionsColumn.AllowEdit;
        internal string GetDisplayText(object value)
        {
            if (columnEdit != null) return columnEdit.GetDisplayText(value);
            return value == null || value is DBNull ? "" : DisplayFormat.Format(value);
        }

        void Changed() { View?.ColumnsChanged(); }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    public class GridColumnSummaryItem
    {
        public string DisplayFormat { get; set; }
        public string FieldName { get; set; }
        public SummaryItemType SummaryType { get; set; }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> items = new List<GridColumn>();
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] => items[index];
        public int Count => items.Count;

        public GridColumn Add(GridColumn column)
        {
            column.View = view;
            column.Order = items.Count;
            items.Add(column);
            view.ColumnsChanged();
            return column;
        }

        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }
        public IEnumerator<GridColumn> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class GridColumnReadOnlyCollection : ReadOnlyCollectionBase
    {
        internal GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) { foreach (GridColumn c in columns) InnerList.Add(c); }
        public GridColumn this[int index] => (GridColumn)InnerList[index];
    }
}
