// Stands in for SQL Server Compact 3.5's transaction: a SQLite transaction owned by the stand-in connection.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public sealed class SqlCeTransaction : DbTransaction
	{
		readonly SqlCeConnection connection;
		internal readonly SqliteTransaction Inner;

		internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner) { this.connection = connection; Inner = inner; }

		protected override DbConnection DbConnection => connection;
		public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
		public override void Commit() { Inner.Commit(); }
		public override void Rollback() { Inner.Rollback(); }
		protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
	}
}
