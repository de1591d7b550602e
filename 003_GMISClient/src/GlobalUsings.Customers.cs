// VEHICLE_Add.Load.cs and LINKMAN_Add.cs (namespace GMIS_Client.Forms.almevio.Unit_information) write
// BL.almevio.YW_BX for GMIS_Client.Classes.BL.almevio.YW_BX: BL names
// the client's GMIS_Client.Classes.BL namespace.
global using BL = GMIS_Client.Classes.BL;
