/*
 * Resolves a stored procedure's parameter names, SQL types and character lengths by ordinal
 * position, and wraps a bound SqlParameter so its output value can be read as a typed value. The
 * first request for a procedure runs one information_schema.parameters query through
 * GLOBAL.s_CurrentDBA.DbConnection. That query fills three static hashtables under the same
 * lower-cased procedure name, so whichever getter runs first also primes the other two. Later
 * lookups only index into the cached string collections. A failed query caches nothing, so the
 * next call retries it.
 */
using System;
using System.Collections.Specialized;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
namespace GMIS_Client
{
	/// <summary>
	/// 返回bool/char/byte/binary信息
	/// </summary>
	public class ReturnValue
	{
		/// <summary>
		/// Set by other code once the parameter has been added to a command; every getter below
		/// treats a null binding as "no value".
		/// </summary>
		internal SqlParameter m_BindSqlParameter = null;
        /// <summary>
        /// 获得返回Int数值
        /// </summary>
        public long LongValue
		{
			get
			{
                // Only a value boxed as long is returned; a boxed int such as 5 fails the "is
                // long" test and yields 0, so the stored procedure's output type must match
                // exactly.
                if (m_BindSqlParameter != null && m_BindSqlParameter.Value is long)
                    return (long)m_BindSqlParameter.Value;
                else
                    return 0;
            }
		}

        /// <summary>
        /// 获得byte数值
        /// </summary>
        public byte ByteValue
		{
			get
			{
                // A result of 0 cannot tell a real zero from an unset or mistyped value; use
                // IsNull to tell them apart.
                if (m_BindSqlParameter != null && m_BindSqlParameter.Value is byte)
                    return (byte)m_BindSqlParameter.Value;
                else
                    return 0;
            }
		}

        /// <summary>
        /// string值
        /// </summary>
        public string StringValue
		{
			get
			{
                // Returns an empty string rather than null when nothing usable is bound.
                if (m_BindSqlParameter != null && m_BindSqlParameter.Value is string)
                    return (string)m_BindSqlParameter.Value;
                else
                    return "";
            }
		}

        /// <summary>
        /// 获得bool值
        /// </summary>
        public bool BoolValue
		{
			get
			{
                if(m_BindSqlParameter != null)
				{
                    // A bit output arrives as bool; a string is also accepted, where only the
                    // exact text "1" counts as true, so "true" or " 1" give false.
                    if (m_BindSqlParameter.Value is bool)
                        return (bool)m_BindSqlParameter.Value;
                    else if ((m_BindSqlParameter.Value is string))
                    {
                        return (m_BindSqlParameter.Value.ToString() == "1");
                    }
                }

                return false;
			}
		}
		/// <summary>
		/// 返回值是否有效
		/// </summary>
		public bool IsNull
		{
			get
			{
				// True both when no parameter is bound and when the database returned NULL
				// (DBNull), so callers should test this before trusting the typed getters'
				// defaults.
				if(m_BindSqlParameter == null)
				{
					return true;
				}
				else if(m_BindSqlParameter.Value == null || m_BindSqlParameter.Value is DBNull)
				{
					return true;
				}
				return false;
			}
		}
	}

