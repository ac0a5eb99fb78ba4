// Stands in for SQL Server Compact 3.5's engine: CreateDatabase makes an empty SQLite file.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public sealed class SqlCeEngine
	{
		readonly string connectionString;

		public SqlCeEngine(string connectionString) { this.connectionString = connectionString; }

		public void CreateDatabase()
		{
			using (var connection = new SqliteConnection(connectionString))
				connection.Open();
		}
	}
}
