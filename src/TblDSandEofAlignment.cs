/*
 * Maps one row of the dbo.TblDSandEofAlignment table to an object for LINQ to SQL, and reports
 * every change to its values. The row has an identity key `Id`, a foreign key `AlignmentId` to a
 * `TblAlignmentInProject` row, and string columns. Every scalar setter follows one sequence:
 * compare, call the Changing hook, raise PropertyChanging, store the field, raise PropertyChanged,
 * call the Changed hook. A change tracker can use this order to see a row before it is altered.
 * The `TblAlignmentInProject` association property keeps `AlignmentId`, the reference and the
 * parent's child collection consistent. Once that reference is loaded or assigned, the property is
 * the only way to change the parent.
 */
namespace GALBERIX {
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TblDSandEofAlignment")]
    public partial class TblDSandEofAlignment : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A single shared instance with an empty property name is passed for every
        /// PropertyChanging event, so nothing is allocated per change. Listeners learn only that
        /// this object is about to change, not which property.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// Backing field for the identity primary key. The database assigns it, so it is 0 on a new
        /// object until it is inserted.
        /// </summary>
        private int _Id;
        
        /// <summary>
        /// Foreign key value that matches `TblAlignmentInProject.Id`. The association setter writes
        /// this field directly, which skips the `AlignmentId` setter, its hooks and its events.
        /// </summary>
        private int _AlignmentId;
        
        /// <summary>
        /// The string fields back NVarChar columns. They hold the raw text as stored, and no setter
        /// parses, trims or checks the length of any value.
        /// </summary>
        private string _Item;
        
        private string _Direction;
        
        private string _CDS;
        
        private string _Radius;
        
        private string _CES;
        
        private string _RunoffLength;
        
        private string _CLR;
        
        private string _TotoalRunoffLength;
        
        private string _TransitionOnTangent;
        
        private string _TransitionOnCurve;
        
        private string _e2Lr;
        
        private string _NCStaBegin;
        
        private string _Sta0Begin;
        
        private string _RCStaBegin;
        
        private string _PCSta;
        
        private string _FULLBegin;
        
        private string _FULLEnd;
        
        private string _PTSta;
        
        private string _RCStaEnd;
        
        private string _Sta0End;
        
        private string _NCStaEnd;
        
        private string _Note;
        
        private string _Included;
        
