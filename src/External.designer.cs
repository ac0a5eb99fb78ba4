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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblCriteriaInCheckList")]
	public partial class TblCriteriaInCheckList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ChecklistId;
		
		private int _CriteriaId;
		
		private EntityRef<TblCheckList> _TblCheckList;
		
		private EntityRef<TblCriteria> _TblCriteria;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnChecklistIdChanging(int value);
    partial void OnChecklistIdChanged();
    partial void OnCriteriaIdChanging(int value);
    partial void OnCriteriaIdChanged();
    #endregion

		public TblCriteriaInCheckList()
		{
			this._TblCheckList = default(EntityRef<TblCheckList>);
			this._TblCriteria = default(EntityRef<TblCriteria>);
			OnCreated();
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChecklistId", DbType="Int NOT NULL")]
		public int ChecklistId
		{
			get
			{
				return this._ChecklistId;
			}
			set
			{
				if ((this._ChecklistId != value))
				{
					if (this._TblCheckList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChecklistIdChanging(value);
					this.SendPropertyChanging();
					this._ChecklistId = value;
					this.SendPropertyChanged("ChecklistId");
					this.OnChecklistIdChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCheckList_TblCriteriaInCheckList", Storage="_TblCheckList", ThisKey="ChecklistId", OtherKey="Id", IsForeignKey=true)]
		public TblCheckList TblCheckList
		{
			get
			{
				return this._TblCheckList.Entity;
			}
			set
			{
				TblCheckList previousValue = this._TblCheckList.Entity;
				if (((previousValue != value) 
							|| (this._TblCheckList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCheckList.Entity = null;
						previousValue.TblCriteriaInCheckLists.Remove(this);
					}
					this._TblCheckList.Entity = value;
					if ((value != null))
					{
						value.TblCriteriaInCheckLists.Add(this);
						this._ChecklistId = value.Id;
					}
					else
					{
						this._ChecklistId = default(int);
					}
					this.SendPropertyChanged("TblCheckList");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCriteria_TblCriteriaInCheckList", Storage="_TblCriteria", ThisKey="CriteriaId", OtherKey="Id", IsForeignKey=true)]
		public TblCriteria TblCriteria
		{
			get
			{
				return this._TblCriteria.Entity;
			}
			set
			{
				TblCriteria previousValue = this._TblCriteria.Entity;
				if (((previousValue != value) 
							|| (this._TblCriteria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCriteria.Entity = null;
						previousValue.TblCriteriaInCheckLists.Remove(this);
					}
					this._TblCriteria.Entity = value;
					if ((value != null))
					{
						value.TblCriteriaInCheckLists.Add(this);
						this._CriteriaId = value.Id;
					}
					else
					{
						this._CriteriaId = default(int);
					}
					this.SendPropertyChanged("TblCriteria");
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblReferenceInCriteria")]
	public partial class TblReferenceInCriteria : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CriteriaId;
		
		private int _ReferenceId;
		
		private int _Page;
		
		private string _Note;
		
		private EntityRef<TblCriteria> _TblCriteria;
		
		private EntityRef<TblReferenceBook> _TblReferenceBook;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnCriteriaIdChanging(int value);
    partial void OnCriteriaIdChanged();
    partial void OnReferenceIdChanging(int value);
    partial void OnReferenceIdChanged();
    partial void OnPageChanging(int value);
    partial void OnPageChanged();
    partial void OnNoteChanging(string value);
    partial void OnNoteChanged();
    #endregion

		public TblReferenceInCriteria()
		{
			this._TblCriteria = default(EntityRef<TblCriteria>);
			this._TblReferenceBook = default(EntityRef<TblReferenceBook>);
			OnCreated();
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceId", DbType="Int NOT NULL")]
		public int ReferenceId
		{
			get
			{
				return this._ReferenceId;
			}
			set
			{
				if ((this._ReferenceId != value))
				{
					if (this._TblReferenceBook.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnReferenceIdChanging(value);
					this.SendPropertyChanging();
					this._ReferenceId = value;
					this.SendPropertyChanged("ReferenceId");
					this.OnReferenceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Page", DbType="Int NOT NULL")]
		public int Page
		{
			get
			{
				return this._Page;
			}
			set
			{
				if ((this._Page != value))
				{
					this.OnPageChanging(value);
					this.SendPropertyChanging();
					this._Page = value;
					this.SendPropertyChanged("Page");
					this.OnPageChanged();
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
					this.OnNoteChanging(value);
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
					this.OnNoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCriteria_TblReferenceInCriteria", Storage="_TblCriteria", ThisKey="CriteriaId", OtherKey="Id", IsForeignKey=true)]
		public TblCriteria TblCriteria
		{
			get
			{
				return this._TblCriteria.Entity;
			}
			set
			{
				TblCriteria previousValue = this._TblCriteria.Entity;
				if (((previousValue != value) 
							|| (this._TblCriteria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCriteria.Entity = null;
						previousValue.TblReferenceInCriterias.Remove(this);
					}
					this._TblCriteria.Entity = value;
					if ((value != null))
					{
						value.TblReferenceInCriterias.Add(this);
						this._CriteriaId = value.Id;
					}
					else
					{
						this._CriteriaId = default(int);
					}
					this.SendPropertyChanged("TblCriteria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblReferenceBook_TblReferenceInCriteria", Storage="_TblReferenceBook", ThisKey="ReferenceId", OtherKey="RBCID", IsForeignKey=true)]
		public TblReferenceBook TblReferenceBook
		{
			get
			{
				return this._TblReferenceBook.Entity;
			}
			set
			{
				TblReferenceBook previousValue = this._TblReferenceBook.Entity;
				if (((previousValue != value) 
							|| (this._TblReferenceBook.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblReferenceBook.Entity = null;
						previousValue.TblReferenceInCriterias.Remove(this);
					}
					this._TblReferenceBook.Entity = value;
					if ((value != null))
					{
						value.TblReferenceInCriterias.Add(this);
						this._ReferenceId = value.RBCID;
					}
					else
					{
						this._ReferenceId = default(int);
					}
					this.SendPropertyChanged("TblReferenceBook");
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblProfileInAlignment")]
	public partial class TblProfileInAlignment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _AlignmentId;
		
		private string _Name;
		
		private string _Description;
		
		private EntitySet<TblRecordInProfile> _TblRecordInProfiles;
		
		private EntitySet<TblInterchange> _TblInterchanges;
		
		private EntitySet<TblInterchange> _TblInterchanges1;
		
		private EntitySet<TblRamp> _TblRamps;
		
		private EntitySet<TblRamp> _TblRamps1;
		
		private EntitySet<TblHSSD> _TblHSSDs;
		
		private EntitySet<TblISD> _TblISDs;
		
		private EntitySet<TblISD> _TblISDs1;
		
		private EntitySet<TblSSDCrossing> _TblSSDCrossings;
		
		private EntitySet<TblRoadwayInProject> _TblRoadwayInProjects;
		
		private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnAlignmentIdChanging(int value);
    partial void OnAlignmentIdChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    #endregion

		public TblProfileInAlignment()
		{
			this._TblRecordInProfiles = new EntitySet<TblRecordInProfile>(new Action<TblRecordInProfile>(this.attach_TblRecordInProfiles), new Action<TblRecordInProfile>(this.detach_TblRecordInProfiles));
			this._TblInterchanges = new EntitySet<TblInterchange>(new Action<TblInterchange>(this.attach_TblInterchanges), new Action<TblInterchange>(this.detach_TblInterchanges));
			this._TblInterchanges1 = new EntitySet<TblInterchange>(new Action<TblInterchange>(this.attach_TblInterchanges1), new Action<TblInterchange>(this.detach_TblInterchanges1));
			this._TblRamps = new EntitySet<TblRamp>(new Action<TblRamp>(this.attach_TblRamps), new Action<TblRamp>(this.detach_TblRamps));
			this._TblRamps1 = new EntitySet<TblRamp>(new Action<TblRamp>(this.attach_TblRamps1), new Action<TblRamp>(this.detach_TblRamps1));
			this._TblHSSDs = new EntitySet<TblHSSD>(new Action<TblHSSD>(this.attach_TblHSSDs), new Action<TblHSSD>(this.detach_TblHSSDs));
			this._TblISDs = new EntitySet<TblISD>(new Action<TblISD>(this.attach_TblISDs), new Action<TblISD>(this.detach_TblISDs));
			this._TblISDs1 = new EntitySet<TblISD>(new Action<TblISD>(this.attach_TblISDs1), new Action<TblISD>(this.detach_TblISDs1));
			this._TblSSDCrossings = new EntitySet<TblSSDCrossing>(new Action<TblSSDCrossing>(this.attach_TblSSDCrossings), new Action<TblSSDCrossing>(this.detach_TblSSDCrossings));
			this._TblRoadwayInProjects = new EntitySet<TblRoadwayInProject>(new Action<TblRoadwayInProject>(this.attach_TblRoadwayInProjects), new Action<TblRoadwayInProject>(this.detach_TblRoadwayInProjects));
			this._TblAlignmentInProject = default(EntityRef<TblAlignmentInProject>);
			OnCreated();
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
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
					if (this._TblAlignmentInProject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAlignmentIdChanging(value);
					this.SendPropertyChanging();
					this._AlignmentId = value;
					this.SendPropertyChanged("AlignmentId");
					this.OnAlignmentIdChanged();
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblRecordInProfile", Storage="_TblRecordInProfiles", ThisKey="Id", OtherKey="ProfileId")]
		public EntitySet<TblRecordInProfile> TblRecordInProfiles
		{
			get
			{
				return this._TblRecordInProfiles;
			}
			set
			{
				this._TblRecordInProfiles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblInterchange", Storage="_TblInterchanges", ThisKey="Id", OtherKey="OverRoadProfileId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblInterchange1", Storage="_TblInterchanges1", ThisKey="Id", OtherKey="UnderRoadProfileId")]
		public EntitySet<TblInterchange> TblInterchanges1
		{
			get
			{
				return this._TblInterchanges1;
			}
			set
			{
				this._TblInterchanges1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblRamp", Storage="_TblRamps", ThisKey="Id", OtherKey="MainlineProfileId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblRamp1", Storage="_TblRamps1", ThisKey="Id", OtherKey="RampProfileId")]
		public EntitySet<TblRamp> TblRamps1
		{
			get
			{
				return this._TblRamps1;
			}
			set
			{
				this._TblRamps1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblHSSD", Storage="_TblHSSDs", ThisKey="Id", OtherKey="ProfileId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblISD", Storage="_TblISDs", ThisKey="Id", OtherKey="MajorRoadProfileId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblISD1", Storage="_TblISDs1", ThisKey="Id", OtherKey="MinorRoadProfileId")]
		public EntitySet<TblISD> TblISDs1
		{
			get
			{
				return this._TblISDs1;
			}
			set
			{
				this._TblISDs1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblSSDCrossing", Storage="_TblSSDCrossings", ThisKey="Id", OtherKey="ProfileId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblProfileInAlignment_TblRoadwayInProject", Storage="_TblRoadwayInProjects", ThisKey="Id", OtherKey="ProfileID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblProfileInAlignment", Storage="_TblAlignmentInProject", ThisKey="AlignmentId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblProfileInAlignments.Remove(this);
					}
					this._TblAlignmentInProject.Entity = value;
					if ((value != null))
					{
						value.TblProfileInAlignments.Add(this);
						this._AlignmentId = value.Id;
					}
					else
					{
						this._AlignmentId = default(int);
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
		
		private void attach_TblRecordInProfiles(TblRecordInProfile entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = this;
		}
		
		private void detach_TblRecordInProfiles(TblRecordInProfile entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = null;
		}
		
		private void attach_TblInterchanges(TblInterchange entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = this;
		}
		
		private void detach_TblInterchanges(TblInterchange entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = null;
		}
		
		private void attach_TblInterchanges1(TblInterchange entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment1 = this;
		}
		
		private void detach_TblInterchanges1(TblInterchange entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment1 = null;
		}
		
		private void attach_TblRamps(TblRamp entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = this;
		}
		
		private void detach_TblRamps(TblRamp entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = null;
		}
		
		private void attach_TblRamps1(TblRamp entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment1 = this;
		}
		
		private void detach_TblRamps1(TblRamp entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment1 = null;
		}
		
		private void attach_TblHSSDs(TblHSSD entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = this;
		}
		
		private void detach_TblHSSDs(TblHSSD entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = null;
		}
		
		private void attach_TblISDs(TblISD entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = this;
		}
		
		private void detach_TblISDs(TblISD entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = null;
		}
		
		private void attach_TblISDs1(TblISD entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment1 = this;
		}
		
		private void detach_TblISDs1(TblISD entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment1 = null;
		}
		
		private void attach_TblSSDCrossings(TblSSDCrossing entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = this;
		}
		
		private void detach_TblSSDCrossings(TblSSDCrossing entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = null;
		}
		
		private void attach_TblRoadwayInProjects(TblRoadwayInProject entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = this;
		}
		
		private void detach_TblRoadwayInProjects(TblRoadwayInProject entity)
		{
			this.SendPropertyChanging();
			entity.TblProfileInAlignment = null;
		}
	}
}
#pragma warning restore 1591
