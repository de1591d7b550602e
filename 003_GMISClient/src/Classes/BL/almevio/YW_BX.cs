/*
 * Each method is a thin static lookup: it passes a named query and its parameters to the shared
 * GLOBAL.s_CurrentDBA and returns the resulting DataTable unchanged, with no caching or filtering.
 * Some methods take the station from the caller, while others read it from
 * GLOBAL.s_CurrentUserSession, so those need a current session to exist before they are called.
 */
using System.Data;

namespace GMIS_Client.Classes.BL.almevio
{
    public class YW_BX
    {
        internal static DataTable KH_select(string bigcode)
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", new object[] { bigcode });
            return dt;
        }
        internal static DataTable CPH_select( string Station_ID)        
        {
            // Unlike CX_select, the station comes from the caller, so any station can be queried,
            // not only the session's.
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_INFO_GetList", new object[] { Station_ID});
            return dt;
        }
        internal static DataTable CX_select()
        {
            // The station is read at call time, so a changed session takes effect on the next
            // call.
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList", new object[] {GLOBAL.s_CurrentUserSession.RepairStationID});
            return dt;
        }
        internal static DataTable CLLB_select()
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_TYPE_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            return dt;
        }
        internal static DataTable UNIT_select(string Station_ID,string COMPANY_TYPE)
        {
            // Parameters are positional in the object array, so their order must match what the
            // named query expects.
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetList", new object[] { Station_ID, COMPANY_TYPE });
            return dt;
        }
        internal static DataTable XZ_select()
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_PROPERTY_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            return dt;
        }
        internal static DataTable WeiXiuLeiBie_bd_select()
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_TYPE_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            return dt;
        }
        internal static DataTable GongZhong_bd_select()
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("WORK_CATEGORY_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            return dt;
        }

        internal static DataTable linkNAME_bd_select(string Station_ID, string COMPANY_ID)
        {
            // Station_ID goes first and COMPANY_ID second, the same order as in UNIT_select.
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("LINKMAN_GetList", new object[] { Station_ID,COMPANY_ID });
            return dt;
        }
    }
}
