/*
 * Maps two database tables to LINQ to SQL entity classes that report their property changes
 * through INotifyPropertyChanging and INotifyPropertyChanged. Each column value lives in the
 * private field named by its Storage attribute. Each column setter ignores an equal value;
 * otherwise it raises PropertyChanging, writes the field, then raises PropertyChanged with the
 * property name. Each class also holds one foreign key beside an EntityRef to its parent row. The
 * association setter keeps the key field, the reference and the parent's child collection in step,
 * and the key setter throws once the reference has a value.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace GALBERIX
{
	/// <summary>
	/// Entity for one row of dbo.TblSuperelevationParameter, tied to a TblAlignmentInProject row
	/// through AlignmentId; the two change events let a DataContext that subscribes see each
	/// change.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblSuperelevationParameter")]
	public class TblSuperelevationParameter : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// One shared args object with an empty property name is sent on every PropertyChanging, so
		/// raising the event allocates nothing, but handlers cannot tell from it which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _AlignmentId;
		
		private string _BS;
		
		private double _BSLXS;
		
		private double _BSRXS;
		
		private string _ES;
		
		private double _ESLXS;
		
		private double _ESRXS;
		
		private double _Maxe;
		
		private int _DS;
		
		private double _Rotio;
		
		private double _RotLane;
		
		private int _RoadType;
		
		private int _RotationDirection;
		
		private int _SuperelevationType;
		
		/// <summary>
		/// Reference to the parent alignment row; its HasLoadedOrAssignedValue flag decides whether
		/// AlignmentId may still be set directly, and the association setter copies the parent's Id
		/// into _AlignmentId so key and reference agree.
		/// </summary>
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;
		
		public TblSuperelevationParameter()
		{
			// A default EntityRef has no loaded or assigned value, so Entity reads null and
			// AlignmentId stays writable until a parent is assigned or loaded.
			this._TblAlignmentInProject = default(EntityRef<TblAlignmentInProject>);
		}
		
		/// <summary>
		/// The database generates this identity key; with AutoSync.OnInsert the generated value is
		/// read back into _Id, the Storage field, after an insert, so a new object carries 0 until
		/// then.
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
				// The value check suppresses both events when nothing changes, so writing the same
				// Id twice gives a listener nothing to record.
				if ((this._Id != value))
				{
					// Changing has to be raised while the field still holds the old value, so a
					// listener on PropertyChanging can capture the original state before the
					// write.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
					// Once the parent reference has been loaded or assigned, the key can change
					// only through the TblAlignmentInProject setter; for example, after a parent
					// with Id 7 is assigned, setting AlignmentId to 9 throws instead of leaving
					// key and reference disagreeing.
					if (this._TblAlignmentInProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AlignmentId = value;
					this.SendPropertyChanged("AlignmentId");
				}
			}
		}
		
		/// <summary>
		/// Column BS is declared NOT NULL with at most 20 characters, but the setter enforces
		/// neither limit and stores whatever string it is given, including null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BS", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string BS
		{
			get
			{
				return this._BS;
			}
			set
			{
				// String inequality compares contents ordinally, so an equal but separate string
				// raises no events, while null against an empty string counts as a change.
				if ((this._BS != value))
				{
					this.SendPropertyChanging();
					this._BS = value;
					this.SendPropertyChanged("BS");
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL maps to double; because NaN never equals itself, assigning NaN raises
		/// both events every time, even when the field already holds NaN.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BSLXS", DbType="Float NOT NULL")]
		public double BSLXS
		{
			get
			{
				return this._BSLXS;
			}
			set
			{
				if ((this._BSLXS != value))
				{
					this.SendPropertyChanging();
					this._BSLXS = value;
					this.SendPropertyChanged("BSLXS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BSRXS", DbType="Float NOT NULL")]
		public double BSRXS
		{
			get
			{
				return this._BSRXS;
			}
			set
			{
				if ((this._BSRXS != value))
				{
					this.SendPropertyChanging();
					this._BSRXS = value;
					this.SendPropertyChanged("BSRXS");
				}
			}
		}
		
		/// <summary>
		/// ES has the same column shape as BS, NVarChar(20) NOT NULL, with no length or null check
		/// in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ES", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string ES
		{
			get
			{
				return this._ES;
			}
			set
			{
				if ((this._ES != value))
				{
					this.SendPropertyChanging();
					this._ES = value;
					this.SendPropertyChanged("ES");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ESLXS", DbType="Float NOT NULL")]
		public double ESLXS
		{
			get
			{
				return this._ESLXS;
			}
			set
			{
				if ((this._ESLXS != value))
				{
					this.SendPropertyChanging();
					this._ESLXS = value;
					this.SendPropertyChanged("ESLXS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ESRXS", DbType="Float NOT NULL")]
		public double ESRXS
		{
			get
			{
				return this._ESRXS;
			}
			set
			{
				if ((this._ESRXS != value))
				{
					this.SendPropertyChanging();
					this._ESRXS = value;
					this.SendPropertyChanged("ESRXS");
				}
			}
		}
		
		/// <summary>
		/// Like the other Float columns, Maxe accepts any double, including negative or infinite
		/// values, because the setter only compares and stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Maxe", DbType="Float NOT NULL")]
		public double Maxe
		{
			get
			{
				return this._Maxe;
			}
			set
			{
				if ((this._Maxe != value))
				{
					this.SendPropertyChanging();
					this._Maxe = value;
					this.SendPropertyChanged("Maxe");
				}
			}
		}
		
		/// <summary>
		/// DS is an Int NOT NULL column held as a plain int; a new object holds 0 until it is set
		/// or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DS", DbType="Int NOT NULL")]
		public int DS
		{
			get
			{
				return this._DS;
			}
			set
			{
				if ((this._DS != value))
				{
					this.SendPropertyChanging();
					this._DS = value;
					this.SendPropertyChanged("DS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rotio", DbType="Float NOT NULL")]
		public double Rotio
		{
			get
			{
				return this._Rotio;
			}
			set
			{
				if ((this._Rotio != value))
				{
					this.SendPropertyChanging();
					this._Rotio = value;
					this.SendPropertyChanged("Rotio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RotLane", DbType="Float NOT NULL")]
		public double RotLane
		{
			get
			{
				return this._RotLane;
			}
			set
			{
				if ((this._RotLane != value))
				{
					this.SendPropertyChanging();
					this._RotLane = value;
					this.SendPropertyChanged("RotLane");
				}
			}
		}
		
		/// <summary>
		/// RoadType, RotationDirection and SuperelevationType are plain int columns; their setters
		/// accept any int, so no range of codes is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoadType", DbType="Int NOT NULL")]
		public int RoadType
		{
			get
			{
				return this._RoadType;
			}
			set
			{
				if ((this._RoadType != value))
				{
					this.SendPropertyChanging();
					this._RoadType = value;
					this.SendPropertyChanged("RoadType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RotationDirection", DbType="Int NOT NULL")]
		public int RotationDirection
		{
			get
			{
				return this._RotationDirection;
			}
			set
			{
				if ((this._RotationDirection != value))
				{
					this.SendPropertyChanging();
					this._RotationDirection = value;
					this.SendPropertyChanged("RotationDirection");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuperelevationType", DbType="Int NOT NULL")]
		public int SuperelevationType
		{
			get
			{
				return this._SuperelevationType;
			}
			set
			{
				if ((this._SuperelevationType != value))
				{
					this.SendPropertyChanging();
					this._SuperelevationType = value;
					this.SendPropertyChanged("SuperelevationType");
				}
			}
		}
		
		/// <summary>
		/// Links AlignmentId on this row to Id on TblAlignmentInProject; IsForeignKey puts this
		/// class on the side that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblSuperelevationParameter", Storage="_TblAlignmentInProject", ThisKey="AlignmentId", OtherKey="Id", IsForeignKey=true)]
		public TblAlignmentInProject TblAlignmentInProject
		{
			get
			{
				// Returns the referenced parent, or null when none has been assigned or loaded;
				// reading Entity can run a deferred load when the object came from a DataContext
				// that allows it.
				return this._TblAlignmentInProject.Entity;
			}
			set
			{
				// The old parent is captured before any change so it can be detached from it
				// below.
				TblAlignmentInProject previousValue = this._TblAlignmentInProject.Entity;
				// Proceeds on a real change, or on any assignment, even of null or the same
				// object, while the reference is still unloaded and unassigned, so the first
				// assignment always marks it as assigned.
				if (((previousValue != value) 
							|| (this._TblAlignmentInProject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this row from the old parent's
						// collection means that if the removal calls back into this setter with
						// null, the guard sees no change and returns instead of recursing.
						this._TblAlignmentInProject.Entity = null;
						previousValue.TblSuperelevationParameters.Remove(this);
					}
					// Assigning Entity marks the reference as assigned, even for null, and from
					// then on the AlignmentId setter throws on any new value.
					this._TblAlignmentInProject.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps both sides consistent in
						// memory; the key is copied from value.Id afterwards, so a parent still
						// carrying Id 0 gives a key of 0 at this point.
						value.TblSuperelevationParameters.Add(this);
						// The key is written to the field and not through AlignmentId, because
						// that setter would now throw and would raise a second pair of events.
						this._AlignmentId = value.Id;
					}
					else
					{
						// Detaching the parent resets the key to 0, so a row left without a parent
						// carries AlignmentId 0.
						this._AlignmentId = default(int);
					}
					// Only one changed notification is raised, naming the association, even though
					// the key field changed as well.
					this.SendPropertyChanged("TblAlignmentInProject");
				}
			}
		}
		
		/// <summary>
		/// Raised before each change, always with the shared empty-name args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each change with the name of the changed property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can extend notification; it does nothing when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call carrying the property name, unlike the shared args used
		/// for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Entity for one row of dbo.TblSuperelevationTableSetting, tied to a TblCompanyofUser row
	/// through CompanyId; it follows the same notification, key and association rules as
	/// TblSuperelevationParameter.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblSuperelevationTableSetting")]
	public class TblSuperelevationTableSetting : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// Same shared empty-name args pattern as in TblSuperelevationParameter, with a separate
		/// instance because it is a private static field of this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Name;
		
		private int _CompanyId;
		
		private string _Description;
		
		private double _HeightFootPerPercentage;
		
		private double _TextLineLength;
		
		private double _TextHorizontalOffset;
		
		private double _TextVerticalOffset;
		
		private bool _TextDirectionIsHorizontal;
		
		private double _VerticalLineOffset;
		
		private double _DiagramOffset;
		
		private string _TextLevel;
		
		private string _TextColor;
		
		private string _TextLineWeight;
		
		private string _TextTextStyle;
		
		private string _LTLineLevel;
		
		private string _LTLineColor;
		
		private string _LTLineLineStyle;
		
		private string _LTLineLineWeight;
		
		private string _RTLineLevel;
		
		private string _RTLineColor;
		
		private string _RTLineLineStyle;
		
		private string _RTLineLineWeight;
		
		private string _CenterLineLevel;
		
		private string _CenterLineColor;
		
		private string _CenterLineLineStyle;
		
		private string _CenterLineLineWeight;
		
		private string _TwoPerLineLevel;
		
		private string _TwoPerLineColor;
		
		private string _TwoPerLineLineStyle;
		
		private string _TwoPerLineLineWeight;
		
		private string _TextLineLevel;
		
		private string _TextLineColor;
		
		private string _TextLineLineStyle;
		
		private string _TextLineLineWeight;

        private bool _DrawLineOnly;

        /// <summary>
        /// Reference to the owning company row; once it holds a loaded or assigned value, CompanyId
        /// can no longer be set directly.
        /// </summary>
        private EntityRef<TblCompanyofUser> _TblCompanyofUser;
		
		public TblSuperelevationTableSetting()
		{
			// Starts with no parent, so CompanyId is writable and TblCompanyofUser reads null.
			this._TblCompanyofUser = default(EntityRef<TblCompanyofUser>);
		}
		
		/// <summary>
		/// Identity key generated by the database and read back into _Id after an insert because of
		/// AutoSync.OnInsert.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Name is declared NOT NULL and limited to 150 characters by the column, but the setter
		/// stores any string, including null.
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
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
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
					// For example, after a company with Id 3 is assigned, setting CompanyId to 3
					// does nothing because of the equality check above, while setting it to 4
					// throws.
					if (this._TblCompanyofUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
				}
			}
		}
		
		/// <summary>
		/// Description is the only nullable text column besides those whose names end in Level; it
		/// holds up to 200 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)")]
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// Like every Float column in this class, HeightFootPerPercentage accepts any double, and
		/// NaN always counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeightFootPerPercentage", DbType="Float NOT NULL")]
		public double HeightFootPerPercentage
		{
			get
			{
				return this._HeightFootPerPercentage;
			}
			set
			{
				if ((this._HeightFootPerPercentage != value))
				{
					this.SendPropertyChanging();
					this._HeightFootPerPercentage = value;
					this.SendPropertyChanged("HeightFootPerPercentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextLineLength", DbType="Float NOT NULL")]
		public double TextLineLength
		{
			get
			{
				return this._TextLineLength;
			}
			set
			{
				if ((this._TextLineLength != value))
				{
					this.SendPropertyChanging();
					this._TextLineLength = value;
					this.SendPropertyChanged("TextLineLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextHorizontalOffset", DbType="Float NOT NULL")]
		public double TextHorizontalOffset
		{
			get
			{
				return this._TextHorizontalOffset;
			}
			set
			{
				if ((this._TextHorizontalOffset != value))
				{
					this.SendPropertyChanging();
					this._TextHorizontalOffset = value;
					this.SendPropertyChanged("TextHorizontalOffset");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextVerticalOffset", DbType="Float NOT NULL")]
		public double TextVerticalOffset
		{
			get
			{
				return this._TextVerticalOffset;
			}
			set
			{
				if ((this._TextVerticalOffset != value))
				{
					this.SendPropertyChanging();
					this._TextVerticalOffset = value;
					this.SendPropertyChanged("TextVerticalOffset");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool, which is false on a new object until set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextDirectionIsHorizontal", DbType="Bit NOT NULL")]
		public bool TextDirectionIsHorizontal
		{
			get
			{
				return this._TextDirectionIsHorizontal;
			}
			set
			{
				if ((this._TextDirectionIsHorizontal != value))
				{
					this.SendPropertyChanging();
					this._TextDirectionIsHorizontal = value;
					this.SendPropertyChanged("TextDirectionIsHorizontal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerticalLineOffset", DbType="Float NOT NULL")]
		public double VerticalLineOffset
		{
			get
			{
				return this._VerticalLineOffset;
			}
			set
			{
				if ((this._VerticalLineOffset != value))
				{
					this.SendPropertyChanging();
					this._VerticalLineOffset = value;
					this.SendPropertyChanged("VerticalLineOffset");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiagramOffset", DbType="Float NOT NULL")]
		public double DiagramOffset
		{
			get
			{
				return this._DiagramOffset;
			}
			set
			{
				if ((this._DiagramOffset != value))
				{
					this.SendPropertyChanging();
					this._DiagramOffset = value;
					this.SendPropertyChanged("DiagramOffset");
				}
			}
		}
		
		/// <summary>
		/// Each column whose name ends in Level is nullable NVarChar(200), while every other string
		/// column in this class is declared NOT NULL, so a level may be left null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextLevel", DbType="NVarChar(200)")]
		public string TextLevel
		{
			get
			{
				return this._TextLevel;
			}
			set
			{
				if ((this._TextLevel != value))
				{
					this.SendPropertyChanging();
					this._TextLevel = value;
					this.SendPropertyChanged("TextLevel");
				}
			}
		}
		
		/// <summary>
		/// TextColor, like the other NOT NULL string columns, is null on a new object, so it needs
		/// a value before the row is written to its NOT NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextColor", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TextColor
		{
			get
			{
				return this._TextColor;
			}
			set
			{
				if ((this._TextColor != value))
				{
					this.SendPropertyChanging();
					this._TextColor = value;
					this.SendPropertyChanged("TextColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextLineWeight", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TextLineWeight
		{
			get
			{
				return this._TextLineWeight;
			}
			set
			{
				if ((this._TextLineWeight != value))
				{
					this.SendPropertyChanging();
					this._TextLineWeight = value;
					this.SendPropertyChanged("TextLineWeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextTextStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TextTextStyle
		{
			get
			{
				return this._TextTextStyle;
			}
			set
			{
				if ((this._TextTextStyle != value))
				{
					this.SendPropertyChanging();
					this._TextTextStyle = value;
					this.SendPropertyChanged("TextTextStyle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LTLineLevel", DbType="NVarChar(200)")]
		public string LTLineLevel
		{
			get
			{
				return this._LTLineLevel;
			}
			set
			{
				if ((this._LTLineLevel != value))
				{
					this.SendPropertyChanging();
					this._LTLineLevel = value;
					this.SendPropertyChanged("LTLineLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LTLineColor", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string LTLineColor
		{
			get
			{
				return this._LTLineColor;
			}
			set
			{
				if ((this._LTLineColor != value))
				{
					this.SendPropertyChanging();
					this._LTLineColor = value;
					this.SendPropertyChanged("LTLineColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LTLineLineStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string LTLineLineStyle
		{
			get
			{
				return this._LTLineLineStyle;
			}
			set
			{
				if ((this._LTLineLineStyle != value))
				{
					this.SendPropertyChanging();
					this._LTLineLineStyle = value;
					this.SendPropertyChanged("LTLineLineStyle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LTLineLineWeight", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string LTLineLineWeight
		{
			get
			{
				return this._LTLineLineWeight;
			}
			set
			{
				if ((this._LTLineLineWeight != value))
				{
					this.SendPropertyChanging();
					this._LTLineLineWeight = value;
					this.SendPropertyChanged("LTLineLineWeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RTLineLevel", DbType="NVarChar(200)")]
		public string RTLineLevel
		{
			get
			{
				return this._RTLineLevel;
			}
			set
			{
				if ((this._RTLineLevel != value))
				{
					this.SendPropertyChanging();
					this._RTLineLevel = value;
					this.SendPropertyChanged("RTLineLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RTLineColor", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string RTLineColor
		{
			get
			{
				return this._RTLineColor;
			}
			set
			{
				if ((this._RTLineColor != value))
				{
					this.SendPropertyChanging();
					this._RTLineColor = value;
					this.SendPropertyChanged("RTLineColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RTLineLineStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string RTLineLineStyle
		{
			get
			{
				return this._RTLineLineStyle;
			}
			set
			{
				if ((this._RTLineLineStyle != value))
				{
					this.SendPropertyChanging();
					this._RTLineLineStyle = value;
					this.SendPropertyChanged("RTLineLineStyle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RTLineLineWeight", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string RTLineLineWeight
		{
			get
			{
				return this._RTLineLineWeight;
			}
			set
			{
				if ((this._RTLineLineWeight != value))
				{
					this.SendPropertyChanging();
					this._RTLineLineWeight = value;
					this.SendPropertyChanged("RTLineLineWeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterLineLevel", DbType="NVarChar(200)")]
		public string CenterLineLevel
		{
			get
			{
				return this._CenterLineLevel;
			}
			set
			{
				if ((this._CenterLineLevel != value))
				{
					this.SendPropertyChanging();
					this._CenterLineLevel = value;
					this.SendPropertyChanged("CenterLineLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterLineColor", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string CenterLineColor
		{
			get
			{
				return this._CenterLineColor;
			}
			set
			{
				if ((this._CenterLineColor != value))
				{
					this.SendPropertyChanging();
					this._CenterLineColor = value;
					this.SendPropertyChanged("CenterLineColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterLineLineStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string CenterLineLineStyle
		{
			get
			{
				return this._CenterLineLineStyle;
			}
			set
			{
				if ((this._CenterLineLineStyle != value))
				{
					this.SendPropertyChanging();
					this._CenterLineLineStyle = value;
					this.SendPropertyChanged("CenterLineLineStyle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterLineLineWeight", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string CenterLineLineWeight
		{
			get
			{
				return this._CenterLineLineWeight;
			}
			set
			{
				if ((this._CenterLineLineWeight != value))
				{
					this.SendPropertyChanging();
					this._CenterLineLineWeight = value;
					this.SendPropertyChanged("CenterLineLineWeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwoPerLineLevel", DbType="NVarChar(200)")]
		public string TwoPerLineLevel
		{
			get
			{
				return this._TwoPerLineLevel;
			}
			set
			{
				if ((this._TwoPerLineLevel != value))
				{
					this.SendPropertyChanging();
					this._TwoPerLineLevel = value;
					this.SendPropertyChanged("TwoPerLineLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwoPerLineColor", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TwoPerLineColor
		{
			get
			{
				return this._TwoPerLineColor;
			}
			set
			{
				if ((this._TwoPerLineColor != value))
				{
					this.SendPropertyChanging();
					this._TwoPerLineColor = value;
					this.SendPropertyChanged("TwoPerLineColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwoPerLineLineStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TwoPerLineLineStyle
		{
			get
			{
				return this._TwoPerLineLineStyle;
			}
			set
			{
				if ((this._TwoPerLineLineStyle != value))
				{
					this.SendPropertyChanging();
					this._TwoPerLineLineStyle = value;
					this.SendPropertyChanged("TwoPerLineLineStyle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwoPerLineLineWeight", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TwoPerLineLineWeight
		{
			get
			{
				return this._TwoPerLineLineWeight;
			}
			set
			{
				if ((this._TwoPerLineLineWeight != value))
				{
					this.SendPropertyChanging();
					this._TwoPerLineLineWeight = value;
					this.SendPropertyChanged("TwoPerLineLineWeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextLineLevel", DbType="NVarChar(200)")]
		public string TextLineLevel
		{
			get
			{
				return this._TextLineLevel;
			}
			set
			{
				if ((this._TextLineLevel != value))
				{
					this.SendPropertyChanging();
					this._TextLineLevel = value;
					this.SendPropertyChanged("TextLineLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextLineColor", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TextLineColor
		{
			get
			{
				return this._TextLineColor;
			}
			set
			{
				if ((this._TextLineColor != value))
				{
					this.SendPropertyChanging();
					this._TextLineColor = value;
					this.SendPropertyChanged("TextLineColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextLineLineStyle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TextLineLineStyle
		{
			get
			{
				return this._TextLineLineStyle;
			}
			set
			{
				if ((this._TextLineLineStyle != value))
				{
					this.SendPropertyChanging();
					this._TextLineLineStyle = value;
					this.SendPropertyChanged("TextLineLineStyle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextLineLineWeight", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TextLineLineWeight
		{
			get
			{
				return this._TextLineLineWeight;
			}
			set
			{
				if ((this._TextLineLineWeight != value))
				{
					this.SendPropertyChanging();
					this._TextLineLineWeight = value;
					this.SendPropertyChanged("TextLineLineWeight");
				}
			}
		}
		
		/// <summary>
		/// DrawLineOnly maps to a Bit NOT NULL column and starts as false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrawLineOnly", DbType="Bit NOT NULL")]
		public bool DrawLineOnly
		{
			get
			{
				return this._DrawLineOnly;
			}
			set
			{
				if ((this._DrawLineOnly != value))
				{
					this.SendPropertyChanging();
					this._DrawLineOnly = value;
					this.SendPropertyChanged("DrawLineOnly");
				}
			}
		}
		
		/// <summary>
		/// Links CompanyId to Id on TblCompanyofUser, with this class on the foreign-key side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblSuperelevationTableSetting", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get
			{
				return this._TblCompanyofUser.Entity;
			}
			set
			{
				// Same sequence as the alignment association: clear the reference, remove this row
				// from the old company's TblSuperelevationTableSettings, assign, add to the new
				// company's collection, then copy its Id or reset the key to 0.
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				// Runs on a real change, or on the first assignment while the reference is neither
				// loaded nor assigned.
				if (((previousValue != value) 
							|| (this._TblCompanyofUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblSuperelevationTableSettings.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if ((value != null))
					{
						value.TblSuperelevationTableSettings.Add(this);
						// Written to the field directly because the CompanyId setter would throw
						// once the reference is assigned.
						this._CompanyId = value.Id;
					}
					else
					{
						// A setting left with no company ends with CompanyId 0.
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged("TblCompanyofUser");
				}
			}
		}
		
		/// <summary>
		/// Raised before each change with the shared empty-name args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual hook for the changing event; it does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Sends the changed property's name in freshly allocated args on each call.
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
