/*
 * Maps rows of dbo.TblIsometricShape for LINQ to SQL. Each row carries a database-generated Id, a
 * CurbRampId, a TypeId and an optional Description.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblIsometricShape")]
	public class TblIsometricShape
	{
		private EntityRef<TblIsometricShapeType> _TblIsometricShapeType;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CurbRampId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TypeId { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Description { get; set; }

		/// <summary>
		/// This association is read-only: the linked type follows TypeId, so changing TypeId is the
		/// only way this class offers to point a shape at another type.
		/// </summary>
		[Association(Name="TblIsometricShapeType_TblIsometricShape", Storage="_TblIsometricShapeType", ThisKey="TypeId", OtherKey="Id", IsForeignKey=true)]
		public TblIsometricShapeType TblIsometricShapeType
		{
			get { return this._TblIsometricShapeType.Entity; }
		}
	}
}
