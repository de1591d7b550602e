// Stand-in for DevExpress XtraGrid.Views.Card (CardView and its view info): a scrolling panel of cards,
// one per row, each a caption (CardCaptionFormat, then CustomDrawCardCaption) over caption/value pairs;
// columns with a repository item show a live editor made by CreateEditor().
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card.ViewInfo;

namespace DevExpress.XtraGrid.Views.Card
{
    public delegate void CardCaptionCustomDrawEventHandler(object sender, CardCaptionCustomDrawEventArgs e);

    public class CardCaptionCustomDrawEventArgs : EventArgs
    {
        public CardCaptionCustomDrawEventArgs(int rowHandle, object cardInfo, string caption) { RowHandle = rowHandle; CardInfo = cardInfo; CardCaption = caption; }
        public int RowHandle { get; }
        public object CardInfo { get; }
        public string CardCaption { get; set; }
    }

    public class CardOptionsBehavior : ColumnViewOptionsBehavior
    {
        /// <summary>
        /// AutoHorzWidth and FieldAutoHeight are only stored in this stub. In DevExpress they size
        /// the cards to the view's width and the fields to their content.
        /// </summary>
        public bool AutoHorzWidth { get; set; }
        public bool FieldAutoHeight { get; set; }
    }

    public class CardOptionsView
    {
        public bool ShowQuickCustomizeButton { get; set; } = true;
    }

    public class CardView : ColumnView
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { AutoScroll = true, BackColor = SystemColors.ControlDark };
        readonly HashSet<int> collapsed = new HashSet<int>();
        IList list;
        int focused = GridControl.InvalidRowHandle;
        bool editing;

        public CardView()
        {
            panel.Enter += (s, e) => ViewEntered();
            panel.DoubleClick += (s, e) => RaiseDoubleClick();
        }

        internal override Control ViewControl => panel;
        protected override Control EditorHost => panel;
        internal override bool EditableCore => OptionsBehavior.Editable;

        public new CardOptionsBehavior OptionsBehavior { get; } = new CardOptionsBehavior();
        public CardOptionsView OptionsView { get; } = new CardOptionsView();
        public string CardCaptionFormat { get; set; }
        public int FocusedCardTopFieldIndex { get; set; }
        /// <summary>
        /// MaximumCardColumns, like FocusedCardTopFieldIndex, PrintMaximumCardColumns and
        /// VertScrollVisibility, is only stored here. DevExpress limits how many card columns it
        /// lays out by this value, while this stub's FlowLayoutPanel wraps cards at its own width.
        /// </summary>
        public int MaximumCardColumns { get; set; } = -1;
        public int PrintMaximumCardColumns { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }

        public event CardCaptionCustomDrawEventHandler CustomDrawCardCaption;
        public event RowCellCustomDrawEventHandler CustomDrawCardFieldValue;

        public override int RowCount => list?.Count ?? 0;
        protected override object GetRowCore(int rowHandle) => list[rowHandle];
        internal override int ControllerRow => focused;

        internal override CurrencyManager Manager
        {
            get => panel.BindingContext == null ? null : ListManager(boundSource, boundMember, panel.BindingContext);
        }

        public override int FocusedRowHandle
        {
            get => focused;
            set { if (value >= 0 && value < RowCount) Focus(value); }
        }

        public override GridColumn FocusedColumn { get; set; }

        public void CollapseAll()
        {
            for (int i = 0; i < RowCount; i++) collapsed.Add(i);
            Build();
        }

        public void SetCardCollapsed(int rowHandle, bool collapse)
        {
            if (collapse ? collapsed.Add(rowHandle) : collapsed.Remove(rowHandle)) Build();
        }

