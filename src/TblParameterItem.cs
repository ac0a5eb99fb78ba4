/*
 * Maps a row of dbo.TblParameterItem to a change-tracked LINQ to SQL object: a named item
 * belonging to one TblParameter, with an optional numeric range and an integer unit type. Its
 * single association is the ParameterId foreign key, mirrored by the TblParameter reference, whose
 * setter keeps the key and the parent's TblParameterItems collection in step. Unlike the
 * check-list and criteria-value classes, it has no child collection. Setters raise
 * PropertyChanging and PropertyChanged around each real change.
 */
namespace GALBERIX
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblParameterItem")]
    public class TblParameterItem : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Id;
        
        private int _ParameterId;
        
        private string _Item;
        
        /// <summary>
        /// Null means no bound is stored. The setters compare with lifted !=, so null to null
        /// raises nothing, while 2.5 to null raises both events.
        /// </summary>
        private System.Nullable<double> _MinValue;
        
        private System.Nullable<double> _MaxValue;
        
        private int _UnitType;
        
        private EntityRef<TblParameter> _TblParameter;
        
        public TblParameterItem()
        {
            this._TblParameter = default(EntityRef<TblParameter>);
        }
        
        /// <summary>
        /// Database identity key, copied back into _Id after insert through AutoSync.OnInsert; it
        /// is 0 until then.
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
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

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
                    // While the parameter entity is loaded or assigned, the raw key cannot change.
                    // For example, with parameter 4 loaded, ParameterId = 6 throws, while
                    // ParameterId = 4 is ignored by the equality guard.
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
        
        /// <summary>
        /// CanBeNull=false marks the column as required for the mapping, but the setter itself
        /// accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string Item
        {
            get
            {
                return this._Item;
            }
            set
            {
                if ((this._Item != value))
                {
                    this.SendPropertyChanging();
                    this._Item = value;
                    this.SendPropertyChanged("Item");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinValue", DbType="Float")]
        public System.Nullable<double> MinValue
        {
            get
            {
                return this._MinValue;
            }
            set
            {
                // For doubles NaN != NaN is true, so assigning NaN over a stored NaN raises both
                // events again.
                if ((this._MinValue != value))
                {
                    this.SendPropertyChanging();
                    this._MinValue = value;
                    this.SendPropertyChanged("MinValue");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxValue", DbType="Float")]
        public System.Nullable<double> MaxValue
        {
            get
            {
                return this._MaxValue;
            }
            set
            {
                if ((this._MaxValue != value))
                {
                    this.SendPropertyChanging();
                    this._MaxValue = value;
                    this.SendPropertyChanged("MaxValue");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitType", DbType="Int NOT NULL")]
        public int UnitType
        {
            get
            {
                return this._UnitType;
            }
            set
            {
                if ((this._UnitType != value))
                {
                    this.SendPropertyChanging();
                    this._UnitType = value;
                    this.SendPropertyChanged("UnitType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblParameter_TblParameterItem", Storage="_TblParameter", ThisKey="ParameterId", OtherKey="Id", IsForeignKey=true)]
        public TblParameter TblParameter
        {
            get
            {
                return this._TblParameter.Entity;
            }
            set
            {
                TblParameter previousValue = this._TblParameter.Entity;
                // Runs when the entity differs or when the reference has never been loaded or
                // assigned, so a first assignment of null still marks it assigned.
                if (((previousValue != value) 
                            || (this._TblParameter.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is emptied before removing from the old parameter's
                        // collection, so any call back into this setter with null sees no previous
                        // value.
                        this._TblParameter.Entity = null;
                        previousValue.TblParameterItems.Remove(this);
                    }
                    this._TblParameter.Entity = value;
                    if ((value != null))
                    {
                        value.TblParameterItems.Add(this);
                        // Written directly because the ParameterId setter would now throw. For
                        // example, moving to parameter 6 sets _ParameterId to 6, and only
                        // TblParameter is announced.
                        this._ParameterId = value.Id;
                    }
                    else
                    {
                        // Without a parameter, the key falls back to 0.
                        this._ParameterId = default(int);
                    }
                    this.SendPropertyChanged("TblParameter");
                }
            }
        }
        
        /// <summary>
        /// Raised before every write with the shared empty-name argument, so a listening
        /// DataContext can note the object as changing.
        /// </summary>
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
