// Stands in for System.Data.SqlClient (SQL Server) over MariaDB: SqlDataAdapter and SqlDataReader,
// handing on to MySqlConnector. A procedure's result sets fill Table, Table1, ... as in SqlClient.
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlDataAdapter : IDisposable
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) { SelectCommand = new SqlCommand(selectCommandText, selectConnection); }
        public SqlDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new SqlConnection(selectConnectionString)) { }

        public SqlCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet) { return Fill(a => a.Fill(dataSet)); }
        public int Fill(DataTable dataTable) { return Fill(a => a.Fill(dataTable)); }
        public int Fill(DataSet dataSet, string srcTable) { return Fill(a => a.Fill(dataSet, srcTable)); }

        int Fill(Func<MySqlDataAdapter, int> fill)
        {
            try
            {
                // With SelectCommand unset, this line throws NullReferenceException, where
                // SqlClient's adapter throws InvalidOperationException because the SelectCommand
                // property has not been initialized.
                MySqlCommand cmd = SelectCommand.Build();
                int n = fill(new MySqlDataAdapter(cmd));
                SelectCommand.CopyBack(cmd);
                return n;
            }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public void Dispose() { }
    }

    public sealed class SqlDataReader : IDisposable
    {
        readonly MySqlDataReader m_Inner;
        readonly Action m_OnClose;

        internal SqlDataReader(MySqlDataReader inner, Action onClose)
        {
            m_Inner = inner;
            m_OnClose = onClose;
        }

        public object this[int i] { get { return m_Inner[i]; } }
        public object this[string name] { get { return m_Inner[name]; } }
        public int FieldCount { get { return m_Inner.FieldCount; } }
        public bool HasRows { get { return m_Inner.HasRows; } }
        public bool IsClosed { get { return m_Inner.IsClosed; } }

        public bool Read()
        {
            try { return m_Inner.Read(); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public bool NextResult()
        {
            try { return m_Inner.NextResult(); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public string GetName(int i) { return m_Inner.GetName(i); }
        public object GetValue(int i) { return m_Inner.GetValue(i); }
        public bool IsDBNull(int i) { return m_Inner.IsDBNull(i); }
        public string GetString(int i) { return m_Inner.GetString(i); }
        public int GetInt32(int i) { return m_Inner.GetInt32(i); }
        public long GetInt64(int i) { return m_Inner.GetInt64(i); }
        public decimal GetDecimal(int i) { return m_Inner.GetDecimal(i); }
        public DateTime GetDateTime(int i) { return m_Inner.GetDateTime(i); }
        public bool GetBoolean(int i) { return m_Inner.GetBoolean(i); }

        public void Close()
        {
            if (m_Inner.IsClosed)
                return;
            m_Inner.Close();
            m_OnClose();
        }

        public void Dispose() { Close(); }
    }
}
