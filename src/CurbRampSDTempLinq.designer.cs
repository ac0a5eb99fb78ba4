namespace GALBERIX {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblCurbRampTemplate")]
	public class TblCurbRampTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CompanyId;
		
		private string _Name;
		
		private System.Nullable<int> _ReferencebookId;
		
		private string _Page;
		
		private string _Description;
		
		private string _ImagePath;
		
		private string _AppliedFor;
		
		private string _CellLibrary;
		
		private string _CellName;
		
		private EntitySet<TblPointsInCurbRampTemplate> _TblPointsInCurbRampTemplates;
		
		private EntitySet<TblStandardInCurbRampTemplate> _TblStandardInCurbRampTemplates;
		
		private EntitySet<TblIsometricLineInTemplate> _TblIsometricLineInTemplates;
		
		private EntitySet<TblIsometricShapeInTemplate> _TblIsometricShapeInTemplates;
		
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;
		
    #pragma warning disable 0067
    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
    #pragma warning restore 0067
		
		public TblCurbRampTemplate()
		{
			this._TblPointsInCurbRampTemplates = new EntitySet<TblPointsInCurbRampTemplate>(new Action<TblPointsInCurbRampTemplate>(this.attach_TblPointsInCurbRampTemplates), new Action<TblPointsInCurbRampTemplate>(this.detach_TblPointsInCurbRampTemplates));
			this._TblStandardInCurbRampTemplates = new EntitySet<TblStandardInCurbRampTemplate>(new Action<TblStandardInCurbRampTemplate>(this.attach_TblStandardInCurbRampTemplates), new Action<TblStandardInCurbRampTemplate>(this.detach_TblStandardInCurbRampTemplates));
			this._TblIsometricLineInTemplates = new EntitySet<TblIsometricLineInTemplate>(new Action<TblIsometricLineInTemplate>(this.attach_TblIsometricLineInTemplates), new Action<TblIsometricLineInTemplate>(this.detach_TblIsometricLineInTemplates));
			this._TblIsometricShapeInTemplates = new EntitySet<TblIsometricShapeInTemplate>(new Action<TblIsometricShapeInTemplate>(this.attach_TblIsometricShapeInTemplates), new Action<TblIsometricShapeInTemplate>(this.detach_TblIsometricShapeInTemplates));
			this._TblCompanyofUser = default(EntityRef<TblCompanyofUser>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferencebookId", DbType="Int")]
		public System.Nullable<int> ReferencebookId
		{
			get
			{
				return this._ReferencebookId;
			}
			set
			{
				if ((this._ReferencebookId != value))
				{
					this.SendPropertyChanging();
					this._ReferencebookId = value;
					this.SendPropertyChanged("ReferencebookId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Page", DbType="NVarChar(30)")]
		public string Page
		{
			get
			{
				return this._Page;
			}
			set
			{
				if ((this._Page != value))
				{
					this.SendPropertyChanging();
					this._Page = value;
					this.SendPropertyChanged("Page");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImagePath", DbType="NVarChar(300) NOT NULL", CanBeNull=false)]
		public string ImagePath
		{
			get
			{
				return this._ImagePath;
			}
			set
			{
				if ((this._ImagePath != value))
				{
					this.SendPropertyChanging();
					this._ImagePath = value;
					this.SendPropertyChanged("ImagePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppliedFor", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string AppliedFor
		{
			get
			{
				return this._AppliedFor;
			}
			set
			{
				if ((this._AppliedFor != value))
				{
					this.SendPropertyChanging();
					this._AppliedFor = value;
					this.SendPropertyChanged("AppliedFor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CellLibrary", DbType="NVarChar(500)")]
		public string CellLibrary
		{
			get
			{
				return this._CellLibrary;
			}
			set
			{
				if ((this._CellLibrary != value))
				{
					this.SendPropertyChanging();
					this._CellLibrary = value;
					this.SendPropertyChanged("CellLibrary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CellName", DbType="NVarChar(200)")]
		public string CellName
		{
			get
			{
				return this._CellName;
			}
			set
			{
				if ((this._CellName != value))
				{
					this.SendPropertyChanging();
					this._CellName = value;
					this.SendPropertyChanged("CellName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampTemplate_TblPointsInCurbRampTemplate", Storage="_TblPointsInCurbRampTemplates", ThisKey="Id", OtherKey="TemplateId")]
		public EntitySet<TblPointsInCurbRampTemplate> TblPointsInCurbRampTemplates
		{
			get
			{
				return this._TblPointsInCurbRampTemplates;
			}
			set
			{
				this._TblPointsInCurbRampTemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampTemplate_TblStandardInCurbRampTemplate", Storage="_TblStandardInCurbRampTemplates", ThisKey="Id", OtherKey="CurbRampTemplateId")]
		public EntitySet<TblStandardInCurbRampTemplate> TblStandardInCurbRampTemplates
		{
			get
			{
				return this._TblStandardInCurbRampTemplates;
			}
			set
			{
				this._TblStandardInCurbRampTemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampTemplate_TblIsometricLineInTemplate", Storage="_TblIsometricLineInTemplates", ThisKey="Id", OtherKey="TemplateId")]
		public EntitySet<TblIsometricLineInTemplate> TblIsometricLineInTemplates
		{
			get
			{
				return this._TblIsometricLineInTemplates;
			}
			set
			{
				this._TblIsometricLineInTemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampTemplate_TblIsometricShapeInTemplate", Storage="_TblIsometricShapeInTemplates", ThisKey="Id", OtherKey="TemplateId")]
		public EntitySet<TblIsometricShapeInTemplate> TblIsometricShapeInTemplates
		{
			get
			{
				return this._TblIsometricShapeInTemplates;
			}
			set
			{
				this._TblIsometricShapeInTemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblCurbRampTemplate", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public TblCompanyofUser TblCompanyofUser
		{
			get
			{
				return this._TblCompanyofUser.Entity;
			}
			set
			{
				TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
				if (((previousValue != value) 
							|| (this._TblCompanyofUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCompanyofUser.Entity = null;
						previousValue.TblCurbRampTemplates.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if ((value != null))
					{
						value.TblCurbRampTemplates.Add(this);
						this._CompanyId = value.Id;
					}
					else
					{
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged("TblCompanyofUser");
				}
			}
		}
		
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
		
		private void attach_TblPointsInCurbRampTemplates(TblPointsInCurbRampTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampTemplate = this;
		}
		
		private void detach_TblPointsInCurbRampTemplates(TblPointsInCurbRampTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampTemplate = null;
		}
		
		private void attach_TblStandardInCurbRampTemplates(TblStandardInCurbRampTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampTemplate = this;
		}
		
		private void detach_TblStandardInCurbRampTemplates(TblStandardInCurbRampTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampTemplate = null;
		}
		
		private void attach_TblIsometricLineInTemplates(TblIsometricLineInTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampTemplate = this;
		}
		
		private void detach_TblIsometricLineInTemplates(TblIsometricLineInTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampTemplate = null;
		}
		
		private void attach_TblIsometricShapeInTemplates(TblIsometricShapeInTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampTemplate = this;
		}
		
		private void detach_TblIsometricShapeInTemplates(TblIsometricShapeInTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblCurbRampTemplate = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblIsometricLineInTemplate")]
	public class TblIsometricLineInTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _TemplateId;
		
		private int _FirstPointId;
		
		private double _EleAdj1;
		
		private int _SecondPointId;
		
		private double _EleAdj2;
		
		private EntityRef<TblPointsInCurbRampTemplate> _TblPointsInCurbRampTemplate;
		
		private EntityRef<TblPointsInCurbRampTemplate> _TblPointsInCurbRampTemplate1;
		
		private EntityRef<TblCurbRampTemplate> _TblCurbRampTemplate;
		
    #pragma warning disable 0067
    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
    #pragma warning restore 0067
		
		public TblIsometricLineInTemplate()
		{
			this._TblPointsInCurbRampTemplate = default(EntityRef<TblPointsInCurbRampTemplate>);
			this._TblPointsInCurbRampTemplate1 = default(EntityRef<TblPointsInCurbRampTemplate>);
			this._TblCurbRampTemplate = default(EntityRef<TblCurbRampTemplate>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateId", DbType="Int NOT NULL")]
		public int TemplateId
		{
			get
			{
				return this._TemplateId;
			}
			set
			{
				if ((this._TemplateId != value))
				{
					if (this._TblCurbRampTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TemplateId = value;
					this.SendPropertyChanged("TemplateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstPointId", DbType="Int NOT NULL")]
		public int FirstPointId
		{
			get
			{
				return this._FirstPointId;
			}
			set
			{
				if ((this._FirstPointId != value))
				{
					if (this._TblPointsInCurbRampTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FirstPointId = value;
					this.SendPropertyChanged("FirstPointId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EleAdj1", DbType="Float NOT NULL")]
		public double EleAdj1
		{
			get
			{
				return this._EleAdj1;
			}
			set
			{
				if ((this._EleAdj1 != value))
				{
					this.SendPropertyChanging();
					this._EleAdj1 = value;
					this.SendPropertyChanged("EleAdj1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondPointId", DbType="Int NOT NULL")]
		public int SecondPointId
		{
			get
			{
				return this._SecondPointId;
			}
			set
			{
				if ((this._SecondPointId != value))
				{
					if (this._TblPointsInCurbRampTemplate1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SecondPointId = value;
					this.SendPropertyChanged("SecondPointId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EleAdj2", DbType="Float NOT NULL")]
		public double EleAdj2
		{
			get
			{
				return this._EleAdj2;
			}
			set
			{
				if ((this._EleAdj2 != value))
				{
					this.SendPropertyChanging();
					this._EleAdj2 = value;
					this.SendPropertyChanged("EleAdj2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblPointsInCurbRampTemplate_TblIsometricLineInTemplate", Storage="_TblPointsInCurbRampTemplate", ThisKey="FirstPointId", OtherKey="Id", IsForeignKey=true)]
		public TblPointsInCurbRampTemplate TblPointsInCurbRampTemplate
		{
			get
			{
				return this._TblPointsInCurbRampTemplate.Entity;
			}
			set
			{
				TblPointsInCurbRampTemplate previousValue = this._TblPointsInCurbRampTemplate.Entity;
				if (((previousValue != value) 
							|| (this._TblPointsInCurbRampTemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblPointsInCurbRampTemplate.Entity = null;
						previousValue.TblIsometricLineInTemplates.Remove(this);
					}
					this._TblPointsInCurbRampTemplate.Entity = value;
					if ((value != null))
					{
						value.TblIsometricLineInTemplates.Add(this);
						this._FirstPointId = value.Id;
					}
					else
					{
						this._FirstPointId = default(int);
					}
					this.SendPropertyChanged("TblPointsInCurbRampTemplate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblPointsInCurbRampTemplate_TblIsometricLineInTemplate1", Storage="_TblPointsInCurbRampTemplate1", ThisKey="SecondPointId", OtherKey="Id", IsForeignKey=true)]
		public TblPointsInCurbRampTemplate TblPointsInCurbRampTemplate1
		{
			get
			{
				return this._TblPointsInCurbRampTemplate1.Entity;
			}
			set
			{
				TblPointsInCurbRampTemplate previousValue = this._TblPointsInCurbRampTemplate1.Entity;
				if (((previousValue != value) 
							|| (this._TblPointsInCurbRampTemplate1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblPointsInCurbRampTemplate1.Entity = null;
						previousValue.TblIsometricLineInTemplates1.Remove(this);
					}
					this._TblPointsInCurbRampTemplate1.Entity = value;
					if ((value != null))
					{
						value.TblIsometricLineInTemplates1.Add(this);
						this._SecondPointId = value.Id;
					}
					else
					{
						this._SecondPointId = default(int);
					}
					this.SendPropertyChanged("TblPointsInCurbRampTemplate1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampTemplate_TblIsometricLineInTemplate", Storage="_TblCurbRampTemplate", ThisKey="TemplateId", OtherKey="Id", IsForeignKey=true)]
		public TblCurbRampTemplate TblCurbRampTemplate
		{
			get
			{
				return this._TblCurbRampTemplate.Entity;
			}
			set
			{
				TblCurbRampTemplate previousValue = this._TblCurbRampTemplate.Entity;
				if (((previousValue != value) 
							|| (this._TblCurbRampTemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblCurbRampTemplate.Entity = null;
						previousValue.TblIsometricLineInTemplates.Remove(this);
					}
					this._TblCurbRampTemplate.Entity = value;
					if ((value != null))
					{
						value.TblIsometricLineInTemplates.Add(this);
						this._TemplateId = value.Id;
					}
					else
					{
						this._TemplateId = default(int);
					}
					this.SendPropertyChanged("TblCurbRampTemplate");
				}
			}
		}
		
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
}
#pragma warning restore 1591
