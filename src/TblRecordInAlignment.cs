/*
 * Maps one row of the dbo.TblRecordInAlignment table to a LINQ to SQL entity whose properties are
 * backed by private fields. Each row belongs to one TblAlignmentInProject through the AlignmentId
 * foreign key, held alongside an EntityRef to the parent object. Every column setter follows the
 * same sequence: skip if the value is equal, call the optional Changing hook, raise
 * PropertyChanging, store the field, raise PropertyChanged with the property name, then call the
 * optional Changed hook. The association setter keeps both sides in step by moving this record
 * between the parents' TblRecordInAlignments collections and copying the parent's Id into the key
 * field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Remoting.Lifetime;
using Microsoft.VisualBasic;

namespace GALBERIX
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblRecordInAlignment")]
    public partial class TblRecordInAlignment : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared argument object with an empty property name is reused for every
        /// PropertyChanging raise, so no allocation happens per assignment, but listeners are never
        /// told which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing field for the identity key; the database fills it on insert, and LINQ to SQL
        /// writes it straight into this field through the Storage mapping.
        /// </summary>
        private int _Id;
        
        private int _Index;
        
        /// <summary>
        /// Foreign key field, also written directly by the association setter, which bypasses the
        /// AlignmentId property and its guard.
        /// </summary>
        private int _AlignmentId;
        
        private bool _IsLinear;
        
        private string _Item;
        
        private string _PC_Desc;
        
        private string _PI_Desc;
        
        private string _CC_Desc;
        
        private string _PT_Desc;
        
        /// <summary>
        /// Non-nullable doubles start at 0 on a new instance, and that 0 is what gets inserted if
        /// nothing is assigned.
        /// </summary>
        private double _PC_Northing;
        
        /// <summary>
        /// Nullable doubles correspond to Float columns without NOT NULL, so null means the column
        /// holds no value.
        /// </summary>
        private System.Nullable<double> _PI_Northing;
        
        private System.Nullable<double> _CC_Northing;
        
        private double _PT_Northing;
        
        private double _PC_Easting;
        
        private System.Nullable<double> _PI_Easting;
        
        private System.Nullable<double> _CC_Easting;
        
        private double _PT_Easting;
        
        /// <summary>
        /// String fields start as null; PC_Station and PT_Station are mapped as non-null columns,
        /// but nothing here prevents null.
        /// </summary>
        private string _PC_Station;
        
        private string _PI_Station;
        
        private string _PT_Station;
        
        private string _Bearing;
        
        private double _Length;
        
        private string _Delta;
        
        private System.Nullable<double> _Radius;
        
        private string _Superelevation;
        
        private string _DesignSpeed;
        
        private System.Nullable<double> _Tangent;
        
        private System.Nullable<double> _Chord;
        
        private System.Nullable<double> _MiddleOrdinate;
        
        private System.Nullable<double> _External;
        
        private string _TDI;
        
        private string _RDI;
        
        private string _CD;
        
        private string _TDO;
        
        private string _RDO;
        
        /// <summary>
        /// Holds the parent alignment, which is either assigned in code or supplied by the data
        /// context; its HasLoadedOrAssignedValue flag decides whether AlignmentId may still be set
        /// directly.
        /// </summary>
        private EntityRef<TblAlignmentInProject> _TblAlignmentInProject;

        public TblRecordInAlignment()
        {
            // Starts with no parent attached, so AlignmentId can be set directly until a parent is
            // loaded or assigned.
            this._TblAlignmentInProject = default(EntityRef<TblAlignmentInProject>);
            // Runs last so any implementation sees the initialised reference; with no implementing
            // declaration the call does nothing.
            OnCreated();
        }
        
        /// <summary>
        /// Identity primary key with IsDbGenerated and AutoSync.OnInsert, so after SubmitChanges
        /// inserts the row LINQ to SQL reads the generated value back into _Id without going
        /// through this setter or raising events.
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
                // Assigning the value already held returns here without hooks or events, so the
                // entity is not reported as changed.
                if ((this._Id != value))
                {
                    // The hook runs before anything is raised or stored; an exception thrown from
                    // it leaves the field and listeners untouched.
                    this.OnIdChanging(value);
                    // PropertyChanging must come before the store, because change-tracking
                    // listeners need to see the entity while it still holds the old value.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The column name is bracketed because INDEX is a reserved word in T-SQL and would
        /// otherwise break the generated SQL.
        /// </summary>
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
        
        /// <summary>
        /// Foreign key column paired with the TblAlignmentInProject association below through
        /// ThisKey.
        /// </summary>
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
                    // Once a parent object is loaded or assigned, changing only the key would let
                    // the key and the object reference disagree, so this throws instead. Change
                    // the parent through the TblAlignmentInProject property. Assigning the same
                    // key passes because the equality check above returns first.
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
        
        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a new record is false until set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLinear", DbType="Bit NOT NULL")]
        public bool IsLinear
        {
            get
            {
                return this._IsLinear;
            }
            set
            {
                if ((this._IsLinear != value))
                {
                    this.OnIsLinearChanging(value);
                    this.SendPropertyChanging();
                    this._IsLinear = value;
                    this.SendPropertyChanged("IsLinear");
                    this.OnIsLinearChanged();
                }
            }
        }
        
        /// <summary>
        /// The setter does not check length; only the database applies the NVarChar(10) limit when
        /// changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="NVarChar(10)")]
        public string Item
        {
            get
            {
                return this._Item;
            }
            set
            {
                // String != compares values, so null and the empty string count as different and
                // switching between them raises the events.
                if ((this._Item != value))
                {
                    this.OnItemChanging(value);
                    this.SendPropertyChanging();
                    this._Item = value;
                    this.SendPropertyChanged("Item");
                    this.OnItemChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PC_Desc", DbType="NVarChar(10)")]
        public string PC_Desc
        {
            get
            {
                return this._PC_Desc;
            }
            set
            {
                if ((this._PC_Desc != value))
                {
                    this.OnPC_DescChanging(value);
                    this.SendPropertyChanging();
                    this._PC_Desc = value;
                    this.SendPropertyChanged("PC_Desc");
                    this.OnPC_DescChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PI_Desc", DbType="NVarChar(10)")]
        public string PI_Desc
        {
            get
            {
                return this._PI_Desc;
            }
            set
            {
                if ((this._PI_Desc != value))
                {
                    this.OnPI_DescChanging(value);
                    this.SendPropertyChanging();
                    this._PI_Desc = value;
                    this.SendPropertyChanged("PI_Desc");
                    this.OnPI_DescChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CC_Desc", DbType="NVarChar(10)")]
        public string CC_Desc
        {
            get
            {
                return this._CC_Desc;
            }
            set
            {
                if ((this._CC_Desc != value))
                {
                    this.OnCC_DescChanging(value);
                    this.SendPropertyChanging();
                    this._CC_Desc = value;
                    this.SendPropertyChanged("CC_Desc");
                    this.OnCC_DescChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PT_Desc", DbType="NVarChar(10)")]
        public string PT_Desc
        {
            get
            {
                return this._PT_Desc;
            }
            set
            {
                if ((this._PT_Desc != value))
                {
                    this.OnPT_DescChanging(value);
                    this.SendPropertyChanging();
                    this._PT_Desc = value;
                    this.SendPropertyChanged("PT_Desc");
                    this.OnPT_DescChanged();
                }
            }
        }
        
        /// <summary>
        /// Float NOT NULL maps to a non-nullable double; reads and writes go through _PC_Northing,
        /// so setting the field during materialisation raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PC_Northing", DbType="Float NOT NULL")]
        public double PC_Northing
        {
            get
            {
                return this._PC_Northing;
            }
            set
            {
                // Double inequality treats NaN as unequal to itself, so assigning NaN to a field
                // already holding NaN still runs the hooks and raises both events each time.
                if ((this._PC_Northing != value))
                {
                    this.OnPC_NorthingChanging(value);
                    this.SendPropertyChanging();
                    this._PC_Northing = value;
                    this.SendPropertyChanged("PC_Northing");
                    this.OnPC_NorthingChanged();
                }
            }
        }
        
        /// <summary>
        /// Float without NOT NULL maps to Nullable&lt;double&gt;, and the hooks for this property
        /// receive null when the column is cleared.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PI_Northing", DbType="Float")]
        public System.Nullable<double> PI_Northing
        {
            get
            {
                return this._PI_Northing;
            }
            set
            {
                // Lifted != makes null and null equal, so there is no event; null and 0.0 differ,
                // so there is an event. Clearing a stored value to null therefore counts as a
                // change.
                if ((this._PI_Northing != value))
                {
                    this.OnPI_NorthingChanging(value);
                    this.SendPropertyChanging();
                    this._PI_Northing = value;
                    this.SendPropertyChanged("PI_Northing");
                    this.OnPI_NorthingChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CC_Northing", DbType="Float")]
        public System.Nullable<double> CC_Northing
        {
            get
            {
                return this._CC_Northing;
            }
            set
            {
                if ((this._CC_Northing != value))
                {
                    this.OnCC_NorthingChanging(value);
                    this.SendPropertyChanging();
                    this._CC_Northing = value;
                    this.SendPropertyChanged("CC_Northing");
                    this.OnCC_NorthingChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PT_Northing", DbType="Float NOT NULL")]
        public double PT_Northing
        {
            get
            {
                return this._PT_Northing;
            }
            set
            {
                if ((this._PT_Northing != value))
                {
                    this.OnPT_NorthingChanging(value);
                    this.SendPropertyChanging();
                    this._PT_Northing = value;
                    this.SendPropertyChanged("PT_Northing");
                    this.OnPT_NorthingChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PC_Easting", DbType="Float NOT NULL")]
        public double PC_Easting
        {
            get
            {
                return this._PC_Easting;
            }
            set
            {
                if ((this._PC_Easting != value))
                {
                    this.OnPC_EastingChanging(value);
                    this.SendPropertyChanging();
                    this._PC_Easting = value;
                    this.SendPropertyChanged("PC_Easting");
                    this.OnPC_EastingChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PI_Easting", DbType="Float")]
        public System.Nullable<double> PI_Easting
        {
            get
            {
                return this._PI_Easting;
            }
            set
            {
                if ((this._PI_Easting != value))
                {
                    this.OnPI_EastingChanging(value);
                    this.SendPropertyChanging();
                    this._PI_Easting = value;
                    this.SendPropertyChanged("PI_Easting");
                    this.OnPI_EastingChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CC_Easting", DbType="Float")]
        public System.Nullable<double> CC_Easting
        {
            get
            {
                return this._CC_Easting;
            }
            set
            {
                if ((this._CC_Easting != value))
                {
                    this.OnCC_EastingChanging(value);
                    this.SendPropertyChanging();
                    this._CC_Easting = value;
                    this.SendPropertyChanged("CC_Easting");
                    this.OnCC_EastingChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PT_Easting", DbType="Float NOT NULL")]
        public double PT_Easting
        {
            get
            {
                return this._PT_Easting;
            }
            set
            {
                if ((this._PT_Easting != value))
                {
                    this.OnPT_EastingChanging(value);
                    this.SendPropertyChanging();
                    this._PT_Easting = value;
                    this.SendPropertyChanged("PT_Easting");
                    this.OnPT_EastingChanged();
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false declares the column non-null to the mapping; the setter itself still
        /// accepts null and raises events for it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PC_Station", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
        public string PC_Station
        {
            get
            {
                return this._PC_Station;
            }
            set
            {
                if ((this._PC_Station != value))
                {
                    this.OnPC_StationChanging(value);
                    this.SendPropertyChanging();
                    this._PC_Station = value;
                    this.SendPropertyChanged("PC_Station");
                    this.OnPC_StationChanged();
                }
            }
        }
        
        /// <summary>
        /// Unlike PC_Station and PT_Station, this station column is nullable, so the middle point's
        /// station may be absent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PI_Station", DbType="NVarChar(30)")]
        public string PI_Station
        {
            get
            {
                return this._PI_Station;
            }
            set
            {
                if ((this._PI_Station != value))
                {
                    this.OnPI_StationChanging(value);
                    this.SendPropertyChanging();
                    this._PI_Station = value;
                    this.SendPropertyChanged("PI_Station");
                    this.OnPI_StationChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-null NVarChar(30) like PC_Station, so a new record needs a value here before it can
        /// be inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PT_Station", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
        public string PT_Station
        {
            get
            {
                return this._PT_Station;
            }
            set
            {
                if ((this._PT_Station != value))
                {
                    this.OnPT_StationChanging(value);
                    this.SendPropertyChanging();
                    this._PT_Station = value;
                    this.SendPropertyChanged("PT_Station");
                    this.OnPT_StationChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bearing", DbType="NVarChar(20)")]
        public string Bearing
        {
            get
            {
                return this._Bearing;
            }
            set
            {
                if ((this._Bearing != value))
                {
                    this.OnBearingChanging(value);
                    this.SendPropertyChanging();
                    this._Bearing = value;
                    this.SendPropertyChanged("Bearing");
                    this.OnBearingChanged();
                }
            }
        }
        
        /// <summary>
        /// Float NOT NULL, so unlike the curve values that follow, Length defaults to 0 rather than
        /// null when unset.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Float NOT NULL")]
        public double Length
        {
            get
            {
                return this._Length;
            }
            set
            {
                if ((this._Length != value))
                {
                    this.OnLengthChanging(value);
                    this.SendPropertyChanging();
                    this._Length = value;
                    this.SendPropertyChanged("Length");
                    this.OnLengthChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Delta", DbType="NVarChar(20)")]
        public string Delta
        {
            get
            {
                return this._Delta;
            }
            set
            {
                if ((this._Delta != value))
                {
                    this.OnDeltaChanging(value);
                    this.SendPropertyChanging();
                    this._Delta = value;
                    this.SendPropertyChanged("Delta");
                    this.OnDeltaChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable, as are Tangent, Chord, MiddleOrdinate and External; null stands for a record
        /// without these values, for example one with IsLinear set, though nothing here ties them
        /// together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radius", DbType="Float")]
        public System.Nullable<double> Radius
        {
            get
            {
                return this._Radius;
            }
            set
            {
                if ((this._Radius != value))
                {
                    this.OnRadiusChanging(value);
                    this.SendPropertyChanging();
                    this._Radius = value;
                    this.SendPropertyChanged("Radius");
                    this.OnRadiusChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Superelevation", DbType="NVarChar(10)")]
        public string Superelevation
        {
            get
            {
                return this._Superelevation;
            }
            set
            {
                if ((this._Superelevation != value))
                {
                    this.OnSuperelevationChanging(value);
                    this.SendPropertyChanging();
                    this._Superelevation = value;
                    this.SendPropertyChanged("Superelevation");
                    this.OnSuperelevationChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignSpeed", DbType="NVarChar(10)")]
        public string DesignSpeed
        {
            get
            {
                return this._DesignSpeed;
            }
            set
            {
                if ((this._DesignSpeed != value))
                {
                    this.OnDesignSpeedChanging(value);
                    this.SendPropertyChanging();
                    this._DesignSpeed = value;
                    this.SendPropertyChanged("DesignSpeed");
                    this.OnDesignSpeedChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tangent", DbType="Float")]
        public System.Nullable<double> Tangent
        {
            get
            {
                return this._Tangent;
            }
            set
            {
                if ((this._Tangent != value))
                {
                    this.OnTangentChanging(value);
                    this.SendPropertyChanging();
                    this._Tangent = value;
                    this.SendPropertyChanged("Tangent");
                    this.OnTangentChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chord", DbType="Float")]
        public System.Nullable<double> Chord
        {
            get
            {
                return this._Chord;
            }
            set
            {
                if ((this._Chord != value))
                {
                    this.OnChordChanging(value);
                    this.SendPropertyChanging();
                    this._Chord = value;
                    this.SendPropertyChanged("Chord");
                    this.OnChordChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiddleOrdinate", DbType="Float")]
        public System.Nullable<double> MiddleOrdinate
        {
            get
            {
                return this._MiddleOrdinate;
            }
            set
            {
                if ((this._MiddleOrdinate != value))
                {
                    this.OnMiddleOrdinateChanging(value);
                    this.SendPropertyChanging();
                    this._MiddleOrdinate = value;
                    this.SendPropertyChanged("MiddleOrdinate");
                    this.OnMiddleOrdinateChanged();
                }
            }
        }
        
        /// <summary>
        /// Bracketed because EXTERNAL is a reserved word in T-SQL; the C# property keeps the plain
        /// name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="[External]", Storage="_External", DbType="Float")]
        public System.Nullable<double> External
        {
            get
            {
                return this._External;
            }
            set
            {
                if ((this._External != value))
                {
                    this.OnExternalChanging(value);
                    this.SendPropertyChanging();
                    this._External = value;
                    this.SendPropertyChanged("External");
                    this.OnExternalChanged();
                }
            }
        }
        
        /// <summary>
        /// TDI, RDI, CD, TDO and RDO are free-text NVarChar(20) columns stored and compared as
        /// strings, with no parsing done here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TDI", DbType="NVarChar(20)")]
        public string TDI
        {
            get
            {
                return this._TDI;
            }
            set
            {
                if ((this._TDI != value))
                {
                    this.OnTDIChanging(value);
                    this.SendPropertyChanging();
                    this._TDI = value;
                    this.SendPropertyChanged("TDI");
                    this.OnTDIChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RDI", DbType="NVarChar(20)")]
        public string RDI
        {
            get
            {
                return this._RDI;
            }
            set
            {
                if ((this._RDI != value))
                {
                    this.OnRDIChanging(value);
                    this.SendPropertyChanging();
                    this._RDI = value;
                    this.SendPropertyChanged("RDI");
                    this.OnRDIChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CD", DbType="NVarChar(20)")]
        public string CD
        {
            get
            {
                return this._CD;
            }
            set
            {
                if ((this._CD != value))
                {
                    this.OnCDChanging(value);
                    this.SendPropertyChanging();
                    this._CD = value;
                    this.SendPropertyChanged("CD");
                    this.OnCDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TDO", DbType="NVarChar(20)")]
        public string TDO
        {
            get
            {
                return this._TDO;
            }
            set
            {
                if ((this._TDO != value))
                {
                    this.OnTDOChanging(value);
                    this.SendPropertyChanging();
                    this._TDO = value;
                    this.SendPropertyChanged("TDO");
                    this.OnTDOChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RDO", DbType="NVarChar(20)")]
        public string RDO
        {
            get
            {
                return this._RDO;
            }
            set
            {
                if ((this._RDO != value))
                {
                    this.OnRDOChanging(value);
                    this.SendPropertyChanging();
                    this._RDO = value;
                    this.SendPropertyChanged("RDO");
                    this.OnRDOChanged();
                }
            }
        }
        
        /// <summary>
        /// Child side of the TblAlignmentInProject_TblRecordInAlignment relation: ThisKey
        /// AlignmentId matches the parent's Id, and IsForeignKey marks this entity as the one
        /// holding the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblRecordInAlignment", Storage="_TblAlignmentInProject", ThisKey="AlignmentId", OtherKey="Id", IsForeignKey=true)]
        public TblAlignmentInProject TblAlignmentInProject
        {
            get
            {
                // Reading Entity returns the assigned parent, or whatever the data context
                // supplies for a deferred reference, which may cost a query on first access.
                return this._TblAlignmentInProject.Entity;
            }
            set
            {
                // The old parent is captured before anything changes, so it can be detached from
                // that parent's collection afterwards.
                TblAlignmentInProject previousValue = this._TblAlignmentInProject.Entity;
                // Proceeds when the parent differs, or when no parent has been loaded or assigned
                // yet even if the values match. For example, assigning null to a freshly
                // constructed record still runs and sets _AlignmentId to 0.
                if (((previousValue != value) 
                            || (this._TblAlignmentInProject.HasLoadedOrAssignedValue == false)))
                {
                    // Raised once before either side of the relation is touched, so tracking
                    // listeners capture the state before the move.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing from the old parent's
                        // collection. If that removal leads back into this setter with null,
                        // previousValue is then null and HasLoadedOrAssignedValue is set, so the
                        // condition finds nothing to do and recursion stops.
                        this._TblAlignmentInProject.Entity = null;
                        previousValue.TblRecordInAlignments.Remove(this);
                    }
                    this._TblAlignmentInProject.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's collection keeps its TblRecordInAlignments in
                        // step; a re-entrant set with this same value finds previousValue equal to
                        // value and does nothing.
                        value.TblRecordInAlignments.Add(this);
                        // The key is copied into the field, not through AlignmentId, so the
                        // foreign-key guard, the AlignmentId hooks and any AlignmentId change
                        // events are all skipped. A parent with Id 7 leaves _AlignmentId at 7.
                        this._AlignmentId = value.Id;
                    }
                    else
                    {
                        // Detaching resets the key to 0; the column is NOT NULL, so 0 is what
                        // would be stored unless another parent is assigned first.
                        this._AlignmentId = default(int);
                    }
                    // Only the association name is announced, even though the key field changed as
                    // well; listeners watching AlignmentId get no notification for this path.
                    this.SendPropertyChanged("TblAlignmentInProject");
                }
            }
        }
        
        /// <summary>
        /// A data context tracking this entity can subscribe here to learn that a value is about to
        /// change; the event argument never carries the property name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each stored change with the exact property name, which makes it suitable
        /// for data binding in the forms.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Optional hooks that another part of this partial class may implement; without one, each
        /// call does nothing. Changing hooks receive the new value while the field still holds the
        /// old one.
        /// </summary>
        partial void OnCreated();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnIndexChanging(int value);
        partial void OnIndexChanged();
        /// <summary>
        /// These hooks fire only when AlignmentId is set through its property, not when the
        /// association setter rewrites the key.
        /// </summary>
        partial void OnAlignmentIdChanging(int value);
        partial void OnAlignmentIdChanged();
        partial void OnIsLinearChanging(bool value);
        partial void OnIsLinearChanged();
        partial void OnItemChanging(string value);
        partial void OnItemChanged();
        partial void OnPC_DescChanging(string value);
        partial void OnPC_DescChanged();
        partial void OnPI_DescChanging(string value);
        partial void OnPI_DescChanged();
        partial void OnCC_DescChanging(string value);
        partial void OnCC_DescChanged();
        partial void OnPT_DescChanging(string value);
        partial void OnPT_DescChanged();
        partial void OnPC_NorthingChanging(double value);
        partial void OnPC_NorthingChanged();
        /// <summary>
        /// Hooks for nullable columns receive null when the value is being cleared.
        /// </summary>
        partial void OnPI_NorthingChanging(System.Nullable<double> value);
        partial void OnPI_NorthingChanged();
        partial void OnCC_NorthingChanging(System.Nullable<double> value);
        partial void OnCC_NorthingChanged();
        partial void OnPT_NorthingChanging(double value);
        partial void OnPT_NorthingChanged();
        partial void OnPC_EastingChanging(double value);
        partial void OnPC_EastingChanged();
        partial void OnPI_EastingChanging(System.Nullable<double> value);
        partial void OnPI_EastingChanged();
        partial void OnCC_EastingChanging(System.Nullable<double> value);
        partial void OnCC_EastingChanged();
        partial void OnPT_EastingChanging(double value);
        partial void OnPT_EastingChanged();
        partial void OnPC_StationChanging(string value);
        partial void OnPC_StationChanged();
        partial void OnPI_StationChanging(string value);
        partial void OnPI_StationChanged();
        partial void OnPT_StationChanging(string value);
        partial void OnPT_StationChanged();
        partial void OnBearingChanging(string value);
        partial void OnBearingChanged();
        partial void OnLengthChanging(double value);
        partial void OnLengthChanged();
        partial void OnDeltaChanging(string value);
        partial void OnDeltaChanged();
        partial void OnRadiusChanging(System.Nullable<double> value);
        partial void OnRadiusChanged();
        partial void OnSuperelevationChanging(string value);
        partial void OnSuperelevationChanged();
        partial void OnDesignSpeedChanging(string value);
        partial void OnDesignSpeedChanged();
        partial void OnTangentChanging(System.Nullable<double> value);
        partial void OnTangentChanged();
        partial void OnChordChanging(System.Nullable<double> value);
        partial void OnChordChanged();
        partial void OnMiddleOrdinateChanging(System.Nullable<double> value);
        partial void OnMiddleOrdinateChanged();
        partial void OnExternalChanging(System.Nullable<double> value);
        partial void OnExternalChanged();
        partial void OnTDIChanging(string value);
        partial void OnTDIChanged();
        partial void OnRDIChanging(string value);
        partial void OnRDIChanged();
        partial void OnCDChanging(string value);
        partial void OnCDChanged();
        partial void OnTDOChanging(string value);
        partial void OnTDOChanged();
        partial void OnRDOChanging(string value);
        partial void OnRDOChanged();
        #endregion

        /// <summary>
        /// With no subscribers this does nothing; otherwise it passes the shared empty-name
        /// argument. It is virtual so a derived class can change how the notice is sent.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new argument is created for each call, carrying a literal name. Renaming a property
        /// without updating its string would leave listeners bound to the old name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
