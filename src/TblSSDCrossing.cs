/*
 * Maps each row of the dbo.TblSSDCrossing table to a LINQ to SQL object that reports its own
 * edits. Every column property skips writes of an equal value. Otherwise it runs its partial
 * Changing hook, raises PropertyChanging, stores the field, raises PropertyChanged and runs its
 * Changed hook, in that order. Four key columns (ProjectId, RoadwayId, AlignmentId, ProfileId)
 * each pair with an EntityRef association. Once that reference is loaded or assigned, the key can
 * move only through the association setter, which also keeps the parent's TblSSDCrossings
 * collection and the stored key in step. The two events are how a DataContext or bound UI learns
 * of edits.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblSSDCrossing")]
	public partial class TblSSDCrossing : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by every setter of every object, so raising PropertyChanging
		/// allocates nothing per write. Because the same arguments serve all properties, a listener
		/// learns only that this object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Primary key; it stays 0 on a new object until the database assigns it on insert (see the
		/// Id mapping).
		/// </summary>
		private int _Id;

		/// <summary>
		/// The key fields ProjectId, RoadwayId, AlignmentId and ProfileId are written both by their
		/// own properties and directly by the matching association setters. That direct path skips
		/// the key property's hooks and its own change notification.
		/// </summary>
		private int _ProjectId;

		private double _PX;

		private double _PY;

		private int _RoadwayId;

		private int _AlignmentId;

		private int _ProfileId;

		private string _DgnFile;

		private string _Station;

		private int _DesignSpeed;

		private int _CrossingType;

		private bool _IsFollowTraffic;

		private int _DesignVehicleType;

		private double _EyeHeight;

		private double _ObjectHeight;

		private double _SightDistance;

		private double _VerticalClearance;

		private double _EntranceGrade;

		private double _ExitGrade;

		private double _GradeDiff;

		private double _VCLength;

		private double _MinVCLength;

		private bool _Meet;

		private string _Legend;

		private string _Note;

		private string _Designer;

		private string _DesignDate;

		private string _Checker;

		private string _CheckDate;

		private string _Verifier;

		private string _VeriferDate;

		/// <summary>
		/// Parent rows linked through the key fields above, one EntityRef per key. Each one's
		/// HasLoadedOrAssignedValue flag decides whether its key may still be set directly.
		/// </summary>
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;

		private EntityRef<TblProfileInAlignment> _TblProfileInAlignment;

		private EntityRef<TblProject> _TblProject;

		private EntityRef<TblRoadwayInProject> _TblRoadwayInProject;

    #region 可扩展性方法定义
    /// <summary>
    /// Another part of this partial class may implement any of these hooks. When none does, the
    /// language drops the calls in the constructor and setters, so they cost nothing. A Changing
    /// hook gets the new value while the field still holds the old one, so it can compare the two
    /// or throw to stop the write before any event fires.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnProjectIdChanging(int value);
    partial void OnProjectIdChanged();
    partial void OnPXChanging(double value);
    partial void OnPXChanged();
    partial void OnPYChanging(double value);
    partial void OnPYChanged();
    partial void OnRoadwayIdChanging(int value);
    partial void OnRoadwayIdChanged();
    partial void OnAlignmentIdChanging(int value);
    partial void OnAlignmentIdChanged();
    partial void OnProfileIdChanging(int value);
    partial void OnProfileIdChanged();
    partial void OnDgnFileChanging(string value);
    partial void OnDgnFileChanged();
    partial void OnStationChanging(string value);
    partial void OnStationChanged();
    partial void OnDesignSpeedChanging(int value);
    partial void OnDesignSpeedChanged();
    partial void OnCrossingTypeChanging(int value);
    partial void OnCrossingTypeChanged();
    partial void OnIsFollowTrafficChanging(bool value);
    partial void OnIsFollowTrafficChanged();
    partial void OnDesignVehicleTypeChanging(int value);
    partial void OnDesignVehicleTypeChanged();
    partial void OnEyeHeightChanging(double value);
    partial void OnEyeHeightChanged();
    partial void OnObjectHeightChanging(double value);
    partial void OnObjectHeightChanged();
    partial void OnSightDistanceChanging(double value);
    partial void OnSightDistanceChanged();
    partial void OnVerticalClearanceChanging(double value);
    partial void OnVerticalClearanceChanged();
    partial void OnEntranceGradeChanging(double value);
    partial void OnEntranceGradeChanged();
    partial void OnExitGradeChanging(double value);
    partial void OnExitGradeChanged();
    partial void OnGradeDiffChanging(double value);
    partial void OnGradeDiffChanged();
    partial void OnVCLengthChanging(double value);
    partial void OnVCLengthChanged();
    partial void OnMinVCLengthChanging(double value);
    partial void OnMinVCLengthChanged();
    partial void OnMeetChanging(bool value);
    partial void OnMeetChanged();
    partial void OnLegendChanging(string value);
    partial void OnLegendChanged();
    partial void OnNoteChanging(string value);
    partial void OnNoteChanged();
    partial void OnDesignerChanging(string value);
    partial void OnDesignerChanged();
    partial void OnDesignDateChanging(string value);
    partial void OnDesignDateChanged();
    partial void OnCheckerChanging(string value);
    partial void OnCheckerChanged();
    partial void OnCheckDateChanging(string value);
    partial void OnCheckDateChanged();
    partial void OnVerifierChanging(string value);
    partial void OnVerifierChanged();
    partial void OnVeriferDateChanging(string value);
    partial void OnVeriferDateChanged();
    #endregion

		/// <summary>
		/// The references start empty (neither loaded nor assigned), so the key properties can be
		/// set freely until an association is filled. OnCreated runs last, so an implementation
		/// sees these fields already reset.
		/// </summary>
		public TblSSDCrossing()
		{
			this._TblAlignmentInProject = default(EntityRef<TblAlignmentInProject>);
			this._TblProfileInAlignment = default(EntityRef<TblProfileInAlignment>);
			this._TblProject = default(EntityRef<TblProject>);
			this._TblRoadwayInProject = default(EntityRef<TblRoadwayInProject>);
			OnCreated();
		}

		/// <summary>
		/// Because Storage names the field, LINQ to SQL fills _Id directly when it reads a row,
		/// without running this setter's hooks or events. IsDbGenerated with AutoSync.OnInsert
		/// makes it copy the database-assigned identity into _Id after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// An equal value returns silently: no hooks and no events, so change tracking
				// records nothing for it.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int NOT NULL")]
		public int ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				if ((this._ProjectId != value))
				{
					// While the TblProject reference is loaded or assigned, a raw key change would
					// disagree with the referenced object, so it throws
					// ForeignKeyReferenceAlreadyHasValueException. In that state, move the row by
					// assigning the TblProject property, which rewrites _ProjectId itself. The
					// check comes before the hooks, so nothing fires when it throws.
					if (this._TblProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging must fire while the old value is still in the field,
					// because LINQ to SQL takes its copy of original values on that event. Storing
					// the value before raising it would leave the tracker without the value it
					// needs to detect the edit.
					this.OnProjectIdChanging(value);
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
					this.OnProjectIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PX", DbType="Float NOT NULL")]
		public double PX
		{
			get
			{
				return this._PX;
			}
			set
			{
				// For doubles, != is true for NaN against NaN, so writing NaN over NaN still runs
				// the hooks and events every time. 0.0 and -0.0 compare equal, so switching
				// between them is silent and not tracked.
				if ((this._PX != value))
				{
					this.OnPXChanging(value);
					this.SendPropertyChanging();
					this._PX = value;
					this.SendPropertyChanged("PX");
					this.OnPXChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PY", DbType="Float NOT NULL")]
		public double PY
		{
			get
			{
				return this._PY;
			}
			set
			{
				if ((this._PY != value))
				{
					this.OnPYChanging(value);
					this.SendPropertyChanging();
					this._PY = value;
					this.SendPropertyChanged("PY");
					this.OnPYChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoadwayId", DbType="Int NOT NULL")]
		public int RoadwayId
		{
			get
			{
				return this._RoadwayId;
			}
			set
			{
				if ((this._RoadwayId != value))
				{
					// Same rule as ProjectId: once TblRoadwayInProject is loaded or assigned,
					// change the roadway through that association rather than here.
					if (this._TblRoadwayInProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRoadwayIdChanging(value);
					this.SendPropertyChanging();
					this._RoadwayId = value;
					this.SendPropertyChanged("RoadwayId");
					this.OnRoadwayIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlignmentId", DbType="Int NOT NULL")]
		public int AlignmentId
		{
			get
			{
				return this._AlignmentId;
			}
			set
			{
				if ((this._AlignmentId != value))
				{
					// Same rule for AlignmentId, tied to the TblAlignmentInProject reference.
					if (this._TblAlignmentInProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAlignmentIdChanging(value);
					this.SendPropertyChanging();
					this._AlignmentId = value;
					this.SendPropertyChanged("AlignmentId");
					this.OnAlignmentIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfileId", DbType="Int NOT NULL")]
		public int ProfileId
		{
			get
			{
				return this._ProfileId;
			}
			set
			{
				if ((this._ProfileId != value))
				{
					// Same rule for ProfileId, tied to the TblProfileInAlignment reference.
					if (this._TblProfileInAlignment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProfileIdChanging(value);
					this.SendPropertyChanging();
					this._ProfileId = value;
					this.SendPropertyChanged("ProfileId");
					this.OnProfileIdChanged();
				}
			}
		}

		/// <summary>
		/// Nullable column. The setter checks neither length nor content, so the NVarChar(300)
		/// limit applies only at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DgnFile", DbType="NVarChar(300)")]
		public string DgnFile
		{
			get
			{
				return this._DgnFile;
			}
			set
			{
				// String != compares content, so assigning equal text held in another instance
				// counts as no change. Going from null to an empty string, or back, does count as
				// a change.
				if ((this._DgnFile != value))
				{
					this.OnDgnFileChanging(value);
					this.SendPropertyChanging();
					this._DgnFile = value;
					this.SendPropertyChanged("DgnFile");
					this.OnDgnFileChanged();
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks this column as never null, yet the setter accepts null without
		/// complaint. The NOT NULL rule is met only at the database, not here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Station", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string Station
		{
			get
			{
				return this._Station;
			}
			set
			{
				if ((this._Station != value))
				{
					this.OnStationChanging(value);
					this.SendPropertyChanging();
					this._Station = value;
					this.SendPropertyChanged("Station");
					this.OnStationChanged();
				}
			}
		}

		/// <summary>
		/// Stored as given; no range or unit check is made here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignSpeed", DbType="Int NOT NULL")]
		public int DesignSpeed
		{
			get
			{
				return this._DesignSpeed;
			}
			set
			{
				if ((this._DesignSpeed != value))
				{
					this.OnDesignSpeedChanging(value);
					this.SendPropertyChanging();
					this._DesignSpeed = value;
					this.SendPropertyChanged("DesignSpeed");
					this.OnDesignSpeedChanged();
				}
			}
		}

		/// <summary>
		/// A plain integer code; nothing in this class limits which values are allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrossingType", DbType="Int NOT NULL")]
		public int CrossingType
		{
			get
			{
				return this._CrossingType;
			}
			set
			{
				if ((this._CrossingType != value))
				{
					this.OnCrossingTypeChanging(value);
					this.SendPropertyChanging();
					this._CrossingType = value;
					this.SendPropertyChanged("CrossingType");
					this.OnCrossingTypeChanged();
				}
			}
		}

		/// <summary>
		/// Bit column mapped to bool. The equality guard means only a real flip raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFollowTraffic", DbType="Bit NOT NULL")]
		public bool IsFollowTraffic
		{
			get
			{
				return this._IsFollowTraffic;
			}
			set
			{
				if ((this._IsFollowTraffic != value))
				{
					this.OnIsFollowTrafficChanging(value);
					this.SendPropertyChanging();
					this._IsFollowTraffic = value;
					this.SendPropertyChanged("IsFollowTraffic");
					this.OnIsFollowTrafficChanged();
				}
			}
		}

		/// <summary>
		/// Integer code, stored as given, with no lookup or range check here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignVehicleType", DbType="Int NOT NULL")]
		public int DesignVehicleType
		{
			get
			{
				return this._DesignVehicleType;
			}
			set
			{
				if ((this._DesignVehicleType != value))
				{
					this.OnDesignVehicleTypeChanging(value);
					this.SendPropertyChanging();
					this._DesignVehicleType = value;
					this.SendPropertyChanged("DesignVehicleType");
					this.OnDesignVehicleTypeChanged();
				}
			}
		}

		/// <summary>
		/// The float columns from here on accept any double, including negatives and zero. Nothing
		/// in this class validates them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EyeHeight", DbType="Float NOT NULL")]
		public double EyeHeight
		{
			get
			{
				return this._EyeHeight;
			}
			set
			{
				if ((this._EyeHeight != value))
				{
					this.OnEyeHeightChanging(value);
					this.SendPropertyChanging();
					this._EyeHeight = value;
					this.SendPropertyChanged("EyeHeight");
					this.OnEyeHeightChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectHeight", DbType="Float NOT NULL")]
		public double ObjectHeight
		{
			get
			{
				return this._ObjectHeight;
			}
			set
			{
				if ((this._ObjectHeight != value))
				{
					this.OnObjectHeightChanging(value);
					this.SendPropertyChanging();
					this._ObjectHeight = value;
					this.SendPropertyChanged("ObjectHeight");
					this.OnObjectHeightChanged();
				}
			}
		}

		/// <summary>
		/// Stored independently; nothing here computes it from EyeHeight, ObjectHeight or
		/// DesignSpeed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SightDistance", DbType="Float NOT NULL")]
		public double SightDistance
		{
			get
			{
				return this._SightDistance;
			}
			set
			{
				if ((this._SightDistance != value))
				{
					this.OnSightDistanceChanging(value);
					this.SendPropertyChanging();
					this._SightDistance = value;
					this.SendPropertyChanged("SightDistance");
					this.OnSightDistanceChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerticalClearance", DbType="Float NOT NULL")]
		public double VerticalClearance
		{
			get
			{
				return this._VerticalClearance;
			}
			set
			{
				if ((this._VerticalClearance != value))
				{
					this.OnVerticalClearanceChanging(value);
					this.SendPropertyChanging();
					this._VerticalClearance = value;
					this.SendPropertyChanged("VerticalClearance");
					this.OnVerticalClearanceChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntranceGrade", DbType="Float NOT NULL")]
		public double EntranceGrade
		{
			get
			{
				return this._EntranceGrade;
			}
			set
			{
				if ((this._EntranceGrade != value))
				{
					this.OnEntranceGradeChanging(value);
					this.SendPropertyChanging();
					this._EntranceGrade = value;
					this.SendPropertyChanged("EntranceGrade");
					this.OnEntranceGradeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExitGrade", DbType="Float NOT NULL")]
		public double ExitGrade
		{
			get
			{
				return this._ExitGrade;
			}
			set
			{
				if ((this._ExitGrade != value))
				{
					this.OnExitGradeChanging(value);
					this.SendPropertyChanging();
					this._ExitGrade = value;
					this.SendPropertyChanged("ExitGrade");
					this.OnExitGradeChanged();
				}
			}
		}

		/// <summary>
		/// Nothing in this class derives GradeDiff from EntranceGrade and ExitGrade, or updates it
		/// when they change, so the three can drift apart unless callers set all of them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradeDiff", DbType="Float NOT NULL")]
		public double GradeDiff
		{
			get
			{
				return this._GradeDiff;
			}
			set
			{
				if ((this._GradeDiff != value))
				{
					this.OnGradeDiffChanging(value);
					this.SendPropertyChanging();
					this._GradeDiff = value;
					this.SendPropertyChanged("GradeDiff");
					this.OnGradeDiffChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VCLength", DbType="Float NOT NULL")]
		public double VCLength
		{
			get
			{
				return this._VCLength;
			}
			set
			{
				if ((this._VCLength != value))
				{
					this.OnVCLengthChanging(value);
					this.SendPropertyChanging();
					this._VCLength = value;
					this.SendPropertyChanged("VCLength");
					this.OnVCLengthChanged();
				}
			}
		}

		/// <summary>
		/// Kept separately from VCLength; nothing here compares the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinVCLength", DbType="Float NOT NULL")]
		public double MinVCLength
		{
			get
			{
				return this._MinVCLength;
			}
			set
			{
				if ((this._MinVCLength != value))
				{
					this.OnMinVCLengthChanging(value);
					this.SendPropertyChanging();
					this._MinVCLength = value;
					this.SendPropertyChanged("MinVCLength");
					this.OnMinVCLengthChanged();
				}
			}
		}

		/// <summary>
		/// Nothing in this class sets Meet from VCLength and MinVCLength; it holds whatever the
		/// caller last wrote.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Meet", DbType="Bit NOT NULL")]
		public bool Meet
		{
			get
			{
				return this._Meet;
			}
			set
			{
				if ((this._Meet != value))
				{
					this.OnMeetChanging(value);
					this.SendPropertyChanging();
					this._Meet = value;
					this.SendPropertyChanged("Meet");
					this.OnMeetChanged();
				}
			}
		}

		/// <summary>
		/// Nullable text, unlike Note below, which is mapped as non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Legend", DbType="NVarChar(300)")]
		public string Legend
		{
			get
			{
				return this._Legend;
			}
			set
			{
				if ((this._Legend != value))
				{
					this.OnLegendChanging(value);
					this.SendPropertyChanging();
					this._Legend = value;
					this.SendPropertyChanged("Legend");
					this.OnLegendChanged();
				}
			}
		}

		/// <summary>
		/// Non-null column of up to 200 characters. A new object leaves _Note null until something
		/// assigns it, as it does every non-null string column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				if ((this._Note != value))
				{
					this.OnNoteChanging(value);
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
					this.OnNoteChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Designer", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string Designer
		{
			get
			{
				return this._Designer;
			}
			set
			{
				if ((this._Designer != value))
				{
					this.OnDesignerChanging(value);
					this.SendPropertyChanging();
					this._Designer = value;
					this.SendPropertyChanged("Designer");
					this.OnDesignerChanged();
				}
			}
		}

		/// <summary>
		/// Dates are kept as text of up to 20 characters; no format is parsed or checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignDate", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string DesignDate
		{
			get
			{
				return this._DesignDate;
			}
			set
			{
				if ((this._DesignDate != value))
				{
					this.OnDesignDateChanging(value);
					this.SendPropertyChanging();
					this._DesignDate = value;
					this.SendPropertyChanged("DesignDate");
					this.OnDesignDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checker", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string Checker
		{
			get
			{
				return this._Checker;
			}
			set
			{
				if ((this._Checker != value))
				{
					this.OnCheckerChanging(value);
					this.SendPropertyChanging();
					this._Checker = value;
					this.SendPropertyChanged("Checker");
					this.OnCheckerChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckDate", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string CheckDate
		{
			get
			{
				return this._CheckDate;
			}
			set
			{
				if ((this._CheckDate != value))
				{
					this.OnCheckDateChanging(value);
					this.SendPropertyChanging();
					this._CheckDate = value;
					this.SendPropertyChanged("CheckDate");
					this.OnCheckDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verifier", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string Verifier
		{
			get
			{
				return this._Verifier;
			}
			set
			{
				if ((this._Verifier != value))
				{
					this.OnVerifierChanging(value);
					this.SendPropertyChanging();
					this._Verifier = value;
					this.SendPropertyChanged("Verifier");
					this.OnVerifierChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VeriferDate", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string VeriferDate
		{
			get
			{
				return this._VeriferDate;
			}
			set
			{
				if ((this._VeriferDate != value))
				{
					this.OnVeriferDateChanging(value);
					this.SendPropertyChanging();
					this._VeriferDate = value;
					// The string passed here must match the property name exactly, or bound
					// listeners will look for a property that does not exist.
					this.SendPropertyChanged("VeriferDate");
					this.OnVeriferDateChanged();
				}
			}
		}

		/// <summary>
		/// ThisKey AlignmentId joins to the parent's Id. The getter reads EntityRef.Entity, which
		/// may query the database the first time when deferred loading is in effect.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblSSDCrossing", Storage="_TblAlignmentInProject", ThisKey="AlignmentId", OtherKey="Id", IsForeignKey=true)]
		public TblAlignmentInProject TblAlignmentInProject
		{
			get
			{
				return this._TblAlignmentInProject.Entity;
			}
			set
			{
				TblAlignmentInProject previousValue = this._TblAlignmentInProject.Entity;
				// The body also runs when the reference has never been loaded or assigned, even if
				// both old and new are null. Assigning null to a fresh object therefore still
				// resets the key and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._TblAlignmentInProject.HasLoadedOrAssignedValue == false)))
				{
					// One PropertyChanging is raised before the two-sided update, so the tracker
					// captures the old key and reference before either changes.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated.
						// Any reentrant call into this setter during Remove then finds
						// previousValue already null and does not detach again.
						this._TblAlignmentInProject.Entity = null;
						previousValue.TblSSDCrossings.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if ((value != null))
					{
						// Example: a crossing linked to alignment A (Id 5) is assigned alignment B
						// (Id 9). It is removed from A.TblSSDCrossings, added to
						// B.TblSSDCrossings, and _AlignmentId becomes 9 without raising an
						// AlignmentId change event.
						value.TblSSDCrossings.Add(this);
						this._AlignmentId = value.Id;
					}
					else
					{
						// Clearing the association sets the key to 0.
						this._AlignmentId = default(int);
					}
					this.SendPropertyChanged("TblAlignmentInProject");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblSSDCrossing", Storage="_TblProfileInAlignment", ThisKey="ProfileId", OtherKey="Id", IsForeignKey=true)]
		public TblProfileInAlignment TblProfileInAlignment
		{
			get
			{
				// Same pattern as TblAlignmentInProject: ProfileId joins to the parent's Id.
				return this._TblProfileInAlignment.Entity;
			}
			set
			{
				TblProfileInAlignment previousValue = this._TblProfileInAlignment.Entity;
				if (((previousValue != value) 
							|| (this._TblProfileInAlignment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblProfileInAlignment.Entity = null;
						// Detach from the old profile's collection before linking the new one, so
						// the crossing never sits in two profiles' collections.
						previousValue.TblSSDCrossings.Remove(this);
					}
					this._TblProfileInAlignment.Entity = value;
					if ((value != null))
					{
						value.TblSSDCrossings.Add(this);
						// The key is copied from the parent at the moment of assignment. If the
						// parent's Id is still 0 because it is not yet inserted, the key is 0 too.
						this._ProfileId = value.Id;
					}
					else
					{
						this._ProfileId = default(int);
					}
					this.SendPropertyChanged("TblProfileInAlignment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblSSDCrossing", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get
			{
				return this._TblProject.Entity;
			}
			set
			{
				TblProject previousValue = this._TblProject.Entity;
				if (((previousValue != value) 
							|| (this._TblProject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblProject.Entity = null;
						// Remove the crossing from the previous project's collection so the old
						// parent no longer lists it.
						previousValue.TblSSDCrossings.Remove(this);
					}
					this._TblProject.Entity = value;
					if ((value != null))
					{
						value.TblSSDCrossings.Add(this);
						this._ProjectId = value.ProjectID;
					}
					else
					{
						// Clearing the project leaves ProjectId at 0.
						this._ProjectId = default(int);
					}
					this.SendPropertyChanged("TblProject");
				}
			}
		}

		/// <summary>
		/// RoadwayId joins to the parent's Id, following the same two-sided update as the other
		/// associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblRoadwayInProject_TblSSDCrossing", Storage="_TblRoadwayInProject", ThisKey="RoadwayId", OtherKey="Id", IsForeignKey=true)]
		public TblRoadwayInProject TblRoadwayInProject
		{
			get
			{
				return this._TblRoadwayInProject.Entity;
			}
			set
			{
				TblRoadwayInProject previousValue = this._TblRoadwayInProject.Entity;
				if (((previousValue != value) 
							|| (this._TblRoadwayInProject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblRoadwayInProject.Entity = null;
						previousValue.TblSSDCrossings.Remove(this);
					}
					this._TblRoadwayInProject.Entity = value;
					if ((value != null))
					{
						value.TblSSDCrossings.Add(this);
						// Example: assigning a roadway whose Id is 12 adds this crossing to its
						// TblSSDCrossings and sets _RoadwayId to 12 directly.
						this._RoadwayId = value.Id;
					}
					else
					{
						this._RoadwayId = default(int);
					}
					this.SendPropertyChanged("TblRoadwayInProject");
				}
			}
		}

		/// <summary>
		/// Fires before a column or association value changes, always with the shared empty-name
		/// arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Fires after a change and carries the property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can intercept every pending change in one place. It does nothing
		/// when no one has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new PropertyChangedEventArgs is allocated for each notification, unlike the shared
		/// arguments used for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
