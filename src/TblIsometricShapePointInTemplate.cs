/*
 * Maps rows of dbo.TblIsometricShapePointInTemplate for LINQ to SQL. ShapeId refers to a
 * TblIsometricShapeInTemplate and PointId to a TblPointsInCurbRampTemplate, each through the other
 * table's Id. Only the point link has a setter; it moves this row between the points'
 * TblIsometricShapePointInTemplates collections and rewrites PointId.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblIsometricShapePointInTemplate")]
	public class TblIsometricShapePointInTemplate
	{
		private EntityRef<TblPointsInCurbRampTemplate> _TblPointsInCurbRampTemplate;
		private EntityRef<TblIsometricShapeInTemplate> _TblIsometricShapeInTemplate;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		/// <summary>
		/// ShapeId joins to TblIsometricShapeInTemplate.Id, not to TblIsometricShape, so it holds
		/// template shape keys.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int ShapeId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int PointId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Pindex { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double EleAdj { get; set; }

		[Association(Name="TblPointsInCurbRampTemplate_TblIsometricShapePointInTemplate", Storage="_TblPointsInCurbRampTemplate", ThisKey="PointId", OtherKey="Id", IsForeignKey=true)]
		public TblPointsInCurbRampTemplate TblPointsInCurbRampTemplate
		{
			get { return this._TblPointsInCurbRampTemplate.Entity; }
			set
			{
				TblPointsInCurbRampTemplate previousValue = this._TblPointsInCurbRampTemplate.Entity;
				if (previousValue != value || !this._TblPointsInCurbRampTemplate.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblPointsInCurbRampTemplate.Entity = null;
						previousValue.TblIsometricShapePointInTemplates.Remove(this);
					}
					// The new reference is stored before the row is added to the point's
					// collection. A callback from Add that assigns the same point to this property
					// therefore finds nothing to change.
					this._TblPointsInCurbRampTemplate.Entity = value;
					if (value != null)
					{
						value.TblIsometricShapePointInTemplates.Add(this);
						this.PointId = value.Id;
					}
					else
					{
						this.PointId = default(int);
					}
				}
			}
		}

		[Association(Name="TblIsometricShapeInTemplate_TblIsometricShapePointInTemplate", Storage="_TblIsometricShapeInTemplate", ThisKey="ShapeId", OtherKey="Id", IsForeignKey=true)]
		public TblIsometricShapeInTemplate TblIsometricShapeInTemplate
		{
			get { return this._TblIsometricShapeInTemplate.Entity; }
		}
	}
}
