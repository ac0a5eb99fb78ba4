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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblParameterInCriteria")]
	public class TblParameterInCriteria : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CriteriaId;
		
		private int _ParameterId;
		
		private EntityRef<TblCriteria> _TblCriteria;
		
		private EntityRef<TblParameter> _TblParameter;

		public TblParameterInCriteria()
		{
			this._TblCriteria = default(EntityRef<TblCriteria>);
			this._TblParameter = default(EntityRef<TblParameter>);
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
					this.SendPropertyChanging();
					this._CriteriaId = value;
					this.SendPropertyChanged("CriteriaId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterId", DbType="Int NOT NULL")]
		public int ParameterId
		{
			get
			{
				return this._ParameterId;
			}
			set
			{
				if ((this._ParameterId != value))
				{
					if (this._TblParameter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParameterId = value;
					this.SendPropertyChanged("ParameterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCriteria_TblParameterInCriteria", Storage="_TblCriteria", ThisKey="CriteriaId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblParameterInCriterias.Remove(this);
					}
					this._TblCriteria.Entity = value;
					if ((value != null))
					{
						value.TblParameterInCriterias.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblParameter_TblParameterInCriteria", Storage="_TblParameter", ThisKey="ParameterId", OtherKey="Id", IsForeignKey=true)]
		public TblParameter TblParameter
		{
			get
			{
				return this._TblParameter.Entity;
			}
			set
			{
				TblParameter previousValue = this._TblParameter.Entity;
				if (((previousValue != value) 
							|| (this._TblParameter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TblParameter.Entity = null;
						previousValue.TblParameterInCriterias.Remove(this);
					}
					this._TblParameter.Entity = value;
					if ((value != null))
					{
						value.TblParameterInCriterias.Add(this);
						this._ParameterId = value.Id;
					}
					else
					{
						this._ParameterId = default(int);
					}
					this.SendPropertyChanged("TblParameter");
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
}
#pragma warning restore 1591
