// Stand-in for DevExpress XtraGrid (GridControl, level tree, navigator, view collection): a Panel that
// hosts the main view's control (a DataGridView for GridView, a card panel for CardView) and, below it,
// the detail view of the expanded master row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Panel, ISupportInitialize
    {
        public const int InvalidRowHandle = -999999;
        public const int NewItemRowHandle = -999998;
        public const int AutoFilterRowHandle = -999997;

        BaseView mainView;
        object dataSource;
        string dataMember = "";
        internal bool initializing;
        readonly Panel detailHost = new Panel { Dock = DockStyle.Bottom, Height = 200, Visible = false };
        readonly Splitter splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
        BaseView detailView;
        DataRowView detailMaster;

        public GridControl()
        {
            Controls.Add(splitter);
            Controls.Add(detailHost);
            // The navigator here is only a holder of button options and is never shown on the
            // control, unlike the XtraGrid navigator, which is drawn along the grid's bottom edge
            // when enabled.
            EmbeddedNavigator = new ControlNavigator();
            LevelTree = new GridLevelTree();
            RepositoryItems = new RepositoryItemCollection();
            ViewCollection = new ViewRepositoryCollection();
        }

        public ControlNavigator EmbeddedNavigator { get; }
        public GridLevelTree LevelTree { get; }
        public RepositoryItemCollection RepositoryItems { get; }
        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views => ViewCollection;
        public bool ShowOnlyPredefinedDetails { get; set; }
        public BaseView FocusedView { get; internal set; }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                if (mainView != null) Controls.Remove(mainView.ViewControl);
                mainView = value;
                FocusedView = value;
                if (value == null) return;
                value.GridControl = this;
                Control c = value.ViewControl;
                c.Dock = DockStyle.Fill;
                Controls.Add(c);
                c.BringToFront();
                Rebind();
            }
        }

        public object DataSource { get => dataSource; set { dataSource = value; Rebind(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Rebind(); } }

        void Rebind()
        {
            if (!initializing && mainView != null) mainView.Bind(dataSource, dataMember);
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebind(); }

        // Master-detail: the detail view of the first level node shows the child rows of one master row.
        internal bool ShowDetail(DataRowView master)
        {
            // Only the first level node is used, and its detail view sits in one shared panel
            // docked below the grid, whereas XtraGrid nests detail views under each expanded
            // master row and supports deeper levels.
            if (master == null || LevelTree.Nodes.Count == 0) return false;
            GridLevelNode node = LevelTree.Nodes[0];
            BaseView view = node.LevelTemplate;
            if (view == null) return false;
            if (detailView != view)
            {
                detailHost.Controls.Clear();
                view.GridControl = this;
                view.ViewControl.Dock = DockStyle.Fill;
                detailHost.Controls.Add(view.ViewControl);
                detailView = view;
            }
            if (detailMaster != master) view.Bind(master.CreateChildView(node.RelationName), "");
            detailMaster = master;
            if (mainView is Views.Grid.GridView gv && gv.DetailHeight > 0) detailHost.Height = gv.DetailHeight;
            detailHost.Visible = splitter.Visible = true;
            return true;
        }

        internal void RaiseKeyDown(KeyEventArgs e) { OnKeyDown(e); }

        internal void HideDetail()
        {
            detailHost.Visible = splitter.Visible = false;
            if (FocusedView == detailView) FocusedView = mainView;
        }
    }

    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; }
    }

    public class GridLevelTree : GridLevelNode { }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { base.AddRange(nodes); }
    }

    public class ViewRepositoryCollection : IEnumerable
    {
        readonly List<BaseView> views = new List<BaseView>();
        public void AddRange(BaseView[] items) { views.AddRange(items); }
        public IEnumerator GetEnumerator() => views.GetEnumerator();
    }

    public class ControlNavigator
    {
        public string Name { get; set; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }

    public class NavigatorButtons
    {
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }

    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
    }
}

// Namespaces the files import without using a type from them.
namespace DevExpress.XtraGrid.Printing { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Registrator { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Repository { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Grid.EditForm.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Printing { internal static class NamespaceAnchor { } }
