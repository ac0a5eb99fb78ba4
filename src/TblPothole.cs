/*
 * Maps rows of dbo.TblPothole for LINQ to SQL. Each row is a numbered, named location given by
 * Northing and Easting, with many optional elevation, depth and utility values, tied to one
 * TblProject. The project link joins ProjectId to TblProject.ProjectID rather than to an Id
 * column. Its setter keeps ProjectId, the stored reference and the project's TblPotholes
 * collection in step.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblPothole")]
	public class TblPothole
	{
		private EntityRef<TblProject> _TblProject;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProjectId { get; set; }
		/// <summary>
		/// AlignmentId is a nullable key with no association in this class, so nothing here keeps
		/// it in step with an alignment object.
		/// </summary>
		[Column(DbType="Int")]
		public int? AlignmentId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int NO { get; set; }
		[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Name { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double Northing { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double Easting { get; set; }
		/// <summary>
		/// Float columns that allow NULL map to double?, so an unset value stays null rather than
		/// reading as 0.
		/// </summary>
		[Column(DbType="Float")]
		public double? Elevation { get; set; }
		[Column(DbType="Int")]
		public int? ProposedOrExisting { get; set; }
		[Column(DbType="Int")]
		public int? PotentialConflictUtilityType { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Description { get; set; }
		[Column(DbType="Float")]
		public double? InvertEle { get; set; }
		[Column(DbType="Float")]
		public double? BottomEle { get; set; }
		[Column(DbType="Float")]
		public double? TopEle { get; set; }
		[Column(DbType="Float")]
		public double? EGEle { get; set; }
		[Column(DbType="Float")]
		public double? UtilitySize { get; set; }
		[Column(DbType="Float")]
		public double? DepthToBottom { get; set; }
		[Column(DbType="Float")]
		public double? DepthToTop { get; set; }
		[Column(DbType="Float")]
		public double? DepthToInvert { get; set; }
		[Column(DbType="Float")]
		public double? Clearance { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool ConflictYes { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string FilePath { get; set; }
		/// <summary>
		/// Text limits such as 20 characters for Station and 5 for Side live only in the column
		/// definitions; this class does not check them.
		/// </summary>
		[Column(DbType="NVarChar(20)")]
		public string Station { get; set; }
		[Column(DbType="Float")]
		public double? Offset { get; set; }
		[Column(DbType="NVarChar(5)")]
		public string Side { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Note { get; set; }

		[Association(Name="TblProject_TblPothole", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get { return this._TblProject.Entity; }
			set
			{
				TblProject previousValue = this._TblProject.Entity;
				if (previousValue != value || !this._TblProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblProject.Entity = null;
						previousValue.TblPotholes.Remove(this);
					}
					this._TblProject.Entity = value;
					if (value != null)
					{
						value.TblPotholes.Add(this);
						// The key comes from the project's ProjectID property, matching OtherKey,
						// so a project with ProjectID 12 sets ProjectId to 12.
						this.ProjectId = value.ProjectID;
					}
					else
					{
						// Clearing the project stores 0, because ProjectId is a non-nullable int.
						this.ProjectId = default(int);
					}
				}
			}
		}
	}
}