	/// <summary>
	/// ProcedureParameters 的摘要说明。
	/// </summary>
	public class ProcParas
	{
		//保存读入的parameter信息
		private static Hashtable s_AllProcedureParameters = new Hashtable();
        //保存读入的DataType信息
        private static Hashtable s_AllProcedureDataType = new Hashtable();
        //保存读入的DataSize信息
        private static Hashtable s_AllProcedureDataSize = new Hashtable();
		/// <summary>
		/// 获得名称
		/// </summary>
		/// <param name="strProcedureName"></param>
		/// <param name="cmdType"></param>
		/// <param name="iIndex"></param>
		/// <returns></returns>
		public static string GetParameter(string strProcedureName,CommandType cmdType,int iIndex)
		{
			// Only stored procedures are resolved; CommandType.Text falls through to the
			// empty-string result at the end.
			if(CommandType.StoredProcedure == cmdType)
			{
				// The cache key is lower-cased, so "GetUser" and "getuser" share one entry. The
				// query still uses the name as given, so the first caller's casing decides what
				// the server matches.
				string strTT = strProcedureName.ToLower();
				
				// A missing key means this procedure has not been loaded yet by any of the three
				// getters.
				if(null == s_AllProcedureParameters[strTT])
				{
					try
					{
						DataTable dt = new DataTable();
						SqlDataAdapter dt_adapter = new SqlDataAdapter("SELECT PARAMETER_NAME,DATA_TYPE,CHARACTER_MAXIMUM_LENGTH FROM information_schema.parameters WHERE specific_name = @specific_name ORDER BY ORDINAL_POSITION",GLOBAL.s_CurrentDBA.DbConnection);
						dt_adapter.SelectCommand.Parameters.AddWithValue("@specific_name", strProcedureName);
						// Fill runs before anything is stored, so a query exception leaves all
						// three tables without the key and a later call tries again.
						dt_adapter.Fill(dt);

						StringCollection paras = new StringCollection();
						StringCollection dataType=new StringCollection();
                        StringCollection dataSize = new StringCollection();
						
						// All three collections are registered under the same key before filling,
						// which keeps the invariant that the three tables always gain a key
						// together and stay index-aligned.
						s_AllProcedureParameters[strTT] = paras;	
						s_AllProcedureDataType[strTT] = dataType;	
						s_AllProcedureDataSize[strTT] =dataSize;	
						
						foreach (DataRow row in dt.Rows)
						{
							paras.Add(row["PARAMETER_NAME"].ToString());
							dataType.Add(row["DATA_TYPE"].ToString());
                            // Non-character parameters have no maximum length, so "0" is stored to
                            // keep this list the same length as the name and type lists.
                            if (row["CHARACTER_MAXIMUM_LENGTH"] is DBNull)
                                dataSize.Add("0");
                            else
                                dataSize.Add(row["CHARACTER_MAXIMUM_LENGTH"].ToString());
						}
					}
					catch
					{
						// An empty string is the failure marker; it is the same value returned for
						// an out-of-range index.
						return "";
					}
				}

				StringCollection ss = (StringCollection) s_AllProcedureParameters[strTT];
				// An index past the last parameter returns "" rather than throwing; the index is
				// not checked against negative values.
				if(iIndex >= ss.Count)
				{
					return "";
				}

				return ss[iIndex];
			}
			else if(CommandType.Text == cmdType)
			{
			}
			
			return "";
		}
		
		/// <summary>
		/// 取该index行Parameter的DataType
		/// </summary>
		/// <param name="strProcedureName"></param>
		/// <param name="cmdType"></param>
		/// <param name="iIndex"></param>
		/// <returns></returns>
		public static SqlDbType GetParameterDataType(string strProcedureName,CommandType cmdType,int iIndex)
		{
			if(CommandType.StoredProcedure == cmdType)
			{
				string strTT = strProcedureName.ToLower();
				
				// Uses the same load-and-cache block as GetParameter, keyed on the type table,
				// which is filled together with the other two.
				if(null == s_AllProcedureDataType[strTT])
				{
					try
					{
						DataTable dt = new DataTable();
						SqlDataAdapter dt_adapter = new SqlDataAdapter("SELECT PARAMETER_NAME,DATA_TYPE,CHARACTER_MAXIMUM_LENGTH FROM information_schema.parameters WHERE specific_name = @specific_name ORDER BY ORDINAL_POSITION",GLOBAL.s_CurrentDBA.DbConnection);
						dt_adapter.SelectCommand.Parameters.AddWithValue("@specific_name", strProcedureName);
						dt_adapter.Fill(dt);

						StringCollection paras = new StringCollection();
						StringCollection dataType=new StringCollection();
                        StringCollection dataSize = new StringCollection();
						
						s_AllProcedureParameters[strTT] = paras;	
						s_AllProcedureDataType[strTT] = dataType;	
						s_AllProcedureDataSize[strTT] =dataSize;	
						
						foreach (DataRow row in dt.Rows)
						{
							paras.Add(row["PARAMETER_NAME"].ToString());
							dataType.Add(row["DATA_TYPE"].ToString());
                            if (row["CHARACTER_MAXIMUM_LENGTH"] is DBNull)
                                dataSize.Add("0");
                            else
                                dataSize.Add(row["CHARACTER_MAXIMUM_LENGTH"].ToString());
						}
					}
					catch
					{
						// Variant doubles as the failure value, so a load error, a bad index and a
						// real sql_variant parameter all look the same to the caller.
						return System.Data.SqlDbType.Variant;
					}
				}

				StringCollection ss = (StringCollection) s_AllProcedureDataType[strTT];
				if(iIndex >= ss.Count)
				{
					return System.Data.SqlDbType.Variant;
				}
				
				// Maps the information_schema DATA_TYPE name to SqlDbType; for example a "numeric"
				// parameter becomes SqlDbType.Decimal, the same as "decimal".
				switch(ss[iIndex])
				{
						#region 数据类型判断
					case "bigint":
						return  System.Data.SqlDbType.BigInt;
					case "tinyint":
						return  System.Data.SqlDbType.TinyInt;
					case "smallint":
						return  System.Data.SqlDbType.SmallInt;
					case "int":
						return  System.Data.SqlDbType.Int;
					case "bit":
						return  System.Data.SqlDbType.Bit;
					case "numeric":
						return  System.Data.SqlDbType.Decimal;
					case "decimal":
						return  System.Data.SqlDbType.Decimal;
					case "smallmoney":
						return  System.Data.SqlDbType.SmallMoney;
					case "money":
						return  System.Data.SqlDbType.Money;
					case "float":
						return  System.Data.SqlDbType.Float;
					case "real":
						return  System.Data.SqlDbType.Real;
					case "datetime":
						return  System.Data.SqlDbType.DateTime;
					case "smalldatetime":
						return  System.Data.SqlDbType.SmallDateTime;
					case "char":
						return  System.Data.SqlDbType.Char;
					case "varchar":
						return  System.Data.SqlDbType.VarChar;
					case "text":
						return  System.Data.SqlDbType.Text;
					case "nchar":
						return  System.Data.SqlDbType.NChar;
					case "nvarchar":
						return  System.Data.SqlDbType.NVarChar;
					case "ntext":
						return  System.Data.SqlDbType.NText;
					case "binary":
						return  System.Data.SqlDbType.Binary;
					case "varbinary":
						return  System.Data.SqlDbType.VarBinary;
					case "image":
						return  System.Data.SqlDbType.Image;
					case "sql_variant":
						return  System.Data.SqlDbType.Variant;
					case "timestamp":
						return  System.Data.SqlDbType.Timestamp;
					case "uniqueidentifier":
						return  System.Data.SqlDbType.UniqueIdentifier;
					case "xml":
						return  System.Data.SqlDbType.Xml;
					// Any type name not listed, such as "date" or "nvarchar" spelled differently,
					// falls back to Variant.
					default:
						return System.Data.SqlDbType.Variant;
						#endregion
				}
			}
			else if(CommandType.Text == cmdType)
			{
			}
			
			return System.Data.SqlDbType.Variant;
		}
		
