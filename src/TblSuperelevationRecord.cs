/*
 * Maps dbo.TblSuperelevationRecord, one numbered entry holding a station and the LXS and RXS
 * values, belonging to an alignment through AlignmentId. Nothing here orders or validates records
 * by Index or Station.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblSuperelevationRecord")]
	public class TblSuperelevationRecord
	{
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int AlignmentId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Index { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double Station { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double LXS { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double RXS { get; set; }

		[Association(Name="TblAlignmentInProject_TblSuperelevationRecord", Storage="_TblAlignmentInProject", ThisKey="AlignmentId", OtherKey="Id", IsForeignKey=true)]
		public TblAlignmentInProject TblAlignmentInProject
		{
			get { return this._TblAlignmentInProject.Entity; }
			set
			{
				TblAlignmentInProject previousValue = this._TblAlignmentInProject.Entity;
				// The old alignment loses the record before the new one gains it, so through this
				// property the record sits in at most one TblSuperelevationRecords collection.
				// Assigning null stores AlignmentId 0.
				if (previousValue != value || !this._TblAlignmentInProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblAlignmentInProject.Entity = null;
						previousValue.TblSuperelevationRecords.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if (value != null)
					{
						value.TblSuperelevationRecords.Add(this);
						this.AlignmentId = value.Id;
					}
					else
					{
						this.AlignmentId = default(int);
					}
				}
			}
		}
	}
}
