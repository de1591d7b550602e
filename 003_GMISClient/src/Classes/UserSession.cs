/*
 * Holds the logged-in user, the station's details and the user's permission flags for the client.
 * Login looks up the user by station and name and compares the MD5 of the typed password with the
 * stored hash. Only on a match does it clear the session with Init, fill the user, station and
 * permission data from stored procedures, record the login and set the state to Logined. Unlock
 * repeats the lookup and check for the current user without changing anything, and LogOut only
 * changes the state once the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace GMIS_Client.Classes
{
    /// <summary>
    /// 用户会话的登录状态
    /// </summary>
    public enum UserSessionLoginState
    {
        /// <summary>未登录</summary>
        NotLogined,
        /// <summary>已登录</summary>
        Logined,
        /// <summary>切换用户: 主窗口关闭后回到登录窗口</summary>
        ChangeUser,
        /// <summary>已退出系统</summary>
        LogOut
    }

    /// <summary>
    /// 当前登录用户与其维修站的信息, 以及用户的权限代码 (登录时从数据库读取)。
    /// </summary>
    public class UserSession
    {
        /// <summary>
        /// Flags are compared case-insensitively, so "Edit" and "EDIT" are one entry; duplicate
        /// rows from the permission query collapse into one.
        /// </summary>
        private HashSet<string> m_Permissions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public UserSession()
        {
            Init();
        }

        #region 属性
        public UserSessionLoginState SessionState { get; set; }
        public long RepairStationID { get; private set; }
        public long UserID { get; private set; }
        public string UserName { get; private set; }
        public bool IsAdmin { get; private set; }
        public bool IsSuperAdmin { get; private set; }
        public string RepairStationName { get; private set; }
        public string RepairStationAddress { get; private set; }
        public string RepairStationPhone { get; private set; }
        public string RepairStationFax { get; private set; }
        public string RepairStationBankName { get; private set; }
        public string RepairStationBankAccount { get; private set; }
        public string RepairStationClaimPhone { get; private set; }
        public string RepairStaionTaxNum { get; private set; }
        public Image RepairStationLogo { get; private set; }
        /// <summary>本单位 (维修站自己) 的单位编号</summary>
        public long OwnerCompany { get; private set; }
        /// <summary>软件版本标记 ("1"/"2"/"3" 隐藏部分功能)</summary>
        public string BANBEN_SATE { get; private set; }
        #endregion

        /// <summary>
        /// 清空会话, 回到未登录状态 (切换用户时调用)。
        /// </summary>
        public void Init()
        {
            // Resets every property and empties the permission set; Login calls it first so
            // nothing from a previous user remains.
            SessionState = UserSessionLoginState.NotLogined;
            RepairStationID = 0;
            UserID = 0;
            UserName = "";
            IsAdmin = false;
            IsSuperAdmin = false;
            RepairStationName = RepairStationAddress = RepairStationPhone = RepairStationFax = "";
            RepairStationBankName = RepairStationBankAccount = RepairStationClaimPhone = RepairStaionTaxNum = "";
            RepairStationLogo = null;
            OwnerCompany = 0;
            BANBEN_SATE = "";
            m_Permissions.Clear();
        }

        /// <summary>
        /// 用户登录: 密码的 MD5 值与数据库中保存的值相同时, 读取用户、维修站与权限, 状态为已登录。
        /// </summary>
        /// <returns>密码正确返回真</returns>
        public bool Login(long lRepairStationID, string strUserName, string strPassword)
        {
            DataRow user = GetUser(lRepairStationID, strUserName);
            // An unknown user or a wrong password returns false before Init, so the existing
            // session is left untouched.
            if (user == null || !CheckPassword(user, strPassword))
                return false;

            // Init sets the state to NotLogined and it becomes Logined only at the end, so if a
            // later query throws, the session stays NotLogined with partly filled data.
            Init();
            RepairStationID = lRepairStationID;
            UserID = Convert.ToInt64(user["USER_ID"]);
            UserName = user["USER_NAME"].ToString();
            IsAdmin = Convert.ToBoolean(user["IS_ADMIN"]);
            IsSuperAdmin = Convert.ToBoolean(user["IS_SUPER_ADMIN"]);

            // If no station row comes back, the station fields stay empty and OwnerCompany stays
            // 0, but the login still succeeds.
            DataTable dtStation = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spLogin_GetRepairStation", lRepairStationID);
            if (dtStation != null && dtStation.Rows.Count > 0)
            {
                DataRow dr = dtStation.Rows[0];
                RepairStationName = dr["REPAIR_STATION_NAME"].ToString();
                RepairStationAddress = dr["REPAIR_STATION_ADDR"].ToString();
                RepairStationPhone = dr["REPAIR_STATION_RELATION_PHONE"].ToString();
                RepairStationFax = dr["REPAIR_STATION_FAX"].ToString();
                RepairStationBankName = dr["REPAIR_STATION_BANK"].ToString();
                RepairStationBankAccount = dr["REPAIR_STATION_ACCOUNT"].ToString();
                RepairStationClaimPhone = dr["REPAIR_STATION_CLAIM_PHONE"].ToString();
                RepairStaionTaxNum = dr["REPAIR_STATION_TAX_NUM"].ToString();
                // The logo is decoded only from a non-empty byte array; bytes that
                // Image.FromStream rejects with ArgumentException leave the logo null instead of
                // failing the login. The stream is kept open because GDI+ needs it for the image's
                // lifetime.
                if (dr["REPAIR_STATION_LOGO"] is byte[] logo && logo.Length > 0)
                {
                    try { RepairStationLogo = Image.FromStream(new MemoryStream(logo)); }
                    catch (ArgumentException) { RepairStationLogo = null; }
                }
                // A DBNull owner gives 0, the same value Init sets.
                OwnerCompany = dr["OWNER_COMPANY_ID"] is DBNull ? 0 : Convert.ToInt64(dr["OWNER_COMPANY_ID"]);
                BANBEN_SATE = dr["BANBEN_SATE"].ToString();
            }

            // A null table leaves the set empty, so CheckPermission returns false for every flag.
            DataTable dtPermission = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spLogin_GetPermissions", UserID);
            if (dtPermission != null)
                foreach (DataRow dr in dtPermission.Rows)
                    m_Permissions.Add(dr["PERMISSION_FLAG"].ToString());

            // 登录计数 (注册的使用次数由服务器用 spcountUserLogin 统计)
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("spLogin_Record", RepairStationID, UserID);
            SessionState = UserSessionLoginState.Logined;
            return true;
        }

        /// <summary>
        /// 是否有指定的权限代码
        /// </summary>
        public bool CheckPermission(string strPermissionFlag)
        {
            return m_Permissions.Contains(strPermissionFlag);
        }

        /// <summary>
        /// 用当前用户的密码解锁
        /// </summary>
        public bool Unlock(string strPassword)
        {
            // Uses the stored station and name, so if no one is logged in, the lookup is for
            // station 0 and an empty name.
            DataRow user = GetUser(RepairStationID, UserName);
            return user != null && CheckPassword(user, strPassword);
        }

        /// <summary>
        /// 退出系统 (锁定界面中选择): 确认后状态为已退出。
        /// </summary>
        public bool LogOut()
        {
            // If the user answers No, the state does not change and false is returned.
            if (MsgBox.Show("是否要退出系统？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            SessionState = UserSessionLoginState.LogOut;
            return true;
        }

        /// <summary>
        /// 字符串的 MD5 值 (32位小写十六进制), 数据库中的密码以此保存。
        /// </summary>
        public static string MD5Value(string strValue)
        {
            // A null input is hashed as the empty string; each of the 16 hash bytes becomes two
            // lowercase hex digits, giving 32 characters.
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(strValue ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        private static DataRow GetUser(long lRepairStationID, string strUserName)
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spLogin_GetUser", lRepairStationID, strUserName);
            if (dt == null || dt.Rows.Count == 0)
                return null;
            // When the procedure returns several rows, only the first is used.
            return dt.Rows[0];
        }

        private static bool CheckPassword(DataRow user, string strPassword)
        {
            // Both sides are lowercased, so a hash stored in uppercase hex still matches.
            return MD5Value(strPassword).ToLower() == user["USER_PASSWORD"].ToString().ToLower();
        }
    }
}
