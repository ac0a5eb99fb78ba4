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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblCriteria")]
	public class TblCriteria : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CompanyId;
		
		private string _Name;
		
		private string _LegendPath;
		
		private string _Description;
		
		private int _DesignException;
		
		private string _Symbo;
		
		private EntitySet<TblParameterInCriteria> _TblParameterInCriterias;
		
		private EntitySet<TblCriteriaValue> _TblCriteriaValues;
		
		private EntitySet<TblCriteriaInCheckList> _TblCriteriaInCheckLists;
		
		private EntitySet<TblReferenceInCriteria> _TblReferenceInCriterias;
		
		private EntitySet<TblCriteriaInRoadway> _TblCriteriaInRoadways;
		
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;

		public TblCriteria()
		{
			this._TblParameterInCriterias = new EntitySet<TblParameterInCriteria>(new Action<TblParameterInCriteria>(this.attach_TblParameterInCriterias), new Action<TblParameterInCriteria>(this.detach_TblParameterInCriterias));
			this._TblCriteriaValues = new EntitySet<TblCriteriaValue>(new Action<TblCriteriaValue>(this.attach_TblCriteriaValues), new Action<TblCriteriaValue>(this.detach_TblCriteriaValues));
			this._TblCriteriaInCheckLists = new EntitySet<TblCriteriaInCheckList>(new Action<TblCriteriaInCheckList>(this.attach_TblCriteriaInCheckLists), new Action<TblCriteriaInCheckList>(this.detach_TblCriteriaInCheckLists));
			this._TblReferenceInCriterias = new EntitySet<TblReferenceInCriteria>(new Action<TblReferenceInCriteria>(this.attach_TblReferenceInCriterias), new Action<TblReferenceInCriteria>(this.detach_TblReferenceInCriterias));
			this._TblCriteriaInRoadways = new EntitySet<TblCriteriaInRoadway>(new Action<TblCriteriaInRoadway>(this.attach_TblCriteriaInRoadways), new Action<TblCriteriaInRoadway>(this.detach_TblCriteriaInRoadways));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LegendPath", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string LegendPath
		{
			get
			{
				return this._LegendPath;
			}
			set
			{
				if ((this._LegendPath != value))
				{
					this.SendPropertyChanging();
					this._LegendPath = value;
					this.SendPropertyChanged("LegendPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(1000)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignException", DbType="Int NOT NULL")]
		public int DesignException
		{
			get
			{
				return this._DesignException;
			}
			set
			{
				if ((this._DesignException != value))
				{
					this.SendPropertyChanging();
					this._DesignException = value;
					this.SendPropertyChanged("DesignException");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbo", DbType="NVarChar(20)")]
		public string Symbo
		{
			get
			{
				return this._Symbo;
			}
			set
			{
				if ((this._Symbo != value))
				{
					this.SendPropertyChanging();
					this._Symbo = value;
					this.SendPropertyChanged("Symbo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCriteria_TblParameterInCriteria", Storage="_TblParameterInCriterias", ThisKey="Id", OtherKey="CriteriaId")]
		public EntitySet<TblParameterInCriteria> TblParameterInCriterias
		{
			get
			{
				return this._TblParameterInCriterias;
			}
			set
			{
				this._TblParameterInCriterias.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCriteria_TblCriteriaValue", Storage="_TblCriteriaValues", ThisKey="Id", OtherKey="CriteriaID")]
		public EntitySet<TblCriteriaValue> TblCriteriaValues
		{
			get
			{
				return this._TblCriteriaValues;
			}
			set
			{
				this._TblCriteriaValues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCriteria_TblCriteriaInCheckList", Storage="_TblCriteriaInCheckLists", ThisKey="Id", OtherKey="CriteriaId")]
		public EntitySet<TblCriteriaInCheckList> TblCriteriaInCheckLists
		{
			get
			{
				return this._TblCriteriaInCheckLists;
			}
			set
			{
				this._TblCriteriaInCheckLists.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCriteria_TblReferenceInCriteria", Storage="_TblReferenceInCriterias", ThisKey="Id", OtherKey="CriteriaId")]
		public EntitySet<TblReferenceInCriteria> TblReferenceInCriterias
		{
			get
			{
				return this._TblReferenceInCriterias;
			}
			set
			{
				this._TblReferenceInCriterias.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCriteria_TblCriteriaInRoadway", Storage="_TblCriteriaInRoadways", ThisKey="Id", OtherKey="CriteriaId")]
		public EntitySet<TblCriteriaInRoadway> TblCriteriaInRoadways
		{
			get
			{
				return this._TblCriteriaInRoadways;
			}
			set
			{
				this._TblCriteriaInRoadways.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblCriteria", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblCriterias.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if ((value != null))
					{
						value.TblCriterias.Add(this);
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
		
		private void attach_TblParameterInCriterias(TblParameterInCriteria entity)
		{
			this.SendPropertyChanging();
			entity.TblCriteria = this;
		}
		
		private void detach_TblParameterInCriterias(TblParameterInCriteria entity)
		{
			this.SendPropertyChanging();
			entity.TblCriteria = null;
		}
		
		private void attach_TblCriteriaValues(TblCriteriaValue entity)
		{
			this.SendPropertyChanging();
			entity.TblCriteria = this;
		}
		
		private void detach_TblCriteriaValues(TblCriteriaValue entity)
		{
			this.SendPropertyChanging();
			entity.TblCriteria = null;
		}
		
		private void attach_TblCriteriaInCheckLists(TblCriteriaInCheckList entity)
		{
			this.SendPropertyChanging();
			entity.TblCriteria = this;
		}
		
		private void detach_TblCriteriaInCheckLists(TblCriteriaInCheckList entity)
		{
			this.SendPropertyChanging();
			entity.TblCriteria = null;
		}
		
		private void attach_TblReferenceInCriterias(TblReferenceInCriteria entity)
		{
			this.SendPropertyChanging();
			entity.TblCriteria = this;
		}
		
		private void detach_TblReferenceInCriterias(TblReferenceInCriteria entity)
		{
			this.SendPropertyChanging();
			entity.TblCriteria = null;
		}
		
		private void attach_TblCriteriaInRoadways(TblCriteriaInRoadway entity)
		{
			this.SendPropertyChanging();
			entity.TblCriteria = this;
		}
		
		private void detach_TblCriteriaInRoadways(TblCriteriaInRoadway entity)
		{
			this.SendPropertyChanging();
			entity.TblCriteria = null;
		}
	}
}
#pragma warning restore 1591
