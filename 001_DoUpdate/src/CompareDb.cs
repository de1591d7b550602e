/*
 * Brings the schema of one SQL Server database in line with another. Metadata is read through
 * newDbConnection, and the DDL built from it runs through oldDbConnection, so the old database
 * ends up shaped like the new one. CompareDB drives the pass in a fixed order: it removes rules,
 * defaults and foreign keys, creates or alters tables, then rebuilds functions, views,
 * constraints, triggers, procedures, foreign keys, types, rules and table properties. The helpers
 * read definitions with sp_help, sp_helptext or catalog views and hand SQL text to DoSql. Every
 * query and command goes through getDataset, getTable or DoSql, and each caller stops at the first
 * null or false without undoing earlier steps.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.ServiceProcess;

namespace DoUpdate
{
    /// <summary>
    /// Holds no state of its own. Every method is static and works only on the connections and
    /// strings it is given, so calls share nothing but the two databases.
    /// </summary>
    public static class CompareDb
    {
        /// <summary>
        /// Runs strSql through a SqlDataAdapter and returns every result set as its own table, in
        /// order. A batch with two SELECTs gives Tables[0] and Tables[1], and sp_help on a table
        /// gives one table per section of its report. Any exception is logged and turned into null,
        /// so callers test for null instead of catching.
        /// </summary>
        public static DataSet getDataset(SqlConnection dbcn, string strSql)
        {
            DataSet ds = new DataSet(); 
            SqlDataAdapter da = new SqlDataAdapter(strSql, dbcn);         
            try
            {
                // Fill opens the connection itself when it is closed and closes it again
                // afterwards. A connection that was already open is left open.
                da.Fill(ds);
            }
            catch (Exception ex)
            {
                // The "[getDataset]" prefix marks which helper failed; the statement text itself
                // is not logged here.
                clsEventLog.WriteLog("[getDataset]" + ex.Message);
                return null;
            }
            return ds;
        }

        /// <summary>
        /// Works like getDataset but fills one DataTable, which keeps only the first result set of
        /// a batch. For sp_help on a user type that first set is the type summary, which is why
        /// CompareDB reads Storage_type, Length and Nullable from Rows[0] of it. Returns null on
        /// any exception.
        /// </summary>
        public static DataTable getTable(SqlConnection dbcn, string strSql)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strSql, dbcn);            
            try
            {
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog("[getTable]" + ex.Message);
                return null;
            }
            return dt;
        }


        /// <summary>
        /// Executes a statement that returns no rows and reports success as a bool. Unlike the
        /// adapter, ExecuteNonQuery needs a connection that is already open. A closed connection
        /// throws, and that error is caught, logged and returned as false, just like a SQL error.
        /// No transaction is set on the command, so each call stands on its own.
        /// </summary>
        public static bool DoSql(SqlConnection dbcn, string strSql)
        {
            try
            {
                using (SqlCommand comm = new SqlCommand(strSql, dbcn))
                {
                    comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // The full statement is logged before the message, so the failing DDL can be read
                // straight from the event log.
                clsEventLog.WriteLog(strSql+"\r\n[DoSql]" + ex.Message);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Looks through the third sp_help result set, the identity section, for a row whose
        /// Identity value equals the column name. It returns the IDENTITY clause to splice after
        /// the column's type, so Seed 1 and Increment 1 give " IDENTITY(1,1)". ds must be sp_help
        /// output for a table with at least three tables.
        /// </summary>
        public static string GetIdentifyString(DataSet ds, string strColName) {
            foreach (DataRow dr in ds.Tables[2].Rows)
            {
                if (dr["Identity"].ToString().Equals(strColName))
                {
                    return " IDENTITY(" + dr["Seed"].ToString() + "," + dr["Increment"].ToString() + ")";
                }
            }
            // When no row matches, the empty string leaves the column definition unchanged.
            return "";
        }

        /// <summary>
        /// Turns the Type, Length, Prec and Scale of an sp_help column row into the type part of a
        /// column definition. The result always starts with a space so it can follow the bracketed
        /// column name directly.
        /// </summary>
        public static string GetDataTypeDefinition(string strDataTypeName, int iLength, object objPrec, object objScale)
        {
            switch (strDataTypeName)
            {
                case "bit":
                case "int":
                case "float":
                case "image":
                case "text":
                case "tinyint":
                case "smallint":
                case "smalldatetime":
                case "real":
                case "money":
                case "datetime":
                case "sql_variant":
                case "bigint":
                case "smallmoney":
                case "uniqueidentifier":
                case "ntext":
                case "timestamp":
                case "xml":
                case "sysname":
                    // Types in this group take no size, so "int" gives " int" whatever Length
                    // says.
                    return " " + strDataTypeName;
                // Length is used as given for single-byte and binary types, so varchar with Length
                // 50 gives " varchar(50)". A Length of -1 marks a max type and gives "
                // varchar(max)".
                case "char":
                case "varchar":
                case "varbinary":
                case "binary":
                    if (iLength == -1)
                    {
                        return " " + strDataTypeName + "(max)";
                    }
                    return " " + strDataTypeName + "(" + iLength.ToString() + ")";
                // For nchar and nvarchar, sp_help reports Length in bytes, two per character, so
                // Length 100 becomes " nvarchar(50)". A Length of -1 still means max.
                case "nchar":
                case "nvarchar":
                    if (iLength == -1)
                    {
                        return " " + strDataTypeName + "(max)";
                    }
                    return " " + strDataTypeName + "(" + (iLength / 2).ToString() + ")";
                // Precision and scale are added only when they are present and non-empty. Prec 18
                // with Scale 2 gives " decimal(18,2)", Prec alone gives " decimal(18)", and
                // neither gives the bare name.
                case "decimal":
                case "numeric":
                    if (objPrec != null && !(objPrec is DBNull) && !string.IsNullOrEmpty(objPrec.ToString()))
                    {
                        if (objScale != null && !(objScale is DBNull) && !string.IsNullOrEmpty(objScale.ToString()))
                        {
                            return " " + strDataTypeName + "(" + objPrec.ToString() + "," + objScale.ToString() + ")";
                        }
                        else
                        {
                            return " " + strDataTypeName + "(" + objPrec.ToString() + ")";
                        }
                    }
                    else
                    {
                        return " " + strDataTypeName;
                    }
                // Any type name not listed above is treated as a user type in the dbo schema, so
                // "MyCode" gives " [dbo].[MyCode]". CompareDB creates missing user types before
                // any table is created, so the name can resolve.
                default:
                    return " [dbo].[" + strDataTypeName + "]";
            }
        }

        /// <summary>
        /// Creates in the old database a table that exists only in the new one, built from the new
        /// table's sp_help output. The columns come from the second result set and the indexes from
        /// the sixth. The CREATE TABLE runs first and each index follows as its own statement, so
        /// the columns exist before any key names them. A false return can leave the table created
        /// with only some of its indexes.
        /// </summary>
        public static bool CreateTable(string strTableName, SqlConnection oldDbConnection, SqlConnection newDbConnection) {
            // strTableName goes into the batch unquoted, so it must be a name sp_help accepts as
            // written.
            DataSet obj = getDataset(newDbConnection, @"exec sp_help " + strTableName);
            if (obj == null)
            {
                return false;
            }
            string strSql = "";
            string strIndex = "";
            // Each column is written as [name], then the type, the identity clause, and NULL or
            // NOT NULL. A non-nullable int identity column "Id" with seed and increment 1 gives
            // "[Id] int IDENTITY(1,1) NOT NULL". Defaults, checks and foreign keys are left out
            // here; CompareDB adds them in later stages.
            strSql = "CREATE TABLE [dbo].[" + strTableName + "](\r\n";
            bool blStart = true;
            foreach (DataRow dr in obj.Tables[1].Rows)
            {       
                // blStart keeps the comma and line break off the first column, so the list has no
                // leading separator.
                if (blStart)
                {
                    //第一个栏位  
                    strSql += "\t[" + dr["Column_name"].ToString() + "]" + GetDataTypeDefinition(dr["Type"].ToString(), Convert.ToInt32(dr["Length"]), dr["Prec"], dr["Scale"]) + GetIdentifyString(obj, dr["Column_name"].ToString()) + " " + (dr["Nullable"].ToString().ToString() == "no" ? "NOT NULL" : "NULL");
                    blStart = false;
                }
                else
                {
                    strSql += ",\r\n\t[" + dr["Column_name"].ToString() + "]" + GetDataTypeDefinition(dr["Type"].ToString(), Convert.ToInt32(dr["Length"]), dr["Prec"], dr["Scale"]) + GetIdentifyString(obj, dr["Column_name"].ToString()) + " " + (dr["Nullable"].ToString().ToString() == "no" ? "NOT NULL" : "NULL");
                }
            }
            strSql+=")";
            

            // The CREATE TABLE runs on the old connection just below. If it fails, no index is
            // attempted.
            bool blResult = false;            
            DataTable dtIndex;

            //create table sql
            blResult = DoSql(oldDbConnection, strSql);
            if (!blResult)
            {
                return blResult;
            }


            //update index
            if (obj.Tables.Count >= 6 && obj.Tables[5].Columns.Contains("index_name"))
            {
                // The check above skips the index step when sp_help has no sixth result set or
                // that set has no index_name column. For each index, the sys.indexes row of the
                // new database is looked up by index name alone. Its first row supplies the flags:
                // primary key, unique constraint, unique, clustering type and the PAD_INDEX,
                // IGNORE_DUP_KEY and lock options.
                foreach (DataRow dr in obj.Tables[5].Rows)
                {
                    dtIndex = getTable(newDbConnection, "select * from sys.indexes where name ='" + dr["index_name"].ToString().Replace("'", "''") + "'");
                    if (dtIndex == null)
                    {
                        return false;
                    }
                    strSql = "";

                    // A primary key becomes ALTER TABLE ... ADD CONSTRAINT ... PRIMARY KEY. It
                    // keeps its type_desc, such as CLUSTERED or NONCLUSTERED, and takes its key
                    // list from index_keys unchanged.
                    if (Convert.ToBoolean(dtIndex.Rows[0]["is_primary_key"]))
                    {
                        strSql = "ALTER TABLE [dbo].[" + strTableName + "]"
                        + "\tADD CONSTRAINT [" + dr["index_name"].ToString() + "]"
                        + "\tPRIMARY KEY " + dtIndex.Rows[0]["type_desc"].ToString() + "(" + dr["index_keys"].ToString() + ")";
                    }
                    else
                    {
                        // index_keys is a comma-separated list. Each entry becomes a tab-indented
                        // line ending in ASC, or in DESC when the entry ends with "(-)", the
                        // suffix sp_help gives a descending key column. Entries after the first
                        // are joined with a line break and comma, so "A,B" gives "\tA ASC\r\n,\tB
                        // ASC".
                        string[] strIndices = dr["index_keys"].ToString().Split(new char[] { ',' });
                        strIndex = "";

                        foreach (string strIndexColumn in strIndices)
                        {
                            if (string.IsNullOrEmpty(strIndex))
                            {
                                if (strIndexColumn.EndsWith("(-)"))
                                {
                                    strIndex = "\t" + strIndexColumn + " DESC";
                                }
                                else
                                {
                                    strIndex = "\t" + strIndexColumn + " ASC";
                                }
                            }
                            else
                            {
                                if (strIndexColumn.EndsWith("(-)"))
                                {
                                    strIndex += "\r\n,\t" + strIndexColumn + " DESC";
                                }
                                else
                                {
                                    strIndex += "\r\n,\t" + strIndexColumn + " ASC";
                                }
                            }
                        }
                        // A unique constraint is recreated as a constraint rather than a plain
                        // index, with its clustering type and copied options. Any other index
                        // becomes CREATE [UNIQUE] ... INDEX. STATISTICS_NORECOMPUTE,
                        // SORT_IN_TEMPDB and ONLINE are always written OFF rather than copied, and
                        // DROP_EXISTING is too for plain indexes.
                        if (Convert.ToBoolean(dtIndex.Rows[0]["is_unique_constraint"]))
                        {
                            strSql = "ALTER TABLE [dbo].[" + strTableName + "] ADD  CONSTRAINT [" + dr["index_name"].ToString() + "] "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["is_unique"])?"UNIQUE ":"") 
                                + dtIndex.Rows[0]["type_desc"].ToString() 
                                + "\r\n(" + strIndex + ") WITH (PAD_INDEX  = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["is_padded"]) ? "ON" : "OFF")
                                + ", STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["ignore_dup_key"]) ? "ON" : "OFF")
                                + ", ONLINE = OFF, ALLOW_ROW_LOCKS  = " 
                                + (Convert.ToBoolean(dtIndex.Rows[0]["allow_row_locks"]) ? "ON" : "OFF") 
                                + ", ALLOW_PAGE_LOCKS  = " 
                                + (Convert.ToBoolean(dtIndex.Rows[0]["allow_page_locks"]) ? "ON" : "OFF") + ")";
                        }
                        else
                        {
                            strSql = "CREATE " 
                                + (Convert.ToBoolean(dtIndex.Rows[0]["is_unique"]) ? "UNIQUE " : "")
                                + dtIndex.Rows[0]["type_desc"].ToString() 
                                + " INDEX [" + dr["index_name"].ToString() + "] ON [dbo].[" + strTableName + "](" + strIndex + ") WITH (PAD_INDEX  = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["is_padded"]) ? "ON" : "OFF")
                                + ", STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["ignore_dup_key"]) ? "ON" : "OFF")
                                + ", DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["allow_row_locks"]) ? "ON" : "OFF")
                                + ", ALLOW_PAGE_LOCKS  = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["allow_page_locks"]) ? "ON" : "OFF") + ")";
                        }

                    }

                    // Each index statement runs on its own. The first failure ends the method with
                    // the table and any earlier indexes already in place.
                    blResult = DoSql(oldDbConnection, strSql);
                    if (!blResult)
                    {
                        return blResult;
                    }

                }
            }

            return true;
        }

        /// <summary>
        /// Alters an existing table in the old database to match its namesake in the new one, in a
        /// fixed order. Columns are added or altered, and the primary key is compared and dropped
        /// if it differs. Every other index and unique constraint on the old table is dropped, then
        /// columns missing from the new table. Finally the new table's indexes are recreated, with
        /// the primary key when it was dropped or absent. CompareDB calls this after it has removed
        /// all default and foreign key constraints from the old database.
        /// </summary>
        public static bool UpdateTable(string strTableName, SqlConnection oldDbConnection, SqlConnection newDbConnection)
        {
            DataSet obj = getDataset(newDbConnection, @"exec sp_help " + strTableName);
            if (obj == null)
            {
                return false;
            }
            // Both sp_help outputs are needed, because columns are matched by Column_name between
            // their second result sets.
            DataSet objOld = getDataset(oldDbConnection, @"exec sp_help " + strTableName);
            if (objOld == null)
            {
                return false;
            }

            DataRow obj2;
            DataRow obj3;
            bool blResult;
            bool blAddPrimaryKey = false;
            string strSql = "";
            string strIndex = "";
            string[] strIndices;
            bool blHasPrimaryKey = false;
            

            //set column attribute
            foreach (DataRow dr in obj.Tables[1].Rows)
            {
                // For each column of the new table, obj2 is the new row and obj3 the old row with
                // the same name, or null. In this loop blHasPrimaryKey only records that such an
                // old column was found. Names are compared with object Equals on the boxed
                // strings, so the match is exact and case-sensitive.
                obj2 = dr;
                obj3 = null;
                blHasPrimaryKey = false;
                foreach (DataRow dr2 in objOld.Tables[1].Rows)
                {
                    if (dr2["Column_name"].Equals(dr["Column_name"]))
                    {
                        obj3 = dr2;
                        blHasPrimaryKey = true;
                        break;
                    }
                }

                strSql = "";
                strIndex = "";
                // An existing column is altered only when its type, length, precision, scale or
                // nullability differ; identity and defaults are not compared. For example, an old
                // varchar with Length 50 and a new one with Length 100 give ALTER COLUMN [c]
                // varchar(100) with the new nullability.
                if (blHasPrimaryKey)
                {
                    if (!(obj2["Type"].Equals(obj3["Type"]) &&
                                            obj2["Length"].Equals(obj3["Length"]) &&
                                            obj2["Prec"].Equals(obj3["Prec"]) &&
                                            obj2["Scale"].Equals(obj3["Scale"]) &&
                                            obj2["Nullable"].Equals(obj3["Nullable"])))
                    {
                        // The column default is read from the new database, because CompareDB has
                        // already dropped every default constraint in the old one.
                        DataTable dtTemp = getTable(newDbConnection, @"select * from sys.default_constraints 
                            where parent_object_id = object_id('[dbo].[" + strTableName + @"]') and parent_column_id = (
                                select column_id from sys.columns where name='" + obj2["Column_name"].ToString().Replace("'", "''") + @"' and object_id = object_id('[dbo].[" + strTableName + @"]')
                            )");
                        if (dtTemp == null)
                        {
                            return false;
                        }
                        //fill empty values with the column default
                        if (dtTemp.Rows.Count == 1)
                        {
                            // The UPDATE is queued in strIndex and runs before the ALTER, so rows
                            // still holding NULL get the default before the column may become NOT
                            // NULL. It is built only when exactly one default row is found.
                            strIndex = "update [dbo].[" + strTableName + "] set " + obj2["Column_name"].ToString() + "=" + dtTemp.Rows[0]["definition"].ToString() + " where " + obj2["Column_name"].ToString() + " IS NULL";
                        }
                        strSql = "ALTER TABLE [dbo].[" + strTableName + "] ALTER COLUMN [" + obj2["Column_name"].ToString() + "]"
                                                        + GetDataTypeDefinition(obj2["Type"].ToString(), Convert.ToInt32(obj2["Length"]), obj2["Prec"], obj2["Scale"]) + " " + (obj2["Nullable"].ToString().ToString() == "no" ? "NOT NULL" : "NULL");
                    }

                }
                else
                {
                    DataTable dtTemp = getTable(newDbConnection, @"select * from sys.default_constraints 
                            where parent_object_id = object_id('[dbo].[" + strTableName + @"]') and parent_column_id = (
                                select column_id from sys.columns where name='" + obj2["Column_name"].ToString().Replace("'", "''") + @"' and object_id = object_id('[dbo].[" + strTableName + @"]')
                            )");
                    if (dtTemp == null)
                    {
                        return false;
                    }
                    // A new column gets the new database's type and nullability. When the new
                    // column has a default, DEFAULT plus the stored definition is appended, which
                    // lets a NOT NULL column be added to a table that already has rows.
                    strSql = "ALTER TABLE [dbo].[" + strTableName + "] ADD [" + obj2["Column_name"].ToString() + "]"
                                                        + GetDataTypeDefinition(obj2["Type"].ToString(), Convert.ToInt32(obj2["Length"]), obj2["Prec"], obj2["Scale"]) + " " + (obj2["Nullable"].ToString().ToString() == "no" ? "NOT NULL" : "NULL");
                    if (dtTemp.Rows.Count == 1)
                    {
                        strSql += " DEFAULT" + dtTemp.Rows[0]["definition"].ToString();
                    }
                }


                // The UPDATE runs before the ALTER, and both go to the old database. The first
                // failure returns false with earlier columns already changed.
                if (!string.IsNullOrEmpty(strIndex))
                {
                    blResult = DoSql(oldDbConnection, strIndex);
                    if (!blResult)
                    {
                        return blResult;
                    }

                    strIndex = "";
                }

                if (!string.IsNullOrEmpty(strSql))
                {
                    blResult = DoSql(oldDbConnection, strSql);
                    if (!blResult)
                    {
                        return blResult;
                    }
                    strSql = "";
                }

            }


            

            // update primary key
            blAddPrimaryKey = false;
            strSql = @"select a.name,a.object_id,c.name as column_name from sys.indexes a
                            inner join sys.index_columns b on a.index_id = b.index_id and a.object_id = b.object_id
                            inner join sys.columns c on c.column_id = b.column_id and c.object_id = b.object_id
                            where a.object_id = object_id('[dbo].[" + strTableName + @"]') and is_primary_key=1";
            // The same query runs on both databases and returns one row per primary key column,
            // each carrying the key name. So Rows.Count is the key's column count, and
            // Rows[0]["name"] is the constraint name.
            DataTable obj4 = getTable(oldDbConnection, strSql);
            DataTable obj5 = getTable(newDbConnection, strSql);
           
            if (obj4 == null || obj5 == null)
            {
                return false;
            }
            // There are four outcomes. No key in old but one in new sets blAddPrimaryKey. A key in
            // old but none in new is dropped. Keys with different column counts are dropped and
            // flagged for re-adding. Keys with equal counts are compared column by column. For an
            // old key (Id) and a new key (Id, Code), the counts 1 and 2 differ, so the old key is
            // dropped and the new one is added in the index step.
            if (obj4.Rows.Count == 0)
            {
                if (obj5.Rows.Count >= 1)
                {
                    blAddPrimaryKey = true;
                }
            }
            else
            {
                if (obj5.Rows.Count == 0)
                {
                    //delete
                    blResult = DoSql(oldDbConnection, "ALTER TABLE [dbo].[" + strTableName + "] DROP CONSTRAINT " + obj4.Rows[0]["name"].ToString());
                    if (!blResult)
                    {
                        return blResult;
                    }
                }
                else
                {
                    //compare if is the same
                    if (obj4.Rows.Count != obj5.Rows.Count)
                    {
                        blResult = DoSql(oldDbConnection, "ALTER TABLE [dbo].[" + strTableName + "] DROP CONSTRAINT " + obj4.Rows[0]["name"].ToString());
                        if (!blResult)
                        {
                            return blResult;
                        }
                        blAddPrimaryKey = true;
                    }
                    else
                    {
                        //check exist column
                        foreach (DataRow dr1 in obj5.Rows)
                        {
                            // With equal counts, every new key column must appear in the old key,
                            // and then every old key column in the new one. The first missing name
                            // stops the search with blHasPrimaryKey false. Only names are
                            // compared, so the same columns in a different order count as the same
                            // key.
                            blHasPrimaryKey = false;

                            foreach (DataRow dr2 in obj4.Rows)
                            {
                                if (dr1["column_name"].Equals(dr2["column_name"]))
                                {
                                    blHasPrimaryKey = true;
                                    break;
                                }
                            }

                            if (!blHasPrimaryKey)
                            {
                                break;
                            }
                        }
                        if (blHasPrimaryKey)
                        {
                            //check column not exist
                            foreach (DataRow dr1 in obj4.Rows)
                            {
                                blHasPrimaryKey = false;

                                foreach (DataRow dr2 in obj5.Rows)
                                {
                                    if (dr1["column_name"].Equals(dr2["column_name"]))
                                    {
                                        blHasPrimaryKey = true;
                                        break;
                                    }
                                }

                                if (!blHasPrimaryKey)
                                {
                                    break;
                                }
                            }
                        }
                        // A mismatch drops the old key, using the name read from the old database,
                        // and marks the new key for adding.
                        if (!blHasPrimaryKey)
                        {
                            blResult = DoSql(oldDbConnection, "ALTER TABLE [dbo].[" + strTableName + "] DROP CONSTRAINT " + obj4.Rows[0]["name"].ToString());
                            if (!blResult)
                            {
                                return blResult;
                            }
                            blAddPrimaryKey = true;
                        }
                    }
                }
            }

            //delete index
            obj4 = getTable(oldDbConnection, @"select * from sys.indexes where object_id = object_id('[dbo].[" + strTableName + @"]') and is_primary_key=0");
            // All non-key indexes of the old table are dropped here, whatever they look like in
            // the new database, because the index step at the end recreates each one from sp_help.
            // Rows with a null name, which sys.indexes holds for a heap, are skipped.
            foreach (DataRow dr in obj4.Rows)
            {
                if (!(dr["name"] is DBNull))
                {
                    // Unique constraints must be removed with DROP CONSTRAINT; other indexes use
                    // DROP INDEX table.index.
                    if (Convert.ToBoolean(dr["is_unique_constraint"]))
                    {
                        blResult = DoSql(oldDbConnection, "ALTER TABLE [dbo].[" + strTableName + "] DROP CONSTRAINT [" + dr["name"].ToString() + "]");
                    }
                    else
                    {
                        blResult = DoSql(oldDbConnection, "DROP INDEX [dbo].[" + strTableName + "]." + dr["name"].ToString());
                    }
                    if (!blResult)
                    {
                        return blResult;
                    }
                }
            }

            

            //delete column
            foreach (DataRow dr in objOld.Tables[1].Rows)
            {
                // Old columns with no namesake in the new table are dropped. This runs after the
                // key and index drops, so no index still refers to them. Here blHasPrimaryKey
                // marks a matching new column, and strIndex holds the DROP COLUMN text.
                obj2 = dr;
                obj3 = null;
                blHasPrimaryKey = false;
                strIndex = "";

                foreach (DataRow dr2 in obj.Tables[1].Rows)
                {
                    if (obj2["Column_name"].Equals(dr2["Column_name"]))
                    {
                        blHasPrimaryKey = true;
                        break;
                    }
                }

                if (!blHasPrimaryKey)
                {
                    strIndex = "ALTER TABLE [dbo].[" + strTableName + "] DROP COLUMN [" + obj2["Column_name"].ToString() + "]";
                }

                if (!string.IsNullOrEmpty(strIndex))
                {
                    blResult = DoSql(oldDbConnection, strIndex);
                    if (!blResult)
                    {
                        return blResult;
                    }
                }
            }


            // update index
            if (obj.Tables.Count >= 6 && obj.Tables[5].Columns.Contains("index_name"))
            {
                // Recreates every index listed by the new table's sp_help, building the same
                // statements as CreateTable. The one difference is that a primary key is added
                // only when blAddPrimaryKey was set above; otherwise the existing key stays and
                // the loop moves on.
                foreach (DataRow dr in obj.Tables[5].Rows)
                {
                    DataTable dtIndex = getTable(newDbConnection, "select * from sys.indexes where name ='" + dr["index_name"].ToString().Replace("'", "''") + "'");
                    if (dtIndex == null)
                    {
                        return false;
                    }

                    strSql = "";

                    if (Convert.ToBoolean(dtIndex.Rows[0]["is_primary_key"]))
                    {
                        if (blAddPrimaryKey)
                        {
                            // Here the key is always written CLUSTERED, and the table and
                            // constraint names go in unbracketed, unlike the primary key text in
                            // CreateTable.
                            strSql = "ALTER TABLE " + strTableName + "\tADD CONSTRAINT " + dr["index_name"].ToString() + "\tPRIMARY KEY CLUSTERED(" + dr["index_keys"].ToString() + ")";
                        }
                        else
                        {
                            continue;
                        }

                    }
                    else
                    {
                        // The key list is built as in CreateTable: ASC or DESC per entry, with
                        // entries after the first joined by a line break and comma.
                        strIndices = dr["index_keys"].ToString().Split(new char[] { ',' });
                        strIndex = "";

                        foreach (string strIndexColumn in strIndices)
                        {
                            if (string.IsNullOrEmpty(strIndex))
                            {
                                if (strIndexColumn.EndsWith("(-)"))
                                {
                                    strIndex = "\t" + strIndexColumn + " DESC";
                                }
                                else
                                {
                                    strIndex = "\t" + strIndexColumn + " ASC";
                                }
                            }
                            else
                            {
                                if (strIndexColumn.EndsWith("(-)"))
                                {
                                    strIndex += "\r\n,\t" + strIndexColumn + " DESC";
                                }
                                else
                                {
                                    strIndex += "\r\n,\t" + strIndexColumn + " ASC";
                                }
                            }
                        }
                        if (Convert.ToBoolean(dtIndex.Rows[0]["is_unique_constraint"]))
                        {
                            strSql = "ALTER TABLE [dbo].[" + strTableName + "] ADD  CONSTRAINT [" + dr["index_name"].ToString() + "] "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["is_unique"]) ? "UNIQUE " : "")
                                + dtIndex.Rows[0]["type_desc"].ToString()
                                + "\r\n(" + strIndex + ") WITH (PAD_INDEX  = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["is_padded"]) ? "ON" : "OFF")
                                + ", STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["ignore_dup_key"]) ? "ON" : "OFF")
                                + ", ONLINE = OFF, ALLOW_ROW_LOCKS  = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["allow_row_locks"]) ? "ON" : "OFF")
                                + ", ALLOW_PAGE_LOCKS  = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["allow_page_locks"]) ? "ON" : "OFF") + ")";
                        }
                        else
                        {
                            strSql = "CREATE "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["is_unique"]) ? "UNIQUE " : "")
                                + dtIndex.Rows[0]["type_desc"].ToString()
                                + " INDEX [" + dr["index_name"].ToString() + "] ON [dbo].[" + strTableName + "](" + strIndex + ") WITH (PAD_INDEX  = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["is_padded"]) ? "ON" : "OFF")
                                + ", STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["ignore_dup_key"]) ? "ON" : "OFF")
                                + ", DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["allow_row_locks"]) ? "ON" : "OFF")
                                + ", ALLOW_PAGE_LOCKS  = "
                                + (Convert.ToBoolean(dtIndex.Rows[0]["allow_page_locks"]) ? "ON" : "OFF") + ")";
                        }

                    }

                    // A failure here leaves the old table with its columns updated but only some
                    // of its indexes in place.
                    blResult = DoSql(oldDbConnection, strSql);
                    if (!blResult)
                    {
                        return blResult;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Rebuilds a view in the old database from the text sp_helptext returns for it in the new
        /// one. The rows are joined in order with nothing added between them, and the result runs
        /// as one batch. An empty result or a failed read returns false before anything runs.
        /// </summary>
        public static bool CreateView(string strViewName, SqlConnection oldDbConnection, SqlConnection newDbConnection)
        {
            DataTable obj = getTable(newDbConnection, @"exec sp_helpText [" + strViewName + "]");
            if (obj == null || obj.Rows.Count == 0)
            {
                return false;
            }
            string strSql = "";
            foreach (DataRow dr in obj.Rows)
            {
                if (string.IsNullOrEmpty(strSql))
                {
                    strSql = dr["Text"].ToString();
                }
                else
                {
                    strSql += dr["Text"].ToString();
                   
                }
            }
            return DoSql(oldDbConnection, strSql);
        }

        /// <summary>
        /// Takes the same steps as CreateView, for a trigger. The stored definition runs unchanged
        /// on the old database, so the trigger attaches to whichever table its text names.
        /// </summary>
        public static bool CreateTrigger(string strTriggerName, SqlConnection oldDbConnection, SqlConnection newDbConnection)
        {
            DataTable obj = getTable(newDbConnection, @"exec sp_helpText [" + strTriggerName + "]");
            if (obj == null || obj.Rows.Count == 0)
            {
                return false;
            }
            string strSql = "";
            foreach (DataRow dr in obj.Rows)
            {
                if (string.IsNullOrEmpty(strSql))
                {
                    strSql = dr["Text"].ToString();
                }
                else
                {
                    strSql += dr["Text"].ToString();

                }
            }
            return DoSql(oldDbConnection, strSql);
        }
        /// <summary>
        /// Takes the same steps as CreateView, for a stored procedure. The text runs unchanged, so
        /// a procedure of that name must not already exist. CompareDB ensures this by dropping
        /// every old procedure first.
        /// </summary>
        public static bool CreateProcedure(string strProcedureName, SqlConnection oldDbConnection, SqlConnection newDbConnection)
        {
            DataTable obj = getTable(newDbConnection, @"exec sp_helpText [" + strProcedureName + "]");
            if (obj == null || obj.Rows.Count == 0)
            {
                return false;
            }
            string strSql = "";
            foreach (DataRow dr in obj.Rows)
            {
                if (string.IsNullOrEmpty(strSql))
                {
                    strSql = dr["Text"].ToString();
                }
                else
                {
                    strSql += dr["Text"].ToString();

                }
            }
            return DoSql(oldDbConnection, strSql);
        }

        /// <summary>
        /// Joins the sp_helptext rows with an added line break between them. It then turns the
        /// statement into an ALTER by replacing "CREATE VIEW" and "create view". String.Replace
        /// changes every occurrence in the text, not only the first.
        /// </summary>
        public static bool UpdateView(string strViewName, SqlConnection oldDbConnection, SqlConnection newDbConnection)
        {
         
            DataTable obj = getTable(newDbConnection, @"exec sp_helpText [" + strViewName + "]");
            if (obj == null || obj.Rows.Count == 0)
            {
                return false;
            }
            string strSql = "";
            foreach (DataRow dr in obj.Rows)
            {
                if (string.IsNullOrEmpty(strSql))
                {
                    strSql = dr["Text"].ToString();
                }
                else
                {
                    strSql += "\r\n" + dr["Text"].ToString();

                }
            }
            strSql = strSql.Replace("CREATE VIEW", "ALTER VIEW");
            strSql = strSql.Replace("create view", "alter view");
            return DoSql(oldDbConnection, strSql);
        }

        /// <summary>
        /// Takes the same steps as CreateView, for a rule. The rule is only created here; CompareDB
        /// binds it to columns and types afterwards.
        /// </summary>
        public static bool CreateRule(string strRuleName, SqlConnection oldDbConnection, SqlConnection newDbConnection)
        {
            DataTable obj = getTable(newDbConnection, @"exec sp_helpText [" + strRuleName + "]");
            if (obj == null || obj.Rows.Count == 0)
            {
                return false;
            }
            string strSql = "";
            foreach (DataRow dr in obj.Rows)
            {
                if (string.IsNullOrEmpty(strSql))
                {
                    strSql = dr["Text"].ToString();
                }
                else
                {
                    strSql += dr["Text"].ToString();

                }
            }
            return DoSql(oldDbConnection, strSql);
        }

        /// <summary>
        /// Takes the same steps as CreateView, for a scalar, multi-statement or inline function
        /// that exists only in the new database.
        /// </summary>
        public static bool CreateFunction(string strFunctionName, SqlConnection oldDbConnection, SqlConnection newDbConnection)
        {
            DataTable obj = getTable(newDbConnection, @"exec sp_helpText [" + strFunctionName + "]");
            if (obj == null || obj.Rows.Count == 0)
            {
                return false;
            }
            string strSql = "";
            foreach (DataRow dr in obj.Rows)
            {
                if (string.IsNullOrEmpty(strSql))
                {
                    strSql = dr["Text"].ToString();
                }
                else
                {
                    strSql += dr["Text"].ToString();

                }
            }
            return DoSql(oldDbConnection, strSql);
        }


        /// <summary>
        /// Reads the new definition the same way as CreateFunction, then makes it an ALTER FUNCTION
        /// so the existing function in the old database is replaced in place.
        /// </summary>
        public static bool UpdateFunction(string strFunctionName, SqlConnection oldDbConnection, SqlConnection newDbConnection)
        {
           
            DataTable obj = getTable(newDbConnection, @"exec sp_helpText [" + strFunctionName + "]");
            if (obj == null || obj.Rows.Count == 0)
            {
                return false;
            }
            string strSql = "";
            foreach (DataRow dr in obj.Rows)
            {
                if (string.IsNullOrEmpty(strSql))
                {
                    strSql = dr["Text"].ToString();
                }
                else
                {
                    strSql += dr["Text"].ToString();

                }
            }
            
            // Four spellings are rewritten: all upper case, all lower case, and the two forms with
            // one word in upper case. Each replacement yields the upper-case ALTER FUNCTION.
            strSql = strSql.Replace("CREATE FUNCTION", "ALTER FUNCTION");
            strSql = strSql.Replace("create function", "ALTER FUNCTION");
            strSql = strSql.Replace("CREATE function", "ALTER FUNCTION");
            strSql = strSql.Replace("create FUNCTION", "ALTER FUNCTION");
            return DoSql(oldDbConnection, strSql);
        }

        /// <summary>
        /// Adds a named default constraint to a column of the old database. strDefinition is the
        /// text from sys.default_constraints and goes after DEFAULT unchanged. strDefaultName and
        /// strColName are not bracketed.
        /// </summary>
        public static bool CreateDefault(string strDefaultName, string strTableName, string strColName, string strDefinition, SqlConnection oldDbConnection)
        {
            string strSql = @"ALTER TABLE [dbo].[" + strTableName + "] ADD CONSTRAINT " + strDefaultName + " DEFAULT " + strDefinition + " FOR " + strColName;
            return DoSql(oldDbConnection, strSql);
        }

        /// <summary>
        /// Adds a named check constraint. When blIsNotTrusted is true, WITH NOCHECK adds it without
        /// testing existing rows, so it stays untrusted as in the new database. Otherwise WITH
        /// CHECK tests every existing row and fails if any row violates it.
        /// </summary>
        public static bool CreateCheck(string strCheckName, string strTableName, string strDefinition, bool blIsNotTrusted, SqlConnection oldDbConnection)
        {
            string strSql = "ALTER TABLE [dbo].[" + strTableName + "] " + (blIsNotTrusted ? "WITH NOCHECK " : "WITH CHECK ") + "ADD CONSTRAINT " + strCheckName + " CHECK " + strDefinition;
            return DoSql(oldDbConnection, strSql);
        }

        /// <summary>
        /// Re-runs the foreign key query passed in strQuery, filtered to one key name, and gets one
        /// row per column pair. The parent and referenced columns are gathered into parallel
        /// bracketed lists, so a key on (A,B) that references (X,Y) yields "[A],[B]" and "[X],[Y]".
        /// </summary>
        public static bool CreateForeign(string strForeignKeyName, string strQuery, SqlConnection oldDbConnection, SqlConnection newDbConnection)
        {
            // Wrapping the query as a derived table works because it uses TOP 100 PERCENT, which
            // SQL Server requires for an ORDER BY inside a subquery.
            DataTable dt = getTable(newDbConnection, "select * from (" + strQuery + ") a where name = '" + strForeignKeyName.Replace("'", "''") + "'");
            if (dt == null)
            {
                return false;
            }
            string strSql = "";
            string strParent = "";
            string strReferenced = "";
            string strParentColumn = "";
            string strReferencedColumn = "";
            foreach (DataRow dr in dt.Rows)
            {
                if (string.IsNullOrEmpty(strParentColumn))
                {
                    strParentColumn = "[" + dr["parent_column_name"].ToString() + "]";
                }
                else
                {
                    strParentColumn += ",[" + dr["parent_column_name"].ToString() + "]";
                }

                if (string.IsNullOrEmpty(strReferencedColumn))
                {
                    strReferencedColumn = "[" + dr["referenced_column_name"].ToString() + "]";
                }
                else
                {
                    strReferencedColumn += ",[" + dr["referenced_column_name"].ToString() + "]";
                }
                // The table names are taken from each row in turn, so the last row decides them.
                // Every row of one key carries the same pair.
                strParent = dr["parent_name"].ToString();
                strReferenced = dr["referenced_name"].ToString();
            }
            // Trust state, delete action and update action come from the first row.
            strSql = "ALTER TABLE [dbo].[" + strParent + "]  WITH " + (Convert.ToBoolean(dt.Rows[0]["is_not_trusted"])?"NOCHECK":"CHECK") + @" 
                                ADD CONSTRAINT [" + strForeignKeyName + @"] 
                                FOREIGN KEY(" + strParentColumn + @")
                                REFERENCES [dbo].[" + strReferenced + "] (" + strReferencedColumn + ")";
            // A non-zero action code converts to true and adds ON DELETE or ON UPDATE with its
            // description. A code of 0 adds nothing.
            if (Convert.ToBoolean(dt.Rows[0]["delete_referential_action"]))
            {
                strSql += "\r\nON DELETE " + dt.Rows[0]["delete_referential_action_desc"].ToString();
            }
            if (Convert.ToBoolean(dt.Rows[0]["update_referential_action"]))
            {
                strSql += "\r\nON UPDATE " + dt.Rows[0]["update_referential_action_desc"].ToString();
            }

            if (!DoSql(oldDbConnection, strSql))
            {
                return false;
            }

            // After the key is added, CHECK CONSTRAINT enables it without re-testing existing
            // rows.
            strSql = "ALTER TABLE [dbo].[" + strParent + "] CHECK CONSTRAINT [" + strForeignKeyName + "]";
            return DoSql(oldDbConnection, strSql);
        }

        /// <summary>
        /// Runs the whole update as a sequence of stages, each announced through SetStatus with a
        /// fraction from 0.45 to 0.79. Rule bindings, rules, defaults and foreign keys are removed
        /// from the old database before tables change, since they would block ALTER COLUMN, DROP
        /// COLUMN or key changes. Tables are then created or updated, and programmable objects and
        /// constraints are rebuilt once their columns exist. Tables and types found only in the old
        /// database are dropped near the end. Any failed step returns false at once, leaving all
        /// earlier stages applied.
        /// </summary>
        public static bool CompareDB(SqlConnection newDbConnection, SqlConnection oldDbConnection, DoUpdateOperation.DELSetUpdateStatus SetStatus)
        {
            string strTemp;
            DataTable obj;
            DataTable obj2;
            DataTable obj3;
            DataSet ds;
            bool blResult = false;
            string strSql="";
            // Each stage reports its fraction before it starts. SetStatus may be null, in which
            // case no progress is reported.
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.45, "");
            }
            //clear rule
            obj = getTable(oldDbConnection, "SELECT * FROM sysobjects where xtype = 'R'");
            // The rules of the old database are listed first, as sysobjects rows with xtype 'R',
            // so they can be dropped once their bindings are gone.
            if (obj == null)
            {
                return false;
            }
            // Two SELECTs in one batch give two tables: the columns bound to a rule with their
            // table names, and the user types bound to a rule.
            ds = getDataset(oldDbConnection, @"SELECT A.OBJECT_ID,B.NAME as TABLE_NAME,A.NAME AS COLUMN_NAME,A.RULE_OBJECT_ID
                                            FROM sys.columns A
                                            INNER JOIN sys.tables B ON A.object_id = B.object_id
                                            where a.rule_object_id >0
                                            SELECT NAME,RULE_OBJECT_ID FROM sys.types where rule_object_id >0");
            if (ds == null)
            {
                return false;
            }
            // Bindings are removed before DROP RULE, since a rule still bound to a column or type
            // cannot be dropped. Columns are named as 'table.column' and types by name alone.
            if (ds != null && ds.Tables.Count==2)
            {
                foreach (DataRow dr2 in ds.Tables[0].Rows)
                {
                    if (!DoSql(oldDbConnection, @"EXEC sp_unbindrule '" + dr2["TABLE_NAME"].ToString() + "." + dr2["COLUMN_NAME"] + "'"))
                    {
                        return false;
                    }

                }
                foreach (DataRow dr2 in ds.Tables[1].Rows)
                {
                    if (!DoSql(oldDbConnection, @"EXEC sp_unbindrule " + dr2["NAME"].ToString()))
                    {
                        return false;
                    }

                }
            }

            // With every binding gone, each old rule is dropped. The new database's rules come
            // back in a late stage.
            foreach (DataRow dr1 in obj.Rows)
            {
                if (!DoSql(oldDbConnection, @"DROP RULE [dbo].[" + dr1["NAME"].ToString() + "]"))
                {
                    return false;
                }
            }

            /******************************/

            //clear constraint
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.46, "");
            }
            // Every default constraint in the old database is dropped, so UpdateTable can alter or
            // drop columns that carried one. The new database's defaults are added back later by
            // CreateDefault.
            obj = getTable(oldDbConnection, @"select 
	                                                a.object_id,
	                                                a.name,
	                                                object_name(a.parent_object_id) as table_name,
	                                                b.name as column_name,
	                                                a.definition
                                                from sys.default_constraints a
                                                inner join sys.columns b on b.column_id = a.parent_column_id and a.parent_object_id = b.object_id");
            if (obj == null)
            {
                return false;
            }
            foreach (DataRow dr in obj.Rows)
            {
                strSql = "ALTER TABLE [dbo].[" + dr["table_name"].ToString() + "] DROP CONSTRAINT " + dr["name"].ToString(); 
                if (!DoSql(oldDbConnection, strSql))
                {
                    return false;
                }
            }

            /******************************/

            //update user type

            //add new user type
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.47, "");
            }
            // User types are matched by name between the two databases, and rows whose uid is 4
            // are left out of both lists. A type found only in the new database is created here,
            // before any table that may use it. Types found only in the old database are dropped
            // much later, after the tables.
            obj = getTable(newDbConnection, @"select * from sys.systypes where uid != 4");
            if (obj == null)
            {
                return false;
            }
            obj2 = getTable(oldDbConnection, @"select * from sys.systypes where uid != 4");
            if (obj2 == null)
            {
                return false;
            }
            //add new type
            foreach (DataRow dr2 in obj.Rows)
            {
                blResult = false;
                foreach (DataRow dr3 in obj2.Rows)
                {
                    if (dr2["name"].Equals(dr3["name"]))
                    {
                        blResult = true;
                        break;
                    }
                }

                strSql = "";
                if (!blResult)
                {
                    // sp_help on a type returns Storage_type, Length, Prec, Scale and Nullable in
                    // its first result set, the one getTable keeps.
                    obj3 = getTable(newDbConnection, @"exec sp_help " + dr2["name"].ToString());
                    if (obj3 == null)
                    {
                        return false;
                    }
                    strTemp = obj3.Rows[0]["Storage_type"].ToString();
                    // Base types without a size produce text such as CREATE TYPE [dbo].[name] FROM
                    // int NOT NULL. A storage type not listed in any case leaves strSql empty, so
                    // no statement runs for that type.
                    switch (strTemp)
                    {
                        case "bit":
                        case "int":
                        case "float":
                        case "image":
                        case "text":
                        case "tinyint":
                        case "smallint":
                        case "smalldatetime":
                        case "real":
                        case "money":
                        case "datetime":
                        case "sql_variant":
                        case "bigint":
                        case "smallmoney":
                        case "uniqueidentifier":
                        case "ntext":
                            strSql = "CREATE TYPE [dbo].[" + dr2["name"].ToString() + "] FROM " + obj3.Rows[0]["Storage_type"].ToString()
                                + " " + (obj3.Rows[0]["Nullable"].Equals("no") ? "NOT NULL" : "NULL");
                            break;
                        case "char":
                        case "varchar":
                        case "varbinary":
                        case "binary":
                        case "nvarchar":
                        case "nchar":
                            // A Length of -1 gives a max type, for example FROM varchar(max).
                            if (Convert.ToInt64(obj3.Rows[0]["Length"]) == -1)
                            {
                                strSql = "CREATE TYPE [dbo].[" + dr2["name"].ToString() + "] FROM " + obj3.Rows[0]["Storage_type"].ToString()
                                + "(max) " + (obj3.Rows[0]["Nullable"].Equals("no") ? "NOT NULL" : "NULL");

                            }
                            else
                            {
                                // sp_help reports Length in bytes; nchar and nvarchar take two bytes a
                                // character, as in GetDataTypeDefinition.
                                strSql = "CREATE TYPE [dbo].[" + dr2["name"].ToString() + "] FROM " + obj3.Rows[0]["Storage_type"].ToString()
                                + "(" + (Convert.ToInt64(obj3.Rows[0]["Length"]) / (strTemp.StartsWith("n") ? 2 : 1)).ToString() + ") " + (obj3.Rows[0]["Nullable"].Equals("no") ? "NOT NULL" : "NULL");
                            }
                            break;
                        case "decimal":
                        case "numeric":
                            // Precision and scale follow the same rules as GetDataTypeDefinition,
                            // so Prec 10 with Scale 4 gives FROM decimal(10,4).
                            if (obj3.Rows[0]["Prec"] == null || obj3.Rows[0]["Prec"] is DBNull)
                            {
                                strSql = "CREATE TYPE [dbo].[" + dr2["name"].ToString() + "] FROM " + obj3.Rows[0]["Storage_type"].ToString()
                                    + " " + (obj3.Rows[0]["Nullable"].Equals("no") ? "NOT NULL" : "NULL");
                            }
                            else if (obj3.Rows[0]["Scale"] == null || obj3.Rows[0]["Scale"] is DBNull)
                            {
                                strSql = "CREATE TYPE [dbo].[" + dr2["name"].ToString() + "] FROM " + obj3.Rows[0]["Storage_type"].ToString()
                                    + "(" + obj3.Rows[0]["Prec"].ToString() + ") " + (obj3.Rows[0]["Nullable"].Equals("no") ? "NOT NULL" : "NULL");
                            }
                            else
                            {
                                strSql = "CREATE TYPE [dbo].[" + dr2["name"].ToString() + "] FROM " + obj3.Rows[0]["Storage_type"].ToString()
                                    + "(" + obj3.Rows[0]["Prec"].ToString() + "," + obj3.Rows[0]["Scale"].ToString() + ") " + (obj3.Rows[0]["Nullable"].Equals("no") ? "NOT NULL" : "NULL");
                            }
                            break;
                    }


                }

                // An empty strSql means the type already exists in the old database or has an
                // unlisted storage type, and nothing runs.
                if (!string.IsNullOrEmpty(strSql))
                {
                    blResult = DoSql(oldDbConnection, strSql);
                    if (!blResult)
                    {
                        return blResult;
                    }
                }
            }
            /******************************/

            //delete constraint

            if (SetStatus != null)
            {
                SetStatus.Invoke(0.48, "");
            }
            // Foreign keys of the old database are dropped before any table changes, so the
            // primary keys and columns they reference can be altered or removed. The query returns
            // one row per key column, sorted by object_id.
            strSql = @"		select top 100 percent
			                a.object_id,
			                a.name,
			                object_name(a.parent_object_id) as parent_name,
			                (select name from sys.columns where object_id = c.parent_object_id and column_id = c.parent_column_id) as parent_column_name,
			                object_name(a.referenced_object_id) as referenced_name,
			                (select name from sys.columns where object_id = c.referenced_object_id and column_id = c.referenced_column_id) as referenced_column_name,
	                        a.delete_referential_action,
	                        a.delete_referential_action_desc,
	                        a.update_referential_action,
	                        a.update_referential_action_desc,
                            a.is_not_trusted
                        from sys.foreign_keys a
		                inner join sys.foreign_key_columns c on a.object_id = c.constraint_object_id and a.referenced_object_id = c.referenced_object_id and a.parent_object_id = c.parent_object_id
		                order by a.object_id";
            obj = getTable(oldDbConnection, strSql);
            if (obj == null)
            {
                return false;
            }
            strTemp = "";
            // Thanks to the sort, a key's rows are adjacent, so holding the last name seen in
            // strTemp lets each key be dropped once. A two-column key gives two rows but only one
            // DROP.
            foreach (DataRow dr in obj.Rows)
            {
                if (!dr["name"].ToString().Equals(strTemp))
                {
                    strTemp = dr["name"].ToString();
                    strSql = "ALTER TABLE [dbo].[" + dr["parent_name"].ToString() + "] DROP CONSTRAINT [" + dr["name"].ToString() + "]";
                    if (!DoSql(oldDbConnection, strSql))
                    {
                        return false;
                    }
                }
            }
            /******************************/
            //create or update table

            if (SetStatus != null)
            {
                SetStatus.Invoke(0.5, "");
            }
            // Every table of the new database is either created in the old one or updated there,
            // matched by name from sys.tables. Schemas are not compared, and every statement
            // targets dbo.
            obj = getTable(newDbConnection, @"select * from sys.tables");
            if (obj == null)
            {
                return false;
            }
            obj2 = getTable(oldDbConnection, @"select * from sys.tables");
            if (obj2 == null)
            {
                return false;
            }
            foreach (DataRow dr in obj.Rows)
            {
                blResult = false;
                //check exist
                foreach (DataRow dr2 in obj2.Rows)
                {
                    if (dr["name"].Equals(dr2["name"]))
                    {
                        blResult = true;
                        break;
                    }                    
                }
                strSql ="";
                if (!blResult)
                {
                    if (!CreateTable(dr["name"].ToString(), oldDbConnection, newDbConnection))
                    {
                        return false;
                    }
                }
                else
                {
                    // The table exists on both sides, so columns, keys and indexes are brought in
                    // line instead of recreated, which keeps the old table's rows.
                    if (!UpdateTable(dr["name"].ToString(), oldDbConnection, newDbConnection))
                    {
                        return false;
                    }
                }      
            }       


            /******************************/

            //clear check constraint
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.55, "");
            }
            // Check constraints of the old database are dropped only now, after the tables. Every
            // check of the new database is added back later by CreateCheck, so no old check
            // survives.
            obj2 = getTable(oldDbConnection, @"select 
	                                                    a.object_id,
	                                                    a.name,
	                                                    object_name(a.parent_object_id) as table_name,
	                                                    a.definition
                                                    from sys.check_constraints a");
            if (obj2 == null)
            {
                return false;
            }
            foreach (DataRow dr2 in obj2.Rows)
            {
                strSql = "ALTER TABLE [dbo].[" + dr2["table_name"].ToString() + "] DROP CONSTRAINT " + dr2["name"].ToString();                
                if (!DoSql(oldDbConnection, strSql))
                {
                    return false;
                }
            }



            /******************************/
            //update function
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.56, "");
            }
            // Functions are matched by name across three object types: scalar (FN), table-valued
            // (TF) and inline (IF). Existing ones are altered and missing ones created.
            obj = getTable(newDbConnection, @"select * from sys.objects where type='FN' OR type='TF' OR type='IF'");
            if (obj == null)
            {
                return false;
            }
            obj2 = getTable(oldDbConnection, @"select * from sys.objects where type='FN' OR type='TF' OR type='IF'");
            if (obj2 == null)
            {
                return false;
            }
            //add new function
            foreach (DataRow dr in obj.Rows)
            {
                blResult = false;
                //check exist
                foreach (DataRow dr2 in obj2.Rows)
                {
                    if (dr["name"].Equals(dr2["name"]))
                    {
                        blResult = true;
                        break;
                    }
                }
                if (blResult)
                {
                    if (!UpdateFunction(dr["name"].ToString(), oldDbConnection, newDbConnection))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!CreateFunction(dr["name"].ToString(), oldDbConnection, newDbConnection))
                    {
                        return false;
                    }
                }
            }

            //clear useless function
            foreach (DataRow dr2 in obj2.Rows)
            {
                // Functions in the old list with no namesake in the new list are dropped. obj2 was
                // read before the create step, so functions just created are not in it.
                blResult = false;
                //check exist
                foreach (DataRow dr3 in obj.Rows)
                {
                    if (dr3["name"].Equals(dr2["name"]))
                    {
                        blResult = true;
                        break;
                    }
                }

                if (!blResult)
                {
                    strSql = "DROP FUNCTION [dbo].[" + dr2["name"].ToString() + "]";
                    if (!DoSql(oldDbConnection, strSql))
                    {
                        return false;
                    }
                }
            }


            /******************************/
            //clear view
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.58, "");
            }
            // Views are not compared. Every old view is dropped, and every new view is created
            // afresh from its text in the order sys.views returns them.
            obj = getTable(newDbConnection, @"select * from sys.views");
            if (obj == null)
            {
                return false;
            }
            obj2 = getTable(oldDbConnection, @"select * from sys.views");
            if (obj2 == null)
            {
                return false;
            }
            foreach (DataRow dr2 in obj2.Rows)
            {

                strSql = "DROP VIEW [dbo].[" + dr2["name"].ToString() + "]";
                if (!DoSql(oldDbConnection, strSql))
                {
                    return false;
                }


            }

            //add new view
            foreach (DataRow dr in obj.Rows)
            {

                if (!CreateView(dr["name"].ToString(), oldDbConnection, newDbConnection))
                {
                    return false;
                }

            }


            /******************************/
            // add default constraint
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.59, "");
            }
            // Default constraints of the new database are added to the old one, one per row, now
            // that all tables and columns exist.
            obj = getTable(newDbConnection, @"select 
	                                                    a.object_id,
	                                                    a.name,
	                                                    object_name(a.parent_object_id) as table_name,
	                                                    b.name as column_name,
	                                                    a.definition
                                                    from sys.default_constraints a
                                                    inner join sys.columns b on b.column_id = a.parent_column_id and a.parent_object_id = b.object_id");
            if (obj == null)
            {
                return false;
            }
            foreach (DataRow dr in obj.Rows)
            {
                if (!CreateDefault(dr["name"].ToString(), dr["table_name"].ToString(), dr["column_name"].ToString(), dr["definition"].ToString(), oldDbConnection))
                {
                    return false;
                }
            }
            /******************************/
            //create check constraint
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.61, "");
            }
            // Check constraints of the new database are added with their trust state, which
            // CreateCheck maps to WITH CHECK or WITH NOCHECK.
            obj = getTable(newDbConnection, @"select 
	                                                    a.object_id,
	                                                    a.name,
	                                                    object_name(a.parent_object_id) as table_name,
	                                                    a.definition,
                                                        a.is_not_trusted
                                                    from sys.check_constraints a");
            if (obj == null)
            {
                return false;
            }
            foreach (DataRow dr in obj.Rows)
            {
                if (!CreateCheck(dr["name"].ToString(), dr["table_name"].ToString(), dr["definition"].ToString(), Convert.ToBoolean(dr["is_not_trusted"]), oldDbConnection))
                {
                    return false;
                }
            }


            /******************************/

            //clear trigger
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.62, "");
            }
            // Triggers follow the same pattern as views: every old trigger is dropped, then each
            // new one is created from its text.
            obj = getTable(newDbConnection, @"select * from sys.triggers");
            if (obj == null)
            {
                return false;
            }
            obj2 = getTable(oldDbConnection, @"select * from sys.triggers");
            if (obj2 == null)
            {
                return false;
            }

            foreach (DataRow dr2 in obj2.Rows)
            {
                strSql = "DROP TRIGGER [dbo].[" + dr2["name"].ToString() + "]";
                if (!DoSql(oldDbConnection, strSql))
                {
                    return false;
                }
            }


            //update trigger
            foreach (DataRow dr in obj.Rows)
            {

                if (!CreateTrigger(dr["name"].ToString(), oldDbConnection, newDbConnection))
                {
                    return false;
                }

            }


            /******************************/
            //clear procedure
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.65, "");
            }
            // Procedures follow the same drop-all and recreate-all pattern, so every procedure in
            // the old database is replaced by the new database's text.
            obj = getTable(newDbConnection, @"select * from sys.procedures");
            if (obj == null)
            {
                return false;
            }
            obj2 = getTable(oldDbConnection, @"select * from sys.procedures");
            if (obj2 == null)
            {
                return false;
            }      

            foreach (DataRow dr2 in obj2.Rows)
            {
                strSql = "DROP PROCEDURE [dbo].[" + dr2["name"].ToString() + "]";
                if (!DoSql(oldDbConnection, strSql))
                {
                    return false;
                }

               
            }

            foreach (DataRow dr in obj.Rows)
            {

                if (!CreateProcedure(dr["name"].ToString(), oldDbConnection, newDbConnection))
                {
                    return false;
                }

            }


            /******************************/
            //create foreign key
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.71, "");
            }
            // The new database's foreign keys are read with the same query used for dropping. The
            // query text itself is passed to CreateForeign, which filters it down to one key.
            strSql = @"		select top 100 percent
			                a.object_id,
			                a.name,
			                object_name(a.parent_object_id) as parent_name,
			                (select name from sys.columns where object_id = c.parent_object_id and column_id = c.parent_column_id) as parent_column_name,
			                object_name(a.referenced_object_id) as referenced_name,
			                (select name from sys.columns where object_id = c.referenced_object_id and column_id = c.referenced_column_id) as referenced_column_name,
	                        a.delete_referential_action,
	                        a.delete_referential_action_desc,
	                        a.update_referential_action,
	                        a.update_referential_action_desc,
                            a.is_not_trusted
                        from sys.foreign_keys a
		                inner join sys.foreign_key_columns c on a.object_id = c.constraint_object_id and a.referenced_object_id = c.referenced_object_id and a.parent_object_id = c.parent_object_id
		                order by a.object_id";
            obj = getTable(newDbConnection, strSql);
            if (obj == null)
            {
                return false;
            }
            //create each foreign key once
            strTemp = "";
            foreach (DataRow dr in obj.Rows)
            {
                if (!dr["name"].ToString().Equals(strTemp))
                {
                    strTemp = dr["name"].ToString();
                    // CreateForeign gets the key name and the query and collects all of that key's
                    // columns itself, so only the first row of each key triggers a call.
                    if (!CreateForeign(dr["name"].ToString(), strSql, oldDbConnection, newDbConnection))
                    {
                        return false;
                    }
                    
                }
            }

            /******************************/
            //clear table
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.74, "");
            }
            // Tables found only in the old database are dropped after the new foreign keys are in
            // place. Those keys refer only to tables of the new database, and all old keys were
            // dropped earlier, so none of them holds such a table.
            obj = getTable(newDbConnection, @"select * from sys.tables");
            if (obj == null)
            {
                return false;
            }
            obj2 = getTable(oldDbConnection, @"select * from sys.tables");
            if (obj2 == null)
            {
                return false;
            }
            foreach (DataRow dr2 in obj2.Rows)
            {
                blResult = false;
                //check exist
                foreach (DataRow dr3 in obj.Rows)
                {
                    if (dr3["name"].Equals(dr2["name"]))
                    {
                        blResult = true;
                        break;
                    }
                }

                if (!blResult)
                {
                    strSql = "DROP TABLE [dbo].[" + dr2["name"].ToString() + "]";
                    if (!DoSql(oldDbConnection, strSql))
                    {
                        return false;
                    }
                }
            }



            /******************************/
            //clear useless type
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.75, "");
            }
            // User types found only in the old database are dropped after the tables, so the
            // dropped tables no longer hold columns of those types.
            obj = getTable(newDbConnection, @"select * from sys.systypes where uid != 4");
            if (obj == null)
            {
                return false;
            }
            obj2 = getTable(oldDbConnection, @"select * from sys.systypes where uid != 4");
            if (obj2 == null)
            {
                return false;
            }
            foreach (DataRow dr2 in obj2.Rows)
            {
                blResult = false;
                //check exist
                foreach (DataRow dr3 in obj.Rows)
                {
                    if (dr3["name"].Equals(dr2["name"]))
                    {
                        blResult = true;
                        break;
                    }
                }

                if (!blResult)
                {
                    if (!DoSql(oldDbConnection, "DROP TYPE [dbo].[" + dr2["name"].ToString() + "]"))
                        return false;
                }
            }


            /******************************/

            //update rule
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.78, "");
            }
            // Rules of the new database are created in the old one and then bound again through
            // sp_bindrule: to columns as 'table.column' and to types by name. If the binding query
            // fails or does not return two tables, binding is skipped without returning false.
            obj = getTable(newDbConnection, @"SELECT * FROM sysobjects where xtype = 'R'");
            if (obj == null)
            {
                return false;
            }
            foreach (DataRow dr1 in obj.Rows)
            {
                if (!CreateRule(dr1["name"].ToString(), oldDbConnection, newDbConnection))
                {
                    return false;
                }
            }

            //bind rule
            ds = getDataset(newDbConnection, @"SELECT C.NAME AS RULE_NAME,A.OBJECT_ID,B.NAME AS TABLE_NAME,A.NAME AS COLUMN_NAME,A.RULE_OBJECT_ID AS RULE_OBJECT_ID
                                                FROM SYS.COLUMNS A
                                                INNER JOIN SYS.TABLES B ON A.OBJECT_ID = B.OBJECT_ID
                                                INNER JOIN SYS.OBJECTS C ON A.RULE_OBJECT_ID = C.OBJECT_ID
                                                WHERE A.RULE_OBJECT_ID >0
                                                SELECT C.NAME AS RULE_NAME,A.NAME,A.RULE_OBJECT_ID 
                                                FROM SYS.TYPES A
                                                INNER JOIN SYS.OBJECTS C ON A.RULE_OBJECT_ID = C.OBJECT_ID
                                                WHERE RULE_OBJECT_ID >0");
            if (ds != null && ds.Tables.Count == 2)
            {
                //bind column with rule
                foreach (DataRow dr2 in ds.Tables[0].Rows)
                {
                    if (!DoSql(oldDbConnection, @"EXEC sp_bindrule '" + dr2["RULE_NAME"].ToString() + "','" + dr2["TABLE_NAME"].ToString() + "." + dr2["COLUMN_NAME"] + "'"))
                    {
                        return false;
                    }

                }
                //bind type with rule
                foreach (DataRow dr2 in ds.Tables[1].Rows)
                {
                    if (!DoSql(oldDbConnection, @"EXEC sp_bindrule '" + dr2["RULE_NAME"].ToString() + "','" + dr2["NAME"].ToString() + "'"))
                    {
                        return false;
                    }
                }
            }
            
            /******************************/

            //clear extended property
            if (SetStatus != null)
            {
                SetStatus.Invoke(0.79, "");
            }

            // Extended properties on user tables and their columns are replaced wholesale: every
            // one in the old database is dropped, then every one from the new database is added. A
            // table-level property has minor_id 0, which matches no column, so the left join and
            // ISNULL give an empty column_name.
            strSql = @"select object_name(major_id) as table_name,a.name as item_name,a.value,ISNULL(c.name,'') as column_name
                        from sys.extended_properties a
                        inner join sys.objects b on a.major_id = b.object_id and b.type='U'
                        left outer join sys.columns c on a.major_id = c.object_id and a.minor_id=c.column_id";

            obj = getTable(oldDbConnection, strSql);
            if (obj == null)
            {
                return false;
            }
            foreach (DataRow dr in obj.Rows)
            {
                strTemp = @"EXEC sp_dropextendedproperty 
                        @name = N'" + dr["item_name"].ToString() + @"',
                        @level0type = N'Schema', @level0name = dbo,
                        @level1type = N'Table',  @level1name = " + dr["table_name"].ToString();
                // An empty column_name leaves the property at table level; otherwise a column
                // level is added to name the column.
                if (!string.IsNullOrEmpty(dr["column_name"].ToString()))
                {
                    strTemp += ",@level2type = N'Column',  @level2name = " + dr["column_name"].ToString();
                }
                if (!DoSql(oldDbConnection, strTemp))
                {
                    return false;
                }
            }
            // The same query, run on the new database, lists the properties to add.
            obj = getTable(newDbConnection, strSql);
            if (obj == null)
            {
                return false;
            }

            foreach (DataRow dr in obj.Rows)
            {
                // The value is read through ToString and written back as a quoted string with
                // single quotes doubled, so a value of It's becomes 'It''s'. The table and column
                // names go in unquoted as level names.
                strTemp = @"EXEC sp_addextendedproperty 
                        @name = N'" + dr["item_name"].ToString() + @"', @value = '" + dr["value"].ToString().Replace("'","''") + @"',
                        @level0type = N'Schema', @level0name = dbo,
                        @level1type = N'Table',  @level1name = " + dr["table_name"].ToString();
                if (!string.IsNullOrEmpty(dr["column_name"].ToString()))
                {
                    strTemp += ",@level2type = N'Column',  @level2name = " + dr["column_name"].ToString();
                }
                if (!DoSql(oldDbConnection, strTemp))
                {
                    return false;
                }
            }


            /******************************/
            return true;
        }
    }
}
