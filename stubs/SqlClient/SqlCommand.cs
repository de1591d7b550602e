// Stands in for System.Data.SqlClient (SQL Server) over MariaDB: SqlCommand, SqlParameter and
// SqlParameterCollection, handing on to MySqlConnector. Stored procedures are called with CALL; their
// trailing parameters that a call leaves out are passed as NULL (SQL Server's parameter defaults), each
// parameter is bound with the direction the procedure declares (SQL Server's OUTPUT parameters take a value
// in, MariaDB's OUT ones only when bound to a variable), and OUT values come back into the caller's output
// parameters. Text commands go through SqlTranslate (T-SQL -> MariaDB).
using System.Collections;
using System.Collections.Generic;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : IDisposable
    {
        public SqlCommand() : this(null, null, null) { }
        public SqlCommand(string cmdText) : this(cmdText, null, null) { }
        public SqlCommand(string cmdText, SqlConnection connection) : this(cmdText, connection, null) { }

        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction)
        {
            CommandText = cmdText;
            Connection = connection;
            Transaction = transaction;
            CommandType = CommandType.Text;
            CommandTimeout = 30;
            Parameters = new SqlParameterCollection();
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public int CommandTimeout { get; set; }
        public SqlConnection Connection { get; set; }
        public SqlTransaction Transaction { get; set; }
        public SqlParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            MySqlCommand cmd = Build();
            try
            {
                int n = cmd.ExecuteNonQuery();
                CopyBack(cmd);
                // SQL Server counts no rows (-1) for USE; DBA.ChangeDbConnection checks for it.
                if (CommandType == CommandType.Text && n == 0 && CommandText.TrimStart().StartsWith("use ", StringComparison.OrdinalIgnoreCase))
                    return -1;
                return n;
            }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public object ExecuteScalar()
        {
            MySqlCommand cmd = Build();
            try
            {
                object o = cmd.ExecuteScalar();
                CopyBack(cmd);
                // SQL Server's COUNT is an int, MariaDB's a BIGINT: the code unboxes a text query's count with (int).
                if (o is long n && CommandType == CommandType.Text && n <= int.MaxValue
                    && Text.RegularExpressions.Regex.IsMatch(CommandText, @"^\s*SELECT\s+COUNT\s*\(", Text.RegularExpressions.RegexOptions.IgnoreCase))
                    o = (int)n;
                return o;
            }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public SqlDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            MySqlCommand cmd = Build();
            try { return new SqlDataReader(cmd.ExecuteReader(behavior), () => CopyBack(cmd)); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public void Dispose() { }

        /// <summary>The MySqlConnector command that does the work.</summary>
        internal MySqlCommand Build()
        {
            if (Connection == null)
                throw new InvalidOperationException("Connection property has not been initialized.");
            MySqlCommand cmd = new MySqlCommand(CommandType == CommandType.Text ? SqlTranslate.Translate(CommandText) : CommandText, Connection.Inner);
            cmd.CommandType = CommandType;
            cmd.CommandTimeout = CommandTimeout;
            if (Transaction != null)
                cmd.Transaction = Transaction.Inner;
            List<KeyValuePair<string, string>> declared = CommandType == CommandType.StoredProcedure ? DeclaredParameters(Connection, CommandText) : null;
            foreach (SqlParameter p in Parameters)
            {
                int i = declared == null ? -1 : declared.FindIndex(d => string.Equals(d.Key, (p.ParameterName ?? "").TrimStart('@'), StringComparison.OrdinalIgnoreCase));
                cmd.Parameters.Add(p.Bind(i < 0 ? p.Direction : Direction(declared[i].Value)));
            }
            if (declared != null)
            {
                foreach (KeyValuePair<string, string> d in declared)
                    if (Parameters.IndexOf(d.Key) < 0)
                        cmd.Parameters.Add(new MySqlParameter("@" + d.Key, DBNull.Value) { Direction = Direction(d.Value) });
            }
            return cmd;
        }

        /// <summary>
        /// The direction to bind a procedure parameter with, from its PARAMETER_MODE. INOUT always takes the
        /// caller's value in (NULL when none, like SQL Server's OUTPUT); OUT discards it on MariaDB anyway.
        /// </summary>
        static ParameterDirection Direction(string mode)
        {
            switch (mode)
            {
                case "OUT": return ParameterDirection.Output;
                case "INOUT": return ParameterDirection.InputOutput;
                default: return ParameterDirection.Input;
            }
        }

        internal void CopyBack(MySqlCommand cmd)
        {
            foreach (SqlParameter p in Parameters)
                if (p.Direction != ParameterDirection.Input && p.Bound != null)
                    p.Value = p.Bound.Value;
        }

        static readonly Dictionary<string, List<KeyValuePair<string, string>>> s_Declared = new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>The procedure's parameter names and modes (IN, OUT, INOUT) in declared order (cached per database and name).</summary>
        static List<KeyValuePair<string, string>> DeclaredParameters(SqlConnection connection, string procedure)
        {
            bool wasClosed = connection.State != ConnectionState.Open;
            if (wasClosed)
                connection.Open();
            try
            {
                string key = (connection.Inner.Database + "." + procedure).ToLowerInvariant();
                lock (s_Declared)
                {
                    List<KeyValuePair<string, string>> names;
                    if (s_Declared.TryGetValue(key, out names))
                        return names;
                    names = new List<KeyValuePair<string, string>>();
                    using (MySqlCommand cmd = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.parameters WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @p AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION", connection.Inner))
                    {
                        cmd.Parameters.AddWithValue("@p", procedure);
                        using (MySqlDataReader r = cmd.ExecuteReader())
                            while (r.Read())
                                names.Add(new KeyValuePair<string, string>(r.GetString(0), r.GetString(1).ToUpperInvariant()));
                    }
                    s_Declared[key] = names;
                    return names;
                }
            }
            catch (MySqlException ex) { throw new SqlException(ex); }
            finally
            {
                if (wasClosed)
                    connection.Close();
            }
        }
    }

    public sealed class SqlParameter
    {
        SqlDbType? m_SqlDbType;

        public SqlParameter() { Direction = ParameterDirection.Input; }

        public SqlParameter(string parameterName, object value) : this()
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqlParameter(string parameterName, SqlDbType dbType) : this(parameterName, dbType, 0) { }

        public SqlParameter(string parameterName, SqlDbType dbType, int size) : this()
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
            Size = size;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
        public int Size { get; set; }
        public ParameterDirection Direction { get; set; }

        public SqlDbType SqlDbType
        {
            get { return m_SqlDbType ?? SqlDbType.NVarChar; }
            set { m_SqlDbType = value; }
        }

        /// <summary>The connector's parameter of the last execution (OUT values are read from it).</summary>
        internal MySqlParameter Bound;

        internal MySqlParameter Bind(ParameterDirection direction)
        {
            Bound = new MySqlParameter();
            Bound.ParameterName = string.IsNullOrEmpty(ParameterName) || ParameterName[0] == '@' ? ParameterName : "@" + ParameterName;
            Bound.Direction = direction;
            if (m_SqlDbType.HasValue && m_SqlDbType.Value != SqlDbType.Variant)
                Bound.MySqlDbType = Map(m_SqlDbType.Value);
            if (Size > 0)
                Bound.Size = Size;
            Bound.Value = Value ?? DBNull.Value;
            return Bound;
        }

        static MySqlDbType Map(SqlDbType t)
        {
            switch (t)
            {
                case SqlDbType.BigInt: return MySqlDbType.Int64;
                case SqlDbType.Int: return MySqlDbType.Int32;
                case SqlDbType.SmallInt: return MySqlDbType.Int16;
                case SqlDbType.TinyInt: return MySqlDbType.UByte;
                case SqlDbType.Bit: return MySqlDbType.Bool;
                case SqlDbType.Decimal:
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: return MySqlDbType.Decimal;
                case SqlDbType.Float: return MySqlDbType.Double;
                case SqlDbType.Real: return MySqlDbType.Float;
                case SqlDbType.DateTime:
                case SqlDbType.SmallDateTime:
                case SqlDbType.DateTime2: return MySqlDbType.DateTime;
                case SqlDbType.Date: return MySqlDbType.Date;
                case SqlDbType.Time: return MySqlDbType.Time;
                case SqlDbType.Text:
                case SqlDbType.NText:
                case SqlDbType.Xml: return MySqlDbType.Text;
                case SqlDbType.Binary:
                case SqlDbType.VarBinary:
                case SqlDbType.Image:
                case SqlDbType.Timestamp: return MySqlDbType.LongBlob;
                case SqlDbType.UniqueIdentifier: return MySqlDbType.Guid;
                default: return MySqlDbType.VarChar;
            }
        }
    }

    public sealed class SqlParameterCollection : IEnumerable
    {
        readonly List<SqlParameter> m_List = new List<SqlParameter>();

        public int Count { get { return m_List.Count; } }
        public SqlParameter this[int index] { get { return m_List[index]; } }
        /// <summary>
        /// A name that is not in the list gives index -1 here, so List throws
        /// ArgumentOutOfRangeException, where SqlClient's collection throws
        /// IndexOutOfRangeException.
        /// </summary>
        public SqlParameter this[string parameterName] { get { return m_List[IndexOf(parameterName)]; } }

        /// <summary>
        /// No checks are made: a null is stored, and so is a parameter already held by another
        /// command's collection. SqlClient throws ArgumentNullException for the first and
        /// ArgumentException for the second.
        /// </summary>
        public SqlParameter Add(SqlParameter value)
        {
            m_List.Add(value);
            return value;
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) { return Add(new SqlParameter(parameterName, sqlDbType)); }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size) { return Add(new SqlParameter(parameterName, sqlDbType, size)); }
        public SqlParameter AddWithValue(string parameterName, object value) { return Add(new SqlParameter(parameterName, value)); }

        public void AddRange(SqlParameter[] values) { m_List.AddRange(values); }
        public void Clear() { m_List.Clear(); }
        public bool Contains(string parameterName) { return IndexOf(parameterName) >= 0; }

        /// <summary>Index by name, with or without '@', ignoring case.</summary>
        public int IndexOf(string parameterName)
        {
            string name = (parameterName ?? "").TrimStart('@');
            return m_List.FindIndex(p => string.Equals((p.ParameterName ?? "").TrimStart('@'), name, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator GetEnumerator() { return m_List.GetEnumerator(); }
    }
}
