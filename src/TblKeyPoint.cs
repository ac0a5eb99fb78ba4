/*
 * Maps one row of dbo.TblKeyPoint to a LINQ to SQL entity that holds column values and raises
 * change notifications. Every column setter follows the same path: skip if the value is unchanged,
 * call the OnXChanging hook, raise PropertyChanging, store the field, raise PropertyChanged with
 * the property name, then call OnXChanged. Three association properties link the row to a
 * TblProject and to two TblAlignmentInProject rows, keeping the foreign key fields and the
 * parents' child collections in step. ProjectId, AboveAlignmentId and BelowAlignmentId can only be
 * set directly while their association has no loaded or assigned entity; after that, the
 * association property must be used. Warning 1591, missing XML documentation on public members, is
 * suppressed until the matching restore at the end.
 */
#pragma warning disable 1591

namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblKeyPoint")]
	public partial class TblKeyPoint : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging
		/// event, so no allocation happens per set and listeners learn only that some property is
		/// about to change, not which one. The DataContext's change tracking listens to this event
		/// to keep the original values before the first modification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key; stays 0 on a new instance until an insert is submitted and the
		/// generated value is synced back.
		/// </summary>
		private int _Id;
		
		private string _Name;
		
		/// <summary>
		/// Foreign key to TblProject.ProjectID; the TblProject association setter writes it
		/// directly, bypassing the ProjectId property and its events.
		/// </summary>
		private int _ProjectId;
		
		private double _PX;
		
		private double _PY;
		
		private double _PZA;
		
		private double _PZB;
		
		private string _Description;
		
		private System.Nullable<int> _PointType;
		
		private double _StandardValue;
		
		private System.Nullable<int> _CalculateType;
		
		/// <summary>
		/// Nullable foreign key behind the TblAlignmentInProject association; null means no
		/// alignment row is linked on this side.
		/// </summary>
		private System.Nullable<int> _AboveAlignmentId;
		
		/// <summary>
		/// The A-prefixed fields and the B-prefixed fields from _BStation on match one for one in
		/// type and column mapping; nothing in this class ties their values to each other.
		/// </summary>
		private string _AStation;
		
		private double _AOffset;
		
		private string _ASide;
		
		private double _AEle;
		
		private double _AXS;
		
		private double _AStructureDepth;
		
		/// <summary>
		/// Nullable foreign key behind TblAlignmentInProject1; it may hold the same Id as
		/// _AboveAlignmentId.
		/// </summary>
		private System.Nullable<int> _BelowAlignmentId;
		
		private string _BStation;
		
		private double _BOffset;
		
		private string _BSide;
		
		private double _BEle;
		
		private double _BXS;
		
		private double _BStructureDepth;
		
		private double _Clearance;
		
		/// <summary>
		/// Stored as given; nothing in this class derives it from _Clearance or _StandardValue, so
		/// callers keep them consistent.
		/// </summary>
		private bool _MeetCriteria;
		
		private string _Note;

		/// <summary>
		/// Holds the parent TblProject; while HasLoadedOrAssignedValue is false, the ProjectId
		/// setter is allowed to change the raw key.
		/// </summary>
		private EntityRef<TblProject> _TblProject;
		
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;

		/// <summary>
		/// Second reference to the same parent type, keyed by BelowAlignmentId and mirrored in the
		/// parent's TblKeyPoints1 collection rather than TblKeyPoints.
		/// </summary>
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject1;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks for another part of this partial class; a call to a partial method with no
    /// implementation is removed, so unused hooks cost nothing. The DataContext calls OnLoaded
    /// after materializing a row and OnValidate with the pending ChangeAction before submitting it.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    /// <summary>
    /// Each OnXChanging receives the incoming value while the field still holds the old one; each
    /// OnXChanged runs after the store and after PropertyChanged has been raised.
    /// </summary>
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnProjectIdChanging(int value);
    partial void OnProjectIdChanged();
    partial void OnPXChanging(double value);
    partial void OnPXChanged();
    partial void OnPYChanging(double value);
    partial void OnPYChanged();
    partial void OnPZAChanging(double value);
    partial void OnPZAChanged();
    partial void OnPZBChanging(double value);
    partial void OnPZBChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnPointTypeChanging(System.Nullable<int> value);
    partial void OnPointTypeChanged();
    partial void OnStandardValueChanging(double value);
    partial void OnStandardValueChanged();
    partial void OnCalculateTypeChanging(System.Nullable<int> value);
    partial void OnCalculateTypeChanged();
    partial void OnAboveAlignmentIdChanging(System.Nullable<int> value);
    partial void OnAboveAlignmentIdChanged();
    partial void OnAStationChanging(string value);
    partial void OnAStationChanged();
    partial void OnAOffsetChanging(double value);
    partial void OnAOffsetChanged();
    partial void OnASideChanging(string value);
    partial void OnASideChanged();
    partial void OnAEleChanging(double value);
    partial void OnAEleChanged();
    partial void OnAXSChanging(double value);
    partial void OnAXSChanged();
    partial void OnAStructureDepthChanging(double value);
    partial void OnAStructureDepthChanged();
    partial void OnBelowAlignmentIdChanging(System.Nullable<int> value);
    partial void OnBelowAlignmentIdChanged();
    partial void OnBStationChanging(string value);
    partial void OnBStationChanged();
    partial void OnBOffsetChanging(double value);
    partial void OnBOffsetChanged();
    partial void OnBSideChanging(string value);
    partial void OnBSideChanged();
    partial void OnBEleChanging(double value);
    partial void OnBEleChanged();
    partial void OnBXSChanging(double value);
    partial void OnBXSChanged();
    partial void OnBStructureDepthChanging(double value);
    partial void OnBStructureDepthChanged();
    partial void OnClearanceChanging(double value);
    partial void OnClearanceChanged();
    partial void OnMeetCriteriaChanging(bool value);
    partial void OnMeetCriteriaChanged();
    partial void OnNoteChanging(string value);
    partial void OnNoteChanged();
    #endregion
		
		/// <summary>
		/// All three EntityRef fields start with no loaded or assigned entity, so every foreign key
		/// setter is usable on a fresh instance; OnCreated runs last, after this setup.
		/// </summary>
		public TblKeyPoint()
		{
			this._TblProject = default(EntityRef<TblProject>);
			this._TblAlignmentInProject = default(EntityRef<TblAlignmentInProject>);
			this._TblAlignmentInProject1 = default(EntityRef<TblAlignmentInProject>);
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert makes the DataContext read the database-generated identity back into
		/// _Id after insert; as IsDbGenerated, the column is left out of the insert itself.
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
				// The equality guard means reassigning the current value raises no events and does
				// not mark the entity modified; setting Id to 5 when it is already 5 does nothing.
				if ((this._Id != value))
				{
					// Runs before PropertyChanging and the store, so the hook sees the new value
					// while _Id still holds the old one.
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Name maps to a NOT NULL column while Description and Note map to nullable ones; the
		/// setters treat all of them alike.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String != compares content, so assigning an equal string built elsewhere is a
				// no-op, while switching between null and an empty string counts as a change.
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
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
					// Once TblProject is loaded or assigned, the raw key may no longer change, so
					// this throws ForeignKeyReferenceAlreadyHasValueException before any hook or
					// event runs; for example, after reading TblProject, setting ProjectId = 7
					// throws and the project must be changed through the TblProject property.
					if (this._TblProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PZA", DbType="Float NOT NULL")]
		public double PZA
		{
			get
			{
				return this._PZA;
			}
			set
			{
				if ((this._PZA != value))
				{
					this.OnPZAChanging(value);
					this.SendPropertyChanging();
					this._PZA = value;
					this.SendPropertyChanged("PZA");
					this.OnPZAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PZB", DbType="Float NOT NULL")]
		public double PZB
		{
			get
			{
				return this._PZB;
			}
			set
			{
				if ((this._PZB != value))
				{
					this.OnPZBChanging(value);
					this.SendPropertyChanging();
					this._PZB = value;
					this.SendPropertyChanged("PZB");
					this.OnPZBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(300)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PointType", DbType="Int")]
		public System.Nullable<int> PointType
		{
			get
			{
				return this._PointType;
			}
			set
			{
				// Lifted != on int?: null to null and 3 to 3 are no change, while null to 3 or 3
				// to null is a change and raises events.
				if ((this._PointType != value))
				{
					this.OnPointTypeChanging(value);
					this.SendPropertyChanging();
					this._PointType = value;
					this.SendPropertyChanged("PointType");
					this.OnPointTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardValue", DbType="Float NOT NULL")]
		public double StandardValue
		{
			get
			{
				return this._StandardValue;
			}
			set
			{
				if ((this._StandardValue != value))
				{
					this.OnStandardValueChanging(value);
					this.SendPropertyChanging();
					this._StandardValue = value;
					this.SendPropertyChanged("StandardValue");
					this.OnStandardValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculateType", DbType="Int")]
		public System.Nullable<int> CalculateType
		{
			get
			{
				return this._CalculateType;
			}
			set
			{
				if ((this._CalculateType != value))
				{
					this.OnCalculateTypeChanging(value);
					this.SendPropertyChanging();
					this._CalculateType = value;
					this.SendPropertyChanged("CalculateType");
					this.OnCalculateTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AboveAlignmentId", DbType="Int")]
		public System.Nullable<int> AboveAlignmentId
		{
			get
			{
				return this._AboveAlignmentId;
			}
			set
			{
				if ((this._AboveAlignmentId != value))
				{
					// Guarded by _TblAlignmentInProject, the reference keyed on AboveAlignmentId.
					if (this._TblAlignmentInProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAboveAlignmentIdChanging(value);
					this.SendPropertyChanging();
					this._AboveAlignmentId = value;
					this.SendPropertyChanged("AboveAlignmentId");
					this.OnAboveAlignmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AStation", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string AStation
		{
			get
			{
				return this._AStation;
			}
			set
			{
				if ((this._AStation != value))
				{
					this.OnAStationChanging(value);
					this.SendPropertyChanging();
					this._AStation = value;
					this.SendPropertyChanged("AStation");
					this.OnAStationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AOffset", DbType="Float NOT NULL")]
		public double AOffset
		{
			get
			{
				return this._AOffset;
			}
			set
			{
				if ((this._AOffset != value))
				{
					this.OnAOffsetChanging(value);
					this.SendPropertyChanging();
					this._AOffset = value;
					this.SendPropertyChanged("AOffset");
					this.OnAOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ASide", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string ASide
		{
			get
			{
				return this._ASide;
			}
			set
			{
				if ((this._ASide != value))
				{
					this.OnASideChanging(value);
					this.SendPropertyChanging();
					this._ASide = value;
					this.SendPropertyChanged("ASide");
					this.OnASideChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AEle", DbType="Float NOT NULL")]
		public double AEle
		{
			get
			{
				return this._AEle;
			}
			set
			{
				if ((this._AEle != value))
				{
					this.OnAEleChanging(value);
					this.SendPropertyChanging();
					this._AEle = value;
					this.SendPropertyChanged("AEle");
					this.OnAEleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AXS", DbType="Float NOT NULL")]
		public double AXS
		{
			get
			{
				return this._AXS;
			}
			set
			{
				if ((this._AXS != value))
				{
					this.OnAXSChanging(value);
					this.SendPropertyChanging();
					this._AXS = value;
					this.SendPropertyChanged("AXS");
					this.OnAXSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AStructureDepth", DbType="Float NOT NULL")]
		public double AStructureDepth
		{
			get
			{
				return this._AStructureDepth;
			}
			set
			{
				if ((this._AStructureDepth != value))
				{
					this.OnAStructureDepthChanging(value);
					this.SendPropertyChanging();
					this._AStructureDepth = value;
					this.SendPropertyChanged("AStructureDepth");
					this.OnAStructureDepthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BelowAlignmentId", DbType="Int")]
		public System.Nullable<int> BelowAlignmentId
		{
			get
			{
				return this._BelowAlignmentId;
			}
			set
			{
				if ((this._BelowAlignmentId != value))
				{
					// Guarded by _TblAlignmentInProject1, not _TblAlignmentInProject, so the two
					// alignment keys are locked independently.
					if (this._TblAlignmentInProject1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBelowAlignmentIdChanging(value);
					this.SendPropertyChanging();
					this._BelowAlignmentId = value;
					this.SendPropertyChanged("BelowAlignmentId");
					this.OnBelowAlignmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BStation", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string BStation
		{
			get
			{
				return this._BStation;
			}
			set
			{
				if ((this._BStation != value))
				{
					this.OnBStationChanging(value);
					this.SendPropertyChanging();
					this._BStation = value;
					this.SendPropertyChanged("BStation");
					this.OnBStationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BOffset", DbType="Float NOT NULL")]
		public double BOffset
		{
			get
			{
				return this._BOffset;
			}
			set
			{
				if ((this._BOffset != value))
				{
					this.OnBOffsetChanging(value);
					this.SendPropertyChanging();
					this._BOffset = value;
					this.SendPropertyChanged("BOffset");
					this.OnBOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BSide", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string BSide
		{
			get
			{
				return this._BSide;
			}
			set
			{
				if ((this._BSide != value))
				{
					this.OnBSideChanging(value);
					this.SendPropertyChanging();
					this._BSide = value;
					this.SendPropertyChanged("BSide");
					this.OnBSideChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BEle", DbType="Float NOT NULL")]
		public double BEle
		{
			get
			{
				return this._BEle;
			}
			set
			{
				if ((this._BEle != value))
				{
					this.OnBEleChanging(value);
					this.SendPropertyChanging();
					this._BEle = value;
					this.SendPropertyChanged("BEle");
					this.OnBEleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BXS", DbType="Float NOT NULL")]
		public double BXS
		{
			get
			{
				return this._BXS;
			}
			set
			{
				if ((this._BXS != value))
				{
					this.OnBXSChanging(value);
					this.SendPropertyChanging();
					this._BXS = value;
					this.SendPropertyChanged("BXS");
					this.OnBXSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BStructureDepth", DbType="Float NOT NULL")]
		public double BStructureDepth
		{
			get
			{
				return this._BStructureDepth;
			}
			set
			{
				if ((this._BStructureDepth != value))
				{
					this.OnBStructureDepthChanging(value);
					this.SendPropertyChanging();
					this._BStructureDepth = value;
					this.SendPropertyChanged("BStructureDepth");
					this.OnBStructureDepthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clearance", DbType="Float NOT NULL")]
		public double Clearance
		{
			get
			{
				return this._Clearance;
			}
			set
			{
				if ((this._Clearance != value))
				{
					this.OnClearanceChanging(value);
					this.SendPropertyChanging();
					this._Clearance = value;
					this.SendPropertyChanged("Clearance");
					this.OnClearanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MeetCriteria", DbType="Bit NOT NULL")]
		public bool MeetCriteria
		{
			get
			{
				return this._MeetCriteria;
			}
			set
			{
				if ((this._MeetCriteria != value))
				{
					this.OnMeetCriteriaChanging(value);
					this.SendPropertyChanging();
					this._MeetCriteria = value;
					this.SendPropertyChanged("MeetCriteria");
					this.OnMeetCriteriaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="NVarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblKeyPoint", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get
			{
				return this._TblProject.Entity;
			}
			set
			{
				TblProject previousValue = this._TblProject.Entity;
				// The body runs when the parent differs, or on a reference that has neither been
				// loaded nor assigned; so even assigning null on a fresh instance goes through it
				// and writes _ProjectId = 0.
				if (((previousValue != value) 
							|| (this._TblProject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing from the old parent's collection
						// means that if that Remove calls back into this setter, previousValue is
						// then null and this branch is not re-entered.
						this._TblProject.Entity = null;
						previousValue.TblKeyPoints.Remove(this);
					}
					// After this store the reference counts as assigned, so the public ProjectId
					// setter would now throw; that is why the key is written straight into
					// _ProjectId below.
					this._TblProject.Entity = value;
					if ((value != null))
					{
						value.TblKeyPoints.Add(this);
						// Example: assigning a TblProject whose ProjectID is 12 adds this point to
						// its TblKeyPoints and sets _ProjectId to 12 with no ProjectId
						// notification; only "TblProject" is reported as changed.
						this._ProjectId = value.ProjectID;
					}
					else
					{
						// Detaching sets the non-nullable key to 0, the int default.
						this._ProjectId = default(int);
					}
					this.SendPropertyChanged("TblProject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblKeyPoint", Storage="_TblAlignmentInProject", ThisKey="AboveAlignmentId", OtherKey="Id", IsForeignKey=true)]
		public TblAlignmentInProject TblAlignmentInProject
		{
			get
			{
				return this._TblAlignmentInProject.Entity;
			}
			set
			{
				TblAlignmentInProject previousValue = this._TblAlignmentInProject.Entity;
				if (((previousValue != value) 
							|| (this._TblAlignmentInProject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblAlignmentInProject.Entity = null;
						previousValue.TblKeyPoints.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if ((value != null))
					{
						value.TblKeyPoints.Add(this);
						// Copies the alignment's Id into the nullable key; no AboveAlignmentId
						// notification or hook is raised for it.
						this._AboveAlignmentId = value.Id;
					}
					else
					{
						// Detaching gives null rather than 0 because this key is nullable, so the
						// row is saved with no AboveAlignmentId.
						this._AboveAlignmentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblAlignmentInProject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblKeyPoint1", Storage="_TblAlignmentInProject1", ThisKey="BelowAlignmentId", OtherKey="Id", IsForeignKey=true)]
		public TblAlignmentInProject TblAlignmentInProject1
		{
			get
			{
				return this._TblAlignmentInProject1.Entity;
			}
			set
			{
				TblAlignmentInProject previousValue = this._TblAlignmentInProject1.Entity;
				if (((previousValue != value) 
							|| (this._TblAlignmentInProject1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblAlignmentInProject1.Entity = null;
						// Uses TblKeyPoints1, so one alignment can list a point in TblKeyPoints
						// through AboveAlignmentId and in TblKeyPoints1 through BelowAlignmentId;
						// a point whose two keys are both 4 appears in both collections of
						// alignment 4.
						previousValue.TblKeyPoints1.Remove(this);
					}
					this._TblAlignmentInProject1.Entity = value;
					if ((value != null))
					{
						value.TblKeyPoints1.Add(this);
						this._BelowAlignmentId = value.Id;
					}
					else
					{
						this._BelowAlignmentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblAlignmentInProject1");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-named args from SendPropertyChanging before each stored
		/// change, including association changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can alter how changes are announced; with no subscribers nothing
		/// happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is built on each raise, carrying a property name
				// such as "AboveAlignmentId" or an association name such as
				// "TblAlignmentInProject1".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
