// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms): a TreeView built from a self-referencing list
// (KeyFieldName/ParentFieldName/RootValue), showing the first visible column; nodes can be dragged to a new parent.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class TreeListOptionsBehavior
    {
        public bool DragNodes { get; set; }
        /// <summary>
        /// Editable is stored, but nothing in this stub reads it, so no node is ever edited in
        /// place whatever its value; in the DevExpress TreeList it turns in-place cell editing on
        /// or off.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
    }

    // Single selection: the selected node, if any.
    public class TreeListMultiSelection : IEnumerable
    {
        readonly TreeList tree;
        internal TreeListMultiSelection(TreeList tree) { this.tree = tree; }
        public int Count => tree.SelectedNode is TreeListNode ? 1 : 0;
        public TreeListNode this[int index] => index == 0 && Count == 1 ? (TreeListNode)tree.SelectedNode : throw new ArgumentOutOfRangeException(nameof(index));
        public IEnumerator GetEnumerator() { if (Count == 1) yield return tree.SelectedNode; }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        object dataSource; IBindingList hooked; bool initializing;
        public TreeList() { HideSelection = false; Columns = new TreeListColumnCollection(); Selection = new TreeListMultiSelection(this); }
        public TreeListColumnCollection Columns { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListMultiSelection Selection { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; } = 0;
        public event NodeEventHandler AfterDragNode;

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (hooked != null) hooked.ListChanged -= OnListChanged;
                dataSource = value;
                hooked = LookUpData.GetList(value) as IBindingList;
                if (hooked != null) hooked.ListChanged += OnListChanged;
                Rebuild();
            }
        }
        void OnListChanged(object sender, ListChangedEventArgs e) => Rebuild();

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }

        void Rebuild()
        {
            if (initializing) return;
            IList rows = LookUpData.GetList(dataSource);
            object selectedKey = (SelectedNode as TreeListNode)?.GetValue(KeyFieldName);
            var expanded = new HashSet<string>(AllNodes(Nodes).Where(n => n.IsExpanded).Select(n => Convert.ToString(n.GetValue(KeyFieldName))));
            BeginUpdate();
            Nodes.Clear();
            if (rows != null)
            {
                string textField = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.FieldName).FirstOrDefault();
                var nodes = rows.Cast<object>().Select(r => new TreeListNode(r, Convert.ToString(LookUpData.GetField(r, textField ?? KeyFieldName)))).ToList();
                var byKey = new Dictionary<string, TreeListNode>();
                foreach (var n in nodes) byKey[Convert.ToString(n.GetValue(KeyFieldName))] = n;
                foreach (var n in nodes)
                {
                    object parent = n.GetValue(ParentFieldName);
                    if (!LookUpData.SameValue(parent, RootValue) && byKey.TryGetValue(Convert.ToString(parent), out TreeListNode p) && p != n) p.BaseNodes.Add(n);
                    else Nodes.Add(n);
                }
                foreach (var n in AllNodes(Nodes))
                {
                    string k = Convert.ToString(n.GetValue(KeyFieldName));
                    // When no node was expanded before the rebuild, including the first load,
                    // every node is expanded here, whereas the DevExpress TreeList leaves freshly
                    // loaded nodes collapsed until they are expanded.
                    if (expanded.Contains(k) || expanded.Count == 0) n.Expand();
                    if (selectedKey != null && k == Convert.ToString(selectedKey)) SelectedNode = n;
                }
            }
            EndUpdate();
        }
        static IEnumerable<TreeListNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes) { if (n is TreeListNode t) yield return t; foreach (var c in AllNodes(n.Nodes)) yield return c; }
        }

        protected override void OnMouseDown(MouseEventArgs e) { var n = GetNodeAt(e.Location); if (n != null) SelectedNode = n; base.OnMouseDown(e); }

        // Dragging a node onto another writes the target's key into the dragged row's parent field.
        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (OptionsBehavior.DragNodes && e.Item is TreeListNode) DoDragDrop(e.Item, DragDropEffects.Move);
        }
        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            e.Effect = OptionsBehavior.DragNodes && e.Data.GetDataPresent(typeof(TreeListNode)) ? DragDropEffects.Move : DragDropEffects.None;
        }
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            var node = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            var target = GetNodeAt(PointToClient(new System.Drawing.Point(e.X, e.Y))) as TreeListNode;
            if (node == null || target == null || node == target || IsAncestor(node, target)) return;
            node.SetValue(ParentFieldName, target.GetValue(KeyFieldName));
            AfterDragNode?.Invoke(this, new NodeEventArgs(node));
        }
        static bool IsAncestor(TreeNode a, TreeNode n) { for (TreeNode p = n.Parent; p != null; p = p.Parent) if (p == a) return true; return false; }
        protected override void OnCreateControl() { base.OnCreateControl(); AllowDrop = true; }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool FixedWidth { get; set; }
    }

    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) => base.AddRange(columns);
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        readonly object row;
        internal TreeListNode(object row, string text) : base(text) { this.row = row; }
        public object GetValue(string fieldName) => LookUpData.GetField(row, fieldName);
        internal void SetValue(string fieldName, object value)
        {
            if (row is DataRowView v) { v.Row[fieldName] = value ?? DBNull.Value; }
            else TypeDescriptor.GetProperties(row).Find(fieldName, true)?.SetValue(row, value);
        }
        /// <summary>
        /// Each call builds a new read-only snapshot of the children, so later changes do not show
        /// in an earlier result, unlike the live TreeListNodes of the DevExpress TreeList.
        /// </summary>
        public new TreeListNodes Nodes => new TreeListNodes(base.Nodes);
        public TreeListNode ParentNode => Parent as TreeListNode;
        public bool HasChildren => base.Nodes.Count > 0;
        internal TreeNodeCollection BaseNodes => base.Nodes;
    }

    public class TreeListNodes : ReadOnlyCollectionBase
    {
        internal TreeListNodes(TreeNodeCollection nodes) { foreach (TreeNode n in nodes) InnerList.Add(n); }
        public TreeListNode this[int index] => (TreeListNode)InnerList[index];
    }
}
