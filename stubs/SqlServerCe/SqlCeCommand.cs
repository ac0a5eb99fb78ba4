// Stands in for SQL Server Compact 3.5's command: rewrites the few dialect differences and runs the text on SQLite.
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public sealed class SqlCeCommand : DbCommand
	{
		readonly SqliteCommand inner = new SqliteCommand();
		SqlCeConnection connection;
		SqlCeTransaction transaction;

		public override string CommandText { get; set; }
		public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
		public override CommandType CommandType { get; set; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		protected override DbConnection DbConnection { get { return connection; } set { connection = (SqlCeConnection)value; inner.Connection = connection?.Inner; } }
		protected override DbParameterCollection DbParameterCollection => inner.Parameters;
		protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (SqlCeTransaction)value; inner.Transaction = transaction?.Inner; } }
		public override void Cancel() { inner.Cancel(); }
		public override void Prepare() { }
		protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return new SqlCeDataReader(Rewritten().ExecuteReader(behavior)); }
		public override object ExecuteScalar() { return Rewritten().ExecuteScalar(); }
		protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }

		public override int ExecuteNonQuery()
		{
			// SQLite cannot add a foreign key to an existing table; the keys are left unenforced.
			if (Regex.IsMatch(CommandText, @"^\s*ALTER TABLE .* FOREIGN KEY", RegexOptions.Singleline))
				return 0;
			return Rewritten().ExecuteNonQuery();
		}

		SqliteCommand Rewritten()
		{
			var sql = CommandText.Replace("[dbo].", "").Replace("CONVERT(Int,@@IDENTITY)", "last_insert_rowid()");
			// A conversion to text or date (CONVERT(NVarChar(n),x), CONVERT(DateTime,x)) keeps x as it is.
			sql = Regex.Replace(sql, @"CONVERT\((N?VarChar\(\w+\)|DateTime),", "(");
			if (sql.StartsWith("CREATE TABLE"))
			{
				if (sql.Contains("Int NOT NULL IDENTITY"))
					sql = Regex.Replace(sql.Replace("Int NOT NULL IDENTITY", "INTEGER PRIMARY KEY AUTOINCREMENT"), @",\s*CONSTRAINT \S+ PRIMARY KEY \([^)]*\)", "");
				sql = Regex.Replace(sql, @"(?<=\] )(N?VarChar|N?Char|N?Text)(\(\w+\))?", "$1 COLLATE NOCASE", RegexOptions.IgnoreCase);
			}
			// TOP (n) becomes LIMIT n at the end of its own (sub)query.
			for (Match top; (top = Regex.Match(sql, @"\bTOP \(([^()]+)\) ")).Success; )
			{
				int start = top.Index + top.Length, end = start;
				for (int depth = 0; end < sql.Length && (depth += sql[end] == '(' ? 1 : sql[end] == ')' ? -1 : 0) >= 0; end++) { }
				sql = sql.Substring(0, top.Index) + sql.Substring(start, end - start).TrimEnd() + " LIMIT " + top.Groups[1].Value + sql.Substring(end);
			}
			// Text + text (a chain holding a text parameter) becomes ||; text compared with a parameter ignores case,
			// as under SQL Server's default collation, also where the column's own collation is lost (LTRIM(...)).
			foreach (SqliteParameter p in inner.Parameters)
				if (p.Value is string)
					sql = Regex.Replace(Regex.Replace(sql, @"\s\+\s(?=" + p.ParameterName + @"\b)|(?<=" + p.ParameterName + @")\s\+\s", " || "),
						@"(?<== )" + p.ParameterName + @"\b", "$0 COLLATE NOCASE");
			sql = Regex.Replace(sql, @"(?<=\|\|[^()]*\))\s\+\s|\s\+\s(?=\([^()]*\|\|)", " || ");
			inner.CommandText = sql;
			return inner;
		}
	}
}
