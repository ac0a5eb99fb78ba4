/*
 * Maps one row of the dbo.TblBackupPath table for LINQ to SQL: a backup path, an optional working
 * folder, a station format, a plus position, and a nullable minimum and maximum grade for each
 * road category, tied to one TblProject row through ProjectId. Every column property's setter does
 * nothing when the new value equals the old one. Otherwise it calls a partial Changing hook,
 * raises PropertyChanging, stores the field, raises PropertyChanged with the property name, then
 * calls a partial Changed hook. The TblProject property keeps both sides of the relation in step
 * and writes the key itself. Once that reference is loaded or assigned, ProjectId can no longer be
 * set directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblBackupPath")]
	public partial class TblBackupPath : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// event, so listeners learn that this row is about to change but not which property; no
		/// new args object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key, produced by the database on insert and copied back because of
		/// AutoSync.OnInsert, so it stays 0 on a new object until the row has been inserted.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Foreign key to the project. The TblProject setter writes this field directly, bypassing
		/// the ProjectId setter's check and events.
		/// </summary>
		private int _ProjectId;
		
		/// <summary>
		/// Required text of up to 200 characters, per the column mapping below.
		/// </summary>
		private string _BackupPath;
		
		private string _WorkingFolder;
		
		private string _StationFormat;
		
		/// <summary>
		/// Null here maps to a NULL column value, as with every System.Nullable field below.
		/// </summary>
		private System.Nullable<int> _PlusPosition;
		
		/// <summary>
		/// From here on the fields come in min/max pairs of nullable doubles, one pair per road
		/// category, each stored as a Float column.
		/// </summary>
		private System.Nullable<double> _MinGradeDefault;
		
		private System.Nullable<double> _MaxGradeDefault;
		
		private System.Nullable<double> _MinGradeofMainline;
		
		private System.Nullable<double> _MaxGradeofMainline;
		
		private System.Nullable<double> _MinGradeCollector;
		
		private System.Nullable<double> _MaxGradeCollector;
		
		private System.Nullable<double> _MinGradeConnector;
		
		private System.Nullable<double> _MaxGradeConnector;
		
		private System.Nullable<double> _MinGradeIntersection;
		
		private System.Nullable<double> _MaxGradeIntersection;
		
		private System.Nullable<double> _MinGradeRoundabout;
		
		private System.Nullable<double> _MaxGradeRoundabout;
		
		private System.Nullable<double> _MinGradeRamp;
		
		private System.Nullable<double> _MaxGradeRamp;
		
		private System.Nullable<double> _MinGradeCrossStreet;
		
		private System.Nullable<double> _MaxGradeCrossStreet;
		
		private System.Nullable<double> _MinGradeFrontageRoad;
		
		private System.Nullable<double> _MaxGradeFrontageRoad;
		
		private System.Nullable<double> _MinGradeUTurn;
		
		private System.Nullable<double> _MaxGradeUTurn;
		
		private System.Nullable<double> _MinGradeShared;
		
		private System.Nullable<double> _MaxGradeShared;
		
		private System.Nullable<double> _MinGradeOther;
		
		private System.Nullable<double> _MaxGradeOther;
		
		/// <summary>
		/// Holds the related project. HasLoadedOrAssignedValue tells "not loaded or set yet" apart
		/// from "loaded or set, possibly to null", and both setters below test it.
		/// </summary>
		private EntityRef<TblProject> _TblProject;

		public TblBackupPath()
		{
			// Starts with an empty reference, so HasLoadedOrAssignedValue is false until the
			// project is loaded or assigned. OnCreated runs afterwards, so the hook already sees
			// this state.
			this._TblProject = default(EntityRef<TblProject>);
			// Partial hook. If no implementing declaration exists, this call has no effect.
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated together with IsPrimaryKey means the value comes from the database, not
		/// from the caller, when a new row is inserted.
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
				// The equality check makes a repeated assignment of the same key a no-op: no hooks
				// run and no events fire.
				if ((this._Id != value))
				{
					// Order matters: the Changing hook sees the proposed value while the old one
					// is still stored. PropertyChanging fires before the write, so a change
					// tracker can capture the original row. PropertyChanged fires only after the
					// field holds the new value.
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
					// If the project reference has already been loaded or assigned, a direct key
					// change would disagree with that object, so it throws instead. For example,
					// after row.TblProject = p (ProjectID 7), setting row.ProjectId = 9 throws;
					// assign a different TblProject instead.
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
		
		/// <summary>
		/// CanBeNull=false and NOT NULL describe the column only. The setter itself accepts null
		/// and strings longer than 200 characters without checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackupPath", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string BackupPath
		{
			get
			{
				return this._BackupPath;
			}
			set
			{
				// String != compares text, not references, so assigning an equal string held in
				// another instance raises no events.
				if ((this._BackupPath != value))
				{
					this.OnBackupPathChanging(value);
					this.SendPropertyChanging();
					this._BackupPath = value;
					this.SendPropertyChanged("BackupPath");
					this.OnBackupPathChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional folder text of up to 200 characters; null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkingFolder", DbType="NVarChar(200)")]
		public string WorkingFolder
		{
			get
			{
				return this._WorkingFolder;
			}
			set
			{
				if ((this._WorkingFolder != value))
				{
					this.OnWorkingFolderChanging(value);
					this.SendPropertyChanging();
					this._WorkingFolder = value;
					this.SendPropertyChanged("WorkingFolder");
					this.OnWorkingFolderChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional text of up to 20 characters; the setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationFormat", DbType="NVarChar(20)")]
		public string StationFormat
		{
			get
			{
				return this._StationFormat;
			}
			set
			{
				if ((this._StationFormat != value))
				{
					this.OnStationFormatChanging(value);
					this.SendPropertyChanging();
					this._StationFormat = value;
					this.SendPropertyChanged("StationFormat");
					this.OnStationFormatChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; null is stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlusPosition", DbType="Int")]
		public System.Nullable<int> PlusPosition
		{
			get
			{
				return this._PlusPosition;
			}
			set
			{
				// Lifted comparison: null versus 5 counts as a change, and null versus null does
				// not. Clearing an already null value therefore raises nothing.
				if ((this._PlusPosition != value))
				{
					this.OnPlusPositionChanging(value);
					this.SendPropertyChanging();
					this._PlusPosition = value;
					this.SendPropertyChanged("PlusPosition");
					this.OnPlusPositionChanged();
				}
			}
		}
		
		/// <summary>
		/// The default pair; the named road categories below each have their own pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGradeDefault", DbType="Float")]
		public System.Nullable<double> MinGradeDefault
		{
			get
			{
				return this._MinGradeDefault;
			}
			set
			{
				// For double?, NaN != NaN is true, so assigning NaN again still runs the hooks and
				// raises both events each time.
				if ((this._MinGradeDefault != value))
				{
					this.OnMinGradeDefaultChanging(value);
					this.SendPropertyChanging();
					this._MinGradeDefault = value;
					this.SendPropertyChanged("MinGradeDefault");
					this.OnMinGradeDefaultChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeDefault", DbType="Float")]
		public System.Nullable<double> MaxGradeDefault
		{
			get
			{
				return this._MaxGradeDefault;
			}
			set
			{
				if ((this._MaxGradeDefault != value))
				{
					this.OnMaxGradeDefaultChanging(value);
					this.SendPropertyChanging();
					this._MaxGradeDefault = value;
					this.SendPropertyChanged("MaxGradeDefault");
					this.OnMaxGradeDefaultChanged();
				}
			}
		}
		
		/// <summary>
		/// Minimum and maximum for the mainline category, following the same setter pattern as the
		/// default pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGradeofMainline", DbType="Float")]
		public System.Nullable<double> MinGradeofMainline
		{
			get
			{
				return this._MinGradeofMainline;
			}
			set
			{
				if ((this._MinGradeofMainline != value))
				{
					this.OnMinGradeofMainlineChanging(value);
					this.SendPropertyChanging();
					this._MinGradeofMainline = value;
					this.SendPropertyChanged("MinGradeofMainline");
					this.OnMinGradeofMainlineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeofMainline", DbType="Float")]
		public System.Nullable<double> MaxGradeofMainline
		{
			get
			{
				return this._MaxGradeofMainline;
			}
			set
			{
				if ((this._MaxGradeofMainline != value))
				{
					this.OnMaxGradeofMainlineChanging(value);
					this.SendPropertyChanging();
					this._MaxGradeofMainline = value;
					this.SendPropertyChanged("MaxGradeofMainline");
					this.OnMaxGradeofMainlineChanged();
				}
			}
		}
		
		/// <summary>
		/// Collector pair. Nothing in these setters compares a minimum with its maximum; each value
		/// is stored independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGradeCollector", DbType="Float")]
		public System.Nullable<double> MinGradeCollector
		{
			get
			{
				return this._MinGradeCollector;
			}
			set
			{
				if ((this._MinGradeCollector != value))
				{
					this.OnMinGradeCollectorChanging(value);
					this.SendPropertyChanging();
					this._MinGradeCollector = value;
					this.SendPropertyChanged("MinGradeCollector");
					this.OnMinGradeCollectorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeCollector", DbType="Float")]
		public System.Nullable<double> MaxGradeCollector
		{
			get
			{
				return this._MaxGradeCollector;
			}
			set
			{
				if ((this._MaxGradeCollector != value))
				{
					this.OnMaxGradeCollectorChanging(value);
					this.SendPropertyChanging();
					this._MaxGradeCollector = value;
					this.SendPropertyChanged("MaxGradeCollector");
					this.OnMaxGradeCollectorChanged();
				}
			}
		}
		
		/// <summary>
		/// Connector pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGradeConnector", DbType="Float")]
		public System.Nullable<double> MinGradeConnector
		{
			get
			{
				return this._MinGradeConnector;
			}
			set
			{
				if ((this._MinGradeConnector != value))
				{
					this.OnMinGradeConnectorChanging(value);
					this.SendPropertyChanging();
					this._MinGradeConnector = value;
					this.SendPropertyChanged("MinGradeConnector");
					this.OnMinGradeConnectorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeConnector", DbType="Float")]
		public System.Nullable<double> MaxGradeConnector
		{
			get
			{
				return this._MaxGradeConnector;
			}
			set
			{
				if ((this._MaxGradeConnector != value))
				{
					this.OnMaxGradeConnectorChanging(value);
					this.SendPropertyChanging();
					this._MaxGradeConnector = value;
					this.SendPropertyChanged("MaxGradeConnector");
					this.OnMaxGradeConnectorChanged();
				}
			}
		}
		
		/// <summary>
		/// Intersection pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGradeIntersection", DbType="Float")]
		public System.Nullable<double> MinGradeIntersection
		{
			get
			{
				return this._MinGradeIntersection;
			}
			set
			{
				if ((this._MinGradeIntersection != value))
				{
					this.OnMinGradeIntersectionChanging(value);
					this.SendPropertyChanging();
					this._MinGradeIntersection = value;
					this.SendPropertyChanged("MinGradeIntersection");
					this.OnMinGradeIntersectionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeIntersection", DbType="Float")]
		public System.Nullable<double> MaxGradeIntersection
		{
			get
			{
				return this._MaxGradeIntersection;
			}
			set
			{
				if ((this._MaxGradeIntersection != value))
				{
					this.OnMaxGradeIntersectionChanging(value);
					this.SendPropertyChanging();
					this._MaxGradeIntersection = value;
					this.SendPropertyChanged("MaxGradeIntersection");
					this.OnMaxGradeIntersectionChanged();
				}
			}
		}
		
		/// <summary>
		/// Roundabout pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGradeRoundabout", DbType="Float")]
		public System.Nullable<double> MinGradeRoundabout
		{
			get
			{
				return this._MinGradeRoundabout;
			}
			set
			{
				if ((this._MinGradeRoundabout != value))
				{
					this.OnMinGradeRoundaboutChanging(value);
					this.SendPropertyChanging();
					this._MinGradeRoundabout = value;
					this.SendPropertyChanged("MinGradeRoundabout");
					this.OnMinGradeRoundaboutChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeRoundabout", DbType="Float")]
		public System.Nullable<double> MaxGradeRoundabout
		{
			get
			{
				return this._MaxGradeRoundabout;
			}
			set
			{
				if ((this._MaxGradeRoundabout != value))
				{
					this.OnMaxGradeRoundaboutChanging(value);
					this.SendPropertyChanging();
					this._MaxGradeRoundabout = value;
					this.SendPropertyChanged("MaxGradeRoundabout");
					this.OnMaxGradeRoundaboutChanged();
				}
			}
		}
		
		/// <summary>
		/// Ramp pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGradeRamp", DbType="Float")]
		public System.Nullable<double> MinGradeRamp
		{
			get
			{
				return this._MinGradeRamp;
			}
			set
			{
				if ((this._MinGradeRamp != value))
				{
					this.OnMinGradeRampChanging(value);
					this.SendPropertyChanging();
					this._MinGradeRamp = value;
					this.SendPropertyChanged("MinGradeRamp");
					this.OnMinGradeRampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeRamp", DbType="Float")]
		public System.Nullable<double> MaxGradeRamp
		{
			get
			{
				return this._MaxGradeRamp;
			}
			set
			{
				if ((this._MaxGradeRamp != value))
				{
					this.OnMaxGradeRampChanging(value);
					this.SendPropertyChanging();
					this._MaxGradeRamp = value;
					this.SendPropertyChanged("MaxGradeRamp");
					this.OnMaxGradeRampChanged();
				}
			}
		}
		
		/// <summary>
		/// Cross street pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGradeCrossStreet", DbType="Float")]
		public System.Nullable<double> MinGradeCrossStreet
		{
			get
			{
				return this._MinGradeCrossStreet;
			}
			set
			{
				if ((this._MinGradeCrossStreet != value))
				{
					this.OnMinGradeCrossStreetChanging(value);
					this.SendPropertyChanging();
					this._MinGradeCrossStreet = value;
					this.SendPropertyChanged("MinGradeCrossStreet");
					this.OnMinGradeCrossStreetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeCrossStreet", DbType="Float")]
		public System.Nullable<double> MaxGradeCrossStreet
		{
			get
			{
				return this._MaxGradeCrossStreet;
			}
			set
			{
				if ((this._MaxGradeCrossStreet != value))
				{
					this.OnMaxGradeCrossStreetChanging(value);
					this.SendPropertyChanging();
					this._MaxGradeCrossStreet = value;
					this.SendPropertyChanged("MaxGradeCrossStreet");
					this.OnMaxGradeCrossStreetChanged();
				}
			}
		}
		
		/// <summary>
		/// Frontage road pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGradeFrontageRoad", DbType="Float")]
		public System.Nullable<double> MinGradeFrontageRoad
		{
			get
			{
				return this._MinGradeFrontageRoad;
			}
			set
			{
				if ((this._MinGradeFrontageRoad != value))
				{
					this.OnMinGradeFrontageRoadChanging(value);
					this.SendPropertyChanging();
					this._MinGradeFrontageRoad = value;
					this.SendPropertyChanged("MinGradeFrontageRoad");
					this.OnMinGradeFrontageRoadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeFrontageRoad", DbType="Float")]
		public System.Nullable<double> MaxGradeFrontageRoad
		{
			get
			{
				return this._MaxGradeFrontageRoad;
			}
			set
			{
				if ((this._MaxGradeFrontageRoad != value))
				{
					this.OnMaxGradeFrontageRoadChanging(value);
					this.SendPropertyChanging();
					this._MaxGradeFrontageRoad = value;
					this.SendPropertyChanged("MaxGradeFrontageRoad");
					this.OnMaxGradeFrontageRoadChanged();
				}
			}
		}
		
		/// <summary>
		/// U-turn pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGradeUTurn", DbType="Float")]
		public System.Nullable<double> MinGradeUTurn
		{
			get
			{
				return this._MinGradeUTurn;
			}
			set
			{
				if ((this._MinGradeUTurn != value))
				{
					this.OnMinGradeUTurnChanging(value);
					this.SendPropertyChanging();
					this._MinGradeUTurn = value;
					this.SendPropertyChanged("MinGradeUTurn");
					this.OnMinGradeUTurnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeUTurn", DbType="Float")]
		public System.Nullable<double> MaxGradeUTurn
		{
			get
			{
				return this._MaxGradeUTurn;
			}
			set
			{
				if ((this._MaxGradeUTurn != value))
				{
					this.OnMaxGradeUTurnChanging(value);
					this.SendPropertyChanging();
					this._MaxGradeUTurn = value;
					this.SendPropertyChanged("MaxGradeUTurn");
					this.OnMaxGradeUTurnChanged();
				}
			}
		}
		
		/// <summary>
		/// Shared pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGradeShared", DbType="Float")]
		public System.Nullable<double> MinGradeShared
		{
			get
			{
				return this._MinGradeShared;
			}
			set
			{
				if ((this._MinGradeShared != value))
				{
					this.OnMinGradeSharedChanging(value);
					this.SendPropertyChanging();
					this._MinGradeShared = value;
					this.SendPropertyChanged("MinGradeShared");
					this.OnMinGradeSharedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeShared", DbType="Float")]
		public System.Nullable<double> MaxGradeShared
		{
			get
			{
				return this._MaxGradeShared;
			}
			set
			{
				if ((this._MaxGradeShared != value))
				{
					this.OnMaxGradeSharedChanging(value);
					this.SendPropertyChanging();
					this._MaxGradeShared = value;
					this.SendPropertyChanged("MaxGradeShared");
					this.OnMaxGradeSharedChanged();
				}
			}
		}
		
		/// <summary>
		/// Catch-all pair for categories without their own columns; it is the last column mapped in
		/// this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGradeOther", DbType="Float")]
		public System.Nullable<double> MinGradeOther
		{
			get
			{
				return this._MinGradeOther;
			}
			set
			{
				if ((this._MinGradeOther != value))
				{
					this.OnMinGradeOtherChanging(value);
					this.SendPropertyChanging();
					this._MinGradeOther = value;
					this.SendPropertyChanged("MinGradeOther");
					this.OnMinGradeOtherChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeOther", DbType="Float")]
		public System.Nullable<double> MaxGradeOther
		{
			get
			{
				return this._MaxGradeOther;
			}
			set
			{
				if ((this._MaxGradeOther != value))
				{
					this.OnMaxGradeOtherChanging(value);
					this.SendPropertyChanging();
					this._MaxGradeOther = value;
					this.SendPropertyChanged("MaxGradeOther");
					this.OnMaxGradeOtherChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey ProjectId on this row matches OtherKey ProjectID on the project, and
		/// IsForeignKey marks this side as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblBackupPath", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
		public TblProject TblProject
		{
			get
			{
				// Reading Entity returns the project held in the EntityRef, or null when none is
				// set.
				return this._TblProject.Entity;
			}
			set
			{
				// The body runs when the project differs, or when nothing has been loaded or
				// assigned yet. So assigning null to an untouched reference still marks it
				// assigned, and afterwards ProjectId can no longer be set directly.
				TblProject previousValue = this._TblProject.Entity;
				if (((previousValue != value) 
							|| (this._TblProject.HasLoadedOrAssignedValue == false)))
				{
					// A single PropertyChanging is raised before both the reference and the key
					// change, so the original state is captured once.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old
						// project's collection, so anything reacting to that removal sees this row
						// as already detached.
						this._TblProject.Entity = null;
						previousValue.TblBackupPaths.Remove(this);
					}
					// The new project is stored before being added to its collection, so code
					// reacting to the Add sees the reference already in place.
					this._TblProject.Entity = value;
					if ((value != null))
					{
						// Keeps the other side consistent: the row joins the new project's
						// TblBackupPaths, then the key is copied from that project's ProjectID,
						// for example 7 after assigning a project with ProjectID 7.
						value.TblBackupPaths.Add(this);
						this._ProjectId = value.ProjectID;
					}
					else
					{
						// Detaching sets the key to 0, the default for int, rather than leaving
						// the old project's id in place.
						this._ProjectId = default(int);
					}
					// Only "TblProject" is reported as changed, even though the ProjectId value
					// may also have changed above.
					this.SendPropertyChanged("TblProject");
				}
			}
		}

		/// <summary>
		/// Raised before any mapped value changes, always with the shared args that carry an empty
		/// property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a value has been stored, carrying the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when there are no subscribers. Overriding it changes the before-change
		/// notice for every property of this class.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args on each call so listeners receive the exact property name. There is no
		/// effect without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Extensibility Method Declarations

		/// <summary>
		/// Partial hooks: each OnXChanging receives the proposed value before it is stored, and
		/// each OnXChanged runs after PropertyChanged. A hook without an implementing declaration
		/// has no effect when called.
		/// </summary>
		partial void OnCreated();
		
		/// <summary>
		/// Runs only when Id actually changes, since the equality check comes first.
		/// </summary>
		partial void OnIdChanging(int value);
		
		partial void OnIdChanged();
		
		/// <summary>
		/// Never reached when the project reference is already loaded or assigned, because the
		/// exception is thrown first. It is also not called when TblProject writes the key.
		/// </summary>
		partial void OnProjectIdChanging(int value);
		
		partial void OnProjectIdChanged();
		
		/// <summary>
		/// Receives the proposed text, which may be null, before any event fires.
		/// </summary>
		partial void OnBackupPathChanging(string value);
		
		partial void OnBackupPathChanged();
		
		partial void OnWorkingFolderChanging(string value);
		
		partial void OnWorkingFolderChanged();
		
		partial void OnStationFormatChanging(string value);
		
		partial void OnStationFormatChanged();
		
		/// <summary>
		/// Receives the proposed nullable value, which may be null.
		/// </summary>
		partial void OnPlusPositionChanging(System.Nullable<int> value);
		
		partial void OnPlusPositionChanged();
		
		/// <summary>
		/// The min and max grade hooks for all categories follow the same before-and-after pattern
		/// as the other column hooks.
		/// </summary>
		partial void OnMinGradeDefaultChanging(System.Nullable<double> value);
		
		partial void OnMinGradeDefaultChanged();
		
		partial void OnMaxGradeDefaultChanging(System.Nullable<double> value);
		
		partial void OnMaxGradeDefaultChanged();
		
		partial void OnMinGradeofMainlineChanging(System.Nullable<double> value);
		
		partial void OnMinGradeofMainlineChanged();
		
		partial void OnMaxGradeofMainlineChanging(System.Nullable<double> value);
		
		partial void OnMaxGradeofMainlineChanged();
		
		partial void OnMinGradeCollectorChanging(System.Nullable<double> value);
		
		partial void OnMinGradeCollectorChanged();
		
		partial void OnMaxGradeCollectorChanging(System.Nullable<double> value);
		
		partial void OnMaxGradeCollectorChanged();
		
		partial void OnMinGradeConnectorChanging(System.Nullable<double> value);
		
		partial void OnMinGradeConnectorChanged();
		
		partial void OnMaxGradeConnectorChanging(System.Nullable<double> value);
		
		partial void OnMaxGradeConnectorChanged();
		
		partial void OnMinGradeIntersectionChanging(System.Nullable<double> value);
		
		partial void OnMinGradeIntersectionChanged();
		
		partial void OnMaxGradeIntersectionChanging(System.Nullable<double> value);
		
		partial void OnMaxGradeIntersectionChanged();
		
		partial void OnMinGradeRoundaboutChanging(System.Nullable<double> value);
		
		partial void OnMinGradeRoundaboutChanged();
		
		partial void OnMaxGradeRoundaboutChanging(System.Nullable<double> value);
		
		partial void OnMaxGradeRoundaboutChanged();
		
		partial void OnMinGradeRampChanging(System.Nullable<double> value);
		
		partial void OnMinGradeRampChanged();
		
		partial void OnMaxGradeRampChanging(System.Nullable<double> value);
		
		partial void OnMaxGradeRampChanged();
		
		partial void OnMinGradeCrossStreetChanging(System.Nullable<double> value);
		
		partial void OnMinGradeCrossStreetChanged();
		
		partial void OnMaxGradeCrossStreetChanging(System.Nullable<double> value);
		
		partial void OnMaxGradeCrossStreetChanged();
		
		partial void OnMinGradeFrontageRoadChanging(System.Nullable<double> value);
		
		partial void OnMinGradeFrontageRoadChanged();
		
		partial void OnMaxGradeFrontageRoadChanging(System.Nullable<double> value);
		
		partial void OnMaxGradeFrontageRoadChanged();
		
		partial void OnMinGradeUTurnChanging(System.Nullable<double> value);
		
		partial void OnMinGradeUTurnChanged();
		
		partial void OnMaxGradeUTurnChanging(System.Nullable<double> value);
		
		partial void OnMaxGradeUTurnChanged();
		
		partial void OnMinGradeSharedChanging(System.Nullable<double> value);
		
		partial void OnMinGradeSharedChanged();
		
		partial void OnMaxGradeSharedChanging(System.Nullable<double> value);
		
		partial void OnMaxGradeSharedChanged();
		
		partial void OnMinGradeOtherChanging(System.Nullable<double> value);
		
		partial void OnMinGradeOtherChanged();
		
		/// <summary>
		/// Last of the per-column hooks. No hook is declared for the TblProject association.
		/// </summary>
		partial void OnMaxGradeOtherChanging(System.Nullable<double> value);
		
		partial void OnMaxGradeOtherChanged();
		#endregion
	}
}
#pragma warning restore 1591