		/// <summary>
		/// 取该index行Parameter的DataSize
		/// </summary>
		/// <param name="strProcedureName"></param>
		/// <param name="cmdType"></param>
		/// <param name="iIndex"></param>
		/// <returns></returns>
		public static int GetParameterDataSize(string strProcedureName,CommandType cmdType,int iIndex)
		{
			if(CommandType.StoredProcedure == cmdType)
			{
				string strTT = strProcedureName.ToLower();
				
				// Same shared load block, keyed on the size table.
				if(null == s_AllProcedureDataSize[strTT])
				{
					try
					{
						DataTable dt = new DataTable();
						SqlDataAdapter dt_adapter = new SqlDataAdapter("SELECT PARAMETER_NAME,DATA_TYPE,CHARACTER_MAXIMUM_LENGTH FROM information_schema.parameters WHERE specific_name = @specific_name ORDER BY ORDINAL_POSITION",GLOBAL.s_CurrentDBA.DbConnection);
						dt_adapter.SelectCommand.Parameters.AddWithValue("@specific_name", strProcedureName);
						dt_adapter.Fill(dt);

						StringCollection paras = new StringCollection();
						StringCollection dataType=new StringCollection();
                        StringCollection dataSize = new StringCollection();
						
						s_AllProcedureParameters[strTT] = paras;	
						s_AllProcedureDataType[strTT] = dataType;	
						s_AllProcedureDataSize[strTT] =dataSize;	
						
						foreach (DataRow row in dt.Rows)
						{
							paras.Add(row["PARAMETER_NAME"].ToString());
							dataType.Add(row["DATA_TYPE"].ToString());
                            if (row["CHARACTER_MAXIMUM_LENGTH"] is DBNull)
                                dataSize.Add("0");
                            else
                                dataSize.Add(row["CHARACTER_MAXIMUM_LENGTH"].ToString());
						}
					}
					catch
					{
						// 0 is returned both on failure and for parameters without a character
						// length.
						return 0;
					}
				}

				StringCollection ss = (StringCollection) s_AllProcedureDataSize[strTT];
				if(iIndex >= ss.Count)
				{
					return 0;
				}

				// The length was cached as text, so it is parsed back here; a stored "0" from a
				// DBNull length gives 0.
				return  System.Convert.ToInt32(ss[iIndex]);
			}
			else if(CommandType.Text == cmdType)
			{
			}
			
			return 0;
		}	
	}
}
