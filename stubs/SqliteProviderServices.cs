// Stand-in for SQL Server: an Entity Framework 6 provider over SQLite (Mono.Data.Sqlite).
// SQL Server's provider writes each command's T-SQL; this rewrites it for SQLite and runs it there.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Colegio_Bramevio.Stubs
{
    public class SqliteProviderServices : DbProviderServices
    {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        private const string Token = "2008";

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // Always reports the 2008 token without opening the connection, unlike SQL Server's
            // provider, which reads it from the server version.
            return Token;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            // The token passed in is ignored; SQL Server's 2008 manifest is always returned.
            return SqlProviderServices.Instance.GetProviderManifest(Token);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sql = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new SqliteCommand(Rewrite(sql.CommandText));
            foreach (DbParameter p in sql.Parameters)
            {
                command.Parameters.Add(new SqliteParameter(p.ParameterName, p.DbType) { Value = p.Value });
            }
            return CreateCommandDefinition(command);
        }

        // T-SQL -> SQLite, for the statements that Entity Framework writes.
        private static string Rewrite(string sql)
        {
            sql = Regex.Replace(sql, @"^SELECT TOP \((\d+)\) (.*)$", "SELECT $2 LIMIT $1", RegexOptions.Singleline);
            sql = Regex.Replace(sql, @"^INSERT \[", "INSERT INTO [");
            sql = Regex.Replace(sql, @"^DELETE \[", "DELETE FROM [");
            if (sql.StartsWith("INSERT"))
            {
                sql = sql.Replace("\nSELECT", ";\nSELECT");
            }
            return sql.Replace("@@ROWCOUNT", "changes()").Replace("scope_identity()", "last_insert_rowid()");
        }
    }
}
