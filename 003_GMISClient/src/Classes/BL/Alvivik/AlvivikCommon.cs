/*
 * Converts full-width characters to their half-width forms, and fills WinForms text boxes and
 * combo boxes with lookup lists read through GLOBAL.s_CurrentDBA, so that object and
 * GLOBAL.s_CurrentUserSession must be set before any filler runs. Most queries pass the session's
 * RepairStationID, which limits results to that station; the repair item, storage and storage
 * position queries pass no arguments. TextBox fillers copy one column into a string list, add it
 * to a suggest-mode custom autocomplete source and dispose the table. ComboBox fillers bind the
 * whole table and name its display and value columns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace GMIS_Client.Classes.BL.Alvivik
{
    public class AlvivikCommon
    {
        /// <summary>
        /// The constructor is private, so the class cannot be created from outside and its members
        /// are called statically.
        /// </summary>
        private AlvivikCommon()
        {
        }

        /// <summary>
        /// 全角转换为半角的函数(SBC case)
        /// 
        /// 半角字符以33（!）到126（~）表示,对应全角为65281（!）到65374（~）
        /// 全角与半角相差（65281-33）=65248；
        /// 但“空格”比较特殊,半角为32（Dec）,全角为12288（Dec）,相差12256（十进制）
        /// </summary>
        /// <param name="source">任意字符串</param>
        /// <returns>半角字符串</returns>
        public static string CharConverter(string source)
        {
            // A null source throws NullReferenceException here. The builder is sized to the input
            // because each character maps to exactly one output character.
            StringBuilder result = new StringBuilder(source.Length);
            for (int i = 0; i < source.Length; i++)
            {
                // The range stops at 65373, so 65374 (the full-width tilde in the summary) falls
                // to the else branch and is kept as it is. Example: 'Ａ' is 65313, and 65313 -
                // 65248 = 65 gives 'A'.
                if (source[i] >= 65281 && source[i] <= 65373)
                {
                    // The second argument is a repeat count of 1, so exactly one converted
                    // character is appended.
                    result.Append((char)(source[i] - 65248),1);
                }
                else if (source[i] == 12288)
                {
                    // The ideographic space (12288) sits outside the shifted range, so it is
                    // mapped to the ASCII space (32) on its own.
                    result.Append(' ');
                }
                else
                {
                    // Every other character, including ordinary half-width text and CJK
                    // ideographs, is copied unchanged.
                    result.Append(source[i]);
                }
            }
            return result.ToString();
        }


        /// <summary>
        /// Offers the station's vehicle plate numbers as typing suggestions in the given text box.
        /// </summary>
        public static void GetAllChePaihao(TextBox text)
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_INFO_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            List<string> source = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                source.Add(dr["VEHICLE_NUMBER_PLATE"].ToString());
            }
            text.AutoCompleteMode = AutoCompleteMode.Suggest;
            text.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // AddRange appends to the box's existing custom source instead of replacing it, so
            // calling this again on the same box adds the plates a second time.
            text.AutoCompleteCustomSource.AddRange(source.ToArray());
            // The box now holds only the copied strings, so the table can be released once the
            // loop has run.
            dt.Dispose();
        }

        public static void GetAllBaoxiudasnhao(TextBox text)
        {
            // Fills suggestions from REPAIR_NUMBER. The DBNull.Value and 2 after the station ID
            // are positional query arguments, so their order must match what the query expects.
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value, 2);
            List<string> source = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                source.Add(dr["REPAIR_NUMBER"].ToString());
            }
            text.AutoCompleteMode = AutoCompleteMode.Suggest;
            text.AutoCompleteSource = AutoCompleteSource.CustomSource;
            text.AutoCompleteCustomSource.AddRange(source.ToArray());
            dt.Dispose();
        }

        /// <summary>
        /// Suggests COMPANY_NAME values; the values after the station ID are positional query
        /// arguments.
        /// </summary>
        public static void GetAlldanwei(TextBox text)//动态 显示全部的 单位
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, 1, DBNull.Value, DBNull.Value, DBNull.Value);
            List<string> source = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                source.Add(dr["COMPANY_NAME"].ToString());
            }
            text.AutoCompleteMode = AutoCompleteMode.Suggest;
            text.AutoCompleteSource = AutoCompleteSource.CustomSource;
            text.AutoCompleteCustomSource.AddRange(source.ToArray());
            dt.Dispose();
        }

        /// <summary>
        /// Suggests LINKMAN_NAME values for the current station.
        /// </summary>
        public static void GetAllLlianxiren(TextBox text)//动态 显示全部的联系人
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("LINKMAN_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
            List<string> source = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                source.Add(dr["LINKMAN_NAME"].ToString());
            }
            text.AutoCompleteMode = AutoCompleteMode.Suggest;
            text.AutoCompleteSource = AutoCompleteSource.CustomSource;
            text.AutoCompleteCustomSource.AddRange(source.ToArray());
            dt.Dispose();
        }

        /// <summary>
        /// Suggests employee names by USER_NAME. Only the name strings reach the box, so a chosen
        /// name carries no USER_ID.
        /// </summary>
        public static void GetAllEmployee(TextBox text)//动态 显示全部的员工
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value, DBNull.Value);
            List<string> source = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                source.Add(dr["USER_NAME"].ToString());
            }
            text.AutoCompleteMode = AutoCompleteMode.Suggest;
            text.AutoCompleteSource = AutoCompleteSource.CustomSource;
            text.AutoCompleteCustomSource.AddRange(source.ToArray());
            dt.Dispose();
        }

        /// <summary>
        /// This overload binds the table rather than copying names, so SelectedValue returns the
        /// USER_ID of the chosen row while the list shows USER_NAME.
        /// </summary>
        public static void GetAllEmployee(ComboBox text)//动态 显示全部的员工
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value, DBNull.Value);
            // The table is not disposed because the combo box keeps using it as its data source.
            text.DataSource = dt;
            text.DisplayMember = "USER_NAME";
            text.ValueMember = "USER_ID";
        }

        /// <summary>
        /// Binds the station's vehicle models: VEHICLE_MODEL_NAME is shown and VEHICLE_MODEL_ID is
        /// returned as SelectedValue.
        /// </summary>
        public static void GetAllchexing(ComboBox text)//动态 显示全部的车型
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            text.DataSource = dt;
            text.DisplayMember = "VEHICLE_MODEL_NAME";
            text.ValueMember = "VEHICLE_MODEL_ID";
        }

        /// <summary>
        /// Same query as the ComboBox overload, but only the model names are kept, for
        /// autocomplete.
        /// </summary>
        public static void GetAllchexing(TextBox text)//动态 显示全部的车型
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            List<String> source = new List<String>();
            foreach (DataRow dr in dt.Rows)
            {
                source.Add(dr["VEHICLE_MODEL_NAME"].ToString());
            }
            text.AutoCompleteMode = AutoCompleteMode.Suggest;
            text.AutoCompleteSource = AutoCompleteSource.CustomSource;
            text.AutoCompleteCustomSource.AddRange(source.ToArray());
            dt.Dispose();
        }

        /// <summary>
        /// Suggests repair type names; the ComboBox overload below runs the same query and also
        /// exposes REPAIR_TYPE_ID.
        /// </summary>
        public static void   GetWeixiuleibie(TextBox text)//动态 显示维修类别
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_TYPE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            List<String> source = new List<String>();
            foreach (DataRow dr in dt.Rows)
            {
                source.Add(dr["REPAIR_TYPE_NAME"].ToString());
            }
            text.AutoCompleteMode = AutoCompleteMode.Suggest;
            text.AutoCompleteSource = AutoCompleteSource.CustomSource;
            text.AutoCompleteCustomSource.AddRange(source.ToArray());
            dt.Dispose();
        }

        /// <summary>
        /// Binds repair types so that SelectedValue returns REPAIR_TYPE_ID while the list shows
        /// REPAIR_TYPE_NAME.
        /// </summary>
        public static void GetWeixiuleibie(ComboBox  text)//动态 显示维修类别
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_TYPE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            
            text.DataSource = dt;
            text.ValueMember = "REPAIR_TYPE_ID";
            text.DisplayMember = "REPAIR_TYPE_NAME";
        }

        public static void GetWeixiuxiangmu(TextBox text)//动态 显示维修项目
        {
            // This query gets no station ID, so the suggestions are not limited to the current
            // station.
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetReportRepairItem");
            List<String> source = new List<String>();
            foreach (DataRow dr in dt.Rows)
            {
                source.Add(dr["REPORT_REPAIR_ITEM_NAME"].ToString());
            }
            text.AutoCompleteMode = AutoCompleteMode.Suggest;
            text.AutoCompleteSource = AutoCompleteSource.CustomSource;
            text.AutoCompleteCustomSource.AddRange(source.ToArray());
            dt.Dispose();
        }

        /// <summary>
        /// Binds repair properties: REPAIR_PROPERTY_NAME is shown and REPAIR_PROPERTY_ID is
        /// returned as SelectedValue.
        /// </summary>
        public static void GetWeixiuXingzhi(ComboBox text)//动态 显示维修性质
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_PROPERTY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            text.DataSource = dt;
            text.ValueMember = "REPAIR_PROPERTY_ID";
            text.DisplayMember = "REPAIR_PROPERTY_NAME";
        }

        /// <summary>
        /// Text box form of the repair property lookup; it keeps only the names.
        /// </summary>
        public static void GetWeixiuXingzhi(TextBox text)
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_PROPERTY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            List<String> source = new List<String>();
            foreach (DataRow dr in dt.Rows)
            {
                source.Add(dr["REPAIR_PROPERTY_NAME"].ToString());
            }
            text.AutoCompleteMode = AutoCompleteMode.Suggest;
            text.AutoCompleteSource = AutoCompleteSource.CustomSource;
            text.AutoCompleteCustomSource.AddRange(source.ToArray());
            dt.Dispose();
        }
        /// <summary>
        /// The flag picks which column feeds the suggestions: true gives ACCESSORY_NAME and false
        /// gives ACCESSORY_ENTITY_NAME_NO. Both come from the same station-filtered query.
        /// </summary>
        public static void GetPeijianMingcheng(TextBox text, Boolean peijianmingcheng)//动态 显示配件名称和配件编码
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_ENTITY_NAME_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            List<String> source = new List<String>();
            // Only one column is added per call, so a box offers either names or codes, never
            // both.
            if (peijianmingcheng)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    source.Add(dr["ACCESSORY_NAME"].ToString());
                }
            }
            else
            {
                foreach (DataRow dr in dt.Rows)
                {
                    source.Add(dr["ACCESSORY_ENTITY_NAME_NO"].ToString());
                }
            }
            text.AutoCompleteMode = AutoCompleteMode.Suggest;
            text.AutoCompleteSource = AutoCompleteSource.CustomSource;
            text.AutoCompleteCustomSource.AddRange(source.ToArray());
            dt.Dispose();
        }

        /// <summary>
        /// Storage query called with no arguments, so it is not filtered by station. SelectedValue
        /// returns STORAGE_ID and the list shows STORAGE_NAME.
        /// </summary>
        public static void GetACCESSORY_STORAGE(ComboBox text)//动态 显示库房基础信息
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spACCESSORY_STORAGEQury");
            text.DataSource = dt;
            text.ValueMember = "STORAGE_ID";
            text.DisplayMember = "STORAGE_NAME";
        }

        /// <summary>
        /// Also called without a station filter. Each entry shows
        /// STORED_ACCESSORY_STORAGE_POSITION, and SelectedValue returns STORED_ACCESSORY_ID.
        /// </summary>
        public static void GetCangwei(ComboBox text)//动态 库位信息
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spSTORED_ACCESSORYQuery");
            text.DataSource = dt;
            text.ValueMember = "STORED_ACCESSORY_ID";
            text.DisplayMember = "STORED_ACCESSORY_STORAGE_POSITION";
        }
    }
}
