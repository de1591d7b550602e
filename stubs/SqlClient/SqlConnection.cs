// Stands in for System.Data.SqlClient (SQL Server) over MariaDB: SqlConnection, SqlTransaction and
// SqlException, handing on to MySqlConnector. SQL Server connection strings are translated into MariaDB
// ones on 127.0.0.1 (port from the environment variable GMIS_DB_PORT, default 3306).
using System.Data.Common;
using System.Runtime.Serialization;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        /// <summary>The login that "Integrated Security" stands for (database/load.sh creates it).</summary>
        internal const string IntegratedUser = "GMIS_LOGIN", IntegratedPassword = "gmis";

        internal readonly MySqlConnection Inner = new MySqlConnection();
        string m_strConnectionString = "";

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString
        {
            get { return m_strConnectionString; }
            set
            {
                m_strConnectionString = value ?? "";
                Inner.ConnectionString = Translate(m_strConnectionString);
            }
        }

        public ConnectionState State { get { return Inner.State; } }
        public string Database { get { return Inner.Database; } }

        public void Open()
        {
            try { Inner.Open(); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }

        public SqlCommand CreateCommand() { return new SqlCommand(null, this); }

        public SqlTransaction BeginTransaction() { return BeginTransaction(IsolationLevel.Unspecified); }

        public SqlTransaction BeginTransaction(IsolationLevel iso)
        {
            try { return new SqlTransaction(this, Inner.BeginTransaction(iso)); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        /// <summary>
        /// Data Source (host\instance or host,port) is dropped: the database is always the local MariaDB.
        /// Initial Catalog "master" means no default database.
        /// </summary>
        internal static string Translate(string sqlServer)
        {
            if (string.IsNullOrWhiteSpace(sqlServer))
                return "";
            DbConnectionStringBuilder src = new DbConnectionStringBuilder { ConnectionString = sqlServer };
            string port = Environment.GetEnvironmentVariable("GMIS_DB_PORT");
            MySqlConnectionStringBuilder dst = new MySqlConnectionStringBuilder
            {
                Server = "127.0.0.1",
                Port = uint.Parse(string.IsNullOrEmpty(port) ? "3306" : port),
                CharacterSet = "utf8mb4",
                AllowUserVariables = true,
                IgnoreCommandTransaction = true,
                ConvertZeroDateTime = true,
            };
            bool integrated = false;
            // Keys that the switch does not list are dropped without error, where SqlClient's
            // SqlConnection rejects an unsupported keyword with ArgumentException.
            foreach (string key in src.Keys)
            {
                string value = Convert.ToString(src[key]);
                switch (key.ToLowerInvariant())
                {
                    case "initial catalog":
                    case "database":
                        if (!string.Equals(value, "master", StringComparison.OrdinalIgnoreCase))
                            dst.Database = value;
                        break;
                    case "user id":
                    case "uid":
                    case "user":
                        dst.UserID = value;
                        break;
                    case "password":
                    case "pwd":
                        dst.Password = value;
                        break;
                    case "integrated security":
                    case "trusted_connection":
                        integrated = value.Equals("true", StringComparison.OrdinalIgnoreCase) || value.Equals("sspi", StringComparison.OrdinalIgnoreCase) || value.Equals("yes", StringComparison.OrdinalIgnoreCase);
                        break;
                    case "connect timeout":
                    case "connection timeout":
                    case "timeout":
                        dst.ConnectionTimeout = uint.Parse(value);
                        break;
                }
            }
            if (integrated)
            {
                dst.UserID = IntegratedUser;
                dst.Password = IntegratedPassword;
            }
            return dst.ConnectionString;
        }
    }

    public sealed class SqlTransaction : IDisposable
    {
        internal readonly MySqlTransaction Inner;

        internal SqlTransaction(SqlConnection connection, MySqlTransaction inner)
        {
            Connection = connection;
            Inner = inner;
        }

        public SqlConnection Connection { get; private set; }

        public void Commit()
        {
            try { Inner.Commit(); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public void Rollback()
        {
            try { Inner.Rollback(); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public void Dispose() { Inner.Dispose(); }
    }

    /// <summary>The server's error: Message is MariaDB's message, Number its error code.
    /// Serializable, so that it crosses remoting from the server to 002 and 003.</summary>
    [Serializable]
    public class SqlException : DbException
    {
        internal SqlException(MySqlException inner) : base(inner.Message)
        {
            Number = inner.Number;
        }

        protected SqlException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Number = info.GetInt32("Number");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Number", Number);
        }

        public int Number { get; private set; }
    }
}
