// Stands in for System.Data.OleDb (the Jet/ACE provider that ImportData uses to read an .xls sheet). Mono's own
// OleDb throws NotImplementedException everywhere, even from OleDbConnection's finalizer, which ends the whole
// client some time after an import was tried. This one, compiled into the client from source (it wins over the
// framework type, warning CS0436, as stubs/SqlClient does), refuses to open with a message and has no finalizer.
// The members are the ones ImportData calls (internal: only the client itself uses them).
using System.Data;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnection : IDisposable
    {
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }
        public string ConnectionString { get; set; }

        public void Open()
        {
            throw new NotSupportedException("无法读取Excel表格: 此平台没有OleDb (Jet/ACE) 数据提供程序。");
        }

        public void Close() { }
        public void Dispose() { }
    }

    internal sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public void Dispose() { }
    }

    internal sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            SelectCommand.Connection.Open();
            return 0;
        }

        public void Dispose() { }
    }
}