        protected override void OnBind()
        {
            if (list is IBindingList old) old.ListChanged -= ListChanged;
            list = ListManager(boundSource, boundMember, panel.BindingContext)?.List;
            if (list is IBindingList bl) bl.ListChanged += ListChanged;
            collapsed.Clear();
            int prev = focused;
            focused = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            Build();
            if (prev != focused) RaiseFocusedRowChanged(prev, focused);
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            // A row changed in place shows its current values on its card (a card's own editor shows them already).
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                if (!editing && e.NewIndex >= 0 && e.NewIndex < panel.Controls.Count) ShowRow(e.NewIndex);
                return;
            }
            if (focused >= RowCount) focused = RowCount - 1;
            Build();
        }

        internal override void ColumnsChanged() { if (!initializing && list != null) Build(); }
        protected override void RefreshRows() { }
        protected override Rectangle GetCellBounds(int rowHandle, GridColumn column) => Rectangle.Empty;

        void Focus(int rowHandle)
        {
            if (rowHandle == focused) return;
            int prev = focused;
            focused = rowHandle;
            foreach (Control c in panel.Controls) c.BackColor = (int)c.Tag == focused ? SystemColors.Highlight : SystemColors.ControlDarkDark;
            RaiseFocusedRowChanged(prev, rowHandle);
        }

        void Build()
        {
            panel.SuspendLayout();
            foreach (Control c in panel.Controls.Cast<Control>().ToArray()) c.Dispose();
            GridColumn[] cols = OrderedVisibleColumns();
            for (int h = 0; h < RowCount; h++) panel.Controls.Add(MakeCard(h, cols));
            panel.ResumeLayout();
        }

        void ShowRow(int h)
        {
            Control old = panel.Controls[h], card = MakeCard(h, OrderedVisibleColumns());
            panel.Controls.Add(card);
            panel.Controls.SetChildIndex(card, h);
            panel.Controls.Remove(old);
            // The old card goes once the event that changed the row (a click on the card's own button) has returned.
            if (panel.IsHandleCreated) panel.BeginInvoke(old.Dispose); else old.Dispose();
        }

        Control MakeCard(int h, GridColumn[] cols)
        {
            var fields = new CardFieldInfoCollection();
            foreach (GridColumn c in cols) fields.Add(new CardFieldInfo(new BaseControlViewInfo { DisplayText = c.GetDisplayText(GetRowCellValue(h, c)) }));
            string fmt = string.IsNullOrEmpty(CardCaptionFormat) ? "记录 {0}" : CardCaptionFormat;
            string caption;
            try { caption = string.Format(fmt, new object[] { h + 1 }.Concat(cols.Select(c => (object)fields[Array.IndexOf(cols, c)].Text)).ToArray()); }
            catch (FormatException) { caption = fmt; }
            var ce = new CardCaptionCustomDrawEventArgs(h, new CardInfo(this, fields), caption);
            // This stub raises the event once, as the card is built, and reads back only
            // CardCaption. DevExpress raises it each time a caption is painted, with a Graphics
            // that the handler can draw with.
            CustomDrawCardCaption?.Invoke(this, ce);

            var card = new Panel { Tag = h, Width = 260, Padding = new Padding(2), Margin = new Padding(4), BackColor = h == focused ? SystemColors.Highlight : SystemColors.ControlDarkDark };
            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Top, BackColor = SystemColors.Window };
            var title = new Label { Text = ce.CardCaption, Dock = DockStyle.Top, Height = 20, ForeColor = Color.White, Font = new Font(panel.Font, FontStyle.Bold) };
            title.Click += (s, e) => Focus(h);
            title.DoubleClick += (s, e) => { Focus(h); SetCardCollapsed(h, !collapsed.Contains(h)); };
            if (!collapsed.Contains(h))
            {
                for (int i = 0; i < cols.Length; i++)
                {
                    GridColumn col = cols[i];
                    table.Controls.Add(new Label { Text = col.Caption + ":", AutoSize = true, Anchor = AnchorStyles.Left });
                    table.Controls.Add(MakeValue(h, col, fields[i].Text));
                }
            }
            card.Controls.Add(table);
            card.Controls.Add(title);
            // The card grows with its fields as they are laid out (an editor is taller than a label).
            card.Height = title.Height + table.PreferredSize.Height + 4;
            table.SizeChanged += (s, e) => card.Height = title.Height + table.Height + 4;
            card.Click += (s, e) => Focus(h);
            return card;
        }

        Control MakeValue(int h, GridColumn col, string text)
        {
            BaseEdit editor = col.ColumnEdit?.CreateEditor();
            if (editor == null)
            {
                var label = new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left };
                if (CustomDrawCardFieldValue != null)
                {
                    var app = new AppearanceObject();
                    // This stub raises the event with no Graphics and reads only the appearance's
                    // ForeColor and BackColor. DevExpress raises it as it paints each field value,
                    // so a handler can draw the value itself.
                    CustomDrawCardFieldValue(this, new RowCellCustomDrawEventArgs(null, app, h, col));
                    if (!app.ForeColor.IsEmpty) label.ForeColor = app.ForeColor;
                    if (!app.BackColor.IsEmpty) label.BackColor = app.BackColor;
                }
                label.Click += (s, e) => Focus(h);
                return label;
            }
            editor.EditValue = GetRowCellValue(h, col);
            editor.Width = 150;
            bool canEdit = EditableCore && col.CanEdit && !col.OptionsColumn.ReadOnly;
            if (!canEdit && editor is TextBoxBase tb) tb.ReadOnly = true;
            editor.Enter += (s, e) => { ViewEntered(); Focus(h); FocusedColumn = col; };
            editor.EditValueChanged += (s, e) =>
            {
                if (!canEdit) return;
                editing = true;
                try { SetRowCellValue(h, col, editor.EditValue); } finally { editing = false; }
            };
            return editor;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
    public class CardInfo
    {
        internal CardInfo(CardView view, CardFieldInfoCollection fields) { ViewInfo = new CardViewInfo(view); Fields = fields; }
        public CardViewInfo ViewInfo { get; }
        public CardFieldInfoCollection Fields { get; }
    }

    public class CardViewInfo
    {
        internal CardViewInfo(CardView view)
        {
            var rows = new VisibleRowCollection();
            for (int i = 0; i < view.RowCount; i++) rows.Add(new VisibleRowInfo(view.GetDataRow(i)));
            VisibleRows = rows;
        }
        public VisibleRowCollection VisibleRows { get; }
    }

    public class CardFieldInfo
    {
        internal CardFieldInfo(BaseControlViewInfo info) { EditViewInfo = info; }
        public object EditViewInfo { get; }
        internal string Text => ((BaseControlViewInfo)EditViewInfo).DisplayText;
    }

    public class CardFieldInfoCollection : List<CardFieldInfo> { }
}
