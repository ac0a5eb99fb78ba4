/*
 * Maps a row of dbo.TblCriteriaValue to a change-tracked LINQ to SQL object that ties one criteria
 * to one sign agency and carries value text, optional min and max text, a note, a unit type and a
 * bit flag. It sits in the middle of three associations. Two foreign keys, CriteriaID and
 * AgencyID, are each mirrored by an entity reference whose setter keeps the key and the parent's
 * TblCriteriaValues collection in step. A child collection holds TblCriteriaInRoadway rows that
 * point back through CriteriaItemId. Every scalar setter fires PropertyChanging and
 * PropertyChanged only when the value actually changes.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblCriteriaValue")]
    public class TblCriteriaValue : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every PropertyChanging notification; its empty property name means the event
        /// never says which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Id;
        
        /// <summary>
        /// Foreign key to TblCriteria.Id. While _TblCriteria holds an entity, this key changes only
        /// through the TblCriteria setter, which copies that entity's Id here.
        /// </summary>
        private int _CriteriaID;
        
        private int _UnitType;
        
        /// <summary>
        /// Foreign key to TblSignAgency.Id, guarded by _TblSignAgency in the same way.
        /// </summary>
        private int _AgencyID;
        
        private string _Parameter;
        
        private string _CriteriaValue;
        
        private bool _isVary;
        
        /// <summary>
        /// Min and max are held as text, like CriteriaValue, and their setters store any string
        /// without parsing or comparing the two.
        /// </summary>
        private string _MinValue;
        
        private string _MaxValue;
        
        private string _Note;
        
        private EntitySet<TblCriteriaInRoadway> _TblCriteriaInRoadways;
        
        private EntityRef<TblSignAgency> _TblSignAgency;
        
        private EntityRef<TblCriteria> _TblCriteria;
        
        public TblCriteriaValue()
        {
            // Registers the callbacks that run when a roadway entry is added to or removed from
            // the set. Both entity references start empty, so the raw key setters are allowed
            // until an entity is loaded or assigned.
            this._TblCriteriaInRoadways = new EntitySet<TblCriteriaInRoadway>(new Action<TblCriteriaInRoadway>(this.attach_TblCriteriaInRoadways), new Action<TblCriteriaInRoadway>(this.detach_TblCriteriaInRoadways));
            this._TblSignAgency = default(EntityRef<TblSignAgency>);
            this._TblCriteria = default(EntityRef<TblCriteria>);
        }
        
        /// <summary>
        /// Identity key filled in by the database; AutoSync.OnInsert copies the generated value
        /// back after insert, so an unsaved object reads 0.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CriteriaID", DbType="Int NOT NULL")]
        public int CriteriaID
        {
            get
            {
                return this._CriteriaID;
            }
            set
            {
                if ((this._CriteriaID != value))
                {
                    // Once the criteria entity is loaded or assigned, the raw key may not change.
                    // For example, with criteria 3 loaded, setting CriteriaID to 4 throws, while
                    // setting it to 3 is a no-op; assign TblCriteria instead.
                    if (this._TblCriteria.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CriteriaID = value;
                    this.SendPropertyChanged("CriteriaID");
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgencyID", DbType="Int NOT NULL")]
        public int AgencyID
        {
            get
            {
                return this._AgencyID;
            }
            set
            {
                if ((this._AgencyID != value))
                {
                    // Same rule for the agency: with agency 7 present, AgencyID = 8 throws, and
                    // TblSignAgency must be assigned to move the row.
                    if (this._TblSignAgency.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AgencyID = value;
                    this.SendPropertyChanged("AgencyID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parameter", DbType="NVarChar(300)")]
        public string Parameter
        {
            get
            {
                return this._Parameter;
            }
            set
            {
                // String != compares contents, so assigning equal text in a new string instance
                // raises no events, while a change from null to empty text does.
                if ((this._Parameter != value))
                {
                    this.SendPropertyChanging();
                    this._Parameter = value;
                    this.SendPropertyChanged("Parameter");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CriteriaValue", DbType="NVarChar(50)")]
        public string CriteriaValue
        {
            get
            {
                return this._CriteriaValue;
            }
            set
            {
                // The 50-character limit in DbType is not checked by the setter; a longer string
                // is kept in the object as given.
                if ((this._CriteriaValue != value))
                {
                    this.SendPropertyChanging();
                    this._CriteriaValue = value;
                    this.SendPropertyChanged("CriteriaValue");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isVary", DbType="Bit NOT NULL")]
        public bool isVary
        {
            get
            {
                return this._isVary;
            }
            set
            {
                if ((this._isVary != value))
                {
                    this.SendPropertyChanging();
                    this._isVary = value;
                    this.SendPropertyChanged("isVary");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinValue", DbType="NVarChar(50)")]
        public string MinValue
        {
            get
            {
                return this._MinValue;
            }
            set
            {
                if ((this._MinValue != value))
                {
                    this.SendPropertyChanging();
                    this._MinValue = value;
                    this.SendPropertyChanged("MinValue");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxValue", DbType="NVarChar(50)")]
        public string MaxValue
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="NVarChar(500)")]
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
        
        /// <summary>
        /// Child rows are those whose CriteriaItemId equals this Id.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCriteriaValue_TblCriteriaInRoadway", Storage="_TblCriteriaInRoadways", ThisKey="Id", OtherKey="CriteriaItemId")]
        public EntitySet<TblCriteriaInRoadway> TblCriteriaInRoadways
        {
            get
            {
                return this._TblCriteriaInRoadways;
            }
            set
            {
                // Assign fills the existing set with the given items rather than replacing the set
                // object, so the attach and detach callbacks stay registered.
                this._TblCriteriaInRoadways.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblSignAgency_TblCriteriaValue", Storage="_TblSignAgency", ThisKey="AgencyID", OtherKey="Id", IsForeignKey=true)]
        public TblSignAgency TblSignAgency
        {
            get
            {
                return this._TblSignAgency.Entity;
            }
            set
            {
                TblSignAgency previousValue = this._TblSignAgency.Entity;
                // The second test lets the very first assignment run even if it equals the current
                // entity, such as null on an unloaded reference, so the reference becomes marked
                // as assigned.
                if (((previousValue != value) 
                            || (this._TblSignAgency.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Emptying the reference before removing from the old agency's collection
                        // means a call back into this setter with null finds no previous value and
                        // stops there.
                        this._TblSignAgency.Entity = null;
                        previousValue.TblCriteriaValues.Remove(this);
                    }
                    this._TblSignAgency.Entity = value;
                    if ((value != null))
                    {
                        value.TblCriteriaValues.Add(this);
                        // The key field is written directly because the AgencyID setter would
                        // throw now that the reference holds a value. For example, moving from
                        // agency 7 to agency 8 sets _AgencyID to 8 and raises only a TblSignAgency
                        // event.
                        this._AgencyID = value.Id;
                    }
                    else
                    {
                        // Clearing the agency sets AgencyID to 0 without raising an AgencyID
                        // event.
                        this._AgencyID = default(int);
                    }
                    this.SendPropertyChanged("TblSignAgency");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCriteria_TblCriteriaValue", Storage="_TblCriteria", ThisKey="CriteriaID", OtherKey="Id", IsForeignKey=true)]
        public TblCriteria TblCriteria
        {
            get
            {
                return this._TblCriteria.Entity;
            }
            set
            {
                TblCriteria previousValue = this._TblCriteria.Entity;
                // Same flow as TblSignAgency: the row moves between TblCriteria.TblCriteriaValues
                // collections, and CriteriaID follows the new entity's Id, or 0 for null.
                if (((previousValue != value) 
                            || (this._TblCriteria.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._TblCriteria.Entity = null;
                        previousValue.TblCriteriaValues.Remove(this);
                    }
                    this._TblCriteria.Entity = value;
                    if ((value != null))
                    {
                        value.TblCriteriaValues.Add(this);
                        this._CriteriaID = value.Id;
                    }
                    else
                    {
                        this._CriteriaID = default(int);
                    }
                    this.SendPropertyChanged("TblCriteria");
                }
            }
        }
        
        /// <summary>
        /// Raised before each write so a listening DataContext can note the object as changing;
        /// subclasses may override it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates a fresh argument per call because, unlike the changing event, this one carries
        /// the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Run by the set when an entry is added: the criteria value reports itself as changing,
        /// then the entry's TblCriteriaValue is pointed back at it.
        /// </summary>
        private void attach_TblCriteriaInRoadways(TblCriteriaInRoadway entity)
        {
            this.SendPropertyChanging();
            entity.TblCriteriaValue = this;
        }
        
        /// <summary>
        /// Counterpart of attach: the removed entry loses its reference to this criteria value.
        /// </summary>
        private void detach_TblCriteriaInRoadways(TblCriteriaInRoadway entity)
        {
            this.SendPropertyChanging();
            entity.TblCriteriaValue = null;
        }
    }
}
