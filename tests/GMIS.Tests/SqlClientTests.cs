using GMIS_Client;
using GMIS_Client.Classes;
using Xunit;

namespace GMIS.Tests
{
    /// <summary>
    /// Bill numbers (spGetNewBillNumber) through the client's own data code (DBA, TDBA, ProcParas) over the SqlClient
    /// stand-in and the project's MariaDB (database/load.sh), on the test database.
    /// </summary>
    public class SqlClientTests
    {
        public SqlClientTests()
        {
            GLOBAL.s_CurrentDBA = new DBA();
            Assert.True(GLOBAL.s_CurrentDBA.ChangeDbConnection(true));
            GLOBAL.s_CurrentUserSession = new UserSession();
            Assert.True(GLOBAL.s_CurrentUserSession.Login(1, "admin", "admin"));
        }

        [Fact]
        public void GetNewBillNumber_Twice_GivesSuccessiveNumbers()
        {
            string first = DBA.GetNewBillNumber(SystemConfigType.配件销售单号);
            string second = DBA.GetNewBillNumber(SystemConfigType.配件销售单号);
            Assert.StartsWith("XS", first);
            Assert.Equal(first.Substring(0, first.Length - 3), second.Substring(0, second.Length - 3));
            Assert.Equal(int.Parse(first.Substring(first.Length - 3)) + 1, int.Parse(second.Substring(second.Length - 3)));
        }

        [Fact]
        public void RolledBackTransaction_GivesTheNumberBack()
        {
            TDBA t = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            t.BeginTransaction();
            ReturnValue rv = new ReturnValue();
            t.ExecuteNonQuery("spGetNewBillNumber", rv, 1L, "索赔单号");
            t.RollbackTransaction();
            Assert.Equal(rv.StringValue, DBA.GetNewBillNumber(SystemConfigType.索赔单号));
        }

        [Fact]
        public void QueryThatFailsInATransaction_GivesNull_AsTheOtherCallsDo()
        {
            TDBA t = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            t.BeginTransaction();
            // a company name longer than the procedure's 100 characters: MariaDB refuses the call
            System.Data.DataSet ds = t.ExecuteQueryDataSet("COMPANY_GetModel_Info", 1L, new string('名', 101));
            t.RollbackTransaction();
            Assert.Null(ds);
        }

        [Fact]
        public void CommittedTransaction_GivesItsConnectionBack()
        {
            TDBA t = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            t.BeginTransaction();
            ReturnValue rv = new ReturnValue();
            t.ExecuteNonQuery("spGetNewBillNumber", rv, 1L, "索赔单号");
            Assert.True(t.CommitTransaction());
            // the pooled connection goes back to the pool once the transaction is over
            object connection = TestSupport.Field<object>(t, "m_scSqlConnection");
            Assert.Equal(System.Data.ConnectionState.Closed, connection.GetType().GetProperty("State").GetValue(connection));
        }
    }
}
