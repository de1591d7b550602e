// Names that the client's files write differently from where the classes are declared,
// joined here once instead of in every file:
// - LogType is 001's DoUpdate.LogType (compiled once into GMISServer_ClassLib); the client's
//   files use it unqualified, so the DoUpdate namespace is imported for the whole project.
// - BLL.GMISConfig / Beans.SystemConfigType (rptWxjsQuick.Designer.cs, frmFalseWxjs.Print.cs) name
//   the client's own GMIS_Client.GMISConfig / GMIS_Client.SystemConfigType: BLL and Beans are
//   aliases of the GMIS_Client namespace.
global using DoUpdate;
global using BLL = GMIS_Client;
global using Beans = GMIS_Client;
