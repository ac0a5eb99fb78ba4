namespace GALBERIX {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblRamp")]
	public class TblRamp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _ProjectId;
		
		private string _Name;
		
		private string _Type;
		
		private int _MainlineId;
		
		private System.Nullable<int> _MainlineAlgId;
		
		private System.Nullable<int> _MainlineProfileId;
		
		private int _RampId;
		
		private System.Nullable<int> _RampAlgId;
		
		private System.Nullable<int> _RampProfileId;
		
		private double _MaxGradeBreakforMainlineandRamp;
		
		private double _MaxXSBreakforShoulderandLane;
		
		private bool _IsCoplaner;
		
		private string _Description;
		
		private string _Comment;
		
		private string _Designer;
		
		private string _DesignDate;
		
		private string _Checker;
		
		private string _CheckDate;
		
		private string _Verifier;
		
		private string _VeriferDate;
		
		private bool _Locked;
		
		private string _Locker;
		
		private string _LockDate;
		
		private string _PhotoPath;
		
		private string _DgnFile;
		
		private System.Nullable<double> _LocX;
		
		private System.Nullable<double> _LocY;
		
		private EntitySet<TblRampPoint> _TblRampPoints;
		
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;
		
		private EntityRef<TblProfileInAlignment> _TblProfileInAlignment;
		
		private EntityRef<TblProject> _TblProject;
		
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject1;
		
		private EntityRef<TblProfileInAlignment> _TblProfileInAlignment1;
		
		private EntityRef<TblRoadwayInProject> _TblRoadwayInProject;
		
		private EntityRef<TblRoadwayInProject> _TblRoadwayInProject1;
		
    public TblRamp()
		{
			this._TblRampPoints = new EntitySet<TblRampPoint>(new Action<TblRampPoint>(this.attach_TblRampPoints), new Action<TblRampPoint>(this.detach_TblRampPoints));
			this._TblAlignmentInProject = default(EntityRef<TblAlignmentInProject>);
			this._TblProfileInAlignment = default(EntityRef<TblProfileInAlignment>);
			this._TblProject = default(EntityRef<TblProject>);
			this._TblAlignmentInProject1 = default(EntityRef<TblAlignmentInProject>);
			this._TblProfileInAlignment1 = default(EntityRef<TblProfileInAlignment>);
			this._TblRoadwayInProject = default(EntityRef<TblRoadwayInProject>);
			this._TblRoadwayInProject1 = default(EntityRef<TblRoadwayInProject>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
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
					if (this._TblProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainlineId", DbType="Int NOT NULL")]
		public int MainlineId
		{
			get
			{
				return this._MainlineId;
			}
			set
			{
				if ((this._MainlineId != value))
				{
					if (this._TblRoadwayInProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MainlineId = value;
					this.SendPropertyChanged("MainlineId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainlineAlgId", DbType="Int")]
		public System.Nullable<int> MainlineAlgId
		{
			get
			{
				return this._MainlineAlgId;
			}
			set
			{
				if ((this._MainlineAlgId != value))
				{
					if (this._TblAlignmentInProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MainlineAlgId = value;
					this.SendPropertyChanged("MainlineAlgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainlineProfileId", DbType="Int")]
		public System.Nullable<int> MainlineProfileId
		{
			get
			{
				return this._MainlineProfileId;
			}
			set
			{
				if ((this._MainlineProfileId != value))
				{
					if (this._TblProfileInAlignment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MainlineProfileId = value;
					this.SendPropertyChanged("MainlineProfileId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RampId", DbType="Int NOT NULL")]
		public int RampId
		{
			get
			{
				return this._RampId;
			}
			set
			{
				if ((this._RampId != value))
				{
					if (this._TblRoadwayInProject1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RampId = value;
					this.SendPropertyChanged("RampId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RampAlgId", DbType="Int")]
		public System.Nullable<int> RampAlgId
		{
			get
			{
				return this._RampAlgId;
			}
			set
			{
				if ((this._RampAlgId != value))
				{
					if (this._TblAlignmentInProject1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RampAlgId = value;
					this.SendPropertyChanged("RampAlgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RampProfileId", DbType="Int")]
		public System.Nullable<int> RampProfileId
		{
			get
			{
				return this._RampProfileId;
			}
			set
			{
				if ((this._RampProfileId != value))
				{
					if (this._TblProfileInAlignment1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RampProfileId = value;
					this.SendPropertyChanged("RampProfileId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGradeBreakforMainlineandRamp", DbType="Float NOT NULL")]
		public double MaxGradeBreakforMainlineandRamp
		{
			get
			{
				return this._MaxGradeBreakforMainlineandRamp;
			}
			set
			{
				if ((this._MaxGradeBreakforMainlineandRamp != value))
				{
					this.SendPropertyChanging();
					this._MaxGradeBreakforMainlineandRamp = value;
					this.SendPropertyChanged("MaxGradeBreakforMainlineandRamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxXSBreakforShoulderandLane", DbType="Float NOT NULL")]
		public double MaxXSBreakforShoulderandLane
		{
			get
			{
				return this._MaxXSBreakforShoulderandLane;
			}
			set
			{
				if ((this._MaxXSBreakforShoulderandLane != value))
				{
					this.SendPropertyChanging();
					this._MaxXSBreakforShoulderandLane = value;
					this.SendPropertyChanged("MaxXSBreakforShoulderandLane");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCoplaner", DbType="Bit NOT NULL")]
		public bool IsCoplaner
		{
			get
			{
				return this._IsCoplaner;
			}
			set
			{
				if ((this._IsCoplaner != value))
				{
					this.SendPropertyChanging();
					this._IsCoplaner = value;
					this.SendPropertyChanged("IsCoplaner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(300) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Designer", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._Designer = value;
					this.SendPropertyChanged("Designer");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DesignDate = value;
					this.SendPropertyChanged("DesignDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checker", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._Checker = value;
					this.SendPropertyChanged("Checker");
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
					this.SendPropertyChanging();
					this._CheckDate = value;
					this.SendPropertyChanged("CheckDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verifier", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._Verifier = value;
					this.SendPropertyChanged("Verifier");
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
					this.SendPropertyChanging();
					this._VeriferDate = value;
					this.SendPropertyChanged("VeriferDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Locked", DbType="Bit NOT NULL")]
		public bool Locked
		{
			get
			{
				return this._Locked;
			}
			set
			{
				if ((this._Locked != value))
				{
					this.SendPropertyChanging();
					this._Locked = value;
					this.SendPropertyChanged("Locked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Locker", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Locker
		{
			get
			{
				return this._Locker;
			}
			set
			{
				if ((this._Locker != value))
				{
					this.SendPropertyChanging();
					this._Locker = value;
					this.SendPropertyChanged("Locker");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockDate", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string LockDate
		{
			get
			{
				return this._LockDate;
			}
			set
			{
				if ((this._LockDate != value))
				{
					this.SendPropertyChanging();
					this._LockDate = value;
					this.SendPropertyChanged("LockDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhotoPath", DbType="VarChar(300)")]
		public string PhotoPath
		{
			get
			{
				return this._PhotoPath;
			}
			set
			{
				if ((this._PhotoPath != value))
				{
					this.SendPropertyChanging();
					this._PhotoPath = value;
					this.SendPropertyChanged("PhotoPath");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DgnFile", DbType = "NVarChar(300)")]
    public string DgnFile {
      get {
        return this._DgnFile;
      }
      set {
        if ((this._DgnFile != value)) {
          this.SendPropertyChanging();
          this._DgnFile = value;
          this.SendPropertyChanged("DgnFile");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocX", DbType="Float")]
		public System.Nullable<double> LocX
		{
			get
			{
				return this._LocX;
			}
			set
			{
				if ((this._LocX != value))
				{
					this.SendPropertyChanging();
					this._LocX = value;
					this.SendPropertyChanged("LocX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocY", DbType="Float")]
		public System.Nullable<double> LocY
		{
			get
			{
				return this._LocY;
			}
			set
			{
				if ((this._LocY != value))
				{
					this.SendPropertyChanging();
					this._LocY = value;
					this.SendPropertyChanged("LocY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblRamp_TblRampPoint", Storage="_TblRampPoints", ThisKey="ID", OtherKey="RampId")]
		public EntitySet<TblRampPoint> TblRampPoints
		{
			get
			{
				return this._TblRampPoints;
			}
			set
			{
				this._TblRampPoints.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblRamp", Storage="_TblAlignmentInProject", ThisKey="MainlineAlgId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblRamps.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if ((value != null))
					{
						value.TblRamps.Add(this);
						this._MainlineAlgId = value.Id;
					}
					else
					{
						this._MainlineAlgId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblAlignmentInProject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblRamp", Storage="_TblProfileInAlignment", ThisKey="MainlineProfileId", OtherKey="Id", IsForeignKey=true)]
		public TblProfileInAlignment TblProfileInAlignment
		{
			get
			{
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
						previousValue.TblRamps.Remove(this);
					}
					this._TblProfileInAlignment.Entity = value;
					if ((value != null))
					{
						value.TblRamps.Add(this);
						this._MainlineProfileId = value.Id;
					}
					else
					{
						this._MainlineProfileId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblProfileInAlignment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblRamp", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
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
						previousValue.TblRamps.Remove(this);
					}
					this._TblProject.Entity = value;
					if ((value != null))
					{
						value.TblRamps.Add(this);
						this._ProjectId = value.ProjectID;
					}
					else
					{
						this._ProjectId = default(int);
					}
					this.SendPropertyChanged("TblProject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblRamp1", Storage="_TblAlignmentInProject1", ThisKey="RampAlgId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblRamps1.Remove(this);
					}
					this._TblAlignmentInProject1.Entity = value;
					if ((value != null))
					{
						value.TblRamps1.Add(this);
						this._RampAlgId = value.Id;
					}
					else
					{
						this._RampAlgId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblAlignmentInProject1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblRamp1", Storage="_TblProfileInAlignment1", ThisKey="RampProfileId", OtherKey="Id", IsForeignKey=true)]
		public TblProfileInAlignment TblProfileInAlignment1
		{
			get
			{
				return this._TblProfileInAlignment1.Entity;
			}
			set
			{
				TblProfileInAlignment previousValue = this._TblProfileInAlignment1.Entity;
				if (((previousValue != value) 
							|| (this._TblProfileInAlignment1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblProfileInAlignment1.Entity = null;
						previousValue.TblRamps1.Remove(this);
					}
					this._TblProfileInAlignment1.Entity = value;
					if ((value != null))
					{
						value.TblRamps1.Add(this);
						this._RampProfileId = value.Id;
					}
					else
					{
						this._RampProfileId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblProfileInAlignment1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblRoadwayInProject_TblRamp", Storage="_TblRoadwayInProject", ThisKey="MainlineId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblRamps.Remove(this);
					}
					this._TblRoadwayInProject.Entity = value;
					if ((value != null))
					{
						value.TblRamps.Add(this);
						this._MainlineId = value.Id;
					}
					else
					{
						this._MainlineId = default(int);
					}
					this.SendPropertyChanged("TblRoadwayInProject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblRoadwayInProject_TblRamp1", Storage="_TblRoadwayInProject1", ThisKey="RampId", OtherKey="Id", IsForeignKey=true)]
		public TblRoadwayInProject TblRoadwayInProject1
		{
			get
			{
				return this._TblRoadwayInProject1.Entity;
			}
			set
			{
				TblRoadwayInProject previousValue = this._TblRoadwayInProject1.Entity;
				if (((previousValue != value) 
							|| (this._TblRoadwayInProject1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblRoadwayInProject1.Entity = null;
						previousValue.TblRamps1.Remove(this);
					}
					this._TblRoadwayInProject1.Entity = value;
					if ((value != null))
					{
						value.TblRamps1.Add(this);
						this._RampId = value.Id;
					}
					else
					{
						this._RampId = default(int);
					}
					this.SendPropertyChanged("TblRoadwayInProject1");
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
		
		private void attach_TblRampPoints(TblRampPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblRamp = this;
		}
		
		private void detach_TblRampPoints(TblRampPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblRamp = null;
		}
	}
}
#pragma warning restore 1591
