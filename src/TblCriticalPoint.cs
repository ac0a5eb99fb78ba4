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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblCriticalPoint")]
	public partial class TblCriticalPoint : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is passed on every PropertyChanging
		/// event, so listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The Storage settings in the Column attributes name these fields, so LINQ to SQL fills
		/// them directly when it loads a row; the setters, their hooks and their events do not run
		/// for loaded values.
		/// </summary>
		private int _Id;
		
		private string _Name;
		
		private int _InterchangeId;
		
		private double _PX;
		
		private double _PY;
		
		/// <summary>
		/// Stored as an int column rather than a bit, unlike MeetCriteria, so any integer is
		/// accepted here.
		/// </summary>
		private int _IsAtBentLocation;
		
		private double _StructureDepth;
		
		private string _OverRoadStation;
		
		private double _OverRoadOffset;
		
		private double _OverRoadEle;
		
		private double _OverRoadXS;
		
		private double _OverRoadPointEle;
		
		private string _UnderRoadStation;
		
		private double _UnderRoadOffset;
		
		private double _UnderRoadEle;
		
		private double _UnderRoadXS;
		
		private double _UnderRoadPointEle;
		
		private double _VerticalClearance;
		
		private bool _MeetCriteria;
		
		private string _Comment;
		
		/// <summary>
		/// Holds the related interchange row; HasLoadedOrAssignedValue turns true once it has been
		/// fetched or set, and that flag decides whether InterchangeId may still be written.
		/// </summary>
		private EntityRef<TblInterchange> _TblInterchange;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks with no body anywhere are dropped by the compiler along with their calls, so
    /// they cost nothing unless another part of this partial class implements them.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the incoming value while the field still holds the old one; the
    /// matching Changed hook runs after the field and the PropertyChanged event are updated.
    /// </summary>
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnInterchangeIdChanging(int value);
    partial void OnInterchangeIdChanged();
    partial void OnPXChanging(double value);
    partial void OnPXChanged();
    partial void OnPYChanging(double value);
    partial void OnPYChanged();
    partial void OnIsAtBentLocationChanging(int value);
    partial void OnIsAtBentLocationChanged();
    partial void OnStructureDepthChanging(double value);
    partial void OnStructureDepthChanged();
    partial void OnOverRoadStationChanging(string value);
    partial void OnOverRoadStationChanged();
    partial void OnOverRoadOffsetChanging(double value);
    partial void OnOverRoadOffsetChanged();
    partial void OnOverRoadEleChanging(double value);
    partial void OnOverRoadEleChanged();
    partial void OnOverRoadXSChanging(double value);
    partial void OnOverRoadXSChanged();
    partial void OnOverRoadPointEleChanging(double value);
    partial void OnOverRoadPointEleChanged();
    partial void OnUnderRoadStationChanging(string value);
    partial void OnUnderRoadStationChanged();
    partial void OnUnderRoadOffsetChanging(double value);
    partial void OnUnderRoadOffsetChanged();
    partial void OnUnderRoadEleChanging(double value);
    partial void OnUnderRoadEleChanged();
    partial void OnUnderRoadXSChanging(double value);
    partial void OnUnderRoadXSChanged();
    partial void OnUnderRoadPointEleChanging(double value);
    partial void OnUnderRoadPointEleChanged();
    partial void OnVerticalClearanceChanging(double value);
    partial void OnVerticalClearanceChanged();
    partial void OnMeetCriteriaChanging(bool value);
    partial void OnMeetCriteriaChanged();
    partial void OnCommentChanging(string value);
    partial void OnCommentChanged();
    #endregion
		
		public TblCriticalPoint()
		{
			// The EntityRef starts empty, so the parent row is not treated as loaded or assigned
			// until it is read or set.
			this._TblInterchange = default(EntityRef<TblInterchange>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert copies it back into _Id
		/// after an insert, so before saving it stays at 0 unless it is set.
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
				// Writing the current value again raises nothing; setting Id from 7 to 7 skips
				// both hooks and both events.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging fires before the field is overwritten so a change tracker
					// can still record the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string raises no
				// events; null is allowed here even though the column is NOT NULL and CanBeNull is
				// false.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterchangeId", DbType="Int NOT NULL")]
		public int InterchangeId
		{
			get
			{
				return this._InterchangeId;
			}
			set
			{
				if ((this._InterchangeId != value))
				{
					// Once the TblInterchange reference has been loaded or assigned, the key can
					// only change through that reference; writing a different number here then
					// throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._TblInterchange.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInterchangeIdChanging(value);
					this.SendPropertyChanging();
					this._InterchangeId = value;
					this.SendPropertyChanged("InterchangeId");
					this.OnInterchangeIdChanged();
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
				// For doubles, NaN != NaN is true, so assigning NaN over NaN raises the events
				// again every time, while 0.0 over -0.0 counts as equal and raises nothing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAtBentLocation", DbType="Int NOT NULL")]
		public int IsAtBentLocation
		{
			get
			{
				return this._IsAtBentLocation;
			}
			set
			{
				if ((this._IsAtBentLocation != value))
				{
					this.OnIsAtBentLocationChanging(value);
					this.SendPropertyChanging();
					this._IsAtBentLocation = value;
					this.SendPropertyChanged("IsAtBentLocation");
					this.OnIsAtBentLocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StructureDepth", DbType="Float NOT NULL")]
		public double StructureDepth
		{
			get
			{
				return this._StructureDepth;
			}
			set
			{
				if ((this._StructureDepth != value))
				{
					this.OnStructureDepthChanging(value);
					this.SendPropertyChanging();
					this._StructureDepth = value;
					this.SendPropertyChanged("StructureDepth");
					this.OnStructureDepthChanged();
				}
			}
		}
		
		/// <summary>
		/// Station values are strings limited to 20 characters by the column type, not numbers like
		/// the offsets and elevations beside them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverRoadStation", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string OverRoadStation
		{
			get
			{
				return this._OverRoadStation;
			}
			set
			{
				if ((this._OverRoadStation != value))
				{
					this.OnOverRoadStationChanging(value);
					this.SendPropertyChanging();
					this._OverRoadStation = value;
					this.SendPropertyChanged("OverRoadStation");
					this.OnOverRoadStationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverRoadOffset", DbType="Float NOT NULL")]
		public double OverRoadOffset
		{
			get
			{
				return this._OverRoadOffset;
			}
			set
			{
				if ((this._OverRoadOffset != value))
				{
					this.OnOverRoadOffsetChanging(value);
					this.SendPropertyChanging();
					this._OverRoadOffset = value;
					this.SendPropertyChanged("OverRoadOffset");
					this.OnOverRoadOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverRoadEle", DbType="Float NOT NULL")]
		public double OverRoadEle
		{
			get
			{
				return this._OverRoadEle;
			}
			set
			{
				if ((this._OverRoadEle != value))
				{
					this.OnOverRoadEleChanging(value);
					this.SendPropertyChanging();
					this._OverRoadEle = value;
					this.SendPropertyChanged("OverRoadEle");
					this.OnOverRoadEleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverRoadXS", DbType="Float NOT NULL")]
		public double OverRoadXS
		{
			get
			{
				return this._OverRoadXS;
			}
			set
			{
				if ((this._OverRoadXS != value))
				{
					this.OnOverRoadXSChanging(value);
					this.SendPropertyChanging();
					this._OverRoadXS = value;
					this.SendPropertyChanged("OverRoadXS");
					this.OnOverRoadXSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverRoadPointEle", DbType="Float NOT NULL")]
		public double OverRoadPointEle
		{
			get
			{
				return this._OverRoadPointEle;
			}
			set
			{
				if ((this._OverRoadPointEle != value))
				{
					this.OnOverRoadPointEleChanging(value);
					this.SendPropertyChanging();
					this._OverRoadPointEle = value;
					this.SendPropertyChanged("OverRoadPointEle");
					this.OnOverRoadPointEleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnderRoadStation", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string UnderRoadStation
		{
			get
			{
				return this._UnderRoadStation;
			}
			set
			{
				if ((this._UnderRoadStation != value))
				{
					this.OnUnderRoadStationChanging(value);
					this.SendPropertyChanging();
					this._UnderRoadStation = value;
					this.SendPropertyChanged("UnderRoadStation");
					this.OnUnderRoadStationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnderRoadOffset", DbType="Float NOT NULL")]
		public double UnderRoadOffset
		{
			get
			{
				return this._UnderRoadOffset;
			}
			set
			{
				if ((this._UnderRoadOffset != value))
				{
					this.OnUnderRoadOffsetChanging(value);
					this.SendPropertyChanging();
					this._UnderRoadOffset = value;
					this.SendPropertyChanged("UnderRoadOffset");
					this.OnUnderRoadOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnderRoadEle", DbType="Float NOT NULL")]
		public double UnderRoadEle
		{
			get
			{
				return this._UnderRoadEle;
			}
			set
			{
				if ((this._UnderRoadEle != value))
				{
					this.OnUnderRoadEleChanging(value);
					this.SendPropertyChanging();
					this._UnderRoadEle = value;
					this.SendPropertyChanged("UnderRoadEle");
					this.OnUnderRoadEleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnderRoadXS", DbType="Float NOT NULL")]
		public double UnderRoadXS
		{
			get
			{
				return this._UnderRoadXS;
			}
			set
			{
				if ((this._UnderRoadXS != value))
				{
					this.OnUnderRoadXSChanging(value);
					this.SendPropertyChanging();
					this._UnderRoadXS = value;
					this.SendPropertyChanged("UnderRoadXS");
					this.OnUnderRoadXSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnderRoadPointEle", DbType="Float NOT NULL")]
		public double UnderRoadPointEle
		{
			get
			{
				return this._UnderRoadPointEle;
			}
			set
			{
				if ((this._UnderRoadPointEle != value))
				{
					this.OnUnderRoadPointEleChanging(value);
					this.SendPropertyChanging();
					this._UnderRoadPointEle = value;
					this.SendPropertyChanged("UnderRoadPointEle");
					this.OnUnderRoadPointEleChanged();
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
		/// The only nullable column in this class, so null is a valid stored value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(300)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		/// <summary>
		/// Links through InterchangeId on this side to the ID column of TblInterchange.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblInterchange_TblCriticalPoint", Storage="_TblInterchange", ThisKey="InterchangeId", OtherKey="ID", IsForeignKey=true)]
		public TblInterchange TblInterchange
		{
			get
			{
				return this._TblInterchange.Entity;
			}
			set
			{
				TblInterchange previousValue = this._TblInterchange.Entity;
				// The block also runs when the same value is assigned before the reference was
				// ever loaded, so a first assignment of null still marks it as assigned and resets
				// the key.
				if (((previousValue != value) 
							|| (this._TblInterchange.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is changed,
						// so anything that collection does in response already finds this point
						// detached.
						this._TblInterchange.Entity = null;
						previousValue.TblCriticalPoints.Remove(this);
					}
					this._TblInterchange.Entity = value;
					if ((value != null))
					{
						value.TblCriticalPoints.Add(this);
						// The key is written straight to the field, not through InterchangeId,
						// whose setter would now throw because the reference is assigned; no
						// InterchangeId event is raised.
						this._InterchangeId = value.ID;
					}
					else
					{
						// Detaching sets the key to 0, so the row then points at interchange 0
						// until a new parent is assigned.
						this._InterchangeId = default(int);
					}
					// Only the "TblInterchange" name is reported, even though InterchangeId may
					// have changed too.
					this.SendPropertyChanged("TblInterchange");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event is checked for null first, because raising it with no subscribers would throw.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new event arguments carrying the property name, unlike the shared empty
		/// instance used for PropertyChanging.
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
