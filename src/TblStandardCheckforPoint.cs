/*
 * Maps dbo.TblStandardCheckforPoint, a check between two TblCurbRampPoint rows with stored
 * minimum, maximum and optional current values and a note. The two points are separate
 * associations to the same table, one through FirstPointId and one through SecondPointId. Each has
 * its own back-collection on the point, so one point can appear in either role. CurbRampId is a
 * plain column with no navigation here.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblStandardCheckforPoint")]
	public class TblStandardCheckforPoint
	{
		private EntityRef<TblCurbRampPoint> _TblCurbRampPoint;
		/// <summary>
		/// Storage for the SecondPointId link; it pairs with TblStandardCheckforPoints1 on the
		/// point, not with TblStandardCheckforPoints.
		/// </summary>
		private EntityRef<TblCurbRampPoint> _TblCurbRampPoint1;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CurbRampId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int FirstPointId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int SecondPointId { get; set; }
		[Column(DbType="Int")]
		public int? StandardType { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double MinValue { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double MaxValue { get; set; }
		[Column(DbType="Float")]
		public double? CurrentValue { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Note { get; set; }

		[Association(Name="TblCurbRampPoint_TblStandardCheckforPoint", Storage="_TblCurbRampPoint", ThisKey="FirstPointId", OtherKey="Id", IsForeignKey=true)]
		public TblCurbRampPoint TblCurbRampPoint
		{
			get { return this._TblCurbRampPoint.Entity; }
			set
			{
				TblCurbRampPoint previousValue = this._TblCurbRampPoint.Entity;
				// The reference is cleared before Remove, so if removal from the point's
				// collection sets this property back to null, the setter compares null with null
				// and does nothing. Assigning null writes 0 into FirstPointId.
				if (previousValue != value || !this._TblCurbRampPoint.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblCurbRampPoint.Entity = null;
						previousValue.TblStandardCheckforPoints.Remove(this);
					}
					this._TblCurbRampPoint.Entity = value;
					if (value != null)
					{
						value.TblStandardCheckforPoints.Add(this);
						this.FirstPointId = value.Id;
					}
					else
					{
						this.FirstPointId = default(int);
					}
				}
			}
		}

		[Association(Name="TblCurbRampPoint_TblStandardCheckforPoint1", Storage="_TblCurbRampPoint1", ThisKey="SecondPointId", OtherKey="Id", IsForeignKey=true)]
		public TblCurbRampPoint TblCurbRampPoint1
		{
			get { return this._TblCurbRampPoint1.Entity; }
			set
			{
				TblCurbRampPoint previousValue = this._TblCurbRampPoint1.Entity;
				// Follows the same steps as TblCurbRampPoint, but works on SecondPointId and the
				// point's second collection.
				if (previousValue != value || !this._TblCurbRampPoint1.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblCurbRampPoint1.Entity = null;
						previousValue.TblStandardCheckforPoints1.Remove(this);
					}
					this._TblCurbRampPoint1.Entity = value;
					if (value != null)
					{
						value.TblStandardCheckforPoints1.Add(this);
						this.SecondPointId = value.Id;
					}
					else
					{
						this.SecondPointId = default(int);
					}
				}
			}
		}
	}
}
