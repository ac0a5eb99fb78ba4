/*
 * Maps rows of dbo.TblIsometricShapePoint for LINQ to SQL. Each row ties a TblIsometricShape
 * (through ShapeId) to a TblCurbRampPoint (through PointId), together with an integer Pindex and a
 * floating EleAdj.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblIsometricShapePoint")]
	public class TblIsometricShapePoint
	{
		private EntityRef<TblCurbRampPoint> _TblCurbRampPoint;
		private EntityRef<TblIsometricShape> _TblIsometricShape;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ShapeId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int PointId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Pindex { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double EleAdj { get; set; }

		[Association(Name="TblCurbRampPoint_TblIsometricShapePoint", Storage="_TblCurbRampPoint", ThisKey="PointId", OtherKey="Id", IsForeignKey=true)]
		public TblCurbRampPoint TblCurbRampPoint
		{
			get { return this._TblCurbRampPoint.Entity; }
			set
			{
				TblCurbRampPoint previousValue = this._TblCurbRampPoint.Entity;
				// The second test lets the first assignment run even when the old and new values
				// match. For example, assigning null when nothing has been loaded or assigned
				// still sets PointId to 0.
				if (previousValue != value || !this._TblCurbRampPoint.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblCurbRampPoint.Entity = null;
						previousValue.TblIsometricShapePoints.Remove(this);
					}
					this._TblCurbRampPoint.Entity = value;
					if (value != null)
					{
						value.TblIsometricShapePoints.Add(this);
						// PointId copies the point's Id as it is at this moment, so a point whose
						// identity has not been generated yet gives 0 here.
						this.PointId = value.Id;
					}
					else
					{
						this.PointId = default(int);
					}
				}
			}
		}

		[Association(Name="TblIsometricShape_TblIsometricShapePoint", Storage="_TblIsometricShape", ThisKey="ShapeId", OtherKey="Id", IsForeignKey=true)]
		public TblIsometricShape TblIsometricShape
		{
			get { return this._TblIsometricShape.Entity; }
		}
	}
}
