// Stands in for SQL Server Compact 3.5's provider factory (invariant "System.Data.SqlServerCe.3.5").
using System.Data.Common;

namespace System.Data.SqlServerCe
{
	public sealed class SqlCeProviderFactory : DbProviderFactory
	{
		public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

		public override DbConnection CreateConnection() { return new SqlCeConnection(); }
	}
}
