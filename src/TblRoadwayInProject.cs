/*
 * Maps rows of dbo.TblRoadwayInProject for LINQ to SQL: one roadway in a project, with traffic,
 * speed, lane, drawing and design criteria values. It refers to a TblProject, and optionally to a
 * TblAlignmentInProject and a TblProfileInAlignment, through setters that keep each key column and
 * the parent's TblRoadwayInProjects collection in step. It also owns six child collections created
 * in the constructor. Their callbacks set or clear the back-reference on each child as it is added
 * or removed, so both sides of a link change together.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblRoadwayInProject")]
	public class TblRoadwayInProject
	{
		/// <summary>
		/// Each EntityRef holds one parent object, and the matching key property (ProjectId,
		/// AlignmentID or ProfileID) holds that parent's key.
		/// </summary>
		private EntityRef<TblProject> _TblProject;
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;
		private EntityRef<TblProfileInAlignment> _TblProfileInAlignment;
		/// <summary>
		/// TblInterchange and TblRamp each have two sets because they point at a roadway through
		/// two different key columns.
		/// </summary>
		private EntitySet<TblCriteriaInRoadway> _TblCriteriaInRoadways;
		private EntitySet<TblInterchange> _TblInterchanges;
		private EntitySet<TblInterchange> _TblInterchanges1;
		private EntitySet<TblRamp> _TblRamps;
		private EntitySet<TblRamp> _TblRamps1;
		private EntitySet<TblSSDCrossing> _TblSSDCrossings;

		/// <summary>
		/// Building the sets here means the getters never return null. It also gives each set the
		/// callbacks that run when a child is added or removed.
		/// </summary>
		public TblRoadwayInProject()
		{
			// Adding a criteria row to this set sets its TblRoadwayInProject to this roadway, and
			// removing it sets that property to null.
			this._TblCriteriaInRoadways = new EntitySet<TblCriteriaInRoadway>(e => e.TblRoadwayInProject = this, e => e.TblRoadwayInProject = null);
			this._TblInterchanges = new EntitySet<TblInterchange>(e => e.TblRoadwayInProject = this, e => e.TblRoadwayInProject = null);
			// The second interchange and ramp sets work through the child's TblRoadwayInProject1
			// property instead. One child can therefore point at two different roadways.
			this._TblInterchanges1 = new EntitySet<TblInterchange>(e => e.TblRoadwayInProject1 = this, e => e.TblRoadwayInProject1 = null);
			this._TblRamps = new EntitySet<TblRamp>(e => e.TblRoadwayInProject = this, e => e.TblRoadwayInProject = null);
			this._TblRamps1 = new EntitySet<TblRamp>(e => e.TblRoadwayInProject1 = this, e => e.TblRoadwayInProject1 = null);
			this._TblSSDCrossings = new EntitySet<TblSSDCrossing>(e => e.TblRoadwayInProject = this, e => e.TblRoadwayInProject = null);
		}

		/// <summary>
		/// The database generates this value on insert, and AutoSync.OnInsert reads it back at that
		/// point; before that, a new roadway holds 0.
		/// </summary>
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProjectId { get; set; }
		[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string RoadwayName { get; set; }
		/// <summary>
		/// Clearing the alignment through its association stores null here, unlike ProjectId, which
		/// falls back to 0.
		/// </summary>
		[Column(DbType="Int")]
		public int? AlignmentID { get; set; }
		[Column(DbType="Int")]
		public int? ProfileID { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string Category { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string FunctionClass { get; set; }
		/// <summary>
		/// Int NOT NULL columns map to plain int, so a new roadway holds 0 in these until they are
		/// set.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int CurrentYear { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int CurrentAADT { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int DesignYear { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int DesignAADT { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string DesignVehicle { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string PavementType { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Terrian { get; set; }
		/// <summary>
		/// Stored as text of up to 50 characters, not as a number, so any numeric use has to parse
		/// it.
		/// </summary>
		[Column(DbType="NVarChar(50)")]
		public string TruckPercentage { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int PostSpeed { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int DesignSpeed { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TotalLane { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string Comments { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Preferencefile { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string planScale { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string PlanAnnotation { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string PlanContours { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string PlanStation { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string PlanNote { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string ProfileScale { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string ProfileName { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string ProfileNote { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string XSScale { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string XSCreate { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string XSAnnotation { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string XSVolume { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string XSNote { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string CADFile { get; set; }
		/// <summary>
		/// CADFile, ProfileCADFile and XSCADFile each pair with a nullable X and Y center value,
		/// and a center never set stays null rather than 0.
		/// </summary>
		[Column(DbType="Float")]
		public double? CenterX { get; set; }
		[Column(DbType="Float")]
		public double? CenterY { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string ProfileCADFile { get; set; }
		[Column(DbType="Float")]
		public double? ProfileCenterX { get; set; }
		[Column(DbType="Float")]
		public double? ProfileCenterY { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string XSCADFile { get; set; }
		[Column(DbType="Float")]
		public double? XSCenterX { get; set; }
		[Column(DbType="Float")]
		public double? XSCenterY { get; set; }
		/// <summary>
		/// From here on the criteria values are nullable floats, so a value never entered reads
		/// back as null and can be told apart from 0.
		/// </summary>
		[Column(DbType="Float")]
		public double? MinimumRadius { get; set; }
		[Column(DbType="Float")]
		public double? Superelevation { get; set; }
		[Column(DbType="Float")]
		public double? MinimumRadiusWithoutSuperelevation { get; set; }
		[Column(DbType="Float")]
		public double? HorizontalMaximumAlgebraicDifference { get; set; }
		[Column(DbType="Float")]
		public double? MaximumGradient { get; set; }
		[Column(DbType="Float")]
		public double? MinimumGradient { get; set; }
		[Column(DbType="Float")]
		public double? MinimumKValueofCrest { get; set; }
		[Column(DbType="Float")]
		public double? MinimumKValueofSag { get; set; }
		[Column(DbType="Float")]
		public double? VerticalMaxAlgebraicDifference { get; set; }
		[Column(DbType="Float")]
		public double? VerticalClearanceRoadway { get; set; }
		[Column(DbType="Float")]
		public double? VerticalClearanceRailroadUnderpass { get; set; }
		[Column(DbType="Float")]
		public double? VerticalClearanceRailroadOverpass { get; set; }
		[Column(DbType="Float")]
		public double? LaneWidths { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string InsideShoulderType { get; set; }
		[Column(DbType="Float")]
		public double? InsideShoulderWidth { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string OutsideShoulderType { get; set; }
		[Column(DbType="Float")]
		public double? OutsideShoulderWidth { get; set; }
		[Column(DbType="Float")]
		public double? NormalCrossSlope { get; set; }
		[Column(DbType="Float")]
		public double? ClearZoneWidth { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string SideSlopeWithinClearZone { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string SideSlopeOutsideClearZone { get; set; }
		[Column(DbType="Float")]
		public double? CurbandBarrierOffset { get; set; }
		[Column(DbType="Float")]
		public double? SidewalkWidth { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string CurbandGutterType { get; set; }
		[Column(DbType="Float")]
		public double? CurbandGutterWidth { get; set; }
		[Column(DbType="Float")]
		public double? BorderWidth { get; set; }
		[Column(DbType="Float")]
		public double? ParkStripWidth { get; set; }
		[Column(DbType="Float")]
		public double? SurfaceDepth { get; set; }
		[Column(DbType="Float")]
		public double? BaseDepth { get; set; }
		[Column(DbType="Float")]
		public double? SubbaseDepth { get; set; }
		[Column(DbType="Float")]
		public double? SubgradeDepth { get; set; }
		[Column(DbType="Float")]
		public double? CornerRadiiDesignValue { get; set; }
		[Column(DbType="Float")]
		public double? DrivewayCornerRadiiatResidentialArea { get; set; }
		[Column(DbType="Float")]
		public double? DrivewayCornerRadiiatCommericalArea { get; set; }
		[Column(DbType="Float")]
		public double? DrivewayMaximumChangeinGradeinResidentialArea { get; set; }
		[Column(DbType="Float")]
		public double? DrivewayMaximumChangeinGradeinCommericalArea { get; set; }
		[Column(DbType="Float")]
		public double? DrivewayMaximumGradeinResidentialArea { get; set; }
		[Column(DbType="Float")]
		public double? DrivewayMaximumGradeinCommericalArea { get; set; }
		/// <summary>
		/// Taper rates are kept as text of up to 50 characters, not as numbers.
		/// </summary>
		[Column(DbType="NVarChar(50)")]
		public string MergeTaperRate { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string ShiftTaperRate { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string RoadLimit { get; set; }

		/// <summary>
		/// The project join is ProjectId to TblProject.ProjectID, not to an Id column.
		/// </summary>
		[Association(Name="TblProject_TblRoadwayInProject", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get { return this._TblProject.Entity; }
			// The setter runs when the project changes, or on the first assignment when nothing
			// has been loaded or assigned yet. Assigning null to a new roadway therefore still
			// writes ProjectId.
			set
			{
				TblProject previousValue = this._TblProject.Entity;
				if (previousValue != value || !this._TblProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						// The reference is cleared before Remove. If the project's collection then
						// calls back to set this property to null, the nested call finds nothing
						// to change and returns.
						this._TblProject.Entity = null;
						previousValue.TblRoadwayInProjects.Remove(this);
					}
					this._TblProject.Entity = value;
					if (value != null)
					{
						// Likewise, the new reference is stored before Add, so a callback
						// assigning the same project does nothing. A project with ProjectID 4 then
						// leaves ProjectId at 4.
						value.TblRoadwayInProjects.Add(this);
						this.ProjectId = value.ProjectID;
					}
					else
					{
						this.ProjectId = default(int);
					}
				}
			}
		}

		[Association(Name="TblAlignmentInProject_TblRoadwayInProject", Storage="_TblAlignmentInProject", ThisKey="AlignmentID", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblRoadwayInProjects.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if (value != null)
					{
						value.TblRoadwayInProjects.Add(this);
						this.AlignmentID = value.Id;
					}
					else
					{
						// Clearing the alignment stores null, so the nullable key column becomes
						// NULL rather than 0.
						this.AlignmentID = default(int?);
					}
				}
			}
		}

		/// <summary>
		/// The profile link follows the same pattern. ProfileID takes the profile's Id, so a
		/// profile with Id 9 gives ProfileID 9, and null gives null.
		/// </summary>
		[Association(Name="TblProfileInAlignment_TblRoadwayInProject", Storage="_TblProfileInAlignment", ThisKey="ProfileID", OtherKey="Id", IsForeignKey=true)]
		public TblProfileInAlignment TblProfileInAlignment
		{
			get { return this._TblProfileInAlignment.Entity; }
			set
			{
				TblProfileInAlignment previousValue = this._TblProfileInAlignment.Entity;
				if (previousValue != value || !this._TblProfileInAlignment.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblProfileInAlignment.Entity = null;
						previousValue.TblRoadwayInProjects.Remove(this);
					}
					this._TblProfileInAlignment.Entity = value;
					if (value != null)
					{
						value.TblRoadwayInProjects.Add(this);
						this.ProfileID = value.Id;
					}
					else
					{
						this.ProfileID = default(int?);
					}
				}
			}
		}

		/// <summary>
		/// Holds the criteria rows whose RoadwayId equals this roadway's Id.
		/// </summary>
		[Association(Name="TblRoadwayInProject_TblCriteriaInRoadway", Storage="_TblCriteriaInRoadways", ThisKey="Id", OtherKey="RoadwayId")]
		public EntitySet<TblCriteriaInRoadway> TblCriteriaInRoadways
		{
			get { return this._TblCriteriaInRoadways; }
			// Assign copies the given items into the existing set instead of replacing it, so the
			// callbacks from the constructor stay attached.
			set { this._TblCriteriaInRoadways.Assign(value); }
		}

		/// <summary>
		/// Holds the interchanges naming this roadway in OverRoadId, while the next set holds those
		/// naming it in UnderRoadId. An interchange between two roadways appears in one set of
		/// each.
		/// </summary>
		[Association(Name="TblRoadwayInProject_TblInterchange", Storage="_TblInterchanges", ThisKey="Id", OtherKey="OverRoadId")]
		public EntitySet<TblInterchange> TblInterchanges
		{
			get { return this._TblInterchanges; }
			set { this._TblInterchanges.Assign(value); }
		}

		[Association(Name="TblRoadwayInProject_TblInterchange1", Storage="_TblInterchanges1", ThisKey="Id", OtherKey="UnderRoadId")]
		public EntitySet<TblInterchange> TblInterchanges1
		{
			get { return this._TblInterchanges1; }
			set { this._TblInterchanges1.Assign(value); }
		}

		/// <summary>
		/// Holds the ramps whose MainlineId is this roadway, while the next set holds the ramps
		/// whose RampId is this roadway.
		/// </summary>
		[Association(Name="TblRoadwayInProject_TblRamp", Storage="_TblRamps", ThisKey="Id", OtherKey="MainlineId")]
		public EntitySet<TblRamp> TblRamps
		{
			get { return this._TblRamps; }
			set { this._TblRamps.Assign(value); }
		}

		[Association(Name="TblRoadwayInProject_TblRamp1", Storage="_TblRamps1", ThisKey="Id", OtherKey="RampId")]
		public EntitySet<TblRamp> TblRamps1
		{
			get { return this._TblRamps1; }
			set { this._TblRamps1.Assign(value); }
		}

		/// <summary>
		/// Holds the SSD crossing rows joined by RoadwayId to this roadway's Id.
		/// </summary>
		[Association(Name="TblRoadwayInProject_TblSSDCrossing", Storage="_TblSSDCrossings", ThisKey="Id", OtherKey="RoadwayId")]
		public EntitySet<TblSSDCrossing> TblSSDCrossings
		{
			get { return this._TblSSDCrossings; }
			set { this._TblSSDCrossings.Assign(value); }
		}
	}
}
