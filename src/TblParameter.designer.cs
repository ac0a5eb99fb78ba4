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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblParameter")]
	public class TblParameter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CompanyId;
		
		private string _Name;
		
		private string _Symbo;
		
		private string _Description;
		
		private EntitySet<TblParameterInCriteria> _TblParameterInCriterias;
		
		private EntitySet<TblParameterItem> _TblParameterItems;
		
		private EntityRef<TblCompanyofUser> _TblCompanyofUser;

		public TblParameter()
		{
			this._TblParameterInCriterias = new EntitySet<TblParameterInCriteria>(new Action<TblParameterInCriteria>(this.attach_TblParameterInCriterias), new Action<TblParameterInCriteria>(this.detach_TblParameterInCriterias));
			this._TblParameterItems = new EntitySet<TblParameterItem>(new Action<TblParameterItem>(this.attach_TblParameterItems), new Action<TblParameterItem>(this.detach_TblParameterItems));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbo", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblParameter_TblParameterInCriteria", Storage="_TblParameterInCriterias", ThisKey="Id", OtherKey="ParameterId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblParameter_TblParameterItem", Storage="_TblParameterItems", ThisKey="Id", OtherKey="ParameterId")]
		public EntitySet<TblParameterItem> TblParameterItems
		{
			get
			{
				return this._TblParameterItems;
			}
			set
			{
				this._TblParameterItems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblParameter", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblParameters.Remove(this);
					}
					this._TblCompanyofUser.Entity = value;
					if ((value != null))
					{
						value.TblParameters.Add(this);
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
			entity.TblParameter = this;
		}
		
		private void detach_TblParameterInCriterias(TblParameterInCriteria entity)
		{
			this.SendPropertyChanging();
			entity.TblParameter = null;
		}
		
		private void attach_TblParameterItems(TblParameterItem entity)
		{
			this.SendPropertyChanging();
			entity.TblParameter = this;
		}
		
		private void detach_TblParameterItems(TblParameterItem entity)
		{
			this.SendPropertyChanging();
			entity.TblParameter = null;
		}
	}
}
#pragma warning restore 1591
