// frmDepartment.cs (namespace GMIS_Client) names the tree list's NodeEventArgs with only
// `using DevExpress.XtraTreeList.Nodes;`; the type is DevExpress.XtraTreeList.NodeEventArgs.
global using NodeEventArgs = DevExpress.XtraTreeList.NodeEventArgs;
