/*
 * Maps dbo.TblProjectIncluded for LINQ to SQL with only its database-generated identity key.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblProjectIncluded")]
	public class TblProjectIncluded
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
	}
}
