/*
 * Maps dbo.TblEndAnchoragePhoto rows by a database-generated identity Id and no other column.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblEndAnchoragePhoto")]
	public class TblEndAnchoragePhoto
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
	}
}