        /// <summary>
        /// Holds the related parent row. A default EntityRef has no value and is not marked as
        /// loaded or assigned until the association setter or the data context fills it.
        /// </summary>
        private global::System.Data.Linq.EntityRef<TblAlignmentInProject> _TblAlignmentInProject;
    
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks: a hook with no implementing declaration is removed by the compiler together
    /// with every call to it. OnLoaded runs after a row is read from the database, and OnValidate
    /// receives the pending ChangeAction before changes are submitted.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(global::System.Data.Linq.ChangeAction action);
    /// <summary>
    /// OnCreated runs at the end of the constructor. The Changing hooks below receive the proposed
    /// value before it is stored, so they can inspect it or throw to stop the change.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnAlignmentIdChanging(int value);
    partial void OnAlignmentIdChanged();
    partial void OnItemChanging(string value);
    partial void OnItemChanged();
    partial void OnDirectionChanging(string value);
    partial void OnDirectionChanged();
    partial void OnCDSChanging(string value);
    partial void OnCDSChanged();
    partial void OnRadiusChanging(string value);
    partial void OnRadiusChanged();
    partial void OnCESChanging(string value);
    partial void OnCESChanged();
    partial void OnRunoffLengthChanging(string value);
    partial void OnRunoffLengthChanged();
    partial void OnCLRChanging(string value);
    partial void OnCLRChanged();
    partial void OnTotoalRunoffLengthChanging(string value);
    partial void OnTotoalRunoffLengthChanged();
    partial void OnTransitionOnTangentChanging(string value);
    partial void OnTransitionOnTangentChanged();
    partial void OnTransitionOnCurveChanging(string value);
    partial void OnTransitionOnCurveChanged();
    /// <summary>
    /// The e2Lr setter calls hooks with exactly these two names, One2LrChanging and Onl2LrChanged.
    /// A partial implementation must use the same spellings to be called.
    /// </summary>
    partial void One2LrChanging(string value);
    partial void Onl2LrChanged();
    partial void OnNCStaBeginChanging(string value);
    partial void OnNCStaBeginChanged();
    partial void OnSta0BeginChanging(string value);
    partial void OnSta0BeginChanged();
    partial void OnRCStaBeginChanging(string value);
    partial void OnRCStaBeginChanged();
    partial void OnPCStaChanging(string value);
    partial void OnPCStaChanged();
    partial void OnFULLBeginChanging(string value);
    partial void OnFULLBeginChanged();
    partial void OnFULLEndChanging(string value);
    partial void OnFULLEndChanged();
    partial void OnPTStaChanging(string value);
    partial void OnPTStaChanged();
    partial void OnRCStaEndChanging(string value);
    partial void OnRCStaEndChanged();
    partial void OnSta0EndChanging(string value);
    partial void OnSta0EndChanged();
    partial void OnNCStaEndChanging(string value);
    partial void OnNCStaEndChanged();
    partial void OnNoteChanging(string value);
    partial void OnNoteChanged();
    partial void OnIncludedChanging(string value);
    partial void OnIncludedChanged();
    #endregion

		
		/// <summary>
		/// The constructor sets no column values. Strings start as null and ints as 0, including
		/// the NOT NULL string columns.
		/// </summary>
		public TblDSandEofAlignment()
		{
			// Resets the association to an empty, unassigned reference before OnCreated runs, so a
			// hook sees `HasLoadedOrAssignedValue` as false.
			this._TblAlignmentInProject = default(global::System.Data.Linq.EntityRef<TblAlignmentInProject>);
			OnCreated();
		}

