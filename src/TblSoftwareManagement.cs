/*
 * Maps dbo.TblSoftwareManagement rows, each a name keyed by a Code that the caller supplies, since
 * the database does not generate it.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblSoftwareManagement")]
	public class TblSoftwareManagement
	{
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Code { get; set; }
		[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Name { get; set; }
	}
}
