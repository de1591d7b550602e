/*
 * Reads client configuration. Station parameters come from SYSTEM_PARAMETERS_GetValue, keyed by
 * the logged-in station's ID and the parameter name; when that returns null or DBNull, the
 * built-in default is used instead. Global parameters come from GLOBAL_PARAMETERS_GetModel and
 * fall back to an empty string. Every read goes through GLOBAL.s_CurrentDBA, except the overload
 * that takes a TDBA, which runs the same lookup on that object.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace GMIS_Client
{
    /// <summary>
    /// 系统参数读取: 维修站参数在 SYSTEM_PARAMETERS (按当前登录维修站), 全局参数在 GLOBAL_PARAMETERS。
    /// 数据库中没有的维修站参数取程序默认值 (GetSysConfigDefault)。
    /// </summary>
    public static class GMISConfig
    {
        // 单据编号参数的格式: 是否自动获取编号|是否允许修改|前缀|编号样式 (frmSystemCfg 读取, spGetNewBillNumber 使用)
        private const string BILL_STYLE = "|4Y,2M,2D,3N";

        /// <summary>
        /// Bill-number defaults are the flags and prefix followed by BILL_STYLE; for example, 报修单号
        /// yields "True|False|BX|4Y,2M,2D,3N".
        /// </summary>
        private static readonly Dictionary<string, string> s_Defaults = new Dictionary<string, string>
        {
            { "报修单号", "True|False|BX" + BILL_STYLE },
            { "采购计划单号", "True|False|JH" + BILL_STYLE },
            { "配件采购入库单号", "True|False|RK" + BILL_STYLE },
            { "配件采购退货单号", "True|False|CT" + BILL_STYLE },
            { "配件领用单号", "True|False|LY" + BILL_STYLE },
            { "配件领用退库单号", "True|False|LT" + BILL_STYLE },
            { "配件销售单号", "True|False|XS" + BILL_STYLE },
            { "配件销售退货单号", "True|False|XT" + BILL_STYLE },
            { "配件返修退库单号", "True|False|FX" + BILL_STYLE },
            { "配件盘点单号", "True|False|PD" + BILL_STYLE },
            { "配件损溢报告单号", "True|False|SY" + BILL_STYLE },
            { "配件内部领用单号", "True|False|NL" + BILL_STYLE },
            { "配件内部领用退库单号", "True|False|NT" + BILL_STYLE },
            { "二级合格证单号", "True|False|HG" + BILL_STYLE },
            { "索赔单号", "True|False|SP" + BILL_STYLE },
            { "投保单号", "True|False|TB" + BILL_STYLE },
            { "保险单号", "True|False|BD" + BILL_STYLE },
            { "默认工时单价", "30" },
            { "默认配件加价率", "0.3" },
            { "默认配件管理费率", "0" },
            { "售价反推进价率", "0.8" },
            { "配件利润比", "0.1,0.3" },
            { "显示配件售价来源", "0" },
            { "每月盘点日期", "25" },
            { "会员使用期限", "12" },
            { "结算单样式", "样式一" },
            { "结算单宽度设置", "A4" },
            { "结算选择打印", "0" },
            { "默认车牌前缀", "京" },
            { "公务车打印抬头", "" },
            { "结算单备注", "" },
            { "报修单备注", "" },
            { "默认维修类别", "" },
            { "默认维修性质", "" },
            { "默认车辆类别", "" },
            { "默认客户来源", "" },
            { "默认重要程度", "" },
            { "默认配件仓库", "" },
            // 提示类开关默认打开
            { "进价异常提示", "True" },
            { "售价异常提示", "True" },
            { "重复领料提示", "True" },
            { "结算开票提示", "True" },
            { "收付款开票提示", "True" },
        };

        /// <summary>
        /// 维修站参数的程序默认值; 其余开关类参数默认为 False。
        /// </summary>
        public static string GetSysConfigDefault(string strName)
        {
            string value;
            // Listed defaults take priority over the enum check, so a SystemConfigType member that
            // appears here gets its listed value rather than "False".
            if (s_Defaults.TryGetValue(strName, out value))
                return value;
            // Any other SystemConfigType member name, matched case-sensitively, defaults to
            // "False"; a name that is in neither place gives null.
            if (Enum.IsDefined(typeof(SystemConfigType), strName))
                return "False";
            return null;
        }

        public static string GetSysConfigDefault(SystemConfigType sct)
        {
            // Depends on enum member names being exactly the parameter names used as dictionary
            // keys and database keys.
            return GetSysConfigDefault(sct.ToString());
        }

        /// <summary>
        /// 读取当前维修站的参数值; 数据库中没有时返回默认值 (未知参数返回 null)。
        /// </summary>
        public static object GetSysConfigValue(string strName)
        {
            // The stored procedure takes its arguments by position: station ID first, then the
            // parameter name.
            object value = GLOBAL.s_CurrentDBA.ExecuteScalar("SYSTEM_PARAMETERS_GetValue", RepairStationID(), strName);
            return ValueOrDefault(value, strName);
        }

        public static object GetSysConfigValue(SystemConfigType sct)
        {
            return GetSysConfigValue(sct.ToString());
        }

        /// <summary>
        /// 在调用者的事务中读取参数值。
        /// </summary>
        public static object GetSysConfigValue(SystemConfigType sct, TDBA tdba)
        {
            object value = tdba.ExecuteScalar("SYSTEM_PARAMETERS_GetValue", RepairStationID(), sct.ToString());
            return ValueOrDefault(value, sct.ToString());
        }

        /// <summary>
        /// 读取全局参数值; 没有时返回空字符串。
        /// </summary>
        public static object GetGlobalConfigValue(GlobalConfigType gct)
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("GLOBAL_PARAMETERS_GetModel", gct.ToString());
            // A null table, no rows or a DBNull value all give "", whereas an unknown station
            // parameter gives null.
            if (dt == null || dt.Rows.Count == 0 || dt.Rows[0]["PARAMETER_VALUE"] is DBNull)
                return "";
            return dt.Rows[0]["PARAMETER_VALUE"];
        }

        /// <summary>
        /// 省份列表 (PROVICE_NAME), 用于维修站所在地区的选择。
        /// </summary>
        public static DataTable GetProviceList()
        {
            return GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetProviceList");
        }

        private static long RepairStationID()
        {
            // Without a session, lookups use station ID 0.
            return GLOBAL.s_CurrentUserSession == null ? 0 : GLOBAL.s_CurrentUserSession.RepairStationID;
        }

        private static object ValueOrDefault(object value, string strName)
        {
            // Only null or DBNull fall back to the default; an empty string stored in the database
            // is returned as it is.
            if (value == null || value is DBNull)
                return GetSysConfigDefault(strName);
            return value;
        }
    }
}
