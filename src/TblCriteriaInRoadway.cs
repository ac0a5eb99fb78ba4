/*
 * Maps one row of the dbo.TblCriteriaInRoadway table to an object that LINQ to SQL can load, track
 * and write back. Every column setter does nothing for an equal value; otherwise it calls a
 * partial Changing hook, raises PropertyChanging, stores the field, raises PropertyChanged and
 * calls a partial Changed hook, so a tracking DataContext hears of an edit before it lands. Three
 * key columns, RoadwayId, CriteriaId and CriteriaItemId, are paired with EntityRef-backed
 * association properties. Setting an association rewrites its key field and keeps the parent's
 * TblCriteriaInRoadways collection in step, while setting a key directly is refused once its
 * association is loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblCriteriaInRoadway")]
	public partial class TblCriteriaInRoadway : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is reused for every PropertyChanging raise, so no allocation happens per
		/// edit. It carries no property name, so PropertyChanging handlers learn only that this
		/// object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; the database assigns it on insert, so a new object
		/// holds 0 until then.
		/// </summary>
		private int _Id;
		
		private int _RoadwayId;
		
		private int _CriteriaId;
		
		/// <summary>
		/// Nullable because the column allows NULL; null here pairs with no TblCriteriaValue in
		/// _TblCriteriaValue.
		/// </summary>
		private System.Nullable<int> _CriteriaItemId;
		
		private string _ExceptionForm;
		
		private string _CurrentValue;
		
		private string _CADFile;
		
		/// <summary>
		/// CenterX and CenterY map to NOT NULL Float columns, so an unset object stores 0.0 for
		/// both.
		/// </summary>
		private double _CenterX;
		
		private double _CenterY;
		
		private int _QAStatus;
		
		private string _QAChecker;
		
		private System.Nullable<System.DateTime> _QADate;
		
		private int _QCStatus;
		
		private string _QCChecker;
		
		private System.Nullable<System.DateTime> _QCDate;
		
		private string _Comments;
		
		private int _IniStatus;
		
		private string _IniChecker;
		
		private System.Nullable<System.DateTime> _IniDate;
		
		private string _IniComments;
		
		private string _QAComments;
		
		private string _QCComments;
		
		private bool _IsException;
		
		private string _Location;
		
		private bool _MeetCriteria;
		
		/// <summary>
		/// Holds the TblCriteria whose Id equals _CriteriaId, either loaded from the database or
		/// assigned through the TblCriteria property.
		/// </summary>
		private EntityRef<TblCriteria> _TblCriteria;
		
		/// <summary>
		/// Holds the TblCriteriaValue matched by _CriteriaItemId; it may be empty while that key is
		/// null.
		/// </summary>
		private EntityRef<TblCriteriaValue> _TblCriteriaValue;
		
		/// <summary>
		/// Holds the TblRoadwayInProject matched by _RoadwayId.
		/// </summary>
		private EntityRef<TblRoadwayInProject> _TblRoadwayInProject;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Calls to a partial method with no implementing declaration are dropped, so these hooks cost
    /// nothing unless another part of this partial class defines them.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the incoming value while the field still holds the old one, so
    /// an implementation can compare both or throw to cancel before any event is raised.
    /// </summary>
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnRoadwayIdChanging(int value);
    partial void OnRoadwayIdChanged();
    partial void OnCriteriaIdChanging(int value);
    partial void OnCriteriaIdChanged();
    partial void OnCriteriaItemIdChanging(System.Nullable<int> value);
    partial void OnCriteriaItemIdChanged();
    partial void OnExceptionFormChanging(string value);
    partial void OnExceptionFormChanged();
    partial void OnCurrentValueChanging(string value);
    partial void OnCurrentValueChanged();
    partial void OnCADFileChanging(string value);
    partial void OnCADFileChanged();
    partial void OnCenterXChanging(double value);
    partial void OnCenterXChanged();
    partial void OnCenterYChanging(double value);
    partial void OnCenterYChanged();
    partial void OnQAStatusChanging(int value);
    partial void OnQAStatusChanged();
    partial void OnQACheckerChanging(string value);
    partial void OnQACheckerChanged();
    partial void OnQADateChanging(System.Nullable<System.DateTime> value);
    partial void OnQADateChanged();
    partial void OnQCStatusChanging(int value);
    partial void OnQCStatusChanged();
    partial void OnQCCheckerChanging(string value);
    partial void OnQCCheckerChanged();
    partial void OnQCDateChanging(System.Nullable<System.DateTime> value);
    partial void OnQCDateChanged();
    partial void OnCommentsChanging(string value);
    partial void OnCommentsChanged();
    partial void OnIniStatusChanging(int value);
    partial void OnIniStatusChanged();
    partial void OnIniCheckerChanging(string value);
    partial void OnIniCheckerChanged();
    partial void OnIniDateChanging(System.Nullable<System.DateTime> value);
    partial void OnIniDateChanged();
    partial void OnIniCommentsChanging(string value);
    partial void OnIniCommentsChanged();
    partial void OnQACommentsChanging(string value);
    partial void OnQACommentsChanged();
    partial void OnQCCommentsChanging(string value);
    partial void OnQCCommentsChanged();
    partial void OnIsExceptionChanging(bool value);
    partial void OnIsExceptionChanged();
    partial void OnLocationChanging(string value);
    partial void OnLocationChanged();
    partial void OnMeetCriteriaChanging(bool value);
    partial void OnMeetCriteriaChanged();
    #endregion
		
		/// <summary>
		/// Default EntityRef values have nothing loaded or assigned, so a new object may set its
		/// three key properties directly until an association is set; OnCreated runs last, after
		/// these fields are in place.
		/// </summary>
		public TblCriteriaInRoadway()
		{
			this._TblCriteria = default(EntityRef<TblCriteria>);
			this._TblCriteriaValue = default(EntityRef<TblCriteriaValue>);
			this._TblRoadwayInProject = default(EntityRef<TblRoadwayInProject>);
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert with IsDbGenerated reads the identity back into _Id after an insert,
		/// which raises no PropertyChanged for Id.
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
				// The equality test keeps repeated assignments of the same value from raising
				// events or marking the object changed.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging is raised before the store so a listener can still see the
					// original value, and PropertyChanged only after it.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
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
					// Once TblRoadwayInProject is loaded or assigned, changing only the key would
					// leave key and reference disagreeing, so the setter throws and the change
					// must go through the association property instead. For example, after
					// TblRoadwayInProject is set to a row with Id 7, assigning RoadwayId = 9
					// throws, while assigning 7 again passes the equality test and does nothing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CriteriaId", DbType="Int NOT NULL")]
		public int CriteriaId
		{
			get
			{
				return this._CriteriaId;
			}
			set
			{
				if ((this._CriteriaId != value))
				{
					// Same guard as RoadwayId, tied to _TblCriteria.
					if (this._TblCriteria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCriteriaIdChanging(value);
					this.SendPropertyChanging();
					this._CriteriaId = value;
					this.SendPropertyChanged("CriteriaId");
					this.OnCriteriaIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CriteriaItemId", DbType="Int")]
		public System.Nullable<int> CriteriaItemId
		{
			get
			{
				return this._CriteriaItemId;
			}
			set
			{
				// Nullable comparison treats null and 5 as different but null and null as equal,
				// so clearing an already null key is a no-op.
				if ((this._CriteriaItemId != value))
				{
					// Same guard, tied to _TblCriteriaValue; the key can only be set directly
					// while that reference is untouched.
					if (this._TblCriteriaValue.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCriteriaItemIdChanging(value);
					this.SendPropertyChanging();
					this._CriteriaItemId = value;
					this.SendPropertyChanged("CriteriaItemId");
					this.OnCriteriaItemIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExceptionForm", DbType="NVarChar(300)")]
		public string ExceptionForm
		{
			get
			{
				return this._ExceptionForm;
			}
			set
			{
				// String != compares contents, so an equal string in a different instance is no
				// change, while null and an empty string count as different.
				if ((this._ExceptionForm != value))
				{
					this.OnExceptionFormChanging(value);
					this.SendPropertyChanging();
					this._ExceptionForm = value;
					this.SendPropertyChanged("ExceptionForm");
					this.OnExceptionFormChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentValue", DbType="NVarChar(200)")]
		public string CurrentValue
		{
			get
			{
				return this._CurrentValue;
			}
			set
			{
				if ((this._CurrentValue != value))
				{
					this.OnCurrentValueChanging(value);
					this.SendPropertyChanging();
					this._CurrentValue = value;
					this.SendPropertyChanged("CurrentValue");
					this.OnCurrentValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CADFile", DbType="NVarChar(300)")]
		public string CADFile
		{
			get
			{
				return this._CADFile;
			}
			set
			{
				if ((this._CADFile != value))
				{
					this.OnCADFileChanging(value);
					this.SendPropertyChanging();
					this._CADFile = value;
					this.SendPropertyChanged("CADFile");
					this.OnCADFileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterX", DbType="Float NOT NULL")]
		public double CenterX
		{
			get
			{
				return this._CenterX;
			}
			set
			{
				// Double != is true when either side is NaN, so assigning NaN raises both events
				// on every assignment, even when the field already holds NaN.
				if ((this._CenterX != value))
				{
					this.OnCenterXChanging(value);
					this.SendPropertyChanging();
					this._CenterX = value;
					this.SendPropertyChanged("CenterX");
					this.OnCenterXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterY", DbType="Float NOT NULL")]
		public double CenterY
		{
			get
			{
				return this._CenterY;
			}
			set
			{
				if ((this._CenterY != value))
				{
					this.OnCenterYChanging(value);
					this.SendPropertyChanging();
					this._CenterY = value;
					this.SendPropertyChanged("CenterY");
					this.OnCenterYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QAStatus", DbType="Int NOT NULL")]
		public int QAStatus
		{
			get
			{
				return this._QAStatus;
			}
			set
			{
				if ((this._QAStatus != value))
				{
					this.OnQAStatusChanging(value);
					this.SendPropertyChanging();
					this._QAStatus = value;
					this.SendPropertyChanged("QAStatus");
					this.OnQAStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QAChecker", DbType="NVarChar(50)")]
		public string QAChecker
		{
			get
			{
				return this._QAChecker;
			}
			set
			{
				if ((this._QAChecker != value))
				{
					this.OnQACheckerChanging(value);
					this.SendPropertyChanging();
					this._QAChecker = value;
					this.SendPropertyChanged("QAChecker");
					this.OnQACheckerChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime holds minutes only, so seconds set here are not kept once the row is
		/// written and read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QADate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> QADate
		{
			get
			{
				return this._QADate;
			}
			set
			{
				if ((this._QADate != value))
				{
					this.OnQADateChanging(value);
					this.SendPropertyChanging();
					this._QADate = value;
					this.SendPropertyChanged("QADate");
					this.OnQADateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QCStatus", DbType="Int NOT NULL")]
		public int QCStatus
		{
			get
			{
				return this._QCStatus;
			}
			set
			{
				if ((this._QCStatus != value))
				{
					this.OnQCStatusChanging(value);
					this.SendPropertyChanging();
					this._QCStatus = value;
					this.SendPropertyChanged("QCStatus");
					this.OnQCStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QCChecker", DbType="NVarChar(50)")]
		public string QCChecker
		{
			get
			{
				return this._QCChecker;
			}
			set
			{
				if ((this._QCChecker != value))
				{
					this.OnQCCheckerChanging(value);
					this.SendPropertyChanging();
					this._QCChecker = value;
					this.SendPropertyChanged("QCChecker");
					this.OnQCCheckerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QCDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> QCDate
		{
			get
			{
				return this._QCDate;
			}
			set
			{
				if ((this._QCDate != value))
				{
					this.OnQCDateChanging(value);
					this.SendPropertyChanging();
					this._QCDate = value;
					this.SendPropertyChanged("QCDate");
					this.OnQCDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(500)")]
		public string Comments
		{
			get
			{
				return this._Comments;
			}
			set
			{
				if ((this._Comments != value))
				{
					this.OnCommentsChanging(value);
					this.SendPropertyChanging();
					this._Comments = value;
					this.SendPropertyChanged("Comments");
					this.OnCommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IniStatus", DbType="Int NOT NULL")]
		public int IniStatus
		{
			get
			{
				return this._IniStatus;
			}
			set
			{
				if ((this._IniStatus != value))
				{
					this.OnIniStatusChanging(value);
					this.SendPropertyChanging();
					this._IniStatus = value;
					this.SendPropertyChanged("IniStatus");
					this.OnIniStatusChanged();
				}
			}
		}
		
		/// <summary>
		/// IniChecker maps to fixed-length NChar(50), unlike the NVarChar checker columns, so SQL
		/// Server pads stored values with spaces and a value read back may not equal the shorter
		/// string first assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IniChecker", DbType="NChar(50)")]
		public string IniChecker
		{
			get
			{
				return this._IniChecker;
			}
			set
			{
				if ((this._IniChecker != value))
				{
					this.OnIniCheckerChanging(value);
					this.SendPropertyChanging();
					this._IniChecker = value;
					this.SendPropertyChanged("IniChecker");
					this.OnIniCheckerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IniDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> IniDate
		{
			get
			{
				return this._IniDate;
			}
			set
			{
				if ((this._IniDate != value))
				{
					this.OnIniDateChanging(value);
					this.SendPropertyChanging();
					this._IniDate = value;
					this.SendPropertyChanged("IniDate");
					this.OnIniDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IniComments", DbType="NVarChar(500)")]
		public string IniComments
		{
			get
			{
				return this._IniComments;
			}
			set
			{
				if ((this._IniComments != value))
				{
					this.OnIniCommentsChanging(value);
					this.SendPropertyChanging();
					this._IniComments = value;
					this.SendPropertyChanged("IniComments");
					this.OnIniCommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QAComments", DbType="NVarChar(500)")]
		public string QAComments
		{
			get
			{
				return this._QAComments;
			}
			set
			{
				if ((this._QAComments != value))
				{
					this.OnQACommentsChanging(value);
					this.SendPropertyChanging();
					this._QAComments = value;
					this.SendPropertyChanged("QAComments");
					this.OnQACommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QCComments", DbType="NVarChar(500)")]
		public string QCComments
		{
			get
			{
				return this._QCComments;
			}
			set
			{
				if ((this._QCComments != value))
				{
					this.OnQCCommentsChanging(value);
					this.SendPropertyChanging();
					this._QCComments = value;
					this.SendPropertyChanged("QCComments");
					this.OnQCCommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsException", DbType="Bit NOT NULL")]
		public bool IsException
		{
			get
			{
				return this._IsException;
			}
			set
			{
				if ((this._IsException != value))
				{
					this.OnIsExceptionChanging(value);
					this.SendPropertyChanging();
					this._IsException = value;
					this.SendPropertyChanged("IsException");
					this.OnIsExceptionChanged();
				}
			}
		}
		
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
		
		/// <summary>
		/// Unlike the column setters, this one has no Changing or Changed partial hooks; it raises
		/// only the two events around the switch.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCriteria_TblCriteriaInRoadway", Storage="_TblCriteria", ThisKey="CriteriaId", OtherKey="Id", IsForeignKey=true)]
		public TblCriteria TblCriteria
		{
			get
			{
				return this._TblCriteria.Entity;
			}
			set
			{
				TblCriteria previousValue = this._TblCriteria.Entity;
				// The second test lets the first assignment run even when the value equals the
				// current one, such as null on a new object, so the reference becomes assigned and
				// the key is reset.
				if (((previousValue != value) 
							|| (this._TblCriteria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the parent's collection is told, so if
						// that removal sets this property back to null, the setter finds nothing
						// to change and returns.
						this._TblCriteria.Entity = null;
						previousValue.TblCriteriaInRoadways.Remove(this);
					}
					this._TblCriteria.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps both sides of the link
						// consistent in memory without a database round trip.
						value.TblCriteriaInRoadways.Add(this);
						// The key is written to the field, not through CriteriaId, because that
						// setter would throw now that the reference is assigned; no
						// PropertyChanged is raised for CriteriaId.
						this._CriteriaId = value.Id;
					}
					else
					{
						// Setting null resets the key to 0, so a row saved without a criteria gets
						// CriteriaId 0 in a NOT NULL column.
						this._CriteriaId = default(int);
					}
					this.SendPropertyChanged("TblCriteria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCriteriaValue_TblCriteriaInRoadway", Storage="_TblCriteriaValue", ThisKey="CriteriaItemId", OtherKey="Id", IsForeignKey=true)]
		public TblCriteriaValue TblCriteriaValue
		{
			get
			{
				return this._TblCriteriaValue.Entity;
			}
			set
			{
				TblCriteriaValue previousValue = this._TblCriteriaValue.Entity;
				if (((previousValue != value) 
							|| (this._TblCriteriaValue.HasLoadedOrAssignedValue == false)))
				{
					// Same sequence as TblCriteria, except the key it maintains is nullable.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCriteriaValue.Entity = null;
						previousValue.TblCriteriaInRoadways.Remove(this);
					}
					this._TblCriteriaValue.Entity = value;
					if ((value != null))
					{
						value.TblCriteriaInRoadways.Add(this);
						this._CriteriaItemId = value.Id;
					}
					else
					{
						// Clearing this association sets CriteriaItemId to null, matching the
						// nullable column, rather than 0.
						this._CriteriaItemId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblCriteriaValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblRoadwayInProject_TblCriteriaInRoadway", Storage="_TblRoadwayInProject", ThisKey="RoadwayId", OtherKey="Id", IsForeignKey=true)]
		public TblRoadwayInProject TblRoadwayInProject
		{
			get
			{
				return this._TblRoadwayInProject.Entity;
			}
			set
			{
				// Same sequence as TblCriteria, maintaining _RoadwayId.
				TblRoadwayInProject previousValue = this._TblRoadwayInProject.Entity;
				if (((previousValue != value) 
							|| (this._TblRoadwayInProject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblRoadwayInProject.Entity = null;
						previousValue.TblCriteriaInRoadways.Remove(this);
					}
					this._TblRoadwayInProject.Entity = value;
					if ((value != null))
					{
						value.TblCriteriaInRoadways.Add(this);
						// Written to the field to avoid the RoadwayId guard; for a parent whose Id
						// is 12, RoadwayId reads 12 afterwards.
						this._RoadwayId = value.Id;
					}
					else
					{
						// Clearing the roadway resets RoadwayId to 0.
						this._RoadwayId = default(int);
					}
					this.SendPropertyChanged("TblRoadwayInProject");
				}
			}
		}
		
		/// <summary>
		/// Subscribed to by LINQ to SQL change tracking and by any UI binding; both events are
		/// raised only by the setters above.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can intercept every change notification in one place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null, so the check avoids a NullReferenceException.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike PropertyChanging, each raise builds new arguments carrying the property
				// name, so handlers can tell which member changed; association setters pass the
				// association name, not the key column name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
