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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblPointsInCurbRampTemplate")]
	public partial class TblPointsInCurbRampTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _Index;
		
		private string _Name;
		
		private int _TemplateId;
		
		private bool _Selected;
		
		private string _Description;
		
		private string _ReferencePoint;
		
		private System.Nullable<double> _StandardElevationValue;
		
		private System.Nullable<double> _StandardSlopeValue;
		
		private string _Note;
		
		private System.Nullable<int> _ReferencePointId;
		
		private EntitySet<TblPointsInCurbRampTemplate> _TblPointsInCurbRampTemplates;
		
		private EntitySet<TblStandardInCurbRampTemplate> _TblStandardInCurbRampTemplates;
		
		private EntitySet<TblStandardInCurbRampTemplate> _TblStandardInCurbRampTemplates1;
		
		private EntitySet<TblIsometricLineInTemplate> _TblIsometricLineInTemplates;
		
		private EntitySet<TblIsometricLineInTemplate> _TblIsometricLineInTemplates1;
		
		private EntitySet<TblIsometricShapePointInTemplate> _TblIsometricShapePointInTemplates;
		
		private EntityRef<TblPointsInCurbRampTemplate> _TblPointsInCurbRampTemplate1;
		
		private EntityRef<TblCurbRampTemplate> _TblCurbRampTemplate;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnIndexChanging(int value);
    partial void OnIndexChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnTemplateIdChanging(int value);
    partial void OnTemplateIdChanged();
    partial void OnSelectedChanging(bool value);
    partial void OnSelectedChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnReferencePointChanging(string value);
    partial void OnReferencePointChanged();
    partial void OnStandardElevationValueChanging(System.Nullable<double> value);
    partial void OnStandardElevationValueChanged();
    partial void OnStandardSlopeValueChanging(System.Nullable<double> value);
    partial void OnStandardSlopeValueChanged();
    partial void OnNoteChanging(string value);
    partial void OnNoteChanged();
    partial void OnReferencePointIdChanging(System.Nullable<int> value);
    partial void OnReferencePointIdChanged();
    #endregion
		
		public TblPointsInCurbRampTemplate()
		{
			this._TblPointsInCurbRampTemplates = new EntitySet<TblPointsInCurbRampTemplate>(new Action<TblPointsInCurbRampTemplate>(this.attach_TblPointsInCurbRampTemplates), new Action<TblPointsInCurbRampTemplate>(this.detach_TblPointsInCurbRampTemplates));
			this._TblStandardInCurbRampTemplates = new EntitySet<TblStandardInCurbRampTemplate>(new Action<TblStandardInCurbRampTemplate>(this.attach_TblStandardInCurbRampTemplates), new Action<TblStandardInCurbRampTemplate>(this.detach_TblStandardInCurbRampTemplates));
			this._TblStandardInCurbRampTemplates1 = new EntitySet<TblStandardInCurbRampTemplate>(new Action<TblStandardInCurbRampTemplate>(this.attach_TblStandardInCurbRampTemplates1), new Action<TblStandardInCurbRampTemplate>(this.detach_TblStandardInCurbRampTemplates1));
			this._TblIsometricLineInTemplates = new EntitySet<TblIsometricLineInTemplate>(new Action<TblIsometricLineInTemplate>(this.attach_TblIsometricLineInTemplates), new Action<TblIsometricLineInTemplate>(this.detach_TblIsometricLineInTemplates));
			this._TblIsometricLineInTemplates1 = new EntitySet<TblIsometricLineInTemplate>(new Action<TblIsometricLineInTemplate>(this.attach_TblIsometricLineInTemplates1), new Action<TblIsometricLineInTemplate>(this.detach_TblIsometricLineInTemplates1));
			this._TblIsometricShapePointInTemplates = new EntitySet<TblIsometricShapePointInTemplate>(new Action<TblIsometricShapePointInTemplate>(this.attach_TblIsometricShapePointInTemplates), new Action<TblIsometricShapePointInTemplate>(this.detach_TblIsometricShapePointInTemplates));
			this._TblPointsInCurbRampTemplate1 = default(EntityRef<TblPointsInCurbRampTemplate>);
			this._TblCurbRampTemplate = default(EntityRef<TblCurbRampTemplate>);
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
					this.OnIndexChanging(value);
					this.SendPropertyChanging();
					this._Index = value;
					this.SendPropertyChanged("Index");
					this.OnIndexChanged();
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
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
					this.OnTemplateIdChanging(value);
					this.SendPropertyChanging();
					this._TemplateId = value;
					this.SendPropertyChanged("TemplateId");
					this.OnTemplateIdChanged();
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
					this.OnSelectedChanging(value);
					this.SendPropertyChanging();
					this._Selected = value;
					this.SendPropertyChanged("Selected");
					this.OnSelectedChanged();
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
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
					this.OnReferencePointChanging(value);
					this.SendPropertyChanging();
					this._ReferencePoint = value;
					this.SendPropertyChanged("ReferencePoint");
					this.OnReferencePointChanged();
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
					this.OnStandardElevationValueChanging(value);
					this.SendPropertyChanging();
					this._StandardElevationValue = value;
					this.SendPropertyChanged("StandardElevationValue");
					this.OnStandardElevationValueChanged();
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
					this.OnStandardSlopeValueChanging(value);
					this.SendPropertyChanging();
					this._StandardSlopeValue = value;
					this.SendPropertyChanged("StandardSlopeValue");
					this.OnStandardSlopeValueChanged();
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
					if (this._TblPointsInCurbRampTemplate1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnReferencePointIdChanging(value);
					this.SendPropertyChanging();
					this._ReferencePointId = value;
					this.SendPropertyChanged("ReferencePointId");
					this.OnReferencePointIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblPointsInCurbRampTemplate_TblPointsInCurbRampTemplate", Storage="_TblPointsInCurbRampTemplates", ThisKey="Id", OtherKey="ReferencePointId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblPointsInCurbRampTemplate_TblStandardInCurbRampTemplate", Storage="_TblStandardInCurbRampTemplates", ThisKey="Id", OtherKey="FirstPointId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblPointsInCurbRampTemplate_TblStandardInCurbRampTemplate1", Storage="_TblStandardInCurbRampTemplates1", ThisKey="Id", OtherKey="SecondPointId")]
		public EntitySet<TblStandardInCurbRampTemplate> TblStandardInCurbRampTemplates1
		{
			get
			{
				return this._TblStandardInCurbRampTemplates1;
			}
			set
			{
				this._TblStandardInCurbRampTemplates1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblPointsInCurbRampTemplate_TblIsometricLineInTemplate", Storage="_TblIsometricLineInTemplates", ThisKey="Id", OtherKey="FirstPointId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblPointsInCurbRampTemplate_TblIsometricLineInTemplate1", Storage="_TblIsometricLineInTemplates1", ThisKey="Id", OtherKey="SecondPointId")]
		public EntitySet<TblIsometricLineInTemplate> TblIsometricLineInTemplates1
		{
			get
			{
				return this._TblIsometricLineInTemplates1;
			}
			set
			{
				this._TblIsometricLineInTemplates1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblPointsInCurbRampTemplate_TblIsometricShapePointInTemplate", Storage="_TblIsometricShapePointInTemplates", ThisKey="Id", OtherKey="PointId")]
		public EntitySet<TblIsometricShapePointInTemplate> TblIsometricShapePointInTemplates
		{
			get
			{
				return this._TblIsometricShapePointInTemplates;
			}
			set
			{
				this._TblIsometricShapePointInTemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblPointsInCurbRampTemplate_TblPointsInCurbRampTemplate", Storage="_TblPointsInCurbRampTemplate1", ThisKey="ReferencePointId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblPointsInCurbRampTemplates.Remove(this);
					}
					this._TblPointsInCurbRampTemplate1.Entity = value;
					if ((value != null))
					{
						value.TblPointsInCurbRampTemplates.Add(this);
						this._ReferencePointId = value.Id;
					}
					else
					{
						this._ReferencePointId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TblPointsInCurbRampTemplate1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampTemplate_TblPointsInCurbRampTemplate", Storage="_TblCurbRampTemplate", ThisKey="TemplateId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblPointsInCurbRampTemplates.Remove(this);
					}
					this._TblCurbRampTemplate.Entity = value;
					if ((value != null))
					{
						value.TblPointsInCurbRampTemplates.Add(this);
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
		
		private void attach_TblPointsInCurbRampTemplates(TblPointsInCurbRampTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblPointsInCurbRampTemplate1 = this;
		}
		
		private void detach_TblPointsInCurbRampTemplates(TblPointsInCurbRampTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblPointsInCurbRampTemplate1 = null;
		}
		
		private void attach_TblStandardInCurbRampTemplates(TblStandardInCurbRampTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblPointsInCurbRampTemplate = this;
		}
		
		private void detach_TblStandardInCurbRampTemplates(TblStandardInCurbRampTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblPointsInCurbRampTemplate = null;
		}
		
		private void attach_TblStandardInCurbRampTemplates1(TblStandardInCurbRampTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblPointsInCurbRampTemplate1 = this;
		}
		
		private void detach_TblStandardInCurbRampTemplates1(TblStandardInCurbRampTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblPointsInCurbRampTemplate1 = null;
		}
		
		private void attach_TblIsometricLineInTemplates(TblIsometricLineInTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblPointsInCurbRampTemplate = this;
		}
		
		private void detach_TblIsometricLineInTemplates(TblIsometricLineInTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblPointsInCurbRampTemplate = null;
		}
		
		private void attach_TblIsometricLineInTemplates1(TblIsometricLineInTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblPointsInCurbRampTemplate1 = this;
		}
		
		private void detach_TblIsometricLineInTemplates1(TblIsometricLineInTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblPointsInCurbRampTemplate1 = null;
		}
		
		private void attach_TblIsometricShapePointInTemplates(TblIsometricShapePointInTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblPointsInCurbRampTemplate = this;
		}
		
		private void detach_TblIsometricShapePointInTemplates(TblIsometricShapePointInTemplate entity)
		{
			this.SendPropertyChanging();
			entity.TblPointsInCurbRampTemplate = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblStandardInCurbRampTemplate")]
	public partial class TblStandardInCurbRampTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CurbRampTemplateId;
		
		private int _FirstPointId;
		
		private int _SecondPointId;
		
		private System.Nullable<int> _StandardType;
		
		private double _MinValue;
		
		private double _MaxValue;
		
		private string _Note;
		
		private EntityRef<TblPointsInCurbRampTemplate> _TblPointsInCurbRampTemplate;
		
		private EntityRef<TblPointsInCurbRampTemplate> _TblPointsInCurbRampTemplate1;
		
		private EntityRef<TblCurbRampTemplate> _TblCurbRampTemplate;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnCurbRampTemplateIdChanging(int value);
    partial void OnCurbRampTemplateIdChanged();
    partial void OnFirstPointIdChanging(int value);
    partial void OnFirstPointIdChanged();
    partial void OnSecondPointIdChanging(int value);
    partial void OnSecondPointIdChanged();
    partial void OnStandardTypeChanging(System.Nullable<int> value);
    partial void OnStandardTypeChanged();
    partial void OnMinValueChanging(double value);
    partial void OnMinValueChanged();
    partial void OnMaxValueChanging(double value);
    partial void OnMaxValueChanged();
    partial void OnNoteChanging(string value);
    partial void OnNoteChanged();
    #endregion
		
		public TblStandardInCurbRampTemplate()
		{
			this._TblPointsInCurbRampTemplate = default(EntityRef<TblPointsInCurbRampTemplate>);
			this._TblPointsInCurbRampTemplate1 = default(EntityRef<TblPointsInCurbRampTemplate>);
			this._TblCurbRampTemplate = default(EntityRef<TblCurbRampTemplate>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurbRampTemplateId", DbType="Int NOT NULL")]
		public int CurbRampTemplateId
		{
			get
			{
				return this._CurbRampTemplateId;
			}
			set
			{
				if ((this._CurbRampTemplateId != value))
				{
					if (this._TblCurbRampTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCurbRampTemplateIdChanging(value);
					this.SendPropertyChanging();
					this._CurbRampTemplateId = value;
					this.SendPropertyChanged("CurbRampTemplateId");
					this.OnCurbRampTemplateIdChanged();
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
					this.OnFirstPointIdChanging(value);
					this.SendPropertyChanging();
					this._FirstPointId = value;
					this.SendPropertyChanged("FirstPointId");
					this.OnFirstPointIdChanged();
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
					this.OnSecondPointIdChanging(value);
					this.SendPropertyChanging();
					this._SecondPointId = value;
					this.SendPropertyChanged("SecondPointId");
					this.OnSecondPointIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardType", DbType="Int")]
		public System.Nullable<int> StandardType
		{
			get
			{
				return this._StandardType;
			}
			set
			{
				if ((this._StandardType != value))
				{
					this.OnStandardTypeChanging(value);
					this.SendPropertyChanging();
					this._StandardType = value;
					this.SendPropertyChanged("StandardType");
					this.OnStandardTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinValue", DbType="Float NOT NULL")]
		public double MinValue
		{
			get
			{
				return this._MinValue;
			}
			set
			{
				if ((this._MinValue != value))
				{
					this.OnMinValueChanging(value);
					this.SendPropertyChanging();
					this._MinValue = value;
					this.SendPropertyChanged("MinValue");
					this.OnMinValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxValue", DbType="Float NOT NULL")]
		public double MaxValue
		{
			get
			{
				return this._MaxValue;
			}
			set
			{
				if ((this._MaxValue != value))
				{
					this.OnMaxValueChanging(value);
					this.SendPropertyChanging();
					this._MaxValue = value;
					this.SendPropertyChanged("MaxValue");
					this.OnMaxValueChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblPointsInCurbRampTemplate_TblStandardInCurbRampTemplate", Storage="_TblPointsInCurbRampTemplate", ThisKey="FirstPointId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblStandardInCurbRampTemplates.Remove(this);
					}
					this._TblPointsInCurbRampTemplate.Entity = value;
					if ((value != null))
					{
						value.TblStandardInCurbRampTemplates.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblPointsInCurbRampTemplate_TblStandardInCurbRampTemplate1", Storage="_TblPointsInCurbRampTemplate1", ThisKey="SecondPointId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblStandardInCurbRampTemplates1.Remove(this);
					}
					this._TblPointsInCurbRampTemplate1.Entity = value;
					if ((value != null))
					{
						value.TblStandardInCurbRampTemplates1.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCurbRampTemplate_TblStandardInCurbRampTemplate", Storage="_TblCurbRampTemplate", ThisKey="CurbRampTemplateId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TblStandardInCurbRampTemplates.Remove(this);
					}
					this._TblCurbRampTemplate.Entity = value;
					if ((value != null))
					{
						value.TblStandardInCurbRampTemplates.Add(this);
						this._CurbRampTemplateId = value.Id;
					}
					else
					{
						this._CurbRampTemplateId = default(int);
					}
					this.SendPropertyChanged("TblCurbRampTemplate");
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
