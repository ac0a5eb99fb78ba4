/*
 * Maps dbo.TblStationRangeT, a numbered station range belonging to one TblTypicalSectionInProject,
 * with corridor, alignment and begin and end stations kept as text.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblStationRangeT")]
	public class TblStationRangeT
	{
		private EntityRef<TblTypicalSectionInProject> _TblTypicalSectionInProject;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TypicalSectionInProjectId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Index { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string Corridor { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string Alignment { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string BeginStation { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string EndStation { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Note { get; set; }

		/// <summary>
		/// Read-only navigation: LINQ to SQL fills the field named in Storage. The parent changes
		/// only by setting TypicalSectionInProjectId, which touches no in-memory parent object.
		/// </summary>
		[Association(Name="TblTypicalSectionInProject_TblStationRangeT", Storage="_TblTypicalSectionInProject", ThisKey="TypicalSectionInProjectId", OtherKey="Id", IsForeignKey=true)]
		public TblTypicalSectionInProject TblTypicalSectionInProject
		{
			get { return this._TblTypicalSectionInProject.Entity; }
		}
	}
}
