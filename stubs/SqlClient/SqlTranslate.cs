// Stands in for SQL Server's T-SQL dialect: the constructs that the project's own SQL text uses
// (CommandType.Text) are rewritten into MariaDB before the text is run. Only constructs that occur in
// the code's SQL text are handled; the SQL Server administration (sys.*, sp_help, backup/restore,
// CREATE LOGIN) is not translated and fails as documented in the README.
using System.Text.RegularExpressions;

namespace System.Data.SqlClient
{
    internal static class SqlTranslate
    {
        const RegexOptions Opt = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        // select top 1 a from t where ...           ->  select a from t where ... LIMIT 1   (Register.cs)
        static readonly Regex s_Top = new Regex(@"\bSELECT\s+TOP\s+(\d+)\s+(?!PERCENT\b)([^;]*?)(\s*)(;|$)", Opt);
        // CAST(0 AS BIGINT) -> CAST(CAST(0 AS DECIMAL(19,0)) AS SIGNED): a BIGINT (Int64) even for a short value
        static readonly Regex s_CastBigint = new Regex(@"\bCAST\s*\(([^()]*?)\s+AS\s+BIGINT\s*\)", Opt);   // (frmMultiStationGroup.cs)
        // CAST(x AS INT) -> CAST(x AS SIGNED)
        static readonly Regex s_CastInt = new Regex(@"\bAS\s+INT\s*\)", Opt);
        // SELECT <expr> AS X,* FROM T                ->  SELECT <expr> AS X,T.* FROM T       (frmMultiStationGroup.cs)
        static readonly Regex s_Star = new Regex(@",(\s*)\*(\s+FROM\s+)([A-Za-z_]\w*)", Opt);

        /// <summary>The T-SQL text rewritten into MariaDB's dialect.</summary>
        public static string Translate(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            text = s_Top.Replace(text, "SELECT $2 LIMIT $1$3$4");
            text = s_CastBigint.Replace(text, "CAST(CAST($1 AS DECIMAL(19,0)) AS SIGNED)");
            text = s_CastInt.Replace(text, "AS SIGNED)");
            text = s_Star.Replace(text, ",$1$3.*$2$3");
            return NarrowInformationSchema(text);
        }

        /// <summary>
        /// information_schema lists the procedures of every database the login sees; a lookup by
        /// SPECIFIC_NAME alone (ProcParas.cs) is narrowed to the current database, as in SQL Server.
        /// </summary>
        static string NarrowInformationSchema(string text)
        {
            if (text.IndexOf("information_schema.parameters", StringComparison.OrdinalIgnoreCase) < 0
                || text.IndexOf("specific_schema", StringComparison.OrdinalIgnoreCase) >= 0)
                return text;
            int where = text.IndexOf(" WHERE ", StringComparison.OrdinalIgnoreCase);
            if (where < 0)
                return text;
            return text.Substring(0, where + 7) + "SPECIFIC_SCHEMA = DATABASE() AND " + text.Substring(where + 7);
        }
    }
}
