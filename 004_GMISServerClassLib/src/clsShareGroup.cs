using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;

namespace GMISServer_ClassLib
{
    /// <summary>
    /// 共享分组及其维修站点(SHARE_GROUP, SHARE_GROUP_WITH_REPAIR_STATION_RELATIONSHIP, REPAIR_STATIONS)
    /// </summary>
    public class clsShareGroup : MarshalByRefObject
    {
        /// <summary>
        /// 维修站点的管理员
        /// </summary>
        [Serializable]
        public class AdminInfo
        {
            public string AdminName = "";
            public string AdminPassword = "";
        }

        clsDataSource m_DataSource;

        public clsShareGroup(clsDataSource ds)
        {
            m_DataSource = ds;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        SqlConnection OpenConnection(bool blIsTestDb)
        {
            SqlConnection conn = new SqlConnection(m_DataSource.GetLocalConnectionString(blIsTestDb));
            conn.Open();
            return conn;
        }

        static SqlCommand NewCommand(SqlConnection conn, string strSql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(strSql, conn);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// 添加(lnGroupId为0)或修改共享分组,返回分组ID,失败返回0
        /// </summary>
        public long AddOrUpdateShareGroupInfo(bool blIsTestDb, long lnGroupId, string strName, bool blShareCompanyInfo, bool blShareCheckAccount, bool blShareVehicleInfo, bool blShareMember, string strRemark)
        {
            try
            {
                using (SqlConnection conn = OpenConnection(blIsTestDb))
                {
                    object[] values = new object[] { "@ID", lnGroupId, "@NAME", strName, "@COMPANY", blShareCompanyInfo, "@CHECK", blShareCheckAccount, "@VEHICLE", blShareVehicleInfo, "@MEMBER", blShareMember, "@REMARK", strRemark };
                    if (lnGroupId == 0)
                    {
                        NewCommand(conn, "INSERT INTO SHARE_GROUP(SHARE_GROUP_NAME,SHARE_COMPANY_INFO,SHARE_CHECK_ACCOUNT,SHARE_VEHICLE_INFO,SHARE_MEMBER,SHARE_GROUP_REMARK) VALUES(@NAME,@COMPANY,@CHECK,@VEHICLE,@MEMBER,@REMARK)", values).ExecuteNonQuery();
                        return Convert.ToInt64(NewCommand(conn, "SELECT MAX(SHARE_GROUP_ID) FROM SHARE_GROUP").ExecuteScalar());
                    }
                    int iRows = NewCommand(conn, "UPDATE SHARE_GROUP SET SHARE_GROUP_NAME=@NAME,SHARE_COMPANY_INFO=@COMPANY,SHARE_CHECK_ACCOUNT=@CHECK,SHARE_VEHICLE_INFO=@VEHICLE,SHARE_MEMBER=@MEMBER,SHARE_GROUP_REMARK=@REMARK WHERE SHARE_GROUP_ID=@ID", values).ExecuteNonQuery();
                    return iRows > 0 ? lnGroupId : 0;
                }
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// 删除共享分组;分组下还有维修站点时不删除,返回false
        /// </summary>
        public bool DeleteShareGroup(bool blIsTestDb, long lnGroupId)
        {
            try
            {
                using (SqlConnection conn = OpenConnection(blIsTestDb))
                {
                    if (Convert.ToInt32(NewCommand(conn, "SELECT COUNT(*) FROM SHARE_GROUP_WITH_REPAIR_STATION_RELATIONSHIP WHERE SHARE_GROUP_ID=@ID", "@ID", lnGroupId).ExecuteScalar()) > 0)
                    {
                        return false;
                    }
                    return NewCommand(conn, "DELETE FROM SHARE_GROUP WHERE SHARE_GROUP_ID=@ID", "@ID", lnGroupId).ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 添加(lnStationId为0,加入分组lnGroupId)或修改维修站点(lnGroupId为0时不改变分组),返回站点ID,失败返回0
        /// </summary>
        public long AddOrUpdateRepairStationInfo(bool blIsTestDb, long lnGroupId, long lnStationId,
            object objNo, object objName, object objAddr, object objBank, object objAccount, object objPostcode, object objFax,
            object objRelationPhone, object objRepairHotLine, object objStockPhone, object objFinancePhone, object objEmail, object objStatus)
        {
            try
            {
                using (SqlConnection conn = OpenConnection(blIsTestDb))
                {
                    object[] values = new object[] { "@ID", lnStationId, "@NO", objNo, "@NAME", objName, "@ADDR", objAddr, "@BANK", objBank, "@ACCOUNT", objAccount,
                        "@POSTCODE", objPostcode, "@FAX", objFax, "@RELATION_PHONE", objRelationPhone, "@HOT_LINE", objRepairHotLine,
                        "@STOCK_PHONE", objStockPhone, "@FINANCE_PHONE", objFinancePhone, "@EMAIL", objEmail, "@STATUS", objStatus };
                    if (lnStationId == 0)
                    {
                        NewCommand(conn, "INSERT INTO REPAIR_STATIONS(REPAIR_STATION_NO,REPAIR_STATION_NAME,REPAIR_STATION_ADDR,REPAIR_STATION_BANK,REPAIR_STATION_ACCOUNT,REPAIR_STATION_POSTCODE,REPAIR_STATION_FAX,REPAIR_STATION_RELATION_PHONE,REPAIR_STATION_REPAIR_HOT_LINE,REPAIR_STATION_STOCK_PHONE,REPAIR_STATION_FINANCE_PHONE,REPAIR_STATION_EMAIL,REPAIR_STATION_STATUS) " +
                            "VALUES(@NO,@NAME,@ADDR,@BANK,@ACCOUNT,@POSTCODE,@FAX,@RELATION_PHONE,@HOT_LINE,@STOCK_PHONE,@FINANCE_PHONE,@EMAIL,@STATUS)", values).ExecuteNonQuery();
                        lnStationId = Convert.ToInt64(NewCommand(conn, "SELECT MAX(REPAIR_STATION_ID) FROM REPAIR_STATIONS").ExecuteScalar());
                    }
                    else if (NewCommand(conn, "UPDATE REPAIR_STATIONS SET REPAIR_STATION_NO=@NO,REPAIR_STATION_NAME=@NAME,REPAIR_STATION_ADDR=@ADDR,REPAIR_STATION_BANK=@BANK,REPAIR_STATION_ACCOUNT=@ACCOUNT,REPAIR_STATION_POSTCODE=@POSTCODE,REPAIR_STATION_FAX=@FAX," +
                            "REPAIR_STATION_RELATION_PHONE=@RELATION_PHONE,REPAIR_STATION_REPAIR_HOT_LINE=@HOT_LINE,REPAIR_STATION_STOCK_PHONE=@STOCK_PHONE,REPAIR_STATION_FINANCE_PHONE=@FINANCE_PHONE,REPAIR_STATION_EMAIL=@EMAIL,REPAIR_STATION_STATUS=@STATUS " +
                            "WHERE REPAIR_STATION_ID=@ID", values).ExecuteNonQuery() == 0)
                    {
                        return 0;
                    }

                    if (lnGroupId != 0)
                    {
                        NewCommand(conn, "DELETE FROM SHARE_GROUP_WITH_REPAIR_STATION_RELATIONSHIP WHERE REPAIR_STATION_ID=@ID", "@ID", lnStationId).ExecuteNonQuery();
                        NewCommand(conn, "INSERT INTO SHARE_GROUP_WITH_REPAIR_STATION_RELATIONSHIP(SHARE_GROUP_ID,REPAIR_STATION_ID) VALUES(@GROUP,@ID)", "@GROUP", lnGroupId, "@ID", lnStationId).ExecuteNonQuery();
                    }
                    return lnStationId;
                }
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// 初始化新维修站点的数据:建立站点的管理员(EMPLOYEE_DATA,密码以MD5保存,与客户端登录的检查相同)
        /// </summary>
        public bool InitRepairStationData(bool blIsTestDb, long lnStationId, string strAdminName, string strAdminPassword)
        {
            try
            {
                using (SqlConnection conn = OpenConnection(blIsTestDb))
                {
                    if (Convert.ToInt32(NewCommand(conn, "SELECT COUNT(*) FROM REPAIR_STATIONS WHERE REPAIR_STATION_ID=@ID", "@ID", lnStationId).ExecuteScalar()) == 0)
                    {
                        return false;
                    }
                    NewCommand(conn, "DELETE FROM EMPLOYEE_DATA WHERE REPAIR_STATION_ID=@ID AND USER_NAME=@NAME", "@ID", lnStationId, "@NAME", strAdminName).ExecuteNonQuery();
                    return NewCommand(conn, "INSERT INTO EMPLOYEE_DATA(REPAIR_STATION_ID,USER_NAME,USER_NUMBER,USER_PY_NAME,USER_PASSWORD,IS_ADMIN,IS_SUPER_ADMIN) VALUES(@ID,@NAME,'0001',@NAME,@PWD,1,1)",
                        "@ID", lnStationId, "@NAME", strAdminName, "@PWD", MD5Value(strAdminPassword)).ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
                return false;
            }
        }

        static string MD5Value(string strValue)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(strValue ?? ""));
                return BitConverter.ToString(hash).Replace("-", "").ToLower();
            }
        }

        /// <summary>
        /// 读取维修站点的管理员(密码只以MD5保存,不返回)
        /// </summary>
        public AdminInfo GetAdminInfo(bool blIsTestDb, long lnStationId)
        {
            AdminInfo info = new AdminInfo();
            try
            {
                using (SqlConnection conn = OpenConnection(blIsTestDb))
                {
                    object obj = NewCommand(conn, "SELECT USER_NAME FROM EMPLOYEE_DATA WHERE REPAIR_STATION_ID=@ID AND IS_ADMIN=1 ORDER BY USER_ID", "@ID", lnStationId).ExecuteScalar();
                    if (obj != null && !(obj is DBNull))
                    {
                        info.AdminName = obj.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
            }
            return info;
        }
    }
}
