/*
 * Maps one row of dbo.TblCheckList to a change-tracked LINQ to SQL object that links a check list
 * to its owning company and to its criteria entries. Each column setter compares the new value
 * with the stored one. Only when they differ does it raise PropertyChanging before the write and
 * PropertyChanged after it, which is how a DataContext learns that the row needs updating. The
 * company link is kept in step from both ends: the foreign-key field follows whichever entity is
 * assigned, and the check list moves between the companies' TblCheckLists collections.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblCheckList")]
    public class TblCheckList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared argument with an empty property name serves every PropertyChanging
        /// notification, so listeners learn that the object is about to change but not which
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Id;
        
        private int _CompanyId;
        
        private string _Name;
        
        private string _Description;
        
        private EntitySet<TblCriteriaInCheckList> _TblCriteriaInCheckLists;
        
        /// <summary>
        /// Holds the company entity. Once it has been loaded or assigned, HasLoadedOrAssignedValue
        /// is true and CompanyId can only change through TblCompanyofUser.
        /// </summary>
        private EntityRef<TblCompanyofUser> _TblCompanyofUser;
        
        public TblCheckList()
        {
            // Adding an item to the set runs attach_TblCriteriaInCheckLists and removing one runs
            // detach_TblCriteriaInCheckLists, which keep each entry's back-reference in step with
            // the set.
            this._TblCriteriaInCheckLists = new EntitySet<TblCriteriaInCheckList>(new Action<TblCriteriaInCheckList>(this.attach_TblCriteriaInCheckLists), new Action<TblCriteriaInCheckList>(this.detach_TblCriteriaInCheckLists));
            this._TblCompanyofUser = default(EntityRef<TblCompanyofUser>);
        }
        
        /// <summary>
        /// The database generates this identity key, and AutoSync.OnInsert has LINQ to SQL copy the
        /// generated value into _Id after the insert, so a new object reads 0 until it is saved.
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
                    // Writing the raw key while the company entity is present would contradict it,
                    // so the setter throws. For example, with company 5 loaded, setting CompanyId
                    // to 9 throws, while setting it to 5 does nothing because the guard above sees
                    // no change.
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCheckList_TblCriteriaInCheckList", Storage="_TblCriteriaInCheckLists", ThisKey="Id", OtherKey="ChecklistId")]
        public EntitySet<TblCriteriaInCheckList> TblCriteriaInCheckLists
        {
            get
            {
                return this._TblCriteriaInCheckLists;
            }
            set
            {
                // Assign copies the given items into the existing set instead of replacing the set
                // object, so the callbacks registered in the constructor stay in force.
                this._TblCriteriaInCheckLists.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblCompanyofUser_TblCheckList", Storage="_TblCompanyofUser", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
        public TblCompanyofUser TblCompanyofUser
        {
            get
            {
                return this._TblCompanyofUser.Entity;
            }
            set
            {
                TblCompanyofUser previousValue = this._TblCompanyofUser.Entity;
                // The second test lets an assignment run even when it matches the current entity,
                // for example null onto a never-loaded reference, which marks the reference as
                // assigned.
                if (((previousValue != value) 
                            || (this._TblCompanyofUser.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is emptied before the removal, so if removing from the old
                        // company's collection calls back into this setter with null, it finds no
                        // previous value and does not remove again.
                        this._TblCompanyofUser.Entity = null;
                        previousValue.TblCheckLists.Remove(this);
                    }
                    this._TblCompanyofUser.Entity = value;
                    if ((value != null))
                    {
                        value.TblCheckLists.Add(this);
                        // The key field is written directly because the CompanyId setter would now
                        // throw. Moving from company 5 to company 9 leaves _CompanyId at 9 and
                        // announces only TblCompanyofUser, not CompanyId.
                        this._CompanyId = value.Id;
                    }
                    else
                    {
                        // With no company the key falls back to 0.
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
        
        /// <summary>
        /// Run by the set when an entry is added: the check list reports itself as changing, then
        /// the entry is pointed back at it.
        /// </summary>
        private void attach_TblCriteriaInCheckLists(TblCriteriaInCheckList entity)
        {
            this.SendPropertyChanging();
            entity.TblCheckList = this;
        }
        
        private void detach_TblCriteriaInCheckLists(TblCriteriaInCheckList entity)
        {
            this.SendPropertyChanging();
            entity.TblCheckList = null;
        }
    }
}
