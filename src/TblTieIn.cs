/*
 * Maps dbo.TblTieIn, one tie-in design record tied to a project, an alignment and a roadway. It
 * stores design speed, direction, lane width and count, existing and proposed slopes, gradient, an
 * adjustment factor, and calculated and final transition lengths. It also holds station and offset
 * text, a point PX, PY, and designer and checker entries. Nothing is computed here; every value is
 * stored as given. The project and alignment links can be set and stay in step with their key
 * columns, while the roadway link is read-only.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblTieIn")]
	public class TblTieIn
	{
		private EntityRef<TblProject> _TblProject;
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;
		private EntityRef<TblRoadwayInProject> _TblRoadwayInProject;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProjectId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int AlignmentId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int RoadwayId { get; set; }
		/// <summary>
		/// Every numeric column here is NOT NULL, so any value left unset is saved as 0 or false.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int DesignSpeed { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool DirectionIn { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double LaneWidth { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int NumberofLane { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ExistingTieInSlope { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ProposedTieInSlope { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double RelativeGradient { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double LaneAdjustmentFactor { get; set; }
		/// <summary>
		/// CalTransitionLength and FinalTransitionLength are separate columns; nothing here derives
		/// one from the other.
		/// </summary>
		[Column(DbType="Float NOT NULL")]
		public double CalTransitionLength { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double FinalTransitionLength { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string TransitionStation { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string Station { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string Offset { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PX { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PY { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Note { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Legend { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string DgnFile { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string Designer { get; set; }
		/// <summary>
		/// DesignDate and CheckDate are text of up to 20 characters, not date columns, so no date
		/// format is enforced.
		/// </summary>
		[Column(DbType="NVarChar(20)")]
		public string DesignDate { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string Checker { get; set; }
		[Column(DbType="NVarChar(20)")]
		public string CheckDate { get; set; }

		[Association(Name="TblProject_TblTieIn", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get { return this._TblProject.Entity; }
			set
			{
				TblProject previousValue = this._TblProject.Entity;
				// Removes this row from the old project's TblTieIns before linking the new
				// project, then copies value.ProjectID, the project's key. Assigning null stores
				// ProjectId 0.
				if (previousValue != value || !this._TblProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblProject.Entity = null;
						previousValue.TblTieIns.Remove(this);
					}
					this._TblProject.Entity = value;
					if (value != null)
					{
						value.TblTieIns.Add(this);
						this.ProjectId = value.ProjectID;
					}
					else
					{
						this.ProjectId = default(int);
					}
				}
			}
		}

		[Association(Name="TblAlignmentInProject_TblTieIn", Storage="_TblAlignmentInProject", ThisKey="AlignmentId", OtherKey="Id", IsForeignKey=true)]
		public TblAlignmentInProject TblAlignmentInProject
		{
			get { return this._TblAlignmentInProject.Entity; }
			set
			{
				TblAlignmentInProject previousValue = this._TblAlignmentInProject.Entity;
				if (previousValue != value || !this._TblAlignmentInProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblAlignmentInProject.Entity = null;
						previousValue.TblTieIns.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if (value != null)
					{
						value.TblTieIns.Add(this);
						this.AlignmentId = value.Id;
					}
					else
					{
						this.AlignmentId = default(int);
					}
				}
			}
		}

		/// <summary>
		/// Read-only: the roadway changes only through RoadwayId, which touches no in-memory
		/// roadway object.
		/// </summary>
		[Association(Name="TblRoadwayInProject_TblTieIn", Storage="_TblRoadwayInProject", ThisKey="RoadwayId", OtherKey="Id", IsForeignKey=true)]
		public TblRoadwayInProject TblRoadwayInProject
		{
			get { return this._TblRoadwayInProject.Entity; }
		}
	}
}
