/*
 * Maps dbo.TblHSSD rows for LINQ to SQL. Each row is tied to a project, an alignment, a profile
 * and a roadway, and holds curve and speed inputs, provided and required values with a Meet flag,
 * a station and offset, and sign-off names with their dates. The project, alignment and profile
 * setters keep the key columns and the parents' TblHSSDs collections in step. The roadway link
 * declares only a getter.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblHSSD")]
	public class TblHSSD
	{
		private EntityRef<TblProject> _TblProject;
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;
		private EntityRef<TblProfileInAlignment> _TblProfileInAlignment;
		/// <summary>
		/// No code in this class writes this field; LINQ to SQL fills it through the Storage name
		/// on the roadway association.
		/// </summary>
		private EntityRef<TblRoadwayInProject> _TblRoadwayInProject;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProjectId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int AlignmentId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProfileId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int RoadwayId { get; set; }
		/// <summary>
		/// CurveID is a free text label of up to 50 characters, and no association is declared on
		/// it.
		/// </summary>
		[Column(DbType="NVarChar(50)")]
		public string CurveID { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double CurveRadius { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int DesignSpeed { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double EyeHeight { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ObjectHeight { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double LaneCLRadius { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ProfileGrade { get; set; }
		/// <summary>
		/// HSOProvided is NOT NULL, while HSORequired and both HSSD values are nullable, so a row
		/// can be saved with those three left empty.
		/// </summary>
		[Column(DbType="Float NOT NULL")]
		public double HSOProvided { get; set; }
		[Column(DbType="Float")]
		public double? HSORequired { get; set; }
		[Column(DbType="Float")]
		public double? HSSDProvided { get; set; }
		[Column(DbType="Float")]
		public double? HSSDRequired { get; set; }
		/// <summary>
		/// Meet is a stored NOT NULL bit, and nothing in this class derives it from the provided
		/// and required values, so whoever fills the row must set it.
		/// </summary>
		[Column(DbType="Bit NOT NULL")]
		public bool Meet { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool FollowTrafficFlow { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string Obstruction { get; set; }
		/// <summary>
		/// Station and Offset are kept as text of up to 30 characters, separate from the Float NOT
		/// NULL columns that follow.
		/// </summary>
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
		/// Dates are stored as text of up to 20 characters, so no date format or range is checked.
		/// </summary>
		[Column(DbType="NVarChar(20)")]
		public string DesignDate { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string Checker { get; set; }
		[Column(DbType="NVarChar(20)")]
		public string CheckDate { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string Verifier { get; set; }
		[Column(DbType="NVarChar(20)")]
		public string VeriferDate { get; set; }

		[Association(Name="TblProject_TblHSSD", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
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
						previousValue.TblHSSDs.Remove(this);
					}
					this._TblProject.Entity = value;
					if (value != null)
					{
						value.TblHSSDs.Add(this);
						this.ProjectId = value.ProjectID;
					}
					else
					{
						this.ProjectId = default(int);
					}
				}
			}
		}

		[Association(Name="TblAlignmentInProject_TblHSSD", Storage="_TblAlignmentInProject", ThisKey="AlignmentId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblHSSDs.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if (value != null)
					{
						value.TblHSSDs.Add(this);
						this.AlignmentId = value.Id;
					}
					else
					{
						// AlignmentId is NOT NULL, so clearing this link writes 0 into it rather
						// than null.
						this.AlignmentId = default(int);
					}
				}
			}
		}

		[Association(Name="TblProfileInAlignment_TblHSSD", Storage="_TblProfileInAlignment", ThisKey="ProfileId", OtherKey="Id", IsForeignKey=true)]
		public TblProfileInAlignment TblProfileInAlignment
		{
			get { return this._TblProfileInAlignment.Entity; }
			set
			{
				TblProfileInAlignment previousValue = this._TblProfileInAlignment.Entity;
				// Works the same way as the alignment link: it detaches from the old profile's
				// TblHSSDs, attaches to the new one and copies its Id into ProfileId.
				if (previousValue != value || !this._TblProfileInAlignment.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblProfileInAlignment.Entity = null;
						previousValue.TblHSSDs.Remove(this);
					}
					this._TblProfileInAlignment.Entity = value;
					if (value != null)
					{
						value.TblHSSDs.Add(this);
						this.ProfileId = value.Id;
					}
					else
					{
						this.ProfileId = default(int);
					}
				}
			}
		}

		[Association(Name="TblRoadwayInProject_TblHSSD", Storage="_TblRoadwayInProject", ThisKey="RoadwayId", OtherKey="Id", IsForeignKey=true)]
		public TblRoadwayInProject TblRoadwayInProject
		{
			// With only a getter, the roadway cannot be assigned through this property, so neither
			// the roadway's TblHSSDs list nor RoadwayId is updated by this class.
			get { return this._TblRoadwayInProject.Entity; }
		}
	}
}
