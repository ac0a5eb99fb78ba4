namespace GALBERIX {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblInterchange")]
	public class TblInterchange : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _ProjectId;
		
		private string _Name;
		
		private string _Type;
		
		private string _BridgeId;
		
		private int _OverRoadId;
		
		private System.Nullable<int> _OverRoadAlignmentId;
		
		private System.Nullable<int> _OverRoadProfileId;
		
		private int _UnderRoadId;
		
		private System.Nullable<int> _UnderRoadAlignmentId;
		
		private System.Nullable<int> _UnderRoadProfileId;
		
		private double _DeckDepth;
		
		private double _StraddleDepth;
		
		private double _GirderDepth;
		
		private double _BearingDepth;
		
		private double _PierCapDepth;
		
		private double _ToleranceDepth;
		
		private double _MinClearance;
		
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
		
		private double _PX;
		
		private double _PY;
		
		private EntitySet<TblCriticalPoint> _TblCriticalPoints;
		
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;
		
		private EntityRef<TblProfileInAlignment> _TblProfileInAlignment;
		
		private EntityRef<TblProject> _TblProject;
		
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject1;
		
		private EntityRef<TblProfileInAlignment> _TblProfileInAlignment1;
		
		private EntityRef<TblRoadwayInProject> _TblRoadwayInProject;
		
		private EntityRef<TblRoadwayInProject> _TblRoadwayInProject1;
		
		public TblInterchange()
		{
			this._TblCriticalPoints = new EntitySet<TblCriticalPoint>(new Action<TblCriticalPoint>(this.attach_TblCriticalPoints), new Action<TblCriticalPoint>(this.detach_TblCriticalPoints));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BridgeId", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string BridgeId
		{
			get
			{
				return this._BridgeId;
			}
			set
			{
				if ((this._BridgeId != value))
				{
					this.SendPropertyChanging();
					this._BridgeId = value;
					this.SendPropertyChanged("BridgeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverRoadId", DbType="Int NOT NULL")]
		public int OverRoadId
		{
			get
			{
				return this._OverRoadId;
			}
			set
			{
				if ((this._OverRoadId != value))
				{
					if (this._TblRoadwayInProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OverRoadId = value;
					this.SendPropertyChanged("OverRoadId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverRoadAlignmentId", DbType="Int")]
		public System.Nullable<int> OverRoadAlignmentId
		{
			get
			{
				return this._OverRoadAlignmentId;
			}
			set
			{
				if ((this._OverRoadAlignmentId != value))
				{
					if (this._TblAlignmentInProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OverRoadAlignmentId = value;
					this.SendPropertyChanged("OverRoadAlignmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverRoadProfileId", DbType="Int")]
		public System.Nullable<int> OverRoadProfileId
		{
			get
			{
				return this._OverRoadProfileId;
			}
			set
			{
				if ((this._OverRoadProfileId != value))
				{
					if (this._TblProfileInAlignment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OverRoadProfileId = value;
					this.SendPropertyChanged("OverRoadProfileId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnderRoadId", DbType="Int NOT NULL")]
		public int UnderRoadId
		{
			get
			{
				return this._UnderRoadId;
			}
			set
			{
				if ((this._UnderRoadId != value))
				{
					if (this._TblRoadwayInProject1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UnderRoadId = value;
					this.SendPropertyChanged("UnderRoadId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnderRoadAlignmentId", DbType="Int")]
		public System.Nullable<int> UnderRoadAlignmentId
		{
			get
			{
				return this._UnderRoadAlignmentId;
			}
			set
			{
				if ((this._UnderRoadAlignmentId != value))
				{
					if (this._TblAlignmentInProject1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UnderRoadAlignmentId = value;
					this.SendPropertyChanged("UnderRoadAlignmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnderRoadProfileId", DbType="Int")]
		public System.Nullable<int> UnderRoadProfileId
		{
			get
			{
				return this._UnderRoadProfileId;
			}
			set
			{
				if ((this._UnderRoadProfileId != value))
				{
					if (this._TblProfileInAlignment1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UnderRoadProfileId = value;
					this.SendPropertyChanged("UnderRoadProfileId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckDepth", DbType="Float NOT NULL")]
		public double DeckDepth
		{
			get
			{
				return this._DeckDepth;
			}
			set
			{
				if ((this._DeckDepth != value))
				{
					this.SendPropertyChanging();
					this._DeckDepth = value;
					this.SendPropertyChanged("DeckDepth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StraddleDepth", DbType="Float NOT NULL")]
		public double StraddleDepth
		{
			get
			{
				return this._StraddleDepth;
			}
			set
			{
				if ((this._StraddleDepth != value))
				{
					this.SendPropertyChanging();
					this._StraddleDepth = value;
					this.SendPropertyChanged("StraddleDepth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GirderDepth", DbType="Float NOT NULL")]
		public double GirderDepth
		{
			get
			{
				return this._GirderDepth;
			}
			set
			{
				if ((this._GirderDepth != value))
				{
					this.SendPropertyChanging();
					this._GirderDepth = value;
					this.SendPropertyChanged("GirderDepth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BearingDepth", DbType="Float NOT NULL")]
		public double BearingDepth
		{
			get
			{
				return this._BearingDepth;
			}
			set
			{
				if ((this._BearingDepth != value))
				{
					this.SendPropertyChanging();
					this._BearingDepth = value;
					this.SendPropertyChanged("BearingDepth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PierCapDepth", DbType="Float NOT NULL")]
		public double PierCapDepth
		{
			get
			{
				return this._PierCapDepth;
			}
			set
			{
				if ((this._PierCapDepth != value))
				{
					this.SendPropertyChanging();
					this._PierCapDepth = value;
					this.SendPropertyChanged("PierCapDepth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToleranceDepth", DbType="Float NOT NULL")]
		public double ToleranceDepth
		{
			get
			{
				return this._ToleranceDepth;
			}
			set
			{
				if ((this._ToleranceDepth != value))
				{
					this.SendPropertyChanging();
					this._ToleranceDepth = value;
					this.SendPropertyChanged("ToleranceDepth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinClearance", DbType="Float NOT NULL")]
		public double MinClearance
		{
			get
			{
				return this._MinClearance;
			}
			set
			{
				if ((this._MinClearance != value))
				{
					this.SendPropertyChanging();
					this._MinClearance = value;
					this.SendPropertyChanged("MinClearance");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DgnFile", DbType="NVarChar(300)")]
		public string DgnFile
		{
			get
			{
				return this._DgnFile;
			}
			set
			{
				if ((this._DgnFile != value))
				{
					this.SendPropertyChanging();
					this._DgnFile = value;
					this.SendPropertyChanged("DgnFile");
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
					this.SendPropertyChanging();
					this._PX = value;
					this.SendPropertyChanged("PX");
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
					this.SendPropertyChanging();
					this._PY = value;
					this.SendPropertyChanged("PY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblInterchange_TblCriticalPoint", Storage="_TblCriticalPoints", ThisKey="ID", OtherKey="InterchangeId")]
		public EntitySet<TblCriticalPoint> TblCriticalPoints
		{
			get
			{
				return this._TblCriticalPoints;
			}
			set
			{
				this._TblCriticalPoints.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblInterchange", Storage="_TblAlignmentInProject", ThisKey="OverRoadAlignmentId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblInterchanges.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if ((value != null))
					{
						value.TblInterchanges.Add(this);
						this._OverRoadAlignmentId = value.Id;
					}
					else
					{
						this._OverRoadAlignmentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblAlignmentInProject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblInterchange", Storage="_TblProfileInAlignment", ThisKey="OverRoadProfileId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblInterchanges.Remove(this);
					}
					this._TblProfileInAlignment.Entity = value;
					if ((value != null))
					{
						value.TblInterchanges.Add(this);
						this._OverRoadProfileId = value.Id;
					}
					else
					{
						this._OverRoadProfileId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblProfileInAlignment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProject_TblInterchange", Storage="_TblProject", ThisKey="ProjectId", OtherKey="ProjectID", IsForeignKey=true)]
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
						previousValue.TblInterchanges.Remove(this);
					}
					this._TblProject.Entity = value;
					if ((value != null))
					{
						value.TblInterchanges.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblInterchange1", Storage="_TblAlignmentInProject1", ThisKey="UnderRoadAlignmentId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblInterchanges1.Remove(this);
					}
					this._TblAlignmentInProject1.Entity = value;
					if ((value != null))
					{
						value.TblInterchanges1.Add(this);
						this._UnderRoadAlignmentId = value.Id;
					}
					else
					{
						this._UnderRoadAlignmentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblAlignmentInProject1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblInterchange1", Storage="_TblProfileInAlignment1", ThisKey="UnderRoadProfileId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblInterchanges1.Remove(this);
					}
					this._TblProfileInAlignment1.Entity = value;
					if ((value != null))
					{
						value.TblInterchanges1.Add(this);
						this._UnderRoadProfileId = value.Id;
					}
					else
					{
						this._UnderRoadProfileId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblProfileInAlignment1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblRoadwayInProject_TblInterchange", Storage="_TblRoadwayInProject", ThisKey="OverRoadId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblInterchanges.Remove(this);
					}
					this._TblRoadwayInProject.Entity = value;
					if ((value != null))
					{
						value.TblInterchanges.Add(this);
						this._OverRoadId = value.Id;
					}
					else
					{
						this._OverRoadId = default(int);
					}
					this.SendPropertyChanged("TblRoadwayInProject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblRoadwayInProject_TblInterchange1", Storage="_TblRoadwayInProject1", ThisKey="UnderRoadId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblInterchanges1.Remove(this);
					}
					this._TblRoadwayInProject1.Entity = value;
					if ((value != null))
					{
						value.TblInterchanges1.Add(this);
						this._UnderRoadId = value.Id;
					}
					else
					{
						this._UnderRoadId = default(int);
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
		
		private void attach_TblCriticalPoints(TblCriticalPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblInterchange = this;
		}
		
		private void detach_TblCriticalPoints(TblCriticalPoint entity)
		{
			this.SendPropertyChanging();
			entity.TblInterchange = null;
		}
	}
}
#pragma warning restore 1591
