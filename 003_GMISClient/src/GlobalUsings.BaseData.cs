// frmDepartment.cs (namespace GMIS_Client) names the tree list's NodeEventArgs with only
// `using DevExpress.XtraTreeList.Nodes;`; the type is DevExpress.XtraTreeList.NodeEventArgs.
global using NodeEventArgs = DevExpress.XtraTreeList.NodeEventArgs;
// Forms/almevio/DatumPrice.cs names DevExpress.Data.ColumnSortOrder and the grid's BaseView without their namespaces.
global using ColumnSortOrder = DevExpress.Data.ColumnSortOrder;
global using BaseView = DevExpress.XtraGrid.Views.Base.BaseView;
