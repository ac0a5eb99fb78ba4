// Stands in for SQL Server Compact 3.5's connection: a SQLite connection to the same file.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public sealed class SqlCeConnection : DbConnection
	{
		internal readonly SqliteConnection Inner = new SqliteConnection();

		public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
		public override string Database => Inner.Database;
		public override string DataSource => Inner.DataSource;
		/// <summary>
		/// This gives SQLite's engine version, whereas SQL Server Compact's connection reports its
		/// own engine version.
		/// </summary>
		public override string ServerVersion => Inner.ServerVersion;
		public override ConnectionState State => Inner.State;
		public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
		public override void Open() { Inner.Open(); }
		public override void Close() { Inner.Close(); }
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return new SqlCeTransaction(this, Inner.BeginTransaction(isolationLevel)); }
		protected override DbCommand CreateDbCommand() { return new SqlCeCommand { Connection = this }; }
		protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
	}
}