        /// <summary>
        /// Identity column that is also the primary key. AutoSync.OnInsert makes LINQ to SQL read
        /// the value the database generated back into `_Id` after an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id {
            get {
                return this._Id;
            }
            set {
                // The equality check means assigning the current value raises no events and calls
                // no hooks. The tracker then does not record a change that never happened.
                if ((this._Id != value)) {
					this.OnIdChanging(value);
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
					this.OnIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL foreign key. It can be set directly only while no parent object is loaded
        /// or assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlignmentId", DbType="Int NOT NULL")]
        public int AlignmentId {
            get {
                return this._AlignmentId;
            }
            set {
                if ((this._AlignmentId != value)) {
                    // Once the parent reference holds a value, changing the raw key would disagree
                    // with the loaded object, so the setter throws. Example: a row loaded with its
                    // parent Id 5 cannot take `AlignmentId = 9`; assign the parent object with Id
                    // 9 instead. Assigning 5 again passes the equality check above and does not
                    // throw.
                    if (this._TblAlignmentInProject.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.OnAlignmentIdChanging(value);
                    this.SendPropertyChanging();
                    this._AlignmentId = value;
                    this.SendPropertyChanged("AlignmentId");
					this.OnAlignmentIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="NVarChar(50)")]
        public string Item {
            get {
                return this._Item;
            }
            set {
                // String `!=` compares by value, so a new string with the same text is no change.
                // Null and the empty string are different values, so switching between them raises
                // both events.
                if ((this._Item != value)) {
					this.OnItemChanging(value);
                    this.SendPropertyChanging();
                    this._Item = value;
                    this.SendPropertyChanged("Item");
					this.OnItemChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Direction", DbType="NVarChar(50)")]
        public string Direction {
            get {
                return this._Direction;
            }
            set {
                if ((this._Direction != value)) {
					this.OnDirectionChanging(value);
                    this.SendPropertyChanging();
                    this._Direction = value;
                    this.SendPropertyChanged("Direction");
					this.OnDirectionChanged();
                }
            }
        }
        
        /// <summary>
        /// Declared NOT NULL with CanBeNull=false, but the setter itself accepts null. The rule
        /// applies only through the mapping and the database when changes are submitted. CES and
        /// CLR below follow the same pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CDS", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string CDS {
            get {
                return this._CDS;
            }
            set {
                if ((this._CDS != value)) {
					this.OnCDSChanging(value);
                    this.SendPropertyChanging();
                    this._CDS = value;
                    this.SendPropertyChanged("CDS");
					this.OnCDSChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radius", DbType="NVarChar(50)")]
        public string Radius {
            get {
                return this._Radius;
            }
            set {
                if ((this._Radius != value)) {
					this.OnRadiusChanging(value);
                    this.SendPropertyChanging();
                    this._Radius = value;
                    this.SendPropertyChanged("Radius");
					this.OnRadiusChanged();
                }
            }
        }
        
        /// <summary>
        /// Required column like CDS. A new object keeps null here until a value is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CES", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string CES {
            get {
                return this._CES;
            }
            set {
                if ((this._CES != value)) {
					this.OnCESChanging(value);
                    this.SendPropertyChanging();
                    this._CES = value;
                    this.SendPropertyChanged("CES");
					this.OnCESChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RunoffLength", DbType="NVarChar(50)")]
        public string RunoffLength {
            get {
                return this._RunoffLength;
            }
            set {
                if ((this._RunoffLength != value)) {
					this.OnRunoffLengthChanging(value);
                    this.SendPropertyChanging();
                    this._RunoffLength = value;
                    this.SendPropertyChanged("RunoffLength");
					this.OnRunoffLengthChanged();
                }
            }
        }
        
        /// <summary>
        /// Third required string column. The same null-until-assigned rule holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CLR", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string CLR {
            get {
                return this._CLR;
            }
            set {
                if ((this._CLR != value)) {
					this.OnCLRChanging(value);
                    this.SendPropertyChanging();
                    this._CLR = value;
                    this.SendPropertyChanged("CLR");
					this.OnCLRChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotoalRunoffLength", DbType="NVarChar(50)")]
        public string TotoalRunoffLength {
            get {
                return this._TotoalRunoffLength;
            }
            set {
                if ((this._TotoalRunoffLength != value)) {
					this.OnTotoalRunoffLengthChanging(value);
                    this.SendPropertyChanging();
                    this._TotoalRunoffLength = value;
                    this.SendPropertyChanged("TotoalRunoffLength");
					this.OnTotoalRunoffLengthChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransitionOnTangent", DbType="NVarChar(50)")]
        public string TransitionOnTangent {
            get {
                return this._TransitionOnTangent;
            }
            set {
                if ((this._TransitionOnTangent != value)) {
					this.OnTransitionOnTangentChanging(value);
                    this.SendPropertyChanging();
                    this._TransitionOnTangent = value;
                    this.SendPropertyChanged("TransitionOnTangent");
					this.OnTransitionOnTangentChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransitionOnCurve", DbType="NVarChar(50)")]
        public string TransitionOnCurve {
            get {
                return this._TransitionOnCurve;
            }
            set {
                if ((this._TransitionOnCurve != value)) {
					this.OnTransitionOnCurveChanging(value);
                    this.SendPropertyChanging();
                    this._TransitionOnCurve = value;
                    this.SendPropertyChanged("TransitionOnCurve");
					this.OnTransitionOnCurveChanged();
                }
            }
        }
        
        /// <summary>
        /// The setter raises PropertyChanged with the name "e2Lr", matching the property name
        /// exactly as written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_e2Lr", DbType="NVarChar(50)")]
        public string e2Lr {
            get {
                return this._e2Lr;
            }
            set {
                if ((this._e2Lr != value)) {
					this.One2LrChanging(value);
                    this.SendPropertyChanging();
                    this._e2Lr = value;
                    this.SendPropertyChanged("e2Lr");
					this.Onl2LrChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NCStaBegin", DbType="NVarChar(50)")]
        public string NCStaBegin {
            get {
                return this._NCStaBegin;
            }
            set {
                if ((this._NCStaBegin != value)) {
					this.OnNCStaBeginChanging(value);
                    this.SendPropertyChanging();
                    this._NCStaBegin = value;
                    this.SendPropertyChanged("NCStaBegin");
					this.OnNCStaBeginChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sta0Begin", DbType="NVarChar(50)")]
        public string Sta0Begin {
            get {
                return this._Sta0Begin;
            }
            set {
                if ((this._Sta0Begin != value)) {
					this.OnSta0BeginChanging(value);
                    this.SendPropertyChanging();
                    this._Sta0Begin = value;
                    this.SendPropertyChanged("Sta0Begin");
					this.OnSta0BeginChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RCStaBegin", DbType="NVarChar(50)")]
        public string RCStaBegin {
            get {
                return this._RCStaBegin;
            }
            set {
                if ((this._RCStaBegin != value)) {
					this.OnRCStaBeginChanging(value);
                    this.SendPropertyChanging();
                    this._RCStaBegin = value;
                    this.SendPropertyChanged("RCStaBegin");
					this.OnRCStaBeginChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCSta", DbType="NVarChar(50)")]
        public string PCSta {
            get {
                return this._PCSta;
            }
            set {
                if ((this._PCSta != value)) {
					this.OnPCStaChanging(value);
                    this.SendPropertyChanging();
                    this._PCSta = value;
                    this.SendPropertyChanged("PCSta");
					this.OnPCStaChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FULLBegin", DbType="NVarChar(50)")]
        public string FULLBegin {
            get {
                return this._FULLBegin;
            }
            set {
                if ((this._FULLBegin != value)) {
					this.OnFULLBeginChanging(value);
                    this.SendPropertyChanging();
                    this._FULLBegin = value;
                    this.SendPropertyChanged("FULLBegin");
					this.OnFULLBeginChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FULLEnd", DbType="NVarChar(50)")]
        public string FULLEnd {
            get {
                return this._FULLEnd;
            }
            set {
                if ((this._FULLEnd != value)) {
					this.OnFULLEndChanging(value);
                    this.SendPropertyChanging();
                    this._FULLEnd = value;
                    this.SendPropertyChanged("FULLEnd");
					this.OnFULLEndChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTSta", DbType="NVarChar(50)")]
        public string PTSta {
            get {
                return this._PTSta;
            }
            set {
                if ((this._PTSta != value)) {
					this.OnPTStaChanging(value);
                    this.SendPropertyChanging();
                    this._PTSta = value;
                    this.SendPropertyChanged("PTSta");
					this.OnPTStaChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RCStaEnd", DbType="NVarChar(50)")]
        public string RCStaEnd {
            get {
                return this._RCStaEnd;
            }
            set {
                if ((this._RCStaEnd != value)) {
					this.OnRCStaEndChanging(value);
                    this.SendPropertyChanging();
                    this._RCStaEnd = value;
                    this.SendPropertyChanged("RCStaEnd");
					this.OnRCStaEndChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sta0End", DbType="NVarChar(50)")]
        public string Sta0End {
            get {
                return this._Sta0End;
            }
            set {
                if ((this._Sta0End != value)) {
					this.OnSta0EndChanging(value);
                    this.SendPropertyChanging();
                    this._Sta0End = value;
                    this.SendPropertyChanged("Sta0End");
					this.OnSta0EndChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NCStaEnd", DbType="NVarChar(50)")]
        public string NCStaEnd {
            get {
                return this._NCStaEnd;
            }
            set {
                if ((this._NCStaEnd != value)) {
					this.OnNCStaEndChanging(value);
                    this.SendPropertyChanging();
                    this._NCStaEnd = value;
                    this.SendPropertyChanged("NCStaEnd");
					this.OnNCStaEndChanged();
                }
            }
        }
        
        /// <summary>
        /// Note is the only string column declared NVarChar(200); the others are NVarChar(50).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="NVarChar(200)")]
        public string Note {
            get {
                return this._Note;
            }
            set {
                if ((this._Note != value)) {
					this.OnNoteChanging(value);
                    this.SendPropertyChanging();
                    this._Note = value;
                    this.SendPropertyChanged("Note");
					this.OnNoteChanged();
                }
            }
        }
        
        /// <summary>
        /// `Included` is stored as free text in NVarChar(50). The setter puts no restriction on the
        /// values it holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Included", DbType="NVarChar(50)")]
        public string Included {
            get {
                return this._Included;
            }
            set {
                if ((this._Included != value)) {
					this.OnIncludedChanging(value);
                    this.SendPropertyChanging();
                    this._Included = value;
                    this.SendPropertyChanged("Included");
					this.OnIncludedChanged();
                }
            }
        }
        
        /// <summary>
        /// Association with IsForeignKey=true: this row is the child side, and `AlignmentId`
        /// (ThisKey) matches the parent's `Id` (OtherKey). Reading the property returns the entity
        /// held by the EntityRef.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TblAlignmentInProject_TblDSandEofAlignment", Storage="_TblAlignmentInProject", ThisKey="AlignmentId", OtherKey="Id", IsForeignKey=true)]
        public TblAlignmentInProject TblAlignmentInProject {
            get {
                return this._TblAlignmentInProject.Entity;
            }
            set {
                TblAlignmentInProject previousValue = this._TblAlignmentInProject.Entity;
                // The second condition lets the first assignment go through even when it passes
                // null. That marks the reference as assigned, after which the `AlignmentId` setter
                // refuses direct changes.
                if (((previousValue != value) 
                            || (this._TblAlignmentInProject.HasLoadedOrAssignedValue == false))) {
                    // PropertyChanging is raised once, before the reference, the collections or
                    // the key change. A listener therefore sees the old state.
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // The reference is cleared before the row is removed from the old parent's
                        // collection. If that removal calls back into this setter with null, the
                        // comparison finds the value already null and loaded, so nothing runs a
                        // second time.
                        this._TblAlignmentInProject.Entity = null;
                        previousValue.TblDSandEofAlignments.Remove(this);
                    }
                    // Example: moving from parent A (Id 5) to parent B (Id 9). The row has left
                    // A's collection; it now points to B, joins `B.TblDSandEofAlignments`, and
                    // `_AlignmentId` becomes 9.
                    this._TblAlignmentInProject.Entity = value;
                    if ((value != null)) {
                        value.TblDSandEofAlignments.Add(this);
                        // Copies the parent's key into the field directly, because the
                        // `AlignmentId` setter would throw now that the reference holds a value.
                        // No "AlignmentId" event is raised for this change. If the parent is new
                        // and not yet inserted, its `Id` is still 0 at this point.
                        this._AlignmentId = value.Id;
                    }
                    else {
                        // Clearing the parent sets the key to 0. This is a value the identity
                        // parent column does not normally hold, but the NOT NULL int column still
                        // needs some value.
                        this._AlignmentId = default(int);
                    }
                    // Only the association's name is reported here; listeners get no separate
                    // notice that `AlignmentId` changed.
                    this.SendPropertyChanged("TblAlignmentInProject");
                }
            }
        }
        
        /// <summary>
        /// Raised before a value changes, always with an empty property name. LINQ to SQL change
        /// tracking can subscribe to it to copy the original values before the first change.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a value is stored, carrying the changed property's name.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Reads the event and invokes it only when there are subscribers, so setting properties on
        /// an object nobody is watching does not fail. It is virtual, so a derived class can
        /// override when and how this is raised.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new PropertyChangedEventArgs is made on every call because each one carries a
        /// different property name. It is skipped when nothing is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
