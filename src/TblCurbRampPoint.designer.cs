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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblCurbRampPoint")]
	public class TblCurbRampPoint : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Id;
		
		private int _Index;
		
		private string _Name;
		
		private int _CurbRampId;
		
		private System.Nullable<double> _PX;
		
		private System.Nullable<double> _PY;
		
		private System.Nullable<double> _PZ;
		
		private System.Nullable<int> _AlignmentId;
		
		private string _Station;
		
		private System.Nullable<double> _Offset;
		
		private string _Side;
		
		private bool _Selected;
		
		private string _Description;
		
		private string _ReferencePoint;
		
		private System.Nullable<double> _StandardElevationValue;
		
		private System.Nullable<double> _StandardSlopeValue;
		
		private string _Note;
		
		private System.Nullable<int> _ReferencePointId;
		
		private System.Nullable<double> _Min_AR;
		
		private System.Nullable<double> _Max_AR;
		
		private System.Nullable<double> _Interval;
		
		private System.Nullable<double> _CurrentValue_AR;
		
		private EntitySet<TblStandardCheckforPoint> _TblStandardCheckforPoints;
		
		private EntitySet<TblStandardCheckforPoint> _TblStandardCheckforPoints1;
		
		private EntitySet<TblCurbRampPoint> _TblCurbRampPoints;
		
		private EntitySet<TblIsometricLine> _TblIsometricLines;
		
		private EntitySet<TblIsometricLine> _TblIsometricLines1;
		
		private EntitySet<TblIsometricShapePoint> _TblIsometricShapePoints;
		
		private EntityRef<TblCurbRamp> _TblCurbRamp;
		
		private EntityRef<TblCurbRampPoint> _TblCurbRampPoint1;
		
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public TblCurbRampPoint()
		{
			this._TblStandardCheckforPoints = new EntitySet<TblStandardCheckforPoint>(new System.Action<TblStandardCheckforPoint>(this.attach_TblStandardCheckforPoints), new System.Action<TblStandardCheckforPoint>(this.detach_TblStandardCheckforPoints));
			this._TblStandardCheckforPoints1 = new EntitySet<TblStandardCheckforPoint>(new System.Action<TblStandardCheckforPoint>(this.attach_TblStandardCheckforPoints1), new System.Action<TblStandardCheckforPoint>(this.detach_TblStandardCheckforPoints1));
			this._TblCurbRampPoints = new EntitySet<TblCurbRampPoint>(new System.Action<TblCurbRampPoint>(this.attach_TblCurbRampPoints), new System.Action<TblCurbRampPoint>(this.detach_TblCurbRampPoints));
			this._TblIsometricLines = new EntitySet<TblIsometricLine>(new System.Action<TblIsometricLine>(this.attach_TblIsometricLines), new System.Action<TblIsometricLine>(this.detach_TblIsometricLines));
			this._TblIsometricLines1 = new EntitySet<TblIsometricLine>(new System.Action<TblIsometricLine>(this.attach_TblIsometricLines1), new System.Action<TblIsometricLine>(this.detach_TblIsometricLines1));
			this._TblIsometricShapePoints = new EntitySet<TblIsometricShapePoint>(new System.Action<TblIsometricShapePoint>(this.attach_TblIsometricShapePoints), new System.Action<TblIsometricShapePoint>(this.detach_TblIsometricShapePoints));
			this._TblCurbRamp = default(EntityRef<TblCurbRamp>);
			this._TblCurbRampPoint1 = default(EntityRef<TblCurbRampPoint>);
			this._TblAlignmentInProject = default(EntityRef<TblAlignmentInProject>);
		}

		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Index]", Storage="_Index", DbType="Int NOT NULL")]
		public int Index
		{
			get
			{
				return this._Index;
			}
			set
			{
				if ((this._Index != value))
				{
					this.SendPropertyChanging();
					this._Index = value;
					this.SendPropertyChanged("Index");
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
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurbRampId", DbType="Int NOT NULL")]
		public int CurbRampId
		{
			get
			{
				return this._CurbRampId;
			}
			set
			{
				if ((this._CurbRampId != value))
				{
					if (this._TblCurbRamp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurbRampId = value;
					this.SendPropertyChanged("CurbRampId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PX", DbType="Float")]
		public System.Nullable<double> PX
		{
			get
			{
				return this._PX;
			}
			set
			{
				if ((this._PX != value))
				{
					this.SendPropertyChanging();
					this._PX = value;
					this.SendPropertyChanged("PX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PY", DbType="Float")]
		public System.Nullable<double> PY
		{
			get
			{
				return this._PY;
			}
			set
			{
				if ((this._PY != value))
				{
					this.SendPropertyChanging();
					this._PY = value;
					this.SendPropertyChanged("PY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PZ", DbType="Float")]
		public System.Nullable<double> PZ
		{
			get
			{
				return this._PZ;
			}
			set
			{
				if ((this._PZ != value))
				{
					this.SendPropertyChanging();
					this._PZ = value;
					this.SendPropertyChanged("PZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlignmentId", DbType="Int")]
		public System.Nullable<int> AlignmentId
		{
			get
			{
				return this._AlignmentId;
			}
			set
			{
				if ((this._AlignmentId != value))
				{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Station", DbType="NVarChar(20)")]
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
					this.SendPropertyChanging();
					this._Station = value;
					this.SendPropertyChanged("Station");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Offset", DbType="Float")]
		public System.Nullable<double> Offset
		{
			get
			{
				return this._Offset;
			}
			set
			{
				if ((this._Offset != value))
				{
					this.SendPropertyChanging();
					this._Offset = value;
					this.SendPropertyChanged("Offset");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Side", DbType="NVarChar(5)")]
		public string Side
		{
			get
			{
				return this._Side;
			}
			set
			{
				if ((this._Side != value))
				{
					this.SendPropertyChanging();
					this._Side = value;
					this.SendPropertyChanged("Side");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Selected", DbType="Bit NOT NULL")]
		public bool Selected
		{
			get
			{
				return this._Selected;
			}
			set
			{
				if ((this._Selected != value))
				{
					this.SendPropertyChanging();
					this._Selected = value;
					this.SendPropertyChanged("Selected");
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferencePoint", DbType="NVarChar(300)")]
		public string ReferencePoint
		{
			get
			{
				return this._ReferencePoint;
			}
			set
			{
				if ((this._ReferencePoint != value))
				{
					this.SendPropertyChanging();
					this._ReferencePoint = value;
					this.SendPropertyChanged("ReferencePoint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardElevationValue", DbType="Float")]
		public System.Nullable<double> StandardElevationValue
		{
			get
			{
				return this._StandardElevationValue;
			}
			set
			{
				if ((this._StandardElevationValue != value))
				{
					this.SendPropertyChanging();
					this._StandardElevationValue = value;
					this.SendPropertyChanged("StandardElevationValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardSlopeValue", DbType="Float")]
		public System.Nullable<double> StandardSlopeValue
		{
			get
			{
				return this._StandardSlopeValue;
			}
			set
			{
				if ((this._StandardSlopeValue != value))
				{
					this.SendPropertyChanging();
					this._StandardSlopeValue = value;
					this.SendPropertyChanged("StandardSlopeValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="NVarChar(300)")]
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
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferencePointId", DbType="Int")]
		public System.Nullable<int> ReferencePointId
		{
			get
			{
				return this._ReferencePointId;
			}
			set
			{
				if ((this._ReferencePointId != value))
				{
					if (this._TblCurbRampPoint1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReferencePointId = value;
					this.SendPropertyChanged("ReferencePointId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Min_AR", DbType="Float")]
		public System.Nullable<double> Min_AR
		{
			get
			{
				return this._Min_AR;
			}
			set
			{
				if ((this._Min_AR != value))
				{
					this.SendPropertyChanging();
					this._Min_AR = value;
					this.SendPropertyChanged("Min_AR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max_AR", DbType="Float")]
		public System.Nullable<double> Max_AR
		{
			get
			{
				return this._Max_AR;
			}
			set
			{
				if ((this._Max_AR != value))
				{
					this.SendPropertyChanging();
					this._Max_AR = value;
					this.SendPropertyChanged("Max_AR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Interval", DbType="Float")]
		public System.Nullable<double> Interval
		{
			get
			{
				return this._Interval;
			}
			set
			{
				if ((this._Interval != value))
				{
					this.SendPropertyChanging();
					this._Interval = value;
					this.SendPropertyChanged("Interval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentValue_AR", DbType="Float")]
		public System.Nullable<double> CurrentValue_AR
		{
			get
			{
				return this._CurrentValue_AR;
			}
			set
			{
				if ((this._CurrentValue_AR != value))
				{
					this.SendPropertyChanging();
					this._CurrentValue_AR = value;
					this.SendPropertyChanged("CurrentValue_AR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampPoint_TblStandardCheckforPoint", Storage="_TblStandardCheckforPoints", ThisKey="Id", OtherKey="FirstPointId")]
		public EntitySet<TblStandardCheckforPoint> TblStandardCheckforPoints
		{
			get
			{
				return this._TblStandardCheckforPoints;
			}
			set
			{
				this._TblStandardCheckforPoints.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampPoint_TblStandardCheckforPoint1", Storage="_TblStandardCheckforPoints1", ThisKey="Id", OtherKey="SecondPointId")]
		public EntitySet<TblStandardCheckforPoint> TblStandardCheckforPoints1
		{
			get
			{
				return this._TblStandardCheckforPoints1;
			}
			set
			{
				this._TblStandardCheckforPoints1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampPoint_TblCurbRampPoint", Storage="_TblCurbRampPoints", ThisKey="Id", OtherKey="ReferencePointId")]
		public EntitySet<TblCurbRampPoint> TblCurbRampPoints
		{
			get
			{
				return this._TblCurbRampPoints;
			}
			set
			{
				this._TblCurbRampPoints.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampPoint_TblIsometricLine", Storage="_TblIsometricLines", ThisKey="Id", OtherKey="FirstPointId")]
		public EntitySet<TblIsometricLine> TblIsometricLines
		{
			get
			{
				return this._TblIsometricLines;
			}
			set
			{
				this._TblIsometricLines.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampPoint_TblIsometricLine1", Storage="_TblIsometricLines1", ThisKey="Id", OtherKey="SecondPointId")]
		public EntitySet<TblIsometricLine> TblIsometricLines1
		{
			get
			{
				return this._TblIsometricLines1;
			}
			set
			{
				this._TblIsometricLines1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampPoint_TblIsometricShapePoint", Storage="_TblIsometricShapePoints", ThisKey="Id", OtherKey="PointId")]
		public EntitySet<TblIsometricShapePoint> TblIsometricShapePoints
		{
			get
			{
				return this._TblIsometricShapePoints;
			}
			set
			{
				this._TblIsometricShapePoints.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRamp_TblCurbRampPoint", Storage="_TblCurbRamp", ThisKey="CurbRampId", OtherKey="Id", IsForeignKey=true)]
		public TblCurbRamp TblCurbRamp
		{
			get
			{
				return this._TblCurbRamp.Entity;
			}
			set
			{
				TblCurbRamp previousValue = this._TblCurbRamp.Entity;
				if (((previousValue != value) 
							|| (this._TblCurbRamp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCurbRamp.Entity = null;
						previousValue.TblCurbRampPoints.Remove(this);
					}
					this._TblCurbRamp.Entity = value;
					if ((value != null))
					{
						value.TblCurbRampPoints.Add(this);
						this._CurbRampId = value.Id;
					}
					else
					{
						this._CurbRampId = default(int);
					}
					this.SendPropertyChanged("TblCurbRamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampPoint_TblCurbRampPoint", Storage="_TblCurbRampPoint1", ThisKey="ReferencePointId", OtherKey="Id", IsForeignKey=true)]
		public TblCurbRampPoint TblCurbRampPoint1
		{
			get
			{
				return this._TblCurbRampPoint1.Entity;
			}
			set
			{
				TblCurbRampPoint previousValue = this._TblCurbRampPoint1.Entity;
				if (((previousValue != value) 
							|| (this._TblCurbRampPoint1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCurbRampPoint1.Entity = null;
						previousValue.TblCurbRampPoints.Remove(this);
					}
					this._TblCurbRampPoint1.Entity = value;
					if ((value != null))
					{
						value.TblCurbRampPoints.Add(this);
						this._ReferencePointId = value.Id;
					}
					else
					{
						this._ReferencePointId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblCurbRampPoint1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblCurbRampPoint", Storage="_TblAlignmentInProject", ThisKey="AlignmentId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblCurbRampPoints.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if ((value != null))
					{
						value.TblCurbRampPoints.Add(this);
						this._AlignmentId = value.Id;
					}
					else
					{
						this._AlignmentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblAlignmentInProject");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
	
		public event PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_TblStandardCheckforPoints(TblStandardCheckforPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampPoint = this;
		}
		
		private void detach_TblStandardCheckforPoints(TblStandardCheckforPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampPoint = null;
		}
		
		private void attach_TblStandardCheckforPoints1(TblStandardCheckforPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampPoint1 = this;
		}
		
		private void detach_TblStandardCheckforPoints1(TblStandardCheckforPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampPoint1 = null;
		}
		
		private void attach_TblCurbRampPoints(TblCurbRampPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampPoint1 = this;
		}
		
		private void detach_TblCurbRampPoints(TblCurbRampPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampPoint1 = null;
		}
		
		private void attach_TblIsometricLines(TblIsometricLine entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampPoint = this;
		}
		
		private void detach_TblIsometricLines(TblIsometricLine entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampPoint = null;
		}
		
		private void attach_TblIsometricLines1(TblIsometricLine entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampPoint1 = this;
		}
		
		private void detach_TblIsometricLines1(TblIsometricLine entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampPoint1 = null;
		}
		
		private void attach_TblIsometricShapePoints(TblIsometricShapePoint entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampPoint = this;
		}
		
		private void detach_TblIsometricShapePoints(TblIsometricShapePoint entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampPoint = null;
		}
	}
}
#pragma warning restore 1591
