/*
 * Maps each row of dbo.TblRecordInProfile onto one object that reports edits to LINQ to SQL. It
 * holds station and elevation pairs that every row must have, an IsLinear flag, and a set of
 * nullable grade and length values that may be absent. Each property setter does nothing when the
 * value is unchanged; otherwise it calls a Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged and calls a Changed hook. The ProfileId key and the
 * TblProfileInAlignment reference share one field, and the reference setter keeps the parent's
 * TblRecordInProfiles collection in step.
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


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblRecordInProfile")]
	public partial class TblRecordInProfile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed on every PropertyChanging event, so its empty property
		/// name never identifies the member being edited.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ProfileId;
		
		private bool _IsLinear;
		
		private double _PVCStation;
		
		private double _PVCElevation;
		
		private double _PVTStation;
		
		private double _PVTElevation;
		
		/// <summary>
		/// The nullable fields match Float columns that allow NULL; the non-nullable doubles above
		/// match NOT NULL columns.
		/// </summary>
		private System.Nullable<double> _PVIStation;
		
		private System.Nullable<double> _PVIElevation;
		
		private System.Nullable<double> _TangentGrade;
		
		private System.Nullable<double> _TangentLength;
		
		private System.Nullable<double> _VCLength;
		
		private System.Nullable<double> _EntranceGrade;
		
		private System.Nullable<double> _ExitGrade;
		
		/// <summary>
		/// Tracks whether the owning profile has been loaded or assigned; ProfileId's setter reads
		/// that state before allowing a key change.
		/// </summary>
		private EntityRef<TblProfileInAlignment> _TblProfileInAlignment;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks with no body are removed by the compiler together with their calls; the
    /// Changing variants see the new value before it is stored.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnProfileIdChanging(int value);
    partial void OnProfileIdChanged();
    partial void OnIsLinearChanging(bool value);
    partial void OnIsLinearChanged();
    partial void OnPVCStationChanging(double value);
    partial void OnPVCStationChanged();
    partial void OnPVCElevationChanging(double value);
    partial void OnPVCElevationChanged();
    partial void OnPVTStationChanging(double value);
    partial void OnPVTStationChanged();
    partial void OnPVTElevationChanging(double value);
    partial void OnPVTElevationChanged();
    partial void OnPVIStationChanging(System.Nullable<double> value);
    partial void OnPVIStationChanged();
    partial void OnPVIElevationChanging(System.Nullable<double> value);
    partial void OnPVIElevationChanged();
    partial void OnTangentGradeChanging(System.Nullable<double> value);
    partial void OnTangentGradeChanged();
    partial void OnTangentLengthChanging(System.Nullable<double> value);
    partial void OnTangentLengthChanged();
    partial void OnVCLengthChanging(System.Nullable<double> value);
    partial void OnVCLengthChanged();
    partial void OnEntranceGradeChanging(System.Nullable<double> value);
    partial void OnEntranceGradeChanged();
    partial void OnExitGradeChanging(System.Nullable<double> value);
    partial void OnExitGradeChanged();
    #endregion
		
		public TblRecordInProfile()
		{
			// The reference starts empty, so ProfileId may be set freely until the profile is read
			// or assigned.
			this._TblProfileInAlignment = default(EntityRef<TblProfileInAlignment>);
			OnCreated();
		}
		
		/// <summary>
		/// The key is produced by the database and copied back into _Id after insert, so new
		/// objects carry 0 until saved.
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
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
					// After the profile reference has been loaded or assigned, changing the key
					// directly throws ForeignKeyReferenceAlreadyHasValueException; assign
					// TblProfileInAlignment instead.
					if (this._TblProfileInAlignment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProfileIdChanging(value);
					// The old value is still in the field when PropertyChanging fires, which is
					// what lets a tracker capture it.
					this.SendPropertyChanging();
					this._ProfileId = value;
					this.SendPropertyChanged("ProfileId");
					this.OnProfileIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLinear", DbType="Bit NOT NULL")]
		public bool IsLinear
		{
			get
			{
				return this._IsLinear;
			}
			set
			{
				if ((this._IsLinear != value))
				{
					this.OnIsLinearChanging(value);
					this.SendPropertyChanging();
					this._IsLinear = value;
					this.SendPropertyChanged("IsLinear");
					this.OnIsLinearChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PVCStation", DbType="Float NOT NULL")]
		public double PVCStation
		{
			get
			{
				return this._PVCStation;
			}
			set
			{
				if ((this._PVCStation != value))
				{
					this.OnPVCStationChanging(value);
					this.SendPropertyChanging();
					this._PVCStation = value;
					this.SendPropertyChanged("PVCStation");
					this.OnPVCStationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PVCElevation", DbType="Float NOT NULL")]
		public double PVCElevation
		{
			get
			{
				return this._PVCElevation;
			}
			set
			{
				if ((this._PVCElevation != value))
				{
					this.OnPVCElevationChanging(value);
					this.SendPropertyChanging();
					this._PVCElevation = value;
					this.SendPropertyChanged("PVCElevation");
					this.OnPVCElevationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PVTStation", DbType="Float NOT NULL")]
		public double PVTStation
		{
			get
			{
				return this._PVTStation;
			}
			set
			{
				if ((this._PVTStation != value))
				{
					this.OnPVTStationChanging(value);
					this.SendPropertyChanging();
					this._PVTStation = value;
					this.SendPropertyChanged("PVTStation");
					this.OnPVTStationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PVTElevation", DbType="Float NOT NULL")]
		public double PVTElevation
		{
			get
			{
				return this._PVTElevation;
			}
			set
			{
				if ((this._PVTElevation != value))
				{
					this.OnPVTElevationChanging(value);
					this.SendPropertyChanging();
					this._PVTElevation = value;
					this.SendPropertyChanged("PVTElevation");
					this.OnPVTElevationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PVIStation", DbType="Float")]
		public System.Nullable<double> PVIStation
		{
			get
			{
				return this._PVIStation;
			}
			set
			{
				// Lifted != on nullable doubles treats two nulls as equal and null versus 0.0 as
				// different, so changing PVIStation from null to 0.0 raises both events while null
				// to null raises nothing.
				if ((this._PVIStation != value))
				{
					this.OnPVIStationChanging(value);
					this.SendPropertyChanging();
					this._PVIStation = value;
					this.SendPropertyChanged("PVIStation");
					this.OnPVIStationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PVIElevation", DbType="Float")]
		public System.Nullable<double> PVIElevation
		{
			get
			{
				return this._PVIElevation;
			}
			set
			{
				if ((this._PVIElevation != value))
				{
					this.OnPVIElevationChanging(value);
					this.SendPropertyChanging();
					this._PVIElevation = value;
					this.SendPropertyChanged("PVIElevation");
					this.OnPVIElevationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TangentGrade", DbType="Float")]
		public System.Nullable<double> TangentGrade
		{
			get
			{
				return this._TangentGrade;
			}
			set
			{
				if ((this._TangentGrade != value))
				{
					this.OnTangentGradeChanging(value);
					this.SendPropertyChanging();
					this._TangentGrade = value;
					this.SendPropertyChanged("TangentGrade");
					this.OnTangentGradeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TangentLength", DbType="Float")]
		public System.Nullable<double> TangentLength
		{
			get
			{
				return this._TangentLength;
			}
			set
			{
				if ((this._TangentLength != value))
				{
					this.OnTangentLengthChanging(value);
					this.SendPropertyChanging();
					this._TangentLength = value;
					this.SendPropertyChanged("TangentLength");
					this.OnTangentLengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VCLength", DbType="Float")]
		public System.Nullable<double> VCLength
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntranceGrade", DbType="Float")]
		public System.Nullable<double> EntranceGrade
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExitGrade", DbType="Float")]
		public System.Nullable<double> ExitGrade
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblRecordInProfile", Storage="_TblProfileInAlignment", ThisKey="ProfileId", OtherKey="Id", IsForeignKey=true)]
		public TblProfileInAlignment TblProfileInAlignment
		{
			get
			{
				return this._TblProfileInAlignment.Entity;
			}
			set
			{
				TblProfileInAlignment previousValue = this._TblProfileInAlignment.Entity;
				// The block also runs when the value is unchanged but the reference was never
				// loaded or assigned, so assigning null first still fixes the key at 0 and marks
				// it as assigned.
				if (((previousValue != value) 
							|| (this._TblProfileInAlignment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this record from the old
						// profile's collection means any reaction by that collection already sees
						// the record detached.
						this._TblProfileInAlignment.Entity = null;
						previousValue.TblRecordInProfiles.Remove(this);
					}
					this._TblProfileInAlignment.Entity = value;
					if ((value != null))
					{
						value.TblRecordInProfiles.Add(this);
						// The key is copied into the field directly because the ProfileId setter
						// would throw once the reference is assigned; as a result no ProfileId
						// event is raised.
						this._ProfileId = value.Id;
					}
					else
					{
						// With no profile the key falls back to 0.
						this._ProfileId = default(int);
					}
					// Listeners see only the "TblProfileInAlignment" name, even when ProfileId
					// changed with it.
					this.SendPropertyChanged("TblProfileInAlignment");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raising an event with no subscribers would throw, hence the null check; being virtual, a
		/// derived class can change how the event is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// New arguments are created for each call so the property name travels with the event.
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
