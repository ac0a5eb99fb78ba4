/*
 * Maps dbo.TblISD rows for LINQ to SQL. Each row refers to a major and a minor road, each named by
 * a NOT NULL roadway id plus an optional alignment id and profile id. The columns hold design
 * speeds and heights, point groups PA through PH plus PML and PMR (each with X, Y, station and
 * offset), case flags, and paired LT and RT values ending in Meet results. Major and minor links
 * to the same table use separate storage fields and separate parent collections, and the names
 * ending in 1 belong to the minor side.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblISD")]
	public class TblISD
	{
		private EntityRef<TblProject> _TblProject;
		/// <summary>
		/// The unsuffixed references carry the major road's alignment, profile and roadway, and the
		/// fields ending in 1 carry the minor road's, as each association's ThisKey shows.
		/// </summary>
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject1;
		private EntityRef<TblProfileInAlignment> _TblProfileInAlignment;
		private EntityRef<TblProfileInAlignment> _TblProfileInAlignment1;
		private EntityRef<TblRoadwayInProject> _TblRoadwayInProject;
		private EntityRef<TblRoadwayInProject> _TblRoadwayInProject1;

		/// <summary>
		/// The key property here is named ID, not the Id used by the other row classes in this
		/// document.
		/// </summary>
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int ID { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ProjectId { get; set; }
		/// <summary>
		/// TypeId is a plain NOT NULL int with no association declared, so no related row is loaded
		/// for it.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int TypeId { get; set; }
		[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Name { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string Obstruction { get; set; }
		/// <summary>
		/// DesignVehicleType is likewise a plain int with no association.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int DesignVehicleType { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double EyeHeight { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double ObjectHeight { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool IsMeet { get; set; }
		/// <summary>
		/// The major road has separate LT and RT design speeds and the minor road a single one; all
		/// three are NOT NULL ints.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int LTMajorDesignSpeed { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int RTMajorDesignSpeed { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int MinorDesignSpeed { get; set; }
		/// <summary>
		/// The inbound flags are NOT NULL bits, one for each road.
		/// </summary>
		[Column(DbType="Bit NOT NULL")]
		public bool MajorIsInbound { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool MinorIsInbound { get; set; }
		/// <summary>
		/// MajorRoadId is NOT NULL while its alignment and profile ids are nullable, so a record
		/// can name a roadway without choosing an alignment or profile.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int MajorRoadId { get; set; }
		[Column(DbType="Int")]
		public int? MajorRoadAlignmentId { get; set; }
		[Column(DbType="Int")]
		public int? MajorRoadProfileId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int MinorRoadId { get; set; }
		[Column(DbType="Int")]
		public int? MinorRoadAlignmentId { get; set; }
		[Column(DbType="Int")]
		public int? MinorRoadProfileId { get; set; }
		/// <summary>
		/// Only the PA and PB grades are required; the PD, PF and PG grades are nullable and may be
		/// left empty.
		/// </summary>
		[Column(DbType="Float NOT NULL")]
		public double PAMajorProfileGrade { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PBMinorProfileGrade { get; set; }
		[Column(DbType="Float")]
		public double? PDMajorProfileGrade { get; set; }
		[Column(DbType="Float")]
		public double? PFMajorProfileGrade { get; set; }
		[Column(DbType="Float")]
		public double? PGMajorProfileGrade { get; set; }
		/// <summary>
		/// Each point group stores X and Y as NOT NULL doubles and its station and offset as text
		/// of up to 30 characters. Nothing here keeps the text in step with the numbers.
		/// </summary>
		[Column(DbType="Float NOT NULL")]
		public double PAX { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PAY { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PASta { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PAOffset { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PBX { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PBY { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PBSta { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PBOffset { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PCX { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PCY { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PCSta { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PCOffset { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PDX { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PDY { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PDSta { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PDOffset { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PEX { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PEY { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PESta { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PEOffset { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PFX { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PFY { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PFSta { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PFOffset { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PGX { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PGY { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PGSta { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PGOffset { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PHX { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PHY { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PHSta { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PHOffset { get; set; }
		/// <summary>
		/// PML and PMR use the same four-column layout as PA through PH.
		/// </summary>
		[Column(DbType="Float NOT NULL")]
		public double PMLX { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PMLY { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PMLSta { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PMLOffset { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PMRX { get; set; }
		[Column(DbType="Float NOT NULL")]
		public double PMRY { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PMRSta { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string PMROffset { get; set; }
		/// <summary>
		/// Note, Legend and DgnFile share a 300-character limit. Designer, Checker and Verifier
		/// allow 100 characters, and their dates 20, all stored as text.
		/// </summary>
		[Column(DbType="NVarChar(300)")]
		public string Note { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string Legend { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string DgnFile { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string Designer { get; set; }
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
		/// <summary>
		/// ckCase1 to ckCase3 are NOT NULL bits, but ckCase4 is nullable, so it reads null when the
		/// column holds NULL.
		/// </summary>
		[Column(DbType="Bit NOT NULL")]
		public bool ckCase1 { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool ckCase2 { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool ckCase3 { get; set; }
		[Column(DbType="Bit")]
		public bool? ckCase4 { get; set; }
		/// <summary>
		/// Every column from here on is nullable, and each measure comes as an LT and RT pair.
		/// </summary>
		[Column(DbType="Int")]
		public int? KeyCaseLT { get; set; }
		[Column(DbType="Int")]
		public int? KeyCaseRT { get; set; }
		/// <summary>
		/// LaneLT and LaneRT are ints, while the four numbered Lane columns on each side are
		/// doubles.
		/// </summary>
		[Column(DbType="Int")]
		public int? LaneLT { get; set; }
		[Column(DbType="Int")]
		public int? LaneRT { get; set; }
		[Column(DbType="Float")]
		public double? LaneLT1 { get; set; }
		[Column(DbType="Float")]
		public double? LaneLT2 { get; set; }
		[Column(DbType="Float")]
		public double? LaneLT3 { get; set; }
		[Column(DbType="Float")]
		public double? LaneLT4 { get; set; }
		[Column(DbType="Float")]
		public double? LaneRT1 { get; set; }
		[Column(DbType="Float")]
		public double? LaneRT2 { get; set; }
		[Column(DbType="Float")]
		public double? LaneRT3 { get; set; }
		[Column(DbType="Float")]
		public double? LaneRT4 { get; set; }
		[Column(DbType="Float")]
		public double? TimeGapLT { get; set; }
		[Column(DbType="Float")]
		public double? TimeGapRT { get; set; }
		[Column(DbType="Float")]
		public double? AdjFactorLT { get; set; }
		[Column(DbType="Float")]
		public double? AdjFactorRT { get; set; }
		[Column(DbType="Float")]
		public double? ISDProvidedLT { get; set; }
		[Column(DbType="Float")]
		public double? ISDProvidedRT { get; set; }
		[Column(DbType="Float")]
		public double? ISDRequiredLT { get; set; }
		[Column(DbType="Float")]
		public double? ISDRequiredRT { get; set; }
		/// <summary>
		/// Unlike IsMeet, MeetLT and MeetRT are nullable, so a side with no result reads null
		/// rather than false.
		/// </summary>
		[Column(DbType="Bit")]
		public bool? MeetLT { get; set; }
		[Column(DbType="Bit")]
		public bool? MeetRT { get; set; }

		[Association(Name="TblProject_TblISD", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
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
						previousValue.TblISDs.Remove(this);
					}
					this._TblProject.Entity = value;
					if (value != null)
					{
						value.TblISDs.Add(this);
						this.ProjectId = value.ProjectID;
					}
					else
					{
						// ProjectId is NOT NULL, so clearing the project writes 0.
						this.ProjectId = default(int);
					}
				}
			}
		}

		[Association(Name="TblAlignmentInProject_TblISD", Storage="_TblAlignmentInProject", ThisKey="MajorRoadAlignmentId", OtherKey="Id", IsForeignKey=true)]
		public TblAlignmentInProject TblAlignmentInProject
		{
			get { return this._TblAlignmentInProject.Entity; }
			set
			{
				// Clearing this link writes default(int?), which is null, so MajorRoadAlignmentId
				// becomes null rather than 0. Example: setting an alignment with Id 8 here gives
				// MajorRoadAlignmentId 8 and adds this record to that alignment's TblISDs.
				TblAlignmentInProject previousValue = this._TblAlignmentInProject.Entity;
				if (previousValue != value || !this._TblAlignmentInProject.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblAlignmentInProject.Entity = null;
						previousValue.TblISDs.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if (value != null)
					{
						value.TblISDs.Add(this);
						this.MajorRoadAlignmentId = value.Id;
					}
					else
					{
						this.MajorRoadAlignmentId = default(int?);
					}
				}
			}
		}

		[Association(Name="TblAlignmentInProject_TblISD1", Storage="_TblAlignmentInProject1", ThisKey="MinorRoadAlignmentId", OtherKey="Id", IsForeignKey=true)]
		public TblAlignmentInProject TblAlignmentInProject1
		{
			get { return this._TblAlignmentInProject1.Entity; }
			set
			{
				// The minor alignment uses the parent's TblISDs1, so one alignment can list a
				// record as major in TblISDs and as minor in TblISDs1.
				TblAlignmentInProject previousValue = this._TblAlignmentInProject1.Entity;
				if (previousValue != value || !this._TblAlignmentInProject1.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblAlignmentInProject1.Entity = null;
						previousValue.TblISDs1.Remove(this);
					}
					this._TblAlignmentInProject1.Entity = value;
					if (value != null)
					{
						value.TblISDs1.Add(this);
						this.MinorRoadAlignmentId = value.Id;
					}
					else
					{
						this.MinorRoadAlignmentId = default(int?);
					}
				}
			}
		}

		[Association(Name="TblProfileInAlignment_TblISD", Storage="_TblProfileInAlignment", ThisKey="MajorRoadProfileId", OtherKey="Id", IsForeignKey=true)]
		public TblProfileInAlignment TblProfileInAlignment
		{
			get { return this._TblProfileInAlignment.Entity; }
			set
			{
				// The profile links mirror the alignment links: this one writes MajorRoadProfileId
				// and uses the profile's TblISDs.
				TblProfileInAlignment previousValue = this._TblProfileInAlignment.Entity;
				if (previousValue != value || !this._TblProfileInAlignment.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblProfileInAlignment.Entity = null;
						previousValue.TblISDs.Remove(this);
					}
					this._TblProfileInAlignment.Entity = value;
					if (value != null)
					{
						value.TblISDs.Add(this);
						this.MajorRoadProfileId = value.Id;
					}
					else
					{
						this.MajorRoadProfileId = default(int?);
					}
				}
			}
		}

		[Association(Name="TblProfileInAlignment_TblISD1", Storage="_TblProfileInAlignment1", ThisKey="MinorRoadProfileId", OtherKey="Id", IsForeignKey=true)]
		public TblProfileInAlignment TblProfileInAlignment1
		{
			get { return this._TblProfileInAlignment1.Entity; }
			set
			{
				// This link writes MinorRoadProfileId and uses the profile's TblISDs1; clearing it
				// leaves the id null.
				TblProfileInAlignment previousValue = this._TblProfileInAlignment1.Entity;
				if (previousValue != value || !this._TblProfileInAlignment1.HasLoadedOrAssignedValue)
				{
					if (previousValue != null)
					{
						this._TblProfileInAlignment1.Entity = null;
						previousValue.TblISDs1.Remove(this);
					}
					this._TblProfileInAlignment1.Entity = value;
					if (value != null)
					{
						value.TblISDs1.Add(this);
						this.MinorRoadProfileId = value.Id;
					}
					else
					{
						this.MinorRoadProfileId = default(int?);
					}
				}
			}
		}

		[Association(Name="TblRoadwayInProject_TblISD", Storage="_TblRoadwayInProject", ThisKey="MajorRoadId", OtherKey="Id", IsForeignKey=true)]
		public TblRoadwayInProject TblRoadwayInProject
		{
			// With only a getter, the major roadway is read from storage that LINQ to SQL loads,
			// and this class never writes MajorRoadId through it.
			get { return this._TblRoadwayInProject.Entity; }
		}

		[Association(Name="TblRoadwayInProject_TblISD1", Storage="_TblRoadwayInProject1", ThisKey="MinorRoadId", OtherKey="Id", IsForeignKey=true)]
		public TblRoadwayInProject TblRoadwayInProject1
		{
			// The minor roadway has the same read-only access, keyed by MinorRoadId.
			get { return this._TblRoadwayInProject1.Entity; }
		}
	}
}
