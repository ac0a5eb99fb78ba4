/*
 * Maps each row of the dbo.TblProject table to a TblProject object through LINQ to SQL mapping
 * attributes. Each column has a property, each child table whose rows carry a ProjectId has an
 * EntitySet, and the owning TblCompanyofUser has an EntityRef. Every scalar setter follows one
 * order: skip if unchanged, run the partial Changing hook, raise PropertyChanging, store the
 * field, raise PropertyChanged, then run the partial Changed hook. The constructor wires every
 * child collection to attach and detach callbacks that set the child's TblProject back-reference,
 * so both ends of a link move together. The TblCompanyofUser setter keeps the company's
 * TblProjects collection and the CompanyId key in step, which is why CompanyId refuses direct
 * changes once that reference is loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblProject")]
	public partial class TblProject : INotifyPropertyChanging, INotifyPropertyChanged
	{
			
		/// <summary>
		/// Shared by all instances and passed with every PropertyChanging event, so no event-args
		/// object is allocated per change; it names no single property, so a listener learns only
		/// that this object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the identity primary key; on a new object it stays 0 until an insert has been
		/// submitted and the database's generated value has been read back into it.
		/// </summary>
		private int _ProjectID;
		
		/// <summary>
		/// Foreign key to the owning company; the TblCompanyofUser setter also writes this field
		/// directly, so the key and the loaded company stay equal.
		/// </summary>
		private int _CompanyId;
		
		/// <summary>
		/// Maps the only NOT NULL text column; every other string field here maps to a nullable
		/// column and may hold null.
		/// </summary>
		private string _ProjectName;
		
		private string _Location;
		
		private string _District;
		
		private string _City;
		
		private string _ProjectManager;
		
		private string _NetLength;
		
		private string _Typecode;
		
		private string _DateAdertised;
		
		private string _EstimateRange;
		
		private string _CompletionTime;
		
		private string _ContractNumber;
		
		private string _ProjectFunding;
		
		private string _ProjectParticipators;
		
		private string _CustomerName;
		
		/// <summary>
		/// Nullable because the column allows NULL; the same holds for EndDay, BidDay and
		/// ConstructionDay, where null means no date is stored.
		/// </summary>
		private System.Nullable<System.DateTime> _StartDay;
		
		private System.Nullable<System.DateTime> _EndDay;
		
		private string _Description;
		
		private string _DataLocation;
		
		private string _ProjectNumber;
		
		private string _CompanyProjectNumber;
		
		private System.Nullable<System.DateTime> _BidDay;
		
		private string _BidTime;
		
		private System.Nullable<System.DateTime> _ConstructionDay;
		
		private string _StandardFrom;
		
		private string _Status;
		
		private System.Nullable<int> _ProjectType;
		
		private string _ClientProjectManager;
		
		private string _Cadfiellocation;
		
		private string _ClientParticipators;
		
		/// <summary>
		/// A plain nullable key with no association in this class, so nothing ties it to a loaded
		/// entity and no guard like the one on CompanyId applies.
		/// </summary>
		private System.Nullable<int> _BidCompanyId;
		
		private string _BidNo;
		
		private string _LaborCommissionNo;
		
		/// <summary>
		/// Each EntitySet declared from here holds the child rows whose ProjectId equals this
		/// project's ProjectID, as declared on its association property; the set objects are
		/// created once in the constructor and are never replaced afterwards.
		/// </summary>
		private EntitySet<TblSuperelevation> _TblSuperelevations;
		
		private EntitySet<TblWordCheckFileInProject> _TblWordCheckFileInProjects;
		
		private EntitySet<TblPothole> _TblPotholes;
		
		private EntitySet<TblCogoPoint> _TblCogoPoints;
		
		private EntitySet<TblKeyPoint> _TblKeyPoints;
		
		private EntitySet<TblFile> _TblFiles;
		
		private EntitySet<TblCurbRamp> _TblCurbRamps;
		
		private EntitySet<TblFileManagement> _TblFileManagements;
		
		private EntitySet<TblAlignmentInProject> _TblAlignmentInProjects;
		
		private EntitySet<TblTypicalSectionInProject> _TblTypicalSectionInProjects;
		
		private EntitySet<TblInterchange> _TblInterchanges;
		
		private EntitySet<TblRamp> _TblRamps;
		
		private EntitySet<TblHSSD> _TblHSSDs;
		
		private EntitySet<TblTieIn> _TblTieIns;
		
		private EntitySet<TblISD> _TblISDs;
		
		private EntitySet<TblGuardrail> _TblGuardrails;
		
		private EntitySet<TblSSDCrossing> _TblSSDCrossings;
		
		private EntitySet<TblBackupPath> _TblBackupPaths;
		
		private EntitySet<TblRoadwayInProject> _TblRoadwayInProjects;
		
		/// <summary>
		/// Holds the single owning company; in its default state it has no entity and
		/// HasLoadedOrAssignedValue is false, which both the CompanyId setter and the
		/// TblCompanyofUser setter test.
		/// </summary>
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A partial method with no implementing declaration is removed at compile time together with
    /// every call to it, so these hooks cost nothing unless a body is supplied.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the incoming value before the field or any event is touched, so
    /// an exception thrown from it leaves the object and its listeners unchanged; each Changed hook
    /// runs only after PropertyChanged.
    /// </summary>
    partial void OnProjectIDChanging(int value);
    partial void OnProjectIDChanged();
    partial void OnCompanyIdChanging(int value);
    partial void OnCompanyIdChanged();
    partial void OnProjectNameChanging(string value);
    partial void OnProjectNameChanged();
    partial void OnLocationChanging(string value);
    partial void OnLocationChanged();
    partial void OnDistrictChanging(string value);
    partial void OnDistrictChanged();
    partial void OnCityChanging(string value);
    partial void OnCityChanged();
    partial void OnProjectManagerChanging(string value);
    partial void OnProjectManagerChanged();
    partial void OnNetLengthChanging(string value);
    partial void OnNetLengthChanged();
    partial void OnTypecodeChanging(string value);
    partial void OnTypecodeChanged();
    partial void OnDateAdertisedChanging(string value);
    partial void OnDateAdertisedChanged();
    partial void OnEstimateRangeChanging(string value);
    partial void OnEstimateRangeChanged();
    partial void OnCompletionTimeChanging(string value);
    partial void OnCompletionTimeChanged();
    partial void OnContractNumberChanging(string value);
    partial void OnContractNumberChanged();
    partial void OnProjectFundingChanging(string value);
    partial void OnProjectFundingChanged();
    partial void OnProjectParticipatorsChanging(string value);
    partial void OnProjectParticipatorsChanged();
    partial void OnCustomerNameChanging(string value);
    partial void OnCustomerNameChanged();
    partial void OnStartDayChanging(System.Nullable<System.DateTime> value);
    partial void OnStartDayChanged();
    partial void OnEndDayChanging(System.Nullable<System.DateTime> value);
    partial void OnEndDayChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnDataLocationChanging(string value);
    partial void OnDataLocationChanged();
    partial void OnProjectNumberChanging(string value);
    partial void OnProjectNumberChanged();
    partial void OnCompanyProjectNumberChanging(string value);
    partial void OnCompanyProjectNumberChanged();
    partial void OnBidDayChanging(System.Nullable<System.DateTime> value);
    partial void OnBidDayChanged();
    partial void OnBidTimeChanging(string value);
    partial void OnBidTimeChanged();
    partial void OnConstructionDayChanging(System.Nullable<System.DateTime> value);
    partial void OnConstructionDayChanged();
    partial void OnStandardFromChanging(string value);
    partial void OnStandardFromChanged();
    partial void OnStatusChanging(string value);
    partial void OnStatusChanged();
    partial void OnProjectTypeChanging(System.Nullable<int> value);
    partial void OnProjectTypeChanged();
    partial void OnClientProjectManagerChanging(string value);
    partial void OnClientProjectManagerChanged();
    partial void OnCadfiellocationChanging(string value);
    partial void OnCadfiellocationChanged();
    partial void OnClientParticipatorsChanging(string value);
    partial void OnClientParticipatorsChanged();
    partial void OnBidCompanyIdChanging(System.Nullable<int> value);
    partial void OnBidCompanyIdChanged();
    partial void OnBidNoChanging(string value);
    partial void OnBidNoChanged();
    partial void OnLaborCommissionNoChanging(string value);
    partial void OnLaborCommissionNoChanged();
    #endregion
		
		/// <summary>
		/// Creates every child collection empty but bound to this project's attach and detach
		/// methods, so later membership changes made through the collections flow back into the
		/// child objects.
		/// </summary>
		public TblProject()
		{
			// For example, TblSuperelevations.Add(x) invokes attach_TblSuperelevations(x), which
			// sets x.TblProject to this project; Remove(x) invokes the detach method, which sets
			// it to null.
			this._TblSuperelevations = new EntitySet<TblSuperelevation>(new Action<TblSuperelevation>(this.attach_TblSuperelevations), new Action<TblSuperelevation>(this.detach_TblSuperelevations));
			this._TblWordCheckFileInProjects = new EntitySet<TblWordCheckFileInProject>(new Action<TblWordCheckFileInProject>(this.attach_TblWordCheckFileInProjects), new Action<TblWordCheckFileInProject>(this.detach_TblWordCheckFileInProjects));
			this._TblPotholes = new EntitySet<TblPothole>(new Action<TblPothole>(this.attach_TblPotholes), new Action<TblPothole>(this.detach_TblPotholes));
			this._TblCogoPoints = new EntitySet<TblCogoPoint>(new Action<TblCogoPoint>(this.attach_TblCogoPoints), new Action<TblCogoPoint>(this.detach_TblCogoPoints));
			this._TblKeyPoints = new EntitySet<TblKeyPoint>(new Action<TblKeyPoint>(this.attach_TblKeyPoints), new Action<TblKeyPoint>(this.detach_TblKeyPoints));
			this._TblFiles = new EntitySet<TblFile>(new Action<TblFile>(this.attach_TblFiles), new Action<TblFile>(this.detach_TblFiles));
			this._TblCurbRamps = new EntitySet<TblCurbRamp>(new Action<TblCurbRamp>(this.attach_TblCurbRamps), new Action<TblCurbRamp>(this.detach_TblCurbRamps));
			this._TblFileManagements = new EntitySet<TblFileManagement>(new Action<TblFileManagement>(this.attach_TblFileManagements), new Action<TblFileManagement>(this.detach_TblFileManagements));
			this._TblAlignmentInProjects = new EntitySet<TblAlignmentInProject>(new Action<TblAlignmentInProject>(this.attach_TblAlignmentInProjects), new Action<TblAlignmentInProject>(this.detach_TblAlignmentInProjects));
			this._TblTypicalSectionInProjects = new EntitySet<TblTypicalSectionInProject>(new Action<TblTypicalSectionInProject>(this.attach_TblTypicalSectionInProjects), new Action<TblTypicalSectionInProject>(this.detach_TblTypicalSectionInProjects));
			this._TblInterchanges = new EntitySet<TblInterchange>(new Action<TblInterchange>(this.attach_TblInterchanges), new Action<TblInterchange>(this.detach_TblInterchanges));
			this._TblRamps = new EntitySet<TblRamp>(new Action<TblRamp>(this.attach_TblRamps), new Action<TblRamp>(this.detach_TblRamps));
			this._TblHSSDs = new EntitySet<TblHSSD>(new Action<TblHSSD>(this.attach_TblHSSDs), new Action<TblHSSD>(this.detach_TblHSSDs));
			this._TblTieIns = new EntitySet<TblTieIn>(new Action<TblTieIn>(this.attach_TblTieIns), new Action<TblTieIn>(this.detach_TblTieIns));
			this._TblISDs = new EntitySet<TblISD>(new Action<TblISD>(this.attach_TblISDs), new Action<TblISD>(this.detach_TblISDs));
			this._TblGuardrails = new EntitySet<TblGuardrail>(new Action<TblGuardrail>(this.attach_TblGuardrails), new Action<TblGuardrail>(this.detach_TblGuardrails));
			this._TblSSDCrossings = new EntitySet<TblSSDCrossing>(new Action<TblSSDCrossing>(this.attach_TblSSDCrossings), new Action<TblSSDCrossing>(this.detach_TblSSDCrossings));
			this._TblBackupPaths = new EntitySet<TblBackupPath>(new Action<TblBackupPath>(this.attach_TblBackupPaths), new Action<TblBackupPath>(this.detach_TblBackupPaths));
			this._TblRoadwayInProjects = new EntitySet<TblRoadwayInProject>(new Action<TblRoadwayInProject>(this.attach_TblRoadwayInProjects), new Action<TblRoadwayInProject>(this.detach_TblRoadwayInProjects));
			// No company is loaded or assigned yet, so CompanyId can still be set directly on a
			// freshly constructed object.
			this._TblCompanyofUser = default(EntityRef<TblCompanyofUser>);
			// Runs last, so a hook body finds every collection already created and the company
			// reference in its default state.
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated keeps this column out of the values sent on insert, and AutoSync.OnInsert
		/// copies the new identity value back after the insert. Because Storage names the backing
		/// field, LINQ to SQL reads and writes _ProjectID directly, bypassing this setter and its
		/// events, as it does for every column here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ProjectID
		{
			get
			{
				return this._ProjectID;
			}
			set
			{
				// Equality guard: assigning the value already held raises no events, calls no
				// hooks and so records no change.
				if ((this._ProjectID != value))
				{
					this.OnProjectIDChanging(value);
					// Raised before the store. A change tracker that copies the object when this
					// event fires would otherwise copy the new value and find nothing to save.
					this.SendPropertyChanging();
					this._ProjectID = value;
					// The name passed must match the property name exactly, since listeners that
					// filter by name compare against it.
					this.SendPropertyChanged("ProjectID");
					this.OnProjectIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Int NOT NULL")]
		public int CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				if ((this._CompanyId != value))
				{
					// Once the company reference has been read or assigned, the key belongs to
					// that reference. Changing the key alone would leave TblCompanyofUser naming a
					// different company than CompanyId, so this throws
					// ForeignKeyReferenceAlreadyHasValueException. To move a project from company
					// 5 to company 7 in that state, assign the company 7 object to
					// TblCompanyofUser, which sets the key to 7 itself.
					if (this._TblCompanyofUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The guard runs before any hook or event, so a rejected change leaves no
					// trace on the object or its listeners.
					this.OnCompanyIdChanging(value);
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
					this.OnCompanyIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL describe the column only; the setter itself accepts any
		/// string, null included, and does no length check against the 300-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectName", DbType="NVarChar(300) NOT NULL", CanBeNull=false)]
		public string ProjectName
		{
			get
			{
				return this._ProjectName;
			}
			set
			{
				// String != compares contents with ordinal rules, so assigning an equal but
				// distinct string instance is ignored, while a change only in letter case, such as
				// "Main St" to "main st", counts as a change.
				if ((this._ProjectName != value))
				{
					this.OnProjectNameChanging(value);
					this.SendPropertyChanging();
					this._ProjectName = value;
					this.SendPropertyChanged("ProjectName");
					this.OnProjectNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is nullable, so null is an ordinary value: changing "A" to null raises both
		/// events, while assigning null over null raises none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="NVarChar(200)")]
		public string Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				if ((this._Location != value))
				{
					this.OnLocationChanging(value);
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
					this.OnLocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_District", DbType="NVarChar(200)")]
		public string District
		{
			get
			{
				return this._District;
			}
			set
			{
				if ((this._District != value))
				{
					this.OnDistrictChanging(value);
					this.SendPropertyChanging();
					this._District = value;
					this.SendPropertyChanged("District");
					this.OnDistrictChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(100)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.OnCityChanging(value);
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
					this.OnCityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManager", DbType="NVarChar(50)")]
		public string ProjectManager
		{
			get
			{
				return this._ProjectManager;
			}
			set
			{
				if ((this._ProjectManager != value))
				{
					this.OnProjectManagerChanging(value);
					this.SendPropertyChanging();
					this._ProjectManager = value;
					this.SendPropertyChanged("ProjectManager");
					this.OnProjectManagerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetLength", DbType="NVarChar(100)")]
		public string NetLength
		{
			get
			{
				return this._NetLength;
			}
			set
			{
				if ((this._NetLength != value))
				{
					this.OnNetLengthChanging(value);
					this.SendPropertyChanging();
					this._NetLength = value;
					this.SendPropertyChanged("NetLength");
					this.OnNetLengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typecode", DbType="NVarChar(150)")]
		public string Typecode
		{
			get
			{
				return this._Typecode;
			}
			set
			{
				if ((this._Typecode != value))
				{
					this.OnTypecodeChanging(value);
					this.SendPropertyChanging();
					this._Typecode = value;
					this.SendPropertyChanged("Typecode");
					this.OnTypecodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Held as NVarChar(50) text, not as a date type, so the value is stored exactly as given
		/// with no parsing or format check, unlike the SmallDateTime columns such as StartDay.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateAdertised", DbType="NVarChar(50)")]
		public string DateAdertised
		{
			get
			{
				return this._DateAdertised;
			}
			set
			{
				if ((this._DateAdertised != value))
				{
					this.OnDateAdertisedChanging(value);
					this.SendPropertyChanging();
					this._DateAdertised = value;
					this.SendPropertyChanged("DateAdertised");
					this.OnDateAdertisedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstimateRange", DbType="NVarChar(200)")]
		public string EstimateRange
		{
			get
			{
				return this._EstimateRange;
			}
			set
			{
				if ((this._EstimateRange != value))
				{
					this.OnEstimateRangeChanging(value);
					this.SendPropertyChanging();
					this._EstimateRange = value;
					this.SendPropertyChanged("EstimateRange");
					this.OnEstimateRangeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletionTime", DbType="NVarChar(150)")]
		public string CompletionTime
		{
			get
			{
				return this._CompletionTime;
			}
			set
			{
				if ((this._CompletionTime != value))
				{
					this.OnCompletionTimeChanging(value);
					this.SendPropertyChanging();
					this._CompletionTime = value;
					this.SendPropertyChanged("CompletionTime");
					this.OnCompletionTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractNumber", DbType="NVarChar(50)")]
		public string ContractNumber
		{
			get
			{
				return this._ContractNumber;
			}
			set
			{
				if ((this._ContractNumber != value))
				{
					this.OnContractNumberChanging(value);
					this.SendPropertyChanging();
					this._ContractNumber = value;
					this.SendPropertyChanged("ContractNumber");
					this.OnContractNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectFunding", DbType="NVarChar(200)")]
		public string ProjectFunding
		{
			get
			{
				return this._ProjectFunding;
			}
			set
			{
				if ((this._ProjectFunding != value))
				{
					this.OnProjectFundingChanging(value);
					this.SendPropertyChanging();
					this._ProjectFunding = value;
					this.SendPropertyChanged("ProjectFunding");
					this.OnProjectFundingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectParticipators", DbType="NVarChar(300)")]
		public string ProjectParticipators
		{
			get
			{
				return this._ProjectParticipators;
			}
			set
			{
				if ((this._ProjectParticipators != value))
				{
					this.OnProjectParticipatorsChanging(value);
					this.SendPropertyChanging();
					this._ProjectParticipators = value;
					this.SendPropertyChanged("ProjectParticipators");
					this.OnProjectParticipatorsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(100)")]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this.OnCustomerNameChanging(value);
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
					this.OnCustomerNameChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server smalldatetime keeps whole minutes and a narrower range than DateTime, so a
		/// value set here with seconds can come back from the database rounded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDay", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> StartDay
		{
			get
			{
				return this._StartDay;
			}
			set
			{
				// Lifted comparison on Nullable<DateTime>: null to null is no change, null to a
				// date or a date to null is a change, and two dates compare by their DateTime
				// value.
				if ((this._StartDay != value))
				{
					this.OnStartDayChanging(value);
					this.SendPropertyChanging();
					this._StartDay = value;
					this.SendPropertyChanged("StartDay");
					this.OnStartDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDay", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> EndDay
		{
			get
			{
				return this._EndDay;
			}
			set
			{
				if ((this._EndDay != value))
				{
					this.OnEndDayChanging(value);
					this.SendPropertyChanging();
					this._EndDay = value;
					this.SendPropertyChanged("EndDay");
					this.OnEndDayChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no practical length cap, unlike every other text column in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataLocation", DbType="NVarChar(300)")]
		public string DataLocation
		{
			get
			{
				return this._DataLocation;
			}
			set
			{
				if ((this._DataLocation != value))
				{
					this.OnDataLocationChanging(value);
					this.SendPropertyChanging();
					this._DataLocation = value;
					this.SendPropertyChanged("DataLocation");
					this.OnDataLocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectNumber", DbType="NVarChar(100)")]
		public string ProjectNumber
		{
			get
			{
				return this._ProjectNumber;
			}
			set
			{
				if ((this._ProjectNumber != value))
				{
					this.OnProjectNumberChanging(value);
					this.SendPropertyChanging();
					this._ProjectNumber = value;
					this.SendPropertyChanged("ProjectNumber");
					this.OnProjectNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyProjectNumber", DbType="NVarChar(100)")]
		public string CompanyProjectNumber
		{
			get
			{
				return this._CompanyProjectNumber;
			}
			set
			{
				if ((this._CompanyProjectNumber != value))
				{
					this.OnCompanyProjectNumberChanging(value);
					this.SendPropertyChanging();
					this._CompanyProjectNumber = value;
					this.SendPropertyChanged("CompanyProjectNumber");
					this.OnCompanyProjectNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BidDay", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> BidDay
		{
			get
			{
				return this._BidDay;
			}
			set
			{
				if ((this._BidDay != value))
				{
					this.OnBidDayChanging(value);
					this.SendPropertyChanging();
					this._BidDay = value;
					this.SendPropertyChanged("BidDay");
					this.OnBidDayChanged();
				}
			}
		}
		
		/// <summary>
		/// Held as NVarChar(50) text, separate from the SmallDateTime BidDay; nothing here combines
		/// the two or checks one against the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BidTime", DbType="NVarChar(50)")]
		public string BidTime
		{
			get
			{
				return this._BidTime;
			}
			set
			{
				if ((this._BidTime != value))
				{
					this.OnBidTimeChanging(value);
					this.SendPropertyChanging();
					this._BidTime = value;
					this.SendPropertyChanged("BidTime");
					this.OnBidTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConstructionDay", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> ConstructionDay
		{
			get
			{
				return this._ConstructionDay;
			}
			set
			{
				if ((this._ConstructionDay != value))
				{
					this.OnConstructionDayChanging(value);
					this.SendPropertyChanging();
					this._ConstructionDay = value;
					this.SendPropertyChanged("ConstructionDay");
					this.OnConstructionDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardFrom", DbType="NVarChar(100)")]
		public string StandardFrom
		{
			get
			{
				return this._StandardFrom;
			}
			set
			{
				if ((this._StandardFrom != value))
				{
					this.OnStandardFromChanging(value);
					this.SendPropertyChanging();
					this._StandardFrom = value;
					this.SendPropertyChanged("StandardFrom");
					this.OnStandardFromChanged();
				}
			}
		}
		
		/// <summary>
		/// The shortest text column, NVarChar(30); the setter accepts any string, so this class
		/// does not limit the values to a fixed set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(30)")]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		/// <summary>
		/// Lifted comparison on Nullable&lt;int&gt;, so changing from null to 0 is a change and
		/// raises both events, while 0 to 0 raises none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectType", DbType="Int")]
		public System.Nullable<int> ProjectType
		{
			get
			{
				return this._ProjectType;
			}
			set
			{
				if ((this._ProjectType != value))
				{
					this.OnProjectTypeChanging(value);
					this.SendPropertyChanging();
					this._ProjectType = value;
					this.SendPropertyChanged("ProjectType");
					this.OnProjectTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientProjectManager", DbType="NVarChar(50)")]
		public string ClientProjectManager
		{
			get
			{
				return this._ClientProjectManager;
			}
			set
			{
				if ((this._ClientProjectManager != value))
				{
					this.OnClientProjectManagerChanging(value);
					this.SendPropertyChanging();
					this._ClientProjectManager = value;
					this.SendPropertyChanged("ClientProjectManager");
					this.OnClientProjectManagerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cadfiellocation", DbType="NVarChar(200)")]
		public string Cadfiellocation
		{
			get
			{
				return this._Cadfiellocation;
			}
			set
			{
				if ((this._Cadfiellocation != value))
				{
					this.OnCadfiellocationChanging(value);
					this.SendPropertyChanging();
					this._Cadfiellocation = value;
					this.SendPropertyChanged("Cadfiellocation");
					this.OnCadfiellocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientParticipators", DbType="NVarChar(200)")]
		public string ClientParticipators
		{
			get
			{
				return this._ClientParticipators;
			}
			set
			{
				if ((this._ClientParticipators != value))
				{
					this.OnClientParticipatorsChanging(value);
					this.SendPropertyChanging();
					this._ClientParticipators = value;
					this.SendPropertyChanged("ClientParticipators");
					this.OnClientParticipatorsChanged();
				}
			}
		}
		
		/// <summary>
		/// With no association behind it, this key can be changed at any time, even after the
		/// company reference is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BidCompanyId", DbType="Int")]
		public System.Nullable<int> BidCompanyId
		{
			get
			{
				return this._BidCompanyId;
			}
			set
			{
				if ((this._BidCompanyId != value))
				{
					this.OnBidCompanyIdChanging(value);
					this.SendPropertyChanging();
					this._BidCompanyId = value;
					this.SendPropertyChanged("BidCompanyId");
					this.OnBidCompanyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BidNo", DbType="NVarChar(100)")]
		public string BidNo
		{
			get
			{
				return this._BidNo;
			}
			set
			{
				if ((this._BidNo != value))
				{
					this.OnBidNoChanging(value);
					this.SendPropertyChanging();
					this._BidNo = value;
					this.SendPropertyChanged("BidNo");
					this.OnBidNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborCommissionNo", DbType="NVarChar(100)")]
		public string LaborCommissionNo
		{
			get
			{
				return this._LaborCommissionNo;
			}
			set
			{
				if ((this._LaborCommissionNo != value))
				{
					this.OnLaborCommissionNoChanging(value);
					this.SendPropertyChanging();
					this._LaborCommissionNo = value;
					this.SendPropertyChanged("LaborCommissionNo");
					this.OnLaborCommissionNoChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey ProjectID and OtherKey ProjectId pair this project's primary key with each
		/// child's ProjectId; LINQ to SQL uses that pairing to fill the set when it loads it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblSuperelevation", Storage="_TblSuperelevations", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblSuperelevation> TblSuperelevations
		{
			get
			{
				return this._TblSuperelevations;
			}
			set
			{
				// Assign does not swap in the passed collection; it replaces the contents of the
				// existing set, so the attach and detach callbacks bound in the constructor stay
				// in force for items that enter or leave.
				this._TblSuperelevations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblWordCheckFileInProject", Storage="_TblWordCheckFileInProjects", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblWordCheckFileInProject> TblWordCheckFileInProjects
		{
			get
			{
				return this._TblWordCheckFileInProjects;
			}
			set
			{
				this._TblWordCheckFileInProjects.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblPothole", Storage="_TblPotholes", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblPothole> TblPotholes
		{
			get
			{
				return this._TblPotholes;
			}
			set
			{
				this._TblPotholes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblCogoPoint", Storage="_TblCogoPoints", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblCogoPoint> TblCogoPoints
		{
			get
			{
				return this._TblCogoPoints;
			}
			set
			{
				this._TblCogoPoints.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblKeyPoint", Storage="_TblKeyPoints", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblKeyPoint> TblKeyPoints
		{
			get
			{
				return this._TblKeyPoints;
			}
			set
			{
				this._TblKeyPoints.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblFile", Storage="_TblFiles", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblFile> TblFiles
		{
			get
			{
				return this._TblFiles;
			}
			set
			{
				this._TblFiles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblCurbRamp", Storage="_TblCurbRamps", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblCurbRamp> TblCurbRamps
		{
			get
			{
				return this._TblCurbRamps;
			}
			set
			{
				this._TblCurbRamps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblFileManagement", Storage="_TblFileManagements", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblFileManagement> TblFileManagements
		{
			get
			{
				return this._TblFileManagements;
			}
			set
			{
				this._TblFileManagements.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblAlignmentInProject", Storage="_TblAlignmentInProjects", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblAlignmentInProject> TblAlignmentInProjects
		{
			get
			{
				return this._TblAlignmentInProjects;
			}
			set
			{
				this._TblAlignmentInProjects.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblTypicalSectionInProject", Storage="_TblTypicalSectionInProjects", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblTypicalSectionInProject> TblTypicalSectionInProjects
		{
			get
			{
				return this._TblTypicalSectionInProjects;
			}
			set
			{
				this._TblTypicalSectionInProjects.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblInterchange", Storage="_TblInterchanges", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblInterchange> TblInterchanges
		{
			get
			{
				return this._TblInterchanges;
			}
			set
			{
				this._TblInterchanges.Assign(value);
			}
		}
		
		/// <summary>
		/// The getter returns the live set, so a caller adding to it triggers attach_TblRamps at
		/// once rather than at submit time.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblRamp", Storage="_TblRamps", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblRamp> TblRamps
		{
			get
			{
				return this._TblRamps;
			}
			set
			{
				this._TblRamps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblHSSD", Storage="_TblHSSDs", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblHSSD> TblHSSDs
		{
			get
			{
				return this._TblHSSDs;
			}
			set
			{
				this._TblHSSDs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblTieIn", Storage="_TblTieIns", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblTieIn> TblTieIns
		{
			get
			{
				return this._TblTieIns;
			}
			set
			{
				this._TblTieIns.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblISD", Storage="_TblISDs", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblISD> TblISDs
		{
			get
			{
				return this._TblISDs;
			}
			set
			{
				this._TblISDs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblGuardrail", Storage="_TblGuardrails", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblGuardrail> TblGuardrails
		{
			get
			{
				return this._TblGuardrails;
			}
			set
			{
				this._TblGuardrails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblSSDCrossing", Storage="_TblSSDCrossings", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblSSDCrossing> TblSSDCrossings
		{
			get
			{
				return this._TblSSDCrossings;
			}
			set
			{
				this._TblSSDCrossings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblBackupPath", Storage="_TblBackupPaths", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblBackupPath> TblBackupPaths
		{
			get
			{
				return this._TblBackupPaths;
			}
			set
			{
				this._TblBackupPaths.Assign(value);
			}
		}
		
		/// <summary>
		/// Like every set above, the value setter refills this same set, so code holding an earlier
		/// reference to TblRoadwayInProjects sees the new contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblRoadwayInProject", Storage="_TblRoadwayInProjects", ThisKey="ProjectID", OtherKey="ProjectId")]
		public EntitySet<TblRoadwayInProject> TblRoadwayInProjects
		{
			get
			{
				return this._TblRoadwayInProjects;
			}
			set
			{
				this._TblRoadwayInProjects.Assign(value);
			}
		}
		
		/// <summary>
		/// The reference side of the company link: ThisKey CompanyId matches OtherKey Id on
		/// TblCompanyofUser, and IsForeignKey marks this table as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblProject", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get
			{
				// Reading Entity can trigger a deferred load of the company for an object attached
				// to a DataContext; once loaded, HasLoadedOrAssignedValue is true and CompanyId
				// can no longer be set directly.
				return this._TblCompanyofUser.Entity;
			}
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				// Proceeds when the company differs or nothing has been loaded or assigned yet; in
				// the second case, assigning null to a fresh object still runs and marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._TblCompanyofUser.HasLoadedOrAssignedValue == false)))
				{
					// One PropertyChanging covers the whole switch and is raised before either the
					// reference or the key moves.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the old company's collection drops this
						// project. Any callback from that removal that sets this property to null
						// then finds it already null and assigned, and the guard above stops it.
						this._TblCompanyofUser.Entity = null;
						previousValue.TblProjects.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if ((value != null))
					{
						// The add happens after Entity already holds the new company, so a
						// callback that assigns the same company back here finds no difference and
						// returns at the guard.
						value.TblProjects.Add(this);
						// The key is copied straight into the field because the CompanyId setter
						// would throw here, the reference now counting as assigned, and would
						// raise a second pair of events. Example: assigning a company whose Id is
						// 12 leaves CompanyId at 12.
						this._CompanyId = value.Id;
					}
					else
					{
						// Clearing the company resets the key to 0, the default of the
						// non-nullable int, since the NOT NULL column offers no null to use
						// instead.
						this._CompanyId = default(int);
					}
					// Only TblCompanyofUser is named here, although _CompanyId may have changed as
					// well; listeners watching CompanyId by name get no separate notice.
					this.SendPropertyChanged("TblCompanyofUser");
				}
			}
		}
		
		/// <summary>
		/// Raised before a mapped value or a link changes, always with the shared args that name no
		/// property.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change, carrying the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is subscribed, so an untracked object pays only for the
		/// null check; it is virtual, so a subclass can change how the event is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new event-args object for each call with the given name; like
		/// SendPropertyChanging, it does nothing without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the TblSuperelevations set for each item added, including items added through
		/// Assign. It raises PropertyChanging on this project first and then points the child's
		/// TblProject here, so the child and the collection agree.
		/// </summary>
		private void attach_TblSuperelevations(TblSuperelevation entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		/// <summary>
		/// Called for each item removed from TblSuperelevations; the child is left with no project
		/// reference, and whatever its own setter does with its key follows from that assignment.
		/// </summary>
		private void detach_TblSuperelevations(TblSuperelevation entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Same two steps for TblWordCheckFileInProjects: notify this project's listeners, then set
		/// the child's back-reference to this project.
		/// </summary>
		private void attach_TblWordCheckFileInProjects(TblWordCheckFileInProject entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		/// <summary>
		/// Removing from TblWordCheckFileInProjects also raises PropertyChanging on this project,
		/// because its collection contents changed even though no scalar field did.
		/// </summary>
		private void detach_TblWordCheckFileInProjects(TblWordCheckFileInProject entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblPotholes add; the notification precedes the child assignment, so a
		/// listener on this project sees the change announced before the child moves.
		/// </summary>
		private void attach_TblPotholes(TblPothole entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblPotholes(TblPothole entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblCogoPoints add, pointing the child's TblProject at this project.
		/// </summary>
		private void attach_TblCogoPoints(TblCogoPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblCogoPoints(TblCogoPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblKeyPoints add; the child's own TblProject setter receives this project
		/// as its new value.
		/// </summary>
		private void attach_TblKeyPoints(TblKeyPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblKeyPoints(TblKeyPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblFiles add, keeping the child's back-reference equal to the project whose
		/// set holds it.
		/// </summary>
		private void attach_TblFiles(TblFile entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblFiles(TblFile entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblCurbRamps add with the same notify-then-assign order.
		/// </summary>
		private void attach_TblCurbRamps(TblCurbRamp entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblCurbRamps(TblCurbRamp entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblFileManagements add, setting the child's TblProject to this project.
		/// </summary>
		private void attach_TblFileManagements(TblFileManagement entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblFileManagements(TblFileManagement entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblAlignmentInProjects add; the set and the child both end up naming this
		/// project.
		/// </summary>
		private void attach_TblAlignmentInProjects(TblAlignmentInProject entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblAlignmentInProjects(TblAlignmentInProject entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblTypicalSectionInProjects add with the same notify-then-assign order.
		/// </summary>
		private void attach_TblTypicalSectionInProjects(TblTypicalSectionInProject entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblTypicalSectionInProjects(TblTypicalSectionInProject entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblInterchanges add, pointing the child at this project after notifying
		/// listeners.
		/// </summary>
		private void attach_TblInterchanges(TblInterchange entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblInterchanges(TblInterchange entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblRamps add, including the adds made when the TblRamps property setter
		/// refills the set.
		/// </summary>
		private void attach_TblRamps(TblRamp entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblRamps(TblRamp entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblHSSDs add with the same two steps as the other attach methods.
		/// </summary>
		private void attach_TblHSSDs(TblHSSD entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblHSSDs(TblHSSD entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblTieIns add, setting the child's TblProject to this project.
		/// </summary>
		private void attach_TblTieIns(TblTieIn entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblTieIns(TblTieIn entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblISDs add, setting the child's back-reference after the change notice.
		/// </summary>
		private void attach_TblISDs(TblISD entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblISDs(TblISD entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblGuardrails add with the same notify-then-assign order.
		/// </summary>
		private void attach_TblGuardrails(TblGuardrail entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblGuardrails(TblGuardrail entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblSSDCrossings add, pointing the child at this project.
		/// </summary>
		private void attach_TblSSDCrossings(TblSSDCrossing entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblSSDCrossings(TblSSDCrossing entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblBackupPaths add; like every attach here, it raises PropertyChanging on
		/// the parent, not on the child.
		/// </summary>
		private void attach_TblBackupPaths(TblBackupPath entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		private void detach_TblBackupPaths(TblBackupPath entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
		
		/// <summary>
		/// Runs on each TblRoadwayInProjects add, the last of the child collections wired in the
		/// constructor.
		/// </summary>
		private void attach_TblRoadwayInProjects(TblRoadwayInProject entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = this;
		}
		
		/// <summary>
		/// Runs on each TblRoadwayInProjects removal, leaving the child with a null TblProject just
		/// as the other detach methods do.
		/// </summary>
		private void detach_TblRoadwayInProjects(TblRoadwayInProject entity)
		{
			this.SendPropertyChanging();
			entity.TblProject = null;
		}
	}
}
#pragma warning restore 1591
